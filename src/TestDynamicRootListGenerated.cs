/*
 * Generates NUnit test source text for a business class, as nested CodeSmith templates that each
 * write part of a test fixture. Each template's CreateChildControls adds a DelegateControl whose
 * RenderMethod points at that template's __RenderMethod1, which then writes output to the supplied
 * TextWriter. The Insert and Update templates write their text directly: a synchronous test
 * region, then an asynchronous one only when IncludeSilverlightSupport is true, with each test
 * body chosen by a switch on MainTemplateName. The Fetch and Delete templates write nothing
 * themselves and pass themselves and the writer to RenderTwin, typed with a matching template
 * nested elsewhere. Each template also exposes a CodeTemplateInfo object that reports fixed
 * metadata about its .cst source, built fresh on every read.
 */
namespace _CodeSmith
{
    using System;
    using CodeSmith.QuickStart;
    using CodeSmith.Engine;
    using SchemaExplorer;
    using CodeSmith.SchemaHelper;
    using System.ComponentModel;
    
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            
            public partial class TestDynamicRootListTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                
                public partial class TestDynamicRootListGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    #region TestCslaObjectFetch
                    
                    /// <summary>
                    /// Generates NUnit Fetch tests: synchronous, and async if IncludeSilverlightSupport.
                    /// </summary>
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// This method writes nothing itself. It hands this template instance and
                        /// the output writer to RenderTwin, typed with the Fetch template nested
                        /// under TestDynamicRootGenerated, so the emitted Fetch text comes from
                        /// that type. Changing what the twin renders therefore changes this
                        /// template's output as well, without any edit here.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRootGenerated.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Backing field for MainTemplateName. It stays null until the setter runs,
                        /// and nothing in this class reads it except the property getter.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) keeps this property out of property-grid listings. The
                        /// info object stays reachable from code but is not offered as an editable
                        /// setting next to MainTemplateName.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Each read builds a new RuntimeCodeTemplateInfo and caches nothing,
                            // so two reads return distinct objects that report identical constant
                            // values.
                            get
                            {
                                // The fully qualified name points at this template's own nested
                                // info class. The sibling templates below each nest a class with
                                // the same short name, and the long form makes it plain which one
                                // is returned.
                                return new QuickStart_cst.NUnitTests.TestDynamicRootListTemplate.TestDynamicRootListGenerated.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Category and Description group this setting in a property grid under "1.
                        /// Main Template Name". Because the category name starts with a digit, it
                        /// sorts ahead of categories whose names start with letters.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return _mainTemplateName;
                            }
                            // The setter stores any value without checking it, so null, an empty
                            // string or an unrecognised name are all accepted. It assigns the
                            // field before raising the notification, so a listener that reads the
                            // property during the notification already sees the new value.
                            set
                            {
                                _mainTemplateName = value;
                                // The name passed must match the property name exactly for
                                // name-keyed listeners to pick up the change. Renaming the
                                // property without editing this literal would leave them watching
                                // the old name.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// This is the only link shown between this template's control collection
                        /// and its render method. Without this addition, __RenderMethod1 would not
                        /// be reachable through Controls.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // The RenderMethod delegate binds to __RenderMethod1's (TextWriter,
                            // Control) signature. Changing that method's parameters breaks this
                            // line at compile time rather than at render time.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            // Adding the control to Controls is what makes it part of the control
                            // tree. Building the delegate alone would leave it unattached.
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Returns a fixed constant, the same one that this template's
                        /// RuntimeCodeTemplateInfo.GetHashCode returns. The hash therefore does not
                        /// depend on any state such as MainTemplateName.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }
                        
                        #region Control Template Info
                        /// <summary>
                        /// Describes the Fetch template's source through read-only members that
                        /// each return a literal or a newly built object. It holds no fields, so
                        /// any two instances report the same values.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The internal constructor limits construction to this assembly. In
                            /// the code shown, the CodeTemplateInfo getter above is the only place
                            /// that creates one.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// Gets the Date Template was Created.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                // Built from a fixed tick count in 100-nanosecond units, so each
                                // call yields the same DateTime. The value is not read from the
                                // file system.
                                get { return new System.DateTime(634590111464998158L); }
                            }
                            
