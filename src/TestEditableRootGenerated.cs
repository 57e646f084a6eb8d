/*
 * Nests four test-writing templates, for fetch, insert, update and delete, inside the
 * QuickStart_cst template tree; each derives from TestCodeTemplate and writes C# NUnit test text
 * to a TextWriter. Each one adds a single DelegateControl in CreateChildControls, and text is
 * produced when that control's render callback runs. The insert and update templates write their
 * own region, [Test] method and body, choosing the body by MainTemplateName and adding an
 * asynchronous copy when IncludeSilverlightSupport is true. The fetch and delete templates pass
 * themselves and the writer to QuickStart_cst.RenderTwin with another nested template type. Each
 * also reports fixed metadata through a RuntimeCodeTemplateInfo object.
 */
namespace _CodeSmith
{
    using System.ComponentModel;
    using CodeSmith.Engine;

    #region CodeSmith QuickStart_cst CodeTemplate
    ///<summary>
    /// Template used to genearete a CSLA Quickstart.
    ///</summary>
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            #region ..\Frameworks\Csla\CSharp\NUnitTests\Internal\..\..\Internal\TestEditableRootTemplate.cst NUnitTests.TestEditableRootTemplate
            ///<summary>
            /// Template used for unit testing the CSLA Quickstart.
            ///</summary>
            public partial class TestEditableRootTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                #region ..\Frameworks\Csla\CSharp\NUnitTests\Internal\..\Internal\TestEditableRootTemplate.Generated.cst NUnitTests.TestEditableRootGenerated
                ///<summary>
                /// Template used for unit testing the CSLA Quickstart.
                ///</summary>
                public partial class TestEditableRootGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    ///<summary>
                    /// Template used for unit testing the CSLA Quickstart.
                    ///</summary>
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Render callback for the fetch template, hooked up in CreateChildControls
                        /// below. It writes no text of its own: it forwards this instance and the
                        /// writer to QuickStart_cst.RenderTwin, with the type argument naming the
                        /// fetch template nested under TestEditableRootTemplate.TestEditableRoot.
                        /// Whatever the fetch test looks like is therefore decided by that call,
                        /// not by anything in this class.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableRootTemplate.TestEditableRoot.TestCslaObjectFetchTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableRootTemplate.TestEditableRoot.TestCslaObjectFetchTemplate>(this, writer);
                        }

                        /// <summary>
                        /// Backing store for MainTemplateName. It stays null until a caller assigns
                        /// it, and nothing in this class body reads it apart from the property
                        /// getter.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) keeps CodeTemplateInfo out of property-grid listings,
                        /// while MainTemplateName below stays visible under its category.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                // Each read allocates a new RuntimeCodeTemplateInfo. The name is
                                // written out in full, but it resolves to the class nested below.
                                // That object holds no fields, so two reads give distinct objects
                                // with identical values and identical hash codes.
                                return new QuickStart_cst.NUnitTests.TestEditableRootTemplate.TestEditableRootGenerated.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Category and Description tell the property grid to show this property in
                        /// the group "1. Main Template Name" with that help text beside it.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get
                            {
                                // Returns whatever was last assigned, or null if nothing has been.
                                return _mainTemplateName;
                            }
                            set
                            {
                                _mainTemplateName = value;
                                // The change notification fires on every assignment, including one
                                // that repeats the current value or sets null. Listeners therefore
                                // cannot assume that a notification means the name actually
                                // differs.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Builds the template's only child control. The DelegateControl created
                        /// here carries __RenderMethod1 as its RenderMethod, so when the template's
                        /// controls render, that method receives the output writer.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // RenderMethod is a delegate type matching __RenderMethod1's
                            // (TextWriter, Control) signature. Wrapping the instance method binds
                            // this template, so the callback later sees this instance's
                            // properties.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            // Only once the control is in Controls does its callback take part in
                            // rendering. Without this line the template would produce no text.
                            this.Controls.Add(renderControl);
                        }

                        ///<summary>
                        /// Gets the hash code.
                        ///</summary>
                        ///<returns>A <see cref="T:System.Object"></see> hash code.</returns>
                        public override int GetHashCode()
                        {
                            // Returns a fixed constant, the same one its RuntimeCodeTemplateInfo
                            // returns, so every instance of either type hashes to one value.
                            return 666144;
                        }

                        /// <summary>
                        /// Describes the fetch template to the engine through ICodeTemplateInfo.
                        /// Every member returns a literal, a new array of literals or nothing, so
                        /// instances carry no state and any two are interchangeable.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            /// <summary>
                            /// The internal constructor lets only code in this assembly create
                            /// instances. Outside callers obtain one through the template's
                            /// CodeTemplateInfo property.
                            /// </summary>
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            #region ICodeTemplateInfo Members

                            public System.DateTime DateCreated
                            {
                                // Built from a fixed tick count through the DateTime(long)
                                // constructor, so the result has Kind Unspecified and is the same
                                // on every call.
                                get { return new System.DateTime(634590111464998158L); }
                            }

                            public System.DateTime DateModified
                            {
                                // Also built from a fixed tick count, separate from DateCreated's,
                                // and recreated identically on each read.
                                get { return new System.DateTime(634589048405990000L); }
                            }

                            public string Description
                            {
                                // Short description of the fetch template, returned as a plain
                                // literal.
                                get { return "Test CSLA Object Fetch"; }
                            }

                            public string DirectoryName
                            {
                                // DirectoryName ends with a backslash, so appending FileName gives
                                // exactly the FullPath string below.
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; }
                            }

                            public string FileName
                            {
                                get { return @"TestCslaObjectFetch.cst"; }
                            }

                            public string FullPath
                            {
                                // Absolute path of the template source file. The same string opens
                                // the FileDependencies list.
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst"; }
                            }

                            public string CodeBehind
                            {
                                // An empty verbatim string means no separate code-behind file is
                                // reported.
                                get { return @""; }
                            }

                            public string Language
                            {
                                // Language and TargetLanguage both report C#, matching the C# test
                                // code these templates write.
                                get { return @"C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                // Reports the Normal output type, the same value the insert and
                                // update metadata report.
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // Returns a new five-element array on each read: the template
                                    // file first, then the four assembly paths from
                                    // AssemblyDependencies in the same order. Because the array is
                                    // fresh, a caller that modifies it does not affect later
                                    // reads.
                                    return new string[]
                                    {
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectFetch.cst",
                                    @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    // Four assembly paths in a fresh array per read. The list is
                                    // identical to FileDependencies without its first entry, the
                                    // template file.
                                    return new string[]
                                    {
                                    @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string GetContent()
                            {
                                // Returns string.Empty rather than reading the file at FullPath,
                                // so callers asking this object for content get nothing back.
                                return string.Empty;
                            }

                            /// <summary>
                            /// Intentionally empty: every member returns a literal, so there is
                            /// nothing to reload.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            #endregion

                            ///<summary>
                            /// Gets the hash code.
                            ///</summary>
                            ///<returns>A <see cref="T:System.Object"></see> hash code.</returns>
                            public override int GetHashCode()
                            {
                                // Same constant as the fetch template's own GetHashCode, so the
                                // template and its metadata object hash alike.
                                return 666144;
                            }
                        }
                    }

                    ///<summary>
                    /// Template used for unit testing the CSLA Quickstart.
                    ///</summary>
                    public class TestCslaObjectInsertTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName, which the render delegate in
                        /// CreateChildControls switches on. While it is null or names none of the
                        /// twelve listed main templates, each written test method gets a fallback
                        /// comment line in its body.
                        /// </summary>
                        private string _mainTemplateName;

                        ///<summary>
                        /// Initializes a new instance of the <see cref="TestCslaObjectInsertTemplate"/> class.
                        ///</summary>
                        public TestCslaObjectInsertTemplate()
                            : base()
                        {
                        }

                        ///<summary>
                        /// Gets or sets the codetemplateinfo.
                        ///</summary>
                        ///<value>The codetemplateinfo.</value>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Creates the insert template's own RuntimeCodeTemplateInfo, the class
                            // nested below, on every read.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        ///<summary>
                        /// The name of the main template.
                        ///</summary>
                        ///<value>The main template.</value>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // Notifies listeners on every assignment, with no check that the
                                // value changed.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        ///<summary>
                        /// Create the template output.
                        ///</summary>
                        protected override void CreateChildControls()
                        {
                            // The anonymous method becomes the control's render callback and
                            // closes over this template. BusinessClassName, MainTemplateName and
                            // IncludeSilverlightSupport are therefore read when the control
                            // renders, not when CreateChildControls runs, so a change made between
                            // the two calls shows up in the text.
                            Controls.Add(new DelegateControl(delegate(System.IO.TextWriter writer, Control control)
                                    {

                        // Region, attribute and method lines have a fixed eight-space indent, and
                        // method body lines are at twelve spaces. The output is meant to be pasted
                        // inside a class body that the main template generates.
                        writer.Write("        #region Synchronous Insert ");
                        // BusinessClassName from the base class is spliced into the region title
                        // here and into the method name below. With "Customer", the first line
                        // reads "        #region Synchronous Insert Customer Tests".
                        writer.Write(base.BusinessClassName);
                        writer.Write(" Tests");
                        // Each Write is followed by WriteLine("") to end the line. The second
                        // WriteLine here leaves one blank line between the region title and the
                        // XML doc comment.
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        /// <summary>");
                        writer.WriteLine("");
                        writer.Write("        /// Tests the ability to insert");
                        writer.WriteLine("");
                        writer.Write("        /// </summary>");
                        writer.WriteLine("");
                        // Writes the NUnit [Test] attribute directly above the method, so a test
                        // runner discovers the method.
                        writer.Write("        [Test]");
                        writer.WriteLine("");
                        // The method name is Test plus the class name plus Insert, for example
                        // TestCustomerInsert(). It takes no parameters and returns void.
                        writer.Write("        public void Test");
                        writer.Write(base.BusinessClassName);
                        writer.Write("Insert()");
                        writer.WriteLine("");
                        // Opens the method body. Whatever the switch below writes, if anything,
                        // lands between this brace and the closing one.
                        writer.Write("        {");
                        writer.WriteLine("");

                                        // Picks the method body from MainTemplateName. Every
                                        // listed case only breaks, so for those twelve main
                                        // templates the method is left empty. For example,
                                        // "TestEditableRoot.Generated.cst" yields the lines "
                                        // {" and "        }" with nothing between them.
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
                                            // Reached by null (a C# string switch sends null to
                                            // default), by an empty string, and by any name not
                                            // matched exactly. Matching is ordinal and
                                            // case-sensitive, so "testeditableroot.generated.cst"
                                            // also lands here.
                                            default:

                        // Indented twelve spaces like other body lines. Written as a // comment so
                        // the emitted method still has a valid, empty-acting body.
                        writer.Write("            //Unable to determine type of INSERT test to generate.");
                        writer.WriteLine("");

                                                break;
                                        }

                        // Closes the method, then writes a blank line, the #endregion line and
                        // another blank line, so any following region starts after an empty line.
                        writer.Write("        }");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        #endregion");
                        writer.WriteLine("");
                        writer.WriteLine("");

                            // IncludeSilverlightSupport, from the base class, gates a second
                            // region holding an asynchronous copy of the test. When it is false,
                            // output ends after the synchronous #endregion and its trailing blank
                            // line.
                            if (IncludeSilverlightSupport)
                            {

                        // Starts the asynchronous block with a line holding eight spaces and no
                        // other text, following the blank line already written. The update
                        // template writes a plain empty line in the same spot.
                        writer.Write("        ");
                        writer.WriteLine("");
                        // Same layout as the synchronous block, but titled Asynchronous Insert.
                        writer.Write("        #region Asynchronous Insert ");
                        writer.Write(base.BusinessClassName);
                        writer.Write(" Tests");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        /// <summary>");
                        writer.WriteLine("");
                        writer.Write("        /// Tests the ability to insert");
                        writer.WriteLine("");
                        writer.Write("        /// </summary>");
                        writer.WriteLine("");
                        writer.Write("        [Test]");
                        writer.WriteLine("");
                        writer.Write("        public void Test");
                        writer.Write(base.BusinessClassName);
                        // The A suffix keeps this method's name distinct from the synchronous one
                        // in the same class, for example TestCustomerInsertA() next to
                        // TestCustomerInsert().
                        writer.Write("InsertA()");
                        writer.WriteLine("");
                        writer.Write("        {");
                        writer.WriteLine("");

                                        // Same case list and fallback as the synchronous switch,
                                        // so both insert methods get the same body for any given
                                        // MainTemplateName.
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
                        writer.WriteLine("");

                                                break;
                                        }

                        // Same closing sequence as the synchronous block: brace, blank line,
                        // #endregion, blank line.
                        writer.Write("        }");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        #endregion");
                        writer.WriteLine("");
                        writer.WriteLine("");

                            }
                                    }));
                        }

                        ///<summary>
                        /// Sets the global properties to default values.
                        ///</summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        ///<summary>
                        /// Access directive values.
                        ///</summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        ///<summary>
                        /// Gets the hash code.
                        ///</summary>
                        ///<returns>A <see cref="T:System.Object"></see> hash code.</returns>
                        public override int GetHashCode()
                        {
                            // A fixed constant shared with the nested RuntimeCodeTemplateInfo
                            // below, and different from the values used by the fetch and update
                            // pairs.
                            return 45963969;
                        }

                        /// <summary>
                        /// Insert template metadata. It has the same shape as the fetch template's,
                        /// with its own description, file name, tick counts and hash constant.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            #region ICodeTemplateInfo Members

                            public System.DateTime DateCreated
                            {
                                // Fixed tick counts again, so both dates are the same on every
                                // call.
                                get { return new System.DateTime(634590111465007922L); }
                            }

                            public System.DateTime DateModified
                            {
                                get { return new System.DateTime(634589048403650000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Insert"; }
                            }

                            public string DirectoryName
                            {
                                // The directory is shared with the fetch metadata; DirectoryName
                                // plus FileName once more equals FullPath exactly.
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; }
                            }

                            public string FileName
                            {
                                // The file name is the only part of the path that differs from the
                                // fetch and update metadata.
                                get { return @"TestCslaObjectInsert.cst"; }
                            }

                            public string FullPath
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst"; }
                            }

                            public string CodeBehind
                            {
                                get { return @""; }
                            }

                            public string Language
                            {
                                get { return @"C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // Five entries in a new array, with the insert template file
                                    // first and the same four assemblies as AssemblyDependencies
                                    // after it.
                                    return new string[]
                                    {
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectInsert.cst",
                                    @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    // The same four assembly paths the fetch metadata lists,
                                    // freshly allocated on each read.
                                    return new string[]
                                    {
                                    @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string GetContent()
                            {
                                // Returns string.Empty; no template text is exposed through this
                                // object.
                                return string.Empty;
                            }

                            /// <summary>
                            /// Does nothing, because every member here returns a literal.
                            /// </summary>
                            public void Refresh()
                            {
                            }

                            #endregion

                            ///<summary>
                            /// Gets the hash code.
                            ///</summary>
                            ///<returns>A <see cref="T:System.Object"></see> hash code.</returns>
                            public override int GetHashCode()
                            {
                                // Matches the insert template's own GetHashCode constant.
                                return 45963969;
                            }
                        }
                    }

                    ///<summary>
                    /// Template used for unit testing the CSLA Quickstart.
                    ///</summary>
                    public class TestCslaObjectUpdateTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Holds the value the update render delegate switches on. If it is never
                        /// set, both written update methods receive the fallback comment.
                        /// </summary>
                        private string _mainTemplateName;

                        ///<summary>
                        /// Initializes a new instance of the <see cref="TestCslaObjectUpdateTemplate"/> class.
                        ///</summary>
                        public TestCslaObjectUpdateTemplate()
                            : base()
                        {
                        }

                        ///<summary>
                        /// Gets or sets the codetemplateinfo.
                        ///</summary>
                        ///<value>The codetemplateinfo.</value>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Each read creates a new instance of the update template's own
                            // metadata class, nested below.
                            get { return new RuntimeCodeTemplateInfo(); }
                        }

                        ///<summary>
                        /// The name of the main template.
                        ///</summary>
                        ///<value>The main template.</value>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // Raises the change notification on every assignment, as the other
                                // templates do.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        ///<summary>
                        /// Create the template output.
                        ///</summary>
                        protected override void CreateChildControls()
                        {
                            // Uses the same deferred-render pattern as the insert template: the
                            // delegate reads the template's properties only when it runs, and it
                            // writes an update test instead of an insert test.
                            Controls.Add(new DelegateControl(delegate(System.IO.TextWriter writer, Control control)
                                    {

                        // With BusinessClassName "Customer", this block writes "        #region
                        // Synchronous Update Customer Tests", a blank line, the summary lines,
                        // [Test], "        public void TestCustomerUpdate()" and an opening brace.
                        writer.Write("        #region Synchronous Update ");
                        writer.Write(base.BusinessClassName);
                        writer.Write(" Tests");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        /// <summary>");
                        writer.WriteLine("");
                        writer.Write("        /// Tests the ability to update");
                        writer.WriteLine("");
                        writer.Write("        /// </summary>");
                        writer.WriteLine("");
                        writer.Write("        [Test]");
                        writer.WriteLine("");
                        writer.Write("        public void Test");
                        writer.Write(base.BusinessClassName);
                        writer.Write("Update()");
                        writer.WriteLine("");
                        writer.Write("        {");
                        writer.WriteLine("");

                                        // Lists the same twelve names as the insert switch in a
                                        // different order. Because every case only breaks, the
                                        // order has no effect; only unmatched names, or null,
                                        // produce the UPDATE fallback comment.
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

                        // This fallback line says UPDATE where the insert template's says INSERT;
                        // otherwise the two are identical.
                        writer.Write("            //Unable to determine type of UPDATE test to generate.");
                        writer.WriteLine("");

                                                break;
                                        }

                        writer.Write("        }");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        #endregion");
                        writer.WriteLine("");
                        writer.WriteLine("");

                            // When true, appends the asynchronous update region after the
                            // synchronous one.
                            if (IncludeSilverlightSupport)
                            {

                        // This bare empty line follows the blank line already written after
                        // #endregion, leaving two empty lines between the synchronous and
                        // asynchronous regions.
                        writer.WriteLine("");
                        writer.Write("        #region Asynchronous Update ");
                        writer.Write(base.BusinessClassName);
                        writer.Write(" Tests");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        /// <summary>");
                        writer.WriteLine("");
                        writer.Write("        /// Tests the ability to update");
                        writer.WriteLine("");
                        writer.Write("        /// </summary>");
                        writer.WriteLine("");
                        writer.Write("        [Test]");
                        writer.WriteLine("");
                        writer.Write("        public void Test");
                        writer.Write(base.BusinessClassName);
                        // UpdateA() keeps the asynchronous method name distinct from Update(), for
                        // example TestCustomerUpdateA().
                        writer.Write("UpdateA()");
                        writer.WriteLine("");
                        writer.Write("        {");
                        writer.WriteLine("");

                                        // Mirrors the synchronous switch, so both update methods
                                        // share the same body for a given MainTemplateName.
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
                        writer.WriteLine("");

                                                break;
                                        }

                        writer.Write("        }");
                        writer.WriteLine("");
                        writer.WriteLine("");
                        writer.Write("        #endregion");
                        writer.WriteLine("");
                        writer.WriteLine("");

                            }
                                    }));
                        }

                        ///<summary>
                        /// Sets the global properties to default values.
                        ///</summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        ///<summary>
                        /// Access directive values.
                        ///</summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }

                        ///<summary>
                        /// Gets the hash code.
                        ///</summary>
                        ///<returns>A <see cref="T:System.Object"></see> hash code.</returns>
                        public override int GetHashCode()
                        {
                            // A fixed constant shared with the update metadata class below.
                            return 17397283;
                        }

                        /// <summary>
                        /// Update template metadata; every member returns a literal or a new array
                        /// of literals.
                        /// </summary>
                        public class RuntimeCodeTemplateInfo : ICodeTemplateInfo
                        {
                            internal RuntimeCodeTemplateInfo()
                            {
                            }

                            #region ICodeTemplateInfo Members

                            public System.DateTime DateCreated
                            {
                                // Fixed tick counts, giving the same DateTime values on every
                                // call.
                                get { return new System.DateTime(634590111465017686L); }
                            }

                            public System.DateTime DateModified
                            {
                                get { return new System.DateTime(634589048404900000L); }
                            }

                            public string Description
                            {
                                get { return "Test CSLA Object Update"; }
                            }

                            public string DirectoryName
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\"; }
                            }

                            public string FileName
                            {
                                // Combined with DirectoryName, this yields the FullPath string
                                // exactly.
                                get { return @"TestCslaObjectUpdate.cst"; }
                            }

                            public string FullPath
                            {
                                get { return @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst"; }
                            }

                            public string CodeBehind
                            {
                                get { return @""; }
                            }

                            public string Language
                            {
                                get { return @"C#"; }
                            }

                            public string TargetLanguage
                            {
                                get { return @"C#"; }
                            }

                            public string TemplateEncoding
                            {
                                get { return @"UTF-8"; }
                            }

                            public CodeTemplateOutputType OutputType
                            {
                                get { return CodeTemplateOutputType.Normal; }
                            }

                            public string CodeSmithVersion
                            {
                                get { return "6.0.14056"; }
                            }

                            public string[] FileDependencies
                            {
                                get
                                {
                                    // Five entries, with the update template file first and the
                                    // four shared assemblies after it.
                                    return new string[]
                                    {
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\NUnitTests\Internal\TestCslaObjectUpdate.cst",
                                    @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string[] AssemblyDependencies
                            {
                                get
                                {
                                    return new string[]
                                    {
                                    @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll",
                                    @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll"
                                    };
                                }
                            }

                            public string GetContent()
                            {
                                // Returns string.Empty rather than any file content.
                                return string.Empty;
                            }

                            public void Refresh()
                            {
                            }

                            #endregion

                            ///<summary>
                            /// Gets the hash code.
                            ///</summary>
                            ///<returns>A <see cref="T:System.Object"></see> hash code.</returns>
                            public override int GetHashCode()
                            {
                                // Matches the update template's own GetHashCode constant.
                                return 17397283;
                            }
                        }
                    }

                    ///<summary>
                    /// Template used for unit testing the CSLA Quickstart.
                    ///</summary>
                    public partial class TestCslaObjectDeleteTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for the delete template's MainTemplateName. It is stored
                        /// and announced through the property, with no other reader in this class
                        /// body.
                        /// </summary>
                        private string _mainTemplateName;

                        ///<summary>
                        /// Initializes a new instance of the <see cref="TestCslaObjectDeleteTemplate"/> class.
                        ///</summary>
                        public TestCslaObjectDeleteTemplate()
                            : base()
                        {
                        }

                        ///<summary>
                        /// Gets or sets the codetemplateinfo.
                        ///</summary>
                        ///<value>The codetemplateinfo.</value>
                        [Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            // Each read builds a fresh RuntimeCodeTemplateInfo. This is the nested
                            // type of the twin delete template, whose definition is not part of
                            // this file.
                            get { return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo(); }
                        }

                        ///<summary>
                        /// The name of the main template.
                        ///</summary>
                        ///<value>The main template.</value>
                        [Category("1. Main Template Name")]
                        [Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // Raises the change notification on every assignment, without
                                // comparing the old and new values.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        ///<summary>
                        /// Create the template output.
                        ///</summary>
                        protected override void CreateChildControls()
                        {
                            // Wires __RenderMethod1 as the only render callback, the same pattern
                            // the fetch template uses.
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Passes this template and the writer to QuickStart_cst.RenderTwin, with
                        /// the type argument naming the delete template under
                        /// TestEditableChildTemplate.TestEditableChildGenerated. The
                        /// CodeTemplateInfo above also reports that type's metadata. This class
                        /// writes no text of its own.
                        /// </summary>
                        private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The body of this region is the twin template's, at NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
                            QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
                        }

                        ///<summary>
                        /// Sets the global properties to default values.
                        ///</summary>
                        protected override void SetPropertyDefaults()
                        {
                        }

                        ///<summary>
                        /// Access directive values.
                        ///</summary>
                        protected override void SetUnknownDirectiveAttributes()
                        {
                        }
                    }
                }

                #endregion
            }

            #endregion
        }
    }

    #endregion

}
