// Stand-in for the company form library's print-range screen (Frmプリント範囲.mFrmプリント範囲): lays itself out
// from the item, check and radio definitions the program hands it, checks the From/To input, raises the
// program's events (focus, function keys, changes) and loads the free selections from the masters.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Npgsql;

namespace Frmプリント範囲
{
    public class mFrmプリント範囲 : Form
    {
        public struct 項目
        {
            public string mstrName;
            public int mintFlag, mintKey, mintPosX, mintPosY, mintIndex, mintTabStop, mintHome, mintOrder, mintNoteFlag;
            public string mstrNoteContents;
            public int mintToTxtFlag;
            public string mstrInitFrom, mstrInitTo;
            public long mlngInitFrom, mlngInitTo;
            public int mintNnsMaxByte, mintCopyFlag;
            public string mstrMemo1, mstrMemo2;
        }

        public struct チェックボックス項目
        {
            public int mintFlag;
            public string mstrGbxNm;
            public int mintLocationX, mintLocationY, mintSizeWidth, mintSizeHeight;
            public bool mblnchkNm1Flag, mblnchkNm2Flag, mblnchkNm3Flag, mblnchkNm4Flag, mblnchkNm5Flag, mblnchkNm6Flag, mblnchkNm7Flag, mblnchkNm8Flag;
            public int mintchkNm1_X, mintchkNm2_X, mintchkNm3_X, mintchkNm4_X, mintchkNm5_X, mintchkNm6_X, mintchkNm7_X, mintchkNm8_X;
            public int mintchkNm1_Y, mintchkNm2_Y, mintchkNm3_Y, mintchkNm4_Y, mintchkNm5_Y, mintchkNm6_Y, mintchkNm7_Y, mintchkNm8_Y;
            public string mstrchkNm1, mstrchkNm2, mstrchkNm3, mstrchkNm4, mstrchkNm5, mstrchkNm6, mstrchkNm7, mstrchkNm8;
            public bool mblnchkNm1_Chk, mblnchkNm2_Chk, mblnchkNm3_Chk, mblnchkNm4_Chk, mblnchkNm5_Chk, mblnchkNm6_Chk, mblnchkNm7_Chk, mblnchkNm8_Chk;
        }

        public struct Command項目
        {
            public string mstrConnand;
        }

        public delegate void Frmプリント範囲_ShownGoEventHandler();
        public delegate void Frmプリント範囲_Disp_New_GoEventHandler();
        public delegate void Frmプリント範囲_OutEventHandler(int e);
        public delegate void Frmプリント範囲_TxtInEventHandler(int e);
        public delegate void Frmプリント範囲_LostEventHandler(int e);
        public delegate void Frmプリント範囲_GotEventHandler(int e);
        public delegate void Frmプリント範囲_TxtchgEventHandler(int e);
        public delegate void Frmプリント範囲_Rbn1ChgEventHandler(int e);
        public delegate void Frmプリント範囲_Rbn2ChgEventHandler(int e);
        public delegate void Frmプリント範囲_Rbn3ChgEventHandler(int e);
        public delegate void Frmプリント範囲_Chk1ChgEventHandler(int e);
        public delegate void Frmプリント範囲_Chk2chgEventHandler(int e);
        public delegate void Frmプリント範囲_Chk3chgEventHandler(int e);
        public event Frmプリント範囲_ShownGoEventHandler Frmプリント範囲_ShownGo;
        public event Frmプリント範囲_Disp_New_GoEventHandler Frmプリント範囲_Disp_New_Go;
        public event Frmプリント範囲_OutEventHandler Frmプリント範囲_Out;
        public event Frmプリント範囲_TxtInEventHandler Frmプリント範囲_TxtIn;
        public event Frmプリント範囲_LostEventHandler Frmプリント範囲_Lost;
        public event Frmプリント範囲_GotEventHandler Frmプリント範囲_Got;
        public event Frmプリント範囲_TxtchgEventHandler Frmプリント範囲_Txtchg;
        public event Frmプリント範囲_Rbn1ChgEventHandler Frmプリント範囲_Rbn1Chg;
        public event Frmプリント範囲_Rbn2ChgEventHandler Frmプリント範囲_Rbn2Chg;
        public event Frmプリント範囲_Rbn3ChgEventHandler Frmプリント範囲_Rbn3Chg;
        public event Frmプリント範囲_Chk1ChgEventHandler Frmプリント範囲_Chk1Chg;
        public event Frmプリント範囲_Chk2chgEventHandler Frmプリント範囲_Chk2chg;
        public event Frmプリント範囲_Chk3chgEventHandler Frmプリント範囲_Chk3chg;

