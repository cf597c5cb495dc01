<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Archive.m_view" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>文档中心</title><script src="../pm.js"></script></head>
<body><form>
<input name="kind" placeholder="kind" />
<input name="key" placeholder="key" />
<input name="srcId" placeholder="srcId" />
<input name="id" placeholder="id" />
<button onclick="return pm('getKind','')">getKind</button>
<button onclick="return pm('getList','kind,key')">getList</button>
<button onclick="return pm('write','kind')">write</button>
<button onclick="return pm('setAttach','kind,srcId')">setAttach</button>
<button onclick="return pm('delete','id')">delete</button>
<pre id="out"></pre>
</form></body></html>
