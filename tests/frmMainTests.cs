using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Test.Tests
{
	/// <summary>
	/// Drives the main window through its menu and tiles, as a user does
	/// </summary>
	public class frmMainTests : IDisposable
	{
		private static readonly string dataFile = Path.Combine(Application.StartupPath, "data.txt");
		private readonly List<Form> forms = new List<Form>();

		/// <summary>
		/// Each test starts without a stored board size
		/// </summary>
		public frmMainTests()
		{
			File.Delete(dataFile);
		}

		/// <summary>
		/// Closes the windows of the test and removes the stored board size
		/// </summary>
		public void Dispose()
		{
			this.forms.ForEach(form => form.Dispose());
			File.Delete(dataFile);
		}

		/// <summary>
		/// Shows a new main window, after storing the given board size content unless it is null
		/// </summary>
		private frmMain Open(string data)
		{
			if (data != null)
			{
				File.WriteAllText(dataFile, data);
			}
			frmMain form = new frmMain();
			this.forms.Add(form);
			form.Show();
			return form;
		}

		private static List<Button> Tiles(Form form)
		{
			return form.Controls["pnlGameField"].Controls.OfType<Button>().ToList();
		}

		private static string[] Numbers(Form form)
		{
			return Tiles(form).Select(button => button.Text).ToArray();
		}

		private static Button Tile(Form form, int number)
		{
			return Tiles(form).Single(button => button.Text == number.ToString());
		}

		private static string[] GreenTiles(Form form)
		{
			return Tiles(form).Where(button => button.BackColor == Color.Green && button.ForeColor == Color.White).Select(button => button.Text).OrderBy(text => text).ToArray();
		}

		private static string Label(Form form, string name)
		{
			return form.Controls[name].Text;
		}

		private static List<ToolStripMenuItem> Items(Form form, string menu)
		{
			ToolStripMenuItem parent = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(item => item.Text == menu);
			return parent.DropDownItems.OfType<ToolStripMenuItem>().ToList();
		}

		private static ToolStripMenuItem Item(Form form, string menu, string text)
		{
			return Items(form, menu).Single(item => item.Text == text);
		}

		private static string[] CheckedSizes(Form form)
		{
			return Items(form, "Spielfeld").Where(item => item.Checked).Select(item => item.Text).ToArray();
		}

		/// <summary>
		/// Runs the action and answers the modal dialog that it opens, closing it unless told otherwise
		/// </summary>
		/// <returns>The title of the dialog, or null when none opened</returns>
		private static string Answer(Action action, Action<Form> answer = null)
		{
			string title = null;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
					if (dialog != null)
					{
						timer.Stop();
						title = dialog.Text;
						(answer ?? (form => form.Close()))(dialog);
					}
				};
				timer.Start();
				action();
			}
			return title;
		}

		private static void WaitForClock(Form form, string text)
		{
			DateTime deadline = DateTime.Now.AddSeconds(5);
			while (Label(form, "lblElapsedTime") != text && DateTime.Now < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Assert.Equal(text, Label(form, "lblElapsedTime"));
		}

		/// <summary>
		/// A new window shows a 3x3 board of the tiles 1 to 8 and no moves or time
		/// </summary>
		[Fact]
		public void StartShowsAThreeByThreeBoard()
		{
			frmMain form = this.Open(null);

			Assert.Equal(Enumerable.Range(1, 8).Select(n => n.ToString()), Numbers(form).OrderBy(text => text));
			Assert.Equal("Züge: 0", Label(form, "lblMoves"));
			Assert.Equal("Zeit: 00:00:00", Label(form, "lblElapsedTime"));
		}

		/// <summary>
		/// Spiel, Über shows the program's name, and OK closes the box
		/// </summary>
		[Fact]
		public void AboutBoxShowsTheNameAndClosesOnOk()
		{
			frmMain form = this.Open(null);
			string shown = null;

			string title = Answer(() => Item(form, "Spiel", "Über").PerformClick(), dialog =>
			{
				shown = dialog.Controls.OfType<Label>().Single().Text;
				dialog.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
			});

			Assert.Equal("Über", title);
			Assert.StartsWith("SlidePuzzle", shown);
			Assert.Empty(Application.OpenForms.OfType<frmAbout>());
		}

		/// <summary>
		/// Only a tile beside the blank slides, a new tile counts a move, the first move starts the clock and a new game resets all
		/// </summary>
		[Fact]
		public void TilesSlideIntoTheBlankAndCountMoves()
		{
			// the blank starts bottom right
			frmMain form = this.Open(null);
			Button corner = Tiles(form)[0], left = Tiles(form)[7], above = Tiles(form)[5];
			Point start = corner.Location;
			int x = left.Left, y = above.Top;

			corner.PerformClick();
			Assert.Equal(start, corner.Location);
			Assert.False(form.IsGameActive);

			left.PerformClick();
			Assert.Equal(x + left.Width + 5, left.Left);
			Assert.Equal("Züge: 1", Label(form, "lblMoves"));
			left.PerformClick();
			Assert.Equal(x, left.Left);
			Assert.Equal("Züge: 1", Label(form, "lblMoves"));
			above.PerformClick();
			Assert.Equal(y + above.Height + 5, above.Top);
			Assert.Equal("Züge: 2", Label(form, "lblMoves"));

			Assert.True(form.IsGameActive);
			WaitForClock(form, "Zeit: 00:00:01");

			Item(form, "Spiel", "Neues Spiel").PerformClick();
			Assert.Equal(8, Tiles(form).Count);
			Assert.Equal("Züge: 0", Label(form, "lblMoves"));
			Assert.False(form.IsGameActive);
			WaitForClock(form, "Zeit: 00:00:00");
		}

		/// <summary>
		/// Complete leading rows turn green, and the move that solves the board wins and stops the game
		/// </summary>
		[Fact]
		public void OrderedRowsTurnGreenAndTheLastMoveWins()
		{
			frmMain form = this.Open(null);
			typeof(frmMain).GetField("gameState", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new[] { new[] { 1, 2, 0 }, new[] { 4, 5, 3 }, new[] { 7, 8, 6 } });

			Tile(form, 3).PerformClick();
			Assert.Equal(new[] { "1", "2", "3" }, GreenTiles(form));
			Tile(form, 3).PerformClick();
			Assert.All(Tiles(form), button => Assert.Equal(SystemColors.Control, button.BackColor));
			Tile(form, 3).PerformClick();

			Assert.Equal("Spiel vorbei", Answer(() => Tile(form, 6).PerformClick()));
			Assert.Equal(8, GreenTiles(form).Length);
			Assert.False(form.Controls["pnlGameField"].Enabled);
			Assert.False(form.IsGameActive);
		}

		/// <summary>
		/// The picked size is stored and checked alone, warns while a game runs, leaves a reset alone and sizes the next new game and window
		/// </summary>
		[Fact]
		public void PickedSizeIsStoredAndUsedByTheNextGame()
		{
			frmMain form = this.Open("abc");
			Assert.Equal(new[] { "3x3" }, CheckedSizes(form));
			string[] layout = Numbers(form);

			Assert.Null(Answer(() => Item(form, "Spielfeld", "4x4").PerformClick()));
			Assert.Equal("1", File.ReadAllText(dataFile));
			Assert.Equal(new[] { "4x4" }, CheckedSizes(form));

			Tiles(form)[7].PerformClick();
			Assert.Equal("Spiel noch aktiv", Answer(() => Item(form, "Spielfeld", "5x5").PerformClick()));
			Assert.Equal(new[] { "5x5" }, CheckedSizes(form));
			Assert.Equal(8, Tiles(form).Count);

			Item(form, "Spiel", "Zurücksetzen").PerformClick();
			Assert.Equal(layout, Numbers(form));
			Assert.Equal("Züge: 0", Label(form, "lblMoves"));

			Item(form, "Spiel", "Neues Spiel").PerformClick();
			Assert.Equal(24, Tiles(form).Count);

			frmMain next = this.Open(null);
			Assert.Equal(new[] { "5x5" }, CheckedSizes(next));
			Assert.Equal(24, Tiles(next).Count);
		}

		/// <summary>
		/// Spiel, Beenden closes the window
		/// </summary>
		[Fact]
		public void ExitClosesTheWindow()
		{
			frmMain form = this.Open(null);

			Item(form, "Spiel", "Beenden").PerformClick();

			Assert.True(form.IsDisposed);
		}
	}
}
