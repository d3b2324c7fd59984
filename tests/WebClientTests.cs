using System;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using UI.ClientPublic;
using UI.WebClient;
using Xunit;

namespace Tests
{
    /// <summary>客户端层的每个类：islocal 为 true 时直接用 DAL，为 false 时经代理和 AnalyseWebService 替身，结果相同。</summary>
    public class WebClientTests : TestBase
    {
        internal static object[] Column(DataSet ds, string name)
        {
            // Reads only the first table of the set, in the order its rows come back.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[name]).ToArray();
        }

        internal static void Dispatch(string code, string date, string car, string carType, string company, decimal trans, string currency, decimal charge)
        {
            // TransUnusualCharge and HK_InStockCharge are fixed at 1 and 10 per dispatch, and
            // company fills both name and code; the sums expected below build on these constants.
            Insert("T_attemperVehicleMain", "DispatchingCode", code, "ComputeVehicleDate", date, "FirstCarNumber", car, "CarTpye", carType,
                "TransportCompanyName", company, "TransportCompanyCode", company, "TransCharge", trans, "TransUnusualCharge", 1, "CN_Currency", currency,
                "CN_TransCharge", charge, "HK_InStockCharge", 10, "OperationType", "进口");
        }

        [Theory, InlineData(true), InlineData(false)]
        public void Public_calls_execute_query_and_page(bool local)
        {
            // Set before any rows are written, so here the insert itself also goes through the
            // chosen path.
            CommonData.islocal = local;
            WebClientPublic client = new WebClientPublic();
            // A single multi-row insert reports three affected rows.
            Assert.Equal(3, client.excsql("INSERT INTO T_TransVehicle_Info (RowID, Landmass_Mark) VALUES (1, '粤A1'), (2, '粤A2'), (3, '粤A3')"));
            Assert.Equal(new object[] { 1, 2, 3 }, Column(client.GetDataSetbysql("SELECT RowID, Landmass_Mark FROM T_TransVehicle_Info ORDER BY RowID"), "RowID"));
            // The same paging request is given in both the DAL and the proxy form. Ordered RowID
            // DESC with two per page, page 1 holds rows 3 and 2 and page 2 only row 1, hence
            // "粤A1".
            DataSet page = client.Pagedivide(
                new DAL.PageClass { TableName = "T_TransVehicle_Info", OrderColumns = "RowID DESC", pageSize = 2, PageNo = 2 },
                new UI.AnalyseWebService.PageClass { TableName = "T_TransVehicle_Info", OrderColumns = "RowID DESC", pageSize = 2, PageNo = 2 });
            Assert.Equal(new object[] { "粤A1" }, Column(page, "Landmass_Mark"));
        }

        [Fact]
        public void ComputerIp_is_this_computer_as_the_server_sees_it_and_a_server_fault_reaches_the_caller()
        {
            WebClientPublic client = new WebClientPublic();
            // With islocal false from the base constructor the call goes through the server
            // running on this machine, which sees the loopback address.
            Assert.Equal("127.0.0.1", client.ComputerIp());
            // The database's error for the missing table travels inside the SOAP fault message.
            SoapException fault = Assert.Throws<SoapException>(() => client.GetDataSetbysql("SELECT * FROM nowhere"));
            Assert.Contains("no such table: nowhere", fault.Message);
        }

        [Theory, InlineData(true), InlineData(false)]
        public void Transportation_receive_day(bool local)
        {
            Rate("HKD", "2026-01-01", 0.9m);
            Dispatch("D1", "2026-12-01 08:00:00", "粤B1", "CN-国内车", "甲", 600, "RMB", 1000);
            Dispatch("D2", "2026-12-01 09:00:00", "粤B1", "CN-国内车", "甲", 100, "HKD", 500);
            CommonData.islocal = local;
            DataSet days = new WebClientTransportationReceiveDay().SelectTransportationReceiveDay("2026-12-01", "2026-12-01");
            // The expected figures match converting D2's HKD amounts at 0.9: 1000 + 500 × 0.9 =
            // 1450, 10 + 10 × 0.9 = 19, and 1450 + 19 = 1469.
            Assert.Equal(new object[] { "2026-12-01", 1450m, 19m, 1469m }, new[] { "ComputeVehicleDate", "CN_TransCharge", "HK_InStockCharge", "TotalCharge" }.Select(c => days.Tables[0].Rows[0][c]));
        }

