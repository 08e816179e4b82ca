/*
 * A dialog that lists the files in the LogPathName directory, opens a chosen file for viewing, and
 * deletes one or all of them after overwriting their contents. It also shows and stores the
 * "Create Log Files" option under the current user's registry. The caller sets the static
 * LogPathName and Button before showing the form, because Load reads both. Every handler rebuilds
 * a file's path from LogPathName, a backslash and the name shown in the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;

namespace CleanCache {
  public class LogFiles : System.Windows.Forms.Form {
    private System.Windows.Forms.ListBox logfiles_listbox;
    private System.Windows.Forms.Button view_button;
    private System.Windows.Forms.Button cancel_button;
    private System.Windows.Forms.Button delete_button;
    private System.Windows.Forms.Button delete_all_logs_button;
    private System.Windows.Forms.CheckBox logfiles_checkbox;

    public static String ColorScheme = "";
    /// <summary>
    /// Load enumerates this directory, and each handler joins it to a listed name, so it must be
    /// set before the form loads.
    /// </summary>
    public static String LogPathName = "";
    /// <summary>
    /// Load applies this colour to the four buttons and the list.
    /// </summary>
    public static Color Button;
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Both option methods read and write values under this key in the current user's hive.
    /// </summary>
    private String OptionsRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\Options";

    public LogFiles() {
      InitializeComponent();
    }

    protected override void Dispose( bool disposing ) {
      if( disposing ) {
        if( components != null ) components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent() {
      this.logfiles_listbox = new System.Windows.Forms.ListBox();
      this.view_button = new System.Windows.Forms.Button();
      this.cancel_button = new System.Windows.Forms.Button();
      this.delete_button = new System.Windows.Forms.Button();
      this.delete_all_logs_button = new System.Windows.Forms.Button();
      this.logfiles_checkbox = new System.Windows.Forms.CheckBox();
      this.SuspendLayout();
      // 
      // logfiles_listbox
      // 
      this.logfiles_listbox.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.logfiles_listbox.ItemHeight = 14;
      this.logfiles_listbox.Location = new System.Drawing.Point(16, 16);
      this.logfiles_listbox.Name = "logfiles_listbox";
      this.logfiles_listbox.Size = new System.Drawing.Size(288, 200);
      this.logfiles_listbox.TabIndex = 0;
      this.logfiles_listbox.DoubleClick += new System.EventHandler(this.view_button_Click);
      // 
      // view_button
      // 
      this.view_button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.view_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.view_button.Location = new System.Drawing.Point(320, 32);
      this.view_button.Name = "view_button";
      this.view_button.Size = new System.Drawing.Size(80, 23);
      this.view_button.TabIndex = 1;
      this.view_button.Text = "View";
      this.view_button.Click += new System.EventHandler(this.view_button_Click);
      // 
      // cancel_button
      // 
      this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancel_button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cancel_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.cancel_button.Location = new System.Drawing.Point(320, 232);
      this.cancel_button.Name = "cancel_button";
      this.cancel_button.Size = new System.Drawing.Size(80, 23);
      this.cancel_button.TabIndex = 2;
      this.cancel_button.Text = "Done";
      this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
      // 
      // delete_button
      // 
      this.delete_button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.delete_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.delete_button.Location = new System.Drawing.Point(320, 64);
      this.delete_button.Name = "delete_button";
      this.delete_button.Size = new System.Drawing.Size(80, 23);
      this.delete_button.TabIndex = 3;
      this.delete_button.Text = "Delete";
      this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
      // 
      // delete_all_logs_button
      // 
      this.delete_all_logs_button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.delete_all_logs_button.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.delete_all_logs_button.Location = new System.Drawing.Point(320, 96);
      this.delete_all_logs_button.Name = "delete_all_logs_button";
      this.delete_all_logs_button.Size = new System.Drawing.Size(80, 23);
      this.delete_all_logs_button.TabIndex = 4;
      this.delete_all_logs_button.Text = "Delete All";
      this.delete_all_logs_button.Click += new System.EventHandler(this.delete_all_logs_button_Click);
      // 
      // logfiles_checkbox
      // 
      this.logfiles_checkbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.logfiles_checkbox.Location = new System.Drawing.Point(96, 232);
      this.logfiles_checkbox.Name = "logfiles_checkbox";
      this.logfiles_checkbox.Size = new System.Drawing.Size(136, 16);
      this.logfiles_checkbox.TabIndex = 5;
      this.logfiles_checkbox.Text = "Create log files";
      this.logfiles_checkbox.CheckedChanged += new System.EventHandler(this.logfiles_checkbox_CheckedChanged);
      // 
      // LogFiles
      // 
      this.AcceptButton = this.view_button;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.cancel_button;
      this.ClientSize = new System.Drawing.Size(418, 263);
      this.ControlBox = false;
      this.Controls.Add(this.logfiles_checkbox);
      this.Controls.Add(this.delete_all_logs_button);
      this.Controls.Add(this.delete_button);
      this.Controls.Add(this.cancel_button);
      this.Controls.Add(this.view_button);
      this.Controls.Add(this.logfiles_listbox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LogFiles";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "View Log Files";
      this.Load += new System.EventHandler(this.LogFiles_Load);
      this.ResumeLayout(false);
    }

    private void LogFiles_Load(object sender, System.EventArgs e)
    {
      AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      // The box is ticked only when the stored value is exactly 1. Ticking it here raises
      // CheckedChanged, which writes 1 back.
      if (GetOptionValue("Create Log Files") == 1) {
	logfiles_checkbox.Checked = true;
      }

      view_button.BackColor = Button;
      cancel_button.BackColor = Button;
      delete_button.BackColor = Button;
      delete_all_logs_button.BackColor = Button;
      logfiles_listbox.BackColor = Button;

      // GetFiles returns only the top-level files, and only their names go into the list.
      DirectoryInfo LogDirectory = new DirectoryInfo(LogPathName);
      foreach (FileInfo log in LogDirectory.GetFiles()) {
	logfiles_listbox.Items.Add(log.Name);
      }
    }

    /// <summary>
    /// Double-clicking the list also runs this handler. If starting the file with its associated
    /// program throws, the path is quoted and passed to the fallback editor so that spaces in it
    /// survive.
    /// </summary>
    private void view_button_Click(object sender, System.EventArgs e) {
      if (logfiles_listbox.SelectedIndex >= 0) {
	String FullPathName = LogPathName + "\\" + logfiles_listbox.SelectedItem.ToString();
	try {
	  Process.Start(FullPathName);
	} catch {
	  Process.Start("notepad", "\"" + FullPathName + "\"");
	}	
      }
    }

    private void cancel_button_Click(object sender, System.EventArgs e) {
      Close();
    }

    private void delete_button_Click(object sender, System.EventArgs e) {
      if (logfiles_listbox.SelectedIndex >= 0) {
	String FilePathName = LogPathName + "\\" + logfiles_listbox.SelectedItem.ToString();

	FileInfo LogFile;
	try {
	  // A malformed path throws here, and returning leaves both the file and the list unchanged.
	  LogFile = new FileInfo(FilePathName);
	} catch {
	  return;
	}

	// The wipe result is ignored, so the file is deleted even if overwriting failed. A file that
	// cannot be deleted stays listed.
	GutmannWipeFile(FilePathName);
	try {
	  LogFile.Delete();
	} catch {
	  return;
	}

	// SelectedIndex still points at the deleted entry, so that row is the one removed.
	logfiles_listbox.Items.RemoveAt(logfiles_listbox.SelectedIndex);
      }
    }

    private void delete_all_logs_button_Click(object sender, System.EventArgs e) {
      // The count is taken first because each pass removes the top row. With three entries there
      // are three passes, and each selects and deletes whatever is at index 0.
      int count = logfiles_listbox.Items.Count;
      for (int i=0; i<count; i++) {
	//select the first one
	logfiles_listbox.SetSelected(0, true);

	String FilePathName = LogPathName + "\\" + logfiles_listbox.SelectedItem.ToString();
	FileInfo LogFile;
	try {
	  LogFile = new FileInfo(FilePathName);
	} catch {
	  // Stops at the first path or delete that fails. Later entries stay listed and on disk.
	  break;
	}
	GutmannWipeFile(FilePathName);
	try {
	  LogFile.Delete();
	} catch {
	  break;
	}

	//remove the first one from the list
	logfiles_listbox.Items.RemoveAt(0);
      }
    }

    /// <summary>
    /// Every toggle writes the value straight away, and so does the toggle Load makes.
    /// </summary>
    private void logfiles_checkbox_CheckedChanged(object sender, System.EventArgs e) {
      if (logfiles_checkbox.Checked == true) {
	SetOptionValue("Create Log Files", 1);
      } else {
	SetOptionValue("Create Log Files", 0);
      }
    }


    /// <summary>
    /// Overwrites the file in place seven times, and pass i fills the buffer with byte value i. A
    /// 40000-byte file takes two 16384-byte chunks and then one of 7232 bytes. It returns false
    /// only if the file cannot be described, measured or opened. Write errors are swallowed.
    /// </summary>
    private bool GutmannWipeFile (String FileName) {
      byte[] wipebyte = new byte[16384];
      FileInfo CacheFile;
      try {
	CacheFile = new FileInfo(FileName);
      } catch {
	return false;
      }
      long filesize=0;

      try {
	filesize = CacheFile.Length;
      } catch {
	return false;
      }

      bool wiped_file_ok = true;		
      byte i;
      for (i=0; i<7; i++) {
	System.IO.FileStream fs;
	try {
	  // FileMode.Open starts every pass at offset 0, so each pass covers the same bytes without
	  // growing the file.
	  fs = new System.IO.FileStream(FileName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
	} catch {
	  return false;
	}
	  
	//set buffer once per pass instead of once per 16kb
	int j;
	for (j=0; j<16384; j++) {
	  wipebyte[j] = i;
	}
	  
	try {
	  filesize = CacheFile.Length;
	} catch {
	  return false;
	}

	while (wiped_file_ok) {
	  // When the length is an exact multiple, such as 32768, the loop writes two full chunks and
	  // then a zero-byte chunk before it breaks.
	  if (filesize >= 16384) {
	    try {fs.Write(wipebyte, 0, 16384);} catch {}
	    filesize = filesize - 16384;
	  } else {
	    try {fs.Write(wipebyte, 0, (int) filesize);} catch {}
	    break;
	  }
	}
	  
	fs.Flush();
	fs.Close();
      }

      return true;
    }

    private void SetOptionValue(String OptionName, int Value) {
      // set the option value
      RegistryKey rkKey;
      // The key is opened for writing but not created. If it is missing, nothing is stored.
      rkKey = Registry.CurrentUser.OpenSubKey(OptionsRegistryKey, true);
      if (rkKey == null) {
	return;
      }

      try {
	rkKey.SetValue(OptionName, Value);
      } catch {
      }
      rkKey.Flush();
      rkKey.Close();
    }

    /// <summary>
    /// Returns 0 when the key is missing or the value is absent, because the null cast throws and
    /// is caught. It also returns 0 when the value is not an int.
    /// </summary>
    private int GetOptionValue(String OptionName) {
      int OptionValue = 0;

      RegistryKey rkKey;
      rkKey = Registry.CurrentUser.OpenSubKey(OptionsRegistryKey);
      if (rkKey == null) {
	return OptionValue;
      }
			
      try {
	OptionValue = (int) rkKey.GetValue(OptionName);
      } catch {
      }
			
      rkKey.Close();
      return OptionValue;
    }
  }
}
