<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.Common.m_selectFile" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>选择文档</title><script src="../OA/pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<button onclick="return pm('getFileKind','')">getFileKind</button>
<button onclick="return pm('getFile','kind')">getFile</button>
<pre id="out"></pre>
</form></body></html>
