/*
 * Handles the main form's file, tab and report commands. Reading and saving data files goes
 * through BinaryFormatter, and a hidden header file in the data IO directory records the open file
 * path, the header items and the coal bed name between runs. Loading and resetting code sets
 * g_blnLoading or g_blnNew first, so that the change handlers (MarkChangesMade,
 * CBOIndexChangedCommon) skip the changes the program makes itself and mark only the user's edits
 * in g_blnChangesMade. Reports are built by WriteReportFile into SponCom2Results.html and then
 * shown on the last tab or in frmReport. Intro pages are shown through frmNew, which reads its
 * settings from shared fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace SponCom2
{
    public partial class frmSponCom2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps a rating combo box to a numeric weight, using the index from ReturnCorrectCBOIndex.
        /// For example, index 2 gives 60 and index 3 gives 100.
        /// </summary>
        private decimal ReturnValueFromCBO(ComboBox cmbThis)
        {
            // OK(10/1/2010)
            int cboIdx;
            cboIdx = this.ReturnCorrectCBOIndex(cmbThis);
            switch (cboIdx)
            {
                // Index 0 has two meanings. While the "<...>" placeholder is still the first item,
                // index 0 means nothing was picked and the result is -1. Once the placeholder has
                // been removed, index 0 is a real choice and weighs 0.
                case 0:
                    {
                        // <, none, or no option selected
                        if (cmbThis.Items[0].ToString().StartsWith("<", StringComparison.CurrentCulture) == true)
                        {
                            // <, none, or no option selected
                            return -1;
                        }
                        else
                        {
                            return 0.0m;
                        }
                    }
                case 1:
                    {
                        // very low or none
                        return 12;
                    }
                case 2:
                    {
                        // low or at least one faults/features/scan
                        return 60;
                    }
                case 3:
                    {
                        // moderate
                        return 100.0m;
                    }
                default:
                    {
                        // significant
                        return 0.0m;
                    }
            }
        }

        /// <summary>
        /// The moisture checkbox handling is shared with other callers through MoistureCommon.
        /// </summary>
        private void chkMoistureInAnalysis_CheckedChanged_1(object sender, System.EventArgs e)
        {
            this.MoistureCommon();
        }

        /// <summary>
        /// The items text is pushed into sciInfo and then into the data file each time the box
        /// loses focus, so the header survives even if the user never saves.
        /// </summary>
        private void rtbItems_Leave(object sender, System.EventArgs e)
        {
            // Added v5.2.0
            this.UpdateItemsList();
            this.UpdateDataFile();
        }

        private void menuItem2_Click_2(object sender, System.EventArgs e)
        {
            this.OpenCommon();
        }

        private void menuItem3_Click_2(object sender, System.EventArgs e)
        {
            this.ImportCommon();
        }

        /// <summary>
        /// Same save, discard or cancel guard as OpenCommon and DoANewCommon. The result of
        /// SaveAsCommon is taken as the cancel flag, so a true result from it stops the import.
        /// </summary>
        private void ImportCommon()
        {
            bool blnCancelled = false;
            if (g_blnChangesMade == true)
            {
                DialogResult dlgResult = MessageBox.Show("Your data will be lost unless you save it. Do you want to save it?", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dlgResult == DialogResult.Yes)
                {
                    blnCancelled = this.SaveAsCommon();
                }
                else if (dlgResult == DialogResult.Cancel)
                {
                    blnCancelled = true;
                }
            }
            if (blnCancelled == false)
            {
                // Intros are turned off before the import because an imported file already carries
                // its header and coal bed data.
                this.TurnOffIntros();
                this.ImportFile();
                this.ReportCurrentCommon();
                // Both flags are cleared last, because loading the imported values raises the
                // change handlers.
                g_blnMoistureConversionMade = false;
                g_blnChangesMade = false;
            }
        }

        private void menuItem4_Click(object sender, System.EventArgs e)
        {
            this.DoANewCommon();
            g_blnMoistureConversionMade = false;
        }

        /// <summary>
        /// Resets the form and sciInfo to an empty state. g_blnNew stays true for the whole reset
        /// so that the many ValueChanged and SelectedIndexChanged events raised by clearing
        /// controls don't set g_blnChangesMade.
        /// </summary>
        private void DoANew()
        {
            g_blnNew = true;
            this.ClearValuesOnForms();
            this.TakeNumericTexts(this);
            // A fresh SponComInfo is initialized and then swapped in, replacing the old object
            // entirely rather than clearing its fields.
            var sciInfoEmpty = new SponComInfo();
            sciInfoEmpty.Initialize();
            sciInfo = sciInfoEmpty;
            rbRoomPillar.Checked = true;
            // The default header is three labelled lines joined by line feeds, ready for the user
            // to fill in.
            rtbItems.Text = "Company Name:" + Constants.vbLf + "User Name:" + Constants.vbLf + "Date:";
            txtCoalbedName.Text = "";
            g_strFileDirectoryName = "";
            // With g_strFileDirectoryName now empty, this rewrites the hidden header file so it no
            // longer points at the previous data file.
            this.WriteFileNameDirAndHeader();
            this.SetLabelInfo("");
            tbcTabs.SelectedIndex = 0;
            this.ResetCbxIndices();
            g_blnNew = false;
            g_blnFileSaved = false;
            // A new document shows every tab intro again, the opposite of TurnOffIntros.
            for (int i = 0; i < g_blnTabIntroShown.Length; i++)
                g_blnTabIntroShown[i] = false;

        }

        private void TurnOffIntros()
        {
            // done after import/open. coal bed info and header already present that is why.
            for (int i = 0; i < g_blnTabIntroShown.Length; i++)
                g_blnTabIntroShown[i] = true;
        }

        private void PerformNew()
        {
            g_strLoadThisWebFile = "SponCom2.htm";
            NewInfoFormCommon(false);

        }

        /// <summary>
        /// Every status label change passes through CheckForSampleFile, so the save menu and the
        /// sample notice follow the file name shown.
        /// </summary>
        private void AddFileTitle(string strFile)
        {
            toolStripStatusLabel1.Text = " File name: " + strFile;
            CheckForSampleFile();  // added v 5.2.0
        }

        /// <summary>
        /// Each tab's intro is shown at most once. The flag is set before the dialog opens, so
        /// re-entering the tab while or after it shows won't repeat it. Tab 0 and tab 5 have no
        /// intro page.
        /// </summary>
        private void CheckShowIntro(int intSelectedIndex)
        {
            // v5.2.0 - completed
            if (!g_blnTabIntroShown[intSelectedIndex])
            {
                g_blnTabIntroShown[intSelectedIndex] = true;
                switch (intSelectedIndex)
                {
                    case 0:
                        {
                            //' Do nothing yet (11/10/2010)
                            break;
                        }
                    case 1:
                        {
                            this.ShowIntroToCoalProperties();
                            break;
                        }
                    case 2:
                        {
                            this.ShowIntroToGeologicProperties();
                            break;
                        }
                    case 3:
                        {
                            this.ShowIntroToMiningConditions();
                            break;
                        }
                    case 4:
                        {
                            this.ShowIntroToMiningMethods();
                            break;
                        }
                }
            }

        }

        private void tbcTabs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CheckShowIntro(tbcTabs.SelectedIndex);
            // The mining methods tab needs one of the two method radios set, so room and pillar is
            // chosen when neither is.
            if (tbcTabs.SelectedIndex == 4)
            {
                g_intOriginalTabIndex = 4;
                if (rbRoomPillar.Checked == false && rbLongwall.Checked == false)
                {
                    rbRoomPillar.Checked = true;
                }
            }
            else if (tbcTabs.SelectedIndex == 5)
            {
                g_intOriginalTabIndex = 5;
                if (toolStripStatusLabel1.Text.ToLower().Contains(".alx"))
                {
                    this.CheckForSampleFile();
                    this.MessageCommon();
                    this.ShowReportOnTab();
                }
                else
                {
                    this.MessageCommon();
                    this.ShowReportOnTab();
                }
            }
            else
            {
                g_intOriginalTabIndex = tbcTabs.SelectedIndex;
            }
        }

        /// <summary>
        /// WriteReportFile must finish before Navigate, because the browser loads the file from
        /// disk. The path is built from the Personal special folder with a fixed SponCom2\IOData
        /// subfolder.
        /// </summary>
        private void ShowReportOnTab()
        {
            // trying to fix the problem where the web
            // is not initialized until after it is called. v5.2.3v
            this.CalculateProgress();
            this.WriteReportFile();
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            path += @"\SponCom2\IOData\";
            string filepath = path + "SponCom2Results.html";
            wbReport.Navigate(filepath);
        }

        private void ShowStatus()
        {
            // v5.2.0 - completed
            g_strLoadThisWebFile = "Status.htm";
            NewInfoFormCommon(false);
        }

        private void ShowIntroToCoalProperties()
        {
            // v5.2.0 - completed
            g_strLoadThisWebFile = "Coal_Prop.htm";
            NewInfoFormCommon(true);
        }

        private void ShowIntroToGeologicProperties()
        {
            // v5.2.0 - completed
            g_strLoadThisWebFile = "Geological_Properties.htm";
            NewInfoFormCommon(false);
        }

        private void ShowIntroToMiningConditions()
        {
            // v5.2.0 - completed
            g_strLoadThisWebFile = "Mining_Conditions.htm";
            NewInfoFormCommon(false);
        }

        private void ShowIntroToMiningMethods()
        {
            // v5.2.0 - completed
            g_strLoadThisWebFile = "Mining_Methods.htm";
            NewInfoFormCommon(false);
        }

        private void ShowHeader()
        {
            g_strLoadThisWebFile = "Header.htm";
            NewInfoFormCommon(false);
        }

        /// <summary>
        /// frmNew has no parameters. It picks up g_strLoadThisWebFile and g_blnBrowserScrollBar, so
        /// both must be set before ShowDialog. The call is modal and returns when the intro is
        /// closed.
        /// </summary>
        private void NewInfoFormCommon(bool blnScrollBar)
        {
            // v5.2.0 - completed
            g_blnBrowserScrollBar = blnScrollBar;
            var frmNewForm = new frmNew();
            frmNewForm.ShowDialog();
        }

        /// <summary>
        /// Only disables the analysis group; it never re-enables it.
        /// </summary>
        private void CheckNumberCoalProp()
        {
            if (chkAnalysis.Checked == false)
            {
                grpAnalysis.Enabled = false;
            }
        }

        /// <summary>
        /// Each optional geological value is forced to 0 when its checkbox is off. After a file
        /// load this makes sure values stored under unchecked boxes don't count. The seam checkbox
        /// controls two values.
        /// </summary>
        private void CheckNumbersGeoAdjustment()
        {
            // v2010 completed
            if (chkGeoPropDistanceMineftRoof.Checked == false)
            {
                numGeoPropDistanceMineftRoof.Value = 0;
            }

            if (chkGeoPropDistanceMineftfloor.Checked == false)
            {
                numGeoPropDistanceMineftfloor.Value = 0;
            }

            if (chkGeoPropDistanceftPyriteRoof.Checked == false)
            {
                numGeoPropDistanceftPyriteRoof.Value = 0;
            }

            if (chkGeoPropDistanceftPyriteFloor.Checked == false)
            {
                numGeoPropDistanceftPyriteFloor.Value = 0;
            }

            if (chkGeoPropSeamPerGeoSource.Checked == false)
            {
                numGeoPropCoalGeoSeamaffected.Value = 0;
                numGeoPropCoalGeoSourseDeg.Value = 0;
            }

            if (chkGeoPropDensityFaceCleatsft.Checked == false)
            {
                numGeoPropDensityFaceCleatsft.Value = 0;
            }

            if (chkGeoPropDensityButtCleatsft.Checked == false)
            {
                numGeoPropDensityButtCleatsft.Value = 0;
            }
        }

        private void rbLongwall_CheckedChanged(object sender, System.EventArgs e)
        {
            this.MarkChangesMade();
            // Both radio handlers set the same Enabled state from rbLongwall, so the longwall
            // group follows whichever radio changes.
            grbLongwallValues.Enabled = rbLongwall.Checked;
        }

        /// <summary>
        /// Infers the mining method from the data. If any of the eight longwall panel values is
        /// above zero, the method is longwall; if all are zero, it is room and pillar.
        /// </summary>
        private void TestSetMiningMethods()
        {
            bool blnEntered = false;
            if (numMPgob.Value > 0 | numMPHeadgate.Value > 0 | numMPTailgate.Value > 0 | numMPThickBoth.Value > 0 | numMPAdvance.Value > 0 | numMPProdRate.Value > 0 | numMPLengthPanel.Value > 0 | numMPWidthPanel.Value > 0)
            {
                blnEntered = true;
            }

            if (blnEntered == true)
            {
                rbLongwall.Checked = true;
            }
            else
            {
                rbRoomPillar.Checked = true;
            }
        }

        /// <summary>
        /// Returns false only when the ultimate and proximate values are missing and the user
        /// answers No. In every other case the caller may go on.
        /// </summary>
        private bool TestCoalPropValid()
        {
            if (this.UltimateAndProximatePopulated() == false)
            {
                DialogResult dlgResult = MessageBox.Show("You have not entered values for the Proximate and Ultimate Analysis on the Coal Properties tab. Without this information, only a limited analysis can be made. Do you want to proceed?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // 7-15-10 Edited message.
                if (dlgResult == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private void cboGeoPropOverburden_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CBOIndexChangedCommon(cboGeoPropOverburden);
        }

        /// <summary>
        /// On the user's first real pick, the "&lt;...&gt;" placeholder is removed so it can't be
        /// selected again. Nothing here runs during a load or a reset, so placeholders inserted by
        /// InsertDropDownLabels stay in place.
        /// </summary>
        private void CBOIndexChangedCommon(ComboBox cbxThis)
        {
            if (g_blnNew == false && g_blnLoading == false)
            {
                if (cbxThis.Items[0].ToString().StartsWith("<", StringComparison.CurrentCulture) == true)
                {
                    // Mono raises SelectedIndexChanged again inside RemoveAt, before the item is gone.
                    g_blnLoading = true;
                    cbxThis.Items.RemoveAt(0);
                    g_blnLoading = false;
                    // Removing item 0 shifts every item down one place. If the removal leaves no
                    // selection, the first real item is selected. That raises this handler again,
                    // but the first item no longer starts with "<", so the handler only marks the
                    // change.
                    if (cbxThis.SelectedIndex < 0)
                    {
                        cbxThis.SelectedIndex = 0;
                    }
                }
                this.MarkChangesMade();
            }
        }

        private void cboFriability_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CBOIndexChangedCommon(cboFriability);
        }

        /// <summary>
        /// Reads the hidden header file written by WriteFileNameDirAndHeader. It loads the header
        /// items and coal bed name into sciInfo and the form, and returns the stored data file
        /// path. It returns an empty string when the file doesn't exist or reading fails.
        /// </summary>
        public string ReturnDataFileNameAndHeaderInfo(ref ArrayList arlHeader)
        {
            string strFile;
            try
            {
                // 10 May 2011 - edited v5.2.3x
                strFile = ReturnDataIODirectory() + "\\SponCom2_File.dtt";
                if (File.Exists(strFile) == true)
                {
                    FileInfo fiFile = new FileInfo(strFile);
                    // The read-only attribute is cleared only when ReadOnly is the sole attribute
                    // the file has.
                    if (fiFile.Attributes == FileAttributes.ReadOnly)
                    {
                        fiFile.Attributes = FileAttributes.Normal;
                    }

                    BinaryFormatter bfFile = new BinaryFormatter();
                    FileHeaderCoalBedStruct stHeader = new FileHeaderCoalBedStruct();
                    using (Stream sFile = new FileStream(strFile, FileMode.Open, FileAccess.Read))
                    {
                        stHeader = (FileHeaderCoalBedStruct)bfFile.Deserialize(sFile);
                        // article says deserialize() throws an exception but no example available, so try/catch worked.
                        sFile.Close();
                    }
                    sciInfo.Items = stHeader.arlHeader;
                    string strThis = stHeader.FileAndDir;
                    txtCoalbedName.Text = stHeader.CoalBed;
                    sciInfo.SeamName = stHeader.CoalBed;
                    // The items are concatenated without separators, so each stored item is
                    // expected to carry its own line ending. arlHeader is updated only when there
                    // is at least one item; otherwise the caller's list is left as it was.
                    if (sciInfo.Items != null && sciInfo.Items.Count > 0)
                    {
                        string strTemp = "";
                        foreach (string s in sciInfo.Items)
                            strTemp += s;
                        rtbItems.Text = strTemp;
                      arlHeader = sciInfo.Items;
                    }

                    return strThis;
                }
                else
                {
                    return "";
                }

            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
                return "";
            }
        }

        /// <summary>
        /// Closing can be cancelled in two ways: the user declines the unsaved changes warning, or
        /// UpdateDataFile fails while no changes are pending.
        /// </summary>
        private void frmSponCom2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Mono's Application.Exit, called again by CloseForm, raises this again for a window
            // whose closing has already run.
            if (clsMain.formList.Contains(this) == false)
                return;
            bool blnCancel = false;
            if (g_blnFileSaved == false)
            {
                if (g_blnChangesMade == true)
                {
                    // messagebox if user didn't save file, but made changes
                    if (g_blnChangesMadeMessageGiven == false)
                    {
                        g_blnChangesMadeMessageGiven = true;
                        DialogResult dlgResult = MessageBox.Show("Your data will be lost unless you save it. Do you want to proceed?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dlgResult == DialogResult.No)
                        {
                            blnCancel = true;
                        }
                    }
                }
            }
            if (blnCancel == true)
            {
                g_blnChangesMadeMessageGiven = false;
                e.Cancel = true;
            }
            else
            {
                this.UpdateItemsList();
                bool blnSuccess = this.UpdateDataFile();
                if (blnSuccess == true || g_blnChangesMade == true)
                {
                    // Processes named exactly "hh" are ended before the form is removed.
                    // HelpAlreadyUP looks for the same name prefix.
                    this.FindAndKillProcess("hh");
                    clsMain.CloseForm(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtCoalbedName_Leave(object sender, System.EventArgs e)
        {
            ccCode.ReturnDataFileName();
            // The header file is rewritten on leave so that the coal bed name just typed is stored
            // at once.
            WriteFileNameDirAndHeader();
            this.MarkChangesMade();
        }

        /// <summary>
        /// Rewrites the hidden header file from the current path, items box and coal bed name. Its
        /// attributes are reset to Normal first so that the FileMode.Create open can overwrite a
        /// file that was left hidden and read-only.
        /// </summary>
        public void WriteFileNameDirAndHeader()
        {

            try
            {
                ArrayList arlItems = ccCode.GetItemsFromListBox(rtbItems);
                // v2010 version done, 15 
                // 10 May 2011 changed to IO directory
                string delDataFile = ReturnDataIODirectory() + "\\SponCom2_File.dtt";
                FileInfo fiDelDataFile = new FileInfo(delDataFile);
                if (fiDelDataFile.Exists == true)
                {
                    fiDelDataFile.Attributes = FileAttributes.Normal;
                }

                Stream sFile = new FileStream(delDataFile, FileMode.Create);
                // TabsShown is written as a new all-false array with the same length as
                // g_blnTabIntroShown, not as a copy of the current flags.
                FileHeaderCoalBedStruct stFile = new FileHeaderCoalBedStruct() { FileAndDir = g_strFileDirectoryName, arlHeader = arlItems, CoalBed = this.txtCoalbedName.Text, TabsShown = new bool[g_blnTabIntroShown.Length] };
                IFormatter iFile = new BinaryFormatter();
                iFile.Serialize(sFile, stFile);
                sFile.Close();

                // Refresh makes sure the FileInfo sees the newly written file before its
                // attributes are set. Hidden and ReadOnly are then applied again, ready for the
                // next rewrite.
                fiDelDataFile.Refresh();
                fiDelDataFile.Attributes = FileAttributes.Hidden;
                fiDelDataFile.Attributes = FileAttributes.Hidden | FileAttributes.ReadOnly;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
        }

        /// <summary>
        /// Replaces the header file in the IO directory with the blank template stored beside the
        /// executable. Unlike the copy helpers below, it returns false without a message when the
        /// template is missing.
        /// </summary>
        private bool ExchangeInfoDataFileForBlank()
        {
            bool blnSuccess = false;
            try
            {
                string strPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                // 10 May 2011 changed to IO directory
                string endPath = ReturnDataIODirectory() + "\\SponCom2_File.dtt";
                // 10 May 2011 changed to IO directory
                string startPath = strPath + "\\SponCom2_File_Blank.dtt";
                FileInfo fiToDel = new FileInfo(endPath);
                if (fiToDel.Exists == true)
                {
                    fiToDel.Attributes = FileAttributes.Normal;
                }

                FileInfo fi = new FileInfo(startPath);
                if (fi.Exists == false)
                {
                    fi = null;
                    return false;
                }

                fiToDel = null;
                fi.CopyTo(endPath, true);
                fi = null;
                blnSuccess = true;
                return blnSuccess;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
            return blnSuccess;
        }

        /// <summary>
        /// Copies a file from the executable's folder into the data IO directory under a new name,
        /// overwriting any copy already there. Returns true only when the copy succeeds; a missing
        /// source or an error shows a message and returns false.
        /// </summary>
        private bool CopyFileToDataIODirectory(string strFileNameFrom, string strFileNameTo)
        {
            bool blnSuccess = false;
            try
            {
                string strPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string endPath = ReturnDataIODirectory() + "\\" + strFileNameTo;
                string startPath = strPath + "\\" + strFileNameFrom;
                FileInfo fiToDel = new FileInfo(endPath);
                if (fiToDel.Exists == true)
                {
                    fiToDel.Attributes = FileAttributes.Normal;
                }

                FileInfo fi = new FileInfo(startPath);
                if (fi.Exists == false)
                {
                    fi = null;
                    MessageBox.Show("File is missing: " + startPath);
                    return false;
                }

                fiToDel = null;
                fi.CopyTo(endPath, true);
                fi = null;
                blnSuccess = true;
                return blnSuccess;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
            return blnSuccess;
        }

        /// <summary>
        /// Same copy as CopyFileToDataIODirectory, except the target is ReturnDataDirectory rather
        /// than the IO directory.
        /// </summary>
        private bool CopyFileToDataDirectory(string strFileNameFrom, string strFileNameTo)
        {
            bool blnSuccess = false;
            try
            {
                string strPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string endPath = ReturnDataDirectory() + "\\" + strFileNameTo;
                string startPath = strPath + "\\" + strFileNameFrom;
                FileInfo fiToDel = new FileInfo(endPath);
                if (fiToDel.Exists == true)
                {
                    fiToDel.Attributes = FileAttributes.Normal;
                }

                FileInfo fi = new FileInfo(startPath);
                if (fi.Exists == false)
                {
                    fi = null;
                    MessageBox.Show("File is missing: " + startPath);
                    return false;
                }

                fiToDel = null;
                fi.CopyTo(endPath, true);
                fi = null;
                blnSuccess = true;
                return blnSuccess;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
            return blnSuccess;
        }

        /// <summary>
        /// Fixed-name form of CopyFileToDataIODirectory for SponCom2GoodResults.html.
        /// </summary>
        private bool CopyGoodResultsFile()
        {
            bool blnSuccess = false;
            try
            {
                string strPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string endPath = ReturnDataIODirectory() + "\\SponCom2GoodResults.html";
                string startPath = strPath + "\\SponCom2GoodResults.html";
                FileInfo fiToDel = new FileInfo(endPath);
                if (fiToDel.Exists == true)
                {
                    fiToDel.Attributes = FileAttributes.Normal;
                }

                FileInfo fi = new FileInfo(startPath);
                if (fi.Exists == false)
                {
                    fi = null;
                    MessageBox.Show("File is missing: " + startPath);
                    return false;
                }

                fiToDel = null;
                fi.CopyTo(endPath, true);
                fi = null;
                blnSuccess = true;
                return blnSuccess;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
            return blnSuccess;
        }

        /// <summary>
        /// CreateNudArray and CreateChkArray are called inside the first two handlers. Those arrays
        /// must be filled before ClearValuesOnForms or other code walks g_nudArray and g_chkArray.
        /// </summary>
        private void SetUpEventHandlers()
        {
            this.MakeNumArrayEventHandler();
            this.MakeChkArrayEventHandler();
            this.MakeUltimateNumArrayEventHandler();
            this.MakeProximateNumArrayEventHandler();
            this.MakeNumArrayEventHandler_Enter();
            this.MakeAllControlsHelpEventHandler();
        }

        /// <summary>
        /// Callers normally set g_blnNew first, because every Checked or Value change here raises
        /// the change handlers.
        /// </summary>
        private void ClearValuesOnForms()
        {
            // v2010 completed
            foreach (CheckBox chk in g_chkArray)
            {
                if (chk != null)
                {
                    chk.Checked = false;
                }
            }

            foreach (NumericUpDown nud in g_nudArray)
            {
                if (nud != null)
                {
                    // numCoalPropBtu starts at 2000. Every other box starts at its Minimum when
                    // that is positive, otherwise at 0; for example, a box with Minimum 5 resets
                    // to 5. Text is set as well so the shown text matches the value.
                    if (nud.Name == "numCoalPropBtu")
                    {
                        nud.Value = 2000;
                        nud.Text = "2000";
                    }
                    else if (nud.Minimum > 0)
                    {
                        nud.Value = nud.Minimum;
                        nud.Text = nud.Value.ToString();
                    }
                    else
                    {
                        nud.Value = 0;
                        nud.Text = "0";
                    }
                }
            }

            lblFinalP.Text = "0.00";
            lblFinalU.Text = "0.00";
            txtCoalbedName.Text = "";
            this.ResetCbxIndices();

        }

        private void MakeNumArrayEventHandler()
        {
            CreateNudArray();
            foreach (NumericUpDown nudThis in g_nudArray)
            {
                if (nudThis != null)
                    nudThis.ValueChanged += nudThis_ValueChanged;
            }

        }

        private void nudThis_ValueChanged(object sender, EventArgs e)
        {
            MarkChangesMade();
        }

        private void MakeChkArrayEventHandler()
        {
            CreateChkArray();
            foreach (CheckBox chkThis in g_chkArray)
            {
                if (chkThis != null)
                {
                    // Checkboxes reuse the numeric handler, since both only need to mark the data
                    // as changed.
                    chkThis.CheckedChanged += nudThis_ValueChanged;
                }
            }
        }

        /// <summary>
        /// A change to any ultimate component, or to proximate ash, which is listed here too, makes
        /// AddUltimateVals recompute its total.
        /// </summary>
        private void MakeUltimateNumArrayEventHandler()
        {
            NumericUpDown[] nudArray = new NumericUpDown[] { numCoalPropUltHydrogen, numCoalPropUltCarbon, numCoalPropUltNitrogen, numCoalPropUltSulfur, numCoalPropUltOxygen, numCoalPropProxAsh };
            foreach (NumericUpDown nudThis in nudArray)
            {
                if (nudThis != null)
                {
                    nudThis.ValueChanged += nudUltThis_ValueChanged;
                }
            }

        }

        private void nudUltThis_ValueChanged(object sender, EventArgs e)
        {
            this.AddUltimateVals();
        }

        private void MakeProximateNumArrayEventHandler()
        {
            NumericUpDown[] nudArray = new NumericUpDown[] { numCoalPropProxVolitile, numCoalPropProxFixedCarbon, numCoalPropProxMoisture };
            foreach (NumericUpDown nudThis in nudArray)
            {
                if (nudThis != null)
                    nudThis.ValueChanged += nudProxThis_ValueChanged;
            }
            // The ultimate ash label is wired to lblCoalPropProxAsh_TextChanged, so a change on
            // the ultimate side feeds the proximate handler.
            lblCoalPropUltAsh.TextChanged += lblCoalPropProxAsh_TextChanged;

        }

        private void nudProxThis_ValueChanged(object sender, EventArgs e)
        {
            this.AddProximateVals();
        }

        private void cbMPGaterroadDesign_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CBOIndexChangedCommon(cboMPGaterroadDesign);
        }

        private void rbRoomPillar_CheckedChanged(object sender, System.EventArgs e)
        {
            this.MarkChangesMade();
            grbLongwallValues.Enabled = rbLongwall.Checked;
        }

        /// <summary>
        /// Ignores changes made while loading or resetting. Otherwise it sets g_blnChangesMade and
        /// adds " *" once to a status label that holds a file name; for example, " File name:
        /// a.spn" becomes " File name: a.spn *". The sample file check runs in every case.
        /// </summary>
        private void MarkChangesMade()
        {
            if (g_blnLoading == false && g_blnNew == false)
            {
                g_blnChangesMade = true;
                if (toolStripStatusLabel1.Text != " File name: " && toolStripStatusLabel1.Text.Contains("File name: ") == true && toolStripStatusLabel1.Text.EndsWith(" *") == false)
                    toolStripStatusLabel1.Text += " *";
            }

            CheckForSampleFile();
        }

        /// <summary>
        /// A name containing ".alx" in the status label marks a sample file. For a sample file,
        /// menuItem8 is disabled and Samplefile.htm from the IO directory is shown in webnote. For
        /// any other file, menuItem8 is enabled and webnote is cleared.
        /// </summary>
        public void CheckForSampleFile()
        {
            // ' disable save
            if (toolStripStatusLabel1.Text.ToLower().Contains(".alx") == true)
            {
                menuItem8.Enabled = false;
                string strText = ReturnDataIODirectory();
                string strFile = "Samplefile.htm";
                strText = strText + "\\" + strFile;
                webnote.Navigate(strText);
            }
            else
            {
                menuItem8.Enabled = true;
                webnote.Navigate("");
            }

        }

        private void SaveCommon()
        {
            try
            {
                this.ExtractValuesFromForm();
                // The status strip only decides whether a file is open. When it is, the full path
                // in g_strFileDirectoryName is used instead. When it isn't, strFile stays empty
                // and the save goes to SaveAsCommon.
                string strFile = ccCode.ReturnFileNameFromStatusStrip(toolStripStatusLabel1.Text);
                if (strFile != string.Empty)
                {
                    strFile = g_strFileDirectoryName;
                }

                string strExt = "";
                if (strFile.Contains(".") == true)
                {
                    // The extension is taken as the last four characters, so "C:\data\mine.spn"
                    // gives ".spn". Sample ".alx" files are never overwritten here; they go to
                    // Save As.
                    strExt = strFile.Substring(strFile.Length - 4, 4);
                }

                if (strFile != "" && strExt.ToLower() != ".alx")
                {
                    // Changed to use sciInfo 5/28/2010
                    // ' added items array for file header
                    ArrayList arlItems = ccCode.GetItemsFromListBox(rtbItems);
                    sciInfo.Items = arlItems;
                    using (Stream sFile = new FileStream(strFile, FileMode.Create))
                    {
                        IFormatter iFormat = new BinaryFormatter();
                    


                        iFormat.Serialize(sFile, sciInfo);
                        sFile.Close();
                    }
                    // After the data file is written, the header file and status label are updated
                    // to point at it, and both flags record a clean, saved state.
                    WriteFileNameDirAndHeader();
                    SetLabelInfo(strFile);
                    g_blnChangesMade = false;
                    g_blnFileSaved = true; //6 July 2011
                }
                else
                {
                    this.SaveAsCommon();
                }
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
            }
        }

        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            // Save
            this.SaveCommon();
        }

        private void rtbItems_TextChanged(object sender, System.EventArgs e)
        {
            this.MarkChangesMade();
        }

        private void newToolStripButton_Click(object sender, System.EventArgs e)
        {
            this.DoANewCommon();
        }

        /// <summary>
        /// Same save, discard or cancel guard as ImportCommon. On a new document, the intro page is
        /// shown, the header controls are made visible again, and the combo box placeholders are
        /// put back.
        /// </summary>
        private void DoANewCommon()
        {
            // created v2010
            bool blnCancel = false;
            if (g_blnChangesMade == true)
            {
                DialogResult dlgResult = MessageBox.Show("Your data will be lost unless you save it. Do you want to save it?", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dlgResult == DialogResult.Yes)
                {
                    blnCancel = this.SaveAsCommon();
                }
                else if (dlgResult == DialogResult.Cancel)
                {
                    blnCancel = true;
                }
            }
            if (blnCancel == false)
            {
                this.DoANew();
                this.PerformNew();
                lblHeader.Visible = true;
                pbHeader.Visible = true;
                // g_blnNew is set around the placeholder inserts so that their SelectedIndex = 0
                // doesn't remove the placeholder again in CBOIndexChangedCommon or mark changes.
                g_blnNew = true;
                this.InsertDropDownLabels();
                g_blnNew = false;
                g_blnChangesMade = false;
            }

        }

        private void InsertDropDownLabels()
        {
            // v2010 completed
            CbInsertCommon(cboMCFloorHeave, "<Rate floor heave>");
            CbInsertCommon(cboFriability, "<Select friability>");
            CbInsertCommon(cboGeoPropOverburden, "<Select overburden>");
            CbInsertCommon(cboMCRibSloughage, "<Rate rib sloughage>");
            CbInsertCommon(cbJoints, "<Rate joints>");
            CbInsertCommon(cbDykes, "<Rate dikes>");
            CbInsertCommon(cbChannelDeposits, "<Rate channel depoisits>");
            CbInsertCommon(cbClayVeins, "<Rate clay veins>");
            CbInsertCommon(cboMPGaterroadDesign, "<Select design>");
        }

        /// <summary>
        /// The placeholder is inserted only if it isn't already the first item, so repeated new
        /// documents don't stack copies. The list must already contain at least one item.
        /// </summary>
        private void CbInsertCommon(ComboBox cmbThis, string strWhat)
        {
            if (cmbThis.Items[0].ToString() != strWhat)
            {
                cmbThis.Items.Insert(0, strWhat);
                cmbThis.SelectedIndex = 0;
            }
        }


        private void newToolStripButton_Click_1(object sender, System.EventArgs e)
        {
            this.DoANewCommon();
        }

        private void OpenCommon()
        {
            try
            {
                bool blnCancel = false;
                if (g_blnChangesMade == true)
                {
                    DialogResult dlgResult = MessageBox.Show("Your data will be lost unless you save it. Do you want to save it?", "Warning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (dlgResult == DialogResult.Yes)
                    {
                        blnCancel = this.SaveAsCommon();
                    }
                    else if (dlgResult == DialogResult.Cancel)
                    {
                        blnCancel = true;
                    }
                }
                if (blnCancel == false)
                {
                    string strDir = "";
                    // A null or empty LastDirectory falls back to the documents directory.
                    if (sciInfo.LastDirectory == null)
                    {
                        strDir = ReturnDocumentsDirectory();
                    }
                    else
                    {
                        if (sciInfo.LastDirectory != "")
                        {
                            strDir = sciInfo.LastDirectory;
                        }
                        else
                        {
                            strDir = ReturnDocumentsDirectory();
                        }
                    }
                    this.ofdOpen.InitialDirectory = strDir;
                    // FileName is reset so that a cancelled dialog leaves it empty; an empty name
                    // means nothing was chosen.
                    this.ofdOpen.FileName = "";
                    this.ofdOpen.Filter = "SpomCom2 Files (*.SPN) | *.SPN";
                    this.ofdOpen.ShowDialog();
                    string strThis = this.ofdOpen.FileName;
                    if (strThis != "")
                    {
                        this.TurnOffIntros();
                        SaveDirectory(strThis);
                        g_strFileDirectoryName = strThis;
                        // g_blnLoading covers both deserializing and copying the values into
                        // controls, so none of the resulting change events mark the file as
                        // changed.
                        g_blnLoading = true;
                        using (FileStream fsThis = new FileStream(strThis, FileMode.Open))
                        {
                            BinaryFormatter bfThis = new BinaryFormatter();
                            // SponComInfoBinder controls how type names stored in the file are
                            // resolved when it is deserialized.
                            bfThis.Binder = new SponComInfoBinder();
                            sciInfo = (SponComInfo)bfThis.Deserialize(fsThis);
                            fsThis.Close();
                        }
                        TransferValuesIn(); // done 8/4/2010
                        // Values loaded under unchecked geological boxes are zeroed after
                        // TransferValuesIn fills the controls.
                        this.CheckNumbersGeoAdjustment();
                        WriteFileNameDirAndHeader();
                        this.SetLabelInfo(strThis);
                        g_blnLoading = false;
                        g_blnChangesMade = false;
                        // If the results tab is already open, switching away and back raises
                        // SelectedIndexChanged, so the report is rebuilt from the data just
                        // loaded.
                        if (tbcTabs.SelectedIndex == 5)
                        {
                            tbcTabs.SelectedIndex = 0;
                            tbcTabs.SelectedIndex = 5;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // g_blnLoading is cleared so that a failed load doesn't leave change tracking off.
                g_blnLoading = false;
                // Errors are classed by their text. A cast failure means the file held some other
                // object, and a serialization failure means it isn't a readable SponCom2 file;
                // both set g_blnBadFile. Any other error shows the full exception and clears the
                // flag.
                if (e.ToString().Contains("InvalidCastException") == true)
                {
                    // message box (6-10-10)
                    MessageBox.Show("This file does not appear to be a valid SponCom2 file!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    g_blnBadFile = true;   // added v2010
                }
                else if (e.ToString().ToLower().Contains("serializationexception") == true)
                {
                    // message box (6-10-10)
                    MessageBox.Show("This file does not appear to be a valid SponCom2 file!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    g_blnBadFile = true;   // added v2010
                }
                else
                {
                    g_blnBadFile = false;
                    // message box (6-10-10)
                    string strError = Convert.ToString(e);
                    MessageBox.Show(strError);
                }
            }
        }


        /// <summary>
        /// Compares whole process names exactly and ends every match. Returns true if at least one
        /// was ended. Any error shows a message and returns false, even if some processes were
        /// already ended.
        /// </summary>
        public bool FindAndKillProcess(string strName)
        {
            bool blnReturn = false;
            try
            {
                foreach (Process clsProcess in Process.GetProcesses())
                {
                    if (ReturnProcessName(clsProcess) == strName)
                    {
                        clsProcess.Kill();
                        blnReturn = true;
                    }
                }
                return blnReturn;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
                return false;
            }
        }

        /// <summary>
        /// Mono reads a process's name only when asked, and throws for a process that ended after
        /// it was listed; such a process is passed over, as .NET, which reads it with the list, does.
        /// </summary>
        private static string ReturnProcessName(Process clsProcess)
        {
            try
            {
                return clsProcess.ProcessName;
            }
            catch (InvalidOperationException)
            {
                return "";
            }
        }

        private void menuItem7_Click(object sender, System.EventArgs e)
        {
            // Help
            if (this.HelpAlreadyUP() == false)
            {
                // The help file is expected next to the executable. Process.Start opens it with
                // the program associated with .chm files.
                string strHelpPath = Application.StartupPath;
                strHelpPath += @"\SponCom 2.0 Help.chm";
                if (File.Exists(strHelpPath) == true)
                {
                    Process.Start(strHelpPath);
                }
                else
                {
                    MessageBox.Show("Help file not found!");
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any process name starts with "hh", so menuItem7 won't open a
        /// second copy of help.
        /// </summary>
        private bool HelpAlreadyUP()
        {
            bool blnUP = false;
            try
            {
                foreach (Process clsProcess in Process.GetProcesses())
                {
                    if (ReturnProcessName(clsProcess).StartsWith("hh", StringComparison.CurrentCulture) == true)
                    {
                        blnUP = true;
                        break;
                    }
                }
                return blnUP;
            }
            catch (Exception e)
            {
                string strError = Convert.ToString(e);
                MessageBox.Show(strError);
                return false;
            }
        }


        private void mnuViewReport_Click(System.Object sender, System.EventArgs e)
        {
            this.GenerateReportCommon(true);
        }

        /// <summary>
        /// g_blnErrorOnTab1 is only ever set to true here, from the error state of the two final
        /// total labels when analysis is on. g_blnErrorOnTab2 comes from elsewhere. On error, the
        /// form moves to the tab at fault, shows a warning and returns false.
        /// </summary>
        private bool MessageCommon()
        {
            // V2010 completed
            bool blnReturn = true;
            if (chkAnalysis.Checked == true)
            {
                // if unchecked - do nothing.
                if (this.ReturnErrorState(lblFinalU) == true || this.ReturnErrorState(lblFinalP) == true)
                {
                    g_blnErrorOnTab1 = true;
                }
            }

            // With errors on both tabs, the coal properties tab is selected first.
            if (g_blnErrorOnTab1 == true & g_blnErrorOnTab2 == true)
            {
                tbcTabs.SelectedIndex = 1;
                MessageBox.Show("A valid report cannot be created as their are errors on both the Coal Properties tab and the Geological Properties tab. Please correct this.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                blnReturn = false;
            }
            else if (g_blnErrorOnTab1 == true)
            {
                tbcTabs.SelectedIndex = 1;
                MessageBox.Show("A valid report cannot be created as the Proximate and Ultimate values have not been entered correctly. Please correct this.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                blnReturn = false;
            }
            else if (g_blnErrorOnTab2 == true)
            {
                tbcTabs.SelectedIndex = 2;
                // messagebox for errors on Geological Properties Tab.
                MessageBox.Show("A valid report cannot be created as an error exists on the Geological Properties tab. Please correct this.");

                blnReturn = false;
            }

            return blnReturn;
        }

        /// <summary>
        /// Does nothing when blnCheckUltProxFirst is false. Otherwise the report is written only if
        /// MessageCommon finds no errors, and g_blnAllowPrint is set before frmReport opens.
        /// </summary>
        private void GenerateReportCommon(bool blnCheckUltProxFirst)
        {
            bool blnSuccess = true;
            // added errors on Prox and Ult check 7 July 2011
            if (blnCheckUltProxFirst == true)
            {
                blnSuccess = MessageCommon();
                if (blnSuccess == true)
                {
                    WriteReportFile();
                    g_blnAllowPrint = true;
                    var frmRptForm = new frmReport();
                    frmRptForm.ShowDialog();
                }
            }
        }

        private void WriteReportFile()
        {
            // Results from the last run are cleared first so that EvaluateConditions starts fresh.
            // Form values are extracted before evaluation, so the report reflects what is on
            // screen.
            sciInfo.Results.Clear();
            this.ExtractValuesFromForm();
            this.EvaluateConditions();
            UpdateItemsList();
            int intNumEntries = CoalPropertyEntries() + GeologicalPropertyEntries() + MiningConditionsEntries() + MiningMethodsEntries();
            // With fewer than three entries across the four tabs, for example 1 + 1 + 0 + 0 = 2, a
            // limited report is published and the ultimate and proximate state is passed in. Three
            // or more entries give a full report.
            if (intNumEntries < 3)
            {
                ccCode.PublishHtmlResults("SponCom2Results.html", sciInfo, false, this.UltimateAndProximatePopulated());
            }
            else
            {
                ccCode.PublishHtmlResults("SponCom2Results.html", sciInfo, true, true);
            }
        }
    }
}
