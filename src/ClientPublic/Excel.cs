/*
 * Exports every row of PD_WORKBIL_MST into a new Excel workbook, at most 65535 rows per worksheet,
 * and then asks the user where to save it. The click handler calls DeclareExcelApp, which creates
 * the Excel COM objects, counts the rows through GetTotalSize, adds worksheets when more than
 * three are needed and fills each one through ExportDataByQueryTable. SaveExcelApp then saves the
 * workbook. The COM objects are held in fields that every method shares, so the handler's finally
 * block closes, quits and releases them whether the export and save succeed or fail.
 */
using System;
using System.Runtime.InteropServices;

// 引用EXCEL類庫
using Microsoft.Office.Interop.Excel;

using System.Data.SqlClient;
using System.Windows.Forms;

namespace UI.ClientPublic
{
    public class Excel
    {
        //定義EXCEL對象
        Microsoft.Office.Interop.Excel.Application m_objExcel = null;

        //定義EXCEL工作簿集對象
        Workbooks m_objBooks = null;

        //定義EXCEL工作簿對象
        Microsoft.Office.Interop.Excel._Workbook m_objBook = null;

        //定義EXCEL工作表集對象
        Sheets m_objSheets = null;

        //定義EXCEL工作表對象
        _Worksheet m_objSheet = null;

        //定義EXCEL表格對象
        Range m_objRange = null;

        //定義外部數據對象
        _QueryTable m_objQryTable = null;

        /// <summary>
        /// Passed for every optional COM argument so that Excel uses its own default for that
        /// parameter.
        /// </summary>
        object m_objOpt = System.Reflection.Missing.Value;

        //定義數據庫連接對象
        SqlConnection sqlConn = null;

        //定義數據庫連接字符串（Windows集成驗證，代碼和工作簿的查詢表中都不帶帳號密碼）
        string strConnect = "Data Source='localhost';Integrated Security=SSPI;Initial Catalog=TEST";

        //定義查詢語句命令對象
        SqlCommand sqlCmd = null;

        //定義EXCEL最大行數（65535）
        double dbSheetSize = 65535;

        //定義EXCEL最大工作表數
        int intSheetTotalSize = 0;

        //定義總數據記錄數
        double dbTotalSize = 0;

        // 查詢總記錄數並計算工作表個數
        private int GetTotalSize()
        {
            //創建SqlConnection對象
            sqlConn = new SqlConnection(strConnect);

            // 按行查詢總記錄數SQl語名
            sqlCmd = new SqlCommand("Select Count(*) From PD_WORKBIL_MST", sqlConn);

            // The finally block closes the connection and disposes the command even when Open or
            // ExecuteScalar throws, and the exception still reaches the caller. The count stays in
            // dbTotalSize for DeclareExcelApp to read, and the returned sheet count rounds up:
            // 150000 rows gives 150000/65535 ≈ 2.29, so 3.
            try
            {
                // 打開數據庫連接
                sqlConn.Open();

                // 取得查詢總記錄數
                dbTotalSize = Convert.ToInt32(sqlCmd.ExecuteScalar());
            }
            finally
            {
                // 關閉數據庫連接（查詢出錯時也關閉）
                sqlConn.Close();
                sqlCmd.Dispose();
            }

            // 計算工作表個數
           return Convert.ToInt32(Math.Ceiling(dbTotalSize / dbSheetSize));
        }


        // 定義EXCEL組件對象
        private void DeclareExcelApp()
        {
            //創建EXCEL引用對象
            m_objExcel = new ApplicationClass();

            //創建工作簿集對象
            m_objBooks = m_objExcel.Workbooks;

            //創建一個新的工作簿
            m_objBook = m_objBooks.Add(m_objOpt);

            //創建一個工作表集
            m_objSheets = m_objBook.Worksheets;

            //獲取頁面數
            intSheetTotalSize = GetTotalSize();

            // Up to three sheets are filled without adding any, so the new workbook must already
            // hold that many worksheets.
            if (intSheetTotalSize <= 3)
            {
                // Zero rows also ends up here, because the sheet count is 0: sheet 1 still gets
                // its header row and an empty query.
                if (dbTotalSize <= dbSheetSize)
                {
                    //處理第一個工作表數據
                    ExportDataByQueryTable(1, false);
                }
                else if (dbTotalSize <= (dbSheetSize * 2))
                {
                    //處理第一個工作表數據
                    ExportDataByQueryTable(1, false);

                    //插入第二個工作表數據
                    ExportDataByQueryTable(2, true);
                }
                else
                {
                    //處理第一個工作表數據
                    ExportDataByQueryTable(1, false);

                    //插入第二個工作表數據
                    ExportDataByQueryTable(2, true);

                    //插入第三個工作表數據
                    ExportDataByQueryTable(3, true);
                }
            }
            else
            {
                // 循環加入頁面
                for (int i = 3; i < intSheetTotalSize; i++)
                {

                    // Each pass inserts a sheet after sheet i. Needing 5 sheets, i=3 and i=4 add
                    // two, which takes the count from three to five.
                    m_objSheets.Add(m_objOpt, m_objSheets[i], m_objOpt, m_objOpt);
                }

                // 加入基本頁面數據
                ExportDataByQueryTable(1, false);

                // 加載其餘頁面數據
                for (int i = 2; i <= m_objSheets.Count; i++)
                {
                    // The loop bound is the live sheet count rather than intSheetTotalSize, so
                    // every sheet in the workbook gets a query.
                    ExportDataByQueryTable(i, true);
                }
            }

           
        }

