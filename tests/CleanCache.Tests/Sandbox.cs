/*
 * Builds a fresh temporary root for each instance, with home, registry and windows folders. Launch
 * and Start run stubs/start with environment variables pointing at those folders: Launch leaves
 * the process running, while Start waits for it and collects its output. Set, Get, ValueNames and
 * KeyExists read and write the registry by editing the values.xml files under the key folders,
 * with KeyFolder mapping key paths to folders. The static Call, Click, Field and SetField reach
 * members of the forms by reflection, whether public or not. Dispose deletes the whole root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace CleanCache.Tests
{
	/// <summary>
	/// A Windows session of its own for runs of the built program: HOME (HKCU), HKLM and the
	/// folder tree in a temporary folder, made by stubs/start. The registry is read and written
	/// in the files where Mono keeps it.
	/// </summary>
	public sealed class Sandbox : IDisposable
	{
		/// <summary>
		/// Found once, on first use of the class, by walking up from the test binaries.
		/// </summary>
		public static readonly string Repo = FindRepo();
		public const string MainKey = @"Software\PrisaFen\CleanCache 3.0";
		/// <summary>
		/// Root is unique per instance through a new GUID. Registry holds the machine store only;
		/// the user store lives under Home, as KeyFolder shows.
		/// </summary>
		public readonly string Root, Home, Registry, Windows;
		/// <summary>
		/// Standard output followed by standard error of the last Start; empty before any Start.
		/// </summary>
		public string Output = "";

		public Sandbox()
		{
			Root = Path.Combine(Path.GetTempPath(), "cleancache-" + Guid.NewGuid().ToString("N"));
			Home = Path.Combine(Root, "home");
			Registry = Path.Combine(Root, "registry");
			Windows = Path.Combine(Root, "windows");
			// Only Home and Registry are created here; Windows and the folders beneath it are not.
			Directory.CreateDirectory(Home);
			Directory.CreateDirectory(Registry);
		}

		public string Drive { get { return Path.Combine(Windows, "C"); } }
		public string User { get { return Path.Combine(Drive, "Documents and Settings", "User"); } }
		public string Local { get { return Path.Combine(User, "Local Settings"); } }
		public string AppData { get { return Path.Combine(User, "Application Data"); } }

		/// <summary>Starts stubs/start with the switches and leaves it running.</summary>
		public Process Launch(params string[] args)
		{
			// bash runs stubs/start with the switches appended; the sandbox paths reach it through
			// the variables set below, not as arguments.
			var info = new ProcessStartInfo("bash", "\"" + Path.Combine(Repo, "stubs", "start") + "\" " + string.Join(" ", args));
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			// HOME and MONO_REGISTRY_PATH point the process at the same user and machine stores
			// that KeyFolder reads.
			info.EnvironmentVariables["HOME"] = Home;
			info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Registry;
			info.EnvironmentVariables["CLEANCACHE_WINDOWS"] = Windows;
			info.EnvironmentVariables["CLEANCACHE_EXE"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CleanCache.exe");
			return Process.Start(info);
		}

		/// <summary>Runs stubs/start with the switches; the exit code, output in Output.</summary>
		public int Start(params string[] args)
		{
			using (var process = Launch(args))
			{
				// Standard error is read asynchronously while standard output is read to the end,
				// so a process filling one pipe cannot stall the read of the other.
				var error = process.StandardError.ReadToEndAsync();
				Output = process.StandardOutput.ReadToEnd();
				// Waits two minutes; after that the process is killed and the output so far goes
				// into the exception.
				if (!process.WaitForExit(120000))
				{
					process.Kill();
					throw new TimeoutException("CleanCache did not exit: " + Output);
				}
				Output += error.Result;
				return process.ExitCode;
			}
		}

		/// <summary>Makes a file (and its folders) under the tree; its full path.</summary>
		public string MakeFile(string path, string content = "x")
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, content);
			return path;
		}

		/// <summary>
		/// Maps a key path to its folder: backslashes become slashes and the whole path is
		/// lower-cased. For example, MainKey plus \Options for the user becomes
		/// home/.mono/registry/CurrentUser/software/…/options, in lower case.
		/// </summary>
		string KeyFolder(string key, bool machine)
		{
			string store = machine ? Path.Combine(Registry, "LocalMachine") : Path.Combine(Home, ".mono", "registry", "CurrentUser");
			return Path.Combine(store, key.Replace('\\', '/').ToLowerInvariant());
		}

		XDocument Values(string key, bool machine)
		{
			string file = Path.Combine(KeyFolder(key, machine), "values.xml");
			// A key with no values.xml yet reads as an empty values root, so Get returns null and
			// Set starts from nothing.
			return File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("values"));
		}

		/// <summary>Writes an int or string value, making the key.</summary>
		public void Set(string key, string name, object value, bool machine = false)
		{
			XDocument values = Values(key, machine);
			// Any value with the same name is removed first, so Set replaces a value and never
			// adds a duplicate.
			values.Root.Elements("value").Where(v => (string)v.Attribute("name") == name).Remove();
			// Only int is stored as type int. Every other value, bool and long included, is stored
			// as its ToString text under type string.
			values.Root.Add(new XElement("value", new XAttribute("name", name),
				new XAttribute("type", value is int ? "int" : "string"), value.ToString()));
			Directory.CreateDirectory(KeyFolder(key, machine));
			values.Save(Path.Combine(KeyFolder(key, machine), "values.xml"));
		}

		/// <summary>An int or string value, or null.</summary>
		public object Get(string key, string name, bool machine = false)
		{
			XElement value = Values(key, machine).Root.Elements("value").FirstOrDefault(v => (string)v.Attribute("name") == name);
			if (value == null) return null;
			// Values of type int are parsed back to int, so comparing with an int literal works;
			// everything else comes back as a string.
			return (string)value.Attribute("type") == "int" ? (object)int.Parse(value.Value) : value.Value;
		}

		public string[] ValueNames(string key, bool machine = false)
		{
			return Values(key, machine).Root.Elements("value").Select(v => (string)v.Attribute("name")).ToArray();
		}

		public bool KeyExists(string key, bool machine = false)
		{
			// A key counts as existing once its folder exists, even if it holds no values.
			return Directory.Exists(KeyFolder(key, machine));
		}

		public void SetOption(string name, int value) { Set(MainKey + @"\Options", name, value); }
		public object Option(string name) { return Get(MainKey + @"\Options", name); }

		public void Dispose()
		{
			// Any failure is ignored, so a file still held when the test ends does not fail the
			// disposing test.
			try { Directory.Delete(Root, true); } catch { }
		}

		static string FindRepo()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "CleanCache.csproj"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}

		//--------------------------------------------------------------
		// private members of the program's forms, as the program uses them
		//--------------------------------------------------------------
		public static object Call(object target, string name, params object[] args)
		{
			// Searches public and non-public, instance and static members. An unknown name gives a
			// null method, and Invoke on it then throws NullReferenceException.
			MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
			// The called method's own exception is rethrown, so tests see its real type rather
			// than TargetInvocationException.
			try { return method.Invoke(target, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>Calls an event handler with (sender, EventArgs.Empty).</summary>
		public static void Click(object target, string handler)
		{
			// The target itself is passed as the sender.
			Call(target, handler, target, EventArgs.Empty);
		}

		public static T Field<T>(object target, string name)
		{
			// For value types the cast is an unbox, so T must match the field's type exactly: bool
			// for a bool field, not int.
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		public static void SetField(object target, string name, object value)
		{
			target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
		}
	}
}
