<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Aspx.StyleAdd" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加风格</title></head>
<body>
  <form id="form1" runat="server">
    <p>名称：<input type="text" id="bgName" runat="server" /></p>
    <p>风格目录：<input type="text" id="bgStyle" runat="server" /></p>
    <p><input type="checkbox" id="bgIsCreate" runat="server" />创建风格文件 <input type="checkbox" id="bgIsUse" runat="server" />启用</p>
    <asp:Button ID="Button1" runat="server" Text="添加" OnClick="Button1_Click" />
  </form>
</body>
</html>
