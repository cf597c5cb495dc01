<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Service" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>可用余额</title><script src="../pm.js"></script></head>
<body><form id="form1" onsubmit="return pay()">
<table border="1" cellspacing="0">
<tr><th>事务分类代码</th><td><input name="kind" required /></td></tr>
<tr><th>金额项序号</th><td><input name="index" required /></td></tr>
<tr><th>指标项序号</th><td><input name="key" required /></td></tr>
<tr><th>指标</th><td><input name="value" required /></td></tr>
<tr><th>申请人</th><td><input name="addresser" required /></td></tr>
<tr><th>可用余额</th><td id="balance"></td></tr>
<tr><th>支出金额</th><td><input name="payout" type="number" step="0.01" min="0" /></td></tr>
</table>
<p><button type="button" onclick="balance()">查询余额</button> <button type="submit">支出</button></p>
</form>
<script>
// the values the link gives are taken from the query string and their fields hidden
['kind', 'index', 'key', 'value', 'addresser'].forEach(function (n) { var e = document.forms[0].elements[n]; if (q(n)) { e.value = q(n); e.closest('tr').style.display = 'none'; } });
function balance() {
    var f = document.forms[0];
    if (!f.kind.value) return;
    pm('getBalance', 'kind,index,key,value', function (r) { document.getElementById('balance').textContent = r.error || r.data || '无指标或可用余额！'; });
}
function pay() {
    var f = document.forms[0];
    if (!f.payout.value) { alert('请输入支出金额！'); return false; }
    pm('setBalance', 'kind,index,key,value,addresser,payout', function (r) { alert(r.error || r.data); balance(); });
    return false;
}
balance();
</script>
</body></html>
