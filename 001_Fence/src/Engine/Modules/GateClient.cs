/*
 * Wraps calls to the remote GateKeeper web service and to a license service proxy, and turns every
 * outcome into a method-specific result enum. Most public methods build a query-string URL under
 * App.WebServerAddress with URL-encoded arguments and download the reply through a fresh WebClient
 * that uses the proxy from GetHttpsProxy with default credentials. They then look for a named
 * *Result element in the XML reply and map its integer code. A WebException becomes NetworkError,
 * and any other exception becomes Error, including the FormatException thrown when the result
 * element is missing, so failures reach callers as return values. The static constructor changes
 * process-wide HTTP settings before the first call.
 */
using System;
using System.Net;
using Fence.drarovia.ls;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Fence.Engine.Entities;
using System.Xml;
using System.Web;
using System.IO;
using Fence.Engine.Tools;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;

namespace Fence.Engine.Modules
{
    /// <summary>
    /// Клиент для удаленных ресурсов, отвечает за авторизацию, регистрацию и восстановление пароля
    /// </summary>
    public static class GateClient
    {
        #region Constructors
        /// <summary>
        /// Runs once, before the first member of the class is used, and sets ServicePointManager
        /// state that applies to every HTTP request in the process, not only to this class.
        /// </summary>
        static GateClient()
        {
            //Блок для того чтобы работало https соединение
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Assigning the callback replaces any callback installed earlier elsewhere in the
            // process.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CertificateValidation);
        }
        #endregion

