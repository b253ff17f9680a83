<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Aspx.ErrorIP" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>禁止访问</title></head>
<body>
  <h3>您的IP地址不允许访问本系统</h3>
</body>
</html>
