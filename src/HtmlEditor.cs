/*
 * Argument classes that let handlers veto or redirect editor actions: navigating to a URL, running
 * a keyboard shortcut and pasting. BeforeNavigateEventArgs adds a NewTarget, which a handler can
 * change to send navigation elsewhere. The other two classes carry their own Cancel flag, which
 * defaults to false, so the action goes ahead unless a handler sets it.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using System.Web;

using mshtml;

#endregion

namespace ZalriTro {
	public class BeforeNavigateEventArgs : CancelEventArgs
	{
		#region Private Variables
		private string pTarget = string.Empty;
		private string pNewTarget = string.Empty;
		#endregion

		#region Constructors
		public BeforeNavigateEventArgs(string Target)
		{
			this.pTarget = Target;
			// NewTarget starts equal to Target, so a handler that never assigns it leaves the
			// destination unchanged.
			this.pNewTarget = Target;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// The target URL
		/// </summary>
		[Description("Gets the URL that will be navigated to.")]
		public string Target
		{
			get { return pTarget; }
		}

		/// <summary>
		/// The alternate URL to navigate to in place of what the user chose
		/// </summary>
		[Description("Gets/Sets the revised URL that will be used to navigate.")]
		public string NewTarget
		{
			get { return pNewTarget; }
			set { pNewTarget = value; }
		}
		#endregion
		/// <summary>
		/// Delegate declaration.
		/// </summary>
		public delegate void BeforeNavigateEventHandler(object s, BeforeNavigateEventArgs e);
	}

	public class BeforeShortcutEventArgs
	{
		#region Private Variables
		/// <summary>
		/// mCancel is false until a handler sets Cancel, so the shortcut in mKey runs by default.
		/// </summary>
		bool mCancel;
		Keys mKey;
		#endregion

		#region Constructors
		public BeforeShortcutEventArgs(Keys key) 
		{
			mKey = key;
		}
		#endregion

		#region Public Properties

		public Keys Key 
		{
			get { return mKey; }
		}

		public bool Cancel 
		{
			get { return mCancel; }
			set { mCancel = value; }
		}

		#endregion
	}

	public class BeforePasteArgs
	{
		#region Private Variables

		private bool mCancel;

		#endregion

		#region Public Properties

		public bool Cancel 
		{
			get { return mCancel; }
			set { mCancel = value; }
		}

		#endregion
	}
}
