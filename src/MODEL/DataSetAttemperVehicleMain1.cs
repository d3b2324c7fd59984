/*
 * A DataSet with one table, T_attemperVehicleMain, whose columns are added by type through
 * DataSetColumns.Add. Its 23 column names are the ones SelectDAttemperVehicleMain selects.
 */
using System.Data;

namespace MODEL
{
    /// <summary>运输产值排名分析：一辆车的调度记录</summary>
    public class DataSetAttemperVehicleMain1 : DataSet
    {
        public DataSetAttemperVehicleMain1()
        {
            DataSetName = "DataSetAttemperVehicleMain1";
            // Tables.Add returns the new table, which is kept in the property so callers need not
            // look it up by name.
            T_attemperVehicleMain = Tables.Add("T_attemperVehicleMain");
            DataSetColumns.Add(T_attemperVehicleMain, typeof(string), "DispatchingCode", "AttemperType", "AttemperFirstAttemCode", "TransType", "FirstCarNumber", "SecondCarNumber",
                "TransportCompanyName", "beginCity", "transferCity", "endcity", "TranOwner", "Driver", "Remark", "Sys_Company_Code", "Ishighway", "BalanceCarTpye", "Recorder");
            // The three date columns are DateTime and the three charges decimal; every other
            // column is a string.
            DataSetColumns.Add(T_attemperVehicleMain, typeof(System.DateTime), "FinishDate", "RegisterDate", "ComputeVehicleDate");
            DataSetColumns.Add(T_attemperVehicleMain, typeof(decimal), "TransCharge", "TransAdditiveCharge", "TransUnusualCharge");
        }

        public DataTable T_attemperVehicleMain { get; private set; }
    }
}
