/*
 * Decodes and builds Telnet command sequences on a base connection, runs TFTP get and put
 * transfers block by block, splits text at a separator, parses lists of addresses with optional
 * display names, and provides a growable byte buffer. In ipw81cw, incoming bytes go through the c5
 * state machine, which collects plain data or subnegotiation payload in an ipw81bh buffer and
 * hands it, along with each command and option, to an ipw81fs owner. In ipw81b7, PerformAction
 * drives each transfer: md and iz build request and ACK packets, i0 passes a packet to b and
 * resends it until cq accepts a reply, and cq copies that reply into receiveBuffer. The sending
 * code then reads responseOpcode and the buffer. receiveBuffer, responseOpcode, blockNumber and
 * received are the state shared between cq and the sending methods. ipw81fl rebuilds or joins
 * address entries of one kind in a list.
 */
using nsoftware.core;

namespace nsoftware.core {
    /// <summary>
    /// Handles Telnet-style commands, which all begin with the byte 255, on top of ipw81c8 and
    /// reports each event to an ipw81fs owner; if the owner passed in is not an ipw81fs, every
    /// event is dropped.
    /// </summary>
    internal class ipw81cw : ipw81c8 {
        /// <summary>
        /// Values: 1 plain data, 2 after a 255, 3 inside a subnegotiation, 4 after a 255 inside a
        /// subnegotiation, 5 to 8 waiting for the option byte after DO, DONT, WILL or WONT. The
        /// value persists across c5 calls, so a sequence split between two chunks still decodes.
        /// </summary>
        private int state = 1;
        /// <summary>
        /// When true, c5 stops decoding and hands on the rest of each chunk unchanged as plain
        /// data.
        /// </summary>
        private bool passThrough = false;
        /// <summary>
        /// Holds plain data and subnegotiation payload alike. c5 flushes plain data before it
        /// enters a subnegotiation, so the two never mix.
        /// </summary>
        private ipw81bh pending = new ipw81bh();
        private ipw81fs owner = null;
        public ipw81cw(object owner, object context)
          : base(owner,context) {
            if (owner is ipw81fs) {
                this.owner = (ipw81fs)owner;
            }
            // Passes the default port 23 to c9; an ipw81ex raised there is swallowed, so
            // construction still succeeds.
            try {
                int defaultPort = 23;
                this.c9(defaultPort);
            } catch (ipw81ex) {
            }
        }
        public void k(string value) {
            base.b6(value);
            base.i4(true);
        }
        public void it(byte[] buffer, int offset, int count) {
            base.iv(buffer,offset,count);
        }
        public void @is(byte command, byte option) {
            byte[] packet = new byte[3];
            packet[0] = 255;
            packet[1] = command;
            packet[2] = option;
            base.im(packet);
        }
        public void iz(bool value) {
            this.passThrough = value;
        }
        public bool dt() {
            return this.passThrough;
        }
        public void ig(byte[] buffer) {
            this.it(buffer,0,buffer.Length);
        }
        /// <summary>
        /// Two-byte command with no option byte; the command is cast to a byte, so only its low 8
        /// bits are kept.
        /// </summary>
        public void cm(int command) {
            byte[] packet = new byte[2];
            packet[0] = 255;
            packet[1] = (byte)command;
            base.im(packet);
        }
        /// <summary>
        /// ck, co, cr and cl pass DO (253), DONT (254), WILL (251) and WONT (252) with the option
        /// truncated to a byte.
        /// </summary>
        public void ck(int option) {
            this.@is(253,(byte)option);
        }
        public void co(int option) {
            this.@is(254,(byte)option);
        }
        public void cr(int option) {
            this.@is(251,(byte)option);
        }
        public void cl(int option) {
            this.@is(252,(byte)option);
        }
        public void @if(byte[] buffer) {
            this.iu(buffer,0,buffer.Length);
        }
        /// <summary>
        /// Wraps the payload between 255 250 and 255 240. The framing bytes go through im, while
        /// the payload goes through iv, the same path that it uses for plain data.
        /// </summary>
        public void iu(byte[] buffer, int offset, int count) {
            byte[] start = new byte[2];
            start[0] = 255;
            start[1] = 250;
            base.im(start);
            this.iv(buffer,offset,count);
            byte[] end = new byte[2];
            end[0] = 255;
            end[1] = 240;
            base.im(end);
        }
        /// <summary>
        /// Hands a copy of the collected bytes to ih and then empties the buffer. An empty buffer
        /// raises no event.
        /// </summary>
        private void FlushPending() {
            if (this.pending.a() > 0) {
                this.ih(this.pending.e());
                this.pending.c();
            }
        }
        /// <summary>
        /// Decodes one received chunk byte by byte. Plain data reaches the owner through ih,
        /// subnegotiation payload through ie, and commands through cq, cn, cu, cs and ct.
        /// </summary>
        public override void c5(byte[] data, bool last) {
            for (int index = 0; index < data.Length; index++) {
                // Checked at every byte, so a switch made inside a callback fired earlier in this
                // loop applies to the remaining bytes. u takes an end index, so everything from
                // index to the end of the chunk is appended and flushed.
                if (this.passThrough) {
                    this.pending.u(data,index,data.Length);
                    this.FlushPending();
                    return;
                }
                byte current = data[index];
                switch (this.state) {
                    case 1:
                    if (current == 255) {
                        this.state = 2;
                    }  else {
                        this.pending.q(current);
                    }
                    break;
                    case 2:
                    // A doubled 255 is an escaped data byte 255, not a command.
                    if (current == 255) {
                        this.pending.q(255);
                        this.state = 1;
                    }  else {
                        // Data collected so far is flushed before any command, so the owner sees
                        // data and commands in the order they arrived.
                        this.FlushPending();
                        if (current == 253) {
                            this.state = 5;
                        }  else if (current == 254) {
                            this.state = 6;
                        }  else if (current == 251) {
                            this.state = 7;
                        }  else if (current == 252) {
                            this.state = 8;
                        }  else if (current == 250) {
                            // Subnegotiation begins; pending was just flushed, so it now collects
                            // only the payload.
                            this.state = 3;
                        }  else {
                            // Any other byte after 255 is a command with no option byte and is
                            // reported on its own.
                            this.cq(current);
                            this.state = 1;
                        }
                    }
                    break;
                    // States 5 to 8 consume exactly one option byte and then return to plain data.
                    case 5:
                    this.cn(current);
                    this.state = 1;
                    break;
                    case 6:
                    this.cu(current);
                    this.state = 1;
                    break;
                    case 7:
                    this.cs(current);
                    this.state = 1;
                    break;
                    case 8:
                    this.ct(current);
                    this.state = 1;
                    break;
                    case 3:
                    // Inside a subnegotiation, a 255 is either an escaped data byte or the start
                    // of the end marker; state 4 decides.
                    if (current == 255) {
                        this.state = 4;
                    }  else {
                        this.pending.q(current);
                    }
                    break;
                    case 4:
                    if (current == 255) {
                        this.pending.q(255);
                        this.state = 3;
                    }  else {
                        // 255 240 ends the subnegotiation, and the payload goes to ie rather than
                        // ih.
                        if (current == 240) {
                            if (this.pending.a() > 0) {
                                this.ie(this.pending.e());
                                this.pending.c();
                            }
                            this.state = 1;
                        }  else {
                            // Any other byte after 255 inside a subnegotiation reports error 4001
                            // through dr. The return leaves state at 4, drops the rest of the
                            // chunk and skips the final flush.
                            this.dr(new ipw81ex(4001,"Invalid server response."));
                            return;
                        }
                    }
                    break;
                }
            }
            // Plain data is flushed at the end of every chunk, but a partial subnegotiation
            // payload stays in pending. For example, with 97 98 255 250 1, the bytes 97 98 are
            // flushed at the 250 and the 1 waits for 255 240.
            if (this.state != 3 && this.state != 4) this.FlushPending();
        }
        /// <summary>
        /// This method and the ones below forward each event to the matching ipw81fs overload and
        /// do nothing when owner is null.
        /// </summary>
        public virtual void cq(int command) {
            if (this.owner != null) {
                this.owner.cb(command);
            }
        }
        public override void c7(int code, string description) {
            if (this.owner != null) {
                this.owner.cb(code,description);
            }
        }
        /// <summary>
        /// The detail argument is not forwarded; only the event, status code and description reach
        /// the owner.
        /// </summary>
        public override void c8(string connectionEvent, int statusCode, string description, string detail) {
            if (this.owner != null) {
                this.owner.cb(connectionEvent,statusCode,description);
            }
        }
        public override void c9(int code, string description) {
            if (this.owner != null) {
                this.owner.cc(code,description);
            }
        }
        /// <summary>
        /// Receives the plain data flushed from c5.
        /// </summary>
        public virtual void ih(byte[] data) {
            if (this.owner != null) {
                this.owner.cb(data);
            }
        }
        /// <summary>
        /// Option following DO goes to owner.cc(int); cu handles DONT, cs handles WILL and ct
        /// handles WONT, each through its own owner method.
        /// </summary>
        public virtual void cn(int option) {
            if (this.owner != null) {
                this.owner.cc(option);
            }
        }
        public virtual void cu(int option) {
            if (this.owner != null) {
                this.owner.cd(option);
            }
        }
        public override void de(int code, string description) {
            if (this.owner != null) {
                this.owner.cd(code,description);
            }
        }
        /// <summary>
        /// The base handling runs before the owner is told.
        /// </summary>
        public override void ai() {
            base.ai();
            if (this.owner != null) {
                this.owner.cb();
            }
        }
        /// <summary>
        /// Receives a complete subnegotiation payload, without the 255 250 and 255 240 framing.
        /// </summary>
        public virtual void ie(byte[] data) {
            if (this.owner != null) {
                this.owner.cc(data);
            }
        }
        public virtual void cs(int option) {
            if (this.owner != null) {
                this.owner.ce(option);
            }
        }
        public virtual void ct(int option) {
            if (this.owner != null) {
                this.owner.cf(option);
            }
        }
    }

