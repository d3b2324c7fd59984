/*
 * Saves and restores a grid view's column layout as XML in a GridLayout folder under
 * FrmErrHandle.DataFolder(). SaveToXml writes the file that InitDGViewXtra later reads back.
 */
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace UI.ClientPublic
{
    /// <summary>网格布局（各列的可见、顺序和宽度）的保存和恢复，每个窗体的每个网格一个文件</summary>
    public class DGviewSave
    {
        static string LayoutFile(GridView view)
        {
            string folder = Path.Combine(FrmErrHandle.DataFolder(), "GridLayout");
            Directory.CreateDirectory(folder);
            // The file is keyed by form name plus view name, e.g. FrmA.gridViewList.xml, so the
            // view's grid must already sit on a form.
            return Path.Combine(folder, view.GridControl.FindForm().Name + "." + view.Name + ".xml");
        }

        /// <summary>恢复保存过的布局；没有保存过时不变</summary>
        public static void InitDGViewXtra(GridView view)
        {
            string file = LayoutFile(view);
            if (File.Exists(file)) view.RestoreLayoutFromXml(file);
        }

        public static void SaveToXml(GridView view)
        {
            view.SaveLayoutToXml(LayoutFile(view));
        }
    }
}
