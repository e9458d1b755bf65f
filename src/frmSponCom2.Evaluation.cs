/*
 * Turns the values entered on the form into the shared sciInfo record and evaluates them into
 * grouped result entries. ExtractValuesFromForm copies control values into sciInfo, converting
 * combo box selections through index helpers that either shift the index or flag a leading "<"
 * placeholder item. EvaluateConditions then sets the coal class and rank, computes an SHT value,
 * stores a reactivity from anlCode and runs a long series of yes/no checks. For each category with
 * at least one positive check, it adds a header entry to sciInfo.Results and then calls the
 * matching anlCode routines. The checkbox handlers disable and zero their numeric inputs, so
 * options that are switched off read as 0 when the form is extracted.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SponCom2
{
    public partial class frmSponCom2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets sciInfo.CoalClass and CoalRank from two adjusted figures: fixed carbon (dblFCRank)
        /// and BTU (dblBTURank), each corrected for moisture, ash and pyritic sulfur. Both strings
        /// start as "Undetermined" and only the branches below overwrite them. The agglomerating
        /// question is shown at most once per call, because the two places that ask need dblFCRank
        /// in [86, 92) and below 86 respectively.
        /// </summary>
        private void DetermineCoalRanks()
        {
            string strClass = "Undetermined";
            string strRank = "Undetermined";
            decimal dblVolatile = numCoalPropProxVolitile.Value;
            decimal dblFC = numCoalPropProxFixedCarbon.Value;
            // Ash is parsed from a label's text rather than read from a numeric control, so
            // Convert.ToDecimal throws FormatException if that text is empty or not a number.
            decimal dblAsh = Convert.ToDecimal(lblCoalPropUltAsh.Text);
            decimal dblH2o = numCoalPropProxMoisture.Value;
            decimal dblPyriticSulfur = numCoalPropPyriticSulfur.Value;
            decimal dblBTU = numCoalPropBtu.Value;

            //If chkAnalysis isnt checked, remove the analysis from the process.
            if (chkAnalysis.Checked == false)
            {
                // Zeroing fixed carbon and ash here forces the early return further down, since
                // both are then under 1 and no rank is assigned.
                dblFC = 0.0M;
                dblAsh = 0.0M;
                dblH2o = 0.0M;
                dblPyriticSulfur = 0.0M;
                dblBTU = 0.0M;
            }

            decimal dblFCRank = 0.0M;
            decimal dblBTURank = 0.0M;
            // The zero test runs on the denominator scaled by 100, so it is true exactly when 100
            // - (moisture + 1.08*ash + 0.55*dblPyriticSulfur) is zero, and then a tiny divisor of 0.0001
            // stands in to avoid DivideByZeroException.
            decimal dblDiv1 = (100.0M - (dblH2o + (1.08M * dblAsh) + (.55M * dblPyriticSulfur))) * 100.0M;
            if (dblDiv1 == 0.0M)
            {
                dblFCRank = (dblFC - (.15M * dblPyriticSulfur)) / .0001M;
            }
            else
            {
                // Division happens before the * 100. For example, FC=70, dblPyriticSulfur=2, moisture=5,
                // ash=10 gives 69.7 / 83.1 * 100 ≈ 83.87.
                dblFCRank = (dblFC - (.15M * dblPyriticSulfur)) / (100.0M - (dblH2o + (1.08M * dblAsh) + (.55M * dblPyriticSulfur))) * 100.0M;
            }
            // Same zero guard as dblDiv1, applied to a denominator that leaves moisture out.
            decimal dblDiv2 = (100.0M - ((1.08M * dblAsh) + (.55M * dblPyriticSulfur))) * 100.0M;
            if (dblDiv2 == 0.0M)
            {
                dblBTURank = (dblBTU - (50.0M * dblPyriticSulfur)) / .0001M;
            }
            else
            {
                // For example, BTU=12000, dblPyriticSulfur=2, ash=10 gives (12000 - 100) / (100 - 11.9) * 100
                // ≈ 13507.4.
                dblBTURank = (dblBTU - (50.0M * dblPyriticSulfur)) / (100.0M - ((1.08M * dblAsh) + (.55M * dblPyriticSulfur))) * 100.0M;
            }

            // Both values under 1 are treated as no analysis. Class and rank stay "Undetermined",
            // and sciInfo.FCRank and BtuRank are not written, so they keep whatever values they
            // held before this call.
            if (dblAsh < 1.0M && dblFC < 1.0M)
            {
                sciInfo.CoalClass = strClass;
                sciInfo.CoalRank = strRank;
                return;
            }

            sciInfo.FCRank = dblFCRank;
            sciInfo.BtuRank = dblBTURank;
            // A dblFCRank of 86 or more means the Anthracite class. Between 86 and 92 with a
            // dblBTURank of 10500 or less, no branch sets a rank, so it stays "Undetermined"
            // unless the agglomerating answer below reclasses it.
            if (dblFCRank >= 86.0M)
            {
                strClass = "Anthracite";
                if (dblFCRank >= 98.0M)
                {
                    strRank = "Meta_anthracite";
                }
                else if (dblFCRank >= 92.0M && dblFCRank < 98.0M)
                {
                    strRank = "Anthracite";
                }
                // Agglomerating coal is reclassed just below, where the question is asked once.
                else if (dblFCRank < 92.0M && dblBTURank > 10500.0M)
                {
                    strRank = "Semianthracite";
                }
            }
            // The && short-circuits, so the dialog appears only for dblFCRank in [86, 92). A Yes
            // overrides both the class and the rank set above, including Semianthracite; a No
            // leaves them as they are.
            if (dblFCRank < 92.0M && dblFCRank >= 86.0M && ReturnAgglomerating() == true)
            {
                strRank = "Low volatile Bituminous";
                strClass = "Bituminous";
            }

            // Below 86, the class comes from dblBTURank bands checked one after another, and where
            // two bands meet, the later block overwrites the earlier one.
            if (dblFCRank < 86.0M)
            {
                // For example, dblFCRank 72 with dblBTURank 12500 gives Medium volatile
                // Bituminous, and dblFCRank 60 with 13500 gives High volatile B Bituminous.
                if (dblBTURank >= 11500.0M)
                {
                    strClass = "Bituminous";
                    if (dblFCRank >= 78.0M)
                    {
                        strRank = "Low volatile Bituminous";
                    }
                    else if (dblFCRank < 78.0M && dblFCRank >= 69.0M)
                    {
                        strRank = "Medium volatile Bituminous";
                    }
                    else if (dblFCRank < 69.0M)
                    {
                        if (dblBTURank >= 14000.0M)
                        {
                            strRank = "High volatile A Bituminous";
                        }
                        else if (dblBTURank >= 13000.0M && dblBTURank < 14000.0M)
                        {
                            strRank = "High volatile B Bituminous";
                        }
                        else if (dblBTURank < 13000.0M && dblBTURank >= 11500.0M)
                        {
                            strRank = "High volatile C Bituminous";
                        }
                    }
                }

                // Inside this band, 9500 and up becomes Subbituminous B and anything lower becomes
                // C, so the plain "Subbituminous" rank set first is always replaced.
                if (dblBTURank >= 8300.0M && dblBTURank < 10500.0M)
                {
                    strClass = "Subbituminous";
                    strRank = "Subbituminous";
                    if (dblBTURank < 10500.0M && dblBTURank >= 9500.0M)
                    {
                        strRank = "Subbituminous B";
                    }
                    else if (dblBTURank < 9500.0M)
                    {
                        strRank = "Subbituminous C";
                    }
                }

                // Lignite A runs from 6300 up to 8300; any lower value, including a negative one
                // from a large sulfur correction, is Lignite B.
                if (dblBTURank < 8300.0M)
                {
                    strClass = "Lignite";
                    if (dblBTURank >= 6300.0M)
                    {
                        strRank = "Lignite A";
                    }
                    else if (dblBTURank < 6300.0M)
                    {
                        strRank = "Lignite B";
                    }
                }
                // This band is inclusive at both ends, so a value of exactly 10500 is handled only
                // here. At exactly 11500 it runs after the Bituminous block above and replaces
                // that result. For example, dblFCRank 80 with dblBTURank 11500 ends as
                // Subbituminous A or High volatile C Bituminous, depending on the answer, not as
                // Low volatile Bituminous.
                if (dblBTURank >= 10500.0M && dblBTURank <= 11500.0M)
                {
                    if (ReturnAgglomerating() == false)
                    {
                        strClass = "Subbituminous";
                        strRank = "Subbituminous A";
                    }
                    else
                    {
                        strClass = "Bituminous";
                        strRank = "High volatile C Bituminous";
                    }

                }
            }

            sciInfo.CoalClass = strClass;
            sciInfo.CoalRank = strRank;
        }

        /// <summary>
        /// Shows a modal Yes/No box and returns true only for Yes; any other dialog result gives
        /// false.
        /// </summary>
        private bool ReturnAgglomerating()
        {
            bool Temp;
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result;
            result = MessageBox.Show("Is your coal Agglomerating?", "Enter Answer", buttons);
            if (result == DialogResult.Yes)
            {
                Temp = true;
            }
            else
            {
                Temp = false;
            }

            return Temp;
        }

        /// <summary>
        /// Computes SHT as 139.74 minus 6.57 times OxyMAF, stores it in sciInfo.Sht and also
        /// returns it. Oxygen and proximate ash are read from the controls, but moisture is read
        /// from sciInfo.Moisture, so it holds whatever ExtractValuesFromForm last stored there.
        /// </summary>
        private decimal DetermineSHT()
        {
            decimal decSht = 0.0M;
            decimal Ultoxy = numCoalPropUltOxygen.Value;
            decimal Procash = numCoalPropProxAsh.Value;
            decimal UltNCNoMoist = 0.0M;
            if (chkAnalysis.Checked == false)
            {
                Ultoxy = 0.0M;
                Procash = 0.0M;
            }

            if ((Procash < 1.00M) && (Ultoxy < 1.00M))    // Same as if procash and ultoxy are '' or 0
            {
                // With no usable analysis, 0 is stored and returned instead of the formula's
                // value, which would otherwise be 139.74 or more.
                sciInfo.Sht = 0.0M;
                return 0.0M;
            }
            else
            {
                if (chkMoistureInAnalysis.Checked == true)    //  moisture values from ultimate analysis is selected
                {
                    // When the box is checked, 8/9 of the moisture is added here and subtracted
                    // again in OxyMAF, so the two cancel and the raw oxygen value is used. When it
                    // is unchecked, that share is subtracted once.
                    UltNCNoMoist = Ultoxy + (0.8888888888888888888888888889M * sciInfo.Moisture);
                }
                else
                {
                    UltNCNoMoist = Ultoxy;
                }

                // For example, oxygen 10, moisture 5 and ash 10 with the box checked give OxyMAF =
                // 10 / 85 * 100 ≈ 11.76 and an SHT of about 62.45. With the box unchecked, OxyMAF
                // = 5.56 / 85 * 100 ≈ 6.54 and the SHT is about 96.80.
                decimal OxyMAF = ((UltNCNoMoist - (0.8888888888888888888888888889M * sciInfo.Moisture)) / (100.0M - (sciInfo.Moisture + Procash))) * 100.0M;
                decSht = 139.74M - (6.57M * OxyMAF);
                sciInfo.Sht = decSht;
                return decSht;
            }
        }

        /// <summary>
        /// Runs the whole assessment. Rank and SHT run first because they write fields into
        /// sciInfo. Reactivity is then stored in sciInfo before the channel test below reads it.
        /// Every flag is computed up front, and the flags are then reported in four sections.
        /// </summary>
        private void EvaluateConditions()
        {
            DetermineCoalRanks();
            // The return value is discarded; the result reaches the rest of the code through
            // sciInfo.Sht.
            DetermineSHT();
            string str = anlCode.DetermineReactivity(sciInfo);
            sciInfo.Reactivity = str;
            anlCode.AmbCoalTemp(sciInfo);
            bool blnHighMoist = anlCode.MoistureEffect(sciInfo);
            bool blnPyrite = anlCode.PyriteEffect(sciInfo);
            bool blnFriability = anlCode.FriabilityEffect(sciInfo);
            bool blnResinImpurity = anlCode.ResinImpurityEffect(sciInfo);
            bool blnPrevOxidation = anlCode.PreviousOxidationEffect(sciInfo);
            bool blnFaults1 = anlCode.GeologicFaults1(sciInfo);
            bool blnFaults2 = false;
            // GeologicFaults2 is consulted only when the first fault check is false, so at most
            // one of the two fault flags is ever true.
            if (blnFaults1 == false)
            {
                blnFaults2 = anlCode.GeologicFaults2(sciInfo, ReturnCBOCorrectedIndex(cboGeoPropOverburden));
            }
            // The overburden checks receive the corrected combo index (-1 when the placeholder is
            // selected), not the height that ReturnOverburdenHeight maps it to.
            bool blnOverburden1 = anlCode.GeologyOverburden1(sciInfo, ReturnCBOCorrectedIndex(cboGeoPropOverburden));
            bool blnOverburden2 = anlCode.GeologyOverburden2(sciInfo, ReturnCBOCorrectedIndex(cboGeoPropOverburden));
            bool blnCleats = anlCode.CleatDensity(sciInfo);
            bool blnJoints = anlCode.GeologyJoints(sciInfo);
            bool blnChannelDeps = anlCode.GeologyChannelDeposits(sciInfo);
            // Channels holds 17, 51 or 84 for low, moderate and high. With HIGH reactivity,
            // moderate or high channel deposits force the flag on, and so do they with MEDIUM,
            // since 51 exceeds 40. Low deposits (17) never trigger this override.
            if ((sciInfo.Reactivity == "HIGH" && sciInfo.Channels > 20.0M)
                || (sciInfo.Reactivity == "MEDIUM" && sciInfo.Channels > 40.0M))
            {
                blnChannelDeps = true;
            }

            bool blnDykes = anlCode.GeologyDykes(sciInfo);
            bool blnClay = anlCode.GeologyClayVeins(sciInfo);
            bool blnSource1 = anlCode.GeothermalSources1(sciInfo);
            bool blnSource2 = anlCode.GeothermalSources2(sciInfo);
            bool blnBurnZone = anlCode.GeologyBurnZone(sciInfo);
            // blnFloorStruct is not reported on its own; it only feeds the second floor rider,
            // floor pyrite, pyrite vein and floor heave checks.
            bool blnFloorStruct = anlCode.FloorHeavePotential(sciInfo);
            bool blnFloorRider1 = anlCode.GeologyRiderSeamFloor1(sciInfo);
            bool blnFloorRider2 = anlCode.GeologyRiderSeamFloor2(sciInfo, blnFloorStruct);
            bool blnRoofRider = anlCode.GeologyRiderSeamRoof(sciInfo);
            bool blnFloorPyrite1 = anlCode.GeologyPyriteDeposits1(sciInfo);
            bool blnFloorPyrite2 = anlCode.GeologyPyriteDeposits2(sciInfo, blnFloorStruct);
            bool blnPyriteFloor1 = anlCode.PyriteVeinsFloor1(sciInfo);
            bool blnPyriteFloor2 = anlCode.PyriteVeinsFloor2(sciInfo, blnFloorStruct);
            bool blnPyriteRoof = anlCode.PyriteVeinsRoof(sciInfo);
            bool blnPyriteRider = anlCode.PyriteRoofRiders(sciInfo);
            bool blnAmbTemp = anlCode.AmbientTemperature(sciInfo);
            bool blnSeamThickness1 = anlCode.SeamThickness1(sciInfo);
            bool blnSeamThickness2 = anlCode.SeamThickness2(sciInfo);
            bool blnSeamThickness3 = anlCode.SeamThickness3(sciInfo);
            bool blnSeamGrad = anlCode.SeamGradient(sciInfo);
            bool blnFloorHeave1 = anlCode.FloorHeave1(sciInfo);
            bool blnFloorHeave2 = anlCode.FloorHeave2(sciInfo);
            bool blnFloorHeave3 = anlCode.FloorHeave3(sciInfo, blnFloorStruct);
            // Likewise, blnRibSloughPotential is not reported itself and only feeds RibSloughage3.
            bool blnRibSloughPotential = anlCode.RibSloughagePotential(sciInfo);
            bool blnRibSlough1 = anlCode.RibSloughage1(sciInfo);
            bool blnRibSlough2 = anlCode.RibSloughage2(sciInfo);
            bool blnRibSlough3 = anlCode.RibSloughage3(sciInfo, blnRibSloughPotential);
            bool blnAdvance = anlCode.RateOfAdvanceRetreat(sciInfo);
            bool blnPanel = anlCode.PanelDimensions(sciInfo);
            bool blnRecovery = anlCode.RecoveryRatio(sciInfo);
            bool blnFVV = anlCode.FaceVentVelocity(sciInfo);
            bool blnCaving = anlCode.CavingCharac(sciInfo);
            bool blnPillar = anlCode.PillarDesign(sciInfo);
            bool blnHistory0 = anlCode.History0(sciInfo);
            bool blnHistory1 = anlCode.History1(sciInfo);
            bool blnHistory2 = anlCode.History2(sciInfo);
            bool blnHistory3 = anlCode.History3(sciInfo);
            bool blnHistory4 = anlCode.History4(sciInfo);
            bool blnHistory5 = anlCode.History5(sciInfo);

            // Each section adds its header entry through AddToResults only when at least one of
            // its flags is true. It then calls the matching anlCode routine for each true flag, in
            // the order written.
            if ((blnHighMoist == true) || (blnPyrite == true) || (blnFriability == true) || (blnResinImpurity == true) || (blnPrevOxidation == true))
            {
                AddToResults("Coal Properties:", "", new string[] { "" });
                if (blnHighMoist == true)
                    anlCode.BlnmoistureY(sciInfo);
                if (blnPyrite == true)
                    anlCode.BlnpyriteY(sciInfo);
                if (blnFriability == true)
                    anlCode.BlnfriabilityY(sciInfo);
                if (blnPrevOxidation == true)
                    anlCode.BlnprevoxY(sciInfo);
                if (blnResinImpurity == true)
                    anlCode.BlnresinimpurityY(sciInfo);
            }

            if ((blnFaults1 == true) || (blnFaults2 == true)
                || (blnOverburden1 == true) || (blnOverburden2 == true)
                || (blnCleats == true) || (blnJoints == true)
                || (blnDykes == true) || (blnSource1 == true)
                || (blnSource2 == true) || (blnBurnZone == true)
                || (blnFloorRider1 == true) || (blnFloorRider2 == true)
                || (blnRoofRider == true) || (blnFloorPyrite1 == true)
                || (blnPyriteFloor1 == true) || (blnPyriteFloor2 == true)
                || (blnFloorPyrite2 == true)
                || (blnPyriteRoof == true) || (blnPyriteRider == true)
                || (blnChannelDeps == true) || (blnClay == true)
                || (blnSeamGrad == true))
            {
                AddToResults("Geologic Conditions:", "", new string[] { "" });
                if (blnFaults1 == true)
                    anlCode.Blnfaults1Y(sciInfo);
                if (blnFaults2 == true)
                    anlCode.Blnfaults2Y(sciInfo);
                if (blnOverburden1 == true)
                    anlCode.Blnoverburden1Y(sciInfo);
                if (blnOverburden2 == true)
                    anlCode.Blnoverburden2Y(sciInfo);
                if (blnCleats == true)
                    anlCode.BlncleatsY(sciInfo);
                if (blnJoints == true)
                    anlCode.BlnjointsY(sciInfo);
                if (blnDykes == true)
                    anlCode.BlndykesY(sciInfo);
                if (blnChannelDeps == true)
                    anlCode.BlnchannelsY(sciInfo);
                if (blnClay == true)
                    anlCode.BlnclayY(sciInfo);
                if (blnSource1 == true)
                    anlCode.Blngeothermal1Y(sciInfo);
                if (blnSource2 == true)
                    anlCode.Blngeothermal2Y(sciInfo);
                if (blnBurnZone == true)
                    anlCode.BlnburnzoneY(sciInfo);
                if (blnSeamGrad == true)
                    anlCode.BlngradientY(sciInfo);
                // Each floor pair is either/or: the first flag wins, and the second routine runs
                // only when the first flag is false.
                if (blnPyriteFloor1 == true)
                    anlCode.BlnpRFloorY(sciInfo);
                else if (blnPyriteFloor2 == true)
                    anlCode.BlnpRFloorpY(sciInfo);
                if (blnFloorRider1 == true)
                    anlCode.BlnfriderY(sciInfo);
                else if (blnFloorRider2 == true)
                    anlCode.BlnfriderpY(sciInfo);
                if (blnFloorPyrite1 == true)
                    anlCode.BlnpfloorY(sciInfo);
                else if (blnFloorPyrite2 == true)
                    anlCode.BlnpfloorpY(sciInfo);
                // For the roof, pyrite riders take precedence over roof riders, which take
                // precedence over pyrite veins, so at most one roof routine runs.
                if (blnPyriteRider == true)
                    anlCode.BlnpRRoofY(sciInfo);
                else if (blnRoofRider == true)
                    anlCode.BlnrriderY(sciInfo);
                else if (blnPyriteRoof == true)
                    anlCode.BlnproofY(sciInfo);
            }

            if ((blnAmbTemp == true) || (blnSeamThickness1 == true)
                || (blnSeamThickness2 == true) || (blnSeamThickness3 == true)
                || (blnFloorHeave1 == true) || (blnFloorHeave2 == true)
                || (blnFloorHeave3 == true) || (blnRibSlough1 == true)
                || (blnRibSlough2 == true) || (blnRibSlough3 == true)
                || (blnHistory0 == true)
                || (blnHistory1 == true) || (blnHistory2 == true)
                || (blnHistory3 == true) || (blnHistory4 == true)
                || (blnHistory5 == true))
            {
                AddToResults("Mining Conditions / History:", "", new string[] { "" });
                if (blnAmbTemp == true)
                    anlCode.BlnambientY(sciInfo);
                // One call covers all three seam thickness checks, and only blnSeamThickness1 is
                // passed along with sciInfo.
                if ((blnSeamThickness1 == true) || (blnSeamThickness2 == true) || (blnSeamThickness3 == true))
                    anlCode.Blnseamthick1Y(sciInfo, blnSeamThickness1);
                if (blnFloorHeave1 == true)
                    anlCode.Blnheave1Y(sciInfo);
                if (blnFloorHeave2 == true)
                    anlCode.Blnheave2Y(sciInfo);
                if (blnFloorHeave3 == true)
                    anlCode.BlnheavepY(sciInfo);
                if (blnRibSlough1 == true)
                    anlCode.Blnrib1Y(sciInfo);
                if (blnRibSlough2 == true)
                    anlCode.Blnrib2Y(sciInfo);
                if (blnRibSlough3 == true)
                    anlCode.BlnribpY(sciInfo);
                // History flags 0 to 3 share one routine and flags 4 and 5 share another. If any
                // of 0 to 3 is true, the 4/5 routine is skipped.
                if (blnHistory0 == true || blnHistory1 == true || blnHistory2 == true || blnHistory3 == true)
                    anlCode.Blnhistory0Y(sciInfo);
                else if (blnHistory4 == true || blnHistory5 == true)
                    anlCode.Blnhistory4Y(sciInfo);
            }

            // The mining method flags map one-to-one onto anlCode routines, with no precedence
            // between them.
            if ((blnAdvance == true) || (blnPanel == true)
                || (blnRecovery == true) || (blnFVV == true)
                || (blnCaving == true) || (blnPillar == true))
            {
                AddToResults("Mining Methods:", "", new string[] { "" });
                if (blnAdvance == true)
                    anlCode.BlnlwrateY(sciInfo);
                if (blnPanel == true)
                    anlCode.BlnpanelY(sciInfo);
                if (blnRecovery == true)
                    anlCode.BlnrecoveryY(sciInfo);
                if (blnFVV == true)
                    anlCode.BlnvbsY(sciInfo);
                if (blnCaving == true)
                    anlCode.BlncavingY(sciInfo);
                if (blnPillar == true)
                    anlCode.BlnpillarY(sciInfo);
            }
        }

        /// <summary>
        /// Maps the stored reactivity to HIGH or MODERATE, ignoring case and surrounding spaces;
        /// any other value gives an empty string.
        /// </summary>
        public string CompareToReactivity()
        {
            switch (sciInfo.Reactivity.ToLower().Trim())
            {
                case "high":
                    return "HIGH";
                case "medium":
                    return "MODERATE";
            }

            return "";
        }

        /// <summary>
        /// Wraps a classification, a rating and a risk array in a new ResultsStruct and appends it
        /// to sciInfo.Results. Section headers pass an empty rating and a one-element array holding
        /// an empty string.
        /// </summary>
        private void AddToResults(string str1, string str2, string[] strArray)
        {
            ResultsStruct ResultsStructInstance = new ResultsStruct();
            ResultsStructInstance.ArraryRisks = strArray;
            ResultsStructInstance.Classification = str1;
            ResultsStructInstance.Rating = str2;
            sciInfo.Results.Add(ResultsStructInstance);
        }

    #region Form Event Handlers

        /// <summary>
        /// The checkbox handlers all follow one pattern. Each marks the form as changed, enables
        /// its input and label only while the box is checked, and resets the value to 0 on uncheck,
        /// so ExtractValuesFromForm reads 0 for a disabled option.
        /// </summary>
        private void chkGeoPropDistanceMineftRoof_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropDistanceMineftRoof.Enabled = chkGeoPropDistanceMineftRoof.Checked;
            lblGeoPropDistanceMineftRoof.Enabled = chkGeoPropDistanceMineftRoof.Checked;

            if (chkGeoPropDistanceMineftRoof.Checked == false)
                numGeoPropDistanceMineftRoof.Value = 0.0M;
        }


        private void chkGeoPropDistanceMineftfloor_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropDistanceMineftfloor.Enabled = chkGeoPropDistanceMineftfloor.Checked;
            lblGeoPropDistanceMineftFloor.Enabled = chkGeoPropDistanceMineftfloor.Checked;

            if (chkGeoPropDistanceMineftfloor.Checked == false)
                numGeoPropDistanceMineftfloor.Value = 0.0M;
        }


        private void chkGeoPropDistanceftPyriteRoof_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropDistanceftPyriteRoof.Enabled = chkGeoPropDistanceftPyriteRoof.Checked;
            lblGeoPropDistanceftPyriteRoof.Enabled = chkGeoPropDistanceftPyriteRoof.Checked;

            if (chkGeoPropDistanceftPyriteRoof.Checked == false)
                numGeoPropDistanceftPyriteRoof.Value = 0.0M;
        }


        private void chkGeoPropDistanceftPyriteFloor_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropDistanceftPyriteFloor.Enabled = chkGeoPropDistanceftPyriteFloor.Checked;
            lblGeoPropDistanceftPyriteFloor.Enabled = chkGeoPropDistanceftPyriteFloor.Checked;

            if (chkGeoPropDistanceftPyriteFloor.Checked == false)
                numGeoPropDistanceftPyriteFloor.Value = 0.0M;
        }


        /// <summary>
        /// Here one checkbox controls two inputs and two labels, and unchecking it resets both
        /// values together.
        /// </summary>
        private void chkGeoPropSeamPerGeoSource_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropCoalGeoSeamaffected.Enabled = chkGeoPropSeamPerGeoSource.Checked;
            numGeoPropCoalGeoSourseDeg.Enabled = chkGeoPropSeamPerGeoSource.Checked;
            lblGeoPropSeamPerGeoSource.Enabled = chkGeoPropSeamPerGeoSource.Checked;
            lblGeoPropCoalGeoSourseDeg.Enabled = chkGeoPropSeamPerGeoSource.Checked;

            if (chkGeoPropSeamPerGeoSource.Checked == false)
            {
                numGeoPropCoalGeoSourseDeg.Value = 0.0M;
                numGeoPropCoalGeoSeamaffected.Value = 0.0M;
            }
        }


        private void chkGeoPropDensityFaceCleatsft_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropDensityFaceCleatsft.Enabled = chkGeoPropDensityFaceCleatsft.Checked;
            lblGeoPropDensityFaceCleatsft.Enabled = chkGeoPropDensityFaceCleatsft.Checked;

            if (chkGeoPropDensityFaceCleatsft.Checked == false)
                numGeoPropDensityFaceCleatsft.Value = 0.0M;
        }


        private void chkGeoPropDensityButtCleatsft_CheckedChanged(object sender, EventArgs e)
        {
            MarkChangesMade();

            numGeoPropDensityButtCleatsft.Enabled = chkGeoPropDensityButtCleatsft.Checked;
            lblGeoPropDensityButtCleatsft.Enabled = chkGeoPropDensityButtCleatsft.Checked;

            if (chkGeoPropDensityButtCleatsft.Checked == false)
                numGeoPropDensityButtCleatsft.Value = 0.0M;
        }


    #endregion

    #region Helper Methods

        /// <summary>
        /// Empty text gives 0. Any other text goes through Convert.ToDecimal with the current
        /// culture, which throws FormatException on text that is not a number.
        /// </summary>
        private decimal ExtractFromFormCommon(string strNumText)
        {
            if (strNumText != "")
            {
                return Convert.ToDecimal(strNumText);
            }

            return 0.0M;
        }

        /// <summary>
        /// Normalises a combo index so that real items start at 1. With a "&lt;" placeholder at
        /// index 0, the index is used as is. Without one, it is shifted by one: items "A","B" with
        /// "B" selected give 2, and no selection (-1) gives 0.
        /// </summary>
        private int ReturnCorrectCBOIndex(ComboBox cmbThis)
        {
            int intIndexReturn = cmbThis.SelectedIndex;
            if (cmbThis.Items[0].ToString().Trim().StartsWith("<") == false)
            {
                intIndexReturn = cmbThis.SelectedIndex + 1;
            }

            return intIndexReturn;
        }

        /// <summary>
        /// The incoming intIndex is replaced by the corrected index of cboFriability before use.
        /// Corrected indices 1 to 5 map to 6, 25, 50, 75 and 94, the placeholder maps to -1, and
        /// anything else maps to 0.
        /// </summary>
        private int ReturnFriabilityValue(int intIndex)
        {
            intIndex = ReturnCorrectCBOIndex(cboFriability);
            switch (intIndex)
            {
                case 0:
                    // A corrected index of 0 without a placeholder means nothing was selected;
                    // that case breaks out of the switch and returns 0.
                    if (cboFriability.Items[0].ToString().StartsWith("<", StringComparison.CurrentCulture))
                    {
                        return -1;
                    }
                    break;
                case 1:
                   return 6;
                case 2:
                    return 25;
                case 3:
                    return 50;
                case 4:
                    return 75;
                case 5:
                   return 94;
            }

            return 0;
        }

        /// <summary>
        /// Uses the raw SelectedIndex to detect the placeholder, which gives -1. Otherwise the item
        /// text, compared case-insensitively, maps low, moderate and high to 17, 51 and 84, and any
        /// other text to 0.
        /// </summary>
        private decimal ConvertFromIndex(string strItemSelected, ComboBox cmbThis)
        {
            int intIndex = cmbThis.SelectedIndex;
            if (intIndex == 0 && cmbThis.Items[0].ToString().StartsWith("<", StringComparison.CurrentCulture))
            {
                return -1;
            }

            switch (strItemSelected.ToLower())
            {
                case "low":
                    return 17M;
                case "moderate":
                    return 51M;
                case "high":
                    return 84M;
            }

            return 0M;
        }

        /// <summary>
        /// Same as ReturnCorrectCBOIndex, except that a selected placeholder gives -1 instead of 0.
        /// With a placeholder and nothing selected, the index is also -1, so both cases read as -1.
        /// </summary>
        private int ReturnCBOCorrectedIndex(ComboBox cboThis)
        {
            var returnIndex = ReturnCorrectCBOIndex(cboThis);
            if (returnIndex == 0 && cboThis.Items[0].ToString().StartsWith("<", StringComparison.CurrentCulture))
            {
                return -1;
            }

            return returnIndex;
        }

        /// <summary>
        /// Copies every input into sciInfo, reading numeric controls through their Text so that
        /// blank fields become 0. When chkAnalysis is unchecked, the analysis fields and friability
        /// are forced to 0 instead of being read. Seam, geology, mining and history fields are
        /// always read.
        /// </summary>
        private void ExtractValuesFromForm()
        {


            sciInfo.SeamName = txtCoalbedName.Text;
            sciInfo.H2OUltimate = chkMoistureInAnalysis.Checked;
            sciInfo.ResinImpurity = chkCoalbedres.Checked;
            sciInfo.PreviousOxidation = chkCoalbedox.Checked;

            if (chkAnalysis.Checked == false)
            {
                sciInfo.Moisture = 0.0M;
                sciInfo.VolatileMatter = 0.0M;
                sciInfo.FixedCarbon = 0.0M;
                sciInfo.Hydrogen = 0.0M;
                sciInfo.Carbon = 0.0M;
                sciInfo.Nitrogen = 0.0M;
                sciInfo.Sulfur = 0.0M;
                sciInfo.Oxygen = 0.0M;
                sciInfo.Ash = 0.0M;
                sciInfo.Btu = 0.0M;
                sciInfo.ProximateTotal = 0.0M;
                sciInfo.UltimateTotal = 0.0M;
                sciInfo.PyriticSulfur = 0.0M;
                sciInfo.Friability = 0.0M;
            }
            else
            {
                sciInfo.Moisture = ExtractFromFormCommon(numCoalPropProxMoisture.Text);
                sciInfo.VolatileMatter = ExtractFromFormCommon(numCoalPropProxVolitile.Text);
                sciInfo.FixedCarbon = ExtractFromFormCommon(numCoalPropProxFixedCarbon.Text);
                sciInfo.Hydrogen = ExtractFromFormCommon(numCoalPropUltHydrogen.Text);
                sciInfo.Carbon = ExtractFromFormCommon(numCoalPropUltCarbon.Text);
                sciInfo.Nitrogen = ExtractFromFormCommon(numCoalPropUltNitrogen.Text);
                sciInfo.Sulfur = ExtractFromFormCommon(numCoalPropUltSulfur.Text);
                sciInfo.Oxygen = ExtractFromFormCommon(numCoalPropUltOxygen.Text);
                sciInfo.Ash = ExtractFromFormCommon(numCoalPropProxAsh.Text);
                sciInfo.Btu = ExtractFromFormCommon(numCoalPropBtu.Text);
                sciInfo.ProximateTotal = ExtractFromFormCommon(lblFinalP.Text);
                sciInfo.UltimateTotal = ExtractFromFormCommon(lblFinalU.Text);
                sciInfo.PyriticSulfur = ExtractFromFormCommon(numCoalPropPyriticSulfur.Text);
                sciInfo.Friability = ReturnFriabilityValue(cboFriability.SelectedIndex);
            }
            sciInfo.SeamMax = ExtractFromFormCommon(numGeoPropSeamThickMax.Text);
            sciInfo.SeamAverage = ExtractFromFormCommon(numGeoPropSeamThickAvg.Text);
            sciInfo.SeamMin = ExtractFromFormCommon(numGeoPropSeamThickMin.Text);
            sciInfo.GradientMax = ExtractFromFormCommon(numGeoPropSeamGradMax.Text);
            sciInfo.GradientMin = ExtractFromFormCommon(numGeoPropSeamGradMin.Text);
            sciInfo.GradientAvg = ExtractFromFormCommon(numGeoPropSeamGradAvg.Text);
            // No selection gives 0, the placeholder gives -1, and low, moderate and high give 17,
            // 51 and 84 through ConvertFromIndex.
            sciInfo.Joints = cbJoints.SelectedItem == null ? 0 : ConvertFromIndex(cbJoints.SelectedItem.ToString(), cbJoints);
            sciInfo.Dykes = cbDykes.SelectedItem == null ? 0 : ConvertFromIndex(cbDykes.SelectedItem.ToString(), cbDykes);
            sciInfo.Channels = cbChannelDeposits.SelectedItem == null ? 0 : ConvertFromIndex(cbChannelDeposits.SelectedItem.ToString(), cbChannelDeposits);
            sciInfo.Clay = cbClayVeins.SelectedItem == null ? 0 : ConvertFromIndex(cbClayVeins.SelectedItem.ToString(), cbClayVeins);
            sciInfo.RiderRoofDist = ExtractFromFormCommon(numGeoPropDistanceMineftRoof.Text);
            sciInfo.RiderFloorDist = ExtractFromFormCommon(numGeoPropDistanceMineftfloor.Text);
            sciInfo.PyriteInRoofDist = ExtractFromFormCommon(numGeoPropDistanceftPyriteRoof.Text);
            sciInfo.PyriteInFloorDist = ExtractFromFormCommon(numGeoPropDistanceftPyriteFloor.Text);
            sciInfo.FaceCleatDensity = ExtractFromFormCommon(numGeoPropDensityFaceCleatsft.Text);
            sciInfo.ButtCleatDensity = ExtractFromFormCommon(numGeoPropDensityButtCleatsft.Text);
            sciInfo.GeoPercent = ExtractFromFormCommon(numGeoPropCoalGeoSeamaffected.Text);
            sciInfo.GeoTemp = ExtractFromFormCommon(numGeoPropCoalGeoSourseDeg.Text);
            sciInfo.RoofRider = chkGeoPropDistanceMineftRoof.Checked;
            sciInfo.FloorRider = chkGeoPropDistanceMineftfloor.Checked;
            sciInfo.PyriteRoof = chkGeoPropDistanceftPyriteRoof.Checked;
            sciInfo.PyriteFloor = chkGeoPropDistanceftPyriteFloor.Checked;
            sciInfo.BurnZone = chkGeoPropBurnZones.Checked;
            sciInfo.Faults = chkGeoPropSignificateFaults.Checked;
            sciInfo.GeoSource = chkGeoPropSeamPerGeoSource.Checked;
            sciInfo.FaceCleats = chkGeoPropDensityFaceCleatsft.Checked;
            sciInfo.ButtCleats = chkGeoPropDensityButtCleatsft.Checked;
            sciInfo.MineHistory[0] = chkGobs.Checked;
            sciInfo.MineHistory[1] = chkEntries.Checked;
            sciInfo.MineHistory[2] = chkPillars.Checked;
            sciInfo.MineHistory[3] = chkOther.Checked;
            sciInfo.MineHistory[4] = chkEventsTransport.Checked;
            sciInfo.MineHistory[5] = chkEventsSilos.Checked;
            sciInfo.AmbientTemp = ExtractFromFormCommon(numMCDFahren.Text);
            sciInfo.FloorHeave = ReturnValueFromCBO(cboMCFloorHeave);
            sciInfo.RibSloughage = ReturnValueFromCBO(cboMCRibSloughage);
            sciInfo.UseLongwall = rbLongwall.Checked;
            sciInfo.HeadVelocity = ExtractFromFormCommon(numMPHeadgate.Text);
            sciInfo.TailVelocity = ExtractFromFormCommon(numMPTailgate.Text);
            sciInfo.LWRate = ExtractFromFormCommon(numMPAdvance.Text);
            sciInfo.LWWidth = ExtractFromFormCommon(numMPWidthPanel.Text);
            sciInfo.LWLength = ExtractFromFormCommon(numMPLengthPanel.Text);
            sciInfo.LWProdRate = ExtractFromFormCommon(numMPProdRate.Text);
            sciInfo.CavingHeight = ExtractFromFormCommon(numMPgob.Text);
            sciInfo.AvgSeamMined = ExtractFromFormCommon(numMPThickBoth.Text);
            // PillarDesign stores the corrected index itself, which is -1 for the placeholder.
            sciInfo.PillarDesign = ReturnCBOCorrectedIndex(cboMPGaterroadDesign);
            // This index is passed in, but ReturnOverburdenHeight recomputes it from the same
            // combo, so the result depends only on the current selection.
            var intIndex = ReturnCBOCorrectedIndex(cboGeoPropOverburden);
            sciInfo.OverburdenHeight = ReturnOverburdenHeight(intIndex);
        }

        /// <summary>
        /// Maps the corrected overburden index to a height: 1 to 5 give 125, 375, 750, 1250 and
        /// 2000, so index 3 gives 750. The placeholder gives -1, and 0 or any index outside 1 to 5
        /// gives 0.
        /// </summary>
        private int ReturnOverburdenHeight(int intIndex)
        {
            intIndex = ReturnCorrectCBOIndex(cboGeoPropOverburden);
            if (intIndex == 0 && cboGeoPropOverburden.Items[0].ToString().StartsWith("<", StringComparison.CurrentCulture))
            {
                return -1;
            }

            switch (intIndex)
            {
                case 0:
                    return 0;
                case 1:
                    return 125;
                case 2:
                    return 375;
                case 3:
                    return 750;
                case 4:
                    return 1250;
                case 5:
                    return 2000;
            }

            return 0;
        }

    } // end public class frmSponCom2 : Form

    #endregion
}
