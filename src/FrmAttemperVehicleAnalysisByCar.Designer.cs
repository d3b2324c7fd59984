namespace UI
{
    partial class FrmAttemperVehicleAnalysisByCar
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAttemperVehicleAnalysisByCar));
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinishDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComputeVehicleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeginCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransferCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colendcity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartPlaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferPlaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndPlaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstCarNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col运费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col异常费用 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col运输补贴费用 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col合计 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bdAttempervehicleAnalysis1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetAttempervehicleAnalysis1 = new MODEL.DataSetAttempervehicleAnalysis();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransportCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransAdditiveCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransUnusualCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcheci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondCarNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarTpye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboCarType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date4 = new DevExpress.XtraEditors.DateEdit();
            this.date3 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tattemperVehicleMainTattemperVehicleMain1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdAttempervehicleAnalysis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAttempervehicleAnalysis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date4.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tattemperVehicleMainTattemperVehicleMain1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperationType,
            this.colFinishDate,
            this.colComputeVehicleDate,
            this.colbeginCity,
            this.coltransferCity,
            this.colendcity,
            this.colStartPlaceName,
            this.colTransferPlaceName,
            this.colEndPlaceName,
            this.colFirstCarNumber1,
            this.col运费,
            this.col异常费用,
            this.col运输补贴费用,
            this.col合计});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colOperationType
            // 
            this.colOperationType.Caption = "订车类型";
            this.colOperationType.FieldName = "OperationType";
            this.colOperationType.Name = "colOperationType";
            this.colOperationType.Visible = true;
            this.colOperationType.VisibleIndex = 1;
            this.colOperationType.Width = 60;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "到达时间";
            this.colFinishDate.FieldName = "FinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 3;
            this.colFinishDate.Width = 60;
            // 
            // colComputeVehicleDate
            // 
            this.colComputeVehicleDate.Caption = "发车时间";
            this.colComputeVehicleDate.FieldName = "ComputeVehicleDate";
            this.colComputeVehicleDate.Name = "colComputeVehicleDate";
            this.colComputeVehicleDate.Visible = true;
            this.colComputeVehicleDate.VisibleIndex = 2;
            this.colComputeVehicleDate.Width = 60;
            // 
            // colbeginCity
            // 
            this.colbeginCity.Caption = "始发城市";
            this.colbeginCity.FieldName = "beginCity";
            this.colbeginCity.Name = "colbeginCity";
            this.colbeginCity.Visible = true;
            this.colbeginCity.VisibleIndex = 4;
            this.colbeginCity.Width = 60;
            // 
            // coltransferCity
            // 
            this.coltransferCity.Caption = "中转城市";
            this.coltransferCity.FieldName = "transferCity";
            this.coltransferCity.Name = "coltransferCity";
            this.coltransferCity.Visible = true;
            this.coltransferCity.VisibleIndex = 6;
            this.coltransferCity.Width = 60;
            // 
            // colendcity
            // 
            this.colendcity.Caption = "目的城市";
            this.colendcity.FieldName = "endcity";
            this.colendcity.Name = "colendcity";
            this.colendcity.Visible = true;
            this.colendcity.VisibleIndex = 8;
            this.colendcity.Width = 60;
            // 
            // colStartPlaceName
            // 
            this.colStartPlaceName.Caption = "始发地";
            this.colStartPlaceName.FieldName = "StartPlaceName";
            this.colStartPlaceName.Name = "colStartPlaceName";
            this.colStartPlaceName.Visible = true;
            this.colStartPlaceName.VisibleIndex = 5;
            this.colStartPlaceName.Width = 48;
            // 
            // colTransferPlaceName
            // 
            this.colTransferPlaceName.Caption = "中转地";
            this.colTransferPlaceName.FieldName = "TransferPlaceName";
            this.colTransferPlaceName.Name = "colTransferPlaceName";
            this.colTransferPlaceName.Visible = true;
            this.colTransferPlaceName.VisibleIndex = 7;
            this.colTransferPlaceName.Width = 48;
            // 
            // colEndPlaceName
            // 
            this.colEndPlaceName.Caption = "目的地";
            this.colEndPlaceName.FieldName = "EndPlaceName";
            this.colEndPlaceName.Name = "colEndPlaceName";
            this.colEndPlaceName.Visible = true;
            this.colEndPlaceName.VisibleIndex = 9;
            this.colEndPlaceName.Width = 48;
            // 
            // colFirstCarNumber1
            // 
            this.colFirstCarNumber1.Caption = "车牌";
            this.colFirstCarNumber1.FieldName = "FirstCarNumber";
            this.colFirstCarNumber1.Name = "colFirstCarNumber1";
            this.colFirstCarNumber1.Visible = true;
            this.colFirstCarNumber1.VisibleIndex = 0;
            this.colFirstCarNumber1.Width = 36;
            // 
            // col运费
            // 
            this.col运费.Caption = "运费";
            this.col运费.DisplayFormat.FormatString = "#####";
            this.col运费.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col运费.FieldName = "运费";
            this.col运费.Name = "col运费";
            this.col运费.Visible = true;
            this.col运费.VisibleIndex = 10;
            this.col运费.Width = 36;
            // 
            // col异常费用
            // 
            this.col异常费用.Caption = "异常费用";
            this.col异常费用.DisplayFormat.FormatString = "#####";
            this.col异常费用.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col异常费用.FieldName = "异常费用";
            this.col异常费用.Name = "col异常费用";
            this.col异常费用.Visible = true;
            this.col异常费用.VisibleIndex = 11;
            this.col异常费用.Width = 60;
            // 
            // col运输补贴费用
            // 
            this.col运输补贴费用.Caption = "运输补贴费用";
            this.col运输补贴费用.DisplayFormat.FormatString = "#####";
            this.col运输补贴费用.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col运输补贴费用.FieldName = "运输补贴费用";
            this.col运输补贴费用.Name = "col运输补贴费用";
            this.col运输补贴费用.Visible = true;
            this.col运输补贴费用.VisibleIndex = 12;
            this.col运输补贴费用.Width = 84;
            // 
            // col合计
            // 
            this.col合计.Caption = "合计";
            this.col合计.DisplayFormat.FormatString = "######";
            this.col合计.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col合计.FieldName = "合计";
            this.col合计.Name = "col合计";
            this.col合计.Visible = true;
            this.col合计.VisibleIndex = 13;
            this.col合计.Width = 36;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = null;
            this.gridControl1.DataSource = this.bdAttempervehicleAnalysis1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "T_attemperVehicleMain_T_attemperVehicleMain2";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 85);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(912, 364);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // bdAttempervehicleAnalysis1
            // 
            this.bdAttempervehicleAnalysis1.DataMember = "T_attemperVehicleMain";
            this.bdAttempervehicleAnalysis1.DataSource = this.dataSetAttempervehicleAnalysis1;
            // 
            // dataSetAttempervehicleAnalysis1
            // 
            this.dataSetAttempervehicleAnalysis1.DataSetName = "DataSetAttempervehicleAnalysis";
            this.dataSetAttempervehicleAnalysis1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransportCompanyName,
            this.colTransCharge,
            this.colTransAdditiveCharge,
            this.colTransUnusualCharge,
            this.coltotal,
            this.colcheci,
            this.colFirstCarNumber,
            this.colSecondCarNumber,
            this.colCarTpye,
            this.colTranOwner});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colTransportCompanyName
            // 
            this.colTransportCompanyName.Caption = "运输供应商";
            this.colTransportCompanyName.FieldName = "TransportCompanyName";
            this.colTransportCompanyName.Name = "colTransportCompanyName";
            this.colTransportCompanyName.Visible = true;
            this.colTransportCompanyName.VisibleIndex = 4;
            // 
            // colTransCharge
            // 
            this.colTransCharge.Caption = "运费";
            this.colTransCharge.DisplayFormat.FormatString = "#######";
            this.colTransCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTransCharge.FieldName = "TransCharge";
            this.colTransCharge.Name = "colTransCharge";
            this.colTransCharge.SummaryItem.DisplayFormat = "{0:#####0}";
            this.colTransCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTransCharge.Visible = true;
            this.colTransCharge.VisibleIndex = 6;
            // 
            // colTransAdditiveCharge
            // 
            this.colTransAdditiveCharge.Caption = "补贴费用";
            this.colTransAdditiveCharge.DisplayFormat.FormatString = "#######";
            this.colTransAdditiveCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTransAdditiveCharge.FieldName = "TransAdditiveCharge";
            this.colTransAdditiveCharge.Name = "colTransAdditiveCharge";
            this.colTransAdditiveCharge.SummaryItem.DisplayFormat = "{0:#####0}";
            this.colTransAdditiveCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTransAdditiveCharge.Visible = true;
            this.colTransAdditiveCharge.VisibleIndex = 7;
            // 
            // colTransUnusualCharge
            // 
            this.colTransUnusualCharge.Caption = "异常费用";
            this.colTransUnusualCharge.DisplayFormat.FormatString = "#######";
            this.colTransUnusualCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTransUnusualCharge.FieldName = "TransUnusualCharge";
            this.colTransUnusualCharge.Name = "colTransUnusualCharge";
            this.colTransUnusualCharge.SummaryItem.DisplayFormat = "{0:#####0}";
            this.colTransUnusualCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTransUnusualCharge.Visible = true;
            this.colTransUnusualCharge.VisibleIndex = 8;
            // 
            // coltotal
            // 
            this.coltotal.Caption = "产值合计";
            this.coltotal.DisplayFormat.FormatString = "#######";
            this.coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal.FieldName = "total";
            this.coltotal.Name = "coltotal";
            this.coltotal.SummaryItem.DisplayFormat = "{0:#####0}";
            this.coltotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.coltotal.Visible = true;
            this.coltotal.VisibleIndex = 9;
            // 
            // colcheci
            // 
            this.colcheci.Caption = "车次";
            this.colcheci.FieldName = "checi";
            this.colcheci.Name = "colcheci";
            this.colcheci.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colcheci.Visible = true;
            this.colcheci.VisibleIndex = 5;
            // 
            // colFirstCarNumber
            // 
            this.colFirstCarNumber.Caption = "第一车牌";
            this.colFirstCarNumber.FieldName = "FirstCarNumber";
            this.colFirstCarNumber.Name = "colFirstCarNumber";
            this.colFirstCarNumber.Visible = true;
            this.colFirstCarNumber.VisibleIndex = 0;
            // 
            // colSecondCarNumber
            // 
            this.colSecondCarNumber.Caption = "第二车牌";
            this.colSecondCarNumber.FieldName = "SecondCarNumber";
            this.colSecondCarNumber.Name = "colSecondCarNumber";
            this.colSecondCarNumber.Visible = true;
            this.colSecondCarNumber.VisibleIndex = 1;
            // 
            // colCarTpye
            // 
            this.colCarTpye.Caption = "车型";
            this.colCarTpye.FieldName = "CarTpye";
            this.colCarTpye.Name = "colCarTpye";
            this.colCarTpye.Visible = true;
            this.colCarTpye.VisibleIndex = 2;
            // 
            // colTranOwner
            // 
            this.colTranOwner.Caption = "车主";
            this.colTranOwner.FieldName = "TranOwner";
            this.colTranOwner.Name = "colTranOwner";
            this.colTranOwner.Visible = true;
            this.colTranOwner.VisibleIndex = 3;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "accept.ico");
            this.imageList.Images.SetKeyName(1, "afind.ico");
            this.imageList.Images.SetKeyName(2, "cancel.ico");
            this.imageList.Images.SetKeyName(3, "CheckMark.ico");
            this.imageList.Images.SetKeyName(4, "delete.ico");
            this.imageList.Images.SetKeyName(5, "edit.ico");
            this.imageList.Images.SetKeyName(6, "exit.ICO");
            this.imageList.Images.SetKeyName(7, "export.ico");
            this.imageList.Images.SetKeyName(8, "find.ico");
            this.imageList.Images.SetKeyName(9, "help.ico");
            this.imageList.Images.SetKeyName(10, "import.ico");
            this.imageList.Images.SetKeyName(11, "new.ico");
            this.imageList.Images.SetKeyName(12, "open.ico");
            this.imageList.Images.SetKeyName(13, "print.ico");
            this.imageList.Images.SetKeyName(14, "reaccept.ico");
            this.imageList.Images.SetKeyName(15, "redo.ico");
            this.imageList.Images.SetKeyName(16, "save.ico");
            this.imageList.Images.SetKeyName(17, "exit.ico");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cboCarType);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.date4);
            this.groupControl1.Controls.Add(this.date3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(912, 59);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "查询条件";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(59, 27);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 21);
            this.textEdit1.TabIndex = 80;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 79;
            this.labelControl4.Text = "车牌";
            // 
            // cboCarType
            // 
            this.cboCarType.EditValue = "";
            this.cboCarType.Location = new System.Drawing.Point(607, 27);
            this.cboCarType.Name = "cboCarType";
            this.cboCarType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCarType.Properties.Items.AddRange(new object[] {
            "",
            "CN-国内车",
            "CH-中港车",
            "HH-港车",
            "YN-越南车"});
            this.cboCarType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCarType.Size = new System.Drawing.Size(141, 21);
            this.cboCarType.TabIndex = 78;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(553, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 77;
            this.labelControl3.Text = "车辆类型";
            // 
            // date4
            // 
            this.date4.EditValue = "";
            this.date4.Location = new System.Drawing.Point(393, 27);
            this.date4.Name = "date4";
            this.date4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date4.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date4.Size = new System.Drawing.Size(141, 21);
            this.date4.TabIndex = 75;
            // 
            // date3
            // 
            this.date3.EditValue = "";
            this.date3.Location = new System.Drawing.Point(228, 27);
            this.date3.Name = "date3";
            this.date3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.date3.Size = new System.Drawing.Size(136, 21);
            this.date3.TabIndex = 74;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(375, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 64;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(174, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "发车日期";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager1.MaxItemId = 4;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "查询";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "导出";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "关闭";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.ImageIndex = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "保存网格设置";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.ImageIndex = 16;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick_1);
            // 
            // tattemperVehicleMainTattemperVehicleMain1BindingSource
            // 
            this.tattemperVehicleMainTattemperVehicleMain1BindingSource.DataMember = "T_attemperVehicleMain_T_attemperVehicleMain1";
            this.tattemperVehicleMainTattemperVehicleMain1BindingSource.DataSource = this.bdAttempervehicleAnalysis1;
            // 
            // FrmAttemperVehicleAnalysisByCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 449);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmAttemperVehicleAnalysisByCar";
            this.Text = "运输产值排名分析[按车辆]";
            this.Load += new System.EventHandler(this.FrmAttemperVehicleAnalysisByCar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdAttempervehicleAnalysis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetAttempervehicleAnalysis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date4.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tattemperVehicleMainTattemperVehicleMain1BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource bdAttempervehicleAnalysis1;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboCarType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit date4;
        private DevExpress.XtraEditors.DateEdit date3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private MODEL.DataSetAttempervehicleAnalysis dataSetAttempervehicleAnalysis1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationType;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishDate;
        private DevExpress.XtraGrid.Columns.GridColumn colComputeVehicleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colbeginCity;
        private DevExpress.XtraGrid.Columns.GridColumn coltransferCity;
        private DevExpress.XtraGrid.Columns.GridColumn colendcity;
        private DevExpress.XtraGrid.Columns.GridColumn colStartPlaceName;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferPlaceName;
        private DevExpress.XtraGrid.Columns.GridColumn colEndPlaceName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCarNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn col运费;
        private DevExpress.XtraGrid.Columns.GridColumn col异常费用;
        private DevExpress.XtraGrid.Columns.GridColumn col运输补贴费用;
        private DevExpress.XtraGrid.Columns.GridColumn col合计;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colTransCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colTransAdditiveCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colTransUnusualCharge;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private DevExpress.XtraGrid.Columns.GridColumn colcheci;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondCarNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCarTpye;
        private DevExpress.XtraGrid.Columns.GridColumn colTranOwner;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private System.Windows.Forms.BindingSource tattemperVehicleMainTattemperVehicleMain1BindingSource;


    }
}
