<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.Common.m_selectFile" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>选择文档</title><script src="../OA/pm.js"></script>
<script>
// Hand-back: open m_selectFile.aspx?frm=valueId,textId (window.open, or the shell's parent.popup); 确定 puts the picked personal-file ids (comma list, the srcId of setAttach) into the opener's #valueId, their file names into #textId, and fires change on #valueId.
var sel = {}, order = [];
function back(v, t) {
    var ids = q('frm').split(','), w = window.opener;
    if (!w && parent != window && parent.popup) return parent.popup([ids[0], v, t]);
    w = w || parent;
    [v, t].forEach(function (x, i) { var e = ids[i] && w.document.getElementById(ids[i]); if (e) { if ('value' in e) e.value = x; else e.textContent = x; } });
    var e = w.document.getElementById(ids[0]);
    if (e) e.dispatchEvent(new w.Event('change'));
    if (window.opener) window.close();
}
function toggle(c) {
    if (c.checked && !(c.value in sel)) order.push(c.value);
    if (c.checked) sel[c.value] = c.title; else if (c.value in sel) { delete sel[c.value]; order.splice(order.indexOf(c.value), 1); }
    show();
}
function show() {
    document.getElementById('picked').textContent = order.map(function (k) { return sel[k]; }).join(',');
}
function list() {
    if (!document.forms[0].ddlKind.value) return document.getElementById('list').textContent = '无记录';
    pm('getFile', 'kind:ddlKind', function (d) {
        // only documents that carry a file can be picked (a sheet or text document has none to hand over)
        document.getElementById('list').innerHTML = (d || []).filter(function (u) { return u.File0Name; }).map(function (u) {
            var n = String(u.File0Name).replace(/&/g, '&amp;').replace(/"/g, '&quot;').replace(/</g, '&lt;');
            return '<label><input type="checkbox" value="' + u.Id + '" title="' + n + '" onchange="toggle(this)"' + (u.Id in sel ? ' checked' : '') + ' /> ' + n + '</label><br />';
        }).join('') || '无记录';
    });
}
function ok() { back(order.join(','), order.map(function (k) { return sel[k]; }).join(',')); return false; }
window.onload = function () {
    var ids = q('frm').split(','), w = window.opener, v, t;
    if (w) { v = w.document.getElementById(ids[0]); t = ids[1] && w.document.getElementById(ids[1]); }
    if (!window.opener) document.getElementById('cancel').style.display = 'none';
    pm('getFileKind', {}, function (d) {
        var s = document.forms[0].ddlKind;
        (d || []).forEach(function (k) { s.add(new Option(k.Name + ' (' + k.Total + ')', k.Code)); });
        list();
    });
};
</script></head>
<body><form onsubmit="return ok()">
<h3>选择文档</h3>
文件夹 <select name="ddlKind" onchange="list()"></select>
<div id="list"></div>
<p>已选：<span id="picked"></span></p>
<button>确定</button> <button type="button" id="cancel" onclick="window.close()">取消</button>
</form></body></html>
