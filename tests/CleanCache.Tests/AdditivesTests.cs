/*
 * Tests the Additives page of Form1 through the Sandbox reflection helpers. Each test adds an item
 * with the New button, overwrites its .ini file with File lines, and then ticks, cleans or deletes
 * it in the CheckedListBox. Two tests start the program in a fresh Sandbox with command-line
 * switches and check the Additives registry key and the files on disk. The rest use the window
 * from Session.OpenMainWindow and delete the additives they create at the end. Each additive is a
 * <name>.ini file under the Additives folder of the InstallPathName field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CleanCache.Tests
{
	public class AdditivesTests
	{
		/// <summary>
		/// Each additive is stored here as a value named after it; the tests read 0 for an unticked
		/// one, write 1 to tick one, and expect no value after deletion.
		/// </summary>
		const string Key = Sandbox.MainKey + @"\Additives";

		static CheckedListBox List(Form1 form)
		{
			return Sandbox.Field<CheckedListBox>(form, "additives_checkedlistbox");
		}

		static string FileOf(Form1 form, string name)
		{
			return Path.Combine(Sandbox.Field<string>(form, "InstallPathName"), "Additives", name + ".ini");
		}

		/// <summary>Presses New and writes what the additive cleans, as the user would in the editor.</summary>
		static string NewAdditive(Form1 form, string files)
		{
			Sandbox.Click(form, "new_button_Click");
			// New selects the item it adds, so the name is read from the selection.
			string name = (string)List(form).SelectedItem;
			// Replaces whatever New wrote with an [Additive] section followed by the given lines.
			File.WriteAllText(FileOf(form, name), "[Additive]\r\n" + files);
			return name;
		}

		static void Check(Form1 form, string name)
		{
			List(form).SetItemChecked(List(form).Items.IndexOf(name), true);
		}

		static void Delete(Form1 form, string name)
		{
			List(form).SelectedItem = name;
			Sandbox.Click(form, "delete_button_Click");
		}

		static string Install(Sandbox box)
		{
			string install = Path.Combine(box.Root, "install");
			// Sets Install Path to a folder inside the sandbox root before the program first
			// starts.
			box.Set(Sandbox.MainKey + @"\Options", "Install Path", install, true);
			return install;
		}

		[Fact]
		public void FirstRunRegistersTheAdditivesInTheInstallFolderOnlyOnce()
		{
			using (var box = new Sandbox())
			{
				string install = Install(box);
				box.MakeFile(Path.Combine(install, "Additives", "Shipped.ini"), "[Additive]\r\n");
				// The first start registers the shipped additive with the value 0, meaning
				// unticked.
				Assert.Equal(0, box.Start("/e"));
				Assert.Equal(0, box.Get(Key, "Shipped"));

				// A file added after the first run is not registered by a second start, which
				// shows that registration happens only once.
				box.MakeFile(Path.Combine(install, "Additives", "Later.ini"), "[Additive]\r\n");
				Assert.Equal(0, box.Start("/e"));
				Assert.Null(box.Get(Key, "Later"));
			}
		}

		[Fact]
		public void NewAddsAnAdditiveThatIsListedWithItsCheckAfterARestart()
		{
			Form1 form = Session.OpenMainWindow();
			Sandbox.Click(form, "new_button_Click");
			string name = (string)List(form).SelectedItem;
			Assert.StartsWith("New Additive", name);
			Assert.Contains("[Additive]", File.ReadAllText(FileOf(form, name)));
			Check(form, name);

			// A second main window reloads the list, and the item is still ticked there.
			CheckedListBox again = List(Session.OpenMainWindow());
			Assert.True(again.GetItemChecked(again.Items.IndexOf(name)));
			Delete(form, name);
		}

		[Fact]
		public void EditChangesWhatTheAdditiveCleans()
		{
			Form1 form = Session.OpenMainWindow();
			string first = Session.Box.MakeFile(Path.Combine(Session.Box.User, "edit-first.txt"));
			string second = Session.Box.MakeFile(Path.Combine(Session.Box.User, "edit-second.txt"));
			string name = NewAdditive(form, "File1=%USERPROFILE%\\edit-first.txt\r\n");
			Check(form, name);

			Sandbox.Click(form, "edit_button_Click");
			// The file is rewritten after Edit, so the targets are read from the file at clean
			// time: the old target survives and the new one is removed.
			File.WriteAllText(FileOf(form, name), "[Additive]\r\nFile1=%USERPROFILE%\\edit-second.txt\r\n");
			Sandbox.Click(form, "additives_clean_button_Click");
			Assert.True(File.Exists(first));
			Assert.False(File.Exists(second));
			Delete(form, name);
			File.Delete(first);
		}

		[Fact]
		public void DeleteRemovesTheAdditiveFileAndEntry()
		{
			Form1 form = Session.OpenMainWindow();
			string name = NewAdditive(form, "");
			Delete(form, name);
			Assert.False(File.Exists(FileOf(form, name)));
			Assert.Null(Session.Box.Get(Key, name));
			Assert.DoesNotContain(name, List(form).Items.Cast<object>());
		}

		[Fact]
		public void CleanCheckedAdditivesRemovesWhatTheCheckedOnesNameAndKeepsTheRest()
		{
			Form1 form = Session.OpenMainWindow();
			string folder = Path.Combine(Session.Box.User, "additive-clean");
			string file = Session.Box.MakeFile(Path.Combine(folder, "a.txt"));
			string inner = Session.Box.MakeFile(Path.Combine(folder, "Folder", "Sub", "b.txt"));
			string kept = Session.Box.MakeFile(Path.Combine(folder, "kept.txt"));
			// In this case the ticked additive names a.txt and Folder. Cleaning removes a.txt and
			// Folder\Sub together with b.txt, while Folder itself stays, and the progress line
			// counts 2 files. kept.txt is named only by the unticked additive.
			string ticked = NewAdditive(form, "File1=%USERPROFILE%\\additive-clean\\a.txt\r\nFile2=%USERPROFILE%\\additive-clean\\Folder\r\n");
			string unticked = NewAdditive(form, "File1=%USERPROFILE%\\additive-clean\\kept.txt\r\n");
			Check(form, ticked);

			Sandbox.Click(form, "additives_clean_button_Click");
			Assert.False(File.Exists(file));
			Assert.False(Directory.Exists(Path.GetDirectoryName(inner)));
			Assert.True(Directory.Exists(Path.Combine(folder, "Folder")));
			Assert.True(File.Exists(kept));
			Assert.Equal("Additives finished: 2 files removed", Sandbox.Field<TextBox>(form, "progress_textbox").Text);
			Delete(form, ticked);
			Delete(form, unticked);
			Directory.Delete(folder, true);
		}

		[Fact]
		public void CompleteCleanRunsTheCheckedAdditivesOnlyWithRunAdditivesOn()
		{
			using (var box = new Sandbox())
			{
				string install = Install(box);
				Assert.Equal(0, box.Start("/e"));
				box.MakeFile(Path.Combine(install, "Additives", "Mine.ini"), "[Additive]\r\nFile1=%USERPROFILE%\\mine.txt\r\n");
				box.Set(Key, "Mine", 1);
				string junk = box.MakeFile(Path.Combine(box.User, "mine.txt"));

				// While Run Additives is unset, /a leaves the ticked additive's file in place;
				// once it is set to 1, the same switches remove it.
				Assert.Equal(0, box.Start("/a", "/e"));
				Assert.True(File.Exists(junk));
				box.SetOption("Run Additives", 1);
				Assert.Equal(0, box.Start("/a", "/e"));
				Assert.False(File.Exists(junk));
			}
		}
	}
}
