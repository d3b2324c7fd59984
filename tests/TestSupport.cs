using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using UI.ClientPublic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>每个测试：新的数据库文件，运行中的 AnalyseWebService 替身，程序默认的 islocal = false。</summary>
    public abstract class TestBase
    {
        /// <summary>
        /// Initialized once, when TestBase is first used and before any test constructor runs, so
        /// every test shares this one running server.
        /// </summary>
        static readonly AnalyseWebServiceServer.Server server = StartServer();

        protected TestBase()
        {
            // xUnit builds a new instance for each test, so each test starts without the previous
            // test's database file; File.Delete does nothing when the file is absent.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tests.db"));
            // Tests that want the direct DAL path set islocal to true themselves after this.
            CommonData.islocal = false;
        }

        static AnalyseWebServiceServer.Server StartServer()
        {
            // 网格布局和错误日志写进这次运行自己的目录
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "ui-tests-" + Guid.NewGuid()));
            // Mono 的 System.Web 在第一次创建 SOAP 代理时把 ConfigurationManager 的配置系统换成 HttpConfigurationSystem，
            // 它在测试的 AppDomain 里读不到 Tests.dll.config（独立运行的 exe 不受影响）：先让它换一次，再换回原来的。
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            // Touching ConnectionStrings first forces the configuration system to initialize, so
            // the captured field holds the working client configuration.
            object client = ConfigurationManager.ConnectionStrings == null ? null : system.GetValue(null);
            // Creating a proxy triggers the one-time replacement; disposing it at once leaves only
            // that side effect.
            new UI.AnalyseWebService.AnalyseWebService().Dispose();
            system.SetValue(null, client);
            // Started before the static initializer returns, so it is listening before any test
            // body runs.
            AnalyseWebServiceServer.Server started = new AnalyseWebServiceServer.Server(CommonData.WebPath);
            started.Start();
            return started;
        }

        /// <summary>参数化的 INSERT（经 DAL）；nameValues 依次为列名和值。</summary>
        protected static void Insert(string table, params object[] nameValues)
        {
            List<string> names = new List<string>();
            object[] parameters = (object[])nameValues.Clone();
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                names.Add((string)nameValues[i]);
                // The copy keeps each value in place and turns each name slot into its parameter
                // name, so Insert("T", "A", 1, "B", "x") runs INSERT INTO T (A, B) VALUES (@A, @B)
                // with parameters "@A", 1, "@B", "x"; table and column names go into the SQL text
                // and only values are bound.
                parameters[i] = "@" + nameValues[i];
            }
            new DAL.CommonClass().Execute("INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")", CommandType.Text, parameters);
        }

        /// <summary>车辆资料</summary>
        protected static void Vehicle(int rowId, string plate, string type, string company)
        {
            // Derived columns come from rowId, so Vehicle(1, ...) stores HongKong_Mark "HK1",
            // Company_Code "C1", Driver_Name "司机1" and Veh_Owner_Name "车主1".
            Insert("T_TransVehicle_Info", "RowID", rowId, "Landmass_Mark", plate, "HongKong_Mark", "HK" + rowId, "Vehicle_Type", type,
                "Company_Code", "C" + rowId, "Company_Name", company, "Driver_Name", "司机" + rowId, "Veh_Owner_Name", "车主" + rowId);
        }

        /// <summary>一次已派车（PC_STATUS 2）的运输记录</summary>
        protected static void Trip(string no, int vehicle, string plate, string start, decimal amount, string currency = "RMB", decimal unusual = 0, decimal additive = 0, string truckType = "CH-中港车")
        {
            // PC_DATE is the first ten characters of start, so "2026-10-01 08:00:00" gives
            // "2026-10-01" and a shorter start throws; vehicle 1 becomes PC_CAR_SYS_CODE "1" and
            // vendor code "V1".
            Insert("TB_TransTruckInfo", "PC_NO", no, "PC_CAR_SYS_CODE", vehicle.ToString(), "PC_CAR_NO", plate, "PC_StartDateTime", start, "PC_DATE", start.Substring(0, 10),
                "PC_AMT", amount, "PC_AMT_CCY", currency, "PC_Unusual_Amt", unusual, "PC_Addi_Amt", additive, "PC_STATUS", "2", "PC_TRUCK_TYPE", truckType,
                "PC_VENCODE", "V" + vehicle, "PC_VENNAME", "供应商" + vehicle, "PC_BussinType", "进口");
        }

        /// <summary>
        /// Stores one rate from the given currency to RMB, dated on date.
        /// </summary>
        protected static void Rate(string from, string date, decimal rate)
        {
            Insert("T_ExchangeRate", "FromCcy", from, "ToCcy", "RMB", "RateDate", date, "Rate", rate);
        }

        protected static T Field<T>(object owner, string name)
        {
            // Reads a non-public instance field of the runtime type; a wrong name makes GetField
            // return null so the call throws, and a value of another type fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Click(Form form, string caption)
        {
            // Only tool strips placed directly on the form are searched, and Single throws unless
            // exactly one item has the caption; DoEvents then handles messages the click queued
            // before the test checks results.
            form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.OfType<ToolStripItem>()).Single(i => i.Text == caption).PerformClick();
            Application.DoEvents();
        }

        protected static List<DataRow> Rows(GridView view)
        {
            List<DataRow> rows = new List<DataRow>();
            // Each pass asks for the index equal to the rows collected so far; GetDataRow returns
            // null past the last data row, which ends the loop.
            for (DataRow row; (row = view.GetDataRow(rows.Count)) != null; ) rows.Add(row);
            return rows;
        }

        protected static DataGridView Grid(GridView view)
        {
            // Reads the view's non-public Grid property and casts it, giving tests the underlying
            // DataGridView.
            return (DataGridView)typeof(GridView).GetProperty("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        protected static T Show<T>(T form) where T : Form
        {
            form.Show();
            // Pumps pending messages so loading and layout triggered by Show finish before the
            // caller uses the form.
            Application.DoEvents();
            return form;
        }

        /// <summary>在唯一的界面线程上运行。</summary>
        protected static void Ui(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // The action runs on the UI thread while the caller blocks on done, so calling Ui
                // from inside an action would wait forever on its own thread.
                work.Add(delegate
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Dispose(); done.Set(); }
                });
                done.Wait();
            }
            // Rethrowing through ExceptionDispatchInfo fails the test on its own thread with the
            // original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// One queue for the whole process, so every UI action runs on the same thread in
        /// submission order.
        /// </summary>
        static readonly BlockingCollection<Action> work = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> queue = new BlockingCollection<Action>();
            // The thread consumes the queue for the life of the process; as a background thread it
            // does not keep the process open after the tests end.
            Thread thread = new Thread(delegate () { foreach (Action action in queue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            // WinForms controls and common dialogs need a single-threaded apartment, which has to
            // be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return queue;
        }

        /// <summary>
        /// 运行 action（在界面线程上），其间弹出的消息框记下文字后关闭；保存文件对话框记下建议的文件名，
        /// 填入 saveAs 后按保存。返回消息框的文字。
        /// </summary>
        protected static List<string> AnsweringDialogs(Action action, string saveAs = null, List<string> proposedNames = null)
        {
            List<string> messages = new List<string>();
            // A WinForms timer ticks only while its creating thread pumps messages; the modal
            // loops of dialogs that action opens keep it ticking while action is blocked in them.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Dialogs are recognized by runtime type name, and the message text is read
                    // from a private field before the box is closed.
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(open, "msgbox_text"));
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm" && saveAs != null)
                    {
                        // The file name box is taken to be the first combo box whose text ends in
                        // ".xls"; its proposed text is recorded before saveAs replaces it, and
                        // without saveAs save dialogs are left open.
                        ComboBox fileName = open.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xls"));
                        if (proposedNames != null) proposedNames.Add(fileName.Text);
                        fileName.Text = saveAs;
                        open.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            // Disposing in finally stops the timer even when action throws.
            try { action(); }
            finally { timer.Dispose(); }
            return messages;
        }
    }
}
