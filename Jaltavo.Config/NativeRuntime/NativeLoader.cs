/*
 * Declares three entry points of a native library reached through P/Invoke, plus one-shot helpers
 * around them. Initialize and LoadNativeLibrary guard their native call with a static flag that is
 * set before the call, so a call that throws still counts as done and is not retried.
 * LoadNativeLibrary finds this assembly's module in the current process to get its base address
 * and calls AB03, falling back to d when the library is missing. If both are missing, it shows a
 * message and exits the Windows Forms application. Decode and InvertChars are pure string
 * transforms.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Diagnostics;
using System.Resources;
using System.Text;
using System.Reflection;
using System.Windows.Forms;

namespace NativeRuntime
{
    internal class NativeLoader
    {
        /// <summary>
        /// No CharSet is given, so the string arguments of these imports are marshaled as ANSI, the
        /// platform default.
        /// </summary>
        [DllImport("Jaltavo.Config_nat.dll")]
        public static extern bool d(string path, int baseAddress);

        [DllImport("Jaltavo.Config_nat.dll")]
        public static extern bool AB03(string path, int baseAddress);

        [DllImport("Jaltavo.Config_nat.dll")]
        public static extern void AClx0(string path);

        internal static void Initialize()
        {
            if (!initialized)
            {
                initialized = true;
                AClx0(typeof(NativeLoader).Assembly.Location);
            }
        }

        internal static void Noop(bool flag)
        {
        }

        /// <summary>
        /// Each character becomes 255 minus its low byte: 'A' (65) turns into the character 190. A
        /// character above 255 is first cut to its low 8 bits by the byte cast in the default
        /// unchecked context.
        /// </summary>
        internal static string InvertChars(string value)
        {
            string result = Decode("");
            for (int i = 0; i < value.Length; i++)
            {
                result = result + (char)(255 - (byte)value[i]);
            }
            return result;
        }

        internal static string Decode(string encoded)
        {
            // Input that is not valid Base64 makes Convert.FromBase64String throw FormatException;
            // the bytes are read as UTF-16 little-endian, two per character.
            byte[] bytes = Convert.FromBase64String(encoded);
            return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }

        private static bool lockShown = false;
        private static bool initialized = false;
        private static bool nativeLoaded = false;

        internal static void ShowLockMessage()
        {
            if (!lockShown)
            {
                lockShown = true;
                try
                {
                    // lockShown is set first, so the box appears at most once per process even if
                    // showing it fails, and any exception from MessageBox.Show is swallowed.
                    System.Windows.Forms.MessageBox.Show(Decode("CimziXayjPAFAINNfe+YUY2pof8EAE0AZQBzAHMAYQBnAGUAIABmAHIAbwBtACAAdwBlAGIAcABhAGcAZQAgAGQAZQB2AGUAbABvAHAAZQByAA=="), "Lock System");
                }
                catch
                {
                }

            }
        }

        internal static void LoadNativeLibrary()
        {
            if (!nativeLoaded)
            {
                nativeLoaded = true;
                string location = typeof(NativeLoader).Assembly.Location.ToString();
                int baseAddress = 0;
                // Only a module whose FileName equals the assembly location under ordinal,
                // case-sensitive comparison is used, and the loop stops after that first match.
                foreach (System.Diagnostics.ProcessModule module in System.Diagnostics.Process.GetCurrentProcess().Modules)
                {
                    try
                    {
                        if (module.FileName.ToString() == location.ToString())
                        {
                            baseAddress = module.BaseAddress.ToInt32();
                            bool loaded;
                            try
                            {
                                loaded = AB03(location, baseAddress);
                            }
                            catch (System.DllNotFoundException)
                            {
                                bool fallbackLoaded;
                                try
                                {
                                    fallbackLoaded = d(location, baseAddress);
                                }
                                catch (System.DllNotFoundException)
                                {
                                    try
                                    {
                                        System.Windows.Forms.MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32) directory.", "'Jaltavo.Config_nat.dll' not found!");
                                        System.Windows.Forms.Application.Exit();
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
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
