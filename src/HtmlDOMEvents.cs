/*
 * Event-argument classes that carry values from the mshtml editing surface to handlers: a
 * navigation target, the element current during a UI update, a ready-state string, a key-press
 * event object and a general DOM event object. Each class stores what its constructor receives.
 * HtmlUpdateUIEventArgs is the only one whose value is set through a property instead of the
 * constructor.
 */
using System;
using mshtml;

namespace ZalriTro
{
	public class HtmlNavigateEventArgs
	{
		#region Private Variables
		
		private string target; 

		#endregion

		#region Constructors
		public HtmlNavigateEventArgs(string target)
		{
			this.target = target;
		}
		#endregion

		#region Public Properties

		public string Target
		{
			get
			{
				return target;
			}
		}
		#endregion
	}

	public class HtmlUpdateUIEventArgs : EventArgs
	{
		#region Private Variables

		private IHTMLElement mcurrentElement;

		#endregion
		public HtmlUpdateUIEventArgs()
		{
		}
		#region Public Properties

		/// <summary>
		/// Handlers may read or replace the element, because the property has a public setter.
		/// </summary>
		public IHTMLElement currentElement
		{
			get
			{
				return mcurrentElement;
			}
			set
			{
				mcurrentElement = value;
			}
		}

		#endregion
	}

	public class ReadyStateChangedEventArgs : EventArgs 
	{
		#region Private Variables

		private string mReadyState;

		#endregion

		#region Constructors

		public ReadyStateChangedEventArgs(string readystateVal)
		{
			mReadyState = readystateVal;
		}
		#endregion
		#region Public Properties

		public string ReadyState
		{
			get
			{
				return mReadyState;
			}
		}
		#endregion
	}

	public class HtmlKeyPressEventArgs : EventArgs
	{
		#region Private Variables

		private IHTMLEventObj m_ev;

		#endregion

		#region Constructors

		/// <summary>
		/// Although ev is passed by ref, only the reference it holds at construction is copied into
		/// m_ev. Reassigning the caller's variable afterwards does not change HtmlEventObject.
		/// </summary>
		public HtmlKeyPressEventArgs(ref IHTMLEventObj  ev)
		{
			m_ev = ev;
		}
		#endregion

		#region Public Properties

		public IHTMLEventObj  HtmlEventObject
		{
			get
			{
				return m_ev;
			}
		}
		#endregion
	}

	/// <summary>
	/// Carries a DOM event object.
	/// </summary>
	public class HtmlEventArgs
	{
		/// <summary>
		/// This is a public field, so any handler can replace the event object that later handlers
		/// see.
		/// </summary>
		public IHTMLEventObj Event;
		public HtmlEventArgs(IHTMLEventObj Event) 
		{
			this.Event = Event;
		}
	}
}
