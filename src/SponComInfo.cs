/*
 * Holds one serializable record of the program's inputs and results: site and user details, seam
 * and geology measurements, mining-method settings, coal lab analyses, rank and class labels, plus
 * window position and the last directory used. Each private field is wrapped by a property that
 * reads and writes it directly, with no validation, conversion or change notification, so nothing
 * ties one value to another. Callers should run Initialize before touching MineHistory, Items or
 * Results, because those three start out null. Because the class is marked Serializable, every
 * private field is saved, and anything placed in the two ArrayLists must also be serializable or
 * saving the record fails.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.CompilerServices;
namespace SponCom2
{   [Serializable]
    /// <summary>
    /// This contains the spon com information, including labs, parameters, etc.
    /// </summary>
    public class SponComInfo
    {
        /// <summary>
        /// Untyped list behind Items. It stays null until Initialize runs or a caller assigns one,
        /// and elements come back as object, so readers must cast them to whatever type the caller
        /// stored.
        /// </summary>
        private ArrayList _arlItems;
        /// <summary>
        /// Untyped list behind Results. It has the same null-until-Initialize rule and the same
        /// casting rule as the Items list.
        /// </summary>
        private ArrayList _arlResults;
        private bool _blnBurnZone;
        private bool _blnButtCleats;
        private bool _blnFaceCleats;
        private bool _blnFaults;
        private bool _blnFirstRead;
        private bool _blnFloorHeave;
        private bool _blnFloorRider;
        private bool _blnGeoSource;
        private bool _blnH2OUltimate;
        /// <summary>
        /// Flag array behind MineHistory. Initialize creates it with six entries, but the setter
        /// accepts an array of any length or null, so code that indexes it should not assume six
        /// slots unless Initialize was the last thing to set it.
        /// </summary>
        private bool[] _blnMineHistory;
        private bool _blnPreviousOxidation;
        private bool _blnPyriteFloor;
        private bool _blnPyriteRoof;
        private bool _blnResinImpurity;
        private bool _blnRibSloughage;
        private bool _blnRoofRider;
        private bool _blnUseLongwall;
        private decimal _decAmbientTemp;
        private decimal _decAsh;
        private decimal _decAvgSeamMined;
        /// <summary>
        /// This is the only field with an initializer. A new instance reports Btu as 2000, while
        /// every other decimal starts at 0, every bool at false and every string at null.
        /// </summary>
        private decimal _decBtu = 2000;
        private decimal _decBtuRank;
        private decimal _decButtCleatDensity;
        private decimal _decCarbon;
        private decimal _decCavingHeight;
        private decimal _decChannels;
        private decimal _decClay;
        private decimal _decDafOxygen;
        private decimal _decDykes;
        private decimal _decFaceCleatDensity;
        private decimal _decFcRank;
        private decimal _decFixedCarbon;
        private decimal _decFloorHeave;
        private decimal _decFriability;
        private decimal _decGeoPercent;
        private decimal _decGeoTemp;
        private decimal _decGradientAvg;
        private decimal _decGradientMax;
        private decimal _decGradientMin;
        private decimal _decH2OInflow;
        private decimal _decHeadVelocity;
        private decimal _decHydrogen;
        private decimal _decJoints;
        private decimal _decLwLength;
        private decimal _decLwProdRate;
        private decimal _decLwRate;
        private decimal _decLwWidth;
        private decimal _decMoisture;
        private decimal _decNitrogen;
        private decimal _decOxygen;
        private decimal _decProximateTotal;
        private decimal _decPyriteInFloorDist;
        private decimal _decPyriteInRoofDist;
        private decimal _decPyriticSulfur;
        private decimal _decRibSloughage;
        private decimal _decRiderFloorDist;
        private decimal _decRiderRoofDist;
        private decimal _decSeamAvg;
        private decimal _decSeamMax;
        private decimal _decSeamMin;
        private decimal _decSht;
        private decimal _decSulfur;
        private decimal _decTailVelocity;
        private decimal _decTrueHydrogen;
        private decimal _decTrueOxygen;
        private decimal _decUltimateTotal;
        private decimal _decVolatileMatter;
        private int _intAgglomerating;
        private int _intOverburdenHeight;
        private int _intPillarDesign;
        private string _strCoalClass;
        private string _strCoalCompany;
        private string _strCoalRank;
        private string _strReactivity;
        private string _strSeamName;
        private string _strStateName;
        private string _strUserDate;
        private string _strUsersName;
        private string _strLastDirectory;
        /// <summary>
        /// This field is declared as Int32, which is the same type as int, so the Xpos property can
        /// expose it as int with no conversion.
        /// </summary>
        private Int32 _intXpos;
        private Int32 _intYpos;
        /// <summary>
        /// Backing flag for MoistureConvertMade. It starts false, and nothing in this class ever
        /// sets or clears it.
        /// </summary>
        private bool _boolMoistureConvertMade;

        /// <summary>
        /// The getter hands back the stored list reference itself, so adding to or clearing the
        /// returned list changes this record's contents directly.
        /// </summary>
        public ArrayList Items
        {
            get { return _arlItems; }
            set{_arlItems = value;}
        }
        /// <summary>
        /// This is a plain flag that defaults to false. The class neither reads nor changes it.
        /// </summary>
        public bool FirstRead 
        { 
            get{return _blnFirstRead;} 
            set{_blnFirstRead = value;    }
        }

        /// <summary>
        /// This value is null until it is assigned. A caller that combines it into a path must
        /// handle that null case.
        /// </summary>
        public string LastDirectory 
        {
            get { return  _strLastDirectory; }
            set{_strLastDirectory = value;} 
        }

        /// <summary>
        /// The form position is kept in two separate fields, this one and the one behind Ypos. A
        /// caller restoring the window should set both values.
        /// </summary>
        public int Xpos
        { get { return _intXpos; }
          set { _intXpos = value; }
        }

        public int Ypos
        {
            get { return _intYpos; }
            set { _intYpos = value; }
        }
      
        public string CoalCompany
        {
            get { return _strCoalCompany;}
            set { _strCoalCompany = value;}
        }

        public string UsersName
        {
            get { return _strUsersName; }
            set { _strUsersName = value; }
        }

        public string SeamName
        {
            get { return _strSeamName; }
            set { _strSeamName = value; }
        }

        public string StateName
        {
            get { return _strStateName; }
            set { _strStateName = value;}
        }

        public string UserDate
        {
            get{return _strUserDate;}
            set{_strUserDate = value;}
        }

        public bool PyriteRoof
        {
            get{return _blnPyriteRoof;}
            set{_blnPyriteRoof = value;}
        }

        public bool PyriteFloor
        {
            get{return _blnPyriteFloor;}
            set{_blnPyriteFloor = value;}
        }

        /// <summary>
        /// The maximum, minimum and average seam values are stored independently of each other.
        /// Nothing checks that the minimum is no greater than the average or that the average is no
        /// greater than the maximum.
        /// </summary>
        public decimal SeamMax
        {
            get{return _decSeamMax;}
            set{_decSeamMax = value;}
        }

        public decimal SeamMin
        {
            get{return _decSeamMin;}
            set{_decSeamMin = value;}
        }
        
        public decimal SeamAverage
        {
            get { return _decSeamAvg;}
            set { _decSeamAvg = value;}
        }

        public bool FaceCleats
        {
            get { return _blnFaceCleats;}
            set { _blnFaceCleats = value;}
        }
        
        public bool ButtCleats
        {
            get { return _blnButtCleats;}
            set { _blnButtCleats = value;}
        }

        /// <summary>
        /// This density is kept even when FaceCleats is false. Code that reads it should test the
        /// flag first if the density only matters when cleats are present.
        /// </summary>
        public decimal FaceCleatDensity
        {
            get { return _decFaceCleatDensity;}
            set { _decFaceCleatDensity = value;}
        }

        public decimal ButtCleatDensity
        {
            get { return _decButtCleatDensity; }
            set{_decButtCleatDensity = value;}
        }

        /// <summary>
        /// Like the seam values, the gradient maximum, minimum and average are independent. Nothing
        /// keeps them in order.
        /// </summary>
        public decimal GradientMax
        {
            get { return _decGradientMax;}
            set { _decGradientMax = value;}
        }

        public decimal GradientMin
        {
            get { return _decGradientMin;}
            set { _decGradientMin = value;}
        }

        public decimal GradientAvg
        {
            get { return _decGradientAvg;}
            set { _decGradientAvg = value;}
        }

        public bool GeoSource
        {
            get { return _blnGeoSource;}
            set { _blnGeoSource = value; ;}
        }
        
        /// <summary>
        /// This percentage and GeoTemp are stored whatever GeoSource holds. Switching the flag off
        /// leaves the old numbers in place.
        /// </summary>
        public decimal GeoPercent
        {
            get { return _decGeoPercent;}
            set { _decGeoPercent = value;}
        }

        public decimal GeoTemp
        {
            get { return _decGeoTemp;}
            set { _decGeoTemp = value; }
        }

        public bool Faults 
        {
            get{return _blnFaults;}
            set{_blnFaults = value;}
        }

        public decimal Joints
        {
            get { return _decJoints;}
            set { _decJoints = value; }
        }

        public decimal Dykes
        {
            get { return _decDykes;}
            set { _decDykes = value; }
        }

        public decimal Channels
        {
            get { return _decChannels;}
            set { _decChannels = value; }
        }

        public decimal Clay
        {
            get { return _decClay;}
            set { _decClay = value; }
        }

        public bool BurnZone
        {
            get { return _blnBurnZone;}
            set { _blnBurnZone = value; }
        }

        public bool RoofRider
        {
            get { return _blnRoofRider;}
            set { _blnRoofRider = value ;}
        }

        /// <summary>
        /// This distance is not cleared when PyriteRoof is false. The same applies to the floor
        /// distance paired with PyriteFloor.
        /// </summary>
        public decimal PyriteInRoofDist
        { 
            get { return _decPyriteInRoofDist;}
            set { _decPyriteInRoofDist = value;}
        }

        public decimal RiderRoofDist
        {
            get { return _decRiderRoofDist;}
            set { _decRiderRoofDist = value; }
        }

        public bool FloorRider
        {
            get { return _blnFloorRider;}
            set { _blnFloorRider = value;}
        }

        public decimal PyriteInFloorDist
        {
            get { return _decPyriteInFloorDist;}
            set { _decPyriteInFloorDist = value;}
        }

        public decimal RiderFloorDist
        {
            get { return _decRiderFloorDist;}
            set { _decRiderFloorDist = value; }
        }
        
        public bool UseLongwall
        {
            get { return _blnUseLongwall;}
            set { _blnUseLongwall = value;}
        }

        /// <summary>
        /// The longwall rate, width, length and production rate keep their values whether
        /// UseLongwall is true or false.
        /// </summary>
        public decimal LWRate
        {
            get { return _decLwRate;}
            set { _decLwRate = value; }
        }

        public decimal LWWidth
        {
            get { return _decLwWidth;}
            set { _decLwWidth = value; }
        }

        public decimal LWLength
        {
            get { return _decLwLength;}
            set { _decLwLength = value; }
        }

        public decimal LWProdRate
        {
            get { return _decLwProdRate;}
            set { _decLwProdRate = value; }
        }

        public decimal AmbientTemp
        {
            get { return _decAmbientTemp;}
            set { _decAmbientTemp = value;}
        }

        public decimal H2OInflow
        {
            get { return _decH2OInflow;}
            set { _decH2OInflow = value;}
        }

        public decimal FloorHeave
        {
            get { return _decFloorHeave;}
            set { _decFloorHeave = value; }
        }

        public decimal RibSloughage 
        {
            get { return _decRibSloughage;}
            set { _decRibSloughage = value; }
        }

        public decimal AvgSeamMined
        {
            get { return _decAvgSeamMined;}
            set { _decAvgSeamMined = value;}
        }

        public int PillarDesign
        {
            get { return _intPillarDesign;}
            set { _intPillarDesign = value;}
        }

        public decimal CavingHeight
        {
            get { return _decCavingHeight;}
            set { _decCavingHeight = value;}
        }

        /// <summary>
        /// This bool and the decimal FloorHeave property are backed by two separate fields. Setting
        /// one does not change the other.
        /// </summary>
        public bool FloorHeaveb
        {
            get { return _blnFloorHeave;}
            set { _blnFloorHeave = value;}
        }

        /// <summary>
        /// This bool is paired with the decimal RibSloughage property, and as with the floor heave
        /// pair, the two are stored independently.
        /// </summary>
        public bool RibSloughageb 
        {
            get { return _blnRibSloughage;}
            set { _blnRibSloughage = value;}
        }

        public decimal HeadVelocity
        {
            get { return _decHeadVelocity;}
            set { _decHeadVelocity = value;}
        }

        public decimal TailVelocity
        {
            get { return _decTailVelocity;}
            set { _decTailVelocity = value;}
        }

        /// <summary>
        /// Like Items, this returns the live array reference, so writing an element through the
        /// returned array changes this record. Assigning a new array replaces the one Initialize
        /// created.
        /// </summary>
        public bool[] MineHistory
        {
            get { return _blnMineHistory;}
            set { _blnMineHistory = value;}
        }

        public int OverburdenHeight
        {
            get { return _intOverburdenHeight;}
            set { _intOverburdenHeight = value;}
        }

        public bool H2OUltimate
        {
            get { return _blnH2OUltimate;}
            set { _blnH2OUltimate = value;}
        }

        public bool ResinImpurity
        {
            get { return _blnResinImpurity;}
            set { _blnResinImpurity = value;}
        }

        public bool PreviousOxidation
        {
            get { return _blnPreviousOxidation;}
            set { _blnPreviousOxidation = value;}
        }

        /// <summary>
        /// This value reads 2000 on a fresh instance until a caller assigns something else.
        /// </summary>
        public decimal Btu
        {
            get { return _decBtu;}
            set { _decBtu = value;}
        }

        public decimal Moisture
        {
            get { return _decMoisture;}
            set { _decMoisture = value;}
        }

        public decimal FixedCarbon
        {
            get { return _decFixedCarbon;}
            set { _decFixedCarbon = value;}
        }

        public decimal Ash
        {
            get { return _decAsh;}
            set { _decAsh = value;}
        }

        public decimal VolatileMatter
        {
            get { return _decVolatileMatter;}
            set { _decVolatileMatter = value;}
        }

        public decimal Hydrogen
        {
            get { return _decHydrogen;}
            set { _decHydrogen = value;}
        }

        public decimal Carbon
        {
            get { return _decCarbon;}
            set { _decCarbon = value;}
        }

        public decimal Nitrogen
        {
            get { return _decNitrogen;}
            set { _decNitrogen = value;}
        }

        public decimal Sulfur
        {
            get { return _decSulfur;}
            set { _decSulfur = value; }
        }

        public decimal Oxygen
        {
            get { return _decOxygen;}
            set { _decOxygen = value;}
        }

        public decimal Friability
        {
            get { return _decFriability;}
            set { _decFriability = value;}
        }

        public decimal PyriticSulfur
        {
            get { return _decPyriticSulfur;}
            set { _decPyriticSulfur = value;}
        }

        public decimal Sht
        {
            get { return _decSht;}
            set { _decSht = value;}
        }

        public decimal DafOxygen 
        {
            get { return _decDafOxygen;}
            set { _decDafOxygen = value;}
        }

        /// <summary>
        /// The total is stored, not calculated. Changing Moisture, FixedCarbon, Ash or
        /// VolatileMatter does not update it, so the caller must recompute and set it.
        /// </summary>
        public decimal ProximateTotal
        {
            get { return _decProximateTotal;}
            set { _decProximateTotal = value;}
        }

        /// <summary>
        /// The same rule applies here. The ultimate total is not derived from Carbon, Hydrogen,
        /// Nitrogen, Sulfur or Oxygen inside this class.
        /// </summary>
        public decimal UltimateTotal
        {
            get { return _decUltimateTotal;}
            set { _decUltimateTotal = value;}
        }

        /// <summary>
        /// Both rank numbers, this one and BtuRank, are plain stored values. No calculation here
        /// produces them from the analysis fields.
        /// </summary>
        public decimal FCRank
        {
            get { return _decFcRank;}
            set { _decFcRank = value;}
        }

        public decimal BtuRank
        {
            get { return _decBtuRank;}
            set { _decBtuRank = value;}
        }

        public int Agglomerating
        {
            get { return _intAgglomerating;}
            set { _intAgglomerating = value;}
        }

        /// <summary>
        /// This is a separate field from Hydrogen, and the same is true of TrueOxygen and Oxygen.
        /// Setting one does not affect its partner.
        /// </summary>
        public decimal TrueHydrogen
        {
            get { return _decTrueHydrogen;}
            set { _decTrueHydrogen = value;}
        }

        public decimal TrueOxygen
        {
            get { return _decTrueOxygen;}
            set { _decTrueOxygen = value;}
        }

        /// <summary>
        /// This label, along with CoalClass and Reactivity, is an independent string that stays
        /// null until it is assigned. Nothing here keeps it consistent with the numeric rank
        /// fields.
        /// </summary>
        public string CoalRank 
        {
            get { return _strCoalRank;}
            set { _strCoalRank = value;}
        }

        public string CoalClass
        {
            get { return _strCoalClass;}
            set { _strCoalClass = value;}
        }

        public string Reactivity
        {
            get { return _strReactivity;}
            set { _strReactivity= value;}
        }

        public ArrayList Results
        {
            get{return _arlResults;}
            set{_arlResults = value;}
        }
      
        /// <summary>
        /// I could do this with constructors, but use this instead.
        /// </summary>
        public void Initialize()
        {
            // Each call replaces all three references. Afterward MineHistory holds six false
            // entries, and Items and Results each have a Count of 0. Calling it a second time
            // throws away any items, results or history set before, and any outside code still
            // holding the old list references keeps the discarded lists.
            MineHistory = new bool[6];
            Items = new ArrayList();
            Results = new ArrayList();
        }

        /// <summary>
        /// This is used when user hits Try again and after they hit convert.
        /// </summary>
        public bool MoistureConvertMade 
        {
            // This property only stores the flag. Every caller that relies on it must set it and
            // reset it itself.
            get{return _boolMoistureConvertMade;}
            set{_boolMoistureConvertMade = value;}
        }
    }
}
