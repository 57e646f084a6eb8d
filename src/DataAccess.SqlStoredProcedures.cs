/*
 * Emits a SQL Server script that drops and recreates four stored procedures for one table: insert,
 * update, delete and select. CreateChildControls registers __RenderMethod1 as the template's
 * render delegate. That method reads SourceTable and Entity and writes each procedure in turn,
 * calling inherited helpers for procedure names, parameter lists, column lists and WHERE
 * conditions. Each procedure is wrapped in the same transaction script split into GO batches; it
 * records failures in a #tmpErrors temporary table and commits only when that table stays empty.
 * The table must have a primary key, because the update, delete and row-version reads all filter
 * on it.
 */
using System;
using System.Data;
using System.IO;
using CodeSmith.Core.Collections;
using CodeSmith.Engine;
using CodeSmith.QuickStart;
using SchemaExplorer;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class DataAccess : CodeSmith.QuickStart.DataAccessCodeTemplate
        {
            public partial class SqlStoredProcedures : CodeSmith.QuickStart.DataCodeTemplate
            {
                /// <summary>
                /// Hidden from the property browser; each read of this property returns a new
                /// RuntimeCodeTemplateInfo instance.
                /// </summary>
                [System.ComponentModel.Browsable(false)]
                public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                {
                    get
                    {
                        return new RuntimeCodeTemplateInfo();
                    }
                }

                /// <summary>
                /// Registers the template's output as one delegate control, so rendering the
                /// template runs __RenderMethod1 with the output writer.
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
                /// Writes the whole script in a fixed order: drop statements, then insert, update,
                /// delete and select. Each procedure is bracketed by GenerateProcedureHeader and
                /// GenerateProcedureFooter, with the same set-up and commit batches written inline
                /// around its CREATE PROCEDURE.
                /// </summary>
                private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                    // Checked before any output is written, so a table without a key produces an
                    // exception and no partial script.
                    if (!SourceTable.HasPrimaryKey) {
                        throw new ApplicationException("SourceTable does not contain a primary key.");
                    }

                    // The drop section is written through Response rather than the writer
                    // argument. The drop calls use the short procedure names, while the CREATE
                    // statements below use the full names.
                    Response.WriteLine("--region Drop Existing Procedures");
                    Response.WriteLine("");

                    GenerateDropStatement(GetInsertStoredProcedureShortName());
                    GenerateDropStatement(GetUpdateStoredProcedureShortName());
                    GenerateDropStatement(GetDeleteStoredProcedureShortName());
                    GenerateDropStatement(GetSelectStoredProcedureShortName());

                    Response.WriteLine("--endregion");
                    Response.WriteLine("");
                    Response.WriteLine("GO");
                    Response.WriteLine("");

                    #region INSERT PROC

                    writer.WriteLine();
                    writer.WriteLine();

                    // The insert section begins here. The block after the header repeats for every
                    // procedure: it sets session options, recreates #tmpErrors, turns on
                    // XACT_ABORT, raises the isolation level to SERIALIZABLE and opens a
                    // transaction, each in its own GO batch.
                    GenerateProcedureHeader(GetInsertStoredProcedureName());

                    writer.WriteLine();
            writer.Write("SET NUMERIC_ROUNDABORT OFF");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
            writer.Write("SET ANSI_PADDING, ANSI_WARNINGS, CONCAT_NULL_YIELDS_NULL, ARITHABORT, QUOTED_IDENTIFIER, ANSI_NULLS ON");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
            // #tmpErrors is a temporary table rather than a variable because it has to survive the
            // GO separators. It is dropped first in case an earlier run left it behind in the same
            // session.
            writer.Write("IF EXISTS (SELECT * FROM tempdb..sysobjects WHERE id=OBJECT_ID('tempdb..#tmpErrors')) DROP TABLE #tmpErrors");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
            writer.Write("CREATE TABLE #tmpErrors (Error int)");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
            // With XACT_ABORT ON, a run-time error inside the transaction rolls the whole
            // transaction back. The @@TRANCOUNT=0 check near the end of the section detects that
            // case.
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
            writer.Write(this.GetInsertStoredProcedureName());
            writer.Write("'");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
    
            writer.WriteLine();
            // Looks for an extended property CustomProcedure with value '1' on a procedure of the
            // same short name, in schema dbo only, whatever GetTableOwner returns. When the
            // property is found, the script raises an error at severity 16 and adds a row to
            // #tmpErrors.
            writer.Write("IF EXISTS(SELECT 1 FROM fn_listextendedproperty (NULL, 'SCHEMA', 'dbo', 'PROCEDURE', '");
            writer.Write(this.GetInsertStoredProcedureShortName());
            writer.Write("', default, default) WHERE name = 'CustomProcedure' and value = '1')");
        writer.WriteLine();
            writer.Write("    BEGIN");
        writer.WriteLine();
            writer.Write("        RAISERROR ('The procedure ");
            writer.Write(this.GetInsertStoredProcedureName());
            writer.Write(" has an Extended Property ");
            // Character 34 is the double quote, so the property name appears in double quotes
            // inside the single-quoted RAISERROR message without any escaping.
            writer.Write(Convert.ToChar(34));
            writer.Write("CustomProcedure");
            writer.Write(Convert.ToChar(34));
            writer.Write(" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
        writer.WriteLine();
            // This row is what later makes the script roll back. The CREATE PROCEDURE batch still
            // runs, but the final IF EXISTS check on #tmpErrors undoes it and the script prints
            // the failure message.
            writer.Write("        INSERT INTO #tmpErrors (Error) SELECT 1");
        writer.WriteLine();
            writer.Write("    END");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
    
                    writer.WriteLine();

                    // The insert has two shapes. When the key contains a Guid or identity column,
                    // the server supplies those key values: the key parameters come after the
                    // other columns, and the key values are set by NEWID() or read back with
                    // SCOPE_IDENTITY(). Otherwise every column is passed in and inserted directly.
                    if (HasGuidOrIdentityColumn(SourceTable.PrimaryKey))
                    {
                        writer.Write("CREATE PROCEDURE ");
                        writer.Write(this.GetInsertStoredProcedureName());
        writer.WriteLine();

                        if (Entity.HasRowVersionMember)
                        {
                            // The row-version parameter is written first and followed by an
                            // explicit comma. The parameter list generated next can then end
                            // normally, whether or not a row-version member exists.
                            GenerateParameter(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
                            writer.Write(",");
                            writer.WriteLine();
                        }

                        GenerateParameters(SourceTable.NonPrimaryKeyColumns, 1, true, false);
                        writer.WriteLine();
                        
                        // AsIndexedEnumerable yields entries that carry an IsLast flag, which is
                        // passed along for the final key column. The fifth argument is true only
                        // for Guid or identity key columns that are not foreign-key members.
                        foreach (IndexedEnumerable<MemberColumnSchema>.EntryItem item in SourceTable.PrimaryKey.MemberColumns.AsIndexedEnumerable())
                        {
                            GenerateParameter(item.Value, 1, false, item.IsLast, (IsGuidOrIdentityColumn(item.Value) && !item.Value.IsForeignKeyMember), false, false);
                        }

                        writer.WriteLine();
            writer.Write("AS");
        writer.WriteLine();
    
                        writer.WriteLine();
                        writer.WriteLine();

                        // Guid key columns that are not foreign keys get a new value before the
                        // INSERT, so that value can be written into the row. A Guid key that is
                        // also a foreign key must come from the caller.
                        foreach (MemberColumnSchema col in SourceTable.PrimaryKey.MemberColumns)
                        {
                            if (col.DataType == DbType.Guid && !col.IsForeignKeyMember)
                            {
                                writer.Write("SET ");
                                writer.Write(this.ParameterPrefix);
                                writer.Write(col.Name);
                                writer.Write(" = NEWID()");
        writer.WriteLine();
    
                                writer.WriteLine();
                            }
                        }
                        
                        // The column list and the VALUES list must stay in the same order: first
                        // the key columns that pass the filter, then the non-key columns. The
                        // filters at the two key loops must match, or values land in the wrong
                        // columns.
                        writer.Write("INSERT INTO ");
                        writer.Write(this.GetTableOwner());
                        writer.Write("[");
                        writer.Write(SourceTable.Name);
                        writer.Write("] (");
        writer.WriteLine();

                        foreach (MemberColumnSchema col in SourceTable.PrimaryKey.MemberColumns)
                        {
                            // Key columns are inserted explicitly when they are Guids or not
                            // identity columns. Example: with an int identity key Id and columns
                            // Name and Age, the list is just [Name], [Age]. With a Guid key Id it
                            // becomes [Id], [Name], [Age].
                            if (col.DataType == DbType.Guid || !IsIdentityColumn(col))
                            {
                                writer.Write("    [");
                                writer.Write(col.Name);
                                writer.Write("],");
        writer.WriteLine();
                            }
                        }

                        // Written after the key columns, each of which already ends with its own
                        // comma.
                        GenerateColumns(SourceTable.NonPrimaryKeyColumns, 1, false);
                        writer.Write("    ");
        writer.WriteLine();
            writer.Write(") VALUES (");
        writer.WriteLine();

                        // Same filter and order as the column loop above, so each value in the
                        // VALUES list lines up with its column.
                        foreach (MemberColumnSchema col in SourceTable.PrimaryKey.MemberColumns)
                        {
                            if (col.DataType == DbType.Guid || !IsIdentityColumn(col))
                            {
                                writer.Write("    ");
                                writer.Write(this.ParameterPrefix);
                                writer.Write(col.Name);
                                writer.Write(",");
        writer.WriteLine();
                            }
                        }

                        GenerateVariables(SourceTable.NonPrimaryKeyColumns, 1, false);

                        writer.Write(")");
        writer.WriteLine();
    
                        writer.WriteLine();
                        writer.WriteLine();

                        // Identity values exist only after the row is inserted, so non-Guid
                        // identity key columns are filled from SCOPE_IDENTITY() after the INSERT.
                        // In the int Id example, this writes ParameterPrefix followed by Id, then
                        // " = SCOPE_IDENTITY()".
                        foreach (MemberColumnSchema col in SourceTable.PrimaryKey.MemberColumns)
                        {
                            if (col.DataType != DbType.Guid && IsIdentityColumn(col))
                            {
                                writer.Write("SET ");
                                writer.Write(this.ParameterPrefix);
                                writer.Write(col.Name);
                                writer.Write(" = SCOPE_IDENTITY()");
        writer.WriteLine();
    
                                writer.WriteLine();
                            }
                        }

                        // Reads back the row version that the server stored for the new row and
                        // assigns it to the row-version parameter. The row is found through the
                        // key parameters, which by this point all hold their final values.
                        if (Entity.HasRowVersionMember)
                        {
                            writer.Write("SET ");
                            writer.Write(this.ParameterPrefix);
                            writer.Write(Entity.RowVersionMember.ColumnName);
                            writer.Write(" = (SELECT [");
                            writer.Write(Entity.RowVersionMember.ColumnName);
                            writer.Write("] FROM [");
                            // This subquery writes the table as [Owner].[Name] directly, not
                            // through GetTableOwner as the INSERT statement does.
                            writer.Write(SourceTable.Owner);
                            writer.Write("].[");
                            writer.Write(SourceTable.Name);
                            writer.Write("] WHERE ");
                            GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
                            writer.Write(")");
        writer.WriteLine();
    
                            writer.WriteLine();
                        }

                        writer.WriteLine();
                        writer.WriteLine();
                    }
                    else
                    {
                        // No key column is generated by the server, so every column, key columns
                        // included, is taken as a parameter and inserted as given.
                        writer.Write("CREATE PROCEDURE ");
                        writer.Write(this.GetInsertStoredProcedureName());
        writer.WriteLine();

                        if (Entity.HasRowVersionMember)
                        {
                            GenerateParameter(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
                            writer.Write(",");
                            writer.WriteLine();
                        }

                        GenerateParameters(SourceTable.Columns, 1, false);
                        writer.WriteLine();
            writer.Write("AS");
        writer.WriteLine();
    
                        writer.WriteLine();
            // Only this branch of the insert turns off row-count messages; the Guid/identity
            // branch writes no SET NOCOUNT.
            writer.Write("SET NOCOUNT ON");
        writer.WriteLine();
    
                        writer.WriteLine();
                        writer.Write("INSERT INTO ");
                        writer.Write(this.GetTableOwner());
                        writer.Write("[");
                        writer.Write(SourceTable.Name);
                        writer.Write("] (");
        writer.WriteLine();

                        GenerateColumns(SourceTable.Columns, 1, false);
                        writer.WriteLine();
            writer.Write(") VALUES (");
        writer.WriteLine();

                        GenerateVariables(SourceTable.Columns, 1, false);

                        writer.Write(")");
        writer.WriteLine();
    
                        writer.WriteLine();

                        // Same row-version read-back as in the other branch. It can only find the
                        // row because every key value was supplied by the caller.
                        if (Entity.HasRowVersionMember)
                        {
                            writer.Write("SET ");
                            writer.Write(this.ParameterPrefix);
                            writer.Write(Entity.RowVersionMember.ColumnName);
                            writer.Write(" = (SELECT [");
                            writer.Write(Entity.RowVersionMember.ColumnName);
                            writer.Write("] FROM [");
                            writer.Write(SourceTable.Owner);
                            writer.Write("].[");
                            writer.Write(SourceTable.Name);
                            writer.Write("] WHERE ");
                            GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
                            writer.Write(")");
        writer.WriteLine();
                        }
                    }

                    // This GO ends the CREATE PROCEDURE batch, and so the procedure body. Anything
                    // written before it becomes part of the procedure.
                    writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
            // Rolls back at once if the CREATE batch itself raised an error while the transaction
            // is still open.
            writer.Write("IF @@ERROR!=0 AND @@TRANCOUNT>0 ROLLBACK TRANSACTION");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
    
                    writer.WriteLine();
            // A transaction count of zero means an earlier error already rolled everything back.
            // The script records a failure and opens a new transaction, so the ROLLBACK or COMMIT
            // below always has a transaction to act on.
            writer.Write("IF @@TRANCOUNT=0 BEGIN INSERT INTO #tmpErrors (Error) SELECT 1 BEGIN TRANSACTION END");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
    
                    writer.WriteLine();
            // Any row in #tmpErrors, from the customization check or from the step above, rolls
            // the transaction back. That leaves @@TRANCOUNT at zero, so the next batch prints the
            // failure message instead of committing.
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
            // Dropped at the end so that the next procedure's section can recreate the table from
            // empty.
            writer.Write("DROP TABLE #tmpErrors");
        writer.WriteLine();
            writer.Write("GO");
        writer.WriteLine();
    
                    writer.WriteLine();

                    // The footer for the insert procedure comes after the commit batches, outside
                    // the transaction script.
                    GenerateProcedureFooter(GetInsertStoredProcedureName());

                    writer.WriteLine();
                    writer.WriteLine();

                    #endregion

                    #region UPDATE PROC

                    // The update section repeats the same transaction script as the insert, with
                    // the update procedure's names in the messages and the customization check.
                    GenerateProcedureHeader(GetUpdateStoredProcedureName());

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
            writer.Write(" has an Extended Property ");
            writer.Write(Convert.ToChar(34));
            writer.Write("CustomProcedure");
            writer.Write(Convert.ToChar(34));
            writer.Write(" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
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

                    // The row-version parameter comes first, just as in the insert procedure.
                    if (Entity.HasRowVersionMember)
                    {
                        GenerateParameter(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, true, false, true, true);
                        writer.Write(",");
                        writer.WriteLine();
                    }

                    // The update procedure takes every column but identity columns outside the
                    // key as a parameter. The row-version parameter, if there is one, comes first
                    // for the same comma reason as in the insert.
                    GenerateParameters(SourceTable.Columns, 1, false, false, false, true);

                    writer.WriteLine();
            writer.Write("AS");
        writer.WriteLine();
    
                    writer.WriteLine();
                    writer.Write("UPDATE ");
                    writer.Write(this.GetTableOwner());
                    writer.Write("[");
                    writer.Write(SourceTable.Name);
                    writer.Write("] SET");
        writer.WriteLine();

                    // The SET list is built from all columns; GenerateUpdates decides which
                    // columns it writes.
                    GenerateUpdates(SourceTable.Columns, 1, false);
                    writer.WriteLine();

                    writer.Write("WHERE");
        writer.WriteLine();
            
                    // Every key column filters the update. The third argument is true here, while
                    // it is false in the delete and in the row-version subqueries.
                    GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, true);
                    
                    // When the entity has a row-version member, its column is added to the WHERE
                    // clause after the key conditions.
                    if (Entity.HasRowVersionMember)
                    {
                        GenerateCondition(SourceTable.Columns[Entity.RowVersionMember.ColumnName], 1, false, true, false);
                    }

                    writer.WriteLine();

                    // After the update, the new row version is read back into the row-version
                    // parameter, using the same key-only lookup as the insert.
                    if (Entity.HasRowVersionMember) {
                        writer.Write("SET ");
                        writer.Write(this.ParameterPrefix);
                        writer.Write(Entity.RowVersionMember.ColumnName);
                        writer.Write(" = (SELECT [");
                        writer.Write(Entity.RowVersionMember.ColumnName);
                        writer.Write("] FROM [");
                        writer.Write(SourceTable.Owner);
                        writer.Write("].[");
                        writer.Write(SourceTable.Name);
                        writer.Write("] WHERE ");
                        GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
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

                    // The update procedure's footer follows its commit batches. The blank line
                    // written next separates it from the delete section.
                    GenerateProcedureFooter(GetUpdateStoredProcedureName());

                    #endregion

                    #region DELETE PROC

                    writer.WriteLine();

                    // The delete section uses the same transaction script. Its only parameters are
                    // the key columns.
                    GenerateProcedureHeader(GetDeleteStoredProcedureName());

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
            writer.Write(" has an Extended Property ");
            writer.Write(Convert.ToChar(34));
            writer.Write("CustomProcedure");
            writer.Write(Convert.ToChar(34));
            writer.Write(" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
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

                    // Only key columns become parameters, because the delete identifies the row by
                    // its key alone.
                    GenerateParameters(SourceTable.PrimaryKey.MemberColumns, 1, false);
                    writer.WriteLine();
            writer.Write("AS");
        writer.WriteLine();
    
                    writer.WriteLine();
            writer.Write("DELETE FROM");
        writer.WriteLine();
            writer.Write("    ");
                    writer.Write(this.GetTableOwner());
                    writer.Write("[");
                    writer.Write(SourceTable.Name);
                    writer.Write("]");
        writer.WriteLine();

            writer.Write("WHERE");
        writer.WriteLine();

                    // The delete has no row-version check: it removes whatever row matches the key
                    // conditions.
                    GenerateConditions(SourceTable.PrimaryKey.MemberColumns, 1, false);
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

                    GenerateProcedureFooter(GetDeleteStoredProcedureName());
                    
                    #endregion

                    #region SELECT PROC

                    writer.WriteLine();

                    // The select section uses the same transaction script. Its parameters cover
                    // every column, so callers can filter on any of them.
                    GenerateProcedureHeader(GetSelectStoredProcedureName());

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
            writer.Write(" has an Extended Property ");
            writer.Write(Convert.ToChar(34));
            writer.Write("CustomProcedure");
            writer.Write(Convert.ToChar(34));
            writer.Write(" which means is has been customized. Please review and remove the property if you wish to create the stored procedure.',16,1)");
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

                    // The fifth argument is true here and nowhere else this helper is called. The
                    // parameters it writes are the ones GenerateFindConditions filters on below.
                    GenerateParameters(SourceTable.Columns, 1, false, false, true);
                    writer.WriteLine();
            writer.Write("AS");
        writer.WriteLine();
    
                    writer.WriteLine();
                    
                    // Writes a SET TRANSACTION ISOLATION LEVEL statement inside the procedure
                    // body, based on the template's IsolationLevel property. The SERIALIZABLE
                    // setting in the surrounding script applies only while the script runs.
                    GenerateSetTransactionIsolationLevelStatement(IsolationLevel);
                    
                    writer.WriteLine();

            writer.Write("SELECT");
        writer.WriteLine();

                    // Selects every column of the table. The third argument is true here but false
                    // in the INSERT column lists.
                    GenerateColumns(SourceTable.Columns, 1, true);
                    writer.WriteLine();
            writer.Write("FROM");
        writer.WriteLine();
            writer.Write("    ");
                    writer.Write(this.GetTableOwner());
                    writer.Write("[");
                    writer.Write(SourceTable.Name);
                    writer.Write("]");
        writer.WriteLine();

            writer.Write("WHERE");
        writer.WriteLine();

                    // Builds the WHERE clause from all columns instead of only the key, so the
                    // select procedure finds rows through whichever parameters the helper turns
                    // into conditions.
                    GenerateFindConditions(SourceTable.Columns, 1);
                    
                    writer.WriteLine();

            // Ends the select procedure's CREATE batch. The commit batches that follow are the
            // same ones written for the other three procedures.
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

                    // The select procedure's footer is the last output; nothing is written after
                    // it.
                    GenerateProcedureFooter(GetSelectStoredProcedureName());

                    #endregion
                }
            }
        }
    }
}
