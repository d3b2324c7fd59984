// 替身：AnalyseWebService.asmx 的服务端。每个操作调用 DAL 中同名的方法；ComputerIp 回答服务端看到的调用方地址。
using System.Data;
using DAL;

namespace AnalyseWebServiceServer
{
    public class AnalyseWebService
    {
        readonly string clientAddress;

        public AnalyseWebService(string clientAddress)
        {
            this.clientAddress = clientAddress;
        }

        public DataSet GetDataSetbysql(string sql) { return new CommonClass().GetDataSetbysql(sql); }
        public int excsql(string sql, CommandType commandType) { return new CommonClass().excsql(sql, commandType); }
        public DataSet Pagedivide(PageClass page) { return new CommonClass().Pagedivide(page); }
        public string ComputerIp() { return clientAddress; }
        public DataSet SelectReceivableAndCostAging(string strQueryCondition) { return new DALReceivableAndCostAging().SelectReceivableAndCostAging(strQueryCondition); }
        public DataSet SelectReceivableAging(string sumDate, string beYear, string CustCode) { return new DALReceivableAndCostAging().SelectReceivableAging(sumDate, beYear, CustCode); }
        public DataSet SelectCostTransAging(string sumDate, string beYear) { return new DALReceivableAndCostAging().SelectCostTransAging(sumDate, beYear); }
        public DataSet SelectCostOperatingAging(string sumDate, string beYear) { return new DALReceivableAndCostAging().SelectCostOperatingAging(sumDate, beYear); }
        public DataSet SelectTransportationReceiveDay(string begindate, string enddate) { return new DALTransportationReceiveDay().SelectTransportationReceiveDay(begindate, enddate); }
        public DataSet SelectTrafficCompanyNameNumberSum(string begindate, string enddate, string kindname, string CompanyName) { return new DALTrafficCompanyNameNumberSum().SelectTrafficCompanyNameNumberSum(begindate, enddate, kindname, CompanyName); }
        public DataSet SelectDAttemperVehicleMain(string strwhere) { return new DALAttemperVehicleMain().SelectDAttemperVehicleMain(strwhere); }
        public DataSet SelectDAttemperVehicleMainByCar(string strwhere) { return new DALAttemperVehicleMain().SelectDAttemperVehicleMainByCar(strwhere); }
        public DataSet SelectDAttemperVehicleMain2(string strwhere) { return new DALAttemperVehicleMain().SelectDAttemperVehicleMain2(strwhere); }
        public DataSet SelectAll(string strwhere) { return new DALAttemperVehicleMain().SelectAll(strwhere); }
        public bool InsertsysOperateLog(DataSet ds) { return new DALsysOperateLog().InsertsysOperateLog(ds); }
    }
}
