<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.Common.m_selectUser" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>选择用户</title><script src="../OA/pm.js"></script>
<script>
// Hand-back: open m_selectUser.aspx?frm=valueId,textId (window.open, or the shell's parent.popup); 确定 puts the picked user names (comma list) into the opener's #valueId, their real names into #textId, and fires change on #valueId.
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
    pm('getUser', 'kind:ddlKind', function (d) {
        document.getElementById('list').innerHTML = (d || []).map(function (u) {
            var n = String(u.TrueName || u.UserName).replace(/&/g, '&amp;').replace(/"/g, '&quot;').replace(/</g, '&lt;');
            return '<label><input type="checkbox" value="' + u.UserName + '" title="' + n + '" onchange="toggle(this)"' + (u.UserName in sel ? ' checked' : '') + ' /> ' + n + '</label><br />';
        }).join('') || '无记录';
    });
}
function ok() { back(order.join(','), order.map(function (k) { return sel[k]; }).join(',')); return false; }
window.onload = function () {
    var ids = q('frm').split(','), w = window.opener, v, t;
    if (w) { v = w.document.getElementById(ids[0]); t = ids[1] && w.document.getElementById(ids[1]); }
    if (v && v.value) { var tv = t ? String(t.value || t.textContent || '').split(',') : []; v.value.split(',').forEach(function (k, i) { order.push(k); sel[k] = tv[i] || k; }); show(); }
    if (!window.opener) document.getElementById('cancel').style.display = 'none';
    pm('getOrg', {}, function (d) {
        var s = document.forms[0].ddlKind;
        (d || []).forEach(function (k) { s.add(new Option(k.Name + ' (' + k.Total + ')', k.Code)); });
        list();
    });
};
</script></head>
<body><form onsubmit="return ok()">
<h3>选择用户</h3>
部门 <select name="ddlKind" onchange="list()"><option value="">全部用户</option></select>
<div id="list"></div>
<p>已选：<span id="picked"></span></p>
<button>确定</button> <button type="button" id="cancel" onclick="window.close()">取消</button>
</form></body></html>
