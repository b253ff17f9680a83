<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Aspx.JaltavoAppInfo" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>关于 Jaltavo</title></head>
<body>
  <h3>Jaltavo 企业在线学习平台</h3>
  <p>课程与课件、班级、考试与阅卷、答疑、需求、后台管理。当前已是最新版本。</p>
</body>
</html>
