<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_view" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>查看事务</title><script src="../pm.js"></script>
<script>
// One affair: subject, body, the opinions of each node, attachments. A finished one (sent round to me) is marked read (setView).
// the form fields: the desktop's values in order (["3","x"]) or the phone's named values ({"来源":"手机"},…)
function memo(m) { var h = ''; try { parse('[' + (m || '') + ']').forEach(function (o) { for (var k in o) h += (Array.isArray(o) ? '第' + (+k + 1) + '项' : esc(k)) + '：' + esc(o[k]) + '<br />'; }); } catch (e) { } return h || '无'; }
window.onload = function () {
    pm('getView', { id: q('id') }, function (a) {
        if (!a || !a.id) { alert('该信息不存在（数据可能过期了）！'); return; }
        var $ = function (id) { return document.getElementById(id); }, h = '';
        $('subject').textContent = a.subject;
        $('state').textContent = a.team == '9999' ? '已办结' : a.title;
        $('addresser').textContent = a.addresserText;
        $('date').textContent = a.sendTime;
        $('body').innerHTML = esc(a.body).replace(/\n/g, '<br />');
        $('memo').innerHTML = memo(a.memo);
        table('comment', parse('[' + (a.comment || '') + ']'), [['节点', 'nodeText'], ['办理人', 'clerkText'], ['结果', 'result'], ['意见', 'opinion'], ['日期', 'date']]);
        for (var i = 0; i < 10; i++) if (a['file' + i + 'Name']) h += '<li><a href="File.ashx?id=' + a.id + '&fid=' + i + '">' + esc(a['file' + i + 'Name']) + '</a> ' + a['file' + i + 'Size'] + '</li>';
        $('Files').innerHTML = h || '<li>无</li>';
        if (a.team == '9999') pm('setView', { id: a.id }, function () { });
    });
};
</script></head>
<body><form>
<p><a href="#" onclick="history.back(); return false;">返回</a></p>
<h3 id="subject"></h3>
<p>状态：<span id="state"></span><br />创建人：<span id="addresser"></span><br />日期：<span id="date"></span></p>
<p>正文</p>
<div id="body"></div>
<p>表单</p>
<div id="memo"></div>
<p>审批意见</p>
<div id="comment"></div>
<p>附件</p>
<ul id="Files"></ul>
</form></body></html>
