/*
 * Implements one mixer channel strip as a WinForms user control that drives an MCI media player.
 * The host pushes shared per-input arrays through Paths, PlayState and Position, and the strip
 * reads only the slot for its selected input. Choosing an input reloads that file, reapplies the
 * volume and restores the play state. Every fader, knob, mute or solo change goes through
 * OutputVolume, which combines pre-amp, channel fader, send level and master level into one MCI
 * volume. Mute and solo state are held only in the BackColor of their button labels, and the
 * computed level is also painted as two colored side lines.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AudioVideoPlayer;

namespace Track
{
	public class Track : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Player for this strip, created in the constructor after InitializeComponent and released
		/// by Dispose, Restart and StopAll.
		/// </summary>
		private AudioVideoPlayer.MCIPlayback mci;

		/// <summary>
		/// Public, so writing _TNUM directly skips the two label updates that the TNUM setter does.
		/// </summary>
		public int _TNUM = 0;
		/// <summary>
		/// Selected input: 0 is shown as OFF and 1 to 10 as signal numbers.
		/// </summary>
		private int _InputSurce = 0;
		private int _OutputSurce = 0;
		/// <summary>
		/// _Paths, _PlayState and _Position are all indexed by _InputSurce, so each needs a slot
		/// for the highest input that can be chosen.
		/// </summary>
		private string[] _Paths;
		private string[] _PlayState;
		private int[] _Position;

		int InputSurce {
			get { return _InputSurce; }
			// Resetting lblPath to the Path sentinel makes LoadSongToTrack copy the path again and
			// reopen the file even if it is unchanged. Afterwards every input button is greyed to
			// lblPath's color, so the click handler can highlight only the chosen one.
			set
			{
				//set value
				_InputSurce = value;
				lblPath.Text = "Path";
				LoadSongToTrack();
				lblIn0.BackColor = lblIn1.BackColor = lblIn2.BackColor = lblIn3.BackColor = lblIn4.BackColor = lblIn5.BackColor = lblIn6.BackColor = lblIn7.BackColor = lblIn8.BackColor = lblIn9.BackColor = lblIn10.BackColor = lblPath.BackColor;
			}
		}

		public int OutputSurce {
			get { return _OutputSurce; }
			set {
				_OutputSurce = value;
				OutputVolume();
			}
		}

		/// <summary>
		/// Chooses a fader and a send level by OutputSurce, scales them, and applies the result to
		/// the player only while a file is open.
		/// </summary>
		public void OutputVolume()
		{
			int mainVol = 0;
			int setVol = 0;

			switch (OutputSurce) {

				case 0:
					// The label runs from 0 to 125, so this rescales it to 0 to 1000. For example,
					// a label of 100 gives 800.
					mainVol = Convert.ToInt32(lblVolMain.Text) * 1000 / 125;
					setVol = _MainVol;
					break;

				case 1:
					mainVol = volAux1.Value;
					setVol = _Aux1Vol;
					break;

				case 2:
					mainVol = volAux2.Value;
					setVol = _Aux2Vol;
					break;

				case 3:
					mainVol = volAux3.Value;
					setVol = _Aux3Vol;
					break;

				case 4:
					// Solo counts only while its button is lit orange. Otherwise mainVol stays 0
					// and the player is set to silence.
					if (lblSolo.BackColor == Color.Orange) {
						mainVol = volMain.Value;
						setVol = _SoloVol;
					}
					break;

			}

			// setVol is a percentage, so mainVol 800 with a send of 80 gives 640. Any OutputSurce
			// outside 0 to 4 leaves both values at 0.
			mainVol = ((setVol * mainVol) / 100);

			if (mci.IsOpen) {

				if (lblMute.BackColor != Color.OrangeRed) {

					int volume;

					// Only main and solo use pan. volPAN runs from 0 to 2000, so subtracting 1000
					// centres it on 0, with -1000 and 1000 at the extremes.
					if (OutputSurce == 0 || OutputSurce == 4) {

						volume = ((_MastVol * mainVol) / 100);
						mci.SetVolume(volume, this.volPAN.Value - 1000);

					} else {
						volume = ((_MastVol * mainVol) / 100);
						mci.SetVolume(volume, 0);
					}

				} else {
					// Mute
					mci.SetVolume(0, 0);
				}

			}

		}

		private int _MastVol = 100;
		private int _MainVol = 80;
		private int _Aux1Vol = 80;
		private int _Aux2Vol = 80;
		private int _Aux3Vol = 80;
		private int _SoloVol = 80;

		private string _TrackTitle = "";
		private System.Drawing.Color _TotalColor = Color.Black;

		public Track()
		{
			InitializeComponent();
			this.mci = new AudioVideoPlayer.MCIPlayback();
		}

		public int TNUM
		{
			get { return this._TNUM; }
			set {
				this._TNUM = value;
				lblTrackNum1.Text = this._TNUM.ToString();
				lblTrackNum2.Text = this._TNUM.ToString();
			}
		}

		/// <summary>
		/// Only the path label is refreshed here; the file is not reopened until LoadSongToTrack
		/// runs. Any exception, such as one from a short or null array, is discarded.
		/// </summary>
		public string[] Paths
		{
			get { return this._Paths; }
			set
			{
				this._Paths = value;

				try {
					if (this._Paths[this._InputSurce] != lblPath.Text) {
						lblPath.Text = this._Paths[this._InputSurce];
					}
				} catch { }
			}
		}

		public string[] PlayState
		{
			get { return _PlayState; }
			set
			{
				_PlayState = value;

				// Each state string must match exactly; any other value leaves the player as it
				// is.
				if (mci.IsOpen) {

					if (_PlayState[this._InputSurce] == "Playing") {
						mci.Play();

					}
					if (_PlayState[this._InputSurce] == "Paused") {
						mci.Pause();
					}
					if (_PlayState[this._InputSurce] == "Stopped") {
						mci.Stop();
					}
				}
			}
		}

		public int[] Position
		{
			get { return _Position; }
			set {
				_Position = value;

				try
				{

					// Resyncs only while a file is loaded and playing, and a stored position of 0
					// is skipped. LoadSongToTrack sets the time format to ms, so a target of 5000
					// against a current 5500 gives -500 and causes a seek.
					if (_Position[this._InputSurce] != 0 && lblPath.Text != "Path" && _PlayState[this._InputSurce] == "Playing" && mci.IsOpen) {

						int FrameDiff = _Position[this._InputSurce] - Convert.ToInt32(mci.GetCurrentPosition());

						if (FrameDiff > 400 || FrameDiff < -400) {
							 mci.SeekToPosition(_Position[this._InputSurce]);
						}
					}

				} catch { }
			}
		}

		/// <summary>
		/// Relabels the strip unless a custom title was entered, then reopens the selected input's
		/// file with the mpegvideo device.
		/// </summary>
		public void LoadSongToTrack()
		{
			if (this._InputSurce == 0) {
				if (this._TrackTitle == "") {
					this.lblIn.Text = "Signal OFF";
				}
			} else {
				if (this._TrackTitle == "") {
					this.lblIn.Text = "Signal " + Convert.ToString(this._InputSurce);
				}
			}

			//set paths of movie
			if (this._Paths[this._InputSurce] != this.lblPath.Text) {
				this.lblPath.Text = this._Paths[this._InputSurce];
			}

			// Path is the sentinel for no file, and in that case the player is closed.
			if (this.lblPath.Text != "Path") {

				try {
					mci.Stop();
					mci.Close();
					mci.Open(this.lblPath.Text, "mpegvideo");

				} catch (AudioVideoPlayer.MCIPlaybackException ex) {
					System.Windows.Forms.MessageBox.Show(ex.Message, "MCI Error");
					mci.Close();
				}

				if (mci.IsOpen) {

					// Volume is applied before playback resumes. A playing input seeks to the
					// host's stored position; any other state is stopped.
					OutputVolume();
					mci.SetTimeFormat("ms");

					if (_PlayState[this._InputSurce] == "Playing") {
						mci.SeekToPosition(_Position[this._InputSurce]);

					} else {
						mci.Stop();
					}
				}
			} else {
				mci.Close();
			}
		}

		public void MasterVolume(int MastVol)
		{
			this._MastVol = MastVol;
			OutputVolume();
		}

		public void MainVolume(int MainVol)
		{
			this._MainVol = MainVol;
			OutputVolume();
		}

		public void Aux1Volume(int Aux1Vol)
		{
			this._Aux1Vol = Aux1Vol;
			OutputVolume();
		}

		public void Aux2Volume(int Aux2Vol)
		{
			this._Aux2Vol = Aux2Vol;
			OutputVolume();
		}

		public void Aux3Volume(int Aux3Vol)
		{
			this._Aux3Vol = Aux3Vol;
			OutputVolume();
		}

		public void SoloVolume(int SoloVol)
		{
			this._SoloVol = SoloVol;
			OutputVolume();
		}

		public void TrackColor(Color _Color)
		{
			this.lblIn.BackColor = _Color;
			// The selected button is looked up by name, so its Name must stay lblIn followed by
			// the index.
			this.panelInput.Controls["lblIn" + this._InputSurce].BackColor = _Color;
			this.txtIn.BackColor = _Color;
		}

		private void lblIn0_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 0;
			// The highlight is set after the setter, which has just greyed every input button.
			lblIn0.BackColor = this.lblIn.BackColor;
		}

		private void lblIn1_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 1;
			lblIn1.BackColor = this.lblIn.BackColor;
		}

		private void lblIn2_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 2;
			lblIn2.BackColor = this.lblIn.BackColor;
		}

		private void lblIn3_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 3;
			lblIn3.BackColor = this.lblIn.BackColor;
		}

		private void lblIn4_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 4;
			lblIn4.BackColor = this.lblIn.BackColor;
		}

		private void lblIn5_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 5;
			lblIn5.BackColor = this.lblIn.BackColor;

		}

		private void lblIn6_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 6;
			lblIn6.BackColor = this.lblIn.BackColor;
		}

		private void lblIn7_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 7;
			lblIn7.BackColor = this.lblIn.BackColor;
		}

		private void lblIn8_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 8;
			lblIn8.BackColor = this.lblIn.BackColor;
		}
		private void lblIn9_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 9;
			lblIn9.BackColor = this.lblIn.BackColor;
		}

		private void lblIn10_Click(object sender, System.EventArgs e)
		{
			this.InputSurce = 10;
			lblIn10.BackColor = this.lblIn.BackColor;
		}

		private void volMain_ValueChanged(object sender, System.EventArgs e)
		{
			// Pre-amp 0 to 100 times fader 0 to 1000, divided by 800, gives 0 to 125. The label
			// must be updated before OutputVolume runs, because OutputVolume parses it.
			this.lblVolMain.Text = Convert.ToString((this.preAmpli.Value * volMain.Value) / 800);
			OutputVolume();
			this.CalculateAndDraw();
		}

		private void preAmpli_ValueChanged(object Sender)
		{
			this.lblVolMain.Text = Convert.ToString((this.preAmpli.Value * volMain.Value) / 800);
			this.lblPreAmpliVal.Text = Convert.ToString(this.preAmpli.Value);
			OutputVolume();
			this.CalculateAndDraw();
		}

		private void volPAN_ValueChanged(object Sender)
		{
			OutputVolume();
			// Displays pan as a value from -100 to 100.
			this.lblPanVal.Text = Convert.ToString((this.volPAN.Value - 1000) / 10);
		}

		private void volAux1_ValueChanged(object Sender)
		{
			OutputVolume();
			this.lblAux1.Text = Convert.ToString(this.volAux1.Value / 10);
		}

		private void volAux2_ValueChanged(object Sender)
		{
			OutputVolume();
			this.lblAux2.Text = Convert.ToString(this.volAux2.Value / 10);
		}

		private void volAux3_ValueChanged(object Sender)
		{
			OutputVolume();
			this.lblAux3.Text = Convert.ToString(this.volAux3.Value / 10);
		}

		/// <summary>
		/// Returns the strip to its defaults. Each value set here fires that control's ValueChanged
		/// handler, and selecting input 0 runs LoadSongToTrack.
		/// </summary>
		public void Restart()
		{
			this.mci.Dispose();

			this.volMain.Value = 0;
			this.volPAN.Value = 1000;
			this.volAux1.Value = 0;
			this.volAux2.Value = 0;
			this.volAux3.Value = 0;
			this.preAmpli.Value = 80;

			this.lblMute.BackColor = Color.DimGray;

			this.lblSolo.BackColor = Color.Gray;

			this.InputSurce = 0;

			lblIn0.BackColor = this.lblIn.BackColor;
		}

		/// <summary>
		/// Turning solo on routes output to case 4. Turning it off only recalculates, and
		/// OutputSurce stays 4, so case 4 leaves mainVol at 0.
		/// </summary>
		private void lblSolo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.lblSolo.BackColor == Color.Orange) {
				lblSolo.BackColor = Color.Gray;
				OutputVolume();
			} else {
				this.lblSolo.BackColor = Color.Orange;
				OutputSurce = 4;
			}
		}

		/// <summary>
		/// The toggle color is the mute state that OutputVolume checks.
		/// </summary>
		private void lblMute_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (lblMute.BackColor == Color.OrangeRed) {
				this.lblMute.BackColor = Color.DimGray;
			} else {
				this.lblMute.BackColor = Color.OrangeRed;
			}
			OutputVolume();
		}

		private void lblIn_DoubleClick(object sender, System.EventArgs e)
		{
			this.lblIn.Visible = false;
			this.txtIn.Visible = true;
		}

		/// <summary>
		/// Enter commits the title. An empty title falls back to the Signal label, so
		/// LoadSongToTrack relabels the strip again.
		/// </summary>
		private void txtIn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r') {
				this._TrackTitle = this.txtIn.Text;
				this.lblIn.Text = this._TrackTitle;
				if (this._TrackTitle == "") {
					if (this._InputSurce == 0) {
						this.lblIn.Text = "Signal OFF";
					} else {
						this.lblIn.Text = "Signal " + Convert.ToString(this._InputSurce);
					}
				}

				this.txtIn.Visible = false;
				this.lblIn.Visible = true;

			}
		}

		public void StopAll()
		{
			if (mci.IsOpen)
				mci.Dispose();
		}

		public Color TotalColor {
			get { return this._TotalColor; }
			set { this._TotalColor = value; }
		}

		protected override void OnPaint(PaintEventArgs paintEvnt)
		{
			this.CalculateAndDraw();
		}

		/// <summary>
		/// Scales the track color by the level label divided by 125. For example, a red value of
		/// 192 at level 100 gives 153, and a level of 125 keeps the full color.
		/// </summary>
		public void CalculateAndDraw()
		{
			int r, g, b;
			int Rtotal, Gtotal, Btotal;

			r = lblIn.BackColor.R;
			g = lblIn.BackColor.G;
			b = lblIn.BackColor.B;

			Rtotal = 0;
			Gtotal = 0;
			Btotal = 0;

			Rtotal = (Convert.ToInt32(lblVolMain.Text) * r) / 125;
			Gtotal = (Convert.ToInt32(lblVolMain.Text) * g) / 125;
			Btotal = (Convert.ToInt32(lblVolMain.Text) * b) / 125;

			this.DrawTrack(Color.FromArgb(Rtotal, Gtotal, Btotal));

			this.TotalColor = Color.FromArgb(Rtotal, Gtotal, Btotal);
		}

		/// <summary>
		/// Draws on a fresh Graphics object, so the lines are not retained by the control and are
		/// redrawn from OnPaint.
		/// </summary>
		private void DrawTrack(Color _color)
		{
			Pen pen = new Pen(_color, 3);
			Graphics myGraph = this.CreateGraphics();

			myGraph.DrawLine(pen, 1, 100, 1, 640);//sol
			myGraph.DrawLine(pen, 81, 100, 81, 640);//sağ

			pen.Dispose();
			myGraph.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				mci.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The knob ranges set here (pan 0 to 2000, aux 0 to 1000, pre-amp 0 to 100) determine the
		/// arithmetic in OutputVolume, and TrackColor relies on the lblIn0 to lblIn10 names.
		/// </summary>
		private void InitializeComponent()
		{
			this.volMain = new System.Windows.Forms.TrackBar();
			this.lblTrackNum1 = new System.Windows.Forms.Label();
			this.lblTrackNum2 = new System.Windows.Forms.Label();
			this.panelMute = new System.Windows.Forms.Panel();
			this.lblMute = new System.Windows.Forms.Label();
			this.lblMuteText = new System.Windows.Forms.Label();
			this.panelTrack = new System.Windows.Forms.Panel();
			this.lblPreAmpli = new System.Windows.Forms.Label();
			this.lblPreAmpliVal = new System.Windows.Forms.Label();
			this.preAmpli = new KnobControl.KnobControl();
			this.lblVolMain = new System.Windows.Forms.Label();
			this.lblAux3 = new System.Windows.Forms.Label();
			this.lblAux2 = new System.Windows.Forms.Label();
			this.lblAux1 = new System.Windows.Forms.Label();
			this.panelPanSolo = new System.Windows.Forms.Panel();
			this.lblSolo = new System.Windows.Forms.Label();
			this.lblPanVal = new System.Windows.Forms.Label();
			this.lblPan = new System.Windows.Forms.Label();
			this.lblSoloText = new System.Windows.Forms.Label();
			this.volPAN = new KnobControl.KnobControl();
			this.volAux1 = new KnobControl.KnobControl();
			this.volAux2 = new KnobControl.KnobControl();
			this.volAux3 = new KnobControl.KnobControl();
			this.lblLinea = new System.Windows.Forms.Label();
			this.lblLinea2 = new System.Windows.Forms.Label();
			this.lblZeroMark = new System.Windows.Forms.Label();
			this.panelInput = new System.Windows.Forms.Panel();
			this.lblIn10 = new System.Windows.Forms.Label();
			this.lblIn9 = new System.Windows.Forms.Label();
			this.lblIn8 = new System.Windows.Forms.Label();
			this.lblIn7 = new System.Windows.Forms.Label();
			this.lblIn6 = new System.Windows.Forms.Label();
			this.lblIn2 = new System.Windows.Forms.Label();
			this.lblIn5 = new System.Windows.Forms.Label();
			this.lblIn4 = new System.Windows.Forms.Label();
			this.lblIn3 = new System.Windows.Forms.Label();
			this.lblIn1 = new System.Windows.Forms.Label();
			this.lblIn0 = new System.Windows.Forms.Label();
			this.lblPath = new System.Windows.Forms.Label();
			this.lblIn = new System.Windows.Forms.Label();
			this.txtIn = new System.Windows.Forms.TextBox();
			this.lblBackInput = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.volMain)).BeginInit();
			this.panelMute.SuspendLayout();
			this.panelTrack.SuspendLayout();
			this.panelPanSolo.SuspendLayout();
			this.panelInput.SuspendLayout();
			this.SuspendLayout();
			// 
			// volMain
			// 
			this.volMain.LargeChange = 100;
			this.volMain.Location = new System.Drawing.Point(18, 305);
			this.volMain.Maximum = 1000;
			this.volMain.Name = "volMain";
			this.volMain.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.volMain.Size = new System.Drawing.Size(45, 239);
			this.volMain.SmallChange = 10;
			this.volMain.TabIndex = 0;
			this.volMain.TickFrequency = 100;
			this.volMain.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.volMain.ValueChanged += new System.EventHandler(this.volMain_ValueChanged);
			// 
			// lblTrackNum1
			// 
			this.lblTrackNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			this.lblTrackNum1.ForeColor = System.Drawing.Color.White;
			this.lblTrackNum1.Location = new System.Drawing.Point(37, 5);
			this.lblTrackNum1.Name = "lblTrackNum1";
			this.lblTrackNum1.Size = new System.Drawing.Size(40, 24);
			this.lblTrackNum1.TabIndex = 6;
			this.lblTrackNum1.Text = "X";
			this.lblTrackNum1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTrackNum2
			// 
			this.lblTrackNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrackNum2.Location = new System.Drawing.Point(16, 6);
			this.lblTrackNum2.Name = "lblTrackNum2";
			this.lblTrackNum2.Size = new System.Drawing.Size(51, 24);
			this.lblTrackNum2.TabIndex = 9;
			this.lblTrackNum2.Text = "X";
			this.lblTrackNum2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panelMute
			// 
			this.panelMute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(208)))), ((int)(((byte)(227)))));
			this.panelMute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMute.Controls.Add(this.lblMute);
			this.panelMute.Controls.Add(this.lblMuteText);
			this.panelMute.Controls.Add(this.lblTrackNum2);
			this.panelMute.Location = new System.Drawing.Point(0, 237);
			this.panelMute.Name = "panelMute";
			this.panelMute.Size = new System.Drawing.Size(75, 59);
			this.panelMute.TabIndex = 10;
			// 
			// lblMute
			// 
			this.lblMute.BackColor = System.Drawing.Color.DimGray;
			this.lblMute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMute.Location = new System.Drawing.Point(53, 39);
			this.lblMute.Name = "lblMute";
			this.lblMute.Size = new System.Drawing.Size(14, 12);
			this.lblMute.TabIndex = 7;
			this.lblMute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblMute_MouseDown);
			// 
			// lblMuteText
			// 
			this.lblMuteText.AutoSize = true;
			this.lblMuteText.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMuteText.Location = new System.Drawing.Point(21, 39);
			this.lblMuteText.Name = "lblMuteText";
			this.lblMuteText.Size = new System.Drawing.Size(27, 12);
			this.lblMuteText.TabIndex = 10;
			this.lblMuteText.Text = "Mute";
			// 
			// panelTrack
			// 
			this.panelTrack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.panelTrack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelTrack.Controls.Add(this.lblPreAmpli);
			this.panelTrack.Controls.Add(this.lblPreAmpliVal);
			this.panelTrack.Controls.Add(this.preAmpli);
			this.panelTrack.Controls.Add(this.lblVolMain);
			this.panelTrack.Controls.Add(this.lblAux3);
			this.panelTrack.Controls.Add(this.lblAux2);
			this.panelTrack.Controls.Add(this.lblAux1);
			this.panelTrack.Controls.Add(this.panelPanSolo);
			this.panelTrack.Controls.Add(this.volAux1);
			this.panelTrack.Controls.Add(this.volAux2);
			this.panelTrack.Controls.Add(this.volAux3);
			this.panelTrack.Controls.Add(this.volMain);
			this.panelTrack.Controls.Add(this.panelMute);
			this.panelTrack.Controls.Add(this.lblTrackNum1);
			this.panelTrack.Controls.Add(this.lblLinea);
			this.panelTrack.Controls.Add(this.lblLinea2);
			this.panelTrack.Controls.Add(this.lblZeroMark);
			this.panelTrack.ForeColor = System.Drawing.Color.Black;
			this.panelTrack.Location = new System.Drawing.Point(3, 94);
			this.panelTrack.Name = "panelTrack";
			this.panelTrack.Size = new System.Drawing.Size(77, 551);
			this.panelTrack.TabIndex = 0;
			// 
			// lblPreAmpli
			// 
			this.lblPreAmpli.AutoSize = true;
			this.lblPreAmpli.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreAmpli.Location = new System.Drawing.Point(3, 3);
			this.lblPreAmpli.Name = "lblPreAmpli";
			this.lblPreAmpli.Size = new System.Drawing.Size(39, 12);
			this.lblPreAmpli.TabIndex = 35;
			this.lblPreAmpli.Text = "PreAmp";
			// 
			// lblPreAmpliVal
			// 
			this.lblPreAmpliVal.AutoSize = true;
			this.lblPreAmpliVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreAmpliVal.ForeColor = System.Drawing.Color.Black;
			this.lblPreAmpliVal.Location = new System.Drawing.Point(50, 35);
			this.lblPreAmpliVal.Name = "lblPreAmpliVal";
			this.lblPreAmpliVal.Size = new System.Drawing.Size(15, 12);
			this.lblPreAmpliVal.TabIndex = 34;
			this.lblPreAmpliVal.Text = "80";
			// 
			// preAmpli
			// 
			this.preAmpli.ImeMode = System.Windows.Forms.ImeMode.On;
			this.preAmpli.LargeChange = 10;
			this.preAmpli.Location = new System.Drawing.Point(7, 21);
			this.preAmpli.Maximum = 100;
			this.preAmpli.Minimum = 0;
			this.preAmpli.Name = "preAmpli";
			this.preAmpli.ShowLargeScale = true;
			this.preAmpli.ShowSmallScale = false;
			this.preAmpli.Size = new System.Drawing.Size(33, 36);
			this.preAmpli.SmallChange = 1;
			this.preAmpli.TabIndex = 1;
			this.preAmpli.TabStop = false;
			this.preAmpli.Value = 80;
			this.preAmpli.ValueChanged += new KnobControl.ValueChangedEventHandler(this.preAmpli_ValueChanged);
			// 
			// lblVolMain
			// 
			this.lblVolMain.AutoSize = true;
			this.lblVolMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVolMain.ForeColor = System.Drawing.SystemColors.Control;
			this.lblVolMain.Location = new System.Drawing.Point(2, 535);
			this.lblVolMain.Name = "lblVolMain";
			this.lblVolMain.Size = new System.Drawing.Size(10, 12);
			this.lblVolMain.TabIndex = 29;
			this.lblVolMain.Text = "0";
			// 
			// lblAux3
			// 
			this.lblAux3.AutoSize = true;
			this.lblAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAux3.ForeColor = System.Drawing.Color.Red;
			this.lblAux3.Location = new System.Drawing.Point(50, 142);
			this.lblAux3.Name = "lblAux3";
			this.lblAux3.Size = new System.Drawing.Size(10, 12);
			this.lblAux3.TabIndex = 28;
			this.lblAux3.Text = "0";
			// 
			// lblAux2
			// 
			this.lblAux2.AutoSize = true;
			this.lblAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAux2.ForeColor = System.Drawing.Color.Lime;
			this.lblAux2.Location = new System.Drawing.Point(12, 109);
			this.lblAux2.Name = "lblAux2";
			this.lblAux2.Size = new System.Drawing.Size(10, 12);
			this.lblAux2.TabIndex = 27;
			this.lblAux2.Text = "0";
			// 
			// lblAux1
			// 
			this.lblAux1.AutoSize = true;
			this.lblAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAux1.ForeColor = System.Drawing.Color.Blue;
			this.lblAux1.Location = new System.Drawing.Point(50, 78);
			this.lblAux1.Name = "lblAux1";
			this.lblAux1.Size = new System.Drawing.Size(10, 12);
			this.lblAux1.TabIndex = 26;
			this.lblAux1.Text = "0";
			// 
			// panelPanSolo
			// 
			this.panelPanSolo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPanSolo.Controls.Add(this.lblSolo);
			this.panelPanSolo.Controls.Add(this.lblPanVal);
			this.panelPanSolo.Controls.Add(this.lblPan);
			this.panelPanSolo.Controls.Add(this.lblSoloText);
			this.panelPanSolo.Controls.Add(this.volPAN);
			this.panelPanSolo.Location = new System.Drawing.Point(-1, 173);
			this.panelPanSolo.Name = "panelPanSolo";
			this.panelPanSolo.Size = new System.Drawing.Size(77, 64);
			this.panelPanSolo.TabIndex = 21;
			// 
			// lblSolo
			// 
			this.lblSolo.BackColor = System.Drawing.Color.Gray;
			this.lblSolo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSolo.Location = new System.Drawing.Point(54, 46);
			this.lblSolo.Name = "lblSolo";
			this.lblSolo.Size = new System.Drawing.Size(14, 12);
			this.lblSolo.TabIndex = 6;
			this.lblSolo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSolo_MouseDown);
			// 
			// lblPanVal
			// 
			this.lblPanVal.AutoSize = true;
			this.lblPanVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPanVal.Location = new System.Drawing.Point(49, 17);
			this.lblPanVal.Name = "lblPanVal";
			this.lblPanVal.Size = new System.Drawing.Size(10, 12);
			this.lblPanVal.TabIndex = 25;
			this.lblPanVal.Text = "0";
			// 
			// lblPan
			// 
			this.lblPan.AutoSize = true;
			this.lblPan.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPan.Location = new System.Drawing.Point(46, 5);
			this.lblPan.Name = "lblPan";
			this.lblPan.Size = new System.Drawing.Size(21, 12);
			this.lblPan.TabIndex = 24;
			this.lblPan.Text = "Pan";
			// 
			// lblSoloText
			// 
			this.lblSoloText.AutoSize = true;
			this.lblSoloText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblSoloText.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSoloText.ForeColor = System.Drawing.Color.Black;
			this.lblSoloText.Location = new System.Drawing.Point(26, 45);
			this.lblSoloText.Name = "lblSoloText";
			this.lblSoloText.Size = new System.Drawing.Size(23, 12);
			this.lblSoloText.TabIndex = 23;
			this.lblSoloText.Text = "Solo";
			// 
			// volPAN
			// 
			this.volPAN.ImeMode = System.Windows.Forms.ImeMode.On;
			this.volPAN.LargeChange = 250;
			this.volPAN.Location = new System.Drawing.Point(7, 5);
			this.volPAN.Maximum = 2000;
			this.volPAN.Minimum = 0;
			this.volPAN.Name = "volPAN";
			this.volPAN.ShowLargeScale = true;
			this.volPAN.ShowSmallScale = false;
			this.volPAN.Size = new System.Drawing.Size(33, 36);
			this.volPAN.SmallChange = 1;
			this.volPAN.TabIndex = 5;
			this.volPAN.TabStop = false;
			this.volPAN.Value = 1000;
			this.volPAN.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volPAN_ValueChanged);
			// 
			// volAux1
			// 
			this.volAux1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.volAux1.ForeColor = System.Drawing.Color.Blue;
			this.volAux1.ImeMode = System.Windows.Forms.ImeMode.On;
			this.volAux1.LargeChange = 250;
			this.volAux1.Location = new System.Drawing.Point(5, 68);
			this.volAux1.Maximum = 1000;
			this.volAux1.Minimum = 0;
			this.volAux1.Name = "volAux1";
			this.volAux1.ShowLargeScale = true;
			this.volAux1.ShowSmallScale = false;
			this.volAux1.Size = new System.Drawing.Size(33, 36);
			this.volAux1.SmallChange = 1;
			this.volAux1.TabIndex = 2;
			this.volAux1.TabStop = false;
			this.volAux1.Value = 0;
			this.volAux1.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volAux1_ValueChanged);
			// 
			// volAux2
			// 
			this.volAux2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.volAux2.ForeColor = System.Drawing.Color.Lime;
			this.volAux2.ImeMode = System.Windows.Forms.ImeMode.On;
			this.volAux2.LargeChange = 250;
			this.volAux2.Location = new System.Drawing.Point(37, 101);
			this.volAux2.Maximum = 1000;
			this.volAux2.Minimum = 0;
			this.volAux2.Name = "volAux2";
			this.volAux2.ShowLargeScale = true;
			this.volAux2.ShowSmallScale = false;
			this.volAux2.Size = new System.Drawing.Size(33, 36);
			this.volAux2.SmallChange = 1;
			this.volAux2.TabIndex = 3;
			this.volAux2.TabStop = false;
			this.volAux2.Value = 0;
			this.volAux2.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volAux2_ValueChanged);
			// 
			// volAux3
			// 
			this.volAux3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.volAux3.ForeColor = System.Drawing.Color.Red;
			this.volAux3.ImeMode = System.Windows.Forms.ImeMode.On;
			this.volAux3.LargeChange = 250;
			this.volAux3.Location = new System.Drawing.Point(5, 130);
			this.volAux3.Maximum = 1000;
			this.volAux3.Minimum = 0;
			this.volAux3.Name = "volAux3";
			this.volAux3.ShowLargeScale = true;
			this.volAux3.ShowSmallScale = false;
			this.volAux3.Size = new System.Drawing.Size(33, 36);
			this.volAux3.SmallChange = 1;
			this.volAux3.TabIndex = 4;
			this.volAux3.TabStop = false;
			this.volAux3.Value = 0;
			this.volAux3.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volAux3_ValueChanged);
			// 
			// lblLinea
			// 
			this.lblLinea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLinea.Location = new System.Drawing.Point(-1, 57);
			this.lblLinea.Name = "lblLinea";
			this.lblLinea.Size = new System.Drawing.Size(77, 2);
			this.lblLinea.TabIndex = 37;
			// 
			// lblLinea2
			// 
			this.lblLinea2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLinea2.Location = new System.Drawing.Point(-1, 172);
			this.lblLinea2.Name = "lblLinea2";
			this.lblLinea2.Size = new System.Drawing.Size(77, 125);
			this.lblLinea2.TabIndex = 40;
			// 
			// lblZeroMark
			// 
			this.lblZeroMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblZeroMark.Location = new System.Drawing.Point(8, 360);
			this.lblZeroMark.Name = "lblZeroMark";
			this.lblZeroMark.Size = new System.Drawing.Size(62, 1);
			this.lblZeroMark.TabIndex = 41;
			// 
			// panelInput
			// 
			this.panelInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.panelInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelInput.Controls.Add(this.lblIn10);
			this.panelInput.Controls.Add(this.lblIn9);
			this.panelInput.Controls.Add(this.lblIn8);
			this.panelInput.Controls.Add(this.lblIn7);
			this.panelInput.Controls.Add(this.lblIn6);
			this.panelInput.Controls.Add(this.lblIn2);
			this.panelInput.Controls.Add(this.lblIn5);
			this.panelInput.Controls.Add(this.lblIn4);
			this.panelInput.Controls.Add(this.lblIn3);
			this.panelInput.Controls.Add(this.lblIn1);
			this.panelInput.Controls.Add(this.lblIn0);
			this.panelInput.Controls.Add(this.lblPath);
			this.panelInput.Location = new System.Drawing.Point(13, 32);
			this.panelInput.Name = "panelInput";
			this.panelInput.Size = new System.Drawing.Size(57, 43);
			this.panelInput.TabIndex = 1;
			// 
			// lblIn10
			// 
			this.lblIn10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn10.Location = new System.Drawing.Point(41, 27);
			this.lblIn10.Name = "lblIn10";
			this.lblIn10.Size = new System.Drawing.Size(15, 15);
			this.lblIn10.TabIndex = 10;
			this.lblIn10.Text = "10";
			this.lblIn10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn10.Click += new System.EventHandler(this.lblIn10_Click);
			// 
			// lblIn9
			// 
			this.lblIn9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn9.Location = new System.Drawing.Point(27, 27);
			this.lblIn9.Name = "lblIn9";
			this.lblIn9.Size = new System.Drawing.Size(15, 15);
			this.lblIn9.TabIndex = 9;
			this.lblIn9.Text = "9";
			this.lblIn9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn9.Click += new System.EventHandler(this.lblIn9_Click);
			// 
			// lblIn8
			// 
			this.lblIn8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn8.Location = new System.Drawing.Point(13, 27);
			this.lblIn8.Name = "lblIn8";
			this.lblIn8.Size = new System.Drawing.Size(15, 15);
			this.lblIn8.TabIndex = 8;
			this.lblIn8.Text = "8";
			this.lblIn8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn8.Click += new System.EventHandler(this.lblIn8_Click);
			// 
			// lblIn7
			// 
			this.lblIn7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn7.Location = new System.Drawing.Point(-1, 27);
			this.lblIn7.Name = "lblIn7";
			this.lblIn7.Size = new System.Drawing.Size(15, 15);
			this.lblIn7.TabIndex = 7;
			this.lblIn7.Text = "7";
			this.lblIn7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn7.Click += new System.EventHandler(this.lblIn7_Click);
			// 
			// lblIn6
			// 
			this.lblIn6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn6.Location = new System.Drawing.Point(41, 13);
			this.lblIn6.Name = "lblIn6";
			this.lblIn6.Size = new System.Drawing.Size(15, 15);
			this.lblIn6.TabIndex = 6;
			this.lblIn6.Text = "6";
			this.lblIn6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn6.Click += new System.EventHandler(this.lblIn6_Click);
			// 
			// lblIn2
			// 
			this.lblIn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn2.Location = new System.Drawing.Point(41, -1);
			this.lblIn2.Name = "lblIn2";
			this.lblIn2.Size = new System.Drawing.Size(15, 15);
			this.lblIn2.TabIndex = 2;
			this.lblIn2.Text = "2";
			this.lblIn2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn2.Click += new System.EventHandler(this.lblIn2_Click);
			// 
			// lblIn5
			// 
			this.lblIn5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn5.Location = new System.Drawing.Point(27, 13);
			this.lblIn5.Name = "lblIn5";
			this.lblIn5.Size = new System.Drawing.Size(15, 15);
			this.lblIn5.TabIndex = 5;
			this.lblIn5.Text = "5";
			this.lblIn5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn5.Click += new System.EventHandler(this.lblIn5_Click);
			// 
			// lblIn4
			// 
			this.lblIn4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn4.Location = new System.Drawing.Point(13, 13);
			this.lblIn4.Name = "lblIn4";
			this.lblIn4.Size = new System.Drawing.Size(15, 15);
			this.lblIn4.TabIndex = 4;
			this.lblIn4.Text = "4";
			this.lblIn4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn4.Click += new System.EventHandler(this.lblIn4_Click);
			// 
			// lblIn3
			// 
			this.lblIn3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn3.Location = new System.Drawing.Point(-1, 13);
			this.lblIn3.Name = "lblIn3";
			this.lblIn3.Size = new System.Drawing.Size(15, 15);
			this.lblIn3.TabIndex = 3;
			this.lblIn3.Text = "3";
			this.lblIn3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn3.Click += new System.EventHandler(this.lblIn3_Click);
			// 
			// lblIn1
			// 
			this.lblIn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblIn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn1.Location = new System.Drawing.Point(27, -1);
			this.lblIn1.Name = "lblIn1";
			this.lblIn1.Size = new System.Drawing.Size(15, 15);
			this.lblIn1.TabIndex = 1;
			this.lblIn1.Text = "1";
			this.lblIn1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn1.Click += new System.EventHandler(this.lblIn1_Click);
			// 
			// lblIn0
			// 
			this.lblIn0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblIn0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn0.Location = new System.Drawing.Point(-1, -1);
			this.lblIn0.Name = "lblIn0";
			this.lblIn0.Size = new System.Drawing.Size(29, 15);
			this.lblIn0.TabIndex = 0;
			this.lblIn0.Text = "OFF";
			this.lblIn0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn0.Click += new System.EventHandler(this.lblIn0_Click);
			// 
			// lblPath
			// 
			this.lblPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(128)))), ((int)(((byte)(134)))));
			this.lblPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPath.Location = new System.Drawing.Point(-1, 12);
			this.lblPath.Name = "lblPath";
			this.lblPath.Size = new System.Drawing.Size(69, 17);
			this.lblPath.TabIndex = 15;
			this.lblPath.Text = "Path";
			this.lblPath.Visible = false;
			// 
			// lblIn
			// 
			this.lblIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.lblIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIn.ForeColor = System.Drawing.Color.Black;
			this.lblIn.Location = new System.Drawing.Point(7, 6);
			this.lblIn.Name = "lblIn";
			this.lblIn.Size = new System.Drawing.Size(69, 19);
			this.lblIn.TabIndex = 0;
			this.lblIn.Text = "Signal OFF";
			this.lblIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIn.DoubleClick += new System.EventHandler(this.lblIn_DoubleClick);
			// 
			// txtIn
			// 
			this.txtIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(0)))));
			this.txtIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtIn.Location = new System.Drawing.Point(7, 6);
			this.txtIn.MaxLength = 30;
			this.txtIn.Name = "txtIn";
			this.txtIn.Size = new System.Drawing.Size(69, 18);
			this.txtIn.TabIndex = 0;
			this.txtIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtIn.Visible = false;
			this.txtIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIn_KeyPress);
			// 
			// lblBackInput
			// 
			this.lblBackInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
			this.lblBackInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBackInput.Location = new System.Drawing.Point(7, 6);
			this.lblBackInput.Name = "lblBackInput";
			this.lblBackInput.Size = new System.Drawing.Size(69, 75);
			this.lblBackInput.TabIndex = 2;
			// 
			// Track
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelInput);
			this.Controls.Add(this.lblIn);
			this.Controls.Add(this.panelTrack);
			this.Controls.Add(this.txtIn);
			this.Controls.Add(this.lblBackInput);
			this.Name = "Track";
			this.Size = new System.Drawing.Size(83, 648);
			((System.ComponentModel.ISupportInitialize)(this.volMain)).EndInit();
			this.panelMute.ResumeLayout(false);
			this.panelMute.PerformLayout();
			this.panelTrack.ResumeLayout(false);
			this.panelTrack.PerformLayout();
			this.panelPanSolo.ResumeLayout(false);
			this.panelPanSolo.PerformLayout();
			this.panelInput.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TrackBar volMain;
		public System.Windows.Forms.Label lblTrackNum2;

		private System.Windows.Forms.Panel panelMute;
		private System.Windows.Forms.Panel panelTrack;
		private System.Windows.Forms.Panel panelInput;

		private System.Windows.Forms.Label lblIn6;
		private System.Windows.Forms.Label lblIn2;

		private System.Windows.Forms.Label lblIn5;
		private System.Windows.Forms.Label lblIn4;
		private System.Windows.Forms.Label lblIn3;
		private System.Windows.Forms.Label lblIn1;
		private System.Windows.Forms.Label lblIn0;

		private KnobControl.KnobControl volAux3;
		private KnobControl.KnobControl volAux1;
		private KnobControl.KnobControl volAux2;

		private System.Windows.Forms.Label lblTrackNum1;
		private System.Windows.Forms.Label lblPath;
		private System.Windows.Forms.Label lblMuteText;

		private System.Windows.Forms.Panel panelPanSolo;
		private System.Windows.Forms.Label lblPan;
		private System.Windows.Forms.Label lblSoloText;

		private KnobControl.KnobControl volPAN;

		private System.Windows.Forms.Label lblPanVal;
		private System.Windows.Forms.Label lblAux3;
		private System.Windows.Forms.Label lblAux2;
		private System.Windows.Forms.Label lblAux1;
		private System.Windows.Forms.Label lblPreAmpliVal;
		private KnobControl.KnobControl preAmpli;
		private System.Windows.Forms.Label lblPreAmpli;
		private System.Windows.Forms.Label lblLinea;
		private System.Windows.Forms.Label lblLinea2;
		private System.Windows.Forms.Label lblZeroMark;

		private System.Windows.Forms.Label lblMute;
		public System.Windows.Forms.Label lblSolo;
		private System.Windows.Forms.Label lblIn10;
		private System.Windows.Forms.Label lblIn9;
		private System.Windows.Forms.Label lblIn8;
		private System.Windows.Forms.Label lblIn7;

		private System.Windows.Forms.TextBox txtIn;
		private System.Windows.Forms.Label lblBackInput;
		private System.Windows.Forms.Label lblVolMain;
		/// <summary>
		/// Its BackColor is the track color, read by CalculateAndDraw and copied onto the chosen
		/// input button.
		/// </summary>
		public System.Windows.Forms.Label lblIn;

	}
}
