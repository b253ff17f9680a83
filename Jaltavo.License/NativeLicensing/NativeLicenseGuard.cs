using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace NativeLicensing {
    internal class NativeLicenseGuard {
        private static bool messageShown = false;
        private static bool registered = false;
        private static bool modulesChecked = false;

        [System.Runtime.InteropServices.DllImport("Jaltavo.License_nat.dll", EntryPoint = "e")]
        public static extern bool CheckNativeModule(string dy, int er);
        [System.Runtime.InteropServices.DllImport("Jaltavo.License_nat.dll", EntryPoint = "AB8g")]
        public static extern bool CheckNativeModuleFast(string dy, int er);
        [System.Runtime.InteropServices.DllImport("Jaltavo.License_nat.dll", EntryPoint = "ACeGl")]
        public static extern void RegisterModule(string qq);

        /// <summary>
        /// The flag is set before the native call, so registration is tried at most once even if
        /// that call throws.
        /// </summary>
        internal static void EnsureRegistered() {
            if (!registered) {
                registered = !registered;
                RegisterModule(typeof(NativeLicenseGuard).Assembly.Location);
            }
        }

        internal static void SetLockState(bool jw) {
        }

        /// <summary>
        /// Each character becomes 255 minus its low byte, so any high byte is lost; applying this
        /// twice restores only strings whose characters are all at most 0xFF.
        /// </summary>
        internal static string InvertChars(string HEdL) {
            string awe8k = "";
            for (int i = 0; i < HEdL.Length; i++) {
                awe8k += (char)(255 - (byte)HEdL[i]);
            }
            return awe8k;
        }

        /// <summary>
        /// Reads the bytes as UTF-16 little-endian, two bytes per character; malformed Base64
        /// throws FormatException.
        /// </summary>
        internal static string DecodeBase64(string QiIN) {
            byte[] b = Convert.FromBase64String(QiIN);
            return Encoding.Unicode.GetString(b, 0, b.Length);
        }

        internal static void ShowLockMessage() {
            if (!messageShown) {
                messageShown = !messageShown;
                try {
                    MessageBox.Show("", "\x004c\x006f\x0063\x006b\x0020\x0053\x0079\x0073\x0074\x0065\x006d");
                } catch { }
            }
        }

        /// <summary>
        /// Runs once; finds this assembly among the loaded modules and passes its path and base
        /// address to the native check.
        /// </summary>
        internal static void CheckModules() {
            if (!modulesChecked) {
                modulesChecked = !modulesChecked;
                string lI = typeof(NativeLicenseGuard).Assembly.Location.ToString();
                int wg = 0;
                Process lc = Process.GetCurrentProcess();
                for (int i = 0; i < lc.Modules.Count; i++) {
                    try {
                        if (lc.Modules[i].FileName.ToString() == lI.ToString()) {
                            wg = lc.Modules[i].BaseAddress.ToInt32();
                            try {
                                bool ret1 = NativeLicenseGuard.CheckNativeModuleFast(lI, wg);
                            } catch (DllNotFoundException ex) {
                                try {
                                    // Reached only when the first entry point raises
                                    // DllNotFoundException.
                                    bool ret2 = NativeLicenseGuard.CheckNativeModule(lI, wg);
                                } catch (DllNotFoundException xEx) {
                                    try {
                                        MessageBox.Show("Can't find native library!  Please install the  native library to your local directory or to your system(32)" +
                                            " directory.", "\x0027\x0057\x0078\x0074\x002e\x004c\x0069\x0063\x0065\x006e\x0073\x0065\x005f\x006e\x0061\x0074\x002e\x0064\x006c\x006c\x0027\x0020" +
                                                "not found!");
                                        // Exit asks the message loops to close; DoEvents lets the
                                        // pending messages be processed.
                                        Application.Exit();
                                        Application.DoEvents();
                                    } catch { }
                                }
                            }
                            break;
                        }
                    } catch (DllNotFoundException ex) { }
                }
            }
        }
    }
}
