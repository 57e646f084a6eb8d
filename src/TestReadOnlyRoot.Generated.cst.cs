/*
 * Writes the source text of NUnit fetch tests for one business class into a TextWriter.
 * CreateChildControls registers __RenderMethod1 as the callback of a DelegateControl, so the text
 * is written when that control renders. The render method writes a region of four synchronous
 * tests and, when IncludeSilverlightSupport is set, a second region of four asynchronous tests.
 * Each test's doc comment, attribute and signature come from RenderFetchTest, and its body comes
 * from RenderFetchTestBody. The body depends on MainTemplateName, which must be set before
 * rendering; BusinessClassName and Entity come from the base template.
 */
namespace _CodeSmith {
    using System;
    using System.IO;
    
    
    public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
        
        public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
            
            public partial class TestReadOnlyRootTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                
                public partial class TestReadOnlyRootGenerated : CodeSmith.QuickStart.TestCodeTemplate {
                    
                    public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate {
                        /// <summary>
                        /// Backing field for MainTemplateName; it stays null until set, and a null
                        /// name matches no case in RenderFetchTestBody, so it falls to the default
                        /// branch.
                        /// </summary>
                        private string _mainTemplateName;

                        /// <summary>
                        /// Browsable(false) keeps this property out of the property grid, so it is
                        /// never offered as a user-editable setting.
                        /// </summary>
                        [System.ComponentModel.Browsable(false)]
                        public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo {
                            get {
                                // A new info object is built on every read, so callers must not
                                // rely on getting the same instance twice.
                                return new QuickStart_cst.NUnitTests.TestReadOnlyRootTemplate.TestReadOnlyRoot.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
                            }
                        }

                        [System.ComponentModel.Category("1. Main Template Name")]
                        [System.ComponentModel.Description("The name of the main template.")]
                        public string MainTemplateName {
                            get {
                                return _mainTemplateName;
                            }
                            set {
                                _mainTemplateName = value;
                                // The event is raised after the field is stored, so listeners read
                                // the new value.
                                OnPropertyChanged("MainTemplateName");
                            }
                        }

                        protected override void CreateChildControls() {
                            CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
                            // Rendering is deferred: nothing is written here, only when the
                            // framework renders this control and invokes __RenderMethod1 with its
                            // writer.
                            renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
                            this.Controls.Add(renderControl);
                        }
                        
                        /// <summary>
                        /// Writes the regions in a fixed order, synchronous tests first, then the
                        /// optional asynchronous ones, with blank or eight-space lines between
                        /// tests.
                        /// </summary>
                        private void __RenderMethod1(TextWriter writer, CodeSmith.Engine.Control control)
                        {
                            #region Synchronous Fetch Tests
                            
                            writer.WriteLine("        #region Synchronous Fetch " + base.BusinessClassName + " Tests");
                            writer.WriteLine("        ");
                            // The arguments string is appended verbatim after the factory name, so
                            // for a class Order this yields GetOrder(idToUse, true, true); idToUse
                            // is declared only in the bodies written for root types.
                            RenderFetchTest(writer, "        ", "synchronously with lazy loading, with child objects", "FetchWithLazyLoadingWithChildObjects", "(idToUse, true, true)", false);
                            writer.WriteLine("        ");
                            RenderFetchTest(writer, "        ", "synchronously with lazy loading, without child objects", "FetchWithLazyLoadingNoChildObjects", "(idToUse, true, false)", false);
                            writer.WriteLine();
                            RenderFetchTest(writer, "        ", "synchronously without lazy loading with child objects", "FetchNoLazyLoadingWithChildObjects", "(idToUse, false, true)", false);
                            writer.WriteLine("        ");
                            // This test passes only "(idToUse)", so the emitted call uses the
                            // one-argument form of the factory rather than the lazy-loading and
                            // child-object flags.
                            RenderFetchTest(writer, "         ", "synchronously without lazy loading without child objects", "FetchSyndNoLazyLoadingNoChildObjects", "(idToUse)", false);
                            writer.WriteLine();
                            writer.WriteLine("        #endregion");
                            writer.WriteLine();
                            
                            #endregion
                            
                            #region Asynchronous Fetch Tests
                            
                            // Without Silverlight support, no asynchronous region or region
                            // markers are written at all.
                            if (base.IncludeSilverlightSupport)
                            {
                                writer.WriteLine("        ");
                                writer.WriteLine("        #region Asynchronous Fetch " + base.BusinessClassName + " Tests");
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        ", "asynchronously with lazy loading, with child objects", "FetchAsyncWithLazyLoadingWithChildObjects", "(idToUse, true, true)", true);
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        ", "asynchronously with lazy loading, without child objects", "FetchAsyncWithLazyLoadingNoChildObjects", "(idToUse, true, false)", true);
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        ", "asynchronously without lazy loading, with child objects", "FetchAsyncNoLazyLoadingWithChildObjects", "(idToUse, false, true)", true);
                                writer.WriteLine("        ");
                                RenderFetchTest(writer, "        ", "asynchronously without lazy loading, without child objects", "FetchAsyncNoLazyLoadingNoChildObjects", "(idToUse)", true);
                                writer.WriteLine();
                                writer.WriteLine("        #endregion");
                                writer.WriteLine();
                            }
                            
                            #endregion
                        }
                        
                        /// <summary>
                        /// Writes one fetch test method, including its documentation and attribute.
                        /// </summary>
                        private void RenderFetchTest(TextWriter writer, string summaryIndent, string description, string testName, string arguments, bool isAsync)
                        {
                            // Only this first line uses summaryIndent; the remaining lines of the
                            // test hard-code their eight-space indent.
                            writer.WriteLine(summaryIndent + "/// <summary>");
                            writer.WriteLine("        /// Tests the ability to fetch " + description);
                            writer.WriteLine("        /// </summary>");
                            writer.WriteLine("        [Test]");
                            // The test method name joins "Test", the class name and testName, e.g.
                            // TestOrderFetchWithLazyLoadingWithChildObjects for class Order.
                            writer.WriteLine("        public void Test" + base.BusinessClassName + testName + "()");
                            writer.WriteLine("        {");
                            RenderFetchTestBody(writer, arguments, isAsync);
                            writer.WriteLine("        }");
                        }
                        
                        /// <summary>
                        /// Writes the body of a fetch test, depending on the kind of object being tested.
                        /// </summary>
                        private void RenderFetchTestBody(TextWriter writer, string arguments, bool isAsync)
                        {
                            // The suffix turns GetOrder into GetOrderAsync for async tests; it is
                            // used both in the reflected method name and in the direct factory
                            // call.
                            string asyncSuffix = isAsync ? "Async" : string.Empty;
                            
                            switch (MainTemplateName)
                            {
                                case "TestEditableChild.Generated.cst":
                                case "TestEditableChildList.Generated.cst":
                                case "TestReadOnlyChild.Generated.cst":
                                case "TestReadOnlyChildList.Generated.cst":
                                    // Child types get a reflection check instead of a fetch:
                                    // Type.GetMethod(string) searches public methods, so the
                                    // emitted assert passes only if no public GetOrder (or
                                    // GetOrderAsync) exists on Order.
                                    writer.WriteLine("            //Fetch factory method should not exist for this object.");
                                    writer.WriteLine("            Console.WriteLine(\"Ensuring create method is not available on this object\");");
                                    writer.WriteLine("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(\"Get" + base.BusinessClassName + asyncSuffix + "\"));");
                                    break;
                                case "TestDynamicRoot.Generated.cst":
                                case "TestDynamicRootList.Generated.cst":
                                case "TestEditableRoot.Generated.cst":
                                case "TestEditableRootList.Generated.cst":
                                case "TestReadOnlyRoot.Generated.cst":
                                case "TestReadOnlyRootList.Generated.cst":
                                case "TestSwitchable.Generated.cst":
                                    // A real fetch is written only when the key's DataType string
                                    // is exactly "Int32", because the emitted body hard-codes
                                    // idToUse = 1.
                                    if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
                                    {
                                        // Async bodies are still written but wrapped in a block
                                        // comment, so they appear in the test file without being
                                        // compiled.
                                        if (isAsync)
                                            writer.WriteLine("            /*");
                                        writer.WriteLine("            int idToUse = 1;");
                                        writer.WriteLine("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + asyncSuffix + arguments + ";");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring not null after fetch\");");
                                        writer.WriteLine("            Assert.IsNotNull(testObject);");
                                        writer.WriteLine("            Console.WriteLine(\"Ensuring proper object was fetch by checking primary key\");");
                                        writer.Write("            Assert.AreEqual(testObject.");
                                        // KeyMember goes through TextWriter.Write(object), so its
                                        // ToString() text becomes the member read from testObject
                                        // in the emitted Assert.AreEqual.
                                        writer.Write(base.Entity.PrimaryKey.KeyMember);
                                        writer.WriteLine(", idToUse);");
                                        if (isAsync)
                                            writer.WriteLine("            */");
                                        // Breaking here leaves the switch; only a non-Int32 key
                                        // reaches the message line below.
                                        break;
                                    }
                                    writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
                                    break;
                                case "TestNameValueList.Generated.cst":
                                    // Unlike the root case, async lines are disabled one by one
                                    // with a // prefix rather than a block comment, and the async
                                    // variant calls a different method name.
                                    string linePrefix = isAsync ? "            //" : "            ";
                                    string fetchMethod = isAsync ? "GetAllA" : "GetAll";
                                    writer.WriteLine(linePrefix + base.BusinessClassName + " testObject = " + base.BusinessClassName + "." + fetchMethod + "();");
                                    writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring not null after fetch\");");
                                    writer.WriteLine(linePrefix + "Assert.IsNotNull(testObject);");
                                    writer.WriteLine(linePrefix + "Console.WriteLine(\"Ensuring list has items\");");
                                    // The emitted assert requires Count > 0, so the generated test
                                    // passes only against a data source that returns at least one
                                    // item.
                                    writer.WriteLine(linePrefix + "Assert.Greater(testObject.Count, 0);");
                                    break;
                                default:
                                    // Reached for any other MainTemplateName, including null or a
                                    // name with different casing; the test method is still
                                    // emitted, with only this comment as its body.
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
