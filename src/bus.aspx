<%@ Page Title="Bus" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="bus.aspx.cs" Inherits="online_Book_System.Bus" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Book a bus ticket</h2>
    <table>
        <tr><td>First Name</td><td><asp:TextBox ID="fname" runat="server"></asp:TextBox></td></tr>
        <tr><td>Last Name</td><td><asp:TextBox ID="lname" runat="server"></asp:TextBox></td></tr>
        <tr><td>E-mail</td><td><asp:TextBox ID="mail" runat="server"></asp:TextBox></td></tr>
        <tr><td>Mobile No.</td><td><asp:TextBox ID="mob" runat="server"></asp:TextBox></td></tr>
        <tr><td>Gender</td><td>
            <asp:DropDownList ID="gen" runat="server" AutoPostBack="true" OnSelectedIndexChanged="gen_SelectedIndexChanged"></asp:DropDownList>
            <asp:TextBox ID="gen1" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Bus Type</td><td>
            <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="bustype_select"></asp:DropDownList>
            <asp:TextBox ID="bustype1" runat="server" ReadOnly="true"></asp:TextBox></td></tr>
        <tr><td>Date</td><td>
            <asp:TextBox ID="date_in" runat="server" ReadOnly="true"></asp:TextBox>
            <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Select date" OnClick="ImageButton1_Click" />
            <asp:Calendar ID="DateSelect" runat="server" OnSelectionChanged="DateSelect_SelectionChanged"></asp:Calendar></td></tr>
        <tr><td>Aadhaar No.</td><td><asp:TextBox ID="uid" runat="server"></asp:TextBox></td></tr>
        <tr><td></td><td>
            <asp:Button ID="Button1" runat="server" Text="Book" OnClick="Button1_Click" />
            <asp:Button ID="Button3" runat="server" Text="Cancel" /></td></tr>
    </table>
    <asp:Label ID="mainmess" runat="server" Text="Booked"></asp:Label>
</asp:Content>