        public string mstr画面定義_File;
        public Command項目[] gudtCommandData;
        public 項目[] gudt項目Data;
        public チェックボックス項目[] gudtチェックボックス項目Data;
        public チェックボックス項目[] gudtラジオボックス項目Data;
        public cntHP.mcntHP CntHP = new cntHP.mcntHP { Dock = DockStyle.Top };
        public cntFP.mcntFP CntFP = new cntFP.mcntFP { Dock = DockStyle.Bottom };
        public bool[] Fkey = new bool[25];
        public bool mblnChk_Cancel, mblnERR_On, PblnRbn2_Date_Syori;
        public long glngIni担当者;
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB gobjCommDB;
        public DataTable gdtbBumon = new DataTable();
        public DataTable gdtbSiire = new DataTable();
        public ComboBox cbo仕入先from = new ComboBox(), cbo仕入先To = new ComboBox();
        public NnsTextBox.NnsTextBox txt店舗From, txt店舗To, txt日付From, txt日付To, txt部門From, txt部門To;
        public NnsTextBox.NnsTextBox txt仕入先From, txt仕入先To, txtメーカーFrom, txtメーカーTo, txt年月日From, txt年月日To;
        public CheckBox chk1_1, chk1_2, chk1_3, chk1_4, chk1_5, chk1_6, chk1_7, chk1_8;
        public CheckBox chk2_1, chk2_2, chk2_3, chk2_4, chk2_5, chk2_6, chk2_7, chk2_8;
        public CheckBox chk3_1, chk3_2, chk3_3, chk3_4, chk3_5, chk3_6, chk3_7, chk3_8;
        public RadioButton rbn1_1, rbn1_2, rbn1_3, rbn1_4, rbn1_5, rbn1_6, rbn1_7, rbn1_8;
        public RadioButton rbn2_1, rbn2_2, rbn2_3, rbn2_4, rbn2_5, rbn2_6, rbn2_7, rbn2_8;
        public RadioButton rbn3_1, rbn3_2, rbn3_3, rbn3_4, rbn3_5, rbn3_6, rbn3_7, rbn3_8;
        public Frm店舗選択.mFrm店舗選択 gFrm店舗選択 = new Frm店舗選択.mFrm店舗選択();
        public Frmメーカー選択.mFrmメーカー選択 gFrmメーカー選択 = new Frmメーカー選択.mFrmメーカー選択();
        public Frm季節選択.mFrm季節選択 gFrm季節選択 = new Frm季節選択.mFrm季節選択();
        public Frm部門選択.mFrm部門選択 gFrm部門選択 = new Frm部門選択.mFrm部門選択();
        public Frm仕入選択.mFrm仕入選択 gFrm仕入選択 = new Frm仕入選択.mFrm仕入選択();
        public Frm担当選択.mFrm担当選択 gFrm担当選択 = new Frm担当選択.mFrm担当選択();

        // 項目 1-28 の From/To と自由選択ボタン、グループ 1-3 のチェック・ラジオ
        private readonly NnsTextBox.NnsTextBox[] mtxtFrom = new NnsTextBox.NnsTextBox[29], mtxtTo = new NnsTextBox.NnsTextBox[29];
        private readonly Button[] mbtnFree = new Button[29];
        private readonly CheckBox[,] mchk = new CheckBox[4, 9];
        private readonly RadioButton[,] mrbn = new RadioButton[4, 9];
        private bool mblnShown;

