<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Service" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>可用余额</title><script src="../pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<input name="index" placeholder="index" />
<input name="key" placeholder="key" />
<input name="value" placeholder="value" />
<input name="addresser" placeholder="addresser" />
<input name="payout" placeholder="payout" />
<button onclick="return pm('getBalance','kind,index,key,value')">getBalance</button>
<button onclick="return pm('setBalance','kind,index,key,value,addresser,payout')">setBalance</button>
<pre id="out"></pre>
</form></body></html>
