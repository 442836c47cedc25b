// Stand-in for the SqlSugar ORM, which is not served here: only the members the data layer calls,
// doing the real work on a SQLite file through Mono.Data.Sqlite. Tables and columns come from the
// models' SugarTable/SugarColumn attributes and public properties; every value is a parameter.
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    /// <summary>
    /// Only SQLite exists in this stub, while SqlSugar's DbType also names other databases such as
    /// MySql, SqlServer and Oracle.
    /// </summary>
    public enum DbType { Sqlite }
    public enum InitKeyType { Attribute, SystemTable }
    public enum OrderByType { Asc, Desc }

    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTable : Attribute
    {
        public SugarTable(string tableName) { TableName = tableName; }
        public string TableName { get; set; }
    }

    /// <summary>
    /// This stub knows only these four settings; SqlSugar's SugarColumn also has ColumnName among
    /// others, so here every column always takes its property's name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumn : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public bool IsIgnore { get; set; }
        public bool IsJson { get; set; }
    }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        /// <summary>
        /// Ignored by this stub: outside a transaction each statement opens and disposes its own
        /// connection, whereas SqlSugar leaves the connection open for the caller to close when
        /// this is false.
        /// </summary>
        public bool IsAutoCloseConnection { get; set; }
        /// <summary>
        /// Ignored by this stub, which always takes the key from SugarColumn attributes; SqlSugar's
        /// SystemTable reads it from the database instead.
        /// </summary>
        public InitKeyType InitKeyType { get; set; }
    }

    /// <summary>Table and column map of one model type.</summary>
    internal class EntityInfo
    {
        static readonly Dictionary<Type, EntityInfo> cache = new Dictionary<Type, EntityInfo>();
        public string Table;
        public List<PropertyInfo> Columns = new List<PropertyInfo>();
        public PropertyInfo Key;
        public bool Identity;

        public static EntityInfo Of(Type type)
        {
            lock (cache)
            {
                if (cache.TryGetValue(type, out var e)) return e;
                e = new EntityInfo { Table = type.GetCustomAttribute<SugarTable>()?.TableName ?? type.Name };
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    var a = p.GetCustomAttribute<SugarColumn>();
                    if (!p.CanRead || !p.CanWrite || a?.IsIgnore == true || (a?.IsJson != true && SqlType(p.PropertyType) == null)) continue;
                    e.Columns.Add(p);
                    if (a?.IsPrimaryKey == true) { e.Key = p; e.Identity = a.IsIdentity; }
                }
                return cache[type] = e;
            }
        }

        public static string SqlType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string) || t == typeof(DateTime)) return "TEXT";
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) return "REAL";
            if (t.IsEnum || t == typeof(bool) || t == typeof(int) || t == typeof(uint) || t == typeof(long) || t == typeof(ulong)
                || t == typeof(short) || t == typeof(ushort) || t == typeof(byte)) return "INTEGER";
            return null;
        }

        public bool IsJson(PropertyInfo p) => p.GetCustomAttribute<SugarColumn>()?.IsJson == true;

        public object ToDb(PropertyInfo p, object entity)
        {
            var v = p.GetValue(entity);
            if (IsJson(p)) return v == null ? null : JsonConvert.SerializeObject(v);
            return ToDbValue(v);
        }

        public static object ToDbValue(object v)
        {
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff");
            if (v is bool b) return b ? 1 : 0;
            if (v != null && v.GetType().IsEnum) return Convert.ToInt64(v);
            if (v is uint || v is ulong || v is ushort) return Convert.ToInt64(v);
            return v;
        }

        public object FromDb(PropertyInfo p, object v)
        {
            if (v == null || v is DBNull) return p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null;
            if (IsJson(p)) return JsonConvert.DeserializeObject(v.ToString(), p.PropertyType);
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (t == typeof(DateTime)) return DateTime.Parse(v.ToString(), System.Globalization.CultureInfo.InvariantCulture);
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt64(v));
            if (t == typeof(bool)) return Convert.ToInt64(v) != 0;
            return Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class SqlSugarClient
    {
        /// <summary>One SQLite file is shared by every thread of the program: statements run one at a time.</summary>
        internal static readonly object gate = new object();
        public ConnectionConfig CurrentConnectionConfig { get; }
        public CodeFirstProvider CodeFirst { get; }
        public AdoProvider Ado { get; }

        public SqlSugarClient(ConnectionConfig config)
        {
            CurrentConnectionConfig = config;
            CodeFirst = new CodeFirstProvider(this);
            Ado = new AdoProvider(this);
        }

        internal T Run<T>(string sql, List<object> args, Func<SqliteCommand, T> work)
        {
            lock (gate)
            {
                // Inside a transaction the statement runs on its connection, which stays open.
                var conn = Ado.Connection ?? new SqliteConnection(CurrentConnectionConfig.ConnectionString);
                try
                {
                    if (conn != Ado.Connection)
                        conn.Open();
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = Ado.Transaction;
                        cmd.CommandText = sql;
                        for (int i = 0; i < (args?.Count ?? 0); i++)
                            cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i] ?? DBNull.Value));
                        return work(cmd);
                    }
                }
                finally
                {
                    if (conn != Ado.Connection)
                        conn.Dispose();
                }
            }
        }

        internal int Execute(string sql, List<object> args) => Run(sql, args, c => c.ExecuteNonQuery());

        internal List<Dictionary<string, object>> Read(string sql, List<object> args)
        {
            return Run(sql, args, c =>
            {
                var rows = new List<Dictionary<string, object>>();
                using (var r = c.ExecuteReader())
                    while (r.Read())
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < r.FieldCount; i++) row[r.GetName(i)] = r.GetValue(i);
                        rows.Add(row);
                    }
                return rows;
            });
        }

        public ISugarQueryable<T> Queryable<T>() where T : class, new() => new ISugarQueryable<T>(this);
        public IInsertable<T> Insertable<T>(List<T> rows) where T : class, new() => new IInsertable<T>(this, rows);
        public IInsertable<T> Insertable<T>(T row) where T : class, new() => new IInsertable<T>(this, new List<T> { row });
        public IUpdateable<T> Updateable<T>(Dictionary<string, object> columns) where T : class, new() => new IUpdateable<T>(this, columns);
        public IUpdateable<T> Updateable<T>(T row) where T : class, new() => new IUpdateable<T>(this, new List<T> { row });
        public IUpdateable<T> Updateable<T>(List<T> rows) where T : class, new() => new IUpdateable<T>(this, rows);
        public IDeleteable<T> Deleteable<T>() where T : class, new() => new IDeleteable<T>(this);
    }

    /// <summary>
    /// The client's transaction: from BeginTran to its commit or rollback every statement of the
    /// client runs on one connection, and the other threads' statements wait.
    /// </summary>
    public class AdoProvider
    {
        readonly SqlSugarClient db;
        internal SqliteConnection Connection;
        internal SqliteTransaction Transaction;
        internal AdoProvider(SqlSugarClient db) { this.db = db; }

        /// <summary>
        /// Unlike SqlSugar, this enters the lock shared by every client and keeps it until
        /// CommitTran or RollbackTran; since it is a Monitor, the commit or rollback must run on
        /// the thread that called BeginTran, or Monitor.Exit throws.
        /// </summary>
        public void BeginTran()
        {
            System.Threading.Monitor.Enter(SqlSugarClient.gate);
            try
            {
                Connection = new SqliteConnection(db.CurrentConnectionConfig.ConnectionString);
                Connection.Open();
                Transaction = Connection.BeginTransaction();
            }
            catch
            {
                end();
                throw;
            }
        }

        public void CommitTran()
        {
            try { Transaction.Commit(); }
            finally { end(); }
        }

        public void RollbackTran()
        {
            try { Transaction.Rollback(); }
            finally { end(); }
        }

        void end()
        {
            Connection?.Dispose();
            Connection = null;
            Transaction = null;
            System.Threading.Monitor.Exit(SqlSugarClient.gate);
        }
    }

    public class CodeFirstProvider
    {
        readonly SqlSugarClient db;
        internal CodeFirstProvider(SqlSugarClient db) { this.db = db; }

        /// <summary>Creates each missing table, and adds the columns that an older file lacks.</summary>
        public void InitTables(params Type[] types)
        {
            foreach (var type in types)
            {
                var e = EntityInfo.Of(type);
                var have = db.Read("PRAGMA table_info(\"" + e.Table + "\")", null).Select(r => r["name"].ToString()).ToList();
                if (have.Count == 0)
                {
                    var cols = e.Columns.Select(p => "\"" + p.Name + "\" " + (EntityInfo.SqlType(p.PropertyType) ?? "TEXT")
                        + (p == e.Key ? (e.Identity ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY") : ""));
                    db.Execute("CREATE TABLE \"" + e.Table + "\" (" + string.Join(", ", cols) + ")", null);
                    continue;
                }
                foreach (var p in e.Columns.Where(p => !have.Contains(p.Name, StringComparer.OrdinalIgnoreCase)))
                    db.Execute("ALTER TABLE \"" + e.Table + "\" ADD COLUMN \"" + p.Name + "\" " + (EntityInfo.SqlType(p.PropertyType) ?? "TEXT"), null);
            }
        }
    }

    /// <summary>Turns a lambda over the model into a SQL condition with parameters.</summary>
    internal class WhereBuilder
    {
        public readonly List<object> Args;
        public WhereBuilder(List<object> args) { Args = args; }

        public string Build(Expression e)
        {
            switch (e)
            {
                case LambdaExpression l: return Build(l.Body);
                case UnaryExpression u when u.NodeType == ExpressionType.Not: return "NOT (" + Build(u.Operand) + ")";
                case UnaryExpression u when u.NodeType == ExpressionType.Convert: return Build(u.Operand);
                case BinaryExpression b:
                    string op;
                    switch (b.NodeType)
                    {
                        case ExpressionType.AndAlso: return "(" + Build(b.Left) + " AND " + Build(b.Right) + ")";
                        case ExpressionType.OrElse: return "(" + Build(b.Left) + " OR " + Build(b.Right) + ")";
                        case ExpressionType.Equal: op = "="; break;
                        case ExpressionType.NotEqual: op = "<>"; break;
                        case ExpressionType.LessThan: op = "<"; break;
                        case ExpressionType.LessThanOrEqual: op = "<="; break;
                        case ExpressionType.GreaterThan: op = ">"; break;
                        case ExpressionType.GreaterThanOrEqual: op = ">="; break;
                        // Only these comparisons and AND, OR and NOT become SQL; any other binary
                        // operator, such as addition, throws here, while SqlSugar translates more
                        // of them.
                        default: throw new NotSupportedException(b.NodeType.ToString());
                    }
                    string left = Build(b.Left), right = Build(b.Right);
                    if (right == "NULL") return left + (op == "=" ? " IS NULL" : " IS NOT NULL");
                    return left + " " + op + " " + right;
                case MemberExpression m when IsColumn(m):
                    var col = "\"" + m.Member.Name + "\"";
                    return m.Type == typeof(bool) ? col + " = 1" : col;
                // Only a list's Contains becomes SQL, as IN; a string method on a column, such as
                // Name.StartsWith("a") or Name.Contains("a"), falls to the default case, whose
                // compile fails on the lambda's parameter and throws, where SqlSugar would give
                // LIKE.
                case MethodCallExpression c when c.Method.Name == "Contains" && IsColumn(c.Arguments.Last()):
                    var list = (IEnumerable)Value(c.Object ?? c.Arguments[0]);
                    var marks = new List<string>();
                    foreach (var v in list) { Args.Add(EntityInfo.ToDbValue(v)); marks.Add("@p" + (Args.Count - 1)); }
                    return "\"" + ((MemberExpression)Strip(c.Arguments.Last())).Member.Name + "\" IN (" + string.Join(",", marks) + ")";
                default:
                    var value = Value(e);
                    if (value == null) return "NULL";
                    Args.Add(EntityInfo.ToDbValue(value));
                    return "@p" + (Args.Count - 1);
            }
        }

        static Expression Strip(Expression e) => e is UnaryExpression u && u.NodeType == ExpressionType.Convert ? Strip(u.Operand) : e;
        static bool IsColumn(Expression e) => Strip(e) is MemberExpression m && m.Expression is ParameterExpression;
        static object Value(Expression e) => Expression.Lambda(e).Compile().DynamicInvoke();
    }

    public class ISugarQueryable<T> where T : class, new()
    {
        readonly SqlSugarClient db;
        readonly EntityInfo e = EntityInfo.Of(typeof(T));
        readonly List<string> wheres = new List<string>();
        readonly List<string> orders = new List<string>();
        readonly List<object> args = new List<object>();
        string limit = "";

        internal ISugarQueryable(SqlSugarClient db) { this.db = db; }

        public ISugarQueryable<T> Where(Expression<Func<T, bool>> where)
        {
            wheres.Add(new WhereBuilder(args).Build(where));
            return this;
        }

        public ISugarQueryable<T> OrderBy(string column)
        {
            orders.Add(column);
            return this;
        }

        public ISugarQueryable<T> OrderBy(Expression<Func<T, object>> column, OrderByType type = OrderByType.Asc)
        {
            orders.Add(new WhereBuilder(args).Build(column) + (type == OrderByType.Desc ? " DESC" : ""));
            return this;
        }

        public ISugarQueryable<T> Take(int count)
        {
            limit = " LIMIT " + count;
            return this;
        }

        string Sql(string what) => "SELECT " + what + " FROM \"" + e.Table + "\""
            + (wheres.Count > 0 ? " WHERE " + string.Join(" AND ", wheres) : "")
            + (orders.Count > 0 ? " ORDER BY " + string.Join(", ", orders) : "");

        public List<T> ToList() => Load(Sql("*") + limit);

        public List<T> ToPageList(int pageIndex, int pageSize) => Load(Sql("*") + " LIMIT " + pageSize + " OFFSET " + (Math.Max(pageIndex, 1) - 1) * pageSize);

        /// <summary>The first row, or null when nothing matches.</summary>
        public T First() => Load(Sql("*") + " LIMIT 1").FirstOrDefault();

        public int Count() => Convert.ToInt32(db.Run(Sql("COUNT(*)"), args, c => c.ExecuteScalar()));

        public bool Any() => Count() > 0;

        public Dictionary<string, object> ToDictionary(Expression<Func<T, object>> key, Expression<Func<T, object>> value)
        {
            Func<T, object> k = key.Compile(), v = value.Compile();
            return ToList().ToDictionary(t => k(t).ToString(), v);
        }

        List<T> Load(string sql)
        {
            return db.Read(sql, args).Select(row =>
            {
                var t = new T();
                foreach (var p in e.Columns)
                    if (row.TryGetValue(p.Name, out var v)) p.SetValue(t, e.FromDb(p, v));
                return t;
            }).ToList();
        }
    }

    public class IInsertable<T> where T : class, new()
    {
        readonly SqlSugarClient db;
        readonly List<T> rows;
        readonly EntityInfo e = EntityInfo.Of(typeof(T));
        internal IInsertable(SqlSugarClient db, List<T> rows) { this.db = db; this.rows = rows; }

        public int ExecuteCommand()
        {
            rows.ForEach(row => Insert(row));
            return rows.Count;
        }

        /// <summary>Inserts the rows and gives the identity of the last one.</summary>
        public int ExecuteReturnIdentity() => rows.Select(Insert).LastOrDefault();

        int Insert(T row)
        {
            var cols = e.Columns.Where(p => !(p == e.Key && e.Identity)).ToList();
            var args = cols.Select(p => e.ToDb(p, row)).ToList();
            return Convert.ToInt32(db.Run("INSERT INTO \"" + e.Table + "\" (" + string.Join(", ", cols.Select(p => "\"" + p.Name + "\""))
                + ") VALUES (" + string.Join(", ", cols.Select((p, i) => "@p" + i)) + "); SELECT last_insert_rowid();", args, c => c.ExecuteScalar()));
        }
    }

    public class IUpdateable<T> where T : class, new()
    {
        readonly SqlSugarClient db;
        readonly Dictionary<string, object> columns;
        readonly List<T> rows;
        readonly EntityInfo e = EntityInfo.Of(typeof(T));
        Expression<Func<T, bool>> where;

        internal IUpdateable(SqlSugarClient db, Dictionary<string, object> columns) { this.db = db; this.columns = columns; }
        internal IUpdateable(SqlSugarClient db, List<T> rows) { this.db = db; this.rows = rows; }

        public IUpdateable<T> Where(Expression<Func<T, bool>> where)
        {
            this.where = where;
            return this;
        }

        /// <summary>Updates the dictionary's columns on the rows that Where matches, or whole rows by their key.</summary>
        public int ExecuteCommand()
        {
            if (rows != null)
                return rows.Sum(row =>
                {
                    var cols = e.Columns.Where(p => p != e.Key).ToList();
                    var args = cols.Select(p => e.ToDb(p, row)).ToList();
                    args.Add(EntityInfo.ToDbValue(e.Key.GetValue(row)));
                    return db.Execute("UPDATE \"" + e.Table + "\" SET " + string.Join(", ", cols.Select((p, i) => "\"" + p.Name + "\" = @p" + i))
                        + " WHERE \"" + e.Key.Name + "\" = @p" + cols.Count, args);
                });
            var list = columns.Values.Select(EntityInfo.ToDbValue).ToList();
            var sql = "UPDATE \"" + e.Table + "\" SET " + string.Join(", ", columns.Keys.Select((k, i) => "\"" + k + "\" = @p" + i));
            if (where != null) sql += " WHERE " + new WhereBuilder(list).Build(where);
            return db.Execute(sql, list);
        }
    }

    public class IDeleteable<T> where T : class, new()
    {
        readonly SqlSugarClient db;
        readonly EntityInfo e = EntityInfo.Of(typeof(T));
        readonly List<object> args = new List<object>();
        string where = "";
        internal IDeleteable(SqlSugarClient db) { this.db = db; }

        public IDeleteable<T> Where(Expression<Func<T, bool>> expression)
        {
            where = " WHERE " + new WhereBuilder(args).Build(expression);
            return this;
        }

        /// <summary>Rows whose key is the given value.</summary>
        public IDeleteable<T> In(object key)
        {
            args.Add(EntityInfo.ToDbValue(key));
            where = " WHERE \"" + e.Key.Name + "\" = @p" + (args.Count - 1);
            return this;
        }

        public int ExecuteCommand() => db.Execute("DELETE FROM \"" + e.Table + "\"" + where, args);
    }
}
