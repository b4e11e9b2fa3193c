using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using mshtml;

#pragma warning disable 1591

namespace TA.COM
{
	/// <summary>
	/// This interface is IUnknown-based, so calls go only through vtable slots in declared order.
	/// </summary>
	[ComImport]
	[Guid ("3050F683-98B5-11CF-BB82-00AA00BDCE0B")]
	[InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISegment
	{
		/// <summary>
		/// Provides access to the pointers that describe this segment.
		/// </summary>
		/// <param name="pIStart">A pointer to a CMarkupPointer object that is to receive the starting pointer for this segment.</param>
		/// <param name="pIEnd">A pointer to a CMarkupPointer object that is to receive the ending pointer for this segment.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetPointers(
			[In, MarshalAs(UnmanagedType.Interface)]IMarkupPointer pIStart,
			[In, MarshalAs(UnmanagedType.Interface)]IMarkupPointer pIEnd);
	}
}
