// Stand-in for the quick-start library's base of templates that write SQL for one table.
// The Generate* writers take no writer: they write through Response, the writer of the render
// in progress, so their text falls in line with what the template writes itself.
using System.Collections.Generic;
using System.Linq;
using CodeSmith.Engine;
using SchemaExplorer;

namespace CodeSmith.QuickStart
{
    public partial class DataCodeTemplate : EntityCodeTemplate
    {
        /// <summary>Written before a column name to make its T-SQL parameter.</summary>
        public string ParameterPrefix { get { return "@"; } }

        /// <summary>The isolation level the select procedure runs under.</summary>
        public System.Data.IsolationLevel IsolationLevel { get; set; } = System.Data.IsolationLevel.ReadCommitted;

        /// <summary>[owner]. of the source table, or nothing when it has no owner.</summary>
        public string GetTableOwner()
        {
            return string.IsNullOrEmpty(SourceTable.Owner) ? string.Empty : "[" + SourceTable.Owner + "].";
        }

        public string GetInsertStoredProcedureShortName() { return SourceTable.Name + "_Insert"; }
        public string GetUpdateStoredProcedureShortName() { return SourceTable.Name + "_Update"; }
        public string GetDeleteStoredProcedureShortName() { return SourceTable.Name + "_Delete"; }
        public string GetSelectStoredProcedureShortName() { return SourceTable.Name + "_Select"; }

        public string GetInsertStoredProcedureName() { return GetTableOwner() + "[" + GetInsertStoredProcedureShortName() + "]"; }
        public string GetUpdateStoredProcedureName() { return GetTableOwner() + "[" + GetUpdateStoredProcedureShortName() + "]"; }
        public string GetDeleteStoredProcedureName() { return GetTableOwner() + "[" + GetDeleteStoredProcedureShortName() + "]"; }
        public string GetSelectStoredProcedureName() { return GetTableOwner() + "[" + GetSelectStoredProcedureShortName() + "]"; }

        public bool IsIdentityColumn(ColumnSchema column)
        {
            return column.IsIdentity;
        }

        /// <summary>A key the insert makes itself: a GUID (NEWID()) or an identity.</summary>
        public bool IsGuidOrIdentityColumn(ColumnSchema column)
        {
            return column.DataType == System.Data.DbType.Guid || IsIdentityColumn(column);
        }

        public bool HasGuidOrIdentityColumn(PrimaryKeySchema primaryKey)
        {
            return primaryKey.MemberColumns.Any(IsGuidOrIdentityColumn);
        }

        /// <summary>
        /// Drops the procedure of the table's schema if it exists, unless it carries the extended
        /// property CustomProcedure = '1': a customized procedure is kept, so that the guard before
        /// its CREATE finds the property and the script leaves it as it is.
        /// </summary>
        public void GenerateDropStatement(string shortName)
        {
            string owner = string.IsNullOrEmpty(SourceTable.Owner) ? "dbo" : SourceTable.Owner;
            string name = "[" + owner + "].[" + shortName + "]";
            Response.WriteLine("IF OBJECT_ID(N'" + name + "', N'P') IS NOT NULL");
            Response.WriteLine("    AND NOT EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', '" + owner + "', 'PROCEDURE', '" + shortName + "', default, default) WHERE name = 'CustomProcedure' and value = '1')");
            Response.WriteLine("    DROP PROCEDURE " + name);
            Response.WriteLine("");
        }

        public void GenerateProcedureHeader(string procedureName)
        {
            Response.WriteLine("--region " + procedureName);
        }

        public void GenerateProcedureFooter(string procedureName)
        {
            Response.WriteLine("--endregion");
        }

        /// <summary>
        /// Declares one parameter: @column type [OUTPUT] [= NULL]. A comma follows unless it is the
        /// last of its list or commaByCaller says the template writes the comma itself. A
        /// row-version column is declared only with includeRowVersion.
        /// </summary>
        public void GenerateParameter(ColumnSchema column, int indentLevel, bool commaByCaller, bool isLast, bool isOutput, bool includeRowVersion, bool isOptional)
        {
            if (CodeSmith.SchemaHelper.Entity.IsRowVersionColumn(column) && !includeRowVersion) return;
            Response.Write(Indent(indentLevel) + ParameterPrefix + column.Name + " " + SqlType(column)
                + (isOutput ? " OUTPUT" : string.Empty) + (isOptional ? " = NULL" : string.Empty));
            if (!commaByCaller && !isLast) Response.WriteLine(",");
        }

        public void GenerateParameter(ColumnSchema column, int indentLevel, bool commaByCaller, bool isLast, bool isOutput, bool includeRowVersion)
        {
            GenerateParameter(column, indentLevel, commaByCaller, isLast, isOutput, includeRowVersion, false);
        }

        /// <summary>
        /// Declares a parameter for each column, comma separated, ending in a comma with
        /// trailingComma (more parameters follow). The row-version column is left out, since insert
        /// and update declare it on their own as OUTPUT, except from optional (search) parameters,
        /// one for every column. keysAndUpdatesOnly leaves out the columns an update neither sets
        /// nor matches on: identity columns outside the key.
        /// </summary>
        public void GenerateParameters(IEnumerable<ColumnSchema> columns, int indentLevel, bool trailingComma, bool isOutput = false, bool isOptional = false, bool keysAndUpdatesOnly = false)
        {
            IEnumerable<ColumnSchema> declared = columns.Where(c => isOptional || !CodeSmith.SchemaHelper.Entity.IsRowVersionColumn(c))
                .Where(c => !keysAndUpdatesOnly || c.IsPrimaryKeyMember || !IsIdentityColumn(c));
            foreach (var entry in declared.AsIndexedEnumerable())
                GenerateParameter(entry.Value, indentLevel, false, entry.IsLast, isOutput, true, isOptional);
            if (trailingComma && declared.Any()) Response.Write(",");
        }

