/*
 * Sends database work either to an in-process data-access class or to a remote web service,
 * choosing on every call by the static islocal flag. The service proxy is created with each
 * instance, and its URL is set in the constructor before any call.
 */
using System.Data;
namespace UI.WebClient
{
    public class WebClientPublic
    {
        public AnalyseWebService.AnalyseWebService AnalyseWebService = new UI.AnalyseWebService.AnalyseWebService();
        public WebClientPublic()
        {
            AnalyseWebService.Url = WebPath.ServerPath;
        }
        
        public DataSet GetDataSetbysql(string sql)
        {
            

            if (UI.ClientPublic.CommonData.islocal)
            {
                DAL.CommonClass common = new DAL.CommonClass();
                return common.GetDataSetbysql(sql);
            }
            else
            {

                return AnalyseWebService.GetDataSetbysql(sql);
            }
        }
        public int excsql(string sql)
        {
           

            if (UI.ClientPublic.CommonData.islocal)
            {
                DAL.CommonClass common = new DAL.CommonClass();
                return common.excsql(sql,System.Data.CommandType.Text);
            }
            else
            {

                return AnalyseWebService.excsql(sql,UI.AnalyseWebService.CommandType.Text);
            }
        }

        /// <summary>
        /// Callers pass both page descriptors because the two paths take different types, and only
        /// the one matching islocal is read.
        /// </summary>
        public DataSet Pagedivide(DAL.PageClass PageClasslocal, AnalyseWebService.PageClass PageClassweb)
        {
           
            if (UI.ClientPublic.CommonData.islocal)
            {
                DAL.CommonClass common = new DAL.CommonClass();
                return common.Pagedivide(PageClasslocal);
            }
            else
            {
                return AnalyseWebService.Pagedivide(PageClassweb);
            }
        }

        /// <summary>
        /// Unlike the other methods, this one calls the web service even when islocal is set, so
        /// the server at ServerPath must be reachable.
        /// </summary>
        public string ComputerIp()
        {
            return AnalyseWebService.ComputerIp();
        }
    }



}
