<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TopluMailGonder.aspx.cs" Inherits="ZiyaretciDefterim.Admin.TopluMailGonder" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <p><a href="OnaysizKayitlar.aspx">Onaysız Kayıtlar</a> | <a href="TumKayitlar.aspx">Tüm Kayıtlar</a> | <a href="TopluMailGonder.aspx">Toplu Mail Gönder</a> |
        <asp:LinkButton ID="lbtnLogOut" runat="server" CausesValidation="false" OnClick="lbtnLogOut_Click">Çıkış Yap</asp:LinkButton></p>
    <h1>Toplu Mail Gönder</h1>
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
        <ProgressTemplate>Gönderiliyor, lütfen bekleyin...</ProgressTemplate>
    </asp:UpdateProgress>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <p>Konu:
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtKonu" Display="Dynamic" ErrorMessage="* Konuyu yazın"></asp:RequiredFieldValidator><br />
                <asp:TextBox ID="txtKonu" runat="server" Columns="60"></asp:TextBox></p>
            <p>Mesaj:
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtMesaj" Display="Dynamic" ErrorMessage="* Mesajı yazın"></asp:RequiredFieldValidator><br />
                <asp:TextBox ID="txtMesaj" runat="server" TextMode="MultiLine" Rows="10" Columns="60"></asp:TextBox></p>
            <p><asp:Button ID="btnGonder" runat="server" Text="Gönder" OnClick="btnGonder_Click" /></p>
            <p><asp:Label ID="lblEmailSonuc" runat="server"></asp:Label></p>
        </ContentTemplate>
    </asp:UpdatePanel>
    <p><asp:Label ID="lblsydador" runat="server" Text="Bu sistem sydador.net tarafından hazırlanmıştır"></asp:Label></p>
    </form>
</body>
</html>
