// 替身：SQL Server。一个 ADO.NET 提供程序（在 .config 的 system.data/DbProviderFactories 中注册，
// 不变名称 SqlServerStandIn），建在 SQLite（Mono.Data.Sqlite）上，执行项目的 T-SQL（见 TSql.cs），
// 并按 SQL Server 的类型交回结果，使空结果或首值为 NULL 的结果也能合并进强类型数据集。
// 连接字符串：Data Source=数据库文件（相对于程序目录）;Schema=建表脚本。新的数据库文件先执行建表脚本，
// 其中 datetime 列按日期比较（SQLDATE 排序规则），如 SQL Server。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        static SqlServerFactory()
        {
            foreach (Type function in new[] { typeof(ConvertFunction), typeof(DateAddFunction), typeof(DateDiffFunction), typeof(DateCollation) })
                SqliteFunction.RegisterFunction(function);
        }

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        /// <summary>
        /// Hands out a SqliteParameter, where SqlClientFactory gives a SqlParameter, so SqlDbType
        /// and other SQL Server parameter settings are not available on it.
        /// </summary>
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    sealed class StandInDataAdapter : DbDataAdapter { }

    sealed class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        string connectionString, schema;
        Dictionary<string, Type> columnTypes;

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = value };
                object file;
                // Schema and Data Source are file paths resolved against the program directory;
                // SqlConnection reads Data Source as a server name and rejects Schema as an
                // unknown keyword.
                schema = builder.ContainsKey("Schema") ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Schema"]) : null;
                builder.Remove("Schema");
                if (builder.TryGetValue("Data Source", out file)) builder["Data Source"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)file);
                Inner.ConnectionString = builder.ConnectionString;
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }

        public override void Open()
        {
            Inner.Open();
            using (SqliteCommand count = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table'", Inner))
            {
                // Unlike SqlConnection.Open, which only connects, opening a database file that has
                // no tables runs the Schema script, with each datetime type word followed by the
                // SQLDATE collation.
                if (schema == null || Convert.ToInt32(count.ExecuteScalar()) > 0) return;
            }
            string script = Regex.Replace(File.ReadAllText(schema), @"\bdatetime\b", "datetime COLLATE SQLDATE", RegexOptions.IgnoreCase);
            using (SqliteCommand create = new SqliteCommand(script, Inner)) create.ExecuteNonQuery();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        /// <summary>数据库里每个列名的声明类型（.NET 类型）。</summary>
        internal Type ColumnType(string name)
        {
            if (columnTypes == null)
            {
                columnTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                List<string> tables = new List<string>();
                using (SqliteCommand names = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", Inner))
                using (SqliteDataReader reader = names.ExecuteReader())
                    while (reader.Read()) tables.Add(reader.GetString(0));
                foreach (string table in tables)
                {
                    using (SqliteCommand info = new SqliteCommand("PRAGMA table_info([" + table + "])", Inner))
                    using (SqliteDataReader reader = info.ExecuteReader())
                    {
                        while (reader.Read())
                            if (!columnTypes.ContainsKey(reader.GetString(1))) columnTypes[reader.GetString(1)] = TSql.DeclaredType(reader.GetString(2));
                    }
                }
            }
            Type type;
            return columnTypes.TryGetValue(name, out type) ? type : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    sealed class StandInCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        StandInConnection connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        public override void Cancel() { inner.Cancel(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        /// <summary>
        /// Does nothing here; SqlCommand.Prepare creates a prepared statement on the server.
        /// </summary>
        public override void Prepare() { }

        SqliteCommand Prepared()
        {
            // Stored procedures are refused here, where SqlCommand runs them by name with
            // CommandType.StoredProcedure.
            if (CommandType != CommandType.Text) throw new NotSupportedException("SQL Server 替身只执行 SQL 文本，不执行 " + CommandType + "。");
            inner.CommandText = TSql.Translate(CommandText);
            return inner;
        }

        public override int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteDataReader reader = Prepared().ExecuteReader(behavior);
            return new StandInDataReader(reader, TSql.ResultTypes(CommandText, connection.ColumnType));
        }
    }

    /// <summary>把 SQLite 的值交成 SQL Server 的类型：先看列的声明类型，再看按 T-SQL 推断的类型。</summary>
    sealed class StandInDataReader : DbDataReader
    {
        readonly SqliteDataReader inner;
        readonly Type[] types;

        public StandInDataReader(SqliteDataReader inner, Type[] inferred)
        {
            this.inner = inner;
            types = new Type[inner.FieldCount];
            for (int i = 0; i < types.Length; i++)
            {
                // Each field type is the declared column type, else the type inferred from the
                // T-SQL, else SQLite's own type with double taken as decimal, where SqlDataReader
                // uses the server's result metadata.
                types[i] = TSql.DeclaredType(inner.GetDataTypeName(i)) ?? (i < inferred.Length ? inferred[i] : null);
                if (types[i] == null) types[i] = inner.GetFieldType(i) == typeof(double) ? typeof(decimal) : inner.GetFieldType(i);
            }
        }

        public override Type GetFieldType(int ordinal)
        {
            return types[ordinal];
        }

        public override object GetValue(int ordinal)
        {
            object value = inner.GetValue(ordinal);
            Type type = types[ordinal];
            if (value is DBNull || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            if (type == typeof(DateTime)) return TSql.ToDate(value);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override int Depth { get { return inner.Depth; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        /// <summary>
        /// The schema table is SQLite's and may disagree with GetFieldType.
        /// </summary>
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        /// <summary>
        /// Gives the .NET type name, such as Decimal, where SqlDataReader gives the server type
        /// name, such as money.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return GetFieldType(ordinal).Name; }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return TSql.ToDate(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
    }
}