    /// <summary>
    /// TFTP client that runs one get or put at a time, synchronously inside PerformAction, and
    /// reports progress to an ipw81an owner.
    /// </summary>
    internal class ipw81b7 : ipw81fg {
        /// <summary>
        /// Always true; callers pass !awaitReply when the last ACK of a download must not wait for
        /// a reply.
        /// </summary>
        private static bool awaitReply = true;
        private const int BlockSize = 512;
        private int currentAction = 0;
        private nsoftware.core.j2cs.ipw81n inputStream = null;
        private nsoftware.core.j2cs.ipw81n outputStream = null;
        private bool closeStreamAfterTransfer = true;
        /// <summary>
        /// 516 bytes are the 4-byte header (opcode and block number) plus a 512-byte data block.
        /// </summary>
        private byte[] receiveBuffer = new byte[516];
        private byte[] sendBuffer = new byte[516];
        private int sendLength = 0;
        private int receiveLength = 0;
        /// <summary>
        /// Zero until the first reply of a transfer arrives; cq then fixes it to that reply's
        /// source port.
        /// </summary>
        private int transferPort = 0;
        private ipw81an owner = null;
        private string localFile = "";
        private string remoteFile = "";
        private int maxRetries = 3;
        private int remotePort = 69;
        private int timeout = 5;
        /// <summary>
        /// Set by cq when it accepts a reply and cleared by i0 before each send.
        /// </summary>
        private bool received = false;		// Did we receive the right packet?
        /// <summary>
        /// Opcode of the last packet cq stored: 3 is DATA, 4 is ACK and 5 is ERROR.
        /// </summary>
        private int responseOpcode = 0;
        /// <summary>
        /// Block number that cq will accept next; a packet with any other number is not accepted
        /// unless it is an ERROR.
        /// </summary>
        private int blockNumber = 0;
        /// <summary>
        /// A value of 1 makes md request netascii; any other value requests octet.
        /// </summary>
        private int transferMode = 0;
        public ipw81b7(object owner, object context) : base(owner,context) {
            if (owner is ipw81an) {
                this.owner = (ipw81an)owner;
            }
            this.a8(60);
        }
        /// Download a file from the TFTP server.
        public void dz() {
            this.co(1);
        }
        /// Upload a file to the TFTP server.
        public void dv() {
            this.co(2);
        }
        /// <summary>
        /// While set, PerformAction writes a download to this stream instead of to localFile;
        /// setting a stream also replaces localFile.
        /// </summary>
        public void dd(nsoftware.core.j2cs.ipw81n stream) {
            this.outputStream = stream;
            if (stream != null) this.localFile=ipw81cx.d;
        }
        /// <summary>
        /// Upload source stream, used in place of localFile while set. This overload is distinct
        /// from the de(int, string) error override.
        /// </summary>
        public void de(nsoftware.core.j2cs.ipw81n stream) {
            this.inputStream = stream;
            if (stream != null) this.localFile=ipw81cx.d;
        }
        /// <summary>
        /// When setting.c() is true, the current value is returned as text; otherwise the value
        /// carried by the setting is stored. Names other than the two handled here go to the base
        /// class.
        /// </summary>
        protected internal override string c6(ipw81bi setting) {
            if (setting.a("CloseStreamAfterTransfer")) {
                if (!setting.c()) {
                    this.closeStreamAfterTransfer = setting.i();
                    return ipw81cx.d;
                }  else {
                    return ipw81cx.d + this.closeStreamAfterTransfer;
                }
            }  else {
                if (setting.a("TransferMode")) {
                    if (setting.c()) {
                        return ipw81cx.d + this.ds();
                    }
                    this.cr(setting.h());
                }  else {
                    return base.c6(setting);
                }
                return ipw81cx.d;
            }
        }
        public string dx() {
            return localFile;
        }
        /// <summary>
        /// A non-empty path, after ipw81gf.ax, clears both streams so that the file is used.
        /// </summary>
        public void m(string path) {
            localFile = ipw81gf.ax(path);
            if (localFile.Length != 0) { outputStream=null; inputStream=null; }
        }
        public void k(string name) {
            remoteFile = name==null?ipw81cx.d:name;
        }
        public string dw() {
            return this.remoteFile;
        }
        public void l(string host) {
            this.n(host);
        }
        public string d0() {
            return this.eh();
        }
        /// <summary>
        /// Zero or negative values become 0, which makes i0 skip its wait-and-resend loop entirely.
        /// </summary>
        public void cq(int value) {
            maxRetries = value>0?value:0;
        }
        public int du() {
            return maxRetries;
        }
        /// <summary>
        /// i0 multiplies this by 1000 against the ipw81l.b() clock; for example, 5 gives a deadline
        /// 5000 units ahead.
        /// </summary>
        public void cl(int value) {
            timeout = value;
        }
        public int d1() {
            return timeout;
        }
        public void cs(int value) {
            remotePort = value;
        }
        public int dt() {
            return remotePort;
        }
        public int ds() {
            return transferMode;
        }
        public void cr(int value) {
            transferMode = value;
        }
        /// <summary>
        /// True only while no get or put is running.
        /// </summary>
        public bool dy() {
            return currentAction==0;
        }
        /// <summary>
        /// Action 1 downloads, 2 uploads, and 0 goes to bc.
        /// </summary>
        public void co(int action) {
            this.PerformAction(action);
        }

