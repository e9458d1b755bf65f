/*
 * Holds helper routines for the main form: converting strings to numbers and flags, splitting
 * RichTextBox text into lines and joining them back, pulling a file name out of status-strip text,
 * reading the last used data-file path from a serialized header, searching for a named folder by
 * climbing parent directories, and writing an HTML results report. The file-based routines share
 * the Documents\SponCom2\IOData folder and assume it already exists. Failures are not thrown to
 * the caller; the exception text is shown in a message box and a blank string is returned or the
 * write is abandoned.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic;
using System.Runtime.Serialization.Formatters.Binary;
using Sponcom;

namespace SponCom2
{
    /// <summary>
    /// Keeps no state, so any instance can serve every call and the calls may come in any order.
    /// </summary>
    class CommonCode
    {
        //common procedures
        public decimal ConvertStringToDecimal(string strThis)
        {
            // Parses with the current culture; text that is not a number throws a FormatException
            // to the caller, since nothing here catches it.
            return System.Convert.ToDecimal(strThis);
        }
        public int ConvertStringToInteger(string strThis)
        {
            return System.Convert.ToInt32(strThis);
        }

        /// <summary>
        /// Only "0" and "1" are recognised as plain values; any text starting with "-" (for example
        /// "-1") counts as false, and every other value also returns false after showing a message
        /// box. A null argument reaches StartsWith and throws.
        /// </summary>
        public bool ConvertStringToBool(string strThis)
        {
            if (strThis == "0")
            { return false; }
            else if (strThis == "1")
            { return true; }
            else if (strThis.StartsWith("-"))
            { return false; }
            else
            {
                System.Windows.Forms.MessageBox.Show("Unexpected value on Boolean convert!");
                return false;
            }
        }

        public decimal ShowDecimalRound(decimal decArgument, int intDigits)
        {
            // decimal.Round rounds a midpoint to the even digit: 2.25 at one digit gives 2.2, 2.35
            // gives 2.4. intDigits must be between 0 and 28.
            return decimal.Round(decArgument, intDigits);
        }

        /// <summary>
        /// Splits the box's text at each newline, keeping the newline at the end of its piece, and
        /// always adds whatever follows the last newline. For "a\nb" the list is ["a\n", "b"], for
        /// "a\n" it is ["a\n", ""], and an empty box gives [""]. Because the separators are kept,
        /// LoadItems can rebuild the exact text.
        /// </summary>
        public System.Collections.ArrayList GetItemsFromListBox(System.Windows.Forms.RichTextBox  rtbItems)
        {
           System.Collections.ArrayList arrCollection= new System.Collections.ArrayList();

            string strData = rtbItems.Text;
            string strConstruct = "";
            string strChar = "";

            for (int i=0; i<strData.Length; i++)
            {
                strChar=strData.Substring(i, 1);
                if (strChar=="\n")
                {
                    strConstruct= strConstruct + strChar;
                    arrCollection.Add(strConstruct);
                    strConstruct = "";
                }
                else
                {
                    strConstruct = strConstruct + strChar;
                }
            }

            arrCollection.Add(strConstruct);

            return arrCollection;
        }

       /// <summary>
       /// Clears the box, then appends each string unchanged; the line breaks come only from the
       /// newlines stored in the items by GetItemsFromListBox. A null list leaves the box empty,
       /// and a non-string item throws on the cast in the loop.
       /// </summary>
       public  void LoadItems(System.Collections.ArrayList items, System.Windows.Forms.RichTextBox  rtbThis)
        {
            rtbThis.Text="";
            if (items!=null)
            {
                foreach (string strThis in items)
                {
                    rtbThis.Text= rtbThis.Text+ strThis;
                }
            }
            
        }

       /// <summary>
       /// Returns the text after the first ": ". For "File: C:\data\x.dtt *" the colon-space is at
       /// 4, so the text from index 6 on is taken, "C:\data\x.dtt *", and the trailing unsaved mark
       /// is dropped, giving "C:\data\x.dtt". The drive colon is not matched because it is followed
       /// by a backslash. Without any ": " the index is -1 and everything but the first character
       /// is returned.
       /// </summary>
       public string ReturnFileNameFromStatusStrip(string strFileAndExtra)
       {
           int intColons = strFileAndExtra.IndexOf(": ");
           int intLength = strFileAndExtra.Length;
           int intFileNameLength = intLength - (intColons + 2);
           string strRetVal = strFileAndExtra.Substring(intColons + 2, intFileNameLength);

           if (strRetVal.Contains(" *"))
           {
               // Once " *" appears anywhere in the name, the last two characters are cut, so the
               // mark is assumed to be at the very end.
               strRetVal = strRetVal.Substring(0, strRetVal.Length-2);//removes the unsaved notation after the name
           }
           return strRetVal;
       }

       /// <summary>
       /// Reads IOData\SponCom2_File.dtt, deserializes it with BinaryFormatter as a
       /// frmSponCom2.FileHeaderCoalBedStruct and returns its FileAndDir field. A missing file
       /// gives an empty string; a read or cast failure shows the error and also gives an empty
       /// string.
       /// </summary>
       public string ReturnDataFileName()
       {
           try
           {
                //grab the filename from the binary file in IOData (what's in this file indicates the most
                //recent full filename and path of the current data in SponCom
               string strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
               strFolder = strFolder + "\\SponCom2\\IOData";//folder should exist and if not it should have been created by the prog initalization 
               string strBinFile = strFolder + "\\SponCom2_File.dtt";

               if (System.IO.File.Exists(strBinFile))
               {
                   FileInfo info = new FileInfo(strBinFile);
                   // The equality test matches only when ReadOnly is the sole attribute set; a
                   // file that is read-only and also hidden or archived keeps its attributes.
                   if (info.Attributes == FileAttributes.ReadOnly)
                   {
                       info.Attributes = FileAttributes.Normal;
                   }
                   using (System.IO.Stream stream = new FileStream(strBinFile, FileMode.Open, FileAccess.Read))
                   {
                       BinaryFormatter bf = new BinaryFormatter();
                       frmSponCom2.FileHeaderCoalBedStruct stHeader = new frmSponCom2.FileHeaderCoalBedStruct();
                       stHeader = (frmSponCom2.FileHeaderCoalBedStruct)bf.Deserialize(stream);
                       string strTarget = stHeader.FileAndDir;
                       stream.Close();
                       return strTarget;
                   }
               }
               else
               {

                   return "";
               }
           }
           catch (Exception ex)
           {
               string strError = System.Convert.ToString(ex);
               System.Windows.Forms.MessageBox.Show(strError);
               return "";
           }
       }
       /// <summary>
       /// First looks among the direct subfolders of strBigDir for one whose last path segment
       /// equals strFind, using a case-sensitive compare. If none matches, it moves up one folder
       /// at a time and searches that parent's subfolders, stopping after it has searched the drive
       /// root. Starting at "C:\a\b", it searches C:\a\b, then C:\a, then C:\, then shows "could
       /// not be found" and returns an empty string. A path with no separator makes Substring
       /// throw, which ends up in the catch block.
       /// </summary>
       public string FindThisDir(string strBigDir, string strFind)
       {
           try
           {
               bool blnGood = true;
               bool blnFound = false;
               string strCurrDir = "";
               foreach (string d in Directory.GetDirectories(strBigDir))//NOTE GetDirectories just returns the name and path of the target..not the contents
               {
                   // Takes the last segment: for "C:\a\Data" the last separator is at 4, the
                   // length is 9 - 5 = 4, and the segment is "Data".
                   int hit = d.LastIndexOfAny(new char[] { '\\', '/' });//find last hit
                   int length = d.Length - (hit + 1);
                   strCurrDir = d.Substring(hit + 1, length);
                   if (strCurrDir == strFind)
                   { blnFound = true; return d; }
               }

               if (blnFound == false)
               {
                   do
                   {
                       int inthit = strBigDir.LastIndexOfAny(new char[] { '\\', '/' });//find last hit
                       string strUpper = strBigDir.Substring(0, inthit);
                       strBigDir = strUpper;
                       // Cutting the last segment from "C:\a" leaves "C:"; the backslash is added
                       // back so GetDirectories lists the root, and clearing blnGood ends the loop
                       // after this final search.
                       if (strBigDir.Length == 2 && strBigDir.Substring(1, 1) == ":")
                       { blnGood = false; strBigDir += "\\"; } //end of the line..we've hit the root

                       foreach (string d in Directory.GetDirectories(strBigDir))//NOTE GetDirectories just returns the name and path of the target..not the contents
                       {
                           int hit = d.LastIndexOfAny(new char[] { '\\', '/' });//find last hit
                           int length = d.Length - (hit + 1);
                           strCurrDir = d.Substring(hit + 1, length);
                           if (strCurrDir == strFind)
                           { blnFound = true; return d; }
                       }


                   }
                   while (!(Directory.Exists(Path.Combine(strBigDir, strFind))) && blnGood == true);
                   if (blnGood == false)
                   {
                       System.Windows.Forms.MessageBox.Show("The Directory could not be found!!");
                   }
                   return "";
               }
               return "";
           }
           catch (Exception ex)
           {
               string strError = System.Convert.ToString(ex);
               System.Windows.Forms.MessageBox.Show(strError);
               return "";
           }
       }

       /// <summary>
       /// Writes an HTML report to IOData\strFileName, replacing any existing file. With blnValid
       /// false, only a red notice is written, plus a blue note when blnUltProxEntered is false.
       /// Otherwise the report holds the creation date, a one-column table of sciThis.Items, coal
       /// rank, self-heating temperature, potential, and a risk table built from sciThis.Results.
       /// </summary>
       public void PublishHtmlResults(string strFileName, SponComInfo sciThis, bool blnValid, bool blnUltProxEntered)
       {
           try
           {
               string strFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
               strFolder = strFolder + "\\SponCom2\\IOData\\";//folder should exist and if not it should have been created by the prog initalization 
               string strFullPath = strFolder + strFileName;
               // FileShare.None stops any other process from opening the file until the stream is
               // closed.
               FileStream fsFile = new FileStream(strFullPath, FileMode.Create, FileAccess.Write, FileShare.None);
               StreamWriter swrFile = new StreamWriter(fsFile);

               swrFile.WriteLine("<!DOCTYPE HTML PUBLIC' -///W3C//DTD HTML 4.01 Transitional//EN'>");
               swrFile.WriteLine("");
               swrFile.WriteLine("<html>");
               swrFile.WriteLine("<head>");
               swrFile.WriteLine("<meta http-equiv='content-type' content='text/html; charset=ISO-8859-1'>");
               if (!(blnValid))
               {
                   swrFile.WriteLine("</head><body>");
                   swrFile.WriteLine("<font color='#FF0000' size='4'>The information entered is insufficient to generate a valid report!</font>");
                   if (!blnUltProxEntered)
                   {
                       swrFile.WriteLine("<br /><br />");
                       swrFile.WriteLine("<font color='#0000FF' size='4'>Values have not been entered for the ultimate and proximate analysis on the Coal Properties tab. This information is especially important for evaluating potential spontaneous combustion.</font>");
                   }

               }
               else
               {
                   swrFile.WriteLine("<title>SponCom 2.0 Results</title>");
                   swrFile.WriteLine("</head><body>");
                   swrFile.WriteLine("<font size = 2>");
                   swrFile.WriteLine("<br>");
                   swrFile.WriteLine("<br>");
                   swrFile.WriteLine("<b>SponCom 2.0 Results:</b> <br>");
                   swrFile.WriteLine("<br>");

                   // Date parts are joined in month/day/year order without zero padding.
                   swrFile.WriteLine("<b>Report created on " + System.DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year + "</b> </p>");
                   swrFile.WriteLine("<br>");

                   swrFile.WriteLine("<STYLE type='text/css'>");
                   swrFile.WriteLine("table");
                   swrFile.WriteLine("{ border-collapse: collapse; }");
                   swrFile.WriteLine("{ margin: 2em;  }");
                   swrFile.WriteLine("td, th { padding: .2em; border: 2px #333333  solid;");
                   swrFile.WriteLine("{ empty-cells: show }");
                   swrFile.WriteLine(" }");
                   swrFile.WriteLine(" </STYLE>");
                   swrFile.WriteLine("</HEAD>");
                   swrFile.WriteLine("<BODY>");

                   swrFile.WriteLine("<table>");

                   swrFile.WriteLine("<thead>");
                   swrFile.WriteLine("<tr>");
                   swrFile.WriteLine("<th width='200' height='16' bgcolor='#66FFFF';>");
                   swrFile.WriteLine("<b>Header Information</b></th>");
                   swrFile.WriteLine("</tr>");
                   swrFile.WriteLine(" </thead>");

                   
                   // Each item becomes its own one-cell row; entries longer than 50 characters get
                   // align='top'.
                   foreach (string strRecord in sciThis.Items)
                   {
                       swrFile.WriteLine("<tr>");

                       if (strRecord.Length > 50)//too long for the normal cell width
                       {
                           string strLine = "<td align='top'>" + strRecord + "</td>";
                           swrFile.WriteLine(strLine);
                       }
                       else
                       {
                           string strLine = "<td>" + strRecord + "</td>";
                           swrFile.WriteLine(strLine);
                       }

                       swrFile.WriteLine("</tr>");
                   }

                   swrFile.WriteLine("</table>");
                   swrFile.WriteLine("<br />");
                   //coal properties:
                   swrFile.WriteLine("<b>Coal Rank:</b> " + sciThis.CoalRank + " <br />");
                   // Rounded to one place before the zero test: 0.04 becomes "0.0" and is reported
                   // as Not Applicable, while 45.67 is shown as "45.7". Both "0" and "0.0" are
                   // checked because the rounded value keeps the scale of the stored decimal.
                   string strSHT = ShowDecimalRound(sciThis.Sht, 1).ToString();
                   if (((strSHT == "0") || (strSHT == "0.0")))
                   {
                       swrFile.WriteLine("<b>Self Heating Temperature:</b>  Not Applicable<br />");
                   }
                   else
                   {
                       swrFile.WriteLine("<b>Self Heating Temperature:</b> " + strSHT + "&deg;C<br />");
                   }
                   swrFile.WriteLine("<b>Spontaneous Combustion Potential:</b> " + sciThis.Reactivity + " <br />");


                   // With an empty Results list neither the heading nor the risk table is written.
                   if (sciThis.Results.Count > 0)//if there are none don't write the header
                   {
                       swrFile.WriteLine("<br />");
                       swrFile.WriteLine("<b><font color='green'>The following parameters were identified as factors that");
                       swrFile.WriteLine("can increase the risk of self-heating:</font></b><font color='green'></font>");

                       swrFile.WriteLine("<br />");
                       swrFile.WriteLine("<br />");

                       swrFile.WriteLine("<table>");
                       swrFile.WriteLine("<thead style=\"display:table-header-group;\"> <tr>");//thead repeats for page breaks
                       swrFile.WriteLine("<th align='left' bgcolor= '#66FFFF'><b>Classification</b></th>");
                       swrFile.WriteLine("<th bgcolor= '#66FFFF'><b>Parameter</b></th>");
                       swrFile.WriteLine("<th bgcolor= '#66FFFF'><b>Rating</b></th>");
                       swrFile.WriteLine("<th bgcolor= '#66FFFF'><b>Risk</b></th>");
                       swrFile.WriteLine("</tr></thead>");
                       swrFile.WriteLine("<tbody align='top'>");

                       string strSection = "";
                       // Results is a flat list in which header entries (an empty rating, or a
                       // first risk containing "~~~") only set the current section, and every
                       // later entry is written under it. For a header with Classification
                       // "Geology:" followed by an entry with Parameter "Faults:", Rating "HIGH",
                       // the row reads Geology, Faults, High. The empty-rating test is checked
                       // first, so a header with no risks is never indexed; a rated entry must
                       // have at least one risk, because ArraryRisks[0] is read.
                       foreach (frmSponCom2.ResultsStruct csThis in sciThis.Results)//if struct in the collection
                       {
                           if (string.IsNullOrEmpty(csThis.Rating) || (csThis.ArraryRisks[0].ToString().Contains("~~~")))
                           {//section header should never have a rating
                               strSection = csThis.Classification;
                           }
                           else
                           {
                               swrFile.WriteLine("<tr>");
                               if (strSection.EndsWith(":"))
                               {
                                   // The trimmed value is stored back into strSection, so the
                                   // colon is removed once and stays removed for the following
                                   // rows.
                                   strSection = strSection.Substring(0, strSection.Length - 1);
                               }
                               swrFile.WriteLine("<td>" + strSection + "</td>");
                               string strParameter = csThis.Parameter;
                               if (strParameter.EndsWith(":"))
                               {
                                   strParameter = strParameter.Substring(0, strParameter.Length - 1);
                               }
                               swrFile.WriteLine("<td>" + strParameter + "</td>");

                               // Lowercases the rating and then capitalises the first letter:
                               // "HIGH" becomes "High". A rating one character long works, since
                               // Substring(1, 0) is empty.
                               string strtheRating = csThis.Rating.ToLower();
                               string strFirstLetter = strtheRating.Substring(0, 1).ToUpper();
                               strtheRating = strFirstLetter + strtheRating.Substring(1, strtheRating.Length - 1);
                               swrFile.WriteLine("<td>" + strtheRating + "</td>");

                               swrFile.Write("<td>");
                               swrFile.Write("<ul>");//puts  dots in the front of th elist
                               // Each risk becomes a bullet with a full stop added when it lacks
                               // one. A single risk that already ends in "." is written bare,
                               // without a bullet; a single risk without one still gets a bullet,
                               // because the full-stop branch runs after it. So ["Faults present"]
                               // gives "<li>Faults present.</li>" and ["Faults present."] gives
                               // "Faults present.".
                               foreach (string strRisk in csThis.ArraryRisks)
                               {
                                   string strHtml = "<li>" + strRisk + "</li>";
                                   if (csThis.ArraryRisks.Length == 1)
                                   {
                                       strHtml = strRisk;
                                   }
                                   if (!(strRisk.EndsWith(".")))
                                   {
                                       strHtml = "<li>" + strRisk + ".</li>";
                                   }
                                   swrFile.WriteLine(strHtml);
                               }
                               swrFile.Write("</ul></td></tr>");
                           }
                       }

                       swrFile.WriteLine("</tbody>");
                       swrFile.WriteLine("</table>");
                   }

               }
               // The closing tags are written after both branches, so an invalid report is still a
               // complete page.
               swrFile.WriteLine("</body>");
               swrFile.WriteLine("</html>");

               // Closing the writer flushes its buffered text to the file before the underlying
               // stream is closed.
               swrFile.Close();
               fsFile.Close();

           }
           catch (Exception ex)
           {
               string strError = Convert.ToString(ex);
               MessageBox.Show(strError);
           }
       }

    }
}