        /// <summary>
        /// If the dialog is cancelled, the method returns without saving, and the handler's finally
        /// block then closes the workbook unsaved, discarding the export.
        /// </summary>
        private void SaveExcelApp()
        {
            //保存工作表

            string saveFileName = string.Empty;

            //打開一個SaveFileDialog界面
            SaveFileDialog saveDialog = new SaveFileDialog();

            //設置保存的文件類型（此處為excel）
            saveDialog.Filter = "*.xls|*.*";


            //如果點的是OK確定按鈕
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                //獲取保存路徑和文件名稱
                saveFileName = saveDialog.FileName;
            }
            else
            {
                return;
            }

            // xlNoChange keeps the current access mode. Every other option takes Excel's default.
            m_objBook.SaveAs(saveFileName, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, XlSaveAsAccessMode.xlNoChange, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt);
        }

        // 將查詢語句按照查詢出來的結果直接插入EXCEL中
        private void ExportDataByQueryTable(int intSheetNumber, bool blIsMoreThan)
        {
            //首先查詢出所獲取的數據
            string strSql = string.Empty;

            // Pages by CMPID. Sheet n skips the first 65535×(n−1) CMPIDs and takes the next 65535,
            // so sheet 3 skips the top 131070. Pages only avoid overlaps and gaps if CMPID is
            // unique.
            if (blIsMoreThan)
            {
                strSql = "Select Top " + dbSheetSize + " * From PD_WORKBIL_MST Where Not  CMPID In (Select Top " + dbSheetSize * (intSheetNumber - 1) + "  CMPID From PD_WORKBIL_MST Order By CMPID) Order By CMPID";
            }
            else
            {
                // Sheet 1 simply takes the first 65535 rows in CMPID order.
                strSql = "Select Top " + dbSheetSize + " * From PD_WORKBIL_MST Order By CMPID";
            }

            //指定工作表
            m_objSheet = (_Worksheet)m_objSheets[intSheetNumber];


            //指定表頭
            m_objSheet.get_Range("A1", m_objOpt).Value2 = "中文測試一";
            // Row 1 holds five fixed headers. The query output starts at A2 below them, and with
            // FieldNames off the query writes no column names of its own.
            m_objSheet.get_Range("B1", m_objOpt).Value2 = "中文測試二";
            m_objSheet.get_Range("C1", m_objOpt).Value2 = "中文測試三";
            m_objSheet.get_Range("D1", m_objOpt).Value2 = "中文測試四";
            m_objSheet.get_Range("E1", m_objOpt).Value2 = "中文測試五";

            //指定輸出範圍
            m_objRange = m_objSheet.get_Range("A2", m_objOpt);

            //創建外部數據源對象
            m_objQryTable = m_objSheet.QueryTables.Add("OLEDB;Provider=SQLOLEDB.1;" + strConnect, m_objRange, strSql);

            //刷新時插入整行
            m_objQryTable.RefreshStyle = XlCellInsertionMode.xlInsertEntireRows;

            //不輸出欄位名稱
            m_objQryTable.FieldNames = false;

            //直接刷新
            m_objQryTable.Refresh(false);
        }


        /// <summary>
        /// Closing the workbook comes before Quit, and releasing the references comes after both.
        /// Without this the Excel process can stay alive in the background.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                //聲明EXCEL組件
                DeclareExcelApp();

                //EXCEL保存工作表
                SaveExcelApp();
            }
            finally
            {
                //關閉工作簿（不再保存），退出EXCEL並釋放COM對象，不留下隱藏的EXCEL進程
                if (m_objBook != null) m_objBook.Close(false, m_objOpt, m_objOpt);
                if (m_objExcel != null) m_objExcel.Quit();
                // References are released from the innermost object out to the Application,
                // skipping any that were never created because of an early failure.
                foreach (object objCom in new object[] { m_objQryTable, m_objRange, m_objSheet, m_objSheets, m_objBook, m_objBooks, m_objExcel })
                {
                    if (objCom != null) Marshal.ReleaseComObject(objCom);
                }
                m_objQryTable = null; m_objRange = null; m_objSheet = null; m_objSheets = null; m_objBook = null; m_objBooks = null; m_objExcel = null;
                // Collecting and waiting for finalizers frees the COM wrappers that were never
                // stored in fields, such as the header Range objects and the QueryTables
                // collection.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
