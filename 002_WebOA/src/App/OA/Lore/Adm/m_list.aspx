<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Lore.Adm.m_list" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>知识管理</title><script src="../../pm.js"></script>
<script>
function load() {
    pm('getList', 'kind:ddlKind,period:ddlPeriod,key:tbxKey', function (d) {
        table('list', d, [['主题', function (r) { return '<a href="../m_view.aspx?id=' + r.Id + '">' + r.Subject.replace(/</g, '&lt;') + '</a>'; }],
            ['发布人', 'AddresserText'], ['日期', 'SendTime'],
            ['操作', function (r) { return '<a href="m_post.aspx?id=' + r.Id + '">编辑</a> <a href="#" onclick="return del(' + r.Id + ')">删除</a>'; }]]);
    });
    return false;
}
function del(id) {
    if (confirm('确定删除？')) pm('delete', { id: String(id) }, function (ok) { alert(ok ? '删除成功！' : '删除失败！'); load(); });
    return false;
}
window.onload = function () {
    pm('getKind', {}, function (d) {
        var s = document.forms[0].ddlKind;
        (d || []).forEach(function (k) { s.add(new Option(k.Name, k.Code)); });
        load();
    });
};
</script></head>
<body><form onsubmit="return load()">
<h3>知识管理</h3>
<p><a href="m_post.aspx">发布知识</a></p>
<select name="ddlKind" onchange="load()"><option value="">全部类别</option></select>
<select name="ddlPeriod" onchange="load()"><option value="0">全部时间</option><option value="1">近一个月</option><option value="3">近三个月</option><option value="12">近一年</option></select>
<input name="tbxKey" placeholder="主题关键字" /><button>搜索</button>
<div id="list"></div>
</form></body></html>
