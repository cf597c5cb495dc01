<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Lore.m_item" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>知识库</title><script src="../pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<input name="key" placeholder="key" />
<input name="id" placeholder="id" />
<button onclick="return pm('GetKinds','')">GetKinds</button>
<button onclick="return pm('GetKind','')">GetKind</button>
<button onclick="return pm('GetList','kind,key')">GetList</button>
<button onclick="return pm('GetView','id')">GetView</button>
<button onclick="return pm('SetView','id')">SetView</button>
<pre id="out"></pre>
</form></body></html>
