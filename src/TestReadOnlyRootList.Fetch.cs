/*
 * Generates the C# source of NUnit fetch tests for one business class, writing text directly to a
 * TextWriter. CreateChildControls registers __RenderMethod1 as the render delegate. That method
 * writes a synchronous region of four test methods and, only when IncludeSilverlightSupport is
 * true, an asynchronous region of four more, each produced by RenderFetchTest. RenderFetchTest
 * chooses the test body from MainTemplateName, so that property must be set before rendering for
 * any case other than the default placeholder to be chosen.
 */
using System.IO;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestReadOnlyRootListTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestReadOnlyRootList : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for MainTemplateName. It stays null until the property is
                        /// set, and a null value sends RenderFetchTest to its default branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) keeps this property out of designer property grids.
                        /// Each read builds a new RuntimeCodeTemplateInfo instead of returning a
                        /// cached one.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                return new QuickStart_cst.NUnitTests.TestReadOnlyRootListTemplate.TestReadOnlyRootList.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        /// <summary>
                        /// Selects the kind of test body RenderFetchTest writes. Values are
                        /// compared as exact, case-sensitive file names such as
                        /// TestReadOnlyRootList.Generated.cst.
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
                                // The notification is raised after the field is updated, so a
                                // listener that reads the property sees the new value.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Adds a single DelegateControl whose render method is __RenderMethod1, so
                        /// all output of this template comes from that method writing to the
                        /// supplied writer.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Eight spaces, the member-level indentation of the emitted test class.
                        /// Written on its own, it produces a whitespace-only separator line between
                        /// tests.
                        /// </summary>
                        private const string Indent = "        ";

                        private void __RenderMethod1(TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The region label includes the class name; for a BusinessClassName of
                            // Order it reads "#region Synchronous Fetch Order Tests".
                            writer.Write("        #region Synchronous Fetch ");
                            writer.Write(BusinessClassName);
                            writer.WriteLine(" Tests");
                            writer.WriteLine(Indent);

                            // fetchArguments is pasted after idToUse in the emitted call, so ",
                            // true, true" yields Order.GetOrder(idToUse, true, true) for a class
                            // named Order. The two flags track the lazy-loading and child-object
                            // wording of each description.
                            RenderFetchTest(writer, Indent, "synchronously with lazy loading, with child objects", "FetchWithLazyLoadingWithChildObjects", false, ", true, true");
                            writer.WriteLine(Indent);

                            RenderFetchTest(writer, Indent, "synchronously with lazy loading, without child objects", "FetchWithLazyLoadingNoChildObjects", false, ", true, false");
                            // Unlike the other separators, this writes an empty line with no
                            // indentation.
                            writer.WriteLine();

                            RenderFetchTest(writer, Indent, "synchronously without lazy loading with child objects", "FetchNoLazyLoadingWithChildObjects", false, ", false, true");
                            writer.WriteLine(Indent);

                            // Passing string.Empty makes the emitted call pass only the id. The
                            // summary indent here is nine spaces, one more than in the other
                            // calls.
                            RenderFetchTest(writer, Indent + " ", "synchronously without lazy loading without child objects", "FetchSyndNoLazyLoadingNoChildObjects", false, string.Empty);
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            // The four calls in this block mirror the synchronous ones with
                            // isAsync set to true.
                            if (IncludeSilverlightSupport)
                            {
                                writer.WriteLine(Indent);
                                writer.Write("        #region Asynchronous Fetch ");
                                writer.Write(BusinessClassName);
                                writer.WriteLine(" Tests");
                                writer.WriteLine(Indent);

                                // With isAsync true, the emitted Get call gains an Async suffix
                                // and RenderFetchTest comments out the generated body.
                                RenderFetchTest(writer, Indent, "asynchronously with lazy loading, with child objects", "FetchAsyncWithLazyLoadingWithChildObjects", true, ", true, true");
                                writer.WriteLine(Indent);

                                RenderFetchTest(writer, Indent, "asynchronously with lazy loading, without child objects", "FetchAsyncWithLazyLoadingNoChildObjects", true, ", true, false");
                                writer.WriteLine(Indent);

                                RenderFetchTest(writer, Indent, "asynchronously without lazy loading, with child objects", "FetchAsyncNoLazyLoadingWithChildObjects", true, ", false, true");
                                writer.WriteLine(Indent);

                                RenderFetchTest(writer, Indent, "asynchronously without lazy loading, without child objects", "FetchAsyncNoLazyLoadingNoChildObjects", true, string.Empty);
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();
                            }
                        }

                        /// <summary>
                        /// Writes one fetch test method whose body depends on the kind of object being tested.
                        /// </summary>
                        private void RenderFetchTest(TextWriter writer, string summaryIndent, string description, string testName, bool isAsync, string fetchArguments)
                        {
                            // Only the opening summary line uses summaryIndent; every other line
                            // of the method uses fixed eight- or twelve-space indentation.
                            writer.WriteLine(summaryIndent + "/// <summary>");
                            writer.WriteLine("        /// Tests the ability to fetch " + description);
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // The emitted method name joins "Test", the class name and testName,
                            // for example TestOrderFetchWithLazyLoadingNoChildObjects.
                            writer.Write("        public void Test");
                            writer.Write(BusinessClassName);
                            writer.WriteLine(testName + "()");
                            writer.WriteLine("        {");

                            // Appended to the Get factory name in the child and root branches. The
                            // name-value list branch chooses its method name separately.
                            string asyncSuffix = isAsync ? "Async" : string.Empty;

                            // A null or unlisted template name reaches default and yields a
                            // placeholder comment instead of a test body.
                            switch (MainTemplateName)
                            {
                                // For child templates, the emitted test asserts that reflection
                                // finds no public method named Get plus the class name, with Async
                                // added when isAsync is true.
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                    writer.WriteLine("            //Fetch factory method should not exist for this object.");
                                    writer.WriteLine("            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                    writer.Write("            Assert.IsNull(typeof (");
                                    writer.Write(BusinessClassName);
                                    writer.Write(").GetMethod(\"Get");
                                    writer.Write(BusinessClassName);
                                    writer.WriteLine(asyncSuffix + "\"));");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // Only a key whose DataType is exactly the string Int32 gets a
                                    // real fetch. Any other type falls through to write a single
                                    // comment line.
                                    if (Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                    {
                                        // For async tests the whole emitted body is wrapped in a
                                        // block comment, so the generated method contains no
                                        // executable statements.
                                        if (isAsync)
                                            writer.WriteLine("            /*");
                                        // The emitted test fetches key 1, so it relies on an
                                        // object with that key being fetchable.
                                        writer.WriteLine("            int idToUse = 1;");
                                        writer.Write("            ");
                                        writer.Write(BusinessClassName);
                                        writer.Write(" testObject = ");
                                        writer.Write(BusinessClassName);
                                        writer.Write(".Get");
                                        writer.Write(BusinessClassName);
                                        writer.WriteLine(asyncSuffix + "(idToUse" + fetchArguments + ");");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                        writer.Write("            Assert.AreEqual(testObject.");
                                        // KeyMember is written through TextWriter.Write(object),
                                        // so its ToString() text becomes the property name
                                        // compared with idToUse.
                                        writer.Write(Entity.PrimaryKey.KeyMember);
                                        writer.WriteLine(", idToUse);");
                                        if (isAsync)
                                            writer.WriteLine("            */");
                                        // Leaving the switch here skips the non-Int32 message that
                                        // follows.
                                        break;
                                    }
                                    writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                    break;
                                case "TestNameValueList.Generated.cst":
                                    {
                                        // Async lines get a // prefix instead of a block comment.
                                        // The sync test calls GetAll, and the commented-out async
                                        // line names GetAllA.
                                        string linePrefix = isAsync ? "            //" : "            ";
                                        writer.Write(linePrefix);
                                        writer.Write(BusinessClassName);
                                        writer.Write(" testObject = ");
                                        writer.Write(BusinessClassName);
                                        writer.WriteLine(isAsync ? ".GetAllA();" : ".GetAll();");
                                        writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine(linePrefix + "Assert.IsNotNull(testObject);");
                                        writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring list has items\");");
                                        // The emitted assertion requires the fetched list to hold
                                        // at least one item.
                                        writer.WriteLine(linePrefix + "Assert.Greater(testObject.Count, 0);");
                                        break;
                                    }
                                default:
                                    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
                                    break;
                            }

                            // Every branch reaches this line, so each emitted method is closed
                            // even when its body is only a comment.
                            writer.WriteLine("        }");
                        }
                    }
                }
            }
        }
    }
}
