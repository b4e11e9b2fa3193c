using System;
using System.Runtime.InteropServices;
using mshtml;

namespace TA.COM
{
	[ComVisible(true), Guid("3050F659-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public partial interface IElementBehaviorSite
	{
		IHTMLElement GetElement();
		void RegisterNotification(int lEvent);
	}

	[ComVisible(true), Guid("3050F425-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public partial interface IElementBehavior
	{
		void Init(IElementBehaviorSite pBehaviorSite);
		void Notify(int lEvent, IntPtr pVar);
		void Detach();
	}

	[ComVisible(true), Guid("3050F429-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public partial interface IElementBehaviorFactory
	{
		IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, IElementBehaviorSite pSite);
	}

	[ComVisible(true), Guid("3050F6A6-98B5-11CF-BB82-00AA00BDCE0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public partial interface IHTMLPainter
	{
		void Draw(tagRECT rcBounds, tagRECT rcUpdate, int lDrawFlags, IntPtr hdc, IntPtr pvDrawObject);
		void onresize(tagSIZE size);
		void GetPainterInfo(out _HTML_PAINTER_INFO pInfo);
		void HitTestPoint(tagPOINT pt, out int pbHit, out int plPartID);
	}
}
