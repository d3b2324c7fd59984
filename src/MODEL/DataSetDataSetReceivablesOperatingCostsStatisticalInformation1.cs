/*
 * A single-table DataSet for daily operating-fee statistics: a string ComputeVehicleDate, one
 * decimal column per fee, and a computed Total.
 */
using System.Data;

namespace MODEL
{
    /// <summary>应收操作费用信息统计：每个发车日各项费用的合计，Total 为各项费用之和</summary>
    public class DataSetDataSetReceivablesOperatingCostsStatisticalInformation1 : DataSet
    {
        /// <summary>
        /// These are the same names as DALReceivableAndCostAging.Fees, but in a separate array, so
        /// a new fee must be added to both.
        /// </summary>
        static readonly string[] Fees = { "ApplyCiqFree", "TradeApplyCiqFree", "TradeApplyBuyFree", "InStockApplyCiqFree", "OutStockApplyCiqFree",
            "LinkApplyFree", "DelApplyFree", "EditApplyFree", "QuitApplyFree", "CityRepFree", "CityRepChkFree", "SmokeFree", "BusinDelApplyFree",
            "BusinEditApplyFree", "BusinQuitApplyFree", "OrgCardFree", "BusinessChangeFree", "CiqChk", "CiqChkAgentFree", "BusinChk",
            "BusinChkAgentFree", "BusinChkFix", "BusinChkFixAgentFree", "BusinChkNotFix", "BusinChkNotFixAgentFree" };

        public DataSetDataSetReceivablesOperatingCostsStatisticalInformation1()
        {
            DataSetName = "DataSetDataSetReceivablesOperatingCostsStatisticalInformation1";
            T_SumOperateCostRecAbleInfo = Tables.Add("T_SumOperateCostRecAbleInfo");
            DataSetColumns.Add(T_SumOperateCostRecAbleInfo, typeof(string), "ComputeVehicleDate");
            DataSetColumns.Add(T_SumOperateCostRecAbleInfo, typeof(decimal), Fees);
            // Total is a DataColumn expression that ADO.NET evaluates rather than stores, adding
            // IsNull(fee, 0) per column. A row with ApplyCiqFree 10, SmokeFree NULL and the rest 0
            // shows 10. It recomputes when a fee changes and cannot be written.
            T_SumOperateCostRecAbleInfo.Columns.Add("Total", typeof(decimal), "IsNull(" + string.Join(", 0) + IsNull(", Fees) + ", 0)");
        }

        public DataTable T_SumOperateCostRecAbleInfo { get; private set; }
    }
}
