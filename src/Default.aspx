<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ZiyaretciDefterim._default" %>
<%@ Register Src="~/DeftereYaz.ascx" TagName="DeftereYaz" TagPrefix="uc1" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <h1>Ziyaretçi Defteri</h1>
    <asp:DataPager ID="DataPager2" runat="server" PagedControlID="ListViewDefter">
        <Fields><asp:NumericPagerField /></Fields>
    </asp:DataPager>
    <asp:Panel ID="PanelDefterOku" runat="server">
        <%-- The code binds the list in Page_Load; calling it again when the pager changes the page shows that page at once. --%>
        <asp:ListView ID="ListViewDefter" runat="server" OnPagePropertiesChanged="Page_Load">
            <LayoutTemplate><div id="itemPlaceholder" runat="server"></div></LayoutTemplate>
            <ItemTemplate>
                <div class="kayit">
                    <b><%# Eval("yazan") %></b> - <i><%# Eval("sehir") %></i>
                    <p><%# Eval("mesaj") %></p>
                    <hr />
                </div>
            </ItemTemplate>
            <EmptyDataTemplate>Defterde henüz yayında olan bir yazı yok.</EmptyDataTemplate>
        </asp:ListView>
    </asp:Panel>
    <asp:DataPager ID="DataPager1" runat="server" PagedControlID="ListViewDefter">
        <Fields><asp:NumericPagerField /></Fields>
    </asp:DataPager>
    <h2>Deftere Yazın</h2>
    <uc1:DeftereYaz ID="DeftereYaz1" runat="server" />
    <p><asp:Label ID="lblsydador" runat="server"></asp:Label></p>
    </form>
</body>
</html>
