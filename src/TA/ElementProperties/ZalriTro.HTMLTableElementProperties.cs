/*
 * Exposes an MSHTML table element as a set of grid-editable properties and pushes single edits
 * back to it. The first constructor reads the element's current attributes into the fields. It
 * converts attribute strings to the nested enums, Color values and ints, and leaves a field at its
 * default whenever the attribute is null or unrecognized. The second constructor stores nothing:
 * it takes one property name, matched against this class's property names, plus a new value, and
 * writes that value to the element. Enum member order matters, because the writer maps the
 * integers 0, 1 and 2 back to attribute strings by position.
 */
using System;
using mshtml;
using System.Drawing;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;


namespace TA.ElementProperties
{
	public class HTMLTableElementProperties
	{
		#region Proprietati


		/// <summary>
		/// Numeric fields stay 0 when the element lacks the attribute or when its text does not
		/// parse as an integer.
		/// </summary>
		int border;
		/// <summary>
		/// Declared short so the reading constructor can copy IHTMLElement2.tabIndex straight
		/// across without conversion.
		/// </summary>
		short tabIndex;
		int cols;
		int dataPageSize;
		int cellPadding;
		int cellSpacing;

		bool hideFocus;
		bool atomicSelection;


		/// <summary>
		/// Member names are the exact lowercase HTML values, and their positions must stay 0 =
		/// left, 1 = center, 2 = right, because the writer switches on these integers; left, being
		/// first, is also what the field holds when the element has no recognized align.
		/// </summary>
		public enum AlignAttribute
		{
			left,
			center,
			right

		}


		public enum ContentEditableAttribute
		{
			inherit,
			@false,
			@true

		}

		public enum DirAttribute
		{
			ltr,
			rtl
		}

		/// <summary>
		/// The writer passes this value's ToString to setAttribute, giving "off" or "on"; the
		/// reading constructor never sets this field, so it starts as off.
		/// </summary>
		public enum UnselectableAttribute
		{
			off,
			on
		}

		AlignAttribute align;
		ContentEditableAttribute contentEditable;
		DirAttribute dir;
		UnselectableAttribute unselectable;




		string abbr;
		string accessKey;
		string axis;
		string lang;
		string language;
		string rules;
		string style;
		string title;
		string _class;
		string id;
		string frame;
		string background;
		string summary;
		string width;
		string height;

		Color borderColorLight;
		Color borderColorDark;
		Color borderColor;
		Color bgColor;





		[Category("Access Information")]
		[Description("ID")]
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

		/// <summary>
		/// Abbr, Axis and Language are shown read-only, and neither constructor assigns their
		/// fields, so they stay null.
		/// </summary>
		[Category("Access Information")]
		[Description("Abbr")]
		[ReadOnly(true)]
		public string Abbr
		{
			get
			{
				return this.abbr;
			}
			set
			{
				this.abbr = value;
			}
		}

		[Category("Editing")]
		[Description("ContentEditable")]
		public ContentEditableAttribute ContentEditable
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

		[Category("Editing")]
		[Description("HideFocus")]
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

		[Category("Access Information")]
		[Description("Access Key")]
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


		[Category("General")]
		[Description("Align")]
		public AlignAttribute Align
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

		[Category("IDM-Accessible Properties")]
		[Description("Atomic Selection")]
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


