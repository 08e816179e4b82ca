using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

using Microsoft.Win32;
using Heyes.Utilities;

namespace CleanCache
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates every control and suspends layout; the remaining setup continues in
		/// InitializeComponentPart2 through Part5, called at the end.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = 
                new System.Resources.ResourceManager(typeof (Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.WelcomePage = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.wiping_label = new System.Windows.Forms.Label();
            this.directories_textbox = new System.Windows.Forms.TextBox();
            this.wiping_progressbar = new System.Windows.Forms.ProgressBar();
            this.filenames_textbox = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.InternetExplorerPage = new System.Windows.Forms.TabPage();
            this.delay_label = new System.Windows.Forms.Label();
            this.delay_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.ie_manage_typed_urls_button = new System.Windows.Forms.Button();
            this.ie_manage_cookies_button = new System.Windows.Forms.Button();
            this.alternate_browser_combobox = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.oe_start_checkbox = new System.Windows.Forms.CheckBox();
            this.oe_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.oe_close_checkbox = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.clean_oe_sent_checkbox = new System.Windows.Forms.CheckBox();
            this.ie_start_checkbox = new System.Windows.Forms.CheckBox();
            this.ie_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.ie_close_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_oe_outbox_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_oe_deleted_checkbox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cleancache_autocomplete_radiobutton = new System.Windows.Forms.RadioButton();
            this.ie_autocomplete_radiobutton = new System.Windows.Forms.RadioButton();
            this.deselect_internet_button = new System.Windows.Forms.Button();
            this.select_internet_button = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.clean_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.clean_cookies_index_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_history_index_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_tif_index_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_autocomplete_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_typed_urls_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_cookies_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_history_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_tif_checkbox = new System.Windows.Forms.CheckBox();
            this.MozillaPage = new System.Windows.Forms.TabPage();
            this.clean_mozilla_download_checkbox = new System.Windows.Forms.CheckBox();
            this.mozilla_default_profile_button = new System.Windows.Forms.Button();
            this.mozilla_delay_label = new System.Windows.Forms.Label();
            this.mozilla_delay_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.mozilla_set_profile_button = new System.Windows.Forms.Button();
            this.clean_mozilla_typed_urls_checkbox = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.clean_mozilla_checked_items_button = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.mozilla_windows_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.mozilla_close_checkbox = new System.Windows.Forms.CheckBox();
            this.mozilla_windows_start_checkbox = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.mozilla_logins_button = new System.Windows.Forms.Button();
            this.mozilla_cookies_button = new System.Windows.Forms.Button();
            this.mozilla_profiles_listbox = new System.Windows.Forms.ListBox();
            this.clean_mozilla_password_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_mozilla_autocomplete_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_mozilla_cookies_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_mozilla_history_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_mozilla_cache_checkbox = new System.Windows.Forms.CheckBox();
            this.FirefoxPage = new System.Windows.Forms.TabPage();
            this.clean_firefox_download_checkbox = new System.Windows.Forms.CheckBox();
            this.firefox_default_profile_button = new System.Windows.Forms.Button();
            this.firefox_delay_label = new System.Windows.Forms.Label();
            this.firefox_delay_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.version_1_radiobutton = new System.Windows.Forms.RadioButton();
            this.firefox_set_profile_button = new System.Windows.Forms.Button();
            this.version_8plus_radiobutton = new System.Windows.Forms.RadioButton();
            this.version_9_radiobutton = new System.Windows.Forms.RadioButton();
            this.version_8_radiobutton = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.clean_firefox_typed_urls_checkbox = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.clean_firefox_checked_items_button = new System.Windows.Forms.Button();
            this.firefox_windows_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.firefox_close_checkbox = new System.Windows.Forms.CheckBox();
            this.firefox_windows_start_checkbox = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.firefox_logins_button = new System.Windows.Forms.Button();
            this.firefox_cookies_button = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.firefox_profiles_listbox = new System.Windows.Forms.ListBox();
            this.clean_firefox_password_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_firefox_autocomplete_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_firefox_cookies_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_firefox_history_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_firefox_cache_checkbox = new System.Windows.Forms.CheckBox();
            this.OperaPage = new System.Windows.Forms.TabPage();
            this.manual_opera_data_directory_button = new System.Windows.Forms.Button();
            this.clean_opera_images_checkbox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.opera_data_directory_label = new System.Windows.Forms.Label();
            this.clean_opera_checked_items_button = new System.Windows.Forms.Button();
            this.opera_delay_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.opera_delay_label = new System.Windows.Forms.Label();
            this.set_opera_data_directory_button = new System.Windows.Forms.Button();
            this.clean_opera_sites_checkbox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.opera_windows_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.opera_close_checkbox = new System.Windows.Forms.CheckBox();
            this.opera_windows_start_checkbox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.clean_opera_sessions_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_opera_download_history_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_opera_typed_urls_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_opera_cookies_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_opera_history_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_opera_cache_checkbox = new System.Windows.Forms.CheckBox();
            this.WindowsPage = new System.Windows.Forms.TabPage();
            this.remove_all_userassist_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_userassist_checkbox = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.clean_prefetch_checkbox = new System.Windows.Forms.CheckBox();
            this.ms_outlook_checkbox = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.windows_app_start_checkbox = new System.Windows.Forms.CheckBox();
            this.windows_app_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.windows_app_close_checkbox = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.windows_start_checkbox = new System.Windows.Forms.CheckBox();
            this.windows_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.windows_close_checkbox = new System.Windows.Forms.CheckBox();
            this.ms_project_checkbox = new System.Windows.Forms.CheckBox();
            this.ms_powerpoint_checkbox = new System.Windows.Forms.CheckBox();
            this.ms_access_checkbox = new System.Windows.Forms.CheckBox();
            this.ms_excel_checkbox = new System.Windows.Forms.CheckBox();
            this.ms_word_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_root_temp_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_windows_temp_checkbox = new System.Windows.Forms.CheckBox();
            this.clear_clipboard_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_word_pad_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_media_player_checkbox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.deselect_windows_button = new System.Windows.Forms.Button();
            this.select_windows_button = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.clean_MRU_checkbox = new System.Windows.Forms.CheckBox();
            this.windows_clean_button = new System.Windows.Forms.Button();
            this.empty_recycle_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_temp_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_search_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_run_checkbox = new System.Windows.Forms.CheckBox();
            this.clean_recent_checkbox = new System.Windows.Forms.CheckBox();
            this.AdditivesPage = new System.Windows.Forms.TabPage();
            this.progress_textbox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.run_additives_checkbox = new System.Windows.Forms.CheckBox();
            this.additives_clean_button = new System.Windows.Forms.Button();
            this.edit_button = new System.Windows.Forms.Button();
            this.delete_button = new System.Windows.Forms.Button();
            this.new_button = new System.Windows.Forms.Button();
            this.additives_checkedlistbox = new System.Windows.Forms.CheckedListBox();
            this.OptionsPage = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.randomize_filenames_checkbox = new System.Windows.Forms.CheckBox();
            this.file_wipe_label = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.number_of_wipes_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.do_not_delete_files_checkbox = new System.Windows.Forms.CheckBox();
            this.gutmann_radiobutton = new System.Windows.Forms.RadioButton();
            this.dod_radiobutton = new System.Windows.Forms.RadioButton();
            this.specific_number_radiobutton = new System.Windows.Forms.RadioButton();
            this.secure_wiping_checkbox = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.match_managed_checkbox = new System.Windows.Forms.CheckBox();
            this.match_favorites_checkbox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.color_button = new System.Windows.Forms.Button();
            this.grey_scheme_radiobutton = new System.Windows.Forms.RadioButton();
            this.green_scheme_radiobutton = new System.Windows.Forms.RadioButton();
            this.blue_scheme_radiobutton = new System.Windows.Forms.RadioButton();
            this.cleancache_scheme_radiobutton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.warn_checkbox = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.clean_time_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.clean_time_checkbox = new System.Windows.Forms.CheckBox();
            this.stealth_letter_combobox = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.stealth_mode_checkbox = new System.Windows.Forms.CheckBox();
            this.create_logs_checkbox = new System.Windows.Forms.CheckBox();
            this.show_splash_checkbox = new System.Windows.Forms.CheckBox();
            this.minimize_to_tray_at_startup_checkbox = new System.Windows.Forms.CheckBox();
            this.hide_to_tray_checkbox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.reboot_checkbox = new System.Windows.Forms.CheckBox();
            this.no_clean_radiobutton = new System.Windows.Forms.RadioButton();
            this.clean_at_startup_then_exit_radiobutton = new System.Windows.Forms.RadioButton();
            this.clean_at_startup_radiobutton = new System.Windows.Forms.RadioButton();
            this.clean_at_shutdown_checkbox = new System.Windows.Forms.CheckBox();
            this.run_at_windows_start_checkbox = new System.Windows.Forms.CheckBox();
            this.ToolsPage = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.userassist_tabpage = new System.Windows.Forms.TabPage();
            this.delete_userassist_button = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.activex_userassist_listbox = new System.Windows.Forms.ListBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.ie_userassist_listbox = new System.Windows.Forms.ListBox();
            this.startup_tabpage = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.startup_listview = new System.Windows.Forms.ListView();
            this.check_columnheader = new System.Windows.Forms.ColumnHeader();
            this.user_columnheader = new System.Windows.Forms.ColumnHeader();
            this.program_name_columnheader = new System.Windows.Forms.ColumnHeader();
            this.path_columnheader = new System.Windows.Forms.ColumnHeader();
            this.registry_key_columnheader = new System.Windows.Forms.ColumnHeader();
            this.delete_startup_button = new System.Windows.Forms.Button();
            this.addremove_tabpage = new System.Windows.Forms.TabPage();
            this.uninstall_button = new System.Windows.Forms.Button();
            this.delete_addremove_button = new System.Windows.Forms.Button();
            this.addremove_listview = new System.Windows.Forms.ListView();
            this.checked_columnheader = new System.Windows.Forms.ColumnHeader();
            this.program_columnheader = new System.Windows.Forms.ColumnHeader();
            this.subkey_columnheader = new System.Windows.Forms.ColumnHeader();
            this.wipe_tabpage = new System.Windows.Forms.TabPage();
            this.wipe_randomize_filenames_checkbox = new System.Windows.Forms.CheckBox();
            this.clear_filenames_button = new System.Windows.Forms.Button();
            this.status_textbox = new System.Windows.Forms.TextBox();
            this.number_of_wiping_runs_numericupdown = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.wipe_button = new System.Windows.Forms.Button();
            this.gutmann_wipe_radiobutton = new System.Windows.Forms.RadioButton();
            this.dod_wipe_radiobutton = new System.Windows.Forms.RadioButton();
            this.single_wipe_radiobutton = new System.Windows.Forms.RadioButton();
            this.browse_button = new System.Windows.Forms.Button();
            this.wipe_filenames_listview = new System.Windows.Forms.ListView();
            this.blank_columnheader = new System.Windows.Forms.ColumnHeader();
            this.filename_columnheader = new System.Windows.Forms.ColumnHeader();
            this.software_tabpage = new System.Windows.Forms.TabPage();
            this.view_software_button = new System.Windows.Forms.Button();
            this.delete_software_button = new System.Windows.Forms.Button();
            this.current_user_radiobutton = new System.Windows.Forms.RadioButton();
            this.local_machine_radiobutton = new System.Windows.Forms.RadioButton();
            this.software_listview = new System.Windows.Forms.ListView();
            this.checked_columheader = new System.Windows.Forms.ColumnHeader();
            this.company_columnheader = new System.Windows.Forms.ColumnHeader();
            this.software_columnheader = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.view_in_regedit_menuitem = new System.Windows.Forms.MenuItem();
            this.about_page = new System.Windows.Forms.TabPage();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label43 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label42 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.exit_button = new System.Windows.Forms.Button();
            this.hide_button = new System.Windows.Forms.Button();
            this.ie_start_timer = new System.Windows.Forms.Timer(this.components);
            this.ie_exit_timer = new System.Windows.Forms.Timer(this.components);
            this.clean_all_selected_button = new System.Windows.Forms.Button();
            this.view_logs_button = new System.Windows.Forms.Button();
            this.help_button = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.mozilla_start_timer = new System.Windows.Forms.Timer(this.components);
            this.mozilla_exit_timer = new System.Windows.Forms.Timer(this.components);
            this.firefox_start_timer = new System.Windows.Forms.Timer(this.components);
            this.firefox_exit_timer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.opera_start_timer = new System.Windows.Forms.Timer(this.components);
            this.opera_exit_timer = new System.Windows.Forms.Timer(this.components);
            this.clean_timer = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.WelcomePage.SuspendLayout();
            this.InternetExplorerPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delay_numericupdown)).BeginInit();
            this.MozillaPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mozilla_delay_numericupdown)).BeginInit();
            this.FirefoxPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firefox_delay_numericupdown)).BeginInit();
            this.OperaPage.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opera_delay_numericupdown)).BeginInit();
            this.WindowsPage.SuspendLayout();
            this.AdditivesPage.SuspendLayout();
            this.OptionsPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.number_of_wipes_numericupdown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clean_time_numericupdown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.ToolsPage.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.userassist_tabpage.SuspendLayout();
            this.startup_tabpage.SuspendLayout();
            this.addremove_tabpage.SuspendLayout();
            this.wipe_tabpage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.number_of_wiping_runs_numericupdown)).BeginInit();
            this.software_tabpage.SuspendLayout();
            this.about_page.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.WelcomePage);
            this.tabControl1.Controls.Add(this.InternetExplorerPage);
            this.tabControl1.Controls.Add(this.MozillaPage);
            this.tabControl1.Controls.Add(this.FirefoxPage);
            this.tabControl1.Controls.Add(this.OperaPage);
            this.tabControl1.Controls.Add(this.WindowsPage);
            this.tabControl1.Controls.Add(this.AdditivesPage);
            this.tabControl1.Controls.Add(this.OptionsPage);
            this.tabControl1.Controls.Add(this.ToolsPage);
            this.tabControl1.Controls.Add(this.about_page);
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 424);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.Tab_Selected);
            // 
            // WelcomePage
            // 
            this.WelcomePage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.WelcomePage.Controls.Add(this.label28);
            this.WelcomePage.Controls.Add(this.label27);
            this.WelcomePage.Controls.Add(this.wiping_label);
            this.WelcomePage.Controls.Add(this.directories_textbox);
            this.WelcomePage.Controls.Add(this.wiping_progressbar);
            this.WelcomePage.Controls.Add(this.filenames_textbox);
            this.WelcomePage.Controls.Add(this.listView1);
            this.WelcomePage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.WelcomePage.Location = new System.Drawing.Point(4, 22);
            this.WelcomePage.Name = "WelcomePage";
            this.WelcomePage.Size = new System.Drawing.Size(592, 398);
            this.WelcomePage.TabIndex = 0;
            this.WelcomePage.Text = "Status";
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(32, 344);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(24, 8);
            this.label28.TabIndex = 14;
            this.label28.Text = "File";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(8, 328);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 16);
            this.label27.TabIndex = 13;
            this.label27.Text = "Directory";
            // 
            // wiping_label
            // 
            this.wiping_label.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.wiping_label.ForeColor = System.Drawing.Color.Black;
            this.wiping_label.Location = new System.Drawing.Point(24, 368);
            this.wiping_label.Name = "wiping_label";
            this.wiping_label.Size = new System.Drawing.Size(40, 16);
            this.wiping_label.TabIndex = 12;
            this.wiping_label.Text = "wiping";
            this.wiping_label.Visible = false;
            // 
            // directories_textbox
            // 
            this.directories_textbox.Location = new System.Drawing.Point(64, 320);
            this.directories_textbox.Name = "directories_textbox";
            this.directories_textbox.Size = new System.Drawing.Size(512, 21);
            this.directories_textbox.TabIndex = 11;
            this.directories_textbox.Text = "";
            // 
            // wiping_progressbar
            // 
            this.wiping_progressbar.Location = new System.Drawing.Point(64, 368);
            this.wiping_progressbar.Name = "wiping_progressbar";
            this.wiping_progressbar.Size = new System.Drawing.Size(512, 8);
            this.wiping_progressbar.Step = 1;
            this.wiping_progressbar.TabIndex = 10;
            this.wiping_progressbar.Visible = false;
            // 
            // filenames_textbox
            // 
            this.filenames_textbox.Location = new System.Drawing.Point(64, 344);
            this.filenames_textbox.Name = "filenames_textbox";
            this.filenames_textbox.Size = new System.Drawing.Size(512, 21);
            this.filenames_textbox.TabIndex = 6;
            this.filenames_textbox.Text = "";
            // 
            // listView1
            // 
            this.listView1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.listView1.LabelWrap = false;
            this.listView1.Location = new System.Drawing.Point(24, 16);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(552, 288);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 5;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // InternetExplorerPage
            // 
            this.InternetExplorerPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.InternetExplorerPage.Controls.Add(this.delay_label);
            this.InternetExplorerPage.Controls.Add(this.delay_numericupdown);
            this.InternetExplorerPage.Controls.Add(this.ie_manage_typed_urls_button);
            this.InternetExplorerPage.Controls.Add(this.ie_manage_cookies_button);
            this.InternetExplorerPage.Controls.Add(this.alternate_browser_combobox);
            this.InternetExplorerPage.Controls.Add(this.label29);
            this.InternetExplorerPage.Controls.Add(this.label18);
            this.InternetExplorerPage.Controls.Add(this.oe_start_checkbox);
            this.InternetExplorerPage.Controls.Add(this.oe_shutdown_checkbox);
            this.InternetExplorerPage.Controls.Add(this.oe_close_checkbox);
            this.InternetExplorerPage.Controls.Add(this.label15);
            this.InternetExplorerPage.Controls.Add(this.clean_oe_sent_checkbox);
            this.InternetExplorerPage.Controls.Add(this.ie_start_checkbox);
            this.InternetExplorerPage.Controls.Add(this.ie_shutdown_checkbox);
            this.InternetExplorerPage.Controls.Add(this.ie_close_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_oe_outbox_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_oe_deleted_checkbox);
            this.InternetExplorerPage.Controls.Add(this.label6);
            this.InternetExplorerPage.Controls.Add(this.cleancache_autocomplete_radiobutton);
            this.InternetExplorerPage.Controls.Add(this.ie_autocomplete_radiobutton);
            this.InternetExplorerPage.Controls.Add(this.deselect_internet_button);
            this.InternetExplorerPage.Controls.Add(this.select_internet_button);
            this.InternetExplorerPage.Controls.Add(this.label9);
            this.InternetExplorerPage.Controls.Add(this.clean_button);
            this.InternetExplorerPage.Controls.Add(this.label2);
            this.InternetExplorerPage.Controls.Add(this.clean_cookies_index_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_history_index_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_tif_index_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_autocomplete_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_typed_urls_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_cookies_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_history_checkbox);
            this.InternetExplorerPage.Controls.Add(this.clean_tif_checkbox);
            this.InternetExplorerPage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.InternetExplorerPage.Location = new System.Drawing.Point(4, 22);
            this.InternetExplorerPage.Name = "InternetExplorerPage";
            this.InternetExplorerPage.Size = new System.Drawing.Size(592, 398);
            this.InternetExplorerPage.TabIndex = 1;
            this.InternetExplorerPage.Text = "Internet Explorer";
            // 
            // delay_label
            // 
            this.delay_label.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.delay_label.ForeColor = System.Drawing.Color.Black;
            this.delay_label.Location = new System.Drawing.Point(376, 192);
            this.delay_label.Name = "delay_label";
            this.delay_label.Size = new System.Drawing.Size(160, 16);
            this.delay_label.TabIndex = 36;
            this.delay_label.Text = "Delay (1 - 30 secs 0 = off)";
            // 
            // delay_numericupdown
            // 
            this.delay_numericupdown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.delay_numericupdown.Location = new System.Drawing.Point(536, 192);
            this.delay_numericupdown.Maximum = new Decimal(new int[] {
																		  30,
																		  0,
																		  0,
																		  0});
            this.delay_numericupdown.Name = "delay_numericupdown";
            this.delay_numericupdown.Size = new System.Drawing.Size(40, 21);
            this.delay_numericupdown.TabIndex = 35;
            this.delay_numericupdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.delay_numericupdown.Value = new Decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
            // 
            // ie_manage_typed_urls_button
            // 
            this.ie_manage_typed_urls_button.BackColor = System.Drawing.SystemColors.Control;
            this.ie_manage_typed_urls_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ie_manage_typed_urls_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_manage_typed_urls_button.Location = new System.Drawing.Point(360, 360);
            this.ie_manage_typed_urls_button.Name = "ie_manage_typed_urls_button";
            this.ie_manage_typed_urls_button.Size = new System.Drawing.Size(160, 23);
            this.ie_manage_typed_urls_button.TabIndex = 34;
            this.ie_manage_typed_urls_button.Text = "Manage Typed URLs";
            this.ie_manage_typed_urls_button.Click += new System.EventHandler(this.ie_manage_typed_urls_button_Click);
            // 
            // ie_manage_cookies_button
            // 
            this.ie_manage_cookies_button.BackColor = System.Drawing.SystemColors.Control;
            this.ie_manage_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ie_manage_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_manage_cookies_button.Location = new System.Drawing.Point(360, 328);
            this.ie_manage_cookies_button.Name = "ie_manage_cookies_button";
            this.ie_manage_cookies_button.Size = new System.Drawing.Size(160, 23);
            this.ie_manage_cookies_button.TabIndex = 33;
            this.ie_manage_cookies_button.Text = "Manage Cookies";
            this.ie_manage_cookies_button.Click += new System.EventHandler(this.ie_manage_cookies_button_Click);
            // 
            // alternate_browser_combobox
            // 
            this.alternate_browser_combobox.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.alternate_browser_combobox.Items.AddRange(new object[] {
																			"None (IE)",
																			"Avant Browser",
																			"Crazy Browser",
																			"Deepnet Browser",
																			"E2 Browser",
																			"4C Vision",
																			"Fast Browser",
																			"Green Browser",
																			"Kopassa Browser",
																			"Maxthon Browser",
																			"Nausicaa Browser",
																			"Netcaptor Browser",
																			"Phase Out Browser",
																			"SlimBrowser",
																			"Tab Browser"});
            this.alternate_browser_combobox.Location = new System.Drawing.Point(40, 192);
            this.alternate_browser_combobox.Name = "alternate_browser_combobox";
            this.alternate_browser_combobox.Size = new System.Drawing.Size(208, 22);
            this.alternate_browser_combobox.TabIndex = 32;
            this.alternate_browser_combobox.SelectedIndexChanged += new System.EventHandler(this.alternate_browser_combobox_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.DarkBlue;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(40, 176);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(208, 16);
            this.label29.TabIndex = 31;
            this.label29.Text = "Alternate Browser Selection";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.DarkBlue;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(352, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(208, 16);
            this.label18.TabIndex = 30;
            this.label18.Text = "Clean OE items at:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // oe_start_checkbox
            // 
            this.oe_start_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.oe_start_checkbox.Location = new System.Drawing.Point(360, 264);
            this.oe_start_checkbox.Name = "oe_start_checkbox";
            this.oe_start_checkbox.Size = new System.Drawing.Size(160, 16);
            this.oe_start_checkbox.TabIndex = 29;
            this.oe_start_checkbox.Text = "Windows Startup";
            this.oe_start_checkbox.CheckedChanged += new System.EventHandler(this.oe_start_checkbox_CheckedChanged);
            // 
            // oe_shutdown_checkbox
            // 
            this.oe_shutdown_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.oe_shutdown_checkbox.Location = new System.Drawing.Point(360, 280);
            this.oe_shutdown_checkbox.Name = "oe_shutdown_checkbox";
            this.oe_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
            this.oe_shutdown_checkbox.TabIndex = 28;
            this.oe_shutdown_checkbox.Text = "Windows Shutdown";
            this.oe_shutdown_checkbox.CheckedChanged += new System.EventHandler(this.oe_shutdown_checkbox_CheckedChanged);
            // 
            // oe_close_checkbox
            // 
            this.oe_close_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.oe_close_checkbox.Location = new System.Drawing.Point(360, 296);
            this.oe_close_checkbox.Name = "oe_close_checkbox";
            this.oe_close_checkbox.Size = new System.Drawing.Size(176, 16);
            this.oe_close_checkbox.TabIndex = 27;
            this.oe_close_checkbox.Text = "Browser Close";
            this.oe_close_checkbox.CheckedChanged += new System.EventHandler(this.oe_close_checkbox_CheckedChanged);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DarkBlue;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(352, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(208, 16);
            this.label15.TabIndex = 26;
            this.label15.Text = "Clean IE items at:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clean_oe_sent_checkbox
            // 
            this.clean_oe_sent_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_oe_sent_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_oe_sent_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_oe_sent_checkbox.Location = new System.Drawing.Point(360, 72);
            this.clean_oe_sent_checkbox.Name = "clean_oe_sent_checkbox";
            this.clean_oe_sent_checkbox.Size = new System.Drawing.Size(152, 16);
            this.clean_oe_sent_checkbox.TabIndex = 25;
            this.clean_oe_sent_checkbox.Text = "Clean Sent Items";
            this.clean_oe_sent_checkbox.CheckedChanged += new System.EventHandler(this.clean_oe_sent_checkbox_CheckedChanged);
            // 
            // ie_start_checkbox
            // 
            this.ie_start_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_start_checkbox.Location = new System.Drawing.Point(360, 144);
            this.ie_start_checkbox.Name = "ie_start_checkbox";
            this.ie_start_checkbox.Size = new System.Drawing.Size(160, 16);
            this.ie_start_checkbox.TabIndex = 24;
            this.ie_start_checkbox.Text = "Windows Startup";
            this.ie_start_checkbox.CheckedChanged += new System.EventHandler(this.ie_start_checkbox_CheckedChanged);
            // 
            // ie_shutdown_checkbox
            // 
            this.ie_shutdown_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_shutdown_checkbox.Location = new System.Drawing.Point(360, 160);
            this.ie_shutdown_checkbox.Name = "ie_shutdown_checkbox";
            this.ie_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
            this.ie_shutdown_checkbox.TabIndex = 23;
            this.ie_shutdown_checkbox.Text = "Windows Shutdown";
            this.ie_shutdown_checkbox.CheckedChanged += new System.EventHandler(this.ie_shutdown_checkbox_CheckedChanged);
            // 
            // ie_close_checkbox
            // 
            this.ie_close_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_close_checkbox.Location = new System.Drawing.Point(360, 176);
            this.ie_close_checkbox.Name = "ie_close_checkbox";
            this.ie_close_checkbox.Size = new System.Drawing.Size(176, 16);
            this.ie_close_checkbox.TabIndex = 22;
            this.ie_close_checkbox.Text = "Internet Explorer Close";
            this.ie_close_checkbox.CheckedChanged += new System.EventHandler(this.ie_close_checkbox_CheckedChanged);
            // 
            // clean_oe_outbox_checkbox
            // 
            this.clean_oe_outbox_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_oe_outbox_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_oe_outbox_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_oe_outbox_checkbox.Location = new System.Drawing.Point(360, 56);
            this.clean_oe_outbox_checkbox.Name = "clean_oe_outbox_checkbox";
            this.clean_oe_outbox_checkbox.Size = new System.Drawing.Size(144, 16);
            this.clean_oe_outbox_checkbox.TabIndex = 21;
            this.clean_oe_outbox_checkbox.Text = "Clean Outbox Items";
            this.clean_oe_outbox_checkbox.CheckedChanged += new System.EventHandler(this.clean_oe_outbox_checkbox_CheckedChanged);
            // 
            // clean_oe_deleted_checkbox
            // 
            this.clean_oe_deleted_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_oe_deleted_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_oe_deleted_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_oe_deleted_checkbox.Location = new System.Drawing.Point(360, 40);
            this.clean_oe_deleted_checkbox.Name = "clean_oe_deleted_checkbox";
            this.clean_oe_deleted_checkbox.Size = new System.Drawing.Size(144, 16);
            this.clean_oe_deleted_checkbox.TabIndex = 20;
            this.clean_oe_deleted_checkbox.Text = "Clean Deleted Items";
            this.clean_oe_deleted_checkbox.CheckedChanged += new System.EventHandler(this.clean_oe_deleted_checkbox_CheckedChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DarkBlue;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(352, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 16);
            this.label6.TabIndex = 19;
            this.label6.Text = "Outlook Express";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cleancache_autocomplete_radiobutton
            // 
            this.cleancache_autocomplete_radiobutton.BackColor = System.Drawing.Color.Transparent;
            this.cleancache_autocomplete_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cleancache_autocomplete_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.cleancache_autocomplete_radiobutton.Location = new System.Drawing.Point(64, 136);
            this.cleancache_autocomplete_radiobutton.Name = "cleancache_autocomplete_radiobutton";
            this.cleancache_autocomplete_radiobutton.Size = new System.Drawing.Size(232, 16);
            this.cleancache_autocomplete_radiobutton.TabIndex = 8;
            this.cleancache_autocomplete_radiobutton.Text = "Use CleanCache Deletion Method";
            this.cleancache_autocomplete_radiobutton.CheckedChanged += new System.EventHandler(this.cleancache_autocomplete_radiobutton_CheckedChanged);
            // 
            // ie_autocomplete_radiobutton
            // 
            this.ie_autocomplete_radiobutton.BackColor = System.Drawing.Color.Transparent;
            this.ie_autocomplete_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_autocomplete_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.ie_autocomplete_radiobutton.Location = new System.Drawing.Point(64, 120);
            this.ie_autocomplete_radiobutton.Name = "ie_autocomplete_radiobutton";
            this.ie_autocomplete_radiobutton.Size = new System.Drawing.Size(184, 16);
            this.ie_autocomplete_radiobutton.TabIndex = 7;
            this.ie_autocomplete_radiobutton.Text = "Use IE Deletion Method";
            this.ie_autocomplete_radiobutton.CheckedChanged += new System.EventHandler(this.ie_autocomplete_radiobutton_CheckedChanged);
            // 
            // deselect_internet_button
            // 
            this.deselect_internet_button.BackColor = System.Drawing.SystemColors.Control;
            this.deselect_internet_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deselect_internet_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.deselect_internet_button.Location = new System.Drawing.Point(152, 328);
            this.deselect_internet_button.Name = "deselect_internet_button";
            this.deselect_internet_button.Size = new System.Drawing.Size(96, 23);
            this.deselect_internet_button.TabIndex = 1;
            this.deselect_internet_button.Text = "Deselect";
            this.deselect_internet_button.Click += new System.EventHandler(this.deselect_internet_button_Click);
            // 
            // select_internet_button
            // 
            this.select_internet_button.BackColor = System.Drawing.SystemColors.Control;
            this.select_internet_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.select_internet_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.select_internet_button.Location = new System.Drawing.Point(48, 328);
            this.select_internet_button.Name = "select_internet_button";
            this.select_internet_button.Size = new System.Drawing.Size(96, 23);
            this.select_internet_button.TabIndex = 0;
            this.select_internet_button.Text = "Select All";
            this.select_internet_button.Click += new System.EventHandler(this.select_internet_button_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DarkBlue;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(40, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(208, 16);
            this.label9.TabIndex = 11;
            this.label9.Text = "Internet Explorer Selection";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clean_button
            // 
            this.clean_button.BackColor = System.Drawing.SystemColors.Control;
            this.clean_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clean_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_button.Location = new System.Drawing.Point(48, 360);
            this.clean_button.Name = "clean_button";
            this.clean_button.Size = new System.Drawing.Size(200, 23);
            this.clean_button.TabIndex = 10;
            this.clean_button.Text = "Clean Checked Items";
            this.clean_button.Click += new System.EventHandler(this.clean_button_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DarkBlue;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(40, 240);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "index.dat file selection";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clean_cookies_index_checkbox
            // 
            this.clean_cookies_index_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_cookies_index_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_cookies_index_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_cookies_index_checkbox.Location = new System.Drawing.Point(48, 296);
            this.clean_cookies_index_checkbox.Name = "clean_cookies_index_checkbox";
            this.clean_cookies_index_checkbox.Size = new System.Drawing.Size(176, 16);
            this.clean_cookies_index_checkbox.TabIndex = 11;
            this.clean_cookies_index_checkbox.Text = "Clean Cookies index.dat";
            this.clean_cookies_index_checkbox.CheckedChanged += new System.EventHandler(this.clean_cookies_index_checkbox_CheckedChanged);
            // 
            // clean_history_index_checkbox
            // 
            this.clean_history_index_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_history_index_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_history_index_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_history_index_checkbox.Location = new System.Drawing.Point(48, 280);
            this.clean_history_index_checkbox.Name = "clean_history_index_checkbox";
            this.clean_history_index_checkbox.Size = new System.Drawing.Size(160, 16);
            this.clean_history_index_checkbox.TabIndex = 10;
            this.clean_history_index_checkbox.Text = "Clean History index.dat";
            this.clean_history_index_checkbox.CheckedChanged += new System.EventHandler(this.clean_history_index_checkbox_CheckedChanged);
            // 
            // clean_tif_index_checkbox
            // 
            this.clean_tif_index_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_tif_index_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_tif_index_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_tif_index_checkbox.Location = new System.Drawing.Point(48, 264);
            this.clean_tif_index_checkbox.Name = "clean_tif_index_checkbox";
            this.clean_tif_index_checkbox.Size = new System.Drawing.Size(232, 16);
            this.clean_tif_index_checkbox.TabIndex = 9;
            this.clean_tif_index_checkbox.Text = "Clean Temp Internet Files index.dat";
            this.clean_tif_index_checkbox.CheckedChanged += new System.EventHandler(this.clean_tif_index_checkbox_CheckedChanged);
            // 
            // clean_autocomplete_checkbox
            // 
            this.clean_autocomplete_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_autocomplete_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_autocomplete_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_autocomplete_checkbox.Location = new System.Drawing.Point(48, 104);
            this.clean_autocomplete_checkbox.Name = "clean_autocomplete_checkbox";
            this.clean_autocomplete_checkbox.Size = new System.Drawing.Size(200, 16);
            this.clean_autocomplete_checkbox.TabIndex = 6;
            this.clean_autocomplete_checkbox.Text = "Clean Form AutoComplete";
            this.clean_autocomplete_checkbox.CheckedChanged += new System.EventHandler(this.clean_autocomplete_checkbox_CheckedChanged);
            // 
            // clean_typed_urls_checkbox
            // 
            this.clean_typed_urls_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_typed_urls_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_typed_urls_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_typed_urls_checkbox.Location = new System.Drawing.Point(48, 88);
            this.clean_typed_urls_checkbox.Name = "clean_typed_urls_checkbox";
            this.clean_typed_urls_checkbox.Size = new System.Drawing.Size(152, 16);
            this.clean_typed_urls_checkbox.TabIndex = 5;
            this.clean_typed_urls_checkbox.Text = "Clean Typed URLs";
            this.clean_typed_urls_checkbox.CheckedChanged += new System.EventHandler(this.clean_typed_urls_checkbox_CheckedChanged);
            // 
            // clean_cookies_checkbox
            // 
            this.clean_cookies_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_cookies_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
	}
}
