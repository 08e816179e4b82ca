/*
 * Cleans Internet Explorer and Outlook Express data according to the ticks on the main page, and
 * keeps those ticks in the options store. CleanInternetItems is the single entry point for both
 * the Clean button, which runs every ticked item, and the browser-close timer, which runs the IE
 * and OE groups only when their own close boxes are ticked. Cookies and typed URLs are filtered
 * against saved lists read from the registry; cookies are also filtered against favourites' hosts
 * and allowed managed sites when those options are on. Each CheckedChanged handler writes its box
 * as 0 or 1 through SetOptionValue, and a few also keep a form field in step.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: Internet Explorer and Outlook Express
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	//------------------------------------------------------
	//
	// clean_button_Click
	//
	//------------------------------------------------------
	private void clean_button_Click(object sender, System.EventArgs e)
	{
		CleanAllCheckedInternetItems();
	}

	private void CleanAllCheckedInternetItems()
	{
		// Runs both the IE and the OE group; the timer path calls CleanInternetItems with its own
		// flags instead.
		CleanInternetItems(true, true);
	}

	//------------------------------------------------------
	//
	// CleanInternetItems
	//
	// the ticked IE items when IEItems, the ticked Outlook
	// Express items when OEItems
	//
	//------------------------------------------------------
	private void CleanInternetItems(bool IEItems, bool OEItems)
	{
		if (IEItems == true)
		{
			if (clean_tif_checkbox.Checked == true)
			{
				// Content cleaning skips index.dat, which the separate index options below delete
				// on their own. The status shows what CleanDirectory returns.
				SetStatus("Temporary Internet Files: " + CleanDirectory(TIFCachePathName, false, "index.dat") + " files deleted", "success");
			}

			if (clean_history_checkbox.Checked == true)
			{
				SetStatus("History: " + CleanDirectory(HistoryPathName, true, "index.dat") + " files deleted", "success");
			}

			if (clean_cookies_checkbox.Checked == true)
			{
				CleanCookies();
			}

			if (clean_tif_index_checkbox.Checked == true)
			{
				CleanIndexFile(TIFCachePathName, "Temporary Internet Files");
			}

			if (clean_history_index_checkbox.Checked == true)
			{
				CleanIndexFile(HistoryPathName, "History");
			}

			if (clean_cookies_index_checkbox.Checked == true)
			{
				CleanIndexFile(CookiesPathName, "Cookies");
			}

			if (clean_autocomplete_checkbox.Checked == true)
			{
				CleanFormAutoComplete();
			}

			if (clean_typed_urls_checkbox.Checked == true)
			{
				CleanTypedURLs();
			}
		}

		if (OEItems == true)
		{
			if (clean_oe_sent_checkbox.Checked == true)
			{
				CleanOutlookExpressStore("Sent Items.dbx");
			}

			if (clean_oe_outbox_checkbox.Checked == true)
			{
				CleanOutlookExpressStore("Outbox.dbx");
			}

			if (clean_oe_deleted_checkbox.Checked == true)
			{
				CleanOutlookExpressStore("Deleted Items.dbx");
			}
		}
	}

	//------------------------------------------------------
	//
	// CleanCookies
	//
	// every cookie but index.dat, the saved ones and, when
	// chosen, those of favourite and allowed managed sites
	//
	//------------------------------------------------------
	private void CleanCookies()
	{
		// Value names under the saved-cookies key are the file names of cookies to keep; without
		// that key, nothing is kept on this ground.
		string[] SavedCookies = new string[0];
		RegistryKey SavedKey = Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey);
		if (SavedKey != null)
		{
			SavedCookies = SavedKey.GetValueNames();
			SavedKey.Close();
		}

		int FavoritesCount = 0;
		// A new 5000-slot buffer is made on each run. ReadFavorites fills it up to its length, and
		// FavoritesCount marks how many slots hold hosts, so the count stays 0 when favourites
		// matching is off.
		FavoritesFiles = new string[5000];
		if (MatchCookiesToFavorites == true)
		{
			ReadFavorites(FavoritesPathName, ref FavoritesCount);
		}

		string[] ManagedSites = new string[0];
		if (MatchCookiesToManagedSites == true)
		{
			ManagedSites = ReadAllowedManagedSites();
		}

		int Count = 0;
		try
		{
			// A cookie file is kept when it is index.dat (in any letter case), a saved name, or
			// its site matches a favourite host or an allowed managed site. Every other file is
			// cleaned, and counted only if CleanFile succeeds.
			foreach (string FileName in Directory.GetFiles(CookiesPathName))
			{
				string Name = Path.GetFileName(FileName);
				if (String.Compare(Name, "index.dat", true) == 0 || Array.IndexOf(SavedCookies, Name) >= 0
					|| CookieMatchesSites(Name, FavoritesFiles, FavoritesCount) == true
					|| CookieMatchesSites(Name, ManagedSites, ManagedSites.Length) == true)
				{
					continue;
				}

				if (CleanFile(FileName) == true)
				{
					Count++;
				}
			}
		}
		catch
		{
			// The folder could not be listed, so an error is shown instead of a count.
			WriteLogEntry("Failed reading directory " + CookiesPathName);
			SetStatus("Cookies: failed reading " + CookiesPathName, "error");
			return;
		}

		SetStatus("Cookies: " + Count + " files deleted", "success");
	}

	/// <summary>
	/// True when the site of a cookie file (user@site[1].txt) is one of the first Count hosts.
	/// </summary>
	private bool CookieMatchesSites(string CookieName, string[] Sites, int Count)
	{
		// Cookie names without '@', or without '[' after it (an End of -1 included), match
		// nothing.
		int At = CookieName.IndexOf('@');
		int End = CookieName.IndexOf('[');
		if (At < 0 || End < At)
		{
			return false;
		}

		string Site = CookieName.Substring(At + 1, End - At - 1).ToLower();
		if (Site.StartsWith("www.") == true)
		{
			Site = Site.Substring(4);
		}

		for (int index = 0; index < Count; index++)
		{
			// Both sides are wrapped in dots so only whole labels match. Site "example.com"
			// matches host "mail.example.com" through ".example.com.", while "ample.com" does not.
			// A cookie for "mail.example.com" does not match the host "example.com".
			if (("." + Sites[index] + ".").ToLower().IndexOf("." + Site + ".") >= 0)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The hosts of the Internet shortcuts under PathName, into FavoritesFiles.
	/// </summary>
	private void ReadFavorites(string PathName, ref int Count)
	{
		try
		{
			// Count is shared by reference across the recursion, so all subfolders fill one
			// buffer. Lines beyond the buffer's end are skipped.
			foreach (string FileName in Directory.GetFiles(PathName, "*.url"))
			{
				foreach (string Line in File.ReadAllLines(FileName))
				{
					Uri Address;
					// Only "URL=" lines that parse as absolute URIs add their host.
					if (Count < FavoritesFiles.Length && Line.StartsWith("URL=") == true && Uri.TryCreate(Line.Substring(4), UriKind.Absolute, out Address) == true)
					{
						FavoritesFiles[Count++] = Address.Host;
					}
				}
			}

			foreach (string SubDirectory in Directory.GetDirectories(PathName))
			{
				ReadFavorites(SubDirectory, ref Count);
			}
		}
		catch
		{
			// An error in one folder is logged and ends that folder's walk, including its
			// subfolders. The calling level still reads its other folders.
			WriteLogEntry("Failed reading favorites " + PathName);
		}
	}

	/// <summary>
	/// The domains IE's per-site privacy always allows (COOKIE_STATE_ACCEPT, 1, in wininet.h).
	/// </summary>
	private string[] ReadAllowedManagedSites()
	{
		string[] Sites = new string[0];
		try
		{
			// Without the P3P History key there are no managed sites.
			RegistryKey HistoryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings\\P3P\\History");
			if (HistoryKey == null)
			{
				return Sites;
			}

			Sites = HistoryKey.GetSubKeyNames();
			for (int index = 0; index < Sites.Length; index++)
			{
				RegistryKey SiteKey = HistoryKey.OpenSubKey(Sites[index]);
				object Decision = SiteKey.GetValue("");
				SiteKey.Close();
				// A site whose default value is not the integer 1 is blanked rather than removed,
				// so the array keeps its length. A blank entry matches no cookie with a non-empty
				// site.
				if ((Decision is int) == false || (int)Decision != 1)
				{
					Sites[index] = "";
				}
			}
			HistoryKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed reading IE managed sites");
			// Any failure drops every site, so no cookie is kept on this ground.
			Sites = new string[0];
		}
		return Sites;
	}

	//------------------------------------------------------
	//
	// CleanIndexFile
	//
	//------------------------------------------------------
	private void CleanIndexFile(string PathName, string Description)
	{
		string FileName = PathName + "\\index.dat";
		// A missing index.dat counts as deleted.
		if (File.Exists(FileName) == false || CleanFile(FileName) == true)
		{
			SetStatus(Description + " index.dat deleted", "success");
		}
		else if (PendingDeletions == null || Array.IndexOf(PendingDeletions, FileName) < 0)
		{
			// Reached only when the file is not listed in PendingDeletions; for a listed file no
			// status is set at all.
			SetStatus(Description + " index.dat could not be deleted", "error");
		}
	}

	//------------------------------------------------------
	//
	// CleanFormAutoComplete
	//
	// IE's own clearing of form data, or the IntelliForms
	// keys removed here
	//
	//------------------------------------------------------
	private void CleanFormAutoComplete()
	{
		if (ie_autocomplete_radiobutton.Checked == true)
		{
			try
			{
				// Process.Start does not wait, so the status reports that the clearing was
				// started, not that it finished.
				Process.Start("rundll32", "InetCpl.cpl,ClearMyTracksByProcess 16");
				SetStatus("Form AutoComplete cleared by Internet Explorer", "success");
			}
			catch
			{
				WriteLogEntry("Failed starting rundll32 InetCpl.cpl,ClearMyTracksByProcess 16");
				SetStatus("Form AutoComplete: Internet Explorer could not be started", "error");
			}
			return;
		}

		string IntelliFormsKey = "Software\\Microsoft\\Internet Explorer\\IntelliForms";
		// Every subkey of IntelliForms is removed. The key is then listed again, and success is
		// reported only when no subkey remains.
		foreach (string SubKey in ReadSubKeyNames(IntelliFormsKey))
		{
			DeleteRegistrySubKey(IntelliFormsKey, SubKey, true);
		}

		if (ReadSubKeyNames(IntelliFormsKey).Length == 0)
		{
			SetStatus("Form AutoComplete cleaned", "success");
		}
		else
		{
			SetStatus("Form AutoComplete: IntelliForms data could not be deleted", "error");
		}
	}

	//------------------------------------------------------
	//
	// CleanTypedURLs
	//
	// the saved URLs stay, renumbered url1, url2, ...
	//
	//------------------------------------------------------
	private void CleanTypedURLs()
	{
		try
		{
			string[] SavedURLs = new string[0];
			// The saved value names are the URLs to keep, compared exactly with the stored
			// strings.
			RegistryKey SavedKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey);
			if (SavedKey != null)
			{
				SavedURLs = SavedKey.GetValueNames();
				SavedKey.Close();
			}

			RegistryKey TypedKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\TypedURLs", true);
			if (TypedKey == null)
			{
				// Without the TypedURLs key there is nothing to clean, which counts as success.
				SetStatus("Typed URLs: none found", "success");
				return;
			}

			string[] Names = TypedKey.GetValueNames();
			string[] Kept = new string[Names.Length];
			int KeptCount = 0;
			// Every value is deleted; string values found in the saved list are collected in their
			// GetValueNames order.
			foreach (string Name in Names)
			{
				string URL = TypedKey.GetValue(Name) as string;
				if (URL != null && Array.IndexOf(SavedURLs, URL) >= 0)
				{
					Kept[KeptCount++] = URL;
				}
				TypedKey.DeleteValue(Name, false);
			}

			// Kept URLs are written back numbered from url1. If url1=a, url2=b and url3=c with b
			// and c saved, the key ends with url1=b and url2=c, and the status reports 1 deleted.
			for (int index = 0; index < KeptCount; index++)
			{
				TypedKey.SetValue("url" + (index + 1), Kept[index]);
			}
			TypedKey.Flush();
			TypedKey.Close();
			SetStatus("Typed URLs: " + (Names.Length - KeptCount) + " deleted", "success");
		}
		catch
		{
			WriteLogEntry("Failed cleaning typed URLs");
			SetStatus("Typed URLs could not be cleaned", "error");
		}
	}

	//------------------------------------------------------
	//
	// CleanOutlookExpressStore
	//
	// one store of every identity
	//
	//------------------------------------------------------
	private void CleanOutlookExpressStore(string StoreName)
	{
		// A null result from GetDirectories leaves the count at 0 with a success status.
		string[] Identities = GetDirectories(LocalAppDataPathName + "\\Identities", "FullName");
		int Count = 0;
		bool Failed = false;

		if (Identities != null)
		{
			foreach (string Identity in Identities)
			{
				string FileName = Identity + "\\Microsoft\\Outlook Express\\" + StoreName;
				// Identities without this store are skipped and not counted.
				if (File.Exists(FileName) == false)
				{
					continue;
				}

				if (CleanFile(FileName) == true)
				{
					Count++;
				}
				else
				{
					Failed = true;
				}
			}
		}

		// One failed identity makes the status an error, even when others were cleaned.
		SetStatus("Outlook Express " + StoreName + ": " + Count + " deleted", Failed == true ? "error" : "success");
	}

	//------------------------------------------------------
	//
	// Select / deselect
	//
	//------------------------------------------------------
	private void select_internet_button_Click(object sender, System.EventArgs e)
	{
		SetInternetItemsChecked(true);
	}

	private void deselect_internet_button_Click(object sender, System.EventArgs e)
	{
		SetInternetItemsChecked(false);
	}

	private void SetInternetItemsChecked(bool Checked)
	{
		// All eleven IE and OE item boxes. Setting Checked raises CheckedChanged only for boxes
		// whose state actually changes.
		CheckBox[] Items = {clean_tif_checkbox, clean_history_checkbox, clean_cookies_checkbox,
			clean_tif_index_checkbox, clean_history_index_checkbox, clean_cookies_index_checkbox,
			clean_autocomplete_checkbox, clean_typed_urls_checkbox, clean_oe_sent_checkbox,
			clean_oe_outbox_checkbox, clean_oe_deleted_checkbox};
		foreach (CheckBox Item in Items)
		{
			Item.Checked = Checked;
		}
	}

	//------------------------------------------------------
	//
	// Options
	//
	//------------------------------------------------------
	private void clean_tif_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Temp Internet Files", clean_tif_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_history_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean History", clean_history_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_cookies_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Cookies", clean_cookies_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_tif_index_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Temp Internet Files Index", clean_tif_index_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_history_index_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean History Index", clean_history_index_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_cookies_index_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Cookies Index", clean_cookies_index_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_autocomplete_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// The AutoComplete field mirrors the box before the value is stored.
		AutoComplete = clean_autocomplete_checkbox.Checked;
		SetOptionValue("Clean Form AutoComplete", AutoComplete == true ? 1 : 0);
	}

	private void clean_typed_urls_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Typed URLs", clean_typed_urls_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_oe_sent_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean OE Sent Items", clean_oe_sent_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_oe_outbox_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean OE Outbox Items", clean_oe_outbox_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_oe_deleted_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean OE Deleted Items", clean_oe_deleted_checkbox.Checked == true ? 1 : 0);
	}

	private void ie_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("IE Startup", ie_start_checkbox.Checked == true ? 1 : 0);
	}

	private void ie_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("IE Shutdown", ie_shutdown_checkbox.Checked == true ? 1 : 0);
	}

	private void ie_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// CleanAtIEShutdown mirrors the box; the timer path also reads ie_close_checkbox directly.
		CleanAtIEShutdown = ie_close_checkbox.Checked;
		SetOptionValue("IE Close", CleanAtIEShutdown == true ? 1 : 0);
	}

	private void oe_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("OE Startup", oe_start_checkbox.Checked == true ? 1 : 0);
	}

	private void oe_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("OE Shutdown", oe_shutdown_checkbox.Checked == true ? 1 : 0);
	}

	private void oe_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("OE Close", oe_close_checkbox.Checked == true ? 1 : 0);
	}

	private void ie_autocomplete_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// Both radio buttons raise CheckedChanged when the choice moves. Only the newly checked
		// one writes, so each change stores one value.
		if (ie_autocomplete_radiobutton.Checked == true)
		{
			IEAutoCompleteDeletion = true;
			SetOptionValue("IE AutoComplete Deletion", 1);
		}
	}

	private void cleancache_autocomplete_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (cleancache_autocomplete_radiobutton.Checked == true)
		{
			IEAutoCompleteDeletion = false;
			SetOptionValue("IE AutoComplete Deletion", 0);
		}
	}

	//------------------------------------------------------
	//
	// alternate_browser_combobox_SelectedIndexChanged
	//
	// the process the browser-close timers watch, in the
	// list's order
	//
	//------------------------------------------------------
	private void alternate_browser_combobox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// The names must stay in the combobox's item order, since the selected index picks the
		// process name.
		string[] ProcessNames = {"iexplore", "avant", "Crazy Browser", "Deepnet", "E2", "4CVision",
			"FastBrowser", "GreenBrowser", "Kopassa", "Maxthon", "Nausicaa", "NetCaptor", "PhaseOut",
			"sbrowser", "TabBrowser"};
		// A SelectedIndex of -1 is raised to 0 (iexplore), and an index past the list maps to its
		// last name. The stored value is the index after only the first of these adjustments.
		int index = Math.Max(0, alternate_browser_combobox.SelectedIndex);
		AlternateBrowser = ProcessNames[Math.Min(index, ProcessNames.Length - 1)];
		SetOptionValue("Alternate Browser", index);
	}

	//------------------------------------------------------
	//
	// Manage dialogs
	//
	//------------------------------------------------------
	private void ie_manage_cookies_button_Click(object sender, System.EventArgs e)
	{
		// The statics are set before the dialog is created.
		IECookies.CookiesPathName = CookiesPathName;
		IECookies.Button = Button;
		IECookies Dialog = new IECookies();
		Dialog.ShowDialog();
		Dialog.Dispose();
	}

	private void ie_manage_typed_urls_button_Click(object sender, System.EventArgs e)
	{
		IETypedURLs.Button = Button;
		IETypedURLs Dialog = new IETypedURLs();
		Dialog.ShowDialog();
		Dialog.Dispose();
	}

	//------------------------------------------------------
	//
	// Browser-close timers
	//
	// ie_start_timer waits for the browser, ie_exit_timer
	// for its end and then the delay before cleaning
	//
	//------------------------------------------------------
	private void CheckForInternetExplorer(object sender, System.EventArgs e)
	{
		// The watched process is AlternateBrowser, so the IE timers follow whichever browser the
		// combobox selects.
		CheckForBrowser(AlternateBrowser, ie_start_timer, ie_exit_timer);
	}

	private void InternetExplorerExit(object sender, System.EventArgs e)
	{
		if (BrowserExited(AlternateBrowser, ie_exit_timer, delay_numericupdown) == true)
		{
			// The IE and OE groups run only if their own close boxes are ticked. Then the Windows
			// items for browser close are cleaned, and the start timer is restarted for the next
			// launch.
			CleanInternetItems(ie_close_checkbox.Checked, oe_close_checkbox.Checked);
			CleanAllCheckedWindowsItems("BrowserClose");
			ie_start_timer.Start();
		}
	}
} // end of class
} // end of CleanCache namespace
