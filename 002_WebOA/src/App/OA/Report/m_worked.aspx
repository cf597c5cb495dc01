<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.m_worked" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>已填表单</title><script src="../pm.js"></script></head>
<body><form>
<input name="key" placeholder="key" />
<button onclick="return pm('getList','key')">getList</button>
<pre id="out"></pre>
</form></body></html>
