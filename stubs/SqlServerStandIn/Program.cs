// A plain stand-in for Microsoft SQL Server, which can't run here. It is not SQL Server: it listens
// on 127.0.0.1:1433, speaks the part of TDS 7.4 that Mono's System.Data.SqlClient uses, and hands
// all the work to PostgreSQL through Npgsql. Logins are PostgreSQL roles, databases are PostgreSQL
// databases ("master" is "postgres"), stored procedures are PostgreSQL functions in schema dbo, and
// the T-SQL batches of DatabaseMaintenance are done in PostgreSQL's terms.
// Usage: SqlServerStandIn <data folder>   (where CREATE DATABASE ... FOR ATTACH finds its files)
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

string dataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
string postgres = Environment.GetEnvironmentVariable("ARS_POSTGRES") ?? "Host=127.0.0.1;Port=5432";
TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433, data folder " + dataFolder);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, dataFolder, postgres).Run()) { IsBackground = true }.Start();
}

/// <summary>A TDS parameter or column type, as far as this stand-in handles them.</summary>
enum Kind { Int, BigInt, SmallInt, TinyInt, Bit, Money, Date, Time, NVarChar }

class RpcParam
{
    public string Name;
    public byte Status;
    public Kind Kind;
    public object Value;
}

class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

class Session
{
    internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    const string Name = @"\[((?:[^\]]|\]\])*)\]";
    const string Literal = @"'((?:[^']|'')*)'";

    readonly TcpClient _client;
    readonly NetworkStream _stream;
    readonly string _dataFolder, _postgres;
    NpgsqlConnection _pg;
    string _user, _password;
    int _packetSize = 4096;
    byte _packetId;

    public Session(TcpClient client, string dataFolder, string postgres)
    {
        _client = client;
        _stream = client.GetStream();
        _dataFolder = dataFolder;
        _postgres = postgres;
    }

    public void Run()
    {
        try
        {
            byte type;
            byte[] message;
            while ((message = ReadMessage(out type)) != null)
            {
                switch (type)
                {
                    case 0x12: Send(PreloginAnswer()); break;
                    case 0x10: if (!Login(message)) return; break;
                    case 0x01: Send(Batch(message)); break;
                    case 0x03: Send(Rpc(message)); break;
                    case 0x06: Send(Done(0xFD, 0x0020, 0)); break;
                    // Other packet types, such as bulk load or transaction manager requests, get
                    // an error, where SQL Server would handle them.
                    default: Send(Error(0xFD, new SqlError(4014, "The SQL Server stand-in does not take TDS packets of type " + type + ".")));
                        break;
                }
            }
        }
        catch (IOException) { }
        finally
        {
            _pg?.Dispose();
            _client.Close();
        }
    }

    // ---- packets -------------------------------------------------------------------------

