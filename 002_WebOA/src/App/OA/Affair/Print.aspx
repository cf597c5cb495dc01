<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Print" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>打印事务</title><script src="../../../JS/jquery-2.2.1/jquery.min.js"></script><script src="../pm.js"></script>
<style>@media print { .noPrint { display: none } }</style></head>
<body><form id="form1" onsubmit="return false">
<h3 id="subject"></h3>
<table border="1" cellspacing="0">
<tr><th>单号</th><td id="id"></td><th>事务编号</th><td id="orderNo"></td></tr>
<tr><th>创建人</th><td id="addresserText"></td><th>创建日期</th><td id="sendTime"></td></tr>
<tr><th>状态</th><td colspan="3" id="title"></td></tr>
<tr><th>正文</th><td colspan="3" id="body"></td></tr>
<tr><th>表单</th><td colspan="3" id="memo"></td></tr>
<tr><th>附件</th><td colspan="3" id="Files"></td></tr>
</table>
<h4>审批意见</h4><div id="opinions"></div>
<p id="print"></p>
<p class="noPrint"><button type="button" onclick="printf()">打印</button></p>
</form>
<script>
var id = q('id') || q('Id');
function load(cb) {
    pm('getData', { id: id }, function (r) {
        if (r.error) { alert(r.error); return; }
        var a = r.data;
        fill({ subject: a.subject, id: a.id, orderNo: a.orderNo, addresserText: a.addresserText, sendTime: a.sendTime, title: a.title, body: a.body, print: a.print });
        $('#memo').html($.map(a.memo || [], function (v, k) { return '<div>' + ($.isArray(a.memo) ? '第' + (k + 1) + '项' : $('<i>').text(k).html()) + '：' + $('<i>').text(v).html() + '</div>'; }).join(''));
        $('#Files').html(''); insertFile('Files', 'File.ashx', a.file);
        table('opinions', a.comment, [['节点', 'nodeText'], ['办理人', 'clerkText'], ['日期', 'date'], ['结果', 'result'], ['意见', 'opinion']]);
        if (cb) cb();
    });
}
// 打印: prints the page, then counts the print
function printf() { window.print(); pm('setPrint', { id: id }, function () { load(); }); }
load(q('prn') == '1' ? printf : null);
</script>
</body></html>
