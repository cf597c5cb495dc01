<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Affair" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>待办事务</title><script src="../../../JS/jquery-2.2.1/jquery.min.js"></script><script src="../pm.js"></script></head>
<body><form id="form1" onsubmit="return false">
<div id="list"></div>
<a href="Receive.aspx" onclick="return open_('tab_OaAffairReceive', '待办事务', 'OA/Affair/Receive.aspx')">更多待办事务</a>
</form>
<script>
// opens a page of the affair section in a tab of the shell, else here
function open_(tab, title, url) {
    if (parent != window && parent.addTab) parent.addTab(tab, title, url, ''); else location.href = url.replace('OA/Affair/', '');
    return false;
}
pm('getList', { timestamp: '' }, function (r) {
    table('list', r.data, [['事务编号', 'orderNo'],
        ['主题', function (x) { return '<a href="Work.aspx?id=' + x.id + '" onclick="return open_(\'AffairWork' + x.id + '\', \'办理：' + $('<i>').text(x.subject).html().replace(/["']/g, '') + '\', \'OA/Affair/Work.aspx?id=' + x.id + '\')">' + $('<i>').text(x.subject).html() + '</a>'; }],
        ['状态', 'title'], ['创建人', 'addresserText'], ['日期', 'revertTime']]);
});
</script>
</body></html>
