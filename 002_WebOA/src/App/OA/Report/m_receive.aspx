<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.m_receive" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>待填表单</title><script src="../pm.js"></script>
<script>
function list() {
    pm('getList', 'key:keyword', function (d) {
        table('list', d, [
            ['表单', function (r) { return '<a href="m_work.aspx?id=' + r.Id + '">' + esc(r.Subject) + '</a>'; }],
            ['发起人', 'AddresserText'],
            ['日期', 'SendTime']
        ]);
    });
    return false;
}
window.onload = list;
</script></head>
<body><form onsubmit="return list()">
<h3>待填表单</h3>
<input name="keyword" type="search" placeholder="标题" /> <button>搜索</button>
<div id="list"></div>
</form></body></html>
