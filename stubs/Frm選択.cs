// Stand-ins for the company library's free-selection forms (stores, brands, seasons, departments, suppliers,
// staff). Each holds its codes with a selected flag; the store, brand and season forms are shown as a small
// dialog to tick or untick them.
using System.Windows.Forms;

namespace Frm選択
{
    public abstract class mFrm選択 : Form
    {
        public string[] mstrItem = new string[0];
        private readonly CheckedListBox mlst = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        protected mFrm選択()
        {
            Text = "自由選択";
            Width = 320;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(mlst);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        protected abstract bool this[int intI] { get; set; }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            mlst.Items.Clear();
            for (int intI = 0; intI < mstrItem.Length; intI++) {
                mlst.Items.Add(mstrItem[intI], this[intI]);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK) {
                for (int intI = 0; intI < mstrItem.Length; intI++) {
                    this[intI] = mlst.GetItemChecked(intI);
                }
            }
            base.OnFormClosed(e);
        }
    }
}

namespace Frm店舗選択
{
    public class mFrm店舗選択 : Frm選択.mFrm選択
    {
        public struct T_Data { public int intCd; public bool blnTSEL; }
        public int mintTenpo_Max;
        public T_Data[] mudtTENPO_SET = new T_Data[0];
        protected override bool this[int intI] { get => mudtTENPO_SET[intI].blnTSEL; set => mudtTENPO_SET[intI].blnTSEL = value; }
    }
}

namespace Frmメーカー選択
{
    public class mFrmメーカー選択 : Frm選択.mFrm選択
    {
        public struct M_Data { public int intCd; public bool blnSEL; }
        public int mintmaker_Max;
        public M_Data[] mudtmaker_SET = new M_Data[0];
        protected override bool this[int intI] { get => mudtmaker_SET[intI].blnSEL; set => mudtmaker_SET[intI].blnSEL = value; }
    }
}

namespace Frm季節選択
{
    public class mFrm季節選択 : Frm選択.mFrm選択
    {
        public struct K_Data { public int intCd; public bool blnSEL; }
        public int mintKisetu_Max;
        public K_Data[] mudtKISETU_SET = new K_Data[0];
        protected override bool this[int intI] { get => mudtKISETU_SET[intI].blnSEL; set => mudtKISETU_SET[intI].blnSEL = value; }
    }
}

namespace Frm部門選択
{
    public class mFrm部門選択
    {
        public struct B_Data { public int intCd; public bool blnBSEL; }
        public int mintBumon_Max;
        public B_Data[] mudtBUMON_SET = new B_Data[0];
    }
}

namespace Frm仕入選択
{
    public class mFrm仕入選択
    {
        public struct S_Data { public int intCd; public bool blnSEL; }
        public int mintSiire_Max;
        public S_Data[] mudtSiire_SET = new S_Data[0];
    }
}

namespace Frm担当選択
{
    public class mFrm担当選択
    {
        public struct T_Data { public long lngCD; public bool blnSEL; }
        public int mintTanto_Max;
        public T_Data[] mudtTanto_SET = new T_Data[0];
    }
}
