<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_view" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>查看事务</title><script src="../pm.js"></script></head>
<body><form>
<input name="id" placeholder="id" />
<button onclick="return pm('getView','id')">getView</button>
<button onclick="return pm('setView','id')">setView</button>
<pre id="out"></pre>
</form></body></html>
