/*
 * A dialog that lists the saved profiles for the browser named by BrowserName. Each profile is one
 * value under "<BrowserName> Profiles": the value name is the profile name and its data is the
 * path. Add opens an AddProfile dialog with the browser name, app-data path, install path and
 * colours, and reloads the list when that dialog returns OK. Delete removes each checked profile's
 * value and its settings subkey tree under the per-browser key. BrowserName, AppDataPathName and
 * the static colours must be set before the form is shown.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace CleanCache {
  public class ManageProfiles : System.Windows.Forms.Form {

    private System.Windows.Forms.Button add_button;
    private System.Windows.Forms.Button delete_button;
    private System.Windows.Forms.Button ok_button;
    private System.Windows.Forms.ColumnHeader profile_name_columnheader;
    private System.Windows.Forms.ColumnHeader path_columnheader;
    private System.Windows.Forms.ListView profiles_listview;
    private System.Windows.Forms.ColumnHeader check_columnheader;
    private System.Windows.Forms.Label label1;
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// ReadProfiles fills these slots from index 0 on every reload.
    /// </summary>
    private ListViewItem[] ProfileItems = new ListViewItem[200];

    public String BrowserName;
    public String AppDataPathName;
    public String Version;
    /// <summary>
    /// This is read from the current user's registry on load and stays null when the key or the
    /// "InstallDir" value is missing. It is only passed on to AddProfile.
    /// </summary>
    private String KMeleonInstallPath;
    public static Color Button;
    public static Color Background;

    public ManageProfiles() {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing ) {
      if( disposing ) {
	if (components != null) components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.profiles_listview = new System.Windows.Forms.ListView();
      this.check_columnheader = new System.Windows.Forms.ColumnHeader();
      this.profile_name_columnheader = new System.Windows.Forms.ColumnHeader();
      this.path_columnheader = new System.Windows.Forms.ColumnHeader();
      this.add_button = new System.Windows.Forms.Button();
      this.delete_button = new System.Windows.Forms.Button();
      this.ok_button = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // profiles_listview
      // 
      this.profiles_listview.CheckBoxes = true;
      this.profiles_listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
											 this.check_columnheader,
											 this.profile_name_columnheader,
											 this.path_columnheader});
      this.profiles_listview.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.profiles_listview.FullRowSelect = true;
      this.profiles_listview.Location = new System.Drawing.Point(16, 16);
      this.profiles_listview.Name = "profiles_listview";
      this.profiles_listview.Size = new System.Drawing.Size(448, 240);
      this.profiles_listview.TabIndex = 0;
      this.profiles_listview.View = System.Windows.Forms.View.Details;
      // 
      // check_columnheader
      // 
      this.check_columnheader.Text = "";
      this.check_columnheader.Width = 20;
      // 
      // profile_name_columnheader
      // 
      this.profile_name_columnheader.Text = "Profile Name";
      this.profile_name_columnheader.Width = 120;
      // 
      // path_columnheader
      // 
      this.path_columnheader.Text = "Path";
      this.path_columnheader.Width = 300;
      // 
      // add_button
      // 
      this.add_button.BackColor = System.Drawing.Color.Gainsboro;
      this.add_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.add_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.add_button.Location = new System.Drawing.Point(480, 32);
      this.add_button.Name = "add_button";
      this.add_button.TabIndex = 1;
      this.add_button.Text = "Add";
      this.add_button.Click += new System.EventHandler(this.add_button_Click);
      // 
      // delete_button
      // 
      this.delete_button.BackColor = System.Drawing.Color.Gainsboro;
      this.delete_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.delete_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.delete_button.Location = new System.Drawing.Point(480, 72);
      this.delete_button.Name = "delete_button";
      this.delete_button.TabIndex = 2;
      this.delete_button.Text = "Delete";
      this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
      // 
      // ok_button
      // 
      this.ok_button.BackColor = System.Drawing.Color.Gainsboro;
      this.ok_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ok_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.ok_button.Location = new System.Drawing.Point(480, 232);
      this.ok_button.Name = "ok_button";
      this.ok_button.TabIndex = 3;
      this.ok_button.Text = "Close";
      this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.label1.Location = new System.Drawing.Point(24, 264);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(432, 16);
      this.label1.TabIndex = 4;
      this.label1.Text = "Select Profiles by clicking on the checkbox on the left of the Profile Name";
      // 
      // ManageProfiles
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(570, 287);
      this.ControlBox = false;
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ok_button);
      this.Controls.Add(this.delete_button);
      this.Controls.Add(this.add_button);
      this.Controls.Add(this.profiles_listview);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "ManageProfiles";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Manage Profiles";
      this.Load += new System.EventHandler(this.ManageProfiles_Load);
      this.ResumeLayout(false);
    }

    private void ManageProfiles_Load(object sender, System.EventArgs e) {
      AutoScaleBaseSize = new System.Drawing.Size(5, 13);

      ReadKMeleonInstallPath();
      ReadProfiles();

      add_button.BackColor = Button;
      delete_button.BackColor = Button;
      ok_button.BackColor = Button;
    }

    private void ReadProfiles() {
      // Clearing first keeps a reload after Add from duplicating rows.
      profiles_listview.Items.Clear();

      int i=0;
      String[] ValueNames;
      String ValueData="";

      String ManageRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + " Profiles";

      RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(ManageRegistryKey);
      if (rkKey == null) {
	return;
      }

      try {
	ValueNames = rkKey.GetValueNames();
      } catch {
	return;
      }
	
      foreach (String profile in ValueNames) {

	try {
	  ValueData = (String) rkKey.GetValue(profile);
	} catch {
	}
	    
	// The item's own text is empty and sits under the check-box column. That puts the name at
	// SubItems[1] and the path at SubItems[2], and the delete handler matches on SubItems[1].
	ProfileItems[i] = new ListViewItem();
	ProfileItems[i].UseItemStyleForSubItems = false;

	ProfileItems[i].SubItems.Add(profile);
	ProfileItems[i].SubItems.Add(ValueData);
	profiles_listview.Items.AddRange(new ListViewItem[] {ProfileItems[i]} );
	i++;
      }

      rkKey.Close();
    }

    private void ReadKMeleonInstallPath() {
      String KMeleonRegistryKey = "Software\\K-Meleon\\K-Meleon\\General";

      RegistryKey rkKey = Registry.CurrentUser.OpenSubKey(KMeleonRegistryKey);
      if (rkKey == null) {
	return;
      }

      try {
	KMeleonInstallPath = (String) rkKey.GetValue("InstallDir");
      } catch {
      }
      rkKey.Close();
    }

    private void ok_button_Click(object sender, System.EventArgs e) {
      Close();
    }

    private void add_button_Click(object sender, System.EventArgs e) {
      AddProfile ap = new AddProfile();
      ap.BackColor = Background;
      AddProfile.Button = Button;
      ap.BrowserName = BrowserName;
      ap.AppDataPathName = AppDataPathName;
      ap.KMeleonPathName = KMeleonInstallPath;
      
      // Only the two browser names tested here get a custom title. Any other name keeps the
      // dialog's own title.
      if (BrowserName == "Mozilla") {
	ap.Text = "Enter new profile name/directory for Mozilla";
      } else if (BrowserName == "Firefox") {
	ap.Text = "Enter new profile name/directory for Firefox";
      }

      // The list is reloaded only when the dialog returns OK.
      if (ap.ShowDialog() == DialogResult.OK) {
	ReadProfiles();
      }
      // Mono's Form.Dispose leaves the owned message box to a finalizer that fails at exit
      foreach (Form owned in ap.OwnedForms) owned.Dispose();
      ap.Dispose();
    }

    private void delete_button_Click(object sender, System.EventArgs e) {
      String ManageProfileRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + " Profiles";
      // The profile list key holds one value per profile. This settings key holds one subkey per
      // profile, named after it.
      String BrowserCleanCacheRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\" + BrowserName + "\\";

      RegistryKey rkManageProfileKey;
      rkManageProfileKey = Registry.CurrentUser.OpenSubKey(ManageProfileRegistryKey, true);
      if (rkManageProfileKey == null) {
	return;
      }

      RegistryKey rkBrowserCleanCacheKey;
      rkBrowserCleanCacheKey = Registry.CurrentUser.OpenSubKey(BrowserCleanCacheRegistryKey, true);
      // The delete needs both keys to be writable. If either is missing, nothing is deleted, and
      // the key already opened is closed first.
      if (rkBrowserCleanCacheKey == null) {
        rkManageProfileKey.Close();
        return;
      }


      // Each checked profile is found again by its name column among the current rows before it is
      // deleted.
      foreach (ListViewItem lvi in profiles_listview.CheckedItems) {
	String ProfileName = lvi.SubItems[1].Text;
	for (int i=0; i<profiles_listview.Items.Count; i++) {
	  ListViewItem this_lvi = profiles_listview.Items[i];
	  if (this_lvi.SubItems[1].Text == ProfileName) {
	    try {
	      // One try covers both deletes. If the value delete throws, the subkey tree and the
	      // row are left.
	      rkManageProfileKey.DeleteValue(ProfileName);
	      profiles_listview.Items.RemoveAt(i);
	      i=0;
	      // This removes the profile's settings subkey and everything under it. If the subkey is
	      // missing, the throw is caught after the value and the row are already gone.
	      rkBrowserCleanCacheKey.DeleteSubKeyTree(ProfileName);
	    } catch {
	    }
	  }
	}
      }
      rkManageProfileKey.Close();
      rkBrowserCleanCacheKey.Close();
    }
  }
}
