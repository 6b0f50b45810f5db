// Stand-in for SQL Server Compact 3.5's ADO.NET provider (System.Data.SqlServerCe), which cannot be
// had here. LINQ to SQL loads it by the invariant name "System.Data.SqlServerCe.3.5" for a .sdf file;
// every command is handed on to SQLite through Mono's own provider, with the file attached as "dbo"
// and each T-SQL "TOP (n)" moved to a "LIMIT n" at the end of its own (sub)query.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        internal static DbProviderFactory Sqlite
        {
            get { return DbProviderFactories.GetFactory("Mono.Data.Sqlite"); }
        }

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlCeCommand();
        }

        public override DbParameter CreateParameter()
        {
            // Returns SQLite's own parameter object, not a SqlCeParameter as the real factory
            // does, so code that casts a parameter to SqlCeParameter fails here.
            return Sqlite.CreateParameter();
        }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly DbConnection Inner = SqlCeProviderFactory.Sqlite.CreateConnection();
        private string connectionString;

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string Database
        {
            get { return Inner.Database; }
        }

        public override string DataSource
        {
            get { return FileName(); }
        }

        public override string ServerVersion
        {
            // Reports the SQLite library's version rather than a SQL Server Compact version.
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        /// <summary>
        /// The Data Source of the connection string, with |DataDirectory| expanded from the
        /// AppDomain's "DataDirectory" as ADO.NET does.
        /// </summary>
        private string FileName()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string file = (string)builder["Data Source"];
            const string macro = "|DataDirectory|";
            if (file.StartsWith(macro, StringComparison.OrdinalIgnoreCase))
            {
                string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                file = Path.Combine(directory, file.Substring(macro.Length).TrimStart('\\', '/'));
            }
            return file;
        }

        public override void Open()
        {
            string file = FileName();
            if (!File.Exists(file))
            {
                // The real provider throws SqlCeException for a missing file, while this one
                // throws InvalidOperationException; this one also reads no key of the connection
                // string but Data Source, so a password or any other setting has no effect.
                throw new InvalidOperationException("The database file cannot be found: " + file);
            }
            // The SQLite connection itself opens an empty in-memory database, and the file is only
            // attached under the schema name dbo, so names written as dbo.SomeTable resolve to the
            // tables in the file.
            Inner.ConnectionString = "Data Source=:memory:";
            Inner.Open();
            using (DbCommand attach = Inner.CreateCommand())
            {
                attach.CommandText = "ATTACH DATABASE @file AS dbo";
                DbParameter parameter = attach.CreateParameter();
                parameter.ParameterName = "@file";
                parameter.Value = file;
                attach.Parameters.Add(parameter);
                attach.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = this;
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// SQLite's transaction under the SqlCeConnection that began it, which LINQ to SQL checks.
    /// </summary>
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly DbTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, DbTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private static readonly Regex Top = new Regex(@"\bSELECT\s+TOP\s*\(([^()]*)\)", RegexOptions.IgnoreCase);

        private readonly DbCommand inner = SqlCeProviderFactory.Sqlite.CreateCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        /// <summary>
        /// Moves each "SELECT TOP (n)" to a "LIMIT n" at the end of its own query: before the
        /// parenthesis that closes its subquery, or at the end of the text.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            // Unlike the real provider, which passes T-SQL through unchanged, this rewrites it:
            // "SELECT TOP (10) a FROM t" becomes "SELECT a FROM t LIMIT 10", and in "SELECT * FROM
            // (SELECT TOP (1) x FROM t) s" the depth count stops at the ')' that closes the
            // subquery, giving "(SELECT x FROM t LIMIT 1) s"; a TOP without parentheses is not
            // matched and stays as written.
            Match match = Top.Match(sql);
            while (match.Success)
            {
                int start = match.Index + match.Length;
                int end = sql.Length;
                int depth = 0;
                for (int i = start; i < sql.Length; i++)
                {
                    if (sql[i] == '(')
                    {
                        depth++;
                    }
                    else if (sql[i] == ')' && depth-- == 0)
                    {
                        end = i;
                        break;
                    }
                }
                sql = sql.Substring(0, match.Index) + "SELECT" + sql.Substring(start, end - start) + " LIMIT " + match.Groups[1].Value + sql.Substring(end);
                match = Top.Match(sql);
            }
            return sql;
        }

        private DbCommand Prepared()
        {
            // The rewrite runs again on each execution, so the SQLite command's text is replaced
            // every time, while CommandText keeps the T-SQL as it was set.
            inner.CommandText = ToSqlite(CommandText);
            return inner;
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
            Prepared().Prepare();
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Prepared().ExecuteReader(behavior));
        }

        public override int ExecuteNonQuery()
        {
            return Prepared().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Prepared().ExecuteScalar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// SQLite's reader under the type name that LINQ to SQL casts SQL Server Compact's readers to.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        public override object this[int ordinal] { get { return inner[ordinal]; } }
        public override object this[string name] { get { return inner[name]; } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override System.Collections.IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
    }
}
