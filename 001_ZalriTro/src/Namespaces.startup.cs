// Namespaces of the program's own start-up and update libraries that the main window's files import.
namespace QUARITIXAutoUpdater { }
namespace MWAutoUpdater { }
namespace QUARITIXSplashScreenManager { }
namespace UICultureChanger.ClassMWSUICultureChanger { }
