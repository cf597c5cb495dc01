<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.m_view" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>查看表单</title><script src="../pm.js"></script>
<script>
function escBr(v) { return esc(v).replace(/&lt;br>/g, '<br>'); }
// Column names of a template: a list of names, or a sheet (its first row).
function cols(t) {
    t = parse(t);
    if (Array.isArray(t) && t.length && t[0] && typeof t[0] == 'object') t = t[0];
    if (Array.isArray(t)) return t.map(function (x) { return x == null ? '' : String(x); });
    var r = [];
    ((t && t.celldata) || []).forEach(function (c) { if (c.r == 0) { var v = c.v && typeof c.v == 'object' ? (c.v.m != null ? c.v.m : c.v.v) : c.v; r[c.c] = v == null ? '' : String(v); } });
    for (var i = 0; i < r.length; i++) if (r[i] == null) r[i] = '';
    return r;
}
window.onload = function () {
    pm('getView', { id: q('id') }, function (d) {
        if (!d || typeof d != 'object') { alert('该信息不存在可能被删除！'); return; }
        fill({ subject: d.subject, addresserText: d.addresserText, sendTime: d.sendTime });
        var rows = d.memo ? parse('[' + d.memo + ']') : [], heads = cols(d.comment), c = [['填写人', 'name'], ['时间', 'date']];
        if (!heads.length) rows.forEach(function (r) { for (var k in r) if (/^f\d+$/.test(k)) heads[+k.substring(1)] = heads[+k.substring(1)] || k; });
        heads.forEach(function (h, i) { if (h) c.push([escBr(h), function (r) { return escBr(r['f' + i]); }]); });
        table('list', rows, c);
        pm('setView', { id: q('id') }, function () { });
    });
};
</script></head>
<body><form>
<h3 id="subject"></h3>
<p>发起人：<span id="addresserText"></span> 日期：<span id="sendTime"></span></p>
<div id="list"></div>
<p><a href="m_list.aspx">返回</a></p>
</form></body></html>
