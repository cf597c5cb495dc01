<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.m_Task" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>任务</title><script src="OA/pm.js"></script></head>
<body>
<form id="find" onsubmit="return load()">
到期从<input type="date" id="date1" /><br />到<input type="date" id="date2" /><br />
<select id="finish"><option value="OrderId &lt;&gt; '已完成'">未完成</option><option value="OrderId = '已完成'">已完成</option><option value="1 = 1">全部任务</option></select>
<button>查询</button>
</form>
<div id="list"></div>
<form id="edit" onsubmit="return save()">
<input type="hidden" id="tId" />
任务<br /><input id="tName" required="required" /><br />
开始<br /><input type="date" id="tDate" required="required" /><br />
周期<br /><select id="tCycle"></select><br />
联系人<br /><input id="tContactName" readonly="readonly" /><input type="hidden" id="tContactId" /><br />
<input id="contactKey" placeholder="姓名" /><button type="button" onclick="findContact()">查找</button><select id="contacts" onchange="setContact()"></select><br />
说明<br /><textarea id="tDescription" rows="3" style="width:100%"></textarea><br />
状态<br /><select id="tFinish"><option>未开始</option><option>进行中</option><option>等他人</option><option>已推迟</option><option>已放弃</option><option>已完成</option></select><br />
<button>保存</button> <button type="button" onclick="edit({})">新建任务</button>
</form>
<script>
var $ = function (id) { return document.getElementById(id); };
function day(d) { return d.getFullYear() + '-' + ('0' + (d.getMonth() + 1)).slice(-2) + '-' + ('0' + d.getDate()).slice(-2); }
var now = new Date();
$('date1').value = day(new Date(now.getFullYear() - 1, now.getMonth(), now.getDate()));
$('date2').value = day(new Date(now.getFullYear() + 1, now.getMonth(), now.getDate()));
for (var i = 0; i <= 60; i++) $('tCycle').innerHTML += '<option value="' + i + '">' + i + '个月</option>';
var rows = [];
// My tasks due in the period (GetTask), the nearest first; a task is edited below when tapped.
function load() {
    pm('GetTask', { date1: $('date1').value, date2: $('date2').value, finish: $('finish').value }, function (r) {
        rows = r || [];
        table('list', rows, [['任务', function (t) { return '<a href="#" onclick="edit(rows[' + rows.indexOf(t) + ']);return false;">' + String(t.Name).replace(/&/g, '&amp;').replace(/</g, '&lt;') + '</a>'; }],
            ['到期', 'EndDate'], ['剩余天数', 'Days'], ['联系人', 'ContactName'], ['状态', 'Finish']]);
    });
    return false;
}
function edit(t) {
    $('tId').value = t.Id || '';
    $('tName').value = t.Name || '';
    $('tDate').value = t.BeginDate || day(new Date());
    $('tCycle').value = t.Cycle || 0;
    $('tContactName').value = t.ContactName || '';
    $('tContactId').value = t.ContactId || '';
    $('tDescription').value = t.Description || '';
    $('tFinish').value = t.Finish || '未开始';
    $('tName').focus();
}
function save() {
    pm('setTask', { Id: $('tId').value, Name: $('tName').value, Date: $('tDate').value, Cycle: $('tCycle').value, ContactName: $('tContactName').value,
        ContactId: $('tContactId').value, Description: $('tDescription').value, Finish: $('tFinish').value }, function (ok) {
        alert(ok ? '任务“' + $('tName').value + '”保存成功！' : '任务保存失败！');
        if (ok) { edit({}); load(); }
    });
    return false;
}
// 联系人: found among the contacts by name (GetContact) and chosen from the list.
function findContact() {
    pm('GetContact', { key: $('contactKey').value }, function (r) {
        $('contacts').innerHTML = '<option value="">选择联系人（' + (r || []).length + '）</option>' + (r || []).map(function (c) {
            return '<option value="' + String(c.Value).trim() + '">' + String(c.Text).replace(/&/g, '&amp;').replace(/</g, '&lt;') + '</option>';
        }).join('');
    });
}
function setContact() {
    var o = $('contacts').selectedOptions[0];
    $('tContactId').value = o.value;
    $('tContactName').value = o.value ? o.text : '';
}
edit({});
load();
</script>
</body></html>
