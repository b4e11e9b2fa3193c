using System;
using System.Runtime.InteropServices;
using mshtml;

#pragma warning disable 1591

namespace TA.COM {
	/// <summary>
	/// The GUID and the member order must match the engine's native interface. The engine calls by
	/// slot position, so reordering or inserting members breaks painting callbacks. The interface
	/// is declared IUnknown-based, so its slots follow the IUnknown methods as in the native layout.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
	[Guid ("3050F6A7-98B5-11CF-BB82-00AA00BDCE0B")]
	public interface IHTMLPaintSite {
		/// <summary>
		/// Used to inform the host that the renderer has changed the type of information it returns when IHTMLPaintSite.GetDrawInfo() is called. 
		/// </summary>
		void InvalidatePainterInfo();
		/// <summary>
		/// Used to inform host that the element should be repainted. 
		/// </summary>
		void InvalidateRect ([In] ref tagRECT prcInvalid);
		/// <summary>
		/// Used to inform host regions of the element should be repainted. 
		/// </summary>
		void InvalidateRegion ([In] IntPtr rgnInvalid);
		/// <summary>
		/// Retrieves information needed to create a DirectDraw surface in which the element will draw. 
		/// </summary>
		void GetDrawInfo ([In, MarshalAs (UnmanagedType.I4)]int lFlags, out _HTML_PAINT_DRAW_INFO pDrawInfo);
		/// <summary>
		/// Used to transform a point to the draw object coordinate system from that of the host parent.
		/// </summary>
		void TransformGlobalToLocal ([In] tagPOINT ptGlobal, out tagPOINT pptLocal);
		/// <summary>
		/// Used to transform a point to the host parent coordinate system from that of the draw object. 
		/// </summary>
		void TransformLocalToGlobal ([In] tagPOINT ptLocal, out tagPOINT pptGlobal);
		/// <summary>
		/// Used to get a test value assigned to this element. 
		/// </summary>
		void GetHitTestCookie(out int plCookie);
	}
}
