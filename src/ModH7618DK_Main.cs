/*
 * Shared static fields and helpers for the whole program. They hold the common master and database
 * objects; the print-range, detail and lookup forms; the work DataTables and the screen-definition
 * arrays. They also hold the values read from the initial settings, the choices of the current run
 * and the function-key colours. Forms read and write these fields directly, so a value is only as
 * current as the last screen that set it. The three name lookups share one private helper that
 * runs a parameterised scalar query.
 */
using System.Data;
using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;
using Npgsql;

namespace H7618DK
{
    // 店別在庫品番比較 共通モジュール
    public static class ModH7618DK_Main
    {
        /// <summary>
        /// Thirty captions held as separate fields rather than an array, so each one is read and
        /// written by its own name; gudt帳票ヘッダー項目Data holds five of these rows.
        /// </summary>
        public struct 帳票ヘッダー項目
        {
            public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5;
            public string mstrHeaderNm6, mstrHeaderNm7, mstrHeaderNm8, mstrHeaderNm9, mstrHeaderNm10;
            public string mstrHeaderNm11, mstrHeaderNm12, mstrHeaderNm13, mstrHeaderNm14, mstrHeaderNm15;
            public string mstrHeaderNm16, mstrHeaderNm17, mstrHeaderNm18, mstrHeaderNm19, mstrHeaderNm20;
            public string mstrHeaderNm21, mstrHeaderNm22, mstrHeaderNm23, mstrHeaderNm24, mstrHeaderNm25;
            public string mstrHeaderNm26, mstrHeaderNm27, mstrHeaderNm28, mstrHeaderNm29, mstrHeaderNm30;
        }

        public const string gstrPGMID = "H7618DK";

        // 共通部品
        public static clsCommDB.mclsCommDB gobjCommDB = new clsCommDB.mclsCommDB();
        /// <summary>
        /// The name lookups in this module use gobjCommDB.mcnnMate, not this connection.
        /// </summary>
        public static NpgsqlConnection mcnnMate = new NpgsqlConnection();
        public static clsTenpo.mclsTenpo gobjTenpo = new clsTenpo.mclsTenpo();
        public static clsDbnri.mclsDbnri gobjDbnri = new clsDbnri.mclsDbnri();
        public static clsBunri.mclsBunri gobjBunri = new clsBunri.mclsBunri();
        public static clsBumon.mclsBumon gobjBumon = new clsBumon.mclsBumon();
        public static clsTanto.mclsTanto gobjTanto = new clsTanto.mclsTanto();
        public static clsSiire.mclsSiire gobjSiire = new clsSiire.mclsSiire();
        public static clsMaker.mclsMaker gobjMaker = new clsMaker.mclsMaker();
        public static clsSyohn.mclsSyohn gobjSyohn = new clsSyohn.mclsSyohn();
        public static clsKmf.mclsKmf gobjKmf = new clsKmf.mclsKmf();
        public static clsClass.mclsClass gobjClass = new clsClass.mclsClass();
        public static clsRegmf.mclsRegmf gobjRegmf = new clsRegmf.mclsRegmf();
        public static clsSystm.mclsSystm gobjSystm = new clsSystm.mclsSystm();
        public static cls日付管理.mcls日付管理 gobj日付管理 = new cls日付管理.mcls日付管理();
        public static Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = new Frmプリント範囲.mFrmプリント範囲();
        public static Frm集計明細.mFrm集計明細 gFrm集計明細 = new Frm集計明細.mFrm集計明細();
        public static FrmMs_Get.mFrmMs_Get gFrmMs_Get = new FrmMs_Get.mFrmMs_Get();
        public static Frmモニター明細.mFrmモニター明細 gFrmモニター明細 = new Frmモニター明細.mFrmモニター明細();
        /// <summary>
        /// Static initializers run in the order they are written, so gFrmプリント範囲 already exists
        /// here. gcntFP keeps the footer control that form had at this moment and would not follow
        /// a later replacement of CntFP.
        /// </summary>
        public static cntFP.mcntFP gcntFP = gFrmプリント範囲.CntFP;

