/*
 * Shows ten numbered rows, each with a clickable swatch whose background colour is a track colour.
 * Clicking a swatch opens a colour dialog set to that swatch's colour and writes the choice back
 * into the swatch. The swatches are public, so colours are set and read through them directly, and
 * the form keeps no other state.
 */
using System;
using System.Windows.Forms;

namespace FenveNia
{
    /// <summary>
    /// The track colours window: one colour swatch beside each track number. frmMain fills the
    /// swatches before showing it and reads them back afterwards.
    /// </summary>
    public class frmColors : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTrack1;
        /// <summary>
        /// Swatch fields are public so the owning code can set and read their BackColor; the number
        /// labels beside them stay private.
        /// </summary>
        public System.Windows.Forms.Label lblTrackColor1;
        private System.Windows.Forms.Label lblTrack2;
        public System.Windows.Forms.Label lblTrackColor2;
        private System.Windows.Forms.Label lblTrack3;
        public System.Windows.Forms.Label lblTrackColor3;
        private System.Windows.Forms.Label lblTrack4;
        public System.Windows.Forms.Label lblTrackColor4;
        private System.Windows.Forms.Label lblTrack5;
        public System.Windows.Forms.Label lblTrackColor5;
        private System.Windows.Forms.Label lblTrack6;
        public System.Windows.Forms.Label lblTrackColor6;
        private System.Windows.Forms.Label lblTrack7;
        public System.Windows.Forms.Label lblTrackColor7;
        private System.Windows.Forms.Label lblTrack8;
        public System.Windows.Forms.Label lblTrackColor8;
        private System.Windows.Forms.Label lblTrack9;
        public System.Windows.Forms.Label lblTrackColor9;
        private System.Windows.Forms.Label lblTrack10;
        public System.Windows.Forms.Label lblTrackColor10;
        private System.Windows.Forms.ColorDialog colorDialog;

