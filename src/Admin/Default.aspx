<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="ZiyaretciDefterim.Admin.Default" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Yönetici Paneli</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
