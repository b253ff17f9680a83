// 替身：源码中没有这个例程，交给它的字符串保持隐藏；对任何参数都返回同一个固定占位文本。
namespace a
{
    internal class c
    {
        internal static string AGDVJ9aDLi(string a)
        {
            return "[hidden]";
        }
    }
}
