<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Affair.Work" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>事务办理</title><script src="../pm.js"></script></head>
<body><form>
<input name="code" placeholder="code" />
<input name="node" placeholder="node" />
<input name="nextNode" placeholder="nextNode" />
<input name="addresser" placeholder="addresser" />
<input name="name" placeholder="name" />
<input name="id" placeholder="id" />
<input name="index" placeholder="index" />
<input name="nodeText" placeholder="nodeText" />
<input name="team" placeholder="team" />
<input name="title" placeholder="title" />
<input name="subject" placeholder="subject" />
<input name="url" placeholder="url" />
<input name="memo" placeholder="memo" />
<input name="result" placeholder="result" />
<input name="opinion" placeholder="opinion" />
<input name="recipients" placeholder="recipients" />
<input name="recipientsText" placeholder="recipientsText" />
<input name="addresserText" placeholder="addresserText" />
<input name="remind" placeholder="remind" />
<input name="verify" placeholder="verify" />
<input name="srcId" placeholder="srcId" />
<input name="srcFid" placeholder="srcFid" />
<input name="fid" placeholder="fid" />
<button onclick="return pm('getFlow','code')">getFlow</button>
<button onclick="return pm('getNode','node,nextNode')">getNode</button>
<button onclick="return pm('getBack','node')">getBack</button>
<button onclick="return pm('getNodes','node')">getNodes</button>
<button onclick="return pm('getClerk','nextNode,addresser')">getClerk</button>
<button onclick="return pm('getRemind','nextNode')">getRemind</button>
<button onclick="return pm('getUser','name')">getUser</button>
<button onclick="return pm('getData','id')">getData</button>
<button onclick="return pm('getRecipients','id')">getRecipients</button>
<button onclick="return pm('setData','id,index,node,nodeText,team,title,subject,url,memo,result,opinion,recipients,recipientsText,addresserText,remind,verify')">setData</button>
<button onclick="return pm('setAttach','id,srcId,srcFid,node')">setAttach</button>
<button onclick="return pm('delFile','id,fid')">delFile</button>
<input type="file" id="up" multiple /><button onclick="return up('Upload.ashx','id,node')">Upload</button>
<pre id="out"></pre>
</form></body></html>
