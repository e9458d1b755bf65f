/*
 * Loads, saves and imports the coal-seam record held in sciInfo, and moves its fields between that
 * record and the form's controls. On load, NewLoad deserializes the last data file through a
 * binder that limits which types may be created, and starts a blank record with DoANew if anything
 * fails. TransferValuesIn then copies the record into the controls, mapping stored numbers onto
 * combo box indexes. SaveAsCommon and UpdateDataFile write sciInfo back with BinaryFormatter.
 * ImportFile reads an older text file through ReadOpenFile and StoreFileRead, where each line's
 * position decides which field it fills. The flags g_blnLoading, g_blnChangesMade and
 * g_strLastDirectory are set and read across these steps.
 */
#pragma warning disable 1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;


namespace SponCom2
{
    public partial class frmSponCom2
        : System.Windows.Forms.Form
    {

        #region Load
        /// <summary>
        /// Start-up order matters here: the data folder must exist before NewLoad looks for the
        /// last file, and the record must be loaded before the event handlers are attached and the
        /// loading flag is cleared.
        /// </summary>
        private void frmSponCom2_Load(object sender, System.EventArgs e)
        {
            //' creates directory if not already
            //' created
            MakeDataFolder();

            //' this reads the last directory if it 
            //' exists otherwise it sets up a new record
            NewLoad();

            //' initialize help array
            MakeHelpArray();

            CreateCbxArray();
            // 'add event handlers to group boxes
            SetUpEventHandlers();

            // 'allow changes

            g_blnLoading = false;

            // Cleared after NewLoad because setting controls while loading can call
            // MarkChangesMade (for example through chkAnalysis_CheckedChanged), and a freshly
            // loaded record should not count as edited.
            g_blnChangesMade = false;

            //'have we added the blank construct?
            if (!toolStripStatusLabel1.Text.Contains("."))
            {
                // The status label is taken to name a file only when its text contains a dot;
                // without one, a blank record is started.
                DoANew();
            }
            else
            {
                // With a file already named, every tab's introduction is marked as already shown.
                for (int i = 0; i < g_blnTabIntroShown.Length; i += 1)
                {
                    g_blnTabIntroShown[i] = true;
                }
            }

            CheckForSampleFile();
        }
        #endregion

        #region Data Folder Methods

        /// <summary>
        /// Returns g_strLastDirectory when it holds text, and otherwise the folder from
        /// ReturnDataDirectory, so a null or empty last directory both fall back to the data
        /// folder.
        /// </summary>
        public string ReturnDocumentsDirectory()
        {
            string strDirectory = g_strLastDirectory;
            if (strDirectory == "" || strDirectory == null)
            {
                strDirectory = ReturnDataDirectory();
            }
            return strDirectory;
        }
        #endregion

        #region New/Open/Import

        /// <summary>
        /// Replaces sciInfo with the record deserialized from the last data file named by
        /// ReturnDataFileNameAndHeaderInfo. A name that is empty or ends in a backslash names only
        /// a folder, so a blank record is started instead. Any exception while reading or
        /// deserializing is caught by the inner handler and also leads to DoANew. The outer catch
        /// reports only a FileNotFoundException raised before that inner block.
        /// </summary>
        private void NewLoad()
        {
            try
            {
                //' 10_10_2008 v3.0.0 sciInfo(6) isn't initialized unless you get it here
                sciInfo.Initialize();

                ArrayList arrInfo = new ArrayList();
                // arrInfo is filled through the ref parameter and put on sciInfo.Items. A
                // successful read replaces sciInfo as a whole, items included.
                string strFileName = ReturnDataFileNameAndHeaderInfo(ref arrInfo);
                g_strFileDirectoryName = strFileName;
                SetLabelInfo(strFileName);
                sciInfo.Items = arrInfo;
                if (!(strFileName == "") && !(strFileName.EndsWith("\\")))
                {
                    //' Open the data file for reading.
                    try
                    {
                        // If Deserialize throws, the catch below starts a blank record instead;
                        // the stream is closed either way.
                        using (System.IO.Stream istream = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            // With the binder set, every type named in the stream goes through
                            // SponComInfoBinder.BindToType first. An unlisted type raises
                            // SerializationException, which the catch below turns into a blank
                            // record.
                            bf.Binder = new SponComInfoBinder();
                            sciInfo = (SponComInfo)bf.Deserialize(istream);
                        }

                        // A saved position of (0, 0) is taken as unset and leaves the window where
                        // it opened.
                        if (!(sciInfo.Xpos == 0 & sciInfo.Ypos == 0))
                        {
                            Location = new System.Drawing.Point(sciInfo.Xpos, sciInfo.Ypos);
                        }
                        System.Collections.ArrayList arrayInfo = sciInfo.Items;
                        //' this fixes the color and padding
                        ccCode.LoadItems(arrayInfo, rtbItems);

                        // The loaded values reach the controls before the two numeric checks run.
                        TransferValuesIn();
                        CheckNumbersGeoAdjustment();
                        CheckNumberCoalProp();

                        // Results saved with the record are dropped, so a reopened record starts
                        // without any.
                        if (!(sciInfo.Results == null))
                        {
                            sciInfo.Results.Clear();
                        }
                        return;
                    }
                    catch (Exception)
                    {
                        DoANew();
                        return;
                    }
                }

                DoANew();
            }
            catch (System.IO.FileNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show("Serialized data file not found.", "Message",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        //' only lets the saved record types be read back from a data file
        private sealed class SponComInfoBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Resolves a type name from the data file only when its assembly is this program's or
            /// the core library. It then returns the type only if IsAllowedType accepts it. Any
            /// other name, or a name Type.GetType cannot resolve (it returns null because
            /// throwOnError is false), throws, so Deserialize stops at the first unexpected type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // AssemblyName parses the full display name, so only the simple name is compared
                // and version, culture and key are ignored.
                string strAssembly = new AssemblyName(assemblyName).Name;
                Type typeFound = null;
                if (strAssembly == typeof(SponComInfo).Assembly.GetName().Name
                    || strAssembly == typeof(object).Assembly.GetName().Name)
                {
                    // The type is looked up by its assembly-qualified name exactly as the stream
                    // gives it.
                    typeFound = Type.GetType(typeName + ", " + assemblyName, false);
                }
                if (typeFound == null || !IsAllowedType(typeFound))
                {
                    throw new SerializationException("Unexpected type in data file: " + typeName);
                }
                return typeFound;
            }

            /// <summary>
            /// Arrays are judged by their element type, recursively. Types from this program are
            /// accepted. From the core library, only types that are not nested and not delegates
            /// pass, and only when they sit in a System.Collections namespace (unless the name
            /// contains ComparisonComparer) or directly in System (except the two serialization
            /// holder types). Generic types also need every type argument to pass. For example,
            /// List&lt;string&gt; passes: its namespace starts with System.Collections., its name
            /// lacks ComparisonComparer, and String lies directly in System.
            /// </summary>
            private static bool IsAllowedType(Type typeThis)
            {
                if (typeThis.IsArray)
                {
                    // For example, int[][] reduces to int[] and then to int before any other test
                    // runs.
                    return IsAllowedType(typeThis.GetElementType());
                }
                bool blnAllowed = false;
                if (typeThis.Assembly == typeof(SponComInfo).Assembly)
                {
                    blnAllowed = true;
                }
                else if (typeThis.Assembly == typeof(object).Assembly && !typeThis.IsNested
                    && !typeof(Delegate).IsAssignableFrom(typeThis))
                {
                    string strNamespace = typeThis.Namespace ?? "";
                    // For generic types the open definition's name is used, so type argument names
                    // inside FullName cannot affect the name tests below.
                    string strBaseName = typeThis.IsGenericType ? typeThis.GetGenericTypeDefinition().FullName : typeThis.FullName;
                    if (strNamespace == "System.Collections" || strNamespace.StartsWith("System.Collections.", StringComparison.Ordinal))
                    {
                        blnAllowed = !strBaseName.Contains("ComparisonComparer");
                    }
                    else if (strNamespace == "System")
                    {
                        blnAllowed = strBaseName != "System.DelegateSerializationHolder" && strBaseName != "System.UnitySerializationHolder";
                    }
                }
                // Type arguments are checked only once the outer type has passed; one rejected
                // argument rejects the whole type.
                if (blnAllowed && typeThis.IsGenericType)
                {
                    foreach (Type typeArg in typeThis.GetGenericArguments())
                    {
                        if (!IsAllowedType(typeArg))
                        {
                            return false;
                        }
                    }
                }
                return blnAllowed;
            }
        }

        /// <summary>
        /// Shows the file's creation and modification dates in month/day/year form and passes its
        /// name to AddFileTitle. When the path is not an existing file, which includes empty names
        /// and folder-only names, the dates and title are cleared.
        /// </summary>
        private void SetLabelInfo(string strFileName)
        {
            if (System.IO.File.Exists(strFileName))
            {
                lbldc.Text = "Date created: " + System.IO.File.GetCreationTime(strFileName).ToString("MM/dd/yyyy");
                lbldc.Text += " |  Date modified: " + System.IO.File.GetLastWriteTime(strFileName).ToString("MM/dd/yyyy");

                AddFileTitle(System.IO.Path.GetFileName(strFileName));
            }
            else
            {
                lbldc.Text = "";
                AddFileTitle("");
            }
        }
        #endregion

        #region File Menu Events

        private void mnuFileNewMultiple_Click(object sender, System.EventArgs e)
        {
            clsMain.frmSponCom2(); //' add in a new instance of the app
        }

        private void mnuFileExit_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void mnuHelpAbout_Click(object sender, System.EventArgs e)
        {
            About about = new About();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            about.ShowDialog();
            about.Dispose();
        }

        /// <summary>
        /// Copies the form into sciInfo, asks for a file name, serializes sciInfo to that file and
        /// refreshes the header and labels. A cancelled dialog returns true at once without
        /// writing. The result is false only when an exception is raised before a file name is
        /// accepted; the exception text is shown in a message box.
        /// </summary>
        private bool SaveAsCommon()
        {
            bool blnSave = false;
            try
            {
                ExtractValuesFromForm();
                //'first go to documents folder
                string strDirectory = "";

                //'allow user to change first time used
                if (sciInfo.LastDirectory == null)
                {
                    // Both a null and an empty LastDirectory fall back to
                    // ReturnDocumentsDirectory; only a non-empty saved folder is used as the
                    // start.
                    strDirectory = ReturnDocumentsDirectory();
                }
                else if (!(sciInfo.LastDirectory == ""))
                {
                    strDirectory = sciInfo.LastDirectory;
                }
                else
                {
                    strDirectory = ReturnDocumentsDirectory();
                }
                sfdSave.InitialDirectory = strDirectory;
                // FileName is cleared first so that a cancelled dialog leaves it empty, which the
                // check below reads as a cancel; the dialog's own result is not used.
                sfdSave.FileName = "";
                sfdSave.Filter = "SpomCom2 Files (*.SPN) | *.SPN";

                sfdSave.ShowDialog();

                //'Get the name of the file to save.
                string strFileName = sfdSave.FileName;

                if ((sfdSave.FileName == ""))
                {
                    return true;
                }

                if (!string.IsNullOrEmpty(strFileName))
                {
                    blnSave = true;
                    if (blnSave)
                    {
                        // The folder is remembered with a trailing backslash before the write, and
                        // g_strFileDirectoryName now points at the new file.
                        SaveDirectory(strFileName);
                        g_strFileDirectoryName = strFileName;

                        // Items are taken from rtbItems just before serializing, so the file holds
                        // the text as it stands now.
                        sciInfo.Items = ccCode.GetItemsFromListBox(rtbItems);
                        // FileMode.Create overwrites an existing file of that name.
                        using (System.IO.Stream ostream = new System.IO.FileStream(strFileName, System.IO.FileMode.Create))
                        {
                            System.Runtime.Serialization.IFormatter bf1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                            bf1.Serialize(ostream, sciInfo);
                            ostream.Close();
                        }
                        WriteFileNameDirAndHeader();
                        SetLabelInfo(strFileName);
                        g_blnFileSaved = true;

                        // Changes are marked as saved only after the file, header and labels are
                        // all written.
                        g_blnChangesMade = false;
                    }
                }
            }
            catch (Exception ex)
            {
                string serr = Convert.ToString(ex);
                System.Windows.Forms.MessageBox.Show(serr);
            }
            return blnSave;
        }

        /// <summary>
        /// Keeps the folder of the given path with a trailing backslash; for example, folder\a.SPN
        /// gives folder\. NewLoad and UpdateDataFile read a name ending in a backslash as a folder
        /// with no file.
        /// </summary>
        private void SaveDirectory(string strOpenFileName)
        {
            g_strLastDirectory = System.IO.Path.GetDirectoryName(strOpenFileName) + "\\";
        }

        private void mnuSave_Click(object sender, System.EventArgs e)
        {
            SaveAsCommon();
        }

        /// <summary>
        /// When checked, recomputes both analysis totals, flags totals in error and shows the
        /// values. When unchecked, disables the group, hides the values and clears all error marks
        /// and the error flag for tab 1. Either way the record counts as changed.
        /// </summary>
        private void chkAnalysis_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            grpAnalysis.Enabled = true;

            MarkChangesMade();

            if (chkAnalysis.Checked)
            {
                grpAnalysis.Enabled = true;
                rtbValues.Visible = true;
                AddProximateVals();
                AddUltimateVals();
                ErrorCommonOnTotal(lblFinalU);
                ErrorCommonOnTotal(lblFinalP);
                //'moisture precision
                if (lblMoistureVal.Visible)
                {
                    // The moisture label shows the control's value rounded to two decimal places.
                    lblMoistureVal.Text = ccCode.ShowDecimalRound(numCoalPropProxMoisture.Value, 2).ToString();
                }

                // Moisture is copied into the record only on the checked path.
                sciInfo.Moisture = numCoalPropProxMoisture.Value;
            }
            else
            {
                //' assume they are different for now
                //' but we need to inform user.
                grpAnalysis.Enabled = false;
                rtbValues.Visible = false;
                errorProvider1.Clear();
                g_blnErrorOnTab1 = false;
            }
        }


        /// <summary>
        /// The items must be copied into sciInfo before UpdateDataFile serializes it, or the file
        /// would keep the old text.
        /// </summary>
        private void ItemsUpdateOfFile()
        {
            UpdateItemsList();
            UpdateDataFile();
        }

        private void UpdateItemsList()
        {
            System.Collections.ArrayList arr = ccCode.GetItemsFromListBox(rtbItems);
            sciInfo.Items = arr;
        }

        /// <summary>
        /// Reads a text file line by line and hands each line, with its position counted from 1, to
        /// StoreFileRead. sciInfo is reset first, so fields past the end of a short file keep the
        /// values Initialize gives them. Every error, including a missing file, is shown in a
        /// message box and not rethrown, so the caller carries on with whatever was read.
        /// </summary>
        public void ReadOpenFile(string strThisFile)
        {
            try
            {
                //'instead of open file below
                sciInfo.Initialize();
                string filename = System.IO.Path.GetFileName(strThisFile);
                //' 08/26/2015 fix overwriting settings bug, converted code to .Net
                if (!System.IO.File.Exists(strThisFile))
                {
                    // Thrown so that the catch below reports a missing file in the same way as any
                    // other read error.
                    throw new System.IO.FileNotFoundException(filename + " cannot be read since it does not exist.", strThisFile);
                }

                // FileShare.None keeps other processes from opening the file while it is read.
                using (FileStream stream = new FileStream(strThisFile, FileMode.Open,
                    FileAccess.Read, FileShare.None))
                {
                    int intFileLine = 0;
                    using (System.IO.StreamReader sr = new StreamReader(stream))
                    {
                        string strLine = sr.ReadLine();
                        while ((strLine != null))
                        {
                            intFileLine++;
                            StoreFileRead(strLine, intFileLine);

                            strLine = sr.ReadLine();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                string serr = Convert.ToString(ex);
                System.Windows.Forms.MessageBox.Show(serr);
            }
        }

        /// <summary>
        /// Imports an older text-format record chosen by the user. It reads the record into
        /// sciInfo, copies it into the controls with g_blnLoading set, and replaces the items box
        /// with a header of company, user and date.
        /// </summary>
        private void ImportFile()
        {
            //'oringinal database was typed in variable size and red
            //' color

            string strHeaderInfo, strFileName1, strFileName;
            try
            {
                strFileName = ReturnDataDirectory();
                ofdOpen.InitialDirectory = strFileName;
                ofdOpen.FileName = "";
                ofdOpen.Filter = "SpomCom2 Files (*.ALX) | *.ALX";

                ofdOpen.ShowDialog();

                //'Get the name of the file to open.
                strFileName1 = ofdOpen.FileName;
                if (!(strFileName1 == ""))
                {
                    SaveDirectory(strFileName1);
                    g_strFileDirectoryName = strFileName1;
                    // g_blnLoading is set only around TransferValuesIn and is also cleared in the
                    // catch, so an exception cannot leave it set.
                    g_blnLoading = true;
                    ReadOpenFile(strFileName1);
                    TransferValuesIn();
                    g_blnLoading = false;

                    // This runs before the header replaces rtbItems, so sciInfo.Items takes the
                    // box's text as TransferValuesIn left it, not the header.
                    AddListBoxValues();

                    strHeaderInfo = "Company Name: " + sciInfo.CoalCompany + "\n" + "User Name: " +
                        sciInfo.UsersName + "\n" + "Date: " + sciInfo.UserDate;

                    rtbItems.Text = strHeaderInfo;

                    CheckNumbersGeoAdjustment();

                    // The header is written after the geology check, and the labels show the
                    // imported file's dates and name.
                    WriteFileNameDirAndHeader();
                    SetLabelInfo(strFileName1);
                }
            }
            catch (Exception ex)
            {
                g_blnLoading = false;
                strFileName = Convert.ToString(ex);
                System.Windows.Forms.MessageBox.Show(strFileName);
            }
        }

        /// <summary>
        /// Copies the current lines of rtbItems into sciInfo.Items.
        /// </summary>
        private void AddListBoxValues()
        {
            sciInfo.Items = ccCode.GetItemsFromListBox(rtbItems);
        }

        /// <summary>
        /// Maps a percentage to one of three bands. Values from 0 to 33 give 0, values above 33 up
        /// to 64 give 1, and values above 64 up to 100 give 2; a negative value or one above 100
        /// also gives 0. For example, 50 gives index 1.
        /// </summary>
        private int ReturnIndex(decimal decValue, System.Windows.Forms.ComboBox cbxThis)
        {
            // A first item starting with "<" is a placeholder. It is removed once a non-negative
            // value is present, so the band indexes line up with the real choices. Only the first
            // item is tested, so each call removes at most one.
            if (decValue >= 0 && cbxThis.Items[0].ToString().StartsWith("<", System.StringComparison.CurrentCulture))
            {
                cbxThis.Items.RemoveAt(0);
            }
            int returnIndex = 0;
            if (decValue >= 0 && decValue <= 33)
            {
                returnIndex = 0;
            }
            else if (decValue > 33 & decValue <= 64)
            {
                returnIndex = 1;
            }
            else if (decValue > 64 & decValue <= 100)
            {
                returnIndex = 2;
            }
            return returnIndex;
        }
        /// <summary>
        /// Copies sciInfo into the controls: coal properties first, then the analysis totals,
        /// friability and the analysis check box, geology values, combo selections through the
        /// mapping helpers, mine history, mining method, mine plan values and the items text. It
        /// ends with TakeNumericTexts so that the numeric text set here becomes each control's
        /// Value.
        /// </summary>
        private void TransferValuesIn()
        {
            //' 10_10_2008 v3.0.0 Seam name
            txtCoalbedName.Text = sciInfo.SeamName;
            chkMoistureInAnalysis.Checked = sciInfo.H2OUltimate;
            chkCoalbedres.Checked = sciInfo.ResinImpurity;
            chkCoalbedox.Checked = sciInfo.PreviousOxidation;
            numCoalPropProxMoisture.Value = sciInfo.Moisture;
            numCoalPropProxVolitile.Value = sciInfo.VolatileMatter;
            numCoalPropUltCarbon.Value = sciInfo.Carbon;
            numCoalPropProxFixedCarbon.Value = sciInfo.FixedCarbon;
            lblCoalPropUltAsh.Text = ccCode.ShowDecimalRound(sciInfo.Ash, 2).ToString();
            numCoalPropUltHydrogen.Value = sciInfo.Hydrogen;
            numCoalPropUltNitrogen.Value = sciInfo.Nitrogen;
            numCoalPropUltSulfur.Value = sciInfo.Sulfur;
            numCoalPropUltOxygen.Value = sciInfo.Oxygen;
            numCoalPropProxAsh.Value = sciInfo.Ash;
            numCoalPropPyriticSulfur.Value = sciInfo.PyriticSulfur;
            // Btu below 2000 is raised to 2000 in the record itself as well as in the control.
            if (sciInfo.Btu < 2000)
            {
                sciInfo.Btu = 2000;
            }
            numCoalPropBtu.Value = sciInfo.Btu;
            // The totals are shown with two decimals in the current culture's number format.
            lblFinalP.Text = sciInfo.ProximateTotal.ToString("N2");
            lblFinalU.Text = sciInfo.UltimateTotal.ToString("N2");
            SetFriability();
            // Setting chkAnalysis here can raise chkAnalysis_CheckedChanged, which recomputes the
            // totals from the values set above.
            SetAnalysisAvailable();
            numGeoPropSeamThickMax.Text = sciInfo.SeamMax.ToString();
            numGeoPropSeamThickAvg.Text = sciInfo.SeamAverage.ToString();
            numGeoPropSeamThickMin.Text = sciInfo.SeamMin.ToString();
            numGeoPropSeamGradMax.Text = sciInfo.GradientMax.ToString();
            numGeoPropSeamGradMin.Text = sciInfo.GradientMin.ToString();
            numGeoPropSeamGradAvg.Text = sciInfo.GradientAvg.ToString();
            cbJoints.SelectedIndex = ReturnIndex(sciInfo.Joints, cbJoints);
            cbDykes.SelectedIndex = ReturnIndex(sciInfo.Dykes, cbDykes);
            cbClayVeins.SelectedIndex = ReturnIndex(sciInfo.Clay, cbClayVeins);
            cbChannelDeposits.SelectedIndex = ReturnIndex(sciInfo.Channels, cbChannelDeposits);
            chkGeoPropDistanceMineftRoof.Checked = sciInfo.RoofRider;
            numGeoPropDistanceMineftRoof.Text = sciInfo.RiderRoofDist.ToString();
            chkGeoPropDistanceMineftfloor.Checked = sciInfo.FloorRider;
            numGeoPropDistanceMineftfloor.Text = sciInfo.RiderFloorDist.ToString();
            numGeoPropDistanceftPyriteRoof.Text = sciInfo.PyriteInRoofDist.ToString();
            chkGeoPropDistanceftPyriteRoof.Checked = sciInfo.PyriteRoof;
            chkGeoPropDistanceftPyriteFloor.Checked = sciInfo.PyriteFloor;
            numGeoPropDistanceftPyriteFloor.Text = sciInfo.PyriteInRoofDist.ToString();
            numGeoPropDistanceftPyriteFloor.Text = sciInfo.PyriteInFloorDist.ToString();
            chkGeoPropBurnZones.Checked = sciInfo.BurnZone;
            chkGeoPropSignificateFaults.Checked = sciInfo.Faults;
            chkGeoPropSeamPerGeoSource.Checked = sciInfo.GeoSource;
            chkGeoPropDensityFaceCleatsft.Checked = sciInfo.FaceCleats;
            chkGeoPropDensityButtCleatsft.Checked = sciInfo.ButtCleats;
            numGeoPropDensityFaceCleatsft.Text = sciInfo.FaceCleatDensity.ToString();
            numGeoPropDensityButtCleatsft.Text = sciInfo.ButtCleatDensity.ToString();
            numGeoPropCoalGeoSeamaffected.Text = sciInfo.GeoPercent.ToString();
            numGeoPropCoalGeoSourseDeg.Text = sciInfo.GeoTemp.ToString();
            // Records without a mine history array leave the six history check boxes as they are;
            // indexes 0 to 5 map to the boxes in order.
            if (sciInfo.MineHistory != null)
            {
                chkGobs.Checked = sciInfo.MineHistory[0];
                chkEntries.Checked = sciInfo.MineHistory[1];
                chkPillars.Checked = sciInfo.MineHistory[2];
                chkOther.Checked = sciInfo.MineHistory[3];
                chkEventsTransport.Checked = sciInfo.MineHistory[4];
                chkEventsSilos.Checked = sciInfo.MineHistory[5];
            }
            numMCDFahren.Text = sciInfo.AmbientTemp.ToString();
            // The cast drops any fraction, so a stored 25.9 becomes 25 and selects index 0.
            cboMCFloorHeave.SelectedIndex = ReturnControlIndexCommon((int)sciInfo.FloorHeave, cboMCFloorHeave);
            cboMCRibSloughage.SelectedIndex = ReturnControlIndexCommon((int)sciInfo.RibSloughage, cboMCRibSloughage);
            if (sciInfo.UseLongwall == true)
            {
                rbLongwall.Checked = true;
            }
            else
            {
                rbRoomPillar.Checked = true;
            }
            numMPHeadgate.Text = sciInfo.HeadVelocity.ToString();
            numMPTailgate.Text = sciInfo.TailVelocity.ToString();

            numMPAdvance.Text = sciInfo.LWRate.ToString();
            numMPWidthPanel.Text = sciInfo.LWWidth.ToString();
            numMPLengthPanel.Text = sciInfo.LWLength.ToString();
            numMPProdRate.Text = sciInfo.LWProdRate.ToString();
            cboMPGaterroadDesign.SelectedIndex = ReturnYieldPillarIndex(sciInfo.PillarDesign, cboMPGaterroadDesign);
            numMPgob.Text = sciInfo.CavingHeight.ToString();
            numMPThickBoth.Text = sciInfo.AvgSeamMined.ToString();
            SetOverburden();
            g_blnMoistureConversionMade = sciInfo.MoistureConvertMade;
            // The amounts of hydrogen and oxygen not removed start at zero for each loaded record.
            g_decHydrogenNotRemoved = g_decOxygenNotRemoved = 0M;

            // Stored items are joined with nothing between them, so any line breaks come only from
            // the stored strings.
            if (sciInfo.Items != null)
            {
                if (sciInfo.Items.Count > 0)
                {
                    string allText = "";
                    foreach (string L in sciInfo.Items)
                    {
                        allText += L;
                    }
                    rtbItems.Text = allText;
                }
            }
            // Run last so that every numeric text set above is parsed into its control's Value.
            TakeNumericTexts(this);
        }

        /// <summary>
        /// Mono marks a NumericUpDown's text as set by code when its Value is set, and clears the
        /// mark only at the next change of text, which does not come when that text is already
        /// shown; the next change, a Text set in code or the user's edit, is then never parsed.
        /// So the values set in code are taken here, and the mark is cleared, as .NET clears it.
        /// </summary>
        private void TakeNumericTexts(System.Windows.Forms.Control ctlParent)
        {
            System.Windows.Forms.NumericUpDown nudThis = ctlParent as System.Windows.Forms.NumericUpDown;
            if (nudThis != null)
            {
                // The parsed text is clamped into Minimum..Maximum before it is assigned, because
                // Value rejects anything outside that range; with a Maximum of 100, the text 150
                // gives 100.
                nudThis.Value = Math.Max(nudThis.Minimum, Math.Min(nudThis.Maximum, ExtractFromFormCommon(nudThis.Text)));
                typeof(UpDownBase).GetProperty("ChangingText", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(nudThis, false, null);
            }
            // Recurses through the whole control tree, so controls nested in group boxes and tab
            // pages are covered.
            foreach (System.Windows.Forms.Control item in ctlParent.Controls)
            {
                TakeNumericTexts(item);
            }
        }
        #region numeric checks

        public static bool IsDecimal(string strValue)
        {
            //Validate whether a string is a decimal number, e.g. 1.23, .123..  

            try
            {
                Convert.ToDouble(strValue);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Colours a total red when it lies outside 99.5 to 100.5 and black when it lies inside;
        /// for example, 99.4 is red and 100.2 is black. Text that is not a number leaves the colour
        /// unchanged.
        /// </summary>
        private void FormatLabelText(System.Windows.Forms.Label lblThis)
        {
            string strValue = lblThis.Text;
            if (IsDecimal(strValue))
            {
                decimal decValue = Convert.ToDecimal(strValue);
                if (decValue > 100.5M)
                {
                    lblThis.ForeColor = System.Drawing.Color.Red;
                }
                else if (decValue < 99.5m)
                {
                    lblThis.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblThis.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        #endregion

        /// <summary>
        /// Treats the stored value as a 1-based position and returns the value less one, so 3
        /// selects index 2. A negative value returns 0 and keeps the placeholder. A stored 0 gives
        /// -1, which leaves the combo box with no selection.
        /// </summary>
        private int ReturnYieldPillarIndex(int intValue, System.Windows.Forms.ComboBox cboThis)
        {
            if (intValue < 0)
            {
                return 0;
            }
            if (intValue >= 0 && cboThis.Items[0].ToString().StartsWith("<", System.StringComparison.CurrentCulture))
            {
                cboThis.Items.RemoveAt(0);
            }
            return intValue - 1;
        }
        /// <summary>
        /// Maps a percentage to three bands. Zero or less gives 0, 1 to 25 gives 0, 26 to 74 gives
        /// 1, and 75 or more gives 2; for example, 50 gives index 1. The placeholder is removed for
        /// 0 too, since that test comes before the zero return.
        /// </summary>
        private short ReturnControlIndexCommon(int intValue, System.Windows.Forms.ComboBox cboThis)
        {
            if (intValue >= 0 && cboThis.Items[0].ToString().StartsWith("<", System.StringComparison.CurrentCulture))
            {
                cboThis.Items.RemoveAt(0);
            }
            short returnIndex = 0;
            if (intValue == 0)
                return 0;
            if (intValue > 0 && intValue <= 25)
            {
                returnIndex = 0;
            }
            else if (intValue > 25 && intValue < 75)
            {
                returnIndex = 1;
            }
            else if (intValue >= 75)
            {
                returnIndex = 2;
            }
            return returnIndex;
        }
        /// <summary>
        /// The check box follows whether both analyses hold values; setting Checked raises
        /// CheckedChanged only when the value actually changes.
        /// </summary>
        private void SetAnalysisAvailable()
        {

            if (UltimateAndProximatePopulated())
            {
                chkAnalysis.Checked = true;
            }
            else
            {
                chkAnalysis.Checked = false;
            }
        }

        /// <summary>
        /// Maps the stored overburden height to five choices. Above 250 up to 500 gives 1, above
        /// 500 up to 1000 gives 2, above 1000 up to 1500 gives 3, and above 1500 gives 4; any value
        /// in none of those bands gives 0. For example, 800 selects index 2.
        /// </summary>
        private void SetOverburden()
        {

            short rtnOverBurden = 0;
            int intValue = sciInfo.OverburdenHeight;
            if (intValue >= 0 && cboGeoPropOverburden.Items[0].ToString().StartsWith("<", System.StringComparison.CurrentCulture))
            {
                cboGeoPropOverburden.Items.RemoveAt(0);
            }
            if (intValue < 6 && intValue <= 250)
            {
                rtnOverBurden = 0;
            }
            else if (intValue > 250 && intValue <= 500)
            {
                rtnOverBurden = 1;
            }
            else if (intValue > 500 && intValue <= 1000)
            {
                rtnOverBurden = 2;
            }
            else if (intValue > 1000 && intValue <= 1500)
            {
                rtnOverBurden = 3;
            }
            else if (intValue > 1500)
            {
                rtnOverBurden = 4;
            }
            cboGeoPropOverburden.SelectedIndex = rtnOverBurden;
        }

        /// <summary>
        /// Maps friability in per cent (6 to 94, as ReturnFriabilityValue stores it) onto five
        /// choices in steps of 25 centred on quarters, so for example 30 gives index 1 and 90 gives
        /// index 4. Zero or less gives 0.
        /// </summary>
        private void SetFriability()
        {
            short rtnFriabilty = 0;
            decimal decValue = sciInfo.Friability;
            // The placeholder is removed for any non-negative friability, including zero, which
            // then selects index 0.
            if (!(decValue < 0) && decValue >= 0 && cboFriability.Items[0].ToString().StartsWith("<", System.StringComparison.CurrentCulture))
            {
                cboFriability.Items.RemoveAt(0);
            }
            if (decValue > 0M && decValue <= 12.5M)
            {
                rtnFriabilty = 0;
            }
            else if (decValue > 12.5M && decValue <= 37.5M)
            {
                rtnFriabilty = 1;
            }
            else if (decValue > 37.5M && decValue <= 62.5M)
            {
                rtnFriabilty = 2;
            }
            else if (decValue > 62.5M && decValue <= 87.5M)
            {
                rtnFriabilty = 3;
            }
            else if (decValue > 87.5M)
            {
                rtnFriabilty = 4;
            }
            cboFriability.SelectedIndex = rtnFriabilty;
        }

        /// <summary>
        /// Stores one line of an imported text record into the field fixed by its line number. The
        /// format is positional only, so a missing or extra line moves every later value into the
        /// wrong field. Text is parsed through ccCode's string converters.
        /// </summary>
        public void StoreFileRead(string strLine, int intFileLine)
        {

            switch (intFileLine)
            {
                case 1:
                    sciInfo.FirstRead = ccCode.ConvertStringToBool(strLine);
                    break;

                case 2:
                    sciInfo.CoalCompany = strLine;

                    break;

                case 3:
                    sciInfo.UsersName = strLine;

                    break;

                case 4:
                    //' v3.01 This is the seam name now
                    sciInfo.SeamName = strLine;

                    break;

                case 5:
                    sciInfo.StateName = strLine;

                    break;

                case 6:
                    //' **** was in case 7 before version 3
                    sciInfo.UserDate = strLine;

                    break;

                case 7:
                    //' v3.0.1 this was mix up in the docs
                    //' GeoProp - Pyrite in Roof
                    sciInfo.PyriteRoof = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 8:
                    //' GeoProp - Pyrite in Floor
                    sciInfo.PyriteFloor = ccCode.ConvertStringToBool(strLine)
;
                    break;


                case 9:
                    sciInfo.SeamMax = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 10:
                    sciInfo.SeamMin = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 11:
                    sciInfo.SeamAverage = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 12:
                    //' GeoProp - Face Cleats
                    sciInfo.FaceCleats = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 13:
                    //' GeoProp - Buttt Cleats
                    sciInfo.ButtCleats = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 14:
                    sciInfo.FaceCleatDensity = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 15:
                    sciInfo.ButtCleatDensity = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 16:
                    sciInfo.GradientMax = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 17:
                    sciInfo.GradientMin = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 18:
                    sciInfo.GradientAvg = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 19:
                    //' GeoProp - Oxidized seam by      geologic source
                    sciInfo.GeoSource = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 20:
                    sciInfo.GeoPercent = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 21:
                    sciInfo.GeoTemp = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 22:
                    //' GeoProp - Significant Faults
                    sciInfo.Faults = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 23:
                    sciInfo.Joints = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 24:
                    sciInfo.Dykes = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 25:
                    sciInfo.Channels = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 26:
                    sciInfo.Clay = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 27:
                    //' GeoProp - seams directly below     burned zone
                    sciInfo.BurnZone = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 28:
                    //' GeoProp - Mine in Rider Seam in Roof?
                    sciInfo.RoofRider = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 29:
                    sciInfo.PyriteInRoofDist = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 30:
                    sciInfo.RiderRoofDist = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 31:
                    //' GeoProp - Mine in Rider Seam in Floor?
                    sciInfo.FloorRider = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 32:
                    sciInfo.PyriteInFloorDist = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 33:
                    sciInfo.RiderFloorDist = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 34:
                    //' MineParams - Longwall or Room& Pillar
                    sciInfo.UseLongwall = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 35:
                    sciInfo.LWRate = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 36:
                    sciInfo.LWWidth = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 37:
                    sciInfo.LWLength = ccCode.ConvertStringToDecimal(strLine);

                    break;


                case 38:
                    //' LWProdRate
                    sciInfo.LWProdRate = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 39:
                    //'MCDParameters - Ambient Temp
                    sciInfo.AmbientTemp = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 40:
                    //' Appears twice in original database
                    sciInfo.H2OInflow = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 41:
                    sciInfo.FloorHeave = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 42:
                    //' MCDParams - Rib Sloughage as %ggregate
                    sciInfo.RibSloughage = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 43:
                    sciInfo.AvgSeamMined = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 44:
                    //' MinePlan - List with Pillars design
                    sciInfo.PillarDesign = ccCode.ConvertStringToInteger(strLine);

                    break;

                case 45:
                    //' MinePlan - Caving Height
                    sciInfo.CavingHeight = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 46:
                    sciInfo.FloorHeaveb = ccCode.ConvertStringToBool(strLine);

                    break;

                case 47:
                    sciInfo.RibSloughageb = ccCode.ConvertStringToBool(strLine);

                    break;

                case 48:
                    sciInfo.HeadVelocity = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 49:
                    sciInfo.TailVelocity = ccCode.ConvertStringToDecimal(strLine);

                    break;


                case 50:
                    sciInfo.MineHistory[0] = ccCode.ConvertStringToBool(strLine);

                    break;

                case 51:
                    sciInfo.MineHistory[1] = ccCode.ConvertStringToBool(strLine);

                    break;

                case 52:
                    sciInfo.MineHistory[2] = ccCode.ConvertStringToBool(strLine);

                    break;

                case 53:
                    sciInfo.MineHistory[3] = ccCode.ConvertStringToBool(strLine);

                    break;

                case 54:
                    sciInfo.MineHistory[4] = ccCode.ConvertStringToBool(strLine);

                    break;

                case 55:
                    sciInfo.MineHistory[5] = ccCode.ConvertStringToBool(strLine);

                    break;


                case 56:
                    sciInfo.OverburdenHeight = ccCode.ConvertStringToInteger(strLine);

                    break;

                case 57:
                    sciInfo.H2OUltimate = ccCode.ConvertStringToBool(strLine);

                    break;

                case 58:
                    sciInfo.ResinImpurity = ccCode.ConvertStringToBool(strLine)
;
                    break;

                case 59:
                    sciInfo.PreviousOxidation = ccCode.ConvertStringToBool(strLine);

                    break;

                case 60:
                    sciInfo.Btu = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 61:
                    sciInfo.Moisture = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 62:
                    sciInfo.FixedCarbon = ccCode.ConvertStringToDecimal(strLine);

                    break;


                case 63:
                    sciInfo.Ash = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 64:
                    sciInfo.VolatileMatter = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 65:
                    sciInfo.Hydrogen = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 66:
                    sciInfo.Carbon = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 67:
                    sciInfo.Nitrogen = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 68:
                    sciInfo.Sulfur = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 69:
                    sciInfo.Oxygen = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 70:
                    sciInfo.Friability = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 71:
                    sciInfo.PyriticSulfur = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 72:
                    sciInfo.Sht = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 73:
                    sciInfo.DafOxygen = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 74:
                    sciInfo.ProximateTotal = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 75:
                    sciInfo.UltimateTotal = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 76:
                    //' 10_10_2008 v3.0.0 FC rank
                    sciInfo.FCRank = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 77:
                    //' 10_10_2008 v3.0.0 btu rank
                    sciInfo.BtuRank = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 78:
                    //' 10_10_2008 v3.0.0 agg rank
                    sciInfo.Agglomerating = ccCode.ConvertStringToInteger(strLine);

                    break;

                case 79:
                    //'3.0.1-all ultimate results were copied to ultimate/proximate section
                    sciInfo.TrueHydrogen = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 80:
                    //'3.0.1 - all ultimate results were copied to ultimate/proximate section
                    sciInfo.TrueOxygen = ccCode.ConvertStringToDecimal(strLine);

                    break;

                case 81:
                    //' 10_10_2008 v3.0.0 coal rank
                    sciInfo.CoalRank = strLine;

                    break;

                case 82:
                    //' coal class
                    sciInfo.CoalClass = strLine;

                    break;

                case 83:
                    //' reactivity
                    sciInfo.Reactivity = strLine;

                    break;

                // Each line past 83 raises its own warning, so a file with several extra lines
                // shows several messages.
                default:
                    System.Windows.Forms.MessageBox.Show("Unexpected result in file!", "Warning",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    break;
            }
        }

        /// <summary>
        /// Saves sciInfo to the current data file, choosing the path by the file's name. A real
        /// file not ending in .alx is overwritten, unless g_blnBadFile is set, in which case only
        /// the flag is cleared and that one write is skipped. A folder-only name prompts once, when
        /// nothing has changed, whether to go on without saving. In every other case only the
        /// header is written. Returns false on a No answer or while changes are unsaved.
        /// </summary>
        private bool UpdateDataFile()
        {
            string strFileName = ccCode.ReturnDataFileName();
            // The extension test is made on lower-case text, so an imported ALX file of any case
            // is never overwritten with binary data.
            if (!(strFileName == "") && !(strFileName.EndsWith("\\")) && !(strFileName.ToLower().EndsWith(".alx")))
            {
                if (!g_blnBadFile)
                {
                    WriteFileNameDirAndHeader();
                    sciInfo.SeamName = txtCoalbedName.Text;
                    // The window position and last folder are stored so NewLoad can restore them
                    // on the next start.
                    sciInfo.Xpos = Location.X;
                    sciInfo.Ypos = Location.Y;
                    sciInfo.LastDirectory = g_strLastDirectory;
                    using (System.IO.Stream ostream = new System.IO.FileStream(strFileName, System.IO.FileMode.Create))
                    {
                        System.Runtime.Serialization.IFormatter bf1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        bf1.Serialize(ostream, sciInfo);
                        ostream.Close();
                    }
                }
                else
                {
                    g_blnBadFile = false;
                    //' don't do anything
                }
            }
            else if (strFileName.EndsWith("\\") && !g_blnImportMessageGiven)
            {
                if (!g_blnChangesMade)
                {
                    g_blnImportMessageGiven = true;
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("Your data will be lost unless you save it. Do you want to proceed?", "Warning"
                       , System.Windows.Forms.MessageBoxButtons.YesNo,
                       System.Windows.Forms.MessageBoxIcon.Warning);

                    // On No, the flag is reset so the prompt appears again on the next call.
                    if (dr == System.Windows.Forms.DialogResult.No)
                    {
                        g_blnImportMessageGiven = false;
                        return false;
                    }

                    return true;
                }
            }
            else
            {
                // Reached for an empty name, an ALX file, or a folder-only name once the prompt
                // has been given.
                WriteFileNameDirAndHeader();
            }
            if (g_blnChangesMade)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds volatile matter, fixed carbon, ash and moisture and shows the sum rounded to two
        /// decimals; for example, 35.5 + 48.25 + 8.1 + 8.15 shows 100.00. The record is marked as
        /// changed first.
        /// </summary>
        private void AddProximateVals()
        {
            MarkChangesMade();
            decimal decValue = 0.0M;
            decimal decTempV = numCoalPropProxVolitile.Value;
            decimal decTempFC = numCoalPropProxFixedCarbon.Value;
            decimal decTempA = numCoalPropProxAsh.Value;
            decimal decTempM = numCoalPropProxMoisture.Value;
            decValue = decTempV + decTempFC + decTempA + decTempM;

            lblFinalP.Text = ccCode.ShowDecimalRound(decValue, 2).ToString();
        }
        #endregion


    }

}
