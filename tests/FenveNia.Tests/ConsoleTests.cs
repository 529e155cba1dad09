/*
 * Drives the mixer desk through its forms and checks what is visible: labels, colours, the output
 * bus of each strip, whether a strip's playback device is open, and the left and right volume pair
 * expected for that device. Each test builds a desk, moves knobs, faders and buttons, asserts,
 * then closes the desk. Expected numbers follow the desk's defaults, such as pre-amp 80 and master
 * 100 after a reset. Several checks compare a strip device's position with its input row's
 * position within a tolerance.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FenveNia.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void MainOpensTheDeskWithTenNumberedStrips()
        {
            string numbers = null, titles = null, toolbar = null;
            Ui.Answer(" AMCS :: Audio Mixer - Console Simulator", f =>
            {
                numbers = string.Join(",", Enumerable.Range(1, 10).Select(i => Ui.Get<Label>(Ui.Strip((frmMain)f, i), "lblTrackNum1").Text));
                titles = string.Join(",", new[] { "lblOutputSel", "lblMasterAuxTitle", "lblMasterSoloTitle", "lblMasterTitle", "lblMasterMainTitle" }.Select(n => Ui.Get<Label>(f, n).Text));
                toolbar = string.Join(",", Ui.Get<ToolStrip>(f, "tlsMenu").Items.Cast<ToolStripItem>().Select(i => i.Text));
                f.Close();
            });

            // Main is static and non-public, so it is found by reflection and invoked with no
            // arguments. The strings gathered in the lambda are compared only after Main returns.
            typeof(frmMain).Assembly.GetType("FenveNia.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.Equal("1,2,3,4,5,6,7,8,9,10", numbers);
            Assert.Equal("Bus Output,Aux Masters,Solo Master,Monitor,Main Master", titles);
            // The toolbar holds exactly these three items, in this order.
            Assert.Equal("Inputs,Colors,Reset", toolbar);
        }

        [Fact]
        public void ClosingTheInputsWindowMakesATrackPlayFromItsRow()
        {
            frmMain main = Ui.ShowMain();
            Player row = Ui.Row(main, 2);
            Track.Track strip = Ui.Strip(main, 5);
            Ui.Click(strip, "lblIn2");
            Ui.Load(row, Ui.Wav(10000));
            Ui.Click(row, "picPlayPause");
            Ui.Pump(700);

            Ui.HandOver(main);

            // Lag is the row's position minus the strip device's position. A window of ±150 means
            // the strip picked up from where its row already was, not from zero.
            int lag = row.CurrentPosition() - Convert.ToInt32(Ui.Device(strip).GetCurrentPosition());
            Assert.True(Ui.Device(strip).IsOpen);
            Assert.InRange(lag, -150, 150);
            // The row's position must lie between 600 and 2000, so the row is still playing after
            // the handover.
            Assert.InRange(row.CurrentPosition(), 600, 2000);
            main.Close();
        }

        [Fact]
        public void InputSelectorNamesLightsAndLoadsTheSource()
        {
            frmMain main = Ui.ShowMain();
            Track.Track strip = Ui.Strip(main, 1);
            Ui.Load(Ui.Row(main, 3), Ui.Wav(2000));
            Ui.HandOver(main);

            // Clicking input 3 names the strip after the signal, lights that button orange and
            // leaves OFF unlit; clicking OFF afterwards closes the device again.
            Ui.Click(strip, "lblIn3");
            Assert.Equal("Signal 3", strip.lblIn.Text);
            Assert.Equal(Color.Orange, Ui.Get<Label>(strip, "lblIn3").BackColor);
            Assert.NotEqual(Color.Orange, Ui.Get<Label>(strip, "lblIn0").BackColor);
            Assert.True(Ui.Device(strip).IsOpen);

            Ui.Click(strip, "lblIn0");
            Assert.Equal("Signal OFF", strip.lblIn.Text);
            Assert.False(Ui.Device(strip).IsOpen);
            main.Close();
        }

        [Fact]
        public void LevelsSetTheLabelsAndTheDeviceVolumeAndBalance()
        {
            string trace = Ui.Trace();
            frmMain main = Ui.ShowMain();
            Track.Track strip = Ui.Patch(main, 1, 1);

            Ui.Get<TrackBar>(strip, "volMain").Value = 1000;
            Assert.Equal("100", Ui.Get<Label>(strip, "lblVolMain").Text);
            Assert.Equal("640,640", Ui.Volumes(trace, Ui.Device(strip)));
            Assert.Equal(Color.FromArgb(204, 132, 0), strip.TotalColor);

            // Pan 1500 reads 50 and halves only the left side. For volume 640 and balance 500,
            // SetVolume gives left 640 × (1000 − 500) / 1000 = 320 and leaves right at 640.
            Ui.Get<KnobControl.KnobControl>(strip, "volPAN").Value = 1500;
            Assert.Equal("50", Ui.Get<Label>(strip, "lblPanVal").Text);
            Assert.Equal("320,640", Ui.Volumes(trace, Ui.Device(strip)));

            // Pre-amp 40 is half the 80 it reads after a reset, so the level label drops from 100
            // to 50. Both sides halve, to 160 and 320, and the balance still takes half of the
            // left.
            Ui.Get<KnobControl.KnobControl>(strip, "preAmpli").Value = 40;
            Assert.Equal("40", Ui.Get<Label>(strip, "lblPreAmpliVal").Text);
            Assert.Equal("50", Ui.Get<Label>(strip, "lblVolMain").Text);
            Assert.Equal("160,320", Ui.Volumes(trace, Ui.Device(strip)));

            Ui.Get<KnobControl.KnobControl>(strip, "volAux2").Value = 500;
            Assert.Equal("50", Ui.Get<Label>(strip, "lblAux2").Text);
            main.Close();
        }

        [Fact]
        public void MuteSilencesTheTrackUntilPressedAgain()
        {
            string trace = Ui.Trace();
            frmMain main = Ui.ShowMain();
            Track.Track strip = Ui.Patch(main, 2, 1);
            Ui.Get<TrackBar>(strip, "volMain").Value = 1000;

            // The first press lights mute orange-red and drops both sides to 0; the second press
            // restores the full 640 pair.
            Ui.Press(strip, "lblMute");
            Assert.Equal(Color.OrangeRed, Ui.Get<Label>(strip, "lblMute").BackColor);
            Assert.Equal("0,0", Ui.Volumes(trace, Ui.Device(strip)));

            Ui.Press(strip, "lblMute");
            Assert.Equal("640,640", Ui.Volumes(trace, Ui.Device(strip)));
            main.Close();
        }

        [Fact]
        public void FirstSoloTakesTheDeskToTheSoloBusAndTheLastGivesItBack()
        {
            frmMain main = Ui.ShowMain();
            Ui.Click(main, "lblOut1");

            // Two strips solo. While any solo is held, every strip is on output 4 and the OFF
            // output button shows yellow.
            Ui.Press(Ui.Strip(main, 3), "lblSolo");
            Ui.Press(Ui.Strip(main, 7), "lblSolo");
            Assert.Equal(Color.Orange, Ui.Strip(main, 3).lblSolo.BackColor);
            Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(4, Ui.Strip(main, i).OutputSurce));
            Assert.Equal(Color.Yellow, Ui.Get<Label>(main, "lblOut0").BackColor);

            // Releasing one of the two solos keeps the desk on 4. Only the last release returns
            // every strip to bus 1, chosen before the solos, and lights its button cyan again.
            Ui.Press(Ui.Strip(main, 3), "lblSolo");
            Assert.Equal(4, Ui.Strip(main, 1).OutputSurce);
            Ui.Press(Ui.Strip(main, 7), "lblSolo");
            Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(1, Ui.Strip(main, i).OutputSurce));
            Assert.Equal(Color.Cyan, Ui.Get<Label>(main, "lblOut1").BackColor);
            main.Close();
        }

        [Fact]
        public void TypedTitleStaysUntilEmptied()
        {
            frmMain main = Ui.ShowMain();
            Track.Track strip = Ui.Strip(main, 4);
            TextBox box = Ui.Get<TextBox>(strip, "txtIn");

            // Double-click opens the title box, and Enter with text fixes the title, which then
            // survives a change of source. Enter on an empty box drops the title, and the label
            // falls back to the current signal's name.
            Ui.Raise(strip.lblIn, "OnDoubleClick", EventArgs.Empty);
            Assert.True(box.Visible);
            box.Text = "Bass";
            Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
            Ui.Click(strip, "lblIn2");
            Assert.Equal("Bass", strip.lblIn.Text);
            Assert.False(box.Visible);

            box.Text = "";
            Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.Equal("Signal 2", strip.lblIn.Text);
            main.Close();
        }

        [Fact]
        public void BusOutputGoesToEveryTrackAndIsLockedDuringSolo()
        {
            frmMain main = Ui.ShowMain();

            // Choosing bus 2 puts every strip on 2, lights its button lime and darkens OFF. Once a
            // strip solos, choosing bus 3 has no effect: strips stay on 4 and bus 3 stays dark.
            Ui.Click(main, "lblOut2");
            Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(2, Ui.Strip(main, i).OutputSurce));
            Assert.Equal(Color.Lime, Ui.Get<Label>(main, "lblOut2").BackColor);
            Assert.Equal(Color.FromArgb(64, 64, 64), Ui.Get<Label>(main, "lblOut0").BackColor);

            Ui.Press(Ui.Strip(main, 1), "lblSolo");
            Ui.Click(main, "lblOut3");
            Assert.Equal(4, Ui.Strip(main, 10).OutputSurce);
            Assert.Equal(Color.FromArgb(64, 64, 64), Ui.Get<Label>(main, "lblOut3").BackColor);
            main.Close();
        }

        [Fact]
        public void MasterKnobsReachEveryTrackAndTheirLabels()
        {
            string trace = Ui.Trace();
            frmMain main = Ui.ShowMain();
            Track.Track strip = Ui.Patch(main, 9, 1);
            // The patched strip, at full fader, is the one whose pair is checked at the end: 800 ×
            // 50 / 100 × 49 / 100 = 196 on each side.
            Ui.Get<TrackBar>(strip, "volMain").Value = 1000;

            var knobs = new[] { "volMaster", "volMasterMain", "volMasterAux1", "volMasterAux2", "volMasterAux3", "volMasterSolo" };
            var labels = new[] { "lblMaster", "lblMasterMain", "lblAux1", "lblAux2", "lblAux3", "lblMasterSolo" };
            var fields = new[] { "_MastVol", "_MainVol", "_Aux1Vol", "_Aux2Vol", "_Aux3Vol", "_SoloVol" };
            // Each knob gets a different value, from 50 down to 45, so a knob wired to the wrong
            // label or strip field fails the test. Each value must show on its label and reach all
            // ten strips.
            for (int k = 0; k < knobs.Length; k++)
            {
                Ui.Get<KnobControl.KnobControl>(main, knobs[k]).Value = 50 - k;
                Assert.Equal(Convert.ToString(50 - k), Ui.Get<Label>(main, labels[k]).Text);
                Assert.All(Enumerable.Range(1, 10), i => Assert.Equal(50 - k, Ui.Get<int>(Ui.Strip(main, i), fields[k])));
            }
            // Main bus: master 50 times main 49 times the fader's 800.
            Assert.Equal("196,196", Ui.Volumes(trace, Ui.Device(strip)));
            main.Close();
        }

        [Fact]
        public void ColorsWindowRecoloursTheTracks()
        {
            frmMain main = Ui.ShowMain();
            Ui.Click(Ui.Strip(main, 2), "lblIn5");
            // The window opens with strip 3's swatch in light sky blue. Red goes to strip 3, which
            // has no source, and blue goes to strip 2, which is on source 5.
            Ui.Answer("Colors", f =>
            {
                Assert.Equal(Color.LightSkyBlue, ((frmColors)f).lblTrackColor3.BackColor);
                ((frmColors)f).lblTrackColor3.BackColor = Color.Red;
                ((frmColors)f).lblTrackColor2.BackColor = Color.Blue;
                f.Close();
            });

            Ui.Get<ToolStripButton>(main, "mnuColors").PerformClick();

            // A strip with no source shows its colour on its title and on its lit OFF button.
            // Strip 1, left unchanged in the window, keeps orange.
            Assert.Equal(Color.Red, Ui.Strip(main, 3).lblIn.BackColor);
            Assert.Equal(Color.Red, Ui.Get<Label>(Ui.Strip(main, 3), "lblIn0").BackColor);
            Assert.Equal(Color.Orange, Ui.Strip(main, 1).lblIn.BackColor);
            // A strip on a source lights that source's button, not OFF, in its new colour.
            Assert.Equal(Color.Blue, Ui.Get<Label>(Ui.Strip(main, 2), "lblIn5").BackColor);
            Assert.NotEqual(Color.Blue, Ui.Get<Label>(Ui.Strip(main, 2), "lblIn0").BackColor);
            main.Close();
        }

        [Fact]
        public void ResetConsolePutsEveryControlBack()
        {
            frmMain main = Ui.ShowMain();
            Track.Track strip = Ui.Patch(main, 6, 4);
            Ui.Get<TrackBar>(strip, "volMain").Value = 700;
            Ui.Get<KnobControl.KnobControl>(strip, "volPAN").Value = 100;
            Ui.Get<KnobControl.KnobControl>(strip, "volAux1").Value = 300;
            Ui.Get<KnobControl.KnobControl>(strip, "preAmpli").Value = 10;
            Ui.Press(strip, "lblMute");
            Ui.Get<KnobControl.KnobControl>(main, "volMaster").Value = 10;
            Ui.Get<KnobControl.KnobControl>(main, "volMasterAux2").Value = 10;
            Ui.Click(main, "lblOut3");
            Ui.Press(strip, "lblSolo");

            // Before the reset, the strip is patched, turned, muted and soloed, and the desk is on
            // bus 3. After the reset every control reads its default, including pre-amp 80, master
            // 100 and aux 2 at 80, and the output is back on OFF.
            Ui.Get<ToolStripMenuItem>(main, "mnuResetConsole").PerformClick();

            Assert.Equal("Signal OFF", strip.lblIn.Text);
            Assert.Equal(0, Ui.Get<TrackBar>(strip, "volMain").Value);
            Assert.Equal("0", Ui.Get<Label>(strip, "lblPanVal").Text);
            Assert.Equal("0", Ui.Get<Label>(strip, "lblAux1").Text);
            Assert.Equal("80", Ui.Get<Label>(strip, "lblPreAmpliVal").Text);
            Assert.Equal(Color.DimGray, Ui.Get<Label>(strip, "lblMute").BackColor);
            Assert.Equal("100", Ui.Get<Label>(main, "lblMaster").Text);
            Assert.Equal("80", Ui.Get<Label>(main, "lblAux2").Text);
            Assert.Equal(0, strip.OutputSurce);
            Assert.Equal(Color.Yellow, Ui.Get<Label>(main, "lblOut0").BackColor);
            Assert.False(Ui.Device(strip).IsOpen);

            // The desk must work again after the reset: bus 1 can be chosen, which a held solo
            // would block, and input 4 reopens the device.
            Ui.Click(main, "lblOut1");
            Assert.Equal(Color.Cyan, Ui.Get<Label>(main, "lblOut1").BackColor);
            Ui.Click(strip, "lblIn4");
            Assert.True(Ui.Device(strip).IsOpen);
            main.Close();
        }

        [Fact]
        public void ResetInputsClearsTheRowsAndClosesTheTracks()
        {
            frmMain main = Ui.ShowMain();
            frmInputs inputs = Ui.Get<frmInputs>(main, "loFrmInputs");
            Track.Track strip = Ui.Patch(main, 2, 6);
            Assert.True(Ui.Device(strip).IsOpen);

            Ui.Get<ToolStripMenuItem>(main, "mnuResetInputs").PerformClick();

            // Both arrays hold the same value in all 11 slots. Slot 0 always holds Path and
            // Closed, so cleared rows read the same as OFF.
            Assert.Equal(Enumerable.Repeat("Path", 11), inputs.Paths);
            Assert.Equal(Enumerable.Repeat("Closed", 11), inputs.PlayState);
            Assert.Equal("FileName", Ui.Row(main, 6).lblFileName.Text);
            Assert.False(Ui.Device(strip).IsOpen);
            main.Close();
        }

        [Fact]
        public void TimerResyncsADriftedTrackToItsRow()
        {
            frmMain main = Ui.ShowMain();
            Player row = Ui.Row(main, 1);
            Track.Track strip = Ui.Patch(main, 1, 1, true);

            // Jumping the device well ahead of its row makes it drift. A lag within ±400 after the
            // wait shows it was pulled back to the row.
            Ui.Device(strip).SeekToPosition(1900);
            Ui.Pump(1300);

            int lag = row.CurrentPosition() - Convert.ToInt32(Ui.Device(strip).GetCurrentPosition());
            Assert.InRange(lag, -400, 400);
            main.Close();
        }

        [Fact]
        public void ClosingTheDeskStopsTheTracksAndResetsTheInputs()
        {
            frmMain main = Ui.ShowMain();
            Player row = Ui.Row(main, 1);
            Track.Track strip = Ui.Patch(main, 1, 1, true);
            Assert.True(Ui.Device(strip).IsOpen);

            // Closing the desk on its own must close the strip's device and set its row back to
            // Closed and Path.
            main.Close();

            Assert.False(Ui.Device(strip).IsOpen);
            Assert.Equal("Closed", row.lblPlayState.Text);
            Assert.Equal("Path", row.lblPath.Text);
        }

        [Fact]
        public void KnobTurnsByKeysAndMouseWithinItsRange()
        {
            frmMain main = Ui.ShowMain();
            KnobControl.KnobControl knob = Ui.Get<KnobControl.KnobControl>(main, "volMaster");
            Label label = Ui.Get<Label>(main, "lblMaster");
            int changes = 0;
            knob.ValueChanged += delegate { changes++; };

            // At the top of the range, Up leaves the knob at 100 and raises no ValueChanged.
            // PageDown then Left together take it down 11, to 89, with one change each.
            Ui.Raise(knob, "OnKeyDown", new KeyEventArgs(Keys.Up));
            Assert.Equal("100", label.Text);
            Assert.Equal(0, changes);
            Ui.Raise(knob, "OnKeyDown", new KeyEventArgs(Keys.PageDown));
            Ui.Raise(knob, "OnKeyDown", new KeyEventArgs(Keys.Left));
            Assert.Equal("89", label.Text);
            Assert.Equal(2, changes);

            // Straight above the centre is half way; straight below, in the gap, the nearer end.
            int x = knob.Width / 2, y = knob.Height / 2;
            Ui.Raise(knob, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 6, 0));
            Assert.InRange(Convert.ToInt32(label.Text), 48, 52);
            // In the gap below the centre, 2 pixels to the left gives 0 and 2 pixels to the right
            // gives 100. Once the button is released, mouse moves no longer turn the knob.
            Ui.Raise(knob, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x - 2, y + 12, 0));
            Assert.Equal("0", label.Text);
            Ui.Raise(knob, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x + 2, y + 12, 0));
            Assert.Equal("100", label.Text);
            Ui.Raise(knob, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y + 12, 0));
            Ui.Raise(knob, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, 6, 0));
            Assert.Equal("100", label.Text);
            main.Close();
        }
    }
}
