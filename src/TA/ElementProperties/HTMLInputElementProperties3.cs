/*
 * Copies an HTML input element's attributes into fields exposed as described, categorized
 * properties, and writes single edits back to an element. The one-argument constructor reads the
 * element into the fields, matching attribute text case-insensitively to enum members and keeping
 * each enum's first member when text is missing or unmatched. The three-argument constructor does
 * not fill the fields; it applies one named property straight to the element and leaves the new
 * object at its defaults. The property setters only change fields, so edits reach the page only
 * through that second constructor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using mshtml;
using System.Drawing.Design;
namespace TA.ElementProperties
{
        public class HTMLInputElementProperties3
    {
        /// <summary>
        /// No explicit values, so ltr is the zero value and the result whenever dir is absent or
        /// not ltr or rtl.
        /// </summary>
        public enum DirAttribute
        {
            ltr,rtl
        }

        /// <summary>
        /// The writing constructor sends these member names to the element as the attribute text,
        /// so they must stay spelled as the attribute values.
        /// </summary>
        public enum AutoCompleteAttribute
        {
            on,
            off
        }
        public enum UnselectableAttribute
        {
            off,on
        }
        /// <summary>
        /// Member order gives 0, 1 and 2, the integers the writing constructor maps to "inherit",
        /// "false" and "true"; the @ prefix is needed because false and true are keywords.
        /// </summary>
        public enum ContentEditableAttribute
        {
            inherit,
            @false,
            @true
        }
        private string accessKey;
        private string style;
        private DirAttribute dir;
        private string lang;
        private string title;
        private string _class;
        /// <summary>
        /// Short, to match the type IHTMLElement2.tabIndex reads and writes.
        /// </summary>
        private short tabIndex;
        private string type;
        private string val;
        private bool disabled;
        private int size;
        private int maxlength;
        private string name;
        private string language;
        private string runAt;
        private bool hideFocus;
        private ContentEditableAttribute contentEditable;
        private string id;
        private bool atomicSelection;
        private AutoCompleteAttribute autoComplete;
        private UnselectableAttribute unselectable;
        private bool readOnly;
        /// <summary>
        /// Reads the element's current state; the casts to IHTMLInputElement, IHTMLElement2 and
        /// IHTMLElement3 throw InvalidCastException if the element lacks them.
        /// </summary>
        public HTMLInputElementProperties3(IHTMLElement element)
        {
            // maxlength is not read from the element, so it shows int.MaxValue until set.
            maxlength = int.MaxValue;
            IHTMLInputElement element2 = (IHTMLInputElement)element;
            id = element.id;
            string contentEditableValue = ((IHTMLElement3)element).contentEditable;
            // Null is skipped and ToLower makes the match case-insensitive: "True" becomes @true,
            // while text such as "yes" leaves the field at inherit.
            if (contentEditableValue != null)
            {
                switch (contentEditableValue.ToLower())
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
            this.style = element.style.cssText;
            // Same pattern as contentEditable; "RTL" maps to rtl and anything else keeps ltr.
            string dirValue = ((IHTMLElement2)element).dir;
            if (dirValue != null)
            {
                switch (dirValue.ToLower())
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
            title = element.title;
            _class = element.className;
            tabIndex = ((IHTMLElement2)element).tabIndex;
            type = ((IHTMLInputElement)element).type; 
            val = element2.value;
            disabled = element2.disabled;
            size = element2.size;
            name = element2.name;

            // Reads the attribute twice, once for the null check and once for the value; "OFF"
            // maps to off and any other text keeps on.
            if (element.getAttribute("autocomplete", 0) != null)
            {
                switch (element.getAttribute("autocomplete", 0).ToString().ToLower())
                {
                    case "on":
                        this.autoComplete = AutoCompleteAttribute.on;
                        break;

                    case "off":
                        this.autoComplete = AutoCompleteAttribute.off;
                        break;
                }
            }
        }

        /// <summary>
        /// Applies one change: property is a property's display name and value its new value. The
        /// element is written and the constructor returns, so the fields stay at defaults; an
        /// unknown name changes nothing. The cast below runs first, so even an ID change needs an
        /// input element.
        /// </summary>
        public HTMLInputElementProperties3(string property, object value, IHTMLElement element)
        {
            maxlength = int.MaxValue;
            IHTMLInputElement element2 = (IHTMLInputElement)element;
            switch (property)
            {
                case "ID":
                    element.id = value.ToString();
                    return;

                case "ContentEditable":
                    // Unboxing to int accepts a boxed int or a boxed ContentEditableAttribute,
                    // since its underlying type is int; @true is 2 and writes "true". Values
                    // outside 0 to 2 change nothing, and a string value throws
                    // InvalidCastException.
                    switch ((int)value)
                    {
                        case 0:
                            ((IHTMLElement3)element).contentEditable = "inherit";
                            return;

                        case 1:
                            ((IHTMLElement3)element).contentEditable = "false";
                            return;

                        case 2:
                            ((IHTMLElement3)element).contentEditable = "true";
                            return;
                    }
                    return;

                case "HideFocus":
                    ((IHTMLElement3)element).hideFocus = (bool)value;
                    return;

                case "AccessKey":
                    ((IHTMLElement2)element).accessKey = value.ToString();
                    return;

                case "Lang":
                    element.lang = value.ToString();
                    return;

                case "Style":
                    element.style.cssText = value.ToString();
                    return;

                case "Title":
                    element.title = value.ToString();
                    return;

                case "Class":
                    element.className = value.ToString();
                    return;

                case "TabIndex":
                    ((IHTMLElement2)element).tabIndex = short.Parse(value.ToString());
                    return;

                case "Dir":
                    ((IHTMLElement2)element).dir = value.ToString();
                    return;

                case "Size":
                    // Parsed from text like TabIndex, with the same exceptions on bad input.
                    element2.size = int.Parse(value.ToString());
                    return;

                case "Name":
                    element2.name = value.ToString();
                    return;

                case "Disabled":
                    element2.disabled = (bool)value;
                    return;

                case "Value":
                    // Leading and trailing spaces are dropped, so "  abc " is stored as "abc";
                    // reading does not trim.
                    element2.value = value.ToString().Trim();
                    return;

                case "MaxLength":
                    // Needs a boxed int, unlike Size, which parses text; a string such as "10"
                    // throws InvalidCastException.
                    element2.maxLength = (int)value;
                    return;

                case "Autocomplete":
                    // The value is passed as text, so an enum value is handed to the element as
                    // its member name.
                    element.setAttribute("autocomplete", value.ToString(), 0);
                    // break has the same effect as return here, since nothing follows the switch.
                    break;

                case "ReadOnly":
                    element2.readOnly = (bool)value;
                    break;
            }
        }

        [Description("Access Key")]
        [Category("Access Information")]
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
        [Description("Atomic Selection")]
        [Category("Editing")]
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
        [Description("AutoComplete")]
        [Category("Editing")]
        public AutoCompleteAttribute AutoComplete
        {
            get
            {
                return this.autoComplete;
            }
            set
            {
                this.autoComplete = value;
            }
        }
        [Description("Class")]
        [Category("Access Information")]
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
        [Description("ContentEditable")]
        [Category("Editing")]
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
        [Description("Dir")]
        [Category("Editing")]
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
        [Description("Disabled")]
        [Category("General")]
        public bool Disabled
        {
            get
            {
                return this.disabled;
            }
            set
            {
                this.disabled = value;
            }
        }
        [Description("HideFocus")]
        [Category("Editing")]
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
        [Description("ID")]
        [Category("Access Information")]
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
        [Description("Lang")]
        [Category("Language")]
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
        [Description("Language")]
        [Category("Language")]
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
        /// <summary>
        /// Shows int.MaxValue unless changed, because the reading constructor does not take
        /// maxLength from the element.
        /// </summary>
        [Description("MaxLength")]
        [Category("Editing")]
        public int MaxLength
        {
            get
            {
                return this.maxlength;
            }
            set
            {
                this.maxlength = value;
            }
        }

        [Description("ReadOnly")]
        [Category("Editing")]
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
            }
        }

        [Description("RunAt")]
        [Category("Miscellaneous")]
        [ReadOnly(true)]
        public string RunAt
        {
            get
            {
                return this.runAt;
            }
            set
            {
                this.runAt = value;
            }
        }
        [Description("Size")]
        [Category("Layout")]
        public int Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.size = value;
            }
        }
        [Description("Style")]
        [Category("Formatting")]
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
        [Description("TabIndex")]
        [Category("Editing")]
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
        [Description("Title")]
        [Category("Formatting")]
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

        /// <summary>
        /// Type
        /// </summary>
        [Description("Type")]
        [Category("General")]
        public string Type
        {
            // With only a getter the property is read-only, and the writing constructor has no
            // Type case.
            get
            {
                return this.type;
            }
        }
        [Description("Unselectable")]
        [Category("Editing")]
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
        [Description("Value")]
        [Category("General")]
        public string Value
        {
            // Holds the value as read, untrimmed; trimming happens only when a value is written.
            get
            {
                return this.val;
            }
            set
            {
                this.val = value;
            }
        }
    }
}
