/*
 * A modal dialog that records browser profile folders under the current user's registry. The
 * caller sets BrowserName, the path fields and the static Button color before showing it, and on
 * load only the radio buttons for that browser become visible. A radio button fills in the name
 * "Default" and a profiles folder, while Browse lets the user pick a path; any path change enables
 * OK. ok_button_Click rejects a duplicate name, writes one value per profile under the browser's
 * list key, and calls CreateProfile to build a per-profile key with Options, Saved Cookies and
 * Saved Logins subkeys.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace CleanCache
{
	public class AddProfile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cancel_button;
		private System.Windows.Forms.Button change_profile_button;
		private System.Windows.Forms.TextBox profile_path_textbox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox profile_name_textbox;
		private System.Windows.Forms.RadioButton version_1_radiobutton;
		private System.Windows.Forms.RadioButton version_9_radiobutton;
		private System.Windows.Forms.RadioButton version_8plus_radiobutton;
		private System.Windows.Forms.RadioButton version_8_radiobutton;
		private System.Windows.Forms.RadioButton mozilla_17_radiobutton;
		private System.Windows.Forms.RadioButton kmeleon_8_radiobutton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button ok_button;
		private System.Windows.Forms.RadioButton version_15_radiobutton;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AddProfile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cancel_button = new System.Windows.Forms.Button();
			this.change_profile_button = new System.Windows.Forms.Button();
			this.profile_path_textbox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.profile_name_textbox = new System.Windows.Forms.TextBox();
			this.version_1_radiobutton = new System.Windows.Forms.RadioButton();
			this.version_9_radiobutton = new System.Windows.Forms.RadioButton();
			this.version_8plus_radiobutton = new System.Windows.Forms.RadioButton();
			this.version_8_radiobutton = new System.Windows.Forms.RadioButton();
			this.mozilla_17_radiobutton = new System.Windows.Forms.RadioButton();
			this.kmeleon_8_radiobutton = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.ok_button = new System.Windows.Forms.Button();
			this.version_15_radiobutton = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// cancel_button
			// 
			this.cancel_button.BackColor = System.Drawing.Color.Gainsboro;
			this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cancel_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cancel_button.Location = new System.Drawing.Point(424, 176);
			this.cancel_button.Name = "cancel_button";
			this.cancel_button.Size = new System.Drawing.Size(88, 23);
			this.cancel_button.TabIndex = 4;
			this.cancel_button.Text = "Cancel";
			this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
			// 
			// change_profile_button
			// 
			this.change_profile_button.BackColor = System.Drawing.Color.Gainsboro;
			this.change_profile_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.change_profile_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.change_profile_button.Location = new System.Drawing.Point(64, 48);
			this.change_profile_button.Name = "change_profile_button";
			this.change_profile_button.Size = new System.Drawing.Size(112, 23);
			this.change_profile_button.TabIndex = 2;
			this.change_profile_button.Text = "Browse";
			this.change_profile_button.Click += new System.EventHandler(this.change_profile_button_Click);
			// 
			// profile_path_textbox
			// 
			this.profile_path_textbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.profile_path_textbox.Location = new System.Drawing.Point(144, 128);
			this.profile_path_textbox.Name = "profile_path_textbox";
			this.profile_path_textbox.Size = new System.Drawing.Size(368, 21);
			this.profile_path_textbox.TabIndex = 1;
			this.profile_path_textbox.Text = "";
			this.profile_path_textbox.TextChanged += new System.EventHandler(this.profile_path_textbox_TextChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DarkBlue;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(144, 104);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 13;
			this.label1.Text = "Profile Path";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.DarkBlue;
			this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(24, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 14;
			this.label2.Text = "Profile Name";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// profile_name_textbox
			// 
			this.profile_name_textbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.profile_name_textbox.Location = new System.Drawing.Point(24, 128);
			this.profile_name_textbox.Name = "profile_name_textbox";
			this.profile_name_textbox.Size = new System.Drawing.Size(104, 21);
			this.profile_name_textbox.TabIndex = 0;
			this.profile_name_textbox.Text = "";
			this.profile_name_textbox.TextChanged += new System.EventHandler(this.ProfileTextChange);
			// 
			// version_1_radiobutton
			// 
			this.version_1_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.version_1_radiobutton.Location = new System.Drawing.Point(416, 56);
			this.version_1_radiobutton.Name = "version_1_radiobutton";
			this.version_1_radiobutton.Size = new System.Drawing.Size(104, 16);
			this.version_1_radiobutton.TabIndex = 22;
			this.version_1_radiobutton.Text = "Version 1.0.x";
			this.version_1_radiobutton.Visible = false;
			this.version_1_radiobutton.CheckedChanged += new System.EventHandler(this.version_1_radiobutton_CheckedChanged);
			// 
			// version_9_radiobutton
			// 
			this.version_9_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.version_9_radiobutton.Location = new System.Drawing.Point(416, 40);
			this.version_9_radiobutton.Name = "version_9_radiobutton";
			this.version_9_radiobutton.Size = new System.Drawing.Size(104, 16);
			this.version_9_radiobutton.TabIndex = 21;
			this.version_9_radiobutton.Text = "Version .9.x";
			this.version_9_radiobutton.Visible = false;
			this.version_9_radiobutton.CheckedChanged += new System.EventHandler(this.version_9_radiobutton_CheckedChanged);
			// 
			// version_8plus_radiobutton
			// 
			this.version_8plus_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.version_8plus_radiobutton.Location = new System.Drawing.Point(312, 56);
			this.version_8plus_radiobutton.Name = "version_8plus_radiobutton";
			this.version_8plus_radiobutton.Size = new System.Drawing.Size(104, 16);
			this.version_8plus_radiobutton.TabIndex = 20;
			this.version_8plus_radiobutton.Text = "Version .8+";
			this.version_8plus_radiobutton.Visible = false;
			this.version_8plus_radiobutton.CheckedChanged += new System.EventHandler(this.version_8plus_radiobutton_CheckedChanged);
			// 
			// version_8_radiobutton
			// 
			this.version_8_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.version_8_radiobutton.Location = new System.Drawing.Point(312, 40);
			this.version_8_radiobutton.Name = "version_8_radiobutton";
			this.version_8_radiobutton.Size = new System.Drawing.Size(104, 16);
			this.version_8_radiobutton.TabIndex = 19;
			this.version_8_radiobutton.Text = "Version .8";
			this.version_8_radiobutton.Visible = false;
			this.version_8_radiobutton.CheckedChanged += new System.EventHandler(this.version_8_radiobutton_CheckedChanged);
			// 
			// mozilla_17_radiobutton
			// 
			this.mozilla_17_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mozilla_17_radiobutton.Location = new System.Drawing.Point(312, 40);
			this.mozilla_17_radiobutton.Name = "mozilla_17_radiobutton";
			this.mozilla_17_radiobutton.Size = new System.Drawing.Size(160, 16);
			this.mozilla_17_radiobutton.TabIndex = 40;
			this.mozilla_17_radiobutton.Text = "Mozilla Version 1.7.x";
			this.mozilla_17_radiobutton.Visible = false;
			this.mozilla_17_radiobutton.CheckedChanged += new System.EventHandler(this.mozilla_17_radiobutton_CheckedChanged);
			// 
			// kmeleon_8_radiobutton
			// 
			this.kmeleon_8_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.kmeleon_8_radiobutton.Location = new System.Drawing.Point(352, 40);
			this.kmeleon_8_radiobutton.Name = "kmeleon_8_radiobutton";
			this.kmeleon_8_radiobutton.Size = new System.Drawing.Size(104, 16);
			this.kmeleon_8_radiobutton.TabIndex = 41;
			this.kmeleon_8_radiobutton.Text = "Version .8.x";
			this.kmeleon_8_radiobutton.Visible = false;
			this.kmeleon_8_radiobutton.CheckedChanged += new System.EventHandler(this.kmeleon_8_radiobutton_CheckedChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.DarkBlue;
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(24, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(192, 16);
			this.label3.TabIndex = 45;
			this.label3.Text = "Manually Select Profile";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.DarkBlue;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(312, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(192, 16);
			this.label4.TabIndex = 46;
			this.label4.Text = "Select Default Profile";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ok_button
			// 
			this.ok_button.BackColor = System.Drawing.Color.Gainsboro;
			this.ok_button.Enabled = false;
			this.ok_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ok_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ok_button.Location = new System.Drawing.Point(320, 176);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(88, 23);
			this.ok_button.TabIndex = 49;
			this.ok_button.Text = "OK";
			this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
			// 
			// version_15_radiobutton
			// 
			this.version_15_radiobutton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.version_15_radiobutton.Location = new System.Drawing.Point(360, 72);
			this.version_15_radiobutton.Name = "version_15_radiobutton";
			this.version_15_radiobutton.Size = new System.Drawing.Size(104, 16);
			this.version_15_radiobutton.TabIndex = 50;
			this.version_15_radiobutton.Text = "Version 1.5.x";
			this.version_15_radiobutton.Visible = false;
			this.version_15_radiobutton.CheckedChanged += new System.EventHandler(this.version_15_radiobutton_CheckedChanged);
			// 
			// AddProfile
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(538, 215);
			this.Controls.Add(this.version_15_radiobutton);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.kmeleon_8_radiobutton);
			this.Controls.Add(this.mozilla_17_radiobutton);
			this.Controls.Add(this.version_1_radiobutton);
			this.Controls.Add(this.version_9_radiobutton);
			this.Controls.Add(this.version_8plus_radiobutton);
			this.Controls.Add(this.version_8_radiobutton);
			this.Controls.Add(this.profile_name_textbox);
			this.Controls.Add(this.profile_path_textbox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cancel_button);
			this.Controls.Add(this.change_profile_button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddProfile";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.AddProfile_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Static, so one color is shared by every instance; it must be assigned before the form
		/// loads, because AddProfile_Load copies it onto the three buttons.
		/// </summary>
		public static Color Button;
		/// <summary>
		/// Compared exactly, case included; a value matching none of the tested names shows no
		/// radio buttons and makes ok_button_Click return without writing anything.
		/// </summary>
		public string BrowserName = "";
		public string Version = "";
		bool OnLoaded = true;
		/// <summary>
		/// Base folder that the radio button handlers extend with a fixed profiles subfolder joined
		/// by a backslash.
		/// </summary>
		public string AppDataPathName = "";
		public string UserProfilePathName = "";
		/// <summary>
		/// Read only by kmeleon_8_radiobutton_CheckedChanged, which appends \Profiles to it.
		/// </summary>
		public string KMeleonPathName = "";

		private void AddProfile_Load(object sender, System.EventArgs e)
		{
			AutoScaleBaseSize = new Size(5, 13);

			ok_button.BackColor = Button;
			cancel_button.BackColor = Button;
			change_profile_button.BackColor = Button;

			// At most one group of radio buttons is revealed; with no match the user can still
			// type a name and browse for a path.
			if (BrowserName == "Mozilla")
			{
				mozilla_17_radiobutton.Visible = true;
			}
			else if (BrowserName == "Firefox")
			{
				version_8_radiobutton.Visible = true;
				version_8plus_radiobutton.Visible = true;
				version_9_radiobutton.Visible = true;
				version_1_radiobutton.Visible = true;
				version_15_radiobutton.Visible = true;
			}
			else if (BrowserName == "K-Meleon")
			{
				kmeleon_8_radiobutton.Visible = true;
			}

			OnLoaded = false;
		}

		private void cancel_button_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Setting the path text fires profile_path_textbox_TextChanged, which enables OK; a
		/// cancelled folder dialog leaves the path unchanged.
		/// </summary>
		private void change_profile_button_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog fb = new FolderBrowserDialog();
			
			if (fb.ShowDialog() == DialogResult.OK)
			{
				profile_path_textbox.Text = fb.SelectedPath;
				ProfileChanged = true;
			}
		}

		/// <summary>
		/// Looks up ProfileName among the value names of the browser's list key. Only two browser
		/// names open a key here; for any other name, for a missing key, or when reading the names
		/// fails, it returns false and the caller goes on to write. The key is closed before the
		/// loop because only the name array is needed.
		/// </summary>
		bool ProfileExists(string ProfileName)
		{
			RegistryKey MainKey = null;
			
			if (BrowserName == "Firefox")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox Profiles", true);
			}
			else if (BrowserName == "Mozilla")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla Profiles", true);
			}

			if (MainKey == null)
			{
				return false;
			}

			string [] ProfileList;

			try
			{
				ProfileList = MainKey.GetValueNames();
			}
			catch
			{
				MainKey.Close();
				return false;
			}

			MainKey.Close();
			
			foreach (string str in ProfileList)
			{
				if (str == ProfileName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Static, so shared by every dialog instance; Browse sets it and a completed write clears
		/// it.
		/// </summary>
		static bool ProfileChanged = false;

		/// <summary>
		/// Performs the same writes as ok_button_Click but swallows any exception, shows no message
		/// and leaves the dialog open.
		/// </summary>
		private void accept_button_Click(object sender, System.EventArgs e)
		{
			if (ProfileExists(profile_name_textbox.Text))
			{
				MessageBox.Show(profile_name_textbox.Text + " already exists");
				return;
			}

			RegistryKey MainKey = null;
			
			if (BrowserName == "Firefox")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox Profiles", true);
			}
			else if (BrowserName == "Mozilla")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla Profiles", true);
			}
			else if (BrowserName == "K-Meleon")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\K-Meleon Profiles", true);
			}

			if (MainKey == null)
			{
				return;
			}

			try
			{
				if (profile_name_textbox.Text == "Default" && (BrowserName == "K-Meleon" || BrowserName == "Mozilla"))
				{
					DirectoryInfo dir = new DirectoryInfo(profile_path_textbox.Text);
					DirectoryInfo [] dirs = dir.GetDirectories();
					foreach (DirectoryInfo di in dirs)
					{
						DirectoryInfo [] subDirs = di.GetDirectories();
						foreach (DirectoryInfo subDir in subDirs)
						{
							// The second-to-last path piece is the parent folder's name, as in
							// ok_button_Click.
							string [] names = subDir.FullName.Split('\\', '/');
							MainKey.SetValue(names[names.Length - 2], subDir.FullName);
							CreateProfile(names[names.Length - 2], subDir.FullName);
						}
					}
				}
				else if (profile_name_textbox.Text == "Default" && BrowserName != "K-Meleon")
				{
					DirectoryInfo dir = new DirectoryInfo(profile_path_textbox.Text);
					DirectoryInfo [] dirs = dir.GetDirectories();
					foreach (DirectoryInfo di in dirs)
					{
						MainKey.SetValue(di.Name, di.FullName);
						CreateProfile(di.Name, di.FullName);
					}
				}
				else
				{
					MainKey.SetValue(profile_name_textbox.Text, profile_path_textbox.Text);
					CreateProfile(profile_name_textbox.Text, profile_path_textbox.Text);
				}
			}
			catch
			{
			}

			MainKey.Flush();
			MainKey.Close();

			ProfileChanged = false;
			profile_name_textbox.ReadOnly = false;
		}

		/// <summary>
		/// Builds the per-profile key under a key named by BrowserName itself, not under the
		/// "Profiles" list key. If the profile key already exists it is left as it is, so Path is
		/// not rewritten for a repeated name. Otherwise the browser key must already exist: if it
		/// does not, NewKey is null, CreateSubKey throws NullReferenceException, and
		/// ok_button_Click catches it and reports the failure.
		/// </summary>
		void CreateProfile(string ProfileName, string PathName)
		{
			string KeyString = "Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + "\\" + ProfileName;

			RegistryKey NewKey = Registry.CurrentUser.OpenSubKey(KeyString, true);

			if (NewKey == null)
			{
				KeyString = "Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName;
				NewKey = Registry.CurrentUser.OpenSubKey(KeyString, true);
				NewKey.CreateSubKey(ProfileName).Close();
				
				KeyString += "\\" + ProfileName;
				// The key CreateSubKey returns above is closed, so the new key is opened again
				// for writing.
				RegistryKey ProfileKey = Registry.CurrentUser.OpenSubKey(KeyString, true);
				ProfileKey.CreateSubKey("Options").Close();
				ProfileKey.CreateSubKey("Saved Cookies").Close();
				ProfileKey.CreateSubKey("Saved Logins").Close();
				ProfileKey.Close();

				// The folder is stored as the Path value of Options, so it is found at the browser
				// key, then the profile, then Options.
				KeyString += "\\Options";
				RegistryKey OptionsKey = Registry.CurrentUser.OpenSubKey(KeyString, true);
				OptionsKey.SetValue("Path", PathName);
				OptionsKey.Flush();
				OptionsKey.Close();
			}

			// Closes whichever key NewKey ended up holding: the existing profile key, or the
			// browser key opened in the branch above.
			NewKey.Close();
		}

		/// <summary>
		/// Acts only when this button becomes checked, and unlike the later handlers it leaves the
		/// name box editable.
		/// </summary>
		private void version_8_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (version_8_radiobutton.Checked)
			{
				profile_name_textbox.Text = "Default";
				profile_path_textbox.Text = AppDataPathName + "\\Phoenix\\Profiles";
			}
		}

		private void version_8plus_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (version_8plus_radiobutton.Checked)
			{
				profile_name_textbox.Text = "Default";
				profile_path_textbox.Text = AppDataPathName + "\\Mozilla\\Firefox\\Profiles";
			}
		}

		private void version_9_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (version_9_radiobutton.Checked)
			{
				profile_name_textbox.Text = "Default";
				profile_path_textbox.Text = AppDataPathName + "\\Mozilla\\Firefox\\Profiles";
			}
		}

		/// <summary>
		/// Runs on both checking and unchecking. It locks the name box at "Default" so that
		/// ok_button_Click scans the folder for profiles; the lock is lifted only after a completed
		/// write.
		/// </summary>
		private void version_1_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			profile_name_textbox.Text = "Default";
			profile_name_textbox.ReadOnly = true;
			profile_path_textbox.Text = AppDataPathName + "\\Mozilla\\Firefox\\Profiles";
		}

		/// <summary>
		/// Same locking as the other "Default" handlers, with the path built from AppDataPathName.
		/// </summary>
		private void mozilla_17_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			profile_name_textbox.Text = "Default";
			profile_name_textbox.ReadOnly = true;
			profile_path_textbox.Text = AppDataPathName + "\\Mozilla\\Profiles";
		}

		/// <summary>
		/// Builds the path from KMeleonPathName instead of AppDataPathName.
		/// </summary>
		private void kmeleon_8_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			profile_name_textbox.Text = "Default";
			profile_name_textbox.ReadOnly = true;
			profile_path_textbox.Text = KMeleonPathName + "\\Profiles";
		}

		private void ProfileTextChange(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Sets the same name, lock and path as mozilla_17_radiobutton_CheckedChanged.
		/// </summary>
		private void netscape_71_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			profile_name_textbox.Text = "Default";
			profile_name_textbox.ReadOnly = true;
			profile_path_textbox.Text = AppDataPathName + "\\Mozilla\\Profiles";
		}

		/// <summary>
		/// Any edit enables OK, including edits made by a radio handler or by Browse, and including
		/// clearing the box.
		/// </summary>
		private void profile_path_textbox_TextChanged(object sender, System.EventArgs e)
		{
			ok_button.Enabled = true;
		}

		/// <summary>
		/// The duplicate check covers only the typed name. In the "Default" branches the
		/// folder-derived names are not checked, and SetValue overwrites any value of the same
		/// name.
		/// </summary>
		private void ok_button_Click(object sender, System.EventArgs e)
		{
			if (ProfileExists(profile_name_textbox.Text))
			{
				MessageBox.Show(profile_name_textbox.Text + " already exists");
				return;
			}

			RegistryKey MainKey = null;
			
			if (BrowserName == "Firefox")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Firefox Profiles", true);
			}
			else if (BrowserName == "Mozilla")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\Mozilla Profiles", true);
			}
			else if (BrowserName == "K-Meleon")
			{
				MainKey = Registry.CurrentUser.OpenSubKey("Software\\PrisaFen\\CleanCache 3.0\\K-Meleon Profiles", true);
			}

			if (MainKey == null)
			{
				return;
			}

			// Any exception ends the loop early and is reported. Values already written stay, and
			// the dialog stays open.
			try
			{
				// Mozilla and K-Meleon take this branch when the name is "Default"; another name
				// is a manual entry.
				if (profile_name_textbox.Text == "Default" && (BrowserName == "K-Meleon" || BrowserName == "Mozilla"))
				{
					// Scans two levels: each child folder of the chosen path, then each of that
					// child's subfolders.
					DirectoryInfo dir = new DirectoryInfo(profile_path_textbox.Text);
					DirectoryInfo [] dirs = dir.GetDirectories();
					foreach (DirectoryInfo di in dirs)
					{
						DirectoryInfo [] subDirs = di.GetDirectories();
						foreach (DirectoryInfo subDir in subDirs)
						{
							// The path is split on both separators and the second-to-last piece is
							// the parent folder's name. For "C:\P\Profiles\abc\xyz" the pieces end
							// with "abc","xyz", so "abc" becomes the value name and the full
							// subfolder path its data.
							string [] names = subDir.FullName.Split('\\', '/');
							MainKey.SetValue(names[names.Length - 2], subDir.FullName);
							CreateProfile(names[names.Length - 2], subDir.FullName);
						}
					}
				}
				else if (profile_name_textbox.Text == "Default" && BrowserName != "K-Meleon")
				{
					// Reached only when BrowserName is neither of the two tested above, so each
					// direct child folder becomes a profile named after the folder itself.
					DirectoryInfo dir = new DirectoryInfo(profile_path_textbox.Text);
					DirectoryInfo [] dirs = dir.GetDirectories();
					foreach (DirectoryInfo di in dirs)
					{
						MainKey.SetValue(di.Name, di.FullName);
						CreateProfile(di.Name, di.FullName);
					}
				}
				else
				{
					// Manual entry: the typed name and path are stored as given, and the path is
					// not checked to exist.
					MainKey.SetValue(profile_name_textbox.Text, profile_path_textbox.Text);
					CreateProfile(profile_name_textbox.Text, profile_path_textbox.Text);
				}
			}
			catch
			{
				MainKey.Close();
				MessageBox.Show("Profile creation failed");
				return;
			}

			// Flush commits the writes to the registry before success is reported.
			MainKey.Flush();
			MainKey.Close();

			ProfileChanged = false;
			profile_name_textbox.ReadOnly = false;

			MessageBox.Show("Profile successfully created");

			// Lets the caller of ShowDialog see OK, while Cancel and a failed write leave it
			// otherwise.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Same as version_1_radiobutton_CheckedChanged: the name is locked at "Default" and the
		/// same profiles folder is used.
		/// </summary>
		private void version_15_radiobutton_CheckedChanged(object sender, System.EventArgs e)
		{
			profile_name_textbox.Text = "Default";
			profile_name_textbox.ReadOnly = true;
			profile_path_textbox.Text = AppDataPathName + "\\Mozilla\\Firefox\\Profiles";
		}
	}
}
