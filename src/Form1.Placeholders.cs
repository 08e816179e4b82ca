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
}
}
