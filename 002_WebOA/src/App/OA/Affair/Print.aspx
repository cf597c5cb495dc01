<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Print" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>打印事务</title><script src="../pm.js"></script></head>
<body><form>
<input name="id" placeholder="id" />
<button onclick="return pm('getData','id')">getData</button>
<button onclick="return pm('setPrint','id')">setPrint</button>
<pre id="out"></pre>
</form></body></html>