        private void PerformAction(int action) {
            // actions
            // 0 - none
            // 1 - Get
            // 2 - Put

            if (action==0) {
                bc();
                return;
            }

            // currentAction is checked and claimed between ipw81s.c(w) and ipw81s.b(w), with b in
            // a finally block; if an action is already set, error 130 is thrown.
            nsoftware.core.j2cs.ipw81s.c(w);
            try {
                if (currentAction!=0) throw new ipw81ex(130,"Busy performing current action.");
                ev();
                currentAction=action;
            } finally {
                nsoftware.core.j2cs.ipw81s.b(w);
            }

            nsoftware.core.j2cs.ipw81n target = null;
            nsoftware.core.j2cs.ipw81n source = null;

            try {
                if (action!=0) {
                    // Requests go to remotePort; cq later switches cx to the port the server
                    // actually replies from.
                    cy(0);
                    cx(remotePort);
                    i5(true);
                }

                switch(action) {
                    case 1:
                        // The target is outputStream when set, otherwise a file at localFile. With
                        // neither, target stays null and the data only reaches the owner through
                        // the transfer event's buffer.
                        if ( outputStream==null ) {
                            if (localFile.Length!=0)
                            try {
                                target = new nsoftware.core.j2cs.ipw81j(localFile);
                            } catch (System.IO.IOException ex) {
                                string message = "Cannot open local file: " + ipw81ex.f(ex);
                                throw new ipw81ex(127,message);
                            }
                        } else target = outputStream;

                        // transferPort is reset so the first reply latches a new port. blockNumber
                        // 1 lets cq accept DATA block 1 as the answer to the read request.
                        transferPort=0;
                        blockNumber=1;

                        //send read request
                        md((byte)1);
                        //validate response packet
                        if (responseOpcode!=3) throw new ipw81ex(123,"Wrong response from server.");

                        //fire StartTransfer
                        nsoftware.core.j2cs.ipw81s.c(w);
                        try {
                            this.cn(1);
                        } finally {
                            nsoftware.core.j2cs.ipw81s.b(w);
                        }

                        while (true) {
                            // Payload length is the packet length minus the 4-byte header; for
                            // example, 516 gives 512 and 104 gives 100.
                            int bytesout = receiveLength - 4;

                            byte[] buf;
                            if (target!=null) {
                                try {
                                    target.ch(receiveBuffer, 4, bytesout);
                                    // When the data was written to target, the event gets
                                    // ipw81cx.b instead of a copy of the block.
                                    buf = ipw81cx.b;
                                } catch (System.IO.IOException ex) {
                                    string message = "Cannot write to local file: " + ipw81ex.f(ex);
                                    throw new ipw81ex(128,message);
                                }
                            } else {
                                buf = new byte[bytesout];
                                nsoftware.core.j2cs.ipw81l.a(receiveBuffer, 4, buf, 0, buf.Length);
                            }

                            //fire transfer event
                            nsoftware.core.j2cs.ipw81s.c(w);
                            try {
                                // Byte count is (blockNumber-1)*512 plus this block's length; for
                                // example, block 3 with 100 bytes gives 1124. The percent is
                                // always 100 because the total size is unknown.
                                this.me(1, (blockNumber-1)*BlockSize + bytesout, 100, buf);
                            } finally {
                                nsoftware.core.j2cs.ipw81s.b(w);
                            }

                            //last block?
                            if (bytesout < BlockSize) {
                                // A block shorter than 512 bytes is the last one, so its ACK is
                                // passed on without waiting for a reply.
                                this.iz(!awaitReply);
                                break;
                            } else {
                                // A full block is acknowledged, iz advances blockNumber, and i0
                                // waits for the next DATA packet; any other opcode is error 123.
                                this.iz(awaitReply);
                                if (responseOpcode!=3) {
                                    throw new ipw81ex(123,"Wrong response from server.");
                                }
                            }
                        }
                        //fire EndTransfer
                        nsoftware.core.j2cs.ipw81s.c(w);
                        try {
                            this.cm(1);
                        } finally {
                            nsoftware.core.j2cs.ipw81s.b(w);
                        }
                    break;
                    case 2:
                        // Stays 0 if a9 throws, in which case each progress event reports 100
                        // percent.
                        long fileSize = 0;
                        if ( inputStream==null ) {
                            // With no input stream and no local file there is nothing to send.
                            if (localFile.Length==0) {
                                throw new ipw81ex(126,"A valid local file must be provided for put operations.");
                            }
                            try {
                                source = new nsoftware.core.j2cs.ipw81h(localFile);
                            } catch (System.IO.IOException ex) {
                                string message = "Cannot open local file: " + ipw81ex.f(ex);
                                throw new ipw81ex(127,message);
                            }
                        } else source = inputStream;

                        try {
                            fileSize = source.a9();
                        } catch (System.Exception) {}

                        //send write request
                        transferPort=0;
                        // Block 0 lets cq accept the server's ACK 0, which answers a write
                        // request.
                        blockNumber=0;
                        md((byte)2);
                        // Only an ACK for block 0 is a valid answer to the write request.
                        if (!(responseOpcode==4 && (receiveBuffer[2]*256+receiveBuffer[3])==0)) {
                            throw new ipw81ex(125,"Invalid server response.");
                        }
                        //fire StartTransfer
                        nsoftware.core.j2cs.ipw81s.c(w);
                        try {
                            this.cn(0);
                        } finally {
                            nsoftware.core.j2cs.ipw81s.b(w);
                        }

                        //data goes in buffer starting at 4
                        sendBuffer[0] = 0;
                        // The DATA opcode bytes 0 and 3 are written once; bytes 2 and 3 are
                        // rewritten with the block number for every block.
                        sendBuffer[1] = 3;
                        // Starting at 512 makes the loop run at least once. It repeats while
                        // blocks are full, so a 1024-byte file is sent as two full blocks and then
                        // a 4-byte DATA packet carrying block 3 and no data.
                        int BytesRead = BlockSize;
                        blockNumber = 1;
                        while (BytesRead==BlockSize) {
                            // Block number in two bytes, high byte first: block 300 gives 1 and
                            // 44.
                            sendBuffer[2] = (byte)(blockNumber/256);
                            sendBuffer[3] = (byte)(blockNumber%256);
                            
                            try {
                                BytesRead = 0;
                                // A single read may return fewer bytes than asked, so reading
                                // repeats until the block holds 512 bytes or ck returns -1.
                                while (true) {
                                    int CurRead = source.ck(this.sendBuffer, 4+BytesRead, BlockSize-BytesRead);
                                    if (CurRead == -1) {
                                        break;
                                    }
                                    BytesRead += CurRead;
                                    if (BytesRead == BlockSize) {
                                        break;
                                    }
                                }
                            } catch (System.IO.IOException ex) {
                                string message = "Cannot read from local file: " + ipw81ex.f(ex);
                                throw new ipw81ex(129,message);
                            }
                            // Packet length is the 4-byte header plus the bytes read.
                            sendLength = 4 + BytesRead;
                            // i0 returns once cq accepts an ACK carrying this same block number.
                            i0(awaitReply);
                            if (responseOpcode!=4) {
                                throw new ipw81ex(125,"Invalid server response.");
                            }

                            //setup buffer for event
                            byte[] buf = new byte[BytesRead];
                            nsoftware.core.j2cs.ipw81l.a(sendBuffer, 4, buf, 0, buf.Length);
                            //fire transfer event
                            nsoftware.core.j2cs.ipw81s.c(w);
                            try {
                                // For example, block 3 with 100 bytes gives pos 1124, which is 56
                                // percent of a 2000-byte file.
                                long pos = (blockNumber-1)*BlockSize + BytesRead;
                                this.me(0, (int)pos, fileSize==0? 100 : (int)(100*pos/fileSize), buf);
                                a7(1);
                            } finally {
                                nsoftware.core.j2cs.ipw81s.b(w);
                            }
                            blockNumber++;
                        }
                        //fire EndTransfer
                        nsoftware.core.j2cs.ipw81s.c(w);
                        try {
                            this.cm(0);
                        } finally {
                            nsoftware.core.j2cs.ipw81s.b(w);
                        }
                    break;
                }
            } finally {
                // The target is closed if it was opened here or if closeStreamAfterTransfer is
                // set, so a caller's stream otherwise stays open. A close failure on target is
                // error 128, while close errors on source are ignored.
                if ( (outputStream==null || closeStreamAfterTransfer) && target!=null) {
                    try {
                        target.bb();
                    } catch (System.IO.IOException ex) {
                        string message = "Cannot write to local file: " + ipw81ex.f(ex);
                        throw new ipw81ex(128,message);
                    }
                }
                if ( (inputStream==null || closeStreamAfterTransfer) && source!=null) {
                    try {
                        source.bb();
                    } catch (System.IO.IOException) {
                    }
                }
                // Runs even after a failure, so currentAction returns to 0 and a new action can
                // start.
                i5(false);
                nsoftware.core.j2cs.ipw81s.c(w);
                try {
                    currentAction=0;
                    h6();
                } finally {
                    nsoftware.core.j2cs.ipw81s.b(w);
                }
            }
        }

