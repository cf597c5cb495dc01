<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.AddressPost" %>

<!DOCTYPE html>
<html>
<head runat="server">
<title></title>
<link rel="stylesheet" href="../content/web.min.css" />
<link rel="stylesheet" href="../content/jquery.datetimepicker.css" />
<link rel="stylesheet" href="../content/jquery.tooltip.css" />
<style type="text/css">
.form div.column { width:18rem; }
.form td.column { width:2rem;}
.form input.column { width:16.5rem;}

.form table td { font-size:100%;margin:0px;padding:2px 3px 2px 3px; height:22px;}
.form p { font-size:100%; text-align: center; }
.form table { border:0;}
.form td span { vertical-align:bottom; }
.form input[type=text] {font-family:'Microsoft YaHei';font-size:105%;}
.form textarea {font-family:'Microsoft YaHei';font-size:105%;}
.form select { width:16.5rem;}

/*往来单位*/
.form .select p { font-size:100%;font-weight:bold; }
.form .select ul { margin-bottom:0px; }
.form .select ul li { width:4rem;height:1.5rem;text-align:center;}
</style>
    <script type="text/javascript" src="../Scripts/even.min.js"></script>
    <script type="text/javascript" src="../Scripts/jquery.tooltip.min.js"></script><%--提示框--%>
    <script type="text/javascript" src="../Scripts/jquery.datetimepicker.js"></script><%--日期选择器--%>
    <script type="text/javascript" src="../Scripts/common.min.js"></script>
    <script type="text/javascript" src="../Scripts/web.min.js"></script>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="FormView1$btnSave" class="form">
        <asp:FormView ID="FormView1" runat="server" DataSourceID="SqlDataSource1" 
            DataKeyNames="UserId,CompanyName" DefaultMode="Insert" OnItemInserted="FormView1_ItemInserted" OnItemUpdated="FormView1_ItemUpdated"
            HorizontalAlign="Center" Width="100%" ToolTip="查询联系人">
            <EditItemTemplate>
                <table cellspacing="0">
                    <tr>
                        <td style="text-align: center">
                                    真实姓名</td>
                        <td>
                            <asp:TextBox ID="tbx_TrueName" runat="server" 
                                Text='<%# Bind("TrueName") %>' TabIndex="1"  Width="99%" 
                                CssClass="underline required" OnInit="tbx_TrueName_Init"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                                对外昵称</td>
                        <td>
                            <asp:TextBox ID="tbx_NickName" runat="server" Width="99%" 
                                Text='<%# Bind("NickName") %>' CssClass="underline" TabIndex="2"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            身份岗位</td>
                        <td>
                            <asp:TextBox ID="tbxStation" Width="99%" 
                                Text='<%# Bind("Station") %>' runat="server" CssClass="underline" TabIndex="3"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            身份证号</td>
                        <td>
                            <asp:TextBox ID="tbxIdCard" Width="99%" 
                                Text='<%# Bind("IdCard") %>' runat="server" CssClass="underline" TabIndex="4"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            生日日期</td>
                        <td>
                            <asp:TextBox ID="tbxBirthDay" Width="99%" 
                                Text='<%# Bind("BirthDay", "{0:d}") %>' runat="server" CssClass="underline" TabIndex="5"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            联系日期</td>
                        <td>
                            <asp:TextBox ID="tbxContactDate" Width="99%" 
                                Text='<%# Bind("ContactDate","{0:d}") %>' runat="server" CssClass="underline" TabIndex="6"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            手机号码</td>
                        <td>
                            <asp:TextBox ID="tbx_MobilePhone" runat="server" 
                                Text='<%# Bind("MobilePhone") %>' CssClass="underline" Width="99%" TabIndex="7"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                                座机号码</td>
                        <td>
                            <asp:TextBox ID="tbx_TelePhone" runat="server" Width="99%" 
                                Text='<%# Bind("TelePhone") %>' CssClass="underline" TabIndex="8"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            单位名称</td>
                        <td>
                            <asp:TextBox ID="tbx_CompanyName" runat="server" 
                                Text='<%# Bind("CompanyName") %>' CssClass="underline" Width="99%" TabIndex="9"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            传真号码
                        </td>
                        <td>
                            <asp:TextBox ID="tbx_Fax" runat="server" 
                                Text='<%# Bind("IM") %>' Width="99%" CssClass="underline" TabIndex="10"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            详细地址</td>
                        <td>
                            <asp:TextBox ID="tbx_Address" Width="99%" 
                                Text='<%# Bind("Address") %>' runat="server" CssClass="underline" TabIndex="11"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            邮政编码</td>
                        <td>
                            <asp:TextBox ID="tbx_Postcode" Width="99%" 
                                Text='<%# Bind("Postcode") %>' runat="server" CssClass="underline" TabIndex="12"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            网站地址</td>
                        <td>
                            <asp:TextBox ID="tbxWebsite" runat="server" 
                                Text='<%# Bind("Website") %>' CssClass="underline" TabIndex="13" Width="90%"></asp:TextBox>
                            <asp:HyperLink ID="hlkWebsite" runat="server" CssClass="noborder" ImageUrl="../Content/Images/web/icon16Query.png" NavigateUrl="about:blank" Target="_blank" OnInit="hlkWebsite_Init"><%# Eval("Website") %></asp:HyperLink>
                        </td>
                        <td style="text-align: center">
                                私人邮件
                        </td>
                        <td>
                            <asp:TextBox ID="tbx_PrivateEmail" runat="server" 
                                Text='<%# Bind("PrivateEmail") %>' CssClass="underline" TabIndex="14" Width="99%"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            所属类型</td>
                        <td>
                            <asp:DropDownList 
                                ID="ddl_Kind" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressKind","") %>' 
                                DataTextField="Name" DataValueField="Code" Width="99%"  CssClass="underline" 
                                SelectedValue='<%# Bind("Kind") %>' TabIndex="15"></asp:DropDownList>
                        </td>
                        <td style="text-align: center">
                                所属团队</td>
                        <td>
                            <asp:DropDownList 
                                ID="ddl_Team" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressTeam","") %>' 
                                DataTextField="Name" DataValueField="Code" Width="99%"  CssClass="underline" 
                                SelectedValue='<%# Bind("Team") %>' TabIndex="16"></asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            所在地区</td>
                        <td>
                            <asp:TextBox ID="tbxRegion" runat="server" 
                                Text='<%# Bind("RegionText") %>' CssClass="underline" Width="89%" TabIndex="17" OnInit="tbx_RegionText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtRegion" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择所在地区','Common/SelectRegion.aspx',[this.id.replace('ibtRegion','hdfRegion'),this.id.replace('ibtRegion','tbxRegion')]);return false;"/>
                            <asp:HiddenField ID="hdfRegion" runat="server" Value='<%# Bind("Region") %>' OnInit="hdf_Region_Init" />  
                        </td>
                        <td style="text-align: center">
                            所属行业
                        </td>
                        <td>
                            <asp:TextBox ID="tbxIndustry" runat="server" Width="89%" 
                                Text='<%# Bind("IndustryText") %>' CssClass="underline" 
                                TabIndex="18" OnInit="tbx_IndustryText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtIndustry" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择所属行业','Common/SelectIndustry.aspx',[this.id.replace('ibtIndustry','hdfIndustry'),this.id.replace('ibtIndustry','tbxIndustry')]);return false;"/>
                            <asp:HiddenField ID="hdfIndustry" runat="server" Value='<%# Bind("Industry") %>' OnInit="hdf_Industry_Init" />
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            管理权限</td>
                        <td>
                            <asp:TextBox ID="tbxWrite" Width="89%" 
                                Text='<%# Bind("RuleWriteText") %>' runat="server" CssClass="underline" 
                                TabIndex="19" OnInit="tbx_RuleWriteText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtWrite" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择管理权限','Common/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')]);return false;"/>
                            <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' OnInit="hdf_RuleWrite_Init" /></td>
                        <td style="text-align: center">
                            浏览权限</td>
                        <td>
                            <asp:TextBox ID="tbxRead" Width="89%" 
                                Text='<%# Bind("RuleReadText") %>' runat="server" CssClass="underline" 
                                TabIndex="20" OnInit="tbx_RuleReadText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtRead" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择浏览权限','Common/SelectUser.aspx',[this.id.replace('ibtRead','hdfRead'),this.id.replace('ibtRead','tbxRead')]);return false;"/>
                            <asp:HiddenField ID="hdfRead" runat="server" 
                                Value='<%# Bind("RuleRead") %>' OnInit="hdf_RuleRead_Init" /></td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            详细情况</td>
                        <td colspan="4">
                            <asp:TextBox ID="tbx_Introduction1" Height="105" TabIndex="21"
                                Text='<%# Bind("Introduction") %>' runat="server" TextMode="MultiLine" Width="99%" 
                                BackColor="Transparent"></asp:TextBox>
                        </td>
                    </tr>
                    <tr id="tr99">
                        <td align="center"  colspan="6">
                            <asp:Button ID="btnSave" CommandName="Update" Width="60px" 
                                runat="server" Text="保 存" ToolTip="Enter保存" TabIndex="99"/>
                        </td>
                    </tr>
                </table>
            </EditItemTemplate>
            <InsertItemTemplate>
                <table cellspacing="0">
                    <tr>
                        <td style="text-align: center">
                                    真实姓名</td>
                        <td>
                            <asp:TextBox ID="tbx_TrueName" runat="server" 
                                Text='<%# Bind("TrueName") %>' TabIndex="1"  Width="99%" 
                                CssClass="underline required" OnInit="tbx_TrueName_Init"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                                对外昵称</td>
                        <td>
                            <asp:TextBox ID="tbx_NickName" runat="server" Width="99%" 
                                Text='<%# Bind("NickName") %>' CssClass="underline" TabIndex="2"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            身份岗位</td>
                        <td>
                            <asp:TextBox ID="tbxStation" Width="99%" 
                                Text='<%# Bind("Station") %>' runat="server" CssClass="underline" TabIndex="3"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            身份证号</td>
                        <td>
                            <asp:TextBox ID="tbxIdCard" Width="99%" 
                                Text='<%# Bind("IdCard") %>' runat="server" CssClass="underline" TabIndex="4"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            生日日期</td>
                        <td>
                            <asp:TextBox ID="tbxBirthDay" Width="99%" 
                                Text='<%# Bind("BirthDay", "{0:d}") %>' runat="server" CssClass="underline" TabIndex="5"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            联系日期</td>
                        <td>
                            <asp:TextBox ID="tbxContactDate" Width="99%" 
                                Text='<%# Bind("ContactDate","{0:d}") %>' runat="server" CssClass="underline" TabIndex="6" OnInit="Today_Init"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            手机号码</td>
                        <td>
                            <asp:TextBox ID="tbx_MobilePhone1" runat="server" 
                                Text='<%# Bind("MobilePhone") %>' CssClass="underline" Width="99%" TabIndex="7"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                                座机号码</td>
                        <td>
                            <asp:TextBox ID="tbx_TelePhone1" runat="server" Width="99%" 
                                Text='<%# Bind("TelePhone") %>' CssClass="underline" TabIndex="8"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            单位名称</td>
                        <td>
                            <asp:TextBox ID="tbxCompanyName" runat="server" 
                                Text='<%# Bind("CompanyName") %>' CssClass="underline" Width="99%" TabIndex="9" OnInit="tbxCompanyName_Init"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            传真号码
                        </td>
                        <td>
                            <asp:TextBox ID="tbx_Fax1" runat="server" 
                                Text='<%# Bind("IM") %>' Width="99%" CssClass="underline" TabIndex="10"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            详细地址</td>
                        <td>
                            <asp:TextBox ID="tbxAddress" Width="99%" 
                                Text='<%# Bind("Address") %>' runat="server" CssClass="underline" TabIndex="11" OnInit="tbxAddress_Init"></asp:TextBox>
                        </td>
                        <td style="text-align: center">
                            邮政编码</td>
                        <td>
                            <asp:TextBox ID="tbx_Postcode1" Width="99%" 
                                Text='<%# Bind("Postcode") %>' runat="server" CssClass="underline" TabIndex="12"></asp:TextBox></td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            网站地址</td>
                        <td>
                            <asp:TextBox ID="tbxWebsite" runat="server" 
                                Text='<%# Bind("Website") %>' CssClass="underline" TabIndex="13" Width="90%"></asp:TextBox>
                            <asp:HyperLink ID="hlkWebsite" runat="server" CssClass="noborder" ImageUrl="../Content/Images/web/icon16Query.png" NavigateUrl="about:blank" Target="_blank" OnInit="hlkWebsite_Init"><%# Eval("Website") %></asp:HyperLink>
                        </td>
                        <td style="text-align: center">
                                私人邮件
                        </td>
                        <td>
                            <asp:TextBox ID="TextBox5" runat="server" 
                                Text='<%# Bind("PrivateEmail") %>' CssClass="underline" TabIndex="14" Width="99%"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            所属类型</td>
                        <td>
                            <asp:DropDownList 
                                ID="ddlKind" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressKind","") %>' 
                                DataTextField="Name" DataValueField="Code" Width="99%"  CssClass="underline" 
                                SelectedValue='<%# Bind("Kind") %>' TabIndex="15" OnInit="ddlKind_Init"></asp:DropDownList>
                        </td>
                        <td style="text-align: center">
                                所属团队</td>
                        <td>
                            <asp:DropDownList 
                                ID="ddlTeam" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressTeam","") %>' 
                                DataTextField="Name" DataValueField="Code" Width="99%"  CssClass="underline" 
                                SelectedValue='<%# Bind("Team") %>' TabIndex="16" OnInit="ddlTeam_Init"></asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            所在地区</td>
                        <td>
                            <asp:TextBox ID="tbxRegion" runat="server" 
                                Text='<%# Bind("RegionText") %>' CssClass="underline" Width="89%" TabIndex="17" OnInit="tbx_RegionText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtRegion" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择所在地区','Common/SelectRegion.aspx',[this.id.replace('ibtRegion','hdfRegion'),this.id.replace('ibtRegion','tbxRegion')]);return false;"/>
                            <asp:HiddenField ID="hdfRegion" runat="server" Value='<%# Bind("Region") %>' OnInit="hdf_Region_Init" />  
                        </td>
                        <td style="text-align: center">
                            所属行业
                        </td>
                        <td>
                            <asp:TextBox ID="tbxIndustry" runat="server" Width="89%" 
                                Text='<%# Bind("IndustryText") %>' CssClass="underline" 
                                TabIndex="18" OnInit="tbx_IndustryText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtIndustry" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择所属行业','Common/SelectIndustry.aspx',[this.id.replace('ibtIndustry','hdfIndustry'),this.id.replace('ibtIndustry','tbxIndustry')]);return false;"/>
                            <asp:HiddenField ID="hdfIndustry" runat="server" Value='<%# Bind("Industry") %>' OnInit="hdf_Industry_Init" />
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            管理权限</td>
                        <td>
                            <asp:TextBox ID="tbxWrite" Width="89%" 
                                Text='<%# Bind("RuleWriteText") %>' runat="server" CssClass="underline" 
                                TabIndex="19" OnInit="tbx_RuleWriteText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtWrite" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择管理权限','Common/SelectUser.aspx',[this.id.replace('ibtWrite','hdfWrite'),this.id.replace('ibtWrite','tbxWrite')]);return false;"/>
                            <asp:HiddenField ID="hdfWrite" runat="server" Value='<%# Bind("RuleWrite") %>' OnInit="hdf_RuleWrite_Init" /></td>
                        <td style="text-align: center">
                            浏览权限</td>
                        <td>
                            <asp:TextBox ID="tbxRead" Width="89%" 
                                Text='<%# Bind("RuleReadText") %>' runat="server" CssClass="underline" 
                                TabIndex="20" OnInit="tbx_RuleReadText_Init"></asp:TextBox>
                            <asp:ImageButton ID="ibtRead" runat="server" ImageUrl="~/Content/Images/web/icon16Select.png" EnableViewState="False" OnClientClick="popup(null,'选择浏览权限','Common/SelectUser.aspx',[this.id.replace('ibtRead','hdfRead'),this.id.replace('ibtRead','tbxRead')]);return false;"/>
                            <asp:HiddenField ID="hdfRead" runat="server" 
                                Value='<%# Bind("RuleRead") %>' OnInit="hdf_RuleRead_Init" /></td>
                    </tr>
                    <tr>
                        <td style="text-align: center">
                            详细情况</td>
                        <td colspan="4">
                            <asp:TextBox ID="tbx_Introduction" Height="105" TabIndex="21"
                                Text='<%# Bind("Introduction") %>' runat="server" TextMode="MultiLine" Width="99%" 
                                BackColor="Transparent"></asp:TextBox>
                        </td>
                    </tr>
                    <tr id="tr99">
                        <td align="center"  colspan="6">
                            <asp:Button ID="btnSave" CommandName="Insert" Width="60px" 
                                runat="server" Text="保 存" ToolTip="Enter保存" TabIndex="99"/>
                        </td>
                    </tr>
                </table>
            </InsertItemTemplate>
            <ItemTemplate>
                <table cellspacing="0" width="100%">
                    <tr>
                        <td width="10%" style="text-align: center">
                                    联 系 人</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_TrueName0" runat="server" Text='<%# Bind("TrueName") %>' Enabled="False" 
                                TabIndex="1"  Width="99%" CssClass="underline"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                                对外昵称</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_NickName0" runat="server" Text='<%# Bind("NickName") %>' Enabled="False" 
                                CssClass="underline" Width="99%" TabIndex="2"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            身份岗位</td>
                        <td width="38%">
                            <asp:TextBox ID="tbxStation" Width="99%" Enabled="False" 
                                Text='<%# Bind("Station") %>' runat="server"  CssClass="underline" TabIndex="3"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            身份证号</td>
                        <td width="38%">
                            <asp:TextBox ID="tbxIdCard" Width="99%" 
                                Text='<%# Bind("IdCard") %>' runat="server" CssClass="underline" Enabled="False" TabIndex="4"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            出生日期</td>
                        <td width="38%">
                            <asp:TextBox ID="tbxBirthDay" Width="99%" 
                                Text='<%# Bind("BirthDay", "{0:d}") %>' runat="server" CssClass="underline" Enabled="False" 
                                TabIndex="5"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            联系时间</td>
                        <td width="38%">
                            <asp:TextBox ID="tbxContactDate" Width="99%" 
                                Text='<%# Bind("ContactDate","{0:d}") %>' runat="server" CssClass="underline" Enabled="False" 
                                TabIndex="6"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            手机号码</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_MobilePhone0" runat="server" 
                                Text='<%# Bind("MobilePhone") %>' CssClass="underline" Width="99%" Enabled="False" 
                                TabIndex="7"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            座机号码</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_TelePhone0" runat="server" Width="99%" 
                                Text='<%# Bind("TelePhone") %>' CssClass="underline" Enabled="False" TabIndex="8"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            单位名称</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_CompanyName0" runat="server" 
                                Text='<%# Bind("CompanyName") %>' CssClass="underline" Width="99%" Enabled="False" TabIndex="9"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            传真号码
                        </td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_Fax0" runat="server" Enabled="False" 
                                Text='<%# Bind("IM") %>' Width="99%" CssClass="underline" TabIndex="10"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            详细地址</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_Address0" Width="99%" 
                                Text='<%# Bind("Address") %>' runat="server"  CssClass="underline" Enabled="False" TabIndex="11"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            邮政编码</td>
                        <td width="38%">
                            <asp:TextBox ID="tbx_Postcode0" Width="99%" 
                                Text='<%# Bind("Postcode") %>' runat="server"  CssClass="underline" Enabled="False" TabIndex="12"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            网站地址</td>
                        <td width="38%">
                            <asp:TextBox ID="TextBox8" runat="server" 
                                Text='<%# Bind("Website") %>' CssClass="underline" Width="90%" Enabled="False" TabIndex="13"></asp:TextBox>
                            <asp:HyperLink ID="hlkWebsite" runat="server" CssClass="noborder" ImageUrl="../Content/Images/web/icon16Query.png" NavigateUrl='<%# Eval("Website","http://{0}") %>' Target="_blank"></asp:HyperLink>
                        </td>
                        <td width="10%" style="text-align: center">
                            私人邮件
                        </td>
                        <td width="38%">
                            <asp:TextBox ID="TextBox9" runat="server" Text='<%# Bind("PrivateEmail") %>' 
                                CssClass="underline" Enabled="False" TabIndex="14" Width="99%"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            所属类型</td>
                        <td width="38%">
                            <asp:DropDownList 
                                ID="DropDownList3" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressKind","") %>' 
                                DataTextField="Name" DataValueField="Code" Width="99%"  CssClass="underline" 
                                SelectedValue='<%# Bind("Kind") %>' Enabled="False" TabIndex="15"></asp:DropDownList>
                        </td>
                        <td width="10%" style="text-align: center">
                            所属团队</td>
                        <td width="38%">
                            <asp:DropDownList 
                                ID="DropDownList4" runat="server" DataSource='<%# Web.Lib.MyCode("system_AddressTeam","") %>' 
                                DataTextField="Name" DataValueField="Code" Width="99%"  CssClass="underline" 
                                SelectedValue='<%# Bind("Team") %>' Enabled="False" TabIndex="16"></asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            所在地区</td>
                        <td width="38%">
                            <asp:TextBox ID="TextBox2" runat="server" 
                                Text='<%# Bind("RegionText") %>' CssClass="underline" Width="99%" Enabled="False" TabIndex="17"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            所属行业
                        </td>
                        <td width="38%">
                            <asp:TextBox ID="TextBox3" runat="server" Width="99%" 
                                Text='<%# Bind("IndustryText") %>' CssClass="underline" Enabled="False" TabIndex="18"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            管理权限</td>
                        <td width="38%">
                            <asp:TextBox ID="TextBox6" Width="99%" 
                                Text='<%# Bind("RuleWriteText") %>' runat="server" CssClass="underline" Enabled="False" TabIndex="19"></asp:TextBox>
                        </td>
                        <td width="10%" style="text-align: center">
                            浏览权限</td>
                        <td width="38%">
                            <asp:TextBox ID="TextBox7" Width="99%" 
                                Text='<%# Bind("RuleReadText") %>' runat="server" CssClass="underline" Enabled="False" TabIndex="20"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10%" style="text-align: center">
                            详细情况</td>
                        <td colspan="4">
                            <asp:TextBox ID="tbx_Introduction0" runat="server" Height="130" TabIndex="21"
                                Text='<%# Bind("Introduction") %>' TextMode="MultiLine" Width="99%" 
                                Enabled="False" BackColor="Transparent"></asp:TextBox>
                        </td>
                    </tr>
                </table>
            </ItemTemplate>
        </asp:FormView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" 
            ConnectionString="<%$ ConnectionStrings:ConnWeb %>" 
            InsertCommand="INSERT INTO [system_Address] (Kind, NickName, TrueName, Station, IdCard,Team, BirthDay,Region,RegionText, Address, Postcode, Website, PrivateEmail, TelePhone, MobilePhone, IM, Industry,IndustryText, CompanyName, Introduction,RuleWrite,RuleWriteText,RuleRead,RuleReadText,ContactDate) VALUES (@Kind, @NickName, @TrueName, @Station, @IdCard, @Team, @BirthDay, @Region,@RegionText, @Address, @Postcode, @Website, @PrivateEmail, @TelePhone, @MobilePhone, @IM, @Industry,@IndustryText,@CompanyName,@Introduction,@RuleWrite,@RuleWriteText,@RuleRead,@RuleReadText,@ContactDate)" 
            OldValuesParameterFormatString="original_{0}" 
            SelectCommand="SELECT UserId, Kind, NickName, TrueName, Station,IdCard,Team, BirthDay, Region,RegionText, Address, Postcode, Website, PrivateEmail, TelePhone, MobilePhone, IM, Industry,IndustryText, CompanyName, Introduction, RuleWrite,RuleWriteText,RuleRead,RuleReadText,ContactDate FROM system_Address WHERE (UserId = @UserId)" 
            UpdateCommand="UPDATE system_Address SET CompanyName = @CompanyName,NickName = @NickName, TelePhone = @TelePhone, IM = @IM,TrueName = @TrueName, MobilePhone = @MobilePhone,Address = @Address, Postcode = @Postcode,Station = @Station,IdCard = @IdCard,Kind = @Kind,Team = @Team, Introduction = @Introduction,Birthday = @Birthday,Region = @Region, RegionText = @RegionText, Industry = @Industry,IndustryText = @IndustryText, Website = @Website, PrivateEmail = @PrivateEmail,RuleWrite = @RuleWrite,RuleWriteText = @RuleWriteText,RuleRead = @RuleRead,RuleReadText = @RuleReadText,ContactDate = @ContactDate WHERE [UserId] = @original_UserId" 
            oninserted="SqlDataSource1_Inserted">
            <InsertParameters>
                <asp:Parameter Name="UserId" />
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="NickName" />
                <asp:Parameter Name="TrueName" />
                <asp:Parameter Name="Station" />
                <asp:Parameter Name="IdCard" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="BirthDay" />
                <asp:Parameter Name="Region" />
                <asp:Parameter Name="RegionText" />
                <asp:Parameter Name="Address" />
                <asp:Parameter Name="Postcode" />
                <asp:Parameter Name="Website" />
                <asp:Parameter Name="PrivateEmail" />
                <asp:Parameter Name="TelePhone" />
                <asp:Parameter Name="MobilePhone" />
                <asp:Parameter Name="IM" />
                <asp:Parameter Name="Industry" />
                <asp:Parameter Name="IndustryText" />
                <asp:Parameter Name="CompanyName" />
                <asp:Parameter Name="Introduction" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="ContactDate" />
            </InsertParameters>
            <SelectParameters>
                <asp:QueryStringParameter Name="UserId" QueryStringField="Id" />
            </SelectParameters>
            <UpdateParameters>
                <asp:Parameter Name="CompanyName" />
                <asp:Parameter Name="NickName" />
                <asp:Parameter Name="TelePhone" />
                <asp:Parameter Name="IM" />
                <asp:Parameter Name="TrueName" />
                <asp:Parameter Name="MobilePhone" />
                <asp:Parameter Name="Address" />
                <asp:Parameter Name="Postcode" />
                <asp:Parameter Name="Station" />
                <asp:Parameter Name="IdCard" />
                <asp:Parameter Name="Kind" />
                <asp:Parameter Name="Team" />
                <asp:Parameter Name="Introduction" />
                <asp:Parameter Name="Birthday" />
                <asp:Parameter Name="Region" />
                <asp:Parameter Name="RegionText" />
                <asp:Parameter Name="Industry" />
                <asp:Parameter Name="IndustryText" />
                <asp:Parameter Name="Website" />
                <asp:Parameter Name="PrivateEmail" />
                <asp:Parameter Name="RuleWrite" />
                <asp:Parameter Name="RuleWriteText" />
                <asp:Parameter Name="RuleRead" />
                <asp:Parameter Name="RuleReadText" />
                <asp:Parameter Name="ContactDate" />
                <asp:Parameter Name="original_UserId" />
            </UpdateParameters>
        </asp:SqlDataSource> 
        <asp:HiddenField ID="hdf_UserId" runat="server" oninit="hdf_UserId_Init" />    
    </form>
</body>
</html>
