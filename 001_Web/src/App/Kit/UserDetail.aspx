<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.UserDetail" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>个人资料</title><script src="../OA/pm.js"></script></head>
<body><form id="form1" runat="server">
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserName" OnDataBound="FormView1_DataBound" OnItemUpdating="FormView1_ItemUpdating" OnItemUpdated="FormView1_ItemUpdated">
<EditItemTemplate>
用户名：<%# Server.HtmlEncode("" + Eval("UserName")) %> 部门：<%# Server.HtmlEncode("" + Eval("Name")) %><br />
姓名<asp:TextBox ID="tbxTrueName" runat="server" Text='<%# Bind("TrueName") %>' /><br />
昵称<asp:TextBox ID="tbxNickName" runat="server" Text='<%# Bind("NickName") %>' /><br />
职位<asp:TextBox ID="tbxStation" runat="server" Text='<%# Bind("Station") %>' /><br />
性别<asp:TextBox ID="tbxSex" runat="server" Text='<%# Bind("Sex") %>' /><br />
生日<asp:TextBox ID="tbxBirthDay" runat="server" Text='<%# Bind("BirthDay", "{0:yyyy-MM-dd}") %>' /><br />
电话<asp:TextBox ID="tbxTelePhone" runat="server" Text='<%# Bind("TelePhone") %>' /><br />
手机<asp:TextBox ID="tbxMobilePhone" runat="server" Text='<%# Bind("MobilePhone") %>' /><br />
地址<asp:TextBox ID="tbxAddress" runat="server" Text='<%# Bind("Address") %>' /><br />
邮箱<asp:TextBox ID="tbxPrivateEmail" runat="server" Text='<%# Bind("PrivateEmail") %>' /><br />
主页<asp:TextBox ID="tbxWebsite" runat="server" Text='<%# Bind("Website") %>' /><br />
签名<asp:TextBox ID="tbxSignature" runat="server" Text='<%# Bind("Signature") %>' /><br />
简介<asp:TextBox ID="tbxIntroduction" runat="server" Text='<%# Bind("Introduction") %>' /><br />
照片<asp:Image ID="Image1" runat="server" ImageUrl='<%# "UserImg.ashx?user=" + Server.UrlEncode("" + Eval("UserName")) + "&t=" + DateTime.Now.Ticks %>' Visible='<%# Eval("ImageType").ToString() != "" %>' />
<asp:FileUpload ID="fupImage" runat="server" accept="image/*" /><asp:CheckBox ID="cbxImageEmpty" runat="server" Text="清除照片" /><br />
<asp:Button ID="btnSave" runat="server" CommandName="Update" Text="保存" />
</EditItemTemplate>
<ItemTemplate>
部门：<%# Server.HtmlEncode("" + Eval("Name")) %><br />
姓名<asp:TextBox ID="tbxTrueName" runat="server" ReadOnly="true" Text='<%# Bind("TrueName") %>' /><br />
昵称<asp:TextBox ID="tbxNickName" runat="server" ReadOnly="true" Text='<%# Bind("NickName") %>' /><br />
职位<asp:TextBox ID="tbxStation" runat="server" ReadOnly="true" Text='<%# Bind("Station") %>' /><br />
性别<asp:TextBox ID="tbxSex" runat="server" ReadOnly="true" Text='<%# Bind("Sex") %>' /><br />
生日<asp:TextBox ID="tbxBirthDay" runat="server" ReadOnly="true" Text='<%# Bind("BirthDay", "{0:yyyy-MM-dd}") %>' /><br />
电话<asp:TextBox ID="tbxTelePhone" runat="server" ReadOnly="true" Text='<%# Bind("TelePhone") %>' /><br />
手机<asp:TextBox ID="tbxMobilePhone" runat="server" ReadOnly="true" Text='<%# Bind("MobilePhone") %>' /><br />
地址<asp:TextBox ID="tbxAddress" runat="server" ReadOnly="true" Text='<%# Bind("Address") %>' /><br />
邮箱<asp:TextBox ID="tbxPrivateEmail" runat="server" ReadOnly="true" Text='<%# Bind("PrivateEmail") %>' /><br />
主页<asp:TextBox ID="tbxWebsite" runat="server" ReadOnly="true" Text='<%# Bind("Website") %>' /><br />
签名<asp:TextBox ID="tbxSignature" runat="server" ReadOnly="true" Text='<%# Bind("Signature") %>' /><br />
简介<asp:TextBox ID="tbxIntroduction" runat="server" ReadOnly="true" Text='<%# Bind("Introduction") %>' /><br />
<asp:Image ID="Image1" runat="server" ImageUrl='<%# "UserImg.ashx?user=" + Eval("UserName") %>' Visible='<%# Eval("ImageType").ToString() != "" %>' />
</ItemTemplate>
</asp:FormView>
<asp:SqlDataSource ID="SqlDataSource1" runat="server"
SelectCommand="SELECT system_UserDetail.UserName, system_UserDetail.Kind, system_UserDetail.NickName, system_UserDetail.TrueName, system_UserDetail.Station, system_UserDetail.Sex, system_UserDetail.BirthDay, system_UserDetail.Address, system_UserDetail.Postcode, system_UserDetail.Website, system_UserDetail.PrivateEmail, system_UserDetail.TelePhone, system_UserDetail.MobilePhone, system_UserDetail.Signature, system_UserDetail.CompanyName, system_UserDetail.Introduction, system_UserDetail.Image, system_UserDetail.ImageType, system_UserKind.Name FROM system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code WHERE (system_UserDetail.UserName = @UserName)"
UpdateCommand="UPDATE system_UserDetail SET TrueName = @TrueName,NickName = @NickName, Sex = @Sex,Birthday = @Birthday,Station = @Station,TelePhone = @TelePhone, MobilePhone = @MobilePhone,Address = @Address, PrivateEmail = @PrivateEmail, Website = @Website, Signature = @Signature, Introduction = @Introduction,  Image = CASE WHEN @ImageType='NULL' THEN NULL ELSE ISNULL(@Image,Image) END, ImageType = CASE WHEN @ImageType='NULL' THEN NULL ELSE ISNULL(@ImageType,ImageType) END WHERE [UserName] = @original_UserName"
OldValuesParameterFormatString="original_{0}"
ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
OnUpdating="SqlDataSource1_ImageData">
<SelectParameters>
<asp:QueryStringParameter Name="UserName" QueryStringField="user" />
</SelectParameters>
<UpdateParameters>
<asp:Parameter Name="TrueName" />
<asp:Parameter Name="NickName" />
<asp:Parameter Name="Sex" />
<asp:Parameter Name="Birthday" />
<asp:Parameter Name="Station" />
<asp:Parameter Name="TelePhone" />
<asp:Parameter Name="MobilePhone" />
<asp:Parameter Name="Address" />
<asp:Parameter Name="PrivateEmail" />
<asp:Parameter Name="Website" />
<asp:Parameter Name="Signature" />
<asp:Parameter Name="Introduction" />
<asp:Parameter Name="ImageType" />
<asp:Parameter Name="original_UserName" />
</UpdateParameters>
</asp:SqlDataSource>
<fieldset><legend>修改密码</legend>
原密码<input type="password" id="pwdOld" autocomplete="current-password" /><br />
新密码<input type="password" id="pwdNew" autocomplete="new-password" /><br />
确认新密码<input type="password" id="pwdAgain" autocomplete="new-password" /><br />
<button type="button" onclick="setPassword()">修改密码</button>
</fieldset>
<script>
// 修改密码 through the page's setPassword; the answer's message is alerted.
function setPassword() {
    var o = document.getElementById('pwdOld'), n = document.getElementById('pwdNew'), a = document.getElementById('pwdAgain');
    if (!o.value || !n.value) { alert('请输入原密码和新密码！'); return; }
    if (n.value != a.value) { alert('两次输入的新密码不一致！'); return; }
    pm('setPassword', { oldPassword: o.value, newPassword: n.value }, function (r) {
        alert(r.error || r.data);
        if (!r.error) o.value = n.value = a.value = '';
    });
}
</script>
</form></body></html>
