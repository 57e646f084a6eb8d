/*
 * Renders one SQL Server script that drops and then recreates four stored procedures (insert,
 * update, delete and select) for the table in SourceTable. CreateChildControls registers
 * __RenderMethod1 as the only render delegate, so every line of output comes from that method, top
 * to bottom: drop statements first, then one block per procedure. Each block wraps its CREATE
 * PROCEDURE in the same deployment frame: session SET options, a #tmpErrors temp table, a
 * SERIALIZABLE transaction, a guard against overwriting a procedure marked as customized, and a
 * final commit-or-rollback step. The procedure bodies depend on whether the primary key has GUID
 * or identity columns and on whether the entity has a row-version member.
 */
namespace _CodeSmith
{
	using System;
	using System.Data;
	using System.IO;

	using CodeSmith.Engine;
	using CodeSmith.CustomProperties;
	using CodeSmith.QuickStart;
	using CodeSmith.SchemaHelper;
	using CodeSmith.Core.Scripting;
	using CodeSmith.Core.Collections;
	using CodeSmith.Core.Helpers;
	using SchemaExplorer;

	/// <summary>
	/// Generates a complete N-Tier application.
	/// </summary>
	public partial class QuickStart_cst : QuickStartCodeTemplate
	{
		public partial class Entities : EntityMasterCodeTemplate
		{
			/// <summary>
			/// Generates a EditableRootListTemplate.
			/// </summary>
			public class EditableRootListTemplate : EntityCodeTemplate
			{
				/// <summary>
				/// Generate SQL Server procedures for the <see cref="EditableRootListTemplate"/> class.
				/// </summary>
				public class SqlStoredProcedures : DataCodeTemplate
				{
					/// <summary>
					/// Hidden from the property grid; each read returns a new
					/// RuntimeCodeTemplateInfo taken from the DataAccess.SqlStoredProcedures
					/// template.
					/// </summary>
					[System.ComponentModel.Browsable(false)]
					public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
					{
						get
						{
							return new QuickStart_cst.DataAccess.SqlStoredProcedures.RuntimeCodeTemplateInfo();
						}
					}

					/// <summary>
					/// Adds a single DelegateControl that points at __RenderMethod1. When the
					/// template renders its controls, that method is called with the output writer,
					/// so nothing is produced until this registration has run.
					/// </summary>
					protected override void CreateChildControls()
					{
						this.Controls.Add(new CodeSmith.Engine.DelegateControl()
						{
							RenderMethod = new CodeSmith.Engine.RenderMethod(
								__RenderMethod1)
						});
					}

