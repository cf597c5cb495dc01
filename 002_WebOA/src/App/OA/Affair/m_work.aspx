<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_work" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>事务办理</title><script src="../pm.js"></script></head>
<body><form>
<input name="id" placeholder="id" />
<input name="team" placeholder="team" />
<input name="title" placeholder="title" />
<input name="subject" placeholder="subject" />
<input name="body" placeholder="body" />
<input name="memo" placeholder="memo" />
<input name="recipients" placeholder="recipients" />
<input name="recipientsText" placeholder="recipientsText" />
<input name="index" placeholder="index" />
<input name="node" placeholder="node" />
<input name="nodeText" placeholder="nodeText" />
<input name="result" placeholder="result" />
<input name="opinion" placeholder="opinion" />
<input name="code" placeholder="code" />
<input name="nextNode" placeholder="nextNode" />
<input name="addresser" placeholder="addresser" />
<input name="addresserText" placeholder="addresserText" />
<input name="srcId" placeholder="srcId" />
<input name="fid" placeholder="fid" />
<button onclick="return pm('getEdit','id')">getEdit</button>
<button onclick="return pm('save','id,team,title,subject,body,memo,recipients,recipientsText,index,node,nodeText,result,opinion')">save</button>
<button onclick="return pm('getFlow','code')">getFlow</button>
<button onclick="return pm('getNodes','nextNode,node')">getNodes</button>
<button onclick="return pm('getClerk','nextNode,addresser,addresserText')">getClerk</button>
<button onclick="return pm('getAttach')">getAttach</button>
<button onclick="return pm('setAttach','id,srcId')">setAttach</button>
<button onclick="return pm('delFile','id,fid')">delFile</button>
<pre id="out"></pre>
</form></body></html>
