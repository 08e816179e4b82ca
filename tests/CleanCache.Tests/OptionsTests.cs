/*
 * Drives the main window in-process through its private members. Each test opens a window with
 * Session.OpenMainWindow, changes controls or fields by reflection through Sandbox, and calls the
 * form's handlers directly. It then checks controls, saved options and files on disk. A second
 * OpenMainWindow call acts as a restart, so whatever that window shows must have been saved by the
 * first one. Tick, Option and Reset are shared by all tests. Reset runs in every finally block and
 * puts the options back to the values the tests start from, because the tests share Session's box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CleanCache.Tests
{
	public class OptionsTests
	{
		/// <summary>
		/// The seven option check boxes that are ticked all on and cleared by Reset. Every name
		/// must be a CheckBox field, since the restart check casts each one to CheckBox.
		/// </summary>
		static readonly string[] Boxes = { "match_favorites_checkbox", "match_managed_checkbox", "create_logs_checkbox",
			"secure_wiping_checkbox", "randomize_filenames_checkbox", "do_not_delete_files_checkbox", "stealth_mode_checkbox" };

		/// <summary>
		/// Sets one option control by field name. RadioButton and CheckBox have no Checked property
		/// on a common base, so the control is cast to whichever type it is, and any other type
		/// fails the CheckBox cast. The tests expect this change alone to be saved, with no further
		/// call.
		/// </summary>
		static void Tick(Form1 form, string name, bool value = true)
		{
			Control control = Sandbox.Field<Control>(form, name);
			if (control is RadioButton) ((RadioButton)control).Checked = value;
			else ((CheckBox)control).Checked = value;
		}

		/// <summary>
		/// Reads a saved option through the form's own GetOptionValue. The result is unboxed to
		/// int, so the option must come back as an int.
		/// </summary>
		static int Option(Form1 form, string name) { return (int)Sandbox.Call(form, "GetOptionValue", name); }

		/// <summary>
		/// Puts back the starting state: all seven boxes off, the specific-number method and the
		/// cleancache scheme, three wipes and the first stealth letter. Under the specific-number
		/// method the pass count follows number_of_wipes_numericupdown; the secure cleaning test
		/// sees 4 passes for a value of 4.
		/// </summary>
		static void Reset(Form1 form)
		{
			foreach (string name in Boxes) Tick(form, name, false);
			Tick(form, "specific_number_radiobutton");
			Tick(form, "cleancache_scheme_radiobutton");
			Sandbox.Field<NumericUpDown>(form, "number_of_wipes_numericupdown").Value = 3;
			Sandbox.Field<ComboBox>(form, "stealth_letter_combobox").SelectedIndex = 0;
		}

		/// <summary>
		/// Moves every option away from its default, reopens the window, and checks both the
		/// controls and the bool fields the form keeps alongside them.
		/// </summary>
		[Fact]
		public void EachOptionComesBackAsLeftAfterARestart()
		{
			Form1 form = Session.OpenMainWindow();
			try
			{
				// no delay saved yet: the designer's 1; a saved 0 (off) comes back as 0
				Assert.Equal(1, Sandbox.Field<NumericUpDown>(form, "delay_numericupdown").Value);
				Sandbox.Call(form, "SetOptionValue", "Delay Before Cleaning", 0);
				Sandbox.Field<ComboBox>(form, "stealth_letter_combobox").SelectedIndex = 5;
				// Ticking stealth_mode_checkbox also hides the tray icon and sets the hot key, as
				// the stealth test shows; Reset undoes this.
				foreach (string name in Boxes) Tick(form, name);
				Tick(form, "gutmann_radiobutton");
				Tick(form, "blue_scheme_radiobutton");
				Sandbox.Field<NumericUpDown>(form, "number_of_wipes_numericupdown").Value = 7;

				// From here on, form is the second window, so Reset and the log clean-up in
				// finally act on it and not on the first.
				form = Session.OpenMainWindow();
				foreach (string name in Boxes) Assert.True(Sandbox.Field<CheckBox>(form, name).Checked, name);
				// Six flags are checked for seven boxes; randomize filenames is the only box
				// without a flag checked here.
				foreach (string flag in new[] { "MatchCookiesToFavorites", "MatchCookiesToManagedSites", "CreateLogFiles", "SecureWiping", "DoNotDeleteFiles", "StealthMode" })
					Assert.True(Sandbox.Field<bool>(form, flag), flag);
				Assert.True(Sandbox.Field<RadioButton>(form, "gutmann_radiobutton").Checked);
				Assert.True(Sandbox.Field<RadioButton>(form, "blue_scheme_radiobutton").Checked);
				Assert.Equal(7, Sandbox.Field<NumericUpDown>(form, "number_of_wipes_numericupdown").Value);
				Assert.Equal(5, Sandbox.Field<ComboBox>(form, "stealth_letter_combobox").SelectedIndex);
				Assert.Equal(0, Sandbox.Field<NumericUpDown>(form, "delay_numericupdown").Value);
			}
			finally
			{
				Reset(form);
				// The delay value is removed outright, so the next run sees no saved delay and the
				// designer's 1 again, as the first assertion expects.
				Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Sandbox.MainKey + @"\Options", true).DeleteValue("Delay Before Cleaning", false);
				// With CreateLogFiles on, the form can hold a log open in fs. It is disposed
				// before its file is deleted; fs is null when no log was opened.
				FileStream log = Sandbox.Field<FileStream>(form, "fs");
				if (log != null) { log.Dispose(); File.Delete(log.Name); }
			}
		}

		/// <summary>
		/// A preset scheme sets fixed page and button colours and saves its index. A custom pair
		/// written through SetDialogColor must come back in the next window, and picking a preset
		/// afterwards replaces the pair and saves the preset's background as an ARGB int.
		/// </summary>
		[Fact]
		public void SchemesRecolourThePagesAndACustomColourSurvivesARestart()
		{
			Form1 form = Session.OpenMainWindow();
			try
			{
				Tick(form, "green_scheme_radiobutton");
				// ToArgb compares colour values only, so a named colour matches an unnamed one
				// with the same components, which Color equality would not.
				foreach (string page in new[] { "WelcomePage", "FirefoxPage", "OptionsPage", "software_tabpage" })
					Assert.Equal(Color.DarkSeaGreen.ToArgb(), Sandbox.Field<Control>(form, page).BackColor.ToArgb());
				Assert.Equal(Color.Gainsboro.ToArgb(), Sandbox.Field<Control>(form, "clean_button").BackColor.ToArgb());
				Assert.Equal(2, Option(form, "Color Scheme"));

				// what color_button_Click does with the ColorDialog's choice
				Sandbox.SetField(form, "Background", Color.Khaki);
				Sandbox.SetField(form, "Button", Color.Tan);
				Sandbox.Call(form, "SetDialogColor");

				// The new window must show Khaki and Tan although green is still checked, so at
				// load the saved colours must win over the preset's own.
				form = Session.OpenMainWindow();
				Assert.True(Sandbox.Field<RadioButton>(form, "green_scheme_radiobutton").Checked);
				Assert.Equal(Color.Khaki.ToArgb(), Sandbox.Field<Control>(form, "MozillaPage").BackColor.ToArgb());
				Assert.Equal(Color.Tan.ToArgb(), Sandbox.Field<Control>(form, "wipe_button").BackColor.ToArgb());

				// Picking a preset after a custom pair replaces the pair on every page and in the
				// saved options.
				Tick(form, "blue_scheme_radiobutton");
				Assert.Equal(Color.LightSteelBlue.ToArgb(), Sandbox.Field<Control>(form, "AdditivesPage").BackColor.ToArgb());
				Assert.Equal(Color.LightSteelBlue.ToArgb(), Option(form, "Background Color"));
			}
			finally
			{
				Reset(form);
			}
		}

		/// <summary>
		/// Writes a 100000-byte file of 'A' so that AssertOverwritten can count what survives a
		/// wipe.
		/// </summary>
		static string Seed(string dir, string name)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllBytes(path, Filled(100000));
			return path;
		}

		static byte[] Filled(int length)
		{
			byte[] bytes = new byte[length];
			for (int i = 0; i < length; i++) bytes[i] = (byte)'A';
			return bytes;
		}

		// random bytes from the first to the last buffer: few 'A's left anywhere
		static void AssertOverwritten(string path)
		{
			byte[] bytes = File.ReadAllBytes(path);
			// A wipe must keep the length: the file is overwritten in place, not truncated or
			// regrown.
			Assert.Equal(100000, bytes.Length);
			// Random bytes equal 'A' about once in 256 tries, so roughly 390 times in 100000. The
			// limit of 2000 leaves room for chance but fails a file left mostly intact. The last
			// 1000 bytes should hold about 4 and must hold fewer than 50, which fails a wipe that
			// skips the final buffer.
			int left = 0, tail = 0;
			for (int i = 0; i < bytes.Length; i++) if (bytes[i] == 'A') { left++; if (i >= 99000) tail++; }
			Assert.True(left < 2000 && tail < 50, path + ": " + left + " bytes kept");
		}

		/// <summary>
		/// Runs CleanFile four times and changes the secure options between runs. After each run
		/// the pass count is read from wiping_progressbar's Maximum: 4 under the number setting, 3
		/// under DoD and 35 under Gutmann.
		/// </summary>
		[Fact]
		public void SecureCleaningOverwritesWithTheMethodsPassesAndKeepsOrRenamesAsTold()
		{
			Form1 form = Session.OpenMainWindow();
			ProgressBar passes = Sandbox.Field<ProgressBar>(form, "wiping_progressbar");
			string dir = Path.Combine(Session.Box.Local, "Temp", "secure-wipe");
			Directory.CreateDirectory(dir);
			try
			{
				Tick(form, "secure_wiping_checkbox");
				Sandbox.Field<NumericUpDown>(form, "number_of_wipes_numericupdown").Value = 4;
				string runs = Seed(dir, "runs.dat");
				Assert.True((bool)Sandbox.Call(form, "CleanFile", runs));
				// Without do-not-delete, the file is removed once its passes are done.
				Assert.False(File.Exists(runs));
				Assert.Equal(4, passes.Maximum);

				Tick(form, "dod_radiobutton");
				// From this run on, files are overwritten but kept; the box stays ticked for the
				// Gutmann run too.
				Tick(form, "do_not_delete_files_checkbox");
				string dod = Seed(dir, "dod.dat");
				Assert.True((bool)Sandbox.Call(form, "CleanFile", dod));
				AssertOverwritten(dod);
				Assert.Equal(3, passes.Maximum);

				Tick(form, "gutmann_radiobutton");
				Tick(form, "randomize_filenames_checkbox");
				string gutmann = Seed(dir, "gut.dat");
				Assert.True((bool)Sandbox.Call(form, "CleanFile", gutmann));
				Assert.Equal(35, passes.Maximum);
				// With randomize on, the kept file gets a new name, so gut.dat is gone while its
				// overwritten data stays in the folder.
				Assert.False(File.Exists(gutmann));
				// All seeded files share one folder, so two files are left: dod.dat and the
				// renamed Gutmann file.
				string[] left = Directory.GetFiles(dir);
				Assert.Equal(2, left.Length);
				// The renamed file is the only name without a dot; Single fails if the new name
				// has one, since dod.dat does too.
				AssertOverwritten(left.Single(f => !Path.GetFileName(f).Contains(".")));

				// "Do not delete" belongs to secure cleaning: without it the file goes
				Tick(form, "secure_wiping_checkbox", false);
				string plain = Seed(dir, "plain.dat");
				Assert.True((bool)Sandbox.Call(form, "CleanFile", plain));
				Assert.False(File.Exists(plain));
			}
			finally
			{
				Reset(form);
				// The recursive delete also removes the renamed file, whose name the test never
				// learns.
				Directory.Delete(dir, true);
			}
		}

		/// <summary>
		/// Stealth mode must hide the NotifyIcon, set hotKeySet and save the letter index as
		/// Stealth Key. Turning stealth off shows the icon again and clears hotKeySet.
		/// </summary>
		[Fact]
		public void StealthModeHidesTheTrayIconAndTheHotKeyShowsTheWindow()
		{
			Form1 form = Session.OpenMainWindow();
			NotifyIcon icon = Sandbox.Field<NotifyIcon>(form, "m_notifyicon");
			try
			{
				Sandbox.Field<ComboBox>(form, "stealth_letter_combobox").SelectedIndex = 7;
				Tick(form, "stealth_mode_checkbox");
				Assert.False(icon.Visible);
				Assert.True(Sandbox.Field<bool>(form, "hotKeySet"));
				Assert.Equal(7, Option(form, "Stealth Key"));

				// Session.OpenMainWindow did Form1_Load's work; showing must not run it on this process's switches
				form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load");
				Assert.False(form.Visible);
				// A WM_HOTKEY message (0x0312) with 100 as its wParam, passed straight to WndProc,
				// must make the hidden window visible.
				Sandbox.Call(form, "WndProc", Message.Create(form.Handle, 0x0312, new IntPtr(100), IntPtr.Zero));
				Assert.True(form.Visible);

				Tick(form, "stealth_mode_checkbox", false);
				Assert.True(icon.Visible);
				Assert.False(Sandbox.Field<bool>(form, "hotKeySet"));
			}
			finally
			{
				Reset(form);
				// Hides the window the hot key showed, so later tests open into a hidden window
				// again.
				form.Hide();
			}
		}

		/// <summary>
		/// Ticks log creation, cleans one file and finds the entry in the log the form holds in fs.
		/// It then drives the LogFiles dialog: listing, button colour, viewing, deleting, and a log
		/// that cannot be deleted.
		/// </summary>
		[Fact]
		public void ACleanWritesALogThatViewLogsListsViewsAndDeletes()
		{
			Form1 form = Session.OpenMainWindow();
			LogFiles dialog = null;
			// PATH, the bin folder and the held file are kept in locals before try, so finally can
			// undo each of them even after a failed assertion.
			string locked = null, bin = Path.Combine(Session.Box.Root, "notepad-bin"), opened = Path.Combine(bin, "opened"), path = Environment.GetEnvironmentVariable("PATH");
			try
			{
				Tick(form, "create_logs_checkbox");
				string file = Session.Box.MakeFile(Path.Combine(Session.Box.Local, "Temp", "logged.tmp"));
				Sandbox.Call(form, "CleanFile", file);
				string log = Sandbox.Field<FileStream>(form, "fs").Name;
				Assert.Contains("Deleted " + file, File.ReadAllText(log));

				// as view_logs_button_Click sets them before its modal ShowDialog
				LogFiles.LogPathName = Sandbox.Field<string>(form, "InstallPathName") + "\\Logs";
				LogFiles.Button = Sandbox.Field<Color>(form, "Button");
				dialog = new LogFiles();
				dialog.Show();
				ListBox list = Sandbox.Field<ListBox>(dialog, "logfiles_listbox");
				// The dialog lists bare file names, so the log is found by its name, not its path.
				int index = list.Items.IndexOf(Path.GetFileName(log));
				Assert.True(index >= 0);
				Assert.Equal(LogFiles.Button.ToArgb(), Sandbox.Field<Control>(dialog, "view_button").BackColor.ToArgb());

				// Mono opens no .log itself: the whole path goes to notepad, a recording stand-in here
				Directory.CreateDirectory(bin);
				// The script records its argument count and first argument as count:argument,
				// ending with echo's newline, which the wait below looks for so a half-written
				// file is not read.
				File.WriteAllText(Path.Combine(bin, "notepad"), "#!/bin/sh\necho \"$#:$1\" > \"" + opened + "\"\n");
				System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "notepad") + "\"").WaitForExit();
				// Prepending bin makes the name notepad resolve to this script before any other
				// program of that name.
				Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
				list.SelectedIndex = index;
				Sandbox.Click(dialog, "view_button_Click");
				// Up to 50 waits of 100 ms, five seconds, for the script to finish writing.
				for (int wait = 0; wait < 50 && (!File.Exists(opened) || !File.ReadAllText(opened).EndsWith("\n")); wait++) System.Threading.Thread.Sleep(100);
				// The dialog joins LogPathName and the file name with a backslash. The count 1
				// shows the whole path went over as a single argument.
				Assert.Equal("1:" + LogFiles.LogPathName + "\\" + Path.GetFileName(log), File.ReadAllText(opened).Trim());
				Sandbox.Click(dialog, "delete_button_Click");
				Assert.False(File.Exists(log));
				Assert.DoesNotContain(Path.GetFileName(log), list.Items.Cast<string>());

				// a log that cannot be deleted (held, as another program's open file is on Windows) stays listed
				locked = Session.Box.MakeFile(Path.Combine(Path.GetDirectoryName(log), "held.log"));
				// The immutable flag makes the delete fail until finally clears it.
				System.Diagnostics.Process.Start("chattr", "+i \"" + locked + "\"").WaitForExit();
				// A fresh dialog reads the folder again, so held.log is listed.
				dialog.Close();
				dialog = new LogFiles();
				dialog.Show();
				list = Sandbox.Field<ListBox>(dialog, "logfiles_listbox");
				list.SelectedItem = "held.log";
				Sandbox.Click(dialog, "delete_button_Click");
				Assert.True(File.Exists(locked));
				Assert.Contains("held.log", list.Items.Cast<string>());
			}
			finally
			{
				// The flag is cleared before File.Delete, which would fail on the file otherwise.
				if (locked != null) System.Diagnostics.Process.Start("chattr", "-i \"" + locked + "\"").WaitForExit();
				if (locked != null) File.Delete(locked);
				Environment.SetEnvironmentVariable("PATH", path);
				if (dialog != null) dialog.Close();
				Reset(form);
			}
		}

		/// <summary>
		/// help_button_Click and the two link handlers each pass one address to a program named
		/// explorer on PATH. The script appends each first argument as a line; the test waits for
		/// three lines and sorts them, since the three starts can finish in any order.
		/// </summary>
		[Fact]
		public void HelpAndTheLinksHandTheirAddressToTheSystem()
		{
			Form1 form = Session.OpenMainWindow();
			string install = Sandbox.Field<string>(form, "InstallPathName");
			// The help page must exist in the install folder the form read, because the address it
			// hands over is built from that folder.
			Assert.Contains("CleanCache Help", File.ReadAllText(Path.Combine(install, "CleanCacheHelp.htm")));
			ListView status = Sandbox.Field<ListView>(form, "listView1");

			// Mono opens no document or URL itself: the address goes to Explorer, a recording stand-in here
			string bin = Path.Combine(Session.Box.Root, "explorer-bin"), opened = Path.Combine(bin, "opened");
			Directory.CreateDirectory(bin);
			File.WriteAllText(Path.Combine(bin, "explorer"), "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "explorer") + "\"").WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try
			{
				Sandbox.Click(form, "help_button_Click");
				foreach (string name in new[] { "linkLabel2", "linkLabel3" })
				{
					LinkLabel label = Sandbox.Field<LinkLabel>(form, name);
					// Each handler gets its label as sender and the label's first link, as a real
					// click would give it.
					Sandbox.Call(form, name + "_LinkClicked", label, new LinkLabelLinkClickedEventArgs(label.Links[0]));
				}
				// Up to five seconds for all three lines to arrive.
				for (int wait = 0; wait < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 3); wait++) System.Threading.Thread.Sleep(100);
				string[] addresses = File.ReadAllLines(opened);
				Array.Sort(addresses);
				Assert.Equal(new[] { install + "\\CleanCacheHelp.htm", Sandbox.Field<LinkLabel>(form, "linkLabel2").Text, Sandbox.Field<LinkLabel>(form, "linkLabel3").Text }, addresses);
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}

			// linkLabel1 names no address
			int lines = status.Items.Count;
			LinkLabel donate = Sandbox.Field<LinkLabel>(form, "linkLabel1");
			Sandbox.Call(form, "linkLabel1_LinkClicked", donate, new LinkLabelLinkClickedEventArgs(donate.Links[0]));
			Assert.Equal(lines, status.Items.Count);
		}
	}
}
