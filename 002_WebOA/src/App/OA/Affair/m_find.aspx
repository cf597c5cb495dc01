<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_find" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>事务查询</title><script src="../pm.js"></script>
<script>
// Finished affairs sent round to me.
function list() {
    var f = document.forms[0];
    pm('getList', { kind: f.kind.value, period: +f.period.value, key: f.key.value }, function (d) {
        table('list', d, [
            ['主题', function (r) { return '<a href="m_view.aspx?id=' + r.Id + '">' + esc(r.Subject) + '</a>'; }],
            ['创建人', 'AddresserText'],
            ['日期', 'SendTime'],
            ['浏览', 'ViewAmount']
        ]);
    });
    return false;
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
<h3>事务查询</h3>
<p><a href="m_receive.aspx">待办事务</a> <a href="m_worked.aspx">已办事务</a> <a href="m_List.aspx">我的事务</a></p>
<p><select name="kind" onchange="list()"><option value="">全部分类</option></select>
<select name="period" onchange="list()"><option value="0">全部</option><option value="1">一个月内</option><option value="3">三个月内</option><option value="6">半年内</option><option value="12">一年内</option></select></p>
<p><input name="key" type="search" placeholder="主题" /> <button>搜索</button></p>
<div id="list"></div>
</form></body></html>
