/*
 * Exports a DevExpress grid view to an .xls file the user picks in a save dialog. Export builds
 * the suggested file name from the title of the form that holds the grid, then hands off to
 * DialogToExcel.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace UI.ClientPublic
{
    /// <summary>把网格导出成 Excel 文件</summary>
    public class ExcelManager
    {
        /// <summary>让用户选择 .xls 文件（title 为建议的文件名），把网格导出到那里；返回文件路径，用户取消时返回空字符串</summary>
        public static string DialogToExcel(GridView view, string title)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = title + ".xls" })
            {
                // Cancel returns an empty string, not null, so callers test for "" to know nothing
                // was written.
                if (dialog.ShowDialog() != DialogResult.OK) return "";
                view.ExportToXls(dialog.FileName);
                return dialog.FileName;
            }
        }

        /// <summary>同 DialogToExcel，以网格所在窗体的标题为建议的文件名</summary>
        public static string Export(GridView view)
        {
            // The grid control must sit on a form, because FindForm yields null otherwise and
            // reading Text then throws.
            return DialogToExcel(view, view.GridControl.FindForm().Text);
        }
    }
}
