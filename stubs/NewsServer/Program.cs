// NewsServer: a small stand-in for the news API, content and image servers that the app can't
// reach here, started on loopback. The app uses it as its HTTP proxy, so requests arrive in proxy
// form and are routed by Host header and path. It computes each answer from its data folder and
// the request; the data folder is read again at every request.
//
// Arguments: --urls URL (e.g. http://127.0.0.1:0), --data DIR (default: the "data" folder next to
// the dll), --user NAME and --password PW (defaults: the app's placeholders <API_USERNAME> and
// <API_PASSWORD>). Once started it prints one line: "Listening on http://127.0.0.1:PORT".
//
// Data folder:
//   categories.json  [{"id":1,"name":"Top Stories"}, ...]
//   articles.json    [{"id":101,"cat":1,"title":"...","story":"<p>...</p>","author":"...",
//                      "published":"yyyy-MM-dd HH:mm:ss","modified":"yyyy-MM-dd HH:mm:ss",
//                      "mmedia":"http://www.lanbevan.example/images/101.jpg" or ""}, ...] (any order)
//   ads.txt          one ad a line: image URL, a space, link URL (served as is)
//   www/             files served for www.lanbevan.example (images under www/images/)
//
// Routes (Host header, case-insensitive, port ignored):
//   api.newsfeed.example      /v1/cats?t=USER,PW&fields=id,name   categories (credentials needed)
//   api.newsfeed.example      /v1/latestnews?t=USER,PW            articles, newest first (credentials needed)
//   api.newsfeed.example      /today/app_updated.txt              newest "modified" of the articles
//   content.newsfeed.example  /ads/app.txt                        ads.txt
//   src.sencha.io             /W/H/URL                            image at URL scaled down to fit W x H
//   www.lanbevan.example      /PATH                               www/PATH
// The /v1/ routes need both t=USER,PW and HTTP basic credentials USER:PW, else 401.
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.StaticFiles;
using SkiaSharp;

namespace NewsServer
{
    public static class Program
    {
        const string ImageHost = "www.lanbevan.example";

        static string dataDir = Path.Combine(AppContext.BaseDirectory, "data");
        static string user = "<API_USERNAME>";
        static string password = "<API_PASSWORD>";
        static readonly JsonSerializerOptions JsonOut = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static readonly FileExtensionContentTypeProvider ContentTypes = new FileExtensionContentTypeProvider();

        public static async Task Main(string[] args)
        {
            // Take our own arguments out; the rest (--urls) goes to ASP.NET.
            var rest = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length) { dataDir = Path.GetFullPath(args[++i]); }
                else if (args[i] == "--user" && i + 1 < args.Length) { user = args[++i]; }
                else if (args[i] == "--password" && i + 1 < args.Length) { password = args[++i]; }
                else { rest.Add(args[i]); }
            }

            var builder = WebApplication.CreateBuilder(rest.ToArray());
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            // A proxy-form request (GET http://host/path) is valid only if its Host header equals the
            // target's authority, compared case-sensitively with the lowercased one; as a proxy must,
            // take the target's authority as the Host instead of answering 400.
            builder.WebHost.ConfigureKestrel(options => { options.AllowHostHeaderOverride = true; });
            if (!rest.Any(a => a == "--urls" || a.StartsWith("--urls=")))
            {
                builder.WebHost.UseUrls("http://127.0.0.1:0");
            }
            var app = builder.Build();
            app.Run(Handle);

