<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.AddressPost" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>联系人</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:HiddenField ID="hdfUserId" runat="server" OnInit="hdfUserId_Init" />
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserId" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated">
<EditItemTemplate>
姓名<asp:TextBox ID="tbxTrueName" runat="server" Text='<%# Bind("TrueName") %>' OnInit="tbxTrueName_Init" required="required" list="names" /><br />
昵称<asp:TextBox ID="tbxNickName" runat="server" Text='<%# Bind("NickName") %>' /><br />
职位<asp:TextBox ID="tbxStation" runat="server" Text='<%# Bind("Station") %>' /><br />
证件号<asp:TextBox ID="tbxIdCard" runat="server" Text='<%# Bind("IdCard") %>' /><br />
生日<asp:TextBox ID="tbxBirthDay" runat="server" Text='<%# Bind("BirthDay", "{0:d}") %>' /><br />
联系日期<asp:TextBox ID="tbxContactDate" runat="server" Text='<%# Bind("ContactDate", "{0:d}") %>' OnInit="Today_Init" /><br />
手机<asp:TextBox ID="tbxMobilePhone" runat="server" Text='<%# Bind("MobilePhone") %>' /><br />
电话<asp:TextBox ID="tbxTelePhone" runat="server" Text='<%# Bind("TelePhone") %>' /><br />
单位<asp:TextBox ID="tbxCompanyName" runat="server" Text='<%# Bind("CompanyName") %>' OnInit="tbxCompanyName_Init" /><br />
IM<asp:TextBox ID="tbxIM" runat="server" Text='<%# Bind("IM") %>' /><br />
地址<asp:TextBox ID="tbxAddress" runat="server" Text='<%# Bind("Address") %>' OnInit="tbxAddress_Init" /><br />
邮编<asp:TextBox ID="tbxPostcode" runat="server" Text='<%# Bind("Postcode") %>' /><br />
主页<asp:TextBox ID="tbxWebsite" runat="server" Text='<%# Bind("Website") %>' /><br />
邮箱<asp:TextBox ID="tbxPrivateEmail" runat="server" Text='<%# Bind("PrivateEmail") %>' /><br />
分类<asp:DropDownList ID="ddlKind" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressKind", "") %>' DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddlKind_Init" /><br />
分组<asp:DropDownList ID="ddlTeam" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressTeam", "") %>' DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Team") %>' OnInit="ddlTeam_Init" /><br />
管理权限<asp:TextBox ID="tbxRuleWriteText" runat="server" Text='<%# Bind("RuleWriteText") %>' OnInit="tbxRuleWriteText_Init" /><asp:HiddenField ID="hdfRuleWrite" runat="server" Value='<%# Bind("RuleWrite") %>' OnInit="hdfRuleWrite_Init" /><button type="button" onclick="pick('选择管理权限', 'hdfRuleWrite', 'tbxRuleWriteText')">选择</button><br />
浏览权限<asp:TextBox ID="tbxRuleReadText" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="tbxRuleReadText_Init" /><asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' OnInit="hdfRuleRead_Init" /><button type="button" onclick="pick('选择浏览权限', 'hdfRuleRead', 'tbxRuleReadText')">选择</button><br />
简介<asp:TextBox ID="tbxIntroduction" runat="server" TextMode="MultiLine" Text='<%# Bind("Introduction") %>' /><br />
<asp:Button ID="btnSave" runat="server" CommandName="Update" Text="保存" />
</EditItemTemplate>
<InsertItemTemplate>
姓名<asp:TextBox ID="tbxTrueName" runat="server" Text='<%# Bind("TrueName") %>' OnInit="tbxTrueName_Init" required="required" list="names" /><br />
昵称<asp:TextBox ID="tbxNickName" runat="server" Text='<%# Bind("NickName") %>' /><br />
职位<asp:TextBox ID="tbxStation" runat="server" Text='<%# Bind("Station") %>' /><br />
证件号<asp:TextBox ID="tbxIdCard" runat="server" Text='<%# Bind("IdCard") %>' /><br />
生日<asp:TextBox ID="tbxBirthDay" runat="server" Text='<%# Bind("BirthDay", "{0:d}") %>' /><br />
联系日期<asp:TextBox ID="tbxContactDate" runat="server" Text='<%# Bind("ContactDate", "{0:d}") %>' OnInit="Today_Init" /><br />
手机<asp:TextBox ID="tbxMobilePhone" runat="server" Text='<%# Bind("MobilePhone") %>' /><br />
电话<asp:TextBox ID="tbxTelePhone" runat="server" Text='<%# Bind("TelePhone") %>' /><br />
单位<asp:TextBox ID="tbxCompanyName" runat="server" Text='<%# Bind("CompanyName") %>' OnInit="tbxCompanyName_Init" /><br />
IM<asp:TextBox ID="tbxIM" runat="server" Text='<%# Bind("IM") %>' /><br />
地址<asp:TextBox ID="tbxAddress" runat="server" Text='<%# Bind("Address") %>' OnInit="tbxAddress_Init" /><br />
邮编<asp:TextBox ID="tbxPostcode" runat="server" Text='<%# Bind("Postcode") %>' /><br />
主页<asp:TextBox ID="tbxWebsite" runat="server" Text='<%# Bind("Website") %>' /><br />
邮箱<asp:TextBox ID="tbxPrivateEmail" runat="server" Text='<%# Bind("PrivateEmail") %>' /><br />
分类<asp:DropDownList ID="ddlKind" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressKind", "") %>' DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Kind") %>' OnInit="ddlKind_Init" /><br />
分组<asp:DropDownList ID="ddlTeam" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressTeam", "") %>' DataTextField="Name" DataValueField="Code" SelectedValue='<%# Bind("Team") %>' OnInit="ddlTeam_Init" /><br />
管理权限<asp:TextBox ID="tbxRuleWriteText" runat="server" Text='<%# Bind("RuleWriteText") %>' OnInit="tbxRuleWriteText_Init" /><asp:HiddenField ID="hdfRuleWrite" runat="server" Value='<%# Bind("RuleWrite") %>' OnInit="hdfRuleWrite_Init" /><button type="button" onclick="pick('选择管理权限', 'hdfRuleWrite', 'tbxRuleWriteText')">选择</button><br />
浏览权限<asp:TextBox ID="tbxRuleReadText" runat="server" Text='<%# Bind("RuleReadText") %>' OnInit="tbxRuleReadText_Init" /><asp:HiddenField ID="hdfRuleRead" runat="server" Value='<%# Bind("RuleRead") %>' OnInit="hdfRuleRead_Init" /><button type="button" onclick="pick('选择浏览权限', 'hdfRuleRead', 'tbxRuleReadText')">选择</button><br />
简介<asp:TextBox ID="tbxIntroduction" runat="server" TextMode="MultiLine" Text='<%# Bind("Introduction") %>' /><br />
<asp:Button ID="btnSave" runat="server" CommandName="Insert" Text="保存" />
</InsertItemTemplate>
<ItemTemplate>
姓名：<%# Server.HtmlEncode("" + Eval("TrueName")) %><br />
昵称：<%# Server.HtmlEncode("" + Eval("NickName")) %><br />
职位：<%# Server.HtmlEncode("" + Eval("Station")) %><br />
证件号：<%# Server.HtmlEncode("" + Eval("IdCard")) %><br />
生日：<%# Server.HtmlEncode("" + Eval("BirthDay")) %><br />
联系日期：<%# Server.HtmlEncode("" + Eval("ContactDate")) %><br />
手机：<%# Server.HtmlEncode("" + Eval("MobilePhone")) %><br />
电话：<%# Server.HtmlEncode("" + Eval("TelePhone")) %><br />
单位：<%# Server.HtmlEncode("" + Eval("CompanyName")) %><br />
IM：<%# Server.HtmlEncode("" + Eval("IM")) %><br />
地址：<%# Server.HtmlEncode("" + Eval("Address")) %><br />
邮编：<%# Server.HtmlEncode("" + Eval("Postcode")) %><br />
主页：<%# Server.HtmlEncode("" + Eval("Website")) %><br />
邮箱：<%# Server.HtmlEncode("" + Eval("PrivateEmail")) %><br />
</ItemTemplate>
</asp:FormView>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>" OnInserted="SqlDataSource1_Inserted" OldValuesParameterFormatString="original_{0}"
 SelectCommand="SELECT UserId, TrueName, NickName, Station, IdCard, BirthDay, ContactDate, MobilePhone, TelePhone, CompanyName, IM, Address, Postcode, Website, PrivateEmail, Kind, Team, RuleWrite, RuleWriteText, RuleRead, RuleReadText, Introduction FROM system_Address WHERE UserId = @UserId"
 InsertCommand="INSERT INTO system_Address (TrueName, NickName, Station, IdCard, BirthDay, ContactDate, MobilePhone, TelePhone, CompanyName, IM, Address, Postcode, Website, PrivateEmail, Kind, Team, RuleWrite, RuleWriteText, RuleRead, RuleReadText, Introduction) VALUES (@TrueName, @NickName, @Station, @IdCard, @BirthDay, @ContactDate, @MobilePhone, @TelePhone, @CompanyName, @IM, @Address, @Postcode, @Website, @PrivateEmail, @Kind, @Team, @RuleWrite, @RuleWriteText, @RuleRead, @RuleReadText, @Introduction)"
 UpdateCommand="UPDATE system_Address SET TrueName = @TrueName, NickName = @NickName, Station = @Station, IdCard = @IdCard, BirthDay = @BirthDay, ContactDate = @ContactDate, MobilePhone = @MobilePhone, TelePhone = @TelePhone, CompanyName = @CompanyName, IM = @IM, Address = @Address, Postcode = @Postcode, Website = @Website, PrivateEmail = @PrivateEmail, Kind = @Kind, Team = @Team, RuleWrite = @RuleWrite, RuleWriteText = @RuleWriteText, RuleRead = @RuleRead, RuleReadText = @RuleReadText, Introduction = @Introduction WHERE UserId = @original_UserId">
