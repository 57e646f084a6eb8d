/*
 * Defines nested CodeSmith template classes that each render one region of NUnit test code for a
 * business class as text written to a TextWriter. Each template builds its control tree in
 * CreateChildControls by wrapping its private render method in a DelegateControl. That render
 * method reads BusinessClassName, MainTemplateName and IncludeSilverlightSupport while it writes
 * the output. The delete and fetch templates hand their rendering to RenderTwin with a twin
 * template type, while the insert and update templates write their synchronous region, plus an
 * asynchronous one when the flag is true, line by line. Each template exposes CodeTemplateInfo as
 * a new RuntimeCodeTemplateInfo object holding fixed metadata, and warning 1591 for missing XML
 * comments is turned off here and restored at the end.
 */
#pragma warning disable 1591

namespace _CodeSmith
{
    using _CodeSmith;
    using System;
    using System.IO;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.CustomProperties;
    using CommonSchema = SchemaExplorer;
    
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestEditableRootListTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestEditableRootListGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. It stays null until a caller sets
                        /// the property, because this class assigns no default.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The constructor has an empty body, so all of the render wiring waits
                        /// until CreateChildControls runs.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate()
                        {
                        }

                        /// <summary>
                        /// Browsable(false) keeps this out of property grids. Each read builds a
                        /// new info object of the same nested type that RenderTwin receives below,
                        /// so two reads never return the same reference.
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
                        /// The setter has no equality check, so assigning the current value again
                        /// still raises a notification. It stores the value before calling
                        /// OnPropertyChanged, so a listener that reads the property during the
                        /// notification sees the new value.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return this._mainTemplateName;
                            }
                            set
                            {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Wraps __RenderMethod1 in a single DelegateControl and attaches it to
                        /// Controls, which is how this template's render body joins its control
                        /// tree. The delegate is set before the Add, so the control is complete
                        /// when it joins the collection.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl;
                            renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// The control argument is not read. Only this instance and the writer are
                        /// passed on, and the generic argument chooses which twin template type
                        /// RenderTwin works with.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Left empty, so this class gives MainTemplateName and every other
                        /// property no default value; an unset MainTemplateName stays null.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Left empty, so directive attributes that the engine does not recognise
                        /// are not handled by this class.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                    }
                    
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Uses the same delegation pattern as the delete template, but the twin
                        /// type comes from the dynamic-root tree. The control parameter is again
                        /// unused.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Read and written only through MainTemplateName below.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Unlike the delete template, this returns a new instance of this class's
                        /// own nested RuntimeCodeTemplateInfo, so the metadata describes the fetch
                        /// template file.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootListGenerated.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// The value is stored first and then announced, and the announcement
                        /// happens even when the value has not changed.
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
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// This does the same wiring as the other templates in one declaration
                        /// statement. Without the Add, __RenderMethod1 would never be attached to
                        /// this template's controls.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Returns a fixed constant, so every instance of this template hashes
                        /// alike. The value is the same one that the nested RuntimeCodeTemplateInfo
                        /// returns.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }
                        
                        /// <summary>
                        /// Holds metadata about the source template file. Every member returns a
                        /// constant or a freshly built array, so any two instances report equal
                        /// data. The internal constructor restricts creation to this assembly,
                        /// which the CodeTemplateInfo getter does on every read.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// Built from a fixed tick count in 100-nanosecond units, so every call
                            /// returns an equal DateTime value.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                get
                                {
                                    return new System.DateTime(634590111464998158L);
                                }
                            }
                            
                            /// <summary>
                            /// Also fixed by a constant tick count and independent of the file on
                            /// disk. Refresh does not change it.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                get
                                {
                                    return new System.DateTime(634589048405990000L);
                                }
                            }
                            
                            /// <summary>
                            /// A constant, human-readable label for the template.
                            /// </summary>
                            public string Description
                            {
                                get
                                {
                                    return "Test CSLA Object Fetch";
                                }
                            }
                            
                            /// <summary>
                            /// The value ends in a backslash, so joining DirectoryName and FileName
                            /// gives exactly the FullPath string below. Keep the trailing separator
                            /// if this value is edited.
                            /// </summary>
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }
                            
                            /// <summary>
                            /// The bare template file name. It is the last segment of both FullPath
                            /// and the first FileDependencies entry.
                            /// </summary>
                            public string FileName
                            {
                                get
                                {
                                    return "TestCslaObjectFetch.cst";
                                }
                            }
                            
                            /// <summary>
                            /// Must stay equal to DirectoryName plus FileName and to index 0 of
                            /// FileDependencies. Changing only one of these three would make them
                            /// disagree.
                            /// </summary>
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                                }
                            }
                            
                            public string CodeBehind
                            {
                                get
                                {
                                    return "";
                                }
                            }
                            
                            /// <summary>
                            /// Language and TargetLanguage are both C#. This matches what the
                            /// render bodies emit, which is C# test methods with attributes and
                            /// regions.
                            /// </summary>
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
                            
                            /// <summary>
                            /// The encoding name reported for the template source, given as a
                            /// constant string.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                            
                            /// <summary>
                            /// Reports the Normal output type from the engine's
                            /// CodeTemplateOutputType enum.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                            
                            /// <summary>
                            /// Builds a new five-element array on every call, so a caller can
                            /// change it without affecting later calls. Index 0 is the template
                            /// itself, the same as FullPath, and indices 1 to 4 repeat the
                            /// AssemblyDependencies entries in the same order.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    string[] files = new string[5];
                                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst";
                                    files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            /// <summary>
                            /// Builds a new four-element array on each call. Its entries match
                            /// FileDependencies from index 1 onward, so any edit has to be made in
                            /// both places.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    string[] assemblies = new string[4];
                                    assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return assemblies;
                                }
                            }
                            
                            /// <summary>
                            /// Returns String.Empty as a constant and reads no file.
                            /// </summary>
                            public string GetContent()
                            {
                                return String.Empty;
                            }
                            
                            /// <summary>
                            /// Does nothing, so calling it leaves every value above unchanged.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            
                            /// <summary>
                            /// Matches the owning template's GetHashCode constant.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 666144;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Unlike the delete and fetch templates, this class is not declared partial,
                    /// and it contains its whole render body instead of delegating to a twin.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. It is null until set, which sends
                        /// both switch statements below to their default branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The constructor has an empty body, and the control tree is built later
                        /// in CreateChildControls.
                        /// </summary>
                        public TestCslaObjectInsertTemplate()
                        {
                        }

                        /// <summary>
                        /// Each read returns a new instance of this class's own
                        /// RuntimeCodeTemplateInfo, which describes the insert template file.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new _CodeSmith.QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootListGenerated.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// The render body switches on this value, so it decides whether the
                        /// generated test methods are empty or contain a placeholder comment. The
                        /// setter stores the value and then raises OnPropertyChanged.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return this._mainTemplateName;
                            }
                            set
                            {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Attaches __RenderMethod1 through a DelegateControl. The render body is
                        /// reachable from this template's Controls only through this step.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl;
                            renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Empty, so MainTemplateName and the other properties start with no
                        /// defaults from this class.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Empty, so no extra handling is applied to unknown directive attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// Writes a synchronous insert test region and then, if
                        /// IncludeSilverlightSupport is true, an asynchronous one. For example,
                        /// with BusinessClassName "Order" the output opens "        #region
                        /// Synchronous Insert Order Tests", declares "public void
                        /// TestOrderInsert()" and, when the flag is true, also declares
                        /// "TestOrderInsertA()".
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // Each emitted line is indented eight spaces so it sits at
                            // class-member depth in the generated test class. The second WriteLine
                            // after the header leaves a blank line before the doc comment.
                            writer.Write("        #region Synchronous Insert ");
                            writer.Write(this.BusinessClassName);
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            // Emits an XML doc comment and an NUnit [Test] attribute, so the
                            // generated method carries documentation and is discovered as a test.
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to insert");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // The method name is built from three writes: "Test", then
                            // BusinessClassName, then "Insert()". An empty BusinessClassName would
                            // give "TestInsert()".
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("Insert()");
                            writer.WriteLine();
                            // Opens the method body. Its contents depend only on the switch that
                            // follows.
                            writer.Write("        {");
                            writer.WriteLine();
                    
    // All twelve listed names break without writing anything, which leaves the generated method
    // empty. Matching is exact and case-sensitive, so a value such as
    // "testeditableroot.generated.cst", or null, matches no label and goes to default.
    switch (MainTemplateName)
    {
        case "TestDynamicRoot.Generated.cst" :
        case "TestDynamicRootList.Generated.cst" :
        case "TestEditableChild.Generated.cst" :
        case "TestEditableChildList.Generated.cst" :
        case "TestEditableRoot.Generated.cst" :
        case "TestEditableRootList.Generated.cst" :
        case "TestNameValueList.Generated.cst" :
        case "TestReadOnlyChild.Generated.cst" :
        case "TestReadOnlyChildList.Generated.cst" :
        case "TestReadOnlyRoot.Generated.cst" :
        case "TestReadOnlyRootList.Generated.cst" :
        case "TestSwitchable.Generated.cst" :
            break;
        default :
             
                            // The placeholder is emitted as a C# line comment inside the method
                            // body, so the generated method still has a syntactically valid body.
                            writer.Write("            //Unable to determine type of INSERT test to generate.");
                            writer.WriteLine();
                            break;
    }
                    
                            // Closes the method, writes a blank line and "#endregion", and then
                            // one more blank line to separate this region from whatever follows.
                            writer.Write("        }");
                            writer.WriteLine();

                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();

                            writer.WriteLine();
                    
    // Compared against true, so the asynchronous region is written only when the flag is true.
    // Otherwise the output ends after the synchronous region.
    if (IncludeSilverlightSupport == true)
    {
                    
                            // Writes eight spaces followed by a line end, which leaves a
                            // whitespace-only line before the asynchronous region. The update
                            // template writes a plain empty line at the same point.
                            writer.Write("        ");
                            writer.WriteLine();
                            // The region title uses "Asynchronous", which keeps it distinct from
                            // the synchronous region written above for the same BusinessClassName.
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
                            // The "InsertA()" suffix gives the asynchronous test a different name,
                            // for example TestOrderInsertA beside TestOrderInsert. Without the
                            // suffix, the generated class would contain two methods with the same
                            // signature.
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("InsertA()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                    
    // Uses the same twelve names as the synchronous switch, so the two generated methods always
    // get the same body decision. Edit both lists together.
    switch (MainTemplateName)
    {
        case "TestDynamicRoot.Generated.cst" :
        case "TestDynamicRootList.Generated.cst" :
        case "TestEditableChild.Generated.cst" :
        case "TestEditableChildList.Generated.cst" :
        case "TestEditableRoot.Generated.cst" :
        case "TestEditableRootList.Generated.cst" :
        case "TestNameValueList.Generated.cst" :
        case "TestReadOnlyChild.Generated.cst" :
        case "TestReadOnlyChildList.Generated.cst" :
        case "TestReadOnlyRoot.Generated.cst" :
        case "TestReadOnlyRootList.Generated.cst" :
        case "TestSwitchable.Generated.cst" :
            break;
        default :
             
                            // The same placeholder text as the synchronous method, so an unknown
                            // MainTemplateName leaves an identical comment in both methods.
                            writer.Write("            //Unable to determine type of INSERT test to generate.");
                            writer.WriteLine();
                            break;
    }
                    
                            // Closes the asynchronous method and its region, with the same
                            // blank-line spacing as the synchronous region.
                            writer.Write("        }");
                            writer.WriteLine();

                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();

                            writer.WriteLine();
                    
    } //End IncludeSilverlightSupport
                        }
                        
                        /// <summary>
                        /// Returns a fixed constant that the nested info class also returns. It
                        /// differs from the fetch and update constants.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 45963969;
                        }
                        
                        /// <summary>
                        /// Holds fixed metadata for the insert template file. It has the same shape
                        /// as the fetch template's info, and only the template-specific strings,
                        /// ticks and hash differ.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// A constant tick count, so the value is equal on every call.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                get
                                {
                                    return new System.DateTime(634590111465007922L);
                                }
                            }
                            
                            /// <summary>
                            /// A fixed modification time that does not come from the file system.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                get
                                {
                                    return new System.DateTime(634589048403650000L);
                                }
                            }
                            
                            /// <summary>
                            /// A constant label that names the insert operation.
                            /// </summary>
                            public string Description
                            {
                                get
                                {
                                    return "Test CSLA Object Insert";
                                }
                            }
                            
                            /// <summary>
                            /// Ends with a separator, so DirectoryName followed by FileName gives
                            /// FullPath exactly.
                            /// </summary>
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }
                            
                            /// <summary>
                            /// The file name must match the tail of FullPath and of the first
                            /// FileDependencies entry.
                            /// </summary>
                            public string FileName
                            {
                                get
                                {
                                    return "TestCslaObjectInsert.cst";
                                }
                            }
                            
                            /// <summary>
                            /// Keep this equal to DirectoryName plus FileName and to files[0]
                            /// below.
                            /// </summary>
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
                                    return "";
                                }
                            }
                            
                            /// <summary>
                            /// The template language, which is also reported as the target
                            /// language.
                            /// </summary>
                            public string Language
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                            
                            /// <summary>
                            /// C# output, which matches the test methods written by
                            /// __RenderMethod1.
                            /// </summary>
                            public string TargetLanguage
                            {
                                get
                                {
                                    return "C#";
                                }
                            }
                            
                            /// <summary>
                            /// The encoding name is a constant string.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                            
                            /// <summary>
                            /// Reports the Normal output type.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                            
                            /// <summary>
                            /// Builds a new array on each call. Index 0 is this template's own
                            /// path, and indices 1 to 4 mirror AssemblyDependencies in order.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    string[] files = new string[5];
                                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst";
                                    files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            /// <summary>
                            /// Four assembly paths, built fresh on each call and identical to
                            /// FileDependencies entries 1 to 4.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    string[] assemblies = new string[4];
                                    assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return assemblies;
                                }
                            }
                            
                            /// <summary>
                            /// Returns String.Empty without touching the file system.
                            /// </summary>
                            public string GetContent()
                            {
                                return String.Empty;
                            }
                            
                            /// <summary>
                            /// Has an empty body, so this info object has nothing to reload.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            
                            /// <summary>
                            /// Equals the insert template's own hash constant.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 45963969;
                            }
                        }
                    }
                    
                    /// <summary>
                    /// Also not partial. It mirrors the insert template, with "Update" in the
                    /// region titles, doc comments, method names and placeholder text.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Null until set, which sends both switch statements to their default
                        /// branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// An empty constructor, and the wiring happens in CreateChildControls.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate()
                        {
                        }

                        /// <summary>
                        /// Returns a new instance of this class's own info type on every read.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new _CodeSmith.QuickStart_cst.NUnitTests.TestEditableRootListTemplate.TestEditableRootListGenerated.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Drives both switch statements in the render body. The setter stores the
                        /// value and then raises OnPropertyChanged, even when the value is
                        /// unchanged.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return this._mainTemplateName;
                            }
                            set
                            {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Attaches __RenderMethod1 through a DelegateControl, as the insert
                        /// template does.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl;
                            renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Empty, so MainTemplateName has no default from this class.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Empty, so unknown directive attributes are left unhandled here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// Writes the update test regions. For example, with BusinessClassName
                        /// "Order" the output declares "TestOrderUpdate()" and, when
                        /// IncludeSilverlightSupport is true, also "TestOrderUpdateA()".
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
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
                            // The method name is built as "Test" plus BusinessClassName plus
                            // "Update()".
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("Update()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                    
    // Lists the same twelve names as the insert template in a different order. Because every label
    // breaks and labels are constants, the order has no effect on the result; only an unlisted
    // value, including null, writes the placeholder.
    switch (MainTemplateName)
    {
        case "TestEditableChild.Generated.cst" :
        case "TestEditableChildList.Generated.cst" :
        case "TestReadOnlyChild.Generated.cst" :
        case "TestReadOnlyChildList.Generated.cst" :
        case "TestReadOnlyRoot.Generated.cst" :
        case "TestReadOnlyRootList.Generated.cst" :
        case "TestDynamicRoot.Generated.cst" :
        case "TestDynamicRootList.Generated.cst" :
        case "TestEditableRoot.Generated.cst" :
        case "TestEditableRootList.Generated.cst" :
        case "TestNameValueList.Generated.cst" :
        case "TestSwitchable.Generated.cst" :
            break;
        default :
             
                            // The placeholder names UPDATE, so an unmatched MainTemplateName shows
                            // in the output which generated test could not be filled.
                            writer.Write("            //Unable to determine type of UPDATE test to generate.");
                            writer.WriteLine();
                            break;
    }
                    
                            // Closes the method and the region, with blank lines before and after
                            // "#endregion".
                            writer.Write("        }");
                            writer.WriteLine();

                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();

                            writer.WriteLine();
                    
    // The asynchronous region is written only when the flag compares equal to true.
    if (IncludeSilverlightSupport == true)
    {
                    
                            // Writes an empty line before the asynchronous region, where the
                            // insert template writes eight spaces.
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
                            // The "UpdateA()" suffix keeps the asynchronous method's name distinct
                            // from the synchronous "Update()" method.
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.Write("UpdateA()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                    
    // Must list the same names as the synchronous switch above for both methods to get the same
    // body.
    switch (MainTemplateName)
    {
        case "TestEditableChild.Generated.cst" :
        case "TestEditableChildList.Generated.cst" :
        case "TestReadOnlyChild.Generated.cst" :
        case "TestReadOnlyChildList.Generated.cst" :
        case "TestReadOnlyRoot.Generated.cst" :
        case "TestReadOnlyRootList.Generated.cst" :
        case "TestDynamicRoot.Generated.cst" :
        case "TestDynamicRootList.Generated.cst" :
        case "TestEditableRoot.Generated.cst" :
        case "TestEditableRootList.Generated.cst" :
        case "TestNameValueList.Generated.cst" :
        case "TestSwitchable.Generated.cst" :
            break;
        default :
             
                            writer.Write("            //Unable to determine type of UPDATE test to generate.");
                            writer.WriteLine();
                            break;
    }
                    
                            // Closes the asynchronous method and region, with the same spacing as
                            // the synchronous block.
                            writer.Write("        }");
                            writer.WriteLine();

                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();

                            writer.WriteLine();
                    
    } //End IncludeSilverlightSupport
                        }
                        
                        /// <summary>
                        /// A fixed constant that the nested info class repeats. It is distinct from
                        /// the insert and fetch constants.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 17397283;
                        }
                        
                        /// <summary>
                        /// Holds fixed metadata for the update template file. Only the
                        /// template-specific strings, ticks and hash differ from the insert
                        /// template's info.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// A constant tick count, so the value is the same on every call.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                get
                                {
                                    return new System.DateTime(634590111465017686L);
                                }
                            }
                            
                            /// <summary>
                            /// A constant modification time.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                get
                                {
                                    return new System.DateTime(634589048404900000L);
                                }
                            }
                            
                            /// <summary>
                            /// A constant label that names the update operation.
                            /// </summary>
                            public string Description
                            {
                                get
                                {
                                    return "Test CSLA Object Update";
                                }
                            }
                            
                            /// <summary>
                            /// Ends with a separator so that joining it with FileName gives
                            /// FullPath.
                            /// </summary>
                            public string DirectoryName
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\";
                                }
                            }
                            
                            /// <summary>
                            /// Must match the tail of FullPath and of files[0].
                            /// </summary>
                            public string FileName
                            {
                                get
                                {
                                    return "TestCslaObjectUpdate.cst";
                                }
                            }
                            
                            /// <summary>
                            /// Keep this consistent with DirectoryName, FileName and the first
                            /// FileDependencies entry.
                            /// </summary>
                            public string FullPath
                            {
                                get
                                {
                                    return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                                }
                            }
                            
                            public string CodeBehind
                            {
                                get
                                {
                                    return "";
                                }
                            }
                            
                            /// <summary>
                            /// Reports C# for both the template language and the target language.
                            /// </summary>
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
                            
                            /// <summary>
                            /// The encoding name is a fixed string.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                get
                                {
                                    return "UTF-8";
                                }
                            }
                            
                            /// <summary>
                            /// Reports the Normal output type.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get
                                {
                                    return CodeSmith.Engine.CodeTemplateOutputType.Normal;
                                }
                            }
                            
                            public string CodeSmithVersion
                            {
                                get
                                {
                                    return "6.0.14056";
                                }
                            }
                            
                            /// <summary>
                            /// Builds a new five-element array on each call. Index 0 is this
                            /// template's path, and indices 1 to 4 mirror AssemblyDependencies.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    string[] files = new string[5];
                                    files[0] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst";
                                    files[1] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    files[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    files[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    files[4] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return files;
                                }
                            }
                            
                            /// <summary>
                            /// Builds a new four-element array on each call, with the same entries
                            /// as FileDependencies from index 1 onward.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    string[] assemblies = new string[4];
                                    assemblies[0] = "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll";
                                    assemblies[1] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll";
                                    assemblies[2] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll";
                                    assemblies[3] = "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll";
                                    return assemblies;
                                }
                            }
                            
                            /// <summary>
                            /// Returns String.Empty and reads nothing.
                            /// </summary>
                            public string GetContent()
                            {
                                return String.Empty;
                            }
                            
                            /// <summary>
                            /// Does nothing, so repeated calls have no effect.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            
                            /// <summary>
                            /// Equals the update template's own hash constant.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 17397283;
                            }
                        }
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
