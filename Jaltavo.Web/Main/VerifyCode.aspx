<%@ Page Language="C#" Inherits="Jaltavo.Web.Aspx.VerifyCode" %>
