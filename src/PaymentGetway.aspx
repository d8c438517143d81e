<%@ Page Title="Payment" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="PaymentGetway.aspx.cs" Inherits="online_Book_System.PaymentGetway" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Payment</h2>
    <table>
        <tr><td><asp:Label ID="sht_d" runat="server" Text="Name"></asp:Label></td><td><asp:TextBox ID="txtname" runat="server"></asp:TextBox></td></tr>
        <tr><td>Aadhaar No.</td><td><asp:TextBox ID="aadhaar_ac" runat="server"></asp:TextBox></td></tr>
        <tr><td>Amount</td><td><asp:TextBox ID="amt" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Payment Type</td><td><asp:DropDownList ID="DropDownList1" runat="server"></asp:DropDownList></td></tr>
        <tr><td></td><td>
            <asp:Button ID="Button1" runat="server" Text="Pay" OnClick="Button1_Click" />
            <asp:Button ID="Button2" runat="server" Text="Cancel" /></td></tr>
    </table>
</asp:Content>
