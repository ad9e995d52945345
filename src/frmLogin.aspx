<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="frmLogin.aspx.cs" Inherits="drainscanals.frmLogin" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<meta charset="utf-8">
	<title>DRAINS & CANALS - WB</title>
</head>
<body>
	<form id="form1" runat="server">
		<table border="0">
			<tr>
				<td>User ID</td>
				<td><asp:TextBox ID="txtUserId" runat="server"></asp:TextBox></td>
			</tr>
			<tr>
				<td>Password</td>
				<td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox></td>
			</tr>
			<tr>
				<td></td>
				<td><asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" /></td>
			</tr>
		</table>
		<asp:Label ID="lblMsg" runat="server" Text="" style="color:rgb(102,0,0);"></asp:Label>
	</form>
</body>
</html>
