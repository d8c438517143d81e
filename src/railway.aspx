<%@ Page Title="Railway" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="railway.aspx.cs" Inherits="online_Book_System.Railway" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Book a railway ticket</h2>
    <table>
        <tr><td>From</td><td><asp:DropDownList ID="DropDownList1" runat="server"></asp:DropDownList></td></tr>
        <tr><td>To</td><td><asp:DropDownList ID="DropDownList2" runat="server"></asp:DropDownList></td></tr>
        <tr><td>Class</td><td><asp:DropDownList ID="DropDownList3" runat="server"></asp:DropDownList></td></tr>
        <tr><td>Quota</td><td><asp:DropDownList ID="DropDownList4" runat="server"></asp:DropDownList></td></tr>
        <tr><td>Members</td><td><asp:TextBox ID="member" runat="server"></asp:TextBox></td></tr>
        <tr><td>Date</td><td>
            <asp:TextBox ID="date_in" runat="server" ReadOnly="true"></asp:TextBox>
            <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Select date" OnClick="ImageButton1_Click" />
            <asp:Calendar ID="DateSelect" runat="server" OnSelectionChanged="DateSelect_SelectionChanged"></asp:Calendar></td></tr>
        <tr><td>Aadhaar No.</td><td><asp:TextBox ID="uid" runat="server"></asp:TextBox></td></tr>
        <tr><td></td><td>
            <asp:Button ID="Button1" runat="server" Text="Book" OnClick="Button1_Click" />
            <asp:Button ID="Button3" runat="server" Text="Cancel" /></td></tr>
    </table>
</asp:Content>