					/// <summary>
					/// Renders the stored procedure script.
					/// </summary>
					/// <param name="writer">The writer to write to.</param>
					/// <param name="control">The control that called this.</param>
					private void __RenderMethod1(TextWriter writer, global::CodeSmith.Engine.Control control)
					{
						// The update, delete and row-version lookups key their WHERE clause on the
						// primary key (only the select searches all columns), so a table without one
						// is refused with an ApplicationException before any output is written.
						if (!this.SourceTable.HasPrimaryKey)
						{
							throw new ApplicationException("SourceTable does not contain a primary key.");
						}
#region Drop Statements
		// The drop region writes through Response, while the rest of the method writes to the
		// writer parameter. The drop statements receive the short procedure names, the same form
		// later passed to fn_listextendedproperty.
		Response.WriteLine(@"--region Drop Existing Procedures");
		Response.WriteLine(@"");
		GenerateDropStatement(this.GetInsertStoredProcedureShortName());
		GenerateDropStatement(this.GetUpdateStoredProcedureShortName());
		GenerateDropStatement(this.GetDeleteStoredProcedureShortName());
		GenerateDropStatement(this.GetSelectStoredProcedureShortName());
		Response.WriteLine(@"--endregion");
		Response.WriteLine(@"");
		// This GO closes the drop batch so the drops finish before any of the creation batches
		// below run.
		Response.WriteLine(@"GO");
		Response.WriteLine(@"");
#endregion

writer.WriteLine();
writer.WriteLine();
#region Insert
// Insert block. The header, the deployment frame, the body and then the footer are written in that
// order; the update, delete and select blocks repeat the same frame.
GenerateProcedureHeader(this.GetInsertStoredProcedureName());
writer.WriteLine();
						// Each SET is ended by GO, so it becomes its own batch. In SQL Server a
						// procedure keeps the QUOTED_IDENTIFIER and ANSI_NULLS settings that were
						// in effect when it was created, so these must come before CREATE
						// PROCEDURE.
						writer.Write("SET NUMERIC_ROUNDABORT OFF");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						// Any #tmpErrors left from an earlier run is dropped and a new one is
						// created. Local variables do not survive a GO, but a session temp table
						// does, so a row in #tmpErrors is how a failure in one batch is seen by
						// the final check.
						writer.Write("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("CREATE TABLE #tmpErrors (Error int)");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						// With XACT_ABORT ON, a run-time error rolls back the whole open
						// transaction instead of only the failing statement.
						writer.Write("SET XACT_ABORT ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						// The transaction started here stays open across the following GO batches
						// in the same session and is settled only by the closing checks after
						// CREATE PROCEDURE.
						writer.Write("BEGIN TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("PRINT N'Creating ");
						writer.Write(this.GetInsertStoredProcedureName());
						writer.Write("'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						// Looks for an extended property named CustomProcedure with value '1' on
						// the procedure in the hard-coded 'dbo' schema. If it exists, RAISERROR at
						// severity 16 reports it and a row is put in #tmpErrors, which makes the
						// closing check roll back the transaction.
						writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
						writer.Write(this.GetInsertStoredProcedureShortName());
						writer.Write("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
						writer.WriteLine();
						writer.Write("    BEGIN");
						writer.WriteLine();
						writer.Write("        RAISERROR ('The procedure ");
						writer.Write(this.GetInsertStoredProcedureName());
						// Convert.ToChar(34) is the double-quote character. It wraps
						// CustomProcedure in double quotes inside the single-quoted T-SQL message,
						// so the literal needs no escaping.
						writer.Write(" has an Extended Property " + Convert.ToChar(34) + "CustomProcedure" + Convert.ToChar(34) + " which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
						writer.WriteLine();
						writer.Write("        INSERT INTO #tmpErrors (Error) SELECT 1");
						writer.WriteLine();
						writer.Write("    END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
					// Chooses between two insert shapes. If any key column is a GUID or identity
					// column, the procedure fills those key values itself and hands them back
					// through their parameters; otherwise every column, key included, is a plain
					// input inserted as given.
					if (HasGuidOrIdentityColumn(this.SourceTable.PrimaryKey))
					{
						writer.Write("CREATE PROCEDURE ");
						writer.Write(this.GetInsertStoredProcedureName());
						writer.WriteLine();
						// When the entity has a row-version member, its column is declared first,
						// followed by a comma because more parameters always come after it.
						if (this.Entity.HasRowVersionMember)
						{
						GenerateParameter(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
						writer.Write(",");
						writer.WriteLine();
						}
						// Non-key columns are declared before the key columns, so the last key
						// member is the last parameter in the list.
						GenerateParameters(this.SourceTable.NonPrimaryKeyColumns, 1, true, false);
						writer.WriteLine();
            // AsIndexedEnumerable wraps each key member with IsLast, which is passed on to
            // GenerateParameter. The fifth argument is true only for key columns that are GUID or
            // identity and not foreign-key members.
            foreach (IndexedEnumerable<MemberColumnSchema>.EntryItem item in this.SourceTable.PrimaryKey.MemberColumns.AsIndexedEnumerable())
            {
								GenerateParameter(item.Value, 1, false, item.IsLast, (IsGuidOrIdentityColumn(item.Value) && !item.Value.IsForeignKeyMember), false, false);
            }
						writer.WriteLine();
						writer.Write("AS");
						writer.WriteLine();
						writer.WriteLine();
						writer.WriteLine();
					// Each GUID key column that is not a foreign-key member gets a fresh NEWID()
					// in its parameter before the insert, replacing whatever the caller passed.
					// GUID keys that are also foreign keys keep the caller's value. With a prefix
					// of @ and a key column Id, this writes SET @Id = NEWID().
					foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns)
					{
						if ((column.DataType == DbType.Guid) && (!column.IsForeignKeyMember))
						{
						writer.Write("SET ");
						writer.Write(this.ParameterPrefix);
						writer.Write(column.Name);
						writer.Write(" = NEWID()");
						writer.WriteLine();
						writer.WriteLine();
						}
					}
						// The column list is built in two parts: the key columns written below,
						// then the non-key columns from GenerateColumns. Each key line ends with a
						// comma because the non-key columns follow it.
						writer.Write("INSERT INTO ");
						writer.Write(this.GetTableOwner());
						writer.Write("[");
						writer.Write(this.SourceTable.Name);
						writer.Write("] (");
						writer.WriteLine();
					// A key column is listed when it is a GUID or is not an identity column.
					// Non-GUID identity keys are left out because the database supplies their
					// values.
					foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns)
					{
						if (((column.DataType == DbType.Guid) || (!IsIdentityColumn(column))))
						{
						writer.Write("    [");
						writer.Write(column.Name);
						writer.Write("],");
						writer.WriteLine();
						}
					}
						GenerateColumns(this.SourceTable.NonPrimaryKeyColumns, 1, false);
						writer.Write("    ");
						writer.WriteLine();
						writer.Write(") VALUES (");
						writer.WriteLine();
					// Uses the same filter as the column list, so values and columns line up by
					// position. Changing one condition without the other would shift every value
					// into the wrong column.
					foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns)
					{
						if (((column.DataType == DbType.Guid) || (!IsIdentityColumn(column))))
						{
						writer.Write("    ");
						writer.Write(this.ParameterPrefix);
						writer.Write(column.Name);
						writer.Write(",");
						writer.WriteLine();
						}
					}
						GenerateVariables(this.SourceTable.NonPrimaryKeyColumns, 1, false);
						writer.Write(")");
						writer.WriteLine();
						writer.WriteLine();
						writer.WriteLine();
					// After the insert, each non-GUID identity key parameter is set from
					// SCOPE_IDENTITY(). That returns the last identity value made in the current
					// scope, so identity rows inserted by triggers do not affect it.
					foreach (MemberColumnSchema column in this.SourceTable.PrimaryKey.MemberColumns)
					{
						if ((column.DataType != DbType.Guid) && (IsIdentityColumn(column)))
						{
						writer.Write("SET ");
						writer.Write(this.ParameterPrefix);
						writer.Write(column.Name);
						writer.Write(" = SCOPE_IDENTITY()");
						writer.WriteLine();
						writer.WriteLine();
						}
					}
						// The stored row version is read back by primary key into its parameter
						// after the insert. GenerateConditions writes the key conditions straight
						// after the WHERE written just above.
						if (this.Entity.HasRowVersionMember)
						{
						writer.Write("SET ");
						writer.Write(this.ParameterPrefix);
						writer.Write(this.Entity.RowVersionMember.ColumnName);
						writer.Write(" = (SELECT [");
						writer.Write(this.Entity.RowVersionMember.ColumnName);
						writer.Write("] FROM [");
						// This subquery names the table as [Owner].[Name] from SourceTable.Owner
						// instead of using GetTableOwner.
						writer.Write(this.SourceTable.Owner);
						writer.Write("].[");
						writer.Write(this.SourceTable.Name);
						writer.Write("] WHERE ");
						GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
						writer.Write(")");
						writer.WriteLine();
						writer.WriteLine();
						}
						writer.WriteLine();
						writer.WriteLine();
					}
					else
					{
						// Key without GUID or identity columns: the key values must come from the
						// caller, so all columns are declared as parameters and inserted
						// unchanged. SET NOCOUNT ON, which stops row-count messages, is written
						// only in this branch.
						writer.Write("CREATE PROCEDURE ");
						writer.Write(this.GetInsertStoredProcedureName());
						writer.WriteLine();
						if (this.Entity.HasRowVersionMember)
						{
						GenerateParameter(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
						writer.Write(",");
						writer.WriteLine();
						}
						// All of SourceTable.Columns are declared here, key columns included,
						// after the optional row-version parameter.
						GenerateParameters(this.SourceTable.Columns, 1, false);
						writer.WriteLine();
						writer.Write("AS");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("SET NOCOUNT ON");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("INSERT INTO ");
						writer.Write(this.GetTableOwner());
						writer.Write("[");
						writer.Write(this.SourceTable.Name);
						writer.Write("] (");
						writer.WriteLine();
						GenerateColumns(this.SourceTable.Columns, 1, false);
						writer.WriteLine();
						writer.Write(") VALUES (");
						writer.WriteLine();
						GenerateVariables(this.SourceTable.Columns, 1, false);
						writer.Write(")");
						writer.WriteLine();
						writer.WriteLine();
						if (this.Entity.HasRowVersionMember)
						{
						writer.Write("SET ");
						writer.Write(this.ParameterPrefix);
						writer.Write(this.Entity.RowVersionMember.ColumnName);
						writer.Write(" = (SELECT [");
						writer.Write(this.Entity.RowVersionMember.ColumnName);
						writer.Write("] FROM [");
						writer.Write(this.SourceTable.Owner);
						writer.Write("].[");
						writer.Write(this.SourceTable.Name);
						writer.Write("] WHERE ");
						GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
						writer.Write(")");
						writer.WriteLine();
						}
					}
					// This GO ends the CREATE PROCEDURE batch. In T-SQL the procedure body runs to
					// the end of its batch, so without it the error checks below would become part
					// of the procedure. If the batch failed and a transaction is still open, it is
					// rolled back.
					writer.WriteLine();
					writer.Write("GO");
					writer.WriteLine();
					writer.Write("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
					writer.WriteLine();
					writer.Write("GO");
					writer.WriteLine();
					writer.WriteLine();
					// If the transaction is already gone, for example because XACT_ABORT rolled it
					// back when CREATE failed, an error row is recorded and a new transaction is
					// started. The next batch then sees the row, rolls back again and leaves
					// @@TRANCOUNT at 0, so the failure message is printed.
					writer.Write("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
					writer.WriteLine();
					writer.Write("GO");
					writer.WriteLine();
					writer.WriteLine();
					writer.Write("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
					writer.WriteLine();
					writer.Write("GO");
					writer.WriteLine();
					// Commits only if a transaction survived every check above; otherwise it
					// reports failure. The temp table is dropped last, after it has been read.
					writer.Write("IF @@TRANCOUNT>0 BEGIN");
					writer.WriteLine();
					writer.Write("PRINT 'Stored procedure creation succeeded.'");
					writer.WriteLine();
					writer.Write("COMMIT TRANSACTION");
					writer.WriteLine();
					writer.Write("END");
					writer.WriteLine();
					writer.Write("ELSE PRINT 'Stored procedure creation failed.'");
					writer.WriteLine();
					writer.Write("GO");
					writer.WriteLine();
					writer.Write("DROP TABLE #tmpErrors");
					writer.WriteLine();
					writer.Write("GO");
					writer.WriteLine();
					writer.WriteLine();
// The footer takes the full insert name, the same one used in the header and the CREATE.
GenerateProcedureFooter(this.GetInsertStoredProcedureName());
writer.WriteLine();
#endregion
writer.WriteLine();

#region Update
// Update block. It uses the same deployment frame and customized-procedure guard as the insert
// block, under the update procedure's names.
GenerateProcedureHeader(this.GetUpdateStoredProcedureName());
writer.WriteLine();
						writer.Write("SET NUMERIC_ROUNDABORT OFF");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("CREATE TABLE #tmpErrors (Error int)");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET XACT_ABORT ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("BEGIN TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("PRINT N'Creating ");
						writer.Write(this.GetUpdateStoredProcedureName());
						writer.Write("'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
						writer.Write(this.GetUpdateStoredProcedureShortName());
						writer.Write("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
						writer.WriteLine();
						writer.Write("    BEGIN");
						writer.WriteLine();
						writer.Write("        RAISERROR ('The procedure ");
						writer.Write(this.GetUpdateStoredProcedureName());
						writer.Write(" has an Extended Property " + Convert.ToChar(34) + "CustomProcedure" + Convert.ToChar(34) + " which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
						writer.WriteLine();
						writer.Write("        INSERT INTO #tmpErrors (Error) SELECT 1");
						writer.WriteLine();
						writer.Write("    END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("CREATE PROCEDURE ");
						writer.Write(this.GetUpdateStoredProcedureName());
						writer.WriteLine();
						// The optional row-version parameter comes first, then every column,
						// including the keys that the WHERE clause below needs. The flag set
						// passed to GenerateParameters here differs from the insert block's.
						if (this.Entity.HasRowVersionMember)
						{
						GenerateParameter(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
						writer.Write(",");
						writer.WriteLine();
						}
						GenerateParameters(this.SourceTable.Columns, 1, false, false, false, true);
						writer.WriteLine();
						writer.Write("AS");
						writer.WriteLine();
						writer.WriteLine();
						// GenerateUpdates writes the SET assignments over all columns. The WHERE
						// matches every primary-key member and, when the entity has a row version,
						// also adds a condition on the row-version column after the key
						// conditions.
						writer.Write("UPDATE ");
						writer.Write(this.GetTableOwner());
						writer.Write("[");
						writer.Write(this.SourceTable.Name);
						writer.Write("] SET");
						writer.WriteLine();
						GenerateUpdates(this.SourceTable.Columns, 1, false);
						writer.WriteLine();
						writer.Write("WHERE");
						writer.WriteLine();
						GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, true);
						if (this.Entity.HasRowVersionMember)
						{
						GenerateCondition(this.SourceTable.Columns[this.Entity.RowVersionMember.ColumnName], 1, false, true, false);
						}
						writer.WriteLine();
						// After the update, the new stored row version is read back by primary
						// key, in the same way as after the insert.
						if (this.Entity.HasRowVersionMember)
						{
						writer.Write("SET ");
						writer.Write(this.ParameterPrefix);
						writer.Write(this.Entity.RowVersionMember.ColumnName);
						writer.Write(" = (SELECT [");
						writer.Write(this.Entity.RowVersionMember.ColumnName);
						writer.Write("] FROM [");
						writer.Write(this.SourceTable.Owner);
						writer.Write("].[");
						writer.Write(this.SourceTable.Name);
						writer.Write("] WHERE ");
						GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
						writer.Write(")");
						writer.WriteLine();
						}
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF @@TRANCOUNT>0 BEGIN");
						writer.WriteLine();
						writer.Write("PRINT 'Stored procedure creation succeeded.'");
						writer.WriteLine();
						writer.Write("COMMIT TRANSACTION");
						writer.WriteLine();
						writer.Write("END");
						writer.WriteLine();
						writer.Write("ELSE PRINT 'Stored procedure creation failed.'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
GenerateProcedureFooter(this.GetUpdateStoredProcedureName());
writer.WriteLine();
#endregion

#region Delete
// Delete block. Only the primary-key members become parameters, and the DELETE is filtered on
// those same columns alone. No row-version condition is written here.
GenerateProcedureHeader(this.GetDeleteStoredProcedureName());
writer.WriteLine();
						writer.Write("SET NUMERIC_ROUNDABORT OFF");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("CREATE TABLE #tmpErrors (Error int)");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET XACT_ABORT ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("BEGIN TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("PRINT N'Creating ");
						writer.Write(this.GetDeleteStoredProcedureName());
						writer.Write("'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
						writer.Write(this.GetDeleteStoredProcedureShortName());
						writer.Write("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
						writer.WriteLine();
						writer.Write("    BEGIN");
						writer.WriteLine();
						writer.Write("        RAISERROR ('The procedure ");
						writer.Write(this.GetDeleteStoredProcedureName());
						writer.Write(" has an Extended Property " + Convert.ToChar(34) + "CustomProcedure" + Convert.ToChar(34) + " which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
						writer.WriteLine();
						writer.Write("        INSERT INTO #tmpErrors (Error) SELECT 1");
						writer.WriteLine();
						writer.Write("    END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("CREATE PROCEDURE ");
						writer.Write(this.GetDeleteStoredProcedureName());
						writer.WriteLine();
						GenerateParameters(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
						writer.WriteLine();
						writer.Write("AS");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("DELETE FROM");
						writer.WriteLine();
						writer.Write("    ");
						writer.Write(this.GetTableOwner());
						writer.Write("[");
						writer.Write(this.SourceTable.Name);
						writer.Write("]");
						writer.WriteLine();
						writer.Write("WHERE");
						writer.WriteLine();
						GenerateConditions(this.SourceTable.PrimaryKey.MemberColumns, 1, false);
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF @@TRANCOUNT>0 BEGIN");
						writer.WriteLine();
						writer.Write("PRINT 'Stored procedure creation succeeded.'");
						writer.WriteLine();
						writer.Write("COMMIT TRANSACTION");
						writer.WriteLine();
						writer.Write("END");
						writer.WriteLine();
						writer.Write("ELSE PRINT 'Stored procedure creation failed.'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
GenerateProcedureFooter(this.GetDeleteStoredProcedureName());
writer.WriteLine();
#endregion

#region Select
// Select block. Every column becomes a parameter with its own flag set, and GenerateFindConditions
// builds the WHERE from all columns, so this is the one procedure that filters beyond the primary
// key.
GenerateProcedureHeader(this.GetSelectStoredProcedureName());
writer.WriteLine();
						writer.Write("SET NUMERIC_ROUNDABORT OFF");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("CREATE TABLE #tmpErrors (Error int)");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET XACT_ABORT ON");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("BEGIN TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("PRINT N'Creating ");
						writer.Write(this.GetSelectStoredProcedureName());
						writer.Write("'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
						writer.Write(this.GetSelectStoredProcedureShortName());
						writer.Write("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
						writer.WriteLine();
						writer.Write("    BEGIN");
						writer.WriteLine();
						writer.Write("        RAISERROR ('The procedure ");
						writer.Write(this.GetSelectStoredProcedureName());
						writer.Write(" has an Extended Property " + Convert.ToChar(34) + "CustomProcedure" + Convert.ToChar(34) + " which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
						writer.WriteLine();
						writer.Write("        INSERT INTO #tmpErrors (Error) SELECT 1");
						writer.WriteLine();
						writer.Write("    END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("CREATE PROCEDURE ");
						writer.Write(this.GetSelectStoredProcedureName());
						writer.WriteLine();
						GenerateParameters(this.SourceTable.Columns, 1, false, false, true);
						writer.WriteLine();
						writer.Write("AS");
						writer.WriteLine();
						writer.WriteLine();
						// This isolation-level statement is written inside the procedure body and
						// uses the template's IsolationLevel. It is separate from the SERIALIZABLE
						// level set earlier for the deployment script's own session.
						GenerateSetTransactionIsolationLevelStatement(this.IsolationLevel);
						writer.WriteLine();
						writer.Write("SELECT");
						writer.WriteLine();
						// The third argument to GenerateColumns is true here, while the insert
						// column lists pass false.
						GenerateColumns(this.SourceTable.Columns, 1, true);
						writer.WriteLine();
						writer.Write("FROM");
						writer.WriteLine();
						writer.Write("    ");
						writer.Write(this.GetTableOwner());
						writer.Write("[");
						writer.Write(this.SourceTable.Name);
						writer.Write("]");
						writer.WriteLine();
						writer.Write("WHERE");
						writer.WriteLine();
						GenerateFindConditions(this.SourceTable.Columns, 1);
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
						writer.Write("IF EXISTS (SELECT * FROM #tmpErrors) ROLLBACK TRANSACTION");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("IF @@TRANCOUNT>0 BEGIN");
						writer.WriteLine();
						writer.Write("PRINT 'Stored procedure creation succeeded.'");
						writer.WriteLine();
						writer.Write("COMMIT TRANSACTION");
						writer.WriteLine();
						writer.Write("END");
						writer.WriteLine();
						writer.Write("ELSE PRINT 'Stored procedure creation failed.'");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.Write("DROP TABLE #tmpErrors");
						writer.WriteLine();
						writer.Write("GO");
						writer.WriteLine();
						writer.WriteLine();
// The select block is the last one, and unlike the other blocks no extra blank line is written
// after its footer.
GenerateProcedureFooter(this.GetSelectStoredProcedureName());
#endregion
					}
				}
			}
		}
	}
}
