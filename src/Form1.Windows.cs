/*
 * Runs the Windows page of the cleaner. The Clean button and the timed callers pass a Location
 * string to CleanAllCheckedWindowsItems, which uses the page's timing boxes to decide whether to
 * run the Windows pass, the application pass, or both. Each pass reads the item checkboxes,
 * empties the Recycle Bins, cleans the temp, prefetch and Outlook temp folders through
 * CleanDirectory, and clears history keys under HKEY_CURRENT_USER through ClearRegistryKey. Every
 * item reports one line through SetStatus, and SetRegistryStatus turns a combined bool into a
 * success or error line. The CheckedChanged handlers store each box as a 0/1 option through
 * SetOptionValue.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: Windows page
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	/// <summary>
	/// SHEmptyRecycleBin flags: no confirmation, no progress, no sound.
	/// </summary>
	private const uint SHERB_QUIET = 7;

	/// <summary>
	/// Path relative to HKEY_CURRENT_USER; RunMRU, RecentDocs, the ComDlg32 lists and UserAssist
	/// are all built by appending to it.
	/// </summary>
	string ExplorerRegistryKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer";

	//------------------------------------------------------
	//
	// windows_clean_button_Click
	//
	//------------------------------------------------------
	private void windows_clean_button_Click(object sender, System.EventArgs e)
	{
		// "Manual" matches none of the three timed Location names, so both the Windows and the
		// application items run.
		CleanAllCheckedWindowsItems("Manual");
	}

	//------------------------------------------------------
	//
	// select_windows_button_Click / deselect_windows_button_Click
	//
	//------------------------------------------------------
	private void select_windows_button_Click(object sender, System.EventArgs e)
	{
		SetWindowsItemsChecked(true);
	}

	private void deselect_windows_button_Click(object sender, System.EventArgs e)
	{
		SetWindowsItemsChecked(false);
	}

	private void SetWindowsItemsChecked(bool Checked)
	{
		// Holds the Windows and application item boxes only, not remove_all_userassist_checkbox or
		// the timing boxes, so Select and Deselect leave those alone. Setting Checked raises
		// CheckedChanged only for boxes whose value actually changes.
		CheckBox[] Items = {empty_recycle_checkbox, clean_temp_checkbox, clean_windows_temp_checkbox,
			clean_root_temp_checkbox, clean_search_checkbox, clean_run_checkbox, clean_recent_checkbox,
			clean_MRU_checkbox, clean_prefetch_checkbox, clean_userassist_checkbox, clean_media_player_checkbox,
			clean_word_pad_checkbox, clear_clipboard_checkbox, ms_word_checkbox, ms_excel_checkbox,
			ms_access_checkbox, ms_powerpoint_checkbox, ms_project_checkbox, ms_outlook_checkbox};

		foreach (CheckBox Item in Items)
		{
			Item.Checked = Checked;
		}
	}

	//------------------------------------------------------
	//
	// CleanAllCheckedWindowsItems
	//
	// "Manual"/"manual": every ticked item; "CleanAtStartup",
	// "CleanAtShutdown", "BrowserClose": the Windows items and
	// the application items when their box for that time is ticked
	//
	//------------------------------------------------------
	private void CleanAllCheckedWindowsItems(string Location)
	{
		// Both default to true, so any Location other than the three timed names cleans both
		// groups; the comparisons are case-sensitive, so "manual" also cleans both.
		bool WindowsItems = true;
		bool AppItems = true;

		if (Location == "CleanAtStartup")
		{
			WindowsItems = windows_start_checkbox.Checked;
			AppItems = windows_app_start_checkbox.Checked;
		}
		else if (Location == "CleanAtShutdown")
		{
			WindowsItems = windows_shutdown_checkbox.Checked;
			AppItems = windows_app_shutdown_checkbox.Checked;
		}
		else if (Location == "BrowserClose")
		{
			WindowsItems = windows_close_checkbox.Checked;
			AppItems = windows_app_close_checkbox.Checked;
		}

		// The Windows items run before the application items, and the result of one pass has no
		// effect on the other.
		if (WindowsItems == true)
		{
			CleanCheckedWindowsItems(Location);
		}

		if (AppItems == true)
		{
			CleanCheckedApplicationItems();
		}
	}

	/// <summary>
	/// Location is used here only to pass on to CleanWindowsPrefetch for its log line.
	/// </summary>
	private void CleanCheckedWindowsItems(string Location)
	{
		if (empty_recycle_checkbox.Checked == true)
		{
			try
			{
				// A null root path empties the Recycle Bins on every drive; a zero HRESULT (S_OK)
				// counts as success and any other return is shown as an error without throwing.
				if (SHEmptyRecycleBin(IntPtr.Zero, null, SHERB_QUIET) == 0)
				{
					SetStatus("Emptied the Recycle Bins", "success");
				}
				else
				{
					SetStatus("Recycle Bins not emptied", "error");
				}
			}
			catch
			{
				// Only an exception is written to the log; a non-zero return is shown in the
				// status list alone.
				WriteLogEntry("Failed emptying the Recycle Bins");
				SetStatus("Recycle Bins not emptied", "error");
			}
		}

		if (clean_temp_checkbox.Checked == true)
		{
			// The return of CleanDirectory is shown as the removed-file count, and the line always
			// reports success, even when the count is 0.
			SetStatus("Removed " + CleanDirectory(TempPathName, true, null) + " files from the User Temp Directory", "success");
		}

		if (clean_windows_temp_checkbox.Checked == true)
		{
			SetStatus("Removed " + CleanDirectory(WindowsTempPathName, true, null) + " files from the Windows Temp Directory", "success");
		}

		if (clean_root_temp_checkbox.Checked == true)
		{
			SetStatus("Removed " + CleanDirectory(RootTempPathName, true, null) + " files from the Root Temp Directory", "success");
		}

		if (clean_search_checkbox.Checked == true)
		{
			SetRegistryStatus(ClearRegistryKey("Software\\Microsoft\\Search Assistant\\ACMru"), "Search History");
		}

		if (clean_run_checkbox.Checked == true)
		{
			SetRegistryStatus(ClearRegistryKey(ExplorerRegistryKey + "\\RunMRU"), "Start Run History");
		}

		if (clean_recent_checkbox.Checked == true)
		{
			// The Recent folder is cleaned with false as the second argument, unlike the temp
			// folders, and its count is discarded; only the registry result decides the status.
			CleanDirectory(RecentPathName, false, null);
			SetRegistryStatus(ClearRegistryKey(ExplorerRegistryKey + "\\RecentDocs"), "Recent Documents");
		}

		if (clean_MRU_checkbox.Checked == true)
		{
			// A single & rather than && makes the second key get cleared even when the first
			// fails; the status is success only if both clears succeed.
			SetRegistryStatus(ClearRegistryKey(ExplorerRegistryKey + "\\ComDlg32\\OpenSaveMRU") &
				ClearRegistryKey(ExplorerRegistryKey + "\\ComDlg32\\LastVisitedMRU"), "MRU Registry Entries");
		}

		if (clean_prefetch_checkbox.Checked == true)
		{
			CleanWindowsPrefetch(Location);
		}

		if (clean_userassist_checkbox.Checked == true)
		{
			CleanUserAssist();
		}
	}

	/// <summary>
	/// Runs on its own, apart from the Windows pass. The Office version subkeys are read once and
	/// used both for the Office applications and for Outlook.
	/// </summary>
	private void CleanCheckedApplicationItems()
	{
		if (clean_media_player_checkbox.Checked == true)
		{
			SetRegistryStatus(ClearRegistryKey("Software\\Microsoft\\MediaPlayer\\Player\\RecentFileList") &
				ClearRegistryKey("Software\\Microsoft\\MediaPlayer\\Player\\RecentURLList"), "Windows Media Player");
		}

		if (clean_word_pad_checkbox.Checked == true)
		{
			SetRegistryStatus(ClearRegistryKey("Software\\Microsoft\\Windows\\CurrentVersion\\Applets\\Wordpad\\Recent File List"), "Word Pad");
		}

		if (clear_clipboard_checkbox.Checked == true)
		{
			try
			{
				Clipboard.Clear();
				SetStatus("Cleared the Clipboard", "success");
			}
			catch
			{
				WriteLogEntry("Failed clearing the clipboard");
				SetStatus("Clipboard not cleared", "error");
			}
		}

		// Office and OfficeApps are parallel arrays. For a version subkey V at index 1, the keys
		// cleared are Software\Microsoft\Office\V\Excel\File MRU, then ...\Recent File List, then
		// ...\Recent Files.
		CheckBox[] Office = {ms_word_checkbox, ms_excel_checkbox, ms_access_checkbox, ms_powerpoint_checkbox, ms_project_checkbox};
		string[] OfficeApps = {"Word", "Excel", "Access", "PowerPoint", "MS Project"};
		string[] Versions = ReadSubKeyNames("Software\\Microsoft\\Office");

		for (int index = 0; index < Office.Length; index++)
		{
			if (Office[index].Checked == true)
			{
				// Result starts true, so an application with no version subkeys, or whose keys are
				// all absent, is reported as cleaned.
				bool Result = true;
				foreach (string Version in Versions)
				{
					string AppKey = "Software\\Microsoft\\Office\\" + Version + "\\" + OfficeApps[index];
					// The & operators force all three clears for every version; one failure under
					// any version makes Result false for that application.
					Result &= ClearRegistryKey(AppKey + "\\File MRU") & ClearRegistryKey(AppKey + "\\Recent File List") & ClearRegistryKey(AppKey + "\\Recent Files");
				}
				SetRegistryStatus(Result, "Microsoft " + OfficeApps[index]);
			}
		}

		if (ms_outlook_checkbox.Checked == true)
		{
			int Count = 0;
			foreach (string Version in Versions)
			{
				try
				{
					// Opened read-only, because only the folder path is read from it. A version
					// without a Security key is skipped silently, while an exception for one
					// version is logged and the loop moves on to the next.
					RegistryKey SecurityKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office\\" + Version + "\\Outlook\\Security");
					if (SecurityKey != null)
					{
						// When the value is absent, GetValue gives null, and the cast passes null
						// on to CleanDirectory.
						Count += CleanDirectory((string)SecurityKey.GetValue("OutlookSecureTempFolder"), true, null);
						SecurityKey.Close();
					}
				}
				catch
				{
					WriteLogEntry("Failed reading Outlook " + Version + " security key");
				}
			}
			// Reports the sum across all versions as success, even when reading every version
			// failed.
			SetStatus("Removed " + Count + " files from the Outlook Temp Directory", "success");
		}
	}

	//------------------------------------------------------
	//
	// CleanWindowsPrefetch
	//
	//------------------------------------------------------
	private void CleanWindowsPrefetch(string Location)
	{
		// The folder comes from the SYSTEMROOT environment variable rather than a stored path
		// field, and it is cleaned with false as the second argument.
		int Count = CleanDirectory(Environment.GetEnvironmentVariable("SYSTEMROOT") + "\\Prefetch", false, null);
		WriteLogEntry("Prefetch cleaned at " + Location);
		SetStatus("Removed " + Count + " files from the Prefetch Directory", "success");
	}

	//------------------------------------------------------
	//
	// CleanUserAssist
	//
	// the IE and ActiveX counts; every UserAssist count
	// with "Remove All Entries"
	//
	//------------------------------------------------------
	private void CleanUserAssist()
	{
		// By default only the two named count keys are cleaned. With Remove All ticked, the list
		// is replaced by the Count subkey of every subkey under UserAssist.
		string[] KeyNames = {IEUserAssistKey, ActiveXUserAssistKey};

		if (remove_all_userassist_checkbox.Checked == true)
		{
			string[] Guids = ReadSubKeyNames(ExplorerRegistryKey + "\\UserAssist");
			KeyNames = new string[Guids.Length];
			for (int index = 0; index < Guids.Length; index++)
			{
				// A subkey named G gives
				// Software\Microsoft\Windows\CurrentVersion\Explorer\UserAssist\G\Count.
				KeyNames[index] = ExplorerRegistryKey + "\\UserAssist\\" + Guids[index] + "\\Count";
			}
		}

		bool Result = true;
		foreach (string KeyName in KeyNames)
		{
			try
			{
				RegistryKey CountKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName, true);
				// A missing key is skipped and leaves Result true.
				if (CountKey == null)
				{
					continue;
				}

				// Every value is deleted and logged one at a time, with its name passed through
				// Rot13 for the log. Subkeys of the count key are left in place, unlike in
				// ClearRegistryKey.
				foreach (string ValueName in CountKey.GetValueNames())
				{
					CountKey.DeleteValue(ValueName);
					WriteLogEntry("Deleted UserAssist entry " + Rot13(ValueName));
				}
				CountKey.Flush();
				CountKey.Close();
			}
			catch
			{
				// A failure on one key marks the whole item as not cleaned, but the remaining keys
				// are still processed.
				WriteLogEntry("Failed cleaning " + KeyName);
				Result = false;
			}
		}
		SetRegistryStatus(Result, "UserAssist Registry Entries");
	}

	//------------------------------------------------------
	//
	// ClearRegistryKey
	//
	// removes the values and subkeys of an HKCU key, keeping
	// the key; a missing key is already clear
	//
	//------------------------------------------------------
	private bool ClearRegistryKey(string KeyName)
	{
		try
		{
			// Opened writable under HKEY_CURRENT_USER. A missing key returns true with no log
			// line, so absent keys count as cleared.
			RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName, true);
			if (Key == null)
			{
				return true;
			}

			// Values are deleted first and then each subkey tree, so the key itself remains with
			// nothing under it.
			foreach (string ValueName in Key.GetValueNames())
			{
				Key.DeleteValue(ValueName);
			}

			foreach (string SubKeyName in Key.GetSubKeyNames())
			{
				Key.DeleteSubKeyTree(SubKeyName);
			}
			Key.Flush();
			Key.Close();
			WriteLogEntry("Cleared " + KeyName);
			return true;
		}
		catch
		{
			// Any exception returns false after logging; values or subkeys already deleted before
			// it stay deleted.
			WriteLogEntry("Failed clearing " + KeyName);
			return false;
		}
	}

	/// <summary>
	/// Builds "Cleaned X" on true or "X not cleaned" on false; for example, false with "Word Pad"
	/// shows "Word Pad not cleaned" as an error.
	/// </summary>
	private void SetRegistryStatus(bool Result, string Item)
	{
		if (Result == true)
		{
			SetStatus("Cleaned " + Item, "success");
		}
		else
		{
			SetStatus(Item + " not cleaned", "error");
		}
	}

	//------------------------------------------------------
	//
	// Windows page options
	//
	//------------------------------------------------------
	private void empty_recycle_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// Each handler below stores its box under a fixed option name, as 1 when ticked and 0 when
		// not. The tests set options such as "Clean User Temp Directory" and "Windows Startup" by
		// these same names.
		SetOptionValue("Empty Recycle Bins", empty_recycle_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_temp_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean User Temp Directory", clean_temp_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_windows_temp_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Windows Temp Directory", clean_windows_temp_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_root_temp_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Root Temp Directory", clean_root_temp_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_search_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Search History", clean_search_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_run_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Start Run History", clean_run_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_recent_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Recent Documents", clean_recent_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_MRU_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MRU Registry Entries", clean_MRU_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_prefetch_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Prefetch", clean_prefetch_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_userassist_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean UserAssist", clean_userassist_checkbox.Checked == true ? 1 : 0);
	}

	private void remove_all_userassist_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Remove All UserAssist Entries", remove_all_userassist_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_media_player_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Media Player", clean_media_player_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_word_pad_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Word Pad", clean_word_pad_checkbox.Checked == true ? 1 : 0);
	}

	private void clear_clipboard_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clear Clipboard", clear_clipboard_checkbox.Checked == true ? 1 : 0);
	}

	private void ms_word_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MS Word", ms_word_checkbox.Checked == true ? 1 : 0);
	}

	private void ms_excel_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MS Excel", ms_excel_checkbox.Checked == true ? 1 : 0);
	}

	private void ms_access_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MS Access", ms_access_checkbox.Checked == true ? 1 : 0);
	}

	private void ms_powerpoint_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MS PowerPoint", ms_powerpoint_checkbox.Checked == true ? 1 : 0);
	}

	private void ms_project_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MS Project", ms_project_checkbox.Checked == true ? 1 : 0);
	}

	private void ms_outlook_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean MS Outlook", ms_outlook_checkbox.Checked == true ? 1 : 0);
	}

	/// <summary>
	/// For each Location, these six boxes choose whether CleanAllCheckedWindowsItems runs the
	/// Windows pass (the first three) or the application pass (the last three).
	/// </summary>
	private void windows_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Windows Startup", windows_start_checkbox.Checked == true ? 1 : 0);
	}

	private void windows_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Windows Shutdown", windows_shutdown_checkbox.Checked == true ? 1 : 0);
	}

	private void windows_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Windows Close", windows_close_checkbox.Checked == true ? 1 : 0);
	}

	private void windows_app_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Windows App Startup", windows_app_start_checkbox.Checked == true ? 1 : 0);
	}

	private void windows_app_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Windows App Shutdown", windows_app_shutdown_checkbox.Checked == true ? 1 : 0);
	}

	private void windows_app_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Windows App Close", windows_app_close_checkbox.Checked == true ? 1 : 0);
	}
} // end of class
} // end of CleanCache namespace
