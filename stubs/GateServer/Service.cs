// Stands in for the product server's services that GateServer routes to: the GateKeeper calls of
// the client's GateClient, the licence SOAP service of its V3 proxy, the "report a site" page,
// the stand-in's confirmation "mail" links and its way to queue messages for clients.
// Everything is kept in memory and lost when the program ends.
//   - Accounts (RegisterUserWoSetup) start unconfirmed; the confirmation "mail" is a link printed
//     on the console. Authenticate and ChangePassword check the password; RestorePassword prints
//     the password "mail".
//   - Every licence call refuses: GetSetupKey 1 for a wrong account, else 2, GetLicenses 1, LinkLicense 2, ActivateCard 1,
//     GetLicenseByInstallationID and CheckLicense Code 1 with nothing else.
//   - GetClientCommands gives the PopupMessages queued for the client id (or for *), once.
//   - Synchronize keeps the profiles each client id sends and answers result 0 with no profile
//     actions and isPasswordChanged false: a password only changes through the client itself here.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;

namespace GateServer
{
    internal sealed class Service
    {
        private const string TempUri = "http://tempuri.org/";
        private const string LicenseNs = "urn:fence:licensing:v3";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly object _lock = new object();
        private readonly int _port;
        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<Message>> _queues = new Dictionary<string, List<Message>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Message> _toAll = new List<Message>();
        private readonly Dictionary<string, int> _toAllSeen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Dictionary<string, string>> _profiles = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public Service(int port)
        {
            _port = port;
        }

