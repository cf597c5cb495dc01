<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.m_post" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>新建事务</title><script src="../pm.js"></script></head>
<body><form>
<input name="id" placeholder="id" />
<input name="kind" placeholder="kind" />
<input name="nodeText" placeholder="nodeText" />
<input name="team" placeholder="team" />
<input name="title" placeholder="title" />
<input name="subject" placeholder="subject" />
<input name="body" placeholder="body" />
<input name="memo" placeholder="memo" />
<input name="recipients" placeholder="recipients" />
<input name="recipientsText" placeholder="recipientsText" />
<input name="orderNo" placeholder="orderNo" />
<input name="code" placeholder="code" />
<input name="nextNode" placeholder="nextNode" />
<input name="srcId" placeholder="srcId" />
<input name="fid" placeholder="fid" />
<button onclick="return pm('save','id,kind,nodeText,team,title,subject,body,memo,recipients,recipientsText,orderNo')">save</button>
<button onclick="return pm('getFlows')">getFlows</button>
<button onclick="return pm('getFlow','code')">getFlow</button>
<button onclick="return pm('getNodes','code,nextNode')">getNodes</button>
<button onclick="return pm('getClerk','nextNode')">getClerk</button>
<button onclick="return pm('getAttach')">getAttach</button>
<button onclick="return pm('setAttach','id,srcId')">setAttach</button>
<button onclick="return pm('delFile','id,fid')">delFile</button>
<pre id="out"></pre>
</form></body></html>
