/*
 * Generates the C# text of NUnit fetch tests for a business class as part of a CodeSmith template.
 * CreateChildControls registers __RenderMethod1 as the render callback. That callback writes a
 * synchronous #region of four test methods and, only when IncludeSilverlightSupport is true, an
 * asynchronous #region of four more. Each test comes from WriteFetchTest, which the caller must
 * precede with an opening summary line, and MainTemplateName chooses the test body.
 * BusinessClassName, Entity and IncludeSilverlightSupport are only read here; MainTemplateName is
 * the one setting this class holds.
 */
using System;
using System.IO;
using CodeSmith.Engine;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestNameValueListTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestNameValueListGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Backing field for MainTemplateName. It stays null until set, and a null
                        /// name falls to the default case in WriteFetchTest, giving a test with
                        /// only a placeholder comment.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) hides this from the property grid, and a new info
                        /// object is built on each read.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override ICodeTemplateInfo CodeTemplateInfo
                        {
                            get { return new QuickStart_cst.NUnitTests.TestNameValueListTemplate.TestNameValueList.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo(); }
                        }

                        /// <summary>
                        /// Picks which kind of fetch test body WriteFetchTest emits. The value must
                        /// match one of the file names in its switch exactly, since string case
                        /// labels compare ordinally and case-sensitively.
                        /// </summary>
                        [System.ComponentModel.Description("The name of the main template.")]
                        [System.ComponentModel.Category("1. Main Template Name")]
                        public string MainTemplateName
                        {
                            get { return _mainTemplateName; }
                            set
                            {
                                _mainTemplateName = value;
                                // Raised after the field is updated, so a handler that reads
                                // MainTemplateName sees the new value.
                                this.OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls()
                        {
                            // Output is produced lazily: the delegate control calls
                            // __RenderMethod1 with the writer when it is rendered, so nothing is
                            // written here.
                            DelegateControl renderControl = new DelegateControl();
                            renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
                            base.Controls.Add(renderControl);
                        }

                        private void __RenderMethod1(TextWriter writer, Control control)
                        {
                            #region Synchronous

                            // Each block below writes the opening summary tag itself and relies on
                            // WriteFetchTest to write the description line and closing tag.
                            // Dropping either half leaves an unclosed doc comment in the generated
                            // code.
                            writer.WriteLine("        #region Synchronous Fetch " + BusinessClassName + " Tests");
                            writer.WriteLine("        ");
                            writer.WriteLine("        /// <summary>");
                            // fetchArguments is appended after idToUse, so for a class named
                            // Order, ", true, true" yields GetOrder(idToUse, true, true), and the
                            // test is named TestOrderFetchWithLazyLoadingWithChildObjects.
                            WriteFetchTest(writer, "synchronously with lazy loading, with child objects", "FetchWithLazyLoadingWithChildObjects", ", true, true", false);
                            writer.WriteLine("        ");
                            writer.WriteLine("        /// <summary>");
                            WriteFetchTest(writer, "synchronously with lazy loading, without child objects", "FetchWithLazyLoadingNoChildObjects", ", true, false", false);
                            writer.WriteLine();
                            writer.WriteLine("        /// <summary>");
                            WriteFetchTest(writer, "synchronously without lazy loading with child objects", "FetchNoLazyLoadingWithChildObjects", ", false, true", false);
                            writer.WriteLine("        ");
                            writer.WriteLine("         /// <summary>");
                            // Passing string.Empty makes the generated call pass only the id, with
                            // no flag arguments.
                            WriteFetchTest(writer, "synchronously without lazy loading without child objects", "FetchSyndNoLazyLoadingNoChildObjects", string.Empty, false);
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            #endregion

                            #region Asynchronous

                            // The async region is emitted only with Silverlight support; otherwise
                            // the output holds just the four synchronous tests.
                            if (IncludeSilverlightSupport)
                            {
                                writer.WriteLine("        ");
                                writer.WriteLine("        #region Asynchronous Fetch " + BusinessClassName + " Tests");
                                writer.WriteLine("        ");
                                writer.WriteLine("        /// <summary>");
                                // isAsync true adds the Async suffix to the factory name and
                                // comments out the generated body, as WriteFetchTest shows.
                                WriteFetchTest(writer, "asynchronously with lazy loading, with child objects", "FetchAsyncWithLazyLoadingWithChildObjects", ", true, true", true);
                                writer.WriteLine("        ");
                                writer.WriteLine("        /// <summary>");
                                WriteFetchTest(writer, "asynchronously with lazy loading, without child objects", "FetchAsyncWithLazyLoadingNoChildObjects", ", true, false", true);
                                writer.WriteLine("        ");
                                writer.WriteLine("        /// <summary>");
                                WriteFetchTest(writer, "asynchronously without lazy loading, with child objects", "FetchAsyncNoLazyLoadingWithChildObjects", ", false, true", true);
                                writer.WriteLine("        ");
                                writer.WriteLine("        /// <summary>");
                                WriteFetchTest(writer, "asynchronously without lazy loading, without child objects", "FetchAsyncNoLazyLoadingNoChildObjects", string.Empty, true);
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();
                            }

                            #endregion
                        }

                        /// <summary>
                        /// Writes one whole test method: the summary tail, the [Test] attribute,
                        /// the signature and a body chosen by MainTemplateName. Every path ends
                        /// with the closing brace.
                        /// </summary>
                        private void WriteFetchTest(TextWriter writer, string description, string testName, string fetchArguments, bool isAsync)
                        {
                            // The suffix feeds the factory method name, so GetOrder becomes
                            // GetOrderAsync.
                            string suffix = isAsync ? "Async" : string.Empty;

                            writer.WriteLine("        /// Tests the ability to fetch " + description);
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            writer.WriteLine("        public void Test" + BusinessClassName + testName + "()");
                            writer.WriteLine("        {");

                            switch (MainTemplateName)
                            {
                                // For child types, the test asserts through reflection that the
                                // Get factory method is absent. GetMethod returns null when no
                                // public method of that name exists.
                                case ("TestEditableChild.Generated.cst"):
                                case ("TestEditableChildList.Generated.cst"):
                                case ("TestReadOnlyChild.Generated.cst"):
                                case ("TestReadOnlyChildList.Generated.cst"):
                                    {
                                        writer.WriteLine("            //Fetch factory method should not exist for this object.");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                        writer.WriteLine("            Assert.IsNull(typeof (" + BusinessClassName + ").GetMethod(\"Get" + BusinessClassName + suffix + "\"));");
                                        break;
                                    }
                                // Root and switchable types fetch with a fixed id of 1, then check
                                // that the result is not null and that its key equals that id.
                                case ("TestDynamicRoot.Generated.cst"):
                                case ("TestDynamicRootList.Generated.cst"):
                                case ("TestEditableRoot.Generated.cst"):
                                case ("TestEditableRootList.Generated.cst"):
                                case ("TestReadOnlyRoot.Generated.cst"):
                                case ("TestReadOnlyRootList.Generated.cst"):
                                case ("TestSwitchable.Generated.cst"):
                                    {
                                        // Only a key whose DataType is exactly "Int32" gets a real
                                        // test, because the generated code assigns an int literal.
                                        // Any other type gets a single comment line and an
                                        // otherwise empty test body.
                                        if (Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                        {
                                            // An async test's body is wrapped in a block comment,
                                            // so the method compiles and runs with an empty body;
                                            // the opening and closing markers must stay paired
                                            // under the same isAsync check.
                                            if (isAsync)
                                                writer.WriteLine("            /*");
                                            writer.WriteLine("            int idToUse = 1;");
                                            writer.WriteLine("            " + BusinessClassName + " testObject = " + BusinessClassName + ".Get" + BusinessClassName + suffix + "(idToUse" + fetchArguments + ");");
                                            writer.WriteLine("            Console.WriteLine(\"Ensuring not null after fetch\");");
                                            writer.WriteLine("            Assert.IsNotNull(testObject);");
                                            writer.WriteLine("            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                            // String concatenation turns the key member object
                                            // into text, and that text names the property read
                                            // from testObject in the generated assertion.
                                            writer.WriteLine("            Assert.AreEqual(testObject." + Entity.PrimaryKey.KeyMember + ", idToUse);");
                                            if (isAsync)
                                                writer.WriteLine("            */");
                                        }
                                        else
                                        {
                                            writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                        }
                                        break;
                                    }
                                // Name-value lists ignore fetchArguments and the suffix. They call
                                // a parameterless method and assert that the list has at least one
                                // item.
                                case ("TestNameValueList.Generated.cst"):
                                    {
                                        // For async tests every line gets a "//" prefix, so the
                                        // body is commented out line by line instead of with a
                                        // block comment. getAllName still changes, so the
                                        // commented text names GetAllA.
                                        string linePrefix = isAsync ? "            //" : "            ";
                                        string getAllName = isAsync ? "GetAllA" : "GetAll";

                                        writer.WriteLine(linePrefix + BusinessClassName + " testObject = " + BusinessClassName + "." + getAllName + "();");
                                        writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine(linePrefix + "Assert.IsNotNull(testObject);");
                                        writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring list has items\");");
                                        writer.WriteLine(linePrefix + "Assert.Greater(testObject.Count, 0);");
                                        break;
                                    }
                                // Any other name, null included, yields a test whose body is only
                                // this comment, so it compiles and passes without asserting
                                // anything.
                                default:
                                    {
                                        writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
                                        break;
                                    }
                            }

                            // Closes the method on every path, matching the brace written before
                            // the switch.
                            writer.WriteLine("        }");
                        }
                    }
                }
            }
        }
    }
}
