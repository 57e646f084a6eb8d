// Stand-in for the schema helper library: a table seen as an entity of members (columns),
// keys and associations (foreign keys), with the names the generated code uses for them.
// Everything is worked out from the SchemaExplorer model that example/ fills.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SchemaExplorer;

namespace CodeSmith.SchemaHelper
{
    /// <summary>A column as a property of the business object.</summary>
    public class Member
    {
        public Member(ColumnSchema column)
        {
            Column = column;
        }

        public ColumnSchema Column { get; private set; }

        public string ColumnName { get { return Column.Name; } }

        /// <summary>OrderId for order_id.</summary>
        public string PropertyName { get { return CodeSmith.Engine.StringUtil.ToPascalCase(Column.Name); } }

        /// <summary>orderId for order_id.</summary>
        public string VariableName
        {
            get { return char.ToLowerInvariant(PropertyName[0]) + PropertyName.Substring(1); }
        }

        /// <summary>_orderId for order_id.</summary>
        public string PrivateMemberVariableName { get { return "_" + VariableName; } }

        /// <summary>The full name of the CLR type, such as System.Int32.</summary>
        public string SystemType { get { return "System." + DataType; } }

        /// <summary>The short name of the CLR type, such as Int32.</summary>
        public string DataType
        {
            get
            {
                switch (Column.DataType)
                {
                    case DbType.AnsiString:
                    case DbType.AnsiStringFixedLength:
                    case DbType.String:
                    case DbType.StringFixedLength:
                    case DbType.Xml:
                        return "String";
                    case DbType.Binary:
                        return "Byte[]";
                    case DbType.Date:
                    case DbType.DateTime:
                    case DbType.DateTime2:
                        return "DateTime";
                    case DbType.Currency:
                    case DbType.VarNumeric:
                        return "Decimal";
                    case DbType.Time:
                        return "TimeSpan";
                    default:
                        return Column.DataType.ToString();
                }
            }
        }

        public bool IsIdentity { get { return Column.IsIdentity; } }

        public bool IsNullable { get { return Column.AllowDBNull; } }

        public int Size { get { return Column.Size; } }

        public bool IsPrimaryKey { get { return Column.IsPrimaryKeyMember; } }

        public bool IsRowVersion { get { return Entity.IsRowVersionColumn(Column); } }

        public override string ToString()
        {
            return PropertyName;
        }
    }

    public class MemberCollection : List<Member>
    {
        public MemberCollection(IEnumerable<Member> members) : base(members)
        {
        }
    }

    public static class MemberExtensions
    {
        /// <summary>True where no maximum length applies: the column has no size (such as nvarchar(max)).</summary>
        public static bool ExcludeBusinessSizeRule(this Member member)
        {
            return member.Size <= 0;
        }

        public static bool HasByteArrayColumn(this Member member)
        {
            return member.SystemType == "System.Byte[]";
        }
    }