        /// <summary>[column] list; without includeAll, only the columns an insert takes (no identity or row version).</summary>
        public void GenerateColumns(IEnumerable<ColumnSchema> columns, int indentLevel, bool includeAll)
        {
            WriteList(Writable(columns, includeAll, false).Select(c => "[" + c.Name + "]"), indentLevel);
        }

        /// <summary>@column list, matching GenerateColumns column for column.</summary>
        public void GenerateVariables(IEnumerable<ColumnSchema> columns, int indentLevel, bool includeAll)
        {
            WriteList(Writable(columns, includeAll, false).Select(c => ParameterPrefix + c.Name), indentLevel);
        }

        /// <summary>[column] = @column list of an update's SET: without includeAll, no key, identity or row-version column.</summary>
        public void GenerateUpdates(IEnumerable<ColumnSchema> columns, int indentLevel, bool includeAll)
        {
            WriteList(Writable(columns, includeAll, true).Select(c => "[" + c.Name + "] = " + ParameterPrefix + c.Name), indentLevel);
        }

        /// <summary>
        /// One condition on its own line, [column] = @column, or with isFind
        /// (@column IS NULL OR [column] = @column). All but the first start with AND; all but the
        /// last end the line.
        /// </summary>
        public void GenerateCondition(ColumnSchema column, int indentLevel, bool isFirst, bool isLast, bool isFind)
        {
            string condition = "[" + column.Name + "] = " + ParameterPrefix + column.Name;
            if (isFind) condition = "(" + ParameterPrefix + column.Name + " IS NULL OR " + condition + ")";
            Response.Write(Indent(indentLevel) + (isFirst ? string.Empty : "AND ") + condition);
            if (!isLast) Response.WriteLine("");
        }

        /// <summary>The columns' conditions joined by AND; moreFollow ends the line for a further GenerateCondition.</summary>
        public void GenerateConditions(IEnumerable<ColumnSchema> columns, int indentLevel, bool moreFollow)
        {
            foreach (var entry in columns.AsIndexedEnumerable())
                GenerateCondition(entry.Value, indentLevel, entry.IsFirst, entry.IsLast && !moreFollow, false);
        }

        /// <summary>A search over the columns: each condition holds when its parameter is NULL.</summary>
        public void GenerateFindConditions(IEnumerable<ColumnSchema> columns, int indentLevel)
        {
            foreach (var entry in columns.AsIndexedEnumerable())
                GenerateCondition(entry.Value, indentLevel, entry.IsFirst, entry.IsLast, true);
        }

        /// <summary>SET TRANSACTION ISOLATION LEVEL for the level; none for a level T-SQL lacks (Chaos, Unspecified).</summary>
        public void GenerateSetTransactionIsolationLevelStatement(System.Data.IsolationLevel isolationLevel)
        {
            switch (isolationLevel)
            {
                case System.Data.IsolationLevel.ReadUncommitted: Response.WriteLine("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED"); break;
                case System.Data.IsolationLevel.ReadCommitted: Response.WriteLine("SET TRANSACTION ISOLATION LEVEL READ COMMITTED"); break;
                case System.Data.IsolationLevel.RepeatableRead: Response.WriteLine("SET TRANSACTION ISOLATION LEVEL REPEATABLE READ"); break;
                case System.Data.IsolationLevel.Serializable: Response.WriteLine("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE"); break;
                case System.Data.IsolationLevel.Snapshot: Response.WriteLine("SET TRANSACTION ISOLATION LEVEL SNAPSHOT"); break;
            }
        }

        private IEnumerable<ColumnSchema> Writable(IEnumerable<ColumnSchema> columns, bool includeAll, bool leaveOutKey)
        {
            return columns.Where(c => includeAll || !(IsIdentityColumn(c) || CodeSmith.SchemaHelper.Entity.IsRowVersionColumn(c) || (leaveOutKey && c.IsPrimaryKeyMember)));
        }

        private void WriteList(IEnumerable<string> items, int indentLevel)
        {
            Response.Write(string.Join("," + Response.NewLine, items.Select(i => Indent(indentLevel) + i)));
        }

        private static string Indent(int indentLevel)
        {
            return new string(' ', 4 * indentLevel);
        }

        /// <summary>The column's type as a parameter declares it: nvarchar(50), varbinary(max), decimal(18, 2), int.</summary>
        private static string SqlType(ColumnSchema column)
        {
            switch (column.NativeType)
            {
                case "binary": case "varbinary": case "char": case "varchar": case "nchar": case "nvarchar":
                    return column.NativeType + "(" + (column.Size > 0 ? column.Size.ToString() : "max") + ")";
                case "decimal": case "numeric":
                    return column.Precision > 0 ? column.NativeType + "(" + column.Precision + ", " + column.Scale + ")" : column.NativeType;
                default:
                    return column.NativeType;
            }
        }
    }
}
