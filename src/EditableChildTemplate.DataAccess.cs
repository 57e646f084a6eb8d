#pragma warning disable 1591

namespace _CodeSmith 
{
	
	
	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
	{
		
		public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
		{
			
			public partial class EditableChildTemplate : CodeSmith.QuickStart.EntityCodeTemplate
			{
				
				public partial class EditableChildDataAccessLinqToSQL : CodeSmith.QuickStart.EntityCodeTemplate
				{
					
					public partial class ChildInsert : CodeSmith.QuickStart.EntityCodeTemplate
					{
						
						/// <summary>
						/// Initializes a new instance of the QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.ChildInsert class.
						/// </summary>
						public ChildInsert()
						{
						}
						
						[global::System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								// The info of this template is the twin's, at
								// Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessLinqToSQL.ChildInsert.
								return new QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessLinqToSQL.ChildInsert.RuntimeCodeTemplateInfo();
							}
						}
						
						protected override void CreateChildControls()
						{
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						
						private void __RenderMethod1(global::System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The body of this region is the twin template's, at
							// Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessLinqToSQL.ChildInsert.
							QuickStart_cst.RenderTwin<QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessLinqToSQL.ChildInsert>(this, writer);
						}
						
						/// <summary>
						/// Runtime information for this CodeSmith Template.
						/// </summary>
						/// <remarks>
						/// CAUTION: Changing the file dependencies and/or assembly dependencies of this class can
						/// result in sporous behavior at runtime. Editing them could cause failed builds, exceptions when
						/// generating output, and errors displayed in the CodeSmith Explorer. USE AT YOUR OWN RISK!
						/// </remarks>
						public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
						{
							
							/// <summary>
							/// The version of CodeSmith used to parse and compile this CodeSmith Template.</summary>
							public string CodeSmithVersion
							{
								get
								{
									return "6.0.14056";
								}
							}
							
							/// <summary>
							/// The known file dependencies of this CodeSmith Template.</summary>
							public string[] FileDependencies
							{
								get
								{
									// Entry 0 is the ChildInsert template file. The remaining five
									// entries match AssemblyDependencies in the same order.
									var deps = new string[6];
									deps[0]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildInsert.LinqToSQL.cst";
									deps[1]=@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									deps[2]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									deps[3]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									deps[4]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
									deps[5]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return deps;
								}
							}
							
							/// <summary>
							/// The assembly dependencies registered with CodeSmith for this CodeSmith template</summary>
							public string[] AssemblyDependencies
							{
								get
								{
									var deps = new string[5];
									deps[0]=@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									deps[1]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									deps[2]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									deps[3]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
									deps[4]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return deps;
								}
							}
							
							/// <summary>
							/// Gets the raw contents of the CodeSmith Template.</summary>
							public string GetContent()
							{
								return @"";
							}
							
							public void Refresh()
							{
							}
							
							/// <summary>
							/// Gets a hash code of all the file and assembly dependencies.</summary>
							/// <returns>Returns a hash code of all the dependency information.</returns>
							public override int GetHashCode()
							{
								// A fixed value taken from the dependency set. Change it only
								// together with the dependency lists.
								return 63862884;
							}
						}
					}
					
					public class ChildUpdate : CodeSmith.QuickStart.EntityCodeTemplate
					{
						
						/// <summary>
						/// Initializes a new instance of the QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.ChildUpdate class.
						/// </summary>
						public ChildUpdate()
						{
						}
						
						/// <summary>
						/// Hidden from the property grid so the runtime info does not show up as an
						/// editable template property.
						/// </summary>
						[global::System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								// A new info object is built on every read. It holds only
								// constants, so no state is shared or cached.
								return new QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.ChildUpdate.RuntimeCodeTemplateInfo();
							}
						}
						
						/// <summary>
						/// The whole template body is one delegate control. Output is written only
						/// when the control tree renders, not when this method runs.
						/// </summary>
						protected override void CreateChildControls()
						{
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						
						protected override void SetPropertyDefaults()
						{
						}
						
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						private void __RenderMethod1(global::System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// Each Write emits literal text into the generated method, tabs and
							// spaces included. Editing these strings changes the generated file's
							// indentation and text, not this template's behaviour.
							writer.Write("\t\t\t//LinqToSQL Modification");
							writer.WriteLine();
							// The generated code raises the cancel hook before it opens a context.
							// A handler that sets cancel therefore skips all database work and the
							// OnChildUpdated call.
							writer.Write("\t\t\tbool cancel = false;");
							writer.WriteLine();
							writer.Write("            OnChildUpdating(ref cancel);");
							writer.WriteLine();
							writer.Write("            if (cancel) return;");
							writer.WriteLine();
							writer.Write("\t\t\t");
							writer.WriteLine();
							writer.Write("\t\t\t// Create a new connection.");
							writer.WriteLine();
							writer.Write("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
							writer.WriteLine();
							writer.Write("\t\t\t{");
							writer.WriteLine();
							writer.Write("\t\t\t");
							writer.WriteLine();
							writer.Write("\t\t\t// Get ");
							// The table name is PascalCased in the same way for the comment, the
							// DAL type and the DataContext member. All three must match the names
							// in the LINQ to SQL model or the generated code will not compile.
							writer.Write(CodeSmith.Engine.StringUtil.ToPascalCase(base.Entity.Table.Name));
							writer.Write(" data for a single criteria");
							writer.WriteLine();
							// Builds a comma-separated list of the key property names in key
							// order. For example, keys OrderId and LineNum give "OrderId,
							// LineNum". A single key gives just its name, and a table with no key
							// members gives an empty string.
							string pkNames = "";
							int index = 0;
							foreach(CodeSmith.SchemaHelper.Member member in base.Entity.PrimaryKey.KeyMembers)
							{
							   pkNames += (member.PropertyName);
							   // The separator is added after every member except the last, so the
							   // list never ends with ", ".
							   if (index < base.Entity.PrimaryKey.KeyMembers.Count - 1)
							   {
							      pkNames += ", ";
							   }
							   index++;
							}
							writer.Write("\t\t\t\tDAL.");
							writer.Write(CodeSmith.Engine.StringUtil.ToPascalCase(base.Entity.Table.Name));
							writer.Write(" item = ctx.DataContext.");
							writer.Write(CodeSmith.Engine.StringUtil.ToPascalCase(base.Entity.Table.Name));
							// The key names are passed positionally, so the order of KeyMembers
							// must match the parameter order of the generated GetByKey.
							writer.Write(".GetByKey(");
							writer.Write(pkNames);
							writer.Write(");");
							writer.WriteLine();
							writer.Write("\t");
							writer.WriteLine();
							writer.Write("\t\t\t\tif (item == null)");
							writer.WriteLine();
							writer.Write("\t\t\t\t\tthrow new ArgumentNullException(");
							// Convert.ToChar(34) writes a double-quote character, so the key list
							// becomes a string literal in the generated throw statement.
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write(pkNames);
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write(", ");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write("Selection by ");
							writer.Write(pkNames);
							writer.Write(" did not return a result.");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write(");");
							writer.WriteLine();
							writer.Write("\t\t\t\telse");
							writer.WriteLine();
							writer.Write("\t\t\t\t{");
							writer.WriteLine();
							// The copy-values block from the schema helper goes inside the else
							// branch. The trailing 5 is passed as the indentation level for that
							// block.
							writer.Write(CodeSmith.SchemaHelper.MemberCollectionExtensions.BuildLinqToSQLCommandParameters(base.Entity.MembersUpdateInsert, false, true, true, 5));
							writer.WriteLine();
							writer.Write("\t\t\t\t//Map(item);");
							writer.WriteLine();
							writer.Write("\t\t\t\t}           ");
							writer.WriteLine();
							writer.Write("\t");
							writer.WriteLine();
							writer.Write("\t\t\t\ttry");
							writer.WriteLine();
							writer.Write("\t\t\t\t{");
							writer.WriteLine();
							// SubmitChanges is emitted after the if/else. It is reached only when
							// the lookup found a record, because the null branch throws.
							writer.Write("\t\t\t\t\tctx.DataContext.SubmitChanges();");
							writer.WriteLine();
							writer.Write("\t\t\t\t}");
							writer.WriteLine();
							writer.Write("\t\t\t\tcatch(System.Exception e)");
							writer.WriteLine();
							writer.Write("\t\t\t\t{");
							writer.WriteLine();
							// The generated catch wraps any exception from SubmitChanges in a
							// DataPortalException and passes the business object as this. Callers
							// of the generated method therefore never see the raw exception type.
							writer.Write("\t\t\t\t\tthrow new DataPortalException(");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write("The entity is out of date on the client. ");
							writer.Write(global::System.Convert.ToChar(34));
							// The message is split across generated lines with " +" so that the
							// emitted source stays readable. At runtime the pieces concatenate
							// into one string.
							writer.Write(" +");
							writer.WriteLine();
							writer.Write("\t\t\t\t\t\t");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write("Please update the entity and try again. This could also be thrown if the sql statement ");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write(" +");
							writer.WriteLine();
							writer.Write("\t\t\t\t\t\t");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write("failed to execute.");
							writer.Write(global::System.Convert.ToChar(34));
							writer.Write(",e,this);");
							writer.WriteLine();
							writer.Write("\t\t\t\t}");
							writer.WriteLine();
							// After a successful save, LoadProperty is emitted for each key member
							// that is not an identity column, one line per member. Identity keys
							// get no line. If every key is an identity column, nothing is emitted
							// here.
							foreach(CodeSmith.SchemaHelper.Member member in base.Entity.PrimaryKey.KeyMembers)
							{
								if (!(member.IsIdentity))
								{
							// The generated code relies on a backing field named by an underscore,
							// the member's VariableName, and "Property". That name must exist in
							// the generated business class.
							writer.Write("\t\t\t\tLoadProperty(_");
							writer.Write(member.VariableName);
							writer.Write("Property, this.");
							writer.Write(member.PropertyName);
							writer.Write(");");
							writer.WriteLine();
								}
							}
							writer.WriteLine();
							// OnChildUpdated is written inside the using block after the save. It
							// runs only when SubmitChanges succeeds, since the catch always
							// throws.
							writer.Write("            \tOnChildUpdated();");
							writer.WriteLine();
							writer.Write("\t\t\t}");
							writer.WriteLine();
						}
						
						/// <summary>
						/// Gets a hash code of all the file and assembly dependencies.</summary>
						/// <returns>Returns a hash code of all the dependency information.</returns>
						public override int GetHashCode()
						{
							// Same constant as RuntimeCodeTemplateInfo.GetHashCode below. Keep the
							// two equal.
							return 44462871;
						}
						
						/// <summary>
						/// Runtime information for this CodeSmith Template.
						/// </summary>
						/// <remarks>
						/// CAUTION: Changing the file dependencies and/or assembly dependencies of this class can
						/// result in sporous behavior at runtime. Editing them could cause failed builds, exceptions when
						/// generating output, and errors displayed in the CodeSmith Explorer. USE AT YOUR OWN RISK!
						/// </remarks>
						public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
						{
							
							internal RuntimeCodeTemplateInfo()
							{
							}
							
							/// <summary>
							/// Gets the date and time this CodeSmith Template was created.</summary>
							public global::System.DateTime DateCreated
							{
								get
								{
									// Raw tick counts are passed to the DateTime constructor. The
									// values come from the template file and are not computed.
									return new System.DateTime(634590111463240638L);
								}
							}
							
							/// <summary>
							/// The date and time this CodeSmith Template was last modified.</summary>
							public global::System.DateTime DateModified
							{
								get
								{
									return new System.DateTime(634589048434110000L);
								}
							}
							
							/// <summary>
							/// The description of this CodeSmith Template.  Set this value using the Description directive.</summary>
							public string Description
							{
								get
								{
									return @"CSLA Map";
								}
							}
							
							/// <summary>
							/// The full directory path to this CodeSmith Template.</summary>
							public string DirectoryName
							{
								get
								{
									return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\";
								}
							}
							
							/// <summary>
							/// The file name of this CodeSmith Template.</summary>
							public string FileName
							{
								get
								{
									return @"ChildUpdate.LinqToSQL.cst";
								}
							}
							
							/// <summary>
							/// The full path to this CodeSmith Template.</summary>
							public string FullPath
							{
								get
								{
									return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildUpdate.LinqToSQL.cst";
								}
							}
							
							/// <summary>
							/// The filename of the CodeBehind class for this CodeSmith Template.</summary>
							public string CodeBehind
							{
								get
								{
									return @"";
								}
							}
							
							/// <summary>
							/// The language used in this CodeSmith Template.  Set this value using the Language directive.</summary>
							public string Language
							{
								get
								{
									return @"C#";
								}
							}
							
							/// <summary>
							/// The target language for the output of this CodeSmith Template.  Set this value using the TargetLanguage directive.</summary>
							public string TargetLanguage
							{
								get
								{
									return @"C#";
								}
							}
							
							/// <summary>
							/// The encoding of this template file (ex. UTF-8, Windows-1252).</summary>
							public string TemplateEncoding
							{
								get
								{
									return @"UTF-8";
								}
							}
							
							/// <summary>
							/// The output type of this CodeSmith Template.  This will always be "None".
							/// </summary>
							public CodeSmith.Engine.CodeTemplateOutputType OutputType
							{
								get
								{
									// Always None, so this template is rendered into its parent's
									// output and does not write a file of its own.
									return CodeSmith.Engine.CodeTemplateOutputType.None;
								}
							}
							
							/// <summary>
							/// The version of CodeSmith used to parse and compile this CodeSmith Template.</summary>
							public string CodeSmithVersion
							{
								get
								{
									return "6.0.14056";
								}
							}
							
							/// <summary>
							/// The known file dependencies of this CodeSmith Template.</summary>
							public string[] FileDependencies
							{
								get
								{
									var deps = new string[6];
									// The first file dependency is the template file itself. The
									// remaining entries are the same assemblies listed in
									// AssemblyDependencies.
									deps[0]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\ChildUpdate.LinqToSQL.cst";
									deps[1]=@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									deps[2]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									deps[3]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									deps[4]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
									deps[5]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return deps;
								}
							}
							
							/// <summary>
							/// The assembly dependencies registered with CodeSmith for this CodeSmith template</summary>
							public string[] AssemblyDependencies
							{
								get
								{
									var deps = new string[5];
									deps[0]=@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									deps[1]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									deps[2]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									deps[3]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
									deps[4]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return deps;
								}
							}
							
							/// <summary>
							/// Gets the raw contents of the CodeSmith Template.</summary>
							public string GetContent()
							{
								return @"";
							}
							
							public void Refresh()
							{
							}
							
							/// <summary>
							/// Gets a hash code of all the file and assembly dependencies.</summary>
							/// <returns>Returns a hash code of all the dependency information.</returns>
							public override int GetHashCode()
							{
								return 44462871;
							}
						}
					}
					
					public class DataPortalDelete : CodeSmith.QuickStart.EntityCodeTemplate
					{
						
						/// <summary>
						/// Initializes a new instance of the QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.DataPortalDelete class.
						/// </summary>
						public DataPortalDelete()
						{
						}
						
						/// <summary>
						/// Hidden from the property grid, the same as in ChildUpdate.
						/// </summary>
						[global::System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								// Returns a fresh constant-only info object on every read.
								return new QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessLinqToSQL.DataPortalDelete.RuntimeCodeTemplateInfo();
							}
						}
						
						/// <summary>
						/// Registers the single render delegate that emits the delete routine.
						/// </summary>
						protected override void CreateChildControls()
						{
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						
						protected override void SetPropertyDefaults()
						{
						}
						
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						private void __RenderMethod1(global::System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							writer.Write("\t\t\t//LinqToSQL Modification");
							writer.WriteLine();
							writer.Write("            bool cancel = false;");
							writer.WriteLine();
							// The generated code passes criteria to the cancel hook before opening
							// a context, so a handler can inspect the keys and abort before
							// anything is deleted.
							writer.Write("            OnDeleting(criteria, ref cancel);");
							writer.WriteLine();
							writer.Write("            if (cancel) return;");
							writer.WriteLine();
							writer.Write("\t\t\t");
							writer.WriteLine();
							writer.Write("\t\t\t// Delete ");
							writer.Write(CodeSmith.Engine.StringUtil.ToPascalCase(base.Entity.Table.Name));
							writer.Write(" data based on specified criteria");
							writer.WriteLine();
							// Like pkNames in ChildUpdate, but each name is prefixed with
							// "criteria.". For example, keys OrderId and LineNum give
							// "criteria.OrderId, criteria.LineNum". No key members give an empty
							// argument list.
							string pkNameVars = "";
							int index = 0;
							foreach(CodeSmith.SchemaHelper.Member member in base.Entity.PrimaryKey.KeyMembers)
							{
							   pkNameVars += "criteria."+(member.PropertyName);
							   // The separator goes only between members, never after the last
							   // one.
							   if (index < base.Entity.PrimaryKey.KeyMembers.Count - 1)
							   {
							      pkNameVars += ", ";
							   }
							   index++;
							}
							// The delete runs through the same context manager and connection
							// string as the update routine.
							writer.Write("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
							writer.WriteLine();
							writer.Write("\t\t\t{");
							writer.WriteLine();
							writer.Write("\t\t\t\tctx.DataContext.");
							writer.Write(CodeSmith.Engine.StringUtil.ToPascalCase(base.Entity.Table.Name));
							// Arguments are positional, in KeyMembers order. They must line up
							// with the generated Delete method's parameters.
							writer.Write(".Delete(");
							writer.Write(pkNameVars);
							writer.Write(");");
							writer.WriteLine();
							writer.Write("\t\t\t");
							writer.WriteLine();
							// OnDeleted is emitted after Delete inside the using block. It is
							// reached only if Delete returns without throwing.
							writer.Write("            \tOnDeleted();");
							writer.WriteLine();
							writer.Write("\t\t\t}");
							writer.WriteLine();
						}
						
						/// <summary>
						/// Gets a hash code of all the file and assembly dependencies.</summary>
						/// <returns>Returns a hash code of all the dependency information.</returns>
						public override int GetHashCode()
						{
							// Same constant as
							// DataPortalDelete.RuntimeCodeTemplateInfo.GetHashCode. Keep the two
							// equal.
							return 27294247;
						}
						
						/// <summary>
						/// Runtime information for this CodeSmith Template.
						/// </summary>
						/// <remarks>
						/// CAUTION: Changing the file dependencies and/or assembly dependencies of this class can
						/// result in sporous behavior at runtime. Editing them could cause failed builds, exceptions when
						/// generating output, and errors displayed in the CodeSmith Explorer. USE AT YOUR OWN RISK!
						/// </remarks>
						public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
						{
							
							internal RuntimeCodeTemplateInfo()
							{
							}
							
							/// <summary>
							/// Gets the date and time this CodeSmith Template was created.</summary>
							public global::System.DateTime DateCreated
							{
								get
								{
									// A raw tick count taken from the template metadata.
									return new System.DateTime(634590111463416390L);
								}
							}
							
							/// <summary>
							/// The date and time this CodeSmith Template was last modified.</summary>
							public global::System.DateTime DateModified
							{
								get
								{
									return new System.DateTime(634589048433330000L);
								}
							}
							
							/// <summary>
							/// The description of this CodeSmith Template.  Set this value using the Description directive.</summary>
							public string Description
							{
								get
								{
									return @"CSLA Map";
								}
							}
							
							/// <summary>
							/// The full directory path to this CodeSmith Template.</summary>
							public string DirectoryName
							{
								get
								{
									return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\";
								}
							}
							
							/// <summary>
							/// The file name of this CodeSmith Template.</summary>
							public string FileName
							{
								get
								{
									return @"DataPortalDelete.LinqToSQL.cst";
								}
							}
							
							/// <summary>
							/// The full path to this CodeSmith Template.</summary>
							public string FullPath
							{
								get
								{
									return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\DataPortalDelete.LinqToSQL.cst";
								}
							}
							
							/// <summary>
							/// The filename of the CodeBehind class for this CodeSmith Template.</summary>
							public string CodeBehind
							{
								get
								{
									return @"";
								}
							}
							
							/// <summary>
							/// The language used in this CodeSmith Template.  Set this value using the Language directive.</summary>
							public string Language
							{
								get
								{
									return @"C#";
								}
							}
							
							/// <summary>
							/// The target language for the output of this CodeSmith Template.  Set this value using the TargetLanguage directive.</summary>
							public string TargetLanguage
							{
								get
								{
									return @"C#";
								}
							}
							
							/// <summary>
							/// The encoding of this template file (ex. UTF-8, Windows-1252).</summary>
							public string TemplateEncoding
							{
								get
								{
									return @"UTF-8";
								}
							}
							
							/// <summary>
							/// The output type of this CodeSmith Template.  This will always be "None".
							/// </summary>
							public CodeSmith.Engine.CodeTemplateOutputType OutputType
							{
								get
								{
									// Always None, so the output goes into the parent template.
									return CodeSmith.Engine.CodeTemplateOutputType.None;
								}
							}
							
							/// <summary>
							/// The version of CodeSmith used to parse and compile this CodeSmith Template.</summary>
							public string CodeSmithVersion
							{
								get
								{
									return "6.0.14056";
								}
							}
							
							/// <summary>
							/// The known file dependencies of this CodeSmith Template.</summary>
							public string[] FileDependencies
							{
								get
								{
									var deps = new string[6];
									// Entry 0 is this template file. Entries 1 to 5 mirror
									// AssemblyDependencies.
									deps[0]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\DataPortalDelete.LinqToSQL.cst";
									deps[1]=@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									deps[2]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									deps[3]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									deps[4]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
									deps[5]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return deps;
								}
							}
							
							/// <summary>
							/// The assembly dependencies registered with CodeSmith for this CodeSmith template</summary>
							public string[] AssemblyDependencies
							{
								get
								{
									var deps = new string[5];
									deps[0]=@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
									deps[1]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
									deps[2]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
									deps[3]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.CSharpExtensions.dll";
									deps[4]=@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
									return deps;
								}
							}
							
							/// <summary>
							/// Gets the raw contents of the CodeSmith Template.</summary>
							public string GetContent()
							{
								return @"";
							}
							
							public void Refresh()
							{
							}
							
							/// <summary>
							/// Gets a hash code of all the file and assembly dependencies.</summary>
							/// <returns>Returns a hash code of all the dependency information.</returns>
							public override int GetHashCode()
							{
								// Must equal DataPortalDelete.GetHashCode.
								return 27294247;
							}
						}
					}
				}
				
				public partial class EditableChildDataAccessStoredProcedures : CodeSmith.QuickStart.EntityCodeTemplate
				{
					
					/// <summary>
					/// Initializes a new instance of the QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessStoredProcedures class.
					/// </summary>
					public EditableChildDataAccessStoredProcedures()
					{
					}
					
					[global::System.ComponentModel.Browsable(false)]
					public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
					{
						get
						{
							// Returns a new constant-only info object on every read.
							return new QuickStart_cst.Entities.EditableChildTemplate.EditableChildDataAccessStoredProcedures.RuntimeCodeTemplateInfo();
						}
					}
					
					/// <summary>
					/// Registers __RenderMethod1 as the single render control. The code does not
					/// compile unless a method by that name exists on this partial class.
					/// </summary>
					protected override void CreateChildControls()
					{
						CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
						renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
						this.Controls.Add(renderControl);
					}
					
					protected override void SetPropertyDefaults()
					{
					}
					
					protected override void SetUnknownDirectiveAttributes()
					{
					}
					
					/// <summary>
					/// The procedure of the table for an action, such as [dbo].[Order_Insert].
					/// </summary>
					private string ProcedureName(string action)
					{
						return "[" + base.Entity.Table.Owner + "].[" + base.Entity.Table.Name + "_" + action + "]";
					}
					
					/// <summary>
					/// Writes the same methods as the LINQ to SQL data access beside it (ChildInsert,
					/// ChildUpdate, DataPortalDelete), each calling the table's stored procedure
					/// with the parameters the procedure script declares.
					/// </summary>
					private void __RenderMethod1(global::System.IO.TextWriter writer, CodeSmith.Engine.Control control)
					{
						CodeSmith.SchemaHelper.Entity entity = base.Entity;
						bool useMemberVariables = base.UseMemberVariables;
						// The insert procedure hands back the row version and the Guid or identity
						// keys that are not foreign keys; every other column goes in.
						QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void Child_Insert()", w =>
							QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteInsert(w, entity, useMemberVariables, "\"" + ProcedureName("Insert") + "\"", true,
								m => m.IsRowVersion || (m.IsPrimaryKey && (m.SystemType == "System.Guid" || m.IsIdentity) && !m.Column.IsForeignKeyMember)));
						QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void Child_Update()", w =>
							QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteUpdate(w, entity, useMemberVariables, "\"" + ProcedureName("Update") + "\"", true));
						QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteMethod(writer, "private void DataPortal_Delete(" + base.CriteriaClassName + " criteria)", w =>
						{
							QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteCommandStart(w, "OnDeleting(criteria, ref cancel);", "\"" + ProcedureName("Delete") + "\"", true);
							foreach (CodeSmith.SchemaHelper.Member member in entity.PrimaryKey.KeyMembers)
								QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteParameter(w, member, "criteria.");
							w.WriteLine("                    command.ExecuteNonQuery();");
							w.WriteLine("                }");
							QuickStart_cst.Entities.SwitchableObjectTemplate.SwitchableObjectDataAccessParameterized.WriteCommandEnd(w, "OnDeleted();");
						});
					}
					
					/// <summary>
					/// Runtime information for this template.
					/// </summary>
					public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
					{
						
						internal RuntimeCodeTemplateInfo()
						{
						}
						
						public string Description
						{
							get
							{
								return @"CSLA Map";
							}
						}
						
						public string FileName
						{
							get
							{
								return @"EditableChild.DataAccess.StoredProcedures.cst";
							}
						}
					}
				}
			}
		}
	}
}

#pragma warning restore 1591
