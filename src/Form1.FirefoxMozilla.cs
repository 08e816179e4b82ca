/*
 * Shows, saves and applies per-profile cleaning options for Firefox and Mozilla, and cleans the
 * chosen items in a profile's folder. Each page shows one selected profile, whose ten check boxes
 * map by position onto ProfileOptionNames and onto 0/1 registry values under that profile's
 * Options key. An edit only sets a changed flag; the options are written back when another profile
 * is chosen or before a bulk clean. Bulk cleaning reads every listed profile's saved options from
 * the registry, so pending edits must be saved first. The browser-close timers end in a bulk clean
 * limited to "Browser Close" profiles and then restart the start timer.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - Firefox and Mozilla pages: profiles, per-profile options, cleaning
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	/// <summary>
	/// The profiles whose options the Firefox and Mozilla pages show.
	/// </summary>
	string FirefoxProfile, MozillaProfile;

	/// <summary>
	/// Value names under &lt;Browser&gt;\&lt;profile&gt;\Options, in the order of FirefoxBoxes and MozillaBoxes.
	/// </summary>
	string[] ProfileOptionNames = {"Clean Cache", "Clean History", "Clean Typed URLs", "Clean Cookies", "Clean AutoComplete",
		"Clean Passwords", "Clean Download History", "Windows Startup", "Windows Shutdown", "Browser Close"};

	/// <summary>
	/// Builds a new array on each call. Its order must match ProfileOptionNames: indexes 0 to 6
	/// pick the items CleanProfileItems cleans, and 7 to 9 are the scheduling options it ignores.
	/// </summary>
	private CheckBox[] FirefoxBoxes()
	{
		return new CheckBox[] {clean_firefox_cache_checkbox, clean_firefox_history_checkbox, clean_firefox_typed_urls_checkbox,
			clean_firefox_cookies_checkbox, clean_firefox_autocomplete_checkbox, clean_firefox_password_checkbox,
			clean_firefox_download_checkbox, firefox_windows_start_checkbox, firefox_windows_shutdown_checkbox, firefox_close_checkbox};
	}

	/// <summary>
	/// Same order as FirefoxBoxes, for the Mozilla page.
	/// </summary>
	private CheckBox[] MozillaBoxes()
	{
		return new CheckBox[] {clean_mozilla_cache_checkbox, clean_mozilla_history_checkbox, clean_mozilla_typed_urls_checkbox,
			clean_mozilla_cookies_checkbox, clean_mozilla_autocomplete_checkbox, clean_mozilla_password_checkbox,
			clean_mozilla_download_checkbox, mozilla_windows_start_checkbox, mozilla_windows_shutdown_checkbox, mozilla_close_checkbox};
	}

	//------------------------------------------------------
	//
	// FirefoxProfileSelected / MozillaProfileSelected
	//
	// the changed options of the profile left are saved,
	// the chosen profile's are shown
	//
	//------------------------------------------------------
	private void FirefoxProfileSelected(object sender, System.EventArgs e)
	{
		// The old profile's edits are saved before FirefoxProfile is replaced, because
		// SaveFirefoxOptions writes under whatever profile FirefoxProfile names.
		if (ChangedFirefoxOption == true)
		{
			SaveFirefoxOptions();
		}

		// A null selection leaves FirefoxProfile null, and LoadProfileOptions then returns without
		// touching the boxes.
		FirefoxProfile = (string)firefox_profiles_listbox.SelectedItem;
		LoadProfileOptions("Firefox", FirefoxProfile, FirefoxBoxes(), firefox_delay_numericupdown);
		// Cleared after the load, so change events the load itself may raise do not count as edits
		// to the new profile.
		ChangedFirefoxOption = false;
		// Recomputes CleanAtFirefoxShutdown and the enabled state of the delay controls for the
		// newly shown options.
		firefox_close_checkbox_CheckedChanged(sender, e);
	}

	private void MozillaProfileSelected(object sender, System.EventArgs e)
	{
		// Same order as for Firefox: save under the old MozillaProfile, then switch.
		if (ChangedMozillaOption == true)
		{
			SaveMozillaOptions();
		}

		MozillaProfile = (string)mozilla_profiles_listbox.SelectedItem;
		LoadProfileOptions("Mozilla", MozillaProfile, MozillaBoxes(), mozilla_delay_numericupdown);
		ChangedMozillaOption = false;
		mozilla_close_checkbox_CheckedChanged(sender, e);
	}

	//------------------------------------------------------
	//
	// FirefoxOptionChanged / MozillaOptionChanged
	//
	//------------------------------------------------------
	private void FirefoxOptionChanged(object sender, System.EventArgs e)
	{
		// Only marks the page as edited; nothing is written until the profile changes or a bulk
		// clean runs.
		ChangedFirefoxOption = true;
	}

	private void MozillaOptionChanged(object sender, System.EventArgs e)
	{
		ChangedMozillaOption = true;
	}

	private void firefox_delay_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		ChangedFirefoxOption = true;
	}

	private void mozilla_delay_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		ChangedMozillaOption = true;
	}

	private void firefox_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// the browser-close timers run while any listed profile has Browser Close ticked
		CleanAtFirefoxShutdown = firefox_close_checkbox.Checked || ProfileTicked("Firefox", firefox_profiles_listbox, "Browser Close");
		// The delay controls follow only the shown profile's box, while the timer flag above also
		// counts the saved settings of the other profiles.
		firefox_delay_label.Enabled = firefox_close_checkbox.Checked;
		firefox_delay_numericupdown.Enabled = firefox_close_checkbox.Checked;
	}

	private void mozilla_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// Same rule as for Firefox: this box, or any listed Mozilla profile with Browser Close
		// ticked in its saved options.
		CleanAtMozillaShutdown = mozilla_close_checkbox.Checked || ProfileTicked("Mozilla", mozilla_profiles_listbox, "Browser Close");
		mozilla_delay_label.Enabled = mozilla_close_checkbox.Checked;
		mozilla_delay_numericupdown.Enabled = mozilla_close_checkbox.Checked;
	}

	//------------------------------------------------------
	//
	// SaveFirefoxOptions / SaveMozillaOptions
	//
	//------------------------------------------------------
	private void SaveFirefoxOptions()
	{
		SaveProfileOptions("Firefox", FirefoxProfile, FirefoxBoxes(), firefox_delay_numericupdown);
		// The flag is cleared even when SaveProfileOptions failed and only logged the failure, so
		// a failed save is not retried.
		ChangedFirefoxOption = false;
	}

	private void SaveMozillaOptions()
	{
		SaveProfileOptions("Mozilla", MozillaProfile, MozillaBoxes(), mozilla_delay_numericupdown);
		ChangedMozillaOption = false;
	}

	private void SaveProfileOptions(string Browser, string Profile, CheckBox[] Boxes, NumericUpDown Delay)
	{
		// No profile is selected, so there is nothing to save.
		if (Profile == null)
		{
			return;
		}

		try
		{
			// Opened for writing. When the Options key does not exist, OpenSubKey returns null,
			// the first SetValue throws, and the catch logs the failure with nothing written.
			RegistryKey OptionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\" + Browser + "\\" + Profile + "\\Options", true);
			for (int index = 0; index < Boxes.Length; index++)
			{
				// Each box is stored as an integer 1 or 0 under the name at the same index.
				OptionsKey.SetValue(ProfileOptionNames[index], Boxes[index].Checked == true ? 1 : 0);
			}
			OptionsKey.SetValue("Delay Before Cleaning", (int)Delay.Value);
			OptionsKey.Flush();
			OptionsKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed saving the options of " + Browser + " profile " + Profile);
		}
	}

	private void LoadProfileOptions(string Browser, string Profile, CheckBox[] Boxes, NumericUpDown Delay)
	{
		if (Profile == null)
		{
			return;
		}

		// The boxes are set from the saved ticks first, so they change even if reading the delay
		// below fails.
		bool[] Options = ReadProfileOptions(Browser, Profile);
		for (int index = 0; index < Boxes.Length; index++)
		{
			Boxes[index].Checked = Options[index];
		}

		try
		{
			RegistryKey OptionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\" + Browser + "\\" + Profile + "\\Options");
			// The stored delay is clamped into the control's range. With Minimum 0 and Maximum 60,
			// a stored 90 shows as 60 and a missing value as 0. A non-integer value makes the cast
			// throw and leaves the delay unchanged.
			Delay.Value = Math.Min(Delay.Maximum, Math.Max(Delay.Minimum, (int)OptionsKey.GetValue("Delay Before Cleaning", 0)));
			OptionsKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed reading the options of " + Browser + " profile " + Profile);
		}
	}

	private bool[] ReadProfileOptions(string Browser, string Profile)
	{
		// All entries start false, so a missing key or a failed read yields false for every option
		// not yet read.
		bool[] Options = new bool[ProfileOptionNames.Length];
		try
		{
			RegistryKey OptionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\" + Browser + "\\" + Profile + "\\Options");
			for (int index = 0; index < Options.Length; index++)
			{
				// Only an integer 1 counts as ticked. A 0, any other number or a missing value
				// gives false, and a non-integer value throws into the catch.
				Options[index] = ((int)OptionsKey.GetValue(ProfileOptionNames[index], 0) == 1);
			}
			OptionsKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed reading the options of " + Browser + " profile " + Profile);
		}
		return Options;
	}

	/// <summary>
	/// OptionName must be one of ProfileOptionNames; otherwise IndexOf returns -1 and the array
	/// access throws. Each profile's key is read anew, and the loop stops at the first profile that
	/// has the option ticked.
	/// </summary>
	private bool ProfileTicked(string Browser, ListBox ProfileList, string OptionName)
	{
		foreach (string Profile in ProfileList.Items)
		{
			if (ReadProfileOptions(Browser, Profile)[Array.IndexOf(ProfileOptionNames, OptionName)] == true)
			{
				return true;
			}
		}
		return false;
	}

	private string GetProfilePath(string Browser, string Profile)
	{
		try
		{
			RegistryKey OptionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\" + Browser + "\\" + Profile + "\\Options");
			// GetValue returns null when Path is absent. A missing Options key makes OpenSubKey
			// return null and the next call throw, which also yields null.
			string PathName = (string)OptionsKey.GetValue("Path");
			OptionsKey.Close();
			return PathName;
		}
		catch
		{
			return null;
		}
	}

	//------------------------------------------------------
	//
	// Profile buttons
	//
	//------------------------------------------------------
	private void firefox_set_profile_button_Click(object sender, System.EventArgs e)
	{
		ShowManageProfiles(firefox_profiles_listbox, "Firefox");
	}

	private void mozilla_set_profile_button_Click(object sender, System.EventArgs e)
	{
		ShowManageProfiles(mozilla_profiles_listbox, "Mozilla");
	}

	private void ShowManageProfiles(ListBox ProfileList, string BrowserName)
	{
		// Per-call settings go on the dialog instance, while Button and Background are set on the
		// ManageProfiles class itself.
		ManageProfiles Dialog = new ManageProfiles();
		Dialog.BrowserName = BrowserName;
		Dialog.AppDataPathName = AppDataPathName;
		ManageProfiles.Button = Button;
		ManageProfiles.Background = Background;
		Dialog.ShowDialog();
		Dialog.Dispose();
		// The list is refilled after the dialog closes, so profiles added or removed there appear
		// on the page.
		FillProfileList(ProfileList, BrowserName);
	}

	private void firefox_default_profile_button_Click(object sender, System.EventArgs e)
	{
		SetDefaultProfiles();
	}

	private void mozilla_default_profile_button_Click(object sender, System.EventArgs e)
	{
		SetDefaultProfiles();
	}

	//------------------------------------------------------
	//
	// SetDefaultProfiles
	//
	// the profiles found in the browsers' profile folders,
	// listed alike on the pages and in Manage Profiles (the
	// "<Browser> Profiles" values); at the first run and by
	// Default Profiles only, so Manage Profiles' changes last
	//
	//------------------------------------------------------
	private void SetDefaultProfiles()
	{
		// SetBrowserProfiles runs first. Then each browser's "<Browser> Profiles" list is
		// replaced: all its old values are deleted, and one value is written per profile subkey,
		// named after the profile and holding its Path.
		SetBrowserProfiles();
		foreach (string BrowserName in new string[] {"Firefox", "Mozilla"})
		{
			try
			{
				// A missing "<Browser> Profiles" key makes OpenSubKey return null and the first
				// call throw. That browser's list is then left as it was and the failure is
				// logged.
				RegistryKey ProfilesKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + " Profiles", true);
				foreach (string Profile in ProfilesKey.GetValueNames())
				{
					ProfilesKey.DeleteValue(Profile);
				}
				foreach (string Profile in ReadSubKeyNames("Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + "\\"))
				{
					// GetProfilePath returns null for a profile without a path, and appending ""
					// turns that into an empty string, since SetValue cannot store null.
					ProfilesKey.SetValue(Profile, GetProfilePath(BrowserName, Profile) + "");
				}
				ProfilesKey.Close();
			}
			catch
			{
				WriteLogEntry("Failed listing the " + BrowserName + " profiles for Manage Profiles");
			}
		}
		// Both page lists are refilled even when a browser's list could not be rewritten.
		FillProfileList(firefox_profiles_listbox, "Firefox");
		FillProfileList(mozilla_profiles_listbox, "Mozilla");
	}

	//------------------------------------------------------
	//
	// Logins and cookies
	//
	//------------------------------------------------------
	private void firefox_logins_button_Click(object sender, System.EventArgs e)
	{
		ShowLogins("Firefox", FirefoxProfile);
	}

	private void mozilla_logins_button_Click(object sender, System.EventArgs e)
	{
		ShowLogins("Mozilla", MozillaProfile);
	}

	private void firefox_cookies_button_Click(object sender, System.EventArgs e)
	{
		ShowCookies("Firefox", FirefoxProfile);
	}

	private void mozilla_cookies_button_Click(object sender, System.EventArgs e)
	{
		ShowCookies("Mozilla", MozillaProfile);
	}

	private void ShowLogins(string Browser, string Profile)
	{
		// Nothing is shown when no profile is selected.
		if (Profile == null)
		{
			return;
		}

		// The dialog class takes its inputs through static members, all set before the instance is
		// created and shown.
		FirefoxLogins.Profile = Profile;
		FirefoxLogins.Path = GetProfilePath(Browser, Profile);
		FirefoxLogins.Browser = Browser;
		FirefoxLogins.Button = Button;
		FirefoxLogins Dialog = new FirefoxLogins();
		Dialog.ShowDialog();
		Dialog.Dispose();
	}

	private void ShowCookies(string Browser, string Profile)
	{
		if (Profile == null)
		{
			return;
		}

		FirefoxCookies.Profile = Profile;
		FirefoxCookies.Path = GetProfilePath(Browser, Profile);
		FirefoxCookies.Browser = Browser;
		FirefoxCookies.Button = Button;
		FirefoxCookies Dialog = new FirefoxCookies();
		Dialog.ShowDialog();
		Dialog.Dispose();
	}

	//------------------------------------------------------
	//
	// Clean checked items
	//
	//------------------------------------------------------
	private void clean_firefox_checked_items_button_Click(object sender, System.EventArgs e)
	{
		// Cleans by the ticks shown on the page, whether saved or not; only the first seven
		// entries of the array are item choices.
		CleanProfileItems("Firefox", FirefoxProfile, Ticked(FirefoxBoxes()));
	}

	private void clean_mozilla_checked_items_button_Click(object sender, System.EventArgs e)
	{
		CleanProfileItems("Mozilla", MozillaProfile, Ticked(MozillaBoxes()));
	}

	/// <summary>
	/// Takes a snapshot of the boxes' ticks, using the same indexes as ProfileOptionNames.
	/// </summary>
	private bool[] Ticked(CheckBox[] Boxes)
	{
		bool[] Checked = new bool[Boxes.Length];
		for (int index = 0; index < Boxes.Length; index++)
		{
			Checked[index] = Boxes[index].Checked;
		}
		return Checked;
	}

	//------------------------------------------------------
	//
	// CleanAllCheckedFirefoxItems / CleanAllCheckedMozillaItems
	//
	// every listed profile by its own saved options; with an
	// OptionName ("Windows Startup", "Windows Shutdown",
	// "Browser Close") only the profiles that have it ticked
	//
	//------------------------------------------------------
	private void CleanAllCheckedFirefoxItems(string OptionName = null)
	{
		// Pending edits are saved first because CleanListedProfiles reads each profile's options
		// from the registry, not from the check boxes.
		if (ChangedFirefoxOption == true)
		{
			SaveFirefoxOptions();
		}
		CleanListedProfiles("Firefox", firefox_profiles_listbox, OptionName);
	}

	private void CleanAllCheckedMozillaItems(string OptionName = null)
	{
		if (ChangedMozillaOption == true)
		{
			SaveMozillaOptions();
		}
		CleanListedProfiles("Mozilla", mozilla_profiles_listbox, OptionName);
	}

	private void CleanListedProfiles(string Browser, ListBox ProfileList, string OptionName)
	{
		foreach (string Profile in ProfileList.Items)
		{
			bool[] Options = ReadProfileOptions(Browser, Profile);
			// With no OptionName, every listed profile is cleaned by its saved ticks. Otherwise
			// only profiles with that option ticked are cleaned, and the name must be in
			// ProfileOptionNames.
			if (OptionName == null || Options[Array.IndexOf(ProfileOptionNames, OptionName)] == true)
			{
				CleanProfileItems(Browser, Profile, Options);
			}
		}
	}

	//------------------------------------------------------
	//
	// CleanProfileItems
	//
	// the ticked items of one profile's folder; the sites
	// under Saved Cookies and the logins under Saved Logins
	// are kept
	//
	//------------------------------------------------------
	private void CleanProfileItems(string Browser, string Profile, bool[] Checked)
	{
		if (Profile == null)
		{
			return;
		}

		// A profile with no stored Path, or whose folder is gone, gets one error status and no
		// cleaning.
		string PathName = GetProfilePath(Browser, Profile);
		string Name = Browser + " profile " + Profile + ": ";
		if (PathName == null || Directory.Exists(PathName) == false)
		{
			SetStatus(Name + "folder not found", "error");
			return;
		}

		// Saved Cookies and Saved Logins are subkeys of this key, whose value names list what to
		// keep. ReadValueNames yields an empty list when they are missing, so then nothing is
		// kept.
		string KeyName = "Software\\PrisaFen\\CleanCache 3.0\\" + Browser + "\\" + Profile;

		if (Checked[0] == true)
		{
			// The status shows whatever CleanDirectory returns for the profile's Cache folder.
			SetStatus(Name + CleanDirectory(PathName + "\\Cache", false, null) + " cache files cleaned", "success");
		}

		if (Checked[1] == true)
		{
			SetProfileStatus(Name + "history", CleanProfileFile(PathName + "\\history.dat"));
		}

		if (Checked[2] == true)
		{
			// TypedURLs mode never consults the empty Saved list; it drops every urlbar-history
			// entry.
			SetProfileStatus(Name + "typed URLs", CleanKeepingSaved(PathName + "\\localstore.rdf", new string[0], "TypedURLs"));
		}

		if (Checked[3] == true)
		{
			SetProfileStatus(Name + "cookies", CleanKeepingSaved(PathName + "\\cookies.txt", ReadValueNames(KeyName + "\\Saved Cookies"), "Cookies"));
		}

		if (Checked[4] == true)
		{
			SetProfileStatus(Name + "form autocomplete", CleanProfileFile(PathName + "\\formhistory.dat"));
		}

		if (Checked[5] == true)
		{
			bool Result = true;
			// Firefox keeps logins in signons.txt; for Mozilla, every *.s file in the profile
			// folder is processed.
			string[] Signons = {PathName + "\\signons.txt"};
			if (Browser == "Mozilla")
			{
				Signons = Directory.GetFiles(PathName, "*.s");
			}

			foreach (string SignonsFileName in Signons)
			{
				// Result stays true only if every file succeeds, and it also stays true when no
				// files are found.
				Result &= CleanKeepingSaved(SignonsFileName, ReadValueNames(KeyName + "\\Saved Logins"), "Logins");
			}
			SetProfileStatus(Name + "saved passwords", Result);
		}

		if (Checked[6] == true)
		{
			SetProfileStatus(Name + "download history", CleanProfileFile(PathName + "\\downloads.rdf"));
		}
	}

	private void SetProfileStatus(string Description, bool Result)
	{
		if (Result == true)
		{
			SetStatus(Description + " cleaned", "success");
		}
		else
		{
			SetStatus(Description + " not cleaned", "error");
		}
	}

	private bool CleanProfileFile(string FileName)
	{
		// An absent file counts as cleaned.
		return File.Exists(FileName) == false || CleanFile(FileName) == true;
	}

	private string[] ReadValueNames(string KeyName)
	{
		try
		{
			RegistryKey SavedKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName);
			string[] Names = SavedKey.GetValueNames();
			SavedKey.Close();
			return Names;
		}
		catch
		{
			// Any failure, including a missing key (OpenSubKey returns null), yields an empty
			// list.
			return new string[0];
		}
	}

	//------------------------------------------------------
	//
	// CleanKeepingSaved
	//
	// "Cookies": a cookies.txt keeps the lines whose site
	// (domain without its leading dot) is in Saved;
	// "Logins": a signons file keeps its header and the
	// logins in Saved (a login is the line after a '.' line,
	// up to the next '.' line);
	// "TypedURLs": a localstore.rdf loses the entries of its
	// urlbar-history list.
	// The file is cleaned, then written again with what is
	// kept; it stays gone when no cookie or login is kept.
	//
	//------------------------------------------------------
	private bool CleanKeepingSaved(string FileName, string[] Saved, string Mode)
	{
		// A missing file counts as cleaned and stays missing.
		if (File.Exists(FileName) == false)
		{
			return true;
		}

		ArrayList Lines = new ArrayList();
		// KeptEntry starts true for TypedURLs, so that file is always written back; for cookies
		// and logins it turns true only once a tested entry is kept. Keep starts true, so header
		// lines before the first tested line are kept.
		bool Keep = true, KeptEntry = (Mode == "TypedURLs"), NextIsLogin = false, InList = false;

		try
		{
			StreamReader Reader = new StreamReader(FileName);
			string Line;
			while ((Line = Reader.ReadLine()) != null)
			{
				if (Mode == "TypedURLs")
				{
					// Trace: the line holding "nc:urlbar-history" (when not self-closing) is kept
					// and sets InList. Each following line is dropped until the one with
					// </RDF:Seq>, which is kept and clears InList. The list is left empty but well
					// formed.
					Keep = (InList == false || Line.IndexOf("</RDF:Seq>") >= 0);
					InList = (InList == true && Keep == false) || (Line.IndexOf("\"nc:urlbar-history\"") >= 0 && Line.EndsWith("/>") == false);
				}
				else if (Line.Length > 0 && Line[0] != '#' && (Mode == "Cookies" || NextIsLogin == true))
				{
					// A cookie line is kept or dropped by its first tab-separated field with
					// leading dots removed: ".example.com" is kept when "example.com" is a saved
					// name. In Logins mode only the line right after a '.' line is tested, as a
					// whole line. Empty lines, '#' lines and a login's untested lines reuse the
					// last decision, so they follow the login's first line.
					Keep = (Array.IndexOf(Saved, Mode == "Cookies" ? Line.Split('\t')[0].TrimStart('.') : Line) >= 0);
					KeptEntry |= Keep;
					NextIsLogin = false;
				}

				if (Keep == true)
				{
					Lines.Add(Line);
				}

				// Set after the keep decision, so the '.' line itself belongs to the login before
				// it, and the next non-empty line starts a new login.
				if (Mode == "Logins" && Line.StartsWith(".") == true)
				{
					NextIsLogin = true;
				}
			}
			Reader.Close();

			// The file is cleaned before any rewrite; if that fails, false is returned and nothing
			// is written.
			if (CleanFile(FileName) == false)
			{
				return false;
			}

			// When no cookie or login was kept, even the header is not written back.
			if (KeptEntry == true)
			{
				StreamWriter Writer = new StreamWriter(FileName);
				foreach (string KeptLine in Lines)
				{
					Writer.WriteLine(KeptLine);
				}
				Writer.Close();
			}
		}
		catch
		{
			// A read or write error is logged and reported as not cleaned.
			WriteLogEntry("Failed cleaning " + FileName);
			return false;
		}

		return true;
	}

	//------------------------------------------------------
	//
	// CheckForFirefox / FirefoxExit, CheckForMozilla / MozillaExit
	//
	// browser-close timers: the start timer waits for the
	// browser, the exit timer for its end and the delay,
	// then cleans and hands back to the start timer
	//
	//------------------------------------------------------
	private void CheckForFirefox(object sender, System.EventArgs e)
	{
		CheckForBrowser("firefox", firefox_start_timer, firefox_exit_timer);
	}

	private void CheckForMozilla(object sender, System.EventArgs e)
	{
		CheckForBrowser("mozilla", mozilla_start_timer, mozilla_exit_timer);
	}

	private void FirefoxExit(object sender, System.EventArgs e)
	{
		// When BrowserExited returns true, only the profiles with Browser Close ticked are
		// cleaned. The start timer is then restarted to wait for the next launch.
		if (BrowserExited("firefox", firefox_exit_timer, firefox_delay_numericupdown) == true)
		{
			CleanAllCheckedFirefoxItems("Browser Close");
			firefox_start_timer.Start();
		}
	}

	private void MozillaExit(object sender, System.EventArgs e)
	{
		// Same sequence for Mozilla.
		if (BrowserExited("mozilla", mozilla_exit_timer, mozilla_delay_numericupdown) == true)
		{
			CleanAllCheckedMozillaItems("Browser Close");
			mozilla_start_timer.Start();
		}
	}
} // end of class
} // end of CleanCache namespace
