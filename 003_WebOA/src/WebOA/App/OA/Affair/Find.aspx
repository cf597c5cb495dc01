<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Find.aspx.cs" Inherits="WebOA.App.OA.Affair.Find" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>
    <link href="../../../content/weboa.min.css" rel="stylesheet" type="text/css" />    
    <link href="../../../content/jquery.datetimepicker.css" rel="stylesheet" type="text/css" /> 
    <script type="text/javascript" src="../../../Scripts/common.min.js"></script>
    <style>
        body{margin-left: 5px;margin-top: 5px;}
    </style>
</head>
<body>
    <form id="form1" runat="server"  defaultbutton="btnSearch" 
        onsubmit="parent.popup(window.frameElement.contentWindow);return true;">
        <dl class="dl form_bar">
            <dt><asp:Label ID="lbl_Total" runat="server"></asp:Label></dt>
            <dd>
                从<asp:TextBox ID="Date1" runat="server" oninit="Date1_Init" Width="80px" CssClass="border"></asp:TextBox>
                到<asp:TextBox ID="Date2" runat="server" oninit="Date2_Init" Width="80px" CssClass="border"></asp:TextBox>
                　<asp:DropDownList ID="ddl_Kind" runat="server" AppendDataBoundItems="True" 
                    AutoPostBack="True" 
                    DataSource='<%# WebOA.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 AND Censor = 1 ORDER BY Name") %>' 
                    DataTextField="Name" DataValueField="Code" CssClass="border">
                    <asp:ListItem Value="*">*全部分类</asp:ListItem>
                </asp:DropDownList>
                　<asp:Label ID="Label13" runat="server" Text="搜索关键字："></asp:Label>
                <asp:TextBox ID="tbx_Keyword" runat="server" 
                    ToolTip="查询条件：事务单号、编号、主题、创建人或备注" Width="100px" CssClass="border"></asp:TextBox><asp:Button ID="btnSearch" runat="server" 
                    Text="搜索" CssClass="noPrint" />
            </dd>
        </dl>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" 
            DataKeyNames="Id,Subject" DataSourceID="SqlDataSource1" AllowPaging="True" 
            PageSize="20" AllowSorting="True" CssClass="grid" 
            ondatabound="GridView1_DataBound">
            <Columns>
                <asp:BoundField DataField="Id" HeaderText="单号" InsertVisible="False" 
                    ReadOnly="True" SortExpression="Id">
<HeaderStyle CssClass="noPrint"></HeaderStyle>

<ItemStyle HorizontalAlign="Center" Width="35px" CssClass="noPrint"></ItemStyle>
                </asp:BoundField>
                <asp:BoundField DataField="OrderNo" HeaderText="事务编号" 
                    SortExpression="OrderNo">
                    <ItemStyle Width="100px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="主题" SortExpression="Subject">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtSubject" runat="server" 
                            onclientclick='<%# "parent.addTab(\u0027AffairView" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + "\u0027,\u0027浏览：" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString()) + "\u0027, \u0027OA/Affair/View.aspx?Id=" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("Id").ToString()) + "\u0027, \u0027\u0027);" %>' 
                            Text='<%# Bind("Subject") %>'></asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Url" HeaderText="备注" 
                    SortExpression="Url" />
                <asp:TemplateField HeaderText="状态" SortExpression="Title">
                
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtTitle" runat="server" 
                
                            onclientclick="parent.popup(window.frameElement.contentWindow,'审批情况','<span id=\'spnOpinion\'/>',null,0,400,440);getOpinion();return false;" 
                            Text='<%# Bind("Title") %>' 
                            ForeColor='<%# Eval("team").ToString() == "0000" || Eval("team").ToString() == "9999" ? System.Drawing.Color.FromName("Black") : System.Drawing.Color.FromName("Red") %>'></asp:LinkButton>
                        <asp:HiddenField ID="hdfComment" runat="server" 
                            Value='<%# Eval("Comment") %>' />
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" ForeColor="Green" Width="160px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="浏览" SortExpression="ViewAmount">
                    <EditItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" 
                            onmouseover='<%# (Eval("RuleReadText") == null || Eval("RuleReadText") is System.DBNull) ? "" : "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("RuleReadText").ToString()) + "\")" %>' 
                            Text='<%# Bind("ViewAmount") %>' ForeColor="Blue"></asp:Label>
                    </EditItemTemplate>
                    <ItemTemplate>
                        <asp:Label ID="lblViewAmount" runat="server" 
                            onmouseover='<%# (Eval("RuleReadText") == null || Eval("RuleReadText") is System.DBNull) ? "" : "parent.tip(window.frameElement.contentWindow, this, \"浏览者：" + System.Web.HttpUtility.JavaScriptStringEncode(Eval("RuleReadText").ToString()) + "\")" %>' 
                            Text='<%# Bind("ViewAmount") %>' ForeColor="Blue"></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:BoundField DataField="AddresserText" HeaderText="创建人" 
                    ReadOnly="True" SortExpression="AddresserText">
                    <ItemStyle HorizontalAlign="Center" Width="60px" />
                </asp:BoundField>
                <asp:BoundField DataField="SendTime" HeaderText="创建日期" 
                    SortExpression="SendTime" DataFormatString="{0:d}">
                    <ItemStyle Width="80px" />
                </asp:BoundField>
                <asp:TemplateField HeaderText="打印表单">
                    <ItemTemplate>
                        <asp:LinkButton ID="lbtPrint" runat="server" 
                            ClientIDMode="Static" ForeColor="Blue" Text="打印表单" 
                            onclientclick='<%# Eval("Id", "parent.printf(window.frameElement.contentWindow, \"Print.aspx?id={0}&prn=1\");return false;") %>'></asp:LinkButton>
                    </ItemTemplate>
                    <HeaderStyle Font-Bold="False" CssClass="noPrint" />
                    <ItemStyle HorizontalAlign="Center" Width="55px" 
                        CssClass="noPrint" />
                </asp:TemplateField>
            </Columns>
