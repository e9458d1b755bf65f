/*
 * Drives the main window the way a user would, running the report's rules end to end. Each test
 * gets a fresh form from Harness, fills its NumericUpDown, CheckBox and ComboBox controls by name,
 * and then calls the form's private methods. Results are read back from the shared Harness.Info.
 * Report runs WriteReportFile and turns Info.Results into ResultsStruct rows, which Row looks up
 * by their Parameter label. Tests in the "main window" collection run one at a time, and Dispose
 * closes every window so the next test starts clean.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SponCom2.Tests
{
    /// <summary>
    /// The report's rules, run as View Report runs them: the fields filled in on the form, then
    /// WriteReportFile (ExtractValuesFromForm, EvaluateConditions, the page).
    /// </summary>
    [Collection("main window")]
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets its own freshly
        /// started form.
        /// </summary>
        readonly frmSponCom2 form = Harness.StartFresh();

        public void Dispose()
        {
            Harness.CloseAll();
        }

        void Set(string name, decimal value)
        {
            Harness.Field<NumericUpDown>(form, name).Value = value;
        }

        void Check(string name)
        {
            Harness.Field<CheckBox>(form, name).Checked = true;
        }

        void Choose(string name, string text)
        {
            ComboBox box = Harness.Field<ComboBox>(form, name);
            // IndexOf returns -1 when the text is not among the items, and SelectedIndex -1 clears
            // the selection, so a misspelled choice leaves the box empty and does not throw.
            box.SelectedIndex = box.Items.IndexOf(text);
        }

        /// <summary>An as-received analysis; oxygen sets the self-heating temperature.</summary>
        void Coal(decimal fixedCarbon, decimal moisture, decimal ash, decimal btu, decimal oxygen)
        {
            Check("chkAnalysis");
            // Ultimate carbon, sulfur and pyritic sulfur stay the same for every coal; only the
            // proximate analysis, Btu and oxygen vary.
            Set("numCoalPropUltCarbon", 95m);
            Set("numCoalPropUltSulfur", 1.5m);
            Set("numCoalPropPyriticSulfur", 0.5m);
            Set("numCoalPropProxFixedCarbon", fixedCarbon);
            Set("numCoalPropProxMoisture", moisture);
            Set("numCoalPropProxAsh", ash);
            // Volatile matter is whatever keeps the four proximate parts summing to 100; for
            // HighCoal that is 100 - 45 - 4 - 8 = 43.
            Set("numCoalPropProxVolitile", 100m - fixedCarbon - moisture - ash);
            Set("numCoalPropBtu", btu);
            Set("numCoalPropUltOxygen", oxygen);
        }

        /// <summary>High volatile B bituminous with a self-heating temperature of about 62 C: HIGH.</summary>
        void HighCoal()
        {
            Coal(45m, 4m, 8m, 12000m, 14m);
        }

        List<frmSponCom2.ResultsStruct> Report()
        {
            Harness.Call(form, "WriteReportFile");
            // Cast converts every stored entry to ResultsStruct; an entry of any other type would
            // throw InvalidCastException.
            return Harness.Info.Results.Cast<frmSponCom2.ResultsStruct>().ToList();
        }

        static string Row(List<frmSponCom2.ResultsStruct> rows, string parameter)
        {
            // SingleOrDefault gives null when no row carries the label, which the Assert.Null
            // checks depend on. It throws when two rows share a label, so the Overburden test
            // filters with Where instead.
            return rows.Where(r => r.Parameter == parameter).Select(r => r.Rating).SingleOrDefault();
        }

        [Fact]
        public void EveryCoalRankIsStoredWithItsClass()
        {
            var cases = new[]
            {
                Tuple.Create(95m, 1m, 2m, 15000m, "Anthracite", "Meta_anthracite"),
                Tuple.Create(90m, 2m, 5m, 14000m, "Anthracite", "Anthracite"),
                Tuple.Create(45m, 4m, 8m, 12000m, "Bituminous", "High volatile B Bituminous"),
                Tuple.Create(40m, 20m, 6m, 9000m, "Subbituminous", "Subbituminous B"),
                Tuple.Create(40m, 25m, 6m, 8000m, "Subbituminous", "Subbituminous C"),
                Tuple.Create(35m, 30m, 6m, 7000m, "Lignite", "Lignite A"),
                Tuple.Create(30m, 35m, 6m, 5000m, "Lignite", "Lignite B"),
            };
            // Every case reuses one form, but Coal overwrites all the analysis fields, so nothing
            // carries over from an earlier case; oxygen is held at 10 throughout.
            foreach (var c in cases)
            {
                Coal(c.Item1, c.Item2, c.Item3, c.Item4, 10m);
                Harness.Call(form, "DetermineCoalRanks");
                Assert.Equal(c.Item5 + " / " + c.Item6, Harness.Info.CoalClass + " / " + Harness.Info.CoalRank);
            }
        }

        [Fact]
        public void ASteepSeamAloneIsAGeologicFinding()
        {
            HighCoal();
            Set("numGeoPropSeamGradMax", 8m);
            Set("numGeoPropSeamGradAvg", 6m);

            var rows = Report();

            // Heading rows are matched by Classification when they have no Parameter, so this
            // fixes the whole report to exactly one heading and one gradient row.
            Assert.Equal(new[] { "Geologic Conditions:", "Seam gradient:" }, rows.Select(r => r.Parameter ?? r.Classification).ToArray());
            Assert.Equal("MODERATE", Row(rows, "Seam gradient:"));
        }

        [Fact]
        public void OverburdenIsRatedByTheChosenBand()
        {
            HighCoal();
            Choose("cboGeoPropOverburden", "Less than 250 ft");
            Check("chkGeoPropSignificateFaults");
            Set("numGeoPropSeamThickMax", 8m);
            Set("numGeoPropSeamThickAvg", 5m);

            var rows = Report();

            Assert.Equal(new[] { "HIGH", "MODERATE" }, rows.Where(r => r.Parameter == "Overburden:").Select(r => r.Rating).ToArray());
            Assert.Equal("MODERATE", Row(rows, "Faults:"));
            // The text is first reduced to LF and then expanded to CRLF, so the match works
            // whichever line endings the page was written with.
            Assert.Contains("<td>Geologic Conditions</td>\r\n<td>Overburden</td>\r\n<td>High</td>", File.ReadAllText(Path.Combine(Harness.IODir, "SponCom2Results.html")).Replace("\r\n", "\n").Replace("\n", "\r\n"));
        }

        [Fact]
        public void DeepCoverWithStiffPillarsGivesTheFloorHeavePotential()
        {
            HighCoal();
            Choose("cboGeoPropOverburden", "1,000 to 1,500 ft");
            Harness.Field<RadioButton>(form, "rbLongwall").Checked = true;
            Choose("cboMPGaterroadDesign", "Two-entry, stiff pillars");
            Set("numMPThickBoth", 6m);
            Check("chkGeoPropDistanceftPyriteFloor");
            Set("numGeoPropDistanceftPyriteFloor", 5m);

            var rows = Report();

            Assert.Equal("Moderate", Row(rows, "Pyrite deposits in floor:"));
            // Null means the report has no row with this label.
            Assert.Null(Row(rows, "Rider seams in floor:"));
            Assert.Equal("MODERATE", Row(rows, "Floor heave potential:"));
        }

        [Fact]
        public void ImpuritiesAreReportedOnlyWhenTheCoalbedHasThem()
        {
            Coal(45m, 4m, 8m, 12000m, 10m);
            Assert.Null(Row(Report(), "Impurities:"));
            // An oxygen value of 10 gives MEDIUM reactivity, against the HIGH of HighCoal's 14.
            Assert.Equal("MEDIUM", Harness.Info.Reactivity);

            // The same form is reported again, so the only difference from the first report is
            // this checkbox.
            Check("chkCoalbedres");
            Assert.Equal("MODERATE", Row(Report(), "Impurities:"));
        }

        [Fact]
        public void BituminousCoalAtTheSeventyDegreeLineIsRatedHigh()
        {
            SponComInfo info = new SponComInfo { CoalClass = "Bituminous", Sht = 70m };
            Assert.Equal("HIGH", new AnalysisCode().DetermineReactivity(info));
        }

        [Fact]
        public void CleatDensityUsesTheLowerLimitsForHighCoalAndTheHigherForMedium()
        {
            // The cleat checkboxes are set before the coal and are left alone by Coal, so they
            // stay checked through every report below.
            Check("chkGeoPropDensityFaceCleatsft");
            Check("chkGeoPropDensityButtCleatsft");
            HighCoal();
            Set("numGeoPropDensityButtCleatsft", 5m);
            Assert.Equal("HIGH", Row(Report(), "Cleat density:"));

            // At MEDIUM reactivity a butt cleat density of 5 gives no row, while 7 reaches
            // MODERATE.
            Coal(45m, 4m, 8m, 12000m, 10m);
            Assert.Null(Row(Report(), "Cleat density:"));
            Set("numGeoPropDensityButtCleatsft", 7m);
            Assert.Equal("MODERATE", Row(Report(), "Cleat density:"));
        }

        [Fact]
        public void AProductionRateWithNoPanelLengthGivesNoAdvanceFinding()
        {
            HighCoal();
            Harness.Field<RadioButton>(form, "rbLongwall").Checked = true;
            Set("numMPProdRate", 1000m);
            Set("numMPThickBoth", 6m);

            Assert.Null(Row(Report(), "Rate of advance/retreat:"));
        }

        [Fact]
        public void FriabilityAndOverburdenChoicesSurviveSaveAndOpen()
        {
            Check("chkAnalysis");
            Choose("cboFriability", "Low");
            Choose("cboGeoPropOverburden", "500 to 1,000 ft");
            string file = Path.Combine(Harness.DataDir, "choices.SPN");
            JobTests.SaveAs(form, file);
            // The changes flag is cleared before the handler runs, and its intro dialog callback
            // does nothing.
            Harness.SetStatic("g_blnChangesMade", false);
            Harness.WithModal(() => Harness.Click(form, "menuItem4_Click"), intro => { });

            // The callback fills in the open dialog's file name while the dialog is showing, so
            // the saved job is what gets loaded.
            Harness.WithModal(() => Harness.Click(form, "menuItem2_Click_2"),
                dialog => Harness.Field<OpenFileDialog>(form, "ofdOpen").FileName = file);

            Assert.Equal("Low", Harness.Field<ComboBox>(form, "cboFriability").Text);
            Assert.Equal("500 to 1,000 ft", Harness.Field<ComboBox>(form, "cboGeoPropOverburden").Text);
        }
    }
}
