<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Post" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>新建事务</title><script src="../../../JS/jquery-2.2.1/jquery.min.js"></script><script src="../pm.js"></script></head>
<body><form id="form1" onsubmit="return send()">
<input type="hidden" name="hdfId" />
<table border="1" cellspacing="0">
<tr><th>事务分类</th><td><select name="ddlKind" required onchange="chooseKind()"><option value="">请选择分类</option></select> <span id="tip"></span></td></tr>
<tr><th>主题</th><td><input name="tbxSubject" size="60" required /></td></tr>
<tr><th>备注</th><td><input name="tbxUrl" size="60" /></td></tr>
<tr><th>正文</th><td><textarea name="tbxBody" rows="6" cols="70"></textarea></td></tr>
<tr><th>表单</th><td id="memo"></td></tr>
<tr><th>办理节点</th><td><select name="ddlTeam" required onchange="loadClerk()"></select> 办理人员：<select name="ddlClerk" required></select> <span id="comment"></span></td></tr>
<tr><th>附件</th><td><span id="Files"></span><br /><input type="file" id="up" multiple /> <button type="button" onclick="return upload()">上传附件</button></td></tr>
</table>
<p><button type="submit">提交</button></p>
</form>
<script>
var f = document.forms[0], kinds = {}, files = [];
pm('getKind', {}, function (r) { r.data.forEach(function (k) { kinds[k.Code] = k; $(f.ddlKind).append('<option value="' + esc(k.Code) + '">' + esc(k.Name) + '</option>'); }); });
// a kind chosen: its fill-in tip and form fields, its first node and that node's clerk
function chooseKind() {
    var k = kinds[f.ddlKind.value], names = [];
    $('#tip').text(k ? k.Memo : ''); $('#memo').html(''); $(f.ddlTeam).html(''); $(f.ddlClerk).html('');
    if (!k) return;
    try { names = parse(k.RuleReadText || '[]'); } catch (e) { }
    $('#memo').html(names.map(function (n) { return '<label>' + esc(n) + '：<input class="memo" /></label> '; }).join(''));
    pm('getFlow', { code: k.Code }, function (r) { $('#comment').text(r.data.comment); });
    pm('getNode', { node: k.Code, nextNode: '' }, function (r) {
        $(f.ddlTeam).html(r.data.filter(function (x) { return x.Code != '9999'; }).map(function (x) { return '<option value="' + esc(x.Code) + '">' + esc(x.Name) + '</option>'; }).join(''));
        if (!f.ddlTeam.value) alert('该分类还没有流程节点！');
        loadClerk();
    });
}
function loadClerk() {
    $(f.ddlClerk).html('');
    if (!f.ddlTeam.value) return;
    pm('getClerk', { nextNode: f.ddlTeam.value }, function (r) {
        var u = r.data.clerk.split(','), t = r.data.clerkText.split(','), opt = function (v, x) { return '<option value="' + esc(v) + '">' + esc(x) + '</option>'; };
        var h = u.length > 1 ? opt(r.data.clerk, '全部：' + r.data.clerkText) : '';
        u.forEach(function (x, i) { if (x) h += opt(x, t[i] || x); });
        $(f.ddlClerk).html(h);
    });
}
function upload() {
    up('Upload.ashx', 'id:hdfId,node:ddlTeam', function (r) { if (r && r.data) files = files.concat(r.data); list(); });
    return false;
}
// lists the attachments with a delete link each
function list() {
    $('#Files').html(files.map(function (x, i) { return '<a href="File.ashx?id=' + x.id + '&fid=' + x.fid + '">' + esc(x.fileName) + '</a> ' + x.fileSize + ' <a href="#" onclick="return del(' + i + ')">删除</a><br />'; }).join(''));
}
function del(i) {
    if (confirm('您确定要删除该附件吗？')) pm('delFile', { id: f.hdfId.value, fid: String(files[i].fid) }, function (ok) { if (ok) { files.splice(i, 1); list(); } else alert('附件删除失败！'); });
    return false;
}
function send() {
    var memo = $('.memo').map(function () { return this.value; }).get();
    var o = { id: f.hdfId.value, kind: f.ddlKind.value, nodeText: $(f.ddlKind).find(':selected').text(), team: f.ddlTeam.value, title: $(f.ddlTeam).find(':selected').text(),
        subject: f.tbxSubject.value, url: f.tbxUrl.value, body: f.tbxBody.value, memo: JSON.stringify(memo), recipients: f.ddlClerk.value,
        recipientsText: $(f.ddlClerk).find(':selected').text().replace(/^全部：/, ''), orderNo: '1' };
    pm('setData', o, function (r) { alert(r.error || r.data); if (!r.error) location.href = 'Post.aspx'; });
    return false;
}
</script>
</body></html>
