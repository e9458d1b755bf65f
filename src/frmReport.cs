using System;
using System.Windows.Forms;

namespace SponCom2
{
    /// <summary>
    /// This form shows the report written to SponCom2Results.html in the IOData folder.
    /// Printing is offered only when frmSponCom2.g_blnAllowPrint is set.
    /// </summary>
    public partial class frmReport : Form
    {
        public frmReport()
        {
            InitializeComponent();
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            // the report page is written by PublishHtmlResults or copied from the sample
            string strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            strFolder += @"\SponCom2\IOData";
            toolStripMenuItem1.Enabled = frmSponCom2.g_blnAllowPrint;
            toolStripMenuItem2.Enabled = frmSponCom2.g_blnAllowPrint;
            wbReport.Navigate(strFolder + @"\SponCom2Results.html");
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
