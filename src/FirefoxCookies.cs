/*
 * Lets the user choose which cookie sites of one browser profile are kept. Sites named as values
 * under the profile's Saved Cookies registry key fill the kept list. Every other domain found in
 * the profile's cookies.txt fills the delete list. The load handler builds both the key path and
 * the file path from the static Profile, Browser and Path, so these must be set first. All four
 * move buttons go through MoveSites, which shifts entries between the lists and adds or removes
 * the matching registry value, keeping the key and the kept list in step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace CleanCache
{
	/// <summary>
	/// Dialog that moves the sites of a profile's cookies.txt between a delete list and a kept
	/// list. Profile, Path, Browser and Button are static and must be set before it is shown.
	/// </summary>
	public class FirefoxCookies : System.Windows.Forms.Form
	{
		//Controls
		private System.Windows.Forms.Button delete_cookie_button;
		private System.Windows.Forms.Button save_cookie_button;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox save_cookies_listbox;
		private System.Windows.Forms.ListBox delete_cookies_listbox;
		private System.Windows.Forms.Button ok_button;
		private System.Windows.Forms.Button save_all_cookies_button;
		private System.Windows.Forms.Button delete_all_cookies_button;

		//Vars
		public static string Profile, Path, Browser;
		/// <summary>
		/// Back colour given to all five buttons when the form loads.
		/// </summary>
		public static Color Button;

		private System.ComponentModel.Container components = null;

		public FirefoxCookies()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.delete_cookie_button = new System.Windows.Forms.Button();
			this.save_cookie_button = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.save_cookies_listbox = new System.Windows.Forms.ListBox();
			this.delete_cookies_listbox = new System.Windows.Forms.ListBox();
			this.ok_button = new System.Windows.Forms.Button();
			this.save_all_cookies_button = new System.Windows.Forms.Button();
			this.delete_all_cookies_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// delete_cookie_button
			// 
			this.delete_cookie_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.delete_cookie_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.delete_cookie_button.Location = new System.Drawing.Point(208, 208);
			this.delete_cookie_button.Name = "delete_cookie_button";
			this.delete_cookie_button.Size = new System.Drawing.Size(88, 23);
			this.delete_cookie_button.TabIndex = 22;
			this.delete_cookie_button.Text = "<< Delete";
			this.delete_cookie_button.Click += new System.EventHandler(this.delete_cookie_button_Click);
			// 
			// save_cookie_button
			// 
			this.save_cookie_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.save_cookie_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.save_cookie_button.Location = new System.Drawing.Point(208, 96);
			this.save_cookie_button.Name = "save_cookie_button";
			this.save_cookie_button.Size = new System.Drawing.Size(88, 23);
			this.save_cookie_button.TabIndex = 21;
			this.save_cookie_button.Text = "Save >>";
			this.save_cookie_button.Click += new System.EventHandler(this.save_cookie_button_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DarkSlateBlue;
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(304, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(184, 16);
			this.label3.TabIndex = 20;
			this.label3.Text = "Saved Cookies";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DarkSlateBlue;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(16, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 16);
			this.label2.TabIndex = 19;
			this.label2.Text = "Deleted Cookies";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// save_cookies_listbox
			// 
			this.save_cookies_listbox.HorizontalScrollbar = true;
			this.save_cookies_listbox.Location = new System.Drawing.Point(304, 40);
			this.save_cookies_listbox.Name = "save_cookies_listbox";
			this.save_cookies_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.save_cookies_listbox.Size = new System.Drawing.Size(184, 290);
			this.save_cookies_listbox.Sorted = true;
			this.save_cookies_listbox.TabIndex = 18;
			// 
			// delete_cookies_listbox
			// 
			this.delete_cookies_listbox.HorizontalScrollbar = true;
			this.delete_cookies_listbox.Location = new System.Drawing.Point(16, 40);
			this.delete_cookies_listbox.Name = "delete_cookies_listbox";
			this.delete_cookies_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.delete_cookies_listbox.Size = new System.Drawing.Size(184, 290);
			this.delete_cookies_listbox.Sorted = true;
			this.delete_cookies_listbox.TabIndex = 17;
			// 
			// ok_button
			// 
			this.ok_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ok_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ok_button.Location = new System.Drawing.Point(408, 352);
			this.ok_button.Name = "ok_button";
			this.ok_button.TabIndex = 23;
			this.ok_button.Text = "Close";
			this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
			// 
			// save_all_cookies_button
			// 
			this.save_all_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.save_all_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.save_all_cookies_button.Location = new System.Drawing.Point(208, 128);
			this.save_all_cookies_button.Name = "save_all_cookies_button";
			this.save_all_cookies_button.Size = new System.Drawing.Size(88, 23);
			this.save_all_cookies_button.TabIndex = 25;
			this.save_all_cookies_button.Text = "All >>";
			this.save_all_cookies_button.Click += new System.EventHandler(this.save_all_cookies_button_Click);
			// 
			// delete_all_cookies_button
			// 
			this.delete_all_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.delete_all_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.delete_all_cookies_button.Location = new System.Drawing.Point(208, 240);
			this.delete_all_cookies_button.Name = "delete_all_cookies_button";
			this.delete_all_cookies_button.Size = new System.Drawing.Size(88, 23);
			this.delete_all_cookies_button.TabIndex = 26;
			this.delete_all_cookies_button.Text = "<< All";
			this.delete_all_cookies_button.Click += new System.EventHandler(this.delete_all_cookies_button_Click);
			// 
			// FirefoxCookies
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(504, 389);
			this.ControlBox = false;
			this.Controls.Add(this.delete_all_cookies_button);
			this.Controls.Add(this.save_all_cookies_button);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.delete_cookie_button);
			this.Controls.Add(this.save_cookie_button);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.save_cookies_listbox);
			this.Controls.Add(this.delete_cookies_listbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FirefoxCookies";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Manage Cookies";
			this.Load += new System.EventHandler(this.FirefoxCookies_Load);
			this.ResumeLayout(false);
		}

		private void FirefoxCookies_Load(object sender, System.EventArgs e)
		{
			AutoScaleBaseSize = new Size(5,13);

			save_cookie_button.BackColor = Button;
			delete_cookie_button.BackColor = Button;
			save_all_cookies_button.BackColor = Button;
			delete_all_cookies_button.BackColor = Button;
			ok_button.BackColor = Button;

			// Opened read-only; a null result means the key does not exist yet for this browser
			// and profile.
			RegistryKey regkey = Registry.CurrentUser.OpenSubKey(SavedCookiesKey());

			// Without the settings key neither list is filled, as in FirefoxLogins.
			if(regkey == null)
			{
				return;
			}

			// The kept list is filled first so the cookie scan below can leave out sites that are
			// already kept.
			foreach(string site in regkey.GetValueNames())
			{
				save_cookies_listbox.Items.Add(site);
			}
			regkey.Close();

			StreamReader sr;
			try
			{
				// A missing or unreadable cookies.txt leaves only the kept list filled.
				sr = new StreamReader(Path + "\\cookies.txt");
			}
			catch
			{
				return;
			}

			// Netscape format: domain, flag, path, secure, expiry, name, value; '#' lines are comments
			string line;
			while((line = sr.ReadLine()) != null)
			{
				// Blank lines, comment lines and lines without a tab have no domain field and are
				// skipped.
				if(line.Length == 0 || line[0] == '#' || line.IndexOf('\t') < 0)
				{
					continue;
				}

				// The domain is the text before the first tab with leading dots removed, so
				// ".example.com" and "example.com" become one entry.
				string site = line.Substring(0, line.IndexOf('\t')).TrimStart('.');
				// Each site appears once across both lists, even though a domain usually has many
				// cookie lines.
				if(!save_cookies_listbox.Items.Contains(site) && !delete_cookies_listbox.Items.Contains(site))
				{
					delete_cookies_listbox.Items.Add(site);
				}
			}
			sr.Close();
		}

		private string SavedCookiesKey()
		{
			// Each browser and profile pair has its own kept list under this path.
			return @"Software\PrisaFen\CleanCache 3.0\" + Browser + @"\" + Profile + @"\Saved Cookies";
		}

		/// <summary>
		/// Moves the selected sites from one list to the other; a site's name under the profile's
		/// Saved Cookies key marks it kept.
		/// </summary>
		private void MoveSites(ListBox from, ListBox to, bool save)
		{
			// Opened writable; if the key is missing or nothing is selected, nothing moves.
			RegistryKey regkey = Registry.CurrentUser.OpenSubKey(SavedCookiesKey(), true);

			if(regkey == null || from.SelectedIndex < 0)
			{
				return;
			}

			// The selection is copied first because removing items from the source list changes
			// SelectedItems while the loop runs.
			object[] sites = new object[from.SelectedItems.Count];
			from.SelectedItems.CopyTo(sites, 0);

			// from the top: Mono's ListBox fails to paint a scrolled list that is emptied
			from.TopIndex = 0;
			foreach(string site in sites)
			{
				to.Items.Add(site);
				from.Items.Remove(site);

				try
				{
					if(save == true)
					{
						// Only the value name marks a site as kept; the loader reads names, so the
						// data 0 is never used.
						regkey.SetValue(site, 0);
					}
					else
					{
						// Passing false means an already absent value does not throw.
						regkey.DeleteValue(site, false);
					}
				}
				catch{}
			}

			regkey.Flush();
			regkey.Close();
		}

		private void SelectAll(ListBox list)
		{
			for(int j = 0; j < list.Items.Count; j++)
			{
				list.SetSelected(j, true);
			}
		}

		private void save_cookie_button_Click(object sender, System.EventArgs e)
		{
			MoveSites(delete_cookies_listbox, save_cookies_listbox, true);
		}

		private void delete_cookie_button_Click(object sender, System.EventArgs e)
		{
			MoveSites(save_cookies_listbox, delete_cookies_listbox, false);
		}

		private void save_all_cookies_button_Click(object sender, System.EventArgs e)
		{
			// Selecting every entry makes MoveSites move the whole list.
			SelectAll(delete_cookies_listbox);
			MoveSites(delete_cookies_listbox, save_cookies_listbox, true);
		}

		private void delete_all_cookies_button_Click(object sender, System.EventArgs e)
		{
			SelectAll(save_cookies_listbox);
			MoveSites(save_cookies_listbox, delete_cookies_listbox, false);
		}

		private void ok_button_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
