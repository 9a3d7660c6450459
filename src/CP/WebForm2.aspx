<%@ Page Language="C#" MasterPageFile="~/CP/CPMaster.Master" CodeBehind="WebForm2.aspx.cs" Inherits="Tab.CP.WebForm2" %>
<asp:Content ContentPlaceHolderID="cphAdmin" runat="server">WebForm2</asp:Content>
