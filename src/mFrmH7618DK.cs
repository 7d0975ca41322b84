/*
 * Builds a store-by-store stock and sales comparison per item. Load shares one database connection
 * with every lookup object and sub-form, copies startup settings into module globals, and parses
 * the screen-definition XML into item, checkbox, radio and header arrays. Shown sets up the
 * print-range form and shows it modally. Its function keys reach gFrmプリント範囲_Out, where Fncプリント実行処理
 * runs the shared aggregation form for sales, stock and item data and folds the results through
 * gdtbWork, gdtbSyohnC and gdtbEsdateC into gdtbMain: one row per item, with a column pair per
 * selected store. gdtbMain then feeds the report form, a PDF or a CSV, and all state is shared
 * through static fields of ModH7618DK_Main.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace H7618DK
{
    public partial class mFrmH7618DK
    {
        /// <summary>
        /// Writes the operator number, operator level and last CSV folder back into the shared
        /// startup settings before psb共通終了 runs, then releases the shared objects. Strings.Format
        /// pads the operator to five digits, so operator 42 is stored as "00042", while the level
        /// uses "0", so 3 stays "3". The operator is the one copied from the print-range form when
        /// F1 ends the program, and the folder is the one subＣＳＶ書出処理 saved after a complete export.
        /// </summary>
        private void mFrmH7618DK_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml担当者 = Strings.Format(ModH7618DK_Main.glngIni担当者, "00000");
            ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml担当Level = Strings.Format(ModH7618DK_Main.gintIni担当Level, "0");
            ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast = ModH7618DK_Main.gstrIniCSV_WRITE_PATHLast;
            ModH7618DK_Main.gobjCommDB.psb共通終了();
            // mblnDBOpen is true only when Load found the module connection closed and opened it
            // through gobjCommDB. When Load reused a connection that was already open, the flag is
            // false and the connection is left open here.
            if (mblnDBOpen == true) {
                ModH7618DK_Main.gobjCommDB.mcnnMate.Close();
            }
            // The shared master objects and sub-forms are set to null only after the connection
            // work above, because those lines still need gobjCommDB. Handlers that may run
            // afterwards, such as gFrmプリント範囲_Lost, test the global for null before using it.
            ModH7618DK_Main.gobjCommDB = null;
            ModH7618DK_Main.gobjTenpo = null;
            ModH7618DK_Main.gobjDbnri = null;
            ModH7618DK_Main.gobjBunri = null;
            ModH7618DK_Main.gobjBumon = null;
            ModH7618DK_Main.gobjTanto = null;
            ModH7618DK_Main.gobjSiire = null;
            ModH7618DK_Main.gobjMaker = null;
            ModH7618DK_Main.gobjRegmf = null;
            ModH7618DK_Main.gobjSystm = null;
            ModH7618DK_Main.gobjClass = null;
            ModH7618DK_Main.gFrmMs_Get = null;
            ModH7618DK_Main.gFrm集計明細 = null;
            ModH7618DK_Main.gFrmモニター明細 = null;
            ModH7618DK_Main.gFrmプリント範囲 = null;
        }

        /// <summary>
        /// Startup sequence: start the common layer, obtain one database connection, give it and
        /// gobjCommDB to each lookup object and sub-form, copy the startup settings into module
        /// globals, read the screen definition, load system data and build the empty work tables.
        /// The steps depend on this order. For example, mstrCommand must be read before
        /// subXml_画面定義_Read parses it, and the DataTable schemas must exist before gdtbBumonC is
        /// filled at the end.
        /// </summary>
        private void mFrmH7618DK_Load(object sender, System.EventArgs e) {

            // Builds the version label shown in header slot 2: "Ver " followed by the assembly's
            // product version. The startup folder also becomes gobjCommDB's base path and the base
            // for the screen-definition XML path.
            ModH7618DK_Main.gstrVER = "Ver " + Application.ProductVersion;
            ModH7618DK_Main.gstrAPL_PATH = Application.StartupPath;
            ModH7618DK_Main.gobjCommDB.mstrPATH = ModH7618DK_Main.gstrAPL_PATH;
            // When pfc共通開始 reports failure, the user gets a message and ProjectData.EndApp ends
            // the application, so none of the setup below runs on a half-started common layer.
            if (ModH7618DK_Main.gobjCommDB.pfc共通開始() == false) {
                Interaction.MsgBox("プログラム開始できませんでした。強制終了(" + Conversions.ToString('\'') + "をクリック)いたします。", MsgBoxStyle.OkOnly);
                ProjectData.EndApp();
            }
            // A closed module connection means no earlier caller opened it. In that case
            // gobjCommDB opens one, it is published back to the module field, and this form
            // records that it owns it. Otherwise the already open module connection is pushed into
            // gobjCommDB and ownership stays outside, which FormClosed respects by not closing it.
            if (ModH7618DK_Main.mcnnMate.State == System.Data.ConnectionState.Closed) {
                if (ModH7618DK_Main.gobjCommDB.pfcDBOpen() == false) {
                    Interaction.MsgBox("データベースに接続できませんでした。強制終了(" + Conversions.ToString('\'') + "をクリック)いたします。", MsgBoxStyle.OkOnly);
                    ProjectData.EndApp();
                }
                ModH7618DK_Main.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
                mblnDBOpen = true;
            }else {
                ModH7618DK_Main.gobjCommDB.mcnnMate = ModH7618DK_Main.mcnnMate;
                mblnDBOpen = false;
            }
            // Each listed lookup object and sub-form receives the same connection instance, so
            // their queries share one session. This must finish before the first lookup, which
            // happens later in this method with fncシステム_get and Fnc部門区分２_Get.
            ModH7618DK_Main.gobjTenpo.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjDbnri.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjBunri.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjBumon.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjTanto.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjSiire.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjMaker.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjSyohn.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjKmf.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjClass.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjRegmf.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gobjSystm.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gFrmMs_Get.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gFrm集計明細.gcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gFrmモニター明細.gcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            ModH7618DK_Main.gFrmプリント範囲.mcnnMate = ModH7618DK_Main.gobjCommDB.mcnnMate;
            // The lookup objects and the print-range form also get the gobjCommDB reference
            // itself, so they work with the same settings object as this form.
            ModH7618DK_Main.gobjTenpo.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjDbnri.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjBunri.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjBumon.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjTanto.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjSiire.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjMaker.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjRegmf.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjSystm.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjSyohn.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjKmf.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gobjClass.mobjcommDB = ModH7618DK_Main.gobjCommDB;
            ModH7618DK_Main.gFrmプリント範囲.gobjCommDB = ModH7618DK_Main.gobjCommDB;
            // pfcGetSysdate fills mintSYSDATE and mintSYSDATE_Time on gobjCommDB, and those are
            // kept as the program's start date and time.
            ModH7618DK_Main.gobjCommDB.pfcGetSysdate();
            ModH7618DK_Main.gintSTART_Date = ModH7618DK_Main.gobjCommDB.mintSYSDATE;
            ModH7618DK_Main.gintSTART_Time = ModH7618DK_Main.gobjCommDB.mintSYSDATE_Time;

            // 初期設定XML取得
            ModH7618DK_Main.gintIni会社 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml会社);
            // The numeric startup settings go through Conversions.ToInteger or ToLong. A setting
            // that is empty or not numeric throws an InvalidCastException here, and Load has no
            // try block around these conversions.
            ModH7618DK_Main.gintIni店舗 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml店舗);
            ModH7618DK_Main.gstrIni名称 = ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml名称;

            ModH7618DK_Main.gintIni端末 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml端末);
            ModH7618DK_Main.gstrIni端末名称 = ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml端末名称;
            ModH7618DK_Main.glngIni担当者 = Conversions.ToLong(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml担当者);
            ModH7618DK_Main.gintIni複数起動 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml複数起動);
            ModH7618DK_Main.gstrIniオラクル = ModH7618DK_Main.gobjCommDB.Xml初期設定.Xmlオラクル;
            ModH7618DK_Main.gstrIniCSV_READ_PATH = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATH;
            ModH7618DK_Main.gstrIniCSV_READ_PATHLast = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATHLast;
            ModH7618DK_Main.gintIniCSV_READ_Last = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_Last);
            ModH7618DK_Main.gstrIniCSV_WRITE_PATH = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATH;
            ModH7618DK_Main.gstrIniCSV_WRITE_PATHLast = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast;
            ModH7618DK_Main.gintIniCSV_WRITE_Last = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_Last);
            ModH7618DK_Main.gstrIniEXCEL_PATH = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlEXCEL_PATH;
            ModH7618DK_Main.gstrIniPDF_PATH = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlPDF_PATH;
            ModH7618DK_Main.gstrIniLOG_PATH = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlLOG_PATH;
            ModH7618DK_Main.gstrIniLOG = ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlLOG;
            ModH7618DK_Main.gintIni端末Level = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml端末Level);
            ModH7618DK_Main.gintIni担当Level = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml担当Level);
            ModH7618DK_Main.gintIniメンテMode = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlメンテMode);
            // Conversions.ToBoolean accepts "True"/"False" text or a numeric string, where any
            // non-zero number gives true.
            ModH7618DK_Main.gblnIni実行chk = Conversions.ToBoolean(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml実行チェック);
            ModH7618DK_Main.gintIniSuperPassWord = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlSuperPassWord);
            ModH7618DK_Main.gintIniPrintNo = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlPrintNo);
            ModH7618DK_Main.gintIni検索 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml検索);
            ModH7618DK_Main.gintIni処理店舗 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml処理店舗);
            ModH7618DK_Main.gstrIniプリンター = ModH7618DK_Main.gobjCommDB.Xml初期設定.Xmlプリンター;
            ModH7618DK_Main.gintIni週開始曜日 = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.Xml週開始曜日);
            ModH7618DK_Main.gintIniTotalPage = Conversions.ToInteger(ModH7618DK_Main.gobjCommDB.Xml初期設定.XmlTotalPage);
            // Interaction.Command returns all command-line arguments as one string. It is stored
            // before subXml_画面定義_Read because that method ends with subＣｏｍｍａｎｄ項目定義変換処理, which
            // splits this string at commas into gudtCommandData.
            mstrCommand = Interaction.Command();
            subXml_画面定義_Read();

            // The system record array is cleared and element 0 gets the company number before
            // fncシステム_get runs. The fiscal start and closing day are then read from that same
            // element and passed on to gobj日付管理 in Shown.
            ModH7618DK_Main.gobjSystm.subシステム_Clear_All();
            // システム情報
            ModH7618DK_Main.gobjSystm.mudtSYSTM[0].mintKAISYA = ModH7618DK_Main.gintIni会社;
            ModH7618DK_Main.gobjSystm.fncシステム_get();
            // SYSTM から期首を取得
            ModH7618DK_Main.gint期首 = ModH7618DK_Main.gobjSystm.mudtSYSTM[0].mintHAJIME;
            // SYSTM から締日を取得
            ModH7618DK_Main.gint締日 = ModH7618DK_Main.gobjSystm.mudtSYSTM[0].mintSIME;
            // 部門区分DataTable作成
            subBumonCDataTable_set();

            // 基本ワークDataTable作成
            subMainDataTable_Set();
            // 商品店舗ワークDataTable作成
            subTenpoCDataTable_set();
            // 商端ワークDataTable作成
            subSyohnCDataTable_set();
            // 集計ワークDataTable作成
            subworkDataTable_Set();
            // 季節ワークDataTable作成
            subKisetuCDataTable_set();
            // ＥＤ日付ワークDataTable作成
            subEsdateCDataTable_Set();
            // 部門区分ＤＴ作成
            ModH7618DK_Main.gdtbBumonC.Clear();
            // gdtbBumonC got its BUMON key and BKUBN2 column from subBumonCDataTable_set earlier
            // in this method and was just emptied. The company number is set first, then
            // Fnc部門区分２_Get fills the table through the ref argument.
            ModH7618DK_Main.gobjBumon.mintKaisya = ModH7618DK_Main.gintIni会社;
            ModH7618DK_Main.gobjBumon.Fnc部門区分２_Get(ref ModH7618DK_Main.gdtbBumonC);
            // Presets the last focus code to 105, so gFrmプリント範囲_Got ignores a first Got report
            // with code 105. The season free selection then opens only after focus has moved to
            // another code and come back.
            mintBakGot_e = 105;
        }

        /// <summary>
        /// Runs after Load. It subscribes to the print-range form's events, hands the form the
        /// parsed definition arrays, builds its header and function-key panels, sets the date
        /// manager to today, applies command-line defaults, and then shows the form modally.
        /// Everything the user does from then on arrives through the handlers below while
        /// ShowDialog blocks here.
        /// </summary>
        private void mFrmH7618DK_Shown(object sender, System.EventArgs e){

            int intI;
            // All registrations go to the single shared print-range form held in ModH7618DK_Main,
            // so every handler below reads and writes that same instance.
            Frmプリント範囲.mFrmプリント範囲 frmプリント範囲 = ModH7618DK_Main.gFrmプリント範囲;
            // Frmプリント範囲.ShownGoイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_ShownGo += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_ShownGoEventHandler(gFrmプリント範囲_ShownGo);
            // Frmプリント範囲.Disp_New_Goイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Disp_New_Go += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Disp_New_GoEventHandler(gFrmプリント範囲_Disp_New_Go);
            // Frmプリント範囲.Outイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Out += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_OutEventHandler(gFrmプリント範囲_Out);
            // Frmプリント範囲.TxtInイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_TxtIn += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_TxtInEventHandler(gFrmプリント範囲_TxtIn);
            // Frmプリント範囲.Lostイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Lost += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_LostEventHandler(gFrmプリント範囲_Lost);
            // Frmプリント範囲.Gotイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Got += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_GotEventHandler(gFrmプリント範囲_Got);
            // Frmプリント範囲.Txtchgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Txtchg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_TxtchgEventHandler(gFrmプリント範囲_TxtChg);
            // Frmプリント範囲.Rbn1Chgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Rbn1Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Rbn1ChgEventHandler(gFrmプリント範囲_Rbn1Chg);
            // Frmプリント範囲.Rbn2Chgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Rbn2Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Rbn2ChgEventHandler(gFrmプリント範囲_Rbn2Chg);
            // Frmプリント範囲.Rbn3Chgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Rbn3Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Rbn3ChgEventHandler(gFrmプリント範囲_Rbn3Chg);
            // Frmプリント範囲.Chk1Chgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Chk1Chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Chk1ChgEventHandler(gFrmプリント範囲_Chk1Chg);
            // Frmプリント範囲.Chk2chgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Chk2chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Chk2chgEventHandler(gFrmプリント範囲_Chk2Chg);
            // Frmプリント範囲.Chk3chgイベントハンドラの登録
            frmプリント範囲.Frmプリント範囲_Chk3chg += new Frmプリント範囲.mFrmプリント範囲.Frmプリント範囲_Chk3chgEventHandler(gFrmプリント範囲_Chk3Chg);
            // 画面定義インデックス
            frmプリント範囲.mstr画面定義_File = mstr画面定義_File;
            // Command項目
            frmプリント範囲.gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[ModH7618DK_Main.gudtCommandData.Length + 1];
            // Assigning the module array makes the form and the module refer to one array object.
            // Values written through ModH7618DK_Main by the XML parsers are therefore what the
            // form sees, and writes made through the form, as in subCommand_処理, are visible
            // through the module.
            frmプリント範囲.gudtCommandData = ModH7618DK_Main.gudtCommandData;

            // チェックボックス項目
            frmプリント範囲.gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[ModH7618DK_Main.gudtチェックボックス項目Data.Length + 1];
            frmプリント範囲.gudtチェックボックス項目Data = ModH7618DK_Main.gudtチェックボックス項目Data;
            // ラジオ項目
            frmプリント範囲.gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[ModH7618DK_Main.gudtラジオボックス項目Data.Length + 1];
            frmプリント範囲.gudtラジオボックス項目Data = ModH7618DK_Main.gudtラジオボックス項目Data;
            // 各項目
            frmプリント範囲.gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[ModH7618DK_Main.gudt項目Data.Length + 1];
            // Items are shared the same way. Item 0 carries the report title in its Memo1, and the
            // next step right-trims it into gHeaderTitle, which the header panel, the CSV and PDF
            // names and the CSV first line reuse.
            frmプリント範囲.gudt項目Data = ModH7618DK_Main.gudt項目Data;
            // タイトル名
            ModH7618DK_Main.gHeaderTitle = Strings.RTrim(ModH7618DK_Main.gudt項目Data[0 ].mstrMemo1);
            // Headerパネル作成
            frmプリント範囲.CntHP.mcntHP_Init();
            // Header slots: 0 is the title, 1 the program id, 2 the version, then label/value
            // pairs for store, terminal and operator. The "####0" format prints the number without
            // leading zeros, so store 7 shows as "7". Slot 8 is redrawn later with "00000", giving
            // "00007".
            frmプリント範囲.CntHP.mcntHP_NAME[0 ] = ModH7618DK_Main.gHeaderTitle;
            frmプリント範囲.CntHP.mcntHP_NAME[1 ] = ModH7618DK_Main.gstrPGMID;
            frmプリント範囲.CntHP.mcntHP_NAME[2 ] = ModH7618DK_Main.gstrVER;
            frmプリント範囲.CntHP.mcntHP_NAME[3 ] = "店舗番号:";
            frmプリント範囲.CntHP.mcntHP_NAME[4 ] = Strings.Format(ModH7618DK_Main.gintIni店舗, "####0");
            frmプリント範囲.CntHP.mcntHP_NAME[5 ] = "端末番号:";
            frmプリント範囲.CntHP.mcntHP_NAME[6 ] = Strings.Format(ModH7618DK_Main.gintIni端末, "####0");
            frmプリント範囲.CntHP.mcntHP_NAME[7 ] = "担当者:";
            frmプリント範囲.CntHP.mcntHP_NAME[8 ] = Strings.Format(ModH7618DK_Main.glngIni担当者, "####0");

            // The printer name from the screen definition goes to slot 11 only when it has
            // non-blank text. With the default empty value, the slot keeps whatever mcntHP_Init
            // gave it.
            if (Strings.Len(Strings.Trim(mXml画面定義.Xmlプリンター)) > 0) {
                frmプリント範囲.CntHP.mcntHP_NAME[11 ] = mXml画面定義.Xmlプリンター;
            }
            frmプリント範囲.CntHP.mcntHP_Disp();

            // 共通ファンクションキーパネルの作成
            frmプリント範囲.CntFP.mcntFP_Init();
            // Each panel index has an enabled flag, a key label, a caption and colours. Index 1
            // (end), 3 (cancel), 5 (display), 6 (print), 7 (PDF) and 8 (CSV) are the values
            // gFrmプリント範囲_Out switches on, and index 17 is handled there as the settings key.
            frmプリント範囲.CntFP.mcntFPintF_FUNC[0 ] = true;
            frmプリント範囲.CntFP.mcntFPintF_FUNC[1 ] = true;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[1 ] = "F1";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[1 ] = "終了";
            frmプリント範囲.CntFP.mcntFPcolBColor[1 ] = System.Drawing.Color.LightCoral;
            frmプリント範囲.CntFP.mcntFPcolFColor[1 ] = System.Drawing.Color.Black;
            // F3 starts disabled in the panel flags, like indices 13 and 17 below.
            frmプリント範囲.CntFP.mcntFPintF_FUNC[3 ] = false;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[3 ] = "F3";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[3 ] = "中止";
            frmプリント範囲.CntFP.mcntFPcolBColor[3 ] = System.Drawing.Color.LightPink;
            frmプリント範囲.CntFP.mcntFPcolFColor[3 ] = System.Drawing.Color.Red;
            frmプリント範囲.CntFP.mcntFPintF_FUNC[5 ] = true;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[5 ] = "F5";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[5 ] = "表示";
            frmプリント範囲.CntFP.mcntFPcolBColor[5 ] = ModH7618DK_Main.gcolB表示;
            frmプリント範囲.CntFP.mcntFPcolFColor[5 ] = ModH7618DK_Main.gcolF表示;
            frmプリント範囲.CntFP.mcntFPintF_FUNC[6 ] = true;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[6 ] = "F6";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[6 ] = "即印字";
            frmプリント範囲.CntFP.mcntFPcolBColor[6 ] = ModH7618DK_Main.gcolB即印字;
            frmプリント範囲.CntFP.mcntFPcolFColor[6 ] = ModH7618DK_Main.gcolF即印字;
            frmプリント範囲.CntFP.mcntFPintF_FUNC[7 ] = true;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[7 ] = "F7";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[7 ] = "ＰＤＦ";
            frmプリント範囲.CntFP.mcntFPcolBColor[7 ] = ModH7618DK_Main.gcolBＰＤＦ;
            frmプリント範囲.CntFP.mcntFPcolFColor[7 ] = ModH7618DK_Main.gcolFＰＤＦ;
            frmプリント範囲.CntFP.mcntFPintF_FUNC[8 ] = true;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[8 ] = "F8";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[8 ] = "ＣＳＶ";
            frmプリント範囲.CntFP.mcntFPcolBColor[8 ] = ModH7618DK_Main.gcolBＣＳＶ;
            frmプリント範囲.CntFP.mcntFPcolFColor[8 ] = ModH7618DK_Main.gcolFＣＳＶ;

            // Indices 13 and 17 reuse the F1 and F5 labels with a trailing space. Index 13 has no
            // case in gFrmプリント範囲_Out, while 17 opens the settings dialog there.
            frmプリント範囲.CntFP.mcntFPintF_FUNC[13 ] = false;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[13 ] = "F1 ";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[13 ] = "担当者";
            frmプリント範囲.CntFP.mcntFPcolBColor[13 ] = System.Drawing.Color.LightGray;
            frmプリント範囲.CntFP.mcntFPcolFColor[13 ] = System.Drawing.Color.Black;

            frmプリント範囲.CntFP.mcntFPintF_FUNC[17 ] = false;
            frmプリント範囲.CntFP.mcntFPstrL_NAME[17 ] = "F5 ";
            frmプリント範囲.CntFP.mcntFPstrB_NAME[17 ] = "設定";
            frmプリント範囲.CntFP.mcntFPcolBColor[17 ] = System.Drawing.Color.LightGray;
            frmプリント範囲.CntFP.mcntFPcolFColor[17 ] = System.Drawing.Color.Black;
            // Copies flags 1 to 24 from the panel into the form's Fkey array, so Fkey needs at
            // least 25 elements. Index 0 is not copied.
            for (intI = 1; intI <= 24; intI += 1) {
                frmプリント範囲.Fkey[intI ] = frmプリント範囲.CntFP.mcntFPintF_FUNC[intI ];
            }
            // cntsubFP_Disp(1) redraws the panel. The same call is repeated when the settings
            // dialog closes in gFrmプリント範囲_Out.
            frmプリント範囲.CntFP.cntsubFP_Disp(1);

            frmプリント範囲.mblnChk_Cancel = false;

            frmプリント範囲.CntHP.mcntHP_NAME[8 ] = Strings.Format(ModH7618DK_Main.glngIni担当者, "00000");
            frmプリント範囲.CntHP.mcntHP_Disp();

            frmプリント範囲.PblnRbn2_Date_Syori = false;
            // These keys are then forced on before subFkey_Function applies the Fkey array,
            // including 3, 13 and 17, which the panel flags left off. The panel's own
            // mcntFPintF_FUNC values are not touched by these assignments.
            frmプリント範囲.Fkey[1 ] = true;
            frmプリント範囲.Fkey[3 ] = true;
            frmプリント範囲.Fkey[5 ] = true;
            frmプリント範囲.Fkey[6 ] = true;
            frmプリント範囲.Fkey[7 ] = true;
            frmプリント範囲.Fkey[8 ] = true;
            frmプリント範囲.Fkey[13 ] = true;
            frmプリント範囲.Fkey[17 ] = true;
            frmプリント範囲.subFkey_Function();

            // The date manager gets the week start day from the settings, and the fiscal start and
            // closing day read from SYSTM in Load. Start and end are both today as an eight-digit
            // yyyyMMdd integer. gFrmプリント範囲_ShownGo later reads mintStart月日付 from this object for
            // the From date.
            ModH7618DK_Main.gobj日付管理.mint週開始 = ModH7618DK_Main.gintIni週開始曜日;
            ModH7618DK_Main.gobj日付管理.mint期首 = ModH7618DK_Main.gint期首;
            ModH7618DK_Main.gobj日付管理.mint締日 = ModH7618DK_Main.gint締日;
            ModH7618DK_Main.gobj日付管理.mintStartDate = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
            ModH7618DK_Main.gobj日付管理.mintEndDate = Conversions.ToInteger(Strings.Format(DateAndTime.Now, "yyyyMMdd"));
            ModH7618DK_Main.gobj日付管理.Fnc日付範囲取得();
            ModH7618DK_Main.gobj日付管理.Fnc年月範囲取得();

            // 起動時オプションＤＥＡＦＵＬＴ設定
            subCommand_処理();

            // ShowDialog blocks until the print-range form closes, and all report work happens in
            // the event handlers while it is open. When it returns, this hidden form closes, which
            // raises FormClosed and releases the shared objects.
            frmプリント範囲.ShowDialog();
            this.Close();
            frmプリント範囲 = null;
        }
        /// <summary>
        /// Applies the first command-line argument to radio group 2, but only when that group's
        /// definition flag is 1. An empty, non-numeric or zero argument, or any number outside 1 to
        /// 6, selects option 6, and 1 to 6 select the matching option. For example, "3" selects
        /// option 3, while "-2" is numeric and non-zero and so falls to option 6. With the default
        /// screen definition, group 2 has flag 0, so nothing changes.
        /// </summary>
        private void subCommand_処理(){
            // ラジオボックスの設定
            if (ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mintFlag == 1) {
                // スタート時オプション指定
                if (ModH7618DK_Main.gudtCommandData[1].mstrConnand == "") {
                    ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm6_Chk = true;
                } else if (Versioned.IsNumeric(ModH7618DK_Main.gudtCommandData[1].mstrConnand) == false) {
                    ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm6_Chk = true;
                } else if (Conversions.ToInteger(ModH7618DK_Main.gudtCommandData[1].mstrConnand) == 0) {
                    ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm6_Chk = true;
                } else {
                    switch (Conversions.ToInteger(ModH7618DK_Main.gudtCommandData[1].mstrConnand)) {
                        case 1 :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm1_Chk = true;
                            break;
                        case 2 :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm2_Chk = true;
                            break;
                        case 3 :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm3_Chk = true;
                            break;
                        case 4 :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm4_Chk = true;
                            break;
                        case 5 :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm5_Chk = true;
                            break;
                        case 6 :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm6_Chk = true;
                            break;
                        default :
                            ModH7618DK_Main.gFrmプリント範囲.gudtラジオボックス項目Data[2].mblnchkNm6_Chk = true;
                            break;
                    }
                }
            }
        }

        // 画面定義XML読込
        private void subXml_画面定義_Read() {
            // Chooses the definition path, deserializes the file from Shift_JIS into mXml画面定義 and
            // expands it into the item arrays. When the file is missing, defaults are generated
            // and written first. The relative name starts with a backslash, so it is appended
            // directly to a base folder that has no trailing one.
            StreamReader sr;
            clsCommDB.mclsCommDB objCommDB = ModH7618DK_Main.gobjCommDB;
            // With system type 1, the system folder is tried first and the application folder is
            // the fallback when the file is not there. Any other type uses the application folder
            // only. If neither file exists, the path last chosen here is where subXML_NoFile
            // writes the defaults.
            if (objCommDB.gintSYS_TYPE == 1) {
                mstrXml画面定義_File = objCommDB.mstrSYSTEM_DIR + mstr画面定義_File;
                if (File.Exists(mstrXml画面定義_File) == false) {
                    mstrXml画面定義_File = ModH7618DK_Main.gstrAPL_PATH + mstr画面定義_File;
                }
            } else {
                mstrXml画面定義_File = ModH7618DK_Main.gstrAPL_PATH + mstr画面定義_File;
            }
            if (File.Exists(mstrXml画面定義_File)) {
                sr = new StreamReader(mstrXml画面定義_File, Shift_JIS);
                try {
                    object objXml = serializer.Deserialize(sr);
                    // A null result leaves every field of the structure null. The parsing in
                    // subXml_to_項目Data then fails inside this try and is handled like a malformed
                    // file.
                    if (objXml == null) {
                        mXml画面定義 = default(XmlData);
                    } else {
                        mXml画面定義 = (XmlData)objXml;
                    }
                    // The reader is closed before parsing, so an exception from subXml_to_項目Data
                    // reaches the catch, which closes it again. Calling Close a second time on a
                    // StreamReader is allowed.
                    sr.Close();
                    subXml_to_項目Data();
                } catch (Exception) {
                    // Any failure shows message 90 when FncGET_MSG finds it, then closes this
                    // form. That includes deserialization errors and parser errors such as too few
                    // comma fields or non-numeric text. Load continues with its remaining
                    // statements after this method returns.
                    if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(90, 90)) {
                        Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    sr.Close();
                    this.Close();
                }
            } else {
                // Without a file, defaults are built, saved to the chosen path and then parsed the
                // same way as a loaded file, so the next start reads the saved copy.
                subXML_NoFile();
                subXml_to_項目Data();
            }
        }

        // 画面定義XMLが無い時の初期値作成
        private void subXML_NoFile() {
            // Default values, one comma-separated string per field. This first string is a column
            // legend for the item rows: position 0 is Dummy, and positions 1 to 18 are Name, Flag,
            // Key, PosX, PosY, Inde, Tabs, Home, Order, Note, NoteContents, ToTxtFlag, InitFrom,
            // InitTo, NnsMaxByte, CopyFlag, Memo1 and Meno2. Those are the indices sub各項目定義変換処理
            // reads. subXml_to_項目Data never parses this legend itself.
            mXml画面定義.Xml名称 = "Dummy,Name           ,Flag,Key,PosX,PosY,Inde,Tabs,Home,Order,Note,NoteContents          ,ToTxtFlag,InitFrom,     InitTo       ,NnsMaxByte,CopyFlag,Memo1                                                      ,Meno2             ,";
            // Title row, parsed into item 0. Its Memo1 (position 17) is the report title, which is
            // right-trimmed in Shown into gHeaderTitle.
            mXml画面定義.Xmlタイトル = "Dummy,           ,0000,000,0000,0000,0000,0000,0999,00000,0000,                      ,000000000,0000000000000,0000000000000,0000000000,00000000,店別在庫品番比較フォロー                                    \u3000   ,                  ,";
            // Store row, item 1. Flag 0010 parses to 10, which makes sub集計明細_共通項目作成 pass the
            // store-selection list instead of a From/To range. InitFrom and InitTo parse through
            // ToLong to 0 and 99999.
            mXml画面定義.Xml店舗 = "Dummy,店舗*:\u3000\u3000\u3000\u3000 ,0010,003,0220,0125,0001,0001,0003,00001,0000,店舗                  ,000000000,0000000000000,0000000099999,0000000005,00000001,店舗を設定してください。\u3000０－９９９９９                   ,                  ,";
            mXml画面定義.Xml年月 = "Dummy,基準年月*:     ,0000,000,0220,0160,0000,0000,0900,00000,0002,年月                  ,000000001,0000000000000,0000000999999,0000000008,00000000,年月を設定してください。                                   ,                  ,";
            // Date row, item 3. Its name "対象売上日*:" becomes the label on the CSV condition line,
            // with the asterisk replaced by a space. InitTo "0000099999999" parses to 99999999.
            mXml画面定義.Xml日付 = "Dummy,対象売上日*:   ,0001,001,0220,0175,0002,0001,0900,00000,0002,日付                  ,000000001,0000000000000,0000099999999,0000000010,00000000,対象売上日付を設定してください。                                   ,                  ,";
            mXml画面定義.Xml大分類 = "Dummy,大分類*:     ,0000,004,0220,0265,0000,0000,0007,00000,0000,大分類                ,000000001,0000000000000,0000000009999,0000000004,00000001,大分類を設定してください。\u3000０－９９９９                   ,                  ,";
            mXml画面定義.Xml分類 = "Dummy,分類*:         ,0000,005,0220,0265,0000,0000,0006,00000,0000,分類                  ,000000001,0000000000000,0000000009999,0000000004,00000001,分類を設定してください。\u3000０－９９９９                     ,                  ,";
            // Department row, item 6. Its flag parses to 1, but Fnc部門範囲_変換 sets item 6 to 10 on
            // every run, so during report building the department filter goes through the
            // selection list built from both department ranges.
            mXml画面定義.Xml部門 = "Dummy,部門１*:    \u3000 ,0001,006,0220,0285,0005,0001,0005,00001,0000,部門                  ,000000001,0000000000000,0000000009999,0000000004,00000001,部門を設定してください。\u3000０－９９９９                     ,                  ,";
            // Supplier row, item 7, labelled as a second department range. Fnc部門範囲_変換 reads
            // txt仕入先From/To as department 2, and gFrmプリント範囲_ShownGo binds the matching combo boxes
            // to the department table.
            mXml画面定義.Xml仕入先 = "Dummy,部門２*:     ,0001,007,0220,0335,0006,0001,0005,00001,0000,仕入先                ,000000001,0000000000000,0000000000000,0000000004,00000001,部門を設定してください。\u3000０－９９９９                ,                  ,";
            // Maker row, item 8, also has flag 10 and uses the maker selection list. InitTo parses
            // to 999999999, the same upper bound sub集計明細_共通項目作成 treats as the full range when the
            // flag is 1.
            mXml画面定義.Xmlメーカー = "Dummy,ブランド*: ,0010,008,0220,0235,0004,0001,0009,00001,0000,メーカー              ,000000001,0000000000000,0000999999999,0000000009,00000001,ブランドを設定してください。\u3000０－９９９９９９９９９       ,                  ,";
            mXml画面定義.Xml商品 = "Dummy,商品*:         ,0000,010,0220,0415,0000,0000,0101,00001,0000,商品\u3000\u3000              ,000000001,0000000000000,9999999999999,0000000013,00000001,商品を設定してください。\u3000０－９９９９９９９９９           ,                  ,";
            mXml画面定義.Xml得意先 = "Dummy,得意先*:     ,0000,012,0220,0554,0000,0000,0022,00001,0000,得意先\u3000              ,000000001,0000000000000,0000000999999,0000000005,00000001,得意先を設定してください。\u3000０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xml担当者 = "Dummy,担当者*:   \u3000,0000,011,0220,0234,0000,0000,0014,00001,0000,担当者\u3000\u3000            ,000000001,0000000000000,0000000099999,0000000005,00000001,担当者を設定してください。\u3000０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xmlクラス = "Dummy,   端数切上 :,0000,000,0220,0455,0000,0000,0000,00001,0001,1=なし 2=10円単位 3=100円単位     ,000000000,0000000000001,0000000009999,0000000001,00000001,端数切上げを設定してください。\u3000１，２，３     ,                  ,";
            mXml画面定義.Xml委託 = "Dummy,割引率％ : \u3000\u3000,0000,000,0220,0430,0000,0000,0999,00001,0000,\u3000\u3000                  ,000000000,0000000000000,0000000000000,0000000005,00000000,割引率を設定してください。\u3000             \u3000\u3000\u3000,                  ,";
            mXml画面定義.Xmlレポート = "Dummy,売単価 : \u3000,0000,015,0220,0505,0000,0000,0000,00001,0000,レポート\u3000            ,000000000,0000000000000,0000000009999,0000000007,00000001,売単価を設定してください。\u3000０－９９９９  \u3000\u3000       ,                  ,";
            mXml画面定義.Xmlレジ = "Dummy,レジ番号 :     ,0000,020,0220,0430,0000,0000,0999,00001,0000,レジ番号\u3000            ,000000001,0000000000000,0000000009999,0000000004,00000001,レジ番号を設定してください。\u3000０－９９９９  \u3000\u3000      \u3000\u3000 ,                  ,";
            // Part-number row, item 16. InitFrom is blank and InitTo is "zzzzzzzzzzzzzzz", which
            // parses only because sub各項目定義変換処理 keeps items 16, 25 and 26 as strings. The same text
            // in any other item would throw in ToLong.
            mXml画面定義.Xml品番 = "Dummy,品番*: \u3000\u3000\u3000\u3000,0000,021,0220,0436,0000,0000,0030,00001,0000,品番番号\u3000            ,000000001,           ,zzzzzzzzzzzzzzz,0000000015,00000001,品番を設定してください。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000     \u3000\u3000  ,                  ,";
            mXml画面定義.Xmlカラー = "Dummy,カラー*: \u3000\u3000,0000,021,0220,0436,0000,0000,1308,00001,0000,カラー\u3000\u3000            ,000000001,0000000000000,0000000000999,0000000003,00000001,カラー番号を設定してください。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000     ,                  ,";
            mXml画面定義.Xmlサイズ = "Dummy,サイズ*: \u3000\u3000,0000,021,0220,0486,0000,0000,1306,00001,0000,サイズ                ,000000001,0000000000000,0000000009999,0000000003,00000001,サイズ番号を設定してください。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000     ,                  ,";
            // Season row, item 19, flag 10. The seasons ticked on the form feed gdtbKisetuC, which
            // Fnc対象季節外_削除 uses to drop rows.
            mXml画面定義.Xml季節 = "Dummy,季節*: \u3000\u3000\u3000  ,0010,021,0220,0385,0007,0001,1303,00001,0000,シーズン              ,000000001,0000000000000,0000000009999,0000000004,00000001,季節番号を設定してください。\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000   ,                  ,";
            // Last-purchase date row, item 20, with the range 0 to 99999999. Fncプリント実行処理 skips its
            // last-purchase filter when txt年月日From/To hold exactly those two values.
            mXml画面定義.Xml年月日 = "Dummy,最終仕入日*: ,0001,001,0220,0205,0003,0001,0900,00001,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,最終仕入日を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日２ = "Dummy,売上期間*: ,0000,001,0220,0265,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,売上対象期間を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日３ = "Dummy,年月日３*: ,0000,001,0220,0486,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,年月日を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日４ = "Dummy,年月日４*: ,0000,001,0220,0536,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,年月日を設定してください。                                 ,                  ,";
            mXml画面定義.Xml年月日５ = "Dummy,年月日５*: ,0000,001,0220,0536,0000,0000,0900,00000,0002,年月日                ,000000001,0000000000000,0000099999999,0000000008,00000000,年月日を設定してください。                                 ,                  ,";
            mXml画面定義.Xml店舗１ = "Dummy,店舗ｸﾞﾙｰﾌﾟ : ,0000,000,0220,0130,0000,0000,0000,00001,0001,0=個店 1=ｸﾞﾙｰﾌﾟA 2=ｸﾞﾙｰﾌﾟB 3=ｸﾞﾙｰﾌﾟC 4=全店         ,000000000,0000000000000,0000000099999,0000000005,00000001,店舗グループを設定してください。\u3000０－４                   ,                  ,";
            mXml画面定義.Xmlテンダー = "Dummy,テンダー*: ,0000,003,0220,0450,0000,0000,1307,00001,0000,テンダー              ,000000001,0000000000000,0000000000999,0000000003,00000000,テンダーを設定してください。\u3000０－９９９                   ,                  ,";
            // Color-name and size-name rows, items 25 and 26, also use string ranges, from a
            // single space to "zzzzzzzzzz". Trimming on parse turns the single-space From value
            // into an empty string.
            mXml画面定義.Xmlカラー名称 = "Dummy,カラー名称 :,0000,012,0270,0353,0000,0000,0000,00000,0000,                   ,000000000, ,zzzzzzzzzz,0000000010,00000001,カラー名称を設定してください。\u3000                               ,                  ,";
            mXml画面定義.Xmlサイズ名称 = "Dummy,サイズ名称 :,0000,013,0270,0378,0000,0000,0000,00000,0000,                   ,000000000, ,zzzzzzzzzz,0000000010,00000001,サイズ名称を設定してください。\u3000                               ,                  ,";
            // Checkbox group row. Position 1 is the group flag, 2 the group caption, and 3 to 6
            // its X, Y, width and height. Then come eight boxes of flag, X, Y and caption at
            // positions 7 to 38, where a box flag of 2 means the box starts checked. Here the
            // group flag is 0, so SubRBox_CBox_Set skips this group, while fnc実行条件チェック still reads
            // chk1_1 to chk1_3 directly.
            mXml画面定義.Xmlチェック1 = "Dummy,0,印字対象    ,220,520,590,062,2,150,024,店別    ,1,300,024,指定店計,1,450,024,全店計  ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6            ,0,588,014,box7,0,588,014,box8,";
            mXml画面定義.Xmlチェック2 = "Dummy,0,０を印字する,220,500,590,062,1,152,024,数量０を印字する,0,388,024,店舗合計,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,0,588,014,box7,0,588,014,box8,";
            mXml画面定義.Xmlチェック3 = "Dummy,0,０を印字する,220,440,900,062,0,010,024,box1    ,1,110,024,box2    ,0,210,024,box3    ,1,310,024,box4    ,1,410,024,box5    ,1,510,024,box6    ,1,610,024,box7,1,710,024,box8,";
            // Radio group rows use the same layout as checkboxes. Group 1 has flag 1 and its first
            // option has flag 2, so option 1 is preselected. SubRBox_CBox_Set turns options 1 to 3
            // into gintRbn1_Type, and the sales and stock queries map those to no filter,
            // parameter 19 equal to 0, or parameter 19 equal to 1.
            mXml画面定義.Xmlラジオ1 = "\u3000Dummy,1,委託区分\u3000\u3000,220,435,590,062,2,150,024,全商品\u3000,1,300,024,買取商品,1,450,024,委託商品,0,040,105,仕入額  ,0,040,130,在庫数\u3000,0,040,155,在庫額\u3000        ,0,040,180,粗利益率,0,040,205,粗利益額,";
            // Groups 2 and 3 have flag 0, so SubRBox_CBox_Set leaves their types at 0 and
            // subCommand_処理 does not apply the command-line option to group 2.
            mXml画面定義.Xmlラジオ2 = "\u3000Dummy,0,横軸項目    ,220,370,590,062,2,040,030,売上数  ,1,040,055,売上額  ,1,040,080,仕入数  ,1,040,105,仕入額  ,1,040,130,在庫数\u3000,1,040,155,在庫額\u3000        ,1,040,180,粗利益率,1,040,205,粗利益額,";
            mXml画面定義.Xmlラジオ3 = "\u3000Dummy,0,売上在庫０印字,220,500,590,062,2,150,024,しない,1,300,024,する\u3000\u3000,0,040,120,月\u3000次  ,0,040,160,４半期  ,0,040,200,年\u3000次  ,0,040,240,期間指定        ,0,588,014,box7,0,588,014,box8,";
            // Report header row 1: positions 1 to 15 hold the CSV captions. fncCSV_Write_Title
            // writes 1 to 11 as fixed columns and 12 and 13 twice each as block captions. It
            // writes 14 and 15 once per store, plus twice more under the two total blocks.
            mXml画面定義.Xml帳票ヘッダーA = "Dummy,ブランド,ブランド名称,部門,部門名称,最終仕入日,品番,カラー,サイズ,季,上代単価,下代単価,合計,売上,数量,上代金額,,,,,,,,,,,,,,,,,,,,,";
            // Rows B to D carry no captions. Each has enough commas for sub帳票ヘッダー項目定義変換処理 to read
            // positions 1 to 30 without running out of elements.
            mXml画面定義.Xml帳票ヘッダーB = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーC = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーD = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            // An empty printer name leaves header slot 11 untouched in Shown and sets
            // gstrPrinterNm to empty.
            mXml画面定義.Xmlプリンター = "";
            // The defaults are saved with the same serializer and Shift_JIS encoding used for
            // reading, overwriting any file at the path, so the next start deserializes them
            // unchanged.
            StreamWriter sw = new StreamWriter(mstrXml画面定義_File, false, Shift_JIS);
            serializer.Serialize(sw, mXml画面定義);
            sw.Close();
        }

        // 画面定義XMLを各項目へ展開
        private void subXml_to_項目Data() {
            // Expands each definition string into a fixed slot: items 0 to 28, checkbox and radio
            // groups 1 to 3, and report headers 1 to 4. Slot 0 of the group and header arrays is
            // not filled here. The rest of the code indexes these slot numbers (item 1 store, 3
            // date, 6 department, 8 maker, 16 part number), so pairing a string with a different
            // index changes behaviour.
            string[] strData;
            ModH7618DK_Main.gudt項目Data[0].mintHome = 14;
            strData = Strings.Split(mXml画面定義.Xmlタイトル, ",");
            sub各項目定義変換処理(strData, 0);
            strData = Strings.Split(mXml画面定義.Xml店舗, ",");
            sub各項目定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xml年月, ",");
            sub各項目定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xml日付, ",");
            sub各項目定義変換処理(strData, 3);
            strData = Strings.Split(mXml画面定義.Xml大分類, ",");
            sub各項目定義変換処理(strData, 4);
            strData = Strings.Split(mXml画面定義.Xml分類, ",");
            sub各項目定義変換処理(strData, 5);
            strData = Strings.Split(mXml画面定義.Xml部門, ",");
            sub各項目定義変換処理(strData, 6);
            strData = Strings.Split(mXml画面定義.Xml仕入先, ",");
            sub各項目定義変換処理(strData, 7);
            strData = Strings.Split(mXml画面定義.Xmlメーカー, ",");
            sub各項目定義変換処理(strData, 8);
            strData = Strings.Split(mXml画面定義.Xml商品, ",");
            sub各項目定義変換処理(strData, 9);
            strData = Strings.Split(mXml画面定義.Xml得意先, ",");
            sub各項目定義変換処理(strData, 10);
            strData = Strings.Split(mXml画面定義.Xml担当者, ",");
            sub各項目定義変換処理(strData, 11);
            strData = Strings.Split(mXml画面定義.Xmlクラス, ",");
            sub各項目定義変換処理(strData, 12);
            strData = Strings.Split(mXml画面定義.Xml委託, ",");
            sub各項目定義変換処理(strData, 13);
            strData = Strings.Split(mXml画面定義.Xmlレポート, ",");
            sub各項目定義変換処理(strData, 14);
            strData = Strings.Split(mXml画面定義.Xmlレジ, ",");
            sub各項目定義変換処理(strData, 15);
            strData = Strings.Split(mXml画面定義.Xml品番, ",");
            sub各項目定義変換処理(strData, 16);
            strData = Strings.Split(mXml画面定義.Xmlカラー, ",");
            sub各項目定義変換処理(strData, 17);
            strData = Strings.Split(mXml画面定義.Xmlサイズ, ",");
            sub各項目定義変換処理(strData, 18);
            strData = Strings.Split(mXml画面定義.Xml季節, ",");
            sub各項目定義変換処理(strData, 19);
            strData = Strings.Split(mXml画面定義.Xml年月日, ",");
            sub各項目定義変換処理(strData, 20);
            strData = Strings.Split(mXml画面定義.Xml年月日２, ",");
            sub各項目定義変換処理(strData, 21);
            strData = Strings.Split(mXml画面定義.Xml年月日３, ",");
            sub各項目定義変換処理(strData, 22);
            strData = Strings.Split(mXml画面定義.Xml年月日４, ",");
            sub各項目定義変換処理(strData, 23);
            strData = Strings.Split(mXml画面定義.Xml年月日５, ",");
            sub各項目定義変換処理(strData, 24);
            strData = Strings.Split(mXml画面定義.Xmlカラー名称, ",");
            sub各項目定義変換処理(strData, 25);
            strData = Strings.Split(mXml画面定義.Xmlサイズ名称, ",");
            sub各項目定義変換処理(strData, 26);
            strData = Strings.Split(mXml画面定義.Xml店舗１, ",");
            sub各項目定義変換処理(strData, 27);
            strData = Strings.Split(mXml画面定義.Xmlテンダー, ",");
            sub各項目定義変換処理(strData, 28);
            // Group slots start at 1, matching the reads of gudtチェックボックス項目Data[1..3] and
            // gudtラジオボックス項目Data[1..3] in SubRBox_CBox_Set and subCommand_処理.
            strData = Strings.Split(mXml画面定義.Xmlチェック1, ",");
            subチェックボックス定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xmlチェック2, ",");
            subチェックボックス定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xmlチェック3, ",");
            subチェックボックス定義変換処理(strData, 3);
            strData = Strings.Split(mXml画面定義.Xmlラジオ1, ",");
            subラジオボックス定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xmlラジオ2, ",");
            subラジオボックス定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xmlラジオ3, ",");
            subラジオボックス定義変換処理(strData, 3);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーA, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーB, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーC, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 3);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーD, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 4);
            ModH7618DK_Main.gstrPrinterNm = mXml画面定義.Xmlプリンター;
            // The command string is parsed last. mstrCommand was set in Load before this method
            // was called.
            strData = Strings.Split(mstrCommand, ",");
            subＣｏｍｍａｎｄ項目定義変換処理(strData);
        }

        /// <summary>
        /// Fills one checkbox group from its split string. strData needs at least 39 elements, and
        /// a shorter or non-numeric string throws, which subXml_画面定義_Read catches. udtChk refers to
        /// the module array, and indexing an array of structs yields the element itself, so each
        /// assignment writes straight into the shared array.
        /// </summary>
        private void subチェックボックス定義変換処理(string[] strData, int intI) {
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] udtChk = ModH7618DK_Main.gudtチェックボックス項目Data;
            udtChk[intI].mintFlag = Conversions.ToInteger(strData[1]);
            udtChk[intI].mstrGbxNm = strData[2];
            udtChk[intI].mintLocationX = Conversions.ToInteger(strData[3]);
            udtChk[intI].mintLocationY = Conversions.ToInteger(strData[4]);
            udtChk[intI].mintSizeWidth = Conversions.ToInteger(strData[5]);
            udtChk[intI].mintSizeHeight = Conversions.ToInteger(strData[6]);
            // Box flags 0, 1 and 2 all go through ToBoolean, so only 0 gives false. The value 2 is
            // tested separately below to preset the box.
            udtChk[intI].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            udtChk[intI].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            udtChk[intI].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            udtChk[intI].mstrchkNm1 = Strings.Trim(strData[10]);
            udtChk[intI].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            udtChk[intI].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            udtChk[intI].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            udtChk[intI].mstrchkNm2 = Strings.Trim(strData[14]);
            udtChk[intI].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            udtChk[intI].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            udtChk[intI].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            udtChk[intI].mstrchkNm3 = Strings.Trim(strData[18]);
            udtChk[intI].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            udtChk[intI].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            udtChk[intI].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            udtChk[intI].mstrchkNm4 = Strings.Trim(strData[22]);
            udtChk[intI].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            udtChk[intI].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            udtChk[intI].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            udtChk[intI].mstrchkNm5 = Strings.Trim(strData[26]);
            udtChk[intI].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            udtChk[intI].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            udtChk[intI].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            udtChk[intI].mstrchkNm6 = Strings.Trim(strData[30]);
            udtChk[intI].mblnchkNm7Flag = Conversions.ToBoolean(strData[31]);
            udtChk[intI].mintchkNm7_X = Conversions.ToInteger(strData[32]);
            udtChk[intI].mintchkNm7_Y = Conversions.ToInteger(strData[33]);
            udtChk[intI].mstrchkNm7 = Strings.Trim(strData[34]);
            udtChk[intI].mblnchkNm8Flag = Conversions.ToBoolean(strData[35]);
            udtChk[intI].mintchkNm8_X = Conversions.ToInteger(strData[36]);
            udtChk[intI].mintchkNm8_Y = Conversions.ToInteger(strData[37]);
            udtChk[intI].mstrchkNm8 = Strings.Trim(strData[38]);
            // 2 の時はチェック済みで表示
            if (Conversions.ToInteger(strData[7]) == 2) {
                udtChk[intI].mblnchkNm1_Chk = true;
            }
            if (Conversions.ToInteger(strData[11]) == 2) {
                udtChk[intI].mblnchkNm2_Chk = true;
            }
            if (Conversions.ToInteger(strData[15]) == 2) {
                udtChk[intI].mblnchkNm3_Chk = true;
            }
            if (Conversions.ToInteger(strData[19]) == 2) {
                udtChk[intI].mblnchkNm4_Chk = true;
            }
            if (Conversions.ToInteger(strData[23]) == 2) {
                udtChk[intI].mblnchkNm5_Chk = true;
            }
            if (Conversions.ToInteger(strData[27]) == 2) {
                udtChk[intI].mblnchkNm6_Chk = true;
            }
            if (Conversions.ToInteger(strData[31]) == 2) {
                udtChk[intI].mblnchkNm7_Chk = true;
            }
            if (Conversions.ToInteger(strData[35]) == 2) {
                udtChk[intI].mblnchkNm8_Chk = true;
            }
        }

        /// <summary>
        /// Same 39-field layout as the checkboxes, stored in the same struct type, for one radio
        /// group.
        /// </summary>
        private void subラジオボックス定義変換処理(string[] strData, int intI) {
            Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] udtRbn = ModH7618DK_Main.gudtラジオボックス項目Data;
            udtRbn[intI].mintFlag = Conversions.ToInteger(strData[1]);
            udtRbn[intI].mstrGbxNm = strData[2];
            udtRbn[intI].mintLocationX = Conversions.ToInteger(strData[3]);
            udtRbn[intI].mintLocationY = Conversions.ToInteger(strData[4]);
            udtRbn[intI].mintSizeWidth = Conversions.ToInteger(strData[5]);
            udtRbn[intI].mintSizeHeight = Conversions.ToInteger(strData[6]);
            udtRbn[intI].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            udtRbn[intI].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            udtRbn[intI].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            udtRbn[intI].mstrchkNm1 = Strings.Trim(strData[10]);
            udtRbn[intI].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            udtRbn[intI].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            udtRbn[intI].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            udtRbn[intI].mstrchkNm2 = Strings.Trim(strData[14]);
            udtRbn[intI].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            udtRbn[intI].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            udtRbn[intI].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            udtRbn[intI].mstrchkNm3 = Strings.Trim(strData[18]);
            udtRbn[intI].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            udtRbn[intI].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            udtRbn[intI].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            udtRbn[intI].mstrchkNm4 = Strings.Trim(strData[22]);
            udtRbn[intI].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            udtRbn[intI].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            udtRbn[intI].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            udtRbn[intI].mstrchkNm5 = Strings.Trim(strData[26]);
            udtRbn[intI].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            udtRbn[intI].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            udtRbn[intI].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            udtRbn[intI].mstrchkNm6 = Strings.Trim(strData[30]);
            udtRbn[intI].mblnchkNm7Flag = Conversions.ToBoolean(strData[31]);
            udtRbn[intI].mintchkNm7_X = Conversions.ToInteger(strData[32]);
            udtRbn[intI].mintchkNm7_Y = Conversions.ToInteger(strData[33]);
            udtRbn[intI].mstrchkNm7 = Strings.Trim(strData[34]);
            udtRbn[intI].mblnchkNm8Flag = Conversions.ToBoolean(strData[35]);
            udtRbn[intI].mintchkNm8_X = Conversions.ToInteger(strData[36]);
            udtRbn[intI].mintchkNm8_Y = Conversions.ToInteger(strData[37]);
            udtRbn[intI].mstrchkNm8 = Strings.Trim(strData[38]);
            // 最初に 2 が指定された項目を選択
            if (Conversions.ToInteger(strData[7]) == 2) {
                udtRbn[intI].mblnchkNm1_Chk = true;
            } else if (Conversions.ToInteger(strData[11]) == 2) {
                udtRbn[intI].mblnchkNm2_Chk = true;
            } else if (Conversions.ToInteger(strData[15]) == 2) {
                udtRbn[intI].mblnchkNm3_Chk = true;
            } else if (Conversions.ToInteger(strData[19]) == 2) {
                udtRbn[intI].mblnchkNm4_Chk = true;
            } else if (Conversions.ToInteger(strData[23]) == 2) {
                udtRbn[intI].mblnchkNm5_Chk = true;
            } else if (Conversions.ToInteger(strData[27]) == 2) {
                udtRbn[intI].mblnchkNm6_Chk = true;
            } else if (Conversions.ToInteger(strData[31]) == 2) {
                udtRbn[intI].mblnchkNm7_Chk = true;
            } else if (Conversions.ToInteger(strData[35]) == 2) {
                udtRbn[intI].mblnchkNm8_Chk = true;
            }
        }

        /// <summary>
        /// Fills item intI from positions 1 to 18 of its split string, following the legend in
        /// Xml名称. The name is trimmed, while NoteContents, Memo1 and Memo2 keep their padding.
        /// </summary>
        private void sub各項目定義変換処理(string[] strData, int intI) {
            Frmプリント範囲.mFrmプリント範囲.項目[] udt項目 = ModH7618DK_Main.gudt項目Data;
            udt項目[intI].mstrName = Strings.Trim(strData[1]);
            udt項目[intI].mintFlag = Conversions.ToInteger(strData[2]);
            udt項目[intI].mintKey = Conversions.ToInteger(strData[3]);
            udt項目[intI].mintPosX = Conversions.ToInteger(strData[4]);
            udt項目[intI].mintPosY = Conversions.ToInteger(strData[5]);
            udt項目[intI].mintIndex = Conversions.ToInteger(strData[6]);
            udt項目[intI].mintTabStop = Conversions.ToInteger(strData[7]);
            udt項目[intI].mintHome = Conversions.ToInteger(strData[8]);
            udt項目[intI].mintOrder = Conversions.ToInteger(strData[9]);
            udt項目[intI].mintNoteFlag = Conversions.ToInteger(strData[10]);
            udt項目[intI].mstrNoteContents = strData[11];
            // ToTxtFlag is taken from position 12 only when the item flag is exactly 1; flag 0 or
            // 10 forces it to 0. So the date row (flag 1) keeps 1, while the year-month row (flag
            // 0) gets 0 despite its 000000001.
            if (udt項目[intI].mintFlag == 1) {
                udt項目[intI].mintToTxtFlag = Conversions.ToInteger(strData[12]);
            } else {
                udt項目[intI].mintToTxtFlag = 0;
            }
            // Items 16, 25 and 26 keep From/To as trimmed strings. Every other item converts them
            // with ToLong, so a non-numeric range there throws and subXml_画面定義_Read catches it.
            switch (intI) {
                // 品番・カラー名称・サイズ名称は文字列
                case 16:
                case 25:
                case 26:
                    udt項目[intI].mstrInitFrom = Strings.Trim(strData[13]);
                    udt項目[intI].mstrInitTo = Strings.Trim(strData[14]);
                    break;
                default:
                    udt項目[intI].mlngInitFrom = Conversions.ToLong(strData[13]);
                    udt項目[intI].mlngInitTo = Conversions.ToLong(strData[14]);
                    break;
            }
            udt項目[intI].mintNnsMaxByte = Conversions.ToInteger(strData[15]);
            udt項目[intI].mintCopyFlag = Conversions.ToInteger(strData[16]);
            udt項目[intI].mstrMemo1 = strData[17];
            udt項目[intI].mstrMemo2 = strData[18];
        }

        /// <summary>
        /// Stores at most the first five comma-separated arguments into gudtCommandData[1] to [5].
        /// Extra arguments are ignored, and slots beyond the supplied count keep their previous
        /// values. For "2,5", slot 1 becomes "2" and slot 2 becomes "5". gudtCommandData needs at
        /// least six elements.
        /// </summary>
        private void subＣｏｍｍａｎｄ項目定義変換処理(string[] strData) {
            int intI;
            // 起動パラメータは先頭から５個まで
            for (intI = 0; intI <= strData.GetUpperBound(0); intI += 1) {
                if (intI <= 4) {
                    ModH7618DK_Main.gudtCommandData[intI + 1].mstrConnand = strData[intI];
                }
            }
        }

        /// <summary>
        /// Copies positions 1 to 30 of a header string unchanged, without trimming. strData needs
        /// at least 31 elements, and later positions are ignored.
        /// </summary>
        private void sub帳票ヘッダー項目定義変換処理(string[] strData, int intI) {
            ModH7618DK_Main.帳票ヘッダー項目[] udtHead = ModH7618DK_Main.gudt帳票ヘッダー項目Data;
            udtHead[intI].mstrHeaderNm1 = strData[1];
            udtHead[intI].mstrHeaderNm2 = strData[2];
            udtHead[intI].mstrHeaderNm3 = strData[3];
            udtHead[intI].mstrHeaderNm4 = strData[4];
            udtHead[intI].mstrHeaderNm5 = strData[5];
            udtHead[intI].mstrHeaderNm6 = strData[6];
            udtHead[intI].mstrHeaderNm7 = strData[7];
            udtHead[intI].mstrHeaderNm8 = strData[8];
            udtHead[intI].mstrHeaderNm9 = strData[9];
            udtHead[intI].mstrHeaderNm10 = strData[10];
            udtHead[intI].mstrHeaderNm11 = strData[11];
            udtHead[intI].mstrHeaderNm12 = strData[12];
            udtHead[intI].mstrHeaderNm13 = strData[13];
            udtHead[intI].mstrHeaderNm14 = strData[14];
            udtHead[intI].mstrHeaderNm15 = strData[15];
            udtHead[intI].mstrHeaderNm16 = strData[16];
            udtHead[intI].mstrHeaderNm17 = strData[17];
            udtHead[intI].mstrHeaderNm18 = strData[18];
            udtHead[intI].mstrHeaderNm19 = strData[19];
            udtHead[intI].mstrHeaderNm20 = strData[20];
            udtHead[intI].mstrHeaderNm21 = strData[21];
            udtHead[intI].mstrHeaderNm22 = strData[22];
            udtHead[intI].mstrHeaderNm23 = strData[23];
            udtHead[intI].mstrHeaderNm24 = strData[24];
            udtHead[intI].mstrHeaderNm25 = strData[25];
            udtHead[intI].mstrHeaderNm26 = strData[26];
            udtHead[intI].mstrHeaderNm27 = strData[27];
            udtHead[intI].mstrHeaderNm28 = strData[28];
            udtHead[intI].mstrHeaderNm29 = strData[29];
            udtHead[intI].mstrHeaderNm30 = strData[30];
        }

        // 集計ワークから基本ワーク作成
        private bool FncgdtbMain_作成() {
            // Walks gdtbWork, which has one row per store and product code left after zero rows
            // were removed, and looks up each product's attributes in gdtbSyohnC by the same
            // two-part key. Products that Fnc対象商品_取得 did not return have no gdtbSyohnC row, so
            // they are skipped and never reach the report. The function returns true in every
            // case.
            bool blnRet = true;
            int intI;
            object[] objKey = new object[2];
            DataRow rowW, rowS;
            for (intI = 0; intI <= ModH7618DK_Main.gdtbWork.Rows.Count - 1; intI += 1) {
                rowW = ModH7618DK_Main.gdtbWork.Rows[intI];
                objKey[0] = Conversions.ToInteger(rowW["TENPO"]);
                objKey[1] = Conversions.ToLong(rowW["SYOHN"]);
                rowS = ModH7618DK_Main.gdtbSyohnC.Rows.Find(objKey);
                if (rowS == null) {
                    continue;
                }
                subgdtbMain_Set_Main(rowW, rowS);
            }
            return blnRet;
        }

        /// <summary>
        /// Merges one store/product work row into gdtbMain, whose key is maker, department, part
        /// number, color and size. The same item sold or stocked in several stores therefore ends
        /// up in one row with a column pair per store. The three text keys are trimmed before
        /// lookup, so values that differ only by surrounding spaces meet on the same row.
        /// </summary>
        private void subgdtbMain_Set_Main(DataRow RowW, DataRow RowS) {
            object[] objKey = new object[5];
            int intTenpo = Conversions.ToInteger(RowW["TENPO"]);
            int intMaker = Conversions.ToInteger(RowS["MAKER"]);
            int intBumon = Conversions.ToInteger(RowS["BUMON"]);
            string strHinban = Strings.Trim(Conversions.ToString(RowS["HINBAN"]));
            string strColor = Strings.Trim(Conversions.ToString(RowS["COLOR"]));
            string strSize = Strings.Trim(Conversions.ToString(RowS["SSIZE"]));
            DataRow rowM;
            objKey[0] = intMaker;
            objKey[1] = intBumon;
            objKey[2] = strHinban;
            objKey[3] = strColor;
            objKey[4] = strSize;
            rowM = ModH7618DK_Main.gdtbMain.Rows.Find(objKey);
            // A new row gets its key values, then season, last-purchase date and prices from
            // gdtbEsdateC via SubEsdateC_Get, then its first figures, all before Rows.Add. An
            // existing row only has figures added to it.
            if (rowM == null) {
                rowM = ModH7618DK_Main.gdtbMain.NewRow();
                rowM["MAKER"] = intMaker;
                rowM["BUMON"] = intBumon;
                rowM["HINBAN"] = strHinban;
                rowM["COLOR"] = strColor;
                rowM["SSIZE"] = strSize;
                // SubEsdateC_Get reports through module globals rather than a return value, so it
                // must run right before the four reads below.
                SubEsdateC_Get(rowM);
                rowM["KISETU"] = ModH7618DK_Main.gintKisetu;
                rowM["ESDATE"] = ModH7618DK_Main.gintEsDate;
                rowM["DKIN"] = ModH7618DK_Main.gdecDkin;
                rowM["UKIN"] = ModH7618DK_Main.gdecUkin;
                subgdtbMain_Data_UpDate(intTenpo, ref rowM, RowW);
                ModH7618DK_Main.gdtbMain.Rows.Add(rowM);
            } else {
                subgdtbMain_Data_UpDate(intTenpo, ref rowM, RowW);
            }
        }

        /// <summary>
        /// Adds one work row into a gdtbMain row. LINE is the 1-based position of the store among
        /// the selected stores, assigned by Fnc店舗範囲_変換, and it chooses the per-store columns: the
        /// second selected store writes to KOSU_02 and UKEI_02. A store missing from gdtbTenpoC
        /// gives intLine 0.
        /// </summary>
        private void subgdtbMain_Data_UpDate(int intTenpo, ref DataRow RowM, DataRow RowW) {
            decimal decKosuU = Conversions.ToDecimal(RowW["KOSU_U"]);
            decimal decUrkeiU = Conversions.ToDecimal(RowW["URKEI_U"]);
            decimal decKosuZ = Conversions.ToDecimal(RowW["KOSU_Z"]);
            decimal decUkeiZ = Conversions.ToDecimal(RowW["UKEI_Z"]);
            int intLine;
            object[] objKey = new object[1];
            objKey[0] = intTenpo;
            DataRow rowT = ModH7618DK_Main.gdtbTenpoC.Rows.Find(objKey);
            if (rowT == null) {
                intLine = 0;
            } else {
                intLine = Conversions.ToInteger(rowT["LINE"]);
            }
            string strKosu = "KOSU_" + Strings.Format(intLine, "00");
            string strUkei = "UKEI_" + Strings.Format(intLine, "00");
            RowM[strKosu] = Conversions.ToDecimal(RowM[strKosu]) + decKosuZ;
            RowM[strUkei] = Conversions.ToDecimal(RowM[strUkei]) + decUkeiZ;
            RowM["KOSU_U"] = Conversions.ToDecimal(RowM["KOSU_U"]) + decKosuU;
            RowM["URKEI_U"] = Conversions.ToDecimal(RowM["URKEI_U"]) + decUrkeiU;
            RowM["KOSU_Z"] = Conversions.ToDecimal(RowM["KOSU_Z"]) + decKosuZ;
            RowM["UKEI_Z"] = Conversions.ToDecimal(RowM["UKEI_Z"]) + decUkeiZ;
        }

        // 最終仕入日・季節・単価の取得
        private void SubEsdateC_Get(DataRow RowM) {
            // Looks up the latest last-purchase data for the row's item in gdtbEsdateC. The four
            // globals are reset to 0 first, so a miss yields zeros instead of the previous item's
            // values. The store part of the key is 0, matching how Fnc最終仕入日_季節 stores one row per
            // item across all stores.
            object[] objKey = new object[6];
            ModH7618DK_Main.gintEsDate = 0;
            ModH7618DK_Main.gintKisetu = 0;
            ModH7618DK_Main.gdecUkin = 0;
            ModH7618DK_Main.gdecDkin = 0;
            objKey[0] = 0;
            objKey[1] = Conversions.ToInteger(RowM["MAKER"]);
            objKey[2] = Conversions.ToInteger(RowM["BUMON"]);
            objKey[3] = Conversions.ToString(RowM["HINBAN"]);
            objKey[4] = Conversions.ToString(RowM["COLOR"]);
            objKey[5] = Conversions.ToString(RowM["SSIZE"]);
            DataRow rowE = ModH7618DK_Main.gdtbEsdateC.Rows.Find(objKey);
            if (rowE != null) {
                ModH7618DK_Main.gintEsDate = Conversions.ToInteger(rowE["ESDATE"]);
                ModH7618DK_Main.gintKisetu = Conversions.ToInteger(rowE["KISETU"]);
                ModH7618DK_Main.gdecUkin = Conversions.ToDecimal(rowE["UKIN"]);
                ModH7618DK_Main.gdecDkin = Conversions.ToDecimal(rowE["DKIN"]);
            }
        }

        // 売上データ取得
        private bool Fncデーター取得_売上() {
            // Runs the shared aggregation form for sales over the chosen date range and adds the
            // results to gdtbWork. Returns false when the user cancels that form, which stops the
            // rest of the Fncプリント実行処理 chain.
            bool blnRet = true;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            // One gFrm集計明細 instance serves the sales, stock and item queries. Each query therefore
            // starts with subPara_new before setting its own parameters and the common store,
            // department and maker filters from sub集計明細_共通項目作成.
            frm集計.subPara_new();
            frm集計.gintDataTableNo = 1;
            frm集計.gintBaraType = 0;
            frm集計.gblnFrmDisp = true;
            frm集計.gintTanaDate = 0;
            sub集計明細_共通項目作成();
            frm集計.gPara基本[3].intGroup = 0;
            frm集計.gPara基本[10].intGroup = 1;
            // Parameter 1 filters on gintDateS to gintDateE, both parsed from txt日付From/To at the
            // start of Fncプリント実行処理.
            frm集計.gPara基本[1].blnWhereFlag = true;
            frm集計.gPara基本[1].lngFrom = ModH7618DK_Main.gintDateS;
            frm集計.gPara基本[1].lngTo = ModH7618DK_Main.gintDateE;
            // Radio group 1 option 2 restricts parameter 19 to 0, and option 3 restricts it to 1.
            // Option 1, or a disabled group (type 0), leaves parameter 19 unfiltered.
            switch (ModH7618DK_Main.gintRbn1_Type) {
                case 2:
                    frm集計.gPara基本[19].blnWhereFlag = true;
                    frm集計.gPara基本[19].lngFrom = 0L;
                    frm集計.gPara基本[19].lngTo = 0L;
                    break;
                case 3:
                    frm集計.gPara基本[19].blnWhereFlag = true;
                    frm集計.gPara基本[19].lngFrom = 1L;
                    frm集計.gPara基本[19].lngTo = 1L;
                    break;
            }
            frm集計.gPara取得[51].blnGetFlag = true;
            frm集計.gPara明細[1].blnGetFlag = true;
            frm集計.gPara明細[4].blnGetFlag = true;
            // ShowDialog runs the query. On success, gudtOutTable_1 is read by
            // subdtbData_To_dtbMain_Syori with type 1, which adds URIALL_KOSU and URIALL_URKEI
            // into KOSU_U and URKEI_U.
            frm集計.ShowDialog();
            if (frm集計.gblnCancel) {
                blnRet = false;
            } else {
                subdtbData_To_dtbMain_Syori(1);
            }
            return blnRet;
        }

        // 在庫データ取得
        private bool Fncデーター取得_在庫() {
            // Stock counterpart of the sales query, run with the same common filters. Its results
            // are added to gdtbWork's KOSU_Z and UKEI_Z.
            bool blnRet = true;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.subPara_new();
            frm集計.gintDataTableNo = 1;
            frm集計.gintBaraType = 0;
            frm集計.gblnFrmDisp = true;
            frm集計.gintTanaDate = 0;
            sub集計明細_共通項目作成();
            frm集計.gPara基本[3].intGroup = 0;
            frm集計.gPara基本[10].intGroup = 1;
            // Parameter 1 is not used as a filter here. Both of its ends are set to the end date
            // only.
            frm集計.gPara基本[1].blnWhereFlag = false;
            frm集計.gPara基本[1].lngFrom = ModH7618DK_Main.gintDateE;
            frm集計.gPara基本[1].lngTo = ModH7618DK_Main.gintDateE;
            switch (ModH7618DK_Main.gintRbn1_Type) {
                case 2:
                    frm集計.gPara基本[19].blnWhereFlag = true;
                    frm集計.gPara基本[19].lngFrom = 0L;
                    frm集計.gPara基本[19].lngTo = 0L;
                    break;
                case 3:
                    frm集計.gPara基本[19].blnWhereFlag = true;
                    frm集計.gPara基本[19].lngFrom = 1L;
                    frm集計.gPara基本[19].lngTo = 1L;
                    break;
            }
            // Each enabled fetch index gets an intTotal41 weight of +1 or −1. subWork_Update reads
            // back only TOT1_KOSU and TOT1_UKEI from the output rows.
            frm集計.gPara取得[41].blnGetFlag = true;
            frm集計.gPara取得[1].blnGetFlag = true;
            frm集計.gPara取得[1].intTotal41 = 1;
            frm集計.gPara取得[7].blnGetFlag = true;
            frm集計.gPara取得[7].intTotal41 = 1;
            frm集計.gPara取得[8].blnGetFlag = true;
            frm集計.gPara取得[8].intTotal41 = 1;
            frm集計.gPara取得[9].blnGetFlag = true;
            frm集計.gPara取得[9].intTotal41 = 1;
            frm集計.gPara取得[10].blnGetFlag = true;
            frm集計.gPara取得[10].intTotal41 = 1;
            frm集計.gPara取得[11].blnGetFlag = true;
            frm集計.gPara取得[11].intTotal41 = -1;
            frm集計.gPara取得[12].blnGetFlag = true;
            frm集計.gPara取得[12].intTotal41 = -1;
            frm集計.gPara明細[1].blnGetFlag = true;
            frm集計.gPara明細[3].blnGetFlag = true;
            frm集計.ShowDialog();
            if (frm集計.gblnCancel) {
                blnRet = false;
            } else {
                subdtbData_To_dtbMain_Syori(2);
            }
            return blnRet;
        }

        // 対象商品取得
        private bool Fnc対象商品_取得() {
            // Fetches attributes for the products in scope, and subData_Syori_SyohnC stores the
            // first row per store and product code in gdtbSyohnC. No date parameter is set here,
            // so only the common store, department and maker filters apply.
            bool blnRet = true;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.subPara_new();
            frm集計.gintDataTableNo = 1;
            frm集計.gintBaraType = 0;
            frm集計.gblnFrmDisp = true;
            frm集計.gintTanaDate = 0;
            frm集計.gblnTanaJanFlag = false;
            sub集計明細_共通項目作成();
            frm集計.gPara基本[3].intGroup = 0;
            frm集計.gPara基本[10].intGroup = 1;
            frm集計.gPara取得[68].blnGetFlag = true;
            frm集計.gPara明細[18].blnGetFlag = true;
            frm集計.gPara明細[1].blnGetFlag = true;
            frm集計.gPara明細[19].blnGetFlag = true;
            frm集計.gPara明細[21].blnGetFlag = true;
            frm集計.gPara明細[22].blnGetFlag = true;
            frm集計.gPara明細[12].blnGetFlag = true;
            frm集計.gPara明細[19].blnGetFlag = true;
            frm集計.gPara明細[2].blnGetFlag = true;
            frm集計.gPara明細[4].blnGetFlag = true;
            frm集計.gPara明細[16].blnGetFlag = true;
            frm集計.ShowDialog();
            if (frm集計.gblnCancel) {
                blnRet = false;
            } else {
                subdtbData_To_dtbMain_Syori(3);
            }
            return blnRet;
        }

        /// <summary>
        /// Runs when the print-range form reports it has been shown. The From date takes the date
        /// manager's mintStart月日付 formatted as "0000/00/00", so an eight-digit value gets slashes
        /// after its fourth and sixth digits. The To date is today.
        /// </summary>
        private void gFrmプリント範囲_ShownGo() {
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            frm.txt日付From.Text = Strings.Format(ModH7618DK_Main.gobj日付管理.mintStart月日付, "0000/00/00");
            frm.txt日付To.Text = Strings.Format(DateAndTime.Now, "yyyy/MM/dd");
            // 部門２に部門一覧を設定
            frm.gdtbSiire.Clear();
            frm.gdtbSiire = frm.gdtbBumon;
            frm.cbo仕入先from.DataSource = frm.gdtbBumon;
            frm.cbo仕入先from.DisplayMember = "NM";
            frm.cbo仕入先To.DataSource = frm.gdtbBumon;
            frm.cbo仕入先To.DisplayMember = "NM";
        }

        /// <summary>
        /// On each redisplay request from the form, the form's own Sub店舗自由選択 is called.
        /// </summary>
        private void gFrmプリント範囲_Disp_New_Go() {
            ModH7618DK_Main.gFrmプリント範囲.Sub店舗自由選択();
        }

        /// <summary>
        /// The text, radio and checkbox change handlers take no action. Shown subscribes them
        /// together with the handlers that do.
        /// </summary>
        public void gFrmプリント範囲_TxtIn(int e) {
        }

        public void gFrmプリント範囲_TxtChg(int e) {
        }

        /// <summary>
        /// Clears the form's cancel flag when a field loses focus. The null test covers the period
        /// after FormClosed has set the global to null.
        /// </summary>
        public void gFrmプリント範囲_Lost(int e) {
            if (ModH7618DK_Main.gFrmプリント範囲 != null) {
                ModH7618DK_Main.gFrmプリント範囲.mblnChk_Cancel = false;
            }
        }

        public void gFrmプリント範囲_Rbn1Chg(int e) {
        }

        public void gFrmプリント範囲_Rbn2Chg(int e) {
        }

        public void gFrmプリント範囲_Rbn3Chg(int e) {
        }

        public void gFrmプリント範囲_Chk1Chg(int e) {
        }

        public void gFrmプリント範囲_Chk2Chg(int e) {
        }

        public void gFrmプリント範囲_Chk3Chg(int e) {
        }

        /// <summary>
        /// e is a field code reported when a field gets focus. A repeat of the last code is
        /// ignored. Codes 104 and 105 open the maker and season free selections, once each for the
        /// life of this form, because mblnMakerFree_Get and mblnKisetuFree_Get are never reset.
        /// Since Load set the last code to 105, the season selection needs focus to visit another
        /// field first.
        /// </summary>
        public void gFrmプリント範囲_Got(int e) {
            if (mintBakGot_e != e) {
                mintBakGot_e = e;
                Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
                switch (e) {
                    case 104:
                        // メーカー自由選択は初回のみ
                        if (mblnMakerFree_Get == false) {
                            frm.Subメーカー自由選択();
                            mblnMakerFree_Get = true;
                        }
                        break;
                    case 105:
                        // 季節自由選択は初回のみ
                        if (mblnKisetuFree_Get == false) {
                            frm.Sub季節自由選択();
                            mblnKisetuFree_Get = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Handles a function-key press. e is the panel index set up in Shown: 17 settings, 1 end,
        /// 3 cancel, 5 display, 6 immediate print, 7 PDF, 8 CSV. The progress bar and the message
        /// line are cleared before any branch runs.
        /// </summary>
        private void gFrmプリント範囲_Out(int e) {
            mFrmRptPrint frmRpt = new mFrmRptPrint();
            int intStatus;
            FrmH7618DK_設定 frm設定;
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            frm.CntFP.mcntFPintPbar[1] = 0;
            frm.CntFP.cntsubFP_Disp(6);
            frm.CntFP.mcntFPstrMsg = "";
            frm.CntFP.cntsubFP_Disp(5);
            switch (e) {
                case 17:
                    // 設定
                    frm設定 = new FrmH7618DK_設定();
                    frm設定.ShowDialog();
                    frm.CntFP.cntsubFP_Disp(1);
                    break;
                // The operator number is copied from the form to the module before closing, so
                // FormClosed saves it into the startup settings.
                case 1:
                    // 終了
                    ModH7618DK_Main.glngIni担当者 = frm.glngIni担当者;
                    frm.Close();
                    this.Close();
                    break;
                case 3:
                    // 中止
                    frm.txt日付From.SelectAll();
                    break;
                case 5:
                    // 表示
                    if (fnc実行条件チェック()) {
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            ModH7618DK_Main.gintPrintType = 1;
                            frmRpt.ShowDialog();
                        }
                    }
                    break;
                case 6:
                    // 即印字
                    if (fnc実行条件チェック()) {
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            ModH7618DK_Main.gintPrintType = 2;
                            frmRpt.ShowDialog();
                        }
                    }
                    break;
                case 7:
                    // ＰＤＦ
                    if (fnc実行条件チェック()) {
                        // PDF output first shows message 28, then asks for a destination through
                        // subPDFFile_Out. The report form opens in mode 3 only when that returns
                        // status 0. With no rows, the message line is cleared instead.
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(28, 28)) {
                                ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                            }
                            ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            intStatus = subPDFFile_Out();
                            if (intStatus == 0) {
                                ModH7618DK_Main.gintPrintType = 3;
                                frmRpt.ShowDialog();
                            }
                        } else {
                            ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = "";
                            frm.CntFP.cntsubFP_Disp(5);
                        }
                    }
                    break;
                case 8:
                    // ＣＳＶ
                    if (fnc実行条件チェック()) {
                        // CSV export runs only when rows exist; otherwise the message line is
                        // cleared.
                        Fncプリント実行処理();
                        if (mdecRec_Cnt > 0) {
                            subＣＳＶ書出処理();
                        } else {
                            frm.CntFP.mcntFPstrMsg = "";
                            frm.CntFP.cntsubFP_Disp(5);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false and shows message 17 on the panel in two cases: the form has an input
        /// error flagged, or none of the first three print-target boxes is checked. The &amp;
        /// operators read all three Checked values without short-circuiting, which gives the same
        /// result here.
        /// </summary>
        private bool fnc実行条件チェック() {
            bool blnRet = true;
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            if (frm.mblnERR_On) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(17, 17)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                frm.CntFP.cntsubFP_Disp(5);
                blnRet = false;
                return blnRet;
            }
            // 印字対象が一つも選択されていない
            if (!frm.chk1_1.Checked & !frm.chk1_2.Checked & !frm.chk1_3.Checked) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(17, 17)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                frm.CntFP.cntsubFP_Disp(5);
                blnRet = false;
                return blnRet;
            }
            return blnRet;
        }

        // ラジオボックス・チェックボックスの状態取得
        private void SubRBox_CBox_Set() {
            // Copies the form's radio and checkbox state into module globals read by later steps,
            // for example gintRbn1_Type in the sales and stock queries. Everything is reset first,
            // and only groups whose definition flag is 1 are read. With the default definition,
            // only radio group 1 is captured and all checkbox flags stay false.
            ModH7618DK_Main.gintRbn1_Type = 0;
            ModH7618DK_Main.gintRbn2_Type = 0;
            ModH7618DK_Main.gintRbn3_Type = 0;
            ModH7618DK_Main.gblnChk1_Flag1 = false;
            ModH7618DK_Main.gblnChk1_Flag2 = false;
            ModH7618DK_Main.gblnChk1_Flag3 = false;
            ModH7618DK_Main.gblnChk1_Flag4 = false;
            ModH7618DK_Main.gblnChk1_Flag5 = false;
            ModH7618DK_Main.gblnChk1_Flag6 = false;
            ModH7618DK_Main.gblnChk1_Flag7 = false;
            ModH7618DK_Main.gblnChk1_Flag8 = false;
            ModH7618DK_Main.gblnChk2_Flag1 = false;
            ModH7618DK_Main.gblnChk2_Flag2 = false;
            ModH7618DK_Main.gblnChk2_Flag3 = false;
            ModH7618DK_Main.gblnChk2_Flag4 = false;
            ModH7618DK_Main.gblnChk2_Flag5 = false;
            ModH7618DK_Main.gblnChk2_Flag6 = false;
            ModH7618DK_Main.gblnChk2_Flag7 = false;
            ModH7618DK_Main.gblnChk2_Flag8 = false;
            ModH7618DK_Main.gblnChk3_Flag1 = false;
            ModH7618DK_Main.gblnChk3_Flag2 = false;
            ModH7618DK_Main.gblnChk3_Flag3 = false;
            ModH7618DK_Main.gblnChk3_Flag4 = false;
            ModH7618DK_Main.gblnChk3_Flag5 = false;
            ModH7618DK_Main.gblnChk3_Flag6 = false;
            ModH7618DK_Main.gblnChk3_Flag7 = false;
            ModH7618DK_Main.gblnChk3_Flag8 = false;
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            // Within a radio group, the first checked option in the order 1 to 8 sets the type. An
            // enabled group with nothing checked stays 0.
            if (frm.gudtラジオボックス項目Data[1].mintFlag == 1) {
                if (frm.rbn1_1.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 1;
                } else if (frm.rbn1_2.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 2;
                } else if (frm.rbn1_3.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 3;
                } else if (frm.rbn1_4.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 4;
                } else if (frm.rbn1_5.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 5;
                } else if (frm.rbn1_6.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 6;
                } else if (frm.rbn1_7.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 7;
                } else if (frm.rbn1_8.Checked) {
                    ModH7618DK_Main.gintRbn1_Type = 8;
                }
            }
            if (frm.gudtラジオボックス項目Data[2].mintFlag == 1) {
                if (frm.rbn2_1.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 1;
                } else if (frm.rbn2_2.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 2;
                } else if (frm.rbn2_3.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 3;
                } else if (frm.rbn2_4.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 4;
                } else if (frm.rbn2_5.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 5;
                } else if (frm.rbn2_6.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 6;
                } else if (frm.rbn2_7.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 7;
                } else if (frm.rbn2_8.Checked) {
                    ModH7618DK_Main.gintRbn2_Type = 8;
                }
            }
            if (frm.gudtラジオボックス項目Data[3].mintFlag == 1) {
                if (frm.rbn3_1.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 1;
                } else if (frm.rbn3_2.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 2;
                } else if (frm.rbn3_3.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 3;
                } else if (frm.rbn3_4.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 4;
                } else if (frm.rbn3_5.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 5;
                } else if (frm.rbn3_6.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 6;
                } else if (frm.rbn3_7.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 7;
                } else if (frm.rbn3_8.Checked) {
                    ModH7618DK_Main.gintRbn3_Type = 8;
                }
            }
            // Checkbox flags are independent, so any combination of boxes in an enabled group can
            // be set.
            if (frm.gudtチェックボックス項目Data[1].mintFlag == 1) {
                if (frm.chk1_1.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag1 = true;
                }
                if (frm.chk1_2.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag2 = true;
                }
                if (frm.chk1_3.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag3 = true;
                }
                if (frm.chk1_4.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag4 = true;
                }
                if (frm.chk1_5.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag5 = true;
                }
                if (frm.chk1_6.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag6 = true;
                }
                if (frm.chk1_7.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag7 = true;
                }
                if (frm.chk1_8.Checked) {
                    ModH7618DK_Main.gblnChk1_Flag8 = true;
                }
            }
            if (frm.gudtチェックボックス項目Data[2].mintFlag == 1) {
                if (frm.chk2_1.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag1 = true;
                }
                if (frm.chk2_2.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag2 = true;
                }
                if (frm.chk2_3.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag3 = true;
                }
                if (frm.chk2_4.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag4 = true;
                }
                if (frm.chk2_5.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag5 = true;
                }
                if (frm.chk2_6.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag6 = true;
                }
                if (frm.chk2_7.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag7 = true;
                }
                if (frm.chk2_8.Checked) {
                    ModH7618DK_Main.gblnChk2_Flag8 = true;
                }
            }
            if (frm.gudtチェックボックス項目Data[3].mintFlag == 1) {
                if (frm.chk3_1.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag1 = true;
                }
                if (frm.chk3_2.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag2 = true;
                }
                if (frm.chk3_3.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag3 = true;
                }
                if (frm.chk3_4.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag4 = true;
                }
                if (frm.chk3_5.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag5 = true;
                }
                if (frm.chk3_6.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag6 = true;
                }
                if (frm.chk3_7.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag7 = true;
                }
                if (frm.chk3_8.Checked) {
                    ModH7618DK_Main.gblnChk3_Flag8 = true;
                }
            }
        }

        // ＣＳＶ書出し
        private void subＣＳＶ書出処理() {
            // Exports gdtbMain as CSV through gobjCommDB's save dialog, showing message 26 while
            // it works. The dialog title and default file name come from the report title with
            // ideographic and ASCII spaces removed; the name is that title, "_", the program id
            // and ".csv". Status 0 writes the header and the rows. Status 1, status 2 and any
            // other value show messages 21, 23 and 20.
            int intStatus;
            if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(26, 26)) {
                ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
            }
            ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModH7618DK_Main.gHeaderTitle, "\u3000", ""), " ", "") + "ＣＳＶ書出し";
            // With gintIniCSV_WRITE_Last equal to 1, the dialog starts in the last-used folder;
            // otherwise it starts in the configured CSV folder.
            if (ModH7618DK_Main.gintIniCSV_WRITE_Last == 1) {
                ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Path = ModH7618DK_Main.gstrIniCSV_WRITE_PATHLast;
            } else {
                ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Path = ModH7618DK_Main.gstrIniCSV_WRITE_PATH;
            }
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModH7618DK_Main.gHeaderTitle, "\u3000", ""), " ", "") + "_" + ModH7618DK_Main.gstrPGMID + ".csv";
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";
            ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Main();
            intStatus = ModH7618DK_Main.gobjCommDB.mintCSV_Write_Status;
            if (intStatus == 0) {
                if (fncCSV_Write_Head()) {
                    if (fncCSV_Write_Item()) {
                        if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(27, 27)) {
                            ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                        }
                        ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                        // The chosen folder becomes the last-used one only after the header and
                        // all rows were written. FormClosed writes it back as
                        // XmlCSV_WRITE_PATHLast.
                        ModH7618DK_Main.gstrIniCSV_WRITE_PATHLast = ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Path;
                    }
                }
            } else if (intStatus == 1) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(21, 21)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            } else if (intStatus == 2) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(23, 23)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            } else {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            }
        }

        /// <summary>
        /// Writes the first line: the space-stripped title, the program id in parentheses, and an
        /// explicit CRLF. Then it writes the title block. pfcCSV_Write_Item gets false for this
        /// first line and true for each later line of the export.
        /// </summary>
        private bool fncCSV_Write_Head() {
            bool blnRet;
            string strData = Strings.Replace(Strings.Replace(ModH7618DK_Main.gHeaderTitle, "\u3000", ""), " ", "") + "(" + ModH7618DK_Main.gstrPGMID + ")\r\n";
            if (ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7618DK_Main.gstrPGMID, false, strData)) {
                if (fncCSV_Write_Title()) {
                    blnRet = true;
                } else {
                    blnRet = false;
                }
            } else {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                blnRet = false;
            }
            return blnRet;
        }

        /// <summary>
        /// Writes three lines: a condition line, then two caption lines aligned with the data rows
        /// from fncCSV_Write_Item. Each line is written only if the previous one succeeded, and the
        /// first failure shows message 20 and returns false.
        /// </summary>
        private bool fncCSV_Write_Title() {
            bool blnRet;
            int intI;
            DataRow rowT;
            string strData = "";
            // 条件行
            strData = strData + Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.gudt項目Data[3].mstrName, "*", " ") + ",";
            // The condition line is the date item's label with "*" replaced by a space, giving
            // "対象売上日 :" with the defaults, followed by the From date text. The To date is not
            // written.
            strData = strData + ModH7618DK_Main.gFrmプリント範囲.txt日付From.Text + ",";
            if (ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7618DK_Main.gstrPGMID, true, strData)) {
                blnRet = true;
            } else {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                blnRet = false;
            }
            ModH7618DK_Main.帳票ヘッダー項目[] udtHead = ModH7618DK_Main.gudt帳票ヘッダー項目Data;
            // 見出し１行目
            if (blnRet) {
                strData = "";
                strData = strData + udtHead[1].mstrHeaderNm1 + ",";
                strData = strData + udtHead[1].mstrHeaderNm2 + ",";
                strData = strData + udtHead[1].mstrHeaderNm3 + ",";
                strData = strData + udtHead[1].mstrHeaderNm4 + ",";
                strData = strData + udtHead[1].mstrHeaderNm5 + ",";
                strData = strData + udtHead[1].mstrHeaderNm6 + ",";
                strData = strData + udtHead[1].mstrHeaderNm7 + ",";
                strData = strData + udtHead[1].mstrHeaderNm8 + ",";
                strData = strData + udtHead[1].mstrHeaderNm9 + ",";
                strData = strData + udtHead[1].mstrHeaderNm10 + ",";
                strData = strData + udtHead[1].mstrHeaderNm11 + ",";
                // Between the fixed captions and the block captions, each selected store adds its
                // code and name. The order is gdtbTenpoC order, which is ascending store code and
                // so also LINE order. With stores 3 and 12 selected, the line ends
                // "…,下代単価,3,<name>,12,<name>,合計,合計,売上,売上," under the default captions.
                for (intI = 0; intI <= ModH7618DK_Main.gdtbTenpoC.Rows.Count - 1; intI += 1) {
                    rowT = ModH7618DK_Main.gdtbTenpoC.Rows[intI];
                    strData = strData + Strings.Format(Conversions.ToInteger(rowT["TENPO"]), "0") + ",";
                    strData = strData + ModH7618DK_Main.gFnc店舗名称取得(Conversions.ToInteger(rowT["TENPO"])) + ",";
                }
                strData = strData + udtHead[1].mstrHeaderNm12 + ",";
                strData = strData + udtHead[1].mstrHeaderNm12 + ",";
                strData = strData + udtHead[1].mstrHeaderNm13 + ",";
                strData = strData + udtHead[1].mstrHeaderNm13 + ",";
                if (ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7618DK_Main.gstrPGMID, true, strData)) {
                    blnRet = true;
                } else {
                    if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    blnRet = false;
                }
            }
            // 見出し２行目
            if (blnRet) {
                strData = "";
                // Eleven commas leave the fixed columns empty. Captions 14 and 15 then repeat once
                // per store and twice more, so each quantity/amount pair in the data rows sits
                // under its own caption.
                strData += ",,,,,,,,,,,";
                for (intI = 0; intI <= ModH7618DK_Main.gdtbTenpoC.Rows.Count - 1; intI += 1) {
                    strData = strData + udtHead[1].mstrHeaderNm14 + ",";
                    strData = strData + udtHead[1].mstrHeaderNm15 + ",";
                }
                strData = strData + udtHead[1].mstrHeaderNm14 + ",";
                strData = strData + udtHead[1].mstrHeaderNm15 + ",";
                strData = strData + udtHead[1].mstrHeaderNm14 + ",";
                strData = strData + udtHead[1].mstrHeaderNm15 + ",";
                if (ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7618DK_Main.gstrPGMID, true, strData)) {
                    blnRet = true;
                } else {
                    if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                        Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    blnRet = false;
                }
            }
            return blnRet;
        }

        /// <summary>
        /// Writes one CSV line per gdtbMain row, in sorted order: eleven item columns, a
        /// quantity/amount pair per selected store, then the stock totals and the sales totals. The
        /// first failed write shows message 20, stops the loop and returns false.
        /// </summary>
        private bool fncCSV_Write_Item() {
            bool blnRet = true;
            int intI, intJ;
            DataRow rowM;
            string strData;
            string strCol;
            for (intI = 0; intI <= ModH7618DK_Main.gdtbMain.Rows.Count - 1; intI += 1) {
                rowM = ModH7618DK_Main.gdtbMain.Rows[intI];
                strData = "";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["MAKER"]), "0") + ",";
                strData = strData + ModH7618DK_Main.gFncメーカー名称取得(Conversions.ToInteger(rowM["MAKER"])) + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["BUMON"]), "0") + ",";
                strData = strData + ModH7618DK_Main.gFnc部門名称取得(Conversions.ToInteger(rowM["BUMON"])) + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["ESDATE"]), "0") + ",";
                strData = strData + Conversions.ToString(rowM["HINBAN"]) + ",";
                strData = strData + Conversions.ToString(rowM["COLOR"]) + ",";
                strData = strData + Conversions.ToString(rowM["SSIZE"]) + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["KISETU"]), "0") + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["UKIN"]), "0") + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["DKIN"]), "0") + ",";
                // Store columns are addressed by position plus one, which equals the LINE value
                // Fnc店舗範囲_変換 gave that store, so the first pair is KOSU_01 and UKEI_01.
                for (intJ = 0; intJ <= ModH7618DK_Main.gdtbTenpoC.Rows.Count - 1; intJ += 1) {
                    strCol = "KOSU_" + Strings.Format(intJ + 1, "00");
                    strData = strData + Strings.Format(Conversions.ToInteger(rowM[strCol]), "0") + ",";
                    strCol = "UKEI_" + Strings.Format(intJ + 1, "00");
                    strData = strData + Strings.Format(Conversions.ToInteger(rowM[strCol]), "0") + ",";
                }
                // The totals follow the first caption line's order: the stock pair under caption
                // 12, then the sales pair under caption 13.
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["KOSU_Z"]), "0") + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["UKEI_Z"]), "0") + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["KOSU_U"]), "0") + ",";
                strData = strData + Strings.Format(Conversions.ToInteger(rowM["URKEI_U"]), "0") + ",";
                if (ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Item(ModH7618DK_Main.gstrPGMID, true, strData)) {
                    continue;
                }
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                }
                blnRet = false;
                break;
            }
            return blnRet;
        }

        // 基本ワークDataTable作成
        private void subMainDataTable_Set() {
            // Builds gdtbMain's schema once, from Load. Clear removes rows only, and Columns.Add
            // throws a DuplicateNameException for an existing name, so this and the other schema
            // methods below must not run again on the same table. Fncプリント実行処理 only clears rows
            // between runs.
            int intI;
            string strCol;
            ModH7618DK_Main.gdtbMain.Clear();
            DataColumn[] colKey = new DataColumn[5];
            colKey[0] = ModH7618DK_Main.gdtbMain.Columns.Add("MAKER", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["MAKER"].DefaultValue = 0;
            colKey[1] = ModH7618DK_Main.gdtbMain.Columns.Add("BUMON", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["BUMON"].DefaultValue = 0;
            colKey[2] = ModH7618DK_Main.gdtbMain.Columns.Add("HINBAN", typeof(string));
            ModH7618DK_Main.gdtbMain.Columns["HINBAN"].DefaultValue = "";
            colKey[3] = ModH7618DK_Main.gdtbMain.Columns.Add("COLOR", typeof(string));
            ModH7618DK_Main.gdtbMain.Columns["COLOR"].DefaultValue = "";
            colKey[4] = ModH7618DK_Main.gdtbMain.Columns.Add("SSIZE", typeof(string));
            ModH7618DK_Main.gdtbMain.Columns["SSIZE"].DefaultValue = "";
            // The five-column primary key lets Rows.Find take an object[5] in exactly this order,
            // which is how subgdtbMain_Set_Main builds its key.
            ModH7618DK_Main.gdtbMain.PrimaryKey = colKey;
            ModH7618DK_Main.gdtbMain.Columns.Add("KISETU", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["KISETU"].DefaultValue = 0;
            ModH7618DK_Main.gdtbMain.Columns.Add("ESDATE", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["ESDATE"].DefaultValue = 0;
            ModH7618DK_Main.gdtbMain.Columns.Add("DKIN", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["DKIN"].DefaultValue = 0;
            ModH7618DK_Main.gdtbMain.Columns.Add("UKIN", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["UKIN"].DefaultValue = 0;
            // 店舗別 数量・金額 (15店舗分)
            for (intI = 1; intI <= 15; intI += 1) {
                // Creates KOSU_01/UKEI_01 through KOSU_15/UKEI_15, so per-store figures can be
                // placed for LINE values 1 to 15. DefaultValue 0 on each numeric column lets the
                // update code add to a new row without DBNull checks.
                strCol = "KOSU_" + Strings.Format(intI, "00");
                ModH7618DK_Main.gdtbMain.Columns.Add(strCol, typeof(int));
                ModH7618DK_Main.gdtbMain.Columns[strCol].DefaultValue = 0;
                strCol = "UKEI_" + Strings.Format(intI, "00");
                ModH7618DK_Main.gdtbMain.Columns.Add(strCol, typeof(int));
                ModH7618DK_Main.gdtbMain.Columns[strCol].DefaultValue = 0;
            }
            ModH7618DK_Main.gdtbMain.Columns.Add("KOSU_U", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["KOSU_U"].DefaultValue = 0;
            ModH7618DK_Main.gdtbMain.Columns.Add("URKEI_U", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["URKEI_U"].DefaultValue = 0;
            ModH7618DK_Main.gdtbMain.Columns.Add("KOSU_Z", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["KOSU_Z"].DefaultValue = 0;
            ModH7618DK_Main.gdtbMain.Columns.Add("UKEI_Z", typeof(int));
            ModH7618DK_Main.gdtbMain.Columns["UKEI_Z"].DefaultValue = 0;
        }

        // 集計ワークDataTable作成
        private void subworkDataTable_Set() {
            // gdtbWork holds one row per store and product code, keyed on both, with stock and
            // sales figures that subWork_Update accumulates.
            ModH7618DK_Main.gdtbWork.Clear();
            DataColumn[] colKey = new DataColumn[2];
            colKey[0] = ModH7618DK_Main.gdtbWork.Columns.Add("TENPO", typeof(int));
            ModH7618DK_Main.gdtbWork.Columns["TENPO"].DefaultValue = 0;
            colKey[1] = ModH7618DK_Main.gdtbWork.Columns.Add("SYOHN", typeof(long));
            ModH7618DK_Main.gdtbWork.Columns["SYOHN"].DefaultValue = 0;
            ModH7618DK_Main.gdtbWork.PrimaryKey = colKey;
            ModH7618DK_Main.gdtbWork.Columns.Add("KOSU_Z", typeof(int));
            ModH7618DK_Main.gdtbWork.Columns["KOSU_Z"].DefaultValue = 0;
            ModH7618DK_Main.gdtbWork.Columns.Add("UKEI_Z", typeof(int));
            ModH7618DK_Main.gdtbWork.Columns["UKEI_Z"].DefaultValue = 0;
            ModH7618DK_Main.gdtbWork.Columns.Add("KOSU_U", typeof(int));
            ModH7618DK_Main.gdtbWork.Columns["KOSU_U"].DefaultValue = 0;
            ModH7618DK_Main.gdtbWork.Columns.Add("URKEI_U", typeof(int));
            ModH7618DK_Main.gdtbWork.Columns["URKEI_U"].DefaultValue = 0;
        }

        // 店舗ワークDataTable作成
        private void subTenpoCDataTable_set() {
            // gdtbTenpoC lists the selected stores. Fnc店舗範囲_変換 fills LINE with each store's
            // 1-based position.
            ModH7618DK_Main.gdtbTenpoC.Clear();
            DataColumn[] colKey = new DataColumn[1];
            colKey[0] = ModH7618DK_Main.gdtbTenpoC.Columns.Add("TENPO", typeof(int));
            ModH7618DK_Main.gdtbTenpoC.Columns["TENPO"].DefaultValue = 0;
            ModH7618DK_Main.gdtbTenpoC.PrimaryKey = colKey;
            ModH7618DK_Main.gdtbTenpoC.Columns.Add("LINE", typeof(int));
            ModH7618DK_Main.gdtbTenpoC.Columns["LINE"].DefaultValue = 0;
        }

        // 商品店舗ワークDataTable作成
        private void subSyohnCDataTable_set() {
            // gdtbSyohnC maps store and product code to item attributes and is filled by
            // subData_Syori_SyohnC.
            ModH7618DK_Main.gdtbSyohnC.Clear();
            DataColumn[] colKey = new DataColumn[2];
            colKey[0] = ModH7618DK_Main.gdtbSyohnC.Columns.Add("TENPO", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["TENPO"].DefaultValue = 0;
            colKey[1] = ModH7618DK_Main.gdtbSyohnC.Columns.Add("SYOHN", typeof(long));
            ModH7618DK_Main.gdtbSyohnC.Columns["SYOHN"].DefaultValue = 0;
            ModH7618DK_Main.gdtbSyohnC.PrimaryKey = colKey;
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("MAKER", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["MAKER"].DefaultValue = 0;
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("BUMON", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["BUMON"].DefaultValue = 0;
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("HINBAN", typeof(string));
            ModH7618DK_Main.gdtbSyohnC.Columns["HINBAN"].DefaultValue = "";
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("COLOR", typeof(string));
            ModH7618DK_Main.gdtbSyohnC.Columns["COLOR"].DefaultValue = "";
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("SSIZE", typeof(string));
            ModH7618DK_Main.gdtbSyohnC.Columns["SSIZE"].DefaultValue = "";
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("KISETU", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["KISETU"].DefaultValue = 0;
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("ESDATE", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["ESDATE"].DefaultValue = 0;
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("DKIN", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["DKIN"].DefaultValue = 0;
            ModH7618DK_Main.gdtbSyohnC.Columns.Add("UKIN", typeof(int));
            ModH7618DK_Main.gdtbSyohnC.Columns["UKIN"].DefaultValue = 0;
        }

        // 部門区分DataTable作成
        private void subBumonCDataTable_set() {
            // gdtbBumonC is keyed by department and filled in Load by gobjBumon.Fnc部門区分２_Get.
            ModH7618DK_Main.gdtbBumonC.Clear();
            DataColumn[] colKey = new DataColumn[1];
            colKey[0] = ModH7618DK_Main.gdtbBumonC.Columns.Add("BUMON", typeof(int));
            ModH7618DK_Main.gdtbBumonC.Columns["BUMON"].DefaultValue = 0;
            ModH7618DK_Main.gdtbBumonC.PrimaryKey = colKey;
            ModH7618DK_Main.gdtbBumonC.Columns.Add("BKUBN2", typeof(decimal));
            ModH7618DK_Main.gdtbBumonC.Columns["BKUBN2"].DefaultValue = 0;
        }

        // 季節ワークDataTable作成
        private void subKisetuCDataTable_set() {
            // gdtbKisetuC holds only the selected season codes as its key. Fnc対象季節外_削除 uses it as
            // a membership test.
            ModH7618DK_Main.gdtbKisetuC.Clear();
            DataColumn[] colKey = new DataColumn[1];
            colKey[0] = ModH7618DK_Main.gdtbKisetuC.Columns.Add("KISETU", typeof(int));
            ModH7618DK_Main.gdtbKisetuC.Columns["KISETU"].DefaultValue = 0;
            ModH7618DK_Main.gdtbKisetuC.PrimaryKey = colKey;
        }

        // ＥＤ日付ワークDataTable作成
        private void subEsdateCDataTable_Set() {
            // gdtbEsdateC is keyed like gdtbMain plus a leading store column. Every row added in
            // this code uses store 0, so it holds one row per item.
            ModH7618DK_Main.gdtbEsdateC.Clear();
            DataColumn[] colKey = new DataColumn[6];
            colKey[0] = ModH7618DK_Main.gdtbEsdateC.Columns.Add("TENPO", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["TENPO"].DefaultValue = 0;
            colKey[1] = ModH7618DK_Main.gdtbEsdateC.Columns.Add("MAKER", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["MAKER"].DefaultValue = 0;
            colKey[2] = ModH7618DK_Main.gdtbEsdateC.Columns.Add("BUMON", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["BUMON"].DefaultValue = 0;
            colKey[3] = ModH7618DK_Main.gdtbEsdateC.Columns.Add("HINBAN", typeof(string));
            ModH7618DK_Main.gdtbEsdateC.Columns["HINBAN"].DefaultValue = "";
            colKey[4] = ModH7618DK_Main.gdtbEsdateC.Columns.Add("COLOR", typeof(string));
            ModH7618DK_Main.gdtbEsdateC.Columns["COLOR"].DefaultValue = "";
            colKey[5] = ModH7618DK_Main.gdtbEsdateC.Columns.Add("SSIZE", typeof(string));
            ModH7618DK_Main.gdtbEsdateC.Columns["SSIZE"].DefaultValue = "";
            ModH7618DK_Main.gdtbEsdateC.PrimaryKey = colKey;
            ModH7618DK_Main.gdtbEsdateC.Columns.Add("ESDATE", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["ESDATE"].DefaultValue = 0;
            ModH7618DK_Main.gdtbEsdateC.Columns.Add("KISETU", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["KISETU"].DefaultValue = 0;
            ModH7618DK_Main.gdtbEsdateC.Columns.Add("UKIN", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["UKIN"].DefaultValue = 0;
            ModH7618DK_Main.gdtbEsdateC.Columns.Add("DKIN", typeof(int));
            ModH7618DK_Main.gdtbEsdateC.Columns["DKIN"].DefaultValue = 0;
        }

        // 集計結果をワークへ展開
        private void subdtbData_To_dtbMain_Syori(int intType) {
            // Copies the shared form's gudtOutTable_1 into the work tables right after each query,
            // before the next query reuses the form. Types 1 and 2 accumulate into gdtbWork, and
            // type 3 inserts into gdtbSyohnC.
            int intI;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            switch (intType) {
                case 1:
                case 2:
                    for (intI = 0; intI <= frm集計.gudtOutTable_1.Rows.Count - 1; intI += 1) {
                        subData_Syori_work(intType, frm集計.gudtOutTable_1.Rows[intI]);
                    }
                    break;
                case 3:
                    for (intI = 0; intI <= frm集計.gudtOutTable_1.Rows.Count - 1; intI += 1) {
                        subData_Syori_SyohnC(frm集計.gudtOutTable_1.Rows[intI]);
                    }
                    break;
            }
        }

        /// <summary>
        /// Sales and stock rows for the same GTENPO and GSYOHN meet in one gdtbWork row. A sales
        /// row with quantity 2 and a stock row with quantity 5 for the same store and product give
        /// KOSU_U 2 and KOSU_Z 5. A new row is filled before Rows.Add; an existing row is updated
        /// in place.
        /// </summary>
        private void subData_Syori_work(int intType, DataRow dROW) {
            object[] objKey = new object[2];
            int intTenpo = Conversions.ToInteger(dROW["GTENPO"]);
            long lngSyohn = Conversions.ToLong(dROW["GSYOHN"]);
            objKey[0] = intTenpo;
            objKey[1] = lngSyohn;
            DataRow rowW = ModH7618DK_Main.gdtbWork.Rows.Find(objKey);
            if (rowW == null) {
                rowW = ModH7618DK_Main.gdtbWork.NewRow();
                rowW["TENPO"] = intTenpo;
                rowW["SYOHN"] = lngSyohn;
                subWork_Update(intType, rowW, dROW);
                ModH7618DK_Main.gdtbWork.Rows.Add(rowW);
            } else {
                subWork_Update(intType, rowW, dROW);
            }
        }

        /// <summary>
        /// Type 1 adds URIALL_KOSU and URIALL_URKEI to the sales pair, and type 2 adds TOT1_KOSU
        /// and TOT1_UKEI to the stock pair. Any other type changes nothing.
        /// </summary>
        private void subWork_Update(int intType, DataRow RowW, DataRow dROW) {
            switch (intType) {
                case 1:
                    // 売上
                    RowW["KOSU_U"] = Conversions.ToDecimal(RowW["KOSU_U"]) + Conversions.ToDecimal(dROW["URIALL_KOSU"]);
                    RowW["URKEI_U"] = Conversions.ToDecimal(RowW["URKEI_U"]) + Conversions.ToDecimal(dROW["URIALL_URKEI"]);
                    break;
                case 2:
                    // 在庫
                    RowW["KOSU_Z"] = Conversions.ToDecimal(RowW["KOSU_Z"]) + Conversions.ToDecimal(dROW["TOT1_KOSU"]);
                    RowW["UKEI_Z"] = Conversions.ToDecimal(RowW["UKEI_Z"]) + Conversions.ToDecimal(dROW["TOT1_UKEI"]);
                    break;
            }
        }

        /// <summary>
        /// Unlike subData_Syori_work, this keeps only the first output row per store and product
        /// code. Later rows with the same key are ignored.
        /// </summary>
        private void subData_Syori_SyohnC(DataRow dROW) {
            object[] objKey = new object[2];
            int intTenpo = Conversions.ToInteger(dROW["GTENPO"]);
            long lngSyohn = Conversions.ToLong(dROW["GSYOHN"]);
            objKey[0] = intTenpo;
            objKey[1] = lngSyohn;
            DataRow rowS = ModH7618DK_Main.gdtbSyohnC.Rows.Find(objKey);
            if (rowS == null) {
                rowS = ModH7618DK_Main.gdtbSyohnC.NewRow();
                rowS["TENPO"] = intTenpo;
                rowS["SYOHN"] = lngSyohn;
                subSyohnC_Update(rowS, dROW);
                ModH7618DK_Main.gdtbSyohnC.Rows.Add(rowS);
            }
        }

        /// <summary>
        /// Copies the TENPOJAN_* output columns into the attribute columns in this fixed pairing,
        /// using the column names as the aggregation output provides them.
        /// </summary>
        private void subSyohnC_Update(DataRow RowS, DataRow dROW) {
            RowS["MAKER"] = dROW["TENPOJAN_COUNT"];
            RowS["BUMON"] = dROW["TENPOJAN_KOSU"];
            RowS["HINBAN"] = dROW["TENPOJAN_HINBAN"];
            RowS["COLOR"] = dROW["TENPOJAN_COLOR"];
            RowS["SSIZE"] = dROW["TENPOJAN_SSIZE"];
            RowS["KISETU"] = dROW["TENPOJAN_URKEIS"];
            RowS["ESDATE"] = dROW["TENPOJAN_URKEI_S"];
            RowS["DKIN"] = dROW["TENPOJAN_URKEI"];
            RowS["UKIN"] = dROW["TENPOJAN_DKEI"];
        }

        // 印字データ作成
        private bool Fncプリント実行処理() {
            // Builds the report data in gdtbMain through a chain of steps. Each step runs only if
            // the previous one returned true and advances the panel's progress bar toward 13, and
            // cancelling an aggregation form stops the chain. The method returns true even when no
            // rows result, so callers decide on mdecRec_Cnt.
            bool blnRet = true;
            int intI, intJ;
            // The last-purchase range is read from txt年月日From/To with slashes removed before
            // conversion. It is applied only after gdtbMain is built.
            int intEsDateFrom = Conversions.ToInteger(Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.txt年月日From.Text, "/", ""));
            int intEsDateTo = Conversions.ToInteger(Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.txt年月日To.Text, "/", ""));
            DataRow rowM, rowW;
            string strSort = " MAKER , BUMON , HINBAN ,COLOR , SSIZE ";
            string strCol;
            DataTable dtbSort;
            DataView dvMain;
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            frm.CntFP.mcntFPintPbar[0] = 13;
            frm.CntFP.mcntFPintPbar[1] = 1;
            frm.CntFP.cntsubFP_Disp(6);
            if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(37, 37)) {
                ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
            }
            ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            // The radio and checkbox snapshot must be taken before the sales and stock queries,
            // which read gintRbn1_Type.
            SubRBox_CBox_Set();
            // Each work table loses its rows, so nothing from a previous run is added again. Their
            // schemas and keys stay.
            ModH7618DK_Main.gdtbMain.Clear();
            ModH7618DK_Main.gdtbWork.Clear();
            ModH7618DK_Main.gdtbSyohnC.Clear();
            ModH7618DK_Main.gdtbTenpoC.Clear();
            ModH7618DK_Main.gdtbBumonC.Clear();
            ModH7618DK_Main.gdtbKisetuC.Clear();
            ModH7618DK_Main.gdtbEsdateC.Clear();
            // The sales date range comes from txt日付From/To with slashes removed, so "yyyy/MM/dd"
            // text becomes a yyyyMMdd integer.
            ModH7618DK_Main.gintDateS = Conversions.ToInteger(Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.txt日付From.Text, "/", ""));
            ModH7618DK_Main.gintDateE = Conversions.ToInteger(Strings.Replace(ModH7618DK_Main.gFrmプリント範囲.txt日付To.Text, "/", ""));
            // 部門範囲
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 2;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // The department and store conversions come first. sub部門_範囲_To_集計, used by all
                // three queries, reads the department selections built here, and gdtbTenpoC is
                // needed later to place the store columns.
                blnRet = Fnc部門範囲_変換();
            }
            // 店舗範囲
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 3;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                blnRet = Fnc店舗範囲_変換();
            }
            // 季節範囲
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 4;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                blnRet = Fnc季節範囲_変換();
            }
            // 売上
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 5;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                blnRet = Fncデーター取得_売上();
            }
            // 在庫
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 6;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                blnRet = Fncデーター取得_在庫();
            }
            // 売上・在庫とも０の行を削除
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 7;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // Rows whose four sales and stock figures are all zero are removed. Walking
                // backwards means each removal only shifts rows already visited.
                for (intI = ModH7618DK_Main.gdtbWork.Rows.Count - 1; intI >= 0; intI += -1) {
                    rowW = ModH7618DK_Main.gdtbWork.Rows[intI];
                    if (Conversions.ToDecimal(rowW["KOSU_U"]) == 0 & Conversions.ToDecimal(rowW["URKEI_U"]) == 0 & Conversions.ToDecimal(rowW["KOSU_Z"]) == 0 & Conversions.ToDecimal(rowW["UKEI_Z"]) == 0) {
                        ModH7618DK_Main.gdtbWork.Rows.Remove(rowW);
                    }
                }
            }
            // 対象商品・最終仕入日
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 8;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // The item query fills gdtbSyohnC, and Fnc最終仕入日_季節 depends on it to pick each
                // item's latest last-purchase data.
                blnRet = Fnc対象商品_取得();
                if (blnRet) {
                    blnRet = Fnc最終仕入日_季節();
                }
            }
            // 基本ワーク作成
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 9;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                blnRet = FncgdtbMain_作成();
            }
            // 対象外季節の削除
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 10;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // Rows whose season is not among the selected seasons are removed. An item with no
                // gdtbEsdateC match has season 0, so it survives only if season 0 was selected.
                blnRet = Fnc対象季節外_削除();
            }
            // 最終仕入日範囲外の削除
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 11;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // The last-purchase filter is skipped only for the full range 0 to 99999999.
                // Otherwise a row is kept when ESDATE lies inclusively between From and To, so
                // items with ESDATE 0 are dropped unless From is 0.
                if (!(intEsDateFrom == 0 & intEsDateTo == 99999999)) {
                    for (intI = ModH7618DK_Main.gdtbMain.Rows.Count - 1; intI >= 0; intI += -1) {
                        rowM = ModH7618DK_Main.gdtbMain.Rows[intI];
                        if (Conversions.ToInteger(rowM["ESDATE"]) >= intEsDateFrom & Conversions.ToInteger(rowM["ESDATE"]) <= intEsDateTo) {
                            continue;
                        }
                        ModH7618DK_Main.gdtbMain.Rows.Remove(rowM);
                    }
                }
                for (intI = ModH7618DK_Main.gdtbMain.Rows.Count - 1; intI >= 0; intI += -1) {
                    rowM = ModH7618DK_Main.gdtbMain.Rows[intI];
                    for (intJ = 1; intJ <= 15; intJ += 1) {
                        strCol = "UKEI_" + Strings.Format(intJ, "00");
                        rowM[strCol] = Conversions.ToDecimal(rowM[strCol]);
                    }
                    rowM["UKEI_Z"] = Conversions.ToDecimal(rowM["UKEI_Z"]);
                    rowM["URKEI_U"] = Conversions.ToDecimal(rowM["URKEI_U"]);
                }
            }
            // 並べ替え
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 12;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // Sorts by the five key columns via the default view, copies the rows in that
                // order into a clone, and makes the clone the new gdtbMain. DataTable.Clone copies
                // the schema including the primary key, so Rows.Find keeps working on the next
                // run.
                dvMain = ModH7618DK_Main.gdtbMain.DefaultView;
                dtbSort = ModH7618DK_Main.gdtbMain.Clone();
                dvMain.Sort = strSort;
                foreach (DataRowView drv in dvMain) {
                    dtbSort.ImportRow(drv.Row);
                }
                ModH7618DK_Main.gdtbMain.Clear();
                ModH7618DK_Main.gdtbMain = dtbSort;
            }
            // 件数チェック
            if (blnRet) {
                frm.CntFP.mcntFPintPbar[1] = 13;
                frm.CntFP.cntsubFP_Disp(6);
                frm.CntFP.Refresh();
                // With no rows, message 15 appears in a message box. Focus then returns to the
                // store From field when it is enabled, otherwise to the date From field.
                mdecRec_Cnt = ModH7618DK_Main.gdtbMain.Rows.Count;
                if (mdecRec_Cnt == 0) {
                    if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(15, 15)) {
                        Interaction.MsgBox(ModH7618DK_Main.gobjCommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }
                    if (frm.txt店舗From.Enabled) {
                        frm.txt店舗From.Focus();
                    } else {
                        frm.txt日付From.Focus();
                    }
                    frm.CntFP.mcntFPintPbar[1] = 0;
                    frm.CntFP.cntsubFP_Disp(6);
                }
            }
            // The progress bar and the message line are reset on every path, including after a
            // cancelled query.
            frm.CntFP.mcntFPintPbar[1] = 0;
            frm.CntFP.cntsubFP_Disp(6);
            frm.CntFP.mcntFPstrMsg = "";
            frm.CntFP.cntsubFP_Disp(5);
            frm.CntFP.Refresh();
            return blnRet;
        }

        // 部門１・部門２の範囲を部門選択へ変換
        private bool Fnc部門範囲_変換() {
            // Turns the two department ranges into per-department selections on the
            // department-selection form, and forces item 6's flag to 10 so sub集計明細_共通項目作成 filters
            // by that list. A code is selected when it lies in either range: & binds tighter than
            // |, so the test reads (in range 1) or (in range 2). With ranges 10–20 and 50–50,
            // codes 10 to 20 and 50 are selected.
            bool blnRet = true;
            int intI, intCd;
            int intBumon1From, intBumon1To, intBumon2From, intBumon2To, intMax;
            DataRow rowB;
            ModH7618DK_Main.gudt項目Data[6].mintFlag = 10;
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            intBumon1From = Conversions.ToInteger(frm.txt部門From.Text);
            intBumon1To = Conversions.ToInteger(frm.txt部門To.Text);
            intBumon2From = Conversions.ToInteger(frm.txt仕入先From.Text);
            intBumon2To = Conversions.ToInteger(frm.txt仕入先To.Text);
            intMax = frm.gdtbBumon.Rows.Count;
            // The selection array is sized one larger than the department count, and mintBumon_Max
            // records the count, which sub部門_範囲_To_集計 uses as its loop bound.
            frm.gFrm部門選択.mudtBUMON_SET = new Frm部門選択.mFrm部門選択.B_Data[intMax + 1];
            frm.gFrm部門選択.mintBumon_Max = intMax;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                rowB = frm.gdtbBumon.Rows[intI];
                intCd = Conversions.ToInteger(rowB["CD"]);
                frm.gFrm部門選択.mudtBUMON_SET[intI].intCd = intCd;
                if (intCd >= intBumon1From & intCd <= intBumon1To | intCd >= intBumon2From & intCd <= intBumon2To) {
                    frm.gFrm部門選択.mudtBUMON_SET[intI].blnBSEL = true;
                } else {
                    frm.gFrm部門選択.mudtBUMON_SET[intI].blnBSEL = false;
                }
            }
            return blnRet;
        }

        // 選択店舗を店舗ワークへ
        private bool Fnc店舗範囲_変換() {
            bool blnRet = true;
            int intI;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mintTenpo_Max;
            DataTable dtbSort;
            object[] objKey = new object[1];
            DataRow rowT;
            DataView dvTenpo;
            ModH7618DK_Main.gdtbTenpoC.Clear();
            Frm店舗選択.mFrm店舗選択 frm店舗 = ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (frm店舗.mudtTENPO_SET[intI].blnTSEL) {
                    objKey[0] = frm店舗.mudtTENPO_SET[intI].intCd;
                    rowT = ModH7618DK_Main.gdtbTenpoC.Rows.Find(objKey);
                    if (rowT == null) {
                        rowT = ModH7618DK_Main.gdtbTenpoC.NewRow();
                        rowT["TENPO"] = frm店舗.mudtTENPO_SET[intI].intCd;
                        ModH7618DK_Main.gdtbTenpoC.Rows.Add(rowT);
                    }
                }
            }
            // Sorting goes through the default view and a clone, and the clone replaces the global
            // table. The clone keeps the TENPO primary key that subgdtbMain_Data_UpDate's
            // Rows.Find needs.
            dvTenpo = ModH7618DK_Main.gdtbTenpoC.DefaultView;
            dtbSort = ModH7618DK_Main.gdtbTenpoC.Clone();
            dvTenpo.Sort = " TENPO ";
            foreach (DataRowView drv in dvTenpo) {
                dtbSort.ImportRow(drv.Row);
            }
            ModH7618DK_Main.gdtbTenpoC.Clear();
            ModH7618DK_Main.gdtbTenpoC = dtbSort;
            // 店舗順に列番号を振る
            for (intI = 0; intI <= ModH7618DK_Main.gdtbTenpoC.Rows.Count - 1; intI += 1) {
                rowT = ModH7618DK_Main.gdtbTenpoC.Rows[intI];
                rowT["LINE"] = intI + 1;
            }
            return blnRet;
        }

        // 選択季節を季節ワークへ
        private bool Fnc季節範囲_変換() {
            // Builds gdtbKisetuC from the seasons ticked on the season-selection form, without
            // duplicates and sorted by code. It serves only as a membership list, so there is no
            // LINE column to fill.
            bool blnRet = true;
            int intI;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mintKisetu_Max;
            DataTable dtbSort;
            object[] objKey = new object[1];
            DataRow rowK;
            DataView dvKisetu;
            ModH7618DK_Main.gdtbKisetuC.Clear();
            Frm季節選択.mFrm季節選択 frm季節 = ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (frm季節.mudtKISETU_SET[intI].blnSEL) {
                    objKey[0] = frm季節.mudtKISETU_SET[intI].intCd;
                    rowK = ModH7618DK_Main.gdtbKisetuC.Rows.Find(objKey);
                    if (rowK == null) {
                        rowK = ModH7618DK_Main.gdtbKisetuC.NewRow();
                        rowK["KISETU"] = frm季節.mudtKISETU_SET[intI].intCd;
                        ModH7618DK_Main.gdtbKisetuC.Rows.Add(rowK);
                    }
                }
            }
            dvKisetu = ModH7618DK_Main.gdtbKisetuC.DefaultView;
            dtbSort = ModH7618DK_Main.gdtbKisetuC.Clone();
            dvKisetu.Sort = " KISETU ";
            foreach (DataRowView drv in dvKisetu) {
                dtbSort.ImportRow(drv.Row);
            }
            ModH7618DK_Main.gdtbKisetuC.Clear();
            ModH7618DK_Main.gdtbKisetuC = dtbSort;
            return blnRet;
        }

        // 対象季節以外の行を削除
        private bool Fnc対象季節外_削除() {
            // Walks gdtbMain backwards so that removing a row never skips the next one.
            bool blnRet = true;
            int intI;
            object[] objKey = new object[1];
            DataRow rowM, rowK;
            for (intI = ModH7618DK_Main.gdtbMain.Rows.Count - 1; intI >= 0; intI += -1) {
                rowM = ModH7618DK_Main.gdtbMain.Rows[intI];
                objKey[0] = Conversions.ToInteger(rowM["KISETU"]);
                rowK = ModH7618DK_Main.gdtbKisetuC.Rows.Find(objKey);
                if (rowK == null) {
                    ModH7618DK_Main.gdtbMain.Rows.Remove(rowM);
                }
            }
            return blnRet;
        }

        // 品番・カラー・サイズ毎の最新の最終仕入日と季節・単価
        private bool Fnc最終仕入日_季節() {
            // For each item (maker, department, part number, color, size), keeps the data of the
            // store row with the latest last-purchase date. The first occurrence is inserted, and
            // a later row replaces season, date and both prices only when its ESDATE is strictly
            // greater, so ties keep the earlier row. The store in the key is always 0, which
            // SubEsdateC_Get relies on.
            bool blnRet = true;
            int intI;
            object[] objKey = new object[6];
            DataRow rowE, rowS;
            for (intI = 0; intI <= ModH7618DK_Main.gdtbSyohnC.Rows.Count - 1; intI += 1) {
                rowS = ModH7618DK_Main.gdtbSyohnC.Rows[intI];
                objKey[0] = 0;
                objKey[1] = Conversions.ToInteger(rowS["MAKER"]);
                objKey[2] = Conversions.ToInteger(rowS["BUMON"]);
                objKey[3] = Conversions.ToString(rowS["HINBAN"]);
                objKey[4] = Conversions.ToString(rowS["COLOR"]);
                objKey[5] = Conversions.ToString(rowS["SSIZE"]);
                rowE = ModH7618DK_Main.gdtbEsdateC.Rows.Find(objKey);
                if (rowE == null) {
                    rowE = ModH7618DK_Main.gdtbEsdateC.NewRow();
                    rowE["TENPO"] = 0;
                    rowE["MAKER"] = Conversions.ToInteger(rowS["MAKER"]);
                    rowE["BUMON"] = Conversions.ToInteger(rowS["BUMON"]);
                    rowE["HINBAN"] = Conversions.ToString(rowS["HINBAN"]);
                    rowE["COLOR"] = Conversions.ToString(rowS["COLOR"]);
                    rowE["SSIZE"] = Conversions.ToString(rowS["SSIZE"]);
                    rowE["KISETU"] = Conversions.ToInteger(rowS["KISETU"]);
                    rowE["ESDATE"] = Conversions.ToInteger(rowS["ESDATE"]);
                    rowE["UKIN"] = Conversions.ToInteger(rowS["UKIN"]);
                    rowE["DKIN"] = Conversions.ToInteger(rowS["DKIN"]);
                    ModH7618DK_Main.gdtbEsdateC.Rows.Add(rowE);
                } else if (Conversions.ToInteger(rowE["ESDATE"]) < Conversions.ToInteger(rowS["ESDATE"])) {
                    rowE["ESDATE"] = Conversions.ToInteger(rowS["ESDATE"]);
                    rowE["KISETU"] = Conversions.ToInteger(rowS["KISETU"]);
                    rowE["UKIN"] = Conversions.ToInteger(rowS["UKIN"]);
                    rowE["DKIN"] = Conversions.ToInteger(rowS["DKIN"]);
                }
            }
            return blnRet;
        }

        // 集計明細の共通条件設定
        private void sub集計明細_共通項目作成() {
            // Sets the store, department and maker filters shared by all three queries, plus an
            // optimizer hint string in slot 4. For each filter, flag 10 or 11 sends a selection
            // list, and flag 1 sends a From/To range unless that range spans everything.
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            Frmプリント範囲.mFrmプリント範囲 frm = ModH7618DK_Main.gFrmプリント範囲;
            frm集計.gParaヒント[4].strHinto = " /*+ INDEX(urtzm urtzm_idx_1) */ ";
            // 店舗
            if (ModH7618DK_Main.gudt項目Data[1].mintFlag == 10 | ModH7618DK_Main.gudt項目Data[1].mintFlag == 11) {
                sub店舗_範囲_To_集計();
            } else if (ModH7618DK_Main.gudt項目Data[1].mintFlag == 1) {
                if (ModH7618DK_Main.gintIni処理店舗 == 99999) {
                    if (Conversions.ToLong(frm.txt店舗From.Text) == 0L & Conversions.ToLong(frm.txt店舗To.Text) >= 99999L) {
                        frm集計.gPara基本[3].blnWhereFlag = false;
                    } else {
                        frm集計.gPara基本[3].blnWhereFlag = true;
                        frm集計.gPara基本[3].lngFrom = Conversions.ToLong(frm.txt店舗From.Text);
                        frm集計.gPara基本[3].lngTo = Conversions.ToLong(frm.txt店舗To.Text);
                    }
                } else {
                    frm集計.gPara基本[3].blnWhereFlag = true;
                    frm集計.gPara基本[3].lngFrom = ModH7618DK_Main.gintIni処理店舗;
                    frm集計.gPara基本[3].lngTo = ModH7618DK_Main.gintIni処理店舗;
                }
            }
            // 部門
            if (ModH7618DK_Main.gudt項目Data[6].mintFlag == 10 | ModH7618DK_Main.gudt項目Data[6].mintFlag == 11) {
                sub部門_範囲_To_集計();
            } else if (ModH7618DK_Main.gudt項目Data[6].mintFlag == 1) {
                // A department range from 0 up to 9999 or more sets no filter.
                if (!(Conversions.ToLong(frm.txt部門From.Text) == 0L & Conversions.ToLong(frm.txt部門To.Text) >= 9999L)) {
                    frm集計.gPara基本[6].blnWhereFlag = true;
                    frm集計.gPara基本[6].lngFrom = Conversions.ToLong(frm.txt部門From.Text);
                    frm集計.gPara基本[6].lngTo = Conversions.ToLong(frm.txt部門To.Text);
                }
            }
            // メーカー
            if (ModH7618DK_Main.gudt項目Data[8].mintFlag == 10 | ModH7618DK_Main.gudt項目Data[8].mintFlag == 11) {
                subメーカー_範囲_To_集計();
            } else if (ModH7618DK_Main.gudt項目Data[8].mintFlag == 1) {
                // A maker range from 0 up to 999999999 or more sets no filter.
                if (!(Conversions.ToLong(frm.txtメーカーFrom.Text) == 0L & Conversions.ToLong(frm.txtメーカーTo.Text) >= 999999999L)) {
                    frm集計.gPara基本[8].blnWhereFlag = true;
                    frm集計.gPara基本[8].lngFrom = Conversions.ToLong(frm.txtメーカーFrom.Text);
                    frm集計.gPara基本[8].lngTo = Conversions.ToLong(frm.txtメーカーTo.Text);
                }
            }
        }

        /// <summary>
        /// Copies the codes of the ticked stores into the aggregation form's list, growing the
        /// array by one per hit with Utils.CopyArray, which keeps the existing values. Three ticked
        /// stores give an array of length 3 and mintTENPO_Free_MAX 3. The store filter is switched
        /// on even when nothing is ticked, leaving an empty list.
        /// </summary>
        private void sub店舗_範囲_To_集計() {
            int intI;
            int intCnt = -1;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mintTenpo_Max;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.gPara基本[3].blnWhereFlag = true;
            frm集計.mudtTENPO_SET = new int[0];
            frm集計.mintTENPO_Free_MAX = 0;
            frm集計.mblnTenpoFree = true;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intI].blnTSEL) {
                    intCnt += 1;
                    frm集計.mintTENPO_Free_MAX = intCnt + 1;
                    frm集計.mudtTENPO_SET = (int[])Utils.CopyArray(frm集計.mudtTENPO_SET, new int[intCnt + 1]);
                    frm集計.mudtTENPO_SET[intCnt] = ModH7618DK_Main.gFrmプリント範囲.gFrm店舗選択.mudtTENPO_SET[intI].intCd;
                }
            }
        }

        /// <summary>
        /// Same pattern for departments, using the selections Fnc部門範囲_変換 built from the two ranges,
        /// into parameter 6.
        /// </summary>
        private void sub部門_範囲_To_集計() {
            int intI;
            int intCnt = -1;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm部門選択.mintBumon_Max;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.gPara基本[6].blnWhereFlag = true;
            frm集計.mudtBUMON_SET = new int[0];
            frm集計.mintBUMON_Free_MAX = 0;
            frm集計.mblnBumonFree = true;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (ModH7618DK_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intI].blnBSEL) {
                    intCnt += 1;
                    frm集計.mintBUMON_Free_MAX = intCnt + 1;
                    frm集計.mudtBUMON_SET = (int[])Utils.CopyArray(frm集計.mudtBUMON_SET, new int[intCnt + 1]);
                    frm集計.mudtBUMON_SET[intCnt] = ModH7618DK_Main.gFrmプリント範囲.gFrm部門選択.mudtBUMON_SET[intI].intCd;
                }
            }
        }

        /// <summary>
        /// Same pattern for the supplier selection, into parameter 7.
        /// </summary>
        private void sub仕入先_範囲_To_集計() {
            int intI;
            int intCnt = -1;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm仕入選択.mintSiire_Max;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.gPara基本[7].blnWhereFlag = true;
            frm集計.mudtSIIRE_SET = new int[0];
            frm集計.mintSIIRE_Free_MAX = 0;
            frm集計.mblnSiireFree = true;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (ModH7618DK_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intI].blnSEL) {
                    intCnt += 1;
                    frm集計.mintSIIRE_Free_MAX = intCnt + 1;
                    frm集計.mudtSIIRE_SET = (int[])Utils.CopyArray(frm集計.mudtSIIRE_SET, new int[intCnt + 1]);
                    frm集計.mudtSIIRE_SET[intCnt] = ModH7618DK_Main.gFrmプリント範囲.gFrm仕入選択.mudtSiire_SET[intI].intCd;
                }
            }
        }

        /// <summary>
        /// Same pattern for makers, into parameter 8.
        /// </summary>
        private void subメーカー_範囲_To_集計() {
            int intI;
            int intCnt = -1;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrmメーカー選択.mintmaker_Max;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.gPara基本[8].blnWhereFlag = true;
            frm集計.mudtMAKER_SET = new int[0];
            frm集計.mintMAKER_Free_MAX = 0;
            frm集計.mblnMakerFree = true;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (ModH7618DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intI].blnSEL) {
                    intCnt += 1;
                    frm集計.mintMAKER_Free_MAX = intCnt + 1;
                    frm集計.mudtMAKER_SET = (int[])Utils.CopyArray(frm集計.mudtMAKER_SET, new int[intCnt + 1]);
                    frm集計.mudtMAKER_SET[intCnt] = ModH7618DK_Main.gFrmプリント範囲.gFrmメーカー選択.mudtmaker_SET[intI].intCd;
                }
            }
        }

        /// <summary>
        /// Same pattern for seasons, into parameter 29.
        /// </summary>
        private void sub季節_範囲_To_集計() {
            int intI;
            int intCnt = -1;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mintKisetu_Max;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.gPara基本[29].blnWhereFlag = true;
            frm集計.mudtKISETU_SET = new int[0];
            frm集計.mintKISETU_Free_MAX = 0;
            frm集計.mblnKisetuFree = true;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[intI].blnSEL) {
                    intCnt += 1;
                    frm集計.mintKISETU_Free_MAX = intCnt + 1;
                    frm集計.mudtKISETU_SET = (int[])Utils.CopyArray(frm集計.mudtKISETU_SET, new int[intCnt + 1]);
                    frm集計.mudtKISETU_SET[intCnt] = ModH7618DK_Main.gFrmプリント範囲.gFrm季節選択.mudtKISETU_SET[intI].intCd;
                }
            }
        }

        /// <summary>
        /// Same pattern for operators, with long codes, into parameter 11.
        /// </summary>
        private void sub担当者_範囲_To_集計() {
            int intI;
            int intCnt = -1;
            int intMax = ModH7618DK_Main.gFrmプリント範囲.gFrm担当選択.mintTanto_Max;
            Frm集計明細.mFrm集計明細 frm集計 = ModH7618DK_Main.gFrm集計明細;
            frm集計.gPara基本[11].blnWhereFlag = true;
            frm集計.mudtTanto_SET = new long[0];
            frm集計.mintTanto_Free_MAX = 0;
            frm集計.mblnTantoFree = true;
            for (intI = 0; intI <= intMax - 1; intI += 1) {
                if (ModH7618DK_Main.gFrmプリント範囲.gFrm担当選択.mudtTanto_SET[intI].blnSEL) {
                    intCnt += 1;
                    frm集計.mintTanto_Free_MAX = intCnt + 1;
                    frm集計.mudtTanto_SET = (long[])Utils.CopyArray(frm集計.mudtTanto_SET, new long[intCnt + 1]);
                    frm集計.mudtTanto_SET[intCnt] = ModH7618DK_Main.gFrmプリント範囲.gFrm担当選択.mudtTanto_SET[intI].lngCD;
                }
            }
        }

        // ＰＤＦ出力先の取得
        private int subPDFFile_Out() {
            // Asks for a PDF destination through the same gobjCommDB save dialog used for CSV,
            // starting in the configured PDF folder. The default name is the space-stripped title,
            // "_", the program id and ".PDF". Status 0 shows message 29, status 1 message 21,
            // status 2 message 22, and any other value message 20. The status is returned, and
            // only 0 lets gFrmプリント範囲_Out open the report in PDF mode. No last-used folder is saved
            // here.
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModH7618DK_Main.gHeaderTitle, "\u3000", ""), " ", "") + "ＰＤＦ書出し";
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Path = ModH7618DK_Main.gstrIniPDF_PATH;
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModH7618DK_Main.gHeaderTitle, "\u3000", ""), " ", "") + "_" + ModH7618DK_Main.gstrPGMID + ".PDF";
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Filter = "PDFファイル(*.pdf)|*.PDF";
            ModH7618DK_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".PDF";
            ModH7618DK_Main.gobjCommDB.pfcCSV_Write_Main();
            int intStatus = ModH7618DK_Main.gobjCommDB.mintCSV_Write_Status;
            if (intStatus == 0) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(29, 29)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            } else if (intStatus == 1) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(21, 21)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            } else if (intStatus == 2) {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(22, 22)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            } else {
                if (ModH7618DK_Main.gobjCommDB.FncGET_MSG(20, 20)) {
                    ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = ModH7618DK_Main.gobjCommDB.mstrMsg_1;
                }
                ModH7618DK_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            }
            return intStatus;
        }

    }
}
