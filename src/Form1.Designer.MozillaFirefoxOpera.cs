/*
 * Lays out the Mozilla, Firefox and Opera tab pages and wires their event handlers.
 */
using System;
using System.Windows.Forms;

namespace CleanCache
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each delay spinner starts disabled, with a maximum of 30.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.clean_cookies_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_cookies_checkbox.Location = new System.Drawing.Point(48, 72);
            this.clean_cookies_checkbox.Name = "clean_cookies_checkbox";
            this.clean_cookies_checkbox.Size = new System.Drawing.Size(152, 16);
            this.clean_cookies_checkbox.TabIndex = 4;
            this.clean_cookies_checkbox.Text = "Clean Cookies";
            this.clean_cookies_checkbox.CheckedChanged += new System.EventHandler(this.clean_cookies_checkbox_CheckedChanged);
            // 
            // clean_history_checkbox
            // 
            this.clean_history_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_history_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clean_history_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_history_checkbox.Location = new System.Drawing.Point(48, 56);
            this.clean_history_checkbox.Name = "clean_history_checkbox";
            this.clean_history_checkbox.Size = new System.Drawing.Size(152, 16);
            this.clean_history_checkbox.TabIndex = 3;
            this.clean_history_checkbox.Text = "Clean History";
            this.clean_history_checkbox.CheckedChanged += new System.EventHandler(this.clean_history_checkbox_CheckedChanged);
            // 
            // clean_tif_checkbox
            // 
            this.clean_tif_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_tif_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clean_tif_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_tif_checkbox.Location = new System.Drawing.Point(48, 40);
            this.clean_tif_checkbox.Name = "clean_tif_checkbox";
            this.clean_tif_checkbox.Size = new System.Drawing.Size(200, 16);
            this.clean_tif_checkbox.TabIndex = 2;
            this.clean_tif_checkbox.Text = "Clean Temp Internet Files";
            this.clean_tif_checkbox.CheckedChanged += new System.EventHandler(this.clean_tif_checkbox_CheckedChanged);
            // 
            // MozillaPage
            // 
            this.MozillaPage.Controls.Add(this.clean_mozilla_download_checkbox);
            this.MozillaPage.Controls.Add(this.mozilla_default_profile_button);
            this.MozillaPage.Controls.Add(this.mozilla_delay_label);
            this.MozillaPage.Controls.Add(this.mozilla_delay_numericupdown);
            this.MozillaPage.Controls.Add(this.mozilla_set_profile_button);
            this.MozillaPage.Controls.Add(this.clean_mozilla_typed_urls_checkbox);
            this.MozillaPage.Controls.Add(this.label35);
            this.MozillaPage.Controls.Add(this.clean_mozilla_checked_items_button);
            this.MozillaPage.Controls.Add(this.label36);
            this.MozillaPage.Controls.Add(this.mozilla_windows_shutdown_checkbox);
            this.MozillaPage.Controls.Add(this.mozilla_close_checkbox);
            this.MozillaPage.Controls.Add(this.mozilla_windows_start_checkbox);
            this.MozillaPage.Controls.Add(this.label37);
            this.MozillaPage.Controls.Add(this.mozilla_logins_button);
            this.MozillaPage.Controls.Add(this.mozilla_cookies_button);
            this.MozillaPage.Controls.Add(this.mozilla_profiles_listbox);
            this.MozillaPage.Controls.Add(this.clean_mozilla_password_checkbox);
            this.MozillaPage.Controls.Add(this.clean_mozilla_autocomplete_checkbox);
            this.MozillaPage.Controls.Add(this.clean_mozilla_cookies_checkbox);
            this.MozillaPage.Controls.Add(this.clean_mozilla_history_checkbox);
            this.MozillaPage.Controls.Add(this.clean_mozilla_cache_checkbox);
            this.MozillaPage.Location = new System.Drawing.Point(4, 22);
            this.MozillaPage.Name = "MozillaPage";
            this.MozillaPage.Size = new System.Drawing.Size(592, 398);
            this.MozillaPage.TabIndex = 9;
            this.MozillaPage.Text = "Mozilla";
            // 
            // clean_mozilla_download_checkbox
            // 
            this.clean_mozilla_download_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_download_checkbox.Location = new System.Drawing.Point(360, 176);
            this.clean_mozilla_download_checkbox.Name = "clean_mozilla_download_checkbox";
            this.clean_mozilla_download_checkbox.Size = new System.Drawing.Size(208, 16);
            this.clean_mozilla_download_checkbox.TabIndex = 59;
            this.clean_mozilla_download_checkbox.Text = "Clean Mozilla Download History";
            this.clean_mozilla_download_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // mozilla_default_profile_button
            // 
            this.mozilla_default_profile_button.BackColor = System.Drawing.SystemColors.Control;
            this.mozilla_default_profile_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mozilla_default_profile_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mozilla_default_profile_button.Location = new System.Drawing.Point(16, 304);
            this.mozilla_default_profile_button.Name = "mozilla_default_profile_button";
            this.mozilla_default_profile_button.Size = new System.Drawing.Size(128, 23);
            this.mozilla_default_profile_button.TabIndex = 58;
            this.mozilla_default_profile_button.Text = "Default Profiles";
            this.mozilla_default_profile_button.Click += new System.EventHandler(this.mozilla_default_profile_button_Click);
            // 
            // mozilla_delay_label
            // 
            this.mozilla_delay_label.Enabled = false;
            this.mozilla_delay_label.Location = new System.Drawing.Point(376, 328);
            this.mozilla_delay_label.Name = "mozilla_delay_label";
            this.mozilla_delay_label.Size = new System.Drawing.Size(152, 16);
            this.mozilla_delay_label.TabIndex = 57;
            this.mozilla_delay_label.Text = "Delay (1-30 secs 0 = off)";
            // 
            // mozilla_delay_numericupdown
            // 
            this.mozilla_delay_numericupdown.Enabled = false;
            this.mozilla_delay_numericupdown.Location = new System.Drawing.Point(528, 328);
            this.mozilla_delay_numericupdown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.mozilla_delay_numericupdown.Name = "mozilla_delay_numericupdown";
            this.mozilla_delay_numericupdown.Size = new System.Drawing.Size(40, 21);
            this.mozilla_delay_numericupdown.TabIndex = 56;
            this.mozilla_delay_numericupdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mozilla_delay_numericupdown.ValueChanged += new System.EventHandler(this.mozilla_delay_numericupdown_ValueChanged);
            // 
            // mozilla_set_profile_button
            // 
            this.mozilla_set_profile_button.BackColor = System.Drawing.SystemColors.Control;
            this.mozilla_set_profile_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mozilla_set_profile_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mozilla_set_profile_button.Location = new System.Drawing.Point(152, 304);
            this.mozilla_set_profile_button.Name = "mozilla_set_profile_button";
            this.mozilla_set_profile_button.Size = new System.Drawing.Size(128, 23);
            this.mozilla_set_profile_button.TabIndex = 55;
            this.mozilla_set_profile_button.Text = "Manage Profiles";
            this.mozilla_set_profile_button.Click += new System.EventHandler(this.mozilla_set_profile_button_Click);
            // 
            // clean_mozilla_typed_urls_checkbox
            // 
            this.clean_mozilla_typed_urls_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_typed_urls_checkbox.Location = new System.Drawing.Point(360, 160);
            this.clean_mozilla_typed_urls_checkbox.Name = "clean_mozilla_typed_urls_checkbox";
            this.clean_mozilla_typed_urls_checkbox.Size = new System.Drawing.Size(176, 16);
            this.clean_mozilla_typed_urls_checkbox.TabIndex = 54;
            this.clean_mozilla_typed_urls_checkbox.Text = "Clean Mozilla Typed URLs";
            this.clean_mozilla_typed_urls_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.DarkBlue;
            this.label35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(352, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(216, 16);
            this.label35.TabIndex = 53;
            this.label35.Text = "Select Mozilla Options";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clean_mozilla_checked_items_button
            // 
            this.clean_mozilla_checked_items_button.BackColor = System.Drawing.SystemColors.Control;
            this.clean_mozilla_checked_items_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clean_mozilla_checked_items_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clean_mozilla_checked_items_button.Location = new System.Drawing.Point(376, 208);
            this.clean_mozilla_checked_items_button.Name = "clean_mozilla_checked_items_button";
            this.clean_mozilla_checked_items_button.Size = new System.Drawing.Size(160, 23);
            this.clean_mozilla_checked_items_button.TabIndex = 52;
            this.clean_mozilla_checked_items_button.Text = "Clean Checked Items";
            this.clean_mozilla_checked_items_button.Click += new System.EventHandler(this.clean_mozilla_checked_items_button_Click);
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.DarkBlue;
            this.label36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(16, 40);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(264, 16);
            this.label36.TabIndex = 51;
            this.label36.Text = "Select Mozilla Profile";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mozilla_windows_shutdown_checkbox
            // 
            this.mozilla_windows_shutdown_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.mozilla_windows_shutdown_checkbox.Location = new System.Drawing.Point(360, 296);
            this.mozilla_windows_shutdown_checkbox.Name = "mozilla_windows_shutdown_checkbox";
            this.mozilla_windows_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
            this.mozilla_windows_shutdown_checkbox.TabIndex = 50;
            this.mozilla_windows_shutdown_checkbox.Text = "Windows Shutdown";
            this.mozilla_windows_shutdown_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // mozilla_close_checkbox
            // 
            this.mozilla_close_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.mozilla_close_checkbox.Location = new System.Drawing.Point(360, 312);
            this.mozilla_close_checkbox.Name = "mozilla_close_checkbox";
            this.mozilla_close_checkbox.Size = new System.Drawing.Size(160, 16);
            this.mozilla_close_checkbox.TabIndex = 49;
            this.mozilla_close_checkbox.Text = "Mozilla Browser Close";
            this.mozilla_close_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            this.mozilla_close_checkbox.CheckedChanged += new System.EventHandler(this.mozilla_close_checkbox_CheckedChanged);
            // 
            // mozilla_windows_start_checkbox
            // 
            this.mozilla_windows_start_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.mozilla_windows_start_checkbox.Location = new System.Drawing.Point(360, 280);
            this.mozilla_windows_start_checkbox.Name = "mozilla_windows_start_checkbox";
            this.mozilla_windows_start_checkbox.Size = new System.Drawing.Size(160, 16);
            this.mozilla_windows_start_checkbox.TabIndex = 48;
            this.mozilla_windows_start_checkbox.Text = "Windows Start";
            this.mozilla_windows_start_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.DarkBlue;
            this.label37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(352, 256);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(216, 16);
            this.label37.TabIndex = 47;
            this.label37.Text = "Clean Mozilla Items at:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mozilla_logins_button
            // 
            this.mozilla_logins_button.BackColor = System.Drawing.SystemColors.Control;
            this.mozilla_logins_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mozilla_logins_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mozilla_logins_button.Location = new System.Drawing.Point(152, 336);
            this.mozilla_logins_button.Name = "mozilla_logins_button";
            this.mozilla_logins_button.Size = new System.Drawing.Size(128, 23);
            this.mozilla_logins_button.TabIndex = 46;
            this.mozilla_logins_button.Text = "Manage Logins";
            this.mozilla_logins_button.Click += new System.EventHandler(this.mozilla_logins_button_Click);
            // 
            // mozilla_cookies_button
            // 
            this.mozilla_cookies_button.BackColor = System.Drawing.SystemColors.Control;
            this.mozilla_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mozilla_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mozilla_cookies_button.Location = new System.Drawing.Point(16, 336);
            this.mozilla_cookies_button.Name = "mozilla_cookies_button";
            this.mozilla_cookies_button.Size = new System.Drawing.Size(128, 23);
            this.mozilla_cookies_button.TabIndex = 45;
            this.mozilla_cookies_button.Text = "Manage Cookies";
            this.mozilla_cookies_button.Click += new System.EventHandler(this.mozilla_cookies_button_Click);
            // 
            // mozilla_profiles_listbox
            // 
            this.mozilla_profiles_listbox.Location = new System.Drawing.Point(16, 64);
            this.mozilla_profiles_listbox.Name = "mozilla_profiles_listbox";
            this.mozilla_profiles_listbox.Size = new System.Drawing.Size(264, 225);
            this.mozilla_profiles_listbox.TabIndex = 44;
            this.mozilla_profiles_listbox.SelectedIndexChanged += new System.EventHandler(this.MozillaProfileSelected);
            // 
            // clean_mozilla_password_checkbox
            // 
            this.clean_mozilla_password_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_password_checkbox.Location = new System.Drawing.Point(360, 128);
            this.clean_mozilla_password_checkbox.Name = "clean_mozilla_password_checkbox";
            this.clean_mozilla_password_checkbox.Size = new System.Drawing.Size(152, 32);
            this.clean_mozilla_password_checkbox.TabIndex = 43;
            this.clean_mozilla_password_checkbox.Text = "Clean Mozilla Saved Username/Passwords";
            this.clean_mozilla_password_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // clean_mozilla_autocomplete_checkbox
            // 
            this.clean_mozilla_autocomplete_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_autocomplete_checkbox.Location = new System.Drawing.Point(360, 96);
            this.clean_mozilla_autocomplete_checkbox.Name = "clean_mozilla_autocomplete_checkbox";
            this.clean_mozilla_autocomplete_checkbox.Size = new System.Drawing.Size(192, 16);
            this.clean_mozilla_autocomplete_checkbox.TabIndex = 42;
            this.clean_mozilla_autocomplete_checkbox.Text = "Clean Mozilla Autocomplete";
            this.clean_mozilla_autocomplete_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // clean_mozilla_cookies_checkbox
            // 
            this.clean_mozilla_cookies_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_cookies_checkbox.Location = new System.Drawing.Point(360, 112);
            this.clean_mozilla_cookies_checkbox.Name = "clean_mozilla_cookies_checkbox";
            this.clean_mozilla_cookies_checkbox.Size = new System.Drawing.Size(160, 16);
            this.clean_mozilla_cookies_checkbox.TabIndex = 41;
            this.clean_mozilla_cookies_checkbox.Text = "Clean Mozilla Cookies";
            this.clean_mozilla_cookies_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // clean_mozilla_history_checkbox
            // 
            this.clean_mozilla_history_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_history_checkbox.Location = new System.Drawing.Point(360, 80);
            this.clean_mozilla_history_checkbox.Name = "clean_mozilla_history_checkbox";
            this.clean_mozilla_history_checkbox.Size = new System.Drawing.Size(152, 16);
            this.clean_mozilla_history_checkbox.TabIndex = 40;
            this.clean_mozilla_history_checkbox.Text = "Clean Mozilla History";
            this.clean_mozilla_history_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // clean_mozilla_cache_checkbox
            // 
            this.clean_mozilla_cache_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_mozilla_cache_checkbox.Location = new System.Drawing.Point(360, 64);
            this.clean_mozilla_cache_checkbox.Name = "clean_mozilla_cache_checkbox";
            this.clean_mozilla_cache_checkbox.Size = new System.Drawing.Size(144, 16);
            this.clean_mozilla_cache_checkbox.TabIndex = 39;
            this.clean_mozilla_cache_checkbox.Text = "Clean Mozilla Cache";
            this.clean_mozilla_cache_checkbox.Click += new System.EventHandler(this.MozillaOptionChanged);
            // 
            // FirefoxPage
            // 
            this.FirefoxPage.Controls.Add(this.clean_firefox_download_checkbox);
            this.FirefoxPage.Controls.Add(this.firefox_default_profile_button);
            this.FirefoxPage.Controls.Add(this.firefox_delay_label);
            this.FirefoxPage.Controls.Add(this.firefox_delay_numericupdown);
            this.FirefoxPage.Controls.Add(this.version_1_radiobutton);
            this.FirefoxPage.Controls.Add(this.firefox_set_profile_button);
            this.FirefoxPage.Controls.Add(this.version_8plus_radiobutton);
            this.FirefoxPage.Controls.Add(this.version_9_radiobutton);
            this.FirefoxPage.Controls.Add(this.version_8_radiobutton);
            this.FirefoxPage.Controls.Add(this.label38);
            this.FirefoxPage.Controls.Add(this.clean_firefox_typed_urls_checkbox);
            this.FirefoxPage.Controls.Add(this.label39);
            this.FirefoxPage.Controls.Add(this.clean_firefox_checked_items_button);
            this.FirefoxPage.Controls.Add(this.firefox_windows_shutdown_checkbox);
            this.FirefoxPage.Controls.Add(this.firefox_close_checkbox);
            this.FirefoxPage.Controls.Add(this.firefox_windows_start_checkbox);
            this.FirefoxPage.Controls.Add(this.label40);
            this.FirefoxPage.Controls.Add(this.firefox_logins_button);
            this.FirefoxPage.Controls.Add(this.firefox_cookies_button);
            this.FirefoxPage.Controls.Add(this.label41);
            this.FirefoxPage.Controls.Add(this.firefox_profiles_listbox);
            this.FirefoxPage.Controls.Add(this.clean_firefox_password_checkbox);
            this.FirefoxPage.Controls.Add(this.clean_firefox_autocomplete_checkbox);
            this.FirefoxPage.Controls.Add(this.clean_firefox_cookies_checkbox);
            this.FirefoxPage.Controls.Add(this.clean_firefox_history_checkbox);
            this.FirefoxPage.Controls.Add(this.clean_firefox_cache_checkbox);
            this.FirefoxPage.Location = new System.Drawing.Point(4, 22);
            this.FirefoxPage.Name = "FirefoxPage";
            this.FirefoxPage.Size = new System.Drawing.Size(592, 398);
            this.FirefoxPage.TabIndex = 10;
            this.FirefoxPage.Text = "Firefox";
            // 
            // clean_firefox_download_checkbox
            // 
            this.clean_firefox_download_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_download_checkbox.Location = new System.Drawing.Point(360, 160);
            this.clean_firefox_download_checkbox.Name = "clean_firefox_download_checkbox";
            this.clean_firefox_download_checkbox.Size = new System.Drawing.Size(208, 16);
            this.clean_firefox_download_checkbox.TabIndex = 70;
            this.clean_firefox_download_checkbox.Text = "Clean Firefox Download History";
            this.clean_firefox_download_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // firefox_default_profile_button
            // 
            this.firefox_default_profile_button.BackColor = System.Drawing.SystemColors.Control;
            this.firefox_default_profile_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firefox_default_profile_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firefox_default_profile_button.Location = new System.Drawing.Point(16, 304);
            this.firefox_default_profile_button.Name = "firefox_default_profile_button";
            this.firefox_default_profile_button.Size = new System.Drawing.Size(128, 23);
            this.firefox_default_profile_button.TabIndex = 69;
            this.firefox_default_profile_button.Text = "Default Profiles";
            this.firefox_default_profile_button.Click += new System.EventHandler(this.firefox_default_profile_button_Click);
            // 
            // firefox_delay_label
            // 
            this.firefox_delay_label.Enabled = false;
            this.firefox_delay_label.Location = new System.Drawing.Point(376, 328);
            this.firefox_delay_label.Name = "firefox_delay_label";
            this.firefox_delay_label.Size = new System.Drawing.Size(152, 16);
            this.firefox_delay_label.TabIndex = 68;
            this.firefox_delay_label.Text = "Delay (1-30 secs 0 = off)";
            // 
            // firefox_delay_numericupdown
            // 
            this.firefox_delay_numericupdown.Enabled = false;
            this.firefox_delay_numericupdown.Location = new System.Drawing.Point(528, 328);
            this.firefox_delay_numericupdown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.firefox_delay_numericupdown.Name = "firefox_delay_numericupdown";
            this.firefox_delay_numericupdown.Size = new System.Drawing.Size(40, 21);
            this.firefox_delay_numericupdown.TabIndex = 67;
            this.firefox_delay_numericupdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.firefox_delay_numericupdown.ValueChanged += new System.EventHandler(this.firefox_delay_numericupdown_ValueChanged);
            // 
            // version_1_radiobutton
            // 
            this.version_1_radiobutton.Enabled = false;
            this.version_1_radiobutton.Location = new System.Drawing.Point(512, 264);
            this.version_1_radiobutton.Name = "version_1_radiobutton";
            this.version_1_radiobutton.Size = new System.Drawing.Size(112, 16);
            this.version_1_radiobutton.TabIndex = 66;
            this.version_1_radiobutton.Text = "Version 1.x";
            this.version_1_radiobutton.Visible = false;
            // 
            // firefox_set_profile_button
            // 
            this.firefox_set_profile_button.BackColor = System.Drawing.SystemColors.Control;
            this.firefox_set_profile_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firefox_set_profile_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firefox_set_profile_button.Location = new System.Drawing.Point(152, 304);
            this.firefox_set_profile_button.Name = "firefox_set_profile_button";
            this.firefox_set_profile_button.Size = new System.Drawing.Size(128, 23);
            this.firefox_set_profile_button.TabIndex = 65;
            this.firefox_set_profile_button.Text = "Manage Profiles";
            this.firefox_set_profile_button.Click += new System.EventHandler(this.firefox_set_profile_button_Click);
            // 
            // version_8plus_radiobutton
            // 
            this.version_8plus_radiobutton.Enabled = false;
            this.version_8plus_radiobutton.Location = new System.Drawing.Point(512, 232);
            this.version_8plus_radiobutton.Name = "version_8plus_radiobutton";
            this.version_8plus_radiobutton.Size = new System.Drawing.Size(96, 16);
            this.version_8plus_radiobutton.TabIndex = 64;
            this.version_8plus_radiobutton.Text = "Version 0.8+";
            this.version_8plus_radiobutton.Visible = false;
            // 
            // version_9_radiobutton
            // 
            this.version_9_radiobutton.Enabled = false;
            this.version_9_radiobutton.Location = new System.Drawing.Point(512, 248);
            this.version_9_radiobutton.Name = "version_9_radiobutton";
            this.version_9_radiobutton.Size = new System.Drawing.Size(112, 16);
            this.version_9_radiobutton.TabIndex = 63;
            this.version_9_radiobutton.Text = "Version 0.9.x";
            this.version_9_radiobutton.Visible = false;
            // 
            // version_8_radiobutton
            // 
            this.version_8_radiobutton.Enabled = false;
            this.version_8_radiobutton.Location = new System.Drawing.Point(512, 216);
            this.version_8_radiobutton.Name = "version_8_radiobutton";
            this.version_8_radiobutton.Size = new System.Drawing.Size(96, 16);
            this.version_8_radiobutton.TabIndex = 62;
            this.version_8_radiobutton.Text = "Version 0.8";
            this.version_8_radiobutton.Visible = false;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.DarkBlue;
            this.label38.Enabled = false;
            this.label38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(504, 192);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(176, 16);
            this.label38.TabIndex = 61;
            this.label38.Text = "Select Firefox Version";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label38.Visible = false;
            // 
            // clean_firefox_typed_urls_checkbox
            // 
            this.clean_firefox_typed_urls_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_typed_urls_checkbox.Enabled = false;
            this.clean_firefox_typed_urls_checkbox.Location = new System.Drawing.Point(360, 176);
            this.clean_firefox_typed_urls_checkbox.Name = "clean_firefox_typed_urls_checkbox";
            this.clean_firefox_typed_urls_checkbox.Size = new System.Drawing.Size(176, 16);
            this.clean_firefox_typed_urls_checkbox.TabIndex = 60;
            this.clean_firefox_typed_urls_checkbox.Text = "Clean Firefox Typed URLs";
            this.clean_firefox_typed_urls_checkbox.Visible = false;
            this.clean_firefox_typed_urls_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.DarkBlue;
            this.label39.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(352, 40);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(216, 16);
            this.label39.TabIndex = 59;
            this.label39.Text = "Select Firefox Options";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clean_firefox_checked_items_button
            // 
            this.clean_firefox_checked_items_button.BackColor = System.Drawing.SystemColors.Control;
            this.clean_firefox_checked_items_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clean_firefox_checked_items_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clean_firefox_checked_items_button.Location = new System.Drawing.Point(376, 200);
            this.clean_firefox_checked_items_button.Name = "clean_firefox_checked_items_button";
            this.clean_firefox_checked_items_button.Size = new System.Drawing.Size(160, 23);
            this.clean_firefox_checked_items_button.TabIndex = 58;
            this.clean_firefox_checked_items_button.Text = "Clean Checked Items";
            this.clean_firefox_checked_items_button.Click += new System.EventHandler(this.clean_firefox_checked_items_button_Click);
            // 
            // firefox_windows_shutdown_checkbox
            // 
            this.firefox_windows_shutdown_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.firefox_windows_shutdown_checkbox.Location = new System.Drawing.Point(360, 296);
            this.firefox_windows_shutdown_checkbox.Name = "firefox_windows_shutdown_checkbox";
            this.firefox_windows_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
            this.firefox_windows_shutdown_checkbox.TabIndex = 57;
            this.firefox_windows_shutdown_checkbox.Text = "Windows Shutdown";
            this.firefox_windows_shutdown_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // firefox_close_checkbox
            // 
            this.firefox_close_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.firefox_close_checkbox.Location = new System.Drawing.Point(360, 312);
            this.firefox_close_checkbox.Name = "firefox_close_checkbox";
            this.firefox_close_checkbox.Size = new System.Drawing.Size(160, 16);
            this.firefox_close_checkbox.TabIndex = 56;
            this.firefox_close_checkbox.Text = "Firefox Browser Close";
            this.firefox_close_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            this.firefox_close_checkbox.CheckedChanged += new System.EventHandler(this.firefox_close_checkbox_CheckedChanged);
            // 
            // firefox_windows_start_checkbox
            // 
            this.firefox_windows_start_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.firefox_windows_start_checkbox.Location = new System.Drawing.Point(360, 280);
            this.firefox_windows_start_checkbox.Name = "firefox_windows_start_checkbox";
            this.firefox_windows_start_checkbox.Size = new System.Drawing.Size(160, 16);
            this.firefox_windows_start_checkbox.TabIndex = 55;
            this.firefox_windows_start_checkbox.Text = "Windows Start";
            this.firefox_windows_start_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.DarkBlue;
            this.label40.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(352, 256);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(216, 16);
            this.label40.TabIndex = 54;
            this.label40.Text = "Clean Firefox Items at:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // firefox_logins_button
            // 
            this.firefox_logins_button.BackColor = System.Drawing.SystemColors.Control;
            this.firefox_logins_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firefox_logins_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firefox_logins_button.Location = new System.Drawing.Point(152, 336);
            this.firefox_logins_button.Name = "firefox_logins_button";
            this.firefox_logins_button.Size = new System.Drawing.Size(128, 23);
            this.firefox_logins_button.TabIndex = 53;
            this.firefox_logins_button.Text = "Manage Logins";
            this.firefox_logins_button.Click += new System.EventHandler(this.firefox_logins_button_Click);
            // 
            // firefox_cookies_button
            // 
            this.firefox_cookies_button.BackColor = System.Drawing.SystemColors.Control;
            this.firefox_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firefox_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firefox_cookies_button.Location = new System.Drawing.Point(16, 336);
            this.firefox_cookies_button.Name = "firefox_cookies_button";
            this.firefox_cookies_button.Size = new System.Drawing.Size(128, 23);
            this.firefox_cookies_button.TabIndex = 52;
            this.firefox_cookies_button.Text = "Manage Cookies";
            this.firefox_cookies_button.Click += new System.EventHandler(this.firefox_cookies_button_Click);
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.DarkBlue;
            this.label41.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(16, 40);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(264, 16);
            this.label41.TabIndex = 51;
            this.label41.Text = "Select Firefox Profile";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // firefox_profiles_listbox
            // 
            this.firefox_profiles_listbox.Location = new System.Drawing.Point(16, 64);
            this.firefox_profiles_listbox.Name = "firefox_profiles_listbox";
            this.firefox_profiles_listbox.Size = new System.Drawing.Size(264, 225);
            this.firefox_profiles_listbox.TabIndex = 50;
            this.firefox_profiles_listbox.SelectedIndexChanged += new System.EventHandler(this.FirefoxProfileSelected);
            // 
            // clean_firefox_password_checkbox
            // 
            this.clean_firefox_password_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_password_checkbox.Location = new System.Drawing.Point(360, 128);
            this.clean_firefox_password_checkbox.Name = "clean_firefox_password_checkbox";
            this.clean_firefox_password_checkbox.Size = new System.Drawing.Size(152, 32);
            this.clean_firefox_password_checkbox.TabIndex = 49;
            this.clean_firefox_password_checkbox.Text = "Clean Firefox Saved Username/Passwords";
            this.clean_firefox_password_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // clean_firefox_autocomplete_checkbox
            // 
            this.clean_firefox_autocomplete_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_autocomplete_checkbox.Location = new System.Drawing.Point(360, 96);
            this.clean_firefox_autocomplete_checkbox.Name = "clean_firefox_autocomplete_checkbox";
            this.clean_firefox_autocomplete_checkbox.Size = new System.Drawing.Size(192, 16);
            this.clean_firefox_autocomplete_checkbox.TabIndex = 48;
            this.clean_firefox_autocomplete_checkbox.Text = "Clean Firefox Autocomplete";
            this.clean_firefox_autocomplete_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // clean_firefox_cookies_checkbox
            // 
            this.clean_firefox_cookies_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_cookies_checkbox.Location = new System.Drawing.Point(360, 112);
            this.clean_firefox_cookies_checkbox.Name = "clean_firefox_cookies_checkbox";
            this.clean_firefox_cookies_checkbox.Size = new System.Drawing.Size(160, 16);
            this.clean_firefox_cookies_checkbox.TabIndex = 47;
            this.clean_firefox_cookies_checkbox.Text = "Clean Firefox Cookies";
            this.clean_firefox_cookies_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // clean_firefox_history_checkbox
            // 
            this.clean_firefox_history_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_history_checkbox.Location = new System.Drawing.Point(360, 80);
            this.clean_firefox_history_checkbox.Name = "clean_firefox_history_checkbox";
            this.clean_firefox_history_checkbox.Size = new System.Drawing.Size(216, 16);
            this.clean_firefox_history_checkbox.TabIndex = 46;
            this.clean_firefox_history_checkbox.Text = "Clean Firefox History/Typed URLs";
            this.clean_firefox_history_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // clean_firefox_cache_checkbox
            // 
            this.clean_firefox_cache_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_firefox_cache_checkbox.Location = new System.Drawing.Point(360, 64);
            this.clean_firefox_cache_checkbox.Name = "clean_firefox_cache_checkbox";
            this.clean_firefox_cache_checkbox.Size = new System.Drawing.Size(144, 16);
            this.clean_firefox_cache_checkbox.TabIndex = 45;
            this.clean_firefox_cache_checkbox.Text = "Clean Firefox Cache";
            this.clean_firefox_cache_checkbox.Click += new System.EventHandler(this.FirefoxOptionChanged);
            // 
            // OperaPage
            // 
            this.OperaPage.Controls.Add(this.manual_opera_data_directory_button);
            this.OperaPage.Controls.Add(this.clean_opera_images_checkbox);
            this.OperaPage.Controls.Add(this.groupBox6);
            this.OperaPage.Controls.Add(this.clean_opera_checked_items_button);
            this.OperaPage.Controls.Add(this.opera_delay_numericupdown);
            this.OperaPage.Controls.Add(this.opera_delay_label);
            this.OperaPage.Controls.Add(this.set_opera_data_directory_button);
            this.OperaPage.Controls.Add(this.clean_opera_sites_checkbox);
            this.OperaPage.Controls.Add(this.label5);
            this.OperaPage.Controls.Add(this.opera_windows_shutdown_checkbox);
            this.OperaPage.Controls.Add(this.opera_close_checkbox);
            this.OperaPage.Controls.Add(this.opera_windows_start_checkbox);
            this.OperaPage.Controls.Add(this.label16);
            this.OperaPage.Controls.Add(this.clean_opera_sessions_checkbox);
            this.OperaPage.Controls.Add(this.clean_opera_download_history_checkbox);
            this.OperaPage.Controls.Add(this.clean_opera_typed_urls_checkbox);
            this.OperaPage.Controls.Add(this.clean_opera_cookies_checkbox);
            this.OperaPage.Controls.Add(this.clean_opera_history_checkbox);
            this.OperaPage.Controls.Add(this.clean_opera_cache_checkbox);
            this.OperaPage.Location = new System.Drawing.Point(4, 22);
            this.OperaPage.Name = "OperaPage";
            this.OperaPage.Size = new System.Drawing.Size(592, 398);
            this.OperaPage.TabIndex = 11;
            this.OperaPage.Text = "Opera";
            // 
            // manual_opera_data_directory_button
            // 
            this.manual_opera_data_directory_button.BackColor = System.Drawing.SystemColors.Control;
            this.manual_opera_data_directory_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.manual_opera_data_directory_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.manual_opera_data_directory_button.Location = new System.Drawing.Point(32, 360);
            this.manual_opera_data_directory_button.Name = "manual_opera_data_directory_button";
            this.manual_opera_data_directory_button.Size = new System.Drawing.Size(184, 24);
            this.manual_opera_data_directory_button.TabIndex = 65;
            this.manual_opera_data_directory_button.Text = "Manually Select Directory";
            this.manual_opera_data_directory_button.Click += new System.EventHandler(this.manual_opera_data_directory_button_Click);
            // 
            // clean_opera_images_checkbox
            // 
            this.clean_opera_images_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_opera_images_checkbox.Location = new System.Drawing.Point(64, 120);
            this.clean_opera_images_checkbox.Name = "clean_opera_images_checkbox";
            this.clean_opera_images_checkbox.Size = new System.Drawing.Size(184, 16);
            this.clean_opera_images_checkbox.TabIndex = 64;
            this.clean_opera_images_checkbox.Text = "Clean Opera Images";
            this.clean_opera_images_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_images_checkbox_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.opera_data_directory_label);
            this.groupBox6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.DarkBlue;
            this.groupBox6.Location = new System.Drawing.Point(32, 288);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(536, 56);
            this.groupBox6.TabIndex = 63;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Opera Data Directory";
            // 
            // opera_data_directory_label
            // 
            this.opera_data_directory_label.BackColor = System.Drawing.Color.Transparent;
            this.opera_data_directory_label.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.opera_data_directory_label.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opera_data_directory_label.Location = new System.Drawing.Point(16, 24);
            this.opera_data_directory_label.Name = "opera_data_directory_label";
            this.opera_data_directory_label.Size = new System.Drawing.Size(504, 16);
            this.opera_data_directory_label.TabIndex = 58;
            this.opera_data_directory_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clean_opera_checked_items_button
            // 
            this.clean_opera_checked_items_button.BackColor = System.Drawing.SystemColors.Control;
            this.clean_opera_checked_items_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clean_opera_checked_items_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clean_opera_checked_items_button.Location = new System.Drawing.Point(64, 200);
            this.clean_opera_checked_items_button.Name = "clean_opera_checked_items_button";
            this.clean_opera_checked_items_button.Size = new System.Drawing.Size(184, 24);
            this.clean_opera_checked_items_button.TabIndex = 62;
            this.clean_opera_checked_items_button.Text = "Clean Checked Items";
            this.clean_opera_checked_items_button.Click += new System.EventHandler(this.clean_opera_checked_items_button_Click);
            // 
            // opera_delay_numericupdown
            // 
            this.opera_delay_numericupdown.Enabled = false;
            this.opera_delay_numericupdown.Location = new System.Drawing.Point(520, 104);
            this.opera_delay_numericupdown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.opera_delay_numericupdown.Name = "opera_delay_numericupdown";
            this.opera_delay_numericupdown.Size = new System.Drawing.Size(40, 21);
            this.opera_delay_numericupdown.TabIndex = 61;
            this.opera_delay_numericupdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opera_delay_numericupdown.ValueChanged += new System.EventHandler(this.opera_delay_numericupdown_ValueChanged);
            // 
            // opera_delay_label
            // 
            this.opera_delay_label.Enabled = false;
            this.opera_delay_label.Location = new System.Drawing.Point(368, 104);
            this.opera_delay_label.Name = "opera_delay_label";
            this.opera_delay_label.Size = new System.Drawing.Size(152, 16);
            this.opera_delay_label.TabIndex = 60;
            this.opera_delay_label.Text = "Delay (1-30 secs 0 = off)";
            // 
            // set_opera_data_directory_button
            // 
            this.set_opera_data_directory_button.BackColor = System.Drawing.SystemColors.Control;
            this.set_opera_data_directory_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.set_opera_data_directory_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.set_opera_data_directory_button.Location = new System.Drawing.Point(384, 360);
            this.set_opera_data_directory_button.Name = "set_opera_data_directory_button";
            this.set_opera_data_directory_button.Size = new System.Drawing.Size(184, 24);
            this.set_opera_data_directory_button.TabIndex = 59;
            this.set_opera_data_directory_button.Text = "Set Opera Data Directory";
            this.set_opera_data_directory_button.Click += new System.EventHandler(this.set_opera_data_directory_button_Click);
            // 
            // clean_opera_sites_checkbox
            // 
            this.clean_opera_sites_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_opera_sites_checkbox.Location = new System.Drawing.Point(64, 168);
            this.clean_opera_sites_checkbox.Name = "clean_opera_sites_checkbox";
            this.clean_opera_sites_checkbox.Size = new System.Drawing.Size(184, 16);
            this.clean_opera_sites_checkbox.TabIndex = 56;
            this.clean_opera_sites_checkbox.Text = "Clean Opera Visited Sites";
            this.clean_opera_sites_checkbox.CheckedChanged += new System.EventHandler(this.clean_opera_sites_checkbox_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DarkBlue;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(56, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(192, 16);
            this.label5.TabIndex = 55;
            this.label5.Text = "Select Opera Options";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // opera_windows_shutdown_checkbox
            // 
            this.opera_windows_shutdown_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.opera_windows_shutdown_checkbox.Location = new System.Drawing.Point(352, 72);
            this.opera_windows_shutdown_checkbox.Name = "opera_windows_shutdown_checkbox";
            this.opera_windows_shutdown_checkbox.Size = new System.Drawing.Size(160, 16);
            this.opera_windows_shutdown_checkbox.TabIndex = 54;
            this.opera_windows_shutdown_checkbox.Text = "Windows Shutdown";
            this.opera_windows_shutdown_checkbox.CheckedChanged += new System.EventHandler(this.opera_windows_shutdown_checkbox_CheckedChanged);
            // 
            // opera_close_checkbox
            // 
            this.opera_close_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.opera_close_checkbox.Location = new System.Drawing.Point(352, 88);
            this.opera_close_checkbox.Name = "opera_close_checkbox";
            this.opera_close_checkbox.Size = new System.Drawing.Size(160, 16);
            this.opera_close_checkbox.TabIndex = 53;
            this.opera_close_checkbox.Text = "Opera Browser Close";
            this.opera_close_checkbox.CheckedChanged += new System.EventHandler(this.opera_close_checkbox_CheckedChanged);
            // 
            // opera_windows_start_checkbox
            // 
            this.opera_windows_start_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.opera_windows_start_checkbox.Location = new System.Drawing.Point(352, 56);
            this.opera_windows_start_checkbox.Name = "opera_windows_start_checkbox";
            this.opera_windows_start_checkbox.Size = new System.Drawing.Size(160, 16);
            this.opera_windows_start_checkbox.TabIndex = 52;
            this.opera_windows_start_checkbox.Text = "Windows Start";
            this.opera_windows_start_checkbox.CheckedChanged += new System.EventHandler(this.opera_windows_start_checkbox_CheckedChanged);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.DarkBlue;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(344, 32);
        }
    }
}
