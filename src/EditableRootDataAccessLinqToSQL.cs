/*
 * Generates, through CodeSmith templates, the C# bodies of the data-access methods for an editable
 * root business object that reads and writes through LINQ to SQL: map, create, fetch, insert and
 * update. Each nested template overrides CreateChildControls to add a DelegateControl pointing at
 * its private __RenderMethod1. That method writes lines of generated code to the TextWriter,
 * driven by the Entity schema description and the UseMemberVariables and IsCSLA40 flags from
 * EntityCodeTemplate. The templates share no state and are tied together only by the names they
 * emit: fetch calls Map(item), whose body MapLinqToSQL writes, and insert records _original key
 * values that update later looks the row up by.
 */
using System;
using System.ComponentModel;
using System.IO;

using CodeSmith.Engine;
using CodeSmith.QuickStart;
using CodeSmith.SchemaHelper;

namespace _CodeSmith
{
	public partial class QuickStart_cst
	{
		public partial class Entities
		{
			public partial class EditableRootTemplate
			{
				public partial class EditableRootDataAccessLinqToSQL : EntityCodeTemplate
				{
					/// <summary>
					/// Emits the body of the map method: copies each column of the fetched row
					/// onto this object, between the mapping hooks.
					/// </summary>
					public partial class MapLinqToSQL : EntityCodeTemplate
					{
						public MapLinqToSQL()
						{
						}

						/// <summary>
						/// Each read builds a new info object; every value it returns is a
						/// constant, so separate instances report the same thing.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new MapLinqToSQL.RuntimeCodeTemplateInfo(); }
						}

						/// <summary>
						/// The single DelegateControl makes __RenderMethod1 the source of this
						/// template's output, so anything written there becomes the body of the
						/// generated map method.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}

						/// <summary>
						/// The generated code first raises OnMapping with a cancel flag and returns
						/// early if the hook sets it, so OnMapped runs only after every member has
						/// been loaded.
						/// </summary>
						private void __RenderMethod1(TextWriter writer, Control control)
						{
							writer.WriteLine("            bool cancel = false;");
							writer.WriteLine("            OnMapping(ref cancel);");
							writer.WriteLine("            if (cancel) return;");
							writer.WriteLine();

							// Every member is loaded from the row's property of the same name, in
							// the storage style UseMemberVariables picks, as in DataPortalCreate;
							// the row holds byte arrays as Binary, so they are turned back with
							// ToArray.
							foreach (Member member in Entity.Members)
							{
								// A member named Photo with a byte-array column gives
								// item.Photo.ToArray(), while a member named Name gives item.Name.
								string value = "item." + member.PropertyName + (member.HasByteArrayColumn() ? ".ToArray()" : "");
								// For a member whose PrivateMemberVariableName is _name, member
								// variables give _name = item.Name; otherwise the value goes
								// through LoadProperty(_nameProperty, item.Name).
								if (UseMemberVariables)
									writer.WriteLine("            " + member.PrivateMemberVariableName + " = " + value + ";");
								else
									writer.WriteLine("            LoadProperty(" + member.PrivateMemberVariableName + "Property, " + value + ");");
							}

							// When Entity.Members is empty, the generated body holds only the two
							// hooks and the early return.
							writer.WriteLine();
							writer.WriteLine("            OnMapped();");
						}

						public partial class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							/// <summary>
							/// Because the constructor is internal, instances come from this
							/// assembly, such as the CodeTemplateInfo getter above.
							/// </summary>
							internal RuntimeCodeTemplateInfo()
							{
							}

							public string Description
							{
								// DataPortalCreate, DataPortalFetch, DataPortalInsert and
								// DataPortalUpdate report this same description string.
								get { return "CSLA Map"; }
							}

							public string FileName
							{
								get { return "MapLinqToSQL.cst"; }
							}

