/*
 * Lets the user sort the files of a cookie directory into two lists: names to keep, stored as
 * value names under a registry key in the current user's hive, and names left for deletion. On
 * load, the kept list is read from that key, and every other file in the directory except
 * index.dat goes to the deletion list. Move buttons shift the selected names between the lists and
 * add or remove the matching registry value. The delete action removes both the file on disk and
 * its registry value. CookiesPathName and Button are static and are read when the form loads, so
 * they must be set before it is shown.
 */
namespace CleanCache
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
    using Microsoft.Win32;
    using System.IO;

    /// <summary>
    /// Summary description for IECookies.
    /// </summary>
    public class IECookies : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cookie directory that Load lists and DeleteCookie joins with a backslash and a file
        /// name; it must name an existing directory, or DirectoryInfo.GetFiles throws during Load.
        /// </summary>
        static public string CookiesPathName="";
        /// <summary>
        /// Longest name added so far to each list. These are static, so they are shared across form
        /// instances and only ever grow.
        /// </summary>
        static int SaveCookieLength=0;
        static int DeleteCookieLength=0;
        /// <summary>
        /// Each value name under this key is the file name of a kept cookie; the value data is
        /// never read.
        /// </summary>
        private string SavedCookiesRegistryKey="Software\\PrisaFen\\CleanCache 3.0\\Saved Cookies";
        private System.Windows.Forms.Button delete_selected_cookies_button;
        private System.Windows.Forms.Button delete_all_cookies_button;
        private System.Windows.Forms.Button save_all_cookies_button;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button delete_cookie_button;
        private System.Windows.Forms.Button save_cookie_button;
        private System.Windows.Forms.ListBox save_cookies_listbox;
        private System.Windows.Forms.ListBox delete_cookies_listbox;
        private System.Windows.Forms.Button close_button;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuItem menuItem1;
        /// <summary>
        /// Colour applied to every button in Load; it is static so it can be set before the form is
        /// created.
        /// </summary>
        public static Color Button;
		private System.ComponentModel.IContainer components;

		public IECookies()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            toolTip1.SetToolTip(save_cookies_listbox,"Right click for menu");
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
            components = new System.ComponentModel.Container();
            this.delete_selected_cookies_button = new System.Windows.Forms.Button();
            this.delete_all_cookies_button = new System.Windows.Forms.Button();
            this.save_all_cookies_button = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.delete_cookie_button = new System.Windows.Forms.Button();
            this.save_cookie_button = new System.Windows.Forms.Button();
            this.save_cookies_listbox = new System.Windows.Forms.ListBox();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.delete_cookies_listbox = new System.Windows.Forms.ListBox();
            this.close_button = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // delete_selected_cookies_button
            // 
            this.delete_selected_cookies_button.BackColor = System.Drawing.SystemColors.Control;
            this.delete_selected_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_selected_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delete_selected_cookies_button.Location = new System.Drawing.Point(352, 344);
            this.delete_selected_cookies_button.Name = "delete_selected_cookies_button";
            this.delete_selected_cookies_button.Size = new System.Drawing.Size(152, 23);
            this.delete_selected_cookies_button.TabIndex = 20;
            this.delete_selected_cookies_button.Text = "Delete Selected";
            this.delete_selected_cookies_button.Click += new System.EventHandler(this.delete_selected_cookies_button_Click);
            // 
            // delete_all_cookies_button
            // 
            this.delete_all_cookies_button.BackColor = System.Drawing.SystemColors.Control;
            this.delete_all_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_all_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delete_all_cookies_button.Location = new System.Drawing.Point(256, 224);
            this.delete_all_cookies_button.Name = "delete_all_cookies_button";
            this.delete_all_cookies_button.Size = new System.Drawing.Size(88, 23);
            this.delete_all_cookies_button.TabIndex = 19;
            this.delete_all_cookies_button.Text = "<< All";
            this.delete_all_cookies_button.Click += new System.EventHandler(this.delete_all_cookies_button_Click);
            // 
            // save_all_cookies_button
            // 
            this.save_all_cookies_button.BackColor = System.Drawing.SystemColors.Control;
            this.save_all_cookies_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_all_cookies_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save_all_cookies_button.Location = new System.Drawing.Point(256, 128);
            this.save_all_cookies_button.Name = "save_all_cookies_button";
            this.save_all_cookies_button.Size = new System.Drawing.Size(88, 23);
            this.save_all_cookies_button.TabIndex = 18;
            this.save_all_cookies_button.Text = "All >>";
            this.save_all_cookies_button.Click += new System.EventHandler(this.save_all_cookies_button_Click);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(16, 344);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(240, 16);
            this.label16.TabIndex = 17;
            this.label16.Text = "Multi-select using Shift or CTRL keys";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(352, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Saved Cookies";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(16, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 16);
            this.label3.TabIndex = 15;
            this.label3.Text = "Deleted Cookies";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // delete_cookie_button
            // 
            this.delete_cookie_button.BackColor = System.Drawing.SystemColors.Control;
            this.delete_cookie_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_cookie_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delete_cookie_button.Location = new System.Drawing.Point(256, 192);
            this.delete_cookie_button.Name = "delete_cookie_button";
            this.delete_cookie_button.Size = new System.Drawing.Size(88, 23);
            this.delete_cookie_button.TabIndex = 14;
            this.delete_cookie_button.Text = "<< Delete";
            this.delete_cookie_button.Click += new System.EventHandler(this.delete_cookie_button_Click);
            // 
            // save_cookie_button
            // 
            this.save_cookie_button.BackColor = System.Drawing.SystemColors.Control;
            this.save_cookie_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_cookie_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save_cookie_button.Location = new System.Drawing.Point(256, 96);
            this.save_cookie_button.Name = "save_cookie_button";
            this.save_cookie_button.Size = new System.Drawing.Size(88, 23);
            this.save_cookie_button.TabIndex = 13;
            this.save_cookie_button.Text = "Save >>";
            this.save_cookie_button.Click += new System.EventHandler(this.save_cookie_button_Click);
            // 
            // save_cookies_listbox
            // 
            this.save_cookies_listbox.BackColor = System.Drawing.Color.White;
            this.save_cookies_listbox.ContextMenu = this.contextMenu1;
            this.save_cookies_listbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save_cookies_listbox.HorizontalScrollbar = true;
            this.save_cookies_listbox.Location = new System.Drawing.Point(352, 32);
            this.save_cookies_listbox.Name = "save_cookies_listbox";
            this.save_cookies_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.save_cookies_listbox.Size = new System.Drawing.Size(232, 303);
            this.save_cookies_listbox.TabIndex = 12;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Delete Selected Cookies";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // delete_cookies_listbox
            // 
            this.delete_cookies_listbox.BackColor = System.Drawing.Color.White;
            this.delete_cookies_listbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delete_cookies_listbox.HorizontalScrollbar = true;
            this.delete_cookies_listbox.Location = new System.Drawing.Point(16, 32);
            this.delete_cookies_listbox.Name = "delete_cookies_listbox";
            this.delete_cookies_listbox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.delete_cookies_listbox.Size = new System.Drawing.Size(232, 303);
            this.delete_cookies_listbox.TabIndex = 11;
            // 
            // close_button
            // 
            this.close_button.BackColor = System.Drawing.SystemColors.Control;
            this.close_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.close_button.Location = new System.Drawing.Point(520, 344);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(64, 23);
            this.close_button.TabIndex = 21;
            this.close_button.Text = "Close";
            this.close_button.Click += new System.EventHandler(this.close_button_Click);
            // 
            // IECookies
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(602, 375);
            this.ControlBox = false;
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.delete_selected_cookies_button);
            this.Controls.Add(this.delete_all_cookies_button);
            this.Controls.Add(this.save_all_cookies_button);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.delete_cookie_button);
            this.Controls.Add(this.save_cookie_button);
            this.Controls.Add(this.save_cookies_listbox);
            this.Controls.Add(this.delete_cookies_listbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "IECookies";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Internet Explorer Cookies";
            this.Load += new System.EventHandler(this.IECookies_Load);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Moves the selected names from the deletion list to the kept list and records each one in
        /// the registry. If nothing is selected or the key is missing, neither list changes.
        /// </summary>
        private void save_cookie_button_Click(object sender, System.EventArgs e)
        {
            if(delete_cookies_listbox.SelectedIndex >= 0)
            {
                RegistryKey key=Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey,true);
                if(key==null) return;

                // Indices are copied into an array so the removal loop below can use them after
                // the list starts changing.
                int []indexes = new int[delete_cookies_listbox.SelectedIndices.Count];
                int count=0;
                foreach(int i in delete_cookies_listbox.SelectedIndices)
                    indexes[count++]=i;
                foreach(string str in delete_cookies_listbox.SelectedItems )
                {
                    save_cookies_listbox.Items.Add(str);
                    if(str.Length>SaveCookieLength)
                    {
                        // Widens the horizontal scroll area to 8 pixels per character; for
                        // example, a 30-character name gives 240 pixels. It only grows, because
                        // SaveCookieLength keeps the maximum.
                        save_cookies_listbox.HorizontalExtent = str.Length*8;
                        SaveCookieLength=str.Length;
                    }

                    try
                    {
                        // Only the value name matters, because Load reads just GetValueNames. A
                        // failure is swallowed so that the other selected names are still saved.
                        key.SetValue(str,0);
                    }
                    catch{}
                }
                // Selected indices were copied first because removing an item shifts every later
                // index down. Removing from the highest index to the lowest keeps the earlier
                // copied indices valid.
                // from the top: Mono's ListBox fails to paint a scrolled list that is emptied
                delete_cookies_listbox.TopIndex = 0;
                for(int i=count-1;i>=0;i--)
                    delete_cookies_listbox.Items.RemoveAt(indexes[i]);
                key.Flush();
                key.Close();
            }
        }

        private void save_all_cookies_button_Click(object sender, System.EventArgs e)
        {
            // Selects every item, then runs the same path as the single save. On an empty list
            // SelectedIndex stays -1 and nothing happens.
            for(int i=delete_cookies_listbox.Items.Count,j=0;j<i;j++)
                delete_cookies_listbox.SetSelected(j,true);
            if(delete_cookies_listbox.SelectedIndex >= 0)
            {
                RegistryKey key=Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey,true);
                if(key==null) return;

                int []indexes = new int[delete_cookies_listbox.SelectedIndices.Count];
                int count=0;
                foreach(int i in delete_cookies_listbox.SelectedIndices)
                    indexes[count++]=i;
                foreach(string str in delete_cookies_listbox.SelectedItems )
                {
                    save_cookies_listbox.Items.Add(str);
                    if(str.Length>SaveCookieLength)
                    {
                        save_cookies_listbox.HorizontalExtent = str.Length*8;
                        SaveCookieLength=str.Length;
                    }

                    try
                    {
                        key.SetValue(str,0);
                    }
                    catch{}
                }
                delete_cookies_listbox.TopIndex = 0;
                for(int i=count-1;i>=0;i--)
                    delete_cookies_listbox.Items.RemoveAt(indexes[i]);
                key.Flush();
                key.Close();
            }
        }

        /// <summary>
        /// Reverse of the save: moves the selected kept names back to the deletion list and removes
        /// their registry values.
        /// </summary>
        private void delete_cookie_button_Click(object sender, System.EventArgs e)
        {
            if(save_cookies_listbox.SelectedIndex >= 0)
            {
                RegistryKey key=Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey,true);
                if(key==null) return;

                int []indexes = new int[save_cookies_listbox.SelectedIndices.Count];
                int count=0;
                foreach(int i in save_cookies_listbox.SelectedIndices)
                    indexes[count++]=i;
                foreach(string str in save_cookies_listbox.SelectedItems )
                {
                    delete_cookies_listbox.Items.Add(str);
                    if(str.Length>DeleteCookieLength)
                    {
                        delete_cookies_listbox.HorizontalExtent = str.Length*8;
                        DeleteCookieLength=str.Length;
                    }

                    try
                    {
                        // With the second argument set to true, DeleteValue throws when the value
                        // is absent; the catch lets the remaining names continue.
                        key.DeleteValue(str,true);
                    }
                    catch{}
                }
                save_cookies_listbox.TopIndex = 0;
                for(int i=count-1;i>=0;i--)
                    save_cookies_listbox.Items.RemoveAt(indexes[i]);
                key.Flush();
                key.Close();
            }
        }

        private void delete_all_cookies_button_Click(object sender, System.EventArgs e)
        {
            // Selects all kept names so that every one is moved back and removed from the
            // registry.
            for(int i=save_cookies_listbox.Items.Count,j=0;j<i;j++)
                save_cookies_listbox.SetSelected(j,true);
            if(save_cookies_listbox.SelectedIndex >= 0)
            {
                RegistryKey key=Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey,true);
                if(key==null) return;

                int []indexes = new int[save_cookies_listbox.SelectedIndices.Count];
                int count=0;
                foreach(int i in save_cookies_listbox.SelectedIndices)
                    indexes[count++]=i;
                foreach(string str in save_cookies_listbox.SelectedItems )
                {
                    delete_cookies_listbox.Items.Add(str);
                    if(str.Length>DeleteCookieLength)
                    {
                        delete_cookies_listbox.HorizontalExtent = str.Length*8;
                        DeleteCookieLength=str.Length;
                    }

                    try
                    {
                        key.DeleteValue(str,true);
                    }
                    catch{}
                }
                save_cookies_listbox.TopIndex = 0;
                for(int i=count-1;i>=0;i--)
                    save_cookies_listbox.Items.RemoveAt(indexes[i]);
                key.Flush();
                key.Close();
            }
        }

        private void delete_selected_cookies_button_Click(object sender, System.EventArgs e)
        {
            DeleteCookie();
        }

        /// <summary>
        /// Deletes each selected kept cookie file from CookiesPathName and removes its registry
        /// value. The names are then dropped from the kept list without being added to the deletion
        /// list. It returns false only when the registry key cannot be opened; it returns true even
        /// when nothing is selected. Both callers ignore the result.
        /// </summary>
        bool DeleteCookie()
        {
            if(save_cookies_listbox.SelectedIndex >= 0)
            {
                RegistryKey key=Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey,true);
                if(key==null) return false;

                int []indexes = new int[save_cookies_listbox.SelectedIndices.Count];
                int count=0;
                foreach(int i in save_cookies_listbox.SelectedIndices)
                    indexes[count++]=i;
                foreach(string str in save_cookies_listbox.SelectedItems )
                {
                    try
                    {
                        // A file that is missing or locked is skipped silently, and its registry
                        // value is still removed.
                        File.Delete(CookiesPathName+"\\"+str);
                    }
                    catch{}
                    try
                    {
                        key.DeleteValue(str,true);
                    }
                    catch{}
                }
                save_cookies_listbox.TopIndex = 0;
                for(int i=count-1;i>=0;i--)
                {
                    try
                    {
                        save_cookies_listbox.Items.RemoveAt(indexes[i]);
                    }
                    catch{}
                }
                key.Flush();
                key.Close();
            }
            return true;
        }

        /// <summary>
        /// Closes the form; the registry key has already been flushed by each action, so there is
        /// nothing left to save.
        /// </summary>
        private void close_button_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        // GetFiles - Get all the FileNames from a directory and put
        //   the result in a string array.
        string[] GetFiles(string DirectoryName)
        {
            // Unfilled slots stay null, so a caller stops at the first null. With more than 1000
            // files the array is sized exactly and has no null slot, so the caller's length bound
            // ends its loop instead.
            string[] FileList=new string[1000];
            int count=0;
            DirectoryInfo dir = new DirectoryInfo(DirectoryName);
            FileInfo[] files = dir.GetFiles();
            if(files.Length>FileList.Length) FileList=new string[files.Length];
            foreach(FileInfo fi in files)
            {
                FileList[count++] = fi.Name;
            }
            foreach(string str in FileList)
                if(str==null) break ;
            return FileList;
        }

        /// <summary>
        /// Rebuilds both lists from scratch each time the form loads.
        /// </summary>
        private void IECookies_Load(object sender, System.EventArgs e)
        {
			AutoScaleBaseSize = new Size(5, 13);
			save_cookie_button.BackColor = Button;
			save_all_cookies_button.BackColor = Button;
			delete_cookie_button.BackColor = Button;
			delete_all_cookies_button.BackColor = Button;
			delete_selected_cookies_button.BackColor = Button;
			close_button.BackColor = Button;
            delete_cookies_listbox.Items.Clear();
            save_cookies_listbox.Items.Clear();

            // The directory is read before the registry is checked, so a bad CookiesPathName
            // throws here even when the key is missing.
            string [] FileList=GetFiles(CookiesPathName);                
            RegistryKey key=Registry.CurrentUser.OpenSubKey(SavedCookiesRegistryKey,true);
            // When the key is missing, both lists stay empty because they were already cleared
            // above.
            if(key==null) return ;

            foreach(string str in key.GetValueNames())
                    save_cookies_listbox.Items.Add(str);
            key.Close();

            for(int k=0;k<FileList.Length;k++)
            {
                if(FileList[k]==null) break ;
                // A file already in the kept list is left out of the deletion list, so no name
                // appears in both lists. index.dat is never offered for deletion.
                if(FileList[k] != "index.dat" && !save_cookies_listbox.Items.Contains(FileList[k]))
                {
                    delete_cookies_listbox.Items.Add(FileList[k]);
                }
            }
        }

        /// <summary>
        /// The context-menu item on the kept list does the same as the Delete Selected button.
        /// </summary>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            DeleteCookie();
        }
    }
}
