/*
 * Handles the options page. Each control saves its value under the options key at once, and some
 * also copy it into a form field read elsewhere, such as SecureWiping, DoNotDeleteFiles,
 * CreateLogFiles or StealthMode. Color schemes set the Background and Button colors and repaint
 * through SetDialogColor, except while Loading. The log button sets up the log dialog's folder and
 * color before opening it, and the help and link handlers all go through OpenAddress.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CleanCache
{
	/*
	 * CleanCache3 - main form: Options page, View Logs, Help and About links
	 *
	 */

public partial class Form1 : System.Windows.Forms.Form
{
	//------------------------------------------------------
	//
	// Color schemes
	//
	//------------------------------------------------------
	private void cleancache_scheme_radiobutton_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// Both the radio button being left and the one being chosen raise CheckedChanged, so only
		// the newly checked one acts. The numbers 0 to 3 are the ones SetCleaningOptions maps back
		// to these buttons.
		if (cleancache_scheme_radiobutton.Checked == true)
		{
			SetColorScheme(0, Color.WhiteSmoke, Color.Gainsboro);
		}
	}

	private void grey_scheme_radiobutton_CheckedChanged_1(object sender, System.EventArgs e)
	{
		if (grey_scheme_radiobutton.Checked == true)
		{
			SetColorScheme(1, Color.LightGray, Color.White);
		}
	}

	private void green_scheme_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (green_scheme_radiobutton.Checked == true)
		{
			SetColorScheme(2, Color.DarkSeaGreen, Color.Gainsboro);
		}
	}

	private void blue_scheme_radiobutton_CheckedChanged_1(object sender, System.EventArgs e)
	{
		if (blue_scheme_radiobutton.Checked == true)
		{
			SetColorScheme(3, Color.LightSteelBlue, Color.Gainsboro);
		}
	}

	// while loading, the saved colors (a custom one too) are applied after SetCleaningOptions
	private void SetColorScheme(int Scheme, Color BackgroundColor, Color ButtonColor)
	{
		Background = BackgroundColor;
		Button = ButtonColor;
		SetOptionValue("Color Scheme", Scheme);

		if (Loading == false)
		{
			SetDialogColor();
		}
	}

	private void color_button_Click(object sender, System.EventArgs e)
	{
		ColorDialog BackgroundDialog = new ColorDialog();
		BackgroundDialog.Color = Background;

		if (BackgroundDialog.ShowDialog() == DialogResult.OK)
		{
			Background = BackgroundDialog.Color;
			// The button color is a lighter shade of the picked background, not a separate choice;
			// Cancel keeps both colors.
			Button = ControlPaint.Light(BackgroundDialog.Color);
			SetDialogColor();
		}
		BackgroundDialog.Dispose();
	}

	//------------------------------------------------------
	//
	// Secure cleaning
	//
	//------------------------------------------------------
	private void secure_wiping_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SecureWiping = secure_wiping_checkbox.Checked;
		SetOptionValue("Secure Wiping", SecureWiping == true ? 1 : 0);
	}

	private void specific_number_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (specific_number_radiobutton.Checked == true)
		{
			// Wiping methods 0, 1 and 2 are the ones WipePatterns tells apart. CleanFile reads the
			// radio buttons themselves, so this value only restores them at the next start.
			SetOptionValue("Wiping Method", 0);
		}
	}

	private void dod_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (dod_radiobutton.Checked == true)
		{
			SetOptionValue("Wiping Method", 1);
		}
	}

	private void gutmann_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (gutmann_radiobutton.Checked == true)
		{
			SetOptionValue("Wiping Method", 2);
		}
	}

	private void number_of_wipes_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		// Used only by method 0; CleanFile runs the other two methods once, whatever this box
		// says.
		SetOptionValue("Number of Wiping Runs", (int)number_of_wipes_numericupdown.Value);
	}

	private void randomize_filenames_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		SetOptionValue("Randomize Filenames", randomize_filenames_checkbox.Checked == true ? 1 : 0);
	}

	private void do_not_delete_files_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// Read by CleanFile only when secure wiping is on; without it, files are always deleted.
		DoNotDeleteFiles = do_not_delete_files_checkbox.Checked;
		SetOptionValue("Do Not Delete Files", DoNotDeleteFiles == true ? 1 : 0);
	}

	//------------------------------------------------------
	//
	// Cookies, logs
	//
	//------------------------------------------------------
	private void match_favorites_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		MatchCookiesToFavorites = match_favorites_checkbox.Checked;
		SetOptionValue("Match Cookies To Favorites", MatchCookiesToFavorites == true ? 1 : 0);
	}

	private void match_managed_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		MatchCookiesToManagedSites = match_managed_checkbox.Checked;
		SetOptionValue("Match Cookies To Managed Sites", MatchCookiesToManagedSites == true ? 1 : 0);
	}

	private void create_logs_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		CreateLogFiles = create_logs_checkbox.Checked;
		SetOptionValue("Create Log Files", CreateLogFiles == true ? 1 : 0);
	}

	private void view_logs_button_Click(object sender, System.EventArgs e)
	{
		// Set on the LogFiles class itself before the dialog is created; this is how the dialog
		// gets its folder and its button color.
		LogFiles.LogPathName = InstallPathName + "\\Logs";
		LogFiles.Button = Button;

		try
		{
			// Does nothing when the folder already exists. A failure, such as no write access
			// under the install path, stops before the dialog opens.
			Directory.CreateDirectory(LogFiles.LogPathName);
		}
		catch
		{
			SetStatus("Cannot open " + LogFiles.LogPathName, "error");
			return;
		}

		LogFiles LogFilesDialog = new LogFiles();
		LogFilesDialog.ShowDialog();
		LogFilesDialog.Dispose();

		// the dialog has its own "Create Log Files" box
		create_logs_checkbox.Checked = (GetOptionValue("Create Log Files") == 1);
	}

	//------------------------------------------------------
	//
	// Stealth mode: no tray icon, CTRL+ALT+letter shows the window
	//
	//------------------------------------------------------
	private void stealth_mode_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		StealthMode = stealth_mode_checkbox.Checked;
		SetOptionValue("Stealth Mode", StealthMode == true ? 1 : 0);
		// The tray icon is hidden in stealth mode, so the hot key is the only way back to the
		// window. RegisterStealthKey drops any old key and registers a new one only while stealth
		// mode is on.
		m_notifyicon.Visible = (StealthMode == false);
		RegisterStealthKey();
	}

	private void stealth_letter_combobox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Index 0 to 25 stands for the letters A to Z, as SetCleaningOptions fills the list.
		SetOptionValue("Stealth Key", stealth_letter_combobox.SelectedIndex);
		RegisterStealthKey();
	}

	//------------------------------------------------------
	//
	// Help, About links
	//
	//------------------------------------------------------
	private void help_button_Click(object sender, System.EventArgs e)
	{
		OpenAddress(InstallPathName + "\\CleanCacheHelp.htm");
	}

	private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// The first link label carries its target in LinkData; the other two use their shown text
		// as the address.
		if (e.Link.LinkData != null)
		{
			OpenAddress(e.Link.LinkData.ToString());
		}
	}

	private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		OpenAddress(linkLabel2.Text);
	}

	private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		OpenAddress(linkLabel3.Text);
	}

	// hands a document or web address to the program Windows opens it with, else to Explorer
	private void OpenAddress(string Address)
	{
		try
		{
			// Process.Start hands the address to the shell, which opens a document or web address
			// with its associated program.
			Process.Start(Address);
		}
		catch
		{
			try
			{
				// Runs only if the shell start throws. Explorer gets the address in quotes, so
				// spaces in a path stay one argument; the failure is logged and shown only when
				// both attempts fail.
				Process.Start("explorer", "\"" + Address + "\"");
			}
			catch
			{
				WriteLogEntry("Failed opening " + Address);
				SetStatus("Failed opening " + Address, "error");
			}
		}
	}
} // end of class
} // end of CleanCache namespace
