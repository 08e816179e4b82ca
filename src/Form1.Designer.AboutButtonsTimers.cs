/*
 * Lays out the About tab and the bottom row of buttons, and connects the timer ticks to the
 * browser start and exit checks.
 */
using Microsoft.Win32;
using System;
using System.Security.Principal;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using System.Net.NetworkInformation;
using System.Resources;
using Heyes;

namespace CleanCache
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Ends by resuming layout and finishing each numeric control's initialization, so those
		/// calls must stay after every property set above.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.about_page.Controls.Add(this.label7);
			this.about_page.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.about_page.Location = new System.Drawing.Point(4, 22);
			this.about_page.Name = "about_page";
			this.about_page.Size = new System.Drawing.Size(592, 398);
			this.about_page.TabIndex = 7;
			this.about_page.Text = "About   ";
			// 
			// linkLabel3
			// 
			this.linkLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel3.Location = new System.Drawing.Point(160, 352);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(272, 16);
			this.linkLabel3.TabIndex = 6;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "http://www.mentalis.org/soft/class.qpx?id=7";
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// label43
			// 
			this.label43.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label43.Location = new System.Drawing.Point(80, 320);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(432, 32);
			this.label43.TabIndex = 5;
			this.label43.Text = "I would also like to thank Mentalis.org for supplying fantastic free classes for " +
				"C#; especially WindowsController";
			// 
			// linkLabel2
			// 
			this.linkLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel2.Location = new System.Drawing.Point(160, 288);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(264, 23);
			this.linkLabel2.TabIndex = 4;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "http://www.getopt-author.example/static/getopt.html";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// label42
			// 
			this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label42.Location = new System.Drawing.Point(80, 256);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(432, 32);
			this.label42.TabIndex = 3;
			this.label42.Text = "I want to thank Sam Porter for the use of his excellent class to handle comman" +
				"d line options";
			// 
			// linkLabel1
			// 
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(136, 192);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(312, 23);
			this.linkLabel1.TabIndex = 2;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "To donate please visit CleanCache 3.0 home page";
			this.linkLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(104, 72);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(360, 112);
			this.label8.TabIndex = 1;
			this.label8.Text = "CleanCache 3.0 is released as DonateWare.  This means that you may use the progra" +
				"m free of charge on 1 - 2  systems.  If more systems are required, please email " +
				"the author from the website below to discuss site license purchasing.  If you wo" +
				"uld like to assist in the development of this and future programs, please visit " +
				"my website below and follow the link to PayPal to make any size donation.";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label7.Location = new System.Drawing.Point(120, 40);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(312, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "Thank you for using CleanCache 3.5";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// exit_button
			// 
			this.exit_button.BackColor = System.Drawing.SystemColors.Control;
			this.exit_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.exit_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.exit_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.exit_button.Location = new System.Drawing.Point(512, 448);
			this.exit_button.Name = "exit_button";
			this.exit_button.Size = new System.Drawing.Size(88, 23);
			this.exit_button.TabIndex = 2;
			this.exit_button.Text = "Exit";
			this.exit_button.Click += new System.EventHandler(this.exit_button_Click);
			// 
			// hide_button
			// 
			this.hide_button.BackColor = System.Drawing.SystemColors.Control;
			this.hide_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.hide_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.hide_button.Location = new System.Drawing.Point(304, 448);
			this.hide_button.Name = "hide_button";
			this.hide_button.Size = new System.Drawing.Size(88, 23);
			this.hide_button.TabIndex = 1;
			this.hide_button.Text = "Hide to Tray";
			this.hide_button.Click += new System.EventHandler(this.hide_button_Click);
			// 
			// ie_start_timer
			// 
			this.ie_start_timer.Tick += new System.EventHandler(this.CheckForInternetExplorer);
			// 
			// ie_exit_timer
			// 
			this.ie_exit_timer.Tick += new System.EventHandler(this.InternetExplorerExit);
			// 
			// clean_all_selected_button
			// 
			this.clean_all_selected_button.BackColor = System.Drawing.SystemColors.Control;
			this.clean_all_selected_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.clean_all_selected_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.clean_all_selected_button.Location = new System.Drawing.Point(16, 448);
			this.clean_all_selected_button.Name = "clean_all_selected_button";
			this.clean_all_selected_button.Size = new System.Drawing.Size(176, 23);
			this.clean_all_selected_button.TabIndex = 0;
			this.clean_all_selected_button.Text = "Run Complete Cleanup";
			this.clean_all_selected_button.Click += new System.EventHandler(this.clean_all_selected_button_Click);
			// 
			// view_logs_button
			// 
			this.view_logs_button.BackColor = System.Drawing.SystemColors.Control;
			this.view_logs_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.view_logs_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.view_logs_button.Location = new System.Drawing.Point(208, 448);
			this.view_logs_button.Name = "view_logs_button";
			this.view_logs_button.Size = new System.Drawing.Size(88, 23);
			this.view_logs_button.TabIndex = 7;
			this.view_logs_button.Text = "View Logs";
			this.view_logs_button.Click += new System.EventHandler(this.view_logs_button_Click);
			// 
			// help_button
			// 
			this.help_button.BackColor = System.Drawing.SystemColors.Control;
			this.help_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.help_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.help_button.Location = new System.Drawing.Point(400, 448);
			this.help_button.Name = "help_button";
			this.help_button.Size = new System.Drawing.Size(88, 23);
			this.help_button.TabIndex = 8;
			this.help_button.Text = "Help";
			this.help_button.Click += new System.EventHandler(this.help_button_Click);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = System.Windows.Forms.Application.StartupPath + "\\CleanCacheHelp.htm";
			// 
			// mozilla_start_timer
			// 
			this.mozilla_start_timer.Tick += new System.EventHandler(this.CheckForMozilla);
			// 
			// mozilla_exit_timer
			// 
			this.mozilla_exit_timer.Tick += new System.EventHandler(this.MozillaExit);
			// 
			// firefox_start_timer
			// 
			this.firefox_start_timer.Tick += new System.EventHandler(this.CheckForFirefox);
			// 
			// firefox_exit_timer
			// 
			this.firefox_exit_timer.Tick += new System.EventHandler(this.FirefoxExit);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Multiselect = true;
			// 
			// opera_start_timer
			// 
			this.opera_start_timer.Tick += new System.EventHandler(this.CheckForOpera);
			// 
			// opera_exit_timer
			// 
			this.opera_exit_timer.Tick += new System.EventHandler(this.OperaExit);
			// 
			// clean_timer
			// 
			this.clean_timer.Tick += new System.EventHandler(this.CleanTimerTick);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.DarkGray;
			this.CancelButton = this.exit_button;
			this.ClientSize = new System.Drawing.Size(614, 483);
			this.Controls.Add(this.help_button);
			this.Controls.Add(this.view_logs_button);
			this.Controls.Add(this.hide_button);
			this.Controls.Add(this.exit_button);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.clean_all_selected_button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CleanCache v3.5";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Activated += new System.EventHandler(this.MinimizeOnStartup);
			this.tabControl1.ResumeLayout(false);
			this.WelcomePage.ResumeLayout(false);
			this.InternetExplorerPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.delay_numericupdown)).EndInit();
			this.MozillaPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mozilla_delay_numericupdown)).EndInit();
			this.FirefoxPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.firefox_delay_numericupdown)).EndInit();
			this.OperaPage.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.opera_delay_numericupdown)).EndInit();
			this.WindowsPage.ResumeLayout(false);
			this.AdditivesPage.ResumeLayout(false);
			this.OptionsPage.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.number_of_wipes_numericupdown)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.clean_time_numericupdown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ToolsPage.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.userassist_tabpage.ResumeLayout(false);
			this.startup_tabpage.ResumeLayout(false);
			this.addremove_tabpage.ResumeLayout(false);
			this.wipe_tabpage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.number_of_wiping_runs_numericupdown)).EndInit();
			this.software_tabpage.ResumeLayout(false);
			this.about_page.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
