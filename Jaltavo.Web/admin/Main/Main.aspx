<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Admin.Main.Main" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Jaltavo 后台管理</title></head>
<frameset rows="60,*" frameborder="0">
  <frame name="Top" src="Top.aspx" scrolling="no" />
  <frameset cols="180,*" frameborder="0">
    <frame name="LeftFream" src="LeftFream.aspx" />
    <frame name="Home" src="Home.aspx" />
  </frameset>
</frameset>
</html>
