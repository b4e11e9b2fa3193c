// Namespaces of the program's own editor libraries that the editor control's files import.
namespace ZalriTro.HTMLParser { }
namespace Zeta.LibColorEditor { }
namespace ZetaColorEditor.Runtime { }
namespace ColorEditor { }
namespace QUARITIXHtmlEditor.ContextMenuStripItems.FountainEditor { }
namespace QUARITIXHtmlEditor.Forms.Tools { }
namespace QUARITIXHtmlEditor.PublicCommandClasses { }
namespace QuaritixTemplateGen { }
namespace QUARITIXImageLibrary { }
