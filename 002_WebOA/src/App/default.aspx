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
$(function () {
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
    </form>
</body>
</html>
