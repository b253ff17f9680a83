using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;

namespace Jaltavo.Command
{
    /// <summary>
    /// 验证码类
    /// </summary>
    public class VerifyCode
    {
        private static readonly string chars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        private readonly Random random = new Random();

        /// <summary>
        /// 生成4位验证码
        /// </summary>
        public string CreateVerifyCode()
        {
            char[] code = new char[4];
            for (int i = 0; i < code.Length; i++)
            {
                code[i] = chars[random.Next(chars.Length)];
            }
            return new string(code);
        }

        /// <summary>
        /// 将验证码绘制为图片并输出到页面
        /// </summary>
        public void CreateImageOnPage(string code, HttpContext context)
        {
            using (Bitmap image = new Bitmap(code.Length * 16 + 10, 24))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.White);
                for (int i = 0; i < 10; i++)
                {
                    g.DrawLine(Pens.Silver, random.Next(image.Width), random.Next(image.Height), random.Next(image.Width), random.Next(image.Height));
                }
                for (int i = 0; i < code.Length; i++)
                {
                    g.DrawString(code[i].ToString(), font, Brushes.DarkBlue, 4 + i * 16, random.Next(3));
                }
                image.Save(ms, ImageFormat.Png);
                context.Response.ClearContent();
                context.Response.ContentType = "image/png";
                context.Response.BinaryWrite(ms.ToArray());
            }
        }
    }
}
