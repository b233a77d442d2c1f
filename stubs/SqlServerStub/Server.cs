// Stand-in for SQL Server, which these machines lack, for the connection check of the standard
// panel (cStandard.Sprawdz). It listens on 127.0.0.1 only and speaks just the login part of TDS:
// PRELOGIN, answered without encryption, and LOGIN7, whose user, password and database it checks
// against the ones it was started with. Nothing after the login is served.
// Start: mono SqlServerStub.exe PORT USER PASSWORD DATABASE
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    public static class Server
    {
        const byte PRELOGIN = 0x12, LOGIN7 = 0x10, REPLY = 0x04;

        static void Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("Użycie: SqlServerStub PORT USER PASSWORD DATABASE");
                Environment.Exit(2);
            }
            TcpListener listener = Start(int.Parse(args[0]), args[1], args[2], args[3]);
            Console.WriteLine("SQL Server (stand-in) on " + listener.LocalEndpoint);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on 127.0.0.1 (port 0 takes a free one) and serves each connection on a thread of
        /// its own, in the background.
        /// </summary>
        public static TcpListener Start(int port, string user, string password, string database)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client, user, password, database)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Serve(TcpClient client, string user, string password, string database)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        if (type == PRELOGIN)
                            Send(stream, PreloginReply());
                        else if (type == LOGIN7)
                            Send(stream, LoginReply(message, user, password, database));
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// Reads the packets of one message up to the one marked end of message; null where the
        /// client has closed the connection.
        /// </summary>
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header))
                    return null;
                type = header[0];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                    return false;
            }
            return true;
        }

        static void Send(Stream stream, byte[] body)
        {
            int length = body.Length + 8;
            byte[] header = { REPLY, 0x01, (byte)(length >> 8), (byte)length, 0, 0, 1, 0 };
            stream.Write(header, 0, header.Length);
            stream.Write(body, 0, body.Length);
        }

        /// <summary>
        /// VERSION and ENCRYPTION = 2 (not supported), so that the client logs in without TLS.
        /// </summary>
        static byte[] PreloginReply()
        {
            return new byte[]
            {
                0x00, 0, 11, 0, 6,
                0x01, 0, 17, 0, 1,
                0xFF,
                16, 0, 0x10, 0x00, 0, 0,
                0x02
            };
        }

        static byte[] LoginReply(byte[] login, string user, string password, string database)
        {
            string loginUser = Text(login, 40, false);
            string loginPassword = Text(login, 44, true);
            string loginDatabase = Text(login, 68, false);

            MemoryStream reply = new MemoryStream();
            BinaryWriter w = new BinaryWriter(reply, Encoding.Unicode);
            if (!string.Equals(loginUser, user, StringComparison.OrdinalIgnoreCase) || loginPassword != password)
            {
                Error(w, 18456, 14, "Login failed for user '" + loginUser + "'.");
                Done(w, 0x0002);
            }
            else if (loginDatabase.Length > 0 && !string.Equals(loginDatabase, database, StringComparison.OrdinalIgnoreCase))
            {
                Error(w, 4060, 11, "Cannot open database \"" + loginDatabase + "\" requested by the login. The login failed.");
                Done(w, 0x0002);
            }
            else
            {
                byte[] name = Encoding.Unicode.GetBytes("SqlServerStub");
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                w.Write((byte)(name.Length / 2));
                w.Write(name);
                w.Write(new byte[] { 16, 0, 0x10, 0x00 });
                Done(w, 0x0000);
            }
            w.Flush();
            return reply.ToArray();
        }

        /// <summary>
        /// A field of LOGIN7 by the place of its offset and length (in characters). The password's
        /// bytes are XORed with 0xA5 and then have their nibbles swapped.
        /// </summary>
        static string Text(byte[] login, int at, bool password)
        {
            int offset = login[at] | login[at + 1] << 8;
            int length = (login[at + 2] | login[at + 3] << 8) * 2;
            byte[] bytes = new byte[length];
            Array.Copy(login, offset, bytes, 0, length);
            if (password)
                for (int i = 0; i < length; i++)
                {
                    int b = bytes[i] ^ 0xA5;
                    bytes[i] = (byte)(b << 4 | b >> 4);
                }
            return Encoding.Unicode.GetString(bytes);
        }

        static void Error(BinaryWriter w, int number, byte severity, string message)
        {
            byte[] server = Encoding.Unicode.GetBytes("SqlServerStub");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length + 1 + 4));
            w.Write(number);
            w.Write((byte)1);
            w.Write(severity);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            w.Write((byte)(server.Length / 2));
            w.Write(server);
            w.Write((byte)0);
            w.Write(0);
        }

        static void Done(BinaryWriter w, ushort status)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(0L);
        }
    }
}