        [Theory, InlineData(true), InlineData(false)]
        public void Receivable_and_cost_aging(bool local)
        {
            Dispatch("D1", "2026-12-01 08:00:00", "粤B1", "CN-国内车", "甲", 600, "RMB", 1000);
            Insert("T_SumOperateCostRecAbleInfo", "DispatchingCode", "D1", "BalanceCustomerCode", "K1", "BalanceCustomerName", "华南电子", "ApplyCiqFree", 100);
            Insert("T_SumOperateCostPayAbleInfo", "DispatchingCode", "D1", "SupplierCode", "S1", "SupplierName", "报关行", "OperateCost", 70);
            Rate("HKD", "2026-01-01", 0.9m);
            Vehicle(1, "粤B1", "CN-国内车", "甲");
            Trip("D1", 1, "粤B1", "2026-10-01 08:00:00", 500, "HKD");
            CommonData.islocal = local;
            WebClientReceivableAndCostAging client = new WebClientReceivableAndCostAging();
            // As of 2026-12-31 the receivable from a dispatch on 2026-12-01 is 30 days old and
            // lands in the 0–30 bucket.
            DataRow receivable = client.SelectReceivableAging("2026-12-31", "2026", "").Tables[0].Rows[0];
            Assert.Equal(new object[] { "K1", "华南电子", 100m, 100m }, new[] { "CustCode", "CustName", "Aging0_30", "Total" }.Select(c => receivable[c]));
            // The trip of 2026-10-01 is 91 days before 2026-12-31 (30 + 30 + 31), so its 500 HKD,
            // 450 at the 0.9 rate, falls in 91–180 rather than 61–90; VenCode "V1" comes from
            // Trip's vehicle 1.
            DataRow transport = client.SelectCostTransAging("2026-12-31", "2026").Tables[0].Rows[0];
            Assert.Equal(new object[] { "V1", 0m, 450m, 450m }, new[] { "VenCode", "Aging61_90", "Aging91_180", "Total" }.Select(c => transport[c]));
            DataRow operating = client.SelectCostOperatingAging("2026-12-31", "2026").Tables[0].Rows[0];
            Assert.Equal(new object[] { "S1", 70m, 70m }, new[] { "SupplierCode", "Aging0_30", "Total" }.Select(c => operating[c]));
            // The filter is a condition fragment beginning with " and "; the row brings together
            // receivable 100, trip cost 450 and operating cost 70 under D1.
            DataRow dispatch = client.SelectReceivableAndCostAging(" and DispatchingCode = 'D1'").Tables[0].Rows[0];
            Assert.Equal(new object[] { "D1", 100m, 450m, 70m }, new[] { "DispatchingCode", "Receivable", "TransCost", "OperatingCost" }.Select(c => dispatch[c]));
        }

