/*
 * Tests for the Inputs window's player rows: loading a file, rejecting one that MCI cannot open,
 * and playing, pausing and stopping a single row or every loaded row at once. Each test shows a
 * fresh main window, reaches a row by its number, and loads WAV files made in the test folder
 * through that row's own file dialog. Each test closes the main window when it ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenveNia.Tests
{
    public class InputsTests
    {
        [Fact]
        public void LoadShowsTheFileItsLengthAndStopped()
        {
            frmMain main = Ui.ShowMain();
            Player row = Ui.Row(main, 1);
            // At 8000 bytes a second, 3000 ms gives 24000 data bytes, which the row should report
            // as a length of 3000.
            string wav = Ui.Wav(3000);

            Ui.Load(row, wav);

            Assert.Equal("Signal 1", row.lblSignal.Text);
            Assert.Equal(wav, row.lblPath.Text);
            Assert.Equal(Path.GetFileName(wav), row.lblFileName.Text);
            Assert.Equal("3000", Ui.Get<Label>(row, "lLength").Text);
            Assert.Equal("Stopped", row.lblPlayState.Text);
            main.Close();
        }

        [Fact]
        public void AFileMciCannotOpenShowsTheErrorAndStaysClosed()
        {
            frmMain main = Ui.ShowMain();
            Player row = Ui.Row(main, 2);
            string text = Path.Combine(Ui.Folder, "text.txt");
            File.WriteAllText(text, "not audio");
            string message = null;

            // This is registered before Load because the error box is modal and Load returns only
            // after it closes. The handler keeps the box's first control text as the message.
            Ui.Answer("MCI Error", f => { message = f.Controls[0].Text; f.Close(); });
            Ui.Load(row, text);

            Assert.NotNull(message);
            Assert.Equal("Closed", row.lblPlayState.Text);
            Assert.False(Ui.Device(row).IsOpen);
            main.Close();
        }

        [Fact]
        public void ButtonsPlayPauseAndStopAndThePositionFollows()
        {
            frmMain main = Ui.ShowMain();
            frmInputs inputs = Ui.Get<frmInputs>(main, "loFrmInputs");
            Player row = Ui.Row(main, 3);
            Ui.Load(row, Ui.Wav(5000));
            int position = 0;

            // These steps run from the timer while the Inputs window is open, since the toolbar
            // click below returns only after that window closes.
            Ui.Answer("Inputs", f =>
            {
                Ui.Click(row, "picPlayPause");
                // This lets the position timer update lPos during about 600 ms of playback, so the
                // assertion below allows a range from 300 to 1000.
                Ui.Pump(600);
                position = Convert.ToInt32(row.lPos.Text);
                Ui.Click(row, "picPlayPause");
                Assert.Equal("Paused", row.lblPlayState.Text);
                Ui.Click(row, "picStop");
                f.Close();
            });
            Ui.Get<ToolStripButton>(main, "mnuInputsWin").PerformClick();

            Assert.InRange(position, 300, 1000);
            Assert.Equal("Stopped", row.lblPlayState.Text);
            Assert.Equal(0, row.CurrentPosition());
            Assert.False(inputs.tmrPositions.Enabled);
            main.Close();
        }

        [Fact]
        public void PlayAllAndStopAllMoveEveryLoadedRow()
        {
            frmMain main = Ui.ShowMain();
            frmInputs inputs = Ui.Get<frmInputs>(main, "loFrmInputs");
            Ui.Load(Ui.Row(main, 1), Ui.Wav(2000));
            Ui.Load(Ui.Row(main, 4), Ui.Wav(2000));

            Ui.Click(inputs, "butPlayAll");
            // PlayState lines up with the row numbers, so rows 1 and 4 sit at positions 1 and 4,
            // and the other positions read Closed.
            Assert.Equal(new[] { "Closed", "Playing", "Closed", "Closed", "Playing" }, inputs.PlayState.Take(5));

            Ui.Click(inputs, "butStopAll");
            Assert.Equal(new[] { "Closed", "Stopped", "Closed", "Closed", "Stopped" }, inputs.PlayState.Take(5));
            main.Close();
        }
    }
}