        public mFrmプリント範囲()
        {
            Text = "プリント範囲";
            ClientSize = new Size(1000, 760);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            Controls.Add(CntHP);
            Controls.Add(CntFP);
            CntFP.mFkey_Click += subFkey_Out;
            for (int intI = 1; intI <= 28; intI++) {
                int intItem = intI;
                mtxtFrom[intI] = new NnsTextBox.NnsTextBox { Visible = false };
                mtxtTo[intI] = new NnsTextBox.NnsTextBox { Visible = false };
                mbtnFree[intI] = new Button { Visible = false, Width = 240, Height = 24, Text = "自由選択" };
                subTxt_Events(mtxtFrom[intI], intI);
                subTxt_Events(mtxtTo[intI], 50 + intI);
                int intFreeCode = intI == 8 ? 104 : intI == 19 ? 105 : intI == 1 ? 101 : 200 + intI;
                mbtnFree[intI].Enter += (s, e) => Frmプリント範囲_Got?.Invoke(intFreeCode);
                mbtnFree[intI].Leave += (s, e) => Frmプリント範囲_Lost?.Invoke(intFreeCode);
                mbtnFree[intI].Click += (s, e) => sub自由選択_Show(intItem);
                Controls.Add(mtxtFrom[intI]);
                Controls.Add(mtxtTo[intI]);
                Controls.Add(mbtnFree[intI]);
            }
            txt店舗From = mtxtFrom[1]; txt店舗To = mtxtTo[1];
            txt日付From = mtxtFrom[3]; txt日付To = mtxtTo[3];
            txt部門From = mtxtFrom[6]; txt部門To = mtxtTo[6];
            txt仕入先From = mtxtFrom[7]; txt仕入先To = mtxtTo[7];
            txtメーカーFrom = mtxtFrom[8]; txtメーカーTo = mtxtTo[8];
            txt年月日From = mtxtFrom[20]; txt年月日To = mtxtTo[20];
            for (int intG = 1; intG <= 3; intG++) {
                for (int intN = 1; intN <= 8; intN++) {
                    int intGroup = intG, intNo = intN;
                    mchk[intG, intN] = new CheckBox { AutoSize = true };
                    mrbn[intG, intN] = new RadioButton { AutoSize = true };
                    GetType().GetField("chk" + intG + "_" + intN).SetValue(this, mchk[intG, intN]);
                    GetType().GetField("rbn" + intG + "_" + intN).SetValue(this, mrbn[intG, intN]);
                    mchk[intG, intN].CheckedChanged += (s, e) => subChk_Changed(intGroup, intNo);
                    mrbn[intG, intN].CheckedChanged += (s, e) => { if (mrbn[intGroup, intNo].Checked) subRbn_Changed(intGroup, intNo); };
                }
            }
            foreach (ComboBox cbo in new[] { cbo仕入先from, cbo仕入先To }) {
                cbo.DropDownStyle = ComboBoxStyle.DropDownList;
                cbo.Visible = false;
                cbo.Width = 160;
                cbo.SelectionChangeCommitted += (s, e) => subCbo_Changed((ComboBox)s);
                Controls.Add(cbo);
            }
        }

        private void subTxt_Events(TextBox txt, int intCode)
        {
            txt.Enter += (s, e) => Frmプリント範囲_Got?.Invoke(intCode);
            txt.Leave += (s, e) => { Frmプリント範囲_Lost?.Invoke(intCode); Frmプリント範囲_TxtIn?.Invoke(intCode); };
            txt.TextChanged += (s, e) => { subInput_Check(); Frmプリント範囲_Txtchg?.Invoke(intCode); };
        }