        /// <summary>
        /// One call of Services/SecuredGateKeeper.svc; null for an unknown one.
        /// </summary>
        public Response GateKeeper(string op, NameValueCollection q)
        {
            lock (_lock)
            {
                switch (op)
                {
                    case "RegisterUserWoSetup":
                        return Result(op, Register(q["nick"], q["fname"], q["lname"], q["email"], q["pwd"]));
                    case "CheckAccountValidation":
                        return Result(op, !_accounts.ContainsKey(q["email"]) ? 2 : _accounts[q["email"]].Confirmed ? 0 : 1);
                    case "Authenticate":
                        bool known = IsPassword(q["login"], q["pwd"]);
                        Console.WriteLine("Вход {0}: {1}", q["login"], known ? "принят" : "отказ");
                        return Result(op, known ? 0 : 1);
                    case "RestorePassword":
                        if (!_accounts.ContainsKey(q["login"]))
                            return Result(op, 1);
                        Console.WriteLine("Письмо для {0}: ваш пароль {1}", q["login"], _accounts[q["login"]].Password);
                        return Result(op, 0);
                    case "ChangePassword":
                        if (!IsPassword(q["login"], q["pwd"]))
                            return Result(op, 1);
                        _accounts[q["login"]].Password = q["npwd"];
                        Console.WriteLine("Пароль {0} изменён", q["login"]);
                        return Result(op, 0);
                    case "SaveClientError":
                        Console.WriteLine("Отчёт об ошибке от {0} (тип {1}, версия {2}): {3}{6}{4}{6}Комментарий: {5}",
                            q["cid"], q["ct"], q["v"], q["error"], q["message"], q["comment"], Environment.NewLine);
                        return Result(op, 0);
                    case "SendUserNotification":
                        Console.WriteLine("Уведомление {0} для {1}: {2}", q["eventId"], q["userlogin"], q["message"]);
                        return Result(op, 0);
                    case "GetClientCommands":
                        return Commands(q["cid"]);
                    case "Synchronize":
                        return Synchronize(q["ph"], q["cid"], q["msg"]);
                    case "GetSetupKey":
                        // A wrong e-mail or password gets 1; a right one is refused as a licence call.
                        if (!IsPassword(q["login"], q["pwd"]))
                            return Result(op, 1);
                        Console.WriteLine("Лицензия: {0} - отказ", op);
                        return Result(op, 2);
                    case "GetLicenses":
                    case "ActivateCard":
                    case "LinkLicense":
                        Console.WriteLine("Лицензия: {0} - отказ", op);
                        return Result(op, op == "LinkLicense" ? 2 : 1);
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// A call of the licence SOAP service, named by its SOAPAction; always Code 1.
        /// </summary>
        public Response License(string action, string body)
        {
            string op = (action ?? string.Empty).Trim('"');
            op = op.Substring(op.LastIndexOf('/') + 1);
            if (op != "GetLicenseByInstallationID" && op != "CheckLicense")
                return null;

            var request = new XmlDocument();
            request.LoadXml(body);
            XmlNode call = request.GetElementsByTagName(op, LicenseNs)[0];
            Console.WriteLine("Лицензия: {0}({1}) - отказ", op, call != null ? call.InnerText : string.Empty);

            return Xml(delegate(XmlWriter w)
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement(op + "Response", LicenseNs);
                w.WriteStartElement(op + "Result", LicenseNs);
                w.WriteElementString("Code", LicenseNs, "1");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        public Response ReportSite(NameValueCollection form)
        {
            Console.WriteLine("Сообщение о сайте: email={0}, site={1}, comment={2}", form["email"], form["site"], form["comment"]);
            return Response.Text(200, "text/plain; charset=utf-8", "OK");
        }

        public Response Confirm(string email)
        {
            lock (_lock)
            {
                if (email == null || !_accounts.ContainsKey(email))
                    return Response.Text(404, "text/plain; charset=utf-8", "Нет такой учётной записи");
                _accounts[email].Confirmed = true;
                Console.WriteLine("Адрес {0} подтверждён", email);
                return Response.Text(200, "text/plain; charset=utf-8", "Адрес подтверждён");
            }
        }

        /// <summary>
        /// Queues a PopupMessage for one client id, or for every client when cid is *.
        /// </summary>
        public Response Queue(string cid, string header, string text)
        {
            lock (_lock)
            {
                var message = new Message { Header = header, Text = text };
                if (cid == "*")
                    _toAll.Add(message);
                else
                {
                    if (!_queues.ContainsKey(cid))
                        _queues[cid] = new List<Message>();
                    _queues[cid].Add(message);
                }
                Console.WriteLine("Сообщение для {0} в очереди", cid);
                return Response.Text(200, "text/plain; charset=utf-8", "OK");
            }
        }

        private int Register(string nick, string firstName, string lastName, string email, string password)
        {
            if (_accounts.ContainsKey(email))
                return 1;
            foreach (Account account in _accounts.Values)
            {
                if (string.Equals(account.Nick, nick, StringComparison.OrdinalIgnoreCase))
                    return 2;
            }
            _accounts[email] = new Account { Nick = nick, FirstName = firstName, LastName = lastName, Password = password };
            Console.WriteLine("Регистрация {0} ({1}, {2} {3}). Письмо: подтвердите адрес по ссылке http://127.0.0.1:{4}/confirm?email={5}",
                email, nick, firstName, lastName, _port, HttpUtility.UrlEncode(email));
            return 0;
        }

        private bool IsPassword(string email, string password)
        {
            return _accounts.ContainsKey(email) && _accounts[email].Password == password;
        }

        private Response Commands(string cid)
        {
            var messages = new List<Message>();
            int seen;
            _toAllSeen.TryGetValue(cid, out seen);
            for (int i = seen; i < _toAll.Count; i++)
                messages.Add(_toAll[i]);
            _toAllSeen[cid] = _toAll.Count;
            if (_queues.ContainsKey(cid))
            {
                messages.AddRange(_queues[cid]);
                _queues.Remove(cid);
            }
            Console.WriteLine("Команды для {0}: {1}", cid, messages.Count);

            return Xml(delegate(XmlWriter w)
            {
                w.WriteStartElement("GetClientCommandsResponse", TempUri);
                w.WriteElementString("GetClientCommandsResult", TempUri, "0");
                w.WriteStartElement("commands", TempUri);
                foreach (Message message in messages)
                {
                    w.WriteStartElement("command", TempUri);
                    w.WriteStartElement("PopupMessage", TempUri);
                    w.WriteAttributeString("headerText", message.Header);
                    w.WriteAttributeString("message", message.Text);
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        private Response Synchronize(string passwordHash, string cid, string msg)
        {
            if (!_profiles.ContainsKey(cid))
                _profiles[cid] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> kept = _profiles[cid];
            int received = 0;
            using (var reader = XmlReader.Create(new StringReader(msg)))
                while (reader.ReadToFollowing("profile"))
                {
                    received++;
                    string id = reader.GetAttribute("id");
                    string state = reader.GetAttribute("state");
                    if (state == "Deleted")
                        kept.Remove(id);
                    else if (state == "New" || state == "Changed")
                        kept[id] = reader.GetAttribute("settings");
                    else if (!kept.ContainsKey(id))
                        kept[id] = null;
                }
            Console.WriteLine("Синхронизация {0} (пароль {1}): получено профилей {2}, хранится {3}",
                cid, string.IsNullOrEmpty(passwordHash) ? "нет" : "есть", received, kept.Count);

            // Each element on its own line: GateClient's reader skips the node right after one it read.
            return Xml(delegate(XmlWriter w)
            {
                w.WriteStartElement("SynchronizeResponse", TempUri);
                w.WriteElementString("SynchronizeResult", TempUri, "0");
                w.WriteWhitespace("\n");
                w.WriteElementString("isPasswordChanged", TempUri, "false");
                w.WriteWhitespace("\n");
                w.WriteEndElement();
            });
        }

        private static Response Result(string op, int code)
        {
            return Xml(delegate(XmlWriter w)
            {
                w.WriteStartElement(op + "Response", TempUri);
                w.WriteElementString(op + "Result", TempUri, code.ToString());
                w.WriteEndElement();
            });
        }

        private static Response Xml(Action<XmlWriter> write)
        {
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                write(writer);
            return Response.Text(200, "text/xml; charset=utf-8", text.ToString());
        }

        private sealed class Account
        {
            public string Nick;
            public string FirstName;
            public string LastName;
            public string Password;
            public bool Confirmed;
        }

        private sealed class Message
        {
            public string Header;
            public string Text;
        }
    }
}
