<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Files.m_list" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>我的文档</title><script src="../pm.js"></script>
<script>
// Lists the files of one of my folders (or, with a keyword, of all folders); each can be opened or deleted.
function list() {
    var f = document.forms[0];
    pm('GetList', { kind: f.kind.value, key: f.key.value }, function (d) {
        document.getElementById('list').innerHTML = (d || []).map(function (r) {
            return '<p><a href="File.ashx?id=' + r.Id + '&fid=0">' + esc(r.File0Name) + '</a> ' + r.File0Size + ' <a href="#" onclick="return del(' + r.Id + ')">删除</a></p>';
        }).join('') || '<p>无记录</p>';
    });
    return false;
}
function del(id) { if (confirm('删除当前文档？')) pm('Delete', { id: String(id) }, function (ok) { alert(ok ? '删除成功！' : '删除失败！'); list(); }); return false; }
window.onload = function () {
    pm('GetKind', {}, function (d) {
        var s = document.forms[0].kind;
        (d || []).forEach(function (k) { s.add(new Option(k.Name, k.Code)); });
        list();
    });
};
</script></head>
<body><form onsubmit="return list()">
<h3>我的文档</h3>
<p>文件夹 <select name="kind" onchange="list()"></select></p>
<p><input name="key" type="search" placeholder="文件名" /> <button>查询</button></p>
<div id="list"></div>
</form></body></html>
