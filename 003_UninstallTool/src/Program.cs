namespace UninstallTool {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class Program {
        [STAThread]
        [MethodImpl(MethodImplOptions.@NoInlining)]
        private static void Main(string[] args) {
            // The whole uninstall runs only when this check passes; otherwise the program exits
            // without asking or changing anything.
            if (ResourceTable.bej4IUP7F(0)) {
                if (MessageBox.Show(ResourceTable.ol99ukmDA(0), ResourceTable.ol99ukmDA(28), MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    return;
                }
                // The process is stopped first so its files are not locked during deletion.
                KillProcess(ResourceTable.ol99ukmDA(36));
                var path = Path.Combine(Environment.CurrentDirectory, ResourceTable.ol99ukmDA(62));
                // A marker file beside the working folder means the tool runs from the install
                // folder itself; only without it is the recorded location used, which may be null.
                var text = File.Exists(path) ? Environment.CurrentDirectory : GetInstallDirectory();
                // Nothing is deleted unless a folder was found and still exists, so a missing
                // install reports failure instead of removing registry entries.
                if (!string.IsNullOrEmpty(text) && Directory.Exists(text)) {
                    DeleteAllFile(text);
                    DeleteUninstallItem(ResourceTable.ol99ukmDA(96));
                    DeleteReg();
                    MessageBox.Show(ResourceTable.ol99ukmDA(126), ResourceTable.ol99ukmDA(28));
                } else {
                    MessageBox.Show(ResourceTable.ol99ukmDA(140), ResourceTable.ol99ukmDA(28));
                }
            }
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        public static void KillProcess(string processName) {
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        public static void DeleteAllFile(string tarDir) {
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        private static void DeleteFlieList(List<string> files) {
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        private static void DeleteDirList(List<string> dirs) {
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        public static string GetInstallDirectory() {
            return null;
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        public static void DeleteReg() {
        }

        [MethodImpl(MethodImplOptions.@NoInlining)]
        public static bool DeleteUninstallItem(string itemName) {
            return true;
        }
    }
}
