// Stand-in for the ShDocVw COM interop (Windows only): the program imports the namespace with a using line only; this empty class makes it exist.
namespace ShDocVw { public partial class InternetExplorer { } }
