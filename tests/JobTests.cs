/*
 * Runs each user job end to end on a main window, calling the same handlers that the menus,
 * toolbar buttons and controls call. Every test starts from Harness.StartFresh, except where a
 * restart must reopen the last record, and drives any modal dialog through Harness.WithModal,
 * whose second argument works on the dialog that opens. Import and SaveAs are shared with
 * BranchTests, and F reads a private form field by name. The checks read back control values,
 * status text and the files written under Harness.DataDir and Harness.IODir, such as
 * SponCom2Results.html.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace SponCom2.Tests
{
    /// <summary>
    /// One test a job of shared/jobs.md, each run from a main window started as the program
    /// starts it, with its handlers called as the menus, toolbar and controls call them.
    /// </summary>
    [Collection("main window")]
    public class JobTests : IDisposable
    {
        public void Dispose()
        {
            Harness.CloseAll();
        }

        /// <summary>
        /// Shorthand for Harness.Field, which reads a named private field of the form cast to T.
        /// </summary>
        static T F<T>(frmSponCom2 form, string name)
        {
            return Harness.Field<T>(form, name);
        }

        static string SampleAlx
        {
            get { return Path.Combine(Harness.DataDir, "Sample.ALX"); }
        }

        /// <summary>File > Import of the bundled sample, its dialog answered with the file.</summary>
        internal static void Import(frmSponCom2 form, string file)
        {
            // The dialog step sets the open dialog's FileName, so the import handler reads the
            // given file without any user input.
            Harness.WithModal(() => Harness.Click(form, "menuItem3_Click_2"),
                dialog => F<OpenFileDialog>(form, "ofdOpen").FileName = file);
        }

        internal static void SaveAs(frmSponCom2 form, string file)
        {
            // Same pattern as Import, but with the save dialog held in sfdSave.
            Harness.WithModal(() => Harness.Click(form, "mnuSave_Click"),
                dialog => F<SaveFileDialog>(form, "sfdSave").FileName = file);
        }

        [Fact]
        public void J1_StartMakesTheDataFolderAndCopiesItsFiles()
        {
            frmSponCom2 form = Harness.StartFresh();

            // A fresh start must leave the window visible with all six tabs, Sample.ALX in the
            // data folder, and the four report and help files in the IO folder.
            Assert.True(form.Visible);
            Assert.Equal("SponCom 2.0", form.Text);
            Assert.Equal(6, F<TabControl>(form, "tbcTabs").TabCount);
            Assert.True(File.Exists(SampleAlx));
            foreach (string name in new[] { "SponCom2GoodResults.html", "SponCom2Results.html", "Samplefile.htm", "SponCom2_File.dtt" })
                Assert.True(File.Exists(Path.Combine(Harness.IODir, name)), name);
            // An empty status label, " File name: " with nothing after it, means no record file is
            // open yet.
            Assert.Equal(" File name: ", F<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        }

        [Fact]
        public void J2_NewClearsTheRecordAndShowsTheIntroPage()
        {
            frmSponCom2 form = Harness.StartFresh();
            Import(form, SampleAlx);
            Assert.Equal("Example seam", F<TextBox>(form, "txtCoalbedName").Text);

            string page = null;
            // New shows the intro window; the page it loads is read from the static
            // g_strLoadThisWebFile while the window is open.
            Harness.WithModal(() => Harness.Click(form, "menuItem4_Click"),
                intro => page = frmSponCom2.g_strLoadThisWebFile);

            Assert.Equal("SponCom2.htm", page);
            Assert.Equal("", F<TextBox>(form, "txtCoalbedName").Text);
            // New resets the boxes to their starting values, which are not always zero, for
            // example 2000 for Btu.
            Assert.Equal(0m, F<NumericUpDown>(form, "numCoalPropProxMoisture").Value);
            Assert.Equal(2000m, F<NumericUpDown>(form, "numCoalPropBtu").Value);
            Assert.False(F<CheckBox>(form, "chkGeoPropSignificateFaults").Checked);
            Assert.True(F<RadioButton>(form, "rbRoomPillar").Checked);
            // An empty choice shows placeholder text that starts with "<".
            foreach (string name in new[] { "cboFriability", "cboGeoPropOverburden", "cboMCFloorHeave", "cboMCRibSloughage", "cbJoints", "cbDykes", "cbChannelDeposits", "cbClayVeins", "cboMPGaterroadDesign" })
                Assert.StartsWith("<", F<ComboBox>(form, name).Text);
        }

        [Fact]
        public void J3_NewWindowWorksBesideTheFirst()
        {
            frmSponCom2 first = Harness.StartFresh();
            Harness.Click(first, "mnuFileNewMultiple_Click");

            // The new window is added to the shared clsMain.formList after the first.
            Assert.Equal(2, clsMain.formList.Count);
            frmSponCom2 second = (frmSponCom2)clsMain.formList[1];
            Assert.True(second.Visible);
            Import(second, SampleAlx);
            Assert.Equal("Example seam", F<TextBox>(second, "txtCoalbedName").Text);

            // CloseForm takes the second window out of the list, leaving only the first.
            clsMain.CloseForm(second);
            Assert.Single(clsMain.formList.Cast<object>());
        }

        [Fact]
        public void J4_ImportReadsTheLegacyRecordIntoEveryTab()
        {
            frmSponCom2 form = Harness.StartFresh();
            Import(form, SampleAlx);

            Assert.Equal("Example seam", F<TextBox>(form, "txtCoalbedName").Text);
            Assert.StartsWith("Company Name: Example Coal Company", F<RichTextBox>(form, "rtbItems").Text);
            Assert.Equal(" File name: Sample.ALX", F<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            Assert.True(F<CheckBox>(form, "chkAnalysis").Checked);
            Assert.Equal(4m, F<NumericUpDown>(form, "numCoalPropProxMoisture").Value);
            Assert.Equal(12000m, F<NumericUpDown>(form, "numCoalPropBtu").Value);
            // lblFinalP shows the analysis total, which is 100 for the sample record.
            Assert.Equal(100m, decimal.Parse(F<Label>(form, "lblFinalP").Text));
            Assert.Equal(6m, F<NumericUpDown>(form, "numGeoPropSeamGradAvg").Value);
            Assert.Equal("High", F<ComboBox>(form, "cbJoints").Text);
            Assert.Equal("Moderate", F<ComboBox>(form, "cboMCFloorHeave").Text);
            Assert.True(F<CheckBox>(form, "chkGobs").Checked);
            Assert.True(F<RadioButton>(form, "rbLongwall").Checked);
            Assert.Equal(1000m, F<NumericUpDown>(form, "numMPWidthPanel").Value);
            Assert.Equal("Two-entry, yielding pillars", F<ComboBox>(form, "cboMPGaterroadDesign").Text);
            // menuItem8 stays disabled after an import and becomes enabled only after SaveAs, as
            // J5_J6 checks.
            Assert.False(F<MenuItem>(form, "menuItem8").Enabled);
        }

        [Fact]
        public void J5_J6_SaveAsWritesTheRecordAndOpenReadsItBack()
        {
            frmSponCom2 form = Harness.StartFresh();
            Import(form, SampleAlx);
            F<NumericUpDown>(form, "numMCDFahren").Value = 81m;
            F<NumericUpDown>(form, "numMPThickBoth").Value = 5.5m;
            string file = Path.Combine(Harness.DataDir, "saved.SPN");
            // The temperature of 81 is written into the file, so deserializing the file's
            // SponComInfo must give AmbientTemp 81.
            SaveAs(form, file);

            Assert.True(File.Exists(file));
            using (FileStream stream = File.OpenRead(file))
                Assert.Equal(81m, ((SponComInfo)new BinaryFormatter().Deserialize(stream)).AmbientTemp);
            Assert.Equal(" File name: saved.SPN", F<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            Assert.True(F<MenuItem>(form, "menuItem8").Enabled);

            F<NumericUpDown>(form, "numMCDFahren").Value = 90m;
            // Any change after saving marks the status label with a trailing " *" until the next
            // save.
            Assert.EndsWith(" *", F<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            // menuItem6_Click saves to the same file, so the file now holds 90 and the star is
            // cleared.
            Harness.Click(form, "menuItem6_Click");
            Assert.Equal(" File name: saved.SPN", F<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);

            // The static changes flag is cleared before New runs.
            Harness.SetStatic("g_blnChangesMade", false);
            Harness.WithModal(() => Harness.Click(form, "menuItem4_Click"), intro => { });
            Harness.WithModal(() => Harness.Click(form, "menuItem2_Click_2"),
                dialog => F<OpenFileDialog>(form, "ofdOpen").FileName = file);

            // Reopening shows 90 and not 81, which proves the second save wrote over the first.
            Assert.Equal(90m, F<NumericUpDown>(form, "numMCDFahren").Value);
            Assert.Equal(5.5m, F<NumericUpDown>(form, "numMPThickBoth").Value);
            Assert.Equal("Example seam", F<TextBox>(form, "txtCoalbedName").Text);
            Assert.Equal("High", F<ComboBox>(form, "cbJoints").Text);
            Assert.Equal(" File name: saved.SPN", F<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        }

        [Fact]
        public void J7_AnalysisTotalsFollowTheValuesAndMoistureMovesOutOfHydrogenAndOxygen()
        {
            frmSponCom2 form = Harness.StartFresh();
            F<CheckBox>(form, "chkAnalysis").Checked = true;
            Assert.True(F<GroupBox>(form, "grpAnalysis").Enabled);
            F<NumericUpDown>(form, "numCoalPropUltCarbon").Value = 70m;
            F<NumericUpDown>(form, "numCoalPropProxMoisture").Value = 9m;
            F<NumericUpDown>(form, "numCoalPropProxVolitile").Value = 40m;
            F<NumericUpDown>(form, "numCoalPropProxFixedCarbon").Value = 45m;
            F<NumericUpDown>(form, "numCoalPropProxAsh").Value = 8m;
            Label total = F<Label>(form, "lblFinalP");
            ErrorProvider errors = F<ErrorProvider>(form, "errorProvider1");
            // 9 + 40 + 45 + 8 = 102, which is over 100, so the total turns red and the label gets
            // an error.
            Assert.Equal(102m, decimal.Parse(total.Text));
            Assert.Equal(System.Drawing.Color.Red, total.ForeColor);
            Assert.NotEqual("", errors.GetError(total));

            F<NumericUpDown>(form, "numCoalPropProxVolitile").Value = 38m;
            // Lowering volatile matter to 38 brings the total to 100, which turns the label black
            // and clears the error.
            Assert.Equal(100m, decimal.Parse(total.Text));
            Assert.Equal(System.Drawing.Color.Black, total.ForeColor);
            Assert.Equal("", errors.GetError(total));
            // The ultimate ash label follows the proximate ash of 8.
            Assert.Equal(8m, decimal.Parse(F<Label>(form, "lblCoalPropUltAsh").Text));

            F<NumericUpDown>(form, "numCoalPropUltHydrogen").Value = 5m;
            F<NumericUpDown>(form, "numCoalPropUltOxygen").Value = 15m;
            F<CheckBox>(form, "chkMoistureInAnalysis").Checked = true;
            // With moisture at 9, hydrogen drops from 5 to 4 and oxygen from 15 to 7; the drops of
            // 1 and 8 add up to the moisture.
            Assert.Equal(4m, F<NumericUpDown>(form, "numCoalPropUltHydrogen").Value);
            Assert.Equal(7m, F<NumericUpDown>(form, "numCoalPropUltOxygen").Value);
            F<CheckBox>(form, "chkMoistureInAnalysis").Checked = false;
            // Unchecking the box gives back the earlier values exactly.
            Assert.Equal(5m, F<NumericUpDown>(form, "numCoalPropUltHydrogen").Value);
            Assert.Equal(15m, F<NumericUpDown>(form, "numCoalPropUltOxygen").Value);
            F<NumericUpDown>(form, "numCoalPropUltHydrogen").Value = 0.5m;
            F<CheckBox>(form, "chkMoistureInAnalysis").Checked = true;
            // Hydrogen of 0.5 cannot drop by a full 1, so it stops at 0.1; unchecking gives back
            // 0.5 and not 0.1 + 1, so the earlier value is remembered, not added back.
            Assert.Equal(0.1m, F<NumericUpDown>(form, "numCoalPropUltHydrogen").Value);
            F<CheckBox>(form, "chkMoistureInAnalysis").Checked = false;
            Assert.Equal(0.5m, F<NumericUpDown>(form, "numCoalPropUltHydrogen").Value);

            F<NumericUpDown>(form, "numCoalPropUltSulfur").Value = 2m;
            F<NumericUpDown>(form, "numCoalPropPyriticSulfur").Value = 1.5m;
            F<NumericUpDown>(form, "numCoalPropUltSulfur").Value = 1m;
            // Lowering total sulfur to 1 pulls pyritic sulfur down from 1.5, so pyritic sulfur
            // never stays above the total.
            Assert.Equal(1m, F<NumericUpDown>(form, "numCoalPropPyriticSulfur").Value);
            F<NumericUpDown>(form, "numCoalPropUltCarbon").Value = 40m;
            // Likewise, setting ultimate carbon to 40 pulls fixed carbon down from 45 to 40.
            Assert.Equal(40m, F<NumericUpDown>(form, "numCoalPropProxFixedCarbon").Value);
        }

        [Fact]
        public void J8_GeologyBoxesEnableTheirValuesAndSeamRangesAreChecked()
        {
            frmSponCom2 form = Harness.StartFresh();
            CheckBox roof = F<CheckBox>(form, "chkGeoPropDistanceMineftRoof");
            NumericUpDown distance = F<NumericUpDown>(form, "numGeoPropDistanceMineftRoof");
            // Checking a geology box enables its numeric box and label; unchecking disables the
            // box again and resets its value to 0.
            roof.Checked = true;
            Assert.True(distance.Enabled);
            Assert.True(F<Label>(form, "lblGeoPropDistanceMineftRoof").Enabled);
            distance.Value = 12m;
            roof.Checked = false;
            Assert.False(distance.Enabled);
            Assert.Equal(0m, distance.Value);

            ErrorProvider errors = F<ErrorProvider>(form, "errorProvider1");
            F<NumericUpDown>(form, "numGeoPropSeamThickMax").Value = 8m;
            // An average of 9 over a maximum of 8 sets an error on the average box and the static
            // Tab 2 error flag; an average of 7 clears both.
            F<NumericUpDown>(form, "numGeoPropSeamThickAvg").Value = 9m;
            Assert.NotEqual("", errors.GetError(F<NumericUpDown>(form, "numGeoPropSeamThickAvg")));
            Assert.True(frmSponCom2.g_blnErrorOnTab2);
            F<NumericUpDown>(form, "numGeoPropSeamThickAvg").Value = 7m;
            Assert.Equal("", errors.GetError(F<NumericUpDown>(form, "numGeoPropSeamThickAvg")));
            Assert.False(frmSponCom2.g_blnErrorOnTab2);
        }

        [Fact]
        public void J9_LongwallEnablesItsValuesAndAChoiceDropsThePlaceholder()
        {
            frmSponCom2 form = Harness.StartFresh();
            GroupBox longwall = F<GroupBox>(form, "grbLongwallValues");
            Assert.False(longwall.Enabled);
            // The longwall values are enabled only while the Longwall option is chosen.
            F<RadioButton>(form, "rbLongwall").Checked = true;
            Assert.True(longwall.Enabled);
            F<RadioButton>(form, "rbRoomPillar").Checked = true;
            Assert.False(longwall.Enabled);

            ComboBox heave = F<ComboBox>(form, "cboMCFloorHeave");
            heave.SelectedIndex = 2;
            Assert.Equal("Moderate", heave.Text);
            // Once a choice is made, the list holds only the three real options, with no
            // placeholder entry.
            Assert.Equal(new object[] { "Low", "Moderate", "High" }, heave.Items.Cast<object>().ToArray());
        }

        static string Results
        {
            // Both report tests read the page that the report handlers write into the IO folder.
            get { return File.ReadAllText(Path.Combine(Harness.IODir, "SponCom2Results.html")); }
        }

        [Fact]
        public void J10_ViewReportWritesTheReportAndShowsItWithPrinting()
        {
            frmSponCom2 form = Harness.StartFresh();
            Harness.WithModal(() => Harness.Click(form, "mnuViewReport_Click"), report => { });
            // A blank record still writes a report, but it only says the data are too few.
            Assert.Contains("insufficient to generate a valid report", Results);
        }

        [Fact]
        public void J10_ViewReportOfARecordListsItsRiskFactors()
        {
            frmSponCom2 form = Harness.StartFresh();
            Import(form, SampleAlx);
            F<NumericUpDown>(form, "numMCDFahren").Value = 50m;
            bool printing = false;
            // Items 0 and 1 of the report window's menu must both be enabled, which is what
            // printing needs here.
            Harness.WithModal(() => Harness.Click(form, "toolStripButton1_Click_1"),
                report => printing = report.MainMenuStrip.Items[0].Enabled && report.MainMenuStrip.Items[1].Enabled);

            Assert.True(printing);
            string page = Results;
            // With the sample record and an ambient temperature of 50, the page gives the rank, a
            // self-heating temperature of 61.8 °C, HIGH potential and a Joints row, but no ambient
            // temperature entry.
            Assert.Contains("<b>Coal Rank:</b> High volatile B Bituminous", page);
            Assert.Contains("<b>Self Heating Temperature:</b> 61.8&deg;C", page);
            Assert.Contains("<b>Spontaneous Combustion Potential:</b> HIGH", page);
            Assert.Contains("<td>Joints</td>", page);
            Assert.DoesNotContain("Ambient temperature", page);
        }

        [Fact]
        public void J11_ReportTabCountsEntriesAndTogglesTheExample()
        {
            frmSponCom2 form = Harness.StartFresh();
            Import(form, SampleAlx);
            // Index 5 is the report tab, whose labels count the entries of each section.
            F<TabControl>(form, "tbcTabs").SelectedIndex = 5;
            Assert.Equal("3", F<Label>(form, "lblHeaderVal").Text);
            Assert.Equal("10", F<Label>(form, "lbMiningMethodsVal").Text);
            Assert.Equal("3", F<Label>(form, "lbMiningCondVal").Text);
            string current = Results;

            // The first click shows the example: the button reads View Current and the results
            // file becomes a copy of SponCom2GoodResults.html.
            Harness.Click(form, "btnshowexample_Click");
            Assert.Equal("View Current", F<Button>(form, "btnshowexample").Text);
            Assert.Equal("16", F<Label>(form, "lblCoalPropVal").Text);
            Assert.Equal(File.ReadAllText(Path.Combine(Harness.IODir, "SponCom2GoodResults.html")), Results);

            // The second click brings back the record's own counts and report, including its
            // company name.
            Harness.Click(form, "btnshowexample_Click");
            Assert.Equal("View Example", F<Button>(form, "btnshowexample").Text);
            Assert.Equal("10", F<Label>(form, "lbMiningMethodsVal").Text);
            Assert.Contains("Example Coal Company", Results);
        }

        [Fact]
        public void J12_SampleReportShowsTheExampleWithoutPrinting()
        {
            frmSponCom2 form = Harness.StartFresh();
            bool printing = true;
            Harness.WithModal(() => Harness.Click(form, "menuItem9_Click"),
                report => printing = report.MainMenuStrip.Items[0].Enabled || report.MainMenuStrip.Items[1].Enabled);

            Assert.False(printing);
            Assert.Equal(File.ReadAllText(Path.Combine(Harness.IODir, "SponCom2GoodResults.html")), Results);
        }

        [Fact]
        public void J13_TabsShowTheirIntroOnceAndRightClickGivesTabAndFieldHelp()
        {
            frmSponCom2 form = Harness.StartFresh();
            TabControl tabs = F<TabControl>(form, "tbcTabs");
            string html = new CommonCode().FindThisDir(Path.GetDirectoryName(typeof(frmSponCom2).Assembly.Location), "html");
            string[] pages = { null, "Coal_Prop.htm", "Geological_Properties.htm", "Mining_Conditions.htm", "Mining_Methods.htm" };
            // Tabs 1 to 4 each show their own intro page once, and the page must exist in the html
            // folder found beside the program.
            for (int i = 1; i <= 4; i++)
            {
                string page = null;
                Harness.WithModal(() => tabs.SelectedIndex = i, intro => page = frmSponCom2.g_strLoadThisWebFile);
                Assert.Equal(pages[i], page);
                Assert.True(File.Exists(Path.Combine(html, page)), page);
            }
            // Going back to tab 1 is done without WithModal, since its intro has already been
            // shown and no window is expected.
            tabs.SelectedIndex = 1;

            ContextMenuStrip tabHelp = F<ContextMenuStrip>(form, "cmsHelp1");
            // The tab help menu's first item takes the current tab's name when the menu opens, and
            // clicking it shows that tab's intro page.
            Harness.Call(form, "cmsHelp1_Opening", tabHelp, new System.ComponentModel.CancelEventArgs());
            Assert.Equal("Coal Properties: Help", tabHelp.Items[0].Text);
            string shown = null;
            Harness.WithModal(() => Harness.Click(form, "cmsHelp1_Click"), intro => shown = frmSponCom2.g_strLoadThisWebFile);
            Assert.Equal("Coal_Prop.htm", shown);

            CheckBox analysis = F<CheckBox>(form, "chkAnalysis");
            // Entering a field attaches cmsHelp2 to it, puts the field's name in item 1, and loads
            // the field's help text into g_strHelpMessage.
            Harness.Call(form, "ctlThis_MouseEnter", analysis, EventArgs.Empty);
            ContextMenuStrip fieldHelp = F<ContextMenuStrip>(form, "cmsHelp2");
            Assert.Same(fieldHelp, analysis.ContextMenuStrip);
            Assert.Equal("Include proximate and ultimate analysis: Help", fieldHelp.Items[1].Text);
            Assert.StartsWith("To give meaningful results", F<string>(form, "g_strHelpMessage"));
        }

        [Fact]
        public void J14_HelpStartsNoSecondViewerAndClosingEndsIt()
        {
            frmSponCom2 form = Harness.StartFresh();
            string viewer = Path.Combine(Harness.DataDir, "hh");
            File.Copy("/bin/sleep", viewer, true);
            // A process named hh is started from a copy of /bin/sleep that runs for 60 seconds,
            // and the 300 ms pause lets it start before the help commands run.
            System.Diagnostics.Process running = System.Diagnostics.Process.Start(viewer, "60");
            try
            {
                System.Threading.Thread.Sleep(300);
                Harness.Click(form, "menuItem7_Click");
                Harness.Click(form, "helpToolStripButton_Click_1");
                // FindAndKillProcess must find the hh process and end it within five seconds; the
                // finally block kills it if the check fails.
                Assert.True(form.FindAndKillProcess("hh"));
                Assert.True(running.WaitForExit(5000));
            }
            finally
            {
                if (!running.HasExited)
                    running.Kill();
            }
            string help = Path.Combine(Path.GetDirectoryName(typeof(frmSponCom2).Assembly.Location), "SponCom 2.0 Help.chm");
            // The first four bytes must be the compiled HTML Help file signature.
            Assert.Equal("ITSF", new string(File.ReadAllText(help, System.Text.Encoding.ASCII).Take(4).ToArray()));
        }

        [Fact]
        public void J15_AboutShowsTheDisclaimerFromBesideTheExe()
        {
            frmSponCom2 form = Harness.StartFresh();
            string title = null;
            // The About window's title is read while it is open.
            Harness.WithModal(() => Harness.Click(form, "mnuHelpAbout_Click"), about => title = about.Text);
            Assert.Equal("SponCom 2.0 About", title);
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(frmSponCom2).Assembly.Location), "Disclaimer.htm")));
        }

        [Fact]
        public void J16_ClosingKeepsTheRecordAndTheNextStartReopensIt()
        {
            frmSponCom2 form = Harness.StartFresh();
            Import(form, SampleAlx);
            string file = Path.Combine(Harness.DataDir, "kept.SPN");
            SaveAs(form, file);
            // As in BranchTests, a second window stays open while the first closes.
            Harness.Click(form, "mnuFileNewMultiple_Click");

            form.Close();

            Assert.Single(clsMain.formList.Cast<object>());
            // Closing keeps the saved file's path, which ReturnDataFileName gives back and which
            // the next Start reopens.
            Assert.Equal(file, new CommonCode().ReturnDataFileName());
            Harness.CloseAll();
            frmSponCom2 next = Harness.Start();
            Assert.Equal("Example seam", F<TextBox>(next, "txtCoalbedName").Text);
            Assert.Equal(" File name: kept.SPN", F<ToolStripStatusLabel>(next, "toolStripStatusLabel1").Text);
            Assert.Equal(1000m, F<NumericUpDown>(next, "numMPWidthPanel").Value);
        }

        [Fact]
        public void J17_AnErrorIsLoggedInTheDataFolder()
        {
            Harness.StartFresh();
            // WriteLogFile is static and writes Log.txt in the IO folder; the check skips the
            // start of the line and matches only the file name and message parts.
            frmSponCom2.WriteLogFile("Unhandled.txt", "System.Exception: test failure");
            string log = File.ReadAllText(Path.Combine(Harness.IODir, "Log.txt"));
            Assert.Contains(" - Unhandled.txt -  - System.Exception: test failure", log);
        }
    }
}
