/*
 * Four nested templates each write one part of an NUnit test class for a CSLA business object:
 * fetch, insert, update and delete. Each template adds a single DelegateControl in
 * CreateChildControls whose render delegate is its __RenderMethod1, and the template's output
 * comes from rendering that child control. The insert and update templates build their text in
 * place, reading the inherited BusinessClassName and IncludeSilverlightSupport along with the
 * local MainTemplateName. The fetch and delete templates pass themselves and the writer to
 * QuickStart_cst.RenderTwin with a template type from another nesting path. Fetch, insert and
 * update each carry a nested RuntimeCodeTemplateInfo whose members return only literals.
 */
using System;
using CodeSmith;
using System.ComponentModel;
using System.IO;
using CodeSmith.Engine;
using CodeSmith.CustomProperties;
using CodeSmith.SchemaHelper;
using SchemaExplorer;

namespace _CodeSmith
{

	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
	{
		public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
		{
			public partial class TestDynamicRootListTemplate : CodeSmith.QuickStart.TestCodeTemplate
			{
				public partial class TestDynamicRootList : CodeSmith.QuickStart.TestCodeTemplate
				{
					public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						/// <summary>
						/// Invoked through the DelegateControl registered in CreateChildControls;
						/// the control argument is not used, and only this instance and the writer
						/// are handed on.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The body of this region is the twin template's, at NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate.
							QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate>(this, writer);
						}

						/// <summary>
						/// Starts null because it has no initializer; the MainTemplateName setter
						/// is the only code in this class that assigns it.
						/// </summary>
						private string _mainTemplateName;

						/// <summary>
						/// Browsable(false) keeps this out of the property grid; each read
						/// constructs a new metadata object, so two reads never return the same
						/// reference.
						/// </summary>
						[System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								return new QuickStart_cst.NUnitTests.TestDynamicRootListTemplate.TestDynamicRootList.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
							}
						}

						/// <summary>
						/// Category and Description group this property under the numbered heading
						/// in the template's property grid.
						/// </summary>
						[System.ComponentModel.Category("1. Main Template Name")]
						[System.ComponentModel.Description("The name of the main template.")]
						public string MainTemplateName
						{
							get
							{
								return _mainTemplateName;
							}
							set
							{
								_mainTemplateName = value;
								// The notification is raised after the field is assigned, so a
								// listener that reads the property sees the new value.
								OnPropertyChanged("MainTemplateName");
							}
						}

						protected override void CreateChildControls()
						{
							// The template's only output path is this child control's render
							// delegate; if it were not added to Controls, nothing would be
							// written.
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
							this.Controls.Add(renderControl);
						}

						public override int GetHashCode()
						{
							// A constant, so every instance of this template yields the same hash;
							// it matches the value the nested RuntimeCodeTemplateInfo returns.
							return 666144;
						}

						/// <summary>
						/// Fixed metadata for the fetch template; every member returns a literal or
						/// a freshly built value from literals, so repeated reads agree and nothing
						/// is read from disk.
						/// </summary>
						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							/// <summary>
							/// Internal, so code outside this assembly cannot create one and must
							/// go through the CodeTemplateInfo property.
							/// </summary>
							internal RuntimeCodeTemplateInfo() {}
							public DateTime DateCreated
							{
								// Built from a fixed tick count, so each read yields an equal
								// DateTime.
								get {return new DateTime(634590111464998158L);}
							}

							public DateTime DateModified
							{
								get {return new DateTime(634589048405990000L);}
							}

							public String Description
							{
								get {return "Test CSLA Object Fetch";}
							}

							public String DirectoryName
							{
								get {return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";}
							}

							public String FileName
							{
								get {return "TestCslaObjectFetch.cst";}
							}

							public String FullPath
							{
								get {return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";}
							}

							public String CodeBehind
							{
								get {return "";}
							}

							public String Language
							{
								get {return "C#";}
							}

							public String TargetLanguage
							{
								get {return "C#";}
							}

							public String TemplateEncoding
							{
								get {return "UTF-8";}
							}

							public CodeTemplateOutputType OutputType
							{
								get {return CodeTemplateOutputType.Unknown;}
							}

							public String CodeSmithVersion
							{
								get {return "6.0.14056";}
							}

							/// <summary>
							/// A new array is allocated on each read, so a caller changing it does
							/// not affect later reads; the template file comes first, then the same
							/// four assemblies that AssemblyDependencies lists.
							/// </summary>
							public string[] FileDependencies
							{
								get {return new String[]{@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};}
							}

							public String[] AssemblyDependencies
							{
								get {return new String[]{@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};}
							}

							public String GetContent()
							{
								// Returns an empty string instead of template text, so a caller
								// asking for content gets nothing back.
								return String.Empty;
							}

							/// <summary>
							/// Empty, since every value here is a literal with nothing to reload.
							/// </summary>
							public void Refresh()
							{
							}

							public override int GetHashCode()
							{
								return 666144;
							}
						}
					}
					
					/// <summary>
					/// Unlike the fetch and delete templates, this one writes its test section
					/// directly instead of delegating to another template type.
					/// </summary>
					public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						private string _mainTemplateName = null;

						/// <summary>
						/// Empty constructor; property state is left to the field initializer and
						/// to callers.
						/// </summary>
						public TestCslaObjectInsertTemplate()
						{
						
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							// Each read returns a new instance of this class's own nested metadata
							// type.
							get {return new _CodeSmith.QuickStart_cst.NUnitTests.TestDynamicRootListTemplate.TestDynamicRootList.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();}
						}

						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public string MainTemplateName
						{
							get {return _mainTemplateName;}
							set 
							{
								_mainTemplateName = value;
								OnPropertyChanged("MainTemplateName");
							}
						}

						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}
						/// <summary>
						/// Empty override, so no defaults are applied and MainTemplateName stays
						/// null until a caller sets it.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}
						
						/// <summary>
						/// Empty override, so no extra directive attributes are assigned on this
						/// template.
						/// </summary>
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						/// <summary>
						/// Writes in a fixed order: region header, a doc comment, the [Test]
						/// attribute, the method signature, its body and the endregion. With
						/// BusinessClassName "Order", the signature line becomes "public void
						/// TestOrderInsert()" and the header "#region Synchronous Insert Order
						/// Tests".
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, Control control)
						{
							writer.Write("        #region Synchronous Insert ");
							writer.Write(BusinessClassName);
							writer.WriteLine(" Tests");
							writer.WriteLine();
							writer.WriteLine("        /// <summary>");
							writer.WriteLine("        /// Tests the ability to insert");
							writer.WriteLine("        /// </summary>");
							writer.WriteLine("        [Test]");
							writer.Write("        public void Test");
							writer.Write(BusinessClassName);
							writer.WriteLine("Insert()");
							writer.WriteLine("        {");
							// Each listed name leaves the method body empty; any other value,
							// including null, falls to default and writes a placeholder comment
							// line, since a C# string switch sends null to default when no null
							// case exists.
							switch(MainTemplateName)
							{
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestNameValueList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									break;
								default:
									writer.WriteLine("            //Unable to determine type of INSERT test to generate.");
									break;
							}
							writer.WriteLine("        }");
							writer.WriteLine();
							writer.WriteLine("        #endregion");
							writer.WriteLine();

							// The asynchronous region is written only when this inherited flag is
							// true; its method ends in InsertA, so it does not clash with the
							// synchronous method in the same generated class.
							if(IncludeSilverlightSupport)
							{
								// Writes a line of eight spaces as the separator before the async
								// region, where the update template writes an empty line.
								writer.WriteLine("        ");
								writer.Write("        #region Asynchronous Insert ");
								writer.Write(BusinessClassName);
								writer.WriteLine(" Tests");
								writer.WriteLine();
								writer.WriteLine("        /// <summary>");
								writer.WriteLine("        /// Tests the ability to insert");
								writer.WriteLine("        /// </summary>");
								writer.WriteLine("        [Test]");
								writer.Write("        public void Test");
								writer.Write(BusinessClassName);
								writer.WriteLine("InsertA()");
								writer.WriteLine("        {");
								// Same names and default as the synchronous switch, so both
								// generated methods get the same body for a given
								// MainTemplateName.
								switch(MainTemplateName)
								{
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestNameValueList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										break;
									default:
										writer.WriteLine("            //Unable to determine type of INSERT test to generate.");
										break;
								}
								writer.WriteLine("        }");
								writer.WriteLine();
								writer.WriteLine("        #endregion");
								writer.WriteLine();
							}
						}

