/*
 * Wraps the analysis web service proxy so callers can send an operation-log DataSet to the server
 * address held in WebPath.ServerPath.
 */
using System.Data;
using System.Net;
using System.Web.Services;

namespace UI.WebClient
{
    public class WebclientsysOperateLog
    {
        public UI.AnalyseWebService.AnalyseWebService WebService = new UI.AnalyseWebService.AnalyseWebService();

        public WebclientsysOperateLog()
        {
            // Setting the URL here sends every call from this instance to the configured server
            // path.
            WebService.Url = WebPath.ServerPath;
        }
        /// <summary>
        /// 插入登录日志
        /// </summary>
        public bool InsertsysOperateLog(DataSet ds)
        {
            // Passes the DataSet on unchanged and returns the service's answer; any exception from
            // the call reaches the caller.
            return WebService.InsertsysOperateLog(ds);
        }
    }
}
