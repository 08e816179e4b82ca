// Stand-in for the Windows Script Host COM library (IWshRuntimeLibrary): a shortcut is written
// and read back as a small text file, one "Name=Value" line per property.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
	public interface IWshShortcut
	{
		string FullName { get; }
		string TargetPath { get; set; }
		string Arguments { get; set; }
		string WorkingDirectory { get; set; }
		string Description { get; set; }
		void Save();
	}

	public class WshShell
	{
		public object CreateShortcut(string PathLink)
		{
			return new Shortcut(PathLink);
		}

		private class Shortcut : IWshShortcut
		{
			private string path;
			public string FullName { get { return path; } }
			public string TargetPath { get; set; }
			public string Arguments { get; set; }
			public string WorkingDirectory { get; set; }
			public string Description { get; set; }

			public Shortcut(string path)
			{
				this.path = path;
				if (File.Exists(path) == false) return;
				foreach (string line in File.ReadAllLines(path))
				{
					int i = line.IndexOf('=');
					if (i < 0) continue;
					string value = line.Substring(i + 1);
					switch (line.Substring(0, i))
					{
						case "TargetPath": TargetPath = value; break;
						case "Arguments": Arguments = value; break;
						case "WorkingDirectory": WorkingDirectory = value; break;
						case "Description": Description = value; break;
					}
				}
			}

			/// <summary>
			/// Writes a plain-text file of Name=Value lines, unlike the Windows Script Host, which
			/// saves a binary shell link.
			/// </summary>
			public void Save()
			{
				File.WriteAllText(path, "TargetPath=" + TargetPath + "\nArguments=" + Arguments +
					"\nWorkingDirectory=" + WorkingDirectory + "\nDescription=" + Description + "\n");
			}
		}
	}
}
