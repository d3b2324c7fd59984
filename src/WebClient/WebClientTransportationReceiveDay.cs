/*
 * Returns a DataSet for a begin and end date, read either straight from the local data layer or
 * through the web service proxy, chosen per call by a shared client flag.
 */
using System.Data;
using UI.AnalyseWebService;
using UI.ClientPublic;

namespace UI.WebClient
{
    public class WebClientTransportationReceiveDay
    {
        public UI.AnalyseWebService.AnalyseWebService WebService = new UI.AnalyseWebService.AnalyseWebService();
         public WebClientTransportationReceiveDay()
        {
            // Points the proxy at the configured server path at construction.
            WebService.Url = WebPath.ServerPath;
        }
        public DataSet SelectTransportationReceiveDay(string begindate,string enddate)
        {
            // The date strings reach either source unchanged.
            if (ClientPublic.CommonData.islocal)
            {
                return new DAL.DALTransportationReceiveDay().SelectTransportationReceiveDay(begindate, enddate);
            }
            else
            {
                return WebService.SelectTransportationReceiveDay(begindate, enddate);
            }
        }
    }
}
