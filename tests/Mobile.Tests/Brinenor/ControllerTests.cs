using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Base.DeviceManager;
using Base.DeviceManager.Windows;
using BRINENOR.NET.Data;
using BRINENOR.NET.UI;
using Xunit;

namespace Mobile.Tests.Brinenor
{
    /// <summary>
    /// The terminal as a user drives it: MainForm on its own UI thread, the profile of settings.xml,
    /// Start, then the dialogs the LI stand-in sends. It lives in its own AppDomain, because
    /// DeviceFactory keeps the first device it creates.
    /// </summary>
    public class Terminal : MarshalByRefObject
    {
        private MainForm main;
        private readonly Thread ui;

        public Terminal()
        {
            var ready = new ManualResetEvent(false);
            ui = new Thread(() => { try { main = new MainForm(); main.Load += (s, e) => ready.Set(); Application.Run(main); } catch (Exception e) { Console.Error.WriteLine("TERMINAL " + e); ready.Set(); } });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne(20000);
        }

        private T OnUi<T>(Func<T> f) { return (T)main.Invoke(f); }

        /// <summary>
        /// Ends the UI thread's message loop, so that unloading the domain aborts no running loop.
        /// </summary>
        public void Stop()
        {
            main.BeginInvoke((MethodInvoker)Application.ExitThread);
            ui.Join(10000);
        }

        private static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                if (match(c)) return c;
                var inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }

        public void Start(int port)
        {
            StartScreenShown();
            OnUi(() =>
            {
                ((Setting)((ComboBox)Find(main, c => c is ComboBox)).SelectedItem).LIPort = port;
                ((Button)Find(main, c => c.Text == "Start")).PerformClick();
                return 0;
            });
        }

