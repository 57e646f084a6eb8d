/*
 * Emits NUnit test-method source text for CSLA business objects. Each nested template class builds
 * a synchronous test region, and optionally an asynchronous one, from BusinessClassName,
 * MainTemplateName and IncludeSilverlightSupport. CreateChildControls attaches the private render
 * method to a DelegateControl, and that method writes all output to the supplied TextWriter in one
 * pass. MainTemplateName must therefore be set before rendering; otherwise a fallback comment is
 * emitted. Each template is paired with a RuntimeCodeTemplateInfo that reports fixed metadata, and
 * the delete template hands both its rendering and its metadata to types nested under the
 * editable-child template.
 */
namespace _CodeSmith
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Resources;
	using CodeSmith.Core;
	using CodeSmith.Core.Extensions;
	using CodeSmith.Engine;
	using SchemaExplorer;
	using CodeSmith.QuickStart;

	public partial class QuickStart_cst : QuickStartCodeTemplate
	{
		public partial class NUnitTests : EntityMasterCodeTemplate
		{
			public partial class TestSwitchableTemplate : TestCodeTemplate
			{
				public partial class TestSwitchable : TestCodeTemplate
				{
					public partial class TestCslaObjectFetchTemplate : TestCodeTemplate
					{
						/// <summary>
						/// Returns a fixed constant instead of a hash of instance state. The nested
						/// RuntimeCodeTemplateInfo returns the same constant, so every instance of
						/// this template hashes alike.
						/// </summary>
						public override int GetHashCode() { return 666144; }
						/// <summary>
						/// Reports fixed metadata for the fetch template. Every getter builds its
						/// value afresh, so a caller that changes a returned array doesn't affect
						/// later reads. The internal constructor keeps creation inside this
						/// assembly.
						/// </summary>
						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo() {}
							public DateTime DateCreated { get { return new DateTime(634590111464998158L); } }
							public DateTime DateModified { get { return new DateTime(634589048405990000L); } }
							public string Description { get { return "Test CSLA Object Fetch"; } }
							public string DirectoryName { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; } }
							public string FileName { get { return "TestCslaObjectFetch.cst"; } }
							public string FullPath { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst"; } }
							public string CodeBehind { get { return ""; } }
							public string Language { get { return "C#"; } }
							public string TargetLanguage { get { return "C#"; } }
							public string TemplateEncoding { get { return "UTF-8"; } }
							public CodeTemplateOutputType OutputType { get { return CodeTemplateOutputType.Normal; } }
							public string CodeSmithVersion { get { return "6.0.14056"; } }
							/// <summary>
							/// FileDependencies lists the template file itself plus the four
							/// assemblies, while AssemblyDependencies lists only those assemblies.
							/// </summary>
							public string[] FileDependencies { get { return new String[] {@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"}; } }
							public string[] AssemblyDependencies { get { return new String[] {@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"}; } }
							/// <summary>
							/// Content is always the empty string and Refresh does nothing, so this
							/// metadata never changes after construction.
							/// </summary>
							public string GetContent() { return String.Empty; }
							public void Refresh() {}
							public override int GetHashCode() { return 666144; }
						}
					}
					/// <summary>
					/// Renders the insert test region. MainTemplateName chooses between a real test
					/// body and a fallback comment, and IncludeSilverlightSupport adds an
					/// asynchronous counterpart.
					/// </summary>
					public class TestCslaObjectInsertTemplate : TestCodeTemplate
					{
						public TestCslaObjectInsertTemplate()
							: base()
						{
						}
						
						/// <summary>
						/// Starts null, and SetPropertyDefaults leaves it that way. A null value
						/// matches no case label, so rendering before it is assigned emits the
						/// fallback comment.
						/// </summary>
						private String _mainTemplateName = null;
						
						/// <summary>
						/// Builds a new metadata object on each read, and Browsable(false) keeps it
						/// out of the property grid.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo { get { return new TestSwitchable.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo(); } }

						#region Properties
						
						/// <summary>
						/// Category and Description group and label this property in the property
						/// grid. The render switches compare it with an exact, case-sensitive
						/// string match, so it must equal a name such as
						/// TestEditableRoot.Generated.cst character for character.
						/// </summary>
						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public String MainTemplateName
						{
							get
							{
								return this._mainTemplateName;
							}
							set
							{
								this._mainTemplateName = value;
								// Raised after the field is stored, so listeners read the new
								// value. The setter doesn't compare old and new values, so
								// assigning the same name notifies again.
								OnPropertyChanged("MainTemplateName");
							}
						}
						#endregion

						
						/// <summary>
						/// Sets __RenderMethod1 as the render delegate of a DelegateControl added
						/// to Controls. The test text is produced when that control renders, not
						/// here.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						/// <summary>
						/// Left empty, so MainTemplateName keeps its null default until a caller
						/// assigns it.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						/// <summary>
						/// Writes one region per mode. For BusinessClassName Order it emits
						/// "#region Synchronous Insert Order Tests" and a [Test] method named
						/// TestOrderInsert, then TestOrderInsertA when Silverlight support is on.
						/// Indentation lives inside the string literals: eight spaces for members
						/// and twelve for body lines.
						/// </summary>
						private void __RenderMethod1(TextWriter writer, Control control)
						{
							writer.Write(@"        #region Synchronous Insert ");
							writer.Write(base.BusinessClassName);
							writer.Write(@" Tests");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        /// <summary>");
							writer.WriteLine();
							writer.Write(@"        /// Tests the ability to insert");
							writer.WriteLine();
							writer.Write(@"        /// </summary>");
							writer.WriteLine();
							writer.Write(@"        [Test]");
							writer.WriteLine();
							writer.Write(@"        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write(@"Insert()");
							writer.WriteLine();
							writer.Write(@"        {");
							writer.WriteLine();

	// All twelve labels share one body, so any listed template name gets the same insert test,
	// while an unlisted or null name falls to default.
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

			// this.BusinessClassName and base.BusinessClassName read the same inherited property,
			// since this class doesn't override it.
			writer.Write("            var obj = this.Create");
			writer.Write(this.BusinessClassName);
			// Doubled quotes in this verbatim literal come out as single quote characters in the
			// emitted asserts. The literal ends with a line break, so the closing brace written
			// after the switch starts on its own line.
			writer.Write(@"();
            Assert.AreNotEqual(-1, obj.Id, ""Initial Id"");
            obj.Insert();
            Assert.AreNotEqual(-1, obj.Id, ""Inserted Id"");
");
			break;
		default:
			// Unlike the case body, this text has no line break of its own, so the WriteLine is
			// needed before the closing brace.
			writer.Write(@"            //Unable to determine type of INSERT test to generate.");
			writer.WriteLine();
			break;
	}

							writer.Write(@"        }");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        #endregion");
							writer.WriteLine();
							writer.WriteLine();

	// The asynchronous region is emitted only when IncludeSilverlightSupport is true; otherwise
	// output ends after the synchronous #endregion.
	if (base.IncludeSilverlightSupport){

							writer.Write(@"        ");
							writer.WriteLine();
							writer.Write(@"        #region Asynchronous Insert ");
							writer.Write(base.BusinessClassName);
							writer.Write(@" Tests");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        /// <summary>");
							writer.WriteLine();
							writer.Write(@"        /// Tests the ability to insert");
							writer.WriteLine();
							writer.Write(@"        /// </summary>");
							writer.WriteLine();
							writer.Write(@"        [Test]");
							writer.WriteLine();
							// The A suffix keeps this method name distinct from the synchronous
							// one in the same emitted class, for example TestOrderInsert and
							// TestOrderInsertA.
							writer.Write(@"        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write(@"InsertA()");
							writer.WriteLine();
							writer.Write(@"        {");
							writer.WriteLine();

	// Uses the same labels and fallback as the synchronous switch and reads the same property, so
	// both regions agree on whether a real body is emitted.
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

			writer.Write("            var obj = this.Create");
			writer.Write(this.BusinessClassName);
			// The emitted body asserts inside a callback queued with EnqueueCallback and ends with
			// EnqueueConditional and EnqueueTestComplete. The generated test class must therefore
			// provide those members for the output to compile.
			writer.Write(@"();
            Assert.AreNotEqual(-1, obj.Id, ""Initial Id"");
            obj.InsertAsync((s, e) =>
                {
                    EnqueueCallback(() =>
                        {
                            Assert.AreNotEqual(-1, e.Object.Id, ""Inserted Id"");
                        });
                });

            EnqueueConditional(() => { return true; });
            EnqueueTestComplete();            
");
			break;
		default:
			writer.Write(@"            //Unable to determine type of INSERT test to generate.");
			writer.WriteLine();
			break;
	}

							writer.Write(@"        }");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        #endregion");
							writer.WriteLine();
							writer.WriteLine();

	}
						}


						
						/// <summary>
						/// Uses the same fixed-constant hash as the nested RuntimeCodeTemplateInfo
						/// below.
						/// </summary>
						public override int GetHashCode() { return 45963969; }
						/// <summary>
						/// Fixed metadata for the insert template, with the same fresh-per-read
						/// getters, empty content and no-op Refresh as the fetch template's info
						/// class.
						/// </summary>
						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo() {}
							public DateTime DateCreated { get { return new DateTime(634590111465007922L); } }
							public DateTime DateModified { get { return new DateTime(634589048403650000L); } }
							public string Description { get { return "Test CSLA Object Insert"; } }
							public string DirectoryName { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; } }
							public string FileName { get { return "TestCslaObjectInsert.cst"; } }
							public string FullPath { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst"; } }
							public string CodeBehind { get { return ""; } }
							public string Language { get { return "C#"; } }
							public string TargetLanguage { get { return "C#"; } }
							public string TemplateEncoding { get { return "UTF-8"; } }
							public CodeTemplateOutputType OutputType { get { return CodeTemplateOutputType.Normal; } }
							public string CodeSmithVersion { get { return "6.0.14056"; } }
							public string[] FileDependencies { get { return new String[] {@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"}; } }
							public string[] AssemblyDependencies { get { return new String[] {@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"}; } }
							public string GetContent() { return String.Empty; }
							public void Refresh() {}
							public override int GetHashCode() { return 45963969; }
						}
					}
					/// <summary>
					/// Renders the update test region with the same structure as the insert
					/// template: a synchronous region, a switch on MainTemplateName with twelve
					/// names, and an optional asynchronous region.
					/// </summary>
					public class TestCslaObjectUpdateTemplate : TestCodeTemplate
					{
						public TestCslaObjectUpdateTemplate()
							: base()
						{
						}
						
						/// <summary>
						/// Null until assigned, which sends both render switches to their default
						/// branch.
						/// </summary>
						private String _mainTemplateName = null;
						
						/// <summary>
						/// Returns a fresh metadata object on each read and is hidden from the
						/// property grid.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo { get { return new TestSwitchable.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo(); } }

						#region Properties
						
						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public String MainTemplateName
						{
							get
							{
								return this._mainTemplateName;
							}
							set
							{
								this._mainTemplateName = value;
								// Notification follows the store and fires even when the name is
								// unchanged.
								OnPropertyChanged("MainTemplateName");
							}
						}
						#endregion

						
						/// <summary>
						/// Rendering happens later, when the added DelegateControl calls
						/// __RenderMethod1.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						protected override void SetPropertyDefaults()
						{
						}
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						/// <summary>
						/// For BusinessClassName Order this emits TestOrderUpdate and, with
						/// Silverlight support, TestOrderUpdateA. Unlike the insert template,
						/// neither branch of the synchronous switch writes a trailing line break.
						/// </summary>
						private void __RenderMethod1(TextWriter writer, Control control)
						{
							writer.Write(@"        #region Synchronous Update ");
							writer.Write(base.BusinessClassName);
							writer.Write(@" Tests");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        /// <summary>");
							writer.WriteLine();
							writer.Write(@"        /// Tests the ability to update");
							writer.WriteLine();
							writer.Write(@"        /// </summary>");
							writer.WriteLine();
							writer.Write(@"        [Test]");
							writer.WriteLine();
							writer.Write(@"        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write(@"Update()");
							writer.WriteLine();
							writer.Write(@"        {");
							writer.WriteLine();

	// The labels appear in a different order than in the insert template, but the set of twelve
	// names is the same, and every label shares one body.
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

			writer.Write("            var obj = this.Create");
			writer.Write(this.BusinessClassName);
			// This literal ends without a line break, so the WriteLine after the switch is what
			// puts the closing brace on its own line.
			writer.Write(@"();
			//INSERT

            //Update
			//UPDATE");
			break;
		default:
			// No WriteLine here either; both branches rely on the shared one that follows the
			// switch.
			writer.Write(@"            //Unable to determine type of UPDATE test to generate.");
			break;
	}


							// Ends the last line written by either switch branch. Without it, the
							// body text and the closing brace would be joined on one line.
							writer.WriteLine();
							writer.Write(@"        }");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        #endregion");
							writer.WriteLine();
							writer.WriteLine();

	// Emits the asynchronous region only when IncludeSilverlightSupport is true.
	if (base.IncludeSilverlightSupport){

							// Writes the blank line separating the two regions, only when the
							// asynchronous one follows.
							writer.WriteLine();
							writer.Write(@"        #region Asynchronous Update ");
							writer.Write(base.BusinessClassName);
							writer.Write(@" Tests");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        /// <summary>");
							writer.WriteLine();
							writer.Write(@"        /// Tests the ability to update");
							writer.WriteLine();
							writer.Write(@"        /// </summary>");
							writer.WriteLine();
							writer.Write(@"        [Test]");
							writer.WriteLine();
							writer.Write(@"        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write(@"UpdateA()");
							writer.WriteLine();
							writer.Write(@"        {");
							writer.WriteLine();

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

			writer.Write("            var obj = this.Create");
			writer.Write(this.BusinessClassName);
			// Nests UpdateAsync inside the InsertAsync callback, so the update runs on the
			// inserted object e.Object. The inner parameters are named s2 and e2 to keep them
			// apart from the outer s and e.
			writer.Write(@"();
            //INSERT

            obj.InsertAsync((s, e) =>
                {
                    EnqueueCallback(() =>
                    {
                        //UPDATE
                        e.Object.UpdateAsync((s2, e2) =>
                            {
                                EnqueueCallback(() =>
                                    {
                                        //Assert.AreNotEqual(-1, e2.Object.Id, ""Updated Id"");
                                    });
                            });

                    });
                });
            
            EnqueueConditional(() => { return true; });
            EnqueueTestComplete();
");
			break;
		default:
			// This default branch ends its own line, unlike the synchronous one, because no shared
			// WriteLine follows this switch.
			writer.Write(@"            //Unable to determine type of UPDATE test to generate.");
			writer.WriteLine();
			break;
	}

							writer.Write(@"        }");
							writer.WriteLine();
							writer.WriteLine();
							writer.Write(@"        #endregion");
							writer.WriteLine();
							writer.WriteLine();

	}
						}


						
						/// <summary>
						/// Fixed constant, matching the hash of the nested info class.
						/// </summary>
						public override int GetHashCode() { return 17397283; }
						/// <summary>
						/// Fixed metadata for the update template, built the same way as the other
						/// info classes here.
						/// </summary>
						public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
						{
							internal RuntimeCodeTemplateInfo() {}
							public DateTime DateCreated { get { return new DateTime(634590111465017686L); } }
							public DateTime DateModified { get { return new DateTime(634589048404900000L); } }
							public string Description { get { return "Test CSLA Object Update"; } }
							public string DirectoryName { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; } }
							public string FileName { get { return "TestCslaObjectUpdate.cst"; } }
							public string FullPath { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst"; } }
							public string CodeBehind { get { return ""; } }
							public string Language { get { return "C#"; } }
							public string TargetLanguage { get { return "C#"; } }
							public string TemplateEncoding { get { return "UTF-8"; } }
							public CodeTemplateOutputType OutputType { get { return CodeTemplateOutputType.Normal; } }
							public string CodeSmithVersion { get { return "6.0.14056"; } }
							public string[] FileDependencies { get { return new String[] {@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"}; } }
							public string[] AssemblyDependencies { get { return new String[] {@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"}; } }
							public string GetContent() { return String.Empty; }
							public void Refresh() {}
							public override int GetHashCode() { return 17397283; }
						}
					}
					public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate
					{
						public TestCslaObjectDeleteTemplate()
							: base()
						{
						}
						
						/// <summary>
						/// Backing store for MainTemplateName, null by default since
						/// SetPropertyDefaults is empty.
						/// </summary>
						private String _mainTemplateName = null;
						
						/// <summary>
						/// Metadata comes from the RuntimeCodeTemplateInfo nested in the
						/// editable-child delete template rather than from a class of its own, so
						/// this template reports that type's values.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo { get { return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo(); } }

						#region Properties
						
						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public String MainTemplateName
						{
							get
							{
								return this._mainTemplateName;
							}
							set
							{
								this._mainTemplateName = value;
								OnPropertyChanged("MainTemplateName");
							}
						}
						#endregion

						
						/// <summary>
						/// Same wiring as the other templates: the DelegateControl calls
						/// __RenderMethod1 when it renders.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}
						protected override void SetPropertyDefaults()
						{
						}
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						/// <summary>
						/// Passes this instance, carrying its MainTemplateName and
						/// BusinessClassName, together with the writer to RenderTwin, typed with
						/// the editable-child delete template. All output for this region is left
						/// to RenderTwin.
						/// </summary>
						private void __RenderMethod1(TextWriter writer, Control control)
						{
							// The body of this region is the twin template's, at
							// NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
							QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
						}
					}
				}
			}
		}
	}
}
