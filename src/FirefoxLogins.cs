/*
 * Lets the user split one browser profile's stored sign-on entries into a kept list (right) and a
 * to-be-deleted list (left). The kept set lives as value names under a per-profile Saved Logins
 * subkey of HKEY_CURRENT_USER. The caller sets the static Browser, Profile, Path and Button fields
 * before the form loads. Load reads the kept names from the registry, then parses the profile's
 * sign-on file and lists on the left every entry not already kept. The four move handlers shift
 * selected or all entries between the lists and add or remove the matching registry values in the
 * same pass.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace CleanCache
{
	public class FirefoxLogins  : System.Windows.Forms.Form
	{
		//Controls
		private System.Windows.Forms.Button firefox_delete_password_button;
		private System.Windows.Forms.Button firefox_save_password_button;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox firefox_save_passwords_listbox;
		private System.Windows.Forms.ListBox firefox_delete_passwords_listbox;
		private System.Windows.Forms.Button ok_button;
		private System.Windows.Forms.Button firefox_save_all_passwords_button;
		private System.Windows.Forms.Button firefox_delete_all_passwords_button;

		//Vars
		private static int SaveLoginLength = 0, DeleteLoginLength = 0;
		/// <summary>
		/// Shared across all instances and read only at Load and in the click handlers. Browser
		/// equal to "Firefox" selects the Firefox subkey and the signons.txt parser; any other
		/// value selects the Mozilla subkey and parser. Path is the profile folder holding the
		/// sign-on file.
		/// </summary>
		public static string Profile, Path, Browser;
		/// <summary>
		/// Back colour copied onto all five buttons when the form loads.
		/// </summary>
		public static Color Button;

		private System.ComponentModel.Container components = null;

		public FirefoxLogins()
		{
			//Required for Windows Form Designer support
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
			this.firefox_delete_password_button = new System.Windows.Forms.Button();
			this.firefox_save_password_button = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.firefox_save_passwords_listbox = new System.Windows.Forms.ListBox();
			this.firefox_delete_passwords_listbox = new System.Windows.Forms.ListBox();
			this.ok_button = new System.Windows.Forms.Button();
			this.firefox_save_all_passwords_button = new System.Windows.Forms.Button();
			this.firefox_delete_all_passwords_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// firefox_delete_password_button
			// 
			this.firefox_delete_password_button.BackColor = System.Drawing.SystemColors.Control;
			this.firefox_delete_password_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.firefox_delete_password_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.firefox_delete_password_button.Location = new System.Drawing.Point(208, 208);
			this.firefox_delete_password_button.Name = "firefox_delete_password_button";
			this.firefox_delete_password_button.Size = new System.Drawing.Size(88, 23);
			this.firefox_delete_password_button.TabIndex = 22;
			this.firefox_delete_password_button.Text = "<< Delete";
			this.firefox_delete_password_button.Click += new System.EventHandler(this.firefox_delete_password_button_Click);
			// 
			// firefox_save_password_button
			// 
			this.firefox_save_password_button.BackColor = System.Drawing.SystemColors.Control;
			this.firefox_save_password_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.firefox_save_password_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.firefox_save_password_button.Location = new System.Drawing.Point(208, 96);
			this.firefox_save_password_button.Name = "firefox_save_password_button";
			this.firefox_save_password_button.Size = new System.Drawing.Size(88, 23);
			this.firefox_save_password_button.TabIndex = 21;
			this.firefox_save_password_button.Text = "Save >>";
			this.firefox_save_password_button.Click += new System.EventHandler(this.firefox_save_password_button_Click);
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
			this.label3.Text = "Saved Logins";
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
			this.label2.Text = "Deleted Logins";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// firefox_save_passwords_listbox
			// 
			this.firefox_save_passwords_listbox.Location = new System.Drawing.Point(304, 40);
			this.firefox_save_passwords_listbox.Name = "firefox_save_passwords_listbox";
			this.firefox_save_passwords_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.firefox_save_passwords_listbox.Size = new System.Drawing.Size(184, 290);
			this.firefox_save_passwords_listbox.TabIndex = 18;
			// 
			// firefox_delete_passwords_listbox
			// 
			this.firefox_delete_passwords_listbox.Location = new System.Drawing.Point(16, 40);
			this.firefox_delete_passwords_listbox.Name = "firefox_delete_passwords_listbox";
			this.firefox_delete_passwords_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.firefox_delete_passwords_listbox.Size = new System.Drawing.Size(184, 290);
			this.firefox_delete_passwords_listbox.TabIndex = 17;
			// 
			// ok_button
			// 
			this.ok_button.BackColor = System.Drawing.SystemColors.Control;
			this.ok_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ok_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ok_button.Location = new System.Drawing.Point(408, 352);
			this.ok_button.Name = "ok_button";
			this.ok_button.TabIndex = 23;
			this.ok_button.Text = "Close";
			this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
			// 
			// firefox_save_all_passwords_button
			// 
			this.firefox_save_all_passwords_button.BackColor = System.Drawing.SystemColors.Control;
			this.firefox_save_all_passwords_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.firefox_save_all_passwords_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.firefox_save_all_passwords_button.Location = new System.Drawing.Point(208, 128);
			this.firefox_save_all_passwords_button.Name = "firefox_save_all_passwords_button";
			this.firefox_save_all_passwords_button.Size = new System.Drawing.Size(88, 23);
			this.firefox_save_all_passwords_button.TabIndex = 25;
			this.firefox_save_all_passwords_button.Text = "All >>";
			this.firefox_save_all_passwords_button.Click += new System.EventHandler(this.firefox_save_all_passwords_button_Click);
			// 
			// firefox_delete_all_passwords_button
			// 
			this.firefox_delete_all_passwords_button.BackColor = System.Drawing.SystemColors.Control;
			this.firefox_delete_all_passwords_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.firefox_delete_all_passwords_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.firefox_delete_all_passwords_button.Location = new System.Drawing.Point(208, 240);
			this.firefox_delete_all_passwords_button.Name = "firefox_delete_all_passwords_button";
			this.firefox_delete_all_passwords_button.Size = new System.Drawing.Size(88, 23);
			this.firefox_delete_all_passwords_button.TabIndex = 26;
			this.firefox_delete_all_passwords_button.Text = "<< All";
			this.firefox_delete_all_passwords_button.Click += new System.EventHandler(this.firefox_delete_all_passwords_button_Click);
			// 
			// FirefoxLogins
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(504, 389);
			this.ControlBox = false;
			this.Controls.Add(this.firefox_delete_all_passwords_button);
			this.Controls.Add(this.firefox_save_all_passwords_button);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.firefox_delete_password_button);
			this.Controls.Add(this.firefox_save_password_button);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.firefox_save_passwords_listbox);
			this.Controls.Add(this.firefox_delete_passwords_listbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FirefoxLogins";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Manage Firefox Logins";
			this.Load += new System.EventHandler(this.FirefoxLogins_Load);
			this.ResumeLayout(false);
		}

		private void cancel_button_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Fills both lists. The kept list comes straight from the registry, and the left list is
		/// what the sign-on file holds minus what is already kept.
		/// </summary>
		private void FirefoxLogins_Load(object sender, System.EventArgs e)
		{
			AutoScaleBaseSize = new Size(5,13);

			string[] logins = new String[0];
			
			firefox_save_password_button.BackColor = Button;
			firefox_delete_password_button.BackColor = Button;
			firefox_save_all_passwords_button.BackColor = Button;
			firefox_delete_all_passwords_button.BackColor = Button;
			ok_button.BackColor = Button;

			string key = "";

			if(Browser == "Firefox")
			{
				key = @"Software\PrisaFen\CleanCache 3.0\Firefox\" + Profile + @"\Saved Logins";
			}
			else
			{
				key = @"Software\PrisaFen\CleanCache 3.0\Mozilla\" + Profile + @"\Saved Logins";
			}

			// Opened read-only. If the subkey is missing, both lists stay empty and the sign-on
			// file is never read.
			RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key);

			if(regkey == null)
			{
				return;
			}

			// Only the value names matter; each name is one kept entry and the value data is
			// ignored.
			string[] savedLogins = regkey.GetValueNames();
			
			regkey.Close();
			
			if(savedLogins.Length > 0)
			{
				foreach(string savedLogin in savedLogins)
				{
					firefox_save_passwords_listbox.Items.Add(savedLogin);
				}
			}
		
			if(Browser == "Firefox")
			{
				logins = GetFirefoxLogins();
			}
			else
			{
				logins = GetMozillaLogins();
			}
		
			if(logins.Length > 0)
			{
				foreach(string login in logins)
				{
					// The parsers return fixed-size arrays padded with null after the last entry,
					// so the first null marks the end of the data.
					if(login == null)
					{
						return; 
					}
					// An entry already kept is not offered for deletion, so an entry never appears
					// in both lists from Load.
					if(!firefox_save_passwords_listbox.Items.Contains(login))
					{
						firefox_delete_passwords_listbox.Items.Add(login);
					}
				}
			}
		}

		//Returns firefox logins
		private String[] GetFirefoxLogins()
		{
			// Unfilled slots stay null, and on a failed open no slot is filled, which the
			// caller reads as no logins.
			String[] Logins = new String[10000];

			StreamReader sr;
			try
			{
				// Any failure to open the file returns the all-null array, which Load treats as no
				// entries.
				sr = new StreamReader(Path + "\\signons.txt");
			}
			catch
			{
				return Logins;
			}

			String line;
			int j = 0;

			bool loginFollows = false; //Signals we have a login

			while(((line = sr.ReadLine()) != null))
			{
				try
				{
					// An empty line makes line[0] throw; the empty catch lets it fall through to
					// the next check, which throws again and skips it.
					if(line[0] == 35) continue; //Ignore #
				}
				catch{}

				try
				{
					// On an empty line, line[0] throws, and this catch skips the line without
					// clearing loginFollows, so the next non-empty line is still taken as the login.
					if(line[0] == 46) //46 means next line is a secure login
					{
						loginFollows = true;
						continue;
					}
				}
				catch{continue;}

				// The line after a "." marker line is taken as the entry, and the flag is cleared
				// so only that one line is captured.
				if(loginFollows == true)
					if(line != null)
					{
						Logins[j] = line;
						j++;
						loginFollows = false;
					}
			}

			sr.Close();

			return Logins;
		}

		//Returns mozilla logins
		private String[] GetMozillaLogins()
		{
			// Same null-padded contract as the Firefox parser, with room for 5000 entries.
			String[] Logins = new String[5000];
			String line;
			String location = "";

			StreamReader sr;

			//Get the real name of the file
			DirectoryInfo di = new DirectoryInfo(Path);
			// If several files match, the last one enumerated wins.
			foreach(FileInfo f in di.GetFiles("*.s"))
			{
				location = f.Name;
			}

			try
			{
				// If nothing matched, location is still empty and the path names the folder
				// itself, so the open fails and the catch returns the all-null array.
				sr = new StreamReader(Path + "\\" + location);
			}
			catch
			{
				return Logins;
			}

			int j = 0;

			bool loginFollows = false; //Signals we have a login

			while(((line = sr.ReadLine()) != null))
			{
				try
				{
					if(line[0] == 35) continue; //Ignore #
				}
				catch{}

				// Unlike the Firefox parser, empty lines are skipped explicitly here, and
				// loginFollows survives them.
				if(line.Length == 0) continue;
				
				if(line[0] == 46) //46 means next line is a secure login
				{
					loginFollows = true;
				}
				else if(loginFollows == true)
						if(line != null)
						{
							Logins[j] = line;
							j++;
							loginFollows = false;
						}
			}

			sr.Close();

			return Logins;
		}
		
		private void firefox_save_password_button_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so the handler then does nothing.
			if(firefox_delete_passwords_listbox.SelectedIndex >= 0)
			{
				string key = "";

				if(Browser == "Firefox")
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Firefox\" + Profile + @"\Saved Logins";
				}
				else
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Mozilla\" + Profile + @"\Saved Logins";
				}

				RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key, true);

				if(regkey == null)
				{
					return;
				}

				// The indices are copied first, because removing items later shifts positions and
				// changes the live selection.
				int[] selectedindices = new int[firefox_delete_passwords_listbox.SelectedIndices.Count];
				int i = 0;

				foreach(int j in firefox_delete_passwords_listbox.SelectedIndices)
				{
					selectedindices[i++] = j;
				}

				foreach(string login in firefox_delete_passwords_listbox.SelectedItems)
				{
					firefox_save_passwords_listbox.Items.Add(login); //add the login

					// HorizontalExtent assumes about 8 pixels per character; a 30-character entry
					// gives 240. The static maximum only grows and persists across dialog
					// instances.
					if(login.Length > SaveLoginLength)
					{
						firefox_save_passwords_listbox.HorizontalExtent = login.Length * 8;
						SaveLoginLength = login.Length;
					}

					try
					{
						// The name marks the entry as kept. A failed write is swallowed, so the
						// entry still moves in the list but would not be found as kept on the next
						// Load.
						regkey.SetValue(login, 0); //Register it in the registry
					}
					catch{}
				}

				// from the top: Mono's ListBox fails to paint a scrolled list that is emptied
				firefox_delete_passwords_listbox.TopIndex = 0;
				// Selected indices are ascending, so removal runs from the highest down, leaving
				// lower indices valid. With selections 1 and 3, item 3 goes first, then item 1.
				for(int j = i-1; j >=0;  j--)
				{
					firefox_delete_passwords_listbox.Items.RemoveAt(selectedindices[j]); 
				}
				
				// Flush pushes the batch of registry changes before the handle is closed.
				regkey.Flush();
				regkey.Close();
			}
		}

		/// <summary>
		/// Mirror of the save handler: moves selected kept entries to the left list and removes
		/// their registry values.
		/// </summary>
		private void firefox_delete_password_button_Click(object sender, System.EventArgs e)
		{
			if(firefox_save_passwords_listbox.SelectedIndex >= 0)
			{
				string key = "";

				if(Browser == "Firefox")
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Firefox\" + Profile + @"\Saved Logins";
				}
				else
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Mozilla\" + Profile + @"\Saved Logins";
				}

				RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key, true);

				if(regkey == null)
				{
					return;
				}

				int[] selectedindices = new int[firefox_save_passwords_listbox.SelectedIndices.Count];
				int i = 0;

				foreach(int j in firefox_save_passwords_listbox.SelectedIndices)
				{
					selectedindices[i++] = j;
				}

				foreach(string login in firefox_save_passwords_listbox.SelectedItems)
				{
					firefox_delete_passwords_listbox.Items.Add(login); //add the login

					if(login.Length > DeleteLoginLength)
					{
						firefox_delete_passwords_listbox.HorizontalExtent = login.Length * 8;
						DeleteLoginLength = login.Length;
					}

					try
					{
						// Passing true makes a missing value throw; the catch ignores that, so the
						// list move still happens.
						regkey.DeleteValue(login, true); // Delete it from the registry
					}
					catch{}
				}

				firefox_save_passwords_listbox.TopIndex = 0;
				for(int j = i-1; j >=0;  j--)
				{
					firefox_save_passwords_listbox.Items.RemoveAt(selectedindices[j]); 
				}

				regkey.Flush();
				regkey.Close();		
			}	
		}

		private void firefox_save_all_passwords_button_Click(object sender, System.EventArgs e)
		{
			// Selects every item, then moves them with the same steps as the single-item handler.
			// An empty list leaves SelectedIndex at -1, so nothing happens.
			for(int i = firefox_delete_passwords_listbox.Items.Count, j=0; j < i; j++ )
			{
				firefox_delete_passwords_listbox.SetSelected(j, true);
			}

			//Move
			if(firefox_delete_passwords_listbox.SelectedIndex >= 0)
			{
				string key = "";

				if(Browser == "Firefox")
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Firefox\" + Profile + @"\Saved Logins";
				}
				else
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Mozilla\" + Profile + @"\Saved Logins";
				}

				RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key, true);

				if(regkey == null)
				{
					return;
				}

				int[] selectedindices = new int[firefox_delete_passwords_listbox.SelectedIndices.Count];
				int i = 0;

				foreach(int j in firefox_delete_passwords_listbox.SelectedIndices)
				{
					selectedindices[i++] = j;
				}

				foreach(string login in firefox_delete_passwords_listbox.SelectedItems)
				{
					firefox_save_passwords_listbox.Items.Add(login); //add the login

					if(login.Length > SaveLoginLength)
					{
						firefox_save_passwords_listbox.HorizontalExtent = login.Length * 8;
						SaveLoginLength = login.Length;
					}

					try
					{
						regkey.SetValue(login, 0); //Register it in the registry
					}
					catch{}
				}

				firefox_delete_passwords_listbox.TopIndex = 0;
				for(int j = i-1; j >=0;  j--)
				{
					firefox_delete_passwords_listbox.Items.RemoveAt(selectedindices[j]); 
				}
				
				regkey.Flush();
				regkey.Close();
			}
		}

		private void firefox_delete_all_passwords_button_Click(object sender, System.EventArgs e)
		{
			// Selects every kept entry so the following block moves all of them back and removes
			// all their registry values.
			for(int i = firefox_save_passwords_listbox.Items.Count, j=0; j < i; j++ )
			{
				firefox_save_passwords_listbox.SetSelected(j, true);
			}

			if(firefox_save_passwords_listbox.SelectedIndex >= 0)
			{
				string key = "";

				if(Browser == "Firefox")
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Firefox\" + Profile + @"\Saved Logins";
				}
				else
				{
					key = @"Software\PrisaFen\CleanCache 3.0\Mozilla\" + Profile + @"\Saved Logins";
				}

				RegistryKey regkey = Registry.CurrentUser.OpenSubKey(key, true);

				if(regkey == null)
				{
					return;
				}

				int[] selectedindices = new int[firefox_save_passwords_listbox.SelectedIndices.Count];
				int i = 0;

				foreach(int j in firefox_save_passwords_listbox.SelectedIndices)
				{
					selectedindices[i++] = j;
				}

				foreach(string login in firefox_save_passwords_listbox.SelectedItems)
				{
					firefox_delete_passwords_listbox.Items.Add(login); //add the login

					if(login.Length > DeleteLoginLength)
					{
						firefox_delete_passwords_listbox.HorizontalExtent = login.Length * 8;
						DeleteLoginLength = login.Length;
					}

					try
					{
						regkey.DeleteValue(login, true); // Delete it from the registry
					}
					catch{}
				}

				firefox_save_passwords_listbox.TopIndex = 0;
				for(int j = i-1; j >=0;  j--)
				{
					firefox_save_passwords_listbox.Items.RemoveAt(selectedindices[j]); 
				}

				regkey.Flush();
				regkey.Close();		
			}	
		}

		/// <summary>
		/// The form has no control box, so this button (also the AcceptButton, reached with Enter)
		/// is the way to close it.
		/// </summary>
		private void ok_button_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
