// Stand-in for ScintillaNET and the older Scintilla wrappers (need the native SciLexer DLL): namespaces the program imports with a using line only; each holds one empty class so that the namespace exists.
namespace ScintillaNet.Configuration { public partial class ConfigurationFile { } }
namespace ScintillaControl { public partial class ScintillaHost { } }
namespace Scintilla { public partial class ScintillaControl { } }
namespace Scintilla.Configuration { public partial class ConfigurationFile { } }
namespace Scintilla.Configuration.SciLexer { public partial class LexerSettings { } }
namespace Scintilla.Forms { public partial class FindReplaceForm { } }
namespace Scintilla.Struct { public partial class TextRangeStruct { } }
namespace Scintilla.Util.DV { public partial class DocumentView { } }