							/// <summary>
							/// Every instance returns the same fixed hash code, so all info objects
							/// of this template hash alike.
							/// </summary>
							public override int GetHashCode()
							{
								return 46378133;
							}
						}
					}

					/// <summary>
					/// Emits the create body. It raises OnCreating, gives each Guid-typed
					/// primary-key member a new Guid, checks the business rules and then raises
					/// OnCreated.
					/// </summary>
					public class DataPortalCreate : EntityCodeTemplate
					{
						public DataPortalCreate()
						{
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new DataPortalCreate.RuntimeCodeTemplateInfo(); }
						}

						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}

						/// <summary>
						/// This override has an empty body and does not call the base, so nothing
						/// runs in this step for this template.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}

						/// <summary>
						/// This override also has an empty body without a base call, so no unknown
						/// directive attributes are applied here.
						/// </summary>
						protected override void SetUnknownDirectiveAttributes()
						{
						}

						private void __RenderMethod1(TextWriter writer, Control control)
						{
							// If the generated OnCreating hook sets cancel, nothing below it runs,
							// including the key assignment and the rule check.
							writer.WriteLine("            bool cancel = false;");
							writer.WriteLine("            OnCreating(ref cancel);");
							writer.WriteLine("            if (cancel) return;");
							writer.WriteLine();

							// Only key members whose SystemType is exactly the string System.Guid
							// get a value. For a composite key of a Guid and an int, one
							// assignment is written and the int key is not touched.
							foreach (Member member in Entity.PrimaryKey.KeyMembers)
							{
								if (member.SystemType != "System.Guid")
									continue;

								// The storage style follows UseMemberVariables, as in the map
								// template. A Guid key stored as _id gives either _id =
								// Guid.NewGuid(); or LoadProperty(_idProperty, Guid.NewGuid());.
								if (UseMemberVariables)
									writer.WriteLine("            " + member.PrivateMemberVariableName + " = Guid.NewGuid();");
								else
									writer.WriteLine("            LoadProperty(" + member.PrivateMemberVariableName + "Property, Guid.NewGuid());");
							}

							writer.WriteLine();
							// IsCSLA40 chooses between the BusinessRules and ValidationRules APIs.
							// The check is written after the Guid assignments, so any rule that
							// reads a key sees the new value.
							if (IsCSLA40)
								writer.WriteLine("            BusinessRules.CheckRules();");
							else
								writer.WriteLine("            ValidationRules.CheckRules();");

							writer.WriteLine();
							writer.WriteLine("            OnCreated();");
						}

						/// <summary>
						/// Returns the same constant as this template's info object.
						/// </summary>
						public override int GetHashCode()
						{
							return 35494096;
						}

						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo()
							{
							}

							/// <summary>
							/// Both dates are built from fixed tick counts, so they stay the same
							/// on every call.
							/// </summary>
							public DateTime DateCreated
							{
								get { return new DateTime(634590111463396862L); }
							}

							public DateTime DateModified
							{
								get { return new DateTime(634589048434430000L); }
							}

							public string Description
							{
								get { return "CSLA Map"; }
							}

							public string DirectoryName
							{
								get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\"; }
							}

							public string FileName
							{
								get { return "DataPortalCreate.cst"; }
							}

							/// <summary>
							/// FullPath is DirectoryName followed by FileName.
							/// </summary>
							public string FullPath
							{
								get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalCreate.cst"; }
							}

							public string CodeBehind
							{
								get { return ""; }
							}

							public string Language
							{
								get { return "C#"; }
							}

							public string TargetLanguage
							{
								get { return "C#"; }
							}

							public string TemplateEncoding
							{
								get { return "UTF-8"; }
							}

							public CodeTemplateOutputType OutputType
							{
								get { return CodeTemplateOutputType.Normal; }
							}

							public string CodeSmithVersion
							{
								get { return "6.0.14056"; }
							}

