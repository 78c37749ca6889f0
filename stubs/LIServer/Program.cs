// Stands in for the LI back end that drives the BRINENOR.NET terminal: a TCP server on
// 127.0.0.1 that takes the terminal's login record, then sends the dialogs of a script file in
// turn, in the wire form ELRALIOLi reads, and logs what the terminal answers.
// Usage: LIServer.exe [port [script]]; defaults 3603 and script.txt beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LIServer
{
    /// <summary>
    /// One step of the script: FORM (a dialog and its paras), BEEP, WAIT or END.
    /// </summary>
    public class Step
    {
        public string Kind;
        public string Arg;
        public List<string> Lines = new List<string>();
    }

    public class Server
    {
        private readonly TcpListener listener;
        private readonly List<Step> script;
        private readonly TextWriter log;

        public Server(int port, string scriptFile, TextWriter log)
        {
            this.script = ReadScript(scriptFile);
            this.log = log;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>
        /// Blocks are separated by empty lines, '#' starts a comment line. The first line of a
        /// block is "FORM n", "BEEP n", "WAIT seconds" or "END retval text"; the other lines of
        /// a FORM block are its paras, one a line.
        /// </summary>
        public static List<Step> ReadScript(string file)
        {
            var steps = new List<Step>();
            Step step = null;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                if (raw.StartsWith("#")) continue;
                if (raw.Trim().Length == 0) { step = null; continue; }
                if (step == null)
                {
                    string[] head = raw.Trim().Split(new[] { ' ' }, 2);
                    step = new Step { Kind = head[0].ToUpperInvariant(), Arg = head.Length > 1 ? head[1] : "" };
                    steps.Add(step);
                }
                else
                {
                    step.Lines.Add(raw);
                }
            }
            return steps;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // the listener was stopped
            }
        }

        private void Log(string text)
        {
            lock (log)
            {
                log.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + text);
                log.Flush();
            }
        }

        /// <summary>
        /// The terminal writes lines (UTF-8 after a byte order mark); each reply goes out ended
        /// by a null character.
        /// </summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (var reader = new StreamReader(stream, new UTF8Encoding(false), true))
            {
                string login = reader.ReadLine();
                if (login == null)
                {
                    Log("connection test");
                    return;
                }
                string modul = LogLogin(login);
                try
                {
                    foreach (Step step in script)
                    {
                        switch (step.Kind)
                        {
                            case "FORM":
                                var reply = new StringBuilder("OFORM=\"" + step.Arg + "\"");
                                foreach (string para in step.Lines)
                                    reply.Append("\r\nOPARA=\"" + para + "\"");
                                Write(stream, reply.ToString());
                                // The error dialog sends nothing back.
                                if (step.Arg != "6")
                                {
                                    string answer = reader.ReadLine();
                                    if (answer == null) { Log("terminal left"); return; }
                                    Log("answer to FORM " + step.Arg + ": " + answer);
                                }
                                break;
                            case "BEEP":
                                Write(stream, "OBEEP=\"" + step.Arg + "\"");
                                break;
                            case "WAIT":
                                Thread.Sleep((int)(double.Parse(step.Arg, System.Globalization.CultureInfo.InvariantCulture) * 1000));
                                break;
                            case "END":
                                string[] end = step.Arg.Split(new[] { ' ' }, 2);
                                Write(stream, "OMODUL1=\"" + modul + "\"\r\nOTEXT=\"" + (end.Length > 1 ? end[1] : "") + "\"\r\nORETVAL=\"" + end[0] + "\"");
                                break;
                        }
                    }
                    // The terminal closes the session once it has the result.
                    while (reader.ReadLine() != null) { }
                    Log("session closed");
                }
                catch (IOException e)
                {
                    Log("connection lost: " + e.Message);
                }
            }
        }

        private void Write(NetworkStream stream, string reply)
        {
            Log("send: " + reply.Replace("\r\n", " | "));
            byte[] bytes = Encoding.UTF8.GetBytes(reply + "\0");
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        /// <summary>
        /// The login record is [AUFTRAG("BIB\fkey\fvalue...",db,user,password,...)]; its key/value
        /// pairs are logged, and MODUL names the module the result is for.
        /// </summary>
        private string LogLogin(string login)
        {
            Log("login: " + login);
            string modul = "";
            int start = login.IndexOf("(\"");
            int stop = start < 0 ? -1 : login.IndexOf('"', start + 2);
            if (!login.StartsWith("[AUFTRAG(") || stop < 0)
            {
                Log("not a login record");
                return modul;
            }
            string[] fields = login.Substring(start + 2, stop - start - 2).Split(new[] { "\\f" }, StringSplitOptions.None);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                Log("  " + fields[i] + " = " + fields[i + 1]);
                if (fields[i] == "MODUL") modul = fields[i + 1];
            }
            string[] args = login.Substring(stop + 2).Split(',');
            Log("  database " + args[0] + ", user " + args[1]);
            return modul;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 3603;
            string script = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "script.txt");
            var server = new Server(port, script, Console.Out);
            server.Start();
            Console.WriteLine("LI stand-in on 127.0.0.1:" + server.Port + ", script " + script + " (Ctrl+C ends)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
