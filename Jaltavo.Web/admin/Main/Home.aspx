<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Main.Home" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Home</title></head>
<body>
  <form id="form1" runat="server">
    <p>欢迎使用 Jaltavo 后台管理，请从左侧菜单选择要管理的内容。</p>
  </form>
</body>
</html>
