// Stand-in for the FreeSql ORM, which no package registry here serves. It holds only the members that
// this program calls, written from those calls: rows are stored in SQLite through Microsoft.Data.Sqlite,
// one table per model class (made, and given new columns, on first use), and the where, order and paging
// of a select are applied to the loaded rows. A navigation property marked [Navigate("key")] is loaded by
// that key when the select includes it.
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using FreeSql;
using FreeSql.DataAnnotations;
using Microsoft.Data.Sqlite;

public interface IFreeSql
{
    ISelect<T> Select<T>() where T : class;
    IInsert<T> Insert<T>(T source) where T : class;
    IInsert<T> Insert<T>(IEnumerable<T> source) where T : class;
    IUpdate<T> Update<T>() where T : class;
    IDelete<T> Delete<T>() where T : class;
}

namespace FreeSql
{
    public enum DataType { Sqlite }

    public class FreeSqlBuilder
    {
        private string _connectionString;

        /// <summary>
        /// dataType is ignored here and the stub always uses SQLite, while FreeSql chooses its
        /// database provider from this value.
        /// </summary>
        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString)
        {
            _connectionString = connectionString;
            return this;
        }

        /// <summary>
        /// The value is ignored and every table is always created or extended on first use; in
        /// FreeSql, passing false leaves the table structure alone.
        /// </summary>
        public FreeSqlBuilder UseAutoSyncStructure(bool value) => this;

