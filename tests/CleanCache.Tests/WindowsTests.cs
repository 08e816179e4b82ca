/*
 * These tests check the Windows cleaning items and their settings. The first test seeds all
 * eighteen items in a Sandbox, ticks half of them, and runs the program with switches to check
 * that exactly the ticked items are removed. The other tests drive the shared main window from
 * Session, setting private checkboxes and calling handlers by name through Sandbox. They then
 * check the current user's registry or the clipboard. Each form test unticks what it ticked,
 * because the window and its saved options carry over to later tests.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CleanCache.Tests
{
	public class WindowsTests
	{
		const string Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer";
		const string UserAssist = Explorer + @"\UserAssist\";
		const string IECount = UserAssist + @"{5E6AB780-7743-11CF-A12B-00AA004AE837}\Count";
		const string ActiveXCount = UserAssist + @"{75048700-EF1F-11D0-9888-006097DEACF9}\Count";
		const string OtherCount = UserAssist + @"{00000000-0000-0000-0000-00000000CC06}\Count";
		const string WordPad = @"Software\Microsoft\Windows\CurrentVersion\Applets\Wordpad\Recent File List";

		/// <summary>
		/// The position of each name is the item number that Seed switches on. The names also serve
		/// as option keys for SetOption and Option.
		/// </summary>
		static string[] Items = { "Empty Recycle Bins", "Clean User Temp Directory", "Clean Windows Temp Directory",
			"Clean Root Temp Directory", "Clean Search History", "Clean Start Run History", "Clean Recent Documents",
			"Clean MRU Registry Entries", "Clean Prefetch", "Clean UserAssist", "Clean Media Player", "Clean Word Pad",
			"Clean MS Word", "Clean MS Excel", "Clean MS Access", "Clean MS PowerPoint", "Clean MS Project", "Clean MS Outlook" };

		/// <summary>Seeds the item's file or value; a check that it is still there.</summary>
		static System.Func<bool> Seed(Sandbox box, int item)
		{
			// The returned check captures file and key, so it reads the paths chosen here.
			string file = null, key = null;
			string office = @"Software\Microsoft\Office\11.0\";
			switch (item)
			{
				case 0: file = Path.Combine(box.Drive, "RECYCLER", "S-1-5", "Dc1.txt"); break;
				case 1: file = Path.Combine(box.Local, "Temp", "sub", "a.tmp"); break;
				case 2: file = Path.Combine(box.Drive, "Windows", "Temp", "b.tmp"); break;
				case 3: file = Path.Combine(box.Drive, "Temp", "c.tmp"); break;
				case 4: key = @"Software\Microsoft\Search Assistant\ACMru\5603"; break;
				case 5: key = Explorer + @"\RunMRU"; break;
				// Recent Documents seeds both a registry value and a shortcut file, so the check
				// still reports present if either one remains.
				case 6: key = Explorer + @"\RecentDocs\.txt"; file = Path.Combine(box.User, "Recent", "a.txt.lnk"); break;
				case 7: key = Explorer + @"\ComDlg32\OpenSaveMRU\txt"; break;
				case 8: file = Path.Combine(box.Drive, "Windows", "Prefetch", "NOTEPAD.EXE-1.pf"); break;
				case 9: key = IECount; break;
				case 10: key = @"Software\Microsoft\MediaPlayer\Player\RecentFileList"; break;
				case 11: key = WordPad; break;
				case 12: key = office + @"Word\File MRU"; break;
				case 13: key = office + @"Excel\Recent Files"; break;
				case 14: key = office + @"Access\File MRU"; break;
				// PowerPoint is read under 12.0, not under the shared office prefix the other
				// Office items use.
				case 15: key = @"Software\Microsoft\Office\12.0\PowerPoint\File MRU"; break;
				case 16: key = office + @"MS Project\Recent File List"; break;
				// Outlook's temp folder is itself a registry value that points under box.Local.
				// The attachment is put there, and key stays null, so only the file is checked.
				case 17:
					string temp = Path.Combine(box.Local, "Temporary Internet Files", "OLK3");
					box.Set(office + @"Outlook\Security", "OutlookSecureTempFolder", temp);
					file = Path.Combine(temp, "attachment.doc");
					break;
			}
			if (file != null) box.MakeFile(file);
			// The value is always named File1, and its data carries the item number; for item 5 it
			// is C:\secret5.txt.
			if (key != null) box.Set(key, "File1", "C:\\secret" + item + ".txt");
			return () => (file != null && File.Exists(file)) || (key != null && box.ValueNames(key).Length > 0);
		}

		[Fact]
		public void SwitchWCleansExactlyTheTickedItems()
		{
			using (var box = new Sandbox())
			{
				// Runs once with /e before anything is seeded; the exit code of this run is not
				// checked.
				box.Start("/e");
				var present = new System.Func<bool>[Items.Length];
				for (int item = 0; item < Items.Length; item++)
				{
					present[item] = Seed(box, item);
					// item % 2 ticks the odd items (1) and leaves the even ones unticked (0).
					box.SetOption(Items[item], item % 2);
				}
				// Pass 1 runs before pass 0, so the tick pattern is flipped between the two runs.
				for (int pass = 1; pass >= 0; pass--)
				{
					Assert.Equal(0, box.Start("/w", "/e"));
					for (int item = 0; item < Items.Length; item++)
					{
						// After pass 1, only the even items remain. After pass 0, the even items
						// are cleaned and the odd ones are already gone, so every check must be
						// false.
						Assert.True(present[item]() == (pass == 1 && item % 2 == 0), Items[item] + " after pass " + pass);
						// Flips each tick, so that the next pass cleans the items this pass left.
						box.SetOption(Items[item], 1 - item % 2);
					}
				}
			}
		}

		[Fact]
		public void CleanButtonReportsEachItemAndLeavesNoTextOnTheClipboard()
		{
			Form1 form = Session.OpenMainWindow();
			// Deselects everything first, so only the two boxes ticked below can produce rows.
			Sandbox.Click(form, "deselect_windows_button_Click");
			Sandbox.Field<CheckBox>(form, "clear_clipboard_checkbox").Checked = true;
			Sandbox.Field<CheckBox>(form, "clean_word_pad_checkbox").Checked = true;
			Registry.CurrentUser.CreateSubKey(WordPad).SetValue("File1", "secret.rtf");
			Clipboard.SetText("secret text");
			ListView status = Sandbox.Field<ListView>(form, "listView1");
			// The row count is taken beforehand, so rows from earlier tests on the shared window
			// are ignored.
			int before = status.Items.Count;

			Sandbox.Click(form, "windows_clean_button_Click");

			Assert.False(Clipboard.ContainsText());
			Assert.Empty(Registry.CurrentUser.OpenSubKey(WordPad).GetValueNames());
			// Exactly two new rows appear, with Word Pad second to last and the clipboard last.
			Assert.Equal(2, status.Items.Count - before);
			Assert.Equal("Cleaned Word Pad", status.Items[status.Items.Count - 2].SubItems[1].Text);
			Assert.Equal("Cleared the Clipboard", status.Items[status.Items.Count - 1].SubItems[1].Text);
			Sandbox.Click(form, "deselect_windows_button_Click");
		}

		[Fact]
		public void SelectAndDeselectAllAreSavedAndRestored()
		{
			Form1 form = Session.OpenMainWindow();
			Sandbox.Click(form, "select_windows_button_Click");
			// Reopening the window shows whether the choice was saved and reloaded, not just shown
			// on the old form.
			form = Session.OpenMainWindow();
			foreach (string item in Items) Assert.Equal(1, Session.Box.Option(item));
			Assert.True(Sandbox.Field<CheckBox>(form, "ms_outlook_checkbox").Checked);
			Assert.True(Sandbox.Field<CheckBox>(form, "clear_clipboard_checkbox").Checked);

			Sandbox.Click(form, "deselect_windows_button_Click");
			form = Session.OpenMainWindow();
			foreach (string item in Items) Assert.Equal(0, Session.Box.Option(item));
			Assert.False(Sandbox.Field<CheckBox>(form, "empty_recycle_checkbox").Checked);
		}

		[Fact]
		public void TimedCleansTakeWindowsAndApplicationItemsByTheirOwnBoxes()
		{
			// Run history and Word Pad are ticked along with windows_start and windows_app_close.
			// The three calls below show which trigger cleans which item.
			string run = Explorer + @"\RunMRU";
			Form1 form = Session.OpenMainWindow();
			Sandbox.Click(form, "deselect_windows_button_Click");
			foreach (string box in new[] { "clean_run_checkbox", "clean_word_pad_checkbox", "windows_start_checkbox", "windows_app_close_checkbox" })
				Sandbox.Field<CheckBox>(form, box).Checked = true;
			Registry.CurrentUser.CreateSubKey(run).SetValue("a", "secret");
			Registry.CurrentUser.CreateSubKey(WordPad).SetValue("File1", "secret.rtf");

			// At startup the Run history is cleaned and the Word Pad list is kept.
			Sandbox.Call(form, "CleanAllCheckedWindowsItems", "CleanAtStartup");
			Assert.Empty(Registry.CurrentUser.OpenSubKey(run).GetValueNames());
			Assert.Single(Registry.CurrentUser.OpenSubKey(WordPad).GetValueNames());

			Registry.CurrentUser.CreateSubKey(run).SetValue("a", "secret");
			// On browser close the Word Pad list is cleaned, and the reseeded Run value stays.
			Sandbox.Call(form, "CleanAllCheckedWindowsItems", "BrowserClose");
			Assert.Single(Registry.CurrentUser.OpenSubKey(run).GetValueNames());
			Assert.Empty(Registry.CurrentUser.OpenSubKey(WordPad).GetValueNames());

			// At shutdown the Run value stays, since neither timed box covers shutdown here.
			Sandbox.Call(form, "CleanAllCheckedWindowsItems", "CleanAtShutdown");
			Assert.Single(Registry.CurrentUser.OpenSubKey(run).GetValueNames());
			foreach (string box in new[] { "clean_run_checkbox", "clean_word_pad_checkbox", "windows_start_checkbox", "windows_app_close_checkbox" })
				Sandbox.Field<CheckBox>(form, box).Checked = false;
		}

		[Fact]
		public void UserAssistTakesTheIEAndActiveXCountsOrAllWithRemoveAll()
		{
			Form1 form = Session.OpenMainWindow();
			foreach (string key in new[] { IECount, ActiveXCount, OtherCount })
				Registry.CurrentUser.CreateSubKey(key).SetValue("HRZR_EHACNGU:P:\\cebtenz.rkr", new byte[16]);

			// Without remove-all, only the IE and ActiveX counts are emptied, and the third key
			// keeps its value.
			Sandbox.Call(form, "CleanUserAssist");
			Assert.Empty(Registry.CurrentUser.OpenSubKey(IECount).GetValueNames());
			Assert.Empty(Registry.CurrentUser.OpenSubKey(ActiveXCount).GetValueNames());
			Assert.Single(Registry.CurrentUser.OpenSubKey(OtherCount).GetValueNames());

			Sandbox.Field<CheckBox>(form, "remove_all_userassist_checkbox").Checked = true;
			Sandbox.Call(form, "CleanUserAssist");
			Assert.Empty(Registry.CurrentUser.OpenSubKey(OtherCount).GetValueNames());
			// Unticks remove-all so later tests on the shared window start without it.
			Sandbox.Field<CheckBox>(form, "remove_all_userassist_checkbox").Checked = false;
		}
	}
}