        private void subChk_Changed(int intG, int intN)
        {
            switch (intG) {
                case 1: Frmプリント範囲_Chk1Chg?.Invoke(intN); break;
                case 2: Frmプリント範囲_Chk2chg?.Invoke(intN); break;
                default: Frmプリント範囲_Chk3chg?.Invoke(intN); break;
            }
        }

        private void subRbn_Changed(int intG, int intN)
        {
            switch (intG) {
                case 1: Frmプリント範囲_Rbn1Chg?.Invoke(intN); break;
                case 2: Frmプリント範囲_Rbn2Chg?.Invoke(intN); break;
                default: Frmプリント範囲_Rbn3Chg?.Invoke(intN); break;
            }
        }

        private void subCbo_Changed(ComboBox cbo)
        {
            if (cbo.SelectedIndex < 0) {
                return;
            }
            string strCd = Conversions.ToString(((DataTable)cbo.DataSource).Rows[cbo.SelectedIndex]["CD"]);
            (cbo == cbo仕入先from ? txt仕入先From : txt仕入先To).Text = strCd;
        }

        // 画面定義から画面を作成
        protected override void OnLoad(EventArgs e)
        {
            glngIni担当者 = Conversions.ToLong(gobjCommDB.Xml初期設定.Xml担当者);
            for (int intI = 1; intI <= 28; intI++) {
                項目 udt = gudt項目Data[intI];
                bool blnText = udt.mintFlag == 1, blnFree = udt.mintFlag == 10 || udt.mintFlag == 11;
                if (blnText || blnFree) {
                    Controls.Add(new Label { Text = Strings.Trim(Strings.Replace(udt.mstrName, "*", "")), Left = udt.mintPosX - 170, Top = udt.mintPosY + 3, Width = 165, TextAlign = ContentAlignment.TopRight });
                }
                int intWidth = Math.Max(udt.mintNnsMaxByte, 2) * 9 + 12;
                subBox_Set(mtxtFrom[intI], blnText, udt.mintPosX, udt.mintPosY, intWidth, udt.mintIndex * 2, udt.mintTabStop == 1);
                subBox_Set(mtxtTo[intI], blnText && udt.mintToTxtFlag == 1, udt.mintPosX + intWidth + 30, udt.mintPosY, intWidth, udt.mintIndex * 2 + 1, udt.mintTabStop == 1);
                mtxtFrom[intI].MaxLength = mtxtTo[intI].MaxLength = Math.Max(udt.mintNnsMaxByte, 1);
                if (blnText && udt.mintToTxtFlag == 1) {
                    Controls.Add(new Label { Text = "～", Left = udt.mintPosX + intWidth + 6, Top = udt.mintPosY + 3, Width = 20 });
                }
                if (udt.mstrInitFrom != null) {
                    mtxtFrom[intI].Text = udt.mstrInitFrom;
                    mtxtTo[intI].Text = udt.mstrInitTo;
                } else {
                    string strFormat = udt.mintNoteFlag == 2 ? "0000/00/00" : "0";
                    mtxtFrom[intI].Text = Strings.Format(udt.mlngInitFrom, strFormat);
                    mtxtTo[intI].Text = Strings.Format(udt.mlngInitTo, strFormat);
                }
                mbtnFree[intI].SetBounds(udt.mintPosX, udt.mintPosY, 240, 24);
                mbtnFree[intI].Visible = blnFree;
                mbtnFree[intI].TabIndex = udt.mintIndex * 2;
            }
            cbo仕入先from.SetBounds(txt仕入先To.Right + 10, txt仕入先To.Top, 150, 24);
            cbo仕入先To.SetBounds(cbo仕入先from.Right + 10, txt仕入先To.Top, 150, 24);
            cbo仕入先from.Visible = cbo仕入先To.Visible = txt仕入先From.Visible;
            subGroup_Set(gudtチェックボックス項目Data, mchk);
            subGroup_Set(gudtラジオボックス項目Data, mrbn);
            subInput_Check();
            base.OnLoad(e);
        }

