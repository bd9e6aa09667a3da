// Stand-in for the model server (see Program.cs): a project file in SQLite. One table per stored type,
// a column for each scalar [Id] property under its own name, and the whole object in the blob column raw.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;
using brarerio;
using brarerio.model.cad;
using brarerio.model.table;
using elbenor.rpc4;

/// <summary>
/// Insert gives an item with an id property the table's largest id plus one (1 when the table is
/// empty), and gives it a new GUID as uid when its uid is empty. Lookups through a Ref match on its
/// id when that is set, otherwise on its uid, and every read turns the raw blob back into an
/// object. Query runs SQL sent by a client, turns each row into Variant cells typed from the
/// reader, and returns a SqliteException's message in the table's error field instead of throwing
/// it.
/// </summary>
sealed class Store : IDisposable
{
    static readonly Type[] Stored = { typeof(Material), typeof(FabricType), typeof(Sheet), typeof(Revision), typeof(Rebar), typeof(Fabric), typeof(BarSpacer), typeof(MountingPart), typeof(ProjectData) };

    readonly SqliteConnection db;

    public Store(string path)
    {
        db = new SqliteConnection("Data Source=" + path);
        db.Open();
        CreateTables();
    }

    static PropertyInfo[] Columns(Type type)
    {
        return type.GetProperties().Where(p => p.IsDefined(typeof(Bond.IdAttribute), false) && SqlType(p.PropertyType) != null).ToArray();
    }

