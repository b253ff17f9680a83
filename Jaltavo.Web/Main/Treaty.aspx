<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Aspx.Treaty" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>用户协议</title></head>
<body>
  <h3>用户协议</h3>
  <p>注册并使用本平台即表示您同意遵守平台的使用规定，妥善保管账号与密码，不发布违法或侵权内容。</p>
</body>
</html>