        /// <summary>
        /// Builds a read or write request (0, opcode, remote name, 0, mode, 0) in sendBuffer,
        /// passes it on through i0 and waits for the reply.
        /// </summary>
        internal void md(byte requestOpcode) {
            this.sendLength = 0;
            byte[] nameBytes;
            string mode;
            byte[] modeBytes;
            string message;

            this.sendBuffer[this.sendLength++] = 0;
            this.sendBuffer[this.sendLength++] = requestOpcode;
            nameBytes = ipw81gf.at(this.remoteFile);
            nsoftware.core.j2cs.ipw81l.a(nameBytes, 0, this.sendBuffer, this.sendLength, nameBytes.Length);
            this.sendLength += nameBytes.Length;
            this.sendBuffer[this.sendLength++] = 0;
            // transferMode 1 selects netascii; everything else selects octet.
            mode = this.ds()==1?"netascii":"octet";
            modeBytes = ipw81gf.at(mode);
            nsoftware.core.j2cs.ipw81l.a(modeBytes, 0, this.sendBuffer, this.sendLength, modeBytes.Length);
            this.sendLength += modeBytes.Length;
            this.sendBuffer[this.sendLength++] = 0;
            this.i0(awaitReply);
            // An ERROR reply becomes exception 124, built from the error code at offset 2 and the
            // text from offset 4.
            if (this.responseOpcode == 5) {
                int errorCode = ipw81gf.cs(this.receiveBuffer, 2, 2);
                message = "Server error. [" + errorCode + "] ";
                // One byte fewer than the remainder is read, which drops the text's terminating
                // zero; Max keeps the length at 0 for a 4-byte packet.
                message += ipw81gf.co(this.receiveBuffer, 4, System.Math.Max(0, (this.receiveLength-4)-1)) + ".";
                throw new ipw81ex(124,message);
            }
        }
        /// <summary>
        /// Builds an ACK for the current blockNumber, then advances it so cq accepts the next DATA
        /// block. With waitForReply false, it returns right after sending.
        /// </summary>
        internal void iz(bool waitForReply) {
            this.sendLength = 0;
            this.sendBuffer[this.sendLength++] = 0;
            this.sendBuffer[this.sendLength++] = 4;
            this.sendBuffer[this.sendLength++] = (byte)(blockNumber/256);
            this.sendBuffer[this.sendLength++] = (byte)(blockNumber%256);
            this.blockNumber++;
            this.i0(waitForReply);
            if (!waitForReply) { return; }
            if (this.responseOpcode == 5) {
                int errorCode = ipw81gf.cs(this.receiveBuffer, 2, 2);
                string message = "Server error. [" + errorCode + "] ";
                message += ipw81gf.co(this.receiveBuffer,4,this.receiveLength-4) + ".";
                throw new ipw81ex(124,message);
            }
        }
        /// <summary>
        /// Passes sendBuffer to b, and while waitForReply holds, waits in steps of timeout*1000+1,
        /// resending each time the deadline passes. i1(false) runs in finally on every path.
        /// </summary>
        internal void i0(bool waitForReply) {
            try {
                // Each resend uses up one retry. With maxRetries at 0 the loop never runs, so the
                // call throws Timeout unless received is already set.
                int retriesLeft = maxRetries;
                received = false;     // true after we send the packet and we received the right packet
                b (sendBuffer, 0, sendLength);
                i1(true);
                if (received) a7(1);
                if (!waitForReply) return;
                long deadline = nsoftware.core.j2cs.ipw81l.b() + timeout * 1000;
                while ( !received && retriesLeft > 0 ) {
                    h6();
                    nsoftware.core.j2cs.ipw81s.c(w);
                    try {
                        a7(timeout * 1000 + 1);
                    } finally {
                        nsoftware.core.j2cs.ipw81s.b(w);
                    }
                    // The deadline has passed without an accepted reply, so the same packet is
                    // resent and a fresh deadline starts.
                    if ( nsoftware.core.j2cs.ipw81l.b() >= deadline ) {
                        b (sendBuffer, 0, sendLength);
                        deadline = nsoftware.core.j2cs.ipw81l.b() + timeout * 1000;
                        retriesLeft--;
                    }
                }
                // Error 201 when the retries run out before cq accepts a reply.
                if (!received) throw new ipw81ex(201,"Timeout.");
            } finally {
                i1(false);
            }
        }
        /// <summary>
        /// Filters each incoming datagram; only one that passes every check is copied into
        /// receiveBuffer and can set received.
        /// </summary>
        public override void cq(byte[] packet, string address, int port) {
            // Packets from any address other than the host that d0 returns are ignored.
            if (!address.Equals(eh())) return;
            // A packet shorter than the 4-byte header is ignored.
            if (packet.Length < 4) return;

            // Larger than a header plus 512 data bytes; it is reported through de as error 122 and
            // not stored.
            if (packet.Length > 516) {
                this.de(122,"Packet too large.");
            } else {
                if (transferPort != port) {
                    // Once a port is latched, packets from any other port are dropped.
                    if (transferPort != 0) return;
                    transferPort = port;
                    try {
                        // Later packets are sent to the latched port; an ipw81ex raised while
                        // switching is ignored.
                        cx(transferPort);
                    } catch (ipw81ex) {
                    }
                }
                receiveLength = packet.Length;
                nsoftware.core.j2cs.ipw81l.a(packet, 0, receiveBuffer, 0, receiveLength);
                responseOpcode = ipw81gf.cs(receiveBuffer, 0, 2);
                // An ERROR is always accepted; other packets need the block number to equal
                // blockNumber. For example, after ACK 1 a repeated DATA 1 is copied into
                // receiveBuffer but leaves received false.
                received = responseOpcode==5 || blockNumber==ipw81gf.cs(receiveBuffer, 2, 2);
                if (received) {
                    i1(false);
                    ipw81d2.f(w);
                }
            }
        }
        /// <summary>
        /// StartTransfer event; the direction is 1 for a download and 0 for an upload, and the same
        /// holds for me and cm.
        /// </summary>
        public virtual void cn(int direction) {
            if (this.owner!=null) this.owner.a0(direction);
        }
        
