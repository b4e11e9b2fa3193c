// Stand-in for Ini.Net (not served): the program imports the namespace with a using line only; this empty class makes it exist.
namespace Ini.Net { public partial class IniFile { } }
