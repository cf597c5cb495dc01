<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.m_Money" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>收支记账</title><script src="OA/pm.js"></script></head>
<body>
<form id="find" onsubmit="return load()">
从<input type="date" id="date1" /><br />到<input type="date" id="date2" /><br />项目<input id="key" /><br />
<button>查询</button>
</form>
<div id="list"></div>
<form id="edit" onsubmit="return save()">
<input type="hidden" id="mId" />
日期<br /><input id="mDate" required="required" /><br />
项目<br /><input id="mName" list="items" required="required" /><datalist id="items"></datalist><br />
收入<br /><input type="number" step="any" id="mIncome" value="0" /><br />
支出<br /><input type="number" step="any" id="mPayout" value="0" /><br />
说明<br /><input id="mDescription" /><br />
<button>保存</button> <button type="button" onclick="edit({})">新增</button>
</form>
<script>
var $ = function (id) { return document.getElementById(id); };
function today() { var d = new Date(); return d.getFullYear() + '-' + ('0' + (d.getMonth() + 1)).slice(-2) + '-' + ('0' + d.getDate()).slice(-2); }
$('date1').value = new Date().getFullYear() + '-01-01';
$('date2').value = new Date().getFullYear() + '-12-31';
var rows = [];
// The ledger of the chosen period (GetMoney); its last row is the total. A row is edited below when tapped.
function load() {
    pm('GetMoney', { date1: $('date1').value, date2: $('date2').value, key: $('key').value }, function (r) {
        rows = r || [];
        table('list', rows, [['日期', function (m) { return m.Id ? '<a href="#" onclick="edit(rows[' + rows.indexOf(m) + ']);return false;">' + m.Date + '</a>' : m.Date; }],
            ['项目', 'Name'], ['收入', 'Income'], ['支出', 'Payout'], ['说明', 'Description']]);
    });
    return false;
}
function edit(m) {
    $('mId').value = m.Id || '';
    $('mDate').value = m.Date || today() + ' ' + new Date().toTimeString().slice(0, 8);
    $('mName').value = m.Name || '';
    $('mIncome').value = m.Income || 0;
    $('mPayout').value = m.Payout || 0;
    $('mDescription').value = m.Description || '';
    $('mName').focus();
}
function save() {
    pm('setMoney', { Id: $('mId').value, Date: $('mDate').value, Name: $('mName').value, Income: $('mIncome').value, Payout: $('mPayout').value, Description: $('mDescription').value }, function (ok) {
        alert(ok ? '收支项目“' + $('mName').value + '”保存成功！' : '收支项目保存失败！');
        if (ok) { edit({}); load(); }
    });
    return false;
}
// 项目 offers the names already used (getItem).
$('mName').oninput = function () {
    pm('getItem', { q: $('mName').value, limit: 10 }, function (a) {
        $('items').innerHTML = (a || []).map(function (n) { return '<option value="' + String(n).replace(/&/g, '&amp;').replace(/"/g, '&quot;') + '">'; }).join('');
    });
};
edit({});
load();
</script>
</body></html>
