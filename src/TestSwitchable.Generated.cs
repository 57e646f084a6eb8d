/*
 * Generates the C# text of NUnit tests that fetch one business class. CreateChildControls only
 * registers __RenderMethod1 as a render delegate; when the control renders, that method writes a
 * region of four synchronous fetch tests and, if IncludeSilverlightSupport is true, a second
 * region of four asynchronous ones. Each test comes from RenderFetchTest, whose body depends on
 * MainTemplateName. That property should be set before rendering, and BusinessClassName and Entity
 * come from the base template.
 */
using System.IO;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestSwitchableTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestSwitchableGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for MainTemplateName: the outer template's file name, for
                        /// example "TestEditableRoot.Generated.cst". While it is null, a switch on
                        /// it matches no case, so every generated test gets the default body.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Hidden from the property grid; each read builds a new info object.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new QuickStart_cst.NUnitTests.TestSwitchableTemplate.TestSwitchable.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// The setter raises OnPropertyChanged with the property's name after
                        /// storing the value.
                        /// </summary>
                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName
                        {
                            get { return this._mainTemplateName; }
                            set
                            {
                                this._mainTemplateName = value;
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        /// <summary>
                        /// Nothing is written here: output happens only when the control tree
                        /// renders and calls __RenderMethod1 with its TextWriter.
                        /// </summary>
                        protected override void CreateChildControls()
                        {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }

                        private void __RenderMethod1(TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            #region Synchronous Fetch Tests

                            // With BusinessClassName "Order", this writes "        #region
                            // Synchronous Fetch Order Tests".
                            writer.WriteLine("        #region Synchronous Fetch " + BusinessClassName + " Tests");
                            writer.WriteLine("        ");

                            // The arguments are the indent for the first summary line, the text
                            // that finishes "Tests the ability to fetch", the suffix of the test
                            // method name, the argument text appended to the Get call, and the
                            // async flag. With "Order" this gives
                            // TestOrderFetchWithLazyLoadingWithChildObjects, calling
                            // Order.GetOrder(idToUse, true, true);.
                            RenderFetchTest(writer, "        ", "synchronously with lazy loading, with child objects",
                                "FetchWithLazyLoadingWithChildObjects", "(idToUse, true, true);", false);
                            writer.WriteLine("        ");

                            RenderFetchTest(writer, "        ", "synchronously with lazy loading, without child objects",
                                "FetchWithLazyLoadingNoChildObjects", "(idToUse, true, false);", false);
                            writer.WriteLine();

                            RenderFetchTest(writer, "        ", "synchronously without lazy loading with child objects",
                                "FetchNoLazyLoadingWithChildObjects", "(idToUse, false, true);", false);
                            writer.WriteLine("        ");

                            // "(idToUse);" produces a Get call with only the id, with no
                            // lazy-loading or child-object flags.
                            RenderFetchTest(writer, "         ", "synchronously without lazy loading without child objects",
                                "FetchSyndNoLazyLoadingNoChildObjects", "(idToUse);", false);
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            #endregion

                            #region Asynchronous Fetch Tests

                            // When the flag is false, the output holds only the synchronous
                            // region.
                            if (IncludeSilverlightSupport)
                            {
                                writer.WriteLine("        ");
                                writer.WriteLine("        #region Asynchronous Fetch " + BusinessClassName + " Tests");
                                writer.WriteLine("        ");

                                // With isAsync true, the Get name gains "Async", for example
                                // Order.GetOrderAsync(idToUse, true, true);. For root templates
                                // the body is also wrapped in a block comment.
                                RenderFetchTest(writer, "        ", "asynchronously with lazy loading, with child objects",
                                    "FetchAsyncWithLazyLoadingWithChildObjects", "(idToUse, true, true);", true);
                                writer.WriteLine("        ");

                                RenderFetchTest(writer, "        ", "asynchronously with lazy loading, without child objects",
                                    "FetchAsyncWithLazyLoadingNoChildObjects", "(idToUse, true, false);", true);
                                writer.WriteLine("        ");

                                RenderFetchTest(writer, "        ", "asynchronously without lazy loading, with child objects",
                                    "FetchAsyncNoLazyLoadingWithChildObjects", "(idToUse, false, true);", true);
                                writer.WriteLine("        ");

                                RenderFetchTest(writer, "        ", "asynchronously without lazy loading, without child objects",
                                    "FetchAsyncNoLazyLoadingNoChildObjects", "(idToUse);", true);
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();
                            }

                            #endregion
                        }

                        /// <summary>
                        /// Writes one fetch test method whose body depends on the kind of business object being tested.
                        /// </summary>
                        private void RenderFetchTest(TextWriter writer, string summaryIndent, string description, string methodSuffix, string fetchArguments, bool isAsync)
                        {
                            // Appended to the Get method name in both the reflection check and the
                            // fetch call.
                            string asyncSuffix = isAsync ? "Async" : string.Empty;

                            // Only this first line uses summaryIndent; every later line of the
                            // test has its indent written into the string.
                            writer.WriteLine(summaryIndent + "/// <summary>");
                            writer.WriteLine("        /// Tests the ability to fetch " + description);
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            writer.WriteLine("        public void Test" + BusinessClassName + methodSuffix + "()");
                            writer.WriteLine("        {");

                            // C# string switches compare exactly and case-sensitively, so any
                            // other spelling or template name falls through to default.
                            switch (MainTemplateName)
                            {
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                    writer.WriteLine("            //Fetch factory method should not exist for this object.");
                                    writer.WriteLine("            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                    // Child objects are fetched through their parent, so the test
                                    // checks by reflection that no public Get method, static or
                                    // instance, exists; GetMethod returns null when none is found.
                                    writer.WriteLine("            Assert.IsNull(typeof (" + BusinessClassName + ").GetMethod(\"Get" + BusinessClassName + asyncSuffix + "\"));");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // Only a key whose DataType is the string "Int32" gets a real
                                    // test, because the test uses the literal id 1. Any other type
                                    // gets just a comment line, which leaves a test method with no
                                    // assertions.
                                    if (Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                    {
                                        if (isAsync)
                                            writer.WriteLine("            /*");

                                        writer.WriteLine("            int idToUse = 1;");
                                        writer.WriteLine("            " + BusinessClassName + " testObject = " + BusinessClassName + ".Get" + BusinessClassName + asyncSuffix + fetchArguments);
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                        // KeyMember is joined into the text through its string
                                        // conversion, which produces the property read on
                                        // testObject. The generated call passes the fetched value
                                        // first and idToUse second.
                                        writer.WriteLine("            Assert.AreEqual(testObject." + Entity.PrimaryKey.KeyMember + ", idToUse);");

                                        if (isAsync)
                                            writer.WriteLine("            */");
                                        // Leaving the switch here keeps the non-integer message
                                        // out of tests that were generated.
                                        break;
                                    }
                                    writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                    break;
                                case "TestNameValueList.Generated.cst":
                                    // For the async case, each line starts with "//", so the whole
                                    // body is commented out, and the call uses GetAllA instead of
                                    // GetAll. The sync case keeps the lines active.
                                    string linePrefix = isAsync ? "            //" : "            ";
                                    string getAllCall = isAsync ? ".GetAllA();" : ".GetAll();";

                                    writer.WriteLine(linePrefix + BusinessClassName + " testObject = " + BusinessClassName + getAllCall);
                                    writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                    writer.WriteLine(linePrefix + "Assert.IsNotNull(testObject);");
                                    writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring list has items\");");
                                    // Assert.Greater fails on an empty list, so the generated test
                                    // needs at least one row in the data source to pass.
                                    writer.WriteLine(linePrefix + "Assert.Greater(testObject.Count, 0);");
                                    break;
                                default:
                                    // Reached for a null or unlisted MainTemplateName. The test
                                    // then contains only this comment, so it compiles and passes
                                    // without checking anything.
                                    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
                                    break;
                            }

                            // Written after every branch, so each test method is always closed.
                            writer.WriteLine("        }");
                        }
                    }
                }
            }
        }
    }
}
