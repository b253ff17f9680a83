<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Aspx.LicenseDue" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>证书无效</title></head>
<body>
  <h3>系统证书无效或已过期</h3>
  <p>请联系系统管理员获取有效的证书。</p>
</body>
</html>
