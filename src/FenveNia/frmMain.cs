/*
 * Runs the main window of a ten-channel mixer simulator: it holds ten Track controls and passes
 * master knob values, the chosen output bus and input settings to every track, and it draws a
 * combined color band once a second. The constructor collects the tracks into _Tracks, colors them
 * and hooks each solo label, and frmMain_Load then numbers them 1 to 10 and gives them the input
 * form's Paths. The output bus is shared state: the OutputSurce setter pushes it to all tracks,
 * the bus labels choose 0 to 3, and SOLO_ACTIVE switches it to 4 while any track is soloed and
 * restores it afterwards. A single frmInputs instance supplies paths, play state and position,
 * which are copied to the tracks when its dialog closes and when the inputs are reset; position
 * alone is also copied on each timer tick.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AudioVideoPlayer;
#region Track Using
#endregion Track using

namespace FenveNia
{
    public class frmMain : System.Windows.Forms.Form
	{
		#region Disenador
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private Track.Track track1;
		private Track.Track track2;
		private Track.Track track4;
		private Track.Track track3;
		private Track.Track track6;
		private Track.Track track5;
		private Track.Track track8;
		private Track.Track track7;
		private Track.Track track9;
		private Track.Track track10;
		private System.Windows.Forms.ToolStrip tlsMenu;
		private System.Windows.Forms.ToolStripDropDownButton mnuInput;
		private System.Windows.Forms.ToolStripMenuItem mnuInputWin;
		private System.Windows.Forms.ToolStripDropDownButton mnuOptions;
		private System.Windows.Forms.ToolStripMenuItem mnuOptionsRestart;
		private System.Windows.Forms.ToolStripMenuItem mnuOptionsRestartConsole;
		private System.Windows.Forms.ToolStripMenuItem mnuOptionsRestartInputs;
		public System.Windows.Forms.Label lblMasterTitle;
		private KnobControl.KnobControl volMaster;
		private System.Windows.Forms.Label lblMaster;
		private System.Windows.Forms.Panel panelMaster;
		private System.Windows.Forms.Label lblOut1;
		private System.Windows.Forms.Label lblOut0;
		private System.Windows.Forms.Label lblOut2;
		private System.Windows.Forms.Label lblOut3;
        public System.Windows.Forms.Label lblOutputSel;
		private System.Windows.Forms.Panel panelOutputBus;
		private KnobControl.KnobControl volMasterAux3;
		private KnobControl.KnobControl volMasterAux2;
		private KnobControl.KnobControl volMasterAux1;
		private System.Windows.Forms.Label lblAux1;
		private System.Windows.Forms.Label lblAux2;
		private System.Windows.Forms.Label lblAux3;
        public System.Windows.Forms.Label lblMasterAuxTitle;
		private System.Windows.Forms.Panel panelMasterAux;
        public System.Windows.Forms.Label lblMasterMainTitle;
		private KnobControl.KnobControl volMasterMain;
		private System.Windows.Forms.Label lblMasterMain;
		private System.Windows.Forms.Panel panelMasterMain;
		private System.Windows.Forms.Label lblBackContainer;
		private System.Windows.Forms.Panel panelMasterSolo;
		private System.Windows.Forms.Label lblMasterSolo;
		private KnobControl.KnobControl volMasterSolo;
        public System.Windows.Forms.Label lblMasterSoloTitle;
        private System.Windows.Forms.ToolStripMenuItem mnuOptionsColors;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSplitButton toolStripSplitButton2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripButton mnuInputsWin;
        private ToolStripButton mnuColors;
        private ToolStripDropDownButton mnuReset;
        private ToolStripMenuItem mnuResetConsole;
        private ToolStripMenuItem mnuResetInputs;
        private MCIPlayback mci;
		#endregion Disenador
	
        /// <summary>
        /// One inputs form is kept for the window's lifetime, so its paths and play state persist
        /// between openings of the dialog.
        /// </summary>
        private frmInputs loFrmInputs = new frmInputs();
        /// <summary>
        /// Holds track1 to track10 in number order; every loop casts each entry back to
        /// Track.Track, and frmMain_Load numbers the tracks by this order.
        /// </summary>
        private ArrayList _Tracks = new ArrayList();

		private int _OutputSurce;
		/// <summary>
		/// Output bus saved when solo starts, so SOLO_ACTIVE can put it back once no track is
		/// soloed.
		/// </summary>
		private int _PreOutputSurce;
        
        /// <summary>
        /// True while the routing is forced to bus 4 by a solo; the bus labels ignore clicks while
        /// it is set.
        /// </summary>
        private bool soloBus;
	
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            mci = new MCIPlayback();

            #region Track

            // The list must be filled before frmMain_Load runs, because Load walks it to assign
            // the track numbers.
            _Tracks.Add(track1);
            _Tracks.Add(track2);
            _Tracks.Add(track3);
            _Tracks.Add(track4);
            _Tracks.Add(track5);
            _Tracks.Add(track6);
            _Tracks.Add(track7);
            _Tracks.Add(track8);
            _Tracks.Add(track9);
            _Tracks.Add(track10);

            track1.TrackColor(Color.Orange);
            track2.TrackColor(Color.LightGreen);
            track3.TrackColor(Color.LightSkyBlue);
            track4.TrackColor(Color.Cyan);
            track5.TrackColor(Color.Magenta);
            track6.TrackColor(Color.Yellow);
            track5.TrackColor(Color.Pink);
            track6.TrackColor(Color.LightGoldenrodYellow);
            track7.TrackColor(Color.LightGray);
            track8.TrackColor(Color.Salmon);
            track9.TrackColor(Color.Tan);
            track10.TrackColor(Color.LightSalmon);

            // Every solo label shares one handler, which re-checks the solo state of all tracks
            // rather than only the one clicked.
            track1.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track2.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track3.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track4.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track5.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track6.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track7.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track8.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track9.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);
            track10.lblSolo.MouseDown += new MouseEventHandler(this.SOLO_ACTIVE);

            #endregion Track 
		
		}
		#region SOLO
        /// <summary>
        /// Only state changes act: the first solo saves the current bus and moves to 4, and
        /// clearing the last solo restores the saved bus. With bus 2 active, soloing track 3 saves
        /// 2 and sets 4; un-soloing it sets 2 again and re-lights lblOut2. Further clicks while
        /// solo is already on or off do nothing.
        /// </summary>
        private void SOLO_ACTIVE(object sender, MouseEventArgs e) 
        {
            if ((AlgunSoloCheked == true) && (soloBus == false))
            {
                soloBus = true;
                _PreOutputSurce = OutputSurce;
                // The setter resets all four bus labels to the unselected look, so the highlight
                // below has to be applied after this assignment.
                OutputSurce = 4;
                lblOut0.BackColor = Color.Yellow;
                lblOut0.ForeColor = Color.Black;
            }
            else if ((AlgunSoloCheked != true) && (soloBus == true))
            {
                soloBus = false;
                OutputSurce = _PreOutputSurce;
                // The saved value is 0 to 3, so each case re-highlights the matching label; no
                // label is chosen for any other value.
                switch (_PreOutputSurce)
                {
                    case 0:
                        lblOut0.BackColor = Color.Yellow;
                        lblOut0.ForeColor = Color.Black;
                        break;
                    case 1:
                        lblOut1.BackColor = Color.Cyan;
                        lblOut1.ForeColor = Color.Black;
                        break;
                    case 2:
                        lblOut2.BackColor = Color.Lime;
                        lblOut2.ForeColor = Color.Black;
                        break;
                    case 3:
                        lblOut3.BackColor = Color.Red;
                        lblOut3.ForeColor = Color.Black;
                        break;
                }
            }

        }
        #endregion SOLO
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Setting a bus first paints all four labels in the unselected style (dark gray
		/// background, each label's own color as text) and then pushes the value to all ten tracks.
		/// Callers highlight the chosen label afterwards.
		/// </summary>
		private int OutputSurce
		{
			get
			{
				return this._OutputSurce;
			}
			set
			{
				this._OutputSurce = value;
				lblOut0.BackColor = Color.FromArgb(64,64,64);
				lblOut0.ForeColor = Color.Yellow;
				lblOut1.BackColor = Color.FromArgb(64,64,64);
				lblOut1.ForeColor = Color.Cyan;
				lblOut2.BackColor = Color.FromArgb(64,64,64);
				lblOut2.ForeColor = Color.Lime;
				lblOut3.BackColor = Color.FromArgb(64,64,64);
				lblOut3.ForeColor = Color.Red;

				this.track1.OutputSurce = this.track2.OutputSurce = this.track3.OutputSurce = this.track4.OutputSurce = 
					this.track5.OutputSurce = this.track6.OutputSurce = this.track7.OutputSurce = this.track8.OutputSurce =
					this.track9.OutputSurce = this.track10.OutputSurce = value;
			}
		}

		#region MainView
        #region Events (Paint) + Load
		/// <summary>
		/// Numbers the tracks 1 to 10 in list order and gives each the inputs form's Paths before
		/// any input dialog has been opened.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			int i = 0;

            foreach (Track.Track lotrkTrack in _Tracks)
			{
				i++;
				lotrkTrack.TNUM = i;
				lotrkTrack.Paths = loFrmInputs.Paths; 
			}

        }
		#endregion Events + Load
		
		#region Menu Input
		/// <summary>
		/// ShowDialog blocks until the inputs form closes, so its position timer runs only while
		/// the dialog is visible; afterwards every track gets the new paths, play state and
		/// position and reloads its song.
		/// </summary>
		private void mnuInputsWin_Click(object sender, System.EventArgs e)
		{
			this.loFrmInputs.tmrPositions.Start();
			this.loFrmInputs.ShowDialog();
			this.loFrmInputs.tmrPositions.Stop();

            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Paths = loFrmInputs.Paths;
				lotrkTrack.PlayState = loFrmInputs.PlayState;
				lotrkTrack.Position = loFrmInputs.Position;
				lotrkTrack.LoadSongToTrack();
			}
		}
		#endregion Menu Input
		
		#region TimerTick
		/// <summary>
		/// Runs every 1000 ms from the designer timer. It copies the inputs form's position to
		/// every track, then merges the tracks' TotalColor values into one color and draws it as
		/// the band.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{

            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Position = loFrmInputs.Position;
			}

            int rr = 0;
            int gg = 0;
            int bb = 0;

            int c = 0;
            int m = 0;
            int y = 0;
            int cyan = 0;
            int magenta = 0;
            int yellow = 0;
            // Each track's color is turned into integer c, m and y terms and OR-ed into running
            // totals, so a bit set by any one track stays set.
            foreach (Track.Track lotrkTrack in _Tracks)
            {
                rr = lotrkTrack.TotalColor.R;
                gg = lotrkTrack.TotalColor.G;
                bb = lotrkTrack.TotalColor.B;

                c = 1 - rr;
                m = 1 - gg;
                y = 1 - bb;

                int minCMY = Math.Min(Math.Min(c, y), m);

                if (minCMY == 1)
                {
                    c = 0;
                    m = 0;
                    y = 0;
                }
                else
                {
                    c = (c - minCMY) / (1 - minCMY);
                    m = (m - minCMY) / (1 - minCMY);
                    y = (y - minCMY) / (1 - minCMY);
                }

                cyan |= c;
                magenta |= m;
                yellow |= y;
            }

            rr = 1 - cyan;
            gg = 1 - magenta;
            bb = 1 - yellow;
            // Clamping keeps every channel inside 0 to 255, so Color.FromArgb below receives valid
            // arguments.
            if (rr < 0)
                rr = 0;
            if (gg < 0)
                gg = 0;
            if (bb < 0)
                bb = 0;
            if (rr > 255)
                rr = 255;
            if (gg > 255)
                gg = 255;
            if (bb > 255)
                bb = 255;
            DrawTrack(Color.FromArgb(rr,gg,bb));

		}
		#endregion Timer
		
		#region Menu Options
		/// <summary>
		/// Frm X Track
		/// </summary>
		private bool AlgunSoloCheked
		{
			// Solo state is read from the label color: a solo label with an Orange background
			// counts as on. The loop returns at the first match and gives false when no track is
			// soloed.
			get
			{
                foreach (Track.Track lotrkTrack in _Tracks)
				{
					if (lotrkTrack.lblSolo.BackColor == Color.Orange)
						return true;
				}
				return false;
			}
		}
		private void mnuRestartConsole_Click(object sender, System.EventArgs e)
		{
			this.Restart();
		}
		
		/// <summary>
		/// Puts every track and the master, main and aux knobs back to the designer's starting
		/// values, clears the solo flag and selects the Main bus. soloBus is cleared before
		/// OutputSurce is set, and lblOut0 is highlighted after it because the setter greys out all
		/// four labels.
		/// </summary>
		private void Restart()
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Restart();
			}
			this.volMaster.Value = 100;
			this.volMasterMain.Value = 80;
			this.volMasterAux1.Value = 80;
			this.volMasterAux2.Value = 80;
			this.volMasterAux3.Value = 80;
			
			soloBus = false;
			this.OutputSurce = 0;
			lblOut0.BackColor = Color.Yellow;
			lblOut0.ForeColor = Color.Black;
			
			
		}

		/// <summary>
		/// Resets the inputs form and then repeats the propagation done after the inputs dialog, so
		/// every track reloads from the cleared paths and state.
		/// </summary>
		private void mnuRestartInputs_Click(object sender, System.EventArgs e)
		{
			loFrmInputs.Restart();

            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Paths = loFrmInputs.Paths;
				lotrkTrack.PlayState = loFrmInputs.PlayState;
				lotrkTrack.Position = loFrmInputs.Position;
				lotrkTrack.LoadSongToTrack();
			}
			
		}
		#endregion Menu Options
		
		#region Label Sources
		private void lblOut0_Click(object sender, System.EventArgs e)
		{
            // While solo routing is active, bus clicks are ignored so that bus 4 stays in place
            // until the last solo is released.
            if (soloBus == false)
            {
                OutputSurce = 0;
                lblOut0.BackColor = Color.Yellow;
                lblOut0.ForeColor = Color.Black;
            }

		}

		private void lblOut1_Click(object sender, System.EventArgs e)
		{
            if (soloBus == false)
            {

                OutputSurce = 1;
                lblOut1.BackColor = Color.Cyan;
                lblOut1.ForeColor = Color.Black;
            }

		}

		private void lblOut2_Click(object sender, System.EventArgs e)
		{
            if (soloBus == false)
            {
                OutputSurce = 2;
                lblOut2.BackColor = Color.Lime;
                lblOut2.ForeColor = Color.Black;
            }
		}

		private void lblOut3_Click(object sender, System.EventArgs e)
		{
            if (soloBus == false)
            {

                OutputSurce = 3;
                lblOut3.BackColor = Color.Red;
                lblOut3.ForeColor = Color.Black;
            }
		}
		#endregion Label Sources
		
		#region Knob Changes
		/// <summary>
		/// Each knob handler sends its value to the matching method on every track and shows the
		/// number in its own label; the knob's range is 0 to 100.
		/// </summary>
		private void volMaster_ValueChanged(object Sender)
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.MasterVolume(volMaster.Value);
			}
			lblMaster.Text = Convert.ToString(volMaster.Value);
		}

		private void volMasterAux1_ValueChanged(object Sender)
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Aux1Volume(volMasterAux1.Value);
				
			}
			lblAux1.Text = Convert.ToString(volMasterAux1.Value);
		}

		private void volMasterAux2_ValueChanged(object Sender)
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Aux2Volume(volMasterAux2.Value);
				
			}
			lblAux2.Text = Convert.ToString(volMasterAux2.Value);
		}

		private void volMasterAux3_ValueChanged(object Sender)
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.Aux3Volume(volMasterAux3.Value);
				
			}
			lblAux3.Text = Convert.ToString(volMasterAux3.Value);
		}

		private void volMasterMain_ValueChanged(object Sender)
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.MainVolume(volMasterMain.Value);
				
			}
			lblMasterMain.Text = Convert.ToString(volMasterMain.Value);
		}

		private void volMasterSolo_ValueChanged(object Sender)
		{
            foreach (Track.Track lotrkTrack in _Tracks)
			{
				lotrkTrack.SoloVolume(volMasterSolo.Value);
				
			}
			lblMasterSolo.Text = Convert.ToString(volMasterSolo.Value);
		}
		#endregion Knob Changes
		#endregion MainView
		
		#region Graphics
		protected override void OnPaint(PaintEventArgs paintEvnt)
		{

		}
        private void DrawTrack(Color _color)
        {
			// The pen is 20 pixels wide, so the band is a 20-pixel strip centered on y 484 that
			// runs from x 0 to 1000.
			Pen p = new Pen(_color,20);
			
			// Drawing through CreateGraphics is not kept across repaints, so the band stays
			// visible only because the timer redraws it each second.
			Graphics g = this.CreateGraphics();
			
			g.DrawLine(p,0, 484, 1000, 484);
			
			p.Dispose();
			g.Dispose();  
            
        }
		#endregion Graphics
		
		#region Disenador code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Timer timer;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveNia.frmMain));
            this.tlsMenu = new System.Windows.Forms.ToolStrip();
            this.mnuInputsWin = new System.Windows.Forms.ToolStripButton();
            this.mnuColors = new System.Windows.Forms.ToolStripButton();
            this.mnuInput = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuOptionsRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsRestartConsole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsRestartInputs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionsColors = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMasterTitle = new System.Windows.Forms.Label();
            this.lblMaster = new System.Windows.Forms.Label();
            this.panelMaster = new System.Windows.Forms.Panel();
            this.volMaster = new KnobControl.KnobControl();
            this.lblOut1 = new System.Windows.Forms.Label();
            this.lblOut0 = new System.Windows.Forms.Label();
            this.lblOut2 = new System.Windows.Forms.Label();
            this.lblOut3 = new System.Windows.Forms.Label();
            this.lblOutputSel = new System.Windows.Forms.Label();
            this.panelOutputBus = new System.Windows.Forms.Panel();
            this.lblAux1 = new System.Windows.Forms.Label();
            this.lblAux2 = new System.Windows.Forms.Label();
            this.lblAux3 = new System.Windows.Forms.Label();
            this.lblMasterAuxTitle = new System.Windows.Forms.Label();
            this.panelMasterAux = new System.Windows.Forms.Panel();
            this.volMasterAux1 = new KnobControl.KnobControl();
            this.volMasterAux2 = new KnobControl.KnobControl();
            this.volMasterAux3 = new KnobControl.KnobControl();
            this.lblMasterMainTitle = new System.Windows.Forms.Label();
            this.lblMasterMain = new System.Windows.Forms.Label();
            this.panelMasterMain = new System.Windows.Forms.Panel();
            this.volMasterMain = new KnobControl.KnobControl();
            this.lblBackContainer = new System.Windows.Forms.Label();
            this.panelMasterSolo = new System.Windows.Forms.Panel();
            this.lblMasterSolo = new System.Windows.Forms.Label();
            this.volMasterSolo = new KnobControl.KnobControl();
            this.lblMasterSoloTitle = new System.Windows.Forms.Label();
            this.track10 = new Track.Track();
            this.track9 = new Track.Track();
            this.track8 = new Track.Track();
            this.track7 = new Track.Track();
            this.track6 = new Track.Track();
            this.track5 = new Track.Track();
            this.track4 = new Track.Track();
            this.track3 = new Track.Track();
            this.track2 = new Track.Track();
            this.track1 = new Track.Track();
            this.mnuInputWin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReset = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuResetConsole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetInputs = new System.Windows.Forms.ToolStripMenuItem();
            timer = new System.Windows.Forms.Timer(this.components);
            this.tlsMenu.SuspendLayout();
            this.panelMaster.SuspendLayout();
            this.panelOutputBus.SuspendLayout();
            this.panelMasterAux.SuspendLayout();
            this.panelMasterMain.SuspendLayout();
            this.panelMasterSolo.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            timer.Enabled = true;
            timer.Interval = 1000;
            timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tlsMenu
            // 
            this.tlsMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tlsMenu.CanOverflow = false;
            this.tlsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInputsWin,
            this.mnuColors,
            this.mnuReset});
            this.tlsMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMenu.Name = "tlsMenu";
            this.tlsMenu.Size = new System.Drawing.Size(1003, 25);
            this.tlsMenu.TabIndex = 1;
            this.tlsMenu.Text = "toolStrip1";
            // 
            // mnuInputsWin
            // 
            this.mnuInputsWin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuInputsWin.Image = ((System.Drawing.Image)(resources.GetObject("mnuInputsWin.Image")));
            this.mnuInputsWin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuInputsWin.Name = "mnuInputsWin";
            this.mnuInputsWin.Size = new System.Drawing.Size(42, 22);
            this.mnuInputsWin.Text = "Inputs";
            this.mnuInputsWin.Click += new System.EventHandler(this.mnuInputsWin_Click);
            // 
            // mnuColors
            // 
            this.mnuColors.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuColors.Image = ((System.Drawing.Image)(resources.GetObject("mnuColors.Image")));
            this.mnuColors.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuColors.Name = "mnuColors";
            this.mnuColors.Size = new System.Drawing.Size(41, 22);
            this.mnuColors.Text = "Colors";
            this.mnuColors.Click += new System.EventHandler(this.mnuColors_Click);
            // 
            // mnuInput
            // 
            this.mnuInput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuInput.Name = "mnuInput";
            this.mnuInput.Size = new System.Drawing.Size(46, 22);
            this.mnuInput.Text = "Input";
            // 
            // mnuOptions
            // 
            this.mnuOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(57, 22);
            this.mnuOptions.Text = "Options";
            // 
            // mnuOptionsRestart
            // 
            this.mnuOptionsRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuOptionsRestart.Name = "mnuOptionsRestart";
            this.mnuOptionsRestart.Size = new System.Drawing.Size(152, 22);
            this.mnuOptionsRestart.Text = "Reset";
            // 
            // mnuOptionsRestartConsole
            // 
            this.mnuOptionsRestartConsole.Name = "mnuOptionsRestartConsole";
            this.mnuOptionsRestartConsole.Size = new System.Drawing.Size(32, 19);
            // 
            // mnuOptionsRestartInputs
            // 
            this.mnuOptionsRestartInputs.Name = "mnuOptionsRestartInputs";
            this.mnuOptionsRestartInputs.Size = new System.Drawing.Size(32, 19);
            // 
            // mnuOptionsColors
            // 
            this.mnuOptionsColors.Name = "mnuOptionsColors";
            this.mnuOptionsColors.Size = new System.Drawing.Size(32, 19);
            // 
            // lblMasterTitle
            // 
            this.lblMasterTitle.BackColor = System.Drawing.Color.Black;
            this.lblMasterTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblMasterTitle.ForeColor = System.Drawing.Color.White;
            this.lblMasterTitle.Location = new System.Drawing.Point(0, 1);
            this.lblMasterTitle.Name = "lblMasterTitle";
            this.lblMasterTitle.Size = new System.Drawing.Size(89, 21);
            this.lblMasterTitle.TabIndex = 1;
            this.lblMasterTitle.Text = "Monitor";
            this.lblMasterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaster
            // 
            this.lblMaster.AutoSize = true;
            this.lblMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaster.ForeColor = System.Drawing.Color.White;
            this.lblMaster.Location = new System.Drawing.Point(54, 40);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(20, 12);
            this.lblMaster.TabIndex = 2;
            this.lblMaster.Text = "100";
            // 
            // panelMaster
            // 
            this.panelMaster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.panelMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMaster.Controls.Add(this.lblMaster);
            this.panelMaster.Controls.Add(this.volMaster);
            this.panelMaster.Controls.Add(this.lblMasterTitle);
            this.panelMaster.Location = new System.Drawing.Point(898, 381);
            this.panelMaster.Name = "panelMaster";
            this.panelMaster.Size = new System.Drawing.Size(91, 72);
            this.panelMaster.TabIndex = 3;
            // 
            // volMaster
            // 
            this.volMaster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.volMaster.ForeColor = System.Drawing.Color.White;
            this.volMaster.ImeMode = System.Windows.Forms.ImeMode.On;
            this.volMaster.LargeChange = 10;
            this.volMaster.Location = new System.Drawing.Point(9, 28);
            this.volMaster.Maximum = 100;
            this.volMaster.Minimum = 0;
            this.volMaster.Name = "volMaster";
            this.volMaster.ShowLargeScale = true;
            this.volMaster.ShowSmallScale = false;
            this.volMaster.Size = new System.Drawing.Size(33, 36);
            this.volMaster.SmallChange = 1;
            this.volMaster.TabIndex = 0;
            this.volMaster.Value = 100;
            this.volMaster.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volMaster_ValueChanged);
            // 
            // lblOut1
            // 
            this.lblOut1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblOut1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOut1.ForeColor = System.Drawing.Color.Cyan;
            this.lblOut1.Location = new System.Drawing.Point(46, 29);
            this.lblOut1.Name = "lblOut1";
            this.lblOut1.Size = new System.Drawing.Size(36, 15);
            this.lblOut1.TabIndex = 2;
            this.lblOut1.Text = "Aux1";
            this.lblOut1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOut1.Click += new System.EventHandler(this.lblOut1_Click);
            // 
            // lblOut0
            // 
            this.lblOut0.BackColor = System.Drawing.Color.Yellow;
            this.lblOut0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOut0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOut0.ForeColor = System.Drawing.Color.Black;
            this.lblOut0.Location = new System.Drawing.Point(8, 29);
            this.lblOut0.Name = "lblOut0";
            this.lblOut0.Size = new System.Drawing.Size(36, 15);
            this.lblOut0.TabIndex = 1;
            this.lblOut0.Text = "Main";
            this.lblOut0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOut0.Click += new System.EventHandler(this.lblOut0_Click);
            // 
            // lblOut2
            // 
            this.lblOut2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblOut2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOut2.ForeColor = System.Drawing.Color.Lime;
            this.lblOut2.Location = new System.Drawing.Point(8, 46);
            this.lblOut2.Name = "lblOut2";
            this.lblOut2.Size = new System.Drawing.Size(36, 15);
            this.lblOut2.TabIndex = 3;
            this.lblOut2.Text = "Aux2";
            this.lblOut2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOut2.Click += new System.EventHandler(this.lblOut2_Click);
            // 
            // lblOut3
            // 
            this.lblOut3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblOut3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOut3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOut3.ForeColor = System.Drawing.Color.Red;
            this.lblOut3.Location = new System.Drawing.Point(46, 46);
            this.lblOut3.Name = "lblOut3";
            this.lblOut3.Size = new System.Drawing.Size(36, 15);
            this.lblOut3.TabIndex = 4;
            this.lblOut3.Text = "Aux3";
            this.lblOut3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOut3.Click += new System.EventHandler(this.lblOut3_Click);
            // 
            // lblOutputSel
            // 
            this.lblOutputSel.BackColor = System.Drawing.Color.Black;
            this.lblOutputSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblOutputSel.ForeColor = System.Drawing.Color.White;
            this.lblOutputSel.Location = new System.Drawing.Point(0, 1);
            this.lblOutputSel.Name = "lblOutputSel";
            this.lblOutputSel.Size = new System.Drawing.Size(89, 21);
            this.lblOutputSel.TabIndex = 0;
            this.lblOutputSel.Text = "Bus Output";
            this.lblOutputSel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelOutputBus
            // 
            this.panelOutputBus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.panelOutputBus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOutputBus.Controls.Add(this.lblOutputSel);
            this.panelOutputBus.Controls.Add(this.lblOut3);
            this.panelOutputBus.Controls.Add(this.lblOut2);
            this.panelOutputBus.Controls.Add(this.lblOut0);
            this.panelOutputBus.Controls.Add(this.lblOut1);
            this.panelOutputBus.Location = new System.Drawing.Point(898, 82);
            this.panelOutputBus.Name = "panelOutputBus";
            this.panelOutputBus.Size = new System.Drawing.Size(91, 72);
            this.panelOutputBus.TabIndex = 0;
            // 
            // lblAux1
            // 
            this.lblAux1.AutoSize = true;
            this.lblAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAux1.ForeColor = System.Drawing.Color.Blue;
            this.lblAux1.Location = new System.Drawing.Point(54, 41);
            this.lblAux1.Name = "lblAux1";
            this.lblAux1.Size = new System.Drawing.Size(15, 12);
            this.lblAux1.TabIndex = 2;
            this.lblAux1.Text = "80";
            // 
            // lblAux2
            // 
            this.lblAux2.AutoSize = true;
            this.lblAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAux2.ForeColor = System.Drawing.Color.Lime;
            this.lblAux2.Location = new System.Drawing.Point(16, 72);
            this.lblAux2.Name = "lblAux2";
            this.lblAux2.Size = new System.Drawing.Size(15, 12);
            this.lblAux2.TabIndex = 4;
            this.lblAux2.Text = "80";
            // 
            // lblAux3
            // 
            this.lblAux3.AutoSize = true;
            this.lblAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAux3.ForeColor = System.Drawing.Color.Red;
            this.lblAux3.Location = new System.Drawing.Point(54, 105);
            this.lblAux3.Name = "lblAux3";
            this.lblAux3.Size = new System.Drawing.Size(15, 12);
            this.lblAux3.TabIndex = 6;
            this.lblAux3.Text = "80";
            // 
            // lblMasterAuxTitle
            // 
            this.lblMasterAuxTitle.BackColor = System.Drawing.Color.Black;
            this.lblMasterAuxTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblMasterAuxTitle.ForeColor = System.Drawing.Color.White;
            this.lblMasterAuxTitle.Location = new System.Drawing.Point(0, 1);
            this.lblMasterAuxTitle.Name = "lblMasterAuxTitle";
            this.lblMasterAuxTitle.Size = new System.Drawing.Size(89, 21);
            this.lblMasterAuxTitle.TabIndex = 0;
            this.lblMasterAuxTitle.Text = "Aux Masters";
            this.lblMasterAuxTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMasterAux
            // 
            this.panelMasterAux.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.panelMasterAux.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMasterAux.Controls.Add(this.lblMasterAuxTitle);
            this.panelMasterAux.Controls.Add(this.lblAux3);
            this.panelMasterAux.Controls.Add(this.lblAux2);
            this.panelMasterAux.Controls.Add(this.lblAux1);
            this.panelMasterAux.Controls.Add(this.volMasterAux1);
            this.panelMasterAux.Controls.Add(this.volMasterAux2);
            this.panelMasterAux.Controls.Add(this.volMasterAux3);
            this.panelMasterAux.Location = new System.Drawing.Point(898, 160);
            this.panelMasterAux.Name = "panelMasterAux";
            this.panelMasterAux.Size = new System.Drawing.Size(91, 137);
            this.panelMasterAux.TabIndex = 1;
            // 
            // volMasterAux1
            // 
            this.volMasterAux1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.volMasterAux1.ForeColor = System.Drawing.Color.Blue;
            this.volMasterAux1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.volMasterAux1.LargeChange = 20;
            this.volMasterAux1.Location = new System.Drawing.Point(9, 31);
            this.volMasterAux1.Maximum = 100;
            this.volMasterAux1.Minimum = 0;
            this.volMasterAux1.Name = "volMasterAux1";
            this.volMasterAux1.ShowLargeScale = true;
            this.volMasterAux1.ShowSmallScale = false;
            this.volMasterAux1.Size = new System.Drawing.Size(33, 36);
            this.volMasterAux1.SmallChange = 1;
            this.volMasterAux1.TabIndex = 0;
            this.volMasterAux1.Value = 80;
            this.volMasterAux1.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volMasterAux1_ValueChanged);
            // 
            // volMasterAux2
            // 
            this.volMasterAux2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.volMasterAux2.ForeColor = System.Drawing.Color.Lime;
            this.volMasterAux2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.volMasterAux2.LargeChange = 20;
            this.volMasterAux2.Location = new System.Drawing.Point(41, 64);
            this.volMasterAux2.Maximum = 100;
            this.volMasterAux2.Minimum = 0;
            this.volMasterAux2.Name = "volMasterAux2";
            this.volMasterAux2.ShowLargeScale = true;
            this.volMasterAux2.ShowSmallScale = false;
            this.volMasterAux2.Size = new System.Drawing.Size(33, 36);
            this.volMasterAux2.SmallChange = 1;
            this.volMasterAux2.TabIndex = 1;
            this.volMasterAux2.Value = 80;
            this.volMasterAux2.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volMasterAux2_ValueChanged);
            // 
            // volMasterAux3
            // 
            this.volMasterAux3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.volMasterAux3.ForeColor = System.Drawing.Color.Red;
            this.volMasterAux3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.volMasterAux3.LargeChange = 20;
            this.volMasterAux3.Location = new System.Drawing.Point(9, 93);
            this.volMasterAux3.Maximum = 100;
            this.volMasterAux3.Minimum = 0;
            this.volMasterAux3.Name = "volMasterAux3";
            this.volMasterAux3.ShowLargeScale = true;
            this.volMasterAux3.ShowSmallScale = false;
            this.volMasterAux3.Size = new System.Drawing.Size(33, 36);
            this.volMasterAux3.SmallChange = 1;
            this.volMasterAux3.TabIndex = 2;
            this.volMasterAux3.Value = 80;
            this.volMasterAux3.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volMasterAux3_ValueChanged);
            // 
            // lblMasterMainTitle
            // 
            this.lblMasterMainTitle.BackColor = System.Drawing.Color.Black;
            this.lblMasterMainTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblMasterMainTitle.ForeColor = System.Drawing.Color.Yellow;
            this.lblMasterMainTitle.Location = new System.Drawing.Point(0, 1);
            this.lblMasterMainTitle.Name = "lblMasterMainTitle";
            this.lblMasterMainTitle.Size = new System.Drawing.Size(89, 21);
            this.lblMasterMainTitle.TabIndex = 1;
            this.lblMasterMainTitle.Text = "Main Master";
            this.lblMasterMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMasterMain
            // 
            this.lblMasterMain.AutoSize = true;
            this.lblMasterMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterMain.ForeColor = System.Drawing.Color.Yellow;
            this.lblMasterMain.Location = new System.Drawing.Point(54, 40);
            this.lblMasterMain.Name = "lblMasterMain";
            this.lblMasterMain.Size = new System.Drawing.Size(15, 12);
            this.lblMasterMain.TabIndex = 2;
            this.lblMasterMain.Text = "80";
            // 
            // panelMasterMain
            // 
            this.panelMasterMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.panelMasterMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMasterMain.Controls.Add(this.lblMasterMain);
            this.panelMasterMain.Controls.Add(this.volMasterMain);
            this.panelMasterMain.Controls.Add(this.lblMasterMainTitle);
            this.panelMasterMain.Location = new System.Drawing.Point(898, 459);
            this.panelMasterMain.Name = "panelMasterMain";
            this.panelMasterMain.Size = new System.Drawing.Size(91, 72);
            this.panelMasterMain.TabIndex = 4;
            // 
            // volMasterMain
            // 
            this.volMasterMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.volMasterMain.ForeColor = System.Drawing.Color.Yellow;
            this.volMasterMain.ImeMode = System.Windows.Forms.ImeMode.On;
            this.volMasterMain.LargeChange = 10;
            this.volMasterMain.Location = new System.Drawing.Point(9, 28);
            this.volMasterMain.Maximum = 100;
            this.volMasterMain.Minimum = 0;
            this.volMasterMain.Name = "volMasterMain";
            this.volMasterMain.ShowLargeScale = true;
            this.volMasterMain.ShowSmallScale = false;
            this.volMasterMain.Size = new System.Drawing.Size(33, 36);
            this.volMasterMain.SmallChange = 1;
            this.volMasterMain.TabIndex = 0;
            this.volMasterMain.Value = 80;
            this.volMasterMain.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volMasterMain_ValueChanged);
            // 
            // lblBackContainer
            // 
            this.lblBackContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBackContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBackContainer.Location = new System.Drawing.Point(893, 34);
            this.lblBackContainer.Name = "lblBackContainer";
            this.lblBackContainer.Size = new System.Drawing.Size(102, 639);
            this.lblBackContainer.TabIndex = 0;
            // 
            // panelMasterSolo
            // 
            this.panelMasterSolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.panelMasterSolo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMasterSolo.Controls.Add(this.lblMasterSolo);
            this.panelMasterSolo.Controls.Add(this.volMasterSolo);
            this.panelMasterSolo.Controls.Add(this.lblMasterSoloTitle);
            this.panelMasterSolo.Location = new System.Drawing.Point(898, 303);
            this.panelMasterSolo.Name = "panelMasterSolo";
            this.panelMasterSolo.Size = new System.Drawing.Size(91, 72);
            this.panelMasterSolo.TabIndex = 2;
            // 
            // lblMasterSolo
            // 
            this.lblMasterSolo.AutoSize = true;
            this.lblMasterSolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterSolo.ForeColor = System.Drawing.Color.Orange;
            this.lblMasterSolo.Location = new System.Drawing.Point(54, 40);
            this.lblMasterSolo.Name = "lblMasterSolo";
            this.lblMasterSolo.Size = new System.Drawing.Size(15, 12);
            this.lblMasterSolo.TabIndex = 2;
            this.lblMasterSolo.Text = "80";
            // 
            // volMasterSolo
            // 
            this.volMasterSolo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(104)))), ((int)(((byte)(108)))));
            this.volMasterSolo.ForeColor = System.Drawing.Color.Orange;
            this.volMasterSolo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.volMasterSolo.LargeChange = 10;
            this.volMasterSolo.Location = new System.Drawing.Point(9, 28);
            this.volMasterSolo.Maximum = 100;
            this.volMasterSolo.Minimum = 0;
            this.volMasterSolo.Name = "volMasterSolo";
            this.volMasterSolo.ShowLargeScale = true;
            this.volMasterSolo.ShowSmallScale = false;
            this.volMasterSolo.Size = new System.Drawing.Size(33, 36);
            this.volMasterSolo.SmallChange = 1;
            this.volMasterSolo.TabIndex = 0;
            this.volMasterSolo.Value = 80;
            this.volMasterSolo.ValueChanged += new KnobControl.ValueChangedEventHandler(this.volMasterSolo_ValueChanged);
            // 
            // lblMasterSoloTitle
            // 
            this.lblMasterSoloTitle.BackColor = System.Drawing.Color.Black;
            this.lblMasterSoloTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblMasterSoloTitle.ForeColor = System.Drawing.Color.Orange;
            this.lblMasterSoloTitle.Location = new System.Drawing.Point(0, 1);
            this.lblMasterSoloTitle.Name = "lblMasterSoloTitle";
            this.lblMasterSoloTitle.Size = new System.Drawing.Size(89, 21);
            this.lblMasterSoloTitle.TabIndex = 1;
            this.lblMasterSoloTitle.Text = "Solo Master";
            this.lblMasterSoloTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // track10
            // 
            this.track10.BackColor = System.Drawing.Color.Transparent;
            this.track10.Location = new System.Drawing.Point(806, 28);
            this.track10.Name = "track10";
            this.track10.OutputSurce = 0;
            this.track10.Paths = null;
            this.track10.PlayState = null;
            this.track10.Position = null;
            this.track10.Size = new System.Drawing.Size(83, 647);
            this.track10.TabIndex = 9;
            this.track10.TNUM = 0;
            this.track10.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track9
            // 
            this.track9.BackColor = System.Drawing.Color.Transparent;
            this.track9.Location = new System.Drawing.Point(717, 28);
            this.track9.Name = "track9";
            this.track9.OutputSurce = 0;
            this.track9.Paths = null;
            this.track9.PlayState = null;
            this.track9.Position = null;
            this.track9.Size = new System.Drawing.Size(83, 647);
            this.track9.TabIndex = 8;
            this.track9.TNUM = 0;
            this.track9.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track8
            // 
            this.track8.BackColor = System.Drawing.Color.Transparent;
            this.track8.Location = new System.Drawing.Point(628, 28);
            this.track8.Name = "track8";
            this.track8.OutputSurce = 0;
            this.track8.Paths = null;
            this.track8.PlayState = null;
            this.track8.Position = null;
            this.track8.Size = new System.Drawing.Size(83, 647);
            this.track8.TabIndex = 7;
            this.track8.TNUM = 0;
            this.track8.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track7
            // 
            this.track7.BackColor = System.Drawing.Color.Transparent;
            this.track7.Location = new System.Drawing.Point(539, 28);
            this.track7.Name = "track7";
            this.track7.OutputSurce = 0;
            this.track7.Paths = null;
            this.track7.PlayState = null;
            this.track7.Position = null;
            this.track7.Size = new System.Drawing.Size(83, 647);
            this.track7.TabIndex = 6;
            this.track7.TNUM = 0;
            this.track7.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track6
            // 
            this.track6.BackColor = System.Drawing.Color.Transparent;
            this.track6.Location = new System.Drawing.Point(450, 28);
            this.track6.Name = "track6";
            this.track6.OutputSurce = 0;
            this.track6.Paths = null;
            this.track6.PlayState = null;
            this.track6.Position = null;
            this.track6.Size = new System.Drawing.Size(83, 647);
            this.track6.TabIndex = 5;
            this.track6.TNUM = 0;
            this.track6.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track5
            // 
            this.track5.BackColor = System.Drawing.Color.Transparent;
            this.track5.Location = new System.Drawing.Point(361, 28);
            this.track5.Name = "track5";
            this.track5.OutputSurce = 0;
            this.track5.Paths = null;
            this.track5.PlayState = null;
            this.track5.Position = null;
            this.track5.Size = new System.Drawing.Size(83, 647);
            this.track5.TabIndex = 4;
            this.track5.TNUM = 0;
            this.track5.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track4
            // 
            this.track4.BackColor = System.Drawing.Color.Transparent;
            this.track4.Location = new System.Drawing.Point(272, 28);
            this.track4.Name = "track4";
            this.track4.OutputSurce = 0;
            this.track4.Paths = null;
            this.track4.PlayState = null;
            this.track4.Position = null;
            this.track4.Size = new System.Drawing.Size(83, 647);
            this.track4.TabIndex = 3;
            this.track4.TNUM = 0;
            this.track4.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track3
            // 
            this.track3.BackColor = System.Drawing.Color.Transparent;
            this.track3.Location = new System.Drawing.Point(183, 28);
            this.track3.Name = "track3";
            this.track3.OutputSurce = 0;
            this.track3.Paths = null;
            this.track3.PlayState = null;
            this.track3.Position = null;
            this.track3.Size = new System.Drawing.Size(83, 647);
            this.track3.TabIndex = 2;
            this.track3.TNUM = 0;
            this.track3.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track2
            // 
            this.track2.BackColor = System.Drawing.Color.Transparent;
            this.track2.Location = new System.Drawing.Point(94, 28);
            this.track2.Name = "track2";
            this.track2.OutputSurce = 0;
            this.track2.Paths = null;
            this.track2.PlayState = null;
            this.track2.Position = null;
            this.track2.Size = new System.Drawing.Size(83, 647);
            this.track2.TabIndex = 1;
            this.track2.TNUM = 0;
            this.track2.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // track1
            // 
            this.track1.BackColor = System.Drawing.Color.Transparent;
            this.track1.Location = new System.Drawing.Point(5, 28);
            this.track1.Name = "track1";
            this.track1.OutputSurce = 0;
            this.track1.Paths = null;
            this.track1.PlayState = null;
            this.track1.Position = null;
            this.track1.Size = new System.Drawing.Size(83, 647);
            this.track1.TabIndex = 0;
            this.track1.TNUM = 0;
            this.track1.TotalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // mnuInputWin
            // 
            this.mnuInputWin.Image = global::FenveNia.Properties.Resources.Input;
            this.mnuInputWin.Name = "mnuInputWin";
            this.mnuInputWin.Size = new System.Drawing.Size(152, 22);
            this.mnuInputWin.Text = "Input Window";
            this.mnuInputWin.Click += new System.EventHandler(this.mnuInputsWin_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(45, 22);
            this.toolStripSplitButton1.Text = "View";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItem1.Text = "Inputs Window";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(170, 22);
            this.toolStripMenuItem2.Text = "Track-Color Window";
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Size = new System.Drawing.Size(60, 22);
            this.toolStripSplitButton2.Text = "Options";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Text = "Reset";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "Console";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem5.Text = "Inputs";
            // 
            // mnuReset
            // 
            this.mnuReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuReset.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuResetConsole,
            this.mnuResetInputs});
            this.mnuReset.Image = ((System.Drawing.Image)(resources.GetObject("mnuReset.Image")));
            this.mnuReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuReset.Name = "mnuReset";
            this.mnuReset.Size = new System.Drawing.Size(48, 22);
            this.mnuReset.Text = "Reset";
            // 
            // mnuResetConsole
            // 
            this.mnuResetConsole.Name = "mnuResetConsole";
            this.mnuResetConsole.Size = new System.Drawing.Size(152, 22);
            this.mnuResetConsole.Text = "Console";
            this.mnuResetConsole.Click += new System.EventHandler(this.mnuRestartConsole_Click);
            // 
            // mnuResetInputs
            // 
            this.mnuResetInputs.Name = "mnuResetInputs";
            this.mnuResetInputs.Size = new System.Drawing.Size(152, 22);
            this.mnuResetInputs.Text = "Inputs";
            this.mnuResetInputs.Click += new System.EventHandler(this.mnuRestartInputs_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1003, 679);
            this.Controls.Add(this.panelMasterSolo);
            this.Controls.Add(this.panelMasterMain);
            this.Controls.Add(this.panelMasterAux);
            this.Controls.Add(this.panelOutputBus);
            this.Controls.Add(this.tlsMenu);
            this.Controls.Add(this.track10);
            this.Controls.Add(this.track9);
            this.Controls.Add(this.track8);
            this.Controls.Add(this.track7);
            this.Controls.Add(this.track6);
            this.Controls.Add(this.track5);
            this.Controls.Add(this.track4);
            this.Controls.Add(this.track3);
            this.Controls.Add(this.track2);
            this.Controls.Add(this.track1);
            this.Controls.Add(this.panelMaster);
            this.Controls.Add(this.lblBackContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " AMCS :: Audio Mixer - Console Simulator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tlsMenu.ResumeLayout(false);
            this.tlsMenu.PerformLayout();
            this.panelMaster.ResumeLayout(false);
            this.panelMaster.PerformLayout();
            this.panelOutputBus.ResumeLayout(false);
            this.panelMasterAux.ResumeLayout(false);
            this.panelMasterAux.PerformLayout();
            this.panelMasterMain.ResumeLayout(false);
            this.panelMasterMain.PerformLayout();
            this.panelMasterSolo.ResumeLayout(false);
            this.panelMasterSolo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion Disenador code

        /// <summary>
        /// Loads the color dialog from each track's lblIn background, shows it modally, then
        /// applies the ten label colors back to the tracks and redraws each one before disposing
        /// the dialog.
        /// </summary>
        private void mnuColors_Click(object sender, EventArgs e)
        {
            frmColors loFrm = new frmColors();

            loFrm.lblTrackColor1.BackColor = track1.lblIn.BackColor;
            loFrm.lblTrackColor2.BackColor = track2.lblIn.BackColor;
            loFrm.lblTrackColor3.BackColor = track3.lblIn.BackColor;
            loFrm.lblTrackColor4.BackColor = track4.lblIn.BackColor;
            loFrm.lblTrackColor5.BackColor = track5.lblIn.BackColor;
            loFrm.lblTrackColor6.BackColor = track6.lblIn.BackColor;
            loFrm.lblTrackColor7.BackColor = track7.lblIn.BackColor;
            loFrm.lblTrackColor8.BackColor = track8.lblIn.BackColor;
            loFrm.lblTrackColor9.BackColor = track9.lblIn.BackColor;
            loFrm.lblTrackColor10.BackColor = track10.lblIn.BackColor;

            loFrm.ShowDialog();

            track1.TrackColor(loFrm.lblTrackColor1.BackColor);
            track2.TrackColor(loFrm.lblTrackColor2.BackColor);
            track3.TrackColor(loFrm.lblTrackColor3.BackColor);
            track4.TrackColor(loFrm.lblTrackColor4.BackColor);
            track5.TrackColor(loFrm.lblTrackColor5.BackColor);
            track6.TrackColor(loFrm.lblTrackColor6.BackColor);
            track7.TrackColor(loFrm.lblTrackColor7.BackColor);
            track8.TrackColor(loFrm.lblTrackColor8.BackColor);
            track9.TrackColor(loFrm.lblTrackColor9.BackColor);
            track10.TrackColor(loFrm.lblTrackColor10.BackColor);
            foreach (Track.Track track in _Tracks)
            {
                track.CalculateAndDraw();
            }
            loFrm.Dispose();
        }
        /// <summary>
        /// Stops playback on every track and resets the inputs form while the window closes, then
        /// drops the reference to that form.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Track.Track lotrkTrack in _Tracks)
            {
                lotrkTrack.StopAll();
            }

            this.loFrmInputs.Restart();
            this.loFrmInputs = null;

            base.Dispose();
        }
	}
}
