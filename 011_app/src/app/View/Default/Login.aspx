<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.View.Login" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>用户登录</title></head>
<body>
  <form id="form1" runat="server">
    <h3>用户登录</h3>
    <div style="color:red"><%= strText %></div>
    <p>用户名：<input type="text" id="bgName" runat="server" /></p>
    <p>密　码：<input type="password" id="bgPwd" runat="server" /></p>
    <p>验证码：<input type="text" id="bgCode" runat="server" /> <img src="/Main/VerifyCode.aspx" alt="验证码" onclick="this.src='/Main/VerifyCode.aspx?'+Math.random()" /></p>
    <asp:Button ID="Button1" runat="server" Text="登录" OnClick="Button1_Click" />
  </form>
</body>
</html>
