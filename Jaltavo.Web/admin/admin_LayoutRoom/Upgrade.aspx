<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Aspx.Upgrade" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>系统升级</title></head>
<body>
  <form id="form1" runat="server">
    <h3 id="titles" runat="server">系统升级</h3>
    <div id="bgUpgradeSite" runat="server"></div>
  </form>
</body>
</html>
