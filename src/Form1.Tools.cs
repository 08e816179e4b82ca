/*
 * Implements the Tools tabs of the main form: UserAssist entries, startup programs, Add/Remove
 * entries, file wiping and the installed-software keys. Each list is refilled from the registry or
 * disk whenever its tab is selected, and again after every delete, so what is shown is always
 * reread rather than cached. The startup list also disables an entry by moving it, rather than
 * deleting it: Run values go into a per-user store under DisabledStartupsRegistryKey, and Startup
 * folder files go into a folder under DisabledStartupsPathName. The column layout of each ListView
 * is what the handlers read back, so the Fill methods and the handlers must keep the same subitem
 * order.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: Tools page
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	/// <summary>
	/// Relative path of the Run key, opened under either HKEY_CURRENT_USER or HKEY_LOCAL_MACHINE
	/// depending on the entry's User column.
	/// </summary>
	string RunRegistryKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
	/// <summary>
	/// Relative path under HKEY_LOCAL_MACHINE only; each subkey name is the third column of the
	/// Add/Remove list and identifies the key to delete or uninstall.
	/// </summary>
	string UninstallRegistryKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

	/// <summary>
	/// Disabled Run values, under "Current User" or "All Users" as the startup list's User column.
	/// </summary>
	string DisabledStartupsRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\Disabled Startups";

	//------------------------------------------------------
	//
	// Tab_Control2_SelectedIndexChanged
	//
	//------------------------------------------------------
	private void Tab_Control2_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Lists are filled only when their tab is shown, so switching back to a tab rereads it.
		if (tabControl2.SelectedTab == userassist_tabpage)
		{
			FillUserAssistList(ie_userassist_listbox, IEUserAssistKey);
			FillUserAssistList(activex_userassist_listbox, ActiveXUserAssistKey);
		}
		else if (tabControl2.SelectedTab == startup_tabpage)
		{
			FillStartupList();
		}
		else if (tabControl2.SelectedTab == addremove_tabpage)
		{
			FillAddRemoveList();
		}
		else if (tabControl2.SelectedTab == software_tabpage)
		{
			FillSoftwareList();
		}
	}

	//------------------------------------------------------
	//
	// UserAssist
	//
	//------------------------------------------------------
	private void FillUserAssistList(ListBox UserAssistList, string KeyName)
	{
		UserAssistList.Items.Clear();
		try
		{
			// Opened read-only; a missing key just leaves the list empty.
			RegistryKey rkKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName);
			if (rkKey == null)
			{
				return;
			}

			foreach (string ValueName in rkKey.GetValueNames())
			{
				// The list shows each name as Rot13 returns it; DeleteUserAssistEntries applies
				// Rot13 again to the shown text to get the value name it deletes.
				UserAssistList.Items.Add(Rot13(ValueName));
			}
			rkKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed reading " + KeyName);
		}
	}

	private int DeleteUserAssistEntries(ListBox UserAssistList, string KeyName)
	{
		// Counts every selected entry attempted; DeleteValue with false does not throw for a value
		// that is already gone, so such entries are still counted. An exception ends the loop, and
		// entries deleted before it stay counted.
		int Count = 0;
		try
		{
			RegistryKey rkKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName, true);
			foreach (object Entry in UserAssistList.SelectedItems)
			{
				rkKey.DeleteValue(Rot13(Entry.ToString()), false);
				WriteLogEntry("Deleted UserAssist entry " + Entry.ToString());
				Count++;
			}
			rkKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed deleting UserAssist entries in " + KeyName);
		}
		return Count;
	}

	private void delete_userassist_button_Click(object sender, System.EventArgs e)
	{
		// Both lists are processed before either is refilled, because refilling clears the
		// selections that the second call reads.
		int Count = DeleteUserAssistEntries(ie_userassist_listbox, IEUserAssistKey) + DeleteUserAssistEntries(activex_userassist_listbox, ActiveXUserAssistKey);
		FillUserAssistList(ie_userassist_listbox, IEUserAssistKey);
		FillUserAssistList(activex_userassist_listbox, ActiveXUserAssistKey);
		SetStatus("Deleted " + Count + " UserAssist entries", "success");
	}

	//------------------------------------------------------
	//
	// Startup
	//
	// columns: check, User, Program, Path, Registry Key
	// (empty for a Startup folder file). Unchecked entries
	// are the disabled ones.
	//
	//------------------------------------------------------
	private void FillStartupList()
	{
		startup_listview.Items.Clear();
		try
		{
			// The label strings "Current User" and "All Users" double as folder and subkey names
			// in the disabled store, and OpenRunKey compares against "All Users", so they must
			// stay identical.
			AddStartupEntries("Current User", Microsoft.Win32.Registry.CurrentUser, "HKEY_CURRENT_USER\\", StartupPathName);
			AddStartupEntries("All Users", Microsoft.Win32.Registry.LocalMachine, "HKEY_LOCAL_MACHINE\\", AllUsersStartupPathName);
		}
		catch
		{
			WriteLogEntry("Failed reading startup entries");
		}
	}

	private void AddStartupEntries(string User, RegistryKey Root, string RootName, string StartupFolder)
	{
		// Enabled values are listed checked, with the full root-qualified Run key path as the last
		// column.
		AddStartupValues(User, Root.OpenSubKey(RunRegistryKey), RootName + RunRegistryKey, true);
		// Disabled values always live under HKEY_CURRENT_USER, even for All Users. The last column
		// is still the original Run key path, so a non-empty last column marks every registry
		// entry, enabled or not.
		AddStartupValues(User, Microsoft.Win32.Registry.CurrentUser.OpenSubKey(DisabledStartupsRegistryKey + "\\" + User), RootName + RunRegistryKey, false);
		// The Path column of a file is built from the folder passed third. For disabled files that
		// is still the real Startup folder, so re-enabling moves the file back to where it came
		// from.
		AddStartupFiles(User, StartupFolder, StartupFolder, true);
		AddStartupFiles(User, DisabledStartupsPathName + "\\" + User, StartupFolder, false);
	}

	private void AddStartupValues(string User, RegistryKey rkKey, string KeyName, bool Enabled)
	{
		if (rkKey == null)
		{
			return;
		}

		foreach (string ValueName in rkKey.GetValueNames())
		{
			// GetValue's default "" keeps a value that disappears between listing and reading from
			// throwing on ToString.
			ListViewItem Item = new ListViewItem(new string[] {"", User, ValueName, rkKey.GetValue(ValueName, "").ToString(), KeyName});
			Item.Checked = Enabled;
			startup_listview.Items.Add(Item);
		}
		rkKey.Close();
	}

	private void AddStartupFiles(string User, string PathName, string StartupFolder, bool Enabled)
	{
		if (Directory.Exists(PathName) == false)
		{
			return;
		}

		foreach (string FileName in Directory.GetFiles(PathName))
		{
			// The last column is empty, which marks this row as a file entry for the check and
			// delete handlers.
			ListViewItem Item = new ListViewItem(new string[] {"", User, Path.GetFileName(FileName), StartupFolder + "\\" + Path.GetFileName(FileName), ""});
			Item.Checked = Enabled;
			startup_listview.Items.Add(Item);
		}
	}

	private RegistryKey OpenRunKey(string User)
	{
		// Any User text other than "All Users" falls back to HKEY_CURRENT_USER.
		RegistryKey Root = (User == "All Users") ? Microsoft.Win32.Registry.LocalMachine : Microsoft.Win32.Registry.CurrentUser;
		// CreateSubKey returns a writable key and creates the Run key if it does not exist.
		return Root.CreateSubKey(RunRegistryKey);
	}

	//------------------------------------------------------
	//
	// startup_listview_ItemCheck
	//
	// unchecked: the entry is moved aside; checked: back
	//
	//------------------------------------------------------
	private void startup_listview_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
	{
		ListViewItem Item = startup_listview.Items[e.Index];
		string User = Item.SubItems[1].Text;
		string Name = Item.SubItems[2].Text;
		bool Enable = (e.NewValue == CheckState.Checked);
		// Returns early when the state does not change, so the same state reported again does not
		// move anything.
		if (e.NewValue == e.CurrentValue)
		{
			return;
		}

		try
		{
			if (Item.SubItems[4].Text == "")
			{
				// The disabled copy keeps the plain file name inside a folder named after the User
				// column, which is where AddStartupFiles reads it back.
				string DisabledFileName = DisabledStartupsPathName + "\\" + User + "\\" + Name;
				if (Enable == true)
				{
					File.Move(DisabledFileName, Item.SubItems[3].Text);
				}
				else
				{
					// The per-user disabled folder may not exist yet on the first disable.
					Directory.CreateDirectory(DisabledStartupsPathName + "\\" + User);
					File.Move(Item.SubItems[3].Text, DisabledFileName);
				}
			}
			else
			{
				RegistryKey RunKey = OpenRunKey(User);
				RegistryKey DisabledKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DisabledStartupsRegistryKey + "\\" + User);
				RegistryKey From = (Enable == true) ? DisabledKey : RunKey;
				RegistryKey To = (Enable == true) ? RunKey : DisabledKey;
				// The value is copied with its original kind and its unexpanded text, so an
				// expandable string such as one with %ProgramFiles% stays expandable after the
				// round trip.
				To.SetValue(Name, From.GetValue(Name, null, RegistryValueOptions.DoNotExpandEnvironmentNames), From.GetValueKind(Name));
				// Deleting only after SetValue succeeds means a failure leaves the value in its
				// original place.
				From.DeleteValue(Name);
				RunKey.Close();
				DisabledKey.Close();
			}
			WriteLogEntry((Enable == true ? "Enabled startup " : "Disabled startup ") + Name);
		}
		catch
		{
			// Restoring the current value cancels the check change, so the checkbox still matches
			// where the entry actually is.
			e.NewValue = e.CurrentValue;
			WriteLogEntry("Failed moving startup " + Name);
			SetStatus("Failed changing startup " + Name, "error");
		}
	}

	private void delete_startup_button_Click(object sender, System.EventArgs e)
	{
		int Count = 0;
		foreach (ListViewItem Item in startup_listview.SelectedItems)
		{
			if (Item.SubItems[4].Text == "")
			{
				// The checkbox tells where the entry lives: checked files sit at the Path column,
				// and unchecked ones sit in the disabled folder under User and Program.
				if (CleanFile(Item.Checked == true ? Item.SubItems[3].Text : DisabledStartupsPathName + "\\" + Item.SubItems[1].Text + "\\" + Item.SubItems[2].Text) == true)
				{
					Count++;
				}
				continue;
			}

			try
			{
				// Same rule for values: a checked entry is deleted from the real Run key, and an
				// unchecked one from the disabled store under HKEY_CURRENT_USER.
				RegistryKey RunKey = (Item.Checked == true) ? OpenRunKey(Item.SubItems[1].Text) : Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DisabledStartupsRegistryKey + "\\" + Item.SubItems[1].Text);
				RunKey.DeleteValue(Item.SubItems[2].Text);
				RunKey.Close();
				WriteLogEntry("Deleted startup " + Item.SubItems[2].Text);
				Count++;
			}
			catch
			{
				WriteLogEntry("Failed deleting startup " + Item.SubItems[2].Text);
			}
		}
		FillStartupList();
		SetStatus("Deleted " + Count + " startup entries", "success");
	}

	private void startup_listview_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	{
		SortListView(startup_listview, e.Column);
	}

	//------------------------------------------------------
	//
	// SortListView
	//
	// the same column again reverses the order
	//
	//------------------------------------------------------
	private void SortListView(ListView List, int Column)
	{
		// Example: clicking column 2 sorts ascending, clicking it again sorts descending, and a
		// third click takes the else branch and sorts ascending again. Clicking any other column
		// always starts ascending.
		if (Column == lvwColumnSorter.SortColumn && lvwColumnSorter.Order == SortOrder.Ascending)
		{
			lvwColumnSorter.Order = SortOrder.Descending;
		}
		else
		{
			lvwColumnSorter.SortColumn = Column;
			lvwColumnSorter.Order = SortOrder.Ascending;
		}
		List.Sort();
	}

	//------------------------------------------------------
	//
	// Add/Remove
	//
	// columns: check, Program (DisplayName), Sub Key Name
	//
	//------------------------------------------------------
	private void FillAddRemoveList()
	{
		addremove_listview.Items.Clear();
		// Items are collected first and added in one AddRange after the try, so rows read before a
		// failure are still shown.
		ArrayList Items = new ArrayList();
		try
		{
			RegistryKey UninstallKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(UninstallRegistryKey);
			foreach (string SubKeyName in UninstallKey.GetSubKeyNames())
			{
				RegistryKey ProgramKey = UninstallKey.OpenSubKey(SubKeyName);
				// Programs without a DisplayName get an empty Program cell, but their row is still
				// listed and deletable by subkey name.
				Items.Add(new ListViewItem(new string[] {"", ProgramKey.GetValue("DisplayName", "").ToString(), SubKeyName}));
				ProgramKey.Close();
			}
			UninstallKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed reading " + UninstallRegistryKey);
		}
		addremove_listview.Items.AddRange((ListViewItem[])Items.ToArray(typeof(ListViewItem)));
	}

	private void delete_addremove_button_Click(object sender, System.EventArgs e)
	{
		int Count = 0;
		// Deletion works on checked rows, while uninstall_button_Click uses the first selected
		// row.
		foreach (ListViewItem Item in addremove_listview.CheckedItems)
		{
			if (DeleteSubKeyTree(Microsoft.Win32.Registry.LocalMachine, UninstallRegistryKey + "\\" + Item.SubItems[2].Text) == true)
			{
				Count++;
			}
		}
		FillAddRemoveList();
		SetStatus("Deleted " + Count + " Add/Remove entries", "success");
	}

	private bool DeleteSubKeyTree(RegistryKey Root, string KeyName)
	{
		try
		{
			// Removes the key with all its subkeys; any failure, including a missing key, returns
			// false so callers count only real deletions.
			Root.DeleteSubKeyTree(KeyName);
			WriteLogEntry("Deleted registry key " + KeyName);
			return true;
		}
		catch
		{
			WriteLogEntry("Failed deleting registry key " + KeyName);
			return false;
		}
	}

	//------------------------------------------------------
	//
	// uninstall_button_Click
	//
	// the program is the quoted part of UninstallString,
	// else up to ".exe"; the rest are its arguments
	//
	//------------------------------------------------------
	private void uninstall_button_Click(object sender, System.EventArgs e)
	{
		if (addremove_listview.SelectedItems.Count == 0)
		{
			return;
		}

		string Command = "";
		try
		{
			RegistryKey ProgramKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(UninstallRegistryKey + "\\" + addremove_listview.SelectedItems[0].SubItems[2].Text);
			// A missing UninstallString makes ToString throw, which ends in the error status with
			// an empty command.
			Command = ProgramKey.GetValue("UninstallString").ToString().Trim();
			ProgramKey.Close();

			string Arguments = "";
			int End = Command.StartsWith("\"") == true ? Command.IndexOf('"', 1) : Command.ToLower().IndexOf(".exe ") + 4;
			// When ".exe " is not found, End is -1 + 4 = 3 and the whole string is started with no
			// arguments. An unclosed quote gives -1 and takes the same path.
			if (End > 3)
			{
				Arguments = Command.Substring(End + 1).Trim();
				Command = Command.Substring(0, End + 1).Trim('"', ' ');
			}
			Process.Start(Command, Arguments);
			WriteLogEntry("Started " + Command + " " + Arguments);
		}
		catch
		{
			WriteLogEntry("Failed starting uninstall " + Command);
			SetStatus("Failed starting uninstall " + Command, "error");
		}
	}

	private void addremove_listview_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	{
		SortListView(addremove_listview, e.Column);
	}

	//------------------------------------------------------
	//
	// Wipe Files
	//
	//------------------------------------------------------
	private void browse_button_Click(object sender, System.EventArgs e)
	{
		if (openFileDialog1.ShowDialog() == DialogResult.OK)
		{
			AddWipeFiles(openFileDialog1.FileNames);
		}
	}

	private void AddWipeFiles(string[] FileNames)
	{
		foreach (string FileName in FileNames)
		{
			wipe_filenames_listview.Items.Add(new ListViewItem(new string[] {"", FileName}));
		}
	}

	private void clear_filenames_button_Click(object sender, System.EventArgs e)
	{
		wipe_filenames_listview.Items.Clear();
	}

	private void wipe_button_Click(object sender, System.EventArgs e)
	{
		// The radio buttons map to 0, 1 or 2, with 0 when neither of the two named buttons is
		// checked; what each number does is up to WipeFile.
		int Method = 0;
		if (gutmann_wipe_radiobutton.Checked == true)
		{
			Method = 2;
		}
		else if (dod_wipe_radiobutton.Checked == true)
		{
			Method = 1;
		}

		foreach (ListViewItem Item in wipe_filenames_listview.Items)
		{
			string FileName = Item.SubItems[1].Text;
			try
			{
				if (WipeFile(FileName, Method, (int)number_of_wiping_runs_numericupdown.Value) == false)
				{
					// Turns a false result into an exception, so the file is not deleted and the
					// shared failure path logs it.
					throw new IOException();
				}

				if (wipe_randomize_filenames_checkbox.Checked == true)
				{
					// The file is deleted under the name RandomizeFileName returns, while the log
					// lines keep the name the user added.
					FileName = RandomizeFileName(FileName);
				}
				File.Delete(FileName);
				WriteLogEntry("Wiped " + Item.SubItems[1].Text);
				status_textbox.AppendText("Wiped " + Item.SubItems[1].Text + "\r\n");
			}
			catch
			{
				WriteLogEntry("Failed wiping " + Item.SubItems[1].Text);
				status_textbox.AppendText("Failed wiping " + Item.SubItems[1].Text + "\r\n");
			}
		}
		// Cleared even when some files failed; those failures are only reported in the status box.
		wipe_filenames_listview.Items.Clear();
	}

	//------------------------------------------------------
	//
	// Installed Software
	//
	// columns: check, Company, Software (empty for a
	// company key without subkeys)
	//
	//------------------------------------------------------
	private RegistryKey SoftwareRoot()
	{
		// Read at each call, so deleting and viewing in regedit use whichever root is selected at
		// that moment. Switching the root refills the list, which keeps the rows and the root
		// consistent.
		return (current_user_radiobutton.Checked == true) ? Microsoft.Win32.Registry.CurrentUser : Microsoft.Win32.Registry.LocalMachine;
	}

	private string SoftwareKeyName(ListViewItem Item)
	{
		// A row with an empty Software cell stands for the company key itself, so it is deleted
		// whole.
		string KeyName = "Software\\" + Item.SubItems[1].Text;
		if (Item.SubItems[2].Text != "")
		{
			KeyName += "\\" + Item.SubItems[2].Text;
		}
		return KeyName;
	}

	private void FillSoftwareList()
	{
		software_listview.Items.Clear();
		ArrayList Items = new ArrayList();
		try
		{
			RegistryKey SoftwareKey = SoftwareRoot().OpenSubKey("Software");
			foreach (string Company in SoftwareKey.GetSubKeyNames())
			{
				RegistryKey CompanyKey = SoftwareKey.OpenSubKey(Company);
				string[] Programs = CompanyKey.GetSubKeyNames();
				CompanyKey.Close();
				if (Programs.Length == 0)
				{
					// A company with no subkeys still gets one row, with an empty Program, so it
					// can be listed and deleted.
					Programs = new string[] {""};
				}

				foreach (string Program in Programs)
				{
					Items.Add(new ListViewItem(new string[] {"", Company, Program}));
				}
			}
			SoftwareKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed reading installed software");
		}
		software_listview.Items.AddRange((ListViewItem[])Items.ToArray(typeof(ListViewItem)));
	}

	private void local_machine_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// CheckedChanged fires on both the button being unchecked and the one being checked; the
		// guard makes the list refill only once per switch.
		if (local_machine_radiobutton.Checked == true)
		{
			FillSoftwareList();
		}
	}

	private void current_user_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (current_user_radiobutton.Checked == true)
		{
			FillSoftwareList();
		}
	}

	private void delete_software_button_Click(object sender, System.EventArgs e)
	{
		int Count = 0;
		foreach (ListViewItem Item in software_listview.CheckedItems)
		{
			if (DeleteSubKeyTree(SoftwareRoot(), SoftwareKeyName(Item)) == true)
			{
				Count++;
			}
		}
		FillSoftwareList();
		SetStatus("Deleted " + Count + " software keys", "success");
	}

	private void view_software_button_Click(object sender, System.EventArgs e)
	{
		view_in_regedit_menuitem_Click(sender, e);
	}

	//------------------------------------------------------
	//
	// view_in_regedit_menuitem_Click
	//
	// regedit opens at its "LastKey"
	//
	//------------------------------------------------------
	private void view_in_regedit_menuitem_Click(object sender, System.EventArgs e)
	{
		if (software_listview.SelectedItems.Count == 0)
		{
			return;
		}

		try
		{
			RegistryKey RegeditKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Applets\\Regedit");
			// Example: HKEY_CURRENT_USER with company Acme and program Tool gives My
			// Computer\HKEY_CURRENT_USER\Software\Acme\Tool, which is written before regedit
			// starts so it opens at that key.
			RegeditKey.SetValue("LastKey", "My Computer\\" + SoftwareRoot().Name + "\\" + SoftwareKeyName(software_listview.SelectedItems[0]));
			RegeditKey.Close();
			Process.Start("regedit");
		}
		catch
		{
			WriteLogEntry("Failed starting regedit");
			SetStatus("Failed starting regedit", "error");
		}
	}

	private void software_listview_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	{
		SortListView(software_listview, e.Column);
	}
} // end of class
} // end of CleanCache namespace
