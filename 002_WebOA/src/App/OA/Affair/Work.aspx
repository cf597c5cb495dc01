<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Work" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>事务办理</title><script src="../../../JS/jquery-2.2.1/jquery.min.js"></script><script src="../pm.js"></script></head>
<body><form id="form1" onsubmit="return send()">
<input type="hidden" name="hdfId" /><input type="hidden" name="hdfNode" /><input type="hidden" name="hdfVerify" />
<h3 id="subjectText"></h3>
<table border="1" cellspacing="0">
<tr><th>单号</th><td id="idText"></td><th>当前节点</th><td id="title"></td></tr>
<tr><th>创建人</th><td id="addresserText"></td><th>创建日期</th><td id="sendTime"></td></tr>
<tr><th>主题</th><td colspan="3"><input name="tbxSubject" size="60" required /></td></tr>
<tr><th>备注</th><td colspan="3"><input name="tbxUrl" size="60" /></td></tr>
<tr><th>正文</th><td colspan="3" id="body"></td></tr>
<tr><th>表单</th><td colspan="3" id="memo"></td></tr>
<tr><th>流程</th><td colspan="3" id="nodes"></td></tr>
<tr><th>办理说明</th><td colspan="3" id="comment"></td></tr>
<tr><th>待办人员</th><td colspan="3" id="recipientsText"></td></tr>
<tr><th>附件</th><td colspan="3"><span id="Files"></span><span id="attachRule"></span><div class="attach"><input type="file" id="up" multiple /> <button type="button" onclick="return upload()">上传附件</button></div></td></tr>
<tr class="attach"><th>引用附件</th><td colspan="3">事务单号 <input name="tbxSrcId" size="6" /> <button type="button" onclick="srcFiles()">列出附件</button> <span id="srcFiles"></span> <button type="button" onclick="attach()">引用</button></td></tr>
</table>
<h4>审批意见</h4><div id="opinions"></div>
<p id="ended" style="display:none">流程已结束。</p>
<div id="work">
<h4>办理</h4>
<p>办理结果：<label><input type="radio" name="rblResult" value="同意" checked onchange="loadNodes()" />同意</label> <label><input type="radio" name="rblResult" value="退回" onchange="loadNodes()" />退回</label></p>
<p>转到节点：<select name="ddlNode" onchange="loadClerk()"></select>
 办理人员：<select name="ddlClerk"></select><input name="tbxClerk" placeholder="办理人员姓名" style="display:none" />
 <label><input type="checkbox" name="cbxRemind" />微信提醒</label></p>
