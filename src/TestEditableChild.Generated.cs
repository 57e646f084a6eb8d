/*
 * Defines nested template classes that each render one block of NUnit test source text for a
 * business class, plus a metadata object describing each template. The fetch, insert, update and
 * delete templates share one pattern: a MainTemplateName property is set before rendering;
 * CreateChildControls wraps the class's private render method in a DelegateControl and adds it to
 * Controls; rendering then writes text to a TextWriter. The insert and update render methods write
 * a synchronous test region and, when IncludeSilverlightSupport is true, a second asynchronous
 * region. Each template's nested RuntimeCodeTemplateInfo returns only fixed values, so it never
 * reflects changes on disk.
 */
using System;
using System.ComponentModel;
using System.IO;
using CodeSmith.Engine;
using CodeSmith.QuickStart;

namespace _CodeSmith
{
    public partial class QuickStart_cst : QuickStartCodeTemplate
    {
        public partial class NUnitTests : EntityMasterCodeTemplate
        {
            public partial class TestEditableChildTemplate : TestCodeTemplate
            {
                public partial class TestEditableChildGenerated : TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName; it stays null until the property is
                        /// set, and the render switch sends null to its default branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) hides this property from a property grid. Each read
                        /// builds a new RuntimeCodeTemplateInfo, so two reads never return the same
                        /// reference, although every value they expose is the same.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Category and Description control how this property is grouped and
                        /// labelled in a property grid. The value picks which branch the render
                        /// switch takes, so it must be set before rendering to have any effect.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // The notification is raised on every assignment, including one
                                // that stores the same value again, because the setter never
                                // compares old and new values.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Rendering goes through a child control rather than an override of the
                        /// render step: the DelegateControl calls __RenderMethod1 with the output
                        /// writer when the control tree is rendered. Each call adds another
                        /// control, so a second call would leave two delegate controls in Controls.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl delegateControl = new DelegateControl();
                            // The RenderMethod delegate gives the private render method the
                            // (TextWriter, Control) signature the DelegateControl expects.
                            delegateControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            base.Controls.Add(delegateControl);
                        }

                        /// <summary>
                        /// Every instance returns the same constant, so all instances land in one
                        /// bucket of a hash-based collection. The nested RuntimeCodeTemplateInfo
                        /// returns the same number.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }

                        /// <summary>
                        /// Exposes fixed metadata for the fetch template through ICodeTemplateInfo.
                        /// Every member returns a literal or a newly built object and holds no
                        /// state, so instances are interchangeable.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so only code in the same assembly can create one; outside
                            /// code gets an instance through CodeTemplateInfo.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            /// <summary>
                            /// Built from a fixed tick count on every read, so the value never
                            /// changes while the program runs. DateModified below works the same
                            /// way.
                            /// </summary>
                            public DateTime DateCreated
                            {
                                get { return new DateTime(634590111464998158L); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048405990000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Fetch"; }
                            }

                            /// <summary>
                            /// An absolute Windows directory path ending in a backslash, so
                            /// appending FileName yields exactly the FullPath string.
                            /// </summary>
                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectFetch.cst"; }
                            }

                            /// <summary>
                            /// Equal to DirectoryName followed by FileName; changing one of the
                            /// three means changing the others to keep them consistent.
                            /// </summary>
                            public string FullPath
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst"; }
                            }

