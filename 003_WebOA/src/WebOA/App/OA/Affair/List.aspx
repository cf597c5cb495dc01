<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="List.aspx.cs" Inherits="WebOA.App.OA.Affair.List" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="../../../content/weboa.min.css" />
    <link rel="stylesheet" type="text/css" href="../../../content/jquery.datetimepicker.css" />
    <script type="text/javascript" src="../../../Scripts/common.min.js"></script>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="btnSearch" onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <dl class="dl form_bar">
            <dt><asp:Label ID="lbl_Total" runat="server"></asp:Label></dt>
            <dd>
                从<asp:TextBox ID="Date1" runat="server" Width="80px" CssClass="border" OnInit="Date1_Init"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" Width="80px" CssClass="border" OnInit="Date2_Init"></asp:TextBox>
                　<asp:DropDownList ID="ddl_Kind" runat="server" AutoPostBack="True" DataSource='<%# WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND Censor = 1 ORDER BY Name") %>' DataTextField="Name" DataValueField="Code" AppendDataBoundItems="True" CssClass="border">
                    <asp:ListItem Value="*">*全部分类</asp:ListItem>
                </asp:DropDownList>
                　<asp:Label ID="Label13" runat="server" Text="搜索关键字："></asp:Label>
                <asp:TextBox ID="tbx_Keyword" runat="server" ToolTip="查询条件：事务单号、编号、主题、创建人或备注" Width="100px" CssClass="border"></asp:TextBox><asp:Button ID="btnSearch" runat="server" Text="搜索" CssClass="noPrint" />
            </dd>
        </dl>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="Id,Subject" DataSourceID="SqlDataSource1" Width="100%" AllowPaging="True" PageSize="20" AllowSorting="True" CssClass="table" ViewStateMode="Disabled" OnDataBound="GridView1_DataBound">
            <PagerTemplate>
                <dl class="dl">
                    <dt>
                        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" CssClass="border" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' OnSelectedIndexChanged="ddlPageSize_SelectedIndexChanged">
                            <asp:ListItem Value="10">每页10条</asp:ListItem>
                            <asp:ListItem Value="20">每页20条</asp:ListItem>
                            <asp:ListItem Value="50">每页50条</asp:ListItem>
                            <asp:ListItem Value="100">每页100条</asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="True" CssClass="border" SelectedValue='<%# ((GridView)Container.Parent.Parent).PageIndex %>' OnInit="ddlPageIndex_Init" OnSelectedIndexChanged="ddlPageIndex_SelectedIndexChanged">
                        </asp:DropDownList>
                        <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" CommandArgument="First" CommandName="Page" Text="首页"></asp:LinkButton>
                        <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" CommandArgument="Prev" CommandName="Page" Text="上一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" CommandArgument="Next" CommandName="Page" Text="下一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" CommandArgument="Last" CommandName="Page" Text="尾页"></asp:LinkButton>
                    </dt>
                    <dd>
                         <asp:LinkButton ID="lbtPrint" runat="server" OnClientClick="window.print();return false;" Text="打印列表" CssClass="left"></asp:LinkButton>&nbsp;&nbsp;
                         <asp:LinkButton ID="lbtDelete" runat="server" ForeColor="Red" OnClientClick="return confirm('您确定要批量删除选择的事务吗？');" OnClick="lbtDelete_Click">批量删除</asp:LinkButton>                    
                    </dd>
                </dl>
            </PagerTemplate>
            <Columns>
                <asp:BoundField DataField="Id" HeaderText="单号" InsertVisible="False" ReadOnly="True" SortExpression="Id">
                    <HeaderStyle CssClass="noPrint" />
                    <ItemStyle HorizontalAlign="Center" Width="35px" CssClass="noPrint" />
                </asp:BoundField>
                <asp:BoundField DataField="OrderNo" HeaderText="事务编号" SortExpression="OrderNo">
                    <ItemStyle Width="100px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="主题" SortExpression="Subject">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtSubject" runat="server" OnClientClick='<%# "parent.addTab(\"AffairView" + HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + "\",\"浏览：" + HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString().Replace("\"", "\u0027\u0027")) + "\", \"OA/Affair/View.aspx?Id=" + HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + "\", \"\");return false;" %>' Text='<%# Bind("Subject") %>'></asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Url" HeaderText="备注" SortExpression="Url" />
                <asp:TemplateField HeaderText="状态" SortExpression="Title">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtTitle" runat="server" OnClientClick="parent.popup(window.frameElement.contentWindow,'审批情况','<span id=\'spnOpinion\'/>',null,0,400,440);getOpinion();return false;" ForeColor='<%# Eval("team").ToString() == "0000" || Eval("team").ToString() == "9999" ? System.Drawing.Color.FromName("Black") : System.Drawing.Color.FromName("Red") %>' Text='<%# Bind("Title") %>' ToolTip='<%# Eval("RecipientsText", "待办人员：{0}") %>'></asp:LinkButton>
                        <asp:HiddenField ID="hdfComment" runat="server" Value='<%# Eval("Comment") %>' />
                        <asp:HiddenField ID="hdfTeam" runat="server" Value='<%# Eval("Team") %>' />
                    </ItemTemplate>
                    <ItemStyle ForeColor="Green" HorizontalAlign="Center" Width="160px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="浏览" SortExpression="ViewAmount">
                    <EditItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" ForeColor="Blue" Text='<%# Bind("ViewAmount") %>' onmouseover='<%# "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("RuleReadText"))) + "\")" %>'></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" ForeColor="Blue" Text='<%# Bind("ViewAmount") %>' onmouseover='<%# "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("RuleReadText"))) + "\")" %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:BoundField DataField="AddresserText" HeaderText="创建人" SortExpression="AddresserText" ReadOnly="True">
                    <ItemStyle HorizontalAlign="Center" Width="60px" />
                </asp:BoundField>
                <asp:BoundField DataField="SendTime" HeaderText="创建日期" SortExpression="SendTime" DataFormatString="{0:d}">
                    <ItemStyle Width="80px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="打印表单">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtPrint" runat="server" ClientIDMode="Static" ForeColor="Blue" OnClientClick='<%# Eval("Id", "parent.printf(window.frameElement.contentWindow, \"View.aspx?id={0}&pre=1&prn=1\");return false;") %>' Text="打印表单"></asp:LinkButton>
                    </ItemTemplate>
                    <HeaderStyle Font-Bold="False" CssClass="noPrint" />
                    <ItemStyle HorizontalAlign="Center" Width="55px" CssClass="noPrint" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="缓办" SortExpression="Censor">
                    <ItemTemplate>
                        <asp:Label ID="lblCensor" runat="server" Text='<%# Convert.ToBoolean(Eval("Censor")) ? "" : "√" %>'></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="选择">
                    <HeaderTemplate>
                        <asp:CheckBox ID="cbxCheckAll" runat="server" onclick="CheckAll(this)" ToolTip="全选/全不选" />
                    </HeaderTemplate>
                    <ItemTemplate>
                        <asp:CheckBox ID="cbxCheck" runat="server" ToolTip="选择" Enabled='<%# Eval("Team").ToString() == Eval("Kind").ToString() %>' />
                    </ItemTemplate>
                    <ControlStyle ForeColor="Blue" />
                    <HeaderStyle Font-Bold="False" CssClass="noPrint" />
                    <ItemStyle Font-Bold="False" HorizontalAlign="Center" Width="20px" CssClass="noPrint" />
                </asp:TemplateField>
            </Columns>
            <PagerStyle CssClass="noPrint" />
            <AlternatingRowStyle CssClass="grid_even" />
            <EditRowStyle CssClass="grid_foot" />
            <EmptyDataRowStyle CssClass="grid_foot" />
            <FooterStyle CssClass="grid_foot" />
            <HeaderStyle Font-Bold="True" CssClass="grid_head" />
            <RowStyle CssClass="grid_body" />
            <SelectedRowStyle CssClass="grid_foot" />
        </asp:GridView>  
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>"
            SelectCommand="SELECT Id, Kind,Team, Subject, Url, Title, OrderNo, RecipientsText, AddresserText, SendTime, Comment, ViewAmount, RuleReadText, Censor FROM WebOA_Affair WHERE  (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (Url LIKE '%' + @Url + '%') OR (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (OrderNo LIKE '%' + @OrderNo + '%') OR (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (Id LIKE @Id) OR (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (AddresserText + Subject LIKE '%' + @Subject + '%') ORDER BY SendTime DESC, Id Desc"
            DeleteCommand="DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id"
            OldValuesParameterFormatString="original_{0}" CancelSelectOnNullParameter="False" EnableViewState="False" OnSelected="SqlDataSource1_Selected">
            <SelectParameters>
                <asp:ControlParameter ControlID="Addresser" ConvertEmptyStringToNull="False" Name="Addresser" PropertyName="Value" />
                <asp:ControlParameter ControlID="Date1" DefaultValue="" Name="Date1" PropertyName="Text" />
                <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" />
                <asp:ControlParameter ControlID="ddl_Kind" ConvertEmptyStringToNull="False" Name="Kind" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Url" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="OrderNo" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" Name="Subject" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Id" PropertyName="Text" />
            </SelectParameters>
            <DeleteParameters>
                <asp:Parameter Name="original_Id" />
            </DeleteParameters>
        </asp:SqlDataSource>
    <asp:HiddenField ID="Addresser" runat="server" OnInit="Addresser_Init" />
    </form>
</body>
</html>