        public virtual void me(int direction, int bytesTransferred, int percentDone, byte[] text) {
            if (this.owner!=null) this.owner.a0(direction,(long)bytesTransferred,percentDone,text);
        }
        
        public virtual void cm(int direction) {
            if (this.owner!=null) this.owner.a1(direction);
        }

        /// <summary>
        /// Errors, including a packet that is too large, reach the owner through a0(code,
        /// description).
        /// </summary>
        public override void de(int code, string description) {
            if (this.owner!=null) this.owner.a0(code,description);
        }
    }

    /// <summary>
    /// Splits text into pieces at each occurrence of separator, returning one piece per call to a.
    /// </summary>
    internal class ipw81al {
        public static string aub = "";
        private string text;

        private string separator;

        private int start;
        /// <summary>
        /// -1 makes the first call to a start at index 0.
        /// </summary>
        private int end = -1;
        internal ipw81al(string text, string separator) {
            this.text = text==null?aub:text;
            this.separator = separator==null?aub:separator;
        }
        /// <summary>
        /// With the text "a,b" and separator ",", the calls return "a", then "b", then an empty
        /// string once start passes the end.
        /// </summary>
        internal string a() {
            this.start = this.end+1;
            if (this.start >= this.text.Length) return "";
            else {
                this.end = this.text.IndexOf(this.separator, this.start);
                if (this.end == -1) this.end = this.text.Length;
                return ipw81gf.c4(this.text, this.start, this.end);
            }
        }
        /// <summary>
        /// Returns the text after the separator that ended the last piece; before any call to a,
        /// that is the whole text.
        /// </summary>
        internal string b() {
                if (end+1 < text.Length) return ipw81gf.bp(text, end+1);
                return "";
        }
    }

