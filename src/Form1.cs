/*
 * Declares the main form of a Windows Forms cache and history cleaner: its control fields, Win32
 * interop entry points, path and option state, and the code that builds the form and tears it
 * down. The constructor runs InitializeComponent, gives three list views one shared column sorter,
 * builds a tray context menu whose items call the form's click handlers, shows a tray icon with
 * that menu, and sets up the status list's columns. Dispose releases the tray icon and the
 * designer's component container. The interop declarations and flag constants are the low-level
 * write, flush and seek calls that the form's file handling can use, next to shell, registry-file
 * and hotkey calls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Security;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Heyes.GetOpt;

namespace CleanCache
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Win32 CreateFile flag that makes writes go through the system cache straight to the disk
		/// instead of being held back for a later flush.
		/// </summary>
		private const uint FILE_FLAG_WRITE_THROUGH = 0x80000000;
		/// <summary>
		/// Access right passed as DesiredAccess to CreateFile; it asks only for write access, so a
		/// handle opened with it alone cannot be read from.
		/// </summary>
		private const uint GENERIC_WRITE = 0x40000000;
		/// <summary>
		/// Share-mode bits for CreateFile; they are single bits and are meant to be ORed together
		/// so other openers can still read, write or delete the same file.
		/// </summary>
		private const uint FILE_SHARE_READ = 0x00000001;
		private const uint FILE_SHARE_WRITE = 0x00000002;
		private const uint FILE_SHARE_DELETE = 0x00000004;
		/// <summary>
		/// CreationDisposition value for CreateFile: open the file only if it already exists, and
		/// fail instead of creating a new one.
		/// </summary>
		private const uint OPEN_EXISTING = 3;
		/// <summary>
		/// Move methods for SetFilePointer: FILE_BEGIN measures the distance from the start of the
		/// file and FILE_END from its end, so 0 with FILE_BEGIN rewinds to offset 0.
		/// </summary>
		private const uint FILE_BEGIN = 0;
		private const uint FILE_END = 2;

		/// <summary>
		/// Tray icon built in the constructor, not by the designer, so it is outside the components
		/// container and Dispose releases it by hand.
		/// </summary>
		private System.Windows.Forms.NotifyIcon m_notifyicon;
		/// <summary>
		/// Tray context menu; the constructor replaces any earlier value and gives it 24 items,
		/// separators included.
		/// </summary>
		private System.Windows.Forms.ContextMenu m_menu;
		/// <summary>
		/// Designer-created controls start here; InitializeComponent assigns them, so none of them
		/// can be used before the constructor has called it.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage WelcomePage;
		private System.Windows.Forms.TabPage InternetExplorerPage;
		private System.Windows.Forms.TabPage WindowsPage;
		private System.Windows.Forms.TabPage AdditivesPage;
		private System.Windows.Forms.TabPage OptionsPage;
		private System.Windows.Forms.TabPage ToolsPage;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox clean_cookies_index_checkbox;
		private System.Windows.Forms.CheckBox clean_history_index_checkbox;
		private System.Windows.Forms.CheckBox clean_tif_index_checkbox;
		private System.Windows.Forms.CheckBox clean_autocomplete_checkbox;
		private System.Windows.Forms.CheckBox clean_typed_urls_checkbox;
		private System.Windows.Forms.CheckBox clean_cookies_checkbox;
		private System.Windows.Forms.CheckBox clean_history_checkbox;
		private System.Windows.Forms.CheckBox clean_tif_checkbox;
		private System.Windows.Forms.Button clean_button;
		private System.Windows.Forms.CheckBox empty_recycle_checkbox;
		private System.Windows.Forms.CheckBox clean_temp_checkbox;
		private System.Windows.Forms.CheckBox clean_search_checkbox;
		private System.Windows.Forms.CheckBox clean_run_checkbox;
		private System.Windows.Forms.CheckBox clean_recent_checkbox;
		private System.Windows.Forms.Button windows_clean_button;
		private System.Windows.Forms.CheckBox clean_MRU_checkbox;
		private System.Windows.Forms.Button exit_button;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckedListBox additives_checkedlistbox;
		private System.Windows.Forms.Button new_button;
		private System.Windows.Forms.Button delete_button;
		private System.Windows.Forms.Button edit_button;
		private System.Windows.Forms.Button hide_button;
		private System.Windows.Forms.Button additives_clean_button;
		private System.Windows.Forms.Button select_internet_button;
		private System.Windows.Forms.Button deselect_internet_button;
		private System.Windows.Forms.Button select_windows_button;
		private System.Windows.Forms.Button deselect_windows_button;
		private System.Windows.Forms.RadioButton ie_autocomplete_radiobutton;
		private System.Windows.Forms.RadioButton cleancache_autocomplete_radiobutton;
		private System.Windows.Forms.TabPage about_page;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.CheckBox run_additives_checkbox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox clean_media_player_checkbox;
		private System.Windows.Forms.CheckBox clean_word_pad_checkbox;
		private System.Windows.Forms.CheckBox clear_clipboard_checkbox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox progress_textbox;
		/// <summary>
		/// Status list set up in the constructor with a Status column and a Cleaning Task column.
		/// </summary>
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button clean_all_selected_button;
		private System.Windows.Forms.CheckBox clean_windows_temp_checkbox;
		private System.Windows.Forms.CheckBox clean_root_temp_checkbox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton no_clean_radiobutton;
		private System.Windows.Forms.RadioButton clean_at_startup_then_exit_radiobutton;
		private System.Windows.Forms.RadioButton clean_at_startup_radiobutton;
		private System.Windows.Forms.CheckBox clean_at_shutdown_checkbox;
		private System.Windows.Forms.CheckBox run_at_windows_start_checkbox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox show_splash_checkbox;
		private System.Windows.Forms.CheckBox minimize_to_tray_at_startup_checkbox;
		private System.Windows.Forms.CheckBox hide_to_tray_checkbox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton grey_scheme_radiobutton;
		private System.Windows.Forms.RadioButton green_scheme_radiobutton;
		private System.Windows.Forms.RadioButton blue_scheme_radiobutton;
		private System.Windows.Forms.RadioButton cleancache_scheme_radiobutton;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox match_favorites_checkbox;
		private System.Windows.Forms.CheckBox ms_word_checkbox;
		private System.Windows.Forms.CheckBox ms_excel_checkbox;
		private System.Windows.Forms.CheckBox ms_access_checkbox;
		private System.Windows.Forms.CheckBox ms_powerpoint_checkbox;
		private System.Windows.Forms.CheckBox ms_project_checkbox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox ie_close_checkbox;
		private System.Windows.Forms.CheckBox ie_shutdown_checkbox;
		private System.Windows.Forms.CheckBox ie_start_checkbox;
		private System.Windows.Forms.CheckBox oe_start_checkbox;
		private System.Windows.Forms.CheckBox oe_shutdown_checkbox;
		private System.Windows.Forms.CheckBox oe_close_checkbox;
		private System.Windows.Forms.CheckBox windows_start_checkbox;
		private System.Windows.Forms.CheckBox windows_shutdown_checkbox;
		private System.Windows.Forms.CheckBox windows_close_checkbox;
		private System.Windows.Forms.CheckBox windows_app_start_checkbox;
		private System.Windows.Forms.CheckBox windows_app_shutdown_checkbox;
		private System.Windows.Forms.CheckBox windows_app_close_checkbox;
		private System.Windows.Forms.CheckBox clean_oe_sent_checkbox;
		private System.Windows.Forms.CheckBox clean_oe_outbox_checkbox;
		private System.Windows.Forms.CheckBox clean_oe_deleted_checkbox;
		private System.Windows.Forms.CheckBox match_managed_checkbox;
		private System.Windows.Forms.CheckBox create_logs_checkbox;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox secure_wiping_checkbox;
		private System.Windows.Forms.RadioButton specific_number_radiobutton;
		private System.Windows.Forms.RadioButton dod_radiobutton;
		private System.Windows.Forms.RadioButton gutmann_radiobutton;
		private System.Windows.Forms.CheckBox do_not_delete_files_checkbox;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button view_logs_button;
		private System.Windows.Forms.NumericUpDown number_of_wipes_numericupdown;
		private System.Windows.Forms.TextBox filenames_textbox;
		private System.Windows.Forms.ProgressBar wiping_progressbar;
		private System.Windows.Forms.TextBox directories_textbox;
		private System.Windows.Forms.Label wiping_label;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.CheckBox stealth_mode_checkbox;
		private System.Windows.Forms.ComboBox stealth_letter_combobox;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox alternate_browser_combobox;
		private System.Windows.Forms.CheckBox ms_outlook_checkbox;
		private System.Windows.Forms.CheckBox clean_prefetch_checkbox;
		private System.Windows.Forms.Button help_button;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.Label file_wipe_label;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.CheckBox clean_userassist_checkbox;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage userassist_tabpage;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ListBox activex_userassist_listbox;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ListBox ie_userassist_listbox;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Button delete_userassist_button;
		private System.Windows.Forms.TabPage startup_tabpage;
		private System.Windows.Forms.ListView startup_listview;
		private System.Windows.Forms.ColumnHeader program_name_columnheader;
		private System.Windows.Forms.ColumnHeader path_columnheader;
		private System.Windows.Forms.ColumnHeader registry_key_columnheader;
		private System.Windows.Forms.ColumnHeader check_columnheader;
		private System.Windows.Forms.ColumnHeader user_columnheader;
		private System.Windows.Forms.Button delete_startup_button;
		/// <summary>
		/// Start and exit timers, two for each of the ie, mozilla, firefox and opera groups, plus
		/// clean_timer; all are component fields, so their Tick handlers run on the UI thread.
		/// </summary>
		private System.Windows.Forms.Timer ie_start_timer;
		private System.Windows.Forms.Timer ie_exit_timer;
		private System.Windows.Forms.Timer mozilla_start_timer;
		private System.Windows.Forms.Timer mozilla_exit_timer;
		private System.Windows.Forms.Timer firefox_start_timer;
		private System.Windows.Forms.Timer firefox_exit_timer;
		private System.Windows.Forms.TabPage MozillaPage;
		private System.Windows.Forms.TabPage FirefoxPage;
		private System.Windows.Forms.Label mozilla_delay_label;
		private System.Windows.Forms.NumericUpDown mozilla_delay_numericupdown;
		private System.Windows.Forms.Button mozilla_set_profile_button;
		private System.Windows.Forms.CheckBox clean_mozilla_typed_urls_checkbox;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Button clean_mozilla_checked_items_button;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.CheckBox mozilla_windows_shutdown_checkbox;
		private System.Windows.Forms.CheckBox mozilla_close_checkbox;
		private System.Windows.Forms.CheckBox mozilla_windows_start_checkbox;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button mozilla_logins_button;
		private System.Windows.Forms.Button mozilla_cookies_button;
		private System.Windows.Forms.ListBox mozilla_profiles_listbox;
		private System.Windows.Forms.CheckBox clean_mozilla_password_checkbox;
		private System.Windows.Forms.CheckBox clean_mozilla_autocomplete_checkbox;
		private System.Windows.Forms.CheckBox clean_mozilla_cookies_checkbox;
		private System.Windows.Forms.CheckBox clean_mozilla_history_checkbox;
		private System.Windows.Forms.CheckBox clean_mozilla_cache_checkbox;
		private System.Windows.Forms.Label firefox_delay_label;
		private System.Windows.Forms.NumericUpDown firefox_delay_numericupdown;
		private System.Windows.Forms.RadioButton version_1_radiobutton;
		private System.Windows.Forms.Button firefox_set_profile_button;
		private System.Windows.Forms.RadioButton version_8plus_radiobutton;
		private System.Windows.Forms.RadioButton version_9_radiobutton;
		private System.Windows.Forms.RadioButton version_8_radiobutton;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.CheckBox clean_firefox_typed_urls_checkbox;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button clean_firefox_checked_items_button;
		private System.Windows.Forms.CheckBox firefox_windows_shutdown_checkbox;
		private System.Windows.Forms.CheckBox firefox_close_checkbox;
		private System.Windows.Forms.CheckBox firefox_windows_start_checkbox;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Button firefox_logins_button;
		private System.Windows.Forms.Button firefox_cookies_button;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ListBox firefox_profiles_listbox;
		private System.Windows.Forms.CheckBox clean_firefox_password_checkbox;
		private System.Windows.Forms.CheckBox clean_firefox_autocomplete_checkbox;
		private System.Windows.Forms.CheckBox clean_firefox_cookies_checkbox;
		private System.Windows.Forms.CheckBox clean_firefox_history_checkbox;
		private System.Windows.Forms.CheckBox clean_firefox_cache_checkbox;
		private System.Windows.Forms.Button ie_manage_cookies_button;
		private System.Windows.Forms.Button ie_manage_typed_urls_button;
		private System.Windows.Forms.Label delay_label;
		private System.Windows.Forms.NumericUpDown delay_numericupdown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage addremove_tabpage;
		private System.Windows.Forms.ListView addremove_listview;
		private System.Windows.Forms.ColumnHeader checked_columnheader;
		private System.Windows.Forms.ColumnHeader program_columnheader;
		private System.Windows.Forms.Button delete_addremove_button;
		private System.Windows.Forms.ColumnHeader subkey_columnheader;
		private System.Windows.Forms.TabPage wipe_tabpage;
		private System.Windows.Forms.ListView wipe_filenames_listview;
		private System.Windows.Forms.TextBox status_textbox;
		private System.Windows.Forms.NumericUpDown number_of_wiping_runs_numericupdown;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button wipe_button;
		private System.Windows.Forms.RadioButton gutmann_wipe_radiobutton;
		private System.Windows.Forms.RadioButton dod_wipe_radiobutton;
		private System.Windows.Forms.RadioButton single_wipe_radiobutton;
		private System.Windows.Forms.Button browse_button;
		private System.Windows.Forms.ColumnHeader filename_columnheader;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button clear_filenames_button;
		private System.Windows.Forms.ColumnHeader blank_columnheader;
		private System.Windows.Forms.TabPage software_tabpage;
		private System.Windows.Forms.ColumnHeader company_columnheader;
		private System.Windows.Forms.ColumnHeader software_columnheader;
		private System.Windows.Forms.RadioButton local_machine_radiobutton;
		private System.Windows.Forms.RadioButton current_user_radiobutton;
		private System.Windows.Forms.ListView software_listview;
		private System.Windows.Forms.ColumnHeader checked_columheader;
		private System.Windows.Forms.Button delete_software_button;
		private System.Windows.Forms.Button color_button;
		private System.Windows.Forms.TabPage OperaPage;
		private System.Windows.Forms.NumericUpDown opera_delay_numericupdown;
		private System.Windows.Forms.Label opera_delay_label;
		private System.Windows.Forms.Button set_opera_data_directory_button;
		private System.Windows.Forms.CheckBox clean_opera_sites_checkbox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox opera_windows_shutdown_checkbox;
		private System.Windows.Forms.CheckBox opera_close_checkbox;
		private System.Windows.Forms.CheckBox opera_windows_start_checkbox;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.CheckBox clean_opera_sessions_checkbox;
		private System.Windows.Forms.CheckBox clean_opera_download_history_checkbox;
		private System.Windows.Forms.CheckBox clean_opera_typed_urls_checkbox;
		private System.Windows.Forms.CheckBox clean_opera_cookies_checkbox;
		private System.Windows.Forms.CheckBox clean_opera_history_checkbox;
		private System.Windows.Forms.CheckBox clean_opera_cache_checkbox;
		private System.Windows.Forms.Timer opera_start_timer;
		private System.Windows.Forms.Timer opera_exit_timer;
		private System.Windows.Forms.Button clean_opera_checked_items_button;
		private System.Windows.Forms.CheckBox reboot_checkbox;
		private System.Windows.Forms.CheckBox shutdown_checkbox;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.LinkLabel linkLabel3;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label opera_data_directory_label;
		private System.Windows.Forms.Button mozilla_default_profile_button;
		private System.Windows.Forms.Button firefox_default_profile_button;
		private System.Windows.Forms.Button uninstall_button;
		private System.Windows.Forms.CheckBox remove_all_userassist_checkbox;
		private System.Windows.Forms.CheckBox clean_firefox_download_checkbox;
		private System.Windows.Forms.CheckBox clean_mozilla_download_checkbox;
		private System.Windows.Forms.NumericUpDown clean_time_numericupdown;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox clean_time_checkbox;
		private System.Windows.Forms.Timer clean_timer;
		private System.Windows.Forms.CheckBox clean_opera_images_checkbox;
		private System.Windows.Forms.Button manual_opera_data_directory_button;
		private System.Windows.Forms.CheckBox randomize_filenames_checkbox;
		private System.Windows.Forms.CheckBox warn_checkbox;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem view_in_regedit_menuitem;
		private System.Windows.Forms.Button view_software_button;
		private System.Windows.Forms.CheckBox wipe_randomize_filenames_checkbox;
		/// <summary>
		/// Designer container for components that need disposal; it may be null when no such
		/// component was added, so Dispose checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Array of file names, null until assigned.
		/// </summary>
		private string[] PendingDeletions;
		/// <summary>
		/// Option flags kept as plain bools next to their check boxes; as fields they start false
		/// until code sets them.
		/// </summary>
		private bool HideToTray;
		private bool RunAdditives;
		private bool RunAtStartup;
		private bool MinimizeToTrayAtStartup;
		private bool IEAutoCompleteDeletion;
		private bool CleanAtStartup;
		private bool CleanAtShutdown;
		private bool CleanAtIEShutdown;
		private bool CleanAtMozillaShutdown;
		private bool CleanAtFirefoxShutdown;
		private bool CleanAtOperaShutdown;

		/// <summary>
		/// P/Invoke for RegisterHotKey; SetLastError = true lets Marshal.GetLastWin32Error read the
		/// failure reason, such as a key combination already taken by another window.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
		public static extern bool User32_RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

		/// <summary>
		/// Releases a hotkey by the same window handle and id that were passed when it was
		/// registered.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "UnregisterHotKey", SetLastError = true)]
		public static extern bool User32_UnregisterHotKey(IntPtr hWnd, int id);

		/// <summary>
		/// Shell call to empty the Recycle Bin; a null root path covers every drive, dwFlags
		/// controls confirmation, progress UI and sound, and the int return is an HRESULT where 0
		/// means success.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern int SHEmptyRecycleBin(IntPtr hwnd, [MarshalAs(UnmanagedType.LPTStr)] string pszRootPath, uint dwFlags);

		/// <summary>
		/// MoveFileEx moves or renames a file; dwFlags selects options such as replacing an
		/// existing target or delaying the operation until the next restart.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern bool MoveFileEx(string ExistingFileName, string NewFileName, uint dwFlags);

		/// <summary>
		/// Fills a caller-supplied array of at least 256 bytes, one per virtual-key code, where the
		/// high bit set means the key is down.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool GetKeyboardState(byte[] pbKeyState);

		/// <summary>
		/// Reads one key from an INI-style file into sbout; when the section or key is missing the
		/// default is copied, nsize must not exceed the StringBuilder's capacity, and the return
		/// value is the number of characters copied.
		/// </summary>
		[DllImport("kernel32.dll")]
		private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpdefault, StringBuilder sbout, int nsize, string lpFileName);

		/// <summary>
		/// Opens a file handle, returned here as an int; failure gives INVALID_HANDLE_VALUE, which
		/// is -1 as an int, and the reason can be read after the call because SetLastError is true.
		/// </summary>
		[DllImport("kernel32", SetLastError = true)]
		private static extern int CreateFile(string FileName, uint DesiredAccess, uint ShareMode, uint SecurityAttributes, uint CreationDisposition, uint FlagsAndAttributes, int hTemplateFile);

		/// <summary>
		/// Writes nBytesToWrite bytes from a raw pointer and stores the count actually written in
		/// nBytesWritten; the pointer parameters make this an unsafe declaration, so the project
		/// must allow unsafe code.
		/// </summary>
		[DllImport("kernel32", SetLastError = true)]
		private static extern unsafe bool WriteFile(int hFile, void* lpBuffer, int nBytesToWrite, int* nBytesWritten, int overlapped);

		/// <summary>
		/// Closes a handle from CreateFile; every successful open needs one matching close or the
		/// file stays locked under the share mode it was opened with.
		/// </summary>
		[DllImport("kernel32", SetLastError = true)]
		private static extern bool CloseHandle(int hObject);

		[DllImport("kernel32", SetLastError = true)]
		private static extern int GetLastError();

		/// <summary>
		/// Pushes any buffered data for the handle out to the device; it returns nonzero on
		/// success, and in this declaration the result is an int, not a bool.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern int FlushFileBuffers(int hFile);

		/// <summary>
		/// Moves the file pointer by a signed 32-bit distance relative to dwMoveMethod and returns
		/// the new low-order position; with distance 0 and FILE_BEGIN the next write lands at
		/// offset 0.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern int SetFilePointer(int hFile, int lDistanceToMove, int lpDistanceToMoveHigh, int dwMoveMethod);

		/// <summary>
		/// Folder paths, all starting as empty strings so string operations on them do not hit null
		/// before they are assigned.
		/// </summary>
		string TIFCachePathName = "";
		string MozillaPathName = "";
		string FirefoxPathName = "";
		string OperaPathName = "";
		string CookiesPathName = "";
		string RecentPathName = "";
		string HistoryPathName = "";
		string FavoritesPathName = "";
		string StartupPathName = "";
		string AllUsersStartupPathName = "";
		string TempPathName = "";
		string WindowsTempPathName = "";
		string RootTempPathName = "";
		string AppDataPathName = "";
		string LocalAppDataPathName = "";
		string InstallPathName = "";
		string DisabledStartupsPathName = "";
		string ProgramFilesPathName = "";
		string UserProfilePathName = "";
		string AlternateBrowser = "";

		/// <summary>
		/// Version text; the constructor uses it as the tray icon's tooltip.
		/// </summary>
		string Version = "CleanCache 3.4";

		/// <summary>
		/// Registry subkey paths, relative to whichever hive they are opened under; the doubled
		/// backslashes are C# escapes for single separators.
		/// </summary>
		string SavedCookiesRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\Saved Cookies";
		string SavedURLsRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\Saved URLs";
		string OptionsRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\Options";

		/// <summary>
		/// Fixed-size buffers of 5000 slots each; a 5001st entry would throw
		/// IndexOutOfRangeException, so any filling loop has to stay within Length.
		/// </summary>
		string[] FavoritesFiles = new string[5000];
		string[] RecursiveDirectories = new string[5000];
		bool FirstRun;
		bool SaveAdditive = false;
		bool AutoComplete;
		bool Minimized = false;
		bool MatchCookiesToFavorites;
		bool MatchCookiesToManagedSites;
		bool CreateLogFiles = false;
		bool DoNotDeleteFiles = false;
		bool StealthMode = false;
		bool hotKeySet=false;
		/// <summary>
		/// Starts true, unlike the other flags in this group, which start false or unset.
		/// </summary>
		bool Loading=true;
		bool Windows95 = false;
		bool Windows98 = false;
		bool WindowsME = false;
		bool Windows2000 = false;
		bool WindowsXP = false;
		bool WindowsNT4 = false;
		bool SecureWiping = false;
		bool ChangedMozillaOption=false;
		bool ChangedFirefoxOption=false;
		/// <summary>
		/// Single sorter object shared by three list views, so any sort column or order it stores
		/// applies to all three at once.
		/// </summary>
		private ListViewColumnSorter lvwColumnSorter;
		/// <summary>
		/// Holds up to 100 list items; index 100 and beyond throws.
		/// </summary>
		System.Windows.Forms.ListViewItem[] statusItems = new System.Windows.Forms.ListViewItem[100];

		/// <summary>
		/// Counters starting at zero; FILE_CURRENT is the SetFilePointer move method that measures
		/// from the current position, here held in a mutable int field, not a const.
		/// </summary>
		int ListViewCount=0;
		int CleanCount=0;
		int FILE_CURRENT = 1;

		/// <summary>
		/// File stream and writer, null until opened.
		/// </summary>
		FileStream fs;
		StreamWriter sw;

		/// <summary>
		/// Random generator, null until constructed; it cannot be used before assignment.
		/// </summary>
		Random random;

		/// <summary>
		/// Color values and an event handler reference; both Colors start as the default empty
		/// Color.
		/// </summary>
		private System.Drawing.Color Background;
		private System.Drawing.Color Button;
		private System.EventHandler handler;

		/// <summary>
		/// Starts false.
		/// </summary>
		bool OperaDisabled = false;

		public Form1()
		{
			// Must run first: it creates every designer control, and each later line of the
			// constructor dereferences one of them.
			InitializeComponent();

			// One sorter object is built and attached to three list views; sorting still happens
			// only when each view calls Sort or compares items under its own ListViewItemSorter.
			lvwColumnSorter = new ListViewColumnSorter();

			// Assign the ListViewColumnSorter to the ListViews.
			addremove_listview.ListViewItemSorter = lvwColumnSorter;
			// Assigning ListViewItemSorter makes each of these views sort with this comparer
			// whenever items are added or Sort is called.
			startup_listview.ListViewItemSorter = lvwColumnSorter;
			software_listview.ListViewItemSorter = lvwColumnSorter;
			
			// Items are inserted at explicit indices 0 through 23 in rising order, so each index
			// equals its position; inserting out of order would move later items down.
			m_menu = new System.Windows.Forms.ContextMenu();  
			// Each MenuItem takes its caption and a Click handler; the form's methods run on the
			// UI thread when an item is chosen.
			m_menu.MenuItems.Add(0, new System.Windows.Forms.MenuItem("Restore CleanCache", new System.EventHandler(this.Show_Click)));
			m_menu.MenuItems.Add(1, new System.Windows.Forms.MenuItem("Minimize To Tray", new System.EventHandler(this.Hide_Click)));
			// A caption of a single hyphen makes WinForms draw a separator line, not a clickable
			// item.
			m_menu.MenuItems.Add(2,new System.Windows.Forms.MenuItem("-") );
			m_menu.MenuItems.Add(3, new System.Windows.Forms.MenuItem("Clean All Items", new System.EventHandler(this.Clean_Click)));
			m_menu.MenuItems.Add(4, new System.Windows.Forms.MenuItem("Clean All IE Items", new System.EventHandler(this.CleanAllIE_Click)));
			m_menu.MenuItems.Add(5, new System.Windows.Forms.MenuItem("Clean All Filefox Items", new System.EventHandler(this.CleanAllFirefox_Click)));
			m_menu.MenuItems.Add(6, new System.Windows.Forms.MenuItem("Clean All Mozilla Items", new System.EventHandler(this.CleanAllMozilla_Click)));
			m_menu.MenuItems.Add(7, new System.Windows.Forms.MenuItem("Clean All Opera Items", new System.EventHandler(this.CleanAllOpera_Click)));
			m_menu.MenuItems.Add(8, new System.Windows.Forms.MenuItem("-"));
			// These two items are bound to their own handlers, not to Clean_Click, so cleaning
			// followed by shutdown or reboot is reached through its own path.
			m_menu.MenuItems.Add(9, new System.Windows.Forms.MenuItem("Clean All Items then Shutdown PC", new System.EventHandler(this.CleanAllShutdown_Click)));
			m_menu.MenuItems.Add(10, new System.Windows.Forms.MenuItem("Clean All Items then Reboot PC", new System.EventHandler(this.CleanAllReboot_Click)));
			m_menu.MenuItems.Add(11,new System.Windows.Forms.MenuItem("-") );
			// These items reuse the same Click handlers as the form's buttons, so tray and buttons
			// behave the same; the handlers get the MenuItem, not a Button, as sender.
			m_menu.MenuItems.Add(12, new System.Windows.Forms.MenuItem("Manage IE Cookies", new System.EventHandler(this.ie_manage_cookies_button_Click)));
			m_menu.MenuItems.Add(13, new System.Windows.Forms.MenuItem("Manage IE Typed URLs", new System.EventHandler(this.ie_manage_typed_urls_button_Click)));
			m_menu.MenuItems.Add(14, new System.Windows.Forms.MenuItem("Manage Firefox Cookies", new System.EventHandler(this.firefox_cookies_button_Click)));
			m_menu.MenuItems.Add(15, new System.Windows.Forms.MenuItem("Manage Firefox Logins", new System.EventHandler(this.firefox_logins_button_Click)));
			m_menu.MenuItems.Add(16, new System.Windows.Forms.MenuItem("Manage Mozilla Cookies", new System.EventHandler(this.mozilla_cookies_button_Click)));
			m_menu.MenuItems.Add(17, new System.Windows.Forms.MenuItem("Manage Mozilla Logins", new System.EventHandler(this.mozilla_logins_button_Click)));
			m_menu.MenuItems.Add(18,new System.Windows.Forms.MenuItem("-") );
			m_menu.MenuItems.Add(19, new System.Windows.Forms.MenuItem("View Log Files", new System.EventHandler(this.view_logs_button_Click)));
			m_menu.MenuItems.Add(20, new System.Windows.Forms.MenuItem("-"));
			// Help and Exit use handlers separate from the cleaning items; Exit_Click is the
			// menu's way to end the program.
			m_menu.MenuItems.Add(21,new System.Windows.Forms.MenuItem("Help", new System.EventHandler(this.help_button_Click)) );
			m_menu.MenuItems.Add(22,new System.Windows.Forms.MenuItem("-") );
			m_menu.MenuItems.Add(23, new System.Windows.Forms.MenuItem("Exit", new System.EventHandler(this.Exit_Click)));
			
			// Tray icon created in code, not in the designer, so it is not part of components and
			// needs its own Dispose.
			m_notifyicon = new System.Windows.Forms.NotifyIcon();
			// NotifyIcon.Text is the tooltip and must stay under 64 characters or the setter
			// throws; "CleanCache 3.4" is 14.
			m_notifyicon.Text=Version;
			// Made visible in the constructor, so the tray icon appears as soon as the form object
			// exists, even before the form is shown.
			m_notifyicon.Visible = true;
			// The Icon(Type, string) overload loads an embedded manifest resource named from the
			// type's namespace plus "App.ico"; if no such resource is embedded, the constructor
			// throws.
			m_notifyicon.Icon = new System.Drawing.Icon(GetType(), "App.ico");
			// Right-clicking the tray icon shows the 24-entry menu built above.
			m_notifyicon.ContextMenu = this.m_menu;

			// Double-clicking the tray icon runs m_notifyicon_DoubleClick, apart from the context
			// menu.
			m_notifyicon.DoubleClick += new System.EventHandler(this.m_notifyicon_DoubleClick);
			
			// Details view is needed for the columns added below to show; in other views the
			// second column is hidden.
			listView1.View = View.Details;
			// LabelEdit lets the user edit only the first column's text in place; sub-item text
			// stays read-only.
			listView1.LabelEdit = true;
			listView1.AllowColumnReorder = true;
			listView1.CheckBoxes = false;
			listView1.GridLines = true;
			// Column widths are in pixels: 80 for the centered status text and 450 for the
			// left-aligned task description.
			listView1.Columns.Add("Status",80,HorizontalAlignment.Center);
			listView1.Columns.Add("Cleaning Task",450,HorizontalAlignment.Left);
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only when disposing is true; on the finalizer path they
			// may already be gone.
			if( disposing )
			{
				// The tray icon is released by hand because it is not in components; a tray icon
				// that is not disposed can stay in the notification area after exit until the
				// mouse passes over it.
				m_notifyicon.Dispose();
				// components is null when the designer added no component that needs it, so
				// calling Dispose without this check would throw.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Called last so the base Form tears down its window handle and child controls after
			// this class has freed its own resources.
			base.Dispose( disposing );
		}
	}
}
