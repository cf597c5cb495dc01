<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Kit.MailSettings" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>邮箱设置</title></head>
<body><form id="form1" runat="server">
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWeb %>"
 SelectCommand="SELECT Id, Owner, Email, UserName, POP3, POP3_Port, SMTP, SMTP_Port, Timeout FROM system_Service WHERE Owner = @Owner"
 InsertCommand="INSERT INTO system_Service (Owner, Email, UserName, Password, POP3, POP3_Port, SMTP, SMTP_Port, SMTP_Password, Timeout) VALUES (@Owner, @Email, @UserName, @Password, @POP3, @POP3_Port, @SMTP, @SMTP_Port, @SMTP_Password, @Timeout)"
 UpdateCommand="UPDATE system_Service SET Email = @Email, UserName = @UserName, Password = ISNULL(@Password, Password), POP3 = @POP3, POP3_Port = @POP3_Port, SMTP = @SMTP, SMTP_Port = @SMTP_Port, SMTP_Password = ISNULL(@SMTP_Password, SMTP_Password), Timeout = @Timeout WHERE Id = @Id">
<SelectParameters><asp:Parameter Name="Owner" /></SelectParameters>
<InsertParameters><asp:Parameter Name="Password" /><asp:Parameter Name="SMTP_Password" /></InsertParameters>
<UpdateParameters><asp:Parameter Name="Password" /><asp:Parameter Name="SMTP_Password" /></UpdateParameters>
</asp:SqlDataSource>
<asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="Id" DefaultMode="Edit" OnDataBound="FormView1_DataBound"
 OnItemInserting="FormView1_ItemInserting" OnItemInserted="FormView1_ItemInserted" OnItemUpdating="FormView1_ItemUpdating" OnItemUpdated="FormView1_ItemUpdated">
<EditItemTemplate>
邮箱地址<asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' /><br />
用户名<asp:TextBox ID="UserNameTextBox" runat="server" Text='<%# Bind("UserName") %>' /><br />
POP3服务器<asp:TextBox ID="POP3TextBox" runat="server" Text='<%# Bind("POP3") %>' /><br />
POP3端口<asp:TextBox ID="POP3_PortTextBox" runat="server" Text='<%# Bind("POP3_Port") %>' /><br />
SMTP服务器<asp:TextBox ID="SMTPTextBox" runat="server" Text='<%# Bind("SMTP") %>' /><br />
SMTP端口<asp:TextBox ID="SMTP_PortTextBox" runat="server" Text='<%# Bind("SMTP_Port") %>' /><br />
超时(秒)<asp:TextBox ID="TimeoutTextBox" runat="server" Text='<%# Bind("Timeout") %>' /><br />
密码<asp:TextBox ID="tbxPassword" runat="server" TextMode="Password" /><br />
SMTP密码<asp:TextBox ID="tbxSmtpPassword" runat="server" TextMode="Password" /><br />
<asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="保存" />
</EditItemTemplate>
<InsertItemTemplate>
邮箱地址<asp:TextBox ID="EmailTextBox" runat="server" Text='<%# Bind("Email") %>' /><br />
用户名<asp:TextBox ID="UserNameTextBox" runat="server" Text='<%# Bind("UserName") %>' /><br />
POP3服务器<asp:TextBox ID="POP3TextBox" runat="server" Text='<%# Bind("POP3") %>' /><br />
POP3端口<asp:TextBox ID="POP3_PortTextBox" runat="server" Text='<%# Bind("POP3_Port") %>' OnInit="POP3_PortTextBox_Init" /><br />
SMTP服务器<asp:TextBox ID="SMTPTextBox" runat="server" Text='<%# Bind("SMTP") %>' /><br />
SMTP端口<asp:TextBox ID="SMTP_PortTextBox" runat="server" Text='<%# Bind("SMTP_Port") %>' OnInit="SMTP_PortTextBox_Init" /><br />
超时(秒)<asp:TextBox ID="TimeoutTextBox" runat="server" Text='<%# Bind("Timeout") %>' OnInit="TimeoutTextBox_Init" /><br />
密码<asp:TextBox ID="tbxPassword" runat="server" TextMode="Password" /><br />
SMTP密码<asp:TextBox ID="tbxSmtpPassword" runat="server" TextMode="Password" /><br />
<asp:HiddenField ID="hdf_Owner" runat="server" OnInit="hdf_Owner_Init" Value='<%# Bind("Owner") %>' />
<asp:Button ID="InsertButton" runat="server" CommandName="Insert" Text="保存" />
</InsertItemTemplate>
</asp:FormView>
</form></body></html>
