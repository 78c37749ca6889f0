/*
 * Wraps a TCP socket for exchange with a backend: Send writes one newline-terminated command, in
 * UTF-8 or code page 1252 depending on Common.Setting.Unicode, and by default then starts an
 * asynchronous receive. Received chunks are decoded and gathered in _data until a null character
 * marks the end of a reply, which is handed to OnReceived subscribers. WaitForData, OnDataReceived
 * and ReadData form a loop: each completed receive is read and the next one started while the
 * socket stays connected. Errors and a zero-byte read go through closeSocket, which raises
 * OnClosed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using BRINENOR.NET.LI;
using Base.Logging;
using System.Windows.Forms;

namespace BRINENOR.NET.Network
{
    public class ClientSocket : Socket
    {
        private System.Text.Encoding StreamEncoding;

        public delegate void ReceivedEventHandler(object sender, string data);
        private event ReceivedEventHandler receivedHandler;

        public delegate void ClosedEventHandler(object sender);
        private event ClosedEventHandler closedHandler;
        private delegate void RaiseOnReceivedCallback(object sender, string data);

        public event ReceivedEventHandler OnReceived
        {
            // Synchronized on instance accessors locks on this socket, so subscriptions from
            // different threads do not interleave.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.receivedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.receivedHandler -= value;
            }
        }

        public event ClosedEventHandler OnClosed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.closedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.closedHandler -= value;
            }
        }

        /// <summary>
        /// Carries the buffer and socket of one receive as its async state, so ReadData can find
        /// them when the receive completes; 64 * 64 gives a 4096-byte chunk per receive.
        /// </summary>
        public class SocketPacket
        {
            public System.Net.Sockets.Socket thisSocket;
            public byte[] dataBuffer = new byte[64 * 64];
        }

        /// <summary>
        /// Decoded text not yet passed on; it grows chunk by chunk until a null character arrives.
        /// </summary>
        System.Text.StringBuilder _data = new System.Text.StringBuilder();

        /// <summary>
        /// Keeps the bytes of a UTF-8 character that ends a chunk until the next chunk completes it.
        /// </summary>
        System.Text.Decoder utf8Decoder = System.Text.Encoding.GetEncoding("utf-8").GetDecoder();

        #region "Constructor"
        public ClientSocket()
            : base(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
        {
            // ReuseAddress allows binding to an address already in use; NoDelay turns off Nagle's
            // algorithm so short commands are sent at once instead of being held for coalescing.
            SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

            SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);

        }

        public void Init(bool isUtf8)
        {
            if (isUtf8)
            {
                this.StreamEncoding = new UTF8Encoding();
            }
            else
            {

                this.StreamEncoding = Encoding.ASCII;
            }
        }

        #endregion "Constructor"

        #region "Static TestConnection"

        /// <summary>
        /// Checks with a throwaway socket that target answers on Common.Setting.LIPort: target is
        /// first parsed as an IP address, otherwise resolved by DNS and its first address used. An
        /// unresolvable name gives false; a refused or failed connect is logged and also gives
        /// false. The wait cursor is shown meanwhile and reset in finally.
        /// </summary>
        public static bool TestConnection(string target)
        {
            Cursor.Current = Cursors.WaitCursor;
            ScanLog.info("Cursors.WaitCursor");
            using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                try
                {
                    bool connected = false;
                    IPAddress host = null;
                    try
                    {
                        host = IPAddress.Parse(target);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            // FirstOrDefault gives null for an empty address list, which the next
                            // check turns into false.
                            host = Dns.GetHostEntry(target).AddressList.FirstOrDefault();
                        }
                        catch (Exception) { connected = false; }
                    }
                    if (host == null) return false;
                    
                    if (connected) return connected;
                    IPEndPoint endPoint = new IPEndPoint( host, Common.Setting.LIPort );
                    try
                    {
                        ScanLog.info(string.Format("Test Port {0}", Common.Setting.LIPort));
                        s.Connect(endPoint);
                    }
                    catch (Exception e)
                    {
                        
                        throw e;
                    }
                    if (s.Connected)
                    {
                        connected = true;
                    }
                    s.Close();
                    return connected;
                }
                catch (Exception e)
                {
                    ScanLog.info(string.Format("Test failed {0}", Common.Setting.LIPort));
                    ScanLog.err(e);
                }
                finally
                {
                    s.Close();
                    Cursor.Current = Cursors.Default;
                    ScanLog.info("Cursors.Default");
                }
            }
            return false;
        }
        #endregion "Static TestConnection"

        #region "Connection Management"

        /// <summary>
        /// Clearing networkStream makes the next Send build a new stream on this connection, which
        /// in UTF-8 mode also writes the preamble again. Only a literal IP is accepted; a parse or
        /// connect failure is traced and gives false.
        /// </summary>
        public bool Connect(string ip, int port)
        {

            try
            {
                networkStream = null;
                IPAddress host = IPAddress.Parse(ip);
                IPEndPoint endPoint = new IPEndPoint(host, port);
                base.Connect(endPoint);
                return true;
            }
            catch (Exception ex)
            {
                Common.Trace(ex.Message);
                return false;
            }
        }

        #endregion "Connection Management"

        #region "Request"

        public void Send(string text)
        {
            Send(text, true);
        }

        NetworkStream networkStream;
        /// <summary>
        /// The encoding is taken from Common.Setting.Unicode on each call. A SocketException closes
        /// the socket and is rethrown; any other exception closes the socket and is only logged, so
        /// the caller sees no error.
        /// </summary>
        public void Send(string text, bool waitForData)
        {
            bool utf8 = Common.Setting.Unicode;
            try
            {
                if (this.Connected)
                {
                    ScanLog.info(string.Format("Send: {0}", text));
                    if (utf8)
                    {
                        // The UTF-8 byte order mark goes out once, when the stream is first made
                        // for this connection; each message is then written without one so the
                        // mark is not repeated before every command.
                        if (networkStream == null)
                        {
                            networkStream = new NetworkStream(this);
                            // based on http://support.microsoft.com/kb/316877/en-us/
                            byte[] preamble = System.Text.Encoding.UTF8.GetPreamble();
                            networkStream.Write(preamble, 0, preamble.Length);
                            networkStream.Flush();
                        }
                        UTF8Encoding BOMless = new UTF8Encoding(false);
                        // A new StreamWriter per message is flushed but not disposed, so the
                        // shared networkStream stays open for later sends.
                        StreamWriter writer = new StreamWriter(networkStream, BOMless);
                        writer.Write(text + "\n");
                        writer.Flush();
                    }
                    else
                    {
                        if (networkStream == null)
                        {
                            networkStream = new NetworkStream(this);
                        }
                        System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1252);
                        StreamWriter writer = new StreamWriter(networkStream, enc);
                        writer.Write(text + "\n");
                        writer.Flush();
                    }
                }
                else
                {
                    ScanLog.err(string.Format("Send is NOT connected - Text: {0}", text));
                    if (this.Connected)
                    {
                        this.Send(text, waitForData);
                    }
                    else
                    {
                        ScanLog.err("Send is NOT connected - Poll");
                        // The command can't go out: a socket error, which closes the socket.
                        throw new SocketException((int)SocketError.NotConnected);
                    }
                }
                // The receive is started after the write, so the reply to this command is read by
                // the callback chain.
                if (waitForData) WaitForData();
            }
            catch (SocketException e)
            {
                Common.Trace(e.Message + " ERRORCODE:" + e.ErrorCode);
                ScanLog.err(e);
                this.closeSocket();
                throw;
            }
            catch (Exception e)
            {
                Common.Trace(e.Message);
                ScanLog.err(e);
                this.closeSocket();
            }
        }

        #endregion "Request"

        /// <summary>
        /// Closes stream and socket, logging any failure, and raises OnClosed in finally so
        /// subscribers learn of the close even when closing throws.
        /// </summary>
        private void closeSocket()
        {
            try
            {
                try
                {
                    ScanLog.info("START - closeSocket");
                    networkStream.Close();
                    base.Shutdown(SocketShutdown.Both);
                    base.Close();
                    ScanLog.info("END - closeSocket");
                }
                catch (Exception f)
                {
                    ScanLog.err("ClientSocket.closeSocket", f);
                }
            }
            finally
            {
                if (this.closedHandler != null) this.closedHandler.Invoke(this);
            }
        }

        #region "OnDataReceived"

        /// <summary>
        /// Starts one asynchronous receive into a fresh SocketPacket, so each pending receive has
        /// its own buffer; completion runs OnDataReceived on another thread. The callback delegate
        /// is made once and reused.
        /// </summary>
        public void WaitForData()
        {
            try
            {
                if (m_pfnCallBack == null)
                {
                    m_pfnCallBack = new AsyncCallback(OnDataReceived);
                }
                SocketPacket packet = new SocketPacket();
                packet.thisSocket = this;

                // Start listening to the data asynchronously
                m_result = this.BeginReceive(packet.dataBuffer,
                    0, packet.dataBuffer.Length,
                    SocketFlags.None,
                    m_pfnCallBack,
                    packet);
            }
            catch (SocketException se)
            {
                ScanLog.err("WaitForData", se);
            }
        }

        /// <summary>
        /// lockobj lets one thread at a time run ReadData; queueresults holds completions that
        /// arrived while another thread held it, and is locked on its own for enqueue and dequeue.
        /// </summary>
        object lockobj = new object();
        public System.AsyncCallback m_pfnCallBack;
        private IAsyncResult m_result;
        Queue<IAsyncResult> queueresults = new Queue<IAsyncResult>();

        /// <summary>
        /// Callback for each completed receive, and also called with null to drain queued
        /// completions. The thread that gets lockobj reads queued completions first, oldest first,
        /// then its own; a thread that finds the lock taken queues its completion and retries once
        /// with null. When the socket is no longer connected, the completion is only logged and not
        /// read.
        /// </summary>
        public void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                bool trigger = false;
                if (Connected)
                {
                    if (System.Threading.Monitor.TryEnter(lockobj))
                    {
                        try
                        {
                            // A null call with nothing queued also lands here and reads nothing.
                            if (queueresults.Count > 0 || asyn == null)
                            {
                                while (queueresults.Count > 0)
                                {
                                    IAsyncResult queued;
                                    lock (queueresults) queued = queueresults.Dequeue();
                                    ReadData(queued);
                                }
                                if (asyn != null)
                                {
                                    ReadData(asyn);
                                }
                                if (queueresults.Count > 0)
                                {
                                    trigger = true;
                                }
                            }
                            else
                            {
                                ReadData(asyn);
                                if (queueresults.Count > 0)
                                {
                                    trigger = true;
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            ScanLog.err("Inner Try OnDataReceived", e);
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(lockobj);
                        }
                        // A completion queued after the last look inside the lock gets a pass of
                        // its own.
                        if (queueresults.Count > 0)
                        {
                            trigger = true;
                        }
                    }
                    else if (asyn != null)
                    {
                        // The lock holder will pick this up in its drain loop, or on its pass after
                        // the lock; the pass with null tries the lock again in case the holder has
                        // already looked.
                        lock (queueresults) queueresults.Enqueue(asyn);
                        trigger = true;
                    }
                    // The recursive null call repeats the drain until no completion is left
                    // queued.
                    if (trigger)
                    {
                        OnDataReceived(null);
                    }
                }
                else
                {
                    ScanLog.err("NOT CONNECTED ANY MORE");
                    ScanLog.info("Socket is connected: " + base.Connected);
                    ScanLog.info("Socket is blocking: " + base.Blocking);
                }
            }
            catch (ObjectDisposedException se)
            {
                Common.Trace(se.Message);
            }
            catch (SocketException se)
            {
                Common.Trace(se.Message);
            }
            catch (Exception e)
            {
                Common.Trace(e.Message);
            }
        }

        /// <summary>
        /// Ends the receive, decodes the bytes and adds them to _data. Once a null character shows
        /// up, it raises OnReceived with the text so far. After that it starts the next receive
        /// while the socket is still connected; a read of no bytes closes the socket.
        /// </summary>
        private void ReadData(IAsyncResult asyn)
        {
            try
            {
                // Complete the BeginReceive() asynchronous call by EndReceive() method
                // which will return the number of characters written to the stream
                // by the remote sever
                SocketPacket packet = (SocketPacket)asyn.AsyncState;
                // EndReceive on the socket that started the receive gives the byte count; 0 means
                // the peer shut down its side.
                int bytesRead = packet.thisSocket.EndReceive(asyn);

                if (bytesRead > 0)
                {
                    // One char more than bytes received. Single-byte decoding fills at most
                    // bytesRead chars.
                    char[] chars = new char[bytesRead + 1];

                    System.Text.Decoder decoder;
                    int charLen;
                    if (Common.Setting.Unicode)
                    {
                        // One decoder serves every chunk, so a multi-byte UTF-8 character split
                        // across two chunks is joined.
                        decoder = utf8Decoder;
                        // Bytes of a character cut off at the end of the chunk stay in the decoder
                        // and are emitted with the next chunk; a four-byte character completed by
                        // one new byte yields two chars, which the extra slot in chars allows for.
                        charLen = decoder.GetChars(packet.dataBuffer, 0, bytesRead, chars, 0);
                    }
                    else
                    {
                        // Other encodings, named by Common.Setting.Encoding, get a new decoder per
                        // chunk, which keeps no bytes between chunks.
                        decoder = System.Text.Encoding.GetEncoding(Common.Setting.Encoding).GetDecoder();
                        charLen = decoder.GetChars(packet.dataBuffer, 0, bytesRead, chars, 0);
                    }

                    // Only the decoded chars are turned into a string; the null characters that
                    // the backend sends are what end a reply.
                    string txt = new string(chars, 0, charLen);

                    _data.Append(txt);

                    string fullstreamText = _data.ToString();

                    // Example: with _data holding "OK" and a chunk "\0", the text "OK\0" ends with
                    // the null and is raised whole, null included. With "AB\0C", "AB" is raised
                    // and "\0C", from the null on, stays in _data.
                    if (fullstreamText.Contains("\0"))
                    {
                        string remaining = "";
                        string fullyreadDataString;
                        if (fullstreamText.EndsWith("\0"))
                        {
                            fullyreadDataString = fullstreamText;
                        }
                        else
                        {
                            fullyreadDataString = fullstreamText.Substring(0, fullstreamText.IndexOf("\0"));
                            remaining = fullstreamText.Substring(fullstreamText.IndexOf("\0"), fullstreamText.Length - fullstreamText.IndexOf("\0"));
                        }
                        RaiseOnReceived(this, fullyreadDataString);
                        
                        // A new builder replaces the raised text so it is not delivered twice.
                        _data = new StringBuilder();
                        if (remaining.Length > 0)
                        {
                            _data.Append(remaining);
                        }
                    }
                    else
                    {
                        // Without a null yet, the chunk stays in _data and is joined with later
                        // chunks; this line is logged each time.
                        ScanLog.err("hier sollte er nicht hin kommen");
                    }
                }
                if (bytesRead == 0)
                {
                    // No bytes: the backend has closed the connection.
                    this.closeSocket();
                }
                else if (this.Connected)
                {
                    // Continue the waiting for data on the Socket
                    WaitForData();
                }
            }
            catch (Exception e)
            {
                // Any failure while reading ends the loop: the socket is closed, OnClosed raised,
                // and no new receive is started.
                ScanLog.err("ClientSocket.ReadData: ", e);
                this.closeSocket();
            }
        }

        /// <summary>
        /// A subscriber's exception is logged here so it does not reach ReadData and close the
        /// connection.
        /// </summary>
        private void RaiseOnReceived(Object sender, string data)
        {
            try
            {
                this.receivedHandler.Invoke(sender, data);
            }
            catch (Exception e)
            {
                ScanLog.err("RaiseOnReceived", e);
            }
        }


        #endregion "OnDataReceived"
    }
}
