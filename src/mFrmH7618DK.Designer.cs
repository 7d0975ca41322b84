using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using NnsTextBox;
using static H7618DK.ModH7618DK_Main;

namespace H7618DK
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class mFrmH7618DK : System.Windows.Forms.Form
    {
        public mFrmH7618DK() : base()
        {
            this.FormClosed += mFrmH7618DK_FormClosed;
            this.Load += mFrmH7618DK_Load;
            this.Shown += mFrmH7618DK_Shown;
            // Mono ignores Close on a disabled form: once the screen has closed, close this form enabled.
            this.Shown += (sender, e) => { this.Enabled = true; this.Close(); };
            // Handlers are attached before InitializeComponent, so Load and Shown fire only after
            // the form is built; Shown runs the whole screen modally and then closes this form.
            InitializeComponent();
        }
        // プロジェクトのdispose overrideは、コンポーネント一覧を消去するために使われています。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components;
        // メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        // Windows フォーム デザイナを使って変更してください。
        // コード エディタを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(104, 19);
            this.ControlBox = false;
            this.Enabled = false;
            this.ForeColor = System.Drawing.Color.White;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mFrmH7618DK";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.TransparencyKey = System.Drawing.Color.White;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// True only when Load opened the connection itself; if a shared connection was already
        /// open, closing is left to its owner.
        /// </summary>
        private bool mblnDBOpen = false;     // 終了時にＤＢをＣｌｏｓｅするフラグ
        /// <summary>
        /// Relative path; Load prefixes it with the system folder or the startup path. If the file
        /// is missing, the built-in defaults are written there.
        /// </summary>
        private string mstr画面定義_File = @"\INI\H7618DK_店別在庫品番比較.xml";
        private string mstrXml画面定義_File;
        /// <summary>
        /// The screen-definition XML is read and written in Shift_JIS, so both sides must keep this
        /// encoding.
        /// </summary>
        System.Text.Encoding Shift_JIS = System.Text.Encoding.GetEncoding("Shift_JIS");
        // 画面定義XML用
        public XmlData mXml画面定義;

        // Xmlシリアライザ
        XmlSerializer serializer = new XmlSerializer(typeof(XmlData));
        private decimal mdecRec_Cnt = 0;
        private decimal mdecRec_Cnt_M = 0;
        private decimal mdecRec_Cnt_T = 0;
        private NnsTextBox.NnsTextBox mTxtBox;
        private int mintTag = 0;
        private string mstrCommand;
        /// <summary>
        /// Last focus code seen by the Got handler; Load sets it to 105 so that the season
        /// free-selection is not loaded on the first focus.
        /// </summary>
        private int mintBakGot_e = 0;

        private bool mblnTenpoFree_Get = false;
        private bool mblnMakerFree_Get = false;
        private bool mblnKisetuFree_Get = false;
        /// <summary>
        /// Each field is one comma-separated definition line whose fields are read by position from
        /// index 1; index 0 is a placeholder.
        /// </summary>
        public struct XmlData
        {
            public string Xml名称;
            public string Xmlタイトル;
            public string Xml店舗;
            public string Xml年月;
            public string Xml日付;
            public string Xml大分類;
            public string Xml分類;
            public string Xml部門;
            public string Xml仕入先;
            public string Xmlメーカー;
            public string Xml商品;
            public string Xml得意先;
            public string Xml担当者;
            public string Xmlクラス;
            public string Xml委託;
            public string Xmlレポート;
            public string Xmlレジ;
            public string Xml品番;
            public string Xmlカラー;
            public string Xmlサイズ;
            public string Xml季節;
            public string Xml年月日;
            public string Xml年月日２;
            public string Xml年月日３;
            public string Xml年月日４;
            public string Xml年月日５;
            public string Xml店舗１;
            public string Xmlテンダー;
            public string Xmlカラー名称;
            public string Xmlサイズ名称;
            public string Xmlチェック1;
            public string Xmlチェック2;
            public string Xmlチェック3;
            public string Xmlラジオ1;
            public string Xmlラジオ2;
            public string Xmlラジオ3;
            public string Xml帳票ヘッダーA;
            public string Xml帳票ヘッダーB;
            public string Xml帳票ヘッダーC;
            public string Xml帳票ヘッダーD;

            public string Xmlプリンター;
        }
        [STAThread()]
        public static void Main()
        {
            System.Windows.Forms.Application.Run(new mFrmH7618DK());
        }
    }
}
