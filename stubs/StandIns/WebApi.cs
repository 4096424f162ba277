// Stand-in for the booking platform's web API: answers the one call the program makes,
// POST image with {"image": ["<base64>", ...]}, by storing each image under uploads/ in the data
// folder and answering {"image": [paths], "_id", "__v"}; and serves those files back by path (GET).
using System.Net;
using System.Text.Json;
using MongoDB.Bson;

static class WebApi
{
    public static void Start(string dataFolder, int port)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"Web API stand-in on http://127.0.0.1:{port}/");
        new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { Handle(context, dataFolder); }
                catch (Exception ex) { Console.WriteLine(ex.Message); context.Response.StatusCode = 500; }
                context.Response.Close();
            }
        }) { IsBackground = true }.Start();
    }

    static void Handle(HttpListenerContext context, string dataFolder)
    {
        string path = context.Request.Url.AbsolutePath.TrimStart('/');
        if (context.Request.HttpMethod == "POST" && path == "image")
        {
            using JsonDocument json = JsonDocument.Parse(context.Request.InputStream);
            string id = ObjectId.GenerateNewId().ToString();
            Directory.CreateDirectory(Path.Combine(dataFolder, "uploads"));
            List<string> paths = new List<string>();
            foreach (JsonElement image in json.RootElement.GetProperty("image").EnumerateArray())
            {
                byte[] bytes = Convert.FromBase64String(image.GetString());
                string file = $"uploads/{id}-{paths.Count}" + (bytes.Length > 1 && bytes[0] == 0x89 && bytes[1] == (byte)'P' ? ".png" : ".jpg");
                File.WriteAllBytes(Path.Combine(dataFolder, file), bytes);
                paths.Add(file);
            }
            Write(context, "application/json", JsonSerializer.SerializeToUtf8Bytes(new { image = paths, _id = id, __v = 0 }));
        }
        else if (context.Request.HttpMethod == "GET" && path.StartsWith("uploads/") && !path.Contains("..") && File.Exists(Path.Combine(dataFolder, path)))
        {
            Write(context, "image/" + Path.GetExtension(path).TrimStart('.'), File.ReadAllBytes(Path.Combine(dataFolder, path)));
        }
        else
        {
            context.Response.StatusCode = 404;
        }
    }

    static void Write(HttpListenerContext context, string contentType, byte[] bytes)
    {
        context.Response.ContentType = contentType;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
    }
}