    static string SqlType(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type == typeof(int) || type.IsEnum) return "INTEGER";
        if (type == typeof(bool)) return "BOOLEAN";
        if (type == typeof(double)) return "DOUBLE";
        if (type == typeof(string)) return "TEXT";
        return null;
    }

    void CreateTables()
    {
        foreach (var type in Stored)
        {
            var columns = Columns(type).Select(p => p.Name + " " + (p.Name == "id" ? "INTEGER PRIMARY KEY" : SqlType(p.PropertyType)));
            Execute("CREATE TABLE IF NOT EXISTS " + type.Name + " (" + string.Join(", ", columns.Concat(new[] { "raw BLOB" })) + ")");
        }
    }

    public void Clear(bool resetSchema)
    {
        foreach (var type in Stored)
            Execute((resetSchema ? "DROP TABLE " : "DELETE FROM ") + type.Name);
        if (resetSchema)
            CreateTables();
    }

    SqliteCommand Command(string sql, params object[] values)
    {
        var command = new SqliteCommand(sql, db);
        for (int i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
        return command;
    }

    int Execute(string sql, params object[] values)
    {
        using (var command = Command(sql, values))
            return command.ExecuteNonQuery();
    }

    static object Get(object obj, string property)
    {
        return obj.GetType().GetProperty(property)?.GetValue(obj);
    }

    /// <summary>Stores the item; one with an id gets a new one, and one with a uid gets a new one where it has none.</summary>
    public T Insert<T>(T item)
    {
        var type = item.GetType();
        if (type.GetProperty("id") != null)
            using (var command = Command("SELECT IFNULL(MAX(id), 0) + 1 FROM " + type.Name))
                type.GetProperty("id").SetValue(item, Convert.ToInt32(command.ExecuteScalar()));
        if (type.GetProperty("uid") != null && string.IsNullOrEmpty((string)Get(item, "uid")))
            type.GetProperty("uid").SetValue(item, Guid.NewGuid().ToString());
        var columns = Columns(type);
        var names = columns.Select(p => p.Name).Concat(new[] { "raw" });
        var placeholders = Enumerable.Range(0, columns.Length + 1).Select(i => "@p" + i);
        Execute("INSERT INTO " + type.Name + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", placeholders) + ")", Values(item, columns));
        return item;
    }

    object[] Values<T>(T item, PropertyInfo[] columns)
    {
        return columns.Select(p => p.GetValue(item)).Concat(new object[] { FastBinarySerializer<T>.ToBytes(item) }).ToArray();
    }

    public bool Update<T>(T item)
    {
        var columns = Columns(typeof(T));
        var sets = columns.Select((p, i) => p.Name + " = @p" + i).Concat(new[] { "raw = @p" + columns.Length });
        var values = Values(item, columns).Concat(new[] { Get(item, "id") }).ToArray();
        return Execute("UPDATE " + typeof(T).Name + " SET " + string.Join(", ", sets) + " WHERE id = @p" + (columns.Length + 1), values) > 0;
    }

    /// <summary>A Ref finds its object by id when set, else by uid.</summary>
    static string Match(object reference, out object value)
    {
        value = Get(reference, "id");
        if (value != null)
            return "id = @p0";
        value = Get(reference, "uid");
        return "uid = @p0";
    }

    public bool Delete<T>(object reference)
    {
        object value;
        string where = Match(reference, out value);
        return Execute("DELETE FROM " + typeof(T).Name + " WHERE " + where, value) > 0;
    }

    public T Find<T>(object reference) where T : class
    {
        object value;
        string where = Match(reference, out value);
        return Read<T>("SELECT raw FROM " + typeof(T).Name + " WHERE " + where, value).FirstOrDefault();
    }

    /// <summary>The id that a Ref names: its id, else that of the object with its uid, else -1.</summary>
    public int IdOf<T>(object reference) where T : class
    {
        var id = (int?)Get(reference, "id");
        var found = id == null ? Find<T>(reference) : null;
        return id ?? (found != null ? (int)Get(found, "id") : -1);
    }

    public TRef RefTo<TRef>(object item) where TRef : new()
    {
        var reference = new TRef();
        typeof(TRef).GetProperty("id").SetValue(reference, Get(item, "id"));
        typeof(TRef).GetProperty("uid").SetValue(reference, Get(item, "uid"));
        return reference;
    }

    /// <summary>All the stored objects of a type, in id order, or those whose column equals value.</summary>
    public List<T> All<T>(string column = null, int value = 0) where T : class
    {
        string where = column == null ? "" : " WHERE " + column + " = @p0";
        return Read<T>("SELECT raw FROM " + typeof(T).Name + where + " ORDER BY rowid", value).ToList();
    }

    public void DeleteWhere(Type type, string column, int value)
    {
        Execute("DELETE FROM " + type.Name + (column == null ? "" : " WHERE " + column + " = @p0"), value);
    }

    IEnumerable<T> Read<T>(string sql, params object[] values)
    {
        var items = new List<T>();
        using (var command = Command(sql, values))
        using (var reader = command.ExecuteReader())
            while (reader.Read())
                items.Add(FastBinarySerializer<T>.FromBytes((byte[])reader[0]));
        return items;
    }

    /// <summary>Runs the request's SQL with its named parameters; an SQL error answers TABLE.error.</summary>
    public TABLE Query(GET_TABLE request)
    {
        var table = new TABLE();
        try
        {
            using (var command = new SqliteCommand(request.query, db))
            {
                foreach (var parameter in request.parameters)
                    command.Parameters.AddWithValue(parameter.Key, ValueOf(parameter.Value));
                using (var reader = command.ExecuteReader())
                {
                    bool any = reader.Read();
                    // The field types are those of the first row's values where there is one.
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.tbl.column_specs.Add(new ColumnSpec { name = reader.GetName(i), data_type = DataTypeOf(reader.GetFieldType(i)) });
                    for (; any; any = reader.Read())
                    {
                        var row = new Row();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row.cells.Add(Cell(reader.GetValue(i)));
                        table.tbl.rows.Add(row);
                    }
                }
            }
        }
        catch (SqliteException e)
        {
            table = new TABLE { error = e.Message };
        }
        return table;
    }

    static object ValueOf(Variant v)
    {
        return (object)v.value_int32 ?? v.value_double ?? v.value_string ?? v.value_blob.Array ?? (object)v.bool_ ?? DBNull.Value;
    }

    static DataType DataTypeOf(Type type)
    {
        if (type == typeof(long) || type == typeof(int)) return DataType.kInt32;
        if (type == typeof(double)) return DataType.kDouble;
        if (type == typeof(byte[])) return DataType.kBlob;
        if (type == typeof(bool)) return DataType.kBool;
        return DataType.kString;
    }

    static Variant Cell(object value)
    {
        if (value is long || value is int) return new Variant { value_int32 = Convert.ToInt32(value) };
        if (value is double d) return new Variant { value_double = d };
        if (value is string s) return new Variant { value_string = s };
        if (value is byte[] b) return new Variant { value_blob = new ArraySegment<byte>(b) };
        if (value is bool flag) return new Variant { bool_ = flag };
        return new Variant();
    }

    public void Dispose()
    {
        db.Dispose();
    }
}