        // ワークDataTable
        public static DataTable gdtbMain = new DataTable();
        public static DataTable gdtbWork = new DataTable();
        public static DataTable gdtbSyohnC = new DataTable();
        public static DataTable gdtbTenpoC = new DataTable();
        public static DataTable gdtbBumonC = new DataTable();
        public static DataTable gdtbKisetuC = new DataTable();
        public static DataTable gdtbEsdateC = new DataTable();

        // 画面定義
        public static Frmプリント範囲.mFrmプリント範囲.項目[] gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[29];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.Command項目[] gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[6];
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[5];

        // 初期設定
        public static int gintIni会社, gintIni店舗, gintIni端末, gintIni複数起動, gintIniCSV_READ_Last, gintIniCSV_WRITE_Last;
        public static string gstrIni名称, gstrIni端末名称, gstrIniオラクル, gstrIniCSV_READ_PATH, gstrIniCSV_READ_PATHLast;
        public static string gstrIniCSV_WRITE_PATH, gstrIniCSV_WRITE_PATHLast, gstrIniEXCEL_PATH, gstrIniPDF_PATH, gstrIniLOG_PATH, gstrIniLOG;
        public static long glngIni担当者;
        public static int gintIni端末Level, gintIni担当Level, gintIniメンテMode, gintIniSuperPassWord, gintIniPrintNo, gintIni検索;
        public static int gintIni処理店舗, gintIni週開始曜日, gintIniTotalPage;
        public static bool gblnIni実行chk;
        public static string gstrIniプリンター;

        // 処理状態
        public static string gstrVER, gstrAPL_PATH, gHeaderTitle, gstrPrinterNm;
        public static int gintPrintType, gintSTART_Date, gintSTART_Time, gint期首, gint締日;
        public static int gintDateS, gintDateE, gintEsDate, gintKisetu;
        public static decimal gdecUkin, gdecDkin;
        public static int gintRbn1_Type, gintRbn2_Type, gintRbn3_Type;
        public static bool gblnChk1_Flag1, gblnChk1_Flag2, gblnChk1_Flag3, gblnChk1_Flag4, gblnChk1_Flag5, gblnChk1_Flag6, gblnChk1_Flag7, gblnChk1_Flag8;
        public static bool gblnChk2_Flag1, gblnChk2_Flag2, gblnChk2_Flag3, gblnChk2_Flag4, gblnChk2_Flag5, gblnChk2_Flag6, gblnChk2_Flag7, gblnChk2_Flag8;
        public static bool gblnChk3_Flag1, gblnChk3_Flag2, gblnChk3_Flag3, gblnChk3_Flag4, gblnChk3_Flag5, gblnChk3_Flag6, gblnChk3_Flag7, gblnChk3_Flag8;

        // ファンクションキーの色
        public static Color gcolB表示 = Color.LightSkyBlue, gcolF表示 = Color.Black;
        public static Color gcolB即印字 = Color.LightGreen, gcolF即印字 = Color.Black;
        public static Color gcolBＰＤＦ = Color.Khaki, gcolFＰＤＦ = Color.Black;
        public static Color gcolBＣＳＶ = Color.PaleTurquoise, gcolFＣＳＶ = Color.Black;

        // 名称取得
        public static string gFnc店舗名称取得(int intCd)
        {
            return fnc名称取得("SELECT name FROM tenpo WHERE tenpo = @cd", intCd);
        }

        /// <summary>
        /// Works like the store lookup above: each public lookup only supplies its own table's
        /// query to fnc名称取得.
        /// </summary>
        public static string gFncメーカー名称取得(int intCd)
        {
            return fnc名称取得("SELECT name FROM maker WHERE maker = @cd", intCd);
        }

        public static string gFnc部門名称取得(int intCd)
        {
            return fnc名称取得("SELECT name FROM bumon WHERE bumon = @cd", intCd);
        }

        private static string fnc名称取得(string strSQL, int intCd)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand(strSQL, gobjCommDB.mcnnMate))
            {
                cmd.Parameters.AddWithValue("cd", intCd);
                return Conversions.ToString(cmd.ExecuteScalar() ?? "").Trim();
            }
        }
    }
}
