<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.m_Money" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>收支记账</title><script src="OA/pm.js"></script></head>
<body><form>
<input name="q" placeholder="q" /><input name="limit" value="10" /><input name="date1" placeholder="date1" /><input name="date2" placeholder="date2" /><input name="key" placeholder="key" />
<input name="Id" placeholder="Id" /><input name="Date" placeholder="Date" /><input name="Name" placeholder="Name" /><input name="Income" value="0" /><input name="Payout" value="0" /><input name="Description" placeholder="Description" />
<button onclick="return pm('getItem','q,limit')">getItem</button><button onclick="return pm('GetMoney','date1,date2,key')">GetMoney</button><button onclick="return pm('setMoney','Id,Date,Name,Income,Payout,Description')">setMoney</button>
<pre id="out"></pre>
</form></body></html>
