<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Files.m_list" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>我的文档</title><script src="../pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<input name="key" placeholder="key" />
<input name="id" placeholder="id" />
<button onclick="return pm('GetKind','')">GetKind</button>
<button onclick="return pm('GetList','kind,key')">GetList</button>
<button onclick="return pm('Delete','id')">Delete</button>
<pre id="out"></pre>
</form></body></html>
