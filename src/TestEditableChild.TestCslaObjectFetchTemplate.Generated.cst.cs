/*
 * Writes NUnit test methods as C# source text to the supplied TextWriter, to check the fetch
 * factory methods of a generated business class. A single render method emits a region of four
 * synchronous tests and, when IncludeSilverlightSupport is true, a second region of four
 * asynchronous tests. Each test body comes from a switch on MainTemplateName. Child templates get
 * a reflection check that the Get factory is absent. Root and switchable templates get a
 * fetch-by-key test only when the primary key's DataType is Int32, and name-value lists get a
 * GetAll check. BusinessClassName, MainTemplateName, Entity and IncludeSilverlightSupport are read
 * from the enclosing template class on every call, so their values at render time decide the whole
 * output.
 */
namespace _CodeSmith {
	using System;
	using System.IO;
	using SchemaExplorer;
	using CodeSmith.Engine;
	using System.Security;
	using System.Security.Permissions;
			using CodeSmith.QuickStart;
	using SchemaHelper.CSharpExtensions;
	using CodeSmith.CustomProperties;
	using QuickStart.Generation;
	using CodeSmith.QuickStart.NUnitTests;

	
	using CodeSmith.SchemaHelper;
	using SchemaHelper.Extensions;

	
	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate {
		
		public partial class NUnitTests : CodeSmith.QuickStart.EntityMasterCodeTemplate {
			
			public partial class TestEditableChildTemplate : CodeSmith.QuickStart.TestCodeTemplate {
				
				public partial class TestEditableChild : CodeSmith.QuickStart.TestCodeTemplate {
					
					public partial class TestCslaObjectFetchTemplate : CodeSmith.QuickStart.TestCodeTemplate
					{
						/// <summary>
						/// Output is strictly sequential. Each region header, summary block, [Test]
						/// attribute and method body is written in the order it will appear in the
						/// generated file, so moving a Write call moves text in the emitted test
						/// class. Each emitted line is a Write of the indented text followed by a
						/// WriteLine of an empty string, which ends the line with the writer's
						/// newline.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// Opens a #region whose label includes the class name. For example,
							// BusinessClassName Order gives "#region Synchronous Fetch Order
							// Tests". The matching #endregion is written after the fourth
							// synchronous test. The two must stay paired, because an unbalanced
							// #region directive stops the generated file from compiling.
							writer.Write("        #region Synchronous Fetch ");
							writer.Write(this.BusinessClassName);
							writer.Write(" Tests");
							writer.WriteLine("");
							// A Write of eight spaces followed by an empty WriteLine emits a
							// whitespace-only spacer line between the region header and the first
							// test.
							writer.Write("        ");
							writer.WriteLine("");
							// The XML doc summary is written as three separate lines, so that each
							// line starts with the eight-space indent of a class member in the
							// generated file.
							writer.Write("        /// <summary>");
							writer.WriteLine("");
							writer.Write("        /// Tests the ability to fetch synchronously with lazy loading, with child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							// [Test] is NUnit's attribute that marks the following generated
							// method as a test case. The method is public and takes no parameters,
							// so it meets that attribute's requirements.
							writer.Write("        [Test]");
							writer.WriteLine("");
							// The method name is built from three writes. With BusinessClassName
							// Order it becomes TestOrderFetchWithLazyLoadingWithChildObjects. Each
							// of the eight tests uses a different suffix, so the names stay unique
							// within the generated class.
							writer.Write("        public void Test");
							writer.Write(this.BusinessClassName);
							writer.Write("FetchWithLazyLoadingWithChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// The body depends on MainTemplateName, compared as an exact,
							// case-sensitive string against template file names. Any name not
							// listed, including null, falls to the default case, and the body then
							// holds only a placeholder comment. Every test repeats this same
							// switch, so a new test template has to be added to the matching case
							// group in all eight switches.
							switch(MainTemplateName)
							{
								// The child and child-list templates share one body. The generated
								// test does not fetch anything; it asserts that the class exposes
								// no public Get factory.
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							// (char)34 is the double-quote character. It is used to place string
							// literals inside the emitted Console.WriteLine call. The emitted line
							// is therefore a normal call with a quoted message.
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							// These writes assemble Assert.IsNull(typeof
							// (Order).GetMethod("GetOrder")); for BusinessClassName Order.
							// Type.GetMethod called with only a name searches public methods, so
							// the assertion passes when no public method has that name. If several
							// public overloads share the name, it throws AmbiguousMatchException
							// instead of returning null.
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							writer.Write((char)34 + "));");
							writer.WriteLine("");
									
									break;
								// The root, root-list, dynamic and switchable templates get a real
								// fetch. The generated code calls the static Get factory with a
								// fixed key and then checks the object it returns.
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								// The emitted code declares idToUse as an int with the value 1.
								// This branch is therefore taken only when the key's DataType is
								// exactly the string Int32. Any other value, such as Int64 or
								// Guid, emits a single comment line instead of a test body.
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							// The generated test assumes the data source holds a record whose key
							// is 1. If no such record exists, the generated test fails at run
							// time.
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							// For Order this emits: Order testObject = Order.GetOrder(idToUse,
							// true, true); The two trailing literals are what set the four
							// synchronous tests apart. They are true, true here, then true, false,
							// then false, true, and the fourth test passes only the key.
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							writer.Write("(idToUse, true, true);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							// The message text is emitted as it stands, so this wording appears in
							// the console output of the generated test when it runs.
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							// Emits Assert.AreEqual(testObject.<key>, idToUse);. The property name
							// comes from writing KeyMember itself, so TextWriter.Write(object)
							// uses its ToString text. That text must match a property on the
							// business class, or the generated code will not compile.
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
							writer.Write(", idToUse);");
							writer.WriteLine("");
									}
								else
								{
							// The else branch writes only a comment line. The generated method
							// therefore compiles, with a body that makes no calls and no
							// assertions.
							writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
							writer.WriteLine("");
								}
									
									break;
								// A name-value list is fetched whole through a parameterless
								// GetAll. No key is needed, so the primary key type is not checked
								// in this case.
								case "TestNameValueList.Generated.cst":
									
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".GetAll();");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
							writer.WriteLine("");
							// Assert.Greater(testObject.Count, 0) requires at least one item. The
							// generated test therefore depends on the list's data source not being
							// empty; an empty list makes it fail.
							writer.Write("            Assert.Greater(testObject.Count, 0);");
							writer.WriteLine("");
									break;
								default:
							// An unrecognised template name still produces a method that compiles.
							// Its body is a single comment line between the braces written before
							// and after the switch.
							writer.Write("            //Unable to determine type of FETCH test to generate.");
							writer.WriteLine("");
									break;
							}
							// Closes the generated method. It is written after the switch, so
							// every case, including default, ends inside the same braces.
							writer.Write("        }");
							writer.WriteLine("");
							// A spacer line of eight spaces separates the first and second
							// generated tests.
							writer.Write("        ");
							writer.WriteLine("");
							writer.Write("        /// <summary>");
							writer.WriteLine("");
							writer.Write("        /// Tests the ability to fetch synchronously with lazy loading, without child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							// This is the second synchronous test. It matches the first in
							// structure and differs only in its name suffix and in the trailing
							// arguments of the Get call.
							writer.Write("        public void Test");
							writer.Write(this.BusinessClassName);
							writer.Write("FetchWithLazyLoadingNoChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// This switch repeats the first one case for case. A change to one
							// template group's body has to be made here and in the other six
							// switches, or the tests will differ in how they treat the same
							// template.
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							// This is the same reflection check as in the first test. All four
							// synchronous child bodies look up the plain Get name, so they emit
							// identical assertions.
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							writer.Write((char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								// KeyMember's DataType is read again here instead of once for the
								// whole method. All eight tests agree only as long as Entity stays
								// the same during a render.
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// Here the call ends with true, false. For Order the emitted line is:
							// Order testObject = Order.GetOrder(idToUse, true, false);
							writer.Write("(idToUse, true, false);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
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
									
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							// The name-value list bodies are identical across all four synchronous
							// tests. GetAll takes no flags, so the lazy-loading and child-object
							// variants all emit the same call.
							writer.Write(".GetAll();");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.Greater(testObject.Count, 0);");
							writer.WriteLine("");
									break;
								default:
							writer.Write("            //Unable to determine type of FETCH test to generate.");
							writer.WriteLine("");
									break;
							}
							writer.Write("        }");
							writer.WriteLine("");
							// Two empty WriteLine calls in a row leave one fully blank line
							// between the second and third tests. The other gaps use a line of
							// eight spaces instead.
							writer.WriteLine("");
							writer.Write("        /// <summary>");
							writer.WriteLine("");
							writer.Write("        /// Tests the ability to fetch synchronously without lazy loading with child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							writer.Write("        public void Test");
							writer.Write(this.BusinessClassName);
							writer.Write("FetchNoLazyLoadingWithChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// This is the third synchronous test's switch. The case groups and
							// bodies are the same; only the flags in the Get call change.
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							writer.Write((char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// This test passes false, true. For Order the emitted line is: Order
							// testObject = Order.GetOrder(idToUse, false, true);
							writer.Write("(idToUse, false, true);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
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
									
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".GetAll();");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.Greater(testObject.Count, 0);");
							writer.WriteLine("");
									break;
								default:
							writer.Write("            //Unable to determine type of FETCH test to generate.");
							writer.WriteLine("");
									break;
							}
							writer.Write("        }");
							writer.WriteLine("");
							// A spacer line separates the third and fourth synchronous tests.
							writer.Write("        ");
							writer.WriteLine("");
							writer.Write("         /// <summary>");
							writer.WriteLine("");
							writer.Write("        /// Tests the ability to fetch synchronously without lazy loading without child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							// The fourth test's name suffix is written exactly as it stands. It
							// stays distinct from the other seven, so the generated class has no
							// duplicate method names.
							writer.Write("        public void Test");
							writer.Write(this.BusinessClassName);
							writer.Write("FetchSyndNoLazyLoadingNoChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							writer.Write((char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// The fourth synchronous test calls the single-argument overload. For
							// Order the emitted line is: Order testObject =
							// Order.GetOrder(idToUse); The generated class must therefore expose a
							// public Get overload that takes only the key.
							writer.Write("(idToUse);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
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
									
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".GetAll();");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.Greater(testObject.Count, 0);");
							writer.WriteLine("");
									break;
								default:
							writer.Write("            //Unable to determine type of FETCH test to generate.");
							writer.WriteLine("");
									break;
							}
							writer.Write("        }");
							writer.WriteLine("");
							writer.WriteLine("");
							// Closes the synchronous region opened at the start of the method. It
							// is written before the IncludeSilverlightSupport check, so the
							// synchronous region is always balanced, whether or not the
							// asynchronous region follows.
							writer.Write("        #endregion");
							writer.WriteLine("");
							writer.WriteLine("");
							// The asynchronous region and its four tests are emitted only when
							// IncludeSilverlightSupport is true. When it is false, output ends
							// after the synchronous #endregion, and the generated class has four
							// fetch tests instead of eight.
							if (this.IncludeSilverlightSupport)
							{
							writer.Write("        ");
							writer.WriteLine("");
							// The async region's #region and #endregion are both written inside
							// this if block. Skipping the block therefore leaves no unbalanced
							// directive behind.
							writer.Write("        #region Asynchronous Fetch ");
							writer.Write(this.BusinessClassName);
							writer.Write(" Tests");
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
							writer.Write(this.BusinessClassName);
							// The async tests put Async into their names, for example
							// TestOrderFetchAsyncWithLazyLoadingWithChildObjects. This keeps them
							// distinct from the four synchronous method names.
							writer.Write("FetchAsyncWithLazyLoadingWithChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							// The template grouping is the same as in the synchronous switches.
							// What changes is the method name that is looked up and how the root
							// and name-value-list bodies are emitted.
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							// The looked-up name gains an Async suffix, so for Order the child
							// check becomes Assert.IsNull(typeof
							// (Order).GetMethod("GetOrderAsync"));. The lookup is still a
							// public-method search by name.
							writer.Write("Async" + (char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            /*");
							writer.WriteLine("");
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// Inside the comment block, the call for Order reads
							// Order.GetOrderAsync(idToUse, true, true);. Because it is commented
							// out, the generated class compiles whether or not a method with that
							// name exists.
							writer.Write("Async(idToUse, true, true);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
							writer.Write(", idToUse);");
							writer.WriteLine("");
							writer.Write("            */");
							writer.WriteLine("");
									}
								else
								{
							// The non-Int32 branch writes the same single comment as the
							// synchronous tests and no block-comment markers, so there is nothing
							// to close.
							writer.Write("            //Non-integer foreign key detected. Unable to generate FETCH test.");
							writer.WriteLine("");
								}
									
									break;
								case "TestNameValueList.Generated.cst":
									
							// The name-value list's async lines are disabled line by line with a
							// // prefix rather than a block comment. The first line writes the
							// class name directly after the //, giving for Order: //Order
							// testObject = Order.GetAllA();
							writer.Write("            //");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							// GetAllA is emitted as it stands. Because the line is a comment, this
							// name is never compiled against the business class.
							writer.Write(".GetAllA();");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            //Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            //Assert.Greater(testObject.Count, 0);");
							writer.WriteLine("");
									break;
								default:
							// The default placeholder is the same text as in the synchronous
							// tests. An unknown template still gets a method that compiles.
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
							writer.Write(this.BusinessClassName);
							// This is the second async test. It mirrors the second synchronous
							// test in its naming and in the flags it would pass.
							writer.Write("FetchAsyncWithLazyLoadingNoChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							// This is the same GetAsync name check as in the previous async test.
							// The lazy-loading and child-object variants do not change the name
							// that is looked up.
							writer.Write("Async" + (char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            /*");
							writer.WriteLine("");
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// The commented-out call passes true, false, mirroring the second
							// synchronous test. For Order: Order.GetOrderAsync(idToUse, true,
							// false);
							writer.Write("Async(idToUse, true, false);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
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
									
							// These are the same // prefixed lines as in the first async test.
							// Every async name-value-list body emits text only and makes no
							// assertion.
							writer.Write("            //");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".GetAllA();");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            //Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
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
							writer.Write(this.BusinessClassName);
							// This is the third async test, mirroring
							// FetchNoLazyLoadingWithChildObjects on the synchronous side.
							writer.Write("FetchAsyncNoLazyLoadingWithChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							writer.Write("Async" + (char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            /*");
							writer.WriteLine("");
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// The commented-out call passes false, true, mirroring the third
							// synchronous test. For Order: Order.GetOrderAsync(idToUse, false,
							// true);
							writer.Write("Async(idToUse, false, true);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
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
									
							writer.Write("            //");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".GetAllA();");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            //Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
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
							writer.Write("        /// Tests the ability to fetch asynchronously without lazy loading, without child objects");
							writer.WriteLine("");
							writer.Write("        /// </summary>");
							writer.WriteLine("");
							writer.Write("        [Test]");
							writer.WriteLine("");
							writer.Write("        public void Test");
							writer.Write(this.BusinessClassName);
							// This is the fourth async test. Its suffix spells out Async,
							// NoLazyLoading and NoChildObjects.
							writer.Write("FetchAsyncNoLazyLoadingNoChildObjects()");
							writer.WriteLine("");
							writer.Write("        {");
							writer.WriteLine("");
							switch(MainTemplateName)
							{
								case "TestEditableChild.Generated.cst":
								case "TestEditableChildList.Generated.cst":
								case "TestReadOnlyChild.Generated.cst":
								case "TestReadOnlyChildList.Generated.cst":
									
							writer.Write("            //Fetch factory method should not exist for this object.");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring create method is not available on this object" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNull(typeof (");
							writer.Write(this.BusinessClassName);
							writer.Write(")" + ".GetMethod(" + (char)34 + "Get");
							writer.Write(this.BusinessClassName);
							writer.Write("Async" + (char)34 + "));");
							writer.WriteLine("");
									
									break;
								case "TestDynamicRoot.Generated.cst":
								case "TestDynamicRootList.Generated.cst":
								case "TestEditableRoot.Generated.cst":
								case "TestEditableRootList.Generated.cst":
								case "TestReadOnlyRoot.Generated.cst":
								case "TestReadOnlyRootList.Generated.cst":
								case "TestSwitchable.Generated.cst":
									
								if(Entity.PrimaryKey.KeyMember.DataType=="Int32")
								{
							writer.Write("            /*");
							writer.WriteLine("");
							writer.Write("            int idToUse = 1;");
							writer.WriteLine("");
							writer.Write("            ");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".Get");
							writer.Write(this.BusinessClassName);
							// This is the single-argument async call, mirroring the fourth
							// synchronous test's key-only Get. For Order it reads
							// Order.GetOrderAsync(idToUse);
							writer.Write("Async(idToUse);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            Console.WriteLine(" + (char)34 + "Ensuring proper object was fetch by checking primary key" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            Assert.AreEqual(testObject.");
							writer.Write(Entity.PrimaryKey.KeyMember);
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
									
							// This is the last name-value-list body. Like the other async ones, it
							// is fully commented out, so the generated method body ends up empty
							// of statements.
							writer.Write("            //");
							writer.Write(this.BusinessClassName);
							writer.Write(" testObject = ");
							writer.Write(this.BusinessClassName);
							writer.Write(".GetAllA();");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring not null after fetch" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            //Assert.IsNotNull(testObject);");
							writer.WriteLine("");
							writer.Write("            //Console.WriteLine(" + (char)34 + "Ensuring list has items" + (char)34 + ");");
							writer.WriteLine("");
							writer.Write("            //Assert.Greater(testObject.Count, 0);");
							writer.WriteLine("");
									break;
								default:
							writer.Write("            //Unable to determine type of FETCH test to generate.");
							writer.WriteLine("");
									break;
							}
							// Closes the last async test method. It is written after the switch,
							// so it applies to every case.
							writer.Write("        }");
							writer.WriteLine("");
							writer.WriteLine("");
							// Closes the asynchronous region. Together with the blank line after
							// it, this is the final output of the method when Silverlight support
							// is enabled.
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