        public frmColors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One handler serves all ten swatches, and sender tells which one was clicked. The dialog
        /// opens on the swatch's current colour, and only OK writes a colour back, so Cancel leaves
        /// the swatch as it was.
        /// </summary>
        private void lblTrackColor_Click(object sender, EventArgs e)
        {
            Label loLabel = (Label)sender;

            colorDialog.Color = loLabel.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                loLabel.BackColor = colorDialog.Color;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows sit 25 pixels apart, from y 12 to y 237, with each number label at x 10 and each
        /// swatch at x 40. Every swatch is wired to lblTrackColor_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTrack1 = new System.Windows.Forms.Label();
            this.lblTrackColor1 = new System.Windows.Forms.Label();
            this.lblTrack2 = new System.Windows.Forms.Label();
            this.lblTrackColor2 = new System.Windows.Forms.Label();
            this.lblTrack3 = new System.Windows.Forms.Label();
            this.lblTrackColor3 = new System.Windows.Forms.Label();
            this.lblTrack4 = new System.Windows.Forms.Label();
            this.lblTrackColor4 = new System.Windows.Forms.Label();
            this.lblTrack5 = new System.Windows.Forms.Label();
            this.lblTrackColor5 = new System.Windows.Forms.Label();
            this.lblTrack6 = new System.Windows.Forms.Label();
            this.lblTrackColor6 = new System.Windows.Forms.Label();
            this.lblTrack7 = new System.Windows.Forms.Label();
            this.lblTrackColor7 = new System.Windows.Forms.Label();
            this.lblTrack8 = new System.Windows.Forms.Label();
            this.lblTrackColor8 = new System.Windows.Forms.Label();
            this.lblTrack9 = new System.Windows.Forms.Label();
            this.lblTrackColor9 = new System.Windows.Forms.Label();
            this.lblTrack10 = new System.Windows.Forms.Label();
            this.lblTrackColor10 = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // lblTrack1
            // 
            this.lblTrack1.Location = new System.Drawing.Point(10, 12);
            this.lblTrack1.Name = "lblTrack1";
            this.lblTrack1.Size = new System.Drawing.Size(25, 20);
            this.lblTrack1.Text = "1";
            this.lblTrack1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor1
            // 
            this.lblTrackColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor1.Location = new System.Drawing.Point(40, 12);
            this.lblTrackColor1.Name = "lblTrackColor1";
            this.lblTrackColor1.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor1.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack2
            // 
            this.lblTrack2.Location = new System.Drawing.Point(10, 37);
            this.lblTrack2.Name = "lblTrack2";
            this.lblTrack2.Size = new System.Drawing.Size(25, 20);
            this.lblTrack2.Text = "2";
            this.lblTrack2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor2
            // 
            this.lblTrackColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor2.Location = new System.Drawing.Point(40, 37);
            this.lblTrackColor2.Name = "lblTrackColor2";
            this.lblTrackColor2.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor2.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack3
            // 
            this.lblTrack3.Location = new System.Drawing.Point(10, 62);
            this.lblTrack3.Name = "lblTrack3";
            this.lblTrack3.Size = new System.Drawing.Size(25, 20);
            this.lblTrack3.Text = "3";
            this.lblTrack3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor3
            // 
            this.lblTrackColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor3.Location = new System.Drawing.Point(40, 62);
            this.lblTrackColor3.Name = "lblTrackColor3";
            this.lblTrackColor3.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor3.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack4
            // 
            this.lblTrack4.Location = new System.Drawing.Point(10, 87);
            this.lblTrack4.Name = "lblTrack4";
            this.lblTrack4.Size = new System.Drawing.Size(25, 20);
            this.lblTrack4.Text = "4";
            this.lblTrack4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor4
            // 
            this.lblTrackColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor4.Location = new System.Drawing.Point(40, 87);
            this.lblTrackColor4.Name = "lblTrackColor4";
            this.lblTrackColor4.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor4.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack5
            // 
            this.lblTrack5.Location = new System.Drawing.Point(10, 112);
            this.lblTrack5.Name = "lblTrack5";
            this.lblTrack5.Size = new System.Drawing.Size(25, 20);
            this.lblTrack5.Text = "5";
            this.lblTrack5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor5
            // 
            this.lblTrackColor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor5.Location = new System.Drawing.Point(40, 112);
            this.lblTrackColor5.Name = "lblTrackColor5";
            this.lblTrackColor5.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor5.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack6
            // 
            this.lblTrack6.Location = new System.Drawing.Point(10, 137);
            this.lblTrack6.Name = "lblTrack6";
            this.lblTrack6.Size = new System.Drawing.Size(25, 20);
            this.lblTrack6.Text = "6";
            this.lblTrack6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor6
            // 
            this.lblTrackColor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor6.Location = new System.Drawing.Point(40, 137);
            this.lblTrackColor6.Name = "lblTrackColor6";
            this.lblTrackColor6.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor6.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack7
            // 
            this.lblTrack7.Location = new System.Drawing.Point(10, 162);
            this.lblTrack7.Name = "lblTrack7";
            this.lblTrack7.Size = new System.Drawing.Size(25, 20);
            this.lblTrack7.Text = "7";
            this.lblTrack7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor7
            // 
            this.lblTrackColor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor7.Location = new System.Drawing.Point(40, 162);
            this.lblTrackColor7.Name = "lblTrackColor7";
            this.lblTrackColor7.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor7.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack8
            // 
            this.lblTrack8.Location = new System.Drawing.Point(10, 187);
            this.lblTrack8.Name = "lblTrack8";
            this.lblTrack8.Size = new System.Drawing.Size(25, 20);
            this.lblTrack8.Text = "8";
            this.lblTrack8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor8
            // 
            this.lblTrackColor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor8.Location = new System.Drawing.Point(40, 187);
            this.lblTrackColor8.Name = "lblTrackColor8";
            this.lblTrackColor8.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor8.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack9
            // 
            this.lblTrack9.Location = new System.Drawing.Point(10, 212);
            this.lblTrack9.Name = "lblTrack9";
            this.lblTrack9.Size = new System.Drawing.Size(25, 20);
            this.lblTrack9.Text = "9";
            this.lblTrack9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor9
            // 
            this.lblTrackColor9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor9.Location = new System.Drawing.Point(40, 212);
            this.lblTrackColor9.Name = "lblTrackColor9";
            this.lblTrackColor9.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor9.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // lblTrack10
            // 
            this.lblTrack10.Location = new System.Drawing.Point(10, 237);
            this.lblTrack10.Name = "lblTrack10";
            this.lblTrack10.Size = new System.Drawing.Size(25, 20);
            this.lblTrack10.Text = "10";
            this.lblTrack10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrackColor10
            // 
            this.lblTrackColor10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTrackColor10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTrackColor10.Location = new System.Drawing.Point(40, 237);
            this.lblTrackColor10.Name = "lblTrackColor10";
            this.lblTrackColor10.Size = new System.Drawing.Size(60, 20);
            this.lblTrackColor10.Click += new System.EventHandler(this.lblTrackColor_Click);
            // 
            // frmColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(115, 265);
            this.Controls.Add(this.lblTrackColor1);
            this.Controls.Add(this.lblTrack1);
            this.Controls.Add(this.lblTrackColor2);
            this.Controls.Add(this.lblTrack2);
            this.Controls.Add(this.lblTrackColor3);
            this.Controls.Add(this.lblTrack3);
            this.Controls.Add(this.lblTrackColor4);
            this.Controls.Add(this.lblTrack4);
            this.Controls.Add(this.lblTrackColor5);
            this.Controls.Add(this.lblTrack5);
            this.Controls.Add(this.lblTrackColor6);
            this.Controls.Add(this.lblTrack6);
            this.Controls.Add(this.lblTrackColor7);
            this.Controls.Add(this.lblTrack7);
            this.Controls.Add(this.lblTrackColor8);
            this.Controls.Add(this.lblTrack8);
            this.Controls.Add(this.lblTrackColor9);
            this.Controls.Add(this.lblTrack9);
            this.Controls.Add(this.lblTrackColor10);
            this.Controls.Add(this.lblTrack10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmColors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Colors";
            this.ResumeLayout(false);

        }
    }
}
