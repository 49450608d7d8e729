<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="ZiyaretciDefterim.Login" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Yönetici Girişi</title>
</head>
<body>
    <form id="form1" runat="server">
    <h1>Yönetici Girişi</h1>
    <p>Kullanıcı adı:<br />
        <asp:TextBox ID="txtUSER" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtUSER" Display="Dynamic" ErrorMessage="* Kullanıcı adını yazın"></asp:RequiredFieldValidator></p>
    <p>Parola:<br />
        <asp:TextBox ID="txtPSW" runat="server" TextMode="Password"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPSW" Display="Dynamic" ErrorMessage="* Parolayı yazın"></asp:RequiredFieldValidator></p>
    <p><asp:Button ID="btnOturumAc" runat="server" Text="Oturum Aç" OnClick="btnOturumAc_Click" /></p>
    <p><asp:Label ID="lblHata" runat="server" ForeColor="Red"></asp:Label></p>
    </form>
</body>
</html>
