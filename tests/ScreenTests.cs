/*
 * Drives the analysis and statistics screens end to end. Each test seeds tables through the shared
 * helpers, shows a form and sets its date, text and combo editors by control name. It then presses
 * toolbar buttons by caption and reads back the grid rows or the exported file. Expected figures
 * come from the seeded rows, with HKD amounts turned into RMB at the seeded 0.9 rate. Dialogs are
 * answered through AnsweringDialogs, which also collects their messages, and the last test drives
 * FormBase directly with its own DataSet and BindingSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using UI;
using Xunit;

namespace Tests
{
    /// <summary>各窗体经自己的工具栏按钮、编辑框和网格操作（数据经 AnalyseWebService 替身）。</summary>
    public class ScreenTests : TestBase
    {
        /// <summary>
        /// Sets a start and an end DateEdit by control name. Passing null clears the editor, which
        /// the by-car screen treats as no date limit, as the 1927 total further down shows.
        /// </summary>
        static void Dates(Form form, string start, string end, DateTime? from, DateTime? to)
        {
            Field<DateEdit>(form, start).EditValue = from;
            Field<DateEdit>(form, end).EditValue = to;
        }

        /// <summary>
        /// Seeds two vehicles of different types and owners, one HKD rate and three trips. Car 1
        /// gets D1 (1000 RMB plus 50 unusual and 100 additive) and D2 (500 HKD, which is 450 RMB).
        /// Car 2 gets D3 (800).
        /// </summary>
        static void TwoCars()
        {
            Vehicle(1, "粤B12345", "CH-中港车", "顺达运输");
            Vehicle(2, "粤B99999", "CN-国内车", "快运公司");
            Rate("HKD", "2026-11-01", 0.9m);
            Trip("D1", 1, "粤B12345", "2026-12-02 08:00:00", 1000, unusual: 50, additive: 100);
            Trip("D2", 1, "粤B12345", "2026-12-05 09:00:00", 500, "HKD");
            Trip("D3", 2, "粤B99999", "2026-12-06 09:00:00", 800, truckType: "CN-国内车");
        }

        [Fact]
        public void ByCar_query_lists_car_totals_in_RMB_and_the_focused_car_trips()
        {
            TwoCars();
            Ui(delegate
            {
                FrmAttemperVehicleAnalysisByCar form = Show(new FrmAttemperVehicleAnalysisByCar());
                // Opening the screen presets the range from the first of the current month to
                // today, so the test replaces it before querying.
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Field<DateEdit>(form, "date3").EditValue);
                Assert.Equal(DateTime.Today, Field<DateEdit>(form, "date4").DateTime.Date);
                Dates(form, "date3", "date4", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31));
                Click(form, "查询");

                var cars = Rows(Field<GridView>(form, "gridView1"));
                Assert.Equal(new[] { "粤B12345", "粤B99999" }, cars.Select(r => r["FirstCarNumber"]));
                // For car 1, TransCharge is 1450 = 1000 + 500 × 0.9, and total is 1600 = 1450 + 50
                // unusual + 100 additive. checi counts its two trips.
                Assert.Equal(new object[] { 1450m, 2, 50m, 100m, 1600m, "车主1", "C1" },
                    new[] { "TransCharge", "checi", "TransUnusualCharge", "TransAdditiveCharge", "total", "TranOwner", "TransportCompanyCode" }.Select(c => cars[0][c]));
                var trips = Rows(Field<GridView>(form, "gridView2"));
                // These are the detail rows for the focused first car: D1 is 1150 = 1000 + 50 +
                // 100, and D2 is 450 after conversion.
                Assert.Equal(new object[] { 1150m, 450m }, trips.Select(r => r["合计"]));
                Assert.Equal(new DateTime(2026, 12, 2, 8, 0, 0), trips[0]["ComputeVehicleDate"]);

                // Moving the focus to car 2 refills gridView2 with only that car's trip, without
                // running another query.
                Field<GridView>(form, "gridView1").FocusedRowHandle = 1;
                Assert.Equal(new object[] { 800m }, Rows(Field<GridView>(form, "gridView2")).Select(r => r["合计"]));
            });
        }

        [Fact]
        public void ByCar_filters_plate_and_car_type_and_keeps_the_last_chosen_day()
        {
            TwoCars();
            Trip("D4", 1, "粤B12345", "2026-12-01 00:00:00", 7);
            Trip("D5", 1, "粤B12345", "2026-12-06 23:00:00", 20);
            Trip("D6", 1, "粤B12345", "2026-12-07 00:00:00", 300);
            Insert("TB_TransTruckInfo", "PC_NO", "D7", "PC_CAR_SYS_CODE", "1", "PC_CAR_NO", "粤B12345", "PC_StartDateTime", "2026-12-03 08:00:00", "PC_DATE", "2026-12-03", "PC_AMT", 4000, "PC_STATUS", "1");
            Ui(delegate
            {
                FrmAttemperVehicleAnalysisByCar form = Show(new FrmAttemperVehicleAnalysisByCar());
                // Each call re-runs the query, so editor changes take effect, and returns the
                // per-car totals in grid order.
                Func<object[]> totals = delegate { Click(form, "查询"); return Rows(Field<GridView>(form, "gridView1")).Select(r => r["total"]).ToArray(); };
                Dates(form, "date3", "date4", new DateTime(2026, 12, 1), new DateTime(2026, 12, 6));
                // Car 1 gets 1620 = 1600 + D5's 20. D5, late on the last day, counts. D6 at
                // midnight after the last day does not count, nor does D4, stamped exactly at
                // midnight on the first day. D7, added straight to TB_TransTruckInfo, shows in no
                // total.
                Assert.Equal(new object[] { 1620m, 800m }, totals());
                // The plate text matches part of a plate, so 99999 leaves only car 2.
                Field<TextEdit>(form, "textEdit1").Text = "99999";
                Assert.Equal(new object[] { 800m }, totals());
                Field<TextEdit>(form, "textEdit1").Text = "";
                // The car type filter keeps only car 2's CN-国内车 vehicle; the plate filter was
                // cleared first so the two filters don't combine.
                Field<ComboBoxEdit>(form, "cboCarType").Text = "CN-国内车";
                Assert.Equal(new object[] { 800m }, totals());
                Field<ComboBoxEdit>(form, "cboCarType").Text = "";
                // With both dates cleared every trip counts: 1927 = 1600 + 7 + 20 + 300, and D7's
                // 4000 is still left out.
                Dates(form, "date3", "date4", null, null);
                Assert.Equal(new object[] { 1927m, 800m }, totals());
            });
        }

        [Fact]
        public void Double_click_on_a_car_opens_its_dispatch_records_up_to_the_last_chosen_day()
        {
            TwoCars();
            Trip("D5", 1, "粤B12345", "2026-12-06 23:00:00", 20);
            Trip("D6", 1, "粤B12345", "2026-12-07 00:00:00", 300);
            Trip("D0", 1, "粤B12345", "2026-11-30 10:00:00", 9);
            Ui(delegate
            {
                FrmAttemperVehicleAnalysisByCar form = Show(new FrmAttemperVehicleAnalysisByCar());
                Dates(form, "date3", "date4", new DateTime(2026, 12, 1), new DateTime(2026, 12, 6));
                Click(form, "查询");
                DataGridView cars = Grid(Field<GridView>(form, "gridView1"));
                // DataGridView has no public way to raise a cell double-click, so the protected
                // OnCellDoubleClick is invoked on the first car's first cell through reflection.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(cars, new object[] { new DataGridViewCellEventArgs(0, 0) });
                // Lets pending window messages run so the detail form opened by the handler is
                // listed in OpenForms.
                Application.DoEvents();

                FrmAttemperVehicleAnalysisInfo info = Application.OpenForms.OfType<FrmAttemperVehicleAnalysisInfo>().Single();
                var records = Rows(Field<GridView>(info, "gvTransFeeMain"));
                // Only car 1's trips within the chosen days appear. D0 before the start and D6
                // after the end day drop out, while D5 late on the end day stays. The codes are
                // sorted because the grid's order is not asserted.
                Assert.Equal(new[] { "D1", "D2", "D5" }, records.Select(r => r["DispatchingCode"]).OrderBy(c => c));
                Assert.All(records, r => Assert.Equal("车主1", r["TranOwner"]));
            });
        }
    
        [Fact]
        public void Saved_grid_layout_comes_back_when_the_screen_is_opened_again()
        {
            Ui(delegate
            {
                FrmAttemperVehicleAnalysisByCar form = Show(new FrmAttemperVehicleAnalysisByCar());
                Grid(Field<GridView>(form, "gridView1")).Columns["coltotal"].Width = 155;
                // Saving reports success in a single dialog. Closing then disposes the form, so
                // the second instance has to load the stored layout itself.
                Assert.Equal(new[] { "保存成功！" }, AnsweringDialogs(() => Click(form, "保存网格设置")));
                Click(form, "关闭");
                Assert.True(form.IsDisposed);
                FrmAttemperVehicleAnalysisByCar again = Show(new FrmAttemperVehicleAnalysisByCar());
                Assert.Equal(155, Grid(Field<GridView>(again, "gridView1")).Columns["coltotal"].Width);
            });
        }

        [Fact]
        public void ByCar_export_writes_the_file_the_user_names_with_the_grid_captions_and_values()
        {
            TwoCars();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            List<string> proposed = new List<string>();
            Ui(delegate
            {
                FrmAttemperVehicleAnalysisByCar form = Show(new FrmAttemperVehicleAnalysisByCar());
                Dates(form, "date3", "date4", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31));
                Click(form, "查询");
                // The save dialog is answered with the temp path, and the file name the screen
                // proposes is collected into proposed.
                AnsweringDialogs(() => Click(form, "导出"), file, proposed);
            });
            Assert.Equal(new[] { "运输产值排名分析[按车辆].xls" }, proposed);
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Row 0 holds the captions. Data rows follow the grid order, so car 2 lands in row
                // 2.
                Assert.Equal(new[] { "第一车牌", "第二车牌", "车型", "车主", "运输供应商", "车次", "运费", "补贴费用", "异常费用", "产值合计" },
                    sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                Assert.Equal("粤B99999", sheet.GetRow(2).GetCell(0).StringCellValue);
                // From the sixth cell on, car 1 reads trips 2, freight 1450, subsidy 100 (the
                // additive charge), unusual 50 and total 1600.
                Assert.Equal(new[] { 2d, 1450, 100, 50, 1600 }, sheet.GetRow(1).Cells.Skip(5).Select(c => c.NumericCellValue));
            }
        }

        [Fact]
        public void Receivable_fee_statistics_give_each_day_fee_sums_and_total_for_the_chosen_customer()
        {
            // The four dispatches only supply dates; the fee rows below join to them by
            // DispatchingCode.
            foreach (string[] dispatch in new[] { new[] { "D1", "2026-12-02 08:00:00" }, new[] { "D2", "2026-12-05 09:00:00" }, new[] { "D3", "2026-12-05 19:00:00" }, new[] { "D4", "2026-12-06 00:00:00" } })
                Insert("T_attemperVehicleMain", "DispatchingCode", dispatch[0], "ComputeVehicleDate", dispatch[1]);
            Insert("T_SumOperateCostRecAbleInfo", "DispatchingCode", "D1", "BalanceCustomerName", "华南电子", "ApplyCiqFree", 150, "SmokeFree", 20);
            Insert("T_SumOperateCostRecAbleInfo", "DispatchingCode", "D2", "BalanceCustomerName", "港深贸易", "ApplyCiqFree", 80);
            // D3's fees sit in the Collect table, yet they are summed into the same day as D2's.
            Insert("T_SumOperateCostRecAbleInfoCollect", "DispatchingCode", "D3", "BalanceCustomerName", "华南电子", "ApplyCiqFree", 60, "CiqChk", 5);
            Insert("T_SumOperateCostRecAbleInfo", "DispatchingCode", "D4", "BalanceCustomerName", "华南电子", "ApplyCiqFree", 1000);
            Ui(delegate
            {
                FrmReceivablesOperatingCostsStatisticalInformation form = Show(new FrmReceivablesOperatingCostsStatisticalInformation());
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Field<DateEdit>(form, "datepz").EditValue);
                Dates(form, "datepz", "datepz2", new DateTime(2026, 12, 1), new DateTime(2026, 12, 5));
                Click(form, "查询");
                var days = Rows(Field<GridView>(form, "gridView1"));
                // Days come back as yyyy-MM-dd strings, one per day with fees. D4, at midnight on
                // 12-06, falls after the end date.
                Assert.Equal(new[] { "2026-12-02", "2026-12-05" }, days.Select(r => r["ComputeVehicleDate"]));
                Assert.Equal(new object[] { 150m, 20m, 0m, 170m }, new[] { "ApplyCiqFree", "SmokeFree", "CiqChk", "Total" }.Select(c => days[0][c]));
                // 12-05 merges both customers: ApplyCiqFree 140 = 80 + 60, CiqChk 5 from D3, and
                // Total 145. Missing fees read as 0.
                Assert.Equal(new object[] { 140m, 0m, 5m, 145m }, new[] { "ApplyCiqFree", "SmokeFree", "CiqChk", "Total" }.Select(c => days[1][c]));

                Field<TextEdit>(form, "txtBalanceCustomer").Text = "华南";
                Click(form, "查询");
                // The customer filter matches part of the name. It drops 港深贸易's D2, so 12-05 falls
                // to 65 = 60 + 5.
                Assert.Equal(new object[] { 170m, 65m }, Rows(Field<GridView>(form, "gridView1")).Select(r => r["Total"]));
            });
        }

        static void Dispatch(string code, string date, string currency, params object[] charges)
        {
            // Charges are further column/value pairs appended after the code, date and currency
            // pairs.
            Insert("T_attemperVehicleMain", new object[] { "DispatchingCode", code, "ComputeVehicleDate", date, "CN_Currency", currency }.Concat(charges).ToArray());
        }

        [Fact]
        public void Daily_revenue_report_lists_each_day_in_RMB_up_to_the_last_day_and_exports()
        {
            Rate("HKD", "2026-11-01", 0.9m);
            Dispatch("D1", "2026-12-01 00:00:00", "RMB", "CN_TransCharge", 1000, "CN_OilAddCharge", 100, "HK_BorkCharge", 200);
            Dispatch("D2", "2026-12-05 09:00:00", "HKD", "CN_TransCharge", 500);
            Dispatch("D3", "2026-12-05 23:00:00", "RMB", "CN_TransCharge", 300);
            Dispatch("D4", "2026-12-06 00:00:00", "RMB", "CN_TransCharge", 9);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Ui(delegate
            {
                FrmTransportationReceiveDay form = Show(new FrmTransportationReceiveDay());
                Dates(form, "dateStart", "dateEnd", new DateTime(2026, 12, 1), new DateTime(2026, 12, 5));
                Click(form, "查询");
                var days = Rows(Field<GridView>(form, "gridViewList"));
                Assert.Equal(new[] { "2026-12-01", "2026-12-05" }, days.Select(r => r["ComputeVehicleDate"]));
                // 12-01 keeps D1, stamped at midnight on the first day. TotalCharge is 1300 = 1000
                // + 100 + 200, in RMB.
                Assert.Equal(new object[] { 1000m, 100m, 200m, 1300m, "RMB" }, new[] { "CN_TransCharge", "CN_OilAddCharge", "HK_BorkCharge", "TotalCharge", "CN_Currency" }.Select(c => days[0][c]));
                // On 12-05, 750 = 500 HKD × 0.9 + 300. D4, at midnight on 12-06, is left out.
                Assert.Equal(new object[] { 750m, 750m }, new[] { "CN_TransCharge", "TotalCharge" }.Select(c => days[1][c]));

                // The save dialog is answered with the temp path, and the only message is the
                // success notice.
                Assert.Equal(new[] { "导出成功！" }, AnsweringDialogs(() => Click(form, "导出"), file));
                Click(form, "返回");
                Assert.True(form.IsDisposed);
            });
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void Daily_revenue_report_refuses_an_empty_start_date_and_shows_a_query_error_without_closing()
        {
            Ui(delegate
            {
                FrmTransportationReceiveDay form = Show(new FrmTransportationReceiveDay());
                Field<DateEdit>(form, "dateStart").EditValue = null;
                // A missing start date stops the query with a prompt before anything is read.
                Assert.Equal(new[] { "请选择开始日期！" }, AnsweringDialogs(() => Click(form, "查询")));

                Field<DateEdit>(form, "dateStart").EditValue = new DateTime(2026, 12, 1);
                // With the start set and no seeded data, the query runs without any dialog and
                // fills no rows.
                Assert.Empty(AnsweringDialogs(() => Click(form, "查询")));
                Assert.Empty(Rows(Field<GridView>(form, "gridViewList")));

                // Dropping the table makes the next query fail. The error reaches the user as one
                // message naming the table, and the form stays open.
                new DAL.CommonClass().excsql("DROP TABLE T_attemperVehicleMain", CommandType.Text);
                List<string> messages = AnsweringDialogs(() => Click(form, "查询"));
                Assert.Contains("T_attemperVehicleMain", Assert.Single(messages));
                Assert.True(form.Visible);
            });
        }

        class Selecting : UI.PublicControl.FormBase
        {
            /// <summary>
            /// Returns a DataSet named after the parameter, so the test can see that Select handed
            /// its argument on to OnSelect.
            /// </summary>
            protected override DataSet OnSelect<T>(T selectParam) { return new DataSet(selectParam.ToString()); }
        }

        [Fact]
        public void FormBase_adds_a_row_to_its_source_cancel_reverts_pending_changes_and_select_reaches_OnSelect()
        {
            DataSet data = new DataSet();
            DataTable table = data.Tables.Add("T");
            table.Columns.Add("Name");
            table.Rows.Add("原值");
            data.AcceptChanges();
            BindingSource source = new BindingSource(data, "T");
            Ui(delegate
            {
                UI.PublicControl.FormBase form = new UI.PublicControl.FormBase(data, source);
                // The source holds the one seed row, so a count of 2 shows the new row went into
                // the bound table.
                form.AddNewRow();
                Assert.Equal(2, source.Count);
                table.Rows[0]["Name"] = "改过";
                // Cancel rolls back both the added row and the edit to the seed row, leaving the
                // single original value. This relies on AcceptChanges having been called after
                // seeding.
                form.Cancel();
                Assert.Equal(new object[] { "原值" }, table.Rows.Cast<DataRow>().Select(r => r["Name"]));
                Assert.Equal("车辆", new Selecting().Select("车辆").DataSetName);
            });
        }
    }
}
