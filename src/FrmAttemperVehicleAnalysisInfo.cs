/*
 * Shows, in a read-only grid, the trips one vehicle started within a date window. The constructor
 * stores the plate, the date bounds and an optional query delegate. On Load, the form builds a SQL
 * query that joins trip records to vehicle records and runs it through the delegate, or through
 * the web-service proxy if there is no delegate. It then renames the first result table and merges
 * it into the typed dataset that the grid's binding source reads, so each column's FieldName must
 * match a SQL alias.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace UI
{
    public partial class FrmAttemperVehicleAnalysisInfo :  DevExpress.XtraEditors.XtraForm
    {
        #region Define Variables
        private string _operationType = "";//调度单多次调用时
        private FrmAttemperVehicleAnalysisByCar _byCarForm = null;
        private DataRow _sourceRow = null;//原始Row
        #endregion


        private string carNumber = "";
        private string begindate = "";
        private string enddate = "";
        private string carType = "";
        private string CompanyCode = "";
        private string carTranOwner = "";

        /// <summary>
        /// Takes a SQL string and returns a DataSet. When it is null, Load falls back to a new
        /// WebClientPublic proxy.
        /// </summary>
        private FrmAttemperVehicleAnalysisByCar.WSDelegate _wsDelegate = null;
        #region Constructor
        public FrmAttemperVehicleAnalysisInfo()
        {
            InitializeComponent();
        }
        public FrmAttemperVehicleAnalysisInfo(FrmAttemperVehicleAnalysisByCar.WSDelegate wsDelegate,string type,FrmAttemperVehicleAnalysisByCar byCarForm, DataRow dr,string FirstCarNumber,string date1,string date2,string cartype,string TransportCompanyCode,string TranOwner)
            : this()
        {
            CompanyCode = TransportCompanyCode;
            _operationType = type;
            _byCarForm = byCarForm;
            _sourceRow = dr;
            carNumber = FirstCarNumber;
            begindate = date1;
            enddate = date2;
            carType = cartype;
            carTranOwner = TranOwner;
            // Empties the table the grid is bound to, so the rows that Load merges in are the only
            // rows shown.
            dataSetAttemperVehicleMain11.T_attemperVehicleMain.Clear();
            _wsDelegate = wsDelegate;
        }
        #endregion

        #region Form Event

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
        /// an empty string. For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void FrmAttemperVehicleAnalysisInfo_Load(object sender, EventArgs e)
        {
           
           DataSet ds;
           // Aliases such as Ishighway and FinishDate must match the grid's FieldName values to
           // show up. TransUnusualCharge and Recorder are not selected, so those grid columns stay
           // blank. The date filter is half-open (start >= begindate and start < enddate), so a
           // one-day window passes the following day as enddate. Because the WHERE clause tests
           // c.Landmass_Mark, trips with no matching vehicle row are dropped despite the LEFT
           // JOIN.
           string sqlstr = string.Format(@"SELECT  PC_NO DispatchingCode,
'' AttemperFirstAttemCode,
        --PC_DATE ,
        PC_BussinType AttemperType,
        --PC_LONG_SHORT ,
        PC_OPT_TYPE TransType,
        --PC_TRUCK_TYPE ,
        PC_TYPE ,
        PC_HIGH_TYPE Ishighway,
        --PC_HighTypeByVP ,
        --PC_Next_NO ,
        PC_BeginName beginCity,
        PC_TransName transferCity,
        PC_EndName endcity,
        --PC_IN_STOCK ,
        --PC_OUT_STOCK ,
        --PC_Trans_STOCK ,
        --PC_INOUT_CARGO_NO ,
        --PC_RETURN_AddGood ,
        --PC_PickDeli_CarNoFlag ,
        --PC_OneTruckFlag ,
        --PC_PickCont_Flag ,
        --PC_PickContDesc ,
        PC_Plan_StartDateTime RegisterDate,
        --PC_Plan_ArriveDateTime ,
        --PC_PLAN_CarType ,
        PC_StartDateTime ComputeVehicleDate,
        --PC_TransArriveDateTime ,
        PC_ArriveDateTime FinishDate,
        --PC_OPT_Info ,
        --PC_PickAddrInfo ,
        --PC_Pick_Person ,
        --PC_Pick_Tel ,
        --PC_DeliAddrInfo ,
        --PC_Deli_Person ,
        --PC_Deli_Tel ,
        --PC_VENCODE ,
        --PC_VENNAME ,
        --PC_QuoteCode ,
        --PC_PriceType ,
        PC_Pay_CarType BalanceCarTpye,
        PC_AMT TransCharge,
        --PC_AMT_CCY ,
        PC_Addi_Amt TransAdditiveCharge,
        --PC_Addi_Reason ,
        --PC_Unusual_Amt TransUnusualCharge,
        --PC_Unusual_Reason ,
        --PC_Oth_Amt ,
        --PC_Oth_Reason ,
        --PC_AMT_RATE ,
        --PC_AMT_RMB ,
        --PC_TOTAL_AMT_RMB ,
        --PC_DriverLoan ,
        --PC_DriverLoan_Amt ,
        --PC_DriverLoan_Reason ,
        --DriverAnotherAudit ,
        --DriverAnotherAuditor ,
        --DriverAnotherAuditDate ,
        --PC_CARTYPE ,
        --PC_CAR_SYS_CODE ,
        --PC_CAR_NO ,
        --PC_ContNo ,
        --PC_SJ_NAME ,
        --PC_SJ_PHONE ,
        --PC_InvNo_List ,
        --PC_TOTAL_SUMMARY ,
        --PC_TOT_PCS ,
        --PC_TOT_PLT ,
        --PC_TOT_CTN ,
        --PC_TOT_QTY ,
        --PC_TOT_VOL ,
        --PC_TOT_VOL_WT ,
        --PC_TOT_WT ,
        --PC_TOT_NT ,
        --PC_TOT_CHG_WT ,
        --PC_TOT_VALUE ,
        --PC_CCY_CODE ,
        PC_RMK Remark,
        --PC_STATUS ,
        PC_OPT_CODE Sys_Company_Code,
        --t.Recorder ,
        --t.RecordDate ,
        --t.Modifier ,
        --t.ModifyDate ,
        --AP_SIGN_STATUS ,
        --AP_SIGN_NAME ,
        --AP_SIGN_DATE ,
        --AP_PERIOD ,
        --AP_STATUS ,
        --AP_NO ,
        --PC_Pick_No ,
        --PC_InStock_Flag ,
        --PC_OutStock_Flag ,
        --PC_Bill_Flag ,
        --SysLock_Status ,
        --RowID ,
        --Company_Code ,
        Company_Name TransportCompanyName,
        --vehicle_LineOrShort ,
        Landmass_Mark FirstCarNumber,
        HongKong_Mark SecondCarNumber,
        --IsGps ,
        --GpsCarNO ,
        --CarNumber ,
        --Vehicle_Type ,
        --Vehicle_Model ,
        --Vehicle_Kind ,
        --Vehicle_Manage_Type ,
        Driver_Name Driver,
        --Driver_Phone ,
        --Driver_PhoneHK ,
        --Driver2_Name ,
        --Driver2_Phone ,
        --Driver2_PhoneHK ,
        --Vehicle_State ,
        --Purchase_Date ,
        --Oil_Card_Code ,
        --CIQ_Code ,
        --ICCard_Code ,
        --Chassis_Code ,
        --Trailer_Mark ,
        --Factory_Mark ,
        --Vehicle_Tonnage ,
        --Carry_Weight ,
        --Volume ,
        --Barcode_Code ,
        --Electron_Sign_Code ,
        --Vehicle_Color ,
        --Vehicle_Door_Hight ,
        --Vehicle_Length ,
        --Vehicle_Width ,
        --Vehicle_High ,
        --Vehicle_Weight ,
        --Container_Code ,
        --Engine_Code ,
        --Remark ,
        --Operation_Company_Code ,
        --Sys_Company_Code ,
        --Inside_Length ,
        --Inside_Width ,
        --Inside_High ,
        --Container_Weight ,
        --SystemState ,
        --BusynessScalarQuantit ,
        --c.Recorder ,
        --c.RecordDate ,
        --c.Modifier ,
        --c.ModifyDate ,
        Veh_Owner_Name TranOwner FROM dbo.TB_TransTruckInfo t LEFT JOIN dbo.T_TransVehicle_Info c ON t.PC_CAR_NO=c.Landmass_Mark
        WHERE c.Landmass_Mark ='{0}' AND t.PC_StartDateTime >='{1}' AND t.PC_StartDateTime <'{2}'", SqlQuote(carNumber), SqlQuote(begindate), SqlQuote(enddate));
           // A delegate supplied by the caller takes precedence over the service call.
           if (_wsDelegate != null)
           {
               ds = _wsDelegate(sqlstr); 
           }
           else
           {
               UI.WebClient.WebClientPublic serviceProxy = new UI.WebClient.WebClientPublic();
               ds = serviceProxy.GetDataSetbysql(sqlstr);
           }
           // A null result or a DataSet with no tables leaves the grid empty and raises no error.
           if (ds != null && ds.Tables.Count > 0)
           {
               // Merge matches tables by name, so this rename makes the rows land in
               // T_attemperVehicleMain, the table named by the binding source's DataMember.
               // Without it, Merge would add a separate table that the grid never shows.
               ds.Tables[0].TableName = "T_attemperVehicleMain";

               // Merge appends the rows to the typed table. Result columns that the typed table
               // lacks, such as PC_TYPE, are added by Merge's default schema handling, but no grid
               // column displays them.
               this.dataSetAttemperVehicleMain11.Merge(ds);
           }
        }

        #endregion
    }
}
