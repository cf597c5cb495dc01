<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.Common.m_selectEmail" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>选择邮箱</title><script src="../OA/pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<button onclick="return pm('getAddressKind','')">getAddressKind</button>
<button onclick="return pm('getAddress','kind')">getAddress</button>
<button onclick="return pm('outMail','')">outMail</button>
<pre id="out"></pre>
</form></body></html>
