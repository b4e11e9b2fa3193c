using System;

namespace ZalriTro
{
	public partial class HtmlEditorException : Exception
	{
		public HtmlEditorException(string message) : base(message) { }
	}
}