            await app.StartAsync();
            var addresses = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
            Console.WriteLine("Listening on " + addresses.First());
            Console.Out.Flush();
            await app.WaitForShutdownAsync();
        }

        static async Task Handle(HttpContext context)
        {
            string host = context.Request.Host.Host.ToLowerInvariant();
            string path = RawPath(context);
            if (host == "api.newsfeed.example" && (path == "/v1/cats" || path == "/v1/latestnews"))
            {
                if (!Authorized(context.Request))
                {
                    context.Response.Headers["WWW-Authenticate"] = "Basic realm=\"newsfeed\"";
                    await Text(context, 401, "Unauthorized");
                    return;
                }
                if (path == "/v1/cats") { await Categories(context); } else { await LatestNews(context); }
            }
            else if (host == "api.newsfeed.example" && path == "/today/app_updated.txt")
            {
                var articles = ReadJsonArray("articles.json");
                if (articles == null) { await NotFound(context); return; }
                string newest = articles.Select(a => (string)a["modified"]).Where(m => m != null).OrderBy(m => m, StringComparer.Ordinal).LastOrDefault() ?? "";
                await Text(context, 200, newest);
            }
            else if (host == "content.newsfeed.example" && path == "/ads/app.txt")
            {
                string file = Path.Combine(dataDir, "ads.txt");
                if (!File.Exists(file)) { await NotFound(context); return; }
                await Text(context, 200, File.ReadAllText(file));
            }
            else if (host == "src.sencha.io")
            {
                await ScaledImage(context, path);
            }
            else if (host == ImageHost)
            {
                await WwwFile(context, Uri.UnescapeDataString(path));
            }
            else { await NotFound(context); }
        }

        // The request target as sent, without scheme, authority and query. Kestrel turns an absolute
        // (proxy-form) target into Request.Path itself, but the raw one keeps every "//" untouched.
        static string RawPath(HttpContext context)
        {
            string target = context.Features.Get<IHttpRequestFeature>().RawTarget ?? "";
            int schemeEnd = target.IndexOf("://", StringComparison.Ordinal);
            if (schemeEnd > 0 && !target.StartsWith("/"))
            {
                int pathStart = target.IndexOf('/', schemeEnd + 3);
                target = pathStart < 0 ? "/" : target.Substring(pathStart);
            }
            int query = target.IndexOf('?');
            return query < 0 ? target : target.Substring(0, query);
        }

        static bool Authorized(HttpRequest request)
        {
            string t = request.Query["t"].ToString();
            if (t != user + "," + password) { return false; }
            string header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) { return false; }
            try
            {
                string pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                return pair == user + ":" + password;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        static async Task Categories(HttpContext context)
        {
            var categories = ReadJsonArray("categories.json");
            if (categories == null) { await NotFound(context); return; }
            string fields = context.Request.Query["fields"].ToString();
            var wanted = fields.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
            if (wanted.Count == 0) { wanted = new List<string> { "id", "name" }; }
            var result = new JsonArray();
            foreach (var category in categories)
            {
                var item = new JsonObject();
                foreach (string field in new[] { "id", "name" })
                {
                    if (wanted.Contains(field)) { item[field] = category[field]?.DeepClone(); }
                }
                result.Add(item);
            }
            await Json(context, result);
        }

        static async Task LatestNews(HttpContext context)
        {
            var articles = ReadJsonArray("articles.json");
            if (articles == null) { await NotFound(context); return; }
            var sorted = articles.OrderByDescending(a => (string)a["published"] ?? "", StringComparer.Ordinal).Select(a => a.DeepClone());
            await Json(context, new JsonArray(sorted.ToArray()));
        }

        static async Task ScaledImage(HttpContext context, string path)
        {
            // /W/H/URL; URL may come percent-encoded as a whole.
            string[] parts = path.Split('/', 4);
            int width, height;
            if (parts.Length < 4 || !int.TryParse(parts[1], out width) || !int.TryParse(parts[2], out height) || width <= 0 || height <= 0) { await NotFound(context); return; }
            string url = parts[3].Contains("://") ? parts[3] : Uri.UnescapeDataString(parts[3]);
            Uri source;
            if (!Uri.TryCreate(url, UriKind.Absolute, out source) || !source.Host.Equals(ImageHost, StringComparison.OrdinalIgnoreCase)) { await NotFound(context); return; }
            string file = WwwFilePath(Uri.UnescapeDataString(source.AbsolutePath));
            using var original = file == null ? null : SKBitmap.Decode(file);
            if (original == null) { await NotFound(context); return; }

            double scale = Math.Min(1.0, Math.Min((double)width / original.Width, (double)height / original.Height));
            int w = Math.Max(1, (int)Math.Round(original.Width * scale));
            int h = Math.Max(1, (int)Math.Round(original.Height * scale));
            using var scaled = original.Resize(new SKImageInfo(w, h), new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear));
            bool png = Path.GetExtension(file).Equals(".png", StringComparison.OrdinalIgnoreCase);
            using var image = SKImage.FromBitmap(scaled);
            using var encoded = image.Encode(png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, 85);
            await Bytes(context, png ? "image/png" : "image/jpeg", encoded.ToArray());
        }

        static async Task WwwFile(HttpContext context, string path)
        {
            string file = WwwFilePath(path);
            if (file == null) { await NotFound(context); return; }
            string type;
            if (!ContentTypes.TryGetContentType(file, out type)) { type = "application/octet-stream"; }
            await Bytes(context, type, await File.ReadAllBytesAsync(file));
        }

        // The file under www/ for an (unescaped) URL path, or null if missing or outside www/.
        static string WwwFilePath(string path)
        {
            string[] segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length == 0 || segments.Any(s => s == ".." || s == "." || s.Contains('\\') || s.Contains('\0'))) { return null; }
            string root = Path.GetFullPath(Path.Combine(dataDir, "www"));
            string file = Path.GetFullPath(Path.Combine(root, Path.Combine(segments)));
            if (!file.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.Ordinal) || !File.Exists(file)) { return null; }
            return file;
        }

        static JsonArray ReadJsonArray(string name)
        {
            string file = Path.Combine(dataDir, name);
            if (!File.Exists(file)) { return null; }
            return JsonNode.Parse(File.ReadAllText(file)) as JsonArray;
        }

        static async Task Json(HttpContext context, JsonNode node)
        {
            context.Response.StatusCode = 200;
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(node.ToJsonString(JsonOut));
        }

        static async Task Bytes(HttpContext context, string type, byte[] bytes)
        {
            context.Response.ContentType = type;
            context.Response.ContentLength = bytes.Length;
            await context.Response.Body.WriteAsync(bytes);
        }

        static Task NotFound(HttpContext context)
        {
            return Text(context, 404, "Not found");
        }

        static async Task Text(HttpContext context, int status, string text)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            await context.Response.WriteAsync(text);
        }
    }
}
