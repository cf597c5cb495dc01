<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title><%= Application["AppTitle"] %></title>
<script src="../JS/jquery-2.2.1/jquery.min.js"></script>
<script>
function call(method, args, done) {
    $.ajax({ type: "POST", url: "default.aspx/" + method, data: JSON.stringify(args || {}), contentType: "application/json; charset=utf-8", dataType: "json",
        success: function (r) { done(typeof r.d === "string" && /^[\[{]/.test(r.d) ? (new Function("return " + r.d))() : r.d); } });
}
function links(list, into) {
    var ul = $(into).empty();
    $.each(list, function (i, a) {
        var li = $("<li>").appendTo(ul);
        $("<img>").attr("src", "Icon.ashx?code=" + encodeURIComponent(a.Code) + "&size=16").appendTo(li);
        var link = $("<a href='#'>").text(a.Name).appendTo(li);
        link.click(function () { if (a.Url) addTab(tabId(a.Url), a.Name, a.Url.replace("~/", "../")); call("getMenu", { code: a.Code, pwa: false }, function (r) { if (r.data.length) links(r.data, "#sub"); }); return false; });
    });
}
// the tab of a menu's url: "/App/OA/Affair/Receive.aspx" is tab_OaAffairReceive (the id the pages refresh); the desktop is tab_Main
var home = "OA/OA.aspx";
// the site's root URL, from which the pages build their links (parent.window.path + "/App/...")
var path = location.origin + location.pathname.replace(/\/App\/[^\/]*$/i, "");
function tabId(url) {
    var path = new URL(url.replace(/^~\//, "/"), location.href).pathname.replace(/^\/App\//i, "").replace(/\.\w+$/, "");
    if (path.toLowerCase() == home.replace(/\.aspx$/, "").toLowerCase()) return "tab_Main";
    var id = $.map(path.split("/"), function (s) { return s == "OA" ? "Oa" : s.charAt(0).toUpperCase() + s.slice(1); }).join("");
    return "tab_" + (named[id] || id);
}
// menus whose tab the pages refresh by the section's name (parent.tabpanel.refresh("tab_OaFileList") after a save)
var named = { OaArchiveItem: "OaArchiveList", OaFilesFiles: "OaFileList", OaNewsM_item: "OaNewsList", OaLoreM_item: "OaLoreList", OaAssetAdmList: "OaAssetList", KitTask: "KitRemind", SysHelpList: "SysHelp" };
// the tabs: addTab(id, title, url) opens url (relative to this shell) in a new tab, or shows the tab of that id if open
var tabpanel = {
    order: [],
    tab: function (id) { return $("#tabs > li").filter(function () { return $(this).data("id") == id; }); },
    frame: function (id) { return $("#frames > iframe").filter(function () { return $(this).data("id") == id; }); },
    add: function (id, title, url) {
        if (this.tab(id).length) return this.show(id);
        var li = $("<li style='display:inline-block;margin-right:8px'>").data("id", id).appendTo("#tabs");
        $("<a href='#'>").text(title).click(function () { tabpanel.show(id); return false; }).appendTo(li);
        if (id != "tab_Main") $("<a href='#' title='关闭'> ×</a>").click(function () { tabpanel.kill(id); return false; }).appendTo(li);
        var f = id == "tab_Main" ? $("#main") : $("<iframe style='width:100%;height:600px;border:0'>").appendTo("#frames");
        f.data("id", id).attr("src", url);
        this.show(id);
    },
    show: function (id) {
        if (!this.tab(id).length) return;
        this.order = $.grep(this.order, function (x) { return x != id; }).concat([id]);
        $("#tabs > li").css("font-weight", "normal"); this.tab(id).css("font-weight", "bold");
        $("#frames > iframe").hide(); this.frame(id).show();
    },
    // reloads the page of a tab, as it was last opened (no post again); the old App pages name a kit menu's tab without "Kit" (tab_Address)
    refresh: function (id) {
        var f = this.frame(id)[0] || this.frame(id.replace(/^tab_/, "tab_Kit"))[0];
        if (f && f.contentWindow) f.contentWindow.location.replace(f.contentWindow.location.href);
    },
    // closes a tab and shows the one shown before it
    kill: function (id) {
        if (id == "dlg") { var l = layers.pop(); if (l) l.dlg.remove(); return; }
        if (id == "tab_Main" || !this.tab(id).length) return;
        this.tab(id).remove(); this.frame(id).remove();
        this.order = $.grep(this.order, function (x) { return x != id; });
        if (this.order.length) this.show(this.order[this.order.length - 1]);
    },
    // a page shown in the dialog (popup) is the active one: its kill closes the dialog
    getActiveTab: function () { if (layers.length) return { id: "dlg", title: layers[layers.length - 1].dlg.find(".dlgTitle").text() }; var id = this.order[this.order.length - 1]; return { id: id, title: this.tab(id).children("a:first").text() }; },
    window: function () { var f = this.frame(this.order[this.order.length - 1])[0]; return f && f.contentWindow; }
};
function addTab(id, title, url) { tabpanel.add(id, title, url); return false; }
// a page's form may be sent when its required fields are filled (markup attribute required or class required)
function onForm(win, formId) {
    var form = win.document.getElementById(formId) || win.document.forms[0], empty = null;
    $(form).find("input,textarea,select").filter("[required],.required").each(function () { if (!empty && !this.disabled && $.trim(this.value) == "") empty = this; });
    if (!empty) return true;
    alert("请填写必填项！"); empty.focus();
    return false;
}
// shows html beside element el of page win until the pointer leaves it
function tip(win, el, html) {
    var d = win.document, box = d.getElementById("shellTip"), r = el.getBoundingClientRect();
    if (!box) { box = d.createElement("div"); box.id = "shellTip"; box.style.cssText = "position:absolute;z-index:999;background:#ffffe0;border:1px solid #888;padding:4px"; d.body.appendChild(box); }
    box.innerHTML = html;
    box.style.left = (r.left + win.pageXOffset) + "px"; box.style.top = (r.bottom + win.pageYOffset + 2) + "px"; box.style.display = "block";
    el.onmouseout = function () { box.style.display = "none"; };
}
// opens url (relative to page win) out of sight; the page prints itself (its prn=1)
function printf(win, url) {
    $("#printFrame").remove();
    $("<iframe id='printFrame' style='position:absolute;left:-10000px;top:0;width:800px;height:600px;border:0'>").attr("src", new URL(url, (win || tabpanel.window() || window).location.href).href).appendTo("body");
    return false;
}
// the dialogs the pages open, each above the one before: popup(opener, title, url or html, [value id, text id, callback], callback);
// a selector answers popup([frm, values, texts]): the dialog on top closes and its opener gets the values
var layers = [];
function popup(win, title, url, ids, cb) {
    if (Array.isArray(win)) {
        var p = layers[layers.length - 1]; tabpanel.kill("dlg");
        if (p && p.ids) {
            $.each([1, 2], function (i, k) {
                var el = p.ids[i] && p.win.document.getElementById(p.ids[i]);
                if (el) { if ("value" in el) el.value = win[k]; else el.textContent = win[k]; }
            });
            $.each([p.cb, p.ids[2]], function (i, f) { if (typeof f === "function") f(); });
        }
        return;
    }
    if (!title) return;
    var top = layers.length && layers[layers.length - 1].dlg.find("iframe:visible")[0];
    win = win || (top && top.contentWindow) || tabpanel.window() || window;  // no opener given: the page of the dialog shown, else of the tab shown
    var dlg = $("#dlg").clone().removeAttr("id").appendTo("#form1").show();
    layers.push({ dlg: dlg, win: win, ids: ids, cb: cb });
    dlg.find(".dlgTitle").text(title);
    dlg.find(".dlgClose").click(function () { tabpanel.kill("dlg"); return false; });
    if (/^\s*</.test(url)) { dlg.find("iframe").remove(); dlg.find(".dlgBody").html(url); }
    else {
        var href = new URL(url, /^\.\.\//.test(url) ? win.location.href : location.href).href;
        dlg.find("iframe").attr("src", href + (href.indexOf("?") < 0 ? "?" : "&") + "frm=" + encodeURIComponent(ids && ids[0] || ""));
    }
}
$(function () {
    call("appData", {}, function (r) { $("#user").text(r.data ? r.data.name : ""); });
    call("getNotify", {}, function (r) { $("#messenger").text(r.messenger); $("#remind").text(r.remind); });
    addTab("tab_Main", "办公桌面", home);
    call("getMenu", { code: "", pwa: false }, function (r) { links(r.data, "#menu"); });
    call("getMenus", { code: "", pwa: false }, function (r) { links(r.data, "#favourites"); });
    call("getIndex", {}, function (r) { $.each(r.data, function (i, a) { $("<li>").append($("<a href='#'>").text(a.Name).click(function () { return addTab(tabId(a.Args), a.Name, a.Args.replace("~/", "../")); })).appendTo("#index"); }); });
    $("#exit").click(function () { call("Exit", {}, function (url) { location.href = url; }); return false; });
});
</script>
</head>
<body>
    <form id="form1" runat="server">
        <div><span id="user"></span> 消息 <span id="messenger"></span> 提醒 <span id="remind"></span> <a id="exit" href="#">退出</a></div>
        <ul id="menu"></ul><ul id="sub"></ul><ul id="favourites"></ul><ul id="index"></ul>
        <ul id="tabs"></ul>
        <div id="frames"><iframe id="main" name="main" style="width:100%;height:600px;border:0"></iframe></div>
        <div id="dlg" style="display:none;position:fixed;left:10%;top:10%;width:80%;height:75%;background:#fff;border:1px solid #888">
            <div><b class="dlgTitle"></b> <a class="dlgClose" href="#">关闭</a></div>
            <iframe style="width:100%;height:90%;border:0"></iframe><div class="dlgBody"></div>
        </div>
    </form>
</body>
</html>
