/*
 * Builds the C# text of test regions for a business class and writes it to a TextWriter, through
 * four template classes nested under TestReadOnlyRootListGenerated. The Insert and Update
 * templates write their own output: a synchronous region, plus an asynchronous one when
 * IncludeSilverlightSupport is true. Each test body's content depends on the MainTemplateName
 * string. The Fetch and Delete templates hand their rendering to RenderTwin, typed with a template
 * class declared under another nesting path. In every class shown, CreateChildControls must run
 * first: it wraps __RenderMethod1 in a DelegateControl, which is the only way any output is
 * produced. Each template reports its metadata through a nested RuntimeCodeTemplateInfo whose
 * members all return constants.
 */
namespace _CodeSmith
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime;
    using System.Xml.Serialization;
    using CodeSmith.BaseTemplates;
    using CodeSmith.CustomProperties;
    using CodeSmith.Engine;
    using CodeSmith.QuickStart;
    using CodeSmith.SchemaHelper;
    using CodeSmith.SchemaHelper.CSharpExtensions;
    using CodeSmith.SchemaHelper.Extensions;
    using SchemaExplorer;

    /// <summary>
    /// This is the overriden QuickStart class for the project.
    /// </summary>
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestReadOnlyRootListTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestReadOnlyRootListGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Render method for the Fetch template, reached only through the
                        /// DelegateControl that CreateChildControls registers. It writes no text of
                        /// its own. It passes itself and the target writer to RenderTwin, so
                        /// property values set on this instance, such as MainTemplateName, are
                        /// available to that call.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootList.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootList.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Backing store for MainTemplateName. It stays null until a caller assigns
                        /// the property, because nothing in this class gives it a default.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) hides this property from property grids, so it is not
                        /// offered as an editable template setting. The getter builds a new
                        /// RuntimeCodeTemplateInfo on every read, so two reads never return the
                        /// same reference, even though their contents are identical.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootListGenerated.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Category and Description are the standard System.ComponentModel
                        /// attributes that group and label the property in a property grid. Here it
                        /// is placed under "1. Main Template Name".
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
                                // The field is assigned before the change notification, so any
                                // listener that reads MainTemplateName during the event sees the
                                // new value. The notification is raised on every set, including
                                // when the value has not changed.
                                _mainTemplateName = value;
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Registers the single child control through which this template renders.
                        /// The DelegateControl holds a RenderMethod delegate that points at
                        /// __RenderMethod1. Adding it to Controls is the only link between the
                        /// render pipeline and that private method, so removing this step leaves
                        /// the method unreachable.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Returns the same fixed number for every Fetch template instance, the
                        /// same value its RuntimeCodeTemplateInfo returns. All instances therefore
                        /// hash alike, and hash-based collections place them in one bucket and tell
                        /// them apart only by Equals.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }

                        /// <summary>
                        /// Metadata object for the Fetch template. Every member returns a constant:
                        /// a description, a file name, absolute directory and file paths, language
                        /// names, the encoding, the output type, a version string, and dependency
                        /// path arrays. GetContent returns an empty string and Refresh does
                        /// nothing, so nothing here reads from disk.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The constructor is internal, so only code within this assembly, such
                            /// as the CodeTemplateInfo getter, can create the object.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Gets the date created.
                            /// </summary>
                            /// <value>The date created.</value>
                            public DateTime DateCreated { get { return new DateTime(634590111464998158L); } }

                            /// <summary>
                            /// Gets the date modified.
                            /// </summary>
                            /// <value>The date modified.</value>
                            public DateTime DateModified { get { return new DateTime(634589048405990000L); } }

                            /// <summary>
                            /// Gets the description.
                            /// </summary>
                            /// <value>The description.</value>
                            public string Description { get { return "Test CSLA Object Fetch"; } }

                            /// <summary>
                            /// Gets the name of the directory.
                            /// </summary>
                            /// <value>The name of the directory.</value>
                            public string DirectoryName { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; } }

                            /// <summary>
                            /// Gets the name of the file.
                            /// </summary>
                            /// <value>The name of the file.</value>
                            public string FileName { get { return "TestCslaObjectFetch.cst"; } }

                            /// <summary>
                            /// Gets the full path.
                            /// </summary>
                            /// <value>The full path.</value>
                            public string FullPath { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst"; } }

                            /// <summary>
                            /// Gets the code behind.
                            /// </summary>
                            /// <value>The code behind.</value>
                            public string CodeBehind { get { return ""; } }

                            /// <summary>
                            /// Gets the language.
                            /// </summary>
                            /// <value>The language.</value>
                            public string Language { get { return "C#"; } }

                            /// <summary>
                            /// Gets the target language.
                            /// </summary>
                            /// <value>The target language.</value>
                            public string TargetLanguage { get { return "C#"; } }

                            /// <summary>
                            /// Gets the template encoding.
                            /// </summary>
                            /// <value>The template encoding.</value>
                            public string TemplateEncoding { get { return "UTF-8"; } }

                            /// <summary>
                            /// Gets the output type.
                            /// </summary>
                            /// <value>The output type.</value>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType { get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; } }

                            /// <summary>
                            /// Gets the CodeSmith version.
                            /// </summary>
                            /// <value>The CodeSmith version.</value>
                            public string CodeSmithVersion { get { return "6.0.14056"; } }

                            /// <summary>
                            /// Gets the file dependencies.
                            /// </summary>
                            /// <value>The file dependencies.</value>
                            public string[] FileDependencies { get { return new string[] { @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" }; } }

                            /// <summary>
                            /// Gets the assembly dependencies.
                            /// </summary>
                            /// <value>The assembly dependencies.</value>
                            public string[] AssemblyDependencies { get { return new string[] { @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" }; } }

                            /// <summary>
                            /// Gets the template content.
                            /// </summary>
                            public string GetContent() { return string.Empty; }

                            /// <summary>
                            /// Loads and recompiles the template.
                            /// </summary>
                            public void Refresh() { }

                            /// <summary>
                            /// Gives the same fixed value as the owning Fetch template's
                            /// GetHashCode, so an info object and its template hash alike.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 666144;
                            }
                        }
                    }

                    /// <summary>
                    /// Insert template that writes one or two test-method skeletons for
                    /// BusinessClassName, depending on IncludeSilverlightSupport. BusinessClassName
                    /// and IncludeSilverlightSupport are not declared in this class and are read
                    /// while rendering. MainTemplateName decides whether the method bodies stay
                    /// empty or get a placeholder comment.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. It is null until assigned, and that
                        /// null value reaches the switch statements in __RenderMethod1.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The parameterless constructor does no setup, so all state comes from
                        /// property assignment after construction.
                        /// </summary>
                        public TestCslaObjectInsertTemplate()
                        {
                        }

                        /// <summary>
                        /// Returns a fixed value for every Insert template instance. It is the same
                        /// number its RuntimeCodeTemplateInfo returns.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 45963969;
                        }

                        /// <summary>
                        /// Returns a new Insert metadata object on each read, and the property is
                        /// hidden from property grids by Browsable(false).
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo 
											{
							get
							{
								return new QuickStart_cst.NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootListGenerated.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();
							}
						}


                        /// <summary>
                        /// Setting this name changes the generated test bodies. A name on the known
                        /// list leaves each body empty, and any other name, null included, adds a
                        /// placeholder comment line.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description(@"The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            
                            set 
                            {
                                // Stores the value before raising OnPropertyChanged, so handlers
                                // that read the property see the new name.
                                _mainTemplateName = value; 
                                
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Uses an object initializer and a method-group conversion to bind
                        /// __RenderMethod1 as the control's RenderMethod. It then adds the control
                        /// to Controls, which is the only route by which the render method runs.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                        	Control control = new CodeSmith.Engine.DelegateControl()
                        	{
                        		RenderMethod = __RenderMethod1
                        	};
                        	Controls.Add(control);
                        }


                        /// <summary>
                        /// Left empty, so no defaults are applied. MainTemplateName stays null
                        /// unless a caller sets it.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        	
                        	
                        }

                        /// <summary>
                        /// Left empty, so this template takes no action for unrecognised directive
                        /// attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        	
                        	
                        }
                        /// <summary>
                        /// Writes the synchronous insert region and, when IncludeSilverlightSupport
                        /// is true, an asynchronous region after it. Text goes out as fixed
                        /// literals with eight spaces of indentation, and WriteLine ends each line.
                        /// Example: with BusinessClassName "Customer" and Silverlight support off,
                        /// the output is a region header, a three-line summary comment, a [Test]
                        /// attribute, "public void TestCustomerInsert()", an empty body, and the
                        /// closing #endregion.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
                        	
                        	// The heading is built from three writes. With BusinessClassName
                        	// "Customer", the output is "        #region Synchronous Insert
                        	// Customer Tests". The two WriteLine calls after it end that line and
                        	// leave one blank line.
                        	writer.Write(@"        #region Synchronous Insert ");
                        	writer.Write(BusinessClassName);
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
                        	// The test method name is "Test" + BusinessClassName + "Insert()".
                        	// With "Customer" this gives TestCustomerInsert(). If
                        	// BusinessClassName is empty, the name becomes TestInsert().
                        	writer.Write(@"        public void Test");
                        	writer.Write(BusinessClassName);
                        	writer.Write(@"Insert()");
                        	writer.WriteLine();
                        	writer.Write(@"        {");
                        	writer.WriteLine();
                        	
								// A C# string switch sends a null MainTemplateName to the default
								// branch, so an unset name produces the placeholder comment rather
								// than an exception. Matching is exact and case-sensitive.
								switch (MainTemplateName)
								{
									// Each of the twelve listed names falls through to a bare
									// break, so for any of them the test body is written with
									// nothing between its braces.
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
									// Any name not on the list, null included, writes an indented
									// comment line inside the body. The emitted method stays
									// syntactically valid while showing that no insert logic was
									// chosen.
									default:
										writer.Write(@"            //Unable to determine type of INSERT test to generate.");
										writer.WriteLine();
										break;
								}
							
                        	// Closes the test method and the synchronous region whichever switch
                        	// branch ran. Two WriteLine calls follow each closing line, leaving a
                        	// blank line after it.
                        	writer.Write(@"        }");
                        	writer.WriteLine();
                        	writer.WriteLine();
                        	writer.Write(@"        #endregion");
                        	writer.WriteLine();
                        	writer.WriteLine();
                        	
								// The asynchronous region is written only when
								// IncludeSilverlightSupport is true. When it is false, the output
								// ends after the synchronous #endregion.
								if(IncludeSilverlightSupport)
								{
							
                        	// Starts the asynchronous block with a line of eight spaces rather
                        	// than a truly empty line. The Update template writes a plain empty
                        	// line at this point.
                        	writer.Write(@"        ");
                        	writer.WriteLine();
                        	writer.Write(@"        #region Asynchronous Insert ");
                        	writer.Write(BusinessClassName);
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
                        	// The asynchronous method name adds an "A" suffix. With
                        	// BusinessClassName "Customer" this gives TestCustomerInsertA(), which
                        	// keeps it distinct from the synchronous TestCustomerInsert() in the
                        	// same output.
                        	writer.Write(@"        public void Test");
                        	writer.Write(BusinessClassName);
                        	writer.Write(@"InsertA()");
                        	writer.WriteLine();
                        	writer.Write(@"        {");
                        	writer.WriteLine();
                        	
									// Repeats the synchronous name check with the same twelve
									// names, so both regions always get the same kind of body for
									// a given MainTemplateName.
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
                        /// Metadata object for the Insert template. Every member returns a
                        /// constant, GetContent returns an empty string, and Refresh does nothing.
                        /// Its description and file name identify the insert template.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Gets the date created.
                            /// </summary>
                            /// <value>The date created.</value>
                            public DateTime DateCreated { get { return new DateTime(634590111465007922L); } }

                            /// <summary>
                            /// Gets the date modified.
                            /// </summary>
                            /// <value>The date modified.</value>
                            public DateTime DateModified { get { return new DateTime(634589048403650000L); } }

                            /// <summary>
                            /// Gets the description.
                            /// </summary>
                            /// <value>The description.</value>
                            public string Description { get { return "Test CSLA Object Insert"; } }

                            /// <summary>
                            /// Gets the name of the directory.
                            /// </summary>
                            /// <value>The name of the directory.</value>
                            public string DirectoryName { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; } }

                            /// <summary>
                            /// Gets the name of the file.
                            /// </summary>
                            /// <value>The name of the file.</value>
                            public string FileName { get { return "TestCslaObjectInsert.cst"; } }

                            /// <summary>
                            /// Gets the full path.
                            /// </summary>
                            /// <value>The full path.</value>
                            public string FullPath {  get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst"; } }

                            /// <summary>
                            /// Gets the code behind.
                            /// </summary>
                            /// <value>The code behind.</value>
                            public string CodeBehind { get { return ""; } }

                            /// <summary>
                            /// Gets the language.
                            /// </summary>
                            /// <value>The language.</value>
                            public string Language { get { return  "C#" ; } }
                            
                            /// <summary>
                            /// Gets the target language.
                            /// </summary>
                            /// <value>The target language.</value>
                            public string TargetLanguage { get { return "C#"; } }
                            
                            /// <summary>
                            /// Gets the template encoding.
                            /// </summary>
                            /// <value>The template encoding.</value>
                            public string TemplateEncoding { get { return  "UTF-8" ; } }
                            
                            /// <summary>
                            /// Gets the output type.
                            /// </summary>
                            /// <value>The output type.</value>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType { get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; } }

                            /// <summary>
                            /// Gets the CodeSmith version.
                            /// </summary>
                            /// <value>The CodeSmith version.</value>
                            public string CodeSmithVersion { get { return "6.0.14056"; } }

                            /// <summary>
                            /// Gets the file dependencies.
                            /// </summary>
                            /// <value>The file dependencies.</value>
                              public string[] FileDependencies { get { return new string[] { @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" }; } }

                            /// <summary>
                            /// Gets the assembly dependencies.
                            /// </summary>
                            /// <value>The assembly dependencies.</value>
                            public string[] AssemblyDependencies { get { return new string[] { @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" }; } }

                            /// <summary>
                            /// Gets the template content.
                            /// </summary>
                            public string GetContent() { return  string.Empty ; }

                            /// <summary>
                            /// Loads and recompiles the template.
                            /// </summary>
                            public void Refresh() { }
							
							/// <summary>
							/// Returns the same fixed value as the Insert template's own
							/// GetHashCode.
							/// </summary>
							public override int GetHashCode()
							{
								return 45963969;
							}
                        }
                    }

                    /// <summary>
                    /// Update template with the same layout as the Insert template. Only the region
                    /// wording, the "Update" method suffixes, and the placeholder text differ.
                    /// BusinessClassName, IncludeSilverlightSupport and MainTemplateName drive the
                    /// output in the same way.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. It is null until set, and a null
                        /// value leads to the placeholder comment in both bodies.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The parameterless constructor performs no work, so configuration comes
                        /// only from property assignment.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate()
                        {
                        }

                        /// <summary>
                        /// Returns a fixed value for every Update template instance, matching its
                        /// RuntimeCodeTemplateInfo.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 17397283;
                        }

                        /// <summary>
                        /// Creates a new Update metadata object on each read, and Browsable(false)
                        /// hides the property from property grids.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo 
											{
							get
							{
								return new QuickStart_cst.NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootListGenerated.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();
							}
						}


                        /// <summary>
                        /// Selects between an empty test body and a placeholder comment in the
                        /// generated update tests, using exact string comparison.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description(@"The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            
                            set 
                            {
                                // Assigns the field before raising the change notification, so
                                // listeners observe the updated name. Setting the same value again
                                // still raises the notification.
                                _mainTemplateName = value; 
                                
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Binds __RenderMethod1 to a DelegateControl and adds it to Controls.
                        /// Without this registration the Update template produces no text.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                        	Control control = new CodeSmith.Engine.DelegateControl()
                        	{
                        		RenderMethod = __RenderMethod1
                        	};
                        	Controls.Add(control);
                        }


                        /// <summary>
                        /// Left empty, so no property receives a default here.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        	
                        	
                        }

                        /// <summary>
                        /// Left empty, so unknown directive attributes cause no action in this
                        /// template.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        	
                        	
                        }
                        /// <summary>
                        /// Writes the synchronous update region and, when IncludeSilverlightSupport
                        /// is true, an asynchronous one. Example: with BusinessClassName "Order"
                        /// and MainTemplateName "TestEditableRoot.Generated.cst", it writes
                        /// "#region Synchronous Update Order Tests", then "public void
                        /// TestOrderUpdate()" with an empty body, then #endregion.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
                        	
                        	writer.Write(@"        #region Synchronous Update ");
                        	writer.Write(BusinessClassName);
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
                        	writer.Write(BusinessClassName);
                        	writer.Write(@"Update()");
                        	writer.WriteLine();
                        	writer.Write(@"        {");
                        	writer.WriteLine();
                        	
								// Checks the same twelve names as the Insert template, listed in a
								// different order. Order has no effect here because every listed
								// case only breaks, and a null name goes to default.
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
										// The placeholder line names UPDATE, which tells apart
										// output from this template and the Insert template when
										// the name is not recognised.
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
                        	
								// Emits the asynchronous update region only when
								// IncludeSilverlightSupport is true. With the flag false, the
								// output ends after the first #endregion.
								if(IncludeSilverlightSupport)
								{
							
                        	// Starts the asynchronous block with an empty line. The Insert
                        	// template writes a line of eight spaces here, so the two outputs
                        	// differ only by whitespace.
                        	writer.WriteLine();
                        	writer.Write(@"        #region Asynchronous Update ");
                        	writer.Write(BusinessClassName);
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
                        	// The asynchronous method name is "Test" + BusinessClassName +
                        	// "UpdateA()". With "Order" this gives TestOrderUpdateA().
                        	writer.Write(@"        public void Test");
                        	writer.Write(BusinessClassName);
                        	writer.Write(@"UpdateA()");
                        	writer.WriteLine();
                        	writer.Write(@"        {");
                        	writer.WriteLine();
                        	
									// Uses the same name list as the synchronous check, so the
									// asynchronous body always matches the synchronous one in
									// kind.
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
                        /// Metadata object for the Update template. All members return constants,
                        /// GetContent returns an empty string, and Refresh does nothing.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Gets the date created.
                            /// </summary>
                            /// <value>The date created.</value>
                            public DateTime DateCreated { get { return new DateTime(634590111465017686L); } }

                            /// <summary>
                            /// Gets the date modified.
                            /// </summary>
                            /// <value>The date modified.</value>
                            public DateTime DateModified { get { return new DateTime(634589048404900000L); } }

                            /// <summary>
                            /// Gets the description.
                            /// </summary>
                            /// <value>The description.</value>
                            public string Description { get { return "Test CSLA Object Update"; } }

                            /// <summary>
                            /// Gets the name of the directory.
                            /// </summary>
                            /// <value>The name of the directory.</value>
                            public string DirectoryName { get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; } }

                            /// <summary>
                            /// Gets the name of the file.
                            /// </summary>
                            /// <value>The name of the file.</value>
                            public string FileName { get { return "TestCslaObjectUpdate.cst"; } }

                            /// <summary>
                            /// Gets the full path.
                            /// </summary>
                            /// <value>The full path.</value>
                            public string FullPath {  get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst"; } }

                            /// <summary>
                            /// Gets the code behind.
                            /// </summary>
                            /// <value>The code behind.</value>
                            public string CodeBehind { get { return ""; } }

                            /// <summary>
                            /// Gets the language.
                            /// </summary>
                            /// <value>The language.</value>
                            public string Language { get { return  "C#" ; } }
                            
                            /// <summary>
                            /// Gets the target language.
                            /// </summary>
                            /// <value>The target language.</value>
                            public string TargetLanguage { get { return "C#"; } }
                            
                            /// <summary>
                            /// Gets the template encoding.
                            /// </summary>
                            /// <value>The template encoding.</value>
                            public string TemplateEncoding { get { return  "UTF-8" ; } }
                            
                            /// <summary>
                            /// Gets the output type.
                            /// </summary>
                            /// <value>The output type.</value>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType { get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; } }

                            /// <summary>
                            /// Gets the CodeSmith version.
                            /// </summary>
                            /// <value>The CodeSmith version.</value>
                            public string CodeSmithVersion { get { return "6.0.14056"; } }

                            /// <summary>
                            /// Gets the file dependencies.
                            /// </summary>
                            /// <value>The file dependencies.</value>
                              public string[] FileDependencies { get { return new string[] { @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" }; } }

                            /// <summary>
                            /// Gets the assembly dependencies.
                            /// </summary>
                            /// <value>The assembly dependencies.</value>
                            public string[] AssemblyDependencies { get { return new string[] { @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" }; } }

                            /// <summary>
                            /// Gets the template content.
                            /// </summary>
                            public string GetContent() { return  string.Empty ; }

                            /// <summary>
                            /// Loads and recompiles the template.
                            /// </summary>
                            public void Refresh() { }
							
							/// <summary>
							/// Returns the same fixed value as the Update template's own
							/// GetHashCode.
							/// </summary>
							public override int GetHashCode()
							{
								return 17397283;
							}
                        }
                    }

                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName on the Delete template. It is null
                        /// until assigned.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The parameterless constructor does nothing, so state is set only through
                        /// properties.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate()
                        {
                        }

                        /// <summary>
                        /// Both this getter and __RenderMethod1 refer to the
                        /// TestCslaObjectDeleteTemplate types declared under the
                        /// TestEditableChildTemplate.TestEditableChildGenerated path. The metadata
                        /// reported and the text written both come from classes outside
                        /// TestReadOnlyRootListGenerated.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo 
											{
							get
							{
								return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
							}
						}


                        /// <summary>
                        /// Stored here and raised through OnPropertyChanged. Because RenderTwin
                        /// receives this instance, the value is available to that call when
                        /// rendering.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description(@"The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            
                            set 
                            {
                                _mainTemplateName = value; 
                                
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Registers __RenderMethod1 through a DelegateControl in Controls. This is
                        /// the only path by which the Delete template's rendering is triggered.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                        	Control control = new CodeSmith.Engine.DelegateControl()
                        	{
                        		RenderMethod = __RenderMethod1
                        	};
                        	Controls.Add(control);
                        }


                        /// <summary>
                        /// Writes no text itself. It forwards this instance and the writer to
                        /// RenderTwin, typed with the Delete template from the
                        /// TestEditableChildTemplate path.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Left empty, so MainTemplateName has no default and stays null until a
                        /// caller sets it.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        	
                        	
                        }

                        /// <summary>
                        /// Left empty, so unknown directive attributes are not acted on by this
                        /// template.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        	
                        	
                        }
                    }
                }
            }
        }
    }
}