        private void subBox_Set(TextBox txt, bool blnVisible, int intX, int intY, int intWidth, int intTab, bool blnTabStop)
        {
            txt.SetBounds(intX, intY, intWidth, 22);
            txt.Visible = blnVisible;
            txt.TabIndex = intTab;
            txt.TabStop = blnTabStop;
        }

        // チェック・ラジオのグループ (N = 1-8 の各項目はフィールド名で読む)
        private void subGroup_Set(チェックボックス項目[] udtData, ButtonBase[,] btns)
        {
            for (int intG = 1; intG <= 3; intG++) {
                object objData = udtData[intG];
                GroupBox gbx = new GroupBox { Text = Strings.Trim(udtData[intG].mstrGbxNm), Visible = udtData[intG].mintFlag == 1, TabIndex = 200 + intG };
                gbx.SetBounds(udtData[intG].mintLocationX, udtData[intG].mintLocationY, udtData[intG].mintSizeWidth, udtData[intG].mintSizeHeight);
                for (int intN = 1; intN <= 8; intN++) {
                    ButtonBase btn = btns[intG, intN];
                    btn.Text = (string)fncField(objData, "mstrchkNm" + intN);
                    btn.Location = new Point((int)fncField(objData, "mintchkNm" + intN + "_X"), (int)fncField(objData, "mintchkNm" + intN + "_Y"));
                    btn.Visible = (bool)fncField(objData, "mblnchkNm" + intN + "Flag");
                    gbx.Controls.Add(btn);
                    if (btn is CheckBox chk) {
                        chk.Checked = (bool)fncField(objData, "mblnchkNm" + intN + "_Chk");
                    } else if ((bool)fncField(objData, "mblnchkNm" + intN + "_Chk")) {
                        ((RadioButton)btn).Checked = true;
                    }
                }
                Controls.Add(gbx);
            }
        }

