/*
 * Runs the patch tool's button handler against a fake game folder in the working folder and checks
 * which data files it leaves behind. The constructor runs after GameTest's constructor has made
 * and entered Dir, and it writes two old data files. ClickRun then invokes the non-public click
 * handler, closes each box the tool opens and returns their captions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gmg_01_patch_v110b;
using Xunit;

namespace Gmg01.Tests
{
	public class PatchToolTests : GameTest
	{
		/// <summary>
		/// The old and new contents differ, so each assert can tell which copy is on disk.
		/// </summary>
		static readonly byte[] OldDll = { 10, 11 }, OldLevel = { 12, 13 };
		static readonly byte[] NewDll = { 20, 21, 22 }, NewUnit = { 23, 24 }, NewLevel = { 25, 26, 27 };

		string Data(string name) => Path.Combine(Dir, "gmg_01_Data", name);

		public PatchToolTests()
		{
			Directory.CreateDirectory(Data("Managed"));
			File.WriteAllBytes(Data("Managed/Assembly-CSharp.dll"), OldDll);
			File.WriteAllBytes(Data("level0"), OldLevel);
		}

		/// <summary>Clicks 実行 on a new Form1, closes each message box it shows and returns their captions.</summary>
		static List<string> ClickRun()
		{
			var captions = new List<string>();
			using (var form = new Form1())
			using (var timer = new Timer { Interval = 100 })
			{
				// A Windows Forms timer ticks only while a message loop runs, which a modal box
				// provides. Every open form except the main form is closed, so the handler can go
				// on.
				timer.Tick += (s, e) =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
					{
						captions.Add(box.Text);
						box.Close();
					}
				};
				timer.Start();
				typeof(Form1).GetMethod("button1_Click", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(form, new object[] { form, EventArgs.Empty });
			}
			return captions;
		}

		[Fact]
		public void RunReplacesTheDataFilesWithThePatchFilesAndCleansUp()
		{
			// The archive is a zip written through a gzip stream, holding the three patch files
			// under their paths relative to the data folder.
			using (var gz = new GZipStream(File.Create(Path.Combine(Dir, "gmg_01_patch_v110a.tar.gz")), CompressionMode.Compress))
			using (var zip = new ZipArchive(gz, ZipArchiveMode.Create))
			{
				foreach (var file in new[] { ("Managed/Assembly-CSharp.dll", NewDll), ("unit.resource", NewUnit), ("level0", NewLevel) })
					using (Stream entry = zip.CreateEntry(file.Item1).Open())
						entry.Write(file.Item2, 0, file.Item2.Length);
			}

			Assert.Equal(new[] { "メッセージ" }, ClickRun());

			Assert.Equal(NewDll, File.ReadAllBytes(Data("Managed/Assembly-CSharp.dll")));
			Assert.Equal(NewUnit, File.ReadAllBytes(Data("unit.resource")));
			Assert.Equal(NewLevel, File.ReadAllBytes(Data("level0")));
			Assert.False(File.Exists(Path.Combine(Dir, "gmg_01_patch_v110a.zip")));
			Assert.False(Directory.Exists(Path.Combine(Dir, "gmg_01_patch_v110a")));
		}

		[Fact]
		public void WithoutThePatchArchiveRunShowsTheErrorAndLeavesTheDataAlone()
		{
			Assert.Equal(new[] { "エラー" }, ClickRun());

			// Only the two files from the constructor remain.
			Assert.Equal(2, Directory.GetFiles(Path.Combine(Dir, "gmg_01_Data"), "*", SearchOption.AllDirectories).Length);
			Assert.Equal(OldDll, File.ReadAllBytes(Data("Managed/Assembly-CSharp.dll")));
			Assert.Equal(OldLevel, File.ReadAllBytes(Data("level0")));
		}
	}
}
