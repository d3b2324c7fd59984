namespace UI
{
    partial class FrmReceivablesOperatingCostsStatisticalInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceivablesOperatingCostsStatisticalInformation));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.datepz2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalanceCustomer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.datepz = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bdReceivablesOperating = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetDataSetReceivablesOperatingCostsStatisticalInformation11 = new MODEL.DataSetDataSetReceivablesOperatingCostsStatisticalInformation1();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyCiqFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeApplyCiqFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeApplyBuyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInStockApplyCiqFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutStockApplyCiqFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuitApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityRepFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityRepChkFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmokeFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinDelApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BusinEditApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinQuitApplyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCardFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessChangeFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiqChkAgentFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinChkAgentFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinChkFixAgentFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinChkNotFixAgentFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiqChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinChkFix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinChkNotFix = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datepz2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datepz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datepz.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datepz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdReceivablesOperating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDataSetReceivablesOperatingCostsStatisticalInformation11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "查询";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageIndex = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "帮助.ico");
            this.imageList.Images.SetKeyName(1, "保存.ico");
            this.imageList.Images.SetKeyName(2, "查看2.ico");
            this.imageList.Images.SetKeyName(3, "打印机.ico");
            this.imageList.Images.SetKeyName(4, "返回.ico");
            this.imageList.Images.SetKeyName(5, "删除(新).ico");
            this.imageList.Images.SetKeyName(6, "新建.ico");
            this.imageList.Images.SetKeyName(7, "Web搜索.ico");
            this.imageList.Images.SetKeyName(8, "帮助.ico");
            this.imageList.Images.SetKeyName(9, "查找.ico");
            this.imageList.Images.SetKeyName(10, "撤销.ico");
            this.imageList.Images.SetKeyName(11, "打开.ico");
            this.imageList.Images.SetKeyName(12, "单箭头(上).ico");
            this.imageList.Images.SetKeyName(13, "单箭头(下).ico");
            this.imageList.Images.SetKeyName(14, "单箭头(右).ico");
            this.imageList.Images.SetKeyName(15, "单箭头.ico");
            this.imageList.Images.SetKeyName(16, "对.ico");
            this.imageList.Images.SetKeyName(17, "设置.ico");
            this.imageList.Images.SetKeyName(18, "Unlock.ico");
            this.imageList.Images.SetKeyName(19, "Lock.ico");
            this.imageList.Images.SetKeyName(20, "Refresh.ico");
            this.imageList.Images.SetKeyName(21, "MoveFirstHS.png");
            this.imageList.Images.SetKeyName(22, "MoveLastHS.png");
            this.imageList.Images.SetKeyName(23, "MoveNextHS.png");
            this.imageList.Images.SetKeyName(24, "MovePreviousHS.png");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "查询";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = " ";
            this.groupControl1.Controls.Add(this.datepz2);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtBalanceCustomer);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.datepz);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 26);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1142, 59);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "查询条件";
            // 
            // datepz2
            // 
            this.datepz2.EditValue = null;
            this.datepz2.Location = new System.Drawing.Point(206, 25);
            this.datepz2.Name = "datepz2";
            this.datepz2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datepz2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datepz2.Size = new System.Drawing.Size(116, 21);
            this.datepz2.TabIndex = 28;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(189, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "至";
            // 
            // txtBalanceCustomer
            // 
            this.txtBalanceCustomer.Location = new System.Drawing.Point(427, 25);
            this.txtBalanceCustomer.Name = "txtBalanceCustomer";
            this.txtBalanceCustomer.Size = new System.Drawing.Size(132, 21);
            this.txtBalanceCustomer.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(373, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "结算客户";
            // 
            // datepz
            // 
            this.datepz.EditValue = null;
            this.datepz.Location = new System.Drawing.Point(70, 25);
            this.datepz.Name = "datepz";
            this.datepz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datepz.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datepz.Size = new System.Drawing.Size(114, 21);
            this.datepz.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "发车日期";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bdReceivablesOperating;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 85);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1142, 402);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bdReceivablesOperating
            // 
            this.bdReceivablesOperating.DataMember = "T_SumOperateCostRecAbleInfo";
            this.bdReceivablesOperating.DataSource = this.dataSetDataSetReceivablesOperatingCostsStatisticalInformation11;
            // 
            // dataSetDataSetReceivablesOperatingCostsStatisticalInformation11
            // 
            this.dataSetDataSetReceivablesOperatingCostsStatisticalInformation11.DataSetName = "DataSetDataSetReceivablesOperatingCostsStatisticalInformation1";
            this.dataSetDataSetReceivablesOperatingCostsStatisticalInformation11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1,
            this.colApplyCiqFree,
            this.colTradeApplyCiqFree,
            this.colTradeApplyBuyFree,
            this.colInStockApplyCiqFree,
            this.colOutStockApplyCiqFree,
            this.colLinkApplyFree,
            this.colDelApplyFree,
            this.colEditApplyFree,
            this.colQuitApplyFree,
            this.colCityRepFree,
            this.colCityRepChkFree,
            this.colSmokeFree,
            this.colBusinDelApplyFree,
            this.BusinEditApplyFree,
            this.colBusinQuitApplyFree,
            this.colOrgCardFree,
            this.colBusinessChangeFree,
            this.colCiqChkAgentFree,
            this.colBusinChkAgentFree,
            this.colBusinChkFixAgentFree,
            this.colBusinChkNotFixAgentFree,
            this.colCiqChk,
            this.colBusinChk,
            this.colBusinChkFix,
            this.colBusinChkNotFix});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1142, 448, 208, 191);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "费用合计";
            this.gridColumn2.FieldName = "Total";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 70;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "发车日期";
            this.gridColumn1.FieldName = "ComputeVehicleDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 70;
            // 
            // colApplyCiqFree
            // 
            this.colApplyCiqFree.Caption = "手册报关费";
            this.colApplyCiqFree.FieldName = "ApplyCiqFree";
            this.colApplyCiqFree.Name = "colApplyCiqFree";
            this.colApplyCiqFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colApplyCiqFree.Visible = true;
            this.colApplyCiqFree.VisibleIndex = 2;
            this.colApplyCiqFree.Width = 82;
            // 
            // colTradeApplyCiqFree
            // 
            this.colTradeApplyCiqFree.Caption = "一般贸易报关费";
            this.colTradeApplyCiqFree.FieldName = "TradeApplyCiqFree";
            this.colTradeApplyCiqFree.Name = "colTradeApplyCiqFree";
            this.colTradeApplyCiqFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeApplyCiqFree.Visible = true;
            this.colTradeApplyCiqFree.VisibleIndex = 3;
            this.colTradeApplyCiqFree.Width = 106;
            // 
            // colTradeApplyBuyFree
            // 
            this.colTradeApplyBuyFree.Caption = "一般贸易买单费";
            this.colTradeApplyBuyFree.FieldName = "TradeApplyBuyFree";
            this.colTradeApplyBuyFree.Name = "colTradeApplyBuyFree";
            this.colTradeApplyBuyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTradeApplyBuyFree.Visible = true;
            this.colTradeApplyBuyFree.VisibleIndex = 4;
            this.colTradeApplyBuyFree.Width = 106;
            // 
            // colInStockApplyCiqFree
            // 
            this.colInStockApplyCiqFree.Caption = "进仓报关费";
            this.colInStockApplyCiqFree.FieldName = "InStockApplyCiqFree";
            this.colInStockApplyCiqFree.Name = "colInStockApplyCiqFree";
            this.colInStockApplyCiqFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInStockApplyCiqFree.Visible = true;
            this.colInStockApplyCiqFree.VisibleIndex = 5;
            this.colInStockApplyCiqFree.Width = 82;
            // 
            // colOutStockApplyCiqFree
            // 
            this.colOutStockApplyCiqFree.Caption = "出仓报关费";
            this.colOutStockApplyCiqFree.FieldName = "OutStockApplyCiqFree";
            this.colOutStockApplyCiqFree.Name = "colOutStockApplyCiqFree";
            this.colOutStockApplyCiqFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOutStockApplyCiqFree.Visible = true;
            this.colOutStockApplyCiqFree.VisibleIndex = 6;
            this.colOutStockApplyCiqFree.Width = 82;
            // 
            // colLinkApplyFree
            // 
            this.colLinkApplyFree.Caption = "报关联单费";
            this.colLinkApplyFree.FieldName = "LinkApplyFree";
            this.colLinkApplyFree.Name = "colLinkApplyFree";
            this.colLinkApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colLinkApplyFree.Visible = true;
            this.colLinkApplyFree.VisibleIndex = 7;
            this.colLinkApplyFree.Width = 82;
            // 
            // colDelApplyFree
            // 
            this.colDelApplyFree.Caption = "报关删单费";
            this.colDelApplyFree.FieldName = "DelApplyFree";
            this.colDelApplyFree.Name = "colDelApplyFree";
            this.colDelApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDelApplyFree.Visible = true;
            this.colDelApplyFree.VisibleIndex = 8;
            this.colDelApplyFree.Width = 82;
            // 
            // colEditApplyFree
            // 
            this.colEditApplyFree.Caption = "报关改单费";
            this.colEditApplyFree.FieldName = "EditApplyFree";
            this.colEditApplyFree.Name = "colEditApplyFree";
            this.colEditApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEditApplyFree.Visible = true;
            this.colEditApplyFree.VisibleIndex = 9;
            this.colEditApplyFree.Width = 82;
            // 
            // colQuitApplyFree
            // 
            this.colQuitApplyFree.Caption = "报关退单费";
            this.colQuitApplyFree.FieldName = "QuitApplyFree";
            this.colQuitApplyFree.Name = "colQuitApplyFree";
            this.colQuitApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuitApplyFree.Visible = true;
            this.colQuitApplyFree.VisibleIndex = 10;
            this.colQuitApplyFree.Width = 82;
            // 
            // colCityRepFree
            // 
            this.colCityRepFree.Caption = "市报费";
            this.colCityRepFree.FieldName = "CityRepFree";
            this.colCityRepFree.Name = "colCityRepFree";
            this.colCityRepFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCityRepFree.Visible = true;
            this.colCityRepFree.VisibleIndex = 11;
            this.colCityRepFree.Width = 58;
            // 
            // colCityRepChkFree
            // 
            this.colCityRepChkFree.Caption = "市报费盖章费";
            this.colCityRepChkFree.FieldName = "CityRepChkFree";
            this.colCityRepChkFree.Name = "colCityRepChkFree";
            this.colCityRepChkFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCityRepChkFree.Visible = true;
            this.colCityRepChkFree.VisibleIndex = 12;
            this.colCityRepChkFree.Width = 94;
            // 
            // colSmokeFree
            // 
            this.colSmokeFree.Caption = "检疫熏蒸费";
            this.colSmokeFree.FieldName = "SmokeFree";
            this.colSmokeFree.Name = "colSmokeFree";
            this.colSmokeFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSmokeFree.Visible = true;
            this.colSmokeFree.VisibleIndex = 13;
            this.colSmokeFree.Width = 82;
            // 
            // colBusinDelApplyFree
            // 
            this.colBusinDelApplyFree.Caption = "商检删单费";
            this.colBusinDelApplyFree.FieldName = "BusinDelApplyFree";
            this.colBusinDelApplyFree.Name = "colBusinDelApplyFree";
            this.colBusinDelApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinDelApplyFree.Visible = true;
            this.colBusinDelApplyFree.VisibleIndex = 14;
            this.colBusinDelApplyFree.Width = 82;
            // 
            // BusinEditApplyFree
            // 
            this.BusinEditApplyFree.Caption = "商检改单费";
            this.BusinEditApplyFree.FieldName = "BusinEditApplyFree";
            this.BusinEditApplyFree.Name = "BusinEditApplyFree";
            this.BusinEditApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.BusinEditApplyFree.Visible = true;
            this.BusinEditApplyFree.VisibleIndex = 15;
            this.BusinEditApplyFree.Width = 82;
            // 
            // colBusinQuitApplyFree
            // 
            this.colBusinQuitApplyFree.Caption = "商检退单费";
            this.colBusinQuitApplyFree.FieldName = "BusinQuitApplyFree";
            this.colBusinQuitApplyFree.Name = "colBusinQuitApplyFree";
            this.colBusinQuitApplyFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinQuitApplyFree.Visible = true;
            this.colBusinQuitApplyFree.VisibleIndex = 16;
            this.colBusinQuitApplyFree.Width = 82;
            // 
            // colOrgCardFree
            // 
            this.colOrgCardFree.Caption = "产地证费";
            this.colOrgCardFree.FieldName = "OrgCardFree";
            this.colOrgCardFree.Name = "colOrgCardFree";
            this.colOrgCardFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrgCardFree.Visible = true;
            this.colOrgCardFree.VisibleIndex = 17;
            this.colOrgCardFree.Width = 70;
            // 
            // colBusinessChangeFree
            // 
            this.colBusinessChangeFree.Caption = "商检换证费";
            this.colBusinessChangeFree.FieldName = "BusinessChangeFree";
            this.colBusinessChangeFree.Name = "colBusinessChangeFree";
            this.colBusinessChangeFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinessChangeFree.Visible = true;
            this.colBusinessChangeFree.VisibleIndex = 18;
            this.colBusinessChangeFree.Width = 82;
            // 
            // colCiqChkAgentFree
            // 
            this.colCiqChkAgentFree.Caption = "海关查验代理服务费";
            this.colCiqChkAgentFree.FieldName = "CiqChkAgentFree";
            this.colCiqChkAgentFree.Name = "colCiqChkAgentFree";
            this.colCiqChkAgentFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCiqChkAgentFree.Visible = true;
            this.colCiqChkAgentFree.VisibleIndex = 20;
            this.colCiqChkAgentFree.Width = 130;
            // 
            // colBusinChkAgentFree
            // 
            this.colBusinChkAgentFree.Caption = "商检查验代理服务费";
            this.colBusinChkAgentFree.FieldName = "BusinChkAgentFree";
            this.colBusinChkAgentFree.Name = "colBusinChkAgentFree";
            this.colBusinChkAgentFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinChkAgentFree.Visible = true;
            this.colBusinChkAgentFree.VisibleIndex = 22;
            this.colBusinChkAgentFree.Width = 130;
            // 
            // colBusinChkFixAgentFree
            // 
            this.colBusinChkFixAgentFree.Caption = "法定商检代理服务费";
            this.colBusinChkFixAgentFree.FieldName = "BusinChkFixAgentFree";
            this.colBusinChkFixAgentFree.Name = "colBusinChkFixAgentFree";
            this.colBusinChkFixAgentFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinChkFixAgentFree.Visible = true;
            this.colBusinChkFixAgentFree.VisibleIndex = 24;
            this.colBusinChkFixAgentFree.Width = 130;
            // 
            // colBusinChkNotFixAgentFree
            // 
            this.colBusinChkNotFixAgentFree.Caption = "非法定商检代理服务费";
            this.colBusinChkNotFixAgentFree.FieldName = "BusinChkNotFixAgentFree";
            this.colBusinChkNotFixAgentFree.Name = "colBusinChkNotFixAgentFree";
            this.colBusinChkNotFixAgentFree.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinChkNotFixAgentFree.Visible = true;
            this.colBusinChkNotFixAgentFree.VisibleIndex = 26;
            this.colBusinChkNotFixAgentFree.Width = 142;
            // 
            // colCiqChk
            // 
            this.colCiqChk.Caption = "海关查验费";
            this.colCiqChk.FieldName = "CiqChk";
            this.colCiqChk.Name = "colCiqChk";
            this.colCiqChk.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCiqChk.Visible = true;
            this.colCiqChk.VisibleIndex = 19;
            this.colCiqChk.Width = 82;
            // 
            // colBusinChk
            // 
            this.colBusinChk.Caption = "商检查验费";
            this.colBusinChk.FieldName = "BusinChk";
            this.colBusinChk.Name = "colBusinChk";
            this.colBusinChk.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinChk.Visible = true;
            this.colBusinChk.VisibleIndex = 21;
            this.colBusinChk.Width = 82;
            // 
            // colBusinChkFix
            // 
            this.colBusinChkFix.Caption = "法定商检规费";
            this.colBusinChkFix.FieldName = "BusinChkFix";
            this.colBusinChkFix.Name = "colBusinChkFix";
            this.colBusinChkFix.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinChkFix.Visible = true;
            this.colBusinChkFix.VisibleIndex = 23;
            this.colBusinChkFix.Width = 94;
            // 
            // colBusinChkNotFix
            // 
            this.colBusinChkNotFix.Caption = "非法定商检规费";
            this.colBusinChkNotFix.FieldName = "BusinChkNotFix";
            this.colBusinChkNotFix.Name = "colBusinChkNotFix";
            this.colBusinChkNotFix.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBusinChkNotFix.Visible = true;
            this.colBusinChkNotFix.VisibleIndex = 25;
            this.colBusinChkNotFix.Width = 106;
            // 
            // FrmReceivablesOperatingCostsStatisticalInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 509);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmReceivablesOperatingCostsStatisticalInformation";
            this.Text = "应收操作费用信息统计";
            this.Load += new System.EventHandler(this.应收操作费用信息统计_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datepz2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datepz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datepz.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datepz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdReceivablesOperating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDataSetReceivablesOperatingCostsStatisticalInformation11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit datepz2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtBalanceCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit datepz;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bdReceivablesOperating;
        private MODEL.DataSetDataSetReceivablesOperatingCostsStatisticalInformation1 dataSetDataSetReceivablesOperatingCostsStatisticalInformation11;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyCiqFree;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeApplyCiqFree;
        private DevExpress.XtraGrid.Columns.GridColumn colTradeApplyBuyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colInStockApplyCiqFree;
        private DevExpress.XtraGrid.Columns.GridColumn colOutStockApplyCiqFree;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colDelApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colEditApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colQuitApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colCityRepFree;
        private DevExpress.XtraGrid.Columns.GridColumn colCityRepChkFree;
        private DevExpress.XtraGrid.Columns.GridColumn colSmokeFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinDelApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn BusinEditApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinQuitApplyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgCardFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessChangeFree;
        private DevExpress.XtraGrid.Columns.GridColumn colCiqChkAgentFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinChkAgentFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinChkFixAgentFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinChkNotFixAgentFree;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCiqChk;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinChk;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinChkFix;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinChkNotFix;
    }
}
