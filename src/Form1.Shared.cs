/*
 * Holds the helpers the browser pages share. Options are integer values under OptionsRegistryKey
 * in the current user's hive: CheckForRegistryOptions creates the keys, SetOptionValue and
 * GetOptionValue write and read them, and SetCleaningOptions copies every saved value into its
 * control at start, whose change handlers then set the flags. File removal goes through
 * CleanDirectory, which walks folders and calls CleanFile for each file. CleanFile may overwrite a
 * file through WipeFile and WipePatterns, rename it through RandomizeFileName, and queue a file in
 * use for deletion at reboot. CheckForBrowser and BrowserExited drive the start and exit timer
 * pair behind cleaning at browser close.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: start path, options, log and the shared file removal
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	/// <summary>
	/// MoveFileEx flag: the file is removed when Windows next starts.
	/// </summary>
	private const uint MOVEFILE_DELAY_UNTIL_REBOOT = 4;

	/// <summary>
	/// Cleared by /c and /l, so a clean at startup shows no finished message.
	/// </summary>
	bool ShowFinishSplash = true;

	/// <summary>
	/// Raised on WM_HOTKEY before OnHotKeyPress.
	/// </summary>
	public event EventHandler HotKeyPressed;

	/// <summary>
	/// Explorer's UserAssist counts: programs (ActiveX) and Internet Explorer's toolbar (IE).
	/// </summary>
	string ActiveXUserAssistKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\UserAssist\\{75048700-EF1F-11D0-9888-006097DEACF9}\\Count";
	string IEUserAssistKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\UserAssist\\{5E6AB780-7743-11CF-A12B-00AA004AE837}\\Count";

	//------------------------------------------------------
	//
	// CheckForRegistryOptions
	//
	// create the program's keys when missing
	//
	//------------------------------------------------------
	private bool CheckForRegistryOptions()
	{
		// These are created with CreateSubKey, so keys that already exist keep their values.
		string[] SubKeys = {"Options", "Saved Cookies", "Saved URLs", "Firefox", "Mozilla",
			"Firefox Profiles", "Mozilla Profiles", "K-Meleon Profiles", "Opera\\Options"};

		try
		{
			RegistryKey MainKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\PrisaFen\\CleanCache 3.0");
			foreach (string SubKey in SubKeys)
			{
				MainKey.CreateSubKey(SubKey).Close();
			}
			MainKey.Close();

			// First Run is set to 1 only when absent, so FirstRun stays true until other code
			// changes the value.
			RegistryKey OptionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(OptionsRegistryKey, true);
			if (OptionsKey.GetValue("First Run") == null)
			{
				OptionsKey.SetValue("First Run", 1);
			}
			OptionsKey.Close();

			// The install path goes in the local machine hive, where a write can fail without
			// administrator rights. Any failure in this block returns false and leaves FirstRun as
			// it was.
			RegistryKey MachineKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(OptionsRegistryKey);
			if (MachineKey.GetValue("Install Path") == null)
			{
				MachineKey.SetValue("Install Path", Application.StartupPath);
			}
			MachineKey.Close();
		}
		catch
		{
			return false;
		}

		FirstRun = (GetOptionValue("First Run") == 1);
		return true;
	}

	//------------------------------------------------------
	//
	// Options
	//
	//------------------------------------------------------
	private void SetOptionValue(String OptionName, int Value)
	{
		// Opened writable and closed again on every call. Values are stored as DWORDs because
		// Value is an int, and a missing options key drops the write without notice.
		RegistryKey rkKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(OptionsRegistryKey, true);
		if (rkKey == null)
		{
			return;
		}

		try
		{
			rkKey.SetValue(OptionName, Value);
		}
		catch {}
		rkKey.Flush();
		rkKey.Close();
	}

	private int GetOptionValue(String OptionName)
	{
		int OptionValue = 0;

		RegistryKey rkKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(OptionsRegistryKey);
		if (rkKey == null)
		{
			return OptionValue;
		}

		try
		{
			// A missing value gives null, and the cast of null throws, as does the cast of a value
			// of another type; both end as 0, the same as off. Callers therefore can't tell a
			// saved 0 from no value.
			OptionValue = (int)rkKey.GetValue(OptionName);
		}
		catch {}

		rkKey.Close();
		return OptionValue;
	}

	//------------------------------------------------------
	//
	// WriteLogEntry
	//
	// one log file a run, under <Install Path>\Logs
	//
	//------------------------------------------------------
	private void WriteLogEntry(string Entry)
	{
		// Nothing is opened or written while logging is off.
		if (CreateLogFiles != true)
		{
			return;
		}

		try
		{
			// The log file is opened on the first entry of a run and then kept open; its name
			// carries the time of that entry. The sharing flags let the log viewer read or remove
			// the file while it is held, and AutoFlush puts each line on disk at once. Any error
			// only loses that entry.
			if (sw == null)
			{
				Directory.CreateDirectory(InstallPathName + "\\Logs");
				fs = new FileStream(InstallPathName + "\\Logs\\CleanCache " + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
				sw = new StreamWriter(fs);
				sw.AutoFlush = true;
			}
			sw.WriteLine(Entry);
		}
		catch {}
	}

	//------------------------------------------------------
	//
	// SetCleaningOptions
	//
	// restore every saved option to its control; the
	// controls' change handlers set the flags
	//
	//------------------------------------------------------
	private void SetCleaningOptions()
	{
		//-----------------------------------
		// Internet Explorer
		//-----------------------------------
		clean_tif_checkbox.Checked = (GetOptionValue("Clean Temp Internet Files") == 1);
		clean_history_checkbox.Checked = (GetOptionValue("Clean History") == 1);
		clean_cookies_checkbox.Checked = (GetOptionValue("Clean Cookies") == 1);
		clean_tif_index_checkbox.Checked = (GetOptionValue("Clean Temp Internet Files Index") == 1);
		clean_history_index_checkbox.Checked = (GetOptionValue("Clean History Index") == 1);
		clean_cookies_index_checkbox.Checked = (GetOptionValue("Clean Cookies Index") == 1);
		clean_autocomplete_checkbox.Checked = (GetOptionValue("Clean Form AutoComplete") == 1);
		clean_typed_urls_checkbox.Checked = (GetOptionValue("Clean Typed URLs") == 1);
		clean_oe_sent_checkbox.Checked = (GetOptionValue("Clean OE Sent Items") == 1);
		clean_oe_outbox_checkbox.Checked = (GetOptionValue("Clean OE Outbox Items") == 1);
		clean_oe_deleted_checkbox.Checked = (GetOptionValue("Clean OE Deleted Items") == 1);
		ie_start_checkbox.Checked = (GetOptionValue("IE Startup") == 1);
		ie_shutdown_checkbox.Checked = (GetOptionValue("IE Shutdown") == 1);
		ie_close_checkbox.Checked = (GetOptionValue("IE Close") == 1);
		oe_start_checkbox.Checked = (GetOptionValue("OE Startup") == 1);
		oe_shutdown_checkbox.Checked = (GetOptionValue("OE Shutdown") == 1);
		oe_close_checkbox.Checked = (GetOptionValue("OE Close") == 1);
		// A radio pair is restored by checking one button; any value but 1 picks the program's own
		// deletion.
		if (GetOptionValue("IE AutoComplete Deletion") == 1)
		{
			ie_autocomplete_radiobutton.Checked = true;
		}
		else
		{
			cleancache_autocomplete_radiobutton.Checked = true;
		}
		// 0 is off, so the designer's delay stays only while none is saved
		if (Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\" + OptionsRegistryKey, "Delay Before Cleaning", null) != null)
		{
			// The saved delay is clamped into the box's range, because setting Value outside it
			// throws; for example, with a maximum of 300, a stored 500 shows 300.
			delay_numericupdown.Value = Math.Min(delay_numericupdown.Maximum, Math.Max(delay_numericupdown.Minimum, GetOptionValue("Delay Before Cleaning")));
		}
		// Capped at the last entry, so a saved index past the end of the list can't throw.
		alternate_browser_combobox.SelectedIndex = Math.Min(GetOptionValue("Alternate Browser"), alternate_browser_combobox.Items.Count - 1);

		//-----------------------------------
		// Firefox and Mozilla profiles
		//-----------------------------------
		FirefoxPathName = AppDataPathName + "\\Mozilla\\Firefox\\Profiles";
		MozillaPathName = AppDataPathName + "\\Mozilla\\Profiles";
		// On the first run the default profiles are set up; on later runs the lists are filled
		// from the profile subkeys saved before.
		if (FirstRun == true)
		{
			SetDefaultProfiles();
		}
		else
		{
			FillProfileList(firefox_profiles_listbox, "Firefox");
			FillProfileList(mozilla_profiles_listbox, "Mozilla");
		}

		//-----------------------------------
		// Opera
		//-----------------------------------
		clean_opera_cache_checkbox.Checked = (GetOptionValue("Clean Opera Cache") == 1);
		clean_opera_history_checkbox.Checked = (GetOptionValue("Clean Opera History") == 1);
		clean_opera_cookies_checkbox.Checked = (GetOptionValue("Clean Opera Cookies") == 1);
		clean_opera_typed_urls_checkbox.Checked = (GetOptionValue("Clean Opera Typed URLs") == 1);
		clean_opera_download_history_checkbox.Checked = (GetOptionValue("Clean Opera Download History") == 1);
		clean_opera_sessions_checkbox.Checked = (GetOptionValue("Clean Opera Sessions") == 1);
		clean_opera_sites_checkbox.Checked = (GetOptionValue("Clean Opera Visited Sites") == 1);
		clean_opera_images_checkbox.Checked = (GetOptionValue("Clean Opera Images") == 1);
		opera_windows_start_checkbox.Checked = (GetOptionValue("Opera Startup") == 1);
		opera_windows_shutdown_checkbox.Checked = (GetOptionValue("Opera Shutdown") == 1);
		opera_close_checkbox.Checked = (GetOptionValue("Opera Close") == 1);
		opera_delay_numericupdown.Value = Math.Min(opera_delay_numericupdown.Maximum, Math.Max(opera_delay_numericupdown.Minimum, GetOptionValue("Opera Delay Before Cleaning")));

		//-----------------------------------
		// Windows
		//-----------------------------------
		empty_recycle_checkbox.Checked = (GetOptionValue("Empty Recycle Bins") == 1);
		clean_temp_checkbox.Checked = (GetOptionValue("Clean User Temp Directory") == 1);
		clean_windows_temp_checkbox.Checked = (GetOptionValue("Clean Windows Temp Directory") == 1);
		clean_root_temp_checkbox.Checked = (GetOptionValue("Clean Root Temp Directory") == 1);
		// These two boxes show the actual folder paths as their text.
		clean_windows_temp_checkbox.Text = WindowsTempPathName;
		clean_root_temp_checkbox.Text = RootTempPathName;
		clean_search_checkbox.Checked = (GetOptionValue("Clean Search History") == 1);
		clean_run_checkbox.Checked = (GetOptionValue("Clean Start Run History") == 1);
		clean_recent_checkbox.Checked = (GetOptionValue("Clean Recent Documents") == 1);
		clean_MRU_checkbox.Checked = (GetOptionValue("Clean MRU Registry Entries") == 1);
		clean_prefetch_checkbox.Checked = (GetOptionValue("Clean Prefetch") == 1);
		clean_userassist_checkbox.Checked = (GetOptionValue("Clean UserAssist") == 1);
		remove_all_userassist_checkbox.Checked = (GetOptionValue("Remove All UserAssist Entries") == 1);
		clean_media_player_checkbox.Checked = (GetOptionValue("Clean Media Player") == 1);
		clean_word_pad_checkbox.Checked = (GetOptionValue("Clean Word Pad") == 1);
		clear_clipboard_checkbox.Checked = (GetOptionValue("Clear Clipboard") == 1);
		ms_word_checkbox.Checked = (GetOptionValue("Clean MS Word") == 1);
		ms_excel_checkbox.Checked = (GetOptionValue("Clean MS Excel") == 1);
		ms_access_checkbox.Checked = (GetOptionValue("Clean MS Access") == 1);
		ms_powerpoint_checkbox.Checked = (GetOptionValue("Clean MS PowerPoint") == 1);
		ms_project_checkbox.Checked = (GetOptionValue("Clean MS Project") == 1);
		ms_outlook_checkbox.Checked = (GetOptionValue("Clean MS Outlook") == 1);
		windows_start_checkbox.Checked = (GetOptionValue("Windows Startup") == 1);
		windows_shutdown_checkbox.Checked = (GetOptionValue("Windows Shutdown") == 1);
		windows_close_checkbox.Checked = (GetOptionValue("Windows Close") == 1);
		windows_app_start_checkbox.Checked = (GetOptionValue("Windows App Startup") == 1);
		windows_app_shutdown_checkbox.Checked = (GetOptionValue("Windows App Shutdown") == 1);
		windows_app_close_checkbox.Checked = (GetOptionValue("Windows App Close") == 1);

		//-----------------------------------
		// Additives
		//-----------------------------------
		run_additives_checkbox.Checked = (GetOptionValue("Run Additives") == 1);

		//-----------------------------------
		// Options
		//-----------------------------------
		if (GetOptionValue("Clean At Startup") == 1)
		{
			clean_at_startup_radiobutton.Checked = true;
		}
		else if (GetOptionValue("Clean At Startup") == 2)
		{
			clean_at_startup_then_exit_radiobutton.Checked = true;
		}
		else
		{
			no_clean_radiobutton.Checked = true;
		}
		clean_at_shutdown_checkbox.Checked = (GetOptionValue("Clean At Shutdown") == 1);
		run_at_windows_start_checkbox.Checked = (GetOptionValue("Run At Windows Startup") == 1);
		hide_to_tray_checkbox.Checked = (GetOptionValue("Hide To Tray") == 1);
		minimize_to_tray_at_startup_checkbox.Checked = (GetOptionValue("Minimize To Tray At Startup") == 1);
		show_splash_checkbox.Checked = (GetOptionValue("Show Finished Message") == 1);
		warn_checkbox.Checked = (GetOptionValue("Warn Before Manual Clean") == 1);
		shutdown_checkbox.Checked = (GetOptionValue("Shutdown After Manual Clean") == 1);
		reboot_checkbox.Checked = (GetOptionValue("Reboot After Manual Clean") == 1);
		// Only a positive saved value replaces the designer's minutes, and it is capped at the
		// box's maximum.
		if (GetOptionValue("Clean Timer Minutes") > 0)
		{
			clean_time_numericupdown.Value = Math.Min(clean_time_numericupdown.Maximum, GetOptionValue("Clean Timer Minutes"));
		}
		clean_time_checkbox.Checked = (GetOptionValue("Clean On Timer") == 1);
		match_favorites_checkbox.Checked = (GetOptionValue("Match Cookies To Favorites") == 1);
		match_managed_checkbox.Checked = (GetOptionValue("Match Cookies To Managed Sites") == 1);
		create_logs_checkbox.Checked = (GetOptionValue("Create Log Files") == 1);

		secure_wiping_checkbox.Checked = (GetOptionValue("Secure Wiping") == 1);
		if (GetOptionValue("Wiping Method") == 1)
		{
			dod_radiobutton.Checked = true;
		}
		else if (GetOptionValue("Wiping Method") == 2)
		{
			gutmann_radiobutton.Checked = true;
		}
		else
		{
			specific_number_radiobutton.Checked = true;
		}
		if (GetOptionValue("Number of Wiping Runs") > 0)
		{
			number_of_wipes_numericupdown.Value = Math.Min(number_of_wipes_numericupdown.Maximum, GetOptionValue("Number of Wiping Runs"));
		}
		randomize_filenames_checkbox.Checked = (GetOptionValue("Randomize Filenames") == 1);
		do_not_delete_files_checkbox.Checked = (GetOptionValue("Do Not Delete Files") == 1);

		//-----------------------------------
		// stealth mode: CTRL+ALT+letter
		//-----------------------------------
		for (char Letter = 'A'; Letter <= 'Z'; Letter++)
		{
			stealth_letter_combobox.Items.Add(Letter.ToString());
		}
		stealth_letter_combobox.SelectedIndex = Math.Min(GetOptionValue("Stealth Key"), 25);
		stealth_mode_checkbox.Checked = (GetOptionValue("Stealth Mode") == 1);

		//-----------------------------------
		// colors: the scheme sets both, a custom color is read back after
		//-----------------------------------
		if (GetOptionValue("Color Scheme") == 1)
		{
			grey_scheme_radiobutton.Checked = true;
		}
		else if (GetOptionValue("Color Scheme") == 2)
		{
			green_scheme_radiobutton.Checked = true;
		}
		else if (GetOptionValue("Color Scheme") == 3)
		{
			blue_scheme_radiobutton.Checked = true;
		}
		else
		{
			cleancache_scheme_radiobutton.Checked = true;
		}

		// Saved custom colors are ARGB integers applied after the scheme, so they replace its two
		// colors; 0 means none was saved.
		if (GetOptionValue("Background Color") != 0)
		{
			Background = Color.FromArgb(GetOptionValue("Background Color"));
		}

		if (GetOptionValue("Button Color") != 0)
		{
			Button = Color.FromArgb(GetOptionValue("Button Color"));
		}
	}

	//------------------------------------------------------
	//
	// FillProfileList
	//
	// the profiles under <Browser>'s own key; the first is selected
	//
	//------------------------------------------------------
	private void FillProfileList(ListBox ProfileList, string BrowserName)
	{
		ProfileList.Items.Clear();
		// Each subkey name under the browser's key is one saved profile; with none, the list stays
		// empty and nothing is selected.
		foreach (string Profile in ReadSubKeyNames("Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + "\\"))
		{
			ProfileList.Items.Add(Profile);
		}

		if (ProfileList.Items.Count > 0)
		{
			ProfileList.SelectedIndex = 0;
		}
	}

	//------------------------------------------------------
	//
	// Opera options
	//
	//------------------------------------------------------
	private void DisableOperaOptions()
	{
		SetOperaOptionsEnabled(false);
	}

	private void SetOperaOptionsEnabled(bool Enabled)
	{
		OperaDisabled = !Enabled;
		// Only direct children of the page change, and among them only check boxes, number boxes
		// and the clean button. OperaDisabled is set first, so the handlers and the cleaning code
		// see the new state.
		foreach (Control OperaControl in OperaPage.Controls)
		{
			if (OperaControl is CheckBox || OperaControl is NumericUpDown || OperaControl == clean_opera_checked_items_button)
			{
				OperaControl.Enabled = Enabled;
			}
		}
	}

	//------------------------------------------------------
	//
	// GetDirectories
	//
	// the folders in PathName by "Name" or "FullName";
	// null when PathName can't be read
	//
	//------------------------------------------------------
	private string[] GetDirectories(string PathName, string Type)
	{
		try
		{
			// Any error, a missing folder for example, returns null rather than an empty array, so
			// callers must check for null.
			DirectoryInfo[] Directories = new DirectoryInfo(PathName).GetDirectories();
			string[] Names = new string[Directories.Length];
			for (int index = 0; index < Directories.Length; index++)
			{
				if (Type == "FullName")
				{
					Names[index] = Directories[index].FullName;
				}
				else
				{
					Names[index] = Directories[index].Name;
				}
			}
			return Names;
		}
		catch
		{
			return null;
		}
	}

	//------------------------------------------------------
	//
	// Registry helpers
	//
	//------------------------------------------------------
	private string[] ReadSubKeyNames(string KeyName)
	{
		RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName);
		if (Key == null)
		{
			// An empty array instead of null lets callers loop without a check.
			return new string[0];
		}

		string[] SubKeyNames = Key.GetSubKeyNames();
		Key.Close();
		return SubKeyNames;
	}

	private void DeleteRegistrySubKey(string KeyName, string SubKeyName, bool Tree)
	{
		try
		{
			RegistryKey ParentKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName, true);
			if (ParentKey == null)
			{
				return;
			}

			// DeleteSubKeyTree removes the key and everything below it. DeleteSubKey with false
			// ignores a missing key but throws on one that still has subkeys, and that error ends
			// up in the log.
			if (Tree == true)
			{
				ParentKey.DeleteSubKeyTree(SubKeyName);
			}
			else
			{
				ParentKey.DeleteSubKey(SubKeyName, false);
			}
			ParentKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed deleting registry key " + KeyName + SubKeyName);
		}
	}

	/// <summary>
	/// Windows keeps UserAssist value names in ROT13; the same call encodes and decodes.
	/// </summary>
	private string Rot13(string Text)
	{
		char[] Letters = Text.ToCharArray();
		for (int index = 0; index < Letters.Length; index++)
		{
			char Letter = Letters[index];
			if (Letter >= 'a' && Letter <= 'z')
			{
				// Letters move 13 places within their own case and wrap around: 'a' (0) becomes
				// 'n' (13), and 'n' becomes (13 + 13) % 26 = 0, which is 'a'. Any other character
				// is kept.
				Letters[index] = (char)('a' + (Letter - 'a' + 13) % 26);
			}
			else if (Letter >= 'A' && Letter <= 'Z')
			{
				Letters[index] = (char)('A' + (Letter - 'A' + 13) % 26);
			}
		}
		return new string(Letters);
	}

	//------------------------------------------------------
	//
	// Stealth key
	//
	//------------------------------------------------------
	private void RegisterStealthKey()
	{
		if (hotKeySet == true)
		{
			// Only one stealth key exists at a time, under id 100, so the old one is released
			// before another is registered, and also when stealth mode is turned off.
			User32_UnregisterHotKey(Handle, 100);
			hotKeySet = false;
		}

		if (StealthMode == true && stealth_letter_combobox.SelectedIndex >= 0)
		{
			// Keys.A plus the index gives the letter's key; index 2 is Keys.C, which gives the hot
			// key CTRL+ALT+C. hotKeySet stays false when Windows refuses the combination.
			Keys Letter = Keys.A + stealth_letter_combobox.SelectedIndex;
			hotKeySet = User32_RegisterHotKey(Handle, 100, KeyModifiers.Control | KeyModifiers.Alt, Letter);
		}
	}

	private void OnHotKeyPress(object sender, EventArgs e)
	{
		Show_Click(sender, e);
	}

	//------------------------------------------------------
	//
	// MinimizeOnStartup
	//
	// first activation only
	//
	//------------------------------------------------------
	private void MinimizeOnStartup(object sender, EventArgs e)
	{
		// Unhooked at once, so only the form's first activation can hide it to the tray.
		Activated -= new System.EventHandler(this.MinimizeOnStartup);

		if (MinimizeToTrayAtStartup == true)
		{
			Hide_Click(sender, e);
		}
	}

	//------------------------------------------------------
	//
	// Tab_Selected
	//
	//------------------------------------------------------
	private void Tab_Selected(object sender, EventArgs e)
	{
		// The additives and tools pages refresh their contents each time they are shown.
		if (tabControl1.SelectedTab == AdditivesPage)
		{
			AdditivesTabSelected();
		}
		else if (tabControl1.SelectedTab == ToolsPage)
		{
			Tab_Control2_SelectedIndexChanged(sender, e);
		}
	}

	//------------------------------------------------------
	//
	// CheckForBrowser / BrowserExited
	//
	// browser-close timers: the start timer waits for the
	// browser, the exit timer for its end and the delay
	//
	//------------------------------------------------------
	private void CheckForBrowser(string ProcessName, Timer StartTimer, Timer ExitTimer)
	{
		if (Process.GetProcessesByName(ProcessName).Length > 0)
		{
			StartTimer.Stop();
			// The exit timer polls every 500 ms, and that interval also marks it as still waiting
			// for the browser to close.
			ExitTimer.Interval = 500;
			ExitTimer.Start();
		}
	}

	/// <summary>
	/// True, with ExitTimer stopped, once the browser has gone and the delay has passed; the
	/// delay runs as one long tick of ExitTimer.
	/// </summary>
	private bool BrowserExited(string ProcessName, Timer ExitTimer, NumericUpDown Delay)
	{
		if (Process.GetProcessesByName(ProcessName).Length > 0)
		{
			ExitTimer.Interval = 500;
			return false;
		}

		// An interval of 500 means the browser has just been found gone, so the delay is armed as
		// one tick: 10 seconds sets 10000 ms and returns false. The next tick sees a different
		// interval and finishes. If the browser comes back in between, the interval returns to 500
		// and the delay starts over; a delay of 0 finishes on the first tick after exit.
		if (Delay.Value > 0 && ExitTimer.Interval == 500)
		{
			ExitTimer.Interval = (int)Delay.Value * 1000;
			return false;
		}

		ExitTimer.Stop();
		return true;
	}

	//------------------------------------------------------
	//
	// CleanDirectory
	//
	// removes the files in DirectoryName and its folders,
	// except those named KeepFileName; the folders too when
	// RemoveSubdirectories. Returns the files removed.
	//
	//------------------------------------------------------
	private int CleanDirectory(string DirectoryName, bool RemoveSubdirectories, string KeepFileName)
	{
		int Count = 0;

		// A null or missing folder removes nothing and returns 0.
		if (DirectoryName == null || Directory.Exists(DirectoryName) == false)
		{
			return Count;
		}

		// Update repaints the box at once, because the work runs without going back to the message
		// loop.
		directories_textbox.Text = DirectoryName;
		directories_textbox.Update();

		try
		{
			foreach (string FileName in Directory.GetFiles(DirectoryName))
			{
				// The kept name is compared by file name only and without case, so that file is
				// kept in every subfolder.
				if (KeepFileName != null && String.Compare(Path.GetFileName(FileName), KeepFileName, true) == 0)
				{
					continue;
				}

				// Only files CleanFile reports as done are counted; files left for deletion at
				// reboot are not.
				if (CleanFile(FileName) == true)
				{
					Count++;
				}
			}

			foreach (string SubDirectory in Directory.GetDirectories(DirectoryName))
			{
				// Depth first: a subfolder is emptied before deleting it is tried.
				// Directory.Delete removes only empty folders, so a folder still holding a kept
				// file or a file in use stays, and the error is ignored.
				Count += CleanDirectory(SubDirectory, RemoveSubdirectories, KeepFileName);
				if (RemoveSubdirectories == true)
				{
					try
					{
						Directory.Delete(SubDirectory);
					}
					catch {}
				}
			}
		}
		catch
		{
			// An error while listing ends the walk of this folder but keeps the count so far.
			WriteLogEntry("Failed reading directory " + DirectoryName);
		}

		return Count;
	}

	//------------------------------------------------------
	//
	// CleanFile
	//
	// removes one file as the Options page says: overwritten
	// first with secure cleaning, renamed to a random name,
	// kept with "Do not delete files". A file in use is
	// removed at reboot.
	//
	//------------------------------------------------------
	private bool CleanFile(string FileName)
	{
		filenames_textbox.Text = FileName;
		filenames_textbox.Update();

		try
		{
			if (SecureWiping == true)
			{
				// Method 0 repeats its random pass as many times as the box says. The other two
				// methods run once, so the third always gives its 35 passes a single time.
				int Method = 0;
				int Runs = (int)number_of_wipes_numericupdown.Value;
				if (dod_radiobutton.Checked == true)
				{
					Method = 1;
					Runs = 1;
				}
				else if (gutmann_radiobutton.Checked == true)
				{
					Method = 2;
					Runs = 1;
				}

				bool Wiped = WipeFile(FileName, Method, Runs);

				if (randomize_filenames_checkbox.Checked == true)
				{
					// The rename comes after the wipe, so the name that is logged or deleted from
					// here on is the random one.
					FileName = RandomizeFileName(FileName);
				}

				// This setting keeps a file only under secure wiping, and the result is then that
				// of the wipe.
				if (DoNotDeleteFiles == true)
				{
					WriteLogEntry("Wiped " + FileName);
					return Wiped;
				}
			}

			// Reached without secure wiping, or after a wipe when files are not kept.
			File.Delete(FileName);
			WriteLogEntry("Deleted " + FileName);
			return true;
		}
		catch (IOException)
		{
			// in use: hand it to Windows for deletion at reboot
			if (MoveFileEx(FileName, null, MOVEFILE_DELAY_UNTIL_REBOOT) == true)
			{
				// PendingDeletions grows by one entry per file, starting from null. If MoveFileEx
				// fails, the file is simply left; either way false is returned.
				int Count = (PendingDeletions == null) ? 0 : PendingDeletions.Length;
				Array.Resize(ref PendingDeletions, Count + 1);
				PendingDeletions[Count] = FileName;
				SetStatus(FileName + " will be deleted at reboot", "pending");
				WriteLogEntry("Pending deletion " + FileName);
			}
			return false;
		}
		catch
		{
			// Other errors, such as access denied, are logged and the file is left as it was.
			WriteLogEntry("Failed deleting " + FileName);
			return false;
		}
	}

	//------------------------------------------------------
	//
	// WipeFile
	//
	// overwrites FileName in place. Method 0: random bytes,
	// 1: DoD 5220.22-M (zeros, ones, random), 2: Gutmann
	// (35 passes); the whole method Runs times.
	//
	//------------------------------------------------------
	private unsafe bool WipeFile(string FileName, int Method, int Runs)
	{
		byte[][] Patterns = WipePatterns(Method);
		// Only the current length is overwritten; the file is neither grown nor shrunk.
		long Length = new FileInfo(FileName).Length;

		// Write-through sends each write past the cache, and the sharing flags let other handles
		// to the file stay open.
		int hFile = CreateFile(FileName, GENERIC_WRITE, FILE_SHARE_READ | FILE_SHARE_WRITE | FILE_SHARE_DELETE, 0, OPEN_EXISTING, FILE_FLAG_WRITE_THROUGH, 0);
		if (hFile == -1)
		{
			WriteLogEntry("Failed opening " + FileName + " for wiping");
			return false;
		}

		// a multiple of 3, so three-byte patterns stay in step across buffers
		byte[] Buffer = new byte[3 * 16384];
		// The number of passes is patterns times runs: 3 for method 1 with one run. Pass modulo
		// the pattern count picks the pattern, so each run repeats the whole set.
		int Passes = Patterns.Length * Runs;
		wiping_label.Text = "Wiping " + Path.GetFileName(FileName);
		wiping_progressbar.Maximum = Passes;
		bool Result = true;

		for (int Pass = 0; Pass < Passes; Pass++)
		{
			byte[] Pattern = Patterns[Pass % Patterns.Length];
			if (Pattern == null)
			{
				random.NextBytes(Buffer);
			}
			else
			{
				for (int index = 0; index < Buffer.Length; index++)
				{
					// A single-byte pattern fills every byte. A three-byte pattern repeats, and
					// the buffer length keeps it lined up from one buffer to the next.
					Buffer[index] = Pattern[index % Pattern.Length];
				}
			}

			// Each pass starts again from the beginning of the file.
			SetFilePointer(hFile, 0, 0, (int)FILE_BEGIN);
			for (long Written = 0; Written < Length; )
			{
				// Whole buffers first, then the remainder: 100000 bytes are written as 49152,
				// 49152 and 1696.
				int Count = (int)Math.Min(Buffer.Length, Length - Written);
				int BytesWritten = 0;
				fixed (byte* pBuffer = Buffer)
				{
					// A failed or empty write ends this pass and sets the result to false, but the
					// later passes still run.
					if (WriteFile(hFile, pBuffer, Count, &BytesWritten, 0) == false || BytesWritten == 0)
					{
						Result = false;
						break;
					}
				}
				Written += BytesWritten;
			}
			// Flushing after every pass makes each pattern reach the disk before the next one
			// overwrites it.
			FlushFileBuffers(hFile);

			wiping_progressbar.Value = Pass + 1;
			wiping_progressbar.Update();
		}

		CloseHandle(hFile);
		wiping_label.Text = "";
		wiping_progressbar.Value = 0;
		return Result;
	}

	/// <summary>
	/// The passes of one wiping method; null stands for a pass of random bytes.
	/// </summary>
	private byte[][] WipePatterns(int Method)
	{
		if (Method == 1)
		{
			// Three passes: all zeros, all ones, then random bytes.
			return new byte[][] { new byte[] {0x00}, new byte[] {0xFF}, null };
		}

		if (Method == 2)
		{
			byte[][] Gutmann = new byte[35][];
			byte[][] Fixed = {
				new byte[] {0x55}, new byte[] {0xAA},
				new byte[] {0x92, 0x49, 0x24}, new byte[] {0x49, 0x24, 0x92}, new byte[] {0x24, 0x92, 0x49} };
			for (int index = 0; index < 5; index++)
			{
				Gutmann[4 + index] = Fixed[index];
			}
			for (int index = 0; index < 16; index++)
			{
				// Sixteen single-byte passes, 0x00, 0x11 and so on up to 0xFF.
				Gutmann[9 + index] = new byte[] {(byte)(index * 0x11)};
			}
			Gutmann[25] = Fixed[2];
			Gutmann[26] = Fixed[3];
			Gutmann[27] = Fixed[4];
			Gutmann[28] = new byte[] {0x6D, 0xB6, 0xDB};
			Gutmann[29] = new byte[] {0xB6, 0xDB, 0x6D};
			Gutmann[30] = new byte[] {0xDB, 0x6D, 0xB6};
			// passes 1-4 and 32-35 stay null: random
			return Gutmann;
		}

		// Any other method is one random pass, which CleanFile repeats Runs times.
		return new byte[][] { null };
	}

	//------------------------------------------------------
	//
	// RandomizeFileName
	//
	// renames FileName to random letters of the same length
	// in its folder; returns the new name
	//
	//------------------------------------------------------
	private string RandomizeFileName(string FileName)
	{
		char[] Letters = new char[Path.GetFileName(FileName).Length];
		for (int index = 0; index < Letters.Length; index++)
		{
			// Lowercase letters only. The new name has no extension and the same length as the old
			// one, so report.txt becomes ten random letters.
			Letters[index] = (char)('a' + random.Next(26));
		}

		string NewFileName = Path.Combine(Path.GetDirectoryName(FileName), new string(Letters));
		// An exception here, such as a file of that name already existing, reaches CleanFile's
		// handlers with the original name.
		File.Move(FileName, NewFileName);
		return NewFileName;
	}
} // end of class
} // end of CleanCache namespace
