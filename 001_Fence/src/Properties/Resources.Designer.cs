namespace Fence.Properties
{
    /// <summary>
    /// Strongly typed access to the client's strings, images, icons and the local database schema
    /// kept in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Fence.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Access
        {
            get
            {
                object obj = ResourceManager.GetObject("Access", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap AllBlock
        {
            get
            {
                object obj = ResourceManager.GetObject("AllBlock", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Block
        {
            get
            {
                object obj = ResourceManager.GetObject("Block", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] F_DB_SCHEMA
        {
            get
            {
                object obj = ResourceManager.GetObject("F_DB_SCHEMA", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static global::System.Drawing.Icon ICON_APP
        {
            get
            {
                object obj = ResourceManager.GetObject("ICON_APP", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon ICON_ERROR
        {
            get
            {
                object obj = ResourceManager.GetObject("ICON_ERROR", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Icon ICON_UNLOCK
        {
            get
            {
                object obj = ResourceManager.GetObject("ICON_UNLOCK", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_CLOSE
        {
            get
            {
                object obj = ResourceManager.GetObject("I_CLOSE", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_CLOSE_A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_CLOSE_A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_FORM_LOGO
        {
            get
            {
                object obj = ResourceManager.GetObject("I_FORM_LOGO", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_INFORMATION
        {
            get
            {
                object obj = ResourceManager.GetObject("I_INFORMATION", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_LEFT_ARROW
        {
            get
            {
                object obj = ResourceManager.GetObject("I_LEFT_ARROW", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_LOADING
        {
            get
            {
                object obj = ResourceManager.GetObject("I_LOADING", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_LOGO
        {
            get
            {
                object obj = ResourceManager.GetObject("I_LOGO", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_LOGO_S
        {
            get
            {
                object obj = ResourceManager.GetObject("I_LOGO_S", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_MESSAGE
        {
            get
            {
                object obj = ResourceManager.GetObject("I_MESSAGE", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N1
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N10
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N10A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N10A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N1A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N1A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N2
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N2A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N2A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N3
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N3A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N3A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N4
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N4A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N4A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N5
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N5A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N5A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N6
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N6A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N6A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N7
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N7A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N7A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N8
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N8A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N8A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N9
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_N9A
        {
            get
            {
                object obj = ResourceManager.GetObject("I_N9A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_OK_24
        {
            get
            {
                object obj = ResourceManager.GetObject("I_OK_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_QUESTION
        {
            get
            {
                object obj = ResourceManager.GetObject("I_QUESTION", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_SAVE_16
        {
            get
            {
                object obj = ResourceManager.GetObject("I_SAVE_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_STOP
        {
            get
            {
                object obj = ResourceManager.GetObject("I_STOP", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_TRASH
        {
            get
            {
                object obj = ResourceManager.GetObject("I_TRASH", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_TT_SAMPLE
        {
            get
            {
                object obj = ResourceManager.GetObject("I_TT_SAMPLE", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_USER
        {
            get
            {
                object obj = ResourceManager.GetObject("I_USER", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_USERS
        {
            get
            {
                object obj = ResourceManager.GetObject("I_USERS", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_USER_D
        {
            get
            {
                object obj = ResourceManager.GetObject("I_USER_D", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap I_WARNING
        {
            get
            {
                object obj = ResourceManager.GetObject("I_WARNING", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string S100000
        {
            get
            {
                return ResourceManager.GetString("S100000", resourceCulture);
            }
        }

        internal static string S100001
        {
            get
            {
                return ResourceManager.GetString("S100001", resourceCulture);
            }
        }

        internal static string S100002
        {
            get
            {
                return ResourceManager.GetString("S100002", resourceCulture);
            }
        }

        internal static string S100003
        {
            get
            {
                return ResourceManager.GetString("S100003", resourceCulture);
            }
        }

        internal static string S100004
        {
            get
            {
                return ResourceManager.GetString("S100004", resourceCulture);
            }
        }

        internal static string S100005
        {
            get
            {
                return ResourceManager.GetString("S100005", resourceCulture);
            }
        }

        internal static string S100006
        {
            get
            {
                return ResourceManager.GetString("S100006", resourceCulture);
            }
        }

        internal static string S100007
        {
            get
            {
                return ResourceManager.GetString("S100007", resourceCulture);
            }
        }

        internal static string S100100
        {
            get
            {
                return ResourceManager.GetString("S100100", resourceCulture);
            }
        }

        internal static string S100101
        {
            get
            {
                return ResourceManager.GetString("S100101", resourceCulture);
            }
        }

        internal static string S100102
        {
            get
            {
                return ResourceManager.GetString("S100102", resourceCulture);
            }
        }

        internal static string S100103
        {
            get
            {
                return ResourceManager.GetString("S100103", resourceCulture);
            }
        }

        internal static string S100104
        {
            get
            {
                return ResourceManager.GetString("S100104", resourceCulture);
            }
        }

        internal static string S100105
        {
            get
            {
                return ResourceManager.GetString("S100105", resourceCulture);
            }
        }

        internal static string S100106
        {
            get
            {
                return ResourceManager.GetString("S100106", resourceCulture);
            }
        }

        internal static string S100107
        {
            get
            {
                return ResourceManager.GetString("S100107", resourceCulture);
            }
        }

        internal static string S100108
        {
            get
            {
                return ResourceManager.GetString("S100108", resourceCulture);
            }
        }

        internal static string S100109
        {
            get
            {
                return ResourceManager.GetString("S100109", resourceCulture);
            }
        }

        internal static string S100112
        {
            get
            {
                return ResourceManager.GetString("S100112", resourceCulture);
            }
        }

        internal static string S100113
        {
            get
            {
                return ResourceManager.GetString("S100113", resourceCulture);
            }
        }

        internal static string S100114
        {
            get
            {
                return ResourceManager.GetString("S100114", resourceCulture);
            }
        }

        internal static string S100115
        {
            get
            {
                return ResourceManager.GetString("S100115", resourceCulture);
            }
        }

        internal static string S100200
        {
            get
            {
                return ResourceManager.GetString("S100200", resourceCulture);
            }
        }

        internal static string S100201
        {
            get
            {
                return ResourceManager.GetString("S100201", resourceCulture);
            }
        }

        internal static string S100202
        {
            get
            {
                return ResourceManager.GetString("S100202", resourceCulture);
            }
        }

        internal static string S100203
        {
            get
            {
                return ResourceManager.GetString("S100203", resourceCulture);
            }
        }

        internal static string S100204
        {
            get
            {
                return ResourceManager.GetString("S100204", resourceCulture);
            }
        }

        internal static string S100205
        {
            get
            {
                return ResourceManager.GetString("S100205", resourceCulture);
            }
        }

        internal static string S100206
        {
            get
            {
                return ResourceManager.GetString("S100206", resourceCulture);
            }
        }

        internal static string S100207
        {
            get
            {
                return ResourceManager.GetString("S100207", resourceCulture);
            }
        }

        internal static string S100208
        {
            get
            {
                return ResourceManager.GetString("S100208", resourceCulture);
            }
        }

        internal static string S100209
        {
            get
            {
                return ResourceManager.GetString("S100209", resourceCulture);
            }
        }

        internal static string S100210
        {
            get
            {
                return ResourceManager.GetString("S100210", resourceCulture);
            }
        }

        internal static string S100213
        {
            get
            {
                return ResourceManager.GetString("S100213", resourceCulture);
            }
        }

        internal static string S100214
        {
            get
            {
                return ResourceManager.GetString("S100214", resourceCulture);
            }
        }

        internal static string S100215
        {
            get
            {
                return ResourceManager.GetString("S100215", resourceCulture);
            }
        }

        internal static string S100216
        {
            get
            {
                return ResourceManager.GetString("S100216", resourceCulture);
            }
        }

        internal static string S100217
        {
            get
            {
                return ResourceManager.GetString("S100217", resourceCulture);
            }
        }

        internal static string S100218
        {
            get
            {
                return ResourceManager.GetString("S100218", resourceCulture);
            }
        }

        internal static string S100219
        {
            get
            {
                return ResourceManager.GetString("S100219", resourceCulture);
            }
        }

        internal static string S100220
        {
            get
            {
                return ResourceManager.GetString("S100220", resourceCulture);
            }
        }

        internal static string S100221
        {
            get
            {
                return ResourceManager.GetString("S100221", resourceCulture);
            }
        }

        internal static string S100222
        {
            get
            {
                return ResourceManager.GetString("S100222", resourceCulture);
            }
        }

        internal static string S100223
        {
            get
            {
                return ResourceManager.GetString("S100223", resourceCulture);
            }
        }

        internal static string S100224
        {
            get
            {
                return ResourceManager.GetString("S100224", resourceCulture);
            }
        }

        internal static string S100225
        {
            get
            {
                return ResourceManager.GetString("S100225", resourceCulture);
            }
        }

        internal static string S100226
        {
            get
            {
                return ResourceManager.GetString("S100226", resourceCulture);
            }
        }

        internal static string S100227
        {
            get
            {
                return ResourceManager.GetString("S100227", resourceCulture);
            }
        }

        internal static string S100228
        {
            get
            {
                return ResourceManager.GetString("S100228", resourceCulture);
            }
        }

        internal static string S100229
        {
            get
            {
                return ResourceManager.GetString("S100229", resourceCulture);
            }
        }

        internal static string S100230
        {
            get
            {
                return ResourceManager.GetString("S100230", resourceCulture);
            }
        }

        internal static string S100231
        {
            get
            {
                return ResourceManager.GetString("S100231", resourceCulture);
            }
        }

        internal static string S100232
        {
            get
            {
                return ResourceManager.GetString("S100232", resourceCulture);
            }
        }

        internal static string S100233
        {
            get
            {
                return ResourceManager.GetString("S100233", resourceCulture);
            }
        }

        internal static string S100234
        {
            get
            {
                return ResourceManager.GetString("S100234", resourceCulture);
            }
        }

        internal static string S100235
        {
            get
            {
                return ResourceManager.GetString("S100235", resourceCulture);
            }
        }

        internal static string S100236
        {
            get
            {
                return ResourceManager.GetString("S100236", resourceCulture);
            }
        }

        internal static string S100237
        {
            get
            {
                return ResourceManager.GetString("S100237", resourceCulture);
            }
        }

        internal static string S100300
        {
            get
            {
                return ResourceManager.GetString("S100300", resourceCulture);
            }
        }

        internal static string S100301
        {
            get
            {
                return ResourceManager.GetString("S100301", resourceCulture);
            }
        }

        internal static string S100302
        {
            get
            {
                return ResourceManager.GetString("S100302", resourceCulture);
            }
        }

        internal static string S100303
        {
            get
            {
                return ResourceManager.GetString("S100303", resourceCulture);
            }
        }

        internal static string S100304
        {
            get
            {
                return ResourceManager.GetString("S100304", resourceCulture);
            }
        }

        internal static string S100305
        {
            get
            {
                return ResourceManager.GetString("S100305", resourceCulture);
            }
        }

        internal static string S100306
        {
            get
            {
                return ResourceManager.GetString("S100306", resourceCulture);
            }
        }

        internal static string S100307
        {
            get
            {
                return ResourceManager.GetString("S100307", resourceCulture);
            }
        }

        internal static string S100310
        {
            get
            {
                return ResourceManager.GetString("S100310", resourceCulture);
            }
        }

        internal static string S100311
        {
            get
            {
                return ResourceManager.GetString("S100311", resourceCulture);
            }
        }

        internal static string S100312
        {
            get
            {
                return ResourceManager.GetString("S100312", resourceCulture);
            }
        }

        internal static string S100313
        {
            get
            {
                return ResourceManager.GetString("S100313", resourceCulture);
            }
        }

        internal static string S100314
        {
            get
            {
                return ResourceManager.GetString("S100314", resourceCulture);
            }
        }

        internal static string S100315
        {
            get
            {
                return ResourceManager.GetString("S100315", resourceCulture);
            }
        }

        internal static string S100316
        {
            get
            {
                return ResourceManager.GetString("S100316", resourceCulture);
            }
        }

        internal static string S100400
        {
            get
            {
                return ResourceManager.GetString("S100400", resourceCulture);
            }
        }

        internal static string S100402
        {
            get
            {
                return ResourceManager.GetString("S100402", resourceCulture);
            }
        }

        internal static string S100403
        {
            get
            {
                return ResourceManager.GetString("S100403", resourceCulture);
            }
        }

        internal static string S100406
        {
            get
            {
                return ResourceManager.GetString("S100406", resourceCulture);
            }
        }

        internal static string S100407
        {
            get
            {
                return ResourceManager.GetString("S100407", resourceCulture);
            }
        }

        internal static string S100500
        {
            get
            {
                return ResourceManager.GetString("S100500", resourceCulture);
            }
        }

        internal static string S100501
        {
            get
            {
                return ResourceManager.GetString("S100501", resourceCulture);
            }
        }

        internal static string S100502
        {
            get
            {
                return ResourceManager.GetString("S100502", resourceCulture);
            }
        }

        internal static string S100600
        {
            get
            {
                return ResourceManager.GetString("S100600", resourceCulture);
            }
        }

        internal static string S100601
        {
            get
            {
                return ResourceManager.GetString("S100601", resourceCulture);
            }
        }

        internal static string S100700
        {
            get
            {
                return ResourceManager.GetString("S100700", resourceCulture);
            }
        }

        internal static string S100701
        {
            get
            {
                return ResourceManager.GetString("S100701", resourceCulture);
            }
        }

        internal static string S100704
        {
            get
            {
                return ResourceManager.GetString("S100704", resourceCulture);
            }
        }

        internal static string S100800
        {
            get
            {
                return ResourceManager.GetString("S100800", resourceCulture);
            }
        }

        internal static string S100801
        {
            get
            {
                return ResourceManager.GetString("S100801", resourceCulture);
            }
        }

        internal static string S100802
        {
            get
            {
                return ResourceManager.GetString("S100802", resourceCulture);
            }
        }

        internal static string S100803
        {
            get
            {
                return ResourceManager.GetString("S100803", resourceCulture);
            }
        }

        internal static string S100804
        {
            get
            {
                return ResourceManager.GetString("S100804", resourceCulture);
            }
        }

        internal static string S100805
        {
            get
            {
                return ResourceManager.GetString("S100805", resourceCulture);
            }
        }

        internal static string S100806
        {
            get
            {
                return ResourceManager.GetString("S100806", resourceCulture);
            }
        }

        internal static string S100810
        {
            get
            {
                return ResourceManager.GetString("S100810", resourceCulture);
            }
        }

        internal static string S100811
        {
            get
            {
                return ResourceManager.GetString("S100811", resourceCulture);
            }
        }

        internal static string S100812
        {
            get
            {
                return ResourceManager.GetString("S100812", resourceCulture);
            }
        }

        internal static string S100813
        {
            get
            {
                return ResourceManager.GetString("S100813", resourceCulture);
            }
        }

        internal static string S100814
        {
            get
            {
                return ResourceManager.GetString("S100814", resourceCulture);
            }
        }

        internal static string S100815
        {
            get
            {
                return ResourceManager.GetString("S100815", resourceCulture);
            }
        }

        internal static string S100816
        {
            get
            {
                return ResourceManager.GetString("S100816", resourceCulture);
            }
        }

        internal static string S102000
        {
            get
            {
                return ResourceManager.GetString("S102000", resourceCulture);
            }
        }

        internal static string S200000
        {
            get
            {
                return ResourceManager.GetString("S200000", resourceCulture);
            }
        }

        internal static string S200001
        {
            get
            {
                return ResourceManager.GetString("S200001", resourceCulture);
            }
        }

        internal static string S200002
        {
            get
            {
                return ResourceManager.GetString("S200002", resourceCulture);
            }
        }

        internal static string S200003
        {
            get
            {
                return ResourceManager.GetString("S200003", resourceCulture);
            }
        }

        internal static string S200005
        {
            get
            {
                return ResourceManager.GetString("S200005", resourceCulture);
            }
        }

        internal static string S200006
        {
            get
            {
                return ResourceManager.GetString("S200006", resourceCulture);
            }
        }

        internal static string S200100
        {
            get
            {
                return ResourceManager.GetString("S200100", resourceCulture);
            }
        }

        internal static string S200103
        {
            get
            {
                return ResourceManager.GetString("S200103", resourceCulture);
            }
        }

        internal static string S200104
        {
            get
            {
                return ResourceManager.GetString("S200104", resourceCulture);
            }
        }

        internal static string S200105
        {
            get
            {
                return ResourceManager.GetString("S200105", resourceCulture);
            }
        }

        internal static string S200400
        {
            get
            {
                return ResourceManager.GetString("S200400", resourceCulture);
            }
        }

        internal static string S200401
        {
            get
            {
                return ResourceManager.GetString("S200401", resourceCulture);
            }
        }

        internal static string S200402
        {
            get
            {
                return ResourceManager.GetString("S200402", resourceCulture);
            }
        }

        internal static string S200405
        {
            get
            {
                return ResourceManager.GetString("S200405", resourceCulture);
            }
        }

        internal static string S200408
        {
            get
            {
                return ResourceManager.GetString("S200408", resourceCulture);
            }
        }

        internal static string S200500
        {
            get
            {
                return ResourceManager.GetString("S200500", resourceCulture);
            }
        }

        internal static string S200501
        {
            get
            {
                return ResourceManager.GetString("S200501", resourceCulture);
            }
        }

        internal static string S200502
        {
            get
            {
                return ResourceManager.GetString("S200502", resourceCulture);
            }
        }

        internal static string S200503
        {
            get
            {
                return ResourceManager.GetString("S200503", resourceCulture);
            }
        }

        internal static string S200504
        {
            get
            {
                return ResourceManager.GetString("S200504", resourceCulture);
            }
        }

        internal static string S200505
        {
            get
            {
                return ResourceManager.GetString("S200505", resourceCulture);
            }
        }

        internal static string S200506
        {
            get
            {
                return ResourceManager.GetString("S200506", resourceCulture);
            }
        }

        internal static string S200507
        {
            get
            {
                return ResourceManager.GetString("S200507", resourceCulture);
            }
        }

        internal static string S200508
        {
            get
            {
                return ResourceManager.GetString("S200508", resourceCulture);
            }
        }

        internal static string S200509
        {
            get
            {
                return ResourceManager.GetString("S200509", resourceCulture);
            }
        }

        internal static string S200511
        {
            get
            {
                return ResourceManager.GetString("S200511", resourceCulture);
            }
        }

        internal static string S200512
        {
            get
            {
                return ResourceManager.GetString("S200512", resourceCulture);
            }
        }

        internal static string S200513
        {
            get
            {
                return ResourceManager.GetString("S200513", resourceCulture);
            }
        }

        internal static string S200514
        {
            get
            {
                return ResourceManager.GetString("S200514", resourceCulture);
            }
        }

        internal static string S200515
        {
            get
            {
                return ResourceManager.GetString("S200515", resourceCulture);
            }
        }

        internal static string S200517
        {
            get
            {
                return ResourceManager.GetString("S200517", resourceCulture);
            }
        }

        internal static string S200600
        {
            get
            {
                return ResourceManager.GetString("S200600", resourceCulture);
            }
        }

        internal static string S200601
        {
            get
            {
                return ResourceManager.GetString("S200601", resourceCulture);
            }
        }

        internal static string S200602
        {
            get
            {
                return ResourceManager.GetString("S200602", resourceCulture);
            }
        }

        internal static string S200603
        {
            get
            {
                return ResourceManager.GetString("S200603", resourceCulture);
            }
        }

        internal static string S200604
        {
            get
            {
                return ResourceManager.GetString("S200604", resourceCulture);
            }
        }

        internal static string S200700
        {
            get
            {
                return ResourceManager.GetString("S200700", resourceCulture);
            }
        }

        internal static string S200701
        {
            get
            {
                return ResourceManager.GetString("S200701", resourceCulture);
            }
        }

        internal static string S200800
        {
            get
            {
                return ResourceManager.GetString("S200800", resourceCulture);
            }
        }

        internal static string S200801
        {
            get
            {
                return ResourceManager.GetString("S200801", resourceCulture);
            }
        }

        internal static string S200802
        {
            get
            {
                return ResourceManager.GetString("S200802", resourceCulture);
            }
        }

        internal static string S200803
        {
            get
            {
                return ResourceManager.GetString("S200803", resourceCulture);
            }
        }

        internal static string S300100
        {
            get
            {
                return ResourceManager.GetString("S300100", resourceCulture);
            }
        }

        internal static string S500001
        {
            get
            {
                return ResourceManager.GetString("S500001", resourceCulture);
            }
        }

        internal static string S500002
        {
            get
            {
                return ResourceManager.GetString("S500002", resourceCulture);
            }
        }

        internal static string S500003
        {
            get
            {
                return ResourceManager.GetString("S500003", resourceCulture);
            }
        }

        internal static string S500004
        {
            get
            {
                return ResourceManager.GetString("S500004", resourceCulture);
            }
        }

        internal static string S500014
        {
            get
            {
                return ResourceManager.GetString("S500014", resourceCulture);
            }
        }

        internal static string S500100
        {
            get
            {
                return ResourceManager.GetString("S500100", resourceCulture);
            }
        }

        internal static string S600001
        {
            get
            {
                return ResourceManager.GetString("S600001", resourceCulture);
            }
        }

        internal static string S600002
        {
            get
            {
                return ResourceManager.GetString("S600002", resourceCulture);
            }
        }

        internal static string S600003
        {
            get
            {
                return ResourceManager.GetString("S600003", resourceCulture);
            }
        }

        internal static string S600004
        {
            get
            {
                return ResourceManager.GetString("S600004", resourceCulture);
            }
        }

        internal static string S600005
        {
            get
            {
                return ResourceManager.GetString("S600005", resourceCulture);
            }
        }

        internal static string S600006
        {
            get
            {
                return ResourceManager.GetString("S600006", resourceCulture);
            }
        }

        internal static string S600007
        {
            get
            {
                return ResourceManager.GetString("S600007", resourceCulture);
            }
        }

        internal static string S600008
        {
            get
            {
                return ResourceManager.GetString("S600008", resourceCulture);
            }
        }

        internal static string S600009
        {
            get
            {
                return ResourceManager.GetString("S600009", resourceCulture);
            }
        }

        internal static string S600010
        {
            get
            {
                return ResourceManager.GetString("S600010", resourceCulture);
            }
        }

        internal static string S600011
        {
            get
            {
                return ResourceManager.GetString("S600011", resourceCulture);
            }
        }

        internal static string S600012
        {
            get
            {
                return ResourceManager.GetString("S600012", resourceCulture);
            }
        }

        internal static string S600013
        {
            get
            {
                return ResourceManager.GetString("S600013", resourceCulture);
            }
        }

        internal static string S600015
        {
            get
            {
                return ResourceManager.GetString("S600015", resourceCulture);
            }
        }

        internal static string S600017
        {
            get
            {
                return ResourceManager.GetString("S600017", resourceCulture);
            }
        }

        internal static string S600018
        {
            get
            {
                return ResourceManager.GetString("S600018", resourceCulture);
            }
        }

        internal static string S600019
        {
            get
            {
                return ResourceManager.GetString("S600019", resourceCulture);
            }
        }

        internal static string S600100
        {
            get
            {
                return ResourceManager.GetString("S600100", resourceCulture);
            }
        }

        internal static string S600101
        {
            get
            {
                return ResourceManager.GetString("S600101", resourceCulture);
            }
        }

        internal static string S600102
        {
            get
            {
                return ResourceManager.GetString("S600102", resourceCulture);
            }
        }

        internal static string S600103
        {
            get
            {
                return ResourceManager.GetString("S600103", resourceCulture);
            }
        }

        internal static string S600104
        {
            get
            {
                return ResourceManager.GetString("S600104", resourceCulture);
            }
        }

        internal static string S600105
        {
            get
            {
                return ResourceManager.GetString("S600105", resourceCulture);
            }
        }

        internal static string S600106
        {
            get
            {
                return ResourceManager.GetString("S600106", resourceCulture);
            }
        }

        internal static string S600107
        {
            get
            {
                return ResourceManager.GetString("S600107", resourceCulture);
            }
        }

        internal static string S600108
        {
            get
            {
                return ResourceManager.GetString("S600108", resourceCulture);
            }
        }

        internal static string S600109
        {
            get
            {
                return ResourceManager.GetString("S600109", resourceCulture);
            }
        }

        internal static string S600110
        {
            get
            {
                return ResourceManager.GetString("S600110", resourceCulture);
            }
        }

        internal static string S600111
        {
            get
            {
                return ResourceManager.GetString("S600111", resourceCulture);
            }
        }

        internal static string S600150
        {
            get
            {
                return ResourceManager.GetString("S600150", resourceCulture);
            }
        }

        internal static string S600400
        {
            get
            {
                return ResourceManager.GetString("S600400", resourceCulture);
            }
        }

        internal static string S600401
        {
            get
            {
                return ResourceManager.GetString("S600401", resourceCulture);
            }
        }

        internal static string S700104
        {
            get
            {
                return ResourceManager.GetString("S700104", resourceCulture);
            }
        }

        internal static string S700105
        {
            get
            {
                return ResourceManager.GetString("S700105", resourceCulture);
            }
        }

        internal static string S700106
        {
            get
            {
                return ResourceManager.GetString("S700106", resourceCulture);
            }
        }

        internal static string S700107
        {
            get
            {
                return ResourceManager.GetString("S700107", resourceCulture);
            }
        }

        internal static string S700110
        {
            get
            {
                return ResourceManager.GetString("S700110", resourceCulture);
            }
        }

        internal static string S700111
        {
            get
            {
                return ResourceManager.GetString("S700111", resourceCulture);
            }
        }

        internal static string S700200
        {
            get
            {
                return ResourceManager.GetString("S700200", resourceCulture);
            }
        }

        internal static string S700201
        {
            get
            {
                return ResourceManager.GetString("S700201", resourceCulture);
            }
        }

        internal static string S700202
        {
            get
            {
                return ResourceManager.GetString("S700202", resourceCulture);
            }
        }

        internal static string S700203
        {
            get
            {
                return ResourceManager.GetString("S700203", resourceCulture);
            }
        }

        internal static string S700204
        {
            get
            {
                return ResourceManager.GetString("S700204", resourceCulture);
            }
        }

        internal static string S700205
        {
            get
            {
                return ResourceManager.GetString("S700205", resourceCulture);
            }
        }

        internal static string S700206
        {
            get
            {
                return ResourceManager.GetString("S700206", resourceCulture);
            }
        }

        internal static string S700207
        {
            get
            {
                return ResourceManager.GetString("S700207", resourceCulture);
            }
        }

        internal static string S700208
        {
            get
            {
                return ResourceManager.GetString("S700208", resourceCulture);
            }
        }

        internal static string S800015
        {
            get
            {
                return ResourceManager.GetString("S800015", resourceCulture);
            }
        }

        internal static string S900600
        {
            get
            {
                return ResourceManager.GetString("S900600", resourceCulture);
            }
        }

        internal static string S900601
        {
            get
            {
                return ResourceManager.GetString("S900601", resourceCulture);
            }
        }

        internal static string S900602
        {
            get
            {
                return ResourceManager.GetString("S900602", resourceCulture);
            }
        }

        internal static string S900603
        {
            get
            {
                return ResourceManager.GetString("S900603", resourceCulture);
            }
        }

        internal static string S900604
        {
            get
            {
                return ResourceManager.GetString("S900604", resourceCulture);
            }
        }

        internal static string S900606
        {
            get
            {
                return ResourceManager.GetString("S900606", resourceCulture);
            }
        }

        internal static string S900607
        {
            get
            {
                return ResourceManager.GetString("S900607", resourceCulture);
            }
        }

        internal static string S900608
        {
            get
            {
                return ResourceManager.GetString("S900608", resourceCulture);
            }
        }

        internal static string S900609
        {
            get
            {
                return ResourceManager.GetString("S900609", resourceCulture);
            }
        }

        internal static string S900610
        {
            get
            {
                return ResourceManager.GetString("S900610", resourceCulture);
            }
        }

        internal static string S900611
        {
            get
            {
                return ResourceManager.GetString("S900611", resourceCulture);
            }
        }

        internal static string S900800
        {
            get
            {
                return ResourceManager.GetString("S900800", resourceCulture);
            }
        }

        internal static string S900801
        {
            get
            {
                return ResourceManager.GetString("S900801", resourceCulture);
            }
        }

        internal static string S900802
        {
            get
            {
                return ResourceManager.GetString("S900802", resourceCulture);
            }
        }

        internal static string S900803
        {
            get
            {
                return ResourceManager.GetString("S900803", resourceCulture);
            }
        }

        internal static string S900804
        {
            get
            {
                return ResourceManager.GetString("S900804", resourceCulture);
            }
        }

        internal static string S900805
        {
            get
            {
                return ResourceManager.GetString("S900805", resourceCulture);
            }
        }

        internal static string S900900
        {
            get
            {
                return ResourceManager.GetString("S900900", resourceCulture);
            }
        }

        internal static string S900901
        {
            get
            {
                return ResourceManager.GetString("S900901", resourceCulture);
            }
        }

        internal static string S900902
        {
            get
            {
                return ResourceManager.GetString("S900902", resourceCulture);
            }
        }

        internal static string S900903
        {
            get
            {
                return ResourceManager.GetString("S900903", resourceCulture);
            }
        }

        internal static string S900904
        {
            get
            {
                return ResourceManager.GetString("S900904", resourceCulture);
            }
        }

        internal static string S900905
        {
            get
            {
                return ResourceManager.GetString("S900905", resourceCulture);
            }
        }

        internal static string S900906
        {
            get
            {
                return ResourceManager.GetString("S900906", resourceCulture);
            }
        }

        internal static string S900907
        {
            get
            {
                return ResourceManager.GetString("S900907", resourceCulture);
            }
        }

        internal static string S900908
        {
            get
            {
                return ResourceManager.GetString("S900908", resourceCulture);
            }
        }

        internal static string S900909
        {
            get
            {
                return ResourceManager.GetString("S900909", resourceCulture);
            }
        }

        internal static string S900910
        {
            get
            {
                return ResourceManager.GetString("S900910", resourceCulture);
            }
        }

        internal static string S900911
        {
            get
            {
                return ResourceManager.GetString("S900911", resourceCulture);
            }
        }

        internal static string S900912
        {
            get
            {
                return ResourceManager.GetString("S900912", resourceCulture);
            }
        }

        internal static string S900913
        {
            get
            {
                return ResourceManager.GetString("S900913", resourceCulture);
            }
        }

        internal static string S900914
        {
            get
            {
                return ResourceManager.GetString("S900914", resourceCulture);
            }
        }

        internal static string S900915
        {
            get
            {
                return ResourceManager.GetString("S900915", resourceCulture);
            }
        }

        internal static string S901000
        {
            get
            {
                return ResourceManager.GetString("S901000", resourceCulture);
            }
        }

        internal static string S901001
        {
            get
            {
                return ResourceManager.GetString("S901001", resourceCulture);
            }
        }

        internal static string S901200
        {
            get
            {
                return ResourceManager.GetString("S901200", resourceCulture);
            }
        }

        internal static string S901201
        {
            get
            {
                return ResourceManager.GetString("S901201", resourceCulture);
            }
        }

        internal static string S901300
        {
            get
            {
                return ResourceManager.GetString("S901300", resourceCulture);
            }
        }

        internal static string S901301
        {
            get
            {
                return ResourceManager.GetString("S901301", resourceCulture);
            }
        }

        internal static string S901500
        {
            get
            {
                return ResourceManager.GetString("S901500", resourceCulture);
            }
        }

        internal static string S901600
        {
            get
            {
                return ResourceManager.GetString("S901600", resourceCulture);
            }
        }

        internal static string S901700
        {
            get
            {
                return ResourceManager.GetString("S901700", resourceCulture);
            }
        }

        internal static string S901701
        {
            get
            {
                return ResourceManager.GetString("S901701", resourceCulture);
            }
        }

        internal static string S901702
        {
            get
            {
                return ResourceManager.GetString("S901702", resourceCulture);
            }
        }

        internal static string S901703
        {
            get
            {
                return ResourceManager.GetString("S901703", resourceCulture);
            }
        }

        internal static string S901902
        {
            get
            {
                return ResourceManager.GetString("S901902", resourceCulture);
            }
        }

        internal static string S901906
        {
            get
            {
                return ResourceManager.GetString("S901906", resourceCulture);
            }
        }

        internal static string S901907
        {
            get
            {
                return ResourceManager.GetString("S901907", resourceCulture);
            }
        }

        internal static string S901908
        {
            get
            {
                return ResourceManager.GetString("S901908", resourceCulture);
            }
        }

        internal static string S901909
        {
            get
            {
                return ResourceManager.GetString("S901909", resourceCulture);
            }
        }

        internal static string S901910
        {
            get
            {
                return ResourceManager.GetString("S901910", resourceCulture);
            }
        }

        internal static string S901911
        {
            get
            {
                return ResourceManager.GetString("S901911", resourceCulture);
            }
        }

        internal static string S901912
        {
            get
            {
                return ResourceManager.GetString("S901912", resourceCulture);
            }
        }

        internal static string S901913
        {
            get
            {
                return ResourceManager.GetString("S901913", resourceCulture);
            }
        }

        internal static string S901920
        {
            get
            {
                return ResourceManager.GetString("S901920", resourceCulture);
            }
        }

        internal static string S903001
        {
            get
            {
                return ResourceManager.GetString("S903001", resourceCulture);
            }
        }

        internal static string S903002
        {
            get
            {
                return ResourceManager.GetString("S903002", resourceCulture);
            }
        }

        internal static string S903003
        {
            get
            {
                return ResourceManager.GetString("S903003", resourceCulture);
            }
        }

        internal static string S903004
        {
            get
            {
                return ResourceManager.GetString("S903004", resourceCulture);
            }
        }

        internal static string S903005
        {
            get
            {
                return ResourceManager.GetString("S903005", resourceCulture);
            }
        }

        internal static string S903006
        {
            get
            {
                return ResourceManager.GetString("S903006", resourceCulture);
            }
        }

        internal static string S903007
        {
            get
            {
                return ResourceManager.GetString("S903007", resourceCulture);
            }
        }

        internal static string S903008
        {
            get
            {
                return ResourceManager.GetString("S903008", resourceCulture);
            }
        }

        internal static string S904001
        {
            get
            {
                return ResourceManager.GetString("S904001", resourceCulture);
            }
        }

        internal static string S904002
        {
            get
            {
                return ResourceManager.GetString("S904002", resourceCulture);
            }
        }

        internal static string S904003
        {
            get
            {
                return ResourceManager.GetString("S904003", resourceCulture);
            }
        }

        internal static string S904004
        {
            get
            {
                return ResourceManager.GetString("S904004", resourceCulture);
            }
        }

        internal static string S950000
        {
            get
            {
                return ResourceManager.GetString("S950000", resourceCulture);
            }
        }

        internal static string S950001
        {
            get
            {
                return ResourceManager.GetString("S950001", resourceCulture);
            }
        }

        internal static string S950100
        {
            get
            {
                return ResourceManager.GetString("S950100", resourceCulture);
            }
        }

        internal static string S950101
        {
            get
            {
                return ResourceManager.GetString("S950101", resourceCulture);
            }
        }

        internal static string S950102
        {
            get
            {
                return ResourceManager.GetString("S950102", resourceCulture);
            }
        }

        internal static string S950103
        {
            get
            {
                return ResourceManager.GetString("S950103", resourceCulture);
            }
        }

        internal static string S950104
        {
            get
            {
                return ResourceManager.GetString("S950104", resourceCulture);
            }
        }

        internal static string S950105
        {
            get
            {
                return ResourceManager.GetString("S950105", resourceCulture);
            }
        }

        internal static string S950106
        {
            get
            {
                return ResourceManager.GetString("S950106", resourceCulture);
            }
        }

        internal static string S950107
        {
            get
            {
                return ResourceManager.GetString("S950107", resourceCulture);
            }
        }

        internal static string S950108
        {
            get
            {
                return ResourceManager.GetString("S950108", resourceCulture);
            }
        }

        internal static string S950200
        {
            get
            {
                return ResourceManager.GetString("S950200", resourceCulture);
            }
        }

        internal static string S950201
        {
            get
            {
                return ResourceManager.GetString("S950201", resourceCulture);
            }
        }

        internal static string S950202
        {
            get
            {
                return ResourceManager.GetString("S950202", resourceCulture);
            }
        }

        internal static string S950203
        {
            get
            {
                return ResourceManager.GetString("S950203", resourceCulture);
            }
        }

        internal static string S950204
        {
            get
            {
                return ResourceManager.GetString("S950204", resourceCulture);
            }
        }

        internal static string S950300
        {
            get
            {
                return ResourceManager.GetString("S950300", resourceCulture);
            }
        }

        internal static string S950301
        {
            get
            {
                return ResourceManager.GetString("S950301", resourceCulture);
            }
        }

        internal static string S950400
        {
            get
            {
                return ResourceManager.GetString("S950400", resourceCulture);
            }
        }

        internal static string S950401
        {
            get
            {
                return ResourceManager.GetString("S950401", resourceCulture);
            }
        }

        internal static string S950402
        {
            get
            {
                return ResourceManager.GetString("S950402", resourceCulture);
            }
        }

        internal static string S950403
        {
            get
            {
                return ResourceManager.GetString("S950403", resourceCulture);
            }
        }

        internal static string S950404
        {
            get
            {
                return ResourceManager.GetString("S950404", resourceCulture);
            }
        }

        internal static string S950405
        {
            get
            {
                return ResourceManager.GetString("S950405", resourceCulture);
            }
        }

        internal static string S950406
        {
            get
            {
                return ResourceManager.GetString("S950406", resourceCulture);
            }
        }

        internal static string S950407
        {
            get
            {
                return ResourceManager.GetString("S950407", resourceCulture);
            }
        }

        internal static string S950408
        {
            get
            {
                return ResourceManager.GetString("S950408", resourceCulture);
            }
        }

        internal static string S950409
        {
            get
            {
                return ResourceManager.GetString("S950409", resourceCulture);
            }
        }

        internal static string S950500
        {
            get
            {
                return ResourceManager.GetString("S950500", resourceCulture);
            }
        }

        internal static string S950501
        {
            get
            {
                return ResourceManager.GetString("S950501", resourceCulture);
            }
        }

        internal static string S950502
        {
            get
            {
                return ResourceManager.GetString("S950502", resourceCulture);
            }
        }

        internal static string S950503
        {
            get
            {
                return ResourceManager.GetString("S950503", resourceCulture);
            }
        }

        internal static string S950504
        {
            get
            {
                return ResourceManager.GetString("S950504", resourceCulture);
            }
        }

        internal static string S950505
        {
            get
            {
                return ResourceManager.GetString("S950505", resourceCulture);
            }
        }

        internal static string S950600
        {
            get
            {
                return ResourceManager.GetString("S950600", resourceCulture);
            }
        }

        internal static string S950601
        {
            get
            {
                return ResourceManager.GetString("S950601", resourceCulture);
            }
        }

        internal static string S950602
        {
            get
            {
                return ResourceManager.GetString("S950602", resourceCulture);
            }
        }

        internal static string S950603
        {
            get
            {
                return ResourceManager.GetString("S950603", resourceCulture);
            }
        }

        internal static string S950604
        {
            get
            {
                return ResourceManager.GetString("S950604", resourceCulture);
            }
        }

        internal static string S950605
        {
            get
            {
                return ResourceManager.GetString("S950605", resourceCulture);
            }
        }

        internal static string S950606
        {
            get
            {
                return ResourceManager.GetString("S950606", resourceCulture);
            }
        }

        internal static string S950607
        {
            get
            {
                return ResourceManager.GetString("S950607", resourceCulture);
            }
        }
    }
}
