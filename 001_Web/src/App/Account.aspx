<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.Account" %>
<!DOCTYPE html>
<html><head runat="server"><meta charset="utf-8" /><title>修改密码</title></head>
<body><form id="form1" runat="server">
<asp:ChangePassword ID="ChangePassword1" runat="server" OnChangedPassword="ChangePassword1_ChangedPassword" ChangePasswordTitleText="修改密码" PasswordLabelText="原密码：" NewPasswordLabelText="新密码：" ConfirmNewPasswordLabelText="确认新密码："
 ChangePasswordButtonText="修改密码" CancelButtonText="取消" ContinueButtonText="继续" SuccessTitleText="修改成功" SuccessText="您的密码已修改！"
 PasswordRequiredErrorMessage="请填写原密码。" NewPasswordRequiredErrorMessage="请填写新密码。" ConfirmPasswordRequiredErrorMessage="请确认新密码。" ConfirmPasswordCompareErrorMessage="两次输入的新密码不一致。" />
</form></body></html>
