<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Main.LeftFream" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>LeftFream</title></head>
<body>
  <ul>
    <li><a href="../admin_LayoutRoom/StyleList.aspx" target="Home">风格管理</a></li>
    <li><a href="../admin_LayoutRoom/StyleAdd.aspx" target="Home">添加风格</a></li>
    <li><a href="../admin_LayoutRoom/Upgrade.aspx" target="Home">系统升级</a></li>
  </ul>
</body>
</html>
