/*
 * Fetches the passenger traffic profit summary grouped by transport company, either from a local
 * data-access object or from a remote web service.
 */
using System.Data;
using DAL;

namespace UI.WebClient
{
   public class WebTrafficCompanyNameNumberSum
    {
       public UI.AnalyseWebService.AnalyseWebService WebService = new UI.AnalyseWebService.AnalyseWebService();
       public WebTrafficCompanyNameNumberSum()
        {
            // Every remote call goes to WebPath.ServerPath, read once when the object is built.
            WebService.Url = WebPath.ServerPath;
        }
        #region 按客运公司查询客运流量利润信息表
        public DataSet SelectTrafficCompanyNameNumberSum(string begindate,string enddate,string kindname,string CompanyName)
        {
            // The flag is read on each call, so switching modes takes effect without creating a
            // new object.
            if (ClientPublic.CommonData.islocal)
            {
                DALTrafficCompanyNameNumberSum dal = new DALTrafficCompanyNameNumberSum();
                return dal.SelectTrafficCompanyNameNumberSum(begindate, enddate, kindname, CompanyName);
            }
            else
            {
                return WebService.SelectTrafficCompanyNameNumberSum(begindate, enddate, kindname, CompanyName);
            }
        }

        #endregion

    }
}
