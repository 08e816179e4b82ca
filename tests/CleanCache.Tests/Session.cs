using System;
using System.IO;
using System.Reflection;

namespace CleanCache.Tests
{
	/// <summary>
	/// One sandbox for the tests that create the program's forms in this process. A first run of
	/// stubs/start /e makes its tree and keys; this process then takes the same HOME, registry
	/// and Windows variables before it touches the registry.
	/// </summary>
	public static class Session
	{
		public static readonly Sandbox Box = Make();

		static Sandbox Make()
		{
			var box = new Sandbox();
			box.Start("/e");
			// Mono keeps the registry folders it read HOME and MONO_REGISTRY_PATH for at start
			Type store = typeof(object).Assembly.GetType("Microsoft.Win32.KeyHandler");
			store.GetField("user_store", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Path.Combine(box.Home, ".mono", "registry"));
			store.GetField("machine_store", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, box.Registry);
			Environment.SetEnvironmentVariable("SYSTEMDRIVE", box.Drive);
			Environment.SetEnvironmentVariable("SYSTEMROOT", Path.Combine(box.Drive, "Windows"));
			Environment.SetEnvironmentVariable("ALLUSERSPROFILE", Path.Combine(box.Drive, "Documents and Settings", "All Users"));
			Environment.SetEnvironmentVariable("USERPROFILE", box.User);
			Environment.SetEnvironmentVariable("PROGRAMFILES", Path.Combine(box.Drive, "Program Files"));
			Environment.SetEnvironmentVariable("TEMP", Path.Combine(box.Local, "Temp"));
			Environment.SetEnvironmentVariable("PATH", Path.Combine(box.Windows, "bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
			return box;
		}

		/// <summary>
		/// The main window as Form1_Load sets it up, all but the command line (this process's
		/// own switches are not the program's). It is not shown.
		/// </summary>
		public static Form1 OpenMainWindow()
		{
			var form = new Form1();
			Sandbox.Call(form, "CheckForRegistryOptions");
			Sandbox.Call(form, "SetGlobalVariables");
			Sandbox.SetField(form, "random", new Random());
			Sandbox.Call(form, "SetCleaningOptions");
			Sandbox.Call(form, "SetDialogColor");
			Sandbox.Call(form, "RegisterStealthKey");
			if (Sandbox.Field<bool>(form, "FirstRun"))
			{
				Sandbox.Call(form, "WriteExistingAdditivesToRegistry");
				Sandbox.Call(form, "SetOptionValue", "First Run", 0);
				Sandbox.SetField(form, "FirstRun", false);
			}
			Sandbox.Call(form, "AdditivesTabSelected");
			Sandbox.SetField(form, "Loading", false);
			return form;
		}
	}
}
