// Stands in for SQL Server's client library (System.Data.SqlClient): SQL Server can't be had on
// these machines, so the members the program calls hand every command on to PostgreSQL through
// Npgsql, after TSql has turned the T-SQL into PostgreSQL. Compiled only when not on Windows.
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Inner;

        public SqlConnection(string connectionString)
        {
            Inner = new NpgsqlConnection(TSql.ToNpgsql(connectionString));
        }

        public ConnectionState State => Inner.State;
        public void Open() => Inner.Open();
        public void Close() => Inner.Close();
        public void Dispose() => Inner.Dispose();
    }

    public sealed class SqlParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlParameter { ParameterName = parameterName, Value = value };
            Add(p);
            return p;
        }
    }

    public sealed class SqlCommand : IDisposable
    {
        public SqlCommand() { }
        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SqlConnection Connection { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        // Rows affected by the batch's inserts, updates and deletes; -1 when it has none.
        public int ExecuteNonQuery() => TSql.Run(this, null);

        public object ExecuteScalar()
        {
            DataTable t = Query();
            return t.Rows.Count == 0 || t.Columns.Count == 0 ? null : t.Rows[0][0];
        }

        public SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        // The rows are read at once, so with CloseConnection the connection goes back at once.
        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            var reader = new SqlDataReader(Query());
            if ((behavior & CommandBehavior.CloseConnection) != 0) Connection.Close();
            return reader;
        }

        internal DataTable Query()
        {
            var t = new DataTable();
            TSql.Run(this, c => new NpgsqlDataAdapter(c).Fill(t));
            return t;
        }

        public void Dispose() { }
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        readonly SqlCommand select;
        public SqlDataAdapter(SqlCommand selectCommand) { select = selectCommand; }

        // Opens the connection when it is closed and closes it again, as a data adapter does.
        public int Fill(DataTable dataTable)
        {
            bool open = select.Connection.State != ConnectionState.Open;
            if (open) select.Connection.Open();
            try
            {
                int n = 0;
                TSql.Run(select, c => n = new NpgsqlDataAdapter(c).Fill(dataTable));
                return n;
            }
            finally
            {
                if (open) select.Connection.Close();
            }
        }

        public void Dispose() { }
    }

    public sealed class SqlDataReader : DbDataReader
    {
        readonly DataTableReader r;
        /// <summary>
        /// The whole result is already in the DataTable when this reader is made, so reading never
        /// goes back to the server and the connection may already be closed before the first Read,
        /// whereas SqlClient's reader streams rows from an open connection.
        /// </summary>
        internal SqlDataReader(DataTable table) { r = table.CreateDataReader(); }

        public override bool HasRows => r.HasRows;
        public override bool Read() => r.Read();
        public override object this[string name] => r[name];
        public override object this[int ordinal] => r[ordinal];
        public override int FieldCount => r.FieldCount;
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override void Close() => r.Close();
        public override bool IsClosed => r.IsClosed;
        public override int Depth => r.Depth;
        public override int RecordsAffected => r.RecordsAffected;
        /// <summary>
        /// Query fills a single DataTable, so only the batch's first result set can be read and
        /// this returns false, where SqlClient's reader would move on to the rows of the next
        /// SELECT.
        /// </summary>
        public override bool NextResult() => r.NextResult();
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        /// <summary>
        /// Gives the .NET type name of the column (such as Int32), not the SQL Server type name
        /// (such as int) that SqlClient returns.
        /// </summary>
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override Collections.IEnumerator GetEnumerator() => r.GetEnumerator();
    }
}
