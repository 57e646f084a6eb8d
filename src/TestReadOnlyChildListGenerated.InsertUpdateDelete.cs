/*
 * Three nested template classes write the C# source text of NUnit test methods for inserting,
 * updating and deleting the business class. The insert and update templates each register one
 * DelegateControl whose anonymous delegate writes a region holding a [Test] method named after
 * BusinessClassName. The method body is empty when MainTemplateName is one of the listed template
 * names; otherwise it is a single placeholder comment. When IncludeSilverlightSupport is set, a
 * second region follows with the method name ending in A. The delete template instead passes its
 * writer to QuickStart_cst.RenderTwin, naming a template type at another nested path.
 */
using System.ComponentModel;
using System.IO;
using CodeSmith.Engine;
using CodeSmith.QuickStart;

namespace _CodeSmith
{
	public partial class QuickStart_cst : QuickStartCodeTemplate
	{
		public partial class NUnitTests : EntityMasterCodeTemplate
		{
			public partial class TestReadOnlyChildListTemplate : TestCodeTemplate
			{
				public partial class TestReadOnlyChildListGenerated : TestCodeTemplate
				{
					/// <summary>
					/// Test CSLA Object Insert
					/// </summary>
					public class TestCslaObjectInsertTemplate : TestCodeTemplate
					{
						/// <summary>
						/// Browsable(false) keeps this out of the property grid. Each read builds a
						/// new RuntimeCodeTemplateInfo of the type nested at the path given here;
						/// nothing is cached.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new QuickStart_cst.NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildList.TestCslaObjectInsertTemplate.RuntimeCodeTemplateInfo(); }
						}

						/// <summary>
						/// The setter stores the value first and then raises OnPropertyChanged with
						/// the property name, so listeners read the new value.
						/// </summary>
						[Description("The name of the main template.")]
						[Category("1. Main Template Name")]
						public string MainTemplateName
						{
							get { return _mainTemplateName; }
							set
							{
								_mainTemplateName = value;
								this.OnPropertyChanged("MainTemplateName");
							}
						}
						/// <summary>
						/// Stays null until set, and a null string goes to the default branch of
						/// the switches below, giving the placeholder body.
						/// </summary>
						private string _mainTemplateName;

						/// <summary>
						/// The delegate closes over this, so MainTemplateName, BusinessClassName
						/// and IncludeSilverlightSupport are read when the control renders, not
						/// when this method runs; they only need to be set before output is
						/// produced.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = delegate(TextWriter writer, Control control)
							{
								// The eight leading spaces are part of the emitted text and set
								// the indentation of the generated region.
								writer.Write("        #region Synchronous Insert ");
								writer.Write(base.BusinessClassName);
								writer.Write(" Tests");
								writer.WriteLine();
								writer.WriteLine();
								writer.Write("        /// <summary>");
								writer.WriteLine();
								writer.Write("        /// Tests the ability to insert");
								writer.WriteLine();
								writer.Write("        /// </summary>");
								writer.WriteLine();
								writer.Write("        [Test]");
								writer.WriteLine();
								// The name is Test, then the class name, then Insert: for
								// BusinessClassName "Order" this writes "public void
								// TestOrderInsert()".
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								writer.Write("Insert()");
								writer.WriteLine();
								writer.Write("        {");
								writer.WriteLine();
								// Any of the twelve listed names leaves the generated body empty.
								// Any other value, null included, writes one placeholder comment
								// line as the body.
								switch (MainTemplateName)
								{
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestNameValueList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										break;
									default:
										writer.Write("            //Unable to determine type of INSERT test to generate.");
										writer.WriteLine();
										break;
								}
								// Closing brace, a blank line, then #endregion and another blank
								// line end the synchronous part before the optional asynchronous
								// one.
								writer.Write("        }");
								writer.WriteLine();
								writer.WriteLine();
								writer.Write("        #endregion");
								writer.WriteLine();
								writer.WriteLine();

								// The asynchronous region is written only when
								// IncludeSilverlightSupport is true. Its method gets an A suffix,
								// e.g. TestOrderInsertA, so it does not share a name with the
								// synchronous test.
								if(base.IncludeSilverlightSupport)
								{
									// This writes eight spaces followed by a newline, leaving a
									// whitespace-only separator line between the two regions.
									writer.Write("        ");
									writer.WriteLine();
									writer.Write("        #region Asynchronous Insert ");
									writer.Write(base.BusinessClassName);
									writer.Write(" Tests");
									writer.WriteLine();
									writer.WriteLine();
									writer.Write("        /// <summary>");
									writer.WriteLine();
									writer.Write("        /// Tests the ability to insert");
									writer.WriteLine();
									writer.Write("        /// </summary>");
									writer.WriteLine();
									writer.Write("        [Test]");
									writer.WriteLine();
									writer.Write("        public void Test");
									writer.Write(base.BusinessClassName);
									writer.Write("InsertA()");
									writer.WriteLine();
									writer.Write("        {");
									writer.WriteLine();
									// The name list and placeholder repeat the synchronous switch.
									// Editing only one of them makes the two generated bodies
									// disagree for the same MainTemplateName.
									switch (MainTemplateName)
									{
										case "TestDynamicRoot.Generated.cst":
										case "TestDynamicRootList.Generated.cst":
										case "TestEditableChild.Generated.cst":
										case "TestEditableChildList.Generated.cst":
										case "TestEditableRoot.Generated.cst":
										case "TestEditableRootList.Generated.cst":
										case "TestNameValueList.Generated.cst":
										case "TestReadOnlyChild.Generated.cst":
										case "TestReadOnlyChildList.Generated.cst":
										case "TestReadOnlyRoot.Generated.cst":
										case "TestReadOnlyRootList.Generated.cst":
										case "TestSwitchable.Generated.cst":
											break;
										default:
											writer.Write("            //Unable to determine type of INSERT test to generate.");
											writer.WriteLine();
											break;
									}
									writer.Write("        }");
									writer.WriteLine();
									writer.WriteLine();
									writer.Write("        #endregion");
									writer.WriteLine();
									writer.WriteLine();
								}
							};

