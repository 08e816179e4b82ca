/*
 * Runs the built program out of process, each test in its own Sandbox. These tests check key
 * creation and persistence across starts, the exit of a second instance, and closing under a
 * window manager with Hide To Tray on. The last two tests instead open the main window in-process
 * through Session and check what it restores at load and at its first activation.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace CleanCache.Tests
{
	public class StartTests
	{
		[Fact]
		public void FirstStartCreatesKeysAndASecondKeepsWhatTheFirstSaved()
		{
			using (var box = new Sandbox())
			{
				// The test expects /e to exit with 0. After the first start, First Run is 0 and
				// the install path is recorded in the machine store.
				Assert.Equal(0, box.Start("/e"));
				Assert.Equal(0, box.Option("First Run"));
				// The expected install path is the test binaries' folder without its trailing
				// slash.
				Assert.Equal(System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'), box.Get(Sandbox.MainKey + @"\Options", "Install Path", true));
				foreach (string key in new[] { "Saved Cookies", "Saved URLs", "Firefox", "Mozilla", "Firefox Profiles", "Mozilla Profiles", @"Opera\Options" })
					Assert.True(box.KeyExists(Sandbox.MainKey + "\\" + key), key);

				// Written between the two starts; the second start must keep this value and not
				// write its default over it.
				box.SetOption("Warn Before Manual Clean", 1);
				Assert.Equal(0, box.Start("/e"));
				Assert.Equal(1, box.Option("Warn Before Manual Clean"));

				// a second start while one runs exits, before it cleans
				box.SetOption("Clean User Temp Directory", 1);
				string kept = box.MakeFile(Path.Combine(box.Local, "Temp", "second.tmp"));
				// The first instance runs without switches; five seconds give it time to be
				// running before the second start.
				using (var first = box.Launch())
				{
					Thread.Sleep(5000);
					Assert.False(first.HasExited);
					// The /w start must exit with 0 while the first instance runs. second.tmp
					// surviving shows it cleaned nothing.
					Assert.Equal(0, box.Start("/w"));
					first.Kill();
				}
				Assert.True(File.Exists(kept));
			}
		}

		/// <summary>
		/// Returns all of wmctrl's output. Reading before waiting keeps a full pipe from blocking
		/// the process.
		/// </summary>
		static string Wmctrl(string args)
		{
			var info = new ProcessStartInfo("wmctrl", args) { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process wmctrl = Process.Start(info))
			{
				string output = wmctrl.StandardOutput.ReadToEnd();
				wmctrl.WaitForExit();
				return output;
			}
		}

		[Fact]
		public void ClosingTheWindowWithHideToTrayOnlyHidesIt()
		{
			// a window manager sends the close, as a user's click on the window's close box
			using (var box = new Sandbox())
			using (Process manager = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false }))
			{
				// Runs once first so the keys exist before the options are written into them.
				box.Start("/e");
				box.SetOption("Hide To Tray", 1);
				box.SetOption("Clean User Temp Directory", 1);
				// wmctrl -m prints a Name line once a window manager answers. The loop allows 100
				// tries of 200 ms, twenty seconds in all.
				for (int tries = 0; tries < 100 && !Wmctrl("-m").Contains("Name"); tries++)
					Thread.Sleep(200);
				// the program's window is the one that was not there before it started
				string before = Wmctrl("-l"), window = null;
				using (var program = box.Launch("/w"))
				{
					for (int tries = 0; tries < 100 && window == null; tries++)
					{
						Thread.Sleep(200);
						// Each line of the list starts with the window id followed by a space; the
						// first new line whose title contains CleanCache v3.5 gives the id.
						window = Wmctrl("-l").Split('\n').Where(line => line.Contains("CleanCache v3.5") && !before.Contains(line)).Select(line => line.Split(' ')[0]).FirstOrDefault();
					}
					Thread.Sleep(1000);
					// Made after the program started, so only a second run of the /w start could
					// remove it.
					string later = box.MakeFile(Path.Combine(box.Local, "Temp", "later.tmp"));
					// -i reads the id as a number, and -c asks that window to close.
					Wmctrl("-i -c " + window);
					Thread.Sleep(3000);
					// Matching the id followed by a space keeps a longer id that starts with the
					// same characters from counting.
					bool running = !program.HasExited, shown = Wmctrl("-l").Contains(window + " ");
					// Both processes are killed before the assertions, so a failure leaves neither
					// running.
					program.Kill();
					manager.Kill();
					Assert.True(running);
					Assert.False(shown);
					// the start, and with it /w, did not run again
					Assert.True(File.Exists(later));
				}
			}
		}

		[Fact]
		public void MainWindowRestoresTheSavedOptions()
		{
			// Saved before the window opens, so the check box must show the saved 1.
			Session.Box.SetOption("Clean Cookies", 1);
			Form1 form = Session.OpenMainWindow();
			Assert.True(Sandbox.Field<System.Windows.Forms.CheckBox>(form, "clean_cookies_checkbox").Checked);
			Assert.Equal(10, Sandbox.Field<System.Windows.Forms.TabControl>(form, "tabControl1").TabCount);
			Assert.Equal(24, Sandbox.Field<System.Windows.Forms.ContextMenu>(form, "m_menu").MenuItems.Count);
		}

		[Fact]
		public void MinimizeToTrayAtStartupHidesTheWindowAtItsFirstActivationOnly()
		{
			// The option is on when the window opens and switched off straight after. The hide at
			// activation must therefore come from what was read at load.
			Session.Box.SetOption("Minimize To Tray At Startup", 1);
			Form1 form = Session.OpenMainWindow();
			Session.Box.SetOption("Minimize To Tray At Startup", 0);
			// Called as the first activation; it must set Minimized.
			Sandbox.Call(form, "OnActivated", System.EventArgs.Empty);
			Assert.True(Sandbox.Field<bool>(form, "Minimized"));
			// Minimized is cleared by hand, then a second activation must leave it cleared: the
			// startup hide happens only once.
			Sandbox.SetField(form, "Minimized", false);
			Sandbox.Call(form, "OnActivated", System.EventArgs.Empty);
			Assert.False(Sandbox.Field<bool>(form, "Minimized"));
		}
	}
}
