/*
 * Scores the spontaneous-combustion risk of a coal mine from one SponComInfo record in three
 * layers. DetermineReactivity classifies the coal and stores the class in sciInfo.Reactivity. The
 * boolean predicates then test one factor each against thresholds chosen by that stored class. The
 * Bln...Y methods each append one labelled row to sciInfo.Results, carrying a rating and its risk
 * sentences, and AddToResults files each row under one of four headings through
 * ReturnCorrectCategory. The record is the only shared state, so Reactivity must be set before any
 * predicate that reads it is called. Most conditions mix & and |, which C# groups as (a & b) | (c
 * & d), one term per reactivity class.
 */
using System;
using System.Windows.Forms;

namespace SponCom2
{
	/// <summary>
	/// Has no fields of its own, so an instance holds no state between calls; every result is read
	/// from, or written into, the SponComInfo passed in.
	/// </summary>
	class AnalysisCode
	{
		/// <summary>
		/// Applies the class rules in order, so a later match overwrites an earlier one. The Sht
		/// bands apply only to Bituminous coal, and any other class string leaves "Undetermined",
		/// which no reactivity test below matches. Example: Bituminous with Sht 85 skips the first
		/// two bands and lands in MEDIUM.
		/// </summary>
		public string DetermineReactivity(SponComInfo sciInfo)
		{
			string strTemp = "Undetermined";
			if (sciInfo.CoalClass == "Lignite" | sciInfo.CoalClass == "Subbituminous")
			{
				strTemp = "HIGH";
			}
			if (sciInfo.CoalClass == "Anthracite")
			{
				strTemp = "LOW";
			}
			// As in AmbCoalTemp, Sht of 70 or below is HIGH. Sht of 100 falls in MEDIUM and 100.01
			// falls in LOW.
			if (sciInfo.Sht <= 70M & sciInfo.CoalClass == "Bituminous")
			{
				strTemp = "HIGH";
			}
			else if (sciInfo.Sht > 100M & sciInfo.CoalClass == "Bituminous")
			{
				strTemp = "LOW";
			}
			else if (sciInfo.Sht > 70M & sciInfo.Sht <= 100M & sciInfo.CoalClass == "Bituminous")
			{
				strTemp = "MEDIUM";
			}
			// Writing the result back onto the record is what the other predicates read, so this
			// call must come before them.
			sciInfo.Reactivity = strTemp;
			return strTemp;
		}
		/// <summary>
		/// Returns a rating only and never touches sciInfo.Reactivity. An empty string comes back
		/// when Sht or AmbientTemp is zero or negative, and also when the adjusted value is above
		/// 100, because no LOW branch exists here.
		/// </summary>
		public string AmbCoalTemp(SponComInfo sciInfo)
		{
			string strTemp = "";
			if (sciInfo.Sht > 0 & sciInfo.AmbientTemp > 0)
			{
				// Subtracts 5/9 of the rise above 55 from Sht. Example: Sht 80 and AmbientTemp 73
				// give 80 - 18 * 5/9 = 70, which falls in HIGH.
				decimal decThisVal = sciInfo.Sht - ((sciInfo.AmbientTemp - 55M) * 0.5555555555555555555555555556m);
				if (decThisVal <= 70M)
				{
					strTemp = "HIGH";
				}
				else if (decThisVal <= 100M)
				{
					strTemp = "MEDIUM";
				}
			}
			return strTemp;
		}
		/// <summary>
		/// The moisture cut-off rises with falling reactivity: above 5 for HIGH, 7.5 for MEDIUM and
		/// 10 for LOW. Example: Moisture 6 is true for HIGH and false for MEDIUM. "Undetermined"
		/// coal is always false.
		/// </summary>
		public bool MoistureEffect(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.Moisture > 5M)
			{
				blnReturnVal = true;
			}
			else if (sciInfo.Reactivity == "MEDIUM" & sciInfo.Moisture > 7.5M)
			{
				blnReturnVal = true;
			}
			else if (sciInfo.Reactivity == "LOW" & sciInfo.Moisture > 10M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool PyriteEffect(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Scales pyritic sulfur before comparing it. Example: PyriticSulfur 3 gives about
			// 5.63, which is over 5 and so true for HIGH and MEDIUM but under LOW's 7.5.
			decimal decPyriteEffect = sciInfo.PyriticSulfur / 0.533333M;
			if (sciInfo.Reactivity == "HIGH" & decPyriteEffect > 5M | sciInfo.Reactivity == "MEDIUM" & decPyriteEffect > 5M | sciInfo.Reactivity == "LOW" & decPyriteEffect > 7.5M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool FriabilityEffect(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Each reactivity class carries its own friability limit: 40 for HIGH, 50 for MEDIUM
			// and 75 for LOW. Example: Friability 45 is true only for HIGH coal.
			if (sciInfo.Reactivity == "HIGH" & sciInfo.Friability > 40M | sciInfo.Reactivity == "MEDIUM" & sciInfo.Friability > 50M | sciInfo.Reactivity == "LOW" & sciInfo.Friability > 75M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool ResinImpurityEffect(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Impurities count for HIGH and MEDIUM coal; LOW coal never returns true.
			if (sciInfo.ResinImpurity & (sciInfo.Reactivity == "HIGH" | sciInfo.Reactivity == "MEDIUM"))
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Ignores reactivity altogether; the stored flag alone decides.
		/// </summary>
		public bool PreviousOxidationEffect(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.PreviousOxidation)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Needs HIGH or MEDIUM coal, recorded faults and longwall mining all at once.
		/// </summary>
		public bool GeologicFaults1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" | sciInfo.Reactivity == "MEDIUM")
			{
				if (sciInfo.Faults & sciInfo.UseLongwall)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// The caller's index must be 1 or 2. The seam average must also be positive, on top of
		/// faults and HIGH or MEDIUM coal. LOW coal is never flagged.
		/// </summary>
		public bool GeologicFaults2(SponComInfo sciInfo, int intIndexVal)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" | sciInfo.Reactivity == "MEDIUM")
			{
				if (intIndexVal > 0 && intIndexVal <= 2 && sciInfo.Faults && sciInfo.SeamAverage > 0)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// HIGH coal passes with index 1 or 2, and MEDIUM coal only with index 1. A zero or
		/// negative index is rejected before reactivity is looked at.
		/// </summary>
		public bool GeologyOverburden1(SponComInfo sciInfo, int intIndexVal)
		{
			bool blnReturnVal = false;
			if (intIndexVal > 0)
			{
				if (sciInfo.Reactivity == "HIGH" & intIndexVal <= 2 | sciInfo.Reactivity == "MEDIUM" & intIndexVal == 1)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Any positive index flags HIGH coal, while MEDIUM coal needs exactly index 5. LOW coal is
		/// never flagged.
		/// </summary>
		public bool GeologyOverburden2(SponComInfo sciInfo, int intIndexVal)
		{
			bool blnReturnVal = false;
			if (intIndexVal > 0)
			{
				if ((sciInfo.Reactivity == "HIGH") | (sciInfo.Reactivity == "MEDIUM" & intIndexVal == 5))
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Both cleat types must be present. HIGH coal passes with butt cleats above 4 or face
		/// cleats above 1; MEDIUM coal needs the stricter cut-offs above 6 or 2.
		/// </summary>
		public bool CleatDensity(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Both cleat flags are required; if either is false, the densities are never
			// consulted.
			if (sciInfo.FaceCleats == true & sciInfo.ButtCleats == true)
			{
				if (sciInfo.Reactivity == "HIGH" | sciInfo.Reactivity == "MEDIUM")
				{
					// The two nested tests split the work by class. For HIGH, this outer test
					// applies the 4 and 1 cut-offs and the inner test then passes at once. For
					// MEDIUM, this test passes at once and the inner one applies 6 and 2. Example:
					// MEDIUM with butt 5 and face 3 passes through the face term.
					if (sciInfo.ButtCleatDensity > 4M | sciInfo.FaceCleatDensity > 1M | sciInfo.Reactivity == "MEDIUM")
					{
						if ((sciInfo.Reactivity == "HIGH") | (sciInfo.ButtCleatDensity > 6M) | (sciInfo.FaceCleatDensity > 2M))
						{
							blnReturnVal = true;
						}
					}
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Only a positive GeoTemp is judged here. The limits are above 10 for HIGH, 15 for MEDIUM
		/// and 25 for LOW.
		/// </summary>
		public bool GeothermalSources1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.GeoSource)
			{
				if (sciInfo.GeoTemp > 0)
				{
					if (sciInfo.Reactivity == "HIGH" & sciInfo.GeoTemp > 10M | sciInfo.Reactivity == "MEDIUM" & sciInfo.GeoTemp > 15M | sciInfo.Reactivity == "LOW" & sciInfo.GeoTemp > 25M)
					{
						blnReturnVal = true;
					}
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// This is the fallback to GeothermalSources1 for when no temperature is given (GeoTemp
		/// &lt;= 0) but a percentage is.
		/// </summary>
		public bool GeothermalSources2(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.GeoSource)
			{
				// The two geothermal predicates exclude each other on GeoTemp, so at most one of
				// them can be true for a record.
				if (sciInfo.GeoTemp <= 0 && sciInfo.GeoPercent > 0)
				{
					// Grouped as (LOW & percent > 10) | MEDIUM | (HIGH & percent > 0). Because the
					// percent is already known to be positive, every MEDIUM or HIGH record passes,
					// and LOW needs more than 10.
					if (sciInfo.Reactivity == "LOW" & sciInfo.GeoPercent > 10M | sciInfo.Reactivity == "MEDIUM" | sciInfo.Reactivity == "HIGH" & sciInfo.GeoPercent > 0)
					{
						blnReturnVal = true;
					}
				}
			}
			return blnReturnVal;
		}
		public bool PyriteVeinsFloor1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Needs pyrite in the floor closer than twice the mined height, floor heave above 30
			// and a floor rider. Example: AvgSeamMined 6 means the distance must be above 0 and
			// under 12.
			if (sciInfo.PyriteInFloorDist > 0M & sciInfo.PyriteFloor & sciInfo.FloorHeave > 30 & sciInfo.PyriteInFloorDist < 2 * sciInfo.AvgSeamMined & sciInfo.FloorRider & sciInfo.PyriteInFloorDist < 2 * sciInfo.AvgSeamMined & sciInfo.PyriteInFloorDist > 0M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Same distance and rider tests as PyriteVeinsFloor1, but the caller's floor-heave flag
		/// stands in for the FloorHeave &gt; 30 measurement.
		/// </summary>
		public bool PyriteVeinsFloor2(SponComInfo sciInfo, bool blnFloorHeaveP)
		{
			bool blnReturnVal = false;
			if (sciInfo.PyriteInFloorDist > 0M & sciInfo.PyriteFloor == true)
			{
				if (blnFloorHeaveP == true & sciInfo.PyriteInFloorDist < 2 * sciInfo.AvgSeamMined & sciInfo.FloorRider == true & sciInfo.PyriteInFloorDist < 2 * sciInfo.AvgSeamMined & sciInfo.PyriteInFloorDist > 0M)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool PyriteRoofRiders(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Longwall mining allows riders and pyrite up to five times the mined height; other
			// methods allow only two times. Example: with AvgSeamMined 6 the limit is 30 for
			// longwall and 12 otherwise. Both the rider distance and the pyrite distance must fall
			// inside the limit.
			if (sciInfo.RoofRider && sciInfo.UseLongwall)
			{
				if (sciInfo.RiderRoofDist > 0M & sciInfo.RiderRoofDist < 5 * sciInfo.AvgSeamMined & sciInfo.PyriteRoof & sciInfo.UseLongwall == true & sciInfo.PyriteInRoofDist < 5 * sciInfo.AvgSeamMined & sciInfo.PyriteInRoofDist > 0M)
				{
					blnReturnVal = true;
				}
			}
			else if (sciInfo.RoofRider && !sciInfo.UseLongwall && sciInfo.RiderRoofDist > 0M & sciInfo.RiderRoofDist < 2 * sciInfo.AvgSeamMined & sciInfo.PyriteRoof & sciInfo.UseLongwall == false & sciInfo.PyriteInRoofDist < 2 * sciInfo.AvgSeamMined & sciInfo.PyriteInRoofDist > 0M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool PyriteVeinsRoof(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Uses the same 5x longwall and 2x other-method limits as PyriteRoofRiders, but checks
			// the pyrite distance alone, without needing a roof rider.
			if (sciInfo.PyriteRoof && sciInfo.UseLongwall)
			{
				if (sciInfo.PyriteInRoofDist > 0M && sciInfo.PyriteInRoofDist < 5 * sciInfo.AvgSeamMined)
				{
					blnReturnVal = true;
				}
			}
			else if (sciInfo.PyriteRoof && !sciInfo.UseLongwall && sciInfo.PyriteInRoofDist > 0M && sciInfo.PyriteInRoofDist < 2 * sciInfo.AvgSeamMined)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// HIGH coal in seams thicker than 6 passes. The positive check adds nothing once the value
		/// is already above 6.
		/// </summary>
		public bool SeamThickness1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.SeamAverage > 6M && sciInfo.SeamAverage > 0M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// MEDIUM coal needs a seam above 10 here, against above 6 plus friability in
		/// SeamThickness2.
		/// </summary>
		public bool SeamThickness3(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "MEDIUM" & sciInfo.SeamAverage > 10M & sciInfo.SeamAverage > 0M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Example: a MEDIUM seam of 8 with friability 60 passes here but not SeamThickness3, which
		/// needs a seam above 10.
		/// </summary>
		public bool SeamThickness2(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "MEDIUM" & sciInfo.SeamAverage > 6M & sciInfo.SeamAverage > 0M & sciInfo.Friability > 50M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Steeper gradients are needed for MEDIUM coal (above 10) than for HIGH coal (above 5);
		/// LOW coal never passes.
		/// </summary>
		public bool SeamGradient(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.GradientAvg > 10M & sciInfo.Reactivity == "MEDIUM" | sciInfo.GradientAvg > 5M & sciInfo.Reactivity == "HIGH")
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// FloorHeave1 and FloorHeave2 use the same 30 threshold and differ only in the reactivity
		/// class they accept.
		/// </summary>
		public bool FloorHeave1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.FloorHeave > 30M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool FloorHeave2(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "MEDIUM" & sciInfo.FloorHeave > 30M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Lets the caller's floor-heave flag stand in for the measurement, for HIGH coal only.
		/// </summary>
		public bool FloorHeave3(SponComInfo sciInfo, bool blnfloorheaveP)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH")
			{
				if (blnfloorheaveP == true)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool RibSloughagePotential(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Overburden bands 4 and 5 both lie above 1000 feet, in OverburdenCode's terms. The
			// pillar design must also fall strictly between 1 and 5.
			if (OverburdenCode(sciInfo) == 4 || OverburdenCode(sciInfo) == 5)
			{
				if (sciInfo.PillarDesign > 1 & sciInfo.PillarDesign < 5)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Like the floor-heave trio, RibSloughage1 and RibSloughage2 split the same measurement by
		/// class, and RibSloughage3 takes a caller flag for HIGH coal.
		/// </summary>
		public bool RibSloughage1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.RibSloughage > 30M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool RibSloughage2(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "MEDIUM" & sciInfo.RibSloughage > 30M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool RibSloughage3(SponComInfo sciInfo, bool blnribsloughageP)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH")
			{
				if (blnribsloughageP == true)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool RateOfAdvanceRetreat(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// A given LWRate is used directly, with limits under 30 for HIGH and under 15 for
			// MEDIUM. With no rate, or without longwall mining, control falls to the estimate
			// below.
			if (sciInfo.LWRate > 0M && sciInfo.UseLongwall)
			{
				if ((sciInfo.Reactivity == "HIGH" & sciInfo.LWRate < 30 & sciInfo.LWRate > 0M) | (sciInfo.Reactivity == "MEDIUM" & sciInfo.LWRate < 15 & sciInfo.LWRate > 0M))
				{
					blnReturnVal = true;
				}
			}
			else if (sciInfo.LWProdRate > 0M && sciInfo.LWLength > 0M && sciInfo.AvgSeamMined > 0M)
			{
				// Converts production to an advance rate. Example: LWProdRate 1000, LWLength 1000
				// and AvgSeamMined 6 give 1000 * 36.84 / 6000 = 6.14, which is below 15 and flags
				// both HIGH and MEDIUM. Without a length and a height no rate can be estimated.
				decimal decThisVal = sciInfo.LWProdRate * 36.84M / (sciInfo.LWLength * sciInfo.AvgSeamMined);
				// Reaching the estimate without longwall mining still returns false, so
				// non-longwall records are never flagged by this method.
				if (sciInfo.UseLongwall)
				{
					if ((sciInfo.Reactivity == "HIGH" & decThisVal < 30) | (sciInfo.Reactivity == "MEDIUM" & decThisVal < 15M))
					{
						blnReturnVal = true;
					}
				}
			}
			return blnReturnVal;
		}
		public bool PanelDimensions(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" | sciInfo.Reactivity == "MEDIUM")
			{
				if (sciInfo.UseLongwall)
				{
					// Either dimension alone is enough: width over 750 or length over 7500.
					if (sciInfo.LWWidth > 750M | sciInfo.LWLength > 7500M)
					{
						blnReturnVal = true;
					}
				}
			}
			return blnReturnVal;
		}
		public bool FaceVentVelocity(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Both velocities must be positive before they are compared.
			if (sciInfo.HeadVelocity > 0M & sciInfo.TailVelocity > 0M)
			{
				if (sciInfo.Reactivity == "HIGH" | sciInfo.Reactivity == "MEDIUM")
				{
					// Flags a drop of more than 2000 from head to tail. Example: 3000 and 800 give
					// 2200, which is flagged.
					if (sciInfo.HeadVelocity - sciInfo.TailVelocity > 2000M)
					{
						blnReturnVal = true;
					}
				}
			}
			return blnReturnVal;
		}
		public bool CavingCharac(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.CavingHeight > 0M)
			{
				// The caving limit scales with mined height. Example: AvgSeamMined 6 flags HIGH
				// coal above 30 and MEDIUM coal above 45.
				if (sciInfo.Reactivity == "HIGH" & sciInfo.CavingHeight > 5 * sciInfo.AvgSeamMined | sciInfo.Reactivity == "MEDIUM" & sciInfo.CavingHeight > 7.5M * sciInfo.AvgSeamMined)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool PillarDesign(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Both branches apply the same test, a design strictly between 2 and 5, so HIGH and
			// MEDIUM coal are treated alike.
			if (sciInfo.Reactivity == "HIGH")
			{
				if (sciInfo.PillarDesign > 2 & sciInfo.PillarDesign < 5)
				{
					blnReturnVal = true;
				}
			}
			else if (sciInfo.Reactivity == "MEDIUM" & sciInfo.PillarDesign > 2 & sciInfo.PillarDesign < 5)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool RecoveryRatio(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			decimal decAvgSeam = 0M;
			// Falls back to SeamMax when there is no positive average, so the ratio still has a
			// divisor.
			if (sciInfo.SeamAverage > 0M)
			{
				decAvgSeam = sciInfo.SeamAverage;
			}
			else
			{
				decAvgSeam = sciInfo.SeamMax;
			}
			// This guard keeps the division from running when both seam values are zero or
			// negative.
			if (sciInfo.SeamAverage > 0M || sciInfo.SeamMax > 0M)
			{
				decimal decThisVal = sciInfo.AvgSeamMined / decAvgSeam;
				// A lower ratio means more coal left behind. Example: AvgSeamMined 5 over a seam
				// of 6 gives about 0.83, true for HIGH (at or below 0.95) and false for MEDIUM (at
				// or below 0.8).
				if (sciInfo.Reactivity == "HIGH" & decThisVal <= 0.95M | sciInfo.Reactivity == "MEDIUM" & decThisVal <= 0.8M)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool AmbientTemperature(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Measures the rise above 55. Example: AmbientTemp 70 gives 15, which is true for HIGH
			// but not for MEDIUM, since MEDIUM needs more than 15.
			if (sciInfo.Reactivity == "HIGH" & sciInfo.AmbientTemp - 55 > 10 | sciInfo.Reactivity == "MEDIUM" & sciInfo.AmbientTemp - 55 > 15 | sciInfo.Reactivity == "LOW" & sciInfo.AmbientTemp - 55 > 25)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyPyriteDeposits1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Same as PyriteVeinsFloor1 without the floor-rider requirement.
			if (sciInfo.PyriteFloor & sciInfo.FloorHeave > 30 & sciInfo.PyriteInFloorDist > 0M & sciInfo.PyriteInFloorDist < 2 * sciInfo.AvgSeamMined)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}

		public bool GeologyPyriteDeposits2(SponComInfo sciInfo, bool blnfloorheaveP)
		{
			bool blnReturnVal = false;
			// Here & binds tighter than &&, so both distance bounds are one term, and they are
			// checked only after the flag and PyriteFloor pass.
			if (blnfloorheaveP && sciInfo.PyriteFloor && sciInfo.PyriteInFloorDist > 0M & sciInfo.PyriteInFloorDist < 2 * sciInfo.AvgSeamMined)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyRiderSeamRoof(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// The longwall 5x and non-longwall 2x limits match those in PyriteRoofRiders, applied
			// to the rider distance alone.
			if (sciInfo.RoofRider && sciInfo.UseLongwall)
			{
				if (sciInfo.RiderRoofDist > 0M & sciInfo.RiderRoofDist < 5 * sciInfo.AvgSeamMined)
				{
					blnReturnVal = true;
				}
			}
			else if (sciInfo.RoofRider)
			{
				if (sciInfo.UseLongwall == false && sciInfo.RiderRoofDist > 0M & sciInfo.RiderRoofDist < 2 * sciInfo.AvgSeamMined)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool GeologyRiderSeamFloor1(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Unlike FloorHeave1, this test is inclusive, so a floor heave of exactly 30 passes.
			if (sciInfo.FloorRider && sciInfo.RiderFloorDist > 0M & sciInfo.RiderFloorDist < 2 * sciInfo.AvgSeamMined && sciInfo.FloorHeave >= 30M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyRiderSeamFloor2(SponComInfo sciInfo, bool blnfloorheaveP)
		{
			bool blnReturnVal = false;
			if (sciInfo.FloorRider && sciInfo.RiderFloorDist > 0M & sciInfo.RiderFloorDist < 2 * sciInfo.AvgSeamMined)
			{
				if (blnfloorheaveP)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		public bool FloorHeavePotential(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			// Only band 4, 1001 to 1500 feet in OverburdenCode, counts here, together with pillar
			// design 5 or 6.
			if (OverburdenCode(sciInfo) == 4)
			{
				if (sciInfo.PillarDesign == 5 || sciInfo.PillarDesign == 6)
				{
					blnReturnVal = true;
				}
			}
			return blnReturnVal;
		}
		/// <summary>
		/// Passes the stored burn-zone flag straight through, whatever the reactivity.
		/// </summary>
		public bool GeologyBurnZone(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.BurnZone == true)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyClayVeins(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.Clay > 30M | sciInfo.Reactivity == "MEDIUM" & sciInfo.Clay > 49M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyDykes(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.Dykes > 30M | sciInfo.Reactivity == "MEDIUM" & sciInfo.Dykes > 49M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyChannelDeposits(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.Channels > 20M | sciInfo.Reactivity == "MEDIUM" & sciInfo.Channels > 40M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool GeologyJoints(SponComInfo sciInfo)
		{
			bool blnReturnVal = false;
			if (sciInfo.Reactivity == "HIGH" & sciInfo.Joints > 20M | sciInfo.Reactivity == "MEDIUM" & sciInfo.Joints > 40M)
			{
				blnReturnVal = true;
			}
			return blnReturnVal;
		}
		public bool History0(SponComInfo sciInfo)
		{
			// Each History method reads one fixed slot, so MineHistory must hold at least six
			// entries, or the higher indexes throw.
			return (sciInfo.MineHistory[0]);
		}
		public bool History1(SponComInfo sciInfo)
		{
			return (sciInfo.MineHistory[1]);
		}
		public bool History2(SponComInfo sciInfo)
		{
			return (sciInfo.MineHistory[2]);
		}
		public bool History3(SponComInfo sciInfo)
		{
			return (sciInfo.MineHistory[3]);
		}
		public bool History4(SponComInfo sciInfo)
		{
			return (sciInfo.MineHistory[4]);
		}
		public bool History5(SponComInfo sciInfo)
		{
			return (sciInfo.MineHistory[5]);
		}
		/// <summary>
		/// The record keeps the overburden in feet (125 to 2000, see ReturnOverburdenHeight); the
		/// rules use the code 1 to 5 of its band, with the bounds SetOverburden uses. No choice gives 0.
		/// </summary>
		static int OverburdenCode(SponComInfo sciInfo)
		{
			int intFeet = sciInfo.OverburdenHeight;
			// A missing or non-positive height gives 0, which matches none of the band numbers the
			// callers test.
			if (intFeet <= 0)
				return 0;
			// Upper bounds are inclusive. Example: 250 is band 1, 251 is band 2, and 1200 is band
			// 4.
			if (intFeet <= 250)
				return 1;
			if (intFeet <= 500)
				return 2;
			if (intFeet <= 1000)
				return 3;
			if (intFeet <= 1500)
				return 4;
			return 5;
		}
		static void AddToResults(string str1, string str2, string[] strArray, SponComInfo sciInfo)
		{
			// Each call appends exactly one row, so one rule triggered twice shows up twice in
			// Results.
			frmSponCom2.ResultsStruct thisResult = new frmSponCom2.ResultsStruct();
			thisResult.ArraryRisks = strArray;
			thisResult.Parameter = str1;
			// The category is derived from the label text, so a label that ReturnCorrectCategory
			// does not know pops a message box and is filed under the first heading.
			thisResult.Classification = ReturnCorrectCategory(str1);
			thisResult.Rating = str2;
			sciInfo.Results.Add(thisResult);
		}
		static string CompareToReactivity(SponComInfo sciInfo)
		{
			// Compares case-insensitively after trimming, unlike the predicates' exact matches.
			// Any other class, LOW included, gives an empty rating. Reactivity must not be null
			// here, or ToLower throws.
			if (sciInfo.Reactivity.ToLower().Trim() == "high")
			{
				return "HIGH";
			}
			else if (sciInfo.Reactivity.ToLower().Trim() == "medium")
			{
				return "MODERATE";
			}
			else
			{
				return "";
			}
		}
		public void BlnmoistureY(SponComInfo sciInfo)
		{
			string strThisRating = "";
			// The bands end at the MoistureEffect thresholds 7.5 and 10. A value of 5 or below
			// gets an empty rating, yet the row is still added.
			if (sciInfo.Moisture > 5M & sciInfo.Moisture <= 7.5M)
			{
				strThisRating = "MODERATE";
			}
			else if (sciInfo.Moisture > 7.5M & sciInfo.Moisture <= 10M)
			{
				strThisRating = "HIGH";
			}
			else if (sciInfo.Moisture > 10M)
			{
				strThisRating = "VERY HIGH";
			}
			string[] strRiskArray = new string[] { "Heat generation due to heat-of-wetting effect." };
			AddToResults("Moisture content:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpyriteY(SponComInfo sciInfo)
		{
			// Every match below gives MODERATE, so this block only decides between MODERATE and an
			// empty rating, using the same per-class limits as PyriteEffect.
			decimal decPyriteEffect = sciInfo.PyriticSulfur / 0.5333333M;
			string strThisRating = "";
			if (decPyriteEffect > 5M & sciInfo.Reactivity.ToLower().Trim() == "high")
			{
				strThisRating = "MODERATE";
			}
			else if (decPyriteEffect > 5M & sciInfo.Reactivity.ToLower().Trim() == "medium")
			{
				strThisRating = "MODERATE";
			}
			else if (decPyriteEffect > 7.5M & sciInfo.Reactivity.ToLower().Trim() == "low")
			{
				strThisRating = "MODERATE";
			}
			string[] strRiskArray = new string[] { "Heat generation due to pyrite oxidation.", "Degradation of coal particles." };
			AddToResults("Pyritic sulfur content:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnfriabilityY(SponComInfo sciInfo)
		{
			string strThisRating = "";
			// Mirrors FriabilityEffect's limits but sets a rating instead of returning a flag; no
			// match leaves the rating empty while the row is still added.
			if (sciInfo.Friability > 40M & sciInfo.Reactivity.ToLower().Trim() == "high")
			{
				strThisRating = "MODERATE";
			}
			else if (sciInfo.Friability > 50M & sciInfo.Reactivity.ToLower().Trim() == "medium")
			{
				strThisRating = "MODERATE";
			}
			else if (sciInfo.Friability > 75M & sciInfo.Reactivity.ToLower().Trim() == "low")
			{
				strThisRating = "MODERATE";
			}
			string[] strRiskArray = new string[] { "Generation of fresh surfaces available for oxidation and heat-of-wetting." };
			AddToResults("Friability:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnprevoxY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Air and moisture leakage through previously oxidized coal due to high pressure differentials.", "Increase in coal friability." };
			AddToResults("Previous oxidation:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnresinimpurityY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Possible heat generation due to oxidation of impurities." };
			AddToResults("Impurities:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnfaults1Y(SponComInfo sciInfo)
		{
			// The fault rating follows the coal class through CompareToReactivity, whereas
			// Blnfaults2Y always rates MODERATE.
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Mining delays leading to gob self-heating." };
			AddToResults("Faults:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnfaults2Y(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Air and water migration to sealed areas from the surface." };
			AddToResults("Faults:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnoverburden1Y(SponComInfo sciInfo)
		{
			string strThisRating = "";
			// Only band 1 or 2 with HIGH coal, or band 1 with MEDIUM coal, produces a rating.
			// Example: band 2 with HIGH coal gives MODERATE, and any other mix adds the row with
			// an empty rating.
			if (OverburdenCode(sciInfo) == 1 & sciInfo.Reactivity.ToLower().Trim() == "high")
			{
				strThisRating = "HIGH";
			}
			else if (OverburdenCode(sciInfo) == 2 & sciInfo.Reactivity.ToLower().Trim() == "high")
			{
				strThisRating = "MODERATE";
			}
			else if (OverburdenCode(sciInfo) == 1 & sciInfo.Reactivity.ToLower().Trim() == "medium")
			{
				strThisRating = "MODERATE";
			}
			string[] strRiskArray = new string[] { "Air and water migration to sealed areas from the surface." };
			AddToResults("Overburden:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnoverburden2Y(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Air leakage into sealed areas due to floor heave.", "Increased rib sloughage." };
			AddToResults("Overburden:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlncleatsY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Air leakage through cleated coal due to pressure differntials.", "Increased coal surfaces." };
			AddToResults("Cleat density:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnjointsY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Air and water leakage into sealed areas.", "Roof control impact", "Intra-gob communication." };
			AddToResults("Joints:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlndykesY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Mining delays leading to gob self-heating.", "Increase in friability and changes in coal properties near dikes." };
			AddToResults("Dikes:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnchannelsY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Air and water leakage into sealed areas.", "Mining delays leading to gob self-heating." };
			AddToResults("Channel deposits:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnclayY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Mining delays leading to gob self-heating." };
			AddToResults("Clay veins:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blngeothermal1Y(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased coal oxidation rate due to increased coal temperature." };
			AddToResults("Geothermal sources:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blngeothermal2Y(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased coal oxidation rate due to increased coal temperature." };
			AddToResults("Geothermal sources:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnburnzoneY(SponComInfo sciInfo)
		{
			// This rating and the rider and pyrite floor ratings below are stored in mixed case
			// ("Moderate", "High"), while most other rows use upper case.
			string strThisRating = "Moderate";
			string[] strRiskArray = new string[] { "Increase in coal friability in and around burn zone.", "Air and moisture leakage in burn zone areas due to high pressure differentials." };
			AddToResults("Burn zones:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpRFloorY(SponComInfo sciInfo)
		{
			string strThisRating = "High";
			string[] strRiskArray = new string[] { "Exposure to air and moisture due to floor heave, fracturing, and leakage under seals.", "Possible self-heating of coal due to pyrite oxidation." };
			AddToResults("Rider seams and pyrite:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpRFloorpY(SponComInfo sciInfo)
		{
			string strThisRating = "Moderate";
			string[] strRiskArray = new string[] { "Exposure to air and moisture due to floor heave, fracturing, and leakage under seals.", "Possible self-heating of coal due to pyrite oxidation." };
			AddToResults("Rider seams and pyrite:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnfriderY(SponComInfo sciInfo)
		{
			string strThisRating = "High";
			string[] strRiskArray = new string[] { "Exposure to air and moisture due to floor heave, fracturing, and leakage under seals." };
			AddToResults("Rider seams in floor:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnfriderpY(SponComInfo sciInfo)
		{
			string strThisRating = "Moderate";
			string[] strRiskArray = new string[] { "Exposure to air and moisture due to floor heave, fracturing, and leakage under seals." };
			AddToResults("Rider seams in floor:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpfloorY(SponComInfo sciInfo)
		{
			string strThisRating = "High";
			string[] strRiskArray = new string[] { "Exposure to air and moisture due to floor heave, fracturing, and leakage under seals." };
			AddToResults("Pyrite deposits in floor:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpfloorpY(SponComInfo sciInfo)
		{
			string strThisRating = "Moderate";
			string[] strRiskArray = new string[] { "Exposure to air and moisture due to floor heave, fracturing, and leakage under seals." };
			AddToResults("Pyrite deposits in floor:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpRRoofY(SponComInfo sciInfo)
		{
			string strThisRating = "";
			// The else branch covers every case the first one does not, so the rating is never
			// empty: HIGH for longwall mining and MODERATE otherwise.
			if (sciInfo.UseLongwall)
			{
				strThisRating = "HIGH";
			}
			else if (!sciInfo.UseLongwall)
			{
				strThisRating = "MODERATE";
			}
			string[] strRiskArray = new string[] { "Exposure to air and moisture in gob after caving.", "Exposure to air and moisture near seals due to high pressure differentials." };
			AddToResults("Rider seams and pyrite:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnrriderY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Exposure to air and moisture in gob after caving.", "Exposure to air and moisture near seals due to high pressure differentials." };
			AddToResults("Rider seams in roof:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnproofY(SponComInfo sciInfo)
		{
			string strThisRating = "";
			if (sciInfo.UseLongwall)
			{
				strThisRating = "HIGH";
			}
			else if (!sciInfo.UseLongwall)
			{
				strThisRating = "MODERATE";
			}
			string[] strRiskArray = new string[] { "Exposure to air and moisture in gob after caving.", "Exposure to air and moisture near seals due to high pressure differentials." };
			AddToResults("Pyrite deposits in roof:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnambientY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased coal oxidation rate due to increased coal temperature." };
			AddToResults("Ambient temperature:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnseamthick1Y(SponComInfo sciInfo, bool blnseamthick1Y)
		{
			string strThisRating = "";
			// The caller's flag alone picks HIGH or MODERATE; the record is used only to receive
			// the row.
			if (blnseamthick1Y == true)
			{
				strThisRating = "HIGH";
			}
			else
			{
				strThisRating = "MODERATE";
			}
			string[] strRiskArray = new string[] { "Large quantities of coal in worked-out areas." };
			AddToResults("Seam thickness:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlngradientY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Bouyancy and temperature gradient effects in worked-out areas." };
			AddToResults("Seam gradient:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnheave1Y(SponComInfo sciInfo)
		{
			string strThisRating = "HIGH";
			string[] strRiskArray = new string[] { "Potential air and moisture leakage into sealed areas.", "Exposure of rider seams and/or pyrite deposits to air and moisture." };
			AddToResults("Floor heave:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnheave2Y(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Potential air and moisture leakage into sealed areas.", "Exposure of rider seams and/or pyrite deposits to air and moisture." };
			AddToResults("Floor heave:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnheavepY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Potential air and moisture leakage into sealed areas.", "Exposure of rider seams and/or pyrite deposits to air and moisture." };
			AddToResults("Floor heave potential:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnrib1Y(SponComInfo sciInfo)
		{
			string strThisRating = "HIGH";
			string[] strRiskArray = new string[] { "Increased amounts of exposed coal surfaces liable to oxidation and heat-of-wetting." };
			AddToResults("Rib sloughage:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnrib2Y(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Increased amounts of exposed coal surfaces liable to oxidation and heat-of-wetting." };
			AddToResults("Rib sloughage:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnribpY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Increased amounts of exposed coal surfaces liable to oxidation and heat-of-wetting." };
			AddToResults("Rib sloughage potential:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnhistory0Y(SponComInfo sciInfo)
		{
			string strThisRating = "HIGH";
			string[] strRiskArray = new string[] { "Previous history of self-heating indicates that coal has high self-heating potential under certain conditions." };
			AddToResults("History:", strThisRating, strRiskArray, sciInfo);
		}
		public void Blnhistory4Y(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Previous history of self-heating indicates that coal has moderate self-heating potential under certain conditions." };
			AddToResults("History:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnlwrateY(SponComInfo sciInfo)
		{
			// Like the other CompareToReactivity users, this row gets an empty rating for LOW or
			// "Undetermined" coal.
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Build-up of heat behind suports due to longer residence time of gob coal in critical air velocity zone." };
			AddToResults("Rate of advance/retreat:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpanelY(SponComInfo sciInfo)
		{
			string strThisRating = "MODERATE";
			string[] strRiskArray = new string[] { "Large panel dimensions increase gob size and potential for build-up of heat due to longer residence time of gob coal in critical." };
			AddToResults("Panel dimensions:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnrecoveryY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased amounts of coal in gob liable to oxidation and heat-of-wetting." };
			AddToResults("Recovery ratio:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnvbsY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased exposure of gob coal to air and moisture due to large quantity of air leakage behind supports.", "Critical air velocity zone pushed deeper into gob." };
			AddToResults("Face ventilation leakage:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlncavingY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased air and moisture leakage into gob and worked-out areas.", "Intra-gob communication." };
			AddToResults("Caving height:", strThisRating, strRiskArray, sciInfo);
		}
		public void BlnpillarY(SponComInfo sciInfo)
		{
			string strThisRating = CompareToReactivity(sciInfo);
			string[] strRiskArray = new string[] { "Increased amounts of coal in gob as a result of pillar crushing.", "Instability of gob seals." };
			AddToResults("Pillar design:", strThisRating, strRiskArray, sciInfo);
		}
		static string ReturnCorrectCategory(string strThis)
		{
			string[] strTempArray = { "Coal Properties:", "Geologic Properties:", "Mining Conditions/History:", "Mining Methods:" };
			int intArrayLocation = 0;
			// Matching is case-insensitive, and one trailing colon is removed, so "Faults:" and
			// "faults" map the same way.
			strThis = strThis.ToLower();
			if (strThis.EndsWith(":"))
			{
				strThis = strThis.Substring(0, strThis.Length - 1);
			}
			if (strThis == "moisture content")
			{
				intArrayLocation = 0;
			}
			else if (strThis == "pyritic sulfur content")
			{
				intArrayLocation = 0;
			}
			else if (strThis == "friability")
			{
				intArrayLocation = 0;
			}
			else if (strThis == "previous oxidation")
			{
				intArrayLocation = 0;
			}
			else if (strThis == "impurities")
			{
				intArrayLocation = 0;
			}
			else if (strThis == "faults")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "overburden")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "cleat density")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "joints")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "dikes")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "channel deposits")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "clay veins")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "geothermal sources")
			{
				intArrayLocation = 1;
			}
			else if (strThis == "burn zones")
			{
				intArrayLocation = 1;
			}
			else if (strThis.Contains("rider seams"))
			{
				intArrayLocation = 1;
			}
			else if (strThis.Contains("pyrite deposits"))
			{
				intArrayLocation = 1;
			}
			else if (strThis.Contains("seam "))
			{
				intArrayLocation = 1;
			}
			else if (strThis == "ambient temperature")
			{
				intArrayLocation = 2;
			}
			else if (strThis.Contains("floor heave"))
			{
				intArrayLocation = 2;
			}
			else if (strThis.Contains("rib sloughage"))
			{
				intArrayLocation = 2;
			}
			else if (strThis == "history")
			{
				intArrayLocation = 2;
			}
			else if (strThis == "rate of advance/retreat")
			{
				intArrayLocation = 3;
			}
			else if (strThis == "panel dimensions")
			{
				intArrayLocation = 3;
			}
			else if (strThis == "recovery ratio")
			{
				intArrayLocation = 3;
			}
			else if (strThis == "face ventilation leakage")
			{
				intArrayLocation = 3;
			}
			else if (strThis == "caving height")
			{
				intArrayLocation = 3;
			}
			else if (strThis == "pillar design")
			{
				intArrayLocation = 3;
			}
			else
			{
				// The message is shown but nothing else changes, so an unknown label still returns
				// the first heading, "Coal Properties:".
				MessageBox.Show("That phrase was not recognized!");
			}
			return strTempArray[intArrayLocation];
		}
	}
}