        private static object fncField(object objData, string strName)
        {
            return typeof(チェックボックス項目).GetField(strName).GetValue(objData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (mblnShown) {
                return;
            }
            mblnShown = true;
            gdtbBumon = fncMaster_Get("SELECT bumon AS \"CD\", name AS \"NM\" FROM bumon ORDER BY bumon");
            Frmプリント範囲_ShownGo?.Invoke();
            Frmプリント範囲_Disp_New_Go?.Invoke();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key >= Keys.F1 && key <= Keys.F12) {
                subFkey_Out(key - Keys.F1 + 1 + ((keyData & Keys.Shift) != 0 ? 12 : 0));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void subFkey_Out(int intKey)
        {
            if (Fkey[intKey]) {
                if (intKey == 13) {
                    sub担当者_Input();
                }
                Frmプリント範囲_Out?.Invoke(intKey);
            }
        }

        // 担当者の変更 (0-99999 の数値のみ、それ以外は元のまま)
        private void sub担当者_Input()
        {
            string strAns = Interaction.InputBox("担当者を入力してください。(0-99999)", "担当者", Strings.Format(glngIni担当者, "00000"));
            if (long.TryParse(strAns, out long lngCd) && lngCd >= 0 && lngCd <= 99999) {
                glngIni担当者 = lngCd;
                CntHP.mcntHP_NAME[8] = Strings.Format(lngCd, "00000");
                CntHP.mcntHP_Disp();
            }
        }

        public void subFkey_Function()
        {
            CntFP.subFkey_Set(Fkey);
        }

        // 入力チェック: 空欄・数値以外・From > To
        private void subInput_Check()
        {
            string strMsg = "";
            for (int intI = 28; intI >= 1; intI--) {
                if (gudt項目Data == null || !mtxtFrom[intI].Visible || gudt項目Data[intI].mstrInitFrom != null) {
                    continue;
                }
                string strFrom = Strings.Replace(mtxtFrom[intI].Text, "/", ""), strTo = Strings.Replace(mtxtTo[intI].Text, "/", "");
                bool blnTo = mtxtTo[intI].Visible;
                if (!Versioned.IsNumeric(strFrom) || blnTo && (!Versioned.IsNumeric(strTo) || Conversions.ToDecimal(strFrom) > Conversions.ToDecimal(strTo))) {
                    strMsg = Strings.Trim(gudt項目Data[intI].mstrMemo1);
                }
            }
            if (strMsg != "" || mblnERR_On) {
                mblnERR_On = strMsg != "";
                CntFP.mcntFPstrMsg = strMsg;
                CntFP.cntsubFP_Disp(5);
            }
        }

        // 自由選択の読込 (全て選択)
        public void Sub店舗自由選択()
        {
            DataTable dtb = fncMaster_Get("SELECT tenpo, name FROM tenpo ORDER BY tenpo");
            gFrm店舗選択.mintTenpo_Max = dtb.Rows.Count;
            gFrm店舗選択.mudtTENPO_SET = new Frm店舗選択.mFrm店舗選択.T_Data[dtb.Rows.Count];
            for (int intI = 0; intI < dtb.Rows.Count; intI++) {
                gFrm店舗選択.mudtTENPO_SET[intI].intCd = Conversions.ToInteger(dtb.Rows[intI][0]);
                gFrm店舗選択.mudtTENPO_SET[intI].blnTSEL = true;
            }
            subFree_Set(1, gFrm店舗選択, dtb);
        }

        public void Subメーカー自由選択()
        {
            DataTable dtb = fncMaster_Get("SELECT maker, name FROM maker ORDER BY maker");
            gFrmメーカー選択.mintmaker_Max = dtb.Rows.Count;
            gFrmメーカー選択.mudtmaker_SET = new Frmメーカー選択.mFrmメーカー選択.M_Data[dtb.Rows.Count];
            for (int intI = 0; intI < dtb.Rows.Count; intI++) {
                gFrmメーカー選択.mudtmaker_SET[intI].intCd = Conversions.ToInteger(dtb.Rows[intI][0]);
                gFrmメーカー選択.mudtmaker_SET[intI].blnSEL = true;
            }
            subFree_Set(8, gFrmメーカー選択, dtb);
        }

        public void Sub季節自由選択()
        {
            DataTable dtb = fncMaster_Get("SELECT kisetu, name FROM kisetu ORDER BY kisetu");
            gFrm季節選択.mintKisetu_Max = dtb.Rows.Count;
            gFrm季節選択.mudtKISETU_SET = new Frm季節選択.mFrm季節選択.K_Data[dtb.Rows.Count];
            for (int intI = 0; intI < dtb.Rows.Count; intI++) {
                gFrm季節選択.mudtKISETU_SET[intI].intCd = Conversions.ToInteger(dtb.Rows[intI][0]);
                gFrm季節選択.mudtKISETU_SET[intI].blnSEL = true;
            }
            subFree_Set(19, gFrm季節選択, dtb);
        }

        private void subFree_Set(int intItem, Frm選択.mFrm選択 frm, DataTable dtb)
        {
            frm.mstrItem = new string[dtb.Rows.Count];
            for (int intI = 0; intI < dtb.Rows.Count; intI++) {
                frm.mstrItem[intI] = dtb.Rows[intI][0] + " " + dtb.Rows[intI][1];
            }
            mbtnFree[intItem].Text = "自由選択 (" + dtb.Rows.Count + "件)";
        }

        private void sub自由選択_Show(int intItem)
        {
            Frm選択.mFrm選択 frm = intItem == 1 ? gFrm店舗選択 : intItem == 8 ? gFrmメーカー選択 : intItem == 19 ? (Frm選択.mFrm選択)gFrm季節選択 : null;
            frm?.ShowDialog(this);
        }

        private DataTable fncMaster_Get(string strSQL)
        {
            DataTable dtb = new DataTable();
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(strSQL, mcnnMate)) {
                da.Fill(dtb);
            }
            return dtb;
        }
    }
}
