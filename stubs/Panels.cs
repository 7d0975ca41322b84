// Stand-ins for the company library's two panels of the print-range screen: the header panel (title,
// program, store, terminal, staff, printer) and the function-key panel (keys F1-F12 and Shift+F1-F12,
// a message line and a progress bar).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cntHP
{
    public class mcntHP : UserControl
    {
        public string[] mcntHP_NAME = new string[12];
        private readonly Label mlblTitle = new Label { Dock = DockStyle.Top, Height = 32, Font = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Bold) };
        private readonly Label mlblInfo = new Label { Dock = DockStyle.Fill };

        public mcntHP()
        {
            Height = 56;
            BackColor = Color.SteelBlue;
            ForeColor = Color.White;
            Controls.Add(mlblInfo);
            Controls.Add(mlblTitle);
        }

        public void mcntHP_Init()
        {
            mcntHP_NAME = new string[12];
        }

        public void mcntHP_Disp()
        {
            mlblTitle.Text = mcntHP_NAME[0];
            mlblInfo.Text = string.Join("  ", mcntHP_NAME, 1, 11).Trim();
        }
    }
}

namespace cntFP
{
    public class mcntFP : UserControl
    {
        public bool[] mcntFPintF_FUNC = new bool[25];
        public string[] mcntFPstrL_NAME = new string[25];
        public string[] mcntFPstrB_NAME = new string[25];
        public Color[] mcntFPcolBColor = new Color[25];
        public Color[] mcntFPcolFColor = new Color[25];
        public string mcntFPstrMsg = "";
        public int[] mcntFPintPbar = new int[2];
        // ボタンが押された時 (キー番号 1-24)
        public event Action<int> mFkey_Click;

        private readonly Button[] mbtnKey = new Button[25];
        private bool[] mblnFkey;
        private readonly Label mlblMsg = new Label { Dock = DockStyle.Top, Height = 20, ForeColor = Color.Red };
        private readonly ProgressBar mpbr = new ProgressBar { Dock = DockStyle.Top, Height = 10 };

        public mcntFP()
        {
            Height = 110;
            for (int intN = 1; intN <= 24; intN++) {
                int intKey = intN;
                mbtnKey[intN] = new Button { Left = 4 + ((intN - 1) % 12) * 82, Top = 34 + ((intN - 1) / 12) * 38, Width = 80, Height = 36, Visible = false };
                mbtnKey[intN].Click += (s, e) => mFkey_Click?.Invoke(intKey);
                Controls.Add(mbtnKey[intN]);
            }
            Controls.Add(mpbr);
            Controls.Add(mlblMsg);
        }

        public void mcntFP_Init()
        {
            mcntFPintF_FUNC = new bool[25];
            mcntFPstrL_NAME = new string[25];
            mcntFPstrB_NAME = new string[25];
            mcntFPcolBColor = new Color[25];
            mcntFPcolFColor = new Color[25];
            mcntFPstrMsg = "";
            mcntFPintPbar = new int[2];
            mblnFkey = null;
        }

        // 1:キー 5:メッセージ 6:プログレスバー
        public void cntsubFP_Disp(int intMode)
        {
            switch (intMode) {
                case 1:
                    for (int intN = 1; intN <= 24; intN++) {
                        mbtnKey[intN].Text = mcntFPstrL_NAME[intN] + "\n" + mcntFPstrB_NAME[intN];
                        mbtnKey[intN].BackColor = mcntFPcolBColor[intN];
                        mbtnKey[intN].ForeColor = mcntFPcolFColor[intN];
                        mbtnKey[intN].Visible = !string.IsNullOrEmpty(mcntFPstrB_NAME[intN]);
                        mbtnKey[intN].Enabled = mblnFkey != null ? mblnFkey[intN] : mcntFPintF_FUNC[intN];
                    }
                    break;
                case 5:
                    mlblMsg.Text = mcntFPstrMsg;
                    mlblMsg.Refresh();
                    break;
                case 6:
                    mpbr.Maximum = Math.Max(mcntFPintPbar[0], 0);
                    mpbr.Value = Math.Min(Math.Max(mcntFPintPbar[1], 0), mpbr.Maximum);
                    mpbr.Refresh();
                    break;
            }
        }

        // ファンクションキーの使用可否
        public void subFkey_Set(bool[] blnFkey)
        {
            mblnFkey = blnFkey;
            for (int intN = 1; intN <= 24; intN++) {
                mbtnKey[intN].Enabled = blnFkey[intN];
            }
        }
    }
}
