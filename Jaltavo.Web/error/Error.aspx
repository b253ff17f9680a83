<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Aspx.Error" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>系统错误</title></head>
<body>
  <form id="form1" runat="server">
    <h3>系统出现错误</h3>
    <asp:TextBox ID="bgMsgBox" runat="server" TextMode="MultiLine" Rows="20" Columns="120" ReadOnly="true"></asp:TextBox>
  </form>
</body>
</html>
