// Stand-in for MAPIEx (NetMAPI, a wrapper over the Windows MAPI client, which cannot run here): Init reports that no MAPI client is present.
namespace MAPIEx
{
	public partial class NetMAPI
	{
		public static bool Init() => false;
		public static void Term() { }
	}
}