                            /// <summary>
                            /// Gets the Date Template was last Modified.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                // Also a fixed tick count. Refresh does not touch it, so it cannot
                                // track later changes to the .cst file.
                                get { return new System.DateTime(634589048405990000L); }
                            }
                            
                            /// <summary>
                            /// Gets Template Description.
                            /// </summary>
                            public string Description
                            {
                                // This literal is the only thing that distinguishes the Fetch info
                                // from the Insert and Update info classes' descriptions, which
                                // differ only in the final verb.
                                get { return "Test CSLA Object Fetch"; }
                            }
                            
                            /// <summary>
                            /// Gets Template Directory.
                            /// </summary>
                            public string DirectoryName
                            {
                                // The two literals are constants, so the compiler joins them into
                                // one string. The result ends in a backslash, which lets FileName
                                // be appended directly to form FullPath.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                        "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }
                            
                            /// <summary>
                            /// Gets Template FileName.
                            /// </summary>
                            public string FileName
                            {
                                // Bare file name with no directory. It is the same name that ends
                                // FullPath and the first FileDependencies entry.
                                get { return "TestCslaObjectFetch.cst"; }
                            }
                            
                            /// <summary>
                            /// Gets Full Template Path.
                            /// </summary>
                            public string FullPath
                            {
                                // The text equals DirectoryName followed by FileName, but it
                                // repeats its own literals instead of calling those properties.
                                // Editing either of them without this one makes the three
                                // disagree.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                        "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"+
                                        "TestCslaObjectFetch.cst"; }
                            }
                            
                            /// <summary>
                            /// Gets Code Behind file name.
                            /// </summary>
                            public string CodeBehind
                            {
                                get { return ""; }
                            }
                            
                            /// <summary>
                            /// Gets template language.
                            /// </summary>
                            public string Language
                            {
                                // Language and TargetLanguage both return "C#", so the template
                                // code and the text it emits are reported as the same language.
                                get { return "C#"; }
                            }
                            
                            /// <summary>
                            /// Gets target language.
                            /// </summary>
                            public string TargetLanguage
                            {
                                get { return "C#"; }
                            }
                            
                            /// <summary>
                            /// Gets template encoding.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                // The encoding is reported as a name string, not as a
                                // System.Text.Encoding object, so any caller has to resolve the
                                // name itself.
                                get { return "UTF-8"; }
                            }
                            
                            /// <summary>
                            /// Gets the template output type.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                // Reports the engine's Normal output type as a fixed enum value.
                                // Nothing in this class varies it.
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }
                            
                            /// <summary>
                            /// Gets the required version of the CodeSmith Generator.
                            /// </summary>
                            public string CodeSmithVersion
                            {
                                // The required version is a literal string and is not queried from
                                // the running engine.
                                get { return "6.0.14056"; }
                            }
                            
                            /// <summary>
                            /// Gets the cst file dependencies.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                // Returns five entries: the template's own .cst path first, then
                                // the four assembly paths that AssemblyDependencies lists in the
                                // same order. The .cst path is split mid-name across literals, but
                                // it concatenates to the same text as FullPath. A new array is
                                // built on each call, so a caller that modifies the result does
                                // not affect later calls.
                                get { return new string[] {
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFe"+
                                                "tch.cst",
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Gets the assembly file dependencies.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                // Returns four entries, identical to FileDependencies minus its
                                // first element. Adding or removing an assembly means editing both
                                // arrays to keep them matching.
                                get { return new string[] {
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Gets the contents of the template.
                            /// </summary>
                            public string GetContent()
                            {
                                // Returns the empty string rather than any template text, so this
                                // object supplies no content to callers of GetContent.
                                return string.Empty;
                            }
                            
                            /// <summary>
                            /// Reloads the contents of the template from disk.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            /// <summary>
                            /// Returns the same constant as the owning Fetch template's
                            /// GetHashCode, so the template and its info object hash alike.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 666144;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    
                    #region TestCslaObjectInsert
                    
                    /// <summary>
                    /// Generates Object Insert tests.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        
                        #region Constructors
                        
                        /// <summary>
                        /// Initializes a new instance of the <see cref='TestCslaObjectInsertTemplate'/> class.
                        /// </summary>
                        public TestCslaObjectInsertTemplate()
                        {
                        }
                        #endregion
                        
                        #region Control Template Info
                        /// <summary>
                        /// Browsable(false) hides the info property from property grids here as
                        /// well, leaving MainTemplateName as the visible setting under its
                        /// category.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Each access builds a fresh info object, so nothing here can go stale
                            // and nothing is shared between reads.
                            get
                            {
                                // Inside this class, the short name resolves to the Insert
                                // template's own nested info class, not to the identically named
                                // classes in the Fetch or Update templates.
                                return new TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        /// <summary>
                        /// Same shape as the Fetch info class. It differs only in Description, the
                        /// file name inside the paths, the tick counts and the hash constant, and
                        /// it holds no fields.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The internal constructor keeps creation within this assembly. The
                            /// CodeTemplateInfo getter above is the caller shown.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// Gets the Date Template was Created.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                // Fixed tick count giving a constant DateTime on each call,
                                // unaffected by Refresh.
                                get { return new System.DateTime(634590111465007922L); }
                            }
                            
                            /// <summary>
                            /// Gets the Date Template was last Modified.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                // Fixed tick count too. It is not derived from DateCreated or from
                                // the .cst file.
                                get { return new System.DateTime(634589048403650000L); }
                            }
                            
                            /// <summary>
                            /// Gets Template Description.
                            /// </summary>
                            public string Description
                            {
                                // Literal description for the Insert template. It is only metadata
                                // and does not affect the generated test text.
                                get { return "Test CSLA Object Insert"; }
                            }
                            
                            /// <summary>
                            /// Gets Template Directory.
                            /// </summary>
                            public string DirectoryName
                            {
                                // Constant directory text ending in a backslash, so FileName can
                                // follow it directly to give FullPath.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                        "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }
                            
                            /// <summary>
                            /// Gets Template FileName.
                            /// </summary>
                            public string FileName
                            {
                                // Bare file name. It must match the tail of FullPath and of the
                                // first FileDependencies entry, which each repeat it as a literal.
                                get { return "TestCslaObjectInsert.cst"; }
                            }
                            
                            /// <summary>
                            /// Gets Full Template Path.
                            /// </summary>
                            public string FullPath
                            {
                                // DirectoryName plus FileName written out again as literals. All
                                // three must be edited together to stay consistent.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                        "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"+
                                        "TestCslaObjectInsert.cst"; }
                            }
                            
                            /// <summary>
                            /// Gets Code Behind file name.
                            /// </summary>
                            public string CodeBehind
                            {
                                // Code-behind name reported as an empty literal, returned
                                // unchanged on every call.
                                get { return ""; }
                            }
                            
                            /// <summary>
                            /// Gets template language.
                            /// </summary>
                            public string Language
                            {
                                // Template language literal. It pairs with TargetLanguage, which
                                // reports the same value.
                                get { return "C#"; }
                            }
                            
                            /// <summary>
                            /// Gets target language.
                            /// </summary>
                            public string TargetLanguage
                            {
                                // Target language literal. It matches the C# test code that
                                // __RenderMethod1 writes.
                                get { return "C#"; }
                            }
                            
                            /// <summary>
                            /// Gets template encoding.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                // Encoding reported by name only.
                                get { return "UTF-8"; }
                            }
                            
                            /// <summary>
                            /// Gets the template output type.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                // Normal output type as a constant enum member.
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }
                            
                            /// <summary>
                            /// Gets the required version of the CodeSmith Generator.
                            /// </summary>
                            public string CodeSmithVersion
                            {
                                // Version literal, not read from the engine at run time.
                                get { return "6.0.14056"; }
                            }
                            
                            /// <summary>
                            /// Gets the cst file dependencies.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                // Five entries: this template's .cst path, split mid-name but
                                // equal to FullPath when joined, then the four assemblies. A new
                                // array is built on each call.
                                get { return new string[] {
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectIn"+
                                                "sert.cst",
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Gets the assembly file dependencies.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                // The four assembly paths, in the same order as FileDependencies
                                // entries two to five. Keep both lists in step when dependencies
                                // change.
                                get { return new string[] {
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Gets the contents of the template.
                            /// </summary>
                            public string GetContent()
                            {
                                // Returns the empty string, so no template text is available
                                // through this object.
                                return string.Empty;
                            }
                            
                            /// <summary>
                            /// Reloads the contents of the template from disk.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            /// <summary>
                            /// Returns the same constant as
                            /// TestCslaObjectInsertTemplate.GetHashCode, so the Insert info object
                            /// and its template hash alike.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 45963969;
                            }
                        }
                        #endregion
                        
                        #region Properties
                        
                        /// <summary>
                        /// Backing field for MainTemplateName, read by both switches in
                        /// __RenderMethod1. While it is still null, both switches take their
                        /// default branch.
                        /// </summary>
                        private string _mainTemplateName;
                        
                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Category("1. Main Template Name"), Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return _mainTemplateName;
                            }
                            // Stores whatever value is given, without validation. An unrecognised
                            // name is not rejected here; it shows up only as the placeholder
                            // comment in the rendered output.
                            set
                            {
                                _mainTemplateName = value;
                                // Raises the change notification after the field is set, under the
                                // literal property name that listeners key on.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion
                        /// <summary>
                        /// Registers the delegate control that routes rendering to __RenderMethod1.
                        /// The Insert output comes entirely from that method.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl renderControl = new DelegateControl();
                            // Short-form delegate construction, made possible by the using
                            // directives. It binds to the same (TextWriter, Control) signature as
                            // the Fetch template's binding.
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// This empty override does not call the base implementation, so whatever
                        /// defaults the base would set are not applied through this override.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Empty override with no base call. Directive attributes that are not
                        /// otherwise handled are not processed here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// Writes the Insert tests as text. For example, with BusinessClassName
                        /// "Order" and MainTemplateName "TestDynamicRootList.Generated.cst", it
                        /// writes "        #region Synchronous Insert Order Tests", a blank line, a
                        /// three-line doc comment, "[Test]", "public void TestOrderInsert()", then
                        /// "{" and "}" with nothing between them, a blank line, "#endregion" and
                        /// another blank line. When IncludeSilverlightSupport is true, it repeats
                        /// the block as an asynchronous region whose method is TestOrderInsertA.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The output indentation is built into the literals. Eight leading
                            // spaces place the region at class-member depth in the generated file.
                            writer.Write("        #region Synchronous Insert ");
                            writer.Write(BusinessClassName);
                            writer.Write(" Tests");
                            // Write adds no line end, so these two WriteLine calls first end the
                            // region line and then leave one blank line before the doc comment.
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to insert");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            // The NUnit Test attribute is emitted as plain text. The generated
                            // file must reference NUnit for this to compile, but this template
                            // does not check that.
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // The method name is assembled from three writes: with
                            // BusinessClassName "Customer" the line reads "public void
                            // TestCustomerInsert()". A BusinessClassName containing characters
                            // that are not valid in identifiers would produce invalid generated
                            // code.
                            writer.Write("        public void Test");
                            writer.Write(BusinessClassName);
                            writer.Write("Insert()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // The switch uses case-sensitive ordinal comparison. A differently
                            // cased name such as "testdynamicroot.generated.cst" falls to the
                            // default branch, and so does a null MainTemplateName, which a C#
                            // string switch sends to default without throwing.
                            switch (MainTemplateName)
                            {
                                // All twelve names listed share a single break, so each of them
                                // produces the same empty test body. Their order has no effect.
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
                                    // Nothing is written for a recognised name, so the emitted
                                    // method contains only its opening and closing braces.
                                    break;
                                default:
                                    // For any unrecognised name, a comment line indented twelve
                                    // spaces is written inside the generated method body, so the
                                    // output still compiles with an empty test.
                                    writer.Write("            //Unable to determine type of INSERT test to generate.");
                                    writer.WriteLine();
                                    break;
                            }
                            // Closes the generated method. It is written unconditionally, so the
                            // braces stay balanced whichever branch the switch took.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // IncludeSilverlightSupport comes from the base class. When it is
                            // false, the output stops after the synchronous region.
                            if (IncludeSilverlightSupport)
                            {
                                // Writing eight spaces and then ending the line produces a line of
                                // whitespace before the asynchronous region. The Update template
                                // emits a truly empty line at the same point.
                                writer.Write("        ");
                                writer.WriteLine();
                                // The region header differs from the synchronous one only in the
                                // word Asynchronous, so each region in the generated file can be
                                // told apart by name.
                                writer.Write("        #region Asynchronous Insert ");
                                writer.Write(BusinessClassName);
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
                                writer.Write(BusinessClassName);
                                // The "A" suffix keeps the asynchronous test's name distinct from
                                // the synchronous one, so both methods can sit in the same
                                // generated class. With BusinessClassName "Order" this gives
                                // TestOrderInsertA.
                                writer.Write("InsertA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                // This repeats the first switch with the same twelve names, so the
                                // synchronous and asynchronous bodies match. Editing one list
                                // without the other would make the two tests diverge for the names
                                // involved.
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
                                        // Same placeholder line as the synchronous branch, again
                                        // written only for names that are not listed.
                                        writer.Write("            //Unable to determine type of INSERT test to generate.");
                                        writer.WriteLine();
                                        break;
                                }
                                // Closing brace and #endregion are written unconditionally within
                                // the asynchronous block, so both regions close symmetrically.
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }
                        /// <summary>
                        /// Fixed constant shared with the Insert info class's GetHashCode. It is
                        /// independent of MainTemplateName and of the flag.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 45963969;
                        }
                    }
                    #endregion
                    
                    #region TestCslaObjectUpdate
                    
                    /// <summary>
                    /// Generates Update NUnit tests.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        
                        #region Constructors
                        
                        /// <summary>
                        /// Initializes a new instance of the <see cref='TestCslaObjectUpdateTemplate'/> class.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate()
                        {
                        }
                        #endregion
                        
                        #region Control Template Info
                        /// <summary>
                        /// Hides the info property from property grids, as in the Insert template.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Builds a new info object on each read and keeps no reference to it.
                            get
                            {
                                // The short name resolves to the Update template's own nested info
                                // class, because nested members shadow the same-named classes in
                                // sibling templates.
                                return new TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        /// <summary>
                        /// Metadata holder for the Update template. It has the same members as the
                        /// Insert and Fetch info classes, with Update-specific literals and its own
                        /// hash constant.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The internal constructor keeps construction within this assembly.
                            /// The getter above is the creator shown.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }
                            
                            /// <summary>
                            /// Gets the Date Template was Created.
                            /// </summary>
                            public System.DateTime DateCreated
                            {
                                // Constant DateTime built from a literal tick count and returned
                                // identically on each call.
                                get { return new System.DateTime(634590111465017686L); }
                            }
                            
                            /// <summary>
                            /// Gets the Date Template was last Modified.
                            /// </summary>
                            public System.DateTime DateModified
                            {
                                // Fixed tick count. It does not follow the .cst file's own
                                // timestamps, and the no-op Refresh never updates it.
                                get { return new System.DateTime(634589048404900000L); }
                            }
                            
                            /// <summary>
                            /// Gets Template Description.
                            /// </summary>
                            public string Description
                            {
                                // Literal description. It has no influence on what __RenderMethod1
                                // writes.
                                get { return "Test CSLA Object Update"; }
                            }
                            
                            /// <summary>
                            /// Gets Template Directory.
                            /// </summary>
                            public string DirectoryName
                            {
                                // The directory literal ends in a backslash so that appending
                                // FileName yields FullPath's text exactly.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                        "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }
                            
                            /// <summary>
                            /// Gets Template FileName.
                            /// </summary>
                            public string FileName
                            {
                                // Bare file name. It repeats the tail of FullPath and of the first
                                // dependency path.
                                get { return "TestCslaObjectUpdate.cst"; }
                            }
                            
                            /// <summary>
                            /// Gets Full Template Path.
                            /// </summary>
                            public string FullPath
                            {
                                // The full path written out as literals, duplicating DirectoryName
                                // and FileName rather than combining them.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                        "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"+
                                        "TestCslaObjectUpdate.cst"; }
                            }
                            
                            /// <summary>
                            /// Gets Code Behind file name.
                            /// </summary>
                            public string CodeBehind
                            {
                                // Empty code-behind name returned as a literal.
                                get { return ""; }
                            }
                            
                            /// <summary>
                            /// Gets template language.
                            /// </summary>
                            public string Language
                            {
                                // Template language literal, paired with TargetLanguage below.
                                get { return "C#"; }
                            }
                            
                            /// <summary>
                            /// Gets target language.
                            /// </summary>
                            public string TargetLanguage
                            {
                                // Target language literal, consistent with the C# test methods
                                // this template writes.
                                get { return "C#"; }
                            }
                            
                            /// <summary>
                            /// Gets template encoding.
                            /// </summary>
                            public string TemplateEncoding
                            {
                                // Encoding returned as a name string.
                                get { return "UTF-8"; }
                            }
                            
                            /// <summary>
                            /// Gets the template output type.
                            /// </summary>
                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                // Constant Normal output type.
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }
                            
                            /// <summary>
                            /// Gets the required version of the CodeSmith Generator.
                            /// </summary>
                            public string CodeSmithVersion
                            {
                                // Version literal, not obtained from the running engine.
                                get { return "6.0.14056"; }
                            }
                            
                            /// <summary>
                            /// Gets the cst file dependencies.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                // The .cst path, split across literals but equal to FullPath when
                                // joined, followed by the four assemblies. A fresh array is
                                // returned per call.
                                get { return new string[] {
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUp"+
                                                "date.cst",
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Gets the assembly file dependencies.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                // Same four assemblies as entries two to five of FileDependencies,
                                // in the same order.
                                get { return new string[] {
                                            "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                            "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates"+
                                                "\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"}; }
                            }
                            
                            /// <summary>
                            /// Gets the contents of the template.
                            /// </summary>
                            public string GetContent()
                            {
                                // Returns the empty string rather than template text.
                                return string.Empty;
                            }
                            
                            /// <summary>
                            /// Reloads the contents of the template from disk.
                            /// </summary>
                            public void Refresh()
                            {
                            }
                            /// <summary>
                            /// Returns the same constant as
                            /// TestCslaObjectUpdateTemplate.GetHashCode.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 17397283;
                            }
                        }
                        #endregion
                        
                        #region Properties
                        
                        /// <summary>
                        /// Backing field read by both Update switches. It stays null, and so routes
                        /// both switches to default, until MainTemplateName is assigned.
                        /// </summary>
                        private string _mainTemplateName;
                        
                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Category("1. Main Template Name"), Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return _mainTemplateName;
                            }
                            // Accepts any value unchecked. A misspelled name surfaces only as the
                            // UPDATE placeholder comment in the rendered test.
                            set
                            {
                                _mainTemplateName = value;
                                // Notifies listeners under the exact property name, after the new
                                // value is stored.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion
                        /// <summary>
                        /// The only wiring shown from this template's controls to its Update render
                        /// method.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Empty override with no base call, so no property defaults are set
                        /// through it.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Empty override with no base call. Directive attributes that are not
                        /// otherwise handled are ignored here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                        
                        /// <summary>
                        /// Mirrors the Insert render method with Update wording. With
                        /// BusinessClassName "Order" it writes a "Synchronous Update Order Tests"
                        /// region containing TestOrderUpdate(), then, if IncludeSilverlightSupport
                        /// is true, an asynchronous region containing TestOrderUpdateA(). Each
                        /// method body is empty or holds the UPDATE placeholder, depending on
                        /// MainTemplateName.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // Eight spaces of indentation are part of the literal, matching the
                            // other generated members.
                            writer.Write("        #region Synchronous Update ");
                            writer.Write(BusinessClassName);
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
                            // The name is built from three writes, e.g. "public void
                            // TestOrderUpdate()". BusinessClassName is inserted as is.
                            writer.Write("        public void Test");
                            writer.Write(BusinessClassName);
                            writer.Write("Update()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // The same twelve names as the Insert switches, listed in a different
                            // order. Because all of them share one break, the order changes
                            // nothing. Matching is case-sensitive, and a null value falls to
                            // default.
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
                                    // A recognised name writes nothing, leaving the generated
                                    // Update test with an empty body.
                                    break;
                                default:
                                    // For unrecognised names, the placeholder comment goes inside
                                    // the generated method, so the emitted code remains
                                    // syntactically valid.
                                    writer.Write("            //Unable to determine type of UPDATE test to generate.");
                                    writer.WriteLine();
                                    break;
                            }
                            // Closing brace written in every case, keeping the generated method
                            // balanced.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // The asynchronous Update region is produced only when the base
                            // class's IncludeSilverlightSupport is true.
                            if (IncludeSilverlightSupport)
                            {
                                // A bare WriteLine here emits an empty line before the
                                // asynchronous region, where the Insert template emits a line of
                                // eight spaces.
                                writer.WriteLine();
                                writer.Write("        #region Asynchronous Update ");
                                writer.Write(BusinessClassName);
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
                                writer.Write(BusinessClassName);
                                // The "A" suffix separates the asynchronous Update test's name
                                // from the synchronous one in the same generated class.
                                writer.Write("UpdateA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                // This repeats the synchronous switch with identical names and
                                // order, so both Update bodies stay in step. Editing only one list
                                // would make them differ.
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
                                        // Placeholder comment for unrecognised names in the
                                        // asynchronous body, the same text as in the synchronous
                                        // branch.
                                        writer.Write("            //Unable to determine type of UPDATE test to generate.");
                                        writer.WriteLine();
                                        break;
                                }
                                // Closing brace and #endregion are written unconditionally within
                                // the asynchronous block.
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }
                        /// <summary>
                        /// Fixed constant, identical to the Update info class's hash value and
                        /// independent of any property.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 17397283;
                        }
                    }
                    #endregion
                    #region TestCslaObjectDelete
                    
                    /// <summary>
                    /// Generates Object deletion tests.
                    /// </summary>
                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        
                        #region Constructors
                        
                        /// <summary>
                        /// Initializes a new instance of the <see cref='TestCslaObjectDeleteTemplate'/> class.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate()
                        {
                        }
                        #endregion
                        
                        #region Control Template Info
                        /// <summary>
                        /// Hides the info property from property grids.
                        /// </summary>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Unlike the other templates in this region, this getter returns an
                            // info object from a different nested class instead of one declared
                            // inside this template.
                            get
                            {
                                // Returns the RuntimeCodeTemplateInfo nested in the Delete
                                // template under TestEditableChildGenerated. Its internal
                                // constructor is reachable because both classes are in this
                                // assembly. All metadata reported for this template therefore
                                // comes from that class.
                                return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
                            }
                        }
                        #endregion
                        
                        #region Properties
                        
                        /// <summary>
                        /// Backing field for MainTemplateName. It stays null until the setter runs.
                        /// </summary>
                        private string _mainTemplateName;
                        
                        /// <summary>
                        /// The name of the main template.
                        /// </summary>
                        [Category("1. Main Template Name"), Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                return _mainTemplateName;
                            }
                            // Stores the value unchecked. The render method passes this whole
                            // template to RenderTwin, so the value travels with it.
                            set
                            {
                                _mainTemplateName = value;
                                // Raises the change notification under the literal property name,
                                // after the value is stored.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }
                        #endregion
                        /// <summary>
                        /// Connects this template's controls to __RenderMethod1, which forwards all
                        /// Delete rendering to RenderTwin.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Passes this instance and the writer to RenderTwin, typed with the Delete
                        /// template under TestEditableChildGenerated, the same type whose info
                        /// class the CodeTemplateInfo getter above uses.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }

                        /// <summary>
                        /// This empty override does not call the base implementation, so no
                        /// defaults are applied through it before rendering.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }
                        
                        /// <summary>
                        /// Empty override without a base call. Directive attributes that are not
                        /// otherwise handled are not processed for this template.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
