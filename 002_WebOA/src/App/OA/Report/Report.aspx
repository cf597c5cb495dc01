<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.Report" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>待填表单</title><script src="../pm.js"></script>
<script>
function list() {
    pm('getList', { timestamp: '' }, function (d) {
        if (d.error) alert(d.error);
        table('list', d.data, [
            ['表单', function (r) { return '<a href="View.aspx?id=' + r.id + '">' + esc(r.subject) + '</a>'; }],
            ['发起人', 'addresserText'],
            ['日期', 'sendTime'],
            ['', function (r) { return '<a href="m_work.aspx?id=' + r.id + '">填写</a>'; }]
        ]);
    });
    return false;
}
window.onload = list;
</script></head>
<body><form>
<h3>待填表单</h3>
<div id="list"></div>
<p><a href="#" onclick="return list()">刷新</a></p>
</form></body></html>
