<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Affair" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>待办事务</title><script src="../pm.js"></script></head>
<body><form>
<input name="timestamp" placeholder="timestamp" />
<button onclick="return pm('getList','timestamp')">getList</button>
<pre id="out"></pre>
</form></body></html>
