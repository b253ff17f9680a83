/*
 * Checks this assembly against a native library. It finds the assembly's own module among those
 * loaded in the current process and passes the module's path and base address to one native
 * export. If that library cannot be loaded, it retries through a second export, and if that fails
 * too it shows a message and asks the application to exit. Static flags make the check, the lock
 * message and the registration each run at most once per process. Two helpers transform strings:
 * one inverts each char's low byte, and one decodes Base64 as UTF-16 text.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace NativeGuard
{
    class NativeModule
    {
        #region Members
        /// <summary>
        /// Once-only flags. Each is set before its guarded work runs, so a run that fails still
        /// counts as done and is not retried. They are plain statics with no locking.
        /// </summary>
        private static bool lockMessageShown = false;
        private static bool assemblyRegistered = false;
        private static bool moduleChecked = false;
        #endregion

        #region 外部函数库
        /// <summary>
        /// Three exports from the same native DLL, bound by entry-point name; callers use the C#
        /// names.
        /// </summary>
        [DllImport("Jaltavo.IDAL_nat.dll", EntryPoint = "e")]
        public static extern bool CheckModuleFallback(string path, int baseAddress);
        [DllImport("Jaltavo.IDAL_nat.dll", EntryPoint = "ABgX")]
        public static extern bool CheckModule(string path, int baseAddress);
        [DllImport("Jaltavo.IDAL_nat.dll", EntryPoint = "ACpyp")]
        public static extern void RegisterAssembly(string path);
        #endregion

        #region ShowLockMessage
        internal static void ShowLockMessage()
        {

            if (!lockMessageShown)
            {
                // The flag is set before showing the box, so even if MessageBox.Show throws, the
                // message is never tried again.
                lockMessageShown = true;
                try
                {
                    MessageBox.Show("", "Lock System");
                }
                catch { }
            }
        }
        #endregion

        #region VerifyNativeModule
        internal static void VerifyNativeModule()
        {
            if (!moduleChecked)
            {
                moduleChecked = true;
                // The loop compares Location with each loaded module's FileName by exact string
                // equality, so any difference in case or path form means no match and no check.
                string strInfo = typeof(NativeModule).Assembly.Location.ToString();
                int module_base = 0;
                System.Diagnostics.Process pro = System.Diagnostics.Process.GetCurrentProcess();
                for (int i = 0; i < pro.Modules.Count; i++)
                {
                    try
                    {
                        if (pro.Modules[i].FileName.ToString() == strInfo.ToString())
                        {
                            //获得模块在进程中的内存基址
                            module_base = pro.Modules[i].BaseAddress.ToInt32();
                            bool result;
                            try
                            {
                                // The primary check receives the path and the base address as a
                                // 32-bit int. A DllNotFoundException falls through to the second
                                // export.
                                result = NativeModule.CheckModule(strInfo.ToString(), module_base);
                                
                            }
                            catch (DllNotFoundException err)
                            {
                                try
                                {
                                    result = NativeModule.CheckModuleFallback(strInfo.ToString(), module_base);
                                }
                                catch (DllNotFoundException err1)
                                {
                                    try
                                    {
                                        // Both exports failed to load, so the code shows a
                                        // message, asks the application to exit and then pumps
                                        // pending messages.
                                        MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'Jaltavo.IDAL_nat.dll' not found!");
                                        Application.Exit();
                                        Application.DoEvents();
                                    }
                                    catch { }

                                }
                                
                            }

                            // Stops at the first matching module, so only one module is checked.
                            break;
                        }
                    }
                    catch(DllNotFoundException err)
                    {
                       
                    }
                }
            }
        }
        #endregion

        #region 可选方法
        internal static void RegisterAssemblyOnce()
        {
            if (!assemblyRegistered)
            {
                // Registration also runs at most once, and the flag flips before the native call.
                assemblyRegistered = true;
                RegisterAssembly(typeof(NativeModule).Assembly.Location);
            }

        }

        internal static void SetOption(bool value)
        {
        }

        internal static string InvertChars(string text)
        {
            string res = "";
            // Each char becomes 255 minus its low byte; for example, 'A' (65) becomes char 190.
            // Applying the method twice gives back any char below 256. The result is built by
            // concatenation, one new string per char.
            for (int i = 0; i < text.Length; i++) res += (char)(255 - (byte)text[i]);
            return res;
        }

        internal static string DecodeBase64Unicode(string datas)
        {
            // The Base64 text is decoded to bytes, which are then read as UTF-16 little-endian
            // through Encoding.Unicode. Input that is not valid Base64 throws a FormatException.
            byte[] bytes = System.Convert.FromBase64String(datas);
            string strReturn = System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            return strReturn;
        }



        #endregion
    }
}
