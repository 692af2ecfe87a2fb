using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolneLio.Active_Administrator.Common.Tests
{
    /// <summary>
    /// A directory on 127.0.0.1 that holds the entries a test adds and answers LDAP binds and
    /// searches (base, one level and subtree; equality, presence, and, or, not filters).
    /// </summary>
    internal sealed class LdapTestServer : IDisposable
    {
        readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Dictionary<string, Dictionary<string, List<byte[]>>> _entries =
            new Dictionary<string, Dictionary<string, List<byte[]>>>(StringComparer.OrdinalIgnoreCase);
        readonly List<Socket> _clients = new List<Socket>();

        public LdapTestServer()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>"127.0.0.1:port", the server part of an ADsPath.</summary>
        public string Server
        {
            get { return "127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        /// <summary>Adds an entry; values are strings or byte arrays.</summary>
        public void Add(string dn, params object[] attributeValuePairs)
        {
            var attributes = new Dictionary<string, List<byte[]>>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < attributeValuePairs.Length; i += 2)
            {
                string name = (string)attributeValuePairs[i];
                object value = attributeValuePairs[i + 1];
                if (!attributes.ContainsKey(name))
                    attributes[name] = new List<byte[]>();
                attributes[name].Add(value as byte[] ?? Encoding.UTF8.GetBytes((string)value));
            }
            lock (_entries)
                _entries[dn] = attributes;
        }

        public void Dispose()
        {
            _listener.Stop();
            // Open connections are ended too, so no reader waits on them once the test is done.
            lock (_clients)
                foreach (Socket client in _clients)
                    try { client.Shutdown(SocketShutdown.Both); } catch (ObjectDisposedException) { }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_clients)
                        _clients.Add(client.Client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        Ber message = Ber.Read(stream);
                        if (message == null) return;
                        List<Ber> parts = message.Children();
                        int id = (int)parts[0].Integer();
                        Ber op = parts[1];
                        if (op.Tag == 0x60)
                            Send(stream, id, Ber.Build(0x61, Result()));
                        else if (op.Tag == 0x63)
                            Search(stream, id, op.Children());
                        else if (op.Tag == 0x42)
                            return;
                    }
                }
                catch (IOException) { }
            }
        }

        static byte[][] Result()
        {
            return new[] { Ber.Build(0x0a, new byte[] { 0 }), Ber.Build(0x04, new byte[0]), Ber.Build(0x04, new byte[0]) };
        }

        static void Send(Stream stream, int id, byte[] op)
        {
            byte[] message = Ber.Build(0x30, new[] { Ber.Build(0x02, Ber.IntegerBytes(id)), op });
            stream.Write(message, 0, message.Length);
        }

        void Search(Stream stream, int id, List<Ber> request)
        {
            // ADSI names the root DSE "RootDSE" in a path; it is the entry with the empty name.
            string baseDn = request[0].Text();
            if (baseDn.Equals("RootDSE", StringComparison.OrdinalIgnoreCase))
                baseDn = "";
            int scope = (int)request[1].Integer();
            List<KeyValuePair<string, Dictionary<string, List<byte[]>>>> found;
            lock (_entries)
                found = _entries.Where(e => InScope(e.Key, baseDn, scope) && Matches(request[6], e.Value)).ToList();

            foreach (var entry in found)
            {
                byte[][] attributes = entry.Value.Select(a => Ber.Build(0x30, new[] {
                    Ber.Build(0x04, Encoding.UTF8.GetBytes(a.Key)),
                    Ber.Build(0x31, a.Value.Select(v => Ber.Build(0x04, v)).ToArray()) })).ToArray();
                Send(stream, id, Ber.Build(0x64, new[] { Ber.Build(0x04, Encoding.UTF8.GetBytes(entry.Key)), Ber.Build(0x30, attributes) }));
            }
            Send(stream, id, Ber.Build(0x65, Result()));
        }

        static bool InScope(string dn, string baseDn, int scope)
        {
            if (scope == 0)
                return string.Equals(dn, baseDn, StringComparison.OrdinalIgnoreCase);
            if (dn.Length == 0 || !dn.EndsWith("," + baseDn, StringComparison.OrdinalIgnoreCase))
                return false;
            return scope == 2 || dn.Substring(0, dn.Length - baseDn.Length - 1).Replace("\\,", "").IndexOf(',') < 0;
        }

        static bool Matches(Ber filter, Dictionary<string, List<byte[]>> entry)
        {
            List<byte[]> values;
            switch (filter.Tag)
            {
                case 0xa0: return filter.Children().All(f => Matches(f, entry));
                case 0xa1: return filter.Children().Any(f => Matches(f, entry));
                case 0xa2: return !Matches(filter.Children()[0], entry);
                case 0x87: return entry.ContainsKey(filter.Text());
                case 0xa3:
                    List<Ber> pair = filter.Children();
                    if (!entry.TryGetValue(pair[0].Text(), out values))
                        return false;
                    return values.Any(v => v.SequenceEqual(pair[1].Content)
                        || string.Equals(Encoding.UTF8.GetString(v), pair[1].Text(), StringComparison.OrdinalIgnoreCase));
                default: return false;
            }
        }

        /// <summary>One BER element: its tag and content.</summary>
        sealed class Ber
        {
            public byte Tag;
            public byte[] Content;

            public static Ber Read(Stream stream)
            {
                int tag = stream.ReadByte();
                if (tag < 0) return null;
                int length = stream.ReadByte();
                if (length > 0x80)
                {
                    int count = length & 0x7f;
                    length = 0;
                    for (int i = 0; i < count; i++)
                        length = (length << 8) | stream.ReadByte();
                }
                byte[] content = new byte[length];
                for (int read = 0; read < length; )
                {
                    int n = stream.Read(content, read, length - read);
                    if (n <= 0) throw new IOException("connection closed");
                    read += n;
                }
                return new Ber { Tag = (byte)tag, Content = content };
            }

            public List<Ber> Children()
            {
                List<Ber> children = new List<Ber>();
                MemoryStream stream = new MemoryStream(Content);
                while (stream.Position < stream.Length)
                    children.Add(Read(stream));
                return children;
            }

            public long Integer()
            {
                long value = (sbyte)Content[0];
                for (int i = 1; i < Content.Length; i++)
                    value = (value << 8) | Content[i];
                return value;
            }

            public string Text()
            {
                return Encoding.UTF8.GetString(Content);
            }

            public static byte[] IntegerBytes(int value)
            {
                byte[] bytes = BitConverter.GetBytes(value);
                Array.Reverse(bytes);
                int skip = 0;
                while (skip < 3 && bytes[skip] == 0 && bytes[skip + 1] < 0x80)
                    skip++;
                return bytes.Skip(skip).ToArray();
            }

            public static byte[] Build(byte tag, byte[][] children)
            {
                return Build(tag, children.SelectMany(c => c).ToArray());
            }

            public static byte[] Build(byte tag, byte[] content)
            {
                List<byte> bytes = new List<byte> { tag };
                if (content.Length < 0x80)
                    bytes.Add((byte)content.Length);
                else
                {
                    byte[] length = IntegerBytes(content.Length).SkipWhile(b => b == 0).ToArray();
                    bytes.Add((byte)(0x80 | length.Length));
                    bytes.AddRange(length);
                }
                bytes.AddRange(content);
                return bytes.ToArray();
            }
        }
    }
}
