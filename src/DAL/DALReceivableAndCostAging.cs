/*
 * Builds aging reports in parameterised SQL. Each public aging method passes Aging its counterpart
 * columns, amount expression, date column, source tables, filter and grouping. Aging adds five
 * day-range buckets and a Total, then runs them through CommonClass.Query with @sumDate,
 * @beginDate and any extra pairs. Receivables and TransCost are shared fragments that
 * SelectReceivableAndCostAging reuses in per-dispatch subqueries.
 */
using System;
using System.Data;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// 帐龄分析：截至 sumDate，beYear 年 1 月 1 日起到 sumDate（含）的记录，每笔人民币金额按它在 sumDate 时的
    /// 天数放进一个区间（0-30、31-60、61-90、91-180、180 以上），并有合计；每个往来单位一行。
    /// </summary>
    public class DALReceivableAndCostAging
    {
        /// <summary>应收操作费用的各项费用列</summary>
        static readonly string[] Fees = { "ApplyCiqFree", "TradeApplyCiqFree", "TradeApplyBuyFree", "InStockApplyCiqFree", "OutStockApplyCiqFree",
            "LinkApplyFree", "DelApplyFree", "EditApplyFree", "QuitApplyFree", "CityRepFree", "CityRepChkFree", "SmokeFree", "BusinDelApplyFree",
            "BusinEditApplyFree", "BusinQuitApplyFree", "OrgCardFree", "BusinessChangeFree", "CiqChk", "CiqChkAgentFree", "BusinChk",
            "BusinChkAgentFree", "BusinChkFix", "BusinChkFixAgentFree", "BusinChkNotFix", "BusinChkNotFixAgentFree" };

        /// <summary>应收操作费用（明细和汇总两表）：DispatchingCode、结算客户和每条记录的费用合计 Amount</summary>
        static readonly string Receivables = string.Format(@"(SELECT DispatchingCode, BalanceCustomerCode, BalanceCustomerName, {0} AS Amount FROM T_SumOperateCostRecAbleInfo
UNION ALL SELECT DispatchingCode, BalanceCustomerCode, BalanceCustomerName, {0} AS Amount FROM T_SumOperateCostRecAbleInfoCollect)",
            "ISNULL(" + string.Join(", 0) + ISNULL(", Fees) + ", 0)");

        /// <summary>运费折成人民币，如运输产值排名分析</summary>
        const string TransCost = "dbo.getRateMoney(t.PC_AMT_CCY, 'RMB', CONVERT(varchar(10), t.PC_DATE, 120), ISNULL(t.PC_AMT, 0) + ISNULL(t.PC_Unusual_Amt, 0) + ISNULL(t.PC_Addi_Amt, 0))";

        readonly CommonClass common = new CommonClass();

        /// <summary>应收操作费用帐龄分析（按结算客户；CustCode 不为空时只看该客户）</summary>
        public DataSet SelectReceivableAging(string sumDate, string beYear, string CustCode)
        {
            // A null CustCode is sent as '', and (@CustCode = '' OR ...) then matches every
            // customer. Receivables are dated by the joined dispatch's ComputeVehicleDate. MAX
            // picks one name per customer code, since names are not grouped.
            return Aging("a.BalanceCustomerCode AS CustCode, MAX(a.BalanceCustomerName) AS CustName", "a.Amount", "m.ComputeVehicleDate",
                Receivables + " AS a INNER JOIN T_attemperVehicleMain m ON a.DispatchingCode = m.DispatchingCode",
                "(@CustCode = '' OR a.BalanceCustomerCode = @CustCode)", "a.BalanceCustomerCode", sumDate, beYear, "@CustCode", CustCode ?? "");
        }

        /// <summary>转运费帐龄分析（按运输供应商）</summary>
        public DataSet SelectCostTransAging(string sumDate, string beYear)
        {
            // Only transport records with PC_STATUS '2' or '3' count. The amount is freight
            // converted to RMB, dated by PC_DATE.
            return Aging("t.PC_VENCODE AS VenCode, MAX(t.PC_VENNAME) AS VenName", TransCost, "t.PC_DATE", "TB_TransTruckInfo t",
                "t.PC_STATUS IN ('2','3')", "t.PC_VENCODE", sumDate, beYear);
        }

        /// <summary>操作费帐龄分析（按供应商）</summary>
        public DataSet SelectCostOperatingAging(string sumDate, string beYear)
        {
            // "1=1" fills the required where slot when no extra filter applies.
            return Aging("p.SupplierCode, MAX(p.SupplierName) AS SupplierName", "ISNULL(p.OperateCost, 0)", "m.ComputeVehicleDate",
                "T_SumOperateCostPayAbleInfo p INNER JOIN T_attemperVehicleMain m ON p.DispatchingCode = m.DispatchingCode",
                "1=1", "p.SupplierCode", sumDate, beYear);
        }

        /// <summary>每次调度的应收、运费成本和操作费成本（人民币），调度按调用方的条件（" and " 开头）筛选</summary>
        public DataSet SelectReceivableAndCostAging(string strQueryCondition)
        {
            // Each cost column is a correlated subquery per dispatch, wrapped in ISNULL(..., 0) so
            // a dispatch with no matching rows shows 0, then cast to decimal(18,2). Transport rows
            // link by PC_NO = DispatchingCode.
            return common.GetDataSetbysql(@"SELECT DispatchingCode, ComputeVehicleDate,
CONVERT(decimal(18,2), ISNULL((SELECT SUM(a.Amount) FROM " + Receivables + @" AS a WHERE a.DispatchingCode = T_attemperVehicleMain.DispatchingCode), 0)) AS Receivable,
CONVERT(decimal(18,2), ISNULL((SELECT SUM(" + TransCost + @") FROM TB_TransTruckInfo t WHERE t.PC_NO = T_attemperVehicleMain.DispatchingCode AND t.PC_STATUS IN ('2','3')), 0)) AS TransCost,
CONVERT(decimal(18,2), ISNULL((SELECT SUM(p.OperateCost) FROM T_SumOperateCostPayAbleInfo p WHERE p.DispatchingCode = T_attemperVehicleMain.DispatchingCode), 0)) AS OperatingCost
FROM T_attemperVehicleMain WHERE 1=1 " + strQueryCondition + " ORDER BY ComputeVehicleDate, DispatchingCode");
        }

        DataSet Aging(string counterpart, string amount, string date, string from, string where, string groupBy, string sumDate, string beYear, params object[] parameters)
        {
            // age is the count of day boundaries from the record date to @sumDate, so a record
            // from the sumDate day itself has age 0.
            string age = "DATEDIFF(DAY, " + date + ", @sumDate)", buckets = "";
            // The ranges do not overlap and cover every age. 30 falls in Aging0_30, 31 in
            // Aging31_60, 180 in Aging91_180 and 181 in AgingOver180.
            string[,] ranges = { { "Aging0_30", "<= 30" }, { "Aging31_60", "BETWEEN 31 AND 60" }, { "Aging61_90", "BETWEEN 61 AND 90" }, { "Aging91_180", "BETWEEN 91 AND 180" }, { "AgingOver180", "> 180" } };
            // Each bucket is SUM(CASE WHEN age in range THEN amount ELSE 0), so a row adds to
            // exactly one bucket. For non-null amounts the five buckets add up to Total.
            for (int i = 0; i < ranges.GetLength(0); i++)
                buckets += string.Format(", CONVERT(decimal(18,2), SUM(CASE WHEN {0} {1} THEN {2} ELSE 0 END)) AS {3}", age, ranges[i, 1], amount, ranges[i, 0]);
            // beYear "Y" gives @beginDate "Y-01-01". The fixed pairs come first, then the
            // caller's.
            object[] all = new object[] { "@sumDate", sumDate, "@beginDate", beYear + "-01-01" }.Concat(parameters).ToArray();
            // The lower bound compares the raw date with @beginDate. The upper bound compares the
            // yyyy-MM-dd text (style 120) with @sumDate, so any time on the sumDate day is
            // included, and sumDate must use that form to compare correctly.
            return common.Query("SELECT " + counterpart + buckets + ", CONVERT(decimal(18,2), SUM(" + amount + ")) AS Total FROM " + from +
                " WHERE " + where + " AND " + date + " >= @beginDate AND CONVERT(varchar(10), " + date + ", 120) <= @sumDate GROUP BY " + groupBy + " ORDER BY " + groupBy, all);
        }
    }
}
