/*
 * Tests the main window's rules one case at a time, each starting from a fresh window through
 * Harness and closing every window afterwards in Dispose. The cases cover the field-help lookup of
 * numeric and combo boxes from a stored mouse position, Exit closing each window once, values
 * typed into reopened boxes being kept, and New leaving the saved file untouched when a window
 * closes. Some tests swap shared static state, such as clsMain.formList, and restore it in a
 * finally block so that later tests see the original list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SponCom2.Tests
{
    /// <summary>The rules and branches the jobs rest on, related cases together.</summary>
    [Collection("main window")]
    public class BranchTests : IDisposable
    {
        public void Dispose()
        {
            // Runs after every test, so each test starts with no windows left from the one before.
            Harness.CloseAll();
        }

        [Fact]
        public void UntaggedNumericBoxesAreFoundWhereTheFieldHelpLooks()
        {
            frmSponCom2 form = Harness.StartFresh();
            TabControl tabs = Harness.Field<TabControl>(form, "tbcTabs");
            // Switching tabs below would otherwise bring up each tab's intro window, as J13 in
            // JobTests shows.
            Harness.Call(form, "TurnOffIntros");
            // Each tuple holds the tab index, the field name on the form, and the exact string
            // IdentifyNudControl must return for that box; two entries are combo boxes, not
            // numeric boxes.
            var expected = new[]
            {
                Tuple.Create(1, "numCoalPropProxMoisture", "36,30"), Tuple.Create(1, "numCoalPropBtu", "26,31"),
                Tuple.Create(1, "numCoalPropPyriticSulfur", "33,32"), Tuple.Create(2, "numGeoPropDistanceMineftRoof", "19,16"),
                Tuple.Create(2, "numGeoPropDistanceMineftfloor", "15,17"), Tuple.Create(2, "numGeoPropDistanceftPyriteRoof", "18,18"),
                Tuple.Create(2, "numGeoPropDistanceftPyriteFloor", "17,19"), Tuple.Create(2, "numGeoPropDensityFaceCleatsft", "14,20"),
                Tuple.Create(2, "numGeoPropDensityButtCleatsft", "14,21"), Tuple.Create(2, "numGeoPropCoalGeoSourseDeg", "16,25"),
                Tuple.Create(2, "numGeoPropCoalGeoSeamaffected", "16,26"), Tuple.Create(2, "numGeoPropSeamThickAvg", "22,35"),
                Tuple.Create(2, "numGeoPropSeamGradMin", "11,36"),
                Tuple.Create(2, "cbJoints", "23,37"), Tuple.Create(2, "cbDykes", "24,38"), Tuple.Create(3, "numMCDFahren", "31,13"),
                Tuple.Create(4, "numMPgob", "30,1"), Tuple.Create(4, "numMPHeadgate", "28,2"), Tuple.Create(4, "numMPTailgate", "29,3"),
                Tuple.Create(4, "numMPThickBoth", "12,4"), Tuple.Create(4, "numMPAdvance", "32,5"), Tuple.Create(4, "numMPProdRate", "32,6"),
                Tuple.Create(4, "numMPLengthPanel", "27,7"), Tuple.Create(4, "numMPWidthPanel", "27,8"),
            };
            foreach (var field in expected)
            {
                // The tab is selected first so that the box sits on the visible page and has its
                // real screen position.
                tabs.SelectedIndex = field.Item1;
                Control box = Harness.Field<Control>(form, field.Item2);
                // IdentifyNudControl works from the stored mouse position, so the test writes the
                // box's screen centre into the private fields instead of moving the pointer.
                Point centre = box.PointToScreen(new Point(box.Width / 2, box.Height / 2));
                typeof(frmSponCom2).GetField("g_intMouseX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, centre.X);
                typeof(frmSponCom2).GetField("g_intMouseY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, centre.Y);
                // The failure message gives the centre relative to the form's top-left corner,
                // along with the form's location, so a miss can be traced to a position.
                Assert.True(field.Item3 == (string)Harness.Call(form, "IdentifyNudControl"), field.Item2 + " at " + (centre.X - form.Location.X) + "," + (centre.Y - form.Location.Y) + " loc " + form.Location);
            }
        }

        /// <summary>Fails on a window's closing work (which ends in CloseForm) running twice.</summary>
        class RemoveOnceList : System.Collections.ArrayList
        {
            /// <summary>
            /// ArrayList.Remove does nothing for an item that is not in the list, so a second
            /// closing would pass unseen; this override throws instead.
            /// </summary>
            public override void Remove(object obj)
            {
                if (!Contains(obj))
                    throw new InvalidOperationException("a window's closing ran again");
                base.Remove(obj);
            }
        }

        [Fact]
        public void ExitRunsEachWindowsClosingOnceAndEmptiesTheList()
        {
            frmSponCom2 first = Harness.StartFresh();
            Harness.Click(first, "mnuFileNewMultiple_Click");
            // mnuFileNewMultiple_Click adds the second window at index 1, after the first.
            Form second = (Form)clsMain.formList[1];
            System.Collections.ArrayList kept = clsMain.formList;
            // The windows are copied into a RemoveOnceList so that any second removal of the same
            // window during Exit throws.
            clsMain.formList = new RemoveOnceList();
            clsMain.formList.AddRange(kept);
            try
            {
                Harness.Click(first, "mnuFileExit_Click");
                // Takes the quit message that Exit sends through the X server, which would
                // otherwise end the next test's dialog.
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }

                // Passing requires that every window was removed once and that both windows were
                // disposed.
                Assert.Empty(clsMain.formList);
                Assert.True(first.IsDisposed && second.IsDisposed);
            }
            finally
            {
                first.Dispose();
                second.Dispose();
                // The original list still holds the windows it had before the swap, so it is put
                // back and then cleared, leaving no disposed windows for later tests.
                clsMain.formList = kept;
                kept.Clear();
            }
        }

        [Fact]
        public void AValueTypedAfterTheLastRecordIsReopenedIsTaken()
        {
            frmSponCom2 form = Harness.StartFresh();
            JobTests.Import(form, Path.Combine(Harness.DataDir, "Sample.ALX"));
            JobTests.SaveAs(form, Path.Combine(Harness.DataDir, "sample.SPN"));
            Harness.CloseAll();
            // Start, unlike StartFresh, reopens the last saved record (see J16), so the boxes here
            // hold values read from sample.SPN.
            frmSponCom2 next = Harness.Start();

            foreach (NumericUpDown box in Harness.Field<NumericUpDown[]>(next, "g_nudArray"))
            {
                // The opposite bound always differs from the current value unless Minimum equals
                // Maximum; for example, a box at its minimum of 0 is given its maximum.
                decimal typed = box.Value == box.Minimum ? box.Maximum : box.Minimum;
                // The text is written into the box's inner TextBox, as typing would do, not
                // through Value, so the test checks that the typed text reaches Value.
                foreach (Control part in box.Controls)
                    if (part is TextBox)
                        part.Text = typed.ToString();

                Assert.True(typed == box.Value, box.Name + " kept " + box.Value + " under " + box.Text);
            }
        }

        [Fact]
        public void ANewRecordDoesNotOverwriteTheLastSavedFileOnClose()
        {
            frmSponCom2 form = Harness.StartFresh();
            JobTests.Import(form, Path.Combine(Harness.DataDir, "Sample.ALX"));
            string file = Path.Combine(Harness.DataDir, "kept.SPN");
            JobTests.SaveAs(form, file);
            // New clears the record; its intro window is dismissed without any action.
            Harness.WithModal(() => Harness.Click(form, "menuItem4_Click"), intro => { });
            // A second window is opened so that closing the first is not the closing of the last
            // window.
            Harness.Click(form, "mnuFileNewMultiple_Click");

            form.Close();

            // After the close, the file must still deserialize to the imported record, with seam
            // name Example seam, and not to the blank one.
            using (FileStream stream = File.OpenRead(file))
                Assert.Equal("Example seam", ((SponComInfo)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(stream)).SeamName);
        }
    }
}
