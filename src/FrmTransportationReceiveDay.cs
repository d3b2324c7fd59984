/*
 * Shows a daily transport income report for a departure-date range the user picks. The designer
 * code binds the grid through bdsMain to the P_FrmTransportationReceiveDayReport table of a typed
 * dataset, with read-only charge columns and footer sums, so the query handler only refills that
 * dataset and the grid updates by itself. Load presets the range to the month so far. The query
 * button checks both dates and calls the web client, and the export button hands the grid view to
 * ExcelManager.
 */
using System;
using System.Windows.Forms;

namespace UI
{
    public class FrmTransportationReceiveDay : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only the parts created with it in InitializeComponent, such as the
            // image list, bar manager and binding source. The other controls are disposed through
            // the form's control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransportationReceiveDay));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.textRMB = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.textUSD = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.textGANGBI = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComputeVehicleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_TransCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_OilAddCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_HighWayCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_PushTruckCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_WaitCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_SafetyAddCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_SafetyCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_MutDPCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_LoadGoodsCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_UnLoadGoodsCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_OtherCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_RouterBorkCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_PushDayCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_PushNightCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_BorkCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_RuleCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_RocaseCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_InStockCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHK_OutStockCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCN_Currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bdsMain = new System.Windows.Forms.BindingSource(this.components);
            this.dsTransportationReceiveDay = new MODEL.DataSetTransportationReceiveDay();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransportationReceiveDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "帮助.ico");
            this.imageList1.Images.SetKeyName(1, "保存.ico");
            this.imageList1.Images.SetKeyName(2, "查看2.ico");
            this.imageList1.Images.SetKeyName(3, "打印机.ico");
            this.imageList1.Images.SetKeyName(4, "返回.ico");
            this.imageList1.Images.SetKeyName(5, "删除(新).ico");
            this.imageList1.Images.SetKeyName(6, "新建.ico");
            this.imageList1.Images.SetKeyName(7, "Web搜索.ico");
            this.imageList1.Images.SetKeyName(8, "帮助.ico");
            this.imageList1.Images.SetKeyName(9, "查找.ico");
            this.imageList1.Images.SetKeyName(10, "撤销.ico");
            this.imageList1.Images.SetKeyName(11, "打开.ico");
            this.imageList1.Images.SetKeyName(12, "单箭头(上).ico");
            this.imageList1.Images.SetKeyName(13, "单箭头(下).ico");
            this.imageList1.Images.SetKeyName(14, "单箭头(右).ico");
            this.imageList1.Images.SetKeyName(15, "单箭头.ico");
            this.imageList1.Images.SetKeyName(16, "对.ico");
            this.imageList1.Images.SetKeyName(17, "设置.ico");
            this.imageList1.Images.SetKeyName(18, "Unlock.ico");
            this.imageList1.Images.SetKeyName(19, "Lock.ico");
            this.imageList1.Images.SetKeyName(20, "Refresh.ico");
            this.imageList1.Images.SetKeyName(21, "MoveFirstHS.png");
            this.imageList1.Images.SetKeyName(22, "MoveLastHS.png");
            this.imageList1.Images.SetKeyName(23, "MoveNextHS.png");
            this.imageList1.Images.SetKeyName(24, "MovePreviousHS.png");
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
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSelect,
            this.btnOutExcel,
            this.btnExit,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.textRMB,
            this.textUSD,
            this.textGANGBI});
            this.barManager1.MaxItemId = 9;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSelect, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnOutExcel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnSelect
            // 
            this.btnSelect.Caption = "查询";
            this.btnSelect.Id = 0;
            this.btnSelect.ImageIndex = 9;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelect_ItemClick);
            // 
            // btnOutExcel
            // 
            this.btnOutExcel.Caption = "导出";
            this.btnOutExcel.Id = 1;
            this.btnOutExcel.ImageIndex = 14;
            this.btnOutExcel.Name = "btnOutExcel";
            this.btnOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutExcel_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "返回";
            this.btnExit.Id = 2;
            this.btnExit.ImageIndex = 4;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "人民币";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "美元";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "港币";
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // textRMB
            // 
            this.textRMB.Edit = this.repositoryItemTextEdit1;
            this.textRMB.Id = 6;
            this.textRMB.Name = "textRMB";
            this.textRMB.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // textUSD
            // 
            this.textUSD.Edit = this.repositoryItemTextEdit2;
            this.textUSD.Id = 7;
            this.textUSD.Name = "textUSD";
            this.textUSD.Width = 100;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // textGANGBI
            // 
            this.textGANGBI.Edit = this.repositoryItemTextEdit3;
            this.textGANGBI.Id = 8;
            this.textGANGBI.Name = "textGANGBI";
            this.textGANGBI.Width = 100;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dateEnd);
            this.groupControl1.Controls.Add(this.dateStart);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(894, 55);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "查询条件";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = "";
            this.dateEnd.Location = new System.Drawing.Point(234, 24);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(141, 21);
            this.dateEnd.TabIndex = 75;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = "";
            this.dateStart.Location = new System.Drawing.Point(69, 24);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(136, 21);
            this.dateStart.TabIndex = 74;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(216, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 64;
            this.labelControl2.Text = "至";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "发车日期";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlList);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 81);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(894, 254);
            this.groupControl2.TabIndex = 12;
            this.groupControl2.Text = "信息列表";
            // 
            // gridControlList
            // 
            this.gridControlList.DataSource = this.bdsMain;
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.EmbeddedNavigator.Name = "";
            this.gridControlList.Location = new System.Drawing.Point(2, 21);
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(890, 231);
            this.gridControlList.TabIndex = 0;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComputeVehicleDate,
            this.colCN_TransCharge,
            this.colCN_OilAddCharge,
            this.colCN_HighWayCharge,
            this.colCN_PushTruckCharge,
            this.colCN_WaitCharge,
            this.colCN_SafetyAddCharge,
            this.colCN_SafetyCharge,
            this.colCN_MutDPCharge,
            this.colCN_LoadGoodsCharge,
            this.colCN_UnLoadGoodsCharge,
            this.colCN_OtherCharge,
            this.colHK_RouterBorkCharge,
            this.colHK_PushDayCharge,
            this.colHK_PushNightCharge,
            this.colHK_BorkCharge,
            this.colHK_RuleCharge,
            this.colHK_RocaseCharge,
            this.colHK_InStockCharge,
            this.colHK_OutStockCharge,
            this.colTotalCharge,
            this.colPriceMode,
            this.colCN_Currency});
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsPrint.AutoWidth = false;
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // colComputeVehicleDate
            // 
            this.colComputeVehicleDate.Caption = "发车时间";
            this.colComputeVehicleDate.FieldName = "ComputeVehicleDate";
            this.colComputeVehicleDate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colComputeVehicleDate.Name = "colComputeVehicleDate";
            this.colComputeVehicleDate.OptionsColumn.AllowEdit = false;
            this.colComputeVehicleDate.OptionsColumn.ReadOnly = true;
            this.colComputeVehicleDate.Visible = true;
            this.colComputeVehicleDate.VisibleIndex = 0;
            this.colComputeVehicleDate.Width = 70;
            // 
            // colCN_TransCharge
            // 
            this.colCN_TransCharge.Caption = "运费";
            this.colCN_TransCharge.DisplayFormat.FormatString = "n2";
            this.colCN_TransCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_TransCharge.FieldName = "CN_TransCharge";
            this.colCN_TransCharge.Name = "colCN_TransCharge";
            this.colCN_TransCharge.OptionsColumn.AllowEdit = false;
            this.colCN_TransCharge.OptionsColumn.ReadOnly = true;
            this.colCN_TransCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_TransCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_TransCharge.Visible = true;
            this.colCN_TransCharge.VisibleIndex = 2;
            this.colCN_TransCharge.Width = 80;
            // 
            // colCN_OilAddCharge
            // 
            this.colCN_OilAddCharge.Caption = "燃油附加费";
            this.colCN_OilAddCharge.DisplayFormat.FormatString = "n2";
            this.colCN_OilAddCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_OilAddCharge.FieldName = "CN_OilAddCharge";
            this.colCN_OilAddCharge.Name = "colCN_OilAddCharge";
            this.colCN_OilAddCharge.OptionsColumn.AllowEdit = false;
            this.colCN_OilAddCharge.OptionsColumn.ReadOnly = true;
            this.colCN_OilAddCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_OilAddCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_OilAddCharge.Visible = true;
            this.colCN_OilAddCharge.VisibleIndex = 3;
            this.colCN_OilAddCharge.Width = 116;
            // 
            // colCN_HighWayCharge
            // 
            this.colCN_HighWayCharge.Caption = "高速费";
            this.colCN_HighWayCharge.DisplayFormat.FormatString = "n2";
            this.colCN_HighWayCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_HighWayCharge.FieldName = "CN_HighWayCharge";
            this.colCN_HighWayCharge.Name = "colCN_HighWayCharge";
            this.colCN_HighWayCharge.OptionsColumn.AllowEdit = false;
            this.colCN_HighWayCharge.OptionsColumn.ReadOnly = true;
            this.colCN_HighWayCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_HighWayCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_HighWayCharge.Visible = true;
            this.colCN_HighWayCharge.VisibleIndex = 4;
            this.colCN_HighWayCharge.Width = 92;
            // 
            // colCN_PushTruckCharge
            // 
            this.colCN_PushTruckCharge.Caption = "压车费(境内)";
            this.colCN_PushTruckCharge.DisplayFormat.FormatString = "n2";
            this.colCN_PushTruckCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_PushTruckCharge.FieldName = "CN_PushTruckCharge";
            this.colCN_PushTruckCharge.Name = "colCN_PushTruckCharge";
            this.colCN_PushTruckCharge.OptionsColumn.AllowEdit = false;
            this.colCN_PushTruckCharge.OptionsColumn.ReadOnly = true;
            this.colCN_PushTruckCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_PushTruckCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_PushTruckCharge.Visible = true;
            this.colCN_PushTruckCharge.VisibleIndex = 5;
            this.colCN_PushTruckCharge.Width = 92;
            // 
            // colCN_WaitCharge
            // 
            this.colCN_WaitCharge.Caption = "超时等候费";
            this.colCN_WaitCharge.DisplayFormat.FormatString = "n2";
            this.colCN_WaitCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_WaitCharge.FieldName = "CN_WaitCharge";
            this.colCN_WaitCharge.Name = "colCN_WaitCharge";
            this.colCN_WaitCharge.OptionsColumn.AllowEdit = false;
            this.colCN_WaitCharge.OptionsColumn.ReadOnly = true;
            this.colCN_WaitCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_WaitCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_WaitCharge.Visible = true;
            this.colCN_WaitCharge.VisibleIndex = 6;
            this.colCN_WaitCharge.Width = 116;
            // 
            // colCN_SafetyAddCharge
            // 
            this.colCN_SafetyAddCharge.Caption = "保险手续费";
            this.colCN_SafetyAddCharge.DisplayFormat.FormatString = "n2";
            this.colCN_SafetyAddCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_SafetyAddCharge.FieldName = "CN_SafetyAddCharge";
            this.colCN_SafetyAddCharge.Name = "colCN_SafetyAddCharge";
            this.colCN_SafetyAddCharge.OptionsColumn.AllowEdit = false;
            this.colCN_SafetyAddCharge.OptionsColumn.ReadOnly = true;
            this.colCN_SafetyAddCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_SafetyAddCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_SafetyAddCharge.Visible = true;
            this.colCN_SafetyAddCharge.VisibleIndex = 7;
            this.colCN_SafetyAddCharge.Width = 82;
            // 
            // colCN_SafetyCharge
            // 
            this.colCN_SafetyCharge.Caption = "保险费";
            this.colCN_SafetyCharge.DisplayFormat.FormatString = "n2";
            this.colCN_SafetyCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_SafetyCharge.FieldName = "CN_SafetyCharge";
            this.colCN_SafetyCharge.Name = "colCN_SafetyCharge";
            this.colCN_SafetyCharge.OptionsColumn.AllowEdit = false;
            this.colCN_SafetyCharge.OptionsColumn.ReadOnly = true;
            this.colCN_SafetyCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_SafetyCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_SafetyCharge.Visible = true;
            this.colCN_SafetyCharge.VisibleIndex = 8;
            this.colCN_SafetyCharge.Width = 58;
            // 
            // colCN_MutDPCharge
            // 
            this.colCN_MutDPCharge.Caption = "多点提派费";
            this.colCN_MutDPCharge.DisplayFormat.FormatString = "n2";
            this.colCN_MutDPCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_MutDPCharge.FieldName = "CN_MutDPCharge";
            this.colCN_MutDPCharge.Name = "colCN_MutDPCharge";
            this.colCN_MutDPCharge.OptionsColumn.AllowEdit = false;
            this.colCN_MutDPCharge.OptionsColumn.ReadOnly = true;
            this.colCN_MutDPCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_MutDPCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_MutDPCharge.Visible = true;
            this.colCN_MutDPCharge.VisibleIndex = 9;
            this.colCN_MutDPCharge.Width = 116;
            // 
            // colCN_LoadGoodsCharge
            // 
            this.colCN_LoadGoodsCharge.Caption = "装货费";
            this.colCN_LoadGoodsCharge.DisplayFormat.FormatString = "n2";
            this.colCN_LoadGoodsCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_LoadGoodsCharge.FieldName = "CN_LoadGoodsCharge";
            this.colCN_LoadGoodsCharge.Name = "colCN_LoadGoodsCharge";
            this.colCN_LoadGoodsCharge.OptionsColumn.AllowEdit = false;
            this.colCN_LoadGoodsCharge.OptionsColumn.ReadOnly = true;
            this.colCN_LoadGoodsCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_LoadGoodsCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_LoadGoodsCharge.Visible = true;
            this.colCN_LoadGoodsCharge.VisibleIndex = 10;
            this.colCN_LoadGoodsCharge.Width = 92;
            // 
            // colCN_UnLoadGoodsCharge
            // 
            this.colCN_UnLoadGoodsCharge.Caption = "卸货费";
            this.colCN_UnLoadGoodsCharge.DisplayFormat.FormatString = "n2";
            this.colCN_UnLoadGoodsCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_UnLoadGoodsCharge.FieldName = "CN_UnLoadGoodsCharge";
            this.colCN_UnLoadGoodsCharge.Name = "colCN_UnLoadGoodsCharge";
            this.colCN_UnLoadGoodsCharge.OptionsColumn.AllowEdit = false;
            this.colCN_UnLoadGoodsCharge.OptionsColumn.ReadOnly = true;
            this.colCN_UnLoadGoodsCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_UnLoadGoodsCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_UnLoadGoodsCharge.Visible = true;
            this.colCN_UnLoadGoodsCharge.VisibleIndex = 11;
            this.colCN_UnLoadGoodsCharge.Width = 92;
            // 
            // colCN_OtherCharge
            // 
            this.colCN_OtherCharge.Caption = "其他费用";
            this.colCN_OtherCharge.DisplayFormat.FormatString = "n2";
            this.colCN_OtherCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCN_OtherCharge.FieldName = "CN_OtherCharge";
            this.colCN_OtherCharge.Name = "colCN_OtherCharge";
            this.colCN_OtherCharge.OptionsColumn.AllowEdit = false;
            this.colCN_OtherCharge.OptionsColumn.ReadOnly = true;
            this.colCN_OtherCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colCN_OtherCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCN_OtherCharge.Visible = true;
            this.colCN_OtherCharge.VisibleIndex = 12;
            this.colCN_OtherCharge.Width = 104;
            // 
            // colHK_RouterBorkCharge
            // 
            this.colHK_RouterBorkCharge.Caption = "中转报关费(境外)";
            this.colHK_RouterBorkCharge.DisplayFormat.FormatString = "n2";
            this.colHK_RouterBorkCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_RouterBorkCharge.FieldName = "HK_RouterBorkCharge";
            this.colHK_RouterBorkCharge.Name = "colHK_RouterBorkCharge";
            this.colHK_RouterBorkCharge.OptionsColumn.AllowEdit = false;
            this.colHK_RouterBorkCharge.OptionsColumn.ReadOnly = true;
            this.colHK_RouterBorkCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_RouterBorkCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_RouterBorkCharge.Visible = true;
            this.colHK_RouterBorkCharge.VisibleIndex = 13;
            this.colHK_RouterBorkCharge.Width = 116;
            // 
            // colHK_PushDayCharge
            // 
            this.colHK_PushDayCharge.Caption = "压日费(境外)";
            this.colHK_PushDayCharge.DisplayFormat.FormatString = "n2";
            this.colHK_PushDayCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_PushDayCharge.FieldName = "HK_PushDayCharge";
            this.colHK_PushDayCharge.Name = "colHK_PushDayCharge";
            this.colHK_PushDayCharge.OptionsColumn.AllowEdit = false;
            this.colHK_PushDayCharge.OptionsColumn.ReadOnly = true;
            this.colHK_PushDayCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_PushDayCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_PushDayCharge.Visible = true;
            this.colHK_PushDayCharge.VisibleIndex = 14;
            this.colHK_PushDayCharge.Width = 92;
            // 
            // colHK_PushNightCharge
            // 
            this.colHK_PushNightCharge.Caption = "压夜费(境外)";
            this.colHK_PushNightCharge.DisplayFormat.FormatString = "n2";
            this.colHK_PushNightCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_PushNightCharge.FieldName = "HK_PushNightCharge";
            this.colHK_PushNightCharge.Name = "colHK_PushNightCharge";
            this.colHK_PushNightCharge.OptionsColumn.AllowEdit = false;
            this.colHK_PushNightCharge.OptionsColumn.ReadOnly = true;
            this.colHK_PushNightCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_PushNightCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_PushNightCharge.Visible = true;
            this.colHK_PushNightCharge.VisibleIndex = 15;
            this.colHK_PushNightCharge.Width = 92;
            // 
            // colHK_BorkCharge
            // 
            this.colHK_BorkCharge.Caption = "香港报关费";
            this.colHK_BorkCharge.DisplayFormat.FormatString = "n2";
            this.colHK_BorkCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_BorkCharge.FieldName = "HK_BorkCharge";
            this.colHK_BorkCharge.Name = "colHK_BorkCharge";
            this.colHK_BorkCharge.OptionsColumn.AllowEdit = false;
            this.colHK_BorkCharge.OptionsColumn.ReadOnly = true;
            this.colHK_BorkCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_BorkCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_BorkCharge.Visible = true;
            this.colHK_BorkCharge.VisibleIndex = 16;
            this.colHK_BorkCharge.Width = 82;
            // 
            // colHK_RuleCharge
            // 
            this.colHK_RuleCharge.Caption = "香港规费";
            this.colHK_RuleCharge.DisplayFormat.FormatString = "n2";
            this.colHK_RuleCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_RuleCharge.FieldName = "HK_RuleCharge";
            this.colHK_RuleCharge.Name = "colHK_RuleCharge";
            this.colHK_RuleCharge.OptionsColumn.AllowEdit = false;
            this.colHK_RuleCharge.OptionsColumn.ReadOnly = true;
            this.colHK_RuleCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_RuleCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_RuleCharge.Visible = true;
            this.colHK_RuleCharge.VisibleIndex = 17;
            this.colHK_RuleCharge.Width = 70;
            // 
            // colHK_RocaseCharge
            // 
            this.colHK_RocaseCharge.Caption = "ROCASE录入费";
            this.colHK_RocaseCharge.DisplayFormat.FormatString = "n2";
            this.colHK_RocaseCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_RocaseCharge.FieldName = "HK_RocaseCharge";
            this.colHK_RocaseCharge.Name = "colHK_RocaseCharge";
            this.colHK_RocaseCharge.OptionsColumn.AllowEdit = false;
            this.colHK_RocaseCharge.OptionsColumn.ReadOnly = true;
            this.colHK_RocaseCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_RocaseCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_RocaseCharge.Visible = true;
            this.colHK_RocaseCharge.VisibleIndex = 18;
            this.colHK_RocaseCharge.Width = 103;
            // 
            // colHK_InStockCharge
            // 
            this.colHK_InStockCharge.Caption = "香港进仓操作费";
            this.colHK_InStockCharge.DisplayFormat.FormatString = "n2";
            this.colHK_InStockCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_InStockCharge.FieldName = "HK_InStockCharge";
            this.colHK_InStockCharge.Name = "colHK_InStockCharge";
            this.colHK_InStockCharge.OptionsColumn.AllowEdit = false;
            this.colHK_InStockCharge.OptionsColumn.ReadOnly = true;
            this.colHK_InStockCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_InStockCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_InStockCharge.Visible = true;
            this.colHK_InStockCharge.VisibleIndex = 19;
            this.colHK_InStockCharge.Width = 106;
            // 
            // colHK_OutStockCharge
            // 
            this.colHK_OutStockCharge.Caption = "香港出仓操作费";
            this.colHK_OutStockCharge.DisplayFormat.FormatString = "n2";
            this.colHK_OutStockCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHK_OutStockCharge.FieldName = "HK_OutStockCharge";
            this.colHK_OutStockCharge.Name = "colHK_OutStockCharge";
            this.colHK_OutStockCharge.OptionsColumn.AllowEdit = false;
            this.colHK_OutStockCharge.OptionsColumn.ReadOnly = true;
            this.colHK_OutStockCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colHK_OutStockCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHK_OutStockCharge.Visible = true;
            this.colHK_OutStockCharge.VisibleIndex = 20;
            this.colHK_OutStockCharge.Width = 106;
            // 
            // colTotalCharge
            // 
            this.colTotalCharge.Caption = "费用合计";
            this.colTotalCharge.DisplayFormat.FormatString = "n2";
            this.colTotalCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCharge.FieldName = "TotalCharge";
            this.colTotalCharge.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTotalCharge.Name = "colTotalCharge";
            this.colTotalCharge.OptionsColumn.AllowEdit = false;
            this.colTotalCharge.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colTotalCharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalCharge.Visible = true;
            this.colTotalCharge.VisibleIndex = 1;
            this.colTotalCharge.Width = 88;
            // 
            // colPriceMode
            // 
            this.colPriceMode.Caption = "报价方式";
            this.colPriceMode.FieldName = "PriceMode";
            this.colPriceMode.Name = "colPriceMode";
            // 
            // colCN_Currency
            // 
            this.colCN_Currency.Caption = "币制";
            this.colCN_Currency.FieldName = "CN_Currency";
            this.colCN_Currency.Name = "colCN_Currency";
            // 
            // bdsMain
            // 
            this.bdsMain.DataMember = "P_FrmTransportationReceiveDayReport";
            this.bdsMain.DataSource = this.dsTransportationReceiveDay;
            // 
            // dsTransportationReceiveDay
            // 
            this.dsTransportationReceiveDay.DataSetName = "DataSetTransportationReceiveDay";
            this.dsTransportationReceiveDay.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmTransportationReceiveDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 335);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTransportationReceiveDay";
            this.Text = "运输收入日报表";
            this.Load += new System.EventHandler(this.FrmTransportationReceiveDay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTransportationReceiveDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnSelect;
        private DevExpress.XtraBars.BarButtonItem btnOutExcel;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem textRMB;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarEditItem textUSD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarEditItem textGANGBI;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private MODEL.DataSetTransportationReceiveDay dsTransportationReceiveDay;
        private System.Windows.Forms.BindingSource bdsMain;
        private DevExpress.XtraGrid.Columns.GridColumn colComputeVehicleDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_TransCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_OilAddCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_HighWayCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_PushTruckCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_WaitCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_SafetyAddCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_SafetyCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_MutDPCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_LoadGoodsCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_UnLoadGoodsCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_OtherCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_RouterBorkCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_PushDayCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_PushNightCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_BorkCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_RuleCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_RocaseCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_InStockCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colHK_OutStockCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceMode;
        private DevExpress.XtraGrid.Columns.GridColumn colCN_Currency;
        /// <summary>
        /// Created in the constructor after InitializeComponent and used only by the query handler
        /// to fetch report rows for a date range.
        /// </summary>
        private UI.WebClient.WebClientTransportationReceiveDay webClient;

        #region 窗体变量以及初始化定义
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTransportationReceiveDay()
        {
            InitializeComponent();
            webClient = new UI.WebClient.WebClientTransportationReceiveDay();
        }
        #endregion



        #region 按钮实现

        /// <summary>
        /// 按钮――查询信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region 查询条件合法性
                // The wait cursor is set before the checks. The finally block restores the default
                // cursor on every exit, including the early returns for missing dates and any
                // thrown exception.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The designer sets EditValue to an empty string, so a cleared date editor may
                // hold either null or blank text. Both count as missing and stop the query before
                // the dataset is touched.
                if (dateStart.EditValue == null || dateStart.EditValue.ToString().Trim() == "")
                {
                    MessageBox.Show("请选择开始日期！");
                    dateStart.Focus();
                    return;
                }
                if (dateEnd.EditValue == null || dateEnd.EditValue.ToString().Trim() == "")
                {
                    MessageBox.Show("请选择结束日期！");
                    dateEnd.Focus();
                    return;
                }
                #endregion
                // Only the date part is sent. Load fills dateEnd with the current time, and the
                // yyyy-MM-dd format drops it, so a value taken at 15:30 on the 20th becomes just
                // that day's date string.
                string SDate = dateStart.DateTime.ToString("yyyy-MM-dd");
                string EDate = dateEnd.DateTime.ToString("yyyy-MM-dd");
                // Clearing first keeps rows from an earlier query out of the grid. If the service
                // returns null or throws, the grid is left empty rather than showing old figures.
                dsTransportationReceiveDay.Clear();
                System.Data.DataSet dsResult = webClient.SelectTransportationReceiveDay(SDate, EDate);
                if (dsResult != null)
                {
                    // Merge matches tables by name, so the first returned table is renamed to the
                    // typed table that bdsMain is bound to; without this the rows would land in a
                    // separate table the grid never shows. Only Tables[0] is renamed, and any
                    // other returned tables are merged under their own names.
                    dsResult.Tables[0].TableName = dsTransportationReceiveDay.P_FrmTransportationReceiveDayReport.TableName;
                    dsTransportationReceiveDay.Merge(dsResult);
                }
            }
            catch (System.Exception ex)
            {
                // Failures go to FrmErrHandle.ErrorLogShow instead of escaping the event handler.
                UI.ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 按钮――导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The success message appears only when the value returned by Export has a nonzero
                // Length; otherwise the method ends without a message.
                if (UI.ClientPublic.ExcelManager.Export(this.gridViewList).Length > 0)
                {
                    MessageBox.Show("导出成功！");
                }
            }
            catch (System.Exception ex)
            {
                UI.ClientPublic.FrmErrHandle.ErrorLogShow(ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// 按钮――关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTransportationReceiveDay_Load(object sender, EventArgs e)
        {
            DateTime systemTime = System.DateTime.Now;
            // Subtracting Day minus one days moves to the first of the current month: on the 20th,
            // AddDays(-20 + 1) steps back 19 days to the 1st. The time of day is kept here but
            // dropped when the query formats the dates.
            dateStart.EditValue = systemTime.AddDays(-systemTime.Day + 1);
            dateEnd.EditValue = systemTime;
        }
    }
}
