/*
 * Defines template classes nested in the QuickStart_cst hierarchy, each of which writes one region
 * of NUnit test source for a business class. Each template adds a single DelegateControl in
 * CreateChildControls. That control's RenderMethod points at the private __RenderMethod1, so
 * output appears only when the control is rendered against a TextWriter. The insert and update
 * templates write their region text themselves and add an asynchronous copy when the inherited
 * IncludeSilverlightSupport flag is set. The fetch and delete templates hand themselves and the
 * writer to QuickStart_cst.RenderTwin with a twin template type. Each template reports its
 * metadata through a RuntimeCodeTemplateInfo object that is built anew on every CodeTemplateInfo
 * read.
 */
namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestNameValueListTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestNameValueList : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. It is written only by that
                        /// property's setter and stays null until something assigns it.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) keeps this metadata property out of a PropertyGrid, so
                        /// designers do not list it beside MainTemplateName.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // A new RuntimeCodeTemplateInfo is built on every read, so two reads
                            // give objects with equal contents that are not the same reference.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Description and Category are read by PropertyGrid-style editors. Those
                        /// editors sort categories by name, so the leading "1." places this group
                        /// ahead of groups whose names sort later.
                        /// </summary>
                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            // No comparison with the old value is made, so assigning the same name
                            // again still raises the change notification.
                            set
                            {
                                // The field is stored before the notification is raised, so
                                // handlers that read MainTemplateName see the new value.
                                _mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// __RenderMethod1 is referenced only through the delegate stored here, so
                        /// without this registration none of this template's output would be
                        /// written.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            // One DelegateControl is enough because this template's whole output
                            // comes from a single render method.
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // The delegate is bound to this instance, so the render method reads
                            // this template's own property values when it runs.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                            // Adding the control to base.Controls is what attaches it to this
                            // template's output.
                            base.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Nothing is written before or after the RenderTwin call, so the twin's
                        /// output is this template's entire output. The control argument is not
                        /// used here.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at
                            // NUnitTests.TestNameValueListTemplate.TestNameValueListGenerated.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<TestNameValueListGenerated.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// This fixed value is shared by every instance and matches
                        /// RuntimeCodeTemplateInfo.GetHashCode below, so all instances land in the
                        /// same bucket of a hashed collection.
                        /// </summary>
                        public override int GetHashCode()
                        {
                            return 666144;
                        }

                        /// <summary>
                        /// Read-only metadata for the fetch template. Every member returns a
                        /// constant or a freshly built array, and Refresh does nothing, so the
                        /// values never change for the life of an instance.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The constructor is internal, so code outside this assembly gets
                            /// instances only through the CodeTemplateInfo property.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public System.DateTime DateCreated
                            {
                                // Built from a fixed tick count with no DateTimeKind argument, so
                                // the value's Kind is Unspecified.
                                get { return new System.DateTime(634590111464998158L); }
                            }

                            public System.DateTime DateModified
                            {
                                // Also built from a fixed tick count. That count is smaller than
                                // DateCreated's, so code comparing the two dates cannot assume
                                // that modification comes after creation.
                                get { return new System.DateTime(634589048405990000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Fetch"; }
                            }

                            public string DirectoryName
                            {
                                // The value ends with a path separator, so FullPath is exactly
                                // this string followed by FileName. Changing one of the three
                                // values means changing the other two.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectFetch.cst"; }
                            }

                            public string FullPath
                            {
                                // Equal to DirectoryName concatenated with FileName. The same
                                // string is also the first entry of FileDependencies.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectFetch.cst"; }
                            }

                            public string CodeBehind
                            {
                                // An empty string, not null, so callers can read it without a null
                                // check; no code-behind file is reported.
                                get { return ""; }
                            }

                            public string Language
                            {
                                // Language describes the template's own source, while
                                // TargetLanguage below describes the emitted text. Here both are
                                // C#.
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return "C#"; }
                            }

                            public string TemplateEncoding
                            {
                                // The encoding is reported as a name string, not as an Encoding
                                // object, so a caller must resolve the name itself.
                                get { return "UTF-8"; }
                            }

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                // Reports the Normal output type from the engine's
                                // CodeTemplateOutputType enumeration.
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // A new array is built on every call, so changes a caller
                                    // makes to it do not affect later reads. The first entry is
                                    // the template's own FullPath, followed by the four assemblies
                                    // of AssemblyDependencies in the same order, so the two lists
                                    // must be edited together.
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

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    // Four entries, built anew on each call, in the order they
                                    // take after the template path in FileDependencies.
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
                                // Returns an empty string rather than null, so callers may use the
                                // result directly.
                                return string.Empty;
                            }

                            /// <summary>
                            /// Left empty: every value above is a constant, so there is nothing to
                            /// reload.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            public override int GetHashCode()
                            {
                                // Same constant as the enclosing template's GetHashCode.
                                return 666144;
                            }
                        }
                    }

                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. IsKnownMainTemplate reads it during
                        /// rendering, and a value that is still null sends every region down its
                        /// placeholder path.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// An explicit parameterless constructor with an empty body; all
                        /// initialization comes from the base TestCodeTemplate constructor.
                        /// </summary>
                        public TestCslaObjectInsertTemplate()
                        {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // A new info object is built on each read; the object describes the
                            // insert template's own source file.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Shown in property editors under the same category as the fetch and
                        /// update templates, so the editors group the three settings together.
                        /// </summary>
                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                // The field is assigned before OnPropertyChanged runs, so
                                // listeners observe the updated name.
                                _mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Registers the only control through which __RenderMethod1 is ever
                        /// invoked.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // The delegate is bound to this instance, so rendering reads this
                            // template's BusinessClassName, IncludeSilverlightSupport and
                            // MainTemplateName.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Left empty, so no default is assigned: MainTemplateName stays null until
                        /// set, and IsKnownMainTemplate treats null as unknown.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Left empty, so this template does nothing with unknown directive
                        /// attributes.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// The synchronous region is always written; the asynchronous one follows
                        /// only when IncludeSilverlightSupport is true. For example, with
                        /// BusinessClassName "Customer" and support on, the output holds
                        /// TestCustomerInsert() and then TestCustomerInsertA().
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            RenderInsertRegion(writer, "Synchronous", "Insert()");

                            // IncludeSilverlightSupport comes from the base TestCodeTemplate and
                            // is read at render time, so setting it after controls are created
                            // still takes effect.
                            if (base.IncludeSilverlightSupport)
                            {
                                // Eight spaces and then a newline separate the two regions,
                                // leaving a line that holds only whitespace. The update template
                                // writes a bare newline at the same point.
                                writer.Write("        ");
                                writer.WriteLine();
                                RenderInsertRegion(writer, "Asynchronous", "InsertA()");
                            }
                        }

                        /// <summary>
                        /// Writes one complete region. The mode is spliced into the #region header,
                        /// and methodSuffix is appended to "Test" plus BusinessClassName, so the
                        /// suffix must carry its own parentheses. For example, mode "Synchronous",
                        /// class "Customer" and suffix "Insert()" give "#region Synchronous Insert
                        /// Customer Tests" and "public void TestCustomerInsert()".
                        /// </summary>
                        private void RenderInsertRegion(System.IO.TextWriter writer, string mode, string methodSuffix)
                        {
                            // Every emitted line starts with eight spaces; the header is built by
                            // string concatenation, so a null mode adds nothing to it.
                            writer.Write("        #region " + mode + " Insert ");
                            writer.Write(base.BusinessClassName);
                            writer.Write(" Tests");
                            // Two WriteLine calls in a row end the header line and then leave a
                            // blank line before the summary comment.
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to insert");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            // The emitted [Test] attribute is unqualified, so it compiles only
                            // where the surrounding output brings a namespace that declares it
                            // into scope.
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            // The method name is built from three separate writes, so
                            // BusinessClassName must be a valid identifier fragment for the
                            // emitted code to compile.
                            writer.Write("        public void Test");
                            writer.Write(base.BusinessClassName);
                            writer.Write(methodSuffix);
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();

                            // For a recognized main template name, the emitted method body is just
                            // the opening and closing braces. Any other value writes the
                            // placeholder comment instead. For example,
                            // "TestEditableRoot.Generated.cst" gives an empty body, while
                            // "testeditableroot.generated.cst" or null gives the comment line,
                            // because matching is exact.
                            if (!IsKnownMainTemplate(MainTemplateName))
                            {
                                writer.Write("            //Unable to determine type of INSERT test to generate.");
                                writer.WriteLine();
                            }

                            // The closing brace, a blank line, #endregion and a final blank line
                            // follow. That last blank line separates this region from whatever is
                            // written after it.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                        }

                        /// <summary>
                        /// Returns true for exactly twelve file names. A switch on a string
                        /// compares with ordinal, case-sensitive equality, and null matches no
                        /// case, so null falls to default and returns false without throwing.
                        /// </summary>
                        private static bool IsKnownMainTemplate(string templateName)
                        {
                            switch (templateName)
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
                                    // The twelve names share this single return through case
                                    // fall-through, so adding a name means adding one more case
                                    // label above it.
                                    return true;
                                default:
                                    return false;
                            }
                        }

                        public override int GetHashCode()
                        {
                            // A fixed value that matches the nested RuntimeCodeTemplateInfo's
                            // GetHashCode and is shared by every instance of this template.
                            return 45963969;
                        }

                        /// <summary>
                        /// Constant metadata for the insert template. It has the same shape as the
                        /// fetch template's info class but reports its own file, description and
                        /// dates.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            /// <summary>
                            /// Internal, so only this assembly constructs it, through the
                            /// CodeTemplateInfo getter.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public System.DateTime DateCreated
                            {
                                // A fixed tick count with Unspecified kind. Its value is slightly
                                // larger than the fetch template's DateCreated.
                                get { return new System.DateTime(634590111465007922L); }
                            }

                            public System.DateTime DateModified
                            {
                                // A fixed tick count that is smaller than DateCreated above, so
                                // creation does not precede modification in these values.
                                get { return new System.DateTime(634589048403650000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Insert"; }
                            }

                            public string DirectoryName
                            {
                                // Ends with a separator, so that appending FileName gives FullPath
                                // exactly.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectInsert.cst"; }
                            }

                            public string FullPath
                            {
                                // DirectoryName plus FileName; it also opens the FileDependencies
                                // list below.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectInsert.cst"; }
                            }

                            public string CodeBehind
                            {
                                // Empty rather than null, so no code-behind file is reported.
                                get { return ""; }
                            }

                            public string Language
                            {
                                get { return "C#"; }
                            }

                            public string TargetLanguage
                            {
                                // Both the template's language and its output language are C#.
                                get { return "C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return "UTF-8"; }
                            }

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // A fresh array on every call. The template's own path comes
                                    // first, then the four assemblies listed in
                                    // AssemblyDependencies, in matching order.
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
                                    // The four assembly paths from FileDependencies, without the
                                    // template file. A new array is built per call.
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
                                // Returns an empty string, never null.
                                return string.Empty;
                            }

                            /// <summary>
                            /// Does nothing, because all reported values are constants.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            public override int GetHashCode()
                            {
                                // Equal to the enclosing insert template's hash constant.
                                return 45963969;
                            }
                        }
                    }

                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName, read by IsKnownMainTemplate for each
                        /// region this template writes.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// An empty explicit constructor; initialization is left to the base class.
                        /// </summary>
                        public TestCslaObjectUpdateTemplate()
                        {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // A new info object on each read, describing the update template's own
                            // source file.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// The attribute order here differs from the other templates, but attribute
                        /// order has no effect on how editors show the property.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                // Stored before notifying, so handlers read the new value; a
                                // repeated assignment still raises the event.
                                _mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Adds the single delegate control that makes __RenderMethod1 part of this
                        /// template's output.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// No defaults are set, so MainTemplateName starts as null and, if left
                        /// unset, produces the placeholder comment in every region.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Left empty, so unknown directive attributes are not processed here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// The same flow as the insert template's render method, with "Update" in
                        /// place of "Insert". With BusinessClassName "Order" and
                        /// IncludeSilverlightSupport on, it emits TestOrderUpdate() and then
                        /// TestOrderUpdateA().
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            RenderUpdateRegion(writer, "Synchronous", "Update()");

                            if (base.IncludeSilverlightSupport)
                            {
                                // Only a bare newline separates the two regions here, with no
                                // eight-space line before it.
                                writer.WriteLine();
                                RenderUpdateRegion(writer, "Asynchronous", "UpdateA()");
                            }
                        }

                        /// <summary>
                        /// The mode goes into the #region header, and methodSuffix completes the
                        /// method name after "Test" plus BusinessClassName, so the suffix must
                        /// include "()".
                        /// </summary>
                        private void RenderUpdateRegion(System.IO.TextWriter writer, string mode, string methodSuffix)
                        {
                            // The header reads, for example, "#region Asynchronous Update Order
                            // Tests" for mode "Asynchronous" and class "Order".
                            writer.Write("        #region " + mode + " Update ");
                            writer.Write(base.BusinessClassName);
                            writer.Write(" Tests");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        /// <summary>");
                            writer.WriteLine();
                            writer.Write("        /// Tests the ability to update");
                            writer.WriteLine();
                            writer.Write("        /// </summary>");
                            writer.WriteLine();
                            // An unqualified [Test] attribute that resolves only where the emitted
                            // file imports a namespace declaring it.
                            writer.Write("        [Test]");
                            writer.WriteLine();
                            writer.Write("        public void Test");
                            writer.Write(base.BusinessClassName);
                            writer.Write(methodSuffix);
                            writer.WriteLine();
                            writer.Write("        {");
                            writer.WriteLine();

                            // A recognized name leaves the method body empty; anything else,
                            // including null or a name that differs only in case, writes the
                            // UPDATE placeholder comment.
                            if (!IsKnownMainTemplate(MainTemplateName))
                            {
                                writer.Write("            //Unable to determine type of UPDATE test to generate.");
                                writer.WriteLine();
                            }

                            // Closing brace, blank line, #endregion and a trailing blank line, so
                            // consecutive regions stay separated.
                            writer.Write("        }");
                            writer.WriteLine();
                            writer.WriteLine();
                            writer.Write("        #endregion");
                            writer.WriteLine();
                            writer.WriteLine();
                        }

                        /// <summary>
                        /// Accepts the same twelve names as the insert template's check, listed in
                        /// a different order. Case order in a switch does not change the result,
                        /// and null returns false.
                        /// </summary>
                        private static bool IsKnownMainTemplate(string templateName)
                        {
                            switch (templateName)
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
                                    return true;
                                default:
                                    return false;
                            }
                        }

                        public override int GetHashCode()
                        {
                            // A fixed value shared with this template's
                            // RuntimeCodeTemplateInfo.GetHashCode.
                            return 17397283;
                        }

                        /// <summary>
                        /// Constant metadata for the update template. Every property returns a
                        /// literal or a freshly built array.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            public System.DateTime DateCreated
                            {
                                // A fixed tick count with Unspecified kind.
                                get { return new System.DateTime(634590111465017686L); }
                            }

                            public System.DateTime DateModified
                            {
                                // A fixed tick count that is smaller than DateCreated, so the two
                                // dates are not in creation-then-modification order.
                                get { return new System.DateTime(634589048404900000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Update"; }
                            }

                            public string DirectoryName
                            {
                                // Ends with a separator, so FullPath equals this value followed by
                                // FileName.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\"; }
                            }

                            public string FileName
                            {
                                get { return "TestCslaObjectUpdate.cst"; }
                            }

                            public string FullPath
                            {
                                // Also the first entry of FileDependencies; all three path values
                                // change together.
                                get { return "D:\\360data\\重要数据\\我的文档\\CodeSmith Generator\\Samples\\v6.0\\Templates\\Frameworks\\Csla\\CSharp\\NUnitTests\\Internal\\TestCslaObjectUpdate.cst"; }
                            }

                            public string CodeBehind
                            {
                                // An empty string reports that there is no code-behind file.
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

                            public CodeSmith.Engine.CodeTemplateOutputType OutputType
                            {
                                get { return CodeSmith.Engine.CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // Built anew per call: the template's own path first, then the
                                    // four assemblies from AssemblyDependencies in the same order.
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
                                    // The four assembly paths only, returned in a new array each
                                    // time.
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
                                // Returns an empty string, so callers need no null check.
                                return string.Empty;
                            }

                            /// <summary>
                            /// A no-op, because nothing here is loaded from outside and so there is
                            /// nothing to refresh.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            public override int GetHashCode()
                            {
                                // Matches the update template's own hash constant.
                                return 17397283;
                            }
                        }
                    }

                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName. Nothing in this class reads it, so
                        /// any use of it happens outside the code shown here.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// An explicit constructor with an empty body.
                        /// </summary>
                        public TestCslaObjectDeleteTemplate()
                        {
                        }

                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Returns the RuntimeCodeTemplateInfo nested under a different
                            // template path, so the metadata this template reports is that type's
                            // rather than one declared beside it.
                            get { return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo(); }
                        }

                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Adds the one delegate control through which this template's output is
                        /// produced.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Left empty, so MainTemplateName has no default value.
                        /// </summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        /// <summary>
                        /// Unknown directive attributes are ignored here.
                        /// </summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        /// <summary>
                        /// This template and the writer are passed on, with the type argument
                        /// naming the twin whose rendering supplies all of this template's output;
                        /// the control argument is not used.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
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
