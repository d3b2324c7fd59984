/*
 * Paging parameters for CommonClass.Pagedivide. The caller sets TableName, sqlwhere, OrderColumns,
 * PageNo and pageSize, and Pagedivide fills in totalnum and pagenum.
 */
namespace DAL
{
    /// <summary>
    /// 分页参数（服务端的类，UI.AnalyseWebService.PageClass 由它生成）：公开字段，以及同名属性。
    /// </summary>
    public class PageClass
    {
        public int _pagenum;//页数
        public int _totalnum;//总行数
        public string _sqlwhere;//条件
        public int _PageNo;//页码
        public int _pageSize;//每页行数
        public string _TableName;//表名
        public string _OrderColumns;//排序列

        /// <summary>
        /// Each property only reads or writes its matching field, so setting either one changes the
        /// same value.
        /// </summary>
        public int pagenum { get { return _pagenum; } set { _pagenum = value; } }
        public int totalnum { get { return _totalnum; } set { _totalnum = value; } }
        public string sqlwhere { get { return _sqlwhere; } set { _sqlwhere = value; } }
        public int PageNo { get { return _PageNo; } set { _PageNo = value; } }
        public int pageSize { get { return _pageSize; } set { _pageSize = value; } }
        public string TableName { get { return _TableName; } set { _TableName = value; } }
        public string OrderColumns { get { return _OrderColumns; } set { _OrderColumns = value; } }
    }
}
