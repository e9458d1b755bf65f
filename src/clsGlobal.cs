using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

namespace SponCom2
{
	public class clsGlobal
	{
		public static frmSponCom2 g_objfrmSponCom2;
		public static frmReport g_objfrmMChild;


		public clsGlobal()
		{
		}

		public string ReturnAppDirectory()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}
        /// <summary>
        /// This is here to denote where the origin of the start directory is
        /// for loading the webpages.
        /// </summary>
        public static String FindThisDir(String strBigDir, String strFind)
        {
            // set up our trigger
            bool boolLooking = true;
            String strPriorDir;
            // int to find where the last \\ occurs
            int intLastBS;
            String strTestDir;
            int intTestLastBS;
            String strTestDirName;

            // Get the subdirectories right here
            foreach (String s in Directory.GetDirectories(strBigDir))
            {
                // Splits on backslash only, and the name test uses ==, so it is case-sensitive: a
                // folder named "HTML" does not match "html".
                intLastBS = s.LastIndexOf("\\");
                strTestDirName = s.Substring(intLastBS + 1, s.Length - (intLastBS + 1));
                if (strTestDirName == strFind)
                {
                    // found it !
                    return s;
                }
            }
            // we have to look at the directory above us anyways
            do
            {
                // get the last director back
                intLastBS = strBigDir.LastIndexOf("\\");
                // Needs at least one backslash in strBigDir. Each pass drops the last segment, so
                // "C:\App\bin" becomes "C:\App", then "C:\", the root.
                strPriorDir = strBigDir.Substring(0, intLastBS);
                strBigDir = strPriorDir;
                // if we chewed it up, trigger off
                if (strBigDir.Length == 2 && strBigDir.Substring(1, 1) == ":")
                {
                    boolLooking = false;
                    strBigDir += "\\";
                }
                //ok, we did not find it, backstep one more
                foreach (String s in Directory.GetDirectories(strBigDir))
                {
                    intTestLastBS = s.LastIndexOf("\\");
                    strTestDir = s.Substring(intTestLastBS + 1, s.Length - (intTestLastBS + 1));
                    if (strTestDir == strFind)
                    {
                        // found it !
                        return s;
                    }
                }
            }
            while (!Directory.Exists(Path.Combine(strBigDir, strFind)) && boolLooking);
            if (!boolLooking)
            {
                // oh oh, it didn't find it
                MessageBox.Show("The Directory could not be found!!");
            }
            // An empty string means no match.
            return "";
        }
	}
}