<p>办理意见：<br /><textarea name="tbxOpinion" rows="4" cols="70"></textarea></p>
<p><button type="submit">办理</button></p>
</div>
<p><button type="button" onclick="location.href='Receive.aspx'">返回</button></p>
</form>
<script>
var a = null, rule = 0, f = document.forms[0];
function load() {
    pm('getData', { id: q('id') || q('Id') }, function (r) {
        if (r.error) { alert(r.error); return; }
        a = r.data;
        fill({ hdfId: a.id, hdfNode: a.team, hdfVerify: r.verify, tbxSubject: a.subject, tbxUrl: a.url, subjectText: a.subject, idText: a.id, title: a.title, addresserText: a.addresserText, sendTime: a.sendTime, body: a.body });
        var m = '';
        $.each(a.memo || [], function (k, v) { m += '<label>' + ($.isArray(a.memo) ? '第' + (k + 1) + '项' : esc(k)) + '：<input class="memo" data-key="' + esc(k) + '" value="' + esc(v) + '" /></label> '; });
        $('#memo').html(m);
        table('opinions', a.comment, [['节点', 'nodeText'], ['办理人', 'clerkText'], ['日期', 'date'], ['结果', 'result'], ['意见', 'opinion']]);
        $('#Files').html('');
        a.file.forEach(function (x) { $('#Files').append('<span><a href="File.ashx?id=' + x.id + '&fid=' + x.fid + '">' + esc(x.fileName) + '</a> ' + x.fileSize + ' <a href="#" class="del" onclick="return del(' + x.fid + ')">删除</a><br /></span>'); });
        if (a.team.length > 4 && a.team != '9999') {
            pm('getFlow', { code: a.team }, function (g) {
                rule = +g.data.ruleModify;
                $('#comment').text(g.data.comment);
                $('.attach').toggle(rule >= 0); $('#attachRule').text(rule < 0 ? '本节点不传附件' : rule > 0 ? '（本节点须上传' + rule + '个附件）' : '');
            });
            pm('getNodes', { node: a.team }, function (n) { $('#nodes').text(n.data.map(function (x) { return x.Name + '（' + x.RuleWriteText + '）'; }).join(' → ')); });
        }
        $('#work, .attach, .del').toggle(a.team != '9999'); $('#ended').toggle(a.team == '9999');
        if (a.team != '9999') loadNodes();
    });
    pm('getRecipients', { id: q('id') || q('Id') }, function (r) { $('#recipientsText').text(r.recipientsText || ''); });
}
function del(fid) {
    if (confirm('您确定要删除该附件吗？')) pm('delFile', { id: a.id, fid: String(fid) }, function (ok) { if (!ok) alert('附件删除失败！'); load(); });
    return false;
}
function loadNodes() {
    var back = f.rblResult.value == '退回';
    var put = function (r) {
        $(f.ddlNode).html(r.data.map(function (x) { return '<option value="' + esc(x.Code) + '">' + esc(x.Name) + '</option>'; }).join(''));
        loadClerk();
    };
    if (back) pm('getBack', { node: a.team }, put); else pm('getNode', { node: a.team, nextNode: '' }, put);
}
function loadClerk() {
    var code = f.ddlNode.value, s = $(f.ddlClerk), opt = function (v, t) { return '<option value="' + esc(v) + '" data-text="' + esc(t) + '">' + esc(t) + '</option>'; };
    $(f.tbxClerk).hide(); s.show();
    if (code == '9999' || code == a.kind || !code) { s.html(opt(a.addresser, a.addresserText)); return; }
    pm('getClerk', { nextNode: code, addresser: a.addresser }, function (r) {
        var u = r.data.clerk.split(','), t = r.data.clerkText.split(','), h = u.length > 1 ? opt(r.data.clerk, '全部：' + r.data.clerkText) : '';
        u.forEach(function (x, i) { if (x) h += opt(x, t[i] || x); });
        s.html(h);
        if (!r.data.clerk) { s.hide(); $(f.tbxClerk).show(); }
    });
    pm('getRemind', { nextNode: code }, function (r) { f.cbxRemind.checked = /^(true|1)$/i.test(r.data.remind); });
}
function upload() { return up('Upload.ashx', 'id:hdfId,node:hdfNode', load); }
// 引用附件: the attachments of another affair of mine, to copy into this one
function srcFiles() {
    pm('getData', { id: f.tbxSrcId.value }, function (r) {
        f.hdfVerify.value = r.verify;
        if (r.error) { alert(r.error); return; }
        $('#srcFiles').html(r.data.file.map(function (x) { return '<label><input type="checkbox" class="src" value="' + x.fid + '" />' + esc(x.fileName) + '</label> '; }).join('') || '无附件');
    });
}
function attach() {
    var fids = $('.src:checked').map(function () { return this.value; }).get().join(',');
    if (!fids) { alert('请选择要引用的附件！'); return; }
    pm('setAttach', { id: a.id, srcId: f.tbxSrcId.value, srcFid: fids, node: a.team }, function (r) { if (r.error) alert(r.error); $('#srcFiles').html(''); load(); });
}
function send() {
    if (!a || !f.ddlNode.value) { alert('请选择转到节点！'); return false; }
    if (f.rblResult.value == '同意' && rule > 0 && a.file.filter(function (x) { return x.fileNode == a.team; }).length < rule) { alert('本节点须上传' + rule + '个附件！'); return false; }
    var go = function (user, text) {
        if (!user) { alert('请选择办理人员！'); return; }
        var memo = $.isArray(a.memo) ? [] : {};
        $('.memo').each(function (i) { memo[$.isArray(memo) ? i : $(this).data('key')] = this.value; });
        var o = { id: a.id, index: String(a.comment.length), node: a.team, nodeText: a.title, team: f.ddlNode.value, title: $(f.ddlNode).find(':selected').text(),
            subject: f.tbxSubject.value, url: f.tbxUrl.value, memo: JSON.stringify(memo), result: f.rblResult.value, opinion: f.tbxOpinion.value, recipients: user, recipientsText: text,
            addresserText: a.addresserText, remind: f.cbxRemind.checked, verify: f.hdfVerify.value };
        pm('setData', o, function (r) { alert(r.error || r.data); if (!r.error) { if (parent != window && parent.tabpanel) parent.tabpanel.refresh('tab_Main'); location.href = 'Receive.aspx'; } });
    };
    if ($(f.tbxClerk).is(':visible')) pm('getUser', { name: f.tbxClerk.value }, function (r) { go(r.data, f.tbxClerk.value); });
    else go(f.ddlClerk.value, $(f.ddlClerk).find(':selected').data('text'));
    return false;
}
load();
</script>
</body></html>