        [Theory, InlineData(true), InlineData(false)]
        public void Traffic_company_sums(bool local)
        {
            Dispatch("D1", "2026-12-01 08:00:00", "粤B1", "CN-国内车", "A运输", 600, "RMB", 1000);
            Dispatch("D2", "2026-12-05 23:00:00", "粤B2", "CH-中港车", "A运输", 100, "RMB", 500);
            Dispatch("D3", "2026-12-03 08:00:00", "粤B3", "CN-国内车", "B运输", 50, "RMB", 200);
            Dispatch("D4", "2026-12-06 00:00:00", "粤B3", "CN-国内车", "B运输", 9, "RMB", 9);
            CommonData.islocal = local;
            // D2 at 23:00 on 2026-12-05 is inside the range while D4 at midnight on 2026-12-06 is
            // not, so B运输 counts only D3.
            DataSet sums = new WebTrafficCompanyNameNumberSum().SelectTrafficCompanyNameNumberSum("2026-12-01", "2026-12-05", "", "");
            // For A运输 the expected numbers match income 1000 + 500 + 10 + 10 = 1520, cost 600 +
            // 100 + 1 + 1 = 702 and profit 1520 − 702 = 818.
            Assert.Equal(new object[] { "A运输", 2, 1520m, 702m, 818m }, new[] { "CompanyName", "TrafficNumber", "Income", "Cost", "Profit" }.Select(c => sums.Tables[0].Rows[0][c]));
            Assert.Equal(new object[] { "A运输", "B运输" }, Column(sums, "CompanyName"));
        }

        [Theory, InlineData(true), InlineData(false)]
        public void Attemper_vehicle_main_queries(bool local)
        {
            Dispatch("D1", "2026-12-01 08:00:00", "粤B1", "CN-国内车", "甲", 600, "RMB", 1000);
            Dispatch("D2", "2026-12-02 08:00:00", "粤B1", "CN-国内车", "甲", 100, "RMB", 500);
            Dispatch("D3", "2026-12-03 08:00:00", "粤B2", "CH-中港车", "乙", 900, "RMB", 200);
            CommonData.islocal = local;
            WebclientAttemperVehicleMain client = new WebclientAttemperVehicleMain();
            // Only D1 and D2 use 粤B1, the car in the filter.
            Assert.Equal(new object[] { "D1", "D2" }, Column(client.SelectDAttemperVehicleMain(" and FirstCarNumber = '粤B1'"), "DispatchingCode"));
            DataSet cars = client.SelectDAttemperVehicleMainByCar("");
            // With an empty filter 粤B2 comes first, so the 粤B1 row checked next is at index 1.
            Assert.Equal(new object[] { "粤B2", "粤B1" }, Column(cars, "FirstCarNumber"));
            // Two trips on 粤B1 give 600 + 100 = 700 transport charge, 1 + 1 = 2 unusual charge and
            // 702 together.
            Assert.Equal(new object[] { 2, 700m, 2m, 702m }, new[] { "checi", "TransCharge", "TransUnusualCharge", "total" }.Select(c => cars.Tables[0].Rows[1][c]));
            // Each per-row total matches TransCharge plus TransUnusualCharge: 600 + 1 and 100 + 1.
            Assert.Equal(new object[] { 601m, 101m }, Column(client.SelectDAttemperVehicleMain2(" and FirstCarNumber = '粤B1'"), "合计"));
            DataSet all = client.SelectAll(" and DispatchingCode = 'D3'");
            Assert.Equal(new object[] { "CH-中港车" }, Column(all, "CarTpye"));
            // The column is present even though Dispatch never writes it.
            Assert.True(all.Tables[0].Columns.Contains("HK_OutStockCharge"));
        }

        [Fact]
        public void Login_log_rows_are_saved_through_the_web_service()
        {
            DataSet ds = new DataSet();
            DataTable log = ds.Tables.Add("sysOperateLog");
            log.Columns.Add("UserName");
            log.Columns.Add("ComputerMAC");
            log.Rows.Add("admin", "00-11-22-33-44-55");
            log.Rows.Add("张三", "66-77-88-99-AA-BB");
            Assert.True(new WebclientsysOperateLog().InsertsysOperateLog(ds));
            DataSet saved = new WebClientPublic().GetDataSetbysql("SELECT UserName, ComputerMAC FROM sysOperateLog ORDER BY ComputerMAC");
            // Ordering by ComputerMAC fixes the row order for the comparison.
            Assert.Equal(new object[] { "admin", "张三" }, Column(saved, "UserName"));
            Assert.Equal(new object[] { "00-11-22-33-44-55", "66-77-88-99-AA-BB" }, Column(saved, "ComputerMAC"));
        }
    }
}
