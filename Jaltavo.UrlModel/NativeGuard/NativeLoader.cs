/*
 * Static helpers for decoding strings and for loading a companion native library into the process.
 * DecodeBase64Unicode turns Base64 text into UTF-16 strings and supplies every literal HttpModule
 * tests against. EnsureInitialized, ShowLockMessage and LoadNativeModuleFromProcess each run their
 * work at most once per process, guarded by private static flags that are set before the work
 * starts and never reset. Loading finds this assembly among the process modules and passes its
 * path and base address to the extern entry points.
 */
using System;
using System.Text;

namespace NativeGuard
{
    class NativeLoader
    {
        public static extern bool LoadNativeLibraryFallback(string app, int address);
        public static extern bool LoadNativeLibrary(string app, int address);
        public static extern void InitializeNativeHost(string app);
        internal static void EnsureInitialized()
        {
            // The flag is set before the native call, so a call that throws is not retried on
            // later invocations.
            if (!initialized)
            {
                initialized = true;
                InitializeNativeHost(typeof(NativeLoader).Assembly.Location);
            }
        }

        internal static void SetActive(bool active)
        {
        }

        /// <summary>
        /// XORs each character with 0xff after truncating it to its low byte, so 'A' (0x41) becomes
        /// 0xBE. Applying it twice restores text whose characters are all below 256. Building by
        /// repeated concatenation makes the cost grow with the square of the length.
        /// </summary>
        internal static string InvertCharacters(string str)
        {
            string new_str = "";
            for (int i = 0; i < str.Length; i++)
            {
                new_str = new_str + (char)(0xff ^ (byte)str[i]);
            }
            return new_str;
        }

        internal static string DecodeBase64Unicode(string str)
        {
            // Convert.FromBase64String throws FormatException when the input is not valid Base64.
            byte[] decbuff = Convert.FromBase64String(str);
            // The bytes are read as UTF-16 little-endian, two bytes per character.
            string s = Encoding.Unicode.GetString(decbuff, 0, decbuff.Length);
            return s;
        }

        private static bool lockMessageShown = false;
        private static bool initialized = false;
        private static bool nativeModuleLoaded = false;

        internal static void ShowLockMessage()
        {
            if (!lockMessageShown)
            {
                lockMessageShown = true;
                // Any exception from showing the box is swallowed, and the flag stays set, so the
                // box is not attempted again.
                try
                {
                    System.Windows.Forms.MessageBox.Show("", "Lock System");
                }
                catch
                {
                }
            }
        }

        internal static void LoadNativeModuleFromProcess()
        {
            if (!nativeModuleLoaded)
            {
                nativeModuleLoaded = true;
                // Compared with == as full path strings, so a module matches only when its
                // reported file name equals this location exactly, case included.
                string app = typeof(NativeLoader).Assembly.Location.ToString();
                int appBase = 0;
                System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
                for (int i = 0; i < current.Modules.Count; i++)
                {
                    try
                    {
                        if (current.Modules[i].FileName.ToString() == app.ToString())
                        {
                            // The base address is narrowed to a 32-bit int for the extern calls.
                            appBase = current.Modules[i].BaseAddress.ToInt32();
                            bool abc;
                            try
                            {
                                abc = LoadNativeLibrary(app, appBase);
                            }
                            catch (System.DllNotFoundException)
                            {
                                try
                                {
                                    bool efg = LoadNativeLibraryFallback(app, appBase);
                                }
                                catch (System.DllNotFoundException)
                                {
                                    try
                                    {
                                        // When neither entry point can be found, the user is told.
                                        // A Windows Forms exit is then requested, with DoEvents to
                                        // process it, and failures in this step are ignored.
                                        System.Windows.Forms.MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'Jaltavo.UrlModel_nat.dll' not found!");
                                        System.Windows.Forms.Application.Exit();
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // The loop stops after the first matching module, whichever load path
                            // ran.
                            break;
                        }
                    }
                    catch (System.DllNotFoundException)
                    {
                    }
                }
            }

        }

    }
}
