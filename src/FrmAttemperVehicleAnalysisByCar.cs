/*
 * Ranks vehicles by transport value over a departure-date range. The query button builds a grouped
 * SQL statement from the plate, date and vehicle-type filters. It runs the SQL through the static
 * delegate when one is set, or through the web client otherwise, and merges the result into the
 * typed dataset as T_attemperVehicleMain for the master grid. Each time the focused master row
 * changes, T_attemperVehicleMain2 is cleared and refilled with that vehicle's individual trips,
 * using the same date bounds. Double-click opens a detail form, and the other buttons export,
 * close the form or save the master grid layout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using UI.WebClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using UI.ClientPublic;

namespace UI
{
    public partial class FrmAttemperVehicleAnalysisByCar : DevExpress.XtraEditors.XtraForm
    {
        public FrmAttemperVehicleAnalysisByCar()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Shared by every instance of the form; when it is non-null, both queries pass their
        /// complete SQL text to it instead of calling publics.GetDataSetbysql.
        /// </summary>
        public static FrmAttemperVehicleAnalysisByCar.WSDelegate _wsDelegate = null;   //将普通的ws连接改为回调函数，
        public delegate DataSet WSDelegate(string sql);


        UI.WebClient.WebClientPublic publics = new UI.WebClient.WebClientPublic();

        /// <summary>
        /// Defaults the range to run from the first day of the current month to now, so a query
        /// works without any input.
        /// </summary>
        private void FrmAttemperVehicleAnalysisByCar_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            date3.EditValue = new DateTime(now.Year, now.Month, 1);
            date4.EditValue = System.DateTime.Now;
            UI.ClientPublic.DGviewSave.InitDGViewXtra(gridView1);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The detail table is cleared before the focus checks, so a negative handle or a
            // missing row leaves the detail grid empty rather than showing the previous vehicle's
            // trips.
            dataSetAttempervehicleAnalysis1.T_attemperVehicleMain2.Clear();
            int Row = gridView1.FocusedRowHandle;
            if (Row < 0)
            {
                return;
            }
            DataRow Drow = gridView1.GetDataRow(Row);
            if (null == Drow)
            {
                return;
            }
            string sqlWhere = "";
            String conditionText = "";
            // Quotes in the plate are doubled so the value stays inside its SQL string literal.
            sqlWhere += string.Format("  and t.PC_CAR_NO='{0}'", Convert.ToString(Drow["FirstCarNumber"]).Replace("'", "''"));

            conditionText = date3.Text;
            if (!string.IsNullOrEmpty(conditionText))
            {
                // Strict comparison against midnight of the start day, so only trips departing
                // after 00:00 on that day are included.
                sqlWhere += string.Format(" and t.PC_StartDateTime>'{0}'", date3.DateTime.ToString("yyyy-MM-dd"));
            }
            conditionText = date4.Text;
            if (!string.IsNullOrEmpty(conditionText))
            {
                // Shifting the departure back one day makes the end day inclusive: a trip leaving
                // at 15:00 on end day E becomes 15:00 on E−1, which is before E 00:00, so it is
                // kept.
                sqlWhere += string.Format(" and dateadd(DAY,-1,t.pc_startDateTime)<'{0}'", date4.DateTime.ToString("yyyy-MM-dd"));
            }
            // Only trips with status 2 or 3 are listed; every amount is converted to RMB at the
            // trip's PC_DATE, and the total treats missing parts as 0 before converting.
            sqlWhere = string.Format(@"select t.pc_bussintype  OperationType,PC_CAR_NO FirstCarNumber,pc_beginname beginCity,pc_transname transferCity,pc_endname endcity,pc_out_stock StartPlaceName,'' TransferPlaceName,pc_in_stock EndPlaceName,pc_startdatetime ComputeVehicleDate,pc_arrivedatetime FinishDate,
(dbo.getRateMoney(t.PC_AMT_CCY, 'RMB',CONVERT(varchar(10), t.PC_DATE,120), t.PC_AMT))as  运费,
(dbo.getRateMoney(t.PC_AMT_CCY, 'RMB',CONVERT(varchar(10), t.PC_DATE,120), t.PC_Unusual_Amt))as 异常费用,
(dbo.getRateMoney(t.PC_AMT_CCY, 'RMB', CONVERT(varchar(10), t.PC_DATE,120), t.PC_Addi_Amt))as 运输补贴费用,
(dbo.getRateMoney(t.PC_AMT_CCY,'RMB',  CONVERT(varchar(10), t.PC_DATE,120),isnull(t.PC_AMT,0) + ISNULL(t.PC_Unusual_Amt,0) + ISNULL(PC_Addi_Amt,0))) AS  合计
from  TB_TransTruckInfo t where 1=1  AND t.PC_STATUS IN ('2','3') {0} order by PC_StartDateTime", sqlWhere);

            DataSet ds = null;
            // The delegate takes priority; with no delegate the form falls back to its own web
            // client.
            if (null != _wsDelegate) ds = _wsDelegate(sqlWhere); else ds = publics.GetDataSetbysql(sqlWhere);
            if (ds != null && ds.Tables.Count > 0)
            {
                // Renaming the table lets Merge fill the typed detail table, and turning
                // constraints off keeps rows that break the typed schema from failing the merge.
                ds.Tables[0].TableName = "T_attemperVehicleMain2";
                this.dataSetAttempervehicleAnalysis1.EnforceConstraints = false;
                this.dataSetAttempervehicleAnalysis1.Merge(ds);
            }
        }


        private void gridView1_DoubleClick(object sender, EventArgs e)//打开该车辆的调度记录
        {
            DataRow Drow = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (null == Drow)
            {
                return;
            }
            // The end date goes through plus one day, in line with the inclusive end bound used by
            // the queries; TransportCompanyCode is read from the query result even though no grid
            // column shows it.
            new FrmAttemperVehicleAnalysisInfo(_wsDelegate, CommonData.ViewOperation, this, Drow, Convert.ToString(Drow["FirstCarNumber"]), date3.DateTime.ToString("yyyy-MM-dd"),
                date4.DateTime.AddDays(1).ToString("yyyy-MM-dd"), Convert.ToString(Drow["CarTpye"]), Convert.ToString(Drow["TransportCompanyCode"]), Convert.ToString(Drow["TranOwner"])).Show(this);
        }

        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//查询
        {
            string sqlWhere = "";
            String conditionText = "";
            conditionText = textEdit1.Text;
            if (!string.IsNullOrEmpty(conditionText))
            {
                // The text is matched as a substring against both plate fields, so a partial plate
                // finds either one.
                sqlWhere += string.Format("  and (c.HongKong_Mark  like '%{0}%' or c.Landmass_Mark like '%{0}%')", conditionText.Replace("'", "''"));
            }
            conditionText = date3.Text;
            if (!string.IsNullOrEmpty(conditionText))
            {
                sqlWhere += string.Format(" and t.PC_StartDateTime>'{0}'", date3.DateTime.ToString("yyyy-MM-dd"));
            }
            conditionText = date4.Text;
            if (!string.IsNullOrEmpty(conditionText))
            {
                sqlWhere += string.Format(" and dateadd(DAY,-1,t.pc_startDateTime)<'{0}'", date4.DateTime.ToString("yyyy-MM-dd"));
            }
            conditionText = cboCarType.Text;
            if (!string.IsNullOrEmpty(conditionText))
            {
                // The whole combo text, for example "CN-国内车", is compared with PC_TRUCK_TYPE; the
                // empty item adds no filter.
                sqlWhere += string.Format(" AND t.PC_TRUCK_TYPE ='{0}'", conditionText.Trim().Replace("'", "''"));
            }
            // Trips are joined to vehicles by comparing the car system code with RowID converted
            // to text. Results are grouped per company, plate pair, type and owner, and checi
            // counts the trips in each group. The owner falls back to the largest driver name when
            // it is null, and sorting by total descending gives the ranking.
            sqlWhere = string.Format(@"select c.HongKong_Mark SecondCarNumber, c.Landmass_Mark FirstCarNumber,c.Vehicle_Type CarTpye, ISNULL( c.Veh_Owner_Name,max(c.Driver_Name)) TranOwner,c.Company_Code TransportCompanyCode , c.Company_Name TransportCompanyName,
sum(dbo.getRateMoney(t.PC_AMT_CCY, 'RMB',CONVERT(varchar(10), t.PC_DATE,120), t.PC_AMT)) AS TransCharge, 
COUNT(c.Landmass_Mark) checi,
sum(dbo.getRateMoney(t.PC_AMT_CCY, 'RMB', CONVERT(varchar(10), t.PC_DATE,120), t.PC_Unusual_Amt)) AS TransUnusualCharge,
sum(dbo.getRateMoney(t.PC_AMT_CCY, 'RMB', CONVERT(varchar(10), t.PC_DATE,120), t.PC_Addi_Amt)) AS TransAdditiveCharge,
sum(dbo.getRateMoney(t.PC_AMT_CCY,'RMB',  CONVERT(varchar(10), t.PC_DATE,120),isnull(t.PC_AMT,0) + ISNULL(t.PC_Unusual_Amt,0) + ISNULL(PC_Addi_Amt,0))) AS total
  from TB_TransTruckInfo t left join T_TransVehicle_Info c on ISNULL( t.PC_CAR_SYS_CODE,'')=convert(varchar(10),c.RowID)
where 1=1  AND t.PC_STATUS IN ('2','3') {0}
group by c.Company_Code,c.Company_Name,c.Landmass_Mark,c.HongKong_Mark,c.Vehicle_Type,c.Veh_Owner_Name  
order by total desc", sqlWhere);
            // Clears master and detail tables together, so no trips from the previous result
            // survive the new query.
            dataSetAttempervehicleAnalysis1.Clear();

            DataSet ds = null;
            if (null != _wsDelegate) ds = _wsDelegate(sqlWhere); else ds = publics.GetDataSetbysql(sqlWhere);
            if (ds != null&&ds.Tables.Count > 0)
            {
                ds.Tables[0].TableName = "T_attemperVehicleMain";
                this.dataSetAttempervehicleAnalysis1.EnforceConstraints = false;
                this.dataSetAttempervehicleAnalysis1.Merge(ds);
            }


            // Called directly with null arguments because the handler reads only the grid. This
            // loads the trips for the row focused after the reload, or leaves the detail empty if
            // no row is focused.
            gridView1_FocusedRowChanged(null, null);
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)//导出
        {
            try
            {
                // Expanding and printing details makes the export include each vehicle's trip rows
                // beneath it, not just the master rows.
                gridView1.OptionsPrint.ExpandAllDetails =true ;
                gridView1.OptionsPrint.PrintDetails =true ;
                gridView1.OptionsView.ShowChildrenInGroupPanel = false;
                gridView2.OptionsPrint.PrintHeader = true;
                gridView2.OptionsPrint.PrintHorzLines = false;
                gridView2.OptionsPrint.PrintVertLines = false;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                ExcelManager.DialogToExcel(gridView1, this.Text);  //Excel 导出选定目录
            }
            catch (Exception ex)
            {
                // A failure during export reaches the caller as a new Exception carrying only the
                // original message, and the finally block still restores the cursor.
                throw new Exception(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItem4_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only the master view's layout is saved; on an error the handler logs it through
                // ErrorLogShow and skips the success message.
                UI.ClientPublic.DGviewSave.SaveToXml(gridView1);
                MessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                UI.ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
        }
    }
}
