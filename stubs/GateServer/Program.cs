// Stands in for the product's web server: one console program on 127.0.0.1, plain http.
//
//   GateServer.exe [port] [--updates <folder>]      (port 8731 by default)
//
// Requests come straight (GET /Services/...) or as to a proxy, with an absolute URI in the
// request line (POST http://hotline.example/wrong-utf8.php, when the client runs with
// http_proxy=http://127.0.0.1:<port>); both are routed on the path alone:
//   /Services/SecuredGateKeeper.svc/<Op>   the GateKeeper calls of GateClient (see Service);
//   /Services/License.asmx                 the licence SOAP service of V3 (always refuses);
//   /wrong-utf8.php                        the "report a site" page (prints the form);
//   /confirm?email=                        the link of the stand-in's confirmation "mail";
//   /admin/message?cid=&header=&text=      queues a PopupMessage for a client (cid * = all);
//   /updates/<name>                        a file from the --updates folder, 404 when missing.
// A line "message <cid or *> <header>|<text>" typed on the console queues a message as well.
// A minimal HTTP/1.1 parser: Content-Length bodies only, every answer closes the connection.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace GateServer
{
    internal static class Program
    {
        private static Service _service;
        private static string _updates;

        private static void Main(string[] args)
        {
            int port = 8731;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--updates" && i + 1 < args.Length)
                    _updates = args[++i];
                else
                    port = int.Parse(args[i]);
            }

            Console.OutputEncoding = new UTF8Encoding(false);
            _service = new Service(port);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Сервер: http://127.0.0.1:{0}/, обновления: {1}", port, _updates ?? "нет");
            Console.WriteLine("Сообщение клиенту: message <cid или *> <заголовок>|<текст>");

            var input = new Thread(ReadConsole);
            input.IsBackground = true;
            input.Start();

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(Serve, client);
            }
        }

        private static void ReadConsole()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                string[] parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                int bar = parts.Length == 3 ? parts[2].IndexOf('|') : -1;
                if (parts[0] != "message" || bar < 0)
                {
                    Console.WriteLine("Формат: message <cid или *> <заголовок>|<текст>");
                    continue;
                }
                _service.Queue(parts[1], parts[2].Substring(0, bar), parts[2].Substring(bar + 1));
            }
        }

        private static void Serve(object state)
        {
            using (var client = (TcpClient)state)
            {
                try
                {
                    NetworkStream network = client.GetStream();
                    Request request = Request.Read(network);
                    if (request == null)
                        return;
                    Response response = Route(request) ?? Response.Text(404, "text/plain; charset=utf-8", "Не найдено");
                    Console.WriteLine("{0} {1} -> {2}", request.Method, request.Path, response.Status);
                    response.Write(network);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Ошибка: " + ex.Message);
                }
            }
        }

        private static Response Route(Request request)
        {
            const string gate = "/Services/SecuredGateKeeper.svc/";
            const string updates = "/updates/";
            string path = request.Path;

            if (path.StartsWith(gate, StringComparison.OrdinalIgnoreCase))
                return _service.GateKeeper(path.Substring(gate.Length), request.Query);
            if (string.Equals(path, "/Services/License.asmx", StringComparison.OrdinalIgnoreCase))
                return _service.License(request.Header("SOAPAction"), request.Body);
            if (string.Equals(path, "/wrong-utf8.php", StringComparison.OrdinalIgnoreCase))
                return _service.ReportSite(HttpUtility.ParseQueryString(request.Body));
            if (path == "/confirm")
                return _service.Confirm(request.Query["email"]);
            if (path == "/admin/message")
                return _service.Queue(request.Query["cid"] ?? "*", request.Query["header"], request.Query["text"]);
            if (path.StartsWith(updates, StringComparison.OrdinalIgnoreCase) && _updates != null)
            {
                string file = Path.Combine(_updates, Path.GetFileName(path.Substring(updates.Length)));
                if (File.Exists(file))
                    return new Response(200, "application/octet-stream", File.ReadAllBytes(file));
            }
            return null;
        }
    }

    internal sealed class Request
    {
        public string Method;
        public string Path;
        public NameValueCollection Query;
        public string Body;
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string Header(string name)
        {
            string value;
            return _headers.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Reads one request; null when the connection closed before a whole head came.
        /// </summary>
        public static Request Read(NetworkStream network)
        {
            var input = new BufferedStream(network);
            var head = new MemoryStream();
            int tail = 0;
            while (tail < 4)
            {
                int b = input.ReadByte();
                if (b < 0)
                    return null;
                head.WriteByte((byte)b);
                if (b == '\r')
                    tail = tail == 2 ? 3 : 1;
                else if (b == '\n' && (tail == 1 || tail == 3))
                    tail++;
                else
                    tail = 0;
            }

            string[] lines = Encoding.GetEncoding(28591).GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] first = lines[0].Split(' ');
            var request = new Request();
            request.Method = first[0];
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                    request._headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
            }

            // A proxy request names the whole URI: keep its path and query.
            string target = first[1];
            int scheme = target.IndexOf("://", StringComparison.Ordinal);
            if (!target.StartsWith("/") && scheme >= 0)
            {
                int slash = target.IndexOf('/', scheme + 3);
                target = slash < 0 ? "/" : target.Substring(slash);
            }
            int question = target.IndexOf('?');
            request.Path = Uri.UnescapeDataString(question < 0 ? target : target.Substring(0, question));
            request.Query = HttpUtility.ParseQueryString(question < 0 ? string.Empty : target.Substring(question + 1));

            string expect = request.Header("Expect");
            if (expect != null && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                byte[] go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                network.Write(go, 0, go.Length);
            }

            int length = request.Header("Content-Length") != null ? int.Parse(request.Header("Content-Length")) : 0;
            var body = new byte[length];
            for (int read = 0; read < length; )
            {
                int n = input.Read(body, read, length - read);
                if (n <= 0)
                    return null;
                read += n;
            }
            request.Body = Encoding.UTF8.GetString(body);
            return request;
        }
    }

    internal sealed class Response
    {
        public readonly int Status;
        private readonly string _contentType;
        private readonly byte[] _body;

        public Response(int status, string contentType, byte[] body)
        {
            Status = status;
            _contentType = contentType;
            _body = body;
        }

        public static Response Text(int status, string contentType, string text)
        {
            return new Response(status, contentType, new UTF8Encoding(false).GetBytes(text));
        }

        public void Write(Stream output)
        {
            string head = string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\nConnection: close\r\n\r\n",
                Status, Status == 200 ? "OK" : "Not Found", _contentType, _body.Length);
            byte[] bytes = Encoding.ASCII.GetBytes(head);
            output.Write(bytes, 0, bytes.Length);
            output.Write(_body, 0, _body.Length);
            output.Flush();
        }
    }
}
