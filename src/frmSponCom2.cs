/*
 * Partial Windows Forms class for the main form: it declares the form's control references and the
 * flags, help arrays and counters the form keeps, and wires up shutdown and cleanup. The
 * constructor first registers a static handler for unhandled UI-thread exceptions, then calls
 * InitializeComponent. That handler warns the user, logs the exception text through WriteLogFile
 * and exits the application. Dispose releases the components container, and ReturnAppDirectory
 * reports the folder that holds the running executable.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;
using Microsoft.Win32;
using System.IO;

namespace SponCom2
{
	public partial class frmSponCom2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each control field starts as null, so code that reads one must run after the constructor
		/// has called InitializeComponent.
		/// </summary>
		private ComboBox cboFriability;
		private ComboBox cboGeoPropOverburden;
		private CheckBox chkAnalysis;
		private CheckBox chkCoalbedox;
		private CheckBox chkCoalbedres;
		private CheckBox chkEntries;
		private CheckBox chkEventsSilos;
		private CheckBox chkEventsTransport;
		private CheckBox chkGeoPropBurnZones;
		private CheckBox chkGeoPropDensityButtCleatsft;
		private CheckBox chkGeoPropDensityFaceCleatsft;
		private CheckBox chkGeoPropDistanceftPyriteFloor;
		private CheckBox chkGeoPropDistanceftPyriteRoof;
		private CheckBox chkGeoPropDistanceMineftfloor;
		private CheckBox chkGeoPropDistanceMineftRoof;
		private CheckBox chkGeoPropSeamPerGeoSource;
		private CheckBox chkGeoPropSignificateFaults;
		private CheckBox chkGobs;
		private CheckBox chkMoistureInAnalysis;
		private CheckBox chkOther;
		private CheckBox chkPillars;
		/// <summary>
		/// Dispose releases this container, but only after checking it for null, so the form can
		/// still be disposed if the container was never created.
		/// </summary>
		private IContainer components;
		private GroupBox grbHistory;
		private GroupBox grbGeoPropSeam;
		private GroupBox grbProximate;
		private GroupBox grbUltimate;
		private GroupBox grbTechnique;
		private GroupBox grbMineEntries;
		private GroupBox grpAnalysis;
		private HelpProvider hlpHelp;
		private Label lblOverburden;
		private Label lblFriability;
		private Label lblCoalbedName;
		private Label lblAccess;
		private Label lblAmbientMCDFahren;
		private Label lblAshP;
		private Label lblBtulb;
		private Label lblCarbonU;
		private Label lblFinalP;
		private Label lblFinalU;
		private Label lblFixedCarbonP;
		private Label lblGeoPropCoalGeoSourseDeg;
		private Label lblGeoPropDensityButtCleatsft;
		private Label lblGeoPropDensityFaceCleatsft;
		private Label lblGeoPropDistanceftPyriteFloor;
		private Label lblGeoPropDistanceftPyriteRoof;
		private Label lblGeoPropDistanceMineftFloor;
		private Label lblGeoPropDistanceMineftRoof;
		private Label lblGeoPropSeamPerGeoSource;
		private Label lblHydrogenU;
		private Label lblMCFloorHeave;
		private Label lblMCRibSloughage;
		private Label lblMoistureP;
		private Label lblMoistureU;
		private Label lblNitrogenU;
		private Label lblPyriticSulfur;
		private Label lblTotalP;
		private Label lblTotalU;
		private Label lblVolitileMatterP;
		private NumericUpDown numCoalPropBtu;
		private NumericUpDown numCoalPropProxFixedCarbon;
		private NumericUpDown numCoalPropProxMoisture;
		private NumericUpDown numCoalPropProxVolitile;
		private NumericUpDown numCoalPropPyriticSulfur;
		private NumericUpDown numCoalPropProxAsh;
		private NumericUpDown numCoalPropUltCarbon;
		private NumericUpDown numCoalPropUltHydrogen;
		private NumericUpDown numCoalPropUltNitrogen;
		private NumericUpDown numGeoPropCoalGeoSeamaffected;
		private NumericUpDown numGeoPropCoalGeoSourseDeg;
		private NumericUpDown numGeoPropDensityButtCleatsft;
		private NumericUpDown numGeoPropDensityFaceCleatsft;
		private NumericUpDown numGeoPropDistanceftPyriteFloor;
		private NumericUpDown numGeoPropDistanceftPyriteRoof;
		private NumericUpDown numGeoPropDistanceMineftfloor;
		private NumericUpDown numGeoPropDistanceMineftRoof;
		private NumericUpDown numMCDFahren;
		private OpenFileDialog ofdOpen;
		private Panel pnlMDIMain;
		private RadioButton rbLongwall;
		private RadioButton rbRoomPillar;
		private RichTextBox rtbItems;
		private SaveFileDialog sfdSave;
		private TabPage tbCoalProp;
		private TabControl tbcTabs;
		private TabPage tbGeoProp;
		private TabPage tbHeader;
		private TabPage tbMCHProp;
		private TabPage tbMPProp;
		/// <summary>
		/// The Timer type is written out in full because System.Threading is also imported and has
		/// its own Timer class, so the short name would be ambiguous and fail to compile.
		/// </summary>
		private System.Windows.Forms.Timer tmrHelpView;
		private Label lblMPThickBoth;
		private Label lblMPTailgate;
		private Label lblMPHeadgate;
		private Label lblMPgob;
		private Label lblMPWidthPanel;
		private Label lblMPLengthPanel;
		private Label lblMPAdvance;
		private Label lblMPProdRate;
		private Label lblMPGaterroadDesign;
		private NumericUpDown numMPThickBoth;
		private NumericUpDown numMPgob;
		private NumericUpDown numMPTailgate;
		private NumericUpDown numMPHeadgate;
		private NumericUpDown numMPLengthPanel;
		private NumericUpDown numMPWidthPanel;
		private NumericUpDown numMPAdvance;
		private NumericUpDown numMPProdRate;
		private ComboBox cboMPGaterroadDesign;
		private ComboBox cboMCRibSloughage;
		private ComboBox cboMCFloorHeave;
		private TabPage tbReport;
		private Label lblHeader;
		private PictureBox pbHeader;
		private WebBrowser wbReport;
		private Button btnshowexample;
		private GroupBox groupBox1;
		private Label label1;
		private Label lblHeaderVal;
		private Label label11;
		private Label label9;
		private Label label6;
		private Label lblGeolPropVal;
		private Label label7;
		private Label lblCoalPropVal;
		private Label lbMiningMethodsVal;
		private Label lbMiningCondVal;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Label lblGeoPropClayVeins;
		private Label lblGeoPropChannelDeposits;
		private Label lblGeoPropDikes;
		private Label lblGeoPropJoints;
		private GroupBox grbSeamDimensions;
		private Label lblGeoPropSeamgradper;
		private Label lblGeoPropSeamThickft;
		private NumericUpDown numGeoPropSeamGradAvg;
		private NumericUpDown numGeoPropSeamThickAvg;
		private NumericUpDown numGeoPropSeamGradMin;
		private NumericUpDown numGeoPropSeamThickMin;
		private NumericUpDown numGeoPropSeamGradMax;
		private NumericUpDown numGeoPropSeamThickMax;
		private Label lblSDMax;
		private Label lblSDMin;
		private Label lblSDAvg;
		private GroupBox grbLongwallValues;
		private Label label3;
		private ContextMenuStrip cmsHelp2;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem tabHelpToolStripMenuItem;
		private ContextMenuStrip cmsHelp1;
		private ToolStrip toolStrip1;
		private ToolStripButton newToolStripButton;
		/// <summary>
		/// Unlike its neighbours, this button is internal, so other types in the same assembly can
		/// reach it directly.
		/// </summary>
		internal ToolStripButton mnuImport;
		private ToolStripButton openToolStripButton;
		private ToolStripButton saveToolStripButton;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton helpToolStripButton;
		private MenuItem menuItem4;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItem6;
		private MenuItem mnuSave;
		private MenuItem mnuFileExit;
		private MenuItem mnuFile;
		private MenuItem menuItem8;
		private MenuItem menuItem9;
		private MenuItem mnuViewReport;
		private MenuItem mnuHelpAbout;
		private MenuItem menuItem7;
		private MenuItem menuItem5;
		private MainMenu mainMenu1;
		private MenuItem menuItem10;
		private MenuItem menuItem11;
		private Label lblMoistureVal;
		private ToolStripButton toolStripButton1;
		private Panel panel1;
		private ComboBox cbJoints;
		private ComboBox cbClayVeins;
		private ComboBox cbChannelDeposits;
		private ComboBox cbDykes;
		private GroupBox groupBox4;
		private RichTextBox rtbValues;
		private ErrorProvider errorProvider1;
		private MenuItem menuItem1;
		private Label lblCoalPropUltAsh;
		private NumericUpDown numCoalPropUltOxygen;
		private NumericUpDown numCoalPropUltSulfur;
		private Label lblSulfurU;
		private Label lblAshU;
		private Label lblOxygenU;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripStatusLabel lbldc;
		private WebBrowser webnote;
		private TextBox txtCoalbedName;
		
		/// <summary>
		/// Static fields belong to the type, not to one form object, so their values are shared by
		/// every instance and last for the life of the process.
		/// </summary>
		private static bool g_blnNew;
		
		/// <summary>
		/// Starts as an empty string rather than null, so string operations on it work before
		/// anything assigns it.
		/// </summary>
		public string strName = "";
		/// <summary>
		/// These three flags start false and, being static, are not reset when another instance of
		/// the form is created.
		/// </summary>
		private static bool g_blnImportMessageGiven = false;
		private static bool g_blnChangesMade = false;
		private static bool g_blnChangesMadeMessageGiven = false;
		
		/// <summary>
		/// Public and static, so other classes can read and set this file name without holding a
		/// reference to the form.
		/// </summary>
		public static string g_strLoadThisWebFile = "";
		private static bool g_blnFileSaved = false;
		private static string g_strLastDirectory = "";
		private static string g_strFileDirectoryName = "";
		
		/// <summary>
		/// This is the one public flag that starts true; the other public static flags below start
		/// false.
		/// </summary>
		public static bool g_blnBrowserScrollBar = true;
		
		/// <summary>
		/// The two mouse coordinates start at 0 and are per instance, unlike the static flags
		/// above.
		/// </summary>
		private int g_intMouseX = 0;
		
		private int g_intMouseY = 0;
		
		private string g_strHelpMessage = "";
		
		private string g_strHelpIndexMessage = "";
		
		private string g_strControlTag = "";
		
		/// <summary>
		/// The array has a fixed length of 37, so valid indexes run from 0 to 36, and every slot is
		/// null until it is assigned.
		/// </summary>
		private string[] g_strHelpArray = new string[37];
		
		/// <summary>
		/// The array has length 41, so valid indexes run from 0 to 40; a larger index throws
		/// IndexOutOfRangeException.
		/// </summary>
		private string[] g_strHelpListArray = new string[41];
		
		/// <summary>
		/// These public static flags all start false and can be read or changed from any class in
		/// the program.
		/// </summary>
		public static bool g_blnAllowPrint = false;
		
		public static bool g_blnMoistureConversionMade = false;
		
		public static bool g_blnErrorOnTab1 = false;
		
		public static bool g_blnErrorOnTab2 = false;
		
		/// <summary>
		/// This field has no initializer, so it holds 0 until it is assigned.
		/// </summary>
		private int g_intOriginalTabIndex;
		
		/// <summary>
		/// The parts of the water's hydrogen and oxygen that MoistureConvert could not take out
		/// because the value was held at its Minimum.
		/// </summary>
		private decimal g_decHydrogenNotRemoved;
		
		/// <summary>
		/// This is the oxygen companion of the hydrogen field above; both are decimal fields with
		/// no initializer, so each starts at 0m.
		/// </summary>
		private decimal g_decOxygenNotRemoved;
		
		#region Form Constructor and Dispose
		
		public frmSponCom2()
		{
			// The handler is registered before InitializeComponent runs. Because it is static, it
			// needs no reference to this form instance.
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			InitializeComponent();
		}
		
		/// <summary>
		/// Application.ThreadException raises this for exceptions that are not caught inside a
		/// Windows Forms message loop. Exceptions thrown directly in the constructor go back to
		/// whoever created the form instead.
		/// </summary>
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			// notify
			MessageBox.Show("An error has occurred and the program must close.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The message box is modal, so the log file is written only after the user dismisses
            // the warning. Exception.ToString includes the exception type, message and stack
            // trace.
            WriteLogFile("Unhandled.txt", e.Exception.ToString());
	
			// shutdown
			Application.Exit();
		}
		
		
		/// <summary>
		/// Follows the standard dispose pattern: disposing is true for an explicit Dispose call,
		/// when managed objects such as the components container may be released. It is false
		/// during finalization, when only the base class cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			// Called in both cases so the base Form can release its window handle and other
			// resources.
			base.Dispose(disposing);
		}
		
		#endregion
        /// <summary>
        /// Assembly.Location is the full path of the running assembly file, and GetDirectoryName
        /// strips the file name. For example, C:\Apps\SponCom2\SponCom2.exe becomes
        /// C:\Apps\SponCom2, with no trailing separator.
        /// </summary>
        public string ReturnAppDirectory()
        {
            return Path.GetDirectoryName(
                System.Reflection.Assembly.GetExecutingAssembly().Location);
        }
    }
}
