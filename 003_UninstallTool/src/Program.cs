/*
 * Removes an installed program after the user confirms. It ends a named process, empties the
 * install folder, then deletes the program's uninstall entry and a per-user settings key. Main
 * finds the folder from the working directory or the uninstall entry, and runs the steps in a
 * fixed order. No exception is caught, so a failing delete stops the remaining steps.
 */
namespace UninstallTool {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.Win32;

    internal class Program {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main(string[] args) {
            // Nothing runs unless ResourceTable.bej4IUP7F(0) returns true; every shown text is
            // fetched from ResourceTable.ol99ukmDA by offset.
            if (ResourceTable.bej4IUP7F(0)) {
                if (MessageBox.Show(ResourceTable.ol99ukmDA(0), ResourceTable.ol99ukmDA(28), MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    return;
                }
                // Ended before any deletion so its files are no longer held open.
                KillProcess(ResourceTable.ol99ukmDA(36));
                var path = Path.Combine(Environment.CurrentDirectory, ResourceTable.ol99ukmDA(62));
                // When the named file sits in the working directory, that directory counts as the
                // install folder; otherwise the registry lookup is used, which can give null.
                var installDirectory = File.Exists(path) ? Environment.CurrentDirectory : GetInstallDirectory();
                if (!string.IsNullOrEmpty(installDirectory) && Directory.Exists(installDirectory)) {
                    DeleteAllFile(installDirectory);
                    DeleteUninstallItem(ResourceTable.ol99ukmDA(96));
                    DeleteReg();
                    MessageBox.Show(ResourceTable.ol99ukmDA(126), ResourceTable.ol99ukmDA(28));
                } else {
                    MessageBox.Show(ResourceTable.ol99ukmDA(140), ResourceTable.ol99ukmDA(28));
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KillProcess(string processName) {
            foreach (var process in Process.GetProcessesByName(processName)) {
                process.Kill();
                // Waiting for each exit before returning means the deletions that follow never
                // meet a still-running instance.
                process.WaitForExit();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteAllFile(string tarDir) {
            // Files go first because Directory.Delete without the recursive flag throws on a
            // folder that still has content; tarDir itself is kept.
            DeleteFlieList(new List<string>(Directory.GetFiles(tarDir, "*", SearchOption.AllDirectories)));
            DeleteDirList(new List<string>(Directory.GetDirectories(tarDir, "*", SearchOption.AllDirectories)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DeleteFlieList(List<string> files) {
            files.ForEach(File.Delete);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void DeleteDirList(List<string> dirs) {
            // Longest path first: a folder comes before the one holding it, so each is empty when its turn comes.
            dirs.Sort((a, b) => b.Length.CompareTo(a.Length));
            // For example, C:\a\b (length 6) is removed before C:\a (length 4).
            dirs.ForEach(dir => Directory.Delete(dir));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetInstallDirectory() {
            using (var key = Registry.LocalMachine.OpenSubKey(UninstallKey + ResourceTable.ol99ukmDA(96))) {
                // Null when the key is missing or InstallLocation is absent or not a string.
                return key?.GetValue("InstallLocation") as string;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteReg() {
            // The false argument makes a missing subkey a no-op instead of an exception.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\示例软件", false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteUninstallItem(string itemName) {
            // Opened read-only only to test existence and closed before the delete; an absent
            // entry returns false with nothing deleted.
            using (var key = Registry.LocalMachine.OpenSubKey(UninstallKey + itemName)) {
                if (key == null) {
                    return false;
                }
            }
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + itemName);
            return true;
        }
    }
}
