using System.CodeDom.Compiler;
using Bond;

namespace brarerio.model.table
{
    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class ColumnSpec
    {
        [Id(0)]
        public string name { get; set; } = "";

        [Id(1)]
        public brarerio.DataType data_type { get; set; } = DataType.kInt32;

        public ColumnSpec() : this("brarerio.model.table.ColumnSpec", "ColumnSpec")
        {
        }

        protected ColumnSpec(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class Row
    {
        [Id(0)]
        public System.Collections.Generic.List<brarerio.Variant> cells { get; set; } = new System.Collections.Generic.List<brarerio.Variant>();

        public Row() : this("brarerio.model.table.Row", "Row")
        {
        }

        protected Row(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class ColumnDataBase
    {
        public ColumnDataBase()
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class ColumnInt32Data : ColumnDataBase
    {
        [Id(0)]
        public System.Collections.Generic.List<int> data { get; set; } = new System.Collections.Generic.List<int>();

        public ColumnInt32Data() : this("brarerio.model.table.ColumnInt32Data", "ColumnInt32Data")
        {
        }

        protected ColumnInt32Data(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class ColumnStringData : ColumnDataBase
    {
        [Id(0)]
        public System.Collections.Generic.List<string> data { get; set; } = new System.Collections.Generic.List<string>();

        public ColumnStringData() : this("brarerio.model.table.ColumnStringData", "ColumnStringData")
        {
        }

        protected ColumnStringData(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class TableBase
    {
        [Id(0)]
        public System.Collections.Generic.List<brarerio.model.table.ColumnSpec> column_specs { get; set; } = new System.Collections.Generic.List<brarerio.model.table.ColumnSpec>();

        public TableBase() : this("brarerio.model.table.TableBase", "TableBase")
        {
        }

        protected TableBase(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class VariantCellTable : TableBase
    {
        [Id(1)]
        public System.Collections.Generic.List<brarerio.model.table.Row> rows { get; set; } = new System.Collections.Generic.List<brarerio.model.table.Row>();

        public VariantCellTable() : this("brarerio.model.table.VariantCellTable", "VariantCellTable")
        {
        }

        protected VariantCellTable(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class VectorTable : TableBase
    {
        [Id(1)]
        public System.Collections.Generic.List<Bond.IBonded<brarerio.model.table.ColumnDataBase>> column_data { get; set; } = new System.Collections.Generic.List<Bond.IBonded<brarerio.model.table.ColumnDataBase>>();

        public VectorTable() : this("brarerio.model.table.VectorTable", "VectorTable")
        {
        }

        protected VectorTable(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class GET_TABLE
    {
        [Id(0)]
        public string query { get; set; } = "";

        [Id(1)]
        public System.Collections.Generic.Dictionary<string, brarerio.Variant> parameters { get; set; } = new System.Collections.Generic.Dictionary<string, brarerio.Variant>();

        public GET_TABLE() : this("brarerio.model.table.GET_TABLE", "GET_TABLE")
        {
        }

        protected GET_TABLE(string fullName, string name)
        {
        }
    }

    [SchemaAttribute]
    [GeneratedCode("gbc", "0.8.0.0")]
    public class TABLE : brarerio.GenericReply
    {
        [Id(0)]
        public brarerio.model.table.VariantCellTable tbl { get; set; } = new brarerio.model.table.VariantCellTable();

        public TABLE() : this("brarerio.model.table.TABLE", "TABLE")
        {
        }

        protected TABLE(string fullName, string name)
        {
        }
    }
}
