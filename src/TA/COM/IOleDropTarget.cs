/*
 * Declares an IUnknown-based COM interface with four drag-and-drop callbacks that return raw
 * HRESULT codes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;
using mshtml;

#pragma warning disable 1591

namespace TA.COM
{
	/// <summary>
	/// Slots follow the three IUnknown methods in declaration order, so reordering members breaks
	/// native calls.
	/// </summary>
	[ComImport, Guid("00000122-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
	public interface IOleDropTarget
	{
		/// <summary>
		/// PreserveSig hands the HRESULT back as an int instead of throwing; here the point arrives
		/// packed in one 64-bit value.
		/// </summary>
		[PreserveSig]
		int OleDragEnter(IntPtr pDataObj, [MarshalAs(UnmanagedType.U4)] int grfKeyState, [MarshalAs(UnmanagedType.U8)] Int64 pt, ref int pdwEffect);

		[PreserveSig]
		int OleDragOver(int grfKeyState, [MarshalAs(UnmanagedType.Struct)] tagPOINT pt, ref int pdwEffect);

		[PreserveSig]
		int OleDragLeave();

		[PreserveSig]
		int OleDrop(IntPtr pDataObj, [MarshalAs(UnmanagedType.U4)] int grfKeyState, [MarshalAs(UnmanagedType.Struct)] tagPOINT pt, ref int pdwEffect);
	}
}
