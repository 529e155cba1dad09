using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenveNia.Tests
{
    /// <summary>
    /// Drives the program's own windows as a user would: clicks through the controls' event
    /// methods, answers modal dialogs from a timer inside their loop, and reads what the winmm
    /// stand-in was sent from its trace file.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// A folder that holds only the tests' own files. Mono's file dialog makes thumbnails of the
        /// images in the folder it shows and can deadlock when Open is clicked meanwhile.
        /// </summary>
        public static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static void Raise(object o, string method, EventArgs e)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, Any);
                if (m != null)
                {
                    m.Invoke(o, new object[] { e });
                    return;
                }
            }
            throw new MissingMethodException(method);
        }

        public static void Click(object o, string control)
        {
            Raise(Get<object>(o, control), "OnClick", EventArgs.Empty);
        }

        public static void Press(object o, string control)
        {
            Raise(Get<object>(o, control), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs answer on the newest visible window titled title, once the caller opens it.
        /// </summary>
        public static void Answer(string title, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == title && f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the row's Load button and picks path in its file dialog, which starts in Folder.
        /// </summary>
        public static void Load(Player row, string path)
        {
            OpenFileDialog dialog = Get<OpenFileDialog>(row, "openFileDialog");
            dialog.InitialDirectory = Folder;
            Answer("Open", f =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
            Click(row, "butLoad");
        }

        public static Player Row(frmMain main, int number)
        {
            return Get<Player>(Get<frmInputs>(main, "loFrmInputs"), "player" + number);
        }

        public static Track.Track Strip(frmMain main, int number)
        {
            return Get<Track.Track>(main, "track" + number);
        }

        public static AudioVideoPlayer.MCIPlayback Device(object owner)
        {
            return Get<AudioVideoPlayer.MCIPlayback>(owner, "mci");
        }

        /// <summary>
        /// Opens the inputs window from the toolbar and closes it, which hands its rows to the
        /// tracks.
        /// </summary>
        public static void HandOver(frmMain main)
        {
            Answer("Inputs", f => f.Close());
            Get<ToolStripButton>(main, "mnuInputsWin").PerformClick();
        }

        /// <summary>
        /// Selects the row on the strip, loads a 2 s WAV file into the row, plays it if asked and
        /// hands the rows to the tracks.
        /// </summary>
        public static Track.Track Patch(frmMain main, int strip, int row, bool play = false)
        {
            Click(Strip(main, strip), "lblIn" + row);
            Load(Row(main, row), Wav(2000));
            if (play)
                Click(Row(main, row), "picPlayPause");
            HandOver(main);
            return Strip(main, strip);
        }

        public static frmMain ShowMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Pump(50);
            return main;
        }

        /// <summary>
        /// An 8 kHz, 8-bit mono WAV file of the given length: 8000 bytes a second.
        /// </summary>
        public static string Wav(int ms)
        {
            string path = Path.Combine(Folder, Guid.NewGuid() + ".wav");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                int size = ms * 8;
                w.Write("RIFF".ToCharArray()); w.Write(36 + size); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000);
                w.Write((short)1); w.Write((short)8);
                w.Write("data".ToCharArray()); w.Write(size); w.Write(new byte[size]);
            }
            return path;
        }

        /// <summary>
        /// Starts a new trace file for the winmm stand-in and returns its path.
        /// </summary>
        public static string Trace()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".trace");
            Environment.SetEnvironmentVariable("WINMM_TRACE", path);
            return path;
        }

        /// <summary>
        /// The last left and right volumes traced for the device, as "left,right".
        /// </summary>
        public static string Volumes(string trace, AudioVideoPlayer.MCIPlayback device)
        {
            string alias = Get<string>(device, "_Alias");
            string[] lines = File.ReadAllLines(trace);
            Func<string, string> last = side => lines.Last(l => l.StartsWith("setaudio " + alias + " " + side + " volume to ")).Split(' ')[5];
            return last("left") + "," + last("right");
        }
    }
}
