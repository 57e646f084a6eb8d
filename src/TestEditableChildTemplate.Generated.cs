/*
 * Generates the C# source of NUnit fetch tests for one business class and writes it to a
 * TextWriter. __RenderMethod1 emits a region of four synchronous fetch tests and, when
 * IncludeSilverlightSupport is set, a second region of four asynchronous ones. Each test goes
 * through RenderFetchTest, which writes the summary, the [Test] attribute, the signature and the
 * braces, then hands the body to RenderFetchTestBody. The body depends on MainTemplateName: child
 * templates assert that the factory method is absent, root and switchable templates call the Get
 * factory, and name-value lists call GetAll. Async bodies are emitted commented out. All of these
 * read the template's BusinessClassName, MainTemplateName, Entity and IncludeSilverlightSupport.
 */
using System.IO;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestEditableChildTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestEditableChildGenerated : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// The order of the RenderFetchTest calls below fixes the order of the test
                        /// methods in the generated file. The writes of eight spaces or of an empty
                        /// line only shape whitespace between the emitted members.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            #region Synchronous Fetch Tests

                            // The region name embeds the class name, so "Customer" yields "#region
                            // Synchronous Fetch Customer Tests"; the region is closed by the
                            // #endregion written after the fourth test.
                            writer.WriteLine("        #region Synchronous Fetch " + BusinessClassName + " Tests");
                            writer.WriteLine("        ");

                            // RenderFetchTest writes the whole test after the opening summary
                            // tag, so each call must be preceded by this opening tag or the
                            // emitted doc comment is malformed.
                            writer.WriteLine("        /// <summary>");
                            // The arguments string is appended verbatim after the factory name, so
                            // it must carry its own parentheses and semicolon. With class
                            // "Customer" this call emits "Customer testObject =
                            // Customer.GetCustomer(idToUse, true, true);" for root templates;
                            // other template kinds ignore it.
                            RenderFetchTest(writer,
                                "Tests the ability to fetch synchronously with lazy loading, with child objects",
                                "FetchWithLazyLoadingWithChildObjects", "(idToUse, true, true);", false);
                            writer.WriteLine("        ");

                            writer.WriteLine("        /// <summary>");
                            RenderFetchTest(writer,
                                "Tests the ability to fetch synchronously with lazy loading, without child objects",
                                "FetchWithLazyLoadingNoChildObjects", "(idToUse, true, false);", false);
                            writer.WriteLine();

                            writer.WriteLine("        /// <summary>");
                            RenderFetchTest(writer,
                                "Tests the ability to fetch synchronously without lazy loading with child objects",
                                "FetchNoLazyLoadingWithChildObjects", "(idToUse, false, true);", false);
                            writer.WriteLine("        ");

                            writer.WriteLine("         /// <summary>");
                            // Only idToUse is passed here, so the emitted call uses the
                            // one-argument factory overload rather than passing two false flags.
                            RenderFetchTest(writer,
                                "Tests the ability to fetch synchronously without lazy loading without child objects",
                                "FetchSyndNoLazyLoadingNoChildObjects", "(idToUse);", false);
                            writer.WriteLine();

                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            #endregion

                            #region Asynchronous Fetch Tests

                            // When Silverlight support is off, nothing is written after the
                            // synchronous region.
                            if (IncludeSilverlightSupport)
                            {
                                writer.WriteLine("        ");
                                writer.WriteLine("        #region Asynchronous Fetch " + BusinessClassName + " Tests");
                                writer.WriteLine("        ");

                                writer.WriteLine("        /// <summary>");
                                // Passing isAsync true makes the body call the factory with an
                                // "Async" suffix, e.g. GetCustomerAsync(idToUse, true, true);, and
                                // wraps or prefixes that body so it is emitted commented out.
                                RenderFetchTest(writer,
                                    "Tests the ability to fetch asynchronously with lazy loading, with child objects",
                                    "FetchAsyncWithLazyLoadingWithChildObjects", "(idToUse, true, true);", true);
                                writer.WriteLine("        ");

                                writer.WriteLine("        /// <summary>");
                                RenderFetchTest(writer,
                                    "Tests the ability to fetch asynchronously with lazy loading, without child objects",
                                    "FetchAsyncWithLazyLoadingNoChildObjects", "(idToUse, true, false);", true);
                                writer.WriteLine("        ");

                                writer.WriteLine("        /// <summary>");
                                RenderFetchTest(writer,
                                    "Tests the ability to fetch asynchronously without lazy loading, with child objects",
                                    "FetchAsyncNoLazyLoadingWithChildObjects", "(idToUse, false, true);", true);
                                writer.WriteLine("        ");

                                writer.WriteLine("        /// <summary>");
                                RenderFetchTest(writer,
                                    "Tests the ability to fetch asynchronously without lazy loading, without child objects",
                                    "FetchAsyncNoLazyLoadingNoChildObjects", "(idToUse);", true);
                                writer.WriteLine();

                                writer.WriteLine("        #endregion");
                                writer.WriteLine();
                            }

                            #endregion
                        }

                        /// <summary>
                        /// Writes a test method from its summary text to its closing brace.
                        /// </summary>
                        private void RenderFetchTest(TextWriter writer, string description, string methodSuffix, string arguments, bool isAsync)
                        {
                            // The caller has already written the opening summary tag; the
                            // description becomes the summary's only line and the next line closes
                            // it.
                            writer.WriteLine("        /// " + description);
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // The method name is "Test" plus the class name plus the suffix, e.g.
                            // TestCustomerFetchWithLazyLoadingWithChildObjects. Suffixes must
                            // differ between calls, because two parameterless methods with the
                            // same name would make the generated fixture fail to compile.
                            writer.WriteLine("        public void Test" + BusinessClassName + methodSuffix + "()");
                            writer.WriteLine("        {");
                            // Body lines are indented twelve spaces so they sit inside the
                            // eight-space braces written around this call.
                            RenderFetchTestBody(writer, arguments, isAsync);
                            writer.WriteLine("        }");
                        }

                        /// <summary>
                        /// Writes the body of a fetch test according to the kind of object being tested.
                        /// </summary>
                        private void RenderFetchTestBody(TextWriter writer, string arguments, bool isAsync)
                        {
                            // Only the child and root branches use this suffix; the name-value
                            // list branch chooses its own call text.
                            string asyncSuffix = isAsync ? "Async" : string.Empty;

                            // The cases match exact template file names. Any other name falls to
                            // the default, which emits a test whose body holds only a comment
                            // line.
                            switch (MainTemplateName)
                            {
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                    writer.WriteLine("            //Fetch factory method should not exist for this object.");
                                    writer.WriteLine("            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                    // Child objects are checked by reflection.
                                    // Type.GetMethod(string) returns null when no public method
                                    // has that name, so the emitted assert passes only when
                                    // Get<Class> or Get<Class>Async is not public on the class.
                                    writer.WriteLine("            Assert.IsNull(typeof (" + BusinessClassName + ").GetMethod(\"Get" + BusinessClassName + asyncSuffix + "\"));");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // A real fetch is generated only for Int32 keys, because the
                                    // emitted test hard-codes idToUse as the int literal 1 and
                                    // compares it to the key. Other key types get a single comment
                                    // line instead.
                                    if (Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                    {
                                        // For async tests the whole body is enclosed in a block
                                        // comment. The break comes after the closing marker is
                                        // written, so the opening and closing markers are always
                                        // paired.
                                        if (isAsync)
                                            writer.WriteLine("            /*");
                                        writer.WriteLine("            int idToUse = 1;");
                                        writer.WriteLine("            " + BusinessClassName + " testObject = " + BusinessClassName + ".Get" + BusinessClassName + asyncSuffix + arguments);
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                        // The key member is passed to TextWriter.Write(object),
                                        // which writes its ToString() text. That text becomes the
                                        // property access, giving e.g.
                                        // "Assert.AreEqual(testObject.<text>, idToUse);".
                                        writer.Write("            Assert.AreEqual(testObject.");
                                        writer.Write(Entity.PrimaryKey.KeyMember);
                                        writer.WriteLine(", idToUse);");
                                        if (isAsync)
                                            writer.WriteLine("            */");
                                        break;
                                    }
                                    // This is reached only for non-Int32 keys, since the Int32
                                    // path breaks before it.
                                    writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                    break;
                                case "TestNameValueList.Generated.cst":
                                {
                                    // Async name-value list tests are disabled with a
                                    // line-comment prefix instead of a block comment, so every
                                    // emitted line must go through this prefix.
                                    string prefix = isAsync ? "            //" : "            ";
                                    string getAllCall = isAsync ? ".GetAllA();" : ".GetAll();";
                                    writer.WriteLine(prefix + BusinessClassName + " testObject = " + BusinessClassName + getAllCall);
                                    writer.WriteLine(prefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                    writer.WriteLine(prefix + "Assert.IsNotNull(testObject);");
                                    writer.WriteLine(prefix + "Console.WriteLine(\"Ensuring list has items\");");
                                    // The emitted test requires at least one item, so it fails
                                    // against an empty data source even when the fetch itself
                                    // succeeds.
                                    writer.WriteLine(prefix + "Assert.Greater(testObject.Count, 0);");
                                    break;
                                }
                                default:
                                    // With no matching template name, the generated test compiles
                                    // but checks nothing.
                                    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
