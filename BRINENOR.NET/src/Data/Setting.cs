/*
 * Holds one set of connection, database, display, input and function-key settings as plain mutable
 * fields behind get/set properties. Two static helpers turn text into the bool and int values
 * those properties take. Every property stores and returns its field unchanged, with no validation
 * or change notification. Fields without an initializer start at the language defaults (null, 0,
 * false). The constructor then sets Screenresolution to -1 and Encoding to the code page number of
 * encoding 1252, so a new instance needs no other call before use.
 */
using System;
using System.Text;
using System.Resources;
using BRINENOR.NET.UI;

namespace BRINENOR.NET.Data
{
    public class Setting
    {
        private string m_Name = null;
        private string m_LIServer = null;
        private int _LiPort = 3603;
        private string m_LIModul = null;
        private string m_LITERMINAL = null;
        private string m_LIDB = null;
        private string m_LIDBUser = null;
        private string m_LIDBPassword = null;
        private string m_LIFA_ID = null;
        private string m_LIAG_ID = null;
        private string m_LIUSRID = null;
        private string m_LISprache = null;
        private string m_LILBaseUser = null;
        private int m_LIDebug = 0;
        private bool m_HTMLDebug = false;
        /// <summary>
        /// Stores a code page number, not an Encoding object; the constructor replaces this initial
        /// 0 with 1252.
        /// </summary>
        private int m_Encoding = 0;
        private bool m_InputIsUpperCase = false;
        private bool m_CompatibilityMode = false;
        private bool m_HTMLMode = false;
        private bool m_GPS_On = false;
        private bool m_Unicode = false;
        /// <summary>
        /// The fields from here to m_HideExit have no initializer, so they read 0, null or false
        /// until set. The exception is m_Screenresolution, which the constructor sets to -1.
        /// </summary>
        private int m_Scannertyp;
        private int m_Screenresolution;
        private string m_Font;
        private int m_Fontsize;
        private bool m_ButtonActImmediately;
        private bool m_Autoconnect;
        private int m_ListItemPadding;
        private bool m_HideExit;

        /// <summary>
        /// The ten function-key strings start as null and stay null until assigned; nothing in this
        /// class fills them or checks their content.
        /// </summary>
        private string m_KEY_F1;
        private string m_KEY_F2;
        private string m_KEY_F3;
        private string m_KEY_F4;
        private string m_KEY_F5;
        private string m_KEY_F6;
        private string m_KEY_F7;
        private string m_KEY_F8;
        private string m_KEY_F9;
        private string m_KEY_F10;

