/*
 * Handles the SponCom2 form's input events, counts how many inputs on each tab hold a value for
 * the status tab, and keeps the ultimate-analysis total and the moisture labels in step with the
 * numeric inputs. The Create*Array methods walk the control tree depth-first to fill the global
 * arrays g_nudArray, g_chkArray, g_cbxArray and g_ctlArray, then trim each one at its first null
 * slot. The numeric array then gets select-on-enter handlers, and the all-controls array gets
 * mouse handlers that pick help text from a control's "first,second" Tag. Data files live under
 * the user's Documents\SponCom2 folder, where the IOData folder is created, sample files are
 * copied in, a log is appended, and the sample results page is copied over the results page for
 * the example view. WriteLogFile, MakeDataFolder and the two directory helpers show any exception
 * in a message box instead of passing it on.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using SponCom2;

namespace SponCom2
{
    /// <summary>
    /// frmSponCom2 provides the user interface for the SponCom2 program.
    /// </summary>
    public partial class frmSponCom2 : System.Windows.Forms.Form
    {
        #region Toolstrip event procedures

        /// <summary>
        /// Runs the same report call, with the same argument, as menuItem8_Click.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            GenerateReportCommon(true);
        }

        #endregion Toolstrip event procedures

        #region Private Functions

        /// <summary>
        /// Appends one line to Log.txt in the IOData folder, in the form "&lt;current time&gt; -
        /// &lt;strFileName&gt; -  - &lt;strMessage&gt;". A null or empty message writes nothing.
        /// FileMode.Append creates the file if it is missing, but the folder must already exist;
        /// otherwise the exception is shown in a message box. The method is static so that it can
        /// use the static ReturnDataIODirectory.
        /// </summary>
        public static void WriteLogFile(string strFileName, string strMessage)
        {
            try
            {
                if (!string.IsNullOrEmpty(strMessage))
                {
                    //Open the File
                    string strFile = ReturnDataIODirectory() + @"\Log.txt";
                    using (FileStream fs = new FileStream(strFile, FileMode.Append, FileAccess.Write))
                    {
                        StreamWriter m_streamWriter = new StreamWriter(fs);

                        m_streamWriter.WriteLine(DateTime.Now + " - " + strFileName + " -  - " + strMessage);
                        // Closing the writer flushes the buffered line and also closes fs, so the
                        // text reaches the file before the using block disposes the stream.
                        m_streamWriter.Close();
                    }
                }
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
        }
        /// <summary>
        /// The moisture label is refreshed only while it is visible, and AddUltimateVals controls
        /// that visibility. The value is always copied into sciInfo.Moisture, because
        /// AddUltimateVals and AddUltimates read the moisture from there and not from this control.
        /// </summary>
        private void numCoalPropProxMoisture_ValueChanged(object sender, EventArgs e)
        {
            if (this.lblMoistureVal.Visible)
            {
                this.lblMoistureVal.Text = ccCode.ShowDecimalRound(numCoalPropProxMoisture.Value, 2).ToString();
            }

            sciInfo.Moisture = this.numCoalPropProxMoisture.Value;
        }

        private void numCoalPropUltMoisture_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the ultimate total first. The label below is then taken from the
            // proximate moisture input, so it always mirrors that control, rounded to 2 places.
            AddUltimateVals();

            this.lblMoistureVal.Text = ccCode.ShowDecimalRound(numCoalPropProxMoisture.Value, 2).ToString();
        }

        /// <summary>
        /// The ultimate-ash label shows the proximate ash value, which matches AddUltimateVals
        /// using numCoalPropProxAsh as the ash term.
        /// </summary>
        private void numCoalPropUltAsh_ValueChanged(object sender, EventArgs e)
        {
            this.lblCoalPropUltAsh.Text = ccCode.ShowDecimalRound(numCoalPropProxAsh.Value, 2).ToString();
            AddProximateVals();
        }



        private void numCoalPropProxMoisture_Enter(object sender, EventArgs e)
        {
            // The length comes from the control's ToString(), which holds the type name as well as
            // the text, so it reaches past the end of the shown number and the selection starts at
            // the beginning of the entry.
            numCoalPropProxMoisture.Select(0, numCoalPropProxMoisture.ToString().Length);
        }

        /// <summary>
        /// Attaches nudThis_Enter to every NumericUpDown collected by CreateNudArray, so that
        /// method must run first. Null slots are skipped. Each call adds the handler again.
        /// </summary>
        private void MakeNumArrayEventHandler_Enter()
        {
            foreach (NumericUpDown item in g_nudArray)
            {
                if (item != null)
                {
                    item.Enter += new EventHandler(nudThis_Enter);
                }
            }
        }

        /// <summary>
        /// Shared Enter handler for all collected NumericUpDown controls. It selects the text from
        /// the start, with the same length rule as numCoalPropProxMoisture_Enter.
        /// </summary>
        private void nudThis_Enter(object sender, EventArgs e)
        {
            NumericUpDown nudThis = (NumericUpDown)sender;
            nudThis.Select(0, nudThis.ToString().Length);
        }

        private void cboMCFloorHeave_SelectedIndexChanged(object sender, EventArgs e)
        {
            CBOIndexChangedCommon(cboMCFloorHeave);    
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Switches the tab control to the coal properties tab.
            tbcTabs.SelectedTab = tbCoalProp;
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            GenerateReportCommon(true);
        }

        /// <summary>
        /// Overwrites SponCom2Results.html with SponCom2GoodResults.html in
        /// Documents\SponCom2\IOData, which is the same path ReturnDataIODirectory builds. It then
        /// opens the report form modally with g_blnAllowPrint cleared. A missing source file makes
        /// File.Copy throw before the report opens.
        /// </summary>
        private void menuItem9_Click(object sender, EventArgs e)
        {
            string strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            strFolder += @"\SponCom2\IOData";
            string strGoodResults = strFolder + @"\SponCom2GoodResults.html";
            string strResults = strFolder + @"\SponCom2Results.html";
            File.Copy(strGoodResults, strResults, true);

            g_blnAllowPrint = false;
            frmReport report = new frmReport();
            report.ShowDialog();
        }

        /// <summary>
        /// Counts the filled coal-property inputs, one for each of 19 checks. A combo box counts
        /// when its SelectedIndex is above 0. Checkboxes count when checked. Numeric inputs count
        /// only when above 0 and also enabled, and Btu counts only above 2000. The two labels count
        /// when their text differs from "0.0" and they are enabled. Example: a coalbed name, a
        /// friability choice and Btu 1500, with nothing else set, gives 2.
        /// </summary>
        private short CoalPropertyEntries()
        {
            short shtEntries = 0;
            if (this.txtCoalbedName.Text != "")
            {
                shtEntries++;
            }
            if (cboFriability.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (chkAnalysis.Checked)
            {
                shtEntries++;
            }
            if (chkMoistureInAnalysis.Checked)
            {
                shtEntries++;
            }
            // The single & evaluates both operands, which gives the same result as && here because
            // both are plain bool reads.
            if (numCoalPropProxMoisture.Value > 0 & numCoalPropProxMoisture.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropProxFixedCarbon.Value > 0 & numCoalPropProxFixedCarbon.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropProxVolitile.Value > 0 & numCoalPropProxVolitile.Enabled)
            {
                shtEntries++;
            }
            if (lblCoalPropUltAsh.Text != "0.0" & lblCoalPropUltAsh.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropUltHydrogen.Value > 0 & numCoalPropUltHydrogen.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropUltNitrogen.Value > 0 & numCoalPropUltNitrogen.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropUltOxygen.Value > 0 & numCoalPropUltOxygen.Enabled)
            {
                shtEntries++;
            }
            if (lblMoistureVal.Text != "0.0" & lblMoistureVal.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropUltCarbon.Value > 0 & numCoalPropUltCarbon.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropUltSulfur.Value > 0 & numCoalPropUltSulfur.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropProxAsh.Value > 0 & numCoalPropProxAsh.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropBtu.Value > 2000 & numCoalPropBtu.Enabled)
            {
                shtEntries++;
            }
            if (numCoalPropPyriticSulfur.Value > 0 & numCoalPropPyriticSulfur.Enabled)
            {
                shtEntries++;
            }
            if (chkCoalbedox.Checked)
            {
                shtEntries++;
            }
            if (chkCoalbedres.Checked)
            {
                shtEntries++;
            }
            return shtEntries;
        }

        /// <summary>
        /// Counts filled geological inputs, one for each of 27 checks. Each distance and cleat
        /// checkbox and its paired numeric input are counted separately, so a checked box with a
        /// value of 5 adds 2. Unlike the coal count, no check looks at Enabled.
        /// </summary>
        private short GeologicalPropertyEntries()
        {
            short shtEntries = 0;
            if (cboGeoPropOverburden.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropDistanceMineftRoof.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropDistanceMineftRoof.Value > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropDistanceMineftfloor.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropDistanceMineftfloor.Value > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropDistanceftPyriteRoof.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropDistanceftPyriteRoof.Value > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropDistanceftPyriteFloor.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropDistanceftPyriteFloor.Value > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropDensityFaceCleatsft.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropDensityFaceCleatsft.Value > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropDensityButtCleatsft.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropDensityButtCleatsft.Value > 0)
            {
                shtEntries++;
            }
            if (chkGeoPropBurnZones.Checked)
            {
                shtEntries++;
            }
            if (chkGeoPropSignificateFaults.Checked)
            {
                shtEntries++;
            }
            if (chkGeoPropSeamPerGeoSource.Checked)
            {
                shtEntries++;
            }
            if (numGeoPropCoalGeoSourseDeg.Value > 0)
            {
                shtEntries++;
            }
            if (numGeoPropCoalGeoSeamaffected.Value > 0)
            {
                shtEntries++;
            }
            if (numGeoPropSeamThickMax.Value > 0)
            {
                shtEntries++;
            }
            if (numGeoPropSeamThickMin.Value > 0)
            {
                shtEntries++;
            }
            if (numGeoPropSeamThickAvg.Value > 0)
            {
                shtEntries++;
            }
            if (numGeoPropSeamGradMax.Value > 0)
            {
                shtEntries++;
            }
            if (numGeoPropSeamGradMin.Value > 0)
            {
                shtEntries++;
            }

            if (cbJoints.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (cbDykes.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (cbChannelDeposits.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (cbClayVeins.SelectedIndex > 0)
            {
                shtEntries++;
            }
            return shtEntries;
        }

        /// <summary>
        /// Counts mining-condition inputs, one for each of 9 checks: the two combo boxes (above
        /// index 0), the temperature value (above 0) and six checkboxes.
        /// </summary>
        private short MiningConditionsEntries()
        {
            short shtEntries = 0;
            if (cboMCFloorHeave.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (cboMCRibSloughage.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (numMCDFahren.Value > 0)
            {
                shtEntries++;
            }
            if (chkGobs.Checked)
            {
                shtEntries++;
            }
            if (chkEntries.Checked)
            {
                shtEntries++;
            }
            if (chkPillars.Checked)
            {
                shtEntries++;
            }
            if (chkOther.Checked)
            {
                shtEntries++;
            }

            if (chkEventsTransport.Checked)
            {
                shtEntries++;
            }
            if (chkEventsSilos.Checked)
            {
                shtEntries++;
            }
            return shtEntries;
        }

        /// <summary>
        /// When room-and-pillar is chosen, returns 1 at once and ignores the longwall fields.
        /// Otherwise it counts the longwall radio button plus nine longwall inputs, for at most 10,
        /// which is the figure btnshowexample_Click shows for mining methods.
        /// </summary>
        private short MiningMethodsEntries()
        {
            short shtEntries = 0;
            if (rbRoomPillar.Checked)
            {
                return 1;
            }
            if (rbLongwall.Checked)
            {
                shtEntries++;
            }
            if (cboMPGaterroadDesign.SelectedIndex > 0)
            {
                shtEntries++;
            }
            if (numMPgob.Value > 0)
            {
                shtEntries++;
            }
            if (numMPHeadgate.Value > 0)
            {
                shtEntries++;
            }
            if (numMPTailgate.Value > 0)
            {
                shtEntries++;
            }
            if (numMPThickBoth.Value > 0)
            {
                shtEntries++;
            }
            if (numMPAdvance.Value > 0)
            {
                shtEntries++;
            }
            if (numMPProdRate.Value > 0)
            {
                shtEntries++;
            }
            if (numMPLengthPanel.Value > 0)
            {
                shtEntries++;
            }
            if (numMPWidthPanel.Value > 0)
            {
                shtEntries++;
            }

            return shtEntries;
        }

        /// <summary>
        /// Writes each tab's entry count into its status label. The header count is the number of
        /// items ccCode.GetItemsFromListBox returns for rtbItems.
        /// </summary>
        private void CalculateProgress()
        {
            lblCoalPropVal.Text = CoalPropertyEntries().ToString();
            lblGeolPropVal.Text = GeologicalPropertyEntries().ToString();
            ArrayList alItems = ccCode.GetItemsFromListBox(this.rtbItems);
            lblHeaderVal.Text = alItems.Count.ToString();
            alItems = null;
            lbMiningCondVal.Text = MiningConditionsEntries().ToString();
            lbMiningMethodsVal.Text = MiningMethodsEntries().ToString();
        }

        private void cboMCRibSloughage_SelectedIndexChanged(object sender, EventArgs e)
        {
            CBOIndexChangedCommon(cboMCRibSloughage);
        }

        /// <summary>
        /// Drops a leading item whose text starts with "&lt;" only after loading is done and when
        /// the form is not new. Once dropped, the next call finds a real item at index 0 and leaves
        /// it alone. The combo box must have at least one item, because Items[0] is read without a
        /// check.
        /// </summary>
        private void RemoveCboItemCommon(ComboBox cboThis)
        {
            if (!g_blnNew & !g_blnLoading)
            {
                if (cboThis.Items[0].ToString().StartsWith("<"))
                {
                    cboThis.Items.RemoveAt(0);
                    cboThis.Refresh();
                }
            }
        }

        /// <summary>
        /// Runs on every change to the ultimate total, including each write by AddUltimateVals and
        /// AddUltimates, to format the text and then check the total.
        /// </summary>
        private void lblFinalU_TextChanged(object sender, EventArgs e)
        {
            FormatLabelText(lblFinalU);
            ErrorCommonOnTotal(lblFinalU);
        }

        /// <summary>
        /// Same as lblFinalU_TextChanged, applied to the proximate total label.
        /// </summary>
        private void lblFinalP_TextChanged(object sender, EventArgs e)
        {
            FormatLabelText(lblFinalP);
            ErrorCommonOnTotal(lblFinalP);
        }

        private bool UltimateAndProximatePopulated()
        {
            if (Convert.ToDouble(lblFinalU.Text) == 0 && Convert.ToDouble(lblFinalP.Text) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Flags the form as changed, then sums ultimate carbon, hydrogen, nitrogen, sulfur and
        /// oxygen with the proximate ash. When moisture is part of the analysis, it also adds
        /// sciInfo.Moisture and shows the moisture labels. Example: C 70, H 5, N 1.5, S 1, O 8 and
        /// ash 10 give 95.5, and with moisture 4.5 ticked the total becomes 100. The rounded result
        /// goes into lblFinalU, which fires lblFinalU_TextChanged.
        /// </summary>
        private void AddUltimateVals()
        {
            MarkChangesMade();
            decimal dcmlSubtotalU = 0.0m;

            decimal dcmlCarbon = this.numCoalPropUltCarbon.Value;
            decimal dcmlHydrogen = this.numCoalPropUltHydrogen.Value;
            decimal dcmlNitrogen = this.numCoalPropUltNitrogen.Value;
            decimal dcmlSulfur = this.numCoalPropUltSulfur.Value;
            decimal dcmlOxygen = this.numCoalPropUltOxygen.Value;
            decimal dcmlAsh = this.numCoalPropProxAsh.Value;
            // The moisture term comes from sciInfo.Moisture, so the proximate moisture handler
            // must already have stored the current value.
            if (this.chkMoistureInAnalysis.Checked)
            {
                dcmlSubtotalU = dcmlCarbon + dcmlHydrogen + dcmlNitrogen + dcmlSulfur + dcmlOxygen + dcmlAsh + sciInfo.Moisture;
                this.lblMoistureU.Visible = true;
                this.lblMoistureVal.Visible = true;
            }
            else
            {
                dcmlSubtotalU = dcmlCarbon + dcmlHydrogen + dcmlNitrogen + dcmlSulfur + dcmlOxygen + dcmlAsh;
                this.lblMoistureU.Visible = false;
                this.lblMoistureVal.Visible = false;
            }

            this.lblFinalU.Text = ccCode.ShowDecimalRound(dcmlSubtotalU, 2).ToString();



        }

        /// <summary>
        /// Computes the same sum as AddUltimateVals, but does not mark changes. It also sets the
        /// moisture label text from sciInfo.Moisture and writes the total unrounded, using the
        /// decimal's own ToString.
        /// </summary>
        private void AddUltimates()
        {
            decimal dcmlSubtotalU2 = 0.0m;

            decimal dcmlCarbon = this.numCoalPropUltCarbon.Value;
            decimal dcmlHydrogen = this.numCoalPropUltHydrogen.Value;
            decimal dcmlNitrogen = this.numCoalPropUltNitrogen.Value;
            decimal dcmlSulfur = this.numCoalPropUltSulfur.Value;
            decimal dcmlOxygen = this.numCoalPropUltOxygen.Value;
            decimal dcmlAsh = this.numCoalPropProxAsh.Value;
            if (this.chkMoistureInAnalysis.Checked)
            {
                dcmlSubtotalU2 = dcmlCarbon + dcmlHydrogen + dcmlNitrogen + dcmlSulfur + dcmlOxygen + dcmlAsh + sciInfo.Moisture;
                this.lblMoistureVal.Text = ccCode.ShowDecimalRound(sciInfo.Moisture, 2).ToString();
                this.lblMoistureU.Visible = true;
                this.lblMoistureVal.Visible = false;
                this.lblMoistureVal.Visible = true;
            }
            else
            {
                dcmlSubtotalU2 = dcmlCarbon + dcmlHydrogen + dcmlNitrogen + dcmlSulfur + dcmlOxygen + dcmlAsh;
                lblMoistureU.Visible = false;
                this.lblMoistureVal.Visible = false;
            }
            lblFinalU.Text = dcmlSubtotalU2.ToString();
            
            
        }


        /// <summary>
        /// Resets the toggle button to its "View Example" state before showing the current report,
        /// so that the next click on it shows the example again.
        /// </summary>
        private void ReportCurrentCommon()
        {
            btnshowexample.Text = "View Example";
            ShowReportOnTab();
        }


        /// <summary>
        /// Recursive pre-order walk from ctlParent that places each NumericUpDown found into the
        /// first null slot of g_nudArray. Because slots always fill from index 0 upward, entries
        /// stay contiguous, which CreateNudArray relies on when it trims.
        /// </summary>
        public void MakeNumArray(Control ctlParent)
        {
            NumericUpDown nudThis = ctlParent as NumericUpDown;
            if (nudThis != null)
            {
                int intNextIndex = FindNextIndex(g_nudArray);
                g_nudArray[intNextIndex] = nudThis;
            }
            if (ctlParent.HasChildren == true)
            {
                foreach (Control item in ctlParent.Controls)
                {
                    MakeNumArray(item);
                }
            }
        }

        /// <summary>
        /// Returns the index of the first null slot. When every slot is filled, it returns 0, so
        /// the global arrays need at least one free slot for each control added.
        /// </summary>
        private int FindNextIndex(Control[] ctlArrayThis)
        {
            for (int i = 0; i < ctlArrayThis.Length; i++)
            {
                Control ctlThis = ctlArrayThis[i];
                if (ctlThis == null)
                {
                    return i;
                }
            }
            return 0;//this should never happen
        }

        /// <summary>
        /// Same walk as MakeNumArray, collecting CheckBox controls into g_chkArray.
        /// </summary>
        public void MakeCHKArray(Control ctlParent)
        {
            CheckBox chkThis = ctlParent as CheckBox;
            if (chkThis != null)
            {
                int intNextIndex = FindNextIndex(g_chkArray);
                g_chkArray[intNextIndex] = chkThis;
            }
            if (ctlParent.HasChildren == true)
            {
                foreach (Control item in ctlParent.Controls)
                {
                    MakeCHKArray(item);
                }
            }
        }

        /// <summary>
        /// Same walk as MakeNumArray, collecting ComboBox controls into g_cbxArray.
        /// </summary>
        public void MakeCbxArray(Control ctlParent)
        {
            ComboBox cboThis = ctlParent as ComboBox;
            if (cboThis != null)
            {
                int intNextIndex = FindNextIndex(g_cbxArray);
                g_cbxArray[intNextIndex] = cboThis;
            }
            if (ctlParent.HasChildren == true)
            {
                foreach (Control item in ctlParent.Controls)
                {
                    MakeCbxArray(item);
                }
            }
        }

        private void CreateChkArray()
        {
            MakeCHKArray(this);
            // The first null marks where the filled entries end, because filling is contiguous, so
            // resizing to this index keeps exactly the collected checkboxes.
            int intIndex = Array.IndexOf(g_chkArray, null);
            Array.Resize(ref g_chkArray, intIndex);
        }

        private void CreateNudArray()
        {
            MakeNumArray(this);
            // Trims g_nudArray to the collected controls in the same way as CreateChkArray.
            int intIndex = Array.IndexOf(g_nudArray, null);
            Array.Resize(ref g_nudArray, intIndex);
        }

        private void CreateCbxArray()
        {
            MakeCbxArray(this);
            // Trims g_cbxArray to the collected combo boxes in the same way as CreateChkArray.
            int intIndex = Array.IndexOf(g_cbxArray, null);
            Array.Resize(ref g_cbxArray, intIndex);
        }

        /// <summary>
        /// Selects the first item in every collected combo box, which fires each box's
        /// SelectedIndexChanged handler. Each box needs at least one item.
        /// </summary>
        private void ResetCbxIndices()
        {
            foreach (ComboBox item in g_cbxArray)
            {
                if (item != null)
                {
                    item.SelectedIndex = 0;
                }
            }
        }

        private void btnshowexample_Click(object sender, EventArgs e)
        {
            // The caption works as a two-state toggle and is compared case-insensitively. The
            // example state loads fixed counts into the status labels and copies the sample
            // results page over SponCom2Results.html before showing it in the browser, so the
            // previous results file is replaced.
            if (btnshowexample.Text.ToLower() == "view example")
            {
                btnshowexample.Text = "View Current";
                this.lblCoalPropVal.Text = "16";
                this.lblGeolPropVal.Text = "18";
                this.lblHeaderVal.Text = "3";
                this.lbMiningCondVal.Text = "4";
                this.lbMiningMethodsVal.Text = "10";
                string strFolder = ReturnDataIODirectory();
                string strGoodResults = strFolder + @"\SponCom2GoodResults.html";
                string strResults = strFolder + @"\SponCom2Results.html";
                File.Copy(strGoodResults, strResults, true);
                wbReport.Navigate(strResults);
                return;
            }
            else
            {
                // Going back to the current view resets the caption and shows the current report.
                ReportCurrentCommon();
                this.btnshowexample.Text = "View Example";
            }
        }

        /// <summary>
        /// Creates the IOData folder, and with it any missing parent folder, then copies the sample
        /// files in. Three files go to IOData and Sample.ALX goes to the SponCom2 folder. The first
        /// exception is shown in a message box and stops the copies that follow it.
        /// </summary>
        private void MakeDataFolder()
        {
            try
            {
                string strFolder = ReturnDataIODirectory();

                if (!System.IO.Directory.Exists(strFolder))
                {
                    System.IO.Directory.CreateDirectory(strFolder);
                }
                //copy the files to the folder
                CopyFileToDataIODirectory("SponCom2GoodResults.html", "SponCom2GoodResults.html");
                CopyFileToDataIODirectory("SponCom2Results.html", "SponCom2Results.html");
                CopyFileToDataDirectory("Sample.ALX", "Sample.ALX");
                CopyFileToDataIODirectory("Samplefile.htm", "Samplefile.htm");
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
        }

        /// <summary>
        /// Builds Documents\SponCom2\IOData. It is static so that WriteLogFile can call it without
        /// a form instance. On an exception, it shows the error and returns the string as it was
        /// built so far.
        /// </summary>
        private static string ReturnDataIODirectory()
        {
            string strFolder = "";
            try
            {
                strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                strFolder += @"\SponCom2\IOData";
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
            return strFolder;
        }

        /// <summary>
        /// Builds Documents\SponCom2, the parent of the IOData folder, with the same error handling
        /// as ReturnDataIODirectory.
        /// </summary>
        private static string ReturnDataDirectory()
        {
            string strFolder = "";
            try
            {
                strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                strFolder += @"\SponCom2";
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
            return strFolder;
        }

        /// <summary>
        /// Opening cmsHelp passes cmsHelp2, the menu MouseCommon gives to tagged controls, to
        /// HelpOpenCommon.
        /// </summary>
        private void cmsHelp_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HelpOpenCommon(cmsHelp2);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TabHelpCommon();
        }

        /// <summary>
        /// Maps the selected tab index to its help text: 0 is the header, 1 to 4 are the four
        /// property and method tabs, and 5 is the status tab. Any other index, including -1 when no
        /// tab is selected, shows a message instead.
        /// </summary>
        private void TabHelpCommon()
        {
            int intWhat = FindCurrentTab();
            if (intWhat == 0)
            {
                ShowHeader();
            }
            else if (intWhat == 1)
            {
                ShowIntroToCoalProperties();
            }
            else if (intWhat == 2)
            {
                ShowIntroToGeologicProperties();
            }
            else if (intWhat == 3)
            {
                ShowIntroToMiningConditions();
            }
            else if (intWhat == 4)
            {
                ShowIntroToMiningMethods();
            }
            else if (intWhat == 5)
            {
                ShowStatus();
            }
            else
            {
                MessageBox.Show("That tab is unknown!");
            }
        }

        private int FindCurrentTab()
        {
            return tbcTabs.SelectedIndex;
        }

        /// <summary>
        /// Collects every control, starting with the form itself, into g_ctlArray and trims it at
        /// the first null slot.
        /// </summary>
        private void CreateAllControlsArray()
        {
            MakeCTLArray(this);
            int intIndex = Array.IndexOf(g_ctlArray, null);
            Array.Resize(ref g_ctlArray, intIndex);
        }

        /// <summary>
        /// Builds the all-controls array and then gives every control the help-selection MouseEnter
        /// handler and the cursor-tracking MouseMove handler.
        /// </summary>
        private void MakeAllControlsHelpEventHandler()
        {
            CreateAllControlsArray();
            foreach (Control item in g_ctlArray)
            {
                if (item != null)
                {
                    item.MouseEnter += new EventHandler(ctlThis_MouseEnter);
                    item.MouseMove += new MouseEventHandler(ctlThis_MouseMove);

                }
            }
        }

        /// <summary>
        /// Unlike the typed walks, this adds every control it visits, including ctlParent itself,
        /// so the form lands at index 0, followed by its children in depth-first order.
        /// </summary>
        public void MakeCTLArray(Control ctlParent)
        {
            Control ctlThis = ctlParent;
            if (ctlThis != null)
            {
                int intNextIndex = FindNextIndex(g_ctlArray);
                g_ctlArray[intNextIndex] = ctlThis;
            }
            if (ctlParent.HasChildren == true)
            {
                foreach (Control item in ctlParent.Controls)
                {
                    MakeCTLArray(item);
                }
            }
        }

        /// <summary>
        /// Returns the number before the comma in a "first,second" tag, for example 3 from "3,12".
        /// A null tag gives 0. A non-null tag must contain a comma and a numeric first part, or
        /// Substring or Convert throws.
        /// </summary>
        private int ReturnFirstIndex(string strTag)
        {
            if (strTag != null)
            {
                int intComma = strTag.IndexOf(",");
                string strFirstIndex = strTag.Substring(0, intComma);

                int intTagIndex = Convert.ToInt32(strFirstIndex);
                return intTagIndex;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the number after the comma. For "3,12", the comma is at 1 and the length is 4,
        /// so intRight is 3 and Substring(2, 2) gives "12". A null tag gives 0.
        /// </summary>
        private int ReturnSecondIndex(string strTag)
        {
            if (strTag != null)
            {
                int intComma = strTag.IndexOf(",");
                int intLeft = strTag.Length;
                int intRight = intLeft - intComma;
                string strSecondIndex = strTag.Substring((intComma + 1), (intRight-1));
                int intTagIndex = Convert.ToInt32(strSecondIndex);
                return intTagIndex;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Gives the control the plain help menu cmsHelp1 first. A tagged control instead gets
        /// cmsHelp2, with its help text taken from g_strHelpArray at the tag's first index and its
        /// item 1 captioned "&lt;list entry&gt; Help" from the second index. Its tag is kept in
        /// g_strControlTag.
        /// </summary>
        private void MouseCommon(object sender, System.EventArgs e)
        {
            Control ctlThis = (Control)sender;
            string strThis = ctlThis.Name;
            ctlThis.ContextMenuStrip = this.cmsHelp1;
            if (ctlThis.Tag != null)
            {
                int intTagIndex = ReturnFirstIndex(ctlThis.Tag.ToString());
                int intTagIndex2 = ReturnSecondIndex(ctlThis.Tag.ToString());
                g_strHelpMessage = g_strHelpArray[intTagIndex];
                cmsHelp2.Items[1].Text = g_strHelpListArray[intTagIndex2] + " Help";
                g_strHelpIndexMessage = g_strHelpListArray[intTagIndex2];
                ctlThis.ContextMenuStrip = this.cmsHelp2;
                g_strControlTag = ctlThis.Tag.ToString();
            }
            else
            {
                // An untagged control is handled only after some tagged control has been entered,
                // and only when it is enabled and holds numeric text. Its tag then comes from
                // IdentifyNudControl.
                if (g_strControlTag != "")
                {
                    if (ctlThis.Enabled)
                    {
                        if (ctlThis.Text != null)
                        {
                            if (Information.IsNumeric(ctlThis.Text))
                            {
                                string strTag = IdentifyNudControl();
                                //find parent tag from current tag
                                //tags are stored as xx,xx
                                //the first set of numbers identifies the form level instance from the g_strHelpMessage collection
                                //the second set identifies the current item clicked in the list on the form
                                if (ctlThis.Tag != null || strTag != "")
                                {
                                    int intTagIndex = ReturnFirstIndex(strTag);
                                    int intTagIndex2 = ReturnSecondIndex(strTag);
                                    g_strHelpMessage = g_strHelpArray[intTagIndex];
                                    g_strHelpIndexMessage = g_strHelpListArray[intTagIndex2];
                                    cmsHelp2.Items[1].Text = g_strHelpIndexMessage + " Help";
                                    ctlThis.ContextMenuStrip = this.cmsHelp2;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ctlThis_MouseEnter(object sender, System.EventArgs e)
        {
            MouseCommon(sender, e);
        }

        /// <summary>
        /// Stores the cursor position in screen coordinates from Cursor.Position, not the
        /// control-relative e.X and e.Y.
        /// </summary>
        private void ctlThis_MouseMove(object sender, MouseEventArgs e)
        {
            g_intMouseX = Cursor.Position.X;
            g_intMouseY = Cursor.Position.Y;
        }
        #endregion Private Functions

    }
}
