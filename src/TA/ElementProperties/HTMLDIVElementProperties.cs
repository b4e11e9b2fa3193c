/*
 * Mirrors the attributes of an MSHTML DIV element as plain properties for a property grid. The
 * first constructor reads the element's id, contentEditable, accessKey, style, title, class,
 * tabIndex, noWrap, align and dir into fields, mapping string attributes onto enums without regard
 * to case. The second constructor writes a single named value back onto the element and leaves its
 * own fields at their defaults. Both constructors discard exceptions raised inside their try
 * blocks, so a failing step ends the work there. The properties only store fields and never touch
 * the element.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace TA.ElementProperties
{
	/// <summary>
	/// Summary description for HTMLDIVElementProperties.
	/// </summary>
	public class HTMLDIVElementProperties
	{
		#region Align Attribute Enum

		/// <summary>
		/// Member names spell the lowercase attribute values the reading constructor matches, so an
		/// align of "Center" is lowered to "center" and maps to center.
		/// </summary>
		public enum AlignAttribute
		{
			left,
			center,
			right,
			justify
		}

		#endregion

		#region ContentEditable Attribute Enum

		/// <summary>
		/// The @ prefix lets the keywords false and true be member names; declaration order gives
		/// inherit 0, false 1 and true 2, the integers the writing constructor compares against.
		/// </summary>
		public enum ContentEditableAttribute
		{
			inherit,
			@false,
			@true
		}

		#endregion

		#region Dir Attribute Enum

		public enum DirAttribute
		{
			ltr,
			rtl
		}

		#endregion

		#region Unselectable Attribute Enum

		public enum UnselectableAttribute
		{
			off,
			on
		}

		#endregion

		/// <summary>
		/// Only the reading constructor fills these; atomicSelection, hideFocus, language, runAt
		/// and unselectable are never read from the element, so they keep their default values.
		/// </summary>
		private string _class;
		private string accessKey;
		private AlignAttribute align;
		private bool atomicSelection;
		private ContentEditableAttribute contentEditable;
		private DirAttribute dir;
		private bool hideFocus;
		private string id;
		private string language;
		private bool nowrap;
		private string runAt;
		private string style;
		private short tabIndex;
		private string title;
		private UnselectableAttribute unselectable;

		#region HTMLBaseElement Constructors

		public HTMLDIVElementProperties(mshtml.IHTMLElement element) // Constructor
		{
			try
			{
				// The DIV cast comes first, so a non-DIV element throws before id is read and,
				// with the exception discarded, every field stays at its default.
				mshtml.IHTMLDivElement myDiv = (mshtml.IHTMLDivElement) element;

				id = element.id;
				// A null attribute is skipped to avoid calling ToLower on null; a null or
				// unmatched value leaves the enum at its first member.
				if (((mshtml.IHTMLElement3) element).contentEditable != null)
				{
					switch (((mshtml.IHTMLElement3) element).contentEditable.ToLower())
					{
						case "inherit":
							contentEditable =
								ContentEditableAttribute.inherit;
							break;
						case "false":
							contentEditable =
								ContentEditableAttribute.@false;
							break;
						case "true":
							contentEditable =
								ContentEditableAttribute.@true;
							break;
					}
				}
				accessKey = ((mshtml.IHTMLElement2) element).accessKey;
				style = element.style.cssText;
				title = element.title;
				_class = element.className;
				tabIndex = ((mshtml.IHTMLElement2) element).tabIndex;

				// An exception from any earlier read ends the try block here, so later fields such
				// as align and dir would stay at their defaults.
				nowrap = myDiv.noWrap;
				if (myDiv.align != null)
				{
					switch (myDiv.align.ToLower())
					{
						case "left":
							align = AlignAttribute.left;
							break;
						case "center":
							align = AlignAttribute.center;
							break;
						case "right":
							align = AlignAttribute.right;
							break;
						case "justify":
							align = AlignAttribute.justify;
							break;
					}
				}
				if (((mshtml.IHTMLElement2) element).dir != null)
				{
					switch (((mshtml.IHTMLElement2) element).dir.ToLower())
					{
						case "ltr":
							dir = DirAttribute.ltr;
							break;
						case "rtl":
							dir = DirAttribute.rtl;
							break;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		public HTMLDIVElementProperties(string property, object value,
			mshtml.IHTMLElement element) // Constructor
		{
			// This cast sits outside the try, so passing a non-DIV element throws out of this
			// constructor instead of being discarded.
			mshtml.IHTMLDivElement myDiv = (mshtml.IHTMLDivElement) element;
			try
			{
				// Keys match the public property names; an unmatched name changes nothing.
				switch (property)
				{
					case "ID":
						element.id = value.ToString();
						break;

					case "NoWrap":
						myDiv.noWrap = (bool) value;
						break;

					case "ContentEditable":
						// The value is unboxed as an int and matched against the enum positions,
						// e.g. 2 writes "true"; an int outside 0 to 2 writes nothing.
						switch ((int) value)
						{
							case (int) ContentEditableAttribute.inherit:
								((mshtml.IHTMLElement3) element).contentEditable = "inherit";
								break;
							case (int) ContentEditableAttribute.@false:
								((mshtml.IHTMLElement3) element).contentEditable = "false";
								break;
							case (int) ContentEditableAttribute.@true:
								((mshtml.IHTMLElement3) element).contentEditable = "true";
								break;
						}
						break;

					case "HideFocus":
						((mshtml.IHTMLElement3) element).hideFocus = (bool) value;
						break;

					case "AccessKey":
						((mshtml.IHTMLElement2) element).accessKey = value.ToString();
						break;

					case "Style":
						element.style.cssText = value.ToString();
						break;

					case "Title":
						element.title = value.ToString();
						break;

					case "Class":
						element.className = value.ToString();
						break;

					case "TabIndex":
						((mshtml.IHTMLElement2) element).tabIndex = short.Parse(value.ToString());
						break;

					case "Align":
						// Passing an AlignAttribute writes its member name, e.g. justify becomes
						// "justify".
						myDiv.align = value.ToString();
						break;
					case "Dir":
						((mshtml.IHTMLElement2) element).dir = value.ToString();
						break;
				}
			}
			catch (Exception)
			{
			}
		}

		#endregion

		#region Access Properties for HTMLDIVElementProperties

		/// <summary>
		/// Setters only change the stored field; the element changes only when the writing
		/// constructor is called with the property's name.
		/// </summary>
		[Category("Access Information")]
		[Description("Access Key")]
		public string AccessKey
		{
			get { return accessKey; }
			set { accessKey = value; }
		}

		[Category("Formatting")]
		[Description("Align")]
		public AlignAttribute Align
		{
			get { return align; }
			set { align = value; }
		}

		[Category("Editing")]
		[Description("Atomic Selection")]
		public bool AtomicSelection
		{
			get { return atomicSelection; }
			set { atomicSelection = value; }
		}

		[Category("Access Information")]
		[Description("Class")]
		public string Class
		{
			get { return _class; }
			set { _class = value; }
		}

		[Category("Editing")]
		[Description("ContentEditable")]
		public ContentEditableAttribute ContentEditable
		{
			get { return contentEditable; }
			set { contentEditable = value; }
		}

		[Category("Editing")]
		[Description("Dir")]
		public DirAttribute Dir
		{
			get { return dir; }
			set { dir = value; }
		}

		[Category("Editing")]
		[Description("HideFocus")]
		public bool HideFocus
		{
			get { return hideFocus; }
			set { hideFocus = value; }
		}

		[Category("Access Information")]
		[Description("ID")]
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// ReadOnly marks Language as not editable in a property grid, although code can still call
		/// the setter.
		/// </summary>
		[ReadOnly(true)]
		[Category("Language")]
		[Description("Language")]
		public string Language
		{
			get { return language; }
			set { language = value; }
		}

		[Category("Formatting")]
		[Description("Style")]
		public bool NoWrap
		{
			get { return nowrap; }
			set { nowrap = value; }
		}

		[Category("Miscellaneous")]
		[Description("RunAt")]
		[ReadOnly(true)]
		public string RunAt
		{
			get { return runAt; }
			set { runAt = value; }
		}

		[Category("Formatting")]
		[Description("Style")]
		public string Style
		{
			get { return style; }
			set { style = value; }
		}

		[Category("Editing")]
		[Description("TabIndex")]
		public short TabIndex
		{
			get { return tabIndex; }
			set { tabIndex = value; }
		}

		[Category("Formatting")]
		[Description("Title")]
		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		[Category("Editing")]
		[Description("Unselectable")]
		public UnselectableAttribute Unselectable
		{
			get { return unselectable; }
			set { unselectable = value; }
		}

		#endregion
	}
}
