using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IDCardScanner;
using QrScanner;
using Xunit;
using ZXing;
using ZXing.QrCode;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IDCardScanner.Tests
{
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>
    /// Lines handed to the Zebra stand-in as if typed on standard input.
    /// </summary>
    public class LineFeed : TextReader
    {
        private readonly BlockingCollection<string> m_lines = new BlockingCollection<string>();

        public void Push(string line)
        {
            m_lines.Add(line);
        }

        public override string ReadLine()
        {
            return m_lines.Take();
        }
    }

    /// <summary>
    /// The program started as Main starts it, on a UI thread of its own, with the Zebra scanner on
    /// LineFeed input, the serial reader on a socat pty and the printed output captured.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public const string SerialPeer = "/tmp/idcardscanner-test-ttyB";
        public readonly LineFeed ZebraInput = new LineFeed();
        public volatile FormQR1 Form;
        private readonly StringWriter m_output = new StringWriter();
        private readonly TextWriter m_syncOutput;
        private readonly Process m_socat;

        public AppFixture()
        {
            File.Delete(SerialPeer);
            m_socat = Process.Start("socat", "pty,raw,echo=0,link=/tmp/idcardscanner-test-ttyA pty,raw,echo=0,link=" + SerialPeer);
            WaitFor(() => File.Exists(SerialPeer));

            m_syncOutput = TextWriter.Synchronized(m_output);
            Console.SetOut(m_syncOutput);
            Console.SetIn(ZebraInput);

            Thread ui = new Thread(() =>
            {
                Program.LoadSettings();
                ApplyTestSettings();
                Program.scanner = new QRScanner();
                FormMain main = FormMain.GetInstance();
                // Runs after FormMain's own Load handler, which hosts the QR form.
                main.Load += (sender, e) => Form = FormQR1.GetInstance();
                Application.Run(main);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();

            WaitFor(() => Form != null && Form.IsHandleCreated);
            WaitFor(() => Ui(() => Combo("cb_group").Items.Count > 0));
        }

        public void ApplyTestSettings()
        {
            Program.showPanelWebcam = true;
            Program.autoSave = false;
            Program.enableZebra = true;
            Program.enableComPort = true;
            Program.COMport = "/tmp/idcardscanner-test-ttyA";
            Program.enableRelay = true;
            Program.enableBeep = true;
            Program.hideText = false;
            Program.requireField = false;
            Program.requireImage = false;
            Program.delay = 0;
        }

        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Thread.Sleep(50);
            }
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(FormQR1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormQR1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(FormQR1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, value);
        }

        public Control Ctl(string name)
        {
            return Get<Control>(name);
        }

        public ComboBox Combo(string name)
        {
            return Get<ComboBox>(name);
        }

        public string Text(string name)
        {
            return Ui(() => Ctl(name).Text);
        }

        public ToolStripStatusLabel StatusLabel()
        {
            return (ToolStripStatusLabel)typeof(FormMain).GetField("lbl_status", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(FormMain.GetInstance());
        }

        /// <summary>
        /// Saves as the Save button does; Save skips a save within a second of the last one.
        /// </summary>
        public void Save()
        {
            Set("m_lastSaveTime", DateTime.MinValue);
            Call("Save");
        }

        /// <summary>
        /// Runs action on the UI thread, closing each message box it shows; returns their captions.
        /// </summary>
        public List<string> UiClosingDialogs(Action action)
        {
            List<string> captions = new List<string>();
            bool done = false;
            Thread closer = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(200);
                    Form.BeginInvoke((MethodInvoker)delegate
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (f != Form && f != FormMain.GetInstance())
                            {
                                captions.Add(f.Text);
                                f.Close();
                            }
                        }
                    });
                }
            });
            closer.Start();
            Ui(action);
            done = true;
            closer.Join();
            return captions;
        }

        public string Output()
        {
            lock (m_syncOutput)
            {
                return m_output.ToString();
            }
        }

        public void ClearOutput()
        {
            lock (m_syncOutput)
            {
                m_output.GetStringBuilder().Clear();
            }
        }

        public static Bitmap QrImage(string text)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = new QrCodeEncodingOptions { CharacterSet = "UTF-8", Width = 300, Height = 300 };
            return writer.Write(text);
        }

        public static void DeletePerson(string cccd)
        {
            DBMgr.Execute("DELETE FROM person WHERE CCCD = @CCCD; DELETE FROM appear WHERE CCCD = @CCCD", new { CCCD = cccd });
        }

        public void Dispose()
        {
            Ui(() => FormMain.GetInstance().Close());
            m_socat.Kill();
        }
    }
}
