// Stand-in for the company library's aggregation form (Frm集計明細.mFrm集計明細): runs the one query its
// parameters describe (sales 51, stock 41 over the movement kinds asked for, per-store product master 68),
// grouped by store and product, filtered by date, store, department, brand and 委託区分 or the free sets;
// shows its progress, leaves the rows in gudtOutTable_1 and closes by itself.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Npgsql;

namespace Frm集計明細
{
    public class mFrm集計明細 : Form
    {
        public struct Para基本 { public int intGroup; public bool blnWhereFlag; public long lngFrom, lngTo; }
        public struct Para取得 { public bool blnGetFlag; public int intTotal41; }
        public struct Para明細 { public bool blnGetFlag; }
        public struct Paraヒント { public string strHinto; }

        public NpgsqlConnection gcnnMate;
        public int gintDataTableNo, gintBaraType, gintTanaDate;
        public bool gblnFrmDisp, gblnTanaJanFlag, gblnCancel;
        public Para基本[] gPara基本;
        public Para取得[] gPara取得;
        public Para明細[] gPara明細;
        public Paraヒント[] gParaヒント;
        public bool mblnTenpoFree, mblnBumonFree, mblnSiireFree, mblnMakerFree, mblnKisetuFree, mblnTantoFree;
        public int mintTENPO_Free_MAX, mintBUMON_Free_MAX, mintSIIRE_Free_MAX, mintMAKER_Free_MAX, mintKISETU_Free_MAX, mintTanto_Free_MAX;
        public int[] mudtTENPO_SET, mudtBUMON_SET, mudtSIIRE_SET, mudtMAKER_SET, mudtKISETU_SET;
        public long[] mudtTanto_SET;
        public DataTable gudtOutTable_1 = new DataTable();

        private NpgsqlCommand mcmd;

        public mFrm集計明細()
        {
            Text = "集計中";
            Width = 320;
            Height = 130;
            StartPosition = FormStartPosition.CenterScreen;
            Button btnCancel = new Button { Text = "中止", Dock = DockStyle.Bottom };
            btnCancel.Click += (s, e) => { gblnCancel = true; mcmd?.Cancel(); };
            Controls.Add(new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee });
            Controls.Add(btnCancel);
            subPara_new();
        }

        public void subPara_new()
        {
            gPara基本 = new Para基本[30];
            for (int intI = 0; intI < gPara基本.Length; intI++) {
                gPara基本[intI].intGroup = -1;
            }
            gPara取得 = new Para取得[69];
            gPara明細 = new Para明細[23];
            gParaヒント = new Paraヒント[10];
            mblnTenpoFree = mblnBumonFree = mblnSiireFree = mblnMakerFree = mblnKisetuFree = mblnTantoFree = false;
            mintTENPO_Free_MAX = mintBUMON_Free_MAX = mintSIIRE_Free_MAX = mintMAKER_Free_MAX = mintKISETU_Free_MAX = mintTanto_Free_MAX = 0;
            mudtTENPO_SET = mudtBUMON_SET = mudtSIIRE_SET = mudtMAKER_SET = mudtKISETU_SET = new int[0];
            mudtTanto_SET = new long[0];
        }