        #region Common
        /// <summary>
        /// Server certificate check used for every HTTPS connection in the process once the static
        /// constructor has run.
        /// </summary>
        private static bool CertificateValidation(object obj, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // A certificate is accepted only when there are no policy errors. A name mismatch, a
            // broken chain or a missing certificate makes the request throw WebException, which
            // the public methods report as NetworkError.
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Builds an HTTP proxy from AppData settings, or uses the system default when no address
        /// is configured.
        /// </summary>
        private static IWebProxy GetHttpProxy()
        {
            // If building the WebProxy throws FilterException, the system default proxy is used
            // instead.
            try { return string.IsNullOrEmpty(AppData.HttpProxyAddress) ? WebRequest.DefaultWebProxy : new WebProxy(AppData.HttpProxyAddress, AppData.HttpProxyPort); }
            catch (FilterException) { return WebRequest.DefaultWebProxy; }
        }

        /// <summary>
        /// Proxy used by every WebClient in this class. An empty HttpsProxyAddress means the system
        /// default proxy; otherwise a proxy is built from the configured address and port.
        /// </summary>
        private static IWebProxy GetHttpsProxy()
        {
            try { return string.IsNullOrEmpty(AppData.HttpsProxyAddress) ? WebRequest.DefaultWebProxy : new WebProxy(AppData.HttpsProxyAddress, AppData.HttpsProxyPort); }
            catch (FilterException) { return WebRequest.DefaultWebProxy; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Вызывает метод GetSetupKey сервиса GateKeeper, который получает сигнатуру пользователя
        /// </summary>
        /// <param name="email">Почта</param>
        /// <param name="password">Хэш пароля</param>
        /// <param name="license">Сигнатура</param>
        public static GetLicenseResult GetSetupKey(string email, string password, string instance, int type, ClientVersion version, out string license)
        {
            // Assigned before the try, so license stays null on every path except Done, including
            // network and parse failures.
            license = null;
            try
            {
                using (var webclient = new WebClient())
                {
                    webclient.Proxy = GetHttpsProxy();
                    webclient.Proxy.Credentials = CredentialCache.DefaultCredentials;

                    // The type and version.RawValue values are inserted unencoded. Email, password
                    // and instance are URL-encoded and sent as login, pwd and sn.
                    string url = string.Format("{0}Services/SecuredGateKeeper.svc/GetSetupKey?login={1}&pwd={2}&ct={3}&sn={4}&v={5}", App.WebServerAddress,
                        HttpUtility.UrlEncode(email), HttpUtility.UrlEncode(password),
                        type, HttpUtility.UrlEncode(instance), version.RawValue);
                    string answer = webclient.DownloadString(url);

                    using (var stream = new StringReader(answer))
                    using (var reader = XmlReader.Create(stream))
                        if (reader.ReadToFollowing("GetSetupKeyResult"))
                        {
                            // ReadElementContentAsInt throws on non-integer content, which ends up
                            // as Error. On success it leaves the reader on the node right after
                            // the result element.
                            int result = reader.ReadElementContentAsInt();
                            switch (result)
                            {
                                case 0:
                                    // signedKey is read only when it is the node directly after
                                    // GetSetupKeyResult. Otherwise the FormatException is caught
                                    // below and the method returns Error with license still null.
                                    if (reader.Name ==  "signedKey" && reader.NodeType == XmlNodeType.Element)
                                        license = reader.ReadElementContentAsString();
                                    else
                                        throw new FormatException("Отсутствует элемент signedKey");
                                    return GetLicenseResult.Done;
                                case 1:
                                    return GetLicenseResult.WrongAccount;
                                default:
                                    return GetLicenseResult.Error;
                            }
                        }
                        else
                            throw new FormatException("Отсутствует элемент GetSetupKeyResult");
                }
            }
            catch (WebException)
            {
                // Covers DNS, connection, TLS and HTTP status failures raised by DownloadString.
                return GetLicenseResult.NetworkError;
            }
            catch (Exception) 
            {
                return GetLicenseResult.Error;
            }
        }

        /// <summary>
        /// Вызывает метод RegisterUser сервиса GateKeeper, регистрирует пользователя
        /// </summary>
        /// <param name="nick">Псевдоним/ник пользователя</param>
        /// <param name="name">Имя</param>
        /// <param name="lastName">Фамилия</param>
        /// <param name="email">Почта</param>
        /// <param name="password">Хэш пароля</param>
        public static RegistrationResult RegisterUser(string nick, string name, string lastName, string email, string password)
        {
            try
            {
                using (var webclient = new WebClient())
                {
                    webclient.Proxy = GetHttpsProxy();
                    webclient.Proxy.Credentials = CredentialCache.DefaultCredentials;

                    // Calls the RegisterUserWoSetup endpoint. The reply codes 1 and 2 tell an
                    // existing account apart from an existing nickname.
                    string answer = webclient.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/RegisterUserWoSetup?nick={1}&fname={2}&lname={3}&email={4}&pwd={5}", App.WebServerAddress,
                        HttpUtility.UrlEncode(nick), HttpUtility.UrlEncode(name), HttpUtility.UrlEncode(lastName), HttpUtility.UrlEncode(email), HttpUtility.UrlEncode(password)));

                    using (var stream = new StringReader(answer))
                    using (var reader = XmlReader.Create(stream))
                        if (reader.ReadToFollowing("RegisterUserWoSetupResult"))
                        {
                            int result = reader.ReadElementContentAsInt();
                            switch (result)
                            {
                                case 0:
                                    return RegistrationResult.Done;
                                case 1:
                                    return RegistrationResult.UserExists;
                                case 2:
                                    return RegistrationResult.NickNameExists;
                                default:
                                    // Any code other than 0, 1 or 2 maps to Error.
                                    return RegistrationResult.Error;
                            }
                        }
                        else
                            throw new FormatException("Отсутствует элемент RegisterUserWoSetupResult");
                }
            }
            catch (WebException) 
            {
                return RegistrationResult.NetworkError;
            }
            catch (Exception) 
            {
                return RegistrationResult.Error;
            }
        }

        /// <summary>
        /// Вызывает метод RestorePassword сервиса GateKeeper, отсылает письмо с кодом восстановления пароля
        /// </summary>
        /// <param name="email">Почта</param>
        public static RestorePasswordResult RestorePassword(string email)
        {
            try
            {
                string answer;
                using (var webClient = new WebClient())
                {
                    webClient.Proxy = GetHttpsProxy();
                    webClient.Proxy.Credentials = CredentialCache.DefaultCredentials;

                    // The email is sent as the login parameter.
                    answer = webClient.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/RestorePassword?login={1}",App.WebServerAddress, HttpUtility.UrlEncode(email)));
                }
                // The WebClient has already been disposed, so parsing happens after the connection
                // is released.
                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("RestorePasswordResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        switch (result)
                        {
                            case 0:
                                return RestorePasswordResult.Done;
                            case 1:
                                // Code 1 means the server did not accept this mail. Any other
                                // non-zero code maps to Error.
                                return RestorePasswordResult.WrongMail;
                            default:
                                return RestorePasswordResult.Error;
                        }
                    }
                    else
                        throw new FormatException("Отсутствует элемент RestorePasswordResult");
            }
            catch (WebException) 
            {
                return RestorePasswordResult.NetworkError;
            }
            catch (Exception) 
            {
                return RestorePasswordResult.Error;
            }
        }

        /// <summary>
        /// Вызывает метод ChangePassword сервиса GateKeeper, отсылает новый пароль, который будет уже валидным
        /// </summary>
        /// <param name="email">Почта</param>
        /// <param name="newPassword">Новый хэш пароля</param>
        /// <param name="oldPassword">Хэш пароля</param>
        public static ChangePasswordResult ChangePassword(string email, string newPassword, string oldPassword)
        {
            try
            {
                string answer;
                using (var webClient = new WebClient())
                {
                    webClient.Proxy = GetHttpsProxy();
                    webClient.Proxy.Credentials = CredentialCache.DefaultCredentials;

                    // The old password goes in pwd and the new one in npwd, which is the reverse
                    // of the method's parameter order (newPassword, oldPassword). Swapping the
                    // arguments at a call site would send the passwords the wrong way round.
                    answer = webClient.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/ChangePassword?login={1}&pwd={2}&npwd={3}",App.WebServerAddress, HttpUtility.UrlEncode(email), HttpUtility.UrlEncode(oldPassword), HttpUtility.UrlEncode(newPassword)));
                }
                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("ChangePasswordResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        switch (result)
                        {
                            case 0:
                                return ChangePasswordResult.Done;
                            case 1:
                                // Code 1 means the old password was rejected.
                                return ChangePasswordResult.OldPasswordWrong;
                            default:
                                return ChangePasswordResult.Error;
                        }
                    }
                    else
                        throw new FormatException("Отсутствует элемент ChangePasswordResult");
            }
            catch (WebException) 
            {
                return ChangePasswordResult.NetworkError;
            }
            catch (Exception) 
            {
                return ChangePasswordResult.Error;
            }
        }
     
        /// <summary>
        /// Вызывает метод Authenticate сервиса GateKeeper, аутентифицирует пользователя на сервере
        /// </summary>
        /// <param name="email">Почта</param>
        /// <param name="password">Хэш пароля</param>
        public static AuthorizationResult Authorize(string email, string password)
        {
            try
            {
                string answer;
                using (var webClient = new WebClient())
                {
                    webClient.Proxy = GetHttpsProxy();
                    webClient.Proxy.Credentials = CredentialCache.DefaultCredentials;

                    // Only the email and password are sent. A Done result changes no local state,
                    // so the caller must act on it.
                    answer = webClient.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/Authenticate?login={1}&pwd={2}",App.WebServerAddress,HttpUtility.UrlEncode(email), HttpUtility.UrlEncode(password)));
                }

                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("AuthenticateResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        switch (result)
                        {
                            case 0:
                                return AuthorizationResult.Done;
                            case 1:
                                // Code 1 means the login or password was rejected. Other non-zero
                                // codes map to Error.
                                return AuthorizationResult.WrongAccount;
                            default:
                                return AuthorizationResult.Error;
                        }
                    }
                    else
                        throw new FormatException("Отсутствует элемент AuthenticateResult");
            }
            catch (WebException)
            {
                return AuthorizationResult.NetworkError;
            }
            catch (Exception)
            {
                return AuthorizationResult.Error;
            }
        }

        /// <summary>
        /// Вызывает метод SaveClientError сервиса GateKeeper, отсылает информацию о необработанном исключении
        /// </summary>
        /// <param name="guid">Уникальный идентификатор клиента</param>
        /// <param name="error">Описание исключения</param>
        /// <param name="message">Сообщение об исключении</param>
        /// <param name="userComments">Комментарии пользователя</param>
        public static RequestResult SendErrorReport(string guid, string error, string message, string userComments, int type, ClientVersion version)
        {
            try
            {
                string answer;
                using (var webClient = new WebClient())
                {
                    webClient.Proxy = GetHttpsProxy();
                    webClient.Proxy.Credentials = CredentialCache.DefaultCredentials;

                    // The client id, type, version, error text, message and user comment are all
                    // carried in the query string. Long error texts therefore make the URL long.
                    answer = webClient.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/SaveClientError?cid={1}&ct={2}&v={3}&error={4}&message={5}&comment={6}",App.WebServerAddress, HttpUtility.UrlEncode(guid), type, version.RawValue, HttpUtility.UrlEncode(error), HttpUtility.UrlEncode(message), HttpUtility.UrlEncode(userComments)));
                }

                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("SaveClientErrorResult"))
                    {
                        int result = reader.ReadElementContentAsInt();

                        // Only code 0 counts as success. Any other value is reported as Error, not
                        // as a specific failure.
                        if (result == 0)
                            return RequestResult.Done;

                        return RequestResult.Error;
                    }
                    else
                        throw new FormatException("Отсутствует элемент SaveClientErrorResult");
            }
            catch (WebException)
            {
                return RequestResult.NetworkError;
            }
            catch (Exception)
            {
                return RequestResult.Error;
            }
        }

