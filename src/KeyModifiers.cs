using System;

namespace CleanCache
{
	/// <summary>
	/// Modifier flags for RegisterHotKey, with the Win32 MOD_* values.
	/// </summary>
	[Flags]
	public enum KeyModifiers
	{
		None = 0,
		Alt = 1,
		Control = 2,
		Shift = 4,
		Windows = 8
	}
}
