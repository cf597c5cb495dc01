<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Archive.m_view" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>文档中心</title><script src="../pm.js"></script>
<script>
// Lists the documents of the chosen folder (or, with a keyword, of all folders); folders I may write to take my personal files (m_selectFile, setAttach); my own documents can be deleted.
function list() {
    var f = document.forms[0];
    pm('write', { kind: f.kind.value }, function (w) { document.getElementById('add').style.display = w ? '' : 'none'; });
    pm('getList', { kind: f.kind.value, key: f.key.value }, function (d) {
        document.getElementById('list').innerHTML = (d || []).map(function (r) {
            return '<p><a href="File.ashx?id=' + r.Id + '&fid=0">' + esc(r.File0Name) + '</a> ' + r.File0Size + (r.Owner == 1 ? ' <a href="#" onclick="return del(' + r.Id + ')">删除</a>' : '') + '</p>';
        }).join('') || '<p>无记录</p>';
    });
    return false;
}
function del(id) { if (confirm('删除当前文档？')) pm('delete', { id: String(id) }, function (ok) { alert(ok ? '删除成功！' : '删除失败！'); list(); }); return false; }
function attach() {
    var f = document.forms[0];
    if (f.srcId.value) pm('setAttach', { kind: f.kind.value, srcId: f.srcId.value }, function (d) { alert('成功添加' + (d || []).length + '个文档！'); f.srcId.value = ''; document.getElementById('srcName').textContent = ''; list(); });
}
window.onload = function () {
    pm('getKind', {}, function (d) {
        var s = document.forms[0].kind;
        (d || []).forEach(function (k) { s.add(new Option(k.Name, k.Code)); });
        list();
    });
};
</script></head>
<body><form onsubmit="return list()">
<h3>文档中心</h3>
<p>文件夹 <select name="kind" onchange="list()"></select></p>
<p><input name="key" type="search" placeholder="文件名" /> <button>查询</button></p>
<p id="add" style="display:none"><button type="button" onclick="window.open('../../Common/m_selectFile.aspx?frm=srcId,srcName')">添加文档</button><input type="hidden" id="srcId" name="srcId" onchange="attach()" /><span id="srcName"></span></p>
<div id="list"></div>
</form></body></html>
