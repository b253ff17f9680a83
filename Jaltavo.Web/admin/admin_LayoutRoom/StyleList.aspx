<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Aspx.StyleList" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>风格管理</title></head>
<body>
  <form id="form1" runat="server">
    <h3 id="titles" runat="server">风格管理</h3>
    <table>
      <%= strText %>
    </table>
  </form>
</body>
</html>
