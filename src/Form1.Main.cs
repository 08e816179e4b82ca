/*
 * Drives the main window of the cache cleaner. Menu, tray-icon and window events lead into
 * cleaning calls: CleanAll and the per-browser CleanAllChecked methods. They also lead into the
 * eight start and exit timers that watch for browser shutdown. Form1_Load fixes the start-up
 * order: single-instance check, registry options, SetGlobalVariables (which reads shell folders
 * and environment variables into path fields), random seed, colors, hotkey, first-run additives
 * and then command-line switches. Hiding or closing to the tray arms the start timer of each
 * browser whose CleanAt...Shutdown flag is set, and showing the window stops the timers again;
 * WndProc cleans on session end and raises the hotkey handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form
	 *
	 */ 

public partial class Form1 : System.Windows.Forms.Form
{
	//------------------------------------------------------
	//
	// Menu
	//
	//------------------------------------------------------
	protected void Exit_Click(Object sender, System.EventArgs e)
	{
		//-----------------------------------
		// save options
		//-----------------------------------
		SetOptionValue("Number of Wiping Runs", (int)number_of_wipes_numericupdown.Value);
		// Both spin boxes are stored as whole numbers, so the (int) cast drops any fractional part
		// of the decimal Value before SetOptionValue writes it.
		SetOptionValue("Delay Before Cleaning", (int)delay_numericupdown.Value);

		//-----------------------------------
		// save MozillaOptions
		//-----------------------------------
		if (ChangedMozillaOption == true)
		{
			// Each option set is written back only when its Changed flag is set, so an exit with
			// no edits leaves both stores untouched.
			SaveMozillaOptions();
		}

		//-----------------------------------
		// save FirefoxOptions 
		//-----------------------------------
		if (ChangedFirefoxOption == true)
		{
			SaveFirefoxOptions();
		}

		//-----------------------------------
		// clean up
		//-----------------------------------
		m_notifyicon.Dispose();

		// Any exception from stopping the timers is swallowed so that Application.Exit below still
		// runs; the tray icon was already disposed above, so its entry disappears first.
		try
		{
		    ie_start_timer.Stop();
		    ie_exit_timer.Stop();

		    mozilla_start_timer.Stop();
		    mozilla_exit_timer.Stop();

		    firefox_start_timer.Stop();
		    firefox_exit_timer.Stop();

		    opera_start_timer.Stop();
		    opera_exit_timer.Stop();
		} catch {}

		//-----------------------------------
		// exit program
		//-----------------------------------
		Application.Exit();
	}

	/// <summary>
	/// Hides to the tray. Pending option changes are saved first. Then the start timer of each
	/// browser whose CleanAt...Shutdown flag is set is armed at 1000 ms. Form1_Closing repeats the
	/// same four checks and Show_Click undoes them, so the three must be kept in step when a
	/// browser is added.
	/// </summary>
	protected void Hide_Click(Object sender, System.EventArgs e)
	{
		//-----------------------------------
		// save Mozilla Options
		//-----------------------------------
		if (ChangedMozillaOption == true)
		{
			SaveMozillaOptions();
		}

		//-----------------------------------
		// save Firefox Options
		//-----------------------------------
		if (ChangedFirefoxOption == true)
		{
			SaveFirefoxOptions();
		}

		Hide();

		//-----------------------------------
		// start shutdown timers
		//-----------------------------------
		if (CleanAtIEShutdown == true) 
		{
		    ie_start_timer.Interval = 1000;
		    ie_start_timer.Start();
		}

		if (CleanAtMozillaShutdown == true) 
		{
		    mozilla_start_timer.Interval = 1000;
		    mozilla_start_timer.Start();
		}

		if (CleanAtFirefoxShutdown == true) 
		{
		    firefox_start_timer.Interval = 1000;
		    firefox_start_timer.Start();
		}

		if (CleanAtOperaShutdown == true)
		{
			opera_start_timer.Interval = 1000;
			opera_start_timer.Start();
		}

		// Minimized marks that the form sits in the tray with timers possibly running; Show_Click
		// and the tray double-click handler set it back to false.
		Minimized = true;
	}

	/// <summary>
	/// Restores the window and stops all eight timers, start and exit alike, so no shutdown
	/// cleaning fires while the form is visible; WindowState is reset in case the form was
	/// minimized rather than hidden.
	/// </summary>
	protected void Show_Click(Object sender, System.EventArgs e)
	{
		Show();
		WindowState = FormWindowState.Normal;

		//-----------------------------------
		// stop all shutdown timers
		//-----------------------------------
		ie_start_timer.Stop();
		ie_exit_timer.Stop();

		mozilla_start_timer.Stop();
		mozilla_exit_timer.Stop();

		firefox_start_timer.Stop();
		firefox_exit_timer.Stop();

		opera_start_timer.Stop();
		opera_exit_timer.Stop();

		Minimized = false;
	}