							// Adding the control to Controls is what puts the delegate's output
							// into the rendered template.
							this.Controls.Add(renderControl);
						}

						/// <summary>
						/// Left empty, so this template sets no property defaults of its own.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}

						/// <summary>
						/// Left empty, so unknown directive attributes are not acted on here.
						/// </summary>
						protected override void SetUnknownDirectiveAttributes()
						{
						}
					}

					/// <summary>
					/// Test CSLA Object Update
					/// </summary>
					public class TestCslaObjectUpdateTemplate : TestCodeTemplate
					{
						/// <summary>
						/// Browsable(false) hides this from the property grid; each read returns a
						/// new RuntimeCodeTemplateInfo of the type at the nested path shown.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new QuickStart_cst.NUnitTests.TestReadOnlyChildListTemplate.TestReadOnlyChildList.TestCslaObjectUpdateTemplate.RuntimeCodeTemplateInfo(); }
						}

						/// <summary>
						/// As in the insert template, the value is stored before OnPropertyChanged
						/// is raised with the property name.
						/// </summary>
						[Description("The name of the main template.")]
						[Category("1. Main Template Name")]
						public string MainTemplateName
						{
							get { return _mainTemplateName; }
							set
							{
								_mainTemplateName = value;
								this.OnPropertyChanged("MainTemplateName");
							}
						}
						private string _mainTemplateName;

