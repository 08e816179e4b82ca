/*
 * Runs complete cleanups of Form1 from the button, the tray menu, the timer, WndProc and
 * command-line switches, then checks the status list, CleanCount, the stored options and the text
 * printed to Console. Shutdown and reboot show up only as "ExitWindows: ..." lines captured from
 * standard output, and the startup shortcut shows up as the text written by the IWshRuntimeLibrary
 * stub. Most tests use Open, which sets Show Finished Message and Warn Before Manual Clean to 0
 * before showing the window; the switch tests start the program in their own Sandbox.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CleanCache.Tests
{
	public class CompleteCleanupTests
	{
		/// <summary>
		/// Path of the shortcut that Run At Windows Startup creates, inside the sandbox user's
		/// Start Menu.
		/// </summary>
		static string Shortcut { get { return Path.Combine(Session.Box.User, "Start Menu", "Programs", "Startup", "CleanCache.lnk"); } }

		/// <summary>The main window with the finished message and the Warn question off.</summary>
		static Form1 Open()
		{
			Session.Box.SetOption("Show Finished Message", 0);
			Session.Box.SetOption("Warn Before Manual Clean", 0);
			return Session.OpenMainWindow();
		}

		static string LastStatus(Form1 form)
		{
			ListView list = Sandbox.Field<ListView>(form, "listView1");
			// The status text is in the second column of the last row.
			return list.Items[list.Items.Count - 1].SubItems[1].Text;
		}

		static string Captured(Action action)
		{
			// Swaps Console.Out for a StringWriter and restores it in finally, even if the action
			// throws.
			TextWriter saved = Console.Out;
			var output = new StringWriter();
			Console.SetOut(output);
			try { action(); } finally { Console.SetOut(saved); }
			return output.ToString();
		}

		[Fact]
		public void CompleteCleanupReportsStartAndFinishThenShutsDownOrRebootsWhenTicked()
		{
			Form1 form = Open();
			Sandbox.Field<CheckBox>(form, "shutdown_checkbox").Checked = true;
			string output = Captured(() => Sandbox.Click(form, "clean_all_selected_button_Click"));
			// The first cleanup is numbered 1 in both its started and finished rows, and the tick
			// on shutdown_checkbox is stored as Shutdown After Manual Clean = 1.
			Assert.Equal(1, Sandbox.Field<int>(form, "CleanCount"));
			Assert.Equal("Complete cleanup 1 finished", LastStatus(form));
			Assert.Equal("Complete cleanup 1 started", Sandbox.Field<ListView>(form, "listView1").Items[0].SubItems[1].Text);
			Assert.Contains("ExitWindows: ShutDown", output);
			Assert.Equal(1, Session.Box.Option("Shutdown After Manual Clean"));

			Sandbox.Field<CheckBox>(form, "shutdown_checkbox").Checked = false;
			Sandbox.Field<CheckBox>(form, "reboot_checkbox").Checked = true;
			output = Captured(() => Sandbox.Click(form, "clean_all_selected_button_Click"));
			// Reboot is unticked again, leaving this window with neither box ticked.
			Sandbox.Field<CheckBox>(form, "reboot_checkbox").Checked = false;
			Assert.Equal("Complete cleanup 2 finished", LastStatus(form));
			Assert.Contains("ExitWindows: Reboot", output);
			Assert.DoesNotContain("ShutDown", output);
		}

		[Fact]
		public void TrayMenuCleansAllThenRebootsAndHidesAndRestores()
		{
			Form1 form = Open();
			Menu.MenuItemCollection items = Sandbox.Field<ContextMenu>(form, "m_menu").MenuItems;
			// Tray item 10 is Clean All Items then Reboot PC. Item 3 runs a second cleanup, and
			// item 0 restores the window that the Hide button minimized.
			string output = Captured(() => items[10].PerformClick());
			Assert.Equal("Clean All Items then Reboot PC", items[10].Text);
			Assert.Equal("Complete cleanup 1 finished", LastStatus(form));
			Assert.Contains("ExitWindows: Reboot", output);

			items[3].PerformClick();
			Assert.Equal("Complete cleanup 2 finished", LastStatus(form));

			Sandbox.Click(form, "hide_button_Click");
			Assert.True(Sandbox.Field<bool>(form, "Minimized"));
			items[0].PerformClick();
			Assert.False(Sandbox.Field<bool>(form, "Minimized"));
		}

		[Fact]
		public void RunAtWindowsStartupPutsTheShortcutWithTheStartupSwitchAndRemovesIt()
		{
			Form1 form = Open();
			Sandbox.Field<RadioButton>(form, "clean_at_startup_radiobutton").Checked = true;
			Sandbox.Field<CheckBox>(form, "run_at_windows_start_checkbox").Checked = true;
			// The stub stores the shortcut as Name=Value lines, so the test matches whole lines
			// ending in \n: /l for clean at startup and /c for clean at startup then exit, which
			// is stored as Clean At Startup = 2.
			Assert.Contains("TargetPath=" + Application.ExecutablePath + "\n", File.ReadAllText(Shortcut));
			Assert.Contains("Arguments=/l\n", File.ReadAllText(Shortcut));
			Assert.Equal(1, Session.Box.Option("Run At Windows Startup"));

			Sandbox.Field<RadioButton>(form, "clean_at_startup_then_exit_radiobutton").Checked = true;
			Assert.Contains("Arguments=/c\n", File.ReadAllText(Shortcut));
			Assert.Equal(2, Session.Box.Option("Clean At Startup"));

			Sandbox.Field<RadioButton>(form, "no_clean_radiobutton").Checked = true;
			Sandbox.Field<CheckBox>(form, "run_at_windows_start_checkbox").Checked = false;
			// Unticking Run At Windows Startup deletes the shortcut file and stores the option as
			// 0.
			Assert.False(File.Exists(Shortcut));
			Assert.Equal(0, Session.Box.Option("Run At Windows Startup"));
		}

		[Fact]
		public void CleanTimerCleansEveryNMinutes()
		{
			Form1 form = Open();
			Timer timer = Sandbox.Field<Timer>(form, "clean_timer");
			Sandbox.Field<NumericUpDown>(form, "clean_time_numericupdown").Value = 3;
			Sandbox.Field<CheckBox>(form, "clean_time_checkbox").Checked = true;
			Assert.True(timer.Enabled);
			// 3 minutes gives 3 × 60000 = 180000 ms.
			Assert.Equal(180000, timer.Interval);
			Assert.Equal(3, Session.Box.Option("Clean Timer Minutes"));

			// The interval is shortened to 50 ms. Because a WinForms Timer ticks only through the
			// message loop, the loop pumps messages for up to 10 seconds until CleanCount leaves
			// 0.
			timer.Interval = 50;
			DateTime end = DateTime.Now.AddSeconds(10);
			while (Sandbox.Field<int>(form, "CleanCount") == 0 && DateTime.Now < end)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Sandbox.Field<CheckBox>(form, "clean_time_checkbox").Checked = false;
			Assert.False(timer.Enabled);
			Assert.Equal("Complete cleanup 1 finished", LastStatus(form));
			// Unticking stops the timer and stores Clean On Timer as 0.
			Assert.Equal(0, Session.Box.Option("Clean On Timer"));
		}

		[Fact]
		public void SessionEndCleansOnlyWhenCleanAtShutdownIsTicked()
		{
			Form1 form = Open();
			Sandbox.Field<CheckBox>(form, "hide_to_tray_checkbox").Checked = true;
			// The same message goes straight to WndProc on two fresh windows. Without
			// clean_at_shutdown_checkbox, CleanCount stays 0; with it, one complete cleanup
			// finishes, numbered 1 because the window is new.
			Message end = Message.Create(IntPtr.Zero, 0x11, IntPtr.Zero, IntPtr.Zero);
			Sandbox.Call(form, "WndProc", end);
			Assert.Equal(0, Sandbox.Field<int>(form, "CleanCount"));

			form = Open();
			Sandbox.Field<CheckBox>(form, "hide_to_tray_checkbox").Checked = true;
			Sandbox.Field<CheckBox>(form, "clean_at_shutdown_checkbox").Checked = true;
			Sandbox.Call(form, "WndProc", end);
			Sandbox.Field<CheckBox>(form, "clean_at_shutdown_checkbox").Checked = false;
			Sandbox.Field<CheckBox>(form, "hide_to_tray_checkbox").Checked = false;
			Assert.Equal("Complete cleanup 1 finished", LastStatus(form));
		}

		[Fact]
		public void SwitchesCleanThenRebootAndShutDownAndStartupThenExitLeavesItsShortcut()
		{
			using (var box = new Sandbox())
			{
				box.Start("/e");
				// closing to the tray keeps no switch from ending the program
				box.SetOption("Hide To Tray", 1);
				Assert.Equal(0, box.Start("/a", "/s", "/r", "/e"));
				Assert.Contains("ExitWindows: Reboot", box.Output);
				// The reboot line from /r is printed before the shutdown line from /s.
				Assert.True(box.Output.IndexOf("ExitWindows: Reboot") < box.Output.IndexOf("ExitWindows: ShutDown"));

				box.SetOption("Run At Windows Startup", 1);
				box.SetOption("Clean At Startup", 2);
				// With Run At Windows Startup and Clean At Startup = 2 stored, the shortcut still
				// holds /c as its arguments after a /c run.
				Assert.Equal(0, box.Start("/c"));
				Assert.Contains("Arguments=/c\n", File.ReadAllText(Path.Combine(box.User, "Start Menu", "Programs", "Startup", "CleanCache.lnk")));
			}
		}

		// A ticked Windows item: /c leaves it while Windows Startup is unticked, /a cleans it, /l cleans it once ticked.
		[Fact]
		public void UserTempFilesGoInACompleteCleanupAndInAStartupCleanOnlyWhenTickedForWindowsStartup()
		{
			using (var box = new Sandbox())
			{
				box.Start("/e");
				box.SetOption("Clean User Temp Directory", 1);
				string first = box.MakeFile(Path.Combine(box.Local, "Temp", "first.tmp"));
				Assert.Equal(0, box.Start("/c"));
				Assert.True(File.Exists(first));

				Assert.Equal(0, box.Start("/a", "/e"));
				Assert.False(File.Exists(first));

				box.SetOption("Windows Startup", 1);
				string second = box.MakeFile(Path.Combine(box.Local, "Temp", "second.tmp"));
				// Setting Windows Startup to 1 turns on the Windows pass for the CleanAtStartup
				// location, because CleanAllCheckedWindowsItems reads windows_start_checkbox
				// there.
				Assert.Equal(0, box.Start("/l", "/e"));
				Assert.False(File.Exists(second));
			}
		}
	}
}
