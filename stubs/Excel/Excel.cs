// 替身：Microsoft.Office.Interop.Excel（Excel 自动化）。只供编译的替身。
// Excel 是一个宿主程序，这里不重建它：只有 src/ClientPublic/Excel.cs 调用的类型和成员，
// 而那个类的成员都是私有的，没有任何工作会走到这里。ApplicationClass 一被创建就拒绝。
using System;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1, xlShared = 2 }

    public enum XlCellInsertionMode { xlInsertDeleteCells = 1, xlInsertEntireRows = 2, xlOverwriteCells = 0 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            // Always throws in this stub, unlike the interop ApplicationClass, which starts Excel
            // through COM.
            throw new NotSupportedException("Excel 自动化在这里不可用（只供编译的替身）。");
        }

        /// <summary>
        /// Returns null here, where the interop property gives the open workbook collection.
        /// </summary>
        public Workbooks Workbooks { get { return null; } }

        public void Quit() { }
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru,
            object TextCodepage, object TextVisualLayout, object Local);
    }

    public interface Workbook : _Workbook { }

    public interface Sheets
    {
        int Count { get; }
        object this[object Index] { get; }
        object Add(object Before, object After, object Count, object Type);
    }

    public interface _Worksheet
    {
        QueryTables QueryTables { get; }
        Range get_Range(object Cell1, object Cell2);
    }

    public interface Range
    {
        object Value2 { get; set; }
    }

    public interface QueryTables
    {
        QueryTable Add(object Connection, Range Destination, object Sql);
    }

    public interface _QueryTable
    {
        XlCellInsertionMode RefreshStyle { get; set; }
        bool FieldNames { get; set; }
        bool Refresh(object BackgroundQuery);
    }

    public interface QueryTable : _QueryTable { }
}
