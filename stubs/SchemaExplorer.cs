// Stand-in for the database schema model the templates read (database, tables, columns, keys).
// The real model is filled by a provider that reads a live database; here example/ fills it
// from a schema file, so these classes only hold what was read and answer from it.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CodeSmith.Core.Collections
{
    /// <summary>An object known by its name.</summary>
    public class NamedObjectBase
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

namespace SchemaExplorer
{
    public class DatabaseSchema : CodeSmith.Core.Collections.NamedObjectBase
    {
        public List<TableSchema> Tables { get; } = new List<TableSchema>();

        public TableSchema this[string tableName]
        {
            get { return Tables.FirstOrDefault(t => t.Name == tableName); }
        }
    }

    public class TableSchema : CodeSmith.Core.Collections.NamedObjectBase
    {
        public DatabaseSchema Database { get; set; }

        public string Owner { get; set; }

        public ColumnSchemaCollection Columns { get; } = new ColumnSchemaCollection();

        public PrimaryKeySchema PrimaryKey { get; set; }

        public bool HasPrimaryKey
        {
            get { return PrimaryKey != null && PrimaryKey.MemberColumns.Count > 0; }
        }

        public ColumnSchemaCollection NonPrimaryKeyColumns
        {
            get
            {
                var columns = new ColumnSchemaCollection();
                columns.AddRange(Columns.Where(c => !c.IsPrimaryKeyMember));
                return columns;
            }
        }

        /// <summary>Keys of this table that point at another table.</summary>
        public List<TableKeySchema> ForeignKeys { get; } = new List<TableKeySchema>();
    }

    public class ColumnSchema : CodeSmith.Core.Collections.NamedObjectBase
    {
        public TableSchema Table { get; set; }

        public DbType DataType { get; set; }

        /// <summary>The database's own type name, such as nvarchar or timestamp.</summary>
        public string NativeType { get; set; }

        public int Size { get; set; }

        public byte Precision { get; set; }

        public int Scale { get; set; }

        public bool AllowDBNull { get; set; }

        public bool IsIdentity { get; set; }

        public bool IsPrimaryKeyMember
        {
            get { return Table != null && Table.PrimaryKey != null && Table.PrimaryKey.MemberColumns.Contains(this); }
        }

        public bool IsForeignKeyMember
        {
            get { return Table != null && Table.ForeignKeys.Any(k => k.ForeignKeyMemberColumns.Contains(this)); }
        }
    }

    /// <summary>A column seen as the member of a key; the schema file's loader makes every column one.</summary>
    public class MemberColumnSchema : ColumnSchema
    {
    }

    public class ColumnSchemaCollection : List<ColumnSchema>
    {
        public ColumnSchema this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }
    }

    public class PrimaryKeySchema : CodeSmith.Core.Collections.NamedObjectBase
    {
        public List<MemberColumnSchema> MemberColumns { get; } = new List<MemberColumnSchema>();
    }

    /// <summary>A foreign key: columns of ForeignKeyTable that hold the key of PrimaryKeyTable.</summary>
    public class TableKeySchema : CodeSmith.Core.Collections.NamedObjectBase
    {
        public TableSchema ForeignKeyTable { get; set; }

        public List<MemberColumnSchema> ForeignKeyMemberColumns { get; } = new List<MemberColumnSchema>();

        public TableSchema PrimaryKeyTable { get; set; }
    }
}
