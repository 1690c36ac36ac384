<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default3.aspx.cs" Inherits="Default3" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>List</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" />
        <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="Items" SelectMethod="GetItems" />
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/blank.png" AlternateText="Contact us" PostBackUrl="~/Default2.aspx" />
    </form>
</body>
</html>
