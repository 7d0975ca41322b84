// Stand-in for the company library clsCommDB (common start/end, initial settings, database connection,
// messages, CSV/PDF file choice and writing). Written from what H7618DK calls; PostgreSQL (Npgsql) stands in
// for the site's Oracle server. The initial settings live in INI\初期設定.xml beside the program.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic.CompilerServices;
using Npgsql;

namespace clsCommDB
{
    public class mclsCommDB
    {
        public struct 初期設定
        {
            public string Xml会社, Xml店舗, Xml名称, Xml端末, Xml端末名称, Xml担当者, Xml複数起動, Xmlオラクル;
            public string XmlCSV_READ_PATH, XmlCSV_READ_PATHLast, XmlCSV_READ_Last;
            public string XmlCSV_WRITE_PATH, XmlCSV_WRITE_PATHLast, XmlCSV_WRITE_Last;
            public string XmlEXCEL_PATH, XmlPDF_PATH, XmlLOG_PATH, XmlLOG, Xml端末Level, Xml担当Level, XmlメンテMode;
            public string Xml実行チェック, XmlSuperPassWord, XmlPrintNo, Xml検索, Xml処理店舗, Xmlプリンター, Xml週開始曜日, XmlTotalPage;
        }

        // ファイル選択ダイアログの表示 (テストはここから答えられる)
        public static Func<SaveFileDialog, DialogResult> gfncDialog_Show = dlg => dlg.ShowDialog();

        public 初期設定 Xml初期設定;
        public NpgsqlConnection mcnnMate = new NpgsqlConnection();
        public string mstrPATH = "";
        public int gintSYS_TYPE = 0;
        public string mstrSYSTEM_DIR = "";
        public int mintSYSDATE, mintSYSDATE_Time;
        public string mstrMsg_1 = "";
        public int mintPrintSEQ_999 = 0;
        public string mstrCSV_Write_Title, mstrCSV_Write_Path, mstrCSV_Write_Name, mstrCSV_Write_Filter, mstrCSV_Write_Filter_Chk;
        public int mintCSV_Write_Status;

        private readonly XmlSerializer mserializer = new XmlSerializer(typeof(初期設定));

        private string Fnc初期設定_File()
        {
            return Path.Combine(mstrPATH, "INI", "初期設定.xml");
        }

        // 初期設定の読込
        public bool pfc共通開始()
        {
            try {
                using (StreamReader sr = new StreamReader(Fnc初期設定_File(), Encoding.UTF8)) {
                    Xml初期設定 = (初期設定)mserializer.Deserialize(sr);
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }

        // 初期設定の書込
        public void psb共通終了()
        {
            using (StreamWriter sw = new StreamWriter(Fnc初期設定_File(), false, new UTF8Encoding(false))) {
                mserializer.Serialize(sw, Xml初期設定);
            }
        }

        public bool pfcDBOpen()
        {
            try {
                mcnnMate = new NpgsqlConnection(Xml初期設定.Xmlオラクル);
                mcnnMate.Open();
                return true;
            } catch (Exception) {
                return false;
            }
        }

        public void pfcGetSysdate()
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT to_char(now(), 'YYYYMMDD'), to_char(now(), 'HH24MISS')", mcnnMate))
            using (NpgsqlDataReader dr = cmd.ExecuteReader()) {
                dr.Read();
                mintSYSDATE = Conversions.ToInteger(dr.GetString(0));
                mintSYSDATE_Time = Conversions.ToInteger(dr.GetString(1));
            }
        }

        // メッセージ取得 (intMsgNo の文言を mstrMsg_1 へ)
        public bool FncGET_MSG(int intMsgNo, int intMsgNo2)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT msg FROM msg WHERE msgno = @no", mcnnMate)) {
                cmd.Parameters.AddWithValue("no", intMsgNo);
                object obj = cmd.ExecuteScalar();
                if (obj == null) {
                    return false;
                }
                mstrMsg_1 = (string)obj;
                return true;
            }
        }

        // 書出しファイルの選択  0:選択 1:キャンセル 2:拡張子エラー 9:その他
        public void pfcCSV_Write_Main()
        {
            try {
                using (SaveFileDialog dlg = new SaveFileDialog()) {
                    dlg.Title = mstrCSV_Write_Title;
                    dlg.InitialDirectory = mstrCSV_Write_Path;
                    dlg.FileName = mstrCSV_Write_Name;
                    dlg.Filter = mstrCSV_Write_Filter;
                    if (gfncDialog_Show(dlg) != DialogResult.OK) {
                        mintCSV_Write_Status = 1;
                    } else if (!dlg.FileName.ToUpper().EndsWith(mstrCSV_Write_Filter_Chk.ToUpper())) {
                        mintCSV_Write_Status = 2;
                    } else {
                        mstrCSV_Write_Path = Path.GetDirectoryName(dlg.FileName);
                        mstrCSV_Write_Name = Path.GetFileName(dlg.FileName);
                        mintCSV_Write_Status = 0;
                    }
                }
            } catch (Exception) {
                mintCSV_Write_Status = 9;
            }
        }

        public bool pfcCSV_Write_Item(string strPGMID, bool blnAppend, string strData)
        {
            try {
                using (StreamWriter sw = new StreamWriter(Path.Combine(mstrCSV_Write_Path, mstrCSV_Write_Name), blnAppend, Encoding.GetEncoding("Shift_JIS"))) {
                    sw.Write(strData + "\r\n");
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }
    }
}