						/// <summary>
						/// Matches RuntimeCodeTemplateInfo.GetHashCode below. All instances hash
						/// alike, since this returns a constant.
						/// </summary>
						public override int GetHashCode()
						{
							// Same constant as the nested RuntimeCodeTemplateInfo returns.
							return 45963969;
						}

						/// <summary>
						/// Same shape as the fetch metadata, but with the insert template's
						/// description, file name and dependency list.
						/// </summary>
						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo() {}
							public DateTime DateCreated
							{
								get {return new DateTime(634590111465007922L);}
							}

							public DateTime DateModified
							{
								get {return new DateTime(634589048403650000L);}
							}

							public String Description
							{
								get {return "Test CSLA Object Insert";}
							}

							public String DirectoryName
							{
								get {return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";}
							}

							public String FileName
							{
								get {return "TestCslaObjectInsert.cst";}
							}

							public String FullPath
							{
								get {return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";}
							}

							public String CodeBehind
							{
								get {return "";}
							}

							public String Language
							{
								get {return "C#";}
							}

							public String TargetLanguage
							{
								get {return "C#";}
							}

							public String TemplateEncoding
							{
								get {return "UTF-8";}
							}

							public CodeTemplateOutputType OutputType
							{
								get {return CodeTemplateOutputType.Unknown;}
							}

							public String CodeSmithVersion
							{
								get {return "6.0.14056";}
							}

							public string[] FileDependencies
							{
								// Allocated on each read; the insert template file comes first,
								// followed by the four assemblies AssemblyDependencies returns.
								get {return new String[]{@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};}
							}

							public String[] AssemblyDependencies
							{
								get {return new String[]{@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};}
							}

							public String GetContent()
							{
								return String.Empty;
							}

							public void Refresh()
							{
							}

							public override int GetHashCode()
							{
								// Same constant as the enclosing insert template's GetHashCode.
								return 45963969;
							}
						}
					}
					
