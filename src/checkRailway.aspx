<%@ Page Title="Check railway booking" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="checkRailway.aspx.cs" Inherits="online_Book_System.checkRailway" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Check railway booking</h2>
    <table>
        <tr><td>Aadhaar No.</td><td><asp:TextBox ID="aadhar_n" runat="server"></asp:TextBox>
            <asp:Button ID="Button1" runat="server" Text="Check" OnClick="Button1_Click" /></td></tr>
        <tr><td>To</td><td><asp:TextBox ID="TextBox1" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Quota</td><td><asp:TextBox ID="TextBox2" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Class</td><td><asp:TextBox ID="TextBox3" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Date</td><td><asp:TextBox ID="TextBox4" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Ticket No.</td><td><asp:TextBox ID="TextBox5" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
    </table>
</asp:Content>
