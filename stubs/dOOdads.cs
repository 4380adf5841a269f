// Stands in for the MyGeneration dOOdads framework, on PostgreSQL through Npgsql.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Npgsql;

namespace MyGeneration.dOOdads {
  public abstract class BusinessEntity {
    DataRow row;
    protected BusinessEntity(string querySource) { QuerySource = querySource; Query = new DynamicQuery(this); }
    public string ConnectionString { get; set; }
    public string QuerySource { get; }
    public DataView DefaultView { get; private set; }
    public DynamicQuery Query { get; }

    internal bool Load(string sql, IDictionary parameters) {
      var adapter = new NpgsqlDataAdapter(sql, ConnectionString);
      foreach (DictionaryEntry p in parameters) adapter.SelectCommand.Parameters.AddWithValue((string)p.Key, p.Value);
      var table = new DataTable();
      adapter.Fill(table);
      DefaultView = table.DefaultView;
      row = table.Select().FirstOrDefault();
      return row != null;
    }

    public void LoadFromRawSql(string sql) => Load(sql, new Hashtable());
    public void LoadFromSql(string procedure, ListDictionary parameters) =>
      Load($"SELECT * FROM \"{procedure}\"({string.Join(", ", parameters.Keys.Cast<string>().Select(k => "@" + k))})", parameters);

    public void AddNew() {
      if (DefaultView == null) Load($"SELECT * FROM \"{QuerySource}\" WHERE false", new Hashtable());
      row = DefaultView.Table.Rows.Add();
    }

    public object GetColumn(string name) => row[name];
    public void SetColumn(string name, object value) => row[name] = value;
    public void Save() =>
      new NpgsqlCommandBuilder(new NpgsqlDataAdapter($"SELECT * FROM \"{QuerySource}\"", ConnectionString)).DataAdapter.Update(DefaultView.Table);
  }

  public class DynamicQuery(BusinessEntity entity) {
    readonly Dictionary<string, WhereParameter> where = new();

    public WhereParameter AddWhereParameter(string column) =>
      where.TryGetValue(column, out var parameter) ? parameter : where[column] = new WhereParameter();

    /// <summary>
    /// This stub always compares with = and joins with AND, ignoring Operator and Conjuction,
    /// unlike dOOdads, which builds the clause from both.
    /// </summary>
    public bool Load() => entity.Load($"SELECT * FROM \"{entity.QuerySource}\" WHERE true"
      + string.Concat(where.Keys.Select(c => $" AND \"{c}\" = @{c}")), where.ToDictionary(w => w.Key, w => w.Value.Value));
  }

  public class WhereParameter {
    public enum Operand { Equal }
    public enum Conj { And }
    public object Value;
    public Operand Operator;
    public Conj Conjuction;
  }
}
