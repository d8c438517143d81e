<%@ Page Title="Contact" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="contact.aspx.cs" Inherits="online_Book_System.contact" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Contact Us"></asp:Label><br />
    <asp:Label ID="Label2" runat="server" Text="online Book System"></asp:Label><br />
    <asp:Label ID="Label3" runat="server" Text="Phone: +91 00000 00000"></asp:Label><br />
    <asp:Label ID="Label4" runat="server" Text="E-mail: support@example.com"></asp:Label><br />
    <asp:Label ID="Label5" runat="server" Text="Office hours: 10 am to 6 pm, Monday to Saturday"></asp:Label>
</asp:Content>