    internal class ipw81fl {
        /// <summary>
        /// Removes every entry of the given kind, then adds one ipw81gt per address parsed from
        /// addresses, keeping entries of other kinds.
        /// </summary>
        public static void d(nsoftware.core.j2cs.ipw81b list, string addresses, int kind) {
            // Walks backwards so that removing an entry does not shift entries not yet visited.
            int index = list.ad() - 1;
            while (index >= 0) {
                if (((ipw81gt)list.an(index)).a()==kind) {
                    list.af(index);
                }
                index--;
            }
            ipw81fl parser = new ipw81fl(addresses);
            while (parser.b())
                list.Add((object)new ipw81gt(parser.a(),parser.c(),"",kind));
        }
        /// <summary>
        /// Joins b() of every entry of the given kind with ", ", in list order.
        /// </summary>
        public static string e(nsoftware.core.j2cs.ipw81b list, int kind) {
            nsoftware.core.j2cs.ipw81d builder = new nsoftware.core.j2cs.ipw81d();
            int index = 0;
            while (index < list.ad()) {
                ipw81gt entry = (ipw81gt)list.am(index);
                if (entry.a()==kind) {
                    if (builder.b() != 0) {
                        builder.k(", ");
                    }
                    builder.k(entry.b());
                }
                index++;
            }
            return builder.a();
        }
        /// <summary>
        /// 0 between addresses, 1 reading an address or display name, 2 reading an address in angle
        /// brackets after a display name.
        /// </summary>
        private int state = 0;
        private int position = 0;
        private int length = 0;
        private char[] chars = null;
        private string address = "";
        private string displayName = "";
        internal ipw81fl(string addresses) {
            this.chars = addresses.ToCharArray();
            this.length = this.chars.Length;
        }
        public bool b() {
            int start;
            int end;
            bool inQuotes;
            char current;

            if (this.position == this.length)
                return false;
            else {
                this.displayName = this.address = "";
                start = this.position;
                end = this.position;
                inQuotes = false;
                while (this.position < this.length) {
                    current = this.chars[this.position++];
                    // Whitespace never moves end, so leading and trailing spaces are trimmed while
                    // spaces inside a token are kept.
                    if (char.IsWhiteSpace(current))
                        continue;
                    if (this.state == 0) {
                        // Extra commas and semicolons between addresses are skipped.
                        if (current == ',' || current == ';') {
                            continue;
                        }
                        start = this.position - 1;
                        this.state = 1;
                    }
                    if (this.state == 1) {
                        // A '<' outside quotes after some text ends the display name; one pair of
                        // surrounding quotes is stripped, and the address starts at the '<'.
                        if (current == '<' && end > start && !inQuotes) {
                            if (this.chars[start] == '"') {
                                start++;
                            }
                            if (this.chars[end - 1] == '"') {
                                end--;
                            }
                            this.displayName = new string(this.chars, start, end - start);
                            start = this.position - 1;
                            this.state = 2;
                        } else {
                            if (current == '"') {
                                inQuotes = !inQuotes;
                            }
                            // A comma outside quotes, or a semicolon anywhere, ends the address,
                            // and one surrounding pair of angle brackets is stripped.
                            if ((!inQuotes && current == ',') || current == ';') {
                                if (this.chars[start] == '<') {
                                    start++;
                                }
                                if (this.chars[end - 1] == '>') {
                                    end--;
                                }
                                this.address = new string(this.chars, start, end - start);
                                this.state = 0;
                                return true;
                            }
                        }
                        end = this.position;
                    } else if (this.state == 2) {
                        // Inside the angle-bracket part, quotes are not tracked, so any comma or
                        // semicolon ends the address.
                        if (current == ',' || current == ';') {
                            if (this.chars[start] == '<') {
                                start++;
                            }
                            if (this.chars[end - 1] == '>') {
                                end--;
                            }
                            this.address = new string(this.chars, start, end - start);
                            this.state = 0;
                            return true;
                        }
                        end = this.position;
                    }
                }
                // At the end of the input, whatever remains becomes the address.
                if (start != end) {
                    if (this.chars[start] == '<') {
                        start++;
                    }
                    if (this.chars[end - 1] == '>') {
                        end--;
                    }
                    this.address = new string(this.chars, start, end - start);
                }
                // False when only whitespace and separators were left.
                return (start != end);
            }
        }
        public string c() {
            return address;
        }
        public string a() {
            return displayName;
        }
    }

