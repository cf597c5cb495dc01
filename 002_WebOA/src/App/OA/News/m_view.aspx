<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.News.m_view" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>查看信息</title><script src="../pm.js"></script>
<script>
window.onload = function () {
    pm('getView', { id: q('id') }, function (d) {
        document.title = d.title;
        document.getElementById('title').textContent = d.title;
        document.getElementById('body').innerHTML = d.body;
        document.getElementById('foot').innerHTML = d.foot;
        pm('setView', { id: q('id') }, function () { });
    });
};
</script></head>
<body>
<p><a href="#" onclick="history.back();return false">返回</a></p>
<h3 id="title"></h3><div id="body"></div><p id="foot"></p>
</body></html>
