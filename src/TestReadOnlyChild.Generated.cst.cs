/*
 * Generates the C# source of NUnit fetch tests for a business class, writing everything to one
 * TextWriter in call order. __RenderMethod1 emits a region of four synchronous tests and, when
 * IncludeSilverlightSupport is set, a second region of four asynchronous ones, each built by
 * RenderFetchTest. RenderFetchTest writes the doc summary, the [Test] attribute and the signature,
 * then picks a body by MainTemplateName. Child templates assert that no Get factory exists,
 * root-style templates fetch by an integer id and compare the key, and the name-value list fetches
 * all items and checks the count. Any other template name gets a placeholder comment.
 */
using System;
using System.IO;

namespace _CodeSmith
{
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
    {
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
        {
            public partial class TestReadOnlyChildTemplate : CodeSmith.QuickStart.TestCodeTemplate
            {
                public partial class TestReadOnlyChild : CodeSmith.QuickStart.TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
                    {
                        /// <summary>
                        /// Writes the fetch-test regions in a fixed order, so the tests appear in
                        /// the generated file in the same order as these calls.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            #region Synchronous Fetch Tests

                            writer.WriteLine("        #region Synchronous Fetch " + BusinessClassName + " Tests");
                            writer.WriteLine("        ");
                            // The fetchArguments text is copied verbatim into the generated
                            // factory call, so "idToUse, true, true" becomes
                            // Get{BusinessClassName}(idToUse, true, true).
                            RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch synchronously with lazy loading, with child objects", "FetchWithLazyLoadingWithChildObjects", "idToUse, true, true", false);
                            writer.WriteLine("        ");
                            RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch synchronously with lazy loading, without child objects", "FetchWithLazyLoadingNoChildObjects", "idToUse, true, false", false);
                            writer.WriteLine();
                            RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch synchronously without lazy loading with child objects", "FetchNoLazyLoadingWithChildObjects", "idToUse, false, true", false);
                            writer.WriteLine("        ");
                            // Only "idToUse" is passed here, so the generated call becomes
                            // Get{BusinessClassName}(idToUse) with no flag arguments.
                            RenderFetchTest(writer, "         /// <summary>", "Tests the ability to fetch synchronously without lazy loading without child objects", "FetchSyndNoLazyLoadingNoChildObjects", "idToUse", false);
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();

                            #endregion

                            #region Asynchronous Fetch Tests

                            // When the flag is false, nothing is written for this block, not even
                            // the region markers.
                            if (IncludeSilverlightSupport)
                            {
                                writer.WriteLine("        ");
                                writer.WriteLine("        #region Asynchronous Fetch " + BusinessClassName + " Tests");
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch asynchronously with lazy loading, with child objects", "FetchAsyncWithLazyLoadingWithChildObjects", "idToUse, true, true", true);
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch asynchronously with lazy loading, without child objects", "FetchAsyncWithLazyLoadingNoChildObjects", "idToUse, true, false", true);
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch asynchronously without lazy loading, with child objects", "FetchAsyncNoLazyLoadingWithChildObjects", "idToUse, false, true", true);
                                writer.WriteLine("        ");
                                // Passing isAsync as true makes RenderFetchTest target the factory
                                // name ending in "Async" and wrap or comment out the body.
                                RenderFetchTest(writer, "        /// <summary>", "Tests the ability to fetch asynchronously without lazy loading, without child objects", "FetchAsyncNoLazyLoadingNoChildObjects", "idToUse", true);
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();
                            }

                            #endregion
                        }

                        /// <summary>
                        /// Renders one fetch test method, from its summary through its closing brace.
                        /// </summary>
                        private void RenderFetchTest(TextWriter writer, string summaryOpen, string description, string testSuffix, string fetchArguments, bool isAsync)
                        {
                            // Appended to the factory name, so for a class named Order an async
                            // test targets GetOrderAsync and a sync test targets GetOrder.
                            string asyncSuffix = isAsync ? "Async" : string.Empty;

                            writer.WriteLine(summaryOpen);
                            writer.WriteLine("        /// " + description);
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // For example, BusinessClassName "Order" with suffix
                            // "FetchWithLazyLoadingNoChildObjects" yields public void
                            // TestOrderFetchWithLazyLoadingNoChildObjects().
                            writer.WriteLine("        public void Test" + BusinessClassName + testSuffix + "()");
                            writer.WriteLine("        {");

                            // Matching is by exact template name string, so a renamed template
                            // falls through to the default placeholder.
                            switch (MainTemplateName)
                            {
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                    //Fetch factory method should not exist for this object.
                                    writer.WriteLine("            //Fetch factory method should not exist for this object.");
                                    writer.WriteLine("            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                    // The generated test relies on Type.GetMethod(string)
                                    // returning null when the type has no public method by that
                                    // name. It throws AmbiguousMatchException if the name is
                                    // overloaded.
                                    writer.WriteLine("            Assert.IsNull(typeof (" + BusinessClassName + ").GetMethod(\"Get" + BusinessClassName + asyncSuffix + "\"));");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // A real fetch test is emitted only for Int32 keys, because
                                    // the generated code declares idToUse as an int with the value
                                    // 1.
                                    if (Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                    {
                                        // The async body is enclosed in a block comment, so the
                                        // test still compiles but performs no fetch or assertions.
                                        if (isAsync)
                                            writer.WriteLine("            /*");
                                        writer.WriteLine("            int idToUse = 1;");
                                        writer.WriteLine("            " + BusinessClassName + " testObject = " + BusinessClassName + ".Get" + BusinessClassName + asyncSuffix + "(" + fetchArguments + ");");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                        // The key member object goes through
                                        // TextWriter.Write(object), which writes its ToString()
                                        // result between "testObject." and ", idToUse);" to form
                                        // the primary-key comparison.
                                        writer.Write("            Assert.AreEqual(testObject.");
                                        writer.Write(Entity.PrimaryKey.KeyMember);
                                        writer.WriteLine(", idToUse);");
                                        if (isAsync)
                                            writer.WriteLine("            */");
                                        // This break leaves the whole switch, so the non-integer
                                        // message below is written only when the key type is not
                                        // Int32.
                                        break;
                                    }
                                    // Reached for any key type other than Int32, so the generated
                                    // test body holds only this comment.
                                    writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                    break;
                                case "TestNameValueList.Generated.cst":
                                    // Unlike the root case, async lines here are disabled with a
                                    // line comment on each line rather than one block comment. The
                                    // factory name is chosen alongside the prefix.
                                    string linePrefix = isAsync ? "            //" : "            ";
                                    string getAllMethod = isAsync ? "GetAllA" : "GetAll";
                                    writer.WriteLine(linePrefix + BusinessClassName + " testObject = " + BusinessClassName + "." + getAllMethod + "();");
                                    writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                    writer.WriteLine(linePrefix + "Assert.IsNotNull(testObject);");
                                    writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring list has items\");");
                                    // The generated assertion needs at least one item in the
                                    // fetched list, so the test fails against an empty data
                                    // source.
                                    writer.WriteLine(linePrefix + "Assert.Greater(testObject.Count, 0);");
                                    break;
                                default:
                                    // An unrecognised template name yields a test whose body is
                                    // only a comment, so the emitted method contains no
                                    // assertions.
                                    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
                                    break;
                            }

                            // The closing brace is written after every switch branch, so each
                            // generated test method is always closed.
                            writer.WriteLine("        }");
                        }
                    }
                }
            }
        }
    }
}
