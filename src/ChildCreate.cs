/*
 * Template classes that each write the C# body of one child data-access method (create, fetch,
 * insert or update) for a business object, reading key, member and table details from the
 * inherited Entity. The engine calls CreateChildControls, which wraps __RenderMethod1 in a
 * DelegateControl, so rendering the template runs that method against the output TextWriter. Each
 * emitted body has the same frame: a cancel flag passed to an OnChild…ing hook, the work itself,
 * then an OnChild…ed hook. CodeTemplateInfo returns a RuntimeCodeTemplateInfo that describes the
 * source template file and its dependencies with fixed values.
 */
namespace _CodeSmith {
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {

        public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate {

            public partial class SwitchableObjectTemplate : CodeSmith.QuickStart.EntityCodeTemplate {

                public partial class SwitchableObjectDataAccessLinqToSQL : CodeSmith.QuickStart.EntityCodeTemplate {

                    public partial class ChildCreate : CodeSmith.QuickStart.EntityCodeTemplate {

                        /// <summary>
                        /// Parameterless constructor with no setup; everything the render method
                        /// reads comes from inherited members such as Entity, UseMemberVariables
                        /// and IsCSLA40.
                        /// </summary>
                        public ChildCreate() {
                        }

                        /// <summary>
                        /// Each read builds a new RuntimeCodeTemplateInfo, so callers never share
                        /// one instance; it is hidden from property browsers by the
                        /// Browsable(false) attribute.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new ChildCreate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Registers the render method as the template's only child control, so the
                        /// output holds exactly what __RenderMethod1 writes, in the order it writes
                        /// it.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Writes the body of a child-create method: a cancel guard, fresh Guid
                        /// values for Guid key members, a rules check, and a final OnChildCreated
                        /// call.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The cancel guard is emitted first so that an OnChildCreating handler
                            // can stop creation before any key gets a value or any rule runs.
                            writer.Write("            bool cancel = false;");
                            writer.WriteLine();
                            writer.Write("            OnChildCreating(ref cancel);");
                            writer.WriteLine();
                            writer.Write("            if (cancel) return;");
                            writer.WriteLine();
                            writer.WriteLine();
                            // Only key members whose SystemType string is exactly "System.Guid"
                            // get a line; other key types, and entities with no Guid key, produce
                            // nothing here.
                            foreach (CodeSmith.SchemaHelper.Member m in Entity.PrimaryKey.KeyMembers) {
                                if (m.SystemType == "System.Guid") {
                                    // UseMemberVariables picks the assignment style: with it, the
                                    // Guid is stored straight into the private field, for example
                                    // "_id = Guid.NewGuid();" for a field named _id.
                                    if (UseMemberVariables) {
                                        writer.Write("            ");
                                        writer.Write( m.PrivateMemberVariableName );
                                        writer.Write(" = Guid.NewGuid();");
                                        writer.WriteLine();
                                    }
                                    else {
                                        // Without member variables the value goes through
                                        // LoadProperty, with "Property" appended to the private
                                        // name, so a field named _id yields
                                        // "LoadProperty(_idProperty, Guid.NewGuid());".
                                        writer.Write("            LoadProperty(");
                                        writer.Write( m.PrivateMemberVariableName );
                                        writer.Write("Property, Guid.NewGuid());");
                                        writer.WriteLine();
                                    }
                                }
                            }
                            // This blank line is written whether or not any Guid key line came
                            // before it.
                            writer.WriteLine();
                            // IsCSLA40 chooses which rules object the emitted code calls:
                            // BusinessRules when true, ValidationRules otherwise. Exactly one of
                            // the two lines is written.
                            if (IsCSLA40) {
                                writer.Write("            BusinessRules.CheckRules();");
                                writer.WriteLine();
                            }
                            else {
                                writer.Write("            ValidationRules.CheckRules();");
                                writer.WriteLine();
                            }
                            writer.WriteLine();
                            // OnChildCreated is written last, after keys are set and rules
                            // checked, so a handler sees the finished new object.
                            writer.Write("            OnChildCreated();");
                            writer.WriteLine();
                        }


                        /// <summary>
                        /// Returns a fixed constant, the same one its nested
                        /// RuntimeCodeTemplateInfo returns.
                        /// </summary>
                        public override int GetHashCode() {
                            return 11609660;
                        }


                        /// <summary>
                        /// Read-only metadata about the template file behind ChildCreate; every
                        /// member returns a constant or a new array.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            /// <summary>
                            /// Internal, so only code in the same assembly, such as the
                            /// CodeTemplateInfo getter, can create instances.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// Built from a fixed tick count with DateTimeKind.Unspecified, so no
                            /// time zone is attached to the value.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111462996538, System.DateTimeKind.Unspecified);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048430990000, System.DateTimeKind.Unspecified);
                                }
                            }

                            public string Description {
                                get {
                                    return "CSLA Map";
                                }
                            }

                            /// <summary>
                            /// Ends with a backslash, so DirectoryName followed by FileName gives
                            /// exactly the FullPath string below.
                            /// </summary>
                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\";
                                }
                            }

