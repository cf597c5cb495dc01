<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_receive" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>待办事务</title><script src="../pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<input name="period" placeholder="period" />
<input name="key" placeholder="key" />
<button onclick="return pm('getKind')">getKind</button>
<button onclick="return pm('getList','kind,period,key')">getList</button>
<pre id="out"></pre>
</form></body></html>
