<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Aspx.StyleList" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>风格管理</title><script type="text/javascript" src="/js/Jaltavo.js"></script></head>
<body>
  <form id="form1" runat="server">
    <h3 id="titles" runat="server">风格管理</h3>
    <div id="bgRights"></div>
    <table>
      <tr><th>名称</th><th>风格目录</th><th>状态</th><th>时间</th><th>操作</th></tr>
      <%= strText %>
    </table>
  </form>
</body>
</html>
