<%@ Control Language="C#" AutoEventWireup="true" Inherits="WebOA.App.OA.Report.ReportItem" EnableViewState="false" %>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:ConnWebOA %>" CancelSelectOnNullParameter="false"
    SelectCommand="SELECT TOP 100 Id, Subject, AddresserText, SendTime, RevertTime FROM WebOA_Report WHERE Id > 0"
    OnInit="SqlDataSource1_Init" OnSelected="SqlDataSource1_Selected">
    <SelectParameters><asp:Parameter Name="user" /><asp:Parameter Name="months" Type="Int32" /></SelectParameters>
</asp:SqlDataSource>
<div>
    <asp:Image ID="Image1" runat="server" ImageUrl="~/App/Icon.ashx?code=OaReport&size=16" Width="16px" Height="16px" />
    <asp:Label ID="lblTitle" runat="server" Font-Bold="true" Text="待填表单" />
    （<asp:Label ID="lblTotal" runat="server" /> 项未填）
    <asp:ImageButton ID="ibtMore" runat="server" ImageUrl="~/Content/Images/web/iconMore.png" AlternateText="更多" ToolTip="更多相关信息"
        OnClientClick="parent.addTab('tab_OaReportReport','待填表单','OA/Report/Report.aspx','');return false;" />
</div>
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="Id" DataSourceID="SqlDataSource1" GridLines="None" Width="97%" OnRowDataBound="GridView1_RowDataBound">
    <Columns>
        <asp:BoundField HeaderText="" ItemStyle-Width="5px" />
        <asp:BoundField DataField="RevertTime" HeaderText="截止日期" ReadOnly="true" DataFormatString="{0:MM-dd}" ItemStyle-Width="50px" />
        <asp:TemplateField HeaderText="主题">
            <ItemTemplate><asp:Label ID="Label0" runat="server" Text='<%# Eval("Subject") %>' /> <asp:Label ID="Label1" runat="server" Text='<%# "【" + Eval("AddresserText") + "】" %>' /></ItemTemplate>
        </asp:TemplateField>
        <asp:TemplateField HeaderText="操作" ItemStyle-Width="35px" ItemStyle-HorizontalAlign="Center">
            <ItemTemplate><asp:LinkButton ID="lbt_Operation" runat="server" ForeColor="Blue" Text="填写"
                OnClientClick='<%# "parent.addTab(\"ReportView" + Eval("Id") + "\",\"填写：" + HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString()) + "\",\"OA/Report/m_work.aspx?id=" + Eval("Id") + "\",\"\");return false;" %>' /></ItemTemplate>
        </asp:TemplateField>
    </Columns>
</asp:GridView>