        /// <summary>
        /// The visible dialog of the given type, or null.
        /// </summary>
        private Form Dialog(string type)
        {
            for (int i = 0; i < 100; i++)
            {
                Form f = OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == type && x.Visible));
                if (f != null) return f;
                Thread.Sleep(100);
            }
            return null;
        }

        public bool Shows(string type)
        {
            return Dialog(type) != null;
        }

        public string Text(string type)
        {
            Form f = Dialog(type);
            return OnUi(() => Find(f, c => c is Label).Text);
        }

        public void Menu(string type, string item)
        {
            Form f = Dialog(type);
            OnUi(() => { f.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == item).PerformClick(); return 0; });
        }

        public void Button(string type, string text)
        {
            Form f = Dialog(type);
            OnUi(() => { ((Button)Find(f, c => c is Button && c.Text == text)).PerformClick(); return 0; });
        }

        /// <summary>
        /// Enter in the dialog's input box.
        /// </summary>
        public void Enter(string type)
        {
            Form f = Dialog(type);
            OnUi(() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find(f, c => c is TextBox), new object[] { new KeyEventArgs(Keys.Enter) }));
        }

        /// <summary>
        /// Whether the visible dialog's pick list comes to show exactly these rows.
        /// </summary>
        public bool ShowsRows(string type, params string[] rows)
        {
            Form f = Dialog(type);
            for (int i = 0; i < 100; i++)
            {
                if (OnUi(() => Find(f, c => c is TouchListView).Controls.Cast<Control>().Select(c => c.Text).SequenceEqual(rows))) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// A tap on the dialog's picture box.
        /// </summary>
        public void TapPicture(string type)
        {
            Form f = Dialog(type);
            OnUi(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Find(f, c => c is PictureBox), new object[] { EventArgs.Empty }));
        }

        public void Scan(string code)
        {
            ((WindowsScanner)DeviceFactory.Create().Scanner).Read(new BarCode(code, eBarcodeType.Code128));
        }

        /// <summary>
        /// The terminal's standard input, read once the scanner is next switched on.
        /// </summary>
        public void Input(string lines)
        {
            Console.SetIn(new StringReader(lines));
        }

        /// <summary>
        /// Two scans into a prompt whose first send fails; the number of sends made.
        /// </summary>
        public int SendsOfTwoScansAfterAFailedSend()
        {
            StartScreenShown();
            return OnUi(() =>
            {
                // the chosen profile, as Start makes it the current one
                typeof(MainForm).Assembly.GetType("BRINENOR.NET.Common").GetField("Setting").SetValue(null, ((ComboBox)Find(main, c => c is ComboBox)).SelectedItem);
                using (var input = new InputControl())
                {
                    input.setParas(new[] { "Label" });
                    input.Show();
                    int sends = 0;
                    input.Send += (s, text) => { if (sends++ == 0) throw new IOException("line down"); };
                    input.ScanCodeReceived("LBL-1");
                    input.ScanCodeReceived("LBL-2");
                    return sends;
                }
            });
        }

        /// <summary>
        /// A send on a socket that is not connected: whether it fails as a socket error and closes.
        /// </summary>
        public bool SendWithoutConnectionFailsAndCloses()
        {
            StartScreenShown();
            typeof(MainForm).Assembly.GetType("BRINENOR.NET.Common").GetField("Setting").SetValue(null, OnUi(() => ((ComboBox)Find(main, c => c is ComboBox)).SelectedItem));
            bool closed = false;
            var socket = new BRINENOR.NET.Network.ClientSocket();
            socket.OnClosed += s => closed = true;
            try { socket.Send("1", false); }
            catch (System.Net.Sockets.SocketException) { return closed; }
            return false;
        }

        /// <summary>
        /// The blue pixels of each row of the visible dialog's pick list.
        /// </summary>
        public int[] BluePixelsOfRows(string type)
        {
            Form f = Dialog(type);
            for (int i = 0; i < 100 && OnUi(() => Find(f, c => c is TouchListView).Controls.Count) == 0; i++) Thread.Sleep(100);
            return OnUi(() => Find(f, c => c is TouchListView).Controls.Cast<Control>().Select(row =>
            {
                using (var shot = new System.Drawing.Bitmap(row.Right, row.Bottom))
                {
                    row.DrawToBitmap(shot, row.Bounds);
                    int blue = 0;
                    for (int x = 0; x < shot.Width; x++)
                        for (int y = 0; y < shot.Height; y++)
                        {
                            var p = shot.GetPixel(x, y);
                            if (p.B > 150 && p.R < 120) blue++;
                        }
                    return blue;
                }
            }).ToArray());
        }

        public bool StartScreenShown()
        {
            for (int i = 0; i < 100; i++)
            {
                if (OnUi(() => Find(main, c => c.Text == "Start").Visible)) return true;
                Thread.Sleep(100);
            }
            return false;
        }
    }

    public class TerminalFixture : IDisposable
    {
        private readonly AppDomain domain;
        public readonly Terminal Terminal;

        public TerminalFixture()
        {
            domain = AppDomain.CreateDomain("terminal", null, AppDomain.CurrentDomain.SetupInformation);
            Terminal = (Terminal)domain.CreateInstanceAndUnwrap(typeof(Terminal).Assembly.FullName, typeof(Terminal).FullName);
        }

        public void Dispose()
        {
            Terminal.Stop();
            AppDomain.Unload(domain);
        }
    }

    public class ControllerTests : IClassFixture<TerminalFixture>
    {
        private readonly Terminal terminal;

        public ControllerTests(TerminalFixture fixture)
        {
            terminal = fixture.Terminal;
        }

        /// <summary>
        /// Starts a session on a stand-in with these script steps (after which it ends the
        /// session) and returns its log.
        /// </summary>
        private StringWriter Session(string script, out LIServer.Server server)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, script + "\n\nEND 0 done\n");
            var log = new StringWriter();
            server = new LIServer.Server(0, file, log);
            server.Start();
            terminal.Start(server.Port);
            return log;
        }

        /// <summary>
        /// Scans again until the back end has the answer, as a user does when a read is not taken:
        /// the controller takes scans for a list only just after it has shown it.
        /// </summary>
        private string ScanUntil(StringWriter log, string code, string answer)
        {
            for (int i = 0; i < 20 && !Read(log).Contains(answer); i++)
            {
                terminal.Scan(code);
                Thread.Sleep(500);
            }
            return Read(log);
        }

        private static string WaitFor(StringWriter log, string text)
        {
            for (int i = 0; i < 100 && !Read(log).Contains(text); i++) Thread.Sleep(100);
            return Read(log);
        }

        private static string Read(StringWriter log)
        {
            lock (log) return log.ToString();
        }

        [Fact]
        public void PickListAnswersTheIndexOfTheScannedItem()
        {
            var log = Session("FORM 0\n1\nChoose /*HIDDEN*/PROPERTY:TRENNER=|&SCANCOL=1\nA7\n4711|Berlin\nB9\n4712|Hamburg", out var server);
            Assert.True(terminal.Shows("AuswahlControl"));
            Assert.Contains("answer to FORM 0: 2", ScanUntil(log, "4712", "answer to FORM 0"));
            Assert.Contains("MODUL = MOBIL", Read(log));
            Assert.True(terminal.StartScreenShown());
            server.Stop();
        }

        /// <summary>
        /// The controller keeps the pick list's form for the next list of the session, which shows
        /// and answers from its own rows.
        /// </summary>
        [Fact]
        public void SecondPickListShowsAndAnswersItsOwnRows()
        {
            var log = Session("FORM 0\n1\nChoose a tour /*HIDDEN*/PROPERTY:SCANCOL=1\n1\nBerlin\n2\nHamburg\n\nFORM 0\n1\nChoose a colour /*HIDDEN*/PROPERTY:SCANCOL=1\n7\nRed\n8\nGreen\n9\nBlue", out var server);
            Assert.True(terminal.ShowsRows("AuswahlControl", "1  Berlin", "2  Hamburg"));
            Assert.Contains("answer to FORM 0: 2", ScanUntil(log, "Hamburg", "answer to FORM 0: 2"));
            Assert.True(terminal.ShowsRows("AuswahlControl", "7  Red", "8  Green", "9  Blue"));
            Assert.Contains("answer to FORM 0: 3", ScanUntil(log, "Blue", "answer to FORM 0: 3"));
            server.Stop();
        }

        /// <summary>
        /// Every extra column is drawn: the rows differ only in the second, which one leaves empty.
        /// </summary>
        [Fact]
        public void PickListDrawsEveryColumn()
        {
            var log = Session("FORM 0\n1\nChoose /*HIDDEN*/PROPERTY:TRENNER=|&SCANCOL=1\n1\na|Berlin|North\n2\nb|Berlin|", out var server);
            int[] blue = terminal.BluePixelsOfRows("AuswahlControl");
            Assert.True(blue[0] > blue[1]);
            Assert.Contains("answer to FORM 0: 2", ScanUntil(log, "b", "answer to FORM 0"));
            server.Stop();
        }

        /// <summary>
        /// Enter on the empty input box chooses nothing; the row scanned then is the answer.
        /// </summary>
        [Fact]
        public void EnterOnAnEmptyPickListInputAnswersNothing()
        {
            var log = Session("FORM 0\n1\nChoose a tour /*HIDDEN*/PROPERTY:SCANCOL=1\n1\nBerlin\n2\nHamburg", out var server);
            Assert.True(terminal.ShowsRows("AuswahlControl", "1  Berlin", "2  Hamburg"));
            terminal.Enter("AuswahlControl");
            Assert.Contains("answer to FORM 0: 2", ScanUntil(log, "Hamburg", "answer to FORM 0"));
            server.Stop();
        }

        [Fact]
        public void MessageAnswersOk()
        {
            var log = Session("FORM 1\nTour loaded.", out var server);
            Assert.Equal("Tour loaded.", terminal.Text("PromptControl"));
            terminal.Menu("PromptControl", "OK");
            Assert.Contains("answer to FORM 1: [OK]", WaitFor(log, "answer to FORM 1"));
            server.Stop();
        }

        /// <summary>
        /// A reply longer than one receive shows whole, as one message, also behind a shorter one.
        /// </summary>
        [Fact]
        public void LongMessageShowsWhole()
        {
            string text = new string('a', 5000) + " end";
            var log = Session("BEEP 1\n\nFORM 1\n" + text, out var server);
            Assert.Equal(text, terminal.Text("PromptControl"));
            terminal.Menu("PromptControl", "OK");
            Assert.Contains("answer to FORM 1: [OK]", WaitFor(log, "answer to FORM 1"));
            server.Stop();
        }

        /// <summary>
        /// The u umlaut comes in two bytes, the first at the end of the first receive.
        /// </summary>
        [Fact]
        public void UmlautAcrossTwoReceivesShows()
        {
            string text = new string('a', 4096 - 19) + "\u00fcber";
            var log = Session("FORM 1\n" + text, out var server);
            Assert.Equal(text, terminal.Text("PromptControl"));
            terminal.Menu("PromptControl", "OK");
            WaitFor(log, "answer to FORM 1");
            server.Stop();
        }

        [Fact]
        public void YesNoMessageAnswersNo()
        {
            var log = Session("FORM 5\nPrint?", out var server);
            terminal.Menu("PromptControl", "Nein");
            Assert.Contains("answer to FORM 5: 0", WaitFor(log, "answer to FORM 5"));
            server.Stop();
        }

        [Fact]
        public void PromptAnswersAnUnsetFKeyWithItsMarker()
        {
            var log = Session("FORM 2\nArticle /*HIDDEN*/PROPERTY=VISIBLE;F-TASTEN=F1F3", out var server);
            terminal.Button("InputControl", "F3");
            Assert.Contains("answer to FORM 2: *F3*", WaitFor(log, "answer to FORM 2"));
            server.Stop();
        }

        /// <summary>
        /// A scan while a message is up goes to the fast-scan buffer, and the next prompt is
        /// answered from it without being shown.
        /// </summary>
        [Fact]
        public void ScanDuringAMessageAnswersTheNextPrompt()
        {
            var log = Session("FORM 1\nScan now\n\nFORM 2\nLabel", out var server);
            Assert.True(terminal.Shows("PromptControl"));
            terminal.Scan("LBL-77");
            terminal.Menu("PromptControl", "OK");
            Assert.Contains("answer to FORM 2: LBL-77", WaitFor(log, "answer to FORM 2"));
            server.Stop();
        }

        /// <summary>
        /// A line on the terminal's standard input is a scan, and the prompt answers it.
        /// </summary>
        [Fact]
        public void ALineOnTheStandardInputAnswersThePrompt()
        {
            terminal.Input("LBL-88\n");
            var log = Session("FORM 2\nLabel", out var server);
            Assert.Contains("answer to FORM 2: LBL-88", WaitFor(log, "answer to FORM 2"));
            server.Stop();
        }

        /// <summary>
        /// The error is closed by the user and answers nothing; the next error shows again.
        /// </summary>
        [Fact]
        public void ErrorIsShownAndAnswersNothing()
        {
            var log = Session("FORM 6\nArticle 0815 is unknown.\n\nWAIT 3\n\nFORM 6\nNo tour.\n\nWAIT 2", out var server);
            Assert.Equal("Article 0815 is unknown.", terminal.Text("ErrorControl"));
            terminal.Menu("ErrorControl", "OK");
            Assert.Equal("No tour.", terminal.Text("ErrorControl"));
            Assert.DoesNotContain("answer", WaitFor(log, "session closed"));
            server.Stop();
        }

        /// <summary>
        /// A scan whose send fails leaves the prompt open to the next scan.
        /// </summary>
        [Fact]
        public void ScanAfterAFailedSendIsSent()
        {
            Assert.Equal(2, terminal.SendsOfTwoScansAfterAFailedSend());
        }

        [Fact]
        public void FtpUploadIsRefusedAndKeepsTheFile()
        {
            string export = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Export");
            Directory.CreateDirectory(export);
            File.WriteAllText(Path.Combine(export, "up.txt"), "x");
            var log = Session("FORM 3\nFILENAME=up.txt;SERVER=127.0.0.1;USER=u;PASSWORD=p;SERVERPATH=/in", out var server);
            Assert.Contains("answer to FORM 3: 0", WaitFor(log, "answer to FORM 3"));
            Assert.True(File.Exists(Path.Combine(export, "up.txt")));
            server.Stop();
        }

        /// <summary>
        /// A backend that drops the connection ends the session: the start screen comes back.
        /// </summary>
        [Fact]
        public void ClosedConnectionEndsTheSession()
        {
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            terminal.Start(((System.Net.IPEndPoint)listener.LocalEndpoint).Port);
            listener.AcceptTcpClient().Close(); // the connection test
            using (var client = listener.AcceptTcpClient())
            {
                Assert.Contains("[AUFTRAG(", new StreamReader(client.GetStream()).ReadLine());
                Thread.Sleep(1000);
            }
            Assert.True(terminal.StartScreenShown());
            listener.Stop();
        }

        /// <summary>
        /// A send without a connection goes out nowhere: it fails as a socket error and closes.
        /// </summary>
        [Fact]
        public void SendWithoutConnectionFailsAndCloses()
        {
            Assert.True(terminal.SendWithoutConnectionFailsAndCloses());
        }

        /// <summary>
        /// A tap on the picture is the desktop camera's button: it takes the photo, which Ok saves
        /// under the back end's file name.
        /// </summary>
        [Fact]
        public void PhotoTakenByTheCameraButtonIsSaved()
        {
            string name = Guid.NewGuid() + ".jpg";
            var log = Session("FORM 4\nFILENAME=" + name, out var server);
            terminal.TapPicture("PhotoControl");
            terminal.Menu("PhotoControl", "Ok");
            Assert.Contains("answer to FORM 4: 1", WaitFor(log, "answer to FORM 4"));
            using (var photo = System.Drawing.Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Export", name)))
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, photo.RawFormat);
            server.Stop();
        }

        [Fact]
        public void PhotoCancelAnswersZero()
        {
            var log = Session("FORM 4\nFILENAME=p.jpg", out var server);
            terminal.Menu("PhotoControl", "Abbrechen");
            Assert.Contains("answer to FORM 4: 0", WaitFor(log, "answer to FORM 4"));
            server.Stop();
        }
    }
}
