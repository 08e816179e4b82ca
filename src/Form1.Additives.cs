/*
 * Manages additives, which are user-written ini files listing extra files and folders to clean.
 * Their ticked state is kept as values under one registry key. The Additives tab list is rebuilt
 * from that key, and ticking an item writes 1 or 0 back through SetAdditiveValue. SaveAdditive
 * guards that write, so refilling the list stores nothing. New, Edit and Delete create a template
 * file, open it in Notepad, or remove the file and its value together. RunCheckedAdditives reads
 * each ticked additive's entries in order and cleans every folder or file they name, counting what
 * was removed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

namespace CleanCache
{
	/*
	 * CleanCache3 - additives: an additive is <Install Path>\Additives\<name>.ini,
	 * whose [Additive] File1=, File2=, ... name the files and folders it cleans;
	 * its checked state is the value <name> (1/0) under the Additives key
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	/// <summary>
	/// Relative to HKEY_CURRENT_USER, since every use opens it under Registry.CurrentUser.
	/// </summary>
	string AdditivesRegistryKey = "Software\\PrisaFen\\CleanCache 3.0\\Additives";

	//------------------------------------------------------
	//
	// WriteExistingAdditivesToRegistry
	//
	// the additive files already in the Additives folder,
	// unchecked; first run only
	//
	//------------------------------------------------------
	private void WriteExistingAdditivesToRegistry()
	{
		try
		{
			if (Directory.Exists(InstallPathName + "\\Additives") == false)
			{
				return;
			}

			RegistryKey AdditivesKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(AdditivesRegistryKey);
			foreach (string FileName in Directory.GetFiles(InstallPathName + "\\Additives", "*.ini"))
			{
				// Only ini files that have no value yet get one, so states already saved are not
				// reset to unchecked.
				if (AdditivesKey.GetValue(Path.GetFileNameWithoutExtension(FileName)) == null)
				{
					AdditivesKey.SetValue(Path.GetFileNameWithoutExtension(FileName), 0);
				}
			}
			AdditivesKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed writing existing additives to registry");
		}
	}

	//------------------------------------------------------
	//
	// AdditivesTabSelected
	//
	//------------------------------------------------------
	private void AdditivesTabSelected()
	{
		// Cleared while the list is refilled, so any ItemCheck raised while items are added writes
		// nothing to the registry.
		SaveAdditive = false;
		// Removing and then adding the handler keeps exactly one subscription, however often the
		// tab is selected.
		additives_checkedlistbox.ItemCheck -= new ItemCheckEventHandler(additives_checkedlistbox_ItemCheck);
		additives_checkedlistbox.ItemCheck += new ItemCheckEventHandler(additives_checkedlistbox_ItemCheck);
		additives_checkedlistbox.Items.Clear();

		RegistryKey AdditivesKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(AdditivesRegistryKey);
		if (AdditivesKey != null)
		{
			foreach (string Name in AdditivesKey.GetValueNames())
			{
				// An item is ticked only when its value is the integer 1; a string "1" or any
				// other data leaves it unticked.
				additives_checkedlistbox.Items.Add(Name, AdditivesKey.GetValue(Name).Equals(1));
			}
			AdditivesKey.Close();
		}
		SaveAdditive = true;
	}

	private void additives_checkedlistbox_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		if (SaveAdditive == true)
		{
			// ItemCheck is raised before the check changes, so NewValue, not the item's current
			// state, is what gets stored.
			SetAdditiveValue(additives_checkedlistbox.Items[e.Index].ToString(), e.NewValue == CheckState.Checked ? 1 : 0);
		}
	}

	private void SetAdditiveValue(string Name, int Value)
	{
		try
		{
			RegistryKey AdditivesKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(AdditivesRegistryKey);
			AdditivesKey.SetValue(Name, Value);
			AdditivesKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed saving additive " + Name);
		}
	}

	private string AdditiveFileName(string Name)
	{
		return InstallPathName + "\\Additives\\" + Name + ".ini";
	}

	//------------------------------------------------------
	//
	// new, edit, delete
	//
	//------------------------------------------------------
	private void new_button_Click(object sender, System.EventArgs e)
	{
		string Name = "New Additive";
		// Tries "New Additive", then "New Additive 2", "New Additive 3" and so on, until neither a
		// file nor a list entry has the name.
		for (int index = 2; File.Exists(AdditiveFileName(Name)) == true || additives_checkedlistbox.Items.Contains(Name) == true; index++)
		{
			Name = "New Additive " + index;
		}

		try
		{
			Directory.CreateDirectory(InstallPathName + "\\Additives");
			// The template's File1 is empty, which the runner reads as the end of the list, so a
			// new additive cleans nothing until it is edited.
			File.WriteAllText(AdditiveFileName(Name), "; " + Name + ": the files and folders it cleans, as File1=, File2=, ...\r\n" +
				"; a folder is emptied; variables such as %USERPROFILE% and %TEMP% may be used\r\n" +
				"[Additive]\r\nFile1=\r\n");
		}
		catch
		{
			SetStatus("Could not create additive " + Name, "error");
			return;
		}

		// Registered unchecked; the list is then rebuilt so the new name can be selected and
		// opened for editing.
		SetAdditiveValue(Name, 0);
		AdditivesTabSelected();
		additives_checkedlistbox.SelectedItem = Name;
		edit_button_Click(sender, e);
	}

	private void edit_button_Click(object sender, System.EventArgs e)
	{
		if (additives_checkedlistbox.SelectedIndex < 0)
		{
			return;
		}

		try
		{
			// The path is quoted so that spaces in the install path or the additive name stay one
			// argument.
			Process.Start("notepad", "\"" + AdditiveFileName(additives_checkedlistbox.SelectedItem.ToString()) + "\"");
		}
		catch
		{
			SetStatus("Could not open the text editor", "error");
		}
	}

	private void delete_button_Click(object sender, System.EventArgs e)
	{
		if (additives_checkedlistbox.SelectedIndex < 0)
		{
			return;
		}

		string Name = additives_checkedlistbox.SelectedItem.ToString();
		try
		{
			// File and value are removed in one try block, so if the file delete fails, the value
			// stays and the entry remains in the list.
			File.Delete(AdditiveFileName(Name));
			RegistryKey AdditivesKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(AdditivesRegistryKey, true);
			AdditivesKey.DeleteValue(Name, false);
			AdditivesKey.Close();
		}
		catch
		{
			WriteLogEntry("Failed deleting additive " + Name);
		}
		AdditivesTabSelected();
	}

	//------------------------------------------------------
	//
	// run additives
	//
	//------------------------------------------------------
	private void run_additives_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// RunAdditives decides whether a manual complete cleanup also runs the ticked additives.
		RunAdditives = run_additives_checkbox.Checked;
		SetOptionValue("Run Additives", run_additives_checkbox.Checked == true ? 1 : 0);
	}

	private void additives_clean_button_Click(object sender, System.EventArgs e)
	{
		RunCheckedAdditives();
	}

	private void RunCheckedAdditives()
	{
		int Count = 0;
		StringBuilder Entry = new StringBuilder(1024);

		foreach (object Item in additives_checkedlistbox.CheckedItems)
		{
			progress_textbox.Text = "Running " + Item.ToString();
			progress_textbox.Update();
			WriteLogEntry("Running additive " + Item.ToString());

			// Entries are read in order from File1 until one is missing or empty. For example,
			// with File1 and File3 but no File2, only File1 is cleaned.
			for (int index = 1; GetPrivateProfileString("Additive", "File" + index, "", Entry, Entry.Capacity, AdditiveFileName(Item.ToString())) > 0; index++)
			{
				// Variables such as %TEMP% are expanded first; a path that is neither an existing
				// folder nor an existing file is skipped.
				string PathName = Environment.ExpandEnvironmentVariables(Entry.ToString());
				if (Directory.Exists(PathName) == true)
				{
					Count += CleanDirectory(PathName, true, null);
				}
				else if (File.Exists(PathName) == true && CleanFile(PathName) == true)
				{
					Count++;
				}
			}
		}

		// The count covers every ticked additive together, not each one separately.
		progress_textbox.Text = "Additives finished: " + Count + " files removed";
		SetStatus("Additives cleaned (" + Count + " files)", "success");
	}
} // end of class
} // end of CleanCache namespace
