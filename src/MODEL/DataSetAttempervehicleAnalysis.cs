/*
 * A two-table DataSet. The summary table has the columns SelectDAttemperVehicleMainByCar returns,
 * and the per-trip table has those of SelectDAttemperVehicleMain2. The two are related parent to
 * child on FirstCarNumber.
 */
using System.Data;

namespace MODEL
{
    /// <summary>运输产值排名分析[按车辆]：每辆车的合计（T_attemperVehicleMain）及其车次（T_attemperVehicleMain2），按 FirstCarNumber 关联</summary>
    public class DataSetAttempervehicleAnalysis : DataSet
    {
        public DataSetAttempervehicleAnalysis()
        {
            DataSetName = "DataSetAttempervehicleAnalysis";
            T_attemperVehicleMain = Tables.Add("T_attemperVehicleMain");
            DataSetColumns.Add(T_attemperVehicleMain, typeof(string), "SecondCarNumber", "FirstCarNumber", "CarTpye", "TranOwner", "TransportCompanyCode", "TransportCompanyName");
            DataSetColumns.Add(T_attemperVehicleMain, typeof(decimal), "TransCharge");
            DataSetColumns.Add(T_attemperVehicleMain, typeof(int), "checi");
            DataSetColumns.Add(T_attemperVehicleMain, typeof(decimal), "TransUnusualCharge", "TransAdditiveCharge", "total");
            T_attemperVehicleMain2 = Tables.Add("T_attemperVehicleMain2");
            DataSetColumns.Add(T_attemperVehicleMain2, typeof(string), "OperationType", "FirstCarNumber", "beginCity", "transferCity", "endcity", "StartPlaceName", "TransferPlaceName", "EndPlaceName");
            DataSetColumns.Add(T_attemperVehicleMain2, typeof(System.DateTime), "ComputeVehicleDate", "FinishDate");
            DataSetColumns.Add(T_attemperVehicleMain2, typeof(decimal), "运费", "异常费用", "运输补贴费用", "合计");
            // With false, the relation adds no constraints, so parent FirstCarNumber need not be
            // unique and child rows need no parent. The summary can hold several rows for one
            // FirstCarNumber when the second car or carrier differs, and each such row gets all of
            // that car's trips.
            Relations.Add(new DataRelation("T_attemperVehicleMain_T_attemperVehicleMain2", T_attemperVehicleMain.Columns["FirstCarNumber"], T_attemperVehicleMain2.Columns["FirstCarNumber"], false));
        }

        public DataTable T_attemperVehicleMain { get; private set; }
        public DataTable T_attemperVehicleMain2 { get; private set; }
    }
}
