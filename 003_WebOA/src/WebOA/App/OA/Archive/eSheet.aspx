<%@ Page enablesessionstate="True" Language="C#" AutoEventWireup="true" CodeBehind="eSheet.aspx.cs" Inherits="WebOA.App.OA.Archive.eSheet" %>

<!DOCTYPE html>
<meta charset="utf-8" />
<link type="text/css" href="../../../JS/Css5.css" rel="Stylesheet" />
<link type="text/css" href="../../../JS/customer/vm.toolbar.css" rel="Stylesheet" />
<link type="text/css" href="../../../JS/customer/vm.header.css" rel="Stylesheet" />
<link type="text/css" href="../../../JS/customer/jquery.filepond.css" rel="Stylesheet" />
<link type="text/css" href="../../../JS/customer/sheet.css" rel="Stylesheet" />
<script type="text/javascript" src="../../../JS/common.js" ></script>
<script type="text/javascript" src="../../../JS/forms.js" ></script>
<script type="text/javascript" src="../../../JS/jquery-2.2.1/jquery.min.js"></script>
<script type="text/javascript" src="../../../JS/layer/layer.js"></script>
<!--引入Luckysheet js-->
<script type="text/javascript" src="../../../JS/customer/luckysheet/plugins/js/plugin.js"></script>
<script type="text/javascript" src="../../../JS/customer/luckysheet/luckysheet.umd.js"></script>
<!--引入 fileSaver.js 来实现纯客户端的文件导出功能，导出文件名为 当前sheet 的名字+.xlsx -->
<script type="text/javascript" src="../../../JS/customer/luckysheet/plugins/js/fileSaver.js"></script>
<script type="text/javascript" src="../pm.js"></script>
<script type="text/javascript" src="../../../JS/customer/sheet.js"></script>
<script type="text/javascript" src="../../../JS/customer/jquery.blockUI.js"></script>
<script type="text/javascript" src="../../../JS/customer/vm.toolbar.js"></script>
<script type="text/javascript" src="../../../JS/customer/vm.header.js"></script>
<script type="text/javascript" src="../../../JS/customer/vm.custom.js"></script>
<script type="text/javascript" src="../../../JS/customer/filepond.min.js"></script>
<script type="text/javascript" src="../../../JS/customer/jquery.filepond.js"></script>

<style type="text/css">
#divid01{
    height:30px
}
#btl {
    width:10%;
    height:100%;
    float: left;
    overflow-x: hidden;
    overflow-y: auto;
    background-color: white;   
}

#bar {
    height:100%;
    background-color: #00B0F0 ; 
    width:4px;
    float: left;
}
#pages {
    float: left;
}
#control {
    width:100%;
    float: left;
    background-color: white;
}
#content {
    width:100%;
    float: left;
    background-color: white;
}
#luckysheet{
 margin:0px;
 padding:0px;
 position:absolute;
 width:100%;
 height:100%;
 left: 0px;
 top: 0px;
}

.vm-btn-for-toolbar {
    background-image: url('../../../JS/customer/sheets/styles/images/dropdown.png');
    width: 30px;
    height: 30px;
    position: relative;
    vertical-align: middle;
    border-style: solid;
    border-color: #F0F0F0;
    background-position: 15px 15px, 50%;
    background-repeat: no-repeat;
    background-color: #F0F0F0;
}
</style>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>表单文档库-新建</title>
</head>
<body>
    <form id="form1" runat="server">
        <dl class="dl form_head">
            <dt class="pct60">
                文件名：<asp:TextBox ID="tbxSubject" CssClass="border" Font-Bold="True" ForeColor="Blue" 
                runat="server" Width="85%" ClientIDMode="Static" 
                    Text='<%# Eval("File0Name") %>'></asp:TextBox>
                <asp:LinkButton ID="lbtSaveAs" runat="server" OnClientClick="saveAs();return false;">导出</asp:LinkButton>
            </dt>
            <dd id="edit">
                文件夹：<asp:DropDownList ID="ddlKind" CssClass="border" 
                runat="server" DataSource='<%# WebOA.Lib.MyCode("WebOA_ArchiveKind", "", "RuleManage", User.Identity.Name, 0) %>' DataTextField="Name" DataValueField="Code" 
                    ClientIDMode="Static">
                </asp:DropDownList>
                <asp:Button CausesValidation="true" ID="btnSave" Font-Bold="True" ForeColor="Blue" 
                CommandName="Update" OnClientClick="save();return false;" 
                runat="server" Text="保存" UseSubmitBehavior="False" ClientIDMode="Static" />
            </dd>
        </dl>
	    <div id="sheet-markup" class="clear" style="height:95%;"></div>
        <asp:HiddenField ID="hdfId" runat="server" />
    </form>
</body>
</html>
