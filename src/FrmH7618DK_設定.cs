namespace H7618DK
{
    public class FrmH7618DK_設定 : System.Windows.Forms.Form
    {
    }
}
