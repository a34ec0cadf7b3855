namespace Test
{
	partial class frmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.pnlGameField = new System.Windows.Forms.Panel();
			this.lblMoves = new System.Windows.Forms.Label();
			this.tmrDisplayElapsedTime = new System.Windows.Forms.Timer(this.components);
			this.lblElapsedTime = new System.Windows.Forms.Label();
			this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
			this.spielToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemStartNewGame = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemResetGame = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
			this.spielfeldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.item0 = new System.Windows.Forms.ToolStripMenuItem();
			this.item1 = new System.Windows.Forms.ToolStripMenuItem();
			this.item2 = new System.Windows.Forms.ToolStripMenuItem();
			this.item3 = new System.Windows.Forms.ToolStripMenuItem();
			this.item4 = new System.Windows.Forms.ToolStripMenuItem();
			this.item5 = new System.Windows.Forms.ToolStripMenuItem();
			this.item6 = new System.Windows.Forms.ToolStripMenuItem();
			this.item7 = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.mainMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlGameField
			// 
			this.pnlGameField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlGameField.BackColor = System.Drawing.Color.White;
			this.pnlGameField.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlGameField.Location = new System.Drawing.Point(12, 66);
			this.pnlGameField.Name = "pnlGameField";
			this.pnlGameField.Size = new System.Drawing.Size(492, 509);
			this.pnlGameField.TabIndex = 2;
			// 
			// lblMoves
			// 
			this.lblMoves.AutoSize = true;
			this.lblMoves.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMoves.Location = new System.Drawing.Point(5, 24);
			this.lblMoves.Name = "lblMoves";
			this.lblMoves.Size = new System.Drawing.Size(133, 39);
			this.lblMoves.TabIndex = 4;
			this.lblMoves.Text = "Züge: 0";
			// 
			// tmrDisplayElapsedTime
			// 
			this.tmrDisplayElapsedTime.Interval = 300;
			this.tmrDisplayElapsedTime.Tick += new System.EventHandler(this.tmrDisplayElapsedTime_Tick);
			// 
			// lblElapsedTime
			// 
			this.lblElapsedTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblElapsedTime.AutoSize = true;
			this.lblElapsedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblElapsedTime.Location = new System.Drawing.Point(284, 24);
			this.lblElapsedTime.Name = "lblElapsedTime";
			this.lblElapsedTime.Size = new System.Drawing.Size(228, 39);
			this.lblElapsedTime.TabIndex = 5;
			this.lblElapsedTime.Text = "Zeit: 00:00:00";
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.spielToolStripMenuItem,
				this.spielfeldToolStripMenuItem});
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Size = new System.Drawing.Size(516, 24);
			this.mainMenuStrip.TabIndex = 6;
			this.mainMenuStrip.Text = "menuStrip1";
			// 
			// spielToolStripMenuItem
			// 
			this.spielToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.MenuItemStartNewGame,
				this.MenuItemResetGame,
				this.MenuItemAbout,
				this.MenuItemExit});
			this.spielToolStripMenuItem.Name = "spielToolStripMenuItem";
			this.spielToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.spielToolStripMenuItem.Text = "Spiel";
			// 
			// MenuItemStartNewGame
			// 
			this.MenuItemStartNewGame.Name = "MenuItemStartNewGame";
			this.MenuItemStartNewGame.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.MenuItemStartNewGame.Size = new System.Drawing.Size(171, 22);
			this.MenuItemStartNewGame.Text = "Neues Spiel";
			this.MenuItemStartNewGame.Click += new System.EventHandler(this.MenuItemStartNewGame_Click);
			// 
			// MenuItemResetGame
			// 
			this.MenuItemResetGame.Name = "MenuItemResetGame";
			this.MenuItemResetGame.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.MenuItemResetGame.Size = new System.Drawing.Size(171, 22);
			this.MenuItemResetGame.Text = "Zurücksetzen";
			this.MenuItemResetGame.Click += new System.EventHandler(this.MenuItemResetGame_Click);
			// 
			// MenuItemExit
			// 
			this.MenuItemExit.Name = "MenuItemExit";
			this.MenuItemExit.Size = new System.Drawing.Size(171, 22);
			this.MenuItemExit.Text = "Beenden";
			this.MenuItemExit.Click += new System.EventHandler(this.MenuItemExit_Click);
			// 
			// spielfeldToolStripMenuItem
			// 
			this.spielfeldToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.item0,
				this.item1,
				this.item2,
				this.item3,
				this.item4,
				this.item5,
				this.item6,
				this.item7});
			this.spielfeldToolStripMenuItem.Name = "spielfeldToolStripMenuItem";
			this.spielfeldToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.spielfeldToolStripMenuItem.Text = "Spielfeld";
			// 
			// item0
			// 
			this.item0.Checked = true;
			this.item0.CheckOnClick = true;
			this.item0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.item0.Name = "item0";
			this.item0.Size = new System.Drawing.Size(152, 22);
			this.item0.Text = "3x3";
			this.item0.Click += new System.EventHandler(this.item_Click);
			// 
			// item1
			// 
			this.item1.CheckOnClick = true;
			this.item1.Name = "item1";
			this.item1.Size = new System.Drawing.Size(152, 22);
			this.item1.Text = "4x4";
			this.item1.Click += new System.EventHandler(this.item_Click);
			// 
			// item2
			// 
			this.item2.CheckOnClick = true;
			this.item2.Name = "item2";
			this.item2.Size = new System.Drawing.Size(152, 22);
			this.item2.Text = "5x5";
			this.item2.Click += new System.EventHandler(this.item_Click);
			// 
			// item3
			// 
			this.item3.CheckOnClick = true;
			this.item3.Name = "item3";
			this.item3.Size = new System.Drawing.Size(152, 22);
			this.item3.Text = "6x6";
			this.item3.Click += new System.EventHandler(this.item_Click);
			// 
			// item4
			// 
			this.item4.CheckOnClick = true;
			this.item4.Name = "item4";
			this.item4.Size = new System.Drawing.Size(152, 22);
			this.item4.Text = "7x7";
			this.item4.Click += new System.EventHandler(this.item_Click);
			// 
			// item5
			// 
			this.item5.CheckOnClick = true;
			this.item5.Name = "item5";
			this.item5.Size = new System.Drawing.Size(152, 22);
			this.item5.Text = "8x8";
			this.item5.Click += new System.EventHandler(this.item_Click);
			// 
			// item6
			// 
			this.item6.CheckOnClick = true;
			this.item6.Name = "item6";
			this.item6.Size = new System.Drawing.Size(152, 22);
			this.item6.Text = "9x9";
			this.item6.Click += new System.EventHandler(this.item_Click);
			// 
			// item7
			// 
			this.item7.CheckOnClick = true;
			this.item7.Name = "item7";
			this.item7.Size = new System.Drawing.Size(152, 22);
			this.item7.Text = "10x10";
			this.item7.Click += new System.EventHandler(this.item_Click);
			// 
			// MenuItemAbout
			// 
			this.MenuItemAbout.Name = "MenuItemAbout";
			this.MenuItemAbout.Size = new System.Drawing.Size(171, 22);
			this.MenuItemAbout.Text = "Über";
			this.MenuItemAbout.Click += new System.EventHandler(this.MenuItemAbout_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(516, 579);
			this.Controls.Add(this.lblMoves);
			this.Controls.Add(this.lblElapsedTime);
			this.Controls.Add(this.pnlGameField);
			this.Controls.Add(this.mainMenuStrip);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenuStrip;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Shift ME! - Win 98/ME/2000/XP/VISTA/7/8-Edition";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.mainMenuStrip.ResumeLayout(false);
			this.mainMenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Panel pnlGameField;
		private System.Windows.Forms.Label lblMoves;
		private System.Windows.Forms.Timer tmrDisplayElapsedTime;
		private System.Windows.Forms.Label lblElapsedTime;
		private System.Windows.Forms.MenuStrip mainMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem spielToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MenuItemResetGame;
		private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
		private System.Windows.Forms.ToolStripMenuItem spielfeldToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem item0;
		private System.Windows.Forms.ToolStripMenuItem item1;
		private System.Windows.Forms.ToolStripMenuItem item2;
		private System.Windows.Forms.ToolStripMenuItem item3;
		private System.Windows.Forms.ToolStripMenuItem item4;
		private System.Windows.Forms.ToolStripMenuItem item5;
		private System.Windows.Forms.ToolStripMenuItem item6;
		private System.Windows.Forms.ToolStripMenuItem item7;
		private System.Windows.Forms.ToolStripMenuItem MenuItemStartNewGame;
		private System.Windows.Forms.ToolStripMenuItem MenuItemAbout;
	}
}
