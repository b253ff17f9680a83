<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Main.Top" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Top</title></head>
<body>
  <b>Jaltavo 后台管理</b> 欢迎您，<span id="bgShowNames" runat="server"></span>
</body>
</html>
