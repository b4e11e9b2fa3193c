// Stand-in for DevExpress (not served): namespaces the code imports without taking a type from them.
namespace DevExpress.Data.Filtering { public partial class CriteriaOperator { } }
namespace DevExpress.Data.Export { public partial class DataExportHelper { } }
namespace DevExpress.XtraGrid.Blending { public partial class XtraGridBlending : System.ComponentModel.Component { } }
namespace DevExpress.XtraGrid.Controls { public partial class FindControl { } }
namespace DevExpress.XtraGrid.Drawing { public partial class GridViewDrawArgs { } }
namespace DevExpress.XtraGrid.Localization { public partial class GridLocalizer { } }
namespace DevExpress.XtraGrid.Registrator { public partial class GridInfoRegistrator { } }
namespace DevExpress.XtraGrid.Repository { public partial class RepositoryItemGridLookUpEdit { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { public partial class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView { } }
namespace DevExpress.XtraGrid.Views.Card { public partial class CardView : DevExpress.XtraGrid.Views.Base.BaseView { } }
namespace DevExpress.XtraGrid.Views.Layout { public partial class LayoutView : DevExpress.XtraGrid.Views.Base.BaseView { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public partial class LayoutViewHitInfo { } }
namespace DevExpress.XtraSpellChecker.Commands { public partial class SpellCheckerCommand { } }
namespace DevExpress.XtraSpellChecker.Dialogs { public partial class SpellCheckerDialog { } }
namespace DevExpress.XtraSpellChecker.DictionaryDlls { public partial class DictionaryLoader { } }
namespace DevExpress.XtraSpellChecker.Forms { public partial class SpellingFormBase { } }
namespace DevExpress.XtraSpellChecker.Localization { public partial class SpellCheckerLocalizer { } }
namespace DevExpress.XtraSpellChecker.Native { public partial class SpellCheckerHelper { } }
namespace DevExpress.XtraSpellChecker.Parser { public partial class WordPosition { } }
namespace DevExpress.XtraPrinting { public partial class PrintingSystem : System.ComponentModel.Component { } }
namespace DevExpress.XtraExport { public partial class ExportXlsProvider { } }
namespace DevExpress.XtraExport.Implementation { public partial class XlExport { } }
namespace DevExpress.XtraRichEdit.Commands { public partial class RichEditCommand { } }
namespace DevExpress.XtraHtmlEditor { public partial class HtmlEditorLocalizer { } }
namespace DevExpress.XtraTabbedMdi { public partial class XtraTabbedMdiManager : System.ComponentModel.Component { } }
namespace DevExpress.XtraColorDialog { public partial class XtraColorDialogForm { } }
namespace DevExpress.UserSkins { public partial class BonusSkins { } }
