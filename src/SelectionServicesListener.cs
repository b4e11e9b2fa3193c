/*
 * Tracks the MSHTML editor's selection state. OnChangeType records the current selection type and
 * the listener handed in with it. OnSelectedElementExit keeps the four markup pointers that bound
 * the selected element and its content. GetTypeDetail reports the recorded type as its enum name,
 * and the undo brackets do nothing.
 */
namespace ZalriTro;

using mshtml;
using TA;

public class SelectionServicesListener :ISelectionServicesListener {
    private HtmlEditor container;
    private ISelectionServicesListener issl;

    private IMarkupPointer mIElementContentEnd;
    private IMarkupPointer mIElementContentStart;
    private IMarkupPointer mIElementEnd;
    private IMarkupPointer mIElementStart;
    private _SELECTION_TYPE selType;

    public SelectionServicesListener(HtmlEditor container) {
        this.container = container;
    }

    public void BeginSelectionUndo() {
    }

    public void EndSelectionUndo() {
    }

    public void GetTypeDetail(out string pTypeDetail) {
        // String interpolation yields the enum member name, or the plain number if the value has
        // no named member.
        pTypeDetail = $"{selType}";
    }

    public void OnChangeType(_SELECTION_TYPE eType, ISelectionServicesListener pIListener) {
        selType = eType;
        issl = pIListener;
    }

    /// <summary>
    /// The four pointers replace any kept from an earlier exit, so only the most recent element's
    /// bounds are held.
    /// </summary>
    public void OnSelectedElementExit(IMarkupPointer pIElementStart, IMarkupPointer pIElementEnd,
        IMarkupPointer pIElementContentStart, IMarkupPointer pIElementContentEnd) {
        mIElementStart = pIElementStart;
        mIElementEnd = pIElementEnd;
        mIElementContentStart = pIElementContentStart;
        mIElementContentEnd = pIElementContentEnd;
    }
}
