<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TumKayitlar.aspx.cs" Inherits="ZiyaretciDefterim.Admin.TumKayitlar" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <p><a href="OnaysizKayitlar.aspx">Onaysız Kayıtlar</a> | <a href="TumKayitlar.aspx">Tüm Kayıtlar</a> | <a href="TopluMailGonder.aspx">Toplu Mail Gönder</a> |
        <asp:LinkButton ID="lbtnLogOut" runat="server" CausesValidation="false" OnClick="lbtnLogOut_Click">Çıkış Yap</asp:LinkButton></p>
    <h1>Tüm Kayıtlar</h1>
    <p>Kayıt numarası: <asp:TextBox ID="txtAra" runat="server"></asp:TextBox>
        <asp:Button ID="btnAra" runat="server" Text="Ara" OnClick="btnAra_Click" />
        <asp:Label ID="lblAraHata" runat="server" ForeColor="Red"></asp:Label></p>
    <%-- The code binds the list in Page_Load; calling it again when the pager changes the page shows that page at once. --%>
    <asp:ListView ID="ListViewTumKayitlar" runat="server" OnPagePropertiesChanged="Page_Load">
        <LayoutTemplate>
            <table border="1">
                <tr><th>id</th><th>yazan</th><th>eposta</th><th>sehir</th><th>mesaj</th><th>ip</th><th>durum</th><th></th></tr>
                <tr id="itemPlaceholder" runat="server"></tr>
            </table>
        </LayoutTemplate>
        <ItemTemplate>
            <tr>
                <td><%# Eval("id") %></td>
                <td><%# Eval("yazan") %></td>
                <td><%# Eval("eposta") %></td>
                <td><%# Eval("sehir") %></td>
                <td><%# Eval("mesaj") %></td>
                <td><%# Eval("ip") %></td>
                <td><%# onaydurum(Eval("onay").ToString()) %></td>
                <td><a href="?id=<%# Eval("id") %>">Düzenle</a></td>
            </tr>
        </ItemTemplate>
        <EmptyDataTemplate>Kayıt yok.</EmptyDataTemplate>
    </asp:ListView>
    <asp:DataPager ID="DataPager1" runat="server" PagedControlID="ListViewTumKayitlar">
        <Fields><asp:NumericPagerField /></Fields>
    </asp:DataPager>
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
        <ProgressTemplate>Kaydediliyor, lütfen bekleyin...</ProgressTemplate>
    </asp:UpdateProgress>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <%-- The entry chosen in the list above (?id=) is shown for editing; onay 1 puts it on the guestbook. --%>
            <asp:DetailsView ID="DetailsView1" runat="server" DataSourceID="SqlDS_Detaylar" DataKeyNames="id" AutoGenerateRows="False" DefaultMode="Edit">
                <Fields>
                    <asp:BoundField DataField="id" HeaderText="id" ReadOnly="True" />
                    <asp:BoundField DataField="yazan" HeaderText="yazan" />
                    <asp:BoundField DataField="eposta" HeaderText="eposta" />
                    <asp:BoundField DataField="sehir" HeaderText="sehir" />
                    <asp:BoundField DataField="mesaj" HeaderText="mesaj" />
                    <asp:BoundField DataField="ip" HeaderText="ip" ReadOnly="True" />
                    <asp:BoundField DataField="onay" HeaderText="onay (1: onaylı)" />
                    <asp:TemplateField>
                        <EditItemTemplate>
                            <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Update" OnClick="LinkButton1_Click">Kaydet</asp:LinkButton>
                        </EditItemTemplate>
                    </asp:TemplateField>
                </Fields>
            </asp:DetailsView>
            <asp:SqlDataSource ID="SqlDS_Detaylar" runat="server" ConnectionString="<%$ ConnectionStrings:BaglantiYolu %>" ProviderName="ZiyaretciDefterim.OleDb"
                SelectCommand="SELECT * FROM Defter WHERE id = ?"
                UpdateCommand="UPDATE Defter SET yazan = ?, eposta = ?, sehir = ?, mesaj = ?, onay = ? WHERE id = ?">
                <SelectParameters>
                    <asp:QueryStringParameter Name="id" QueryStringField="id" Type="Int32" />
                </SelectParameters>
                <UpdateParameters>
                    <asp:Parameter Name="yazan" Type="String" />
                    <asp:Parameter Name="eposta" Type="String" />
                    <asp:Parameter Name="sehir" Type="String" />
                    <asp:Parameter Name="mesaj" Type="String" />
                    <asp:Parameter Name="onay" Type="Int32" />
                    <asp:Parameter Name="id" Type="Int32" />
                </UpdateParameters>
            </asp:SqlDataSource>
            <asp:Label ID="lblGuncelle" runat="server"></asp:Label>
        </ContentTemplate>
    </asp:UpdatePanel>
    <p><asp:Label ID="lblsydador" runat="server"></asp:Label></p>
    </form>
</body>
</html>
