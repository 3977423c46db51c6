/*
 * Holds one printer's send settings (on/off state, printer, server and queue names) for XML
 * serialization, and gives settings-file paths in the program's folder. Settings exposes public
 * fields mapped to short element names and keeps index out of the XML. Settings2 carries the same
 * data through properties with empty defaults, plus a static, lazily created shared Settings
 * object.
 */
using System;
using System.Xml.Serialization;

namespace LprUtility
{
    /// <summary>
    /// The element names state, printer, server and que are what the XML file uses, so renaming
    /// them breaks reading files already written.
    /// </summary>
    [Serializable()]
    public class Settings
    {
        //コレクション用リスト番号
        [XmlIgnore]
        public int index;

        //自動送受信利用状態
        [XmlElement("state")]
        public bool SetState;

        //プリンタ名
        [XmlElement("printer")]
        public String PrinterName;

        //サーバー名
        [XmlElement("server")]
        public String ServerName;

        //キュー名
        [XmlElement("que")]
        public String QueName;


        //XML設定ファイルを取得する関数
        public static string GetSettingPath()
        {
            //設定ファイルの場所は、プログラムと同じフォルダになる
            string pass = My.MyProject.Application.Info.DirectoryPath + @"\LPRuty.dat";

            return pass;
        }
    }

    [Serializable()]
    public class Settings2
    {
        private bool _SetSt;
        private string _PrtNM;
        private string _SvrNM;
        private string _QueNM;

        /// <summary>
        /// Strings start empty instead of null, so a fresh object serializes with empty elements
        /// rather than leaving them out.
        /// </summary>
        public Settings2()
        {
            _SetSt = false;
            _PrtNM = string.Empty;
            _SvrNM = string.Empty;
            _QueNM = string.Empty;
        }

        public bool SetState
        {
            get
            {
                return this._SetSt;
            }
            set
            {
                this._SetSt = value;
            }
        }

        public String PrinterName
        {
            get
            {
                return _PrtNM;
            }
            set
            {
                _PrtNM = value;
            }
        }

        public String ServerName
        {
            get
            {
                return _SvrNM;
            }
            set
            {
                _SvrNM = value;
            }
        }

        public String QueName
        {
            get
            {
                return _QueNM;
            }
            set
            {
                _QueNM = value;
            }
        }


        [NonSerialized()]
        private static Settings _instance;


        [XmlIgnore()]
        public static Settings Instance
        {
            get
            {
                // The first read creates the shared object, and assigning Instance replaces it for
                // all later readers; it holds a Settings, not a Settings2.
                if ((_instance == null))
                {
                    _instance = new Settings();
                }
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }


        //XML設定ファイルを取得する関数
        public static string GetSettingPath()
        {
            //設定ファイルの場所は、プログラムと同じフォルダになる
            string pass = My.MyProject.Application.Info.DirectoryPath + @"\SendLP2.dat";

            return pass;
        }
    }
}
