<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="WebOA.App.OA.Files.View" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>阅读文档</title><script src="../pm.js"></script>
<script>
    // Shows the document of ?id= (title, body, attachments, publisher and date); 推荐 adds one to its recommendations.
    function load() {
        pm('getData', { id: q('id') }, function (r) {
            if (r.error) return alert(r.error);
            var d = r.data;
            document.getElementById('title').textContent = d.title;
            document.getElementById('body').innerHTML = d.body;
            document.getElementById('foot').textContent = d.foot;
            document.getElementById('revert').textContent = d.revertAmount || '0';
            var f = document.getElementById('files');
            f.innerHTML = '';
            d.file.forEach(function (x) { var a = document.createElement('a'); a.href = x.fileUrl; a.textContent = x.fileName; f.append(' ', a, ' ' + x.fileSize); });
            document.getElementById('attach').style.display = d.file.length ? '' : 'none';
        });
    }
    function revert() { pm('setRevert', { id: q('id') }, function (r) { alert(r.error || '推荐成功！'); load(); }); return false; }
    window.addEventListener('load', load);
</script></head>
<body>
<form id="form1" runat="server">
    <h2 id="title"></h2>
    <div id="body"></div>
    <p id="attach">附件：<span id="files"></span></p>
    <p><span id="foot"></span>　推荐：<span id="revert"></span></p>
    <button type="button" onclick="return revert()">推荐</button>
    <asp:LinkButton ID="PrintButton" runat="server" Text="打印" OnClientClick="window.print();return false;" />
</form>
</body>
</html>
