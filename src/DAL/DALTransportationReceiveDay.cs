/*
 * Daily RMB receivables. Rmb wraps an amount expression in dbo.getRateMoney using the row's
 * currency and dispatch day, and ChargeTotal adds every charge column with NULLs as 0. The query
 * groups by the yyyy-MM-dd dispatch day and returns one converted SUM per charge column plus a
 * total.
 */
using System.Data;

namespace DAL
{
    /// <summary>
    /// 运输收入日报表：每个发车日（ComputeVehicleDate，yyyy-MM-dd）一行，当天各项应收费用折成人民币的合计。
    /// </summary>
    public class DALTransportationReceiveDay
    {
        /// <summary>应收费用列（境内 CN_、境外 HK_），币制为 CN_Currency</summary>
        internal static readonly string[] Charges = { "CN_TransCharge", "CN_OilAddCharge", "CN_HighWayCharge", "CN_PushTruckCharge", "CN_WaitCharge",
            "CN_SafetyAddCharge", "CN_SafetyCharge", "CN_MutDPCharge", "CN_LoadGoodsCharge", "CN_UnLoadGoodsCharge", "CN_OtherCharge",
            "HK_RouterBorkCharge", "HK_PushDayCharge", "HK_PushNightCharge", "HK_BorkCharge", "HK_RuleCharge", "HK_RocaseCharge",
            "HK_InStockCharge", "HK_OutStockCharge" };

        /// <summary>金额按发车当天的汇率折成人民币</summary>
        internal static string Rmb(string amount)
        {
            // Conversion happens per row before summing, so rows with different currencies on the
            // same day add up in RMB.
            return "dbo.getRateMoney(CN_Currency, 'RMB', CONVERT(varchar(10), ComputeVehicleDate, 120), " + amount + ")";
        }

        /// <summary>一次调度的应收费用合计（人民币）</summary>
        internal static string ChargeTotal()
        {
            // Each column is made 0 when NULL before conversion, so a missing charge cannot blank
            // the row's total.
            return Rmb("ISNULL(" + string.Join(", 0) + ISNULL(", Charges) + ", 0)");
        }

        public DataSet SelectTransportationReceiveDay(string begindate, string enddate)
        {
            string sums = "";
            // Each SUM keeps the charge column's name as its alias, and the trailing comma leaves
            // room for the TotalCharge term.
            foreach (string charge in Charges) sums += "SUM(" + Rmb(charge) + ") AS " + charge + ", ";
            // CN_Currency is the constant 'RMB' because every amount is already converted.
            // MAX(PriceMode) picks one value per day.
            return new CommonClass().Query("SELECT CONVERT(varchar(10), ComputeVehicleDate, 120) AS ComputeVehicleDate, " + sums +
                "SUM(" + ChargeTotal() + @") AS TotalCharge, MAX(PriceMode) AS PriceMode, 'RMB' AS CN_Currency
FROM T_attemperVehicleMain
WHERE CONVERT(varchar(10), ComputeVehicleDate, 120) >= @begindate AND CONVERT(varchar(10), ComputeVehicleDate, 120) <= @enddate
GROUP BY CONVERT(varchar(10), ComputeVehicleDate, 120)
ORDER BY ComputeVehicleDate", "@begindate", begindate, "@enddate", enddate);
        }
    }
}
