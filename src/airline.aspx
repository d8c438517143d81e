<%@ Page Title="Airline" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="airline.aspx.cs" Inherits="online_Book_System.Airline" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Book an airline ticket</h2>
    <table>
        <tr><td>Trip</td><td><asp:DropDownList ID="DropDownList5" runat="server"></asp:DropDownList></td></tr>
        <tr><td>From</td><td><asp:DropDownList ID="DropDownList1" runat="server"></asp:DropDownList></td></tr>
        <tr><td>To</td><td><asp:DropDownList ID="DropDownList2" runat="server"></asp:DropDownList></td></tr>
        <tr><td>Class</td><td><asp:DropDownList ID="DropDownList3" runat="server"></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Adults"></asp:Label></td><td><asp:TextBox ID="adult_no" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label2" runat="server" Text="Children"></asp:Label></td><td><asp:TextBox ID="chil_no" runat="server"></asp:TextBox></td></tr>
        <tr><td>Airline</td><td><asp:DropDownList ID="DropDownList4" runat="server"></asp:DropDownList></td></tr>
        <tr><td>Departure</td><td>
            <asp:TextBox ID="date_in" runat="server" ReadOnly="true"></asp:TextBox>
            <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Select date" OnClick="ImageButton1_Click" />
            <asp:Calendar ID="DateSelect" runat="server" OnSelectionChanged="DateSelect_SelectionChanged"></asp:Calendar></td></tr>
        <tr><td>Return</td><td>
            <asp:TextBox ID="date_out" runat="server" ReadOnly="true"></asp:TextBox>
            <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="Select date" OnClick="ImageButton2_Click" />
            <asp:Calendar ID="selectOut" runat="server" OnSelectionChanged="selectOut_SelectionChanged"></asp:Calendar></td></tr>
        <tr><td>Aadhaar No.</td><td><asp:TextBox ID="uid" runat="server"></asp:TextBox></td></tr>
        <tr><td></td><td>
            <asp:Button ID="Button1" runat="server" Text="Book" OnClick="Button1_Click" />
            <asp:Button ID="Button3" runat="server" Text="Cancel" /></td></tr>
    </table>
</asp:Content>
