<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="_Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Home</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server" ImageUrl="~/Images/blank.png" AlternateText="Picture" />
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/blank.png" AlternateText="Go to the list" PostBackUrl="~/Default3.aspx" />
    </form>
</body>
</html>
