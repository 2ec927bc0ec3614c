/*
 * Runs xUnit tests against the calculator's Main form, in process, on Windows Forms. A class
 * fixture starts a local stub server on a free port, points http_proxy at it, and serves a version
 * file that each test constructor resets. Helpers show a fresh Main, detect visible windows by
 * type, and capture message-box captions. Dispose closes every open form. The last test launches
 * the built program separately and clicks its Exit button by position.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Basic_Calculator;
using Xunit;

namespace BasicCalculator.Tests
{
	// Starts stubs/update_server.py on a folder of its own; the program reaches it through http_proxy.
	public sealed class UpdateServer : IDisposable
	{
		/// <summary>
		/// Goes four directory levels up from the test binaries; the stub script's path is built
		/// from it.
		/// </summary>
		public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
		/// <summary>
		/// A new GUID per fixture keeps served files apart between runs, and Dispose deletes the
		/// folder.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "calc-test-" + Guid.NewGuid());
		private readonly Process server;

		public UpdateServer()
		{
			// Binding port 0 lets the OS pick a free loopback port. The listener stops at once so
			// the stub can bind that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			server = Process.Start("python3", $"\"{Root}/stubs/update_server.py\" {port} \"{Folder}\"");
			// Set for the whole process, so child processes started later inherit it too.
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
			// Polls up to 100 times at 100 ms, about 10 s. If the stub never answers, the
			// constructor still returns.
			for (int i = 0; i < 100 && !Answers(port); i++)
				Thread.Sleep(100);
		}

		private static bool Answers(int port)
		{
			// Only a SocketException counts as not ready. A successful connection is closed at
			// once.
			try { using (new TcpClient("127.0.0.1", port)) return true; }
			catch (SocketException) { return false; }
		}

		// Writes the version file that the server hands out.
		public void Names(string version)
		{
			// Deleting this file makes the stub answer with an error status, which one test relies
			// on.
			string dir = Path.Combine(Folder, "programs/basic_calculator");
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "version_basic_calculator.txt"), version);
		}

		public void Dispose()
		{
			// The stub is stopped before its folder is removed.
			server.Kill();
			Directory.Delete(Folder, true);
		}
	}

	public class MainTests : IClassFixture<UpdateServer>, IDisposable
	{
		private readonly UpdateServer server;

		public MainTests(UpdateServer server)
		{
			this.server = server;
			server.Names("1.0.0.6");
		}

		public void Dispose()
		{
			// Copied to a list first, because closing a form removes it from OpenForms during the
			// loop.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Close();
		}

		private static Main Shown()
		{
			var main = new Main();
			main.Show();
			return main;
		}

		private static bool IsOpen<T>() where T : Form
		{
			// Only visible forms count, so a closed or hidden window of type T does not.
			return Application.OpenForms.OfType<T>().Any(form => form.Visible);
		}

		// Runs the click and returns the caption of the message box that it shows, closing the box.
		private static string MessageCaption(Action click)
		{
			string caption = null;
			// A modal box runs its own message loop, so this UI-thread timer still ticks while
			// click() blocks. It finds the box by its runtime class name. If no box appears, the
			// caption stays null.
			using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
					if (box != null)
					{
						caption = box.Text;
						box.Close();
					}
				};
				timer.Start();
				click();
			}
			return caption;
		}

		[Fact]
		public void OperationsShowResultAndSign()
		{
			Main main = Shown();
			main.TextBox1.Text = "12";
			main.TextBox2.Text = "3.5";
			// With 12 and 3.5 the results are 15.5, 8.5 and 42. 12 / 3.5 = 3.4285714285714…, which
			// the test expects as 15 significant digits. Label7 shows the sign, with ":" for
			// division.
			var cases = new[] {
				Tuple.Create(main.Button2, "15.5", "+"),
				Tuple.Create(main.Button1, "8.5", "-"),
				Tuple.Create(main.Button3, "42", "*"),
				Tuple.Create(main.Button4, "3.42857142857143", ":")
			};
			foreach (var c in cases)
			{
				// The inputs stay the same, so each click recomputes from 12 and 3.5 instead of
				// chaining results.
				c.Item1.PerformClick();
				Assert.Equal(c.Item2, main.TextBox3.Text);
				Assert.Equal(c.Item3, main.Label7.Text);
			}
		}

		[Fact]
		public void CeAndClearAllFieldsEmptyTheFields()
		{
			Main main = Shown();
			main.TextBox1.Text = "1";
			main.TextBox2.Text = "2";
			main.Button2.PerformClick();
			main.Button5.PerformClick();
			// CE also resets the sign label to "?".
			Assert.Equal(new[] { "", "", "", "?" }, new[] { main.TextBox1.Text, main.TextBox2.Text, main.TextBox3.Text, main.Label7.Text });

			main.TextBox1.Text = "1";
			main.TextBox2.Text = "2";
			main.Button2.PerformClick();
			main.ClearAllFieldsToolStripMenuItem.PerformClick();
			// Only the three text boxes are checked after the menu clear.
			Assert.Equal(new[] { "", "", "" }, new[] { main.TextBox1.Text, main.TextBox2.Text, main.TextBox3.Text });
		}

		[Fact]
		public void GuideOpensAgainAfterItWasClosed()
		{
			Main main = Shown();
			// Opening the guide a second time, after the first window closed, must show it again.
			main.Button6.PerformClick();
			Assert.True(IsOpen<guide>());
			Application.OpenForms.OfType<guide>().Single().Close();
			main.ShowGuideToolStripMenuItem.PerformClick();
			Assert.True(IsOpen<guide>());
		}

		[Fact]
		public void MessagesOfSquareHelpSupportAndVersion()
		{
			Main main = Shown();
			// The caption Button8 shows depends on whether CheckBox1 is checked.
			Assert.Equal("CPU Data Receive Error", MessageCaption(main.Button8.PerformClick));
			main.CheckBox1.Checked = true;
			Assert.Equal("Computer Error", MessageCaption(main.Button8.PerformClick));
			Assert.Equal("Help and Support", MessageCaption(main.HelpToolStripMenuItem.PerformClick));
			Assert.Equal("Help and Support", MessageCaption(main.SupportToolStripMenuItem.PerformClick));
			Assert.Equal("Version Info", MessageCaption(main.VersionToolStripMenuItem.PerformClick));
		}

		[Fact]
		public void UpdateCheckComparesTheServersVersion()
		{
			Main main = Shown();
			Assert.False(IsOpen<Version_Available>());
			Assert.Equal("Quaverex Updater Plug In 1.0beta", MessageCaption(main.CheckUpdatesToolStripMenuItem.PerformClick));
			Assert.False(IsOpen<Version_Available>());
			main.Close();

			server.Names("0.0.0.1");
			main = Shown();
			Assert.True(IsOpen<Version_Available>());
			Application.OpenForms.OfType<Version_Available>().Single().Close();
			Assert.Null(MessageCaption(main.CheckUpdatesToolStripMenuItem.PerformClick));
			Assert.True(IsOpen<Version_Available>());
			main.Close();

			// A server that answers with an error status gets the no-connection message, at start and from Check Updates.
			File.Delete(Path.Combine(server.Folder, "programs/basic_calculator/version_basic_calculator.txt"));
			// Showing Main is wrapped here because the startup check raises a box. main is
			// assigned inside the lambda so the next line uses that form.
			Assert.Equal("Quaverex Network Plug In 1.2beta", MessageCaption(() => main = Shown()));
			Assert.Equal("Quaverex Network Plug In 1.2beta", MessageCaption(main.CheckUpdatesToolStripMenuItem.PerformClick));
		}

		[Fact]
		public void LinksReachTheBrowser()
		{
			// The script appends each argument as a line. BROWSER points at it, and three lines
			// are expected.
			string opened = Path.Combine(server.Folder, "opened.txt");
			string browser = Path.Combine(server.Folder, "browser.sh");
			File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
			Process.Start("chmod", $"+x \"{browser}\"").WaitForExit();
			Environment.SetEnvironmentVariable("BROWSER", browser);

			Main main = Shown();
			main.Button9.PerformClick();
			main.ReportBugToolStripMenuItem.PerformClick();
			// Label has no PerformClick, so the protected OnClick is called by reflection to raise
			// its Click event.
			typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main.Label3, new object[] { EventArgs.Empty });

			// Launches finish in no fixed order, so this waits up to 10 s for three lines and
			// compares them sorted.
			for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 3); i++)
				Thread.Sleep(100);
			Assert.Equal(new[] { "http://calc-downloads.example/report-bug", "http://calc-downloads.example/report-bug", "http://www.calc-downloads.example" },
				File.ReadAllLines(opened).OrderBy(line => line));
		}

		// Starts the program as a user does (the update server answering through http_proxy, which it inherits), then clicks Exit where the form lays out Button7.
		[Fact]
		public void ProgramStartsAndExitEndsIt()
		{
			Main shown = Shown();
			// An in-process form is used only to read where Button7 lies. It is closed, and the
			// close is processed, before launch.
			System.Drawing.Rectangle exit = shown.Button7.Bounds;
			shown.Close();
			Application.DoEvents();
			Process program = Process.Start("mono", $"\"{Path.Combine(AppContext.BaseDirectory, "BasicCalculator.exe")}\"");
			try
			{
				// Waits up to 30 s for a visible window titled exactly "Basic Calculator" and
				// returns its id.
				string window = Run("timeout", "30 xdotool search --sync --onlyvisible --name \"^Basic Calculator$\"").Trim();
				// Clicks the button's centre: bounds (10, 20, 80, 30) give the point (50, 35).
				Run("xdotool", $"mousemove --window {window} {exit.X + exit.Width / 2} {exit.Y + exit.Height / 2} click 1");
				Assert.True(program.WaitForExit(10000));
				Assert.Equal(0, program.ExitCode);
			}
			finally
			{
				// Kills the program if it is still running, even when an assertion failed.
				if (!program.HasExited)
					program.Kill();
			}
		}

		private static string Run(string file, string arguments)
		{
			// Redirecting output requires UseShellExecute to be false. Reading all output before
			// WaitForExit keeps a full pipe from stalling the child.
			var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}
	}
}
