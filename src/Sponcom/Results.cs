/*
 * Holds one set of coal values as single-precision floats, three flags and a text name, each
 * exposed through a get/set property that stores exactly what it is given, with no range checks or
 * links between the fields. Every property reads and writes only its own private field, so setting
 * one value never changes another.
 */
using System.Windows.Forms;
using SponCom2;

namespace Sponcom
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every float at 0, every flag false
    /// and TextName null until the caller sets them.
    /// </summary>
    public class Results
    {
		private float sglUltMoisture;
		private float sglUltAsh;
		private float sglUltOxygen;
		private float sglUltSulfur;
		private float sglUltNitrogen;
		private float sglUltCarbon;
		private float sglUltHydrogen;
		/// <summary>
		/// This flag is only stored; nothing in the class checks it against the float values, so
		/// callers must keep the two consistent themselves.
		/// </summary>
		private bool blnUltProxAvailable;
		private bool blnimpurities;
		private bool blnshowsOxidation;
		private string strTextName;


        public string TextName
        {
            get { return strTextName; }
            set { strTextName = value; }
        }
        public float SglUltMoisture
        {
            get { return sglUltMoisture; }
            set { sglUltMoisture = value; }
        }
        public float SglUltAsh
        {
            get { return sglUltAsh; }
            set { sglUltAsh = value; }
        }
        public float SglUltOxygen
        {
            get { return sglUltOxygen; }
            set { sglUltOxygen = value; }
        }
        public float SglUltSulfur
        {
            get { return sglUltSulfur; }
            set { sglUltSulfur = value; }
        }
        public float SglUltNitrogen
        {
            get { return sglUltNitrogen; }
            set { sglUltNitrogen = value; }
        }
        public float SglUltCarbon
        {
            get { return sglUltCarbon; }
            set { sglUltCarbon = value; }
        }
        public float SglUltHydrogen
        {
            get { return sglUltHydrogen; }
            set { sglUltHydrogen = value; }
        }
        public bool BlnUltProxAvailable
        {
            get { return blnUltProxAvailable; }
            set { blnUltProxAvailable = value; }
        }
        public bool Blnimpurities
        {
            get { return blnimpurities; }
            set { blnimpurities = value; }
        }
        public bool BlnShowsOxidation
        {
            get { return blnshowsOxidation; }
            set { blnshowsOxidation = value; }
        }
        public static void CopyCoalResults()
        {
        }
    }
}