    /// <summary>
    /// Byte buffer whose capacity grows as needed; length counts the bytes in use, and the rest of
    /// data is spare capacity.
    /// </summary>
    internal class ipw81bh {
        private byte[] data;
        private int length;
        /// <summary>
        /// -1 means there is no fixed size to restore when the buffer is cleared.
        /// </summary>
        private int fixedSize;
        private string encodingName = ipw81gf.a().WebName;
        /// <summary>
        /// When true, every growth also calls System.GC.Collect.
        /// </summary>
        private bool collectOnGrow = false;
        internal ipw81bh() {
            this.data = new byte[256];
            this.fixedSize = -1;
        }
        internal ipw81bh af(string encoding) {
            this.encodingName = encoding;
            return this;
        }
        /// <summary>
        /// Empties the buffer, reallocating to fixedSize only when one is set and the array differs
        /// from it.
        /// </summary>
        internal void c() {
            this.length = 0;
            if (!(this.fixedSize == -1 || data.Length == fixedSize)) this.data = new byte[fixedSize];
        }
        /// <summary>
        /// Replaces the contents; when count is not smaller than the current capacity, a new array
        /// is taken from ipw81gf.cv instead of copying in place.
        /// </summary>
        internal ipw81bh t(byte[] source, int offset, int count) {
            if (data == null || data.Length <= count) {
                this.data = ipw81gf.cv(source, offset, count);
            } else {
                nsoftware.core.j2cs.ipw81l.a(source, offset, data, 0, count);
            }
            this.length = count;
            return this;
        }
        internal ipw81bh w(byte[] source, int count) {
            return this.t(source, 0, count);
        }
        internal ipw81bh y(byte[] source) {
            return this.w(source, source.Length);
        }
        internal ipw81bh ae(string text) {
            return this.y(ipw81gf.c5(text, encodingName));
        }
        /// <summary>
        /// An empty buffer is replaced and a non-empty one is appended to; v does the same,
        /// converting its count to the end index that u takes.
        /// </summary>
        internal ipw81bh ac(byte[] source) {
            return this.length == 0?this.y(source):this.ab(source);
        }
        internal ipw81bh v(byte[] source, int offset, int count) {
            return this.length == 0?this.t(source, offset, count):this.u(source, offset, offset + count);
        }
        internal ipw81bh ag(string text) {
            return this.ab(ipw81gf.c5(text, encodingName));
        }
        internal ipw81bh ab(byte[] source) {
            return this.u(source, 0, source.Length);
        }
        /// <summary>
        /// end is an exclusive index, not a count; a null source appends nothing.
        /// </summary>
        internal ipw81bh u(byte[] source, int offset, int end) {
            if (source != null) {
                int count = end-offset;
                this.EnsureCapacity(count);
                nsoftware.core.j2cs.ipw81l.a(source, offset, this.data, this.length, count);
                this.length+= count;
            }
            return this;
        }
        internal ipw81bh p(int value) {
            return this.ab(ipw81gf.bu(value));
        }
        internal ipw81bh ad(long value) {
            return this.ab(ipw81gf.cw(value, 8));
        }
        internal ipw81bh q(byte value) {
            this.EnsureCapacity(1);
            this.data[this.length++] = value;
            return this;
        }
        /// <summary>
        /// Removes the bytes from start up to end and shifts the tail left; for example, with
        /// length 10, g(2,5) moves bytes 5 to 9 down to 2 to 6 and leaves length 7. An invalid
        /// range is ignored.
        /// </summary>
        internal ipw81bh g(int start, int end) {
            if (0 <= start && start < end && end <= this.length) {
                nsoftware.core.j2cs.ipw81l.a(this.data, end, this.data, start, this.length - end);
                this.length-= end - start;
            }
            return this;
        }
        internal ipw81bh n(int start) {
            return this.g(start, this.length);
        }
        /// <summary>
        /// Grows to the required size plus a quarter; for example, with 256 bytes in use, adding
        /// one byte gives 257 + 64 = 321.
        /// </summary>
        private void EnsureCapacity(int extra) {
            int required = this.length + extra;
            if (this.data.Length < required) {
                byte[] grown = new byte[required + (required / 4)];
                nsoftware.core.j2cs.ipw81l.a(this.data, 0, grown, 0, this.length);
                this.data = grown;
                if (collectOnGrow) System.GC.Collect();
            }
        }
        /// <summary>
        /// True when buffer begins with prefix; an empty prefix matches.
        /// </summary>
        internal static bool k(byte[] buffer, byte[] prefix) {
            if (buffer.Length < prefix.Length) return false;
            int index = 0;
            while (index < prefix.Length) {
                if (buffer[index] != prefix[index]) return false;
                index++;
            }
            return true;
        }
        /// <summary>
        /// Searches forward between start and end for the first match lying wholly before end; for
        /// example, end 10 and a 3-byte pattern try positions up to 7. An empty pattern gives -1.
        /// </summary>
        internal static int s(byte[] buffer, byte[] pattern, int start, int end) {
            int last = end-pattern.Length+1;
            if (pattern.Length == 0 || last < 0) return -1;
            byte first = pattern[0];
            for (int position = start; position < last; position++) {
                if (buffer[position] == first) {
                    int matched;
                    for (matched = 1; matched < pattern.Length; matched++) {
                        if (buffer[position + matched] != pattern[matched]) break;
                    }
                    if (matched == pattern.Length) return position;
                }
            }
            return -1;
        }
        internal int x(byte[] pattern, int start) {
            return s(this.data, pattern, start, this.length);
        }
        internal int z(byte[] pattern) {
            return s(this.data, pattern, 0, this.length);
        }
        /// <summary>
        /// Searches backwards; start is first moved back so that the match fits, and positions stop
        /// above stop.
        /// </summary>
        internal static int r(byte[] buffer, byte[] pattern, int start, int stop) {
            start-= pattern.Length - 1;
            if (start < 0) { return -1; }
            byte first = pattern[0];
            for (int position = start; position > stop; position--) {
                if (buffer[position] == first) {
                    int matched;
                    for (matched = 1; matched < pattern.Length; matched++) {
                        if (buffer[position + matched] != pattern[matched]) break;
                    }
                    if (matched == pattern.Length) return position;
                }
            }
            return -1;
        }
        /// <summary>
        /// Searches from the end, and stop -1 lets index 0 be tried.
        /// </summary>
        internal int aa(byte[] pattern) {
            return r(this.data, pattern, this.length - 1, -1);
        }
        internal byte m(int index) {
            return data[index];
        }
        /// <summary>
        /// Copies only the bytes in use, unlike d, which returns the underlying array including
        /// spare capacity.
        /// </summary>
        internal byte[] e() {
            byte[] copy = new byte[this.length];
            nsoftware.core.j2cs.ipw81l.a(this.data, 0, copy, 0, this.length);
            return copy;
        }
        internal byte[] h(int start, int end) {
            byte[] copy = new byte[end - start];
            nsoftware.core.j2cs.ipw81l.a(this.data, start, copy, 0, end - start);
            return copy;
        }
        internal byte[] o(int start) {
            return this.h(start, this.length);
        }
        internal int a() {
            return this.length;
        }
        internal byte[] d() {
            return this.data;
        }
        /// <summary>
        /// False if either array is null or the lengths differ.
        /// </summary>
        internal static bool j(byte[] first, byte[] second) {
            if (first == null || second == null || first.Length != second.Length) return false;
            int index = 0;
            while (index < first.Length) {
                if (first[index] != second[index]) return false;
                index++;
            }
            return true;
        }
        /// <summary>
        /// f converts through ipw81gf.cp without encodingName, while i and b decode with
        /// encodingName.
        /// </summary>
        public string f() {
            return ipw81gf.cp(this.data, 0, this.length);
        }
        public string i(int start, int end) {
            return ipw81gf.al(this.data, start, end - start, this.encodingName);
        }
        public string b() {
            return ipw81gf.al(this.data, 0, this.length, this.encodingName);
        }
    }
}
