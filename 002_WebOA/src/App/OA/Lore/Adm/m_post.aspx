<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Lore.Adm.m_post" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>发布知识</title><script src="../../pm.js"></script>
<script>
// attachments: the row's File0..9 as links with a delete button each
function files(r) {
    var h = '';
    for (var i = 0; i < 10; i++) if (r['File' + i + 'Name']) h += '<li><a href="../File.ashx?id=' + r.Id + '&fid=' + i + '">' + r['File' + i + 'Name'].replace(/</g, '&lt;') + '</a> ' + r['File' + i + 'Size'] + ' <button type="button" onclick="delFile(' + i + ')">删除</button></li>';
    document.getElementById('Files').innerHTML = h;
}
function edit() {
    var f = document.forms[0];
    pm('getEdit', { id: f.hdfId.value }, function (d) {
        var r = d && d[0];
        if (!r) return;
        f.hdfId.value = r.Id;
        if (r.Kind) f.ddlKind.value = r.Kind;
        if (r.Subject) f.tbxSubject.value = r.Subject;
        if (r.Body) f.tbxBody.value = r.Body;
        files(r);
    });
}
function attach() {
    var f = document.forms[0];
    pm('setAttach', 'id:hdfId,srcId:hdfSrcId', function (d) {
        if (d && d.length) { f.hdfId.value = d[0].id; edit(); }
        f.hdfSrcId.value = '';
    });
}
function delFile(fid) {
    pm('delFile', { id: document.forms[0].hdfId.value, fid: String(fid) }, function (ok) { if (!ok) alert('删除失败！'); edit(); });
}
function save() {
    pm('save', 'id:hdfId,kind:ddlKind,subject:tbxSubject,body:tbxBody', function (ok) {
        alert(ok ? '发布成功！' : '发布失败！');
        if (ok) location.href = 'm_list.aspx';
    });
    return false;
}
window.onload = function () {
    var f = document.forms[0];
    f.hdfId.value = q('id');
    pm('getKind', {}, function (d) {
        (d || []).forEach(function (k) { f.ddlKind.add(new Option(k.Name, k.Code)); });
        edit();
    });
};
</script></head>
<body><form onsubmit="return save()">
<p><a href="m_list.aspx">返回</a></p>
<input type="hidden" name="hdfId" /><input type="hidden" name="hdfSrcId" id="hdfSrcId" onchange="attach()" />
<p>类别<br /><select name="ddlKind" required></select></p>
<p>标题<br /><input name="tbxSubject" required /></p>
<p>内容<br /><textarea name="tbxBody" rows="8"></textarea></p>
<p>附件 <button type="button" onclick="window.open('../../../Common/m_selectFile.aspx?frm=hdfSrcId')">添加附件</button></p>
<ul id="Files"></ul>
<button>发布</button>
</form></body></html>
