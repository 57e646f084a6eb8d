/*
 * Declares nested code-generation templates that each write one fragment of an NUnit test fixture
 * for a CSLA business class. The engine reaches a template's output through CreateChildControls,
 * which wraps the private __RenderMethod1 in a DelegateControl. That method writes text to the
 * supplied TextWriter, reading BusinessClassName, IncludeSilverlightSupport and MainTemplateName
 * from the instance. The insert and update templates write their text inline: a synchronous test
 * region every time, and an asynchronous one only when IncludeSilverlightSupport is true. The
 * fetch and delete templates instead pass themselves and the writer to RenderTwin with another
 * template type. The fetch, insert and update templates each carry a nested
 * RuntimeCodeTemplateInfo of constant metadata, and a new one is built on every read of
 * CodeTemplateInfo.
 */
namespace _CodeSmith {
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            public partial class TestReadOnlyRootTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                public partial class TestReadOnlyRoot : CodeSmith.QuickStart.TestCodeTemplate {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        /// <summary>
                        /// Rendering entry point, reached through the DelegateControl that
                        /// CreateChildControls registers. Nothing is written here directly;
                        /// RenderTwin receives this instance, with whatever MainTemplateName it
                        /// holds, together with the writer and the twin type as its type argument.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRootGenerated.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRootGenerated.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Backing store for MainTemplateName. It has no initializer, so it stays
                        /// null until the setter runs.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) hides this property from property grids. Every read
                        /// constructs a new RuntimeCodeTemplateInfo, so two reads give separate
                        /// objects with identical values, and reference comparison between them
                        /// fails.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRoot.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// In this class the value reaches rendering only through the instance
                        /// handed to RenderTwin. The Category and Description attributes place it
                        /// in the property grid.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                // The notification is raised after the field is assigned, so a
                                // handler that reads MainTemplateName already sees the new value.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Output is wired here: a single DelegateControl points at __RenderMethod1
                        /// and is added to Controls. Without the Add call, nothing in this class
                        /// connects the render method to the control tree.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Returns a fixed constant, so every instance hashes alike whatever
                        /// MainTemplateName holds. The nested info class returns the same number,
                        /// which ties the two together.
                        /// </summary>
                        public override int GetHashCode() {
                            return 666144;
                        }

                        /// <summary>
                        /// Metadata record for the template source file. Every member returns a
                        /// literal or a freshly built array, so instances hold no state and all
                        /// read alike. The internal constructor limits creation to this assembly,
                        /// where CodeTemplateInfo builds one on each read.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// Built from a fixed tick count, so the same instant comes back on
                            /// every call. Its DateTimeKind is Unspecified because the
                            /// single-argument constructor sets no kind.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111464998158L);
                                }
                            }

                            /// <summary>
                            /// Also built from a fixed tick count, separate from DateCreated.
                            /// Nothing here checks the two values against each other.
                            /// </summary>
                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048405990000L);
                                }
                            }

                            /// <summary>
                            /// Human-readable label for the template, separate from FileName.
                            /// </summary>
                            public string Description {
                                get {
                                    return "Test CSLA Object Fetch";
                                }
                            }

                            /// <summary>
                            /// Folder part of FullPath, ending in a path separator. FullPath equals
                            /// this value followed by FileName, so changing any one of the three
                            /// means changing the other two to match.
                            /// </summary>
                            public string DirectoryName {
                                get {
                                    return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\";
                                }
                            }

                            /// <summary>
                            /// Bare file name with no folder; it is the last segment of FullPath.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "TestCslaObjectFetch.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst";
                                }
                            }

                            public string CodeBehind {
                                get {
                                    return "";
                                }
                            }

                            /// <summary>
                            /// Language the template's own code is written in. TargetLanguage below
                            /// gives the language of the text it emits, and here both are C#.
                            /// </summary>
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

                            /// <summary>
                            /// Name of the encoding used for the template source file.
                            /// </summary>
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

                            /// <summary>
                            /// The generator release is returned as a plain string rather than a
                            /// Version object, so any comparison against it is textual.
                            /// </summary>
                            public string CodeSmithVersion {
                                get {
                                    return "6.0.14056";
                                }
                            }

                            /// <summary>
                            /// Builds a new five-element array on each read, so a caller can modify
                            /// the result without affecting later reads. Entry 0 is the template
                            /// file itself, with the same text as FullPath. Entries 1 to 4 are the
                            /// four assemblies from AssemblyDependencies, in the same order.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    // The array size must equal the highest index written plus
                                    // one. Adding a dependency without growing the array makes
                                    // every read throw IndexOutOfRangeException.
                                    string[] deps = new string[5];
                                    deps[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst";
                                    deps[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    deps[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    deps[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    deps[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return deps;
                                }
                            }

                            /// <summary>
                            /// The four assemblies the template code references; FileDependencies
                            /// also lists them after the template file. Adding one here without
                            /// adding it there puts the two lists out of step.
                            /// </summary>
                            public string[] AssemblyDependencies {
                                get {
                                    string[] deps = new string[4];
                                    deps[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    deps[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    deps[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    deps[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return deps;
                                }
                            }

                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Has nothing to reload, because every member returns a constant; a
                            /// refresh does not change what later reads return.
                            /// </summary>
                            public void Refresh() {
                            }

                            /// <summary>
                            /// Matches the outer template's constant, tying each info object's hash
                            /// to the template it describes.
                            /// </summary>
                            public override int GetHashCode() {
                                return 666144;
                            }
                        }
                    }

                    /// <summary>
                    /// Writes NUnit insert-test skeletons for BusinessClassName and chooses each
                    /// method body from MainTemplateName. Unlike the fetch template, it renders
                    /// inline rather than through RenderTwin.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        /// <summary>
                        /// Backing store read by both switch statements in __RenderMethod1. It is
                        /// null until set, and a null value sends each switch to its default
                        /// branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// The constructor is empty, so _mainTemplateName starts null and stays
                        /// null until the setter runs.
                        /// </summary>
                        public TestCslaObjectInsertTemplate() {
                        }

                        /// <summary>
                        /// Returns a fresh info object on each read, here the nested insert
                        /// variant, so its FileName and hash differ from the fetch template's.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRoot.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// The value is compared against twelve fixed file names in __RenderMethod1
                        /// using ordinal, case-sensitive string equality. A name that differs only
                        /// in case, or carries a folder prefix, falls to the default branch.
                        /// </summary>
                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                // The notification follows the assignment, so listeners read the
                                // updated name.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Same wiring as the fetch template: one DelegateControl bound to this
                        /// class's own __RenderMethod1, which writes the insert regions.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Overridden with an empty body, so this override applies no default
                        /// values and MainTemplateName remains null unless assigned.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Also empty: this override neither stores nor rejects directive
                        /// attributes the template does not recognize.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        /// <summary>
                        /// Writes one synchronous test region and, when IncludeSilverlightSupport
                        /// is true, a second asynchronous one. Each region holds a summary, an
                        /// NUnit [Test] attribute and a method whose body depends on
                        /// MainTemplateName. Every emitted line starts with eight spaces, so the
                        /// text sits at member indentation inside a class body.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // Write is used instead of WriteLine so the prefix, the class name and
                            // the word Tests join into one line. For BusinessClassName Order, the
                            // line reads #region Synchronous Insert Order Tests.
                            writer.Write("        #region Synchronous Insert ");
                            writer.Write(this.BusinessClassName);
                            writer.WriteLine(" Tests");
                            writer.WriteLine();
                            writer.WriteLine("        /// <summary>");
                            writer.WriteLine("        /// Tests the ability to insert");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // The method name is built from three pieces. With BusinessClassName
                            // Order the output is public void TestOrderInsert(). A null class name
                            // writes nothing, which leaves TestInsert().
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.WriteLine("Insert()");
                            writer.WriteLine("        {");
                            // Every listed name falls through to one shared break, so a recognized
                            // main template gets an empty test body. Only an unmatched or null
                            // name writes the placeholder comment line. Case order carries no
                            // meaning, and a repeated case label would not compile.
                            switch (this.MainTemplateName) {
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
                                // Reached for any name outside the twelve, including null. The
                                // emitted line is a C# comment, so the generated method body stays
                                // syntactically valid.
                                default:
                                    writer.WriteLine("            //Unable to determine type of INSERT test to generate.");
                                    break;
                            }
                            // The closing brace is written on every path, so the method is well
                            // formed whichever branch ran.
                            writer.WriteLine("        }");
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();
                            // Read from the base class. When it is false, output ends after the
                            // synchronous region and no asynchronous test is produced.
                            if (this.IncludeSilverlightSupport) {
                                // Starts the asynchronous block with a line of eight spaces rather
                                // than an empty line. The update template writes a truly empty
                                // line at this point, so the two outputs differ by that
                                // whitespace.
                                writer.WriteLine("        ");
                                writer.Write("        #region Asynchronous Insert ");
                                writer.Write(this.BusinessClassName);
                                writer.WriteLine(" Tests");
                                writer.WriteLine();
                                writer.WriteLine("        /// <summary>");
                                writer.WriteLine("        /// Tests the ability to insert");
                                writer.WriteLine("        /// </summary>");
                                writer.WriteLine("        [Test]");
                                // Same three-piece name with an A suffix: BusinessClassName Order
                                // gives TestOrderInsertA(). This keeps it distinct from the
                                // synchronous TestOrderInsert() in the same class.
                                writer.Write("        public void Test");
                                writer.Write(this.BusinessClassName);
                                writer.WriteLine("InsertA()");
                                writer.WriteLine("        {");
                                // Same twelve names and the same outcome as the first switch. A
                                // name added to one list but not the other would give the two
                                // tests different bodies.
                                switch (this.MainTemplateName) {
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
                        /// Fixed for this template class. It matches the nested info's hash and
                        /// differs from the fetch and update constants.
                        /// </summary>
                        public override int GetHashCode() {
                            return 45963969;
                        }

                        /// <summary>
                        /// Same shape as the fetch template's info class; only the description,
                        /// file names, tick counts and hash differ.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            /// <summary>
                            /// Fixed tick count, returned unchanged on each call.
                            /// </summary>
                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111465007922L);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048403650000L);
                                }
                            }

                            public string Description {
                                get {
                                    return "Test CSLA Object Insert";
                                }
                            }

                            public string DirectoryName {
                                get {
                                    return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\";
                                }
                            }

                            /// <summary>
                            /// FullPath and FileDependencies entry 0 both end in this name, so
                            /// changing it means changing all three.
                            /// </summary>
                            public string FileName {
                                get {
                                    return "TestCslaObjectInsert.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst";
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
                            /// Fresh array on each read. Entry 0 repeats FullPath and the remaining
                            /// four mirror AssemblyDependencies in order.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    string[] deps = new string[5];
                                    deps[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst";
                                    deps[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    deps[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    deps[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    deps[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return deps;
                                }
                            }

                            public string[] AssemblyDependencies {
                                get {
                                    string[] deps = new string[4];
                                    deps[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    deps[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    deps[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    deps[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return deps;
                                }
                            }

                            public string GetContent() {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Does nothing, since every member returns a constant.
                            /// </summary>
                            public void Refresh() {
                            }

                            public override int GetHashCode() {
                                return 45963969;
                            }
                        }
                    }

                    /// <summary>
                    /// Emits NUnit update-test skeletons in the same layout as the insert template,
                    /// with Update in the region titles, summaries and method names.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        private string _mainTemplateName;

                        public TestCslaObjectUpdateTemplate() {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRoot.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Drives both switch statements in __RenderMethod1 through exact,
                        /// case-sensitive string comparison.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Links __RenderMethod1 into the control tree through a DelegateControl,
                        /// as the sibling templates do.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Empty override, so no defaults are set here and MainTemplateName starts
                        /// null.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Empty override, so this class does not handle unknown directive
                        /// attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }

                        /// <summary>
                        /// Same structure as the insert renderer: a synchronous region every time,
                        /// and an asynchronous one only with IncludeSilverlightSupport. With
                        /// BusinessClassName Customer, the methods written are TestCustomerUpdate()
                        /// and TestCustomerUpdateA().
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            writer.Write("        #region Synchronous Update ");
                            writer.Write(this.BusinessClassName);
                            writer.WriteLine(" Tests");
                            writer.WriteLine();
                            writer.WriteLine("        /// <summary>");
                            writer.WriteLine("        /// Tests the ability to update");
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            writer.Write("        public void Test");
                            writer.Write(this.BusinessClassName);
                            writer.WriteLine("Update()");
                            writer.WriteLine("        {");
                            // Lists the same twelve names as the insert switch in a different
                            // order, which does not affect matching. Each name goes to the shared
                            // break and yields an empty body.
                            switch (this.MainTemplateName) {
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
                                // Unmatched or null names get a placeholder comment naming UPDATE,
                                // so the generated output shows which fragment could not choose a
                                // body.
                                default:
                                    writer.WriteLine("            //Unable to determine type of UPDATE test to generate.");
                                    break;
                            }
                            writer.WriteLine("        }");
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();
                            // When this is false, rendering stops after the synchronous region's
                            // trailing blank line.
                            if (this.IncludeSilverlightSupport) {
                                // Writes a plain empty line here, where the insert template writes
                                // eight spaces.
                                writer.WriteLine();
                                writer.Write("        #region Asynchronous Update ");
                                writer.Write(this.BusinessClassName);
                                writer.WriteLine(" Tests");
                                writer.WriteLine();
                                writer.WriteLine("        /// <summary>");
                                writer.WriteLine("        /// Tests the ability to update");
                                writer.WriteLine("        /// </summary>");
                                writer.WriteLine("        [Test]");
                                writer.Write("        public void Test");
                                writer.Write(this.BusinessClassName);
                                writer.WriteLine("UpdateA()");
                                writer.WriteLine("        {");
                                // This list has to mirror the first switch so the synchronous and
                                // asynchronous tests get matching bodies.
                                switch (this.MainTemplateName) {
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

                        /// <summary>
                        /// Constant hash shared with the nested info class below.
                        /// </summary>
                        public override int GetHashCode() {
                            return 17397283;
                        }

                        /// <summary>
                        /// Metadata for the update template file. Every member is a constant or a
                        /// freshly built array.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo {
                            internal RuntimeCodeTemplateInfo() {
                            }

                            public System.DateTime DateCreated {
                                get {
                                    return new System.DateTime(634590111465017686L);
                                }
                            }

                            public System.DateTime DateModified {
                                get {
                                    return new System.DateTime(634589048404900000L);
                                }
                            }

                            public string Description {
                                get {
                                    return "Test CSLA Object Update";
                                }
                            }

                            public string DirectoryName {
                                get {
                                    return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\";
                                }
                            }

                            public string FileName {
                                get {
                                    return "TestCslaObjectUpdate.cst";
                                }
                            }

                            public string FullPath {
                                get {
                                    return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst";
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
                            /// Five entries: the update template file first, then the four
                            /// assemblies listed in AssemblyDependencies, in the same order.
                            /// </summary>
                            public string[] FileDependencies {
                                get {
                                    string[] deps = new string[5];
                                    deps[0] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst";
                                    deps[1] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    deps[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    deps[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    deps[4] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return deps;
                                }
                            }

                            /// <summary>
                            /// Each read allocates a new four-element array, so edits to one result
                            /// do not carry over.
                            /// </summary>
                            public string[] AssemblyDependencies {
                                get {
                                    string[] deps = new string[4];
                                    deps[0] = @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll";
                                    deps[1] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll";
                                    deps[2] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll";
                                    deps[3] = @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll";
                                    return deps;
                                }
                            }

                            public string GetContent() {
                                return string.Empty;
                            }

                            public void Refresh() {
                            }

                            public override int GetHashCode() {
                                return 17397283;
                            }
                        }
                    }

                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        /// <summary>
                        /// Backing field for MainTemplateName. It has no initializer, so it is null
                        /// until assigned.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Empty constructor, so no state is prepared before properties are set.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate() {
                        }

                        /// <summary>
                        /// Constructs the RuntimeCodeTemplateInfo nested in the
                        /// TestCslaObjectDeleteTemplate under
                        /// TestEditableChildTemplate.TestEditableChildGenerated. That is the same
                        /// outer template type that __RenderMethod1 passes to RenderTwin as its
                        /// type argument.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Exposed like the sibling templates' property. In this class it reaches
                        /// rendering only through the instance passed to RenderTwin.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Registers __RenderMethod1 as the render delegate; without this, nothing
                        /// in the class links the RenderTwin call to the control tree.
                        /// </summary>
                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Writes nothing directly. The values on this instance, such as
                        /// MainTemplateName, are what RenderTwin receives along with the writer.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control) {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Empty override, so no defaults are applied before rendering.
                        /// </summary>
                        protected override void SetPropertyDefaults() {
                        }

                        /// <summary>
                        /// Empty override, so this class does not handle unrecognized directive
                        /// attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes() {
                        }
                    }
                }
            }
        }
    }
}
