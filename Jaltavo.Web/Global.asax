<%@ Application Language="C#" Inherits="Jaltavo.Web.Global" %>
