/*
 * Generates the C# source text for a block of NUnit fetch tests for one business class, as a
 * CodeSmith sub-template. CreateChildControls registers __RenderMethod1 on a DelegateControl, and
 * the engine calls that method at render time to write the text. The method writes a synchronous
 * fetch region of four tests. When IncludeSilverlightSupport is set, it also writes an
 * asynchronous region of four more. Each test body comes from a switch on MainTemplateName, so
 * that property must be set before rendering. BusinessClassName, Entity and
 * IncludeSilverlightSupport are inherited members that the render step only reads.
 */
#region Namespaces

using System;
using System.IO;

using CodeSmith.Engine;
using SchemaExplorer;

using CodeSmith.QuickStart;

#endregion

namespace _CodeSmith
{
	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
	{
		public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
		{
			public partial class TestReadOnlyChildListTemplate : CodeSmith.QuickStart.TestCodeTemplate
			{
				public partial class TestReadOnlyChildListGenerated : CodeSmith.QuickStart.TestCodeTemplate
				{
					/// <summary>
					/// Sub-template that writes fetch tests. Its only state of its own is the main
					/// template name, which chooses the kind of test body each emitted method gets;
					/// the class name, entity schema and Silverlight flag come from the base class.
					/// </summary>
					public class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						/// <summary>
						/// Backing store for MainTemplateName. It stays null until a caller assigns
						/// it, and a null value sends every switch below to its default branch.
						/// </summary>
						private string _mainTemplateName;

						/// <summary>
						/// Hidden from the property grid, so users do not see or edit this engine
						/// metadata; the getter builds a new info object on each read rather than
						/// caching one.
						/// </summary>
						[System.ComponentModel.Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new QuickStart_cst.NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildList.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo(); }
						}

						/// <summary>
						/// Grouped under the first category in the property grid. Its value is
						/// compared by exact, case-sensitive string match against the
						/// ".Generated.cst" names in the render switches, so spelling and casing
						/// must match one of those labels for a real test body to be produced.
						/// </summary>
						[System.ComponentModel.Category("1. Main Template Name")]
						[System.ComponentModel.Description("The name of the main template.")]
						public string MainTemplateName
						{
							get { return this._mainTemplateName; }
							set
							{
								// The field is stored before the notification is raised, so
								// listeners that read MainTemplateName from the change event
								// already see the new value.
								this._mainTemplateName = value;
								// Raises the change notification by property name; the string must
								// match the property name exactly for bound listeners to pick up
								// the change.
								this.OnPropertyChanged("MainTemplateName");
							}
						}

						/// <summary>
						/// Builds the control tree the engine renders: a single delegate control
						/// whose output is whatever __RenderMethod1 writes, so all generated text
						/// comes from that one method.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							// Binds the render delegate to this instance, so the render method can
							// read this template's MainTemplateName and inherited properties when
							// the engine invokes it.
							renderControl.RenderMethod = new RenderMethod(this.__RenderMethod1);
							// Adding the control to base.Controls is what makes the engine call
							// the delegate; without this line the template would render nothing.
							base.Controls.Add(renderControl);
						}

						/// <summary>
						/// Writes the full test text in a fixed order. First it writes the
						/// synchronous region, which holds four test methods, each followed by its
						/// closing brace and blank lines. Then, only when IncludeSilverlightSupport
						/// is true, it writes the asynchronous region, which also holds four
						/// methods. The writer and control come from the engine; the control
						/// argument is not read here.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// Opens a #region whose title includes the class name; with
							// BusinessClassName "Order" the emitted line is "        #region
							// Synchronous Fetch Order Tests".
							writer.Write("        #region Synchronous Fetch ");
							writer.Write(base.BusinessClassName);
							writer.Write(" Tests");
							// Each fragment goes out through Write, and WriteLine("") then ends
							// the emitted line with the writer's newline, so every generated
							// source line is one Write followed by this call.
							writer.WriteLine("");
							writer.Write("        ");
							writer.WriteLine("");
							writer.Write("        /// <summary>");
							writer.WriteLine("");
							// The text written here is XML documentation that ends up in the
							// generated test file; it only describes the test and does not affect
							// what the template does.
							writer.Write("        /// Tests the ability to fetch synchronously with lazy loading, with child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							// Emits the NUnit [Test] attribute so the runner discovers the
							// generated method; each of the eight emitted methods gets one.
							writer.Write("        [Test]");
							writer.WriteLine("");
							// The method name is assembled from three writes; with
							// BusinessClassName "Order" the result is "public void
							// TestOrderFetchWithLazyLoadingWithChildObjects()".
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchWithLazyLoadingWithChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// Chooses the body for the first test. Child template names get a
							// check that no Get factory exists. Root template names get a real
							// fetch by id. The name-value list gets a GetAll fetch. Any other
							// value, including null, reaches the default comment.
							switch (this.MainTemplateName)
							{
								// The four child template names share one branch through case
								// fall-through, so all of them produce an identical body.
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine("");
									// Convert.ToChar(34) produces the double-quote character, so
									// the emitted Console.WriteLine receives a quoted string
									// literal without any escaping in this template's source.
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									// Emits a reflection check that the generated class has no
									// public method named Get plus the class name; with "Order"
									// the line is Assert.IsNull(typeof
									// (Order).GetMethod("GetOrder")); and it passes only when
									// GetMethod finds nothing.
									writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + Convert.ToChar(34) + "));");
									writer.WriteLine("");
									break;
								// The seven root and switchable template names share this branch,
								// which fetches a single object by primary key and checks the key
								// on the result.
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									// The key type is compared as the string "Int32",
									// case-sensitive. Only that exact value gets a live fetch test
									// with a literal int id; every other key type falls to the
									// else branch.
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
										// The emitted test hard-codes the id 1, so the generated
										// test passes only if the data source it runs against
										// holds a record with key 1.
										writer.Write("            int idToUse = 1;");
										writer.WriteLine("");
										// The two boolean arguments differ between the four
										// synchronous tests and follow the order of the methods'
										// names. This first test, with lazy loading and with child
										// objects, passes true, true; with "Order" the emitted
										// line is "Order testObject = Order.GetOrder(idToUse,
										// true, true);".
										writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "(idToUse, true, true);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										// Emits a not-null assertion before the key comparison, so
										// a missing record fails with a clear null message rather
										// than a null-reference exception on the next line.
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										// The emitted comparison is split across three writes: the
										// fixed prefix "Assert.AreEqual(testObject.", then the key
										// member, then ", idToUse);".
										writer.Write("            Assert.AreEqual(testObject.");
										// TextWriter.Write(object) writes the key member's
										// ToString() text, and that text is spliced directly after
										// "testObject." in the generated assertion.
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine("");
									}
									else
									{
										// For a non-Int32 key the test method is still emitted,
										// but its body holds only this comment, so the test has no
										// assertions.
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine("");
									}
									break;
								// The name-value list has no key-based fetch, so its body calls
								// the parameterless GetAll and then checks both that the result is
								// not null and that it has items.
								case "TestNameValueList.Generated.cst":
									writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAll();");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									// Emits Assert.Greater on Count, so the generated test fails
									// against an empty list as well as a null one.
									writer.Write("            Assert.Greater(testObject.Count, 0);");
									writer.WriteLine("");
									break;
								// Reached for any unlisted template name, including null. The
								// emitted method then compiles with an empty body apart from this
								// comment.
								default:
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine("");
									break;
							}
							// Closes the emitted test method. This brace is written after the
							// switch, so every branch, including default, yields a well-formed
							// method.
							writer.Write("        }");
							writer.WriteLine("");
							writer.Write("        ");
							writer.WriteLine("");
							writer.Write("        /// <summary>");
							writer.WriteLine("");
							// Second synchronous test: it uses the same branching as the first,
							// and only the method name and the flags passed to the Get call
							// differ.
							writer.Write("        /// Tests the ability to fetch synchronously with lazy loading, without child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							// With "Order" this emits "public void
							// TestOrderFetchWithLazyLoadingNoChildObjects()".
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchWithLazyLoadingNoChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// Same template-name cases as the first test; keep the four
							// synchronous switches in step when adding a new template name, or
							// that name will fall to default in some tests and not in others.
							switch (this.MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + Convert.ToChar(34) + "));");
									writer.WriteLine("");
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
										writer.Write("            int idToUse = 1;");
										writer.WriteLine("");
										// Lazy loading with no child objects passes true, false,
										// as in "Order.GetOrder(idToUse, true, false);".
										writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "(idToUse, true, false);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine("");
									}
									else
									{
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine("");
									}
									break;
								case "TestNameValueList.Generated.cst":
									writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAll();");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.Greater(testObject.Count, 0);");
									writer.WriteLine("");
									break;
								default:
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine("");
									break;
							}
							// Ends the second method; the two WriteLine("") calls leave one empty
							// line before the next doc comment.
							writer.Write("        }");
							writer.WriteLine("");
							writer.WriteLine("");
							writer.Write("        /// <summary>");
							writer.WriteLine("");
							// Third synchronous test, covering the case without lazy loading and
							// with child objects.
							writer.Write("        /// Tests the ability to fetch synchronously without lazy loading with child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							// With "Order" this emits "public void
							// TestOrderFetchNoLazyLoadingWithChildObjects()".
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchNoLazyLoadingWithChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// Same branching again; only the flag pair in the root branch differs
							// from the earlier switches.
							switch (this.MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + Convert.ToChar(34) + "));");
									writer.WriteLine("");
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
										writer.Write("            int idToUse = 1;");
										writer.WriteLine("");
										// No lazy loading with child objects passes false, true,
										// as in "Order.GetOrder(idToUse, false, true);".
										writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "(idToUse, false, true);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine("");
									}
									else
									{
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine("");
									}
									break;
								case "TestNameValueList.Generated.cst":
									writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAll();");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.Greater(testObject.Count, 0);");
									writer.WriteLine("");
									break;
								default:
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine("");
									break;
							}
							// Closes the third method and writes a whitespace-only line as a
							// separator before the fourth.
							writer.Write("        }");
							writer.WriteLine("");
							writer.Write("        ");
							writer.WriteLine("");
							writer.Write("         /// <summary>");
							writer.WriteLine("");
							// Fourth synchronous test; unlike the other three, its root branch
							// calls the single-argument Get overload.
							writer.Write("        /// Tests the ability to fetch synchronously without lazy loading without child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							// The emitted name is written exactly as these three writes compose
							// it; with "Order" it is "public void
							// TestOrderFetchSyndNoLazyLoadingNoChildObjects()".
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchSyndNoLazyLoadingNoChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// Same cases as the other synchronous switches; child, root and
							// name-value bodies match the earlier tests apart from the Get call.
							switch (this.MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + Convert.ToChar(34) + "));");
									writer.WriteLine("");
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
										writer.Write("            int idToUse = 1;");
										writer.WriteLine("");
										// Calls Get with the id alone, as in
										// "Order.GetOrder(idToUse);", so the generated class must
										// offer a one-argument overload for the test to compile.
										writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "(idToUse);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine("");
									}
									else
									{
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine("");
									}
									break;
								case "TestNameValueList.Generated.cst":
									writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAll();");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine("");
									writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
									writer.WriteLine("");
									writer.Write("            Assert.Greater(testObject.Count, 0);");
									writer.WriteLine("");
									break;
								default:
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine("");
									break;
							}
							// Closes the last synchronous method; the region is ended right after,
							// so the closing #endregion always pairs with the #region written at
							// the start.
							writer.Write("        }");
							writer.WriteLine("");
							writer.WriteLine("");
							// Ends the synchronous region whether or not the asynchronous block
							// follows, keeping the generated regions balanced.
							writer.Write("        #endregion");
							writer.WriteLine("");
							writer.WriteLine("");
							// The asynchronous region, with four more test methods, is written
							// only when the inherited Silverlight flag is true; otherwise output
							// stops after the synchronous region.
							if (base.IncludeSilverlightSupport)
							{
								writer.Write("        ");
								writer.WriteLine("");
								// Region title for the async block; with "Order" it reads "#region
								// Asynchronous Fetch Order Tests".
								writer.Write("        #region Asynchronous Fetch " + base.BusinessClassName + " Tests");
								writer.WriteLine("");
								writer.Write("        ");
								writer.WriteLine("");
								writer.Write("        /// <summary>");
								writer.WriteLine("");
								writer.Write("        /// Tests the ability to fetch asynchronously with lazy loading, with child objects");
								writer.WriteLine("");
								writer.Write("        /// </summary>");
								writer.WriteLine("");
								writer.Write("        [Test]");
								writer.WriteLine("");
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								// With "Order" this emits "public void
								// TestOrderFetchAsyncWithLazyLoadingWithChildObjects()".
								writer.Write("FetchAsyncWithLazyLoadingWithChildObjects()");
								writer.WriteLine("");
								writer.Write("        {");
								writer.WriteLine("");
								// The async switches list the same template names as the
								// synchronous ones, but the bodies differ. Child branches check
								// for a Get...Async method. Root branches emit their fetch inside
								// a block comment. Name-value branches emit only line-commented
								// statements.
								switch (this.MainTemplateName)
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
										writer.Write("            //Fetch factory method should not exist for this object.");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										// The reflection check looks up Get plus the class name
										// plus "Async"; with "Order" it emits
										// GetMethod("GetOrderAsync").
										writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
										writer.WriteLine("");
										break;
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
										{
											writer.Write("            /*");
											writer.WriteLine("");
											writer.Write("            int idToUse = 1;");
											writer.WriteLine("");
											// Async with lazy loading and child objects passes
											// true, true, as in "Order.GetOrderAsync(idToUse,
											// true, true);", although the block comment keeps it
											// inert.
											writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "Async(idToUse, true, true);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.IsNotNull(testObject);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.AreEqual(testObject.");
											writer.Write(base.Entity.PrimaryKey.KeyMember);
											writer.Write(", idToUse);");
											writer.WriteLine("");
											// Closes the block comment opened above. The two
											// writes must stay paired, or the rest of the
											// generated test file would be commented out or fail
											// to compile.
											writer.Write("            */");
											writer.WriteLine("");
										}
										else
										{
											// The non-Int32 message is the same as in the
											// synchronous tests and is written outside any block
											// comment.
											writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
											writer.WriteLine("");
										}
										break;
									case "TestNameValueList.Generated.cst":
										// Every name-value list line in the async tests is
										// prefixed with //, so the emitted method compiles with an
										// empty body; the commented call names GetAllA rather than
										// GetAll.
										writer.Write("            //" + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAllA();");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.Greater(testObject.Count, 0);");
										writer.WriteLine("");
										break;
									default:
										writer.Write("            //Unable to determine type of FETCH test to generate.");
										writer.WriteLine("");
										break;
								}
								writer.Write("        }");
								writer.WriteLine("");
								writer.Write("        ");
								writer.WriteLine("");
								writer.Write("        /// <summary>");
								writer.WriteLine("");
								writer.Write("        /// Tests the ability to fetch asynchronously with lazy loading, without child objects");
								writer.WriteLine("");
								writer.Write("        /// </summary>");
								writer.WriteLine("");
								writer.Write("        [Test]");
								writer.WriteLine("");
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								// Second async test, covering lazy loading without child objects;
								// with "Order" it emits
								// "TestOrderFetchAsyncWithLazyLoadingNoChildObjects()".
								writer.Write("FetchAsyncWithLazyLoadingNoChildObjects()");
								writer.WriteLine("");
								writer.Write("        {");
								writer.WriteLine("");
								// Same cases as the first async switch; only the flag pair in the
								// root branch changes.
								switch (this.MainTemplateName)
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
										writer.Write("            //Fetch factory method should not exist for this object.");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										// Like every async child branch, this checks for the
										// Async-suffixed method name rather than the plain Get
										// name used in the synchronous tests.
										writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
										writer.WriteLine("");
										break;
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
										{
											// Root body is again wrapped in a block comment, so
											// the generated method has no live assertions for root
											// templates.
											writer.Write("            /*");
											writer.WriteLine("");
											writer.Write("            int idToUse = 1;");
											writer.WriteLine("");
											// The commented call passes true, false, matching the
											// lazy-loading, no-child-objects case.
											writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "Async(idToUse, true, false);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.IsNotNull(testObject);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.AreEqual(testObject.");
											writer.Write(base.Entity.PrimaryKey.KeyMember);
											writer.Write(", idToUse);");
											writer.WriteLine("");
											writer.Write("            */");
											writer.WriteLine("");
										}
										else
										{
											writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
											writer.WriteLine("");
										}
										break;
									case "TestNameValueList.Generated.cst":
										// Name-value list body, commented line by line as in the
										// first async test.
										writer.Write("            //" + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAllA();");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.Greater(testObject.Count, 0);");
										writer.WriteLine("");
										break;
									default:
										writer.Write("            //Unable to determine type of FETCH test to generate.");
										writer.WriteLine("");
										break;
								}
								writer.Write("        }");
								writer.WriteLine("");
								writer.Write("        ");
								writer.WriteLine("");
								writer.Write("        /// <summary>");
								writer.WriteLine("");
								writer.Write("        /// Tests the ability to fetch asynchronously without lazy loading, with child objects");
								writer.WriteLine("");
								writer.Write("        /// </summary>");
								writer.WriteLine("");
								writer.Write("        [Test]");
								writer.WriteLine("");
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								// Third async test, without lazy loading and with child objects;
								// with "Order" it emits
								// "TestOrderFetchAsyncNoLazyLoadingWithChildObjects()".
								writer.Write("FetchAsyncNoLazyLoadingWithChildObjects()");
								writer.WriteLine("");
								writer.Write("        {");
								writer.WriteLine("");
								// Same branching as the other async switches.
								switch (this.MainTemplateName)
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
										writer.Write("            //Fetch factory method should not exist for this object.");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
										writer.WriteLine("");
										break;
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
										{
											writer.Write("            /*");
											writer.WriteLine("");
											writer.Write("            int idToUse = 1;");
											writer.WriteLine("");
											// The commented call passes false, true for the
											// no-lazy-loading, with-child-objects case.
											writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "Async(idToUse, false, true);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.IsNotNull(testObject);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.AreEqual(testObject.");
											writer.Write(base.Entity.PrimaryKey.KeyMember);
											writer.Write(", idToUse);");
											writer.WriteLine("");
											writer.Write("            */");
											writer.WriteLine("");
										}
										else
										{
											writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
											writer.WriteLine("");
										}
										break;
									case "TestNameValueList.Generated.cst":
										// Commented name-value list body again; only the child
										// branch above it emits live assertions.
										writer.Write("            //" + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAllA();");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.Greater(testObject.Count, 0);");
										writer.WriteLine("");
										break;
									default:
										writer.Write("            //Unable to determine type of FETCH test to generate.");
										writer.WriteLine("");
										break;
								}
								writer.Write("        }");
								writer.WriteLine("");
								writer.Write("        ");
								writer.WriteLine("");
								writer.Write("        /// <summary>");
								writer.WriteLine("");
								// Last async test, without lazy loading and without child objects.
								writer.Write("        /// Tests the ability to fetch asynchronously without lazy loading, without child objects");
								writer.WriteLine("");
								writer.Write("        /// </summary>");
								writer.WriteLine("");
								writer.Write("        [Test]");
								writer.WriteLine("");
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								// With "Order" this emits "public void
								// TestOrderFetchAsyncNoLazyLoadingNoChildObjects()".
								writer.Write("FetchAsyncNoLazyLoadingNoChildObjects()");
								writer.WriteLine("");
								writer.Write("        {");
								writer.WriteLine("");
								// Same cases as the other async switches; here the root branch
								// uses the single-argument async overload.
								switch (this.MainTemplateName)
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
										writer.Write("            //Fetch factory method should not exist for this object.");
										writer.WriteLine("");
										writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            Assert.IsNull(typeof (" + base.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
										writer.WriteLine("");
										break;
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
										{
											writer.Write("            /*");
											writer.WriteLine("");
											writer.Write("            int idToUse = 1;");
											writer.WriteLine("");
											// The commented call passes the id alone, as in
											// "Order.GetOrderAsync(idToUse);", mirroring the
											// fourth synchronous test.
											writer.Write("            " + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".Get" + base.BusinessClassName + "Async(idToUse);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.IsNotNull(testObject);");
											writer.WriteLine("");
											writer.Write("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) + ");");
											writer.WriteLine("");
											writer.Write("            Assert.AreEqual(testObject.");
											writer.Write(base.Entity.PrimaryKey.KeyMember);
											writer.Write(", idToUse);");
											writer.WriteLine("");
											writer.Write("            */");
											writer.WriteLine("");
										}
										else
										{
											writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
											writer.WriteLine("");
										}
										break;
									case "TestNameValueList.Generated.cst":
										// Commented name-value list body; together with the
										// default branch below, this leaves the method compilable
										// but without assertions.
										writer.Write("            //" + base.BusinessClassName + " testObject = " + base.BusinessClassName + ".GetAllA();");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.IsNotNull(testObject);");
										writer.WriteLine("");
										writer.Write("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) + ");");
										writer.WriteLine("");
										writer.Write("            //Assert.Greater(testObject.Count, 0);");
										writer.WriteLine("");
										break;
									default:
										writer.Write("            //Unable to determine type of FETCH test to generate.");
										writer.WriteLine("");
										break;
								}
								// Closes the final async method before the region ends.
								writer.Write("        }");
								writer.WriteLine("");
								writer.WriteLine("");
								// Ends the asynchronous region. It is written inside the same
								// if-block as its #region, so the pair is emitted either together
								// or not at all.
								writer.Write("        #endregion");
								writer.WriteLine("");
								writer.WriteLine("");
							}
						}
					}
				}
			}
		}
	}
}