					/// <summary>
					/// Mirrors the insert template with update wording, method names ending in
					/// Update and UpdateA, and its own hash constant.
					/// </summary>
					public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						/// <summary>
						/// Explicitly null; the render switches treat null like any unlisted name
						/// and fall to default.
						/// </summary>
						private string _mainTemplateName = null;

						public TestCslaObjectUpdateTemplate()
						{
						
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							// Each read returns a new instance of this class's own nested metadata
							// type.
							get {return new _CodeSmith.QuickStart_cst.NUnitTests.TestDynamicRootListTemplate.TestDynamicRootList.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();}
						}

						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public string MainTemplateName
						{
							get {return _mainTemplateName;}
							set 
							{
								_mainTemplateName = value;
								OnPropertyChanged("MainTemplateName");
							}
						}

						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}
						/// <summary>
						/// Empty override, so MainTemplateName keeps its null start until assigned.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}
						
						/// <summary>
						/// Empty override, so no extra directive attributes are assigned on this
						/// template.
						/// </summary>
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						/// <summary>
						/// Emits the same structure as the insert render method with update
						/// wording. With BusinessClassName "Customer", the signature line becomes
						/// "public void TestCustomerUpdate()".
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, Control control)
						{
							writer.Write("        #region Synchronous Update ");
							writer.Write(BusinessClassName);
							writer.WriteLine(" Tests");
							writer.WriteLine();
							writer.WriteLine("        /// <summary>");
							writer.WriteLine("        /// Tests the ability to update");
							writer.WriteLine("        /// </summary>");
							writer.WriteLine("        [Test]");
							writer.Write("        public void Test");
							writer.Write(BusinessClassName);
							writer.WriteLine("Update()");
							writer.WriteLine("        {");
							// The twelve names are the same set as in the insert switch in another
							// order; the order has no effect because every case only breaks.
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestNameValueList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									break;
								default:
									writer.WriteLine("            //Unable to determine type of UPDATE test to generate.");
									break;
							}
							writer.WriteLine("        }");
							writer.WriteLine();
							writer.WriteLine("        #endregion");
							writer.WriteLine();

							// Controls whether the asynchronous update region, with its UpdateA
							// method, is written at all.
							if(IncludeSilverlightSupport)
							{
								// An empty line separates the two regions here, unlike the line of
								// spaces the insert template writes.
								writer.WriteLine();
								writer.Write("        #region Asynchronous Update ");
								writer.Write(BusinessClassName);
								writer.WriteLine(" Tests");
								writer.WriteLine();
								writer.WriteLine("        /// <summary>");
								writer.WriteLine("        /// Tests the ability to update");
								writer.WriteLine("        /// </summary>");
								writer.WriteLine("        [Test]");
								writer.Write("        public void Test");
								writer.Write(BusinessClassName);
								writer.WriteLine("UpdateA()");
								writer.WriteLine("        {");
								// Same cases and default as the synchronous switch, so both
								// methods get the same body.
								switch(MainTemplateName)
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestNameValueList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										break;
									default:
										writer.WriteLine("            //Unable to determine type of UPDATE test to generate.");
										break;
								}
								writer.WriteLine("        }");
								writer.WriteLine();
								writer.WriteLine("        #endregion");
								writer.WriteLine();
							}
						}

						public override int GetHashCode()
						{
							// A constant shared by all instances and matching the nested
							// RuntimeCodeTemplateInfo.
							return 17397283;
						}

						/// <summary>
						/// Fixed metadata for the update template, built the same way as the fetch
						/// and insert metadata.
						/// </summary>
						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo() {}
							public DateTime DateCreated
							{
								get {return new DateTime(634590111465017686L);}
							}

							public DateTime DateModified
							{
								get {return new DateTime(634589048404900000L);}
							}

							public String Description
							{
								get {return "Test CSLA Object Update";}
							}

							public String DirectoryName
							{
								get {return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";}
							}

							public String FileName
							{
								get {return "TestCslaObjectUpdate.cst";}
							}

							public String FullPath
							{
								get {return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";}
							}

							public String CodeBehind
							{
								get {return "";}
							}

							public String Language
							{
								get {return "C#";}
							}

							public String TargetLanguage
							{
								get {return "C#";}
							}

							public String TemplateEncoding
							{
								get {return "UTF-8";}
							}

							public CodeTemplateOutputType OutputType
							{
								get {return CodeTemplateOutputType.Unknown;}
							}

							public String CodeSmithVersion
							{
								get {return "6.0.14056";}
							}

							public string[] FileDependencies
							{
								// Allocated on each read; the update template file first, then the
								// four assemblies AssemblyDependencies lists.
								get {return new String[]{@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};}
							}

							public String[] AssemblyDependencies
							{
								get {return new String[]{@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};}
							}

							public String GetContent()
							{
								return String.Empty;
							}

							public void Refresh()
							{
							}

							public override int GetHashCode()
							{
								// Same constant as the enclosing update template's GetHashCode.
								return 17397283;
							}
						}
					}
					
					public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						/// <summary>
						/// Explicitly null until the MainTemplateName setter runs.
						/// </summary>
						private string _mainTemplateName = null;

						public TestCslaObjectDeleteTemplate()
						{
						
						}

						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							// Returns the metadata type nested under the TestEditableChildTemplate
							// path rather than one declared in this class, so the metadata
							// reported here is that type's.
							get {return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();}
						}

						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public string MainTemplateName
						{
							get {return _mainTemplateName;}
							set 
							{
								_mainTemplateName = value;
								// The change notification follows the assignment, so listeners
								// read the new value.
								OnPropertyChanged("MainTemplateName");
							}
						}

						/// <summary>
						/// This attaches a render method called __RenderMethod1, which renders the
						/// twin delete template.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}
						/// <summary>
						/// Passes this instance and the writer to RenderTwin with the template type
						/// from the TestEditableChildTemplate path; the control argument is not
						/// used.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
							QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
						}

						/// <summary>
						/// Empty override, so no property defaults are set before rendering.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}
						
						/// <summary>
						/// Empty override, so no extra directive attributes are assigned on this
						/// template.
						/// </summary>
						protected override void SetUnknownDirectiveAttributes()
						{
						}
					}
				}
			}
		}
	}
}
