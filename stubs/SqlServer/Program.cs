// Stand-in for SQL Server, for running and testing the program where no SQL Server can be had.
// It speaks as much of TDS 7.4 as System.Data.SqlClient needs (pre-login without encryption,
// login, SQL batches, RPC calls of sp_executesql) on a loopback port, and hands every statement
// to SQLite, keeping the whole database in one file. A new file is made from the schema script.
// Usage: SqlServer <port> <database file> <schema.sql>
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

var port = int.Parse(args[0]);
var isNew = !File.Exists(args[1]);
var db = new SqliteConnection("Data Source=" + args[1]);
db.Open();
if (isNew)
{
    using var create = db.CreateCommand();
    create.CommandText = Tds.Translate(File.ReadAllText(args[2]));
    create.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", database " + args[1]);
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Tds(client.GetStream(), db).Run()) { IsBackground = true }.Start();
}

class Tds(Stream net, SqliteConnection db)
{
    const string ServerName = "127.0.0.1";
    BinaryWriter w;

    public void Run()
    {
        try
        {
            while (ReadMessage() is (byte type, byte[] msg))
            {
                w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                if (type == 0x12) PreLogin();
                else if (type == 0x10) Login(msg);
                else if (type == 0x01 || type == 0x03) Execute(type, new BinaryReader(new MemoryStream(msg), Encoding.Unicode));
                else Done(0xFD, type == 0x06 ? 0x20 : 0, 0, 0);
                Send();
            }
        }
        catch (IOException) { }
        net.Dispose();
    }

