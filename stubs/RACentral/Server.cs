// Stand-in for the recorder device: its command server (client: 016 RAChkCmd.cs:2032-2283).
// Requests are Shift_JIS lines ending at CR, LF or CR LF ("D02 " carries size raw bytes);
// each gets one ASCII reply in one write, ending with the current delimiter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using RAUtilCS;

namespace RACentral
{
    /// <summary>Marks the handler of command codes: object M(Request r), returning the reply
    /// without its delimiter (a string, or bytes for a binary reply).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CmdAttribute : Attribute
    {
        public readonly string[] Codes;
        public CmdAttribute(params string[] codes) { Codes = codes; }
    }

    /// <summary>One request: "XXX a,b,c".</summary>
    public class Request
    {
        public string Code;
        /// <summary>Everything after "XXX ".</summary>
        public string Text = "";
        public string[] Args = new string[0];
        /// <summary>The raw bytes after the 5th comma of D02.</summary>
        public byte[] Data;
        /// <summary>The connection the request came on.</summary>
        public TcpClient Client;

        /// <summary>The text after the n-th comma (n = 0: the whole argument text).</summary>
        public string Rest(int n)
        {
            int i = -1;
            for (int k = 0; k < n; k++)
            {
                i = Text.IndexOf(',', i + 1);
                if (i < 0) throw new FormatException("missing argument");
            }
            return Text.Substring(i + 1);
        }

        public int Int(int i) { return int.Parse(Args[i].Trim(), CultureInfo.InvariantCulture); }
        public uint UInt(int i) { return uint.Parse(Args[i].Trim(), CultureInfo.InvariantCulture); }
        public long Long(int i) { return long.Parse(Args[i].Trim(), CultureInfo.InvariantCulture); }
        public double Dbl(int i) { return double.Parse(Args[i].Trim(), CultureInfo.InvariantCulture); }
        public bool Bool(int i) { return Int(i) != 0; }
    }

    public partial class Device
    {
        private static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
        private Dictionary<string, MethodInfo> handlers;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        /// <summary>Delimiter of the replies (O07).</summary>
        public RAChkCmd.enCmdDelimiter Delimiter = RAChkCmd.enCmdDelimiter.CRLF;
        /// <summary>Set by a handler to close every connection and end the stand-in after its reply (E04).</summary>
        public bool ExitAfterReply;

        public static string Ack(string code, params object[] values)
        {
            return values.Length == 0 ? "ACK " + code
                : "ACK " + code + "," + string.Join(",", values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        public static string Nak(string code, int n) { return "NAK " + code + ",10," + n; }

        public void Serve()
        {
            handlers = new Dictionary<string, MethodInfo>();
            foreach (var m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (CmdAttribute a in m.GetCustomAttributes(typeof(CmdAttribute), false))
                    foreach (var c in a.Codes) handlers[c] = m;
            var listener = new TcpListener(IPAddress.Loopback, Opt.Port);
            listener.Start();
            Console.WriteLine("RACentral: listening on 127.0.0.1:" + Opt.Port);
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                lock (clients) clients.Add(c);
                new Thread(() => Connection(c)) { IsBackground = true }.Start();
            }
        }

        private void Connection(TcpClient client)
        {
            NetworkStream ns = client.GetStream();
            var pending = new List<byte>();
            var chunk = new byte[65536];
            try
            {
                while (true)
                {
                    Request r;
                    while ((r = Frame(pending)) == null)
                    {
                        int n = ns.Read(chunk, 0, chunk.Length);
                        if (n <= 0) return;
                        pending.AddRange(chunk.Take(n));
                    }
                    r.Client = client;
                    byte[] reply = Handle(r);
                    ns.Write(reply, 0, reply.Length);
                    if (ExitAfterReply)
                    {
                        lock (clients) foreach (var c in clients) c.Close();
                        Environment.Exit(0);
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Close();
            }
        }

        /// <summary>Takes one whole request off the front of the pending bytes, or null.</summary>
        private static Request Frame(List<byte> pending)
        {
            while (pending.Count > 0 && (pending[0] == '\r' || pending[0] == '\n')) pending.RemoveAt(0);
            int end = pending.FindIndex(b => b == '\r' || b == '\n');
            int start = 0, dataLen = -1;
            if (pending.Count >= 4 && Encoding.ASCII.GetString(pending.Take(4).ToArray()) == "D02 ")
            {
                // D02 s,e2p,MID,rev,size,<size bytes>
                int commas = 0;
                for (int i = 4; i < pending.Count && commas < 5; i++)
                {
                    if (pending[i] == ',' && ++commas == 5) start = i + 1;
                }
                if (commas < 5) return null;
                string[] f = Encoding.ASCII.GetString(pending.Skip(4).Take(start - 5).ToArray()).Split(',');
                if (int.TryParse(f[4], out dataLen) && dataLen >= 0)
                {
                    if (pending.Count < start + dataLen) return null;
                    end = start + dataLen;
                }
                else dataLen = -1;
            }
            if (end < 0) return null;
            var r = new Request();
            byte[] line = pending.Take(dataLen >= 0 ? start : end).ToArray();
            if (dataLen >= 0) r.Data = pending.Skip(start).Take(dataLen).ToArray();
            pending.RemoveRange(0, end);
            string text = Sjis.GetString(line);
            r.Code = text.Length >= 3 ? text.Substring(0, 3) : text;
            if (text.Length > 4) r.Text = text.Substring(4);
            if (dataLen >= 0) r.Text = r.Text.TrimEnd(',');
            r.Args = r.Text.Split(',');
            return r;
        }

        private byte[] Handle(Request r)
        {
            object reply;
            lock (L)
            {
                TakeUserWrites();
                byte[] delimiter = Delimiter == RAChkCmd.enCmdDelimiter.LF ? new byte[] { 10 }
                    : Delimiter == RAChkCmd.enCmdDelimiter.CR ? new byte[] { 13 } : new byte[] { 13, 10 };
                MethodInfo m;
                if (r.Code.Length != 3 || !r.Code.All(char.IsLetterOrDigit)) reply = "NAK FMT";
                else if (!handlers.TryGetValue(r.Code, out m)) reply = "NAK HAD";
                else
                {
                    try { reply = m.Invoke(this, new object[] { r }); }
                    catch (TargetInvocationException e) when (e.InnerException is FormatException
                        || e.InnerException is IndexOutOfRangeException || e.InnerException is OverflowException
                        || e.InnerException is ArgumentException)
                    {
                        reply = Nak(r.Code, -1);
                    }
                }
                byte[] body = reply as byte[] ?? Encoding.ASCII.GetBytes((string)reply);
                if (reply is string && ((string)reply).StartsWith("NAK")) PublishError((string)reply);
                return body.Concat(delimiter).ToArray();
            }
        }
    }
}