        /// <summary>
        /// Assigns through the properties, not the fields. GetEncoding(1252).CodePage yields 1252
        /// itself, so Encoding ends up as 1252, and the call throws if the runtime cannot supply
        /// that code page.
        /// </summary>
        public Setting()
        {
            this.Screenresolution = -1;
            this.Encoding = System.Text.Encoding.GetEncoding(1252).CodePage;
        }
        #region Parsingfunction
        /// <summary>
        /// Returns true only for "TRUE" in any letter case, or for exactly "1", "T", "Y" or "J".
        /// The single letters are case-sensitive, so "t" or "yes" give false. The empty string
        /// returns false before ToUpper is reached, but a null argument passes the empty check and
        /// throws NullReferenceException at ToUpper.
        /// </summary>
        public static bool ParseBool(string s)
        {
            if (s == "")
                return false;
            else
                if ((s.ToUpper() == "TRUE") || (s == "1") || (s == "T") || (s == "Y") || (s == "J"))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Returns 0 for the empty string. Otherwise it keeps only the text before the first '.'
        /// when that '.' is not the first character, else the text before the first ',' under the
        /// same rule, with no rounding: "12.7" gives 12, "-3.9" gives -3 and "1.000" gives 1. The
        /// dot is checked first, so "1,234.5" is cut to "1,234", which Int32.Parse rejects with
        /// FormatException. ".5" is not cut and also fails to parse; null throws
        /// NullReferenceException and values beyond Int32 throw OverflowException.
        /// </summary>
        public static int ParseInt(string s)
        {
            if (s == "")
                return 0;
            else
                if (s.IndexOf('.') > 0)
                return System.Int32.Parse(s.Substring(0, s.IndexOf('.')));
            else
                    if (s.IndexOf(',') > 0)
                return System.Int32.Parse(s.Substring(0, s.IndexOf(',')));
            else
                        return System.Int32.Parse(s);
        }
        #endregion

        #region Properties
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public string LIServer
        {
            get
            {
                return m_LIServer;
            }
            set
            {
                m_LIServer = value;
            }
        }

        /// <summary>
        /// Plain pass-through to _LiPort; reading it before any assignment gives 3603, and zero or
        /// negative values are kept as given.
        /// </summary>
        public int LIPort
        {
            get { return _LiPort; }
            set { _LiPort = value; }
        }

        public string LIModul
        {
            get
            {
                return m_LIModul;
            }
            set
            {
                m_LIModul = value;
            }
        }

        public string LITERMINAL
        {
            get
            {
                return m_LITERMINAL;
            }
            set
            {
                m_LITERMINAL = value;
            }
        }

        public string LIDB
        {
            get
            {
                return m_LIDB;
            }
            set
            {
                m_LIDB = value;
            }
        }

        public string LIDBUser
        {
            get
            {
                return m_LIDBUser;
            }
            set
            {
                m_LIDBUser = value;
            }
        }

        /// <summary>
        /// Kept in memory exactly as assigned, with no transformation in either accessor.
        /// </summary>
        public string LIDBPassword
        {
            get
            {
                return m_LIDBPassword;
            }
            set
            {
                m_LIDBPassword = value;
            }
        }

        public string LIFA_ID
        {
            get
            {
                return m_LIFA_ID;
            }
            set
            {
                m_LIFA_ID = value;
            }
        }

        public string LIAG_ID
        {
            get
            {
                return m_LIAG_ID;
            }
            set
            {
                m_LIAG_ID = value;
            }
        }

        public string LIUSRID
        {
            get
            {
                return m_LIUSRID;
            }
            set
            {
                m_LIUSRID = value;
            }
        }

        public string LISprache
        {
            get
            {
                return m_LISprache;
            }
            set
            {
                m_LISprache = value;
            }
        }

        public string LILBaseUser
        {
            get
            {
                return m_LILBaseUser;
            }
            set
            {
                m_LILBaseUser = value;
            }
        }

        public int LIDebug
        {
            get
            {
                return m_LIDebug;
            }
            set
            {
                m_LIDebug = value;
            }
        }

        public bool HTMLDebug
        {
            get
            {
                return m_HTMLDebug;
            }
            set
            {
                m_HTMLDebug = value;
            }
        }

        /// <summary>
        /// An int code page number, 1252 on a fresh instance; any int is accepted, whether or not
        /// an encoding exists for it.
        /// </summary>
        public int Encoding
        {
            get
            {
                return m_Encoding;
            }
            set
            {
                m_Encoding = value;
            }
        }

        public bool InputIsUpperCase
        {
            get
            {
                return m_InputIsUpperCase;
            }
            set
            {
                m_InputIsUpperCase = value;
            }
        }

        public bool CompatibilityMode
        {
            get
            {
                return m_CompatibilityMode;
            }
            set
            {
                m_CompatibilityMode = value;
            }
        }

        public bool HTMLMode
        {
            get
            {
                return m_HTMLMode;
            }
            set
            {
                m_HTMLMode = value;
            }
        }

        public bool GPS_On
        {
            get
            {
                return m_GPS_On;
            }
            set
            {
                m_GPS_On = value;
            }
        }

        public bool Unicode
        {
            get
            {
                return m_Unicode;
            }
            set
            {
                m_Unicode = value;
            }
        }

        public int Scannertyp
        {
            get
            {
                return m_Scannertyp;
            }
            set
            {
                m_Scannertyp = value;
            }
        }

        /// <summary>
        /// Reads -1 on a fresh instance, unlike the 0 that other int properties such as Fontsize
        /// and ListItemPadding start with.
        /// </summary>
        public int Screenresolution
        {
            get
            {
                return m_Screenresolution;
            }
            set
            {
                m_Screenresolution = value;
            }
        }

        public string Font
        {
            get
            {
                return m_Font;
            }
            set
            {
                m_Font = value;
            }
        }

        public int Fontsize
        {
            get
            {
                return m_Fontsize;
            }
            set
            {
                m_Fontsize = value;
            }
        }

        public bool ButtonActImmediately
        {
            get
            {
                return m_ButtonActImmediately;
            }
            set
            {
                m_ButtonActImmediately = value;
            }
        }

        public bool Autoconnect
        {
            get
            {
                return m_Autoconnect;
            }
            set
            {
                m_Autoconnect = value;
            }
        }

        public int ListItemPadding
        {
            get
            {
                return m_ListItemPadding;
            }
            set
            {
                m_ListItemPadding = value;
            }
        }

        public bool HideExit
        {
            get
            {
                return m_HideExit;
            }
            set
            {
                m_HideExit = value;
            }
        }

        /// <summary>
        /// Each of KEY_F1 through KEY_F10 reads and writes only its own field, so assigning one key
        /// never alters another.
        /// </summary>
        public string KEY_F1
        {
            get
            {
                return m_KEY_F1;
            }
            set
            {
                m_KEY_F1 = value;
            }
        }

        public string KEY_F2
        {
            get
            {
                return m_KEY_F2;
            }
            set
            {
                m_KEY_F2 = value;
            }
        }

        public string KEY_F3
        {
            get
            {
                return m_KEY_F3;
            }
            set
            {
                m_KEY_F3 = value;
            }
        }

        public string KEY_F4
        {
            get
            {
                return m_KEY_F4;
            }
            set
            {
                m_KEY_F4 = value;
            }
        }

        public string KEY_F5
        {
            get
            {
                return m_KEY_F5;
            }
            set
            {
                m_KEY_F5 = value;
            }
        }

        public string KEY_F6
        {
            get
            {
                return m_KEY_F6;
            }
            set
            {
                m_KEY_F6 = value;
            }
        }

        public string KEY_F7
        {
            get
            {
                return m_KEY_F7;
            }
            set
            {
                m_KEY_F7 = value;
            }
        }

        public string KEY_F8
        {
            get
            {
                return m_KEY_F8;
            }
            set
            {
                m_KEY_F8 = value;
            }
        }
        public string KEY_F9
        {
            get
            {
                return m_KEY_F9;
            }
            set
            {
                m_KEY_F9 = value;
            }
        }

        /// <summary>
        /// Last of the ten key slots; there is no indexed access, so code that handles all keys
        /// must name each property.
        /// </summary>
        public string KEY_F10
        {
            get
            {
                return m_KEY_F10;
            }
            set
            {
                m_KEY_F10 = value;
            }
        }
        #endregion
    }
}
