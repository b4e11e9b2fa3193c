/*
 * Mirrors a select element's attributes into properties for a property grid, and writes single
 * edits back to the element. The first constructor reads id, name, content-editable, direction,
 * access key, style, title, class, tab index, multiple and size. Any exception while reading is
 * caught, so fields read before the failure keep their values and the rest stay at their defaults.
 * The second constructor takes a property name and a value and sets the matching attribute on the
 * live element immediately.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using mshtml;

namespace TA.ElementProperties
{
    public class HTMLSelectElementProperties
    {
        public enum ContentEditableAttribute
        {
            inherit, //Inherits value from the parent element.
            @false, //Flag specifying that the contents cannot be edited by an end user.
            @true,	//Flag specifying that the contents can be edited by an end user.
        };
        public enum DirAttribute
        {
            ltr, //Left-to-right text or table direction.
            rtl	//Right-to-left text or table direction.
        };
        public enum UnselectableAttribute
        {
            off,//The default value is off. When the attribute is set to on, the element cannot use the HTML Application (HTA) user-selection user interface (UI).
            on,
        }

        private string accessKey;
        private bool atomicSelection;
        private string _class;
        private ContentEditableAttribute contentEditable;
        private DirAttribute dir;
        private bool hideFocus;
        private string id;
        private string language;
        private bool multiple;
        private string name;
        private string runAt;
        private int size;
        private string style;
        private short tabIndex;
        private string title;
        private UnselectableAttribute unselectable;

        public HTMLSelectElementProperties(IHTMLElement element)
        {
            try
            {
                // If the element is not a select, this cast throws and the catch absorbs it,
                // leaving every field at its default.
                IHTMLSelectElement selectElement = (IHTMLSelectElement)element;
            id = element.id;
            name = selectElement.name;

            // Content-editable text is lowercased before matching. Any value other than the three
            // names leaves the field at inherit, the first member.
            if (((IHTMLElement3)element).contentEditable != null)
            {
                switch (((IHTMLElement3)element).contentEditable.ToLower())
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
                }
            }

            // A direction other than ltr or rtl leaves dir at ltr, its default.
            if (((IHTMLElement2)element).dir != null)
            {
                switch (((IHTMLElement2)element).dir.ToLower())
                {
                    case "ltr":
                        dir = DirAttribute.ltr;
                        break;
                    case "rtl":
                        dir = DirAttribute.rtl;
                        break;
                }
            }

            accessKey = ((IHTMLElement2)element).accessKey;
            style = element.style.cssText;
            title = element.title;
            _class = element.className;
            // The tab index is kept as a short, matching the element's own property type.
            tabIndex = ((IHTMLElement2)element).tabIndex;

            multiple = selectElement.multiple;
            size = selectElement.size;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies one edit directly to the element. The value must be a bool for Multiple and
        /// HideFocus, an int enum position for ContentEditable, and text that parses as a number
        /// for TabIndex and Size. Unlike the reading constructor this one has no catch, so a bad
        /// cast or parse reaches the caller. Unknown names do nothing.
        /// </summary>
        public HTMLSelectElementProperties(string property, object value, IHTMLElement element)
        {
            IHTMLSelectElement selectElement = (IHTMLSelectElement)element;

            switch (property)
            {
                case "ID":   //access
                    element.id = value.ToString();
                    break;
                case "Multiple":
                    selectElement.multiple = (bool)value;
                    break;
                case "ContentEditable"://editing
                    // The int is the enum member's position, so 0 writes inherit, 1 false and 2
                    // true. Other numbers leave the attribute unchanged.
                    switch ((int)value)
                    {
                        case 0: ((IHTMLElement3)element).contentEditable = "inherit";
                            break;
                        case 1: ((IHTMLElement3)element).contentEditable = "false";
                            break;
                        case 2: ((IHTMLElement3)element).contentEditable = "true";
                            break;
                        default:
                            break;
                    }
                    break;
                case "HideFocus"://editing
                   ((IHTMLElement3)element).hideFocus=(bool)value;
                    break;
                case "AccessKey":	//access
                    ((IHTMLElement2)element).accessKey = value.ToString();
                    break;
                case "Style":	//formatting
                    element.style.cssText = value.ToString();
                    break;
                case "Title":	//formatting
                    element.title = value.ToString();
                    break;
                case "Class": //access
                    element.className = value.ToString();
                    break;
                case "TabIndex"://editing
                    ((IHTMLElement2)element).tabIndex = Int16.Parse(value.ToString());
                    break;
                case "Size": //layout
                     // Size text must parse as a 32-bit integer; for example, "5" sets the list to
                     // show five rows.
                     selectElement.size = Int32.Parse(value.ToString());
                    break;
                case "Name": //access
                     selectElement.name = value.ToString();
                    break;
                case "Dir":
                   ((IHTMLElement2)element).dir = value.ToString();
                    break;
            }
        }

        /// <summary>
        /// Each property below only stores into its field; setting one does not change the element.
        /// </summary>
        [Category("Access Information"), Description("Access Key")]
        public string AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }

        [Category("Editing"), Description("Atomic Selection")]
        public bool AtomicSelection
        {
            get { return atomicSelection; }
            set { atomicSelection = value; }
        }

        [Category("Access Information"), Description("Class")]
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        [Category("Editing"), Description("ContentEditable")]
        public ContentEditableAttribute ContentEditable
        {
            get { return contentEditable; }
            set { contentEditable = value; }
        }

        [Category("Editing"), Description("Dir")]
        public DirAttribute Dir
        {
            get { return dir; }
            set { dir = value; }
        }

        [Category("Editing"), Description("HideFocus")]
        public bool HideFocus
        {
            get { return hideFocus; }
            set { hideFocus = value; }
        }

        [Category("Access Information"), Description("ID")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// ReadOnly makes the grid show Language without letting the user edit it. RunAt is marked
        /// the same way.
        /// </summary>
        [Category("Language"), Description("Language"), ReadOnly(true)]
        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        [Category("General"), Description("Multiple")]
        public bool Multiple
        {
            get { return multiple; }
            set { multiple = value; }
        }

        [Category("Access Information"), Description("Name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Category("Miscellaneous"), Description("RunAt"), ReadOnly(true)]
        public string RunAt
        {
            get { return runAt; }
            set { runAt = value; }
        }

        [Category("Layout"), Description("Size")]
        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        [Category("Formatting"), Description("Style")]
        public string Style
        {
            get { return style; }
            set { style = value; }
        }

        [Category("Editing"), Description("TabIndex")]
        public short TabIndex
        {
            get { return tabIndex; }
            set { tabIndex = value; }
        }

        [Category("Formatting"), Description("Title")]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [Category("Editing"), Description("Unselectable")]
        public UnselectableAttribute Unselectable
        {
            get { return unselectable; }
            set { unselectable = value; }
        }
    }
}
