<%@ Page Language="C#" MasterPageFile="~/CP/CPMaster.Master" CodeBehind="WebForm1.aspx.cs" Inherits="Tab.CP.WebForm1" %>
<asp:Content ContentPlaceHolderID="cphAdmin" runat="server">WebForm1</asp:Content>
