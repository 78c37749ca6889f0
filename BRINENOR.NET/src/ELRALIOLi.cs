using System;
using System.Collections.Generic;
using BRINENOR.NET.DAL;
using BRINENOR.NET.Data;
using BRINENOR.NET.Network;
using Base.Logging;

namespace BRINENOR.NET
{
    /// <summary>
    /// The session with the LI backend. Connect sends the login record, and from then on the
    /// backend drives the terminal with replies, each ended by a null character. A reply is made
    /// of CRLF-separated KEY="value" lines, the same form ResultsetDAL reads:
    ///   OBEEP="n"   beep n times (more than 1 is the deny sound)
    ///   OFORM="n"   show the dialog of Controller.DialogType n, with the OPARA lines that
    ///   OPARA="..." follow as its paras, in order
    ///   OMODUL1=, OTEXT=, ORETVAL=   the result that ends the session (Finished)
    /// Every answer of the user goes back as one line through Send.
    /// </summary>
    public class ELRALIOLi
    {
        public delegate void BeepEventHandler(object sender, int anzahl);
        public delegate void LoadFormEventHandler(object sender, Controller.DialogType type, String[] paras);
        public delegate void FinishedEventHandler(object sender, Resultset res);

        public event BeepEventHandler Beep;
        public event LoadFormEventHandler LoadForm;
        public event FinishedEventHandler Finished;

        private ClientSocket socket = null;

        /// <summary>
        /// Throws when the backend cannot be reached, so the start screen stays usable.
        /// </summary>
        public void Connect(string ip, string login)
        {
            socket = new ClientSocket();
            socket.Init(Common.Setting.Unicode);
            socket.OnReceived += new ClientSocket.ReceivedEventHandler(socket_OnReceived);
            socket.OnClosed += new ClientSocket.ClosedEventHandler(socket_OnClosed);
            if (!socket.Connect(ip, Common.Setting.LIPort))
            {
                Close();
                throw new Exception(string.Format("Connection to Server {0} on Port {1} not possible", ip, Common.Setting.LIPort));
            }
            Common.TraceLI(login, false);
            // The login starts the receive loop; ClientSocket rearms it after every reply.
            socket.Send(login, true);
        }

        public void Send(string text)
        {
            Common.TraceLI(text, false);
            socket.Send(text, false);
        }

        /// <summary>
        /// The handlers are detached first, so closing raises no Finished.
        /// </summary>
        public void Close()
        {
            if (socket != null)
            {
                socket.OnReceived -= new ClientSocket.ReceivedEventHandler(socket_OnReceived);
                socket.OnClosed -= new ClientSocket.ClosedEventHandler(socket_OnClosed);
                socket.Close();
                socket = null;
            }
        }

        /// <summary>
        /// The text may hold several replies, each ended by a null character.
        /// </summary>
        private void socket_OnReceived(object sender, string data)
        {
            foreach (string reply in data.Split('\0'))
            {
                if (reply.Trim().Length == 0) continue;
                Common.TraceLI(reply, true);
                ReadReply(reply);
            }
        }

        private void ReadReply(string reply)
        {
            int form = -1;
            List<string> paras = new List<string>();
            bool result = false;
            bool beep = false;
            foreach (string line in reply.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith("OBEEP="))
                {
                    beep = true;
                    if (Beep != null) Beep(this, int.Parse(getValue(line)));
                }
                else if (line.StartsWith("OFORM="))
                {
                    form = int.Parse(getValue(line));
                }
                else if (line.StartsWith("OPARA="))
                {
                    paras.Add(getValue(line));
                }
                else if (line.StartsWith("OMODUL1=") || line.StartsWith("OTEXT=") || line.StartsWith("ORETVAL="))
                {
                    result = true;
                }
            }
            if (form >= 0)
            {
                if (LoadForm != null) LoadForm(this, (Controller.DialogType)form, paras.ToArray());
            }
            else if (result)
            {
                if (Finished != null) Finished(this, ResultsetDAL.getResultset(reply));
            }
            else if (!beep)
            {
                ScanLog.warn("LI reply not understood: " + reply);
            }
        }

        /// <summary>
        /// The text after the first '=' without its enclosing quotes; it may hold '=' itself.
        /// </summary>
        private static string getValue(string line)
        {
            string s = line.Substring(line.IndexOf('=') + 1);
            return s.Length >= 2 && s.StartsWith("\"") && s.EndsWith("\"") ? s.Substring(1, s.Length - 2) : s;
        }

        /// <summary>
        /// The connection broke without a result: the session ends with the error code that
        /// Controller uses for a failed send.
        /// </summary>
        private void socket_OnClosed(object sender)
        {
            socket = null;
            if (Finished != null) Finished(this, new Resultset { IsError = true, Modul = "", Returnvalue = "-50" });
        }
    }
}
