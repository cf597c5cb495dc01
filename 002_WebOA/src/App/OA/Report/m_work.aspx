<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.m_work" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>填写表单</title><script src="../pm.js"></script>
<script>
var form = null, old = [];
// The form's fill items: the template's names (Body), else the items already filled, else one item.
function heads(tmpl, rows) {
    var t = parse(tmpl), h = [];
    if (Array.isArray(t)) h = t.map(function (x) { return x == null ? '' : String(x); });
    if (!h.length) rows.forEach(function (r) { for (var k in r) if (/^f\d+$/.test(k)) h[+k.substring(1)] = '第' + (+k.substring(1) + 1) + '项'; });
    for (var i = 0; i < h.length; i++) if (h[i] == null) h[i] = '';
    return h.length ? h : ['内容'];
}
// One block of fields: a filled entry (k >= 0, 保存 updates it) or a new one (k = -1, 提交 inserts it).
function block(h, r, k, edit) {
    var s = '<fieldset id="e' + k + '"><legend>' + (k < 0 ? (old.length ? '再填一条' : '填写') : '已填 ' + esc(r.date)) + '</legend>';
    h.forEach(function (n, i) { if (n) s += '<p>' + esc(n) + '<br /><textarea rows="2" cols="36" data-f="f' + i + '"' + (edit ? '' : ' disabled') + '>' + esc(r['f' + i]) + '</textarea></p>'; });
    if (edit) s += '<button type="button" onclick="save(' + k + ')">' + (k < 0 ? '提交' : '保存') + '</button>';
    return s + '</fieldset>';
}
function load() {
    // select is read as text too: an entry is updated by its stored text
    var x = new XMLHttpRequest();
    x.open('POST', location.pathname + '/select');
    x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    x.onload = function () {
        var t = JSON.parse(x.responseText).d, d = parse(t);
        if (!d) { alert('该信息不存在可能被删除！'); return; }
        var i = t.lastIndexOf(',"data":['), j = t.lastIndexOf('],"edit":"');
        old = t.substring(i + 9, j).match(/\{"date":".{19}","user":".*?\}/g) || [];
        form = d;
        fill({ subject: d.subject, addresserText: d.addresserText, sendTime: d.sendTime });
        var n = parse(d.tmpl);
        document.getElementById('note').textContent = d.tmpl && !Array.isArray(n) ? '说明：' + d.tmpl : '';
        var h = heads(d.tmpl, d.data), edit = d.edit == '1', s = '';
        d.data.forEach(function (r, k) { s += block(h, r, k, edit); });
        if (edit) s += block(h, {}, -1, true);
        else s += '<p>已过截止日期，不能填写。</p>';
        document.getElementById('entries').innerHTML = s;
    };
    x.send(JSON.stringify({ id: q('id') }));
}
function save(k) {
    var v = {}, any = false;
    [].forEach.call(document.querySelectorAll('#e' + k + ' textarea'), function (a) { v[a.getAttribute('data-f')] = a.value; any = any || a.value != ''; });
    if (!any) { alert('请填写内容！'); return; }
    // braces inside values are written as \u escapes: an entry is one flat object
    var f = JSON.stringify(v).slice(1, -1).replace(/[{}]/g, function (c) { return '\\u00' + c.charCodeAt(0).toString(16); });
    pm('identity', {}, function (me) {
        var data = '{' + me + ',' + f + '}';
        var done = function (ok) { alert(ok === true ? '保存成功！' : '保存失败！'); load(); };
        if (k < 0) pm('insert', { id: q('id'), data: data }, done);
        else pm('update', { id: q('id'), data0: old[k], data: data }, done);
    });
}
window.onload = load;
</script></head>
<body><form onsubmit="return false">
<h3 id="subject"></h3>
<p>发起人：<span id="addresserText"></span> 日期：<span id="sendTime"></span></p>
<p id="note"></p>
<div id="entries"></div>
<p><a href="m_receive.aspx">待填表单</a> <a href="m_worked.aspx">已填表单</a></p>
</form></body></html>
