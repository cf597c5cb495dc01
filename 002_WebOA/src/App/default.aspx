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
        link.click(function () { if (a.Url) $("#main").attr("src", a.Url.replace("~/", "../")); call("getMenu", { code: a.Code, pwa: false }, function (r) { links(r.data, "#sub"); }); return false; });
    });
}
// the dialog the pages open: popup(opener, title, url or html, [value id, text id], callback); a selector answers popup([frm, values, texts])
var pending = null;
function popup(win, title, url, ids, cb) {
    if (Array.isArray(win)) {
        var p = pending; pending = null; $("#dlg").hide(); $("#dlgFrame").attr("src", "about:blank");
        if (p && p.ids) {
            $.each([1, 2], function (i, k) {
                var el = p.ids[i] && p.win.document.getElementById(p.ids[i]);
                if (el) { if ("value" in el) el.value = win[k]; else el.textContent = win[k]; }
            });
            if (typeof p.cb === "function") p.cb();
        }
        return;
    }
    if (!title) return;
    pending = { win: win, ids: ids, cb: cb };
    $("#dlgTitle").text(title);
    if (/^\s*</.test(url)) { $("#dlgFrame").hide(); $("#dlgBody").html(url).show(); }
    else {
        var href = new URL(url, /^\.\.\//.test(url) ? win.location.href : location.href).href;
        $("#dlgBody").hide(); $("#dlgFrame").show().attr("src", href + (href.indexOf("?") < 0 ? "?" : "&") + "frm=" + encodeURIComponent(ids && ids[0] || ""));
    }
    $("#dlg").show();
}
$(function () {
    $("#dlgClose").click(function () { pending = null; $("#dlg").hide(); return false; });
    call("appData", {}, function (r) { $("#user").text(r.data ? r.data.name : ""); });
    call("getNotify", {}, function (r) { $("#messenger").text(r.messenger); $("#remind").text(r.remind); });
    call("getMenu", { code: "", pwa: false }, function (r) { links(r.data, "#menu"); });
    call("getMenus", { code: "", pwa: false }, function (r) { links(r.data, "#favourites"); });
    call("getIndex", {}, function (r) { $.each(r.data, function (i, a) { $("<li>").text(a.Name).appendTo("#index"); }); });
    $("#exit").click(function () { call("Exit", {}, function (url) { location.href = url; }); return false; });
});
</script>
</head>
<body>
    <form id="form1" runat="server">
        <div><span id="user"></span> 消息 <span id="messenger"></span> 提醒 <span id="remind"></span> <a id="exit" href="#">退出</a></div>
        <ul id="menu"></ul><ul id="sub"></ul><ul id="favourites"></ul><ul id="index"></ul>
        <iframe id="main" name="main" style="width:100%;height:600px;border:0"></iframe>
        <div id="dlg" style="display:none;position:fixed;left:10%;top:10%;width:80%;height:75%;background:#fff;border:1px solid #888">
            <div><b id="dlgTitle"></b> <a id="dlgClose" href="#">关闭</a></div>
            <iframe id="dlgFrame" style="width:100%;height:90%;border:0"></iframe><div id="dlgBody"></div>
        </div>
    </form>
</body>
</html>
