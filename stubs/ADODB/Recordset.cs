// Stand-in for the ADODB COM interop (Windows only): the program imports the namespace with a using line only; this empty class makes it exist.
namespace ADODB { public partial class Recordset { } }
