/*
 * Builds two nested templates, IsDirty and Properties, that render their output through same-named
 * twin templates under Entities.DynamicRootTemplate.DynamicRootGenerated. Each template's
 * CreateChildControls adds one DelegateControl. That control's render method passes the template
 * and the writer to RenderTwin, closed over the twin's type. CodeTemplateInfo likewise returns the
 * twin's RuntimeCodeTemplateInfo, so the templates differ in location but not in rendered content.
 */
using System.ComponentModel;
using CodeSmith.Engine;
using SchemaExplorer;
using CodeSmith.BaseTemplates;
using CodeSmith.QuickStart;

namespace _CodeSmith
{
	public partial class QuickStart_cst : CodeSmith.QuickStart.QuickStartCodeTemplate
	{
		public partial class Entities : CodeSmith.QuickStart.EntityMasterCodeTemplate
		{
			public partial class EditableRootTemplate : CodeSmith.QuickStart.EntityCodeTemplate
			{
				public partial class EditableRootGenerated : CodeSmith.QuickStart.EntityCodeTemplate
				{
					public partial class IsDirty : CodeSmith.QuickStart.EntityCodeTemplate
					{
						/// <summary>
						/// Browsable(false) hides this property from property grids. Each read
						/// builds a new info object of the twin template's type rather than of the
						/// nested class below.
						/// </summary>
						[Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								return new QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.IsDirty.RuntimeCodeTemplateInfo();
							}
						}
						
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							// The delegate ties rendering to __RenderMethod1, but only once the
							// control is added to Controls does it take part in output.
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}
						
						/// <summary>
						/// All output for IsDirty comes from the twin IsDirty template's body,
						/// written to the same writer.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The body of this region is the twin template's, at
							// Entities.DynamicRootTemplate.DynamicRootGenerated.IsDirty.
							QuickStart_cst.RenderTwin<QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.IsDirty>(this, writer);
						}
						
						public partial class RuntimeCodeTemplateInfo : CodeSmith.Engine.ICodeTemplateInfo
						{
							/// <summary>
							/// Lists the template source followed by the four assemblies it loads.
							/// </summary>
							public string[] FileDependencies
							{
								get
								{
									// Each read allocates a new array, so a caller that changes
									// the returned array does not alter later reads.
									return new string[] { @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\CSharp\Common\IsDirty.cst", @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" };
								}
							}
							
							/// <summary>
							/// Holds the same entries as FileDependencies minus its first, the
							/// template source.
							/// </summary>
							public string[] AssemblyDependencies
							{
								get
								{
									return new string[] { @"E:\Tools\Generator-60\AddIns\SchemaExplorer.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.SchemaHelper.Extensions.dll", @"D:\360data\重要数据\我的文档\CodeSmith Generator\Samples\v6.0\Templates\Frameworks\Csla\Common\CodeSmith.QuickStart.dll" };
								}
							}
							
							public string GetContent()
							{
								return "";
							}
							
							/// <summary>
							/// Has an empty body, so this info object keeps no state to reload.
							/// </summary>
							public void Refresh()
							{
							}
							
							/// <summary>
							/// Returns a fixed constant, so every instance of this class yields the
							/// same hash.
							/// </summary>
							public override int GetHashCode()
							{
								return 11017468;
							}
							
						}
						
					}
					
					public partial class Properties : CodeSmith.QuickStart.EntityCodeTemplate
					{
						public Properties()
						{
						}
						[Browsable(false)]
						public override CodeSmith.Engine.ICodeTemplateInfo CodeTemplateInfo
						{
							get
							{
								return new QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.Properties.RuntimeCodeTemplateInfo();
							}
						}
						
						protected override void CreateChildControls()
						{
							DelegateControl renderControl = new DelegateControl();
							renderControl.RenderMethod = new RenderMethod(__RenderMethod1);
							Controls.Add(renderControl);
						}
						
						/// <summary>
						/// This override and SetUnknownDirectiveAttributes have empty bodies, so
						/// neither sets any value.
						/// </summary>
						protected override void SetPropertyDefaults()
						{
						}
						
						protected override void SetUnknownDirectiveAttributes()
						{
						}
						
						/// <summary>
						/// Properties output is the twin Properties template's body, rendered with
						/// this template as context.
						/// </summary>
						private void __RenderMethod1(System.IO.TextWriter writer, CodeSmith.Engine.Control control)
						{
							// The body of this region is the twin template's, at
							// Entities.DynamicRootTemplate.DynamicRootGenerated.Properties.
							QuickStart_cst.RenderTwin<QuickStart_cst.Entities.DynamicRootTemplate.DynamicRootGenerated.Properties>(this, writer);
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
}
