/*
 * Wraps one SerialPort: the port name, buffer sizes and line ending wait until Open copies them
 * into the port, while baud rate, data bits, parity and stop bits go to the port at once. Send
 * writes text as hex byte pairs or encoded text. Incoming bytes reach rxBuff only when a caller
 * polls IsGotNewData; GetHexArrayFromRxBuff, GetRxHexWithBlankString or GetRxAsciiString then take
 * them out. TxCounterVal and RxCounterVal add up the bytes written and read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace ComXYZ
{
    /// <summary>
    /// 串口组件: one SerialPort with a receive buffer and TX/RX counters. Worker threads poll
    /// IsGotNewData while the UI thread sends, so every access to the port and buffer is locked.
    /// </summary>
    public class ComY : Component
    {
        private readonly object comLock = new object();
        private readonly SerialPort port = new SerialPort();
        private readonly List<byte> rxBuff = new List<byte>();

        public ComY()
        {
            IsHexMode = true;
            MaxComAmount = 50;
            NewLineWord = "\n";
            ReadBuffSize = 8192;
            WriteBuffSize = 8192;
            ReceivedBytesThreshold = 1;
        }

        public ComY(IContainer container) : this()
        {
            container.Add(this);
        }

        public bool IsHexMode { get; set; }              //接收数据按hex显示
        public int MaxComAmount { get; set; }            //端口列表最多的数量
        public string NewLineWord { get; set; }
        public int ReadBuffSize { get; set; }
        public int WriteBuffSize { get; set; }
        public int ReceivedBytesThreshold { get; set; }  //Mono's SerialPort has none: IsGotNewData polls
        public uint RxCounterVal { get; set; }
        public uint TxCounterVal { get; set; }

        public bool IsOpen
        {
            get { lock (comLock) return port.IsOpen; }
        }

        /// <summary>
        /// Only stored here; the port takes the name at the next Open, so renaming an open port has
        /// no effect until it is closed and opened again.
        /// </summary>
        private string portName = "COM1";
        public void SetPortName(string name) { portName = name; }
        public void SetPortBaudRate(int bps) { lock (comLock) port.BaudRate = bps; }
        public void SetPortDataBits(int bits) { lock (comLock) port.DataBits = bits; }
        public void SetPortParityBits(Parity parity) { lock (comLock) port.Parity = parity; }
        public void SetPortStopBits(StopBits stopBits) { lock (comLock) port.StopBits = stopBits; }

        /// <summary>
        /// A port that can't be opened stays closed; callers read IsOpen afterwards.
        /// </summary>
        public void Open()
        {
            lock (comLock)
            {
                try
                {
                    // These are set while the port is closed because SerialPort refuses a new
                    // PortName or buffer size on an open port, so calling Open on an open port
                    // throws here, is logged and leaves the port as it was.
                    port.PortName = portName;
                    port.ReadBufferSize = ReadBuffSize;
                    port.WriteBufferSize = WriteBuffSize;
                    port.NewLine = NewLineWord;
                    port.Open();
                    rxBuff.Clear();
                }
                catch (Exception e)
                {
                    Console.WriteLine("ComY open " + portName + " failed: " + e.Message);
                }
            }
        }

        public void Close()
        {
            lock (comLock)
            {
                if (port.IsOpen)
                    port.Close();
            }
        }

        public string[] GetComNameList()
        {
            string[] names = SerialPort.GetPortNames();
            // Array.Sort compares by culture, not by port number: {"COM3","COM10","COM1"} becomes
            // COM1, COM10, COM3, and Take then keeps the first MaxComAmount names in that order.
            Array.Sort(names);
            return names.Take(MaxComAmount).ToArray();
        }

        /// <summary>
        /// hex: byte pairs, white space ignored, an odd last digit taken as the high half. Text
        /// that is not hex sends nothing.
        /// </summary>
        public void Send(bool hex, string text)
        {
            byte[] data;
            if (hex)
            {
                // Example: "1A 2" becomes "1A2", is padded to "1A20" and sends 0x1A, 0x20;
                // "AB\r\nCD" sends 0xAB, 0xCD.
                string hexString = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
                if ((hexString.Length % 2) != 0)
                    hexString += "0";
                data = new byte[hexString.Length / 2];
                // Parsing ends before the lock is taken, so text with a non-hex digit returns
                // without touching the port or TxCounterVal.
                try
                {
                    for (int i = 0; i < data.Length; i++)
                        data[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                }
                catch (FormatException)
                {
                    Console.WriteLine("ComY: not hex: " + text);
                    return;
                }
            }
            else
                data = Encoding.Default.GetBytes(text);

            lock (comLock)
            {
                if (!port.IsOpen)
                    return;
                port.Write(data, 0, data.Length);
                TxCounterVal += (uint)data.Length;
            }
        }

        public void Send(string text)
        {
            Send(false, text);
        }

        /// <summary>
        /// Moves what the port holds into the receive buffer; true while the buffer has bytes.
        /// </summary>
        public bool IsGotNewData()
        {
            lock (comLock)
            {
                if (port.IsOpen)
                {
                    try
                    {
                        // Read may return fewer bytes than BytesToRead reported, so only the n it
                        // returns are stored and counted.
                        int n = port.BytesToRead;
                        if (n > 0)
                        {
                            byte[] buf = new byte[n];
                            n = port.Read(buf, 0, n);
                            rxBuff.AddRange(buf.Take(n));
                            RxCounterVal += (uint)n;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("ComY read failed: " + e.Message);
                    }
                }
                // Reports what is buffered, not what arrived in this call: bytes left from earlier
                // polls, or from before Close, still give true.
                return rxBuff.Count > 0;
            }
        }

        public int GetRxByteCount()
        {
            lock (comLock) return rxBuff.Count;
        }

        public void GetHexArrayFromRxBuff(byte[] buf, ref int count)
        {
            lock (comLock)
            {
                // count is the caller's limit on the way in and the number copied on the way out;
                // with count 100, a 64-byte buf and 30 buffered bytes, 30 are copied to buf[0..29]
                // and removed.
                count = Math.Min(Math.Min(count, buf.Length), rxBuff.Count);
                rxBuff.CopyTo(0, buf, 0, count);
                rxBuff.RemoveRange(0, count);
            }
        }

        private byte[] TakeRxBuff()
        {
            lock (comLock)
            {
                // Copy and clear happen under one lock, so a concurrent IsGotNewData cannot add
                // bytes between them that would then be lost.
                byte[] data = rxBuff.ToArray();
                rxBuff.Clear();
                return data;
            }
        }

        public string GetRxHexWithBlankString()
        {
            // Each byte becomes two upper-case hex digits and a space: 0x0A, 0xFF gives "0A FF ".
            return string.Concat(TakeRxBuff().Select(b => b.ToString("X2") + " "));
        }

        public string GetRxAsciiString()
        {
            return Encoding.Default.GetString(TakeRxBuff());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
