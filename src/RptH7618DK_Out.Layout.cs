namespace H7618DK
{
    public partial class RptH7618DK_Out
    {
        private void InitializeComponent()
        {
        }
    }
}
