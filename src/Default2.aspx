<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default2.aspx.cs" Inherits="Default2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Contact</title></head>
<body>
    <form id="form1" runat="server">
        <p>Name: <asp:TextBox ID="nameText" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="nameText" ErrorMessage="Name is required" Text="*" /></p>
        <p>E-mail: <asp:TextBox ID="emailText" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="emailText" ErrorMessage="E-mail is required" Text="*" /></p>
        <p>Phone: <asp:TextBox ID="teleText" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="teleText" ErrorMessage="Phone is required" Text="*" /></p>
        <p>Message: <asp:TextBox ID="msgText" runat="server" TextMode="MultiLine" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="msgText" ErrorMessage="Message is required" Text="*" /></p>
        <asp:Button ID="Button1" runat="server" Text="Send" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Clear" OnClick="Button2_Click" CausesValidation="false" />
        <asp:Label ID="Label1" runat="server" />
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </form>
</body>
</html>
