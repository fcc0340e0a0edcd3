// Stands in for the filter engine (FilteringCLI): what a new store starts with.
using System;
using System.Xml.Linq;

namespace FilteringCLI
{
    internal static class Seed
    {
        /// <summary>
        /// The id of the default policy of a new store.
        /// </summary>
        internal static readonly Guid DefaultPolicyId = new Guid("6a1f0c2e-5b3d-4e8f-9a7c-1d2e3f405162");

        /// <summary>
        /// The engine version GetVersionCF gives: 1.0.0.0, one byte a part.
        /// </summary>
        internal const int Version = 0x01000000;

        /// <summary>
        /// Internal ids run from 1 in this order; public ids are internal id + 100.
        /// </summary>
        private static readonly string[][] Categories =
        {
            new[] { "cUnclassifiednessWAB", "Противоправные материалы" },
            new[] { "cGamblingAndLotteries", "Азартные игры и лотереи" },
            new[] { "cWeapons", "Оружие" },
            new[] { "cAdultContent", "Для взрослых" },
            new[] { "cViolenceWC", "Насилие" },
            new[] { "cTelephones", "Платные телефонные услуги" },
            new[] { "cNetwork", "Взлом и сетевые угрозы" },
            new[] { "cChatsAndConferences", "Чаты и конференции" },
            new[] { "cSocialNetworks", "Социальные сети" },
            new[] { "cForumsAndNewsgroups", "Форумы и группы новостей" },
            new[] { "cDating", "Знакомства" },
            new[] { "cEmail", "Почтовые сайты" },
            new[] { "cNonStudying", "Неучебные сайты" },
            new[] { "cNonStudying2", "Развлекательные сайты" },
            new[] { "cDeprecatedSites2", "Нежелательные сайты" },
            new[] { "cUntrusted1", "Недоверенные сайты" },
            new[] { "cReferats", "Рефераты" },
            new[] { "cIntoleranceU", "Нетерпимость и брань" },
            new[] { "cMessaging", "Обмен сообщениями" },
            new[] { "cAlcohol", "Алкоголь и табак" },
            new[] { "cAdvertising", "Реклама" },
            new[] { "cFederal", "Федеральный список запрещённых материалов" },
            new[] { "cRosReestr", "Единый реестр запрещённых сайтов" },
            new[] { "cGames", "Игры" },
            new[] { "cFilesharing", "Файлообменники" },
            new[] { "", "Новости" },
            new[] { "", "Спорт" },
            new[] { "", "Музыка" },
            new[] { "", "Видео" },
            new[] { "", "Покупки" },
            new[] { "", "Путешествия" },
            new[] { "", "Наука и образование" },
            new[] { "", "Поисковые системы" }
        };

        /// <summary>
        /// A group name, then extension and description pairs.
        /// </summary>
        private static readonly string[][] FileTypes =
        {
            new[] { "Аудио", ".mp3", "Звук MP3", ".wav", "Звук WAV", ".ogg", "Звук OGG", ".wma", "Звук WMA" },
            new[] { "Видео", ".avi", "Видео AVI", ".mp4", "Видео MP4", ".mkv", "Видео MKV", ".wmv", "Видео WMV" },
            new[] { "Программы", ".exe", "Программа", ".msi", "Установщик", ".bat", "Командный файл", ".com", "Программа DOS" },
            new[] { "Архивы", ".zip", "Архив ZIP", ".rar", "Архив RAR", ".7z", "Архив 7-Zip" }
        };

        private static readonly string[][] ServicePorts =
        {
            new[] { "Прием/отправка почты по POP3", "Порт 110" },
            new[] { "Прием/отправка почты по IMAP", "Порт 143" },
            new[] { "Прием/отправка почты по SMTP", "Порты 25 и 587" },
            new[] { "Прием/отправка почты по защищённым протоколам", "Порты 465, 993 и 995" },
            new[] { "ICQ", "Обмен сообщениями, порт 5190" },
            new[] { "Jabber", "Обмен сообщениями, порт 5222" },
            new[] { "IRC", "Чаты, порт 6667" },
            new[] { "FTP", "Передача файлов, порты 20 и 21" },
            new[] { "Telnet", "Удалённый доступ, порт 23" }
        };

        /// <summary>
        /// The default policy allows every category, extension and port; nothing is blocked.
        /// </summary>
        internal static XElement Create()
        {
            XElement root = new XElement("Engine", new XAttribute("NextId", 1));
            root.Add(new XElement("Settings",
                new XAttribute("PolicyDefault", DefaultPolicyId.ToString()),
                new XAttribute("Locality", 1),
                new XAttribute("GuidCF", Guid.NewGuid().ToString()),
                new XAttribute("Login", ""),
                new XAttribute("Licence", ""),
                new XAttribute("RegDate", ""),
                new XAttribute("SafeSearchRedirect", "false"),
                new XAttribute("HttpProxyHost", ""),
                new XAttribute("HttpProxyPort", 0),
                new XAttribute("HttpsProxyHost", ""),
                new XAttribute("HttpsProxyPort", 0),
                new XAttribute("Status", StatusFilter.SF_WORK.ToString()),
                new XAttribute("StopUntil", ""),
                new XAttribute("Version", Version),
                new XAttribute("Type", 1),
                new XAttribute("UpdateVersion", 0),
                new XAttribute("UpdateCritical", "false"),
                new XAttribute("UpdateUrl", "")));
            XElement policy = Store.NewPolicy(DefaultPolicyId, "По умолчанию");

            XElement categories = new XElement("Categories");
            foreach (string[] category in Categories)
            {
                int id = Store.NewId(root);
                categories.Add(new XElement("Category",
                    new XAttribute("ID", id),
                    new XAttribute("GUID", id + 100),
                    new XAttribute("Name", category[1]),
                    new XAttribute("Standard", category[0])));
                Store.AddToSet(policy, "Category", id);
            }
            root.Add(categories);

            XElement fileTypes = new XElement("FileTypes");
            foreach (string[] group in FileTypes)
            {
                XElement types = new XElement("FileTypes", new XAttribute("ID", Store.NewId(root)), new XAttribute("Name", group[0]));
                for (int i = 1; i < group.Length; i += 2)
                {
                    int id = Store.NewId(root);
                    types.Add(new XElement("Extension",
                        new XAttribute("ID", id),
                        new XAttribute("Name", group[i]),
                        new XAttribute("Description", group[i + 1])));
                    Store.AddToSet(policy, "Extension", id);
                }
                fileTypes.Add(types);
            }
            root.Add(fileTypes);

            XElement ports = new XElement("ServicePorts");
            foreach (string[] port in ServicePorts)
            {
                int id = Store.NewId(root);
                ports.Add(new XElement("ServicePort",
                    new XAttribute("ID", id),
                    new XAttribute("Name", port[0]),
                    new XAttribute("Description", port[1])));
                Store.AddToSet(policy, "ServicePort", id);
            }
            root.Add(ports);

            root.Add(new XElement("Policies", Store.CanonicalPolicy(policy)));
            root.Add(new XElement("Groups"));
            return root;
        }
    }
}
