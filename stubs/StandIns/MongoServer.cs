// Stand-in for a MongoDB server, for the hotel desk program's own work: it speaks the MongoDB
// wire protocol (OP_QUERY handshake, OP_MSG commands) on 127.0.0.1 and keeps each collection as
// one extended-JSON file in its data folder, read at start and written on each change.
// Usage: StandIns <data folder> [mongo port, 27017] [web API port, 5080]
using System.Net;
using System.Net.Sockets;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;

static class MongoServer
{
    static string DataFolder;
    static readonly Dictionary<string, List<BsonDocument>> Collections = new Dictionary<string, List<BsonDocument>>();
    static readonly object Lock = new object();

    static void Main(string[] args)
    {
        DataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : "data");
        int port = args.Length > 1 ? int.Parse(args[1]) : 27017;
        foreach (string file in Directory.Exists(DataFolder) ? Directory.GetFiles(DataFolder, "*.json", SearchOption.AllDirectories) : new string[0])
        {
            if (Path.GetDirectoryName(file) == DataFolder) continue;
            string ns = Path.GetFileName(Path.GetDirectoryName(file)) + "." + Path.GetFileNameWithoutExtension(file);
            Collections[ns] = BsonSerializer.Deserialize<BsonArray>(File.ReadAllText(file)).Select(v => v.AsBsonDocument).ToList();
        }
        WebApi.Start(DataFolder, args.Length > 2 ? int.Parse(args[2]) : 5080);
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"MongoDB stand-in on 127.0.0.1:{port}, data in {DataFolder}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using NetworkStream stream = client.GetStream();
        BinaryReader reader = new BinaryReader(stream);
        try
        {
            while (true)
            {
                int length = reader.ReadInt32();
                int requestId = reader.ReadInt32();
                reader.ReadInt32();
                int opCode = reader.ReadInt32();
                byte[] body = reader.ReadBytes(length - 16);
                byte[] reply = opCode == 2004 ? ReplyToQuery(body, requestId) : ReplyToMsg(body, requestId);
                stream.Write(reply, 0, reply.Length);
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
    }

    // OP_QUERY carries only the driver's first handshake; it is answered with OP_REPLY.
    static byte[] ReplyToQuery(byte[] body, int requestId)
    {
        int pos = 4;
        while (body[pos] != 0) pos++;
        pos += 9;
        BsonDocument command = BsonSerializer.Deserialize<BsonDocument>(body.Skip(pos).ToArray());
        byte[] doc = Run(command, "admin").ToBson();
        using MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write(16 + 20 + doc.Length); w.Write(0); w.Write(requestId); w.Write(1);
        w.Write(0); w.Write(0L); w.Write(0); w.Write(1); w.Write(doc);
        return ms.ToArray();
    }

    // OP_MSG: a body section (kind 0) and document sequences (kind 1) that join the body as arrays.
    static byte[] ReplyToMsg(byte[] body, int requestId)
    {
        int flags = BitConverter.ToInt32(body, 0);
        int end = (flags & 1) != 0 ? body.Length - 4 : body.Length;
        int pos = 4;
        BsonDocument command = null;
        var sequences = new List<(string, BsonArray)>();
        while (pos < end)
        {
            byte kind = body[pos++];
            int size = BitConverter.ToInt32(body, pos);
            if (kind == 0)
            {
                command = BsonSerializer.Deserialize<BsonDocument>(body.Skip(pos).Take(size).ToArray());
            }
            else
            {
                int p = pos + 4;
                int nameEnd = Array.IndexOf(body, (byte)0, p);
                string name = System.Text.Encoding.UTF8.GetString(body, p, nameEnd - p);
                BsonArray docs = new BsonArray();
                for (p = nameEnd + 1; p < pos + size; p += BitConverter.ToInt32(body, p))
                    docs.Add(BsonSerializer.Deserialize<BsonDocument>(body.Skip(p).Take(BitConverter.ToInt32(body, p)).ToArray()));
                sequences.Add((name, docs));
            }
            pos += size;
        }
        foreach (var (name, docs) in sequences) command[name] = docs;
        byte[] doc = Run(command, command.GetValue("$db", "admin").AsString).ToBson();
        using MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write(16 + 5 + doc.Length); w.Write(0); w.Write(requestId); w.Write(2013);
        w.Write(0); w.Write((byte)0); w.Write(doc);
        return ms.ToArray();
    }

    static BsonDocument Run(BsonDocument command, string db)
    {
        string name = command.GetElement(0).Name;
        try
        {
            lock (Lock)
            {
                switch (name.ToLowerInvariant())
                {
                    case "ismaster":
                    case "hello":
                        return new BsonDocument { { "ismaster", true }, { "isWritablePrimary", true }, { "helloOk", true }, { "maxBsonObjectSize", 16 * 1024 * 1024 },
                            { "maxMessageSizeBytes", 48000000 }, { "maxWriteBatchSize", 100000 }, { "localTime", DateTime.UtcNow },
                            { "minWireVersion", 0 }, { "maxWireVersion", 17 }, { "readOnly", false }, { "ok", 1.0 } };
                    case "buildinfo":
                        return new BsonDocument { { "version", "6.0.0" }, { "versionArray", new BsonArray { 6, 0, 0, 0 } }, { "ok", 1.0 } };
                    case "ping":
                    case "endsessions":
                        return new BsonDocument("ok", 1.0);
                    case "find":
                        return Find(db, command);
                    case "aggregate":
                        return Aggregate(db, command);
                    case "insert":
                        return Insert(db, command);
                    case "update":
                        return Update(db, command);
                    case "delete":
                        return Delete(db, command);
                }
                return Error($"no such command: '{name}'", 59);
            }
        }
        catch (Exception ex)
        {
            return Error(ex.Message, 2);
        }
    }

    static BsonDocument Error(string message, int code)
    {
        return new BsonDocument { { "ok", 0.0 }, { "errmsg", message }, { "code", code } };
    }

    static List<BsonDocument> Collection(string db, string name)
    {
        string ns = db + "." + name;
        if (!Collections.TryGetValue(ns, out List<BsonDocument> docs))
            Collections[ns] = docs = new List<BsonDocument>();
        return docs;
    }

    static void Save(string db, string name)
    {
        Directory.CreateDirectory(Path.Combine(DataFolder, db));
        BsonArray docs = new BsonArray(Collection(db, name));
        File.WriteAllText(Path.Combine(DataFolder, db, name + ".json"), docs.ToJson(new JsonWriterSettings { OutputMode = JsonOutputMode.CanonicalExtendedJson, Indent = true }));
    }

    static BsonDocument Cursor(string db, string name, IEnumerable<BsonDocument> docs)
    {
        return new BsonDocument { { "cursor", new BsonDocument { { "firstBatch", new BsonArray(docs) }, { "id", 0L }, { "ns", db + "." + name } } }, { "ok", 1.0 } };
    }

    static BsonDocument Find(string db, BsonDocument command)
    {
        string name = command["find"].AsString;
        BsonDocument filter = command.GetValue("filter", new BsonDocument()).AsBsonDocument;
        IEnumerable<BsonDocument> docs = Collection(db, name).Where(d => Matches(d, filter)).Skip(command.GetValue("skip", 0).ToInt32());
        int limit = Math.Abs(command.GetValue("limit", 0).ToInt32());
        if (limit > 0) docs = docs.Take(limit);
        return Cursor(db, name, docs.Select(d => d.DeepClone().AsBsonDocument).ToList());
    }

    static BsonDocument Aggregate(string db, BsonDocument command)
    {
        string name = command["aggregate"].AsString;
        IEnumerable<BsonDocument> docs = Collection(db, name).Select(d => d.DeepClone().AsBsonDocument).ToList();
        foreach (BsonDocument stage in command["pipeline"].AsBsonArray.Select(s => s.AsBsonDocument))
        {
            BsonElement op = stage.GetElement(0);
            if (op.Name == "$match")
            {
                docs = docs.Where(d => Matches(d, op.Value.AsBsonDocument)).ToList();
            }
            else if (op.Name == "$lookup")
            {
                BsonDocument lookup = op.Value.AsBsonDocument;
                List<BsonDocument> from = Collection(db, lookup["from"].AsString);
                foreach (BsonDocument d in docs)
                {
                    List<BsonValue> local = Values(d, lookup["localField"].AsString).ToList();
                    d[lookup["as"].AsString] = new BsonArray(from.Where(f => Values(f, lookup["foreignField"].AsString).Any(v => local.Any(l => Same(l, v)))).Select(f => f.DeepClone()));
                }
            }
            else
            {
                throw new NotSupportedException("unsupported stage " + op.Name);
            }
        }
        return Cursor(db, name, docs);
    }

    static BsonDocument Insert(string db, BsonDocument command)
    {
        string name = command["insert"].AsString;
        BsonArray docs = command["documents"].AsBsonArray;
        foreach (BsonDocument d in docs.Select(d => d.AsBsonDocument))
        {
            if (!d.Contains("_id")) d.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
            Collection(db, name).Add(d);
        }
        Save(db, name);
        return new BsonDocument { { "n", docs.Count }, { "ok", 1.0 } };
    }

    static BsonDocument Update(string db, BsonDocument command)
    {
        string name = command["update"].AsString;
        int n = 0;
        foreach (BsonDocument u in command["updates"].AsBsonArray.Select(u => u.AsBsonDocument))
        {
            IEnumerable<BsonDocument> docs = Collection(db, name).Where(d => Matches(d, u["q"].AsBsonDocument));
            if (!u.GetValue("multi", false).ToBoolean()) docs = docs.Take(1);
            foreach (BsonDocument d in docs.ToList())
            {
                foreach (BsonElement op in u["u"].AsBsonDocument)
                {
                    if (op.Name != "$set") throw new NotSupportedException("unsupported update " + op.Name);
                    foreach (BsonElement set in op.Value.AsBsonDocument) Set(d, set.Name, set.Value);
                }
                n++;
            }
        }
        Save(db, name);
        return new BsonDocument { { "n", n }, { "nModified", n }, { "ok", 1.0 } };
    }

    static void Set(BsonDocument doc, string path, BsonValue value)
    {
        string[] parts = path.Split('.');
        for (int i = 0; i < parts.Length - 1; i++)
        {
            if (!doc.Contains(parts[i]) || !doc[parts[i]].IsBsonDocument) doc[parts[i]] = new BsonDocument();
            doc = doc[parts[i]].AsBsonDocument;
        }
        doc[parts[^1]] = value;
    }

    static BsonDocument Delete(string db, BsonDocument command)
    {
        string name = command["delete"].AsString;
        List<BsonDocument> all = Collection(db, name);
        int n = 0;
        foreach (BsonDocument del in command["deletes"].AsBsonArray.Select(d => d.AsBsonDocument))
        {
            List<BsonDocument> docs = all.Where(d => Matches(d, del["q"].AsBsonDocument)).ToList();
            if (del.GetValue("limit", 0).ToInt32() == 1) docs = docs.Take(1).ToList();
            foreach (BsonDocument d in docs) all.Remove(d);
            n += docs.Count;
        }
        Save(db, name);
        return new BsonDocument { { "n", n }, { "ok", 1.0 } };
    }

    // The values a dotted path reaches, stepping into arrays along the way and adding the
    // elements of an array at its end, as MongoDB's query matching does.
    static IEnumerable<BsonValue> Values(BsonValue value, string path)
    {
        if (path == "")
        {
            yield return value;
            if (value.IsBsonArray) foreach (BsonValue v in value.AsBsonArray) yield return v;
            yield break;
        }
        int dot = path.IndexOf('.');
        string head = dot < 0 ? path : path.Substring(0, dot);
        string rest = dot < 0 ? "" : path.Substring(dot + 1);
        if (value.IsBsonDocument && value.AsBsonDocument.TryGetValue(head, out BsonValue child))
            foreach (BsonValue v in Values(child, rest)) yield return v;
        else if (value.IsBsonArray)
            foreach (BsonValue item in value.AsBsonArray.Where(i => i.IsBsonDocument))
                foreach (BsonValue v in Values(item, path)) yield return v;
    }

    static bool Same(BsonValue a, BsonValue b)
    {
        if (a.IsNumeric && b.IsNumeric) return a.ToDouble() == b.ToDouble();
        return a.Equals(b);
    }

    static bool Matches(BsonDocument doc, BsonDocument filter)
    {
        foreach (BsonElement e in filter)
        {
            if (e.Name == "$and" && !e.Value.AsBsonArray.All(f => Matches(doc, f.AsBsonDocument))) return false;
            else if (!e.Name.StartsWith("$") && !MatchesField(doc, e.Name, e.Value)) return false;
        }
        return true;
    }

    static bool MatchesField(BsonDocument doc, string path, BsonValue condition)
    {
        List<BsonValue> values = Values(doc, path).ToList();
        if (!condition.IsBsonDocument || !condition.AsBsonDocument.Names.Any(n => n.StartsWith("$")))
            return values.Any(v => Same(v, condition));
        foreach (BsonElement op in condition.AsBsonDocument)
        {
            bool ok = op.Name switch
            {
                "$eq" => values.Any(v => Same(v, op.Value)),
                "$ne" => !values.Any(v => Same(v, op.Value)),
                "$elemMatch" => doc.TryGetValue(path, out BsonValue array) && array.IsBsonArray
                    && array.AsBsonArray.Any(i => i.IsBsonDocument && Matches(i.AsBsonDocument, op.Value.AsBsonDocument)),
                _ => throw new NotSupportedException("unsupported operator " + op.Name)
            };
            if (!ok) return false;
        }
        return true;
    }
}