						/// <summary>
						/// Output follows the insert template, with Update in the method name and
						/// UPDATE in the placeholder comment.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = delegate(TextWriter writer, Control control)
							{
								writer.Write("        #region Synchronous Update ");
								writer.Write(base.BusinessClassName);
								writer.Write(" Tests");
								writer.WriteLine();
								writer.WriteLine();
								writer.Write("        /// <summary>");
								writer.WriteLine();
								writer.Write("        /// Tests the ability to update");
								writer.WriteLine();
								writer.Write("        /// </summary>");
								writer.WriteLine();
								writer.Write("        [Test]");
								writer.WriteLine();
								writer.Write("        public void Test");
								writer.Write(base.BusinessClassName);
								writer.Write("Update()");
								writer.WriteLine();
								writer.Write("        {");
								writer.WriteLine();
								// The same twelve names as the insert switch appear in a different
								// order; order in a switch of string cases does not change which
								// branch runs.
								switch (MainTemplateName)
								{
									case "TestEditableChild.Generated.cst":
									case "TestEditableChildList.Generated.cst":
									case "TestReadOnlyChild.Generated.cst":
									case "TestReadOnlyChildList.Generated.cst":
									case "TestReadOnlyRoot.Generated.cst":
									case "TestReadOnlyRootList.Generated.cst":
									case "TestDynamicRoot.Generated.cst":
									case "TestDynamicRootList.Generated.cst":
									case "TestEditableRoot.Generated.cst":
									case "TestEditableRootList.Generated.cst":
									case "TestNameValueList.Generated.cst":
									case "TestSwitchable.Generated.cst":
										break;
									default:
										writer.Write("            //Unable to determine type of UPDATE test to generate.");
										writer.WriteLine();
										break;
								}
								writer.Write("        }");
								writer.WriteLine();
								writer.WriteLine();
								writer.Write("        #endregion");
								writer.WriteLine();
								writer.WriteLine();
								// Here the asynchronous region is preceded by a plain WriteLine,
								// so the separator line is empty rather than eight spaces as in
								// the insert output.
								if(base.IncludeSilverlightSupport)
								{
									writer.WriteLine();
									writer.Write("        #region Asynchronous Update ");
									writer.Write(base.BusinessClassName);
									writer.Write(" Tests");
									writer.WriteLine();
									writer.WriteLine();
									writer.Write("        /// <summary>");
									writer.WriteLine();
									writer.Write("        /// Tests the ability to update");
									writer.WriteLine();
									writer.Write("        /// </summary>");
									writer.WriteLine();
									writer.Write("        [Test]");
									writer.WriteLine();
									// With BusinessClassName "Order" this line and the next two
									// produce "public void TestOrderUpdateA()".
									writer.Write("        public void Test");
									writer.Write(base.BusinessClassName);
									writer.Write("UpdateA()");
									writer.WriteLine();
									writer.Write("        {");
									writer.WriteLine();
									switch (MainTemplateName)
									{
										case "TestEditableChild.Generated.cst":
										case "TestEditableChildList.Generated.cst":
										case "TestReadOnlyChild.Generated.cst":
										case "TestReadOnlyChildList.Generated.cst":
										case "TestReadOnlyRoot.Generated.cst":
										case "TestReadOnlyRootList.Generated.cst":
										case "TestDynamicRoot.Generated.cst":
										case "TestDynamicRootList.Generated.cst":
										case "TestEditableRoot.Generated.cst":
										case "TestEditableRootList.Generated.cst":
										case "TestNameValueList.Generated.cst":
										case "TestSwitchable.Generated.cst":
											break;
										default:
											writer.Write("            //Unable to determine type of UPDATE test to generate.");
											writer.WriteLine();
											break;
									}
									writer.Write("        }");
									writer.WriteLine();
									writer.WriteLine();
									writer.Write("        #endregion");
									writer.WriteLine();
									writer.WriteLine();
								}
							};

							this.Controls.Add(renderControl);
						}

						protected override void SetPropertyDefaults()
						{
						}

						protected override void SetUnknownDirectiveAttributes()
						{
						}
					}

					/// <summary>
					/// Test CSLA Object Delete
					/// </summary>
					public partial class TestCslaObjectDeleteTemplate : TestCodeTemplate
					{
						/// <summary>
						/// This returns the info type nested under the TestEditableChildTemplate
						/// path, the same template type that the render method below passes to
						/// RenderTwin.
						/// </summary>
						[Browsable(false)]
						public override ICodeTemplateInfo CodeTemplateInfo
						{
							get { return new QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.RuntimeCodeTemplateInfo(); }
						}

						/// <summary>
						/// Same backing-field pattern as the other two templates: the value is
						/// stored and then OnPropertyChanged is raised with the property name.
						/// </summary>
						[Category("1. Main Template Name")]
						[Description("The name of the main template.")]
						public string MainTemplateName
						{
							get { return _mainTemplateName; }
							set
							{
								_mainTemplateName = value;
								this.OnPropertyChanged("MainTemplateName");
							}
						}
						private string _mainTemplateName;

						/// <summary>
						/// The render logic is a named method wrapped in a RenderMethod delegate
						/// instead of an anonymous delegate; one control is still registered.
						/// </summary>
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							this.Controls.Add(renderControl);
						}

						protected override void SetPropertyDefaults()
						{
						}

						protected override void SetUnknownDirectiveAttributes()
						{
						}

						/// <summary>
						/// All output comes from RenderTwin, given the twin template type as a type
						/// argument along with this instance and the writer; the control parameter
						/// is not used here.
						/// </summary>
						private void __RenderMethod1(TextWriter writer, Control control)
						{
							// The body of this region is the twin template's, at
							// NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate.
							QuickStart_cst.RenderTwin<QuickStart_cst.NUnitTests.TestEditableChildTemplate.TestEditableChildGenerated.TestCslaObjectDeleteTemplate>(this, writer);
						}
					}
				}
			}
		}
	}
}
