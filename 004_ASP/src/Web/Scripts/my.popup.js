// popup(opener, title, url, ids, ...): the shell's dialog (App/default.aspx), with this page as the opener when none is given.
function popup(win) {
    if (parent == window || !parent.popup) return false;
    var args = Array.prototype.slice.call(arguments);
    args[0] = win || window;
    return parent.popup.apply(parent, args);
}
