// Stand-in for Org.Mentalis.Utilities.WindowsController: this machine is not shut down or
// rebooted; the request is printed instead.
using System;

namespace Org.Mentalis.Utilities
{
	public enum RestartOptions
	{
		ShutDown,
		Reboot
	}

	public class WindowsController
	{
		public static void ExitWindows(RestartOptions how, bool force)
		{
			Console.WriteLine("ExitWindows: " + how + " (force=" + force + ")");
		}
	}
}
