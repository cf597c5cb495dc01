<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.News.m_item" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>信息中心</title><script src="../pm.js"></script></head>
<body><form>
<input name="period" placeholder="period" />
<input name="key" placeholder="key" />
<input name="kind" placeholder="kind" />
<input name="id" placeholder="id" />
<button onclick="return pm('GetKind','period,key')">GetKind</button>
<button onclick="return pm('GetList','period,kind,key')">GetList</button>
<button onclick="return pm('GetView','id')">GetView</button>
<button onclick="return pm('SetView','id')">SetView</button>
<pre id="out"></pre>
</form></body></html>
