using System;
using System.ComponentModel;
using mshtml;

namespace TA.ElementProperties
{
	/// <summary>
	///		Properties for a HTMLFieldsetElement element
	/// </summary>
	public class HTMLFieldsetElementProperties
	{
		// Private variables
		private string id;
		private string accessKey;
		private string style;
		private AlignAttribute align;
		private string lang;
		private string _class;
		private short tabIndex;
		private string legend;
		private bool disabled;

		// New Public Enums for IE 5.5
		public enum UnselectableAttribute
		{
			off, 
			on
		}

		public enum AlignAttribute
		{
			left,
			center, 
			right, 
			justify
		}

		private UnselectableAttribute unselectable;
		private bool atomicSelection;
		private bool hideFocus;
		private string language;

		/// <summary>
		///		Constructor
		/// </summary>
		/// <param name="element">Element the editor is attaching to</param>
		public HTMLFieldsetElementProperties(IHTMLElement element)
		{
			// Both casts run before any read, so a non-fieldset element throws here.
			// fieldSetElement2 is never read.
			IHTMLFieldSetElement fieldSetElement = (IHTMLFieldSetElement)element;
			IHTMLFieldSetElement2 fieldSetElement2 = (IHTMLFieldSetElement2)element;

			this.id = element.id;
			if (fieldSetElement.align != null)
			{
				switch (fieldSetElement.align.ToLower())
				{
					case "left":
						this.align = AlignAttribute.left;
						break;
					case "center" :
						this.align = AlignAttribute.center;
						break;
					case "right" :
						this.align = AlignAttribute.right;
						break;
					case "justify" :
						this.align = AlignAttribute.justify;
						break;
				}
			}
			this.accessKey =((IHTMLElement2)element).accessKey;
			this.style = element.style.cssText;
			// Flag 0 requests a case-insensitive attribute lookup. Values other than on or off
			// leave the field at off.
			if (element.getAttribute("unselectable",0) != null)
			{
				switch(element.getAttribute("unselectable",0).ToString().ToLower())
				{
					case "off":
						this.unselectable = UnselectableAttribute.off;
						break;
					case "on":
						this.unselectable = UnselectableAttribute.on;
						break;
				}
			}
			this.lang = element.lang;
			// The legend text is read from the LEGEND child; a fieldset without one has an empty legend.
			IHTMLElement legendElement = FindLegend(element);
			this.legend = (legendElement == null || legendElement.innerText == null) ? String.Empty : legendElement.innerText.Trim();

			this._class = element.className;
			this.tabIndex = ((IHTMLElement2)element).tabIndex;
			if (element.getAttribute("disabled",0) != null)
			{
				// Boolean.Parse accepts only "true" or "false", ignoring case. Any other text,
				// such as "disabled", throws, and there is no catch in this constructor.
				this.disabled = Boolean.Parse(element.getAttribute("disabled",0).ToString());
			}
		}

		/// <summary>
		///		Constructor
		/// </summary>
		/// <param name="property"></param>
		/// <param name="value"></param>
		/// <param name="element">Element within the internal web browser that is to be edited</param>
		public HTMLFieldsetElementProperties(string property, Object value, IHTMLElement element)
		{
			IHTMLFieldSetElement fieldSetElement = (IHTMLFieldSetElement)element;
			IHTMLFieldSetElement2 fieldSetElement2 = (IHTMLFieldSetElement2)element;

			// Every exception is caught and written only to debug output, so a bad value leaves
			// the element unchanged and the caller gets no error.
			try
			{	
				switch (property)
				{
					case "ID":
						element.id = value.ToString();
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
					case "Legend":
						String textToSet = "<LEGEND>" + value.ToString() + "</LEGEND>";
						// The existing legend is updated in place, or a new one is inserted first,
						// so other child controls are kept. The value is not escaped, so
						// markup in it is parsed as HTML.
						IHTMLElement legendElement = FindLegend(element);
						if (legendElement != null)
						{
							legendElement.innerHTML = value.ToString();
						}
						else
						{
							element.insertAdjacentHTML("afterBegin", textToSet);
						}
						break;
					case "Class":
						element.className = value.ToString();
						break;
					case "TabIndex":
						((IHTMLElement2)element).tabIndex = Int16.Parse(value.ToString());
						break;
					case "Disabled":
						// Comparing text accepts a bool or a string. Setting the attribute to
						// "disabled" matches the standard attribute form, and removing it clears
						// the flag.
						if (value.ToString().ToLower() =="true") {
							element.setAttribute("disabled","disabled",0);
						} else {
							element.removeAttribute("disabled",0);
						}
						break;
					case "Unselectable":
						// The value is stored as given, so an enum value may be stored as its
						// number or as its name.
						element.setAttribute("unselectable", value,0);
						break;
					case "Align":
						fieldSetElement.align = value.ToString();
						break;
				}
			}
			catch(Exception e)
			{
				System.Diagnostics.Debug.WriteLine("Error editing");
				System.Diagnostics.Debug.WriteLine(e.Message);
			}
		}

		/// <summary>
		///		Returns the first LEGEND child of the element, or null
		/// </summary>
		private static IHTMLElement FindLegend(IHTMLElement element)
		{
			IHTMLElementCollection children = element.children as IHTMLElementCollection;
			if (children == null)
			{
				return null;
			}
			foreach (object child in children)
			{
				IHTMLElement childElement = child as IHTMLElement;
				if (childElement != null && childElement.tagName != null && childElement.tagName.ToUpper() == "LEGEND")
				{
					return childElement;
				}
			}
			return null;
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
		///		Align Property
		/// </summary>
		[Description("Align"),
			Category("Formatting")]
		public AlignAttribute Align
		{
			get{return align;}
			set{align = value;}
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
		///		Legend Property
		/// </summary>
		[Description("Legend"),
			Category("Legend")]
		public string Legend
		{
			get{return legend;}
			set{legend = value;}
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
		///		Unselectable Property
		/// </summary>
		[Description("Unselectable"),
			Category("Editing")]
		public UnselectableAttribute Unselectable
		{
			get{return unselectable;}
			set{unselectable = value;}
		}
	}
}
