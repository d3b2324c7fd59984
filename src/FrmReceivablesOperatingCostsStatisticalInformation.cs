/*
 * Shows receivable operating fees as one row per dispatch date and lets the user filter them by
 * date range and settlement customer. The form opens with the start date set to the first day of
 * the current month. Clicking the toolbar query button builds two SQL filter fragments from the
 * inputs and embeds them in a summing query over two fee tables. It then loads the result into the
 * typed dataset that the grid is bound to, replacing the previous result. The grid footer adds up
 * each fee column across the returned days.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows;
using UI.WebClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace UI
{
    public partial class FrmReceivablesOperatingCostsStatisticalInformation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used to run the aggregate query; a single instance is kept for the life of the form and
        /// shared by every query.
        /// </summary>
        WebClientPublic webpublic = new WebClientPublic();



        /// <summary>
        /// Builds the controls, the grid bindings and the toolbar handlers; no data is loaded until
        /// the user runs a query.
        /// </summary>
        public FrmReceivablesOperatingCostsStatisticalInformation()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Sets only the start date. The end date stays empty, so by default a query covers
        /// everything from day 1 of the current month onward, with no upper limit.
        /// </summary>
        private void 应收操作费用信息统计_Load(object sender, EventArgs e)
        {
            // Only the year and month of the current time are kept, so the time of day never
            // reaches the start date.
            DateTime dt = System.DateTime.Now;
            //具体日期 转换成datetime
            datepz.EditValue = new DateTime(dt.Year, dt.Month, 1);



        }

        /// <summary>
        /// Runs the query for the current inputs. It is wired to an item that is not placed on the
        /// toolbar, so in practice it is reached through barButtonItem2, and it reads nothing from
        /// its arguments.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Holds the date conditions. They go in the outer WHERE because the date column is on
            // T_attemperVehicleMain, which is joined only after the union.
            string cont = "";
            // Holds the customer condition, which is inserted into both halves of the UNION ALL so
            // both fee tables are filtered the same way.
            string cont1 = "";
            // A date edit that has been cleared can still carry a value while showing no text, so
            // both checks are needed before the bound is applied.
            if (datepz.EditValue != null && datepz.Text.Trim().Length > 0)
            {
                // Style 120 reduces the stored timestamp to a 10-character yyyy-MM-dd string.
                // Because both sides use that same fixed-width format, comparing them as strings
                // gives date order, and any time of day is ignored.
                cont += " and convert(char(10),T_attemperVehicleMain.ComputeVehicleDate,120)>= '" + Convert.ToDateTime(datepz.EditValue).ToString("yyyy-MM-dd") + "'";
            }
            // With only the start date set, the query has no upper bound. With neither date set,
            // fee rows with no matching vehicle record are kept and summed into a single group
            // whose date is null.
            if (datepz2.EditValue != null && datepz2.Text.Trim().Length > 0)
            {
                // The bound is inclusive at day level. A record stamped late on the end day
                // reduces to the same 10-character string as the bound, so it passes the <= test.
                cont += " and convert(char(10),T_attemperVehicleMain.ComputeVehicleDate,120)<= '" + Convert.ToDateTime(datepz2.EditValue).ToString("yyyy-MM-dd") + "'";
            }


            // An empty or whitespace-only entry adds no condition, so every customer is included.
            if (txtBalanceCustomer.EditValue != null && txtBalanceCustomer.Text.Trim().Length > 0)
            {
                // Matches any part of the name. Single quotes are doubled so that a name such as
                // O'Neil stays inside the string literal.
                cont1 = " and BalanceCustomerName like'%" + txtBalanceCustomer.Text.Trim().Replace("'", "''") + "%'";
            }


            // Each union branch replaces null fees with 0 so that every column contributes a
            // number. The outer SELECT groups by the reduced date, so each output row is one day's
            // total for each fee type. The result is ordered by that date string. No Total column
            // is selected, although the first grid column is bound to a field named Total.
            DataSet dataset = webpublic.GetDataSetbysql(@"SELECT  CONVERT(CHAR(10), [T_attemperVehicleMain].ComputeVehicleDate, 120) AS ComputeVehicleDate
                                                        , SUM(ApplyCiqFree) AS ApplyCiqFree
                                                        , SUM(TradeApplyCiqFree) AS TradeApplyCiqFree
                                                        , SUM(TradeApplyBuyFree) AS TradeApplyBuyFree
                                                        , SUM(InStockApplyCiqFree) AS InStockApplyCiqFree
                                                        , SUM(OutStockApplyCiqFree) AS OutStockApplyCiqFree
                                                        , SUM(LinkApplyFree) AS LinkApplyFree
                                                        , SUM(DelApplyFree) AS DelApplyFree
                                                        , SUM(EditApplyFree) AS EditApplyFree
                                                        , SUM(QuitApplyFree) AS QuitApplyFree
                                                        , SUM(CityRepFree) AS CityRepFree
                                                        , SUM(CityRepChkFree) AS CityRepChkFree
                                                        , SUM(SmokeFree) AS SmokeFree
                                                        , SUM(BusinDelApplyFree) AS BusinDelApplyFree
                                                        , SUM(BusinEditApplyFree) AS BusinEditApplyFree
                                                        , SUM(BusinQuitApplyFree) AS BusinQuitApplyFree
                                                        , SUM(OrgCardFree) AS OrgCardFree
                                                        , SUM(BusinessChangeFree) AS BusinessChangeFree
                                                        , SUM(CiqChk) AS CiqChk
                                                        , SUM(CiqChkAgentFree) AS CiqChkAgentFree
                                                        , SUM(BusinChk) AS BusinChk
                                                        , SUM(BusinChkAgentFree) AS BusinChkAgentFree
                                                        , SUM(BusinChkFix) AS BusinChkFix
                                                        , SUM(BusinChkFixAgentFree) AS BusinChkFixAgentFree
                                                        , SUM(BusinChkNotFix) AS BusinChkNotFix
                                                        , SUM(BusinChkNotFixAgentFree) AS BusinChkNotFixAgentFree
                                                        FROM
                                                        (
                                                        SELECT    [DispatchingCode]
                                                                ,ISNULL(ApplyCiqFree, 0) AS ApplyCiqFree 
                                                                ,ISNULL(TradeApplyCiqFree, 0) AS TradeApplyCiqFree 
                                                                ,ISNULL(TradeApplyBuyFree, 0) AS TradeApplyBuyFree 
                                                                ,ISNULL(InStockApplyCiqFree, 0) AS InStockApplyCiqFree 
                                                                , ISNULL(OutStockApplyCiqFree, 0) AS OutStockApplyCiqFree 
                                                                , ISNULL(LinkApplyFree, 0) AS LinkApplyFree 
                                                                , ISNULL(DelApplyFree, 0) AS DelApplyFree 
                                                                , ISNULL(EditApplyFree, 0) AS EditApplyFree 
                                                                , ISNULL(QuitApplyFree, 0) AS QuitApplyFree 
                                                                , ISNULL(CityRepFree, 0) AS CityRepFree 
                                                                , ISNULL(CityRepChkFree, 0) AS CityRepChkFree 
                                                                , ISNULL(SmokeFree, 0) AS SmokeFree 
                                                                , ISNULL(BusinDelApplyFree, 0) AS BusinDelApplyFree 
                                                                , ISNULL(BusinEditApplyFree, 0) AS BusinEditApplyFree 
                                                                , ISNULL(BusinQuitApplyFree, 0) AS BusinQuitApplyFree 
                                                                , ISNULL(OrgCardFree, 0) AS OrgCardFree 
                                                                , ISNULL(BusinessChangeFree, 0) AS BusinessChangeFree 
                                                                , ISNULL(CiqChk, 0) AS CiqChk 
                                                                , ISNULL(CiqChkAgentFree, 0) AS CiqChkAgentFree 
                                                                , ISNULL(BusinChk, 0) AS BusinChk 
                                                                , ISNULL(BusinChkAgentFree, 0) AS BusinChkAgentFree 
                                                                , ISNULL(BusinChkFix, 0) AS BusinChkFix 
                                                                , ISNULL(BusinChkFixAgentFree, 0) AS BusinChkFixAgentFree 
                                                                , ISNULL(BusinChkNotFix, 0) AS BusinChkNotFix 
                                                                , ISNULL(BusinChkNotFixAgentFree, 0) AS BusinChkNotFixAgentFree

                                                        FROM      T_SumOperateCostRecAbleInfo AS a  WHERE 1=1 " + cont1 + @"

                                                        UNION ALL
                                                        SELECT    [DispatchingCode]
                                                                ,  ISNULL(ApplyCiqFree, 0) AS ApplyCiqFree 
                                                                , ISNULL(TradeApplyCiqFree, 0) AS TradeApplyCiqFree 
                                                                , ISNULL(TradeApplyBuyFree, 0) AS TradeApplyBuyFree 
                                                                , ISNULL(InStockApplyCiqFree, 0) AS InStockApplyCiqFree 
                                                                , ISNULL(OutStockApplyCiqFree, 0) AS OutStockApplyCiqFree 
                                                                , ISNULL(LinkApplyFree, 0) AS LinkApplyFree 
                                                                , ISNULL(DelApplyFree, 0) AS DelApplyFree 
                                                                , ISNULL(EditApplyFree, 0) AS EditApplyFree 
                                                                , ISNULL(QuitApplyFree, 0) AS QuitApplyFree 
                                                                , ISNULL(CityRepFree, 0) AS CityRepFree 
                                                                ,ISNULL(CityRepChkFree, 0) AS CityRepChkFree 
                                                                ,ISNULL(SmokeFree, 0) AS SmokeFree 
                                                                , ISNULL(BusinDelApplyFree, 0) AS BusinDelApplyFree 
                                                                , ISNULL(BusinEditApplyFree, 0) AS BusinEditApplyFree 
                                                                , ISNULL(BusinQuitApplyFree, 0) AS BusinQuitApplyFree 
                                                                , ISNULL(OrgCardFree, 0) AS OrgCardFree 
                                                                , ISNULL(BusinessChangeFree, 0) AS BusinessChangeFree 
                                                                , ISNULL(CiqChk, 0) AS CiqChk 
                                                                , ISNULL(CiqChkAgentFree, 0) AS CiqChkAgentFree 
                                                                , ISNULL(BusinChk, 0) AS BusinChk 
                                                                , ISNULL(BusinChkAgentFree, 0) AS BusinChkAgentFree 
                                                                , ISNULL(BusinChkFix, 0) AS BusinChkFix 
                                                                , ISNULL(BusinChkFixAgentFree, 0) AS BusinChkFixAgentFree 
                                                                , ISNULL(BusinChkNotFix, 0) AS BusinChkNotFix 
                                                                , ISNULL(BusinChkNotFixAgentFree, 0) AS BusinChkNotFixAgentFree

                                                        FROM      [T_SumOperateCostRecAbleInfoCollect] AS a  WHERE 1=1 " + cont1 + @"
                                                        ) AS Unioned 
                                                        LEFT OUTER JOIN [T_attemperVehicleMain] ON [Unioned].[DispatchingCode] = [T_attemperVehicleMain].[DispatchingCode] 
                                                        where 1=1 " + cont + @"
                                                        GROUP BY CONVERT(CHAR(10), [T_attemperVehicleMain].ComputeVehicleDate, 120)  
                                                        ORDER BY ComputeVehicleDate");
            // The query's table gets the name of the typed table that bdReceivablesOperating binds
            // to. Without this, Merge would add a separate table with a default name, and the grid
            // would show none of the rows.
            dataset.Tables[0].TableName = "T_SumOperateCostRecAbleInfo";
            // Removes the rows from the previous query so that repeated queries replace the grid
            // contents rather than adding to them.
            dataSetDataSetReceivablesOperatingCostsStatisticalInformation11.Clear();
            // Turned off so that Merge does not throw if the summed rows break a constraint
            // declared in the typed schema.
            dataSetDataSetReceivablesOperatingCostsStatisticalInformation11.EnforceConstraints = false;
            // Merge matches columns by name into T_SumOperateCostRecAbleInfo. Through the binding
            // source the grid then shows the new rows and recalculates its footer sums.
            dataSetDataSetReceivablesOperatingCostsStatisticalInformation11.Merge(dataset);
        }

        /// <summary>
        /// Handler for the query button that is actually placed on the Tools bar.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing null arguments is harmless here because the called handler never reads
            // sender or e.
            barButtonItem1_ItemClick(null, null);

        }
    }
}
