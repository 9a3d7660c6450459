<%@ Control Language="C#" CodeBehind="CpMenu.ascx.cs" Inherits="Tab.Module.CpMenu" %>
<ul id="ulMenu" runat="server"></ul>
