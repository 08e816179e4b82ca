// TEMPORARY: empty stand-ins for the area handlers until each area's file lands; each area
// deletes its own section.
using System;

namespace CleanCache
{
public partial class Form1 : System.Windows.Forms.Form
{
	//---- issue 3 ----
	// issue 3
	private void CleanInternetItems(bool IEItems, bool OEItems)
	{
	}

	// issue 3
	private void CheckForInternetExplorer(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: CheckForInternetExplorer");
	}

	// issue 3
	private void CleanAllCheckedInternetItems()
	{
		// throw new NotImplementedException("issue 3: CleanAllCheckedInternetItems");
	}

	// issue 3
	private void InternetExplorerExit(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: InternetExplorerExit");
	}

	// issue 3
	private void alternate_browser_combobox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: alternate_browser_combobox_SelectedIndexChanged");
	}

	// issue 3
	private void clean_autocomplete_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_autocomplete_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_button_Click");
	}

	// issue 3
	private void clean_cookies_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_cookies_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_cookies_index_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_cookies_index_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_history_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_history_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_history_index_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_history_index_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_oe_deleted_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_oe_deleted_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_oe_outboxt_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_oe_outboxt_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_oe_sent_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_oe_sent_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_tif_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_tif_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_tif_index_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_tif_index_checkbox_CheckedChanged");
	}

	// issue 3
	private void clean_typed_urls_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: clean_typed_urls_checkbox_CheckedChanged");
	}

	// issue 3
	private void cleancache_autocomplete_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: cleancache_autocomplete_radiobutton_CheckedChanged");
	}

	// issue 3
	private void deselect_internet_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: deselect_internet_button_Click");
	}

	// issue 3
	private void ie_autocomplete_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: ie_autocomplete_radiobutton_CheckedChanged");
	}

	// issue 3
	private void ie_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: ie_close_checkbox_CheckedChanged");
	}

	// issue 3
	private void ie_manage_cookies_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: ie_manage_cookies_button_Click");
	}

	// issue 3
	private void ie_manage_typed_urls_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: ie_manage_typed_urls_button_Click");
	}

	// issue 3
	private void ie_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: ie_shutdown_checkbox_CheckedChanged");
	}

	// issue 3
	private void ie_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: ie_start_checkbox_CheckedChanged");
	}

	// issue 3
	private void oe_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: oe_close_checkbox_CheckedChanged");
	}

	// issue 3
	private void oe_shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: oe_shutdown_checkbox_CheckedChanged");
	}

	// issue 3
	private void oe_start_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: oe_start_checkbox_CheckedChanged");
	}

	// issue 3
	private void select_internet_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 3: select_internet_button_Click");
	}
	//---- issue 4 ----
	// issue 4
	private void CheckForFirefox(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: CheckForFirefox");
	}

	// issue 4
	private void CheckForMozilla(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: CheckForMozilla");
	}

	// issue 4
	private void CleanAllCheckedFirefoxItems()
	{
		// throw new NotImplementedException("issue 4: CleanAllCheckedFirefoxItems");
	}

	// issue 4
	private void CleanAllCheckedMozillaItems()
	{
		// throw new NotImplementedException("issue 4: CleanAllCheckedMozillaItems");
	}

	// issue 4
	private void FirefoxExit(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: FirefoxExit");
	}

	// issue 4
	private void FirefoxOptionChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: FirefoxOptionChanged");
	}

	// issue 4
	private void FirefoxProfileSelected(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: FirefoxProfileSelected");
	}

	// issue 4
	private void MozillaExit(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: MozillaExit");
	}

	// issue 4
	private void MozillaOptonChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: MozillaOptonChanged");
	}

	// issue 4
	private void MozillaProfileSelected(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: MozillaProfileSelected");
	}

	// issue 4
	private void SaveFirefoxOptions()
	{
		// throw new NotImplementedException("issue 4: SaveFirefoxOptions");
	}

	// issue 4
	private void SaveMozillaOptions()
	{
		// throw new NotImplementedException("issue 4: SaveMozillaOptions");
	}

	// issue 4
	private void clean_firefox_checked_items_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: clean_firefox_checked_items_button_Click");
	}

	// issue 4
	private void clean_mozilla_checked_items_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: clean_mozilla_checked_items_button_Click");
	}

	// issue 4
	private void firefox_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: firefox_close_checkbox_CheckedChanged");
	}

	// issue 4
	private void firefox_cookies_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: firefox_cookies_button_Click");
	}

	// issue 4
	private void firefox_default_profile_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: firefox_default_profile_button_Click");
	}

	// issue 4
	private void firefox_delay_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: firefox_delay_numericupdown_ValueChanged");
	}

	// issue 4
	private void firefox_logins_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: firefox_logins_button_Click");
	}

	// issue 4
	private void firefox_set_profile_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: firefox_set_profile_button_Click");
	}

	// issue 4
	private void mozilla_close_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: mozilla_close_checkbox_CheckedChanged");
	}

	// issue 4
	private void mozilla_cookies_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: mozilla_cookies_button_Click");
	}

	// issue 4
	private void mozilla_default_profile_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: mozilla_default_profile_button_Click");
	}

	// issue 4
	private void mozilla_delay_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: mozilla_delay_numericupdown_ValueChanged");
	}

	// issue 4
	private void mozilla_logins_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: mozilla_logins_button_Click");
	}

	// issue 4
	private void mozilla_set_profile_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 4: mozilla_set_profile_button_Click");
	}
	//---- issue 8 ----
	// issue 8
	private void CleanAll(string Location)
	{
		// throw new NotImplementedException("issue 8: CleanAll");
	}

	// issue 8
	private void CleanTimerTick(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: CleanTimerTick");
	}

	// issue 8
	private void clean_all_selected_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: clean_all_selected_button_Click");
	}

	// issue 8
	private void clean_at_shutdown_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: clean_at_shutdown_checkbox_CheckedChanged_1");
	}

	// issue 8
	private void clean_at_startup_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: clean_at_startup_radiobutton_CheckedChanged");
	}

	// issue 8
	private void clean_at_startup_then_exit_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: clean_at_startup_then_exit_radiobutton_CheckedChanged");
	}

	// issue 8
	private void clean_time_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: clean_time_checkbox_CheckedChanged");
	}

	// issue 8
	private void clean_time_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: clean_time_numericupdown_ValueChanged");
	}

	// issue 8
	private void exit_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: exit_button_Click");
	}

	// issue 8
	private void hide_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: hide_button_Click");
	}

	// issue 8
	private void hide_to_tray_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: hide_to_tray_checkbox_CheckedChanged_1");
	}

	// issue 8
	private void minimize_to_tray_at_startup_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: minimize_to_tray_at_startup_checkbox_CheckedChanged_1");
	}

	// issue 8
	private void no_clean_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: no_clean_radiobutton_CheckedChanged");
	}

	// issue 8
	private void reboot_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: reboot_checkbox_CheckedChanged");
	}

	// issue 8
	private void run_at_windows_start_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: run_at_windows_start_checkbox_CheckedChanged_1");
	}

	// issue 8
	private void show_splash_checkbox_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: show_splash_checkbox_CheckedChanged_1");
	}

	// issue 8
	private void shutdown_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: shutdown_checkbox_CheckedChanged");
	}

	// issue 8
	private void warn_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 8: warn_checkbox_CheckedChanged");
	}
	//---- issue 9 ----
	// issue 9
	private void blue_scheme_radiobutton_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: blue_scheme_radiobutton_CheckedChanged_1");
	}

	// issue 9
	private void cleancache_scheme_radiobutton_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: cleancache_scheme_radiobutton_CheckedChanged_1");
	}

	// issue 9
	private void color_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: color_button_Click");
	}

	// issue 9
	private void create_logs_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: create_logs_checkbox_CheckedChanged");
	}

	// issue 9
	private void do_not_delete_files_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: do_not_delete_files_checkbox_CheckedChanged");
	}

	// issue 9
	private void dod_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: dod_radiobutton_CheckedChanged");
	}

	// issue 9
	private void green_scheme_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: green_scheme_radiobutton_CheckedChanged");
	}

	// issue 9
	private void grey_scheme_radiobutton_CheckedChanged_1(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: grey_scheme_radiobutton_CheckedChanged_1");
	}

	// issue 9
	private void help_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: help_button_Click");
	}

	// issue 9
	private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// throw new NotImplementedException("issue 9: linkLabel1_LinkClicked");
	}

	// issue 9
	private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// throw new NotImplementedException("issue 9: linkLabel2_LinkClicked");
	}

	// issue 9
	private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	{
		// throw new NotImplementedException("issue 9: linkLabel3_LinkClicked");
	}

	// issue 9
	private void match_favorites_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: match_favorites_checkbox_CheckedChanged");
	}

	// issue 9
	private void match_managed_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: match_managed_checkbox_CheckedChanged");
	}

	// issue 9
	private void nsa_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: nsa_radiobutton_CheckedChanged");
	}

	// issue 9
	private void number_of_wipes_numericupdown_ValueChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: number_of_wipes_numericupdown_ValueChanged");
	}

	// issue 9
	private void randomize_filenames_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: randomize_filenames_checkbox_CheckedChanged");
	}

	// issue 9
	private void secure_wiping_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: secure_wiping_checkbox_CheckedChanged");
	}

	// issue 9
	private void specific_number_radiobutton_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: specific_number_radiobutton_CheckedChanged");
	}

	// issue 9
	private void stealth_letter_combobox_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: stealth_letter_combobox_SelectedIndexChanged");
	}

	// issue 9
	private void stealth_mode_checkbox_CheckedChanged(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: stealth_mode_checkbox_CheckedChanged");
	}

	// issue 9
	private void view_logs_button_Click(object sender, System.EventArgs e)
	{
		// throw new NotImplementedException("issue 9: view_logs_button_Click");
	}
}
}
