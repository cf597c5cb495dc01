<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.Common.m_selectUser" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>选择用户</title><script src="../OA/pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<button onclick="return pm('getOrg','')">getOrg</button>
<button onclick="return pm('getUser','kind')">getUser</button>
<pre id="out"></pre>
</form></body></html>
