<%@ WebHandler Language="C#" Class="WebOA.App.OA.Report.File" %>
