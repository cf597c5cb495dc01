<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Service" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>可用余额</title><script src="../pm.js"></script></head>
<body><form id="form1" onsubmit="return pay()">
<table border="1" cellspacing="0">
<tr><th>事务分类代码</th><td><input name="tbxKind" required /></td></tr>
<tr><th>金额项序号</th><td><input name="tbxIndex" required /></td></tr>
<tr><th>指标项序号</th><td><input name="tbxKey" required /></td></tr>
<tr><th>指标</th><td><input name="tbxValue" required /></td></tr>
<tr><th>申请人</th><td><input name="tbxAddresser" required /></td></tr>
<tr><th>可用余额</th><td id="balance"></td></tr>
<tr><th>支出金额</th><td><input name="tbxPayout" type="number" step="0.01" min="0" /></td></tr>
</table>
<p><button type="button" onclick="balance()">查询余额</button> <button type="submit">支出</button></p>
</form>
<script>
// the values the link gives are taken from the query string and their fields hidden
['kind', 'index', 'key', 'value', 'addresser'].forEach(function (n) { var e = document.forms[0].elements['tbx' + n.charAt(0).toUpperCase() + n.slice(1)]; if (q(n)) { e.value = q(n); e.closest('tr').style.display = 'none'; } });
function balance() {
    var f = document.forms[0];
    if (!f.tbxKind.value) return;
    pm('getBalance', 'kind:tbxKind,index:tbxIndex,key:tbxKey,value:tbxValue', function (r) { document.getElementById('balance').textContent = r.error || r.data || '无指标或可用余额！'; });
}
function pay() {
    var f = document.forms[0];
    if (!f.tbxPayout.value) { alert('请输入支出金额！'); return false; }
    pm('setBalance', 'kind:tbxKind,index:tbxIndex,key:tbxKey,value:tbxValue,addresser:tbxAddresser,payout:tbxPayout', function (r) { alert(r.error || r.data); balance(); });
    return false;
}
balance();
</script>
</body></html>
