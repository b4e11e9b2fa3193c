/*
 * Copies the attributes of an MSHTML horizontal-rule element into plain fields and exposes them as
 * properties tagged with Category and Description, which a Windows Forms PropertyGrid uses to
 * group and describe entries. The one-argument constructor reads from the element once; later
 * property sets change only the fields and do not reach the element. The three-argument
 * constructor goes the other way. It writes one named value to the element and leaves the new
 * object's fields at their defaults, so each edit needs a separate call to it with the property
 * name and the new value.
 */
using System;  
using System.Windows.Forms;  
using System.ComponentModel;  
using mshtml;  
using System.Drawing; 

namespace TA.ElementProperties
{
    public class HTMLHRElementProperties
    {
        #region Attributes
        /// <summary>
        /// Members are lower-case so that ToString() of a value gives the HTML keyword the write
        /// constructor sends, e.g. AlignAttribute.right becomes "right". center is 0, so it is also
        /// what an absent or unrecognised align shows.
        /// </summary>
        public enum AlignAttribute
        {
            center = 0,
            left = 1,
            right = 2
        }
        /// <summary>
        /// The write constructor maps the numbers 0, 1 and 2 to "inherit", "false" and "true", so
        /// these values must keep that order. The @ prefix lets C# keywords serve as member names.
        /// </summary>
        public enum ContentEditableAttribute
        {
            inherit = 0,
            @false = 1,
            @true = 2
        }
        public enum DirAttribute
        {
            ltr = 0,
            rtl = 1
        }
        public enum UnselectableAttribute
        {
            off = 0,
            on = 1
        }

        private AlignAttribute align;
        private ContentEditableAttribute contentEditable;
        private UnselectableAttribute unselectable;

        private string _class;
        private string accessKey;
        private string id;
        private string title;
        private string language;
        private string width;
        private string style;
        private string runAt;

        private bool noshade;
        private bool atomicSelection;
        private bool hideFocus;

        private int size;

        private Color color;

        private short tabIndex;
        #endregion Attributes

        #region Constructor

        public HTMLHRElementProperties(IHTMLElement element)
        {
            // The COM cast asks the element for the hr interface and throws InvalidCastException
            // if it lacks it. Nothing in this constructor catches that, so the exception reaches
            // the caller.
            IHTMLHRElement hrElement = (IHTMLHRElement)element;

            if (element.id != null)
            {
                id = element.id;
            }

            // Matched in lower case, so "LEFT" and "left" both give AlignAttribute.left; a value
            // outside the three cases leaves align at its default, center.
            if (hrElement.align != null)
            {
                switch (hrElement.align.ToLower())
                {
                    case "center":
                        align = AlignAttribute.center;
                        break;
                    case "left":
                        align = AlignAttribute.left;
                        break;
                    case "right":
                        align = AlignAttribute.right;
                        break;
                }
            }

            // Same pattern: a null or unmatched value leaves contentEditable at inherit, the
            // enum's zero member.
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

            // These copies take the element's values as returned, null included, with no checks.
            accessKey = ((IHTMLElement2)element).accessKey;

            style = element.style.cssText;
            title = element.title;
            _class = element.className;
            tabIndex = ((IHTMLElement2)element).tabIndex;

            noshade = hrElement.noShade;

            // ColorTranslator.FromHtml accepts forms such as "#FF0000" or a colour name; text it
            // cannot parse throws out of the constructor. With no colour attribute the field stays
            // Color.Empty.
            if (hrElement.color != null)
            {
                color = System.Drawing.ColorTranslator.FromHtml(hrElement.color.ToString());
            }

            if (hrElement.width != null)
            {
                // Width keeps its text form, so a percentage such as "50%" stays "50%".
                width = hrElement.width.ToString();
            }

            // int.Parse on the text form: "3" gives 3, while a non-integer value throws
            // FormatException out of the constructor.
            if (hrElement.size != null)
            {
                size = int.Parse(hrElement.size.ToString());
            }
        }

