/*
 * Builds a DataSet with one table, P_FrmTransportationReceiveDayReport, and gives it the report's
 * columns in the constructor: the departure date as a string, the CN_ and HK_ charge amounts and
 * TotalCharge as decimals, then PriceMode and CN_Currency as strings.
 */
using System.Data;

namespace MODEL
{
    /// <summary>运输收入日报表：每个发车日一行应收费用</summary>
    public class DataSetTransportationReceiveDay : DataSet
    {
        public DataSetTransportationReceiveDay()
        {
            DataSetName = "DataSetTransportationReceiveDay";
            P_FrmTransportationReceiveDayReport = Tables.Add("P_FrmTransportationReceiveDayReport");
            DataSetColumns.Add(P_FrmTransportationReceiveDayReport, typeof(string), "ComputeVehicleDate");
            DataSetColumns.Add(P_FrmTransportationReceiveDayReport, typeof(decimal), "CN_TransCharge", "CN_OilAddCharge", "CN_HighWayCharge", "CN_PushTruckCharge",
                "CN_WaitCharge", "CN_SafetyAddCharge", "CN_SafetyCharge", "CN_MutDPCharge", "CN_LoadGoodsCharge", "CN_UnLoadGoodsCharge", "CN_OtherCharge",
                "HK_RouterBorkCharge", "HK_PushDayCharge", "HK_PushNightCharge", "HK_BorkCharge", "HK_RuleCharge", "HK_RocaseCharge", "HK_InStockCharge",
                "HK_OutStockCharge", "TotalCharge");
            DataSetColumns.Add(P_FrmTransportationReceiveDayReport, typeof(string), "PriceMode", "CN_Currency");
        }

        /// <summary>
        /// Assigned once in the constructor, and the private setter stops callers from swapping in
        /// another table, though its rows can still be filled and changed.
        /// </summary>
        public DataTable P_FrmTransportationReceiveDayReport { get; private set; }
    }
}
