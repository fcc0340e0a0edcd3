/*
 * Keeps the product's settings, update state and synchronized-policy hashes in a DataSet held in
 * memory, loaded from an encrypted file by Init and written back whole by Save. Init reads the
 * file, applies the embedded XML schema, decrypts with TripleDesHelper, parses the XML, then may
 * reset the update fields through SetUpdateInfo, which saves at once. Most properties read or
 * write one named row of the "Properties" table; some setters call Save, while SaveLicense,
 * ReportedHosts, SetSynchronizedPolicies and SynchronizedDefaultPolicy change memory only. Init
 * must run first, since every member dereferences _db.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using Fence.Engine.Entities;
using System.Security;
using Microsoft.Win32;
using Fence.Engine.Tools;
using Fence.Properties;
using Fence.Pages;


namespace Fence.Engine.Modules
{
    /// <summary>
    /// Работа с локальной базой данных продукта
    /// </summary>
    public static class LocalDB
    {
        /// <summary>
        /// Only the file write inside Save takes this lock; XML serialization and encryption happen
        /// before it, and no in-memory reads or writes of _db take it.
        /// </summary>
        private static object lockObject = new object(); //Объект для блокировки доступа к локальной БД


        /// <summary>
        /// Appended directly to App.LocalDbPath with no separator, so that path must already end
        /// with one.
        /// </summary>
        const string DB_FILENAME = "DraroVia.dat"; //Имя двоичного файла инициализации

        /// <summary>
        /// Base64 text, turned into bytes by DbKey each time it is read.
        /// </summary>
        const string DB_KEY = "aJJlbECeEAS4hrkihd+SnFVXuaXkJq9T"; //Ключ для шифрования данных

        const string DB_VECTOR = "3CxZeYuOx4s="; //Вектор для шифрования данных

        /// <summary>
        /// Null until Init runs; each Init replaces it with a new DataSet.
        /// </summary>
        private static DataSet _db; //Данные продукта


        /// <summary>
        /// Ключ для шифрования
        /// </summary>
        private static byte[] DbKey
        {
            get
            {
                // Decodes on every access, so each caller gets a fresh array.
                return Convert.FromBase64String(DB_KEY);
            }
        }

        /// <summary>
        /// Вектор для шифрования
        /// </summary>
        private static byte[] DbVector
        {
            get
            {
                // Like DbKey, decoded anew on every access.
                return Convert.FromBase64String(DB_VECTOR);
            }
        }


        /// <summary>
        /// Инициализация локальной базы данных
        /// </summary>
        public static void Init()
        {
            // Created before the file read, so if reading fails _db is left as an empty DataSet
            // with no tables.
            _db = new DataSet("db");
            byte[] encryptedData = null;


            //Считывание файла
            try
            {
                // Any read failure, such as a missing file or denied access, is reported with the
                // single resource message S200400, and the original exception is dropped.
                encryptedData = File.ReadAllBytes(App.LocalDbPath + DB_FILENAME);
            }
            catch (Exception)
            {
                throw new Exception(Resources.S200400);
            }


            //Десериализация структуры
            try
            {
                //Чтение схемы БД
                _db.ReadXmlSchema(new MemoryStream(Resources.F_DB_SCHEMA));

                //Дешифрация данных
                byte[] decryptedData = TripleDesHelper.Decrypt(encryptedData, DbKey, DbVector);

                //Чтение данных
                using (MemoryStream msDecrypted = new MemoryStream(decryptedData))
                {
                    // Rows go into the tables defined by the schema read above.
                    _db.ReadXml(msDecrypted);
                }

                //Отмена скачивания, если оно прервалось на прошлом этапе
                if (UpdateState == UpdateState.Downloading)
                {
                    // Reached when the stored state is still Downloading, which happens when the
                    // last run stopped during a download; SetUpdateInfo clears the fields and
                    // saves at once.
                    try
                    {
                        SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
                    }
                    catch (LocalDBUnauthorizedAccessException)
                    {
                        // This exception is thrown inside the outer try, so the catch at the end
                        // of Init wraps it again into the S200401 message.
                        throw new Exception(Resources.S200400);
                    }
                }

                //Отмена обязательного обновления, если нет настоящей причины для его существования
                if ((UpdateState == UpdateState.Recommended) && (CurrentUpdate.IsCritical))
                {
                    // After a reset in the branch above the state is Cancelled, so this check can
                    // no longer match in the same run; it fires only for state Recommended
                    // together with IsCritical true.
                    try
                    {
                        SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
                    }
                    catch (LocalDBUnauthorizedAccessException)
                    {
                        throw new Exception(Resources.S200400);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure from the schema, decryption, parsing or reset steps ends here;
                // only the message text is kept, and no inner exception is attached.
                throw new Exception(String.Format(Resources.S200401, ex.Message));
            }
        }

        /// <summary>
        /// Сохранить базу данных в файл
        /// </summary>
        public static void Save()
        {
            // The whole DataSet is serialized on every call, so each save rewrites the complete
            // file.
            using (var msData = new MemoryStream())
            {
                //Запись локальной БД в память
                _db.WriteXml(msData);
                msData.Flush();

                try
                {
                    // ToArray copies everything written to the stream, whatever the current
                    // position.
                    byte[] encryptedData = TripleDesHelper.Encrypt(msData.ToArray(), DbKey, DbVector);

                    lock (lockObject)
                    {
                        // FileMode.Truncate needs the file to exist; a missing file raises
                        // FileNotFoundException, an IOException, and goes to the second catch.
                        // FileShare.Read lets other readers open the file while it is written.
                        using (FileStream fsUpdate = File.Open(App.LocalDbPath + DB_FILENAME, FileMode.Truncate, FileAccess.Write, FileShare.Read))
                        {
                            fsUpdate.Write(encryptedData, 0, encryptedData.Length);
                        }
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Filled through the out parameter of LocalDbAccessAllowed, then possibly
                    // replaced in the read-only branch.
                    Dictionary<string, string> data = null;

                    // False when a deny-write rule matches the user or one of their groups, or
                    // when no allow-write rule matches; deny entries found are left in data.
                    if (!LocalDbAccessAllowed(out data))
                    {
                        MessageForm.Show(Resources.S600018,
                                         Resources.S200000,
                                         MessageFormIcon.Error,
                                         MessageFormButtons.OK);
                    }
                    else
                    {
                        // The ACL permits writing here, so the read-only attribute is checked as
                        // the next possible cause.
                        FileInfo fiDbInfo = new FileInfo(App.LocalDbPath + DB_FILENAME);

                        if ((fiDbInfo.Attributes & FileAttributes.ReadOnly) != 0)
                        {
                            MessageForm.Show(Resources.S600017,
                                             Resources.S200000,
                                             MessageFormIcon.Error,
                                             MessageFormButtons.OK);

                            // Replaces the ACL details with one entry mapping the file path to the
                            // text "ReadOnly".
                            data = new Dictionary<string, string>();
                            data.Add(App.LocalDbPath + DB_FILENAME, FileAttributes.ReadOnly.ToString());
                        }
                        else
                        {
                            MessageForm.Show(Resources.S600015,
                                             Resources.S200000,
                                             MessageFormIcon.Error,
                                             MessageFormButtons.OK);
                        }
                    }

                    // The collected details are copied into ex.Data so the error report below
                    // carries them.
                    if (data != null)
                    {
                        foreach (KeyValuePair<string, string> keyValuePair in data)
                        {
                            ex.Data.Add(keyValuePair.Key, keyValuePair.Value);
                        }
                    }

                    // The report is sent before the rethrow, so it goes out even when a caller
                    // handles the exception.
                    GateClient.SendErrorReport(AppData.FilterGuid,
                                               ex.Message,
                                               App.GetErrorReportMessage(ex),
                                               "Отправка отчета без уведомления",
                                               AppData.FilterType,
                                               AppData.FilterVersion);

                    // Callers such as Init catch this type; the original exception is kept as the
                    // argument.
                    throw new LocalDBUnauthorizedAccessException(ex);
                }
                catch (IOException ex)
                {
                    // Drive details are taken from the root of LocalDbPath and added to the report
                    // to describe the disk that failed.
                    DirectoryInfo selDirectory = new DirectoryInfo(App.LocalDbPath);
                    DriveInfo selDirectoryDrive = new DriveInfo(selDirectory.Root.ToString());

                    ex.Data.Add("Тип исключения: ", ex.GetType().ToString());
                    ex.Data.Add("Имя диска: ", selDirectoryDrive.Name);
                    ex.Data.Add("Тип диска: ", selDirectoryDrive.DriveType.ToString());
                    ex.Data.Add("Файловая система: ", selDirectoryDrive.DriveFormat);
                    ex.Data.Add("Доступно для записи: ", selDirectoryDrive.AvailableFreeSpace.ToString() + " bytes");

                    GateClient.SendErrorReport(AppData.FilterGuid,
                                               ex.Message,
                                               App.GetErrorReportMessage(ex),
                                               "Отправка отчета без уведомления",
                                               AppData.FilterType,
                                               AppData.FilterVersion);

                    MessageForm.Show(Resources.S600015,
                                     Resources.S200000,
                                     MessageFormIcon.Error,
                                     MessageFormButtons.OK);

                    // Disk errors surface as the same exception type as permission errors, so Init
                    // maps both to S200400.
                    throw new LocalDBUnauthorizedAccessException(ex);
                }
            }
        }

        /// <summary>
        /// Кэш для пароля
        /// </summary>
        public static string PasswordCache
        {
            get
            {
                // Select returns an array, and the [0] index needs the row to exist; without a
                // PasswordCache row this throws IndexOutOfRangeException.
                object valObj = _db.Tables["Properties"].Select("name = 'PasswordCache'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return null;
                }
                else
                {
                    return (string)valObj;
                }
            }
            set
            {
                // Null is stored as DBNull so the getter returns null again; every assignment
                // calls Save and rewrites the file.
                _db.Tables["Properties"].Select("name = 'PasswordCache'")[0]["value"] = value != null ? (object)value : DBNull.Value;
                Save();
            }
        }

        /// <summary>
        /// Оповещать ли пользователя звуковым сигналом
        /// </summary>
        public static bool AlarmClock
        {
            get
            {
                // DBNull means never set and reads as true; a stored value is the text from
                // bool.ToString, "True" or "False", which Convert.ToBoolean parses back.
                object valObj = _db.Tables["Properties"].Select("name = 'AlarmClock'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(valObj);
                }
            }
            set
            {
                // Stored as text and saved immediately, so every assignment rewrites the file.
                _db.Tables["Properties"].Select("name = 'AlarmClock'")[0]["value"] = value.ToString();
                Save();
            }
        }

        /// <summary>
        /// Писать ли событие в журнал в случае, если была проверена защита настроек фильтрации
        /// </summary>
        public static bool EventOnCheckPassword
        {
            get
            {
                // Same pattern as AlarmClock: DBNull reads as true.
                object valObj = _db.Tables["Properties"].Select("name = 'EventOnCheckPassword'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(valObj);
                }
            }
            set
            {
                // Saved immediately, like AlarmClock.
                _db.Tables["Properties"].Select("name = 'EventOnCheckPassword'")[0]["value"] = value.ToString();
                Save();
            }
        }

        /// <summary>
        /// Писать ли событие в журнал в случае, если была проверена смена профиля
        /// </summary>
        public static bool EventOnCheckChangeProfile
        {
            get
            {
                // DBNull reads as true, as in AlarmClock.
                object valObj = _db.Tables["Properties"].Select("name = 'EventOnCheckChangeProfile'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(valObj);
                }
            }
            set
            {
                // Saved immediately on each assignment.
                _db.Tables["Properties"].Select("name = 'EventOnCheckChangeProfile'")[0]["value"] = value.ToString();
                Save();
            }
        }

        /// <summary>
        /// Писать ли событие в журнал в случае, если была проверена смена настроек профиля
        /// </summary>
        public static bool EventOnCheckChangeSettingsProfile
        {
            get
            {
                // DBNull reads as true, as in AlarmClock.
                object valObj = _db.Tables["Properties"].Select("name = 'EventOnCheckChangeSettingsProfile'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(valObj);
                }
            }
            set
            {
                // Saved immediately on each assignment.
                _db.Tables["Properties"].Select("name = 'EventOnCheckChangeSettingsProfile'")[0]["value"] = value.ToString();
                Save();
            }
        }

        /// <summary>
        /// Писать ли событие в журнал в случае, если была проверена отмена фильтрации
        /// </summary>
        public static bool EventOnFilterDisabled
        {
            get
            {
                // DBNull reads as true, as in AlarmClock.
                object valObj = _db.Tables["Properties"].Select("name = 'EventOnFilterDisabled'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(valObj);
                }
            }
            set
            {
                // Saved immediately on each assignment.
                _db.Tables["Properties"].Select("name = 'EventOnFilterDisabled'")[0]["value"] = value.ToString();
                Save();
            }
        }

        /// <summary>
        /// Писать ли событие в журнал в случае, если был проверен тот факт, что были изменены настройки групповой политики
        /// </summary>
        public static bool EventOnGroupPolicyChanged
        {
            get
            {
                // DBNull reads as true, as in AlarmClock.
                object valObj = _db.Tables["Properties"].Select("name = 'EventOnGroupPolicyChanged'")[0]["value"];

                if (valObj == DBNull.Value)
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(valObj);
                }
            }
            set
            {
                // Saved immediately on each assignment.
                _db.Tables["Properties"].Select("name = 'EventOnGroupPolicyChanged'")[0]["value"] = value.ToString();
                Save();
            }
        }


        /// <summary>
        /// Хост сервера продукта
        /// </summary>
        public static string ServerHost
        {
            get
            {
                // Read-only; Convert.ToString turns a DBNull value into an empty string.
                return Convert.ToString(_db.Tables["Properties"].Select("name = 'ServerHost'")[0]["value"]);
            }
        }

        /// <summary>
        /// Количество активаций (-1 - безлимитная лицензия)
        /// </summary>
        public static int SaveLicense
        {
            get
            {
                // Unlike the other properties, a missing License row is tolerated and reads as 0.
                DataRow[] valObj = _db.Tables["Properties"].Select("name = 'License'");

                if (valObj.Length == 0)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(valObj[0]["value"]);
                }
            }
            // Creates the row when absent, and does not call Save, so the value stays in memory
            // until the next Save. For example, -1 is stored as "-1" and read back as -1 by
            // Convert.ToInt32.
            set
            {
                DataTable dtProperties = _db.Tables["Properties"];

                DataRow[] rows = dtProperties.Select("name = 'License'");

                if (rows.Length > 0)
                {
                    rows[0]["value"] = Convert.ToString(value);
                }
                else
                {
                    DataRow dr = dtProperties.NewRow();

                    dr["name"] = "License";
                    dr["value"] = Convert.ToString(value);

                    dtProperties.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Сохраненные хосты для создания пользовательских сертификатов
        /// </summary>
        public static string[] ReportedHosts
        {
            get
            {
                // Splits on commas, so "a,b" gives two hosts, while an empty or DBNull value gives
                // one empty string rather than an empty array.
                return _db.Tables["Properties"].Select("name = 'ReportedHosts'")[0]["value"].ToString().Split(',');
            }
            set
            {
                // Joined with commas and not saved here, so a host containing a comma is read back
                // as two entries.
                _db.Tables["Properties"].Select("name = 'ReportedHosts'")[0]["value"] = String.Join(",", value);
            }
        }


        /// <summary>
        /// Информация о последнем обновлении
        /// </summary>
        public static UpdateInfo CurrentUpdate
        {
            get
            {
                // Reads three rows with three separate Select calls; the stored integer is cast to
                // ClientVersion without any range check.
                return new UpdateInfo((ClientVersion)Convert.ToInt32(_db.Tables["Properties"].Select("name = 'UpdateVersion'")[0]["value"]),
                                      Convert.ToBoolean(_db.Tables["Properties"].Select("name = 'UpdateIsCritical'")[0]["value"]),
                                      Convert.ToString(_db.Tables["Properties"].Select("name = 'UpdateLink'")[0]["value"]));
            }
        }

        /// <summary>
        /// Состояние обновления
        /// </summary>
        public static UpdateState UpdateState
        {
            get
            {
                // The integer is cast to UpdateState without validation, so an unknown number
                // yields an undefined enum value.
                return (UpdateState)Convert.ToInt32(_db.Tables["Properties"].Select("name = 'UpdateState'")[0]["value"]);
            }
        }

        /// <summary>
        /// Записывает в базу данных полученную от сервера информацию об обновлении
        /// </summary>
        public static void SetUpdateInfo(UpdateInfo Update, UpdateState State)
        {
            // All four rows are changed in memory before Save runs; if Save throws, memory keeps
            // the new values even though the file does not.
            _db.Tables["Properties"].Select("name = 'UpdateVersion'")[0]["value"] = (int)Update.Version;
            _db.Tables["Properties"].Select("name = 'UpdateIsCritical'")[0]["value"] = Update.IsCritical;
            _db.Tables["Properties"].Select("name = 'UpdateLink'")[0]["value"] = Update.DownloadLink;
            _db.Tables["Properties"].Select("name = 'UpdateState'")[0]["value"] = (int)State;

            Save();
        }


        /// <summary>
        /// Синхронизированные политики
        /// </summary>
        public static IDictionary<Guid, byte[]> GetSynchronizedPolicies()
        {
            // Dictionary.Add throws on a duplicate GUID, and the casts need the column types set
            // by the schema.
            Dictionary<Guid, byte[]> synchPolicies = new Dictionary<Guid, byte[]>();

            foreach (DataRow row in _db.Tables["SynchPolicies"].Rows)
            {
                synchPolicies.Add((Guid)row["GUID"], (byte[])row["Hash"]);
            }

            return synchPolicies;
        }

        /// <summary>
        /// Записывает в базу данных информацию о синхронизированных политиках
        /// </summary>
        public static void SetSynchronizedPolicies(IDictionary<Guid, byte[]> policies)
        {
            // Clearing first makes the table match the given dictionary exactly; nothing is saved
            // here.
            _db.Tables["SynchPolicies"].Rows.Clear();

            foreach (var policy in policies)
            {
                DataRow row = _db.Tables["SynchPolicies"].NewRow();
                row["GUID"] = policy.Key;
                row["Hash"] = policy.Value;

                _db.Tables["SynchPolicies"].Rows.Add(row);
            }
        }

        /// <summary>
        /// GUID политики из предыдущей синхронизации
        /// </summary>
        public static Guid? SynchronizedDefaultPolicy
        {
            get
            {
                // DBNull means no policy recorded.
                if (_db.Tables["Properties"].Select("name = 'SynchronizedCurrentPolicy'")[0]["value"] == DBNull.Value)
                {
                    return null;
                }

                // Convert.ToString handles the value whether the column holds a Guid or its text
                // form.
                return new Guid(Convert.ToString(_db.Tables["Properties"].Select("name = 'SynchronizedCurrentPolicy'")[0]["value"]));
            }

            set
            {
                // Stored in memory only; a null value becomes DBNull so the getter returns null.
                _db.Tables["Properties"].Select("name = 'SynchronizedCurrentPolicy'")[0]["value"] = (value != null ? (object)value : DBNull.Value);
            }
        }

        /// <summary>
        /// Decides from the file's ACL whether the current Windows user may write to the database
        /// file. The current user's SID is checked first, then each group SID in the token, and
        /// deny-write matches are recorded in data. For example, if Users allows write but a group
        /// in the token denies it, the result is false and data holds that group's SID.
        /// </summary>
        private static bool LocalDbAccessAllowed(out Dictionary<string, string> data)
        {
            data = new Dictionary<string, string>();

            bool writeAllowed = false;
            bool writeDenied = false;

            WindowsIdentity wIdemtity = WindowsIdentity.GetCurrent();
            FileInfo fiDbInfo = new FileInfo(App.LocalDbPath + DB_FILENAME);
            // Explicit and inherited rules are both included, with identities given as SIDs so
            // they can be compared directly with the token's SIDs.
            AuthorizationRuleCollection collection = fiDbInfo.GetAccessControl().GetAccessRules(true, true, typeof(SecurityIdentifier));

            for (int i = 0; i < collection.Count; i++)
            {
                FileSystemAccessRule accessRule = (FileSystemAccessRule)collection[i];

                // From current identity
                if (wIdemtity.User.Equals(accessRule.IdentityReference))
                {
                    if (AccessControlType.Deny.Equals(accessRule.AccessControlType))
                    {
                        // Matches only when every bit of FileSystemRights.Write is present in the
                        // rule; a rule granting or denying just some of those bits is ignored.
                        if ((((int)FileSystemRights.Write) & ((int)accessRule.FileSystemRights)) == ((int)FileSystemRights.Write))
                        {
                            data.Add(accessRule.IdentityReference.Value, " запрет на запись");
                            writeDenied = true;
                        }
                    }
                    else if (AccessControlType.Allow.Equals(accessRule.AccessControlType))
                    {
                        if ((((int)FileSystemRights.Write) & ((int)accessRule.FileSystemRights)) == ((int)FileSystemRights.Write))
                        {
                            writeAllowed = true;
                        }
                    }
                }
            }


            // The token's group SIDs; each one is compared against every rule.
            IdentityReferenceCollection groups = wIdemtity.Groups;

            for (int i = 0; i < groups.Count; i++)
            {
                for (int j = 0; j < collection.Count; j++)
                {
                    FileSystemAccessRule accessRule = (FileSystemAccessRule)collection[j];

                    if (groups[i].Equals(accessRule.IdentityReference))
                    {
                        if (AccessControlType.Deny.Equals(accessRule.AccessControlType))
                        {
                            if ((((int)FileSystemRights.Write) & ((int)accessRule.FileSystemRights)) == ((int)FileSystemRights.Write))
                            {
                                data.Add(accessRule.IdentityReference.Value, " запрет на запись");
                                writeDenied = true;
                            }
                        }
                        else if (AccessControlType.Allow.Equals(accessRule.AccessControlType))
                        {
                            if ((((int)FileSystemRights.Write) & ((int)accessRule.FileSystemRights)) == ((int)FileSystemRights.Write))
                            {
                                writeAllowed = true;
                            }
                        }
                    }
                }
            }


            // True only when at least one allow-write rule matched and no deny-write rule matched,
            // so an ACL that has no rule for the user or any of their groups returns false.
            return !writeDenied && writeAllowed;
        }
    }
}
