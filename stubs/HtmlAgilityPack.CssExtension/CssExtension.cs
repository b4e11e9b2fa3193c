// Stand-in for the HtmlAgilityPack CSS-selector extension (not served): the program imports the namespace with a using line only; this empty class makes it exist.
namespace HtmlAgilityPack.CssExtension { public static partial class HapCssExtensionMethods { } }