		[Category("Appearance")]
		[Description("Border color")]
		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;
			}
		}

		[Category("Appearance")]
		[Description("BorderColorLight")]
		public Color BorderColorLight
		{
			get
			{
				return this.borderColorLight;
			}
			set
			{
				this.borderColorLight = value;
			}
		}

		[Category("Appearance")]
		[Description("BorderColorDark")]
		public Color BorderColorDark
		{
			get
			{
				return this.borderColorDark;
			}
			set
			{
				this.borderColorDark = value;
			}
		}

		[Category("Appearance")]
		[Description("Background color")]
		public Color BgColor
		{
			get
			{
				return this.bgColor;
			}
			set
			{
				this.bgColor = value;
			}
		}

		[Category("Appearance")]
		[Description("Border")]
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

		[Category("Structure")]
		[Description("Cols")]
		public int Cols
		{
			get
			{
				return this.cols;
			}
			set
			{
				this.cols = value;
			}
		}

		[Category("Structure")]
		[Description("DataPageSize")]
		public int DataPageSize
		{
			get
			{
				return this.dataPageSize;
			}
			set
			{
				this.dataPageSize = value;
			}
		}

		[Category("Formatting")]
		[Description("Cell padding")]
		public int CellPadding
		{
			get
			{
				return this.cellPadding;
			}
			set
			{
				this.cellPadding = value;
			}
		}

		[Category("Formatting")]
		[Description("Cell spacing")]
		public int CellSpacing
		{
			get
			{
				return this.cellSpacing;
			}
			set
			{
				this.cellSpacing = value;
			}
		}

		[Category("General")]
		[Description("Axis")]
		[ReadOnly(true)]
		public string Axis
		{
			get
			{
				return this.axis;
			}
			set
			{
				this.axis = value;
			}
		}

		[Category("Language")]
		[Description("Lang")]
		[TypeConverter(typeof(LangConverter))]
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

		[Category("Language")]
		[Description("Language")]
		[ReadOnly(true)]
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

		[Category("Frames")]
		[Description("Frames")]
		[TypeConverter(typeof(FrameConverter))]
		public string Frame
		{
			get
			{
				return this.frame;
			}
			set
			{
				this.frame = value;
			}
		}

		[Category("Appearance")]
		[Description("Background")]
		public string Background
		{
			get
			{
				return this.background;
			}
			set
			{
				this.background = value;
			}
		}

		[Category("Summary")]
		[Description("Summary")]
		public string Summary
		{
			get
			{
				return this.summary;
			}
			set
			{
				this.summary = value;
			}
		}

		[Category("Structure")]
		[Description("Width")]
		public string Width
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

		[Category("Structure")]
		[Description("Height")]
		public string Height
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

		[Category("Formatting")]
		[Description("Rules")]
		[TypeConverter(typeof(RulesConverter))]
		public string Rules
		{
			get
			{
				return this.rules;
			}
			set
			{
				this.rules = value;
			}
		}

		[Category("Formatting")]
		[Description("Style")]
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

		[Category("Formatting")]
		[Description("Title")]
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

		[Category("Access Information")]
		[Description("Class")]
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

		[Category("Editing")]
		[Description("TabIndex")]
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

		[Category("Editing")]
		[Description("Dir")]
		public DirAttribute Dir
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

		[Category("Editing")]
		[Description("Unselectable")]
		public UnselectableAttribute Unselectable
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
		#endregion


		#region Constructori
		public HTMLTableElementProperties(IHTMLElement element)
		{
			this.id = element.id;

			// Only the three known strings set the field, matched case-insensitively after
			// ToLower; anything else keeps inherit.
			if (((IHTMLElement3)element).contentEditable != null)
			{
				switch (((IHTMLElement3)element).contentEditable.ToLower())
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
			this.accessKey = ((IHTMLElement2)element).accessKey;
			// The whole inline style travels as one cssText string, and the writer assigns it back
			// the same way, so individual style properties are not edited separately.
			this.style = element.style.cssText;
			if (((IHTMLElement2)element).dir != null)
			{
				switch (((IHTMLElement2)element).dir.ToLower())
				{
					case "ltr":
						this.dir = DirAttribute.ltr;
						break;
					case "rtl":
						this.dir = DirAttribute.rtl;
						break;
				}
			}
			this.lang = element.lang;
			// The element must really be a table: this cast throws InvalidCastException otherwise,
			// and nothing in this constructor catches it.
			IHTMLTable element1=(IHTMLTable)element;
			if (element1.borderColor != null)
				this.borderColor = ColorTranslator.FromHtml(element1.borderColor.ToString());
			if (element1.borderColorLight != null)
				this.borderColorLight = ColorTranslator.FromHtml(element1.borderColorLight.ToString());
			if (element1.borderColorDark != null)
				this.borderColorDark = ColorTranslator.FromHtml(element1.borderColorDark.ToString());
			if (element1.bgColor != null)
				this.bgColor=ColorTranslator.FromHtml(element1.bgColor.ToString());
			// A non-numeric border, for example "1px", leaves the field at its default.
			if (element1.border != null)
				int.TryParse(element1.border.ToString(), out this.border);
			this.background = element1.background;
			if (element1.align != null)
				switch (element1.align.ToLower())
				{
					case "left":
						this.align = AlignAttribute.left;
						break;
					case "center":
						this.align = AlignAttribute.center;
						break;
					case "right":
						this.align = AlignAttribute.right;
						break;
				}
			// As with border, "4" gives 4, while "4%" fails TryParse and leaves 0.
			if (element1.cellPadding != null)
				int.TryParse(element1.cellPadding.ToString(), out this.cellPadding);
			if (element1.cellSpacing != null)
				int.TryParse(element1.cellSpacing.ToString(), out this.cellSpacing);
			// summary lives only on IHTMLTable3, hence the extra cast of the same element.
			this.summary = ((IHTMLTable3)element).summary;
			this.frame = element1.frame;
			this.title = element.title;
			this._class = element.className;
			this.tabIndex = ((IHTMLElement2)element).tabIndex;
			// Width and height stay strings so values such as "100%" survive unchanged; the writer
			// sets them back with setAttribute.
			if(element1.width!=null)
				this.width = element1.width.ToString();
			if (element1.height != null)
				this.height = element1.height.ToString();
			
			
			// getAttribute returns null when the attribute is absent, leaving false; a stored bool
			// true gives "True" from ToString, which matches after ToLower.
			if(element.getAttribute("atomicselection",0)!=null)
				if (element.getAttribute("atomicselection", 0).ToString().ToLower() == "true")
				{
					this.atomicSelection = true;
				}
				else
					this.atomicSelection = false;
		}

		/// <summary>
		/// Builds no usable state: every field keeps its default, and the object exists only to
		/// apply one change to element; container is used only for the atomic selection command.
		/// </summary>
		public HTMLTableElementProperties(HtmlEditor container,string property,object value,IHTMLElement element)
		{
			try
			{
				// document is the same element viewed as IHTMLTable; a non-table element throws
				// here and lands in the catch below.
				IHTMLTable document = (IHTMLTable)element;
				switch (property)
				{
					case "ID":
						element.id = value.ToString();
						break;
					case "ContentEditable":
						// Cases 0, 1 and 2 follow the ContentEditableAttribute declaration order;
						// any other integer writes nothing.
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
						switch ((int)value)
						{
							case 0:
								document.align = "left";
								break;
							case 1:
								document.align = "center";
								break;
							case 2: 
								document.align = "right";
								break;
						}
						break;
					case "BorderColor":
						document.borderColor = ColorTranslator.ToHtml((Color)value);
						break;
					case "Border":
						// Border, cell spacing and cell padding pass the raw value object to
						// MSHTML rather than a converted string.
						document.border = value;
						break;
					case "BorderColorDark":
						document.borderColorDark = ColorTranslator.ToHtml((Color)value);
						break;
					case "BorderColorLight":
						document.borderColorLight = ColorTranslator.ToHtml((Color)value);
						break;
					case "BgColor":
						document.bgColor = ColorTranslator.ToHtml((Color)value);
						break;
					case "Lang":
						element.lang = value.ToString();
						break;
					case "CellSpacing":
						document.cellSpacing = value;
						break;
					case "CellPadding":
						document.cellPadding = value;
						break;
					case "Height":
						element.setAttribute("height", value, 0);
						break;
					case "Width":
						element.setAttribute("width", value, 0);
						break;
					case "Rules":
						document.rules = value.ToString();
						break;
					case "Cols":
						// int.Parse turns "3" into 3; text that is not an integer throws
						// FormatException, which the catch reports.
						document.cols = int.Parse(value.ToString());
						break;
					case "DataPageSize":
						document.dataPageSize = int.Parse(value.ToString());
						break;
					case "Frame":
						document.frame = value.ToString();
						break;
					case "Summary":
						((IHTMLTable3)element).summary = value.ToString();
						break;
					case "Title":
						element.title = value.ToString();
						break;
					case "Class":
						element.className = value.ToString();
						break;
					case "TabIndex":
						((IHTMLElement2)element).tabIndex = (short.Parse(value.ToString()));
						break;
					case "Dir":
						((IHTMLElement2)element).dir = value.ToString();
						break;
					case "Style":
						element.style.cssText = value.ToString();
						break;
					case "Background":
						document.background = value.ToString();
						break;
					case "Unselectable":
						element.setAttribute("unselectable", value.ToString(), 0);
						break;
					case "AtomicSelection":
						// value.ToString() of a boxed bool is "True" or "False", so the ToLower
						// comparison picks the branch.
						if (value.ToString().ToLower() == "true")
						{
							// The same command number is sent in both branches, differing only in
							// the second argument, which follows the chosen branch.
							container.execCommand(2399, true, false, true);

							//creez un atribut si setez proprietatea pentru cand reincarc framul
							element.setAttribute("atomicselection", true, 0);

						}
						else
						{
							container.execCommand(2399, false, false, true);
							// Removing the attribute makes getAttribute return null on the next
							// read, so the reading constructor reports false.
							element.removeAttribute("atomicselection",0);
						}
						break;

				}
			}
			catch (Exception ex)
			{
				// Every exception from the casts, parsing or COM calls is caught and shown as this
				// message box, so the caller never sees it; changes made before the throw stay
				// applied.
				System.Windows.Forms.MessageBox.Show("Error. Operation cancelled. You have to select a oject to apply a propriety.", "Operation cancelled");
			}

		}
		#endregion


	}
}
