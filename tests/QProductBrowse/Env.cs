/*
 * Puts the product browser's static state into the shape a host call would leave it in, so the
 * tests can drive it without opening the real dialog. Setup writes the settings, resets the
 * presentation units, replaces the thread manager, starts the server session and registers the
 * searcher, and then optionally indexes a fresh copy of the sample content. The reflection helpers
 * take a Type to reach a static member, or an instance to reach that object's members. WaitFor
 * turns the thread manager's callback-based calls into blocking ones by pumping messages until a
 * flag is set. Worker messages collect in Log, so Search can return a reported error or notice in
 * place of results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MagiQpdSrv;
using QProductBrowse;
using QProductBrowse.Common;
using QProductBrowse.Interfaces;
using QProductBrowse.QProductBrowserForm;
using QProductBrowse.QProductBrowserForm.QProductBrowseThreading;
using Xunit;

namespace QpbTests
{
    //! the browser's singletons and the server session are shared, so its tests run one at a time
    [CollectionDefinition("QPB", DisableParallelization = true)]
    public class QpbCollection { }

    static class Env
    {
        /// <summary>
        /// With these flags, non-public and static members are found as well as public instance
        /// ones. A name that does not match gives null from GetField or GetMethod, so the helpers
        /// then fail with a NullReferenceException. Private members declared on a base class are
        /// not found through a derived runtime type.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Resolved against the test assembly's base directory, so it does not depend on the
        /// current working directory.
        /// </summary>
        public static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleData");
        public static readonly string Cloud = Path.Combine(Data, "cloud");
        //! texts the thread manager's workers reported since the last setup
        public static List<string> Log = new List<string>();

        //! this run's temp folders, removed when the run ends
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "qpbtest_" + Process.GetCurrentProcess().Id);

        /// <summary>
        /// The cleanup is hooked to both domain unload and process exit. Any IOException is
        /// swallowed, so a locked folder, or one already removed by the first handler, does not
        /// fail shutdown.
        /// </summary>
        static Env()
        {
            EventHandler clean = (s, e) => { try { Directory.Delete(Temp, true); } catch (IOException) { } };
            AppDomain.CurrentDomain.DomainUnload += clean;
            AppDomain.CurrentDomain.ProcessExit += clean;
        }

        /// <summary>
        /// If o is a Type, the field is looked up on that type and read as static with a null
        /// target. Otherwise it is looked up on o's runtime type and read from o.
        /// </summary>
        public static object Get(object o, string name)
        { return (o as Type ?? o.GetType()).GetField(name, All).GetValue(o is Type ? null : o); }
        public static void Set(object o, string name, object v)
        { (o as Type ?? o.GetType()).GetField(name, All).SetValue(o is Type ? null : o, v); }
        /// <summary>
        /// Arguments go through the params array, so a parameterless method gets an empty array. A
        /// name with several overloads makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        public static object Call(object o, string name, params object[] a)
        { return (o as Type ?? o.GetType()).GetMethod(name, All).Invoke(o is Type ? null : o, a); }
        /// <summary>
        /// Binds a non-public method as a delegate of type T so it can be subscribed to events.
        /// CreateDelegate throws if the method's signature does not fit T.
        /// </summary>
        public static T Handler<T>(object o, string name) where T : class
        { return Delegate.CreateDelegate(typeof(T), o is Type ? null : o, (o as Type ?? o.GetType()).GetMethod(name, All)) as T; }

        //! a copy of the sample local content folder
        public static string NewLocal()
        {
            // The "N" format gives a 32-digit hex name with no dashes, so every call gets its own
            // folder that a test may edit or empty without touching other tests.
            string d = Path.Combine(Temp, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            // Only the files directly in the local folder are copied; subfolders are not.
            foreach (string f in Directory.GetFiles(Path.Combine(Data, "local")))
                File.Copy(f, Path.Combine(d, Path.GetFileName(f)));
            return d;
        }

        //! pumps this thread's messages until the condition holds
        public static void WaitFor(Func<bool> cond, string what = "")
        {
            var sw = Stopwatch.StartNew();
            // The deadline is 15 seconds, checked every 5 ms. DoEvents lets work posted to this
            // thread's message loop run while the test waits.
            while (!cond() && sw.ElapsedMilliseconds < 15000) { Application.DoEvents(); Thread.Sleep(5); }
            // The condition is evaluated once more after the loop, so a result that arrives just
            // at the deadline still passes.
            Assert.True(cond(), "timed out waiting " + what);
        }

        /// Settings as a host passes them, made current as CQproductBrowser.show does before it opens
        /// the dialog (the dialog itself cannot open here: showDialog names WPF's MessageBox); SI units.
        public static CBrowseSettings Setup(bool cloud = false, string local = null, bool index = true, int[] pcs = null)
        {
            // Without pcs the part classes 1 to 5 are used. The cloud flag goes to the
            // constructor, not to a property.
            var s = new CBrowseSettings(new List<int>(pcs ?? new[] { 1, 2, 3, 4, 5 }), cloud)
            {
                localFolder = local ?? NewLocal(), webFolder = Cloud, languageId = 1512,
                familySelectionAllowed = true, sizeSelectionAllowed = true
            };
            // The presentation units are static, so they are reset on every setup;
            // PresentationUnits_ReachTheDiagrams changes them after calling Setup.
            CQproductBrowser.setVentilationPresentationUnits(unitId.SI_LS, unitId.SI_PA, unitId.SI_MS);
            CQproductBrowser.setPipingPresentationUnits(unitId.SI_LS, unitId.SI_PA, unitId.SI_MS);
            CQproductBrowser.setRadiatorPresentationUnits(unitId.SI_KGS, unitId.SI_W, unitId.SI_CELS, unitId.SI_L);
            // The field is checked directly so that no manager is created just to be disposed. The
            // handlers below are attached to whatever instance returns after the disposal.
            if (Get(typeof(CThreadManager), "m_instance") != null) CThreadManager.instance.Dispose();
            // Written straight into the static field, because show is not called here.
            Set(typeof(CQproductBrowser), "m_settings", s);
            var sm = CProductSearchManager.instance;
            sm.activeFilter = null;
            // The settings' content filter becomes the common filter of every search. Tests that
            // change the settings afterwards must assign it again.
            sm.commonFilter = s.contentFilter;
            Call(typeof(CQproductBrowser), "initSrv");
            // Unregistering before registering means repeated setups in one process start from the
            // same registration state.
            CQproductBrowser.unRegisterProductSearcher(sm.productSearcher);
            CQproductBrowser.registerProductSearcher(sm.productSearcher);
            // A new list rather than Clear, so each test's log starts empty and Search's offset
            // counts from zero.
            Log = new List<string>();
            var tm = CThreadManager.instance;
            // Worker messages may arrive on other threads, so each append takes the same lock that
            // Search reads under. Exceptions are logged by their InnerException.
            tm.statusMessage += t => { lock (Log) Log.Add(t); };
            tm.errorMessage += t => { lock (Log) Log.Add("error: " + t); };
            tm.noticeMessage += t => { lock (Log) Log.Add("notice: " + t); };
            tm.unhandledException += ex => { lock (Log) Log.Add("exception: " + ex.InnerException); };
            // Tests pass index: false to observe the folder before it is indexed.
            if (index) UpdateIndex();
            return s;
        }

        //! brings the content index of the local folder up to date through the thread manager
        public static void UpdateIndex()
        {
            bool done = false;
            // The completion callback only sets the flag; WaitFor polls it while pumping messages,
            // whichever thread the callback runs on.
            CThreadManager.instance.contentIndexUpdate((o, e) => done = true);
            WaitFor(() => done, "index update");
        }

        //! a family, sub-family or size of the sample data by its code
        public static CProductSearchItem Item(string code)
        {
            // Looks in the local folder first, then on the web. For each family, up to 100 of
            // them, the family itself is checked first, then its sub-nodes, then its sizes, so the
            // local source wins when a code exists in both. A code found nowhere throws
            // ArgumentException carrying the code.
            var ps = new CProductSearch();
            foreach (var ds in new[] { dataSourceIds.DATASOURCE_LOCALFOLDER, dataSourceIds.DATASOURCE_WEB })
            {
                ps.setDataSource(ds);
                CProductSearchItem[] fams = new CProductSearchItem[0], subs = new CProductSearchItem[0], sizes = new CProductSearchItem[0];
                int n = 0;
                ps.getFamiliesInCriterias(ref fams, 100, ref n);
                foreach (var f in fams)
                {
                    // A foreach iteration variable cannot be passed by ref, so the family is
                    // copied first.
                    var fi = f;
                    ps.getSubNodesOf(ref fi, ref subs);
                    ps.getSizeNodesOf(ref fi, ref sizes);
                    var r = new[] { f }.Concat(subs).Concat(sizes).FirstOrDefault(x => x.code == code);
                    if (r != null) return r;
                }
            }
            throw new ArgumentException(code);
        }

        //! runs a search through the thread manager; the family codes found, or the message reported
        public static string Search(CProductSearchFilter f)
        {
            string res = null;
            // Only log lines added after this point count as this search's message.
            int n = Log.Count;
            // Codes are sorted and comma-joined, so families returned as RDF, IRD give "IRD,RDF".
            // An empty result gives "", which is not null and still ends the wait.
            CThreadManager.instance.fetchSearchResults(f, items => res = string.Join(",", items.Select(i => i.code).OrderBy(c => c)));
            // Status lines are ignored; only errors, notices and exceptions end the search as a
            // message.
            Func<string> msg = () => { lock (Log) return Log.Skip(n).FirstOrDefault(l => l.StartsWith("error: ") || l.StartsWith("notice: ") || l.StartsWith("exception: ")); };
            WaitFor(() => res != null || msg() != null);
            // If results and a message both arrive, the results win.
            return res ?? msg();
        }
    }

    /// The dialog as showDialog sets it up, shown modeless so the test thread pumps its messages.
    sealed class Dlg : IDisposable
    {
        public readonly CFormDirector D = new CFormDirector();
        public readonly frmMain F;

        /// <summary>
        /// The director's statics are reset so every dialog starts as a first run. With
        /// keepLastSelection, the previous dialog's selection map is kept when one exists, so
        /// restoring a selection can be tested.
        /// </summary>
        public Dlg(CBrowseSettings s, bool keepLastSelection = false)
        {
            var t = typeof(CFormDirector);
            Env.Set(t, "m_firstRun", true);
            Env.Set(t, "m_lastCloudState", false);
            Env.Set(t, "m_lastLng", -1);
            if (!keepLastSelection || Env.Get(t, "m_lastSelection") == null)
                Env.Set(t, "m_lastSelection", new Dictionary<partClassId, CProductSearchItem>());
            Env.Set(D, "m_settings", s);
            var tm = CThreadManager.instance;
            Env.Set(D, "m_threadManager", tm);
            // Notices go to the same showError handler as errors.
            tm.errorMessage += Env.Handler<stringHandler>(D, "showError");
            tm.noticeMessage += Env.Handler<stringHandler>(D, "showError");
            tm.statusMessage += Env.Handler<stringHandler>(D, "showStatus");
            tm.unhandledException += Env.Handler<threadExceptionHandler>(D, "receiveOtherThreadException");
            D.settingsUpdated += Env.Handler<MethodInvoker>(typeof(CQproductBrowser), "onSettingsChange");
            // The form is created with the director, stored back into it and shown before
            // startUpInit runs, so that initialisation finds a form that is already shown.
            F = new frmMain(D);
            Env.Set(D, "m_frmBrowser", F);
            F.Show();
            Env.Call(D, "startUpInit");
        }

        /// <summary>
        /// Find searches nested controls too. A name with no match throws IndexOutOfRangeException
        /// at [0].
        /// </summary>
        public T Ctl<T>(string name) where T : Control { return (T)F.Controls.Find(name, true)[0]; }
        public TreeView Tree { get { return Ctl<TreeView>("tvBrowse"); } }
        public CPicProductListVM List { get { return (CPicProductListVM)F.productListControl; } }
        public string Status { get { return Ctl<StatusStrip>("statusStrip").Items[0].Text; } }

        //! waits until the tree is rebuilt and enabled, returns the texts of its roots
        public string Roots()
        {
            // Waits until the tree is both enabled and populated, so a tree that is still being
            // rebuilt is not read.
            Env.WaitFor(() => Tree.Enabled && Tree.Nodes.Count > 0, "tree");
            return string.Join(",", Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        public void Dispose()
        {
            F.Close();
            F.Dispose();
        }
    }
}
