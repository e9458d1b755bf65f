using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SponCom2;

namespace SponCom2.Tests
{
    /// <summary>
    /// Starts main windows as clsMain does and reaches their private members the way the
    /// designer's event wiring does. The tests run with a home folder of their own
    /// (tests.runsettings), so ~/SponCom2 here is theirs.
    /// </summary>
    static class Harness
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string DataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SponCom2");
        public static readonly string IODir = Path.Combine(DataDir, "IOData");

        /// <summary>A first start: no data folder yet, and the static flags as a new process has them.</summary>
        public static frmSponCom2 StartFresh()
        {
            CloseAll();
            if (Directory.Exists(DataDir))
            {
                foreach (string f in Directory.GetFiles(DataDir, "*", SearchOption.AllDirectories))
                    File.SetAttributes(f, FileAttributes.Normal);
                Directory.Delete(DataDir, true);
            }
            return Start();
        }

        /// <summary>Opens one more main window, as File > New Window and Main do.</summary>
        public static frmSponCom2 Start()
        {
            SetStatic("g_blnChangesMade", false);
            SetStatic("g_blnChangesMadeMessageGiven", false);
            SetStatic("g_blnImportMessageGiven", false);
            SetStatic("g_blnFileSaved", false);
            SetStatic("g_blnLoading", true);
            SetStatic("g_blnErrorOnTab1", false);
            SetStatic("g_blnErrorOnTab2", false);
            SetStatic("g_blnMoistureConversionMade", false);
            clsMain.frmSponCom2();
            return (frmSponCom2)clsMain.formList[clsMain.formList.Count - 1];
        }

        /// <summary>Drops every window without its closing prompts.</summary>
        public static void CloseAll()
        {
            foreach (Form f in clsMain.formList.Cast<Form>().ToList())
                f.Dispose();
            clsMain.formList.Clear();
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        public static T Static<T>(string name)
        {
            return (T)typeof(frmSponCom2).GetField(name, Any).GetValue(null);
        }

        public static void SetStatic(string name, object value)
        {
            typeof(frmSponCom2).GetField(name, Any).SetValue(null, value);
        }

        public static SponComInfo Info
        {
            get { return Static<SponComInfo>("sciInfo"); }
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a handler as the designer wires it: (sender, EventArgs.Empty).</summary>
        public static void Click(frmSponCom2 form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs an action that shows a modal form and hands that form to inspect, then closes it.
        /// A timer on this thread ticks inside the modal loop, as the user's click would come.
        /// </summary>
        public static void WithModal(Action action, Action<Form> inspect)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Exception failure = null;
            bool seen = false;
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (modal == null)
                    return;
                timer.Stop();
                seen = true;
                try { inspect(modal); }
                catch (Exception e) { failure = e; }
                modal.Close();
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw failure;
            if (!seen)
                throw new Exception("no modal form was shown");
        }
    }
}
