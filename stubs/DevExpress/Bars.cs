// 替身：DevExpress.XtraBars。BarManager 在初始化结束时把它窗体上的每个 Bar 显示成一条工具栏
// （按 DockStyle 停靠在上方或下方），每个 LinkPersistInfo 一个按钮，Caption 为文字，
// Images[ImageIndex] 为图标；点击按钮引发该项的 ItemClick。BarEditItem 显示成文本框。
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarLinkUserDefines { None, Caption, PaintStyle, Width, Glyph }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public LinkPersistInfo Link { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Bars = new List<Bar>(); DockControls = new List<BarDockControl>(); Items = new List<BarItem>(); RepositoryItems = new List<RepositoryItem>(); }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public List<Bar> Bars { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public List<BarItem> Items { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (Form == null) return;
            foreach (Bar bar in Bars)
            {
                // Only Bottom docks at the bottom, so Left, Right, None and Standalone bars all
                // end up at the top, and DockRow, DockCol and OptionsBar are ignored, unlike
                // DevExpress, which docks bars on all four sides.
                ToolStrip strip = new ToolStrip { Text = bar.Text, ImageList = Images as ImageList, Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top };
                foreach (LinkPersistInfo link in bar.LinksPersistInfo) strip.Items.Add(link.Item.CreateToolStripItem(link));
                Form.Controls.Add(strip);
            }
        }
    }

    public class Bar
    {
        public Bar() { LinksPersistInfo = new List<LinkPersistInfo>(); OptionsBar = new BarOptions(); }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public string Text { get; set; }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
    }

    public class LinkPersistInfo
    {
        /// <summary>
        /// userDefine is dropped, so per-link overrides are not kept, unlike DevExpress, which
        /// records them on the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        public BarItem Item { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class BarDockControl : Control { }

    public abstract class BarItem : Component
    {
        protected BarItem() { ImageIndex = -1; }
        public string Caption { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        internal abstract ToolStripItem CreateToolStripItem(LinkPersistInfo link);

        protected void OnItemClick(LinkPersistInfo link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(LinkPersistInfo link)
        {
            ToolStripButton button = new ToolStripButton(Caption) { Name = Name, ImageIndex = ImageIndex, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            button.Click += delegate { OnItemClick(link); };
            return button;
        }
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        internal override ToolStripItem CreateToolStripItem(LinkPersistInfo link)
        {
            // The Edit repository item is ignored and this box never raises ItemClick, unlike
            // DevExpress, where the bar shows the editor of that repository item.
            return new ToolStripTextBox(Name) { Width = Width > 0 ? Width : 100 };
        }
    }
}
