/*
 * Queries over T_attemperVehicleMain that add the caller's strwhere after WHERE 1=1, so an empty
 * string means no filter, and run through CommonClass.GetDataSetbysql. The methods return dispatch
 * rows by ComputeVehicleDate, charge totals per vehicle and carrier, per-trip rows with labelled
 * charges, or every column.
 */
using System.Data;

namespace DAL
{
    /// <summary>
    /// 车辆调运主表 T_attemperVehicleMain 的查询。strwhere 是调用方的条件（以 " and " 开头的 SQL 片段）。
    /// </summary>
    public class DALAttemperVehicleMain
    {
        /// <summary>一次调度的运输费用合计：运费 + 异常费用 + 运输补贴费用</summary>
        internal const string TransTotal = "ISNULL(TransCharge, 0) + ISNULL(TransUnusualCharge, 0) + ISNULL(TransAdditiveCharge, 0)";

        readonly CommonClass common = new CommonClass();

        #region 查询车辆调运主表
        public DataSet SelectDAttemperVehicleMain(string strwhere)
        {
            return common.GetDataSetbysql(@"SELECT DispatchingCode, AttemperFirstAttemCode, AttemperType, TransType, FirstCarNumber, SecondCarNumber,
TransportCompanyName, beginCity, transferCity, endcity, TranOwner, Driver, FinishDate, TransCharge, TransAdditiveCharge, TransUnusualCharge,
Remark, Sys_Company_Code, Ishighway, RegisterDate, ComputeVehicleDate, BalanceCarTpye, Recorder
FROM T_attemperVehicleMain WHERE 1=1 " + strwhere + " ORDER BY ComputeVehicleDate");
        }
        #endregion

        #region 按车辆查询车辆调运主表
        public DataSet SelectDAttemperVehicleMainByCar(string strwhere)
        {
            // One row per carrier, vehicle pair, type and owner, highest total first. checi counts
            // trips. total sums TransTotal per row, so NULL charges count as 0 there, while the
            // separate SUM columns just skip them.
            return common.GetDataSetbysql(@"SELECT SecondCarNumber, FirstCarNumber, CarTpye, TranOwner, TransportCompanyCode, TransportCompanyName,
SUM(TransCharge) AS TransCharge, COUNT(*) AS checi, SUM(TransUnusualCharge) AS TransUnusualCharge, SUM(TransAdditiveCharge) AS TransAdditiveCharge,
SUM(" + TransTotal + @") AS total
FROM T_attemperVehicleMain WHERE 1=1 " + strwhere + @"
GROUP BY TransportCompanyCode, TransportCompanyName, FirstCarNumber, SecondCarNumber, CarTpye, TranOwner
ORDER BY total DESC");
        }
        #endregion

        #region 查询车辆调运主表2
        public DataSet SelectDAttemperVehicleMain2(string strwhere)
        {
            // The selected names and Chinese aliases match the columns of
            // DataSetAttempervehicleAnalysis.T_attemperVehicleMain2.
            return common.GetDataSetbysql(@"SELECT OperationType, FirstCarNumber, beginCity, transferCity, endcity, StartPlaceName, TransferPlaceName, EndPlaceName,
ComputeVehicleDate, FinishDate, TransCharge AS 运费, TransUnusualCharge AS 异常费用, TransAdditiveCharge AS 运输补贴费用, " + TransTotal + @" AS 合计
FROM T_attemperVehicleMain WHERE 1=1 " + strwhere + " ORDER BY ComputeVehicleDate");
        }
        #endregion

        #region 查询
        public DataSet SelectAll(string strwhere)
        {
            return common.GetDataSetbysql("SELECT * FROM T_attemperVehicleMain WHERE 1=1 " + strwhere);
        }
        #endregion
    }
}
