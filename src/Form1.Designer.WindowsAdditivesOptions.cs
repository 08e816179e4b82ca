/*
 * Sets position, size, text and event handlers for the Opera checkboxes and the Windows, Additives
 * and Options tab pages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Heyes.GetOpt;
using IWshRuntimeLibrary;
using System.Security.AccessControl;
using System.Security.Principal;
namespace CleanCache
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dereferences every control it configures, so they must already be constructed.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// label16
			// 
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(192, 16);
			this.label16.TabIndex = 51;
			this.label16.Text = "Clean Opera Items at:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// clean_opera_sessions_checkbox
			// 
			this.clean_opera_sessions_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_opera_sessions_checkbox.Location = new System.Drawing.Point(64, 136);
			this.clean_opera_sessions_checkbox.Name = "clean_opera_sessions_checkbox";
			this.clean_opera_sessions_checkbox.Size = new System.Drawing.Size(168, 16);
			this.clean_opera_sessions_checkbox.TabIndex = 50;
			this.clean_opera_sessions_checkbox.Text = "Clean Opera Sessions";
			this.clean_opera_sessions_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_sessions_checkbox_CheckedChanged);
			// 
			// clean_opera_download_history_checkbox
			// 
			this.clean_opera_download_history_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_opera_download_history_checkbox.Location = new System.Drawing.Point(64, 152);
			this.clean_opera_download_history_checkbox.Name = "clean_opera_download_history_checkbox";
			this.clean_opera_download_history_checkbox.Size = new System.Drawing.Size(216, 16);
			this.clean_opera_download_history_checkbox.TabIndex = 49;
			this.clean_opera_download_history_checkbox.Text = "Clean Opera Download History";
			this.clean_opera_download_history_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_download_history_checkbox_CheckedChanged);
			// 
			// clean_opera_typed_urls_checkbox
			// 
			this.clean_opera_typed_urls_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_opera_typed_urls_checkbox.Location = new System.Drawing.Point(64, 104);
			this.clean_opera_typed_urls_checkbox.Name = "clean_opera_typed_urls_checkbox";
			this.clean_opera_typed_urls_checkbox.Size = new System.Drawing.Size(184, 16);
			this.clean_opera_typed_urls_checkbox.TabIndex = 48;
			this.clean_opera_typed_urls_checkbox.Text = "Clean Opera Typed URLs";
			this.clean_opera_typed_urls_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_typed_urls_checkbox_CheckedChanged);
			// 
			// clean_opera_cookies_checkbox
			// 
			this.clean_opera_cookies_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_opera_cookies_checkbox.Location = new System.Drawing.Point(64, 88);
			this.clean_opera_cookies_checkbox.Name = "clean_opera_cookies_checkbox";
			this.clean_opera_cookies_checkbox.Size = new System.Drawing.Size(144, 16);
			this.clean_opera_cookies_checkbox.TabIndex = 47;
			this.clean_opera_cookies_checkbox.Text = "Clean Opera Cookies";
			this.clean_opera_cookies_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_cookies_checkbox_CheckedChanged);
			// 
			// clean_opera_history_checkbox
			// 
			this.clean_opera_history_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_opera_history_checkbox.Location = new System.Drawing.Point(64, 72);
			this.clean_opera_history_checkbox.Name = "clean_opera_history_checkbox";
			this.clean_opera_history_checkbox.Size = new System.Drawing.Size(144, 16);
			this.clean_opera_history_checkbox.TabIndex = 46;
			this.clean_opera_history_checkbox.Text = "Clean Opera History";
			this.clean_opera_history_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_history_checkbox_CheckedChanged);
			// 
			// clean_opera_cache_checkbox
			// 
			this.clean_opera_cache_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_opera_cache_checkbox.Location = new System.Drawing.Point(64, 56);
			this.clean_opera_cache_checkbox.Name = "clean_opera_cache_checkbox";
			this.clean_opera_cache_checkbox.Size = new System.Drawing.Size(144, 16);
			this.clean_opera_cache_checkbox.TabIndex = 45;
			this.clean_opera_cache_checkbox.Text = "Clean Opera Cache";
			this.clean_opera_cache_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_cache_checkbox_CheckedChanged);
			// 
			// WindowsPage
			// 
			this.WindowsPage.BackColor = System.Drawing.Color.WhiteSmoke;
			this.WindowsPage.Controls.Add(this.remove_all_userassist_checkbox);
			this.WindowsPage.Controls.Add(this.clean_userassist_checkbox);
			this.WindowsPage.Controls.Add(this.label31);
			this.WindowsPage.Controls.Add(this.clean_prefetch_checkbox);
			this.WindowsPage.Controls.Add(this.ms_outlook_checkbox);
			this.WindowsPage.Controls.Add(this.label20);
			this.WindowsPage.Controls.Add(this.windows_app_start_checkbox);
			this.WindowsPage.Controls.Add(this.windows_app_shutdown_checkbox);
			this.WindowsPage.Controls.Add(this.windows_app_close_checkbox);
			this.WindowsPage.Controls.Add(this.label19);
			this.WindowsPage.Controls.Add(this.windows_start_checkbox);
			this.WindowsPage.Controls.Add(this.windows_shutdown_checkbox);
			this.WindowsPage.Controls.Add(this.windows_close_checkbox);
			this.WindowsPage.Controls.Add(this.ms_project_checkbox);
			this.WindowsPage.Controls.Add(this.ms_powerpoint_checkbox);
			this.WindowsPage.Controls.Add(this.ms_access_checkbox);
			this.WindowsPage.Controls.Add(this.ms_excel_checkbox);
			this.WindowsPage.Controls.Add(this.ms_word_checkbox);
			this.WindowsPage.Controls.Add(this.clean_root_temp_checkbox);
			this.WindowsPage.Controls.Add(this.clean_windows_temp_checkbox);
			this.WindowsPage.Controls.Add(this.clear_clipboard_checkbox);
			this.WindowsPage.Controls.Add(this.clean_word_pad_checkbox);
			this.WindowsPage.Controls.Add(this.clean_media_player_checkbox);
			this.WindowsPage.Controls.Add(this.label11);
			this.WindowsPage.Controls.Add(this.deselect_windows_button);
			this.WindowsPage.Controls.Add(this.select_windows_button);
			this.WindowsPage.Controls.Add(this.label10);
			this.WindowsPage.Controls.Add(this.clean_MRU_checkbox);
			this.WindowsPage.Controls.Add(this.windows_clean_button);
			this.WindowsPage.Controls.Add(this.empty_recycle_checkbox);
			this.WindowsPage.Controls.Add(this.clean_temp_checkbox);
			this.WindowsPage.Controls.Add(this.clean_search_checkbox);
			this.WindowsPage.Controls.Add(this.clean_run_checkbox);
			this.WindowsPage.Controls.Add(this.clean_recent_checkbox);
			this.WindowsPage.Location = new System.Drawing.Point(4, 22);
			this.WindowsPage.Name = "WindowsPage";
			this.WindowsPage.Size = new System.Drawing.Size(592, 398);
			this.WindowsPage.TabIndex = 2;
			this.WindowsPage.Text = "Windows";
			// 
			// remove_all_userassist_checkbox
			// 
			this.remove_all_userassist_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.remove_all_userassist_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.remove_all_userassist_checkbox.Location = new System.Drawing.Point(64, 216);
			this.remove_all_userassist_checkbox.Name = "remove_all_userassist_checkbox";
			this.remove_all_userassist_checkbox.Size = new System.Drawing.Size(136, 16);
			this.remove_all_userassist_checkbox.TabIndex = 39;
			this.remove_all_userassist_checkbox.Text = "Remove All Entries";
			this.remove_all_userassist_checkbox.CheckedChanged += new System.EventHandler(this.remove_all_userassist_checkbox_CheckedChanged);
			// 
			// clean_userassist_checkbox
			// 
			this.clean_userassist_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_userassist_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_userassist_checkbox.Location = new System.Drawing.Point(40, 200);
			this.clean_userassist_checkbox.Name = "clean_userassist_checkbox";
			this.clean_userassist_checkbox.Size = new System.Drawing.Size(216, 16);
			this.clean_userassist_checkbox.TabIndex = 38;
			this.clean_userassist_checkbox.Text = "Clean UserAssist Registry Entries";
			this.clean_userassist_checkbox.CheckedChanged += new System.EventHandler(this.clean_userassist_checkbox_CheckedChanged);
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.Color.DarkBlue;
			this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.White;
			this.label31.Location = new System.Drawing.Point(344, 96);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(216, 16);
			this.label31.TabIndex = 37;
			this.label31.Text = "Microsoft Office Applications";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			// 
			// clean_prefetch_checkbox
			// 
			this.clean_prefetch_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_prefetch_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_prefetch_checkbox.Location = new System.Drawing.Point(40, 184);
			this.clean_prefetch_checkbox.Name = "clean_prefetch_checkbox";
			this.clean_prefetch_checkbox.Size = new System.Drawing.Size(192, 16);
			this.clean_prefetch_checkbox.TabIndex = 36;
			this.clean_prefetch_checkbox.Text = "Clean Windows XP Prefetch";
			this.clean_prefetch_checkbox.CheckedChanged += new System.EventHandler(this.clean_prefetch_checkbox_CheckedChanged);
			// 
			// ms_outlook_checkbox
			// 
			this.ms_outlook_checkbox.Location = new System.Drawing.Point(352, 200);
			this.ms_outlook_checkbox.Name = "ms_outlook_checkbox";
			this.ms_outlook_checkbox.Size = new System.Drawing.Size(216, 16);
			this.ms_outlook_checkbox.TabIndex = 35;
			this.ms_outlook_checkbox.Text = "Microsoft Outlook Temp Directory ";
			this.ms_outlook_checkbox.CheckedChanged += new System.EventHandler(this.ms_outlook_checkbox_CheckedChanged);
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.DarkBlue;
			this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.White;
			this.label20.Location = new System.Drawing.Point(344, 248);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(216, 16);
			this.label20.TabIndex = 34;
			this.label20.Text = "Clean Windows/Office Apps at:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			// 
			// windows_app_start_checkbox
			// 
			this.windows_app_start_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_app_start_checkbox.Location = new System.Drawing.Point(352, 272);
			this.windows_app_start_checkbox.Name = "windows_app_start_checkbox";
			this.windows_app_start_checkbox.Size = new System.Drawing.Size(160, 16);
			this.windows_app_start_checkbox.TabIndex = 33;
			this.windows_app_start_checkbox.Text = "Windows Startup";
			this.windows_app_start_checkbox.CheckedChanged += new System.EventHandler(this.windows_app_start_checkbox_CheckedChanged);
			// 
			// windows_app_shutdown_checkbox
			// 
			this.windows_app_shutdown_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_app_shutdown_checkbox.Location = new System.Drawing.Point(352, 288);
			this.windows_app_shutdown_checkbox.Name = "windows_app_shutdown_checkbox";
			this.windows_app_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
			this.windows_app_shutdown_checkbox.TabIndex = 32;
			this.windows_app_shutdown_checkbox.Text = "Windows Shutdown";
			this.windows_app_shutdown_checkbox.CheckedChanged += new System.EventHandler(this.windows_app_shutdown_checkbox_CheckedChanged);
			// 
			// windows_app_close_checkbox
			// 
			this.windows_app_close_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_app_close_checkbox.Location = new System.Drawing.Point(352, 304);
			this.windows_app_close_checkbox.Name = "windows_app_close_checkbox";
			this.windows_app_close_checkbox.Size = new System.Drawing.Size(176, 16);
			this.windows_app_close_checkbox.TabIndex = 31;
			this.windows_app_close_checkbox.Text = "Browser Close";
			this.windows_app_close_checkbox.CheckedChanged += new System.EventHandler(this.windows_app_close_checkbox_CheckedChanged);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.DarkBlue;
			this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.White;
			this.label19.Location = new System.Drawing.Point(32, 248);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(216, 16);
			this.label19.TabIndex = 30;
			this.label19.Text = "Clean Windows items at:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			// 
			// windows_start_checkbox
			// 
			this.windows_start_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_start_checkbox.Location = new System.Drawing.Point(40, 272);
			this.windows_start_checkbox.Name = "windows_start_checkbox";
			this.windows_start_checkbox.Size = new System.Drawing.Size(160, 16);
			this.windows_start_checkbox.TabIndex = 29;
			this.windows_start_checkbox.Text = "Windows Startup";
			this.windows_start_checkbox.CheckedChanged += new System.EventHandler(this.windows_start_checkbox_CheckedChanged);
			// 
			// windows_shutdown_checkbox
			// 
			this.windows_shutdown_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_shutdown_checkbox.Location = new System.Drawing.Point(40, 288);
			this.windows_shutdown_checkbox.Name = "windows_shutdown_checkbox";
			this.windows_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
			this.windows_shutdown_checkbox.TabIndex = 28;
			this.windows_shutdown_checkbox.Text = "Windows Shutdown";
			this.windows_shutdown_checkbox.CheckedChanged += new System.EventHandler(this.windows_shutdown_checkbox_CheckedChanged);
			// 
			// windows_close_checkbox
			// 
			this.windows_close_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_close_checkbox.Location = new System.Drawing.Point(40, 304);
			this.windows_close_checkbox.Name = "windows_close_checkbox";
			this.windows_close_checkbox.Size = new System.Drawing.Size(176, 16);
			this.windows_close_checkbox.TabIndex = 27;
			this.windows_close_checkbox.Text = "Browser Close";
			this.windows_close_checkbox.CheckedChanged += new System.EventHandler(this.windows_close_checkbox_CheckedChanged);
			// 
			// ms_project_checkbox
			// 
			this.ms_project_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.ms_project_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ms_project_checkbox.Location = new System.Drawing.Point(352, 184);
			this.ms_project_checkbox.Name = "ms_project_checkbox";
			this.ms_project_checkbox.Size = new System.Drawing.Size(152, 16);
			this.ms_project_checkbox.TabIndex = 25;
			this.ms_project_checkbox.Text = "Microsoft Project";
			this.ms_project_checkbox.CheckedChanged += new System.EventHandler(this.ms_project_checkbox_CheckedChanged);
			// 
			// ms_powerpoint_checkbox
			// 
			this.ms_powerpoint_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.ms_powerpoint_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ms_powerpoint_checkbox.Location = new System.Drawing.Point(352, 168);
			this.ms_powerpoint_checkbox.Name = "ms_powerpoint_checkbox";
			this.ms_powerpoint_checkbox.Size = new System.Drawing.Size(152, 16);
			this.ms_powerpoint_checkbox.TabIndex = 24;
			this.ms_powerpoint_checkbox.Text = "Microsoft Powerpoint";
			this.ms_powerpoint_checkbox.CheckedChanged += new System.EventHandler(this.ms_powerpoint_checkbox_CheckedChanged);
			// 
			// ms_access_checkbox
			// 
			this.ms_access_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.ms_access_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ms_access_checkbox.Location = new System.Drawing.Point(352, 152);
			this.ms_access_checkbox.Name = "ms_access_checkbox";
			this.ms_access_checkbox.Size = new System.Drawing.Size(152, 16);
			this.ms_access_checkbox.TabIndex = 23;
			this.ms_access_checkbox.Text = "Microsoft Access";
			this.ms_access_checkbox.CheckedChanged += new System.EventHandler(this.ms_access_checkbox_CheckedChanged);
			// 
			// ms_excel_checkbox
			// 
			this.ms_excel_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.ms_excel_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ms_excel_checkbox.Location = new System.Drawing.Point(352, 136);
			this.ms_excel_checkbox.Name = "ms_excel_checkbox";
			this.ms_excel_checkbox.Size = new System.Drawing.Size(152, 16);
			this.ms_excel_checkbox.TabIndex = 22;
			this.ms_excel_checkbox.Text = "Microsoft Excel";
			this.ms_excel_checkbox.CheckedChanged += new System.EventHandler(this.ms_excel_checkbox_CheckedChanged);
			// 
			// ms_word_checkbox
			// 
			this.ms_word_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.ms_word_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ms_word_checkbox.Location = new System.Drawing.Point(352, 120);
			this.ms_word_checkbox.Name = "ms_word_checkbox";
			this.ms_word_checkbox.Size = new System.Drawing.Size(152, 16);
			this.ms_word_checkbox.TabIndex = 21;
			this.ms_word_checkbox.Text = "Microsoft Word";
			this.ms_word_checkbox.CheckedChanged += new System.EventHandler(this.ms_word_checkbox_CheckedChanged);
			// 
			// clean_root_temp_checkbox
			// 
			this.clean_root_temp_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_root_temp_checkbox.Location = new System.Drawing.Point(40, 120);
			this.clean_root_temp_checkbox.Name = "clean_root_temp_checkbox";
			this.clean_root_temp_checkbox.Size = new System.Drawing.Size(240, 16);
			this.clean_root_temp_checkbox.TabIndex = 20;
			this.clean_root_temp_checkbox.CheckedChanged += new System.EventHandler(this.clean_root_temp_checkbox_CheckedChanged);
			// 
			// clean_windows_temp_checkbox
			// 
			this.clean_windows_temp_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_windows_temp_checkbox.Location = new System.Drawing.Point(40, 104);
			this.clean_windows_temp_checkbox.Name = "clean_windows_temp_checkbox";
			this.clean_windows_temp_checkbox.Size = new System.Drawing.Size(240, 16);
			this.clean_windows_temp_checkbox.TabIndex = 19;
			this.clean_windows_temp_checkbox.CheckedChanged += new System.EventHandler(this.clean_windows_temp_checkbox_CheckedChanged);
			// 
			// clear_clipboard_checkbox
			// 
			this.clear_clipboard_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clear_clipboard_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clear_clipboard_checkbox.Location = new System.Drawing.Point(40, 168);
			this.clear_clipboard_checkbox.Name = "clear_clipboard_checkbox";
			this.clear_clipboard_checkbox.Size = new System.Drawing.Size(152, 16);
			this.clear_clipboard_checkbox.TabIndex = 9;
			this.clear_clipboard_checkbox.Text = "Clear Clipboard";
			this.clear_clipboard_checkbox.CheckedChanged += new System.EventHandler(this.clear_clipboard_checkbox_CheckedChanged);
			// 
			// clean_word_pad_checkbox
			// 
			this.clean_word_pad_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_word_pad_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_word_pad_checkbox.Location = new System.Drawing.Point(352, 56);
			this.clean_word_pad_checkbox.Name = "clean_word_pad_checkbox";
			this.clean_word_pad_checkbox.Size = new System.Drawing.Size(152, 16);
			this.clean_word_pad_checkbox.TabIndex = 11;
			this.clean_word_pad_checkbox.Text = "Windows Word Pad";
			this.clean_word_pad_checkbox.CheckedChanged += new System.EventHandler(this.clean_word_pad_checkbox_CheckedChanged);
			// 
			// clean_media_player_checkbox
			// 
			this.clean_media_player_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_media_player_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_media_player_checkbox.Location = new System.Drawing.Point(352, 40);
			this.clean_media_player_checkbox.Name = "clean_media_player_checkbox";
			this.clean_media_player_checkbox.Size = new System.Drawing.Size(160, 16);
			this.clean_media_player_checkbox.TabIndex = 10;
			this.clean_media_player_checkbox.Text = "Windows Media Player";
			this.clean_media_player_checkbox.CheckedChanged += new System.EventHandler(this.clean_media_player_checkbox_CheckedChanged);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.DarkBlue;
			this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(344, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(216, 16);
			this.label11.TabIndex = 14;
			this.label11.Text = "Windows Applications";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
			// 
			// deselect_windows_button
			// 
			this.deselect_windows_button.BackColor = System.Drawing.SystemColors.Control;
			this.deselect_windows_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.deselect_windows_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.deselect_windows_button.Location = new System.Drawing.Point(128, 360);
			this.deselect_windows_button.Name = "deselect_windows_button";
			this.deselect_windows_button.Size = new System.Drawing.Size(80, 23);
			this.deselect_windows_button.TabIndex = 1;
			this.deselect_windows_button.Text = "Deselect All";
			this.deselect_windows_button.Click += new System.EventHandler(this.deselect_windows_button_Click);
			// 
			// select_windows_button
			// 
			this.select_windows_button.BackColor = System.Drawing.SystemColors.Control;
			this.select_windows_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.select_windows_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.select_windows_button.Location = new System.Drawing.Point(40, 360);
			this.select_windows_button.Name = "select_windows_button";
			this.select_windows_button.Size = new System.Drawing.Size(80, 23);
			this.select_windows_button.TabIndex = 0;
			this.select_windows_button.Text = "Select All";
			this.select_windows_button.Click += new System.EventHandler(this.select_windows_button_Click);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.DarkBlue;
			this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(32, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(216, 16);
			this.label10.TabIndex = 10;
			this.label10.Text = "Windows Selection";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// clean_MRU_checkbox
			// 
			this.clean_MRU_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_MRU_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_MRU_checkbox.Location = new System.Drawing.Point(40, 136);
			this.clean_MRU_checkbox.Name = "clean_MRU_checkbox";
			this.clean_MRU_checkbox.Size = new System.Drawing.Size(192, 16);
			this.clean_MRU_checkbox.TabIndex = 7;
			this.clean_MRU_checkbox.Text = "Clean MRU Registry Entries";
			this.clean_MRU_checkbox.CheckedChanged += new System.EventHandler(this.clean_MRU_checkbox_CheckedChanged);
			// 
			// windows_clean_button
			// 
			this.windows_clean_button.BackColor = System.Drawing.SystemColors.Control;
			this.windows_clean_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.windows_clean_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.windows_clean_button.Location = new System.Drawing.Point(352, 360);
			this.windows_clean_button.Name = "windows_clean_button";
			this.windows_clean_button.Size = new System.Drawing.Size(152, 23);
			this.windows_clean_button.TabIndex = 2;
			this.windows_clean_button.Text = "Clean Checked Items";
			this.windows_clean_button.Click += new System.EventHandler(this.windows_clean_button_Click);
			// 
			// empty_recycle_checkbox
			// 
			this.empty_recycle_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.empty_recycle_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.empty_recycle_checkbox.Location = new System.Drawing.Point(40, 152);
			this.empty_recycle_checkbox.Name = "empty_recycle_checkbox";
			this.empty_recycle_checkbox.Size = new System.Drawing.Size(160, 16);
			this.empty_recycle_checkbox.TabIndex = 8;
			this.empty_recycle_checkbox.Text = "Empty Recycle Bins";
			this.empty_recycle_checkbox.CheckedChanged += new System.EventHandler(this.empty_recycle_checkbox_CheckedChanged);
			// 
			// clean_temp_checkbox
			// 
			this.clean_temp_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_temp_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_temp_checkbox.Location = new System.Drawing.Point(40, 88);
			this.clean_temp_checkbox.Name = "clean_temp_checkbox";
			this.clean_temp_checkbox.Size = new System.Drawing.Size(192, 16);
			this.clean_temp_checkbox.TabIndex = 6;
			this.clean_temp_checkbox.Text = "Clean User Temp Directory";
			this.clean_temp_checkbox.CheckedChanged += new System.EventHandler(this.clean_temp_checkbox_CheckedChanged);
			// 
			// clean_search_checkbox
			// 
			this.clean_search_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_search_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_search_checkbox.Location = new System.Drawing.Point(40, 72);
			this.clean_search_checkbox.Name = "clean_search_checkbox";
			this.clean_search_checkbox.Size = new System.Drawing.Size(152, 16);
			this.clean_search_checkbox.TabIndex = 5;
			this.clean_search_checkbox.Text = "Clean Search History";
			this.clean_search_checkbox.CheckedChanged += new System.EventHandler(this.clean_search_checkbox_CheckedChanged);
			// 
			// clean_run_checkbox
			// 
			this.clean_run_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_run_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_run_checkbox.Location = new System.Drawing.Point(40, 56);
			this.clean_run_checkbox.Name = "clean_run_checkbox";
			this.clean_run_checkbox.Size = new System.Drawing.Size(168, 16);
			this.clean_run_checkbox.TabIndex = 4;
			this.clean_run_checkbox.Text = "Clean Start Run History";
			this.clean_run_checkbox.CheckedChanged += new System.EventHandler(this.clean_run_checkbox_CheckedChanged);
			// 
			// clean_recent_checkbox
			// 
			this.clean_recent_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.clean_recent_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_recent_checkbox.Location = new System.Drawing.Point(40, 40);
			this.clean_recent_checkbox.Name = "clean_recent_checkbox";
			this.clean_recent_checkbox.Size = new System.Drawing.Size(208, 16);
			this.clean_recent_checkbox.TabIndex = 3;
			this.clean_recent_checkbox.Text = "Clean My Recent Documents";
			this.clean_recent_checkbox.CheckedChanged += new System.EventHandler(this.clean_recent_checkbox_CheckedChanged);
			// 
			// AdditivesPage
			// 
			this.AdditivesPage.BackColor = System.Drawing.Color.WhiteSmoke;
			this.AdditivesPage.Controls.Add(this.progress_textbox);
			this.AdditivesPage.Controls.Add(this.label14);
			this.AdditivesPage.Controls.Add(this.run_additives_checkbox);
			this.AdditivesPage.Controls.Add(this.additives_clean_button);
			this.AdditivesPage.Controls.Add(this.edit_button);
			this.AdditivesPage.Controls.Add(this.delete_button);
			this.AdditivesPage.Controls.Add(this.new_button);
			this.AdditivesPage.Controls.Add(this.additives_checkedlistbox);
			this.AdditivesPage.Location = new System.Drawing.Point(4, 22);
			this.AdditivesPage.Name = "AdditivesPage";
			this.AdditivesPage.Size = new System.Drawing.Size(592, 398);
			this.AdditivesPage.TabIndex = 3;
			this.AdditivesPage.Text = "Additives";
			// 
			// progress_textbox
			// 
			this.progress_textbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.progress_textbox.Location = new System.Drawing.Point(24, 296);
			this.progress_textbox.Name = "progress_textbox";
			this.progress_textbox.Size = new System.Drawing.Size(440, 21);
			this.progress_textbox.TabIndex = 6;
			this.progress_textbox.Text = "";
			this.progress_textbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.DarkGray;
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label14.Location = new System.Drawing.Point(0, 336);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(600, 8);
			this.label14.TabIndex = 19;
			// 
			// run_additives_checkbox
			// 
			this.run_additives_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.run_additives_checkbox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.run_additives_checkbox.Location = new System.Drawing.Point(24, 360);
			this.run_additives_checkbox.Name = "run_additives_checkbox";
			this.run_additives_checkbox.Size = new System.Drawing.Size(208, 16);
			this.run_additives_checkbox.TabIndex = 4;
			this.run_additives_checkbox.Text = "Run Additives During Clean";
			this.run_additives_checkbox.CheckedChanged += new System.EventHandler(this.run_additives_checkbox_CheckedChanged_1);
			// 
			// additives_clean_button
			// 
			this.additives_clean_button.BackColor = System.Drawing.SystemColors.Control;
			this.additives_clean_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.additives_clean_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.additives_clean_button.Location = new System.Drawing.Point(360, 360);
			this.additives_clean_button.Name = "additives_clean_button";
			this.additives_clean_button.Size = new System.Drawing.Size(200, 23);
			this.additives_clean_button.TabIndex = 5;
			this.additives_clean_button.Text = "Clean Checked Additives";
			this.additives_clean_button.Click += new System.EventHandler(this.additives_clean_button_Click);
			// 
			// edit_button
			// 
			this.edit_button.BackColor = System.Drawing.SystemColors.Control;
			this.edit_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.edit_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.edit_button.Location = new System.Drawing.Point(488, 72);
			this.edit_button.Name = "edit_button";
			this.edit_button.TabIndex = 2;
			this.edit_button.Text = "Edit";
			this.edit_button.Click += new System.EventHandler(this.edit_button_Click);
			// 
			// delete_button
			// 
			this.delete_button.BackColor = System.Drawing.SystemColors.Control;
			this.delete_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.delete_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.delete_button.Location = new System.Drawing.Point(488, 112);
			this.delete_button.Name = "delete_button";
			this.delete_button.TabIndex = 3;
			this.delete_button.Text = "Delete";
			this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
			// 
			// new_button
			// 
			this.new_button.BackColor = System.Drawing.SystemColors.Control;
			this.new_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.new_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.new_button.Location = new System.Drawing.Point(488, 32);
			this.new_button.Name = "new_button";
			this.new_button.TabIndex = 0;
			this.new_button.Text = "New";
			this.new_button.Click += new System.EventHandler(this.new_button_Click);
			// 
			// additives_checkedlistbox
			// 
			this.additives_checkedlistbox.BackColor = System.Drawing.Color.White;
			this.additives_checkedlistbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.additives_checkedlistbox.Location = new System.Drawing.Point(24, 16);
			this.additives_checkedlistbox.Name = "additives_checkedlistbox";
			this.additives_checkedlistbox.Size = new System.Drawing.Size(440, 276);
			this.additives_checkedlistbox.TabIndex = 1;

			// 
			// OptionsPage
			// 
			this.OptionsPage.BackColor = System.Drawing.Color.WhiteSmoke;
			this.OptionsPage.Controls.Add(this.groupBox5);
			this.OptionsPage.Controls.Add(this.groupBox4);
			this.OptionsPage.Controls.Add(this.groupBox3);
			this.OptionsPage.Controls.Add(this.groupBox2);
			this.OptionsPage.Controls.Add(this.groupBox1);
			this.OptionsPage.Location = new System.Drawing.Point(4, 22);
			this.OptionsPage.Name = "OptionsPage";
			this.OptionsPage.Size = new System.Drawing.Size(592, 398);
			this.OptionsPage.TabIndex = 4;
			this.OptionsPage.Text = "Options ";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.randomize_filenames_checkbox);
			this.groupBox5.Controls.Add(this.file_wipe_label);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.number_of_wipes_numericupdown);
			this.groupBox5.Controls.Add(this.do_not_delete_files_checkbox);
			this.groupBox5.Controls.Add(this.gutmann_radiobutton);
			this.groupBox5.Controls.Add(this.dod_radiobutton);
			this.groupBox5.Controls.Add(this.specific_number_radiobutton);
			this.groupBox5.Controls.Add(this.secure_wiping_checkbox);
			this.groupBox5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox5.ForeColor = System.Drawing.Color.DarkBlue;
			this.groupBox5.Location = new System.Drawing.Point(296, 224);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(280, 160);
			this.groupBox5.TabIndex = 21;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Secure Cleaning Options";
			// 
			// randomize_filenames_checkbox
			// 
			this.randomize_filenames_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.randomize_filenames_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.randomize_filenames_checkbox.ForeColor = System.Drawing.Color.Black;
			this.randomize_filenames_checkbox.Location = new System.Drawing.Point(32, 88);
			this.randomize_filenames_checkbox.Name = "randomize_filenames_checkbox";
			this.randomize_filenames_checkbox.Size = new System.Drawing.Size(160, 16);
			this.randomize_filenames_checkbox.TabIndex = 33;
			this.randomize_filenames_checkbox.Text = "Randomize filenames";
			this.randomize_filenames_checkbox.CheckedChanged += new System.EventHandler(this.randomize_filenames_checkbox_CheckedChanged);
			// 
			// file_wipe_label
			// 
			this.file_wipe_label.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.file_wipe_label.ForeColor = System.Drawing.Color.Black;
			this.file_wipe_label.Location = new System.Drawing.Point(16, 136);
			this.file_wipe_label.Name = "file_wipe_label";
			this.file_wipe_label.Size = new System.Drawing.Size(248, 16);
			this.file_wipe_label.TabIndex = 32;
			this.file_wipe_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.ForeColor = System.Drawing.Color.Black;
			this.label21.Location = new System.Drawing.Point(16, 112);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(176, 16);
			this.label21.TabIndex = 31;
			this.label21.Text = "Number of wiping runs (1-35)";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// number_of_wipes_numericupdown
			// 
			this.number_of_wipes_numericupdown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.number_of_wipes_numericupdown.Location = new System.Drawing.Point(200, 112);
			this.number_of_wipes_numericupdown.Maximum = new System.Decimal(new int[] {
																						  35,
																						  0,
																						  0,
																						  0});
			this.number_of_wipes_numericupdown.Minimum = new System.Decimal(new int[] {
																						   1,
																						   0,
																						   0,
																						   0});
			this.number_of_wipes_numericupdown.Name = "number_of_wipes_numericupdown";
			this.number_of_wipes_numericupdown.Size = new System.Drawing.Size(40, 20);
			this.number_of_wipes_numericupdown.TabIndex = 30;
			this.number_of_wipes_numericupdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.number_of_wipes_numericupdown.Value = new System.Decimal(new int[] {
																						3,
																						0,
																						0,
																						0});
			this.number_of_wipes_numericupdown.ValueChanged += new System.EventHandler(this.number_of_wipes_numericupdown_ValueChanged);
			// 
			// do_not_delete_files_checkbox
			// 
			this.do_not_delete_files_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.do_not_delete_files_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.do_not_delete_files_checkbox.ForeColor = System.Drawing.Color.Black;
			this.do_not_delete_files_checkbox.Location = new System.Drawing.Point(200, 24);
			this.do_not_delete_files_checkbox.Name = "do_not_delete_files_checkbox";
			this.do_not_delete_files_checkbox.Size = new System.Drawing.Size(64, 48);
			this.do_not_delete_files_checkbox.TabIndex = 29;
			this.do_not_delete_files_checkbox.Text = "Do not delete files";
			this.do_not_delete_files_checkbox.CheckedChanged += new System.EventHandler(this.do_not_delete_files_checkbox_CheckedChanged);
			this.do_not_delete_files_checkbox.Visible = false;
			// 
			// gutmann_radiobutton
			// 
			this.gutmann_radiobutton.BackColor = System.Drawing.Color.Transparent;
			this.gutmann_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gutmann_radiobutton.ForeColor = System.Drawing.Color.Black;
			this.gutmann_radiobutton.Location = new System.Drawing.Point(32, 72);
			this.gutmann_radiobutton.Name = "gutmann_radiobutton";
			this.gutmann_radiobutton.Size = new System.Drawing.Size(184, 16);
			this.gutmann_radiobutton.TabIndex = 28;
			this.gutmann_radiobutton.Text = "Gutmann (35 pass)";
			this.gutmann_radiobutton.CheckedChanged += new System.EventHandler(this.gutmann_radiobutton_CheckedChanged);
			// 
			// dod_radiobutton
			// 
			this.dod_radiobutton.BackColor = System.Drawing.Color.Transparent;
			this.dod_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dod_radiobutton.ForeColor = System.Drawing.Color.Black;
			this.dod_radiobutton.Location = new System.Drawing.Point(32, 57);
			this.dod_radiobutton.Name = "dod_radiobutton";
			this.dod_radiobutton.Size = new System.Drawing.Size(208, 16);
			this.dod_radiobutton.TabIndex = 27;
			this.dod_radiobutton.Text = "DoD 5220.22-M STD (3 pass)";
			this.dod_radiobutton.CheckedChanged += new System.EventHandler(this.dod_radiobutton_CheckedChanged);
			// 
			// specific_number_radiobutton
			// 
			this.specific_number_radiobutton.BackColor = System.Drawing.Color.Transparent;
			this.specific_number_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.specific_number_radiobutton.ForeColor = System.Drawing.Color.Black;
			this.specific_number_radiobutton.Location = new System.Drawing.Point(32, 40);
			this.specific_number_radiobutton.Name = "specific_number_radiobutton";
			this.specific_number_radiobutton.Size = new System.Drawing.Size(200, 20);
			this.specific_number_radiobutton.TabIndex = 25;
			this.specific_number_radiobutton.Text = "Single Pass (random bytes)";
			this.specific_number_radiobutton.CheckedChanged += new System.EventHandler(this.specific_number_radiobutton_CheckedChanged);
			// 
			// secure_wiping_checkbox
			// 
			this.secure_wiping_checkbox.BackColor = System.Drawing.Color.Transparent;
			this.secure_wiping_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.secure_wiping_checkbox.ForeColor = System.Drawing.Color.Black;
			this.secure_wiping_checkbox.Location = new System.Drawing.Point(16, 24);
			this.secure_wiping_checkbox.Name = "secure_wiping_checkbox";
			this.secure_wiping_checkbox.Size = new System.Drawing.Size(168, 16);
			this.secure_wiping_checkbox.TabIndex = 24;
			this.secure_wiping_checkbox.Text = "Use secure cleaning";
			this.secure_wiping_checkbox.CheckedChanged += new System.EventHandler(this.secure_wiping_checkbox_CheckedChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.match_managed_checkbox);
			this.groupBox4.Controls.Add(this.match_favorites_checkbox);
			this.groupBox4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox4.ForeColor = System.Drawing.Color.DarkBlue;
			this.groupBox4.Location = new System.Drawing.Point(296, 128);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(280, 88);
			this.groupBox4.TabIndex = 20;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Cookies Options";
			// 
			// match_managed_checkbox
			// 
			this.match_managed_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.match_managed_checkbox.ForeColor = System.Drawing.Color.Black;
			this.match_managed_checkbox.Location = new System.Drawing.Point(16, 48);
			this.match_managed_checkbox.Name = "match_managed_checkbox";
			this.match_managed_checkbox.Size = new System.Drawing.Size(248, 28);
			this.match_managed_checkbox.TabIndex = 1;
			this.match_managed_checkbox.Text = "Save cookies if they match allowed IE Managed Site";
			this.match_managed_checkbox.CheckedChanged += new System.EventHandler(this.match_managed_checkbox_CheckedChanged);
			// 
			// match_favorites_checkbox
			// 
			this.match_favorites_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.match_favorites_checkbox.ForeColor = System.Drawing.Color.Black;
			this.match_favorites_checkbox.Location = new System.Drawing.Point(16, 16);
			this.match_favorites_checkbox.Name = "match_favorites_checkbox";
			this.match_favorites_checkbox.Size = new System.Drawing.Size(248, 32);
			this.match_favorites_checkbox.TabIndex = 0;
			this.match_favorites_checkbox.Text = "Save cookies if they match IE Favorites";
			this.match_favorites_checkbox.CheckedChanged += new System.EventHandler(this.match_favorites_checkbox_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.color_button);
			this.groupBox3.Controls.Add(this.grey_scheme_radiobutton);
			this.groupBox3.Controls.Add(this.green_scheme_radiobutton);
			this.groupBox3.Controls.Add(this.blue_scheme_radiobutton);
			this.groupBox3.Controls.Add(this.cleancache_scheme_radiobutton);
			this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox3.ForeColor = System.Drawing.Color.DarkBlue;
			this.groupBox3.Location = new System.Drawing.Point(296, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(280, 104);
			this.groupBox3.TabIndex = 19;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Appearance Options";
			// 
			// color_button
			// 
			this.color_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.color_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.color_button.ForeColor = System.Drawing.Color.Black;
			this.color_button.Location = new System.Drawing.Point(184, 24);
		}
	}
}
