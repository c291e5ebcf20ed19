// Stand-in for System.Data.SqlClient (SQL Server can't be had here): the types and members the
// forms call, compiled into the program in place of the framework's. The given T-SQL is handed on
// to PostgreSQL through Npgsql, changed only where PostgreSQL lacks what SQL Server has.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Connection;

        /// <summary>Takes SqlClient's "Server=host[,port];User Id=…;Pwd=…;DataBase=…".</summary>
        public SqlConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string[] server = Convert.ToString(given["Server"]).Split(',');
            Connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
            {
                Host = server[0],
                Port = server.Length > 1 ? int.Parse(server[1]) : 5432,
                Username = Convert.ToString(given["User Id"]),
                Password = Convert.ToString(given["Pwd"]),
                Database = Convert.ToString(given["DataBase"]),
            }.ConnectionString);
        }

        public ConnectionState State { get { return Connection.State; } }
        public void Open() { Connection.Open(); }
        public void Close() { Connection.Close(); }
        public void Dispose() { Connection.Dispose(); }
    }

    public sealed class SqlParameter
    {
        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class SqlParameterCollection : List<SqlParameter>
    {
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter parameter = new SqlParameter(parameterName, value);
            Add(parameter);
            return parameter;
        }
    }

    public sealed class SqlCommand
    {
        // SQL Server names such as yx# or s#: PostgreSQL needs them quoted. String literals are
        // matched first so that they pass unchanged.
        static readonly Regex HashName = new Regex(@"'[^']*'|[A-Za-z_]\w*#");
        readonly string commandText;
        readonly SqlConnection connection;

        public SqlCommand(string commandText, SqlConnection connection)
        {
            this.commandText = commandText;
            this.connection = connection;
            Parameters = new SqlParameterCollection();
        }

        public SqlParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Each value goes as text of unknown type, so that PostgreSQL takes it as the type of
        /// the column it meets, as SQL Server converts a value to its column's type.
        /// </summary>
        internal NpgsqlCommand ToNpgsql()
        {
            string sql = HashName.Replace(commandText, m => m.Value[0] == '\'' ? m.Value : "\"" + m.Value.ToLowerInvariant() + "\"");
            NpgsqlCommand command = new NpgsqlCommand(sql, connection.Connection);
            foreach (SqlParameter p in Parameters)
            {
                object value = p.Value is DateTime ? ((DateTime)p.Value).ToString("yyyy-MM-dd HH:mm:ss.fff")
                    : p.Value == null || p.Value is DBNull ? (object)DBNull.Value
                    : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                command.Parameters.Add(new NpgsqlParameter(p.ParameterName.TrimStart('@'), NpgsqlDbType.Unknown) { Value = value });
            }
            return command;
        }

        /// <summary>As SqlClient: null where there is no row, DBNull for a NULL.</summary>
        public object ExecuteScalar() { return ToNpgsql().ExecuteScalar(); }
        public int ExecuteNonQuery() { return ToNpgsql().ExecuteNonQuery(); }
        public SqlDataReader ExecuteReader() { return new SqlDataReader(ToNpgsql().ExecuteReader()); }
    }

    public sealed class SqlDataReader : IDisposable
    {
        readonly NpgsqlDataReader reader;

        internal SqlDataReader(NpgsqlDataReader reader) { this.reader = reader; }

        public int FieldCount { get { return reader.FieldCount; } }
        public bool Read() { return reader.Read(); }
        public bool IsDBNull(int i) { return reader.IsDBNull(i); }
        public object GetValue(int i) { return reader.GetValue(i); }
        public void Dispose() { reader.Dispose(); }
    }

    public sealed class SqlDataAdapter
    {
        readonly SqlCommand selectCommand;

        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { this.selectCommand = selectCommand; }

        public int Fill(DataTable dataTable)
        {
            return new NpgsqlDataAdapter(selectCommand.ToNpgsql()).Fill(dataTable);
        }
    }
}