    public static class MemberCollectionExtensions
    {
        /// <summary>
        /// Lines that copy the object's values onto the LINQ to SQL row item, one member a line at
        /// the given tab depth: item.P = this.P; (or the member's local variable). An update leaves
        /// the key members alone, since the row was found by them; byteArrayHelper wraps byte
        /// arrays in LinqToSQLHelper.GetBinary.
        /// </summary>
        public static string BuildLinqToSQLCommandParameters(this MemberCollection members, bool useVariableNames, bool byteArrayHelper, bool isUpdate, int indent)
        {
            var lines = new List<string>();
            foreach (Member member in members)
            {
                if (isUpdate && member.IsPrimaryKey) continue;
                string value = useVariableNames ? member.VariableName : "this." + member.PropertyName;
                if (byteArrayHelper && member.HasByteArrayColumn()) value = "LinqToSQLHelper.GetBinary(" + value + ")";
                lines.Add(new string('\t', indent) + "item." + member.PropertyName + " = " + value + ";");
            }
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>The members that make up an entity's primary key, in key order.</summary>
    public class PrimaryKey
    {
        public PrimaryKey(MemberCollection keyMembers)
        {
            KeyMembers = keyMembers;
        }

        public MemberCollection KeyMembers { get; private set; }

        /// <summary>The first (for a single-column key, the only) key member.</summary>
        public Member KeyMember { get { return KeyMembers.FirstOrDefault(); } }
    }

    /// <summary>A link to another entity through a foreign key.</summary>
    public class Association
    {
        public Association(TableSchema associated, bool toMany)
        {
            Table = associated;
            string name = CodeSmith.Engine.StringUtil.ToPascalCase(associated.Name);
            PropertyName = toMany ? Entity.Plural(name) : name;
        }

        /// <summary>The table at the other end.</summary>
        public TableSchema Table { get; private set; }

        /// <summary>Customer for a parent, OrderLines for a collection of children.</summary>
        public string PropertyName { get; private set; }

        public string PrivateMemberVariableName
        {
            get { return "_" + char.ToLowerInvariant(PropertyName[0]) + PropertyName.Substring(1); }
        }
    }

    public class AssociationCollection : List<Association>
    {
        public AssociationCollection(IEnumerable<Association> associations) : base(associations)
        {
        }
    }

    /// <summary>A table seen as an entity.</summary>
    public class Entity
    {
        public Entity(TableSchema table)
        {
            Table = table;
            Members = new MemberCollection(table.Columns.Select(c => new Member(c)));
            PrimaryKey = new PrimaryKey(new MemberCollection(
                (table.HasPrimaryKey ? table.PrimaryKey.MemberColumns : new List<MemberColumnSchema>())
                    .Select(c => Members.First(m => m.Column == c))));
        }

        public TableSchema Table { get; private set; }

        public MemberCollection Members { get; private set; }

        public PrimaryKey PrimaryKey { get; private set; }

        /// <summary>Generic parameters appended to the class name; tables have none.</summary>
        public string GenericProperty { get { return string.Empty; } }

        public Member RowVersionMember { get { return Members.FirstOrDefault(m => m.IsRowVersion); } }

        public bool HasRowVersionMember { get { return RowVersionMember != null; } }

        public bool HasIdentityMember { get { return Members.Any(m => m.IsIdentity); } }

        public MemberCollection MembersNoPrimaryKeys
        {
            get { return new MemberCollection(Members.Where(m => !m.IsPrimaryKey)); }
        }

        public MemberCollection MembersNoRowVersion
        {
            get { return new MemberCollection(Members.Where(m => !m.IsRowVersion)); }
        }

        /// <summary>The members an insert or update writes: all but identity and row-version columns.</summary>
        public MemberCollection MembersUpdateInsert
        {
            get { return new MemberCollection(Members.Where(m => !m.IsRowVersion && !m.IsIdentity)); }
        }

        /// <summary>Parents: the tables this table's foreign keys point at.</summary>
        public AssociationCollection AssociatedManyToOne
        {
            get { return new AssociationCollection(Table.ForeignKeys.Select(k => new Association(k.PrimaryKeyTable, false))); }
        }

        /// <summary>Children whose key is also their foreign key to this table.</summary>
        public AssociationCollection AssociatedOneToZeroOrOne
        {
            get { return new AssociationCollection(ChildKeys(true).Select(k => new Association(k.ForeignKeyTable, false))); }
        }

        /// <summary>Children that hold a foreign key to this table beside their own key.</summary>
        public AssociationCollection AssociatedOneToMany
        {
            get { return new AssociationCollection(ChildKeys(false).Select(k => new Association(k.ForeignKeyTable, true))); }
        }

        /// <summary>Every association that leads to a collection.</summary>
        public AssociationCollection AssociatedToManyUnion
        {
            get { return AssociatedOneToMany; }
        }

        private IEnumerable<TableKeySchema> ChildKeys(bool keyIsForeignKey)
        {
            if (Table.Database == null) return Enumerable.Empty<TableKeySchema>();
            return Table.Database.Tables.SelectMany(t => t.ForeignKeys).Where(k => k.PrimaryKeyTable == Table
                && k.ForeignKeyTable.HasPrimaryKey
                && k.ForeignKeyMemberColumns.OrderBy(c => c.Name).SequenceEqual(k.ForeignKeyTable.PrimaryKey.MemberColumns.OrderBy(c => c.Name)) == keyIsForeignKey);
        }

        /// <summary>A row-version column: timestamp or rowversion.</summary>
        public static bool IsRowVersionColumn(ColumnSchema column)
        {
            string type = (column.NativeType ?? string.Empty).ToLowerInvariant();
            return type == "timestamp" || type == "rowversion";
        }

        /// <summary>Orders for Order, Categories for Category, Addresses for Address.</summary>
        public static string Plural(string name)
        {
            if (name.EndsWith("y") && name.Length > 1 && "aeiou".IndexOf(name[name.Length - 2]) < 0)
                return name.Substring(0, name.Length - 1) + "ies";
            if (name.EndsWith("s") || name.EndsWith("x") || name.EndsWith("ch") || name.EndsWith("sh"))
                return name + "es";
            return name + "s";
        }
    }
}

namespace CodeSmith.SchemaHelper.CSharpExtensions { }
namespace CodeSmith.SchemaHelper.Extensions { }
