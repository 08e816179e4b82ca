/*
 * Shows two lists side by side. The left list holds URLs read from Internet Explorer's TypedURLs
 * registry key that are not marked as saved. The right list holds URLs marked as saved, stored as
 * value names under an application key in HKEY_CURRENT_USER. On load, the saved names fill the
 * right list first, and each typed URL not already there goes to the left. The four move handlers
 * copy the selected strings to the other list, add or remove the matching registry value, then
 * remove the moved items from the source list. Each handler opens and closes its own registry key,
 * and the two static width counters are shared across every instance of the form.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace CleanCache
{
	public class IETypedURLs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button delete_all_urls_button;
		private System.Windows.Forms.Button save_all_urls_button;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button delete_url_button;
		private System.Windows.Forms.Button save_url_button;
		private System.Windows.Forms.ListBox save_urls_listbox;
		private System.Windows.Forms.ListBox delete_urls_listbox;
		private System.Windows.Forms.Button close_button;
		public static System.Drawing.Color Button;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Longest URL length seen so far in each list. Being static, it carries over to later
		/// instances of the form, so HorizontalExtent only ever widens.
		/// </summary>
		private static int SaveURLLength = 0, DeleteURLLength = 0;
		/// <summary>
		/// Saved URLs live here as value names. The stored data is always 0, and only the names are
		/// read back.
		/// </summary>
		private string SavedURLsRegistryKey = @"Software\PrisaFen\CleanCache 3.0\Saved URLs";

		public IETypedURLs()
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
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.delete_all_urls_button = new System.Windows.Forms.Button();
			this.save_all_urls_button = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.delete_url_button = new System.Windows.Forms.Button();
			this.save_url_button = new System.Windows.Forms.Button();
			this.save_urls_listbox = new System.Windows.Forms.ListBox();
			this.delete_urls_listbox = new System.Windows.Forms.ListBox();
			this.close_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// delete_all_urls_button
			// 
			this.delete_all_urls_button.BackColor = System.Drawing.SystemColors.Control;
			this.delete_all_urls_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.delete_all_urls_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.delete_all_urls_button.Location = new System.Drawing.Point(255, 221);
			this.delete_all_urls_button.Name = "delete_all_urls_button";
			this.delete_all_urls_button.Size = new System.Drawing.Size(89, 23);
			this.delete_all_urls_button.TabIndex = 23;
			this.delete_all_urls_button.Text = "<< All";
			this.delete_all_urls_button.Click += new System.EventHandler(this.delete_all_urls_button_Click);
			// 
			// save_all_urls_button
			// 
			this.save_all_urls_button.BackColor = System.Drawing.SystemColors.Control;
			this.save_all_urls_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.save_all_urls_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.save_all_urls_button.Location = new System.Drawing.Point(255, 125);
			this.save_all_urls_button.Name = "save_all_urls_button";
			this.save_all_urls_button.Size = new System.Drawing.Size(89, 23);
			this.save_all_urls_button.TabIndex = 22;
			this.save_all_urls_button.Text = "All >>";
			this.save_all_urls_button.Click += new System.EventHandler(this.save_all_urls_button_Click);
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label17.Location = new System.Drawing.Point(184, 349);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(249, 16);
			this.label17.TabIndex = 21;
			this.label17.Text = "Multi-select using Shift or CTRL keys";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.DarkSlateBlue;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(352, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(232, 16);
			this.label1.TabIndex = 20;
			this.label1.Text = "Saved URLs";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.DarkSlateBlue;
			this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(15, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(232, 16);
			this.label5.TabIndex = 19;
			this.label5.Text = "Deleted URLs";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// delete_url_button
			// 
			this.delete_url_button.BackColor = System.Drawing.SystemColors.Control;
			this.delete_url_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.delete_url_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.delete_url_button.Location = new System.Drawing.Point(255, 189);
			this.delete_url_button.Name = "delete_url_button";
			this.delete_url_button.Size = new System.Drawing.Size(89, 23);
			this.delete_url_button.TabIndex = 18;
			this.delete_url_button.Text = "<< Delete";
			this.delete_url_button.Click += new System.EventHandler(this.delete_url_button_Click);
			// 
			// save_url_button
			// 
			this.save_url_button.BackColor = System.Drawing.SystemColors.Control;
			this.save_url_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.save_url_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.save_url_button.Location = new System.Drawing.Point(255, 93);
			this.save_url_button.Name = "save_url_button";
			this.save_url_button.Size = new System.Drawing.Size(89, 23);
			this.save_url_button.TabIndex = 17;
			this.save_url_button.Text = "Save >>";
			this.save_url_button.Click += new System.EventHandler(this.save_url_button_Click);
			// 
			// save_urls_listbox
			// 
			this.save_urls_listbox.BackColor = System.Drawing.Color.White;
			this.save_urls_listbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.save_urls_listbox.HorizontalScrollbar = true;
			this.save_urls_listbox.Location = new System.Drawing.Point(352, 29);
			this.save_urls_listbox.Name = "save_urls_listbox";
			this.save_urls_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.save_urls_listbox.Size = new System.Drawing.Size(232, 303);
			this.save_urls_listbox.TabIndex = 16;
			// 
			// delete_urls_listbox
			// 
			this.delete_urls_listbox.BackColor = System.Drawing.Color.White;
			this.delete_urls_listbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.delete_urls_listbox.HorizontalScrollbar = true;
			this.delete_urls_listbox.Location = new System.Drawing.Point(15, 29);
			this.delete_urls_listbox.Name = "delete_urls_listbox";
			this.delete_urls_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.delete_urls_listbox.Size = new System.Drawing.Size(232, 303);
			this.delete_urls_listbox.TabIndex = 15;
			// 
			// close_button
			// 
			this.close_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.close_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.close_button.Location = new System.Drawing.Point(504, 344);
			this.close_button.Name = "close_button";
			this.close_button.TabIndex = 24;
			this.close_button.Text = "Close";
			this.close_button.Click += new System.EventHandler(this.close_button_Click);
			// 
			// IETypedURLs
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(594, 379);
			this.ControlBox = false;
			this.Controls.Add(this.close_button);
			this.Controls.Add(this.delete_all_urls_button);
			this.Controls.Add(this.save_all_urls_button);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.delete_url_button);
			this.Controls.Add(this.save_url_button);
			this.Controls.Add(this.save_urls_listbox);
			this.Controls.Add(this.delete_urls_listbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "IETypedURLs";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IETypedURLs";
			this.Load += new System.EventHandler(this.IETypedURLs_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Moves the selected left-hand URLs to the saved list and records each one as a registry
		/// value. If the saved key does not exist, the click does nothing and both lists stay
		/// unchanged.
		/// </summary>
		private void save_url_button_Click(object sender, System.EventArgs e)
		{
			if (delete_urls_listbox.SelectedIndex >= 0)
			{
				RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey, true);
				if (wSubKey == null)
					return;
				// Indices are copied into an array first, so the removal loop below works from a
				// fixed snapshot rather than the live selection collection, which changes as items
				// are removed.
				int[] wList = new int[this.delete_urls_listbox.SelectedIndices.Count];
				int wCount = 0;
				foreach (int wIndex in this.delete_urls_listbox.SelectedIndices)
				{
					wList[wCount] = wIndex;
					wCount++;
				}
				foreach (String wUrl in this.delete_urls_listbox.SelectedItems)
				{
					this.save_urls_listbox.Items.Add(wUrl);
					if (wUrl.Length > SaveURLLength)
					{
						// The extent allows about 8 pixels per character, so a 40-character URL
						// gives 320 pixels of horizontal scroll.
						this.save_urls_listbox.HorizontalExtent = wUrl.Length * 8;
						SaveURLLength = wUrl.Length;
					}
					try
					{
						// A failed write is ignored, so the URL still moves in the list even if
						// its registry value was not written.
						wSubKey.SetValue(wUrl, 0);
					}
					catch{};
				}
				// Items are removed from the highest index down. SelectedIndices is in ascending
				// order, so removing a lower index first would shift the later ones onto the wrong
				// items.
				// from the top: Mono's ListBox fails to paint a scrolled list that is emptied
				this.delete_urls_listbox.TopIndex = 0;
				for (int wIndex = wCount - 1; wIndex >= 0; wIndex--)
					this.delete_urls_listbox.Items.RemoveAt(wList[wIndex]);
				wSubKey.Flush();
				wSubKey.Close();
			}
		}

		/// <summary>
		/// Selects every left-hand item, then runs the same steps as the single save handler. With
		/// an empty list, SelectedIndex stays -1 and nothing happens.
		/// </summary>
		private void save_all_urls_button_Click(object sender, System.EventArgs e)
		{
			for (int wCount = this.delete_urls_listbox.Items.Count, wIndex = 0; wIndex < wCount; wIndex++)
			{
				this.delete_urls_listbox.SetSelected(wIndex, true);
			}
			if (this.delete_urls_listbox.SelectedIndex >= 0)
			{
				RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey, true);
				if (wSubKey == null)
					return;
				int[] wList = new int[this.delete_urls_listbox.SelectedIndices.Count];
				int wCount = 0;
				foreach (int wIndex in this.delete_urls_listbox.SelectedIndices)
				{
					wList[wCount] = wIndex;
					wCount++;
				}
				foreach (String wUrl in this.delete_urls_listbox.SelectedItems)
				{
					this.save_urls_listbox.Items.Add(wUrl);
					if (wUrl.Length > SaveURLLength)
					{
						this.save_urls_listbox.HorizontalExtent = wUrl.Length * 8;
						SaveURLLength = wUrl.Length;
					}
					try
					{
						wSubKey.SetValue(wUrl, 0);
					}
					catch{};
					
				}
				this.delete_urls_listbox.TopIndex = 0;
				for (int wIndex = wCount - 1; wIndex >= 0; wIndex--)
					this.delete_urls_listbox.Items.RemoveAt(wList[wIndex]);
				wSubKey.Flush();
				wSubKey.Close();
			}
		}
		
		/// <summary>
		/// Reverse of the save handler: the URL's registry value is deleted and the string returns
		/// to the left list.
		/// </summary>
		private void delete_url_button_Click(object sender, System.EventArgs e)
		{
			if (this.save_urls_listbox.SelectedIndex >= 0)
			{
				RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey, true);
				int[] wList = new int[this.save_urls_listbox.SelectedIndices.Count];
				int wCount = 0;
				foreach (int wIndex in this.save_urls_listbox.SelectedIndices)
				{
					wList[wCount] = wIndex;
					wCount++;
				}
				foreach (String wUrl in this.save_urls_listbox.SelectedItems)
				{
					this.delete_urls_listbox .Items.Add(wUrl);
					if (wUrl.Length > DeleteURLLength)
					{
						this.delete_urls_listbox.HorizontalExtent = wUrl.Length * 8;
						DeleteURLLength = wUrl.Length;
					}
					try
					{
						// With throwOnMissingValue true, a name missing from the key throws, and
						// the empty catch skips it, leaving the list move intact.
						wSubKey.DeleteValue(wUrl, true);
					}
					catch{};
				}
				this.save_urls_listbox.TopIndex = 0;
				for (int wIndex = wCount - 1; wIndex >= 0; wIndex--)
					this.save_urls_listbox.Items.RemoveAt(wList[wIndex]);
				wSubKey.Flush();
				wSubKey.Close();
			}
		}

		/// <summary>
		/// Selects all saved items and unmarks each of them, as the single delete handler does.
		/// </summary>
		private void delete_all_urls_button_Click(object sender, System.EventArgs e)
		{
			for (int wCount = this.save_urls_listbox.Items.Count, wIndex = 0; wIndex < wCount; wIndex++)
			{
				this.save_urls_listbox.SetSelected(wIndex, true);
			}
			if (this.save_urls_listbox.SelectedIndex >= 0)
			{
				RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey, true);
				int[] wList = new int[this.save_urls_listbox.SelectedIndices.Count];
				int wCount = 0;
				foreach (int wIndex in this.save_urls_listbox.SelectedIndices)
				{
					wList[wCount] = wIndex;
					wCount++;
				}
				foreach (String wUrl in this.save_urls_listbox.SelectedItems)
				{
					this.delete_urls_listbox .Items.Add(wUrl);
					if (wUrl.Length > DeleteURLLength)
					{
						this.delete_urls_listbox.HorizontalExtent = wUrl.Length * 8;
						DeleteURLLength = wUrl.Length;
					}
					try
					{
						wSubKey.DeleteValue(wUrl, true);
					}
					catch{};
				}
				this.save_urls_listbox.TopIndex = 0;
				for (int wIndex = wCount - 1; wIndex >= 0; wIndex--)
					this.save_urls_listbox.Items.RemoveAt(wList[wIndex]);
				wSubKey.Flush();
				wSubKey.Close();
			}
		}

		private void close_button_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Returns the saved value names, or null when the key does not exist.
		/// </summary>
		private String[] GetSavedURLs()
		{
			String[] wUrls;
			RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey);
			if (wSubKey == null)
				return null;
			wUrls = wSubKey.GetValueNames();  
			wSubKey.Close();
			return wUrls;
		}

		/// <summary>
		/// Collects the data of every TypedURLs value into a fixed 5000-slot array filled from
		/// index 0. Unused slots stay null, and the caller treats the first null as the end. A
		/// missing key yields an all-null array.
		/// </summary>
		private String[] GetTypedURLs()
		{
			int wCount = 0;
			String [] wAllUrls = new String[5000];
			RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\TypedURLs");
			if (wSubKey == null)
				return wAllUrls;
			string[] wValueNames = wSubKey.GetValueNames();  
			foreach(string wValueName in wValueNames)
				wAllUrls[wCount++] = (String)wSubKey.GetValue(wValueName);
			wSubKey.Close();
			return wAllUrls;
		}


		/// <summary>
		/// Rebuilds both lists from scratch each time the form loads.
		/// </summary>
		private void IETypedURLs_Load(object sender, System.EventArgs e)
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			// All five buttons take the colour held in the static Button field.
			this.save_url_button.BackColor = Button;
			this.save_all_urls_button.BackColor = Button;
			this.delete_url_button.BackColor = Button;
			this.delete_all_urls_button.BackColor = Button;
			this.close_button.BackColor = Button;

			delete_urls_listbox.Items.Clear();
			save_urls_listbox.Items.Clear();
			String [] wAllUrls = GetTypedURLs();

			RegistryKey wSubKey = Registry.CurrentUser.OpenSubKey(SavedURLsRegistryKey, true);
			// Without the saved key, the method returns here, before any typed URL is listed.
			if (wSubKey == null)
				return;
			String[] wAllSavedUrls = wSubKey.GetValueNames();
			foreach(String wSavedUrl in wAllSavedUrls)
			{
				save_urls_listbox.Items.Add(wSavedUrl);
				if (wSavedUrl.Length > SaveURLLength)
				{
					this.save_urls_listbox.HorizontalExtent = wSavedUrl.Length * 8;
					SaveURLLength = wSavedUrl.Length;
				}
			}
			wSubKey.Close();
			for (int wIndex = 0; wIndex < wAllUrls.Length; wIndex++)
			{
				// The first null slot marks the end of the URLs that GetTypedURLs filled in.
				if (wAllUrls[wIndex] == null)
					return;
				// A typed URL already in the saved list is not also shown on the left.
				if (!this.save_urls_listbox.Items.Contains(wAllUrls[wIndex]))
				{
					delete_urls_listbox.Items.Add(wAllUrls[wIndex]);
					if (wAllUrls[wIndex].Length > DeleteURLLength)
					{
						this.delete_urls_listbox.HorizontalExtent = wAllUrls[wIndex].Length * 8;
						DeleteURLLength = wAllUrls[wIndex].Length;
					}
				}
			}
		}
	}
}
