/*
 * Shows a fixed-size, always-on-top about dialog with product labels, two images from embedded
 * resources and a web browser that displays a disclaimer page. The constructor builds the controls
 * through InitializeComponent, the Load event points the browser at Disclaimer.htm beside the
 * executable, and the OK button, which is also the form's CancelButton, closes the form.
 */
#region Namespaces

using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
#endregion

namespace SponCom2
{
    /// <summary>
    /// The Aboutbox form
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        #region References

        /// <summary>
        /// Container that owns the timer created in InitializeComponent, so disposing the form
        /// releases the timer along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.PictureBox pbNORBETOR;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblNORBETOR;
        internal System.Windows.Forms.Timer tmrScroll;
        internal System.Windows.Forms.Label lblMulti;
        internal System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.PictureBox pbxMiners;
        private System.Windows.Forms.WebBrowser wbAbout;

        #endregion

        #region Creation and Destruction

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.pbNORBETOR = new System.Windows.Forms.PictureBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblNORBETOR = new System.Windows.Forms.Label();
            this.tmrScroll = new System.Windows.Forms.Timer(this.components);
            this.lblMulti = new System.Windows.Forms.Label();
            this.OK_Button = new System.Windows.Forms.Button();
            this.pbxMiners = new System.Windows.Forms.PictureBox();
            this.wbAbout = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.pbNORBETOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMiners)).BeginInit();
            this.SuspendLayout();
            // 
            // pbNORBETOR
            // 
            this.pbNORBETOR.Image = ((System.Drawing.Image)(resources.GetObject("pbNORBETOR.Image")));
            this.pbNORBETOR.Location = new System.Drawing.Point(9, 82);
            this.pbNORBETOR.Name = "pbNORBETOR";
            this.pbNORBETOR.Size = new System.Drawing.Size(156, 41);
            this.pbNORBETOR.TabIndex = 15;
            this.pbNORBETOR.TabStop = false;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Location = new System.Drawing.Point(9, 69);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(398, 1);
            this.Panel1.TabIndex = 14;
            // 
            // lblNORBETOR
            // 
            this.lblNORBETOR.AutoSize = true;
            this.lblNORBETOR.Location = new System.Drawing.Point(74, 41);
            this.lblNORBETOR.Name = "lblNORBETOR";
            this.lblNORBETOR.Size = new System.Drawing.Size(269, 13);
            this.lblNORBETOR.TabIndex = 13;
            this.lblNORBETOR.Text = "NORBETOR Spontaneous Combustion Assessment Software";
            // 
            // tmrScroll
            // 
            this.tmrScroll.Interval = 125;
            // 
            // lblMulti
            // 
            this.lblMulti.AutoSize = true;
            this.lblMulti.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMulti.ForeColor = System.Drawing.Color.Blue;
            this.lblMulti.Location = new System.Drawing.Point(103, 12);
            this.lblMulti.Name = "lblMulti";
            this.lblMulti.Size = new System.Drawing.Size(136, 24);
            this.lblMulti.TabIndex = 11;
            this.lblMulti.Text = "SponCom 2.0";
            // 
            // OK_Button
            // 
            this.OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OK_Button.Location = new System.Drawing.Point(434, 36);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(67, 23);
            this.OK_Button.TabIndex = 10;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // pbxMiners
            // 
            this.pbxMiners.Image = ((System.Drawing.Image)(resources.GetObject("pbxMiners.Image")));
            this.pbxMiners.Location = new System.Drawing.Point(12, 136);
            this.pbxMiners.Name = "pbxMiners";
            this.pbxMiners.Size = new System.Drawing.Size(66, 78);
            this.pbxMiners.TabIndex = 18;
            this.pbxMiners.TabStop = false;
            // 
            // wbAbout
            // 
            this.wbAbout.Location = new System.Drawing.Point(174, 82);
            this.wbAbout.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAbout.Name = "wbAbout";
            this.wbAbout.Size = new System.Drawing.Size(366, 133);
            this.wbAbout.TabIndex = 19;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.OK_Button;
            this.ClientSize = new System.Drawing.Size(544, 222);
            this.Controls.Add(this.wbAbout);
            this.Controls.Add(this.pbxMiners);
            this.Controls.Add(this.pbNORBETOR);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.lblNORBETOR);
            this.Controls.Add(this.lblMulti);
            this.Controls.Add(this.OK_Button);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(560, 260);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(560, 260);
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SponCom 2.0 About";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbNORBETOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMiners)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer generated code

        #endregion
        #region Constructors

        public About()
            : base()
        {
            //
            // Required for Windows Form Designer support
            // 
            InitializeComponent();
        }

        #endregion

        private void About_Load(object sender, System.EventArgs e)
        {
            //folder of the running program
            string strPath=Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The disclaimer must sit in the same folder as the running assembly; the path is
            // built by plain concatenation and passed to Navigate as a local file path.
            string strDisclaimerPath = strPath + "\\Disclaimer.htm";
     
            wbAbout.Navigate(strDisclaimerPath);

        }

        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            // Close ends the dialog; because OK_Button is also the form's CancelButton, pressing
            // Escape clicks it and takes the same route.
            this.Close();
        }

    }

}//end namespace
