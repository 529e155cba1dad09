/*
 * Hosts ten Player rows, labels each with its signal number, and exposes their paths, play states
 * and positions as 11-slot arrays shaped like a track's input selector. Each property builds a new
 * array on every read, so callers see the rows as they are at that moment. Play all, Stop all and
 * Restart pass the call to every row in turn, and a 200 ms timer copies each row's position into
 * its position label while the timer runs.
 */
using System;
using System.Windows.Forms;

namespace FenveNia
{
    /// <summary>
    /// The inputs window: ten Player rows, one for each signal that a track's input selector
    /// can choose. frmMain keeps one instance and reads its state into the tracks.
    /// </summary>
    public class frmInputs : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Player player1;
        private Player player2;
        private Player player3;
        private Player player4;
        private Player player5;
        private Player player6;
        private Player player7;
        private Player player8;
        private Player player9;
        private Player player10;
        private System.Windows.Forms.Button butPlayAll;
        private System.Windows.Forms.Button butStopAll;
        public System.Windows.Forms.Timer tmrPositions;

        /// <summary>
        /// Rows in signal order, built once in the constructor after InitializeComponent has
        /// created all ten, so no slot is null.
        /// </summary>
        private Player[] _Players;

        public frmInputs()
        {
            InitializeComponent();

            // Row i is signal i, the number of the tracks' input button i.
            _Players = new Player[] { player1, player2, player3, player4, player5, player6, player7, player8, player9, player10 };
            for (int i = 0; i < _Players.Length; i++)
            {
                _Players[i].lblSignal.Text = "Signal " + Convert.ToString(i + 1);
            }
        }

        /// <summary>
        /// The arrays below are read when asked and indexed like a track's input selector, so
        /// index 0 (OFF) holds no file: "Path", "Closed" and 0.
        /// </summary>
        public string[] Paths
        {
            get
            {
                // Eleven slots: index 0 stands for OFF, and index i + 1 holds row i.
                string[] Result = new string[11];
                Result[0] = "Path";
                for (int i = 0; i < _Players.Length; i++)
                    Result[i + 1] = _Players[i].lblPath.Text;
                return Result;
            }
        }

        public string[] PlayState
        {
            get
            {
                string[] Result = new string[11];
                Result[0] = "Closed";
                for (int i = 0; i < _Players.Length; i++)
                    Result[i + 1] = _Players[i].lblPlayState.Text;
                return Result;
            }
        }

        public int[] Position
        {
            get
            {
                // Slot 0 stays at the int default of 0, matching OFF in Paths and PlayState; slots
                // 1 to 10 hold rows 1 to 10.
                int[] Result = new int[11];
                for (int i = 0; i < _Players.Length; i++)
                    Result[i + 1] = _Players[i].CurrentPosition();
                return Result;
            }
        }

        /// <summary>
        /// Calls Restart on all ten rows, first to last.
        /// </summary>
        public void Restart()
        {
            foreach (Player loPlayer in _Players)
            {
                loPlayer.Restart();
            }
        }

        /// <summary>
        /// InitializeComponent sets the 200 ms interval but leaves the timer off, so it ticks only
        /// after Enabled is set or Start is called.
        /// </summary>
        private void tmrPositions_Tick(object sender, EventArgs e)
        {
            foreach (Player loPlayer in _Players)
            {
                loPlayer.lPos.Text = Convert.ToString(loPlayer.CurrentPosition());
            }
        }

        private void butPlayAll_Click(object sender, EventArgs e)
        {
            foreach (Player loPlayer in _Players)
            {
                loPlayer.PlayExternal();
            }
        }

