namespace UI
{
    partial class FrmAttemperVehicleAnalysisInfo
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private MODEL.DataSetAttemperVehicleMain1 dataSetAttemperVehicleMain11;
        private System.Windows.Forms.BindingSource bdAttemperVehicleMain11;
        private DevExpress.XtraGrid.GridControl gridTransFeeMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransFeeMain;
        private DevExpress.XtraGrid.Columns.GridColumn colDispatchingCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAttemperType;
        private DevExpress.XtraGrid.Columns.GridColumn colAttemperFirstAttemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTransType;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colbeginCity;
        private DevExpress.XtraGrid.Columns.GridColumn coltransferCity;
        private DevExpress.XtraGrid.Columns.GridColumn colendcity;
        private DevExpress.XtraGrid.Columns.GridColumn colTranOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colDriver;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colTransAdditiveCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colTransUnusualCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSys_Company_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colIshighway;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisterDate;
        private DevExpress.XtraGrid.Columns.GridColumn colComputeVehicleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceCarTpye;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorder;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSetAttemperVehicleMain11 = new MODEL.DataSetAttemperVehicleMain1();
            this.bdAttemperVehicleMain11 = new System.Windows.Forms.BindingSource(this.components);
            this.gridTransFeeMain = new DevExpress.XtraGrid.GridControl();
            this.gvTransFeeMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDispatchingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttemperType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttemperFirstAttemCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeginCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransferCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colendcity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDriver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransAdditiveCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransUnusualCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSys_Company_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIshighway = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputeVehicleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceCarTpye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorder = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAttemperVehicleMain11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdAttemperVehicleMain11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransFeeMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransFeeMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSetAttemperVehicleMain11
            // 
            this.dataSetAttemperVehicleMain11.DataSetName = "DataSetAttemperVehicleMain1";
            this.dataSetAttemperVehicleMain11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bdAttemperVehicleMain11
            // 
            this.bdAttemperVehicleMain11.DataMember = "T_attemperVehicleMain";
            this.bdAttemperVehicleMain11.DataSource = this.dataSetAttemperVehicleMain11;
            // 
            // gridTransFeeMain
            // 
            this.gridTransFeeMain.DataSource = this.bdAttemperVehicleMain11;
            this.gridTransFeeMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransFeeMain.EmbeddedNavigator.Name = "";
            this.gridTransFeeMain.Location = new System.Drawing.Point(0, 0);
            this.gridTransFeeMain.MainView = this.gvTransFeeMain;
            this.gridTransFeeMain.Name = "gridTransFeeMain";
            this.gridTransFeeMain.Size = new System.Drawing.Size(925, 481);
            this.gridTransFeeMain.TabIndex = 3;
            this.gridTransFeeMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransFeeMain});
            // 
            // gvTransFeeMain
            // 
            this.gvTransFeeMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDispatchingCode,
            this.colAttemperType,
            this.colAttemperFirstAttemCode,
            this.colTransType,
            this.colFirstCarNumber,
            this.colSecondCarNumber,
            this.colTransportCompanyName,
            this.colbeginCity,
            this.coltransferCity,
            this.colendcity,
            this.colTranOwner,
            this.colDriver,
            this.colFinishDate,
            this.colTransCharge,
            this.colTransAdditiveCharge,
            this.colTransUnusualCharge,
            this.colRemark,
            this.colSys_Company_Code,
            this.colIshighway,
            this.colRegisterDate,
            this.colComputeVehicleDate,
            this.colBalanceCarTpye,
            this.colRecorder});
            this.gvTransFeeMain.GridControl = this.gridTransFeeMain;
            this.gvTransFeeMain.IndicatorWidth = 30;
            this.gvTransFeeMain.Name = "gvTransFeeMain";
            this.gvTransFeeMain.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvTransFeeMain.OptionsBehavior.Editable = false;
            this.gvTransFeeMain.OptionsFilter.AllowFilterEditor = false;
            this.gvTransFeeMain.OptionsPrint.AutoWidth = false;
            this.gvTransFeeMain.OptionsView.ColumnAutoWidth = false;
            this.gvTransFeeMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTransFeeMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvTransFeeMain.OptionsView.ShowGroupPanel = false;
            // 
            // colDispatchingCode
            // 
            this.colDispatchingCode.Caption = "订车单号";
            this.colDispatchingCode.FieldName = "DispatchingCode";
            this.colDispatchingCode.Name = "colDispatchingCode";
            this.colDispatchingCode.OptionsColumn.AllowEdit = false;
            this.colDispatchingCode.Visible = true;
            this.colDispatchingCode.VisibleIndex = 1;
            // 
            // colAttemperType
            // 
            this.colAttemperType.Caption = "调度类型";
            this.colAttemperType.FieldName = "AttemperType";
            this.colAttemperType.Name = "colAttemperType";
            this.colAttemperType.Visible = true;
            this.colAttemperType.VisibleIndex = 4;
            // 
            // colAttemperFirstAttemCode
            // 
            this.colAttemperFirstAttemCode.Caption = "去程调度单号";
            this.colAttemperFirstAttemCode.FieldName = "AttemperFirstAttemCode";
            this.colAttemperFirstAttemCode.Name = "colAttemperFirstAttemCode";
            this.colAttemperFirstAttemCode.Visible = true;
            this.colAttemperFirstAttemCode.VisibleIndex = 5;
            // 
            // colTransType
            // 
            this.colTransType.Caption = "运输类型";
            this.colTransType.FieldName = "TransType";
            this.colTransType.Name = "colTransType";
            this.colTransType.Visible = true;
            this.colTransType.VisibleIndex = 3;
            // 
            // colFirstCarNumber
            // 
            this.colFirstCarNumber.Caption = "大陆车牌";
            this.colFirstCarNumber.FieldName = "FirstCarNumber";
            this.colFirstCarNumber.Name = "colFirstCarNumber";
            this.colFirstCarNumber.Visible = true;
            this.colFirstCarNumber.VisibleIndex = 13;
            // 
            // colSecondCarNumber
            // 
            this.colSecondCarNumber.Caption = "香港车牌";
            this.colSecondCarNumber.FieldName = "SecondCarNumber";
            this.colSecondCarNumber.Name = "colSecondCarNumber";
            this.colSecondCarNumber.Visible = true;
            this.colSecondCarNumber.VisibleIndex = 14;
            // 
            // colTransportCompanyName
            // 
            this.colTransportCompanyName.Caption = "运输供应商";
            this.colTransportCompanyName.FieldName = "TransportCompanyName";
            this.colTransportCompanyName.Name = "colTransportCompanyName";
            this.colTransportCompanyName.Visible = true;
            this.colTransportCompanyName.VisibleIndex = 15;
            // 
            // colbeginCity
            // 
            this.colbeginCity.Caption = "始发";
            this.colbeginCity.FieldName = "beginCity";
            this.colbeginCity.Name = "colbeginCity";
            this.colbeginCity.Visible = true;
            this.colbeginCity.VisibleIndex = 8;
            // 
            // coltransferCity
            // 
            this.coltransferCity.Caption = "中转";
            this.coltransferCity.FieldName = "transferCity";
            this.coltransferCity.Name = "coltransferCity";
            this.coltransferCity.Visible = true;
            this.coltransferCity.VisibleIndex = 9;
            // 
            // colendcity
            // 
            this.colendcity.Caption = "目的";
            this.colendcity.FieldName = "endcity";
            this.colendcity.Name = "colendcity";
            this.colendcity.Visible = true;
            this.colendcity.VisibleIndex = 10;
            // 
            // colTranOwner
            // 
            this.colTranOwner.Caption = "车主";
            this.colTranOwner.FieldName = "TranOwner";
            this.colTranOwner.Name = "colTranOwner";
            this.colTranOwner.Visible = true;
            this.colTranOwner.VisibleIndex = 12;
            // 
            // colDriver
            // 
            this.colDriver.Caption = "司机姓名";
            this.colDriver.FieldName = "Driver";
            this.colDriver.Name = "colDriver";
            this.colDriver.Visible = true;
            this.colDriver.VisibleIndex = 16;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "到达时间";
            this.colFinishDate.FieldName = "FinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 7;
            // 
            // colTransCharge
            // 
            this.colTransCharge.Caption = "运费";
            this.colTransCharge.FieldName = "TransCharge";
            this.colTransCharge.Name = "colTransCharge";
            this.colTransCharge.Visible = true;
            this.colTransCharge.VisibleIndex = 17;
            // 
            // colTransAdditiveCharge
            // 
            this.colTransAdditiveCharge.Caption = "运输补贴费用";
            this.colTransAdditiveCharge.FieldName = "TransAdditiveCharge";
            this.colTransAdditiveCharge.Name = "colTransAdditiveCharge";
            this.colTransAdditiveCharge.Visible = true;
            this.colTransAdditiveCharge.VisibleIndex = 18;
            // 
            // colTransUnusualCharge
            // 
            this.colTransUnusualCharge.Caption = "异常费用";
            this.colTransUnusualCharge.FieldName = "TransUnusualCharge";
            this.colTransUnusualCharge.Name = "colTransUnusualCharge";
            this.colTransUnusualCharge.Visible = true;
            this.colTransUnusualCharge.VisibleIndex = 19;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 21;
            // 
            // colSys_Company_Code
            // 
            this.colSys_Company_Code.Caption = "操作公司";
            this.colSys_Company_Code.FieldName = "Sys_Company_Code";
            this.colSys_Company_Code.Name = "colSys_Company_Code";
            this.colSys_Company_Code.Visible = true;
            this.colSys_Company_Code.VisibleIndex = 20;
            // 
            // colIshighway
            // 
            this.colIshighway.Caption = "是否高速";
            this.colIshighway.FieldName = "Ishighway";
            this.colIshighway.Name = "colIshighway";
            this.colIshighway.Visible = true;
            this.colIshighway.VisibleIndex = 2;
            // 
            // colRegisterDate
            // 
            this.colRegisterDate.Caption = "订车日期";
            this.colRegisterDate.FieldName = "RegisterDate";
            this.colRegisterDate.Name = "colRegisterDate";
            this.colRegisterDate.Visible = true;
            this.colRegisterDate.VisibleIndex = 0;
            // 
            // colComputeVehicleDate
            // 
            this.colComputeVehicleDate.Caption = "发车时间";
            this.colComputeVehicleDate.FieldName = "ComputeVehicleDate";
            this.colComputeVehicleDate.Name = "colComputeVehicleDate";
            this.colComputeVehicleDate.Visible = true;
            this.colComputeVehicleDate.VisibleIndex = 6;
            // 
            // colBalanceCarTpye
            // 
            this.colBalanceCarTpye.Caption = "结算车型";
            this.colBalanceCarTpye.FieldName = "BalanceCarTpye";
            this.colBalanceCarTpye.Name = "colBalanceCarTpye";
            this.colBalanceCarTpye.Visible = true;
            this.colBalanceCarTpye.VisibleIndex = 11;
            // 
            // colRecorder
            // 
            this.colRecorder.Caption = "录入人";
            this.colRecorder.FieldName = "Recorder";
            this.colRecorder.Name = "colRecorder";
            this.colRecorder.Visible = true;
            this.colRecorder.VisibleIndex = 22;
            // 
            // FrmAttemperVehicleAnalysisInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 481);
            this.Controls.Add(this.gridTransFeeMain);
            this.MaximizeBox = false;
            this.Name = "FrmAttemperVehicleAnalysisInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "运输产值排名分析";
            this.Load += new System.EventHandler(this.FrmAttemperVehicleAnalysisInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAttemperVehicleMain11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdAttemperVehicleMain11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransFeeMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransFeeMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