    (byte, byte[])? ReadMessage()
    {
        var msg = new MemoryStream();
        var head = new byte[8];
        byte status = 0, type = 0;
        while ((status & 1) == 0)
        {
            if (!Fill(head)) return null;
            type = head[0];
            status = head[1];
            var body = new byte[(head[2] << 8 | head[3]) - 8];
            if (!Fill(body)) return null;
            msg.Write(body);
        }
        return (type, msg.ToArray());
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, got; n < b.Length; n += got)
            if ((got = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send()
    {
        var data = ((MemoryStream)w.BaseStream).ToArray();
        byte id = 1;
        int at = 0;
        do
        {
            int n = Math.Min(4088, data.Length - at), len = n + 8;
            net.Write([4, (byte)(at + n >= data.Length ? 1 : 0), (byte)(len >> 8), (byte)len, 0, 0, id++, 0]);
            net.Write(data, at, n);
            at += n;
        }
        while (at < data.Length);
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, MARS; then their data.
        w.Write([0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2, 0, 0]);
    }

    void Login(byte[] msg)
    {
        EnvChange(1, Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2));
        w.Write([0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0]); // collation
        // The login reply always names 4096 bytes as the packet size, and replies are always cut
        // to that size, whatever size the client asked for; SQL Server grants the size the client
        // requests.
        EnvChange(4, "4096");
        var name = "SQL Server stand-in";
        w.Write((byte)0xAD);
        w.Write((short)(10 + name.Length * 2));
        w.Write([1, 0x74, 0, 0, 4, (byte)name.Length]);
        w.Write(Encoding.Unicode.GetBytes(name));
        w.Write([11, 0, 0, 0]);
        Done(0xFD, 0, 0, 0);
    }

    void EnvChange(byte type, string value)
    {
        w.Write((byte)0xE3);
        w.Write((short)(3 + value.Length * 2));
        w.Write(type);
        BVarChar(value);
        w.Write((byte)0);
    }

    void BVarChar(string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }

    void Done(byte token, int status, int cmd, long count)
    {
        w.Write(token);
        w.Write((short)status);
        w.Write((short)cmd);
        w.Write(count);
    }

    void Execute(byte type, BinaryReader r)
    {
        r.ReadBytes(r.ReadInt32() - 4); // ALL_HEADERS
        bool rpc = type == 0x03;
        string sql;
        var args = new List<SqliteParameter>();
        if (!rpc)
            sql = Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)));
        else
        {
            int nameLen = r.ReadUInt16();
            // The procedure's name or id is skipped unread and the first parameter is always run
            // as SQL, so every RPC is treated as sp_executesql; SQL Server runs the procedure the
            // call names.
            if (nameLen == 0xFFFF) r.ReadUInt16(); else r.ReadBytes(nameLen * 2); // sp_executesql
            r.ReadUInt16();
            sql = (string)Param(r).Value;
            Param(r);
            while (r.BaseStream.Position < r.BaseStream.Length) args.Add(Param(r));
        }
        try
        {
            lock (db)
            {
                using var cmd = db.CreateCommand();
                // Only the N prefixes of string literals are removed before SQLite sees the text,
                // so T-SQL that SQLite lacks fails here even where SQL Server would run it.
                cmd.CommandText = Translate(sql);
                cmd.Parameters.AddRange(args);
                using var reader = cmd.ExecuteReader();
                do
                    if (reader.FieldCount > 0) Result(reader, rpc);
                while (reader.NextResult());
                var changed = reader.RecordsAffected;
                Final(rpc, changed >= 0 ? 0x10 : 0, changed >= 0 ? 0xC3 : 0, Math.Max(changed, 0));
            }
        }
        catch (Exception e) when (e is SqliteException || e is FormatException || e is InvalidCastException || e is OverflowException)
        {
            var msg = e is SqliteException s ? s.Message.Replace("SQLite Error " + s.SqliteErrorCode + ": ", "") : e.Message;
            w.Write((byte)0xAA);
            w.Write((short)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + ServerName.Length * 2 + 1 + 4));
            // Every failure goes out as error number 50000, state 1, class 16, whatever went
            // wrong, so SqlException.Number is always 50000; SQL Server sends each error's own
            // number.
            w.Write(50000);
            w.Write([1, 16]);
            w.Write((short)msg.Length);
            w.Write(Encoding.Unicode.GetBytes(msg));
            BVarChar(ServerName);
            w.Write((byte)0);
            w.Write(1);
            Final(rpc, 0x02, 0, 0);
        }
    }

    void Final(bool rpc, int status, int cmd, long count)
    {
        if (rpc)
        {
            Done(0xFF, status, cmd, count);
            w.Write((byte)0x79);
            w.Write(0);
            Done(0xFE, status & 0x02, 0, 0);
        }
        else Done(0xFD, status, cmd, count);
    }

    // One result set: the column types follow the columns' declared types.
    void Result(SqliteDataReader r, bool rpc)
    {
        bool has = r.Read();
        var kinds = new char[r.FieldCount];
        w.Write((byte)0x81);
        w.Write((short)r.FieldCount);
        for (int i = 0; i < r.FieldCount; i++)
        {
            var t = r.GetDataTypeName(i).ToLowerInvariant();
            kinds[i] = t.Contains("bit") ? 'b' : t == "bigint" ? 'l' : t.Contains("int") ? 'i'
                : t.Contains("float") || t.Contains("real") || t.Contains("doub") || t.Contains("dec") || t.Contains("num") || t.Contains("money") ? 'f'
                : t.Contains("date") || t.Contains("time") ? 'd' : t.Contains("image") || t.Contains("binary") || t.Contains("blob") ? 'x' : 's';
            w.Write(0);
            w.Write((short)0x09); // nullable, updatable
            switch (kinds[i])
            {
                case 'b': w.Write([0x68, 1]); break;
                case 'i': w.Write([0x26, 4]); break;
                case 'l': w.Write([0x26, 8]); break;
                // Decimal, numeric and money columns go out as 8-byte floats, so the client reads
                // them as double; SQL Server sends such columns as decimal or money, which the
                // client reads as decimal.
                case 'f': w.Write([0x6D, 8]); break;
                case 'd': w.Write([0x6F, 8]); break;
                case 'x': w.Write([0xA5, 0xFF, 0xFF]); break;
                default: w.Write([0xE7, 0xFF, 0xFF, 9, 4, 0xD0, 0, 0x34]); break;
            }
            BVarChar(r.GetName(i));
        }
        long rows = 0;
        for (; has; has = r.Read(), rows++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < kinds.Length; i++)
            {
                var v = r.IsDBNull(i) ? null : r.GetValue(i);
                switch (kinds[i])
                {
                    case 'b': w.Write((byte)(v == null ? 0 : 1)); if (v != null) w.Write(Convert.ToBoolean(v)); break;
                    case 'i': w.Write((byte)(v == null ? 0 : 4)); if (v != null) w.Write(Convert.ToInt32(v)); break;
                    case 'l': w.Write((byte)(v == null ? 0 : 8)); if (v != null) w.Write(Convert.ToInt64(v)); break;
                    case 'f': w.Write((byte)(v == null ? 0 : 8)); if (v != null) w.Write(Convert.ToDouble(v)); break;
                    case 'd':
                        w.Write((byte)(v == null ? 0 : 8));
                        if (v == null) break;
                        var d = Convert.ToDateTime(v) - new DateTime(1900, 1, 1);
                        w.Write((int)Math.Floor(d.TotalDays));
                        w.Write((int)Math.Round((d - TimeSpan.FromDays(Math.Floor(d.TotalDays))).TotalMilliseconds * 0.3));
                        break;
                    default:
                        if (v == null) { w.Write(-1L); break; }
                        var b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((long)b.Length);
                        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                        w.Write(0);
                        break;
                }
            }
        }
        Done(rpc ? (byte)0xFF : (byte)0xFD, 0x11, 0xC1, rows);
    }

    // One RPC parameter: its name, status, type and value.
    static SqliteParameter Param(BinaryReader r)
    {
        var name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
        r.ReadByte();
        byte type = r.ReadByte();
        object v;
        if (type is 0xE7 or 0xA7 or 0xEF or 0xAF or 0xA5 or 0xAD)
        {
            int max = r.ReadUInt16();
            if (type is 0xE7 or 0xA7 or 0xEF or 0xAF) r.ReadBytes(5);
            byte[] b;
            if (max == 0xFFFF)
            {
                var all = new MemoryStream();
                if (r.ReadInt64() == -1) b = null;
                else
                {
                    for (int n; (n = r.ReadInt32()) > 0;) all.Write(r.ReadBytes(n));
                    b = all.ToArray();
                }
            }
            else
            {
                int n = r.ReadUInt16();
                b = n == 0xFFFF ? null : r.ReadBytes(n);
            }
            v = b == null ? null : type is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : type is 0xA7 or 0xAF ? Encoding.Latin1.GetString(b) : b;
        }
        else
        {
            r.ReadByte();
            int n = r.ReadByte();
            var b = r.ReadBytes(n);
            v = n == 0 ? null : type switch
            {
                0x26 => n == 8 ? BitConverter.ToInt64(b) : n == 4 ? BitConverter.ToInt32(b) : n == 2 ? BitConverter.ToInt16(b) : b[0],
                0x68 => b[0] != 0,
                0x6D => n == 8 ? BitConverter.ToDouble(b) : BitConverter.ToSingle(b),
                0x6F => new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(BitConverter.ToInt32(b, 4) / 0.3).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                _ => throw new IOException("parameter type " + type + " is not served"),
            };
        }
        return new SqliteParameter(name, v ?? DBNull.Value);
    }

    // T-SQL's N'...' literals become plain SQLite string literals; all else stays.
    public static string Translate(string sql)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == 'N' && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_')) continue;
            sb.Append(c);
            if (c != '\'') continue;
            for (i++; i < sql.Length; i++)
            {
                sb.Append(sql[i]);
                if (sql[i] == '\'' && !(i + 1 < sql.Length && sql[i + 1] == '\'')) break;
                if (sql[i] == '\'') sb.Append(sql[++i]);
            }
        }
        return sb.ToString();
    }
}
