/*
 * Checks business rules by seeding tables through the inherited Insert, Rate and Trip helpers and
 * WebClientTests.Dispatch, calling one web-client method and comparing exact values. The tests
 * cover paging with row and page counts, cost and receivable aging buckets, transport cost aging
 * converted to RMB, and traffic counts filtered by car type and company. Amounts are chosen so
 * that a wrong row in any sum changes it visibly, such as powers of two per bucket. The
 * constructor turns on the static CommonData.islocal flag before any test body runs.
 */
using System;
using System.Data;
using System.Linq;
using UI.ClientPublic;
using UI.WebClient;
using Xunit;

namespace Tests
{
    /// <summary>各项工作所依据的规则（经客户端层，本地 DAL）。</summary>
    public class RuleTests : TestBase
    {
        public RuleTests()
        {
            // xUnit builds a new instance for each test, so this static flag is set again before
            // every test; being static, it is shared by all code in the process.
            CommonData.islocal = true;
        }

        [Fact]
        public void Pagedivide_gives_the_asked_page_in_order_with_row_and_page_counts()
        {
            // Odd RowIDs get type B, so the filter keeps rows 1, 3 and 5.
            for (int i = 1; i <= 5; i++) Insert("T_TransVehicle_Info", "RowID", i, "Vehicle_Type", i % 2 == 0 ? "A" : "B");
            DAL.PageClass page = new DAL.PageClass { TableName = "T_TransVehicle_Info", OrderColumns = "RowID", sqlwhere = "Vehicle_Type = 'B'", pageSize = 2, PageNo = 2 };
            WebClientPublic client = new WebClientPublic();
            Assert.Equal(new object[] { 5 }, WebClientTests.Column(client.Pagedivide(page, null), "RowID"));
            // Three matching rows at two per page give two pages, and the second page holds only
            // row 5.
            Assert.Equal(new[] { 3, 2 }, new[] { page.totalnum, page.pagenum });
            page.PageNo = 1;
            Assert.Equal(new object[] { 1, 3 }, WebClientTests.Column(client.Pagedivide(page, null), "RowID"));
            page.PageNo = 3;
            // A page past the last one gives an empty table, not an error.
            Assert.Empty(client.Pagedivide(page, null).Tables[0].Rows);
            page.sqlwhere = "";
            // With an empty filter all five rows count, so page 3 of size 2 is row 5 alone and
            // there are three pages.
            Assert.Equal(new object[] { 5 }, WebClientTests.Column(client.Pagedivide(page, null), "RowID"));
            Assert.Equal(new[] { 5, 3 }, new[] { page.totalnum, page.pagenum });
        }

        [Fact]
        public void Aging_puts_each_amount_in_the_bucket_of_its_age_and_leaves_out_earlier_years_and_later_days()
        {
            DateTime sumDate = new DateTime(2026, 12, 31);
            int[] ages = { 0, 30, 31, 60, 61, 90, 91, 180, 181 };
            for (int i = 0; i < ages.Length; i++)
            {
                // Each trip lies ages[i] days before the sum date at 23:00 and costs 2^i, so every
                // bucket sum names its members: 1+2=3, 4+8=12, 16+32=48, 64+128=192, 256 alone and
                // 511 in all.
                Insert("T_attemperVehicleMain", "DispatchingCode", "D" + i, "ComputeVehicleDate", sumDate.AddDays(-ages[i]).ToString("yyyy-MM-dd 23:00:00"));
                Insert("T_SumOperateCostPayAbleInfo", "DispatchingCode", "D" + i, "SupplierCode", "S1", "OperateCost", 1 << i);
            }
            // Old lies in 2025 and Later after the sum date; their 1000 and 2000 would show in any
            // sum they reached.
            Insert("T_attemperVehicleMain", "DispatchingCode", "Old", "ComputeVehicleDate", "2025-12-31 23:00:00");
            Insert("T_attemperVehicleMain", "DispatchingCode", "Later", "ComputeVehicleDate", "2027-01-01 00:00:00");
            Insert("T_SumOperateCostPayAbleInfo", "DispatchingCode", "Old", "SupplierCode", "S1", "OperateCost", 1000);
            Insert("T_SumOperateCostPayAbleInfo", "DispatchingCode", "Later", "SupplierCode", "S1", "OperateCost", 2000);
            DataRow aging = new WebClientReceivableAndCostAging().SelectCostOperatingAging("2026-12-31", "2026").Tables[0].Rows[0];
            Assert.Equal(new object[] { 3m, 12m, 48m, 192m, 256m, 511m },
                new[] { "Aging0_30", "Aging31_60", "Aging61_90", "Aging91_180", "AgingOver180", "Total" }.Select(c => aging[c]));
        }