    byte[] ReadMessage(out byte type)
    {
        MemoryStream message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = ReadExactly(8);
            if (header == null) return null;
            type = header[0];
            byte[] body = ReadExactly(((header[2] << 8) | header[3]) - 8);
            if (body == null) return null;
            message.Write(body);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    byte[] ReadExactly(int count)
    {
        byte[] buffer = new byte[count];
        for (int read = 0, n; read < count; read += n)
            if ((n = _stream.Read(buffer, read, count - read)) == 0) return null;
        return buffer;
    }

    void Send(byte[] payload)
    {
        int chunk = _packetSize - 8;
        for (int offset = 0; offset == 0 || offset < payload.Length; offset += chunk)
        {
            int length = Math.Min(chunk, payload.Length - offset);
            bool last = offset + length >= payload.Length;
            byte[] packet = new byte[length + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[6] = ++_packetId;
            Array.Copy(payload, offset, packet, 8, length);
            _stream.Write(packet, 0, packet.Length);
        }
    }

    static byte[] PreloginAnswer()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, then the terminator.
        byte[][] values = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        MemoryStream answer = new MemoryStream();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            answer.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length });
            offset += values[i].Length;
        }
        answer.WriteByte(0xFF);
        foreach (byte[] value in values) answer.Write(value);
        return answer.ToArray();
    }

    // ---- login -----------------------------------------------------------------------------

    bool Login(byte[] login)
    {
        string Field(int at) => Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, at), BitConverter.ToUInt16(login, at + 2) * 2);
        _user = Field(40);
        byte[] password = Encoding.Unicode.GetBytes(Field(44));
        for (int i = 0; i < password.Length; i++)
        {
            int b = password[i] ^ 0xA5;
            password[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
        }
        _password = Encoding.Unicode.GetString(password);
        string database = Field(68);
        _packetSize = (int)BitConverter.ToUInt32(login, 8);
        try
        {
            // The login is checked by PostgreSQL as a role, not against SQL Server logins. Any
            // failure, including an unknown database, is sent as error 18456 with PostgreSQL's
            // message appended.
            _pg = Connect(database);
        }
        catch (Exception e)
        {
            Send(Error(0xFD, new SqlError(18456, "Login failed for user '" + _user + "'. " + e.Message), 14));
            return false;
        }
        TokenWriter answer = new TokenWriter();
        answer.Token(0xAD, w =>
        {
            w.Write((byte)1);
            w.Write(login, 4, 4);
            Array.Reverse(w.Buffer, (int)w.Length - 4, 4);   // the TDS version goes back high byte first
            w.BVarChar("Microsoft SQL Server (stand-in)");
            w.Write(new byte[] { 16, 0, 0, 0 });
        });
        answer.EnvChange(1, w => { w.BVarChar(string.IsNullOrEmpty(database) ? "master" : database); w.BVarChar("master"); });
        answer.EnvChange(7, w => { w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
        answer.EnvChange(4, w => { w.BVarChar(_packetSize.ToString()); w.BVarChar("4096"); });
        answer.Done(0xFD, 0, 0);
        Send(answer.ToArray());
        return true;
    }

    NpgsqlConnection Connect(string database)
    {
        NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder(_postgres)
        {
            Username = _user,
            Password = _password,
            Database = string.IsNullOrEmpty(database) || database.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : database,
            Pooling = false
        };
        NpgsqlConnection connection = new NpgsqlConnection(builder.ConnectionString);
        connection.Open();
        return connection;
    }

    // ---- SQL batches -----------------------------------------------------------------------

    byte[] Batch(byte[] message)
    {
        int start = (int)BitConverter.ToUInt32(message, 0);   // skips ALL_HEADERS
        string sql = Encoding.Unicode.GetString(message, start, message.Length - start).Trim().TrimEnd(';').Trim();
        try
        {
            Statement(sql);
            return Done(0xFD, 0, 0);
        }
        catch (Exception e)
        {
            return Error(0xFD, e);
        }
    }

    static Match Is(string sql, string pattern)
    {
        return Regex.Match(sql, "^" + pattern.Replace(" ", @"\s*") + "$", RegexOptions.IgnoreCase);
    }

    static string Unquote(Group g)
    {
        return g.Value.Replace("]]", "]").Replace("''", "'");
    }

    /// <summary>The statements DatabaseMaintenance sends, each done in PostgreSQL's terms.</summary>
    void Statement(string sql)
    {
        // Only the statements matched below are taken as a whole batch; any other T-SQL, which SQL
        // Server would run, fails with error 102. A login's DEFAULT_DATABASE is matched but never
        // applied, and sp_detach_db drops the database, where SQL Server detaches it and keeps its
        // files.
        Match m;
        if ((m = Is(sql, @"USE\s+(?:" + Name + @"|(\w+))")).Success)
        {
            NpgsqlConnection next = Connect(Unquote(m.Groups[1].Success ? m.Groups[1] : m.Groups[2]));
            _pg.Dispose();
            _pg = next;
        }
        else if ((m = Is(sql, @"CREATE\s+DATABASE\s+" + Name + @"\s+ON \( FILENAME = " + Literal + @" \) , \( FILENAME = " + Literal + @" \) FOR\s+ATTACH")).Success)
        {
            // FOR ATTACH does not attach data files as SQL Server does. The first file is read
            // from the data folder as a PostgreSQL script and run in a new database. The second
            // file is never read, and if the script fails, the new database is dropped again.
            string database = Unquote(m.Groups[1]);
            string script = File.ReadAllText(Path.Combine(_dataFolder, Unquote(m.Groups[2])));
            Ddl("CREATE DATABASE %I", database);
            try
            {
                using (NpgsqlConnection attached = Connect(database))
                using (NpgsqlCommand command = new NpgsqlCommand(script, attached))
                    command.ExecuteNonQuery();
            }
            catch
            {
                Ddl("DROP DATABASE %I", database);
                throw;
            }
        }
        else if ((m = Is(sql, @"CREATE\s+LOGIN\s+" + Name + @"\s+WITH\s+PASSWORD = " + Literal + @" , DEFAULT_DATABASE = " + Name + @" , CHECK_POLICY = OFF")).Success)
            Ddl("CREATE ROLE %I LOGIN PASSWORD %L", Unquote(m.Groups[1]), Unquote(m.Groups[2]));
        else if ((m = Is(sql, @"CREATE\s+USER\s+" + Name + @"\s+WITH\s+DEFAULT_SCHEMA = (\w+)")).Success)
        {
            // No database user is created, unlike SQL Server: the same-named role only gets
            // connect on the current database and usage of the named schema.
            Ddl("GRANT CONNECT ON DATABASE %I TO %I", _pg.Database, Unquote(m.Groups[1]));
            Ddl("GRANT USAGE ON SCHEMA %I TO %I", m.Groups[2].Value, Unquote(m.Groups[1]));
        }
        else if ((m = Is(sql, @"GRANT\s+EXECUTE\s+ON\s+(\w+)\.(\w+)\s+TO\s+" + Name)).Success)
            Ddl("GRANT EXECUTE ON ROUTINE %I.%I TO %I", m.Groups[1].Value, m.Groups[2].Value, Unquote(m.Groups[3]));
        else if ((m = Is(sql, @"ALTER\s+DATABASE\s+" + Name + @"\s+SET\s+SINGLE_USER\s+WITH\s+ROLLBACK\s+IMMEDIATE")).Success)
        {
            // SINGLE_USER only ends the other sessions on that database; later sessions are not
            // kept out, as they would be in SQL Server.
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = @database AND pid <> pg_backend_pid()", _pg))
            {
                command.Parameters.AddWithValue("database", Unquote(m.Groups[1]));
                command.ExecuteNonQuery();
            }
        }
        else if (Is(sql, @"ALTER\s+DATABASE\s+" + Name + @"\s+SET\s+MULTI_USER").Success)
        {
            // PostgreSQL has no single-user mode to leave.
        }
        else if ((m = Is(sql, @"DROP\s+USER\s+" + Name)).Success)
            Ddl("DROP OWNED BY %I", Unquote(m.Groups[1]));
        else if ((m = Is(sql, @"DROP\s+LOGIN\s+" + Name)).Success)
            Ddl("DROP ROLE %I", Unquote(m.Groups[1]));
        else if ((m = Is(sql, @"EXEC\s+sp_detach_db\s+@dbname = " + Literal)).Success)
            Ddl("DROP DATABASE %I", Unquote(m.Groups[1]));
        else
            throw new SqlError(102, "The SQL Server stand-in does not take this statement: " + sql);
    }

    /// <summary>Builds a statement with PostgreSQL's format(), its values passed as parameters, and runs it.</summary>
    void Ddl(string template, params string[] values)
    {
        string statement;
        using (NpgsqlCommand format = new NpgsqlCommand("SELECT format(@template" + string.Concat(values.Select((v, i) => ", @v" + i)) + ")", _pg))
        {
            format.Parameters.AddWithValue("template", template);
            for (int i = 0; i < values.Length; i++) format.Parameters.AddWithValue("v" + i, values[i]);
            statement = (string)format.ExecuteScalar();
        }
        using (NpgsqlCommand command = new NpgsqlCommand(statement, _pg))
            command.ExecuteNonQuery();
    }

    // ---- stored procedures -----------------------------------------------------------------

    byte[] Rpc(byte[] message)
    {
        try
        {
            int at = (int)BitConverter.ToUInt32(message, 0);   // skips ALL_HEADERS
            int nameLength = BitConverter.ToUInt16(message, at);
            if (nameLength == 0xFFFF) throw new SqlError(2812, "The SQL Server stand-in does not take system procedures by number.");
            string procedure = Encoding.Unicode.GetString(message, at + 2, nameLength * 2);
            at += 2 + nameLength * 2 + 2;
            List<RpcParam> parameters = new List<RpcParam>();
            while (at < message.Length && message[at] != 0x80 && message[at] != 0xFF)
                parameters.Add(ReadParam(message, ref at));
            return Call(procedure, parameters);
        }
        catch (Exception e)
        {
            return Error(0xFE, e);
        }
    }

    static RpcParam ReadParam(byte[] d, ref int at)
    {
        RpcParam p = new RpcParam();
        int nameLength = d[at++];
        p.Name = Encoding.Unicode.GetString(d, at, nameLength * 2);
        at += nameLength * 2;
        p.Status = d[at++];
        byte type = d[at++];
        int length;
        switch (type)
        {
            case 0x26:   // INTN
                at++;
                length = d[at++];
                p.Kind = length == 8 ? Kind.BigInt : length == 2 ? Kind.SmallInt : length == 1 ? Kind.TinyInt : Kind.Int;
                if (length > 0)
                    p.Value = length == 8 ? BitConverter.ToInt64(d, at) : length == 4 ? BitConverter.ToInt32(d, at) : length == 2 ? BitConverter.ToInt16(d, at) : (object)(int)d[at];
                break;
            case 0x68:   // BITN
                at++;
                length = d[at++];
                p.Kind = Kind.Bit;
                if (length > 0) p.Value = d[at] != 0;
                break;
            case 0x6E:   // MONEYN
                at++;
                length = d[at++];
                p.Kind = Kind.Money;
                if (length == 8) p.Value = ((long)BitConverter.ToInt32(d, at) << 32 | BitConverter.ToUInt32(d, at + 4)) / 10000m;
                else if (length == 4) p.Value = BitConverter.ToInt32(d, at) / 10000m;
                break;
            case 0x28:   // DATE
                length = d[at++];
                p.Kind = Kind.Date;
                if (length > 0) p.Value = DateOnly.MinValue.AddDays(d[at] | d[at + 1] << 8 | d[at + 2] << 16);
                break;
            case 0x29:   // TIME(scale)
                int scale = d[at++];
                length = d[at++];
                p.Kind = Kind.Time;
                if (length > 0)
                {
                    long units = 0;
                    for (int i = length - 1; i >= 0; i--) units = units << 8 | d[at + i];
                    for (; scale < 7; scale++) units *= 10;
                    p.Value = new TimeSpan(units);
                }
                break;
            case 0xE7:   // NVARCHAR
            case 0xEF:   // NCHAR
                int maxLength = BitConverter.ToUInt16(d, at);
                at += 2 + Collation.Length;
                p.Kind = Kind.NVarChar;
                if (maxLength == 0xFFFF)
                {
                    // PLP: the total length, then chunks until one of length 0
                    length = 0;
                    bool isNull = BitConverter.ToUInt64(d, at) == ulong.MaxValue;
                    at += 8;
                    MemoryStream text = new MemoryStream();
                    for (int chunk; !isNull && (chunk = (int)BitConverter.ToUInt32(d, at)) > 0; at += chunk)
                    {
                        at += 4;
                        text.Write(d, at, chunk);
                    }
                    if (!isNull) { at += 4; p.Value = Encoding.Unicode.GetString(text.ToArray()); }
                }
                else
                {
                    length = BitConverter.ToUInt16(d, at);
                    at += 2;
                    if (length == 0xFFFF) length = 0;
                    else p.Value = Encoding.Unicode.GetString(d, at, length);
                }
                break;
            default:
                throw new SqlError(8016, "The SQL Server stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + " (" + p.Name + ").");
        }
        at += length;
        return p;
    }

    static readonly Dictionary<Kind, NpgsqlDbType> PgTypes = new Dictionary<Kind, NpgsqlDbType>
    {
        { Kind.Int, NpgsqlDbType.Integer }, { Kind.BigInt, NpgsqlDbType.Bigint }, { Kind.SmallInt, NpgsqlDbType.Smallint },
        { Kind.TinyInt, NpgsqlDbType.Smallint }, { Kind.Bit, NpgsqlDbType.Boolean }, { Kind.Money, NpgsqlDbType.Numeric },
        { Kind.Date, NpgsqlDbType.Date }, { Kind.Time, NpgsqlDbType.Time }, { Kind.NVarChar, NpgsqlDbType.Text }
    };

    /// <summary>
    /// Runs dbo's routine of that name with named arguments. Arguments flagged default (0x02) are
    /// left out so that the routine's own defaults apply; output parameters (0x01) are read from
    /// the routine's row by name. A routine without output parameters answers with its rows.
    /// </summary>
    byte[] Call(string procedure, List<RpcParam> parameters)
    {
        // Brackets are stripped and a dbo. prefix dropped, so any name is looked up only among
        // PostgreSQL functions in schema dbo.
        string routine = procedure.Replace("[", "").Replace("]", "");
        if (routine.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) routine = routine.Substring(4);
        List<RpcParam> outputs = parameters.Where(p => (p.Status & 0x01) != 0).ToList();
        TokenWriter answer = new TokenWriter();
        using (NpgsqlCommand command = new NpgsqlCommand { Connection = _pg })
        {
            List<string> arguments = new List<string>();
            foreach (RpcParam p in parameters.Where(p => (p.Status & 0x03) == 0))
            {
                string name = p.Name.TrimStart('@');
                if (!Regex.IsMatch(name, @"^\w+$")) throw new SqlError(102, "Incorrect parameter name " + p.Name + ".");
                arguments.Add("\"" + name.ToLowerInvariant() + "\" => @a" + arguments.Count);
                command.Parameters.Add(new NpgsqlParameter("a" + (arguments.Count - 1), PgTypes[p.Kind]) { Value = p.Value ?? DBNull.Value });
            }
            command.CommandText = "SELECT * FROM dbo.\"" + routine.Replace("\"", "\"\"") + "\"(" + string.Join(", ", arguments) + ")";
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                // When there are output parameters, each takes the same-named column of the first
                // row, or null, and no rows are sent, whereas SQL Server can return result sets
                // and output values together.
                if (outputs.Count > 0)
                {
                    bool hasRow = reader.Read();
                    foreach (RpcParam p in outputs)
                    {
                        object value = null;
                        for (int i = 0; hasRow && i < reader.FieldCount; i++)
                            if (string.Equals(reader.GetName(i), p.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase) && !reader.IsDBNull(i))
                                value = reader.GetValue(i);
                        p.Value = value;
                    }
                }
                else if (!(reader.FieldCount == 1 && reader.GetDataTypeName(0) == "void"))
                {
                    WriteRows(answer, reader);
                }
            }
        }
        // The return status is always 0, whatever the routine does; SQL Server sends the
        // procedure's RETURN value.
        answer.Write((byte)0x79);   // RETURNSTATUS
        answer.Write(0);
        foreach (RpcParam p in outputs)
        {
            answer.Write((byte)0xAC);   // RETURNVALUE
            answer.Write((ushort)parameters.IndexOf(p));
            answer.BVarChar(p.Name);
            answer.Write((byte)0x01);
            answer.Write(0);
            answer.Write((ushort)0);
            answer.TypeInfo(p.Kind);
            answer.Value(p.Kind, p.Value);
        }
        answer.Done(0xFE, 0, 0);
        return answer.ToArray();
    }

    static Kind KindOf(string pgType)
    {
        switch (pgType)
        {
            case "integer": return Kind.Int;
            case "bigint": return Kind.BigInt;
            case "smallint": return Kind.SmallInt;
            case "boolean": return Kind.Bit;
            case "numeric": case "money": return Kind.Money;
            case "date": return Kind.Date;
            case "time without time zone": return Kind.Time;
            // PostgreSQL types not listed here reach the client as nvarchar text.
            default: return Kind.NVarChar;
        }
    }

    static void WriteRows(TokenWriter answer, NpgsqlDataReader reader)
    {
        Kind[] kinds = new Kind[reader.FieldCount];
        answer.Write((byte)0x81);   // COLMETADATA
        answer.Write((ushort)kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            kinds[i] = KindOf(reader.GetDataTypeName(i));
            answer.Write(0);
            answer.Write((ushort)0x0001);   // nullable
            answer.TypeInfo(kinds[i]);
            answer.BVarChar(reader.GetName(i));
        }
        long rows = 0;
        while (reader.Read())
        {
            answer.Write((byte)0xD1);   // ROW
            for (int i = 0; i < kinds.Length; i++)
                answer.Value(kinds[i], reader.IsDBNull(i) ? null : kinds[i] == Kind.NVarChar ? reader.GetValue(i).ToString() : reader.GetValue(i));
            rows++;
        }
        answer.Done(0xFF, 0x0011, rows);   // DONEINPROC: more, count
    }

    // ---- answers ---------------------------------------------------------------------------

    static byte[] Done(byte token, ushort status, long rows)
    {
        TokenWriter answer = new TokenWriter();
        answer.Done(token, status, rows);
        return answer.ToArray();
    }

    static byte[] Error(byte doneToken, Exception e, byte severity = 16)
    {
        Console.WriteLine("error: " + e.Message);
        TokenWriter answer = new TokenWriter();
        answer.Token(0xAA, w =>
        {
            // Errors not raised as SqlError get number 50000 and PostgreSQL's message, not the
            // number SQL Server would report; text is cut at 2000 characters.
            w.Write(e is SqlError ? ((SqlError)e).Number : 50000);
            w.Write((byte)1);
            w.Write(severity);
            string text = e.Message.Length > 2000 ? e.Message.Substring(0, 2000) : e.Message;
            w.Write((ushort)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
            w.BVarChar("stand-in");
            w.BVarChar("");
            w.Write(1);
        });
        answer.Done(doneToken, 0x0002, 0);
        return answer.ToArray();
    }
}

/// <summary>Writes TDS tokens, little-endian.</summary>
class TokenWriter : BinaryWriter
{
    public TokenWriter() : base(new MemoryStream(), Encoding.Unicode) { }

    public long Length => BaseStream.Length;
    public byte[] Buffer => ((MemoryStream)BaseStream).GetBuffer();
    public byte[] ToArray() => ((MemoryStream)BaseStream).ToArray();

    public void BVarChar(string s)
    {
        Write((byte)s.Length);
        Write(Encoding.Unicode.GetBytes(s));
    }

    /// <summary>A token whose body starts with its own length.</summary>
    public void Token(byte token, Action<TokenWriter> body)
    {
        TokenWriter inner = new TokenWriter();
        body(inner);
        Write(token);
        Write((ushort)inner.Length);
        Write(inner.ToArray());
    }

    public void EnvChange(byte type, Action<TokenWriter> values)
    {
        Token(0xE3, w => { w.Write(type); values(w); });
    }

    public void Done(byte token, ushort status, long rows)
    {
        Write(token);
        Write(status);
        Write((ushort)0);
        Write(rows);
    }

    public void TypeInfo(Kind kind)
    {
        switch (kind)
        {
            case Kind.Int: Write(new byte[] { 0x26, 4 }); break;
            case Kind.BigInt: Write(new byte[] { 0x26, 8 }); break;
            case Kind.SmallInt: Write(new byte[] { 0x26, 2 }); break;
            case Kind.TinyInt: Write(new byte[] { 0x26, 1 }); break;
            case Kind.Bit: Write(new byte[] { 0x68, 1 }); break;
            case Kind.Money: Write(new byte[] { 0x6E, 8 }); break;
            case Kind.Date: Write((byte)0x28); break;
            case Kind.Time: Write(new byte[] { 0x29, 7 }); break;
            default:
                Write((byte)0xE7);
                Write((ushort)8000);
                Write(Session.Collation);
                break;
        }
    }

    public void Value(Kind kind, object value)
    {
        if (value == null)
        {
            if (kind == Kind.NVarChar) Write((ushort)0xFFFF);
            else Write((byte)0);
            return;
        }
        switch (kind)
        {
            case Kind.Int: Write((byte)4); Write(Convert.ToInt32(value)); break;
            case Kind.BigInt: Write((byte)8); Write(Convert.ToInt64(value)); break;
            case Kind.SmallInt: Write((byte)2); Write(Convert.ToInt16(value)); break;
            case Kind.TinyInt: Write((byte)1); Write(Convert.ToByte(value)); break;
            case Kind.Bit: Write((byte)1); Write((byte)(Convert.ToBoolean(value) ? 1 : 0)); break;
            case Kind.Money:
                long units = (long)Math.Round(Convert.ToDecimal(value) * 10000m);
                Write((byte)8);
                Write((int)(units >> 32));
                Write((uint)units);
                break;
            case Kind.Date:
                int days = value is DateOnly d ? d.DayNumber : DateOnly.FromDateTime((DateTime)value).DayNumber;
                Write(new byte[] { 3, (byte)days, (byte)(days >> 8), (byte)(days >> 16) });
                break;
            case Kind.Time:
                long ticks = value is TimeOnly t ? t.Ticks : ((TimeSpan)value).Ticks;
                Write((byte)5);
                for (int i = 0; i < 5; i++) Write((byte)(ticks >> (8 * i)));
                break;
            default:
                byte[] text = Encoding.Unicode.GetBytes(value.ToString());
                Write((ushort)text.Length);
                Write(text);
                break;
        }
    }
}
