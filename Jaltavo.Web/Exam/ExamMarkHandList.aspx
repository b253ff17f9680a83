<%@ Page Language="C#" AutoEventWireup="true" Inherits="Jaltavo.Web.Exam.ExamMarkHandList" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>手工阅卷</title></head>
<body>
  <form id="form1" runat="server">
    <h3 id="titles" runat="server">手工阅卷</h3>
    <select id="bgType" runat="server"><option value="0">学员姓名</option><option value="1">考试名称</option></select>
    <input type="text" id="bgName" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="搜索" OnClick="Button1_Click" />
    <table>
      <%= strText %>
    </table>
    <div><%= strPage %></div>
  </form>
</body>
</html>