        [Fact]
        public void Receivable_aging_adds_both_fee_tables_per_customer_and_keeps_one_customer_when_asked()
        {
            Insert("T_attemperVehicleMain", "DispatchingCode", "D1", "ComputeVehicleDate", "2026-12-20 08:00:00");
            Insert("T_attemperVehicleMain", "DispatchingCode", "D2", "ComputeVehicleDate", "2026-11-15 08:00:00");
            Insert("T_SumOperateCostRecAbleInfo", "DispatchingCode", "D1", "BalanceCustomerCode", "K1", "ApplyCiqFree", 100, "SmokeFree", 10);
            Insert("T_SumOperateCostRecAbleInfoCollect", "DispatchingCode", "D2", "BalanceCustomerCode", "K1", "CiqChk", 40);
            Insert("T_SumOperateCostRecAbleInfo", "DispatchingCode", "D1", "BalanceCustomerCode", "K2", "BusinChkNotFixAgentFree", 50);
            WebClientReceivableAndCostAging client = new WebClientReceivableAndCostAging();
            DataSet all = client.SelectReceivableAging("2026-12-31", "2026", "");
            Assert.Equal(new object[] { "K1", "K2" }, WebClientTests.Column(all, "CustCode"));
            // K1 has 100+10=110 from D1, 11 days old, and 40 from D2, 46 days old, in the next
            // bucket, making 150 in all.
            Assert.Equal(new object[] { 110m, 40m, 150m }, new[] { "Aging0_30", "Aging31_60", "Total" }.Select(c => all.Tables[0].Rows[0][c]));
            Assert.Equal(new object[] { 50m }, WebClientTests.Column(client.SelectReceivableAging("2026-12-31", "2026", "K2"), "Total"));
        }

        [Fact]
        public void Transport_cost_aging_is_in_RMB_at_the_latest_rate_of_each_day_for_dispatched_trips_only()
        {
            Rate("HKD", "2026-01-01", 0.8m);
            Rate("HKD", "2026-12-10", 0.9m);
            Trip("T1", 1, "粤B1", "2026-12-09 08:00:00", 1000, "HKD");
            Trip("T2", 1, "粤B1", "2026-12-10 08:00:00", 100, "HKD", unusual: 10, additive: 10);
            Trip("T3", 1, "粤B1", "2026-12-11 08:00:00", 5);
            Insert("TB_TransTruckInfo", "PC_NO", "T4", "PC_DATE", "2026-12-11", "PC_AMT", 7000, "PC_STATUS", "1", "PC_VENCODE", "V1");
            DataRow aging = new WebClientReceivableAndCostAging().SelectCostTransAging("2026-12-31", "2026").Tables[0].Rows[0];
            // 800 is 1000 at 0.8 on 9 December, 108 is (100+10+10) at 0.9, the rate set on T2's
            // own day, and 5 comes unconverted from T3; the sum 913 leaves no room for T4's 7000.
            Assert.Equal(new object[] { 913m, 913m }, new[] { "Aging0_30", "Total" }.Select(c => aging[c]));
        }

        [Fact]
        public void Traffic_sums_filter_by_car_type_and_company_only_when_given()
        {
            WebClientTests.Dispatch("D1", "2026-12-01 08:00:00", "粤B1", "CN-国内车", "A运输", 600, "RMB", 1000);
            WebClientTests.Dispatch("D2", "2026-12-02 08:00:00", "粤B2", "CH-中港车", "A运输", 100, "RMB", 500);
            WebClientTests.Dispatch("D3", "2026-12-03 08:00:00", "粤B3", "CN-国内车", "B运输", 50, "RMB", 200);
            WebTrafficCompanyNameNumberSum client = new WebTrafficCompanyNameNumberSum();
            DataSet cn = client.SelectTrafficCompanyNameNumberSum("2026-12-01", "2026-12-31", "CN-国内车", "");
            // Both CN trips count once per company, A运输 from D1 and B运输 from D3, while D2's CH car
            // stays out.
            Assert.Equal(new object[] { 1, 1 }, WebClientTests.Column(cn, "TrafficNumber"));
            Assert.Equal(new object[] { "B运输" }, WebClientTests.Column(client.SelectTrafficCompanyNameNumberSum("2026-12-01", "2026-12-31", "", "B运输"), "CompanyName"));
            // Null filters keep every trip: A运输 has D1 and D2, and B运输 has D3.
            Assert.Equal(new object[] { 2, 1 }, WebClientTests.Column(client.SelectTrafficCompanyNameNumberSum("2026-12-01", "2026-12-31", null, null), "TrafficNumber"));
        }
    }
}
