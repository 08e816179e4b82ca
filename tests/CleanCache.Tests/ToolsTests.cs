/*
 * Exercises the Tools pages of the main window in-process. Tests write registry values and files,
 * open the window, act through list rows and handler calls, then check the registry, the files and
 * the lists. OpenTab also selects a page and runs its change handler so the page's list is filled.
 * Row matches text ignoring case for the reason the summary gives. Commands the form starts are
 * caught by scripts, placed on PATH or at a path taken from the registry, that write their
 * arguments beside themselves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CleanCache.Tests
{
	/// <summary>Tools page, in-process. Mono's registry gives key names back in lower case.</summary>
	public class ToolsTests
	{
		const string Run = @"Software\Microsoft\Windows\CurrentVersion\Run";
		const string Uninstall = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";
		/// <summary>
		/// Ends with a backslash so that Current User or All Users can be appended to name each
		/// disabled store.
		/// </summary>
		const string Disabled = Sandbox.MainKey + @"\Disabled Startups\";
		static readonly RegistryKey HKCU = Registry.CurrentUser, HKLM = Registry.LocalMachine;

		static Form1 OpenTab(string tab)
		{
			Form1 form = Session.OpenMainWindow();
			Sandbox.Field<TabControl>(form, "tabControl2").SelectedTab = Sandbox.Field<TabPage>(form, tab);
			// The handler is called directly, so the chosen page's list is loaded whether or not
			// the SelectedTab change raised it.
			Sandbox.Click(form, "Tab_Control2_SelectedIndexChanged");
			return form;
		}

		static ListViewItem Row(ListView list, int column, string text)
		{
			// Returns null when no row matches, which tests use to check that a row is gone.
			return list.Items.Cast<ListViewItem>().FirstOrDefault(i => string.Equals(i.SubItems[column].Text, text, StringComparison.OrdinalIgnoreCase));
		}

		static void Set(RegistryKey root, string key, string name, string value)
		{
			// CreateSubKey opens the key or creates it, so Set also works on keys that do not
			// exist yet.
			using (RegistryKey k = root.CreateSubKey(key)) k.SetValue(name, value);
		}

		static object Get(RegistryKey root, string key, string name)
		{
			// Returns null for a missing key as well as for a missing value.
			using (RegistryKey k = root.OpenSubKey(key)) return k == null ? null : k.GetValue(name);
		}

		/// <summary>Writes a script that puts its arguments in path.out; waits for them after run.</summary>
		static string RunScript(string path, Action run)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// The script writes to $0.out, a file beside the script under its own path, so
			// separate scripts never share an output file. echo "$@" joins the arguments with
			// single spaces.
			File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > \"$0.out\"\n");
			Process.Start("chmod", "+x " + path).WaitForExit();
			run();
			// Waits up to ten seconds for the output file, then another 100 ms so echo has
			// finished writing before the file is read.
			for (int i = 0; i < 100 && !File.Exists(path + ".out"); i++) Thread.Sleep(100);
			Thread.Sleep(100);
			return File.ReadAllText(path + ".out").Trim();
		}

		/// <summary>
		/// Three values are written under the form's IE and ActiveX UserAssist keys in their stored
		/// form, and the lists show them in another form. Deleting one selected name in each list
		/// must remove exactly the two matching stored values.
		/// </summary>
		[Fact]
		public void UserAssistListsDecodedNamesAndDeletesTheSelected()
		{
			Form1 form = Session.OpenMainWindow();
			string ie = Sandbox.Field<string>(form, "IEUserAssistKey"), activex = Sandbox.Field<string>(form, "ActiveXUserAssistKey");
			Set(HKCU, ie, "HRZR_GbbyOne", "1");
			Set(HKCU, activex, @"HRZR_EHACNGU:P:\Abgrcnq.rkr", "1");
			Set(HKCU, activex, @"HRZR_EHACNGU:P:\Xrrc.rkr", "1");
			// Reopened after the writes, because the lists are read when the page loads.
			form = OpenTab("userassist_tabpage");
			var ieList = Sandbox.Field<ListBox>(form, "ie_userassist_listbox");
			var activexList = Sandbox.Field<ListBox>(form, "activex_userassist_listbox");
			Assert.Contains(@"UEME_RUNPATH:C:\Keep.exe", activexList.Items.Cast<string>());
			ieList.SelectedItem = "UEME_ToolBar";
			activexList.SelectedItem = @"UEME_RUNPATH:C:\Notepad.exe";

			Sandbox.Click(form, "delete_userassist_button_Click");
			Assert.Null(Get(HKCU, ie, "HRZR_GbbyOne"));
			Assert.Null(Get(HKCU, activex, @"HRZR_EHACNGU:P:\Abgrcnq.rkr"));
			Assert.NotNull(Get(HKCU, activex, @"HRZR_EHACNGU:P:\Xrrc.rkr"));
			Assert.DoesNotContain(@"UEME_RUNPATH:C:\Notepad.exe", activexList.Items.Cast<string>());
		}

		[Fact]
		public void UncheckingAStartupMovesItAsideAndCheckingBringsItBack()
		{
			Form1 form = Session.OpenMainWindow();
			// A link file in each startup folder plus a value in each Run key give four rows, one
			// from each place.
			string userFile = Session.Box.MakeFile(Path.Combine(Sandbox.Field<string>(form, "StartupPathName"), "ToolsUser.lnk"));
			string allFile = Session.Box.MakeFile(Path.Combine(Sandbox.Field<string>(form, "AllUsersStartupPathName"), "ToolsAll.lnk"));
			Set(HKCU, Run, "ToolsUserRun", "user.exe");
			Set(HKLM, Run, "ToolsMachineRun", "machine.exe");
			form = OpenTab("startup_tabpage");
			var list = Sandbox.Field<ListView>(form, "startup_listview");
			foreach (string name in new[] { "ToolsUser.lnk", "ToolsAll.lnk", "ToolsUserRun", "ToolsMachineRun" })
				Assert.True(Row(list, 2, name).Checked, name);
			// Column 1 shows where an entry comes from; a value in the machine Run key shows as
			// All Users.
			Assert.Equal("All Users", Row(list, 2, "ToolsMachineRun").SubItems[1].Text);

			// Unticking takes effect at once: the link leaves the startup folder, and the HKLM
			// value moves under the All Users disabled key in HKCU.
			Row(list, 2, "ToolsUser.lnk").Checked = false;
			Row(list, 2, "ToolsMachineRun").Checked = false;
			Assert.False(File.Exists(userFile));
			Assert.Null(Get(HKLM, Run, "ToolsMachineRun"));
			Assert.Equal("machine.exe", Get(HKCU, Disabled + "All Users", "ToolsMachineRun"));
			// After a reload both entries are still listed, now unchecked.
			Sandbox.Click(form, "Tab_Control2_SelectedIndexChanged");
			Assert.False(Row(list, 2, "ToolsUser.lnk").Checked || Row(list, 2, "ToolsMachineRun").Checked);

			// Ticking moves both entries back. The test then removes everything it made, since the
			// session's registry and folders are shared.
			Row(list, 2, "ToolsUser.lnk").Checked = true;
			Row(list, 2, "ToolsMachineRun").Checked = true;
			Assert.True(File.Exists(userFile));
			Assert.Equal("machine.exe", Get(HKLM, Run, "ToolsMachineRun"));
			File.Delete(userFile);
			File.Delete(allFile);
			HKCU.OpenSubKey(Run, true).DeleteValue("ToolsUserRun");
			HKLM.OpenSubKey(Run, true).DeleteValue("ToolsMachineRun");
		}

		[Fact]
		public void StartupDeleteRemovesOnlyTheSelectedEntriesWhereverTheyAreKept()
		{
			// Entries are placed in three stores: the active Run key, the disabled registry store,
			// and the disabled folder.
			Set(HKCU, Run, "ToolsDeleteMe", "a.exe");
			Set(HKCU, Run, "ToolsKeepMe", "b.exe");
			Set(HKCU, Disabled + "Current User", "ToolsKeepMeToo", "c.exe");
			Form1 form = Session.OpenMainWindow();
			string kept = Session.Box.MakeFile(Path.Combine(Sandbox.Field<string>(form, "StartupPathName"), "ToolsKeep.lnk"));
			string gone = Session.Box.MakeFile(Path.Combine(Sandbox.Field<string>(form, "DisabledStartupsPathName"), "Current User", "ToolsDelete.lnk"));
			form = OpenTab("startup_tabpage");
			var list = Sandbox.Field<ListView>(form, "startup_listview");
			Assert.NotEqual(IntPtr.Zero, list.Handle); // Mono selects only in a created list
			string[] names = { "ToolsDeleteMe", "ToolsKeepMe", "ToolsKeepMeToo", "ToolsKeep.lnk", "ToolsDelete.lnk" };

			// A delete with nothing selected must remove nothing and keep all five rows.
			Sandbox.Click(form, "delete_startup_button_Click");
			Assert.All(names, name => Assert.NotNull(Row(list, 2, name)));
			Row(list, 2, "ToolsDeleteMe").Selected = true;
			Row(list, 2, "ToolsDelete.lnk").Selected = true;
			Sandbox.Click(form, "delete_startup_button_Click");
			Assert.Null(Get(HKCU, Run, "ToolsDeleteMe"));
			Assert.False(File.Exists(gone));
			Assert.Equal("b.exe", Get(HKCU, Run, "ToolsKeepMe"));
			Assert.Equal("c.exe", Get(HKCU, Disabled + "Current User", "ToolsKeepMeToo"));
			Assert.True(File.Exists(kept));
			// Of the five names only the middle three remain listed, because the first and last
			// were selected.
			Assert.Equal(names.Skip(1).Take(3), names.Where(name => Row(list, 2, name) != null));
			HKCU.OpenSubKey(Run, true).DeleteValue("ToolsKeepMe");
			HKCU.OpenSubKey(Disabled + "Current User", true).DeleteValue("ToolsKeepMeToo");
			File.Delete(kept);
		}

		/// <summary>
		/// Each list is filled with rows bx, cz and ay, split over columns 1 and 2. A click on
		/// column 2 sorts it as x, y, z; the same click again reverses it to z, y, x; a click on
		/// column 1 then sorts that column ascending as a, b, c.
		/// </summary>
		[Fact]
		public void ColumnClicksSortAndASecondClickReverses()
		{
			Form1 form = Session.OpenMainWindow();
			foreach (string name in new[] { "addremove_listview", "startup_listview", "software_listview" })
			{
				var list = Sandbox.Field<ListView>(form, name);
				Assert.NotEqual(IntPtr.Zero, list.Handle); // Mono sorts only a created list
				list.Items.Clear();
				foreach (string row in new[] { "bx", "cz", "ay" })
					list.Items.Add(new ListViewItem(new[] { "", row.Substring(0, 1), row.Substring(1) }));
				// Joins one column's texts in list order, so an order can be compared as a single
				// string.
				Func<int, string> column = c => string.Concat(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[c].Text));
				Sandbox.Call(form, name + "_ColumnClick", list, new ColumnClickEventArgs(2));
				Assert.Equal("xyz", column(2));
				Sandbox.Call(form, name + "_ColumnClick", list, new ColumnClickEventArgs(2));
				Assert.Equal("zyx", column(2));
				Sandbox.Call(form, name + "_ColumnClick", list, new ColumnClickEventArgs(1));
				Assert.Equal("abc", column(1));
			}
		}

		[Fact]
		public void AddRemoveListsTheUninstallKeysAndDeletesTheChecked()
		{
			// Two uninstall keys in HKLM. The list shows DisplayName in column 1 and the key name
			// in column 2.
			Set(HKLM, Uninstall + "ToolsGone", "DisplayName", "Tools Gone");
			Set(HKLM, Uninstall + "ToolsKept", "DisplayName", "Tools Kept");
			Form1 form = OpenTab("addremove_tabpage");
			var list = Sandbox.Field<ListView>(form, "addremove_listview");
			Assert.Equal("ToolsKept", Row(list, 1, "Tools Kept").SubItems[2].Text, ignoreCase: true);
			Row(list, 1, "Tools Gone").Checked = true;

			// Only the checked row's key is deleted, and its row leaves the list.
			Sandbox.Click(form, "delete_addremove_button_Click");
			Assert.Null(HKLM.OpenSubKey(Uninstall + "ToolsGone"));
			Assert.NotNull(HKLM.OpenSubKey(Uninstall + "ToolsKept"));
			Assert.Null(Row(list, 2, "ToolsGone"));
		}

		[Fact]
		public void UninstallRunsTheSelectedEntrysCommand()
		{
			string script = Path.Combine(Session.Box.Root, "ToolsApp", "uninst");
			// The command is the quoted script path followed by switches. The script must receive
			// only the switches, so the form has to separate the quoted path from the rest.
			Set(HKLM, Uninstall + "ToolsUninstall", "UninstallString", "\"" + script + "\" /S /x");
			Form1 form = OpenTab("addremove_tabpage");
			var list = Sandbox.Field<ListView>(form, "addremove_listview");
			Assert.NotEqual(IntPtr.Zero, list.Handle); // Mono selects only in a created list
			Row(list, 2, "ToolsUninstall").Selected = true;

			Assert.Equal("/S /x", RunScript(script, () => Sandbox.Click(form, "uninstall_button_Click")));
		}

		[Fact]
		public void WipeOverwritesAndDeletesTheListedFilesOnly()
		{
			string dir = Path.Combine(Session.Box.Root, "ToolsWipe"), link = Path.Combine(Session.Box.Root, "ToolsLink");
			string wiped = Session.Box.MakeFile(Path.Combine(dir, "wiped.txt"), new string('s', 5000));
			string kept = Session.Box.MakeFile(Path.Combine(dir, "kept.txt"), "s");
			// A hard link shares the file's data, so after the wipe deletes wiped.txt the link
			// still shows what was written over it.
			Process.Start("ln", wiped + " " + link).WaitForExit();
			Form1 form = Session.OpenMainWindow();
			Sandbox.Field<RadioButton>(form, "dod_wipe_radiobutton").Checked = true;
			Sandbox.Field<NumericUpDown>(form, "number_of_wiping_runs_numericupdown").Value = 2;
			Sandbox.Field<CheckBox>(form, "wipe_randomize_filenames_checkbox").Checked = true;
			// The array is cast to object so Call passes it as a single argument instead of
			// expanding it as its params array.
			Sandbox.Call(form, "AddWipeFiles", (object)new[] { wiped });

			Sandbox.Click(form, "wipe_button_Click");
			Assert.Equal(new[] { kept }, Directory.GetFiles(dir));
			byte[] left = File.ReadAllBytes(link);
			// The length must stay 5000 and fewer than 100 's' bytes may remain; random data
			// matches 's' about 20 times by chance.
			Assert.True(left.Length == 5000 && left.Count(b => b == 's') < 100);
			Assert.Contains("Wiped " + wiped, Sandbox.Field<TextBox>(form, "status_textbox").Text);

			Sandbox.Call(form, "AddWipeFiles", (object)new[] { kept });
			// Clearing must empty the list even while a file is still listed.
			Sandbox.Click(form, "clear_filenames_button_Click");
			Assert.Empty(Sandbox.Field<ListView>(form, "wipe_filenames_listview").Items);
		}

		[Fact]
		public void InstalledSoftwareListsEitherRootAndDeletesTheChecked()
		{
			// Keys in both roots: the local-machine view lists ToolsMachineCo, and switching to
			// current user drops it.
			HKCU.CreateSubKey(@"Software\ToolsCo\Gone").Close();
			HKCU.CreateSubKey(@"Software\ToolsCo\Kept").Close();
			HKLM.CreateSubKey(@"Software\ToolsMachineCo").Close();
			Form1 form = OpenTab("software_tabpage");
			var list = Sandbox.Field<ListView>(form, "software_listview");
			Assert.NotNull(Row(list, 1, "ToolsMachineCo"));
			Sandbox.Field<RadioButton>(form, "current_user_radiobutton").Checked = true;
			Assert.Null(Row(list, 1, "ToolsMachineCo"));
			// Column 2 holds the subkey name and column 1 its parent, as the check on Kept
			// confirms.
			Row(list, 2, "Gone").Checked = true;

			Sandbox.Click(form, "delete_software_button_Click");
			Assert.Null(HKCU.OpenSubKey(@"Software\ToolsCo\Gone"));
			Assert.NotNull(HKCU.OpenSubKey(@"Software\ToolsCo\Kept"));
			Assert.Equal("ToolsCo", Row(list, 2, "Kept").SubItems[1].Text, ignoreCase: true);
		}

		[Fact]
		public void ViewOpensRegeditAtTheSelectedKey()
		{
			string bin = Path.Combine(Session.Box.Root, "ToolsBin"), path = Environment.GetEnvironmentVariable("PATH");
			// RunScript creates this folder later; only a script named regedit in it is needed.
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try
			{
				HKLM.CreateSubKey(@"Software\toolsviewco\app").Close();
				Form1 form = OpenTab("software_tabpage");
				var list = Sandbox.Field<ListView>(form, "software_listview");
				Assert.NotEqual(IntPtr.Zero, list.Handle);
				Row(list, 1, "toolsviewco").Selected = true;

				RunScript(Path.Combine(bin, "regedit"), () => Sandbox.Click(form, "view_software_button_Click"));
				// The form must have saved the selected key under Regedit's LastKey, with My
				// Computer and the full root name in front.
				Assert.Equal(@"My Computer\HKEY_LOCAL_MACHINE\Software\toolsviewco\app", Get(HKCU, @"Software\Microsoft\Windows\CurrentVersion\Applets\Regedit", "LastKey"));
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		}
	}
}
