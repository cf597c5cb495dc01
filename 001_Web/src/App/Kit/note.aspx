<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.Note" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>备忘录</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdfUser" runat="server" OnInit="hdfUser_Init" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
 SelectCommand="SELECT Note0,Note1,Note2,Note3,Note4,Note5,Note6,Note7,Note8,Note9 FROM system_UserDetail WHERE UserName = @UserName">
<SelectParameters><asp:ControlParameter Name="UserName" ControlID="hdfUser" PropertyName="Value" /></SelectParameters>
</asp:SqlDataSource>
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1"><ItemTemplate>
<textarea name="Note0"><%# Server.HtmlEncode("" + Eval("Note0")) %></textarea>
<textarea name="Note1"><%# Server.HtmlEncode("" + Eval("Note1")) %></textarea>
<textarea name="Note2"><%# Server.HtmlEncode("" + Eval("Note2")) %></textarea>
<textarea name="Note3"><%# Server.HtmlEncode("" + Eval("Note3")) %></textarea>
<textarea name="Note4"><%# Server.HtmlEncode("" + Eval("Note4")) %></textarea>
<textarea name="Note5"><%# Server.HtmlEncode("" + Eval("Note5")) %></textarea>
<textarea name="Note6"><%# Server.HtmlEncode("" + Eval("Note6")) %></textarea>
<textarea name="Note7"><%# Server.HtmlEncode("" + Eval("Note7")) %></textarea>
<textarea name="Note8"><%# Server.HtmlEncode("" + Eval("Note8")) %></textarea>
<textarea name="Note9"><%# Server.HtmlEncode("" + Eval("Note9")) %></textarea>
</ItemTemplate></asp:FormView>
<button onclick="return pm('setNote','Note0,Note1,Note2,Note3,Note4,Note5,Note6,Note7,Note8,Note9')">setNote</button>
<input name="json" placeholder="json" /><button onclick="return pm('getData')">getData</button><button onclick="return pm('setData','json')">setData</button>
<pre id="out"></pre>
</form></body></html>