	//------------------------------------------------------
	//
	// Internet
	//
	//------------------------------------------------------
	protected void Clean_Click(Object sender, System.EventArgs e)
	{
		// The string passed to CleanAll names where the run came from: this handler and the /a
		// switch pass "Manual", shutdown and reboot pass "manual", and the /c and /l switches pass
		// "CleanAtStartup".
		CleanAll("Manual");
	}

	protected void CleanAllIE_Click(Object sender, System.EventArgs e)
	{
		CleanAllCheckedInternetItems();
	}

	protected void CleanAllFirefox_Click(Object sender, System.EventArgs e)
	{
		CleanAllCheckedFirefoxItems();
	}

	protected void CleanAllMozilla_Click(Object sender, System.EventArgs e)
	{
		CleanAllCheckedMozillaItems();
	}

	protected void CleanAllOpera_Click(Object sender, System.EventArgs e)
	{
		CleanAllCheckedOperaItems();
	}

	protected void CleanAllShutdown_Click(Object sender, System.EventArgs e)
	{
		// ExitWindows is called only after CleanAll has returned, so the shutdown request follows
		// the cleaning run rather than racing it.
		CleanAll("manual");

		// cause a shutdown of the operating system
		Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.ShutDown, false);
	}

	protected void CleanAllReboot_Click(Object sender, System.EventArgs e)
	{
		// Same order as the shutdown handler: CleanAll first, then the reboot request.
		CleanAll("manual");

		// cause a reboot of the operating system
		Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.Reboot, false);
	}


	//------------------------------------------------------
	//
	// NotifyIcon
	//
	//------------------------------------------------------
	private void m_notifyicon_DoubleClick(Object Sender, System.EventArgs e)
	{
		// Unlike Show_Click, this stops and then disposes every timer, start and exit for all four
		// browsers, before the window is shown; WindowState is left as it is.
		ie_start_timer.Stop();
		ie_start_timer.Dispose();

		ie_exit_timer.Stop();
		ie_exit_timer.Dispose();

		mozilla_start_timer.Stop();
		mozilla_start_timer.Dispose();

		mozilla_exit_timer.Stop();
		mozilla_exit_timer.Dispose();

		firefox_start_timer.Stop();
		firefox_start_timer.Dispose();

		firefox_exit_timer.Stop();
		firefox_exit_timer.Dispose();

		opera_start_timer.Stop();
		opera_start_timer.Dispose();

		opera_exit_timer.Stop();
		opera_exit_timer.Dispose();

		Minimized = false;
		Show();
	}

	//------------------------------------------------------
	//
	// Window
	//
	//------------------------------------------------------
	private void Form1_Closing(Object sender, 
		System.ComponentModel.CancelEventArgs e)
	{
		// With HideToTray set, closing the window only hides it and arms the browser start timers;
		// e.Cancel keeps the form alive, so the program ends only through Exit_Click, the
		// command-line exits or the end of the session (OnFormClosing lets those through).
		if (HideToTray == true)
		{
			// The same four checks as Hide_Click, each arming that browser's start timer with a
			// 1000 ms interval before the form is made invisible.
			if (CleanAtIEShutdown == true) 
			{
				ie_start_timer.Interval = 1000;
				ie_start_timer.Start();
			}

			if (CleanAtMozillaShutdown == true) 
			{
				mozilla_start_timer.Interval = 1000;
				mozilla_start_timer.Start();
			}

			if (CleanAtFirefoxShutdown == true) 
			{
				firefox_start_timer.Interval = 1000;
				firefox_start_timer.Start();
			}

			if (CleanAtOperaShutdown == true)
			{
				opera_start_timer.Interval = 1000;
				opera_start_timer.Start();
			}

			Visible = false;

			e.Cancel = true;
			Minimized = true;
		}
	}


	//------------------------------------------------------
	//
	// WndProc
	//
	//	windows messages, hotkeys etc.
	//
	//------------------------------------------------------
	protected override void WndProc(ref Message m)
	{
		//
		// WM_QUERYENDSESSION
		//
		if (m.Msg == 0x11) // 0x11 = WM_QUERYENDSESSION
		{
			// clean if selected
			if (CleanAtShutdown == true)
			{
				// With CleanAtShutdown set, the full CleanAll run is done; otherwise only the
				// prefetch and UserAssist checkboxes are honoured on session end.
				CleanAll("CleanAtShutdown");
			}
			else 
			{
				// safe option
			    if (clean_prefetch_checkbox.Checked == true)
			    {
				CleanWindowsPrefetch("Shutdown");
			    }

			    // safe option
			    if (clean_userassist_checkbox.Checked == true)
			    {
				CleanUserAssist();
			    }
			}

		    // The timers stopped here cannot start another cleaning while the session is ending
		    // and the cleaning above has already run.
		    ie_start_timer.Stop();
		    ie_exit_timer.Stop();

		    mozilla_start_timer.Stop();
		    mozilla_exit_timer.Stop();

		    firefox_start_timer.Stop();
		    firefox_exit_timer.Stop();

			// The tray icon is disposed so its entry leaves the notification area before the
			// process quits.
			m_notifyicon.Dispose();

			// continue normal message processing
			base.WndProc(ref m);

			// The session-end reply comes from that processing, and Application.Exit only
			// queues the shutdown.
			Application.Exit();
			// Returning here skips the base.WndProc call at the end of the method, so the
			// session-end message is passed on exactly once.
			return;
		}

		EventArgs e;

		//
		// WM_HOTKEY
		//
		if (m.Msg == 0x0312) // 0x0312 = WM_HOTKEY
		{
			// HotKeyPressed subscribers run first, then OnHotKeyPress; the message is not
			// consumed, so base.WndProc below still receives the WM_HOTKEY.
			e = new EventArgs();
			// Only a WM_HOTKEY message reaches the hotkey handlers.
			if (HotKeyPressed != null) HotKeyPressed(this, e);
			OnHotKeyPress(this, e);
		}

		// continue normal message processing
		base.WndProc(ref m); 
	}


	//------------------------------------------------------
	//
	// Main
	//
	//------------------------------------------------------
	[STAThread]
	static void Main() 
	{
		// Application.Run blocks until the message loop ends, for example after one of the
		// Application.Exit calls in this class.
		Application.Run(new Form1());
	}


	//------------------------------------------------------
	//
	// Form1_Load
	//
	//------------------------------------------------------
	private void Form1_Load(Object sender, System.EventArgs e)
	{
		// AutoScaleBaseSize sets the 5 by 13 base size that Windows Forms uses to scale the
		// layout.
		AutoScaleBaseSize = new System.Drawing.Size(5, 13);

		// Application.Exit only posts a quit and returns, so loading ends here when another
		// copy is running or a check fails.
		if (CheckForOtherProcess() == true)
		{
			// A second running copy makes this one quit before it reads or writes any registry
			// options.
			Application.Exit();
			return;
		}

		//-----------------------------------
		// check for registry keys
		//-----------------------------------
		if (CheckForRegistryOptions() != true)
		{
			// CheckForRegistryOptions must succeed before SetGlobalVariables, which reads the
			// install path and option values from those keys.
			MessageBox.Show("Creation of new registry keys failed.  You may not have sufficient permissions to add new keys");
			m_notifyicon.Dispose();
			Application.Exit();
			return;
		}

		//-----------------------------------
		// set global variables
		//-----------------------------------
		if (SetGlobalVariables() != true)
		{
			// No message box here: SetGlobalVariables logs its own failures, except when the
			// install path itself cannot be read.
			m_notifyicon.Dispose();
			Application.Exit();
			return;
		}

		//-----------------------------------
		// create random class
		//-----------------------------------
		int seed = (int)DateTime.Now.Ticks;
		// The tick count is cast to int, which in the default unchecked context keeps its low 32
		// bits and may be negative; Random accepts a negative seed.
		random = new Random(seed);

		//-----------------------------------
		// set cleaning options
		//-----------------------------------
		SetCleaningOptions();

		//-----------------------------------
		// set tab page colors
		//-----------------------------------
		SetDialogColor();

		//-----------------------------------
		// set notifyicon visibility
		//-----------------------------------
		if (StealthMode == true)
		{
			// With StealthMode the icon stays hidden, so the tray double-click handler cannot be
			// reached.
			m_notifyicon.Visible = false;
		}
		else
		{
			m_notifyicon.Visible = true;
		}

		//-----------------------------------
		// register stealth key
		//-----------------------------------
		RegisterStealthKey();

		//-----------------------------------
		// set list of additives if first run
		// this is only done once
		//-----------------------------------
		if (FirstRun == true)
		{
			WriteExistingAdditivesToRegistry();
			// Storing 0 under "First Run" and clearing the field keeps this block from repeating
			// in this session.
			SetOptionValue("First Run", 0);
			FirstRun = false;
		}

		//-----------------------------------
		// set up additives tab
		//-----------------------------------	
		AdditivesTabSelected();

		//-----------------------------------
		// handle command line parameters
		//-----------------------------------
		ProcessCommandlineParameters();

		//-----------------------------------
		// loading finished
		//-----------------------------------
		Loading = false;
	}

	//------------------------------------------------------
	//
	// CheckForOtherProcess()
	//
	//------------------------------------------------------
	private bool CheckForOtherProcess()
	{
		// Returns true only when a process with the same name but a different Id exists. Any
		// failure to query processes returns false, so loading goes on as if no other copy were
		// running. Example: with copies 100 and 200 running, the copy with Id 200 finds 100 and
		// returns true.
		Process currentProcess;
		try
		{
		    currentProcess = Process.GetCurrentProcess();
		}
		catch
		{
		    return false;
		}

		Process[] processes;
		try
		{
		    // Processes are matched by name only, so any program whose process has the same name
		    // also counts as another copy.
		    processes = Process.GetProcessesByName(currentProcess.ProcessName);
		}
		catch
		{
		    // looks like we can't access other processes anyway
		    currentProcess.Close();
		    currentProcess.Dispose();
		    return false;
		}

		bool found = false;
		foreach (Process process in processes)
		{
		    if (process.Id != currentProcess.Id)
		    {
				found = true;
				break;
		    }
		}

		if (found == false)
		{
		    currentProcess.Close();
		    currentProcess.Dispose();
		    return false;
		}

		currentProcess.Close();
		currentProcess.Dispose();

		return true;
	}

	//------------------------------------------------------
	//
	// ProcessCommandlineParameters()
	//
	//------------------------------------------------------
	private void ProcessCommandlineParameters()
	{
		//
		// get the command line parameters and parse with GetOpt class
		//
		string[] commandLine = Environment.GetCommandLineArgs();
		// Switches are tested below in a fixed order, not the order typed. For example, "/s /i"
		// still cleans the checked items before the shutdown request is made.
		Heyes.GetOpt.GetOpt myOpt = new Heyes.GetOpt.GetOpt(commandLine);
		try
		{
			// define the options we will be using
			myOpt.SetOpts(new string[] {"i", "m", "f", "o", "a", "c", "l", "r", "s", "w", "e"});
			
			// parse the command-line options
			myOpt.Parse();
		}
		catch (Exception ex)
		{
			// A parse failure shows the error and the usage line but does not stop the method; the
			// IsDefined checks below still run.
			MessageBox.Show(ex.Message);
			MessageBox.Show("Usage:  CleanCache.exe /i /m /f /o /a /c /l /r /s /w /e");
		}

		//
		// clean Internet
		//
		if (myOpt.IsDefined("i") == true)
		{
			CleanAllCheckedInternetItems();
		}

		//
		// clean Mozilla
		//
		if (myOpt.IsDefined("m") == true)
		{
			CleanAllCheckedMozillaItems();
		}

		//
		// clean Firefox
		//
		if (myOpt.IsDefined("f") == true)
		{
			CleanAllCheckedFirefoxItems();
		}

		//
		// clean Opera
		//
		if (myOpt.IsDefined("o") == true)
		{
			CleanAllCheckedOperaItems();
		}

		//
		// clean all
		//
		if (myOpt.IsDefined("a") == true)
		{
			CleanAll("Manual");
		}

		//
		// clean windows
		//
		if (myOpt.IsDefined("w") == true)
		{
			CleanAllCheckedWindowsItems("manual");
		}

		//
		// reboot
		//
		if (myOpt.IsDefined("r") == true)
		{
			// The reboot and shutdown requests come before the /c, /l and /e handling, so with /r
			// or /s those later switches act only after ExitWindows returns.
			Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.Reboot, false);
		}

		//
		// shutdown
		//
		if (myOpt.IsDefined("s") == true)
		{
			Org.Mentalis.Utilities.WindowsController.ExitWindows(Org.Mentalis.Utilities.RestartOptions.ShutDown, false);
		}

		//
		// clean at startup and close application
		//
		if (myOpt.IsDefined("c") == true) 
		{
			// /c and /l differ only in the icon disposal and Application.Exit that /c adds; both
			// turn off ShowFinishSplash before CleanAll.
			ShowFinishSplash = false;
			CleanAll("CleanAtStartup");
			m_notifyicon.Dispose();
			Application.Exit();
		}

		//
		// clean at startup without closing application
		//
		if (myOpt.IsDefined("l") == true) 
		{
			ShowFinishSplash = false;
			CleanAll("CleanAtStartup");
		}

		//
		// close application
		//
		if (myOpt.IsDefined("e") == true) 
		{
			m_notifyicon.Dispose();
			Application.Exit();
		}

		//
		// exit if error
		// do this last in case other command line parameters are error free
		//
		if (myOpt.Args.Count > 1) 
		{
			m_notifyicon.Dispose();
			Application.Exit();
		}

		commandLine = null;
	}

	//------------------------------------------------------
	//
	// SetInstallPathName
	//
	//------------------------------------------------------
	private bool SetInstallPathName()
	{
		//----------------------------
		// open CleanCache options registry key
		//----------------------------
		RegistryKey CleanCacheOptionsKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(OptionsRegistryKey);

		// The key is read from the machine-wide hive with read access only; if it is absent, false
		// makes Form1_Load stop without a log entry.
		if (CleanCacheOptionsKey == null)
		{
			return false;
		}

		//----------------------------
		// read CleanCache options
		//----------------------------
		try
		{
			// A missing value yields null without an exception, so the method returns true with
			// InstallPathName null; a value of another type fails the cast and returns false.
			InstallPathName = (string)CleanCacheOptionsKey.GetValue("Install Path");
		}
		catch
		{
			CleanCacheOptionsKey.Close();
			return false;
		}

	CleanCacheOptionsKey.Close();
	return true;
	}

	//------------------------------------------------------
	//
	// SetOperaPathName
	//
	//------------------------------------------------------
	private bool SetOperaPathName()
	{
		// get default opera data directory from registry
		RegistryKey OperaOptionsSubKey;

		// Unlike the install path, this key is read from the current user's hive.
		String OperaOptionsKey = "Software\\PrisaFen\\CleanCache 3.0\\Opera\\Options";
		OperaOptionsSubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(OperaOptionsKey);
		if (OperaOptionsSubKey == null)
		{
			WriteLogEntry("Cannot open Opera options registry key");
			return false;
		}

		// get pathname
		try
		{
			// A missing value returns null without throwing, which is why SetGlobalVariables also
			// checks OperaPathName for null or empty; on a failed read the label keeps its earlier
			// text.
			OperaPathName = (string)OperaOptionsSubKey.GetValue("Data Directory");
			opera_data_directory_label.Text = OperaPathName;  // label {read only}
		}
		catch
		{
			WriteLogEntry("Failed reading Opera Data Directory value");
			OperaOptionsSubKey.Close();
			return false;
		}

		OperaOptionsSubKey.Close();

		return true;
	}
	//------------------------------------------------------
	//
	// SetGlobalVariables
	//
	// These are retrieved from the WindowsRegistry.
	// Paths are also built.
	//	
	//------------------------------------------------------
	private bool SetGlobalVariables()
	{
		//----------------------------
		// get install path
		//----------------------------
		if (SetInstallPathName() != true)
		{
			// no error log at this point because log files read from this path
			return false;
		}

		//----------------------------
		// check for logfiles
		//----------------------------
		if (GetOptionValue("Create Log Files") == 1) 
		{
			// CreateLogFiles must be set before the first WriteLogEntry below; an option value
			// other than 1 leaves logging as it was.
			CreateLogFiles = true;
		}

		//----------------------------
		// start log file entry
		//----------------------------
		WriteLogEntry("\n==============================");
		WriteLogEntry("  " + Version + " starting");
		WriteLogEntry("==============================");
		WriteLogEntry("\n*** SetGlobalVariables starting ***");

		//----------------------------
		// set os level
		//----------------------------
		SetOSLevel();

		//----------------------------
		// open shell32 registry key
		//----------------------------
		RegistryKey Shell32RegistryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Shell Folders");

		// Shell folder paths come from the current user's Explorer key; without it no path field
		// is set and loading stops.
		if (Shell32RegistryKey == null)
		{
			WriteLogEntry("Cannot open shell folders registry key");
			WriteLogEntry("*** SetGlobalVariables finished with errors ***");
			return false;
		}

		//----------------------------
		// read the windows registry options
		//----------------------------
		try
		{
			// Two folders get a fixed subfolder appended. For example, a Cache value of C:\T gives
			// C:\T\Content.IE5, and a History value of C:\H gives C:\H\History.IE5.
			TIFCachePathName = (string)Shell32RegistryKey.GetValue("Cache");
			TIFCachePathName += "\\Content.IE5";

			CookiesPathName = (string)Shell32RegistryKey.GetValue("Cookies");

			AppDataPathName = (string)Shell32RegistryKey.GetValue("AppData");

			RecentPathName = (string)Shell32RegistryKey.GetValue("Recent");

			HistoryPathName = (string)Shell32RegistryKey.GetValue("History");
			HistoryPathName += "\\History.IE5";

			StartupPathName = (string)Shell32RegistryKey.GetValue("Startup");

			FavoritesPathName = (string)Shell32RegistryKey.GetValue("Favorites");

			LocalAppDataPathName = (string)Shell32RegistryKey.GetValue("Local AppData");
		}
		catch
		{
			Shell32RegistryKey.Close();
			WriteLogEntry("Failed reading shell folders");
			WriteLogEntry("*** SetGlobalVariables finished with errors ***");
			return false;
		}

		Shell32RegistryKey.Close();

		// Failure to read the data directory is not fatal: DisableOperaOptions is called and setup
		// continues.
		if (SetOperaPathName() != true)
		{
			DisableOperaOptions();
		}

		//----------------------------
		// disable Opera options if no data directory is set
		//----------------------------
		if (OperaPathName == string.Empty || OperaPathName == null)
		{
			DisableOperaOptions();
		}

		//----------------------------
		// set global paths
		//----------------------------
		TempPathName = Environment.GetEnvironmentVariable("TEMP");
		// Paths are joined from environment variables and fixed subfolders; for SYSTEMROOT
		// C:\WINDOWS, WindowsTempPathName becomes C:\WINDOWS\Temp.
		WindowsTempPathName = Environment.GetEnvironmentVariable("SYSTEMROOT") + "\\Temp";
		RootTempPathName = Environment.GetEnvironmentVariable("SYSTEMDRIVE") + "\\Temp";
		AllUsersStartupPathName = Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + "\\Start Menu\\Programs\\Startup";
		// DisabledStartupsPathName sits under the install path read earlier from the machine-wide
		// key.
		DisabledStartupsPathName = InstallPathName + "\\Disabled Startups";
		ProgramFilesPathName = Environment.GetEnvironmentVariable("PROGRAMFILES");
		UserProfilePathName = Environment.GetEnvironmentVariable("USERPROFILE");


		//----------------------------
		// end log file entry
		//----------------------------
		WriteLogEntry("TIFCachePathName     = " + TIFCachePathName);
		WriteLogEntry("CookiesPathName      = " + CookiesPathName);
		WriteLogEntry("HistoryPathName      = " + HistoryPathName);
		WriteLogEntry("FavoritesPathName    = " + FavoritesPathName);
		WriteLogEntry("RecentPathName       = " + RecentPathName);
		WriteLogEntry("StartupPathName      = " + StartupPathName);
		WriteLogEntry("TempPathName         = " + TempPathName);
		WriteLogEntry("WindowsTempPathName  = " + WindowsTempPathName);
		WriteLogEntry("RootTempPathName     = " + RootTempPathName);
		WriteLogEntry("ProgramFilesPathName = " + ProgramFilesPathName);
		WriteLogEntry("UserProfilePathName  = " + UserProfilePathName);
		WriteLogEntry("AppDataPathName      = " + AppDataPathName);
		WriteLogEntry("LocalAppDataPathName = " + LocalAppDataPathName);
		WriteLogEntry("*** SetGlobalVariables finished successfully ***");

		return true;
	}

	//----------------------
	//
	// OS level
	//
	//----------------------
	private void SetOSLevel()
	{
		// Sets at most one OS flag from the version and platform. For example, 5.1 sets WindowsXP,
		// 4.10 on Win32Windows sets Windows98, 4.0 on Win32NT sets WindowsNT4, and a version
		// outside these cases, such as 6.x, sets none.
		System.Version osVersion = Environment.OSVersion.Version;
		int majorVersion = osVersion.Major;
		int minorVersion = osVersion.Minor;

		if (majorVersion == 5)
		{
		    // Windows XP
		    if (minorVersion == 1)
		    {
				WriteLogEntry("*** OS = Windows XP ***");
				WindowsXP = true;
				return;
		    }
		    // Windows 2000
		    else if (minorVersion == 0)
		    {
				WriteLogEntry("*** OS = Windows 2000 ***");
				Windows2000 = true;
				return;
		    }
		}
		else if (majorVersion == 4)
		{
		    // windows 95,98,nt4
		    if (Environment.OSVersion.Platform == PlatformID.Win32Windows)
		    {
				// Windows 95
				if ((minorVersion >= 0) && (minorVersion < 10))
				{
					WriteLogEntry("*** OS = Windows 95 ***");
					Windows95 = true;
					return;
				}

				// Windows 98
				else if (minorVersion == 10)
				{
					WriteLogEntry("*** OS = Windows 98 ***");
					Windows98 = true;
					return;
				}

				// Windows ME
				else if (minorVersion == 90)
				{
					WriteLogEntry("*** OS = Windows ME ***");
					WindowsME = true;
					return;
				}
			} // end if (Environment.OSVersion.Platform == PlatformID.Win32Windows)
			 // windows nt4
			else if (Environment.OSVersion.Platform == PlatformID.Win32NT) // Windows NT 4
			{
				if (minorVersion == 0)
				{
					// This branch logs without returning, but no later branch follows, so the
					// effect matches the others.
					WriteLogEntry("*** OS = NT4 ***");
					WindowsNT4 = true;
				}
			} // end if (Environment.OSVersion.Platform == PlatformID.Win32NT) 
		} // end if (majorVersion == 4)
	}


	//------------------------------------------------------
	//
	// SetBrowserProfiles()
	//
	// create or remove browser profiles
	//
	//------------------------------------------------------
	private void SetBrowserProfiles()
	{
		// Brings the per-profile subkeys under the program's registry keys in line with the
		// profile folders in FirefoxPathName and then MozillaPathName. Subkeys with no matching
		// folder are deleted. Folders with no subkey get one with Options, Saved Cookies and Saved
		// Logins subkeys, plus a Path value under Options.
		String[] localProfiles;
		//
		// delete removed profiles from Firefox registry key
		//
		bool Found = false;
		localProfiles  = GetDirectories(FirefoxPathName, "Name");
		string[] registryFirefoxProfiles;
		registryFirefoxProfiles = ReadSubKeyNames("Software\\PrisaFen\\CleanCache 3.0\\Firefox\\");

		foreach (string registryProfile in registryFirefoxProfiles)
		{		
			// A null entry or a null folder list ends the deletion pass at once. The match is an
			// exact, case-sensitive string compare, so a folder renamed only in case counts as
			// removed.
			if (registryProfile == null || localProfiles == null)
			{
				break;
			}

			Found = false;
			for (int index = 0; index < localProfiles.Length; index++)
			{
				if (registryProfile == localProfiles[index])
				{
					Found = true;
					break;
				}
			}

			if (Found == false)
			{
				DeleteRegistrySubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox\\", registryProfile, true);
			}
		}

		//
		// create new firefox profiles
		//
		Found =  false;
		if (localProfiles != null)
		{
			foreach (string profile in localProfiles)
			{
				// Opening with write access returns null when the profile subkey is absent, which
				// selects the create branch.
				RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox\\" + profile, true);
				if (key == null)
				{
					key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox", true);
					key.CreateSubKey(profile);

					RegistryKey profileKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox\\" + profile, true);
					profileKey.CreateSubKey("Options");
					profileKey.CreateSubKey("Saved Cookies");
					profileKey.CreateSubKey("Saved Logins");
					profileKey.Close();

					// Example: FirefoxPathName C:\P and profile abc store Path = C:\P\abc.
					string profilePath = FirefoxPathName + "\\" + profile;
					RegistryKey optionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox\\" + profile + "\\Options", true);
					optionsKey.SetValue("Path", profilePath);
					optionsKey.Flush();
					optionsKey.Close();
				}
				// On the create branch, key now refers to the parent Firefox key, and
				// that is what gets closed.
				key.Close();
			}
		}


		//
		// delete removed profiles from Mozilla registry key
		//
		localProfiles = GetDirectories(MozillaPathName, "Name");
		string[] mozillaProfiles = ReadSubKeyNames("Software\\PrisaFen\\CleanCache 3.0\\Mozilla\\");

		foreach (string registryProfile in mozillaProfiles)
		{
			if (registryProfile == null) break;

			Found = false;
			try
			{
				// If GetDirectories returned null, reading Length throws and the catch ends the
				// whole deletion pass, so no registry profile is removed; a null element only ends
				// the search for the current entry.
				for (int index = 0; index < localProfiles.Length; index++)
				{
					if (localProfiles[index] == null)
					{
						break;
					}

					if (registryProfile == localProfiles[index])
					{
						Found = true;
						break;
					}
				}
			}
			catch
			{
				break;
			}

			if (Found == false)
			{
				DeleteRegistrySubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla\\", registryProfile, true);
			}
		}


		//
		// create new mozilla profiles
		//
		if (localProfiles != null)
		{
		    foreach (string profile in localProfiles)
		    {
				RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla\\" + profile, true);
				if (key == null)
				{
					key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla", true);
					key.CreateSubKey(profile);

					RegistryKey profileKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla\\" + profile, true);
					profileKey.CreateSubKey("Options");
					profileKey.CreateSubKey("Saved Cookies");
					profileKey.CreateSubKey("Saved Logins");
					profileKey.Flush();
					profileKey.Close();

					// Example: MozillaPathName C:\M, profile abc and first subfolder def give Path
					// = C:\M\abc\def; with no subfolder it stays C:\M\abc.
					string profilePath = MozillaPathName + "\\" + profile;
					string[] subProfileNames = GetDirectories(profilePath, "Name");
					// A Mozilla profile folder holds one more level of folders; the first entry
					// returned is used as the real profile path, else the folder itself.
					if (subProfileNames != null && subProfileNames.Length > 0)
						profilePath += "\\" + subProfileNames[0];
					RegistryKey optionsKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla\\" + profile + "\\Options", true);				
					optionsKey.SetValue("Path", profilePath);
					optionsKey.Flush();
					optionsKey.Close();
				}

				key.Close();
		    }
		}

		// clean up
		localProfiles = null;
	}

	/// <summary>
	/// Appends one row to listView1: its first column reads Finished, Error, Reboot or Clean for
	/// Type success, error, pending or startfinish, and its second column is Description. Any other
	/// Type adds nothing. The new row is selected and scrolled into view, and ListViewCount
	/// advances only when a row was added.
	/// </summary>
	private void SetStatus(string Description, string Type)
	{
		// on exit sometime all items get erased from list before trying to clean events
		// this bypasses the index out of range exception - bad hack
		try
		{
		    if (Type == "success")
		    {
				// statusItems is indexed by ListViewCount, so each new status line takes the next slot;
				// overflowing the array is caught below and the line is lost.
				statusItems[ListViewCount] = new ListViewItem("Finished", 2);
				statusItems[ListViewCount].SubItems.Add(Description);
				listView1.Items.AddRange(new ListViewItem[] {statusItems[ListViewCount]});
				listView1.Items[listView1.Items.Count - 1].Selected = true;
				listView1.Items[listView1.Items.Count - 1].EnsureVisible();
				listView1.Update();
				ListViewCount++;
		    }
		    else if (Type == "error")
		    {
				// The second ListViewItem argument is the image index for the row's icon; each
				// Type uses its own index.
				statusItems[ListViewCount] = new ListViewItem("Error", 1);
				statusItems[ListViewCount].SubItems.Add(Description);
				listView1.Items.AddRange(new ListViewItem[] {statusItems[ListViewCount]});
				listView1.Items[listView1.Items.Count - 1].Selected = true;
				listView1.Items[listView1.Items.Count - 1].EnsureVisible();
				listView1.Update();
				ListViewCount++;
		    }
		    else if (Type == "pending")
		    {
				statusItems[ListViewCount] = new ListViewItem("Reboot", 0);
				statusItems[ListViewCount].SubItems.Add(Description);
				listView1.Items.AddRange(new ListViewItem[] {statusItems[ListViewCount]});
				listView1.Items[listView1.Items.Count - 1].Selected = true;
				listView1.Items[listView1.Items.Count - 1].EnsureVisible();
				listView1.Update();
				ListViewCount++;
		    }
		    else if (Type == "startfinish")
		    {
				statusItems[ListViewCount] = new ListViewItem("Clean", 3);
				statusItems[ListViewCount].SubItems.Add(Description);
				listView1.Items.AddRange(new ListViewItem[] {statusItems[ListViewCount]});
				listView1.Items[listView1.Items.Count - 1].Selected = true;
				listView1.Items[listView1.Items.Count - 1].EnsureVisible();
				listView1.Update();
				ListViewCount++;
		    }
		}
		catch { }
	}

	//------------------------------------------------------
	//
	//
	//	write Background and Button colors.
	//
	//
	//------------------------------------------------------
	private void SetDialogColor()
	{
		// Applies the Background color to every tab page and the Button color to their buttons,
		// then saves both so the same colors can be read back.
		WelcomePage.BackColor = Background;
		InternetExplorerPage.BackColor = Background;
		select_internet_button.BackColor = Button;
		deselect_internet_button.BackColor = Button;
		clean_button.BackColor = Button;
		ie_manage_cookies_button.BackColor = Button;
		ie_manage_typed_urls_button.BackColor = Button;

		MozillaPage.BackColor = Background;
        mozilla_cookies_button.BackColor = Button;
        mozilla_logins_button.BackColor = Button;
        clean_mozilla_checked_items_button.BackColor = Button;
        mozilla_set_profile_button.BackColor = Button;
        mozilla_default_profile_button.BackColor = Button;

		FirefoxPage.BackColor = Background;
        firefox_cookies_button.BackColor = Button;
        firefox_logins_button.BackColor = Button;
        clean_firefox_checked_items_button.BackColor = Button;
        firefox_set_profile_button.BackColor = Button;
		firefox_default_profile_button.BackColor = Button;

        OperaPage.BackColor = Background;
        set_opera_data_directory_button.BackColor = Button;
        clean_opera_checked_items_button.BackColor = Button;
		manual_opera_data_directory_button.BackColor = Button;

		WindowsPage.BackColor = Background;
		select_windows_button.BackColor = Button;
		deselect_windows_button.BackColor = Button;
		windows_clean_button.BackColor = Button;

		AdditivesPage.BackColor = Background;
		new_button.BackColor = Button;
		edit_button.BackColor = Button;
		delete_button.BackColor = Button;
		additives_clean_button.BackColor = Button;
		OptionsPage.BackColor = Background;
		color_button.BackColor = Button;
		userassist_tabpage.BackColor = Background;
		delete_userassist_button.BackColor = Button;

		startup_tabpage.BackColor = Background;
		delete_startup_button.BackColor = Button;

		addremove_tabpage.BackColor = Background;
		uninstall_button.BackColor = Button;
		delete_addremove_button.BackColor = Button;

		wipe_tabpage.BackColor = Background;
		wipe_button.BackColor = Button;
		clear_filenames_button.BackColor = Button;
		browse_button.BackColor = Button;

		software_tabpage.BackColor = Background;
		delete_software_button.BackColor = Button;
        view_software_button.BackColor = Button;

		// ToArgb packs alpha, red, green and blue into one int, the whole-number form
		// SetOptionValue also takes for the wipe count and delay.
		SetOptionValue("Background Color", Background.ToArgb());
		SetOptionValue("Button Color", Button.ToArgb());
	}
} // end of class
} // end of CleanCache namespace
