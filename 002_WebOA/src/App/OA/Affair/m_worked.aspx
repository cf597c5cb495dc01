<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_worked" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>已办事务</title><script src="../pm.js"></script>
<script>
// Affairs of others that I handled; one I handled last and that is not finished can be recalled (撤回) to my node, as the
// desktop Worked does: through m_work's getEdit and save (the mobile method that moves an affair), with result 撤回.
var me = '<%= HttpUtility.JavaScriptStringEncode(User.Identity.Name) %>';
function work(m, a, cb) {
    var x = new XMLHttpRequest();
    x.open('POST', 'm_work.aspx/' + m);
    x.setRequestHeader('Content-Type', 'application/json; charset=utf-8');
    x.onload = function () { var r = parse(x.responseText); if (x.status != 200) alert(r && r.Message || x.statusText); else cb(parse(r.d)); };
    x.send(JSON.stringify(a));
}
function list() {
    var f = document.forms[0];
    pm('getList', { kind: f.kind.value, period: +f.period.value, key: f.key.value }, function (d) {
        table('list', d, [
            ['主题', function (r) { return '<a href="m_view.aspx?id=' + r.Id + '">' + esc(r.Subject) + '</a>'; }],
            ['状态', function (r) { return r.Team == '9999' ? '已办结' : '办理中'; }],
            ['创建人', 'AddresserText'],
            ['日期', 'SendTime'],
            ['撤回', function (r) { return r.Team == '9999' ? '' : '<button type="button" onclick="recall(' + r.Id + ')">撤回</button>'; }]
        ]);
    });
    return false;
}
function recall(id) {
    if (!confirm('您确定要撤回该事务吗？')) return;
    work('getEdit', { id: String(id) }, function (a) {
        var c = parse('[' + (a && a.comment || '') + ']'), last = c[c.length - 1];
        if (!last || last.clerk != me || last.result == '撤回' || last.node == a.team) { alert('该事务不能撤回！'); return; }
        work('save', { id: a.id, team: last.node, title: '【撤回】' + last.nodeText, subject: a.subject, body: a.body, memo: '', recipients: me, recipientsText: last.clerkText,
            index: String(c.length), node: a.team, nodeText: a.title, result: '撤回', opinion: '' }, function (ok) {
            alert(ok ? '当前事务撤回成功！' : '当前事务撤回失败！');
            list();
        });
    });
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
<h3>已办事务</h3>
<p><a href="m_receive.aspx">待办事务</a> <a href="m_List.aspx">我的事务</a> <a href="m_find.aspx">事务查询</a></p>
<p><select name="kind" onchange="list()"><option value="">全部分类</option></select>
<select name="period" onchange="list()"><option value="0">全部</option><option value="1">一个月内</option><option value="3">三个月内</option><option value="6">半年内</option><option value="12">一年内</option></select></p>
<p><input name="key" type="search" placeholder="主题" /> <button>搜索</button></p>
<div id="list"></div>
</form></body></html>
