/*
 * Describes three nested code templates that write NUnit test-method skeletons as text, plus one
 * template whose output comes from another template. The insert and update templates each register
 * __RenderMethod1 as their render delegate in CreateChildControls. That method writes a
 * synchronous test region and, when IncludeSilverlightSupport is true, an asynchronous one, naming
 * each test after BusinessClassName. MainTemplateName picks whether a placeholder line goes inside
 * each test body, so it should be set before rendering. Each template exposes a nested
 * RuntimeCodeTemplateInfo whose properties return fixed metadata, and each template and its info
 * class share one fixed hash value.
 */
namespace _CodeSmith
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using SchemaExplorer;
    using CodeSmith.Engine;
    using CodeSmith.QuickStart;


    public partial class QuickStart_cst : QuickStartCodeTemplate
    {
        public partial class NUnitTests : EntityMasterCodeTemplate
        {
            public partial class TestDynamicRootTemplate : TestCodeTemplate
        {
            public partial class TestDynamicRoot : TestCodeTemplate
        {
            public partial class TestCslaObjectFetchTemplate : TestCodeTemplate
        	{

                /// <summary>
                /// Returns a fixed value, so every instance of this template hashes alike; the
                /// nested RuntimeCodeTemplateInfo returns the same number.
                /// </summary>
                public override int GetHashCode()
				{
					return 666144;
				}

				/// <summary>
				/// Metadata for the fetch template. Every property returns a constant, so two
				/// instances report identical values and nothing depends on instance state.
				/// </summary>
				public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
				{
				
					/// <summary>
					/// Internal constructor: only code in the same assembly can create this
					/// metadata object; code outside it receives one through a template's
					/// CodeTemplateInfo property.
					/// </summary>
					internal RuntimeCodeTemplateInfo() { }

					public System.DateTime DateCreated
					{
						get
						{
							// DateTime(long) takes a tick count, so a new but equal value is built
							// on each read.
							return new System.DateTime(634590111464998158L);	
						}
					}
					
					public System.DateTime DateModified
					{
						get
						{
							// Also built from a fixed tick count; it differs from DateCreated and
							// is returned unchanged on each read.
							return new System.DateTime(634589048405990000L);	
						}
					}
					
					public string Description
					{
						get
						{
							return "Test CSLA Object Fetch";	
						}
					}
					
					public string DirectoryName
					{
						get
						{
							// Ends in a backslash, so DirectoryName followed by FileName yields
							// exactly the FullPath string below; keep the three in step if any one
							// changes.
							return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";	
						}
					}
					
					public string FileName
					{
						get
						{
							return "TestCslaObjectFetch.cst";	
						}
					}
					
					public string FullPath
					{
						get
						{
							// Equals DirectoryName + FileName and is also the first entry of
							// FileDependencies.
							return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";	
						}
					}
					
					public string CodeBehind
					{
						get
						{
							return @"";	
						}
					}
					
					public string Language
					{
						get
						{
							return "C#";	
						}
					}
					
					public string TargetLanguage
					{
						get
						{
							return "C#";	
						}
					}
					
					public string TemplateEncoding
					{
						get
						{
							return "UTF-8";	
						}
					}
					
					public CodeTemplateOutputType OutputType
					{
						get
						{
							// Reports file output for this template.
							return CodeTemplateOutputType.File;	
						}
					}
					
					public string CodeSmithVersion
					{
						get
						{
							return "6.0.14056";	
						}
					}
					
					public string[] FileDependencies
					{
						get
						{
							// A fresh array is built per read, so a caller that changes it does
							// not alter later results. The first entry is FullPath, followed by
							// the same four entries as AssemblyDependencies, in the same order.
							return new string[] {
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst",
								@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};	
						}
					}
					
					public string[] AssemblyDependencies
					{
						get
						{
							// Same four entries that follow the template path in FileDependencies;
							// editing one list without the other makes them disagree.
							return new string[] {
								@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};	
						}
					}

					public string GetContent()
					{
						// Returns string.Empty instead of reading the file at FullPath.
						return string.Empty;
					}

					/// <summary>
					/// Does nothing, because no property holds state that could go stale.
					/// </summary>
					public void Refresh()
					{
					}

                    /// <summary>
                    /// Same constant as the enclosing template's GetHashCode, so the template and
                    /// its metadata hash alike.
                    /// </summary>
                    public override int GetHashCode()
                    {
                        return 666144;
					}
				}
            }
            
            /// <summary>
            /// Writes the insert-test regions for one business class. Output depends on
            /// BusinessClassName, IncludeSilverlightSupport and MainTemplateName.
            /// </summary>
            public class TestCslaObjectInsertTemplate : TestCodeTemplate
        	{

				public TestCslaObjectInsertTemplate() { }

                /// <summary>
                /// Hidden from the property grid by Browsable(false); each read returns a new
                /// metadata object describing this insert template.
                /// </summary>
                [Browsable(false)]
				public override ICodeTemplateInfo CodeTemplateInfo
				{
					get
					{
						return new QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRoot.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();	
					}
				}

                /// <summary>
                /// Backing field for MainTemplateName; it stays null until the setter runs, because
                /// SetPropertyDefaults assigns nothing.
                /// </summary>
                private string _mainTemplateName;
                /// <summary>
                /// The Category and Description attributes group and label this property in a
                /// property grid.
                /// </summary>
                [Category("1. Main Template Name"), Description("The name of the main template.")]
                public string MainTemplateName
                {
                    get { return _mainTemplateName; }
                    set 
                    { 
                        _mainTemplateName = value;
                        // Raised after the field is assigned, so handlers that read
                        // MainTemplateName see the new value.
                        OnPropertyChanged("MainTemplateName");
                    }
                }
                
                #region CodeTemplate Members

				/// <summary>
				/// Wraps __RenderMethod1 in a DelegateControl and adds it to Controls, so this
				/// template's text is written when that control renders.
				/// </summary>
				protected override void CreateChildControls()
                {
                    DelegateControl renderControl = new DelegateControl();
                    renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                    Controls.Add(renderControl);
                }

                /// <summary>
                /// Empty, so MainTemplateName keeps its null default, and a null value takes the
                /// default branch in both switches.
                /// </summary>
                protected override void SetPropertyDefaults()
                {
                }

                protected override void SetUnknownDirectiveAttributes()
                {
                }

            	#endregion

                /// <summary>
                /// Writes text straight to writer, in order. Each Write appends to the current
                /// line, and WriteLine ends it; two WriteLine calls in a row leave one blank line.
                /// For BusinessClassName "Order", the first line reads "        #region Synchronous
                /// Insert Order Tests".
                /// </summary>
                void __RenderMethod1(TextWriter writer, Control control)
                {
                    writer.Write("        #region Synchronous Insert ");
                    
                    writer.Write(this.BusinessClassName);
                    
                    writer.Write(" Tests");
                    
                    writer.WriteLine();
                    
                    // Second WriteLine, which adds the blank line between the region header and
                    // the XML doc comment.
                    writer.WriteLine();
                    
                    writer.Write("        /// <summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// Tests the ability to insert");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// </summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        [Test]");
                    
                    writer.WriteLine();
                    
                    // These three writes form one line. With "Order" it becomes "        public
                    // void TestOrderInsert()".
                    writer.Write("        public void Test");
                    
                    writer.Write(this.BusinessClassName);
                    
                    writer.Write("Insert()");
                    
                    writer.WriteLine();
                    
                    writer.Write("        {");
                    
                    writer.WriteLine();
                    
                    // The comparison is exact and case-sensitive. Each of the twelve listed names
                    // leaves the test body empty, while any other value, null included, writes a
                    // placeholder comment line. Since every listed case shares one break, their
                    // order does not matter.
                    switch (MainTemplateName)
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
                    
                    // Indented twelve spaces, four deeper than the eight-space braces, so it sits
                    // inside the emitted method body.
                    writer.Write("            //Unable to determine type of INSERT test to generate.");
                    
                    writer.WriteLine();
                    
                    break;
                    }
                    
                    // Closes the emitted method whichever branch ran, so the output stays
                    // balanced.
                    writer.Write("        }");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        #endregion");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    // The asynchronous region is written only when this inherited flag is true;
                    // when it is false, output ends after the synchronous region.
                    if (IncludeSilverlightSupport)
                    {
                    // Writes an eight-space, whitespace-only line before the region, whereas the
                    // update template writes an empty line at this point.
                    writer.Write("        ");
                    
                    writer.WriteLine();
                    
                    writer.Write("        #region Asynchronous Insert ");
                    
                    writer.Write(this.BusinessClassName);
                    
                    writer.Write(" Tests");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// <summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// Tests the ability to insert");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// </summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        [Test]");
                    
                    writer.WriteLine();
                    
                    writer.Write("        public void Test");
                    
                    writer.Write(this.BusinessClassName);
                    
                    // The "A" suffix keeps the method name, for example "TestOrderInsertA",
                    // distinct from the synchronous "TestOrderInsert" in the same output.
                    writer.Write("InsertA()");
                    
                    writer.WriteLine();
                    
                    writer.Write("        {");
                    
                    writer.WriteLine();
                    
                    // Same twelve names and the same placeholder rule as the synchronous switch; a
                    // name added to one list must be added to the other to keep both bodies
                    // consistent.
                    switch (MainTemplateName)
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
                    
                    writer.Write("            //Unable to determine type of INSERT test to generate.");
                    
                    writer.WriteLine();
                    
                    break;
                    }
                    
                    writer.Write("        }");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        #endregion");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    }
                }   
			                
				/// <summary>
				/// Fixed value shared with this template's RuntimeCodeTemplateInfo below.
				/// </summary>
				public override int GetHashCode()
				{
					return 45963969;
				}

				/// <summary>
				/// Constant metadata for the insert template, with the same layout as the fetch
				/// template's info class.
				/// </summary>
				public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
				{
				
					internal RuntimeCodeTemplateInfo() { }

					public System.DateTime DateCreated
					{
						get
						{
							// Tick-count constructor, as in the fetch metadata.
							return new System.DateTime(634590111465007922L);	
						}
					}
					
					public System.DateTime DateModified
					{
						get
						{
							return new System.DateTime(634589048403650000L);	
						}
					}
					
					public string Description
					{
						get
						{
							return "Test CSLA Object Insert";	
						}
					}
					
					public string DirectoryName
					{
						get
						{
							// With FileName appended, this gives FullPath exactly.
							return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";	
						}
					}
					
					public string FileName
					{
						get
						{
							return "TestCslaObjectInsert.cst";	
						}
					}
					
					public string FullPath
					{
						get
						{
							return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";	
						}
					}
					
					public string CodeBehind
					{
						get
						{
							return @"";	
						}
					}
					
					public string Language
					{
						get
						{
							return "C#";	
						}
					}
					
					public string TargetLanguage
					{
						get
						{
							return "C#";	
						}
					}
					
					public string TemplateEncoding
					{
						get
						{
							return "UTF-8";	
						}
					}
					
					public CodeTemplateOutputType OutputType
					{
						get
						{
							return CodeTemplateOutputType.File;	
						}
					}
					
					public string CodeSmithVersion
					{
						get
						{
							return "6.0.14056";	
						}
					}
					
					public string[] FileDependencies
					{
						get
						{
							// A new array per read: the template's own path first, then the four
							// AssemblyDependencies entries in the same order.
							return new string[] {
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst",
								@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};	
						}
					}
					
					public string[] AssemblyDependencies
					{
						get
						{
							return new string[] {
								@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};	
						}
					}

					public string GetContent()
					{
						// Returns string.Empty rather than reading the file at FullPath.
						return string.Empty;
					}

					/// <summary>
					/// No-op, since nothing here is cached.
					/// </summary>
					public void Refresh()
					{
					}

                    /// <summary>
                    /// Matches the enclosing insert template's GetHashCode.
                    /// </summary>
                    public override int GetHashCode()
                    {
                        return 45963969;
					}
				}
            }
            
            /// <summary>
            /// Writes the update-test regions, with the same structure as the insert template but
            /// different labels, method-name suffixes and placeholder text.
            /// </summary>
            public class TestCslaObjectUpdateTemplate : TestCodeTemplate
        	{

				public TestCslaObjectUpdateTemplate() { }

                [Browsable(false)]
				public override ICodeTemplateInfo CodeTemplateInfo
				{
					get
					{
						// Hidden from the property grid; each read builds new update-template
						// metadata.
						return new QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRoot.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();	
					}
				}

                /// <summary>
                /// Null until set; no default is assigned in SetPropertyDefaults.
                /// </summary>
                private string _mainTemplateName;
                [Category("1. Main Template Name"), Description("The name of the main template.")]
                public string MainTemplateName
                {
                    get { return _mainTemplateName; }
                    set 
                    { 
                        _mainTemplateName = value;
                        // Raised after the new value is stored, so listeners read the updated
                        // name.
                        OnPropertyChanged("MainTemplateName");
                    }
                }
                
                #region CodeTemplate Members

				/// <summary>
				/// Registers __RenderMethod1 through a DelegateControl, as in the insert template.
				/// </summary>
				protected override void CreateChildControls()
                {
                    DelegateControl renderControl = new DelegateControl();
                    renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                    Controls.Add(renderControl);
                }

                /// <summary>
                /// No defaults are set, so an unset MainTemplateName reaches the switches as null.
                /// </summary>
                protected override void SetPropertyDefaults()
                {
                }

                protected override void SetUnknownDirectiveAttributes()
                {
                }

            	#endregion

                /// <summary>
                /// With BusinessClassName "Order", this writes a "Synchronous Update Order Tests"
                /// region around "public void TestOrderUpdate()". Only when
                /// IncludeSilverlightSupport is true does a second region follow with
                /// "TestOrderUpdateA()".
                /// </summary>
                void __RenderMethod1(TextWriter writer, Control control)
                {
                    writer.Write("        #region Synchronous Update ");
                    
                    writer.Write(this.BusinessClassName);
                    
                    writer.Write(" Tests");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// <summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// Tests the ability to update");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// </summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        [Test]");
                    
                    writer.WriteLine();
                    
                    writer.Write("        public void Test");
                    
                    writer.Write(this.BusinessClassName);
                    
                    // Combined with the preceding writes, this completes the signature line of the
                    // synchronous update test.
                    writer.Write("Update()");
                    
                    writer.WriteLine();
                    
                    writer.Write("        {");
                    
                    writer.WriteLine();
                    
                    // Same twelve names as the insert switch, in a different order. All share one
                    // break, so a match leaves the body empty and any other value, including null,
                    // writes the update placeholder.
                    switch (MainTemplateName)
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
                    
                    // Indented twelve spaces so it lands inside the emitted method body.
                    writer.Write("            //Unable to determine type of UPDATE test to generate.");
                    
                    writer.WriteLine();
                    
                    break;
                    }
                    
                    // Written after either branch, which keeps the braces of the emitted method
                    // paired.
                    writer.Write("        }");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        #endregion");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();

                    // The asynchronous update region depends on the inherited
                    // IncludeSilverlightSupport flag.
                    if (IncludeSilverlightSupport)
                    {
                    
                    // An empty separator line, unlike the whitespace line the insert template
                    // writes at this point.
                    writer.WriteLine();
                    
                    writer.Write("        #region Asynchronous Update ");
                    
                    writer.Write(this.BusinessClassName);
                    
                    writer.Write(" Tests");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// <summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// Tests the ability to update");
                    
                    writer.WriteLine();
                    
                    writer.Write("        /// </summary>");
                    
                    writer.WriteLine();
                    
                    writer.Write("        [Test]");
                    
                    writer.WriteLine();
                    
                    writer.Write("        public void Test");
                    
                    writer.Write(this.BusinessClassName);
                    
                    // The "A" suffix separates the asynchronous test name from the synchronous
                    // one.
                    writer.Write("UpdateA()");
                    
                    writer.WriteLine();
                    
                    writer.Write("        {");
                    
                    writer.WriteLine();
                    
                    // Repeats the synchronous switch exactly; keep the two lists matching when
                    // editing.
                    switch (MainTemplateName)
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
                    
                    writer.Write("            //Unable to determine type of UPDATE test to generate.");
                    
                    writer.WriteLine();
                    
                    break;
                    }
                    
                    // Closes the asynchronous test body regardless of the switch result.
                    writer.Write("        }");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();
                    
                    writer.Write("        #endregion");
                    
                    writer.WriteLine();
                    
                    writer.WriteLine();

                    }
                }   
			                
				/// <summary>
				/// Fixed value shared with this template's metadata class.
				/// </summary>
				public override int GetHashCode()
				{
					return 17397283;
				}

				/// <summary>
				/// Constant metadata for the update template, with the same shape as the other info
				/// classes.
				/// </summary>
				public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
				{
				
					internal RuntimeCodeTemplateInfo() { }

					public System.DateTime DateCreated
					{
						get
						{
							// Built from a fixed tick count on each read.
							return new System.DateTime(634590111465017686L);	
						}
					}
					
					public System.DateTime DateModified
					{
						get
						{
							return new System.DateTime(634589048404900000L);	
						}
					}
					
					public string Description
					{
						get
						{
							return "Test CSLA Object Update";	
						}
					}
					
					public string DirectoryName
					{
						get
						{
							// FileName appended to this yields FullPath.
							return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";	
						}
					}
					
					public string FileName
					{
						get
						{
							return "TestCslaObjectUpdate.cst";	
						}
					}
					
					public string FullPath
					{
						get
						{
							// Same string formed by joining DirectoryName and FileName; it also
							// opens FileDependencies.
							return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";	
						}
					}
					
					public string CodeBehind
					{
						get
						{
							return @"";	
						}
					}
					
					public string Language
					{
						get
						{
							return "C#";	
						}
					}
					
					public string TargetLanguage
					{
						get
						{
							return "C#";	
						}
					}
					
					public string TemplateEncoding
					{
						get
						{
							return "UTF-8";	
						}
					}
					
					public CodeTemplateOutputType OutputType
					{
						get
						{
							return CodeTemplateOutputType.File;	
						}
					}
					
					public string CodeSmithVersion
					{
						get
						{
							return "6.0.14056";	
						}
					}
					
					public string[] FileDependencies
					{
						get
						{
							// New array per read: this template's FullPath first, then the four
							// assembly entries, also listed in AssemblyDependencies.
							return new string[] {
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst",
								@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};	
						}
					}
					
					public string[] AssemblyDependencies
					{
						get
						{
							return new string[] {
								@"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
								@"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"};	
						}
					}

					public string GetContent()
					{
						// Returns an empty string instead of file contents.
						return string.Empty;
					}

					/// <summary>
					/// Nothing to reload, so the method is empty.
					/// </summary>
					public void Refresh()
					{
					}

                    public override int GetHashCode()
                    {
                        // Same constant as the update template's own GetHashCode.
                        return 17397283;
					}
				}
            }
            
            public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate
        	{

				/// <summary>
				/// A partial delete template whose metadata and rendering both point to the
				/// TestEditableChild path.
				/// </summary>
				public TestCslaObjectDeleteTemplate() { }

                [Browsable(false)]
				public override ICodeTemplateInfo CodeTemplateInfo
				{
					get
					{
						// Returns the RuntimeCodeTemplateInfo type nested under the
						// TestEditableChild path, not one of its own, so this template reports
						// whatever metadata that class supplies.
						return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();	
					}
				}

                /// <summary>
                /// Backing field for MainTemplateName; no default is assigned in
                /// SetPropertyDefaults.
                /// </summary>
                private string _mainTemplateName;
                [Category("1. Main Template Name"), Description("The name of the main template.")]
                public string MainTemplateName
                {
                    get { return _mainTemplateName; }
                    set 
                    { 
                        _mainTemplateName = value;
                        // Raised after the assignment, so change handlers see the stored value.
                        OnPropertyChanged("MainTemplateName");
                    }
                }
                
                #region CodeTemplate Members

				/// <summary>
				/// Wires __RenderMethod1 into Controls through a DelegateControl, as the insert and
				/// update templates do.
				/// </summary>
				protected override void CreateChildControls()
                {
                    DelegateControl renderControl = new DelegateControl();
                    renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
                    Controls.Add(renderControl);
                }

                /// <summary>
                /// Passes this instance and the writer to RenderTwin, so this template's output
                /// comes from the named type rather than from text written here.
                /// </summary>
                private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                {
                    // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                    QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                }

                /// <summary>
                /// Sets no defaults; any property values must be supplied by the caller before
                /// rendering.
                /// </summary>
                protected override void SetPropertyDefaults()
                {
                }

                protected override void SetUnknownDirectiveAttributes()
                {
                }

            	#endregion
			}
		}
    }
        }
    }
}
