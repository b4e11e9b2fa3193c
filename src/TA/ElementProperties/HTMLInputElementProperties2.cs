/*
 * Copies one input element's attributes into fields, which are then shown as properties tagged
 * with component-model Description and Category attributes. Copies run through the single-argument
 * constructor. The three-argument constructor works the other way: it writes one named property
 * straight to the live element and fills no fields. The two constructors share no state, so a
 * caller reads with one instance and writes with another, passing the property name and new value.
 * The Lang property uses LangConverter, which offers a dropdown of language codes but also accepts
 * typed values.
 */
using System;
using System.ComponentModel;
using mshtml;

namespace TA.ElementProperties
{
	/// <summary>
	///		Properties for a HTMLInputElement element
	/// </summary>
	public class HTMLInputElementProperties2
	{
		// Private variables
		private string id;
		/// <summary>
		/// Defaults to inherit, the first enum member, when the element's contentEditable is null
		/// or not one of the three known strings.
		/// </summary>
		private ContentEditableAttribute contentEditable;
		private string accessKey;
		private string style;
		private DirAttribute dir;
		private string lang;
		private string title;
		private string _class;
		private short tabIndex;
		private string type;
		private string val;
		private bool disabled;
		private int size;
		private string name;
		private bool check;

		// New Public Enums for IE 5.5
		public enum ContentEditableAttribute
		{
			/// <summary>
			/// Declaration order gives these the integers 0, 1 and 2, which the property-setting
			/// constructor matches when it writes contentEditable.
			/// </summary>
			inherit,
			@false,
			@true
		}

		public enum DirAttribute
		{
			ltr,
			rtl
		}

		public enum UnselectableAttribute
		{
			off, 
			on
		}

		private UnselectableAttribute unselectable;
		private string runAt;
		private bool atomicSelection;
		private bool hideFocus;
		private string language;

		/// <summary>
		///		Constructor
		/// </summary>
		/// <param name="element">Element the editor is attaching to</param>
		public HTMLInputElementProperties2(IHTMLElement element)
		{
			// The COM interface cast throws InvalidCastException if the element is not an input
			// element, so callers must pass only input elements.
			IHTMLInputElement inputelement = (IHTMLInputElement) element;
			this.id = element.id;
			if (((IHTMLElement3)element).contentEditable != null)
			{

				// Lower-casing makes the match case-insensitive; for example "TRUE" maps to @true,
				// while an unknown value leaves the field at inherit.
				switch (((IHTMLElement3)element).contentEditable.ToLower())
				{
					case "inherit":
						this.contentEditable = ContentEditableAttribute.inherit;
						break;
					case "false" :
						this.contentEditable = ContentEditableAttribute.@false;
						break;
					case "true" :
						this.contentEditable = ContentEditableAttribute.@true;
						break;
				}
			}
			this.accessKey = ((IHTMLElement2)element).accessKey;
			this.style = element.style.cssText;
			// As with contentEditable, a null or unrecognised direction leaves the field at its
			// default, ltr.
			if (((IHTMLElement2)element).dir != null)
			{
				switch (((IHTMLElement2)element).dir.ToLower())
				{
					case "ltr":
						this.dir = DirAttribute.ltr;
						break;
					case "rtl" :
						this.dir = DirAttribute.rtl;
						break;
				}
			}
			this.lang = element.lang;
			this.title = element.title;
			this._class = element.className;
			this.tabIndex = ((IHTMLElement2)element).tabIndex;
			// The type is read once here; the Type property has only a getter, so it cannot be
			// changed through this class.
			this.type = ((IHTMLInputElement)element).type;
			this.val = inputelement.value;
			this.disabled = inputelement.disabled;
			this.size = inputelement.size;
			this.name = inputelement.name;
			// The @ prefix is needed because checked is a C# keyword.
			this.check = inputelement.@checked;

		}

		/// <summary>
		///		Constructor
		/// </summary>
		/// <param name="property"></param>
		/// <param name="value"></param>
		/// <param name="element">Element within the internal web browser that is to be edited</param>
		public HTMLInputElementProperties2(string property, Object value, IHTMLElement element)
		{
			// Only one attribute is changed per call, chosen by the property name; an unmatched
			// name changes nothing. No try block surrounds the switch, so parse and cast
			// exceptions reach the caller.
			IHTMLInputElement inputelement = (IHTMLInputElement) element;
			switch (property)
			{
				case "ID":
					element.id = value.ToString();
					break;
				case "ContentEditable":
					// The value is unboxed as an int: 0 writes "inherit", 1 writes "false" and 2
					// writes "true". Any other integer leaves the attribute unchanged, and a boxed
					// value of another type throws InvalidCastException.
					switch ((int)value)
					{
						case 0:
							((IHTMLElement3)element).contentEditable = "inherit";
							break;
						case 1:
							((IHTMLElement3)element).contentEditable = "false";
							break;
						case 2:
							((IHTMLElement3)element).contentEditable = "true";
							break;
					} 
					break;
				case "HideFocus":
					((IHTMLElement3)element).hideFocus = (bool)(value);
					break;
				case "AccessKey":
					((IHTMLElement2)element).accessKey	= value.ToString();
					break;
				case "Lang":
					element.lang = value.ToString();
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
				// Parsing goes through the string form, so "5" becomes 5. Non-numeric text throws
				// FormatException, and numbers outside -32768 to 32767 throw OverflowException.
				case "TabIndex":
					((IHTMLElement2)element).tabIndex = Int16.Parse(value.ToString());
					break;
				case "Dir":
					((IHTMLElement2)element).dir	= value.ToString();
					break;
				case "Size":
					// Parsed as a 32-bit integer, so for example "20" sets a size of 20, and
					// non-numeric text throws FormatException.
					inputelement.size = Int32.Parse(value.ToString());
					break;
				case "Name":
					inputelement.name = value.ToString();
					break;
				case "Disabled":
					// The direct cast requires a boxed bool; a string such as "true" throws
					// InvalidCastException here.
					inputelement.disabled = (bool)(value);
					break;
				case "Value":
					// Surrounding whitespace is removed before writing, so "  OK " is stored on
					// the element as "OK".
					inputelement.value = value.ToString().Trim();
					break;
				case "Checked":
					// Like Disabled, this needs a boxed bool rather than text.
					inputelement.@checked = (bool)(value);
					break;
			}
		}

