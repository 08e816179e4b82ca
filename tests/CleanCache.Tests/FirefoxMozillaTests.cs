/*
 * Drives the Firefox and Mozilla pages of the main window and the profile, cookie and login
 * dialogs against folders and registry keys made in a sandbox, then checks which files and
 * registry values each action removed or kept. Most tests share Session's box and main window, so
 * profile folders are made before Open, whose Default Profiles click lists them and leaves their
 * registry keys in place. One test builds its own Sandbox to run the program from the command
 * line. Handlers and fields are reached by name through Sandbox.Click, Call and Field, so renaming
 * one on the form breaks these tests without a compile error.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CleanCache.Tests
{
	public class FirefoxMozillaTests
	{
		static readonly Sandbox Box = Session.Box;
		const string Cookies = "# Netscape HTTP Cookie File\n.keep.com\tTRUE\t/\tFALSE\t0\tn\tv\nwww.drop.com\tFALSE\t/\tFALSE\t0\tn\tv\n";
		const string KeptLogin = "#2c\n.\nhttp://keep.com\nuser\n~u\n*pass\n~p\n.\n";
		/// <summary>
		/// One typed URL inside the urlbar-history sequence; cleaning typed URLs must drop only the
		/// RDF:li line and leave the rest unchanged.
		/// </summary>
		const string Rdf = "<RDF:RDF>\n<RDF:Seq RDF:about=\"nc:urlbar-history\">\n<RDF:li>http://typed.com/</RDF:li>\n</RDF:Seq>\n</RDF:RDF>\n";

		/// <summary>
		/// A Firefox profile is the named folder itself, but a Mozilla profile is the s.slt folder
		/// inside the named one; this is why the Path stored for moz ends in s.slt.
		/// </summary>
		static string Firefox(string name) { return Path.Combine(Box.AppData, "Mozilla", "Firefox", "Profiles", name); }
		static string Mozilla(string name) { return Path.Combine(Box.AppData, "Mozilla", "Profiles", name, "s.slt"); }
		/// <summary>
		/// Registry path of one profile, for example Key("Firefox", "ffc") gives
		/// MainKey\Firefox\ffc; Options, Saved Cookies and Saved Logins sit below it.
		/// </summary>
		static string Key(string browser, string profile) { return Sandbox.MainKey + "\\" + browser + "\\" + profile; }

		/// <summary>A profile folder with every item the pages clean.</summary>
		static string Seed(string dir, string signons)
		{
			// Cache/b/c.tmp checks that the cache clean reaches subfolders; the other names are
			// whole files that the history, autocomplete and download boxes delete.
			foreach (string file in new[] { "Cache/a.tmp", "Cache/b/c.tmp", "history.dat", "formhistory.dat", "downloads.rdf" })
				Box.MakeFile(Path.Combine(dir, file));
			Box.MakeFile(Path.Combine(dir, "cookies.txt"), Cookies);
			// The login file name differs by browser, so the caller passes it: signons.txt for
			// Firefox and 1234.s for the Mozilla profile in these tests.
			Box.MakeFile(Path.Combine(dir, signons), KeptLogin + "http://drop.com\nuser\n~u\n*pass\n~p\n.\n");
			Box.MakeFile(Path.Combine(dir, "localstore.rdf"), Rdf);
			return dir;
		}

		static CheckBox CheckBoxOf(Form1 form, string name) { return Sandbox.Field<CheckBox>(form, name); }

		/// <summary>The main window after Default Profiles, which lists the profile folders made since the first run.</summary>
		static Form1 Open()
		{
			Form1 form = Session.OpenMainWindow();
			Sandbox.Click(form, "firefox_default_profile_button_Click");
			return form;
		}

		/// <summary>The profiles that Manage Profiles lists.</summary>
		static string[] Managed(string browser)
		{
			var manage = new ManageProfiles { BrowserName = browser };
			manage.Show();
			var names = new System.Collections.Generic.List<string>();
			// The second column holds the profile name, and sorting lets the result compare equal
			// to Listed whatever order the rows are in.
			foreach (ListViewItem item in Sandbox.Field<ListView>(manage, "profiles_listview").Items)
				names.Add(item.SubItems[1].Text);
			manage.Close();
			names.Sort();
			return names.ToArray();
		}

		/// <summary>Presses a button whose handler ends in a message box, and answers the box.</summary>
		static void Answer(Form dialog, string handler)
		{
			var boxes = new System.Collections.Generic.List<Form>();
			// A Windows Forms timer ticks on this thread, so it only runs while Click waits inside
			// the message box's modal loop; every 100 ms it closes any MessageBoxForm, which lets
			// the handler return.
			var timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms)
					if (box.GetType().Name == "MessageBoxForm" && !boxes.Contains(box)) boxes.Add(box);
				foreach (Form box in boxes) box.Close();
			};
			timer.Start();
			Sandbox.Click(dialog, handler);
			timer.Dispose();
			foreach (Form box in boxes) box.Dispose();
		}

		static string[] Listed(Form1 form, string browser)
		{
			// Field names use the lower-case browser, so Listed(form, "Mozilla") reads
			// mozilla_profiles_listbox.
			string[] names = List(form, browser.ToLower()).Items.Names();
			System.Array.Sort(names);
			return names;
		}
		static ListBox List(Form1 form, string browser) { return Sandbox.Field<ListBox>(form, browser + "_profiles_listbox"); }

		[Fact]
		public void ProfileListsShowTheFoldersAndKeepEachProfilesOptions()
		{
			Directory.CreateDirectory(Firefox("ffa"));
			Directory.CreateDirectory(Firefox("ffb"));
			Directory.CreateDirectory(Mozilla("moz"));
			Form1 form = Open();
			Assert.Contains("ffa", List(form, "firefox").Items.Names());
			Assert.Contains("ffb", List(form, "firefox").Items.Names());
			Assert.Contains("moz", List(form, "mozilla").Items.Names());
			// Listing moz has created its Options key, and its Path value points at the s.slt
			// folder inside the profile.
			Assert.EndsWith("s.slt", (string)Box.Get(Key("Mozilla", "moz") + "\\Options", "Path"));

			List(form, "firefox").SelectedItem = "ffa";
			CheckBoxOf(form, "clean_firefox_cookies_checkbox").Checked = true;
			// This stores the tick for the selected profile ffa; selecting ffb must then show
			// ffb's own empty options, and selecting ffa again must reload the stored tick.
			Sandbox.Click(form, "FirefoxOptionChanged");
			List(form, "firefox").SelectedItem = "ffb";
			Assert.False(CheckBoxOf(form, "clean_firefox_cookies_checkbox").Checked);
			List(form, "firefox").SelectedItem = "ffa";
			Assert.True(CheckBoxOf(form, "clean_firefox_cookies_checkbox").Checked);

			List(form, "mozilla").SelectedItem = "moz";
			CheckBoxOf(form, "mozilla_close_checkbox").Checked = true;
			Sandbox.Field<NumericUpDown>(form, "mozilla_delay_numericupdown").Value = 7;
			// Writes the close tick and the delay of 7 for moz; the second main window must read
			// them back, including the CleanAtMozillaShutdown flag.
			Sandbox.Call(form, "SaveMozillaOptions");

			// A fresh main window acts as a restart, so everything it shows must come from the
			// registry.
			Form1 again = Session.OpenMainWindow();
			List(again, "firefox").SelectedItem = "ffa";
			List(again, "mozilla").SelectedItem = "moz";
			Assert.True(CheckBoxOf(again, "clean_firefox_cookies_checkbox").Checked);
			Assert.True(CheckBoxOf(again, "mozilla_close_checkbox").Checked);
			Assert.True(Sandbox.Field<bool>(again, "CleanAtMozillaShutdown"));
			Assert.Equal(7, Sandbox.Field<NumericUpDown>(again, "mozilla_delay_numericupdown").Value);
		}

		[Fact]
		public void CleanCheckedItemsEmptiesTheSelectedProfileAndKeepsSavedCookiesAndLogins()
		{
			// ffd gets the same files but is never selected, which shows that only the selected
			// profile is cleaned.
			string cleaned = Seed(Firefox("ffc"), "signons.txt"), untouched = Seed(Firefox("ffd"), "signons.txt"), mozilla = Seed(Mozilla("mozc"), "1234.s");
			Form1 form = Open();
			// The test relies on Open having created these keys for ffc, because OpenSubKey
			// returns null for a missing key; nothing is saved for mozc, so its cookie and login
			// files must go entirely.
			Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key("Firefox", "ffc") + "\\Saved Cookies", true).SetValue("keep.com", 0);
			Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Key("Firefox", "ffc") + "\\Saved Logins", true).SetValue("http://keep.com", 0);
			foreach (string browser in new[] { "firefox", "mozilla" })
			{
				List(form, browser).SelectedItem = browser == "firefox" ? "ffc" : "mozc";
				foreach (string item in new[] { "cache", "history", "cookies", "autocomplete", "password", "download" })
					CheckBoxOf(form, "clean_" + browser + "_" + item + "_checkbox").Checked = true;
				// Each click cleans the profile selected on that page with the six ticked items;
				// typed URLs is still unticked, so localstore.rdf stays unchanged below.
				Sandbox.Click(form, "clean_" + browser + "_checked_items_button_Click");
			}

			foreach (string dir in new[] { cleaned, mozilla })
			{
				// GetFiles would throw if Cache itself were gone, so this also checks that the
				// clean empties the folder tree but keeps Cache.
				Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Cache"), "*", SearchOption.AllDirectories));
				foreach (string file in new[] { "history.dat", "formhistory.dat", "downloads.rdf" })
					Assert.False(File.Exists(Path.Combine(dir, file)), file);
				Assert.Equal(Rdf, File.ReadAllText(Path.Combine(dir, "localstore.rdf")));
			}
			Assert.Equal("# Netscape HTTP Cookie File\n.keep.com\tTRUE\t/\tFALSE\t0\tn\tv\n", File.ReadAllText(Path.Combine(cleaned, "cookies.txt")));
			Assert.Equal(KeptLogin, File.ReadAllText(Path.Combine(cleaned, "signons.txt")));
			Assert.False(File.Exists(Path.Combine(mozilla, "cookies.txt")));
			Assert.False(File.Exists(Path.Combine(mozilla, "1234.s")));
			Assert.Equal(Cookies, File.ReadAllText(Path.Combine(untouched, "cookies.txt")));
			Assert.True(File.Exists(Path.Combine(untouched, "Cache", "a.tmp")));

			// Only now is typed URLs ticked, with the other boxes still ticked and mozc still
			// selected, so this second clean strips the single typed URL.
			CheckBoxOf(form, "clean_mozilla_typed_urls_checkbox").Checked = true;
			Sandbox.Click(form, "clean_mozilla_checked_items_button_Click");
			Assert.Equal(Rdf.Replace("<RDF:li>http://typed.com/</RDF:li>\n", ""), File.ReadAllText(Path.Combine(mozilla, "localstore.rdf")));
		}

		[Fact]
		public void SwitchesAndTheStartupCleanTakeEveryProfileByItsOwnSavedOptions()
		{
			// A separate Sandbox gives this test its own registry and profiles, so the
			// command-line runs see only these four.
			using (var box = new Sandbox())
			{
				string[] dirs = {
					Path.Combine(box.AppData, "Mozilla", "Firefox", "Profiles", "p1"), Path.Combine(box.AppData, "Mozilla", "Firefox", "Profiles", "p2"),
					Path.Combine(box.AppData, "Mozilla", "Profiles", "q1", "r.slt"), Path.Combine(box.AppData, "Mozilla", "Profiles", "q2", "r.slt") };
				foreach (string dir in dirs)
				{
					box.MakeFile(Path.Combine(dir, "history.dat"));
					box.MakeFile(Path.Combine(dir, "downloads.rdf"));
				}
				box.Start("/e");
				box.Set(Sandbox.MainKey + @"\Firefox\p1\Options", "Clean History", 1);
				box.Set(Sandbox.MainKey + @"\Firefox\p2\Options", "Clean Download History", 1);
				box.Set(Sandbox.MainKey + @"\Mozilla\q1\Options", "Clean History", 1);
				box.Set(Sandbox.MainKey + @"\Mozilla\q2\Options", "Clean Download History", 1);
				// p1 and q1 clean history, p2 and q2 clean download history, and only q2 has
				// Windows Startup set.
				box.Set(Sandbox.MainKey + @"\Mozilla\q2\Options", "Windows Startup", 1);

				// /c cleans only the profile marked Windows Startup: q2 loses downloads.rdf, while
				// p1 and q1 still hold history.dat.
				Assert.Equal(0, box.Start("/c"));
				Assert.False(File.Exists(Path.Combine(dirs[3], "downloads.rdf")));
				Assert.True(File.Exists(Path.Combine(dirs[0], "history.dat")));
				Assert.True(File.Exists(Path.Combine(dirs[2], "history.dat")));

				// dirs[3] was already checked above, so the loop stops at index 3.
				Assert.Equal(0, box.Start("/f", "/m", "/e"));
				for (int index = 0; index < 3; index++)
				{
					// Trace: index 0 (p1) and index 2 (q1) lose history.dat and keep
					// downloads.rdf; index 1 (p2) keeps history.dat and loses downloads.rdf.
					Assert.Equal(index % 2 == 1, File.Exists(Path.Combine(dirs[index], "history.dat")));
					Assert.Equal(index % 2 == 0, File.Exists(Path.Combine(dirs[index], "downloads.rdf")));
				}
			}
		}

		[Fact]
		public void ManageProfilesChangesLastAndDefaultProfilesListsTheFoldersOnBoth()
		{
			string folder = Path.Combine(Box.Drive, "Added");
			// Added holds mozadded with an x1.slt folder inside it; choosing Added with the 1.7
			// option later lists mozadded, so the profile comes from a folder inside the chosen
			// one.
			Directory.CreateDirectory(Path.Combine(folder, "mozadded", "x1.slt"));
			Directory.CreateDirectory(Mozilla("mozfound"));
			Form1 form = Open();
			Assert.Contains("mozfound", Listed(form, "Mozilla"));
			Assert.Equal(Listed(form, "Mozilla"), Managed("Mozilla"));

			var add = new AddProfile { BrowserName = "Mozilla" };
			add.Show();
			Sandbox.Field<RadioButton>(add, "mozilla_17_radiobutton").Checked = true;
			Sandbox.Field<TextBox>(add, "profile_path_textbox").Text = folder;
			Answer(add, "ok_button_Click");
			Assert.Equal(DialogResult.OK, add.DialogResult);
			// a name of one's own keeps the chosen folder as it is
			add = new AddProfile { BrowserName = "Mozilla" };
			add.Show();
			Sandbox.Field<TextBox>(add, "profile_name_textbox").Text = "moztyped";
			Sandbox.Field<TextBox>(add, "profile_path_textbox").Text = folder;
			Answer(add, "ok_button_Click");
			Assert.Equal(folder, Box.Get(Sandbox.MainKey + "\\Mozilla Profiles", "moztyped"));
			// a folder that is not there is reported, and the dialog stays open
			add = new AddProfile { BrowserName = "Firefox" };
			add.Show();
			Sandbox.Field<RadioButton>(add, "version_15_radiobutton").Checked = true;
			Sandbox.Field<TextBox>(add, "profile_path_textbox").Text = Path.Combine(Box.Drive, "Missing");
			Answer(add, "ok_button_Click");
			Assert.NotEqual(DialogResult.OK, add.DialogResult);
			Assert.True(add.Visible);
			add.Close();
			var manage = new ManageProfiles { BrowserName = "Mozilla" };
			manage.Show();
			foreach (ListViewItem item in Sandbox.Field<ListView>(manage, "profiles_listview").Items)
				item.Checked = item.SubItems[1].Text == "mozfound";
			Sandbox.Click(manage, "delete_button_Click");
			manage.Close();

			// the next start
			form = Session.OpenMainWindow();
			// After the restart the page follows Manage Profiles: both added profiles appear, and
			// mozfound is gone although its folder still exists.
			Assert.Contains("mozadded", Listed(form, "Mozilla"));
			Assert.Contains("moztyped", Listed(form, "Mozilla"));
			Assert.DoesNotContain("mozfound", Listed(form, "Mozilla"));
			Assert.Equal(Listed(form, "Mozilla"), Managed("Mozilla"));

			// Default Profiles rebuilds the list from the folders it finds, so mozfound comes back
			// and mozadded drops out, both on the page and in the dialog.
			Sandbox.Click(form, "mozilla_default_profile_button_Click");
			Assert.Contains("mozfound", Listed(form, "Mozilla"));
			Assert.DoesNotContain("mozadded", Listed(form, "Mozilla"));
			Assert.Equal(Listed(form, "Mozilla"), Managed("Mozilla"));
		}

		[Fact]
		public void ManageCookiesAndLoginsMoveSitesBetweenTheLists()
		{
			string dir = Seed(Firefox("ffe"), "signons.txt");
			// Adding 500 sites to keep.com and drop.com makes 502 logins, so save all and delete
			// all are checked on a large list.
			for (int site = 0; site < 500; site++)
				File.AppendAllText(Path.Combine(dir, "signons.txt"), "http://more" + site + ".com\nuser\n~u\n*pass\n~p\n.\n");
			Open();
			// The cookie and login dialogs take their profile, folder and browser from these
			// static properties, which are set before either dialog is created.
			FirefoxCookies.Profile = FirefoxLogins.Profile = "ffe";
			FirefoxCookies.Path = FirefoxLogins.Path = dir;
			FirefoxCookies.Browser = FirefoxLogins.Browser = "Firefox";

			var cookies = new FirefoxCookies();
			cookies.Show();
			ListBox delete = Sandbox.Field<ListBox>(cookies, "delete_cookies_listbox"), save = Sandbox.Field<ListBox>(cookies, "save_cookies_listbox");
			// The delete list starts with both cookies, and .keep.com is shown without its leading
			// dot.
			Assert.Equal(new[] { "keep.com", "www.drop.com" }, delete.Items.Names());
			delete.SelectedItem = "keep.com";
			Sandbox.Click(cookies, "save_cookie_button_Click");
			Assert.Equal(new[] { "keep.com" }, save.Items.Names());
			Assert.Equal(new[] { "keep.com" }, Box.ValueNames(Key("Firefox", "ffe") + "\\Saved Cookies"));
			Sandbox.Click(cookies, "delete_all_cookies_button_Click");
			// Delete all moves every cookie back: the registry list empties and the delete list
			// holds both cookies again.
			Assert.Empty(Box.ValueNames(Key("Firefox", "ffe") + "\\Saved Cookies"));
			Assert.Equal(2, delete.Items.Count);
			cookies.Close();

			var logins = new FirefoxLogins();
			logins.Show();
			Sandbox.Click(logins, "firefox_save_all_passwords_button_Click");
			Assert.Equal(502, Box.ValueNames(Key("Firefox", "ffe") + "\\Saved Logins").Length);
			Sandbox.Click(logins, "firefox_delete_all_passwords_button_Click");
			Assert.Empty(Box.ValueNames(Key("Firefox", "ffe") + "\\Saved Logins"));
			Assert.Equal(502, Sandbox.Field<ListBox>(logins, "firefox_delete_passwords_listbox").Items.Count);
			logins.Close();
		}

		[Fact]
		public void BrowserCloseTimersCleanAfterTheBrowserAndTheDelay()
		{
			string dir = Seed(Firefox("fff"), "signons.txt");
			Form1 form = Open();
			List(form, "firefox").SelectedItem = "fff";
			CheckBoxOf(form, "clean_firefox_history_checkbox").Checked = true;
			CheckBoxOf(form, "firefox_close_checkbox").Checked = true;
			Sandbox.Click(form, "FirefoxOptionChanged");
			Sandbox.Field<NumericUpDown>(form, "firefox_delay_numericupdown").Value = 2;
			// The start timer watches for the browser to appear and the exit timer for it to end;
			// the test calls their handlers directly instead of waiting for ticks.
			var start = Sandbox.Field<Timer>(form, "firefox_start_timer");
			var exit = Sandbox.Field<Timer>(form, "firefox_exit_timer");
			start.Start();

			string fake = Path.Combine(Box.Root, "firefox");
			// A copy of sleep named firefox gives a running process with that name for 30 seconds,
			// and the 300 ms wait lets it start before CheckForFirefox looks.
			File.Copy("/bin/sleep", fake, true);
			using (Process browser = Process.Start(fake, "30"))
			{
				System.Threading.Thread.Sleep(300);
				Sandbox.Click(form, "CheckForFirefox");
				Assert.False(start.Enabled);
				Assert.True(exit.Enabled);
				// While the browser runs, FirefoxExit must not clean, so history.dat is still
				// there once the process ends.
				Sandbox.Click(form, "FirefoxExit");
				browser.Kill();
				browser.WaitForExit();
			}
			Assert.True(File.Exists(Path.Combine(dir, "history.dat")));
			// The first FirefoxExit after the process has gone sets the interval to the 2 second
			// delay, 2 × 1000 = 2000 ms, without cleaning; the second one cleans, stops the exit
			// timer and restarts the start timer.
			Sandbox.Click(form, "FirefoxExit");
			Assert.Equal(2000, exit.Interval);
			Assert.True(File.Exists(Path.Combine(dir, "history.dat")));
			Sandbox.Click(form, "FirefoxExit");
			Assert.False(File.Exists(Path.Combine(dir, "history.dat")));
			Assert.False(exit.Enabled);
			Assert.True(start.Enabled);
			start.Stop();
		}
	}

	static class ListItems
	{
		/// <summary>
		/// Copies the items into a string array in list order; an empty list gives an empty array,
		/// and an item that is not a string makes the copy fail.
		/// </summary>
		public static string[] Names(this System.Collections.IList items)
		{
			var names = new string[items.Count];
			items.CopyTo(names, 0);
			return names;
		}
	}
}
