/*
 * Drives the complete cleanup and the options that decide when it runs. CleanAll takes a location
 * name and picks which browser and Windows groups run. Manual runs, from the button or the timer,
 * clean every page and add the additives when RunAdditives is set. The startup and shutdown runs
 * follow each page's Windows Startup or Windows Shutdown boxes and never run additives. Each
 * option handler saves its setting with SetOptionValue and updates the matching field.
 * SetStartupShortcut keeps the Startup folder shortcut in step with the run-at-startup box and the
 * startup radio buttons.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: complete cleanup, cleaning at Windows start and shutdown,
	 * on a timer, and the main window's buttons
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	//------------------------------------------------------
	//
	// CleanAll
	//
	// "Manual"/"manual": every ticked item of every page,
	// additives too when RunAdditives; "CleanAtStartup" and
	// "CleanAtShutdown": the items whose Windows Startup or
	// Windows Shutdown boxes are ticked (for Firefox and
	// Mozilla, each profile's own)
	//
	//------------------------------------------------------
	private void CleanAll(string Location)
	{
		// These defaults apply to any location other than the two Windows ones, so "Manual", or
		// any other string, runs every group.
		bool IEItems = true;
		bool OEItems = true;
		bool OperaItems = true;
		bool Additives = RunAdditives;
		// Stays null on a manual run; the Windows runs set it to the name of the box each Firefox
		// and Mozilla profile keeps.
		string ProfileOption = null;

		if (Location == "CleanAtStartup")
		{
			IEItems = ie_start_checkbox.Checked;
			OEItems = oe_start_checkbox.Checked;
			ProfileOption = "Windows Startup";
			OperaItems = opera_windows_start_checkbox.Checked;
			Additives = false;
		}
		else if (Location == "CleanAtShutdown")
		{
			IEItems = ie_shutdown_checkbox.Checked;
			OEItems = oe_shutdown_checkbox.Checked;
			ProfileOption = "Windows Shutdown";
			OperaItems = opera_windows_shutdown_checkbox.Checked;
			Additives = false;
		}

		// CleanCount numbers the runs, so the start and finish status messages of one run show the
		// same number.
		CleanCount++;
		SetStatus("Complete cleanup " + CleanCount + " started", "startfinish");
		WriteLogEntry("*** CleanAll " + Location + " started ***");

		// Internet Explorer and Outlook Express share one call, made when either is wanted, and
		// the two flags tell it which part to run.
		if (IEItems == true || OEItems == true)
		{
			CleanInternetItems(IEItems, OEItems);
		}

		// Firefox and Mozilla are always called; they pick their items from ProfileOption.
		CleanAllCheckedFirefoxItems(ProfileOption);
		CleanAllCheckedMozillaItems(ProfileOption);

		if (OperaItems == true)
		{
			CleanAllCheckedOperaItems();
		}

		// The Windows items get the location itself and make their own startup or shutdown choice
		// from it.
		CleanAllCheckedWindowsItems(Location);

		if (Additives == true)
		{
			RunCheckedAdditives();
		}

		SetStatus("Complete cleanup " + CleanCount + " finished", "startfinish");
		WriteLogEntry("*** CleanAll " + Location + " finished ***");

		// The finish message appears only when the window is minimized, the splash box is ticked
		// and ShowFinishSplash is set.
		if (Minimized == true && show_splash_checkbox.Checked == true && ShowFinishSplash == true)
		{
			MessageBox.Show("CleanCache has finished cleaning.", Version);
		}
	}

	//------------------------------------------------------
	//
	// Main window buttons
	//
	//------------------------------------------------------
	private void clean_all_selected_button_Click(object sender, System.EventArgs e)
	{
		if (warn_checkbox.Checked == true)
		{
			// Any answer other than Yes cancels the run before anything is cleaned.
			if (MessageBox.Show("Clean all checked items now?", Version, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
		}

		CleanAll("Manual");

		// Shutdown takes priority when both shutdown and reboot are ticked, and either one acts
		// only after CleanAll has returned.
		if (shutdown_checkbox.Checked == true)
		{
			Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.ShutDown, false);
		}
		else if (reboot_checkbox.Checked == true)
		{
			Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.Reboot, false);
		}
	}

	private void hide_button_Click(object sender, System.EventArgs e)
	{
		Hide_Click(sender, e);
	}

	private void exit_button_Click(object sender, System.EventArgs e)
	{
		Exit_Click(sender, e);
	}

	//------------------------------------------------------
	//
	// OnFormClosing
	//
	// Application.Exit and the end of the session close the
	// window even when Form1_Closing hides it to the tray
	//
	//------------------------------------------------------
	protected override void OnFormClosing(FormClosingEventArgs e)
	{
		// Other close reasons keep the Cancel value already set, so closing the window by hand can
		// still be turned into hiding it.
		if (e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.WindowsShutDown)
		{
			e.Cancel = false;
		}
		base.OnFormClosing(e);
	}

	//------------------------------------------------------
	//
	// Options page: manual clean
	//
	//------------------------------------------------------
	private void warn_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Warn Before Manual Clean", warn_checkbox.Checked == true ? 1 : 0);
	}

	private void shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Shutdown After Manual Clean", shutdown_checkbox.Checked == true ? 1 : 0);
	}

	private void reboot_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Reboot After Manual Clean", reboot_checkbox.Checked == true ? 1 : 0);
	}

	//------------------------------------------------------
	//
	// Options page: Windows startup and shutdown
	//
	//------------------------------------------------------
	private void no_clean_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		SetCleanAtStartup(no_clean_radiobutton, 0);
	}

	private void clean_at_startup_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		SetCleanAtStartup(clean_at_startup_radiobutton, 1);
	}

	private void clean_at_startup_then_exit_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		SetCleanAtStartup(clean_at_startup_then_exit_radiobutton, 2);
	}

	private void SetCleanAtStartup(RadioButton Choice, int Value)
	{
		// CheckedChanged fires on both the radio being cleared and the one being set, so only the
		// newly checked one stores its value. For example, choosing clean then exit stores 2 and
		// sets CleanAtStartup; choosing no cleaning stores 0 and clears it.
		if (Choice.Checked == false)
		{
			return;
		}

		SetOptionValue("Clean At Startup", Value);
		CleanAtStartup = (Value != 0);

		// The shortcut carries the startup choice in its arguments, so it is rewritten only when
		// it is meant to exist.
		if (RunAtStartup == true)
		{
			SetStartupShortcut();
		}
	}

	private void clean_at_shutdown_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean At Shutdown", clean_at_shutdown_checkbox.Checked == true ? 1 : 0);
		CleanAtShutdown = clean_at_shutdown_checkbox.Checked;
	}

	private void run_at_windows_start_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		SetOptionValue("Run At Windows Startup", run_at_windows_start_checkbox.Checked == true ? 1 : 0);
		RunAtStartup = run_at_windows_start_checkbox.Checked;
		// Called on every change: it creates the shortcut when the box is ticked and deletes it
		// when the box is cleared.
		SetStartupShortcut();
	}

	//------------------------------------------------------
	//
	// SetStartupShortcut
	//
	// the program's shortcut in the Startup folder, with /l or
	// /c as the startup radios choose; removed when not
	// RunAtStartup
	//
	//------------------------------------------------------
	private void SetStartupShortcut()
	{
		string ShortcutName = StartupPathName + "\\CleanCache.lnk";

		try
		{
			if (RunAtStartup == false)
			{
				// A missing shortcut is not an error; the delete runs only when the file is there.
				if (File.Exists(ShortcutName) == true)
				{
					File.Delete(ShortcutName);
				}
				return;
			}

			IWshRuntimeLibrary.WshShell Shell = new IWshRuntimeLibrary.WshShell();
			// CreateShortcut also opens an existing .lnk, so Save overwrites it with the current
			// settings.
			IWshRuntimeLibrary.IWshShortcut Shortcut = (IWshRuntimeLibrary.IWshShortcut)Shell.CreateShortcut(ShortcutName);
			Shortcut.TargetPath = Application.ExecutablePath;
			Shortcut.WorkingDirectory = Application.StartupPath;
			Shortcut.Description = Version;
			// Arguments are reset first, so choosing no startup cleaning leaves a shortcut that
			// only starts the program.
			Shortcut.Arguments = "";
			if (clean_at_startup_radiobutton.Checked == true)
			{
				Shortcut.Arguments = "/l";
			}
			else if (clean_at_startup_then_exit_radiobutton.Checked == true)
			{
				Shortcut.Arguments = "/c";
			}
			Shortcut.Save();
		}
		catch
		{
			WriteLogEntry("Failed setting startup shortcut " + ShortcutName);
		}
	}

	//------------------------------------------------------
	//
	// Options page: tray
	//
	//------------------------------------------------------
	private void hide_to_tray_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		SetOptionValue("Hide To Tray", hide_to_tray_checkbox.Checked == true ? 1 : 0);
		HideToTray = hide_to_tray_checkbox.Checked;
	}

	private void minimize_to_tray_at_startup_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		SetOptionValue("Minimize To Tray At Startup", minimize_to_tray_at_startup_checkbox.Checked == true ? 1 : 0);
		MinimizeToTrayAtStartup = minimize_to_tray_at_startup_checkbox.Checked;
	}

	private void show_splash_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		SetOptionValue("Show Finished Message", show_splash_checkbox.Checked == true ? 1 : 0);
	}

	//------------------------------------------------------
	//
	// Clean timer: every clean_time_numericupdown minutes
	//
	//------------------------------------------------------
	private void clean_time_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean On Timer", clean_time_checkbox.Checked == true ? 1 : 0);
		clean_time_numericupdown.Enabled = clean_time_checkbox.Checked;
		// Minutes become milliseconds: 5 minutes gives 5 * 60000 = 300000. The interval is set
		// before Enabled, so the first tick uses the current value.
		clean_timer.Interval = (int)clean_time_numericupdown.Value * 60000;
		clean_timer.Enabled = clean_time_checkbox.Checked;
	}

	private void clean_time_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Clean Timer Minutes", (int)clean_time_numericupdown.Value);
		// The interval changes even while the timer is off, so enabling it later uses the latest
		// value.
		clean_timer.Interval = (int)clean_time_numericupdown.Value * 60000;
	}

	private void CleanTimerTick(object sender, System.EventArgs e)
	{
		// Timer runs are treated as manual, so they include every ticked item, plus the additives
		// when RunAdditives is set. They skip the confirmation and the shutdown or reboot.
		CleanAll("Manual");
	}
} // end of class
} // end of CleanCache namespace
