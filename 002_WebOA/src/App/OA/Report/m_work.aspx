<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.m_work" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>填写表单</title><script src="../pm.js"></script></head>
<body><form>
<input name="id" placeholder="id" />
<input name="data" placeholder="data" />
<input name="data0" placeholder="data0" />
<button onclick="return pm('select','id')">select</button>
<button onclick="return pm('identity','')">identity</button>
<button onclick="return pm('insert','id,data')">insert</button>
<button onclick="return pm('update','id,data0,data')">update</button>
<pre id="out"></pre>
</form></body></html>
