using System;
using System.Windows.Forms;
using System.Collections;

namespace SponCom2
{
    static class clsMain
    {
        /// <summary>
        /// Holds every open frmSponCom2 window. The application ends when CloseForm empties it.
        /// </summary>
        public static ArrayList formList = new ArrayList();
       
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmSponCom2();
            // Run without a form keeps the message loop going until Application.Exit, so closing
            // the last window alone does not end the process.
            Application.Run();
        }

        public static void frmSponCom2()
        {
            frmSponCom2 newMDIChild = new frmSponCom2();
            newMDIChild.Show();
            formList.Add(newMDIChild); //Add a reference to the mdi child to a list
        }

        public static void CloseForm(frmSponCom2 closingForm)
        {
            formList.Remove(closingForm); 	//Remove a mdi child form

            //Close the application if there are no MDI windows left
            if (formList.Count <= 0)
            {
                Application.Exit();	//Terminates the application
            }
        }
    }
}
