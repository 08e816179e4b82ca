using System;
using System.Collections;
using System.Windows.Forms;

namespace CleanCache
{
	/// <summary>
	/// Compares two list view items by the text of column SortColumn, case-insensitively,
	/// in the direction Order gives. SortOrder.None leaves the items unsorted.
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		public int SortColumn = 0;
		public SortOrder Order = SortOrder.None;

		public int Compare(object x, object y)
		{
			ListViewItem itemX = (ListViewItem)x;
			ListViewItem itemY = (ListViewItem)y;
			string textX = SortColumn < itemX.SubItems.Count ? itemX.SubItems[SortColumn].Text : "";
			string textY = SortColumn < itemY.SubItems.Count ? itemY.SubItems[SortColumn].Text : "";
			int result = String.Compare(textX, textY, true);

			if (Order == SortOrder.Ascending)
			{
				return result;
			}
			else if (Order == SortOrder.Descending)
			{
				return -result;
			}
			return 0;
		}
	}
}
