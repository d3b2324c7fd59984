/*
 * Saves login log rows. It builds one INSERT with a parameter per listed column and runs it once
 * for each row of every table in the DataSet. It reports success when the affected-row total
 * equals the number of rows sent.
 */
using System.Data;

namespace DAL
{
    public class DALsysOperateLog
    {
        /// <summary>登录日志的列（与 CommonData 的登录信息对应）</summary>
        static readonly string[] Columns = { "UserName", "UserName_Chinese", "EmployeeName", "CompanyName", "OptCompanyCode", "CompanyCode",
            "SysCompanyCode", "ComputerIP", "ComputerMAC", "OperateDate" };

        /// <summary>把数据集各表的行存入登录日志表 sysOperateLog，全部存入时返回 true</summary>
        public bool InsertsysOperateLog(DataSet ds)
        {
            CommonClass common = new CommonClass();
            string sql = "INSERT INTO sysOperateLog (" + string.Join(", ", Columns) + ") VALUES (@" + string.Join(", @", Columns) + ")";
            int rows = 0, saved = 0;
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    object[] parameters = new object[Columns.Length * 2];
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        parameters[2 * i] = "@" + Columns[i];
                        // A table without one of the columns sends null, which CommonClass stores
                        // as SQL NULL; any other table columns are ignored.
                        parameters[2 * i + 1] = table.Columns.Contains(Columns[i]) ? row[Columns[i]] : null;
                    }
                    rows++;
                    saved += common.Execute(sql, CommandType.Text, parameters);
                }
            }
            // An empty DataSet gives 0 == 0 and returns true. Each insert uses its own connection,
            // so rows saved before a failing one stay saved.
            return saved == rows;
        }
    }
}
