/*
 * Tests the Internet Explorer page. One test runs the program with /i in its own sandbox; the
 * others tick boxes on the shared main window, call CleanInternetItems, and check which cookie,
 * cache, mail and history files and which registry values remain. Saved Cookies and Saved URLs
 * under MainKey name what a clean keeps, and the manage dialogs move entries into and out of those
 * lists. The window and its saved options are shared, so every test on it ends with TickOnly(form)
 * to stop ticks leaking into the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CleanCache.Tests
{
	public class InternetExplorerTests
	{
		/// <summary>
		/// Values here are named url1, url2 and so on, with the address as data.
		/// </summary>
		const string TypedURLs = @"Software\Microsoft\Internet Explorer\TypedURLs";

		/// <summary>
		/// Unticks the whole page through its own deselect handler, which also saves the cleared
		/// options, then ticks only the named boxes; with no names it only clears the page.
		/// </summary>
		static void TickOnly(Form1 form, params string[] boxes)
		{
			Sandbox.Click(form, "deselect_internet_button_Click");
			foreach (string box in boxes) Sandbox.Field<CheckBox>(form, box).Checked = true;
		}

		static string Cookie(Form1 form, string name)
		{
			// Makes an empty cookie file in the folder the form uses for cookies, so both the
			// clean and the dialog see it.
			return Session.Box.MakeFile(Path.Combine(Sandbox.Field<string>(form, "CookiesPathName"), name));
		}

		[Fact]
		public void CleanCheckedItemsRemovesWhatIsTickedAndKeepsTheSavedOnes()
		{
			using (var box = new Sandbox())
			{
				box.Start("/e");
				string cookies = Path.Combine(box.User, "Cookies"), cache = Path.Combine(box.Local, "Temporary Internet Files", "Content.IE5");
				string history = box.MakeFile(Path.Combine(box.Local, "History", "History.IE5", "MSHist01", "h.dat"));
				string oe = Path.Combine(box.Local, "Application Data", "Identities", "{1}", "Microsoft", "Outlook Express");
				foreach (string name in new[] { "u@one[1].txt", "u@two[1].txt", "u@three[1].txt", "index.dat" }) box.MakeFile(Path.Combine(cookies, name));
				// one and two are saved, so three is the only cookie that may go; index.dat goes
				// as well because Clean Cookies Index is set.
				box.Set(Sandbox.MainKey + @"\Saved Cookies", "u@one[1].txt", 0);
				box.Set(Sandbox.MainKey + @"\Saved Cookies", "u@two[1].txt", 0);
				// Each cache entry sits in its own subfolder under Content.IE5, beside the cache's
				// index.dat.
				string page = box.MakeFile(Path.Combine(cache, "AB12", "a.htm")), image = box.MakeFile(Path.Combine(cache, "CD34", "b.gif"));
				string cacheIndex = box.MakeFile(Path.Combine(cache, "index.dat"));
				string sent = box.MakeFile(Path.Combine(oe, "Sent Items.dbx")), outbox = box.MakeFile(Path.Combine(oe, "Outbox.dbx"));
				box.Set(TypedURLs, "url1", "http://drop.example/");
				box.Set(TypedURLs, "url2", "http://keep.example/");
				box.Set(Sandbox.MainKey + @"\Saved URLs", "http://keep.example/", 0);
				// History and the Outbox are not among these options, so their files must survive.
				foreach (string option in new[] { "Clean Temp Internet Files", "Clean Cookies", "Clean Cookies Index", "Clean Typed URLs", "Clean OE Sent Items", "Clean Form AutoComplete", "IE AutoComplete Deletion" })
					box.SetOption(option, 1);

				Assert.Equal(0, box.Start("/i", "/e"));

				Assert.Equal(new[] { "u@one[1].txt", "u@two[1].txt" }, Directory.GetFiles(cookies).Select(Path.GetFileName).OrderBy(n => n));
				Assert.False(File.Exists(page) || File.Exists(image) || File.Exists(sent));
				// The cache clean removes the entries in the subfolders but keeps the cache's own
				// index.dat.
				Assert.True(File.Exists(cacheIndex) && File.Exists(history) && File.Exists(outbox));
				Assert.Equal(new[] { "url1" }, box.ValueNames(TypedURLs));
				// The kept address moves from url2 to url1, so the saved URLs are renumbered from
				// url1.
				Assert.Equal("http://keep.example/", box.Get(TypedURLs, "url1"));
				// With IE AutoComplete Deletion set to 1, the run must report this rundll32
				// command in the sandbox output.
				Assert.Contains("rundll32 InetCpl.cpl,ClearMyTracksByProcess 16", box.Output);
			}
		}

		[Fact]
		public void SelectAndDeselectTickAndUntickThePageAndSaveIt()
		{
			Form1 form = Session.OpenMainWindow();
			Sandbox.Click(form, "select_internet_button_Click");
			Assert.True(Sandbox.Field<CheckBox>(form, "clean_oe_deleted_checkbox").Checked);
			// Select saves at once, so the stored Clean History Index option follows the ticks
			// without a separate save.
			Assert.Equal(1, Session.Box.Option("Clean History Index"));
			Sandbox.Click(form, "deselect_internet_button_Click");
			Assert.False(Sandbox.Field<CheckBox>(form, "clean_tif_checkbox").Checked);
			Assert.Equal(0, Session.Box.Option("Clean History Index"));
		}

		[Fact]
		public void CookiesOfFavouriteAndAllowedManagedSitesAreKeptWhenChosen()
		{
			Form1 form = Session.OpenMainWindow();
			TickOnly(form, "clean_cookies_checkbox");
			Session.Box.MakeFile(Path.Combine(Sandbox.Field<string>(form, "FavoritesPathName"), "Sites", "Fav.url"), "[InternetShortcut]\nURL=http://www.favsite.com/page\n");
			string p3p = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\P3P\History\";
			// The test expects the site whose default value is 1 to keep its cookie and the site
			// whose value is 5 to lose it.
			Registry.CurrentUser.CreateSubKey(p3p + "allowedsite.com").SetValue("", 1);
			Registry.CurrentUser.CreateSubKey(p3p + "blockedsite.com").SetValue("", 5);
			string fav = Cookie(form, "u@favsite[1].txt"), allowed = Cookie(form, "u@www.allowedsite[1].txt");
			string blocked = Cookie(form, "u@blockedsite[1].txt"), other = Cookie(form, "u@othersite[2].txt");

			Sandbox.SetField(form, "MatchCookiesToFavorites", true);
			Sandbox.SetField(form, "MatchCookiesToManagedSites", true);
			Sandbox.Call(form, "CleanInternetItems", true, false);
			Assert.True(File.Exists(fav) && File.Exists(allowed));
			Assert.False(File.Exists(blocked) || File.Exists(other));

			// With both match flags off, the same call removes the favourite and allowed cookies
			// as well.
			Sandbox.SetField(form, "MatchCookiesToFavorites", false);
			Sandbox.SetField(form, "MatchCookiesToManagedSites", false);
			Sandbox.Call(form, "CleanInternetItems", true, false);
			Assert.False(File.Exists(fav) || File.Exists(allowed));
			TickOnly(form);
		}

		[Fact]
		public void CleanCacheAutoCompleteRemovesTheIntelliFormsData()
		{
			Form1 form = Session.OpenMainWindow();
			TickOnly(form, "clean_autocomplete_checkbox");
			// The CleanCache radio makes the clean delete the IntelliForms subkeys itself and
			// stores 0 for IE AutoComplete Deletion.
			Sandbox.Field<RadioButton>(form, "cleancache_autocomplete_radiobutton").Checked = true;
			Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\IntelliForms\Storage1").SetValue("hash", 1);
			Sandbox.Call(form, "CleanInternetItems", true, false);
			Assert.Empty(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\IntelliForms").GetSubKeyNames());
			Assert.Equal(0, Session.Box.Option("IE AutoComplete Deletion"));
			TickOnly(form);
		}

		[Fact]
		public void ManageCookiesListsTheCookiesAndItsMovesSetWhatTheCleanKeeps()
		{
			Form1 form = Session.OpenMainWindow();
			TickOnly(form, "clean_cookies_checkbox");
			string first = Cookie(form, "u@managed1[1].txt"), second = Cookie(form, "u@managed2[1].txt");
			// managed2 starts out saved, so the dialog shows it on the save side and managed1 on
			// the delete side.
			Registry.CurrentUser.OpenSubKey(Sandbox.MainKey + @"\Saved Cookies", true).SetValue("u@managed2[1].txt", 0);

			// The dialog takes its folder from this static field, copied from the form before the
			// dialog is made.
			IECookies.CookiesPathName = Sandbox.Field<string>(form, "CookiesPathName");
			var dialog = new IECookies();
			dialog.Show();
			ListBox delete = Sandbox.Field<ListBox>(dialog, "delete_cookies_listbox"), save = Sandbox.Field<ListBox>(dialog, "save_cookies_listbox");
			Assert.Contains("u@managed1[1].txt", delete.Items.Cast<string>());
			Assert.Contains("u@managed2[1].txt", save.Items.Cast<string>());
			// The two moves swap the lists: managed1 becomes saved and managed2 unsaved, so the
			// clean keeps first and removes second.
			delete.SelectedItem = "u@managed1[1].txt";
			Sandbox.Click(dialog, "save_cookie_button_Click");
			// The selection is cleared first so that only managed2 is selected when delete runs.
			save.ClearSelected();
			save.SelectedItem = "u@managed2[1].txt";
			Sandbox.Click(dialog, "delete_cookie_button_Click");
			dialog.Close();

			Sandbox.Call(form, "CleanInternetItems", true, false);
			Assert.True(File.Exists(first));
			Assert.False(File.Exists(second));
			TickOnly(form);
		}

		[Fact]
		public void ManageTypedURLsListsTheURLsAndItsMovesSetWhatTheCleanKeeps()
		{
			Form1 form = Session.OpenMainWindow();
			TickOnly(form, "clean_typed_urls_checkbox");
			RegistryKey typed = Registry.CurrentUser.CreateSubKey(TypedURLs);
			typed.SetValue("url1", "http://first.example/");
			typed.SetValue("url2", "http://second.example/");

			var dialog = new IETypedURLs();
			dialog.Show();
			ListBox delete = Sandbox.Field<ListBox>(dialog, "delete_urls_listbox");
			Assert.Contains("http://second.example/", delete.Items.Cast<string>());
			// Saving second.example puts it in Saved URLs, so after the clean it is the only typed
			// URL left.
			delete.SelectedItem = "http://second.example/";
			Sandbox.Click(dialog, "save_url_button_Click");
			dialog.Close();

			Sandbox.Call(form, "CleanInternetItems", true, false);
			typed = Registry.CurrentUser.OpenSubKey(TypedURLs);
			Assert.Equal(new[] { "http://second.example/" }, typed.GetValueNames().Select(n => (string)typed.GetValue(n)));
			TickOnly(form);
		}

		[Fact]
		public void BrowserCloseCleansWhenIexploreStartsAndEndsWhileHidden()
		{
			Form1 form = Session.OpenMainWindow();
			TickOnly(form, "clean_cookies_checkbox");
			Sandbox.Field<CheckBox>(form, "ie_close_checkbox").Checked = true;
			Sandbox.Field<NumericUpDown>(form, "delay_numericupdown").Value = 1;
			string cookie = Cookie(form, "u@closing[1].txt");
			string program = Path.Combine(Session.Box.Root, "iexplore");
			// A copy of sleep named iexplore gives a process with that name that runs for as many
			// seconds as it is given; chmod makes the copy runnable.
			File.Copy("/bin/sleep", program);
			Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();
			try
			{
				// The window is hidden first, and Pump lets its timers tick because this thread
				// runs the message loop.
				Sandbox.Click(form, "Hide_Click");
				Pump(2);
				using (Process browser = Process.Start(program, "3"))
				{
					Pump(2);
					Assert.True(File.Exists(cookie));
					browser.WaitForExit();
				}
				// After iexplore ends, waits up to 15 one-second pumps for the exit timer and the
				// 1 second delay to remove the cookie.
				for (int second = 0; second < 15 && File.Exists(cookie); second++) Pump(1);
				Assert.False(File.Exists(cookie));
			}
			finally
			{
				// Timers and the close tick are reset even when an assertion fails, so the shared
				// window stops watching for iexplore.
				Sandbox.Field<Timer>(form, "ie_start_timer").Stop();
				Sandbox.Field<Timer>(form, "ie_exit_timer").Stop();
				Sandbox.Field<CheckBox>(form, "ie_close_checkbox").Checked = false;
				TickOnly(form);
			}
		}

		/// <summary>
		/// Runs the message loop in 50 ms steps for the given number of seconds so Windows Forms
		/// timers on this thread fire; with 0 or less it returns at once.
		/// </summary>
		static void Pump(int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(50);
			}
		}
	}
}
