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
<label>便笺1<br /><textarea id="note0" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note0")) %></textarea></label><br />
<label>便笺2<br /><textarea id="note1" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note1")) %></textarea></label><br />
<label>便笺3<br /><textarea id="note2" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note2")) %></textarea></label><br />
<label>便笺4<br /><textarea id="note3" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note3")) %></textarea></label><br />
<label>便笺5<br /><textarea id="note4" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note4")) %></textarea></label><br />
<label>便笺6<br /><textarea id="note5" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note5")) %></textarea></label><br />
<label>便笺7<br /><textarea id="note6" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note6")) %></textarea></label><br />
<label>便笺8<br /><textarea id="note7" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note7")) %></textarea></label><br />
<label>便笺9<br /><textarea id="note8" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note8")) %></textarea></label><br />
<label>便笺10<br /><textarea id="note9" rows="4" cols="60"><%# Server.HtmlEncode("" + Eval("Note9")) %></textarea></label><br />
</ItemTemplate></asp:FormView>
<button type="button" onclick="saveNotes()">保存</button>
<script>
// 保存 writes the ten notes through the page's setNote.
function saveNotes() {
    var a = {};
    for (var i = 0; i < 10; i++) a['Note' + i] = document.getElementById('note' + i).value;
    pm('setNote', a, function (ok) { alert(ok ? '便笺保存成功！' : '便笺保存失败！'); });
    return false;
}
</script>
</form></body></html>
