/*
 * Emits the NUnit fetch tests for one generated business class as C# source text, written line by
 * line to the TextWriter the template engine supplies. CreateChildControls registers a single
 * DelegateControl bound to __RenderMethod1, so the text is produced only when the engine renders
 * that control. The render method reads MainTemplateName, BusinessClassName, Entity.PrimaryKey and
 * IncludeSilverlightSupport and changes none of them, so MainTemplateName has to be set before
 * rendering. It writes a synchronous region of four test methods and, when Silverlight support is
 * on, an asynchronous region of four more. Each test body is chosen by which group of template
 * names MainTemplateName belongs to.
 */
using System;
using System.IO;
using CodeSmith.Engine;
using SchemaExplorer;
using CodeSmith.CustomProperties;
using CodeSmith.QuickStart;


namespace _CodeSmith
{
	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
	{
		public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate
		{
			public partial class TestEditableRootTemplate : CodeSmith.QuickStart.TestCodeTemplate
			{
				public partial class TestEditableRoot : CodeSmith.QuickStart.TestCodeTemplate
				{
					public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						/// <summary>
						/// Backing store for MainTemplateName. It stays null until the property is
						/// set. A null name matches none of the literal comparisons in the render
						/// method, so every emitted test body then falls to the final else.
						/// </summary>
						private string _mainTemplateName;

						/// <summary>
						/// Browsable(false) keeps this engine-facing metadata out of the property
						/// grid, so it is not offered to the user as a setting.
						/// </summary>
						[System.ComponentModel.Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								// A new RuntimeCodeTemplateInfo object is created on each read and
								// none is cached, so two reads never return the same instance.
								return new QuickStart_cst.NUnitTests.TestEditableRootTemplate.TestEditableRoot.TestCslaObjectFetchTemplate.RuntimeCodeTemplateInfo();
							}
						}

						/// <summary>
						/// Category groups this property under the heading "1. Main Template Name"
						/// in the property grid, and Description supplies its help text. Its value
						/// decides the body of every test the render method emits.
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
								// The field is stored before OnPropertyChanged runs, so any
								// handler that reads MainTemplateName back sees the new value. The
								// value is not checked: null, empty or unknown names are all
								// accepted and only show up later as the fallback comment inside
								// the emitted tests.
								_mainTemplateName = value;
								OnPropertyChanged("MainTemplateName");
							}
						}

						/// <summary>
						/// Builds the template's control tree with a single DelegateControl. All of
						/// the emitted test text comes from that control's render delegate.
						/// </summary>
						protected override void CreateChildControls()
						{
							CodeSmith.Engine.DelegateControl renderControl = new CodeSmith.Engine.DelegateControl();
							// The delegate points at __RenderMethod1. The engine calls it with its
							// own TextWriter, so the method writes to whatever output the engine
							// has chosen and never opens a file itself.
							renderControl.RenderMethod = new CodeSmith.Engine.RenderMethod(this.__RenderMethod1);
							// Without this Add the control is not in the template's Controls
							// collection, and its delegate is not reached from there.
							this.Controls.Add(renderControl);
						}

						/// <summary>
						/// Writes all of the fetch test text in one pass. Each test has a fixed
						/// header (summary, [Test], signature, opening brace) and a closing brace.
						/// Only the body varies: a reflection check for child kinds, a key-based
						/// fetch for root kinds, a GetAll fetch for the name-value list, or a
						/// comment line otherwise. The control argument is not used.
						/// </summary>
						private void __RenderMethod1 (System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The region label places BusinessClassName between fixed words. For a
							// class named Customer the emitted line is "        #region
							// Synchronous Fetch Customer Tests".
							writer.Write("        #region Synchronous Fetch ");
							writer.Write(base.BusinessClassName);
							writer.Write(" Tests");
							// Text is written first and the line is then ended with a separate
							// WriteLine, so every emitted line ends with the writer's own newline
							// sequence.
							writer.WriteLine();
							// Writes a line holding just eight spaces, the indentation used
							// throughout, rather than a truly empty line.
							writer.Write("        ");
							writer.WriteLine();
							writer.Write("        /// <summary>");
							writer.WriteLine();
							writer.Write("        /// Tests the ability to fetch synchronously with lazy loading, with child objects");
							writer.WriteLine();
							writer.Write("        /// </summary>");
							writer.WriteLine();
							writer.Write("        [Test]");
							writer.WriteLine();
							// The signature is built from three pieces. With Customer it becomes
							// "public void TestCustomerFetchWithLazyLoadingWithChildObjects()", so
							// every emitted method name carries the class name.
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchWithLazyLoadingWithChildObjects()");
							writer.WriteLine();
							writer.Write("        {");
							writer.WriteLine();
							// The branch is chosen by an exact, case-sensitive comparison with the
							// main template's file name. A name missing from every list falls
							// through to the final else, which writes only a comment line. The
							// test then compiles with an empty body and always passes.
							// Child objects are not fetched through a factory method of their own.
							// For these kinds the test instead asserts that reflection finds no
							// public method named "Get" plus the class name.
							if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
							{
								// The child-kind body starts with an explanatory comment line.
								// Nothing in this body depends on the entity's key, so the key
								// type is not checked here.
								writer.Write("            //Fetch factory method should not exist for this object.");
								writer.WriteLine();
								// System.Convert.ToChar(34) gives the double-quote character. This
								// emits Console.WriteLine("Ensuring create method is not available
								// on this object"); with the message as a properly quoted string
								// literal in the generated code.
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								// These three writes emit, for Customer, "Assert.IsNull(typeof
								// (Customer).GetMethod("GetCustomer"));". Type.GetMethod given
								// only a name searches public methods and returns null when none
								// matches, so the assertion holds only when no public GetCustomer
								// exists. If several public overloads share that name, the call
								// throws AmbiguousMatchException instead.
								writer.Write("            Assert.IsNull(typeof (");
								writer.Write(base.BusinessClassName);
								writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + System.Convert.ToChar(34) + "));");
								writer.WriteLine();
							}
							else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
							{
								// DataType is compared as a string, and only for the first key
								// member, so a key whose first column is reported exactly as
								// "Int32" (composite or not) gets a real test. Any other key gets
								// only an explanatory comment and an empty test body.
								if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
								{
									// The generated root test always fetches key value 1. Whether
									// it passes therefore depends on what the Get method returns
									// for 1 in the environment the tests run against.
									writer.Write("            int idToUse = 1;");
									writer.WriteLine();
									
									writer.Write("            ");
									writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									// Emits the static factory call. For Customer the line reads
									// "Customer testObject = Customer.GetCustomer(idToUse, true,
									// true);". The flag pair (true, true) goes with the
									// "WithLazyLoadingWithChildObjects" name, and the next two
									// tests pass (true, false) and (false, true).
									writer.Write(".Get");
									writer.Write(base.BusinessClassName);
									writer.Write("(idToUse, true, true);");
									writer.WriteLine();
									
									// Each assertion is preceded by a Console.WriteLine, so the
									// test runner's output shows which check was running when a
									// test failed.
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									// TextWriter.Write(object) writes the KeyMember's ToString()
									// result, so the member name after "testObject." is whatever
									// text that object gives. The emitted line compares that
									// member with idToUse, which is 1.
									writer.Write("            Assert.AreEqual(testObject.");
									writer.Write(base.Entity.PrimaryKey.KeyMember);
									writer.Write(", idToUse);");
									writer.WriteLine();
								}
								else
								{
									// A key whose first member is not reported as Int32 gets only
									// this comment line, and the test method is emitted with
									// nothing else in its body.
									writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
									writer.WriteLine();
								}
							}
							else if (MainTemplateName == "TestNameValueList.Generated.cst")
							{
								// The name-value list is fetched through GetAll() with no
								// arguments. It needs no key, so this is the one fetch kind whose
								// test does not depend on the primary key type.
								writer.Write("            ");
								writer.Write(base.BusinessClassName);
								writer.Write(" testObject = ");
								writer.Write(base.BusinessClassName);
								writer.Write(".GetAll();");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNotNull(testObject);");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								// Assert.Greater(testObject.Count, 0) fails on an empty list, so
								// this generated test passes only when GetAll returns at least one
								// item.
								writer.Write("            Assert.Greater(testObject.Count, 0);");
								writer.WriteLine();
							}
							else
							{
								// Reached for any MainTemplateName outside the twelve listed
								// names, including null or empty. The emitted test then contains
								// only this comment.
								writer.Write("            //Unable to determine type of FETCH test to generate.");
								writer.WriteLine();
							}
							// The closing brace is written after the if chain, so the method's
							// braces stay balanced whichever branch ran.
							writer.Write("        }");
							writer.WriteLine();
							writer.Write("        ");
							writer.WriteLine();
							writer.Write("        /// <summary>");
							writer.WriteLine();
							// The second test has the same structure as the first. Only the
							// summary text, the method name and the flags passed to the factory
							// method differ.
							writer.Write("        /// Tests the ability to fetch synchronously with lazy loading, without child objects");
							writer.WriteLine();
							writer.Write("        /// </summary>");
							writer.WriteLine();
							writer.Write("        [Test]");
							writer.WriteLine();
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchWithLazyLoadingNoChildObjects()");
							writer.WriteLine();
							writer.Write("        {");
							writer.WriteLine();
							// This copy matches the block above except for the flags (true, false)
							// and the test name. The four synchronous copies must be kept in step
							// by hand when a branch or a kind name changes.
							if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
							{
								writer.Write("            //Fetch factory method should not exist for this object.");
								writer.WriteLine();
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNull(typeof (");
								writer.Write(base.BusinessClassName);
								writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + System.Convert.ToChar(34) + "));");
								writer.WriteLine();
							}
							else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
							{
								if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
								{
									writer.Write("            int idToUse = 1;");
									writer.WriteLine();

									writer.Write("            ");
									writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									writer.Write(".Get");
									writer.Write(base.BusinessClassName);
									// (true, false) is the flag pair that goes with the
									// "WithLazyLoadingNoChildObjects" method name.
									writer.Write("(idToUse, true, false);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();

									writer.Write("            Assert.AreEqual(testObject.");
									writer.Write(base.Entity.PrimaryKey.KeyMember);
									writer.Write(", idToUse);");
									writer.WriteLine();
								}
								else
								{
									writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
									writer.WriteLine();
								}
							}
							else if (MainTemplateName == "TestNameValueList.Generated.cst")
							{
								writer.Write("            ");
								writer.Write(base.BusinessClassName);
								writer.Write(" testObject = ");
								writer.Write(base.BusinessClassName);
								writer.Write(".GetAll();");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNotNull(testObject);");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.Greater(testObject.Count, 0);");
								writer.WriteLine();
							}
							else
							{
								writer.Write("            //Unable to determine type of FETCH test to generate.");
								writer.WriteLine();
							}
							writer.Write("        }");
							writer.WriteLine();
							// This WriteLine, with nothing written before it, emits a truly empty
							// line. The separator after the first test carries eight spaces
							// instead.
							writer.WriteLine();
							writer.Write("        /// <summary>");
							writer.WriteLine();
							writer.Write("        /// Tests the ability to fetch synchronously without lazy loading with child objects");
							writer.WriteLine();
							writer.Write("        /// </summary>");
							writer.WriteLine();
							writer.Write("        [Test]");
							writer.WriteLine();
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							writer.Write("FetchNoLazyLoadingWithChildObjects()");
							writer.WriteLine();
							writer.Write("        {");
							writer.WriteLine();
							// Third test, for the no-lazy-loading, with-child-objects case. Its
							// child-kind check is the same as in the two tests before it.
							if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
							{
								writer.Write("            //Fetch factory method should not exist for this object.");
								writer.WriteLine();
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNull(typeof (");
								writer.Write(base.BusinessClassName);
								writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + System.Convert.ToChar(34) + "));");
								writer.WriteLine();
							}
							else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
							{
								// As in the earlier copies, only the first key member's DataType
								// is tested. Root kinds with any other key type get the
								// explanatory comment instead.
								if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
								{
									writer.Write("            int idToUse = 1;");
									writer.WriteLine();

									writer.Write("            ");
									writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									writer.Write(".Get");
									writer.Write(base.BusinessClassName);
									// (false, true) is the flag pair that goes with the
									// "NoLazyLoadingWithChildObjects" method name.
									writer.Write("(idToUse, false, true);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();

									writer.Write("            Assert.AreEqual(testObject.");
									writer.Write(base.Entity.PrimaryKey.KeyMember);
									writer.Write(", idToUse);");
									writer.WriteLine();
								}
								else
								{
									writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
									writer.WriteLine();
								}
							}
							else if (MainTemplateName == "TestNameValueList.Generated.cst")
							{
								writer.Write("            ");
								writer.Write(base.BusinessClassName);
								writer.Write(" testObject = ");
								writer.Write(base.BusinessClassName);
								writer.Write(".GetAll();");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNotNull(testObject);");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.Greater(testObject.Count, 0);");
								writer.WriteLine();
							}
							else
							{
								writer.Write("            //Unable to determine type of FETCH test to generate.");
								writer.WriteLine();
							}
							writer.Write("        }");
							writer.WriteLine();
							writer.Write("        ");
							writer.WriteLine();
							writer.Write("         /// <summary>");
							writer.WriteLine();
							writer.Write("        /// Tests the ability to fetch synchronously without lazy loading without child objects");
							writer.WriteLine();
							writer.Write("        /// </summary>");
							writer.WriteLine();
							writer.Write("        [Test]");
							writer.WriteLine();
							writer.Write("        public void Test");
							writer.Write(base.BusinessClassName);
							// The emitted name for this test is "Test" plus the class name plus
							// "FetchSyndNoLazyLoadingNoChildObjects()". Renaming it changes how
							// the test appears in any runner output that refers to it.
							writer.Write("FetchSyndNoLazyLoadingNoChildObjects()");
							writer.WriteLine();
							writer.Write("        {");
							writer.WriteLine();
							// Fourth synchronous test. For child kinds it repeats the same
							// GetMethod check on "Get" plus the class name, so all four child-kind
							// synchronous tests assert the same thing.
							if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
							{
								writer.Write("            //Fetch factory method should not exist for this object.");
								writer.WriteLine();
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNull(typeof (");
								writer.Write(base.BusinessClassName);
								writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + System.Convert.ToChar(34) + "));");
								writer.WriteLine();
							}
							else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
							{
								if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
								{
									writer.Write("            int idToUse = 1;");
									writer.WriteLine();

									writer.Write("            ");
									writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									writer.Write(".Get");
									writer.Write(base.BusinessClassName);
									// This test calls the one-argument overload, e.g.
									// Customer.GetCustomer(idToUse). The generated root class must
									// expose that overload as well as the three-argument one, or
									// the emitted test file will not compile.
									writer.Write("(idToUse);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();

									writer.Write("            Assert.AreEqual(testObject.");
									writer.Write(base.Entity.PrimaryKey.KeyMember);
									writer.Write(", idToUse);");
									writer.WriteLine();
								}
								else
								{
									writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
									writer.WriteLine();
								}
							}
							else if (MainTemplateName == "TestNameValueList.Generated.cst")
							{
							    // The name-value list body is the same in all four synchronous
							    // copies, since GetAll takes no loading flags.
							    writer.Write("            ");
								writer.Write(base.BusinessClassName);
								writer.Write(" testObject = ");
								writer.Write(base.BusinessClassName);
								writer.Write(".GetAll();");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.IsNotNull(testObject);");
								writer.WriteLine();
								
								writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
								writer.WriteLine();
								
								writer.Write("            Assert.Greater(testObject.Count, 0);");
								writer.WriteLine();
							}
							else
							{
								writer.Write("            //Unable to determine type of FETCH test to generate.");
								writer.WriteLine();
							}
							writer.Write("        }");
							writer.WriteLine();
							writer.WriteLine();
							// Closes the synchronous region. The two WriteLine calls after it
							// leave an empty line before the asynchronous region, or at the end of
							// the output when that region is skipped.
							writer.Write("        #endregion");
							writer.WriteLine();
							writer.WriteLine();

							// IncludeSilverlightSupport comes from the base template. When it is
							// false, the output ends after the synchronous region and none of the
							// four asynchronous tests are emitted.
							if (base.IncludeSilverlightSupport)
							{
								writer.Write("        ");
								writer.WriteLine();
								// The asynchronous region is labelled the same way, e.g. "#region
								// Asynchronous Fetch Customer Tests".
								writer.Write("        #region Asynchronous Fetch ");
								writer.Write(base.BusinessClassName);
								writer.Write(" Tests");
								writer.WriteLine();
								writer.Write("        ");
								writer.WriteLine();
								writer.Write("        /// <summary>");
								writer.WriteLine();
								writer.Write("        /// Tests the ability to fetch asynchronously with lazy loading, with child objects");
								writer.WriteLine();
								writer.Write("        /// </summary>");
								writer.WriteLine();
								writer.Write("        [Test]");
								writer.WriteLine();
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								writer.Write("FetchAsyncWithLazyLoadingWithChildObjects()");
								writer.WriteLine();
								writer.Write("        {");
								writer.WriteLine();
								// The same twelve names select the same three body kinds here as
								// in the synchronous region.
								if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
								{
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine();
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNull(typeof (");
									writer.Write(base.BusinessClassName);
									// The asynchronous child-kind check looks for "Get" plus the
									// class name plus "Async", e.g. GetCustomerAsync, rather than
									// GetCustomer.
									writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + System.Convert.ToChar(34) + "));");
									writer.WriteLine();
								}
								else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
								{
									// For Int32 keys the asynchronous body is written but wrapped
									// in a C# block comment, so the emitted test compiles and runs
									// with an empty body.
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
                                        writer.Write("            /*");
                                        writer.WriteLine();
                                        writer.Write("            int idToUse = 1;");
										writer.WriteLine();
										
										writer.Write("            ");
										writer.Write(base.BusinessClassName);
										writer.Write(" testObject = ");
										writer.Write(base.BusinessClassName);
										writer.Write(".Get");
										writer.Write(base.BusinessClassName);
										// The inactive call mirrors the synchronous one with
										// "Async" added to the factory name, e.g. "Customer
										// testObject = Customer.GetCustomerAsync(idToUse, true,
										// true);".
										writer.Write("Async(idToUse, true, true);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();
										
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();

										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine();
                                        // Closing marker for the block comment opened above.
                                        // Everything from "int idToUse" through the AreEqual line
                                        // is inert in the generated code.
                                        writer.Write("            */");
                                        writer.WriteLine();
                                    }
									else
									{
										// The non-Int32 fallback sits outside the block comment,
										// so its comment line is emitted exactly as in the
										// synchronous tests.
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine();
									}
								}
								else if (MainTemplateName == "TestNameValueList.Generated.cst")
								{
                                    // The name-value list body is turned off differently: each
                                    // line starts with "//" instead of sitting inside a block
                                    // comment. Because the first line is built in pieces, the "//"
                                    // has to be written before BusinessClassName so the whole
                                    // declaration is commented out.
                                    writer.Write("            //");
                                    writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									// The commented-out call is written exactly as GetAllA(). It
									// sits behind "//", so that name has no effect on compilation.
									writer.Write(".GetAllA();");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.Greater(testObject.Count, 0);");
									writer.WriteLine();
								}
								else
								{
									// Same fallback as in the synchronous tests for names outside
									// the twelve known templates.
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine();
								}
								writer.Write("        }");
								writer.WriteLine();
								writer.Write("        ");
								writer.WriteLine();
								writer.Write("        /// <summary>");
								writer.WriteLine();
								writer.Write("        /// Tests the ability to fetch asynchronously with lazy loading, without child objects");
								writer.WriteLine();
								writer.Write("        /// </summary>");
								writer.WriteLine();
								writer.Write("        [Test]");
								writer.WriteLine();
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								// Second asynchronous test. It differs from the previous
								// asynchronous test only in its name and in the flags inside its
								// inactive body.
								writer.Write("FetchAsyncWithLazyLoadingNoChildObjects()");
								writer.WriteLine();
								writer.Write("        {");
								writer.WriteLine();
								if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
								{
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine();
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNull(typeof (");
									writer.Write(base.BusinessClassName);
									writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + System.Convert.ToChar(34) + "));");
									// Like the first asynchronous test, this checks the
									// Async-suffixed name. A child class that exposes only a
									// synchronous GetCustomer still passes this check.
									writer.WriteLine();
								}
								else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
								{
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
                                        writer.Write("            /*");
                                        writer.WriteLine();
                                        writer.Write("            int idToUse = 1;");
										writer.WriteLine();
										
										writer.Write("            ");
										writer.Write(base.BusinessClassName);
										writer.Write(" testObject = ");
										writer.Write(base.BusinessClassName);
										writer.Write(".Get");
										writer.Write(base.BusinessClassName);
										// The inactive call uses flags (true, false), matching the
										// second synchronous test.
										writer.Write("Async(idToUse, true, false);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();
										
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();

										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine();
                                        // Ends the block comment. It must stay paired with the
                                        // opener above it.
                                        writer.Write("            */");
                                        writer.WriteLine();
                                    }
									else
									{
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine();
									}
								}
								else if (MainTemplateName == "TestNameValueList.Generated.cst")
								{
                                    // The "//" on each line turns this body off in the same way as
                                    // in the first asynchronous test.
                                    writer.Write("            //");
                                    writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									writer.Write(".GetAllA();");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.Greater(testObject.Count, 0);");
									writer.WriteLine();
								}
								else
								{
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine();
								}
								writer.Write("        }");
								writer.WriteLine();
								writer.Write("        ");
								writer.WriteLine();
								writer.Write("        /// <summary>");
								writer.WriteLine();
								writer.Write("        /// Tests the ability to fetch asynchronously without lazy loading, with child objects");
								writer.WriteLine();
								writer.Write("        /// </summary>");
								writer.WriteLine();
								writer.Write("        [Test]");
								writer.WriteLine();
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								writer.Write("FetchAsyncNoLazyLoadingWithChildObjects()");
								writer.WriteLine();
								writer.Write("        {");
								writer.WriteLine();
								// Third asynchronous test. Its child-kind check is the same
								// Async-suffixed GetMethod lookup as in the two before it.
								if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
								{
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine();
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNull(typeof (");
									writer.Write(base.BusinessClassName);
									writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + System.Convert.ToChar(34) + "));");
									writer.WriteLine();
								}
								else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
								{
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
                                        writer.Write("            /*");
                                        writer.WriteLine();
                                        writer.Write("            int idToUse = 1;");
										writer.WriteLine();
										
										writer.Write("            ");
										writer.Write(base.BusinessClassName);
										writer.Write(" testObject = ");
										writer.Write(base.BusinessClassName);
										writer.Write(".Get");
										writer.Write(base.BusinessClassName);
										// (false, true) sits inside the block comment, mirroring
										// the third synchronous test.
										writer.Write("Async(idToUse, false, true);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();
										
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();

										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine();
                                        writer.Write("            */");
                                        writer.WriteLine();
                                    }
									else
									{
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine();
									}
								}
								else if (MainTemplateName == "TestNameValueList.Generated.cst")
								{
                                    writer.Write("            //");
                                    writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									writer.Write(".GetAllA();");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.Greater(testObject.Count, 0);");
									writer.WriteLine();
								}
								else
								{
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine();
								}
								writer.Write("        }");
								writer.WriteLine();
								writer.Write("        ");
								writer.WriteLine();
								writer.Write("        /// <summary>");
								writer.WriteLine();
								writer.Write("        /// Tests the ability to fetch asynchronously without lazy loading, without child objects");
								writer.WriteLine();
								writer.Write("        /// </summary>");
								writer.WriteLine();
								writer.Write("        [Test]");
								writer.WriteLine();
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								writer.Write("FetchAsyncNoLazyLoadingNoChildObjects()");
								writer.WriteLine();
								writer.Write("        {");
								writer.WriteLine();
								// Fourth asynchronous test, with the same three body kinds and the
								// same fallback as the others.
								if (MainTemplateName == "TestEditableChild.Generated.cst" || MainTemplateName == "TestEditableChildList.Generated.cst" || MainTemplateName == "TestReadOnlyChild.Generated.cst" || MainTemplateName == "TestReadOnlyChildList.Generated.cst")
								{
									writer.Write("            //Fetch factory method should not exist for this object.");
									writer.WriteLine();
									writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring create method is not available on this object" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            Assert.IsNull(typeof (");
									writer.Write(base.BusinessClassName);
									writer.Write(").GetMethod(" + System.Convert.ToChar(34) + "Get" + base.BusinessClassName + "Async" + System.Convert.ToChar(34) + "));");
									writer.WriteLine();
								}
								else if (MainTemplateName == "TestDynamicRoot.Generated.cst" || MainTemplateName == "TestDynamicRootList.Generated.cst" || MainTemplateName == "TestEditableRoot.Generated.cst" || MainTemplateName == "TestEditableRootList.Generated.cst" || MainTemplateName == "TestReadOnlyRoot.Generated.cst" || MainTemplateName == "TestReadOnlyRootList.Generated.cst" || MainTemplateName == "TestSwitchable.Generated.cst")
								{
									if (base.Entity.PrimaryKey.KeyMember.DataType == "Int32")
									{
                                        writer.Write("            /*");
                                        writer.WriteLine();
                                        writer.Write("            int idToUse = 1;");
										writer.WriteLine();
										
										writer.Write("            ");
										writer.Write(base.BusinessClassName);
										writer.Write(" testObject = ");
										writer.Write(base.BusinessClassName);
										writer.Write(".Get");
										writer.Write(base.BusinessClassName);
										// The inactive call uses the one-argument form, e.g.
										// Customer.GetCustomerAsync(idToUse), mirroring the last
										// synchronous test. Because it is commented out, no such
										// overload is needed for the file to compile.
										writer.Write("Async(idToUse);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();
										
										writer.Write("            Assert.IsNotNull(testObject);");
										writer.WriteLine();
										
										writer.Write("            Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + System.Convert.ToChar(34) + ");");
										writer.WriteLine();

										writer.Write("            Assert.AreEqual(testObject.");
										writer.Write(base.Entity.PrimaryKey.KeyMember);
										writer.Write(", idToUse);");
										writer.WriteLine();
                                        writer.Write("            */");
                                        writer.WriteLine();
                                    }
									else
									{
										writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
										writer.WriteLine();
									}
								}
								else if (MainTemplateName == "TestNameValueList.Generated.cst")
								{
                                    writer.Write("            //");
                                    writer.Write(base.BusinessClassName);
									writer.Write(" testObject = ");
									writer.Write(base.BusinessClassName);
									writer.Write(".GetAllA();");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring not null after fetch" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.IsNotNull(testObject);");
									writer.WriteLine();
									
									writer.Write("            //Console.WriteLine(" + System.Convert.ToChar(34) + "Ensuring list has items" + System.Convert.ToChar(34) + ");");
									writer.WriteLine();
									
									writer.Write("            //Assert.Greater(testObject.Count, 0);");
									writer.WriteLine();
								}
								else
								{
									writer.Write("            //Unable to determine type of FETCH test to generate.");
									writer.WriteLine();
								}
								writer.Write("        }");
								writer.WriteLine();
								writer.WriteLine();
								// Closes the asynchronous region. It is written only inside the
								// IncludeSilverlightSupport branch, so the region markers stay
								// balanced whether or not that branch runs.
								writer.Write("        #endregion");
								writer.WriteLine();
								writer.WriteLine();
							}
						}
					}
				}
			}
		}
	}
}
