/*
 * Writes the C# source of a block of NUnit test methods for a business class's fetch factory
 * methods to the supplied TextWriter. The render method always emits four synchronous tests inside
 * one region. It then emits four asynchronous tests in a second region, but only when
 * IncludeSilverlightSupport is true. Each test body comes from a switch on MainTemplateName: child
 * templates get an assertion that the Get factory method is absent, root-style templates fetch by
 * an integer id of 1, the name-value list template calls GetAll, and any other name gets only a
 * comment. BusinessClassName, MainTemplateName, Entity and IncludeSilverlightSupport are read from
 * the template object and must hold their values before rendering starts.
 */
using System;
using System.IO;

using CodeSmith.Engine;
using SchemaExplorer;
using CodeSmith.CustomProperties;

using CodeSmith.QuickStart;

namespace _CodeSmith
{
    public partial class QuickStart_cst : QuickStartCodeTemplate
    {
		public partial class NUnitTests : EntityMasterCodeTemplate
		{
            public partial class TestDynamicRootTemplate : TestCodeTemplate
            {
                public partial class TestDynamicRootGenerated : TestCodeTemplate
                {
                    public partial class TestCslaObjectFetchTemplate : TestCodeTemplate
                    {

#line 39 "TestCslaObjectFetch.cst"
 /// <summary>
 /// Writes all its output in one fixed order: the synchronous region header, four synchronous test
 /// methods, the region end, and then the optional asynchronous region. Emitted members are
 /// indented eight spaces and emitted statements twelve, so the text fits directly inside a test
 /// class body. The method returns nothing; everything it produces goes to writer.
 /// </summary>
 private void __RenderMethod1(TextWriter writer, Control control){ 
#line default
#line hidden
        // Uses Write rather than WriteLine so the class name and the word Tests land on the same
        // emitted line. For a BusinessClassName of Order the result is "#region Synchronous Fetch
        // Order Tests".
        writer.Write("        #region Synchronous Fetch ");

#line 41 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine(" Tests");
        writer.WriteLine("        ");
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch synchronously with lazy loading, with child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        // Each test name is built from three writes: this prefix, the class name, then a suffix
        // line that also ends the signature. For Order this produces "public void
        // TestOrderFetchWithLazyLoadingWithChildObjects()".
        writer.Write("        public void Test");

#line 52 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine("FetchWithLazyLoadingWithChildObjects()");
        writer.WriteLine("        {");

#line 54 "TestCslaObjectFetch.cst"
 // The switch compares exact, case-sensitive template file names, including the ".Generated.cst"
 // suffix. A template name that matches no case, including a null one, falls to default. There the
 // emitted test contains only a comment, so it compiles and passes without asserting anything.
 switch (MainTemplateName) {
// For the four child template kinds, the emitted test checks by reflection that the type exposes
// no public method named Get plus the class name. Convert.ToChar(34) is the double-quote
// character, used to put string literals into the emitted code. For Order this emits
// Assert.IsNull(typeof (Order).GetMethod("GetOrder"));.
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	// Only an exact DataType of "Int32" gets a real fetch test, because the emitted code
	// hard-codes "int idToUse = 1". Any other key type gets just a comment line, and the test
	// method has no assertions.
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	writer.WriteLine("            int idToUse = 1;");
	// This first test passes true, true after the id, matching its name of lazy loading with child
	// objects. The four synchronous tests pass (true, true), (true, false), (false, true) and
	// finally the id alone. For Order this emits "Order testObject = Order.GetOrder(idToUse, true,
	// true);".
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "(idToUse, true, true);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	// KeyMember is joined into the string through its string conversion, and whatever that yields
	// becomes the property name read from testObject. The emitted test fetches id 1 and then
	// checks the key equals 1, so it only passes when the data source has a row with that key.
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	}
	else
	{
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// The name-value list branch ignores the key type and calls GetAll. The emitted assertion
	// requires Count to be greater than 0, so an empty data source makes the emitted test fail.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAll();");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.Greater(testObject.Count, 0);");
	break;
default:
    // Reached for any template name not listed above. It emits one comment line, leaving the test
    // method body otherwise empty.
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        // Closes the emitted method body. Every branch above writes only statements or comments,
        // so the braces balance whichever case runs.
        writer.WriteLine("        }");
        writer.WriteLine("        ");
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch synchronously with lazy loading, without child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        // Starts the second synchronous test, which uses the same prefix-name-suffix pattern with
        // the suffix FetchWithLazyLoadingNoChildObjects.
        writer.Write("        public void Test");

#line 124 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine("FetchWithLazyLoadingNoChildObjects()");
        writer.WriteLine("        {");

#line 126 "TestCslaObjectFetch.cst"
 // Has the same cases and branches as the first switch. In the integer-key branch, only the third
 // argument of the emitted Get call differs.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	writer.WriteLine("            int idToUse = 1;");
	// Emits the call with (idToUse, true, false), matching the test's lazy-loading,
	// no-child-objects name. For Order this is "Order.GetOrder(idToUse, true, false)".
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "(idToUse, true, false);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	}
	else
	{
	// Same placeholder as the first test. A non-Int32 key leaves this test without assertions as
	// well.
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// Identical to the name-value list branch of the first test. GetAll takes no flags, so all
	// four synchronous list tests emit the same body.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAll();");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.Greater(testObject.Count, 0);");
	break;
default:
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine();
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch synchronously without lazy loading with child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        // Starts the third synchronous test, which covers fetching without lazy loading but with
        // child objects.
        writer.Write("        public void Test");

#line 199 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine("FetchNoLazyLoadingWithChildObjects()");
        writer.WriteLine("        {");

#line 201 "TestCslaObjectFetch.cst"
 // Again the same case layout. Adding a new template kind means editing all eight switches,
 // because each one is written out separately.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	writer.WriteLine("            int idToUse = 1;");
	// Emits (idToUse, false, true), so the first flag is now false and the second is true,
	// matching the name NoLazyLoadingWithChildObjects.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "(idToUse, false, true);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	}
	else
	{
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// Same GetAll body as the other synchronous list tests.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAll();");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.Greater(testObject.Count, 0);");
	break;
default:
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine("        ");
        writer.WriteLine("         /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch synchronously without lazy loading without child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        // Starts the fourth synchronous test. The blank-looking summary line above it is emitted
        // exactly as written.
        writer.Write("        public void Test");

#line 271 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        // The suffix FetchSyndNoLazyLoadingNoChildObjects is emitted verbatim. Changing this text
        // changes the name of the generated test method.
        writer.WriteLine("FetchSyndNoLazyLoadingNoChildObjects()");
        writer.WriteLine("        {");

#line 273 "TestCslaObjectFetch.cst"
 // The last synchronous switch. It differs from the others only in calling the single-argument Get
 // overload.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	writer.WriteLine("            int idToUse = 1;");
	// Emits the call with only the id, so the business class must expose a Get method that takes
	// one argument. For Order this is "Order.GetOrder(idToUse)".
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "(idToUse);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	}
	else
	{
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// Same GetAll body as in the three tests before it.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAll();");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.Greater(testObject.Count, 0);");
	break;
default:
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine();
        // Closes the synchronous region before the asynchronous check, so that region is always
        // complete even when no asynchronous tests follow.
        writer.WriteLine("        #endregion");
        writer.WriteLine();

#line 340 "TestCslaObjectFetch.cst"
 // When IncludeSilverlightSupport is false, nothing past this point is written. The output then
 // ends with the synchronous region's closing lines.
 if (IncludeSilverlightSupport) { 
#line default
#line hidden
        writer.WriteLine("        ");
        // Opens a second region named like the first, with Asynchronous in place of Synchronous.
        // For Order this is "#region Asynchronous Fetch Order Tests".
        writer.Write("        #region Asynchronous Fetch ");

#line 342 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine(" Tests");
        writer.WriteLine("        ");
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch asynchronously with lazy loading, with child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        writer.Write("        public void Test");

#line 353 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        // The asynchronous test names insert Async after Fetch. Apart from that they follow the
        // same four lazy-loading and child-object combinations as the synchronous tests.
        writer.WriteLine("FetchAsyncWithLazyLoadingWithChildObjects()");
        writer.WriteLine("        {");

#line 355 "TestCslaObjectFetch.cst"
 // Has the same case list as the synchronous switches. What changes is the emitted method name and
 // the fact that the fetch bodies are disabled.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	// For child templates the reflection check looks for Get plus the class name plus Async. For
	// Order this is GetMethod("GetOrderAsync").
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	// The whole integer-key body is wrapped in a block comment. The emitted test therefore has no
	// active statements and passes trivially, and the Async call inside it is never compiled
	// against the business class.
	writer.WriteLine("            /*");
	writer.WriteLine("            int idToUse = 1;");
	// Inside the block comment, the call mirrors the synchronous pattern with an Async suffix and
	// the flags (true, true).
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "Async(idToUse, true, true);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	writer.WriteLine("            */");
	}
	else
	{
	// A non-Int32 key still gets only the placeholder comment, just as in the synchronous tests.
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// Each name-value list line here starts with a line comment, so nothing is compiled. GetAllA
	// appears only inside that comment text.
	writer.WriteLine("            //" + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAllA();");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.IsNotNull(testObject);");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.Greater(testObject.Count, 0);");
	break;
default:
    // Same default as the synchronous tests: one comment line and an empty test.
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine("        ");
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch asynchronously with lazy loading, without child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        writer.Write("        public void Test");

#line 445 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine("FetchAsyncWithLazyLoadingNoChildObjects()");
        writer.WriteLine("        {");

#line 447 "TestCslaObjectFetch.cst"
 // The second asynchronous switch repeats the first, apart from the flags inside the commented-out
 // call.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	// Opens the block comment that disables this test's fetch body in the emitted code.
	writer.WriteLine("            /*");
	writer.WriteLine("            int idToUse = 1;");
	// The commented-out call passes (true, false), matching lazy loading without child objects.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "Async(idToUse, true, false);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	// Closes the block comment. The opening and closing markers are emitted in the same branch, so
	// the emitted comment is always balanced.
	writer.WriteLine("            */");
	}
	else
	{
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// Commented-out GetAllA lines, the same as in the first asynchronous test.
	writer.WriteLine("            //" + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAllA();");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.IsNotNull(testObject);");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.Greater(testObject.Count, 0);");
	break;
default:
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine("        ");
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch asynchronously without lazy loading, with child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        writer.Write("        public void Test");

#line 537 "TestCslaObjectFetch.cst"
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine("FetchAsyncNoLazyLoadingWithChildObjects()");
        writer.WriteLine("        {");

#line 539 "TestCslaObjectFetch.cst"
 // The third asynchronous switch, covering no lazy loading with child objects.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	writer.WriteLine("            /*");
	writer.WriteLine("            int idToUse = 1;");
	// The commented-out call passes (false, true).
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "Async(idToUse, false, true);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	writer.WriteLine("            */");
	}
	else
	{
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// Again only comment lines are emitted for the name-value list template.
	writer.WriteLine("            //" + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAllA();");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.IsNotNull(testObject);");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.Greater(testObject.Count, 0);");
	break;
default:
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine("        ");
        writer.WriteLine("        /// <summary>");
        writer.WriteLine("        /// Tests the ability to fetch asynchronously without lazy loading, without child objects");
        writer.WriteLine("        /// </summary>");
        writer.WriteLine("        [Test]");
        writer.Write("        public void Test");

#line 622 "TestCslaObjectFetch.cst"
 // The fourth asynchronous test name writes Async in the same place as the other asynchronous
 // tests.
 writer.Write(this.BusinessClassName); 
#line default
#line hidden
        writer.WriteLine("FetchAsyncNoLazyLoadingNoChildObjects()");
        writer.WriteLine("        {");

#line 624 "TestCslaObjectFetch.cst"
 // The last switch, whose integer-key branch comments out a single-argument Async call.
 switch (MainTemplateName) {
case "TestEditableChild.Generated.cst":
case "TestEditableChildList.Generated.cst":
case "TestReadOnlyChild.Generated.cst":
case "TestReadOnlyChildList.Generated.cst":
	writer.WriteLine("            //Fetch factory method should not exist for this object.");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring create method is not available on this object" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNull(typeof (" + this.BusinessClassName + ").GetMethod(" + Convert.ToChar(34) + "Get" + this.BusinessClassName + "Async" + Convert.ToChar(34) + "));");
	break;
case "TestDynamicRoot.Generated.cst":
case "TestDynamicRootList.Generated.cst":
case "TestEditableRoot.Generated.cst":
case "TestEditableRootList.Generated.cst":
case "TestReadOnlyRoot.Generated.cst":
case "TestReadOnlyRootList.Generated.cst":
case "TestSwitchable.Generated.cst":
	if (Entity.PrimaryKey.KeyMember.DataType == "Int32") 
	{ 
	writer.WriteLine("            /*");
	writer.WriteLine("            int idToUse = 1;");
	// Inside the block comment, the call passes only the id, mirroring the last synchronous test.
	writer.WriteLine("            " + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".Get" + this.BusinessClassName + "Async(idToUse);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.IsNotNull(testObject);");
	writer.WriteLine("            Console.WriteLine(" + Convert.ToChar(34) + "Ensuring proper object was fetch by checking primary key" + Convert.ToChar(34) +");");
	writer.WriteLine("            Assert.AreEqual(testObject." + (Entity.PrimaryKey.KeyMember) + ", idToUse);");
	writer.WriteLine("            */");
	}
	else
	{
	writer.WriteLine("            //Non-integer foreign key detected. Unable to generate FETCH test.");
	}
	break;
case "TestNameValueList.Generated.cst":
	// The same commented-out list lines as the other three asynchronous tests.
	writer.WriteLine("            //" + this.BusinessClassName + " testObject = " + this.BusinessClassName + ".GetAllA();");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring not null after fetch" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.IsNotNull(testObject);");
	writer.WriteLine("            //Console.WriteLine(" + Convert.ToChar(34) + "Ensuring list has items" + Convert.ToChar(34) +");");
	writer.WriteLine("            //Assert.Greater(testObject.Count, 0);");
	break;
default:
    writer.WriteLine("            //Unable to determine type of FETCH test to generate.");
	break; 
} 
#line default
#line hidden
        writer.WriteLine("        }");
        writer.WriteLine();
        // Closes the asynchronous region. This line is written only inside the
        // IncludeSilverlightSupport block, so it pairs with the region opened above.
        writer.WriteLine("        #endregion");
        writer.WriteLine();

#line 705 "TestCslaObjectFetch.cst"
 } 
#line default
#line hidden

#line 706 "TestCslaObjectFetch.cst"
 } 
#line default
#line hidden
                    }
                }
            }
        }
    }
}
