/*
 * Fetches aging-analysis data sets for receivables, transfer costs and operating costs. Each
 * method passes its arguments unchanged to the matching DAL.DALReceivableAndCostAging method when
 * islocal is set, and to the web service proxy otherwise. The proxy's URL is set from
 * WebPath.ServerPath in the constructor. A new DAL object is created on every local call, so no
 * state is kept between calls.
 */
using System.Data;

namespace UI.WebClient
{
   public class WebClientReceivableAndCostAging
   {
       public AnalyseWebService.AnalyseWebService WebService = new UI.AnalyseWebService.AnalyseWebService();// 創建WEB服務對象
      
        /// <summary>
        /// The URL is copied once here, so every method of this instance uses the same server even
        /// if ServerPath changes later.
        /// </summary>
        public WebClientReceivableAndCostAging()
        {
            WebService.Url = WebPath.ServerPath;

        }
       /// <summary>
       /// The condition string reaches either back end as it is, so both must read it the same way.
       /// </summary>
       public DataSet SelectReceivableAndCostAging(string strQueryCondition)
       {

           if (UI.ClientPublic.CommonData.islocal)//本地測試時
           {
               DAL.DALReceivableAndCostAging dal = new DAL.DALReceivableAndCostAging();
               return dal.SelectReceivableAndCostAging(strQueryCondition);
           }
           else
           {
               return WebService.SelectReceivableAndCostAging(strQueryCondition);
           }
        

       }

       /// <summary>
       /// The date, year and customer code go to both back ends in the same order, and nothing here
       /// parses or checks them.
       /// </summary>
       public DataSet SelectReceivableAging(string sumDate, string beYear, string CustCode)
       {

           if (UI.ClientPublic.CommonData.islocal)//本地測試時
           {
               DAL.DALReceivableAndCostAging dal = new DAL.DALReceivableAndCostAging();
               return dal.SelectReceivableAging(sumDate, beYear, CustCode);
           }
           else
           {
               return WebService.SelectReceivableAging(sumDate, beYear, CustCode);
           }


       }
       /// <summary>
       /// 轉運費帳齡分析
       /// </summary>
       /// <param name="sumDate"></param>
       /// <param name="beYear"></param>
       /// <returns></returns>
       public DataSet SelectCostTransAging(string sumDate, string beYear)
       {

           if (UI.ClientPublic.CommonData.islocal)//本地測試時
           {
               DAL.DALReceivableAndCostAging dal = new DAL.DALReceivableAndCostAging();
               return dal.SelectCostTransAging(sumDate, beYear);
           }
           else
           {
               return WebService.SelectCostTransAging(sumDate, beYear);
           }


       }
      
       /// <summary>
       /// 操作費帳齡分析
       /// </summary>
       /// <param name="sumDate"></param>
       /// <param name="beYear"></param>
       /// <returns></returns>
       public DataSet SelectCostOperatingAging(string sumDate, string beYear)
       {

           // This routes exactly like the transfer-cost method and differs only in the back-end
           // method it calls.
           if (UI.ClientPublic.CommonData.islocal)//本地測試時
           {
               DAL.DALReceivableAndCostAging dal = new DAL.DALReceivableAndCostAging();
               return dal.SelectCostOperatingAging(sumDate, beYear);
           }
           else
           {
               return WebService.SelectCostOperatingAging(sumDate, beYear);
           }


       }
    

    }
}