                            public string FileName {
                                get {
                                    return "ChildCreate.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildCreate.cst";
                                }
                            }

                            /// <summary>
                            /// Empty, so no separate code-behind file is reported for this
                            /// template.
                            /// </summary>
                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            public string Language {
                                get {
                                    return "C#";
                                }
                            }

                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }

                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                                get {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }

                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// Six entries: index 0 is the template file itself, and indexes 1 to 5
                            /// are the same assemblies, in the same order, that
                            /// AssemblyDependencies returns.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    // A new array is filled on every read, so a caller that
                                    // changes the returned array does not affect later reads.
                                    string[] result = new string[6];
                                    result[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildCreate.cst";
                                    result[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    result[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    result[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    result[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    result[5] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Five assembly paths, matching entries 1 to 5 of FileDependencies one
                            /// for one.
                            /// </summary>
                            public string[] AssemblyDependencies {
                                get {
                                    string[] result = new string[5];
                                    result[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    result[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    result[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    result[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    result[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Returns an empty string instead of template text.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Has no body; there is no cached state to reload.
                            /// </summary>
                            public void Refresh() {
                            }

                            /// <summary>
                            /// Same constant as the outer ChildCreate template's GetHashCode.
                            /// </summary>
                            public override int GetHashCode() {
                                return 11609660;
                            }
                        }
                    }

                    /// <summary>
                    /// Writes the body of a child-fetch method that loads one row by the criteria's
                    /// key values through a LINQ to SQL data context and maps it onto the object,
                    /// failing when no row comes back.
                    /// </summary>
                    public class ChildFetch : CodeSmith.QuickStart.EntityCodeTemplate {

                        public ChildFetch() {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new ChildFetch.RuntimeCodeTemplateInfo();
                            }
                        }

                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Empty override: this template sets no property defaults of its own
                        /// before rendering.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Empty override: no extra directive attributes are applied.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        /// <summary>
                        /// Renders the fetch body. The key lists are built partway through, after
                        /// the opening of the using block has already been written.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // Written into the output as a comment line in the generated code; it
                            // does not affect this template.
                            writer.Write("			//LinqToSQL Modification");
                            writer.WriteLine();
                            writer.Write("			bool cancel = false;");
                            writer.WriteLine();
                            // Unlike ChildCreate, the hook receives criteria as well as the cancel
                            // flag, so a handler can inspect what is being fetched before deciding
                            // to cancel.
                            writer.Write("            OnChildFetching(criteria, ref cancel);");
                            writer.WriteLine();
                            writer.Write("            if (cancel) return;");
                            writer.WriteLine();
                            writer.Write("			");
                            writer.WriteLine();
                            writer.Write("			// Get ");
                            // The same StringUtil.ToPascalCase(Entity.Table.Name) call is used
                            // here, for the DAL type and for the data-context member, so all three
                            // names always match.
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(" data for a single criteria");
                            writer.WriteLine();
                            // The emitted using block disposes the context manager when it exits;
                            // the lookup, mapping and OnChildFetched all sit inside it, and the
                            // brace written at the end closes it.
                            writer.Write("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
                            writer.WriteLine();
                            writer.Write("			{");
                            writer.WriteLine();
                            // Both start empty; with no key members they stay empty, so the output
                            // becomes "GetByKey()" and the exception gets an empty parameter name.
                            string criteriaArguments = "";
                            string keyNames = "";
                            int i = 0;
                            // Builds two comma-separated key lists in primary-key order:
                            // criteriaArguments prefixes each name with "criteria." for the GetByKey
                            // call, and keyNames holds the bare names for the exception text.
                            // For keys OrderId and LineNum this gives "criteria.OrderId,
                            // criteria.LineNum" and "OrderId, LineNum".
                            foreach (CodeSmith.SchemaHelper.Member m in Entity.PrimaryKey.KeyMembers) {
                                criteriaArguments = criteriaArguments + "criteria." + m.PropertyName;
                                keyNames = keyNames + m.PropertyName;
                                // Adds a separator after every key except the last: with one key,
                                // i is 0 and Count - 1 is 0, so no comma is added.
                                if (i < Entity.PrimaryKey.KeyMembers.Count - 1) {
                                    criteriaArguments += ", ";
                                    keyNames += ", ";
                                }
                                i++;
                            }
                            // For a table that converts to Order with key Id, this writes
                            // "DAL.Order item = ctx.DataContext.Order.GetByKey(criteria.Id);".
                            writer.Write("				DAL.");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(" item = ctx.DataContext.");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(".GetByKey(");
                            writer.Write( criteriaArguments );
                            writer.Write(");");
                            writer.WriteLine();
                            writer.Write("	");
                            writer.WriteLine();
                            writer.Write("				// Raise an error if the record was not found.  Otherwise, map the data retrieved to the current object");
                            writer.WriteLine();
                            // The null test is emitted so that a missing row becomes an exception
                            // instead of a silent fetch with nothing mapped.
                            writer.Write("				if (item == null)");
                            writer.WriteLine();
                            // System.Convert.ToChar(34) supplies the double-quote characters
                            // around the two string literals. With key Id the output is: throw new
                            // ArgumentNullException("Id", "Selection by Id did not return a
                            // result.");
                            writer.Write("					throw new ArgumentNullException(" + System.Convert.ToChar(34)); writer.Write( keyNames ); writer.Write( System.Convert.ToChar(34) + ", " + System.Convert.ToChar(34) + "Selection by " ); writer.Write( keyNames ); writer.Write( " did not return a result." + System.Convert.ToChar(34) + ");");
                            writer.WriteLine();
                            writer.Write("				else");
                            writer.WriteLine();
                            writer.Write("				{		");
                            writer.WriteLine();
                            // Map(item) is emitted only on the found branch, so the object's
                            // fields are filled only from a row that exists.
                            writer.Write("					Map(item);");
                            writer.WriteLine();
                            writer.Write("				}");
                            writer.WriteLine();
                            writer.Write("				");
                            writer.WriteLine();
                            // OnChildFetched is written after the if/else and before the using
                            // block closes, so it runs only when no exception was thrown.
                            writer.Write("				OnChildFetched();");
                            writer.WriteLine();
                            writer.Write("			}");
                            writer.WriteLine();
                        }


                        /// <summary>
                        /// Fixed constant shared with this class's RuntimeCodeTemplateInfo.
                        /// </summary>
                        public override int GetHashCode() {
                            return 57335898;
                        }


                        /// <summary>
                        /// Metadata for the fetch template file; it has the same shape as
                        /// ChildCreate's, with its own file name, dates and hash.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111463142998, System.DateTimeKind.Unspecified);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048431610000, System.DateTimeKind.Unspecified);
                                }
                            }

                            /// <summary>
                            /// Same description text as the other templates' info classes.
                            /// </summary>
                            public string Description {
                                get {
                                    return "CSLA Map";
                                }
                            }

                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\";
                                }
                            }

                            public string FileName {
                                get {
                                    // This name is what FullPath and FileDependencies[0] end with.
                                    return "ChildFetch.LinqToSQL.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.LinqToSQL.cst";
                                }
                            }

                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            public string Language {
                                get {
                                    return "C#";
                                }
                            }

                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }

                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                                get {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }

                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// As in ChildCreate, entry 0 is the template's own path and entries 1
                            /// to 5 repeat AssemblyDependencies in order.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    string[] result = new string[6];
                                    result[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildFetch.LinqToSQL.cst";
                                    result[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    result[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    result[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    result[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    result[5] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return result;
                                }
                            }

                            public string[] AssemblyDependencies {
                                get {
                                    string[] result = new string[5];
                                    result[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    result[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    result[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    result[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    result[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return result;
                                }
                            }

                            /// <summary>
                            /// Returns an empty string, as in the other info classes.
                            /// </summary>
                            public string GetContent() {
                                return string.Empty;
                            }

                            public void Refresh() {
                            }

                            /// <summary>
                            /// Matches ChildFetch.GetHashCode.
                            /// </summary>
                            public override int GetHashCode() {
                                return 57335898;
                            }
                        }
                    }

                    /// <summary>
                    /// Writes the body of a child-insert method: build a new DAL row from the
                    /// object's members, submit it, copy non-identity key values back through
                    /// LoadProperty, and update children when the entity has associations.
                    /// </summary>
                    public class ChildInsert : CodeSmith.QuickStart.EntityCodeTemplate {

                        public ChildInsert() {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new ChildInsert.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Same wiring as the other templates: rendering runs __RenderMethod1
                        /// alone.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        protected override void SetPropertyDefaults() {
                        }

                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        /// <summary>
                        /// Renders the insert body; unlike fetch, it builds no key lists because
                        /// the row is created, not looked up.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            writer.Write("			//LinqToSQL Modification");
                            writer.WriteLine();
                            writer.Write("			bool cancel = false;");
                            writer.WriteLine();
                            // No criteria here; the hook gets only the cancel flag, since an
                            // insert works from the object's own state.
                            writer.Write("            OnChildInserting(ref cancel);");
                            writer.WriteLine();
                            writer.Write("            if (cancel) return;");
                            writer.WriteLine();
                            writer.Write("			");
                            writer.WriteLine();
                            writer.Write("			// Get ");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(" data for a single criteria");
                            writer.WriteLine();
                            writer.Write("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
                            writer.WriteLine();
                            writer.Write("			{");
                            writer.WriteLine();
                            // Declares and constructs the DAL object in one emitted line, using
                            // the Pascal-cased table name twice.
                            writer.Write("				DAL.");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(" item = new DAL." );
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write("();");
                            writer.WriteLine();
                            writer.Write("			");
                            writer.WriteLine();
                            // The member-to-row assignments come entirely from this helper over
                            // Entity.MembersUpdateInsert; the update template calls the same
                            // helper with the fourth argument true and the last argument 5 instead
                            // of false and 4.
                            writer.Write( CodeSmith.SchemaHelper.MemberCollectionExtensions.BuildLinqToSQLCommandParameters(Entity.MembersUpdateInsert, false, true, false, 4) );
                            writer.WriteLine();
                            writer.Write("			");
                            writer.WriteLine();
                            // InsertOnSubmit is emitted before SubmitChanges, so the new row is
                            // queued on the table before the context writes its pending changes.
                            writer.Write("				ctx.DataContext.");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(".InsertOnSubmit(item);");
                            writer.WriteLine();
                            writer.Write("           	 	ctx.DataContext.SubmitChanges();");
                            writer.WriteLine();
                            writer.WriteLine();
                            // Runs after the submit lines are written, so in the emitted code the
                            // key properties are loaded only after the row has been saved.
                            foreach (CodeSmith.SchemaHelper.Member m in Entity.PrimaryKey.KeyMembers) {
                                if (!m.IsIdentity) {
                                    // Identity key members are skipped. For a non-identity key
                                    // with VariableName orderId and PropertyName OrderId this
                                    // writes "LoadProperty(_orderIdProperty, this.OrderId);".
                                    writer.Write("				LoadProperty(_" );
                                    writer.Write( m.VariableName );
                                    writer.Write("Property, this." );
                                    writer.Write( m.PropertyName );
                                    writer.Write(");");
                                    writer.WriteLine();
                                }
                            }
                            // UpdateChildren is emitted only when the entity has at least one
                            // association in either collection; entities with none get no child
                            // update line.
                            if (Entity.AssociatedToManyUnion.Count > 0 || Entity.AssociatedManyToOne.Count > 0) {
                                writer.Write("				FieldManager.UpdateChildren(this);");
                                writer.WriteLine();
                            }
                            // OnChildInserted is written inside the using block, after the submit,
                            // the key loads and any child update.
                            writer.Write("				OnChildInserted();");
                            writer.WriteLine();
                            writer.Write("			}");
                            writer.WriteLine();
                        }


                        /// <summary>
                        /// Fixed constant shared with this class's RuntimeCodeTemplateInfo.
                        /// </summary>
                        public override int GetHashCode() {
                            return 63862884;
                        }


                        /// <summary>
                        /// Metadata for the insert template file, with the same members and
                        /// constant style as the fetch and create info classes.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111463201582, System.DateTimeKind.Unspecified);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048433020000, System.DateTimeKind.Unspecified);
                                }
                            }

                            public string Description {
                                get {
                                    return "CSLA Map";
                                }
                            }

                            public string DirectoryName {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\";
                                }
                            }

                            /// <summary>
                            /// FullPath and FileDependencies[0] both end with this name.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "ChildInsert.LinqToSQL.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.LinqToSQL.cst";
                                }
                            }

                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            public string Language {
                                get {
                                    return "C#";
                                }
                            }

                            public string TargetLanguage {
                                get {
                                    return "C#";
                                }
                            }

                            public string TemplateEncoding {
                                get {
                                    return "UTF-8";
                                }
                            }

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType {
                                get {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }

                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// Entry 0 is this template's own path; entries 1 to 5 are the
                            /// assemblies listed by AssemblyDependencies.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    string[] result = new string[6];
                                    result[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\ChildInsert.LinqToSQL.cst";
                                    result[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    result[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    result[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    result[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    result[5] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return result;
                                }
                            }

                            public string[] AssemblyDependencies {
                                get {
                                    string[] result = new string[5];
                                    result[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    result[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    result[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    result[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll";
                                    result[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return result;
                                }
                            }

                            public string GetContent() {
                                return string.Empty;
                            }

                            public void Refresh() {
                            }

                            /// <summary>
                            /// Matches ChildInsert.GetHashCode.
                            /// </summary>
                            public override int GetHashCode() {
                                return 63862884;
                            }
                        }
                    }

                    public partial class ChildUpdate : CodeSmith.QuickStart.EntityCodeTemplate {

                        public ChildUpdate() {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                // The info of this template is the twin's, at
                                // Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.ChildUpdate.
                                return new QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.ChildUpdate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Registers __RenderMethod1 as the only render step, as in the other
                        /// templates.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        protected override void SetPropertyDefaults() {
                        }

                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        /// <summary>
                        /// Renders the update body: load the existing row by key, copy the object's
                        /// members onto it, submit inside a try/catch, reload non-identity keys,
                        /// then call OnChildUpdated.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            writer.Write("			//LinqToSQL Modification");
                            writer.WriteLine();
                            writer.Write("			bool cancel = false;");
                            writer.WriteLine();
                            // The updating hook receives only the cancel flag, like insert and
                            // unlike fetch.
                            writer.Write("            OnChildUpdating(ref cancel);");
                            writer.WriteLine();
                            writer.Write("            if (cancel) return;");
                            writer.WriteLine();
                            writer.Write("			");
                            writer.WriteLine();
                            writer.Write("			// Create a new connection.");
                            writer.WriteLine();
                            // The using block opens before the lookup, so reading the row and
                            // submitting the changes share one context manager.
                            writer.Write("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
                            writer.WriteLine();
                            writer.Write("			{");
                            writer.WriteLine();
                            writer.Write("			");
                            writer.WriteLine();
                            writer.Write("			// Get ");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(" data for a single criteria");
                            writer.WriteLine();
                            // Only the bare name list is built; with keys OrderId and LineNum it
                            // becomes "OrderId, LineNum", and with no key members it stays empty.
                            string keyNames = "";
                            int i = 0;
                            foreach (CodeSmith.SchemaHelper.Member m in Entity.PrimaryKey.KeyMembers) {
                                keyNames = keyNames + m.PropertyName;
                                if (i < Entity.PrimaryKey.KeyMembers.Count - 1) {
                                    keyNames += ", ";
                                }
                                i++;
                            }
                            // With keys OrderId and LineNum on a table that converts to Order, the
                            // full emitted line is "DAL.Order item =
                            // ctx.DataContext.Order.GetByKey(OrderId, LineNum);".
                            writer.Write("				DAL.");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(" item = ctx.DataContext.");
                            writer.Write( CodeSmith.Engine.StringUtil.ToPascalCase(Entity.Table.Name) );
                            writer.Write(".GetByKey(");
                            // The emitted lookup passes keyNames, the bare property names,
                            // not the "criteria."-prefixed list used by ChildFetch, so the
                            // generated code resolves the key values against members of the object
                            // being updated.
                            writer.Write( keyNames );
                            writer.Write(");");
                            writer.WriteLine();
                            writer.Write("	");
                            writer.WriteLine();
                            // Same not-found handling and message format as ChildFetch, built from
                            // the same bare key names.
                            writer.Write("				if (item == null)");
                            writer.WriteLine();
                            writer.Write("					throw new ArgumentNullException(" + System.Convert.ToChar(34)); writer.Write( keyNames ); writer.Write( System.Convert.ToChar(34) + ", " + System.Convert.ToChar(34) + "Selection by " ); writer.Write( keyNames ); writer.Write( " did not return a result." + System.Convert.ToChar(34) + ");");
                            writer.WriteLine();
                            writer.Write("				else");
                            writer.WriteLine();
                            writer.Write("				{");
                            writer.WriteLine();
                            // Writes the assignments inside the else block, so members are copied
                            // onto the row only when it was found.
                            writer.Write( CodeSmith.SchemaHelper.MemberCollectionExtensions.BuildLinqToSQLCommandParameters(Entity.MembersUpdateInsert, false, true, true, 5) );
                            writer.WriteLine();
                            writer.Write("				//Map(item);");
                            writer.WriteLine();
                            writer.Write("				}           ");
                            writer.WriteLine();
                            writer.Write("	");
                            writer.WriteLine();
                            // SubmitChanges is emitted inside try, so any exception it throws
                            // reaches the catch below.
                            writer.Write("				try");
                            writer.WriteLine();
                            writer.Write("				{");
                            writer.WriteLine();
                            writer.Write("					ctx.DataContext.SubmitChanges();");
                            writer.WriteLine();
                            writer.Write("				}");
                            writer.WriteLine();
                            writer.Write("				catch(System.Exception e)");
                            writer.WriteLine();
                            writer.Write("				{");
                            writer.WriteLine();
                            // The message is split over three emitted lines joined with +; the
                            // original exception e and the current object are passed along with
                            // it, so the cause stays available to callers.
                            writer.Write("					throw new DataPortalException(" + System.Convert.ToChar(34) + "The entity is out of date on the client. " + System.Convert.ToChar(34) + " +");
                            writer.WriteLine();
                            writer.Write("						" + System.Convert.ToChar(34) + "Please update the entity and try again. This could also be thrown if the sql statement " + System.Convert.ToChar(34) + " +");
                            writer.WriteLine();
                            writer.Write("						" + System.Convert.ToChar(34) + "failed to execute." + System.Convert.ToChar(34) + ",e,this);");
                            writer.WriteLine();
                            writer.Write("				}");
                            writer.WriteLine();
                            // Same key reload as ChildInsert, written after the try/catch so it
                            // runs only when the submit succeeded.
                            foreach (CodeSmith.SchemaHelper.Member m in Entity.PrimaryKey.KeyMembers) {
                                if (!m.IsIdentity) {
                                    writer.Write("				LoadProperty(_" );
                                    writer.Write( m.VariableName );
                                    writer.Write("Property, this." );
                                    writer.Write( m.PropertyName );
                                    writer.Write(");");
                                    writer.WriteLine();
                                }
                            }
                            writer.WriteLine();
                            // OnChildUpdated is the last statement before the brace that closes
                            // the using block.
                            writer.Write("            	OnChildUpdated();");
                            writer.WriteLine();
                            writer.Write("			}");
                            writer.WriteLine();
                        }


                        /// <summary>
                        /// Fixed constant for this template.
                        /// </summary>
                        public override int GetHashCode() {
                            return 44462871;
                        }


                        public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            /// <summary>
                            /// Internal, so only code in this assembly creates instances.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// Fixed tick count with DateTimeKind.Unspecified, like the other info
                            /// classes.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111463240638, System.DateTimeKind.Unspecified);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048434110000, System.DateTimeKind.Unspecified);
                                }
                            }

                            /// <summary>
                            /// Same description text as the other templates' info classes.
                            /// </summary>
                            public string Description {
                                get {
                                    return "CSLA Map";
                                }
                            }
                        }
                    }
                }
            }

        }
    }
}
