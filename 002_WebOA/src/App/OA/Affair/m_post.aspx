<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_post" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>新建事务</title><script src="../pm.js"></script>
<script>
// Posts a new affair: the flow kind (getFlows), its first node (getNodes) and that node's clerk (getClerk, or m_selectUser),
// attachments from my personal files (m_selectFile, setAttach; a draft left with attachments is taken up again by getAttach).
var flow = {};
function files(d) {
    var h = '';
    for (var i = 0; i < 10; i++) if (d && d['file' + i + 'Name']) h += '<li><a href="File.ashx?id=' + d.id + '&fid=' + i + '">' + esc(d['file' + i + 'Name']) + '</a> ' + d['file' + i + 'Size'] + ' <button type="button" onclick="delFile(' + i + ')">删除</button></li>';
    document.getElementById('Files').innerHTML = h;
}
function attachments() {
    pm('getAttach', {}, function (d) {
        document.forms[0].id.value = d && d.id || '';
        files(d);
    });
}
function attach() {
    var f = document.forms[0];
    if (f.srcId.value) pm('setAttach', { id: f.id.value, srcId: f.srcId.value }, function () { f.srcId.value = ''; attachments(); });
}
function delFile(fid) {
    if (confirm('您确定要删除该附件吗？')) pm('delFile', { id: document.forms[0].id.value, fid: String(fid) }, function (ok) { if (!ok) alert('附件删除失败！'); attachments(); });
}
// a kind chosen: its tip and numbering (getFlow), its first node and that node's clerk
function pickKind() {
    var f = document.forms[0];
    f.team.length = 0; f.recipients.value = ''; f.recipientsText.value = ''; flow = {};
    document.getElementById('tip').innerHTML = '';
    if (!f.kind.value) return;
    pm('getFlow', { code: f.kind.value }, function (d) {
        flow = d || {}; document.getElementById('tip').innerHTML = flow.tip || '';
        // the kind's form (设置表单): an empty cell, or one holding {…}, is a field named by the cell before it
        [].forEach.call(document.querySelectorAll('#tip td'), function (td) { var k = td.previousElementSibling; if (k && /^(\{[^}]*\})?$/.test(td.textContent.trim())) td.innerHTML = '<input class="memo" data-key="' + esc(k.textContent.trim()) + '" />'; });
    });
    pm('getNodes', { code: f.kind.value, nextNode: '' }, function (d) {
        (d || []).forEach(function (n) { if (n.Code != '9999') f.team.add(new Option(n.Name, n.Code)); });
        if (!f.team.length) alert('该分类还没有流程节点！');
        pickNode();
    });
}
function pickNode() {
    var f = document.forms[0];
    f.recipients.value = ''; f.recipientsText.value = '';
    if (f.team.value) pm('getClerk', { nextNode: f.team.value }, function (d) { f.recipients.value = d.clerk; f.recipientsText.value = d.clerkText; });
}
function save() {
    var f = document.forms[0];
    if (!f.recipients.value) { alert('请选择办理人员！'); return false; }
    pm('save', { id: f.id.value, kind: f.kind.value, nodeText: f.kind.options[f.kind.selectedIndex].text, team: f.team.value, title: f.team.options[f.team.selectedIndex].text,
        subject: f.subject.value, body: f.body.value, memo: [].map.call(document.querySelectorAll('.memo'), function (e) { return JSON.stringify(e.getAttribute('data-key')) + ':' + JSON.stringify(e.value); }).concat(['"来源":"手机"']).join(','), recipients: f.recipients.value, recipientsText: f.recipientsText.value, orderNo: flow.ruleList || '' }, function (ok) {
        alert(ok ? '当前事务提交成功！' : '当前事务提交失败！');
        if (ok) location.href = 'm_List.aspx';
    });
    return false;
}
window.onload = function () {
    pm('getFlows', {}, function (d) {
        var s = document.forms[0].kind;
        (d || []).forEach(function (k) { if (k.Code.length == 4) s.add(new Option(k.Name, k.Code)); });
    });
    attachments();
};
</script></head>
<body><form onsubmit="return save()">
<h3>新建事务</h3>
<p><a href="m_receive.aspx">待办事务</a> <a href="m_List.aspx">我的事务</a></p>
<input type="hidden" name="id" /><input type="hidden" name="recipients" id="recipients" /><input type="hidden" name="srcId" id="srcId" onchange="attach()" />
<p>事务分类<br /><select name="kind" required onchange="pickKind()"><option value="">请选择分类</option></select><br /><span id="tip"></span></p>
<p>主题<br /><input name="subject" required /></p>
<p>正文<br /><textarea name="body" rows="6"></textarea></p>
<p>办理节点<br /><select name="team" required onchange="pickNode()"></select></p>
<p>办理人员<br /><input name="recipientsText" id="recipientsText" readonly /> <button type="button" onclick="window.open('../../Common/m_selectUser.aspx?frm=recipients,recipientsText')">选择</button></p>
<p>附件 <button type="button" onclick="window.open('../../Common/m_selectFile.aspx?frm=srcId')">添加附件</button></p>
<ul id="Files"></ul>
<button>提交</button>
</form></body></html>
