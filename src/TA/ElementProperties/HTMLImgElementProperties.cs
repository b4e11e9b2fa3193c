/*
 * Connects an img element to a property grid in two directions. The first constructor reads the
 * element's attributes into private fields, which the public properties expose. The second
 * constructor writes one named property's value back to the element and leaves the other fields
 * unset, apart from relativeSrc. The properties only store values and never touch the element
 * themselves. Enum values cross into the second constructor as ordinals, so each enum's
 * declaration order must match the integer cases there.
 */
using System;
using mshtml;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace TA.ElementProperties
{
	/// <summary>
	/// This class implements properties for the HTMLImgElement element
	/// </summary>
	public class HTMLImgElementProperties
	{
		/// <summary>
		/// Ordinals 0 to 8 map to the align strings in the second constructor's Align case.
		/// baseline is first, so it is the value shown when the element has no recognised align.
		/// </summary>
		public enum AlignAttribute
		{
			baseline,
			absbottom,
			absmiddle,
			bottom,
			left,
			middle,
			right,
			texttop,
			top
		}
		/// <summary>
		/// The order inherit = 0, false = 1, true = 2 must match the ContentEditable case. The @
		/// prefix is needed because false and true are keywords.
		/// </summary>
		public enum ContentEditableAttribute
		{
			inherit,
			@false,
			@true
		}
		/// <summary>
		/// ltr is the default, which is shown when dir is null or unrecognised.
		/// </summary>
		public enum DirAttribute
		{
			ltr,
			rtl
		}
		/// <summary>
		/// Start is written back with value.ToString(), not by ordinal, so a boxed enum writes its
		/// name, such as fileopen.
		/// </summary>
		public enum StartAttribute
		{
			fileopen,
			mouseover
		}
		/// <summary>
		/// No constructor reads unselectable from the element, so the grid shows off until it is
		/// changed. Writing it back uses value.ToString().
		/// </summary>
		public enum UnselectableAttribute
		{
			off,            
			on            
		}
		public HTMLImgElementProperties(HtmlEditor editor, IHTMLElement element)
		{
			IHTMLImgElement il = (IHTMLImgElement)element;
			id = element.id;
			// The null check comes before ToLower. Values other than the three handled leave the
			// field at its default, inherit.
			if(((IHTMLElement3)element).contentEditable!=null)
			{
				switch(((IHTMLElement3)element).contentEditable.ToLower())
				{
					case "inherit": 
						this.contentEditable = ContentEditableAttribute.inherit; 
						break;
					case "false": 
						this.contentEditable = ContentEditableAttribute.@false; 
						break;
					case "true":
						this.contentEditable = ContentEditableAttribute.@true; 
						break;
				}
			}
			accessKey = ((IHTMLElement2)element).accessKey;
			style = element.style.cssText;
			if(((IHTMLElement2)element).dir!=null)
			{
				switch(((IHTMLElement2)element).dir.ToLower())
				{
					case "ltr": 
						dir = DirAttribute.ltr; 
						break;
					case "rtl": 
						dir = DirAttribute.rtl; 
						break;
				}
			}
			lang = element.lang;
			ismap = il.isMap;
			usemap = il.useMap;
			if(il.border!=null)
			{
				// border arrives as an object, so it is parsed through its text. int.Parse throws
				// FormatException if that text is not an integer, such as an empty string.
				border = int.Parse(((object)il.border).ToString());
			}
			// Unlike border, vspace is not null-checked before parsing.
			vspace = int.Parse(((object)il.vspace).ToString());
			int hs = il.hspace;
			hspace = int.Parse(hs.ToString());
			if(il.align!=null)
			{
				switch(il.align.ToLower())
				{
					case "absbottom": 
						this.align = AlignAttribute.absbottom; 
						break;
					case "absmiddle": 
						this.align = AlignAttribute.absmiddle; 
						break;
					case "baseline": 
						this.align = AlignAttribute.baseline; 
						break;
					case "bottom": 
						this.align = AlignAttribute.bottom; 
						break;
					case "left": 
						this.align = AlignAttribute.left; 
						break;
					case "middle": 
						this.align = AlignAttribute.middle; 
						break;
					case "right": 
						this.align = AlignAttribute.right; 
						break;
					case "texttop": 
						this.align = AlignAttribute.texttop; 
						break;
					case "top": 
						this.align = AlignAttribute.top; 
						break;
				}
			}
			if(il.dynsrc!=null)
			{
				dynsrc = il.dynsrc;
			}
			if(il.lowsrc!=null)
			{
				lowsrc = il.lowsrc;
			}
			// Uri requires an absolute URI, so a src that cannot be parsed as absolute makes the
			// constructor throw UriFormatException.
			object objSrc = element.getAttribute("src", 0);
			if(objSrc!=null)
			{
				Uri absoluteSource = new Uri(objSrc.ToString());
				absoluteSrc = absoluteSource.LocalPath;
				// The prefix test ignores case. relativeSrc stays null for images outside
				// SavedHtmlDirectory, or when no directory is set.
				if((editor.SavedHtmlDirectory!=null)&&(absoluteSrc.ToLower().StartsWith(editor.SavedHtmlDirectory.ToLower())))
				{
					// The trailing backslash makes the directory itself the base. With
					// SavedHtmlDirectory C:\site the result is img/a.png. Without the backslash
					// the base would be C:\, giving site/img/a.png.
					Uri relativeSource = new System.Uri(editor.SavedHtmlDirectory+"\\").MakeRelativeUri(absoluteSource);
					relativeSrc = relativeSource.ToString();
				}
			}
			// loop is also parsed through its text and throws FormatException on non-numeric
			// values.
			if(il.loop!=null)
			{
				loop = int.Parse(il.loop.ToString());
			}
			title = element.title;
			_class = element.className;
			tabIndex = ((IHTMLElement2) element).tabIndex;
			// An unrecognised start leaves the default fileopen.
			if(il.Start!=null)
			{
				switch(il.Start.ToLower())
				{
					case "fileopen": 
						this.start = StartAttribute.fileopen; 
						break;
					case "mouseover": 
						this.start = StartAttribute.mouseover; 
						break;
				}
			}
			int wd = il.width;
			width = il.width;
			int hi = il.height;
			height = il.height;
			if(il.alt!=null)
			{
				alt = il.alt;
			}
			hideFocus = ((IHTMLElement3)element).hideFocus;
		}
		/// <summary>
		/// property is a grid property name and value is the new value. For Align and
		/// ContentEditable, value must unbox to an int ordinal. Numeric properties accept anything
		/// whose text parses as an integer.
		/// </summary>
		public HTMLImgElementProperties(string property, object value, IHTMLElement element)
		{
			IHTMLImgElement il = (IHTMLImgElement)element;
			switch(property) 
			{
				case "ContentEditable":
					// Ordinals outside 0 to 2 match no case, and the element is left unchanged.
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
					((IHTMLElement3)element).hideFocus = (bool)value; 
					break;
				case "AccessKey":
					((IHTMLElement2)element).accessKey = value.ToString(); 
					break;
				case "Align":
					// An ordinal outside 0 to 8 writes nothing, so the element keeps its align.
					switch ((int)value)
					{
						case 0:	
							il.align = "baseline"; 
							break;
						case 1:	
							il.align = "absbottom"; 
							break;
						case 2:	
							il.align = "absmiddle"; 
							break;
						case 3:	
							il.align = "bottom"; 
							break;
						case 4:	
							il.align = "left"; 
							break;
						case 5:	
							il.align = "middle"; 
							break;
						case 6:	
							il.align = "right"; 
							break;
						case 7:	
							il.align = "texttop"; 
							break;
						case 8:	
							il.align = "top"; 
							break;
					}
					break;
				case "Border":
					// border is assigned as the raw object, without parsing.
					il.border = value; 
					break;
				case "Height":
					il.height = System.Int32.Parse(value.ToString()); 
					break;
				case "Width":
					il.width = System.Int32.Parse(value.ToString()); 
					break;
				// Both spellings are accepted and write the same attribute.
				case "Dynsrc":
				case "DynSrc":
					il.dynsrc = value.ToString(); 
					break;
				case "Lowsrc":
				case "LowSrc":
					il.lowsrc = value.ToString(); 
					break;
				case "Lang":
					element.lang = value.ToString(); 
					break;
				case "Unselectable":
					element.setAttribute("unselectable", value.ToString(), 0); 
					break;
				case "AtomicSelection":
					// A boolean's text is True or False, so it is lowered to true or false.
					element.setAttribute("atomicselection", value.ToString().ToLower(), 0); 
					break;
				// AbsoluteSrc goes through the src property. RelativeSrc, below, goes through
				// setAttribute and is the only case that also updates a field of this object.
				case "AbsoluteSrc":
					il.src = value.ToString(); 
					break;
				case "RelativeSrc":
					element.setAttribute("src", value, 0); 
					this.relativeSrc = value.ToString(); 
					break;
				case "Start":
					il.Start = value.ToString(); 
					break;
				case "UseMap":
					il.useMap = value.ToString(); 
					break;
				case "HSpace":
					il.hspace = Int32.Parse(value.ToString()); 
					break;
				case "VSpace":
					il.vspace = Int32.Parse(value.ToString()); 
					break;
				case "Style":
					element.style.cssText = value.ToString(); 
					break;
				case "IsMap":
					il.isMap = (bool)value; 
					break;
				case "Loop":
					il.loop = value; 
					break;
				case "Title":
					element.title = value.ToString(); 
					break;
				case "Class":
					element.className = value.ToString(); 
					break;
				case "TabIndex":
					((IHTMLElement2) element).tabIndex = Int16.Parse(value.ToString()); 
					break;
				case "Dir":
					((IHTMLElement2) element).dir = value.ToString(); 
					break;
				case "Alt":
					il.alt = value.ToString(); 
					break;
				// Every name not listed above, including ID and any misspelling, lands here and
				// writes the value to the element's id.
				default:
					element.id = value.ToString(); 
					break;
			}
			return;
		}
		/// <summary>
		/// These fields back the grid properties. atomicSelection, language and unselectable are
		/// never read from the element, so they show their defaults.
		/// </summary>
		private string _class;
		private string absoluteSrc;
		private string accessKey;
		private HTMLImgElementProperties.AlignAttribute align;
		private string alt;
		private bool atomicSelection;
		private int border;
		private HTMLImgElementProperties.ContentEditableAttribute contentEditable;
		private HTMLImgElementProperties.DirAttribute dir;
		private string dynsrc;
		private int height;
		private bool hideFocus;
		private int hspace;
		private string id;
		private bool ismap;
		private string lang;
		private string language;
		private int loop;
		private string lowsrc;
		private string relativeSrc;
		private HTMLImgElementProperties.StartAttribute start;
		private string style;
		private short tabIndex;
		private string title;
		private HTMLImgElementProperties.UnselectableAttribute unselectable;
		private string usemap;
		private int vspace;
		private int width;
		/// <summary>
		/// FileNameEditor gives the grid a browse button. The chosen path is only stored here until
		/// the second constructor writes it through il.src.
		/// </summary>
		[Editor(typeof(FileNameEditor), typeof(UITypeEditor)), Description("Absolute Src"), Category("Source")]
		public string AbsoluteSrc
		{
			get
			{
				return this.absoluteSrc;
			}
			set
			{
				this.absoluteSrc = value;
			}
		}
		[Description("Access Key"), Category("Access Information")]
		public string AccessKey
		{
			get
			{
				return this.accessKey;
			}
			set
			{
				this.accessKey = value;
			}
		}
		[Description("Align"), Category("Layout")]
		public HTMLImgElementProperties.AlignAttribute Align
		{
			get
			{
				return this.align;
			}
			set
			{
				this.align = value;
			}
		}
		[Description("Alternate text"), Category("General")]
		public string Alt
		{
			get
			{
				return this.alt;
			}
			set
			{
				this.alt = value;
			}
		}
		[Description("Atomic Selection"), Category("IDM-Accessible Properties")]
		public bool AtomicSelection
		{
			get
			{
				return this.atomicSelection;
			}
			set
			{
				this.atomicSelection = value;
			}
		}
		[Description("Border"), Category("Layout")]
		public int Border
		{
			get
			{
				return this.border;
			}
			set
			{
				this.border = value;
			}
		}
		[Description("Class"), Category("Access Information")]
		public string Class
		{
			get
			{
				return this._class;
			}
			set
			{
				this._class = value;
			}
		}
		[Description("ContentEditable"), Category("Editing")]
		public HTMLImgElementProperties.ContentEditableAttribute ContentEditable
		{
			get
			{
				return this.contentEditable;
			}
			set
			{
				this.contentEditable = value;
			}
		}
		[Description("Dir"), Category("Editing")]
		public HTMLImgElementProperties.DirAttribute Dir
		{
			get
			{
				return this.dir;
			}
			set
			{
				this.dir = value;
			}
		}
		[Editor(typeof(FileNameEditor), typeof(UITypeEditor)), Description("DynSrc"), Category("Source")]
		public string DynSrc
		{
			get
			{
				return this.dynsrc;
			}
			set
			{
				this.dynsrc = value;
			}
		}
		[Description("Height"), Category("Structure")]
		public int Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
			}
		}
		[Description("HideFocus"), Category("Editing")]
		public bool HideFocus
		{
			get
			{
				return this.hideFocus;
			}
			set
			{
				this.hideFocus = value;
			}
		}
		[Description("HSpace"), Category("Layout")]
		public int HSpace
		{
			get
			{
				return this.hspace;
			}
			set
			{
				this.hspace = value;
			}
		}
		[Description("ID"), Category("Access Information")]
		public string ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		[Description("IsMap"), Category("Miscellaneous")]
		public bool IsMap
		{
			get
			{
				return this.ismap;
			}
			set
			{
				this.ismap = value;
			}
		}
		[TypeConverter(typeof(LangConverter)), Description("Lang"), Category("Language")]
		public string Lang
		{
			get
			{
				return this.lang;
			}
			set
			{
				this.lang = value;
			}
		}
		/// <summary>
		/// ReadOnly stops the grid from editing Language, even though a public setter exists.
		/// </summary>
		[ReadOnly(true), Description("Language"), Category("Language")]
		public string Language
		{
			get
			{
				return this.language;
			}
			set
			{
				this.language = value;
			}
		}
		[Description("Loop"), Category("Miscellaneous")]
		public int Loop
		{
			get
			{
				return this.loop;
			}
			set
			{
				this.loop = value;
			}
		}
		[Editor(typeof(FileNameEditor), typeof(UITypeEditor)), Description("LowSrc"), Category("Source")]
		public string LowSrc
		{
			get
			{
				return this.lowsrc;
			}
			set
			{
				this.lowsrc = value;
			}
		}
		/// <summary>
		/// This property is filled only when the image lies under the editor's SavedHtmlDirectory.
		/// </summary>
		[Description("Relative Src"), Category("Source")]
		public string RelativeSrc
		{
			get
			{
				return this.relativeSrc;
			}
			set
			{
				this.relativeSrc = value;
			}
		}
		[Description("Start"), Category("General")]
		public HTMLImgElementProperties.StartAttribute Start
		{
			get
			{
				return this.start;
			}
			set
			{
				this.start = value;
			}
		}
		[Description("Style"), Category("Formatting")]
		public string Style
		{
			get
			{
				return this.style;
			}
			set
			{
				this.style = value;
			}
		}
		[Description("TabIndex"), Category("Editing")]
		public short TabIndex
		{
			get
			{
				return this.tabIndex;
			}
			set
			{
				this.tabIndex = value;
			}
		}
		[Description("Title"), Category("Formatting")]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}
		[Description("Unselectable"), Category("Editing")]
		public HTMLImgElementProperties.UnselectableAttribute Unselectable
		{
			get
			{
				return this.unselectable;
			}
			set
			{
				this.unselectable = value;
			}
		}
		[Description("VSpace"), Category("Layout")]
		public int VSpace
		{
			get
			{
				return this.vspace;
			}
			set
			{
				this.vspace = value;
			}
		}
		[Description("Width"), Category("Structure")]
		public int Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
			}
		}
	}
}
