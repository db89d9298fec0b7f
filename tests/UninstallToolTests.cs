using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using UninstallTool;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The uninstall steps, called directly behind Main's confirmation.
	/// </summary>
	public class UninstallToolTests
	{
		private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

		[Fact]
		public void DeleteAllFile_empties_the_folder_files_and_nested_folders()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "bin", "x86", "deep"));
			Directory.CreateDirectory(Path.Combine(dir, "empty"));
			File.WriteAllText(Path.Combine(dir, "app.exe"), "a");
			File.WriteAllText(Path.Combine(dir, "bin", "lib.dll"), "b");
			File.WriteAllText(Path.Combine(dir, "bin", "x86", "deep", "data.db"), "c");
			try
			{
				Program.DeleteAllFile(dir);
				Assert.Empty(Directory.GetFileSystemEntries(dir));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void Uninstall_entry_gives_its_location_and_is_removed_once()
		{
			// The product's entry, under the slot key Main passes to DeleteUninstallItem.
			string item = ResourceTable.ol99ukmDA(96);
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKey + item))
			{
				key.SetValue("InstallLocation", dir);
			}
			Assert.Equal(dir, Program.GetInstallDirectory());
			Assert.True(Program.DeleteUninstallItem(item));
			Assert.Null(Registry.LocalMachine.OpenSubKey(UninstallKey + item));

			// Without an entry there is no location and nothing to remove.
			Assert.Null(Program.GetInstallDirectory());
			Assert.False(Program.DeleteUninstallItem(item));
		}

		[Fact]
		public void DeleteReg_removes_the_settings_key_with_its_subkeys()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\示例软件\\Backup"))
			{
				key.SetValue("Path", Path.GetTempPath());
			}
			Program.DeleteReg();
			Assert.Null(Registry.CurrentUser.OpenSubKey("Software\\示例软件"));
			Program.DeleteReg();
		}

		[Fact]
		public void KillProcess_ends_every_process_of_that_name()
		{
			// A copy of sleep under a name of its own, so that no other process is touched.
			string name = "un" + Guid.NewGuid().ToString("N").Substring(0, 10);
			string exe = Path.Combine(Path.GetTempPath(), name);
			File.Copy("/bin/sleep", exe);
			try
			{
				Process first = Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
				Process second = Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
				// Both must have started under that name before they are looked up.
				for (int i = 0; i < 50 && Process.GetProcessesByName(name).Length < 2; i++)
				{
					Thread.Sleep(100);
				}
				Program.KillProcess(name);
				Assert.True(first.WaitForExit(5000));
				Assert.True(second.WaitForExit(5000));
				Assert.Empty(Process.GetProcessesByName(name));
			}
			finally
			{
				File.Delete(exe);
			}
		}
	}
}