        /// <summary>
        /// Writes a single property, chosen by its grid name, straight to the element; a name not
        /// listed in the switch does nothing. The ToString calls and casts below have no null test,
        /// so a null value makes them throw to the caller.
        /// </summary>
        public HTMLHRElementProperties(string property, object value, IHTMLElement element)
        {
            IHTMLHRElement hrElement = (IHTMLHRElement)element;

            switch (property)
            {
                case "ID":
                    if (value != null)
                    {
                        element.id = value.ToString();
                    }
                    break;

                case "Align":
                    // An AlignAttribute value turns into its member name here, e.g.
                    // AlignAttribute.center becomes "center".
                    hrElement.align = value.ToString();
                    break;

                case "ContentEditable":
                    // Unboxing to int accepts a boxed int or a boxed ContentEditableAttribute,
                    // since the enum's underlying type is int; a value of another type throws
                    // InvalidCastException. Numbers outside 0 to 2 change nothing.
                    int s = (int)value;
                    switch (s)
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
                    ((IHTMLElement2)element).tabIndex = short.Parse(value.ToString());
                    break;

                case "Size":
                    // Size and Width hand the object straight to the COM property as a VARIANT,
                    // with no conversion here.
                    hrElement.size = value;
                    break;

                case "NoShade":
                    hrElement.noShade = (bool)value;
                    break;

                case "Color":
                    // Written through setAttribute with the HTML form of the colour: a named
                    // colour such as Color.Red gives "Red", while Color.FromArgb(255, 128, 0)
                    // gives "#FF8000"; the alpha channel is dropped.
                    element.setAttribute("color", System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value), 0);
                    break;

                case "Width":
                    hrElement.width = value;
                    break;
            }
        }

        #endregion Constructor

        #region Public Properties

        #region IHTMLDOMAttribute
        /// <summary>
        /// Category and Description set the group and help text the PropertyGrid shows; each getter
        /// and setter here touches only its field.
        /// </summary>
        [Description("ID"), Category("Access Information")]
        public String ID
        {
            get { return id; }
            set { id = value; }
        }
        #endregion IHTMLDOMAttribute

        #region IHTMLHRElement
        [Category("Layout"), Description("Align")]
        public AlignAttribute Align
        {
            get { return align; }
            set { align = value; }
        }

        [Description("Disabled"), Category("General")]
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        [Description("Disabled")]
        [Category("General")]
        public bool NoShade
        {
            get { return noshade; }
            set { noshade = value; }
        }

        [Category("Layout"), Description("Size")]
        public Int32 Size
        {
            get { return size; }
            set { size = value; }
        }

        [Category("Layout"), Description("Width")]
        public string Width
        {
            get { return width; }
            set { width = value; }
        }
        #endregion IHTMLHRElement

        #region IHTMLElement
        [Category("Editing"), Description("ContentEditable")]
        public ContentEditableAttribute ContentEditable
        {
            get { return contentEditable; }
            set { contentEditable = value; }
        }

        [Category("Editing"), Description("HideFocus")]
        public bool HideFocus
        {
            get { return hideFocus; }
            set { hideFocus = value; }
        }

        [Category("Access Information"), Description("Access Key")]
        public String AccessKey
        {
            get { return accessKey; }
            set { accessKey = value; }
        }
        #endregion IHTMLElement

        #region IHTMLElement2

        [Category("Formatting"), Description("Style")]
        public String Style
        {
            get { return style; }
            set { style = value; }
        }

        [Category("Formatting"), Description("Title")]
        public String Title
        {
            get { return title; }
            set { title = value; }
        }

        [Category("Access Information"), Description("Class")]
        public String Class
        {
            get { return _class; }
            set { _class = value; }
        }

        [Category("Editing"), Description("TabIndex")]
        public Int16 TabIndex
        {
            get { return tabIndex; }
            set { tabIndex = value; }
        }
        #endregion IHTMLElement2

        #region IHTMLElement3
        /// <summary>
        /// ReadOnly(true) makes the PropertyGrid display this value without letting the user edit
        /// it.
        /// </summary>
        [Category("Language"), Description("Language"), ReadOnly(true)]
        public String Language
        {
            get { return language; }
            set { language = value; }
        }
        /// <summary>
        /// The write constructor has no case for Unselectable, AtomicSelection, Language or RunAt,
        /// so changing these in the grid updates only this object.
        /// </summary>
        [Category("Editing"), Description("Unselectable")]
        public UnselectableAttribute Unselectable
        {
            get { return unselectable; }
            set { unselectable = value; }
        }
        #endregion IHTMLElement3

        #region IHTMLHRElement3


        [Category("Editing"), Description("Atomic Selection")]
        public bool AtomicSelection
        {
            get { return atomicSelection; }
            set { atomicSelection = value; }
        }

        [Category("Miscellaneous"), Description("RunAt"), ReadOnly(true)]
        public string RunAt
        {
            get
            {
                return runAt;
            }
            set
            {
                runAt = value;
            }
        }
        #endregion IHTMLHRElement3
        #endregion Public Properties
    }
}