        // 集計の実行 (終われば自分で閉じる)
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            gblnCancel = false;
            gudtOutTable_1 = new DataTable();
            mcmd = fncSQL_作成();
            Task.Run(() => new NpgsqlDataAdapter(mcmd).Fill(gudtOutTable_1)).ContinueWith(task => BeginInvoke(new Action(() => {
                gblnCancel |= task.IsFaulted;
                mcmd.Dispose();
                mcmd = null;
                Close();
            })));
        }

        private NpgsqlCommand fncSQL_作成()
        {
            NpgsqlCommand cmd = new NpgsqlCommand { Connection = gcnnMate };
            string strValues, strFrom, strDate;
            const string strJan = " JOIN tenpojan t ON t.tenpo = {0}.tenpo AND t.syohn = {0}.syohn";
            if (gPara取得[51].blnGetFlag) {
                strValues = "SUM(u.kosu) AS \"URIALL_KOSU\", SUM(u.urkei) AS \"URIALL_URKEI\"";
                strFrom = "uriage u" + string.Format(strJan, "u");
                strDate = "u.udate";
            } else if (gPara取得[41].blnGetFlag) {
                List<int> lstKind = new List<int>(), lstSign = new List<int>();
                for (int intK = 1; intK < gPara取得.Length; intK++) {
                    if (intK != 41 && gPara取得[intK].blnGetFlag) {
                        lstKind.Add(intK);
                        lstSign.Add(gPara取得[intK].intTotal41);
                    }
                }
                cmd.Parameters.AddWithValue("kinds", lstKind.ToArray());
                cmd.Parameters.AddWithValue("signs", lstSign.ToArray());
                strValues = "SUM(z.kosu * k.sign) AS \"TOT1_KOSU\", SUM(z.ukei * k.sign) AS \"TOT1_UKEI\"";
                strFrom = "zaiko z" + string.Format(strJan, "z") + " JOIN unnest(@kinds, @signs) AS k(kind, sign) ON k.kind = z.kind";
                strDate = "z.zdate";
            } else {
                strValues = "MAX(t.maker) AS \"TENPOJAN_COUNT\", MAX(t.bumon) AS \"TENPOJAN_KOSU\", MAX(t.hinban) AS \"TENPOJAN_HINBAN\", " +
                    "MAX(t.color) AS \"TENPOJAN_COLOR\", MAX(t.ssize) AS \"TENPOJAN_SSIZE\", MAX(t.kisetu) AS \"TENPOJAN_URKEIS\", " +
                    "MAX(t.esdate) AS \"TENPOJAN_URKEI_S\", MAX(t.genka)::int AS \"TENPOJAN_URKEI\", MAX(t.baika)::int AS \"TENPOJAN_DKEI\"";
                strFrom = "tenpojan t";
                strDate = "t.esdate";
            }
            // 集計キー (3:店舗 10:商品) と条件 (1:日付 3:店舗 6:部門 8:ブランド 19:委託区分)
            Dictionary<int, string> dicCol = new Dictionary<int, string> { { 1, strDate }, { 3, "t.tenpo" }, { 6, "t.bumon" }, { 8, "t.maker" }, { 10, "t.syohn" }, { 19, "t.itaku" } };
            int[] intKeys = new[] { 3, 10 }.Where(n => gPara基本[n].intGroup >= 0).OrderBy(n => gPara基本[n].intGroup).ToArray();
            string strGroup = string.Join(", ", intKeys.Select(n => dicCol[n]));
            string strKeys = string.Join(", ", intKeys.Select(n => dicCol[n] + " AS \"" + (n == 3 ? "GTENPO" : "GSYOHN") + "\""));
            List<string> lstWhere = new List<string> { "TRUE" };
            foreach (int intN in new[] { 1, 3, 6, 8, 19 }) {
                if (!gPara基本[intN].blnWhereFlag) {
                    continue;
                }
                int[] intSet = intN == 3 && mblnTenpoFree ? mudtTENPO_SET : intN == 6 && mblnBumonFree ? mudtBUMON_SET : intN == 8 && mblnMakerFree ? mudtMAKER_SET : null;
                if (intSet != null) {
                    lstWhere.Add(dicCol[intN] + " = ANY(@set" + intN + ")");
                    cmd.Parameters.AddWithValue("set" + intN, intSet);
                } else {
                    lstWhere.Add(dicCol[intN] + " BETWEEN @from" + intN + " AND @to" + intN);
                    cmd.Parameters.AddWithValue("from" + intN, gPara基本[intN].lngFrom);
                    cmd.Parameters.AddWithValue("to" + intN, gPara基本[intN].lngTo);
                }
            }
            string strHint = string.Concat(gParaヒント.Select(p => p.strHinto));
            cmd.CommandText = "SELECT" + strHint + " " + strKeys + ", " + strValues + " FROM " + strFrom +
                " WHERE " + string.Join(" AND ", lstWhere) + " GROUP BY " + strGroup;
            return cmd;
        }
    }
}
