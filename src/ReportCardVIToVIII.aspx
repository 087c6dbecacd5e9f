<%@ Page Language="C#" CodeFile="ReportCardVIToVIII.aspx.cs" Inherits="ReportCardVIToVIII" %>
<form runat="server"><asp:GridView ID="gvreport" runat="server"/><asp:Label ID="lblerrormsg" runat="server" Visible="false"/></form>
