-- 数据库结构：项目的 SQL 用到的表和列（SQL Server 的 T-SQL；SQL Server 替身建新数据库文件时执行）

-- 车辆调运主表
CREATE TABLE T_attemperVehicleMain (
    DispatchingCode varchar(50), AttemperFirstAttemCode varchar(50), AttemperType varchar(50), TransType varchar(50),
    OperationType varchar(50), FirstCarNumber varchar(50), SecondCarNumber varchar(50), CarTpye varchar(50),
    TranOwner varchar(50), Driver varchar(50), TransportCompanyCode varchar(50), TransportCompanyName varchar(50),
    beginCity varchar(50), transferCity varchar(50), endcity varchar(50), StartPlaceName varchar(50),
    TransferPlaceName varchar(50), EndPlaceName varchar(50), BalanceCarTpye varchar(50), Ishighway varchar(50),
    Remark varchar(50), Sys_Company_Code varchar(50), Recorder varchar(50),
    RegisterDate datetime, ComputeVehicleDate datetime, FinishDate datetime,
    TransCharge decimal(18,2), TransAdditiveCharge decimal(18,2), TransUnusualCharge decimal(18,2),
    CN_TransCharge decimal(18,2), CN_OilAddCharge decimal(18,2), CN_HighWayCharge decimal(18,2), CN_PushTruckCharge decimal(18,2),
    CN_WaitCharge decimal(18,2), CN_SafetyAddCharge decimal(18,2), CN_SafetyCharge decimal(18,2), CN_MutDPCharge decimal(18,2),
    CN_LoadGoodsCharge decimal(18,2), CN_UnLoadGoodsCharge decimal(18,2), CN_OtherCharge decimal(18,2), HK_RouterBorkCharge decimal(18,2),
    HK_PushDayCharge decimal(18,2), HK_PushNightCharge decimal(18,2), HK_BorkCharge decimal(18,2), HK_RuleCharge decimal(18,2),
    HK_RocaseCharge decimal(18,2), HK_InStockCharge decimal(18,2), HK_OutStockCharge decimal(18,2),
    PriceMode varchar(50), CN_Currency varchar(10)
);

-- 车辆运输记录（订车、派车）
CREATE TABLE TB_TransTruckInfo (
    PC_NO varchar(50), PC_BussinType varchar(50), PC_OPT_TYPE varchar(50), PC_TRUCK_TYPE varchar(50),
    PC_TYPE varchar(50), PC_HIGH_TYPE varchar(50), PC_BeginName varchar(50), PC_TransName varchar(50),
    PC_EndName varchar(50), PC_IN_STOCK varchar(50), PC_OUT_STOCK varchar(50), PC_VENCODE varchar(50),
    PC_VENNAME varchar(50), PC_Pay_CarType varchar(50), PC_CAR_SYS_CODE varchar(50), PC_CAR_NO varchar(50),
    PC_RMK varchar(50), PC_OPT_CODE varchar(50),
    PC_DATE datetime, PC_Plan_StartDateTime datetime, PC_StartDateTime datetime, PC_ArriveDateTime datetime,
    PC_AMT decimal(18,2), PC_AMT_CCY varchar(10), PC_Addi_Amt decimal(18,2), PC_Unusual_Amt decimal(18,2),
    PC_STATUS varchar(10)
);

-- 车辆资料
CREATE TABLE T_TransVehicle_Info (
    RowID int,
    Company_Code varchar(50), Company_Name varchar(50), Landmass_Mark varchar(50), HongKong_Mark varchar(50),
    Vehicle_Type varchar(50), Driver_Name varchar(50), Veh_Owner_Name varchar(50)
);

-- 应收操作费用
CREATE TABLE T_SumOperateCostRecAbleInfo (
    DispatchingCode varchar(50), BalanceCustomerCode varchar(50), BalanceCustomerName varchar(100),
    ApplyCiqFree decimal(18,2), TradeApplyCiqFree decimal(18,2), TradeApplyBuyFree decimal(18,2), InStockApplyCiqFree decimal(18,2),
    OutStockApplyCiqFree decimal(18,2), LinkApplyFree decimal(18,2), DelApplyFree decimal(18,2), EditApplyFree decimal(18,2),
    QuitApplyFree decimal(18,2), CityRepFree decimal(18,2), CityRepChkFree decimal(18,2), SmokeFree decimal(18,2),
    BusinDelApplyFree decimal(18,2), BusinEditApplyFree decimal(18,2), BusinQuitApplyFree decimal(18,2), OrgCardFree decimal(18,2),
    BusinessChangeFree decimal(18,2), CiqChk decimal(18,2), CiqChkAgentFree decimal(18,2), BusinChk decimal(18,2),
    BusinChkAgentFree decimal(18,2), BusinChkFix decimal(18,2), BusinChkFixAgentFree decimal(18,2), BusinChkNotFix decimal(18,2),
    BusinChkNotFixAgentFree decimal(18,2)
);

-- 应收操作费用（汇总）
CREATE TABLE T_SumOperateCostRecAbleInfoCollect (
    DispatchingCode varchar(50), BalanceCustomerCode varchar(50), BalanceCustomerName varchar(100),
    ApplyCiqFree decimal(18,2), TradeApplyCiqFree decimal(18,2), TradeApplyBuyFree decimal(18,2), InStockApplyCiqFree decimal(18,2),
    OutStockApplyCiqFree decimal(18,2), LinkApplyFree decimal(18,2), DelApplyFree decimal(18,2), EditApplyFree decimal(18,2),
    QuitApplyFree decimal(18,2), CityRepFree decimal(18,2), CityRepChkFree decimal(18,2), SmokeFree decimal(18,2),
    BusinDelApplyFree decimal(18,2), BusinEditApplyFree decimal(18,2), BusinQuitApplyFree decimal(18,2), OrgCardFree decimal(18,2),
    BusinessChangeFree decimal(18,2), CiqChk decimal(18,2), CiqChkAgentFree decimal(18,2), BusinChk decimal(18,2),
    BusinChkAgentFree decimal(18,2), BusinChkFix decimal(18,2), BusinChkFixAgentFree decimal(18,2), BusinChkNotFix decimal(18,2),
    BusinChkNotFixAgentFree decimal(18,2)
);

-- 应付操作费用（供应商）
CREATE TABLE T_SumOperateCostPayAbleInfo (
    DispatchingCode varchar(50), SupplierCode varchar(50), SupplierName varchar(100), OperateCost decimal(18,2)
);

-- 汇率：FromCcy 折成 ToCcy 的汇率，自 RateDate 起
CREATE TABLE T_ExchangeRate (
    FromCcy varchar(10), ToCcy varchar(10), RateDate datetime, Rate decimal(18,6)
);

-- 登录日志
CREATE TABLE sysOperateLog (
    UserName varchar(50), UserName_Chinese varchar(50), EmployeeName varchar(50), CompanyName varchar(100),
    OptCompanyCode varchar(50), CompanyCode varchar(50), SysCompanyCode varchar(50), ComputerIP varchar(50),
    ComputerMAC varchar(50), OperateDate datetime
);

-- 工作单（ClientPublic/Excel.cs）
CREATE TABLE PD_WORKBIL_MST (
    CMPID varchar(50)
);
