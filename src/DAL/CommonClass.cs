/*
 * Each query or command opens a new connection from the configured provider, binds name/value
 * parameter pairs, runs, and disposes the connection. Query fills a disconnected DataSet through
 * the provider's adapter, and Execute returns the affected row count. Pagedivide first counts the
 * matching rows, writes the totals back onto the PageClass, then fetches one page with ROW_NUMBER.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace DAL
{
    /// <summary>
    /// 数据访问公共类。数据库由程序 .config 中名为 Analyse 的连接字符串指定：providerName 经
    /// DbProviderFactories 找到提供程序（SQL Server，或 stubs/ 中的替身），所以换数据库只是改设置。
    /// </summary>
    public class CommonClass
    {
        /// <summary>
        /// ConnectionStrings returns null for a missing Analyse entry, and the constructor then
        /// throws when reading ProviderName.
        /// </summary>
        readonly ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["Analyse"];
        readonly DbProviderFactory factory;

        public CommonClass()
        {
            // GetFactory throws if the provider name is not registered, so a bad setting fails at
            // construction, not at the first query.
            factory = DbProviderFactories.GetFactory(setting.ProviderName);
        }

        /// <summary>执行查询，返回结果集</summary>
        public DataSet GetDataSetbysql(string sql)
        {
            return Query(sql);
        }

        /// <summary>执行命令，返回受影响的行数</summary>
        public int excsql(string sql, CommandType commandType)
        {
            return Execute(sql, commandType);
        }

        /// <summary>
        /// 分页：TableName 中符合 sqlwhere（不带 where 的条件，空则不过滤）的行按 OrderColumns 排序后的
        /// 第 PageNo 页（从 1 起，每页 pageSize 行）；同时设置 totalnum（符合的行数）和 pagenum（页数）。
        /// </summary>
        public DataSet Pagedivide(PageClass page)
        {
            string where = string.IsNullOrEmpty(page.sqlwhere) ? "" : " WHERE " + page.sqlwhere;
            page.totalnum = Convert.ToInt32(Query("SELECT COUNT(*) FROM " + page.TableName + where).Tables[0].Rows[0][0]);
            // Ceiling division: 45 rows with pageSize 20 give (45 + 19) / 20 = 3 pages, and 0 rows
            // give 0. pageSize must not be zero.
            page.pagenum = (page.totalnum + page.pageSize - 1) / page.pageSize;
            // Page N covers RowNo (N-1)*pageSize+1 through N*pageSize. For example, PageNo 2 with
            // pageSize 20 selects RowNo 21–40. Only the two bounds are parameters; table, order
            // and condition text go into the SQL as given.
            return Query(string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS RowNo, {1}.* FROM {1}{2}) AS Paged WHERE RowNo > @first AND RowNo <= @last ORDER BY RowNo",
                page.OrderColumns, page.TableName, where), "@first", (page.PageNo - 1) * page.pageSize, "@last", page.PageNo * page.pageSize);
        }

        /// <summary>带参数的查询；parameters 依次为参数名和值。</summary>
        internal DataSet Query(string sql, params object[] parameters)
        {
            // The using blocks dispose command and connection even when Fill throws, and the
            // returned DataSet stays usable after the connection closes.
            using (DbConnection connection = Open())
            using (DbCommand command = Command(connection, sql, CommandType.Text, parameters))
            {
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>带参数的命令；parameters 依次为参数名和值。</summary>
        internal int Execute(string sql, CommandType commandType, params object[] parameters)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = Command(connection, sql, commandType, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        DbConnection Open()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            connection.Open();
            return connection;
        }

        DbCommand Command(DbConnection connection, string sql, CommandType commandType, object[] parameters)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.CommandType = commandType;
            // parameters alternates name and value, so { "@first", 20, "@last", 40 } adds two
            // parameters. An odd count leaves a name without a value and indexing past the end
            // throws.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = (string)parameters[i];
                // ADO.NET treats a null parameter Value as not supplied, so null is sent as
                // DBNull.Value to mean SQL NULL.
                parameter.Value = parameters[i + 1] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
