<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.News.Adm.m_post" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>发布信息</title><script src="../../pm.js"></script></head>
<body><form>
<input name="id" placeholder="id" />
<input name="kind" placeholder="kind" />
<input name="subject" placeholder="subject" />
<input name="body" placeholder="body" />
<input name="srcId" placeholder="srcId" />
<input name="fid" placeholder="fid" />
<button onclick="return pm('getKind','')">getKind</button>
<button onclick="return pm('getEdit','id')">getEdit</button>
<button onclick="return pm('save','id,kind,subject,body')">save</button>
<button onclick="return pm('setAttach','id,srcId')">setAttach</button>
<button onclick="return pm('delFile','id,fid')">delFile</button>
<pre id="out"></pre>
</form></body></html>
