<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.m_Task" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>任务</title><script src="OA/pm.js"></script></head>
<body><form>
<input name="date1" placeholder="date1" /><input name="date2" placeholder="date2" /><input name="finish" value="OrderId <> '已完成'" />
<input name="Id" placeholder="Id" /><input name="Name" placeholder="Name" /><input name="Date" placeholder="Date" /><input name="Cycle" value="0" /><input name="ContactName" placeholder="ContactName" /><input name="ContactId" placeholder="ContactId" /><input name="Description" placeholder="Description" /><input name="Finish" value="未开始" /><input name="key" placeholder="key" />
<button onclick="return pm('GetTask','date1,date2,finish')">GetTask</button><button onclick="return pm('setTask','Id,Name,Date,Cycle,ContactName,ContactId,Description,Finish')">setTask</button><button onclick="return pm('GetContact','key')">GetContact</button>
<pre id="out"></pre>
</form></body></html>
