<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_work" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>事务办理</title><script src="../pm.js"></script>
<script>
// Works one affair (getEdit): 办理 sends it to the next node (getNodes) and its clerk (getClerk, or m_selectUser); 退回 sends it
// back to the node and clerk it came from (read from its opinions); both append my opinion (save). The node's attachment
// rule (getFlow ruleModify: -1 none, N at least N) governs adding my personal files (m_selectFile, setAttach).
var a = {}, c = [], flow = {}, added = [];
// the form fields: the desktop's values in order (["3","x"]) or the phone's named values ({"来源":"手机"},…)
function memo(m) { var h = ''; try { parse('[' + (m || '') + ']').forEach(function (o) { for (var k in o) h += (Array.isArray(o) ? '第' + (+k + 1) + '项' : esc(k)) + '：' + esc(o[k]) + '<br />'; }); } catch (e) { } return h || '无'; }
function $(id) { return document.getElementById(id); }
function load(cb) {
    pm('getEdit', { id: q('id') }, function (d) {
        if (!d || !d.id) { alert('该信息不存在（数据可能过期了）！'); return; }
        a = d; c = parse('[' + (a.comment || '') + ']');
        $('subject').textContent = a.subject;
        $('state').textContent = a.team == '9999' ? '已办结' : a.title;
        $('addresser').textContent = a.addresserText;
        $('date').textContent = a.sendTime;
        $('body').innerHTML = esc(a.body).replace(/\n/g, '<br />');
        $('memo').innerHTML = memo(a.memo);
        table('comment', c, [['节点', 'nodeText'], ['办理人', 'clerkText'], ['结果', 'result'], ['意见', 'opinion'], ['日期', 'date']]);
        var h = '';
        for (var i = 0; i < 10; i++) if (a['file' + i + 'Name']) h += '<li><a href="File.ashx?id=' + a.id + '&fid=' + i + '">' + esc(a['file' + i + 'Name']) + '</a> ' + a['file' + i + 'Size'] + (added.indexOf(i) >= 0 ? ' <button type="button" onclick="delFile(' + i + ')">删除</button>' : '') + '</li>';
        $('Files').innerHTML = h || '<li>无</li>';
        if (cb) cb();
    });
}
// the node and clerk the affair came from: forward steps (提交, 同意) stack up, 退回 and 撤回 take the top one off
function back() {
    var s = [];
    c.forEach(function (o) { if (o.result == '退回' || o.result == '撤回') s.pop(); else s.push(o); });
    return s[s.length - 1];
}
function nodes() {
    var f = document.forms[0];
    pm('getFlow', { code: a.team }, function (d) {
        flow = d || {};
        $('tip').innerHTML = flow.comment || '';
        $('add').style.display = flow.ruleModify == '-1' ? 'none' : '';
    });
    pm('getNodes', { nextNode: '', node: a.team }, function (d) {
        (d || []).forEach(function (n) { f.nextNode.add(new Option(n.Name, n.Code)); });
        pickNode();
    });
}
function pickNode() {
    var f = document.forms[0], first = c[0] || {};
    f.recipients.value = ''; f.recipientsText.value = '';
    if (f.nextNode.value == '9999') { f.recipients.value = first.clerk || ''; f.recipientsText.value = a.addresserText; }
    else if (f.nextNode.value) pm('getClerk', { nextNode: f.nextNode.value, addresser: first.clerk || '', addresserText: a.addresserText }, function (d) { f.recipients.value = d.clerk; f.recipientsText.value = d.clerkText; });
}
function attach() {
    var f = document.forms[0];
    if (f.srcId.value) pm('setAttach', { id: a.id, srcId: f.srcId.value }, function (d) {
        (d || []).forEach(function (x) { added.push(+x.fid); });
        f.srcId.value = '';
        load();
    });
}
function delFile(fid) {
    if (confirm('您确定要删除该附件吗？')) pm('delFile', { id: a.id, fid: String(fid) }, function (ok) {
        if (ok) added.splice(added.indexOf(fid), 1); else alert('附件删除失败！');
        load();
    });
}
function send(result, team, title, recipients, recipientsText) {
    var f = document.forms[0];
    pm('save', { id: a.id, team: team, title: title, subject: a.subject, body: a.body, memo: '', recipients: recipients, recipientsText: recipientsText,
        index: String(c.length), node: a.team, nodeText: a.title, result: result, opinion: JSON.stringify(f.opinion.value).slice(1, -1) }, function (ok) {
        alert(ok ? '当前事务办理成功！' : '当前事务办理失败！');
        if (ok) location.href = 'm_receive.aspx';
    });
}
function agree() {
    var f = document.forms[0], need = +flow.ruleModify || 0;
    if (!f.nextNode.value) { alert('请选择下一节点！'); return false; }
    if (!f.recipients.value) { alert('请选择办理人员！'); return false; }
    if (need > 0 && added.length < need) { alert('请添加' + need + '个附件！'); return false; }
    send('同意', f.nextNode.value, f.nextNode.options[f.nextNode.selectedIndex].text, f.recipients.value, f.recipientsText.value);
    return false;
}
function giveBack() {
    var b = back();
    if (!b) { alert('没有可退回的节点！'); return; }
    if (confirm('您确定要退回到“' + b.nodeText + '（' + b.clerkText + '）”吗？')) send('退回', b.node, b.nodeText, b.clerk, b.clerkText);
}
window.onload = function () {
    load(function () { if (a.team != '9999') { $('work').style.display = ''; nodes(); } });
};
</script></head>
<body><form onsubmit="return agree()">
<p><a href="m_receive.aspx">返回</a></p>
<h3 id="subject"></h3>
<p>当前节点：<span id="state"></span><br />创建人：<span id="addresser"></span><br />日期：<span id="date"></span></p>
<p>正文</p>
<div id="body"></div>
<p>表单</p>
<div id="memo"></div>
<p>审批意见</p>
<div id="comment"></div>
<p>附件</p>
<ul id="Files"></ul>
<div id="work" style="display:none">
<p id="tip"></p>
<p id="add">
<button type="button" onclick="window.open('../../Common/m_selectFile.aspx?frm=srcId')">添加附件</button><input type="hidden" name="srcId" id="srcId" onchange="attach()" /></p>
<p>意见<br /><textarea name="opinion" rows="4"></textarea></p>
<p>下一节点<br /><select name="nextNode" required onchange="pickNode()"></select></p>
<p>办理人员<br /><input name="recipientsText" id="recipientsText" readonly /><input type="hidden" name="recipients" id="recipients" />
<button type="button" onclick="window.open('../../Common/m_selectUser.aspx?frm=recipients,recipientsText')">选择</button></p>
<p><button>办理</button> <button type="button" onclick="giveBack()">退回</button></p>
</div>
</form></body></html>
