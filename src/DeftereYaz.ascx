<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DeftereYaz.ascx.cs" Inherits="ZiyaretciDefterim.DeftereYaz" %>
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
        <p>Adınız:<br />
            <asp:TextBox ID="yazan" runat="server" MaxLength="50"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="yazan" Display="Dynamic" ErrorMessage="* Adınızı yazın"></asp:RequiredFieldValidator>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="yazan" Display="Dynamic" ValidationExpression="[\s\S]{1,50}" ErrorMessage="* En fazla 50 karakter"></asp:RegularExpressionValidator></p>
        <p>Mesajınız:<br />
            <asp:TextBox ID="mesaj" runat="server" TextMode="MultiLine" Rows="5" Columns="40"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="mesaj" Display="Dynamic" ErrorMessage="* Mesajınızı yazın"></asp:RequiredFieldValidator>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="mesaj" Display="Dynamic" ValidationExpression="[\s\S]{1,500}" ErrorMessage="* En fazla 500 karakter"></asp:RegularExpressionValidator></p>
        <p>E-posta adresiniz:<br />
            <asp:TextBox ID="eposta" runat="server" MaxLength="100"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="eposta" Display="Dynamic" ErrorMessage="* E-posta adresinizi yazın"></asp:RequiredFieldValidator>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="eposta" Display="Dynamic" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="* Geçerli bir e-posta adresi yazın"></asp:RegularExpressionValidator></p>
        <p>Şehriniz:<br />
            <asp:TextBox ID="sehir" runat="server" MaxLength="50"></asp:TextBox>
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="sehir" Display="Dynamic" ErrorMessage="* Şehrinizi yazın"></asp:RequiredFieldValidator>
            <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="sehir" Display="Dynamic" ValidationExpression="[\s\S]{1,50}" ErrorMessage="* En fazla 50 karakter"></asp:RegularExpressionValidator></p>
        <p><asp:Button ID="btnGonder" runat="server" Text="Gönder" OnClick="btnGonder_Click" /></p>
        <p><asp:Label ID="lblMesaj" runat="server"></asp:Label></p>
    </ContentTemplate>
</asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
    <ProgressTemplate>Gönderiliyor, lütfen bekleyin...</ProgressTemplate>
</asp:UpdateProgress>
