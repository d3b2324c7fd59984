// 替身：DevExpress.XtraGrid。GridControl 用 DataGridView 显示 MainView 的可见列（按 VisibleIndex：
// Caption、FieldName、Width、DisplayFormat），数据来自 DataSource/DataMember；LevelTree 中的
// GridLevelNode 在下方用 LevelTemplate 的列显示当前主行经 RelationName 关系的子行。
// GridView 提供 FocusedRowHandle、GetDataRow、FocusedRowChanged、DoubleClick、ExportToXls（经 NPOI 写真正的 .xls）
// （子行取自当前主行的 CreateChildView，Mono 的 BindingSource 不跟随关系）
// 以及 SaveLayoutToXml/RestoreLayoutFromXml（各列的可见、顺序和宽度）。
// 页脚汇总（SummaryItem）、打印、过滤、外观、固定列只是保存起来的设置，不显示。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public GridControl() { EmbeddedNavigator = new GridEmbeddedNavigator(); LevelTree = new GridLevelTree(); ViewCollection = new List<BaseView>(); }

        /// <summary>
        /// Rows are bound only in EndInit, so assigning DataSource or DataMember later shows
        /// nothing new, whereas DevExpress rebinds whenever either is assigned.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BaseView MainView { get; set; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }
        public GridLevelTree LevelTree { get; private set; }
        public List<BaseView> ViewCollection { get; private set; }

        public void BeginInit() { }

        /// <summary>数据源（如设计器中的 BindingSource）初始化完后才绑定</summary>
        public void EndInit()
        {
            ISupportInitializeNotification pending = DataSource as ISupportInitializeNotification;
            if (pending != null && !pending.IsInitialized) pending.Initialized += delegate { Bind(); };
            else Bind();
        }

        void Bind()
        {
            GridView main = MainView as GridView;
            if (main == null || DataSource == null) return;
            BindingSource source = DataSource as BindingSource;
            if (source == null || !string.IsNullOrEmpty(DataMember)) source = new BindingSource(DataSource, DataMember);
            foreach (GridLevelNode node in LevelTree.Nodes)
            {
                GridView detail = node.LevelTemplate as GridView;
                if (detail == null) continue;
                string relation = node.RelationName;
                BindingSource children = new BindingSource();
                EventHandler follow = delegate
                {
                    DataRowView parent = source.Current as DataRowView;
                    children.DataSource = parent == null ? null : parent.CreateChildView(relation);
                    detail.Grid.DataSource = null;
                    detail.Grid.DataSource = children;
                };
                source.CurrentChanged += follow;
                follow(this, EventArgs.Empty);
                detail.Attach(children);
                detail.Grid.Dock = DockStyle.Bottom;
                detail.Grid.Height = Math.Max(Height * 2 / 5, 80);
                Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                Controls.Add(detail.Grid);
            }
            main.Attach(source);
            Controls.Add(main.Grid);
            main.Grid.BringToFront();
        }
    }

    public class GridEmbeddedNavigator
    {
        public string Name { get; set; }
    }

    public class GridLevelTree
    {
        public GridLevelTree() { Nodes = new List<GridLevelNode>(); }
        public List<GridLevelNode> Nodes { get; private set; }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn : Component
    {
        public GridColumn() { Width = 75; DisplayFormat = new FormatInfo(); SummaryItem = new GridSummaryItem(); OptionsColumn = new OptionsColumn(); }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public FixedStyle Fixed { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridSummaryItem SummaryItem { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; }
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        /// <summary>没有行时 FocusedRowHandle 的值。</summary>
        public const int InvalidRowHandle = int.MinValue;

        BindingSource source;
        int focusedRowHandle = InvalidRowHandle;

        public GridView()
        {
            Columns = new List<GridColumn>();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFilter = new GridOptionsFilter();
            OptionsPrint = new GridOptionsPrint();
            Grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            // Fires only for a double click on a data cell, whereas DevExpress raises DoubleClick
            // for a double click anywhere in the view, headers and empty area included.
            Grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0 && DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
        }

        /// <summary>
        /// A plain list, so there is no lookup by field name as in the DevExpress column
        /// collection, and a column added later is not shown until the columns are rebuilt.
        /// </summary>
        public List<GridColumn> Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public int IndicatorWidth { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        /// <summary>显示这个视图的表格。</summary>
        internal DataGridView Grid { get; private set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;

        public int FocusedRowHandle
        {
            get { return source == null || source.Count == 0 ? InvalidRowHandle : source.Position; }
            set { if (source != null) source.Position = value; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (source == null || rowHandle < 0 || rowHandle >= source.Count) return null;
            DataRowView view = source[rowHandle] as DataRowView;
            return view == null ? null : view.Row;
        }

        public override void EndInit() { ShowColumns(); }

        internal void Attach(BindingSource list)
        {
            source = list;
            Grid.DataSource = list;
            list.CurrentChanged += delegate
            {
                int previous = focusedRowHandle;
                focusedRowHandle = FocusedRowHandle;
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
            };
            ShowColumns();
        }

        void ShowColumns()
        {
            // Editable and the column options are read only when the columns are rebuilt (EndInit,
            // Attach, RestoreLayoutFromXml), so changes made later have no effect until then,
            // unlike DevExpress, where they apply at once.
            Grid.ReadOnly = !OptionsBehavior.Editable;
            Grid.Columns.Clear();
            foreach (GridColumn column in VisibleColumns())
            {
                DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn { Name = column.Name, HeaderText = column.Caption, DataPropertyName = column.FieldName, Width = column.Width };
                shown.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
                // The format string is used whatever FormatType says, whereas DevExpress applies
                // it only when FormatType is not None.
                shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                Grid.Columns.Add(shown);
            }
        }

        /// <summary>可见列，按显示顺序；先取回用户在表格上改过的宽度和顺序。</summary>
        List<GridColumn> VisibleColumns()
        {
            foreach (DataGridViewColumn shown in Grid.Columns)
            {
                GridColumn column = Columns.FirstOrDefault(c => c.Name == shown.Name);
                if (column == null) continue;
                column.Width = shown.Width;
                column.VisibleIndex = shown.DisplayIndex;
            }
            // Visible and VisibleIndex are read separately, so a visible column with VisibleIndex
            // -1 is shown first, whereas in DevExpress a VisibleIndex below zero hides the column.
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        public void ExportToXls(string filePath)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
            List<GridColumn> columns = VisibleColumns();
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++) header.CreateCell(i).SetCellValue(columns[i].Caption);
            for (int r = 0; source != null && r < source.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                DataRow data = GetDataRow(r);
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = data != null && data.Table.Columns.Contains(columns[i].FieldName) ? data[columns[i].FieldName] : null;
                    if (value == null || value == DBNull.Value) continue;
                    // Numbers are written as plain values and dates as text in a fixed pattern,
                    // with column DisplayFormat ignored, whereas DevExpress exports values with
                    // the view's formatting.
                    if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                        row.CreateCell(i).SetCellValue(Convert.ToDouble(value));
                    else if (value is DateTime)
                        row.CreateCell(i).SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss"));
                    else
                        row.CreateCell(i).SetCellValue(Convert.ToString(value));
                }
            }
            using (FileStream file = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(file);
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            VisibleColumns();
            // Writes its own small XML, so layout files saved by DevExpress cannot be read back
            // here, and files saved here cannot be read by DevExpress.
            new XElement("GridLayout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""), new XAttribute("Visible", c.Visible),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (XElement saved in XElement.Load(xmlFile).Elements("Column"))
            {
                GridColumn column = Columns.FirstOrDefault(c => c.Name == (string)saved.Attribute("Name"));
                if (column == null) continue;
                column.Visible = (bool)saved.Attribute("Visible");
                column.VisibleIndex = (int)saved.Attribute("VisibleIndex");
                column.Width = (int)saved.Attribute("Width");
            }
            Grid.Columns.Clear();//否则 ShowColumns 先取回表格上的旧宽度和顺序
            ShowColumns();
        }
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior() { Editable = true; }
        public bool Editable { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintHeader { get; set; }
        public bool PrintHorzLines { get; set; }
        public bool PrintVertLines { get; set; }
    }
}