							/// <summary>
							/// The template file comes first, followed by the same five assemblies
							/// as AssemblyDependencies, in the same order. Each call allocates a
							/// new array.
							/// </summary>
							public string[] FileDependencies
							{
								get
								{
									return new string[]
									{
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalCreate.cst",
										"E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
									};
								}
							}

							public string[] AssemblyDependencies
							{
								get
								{
									return new string[]
									{
										"E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
									};
								}
							}

							public string GetContent()
							{
								return string.Empty;
							}

							public void Refresh()
							{
							}

							public override int GetHashCode()
							{
								return 35494096;
							}
						}
					}

					/// <summary>
					/// Emits the fetch body. It opens a data context through ContextManager, looks
					/// the row up by the criteria's key properties, throws if none comes back and
					/// otherwise hands the row to Map before raising OnFetched.
					/// </summary>
					public class DataPortalFetch : EntityCodeTemplate
					{
						public DataPortalFetch()
						{
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new DataPortalFetch.RuntimeCodeTemplateInfo(); }
						}

						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}

						protected override void SetPropertyDefaults()
						{
						}

						protected override void SetUnknownDirectiveAttributes()
						{
						}

						/// <summary>
						/// The value is recomputed on each read. The emitted code uses it both as
						/// the row type DAL.&lt;name&gt; and as the table property on the data
						/// context, so those two names must match.
						/// </summary>
						private string TableName
						{
							get { return StringUtil.ToPascalCase(Entity.Table.Name); }
						}

						private void __RenderMethod1(TextWriter writer, Control control)
						{
							writer.WriteLine("\t\t\t//LinqToSQL Modification");
							writer.WriteLine("\t\t\tbool cancel = false;");
							// The generated OnFetching hook receives the criteria, so it can
							// cancel before the database is touched.
							writer.WriteLine("            OnFetching(criteria, ref cancel);");
							writer.WriteLine("            if (cancel) return;");
							writer.WriteLine("\t\t\t");
							writer.WriteLine("\t\t\t// Get " + TableName + " data for a single criteria");
							// The generated using block disposes the manager when the fetch ends,
							// whether it returns normally or throws.
							writer.WriteLine("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
							writer.WriteLine("\t\t\t{");

							// Two lists are built side by side: criteriaArguments for the GetByKey
							// call and keyNames for the error text. For a key of OrderId and
							// LineNum they become "criteria.OrderId, criteria.LineNum" and
							// "OrderId, LineNum".
							string criteriaArguments = "";
							string keyNames = "";
							int index = 0;
							foreach (Member member in Entity.PrimaryKey.KeyMembers)
							{
								criteriaArguments += "criteria." + member.PropertyName;
								keyNames += member.PropertyName;
								// A separator follows every member except the last, tracked by
								// index against KeyMembers.Count. A single key gets no comma, and
								// with no key members both strings stay empty, giving GetByKey().
								if (index < Entity.PrimaryKey.KeyMembers.Count - 1)
								{
									criteriaArguments += ", ";
									keyNames += ", ";
								}
								index++;
							}

							// The key arguments follow the order of KeyMembers.
							writer.WriteLine("\t\t\t\tDAL." + TableName + " item = ctx.DataContext." + TableName + ".GetByKey(" + criteriaArguments + ");");
							writer.WriteLine("\t");
							writer.WriteLine("\t\t\t\t// Raise an error if the record was not found.  Otherwise, map the data retrieved to the current object");
							writer.WriteLine("\t\t\t\tif (item == null)");
							// keyNames serves as both the exception's parameter name and part of
							// its message. For example, the two-part key above gives
							// ArgumentNullException("OrderId, LineNum", "Selection by OrderId,
							// LineNum did not return a result.").
							writer.WriteLine("\t\t\t\t\tthrow new ArgumentNullException(\"" + keyNames + "\", \"Selection by " + keyNames + " did not return a result.\");");
							writer.WriteLine("\t\t\t\telse");
							writer.WriteLine("\t\t\t\t{\t\t");
							writer.WriteLine("\t\t\t\t\tMap(item);");
							writer.WriteLine("\t\t\t\t}");
							writer.WriteLine("\t\t\t\t");
							// OnFetched is written after the if/else but inside the using block,
							// so it runs only when a row was found, because the throw leaves the
							// method first.
							writer.WriteLine("\t\t\t\tOnFetched();");
							writer.WriteLine("\t\t\t}");
						}

						/// <summary>
						/// Returns the same constant as this template's info object.
						/// </summary>
						public override int GetHashCode()
						{
							return 45974626;
						}

						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo()
							{
							}

							/// <summary>
							/// Built from fixed tick counts, like DateModified below.
							/// </summary>
							public DateTime DateCreated
							{
								get { return new DateTime(634590111463445682L); }
							}

							public DateTime DateModified
							{
								get { return new DateTime(634589048430520000L); }
							}

							public string Description
							{
								get { return "CSLA Map"; }
							}

							public string DirectoryName
							{
								get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\"; }
							}

							public string FileName
							{
								get { return "DataPortalFetch.LinqToSQL.cst"; }
							}

							public string FullPath
							{
								get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.LinqToSQL.cst"; }
							}

							public string CodeBehind
							{
								get { return ""; }
							}

							public string Language
							{
								get { return "C#"; }
							}

							public string TargetLanguage
							{
								get { return "C#"; }
							}

							public string TemplateEncoding
							{
								get { return "UTF-8"; }
							}

							public CodeTemplateOutputType OutputType
							{
								get { return CodeTemplateOutputType.Normal; }
							}

							public string CodeSmithVersion
							{
								get { return "6.0.14056"; }
							}

							/// <summary>
							/// Same layout as the create template: the template file first, then
							/// the five assemblies listed in AssemblyDependencies.
							/// </summary>
							public string[] FileDependencies
							{
								get
								{
									return new string[]
									{
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalFetch.LinqToSQL.cst",
										"E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
									};
								}
							}

							public string[] AssemblyDependencies
							{
								get
								{
									return new string[]
									{
										"E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
									};
								}
							}

							public string GetContent()
							{
								return string.Empty;
							}

							public void Refresh()
							{
							}

							public override int GetHashCode()
							{
								return 45974626;
							}
						}
					}

					/// <summary>
					/// Emits the insert body. It builds a new row, copies this object's values onto
					/// it, inserts and submits the row, loads database-assigned keys back, records
					/// original key values for later updates, saves children and then raises
					/// OnInserted.
					/// </summary>
					public class DataPortalInsert : EntityCodeTemplate
					{
						public DataPortalInsert()
						{
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new DataPortalInsert.RuntimeCodeTemplateInfo(); }
						}

						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}

						protected override void SetPropertyDefaults()
						{
						}

						protected override void SetUnknownDirectiveAttributes()
						{
						}

						private string TableName
						{
							get { return StringUtil.ToPascalCase(Entity.Table.Name); }
						}

						private void __RenderMethod1(TextWriter writer, Control control)
						{
							writer.WriteLine("\t\t\t//LinqToSQL Modification");
							writer.WriteLine("\t\t\tbool cancel = false;");
							writer.WriteLine("            OnInserting(ref cancel);");
							writer.WriteLine("            if (cancel) return;");
							writer.WriteLine("\t\t\t");
							writer.WriteLine("\t\t\t// Get " + TableName + " data for a single criteria");
							writer.WriteLine("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
							writer.WriteLine("\t\t\t{");
							// A fresh row object is created rather than fetched, so every value on
							// it must be copied from this object below.
							writer.WriteLine("\t\t\t\tDAL." + TableName + " item = new DAL." + TableName + "();");
							writer.WriteLine("\t\t\t\t");
							// In the generated code, the copying sits inside using
							// (BypassPropertyChecks), so reads of this object's properties skip
							// CSLA's per-property authorization and rule checks.
							writer.WriteLine("\t\t\t\tusing (BypassPropertyChecks)");
							writer.WriteLine("\t\t\t\t{");

							if (Entity.HasRowVersionMember || Entity.HasIdentityMember)
							{
								if (Entity.HasRowVersionMember)
								{
									// In the row-version path, non-identity key members are copied
									// onto the new row before SubmitChanges; identity members are
									// skipped here and loaded only after submit, when the database
									// has assigned them.
									foreach (Member member in Entity.PrimaryKey.KeyMembers)
									{
										if (member.IsIdentity)
											continue;

										// For a key member Code without a byte-array column, this
										// Write and the following one produce item.Code =
										// this.Code;.
										writer.Write("\t\t\t\t\titem." + member.PropertyName + " = ");
										// Byte-array columns go through LinqToSQLHelper.GetBinary,
										// as the non-key members below do.
										if (!member.HasByteArrayColumn())
											writer.Write("this." + member.PropertyName + ";");
										else
											writer.Write("LinqToSQLHelper.GetBinary(this." + member.PropertyName + ");");
										// This WriteLine ends the line that the two Write calls
										// started.
										writer.WriteLine();
									}
								}
								else
								{
									foreach (Member member in Entity.PrimaryKey.KeyMembers)
									{
										if (!member.IsIdentity)
											writer.WriteLine("            LoadProperty(_original" + member.PropertyName + "Property, this." + member.PropertyName + ");");
									}
								}
							}
							else
							{
								// With neither a row-version nor an identity member, every key
								// member is copied straight across, one line per member.
								foreach (Member member in Entity.PrimaryKey.KeyMembers)
									writer.WriteLine("\t\t\t\t\titem." + member.PropertyName + " = this." + member.PropertyName + ";");
							}

							// Non-key members are copied in every path. A byte-array member Photo
							// gives item.Photo = LinqToSQLHelper.GetBinary(this.Photo);, and a
							// member Name gives item.Name = this.Name;.
							foreach (Member member in Entity.MembersNoPrimaryKeys)
							{
								writer.Write("\t\t\t\t\titem." + member.PropertyName + " = ");
								if (!member.HasByteArrayColumn())
									writer.Write("this." + member.PropertyName + ";");
								else
									writer.Write("LinqToSQLHelper.GetBinary(this." + member.PropertyName + ");");
								writer.WriteLine();
							}

							writer.WriteLine("\t\t\t\t}");
							writer.WriteLine("\t\t\t");
							// InsertOnSubmit only queues the row and SubmitChanges writes it. LINQ
							// to SQL fills database-generated values onto the row during that
							// submit, so the identity loads below must follow it.
							writer.WriteLine("\t\t\t\tctx.DataContext." + TableName + ".InsertOnSubmit(item);");
							writer.WriteLine("            \tctx.DataContext.SubmitChanges();");

							if (Entity.HasRowVersionMember || Entity.HasIdentityMember)
							{
								if (Entity.HasRowVersionMember)
								{
									foreach (Member member in Entity.PrimaryKey.KeyMembers)
									{
										// Only identity members are handled after submit;
										// non-identity keys were copied from this object onto the
										// row in the pre-submit loop, so the row has no new value
										// for them to load back.
										if (!member.IsIdentity)
											continue;

										// The identity value is read from the row property named
										// after ColumnName rather than PropertyName. For example,
										// a member stored as _id over column ID gives
										// LoadProperty(_idProperty, item.ID);.
										writer.Write("            LoadProperty(" + member.PrivateMemberVariableName + "Property, ");
										if (!member.HasByteArrayColumn())
											writer.Write("item." + member.ColumnName + ");");
										else
											writer.Write("LinqToSQLHelper.GetBinary(this." + member.PropertyName + "));");
										writer.WriteLine();
									}
								}
								else
								{
									// Without a row version, the same thing happens: one
									// LoadProperty per identity key member, reading item by
									// ColumnName after the submit.
									foreach (Member member in Entity.PrimaryKey.KeyMembers)
									{
										if (member.IsIdentity)
											writer.WriteLine("           \t\tLoadProperty(" + member.PrivateMemberVariableName + "Property, item." + member.ColumnName + ");");
									}
								}
							}

							// Each non-identity key is recorded as its original value, in the
							// storage style UseMemberVariables picks. DataPortalUpdate passes
							// these originals to GetByKey, so a key edited after insert still
							// finds the stored row. Identity keys are skipped because update looks
							// them up by their current value.
							foreach (Member member in Entity.PrimaryKey.KeyMembers)
							{
								if (member.IsIdentity)
									continue;

								if (UseMemberVariables)
									writer.WriteLine("            _original" + member.PropertyName + " = this." + member.PropertyName + ";");
								else
									writer.WriteLine("            \tLoadProperty(_original" + member.PropertyName + "Property, this." + member.PropertyName + ");");
							}

							// Children are saved only when the entity has a to-many or many-to-one
							// association, and only after the parent row has been submitted and
							// its keys loaded.
							if (Entity.AssociatedToManyUnion.Count > 0 || Entity.AssociatedManyToOne.Count > 0)
								writer.WriteLine("\t\t\t\tFieldManager.UpdateChildren(this);");

							writer.WriteLine("\t\t\t\tOnInserted();");
							writer.WriteLine("\t\t\t}");
						}

						/// <summary>
						/// Returns the same constant as this template's info object.
						/// </summary>
						public override int GetHashCode()
						{
							return 18132596;
						}

						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo()
							{
							}

							/// <summary>
							/// Both dates are built from fixed tick counts, so they never change
							/// between calls.
							/// </summary>
							public DateTime DateCreated
							{
								get { return new DateTime(634590111463640962L); }
							}

							public DateTime DateModified
							{
								get { return new DateTime(634589048430990000L); }
							}

							public string Description
							{
								get { return "CSLA Map"; }
							}

							public string DirectoryName
							{
								get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\"; }
							}

							public string FileName
							{
								get { return "DataPortalInsert.LinqToSQL.cst"; }
							}

							public string FullPath
							{
								get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.LinqToSQL.cst"; }
							}

							public string CodeBehind
							{
								get { return ""; }
							}

							public string Language
							{
								get { return "C#"; }
							}

							public string TargetLanguage
							{
								get { return "C#"; }
							}

							public string TemplateEncoding
							{
								get { return "UTF-8"; }
							}

							public CodeTemplateOutputType OutputType
							{
								get { return CodeTemplateOutputType.Normal; }
							}

							public string CodeSmithVersion
							{
								get { return "6.0.14056"; }
							}

							/// <summary>
							/// The template file comes first, followed by the same assemblies as
							/// AssemblyDependencies.
							/// </summary>
							public string[] FileDependencies
							{
								get
								{
									return new string[]
									{
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\Common\\DataPortalInsert.LinqToSQL.cst",
										"E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
									};
								}
							}

							public string[] AssemblyDependencies
							{
								get
								{
									return new string[]
									{
										"E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.CSharpExtensions.dll",
										"D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
									};
								}
							}

							public string GetContent()
							{
								return string.Empty;
							}

							public void Refresh()
							{
							}

							public override int GetHashCode()
							{
								return 18132596;
							}
						}
					}

					public partial class DataPortalUpdate : EntityCodeTemplate
					{
						public DataPortalUpdate()
						{
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new DataPortalUpdate.RuntimeCodeTemplateInfo(); }
						}

						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}

						protected override void SetPropertyDefaults()
						{
						}

						protected override void SetUnknownDirectiveAttributes()
						{
						}

						/// <summary>
						/// The same computation appears in DataPortalFetch and DataPortalInsert.
						/// Each template keeps its own copy, so all three must change together for
						/// the emitted names to stay consistent.
						/// </summary>
						private string TableName
						{
							get { return StringUtil.ToPascalCase(Entity.Table.Name); }
						}

						/// <summary>
						/// Emits the update body: finds the stored row by its key, copies the
						/// object's non-key values onto it, submits it and saves children.
						/// </summary>
						private void __RenderMethod1(TextWriter writer, Control control)
						{
							writer.WriteLine("\t\t\t//LinqToSQL Modification");
							writer.WriteLine("\t\t\tbool cancel = false;");
							// If the generated OnUpdating hook sets cancel, the update returns
							// before any context is opened.
							writer.WriteLine("            OnUpdating(ref cancel);");
							writer.WriteLine("            if (cancel) return;");
							writer.WriteLine("\t\t\t");
							writer.WriteLine("\t\t\t// Get " + TableName + " data for a single criteria");
							writer.WriteLine("            using (var ctx = ContextManager<DAL.PetshopDataContext>.GetManager(LinqToSQLHelper.ConnectionString, true))");
							writer.WriteLine("\t\t\t{");

							// The row is looked up by the key it was inserted with: an identity key
							// by its value, any other key by the original value that the insert
							// recorded, read in the storage style UseMemberVariables picks.
							string keyArguments = "";
							foreach (Member member in Entity.PrimaryKey.KeyMembers)
							{
								if (keyArguments.Length > 0)
									keyArguments += ", ";
								if (member.IsIdentity)
									keyArguments += "this." + member.PropertyName;
								else if (UseMemberVariables)
									keyArguments += "_original" + member.PropertyName;
								else
									keyArguments += "ReadProperty(_original" + member.PropertyName + "Property)";
							}
							// For example, an identity key Id and an ordinary key Code under
							// member variables give GetByKey(this.Id, _originalCode). Without
							// member variables, the second argument becomes
							// ReadProperty(_originalCodeProperty).
							writer.WriteLine("\t\t\t\tDAL." + TableName + " item = ctx.DataContext." + TableName + ".GetByKey(" + keyArguments + ");");
							writer.WriteLine("\t\t\t\t");
							// As in the insert, the copy is wrapped in BypassPropertyChecks. Here,
							// though, the assignment text comes as a single block from
							// BuildLinqToSQLCommandParameters over MembersUpdateInsert.
							writer.WriteLine("\t\t\t\tusing (BypassPropertyChecks)");
							writer.WriteLine("\t\t\t\t{");
							// Keys stay as the row has them; identity and row-version members are
							// the database's to set.
							writer.WriteLine(MemberCollectionExtensions.BuildLinqToSQLCommandParameters(Entity.MembersUpdateInsert, false, true, true, 5));
							writer.WriteLine("\t\t\t\t}");
							writer.WriteLine("\t\t\t");
							// Unlike the insert, there is no InsertOnSubmit. The row came from
							// GetByKey on this same context, so SubmitChanges writes the values
							// changed on that tracked row.
							writer.WriteLine("            \tctx.DataContext.SubmitChanges();");

							// The condition matches the insert's, and children are saved only
							// after the parent's changes have been submitted.
							if (Entity.AssociatedToManyUnion.Count > 0 || Entity.AssociatedManyToOne.Count > 0)
								writer.WriteLine("\t\t\t\tFieldManager.UpdateChildren(this);");

							// OnUpdated is written inside the using block, after the children are
							// saved.
							writer.WriteLine("\t\t\t\tOnUpdated();");
							writer.WriteLine("\t\t\t}");
						}

						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo()
							{
							}

							/// <summary>
							/// This is the same description string the other templates' info
							/// objects return.
							/// </summary>
							public string Description
							{
								get { return "CSLA Map"; }
							}

							public string FileName
							{
								get { return "DataPortalUpdate.LinqToSQL.cst"; }
							}
						}
					}
				}
			}
		}
	}
}
