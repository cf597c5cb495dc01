<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserDetail.aspx.cs" Inherits="Web.App.UserDetail" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../Content/web.min.css" />
    <script type="text/javascript" src="../Scripts/my.popup.js"></script>
</head>
<body>
    <form id="form1" runat="server" onsubmit="popup();return true;" style="line-height:250%">
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="UserName,CompanyName" DefaultMode="Insert" ToolTip="查询联系人" OnItemUpdated="FormView1_ItemUpdated" OnDataBound="FormView1_DataBound" OnItemUpdating="FormView1_ItemUpdating">
            <EditItemTemplate>
                <asp:Label ID="lblUserName" runat="server" Text="用户名：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxUserName" runat="server" Width="110px" CssClass="noborder" ReadOnly="true" Text='<%# Bind("UserName") %>'></asp:TextBox>
                <asp:Label ID="lblPassword" runat="server" Text="密&nbsp码：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:LinkButton ID="lbtPassword" runat="server" Text="修改密码" Width="110px" CssClass="noborder" OnClientClick="popup(null,'修改密码','Account.aspx','',0,220,200);return false;"></asp:LinkButton>
                <br />
                <asp:Label ID="lblTrueName" runat="server" Text="姓&nbsp名：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxTrueName" runat="server" Width="110px" CssClass="noborder" ReadOnly="true" Text='<%# Bind("TrueName") %>'></asp:TextBox>
                <asp:Label ID="lblNickName" runat="server" Text="昵&nbsp称：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxNickName" runat="server" Width="110px" CssClass="underline" Text='<%# Bind("NickName") %>'></asp:TextBox>                
                <br />
                <asp:Label ID="lblKind" runat="server" Text="部&nbsp门：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxKind" runat="server" Width="110px" CssClass="noborder" ReadOnly="true" Text='<%# Bind("Name") %>'></asp:TextBox>
                <asp:Label ID="lblStation" runat="server" Text="职&nbsp位：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxStation" runat="server" Width="110px" CssClass="underline" Text='<%# Bind("Station") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblSex" runat="server" Text="性&nbsp别：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:DropDownList ID="ddlSex" runat="server" Width="110px" CssClass="underline" SelectedValue='<%# Bind("Sex") %>'>
                    <asp:ListItem></asp:ListItem>
                    <asp:ListItem>男性</asp:ListItem>
                    <asp:ListItem Value="女性">女性</asp:ListItem>
                </asp:DropDownList>
                <asp:Label ID="lblBirthDay" runat="server" Text="生&nbsp日：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxBirthDay" runat="server" Width="110px" CssClass="underline" Text='<%# Bind("BirthDay", "{0:yyyy-MM-dd}") %>'></asp:TextBox>                
                <br />                 
                <asp:Label ID="lblTelephone" runat="server" Text="电&nbsp话：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxTelephone" runat="server" Width="110px" CssClass="underline" Text='<%# Bind("Telephone") %>'></asp:TextBox>
                <asp:Label ID="lblMobilephone" runat="server" Text="手&nbsp机：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxMobilephone" runat="server" Width="110px" CssClass="underline" Text='<%# Bind("Mobilephone") %>'></asp:TextBox>                
                <br />
                <asp:Label ID="lblAddress" runat="server" Text="地&nbsp址：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxAddress" runat="server" Width="310px" CssClass="underline" Text='<%# Bind("Address") %>'></asp:TextBox>
                <br />                
                <asp:Label ID="lblPrivateEmail" runat="server" Text="邮&nbsp箱：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxPrivateEmail" runat="server" Width="240px" CssClass="underline" Text='<%# Bind("PrivateEmail") %>'></asp:TextBox>
                &nbsp;<asp:LinkButton ID="lbtEmailSet" runat="server" CssClass="noborder" OnClientClick="popup(null,'邮箱设置','MailSettings.aspx','',0,600,440);return false;" Text="邮箱设置" Width="110px"></asp:LinkButton>
                <br /> 
                <asp:Label ID="lblWebsite" runat="server" Text="主&nbsp页：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxWebsite" runat="server" Width="310px" CssClass="underline" Text='<%# Bind("Website") %>'></asp:TextBox>
                <br /> 
                <asp:Label ID="lblSignature" runat="server" Text="签&nbsp;名：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxSignature" runat="server" Width="310px" CssClass="underline" Text='<%# Bind("Signature") %>'></asp:TextBox>
                <br /> 
                <asp:Label ID="lblIntroduction" runat="server" Text="简&nbsp介：" Width="70px" CssClass="alignright"></asp:Label>
                <asp:TextBox ID="tbxIntroduction" runat="server" Width="510px" CssClass="border" TextMode="MultiLine" Rows="10" Text='<%# Bind("Introduction") %>'></asp:TextBox>
                <br />
                <div>
                    <div>
                        <asp:Image ID="Image1" runat="server" Height="200px" ImageUrl="Img.ashx?ssn=system_UserDetail_Image" Width="200px" Visible='<%# Eval("ImageType").ToString()==""?false:true %>' />
                    </div>
                    <div>
                        <asp:FileUpload ID="fupImage" runat="server" ToolTip="请选择gif、jpg、png、bmp格式200X200象素的图片文件" Width="150px" />
                        <asp:CheckBox ID="cbxImageEmpty" runat="server" Text="清除" ForeColor="Red" />
                    </div>
                </div>
                <div style="text-align: center; width: 600px;"><asp:Button ID="btnSave" runat="server" CommandName="Update" Text=" 保 存 " />                    
            </EditItemTemplate>
            <ItemTemplate>
                <asp:Label ID="lblTrueName" runat="server" CssClass="alignright" Text="姓&nbsp;名：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxTrueName" runat="server" CssClass="noborder" ReadOnly="true" Width="110px" Text='<%# Bind("TrueName") %>'></asp:TextBox>
                <asp:Label ID="lblNickName" runat="server" CssClass="alignright" Text="昵&nbsp;称：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxNickName" runat="server" CssClass="noborder" Width="110px" ReadOnly="true" Text='<%# Bind("NickName") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblKind" runat="server" CssClass="alignright" Text="部&nbsp;门：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxKind" runat="server" CssClass="noborder" ReadOnly="true" Width="110px" Text='<%# Bind("Name") %>'></asp:TextBox>
                <asp:Label ID="lblStation" runat="server" CssClass="alignright" Text="职&nbsp;位：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxStation" runat="server" CssClass="noborder" Width="110px" ReadOnly="true" Text='<%# Bind("Station") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblSex" runat="server" CssClass="alignright" Text="性&nbsp;别：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxSex" runat="server" CssClass="noborder" ReadOnly="true" Width="110px" Text='<%# Bind("Sex") %>'></asp:TextBox>
                <asp:Label ID="lblBirthDay" runat="server" CssClass="alignright" Text="生&nbsp;日：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxBirthDay" runat="server" CssClass="noborder" Width="110px" ReadOnly="true" Text='<%# Bind("BirthDay", "{0:yyyy-MM-dd}") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblTelephone" runat="server" CssClass="alignright" Text="电&nbsp;话：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxTelephone" runat="server" CssClass="noborder" Width="110px" ReadOnly="true" Text='<%# Bind("Telephone") %>'></asp:TextBox>
                <asp:Label ID="lblMobilephone" runat="server" CssClass="alignright" Text="手&nbsp;机：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxMobilephone" runat="server" CssClass="noborder" Width="110px" ReadOnly="true" Text='<%# Bind("Mobilephone") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblAddress" runat="server" CssClass="alignright" Text="地&nbsp;址：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxAddress" runat="server" CssClass="noborder" Width="310px" ReadOnly="true" Text='<%# Bind("Address") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblPrivateEmail" runat="server" CssClass="alignright" Text="邮&nbsp;箱：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxPrivateEmail" runat="server" CssClass="noborder" Width="310px" ReadOnly="true" Text='<%# Bind("PrivateEmail") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblWebsite" runat="server" CssClass="alignright" Text="主&nbsp;页：" Width="70px"></asp:Label>
                <asp:HyperLink ID="hlkWebsite" runat="server" Width="310px" Target="_blank" Font-Names="Arial" Text='<%# Bind("Website") %>' NavigateUrl='<%# Eval("Website").ToString().StartsWith("http://") ? Eval("Website") : "http://" + Eval("Website") %>'></asp:HyperLink>
                <br />
                <asp:Label ID="lblSignature" runat="server" CssClass="alignright" Text="签&nbsp;名：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxSignature" runat="server" CssClass="noborder" Width="310px" ReadOnly="true" Text='<%# Bind("Signature") %>'></asp:TextBox>
                <br />
                <asp:Label ID="lblIntroduction" runat="server" CssClass="alignright" Text="简&nbsp;介：" Width="70px"></asp:Label>
                <asp:TextBox ID="tbxIntroduction" runat="server" CssClass="border" Rows="10" TextMode="MultiLine" Width="510px" ReadOnly="true" Text='<%# Bind("Introduction") %>'></asp:TextBox>
                <br />
                <div>
                    <div>
                        <asp:Image ID="Image1" runat="server" Height="200px" ImageUrl="Img.ashx" Width="200px" Visible='<%# Eval("ImageType").ToString()==""?false:true %>' />
                    </div>
                </div>
            </ItemTemplate>
        </asp:FormView>
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnableScriptGlobalization="true"></asp:ScriptManager>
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
    </form>
</body>
</html>