<SelectParameters><asp:QueryStringParameter Name="UserId" QueryStringField="id" /></SelectParameters>
<InsertParameters><asp:Parameter Name="TrueName" /><asp:Parameter Name="NickName" /><asp:Parameter Name="Station" /><asp:Parameter Name="IdCard" /><asp:Parameter Name="BirthDay" /><asp:Parameter Name="ContactDate" /><asp:Parameter Name="MobilePhone" /><asp:Parameter Name="TelePhone" /><asp:Parameter Name="CompanyName" /><asp:Parameter Name="IM" /><asp:Parameter Name="Address" /><asp:Parameter Name="Postcode" /><asp:Parameter Name="Website" /><asp:Parameter Name="PrivateEmail" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="Introduction" /></InsertParameters>
<UpdateParameters><asp:Parameter Name="TrueName" /><asp:Parameter Name="NickName" /><asp:Parameter Name="Station" /><asp:Parameter Name="IdCard" /><asp:Parameter Name="BirthDay" /><asp:Parameter Name="ContactDate" /><asp:Parameter Name="MobilePhone" /><asp:Parameter Name="TelePhone" /><asp:Parameter Name="CompanyName" /><asp:Parameter Name="IM" /><asp:Parameter Name="Address" /><asp:Parameter Name="Postcode" /><asp:Parameter Name="Website" /><asp:Parameter Name="PrivateEmail" /><asp:Parameter Name="Kind" /><asp:Parameter Name="Team" /><asp:Parameter Name="RuleWrite" /><asp:Parameter Name="RuleWriteText" /><asp:Parameter Name="RuleRead" /><asp:Parameter Name="RuleReadText" /><asp:Parameter Name="Introduction" /><asp:Parameter Name="original_UserId" /></UpdateParameters>
</asp:SqlDataSource>
<datalist id="names"></datalist>
<script>
// 管理权限/浏览权限: users picked with Common/SelectUser.aspx in the shell's dialog, handed back into the hidden value and its text.
function pick(title, value, text) {
    var v = document.querySelector('[name$="' + value + '"]'), t = document.querySelector('[name$="' + text + '"]');
    parent.popup(window, title, '../Common/SelectUser.aspx?val=' + encodeURIComponent(v.value), [v.id, t.id]);
}
// 姓名: names of my contacts offered as I type (getItem); a name already in the contacts is told at once (Check).
Array.prototype.forEach.call(document.querySelectorAll('input[name$="tbxTrueName"]'), function (t) {
    t.oninput = function () {
        pm('getItem', { query: t.value, limit: 10 }, function (a) {
            document.getElementById('names').innerHTML = (a || []).map(function (n) { return '<option value="' + String(n).replace(/&/g, '&amp;').replace(/"/g, '&quot;') + '">'; }).join('');
        });
    };
    t.onchange = function () {
        if (t.value && t.value != t.defaultValue) pm('Check', { field: 'TrueName', value: t.value }, function (d) { if (d) alert('联系人“' + d + '”已存在！'); });
    };
});
</script>
</form></body></html>