        public IFreeSql Build() => new SqliteFreeSql(_connectionString);
    }

    public interface ISelect<T> where T : class
    {
        ISelect<T> Where(Expression<Func<T, bool>> exp);
        ISelect<T> WhereIf(bool condition, Expression<Func<T, bool>> exp);
        ISelect<T> Include<TNavigate>(Expression<Func<T, TNavigate>> navigateSelector) where TNavigate : class;
        ISelect<T> OrderBy<TMember>(Expression<Func<T, TMember>> column);
        ISelect<T> OrderByDescending<TMember>(Expression<Func<T, TMember>> column);
        ISelect<T> Count(out long count);
        ISelect<T> Page(int pageNumber, int pageSize);
        Task<List<T>> ToListAsync();
        Task<T> ToOneAsync();
        Task<long> CountAsync();
        Task<bool> AnyAsync();
    }

    public interface IInsert<T> where T : class
    {
        Task<int> ExecuteAffrowsAsync();
    }

    public interface IUpdate<T> where T : class
    {
        IUpdate<T> SetSource(T source);
        IUpdate<T> SetSourceIgnore(T source, Func<object, bool> ignore);
        IUpdate<T> IgnoreColumns(string[] columns);
        Task<int> ExecuteAffrowsAsync();
    }

    public interface IDelete<T> where T : class
    {
        IDelete<T> Where(Expression<Func<T, bool>> exp);
        Task<int> ExecuteAffrowsAsync();
    }

    internal class SqliteFreeSql : IFreeSql
    {
        private readonly string _connectionString;
        private readonly HashSet<Type> _synced = new();

        public SqliteFreeSql(string connectionString) => _connectionString = connectionString;

        public ISelect<T> Select<T>() where T : class => new Select<T>(this);
        public IInsert<T> Insert<T>(T source) where T : class => new Insert<T>(this, new[] { source });
        public IInsert<T> Insert<T>(IEnumerable<T> source) where T : class => new Insert<T>(this, source.ToList());
        public IUpdate<T> Update<T>() where T : class => new Update<T>(this);
        public IDelete<T> Delete<T>() where T : class => new Delete<T>(this);

        internal SqliteConnection Open(Type type)
        {
            var conn = new SqliteConnection(_connectionString);
            conn.Open();
            lock (_synced)
            {
                if (_synced.Add(type)) SyncStructure(conn, Table.Of(type));
            }
            return conn;
        }

        private static void SyncStructure(SqliteConnection conn, Table table)
        {
            Execute(conn, $"CREATE TABLE IF NOT EXISTS \"{table.Name}\" (" +
                string.Join(", ", table.Columns.Select(c => $"\"{c.Name}\" {c.SqlType}" + (c == table.Primary ? " PRIMARY KEY" : ""))) + ")");
            var have = new HashSet<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = $"PRAGMA table_info(\"{table.Name}\")";
                using var reader = cmd.ExecuteReader();
                while (reader.Read()) have.Add(reader.GetString(1));
            }
            foreach (var c in table.Columns.Where(c => !have.Contains(c.Name)))
                Execute(conn, $"ALTER TABLE \"{table.Name}\" ADD COLUMN \"{c.Name}\" {c.SqlType}");
        }

        internal static int Execute(SqliteConnection conn, string sql, params (string, object)[] parameters)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (var (name, value) in parameters) cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return cmd.ExecuteNonQuery();
        }

        internal List<object> Load(Type type, string where = null, object key = null)
        {
            var table = Table.Of(type);
            using var conn = Open(type);
            using var cmd = conn.CreateCommand();
            cmd.CommandText = $"SELECT * FROM \"{table.Name}\"" + (where == null ? " ORDER BY rowid" : " WHERE " + where);
            if (where != null) cmd.Parameters.AddWithValue("@key", Column.ToDb(key));
            var rows = new List<object>();
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var row = Activator.CreateInstance(type);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    var column = table.Columns.FirstOrDefault(c => c.Name == reader.GetName(i));
                    if (column != null && !reader.IsDBNull(i)) column.Property.SetValue(row, column.FromDb(reader.GetValue(i)));
                }
                rows.Add(row);
            }
            return rows;
        }

        internal void LoadNavigation(IEnumerable<object> rows, List<PropertyInfo> path)
        {
            var items = rows.Where(r => r != null).ToList();
            foreach (var nav in path)
            {
                var keyName = nav.GetCustomAttribute<NavigateAttribute>()?.Bind
                    ?? throw new InvalidOperationException($"{nav.DeclaringType.Name}.{nav.Name} has no [Navigate] key");
                var keyProperty = nav.DeclaringType.GetProperty(keyName);
                var primary = Table.Of(nav.PropertyType).Primary;
                var cache = new Dictionary<object, object>();
                foreach (var item in items)
                {
                    if (nav.GetValue(item) != null) continue;
                    var key = keyProperty.GetValue(item);
                    if (key == null) continue;
                    if (!cache.TryGetValue(key, out var target))
                        cache[key] = target = Load(nav.PropertyType, $"\"{primary.Name}\" = @key", key).FirstOrDefault();
                    nav.SetValue(item, target);
                }
                items = items.Select(nav.GetValue).Where(v => v != null).ToList();
            }
        }
    }

    internal class Select<T> : ISelect<T> where T : class
    {
        private readonly SqliteFreeSql _orm;
        private readonly List<Func<T, bool>> _where = new();
        private readonly List<List<PropertyInfo>> _include = new();
        private readonly List<(Func<T, object> key, bool descending)> _order = new();
        private int _page, _size;
        private List<T> _filtered;

        public Select(SqliteFreeSql orm) => _orm = orm;

        /// <summary>
        /// Conditions are compiled and run on rows already in memory rather than turned into SQL as
        /// FreeSql does. A condition that goes through a navigation sees it only if Include loaded
        /// it, whereas FreeSql joins a many-to-one navigation by itself.
        /// </summary>
        public ISelect<T> Where(Expression<Func<T, bool>> exp)
        {
            var test = exp.Compile();
            // As in SQL, a condition that reaches through a missing (null) navigation does not match.
            _where.Add(row => { try { return test(row); } catch (NullReferenceException) { return false; } });
            _filtered = null;
            return this;
        }

        public ISelect<T> WhereIf(bool condition, Expression<Func<T, bool>> exp) => condition ? Where(exp) : this;

        public ISelect<T> Include<TNavigate>(Expression<Func<T, TNavigate>> navigateSelector) where TNavigate : class
        {
            var path = new List<PropertyInfo>();
            for (var e = navigateSelector.Body as MemberExpression; e != null; e = e.Expression as MemberExpression)
                path.Insert(0, (PropertyInfo)e.Member);
            _include.Add(path);
            _filtered = null;
            return this;
        }

        public ISelect<T> OrderBy<TMember>(Expression<Func<T, TMember>> column) => Order(column, false);
        public ISelect<T> OrderByDescending<TMember>(Expression<Func<T, TMember>> column) => Order(column, true);

        /// <summary>
        /// Sorting also runs in memory with Comparer&lt;object&gt;.Default. A navigation that
        /// Include did not load sorts as null here, while FreeSql would join it.
        /// </summary>
        private ISelect<T> Order<TMember>(Expression<Func<T, TMember>> column, bool descending)
        {
            var key = column.Compile();
            _order.Add((row => { try { return key(row); } catch (NullReferenceException) { return null; } }, descending));
            return this;
        }

        public ISelect<T> Count(out long count)
        {
            count = Filtered().Count;
            return this;
        }

        public ISelect<T> Page(int pageNumber, int pageSize)
        {
            _page = pageNumber;
            _size = pageSize;
            return this;
        }

        // Loaded once for Count(out) and the page that follows it; a new Where or Include loads again.
        private List<T> Filtered()
        {
            if (_filtered != null) return _filtered;
            var rows = _orm.Load(typeof(T));
            foreach (var path in _include) _orm.LoadNavigation(rows, path);
            return _filtered = rows.Cast<T>().Where(r => _where.All(w => w(r))).ToList();
        }

        public Task<List<T>> ToListAsync()
        {
            IEnumerable<T> rows = Filtered();
            IOrderedEnumerable<T> ordered = null;
            foreach (var (key, descending) in _order)
                ordered = ordered == null
                    ? (descending ? rows.OrderByDescending(key, Comparer<object>.Default) : rows.OrderBy(key, Comparer<object>.Default))
                    : (descending ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
            rows = ordered ?? rows;
            if (_size > 0) rows = rows.Skip((Math.Max(_page, 1) - 1) * _size).Take(_size);
            return Task.FromResult(rows.ToList());
        }

        public async Task<T> ToOneAsync() => (await ToListAsync()).FirstOrDefault();
        public Task<long> CountAsync() => Task.FromResult((long)Filtered().Count);
        public Task<bool> AnyAsync() => Task.FromResult(Filtered().Count > 0);
    }

    internal class Insert<T> : IInsert<T> where T : class
    {
        private readonly SqliteFreeSql _orm;
        private readonly IList<T> _rows;

        public Insert(SqliteFreeSql orm, IList<T> rows) => (_orm, _rows) = (orm, rows);

        public Task<int> ExecuteAffrowsAsync()
        {
            var table = Table.Of(typeof(T));
            using var conn = _orm.Open(typeof(T));
            var sql = $"INSERT INTO \"{table.Name}\" (" + string.Join(", ", table.Columns.Select(c => $"\"{c.Name}\"")) +
                      ") VALUES (" + string.Join(", ", table.Columns.Select((c, i) => "@p" + i)) + ")";
            return Task.FromResult(_rows.Sum(row => SqliteFreeSql.Execute(conn, sql,
                table.Columns.Select((c, i) => ("@p" + i, Column.ToDb(c.Property.GetValue(row)))).ToArray())));
        }
    }

    internal class Update<T> : IUpdate<T> where T : class
    {
        private readonly SqliteFreeSql _orm;
        private T _source;
        private Func<object, bool> _ignore = v => false;
        private string[] _ignoreColumns = Array.Empty<string>();

        public Update(SqliteFreeSql orm) => _orm = orm;

        public IUpdate<T> SetSource(T source)
        {
            _source = source;
            return this;
        }

        public IUpdate<T> SetSourceIgnore(T source, Func<object, bool> ignore)
        {
            _source = source;
            _ignore = ignore;
            return this;
        }

        public IUpdate<T> IgnoreColumns(string[] columns)
        {
            _ignoreColumns = columns;
            return this;
        }

        public Task<int> ExecuteAffrowsAsync()
        {
            var table = Table.Of(typeof(T));
            var set = table.Columns.Where(c => c != table.Primary && !_ignoreColumns.Contains(c.Name) && !_ignore(c.Property.GetValue(_source))).ToList();
            if (set.Count == 0) return Task.FromResult(0);
            using var conn = _orm.Open(typeof(T));
            var sql = $"UPDATE \"{table.Name}\" SET " + string.Join(", ", set.Select((c, i) => $"\"{c.Name}\" = @p{i}")) +
                      $" WHERE \"{table.Primary.Name}\" = @key";
            var parameters = set.Select((c, i) => ("@p" + i, Column.ToDb(c.Property.GetValue(_source))))
                .Append(("@key", Column.ToDb(table.Primary.Property.GetValue(_source)))).ToArray();
            return Task.FromResult(SqliteFreeSql.Execute(conn, sql, parameters));
        }
    }

    internal class Delete<T> : IDelete<T> where T : class
    {
        private readonly SqliteFreeSql _orm;
        private readonly Select<T> _select;

        public Delete(SqliteFreeSql orm) => (_orm, _select) = (orm, new Select<T>(orm));

        public IDelete<T> Where(Expression<Func<T, bool>> exp)
        {
            _select.Where(exp);
            return this;
        }

        /// <summary>
        /// The rows to delete are loaded and filtered in memory and then deleted one at a time by
        /// primary key, where FreeSql sends a single DELETE with the translated condition.
        /// </summary>
        public async Task<int> ExecuteAffrowsAsync()
        {
            var table = Table.Of(typeof(T));
            var rows = await _select.ToListAsync();
            using var conn = _orm.Open(typeof(T));
            return rows.Sum(row => SqliteFreeSql.Execute(conn, $"DELETE FROM \"{table.Name}\" WHERE \"{table.Primary.Name}\" = @key",
                ("@key", Column.ToDb(table.Primary.Property.GetValue(row)))));
        }
    }

    internal class Table
    {
        private static readonly Dictionary<Type, Table> Tables = new();
        public string Name;
        public List<Column> Columns;
        public Column Primary;

        public static Table Of(Type type)
        {
            lock (Tables)
            {
                if (Tables.TryGetValue(type, out var table)) return table;
                // Only primitive, enum, string, decimal and DateTime properties become columns
                // here, so a Guid or byte[] property is not stored, unlike in FreeSql.
                var columns = type.GetProperties().Where(p => p.CanWrite && Column.IsScalar(p.PropertyType))
                    .Select(p => new Column(p)).ToList();
                return Tables[type] = new Table
                {
                    Name = type.Name,
                    Columns = columns,
                    Primary = columns.FirstOrDefault(c => c.Property.GetCustomAttribute<ColumnAttribute>()?.IsPrimary == true)
                              ?? columns.First(c => c.Name == "id")
                };
            }
        }
    }

    internal class Column
    {
        public readonly PropertyInfo Property;
        public string Name => Property.Name;
        private Type Type => Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;

        public Column(PropertyInfo property) => Property = property;

        public static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        public string SqlType => Type == typeof(string) || Type == typeof(DateTime) ? "TEXT"
            : Type == typeof(decimal) || Type == typeof(double) || Type == typeof(float) ? "REAL" : "INTEGER";

        public static object ToDb(object value) => value switch
        {
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
            Enum e => Convert.ToInt64(e),
            _ => value
        };

        public object FromDb(object value)
        {
            if (Type == typeof(DateTime)) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (Type.IsEnum) return Enum.ToObject(Type, value);
            return Convert.ChangeType(value, Type, CultureInfo.InvariantCulture);
        }
    }
}

namespace FreeSql.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public bool IsPrimary { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NavigateAttribute : Attribute
    {
        public string Bind { get; set; }
        public NavigateAttribute(string bind) => Bind = bind;
    }
}