        /// <summary>
        /// Синхронизация политик между клиентом и сервером
        /// </summary>
        public static RequestResult SynchronizePolicies(string guid, string password, IEnumerable<SynchPolicy> clientPolicies, out List<SynchPolicy> serverPolicies, out bool isPasswordChanged, out Guid? currentPolicyId)
        {
            // Outputs are set before the try so they hold defaults on every failure path.
            // serverPolicies can still be partly filled if parsing fails after some profiles were
            // added.
            currentPolicyId = null;
            isPasswordChanged = false;
            serverPolicies = new List<SynchPolicy>();
            try
            {
                string str = string.Empty;

                #region Пакуем политики
                // The client policies are serialized into an in-memory XML document, request
                // containing profiles, which is later sent as the msg parameter.
                using (var stream = new MemoryStream())
                {
                    var writer = XmlWriter.Create(stream);
                    writer.WriteStartElement("request");
                    writer.WriteStartElement("profiles");
                    // The currentChanged flag is sent when no default policy has been synchronized
                    // yet, or when the synchronized one differs from AppData.DefaultPolicy.Id. For
                    // example, a null SynchronizedDefaultPolicy always sets it.
                    if (!LocalDB.SynchronizedDefaultPolicy.HasValue || LocalDB.SynchronizedDefaultPolicy != AppData.DefaultPolicy.Id)
                    {
                        writer.WriteAttributeString("currentChanged", "1");
                    }
                    foreach (SynchPolicy policy in clientPolicies)
                    {
                        // Each policy writes its own element inside profiles.
                        policy.WriteXml(writer);
                    }
                    // The first call closes profiles and the second closes request. Both are
                    // needed for a well-formed document.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    // Flush pushes buffered output into the MemoryStream. Without it, the stream
                    // read below could be empty or cut short.
                    writer.Flush();

                    // The stream is rewound so the StreamReader reads the XML from its start.
                    stream.Position = 0;
                    using (var sr = new StreamReader(stream))
                    {
                        str = sr.ReadToEnd();
                    }
                }
                #endregion

                string answer;
                using (var webclient = new WebClient())
                {
                    webclient.Proxy = GetHttpsProxy();
                    webclient.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    // The reply is decoded as UTF-8.
                    webclient.Encoding = Encoding.UTF8;

                    // ph is the HashMaker.MakeMD5 digest of the password, Base64-encoded and then
                    // URL-encoded. It is an empty string when the password is null. rnd is the
                    // number of milliseconds since DateTime.MinValue, so two calls made at
                    // different milliseconds produce different URLs.
                    string url = String.Format("{0}Services/SecuredGateKeeper.svc/Synchronize?ph={1}&cid={2}&msg={3}&rnd={4}", App.WebServerAddress,
                        password != null ? HttpUtility.UrlEncode(Convert.ToBase64String(HashMaker.MakeMD5(password))) : string.Empty,
                        HttpUtility.UrlEncode(guid), HttpUtility.UrlEncode(str), (long)(DateTime.Now - DateTime.MinValue).TotalMilliseconds);
                    answer = webclient.DownloadString(url);
                }

                #region Распаковка политик
                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("SynchronizeResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        if (result == 0)
                        {
                            // A do-while is used because ReadElementContentAsInt has already moved
                            // the reader onto the next node. A plain while (reader.Read()) would
                            // skip that node.
                            do
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // The three if checks run in sequence. Each one re-reads
                                    // reader.Name because a read in the previous check may have
                                    // moved the reader onto a new element.
                                    if (reader.Name == "profileActions")
                                    {
                                        // The subtree reader limits the search for profile
                                        // elements to the inside of profileActions. Each one found
                                        // is parsed by SynchPolicy.CreateFromReadXml and added to
                                        // serverPolicies.
                                        using (var sub = reader.ReadSubtree())
                                            while (sub.ReadToFollowing("profile"))
                                            {
                                                var policy = SynchPolicy.CreateFromReadXml(reader);
                                                serverPolicies.Add(policy);
                                            }
                                    }
                                    if (reader.Name == "isPasswordChanged")
                                    {
                                        // Accepts XML Schema boolean text such as true, false, 1
                                        // or 0. Anything else throws, and the method returns
                                        // Error.
                                        isPasswordChanged = reader.ReadElementContentAsBoolean();
                                    }
                                    if (reader.Name == "currentProfileId")
                                    {
                                        string pid = reader.ReadElementContentAsString();
                                        // An empty or missing value leaves currentPolicyId null.
                                        // Text that is not a GUID throws FormatException, which
                                        // becomes Error.
                                        currentPolicyId = string.IsNullOrEmpty(pid) ? (Guid?)null : new Guid(pid);
                                    }
                                }
                            }
                            while (reader.Read());
                            return RequestResult.Done;
                        }
                        // A non-zero result code returns Error, with all outputs left at their
                        // defaults.
                        return RequestResult.Error;
                    }
                    else
                        throw new FormatException("Отсутствует элемент SynchronizeResult");
                #endregion
            }
            catch (WebException)
            {
                return RequestResult.NetworkError;
            }
            catch (Exception)
            {
                return RequestResult.Error;
            }
        }

        /// <summary>
        /// Uses the V3 service proxy instead of GateKeeper URLs: it looks up the license bound to
        /// the installation id, then checks its status. The defaults are 0 days and trial.
        /// </summary>
        public static GetExpirationDateResult GetExpirationDate(string guid, out int restWorkDays, out bool isTrial)
        {
            restWorkDays = 0;
            isTrial = true;

            try
            {
                var service = new V3();

                drarovia.ls.License license = null;
                // A non-zero result code or a null license skips the status check and returns
                // NoLicense.
                drarovia.ls.RequestResult result = service.GetLicenseByInstallationID(guid, out license);

                if (result.Code == 0 && license != null)
                {
                    drarovia.ls.LicenseStatus status = null;
                    int? restDays = 0;
                    bool checkFlag = false;
                    // The license is checked by its Id. checkFlag is requested but not used.
                    result = service.CheckLicense(license.Id, out status, out restDays, out checkFlag);
                    if (result.Code == 0)
                    {
                        // isTrial and restWorkDays are filled whenever the check succeeds, even
                        // when the status later leads to NoLicense. A null restDays becomes 0.
                        isTrial = license.Default;
                        restWorkDays = restDays.HasValue ? restDays.Value : 0;
                        // Only status Id 3 yields Done. Every other status returns NoLicense.
                        if (status.Id == 3)
                            return GetExpirationDateResult.Done;
                        return GetExpirationDateResult.NoLicense;
                    }
                }
                // Reached when either service call returns a non-zero code or no license comes
                // back.
                return GetExpirationDateResult.NoLicense;
            }
            catch (WebException)
            {
                return GetExpirationDateResult.NetworkError;
            }
            catch (System.Web.Services.Protocols.SoapException)
            {
                // SOAP faults from the V3 proxy are reported the same way as transport failures.
                return GetExpirationDateResult.NetworkError;
            }
            catch (Exception)
            {
                return GetExpirationDateResult.Error;
            }
        }

        public static RequestResult GetClientCommands(string guid, out List<Entities.ClientCommands.ClientCommandBase> commands)
        {
            // Starts empty, so callers get an empty list on every failure.
            commands = new List<Entities.ClientCommands.ClientCommandBase>();
            try
            {
                string answer;
                using (var client = new WebClient())
                {
                    client.Proxy = GetHttpsProxy();
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    client.Encoding = System.Text.Encoding.UTF8;
                    answer = client.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/GetClientCommands?cid={1}", App.WebServerAddress, HttpUtility.UrlEncode(guid)));
                }

                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("GetClientCommandsResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        if (result == 0)
                        {
                            // Moves to the first command element. If there is none, the reader
                            // reaches the end, the loop below does not run, and the method returns
                            // Done with no commands.
                            reader.ReadToFollowing("command");
                            while (reader.Read())
                            {
                                // Only elements whose name equals the PopupMessage type name are
                                // turned into commands. Every other element is skipped as the loop
                                // reads through to the end of the document.
                                if (reader.NodeType == XmlNodeType.Element && reader.Name == typeof(Entities.ClientCommands.PopupMessage).Name)
                                {
                                    var command = new Entities.ClientCommands.PopupMessage();
                                    // PopupMessage.ReadXml reads its data from the reader, which
                                    // sits on the matched element.
                                    command.ReadXml(reader);
                                    commands.Add(command);
                                }
                            }
                            return RequestResult.Done;
                        }
                        return RequestResult.Error;
                    }
                    else
                        throw new FormatException("Отсутствует элемент GetClientCommandsResult");
            }
            catch (WebException)
            {
                return RequestResult.NetworkError;
            }
            catch (Exception)
            {
                return RequestResult.Error;
            }
        }

        public static RequestResult GetLicenses(string guid, out List<Fence.Engine.Entities.License> licenses)
        {
            licenses = new List<Engine.Entities.License>();

            try
            {
                // The cid value is the only parameter.
                string subUrl = String.Format("Services/SecuredGateKeeper.svc/GetLicenses?cid={0}", HttpUtility.UrlEncode(guid));

                string answer;
                using (var client = new WebClient())
                {
                    client.Proxy = GetHttpsProxy();
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    client.Encoding = Encoding.UTF8;
                    answer = client.DownloadString(App.WebServerAddress + subUrl);
                }

                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("GetLicensesResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        if (result == 0)
                        {
                            // Each license element found anywhere after the result code becomes an
                            // Entities.License filled by its own ReadXml, in document order.
                            while (reader.ReadToFollowing("license"))
                            {
                                var license = new Entities.License();
                                license.ReadXml(reader);
                                licenses.Add(license);
                            }
                            return RequestResult.Done;
                        }
                        return RequestResult.Error;
                    }
                    else
                        throw new FormatException("Отсутствует элемент GetLicensesResult");
            }
            catch (WebException)
            {
                return RequestResult.NetworkError;
            }
            catch (Exception)
            {
                return RequestResult.Error;
            }
        }

        /// <summary>
        /// Sends a message tied to eventId on behalf of the login in AppData.Email.
        /// </summary>
        public static RequestResult SendUserNotification(Guid eventId, string messge)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Proxy = GetHttpsProxy();
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    client.Encoding = Encoding.UTF8;
                    string subUrl = String.Format("Services/SecuredGateKeeper.svc/SendUserNotification?eventId={0}&userlogin={1}&message={2}", HttpUtility.UrlEncode(eventId.ToString()), HttpUtility.UrlEncode(AppData.Email), HttpUtility.UrlEncode(messge));
                    // The reply body is ignored: any download that does not throw is reported as
                    // Done, whatever the server returned.
                    client.DownloadString(App.WebServerAddress + subUrl);
                }

                return RequestResult.Done;
            }
            catch (WebException)
            {
                return RequestResult.NetworkError;
            }
            catch (Exception)
            {
                return RequestResult.Error;
            }
        }

        public static ActivationRequestResult ActivateCard(string guid, string number, string password)
        {
            try
            {
                string answer;
                using (var client = new WebClient())
                {
                    client.Proxy = GetHttpsProxy();
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    client.Encoding = Encoding.UTF8;

                    // Sends the card number as cn and the card password as cp, together with the
                    // client id.
                    answer = client.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/ActivateCard?cid={1}&cn={2}&cp={3}", App.WebServerAddress, HttpUtility.UrlEncode(guid), HttpUtility.UrlEncode(number), HttpUtility.UrlEncode(password)));
                }

                using (var stream = new StringReader(answer))
                using (var reader = XmlReader.Create(stream))
                    if (reader.ReadToFollowing("ActivateCardResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        // Codes 0 to 8 each map to a distinct outcome. Anything else, including
                        // negative values, maps to Error.
                        switch (result)
                        {
                            case 0:
                                return ActivationRequestResult.Done;
                            case 1:
                                return ActivationRequestResult.WrongNumberPassword;
                            case 2:
                                return ActivationRequestResult.CardAlreadyActivated;
                            case 3:
                                return ActivationRequestResult.DeletedGuid;
                            case 4:
                                return ActivationRequestResult.WrongGuid;
                            case 5:
                                return ActivationRequestResult.AnonymousGuid;
                            case 6:
                                return ActivationRequestResult.CardForAnotherProductType;
                            case 7:
                                return ActivationRequestResult.CardExpired;
                            case 8:
                                return ActivationRequestResult.OccupiedGuid;
                            default:
                                return ActivationRequestResult.Error;
                        }
                    }
                    else
                        throw new FormatException("Отсутствует элемент ActivateCardResult");
            }
            catch (WebException)
            {
                return ActivationRequestResult.NetworkError;
            }
            catch (Exception)
            {
                return ActivationRequestResult.Error;
            }
        }

        public static SetLicenseResult SetLicense(string guid, int licenseId)
        {
            try
            {
                string answer;
                using (var client = new WebClient())
                {
                    client.Proxy = GetHttpsProxy();
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    client.Encoding = Encoding.UTF8;
                    // licenseId is sent unencoded as lid to the LinkLicense endpoint.
                    answer = client.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/LinkLicense?cid={1}&lid={2}", App.WebServerAddress, HttpUtility.UrlEncode(guid), licenseId));
                }

                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("LinkLicenseResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        // Code 1 has no case here, so a reply of 1 returns Error.
                        switch (result)
                        {
                            case 0:
                                return SetLicenseResult.Done;
                            case 2:
                                return SetLicenseResult.NoLicense;
                            case 3:
                                return SetLicenseResult.WrongGuid;
                            case 4:
                                return SetLicenseResult.LicenseExpired;
                            case 5:
                                return SetLicenseResult.NoSlots;
                            default:
                                return SetLicenseResult.Error;
                        }
                    }
                    else
                        throw new FormatException("Отсутствует элемент LinkLicenseResult");

            }
            catch (WebException)
            {
                return SetLicenseResult.NetworkError;
            }
            catch (Exception)
            {
                return SetLicenseResult.Error;
            }
        }

        /// <summary>
        /// Asks whether the account for this email exists and is confirmed. Only the email is sent.
        /// </summary>
        public static CheckAccountValidationResult CheckAccountValidation(string email)
        {
            try
            {
                string answer;
                using (var client = new WebClient())
                {
                    client.Proxy = GetHttpsProxy();
                    client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    answer = client.DownloadString(String.Format("{0}Services/SecuredGateKeeper.svc/CheckAccountValidation?email={1}", App.WebServerAddress, HttpUtility.UrlEncode(email)));
                }

                using (var reader = XmlReader.Create(new StringReader(answer)))
                    if (reader.ReadToFollowing("CheckAccountValidationResult"))
                    {
                        int result = reader.ReadElementContentAsInt();
                        // Code 1 is an existing but unconfirmed account, and 2 is an unknown
                        // account.
                        switch (result)
                        {
                            case 0:
                                return CheckAccountValidationResult.Done;
                            case 1:
                                return CheckAccountValidationResult.NotConfirmed;
                            case 2:
                                return CheckAccountValidationResult.NotExists;
                            default:
                                return CheckAccountValidationResult.Error;
                        }
                    }
                    else
                        throw new FormatException("Отсутствует элемент CheckAccountValidationResult");

            }
            catch (WebException)
            {
                return CheckAccountValidationResult.NetworkError;
            }
            catch (Exception)
            {
                return CheckAccountValidationResult.Error;
            }
        }
        #endregion
    }
}
