/*
 * Tests the Opera page: finding and storing the data directory, cleaning the ticked items from a
 * profile, keeping settings over a restart, the /o command line, and the close timers. Each test
 * builds a profile with MakeProfile that holds one file per cleanable item plus three files no box
 * touches, then checks which of them survive. The page stays disabled until a Data Directory is
 * stored under OperaKey, so tests first set one, either with the button, with
 * SetOperaDataDirectory or in the registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CleanCache.Tests
{
	public class OperaTests
	{
		const string OperaKey = Sandbox.MainKey + @"\Opera\Options";
		/// <summary>
		/// Items and Boxes run in the same order, so item i is what box i cleans; the command-line
		/// test names its options in that order too.
		/// </summary>
		static readonly string[] Items = { "cache4/opr00001.tmp", "global.dat", "cookies4.dat", "typed_history.xml",
			"download.dat", "sessions/autosave.win", "vlink4.dat", "images/opr0000A.gif" };
		static readonly string[] Boxes = { "clean_opera_cache_checkbox", "clean_opera_history_checkbox", "clean_opera_cookies_checkbox",
			"clean_opera_typed_urls_checkbox", "clean_opera_download_history_checkbox", "clean_opera_sessions_checkbox",
			"clean_opera_sites_checkbox", "clean_opera_images_checkbox" };
		/// <summary>
		/// Files that must outlive every clean.
		/// </summary>
		static readonly string[] Kept = { "opera6.ini", "opera6.adr", "wand.dat" };

		/// <summary>An Opera 7/8 profile holding every item and files that are no item.</summary>
		static string MakeProfile(Sandbox box, string profile, string ini = "[User Prefs]\n")
		{
			foreach (string name in Items) box.MakeFile(Path.Combine(profile, name));
			// Only opera6.ini gets the ini text, which lets a test point the cache somewhere else;
			// the other kept files just hold x.
			foreach (string name in Kept) box.MakeFile(Path.Combine(profile, name), name == "opera6.ini" ? ini : "x");
			return profile;
		}

		static void Tick(Form1 form, params string[] boxes)
		{
			// Sets every box on the page and unticks each one not named, so Tick(form) clears the
			// page after a test.
			foreach (string name in Boxes) Sandbox.Field<CheckBox>(form, name).Checked = Array.IndexOf(boxes, name) >= 0;
		}

		[Fact]
		public void WithNoDataDirectoryThePageIsDisabledAndSetFindsTheProfileUnderApplicationData()
		{
			// Removing Data Directory, if it is present, puts the page into its disabled state.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(OperaKey)) key.DeleteValue("Data Directory", false);
			string profile = MakeProfile(Session.Box, Path.Combine(Session.Box.AppData, "Opera", "Opera", "profile"));

			Form1 form = Session.OpenMainWindow();
			Assert.True(Sandbox.Field<bool>(form, "OperaDisabled"));
			Assert.False(Sandbox.Field<CheckBox>(form, "clean_opera_cache_checkbox").Enabled);
			Assert.False(Sandbox.Field<Button>(form, "clean_opera_checked_items_button").Enabled);

			Sandbox.Click(form, "set_opera_data_directory_button_Click");
			string found = Sandbox.Field<Label>(form, "opera_data_directory_label").Text;
			// The label holds backslashes, so they are turned into slashes before both sides are
			// made full paths.
			Assert.Equal(Path.GetFullPath(profile), Path.GetFullPath(found.Replace('\\', '/')));
			Assert.Equal(found, Session.Box.Get(OperaKey, "Data Directory"));
			Assert.False(Sandbox.Field<bool>(form, "OperaDisabled"));
			Assert.True(Sandbox.Field<CheckBox>(form, "clean_opera_cache_checkbox").Enabled);
		}

		[Fact]
		public void AChosenDirectoryIsRecordedAndShown()
		{
			string chosen = Path.Combine(Session.Box.Root, "chosen-opera");
			Directory.CreateDirectory(chosen);
			Form1 form = Session.OpenMainWindow();
			Sandbox.Call(form, "SetOperaDataDirectory", chosen);
			Assert.Equal(chosen, Sandbox.Field<Label>(form, "opera_data_directory_label").Text);
			Assert.Equal(chosen, Session.Box.Get(OperaKey, "Data Directory"));
			// A new main window reads the stored directory back into OperaPathName.
			Assert.Equal(chosen, Sandbox.Field<string>(Session.OpenMainWindow(), "OperaPathName"));
		}

		[Fact]
		public void CleanCheckedItemsRemovesExactlyTheTickedOnesAndTakesTheCacheFromOpera6Ini()
		{
			string cache = Session.Box.MakeFile(Path.Combine(Session.Box.Root, "elsewhere", "cache4", "opr00002.tmp"));
			string profile = MakeProfile(Session.Box, Path.Combine(Session.Box.Root, "clean-opera", "profile"),
				"[User Prefs]\nCache Directory4=" + Path.GetDirectoryName(cache) + "\\\n");
			Form1 form = Session.OpenMainWindow();
			Sandbox.Call(form, "SetOperaDataDirectory", profile);
			Tick(form, "clean_opera_cache_checkbox", "clean_opera_cookies_checkbox", "clean_opera_sessions_checkbox", "clean_opera_images_checkbox");

			Sandbox.Click(form, "clean_opera_checked_items_button_Click");
			Tick(form);

			Assert.False(File.Exists(cache));
			foreach (string name in new[] { "cookies4.dat", "sessions/autosave.win", "images/opr0000A.gif" })
				Assert.False(File.Exists(Path.Combine(profile, name)), name);
			// The sessions file is gone, but its folder stays.
			Assert.True(Directory.Exists(Path.Combine(profile, "sessions")));
			foreach (string name in new[] { "cache4/opr00001.tmp", "global.dat", "typed_history.xml", "download.dat", "vlink4.dat", "opera6.ini", "opera6.adr", "wand.dat" })
				Assert.True(File.Exists(Path.Combine(profile, name)), name);
		}

		[Fact]
		public void SettingsSurviveARestart()
		{
			Form1 form = Session.OpenMainWindow();
			// No save is called before the second window reads these values, so each change must
			// be stored as it is made.
			Tick(form, Boxes);
			foreach (string name in new[] { "opera_windows_start_checkbox", "opera_windows_shutdown_checkbox", "opera_close_checkbox" })
				Sandbox.Field<CheckBox>(form, name).Checked = true;
			Sandbox.Field<NumericUpDown>(form, "opera_delay_numericupdown").Value = 7;

			Form1 again = Session.OpenMainWindow();
			Assert.True(Sandbox.Field<bool>(again, "CleanAtOperaShutdown"));
			foreach (string name in Boxes)
				Assert.True(Sandbox.Field<CheckBox>(again, name).Checked, name);
			foreach (string name in new[] { "opera_windows_start_checkbox", "opera_windows_shutdown_checkbox", "opera_close_checkbox" })
			{
				Assert.True(Sandbox.Field<CheckBox>(again, name).Checked, name);
				// Everything is unticked and the delay is set back to 0 afterwards, because the
				// shared window's settings carry into other tests.
				Sandbox.Field<CheckBox>(again, name).Checked = false;
			}
			Assert.Equal(7, Sandbox.Field<NumericUpDown>(again, "opera_delay_numericupdown").Value);
			Tick(again);
			Sandbox.Field<NumericUpDown>(again, "opera_delay_numericupdown").Value = 0;
		}

		[Fact]
		public void CommandLineOCleansTheTickedItemsOnlyOnceADataDirectoryIsSet()
		{
			using (var box = new Sandbox())
			{
				box.Start("/e");
				string profile = MakeProfile(box, Path.Combine(box.AppData, "Opera", "Opera", "profile"));
				foreach (string option in new[] { "Cache", "History", "Cookies", "Typed URLs", "Download History", "Sessions", "Visited Sites", "Images" })
					box.SetOption("Clean Opera " + option, 1);

				// Without a stored Data Directory, /o still exits with 0 but cleans nothing, even
				// though the profile sits where the set button would find it.
				Assert.True(box.Start("/o", "/e") == 0, box.Output);
				Assert.True(File.Exists(Path.Combine(profile, "global.dat")));

				box.Set(OperaKey, "Data Directory", profile);
				Assert.True(box.Start("/o", "/e") == 0, box.Output);
				foreach (string name in Items)
					Assert.False(File.Exists(Path.Combine(profile, name)), name);
				foreach (string name in Kept)
					Assert.True(File.Exists(Path.Combine(profile, name)), name);
			}
		}

		[Fact]
		public void BrowserCloseTimersCleanOnceOperaHasExited()
		{
			string profile = MakeProfile(Session.Box, Path.Combine(Session.Box.Root, "close-opera", "profile"));
			string opera = Path.Combine(Session.Box.Root, "bin", "opera");
			Directory.CreateDirectory(Path.GetDirectoryName(opera));
			// A copy of sleep named opera gives a running opera process for 30 seconds.
			File.Copy("/bin/sleep", opera, true);
			Form1 form = Session.OpenMainWindow();
			Sandbox.Call(form, "SetOperaDataDirectory", profile);
			Tick(form, "clean_opera_history_checkbox");
			Timer start = Sandbox.Field<Timer>(form, "opera_start_timer"), exit = Sandbox.Field<Timer>(form, "opera_exit_timer");

			using (Process running = Process.Start(opera, "30"))
			{
				start.Start();
				Sandbox.Click(form, "CheckForOpera");
				Assert.False(start.Enabled);
				Assert.True(exit.Enabled);
				// OperaExit must not clean while the process is still running.
				Sandbox.Click(form, "OperaExit");
				Assert.True(File.Exists(Path.Combine(profile, "global.dat")));
				running.Kill();
				running.WaitForExit();
			}

			// Once the process has gone, one OperaExit cleans the ticked history: global.dat goes,
			// vlink4.dat for the unticked visited sites stays, and the exit timer stops.
			Sandbox.Click(form, "OperaExit");
			Tick(form);
			start.Stop();
			Assert.False(File.Exists(Path.Combine(profile, "global.dat")));
			Assert.True(File.Exists(Path.Combine(profile, "vlink4.dat")));
			Assert.False(exit.Enabled);
		}
	}
}