                            /// <summary>
                            /// Returns an empty string rather than null, so a caller can use string
                            /// members on it without a null check.
                            /// </summary>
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
                            /// Lists FullPath first, then the same four assembly paths that
                            /// AssemblyDependencies returns, in the same order. A new array is
                            /// built on each read, so a caller can change its copy without
                            /// affecting later reads.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// The four assembly paths are the last four entries of
                            /// FileDependencies. Each read returns a fresh array.
                            /// </summary>
                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// Returns string.Empty instead of the template text, so a caller
                            /// reading content through this object gets nothing to parse.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            /// <summary>
                            /// Has nothing to reload, because every value in this class is a
                            /// constant.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            /// <summary>
                            /// Matches the enclosing template's hash code, so a template and its
                            /// info object hash the same.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 666144;
                            }
                        }
                    }

                    /// <summary>
                    /// Renders the insert test stub. Given BusinessClassName and MainTemplateName,
                    /// __RenderMethod1 writes a synchronous region and, when
                    /// IncludeSilverlightSupport is true, an asynchronous one. Unlike the fetch and
                    /// delete templates, this class is not declared partial.
                    /// </summary>
                    public class TestCslaObjectInsertTemplate : TestCodeTemplate
                    {
                        private string _mainTemplateName;

                        /// <summary>
                        /// The parameterless constructor does no setup, so MainTemplateName stays
                        /// null until assigned.
                        /// </summary>
                        public TestCslaObjectInsertTemplate()
                        {
                        }

                        /// <summary>
                        /// Hidden from property grids, and builds a fresh metadata object on every
                        /// read, just as the fetch template does.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Chooses whether the rendered test bodies stay empty or carry a
                        /// placeholder comment; it must be set before rendering.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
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
                        /// Hooks __RenderMethod1 into rendering through a DelegateControl; each
                        /// call adds one more control to Controls.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl delegateControl = new DelegateControl();
                            delegateControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            base.Controls.Add(delegateControl);
                        }

                        /// <summary>
                        /// Overridden with an empty body, so no defaults are assigned from this
                        /// class and the base implementation is not called here.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Empty override; the base implementation is not invoked from this class.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// Writes the insert tests line by line with Write for the fixed text and
                        /// WriteLine for each line break. With BusinessClassName "Order" and
                        /// MainTemplateName "TestEditableRoot.Generated.cst", the output is "
                        /// #region Synchronous Insert Order Tests", a blank line, a three-line XML
                        /// summary, "        [Test]", "        public void TestOrderInsert()", "
                        /// {", "        }", a blank line, "        #endregion" and a blank line.
                        /// The control argument is never read.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
                            // The eight-space indent in each literal places the emitted members
                            // one level inside a class body in the output file.
                            writer.Write("        #region Synchronous Insert ");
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
                            // The test method name is "Test" plus BusinessClassName plus "Insert";
                            // for "Order" that gives TestOrderInsert. A BusinessClassName that is
                            // not a valid identifier fragment yields a method name that will not
                            // compile.
                            writer.Write("        public void Test");
                            writer.Write(BusinessClassName);
                            writer.Write("Insert()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // The string switch is ordinal and case-sensitive:
                            // "testeditableroot.generated.cst" matches no case and goes to
                            // default. A null MainTemplateName also goes to default.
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
                                    // For every one of the twelve listed names the test body stays
                                    // empty; only the braces are written.
                                    break;
                                // Any unlisted name, including null or an empty string, writes a
                                // single placeholder comment line inside the test body, so the
                                // generated method still compiles.
                                default:
                                    writer.Write("            //Unable to determine type of INSERT test to generate.");
                                    writer.WriteLine();
                                    break;
                            }
                            // The closing brace, the blank line, #endregion and a trailing blank
                            // line are written whichever switch branch ran, so the braces and
                            // region always balance.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // When this flag is false, rendering ends after the synchronous region
                            // and no asynchronous test is written.
                            if (IncludeSilverlightSupport)
                            {
                                // Writes a line of eight spaces before the asynchronous region;
                                // the update template writes a fully empty line at the same place
                                // instead.
                                writer.Write("        ");
                                writer.WriteLine();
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
                                // The asynchronous method name adds an "A" suffix
                                // (TestOrderInsertA for "Order") so it does not clash with the
                                // synchronous test in the same output class.
                                writer.Write("InsertA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
                                // The same twelve names and the same placeholder as the
                                // synchronous switch; a change to one switch has to be repeated in
                                // the other to keep both tests in step.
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
                        /// A fixed constant shared by all insert template instances and by this
                        /// template's RuntimeCodeTemplateInfo.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 45963969;
                        }

                        /// <summary>
                        /// Fixed metadata for the insert template, with the same shape as the fetch
                        /// template's info class but its own file name, description and timestamps.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public DateTime DateCreated
                            {
                                // Created from a constant tick count on every read; DateModified
                                // works the same way.
                                get { return new DateTime(634590111465007922L); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048403650000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Insert"; }
                            }

                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectInsert.cst"; }
                            }

                            public string FullPath
                            {
                                // DirectoryName followed by FileName; the same path is the first
                                // entry of FileDependencies.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst"; }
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
                            /// FullPath followed by the four AssemblyDependencies entries, built
                            /// into a new array on each read.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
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
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            /// <summary>
                            /// Returns string.Empty, so no template text is available through this
                            /// object.
                            /// </summary>
                            public string GetContent()
                            {
                                return string.Empty;
                            }

                            public void Refresh()
                            {
                            }

                            /// <summary>
                            /// Equal to the enclosing insert template's hash code.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 45963969;
                            }
                        }
                    }

                    /// <summary>
                    /// Renders the update test stub with the same structure as the insert template:
                    /// a synchronous region and, when IncludeSilverlightSupport is true, an
                    /// asynchronous one, both of whose bodies depend on MainTemplateName.
                    /// </summary>
                    public class TestCslaObjectUpdateTemplate : TestCodeTemplate
                    {
                        /// <summary>
                        /// Null until MainTemplateName is assigned, in which case the render
                        /// switches take their default branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Does no initialization; every property keeps its default until set.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate()
                        {
                        }

                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Its value is matched against the twelve names in __RenderMethod1; it
                        /// must be set before the control tree renders.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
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
                        /// Adds a DelegateControl that calls __RenderMethod1 during rendering;
                        /// calling this twice adds two such controls.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl delegateControl = new DelegateControl();
                            delegateControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            base.Controls.Add(delegateControl);
                        }

                        /// <summary>
                        /// Empty override, so this class assigns no property defaults and does not
                        /// call the base implementation.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Empty override; nothing is done with unknown directive attributes here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// Writes the update tests in the same layout as the insert ones. With
                        /// BusinessClassName "Order" the synchronous test is "public void
                        /// TestOrderUpdate()" inside "#region Synchronous Update Order Tests". The
                        /// control parameter is unused.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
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
                            writer.Write("        public void Test");
                            writer.Write(BusinessClassName);
                            writer.Write("Update()");
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();
                            // Lists the same twelve names as the insert switch in a different
                            // order; order has no effect on a string switch. Matching is exact and
                            // case-sensitive, and null goes to default.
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
                                // Unmatched names write an UPDATE placeholder comment, so the
                                // emitted method body is never syntactically empty of meaning but
                                // still compiles.
                                default:
                                    writer.Write("            //Unable to determine type of UPDATE test to generate.");
                                    writer.WriteLine();
                                    break;
                            }
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                            // With the flag false, output stops after the synchronous region's
                            // trailing blank line.
                            if (IncludeSilverlightSupport)
                            {
                                // Writes a fully empty line, where the insert template writes
                                // eight spaces before its asynchronous region.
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
                                // The "A" suffix keeps the asynchronous update test name
                                // (TestOrderUpdateA for "Order") distinct from the synchronous
                                // one.
                                writer.Write("UpdateA()");
                                writer.WriteLine();
                                writer.Write("        {");
                                writer.WriteLine();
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
                                writer.Write("        }");
                                writer.WriteLine();
                                writer.WriteLine();
                                writer.Write("        #endregion");
                                writer.WriteLine();
                                writer.WriteLine();
                            }
                        }

                        /// <summary>
                        /// A fixed constant shared with this template's RuntimeCodeTemplateInfo.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 17397283;
                        }

                        /// <summary>
                        /// Fixed metadata for the update template; all members return literals or
                        /// newly built objects.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public DateTime DateCreated
                            {
                                get { return new DateTime(634590111465017686L); }
                            }

                            public DateTime DateModified
                            {
                                get { return new DateTime(634589048404900000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Update"; }
                            }

                            public string DirectoryName
                            {
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectUpdate.cst"; }
                            }

                            public string FullPath
                            {
                                // DirectoryName followed by FileName, repeated as the first
                                // FileDependencies entry.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst"; }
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
                            /// FullPath followed by the four assembly paths, in the same order as
                            /// AssemblyDependencies, in a fresh array on each read.
                            /// </summary>
                            public string[] FileDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst",
                                        "E:\\Tools\\Generator-60\\AddIns\\SchemaExplorer.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.dll",
                                        "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\Common\\CodeSmith.SchemaHelper.Extensions.dll",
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

                            /// <summary>
                            /// Matches the enclosing update template's hash code.
                            /// </summary>
                            public override int GetHashCode()
                            {
                                return 17397283;
                            }
                        }
                    }

                    public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for this delete template's MainTemplateName; null until
                        /// set.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Does no setup; properties keep their defaults until assigned.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate()
                        {
                        }

                        /// <summary>
                        /// Hidden from property grids, and returns a new RuntimeCodeTemplateInfo on
                        /// each read.
                        /// </summary>
                        [Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Shown in a property grid under the "1. Main Template Name" category;
                        /// setting it raises a change notification every time.
                        /// </summary>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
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
                        /// Binds __RenderMethod1 to a DelegateControl and adds it to Controls, so
                        /// that method writes this template's output when the control tree renders.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            DelegateControl delegateControl = new DelegateControl();
                            delegateControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            base.Controls.Add(delegateControl);
                        }

                        /// <summary>
                        /// Empty override; this class assigns no property defaults and does not
                        /// call the base implementation.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Empty override; nothing is done with unknown directive attributes in
                        /// this class.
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
