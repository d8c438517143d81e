<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site1.Master" AutoEventWireup="true" CodeBehind="Home.aspx.cs" Inherits="online_Book_System.Home" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Image ID="Image2" runat="server" AlternateText="Book your bus, railway or airline ticket" />
    <p>Book a bus, railway or airline ticket, pay for it, and look your booking up by Aadhaar number.</p>
</asp:Content>
