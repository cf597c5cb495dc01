<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.Report" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>待填表单</title><script src="../pm.js"></script></head>
<body><form>
<input name="timestamp" placeholder="timestamp" />
<button onclick="return pm('getList','timestamp')">getList</button>
<pre id="out"></pre>
</form></body></html>
