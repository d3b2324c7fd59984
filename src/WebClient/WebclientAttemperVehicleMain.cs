/*
 * Reads vehicle dispatch records as DataSets, sending each query either straight to the
 * data-access layer or through a web service proxy. Every method checks CommonData.islocal on each
 * call. When it is true, the method builds a new DAL.DALAttemperVehicleMain and runs the query of
 * the same name. Otherwise it passes the filter string, unchanged, to the proxy.
 */
using System.Windows.Forms;
using System.Data;
using UI.ClientPublic;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;

namespace UI.WebClient
{
    public class WebclientAttemperVehicleMain
    {
        /// <summary>
        /// The proxy is created for each instance but is only used when islocal is false.
        /// </summary>
        public AnalyseWebService.AnalyseWebService WebService = new AnalyseWebService.AnalyseWebService();

        public WebclientAttemperVehicleMain()
        {
            // The address is copied once here, so changing WebPath.ServerPath later does not
            // redirect this instance.
            WebService.Url = WebPath.ServerPath;
        }

        #region 查询

        #region 查询车辆调运主表
        public DataSet SelectDAttemperVehicleMain(string strwhere)
        {
            // islocal is read per call, so toggling it between calls switches paths.
            if (CommonData.islocal)
            {
                return new DAL.DALAttemperVehicleMain().SelectDAttemperVehicleMain(strwhere);
            }
            else
            {
                return WebService.SelectDAttemperVehicleMain(strwhere);
            }
        }
        #endregion

        #region 按车辆查询车辆调运主表
        public DataSet SelectDAttemperVehicleMainByCar(string strwhere)
        {
            if (CommonData.islocal)
            {
                return new DAL.DALAttemperVehicleMain().SelectDAttemperVehicleMainByCar(strwhere);
            }
            else
            {
                return WebService.SelectDAttemperVehicleMainByCar(strwhere);
            }
        }
        #endregion

        #region 查询车辆调运主表2
        public DataSet SelectDAttemperVehicleMain2(string strwhere)
        {
            if (CommonData.islocal)
            {
                return new DAL.DALAttemperVehicleMain().SelectDAttemperVehicleMain2(strwhere);
            }
            else
            {
                return WebService.SelectDAttemperVehicleMain2(strwhere);
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        public DataSet SelectAll(string strwhere)
        {
            if (CommonData.islocal)
            {
                return new DAL.DALAttemperVehicleMain().SelectAll(strwhere);
            }
            else
            {
                return WebService.SelectAll(strwhere);
            }
        }
        #endregion

        #endregion
    }
}
