// Stand-in for a SQL Server, for testing SQLMetalOSUICtrl's step 1 where no server runs. It answers only
// the TDS login on 127.0.0.1: Open() succeeds for the login that it was started with and fails, with the
// server's error, for any other. It runs no queries: later packets are read and ignored.
// Usage: SqlServer.exe [PORT] USER PASSWORD DATABASE...   (PORT is 1433 by default)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        const byte Response = 4, PreLogin = 0x12, Login7 = 0x10;

        static string _user;
        static string _password;
        static string[] _databases;

        static int Main(string[] args)
        {
            int first = args.Length > 0 && args[0].All(char.IsDigit) ? 1 : 0;
            int port = first == 1 ? int.Parse(args[0]) : 1433;
            if (args.Length < first + 3)
            {
                Console.WriteLine("Usage: SqlServer.exe [PORT] USER PASSWORD DATABASE...");
                return 1;
            }
            _user = args[first];
            _password = args[first + 1];
            _databases = args.Skip(first + 2).ToArray();

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:{0}", port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        // Messages of any other type, such as a query batch, get no reply at all,
                        // so a client that sends one waits until its own timeout; SQL Server
                        // answers every request.
                        if (type == PreLogin)
                            Send(stream, PreLoginResponse());
                        else if (type == Login7)
                            Send(stream, LoginResponse(message));
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        // A whole message: the payloads of its packets up to the one whose status says end of message.
        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadExactly(stream, header))
                    return null;
                type = header[0];
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(stream, payload))
                    return null;
                message.Write(payload, 0, payload.Length);
            }
            while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int read = 0, count; read < buffer.Length; read += count)
            {
                count = stream.Read(buffer, read, buffer.Length - read);
                if (count == 0)
                    return false;
            }
            return true;
        }

        static void Send(Stream stream, byte[] payload)
        {
            int length = payload.Length + 8;
            // Every response goes out as a single packet with the end-of-message status set,
            // whatever its size; SQL Server splits responses at the negotiated packet size.
            byte[] header = { Response, 1, (byte)(length >> 8), (byte)length, 0, 0, 1, 0 };
            stream.Write(header, 0, header.Length);
            stream.Write(payload, 0, payload.Length);
        }

        // Options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID and MARS, then their data.
        static byte[] PreLoginResponse()
        {
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            MemoryStream options = new MemoryStream();
            int offset = data.Length * 5 + 1;
            for (int option = 0; option < data.Length; option++)
            {
                options.Write(new byte[] { (byte)option, (byte)(offset >> 8), (byte)offset, 0, (byte)data[option].Length }, 0, 5);
                offset += data[option].Length;
            }
            options.WriteByte(0xFF);
            foreach (byte[] value in data)
                options.Write(value, 0, value.Length);
            return options.ToArray();
        }

        static byte[] LoginResponse(byte[] login)
        {
            string user = LoginString(login, 40, false);
            string password = LoginString(login, 44, true);
            string database = LoginString(login, 68, false);
            // An empty database in LOGIN7 selects the first DATABASE argument, whereas SQL Server
            // would open the login's default database.
            if (database.Length == 0)
                database = _databases[0];

            MemoryStream tokens = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(tokens, Encoding.Unicode);
            string error = null;
            if (user != _user || password != _password)
                error = Error(writer, 18456, 14, string.Format("Login failed for user '{0}'.", user));
            else if (!_databases.Contains(database))
                error = Error(writer, 4060, 11, string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", database));
            else
            {
                writer.Write((byte)0xAD);
                Token(writer, w =>
                {
                    w.Write((byte)1);
                    w.Write(new byte[] { 0x74, 0, 0, 4 });
                    BVarChar(w, "SqlServer stand-in");
                    w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
                });
                // Only the database change is reported here; after a login, SQL Server also sends
                // environment changes for language, collation and packet size.
                writer.Write((byte)0xE3);
                Token(writer, w =>
                {
                    w.Write((byte)1);
                    BVarChar(w, database);
                    BVarChar(w, "master");
                });
            }
            writer.Write((byte)0xFD);
            writer.Write((ushort)(error == null ? 0 : 2));
            writer.Write((ushort)0);
            writer.Write(0L);

            Console.WriteLine("Login of '{0}' to '{1}': {2}", user, database, error ?? "accepted");
            return tokens.ToArray();
        }

        // A string of LOGIN7 by its offset and length (in characters) at the given place; a password's
        // bytes are XORed with 0xA5 and have their nibbles swapped.
        static string LoginString(byte[] login, int place, bool password)
        {
            int offset = login[place] | (login[place + 1] << 8);
            int length = (login[place + 2] | (login[place + 3] << 8)) * 2;
            byte[] text = new byte[length];
            Array.Copy(login, offset, text, 0, length);
            if (password)
                for (int i = 0; i < length; i++)
                {
                    int b = text[i] ^ 0xA5;
                    text[i] = (byte)((b << 4) | (b >> 4));
                }
            return Encoding.Unicode.GetString(text);
        }

        static string Error(BinaryWriter writer, int number, byte severity, string message)
        {
            writer.Write((byte)0xAA);
            Token(writer, w =>
            {
                w.Write(number);
                w.Write((byte)1);
                w.Write(severity);
                w.Write((ushort)message.Length);
                w.Write(Encoding.Unicode.GetBytes(message));
                BVarChar(w, "SqlServer stand-in");
                BVarChar(w, string.Empty);
                w.Write(1);
            });
            return message;
        }

        // A token's body, written after its two-byte length.
        static void Token(BinaryWriter writer, Action<BinaryWriter> body)
        {
            MemoryStream buffer = new MemoryStream();
            body(new BinaryWriter(buffer));
            writer.Write((ushort)buffer.Length);
            writer.Write(buffer.ToArray());
        }

        static void BVarChar(BinaryWriter writer, string value)
        {
            writer.Write((byte)value.Length);
            writer.Write(Encoding.Unicode.GetBytes(value));
        }
    }
}
