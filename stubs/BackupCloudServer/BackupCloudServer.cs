// Stand-in for the backup cloud that 027's QuanedexStorage talks to, which cannot be reached from here: a local HTTP
// server on 127.0.0.1 that keeps each account's uploaded files with their metadata (<name>.json) in a folder.
// The account is the user of the Basic authorization below /backup/ (one of the accounts given at the start with its
// password; another user or password is refused with 401), the X-SupportId header below /support/.
// Requests below /backup/ or /support/: GET "" lists the account's files as JSON [{Name, Infos}]; GET name sends a
// file; DELETE name removes it; POST name with the metadata as a form starts an upload and answers its id in JSON;
// PUT upload/<id> appends a chunk; POST upload/<id>/finalize stores the file; POST upload/<id>/cancel drops it.
// An account holds at most Quota bytes: a chunk beyond it is refused (507).
// Start: mono BackupCloudServer.exe [port] [folder] [user:password ...] (default 8090, ./backupcloud, no account);
// point 027 at it with the appSetting backup-cloud-url = http://127.0.0.1:<port>/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace BackupCloudServer
{
    public class BackupCloudServer : IDisposable
    {
        class Upload
        {
            public string Account, Name;
            public Dictionary<string, string> Infos;
        }

        readonly HttpListener _listener = new HttpListener();
        readonly Dictionary<Guid, Upload> _uploads = new Dictionary<Guid, Upload>();
        readonly string[] _accounts;

        public BackupCloudServer(int port, string folder, params string[] accounts)
        {
            _accounts = accounts;
            Folder = folder;
            Directory.CreateDirectory(Path.Combine(folder, "uploads"));
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Folder { get; }

        public long Quota { get; set; } = long.MaxValue;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            using (new BackupCloudServer(port, args.Length > 1 ? args[1] : "backupcloud", args.Skip(2).ToArray()))
            {
                Console.WriteLine($"Backup cloud stand-in listening on http://127.0.0.1:{port}/ (Enter ends)");
                Console.ReadLine();
            }
        }

        public void Dispose() => _listener.Close();

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var response = context.Response;
                try
                {
                    response.StatusCode = Answer(context.Request, out var body);
                    if (body != null)
                    {
                        response.ContentLength64 = body.Length;
                        response.OutputStream.Write(body, 0, body.Length);
                    }
                }
                catch (Exception ex)
                {
                    response.StatusCode = ex is FileNotFoundException || ex is KeyNotFoundException ? 404 : 500;
                    response.StatusDescription = ex.Message.Split('\n')[0];
                }
                // Close, not Dispose: Mono's Dispose aborts the connection that the answer's Keep-Alive offers for the next request
                response.Close();
            }
        }

        int Answer(HttpListenerRequest request, out byte[] body)
        {
            body = null;
            var path = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            if (path.Length > 2 && path[1] == "upload")
                return Transfer(Guid.Parse(path[2]), path.Length > 3 ? path[3] : null, request);

            var account = Account(request, path[0]);
            if (account == null)
                return 401;
            var file = path.Length > 1 ? Path.Combine(account, path[1]) : null;
            switch (request.HttpMethod)
            {
                case "GET" when file == null:
                    var list = Directory.GetFiles(account, "*.json").Select(x => new
                    {
                        Name = Path.GetFileNameWithoutExtension(x),
                        Infos = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(x))
                    });
                    body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(list));
                    return 200;
                case "GET":
                    body = File.ReadAllBytes(file);
                    return 200;
                case "DELETE":
                    if (!File.Exists(file))
                        throw new FileNotFoundException("Keine solche Datensicherung", path[1]);
                    File.Delete(file);
                    File.Delete(file + ".json");
                    return 200;
                case "POST":
                    string form = new StreamReader(request.InputStream).ReadToEnd();
                    var infos = form.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(new[] { '=' }, 2))
                        .ToDictionary(x => WebUtility.UrlDecode(x[0]), x => WebUtility.UrlDecode(x[1]));
                    var id = Guid.NewGuid();
                    _uploads.Add(id, new Upload { Account = account, Name = path[1], Infos = infos });
                    body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(id));
                    return 200;
                default:
                    return 405;
            }
        }

        /// <summary>The account's folder (created on first use), or null without the account's header or with a wrong login.</summary>
        string Account(HttpListenerRequest request, string area)
        {
            string name = null;
            var authorization = request.Headers["Authorization"];
            if (area == "backup" && authorization != null && authorization.StartsWith("Basic "))
                name = _accounts.FirstOrDefault(x => x == Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))))?.Split(':')[0];
            else if (area == "support")
                name = request.Headers["X-SupportId"];
            if (string.IsNullOrEmpty(name))
                return null;
            var folder = Path.Combine(Folder, area, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        int Transfer(Guid id, string command, HttpListenerRequest request)
        {
            var upload = _uploads[id];
            var part = Path.Combine(Folder, "uploads", id.ToString());
            switch (command)
            {
                case null when request.HttpMethod == "PUT":
                    var chunk = new MemoryStream();
                    request.InputStream.CopyTo(chunk);
                    long used = Directory.GetFiles(upload.Account).Sum(x => new FileInfo(x).Length) + (File.Exists(part) ? new FileInfo(part).Length : 0);
                    if (used + chunk.Length > Quota)
                        return 507;
                    using (var output = new FileStream(part, FileMode.Append))
                        chunk.WriteTo(output);
                    return 200;
                case "finalize":
                    var target = Path.Combine(upload.Account, upload.Name);
                    File.Delete(target);
                    File.Move(part, target);
                    File.WriteAllText(target + ".json", JsonConvert.SerializeObject(upload.Infos));
                    break;
                case "cancel":
                    File.Delete(part);
                    break;
                default:
                    return 405;
            }
            _uploads.Remove(id);
            return 200;
        }
    }
}
