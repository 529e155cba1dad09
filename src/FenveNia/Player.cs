/*
 * User control that loads one audio file into an MCI playback object and drives play, pause and
 * stop from two picture-box buttons. Every state change goes through the PlayState setter. The
 * setter enables the buttons, copies images from the hidden ON/OFF picture boxes, calls the
 * matching mci method and updates lblPlayState. Loading a file first sets state 0 to close the old
 * one, then opens the new file as "mpegvideo". If that open succeeds, it configures mci, shows the
 * length and moves to state 1. A host can also call PlayExternal, StopExternal, Restart and
 * CurrentPosition.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace FenveNia
{
    public class Player : UserControl
    {
        private IContainer components;
        private Button butLoad;
        public Label lblSignal;
        private OpenFileDialog openFileDialog;
        public Label lblPath;
        private Label lLength;
        public Label lblFileName;
        public Label lblPlayState;
        public Label lPos;
        private PictureBox picPlayPause;
        private PictureBox picStop;
        public PictureBox picStopON;
        public PictureBox picPlayPauseON;
        public PictureBox picStopOFF;
        public PictureBox picPlayPauseOFF;
        private NumericUpDown numericUpDown1;

        private AudioVideoPlayer.MCIPlayback mci;
        /// <summary>
        /// Backing value for PlayState: 0 closed, 1 stopped, 2 playing, 3 paused; other values are
        /// stored but trigger nothing.
        /// </summary>
        private int _PlayState;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The MCI object is released only on the disposing path, together with the
                // designer components.
                mci.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Player));
            this.butLoad = new System.Windows.Forms.Button();
            this.lblSignal = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.lblPath = new System.Windows.Forms.Label();
            this.lLength = new System.Windows.Forms.Label();
            this.lPos = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblPlayState = new System.Windows.Forms.Label();
            this.picStopOFF = new System.Windows.Forms.PictureBox();
            this.picPlayPauseOFF = new System.Windows.Forms.PictureBox();
            this.picStopON = new System.Windows.Forms.PictureBox();
            this.picPlayPauseON = new System.Windows.Forms.PictureBox();
            this.picStop = new System.Windows.Forms.PictureBox();
            this.picPlayPause = new System.Windows.Forms.PictureBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.picStopOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayPauseOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayPauseON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // butLoad
            // 
            this.butLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butLoad.ForeColor = System.Drawing.Color.Black;
            this.butLoad.Location = new System.Drawing.Point(62, 7);
            this.butLoad.Name = "butLoad";
            this.butLoad.Size = new System.Drawing.Size(50, 23);
            this.butLoad.TabIndex = 50;
            this.butLoad.Text = "Load";
            this.butLoad.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butLoad.UseVisualStyleBackColor = true;
            this.butLoad.Click += new System.EventHandler(this.butLoad_Click);
            // 
            // lblSignal
            // 
            this.lblSignal.AutoSize = true;
            this.lblSignal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignal.ForeColor = System.Drawing.Color.Black;
            this.lblSignal.Location = new System.Drawing.Point(3, 5);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(49, 14);
            this.lblSignal.TabIndex = 49;
            this.lblSignal.Text = "Signal #";
            // 
            // lblPath
            // 
            this.lblPath.AutoEllipsis = true;
            this.lblPath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.ForeColor = System.Drawing.Color.Black;
            this.lblPath.Location = new System.Drawing.Point(254, 4);
            this.lblPath.Name = "lblPath";
            this.lblPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPath.Size = new System.Drawing.Size(126, 14);
            this.lblPath.TabIndex = 54;
            this.lblPath.Text = "Path";
            this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lLength
            // 
            this.lLength.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lLength.ForeColor = System.Drawing.Color.Black;
            this.lLength.Location = new System.Drawing.Point(386, 19);
            this.lLength.Name = "lLength";
            this.lLength.Size = new System.Drawing.Size(91, 16);
            this.lLength.TabIndex = 56;
            this.lLength.Text = "0";
            // 
            // lPos
            // 
            this.lPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lPos.ForeColor = System.Drawing.Color.Black;
            this.lPos.Location = new System.Drawing.Point(386, 3);
            this.lPos.Name = "lPos";
            this.lPos.Size = new System.Drawing.Size(91, 16);
            this.lPos.TabIndex = 55;
            this.lPos.Text = "0";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.ForeColor = System.Drawing.Color.Black;
            this.lblFileName.Location = new System.Drawing.Point(254, 17);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFileName.Size = new System.Drawing.Size(126, 14);
            this.lblFileName.TabIndex = 57;
            this.lblFileName.Text = "FileName";
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPlayState
            // 
            this.lblPlayState.AutoEllipsis = true;
            this.lblPlayState.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayState.ForeColor = System.Drawing.Color.Black;
            this.lblPlayState.Location = new System.Drawing.Point(4, 19);
            this.lblPlayState.Name = "lblPlayState";
            this.lblPlayState.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPlayState.Size = new System.Drawing.Size(52, 13);
            this.lblPlayState.TabIndex = 58;
            this.lblPlayState.Text = "Closed";
            this.lblPlayState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picStopOFF
            // 
            this.picStopOFF.Image = ((System.Drawing.Image)(resources.GetObject("picStopOFF.Image")));
            this.picStopOFF.Location = new System.Drawing.Point(427, 38);
            this.picStopOFF.Name = "picStopOFF";
            this.picStopOFF.Size = new System.Drawing.Size(50, 22);
            this.picStopOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStopOFF.TabIndex = 64;
            this.picStopOFF.TabStop = false;
            this.picStopOFF.Visible = false;
            // 
            // picPlayPauseOFF
            // 
            this.picPlayPauseOFF.Image = ((System.Drawing.Image)(resources.GetObject("picPlayPauseOFF.Image")));
            this.picPlayPauseOFF.Location = new System.Drawing.Point(371, 38);
            this.picPlayPauseOFF.Name = "picPlayPauseOFF";
            this.picPlayPauseOFF.Size = new System.Drawing.Size(50, 22);
            this.picPlayPauseOFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPlayPauseOFF.TabIndex = 63;
            this.picPlayPauseOFF.TabStop = false;
            this.picPlayPauseOFF.Visible = false;
            // 
            // picStopON
            // 
            this.picStopON.Image = ((System.Drawing.Image)(resources.GetObject("picStopON.Image")));
            this.picStopON.Location = new System.Drawing.Point(427, 66);
            this.picStopON.Name = "picStopON";
            this.picStopON.Size = new System.Drawing.Size(50, 22);
            this.picStopON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStopON.TabIndex = 62;
            this.picStopON.TabStop = false;
            this.picStopON.Visible = false;
            // 
            // picPlayPauseON
            // 
            this.picPlayPauseON.Image = ((System.Drawing.Image)(resources.GetObject("picPlayPauseON.Image")));
            this.picPlayPauseON.Location = new System.Drawing.Point(371, 66);
            this.picPlayPauseON.Name = "picPlayPauseON";
            this.picPlayPauseON.Size = new System.Drawing.Size(50, 22);
            this.picPlayPauseON.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPlayPauseON.TabIndex = 61;
            this.picPlayPauseON.TabStop = false;
            this.picPlayPauseON.Visible = false;
            // 
            // picStop
            // 
            this.picStop.Enabled = false;
            this.picStop.Image = ((System.Drawing.Image)(resources.GetObject("picStop.Image")));
            this.picStop.Location = new System.Drawing.Point(185, 7);
            this.picStop.Name = "picStop";
            this.picStop.Size = new System.Drawing.Size(50, 22);
            this.picStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStop.TabIndex = 60;
            this.picStop.TabStop = false;
            this.picStop.Click += new System.EventHandler(this.picStop_Click);
            // 
            // picPlayPause
            // 
            this.picPlayPause.Enabled = false;
            this.picPlayPause.Image = ((System.Drawing.Image)(resources.GetObject("picPlayPause.Image")));
            this.picPlayPause.Location = new System.Drawing.Point(129, 7);
            this.picPlayPause.Name = "picPlayPause";
            this.picPlayPause.Size = new System.Drawing.Size(50, 22);
            this.picPlayPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPlayPause.TabIndex = 59;
            this.picPlayPause.TabStop = false;
            this.picPlayPause.Click += new System.EventHandler(this.picPlayPause_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(241, 7);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown1.TabIndex = 65;
            this.numericUpDown1.Visible = false;
            // 
            // Player
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.picStopOFF);
            this.Controls.Add(this.picPlayPauseOFF);
            this.Controls.Add(this.picStopON);
            this.Controls.Add(this.picPlayPauseON);
            this.Controls.Add(this.picStop);
            this.Controls.Add(this.picPlayPause);
            this.Controls.Add(this.lblPlayState);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lLength);
            this.Controls.Add(this.lPos);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.butLoad);
            this.Controls.Add(this.lblSignal);
            this.Name = "Player";
            this.Size = new System.Drawing.Size(480, 37);
            ((System.ComponentModel.ISupportInitialize)(this.picStopOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayPauseOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStopON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayPauseON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlayPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Player()
        {
            InitializeComponent();

            // The designer leaves both picture buttons disabled, so no playback call can come from
            // them before a file loads.
            mci = new AudioVideoPlayer.MCIPlayback();
        }

        private int PlayState
        {
            get { return _PlayState; }
            set
            {
                _PlayState = value;

                // Buttons and images change before the mci call, but the label is set only after
                // it succeeds, so after an MCI error the label keeps its previous text.
                switch (_PlayState)
                {
                    case (0):   // Closed.
                        picPlayPause.Enabled = false;
                        picStop.Enabled = false;

                        picPlayPause.Image = this.picPlayPauseOFF.Image;
                        picStop.Image = this.picStopOFF.Image;

                        try
                        {
                            mci.Stop();
                            mci.Close();

                            lblPlayState.Text = "Closed";
                        }
                        catch (AudioVideoPlayer.MCIPlaybackException exc)
                        {
                            MessageBox.Show(exc.Message, "MCI Error");
                        }
                        break;
                    // Stop is disabled while stopped, which makes StopExternal and the stop button
                    // no-ops here.
                    case (1):   // Stopped.
                        picPlayPause.Enabled = true;
                        picStop.Enabled = false;

                        picPlayPause.Image = this.picPlayPauseOFF.Image;
                        picStop.Image = this.picStopON.Image;

                        try
                        {
                            mci.Stop();
                            lblPlayState.Text = "Stopped";
                        }
                        catch (AudioVideoPlayer.MCIPlaybackException exc)
                        {
                            MessageBox.Show(exc.Message, "MCI Error");
                        }
                        break;
                    case (2):   // Play.
                        picPlayPause.Enabled = true;
                        picStop.Enabled = true;

                        picPlayPause.Image = this.picPlayPauseON.Image;
                        picStop.Image = this.picStopOFF.Image;

                        try
                        {
                            mci.Play();
                            lblPlayState.Text = "Playing";
                        }
                        catch (AudioVideoPlayer.MCIPlaybackException exc)
                        {
                            MessageBox.Show(exc.Message, "MCI Error");
                        }
                        break;
                    case (3):   // Pause.
                        picPlayPause.Enabled = true;
                        picStop.Enabled = true;

                        picPlayPause.Image = this.picPlayPauseOFF.Image;
                        picStop.Image = this.picStopOFF.Image;

                        try
                        {
                            mci.Pause();
                            lblPlayState.Text = "Paused";
                        }
                        catch (AudioVideoPlayer.MCIPlaybackException exc)
                        {
                            MessageBox.Show(exc.Message, "MCI Error");
                        }
                        break;
                }
            }
        }

        private void butLoad_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = @"Archivos de audio soportados (*.mp3)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                lblPath.Text = openFileDialog.FileName;
                lblFileName.Text = System.IO.Path.GetFileName(openFileDialog.FileName);

                // State 0 stops and closes any file already open before the new one is opened.
                PlayState = 0;

                try
                {
                    mci.Open(lblPath.Text, "mpegvideo");
                }
                catch (AudioVideoPlayer.MCIPlaybackException exc)
                {
                    MessageBox.Show(exc.Message, "MCI Error");
                    mci.Close();
                }

                // Setup runs only if the file is open; otherwise PlayState stays 0 and both
                // buttons stay disabled.
                if (mci.IsOpen)
                {
                    mci.SetVolume(0, 0);
                    // MCI reports positions in the current time format, so setting milliseconds
                    // first makes both the length and CurrentPosition values milliseconds.
                    mci.SetTimeFormat("ms");

                    lLength.Text = mci.GetLength();

                    PlayState = 1;
                }
            }
        }

        /// <summary>
        /// Returns 0 when no file is open; otherwise it converts the position that mci reports to
        /// an int.
        /// </summary>
        public int CurrentPosition()
        {
            int Result = 0;

            if (mci.IsOpen)
                Result = Convert.ToInt32(mci.GetCurrentPosition());

            return Result;
        }

        /// <summary>
        /// Closes playback through state 0 and puts the labels back to their designer texts.
        /// </summary>
        public void Restart()
        {
            PlayState = 0;

            lblPath.Text = "Path";
            lblFileName.Text = "FileName";
            lLength.Text = "0";
        }

        public void PlayExternal()
        {
            // Play is enabled in states 1 to 3, so calling this while already playing issues Play
            // again.
            if (mci.IsOpen && picPlayPause.Enabled)
                PlayState = 2;
        }

        public void StopExternal()
        {
            // Stop is enabled only in states 2 and 3, so this does nothing when stopped or closed.
            if (mci.IsOpen && picStop.Enabled)
                PlayState = 1;
        }

        private void picPlayPause_Click(object sender, EventArgs e)
        {
            // The toggle reads the label: "Playing" leads to pause (3), and any other text leads
            // to play (2).
            if (lblPlayState.Text == "Playing")
                PlayState = 3;
            else
                PlayState = 2;
        }

        private void picStop_Click(object sender, EventArgs e)
        {
            PlayState = 1;
        }
    }
}