<PagerStyle CssClass="noPrint"></PagerStyle>
<AlternatingRowStyle CssClass="grid_even"></AlternatingRowStyle>

<EditRowStyle CssClass="grid_foot"></EditRowStyle>

<EmptyDataRowStyle CssClass="grid_foot"></EmptyDataRowStyle>

<FooterStyle CssClass="grid_foot"></FooterStyle>

<HeaderStyle Font-Bold="True" CssClass="grid_head"></HeaderStyle>

<RowStyle CssClass="grid_body"></RowStyle>

<SelectedRowStyle CssClass="grid_foot"></SelectedRowStyle>

            <PagerTemplate>
                <dl class="dl">
                    <dt>
                        <asp:DropDownList ID="ddlPageSize" runat="server" AutoPostBack="True" 
                            SelectedValue='<%# ((GridView)Container.Parent.Parent).PageSize %>' 
                            onselectedindexchanged="ddlPageSize_SelectedIndexChanged" CssClass="border">
                            <asp:ListItem Value="10">每页10条</asp:ListItem>
                            <asp:ListItem Value="20">每页20条</asp:ListItem>
                            <asp:ListItem Value="50">每页50条</asp:ListItem>
                            <asp:ListItem Value="100">每页100条</asp:ListItem>
                        </asp:DropDownList>
                        <asp:DropDownList ID="ddlPageIndex" runat="server" AutoPostBack="True" 
                            SelectedValue='<%# ((GridView)Container.Parent.Parent).PageIndex %>' oninit="ddlPageIndex_Init" 
                            onselectedindexchanged="ddlPageIndex_SelectedIndexChanged" CssClass="border">
                        </asp:DropDownList>
                        <asp:LinkButton ID="btnFirst" runat="server" CausesValidation="False" 
                            CommandArgument="First" CommandName="Page" Text="首页"></asp:LinkButton>
                        <asp:LinkButton ID="btnPrev" runat="server" CausesValidation="False" 
                            CommandArgument="Prev" CommandName="Page" Text="上一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnNext" runat="server" CausesValidation="False" 
                            CommandArgument="Next" CommandName="Page" Text="下一页"></asp:LinkButton>
                        <asp:LinkButton ID="btnLast" runat="server" CausesValidation="False" 
                            CommandArgument="Last" CommandName="Page" Text="尾页"></asp:LinkButton>
                    </dt>
                    <dd >
                        <asp:LinkButton ID="lbtPrint" runat="server" OnClientClick="window.print();return false;" Text="打印列表" CssClass="left"></asp:LinkButton>
                    </dd>
                </dl>
            </PagerTemplate>
        </asp:GridView>  
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" 
            ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" 
            SelectCommand="SELECT Id, Team, Subject, Url, Title, OrderNo, AddresserText, SendTime, Comment, ViewAmount, RuleReadText FROM WebOA_Affair WHERE ((Team = '9999') AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (Url LIKE '%' + @Url + '%') OR (Team = '9999') AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (OrderNo LIKE '%' + @OrderNo + '%') OR (Team = '9999') AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (Id LIKE @Id) OR (Team = '9999') AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, '*', Kind) AND (AddresserText + Subject LIKE '%' + @Subject + '%'))" 
            CancelSelectOnNullParameter="False" EnableViewState="False" 
            OldValuesParameterFormatString="original_{0}" 
            oninit="SqlDataSource1_Init" onselected="SqlDataSource1_Selected">
            <SelectParameters>
                <asp:ControlParameter ControlID="Addresser" ConvertEmptyStringToNull="False" 
                    Name="Addresser" PropertyName="Value" />
                <asp:ControlParameter ControlID="Date1" DefaultValue="" Name="Date1" 
                    PropertyName="Text" />
                <asp:ControlParameter ControlID="Date2" Name="Date2" PropertyName="Text" />
                <asp:ControlParameter ControlID="ddl_Kind" ConvertEmptyStringToNull="False" 
                    Name="Kind" PropertyName="SelectedValue" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Url" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="OrderNo" 
                    PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" ConvertEmptyStringToNull="False" 
                    Name="Subject" PropertyName="Text" />
                <asp:ControlParameter ControlID="tbx_Keyword" Name="Id" PropertyName="Text" />
            </SelectParameters>
        </asp:SqlDataSource>
    <asp:HiddenField ID="Addresser" runat="server" oninit="Addresser_Init" />
    </form>
</body>
</html>
