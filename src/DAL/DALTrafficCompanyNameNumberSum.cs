/*
 * Summarises dispatches per carrier over a date range: trip count, income from the RMB charge
 * total of DALTransportationReceiveDay, cost from DALAttemperVehicleMain.TransTotal, and profit as
 * their difference.
 */
using System.Data;

namespace DAL
{
    public class DALTrafficCompanyNameNumberSum
    {
        /// <summary>
        /// 按运输公司统计日期范围内（含两端）的车次、收入（应收费用，人民币）、成本（运输费用）和利润；
        /// kindname（车型）和 CompanyName 为空时不过滤。
        /// </summary>
        public DataSet SelectTrafficCompanyNameNumberSum(string begindate, string enddate, string kindname, string CompanyName)
        {
            // income and cost are SQL text written out again in Profit, because a SELECT cannot
            // refer to its own column aliases.
            string income = "SUM(" + DALTransportationReceiveDay.ChargeTotal() + ")", cost = "SUM(" + DALAttemperVehicleMain.TransTotal + ")";
            // A null kindname or CompanyName becomes '', which turns that filter off. Dates
            // compare as yyyy-MM-dd text.
            return new CommonClass().Query("SELECT TransportCompanyName AS CompanyName, COUNT(*) AS TrafficNumber, " + income + " AS Income, " +
                cost + " AS Cost, " + income + " - " + cost + @" AS Profit
FROM T_attemperVehicleMain
WHERE CONVERT(varchar(10), ComputeVehicleDate, 120) >= @begindate AND CONVERT(varchar(10), ComputeVehicleDate, 120) <= @enddate
AND (@kindname = '' OR CarTpye = @kindname) AND (@CompanyName = '' OR TransportCompanyName = @CompanyName)
GROUP BY TransportCompanyName
ORDER BY TransportCompanyName", "@begindate", begindate, "@enddate", enddate, "@kindname", kindname ?? "", "@CompanyName", CompanyName ?? "");
        }
    }
}
