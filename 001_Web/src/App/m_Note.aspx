<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.m_Note" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>备忘录</title><script src="OA/pm.js"></script></head>
<body><form onsubmit="return save()">
<div id="notes"></div>
<button>保存</button>
</form>
<script>
// Ten notes: shown from GetNote, written back with setNote.
var box = document.getElementById('notes');
for (var i = 0; i < 10; i++) box.innerHTML += '<label>便笺' + (i + 1) + '<br /><textarea id="note' + i + '" rows="3" style="width:100%"></textarea></label><br />';
pm('GetNote', {}, function (rows) {
    var r = rows && rows[0] || {};
    for (var i = 0; i < 10; i++) document.getElementById('note' + i).value = r['Note' + i] == null ? '' : r['Note' + i];
});
function save() {
    var a = {};
    for (var i = 0; i < 10; i++) a['Note' + i] = document.getElementById('note' + i).value;
    pm('setNote', a, function (ok) { alert(ok ? '便笺保存成功！' : '便笺保存失败！'); });
    return false;
}
</script>
</body></html>
