// Namespaces that src/ names in using lines and takes no type from.
namespace CodeSmith.BaseTemplates { }
namespace CodeSmith.Core { }
namespace CodeSmith.Core.Extensions { }
namespace CodeSmith.Core.Scripting { }
namespace CodeSmith.Core.Helpers { }
namespace CodeSmith.QuickStart.NUnitTests { }
namespace QuickStart.Generation { }
namespace SchemaHelper.CSharpExtensions { }
namespace SchemaHelper.Extensions { }
