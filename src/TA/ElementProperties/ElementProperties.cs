/*
 * Copies the attributes of an HTML form element into fields shown as property-grid properties, and
 * writes single edited properties back to the element. The one-argument constructor reads through
 * IHTMLElement, IHTMLElement2, IHTMLElement3 and the two form interfaces. It maps text attributes
 * such as dir, autocomplete or timecontainer onto the nested enums by lower-cased match. The
 * three-argument constructor takes a property name and a new value and updates only that attribute
 * on the live element, leaving this instance's fields unset. BeginEndConverter supplies a
 * suggested value for Begin and End.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Web;
using mshtml;
using System.ComponentModel;
using System.Text;
using System.Drawing.Design;
using System.Resources;

namespace TA.ElementProperties
{
    public class HTMLFormElementProperties
    {
        /// <summary>
        /// Enum member names are the literal attribute texts, with keywords escaped by @. A field
        /// keeps the first member, its default, when the attribute is absent or unrecognised.
        /// </summary>
        public enum DirAttribute
		{
			ltr,
			rtl,
		}

        public enum AutoCompleteAttribute
		{
			on,
			off,
		}

        public enum MethodAttribute
		{
			post,
			get,
		}

        public enum SyncMasterAttribute
		{
			@false,
			@true,
		}

        public enum UnselectableAttribute
		{
			off,
			on,
		}

        public enum TimeContainerAttribute
		{
			none,
			excl,
			par,
			seq,
		}

        /// <summary>
        /// Declared order matters: the write constructor maps 0, 1 and 2 to inherit, false and
        /// true.
        /// </summary>
        public enum ContentEditableAttribute
		{
			inherit,
			@false,
			@true,
		} 


		
        #region HTMLFormElement Members 

		private string acceptcharset;
		private string accessKey;
		private string action;
		private bool atomicSelection;
		private AutoCompleteAttribute autocomplete;
		private string begin;
        private ContentEditableAttribute contentEditable;
		private DirAttribute dir;
		private bool disabled;
		private string encoding;
		private string enctype;
		private string end;
		private bool hideFocus;
		private string id;
		private string lang;
		private string language;
		private MethodAttribute method;
		private string name;
		private string style;
		private SyncMasterAttribute syncmaster;
		private short tabIndex;
		private string target;
		private TimeContainerAttribute timeContainer;
		private string title;
		private UnselectableAttribute unselectable;
		private string _class;

        /// <summary>
        /// Matching lowers the text first, so dir="RTL" reads as rtl, while dir="auto" matches no
        /// case and leaves Dir as ltr.
        /// </summary>
        public HTMLFormElementProperties(IHTMLElement element)
		{
			// Both casts need a form element; any other element throws InvalidCastException here,
			// before anything is read.
			IHTMLFormElement myForm = (IHTMLFormElement)element;

			IHTMLFormElement2 myForm2 =(IHTMLFormElement2)element;

			id = element.id;

			// contentEditable is null-checked before ToLower, so an element without it keeps the
			// inherit default.
			if ((element as IHTMLElement3).contentEditable != null)
			{
				switch ((element as IHTMLElement3).contentEditable.ToLower())
				{
					case "inherit":
						contentEditable = ContentEditableAttribute.inherit;
						break;
					case "false":
						contentEditable = ContentEditableAttribute.@false;
						break;
					case "true":
						contentEditable = ContentEditableAttribute.@true;
						break;
					default:
						break;
				}
			}

			accessKey = (element as IHTMLElement2).accessKey ;
			style = element.style.cssText;
			if ((element as IHTMLElement2).dir != null)
			{
				switch ((element as IHTMLElement2).dir.ToLower())
				{
					case "ltr":
						dir = DirAttribute.ltr;
						break;
					case "rtl":
						dir = DirAttribute.rtl;
						break;
					default:
						break;
				}
			}

			// getAttribute returns an object, and each result is null-checked before ToString is
			// called on it.
			if (element.getAttribute("autocomplete",0) != null)
			{
				switch(element.getAttribute("autocomplete",0).ToString().ToLower())
				{
					case "on": autocomplete = AutoCompleteAttribute.on;
						break;
					case "off": autocomplete = AutoCompleteAttribute.off;
						break;			
					default:
						break;
				}
			}
			if (element.getAttribute("unselectable",0) != null)
			{
				switch(element.getAttribute("unselectable",0).ToString().ToLower())
				{
					case "off": unselectable = UnselectableAttribute.off;
						break;
					case "on": unselectable = UnselectableAttribute.on;
						break;			
					default:
						break;
				}
			}
			lang = element.lang; 
			title = element.title;
			_class=element.className;
			tabIndex = (element as IHTMLElement2).tabIndex;
			target = myForm.target;
			// This switch has no default, so any other method text leaves Method as post.
			if (myForm.method != null)
			{
				switch (myForm.method.ToLower())
				{
					case "post":
						method = MethodAttribute.post;
						break;
					case "get":
						method = MethodAttribute.get;
						break;
				}
			}

			if (element.getAttribute("disabled",0) != null)
			{
				// The attribute text is parsed with Boolean.Parse, which reads true or false in
				// any letter case.
				disabled = Boolean.Parse( element.getAttribute("disabled",0).ToString());
			}

			name = myForm.name;
			
			if (element.getAttribute("syncmaster",0) != null)
			{
				switch(element.getAttribute("syncmaster",0).ToString().ToLower())
				{
					case "false": syncmaster = SyncMasterAttribute.@false;
						break;
					case "true": syncmaster = SyncMasterAttribute.@true;
						break;
					default:
						break;
				}
			}

			if (element.getAttribute("begin",0) != null)
			{		
				begin = element.getAttribute("begin",0).ToString();
			}

			if (element.getAttribute("end",0) != null)
			{		
				end = element.getAttribute("end",0).ToString();
			}

			
			// acceptCharset comes from the second form interface; action and encoding are read
			// from form properties rather than through getAttribute.
			acceptcharset = myForm2.acceptCharset;
			action = myForm.action;
			encoding = myForm.encoding;

			if (element.getAttribute("enctype",0) != null)
			{		
				enctype = element.getAttribute("enctype",0).ToString();
			}

			if (element.getAttribute("timecontainer",0) != null)
			{
				switch(element.getAttribute("timecontainer",0).ToString().ToLower())
				{
					case "none": timeContainer = TimeContainerAttribute.none;
						break;
					case "excl": timeContainer = TimeContainerAttribute.excl;
						break;
					case "par": timeContainer = TimeContainerAttribute.par;
						break;
					case "seq": timeContainer = TimeContainerAttribute.seq;
						break;
					default:
						break;
				}
			}
			
		}


		/// <summary>
		/// property is the name of one public property below and value its new value.
		/// </summary>
		public HTMLFormElementProperties(string property, object value, IHTMLElement element)
		{
			IHTMLFormElement myForm = (IHTMLFormElement)element;

			IHTMLFormElement2 myForm2 =(IHTMLFormElement2)element;


			// Any exception from a cast, parse or COM setter inside the switch is caught and
			// discarded, so the caller gets no signal; unknown property names fall through with no
			// effect.
			try 
			{
				switch (property)
				{
					case "ID":
						element.id = value.ToString();
						break;
					case "ContentEditable": 
						// Unboxes the enum's numeric value; the cases follow
						// ContentEditableAttribute's declared order.
						switch ((int)value)
						{
							case 0: 
								(element as IHTMLElement3).contentEditable="inherit";
								break;
							case 1:
								(element as IHTMLElement3).contentEditable="false";
								break;
							case 2:
								(element as IHTMLElement3).contentEditable="true";
								break;
						}
						break;
					case "HideFocus":						
						(element as IHTMLElement3).hideFocus=(bool)value;
						break;
					case "AccessKey":
						(element as IHTMLElement2).accessKey=value.ToString();
						break;
					case "Lang":
						element.lang=value.ToString();
						break;

					case "Style":
						element.style.cssText=value.ToString();
						break;

					case "Title":
						element.title=value.ToString();
						break;

					case "Class":
						element.className = value.ToString();
						break;

					case "TabIndex":
						(element as IHTMLElement2).tabIndex=short.Parse(value.ToString());
						break;

					case "Dir":
						myForm.dir=value.ToString();
						break;

					case "Name":
						myForm.name=value.ToString();
						break;

					case "Disabled":
						// Any text other than "true" (case-insensitive) removes the attribute
						// rather than writing false; true is written as disabled="disabled".
						if (value.ToString().ToLower()=="true")
							element.setAttribute("disabled", "disabled",0);
						else
							element.removeAttribute("disabled", 0);
						break;

					case "Target":
						myForm.target=value.ToString();
						break;

					case "Action":
						myForm.action=value.ToString();
						break;
					
					case "Method":
						// Enum values reach the element as member names through ToString, so
						// MethodAttribute.get is written as "get"; the same holds for Dir,
						// TimeContainer, SyncMaster and AutoComplete.
						myForm.method=value.ToString();
						break;
					
					case "AcceptCharset":
						myForm2.acceptCharset=value.ToString();
						break;

					case "Encoding":
						myForm.encoding=value.ToString();
						break;

					case "EncType":
						// EncType, Begin, End and Unselectable pass value itself to setAttribute
						// rather than its text.
						element.setAttribute("enctype", value,0);
						break;

					// TimeContainer edits are written to the timecontainer attribute.
					case "TimeContainer":
						element.setAttribute("timecontainer",value.ToString(),0);
						break;
					case "Begin":
						element.setAttribute("begin",value,0);
						break;
					case "End":
						element.setAttribute("end",value,0);
						break;

					case "SyncMaster":
						element.setAttribute("syncmaster",value.ToString(),0);
						break;
					case "AutoComplete":
						element.setAttribute("autocomplete",value.ToString(),0);
						break;
					case "Unselectable":
						element.setAttribute("unselectable",value,0);
						break;

				}
			}
			catch (Exception e)
			{
			}
		}


        #endregion

        #region HTMLFormElement Properties 

        /// <summary>
        /// Category and Description set the grouping and help text when an instance is shown in a
        /// PropertyGrid.
        /// </summary>
        [Category("Access Information"),Description("Class")]
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        [Description("Language"), Category("Language")]
        public string AcceptCharset
        {
            get { return acceptcharset; }
            set { acceptcharset = value; }
        }

        [Description("Access Key"), Category("Access Information")]
        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        [Description("ReadOnly"), Category("Editing")]
        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        [Description("Atomic Selection"), Category("Editing")]
        public bool AtomicSelection
        {
            get { return atomicSelection; }
            set { atomicSelection = value; }
        }

        [Description("Atomic Selection"), Category("Editing")]
        public AutoCompleteAttribute AutoComplete
        {
            get { return autocomplete; }
            set { autocomplete = value; }
        }

        /// <summary>
        /// BeginEndConverter offers "indefinite" as a choice while still accepting typed text.
        /// </summary>
        [TypeConverter(typeof(BeginEndConverter)), Description("Begin"), Category("Miscellaneous")]
        public string Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        [Description("ContentEditable"), Category("Editing")]
        public ContentEditableAttribute ContentEditable
        {
            get { return contentEditable; }
            set { contentEditable = value; }
        }

        [Description("Dir"), Category("Editing")]
        public DirAttribute Dir
        {
            get { return dir; }
            set { dir = value; }
        }

        [Description("Disabled"), Category("General")]
        public bool Disabled
        {
            get { return disabled; }
            set { disabled = value; }
        }

        [Description("Encoding"), Category("Security")]
        public string Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        [TypeConverter(typeof(EncTypeConverter)), Description("Encoding type"), Category("Security")]
        public string EncType
        {
            get { return enctype; }
            set { enctype = value; }
        }

        [TypeConverter(typeof(BeginEndConverter)), Description("End"), Category("Miscellaneous")]
        public string End
        {
            get { return end; }
            set { end = value; }
        }

        [Description("HideFocus"), Category("Editing")]
        public bool HideFocus
        {
            get { return hideFocus; }
            set { hideFocus = value; }
        }

        [Description("ID"), Category("Access Information")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        [TypeConverter(typeof(LangConverter)), Description("Lang"), Category("Language")]
        public string Lang
        {
            get { return lang; }
            set { lang = value; }
        }

        /// <summary>
        /// ReadOnly(true) lets a PropertyGrid show Language but not edit it.
        /// </summary>
        [ReadOnly(true), Description("Language"), Category("Language")]
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

      

        [Description("Style"), Category("Formatting")]
        public string Style
        {
            get { return style; }
            set { style = value; }
        }

        [Description("SyncMaster"), Category("Miscellaneous")]
        public SyncMasterAttribute SyncMaster
        {
            get { return syncmaster; }
            set { syncmaster = value; }
        }

        [Description("TabIndex"), Category("Editing")]
        public short TabIndex
        {
            get { return tabIndex; }
            set { tabIndex = value; }
        }

        [TypeConverter(typeof(TargetConverter)), Description("Target"), Category("General")]
        public string Target
        {
            get { return target; }
            set { target = value; }
        }

        [Description("Time container"), Category("Miscellaneous")]
        public TimeContainerAttribute TimeContainer
        {
            get { return timeContainer; }
            set { timeContainer = value; }
        }

        [Description("Title"), Category("Formatting")]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [Description("Unselectable"), Category("Editing")]
        public UnselectableAttribute Unselectable
        {
            get { return unselectable; }
            set { unselectable = value; }
        }
        #endregion
    }
   

    
	/// <summary>
	/// The grid shows "indefinite" in a drop-down because standard values are supported. Since they
	/// are not exclusive, any other string can also be typed.
	/// </summary>
	public class BeginEndConverter : StringConverter
	{
		private string[] beginEndArray = 
			new string[]{"indefinite"};

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(beginEndArray);
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return false;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}


}
