// 页面提示与操作的客户端函数
function ShowMsgInfo(id, type, msg, url) {
    alert(msg);
    if (url) location.href = url;
}
function ShowMsgInfo2(id, type, msg) {
    var box = document.getElementById(id);
    if (box) box.innerHTML = msg;
}
function deleteData(url) {
    if (confirm('确定要删除吗？')) location.href = url;
}
function alertMsg(msg) {
    alert(msg);
}
function WinOpenWindow(url) {
    window.open(url);
}
function ExamMarkHandPage(url) {
    location.href = url;
}
