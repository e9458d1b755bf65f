using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SponCom2
{
    /// <summary>
    /// This form is the new links.
    /// It displays the new reporting, Retention, Permeability, and
    /// Final Get Started webpages.
    /// </summary>
    public partial class frmNew : Form
    {
        public frmNew()
        {
            InitializeComponent();
        }

        private void frmNew_Load(object sender, EventArgs e)
        {
            // make sure it looks right
            menuStrip1.BackColor = System.Drawing.Color.White;
            statusStrip1.BackColor = System.Drawing.Color.White;
            // change the scrollbar depending on the initial form's settings
            wbNew.ScrollBarsEnabled = frmSponCom2.g_blnBrowserScrollBar;
            // find the html directory relative to where we are
            CommonCode common = new CommonCode();
            // Uses the assembly's own folder rather than the working directory, so the search
            // starts beside the program wherever it was launched from.
            String strTestStart = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            String strDir = common.FindThisDir(strTestStart, "html");
            // set up the weblocation to be loaded from where frmSponCom launched us
            String strTheWeb = frmSponCom2.g_strLoadThisWebFile;
            // The file name is read when the form loads, so the caller must assign
            // g_strLoadThisWebFile before showing this form.
            String strStartWeb = strDir + "\\" + strTheWeb;
            wbNew.Navigate(strStartWeb);
            // clean up!
            common = null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Prints whatever page the browser currently shows, and Ctrl+P reaches it too.
            wbNew.ShowPrintDialog();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            wbNew.ShowPrintPreviewDialog();
        }

        private void toolStripStatusLabel4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The OK button is wired here. Because it is the CancelButton with DialogResult
            // Cancel, Escape closes the form the same way.
            this.Close();
        }
        
    }

}
