/*
 * Lays out the options, tools and about tab controls of the form and wires their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using Heyes.GetOpt;
using IWshRuntimeLibrary;
using WshShell = IWshRuntimeLibrary.WshShell;

namespace CleanCache
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every control used here must already be constructed, since this method only sets
		/// properties and adds controls to their parents.
		/// </summary>
		private void InitializeComponentPart4() 
		{
            //
            // color_button
            //
            this.color_button.Name = "color_button";
            this.color_button.Size = new System.Drawing.Size(75, 24);
            this.color_button.TabIndex = 15;
            this.color_button.Text = "Custom";
            this.color_button.Click += new System.EventHandler(this.color_button_Click);
            //
            // grey_scheme_radiobutton
            //
            this.grey_scheme_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grey_scheme_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.grey_scheme_radiobutton.Location = new System.Drawing.Point(24, 72);
            this.grey_scheme_radiobutton.Name = "grey_scheme_radiobutton";
            this.grey_scheme_radiobutton.Size = new System.Drawing.Size(104, 16);
            this.grey_scheme_radiobutton.TabIndex = 14;
            this.grey_scheme_radiobutton.Text = "Gray/White";
            this.grey_scheme_radiobutton.CheckedChanged += new System.EventHandler(this.grey_scheme_radiobutton_CheckedChanged_1);
            //
            // green_scheme_radiobutton
            //
            this.green_scheme_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.green_scheme_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.green_scheme_radiobutton.Location = new System.Drawing.Point(24, 56);
            this.green_scheme_radiobutton.Name = "green_scheme_radiobutton";
            this.green_scheme_radiobutton.Size = new System.Drawing.Size(136, 16);
            this.green_scheme_radiobutton.TabIndex = 13;
            this.green_scheme_radiobutton.Text = "Green/White/Gray";
            this.green_scheme_radiobutton.CheckedChanged += new System.EventHandler(this.green_scheme_radiobutton_CheckedChanged);
            //
            // blue_scheme_radiobutton
            //
            this.blue_scheme_radiobutton.BackColor = System.Drawing.Color.Transparent;
            this.blue_scheme_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.blue_scheme_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.blue_scheme_radiobutton.Location = new System.Drawing.Point(24, 40);
            this.blue_scheme_radiobutton.Name = "blue_scheme_radiobutton";
            this.blue_scheme_radiobutton.Size = new System.Drawing.Size(128, 16);
            this.blue_scheme_radiobutton.TabIndex = 12;
            this.blue_scheme_radiobutton.Text = "Blue/White/Gray";
            this.blue_scheme_radiobutton.CheckedChanged += new System.EventHandler(this.blue_scheme_radiobutton_CheckedChanged_1);
            //
            // cleancache_scheme_radiobutton
            //
            this.cleancache_scheme_radiobutton.BackColor = System.Drawing.Color.Transparent;
            this.cleancache_scheme_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cleancache_scheme_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.cleancache_scheme_radiobutton.Location = new System.Drawing.Point(24, 24);
            this.cleancache_scheme_radiobutton.Name = "cleancache_scheme_radiobutton";
            this.cleancache_scheme_radiobutton.Size = new System.Drawing.Size(144, 16);
            this.cleancache_scheme_radiobutton.TabIndex = 11;
            this.cleancache_scheme_radiobutton.Text = "Original CleanCache";
            this.cleancache_scheme_radiobutton.CheckedChanged += new System.EventHandler(this.cleancache_scheme_radiobutton_CheckedChanged_1);
            //
            // groupBox2
            //
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.warn_checkbox);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.clean_time_numericupdown);
            this.groupBox2.Controls.Add(this.clean_time_checkbox);
            this.groupBox2.Controls.Add(this.stealth_letter_combobox);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.stealth_mode_checkbox);
            this.groupBox2.Controls.Add(this.create_logs_checkbox);
            this.groupBox2.Controls.Add(this.show_splash_checkbox);
            this.groupBox2.Controls.Add(this.minimize_to_tray_at_startup_checkbox);
            this.groupBox2.Controls.Add(this.hide_to_tray_checkbox);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.DarkBlue;
            this.groupBox2.Location = new System.Drawing.Point(24, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(264, 200);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Program Options";

            //
            // warn_checkbox
            //
            this.warn_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.warn_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.warn_checkbox.ForeColor = System.Drawing.Color.Black;
            this.warn_checkbox.Location = new System.Drawing.Point(16, 136);
            this.warn_checkbox.Name = "warn_checkbox";
            this.warn_checkbox.Size = new System.Drawing.Size(184, 16);
            this.warn_checkbox.TabIndex = 21;
            this.warn_checkbox.Text = "Warn before manual clean";
            this.warn_checkbox.CheckedChanged += new System.EventHandler(this.warn_checkbox_CheckedChanged);
            //
            // label17
            //
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(168, 168);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 16);
            this.label17.TabIndex = 20;
            this.label17.Text = "minutes";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // clean_time_numericupdown
            //
            this.clean_time_numericupdown.Enabled = false;
            this.clean_time_numericupdown.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_time_numericupdown.Location = new System.Drawing.Point(112, 168);
            this.clean_time_numericupdown.Maximum = new System.Decimal(new int[] {
                                                                                      120,
                                                                                      0,
                                                                                      0,
                                                                                      0});
            this.clean_time_numericupdown.Minimum = new System.Decimal(new int[] {
                                                                                     1,
                                                                                     0,
                                                                                     0,
                                                                                     0});
            this.clean_time_numericupdown.Name = "clean_time_numericupdown";
            this.clean_time_numericupdown.Size = new System.Drawing.Size(48, 21);
            this.clean_time_numericupdown.TabIndex = 19;
            this.clean_time_numericupdown.Value = new System.Decimal(new int[] {
                                                                                   1,
                                                                                   0,
                                                                                   0,
                                                                                   0});
            this.clean_time_numericupdown.ValueChanged += new System.EventHandler(this.clean_time_numericupdown_ValueChanged);
            //
            // clean_time_checkbox
            //
            this.clean_time_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_time_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_time_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_time_checkbox.Location = new System.Drawing.Point(16, 168);
            this.clean_time_checkbox.Name = "clean_time_checkbox";
            this.clean_time_checkbox.Size = new System.Drawing.Size(96, 16);
            this.clean_time_checkbox.TabIndex = 18;
            this.clean_time_checkbox.Text = "Clean every";
            this.clean_time_checkbox.CheckedChanged += new System.EventHandler(this.clean_time_checkbox_CheckedChanged);
            //
            // stealth_letter_combobox
            //
            this.stealth_letter_combobox.Location = new System.Drawing.Point(176, 88);
            this.stealth_letter_combobox.Name = "stealth_letter_combobox";
            this.stealth_letter_combobox.Size = new System.Drawing.Size(40, 22);
            this.stealth_letter_combobox.TabIndex = 17;
            this.stealth_letter_combobox.SelectedIndexChanged += new System.EventHandler(this.stealth_letter_combobox_SelectedIndexChanged);
            //
            // label26
            //
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(112, 88);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 16);
            this.label26.TabIndex = 16;
            this.label26.Text = "ALT";
            //
            // label25
            //
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(48, 88);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 16);
            this.label25.TabIndex = 15;
            this.label25.Text = "CTRL";
            //
            // label24
            //
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(32, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 16);
            this.label24.TabIndex = 14;
            this.label24.Text = "Key combo to display CleanCache";
            //
            // label23
            //
            this.label23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(152, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 16);
            this.label23.TabIndex = 13;
            this.label23.Text = "+";
            //
            // label22
            //
            this.label22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(88, 88);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 16);
            this.label22.TabIndex = 12;
            this.label22.Text = "+";
            //
            // stealth_mode_checkbox
            //
            this.stealth_mode_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.stealth_mode_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.stealth_mode_checkbox.ForeColor = System.Drawing.Color.Black;
            this.stealth_mode_checkbox.Location = new System.Drawing.Point(16, 56);
            this.stealth_mode_checkbox.Name = "stealth_mode_checkbox";
            this.stealth_mode_checkbox.Size = new System.Drawing.Size(104, 16);
            this.stealth_mode_checkbox.TabIndex = 8;
            this.stealth_mode_checkbox.Text = "Stealth Mode";
            this.stealth_mode_checkbox.CheckedChanged += new System.EventHandler(this.stealth_mode_checkbox_CheckedChanged);
            //
            // create_logs_checkbox
            //
            this.create_logs_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.create_logs_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.create_logs_checkbox.ForeColor = System.Drawing.Color.Black;
            this.create_logs_checkbox.Location = new System.Drawing.Point(16, 152);
            this.create_logs_checkbox.Name = "create_logs_checkbox";
            this.create_logs_checkbox.Size = new System.Drawing.Size(184, 16);
            this.create_logs_checkbox.TabIndex = 7;
            this.create_logs_checkbox.Text = "Create log files";
            this.create_logs_checkbox.CheckedChanged += new System.EventHandler(this.create_logs_checkbox_CheckedChanged);
            //
            // show_splash_checkbox
            //
            this.show_splash_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.show_splash_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.show_splash_checkbox.ForeColor = System.Drawing.Color.Black;
            this.show_splash_checkbox.Location = new System.Drawing.Point(16, 108);
            this.show_splash_checkbox.Name = "show_splash_checkbox";
            this.show_splash_checkbox.Size = new System.Drawing.Size(216, 32);
            this.show_splash_checkbox.TabIndex = 6;
            this.show_splash_checkbox.Text = "Show finished message when minimized to tray";
            this.show_splash_checkbox.CheckedChanged += new System.EventHandler(this.show_splash_checkbox_CheckedChanged_1);
            //
            // minimize_to_tray_at_startup_checkbox
            //
            this.minimize_to_tray_at_startup_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.minimize_to_tray_at_startup_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.minimize_to_tray_at_startup_checkbox.ForeColor = System.Drawing.Color.Black;
            this.minimize_to_tray_at_startup_checkbox.Location = new System.Drawing.Point(16, 24);
            this.minimize_to_tray_at_startup_checkbox.Name = "minimize_to_tray_at_startup_checkbox";
            this.minimize_to_tray_at_startup_checkbox.Size = new System.Drawing.Size(184, 16);
            this.minimize_to_tray_at_startup_checkbox.TabIndex = 5;
            this.minimize_to_tray_at_startup_checkbox.Text = "Minimize to tray at startup";
            this.minimize_to_tray_at_startup_checkbox.CheckedChanged += new System.EventHandler(this.minimize_to_tray_at_startup_checkbox_CheckedChanged_1);
            //
            // hide_to_tray_checkbox
            //
            this.hide_to_tray_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.hide_to_tray_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.hide_to_tray_checkbox.ForeColor = System.Drawing.Color.Black;
            this.hide_to_tray_checkbox.Location = new System.Drawing.Point(16, 40);
            this.hide_to_tray_checkbox.Name = "hide_to_tray_checkbox";
            this.hide_to_tray_checkbox.Size = new System.Drawing.Size(176, 16);
            this.hide_to_tray_checkbox.TabIndex = 4;
            this.hide_to_tray_checkbox.Text = "Close minimizes to tray";
            this.hide_to_tray_checkbox.CheckedChanged += new System.EventHandler(this.hide_to_tray_checkbox_CheckedChanged_1);
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.shutdown_checkbox);
            this.groupBox1.Controls.Add(this.reboot_checkbox);
            this.groupBox1.Controls.Add(this.no_clean_radiobutton);
            this.groupBox1.Controls.Add(this.clean_at_startup_then_exit_radiobutton);
            this.groupBox1.Controls.Add(this.clean_at_startup_radiobutton);
            this.groupBox1.Controls.Add(this.clean_at_shutdown_checkbox);
            this.groupBox1.Controls.Add(this.run_at_windows_start_checkbox);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.DarkBlue;
            this.groupBox1.Location = new System.Drawing.Point(24, 224);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 160);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cleaning Options";
            //
            // shutdown_checkbox
            //
            this.shutdown_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.shutdown_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.shutdown_checkbox.ForeColor = System.Drawing.Color.Black;
            this.shutdown_checkbox.Location = new System.Drawing.Point(16, 136);
            this.shutdown_checkbox.Name = "shutdown_checkbox";
            this.shutdown_checkbox.Size = new System.Drawing.Size(248, 16);
            this.shutdown_checkbox.TabIndex = 24;
            this.shutdown_checkbox.Text = "Shutdown PC after manual clean";
            this.shutdown_checkbox.CheckedChanged += new System.EventHandler(this.shutdown_checkbox_CheckedChanged);
            //
            // reboot_checkbox
            //
            this.reboot_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.reboot_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.reboot_checkbox.ForeColor = System.Drawing.Color.Black;
            this.reboot_checkbox.Location = new System.Drawing.Point(16, 120);
            this.reboot_checkbox.Name = "reboot_checkbox";
            this.reboot_checkbox.Size = new System.Drawing.Size(232, 16);
            this.reboot_checkbox.TabIndex = 23;
            this.reboot_checkbox.Text = "Reboot PC after manual clean";
            this.reboot_checkbox.CheckedChanged += new System.EventHandler(this.reboot_checkbox_CheckedChanged);
            //
            // no_clean_radiobutton
            //
            this.no_clean_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.no_clean_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.no_clean_radiobutton.Location = new System.Drawing.Point(32, 40);
            this.no_clean_radiobutton.Name = "no_clean_radiobutton";
            this.no_clean_radiobutton.Size = new System.Drawing.Size(168, 16);
            this.no_clean_radiobutton.TabIndex = 22;
            this.no_clean_radiobutton.Text = "Do not clean at startup";
            this.no_clean_radiobutton.CheckedChanged += new System.EventHandler(this.no_clean_radiobutton_CheckedChanged);
            //
            // clean_at_startup_then_exit_radiobutton
            //
            this.clean_at_startup_then_exit_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_at_startup_then_exit_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.clean_at_startup_then_exit_radiobutton.Location = new System.Drawing.Point(32, 72);
            this.clean_at_startup_then_exit_radiobutton.Name = "clean_at_startup_then_exit_radiobutton";
            this.clean_at_startup_then_exit_radiobutton.Size = new System.Drawing.Size(216, 32);
            this.clean_at_startup_then_exit_radiobutton.TabIndex = 21;
            this.clean_at_startup_then_exit_radiobutton.Text = "Clean at Windows startup then exit";
            this.clean_at_startup_then_exit_radiobutton.CheckedChanged += new System.EventHandler(this.clean_at_startup_then_exit_radiobutton_CheckedChanged);
            //
            // clean_at_startup_radiobutton
            //
            this.clean_at_startup_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_at_startup_radiobutton.ForeColor = System.Drawing.Color.Black;
            this.clean_at_startup_radiobutton.Location = new System.Drawing.Point(32, 56);
            this.clean_at_startup_radiobutton.Name = "clean_at_startup_radiobutton";
            this.clean_at_startup_radiobutton.Size = new System.Drawing.Size(176, 16);
            this.clean_at_startup_radiobutton.TabIndex = 20;
            this.clean_at_startup_radiobutton.Text = "Clean at Windows startup";
            this.clean_at_startup_radiobutton.CheckedChanged += new System.EventHandler(this.clean_at_startup_radiobutton_CheckedChanged);
            //
            // clean_at_shutdown_checkbox
            //
            this.clean_at_shutdown_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.clean_at_shutdown_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clean_at_shutdown_checkbox.ForeColor = System.Drawing.Color.Black;
            this.clean_at_shutdown_checkbox.Location = new System.Drawing.Point(16, 104);
            this.clean_at_shutdown_checkbox.Name = "clean_at_shutdown_checkbox";
            this.clean_at_shutdown_checkbox.Size = new System.Drawing.Size(184, 16);
            this.clean_at_shutdown_checkbox.TabIndex = 19;
            this.clean_at_shutdown_checkbox.Text = "Clean at Windows shutdown";
            this.clean_at_shutdown_checkbox.CheckedChanged += new System.EventHandler(this.clean_at_shutdown_checkbox_CheckedChanged_1);
            //
            // run_at_windows_start_checkbox
            //
            this.run_at_windows_start_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.run_at_windows_start_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.run_at_windows_start_checkbox.ForeColor = System.Drawing.Color.Black;
            this.run_at_windows_start_checkbox.Location = new System.Drawing.Point(16, 24);
            this.run_at_windows_start_checkbox.Name = "run_at_windows_start_checkbox";
            this.run_at_windows_start_checkbox.Size = new System.Drawing.Size(176, 16);
            this.run_at_windows_start_checkbox.TabIndex = 17;
            this.run_at_windows_start_checkbox.Text = "Run at Windows startup";
            this.run_at_windows_start_checkbox.CheckedChanged += new System.EventHandler(this.run_at_windows_start_checkbox_CheckedChanged_1);
            //
            // ToolsPage
            //
            this.ToolsPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ToolsPage.Controls.Add(this.tabControl2);
            this.ToolsPage.Location = new System.Drawing.Point(4, 22);
            this.ToolsPage.Name = "ToolsPage";
            this.ToolsPage.Size = new System.Drawing.Size(592, 398);
            this.ToolsPage.TabIndex = 8;
            this.ToolsPage.Text = "Tools";

            //
            // tabControl2
            //
            this.tabControl2.Controls.Add(this.userassist_tabpage);
            this.tabControl2.Controls.Add(this.startup_tabpage);
            this.tabControl2.Controls.Add(this.addremove_tabpage);
            this.tabControl2.Controls.Add(this.wipe_tabpage);
            this.tabControl2.Controls.Add(this.software_tabpage);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(600, 400);
            this.tabControl2.TabIndex = 41;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.Tab_Control2_SelectedIndexChanged);
            //
            // userassist_tabpage
            //
            this.userassist_tabpage.Controls.Add(this.delete_userassist_button);
            this.userassist_tabpage.Controls.Add(this.label34);
            this.userassist_tabpage.Controls.Add(this.label30);
            this.userassist_tabpage.Controls.Add(this.activex_userassist_listbox);
            this.userassist_tabpage.Controls.Add(this.label32);
            this.userassist_tabpage.Controls.Add(this.label33);
            this.userassist_tabpage.Controls.Add(this.ie_userassist_listbox);
            this.userassist_tabpage.Location = new System.Drawing.Point(4, 22);
            this.userassist_tabpage.Name = "userassist_tabpage";
            this.userassist_tabpage.Size = new System.Drawing.Size(592, 374);
            this.userassist_tabpage.TabIndex = 0;
            this.userassist_tabpage.Text = "UserAssist";
            //
            // delete_userassist_button
            //
            this.delete_userassist_button.BackColor = System.Drawing.Color.Gainsboro;
            this.delete_userassist_button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.delete_userassist_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.delete_userassist_button.Location = new System.Drawing.Point(496, 344);
            this.delete_userassist_button.Name = "delete_userassist_button";
            this.delete_userassist_button.TabIndex = 13;
            this.delete_userassist_button.Text = "Delete";
            this.delete_userassist_button.Click += new System.EventHandler(this.delete_userassist_button_Click);
            //
            // label34
            //
            this.label34.BackColor = System.Drawing.Color.DarkBlue;
            this.label34.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(16, 8);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(208, 16);
            this.label34.TabIndex = 12;
            this.label34.Text = "Internet Explorer Toolbar";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label30
            //
            this.label30.BackColor = System.Drawing.Color.DarkBlue;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(16, 128);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(208, 16);
            this.label30.TabIndex = 11;
            this.label30.Text = "ActiveX Desktop Related";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // activex_userassist_listbox
            //
            this.activex_userassist_listbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.activex_userassist_listbox.HorizontalScrollbar = true;
            this.activex_userassist_listbox.Location = new System.Drawing.Point(16, 144);
            this.activex_userassist_listbox.Name = "activex_userassist_listbox";
            this.activex_userassist_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.activex_userassist_listbox.Size = new System.Drawing.Size(560, 186);
            this.activex_userassist_listbox.TabIndex = 10;
            //
            // label32
            //
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label32.Location = new System.Drawing.Point(40, -21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(168, 21);
            this.label32.TabIndex = 9;
            this.label32.Text = "Internet Explorer Related";
            //
            // label33
            //
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label33.Location = new System.Drawing.Point(32, 288);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(216, 16);
            this.label33.TabIndex = 8;
            //
            // ie_userassist_listbox
            //
            this.ie_userassist_listbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ie_userassist_listbox.HorizontalScrollbar = true;
            this.ie_userassist_listbox.Location = new System.Drawing.Point(16, 24);
            this.ie_userassist_listbox.Name = "ie_userassist_listbox";
            this.ie_userassist_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ie_userassist_listbox.Size = new System.Drawing.Size(560, 95);
            this.ie_userassist_listbox.TabIndex = 7;
            //
            // startup_tabpage
            //
            this.startup_tabpage.Controls.Add(this.label4);
            this.startup_tabpage.Controls.Add(this.label3);
            this.startup_tabpage.Controls.Add(this.label1);
            this.startup_tabpage.Controls.Add(this.startup_listview);
            this.startup_tabpage.Controls.Add(this.delete_startup_button);
            this.startup_tabpage.Location = new System.Drawing.Point(4, 22);
            this.startup_tabpage.Name = "startup_tabpage";
            this.startup_tabpage.Size = new System.Drawing.Size(592, 374);
            this.startup_tabpage.TabIndex = 1;
            this.startup_tabpage.Text = "Startup";
            //
            // label4
            //
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label4.Location = new System.Drawing.Point(80, 344);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Check to enable entry";
            //
            // label3
            //
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(80, 328);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Uncheck to disable entry";
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.DarkBlue;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 328);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "Legend";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // startup_listview
            //
            this.startup_listview.CheckBoxes = true;
            this.startup_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                this.check_columnheader,
                                                                                                this.user_columnheader,
                                                                                                this.program_name_columnheader,
                                                                                                this.path_columnheader,
                                                                                                this.registry_key_columnheader});
            this.startup_listview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.startup_listview.FullRowSelect = true;
            this.startup_listview.Location = new System.Drawing.Point(16, 16);
            this.startup_listview.Name = "startup_listview";
            this.startup_listview.Size = new System.Drawing.Size(560, 304);
            this.startup_listview.TabIndex = 3;
            this.startup_listview.View = System.Windows.Forms.View.Details;
            this.startup_listview.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.startup_listview_ColumnClick);
            this.startup_listview.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.startup_listview_ItemCheck);
            //
            // check_columnheader
            //
            this.check_columnheader.Text = "";
            this.check_columnheader.Width = 20;
            //
            // user_columnheader
            //
            this.user_columnheader.Text = "User";
            this.user_columnheader.Width = 100;
            //
            // program_name_columnheader
            //
            this.program_name_columnheader.Text = "Program";
            this.program_name_columnheader.Width = 200;
            //
            // path_columnheader
            //
            this.path_columnheader.Text = "Path";
            this.path_columnheader.Width = 250;
            //
            // registry_key_columnheader
            //
            this.registry_key_columnheader.Text = "Registry Key";
            this.registry_key_columnheader.Width = 250;
            //
            // delete_startup_button
            //
            this.delete_startup_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_startup_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.delete_startup_button.Location = new System.Drawing.Point(496, 336);
            this.delete_startup_button.Name = "delete_startup_button";
            this.delete_startup_button.TabIndex = 1;
            this.delete_startup_button.Text = "Delete";
            this.delete_startup_button.Click += new System.EventHandler(this.delete_startup_button_Click);
            //
            // addremove_tabpage
            //
            this.addremove_tabpage.Controls.Add(this.uninstall_button);
            this.addremove_tabpage.Controls.Add(this.delete_addremove_button);
            this.addremove_tabpage.Controls.Add(this.addremove_listview);
            this.addremove_tabpage.Location = new System.Drawing.Point(4, 22);
            this.addremove_tabpage.Name = "addremove_tabpage";
            this.addremove_tabpage.Size = new System.Drawing.Size(592, 374);
            this.addremove_tabpage.TabIndex = 2;
            this.addremove_tabpage.Text = "Add/Remove";
            //
            // uninstall_button
            //
            this.uninstall_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uninstall_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.uninstall_button.Location = new System.Drawing.Point(24, 336);
            this.uninstall_button.Name = "uninstall_button";
            this.uninstall_button.TabIndex = 3;
            this.uninstall_button.Text = "Uninstall";
            this.uninstall_button.Click += new System.EventHandler(this.uninstall_button_Click);
            //
            // delete_addremove_button
            //
            this.delete_addremove_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_addremove_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.delete_addremove_button.Location = new System.Drawing.Point(496, 336);
            this.delete_addremove_button.Name = "delete_addremove_button";
            this.delete_addremove_button.TabIndex = 2;
            this.delete_addremove_button.Text = "Delete";
            this.delete_addremove_button.Click += new System.EventHandler(this.delete_addremove_button_Click);
            //
            // addremove_listview
            //
            this.addremove_listview.CheckBoxes = true;
            this.addremove_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                  this.checked_columnheader,
                                                                                                  this.program_columnheader,
                                                                                                  this.subkey_columnheader});
            this.addremove_listview.FullRowSelect = true;
            this.addremove_listview.Location = new System.Drawing.Point(16, 16);
            this.addremove_listview.Name = "addremove_listview";
            this.addremove_listview.Size = new System.Drawing.Size(560, 304);
            this.addremove_listview.TabIndex = 0;
            this.addremove_listview.View = System.Windows.Forms.View.Details;
            this.addremove_listview.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.addremove_listview_ColumnClick);
            //
            // checked_columnheader
            //
            this.checked_columnheader.Text = "";
            this.checked_columnheader.Width = 20;
            //
            // program_columnheader
            //
            this.program_columnheader.Text = "Program";
            this.program_columnheader.Width = 300;
            //
            // subkey_columnheader
            //
            this.subkey_columnheader.Text = "Sub Key Name";
            this.subkey_columnheader.Width = 300;
            //
            // wipe_tabpage
            //
            this.wipe_tabpage.Controls.Add(this.wipe_randomize_filenames_checkbox);
            this.wipe_tabpage.Controls.Add(this.clear_filenames_button);
            this.wipe_tabpage.Controls.Add(this.status_textbox);
            this.wipe_tabpage.Controls.Add(this.number_of_wiping_runs_numericupdown);
            this.wipe_tabpage.Controls.Add(this.label12);
            this.wipe_tabpage.Controls.Add(this.wipe_button);
            this.wipe_tabpage.Controls.Add(this.gutmann_wipe_radiobutton);
            this.wipe_tabpage.Controls.Add(this.dod_wipe_radiobutton);
            this.wipe_tabpage.Controls.Add(this.single_wipe_radiobutton);
            this.wipe_tabpage.Controls.Add(this.browse_button);
            this.wipe_tabpage.Controls.Add(this.wipe_filenames_listview);
            this.wipe_tabpage.Location = new System.Drawing.Point(4, 22);
            this.wipe_tabpage.Name = "wipe_tabpage";
            this.wipe_tabpage.Size = new System.Drawing.Size(592, 374);
            this.wipe_tabpage.TabIndex = 3;
            this.wipe_tabpage.Text = "Wipe Files";
            //
            // wipe_randomize_filenames_checkbox
            //
            this.wipe_randomize_filenames_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.wipe_randomize_filenames_checkbox.Location = new System.Drawing.Point(200, 312);
            this.wipe_randomize_filenames_checkbox.Name = "wipe_randomize_filenames_checkbox";
            this.wipe_randomize_filenames_checkbox.Size = new System.Drawing.Size(168, 16);
            this.wipe_randomize_filenames_checkbox.TabIndex = 29;
            this.wipe_randomize_filenames_checkbox.Text = "Randomize Filenames";
            //
            // clear_filenames_button
            //
            this.clear_filenames_button.BackColor = System.Drawing.Color.Gainsboro;
            this.clear_filenames_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clear_filenames_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.clear_filenames_button.Location = new System.Drawing.Point(408, 336);
            this.clear_filenames_button.Name = "clear_filenames_button";
            this.clear_filenames_button.TabIndex = 28;
            this.clear_filenames_button.Text = "Clear";
            this.clear_filenames_button.Click += new System.EventHandler(this.clear_filenames_button_Click);
            //
            // status_textbox
            //
            this.status_textbox.Location = new System.Drawing.Point(16, 192);
            this.status_textbox.Multiline = true;
            this.status_textbox.Name = "status_textbox";
            this.status_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.status_textbox.Size = new System.Drawing.Size(560, 104);
            this.status_textbox.TabIndex = 27;
            this.status_textbox.Text = "";
            //
            // number_of_wiping_runs_numericupdown
            //
            this.number_of_wiping_runs_numericupdown.Location = new System.Drawing.Point(288, 336);
            this.number_of_wiping_runs_numericupdown.Maximum = new System.Decimal(new int[] {
                                                                                                30,
                                                                                                0,
                                                                                                0,
                                                                                                0});
            this.number_of_wiping_runs_numericupdown.Minimum = new System.Decimal(new int[] {
                                                                                                1,
                                                                                                0,
                                                                                                0,
                                                                                                0});
            this.number_of_wiping_runs_numericupdown.Name = "number_of_wiping_runs_numericupdown";
            this.number_of_wiping_runs_numericupdown.Size = new System.Drawing.Size(40, 21);
            this.number_of_wiping_runs_numericupdown.TabIndex = 24;
            this.number_of_wiping_runs_numericupdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.number_of_wiping_runs_numericupdown.Value = new System.Decimal(new int[] {
                                                                                               1,
                                                                                               0,
                                                                                               0,
                                                                                               0});
            //
            // label12
            //
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label12.Location = new System.Drawing.Point(208, 336);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Wiping Runs";
            //
            // wipe_button
            //
            this.wipe_button.BackColor = System.Drawing.Color.Gainsboro;
            this.wipe_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wipe_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.wipe_button.Location = new System.Drawing.Point(496, 336);
            this.wipe_button.Name = "wipe_button";
            this.wipe_button.TabIndex = 20;
            this.wipe_button.Text = "Wipe";
            this.wipe_button.Click += new System.EventHandler(this.wipe_button_Click);
            //
            // gutmann_wipe_radiobutton
            //
            this.gutmann_wipe_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.gutmann_wipe_radiobutton.Location = new System.Drawing.Point(32, 344);
            this.gutmann_wipe_radiobutton.Name = "gutmann_wipe_radiobutton";
            this.gutmann_wipe_radiobutton.Size = new System.Drawing.Size(136, 16);
            this.gutmann_wipe_radiobutton.TabIndex = 19;
            this.gutmann_wipe_radiobutton.Text = "Gutmann (35 pass)";
            //
            // dod_wipe_radiobutton
            //
            this.dod_wipe_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.dod_wipe_radiobutton.Location = new System.Drawing.Point(32, 328);
            this.dod_wipe_radiobutton.Name = "dod_wipe_radiobutton";
            this.dod_wipe_radiobutton.Size = new System.Drawing.Size(104, 16);
            this.dod_wipe_radiobutton.TabIndex = 18;
            this.dod_wipe_radiobutton.Text = "DoD (3 pass)";
            //
            // single_wipe_radiobutton
            //
            this.single_wipe_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.single_wipe_radiobutton.Location = new System.Drawing.Point(32, 312);
            this.single_wipe_radiobutton.Name = "single_wipe_radiobutton";
            this.single_wipe_radiobutton.Size = new System.Drawing.Size(152, 16);
            this.single_wipe_radiobutton.TabIndex = 17;
            this.single_wipe_radiobutton.Text = "Single (random byte)";
            //
            // browse_button
            //
            this.browse_button.BackColor = System.Drawing.Color.Gainsboro;
            this.browse_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browse_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.browse_button.Location = new System.Drawing.Point(176, 160);
            this.browse_button.Name = "browse_button";
            this.browse_button.Size = new System.Drawing.Size(216, 23);
            this.browse_button.TabIndex = 16;
            this.browse_button.Text = "Select file(s) to wipe";
            this.browse_button.Click += new System.EventHandler(this.browse_button_Click);
            //
            // wipe_filenames_listview
            //
            this.wipe_filenames_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                       this.blank_columnheader,
                                                                                                       this.filename_columnheader});
            this.wipe_filenames_listview.GridLines = true;
            this.wipe_filenames_listview.Location = new System.Drawing.Point(16, 16);
            this.wipe_filenames_listview.Name = "wipe_filenames_listview";
            this.wipe_filenames_listview.Size = new System.Drawing.Size(560, 136);
            this.wipe_filenames_listview.TabIndex = 0;
            this.wipe_filenames_listview.View = System.Windows.Forms.View.Details;
            //
            // blank_columnheader
            //
            this.blank_columnheader.Text = "";
            this.blank_columnheader.Width = 20;
            //
            // filename_columnheader
            //
            this.filename_columnheader.Text = "File Names";
            this.filename_columnheader.Width = 480;
            //
            // software_tabpage
            //
            this.software_tabpage.Controls.Add(this.view_software_button);
            this.software_tabpage.Controls.Add(this.delete_software_button);
            this.software_tabpage.Controls.Add(this.current_user_radiobutton);
            this.software_tabpage.Controls.Add(this.local_machine_radiobutton);
            this.software_tabpage.Controls.Add(this.software_listview);
            this.software_tabpage.Location = new System.Drawing.Point(4, 22);
            this.software_tabpage.Name = "software_tabpage";
            this.software_tabpage.Size = new System.Drawing.Size(592, 374);
            this.software_tabpage.TabIndex = 4;
            this.software_tabpage.Text = "Installed Software";
            //
            // view_software_button
            //
            this.view_software_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.view_software_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.view_software_button.Location = new System.Drawing.Point(400, 336);
            this.view_software_button.Name = "view_software_button";
            this.view_software_button.TabIndex = 4;
            this.view_software_button.Text = "View";
            this.view_software_button.Click += new System.EventHandler(this.view_software_button_Click);
            //
            // delete_software_button
            //
            this.delete_software_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_software_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.delete_software_button.Location = new System.Drawing.Point(496, 336);
            this.delete_software_button.Name = "delete_software_button";
            this.delete_software_button.TabIndex = 3;
            this.delete_software_button.Text = "Delete";
            this.delete_software_button.Click += new System.EventHandler(this.delete_software_button_Click);
            //
            // current_user_radiobutton
            //
            this.current_user_radiobutton.Location = new System.Drawing.Point(24, 320);
            this.current_user_radiobutton.Name = "current_user_radiobutton";
            this.current_user_radiobutton.Size = new System.Drawing.Size(232, 16);
            this.current_user_radiobutton.TabIndex = 2;
            this.current_user_radiobutton.Text = "HKEY_CURRENT_USER\\Software";
            this.current_user_radiobutton.CheckedChanged += new System.EventHandler(this.current_user_radiobutton_CheckedChanged);
            //
            // local_machine_radiobutton
            //
            this.local_machine_radiobutton.Location = new System.Drawing.Point(24, 344);
            this.local_machine_radiobutton.Name = "local_machine_radiobutton";
            this.local_machine_radiobutton.Size = new System.Drawing.Size(224, 16);
            this.local_machine_radiobutton.TabIndex = 1;
            this.local_machine_radiobutton.Text = "HKEY_LOCAL_MACHINE\\Software";
            this.local_machine_radiobutton.CheckedChanged += new System.EventHandler(this.local_machine_radiobutton_CheckedChanged);
            //
            // software_listview
            //
            this.software_listview.CheckBoxes = true;
            this.software_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                 this.checked_columheader,
                                                                                                 this.company_columnheader,
                                                                                                 this.software_columnheader});
            this.software_listview.ContextMenu = this.contextMenu1;
            this.software_listview.FullRowSelect = true;
            this.software_listview.Location = new System.Drawing.Point(24, 16);
            this.software_listview.Name = "software_listview";
            this.software_listview.Size = new System.Drawing.Size(544, 288);
            this.software_listview.TabIndex = 0;
            this.software_listview.View = System.Windows.Forms.View.Details;
            this.software_listview.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.software_listview_ColumnClick);
            //
            // checked_columheader
            //
            this.checked_columheader.Text = "";
            this.checked_columheader.Width = 20;
            //
            // company_columnheader
            //
            this.company_columnheader.Text = "Company";
            this.company_columnheader.Width = 250;
            //
            // software_columnheader
            //
            this.software_columnheader.Text = "Software";
            this.software_columnheader.Width = 250;

            //
            // contextMenu1
            //
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.view_in_regedit_menuitem});
            //
            // view_in_regedit_menuitem
            //
            this.view_in_regedit_menuitem.Index = 0;
            this.view_in_regedit_menuitem.Text = "View item in regedit";
            this.view_in_regedit_menuitem.Click += new System.EventHandler(this.view_in_regedit_menuitem_Click);
            //
            // about_page
            //
            this.about_page.BackColor = System.Drawing.Color.WhiteSmoke;
            this.about_page.Controls.Add(this.linkLabel3);
            this.about_page.Controls.Add(this.label43);
            this.about_page.Controls.Add(this.linkLabel2);
            this.about_page.Controls.Add(this.label42);
            this.about_page.Controls.Add(this.linkLabel1);
            this.about_page.Controls.Add(this.label8);
        }
    }
}