        private void butStopAll_Click(object sender, EventArgs e)
        {
            foreach (Player loPlayer in _Players)
            {
                loPlayer.StopExternal();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.player1 = new FenveNia.Player();
            this.player2 = new FenveNia.Player();
            this.player3 = new FenveNia.Player();
            this.player4 = new FenveNia.Player();
            this.player5 = new FenveNia.Player();
            this.player6 = new FenveNia.Player();
            this.player7 = new FenveNia.Player();
            this.player8 = new FenveNia.Player();
            this.player9 = new FenveNia.Player();
            this.player10 = new FenveNia.Player();
            this.butPlayAll = new System.Windows.Forms.Button();
            this.butStopAll = new System.Windows.Forms.Button();
            this.tmrPositions = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // player1
            // 
            this.player1.Location = new System.Drawing.Point(5, 5);
            this.player1.Name = "player1";
            this.player1.Size = new System.Drawing.Size(480, 37);
            this.player1.TabIndex = 0;
            // 
            // player2
            // 
            this.player2.Location = new System.Drawing.Point(5, 45);
            this.player2.Name = "player2";
            this.player2.Size = new System.Drawing.Size(480, 37);
            this.player2.TabIndex = 1;
            // 
            // player3
            // 
            this.player3.Location = new System.Drawing.Point(5, 85);
            this.player3.Name = "player3";
            this.player3.Size = new System.Drawing.Size(480, 37);
            this.player3.TabIndex = 2;
            // 
            // player4
            // 
            this.player4.Location = new System.Drawing.Point(5, 125);
            this.player4.Name = "player4";
            this.player4.Size = new System.Drawing.Size(480, 37);
            this.player4.TabIndex = 3;
            // 
            // player5
            // 
            this.player5.Location = new System.Drawing.Point(5, 165);
            this.player5.Name = "player5";
            this.player5.Size = new System.Drawing.Size(480, 37);
            this.player5.TabIndex = 4;
            // 
            // player6
            // 
            this.player6.Location = new System.Drawing.Point(5, 205);
            this.player6.Name = "player6";
            this.player6.Size = new System.Drawing.Size(480, 37);
            this.player6.TabIndex = 5;
            // 
            // player7
            // 
            this.player7.Location = new System.Drawing.Point(5, 245);
            this.player7.Name = "player7";
            this.player7.Size = new System.Drawing.Size(480, 37);
            this.player7.TabIndex = 6;
            // 
            // player8
            // 
            this.player8.Location = new System.Drawing.Point(5, 285);
            this.player8.Name = "player8";
            this.player8.Size = new System.Drawing.Size(480, 37);
            this.player8.TabIndex = 7;
            // 
            // player9
            // 
            this.player9.Location = new System.Drawing.Point(5, 325);
            this.player9.Name = "player9";
            this.player9.Size = new System.Drawing.Size(480, 37);
            this.player9.TabIndex = 8;
            // 
            // player10
            // 
            this.player10.Location = new System.Drawing.Point(5, 365);
            this.player10.Name = "player10";
            this.player10.Size = new System.Drawing.Size(480, 37);
            this.player10.TabIndex = 9;
            // 
            // butPlayAll
            // 
            this.butPlayAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butPlayAll.Location = new System.Drawing.Point(300, 410);
            this.butPlayAll.Name = "butPlayAll";
            this.butPlayAll.Size = new System.Drawing.Size(85, 23);
            this.butPlayAll.TabIndex = 10;
            this.butPlayAll.Text = "Play all";
            this.butPlayAll.UseVisualStyleBackColor = true;
            this.butPlayAll.Click += new System.EventHandler(this.butPlayAll_Click);
            // 
            // butStopAll
            // 
            this.butStopAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butStopAll.Location = new System.Drawing.Point(395, 410);
            this.butStopAll.Name = "butStopAll";
            this.butStopAll.Size = new System.Drawing.Size(85, 23);
            this.butStopAll.TabIndex = 11;
            this.butStopAll.Text = "Stop all";
            this.butStopAll.UseVisualStyleBackColor = true;
            this.butStopAll.Click += new System.EventHandler(this.butStopAll_Click);
            // 
            // tmrPositions
            // 
            this.tmrPositions.Interval = 200;
            this.tmrPositions.Tick += new System.EventHandler(this.tmrPositions_Tick);
            // 
            // frmInputs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 440);
            this.Controls.Add(this.butStopAll);
            this.Controls.Add(this.butPlayAll);
            this.Controls.Add(this.player1);
            this.Controls.Add(this.player2);
            this.Controls.Add(this.player3);
            this.Controls.Add(this.player4);
            this.Controls.Add(this.player5);
            this.Controls.Add(this.player6);
            this.Controls.Add(this.player7);
            this.Controls.Add(this.player8);
            this.Controls.Add(this.player9);
            this.Controls.Add(this.player10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmInputs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inputs";
            this.ResumeLayout(false);

        }
    }
}
