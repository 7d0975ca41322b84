/*
 * Lets the user choose one of the printers installed on the machine and makes it the program's
 * printer when OK is pressed. The name goes into ModH7618DK_Main.gstrPrinterNm and into entry 11
 * of the print-range form's CntHP names, which is then redisplayed. It is also written to the
 * Xmlプリンター element of the screen-definition XML under gstrAPL_PATH. The XML is read and written
 * back in Shift_JIS, so the file keeps that encoding.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace H7618DK
{
    // 設定: 印字するプリンターの選択 (画面定義 XML の Xmlプリンター へ保存)
    public class FrmH7618DK_設定 : Form
    {
        private const string mstr画面定義_File = @"\INI\H7618DK_店別在庫品番比較.xml";
        public ComboBox cboプリンター = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 300 };

        public FrmH7618DK_設定()
        {
            Text = "設定";
            ClientSize = new System.Drawing.Size(324, 80);
            StartPosition = FormStartPosition.CenterScreen;
            Button btnOK = new Button { Text = "OK", Left = 156, Top = 46, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "キャンセル", Left = 237, Top = 46, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { cboプリンター, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            foreach (string strPrinter in PrinterSettings.InstalledPrinters) {
                cboプリンター.Items.Add(strPrinter);
            }
            // A saved name that is not among the installed printers matches no item, so the list
            // then starts with nothing selected.
            cboプリンター.SelectedItem = ModH7618DK_Main.gstrPrinterNm;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected the click saves nothing, but the button's DialogResult still
            // closes the form with OK.
            if (cboプリンター.SelectedItem == null) {
                return;
            }
            ModH7618DK_Main.gstrPrinterNm = (string)cboプリンター.SelectedItem;
            ModH7618DK_Main.gFrmプリント範囲.CntHP.mcntHP_NAME[11] = ModH7618DK_Main.gstrPrinterNm;
            ModH7618DK_Main.gFrmプリント範囲.CntHP.mcntHP_Disp();
            // 画面定義 XML の Xmlプリンター を書換え
            string strFile = ModH7618DK_Main.gstrAPL_PATH + mstr画面定義_File;
            Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");
            XmlSerializer serializer = new XmlSerializer(typeof(mFrmH7618DK.XmlData));
            mFrmH7618DK.XmlData xml;
            // The whole file is deserialized and serialized again so its other elements keep their
            // values. A missing or unreadable file throws here, after the shared name and the
            // header have already changed but before the file is touched.
            using (StreamReader sr = new StreamReader(strFile, Shift_JIS)) {
                xml = (mFrmH7618DK.XmlData)serializer.Deserialize(sr);
            }
            xml.Xmlプリンター = ModH7618DK_Main.gstrPrinterNm;
            using (StreamWriter sw = new StreamWriter(strFile, false, Shift_JIS)) {
                serializer.Serialize(sw, xml);
            }
        }
    }
}
