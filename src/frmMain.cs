using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Test
{
	/// <summary>
	/// Application Window for the Slide Puzzle
	/// </summary>
	public partial class frmMain : Form
	{
		private List<Button> gameButtons = new List<Button>();
		private List<int> currentCombination = new List<int>();
		private int currentDim = 3;
		private const int margin = 5;
		private int moves = 0;
		private Stopwatch timer = new Stopwatch();

		/// <summary>
		/// Gets or sets the number of moves
		/// </summary>
		public int Moves
		{
			get
			{
				return this.moves;
			}
			set // bind the value to the control if it is changed
			{
				// The label is only rewritten when the value changes.
				if (value != this.moves)
				{
					this.moves = value;
					lblMoves.Text = "Züge: " + this.moves;
				}
			}
		}

		/// <summary>
		/// Gets whether the game is running
		/// </summary>
		public bool IsGameActive
		{
			get
			{
				return this.timer.IsRunning;
			}
		}

		private int[][] gameState;

		/// <summary>
		/// The direction for the shift movement
		/// </summary>
		public enum Direction
		{
			/// <summary>
			/// The invalid value
			/// </summary>
			Invalid,

			/// <summary>
			/// Move left
			/// </summary>
			Left,

			/// <summary>
			/// Move right
			/// </summary>
			Right,

			/// <summary>
			/// Move top
			/// </summary>
			Top,

			/// <summary>
			/// Move bottom
			/// </summary>
			Bottom
		}

		/// <summary>
		/// The choosen menu item
		/// </summary>
		private int selectedIndex;

		private Button lastButtonClicked = null;
		private ToolStripMenuItem[] items;

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		public frmMain()
		{
			this.InitializeComponent();

			// The position in this array is the size index, and the board dimension is index + 3.
			// LoadIndexFromFile and item_Click rely on this order.
			this.items = new ToolStripMenuItem[] { this.item0, this.item1, this.item2, this.item3, this.item4, this.item5, this.item6, this.item7 };
		}

		/// <summary>
		/// Loads the index from file.
		/// </summary>
		private void LoadIndexFromFile()
		{
			try
			{
				// The chosen size index is stored as plain text next to the executable.
				string filePath = Path.Combine(Application.StartupPath, "data.txt");
				if (!File.Exists(filePath))
				{
					return;
				}
				string data = File.ReadAllText(filePath);
				int result = 0;
				// Content that does not parse leaves selectedIndex unchanged.
				if (int.TryParse(data, out result))
				{
					this.selectedIndex = result;
				}

				foreach (ToolStripMenuItem item in this.items)
				{
					item.Checked = false;
				}

				// selectedIndex must be between 0 and 7 here. A value outside that range throws,
				// and the catch leaves every item unchecked.
				this.items[this.selectedIndex].Checked = true;
			}
			catch (Exception)
			{
				// ignore
			}
		}

		/// <summary>
		/// Saves the index to file.
		/// </summary>
		/// <param name="index">The index.</param>
		private void SaveIndexToFile(int index)
		{
			try
			{
				string filePath = Path.Combine(Application.StartupPath, "data.txt");
				File.WriteAllText(filePath, index.ToString());
			}
			catch
			{
				//ignore exception
			}
		}

		/// <summary>
		/// Handles the Load event of the Form control and creates the game
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void frmMain_Load(object sender, EventArgs e)
		{
			this.LoadIndexFromFile();
			this.StartNewGame(this.selectedIndex, false);
		}

		/// <summary>
		/// Handles the Click event of the MenuItemStartNewGame control
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void MenuItemStartNewGame_Click(object sender, EventArgs e)
		{
			this.StartNewGame(this.selectedIndex, false);
		}

		/// <summary>
		/// Handles the Click event of the MenuItemResetGame control
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void MenuItemResetGame_Click(object sender, EventArgs e)
		{
			// A reset keeps the size of the current board rather than the size picked in the menu.
			// It also keeps currentCombination, so the same start layout is rebuilt.
			this.StartNewGame(currentDim - 3, true);
		}

		/// <summary>
		/// Handles the Click event of the MenuItemExit control, quits the game
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void MenuItemExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Starts the new game.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="reset">if set to <c>true</c>, the mode for reset is activated.</param>
		private void StartNewGame(int index, bool reset)
		{
			// find the dim
			int dim = index + 3;

			// set global dim
			this.currentDim = dim;
			this.pnlGameField.Enabled = true;

			// initialize settings
			this.lastButtonClicked = null;
			this.Moves = 0;

			// release the buttons of the last game and their fonts
			foreach (Button button in this.gameButtons)
			{
				button.Font.Dispose();
				button.Dispose();
			}
			this.gameButtons.Clear();
			this.timer.Reset();

			if (!reset)
			{
				// generate the possible combinations
				List<List<int>> startConfigurations = Helper.NumberHelper.GeneratePossibleCombinations(dim, 1);
				this.currentCombination = startConfigurations[0];
			}

			// fonts for each game dimension
			float[] fonts = new float[] { 48f, 24f, 18f, 16f, 12f, 12f, 12f, 12f };

			// The division is done on ints, so cells are whole pixels. For example, with a 492x509
			// panel and dim 3, wGame is (492-15)/3 = 159 and hGame is 164. The smaller value, 159,
			// is used for both sides.
			double wGame = (pnlGameField.Width - (dim * margin)) / dim;
			double hGame = (pnlGameField.Height - (dim * margin)) / dim;

			// determine the smallest size
			double value = Math.Min(wGame, hGame);

			double width = value;
			double height = value;

			int top = 0;
			int left = 0;

			if (width < wGame)
			{
				left = (int)(pnlGameField.Width / 2 - (dim * margin + width * dim) / 2.0);
			}

			if (height < hGame)
			{
				// Centres the grid along the axis that has space left over. With the numbers
				// above, top is 254 - (15+477)/2.0 = 8, and left stays 0.
				top = (int)(pnlGameField.Height / 2 - (dim * margin + height * dim) / 2.0);
			}

			// initialize panel
			pnlGameField.Controls.Clear();
			int y = top;
			int x = left;
			int combinationIndex = 0;

			// create game state
			this.gameState = new int[dim][];
			for (int i = 0; i < dim; i++)
			{
				gameState[i] = new int[dim];
			}

			// generate
			for (int i = 0; i < dim; i++)
			{
				for (int j = 0; j < dim; j++)
				{
					// Cells past the end of the combination get no button and hold the blank value
					// 0. x only advances when a button is placed.
					if (combinationIndex <= this.currentCombination.Count - 1)
					{
						Button button = new Button();
						this.gameButtons.Add(button);
						button.Click += this.btnNumber_Click;
						this.gameState[i][j] = this.currentCombination[combinationIndex];
						button.Text = this.currentCombination[combinationIndex++].ToString();

						// specify the font
						float fontSize = fonts[index];
						button.Font = new Font("Microsoft Sans Serif", fontSize, FontStyle.Bold);
						button.Left = x;
						button.Top = y;
						button.Width = (int)width;
						button.Height = (int)height;
						button.BackColor = SystemColors.Control;
						pnlGameField.Controls.Add(button);
						x += (int)width + margin;
					}
					else
					{
						this.gameState[i][j] = 0;
					}
				}

				x = left;
				y += (int)height + margin;
			}
		}

		/// <summary>
		/// Handles the Click event of the btnNumber control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void btnNumber_Click(object sender, EventArgs e)
		{
			int number = 0;

			Button buttonSender = sender as Button;
			// check the initial number
			if (int.TryParse(buttonSender.Text, out number))
			{
				// determine direction
				bool okay = false;
				Direction direction = Direction.Invalid;

				int y = -1;
				int x = -1;

				// find the index
				GetIndexOfValueInMatrix<int>(gameState, number, ref y, ref x);

				// check, that it is set
				if (y >= 0 && x >= 0)
				{
					// check left
					if (x - 1 >= 0 && gameState[y][x - 1] == 0)
					{
						direction = Direction.Left;
						okay = true;
					}
					// check right
					else if (x + 1 < this.currentDim && gameState[y][x + 1] == 0)
					{
						direction = Direction.Right;
						okay = true;
					}
					// check top
					else if (y - 1 >= 0 && gameState[y - 1][x] == 0)
					{
						direction = Direction.Top;
						okay = true;
					}
					// check bottom
					else if (y + 1 < this.currentDim && gameState[y + 1][x] == 0)
					{
						direction = Direction.Bottom;
						okay = true;
					}

					// set the direction
					if (okay)
					{
						int temp = 0;
						switch (direction)
						{
							case Direction.Left:
								temp = gameState[y][x - 1]; // value from left neighbor
								gameState[y][x - 1] = gameState[y][x]; // assign current value to left neighbor
								gameState[y][x] = temp; // assign neighbor value to current
								break;

							case Direction.Right:
								temp = gameState[y][x + 1]; // value from right neighbor
								gameState[y][x + 1] = gameState[y][x]; // assign current value to right neighbor
								gameState[y][x] = temp; // assign neighbor value to current
								break;

							case Direction.Bottom:
								temp = gameState[y + 1][x]; // value from bottom neighbor
								gameState[y + 1][x] = gameState[y][x]; // assign current value to bottom neighbor
								gameState[y][x] = temp; // assign neighbor value to current
								break;

							case Direction.Top:
								temp = gameState[y - 1][x]; // value from top neighbor
								gameState[y - 1][x] = gameState[y][x]; // assign current value to top neighbor
								gameState[y][x] = temp; // assign neighbor value to current
								break;
						}

						// move buttons
						switch (direction)
						{
							case Direction.Left:
								// Moves the button by one cell pitch, the same spacing
								// StartNewGame uses to lay out the grid.
								buttonSender.Left -= buttonSender.Width + margin;
								break;

							case Direction.Right:
								buttonSender.Left += buttonSender.Width + margin;
								break;

							case Direction.Bottom:
								buttonSender.Top += buttonSender.Height + margin;
								break;

							case Direction.Top:
								buttonSender.Top -= buttonSender.Height + margin;
								break;
						}

						// increment moves
						if (this.lastButtonClicked != buttonSender)
						{
							this.Moves++;
						}
						this.lastButtonClicked = buttonSender;

						// check, if game is over!
						int counter = 1;
						bool blankFound = false;
						bool notEqual = false;
						for (int i = 0; i < this.currentDim; i++)
						{
							for (int j = 0; j < this.currentDim; j++)
							{
								// The blank is accepted only in the bottom right cell. A 0
								// anywhere else fails the counter test and ends the scan.
								if (i == this.currentDim - 1 && j == this.currentDim - 1 && gameState[i][j] == 0)
								{
									blankFound = true;
									break;
								}
								else if (gameState[i][j] != counter)
								{
									notEqual = true;
									break;
								}
								else
								{
									counter++;
								}
							}

							if (notEqual)
							{
								break;
							}
						}

						// The blank is found only after every earlier cell has matched, so
						// blankFound means the board is solved. Counting the blank completes the
						// last row for the colouring below.
						if (blankFound)
						{
							counter++;
						}

						// check btn for fields
						int filledButtons = (int)(Math.Floor((counter - 1) / (double)this.currentDim) * this.currentDim);

						// reset all buttons
						foreach (Button button in this.gameButtons)
						{
							button.BackColor = SystemColors.Control;
							button.ForeColor = Color.Black;
						}

						for (int i = 0; i < filledButtons; i++)
						{
							int value = i + 1;

							// set all ok
							foreach (Button button in this.gameButtons)
							{
								// Buttons are matched by their text, which is the tile number.
								if (button.Text == value.ToString())
								{
									button.BackColor = Color.Green;
									button.ForeColor = Color.White;
								}
							}
						}


						// The stopwatch starts on the first valid move. Until then IsGameActive is
						// false, so changing the size before the first move shows no warning.
						if (!this.timer.IsRunning)
						{
							this.timer.Start();
							this.tmrDisplayElapsedTime.Start();
						}

						if (blankFound)
						{
							// stop game
							this.pnlGameField.Enabled = false;

							// stop stopwatch
							this.timer.Stop();
							this.tmrDisplayElapsedTime.Stop();

							MessageBox.Show(this, "Sie haben gewonnen!", "Spiel vorbei", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			}
		}

		/// <summary>
		/// finds the index of the value in the matrix
		/// </summary>
		/// <typeparam name="T">The type of the matrix and the value</typeparam>
		/// <param name="mat">The matrix.</param>
		/// <param name="value">The value to find</param>
		/// <param name="y">The first index, the value was found.</param>
		/// <param name="x">The second index, the value was found</param>
		public static void GetIndexOfValueInMatrix<T>(T[][] mat, T value, ref int y, ref int x)
		{
			bool found = false;

			for (int i = 0; i < mat.Length; i++)
			{
				// Every row is assumed to be as long as the first one.
				for (int j = 0; j < mat[0].Length; j++)
				{
					if (mat[i][j].Equals(value))
					{
						y = i;
						x = j;
						found = true;
						break;
					}
				}

				if (found)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Handles the Tick event of the tmrDisplayElapsedTime control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void tmrDisplayElapsedTime_Tick(object sender, EventArgs e)
		{
			string currentTime = string.Empty;
			// Only the Hours component of the elapsed time is shown.
			int h = timer.Elapsed.Hours;
			int m = timer.Elapsed.Minutes;
			int s = timer.Elapsed.Seconds;

			if (h < 10)
			{
				currentTime = "0" + h;
			}
			else
			{
				currentTime = h.ToString();
			}
			currentTime += ":";
			if (m < 10)
			{
				currentTime += "0" + m;
			}
			else
			{
				currentTime += m.ToString();
			}
			currentTime += ":";
			if (s < 10)
			{
				currentTime += "0" + s;
			}
			else
			{
				currentTime += s;
			}
			lblElapsedTime.Text = "Zeit: " + currentTime;
		}

		/// <summary>
		/// Handles the Click event of the item control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void item_Click(object sender, EventArgs e)
		{
			if (sender.GetType() == typeof(ToolStripMenuItem))
			{
				ToolStripMenuItem item = (ToolStripMenuItem)sender;
				// Relies on menu item names of the form itemN, where N is the size index.
				string name = item.Name.Replace("item", "");
				int index = 0;
				// try to parse the index
				if (int.TryParse(name, out index))
				{
					// set all items to false
					foreach (ToolStripMenuItem i in this.items)
					{
						// The clicked item is skipped because CheckOnClick has already toggled it.
						if (i != item)
						{
							i.Checked = false;
						}
					}

					selectedIndex = index;
					this.SaveIndexToFile(selectedIndex);

					// check, if game is running
					if (this.IsGameActive)
					{
						MessageBox.Show("Das aktuelle Spiel ist bereits noch aktiv! Die Änderungen gelten erst für das nächste Spiel!", "Spiel noch aktiv", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
		}

		/// <summary>
		/// Handles the Click event of the MenuItemAbout control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void MenuItemAbout_Click(object sender, EventArgs e)
		{
			using (frmAbout about = new frmAbout())
			{
				about.ShowDialog();
			}
		}
	}
}
