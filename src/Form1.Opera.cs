/*
 * Finds and stores the browser data directory, saves each cleaning choice to the registry as soon
 * as its box changes, and removes the chosen items from that directory. A directory comes either
 * from a scan of the installation folders under Application Data or from a folder picked by hand.
 * SetOperaDataDirectory saves it, records it in OperaPathName and enables the page; until then
 * OperaDisabled makes CleanAllCheckedOperaItems do nothing. Cleaning runs from the button or from
 * the timer pair: CheckForOpera waits for the process to appear, and OperaExit waits for it to
 * close and for the delay, then cleans and re-arms the start timer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: Opera page
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	//------------------------------------------------------
	//
	// set_opera_data_directory_button_Click
	//
	// the first Opera profile (holding opera6.ini) under
	// Application Data\Opera
	//
	//------------------------------------------------------
	private void set_opera_data_directory_button_Click(object sender, System.EventArgs e)
	{
		// Asks for folder names only, not full paths, so each is joined back onto the Opera folder
		// below. The result is null when that folder is missing or can't be read, which falls
		// through to the error status.
		string[] Installations = GetDirectories(AppDataPathName + "\\Opera", "Name");
		if (Installations != null)
		{
			// The first installation whose profile folder holds opera6.ini wins, in the order the
			// file system lists them; later ones are never looked at.
			foreach (string Installation in Installations)
			{
				string ProfilePathName = AppDataPathName + "\\Opera\\" + Installation + "\\profile";
				if (File.Exists(ProfilePathName + "\\opera6.ini") == true)
				{
					SetOperaDataDirectory(ProfilePathName);
					return;
				}
			}
		}

		// Reached both when the folder can't be read and when no profile holds opera6.ini.
		SetStatus("No Opera data directory found in " + AppDataPathName + "\\Opera", "error");
	}

	//------------------------------------------------------
	//
	// manual_opera_data_directory_button_Click
	//
	//------------------------------------------------------
	private void manual_opera_data_directory_button_Click(object sender, System.EventArgs e)
	{
		FolderBrowserDialog OperaDirectoryDialog = new FolderBrowserDialog();
		OperaDirectoryDialog.Description = "Select the Opera data directory (the folder holding opera6.ini)";
		// The picked folder is taken as is, without checking that it holds opera6.ini; Cancel
		// leaves the current directory and the page state unchanged.
		if (OperaDirectoryDialog.ShowDialog() == DialogResult.OK)
		{
			SetOperaDataDirectory(OperaDirectoryDialog.SelectedPath);
		}
		OperaDirectoryDialog.Dispose();
	}

	//------------------------------------------------------
	//
	// SetOperaDataDirectory
	//
	// records the directory and enables the Opera options
	//
	//------------------------------------------------------
	private void SetOperaDataDirectory(string PathName)
	{
		try
		{
			// The registry write comes first: if it throws, the return below leaves OperaPathName,
			// the label and the enabled state as they were, so the page never runs on a directory
			// that wasn't saved.
			RegistryKey OperaOptionsKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\PrisaFen\\CleanCache 3.0\\Opera\\Options");
			OperaOptionsKey.SetValue("Data Directory", PathName);
			OperaOptionsKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed writing Opera Data Directory value");
			SetStatus("Could not save the Opera data directory", "error");
			return;
		}

		OperaPathName = PathName;
		opera_data_directory_label.Text = PathName;
		// Enabling turns on every check box and number box on the page, the delay box included.
		SetOperaOptionsEnabled(true);
		// Re-runs the close box's handler so the delay box is disabled again unless cleaning at
		// close is ticked; this also writes the box's current value back to the options.
		opera_close_checkbox_CheckedChanged(this, EventArgs.Empty);
		SetStatus("Opera data directory set to " + PathName, "success");
	}

	//------------------------------------------------------
	//
	// Opera options
	//
	//------------------------------------------------------
	private void clean_opera_cache_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// Each box is saved as 1 or 0 the moment it changes, and SetCleaningOptions reads the same
		// names back at start. The same happens while loading, which writes back the value just
		// read.
		SetOptionValue("Clean Opera Cache", clean_opera_cache_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_history_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera History", clean_opera_history_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_cookies_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera Cookies", clean_opera_cookies_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_typed_urls_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera Typed URLs", clean_opera_typed_urls_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_download_history_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera Download History", clean_opera_download_history_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_sessions_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera Sessions", clean_opera_sessions_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_sites_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera Visited Sites", clean_opera_sites_checkbox.Checked == true ? 1 : 0);
	}

	private void clean_opera_images_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Opera Images", clean_opera_images_checkbox.Checked == true ? 1 : 0);
	}

	private void opera_windows_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Opera Startup", opera_windows_start_checkbox.Checked == true ? 1 : 0);
	}

	private void opera_windows_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Opera Shutdown", opera_windows_shutdown_checkbox.Checked == true ? 1 : 0);
	}

	private void opera_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		CleanAtOperaShutdown = opera_close_checkbox.Checked;
		SetOptionValue("Opera Close", CleanAtOperaShutdown == true ? 1 : 0);
		// The delay only matters when cleaning at close, and it stays disabled while no data
		// directory is set: a checked box with OperaDisabled true still gives a disabled delay.
		opera_delay_numericupdown.Enabled = (CleanAtOperaShutdown == true && OperaDisabled == false);
		opera_delay_label.Enabled = opera_delay_numericupdown.Enabled;
	}

	private void opera_delay_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		// Saved in whole seconds; BrowserExited turns the box's value into milliseconds.
		SetOptionValue("Opera Delay Before Cleaning", (int)opera_delay_numericupdown.Value);
	}

	//------------------------------------------------------
	//
	// clean_opera_checked_items_button_Click
	//
	//------------------------------------------------------
	private void clean_opera_checked_items_button_Click(object sender, System.EventArgs e)
	{
		CleanAllCheckedOperaItems();
	}

	//------------------------------------------------------
	//
	// CleanAllCheckedOperaItems
	//
	// the ticked items in the data directory, as Opera 7/8
	// keep them; opera6.ini says where cache and histories are
	//
	//------------------------------------------------------
	private void CleanAllCheckedOperaItems()
	{
		// True before a data directory has been set, so neither the button nor the exit timer
		// builds paths from OperaPathName until then.
		if (OperaDisabled == true)
		{
			return;
		}

		WriteLogEntry("\n*** CleanAllCheckedOperaItems starting ***");

		if (clean_opera_cache_checkbox.Checked == true)
		{
			// The places of the cache, the global history and the typed history are read from
			// opera6.ini, because it may have moved them; the other items always sit at fixed
			// names inside the data directory.
			CleanOperaItem("cache", GetOperaFileName("Cache Directory4", "cache4"));
		}

		if (clean_opera_history_checkbox.Checked == true)
		{
			CleanOperaItem("history", GetOperaFileName("Global History File", "global.dat"));
		}

		if (clean_opera_cookies_checkbox.Checked == true)
		{
			CleanOperaItem("cookies", OperaPathName + "\\cookies4.dat");
		}

		if (clean_opera_typed_urls_checkbox.Checked == true)
		{
			CleanOperaItem("typed URLs", GetOperaFileName("Direct History File", "typed_history.xml"));
		}

		if (clean_opera_download_history_checkbox.Checked == true)
		{
			CleanOperaItem("download history", OperaPathName + "\\download.dat");
		}

		if (clean_opera_sessions_checkbox.Checked == true)
		{
			CleanOperaItem("sessions", OperaPathName + "\\sessions");
		}

		if (clean_opera_sites_checkbox.Checked == true)
		{
			CleanOperaItem("visited sites", OperaPathName + "\\vlink4.dat");
		}

		if (clean_opera_images_checkbox.Checked == true)
		{
			CleanOperaItem("images", OperaPathName + "\\images");
		}

		WriteLogEntry("*** CleanAllCheckedOperaItems finished ***");
	}

	/// <summary>
	/// A place set in [User Prefs] of opera6.ini, else DefaultName in the data directory.
	/// </summary>
	private string GetOperaFileName(string KeyName, string DefaultName)
	{
		// Paths of up to 260 characters are read. GetPrivateProfileString copies the empty default
		// when the key or the file is missing, so a length of 0 means the default name is used.
		StringBuilder FileName = new StringBuilder(260);
		GetPrivateProfileString("User Prefs", KeyName, "", FileName, FileName.Capacity, OperaPathName + "\\opera6.ini");
		if (FileName.Length == 0)
		{
			return OperaPathName + "\\" + DefaultName;
		}
		// Trailing backslashes are removed, so a folder written as C:\x\cache4\ becomes
		// C:\x\cache4, the same form as the default.
		return FileName.ToString().TrimEnd('\\');
	}

	private void CleanOperaItem(string Description, string PathName)
	{
		// A folder has its contents removed and its subfolders deleted, but the folder itself is
		// kept; a single file goes through CleanFile with the secure-wiping settings.
		if (Directory.Exists(PathName) == true)
		{
			CleanDirectory(PathName, true, null);
		}
		else if (File.Exists(PathName) == true)
		{
			CleanFile(PathName);
		}
		// Set whatever happened above, including when the path is neither a folder nor a file, so
		// a missing item reads as cleaned.
		SetStatus("Opera " + Description + " cleaned", "success");
	}

	//------------------------------------------------------
	//
	// CheckForOpera
	//
	// start timer: waits for Opera to run
	//
	//------------------------------------------------------
	private void CheckForOpera(object sender, System.EventArgs e)
	{
		// Process names are given without .exe; once one is running, the exit timer takes over
		// from this start timer.
		CheckForBrowser("opera", opera_start_timer, opera_exit_timer);
	}

	//------------------------------------------------------
	//
	// OperaExit
	//
	// exit timer: once Opera has closed, waits the delay,
	// cleans and watches for the next start
	//
	//------------------------------------------------------
	private void OperaExit(object sender, System.EventArgs e)
	{
		// Returns true only once the process is gone and the delay has passed, with the exit timer
		// already stopped.
		if (BrowserExited("opera", opera_exit_timer, opera_delay_numericupdown) == true)
		{
			CleanAllCheckedOperaItems();
			// Re-arms the start timer, so the next launch is watched and cleaned after in turn.
			opera_start_timer.Start();
		}
	}
} // end of class
} // end of CleanCache namespace
