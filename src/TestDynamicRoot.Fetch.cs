/*
 * Renders NUnit fetch-test source text for a business class as part of a code-generation template.
 * CreateChildControls hooks __RenderMethod1 in as the render callback. That method writes a
 * synchronous test region, plus an asynchronous one when IncludeSilverlightSupport is set, by
 * calling RenderFetchTest once per test. RenderFetchTest picks each test body from
 * MainTemplateName and the entity's primary-key type. Every emitted line goes through
 * WriteFetchLine, so output order is exactly call order.
 */
using System.IO;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestDynamicRootTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestDynamicRoot : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing store for MainTemplateName, which RenderFetchTest reads through
                        /// the property to choose the kind of test body; it stays null until set,
                        /// and null falls to the default branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Hidden from property browsers so that only the template's own settings
                        /// appear as editable properties.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get
                            {
                                // Each read builds a new RuntimeCodeTemplateInfo instance rather
                                // than returning a cached one.
                                return new QuickStart_cst.NUnitTests.TestDynamicRootTemplate.TestDynamicRoot.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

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
                                // The literal passed here must match the property name, or
                                // listeners keyed on "MainTemplateName" will not see the change.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls()
                        {
                            // A DelegateControl renders by calling the method assigned to
                            // RenderMethod, so the generated text is produced only when this
                            // control is rendered.
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // Binds rendering to __RenderMethod1; without this assignment and the
                            // Add below, the template would emit nothing.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        /// <summary>
                        /// Always emits the synchronous fetch region; the asynchronous region is
                        /// emitted only when IncludeSilverlightSupport is set, and RenderFetchTest
                        /// comments out its keyed and name-value fetches.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            // The region and method names embed BusinessClassName, so with "Order"
                            // this writes "#region Synchronous Fetch Order Tests".
                            WriteFetchLine(writer, "        #region Synchronous Fetch " + BusinessClassName + " Tests");
                            WriteFetchLine(writer, "        ");
                            RenderFetchTest(writer, "        /// <summary>", "synchronously with lazy loading, with child objects", "FetchWithLazyLoadingWithChildObjects", false, "(idToUse, true, true);");
                            WriteFetchLine(writer, "        ");
                            RenderFetchTest(writer, "        /// <summary>", "synchronously with lazy loading, without child objects", "FetchWithLazyLoadingNoChildObjects", false, "(idToUse, true, false);");
                            // writer.WriteLine() emits an empty line, whereas WriteFetchLine with
                            // eight spaces emits a line holding only indentation.
                            writer.WriteLine();
                            RenderFetchTest(writer, "        /// <summary>", "synchronously without lazy loading with child objects", "FetchNoLazyLoadingWithChildObjects", false, "(idToUse, false, true);");
                            WriteFetchLine(writer, "        ");
                            // The final argument "(idToUse);" produces the overload call with only
                            // the key, unlike the three earlier calls that pass two booleans.
                            RenderFetchTest(writer, "         /// <summary>", "synchronously without lazy loading without child objects", "FetchSyndNoLazyLoadingNoChildObjects", false, "(idToUse);");
                            writer.WriteLine();
                            WriteFetchLine(writer, "        #endregion");
                            writer.WriteLine();

                            // The asynchronous region mirrors the synchronous one with the same
                            // four argument shapes, but passes isAsync as true, which changes the
                            // method suffix and causes those bodies to be commented out.
                            if (IncludeSilverlightSupport)
                            {
                                WriteFetchLine(writer, "        ");
                                WriteFetchLine(writer, "        #region Asynchronous Fetch " + BusinessClassName + " Tests");
                                WriteFetchLine(writer, "        ");
                                RenderFetchTest(writer, "        /// <summary>", "asynchronously with lazy loading, with child objects", "FetchAsyncWithLazyLoadingWithChildObjects", true, "(idToUse, true, true);");
                                WriteFetchLine(writer, "        ");
                                RenderFetchTest(writer, "        /// <summary>", "asynchronously with lazy loading, without child objects", "FetchAsyncWithLazyLoadingNoChildObjects", true, "(idToUse, true, false);");
                                WriteFetchLine(writer, "        ");
                                RenderFetchTest(writer, "        /// <summary>", "asynchronously without lazy loading, with child objects", "FetchAsyncNoLazyLoadingWithChildObjects", true, "(idToUse, false, true);");
                                WriteFetchLine(writer, "        ");
                                RenderFetchTest(writer, "        /// <summary>", "asynchronously without lazy loading, without child objects", "FetchAsyncNoLazyLoadingNoChildObjects", true, "(idToUse);");
                                writer.WriteLine();
                                WriteFetchLine(writer, "        #endregion");
                                writer.WriteLine();
                            }
                        }

                        /// <summary>
                        /// Writes one fetch test method, chosen by the kind of object the main template produces.
                        /// </summary>
                        private void RenderFetchTest(TextWriter writer, string summaryOpening, string description, string testName, bool isAsync, string fetchArguments)
                        {
                            // Appended to the fetch method name, so an asynchronous test calls
                            // GetOrderAsync where the synchronous one calls GetOrder.
                            string asyncSuffix = isAsync ? "Async" : string.Empty;

                            WriteFetchLine(writer, summaryOpening);
                            WriteFetchLine(writer, "        /// Tests the ability to fetch " + description);
                            WriteFetchLine(writer, "        /// </summary>");
                            WriteFetchLine(writer, "        [Test]");
                            // Test name is "Test" + class + testName; for "Order" and
                            // "FetchWithLazyLoadingWithChildObjects" this gives "public void
                            // TestOrderFetchWithLazyLoadingWithChildObjects()".
                            WriteFetchLine(writer, "        public void Test" + BusinessClassName + testName + "()");
                            WriteFetchLine(writer, "        {");

                            // Matching is by exact, case-sensitive file name, so any name not
                            // listed here falls to the default branch.
                            switch (MainTemplateName)
                            {
                                // For child object kinds, the generated test only asserts through
                                // reflection that no public Get method exists, rather than
                                // fetching anything.
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                    WriteFetchLine(writer, "            //Fetch factory method should not exist for this object.");
                                    WriteFetchLine(writer, "            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                    // GetMethod returns null when no public method of that name
                                    // exists, so the assertion passes only if the factory is
                                    // absent, for example "GetOrderAsync" in the asynchronous
                                    // case.
                                    WriteFetchLine(writer, "            Assert.IsNull(typeof (" + BusinessClassName + ").GetMethod(\"Get" + BusinessClassName + asyncSuffix + "\"));");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // The emitted test hard-codes "int idToUse = 1;", so the full
                                    // test is generated only when the key member's DataType is
                                    // exactly "Int32".
                                    if (Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                    {
                                        // Asynchronous bodies are wrapped in a block comment, so
                                        // they compile as empty test methods.
                                        if (isAsync)
                                            WriteFetchLine(writer, "            /*");
                                        WriteFetchLine(writer, "            int idToUse = 1;");
                                        // fetchArguments supplies the argument list and the
                                        // trailing semicolon, so for "Order" with isAsync true
                                        // this writes "Order testObject =
                                        // Order.GetOrderAsync(idToUse, true, true);".
                                        WriteFetchLine(writer, "            " + BusinessClassName + " testObject = " + BusinessClassName + ".Get" + BusinessClassName + asyncSuffix + fetchArguments);
                                        WriteFetchLine(writer, "            Console.WriteLine(\"Ensuring not null after fetch\");");
                                        WriteFetchLine(writer, "            Assert.IsNotNull(testObject);");
                                        WriteFetchLine(writer, "            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                        // KeyMember is joined by string concatenation, so its
                                        // string form becomes the property name read from
                                        // testObject.
                                        WriteFetchLine(writer, "            Assert.AreEqual(testObject." + Entity.PrimaryKey.KeyMember + ", idToUse);");
                                        if (isAsync)
                                            WriteFetchLine(writer, "            */");
                                    }
                                    else
                                    {
                                        // Non-Int32 keys get only this comment, leaving an empty
                                        // test method body.
                                        WriteFetchLine(writer, "            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                    }
                                    break;
                                case "TestNameValueList.Generated.cst":
                                    // The name-value case ignores fetchArguments and idToUse, and
                                    // in the asynchronous case it comments out each line with
                                    // "//".
                                    string linePrefix = isAsync ? "            //" : "            ";
                                    string fetchAllMethod = isAsync ? "GetAllA" : "GetAll";
                                    WriteFetchLine(writer, linePrefix + BusinessClassName + " testObject = " + BusinessClassName + "." + fetchAllMethod + "();");
                                    WriteFetchLine(writer, linePrefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                    WriteFetchLine(writer, linePrefix + "Assert.IsNotNull(testObject);");
                                    WriteFetchLine(writer, linePrefix + "Console.WriteLine(\"Ensuring list has items\");");
                                    // Assert.Greater(Count, 0) makes the generated test fail on an
                                    // empty list, so it needs at least one row in the data source.
                                    WriteFetchLine(writer, linePrefix + "Assert.Greater(testObject.Count, 0);");
                                    break;
                                default:
                                    // Unrecognised or null template names still produce a
                                    // compilable test method containing only this comment.
                                    WriteFetchLine(writer, "            //Unable to determine type of FETCH test to generate.");
                                    break;
                            }

                            // Every branch closes the method here, so each call writes one
                            // complete, brace-balanced method.
                            WriteFetchLine(writer, "        }");
                        }

                        /// <summary>
                        /// Write followed by WriteLine() puts the text and then the writer's
                        /// NewLine, the same output as WriteLine(text).
                        /// </summary>
                        private static void WriteFetchLine(TextWriter writer, string text)
                        {
                            writer.Write(text);
                            writer.WriteLine();
                        }
                    }
                }
            }
        }
    }
}
