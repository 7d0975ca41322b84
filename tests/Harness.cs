using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using H7618DK;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace H7618DK.Tests
{
    // Runs the program as mFrmH7618DK.Main does (Application.Run of its form) on one UI thread; the test body runs
    // while the print-range screen is shown, then F1 closes the program.
    public static class Harness
    {
        public const string Conn = "Host=localhost;Database=h7618dk;Username=h7618dk;Password=h7618dk";
        public static readonly string IniDir = Path.Combine(Application.StartupPath, "INI");
        public static readonly string ScreenXml = Path.Combine(IniDir, "H7618DK_店別在庫品番比較.xml");
        private static readonly BlockingCollection<Action> mqueue = new BlockingCollection<Action>();

        static Harness()
        {
            Thread thread = new Thread(() => { foreach (Action action in mqueue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        // The settings file beside the program (the test host's folder here), as shipped in INI/.
        public static void ResetSettings(bool blnScreenXml = true)
        {
            Directory.CreateDirectory(IniDir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INI", "初期設定.xml"), Path.Combine(IniDir, "初期設定.xml"), true);
            if (blnScreenXml) {
                File.Delete(ScreenXml);
            }
        }

        public static void Sql(string strSQL)
        {
            using (NpgsqlConnection cnn = new NpgsqlConnection(Conn)) {
                cnn.Open();
                new NpgsqlCommand(strSQL, cnn).ExecuteNonQuery();
            }
        }

        // Masters, per-store products, sales and stock movements the jobs read.
        public static void SampleData()
        {
            Sql("TRUNCATE tenpo, maker, bumon, kisetu, tenpojan, uriage, zaiko;" +
                "INSERT INTO tenpo VALUES (1,'本店'),(2,'駅前店'),(3,'郊外店');" +
                "INSERT INTO maker VALUES (100,'ブランドＡ'),(200,'ブランドＢ');" +
                "INSERT INTO bumon VALUES (10,'婦人服',1),(20,'紳士服',1),(30,'雑貨',2);" +
                "INSERT INTO kisetu VALUES (1,'春夏'),(2,'秋冬');" +
                "INSERT INTO tenpojan VALUES (1,1001,100,10,'A-001','01','M',1,20261101,3000,5900,0),(2,1001,100,10,'A-001','01','M',1,20261120,3100,6000,0)," +
                " (1,1002,100,20,'A-002','02','L',2,20261015,5000,9800,1),(3,1003,200,30,'B-001','05','F',2,20261201,1000,1900,0),(1,1004,200,30,'B-009','09','F',1,20261201,100,200,0);" +
                "INSERT INTO uriage VALUES (1,1001,20261205,2,11800),(2,1001,20261206,1,5900),(1,1002,20261207,1,9800),(1,1001,20250101,9,99999);" +
                "INSERT INTO zaiko VALUES (1,1001,20261101,1,10,59000),(2,1001,20261120,1,5,29500),(1,1001,20261205,11,2,11800)," +
                " (1,1002,20261015,1,4,39200),(3,1003,20261201,1,2000,3800000),(2,1001,20261206,12,1,5900),(1,1001,20261210,5,7,7000);");
        }

        // Application.Run(new mFrmH7618DK()) with the module's objects made anew; beforeShown runs after the
        // program's Load, body while its print-range screen is shown.
        public static void Run(Action<mFrmH7618DK> body, Action<mFrmH7618DK> beforeShown = null)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            mqueue.Add(() => {
                ThreadExceptionEventHandler handler = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += handler;
                try {
                    typeof(ModH7618DK_Main).TypeInitializer.Invoke(null, null);
                    mFrmH7618DK main = new mFrmH7618DK();
                    main.Load += (s, e) => beforeShown?.Invoke(main);
                    ModH7618DK_Main.gFrmプリント範囲.Shown += (s, e) => ModH7618DK_Main.gFrmプリント範囲.BeginInvoke(new Action(() => {
                        try {
                            body(main);
                        } catch (Exception ex) {
                            error = ex;
                        }
                        Call(main, "gFrmプリント範囲_Out", 1);
                    }));
                    Application.Run(main);
                } catch (Exception ex) {
                    error = error ?? ex;
                } finally {
                    Application.ThreadException -= handler;
                    done.Set();
                }
            });
            if (!done.WaitOne(180000)) {
                throw new TimeoutException("the program did not close");
            }
            if (error != null) {
                throw new Exception(error.Message, error);
            }
        }

        public static object Call(object obj, string strName, params object[] args)
        {
            try {
                return obj.GetType().GetMethod(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
            } catch (TargetInvocationException ex) {
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object obj, string strName)
        {
            return (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        // Runs action on the next modal form of type T as soon as it is open (a dialog the job opens).
        public static void OnDialog<T>(Action<T> action, string strType = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                T frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (strType == null || f.GetType().Name == strType));
                if (frm != null) {
                    timer.Stop();
                    action(frm);
                }
            };
            timer.Start();
        }

        // The text of the next message box the job shows (read once it has closed it).
        public static Func<string> MessageBoxText()
        {
            string strShown = null;
            OnDialog<Form>(box => {
                strShown = string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
                box.Close();
            }, "MessageBoxForm");
            return () => strShown;
        }

        // The message the program shows on the function-key panel, or in a message box it answers here.
        public static string PanelMessage => ModH7618DK_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg;

        public static string Msg(int intNo)
        {
            using (NpgsqlConnection cnn = new NpgsqlConnection(Conn)) {
                cnn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand("SELECT msg FROM msg WHERE msgno = @no", cnn);
                cmd.Parameters.AddWithValue("no", intNo);
                return (string)cmd.ExecuteScalar();
            }
        }

        // Brands and seasons are loaded on their first focus (Got 104, 105), as the screen raises them.
        public static void SelectAll(mFrmH7618DK main)
        {
            Call(main, "gFrmプリント範囲_Got", 104);
            Call(main, "gFrmプリント範囲_Got", 105);
            ModH7618DK_Main.gFrmプリント範囲.txt日付From.Text = "2026/12/01";
            ModH7618DK_Main.gFrmプリント範囲.txt日付To.Text = "2026/12/31";
        }
    }
}