		/// <summary>
		///		Access Key property
		/// </summary>
		[Description("Access Key"),
			Category("Access Information")]
		public string AccessKey
		{
			get{return accessKey;}
			set{accessKey = value;}
		}

		/// <summary>
		///		AtomicSelection property
		/// </summary>
		[Description("Atomic Selection"),
			Category("Editing")]
		public bool AtomicSelection
		{
			get{return atomicSelection;}
			set{atomicSelection = value;}
		}

		/// <summary>
		///		Checked property
		/// </summary>
		[Description("Checked"),
			Category("General")]
		public bool Checked
		{
			get{return check;}
			set{check = value;}
		}

		/// <summary>
		///		Class property
		/// </summary>
		[Description("Class"),
			Category("Access Information")]
		public string Class
		{
			get{return _class;}
			set{_class = value;}
		}

		/// <summary>
		///		ContentEditable property
		/// </summary>
		[Description("ContentEditable"),
			Category("Editing")]
		public ContentEditableAttribute ContentEditable
		{
			get{return contentEditable;}
			set{contentEditable = value;}
		}

		/// <summary>
		///		Dir property
		/// </summary>
		[Description("Dir"),
			Category("Editing")]
		public DirAttribute Dir
		{
			get{return dir;}
			set{dir = value;}
		}

		/// <summary>
		///		Disabled property
		/// </summary>
		[Description("Disabled"),
			Category("General")]
		public bool Disabled
		{
			get{return disabled;}
			set{disabled = value;}
		}

		/// <summary>
		///		HideFocus Property
		/// </summary>
		[Description("HideFocus"),
			Category("Editing")]
		public bool HideFocus
		{
			get{return hideFocus;}
			set{hideFocus = value;}
		}

		/// <summary>
		///		ID Property
		/// </summary>
		[Description("ID"),
			Category("Access Information")]
		public string ID
		{
			get{return id;}
			set{id = value;}
		}

		/// <summary>
		///		Lang Property
		/// </summary>
		[Description("Lang"),
			Category("Language"),
			TypeConverter(typeof(LangConverter))]
		public string Lang
		{
			get{return lang;}
			set{lang = value;}
		}

		/// <summary>
		///		Language Property
		/// </summary>
		[Description("Language"),
			Category("Language"),
			ReadOnly(true)]
		public string Language
		{
			get{return language;}
			set{language = value;}
		}
 
		/// <summary>
		///		Readonly RunAt Property
		/// </summary>
		[Description("RunAt"),
			Category("Miscellaneous"), ReadOnly(true)]
		public string RunAt
		{
			get{return runAt;}
			set{runAt = value;}
		}

		/// <summary>
		///		Size Property
		/// </summary>
		[Description("Size"),
			Category("Layout")]
		public int Size
		{
			get{return size;}
			set{size = value;}
		}

		/// <summary>
		///		Style Property
		/// </summary>
		[Description("Style"),
			Category("Formatting")]
		public string Style
		{
			get{return style;}	
			set{style = value;}
		}

		/// <summary>
		///		TabIndex Property
		/// </summary>
		[Description("TabIndex"),
			Category("Editing")]
		public short TabIndex
		{
			get{return tabIndex;}
			set{tabIndex = value;}
		}

		/// <summary>
		///		Title Property
		/// </summary>
		[Description("Title"),
			Category("Formatting")]
		public string Title
		{
			get{return title;}
			set{title = value;}
		}

		/// <summary>
		///		Readonly Type Property
		/// </summary>
		[Description("Type"),
			Category("General")]
		public string Type
		{
			// With no setter, the value captured by the reading constructor is shown but cannot be
			// edited.
			get{return type;}
		}

		/// <summary>
		///		Unselectable Property
		/// </summary>
		[Description("Unselectable"),
			Category("Editing")]
		public UnselectableAttribute Unselectable
		{
			get{return unselectable;}
			set{unselectable = value;}
		}

		/// <summary>
		///		Value Property
		/// </summary>
		[Description("Value"),
			Category("General")]
		public string Value
		{
			get{return val;}
			set{val = value;}
		}
	}
}
