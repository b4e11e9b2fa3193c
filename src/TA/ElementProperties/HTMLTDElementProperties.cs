/*
 * Reads the attributes of an MSHTML table cell into fields shown through PropertyGrid properties,
 * and writes single edited values back to the cell. The one-argument constructor gathers identity,
 * editing, direction, span, colour, alignment and size values through the element's IHTMLElement,
 * IHTMLElement2, IHTMLElement3, IHTMLTableCell and IHTMLTableCell2 interfaces. The three-argument
 * constructor switches on a property name, sets that one attribute on the element, and leaves its
 * own fields at their defaults. Both constructors wrap all their work in a try with an empty
 * catch. Any failed cast, null value or parse therefore ends the work silently, and whatever was
 * done before the failure stands.
 */
using System;  
using System.Windows.Forms;  
using System.ComponentModel;  
using mshtml;  
using System.ComponentModel.Design;

namespace TA.ElementProperties
{
    public class HTMLTDElementProperties
    {
        #region Attributes

        private string abbr;
        private string _class;
        private string ch;
        private string chOff;
        private string accessKey;
        private string axis;
        private string headers;
        private string id;
        private string scope;
        private string title;
        private short tabIndex;
        private string background;
        private string height;
        private string width;
        private string lang;
        private string language;
        private string style;
        private string dataFld;
        private string runAt;

        private bool noWrap;
        private bool atomicSelection;
        private bool hideFocus;

        private int colSpan;
        private int rowSpan;
        private int cellIndex;

        System.Drawing.Color bgColor;
        System.Drawing.Color borderColor;
        System.Drawing.Color borderColorDark;
        System.Drawing.Color borderColorLight;
        
        /// <summary>
        /// Default is 0, so a cell with no align, or one not matched by the read constructor, shows
        /// Default. The write constructor treats Default as removing the align attribute rather
        /// than setting a value.
        /// </summary>
        public enum AlignAttribute
        {
            Default = 0,
            Left = 1,
            Center = 2,
            Right = 3
        }
        /// <summary>
        /// The write constructor sends the numbers 0, 1 and 2 as "inherit", "false" and "true", so
        /// the member order must match.
        /// </summary>
        public enum ContentEditableAttribute
        {
            inherit = 0,
            @false = 1,  //using case sensitive @false for Compilation
            @true = 2
        }
        public enum DirAttribute
        {
            ltr = 0,
            rtl = 1
        }

        /// <summary>
        /// Only on (1) is written as "on"; the write constructor turns every other number into
        /// "off".
        /// </summary>
        public enum UnselectableAttribute
        {
            off = 0,
            on = 1
        }

        /// <summary>
        /// Compared as numbers in the write constructor, so the 0 to 4 values must match the cases
        /// there; Default removes the valign attribute.
        /// </summary>
        public enum vAlignAttribute
        {
            Default = 0,
            Top = 1,
            Middle = 2,
            Bottom = 3,
            Baseline = 4
        }

        private AlignAttribute align;
        private ContentEditableAttribute contentEditable;
        private DirAttribute dir;
        private UnselectableAttribute unselectable;
        private vAlignAttribute valign;

        #endregion Attributes

        #region Constructor

        /// <summary>
        /// Fills the fields from a table cell element; the grid then reads them through the
        /// properties below.
        /// </summary>
        public HTMLTDElementProperties(IHTMLElement element)
        {
             // Reads run in order inside one try, so the first exception skips every later read.
             // For example, if the cast to the table-cell interface fails, id, contentEditable,
             // accessKey, style, dir and lang are already set, but spans, colours and sizes keep
             // their defaults.
             try
            {
                        
                    id = element.id;


                    // This value is lowered with no null test. A null would throw, and the empty
                    // catch would then leave every field after id at its default.
                    string contentEditableValue = ((IHTMLElement3)element).contentEditable;
                    switch (contentEditableValue.ToLower())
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

                    accessKey = ((IHTMLElement2)element).accessKey;

                    style = element.style.cssText;

                    // Lower-case match, so "RTL" gives rtl; a missing or other value leaves dir at
                    // ltr, the zero member.
                    if (((IHTMLElement2)element).dir != null)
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

                    // lang is copied as returned, possibly null.
                    lang = element.lang;

                    IHTMLTableCell tdElement = (IHTMLTableCell)element;

                    cellIndex = tdElement.cellIndex;
                    colSpan = tdElement.colSpan;
                    rowSpan = tdElement.rowSpan;

                    // Each colour is parsed only when present; FromHtml turns "#C0C0C0" into a
                    // Color with R, G and B all 192. Text it cannot parse throws into the catch,
                    // which skips all reads after it.
                    if (tdElement.borderColor != null)
                    {
                        borderColor = System.Drawing.ColorTranslator.FromHtml(tdElement.borderColor.ToString());
                    }

                    if (tdElement.borderColorLight != null)
                    {
                        borderColorLight = System.Drawing.ColorTranslator.FromHtml(tdElement.borderColorLight.ToString());
                    }

                    if (tdElement.borderColorDark != null)
                    {
                        borderColorDark = System.Drawing.ColorTranslator.FromHtml(tdElement.borderColorDark.ToString());
                    }

                    if (tdElement.bgColor != null)
                    {
                        bgColor = System.Drawing.ColorTranslator.FromHtml(tdElement.bgColor.ToString());
                    }

                    if (tdElement.background != null)
                    {
                        background = tdElement.background;
                    }

                    // An absent or unmatched value keeps align at Default, the zero member; e.g.
                    // "justify" matches no case and leaves Default.
                    if (tdElement.align != null)
                    {
                        switch (tdElement.align.ToLower())
                        {
                            case "default":
                                align = AlignAttribute.Default;
                                break;
                            case "left":
                                align = AlignAttribute.Left;
                                break;
                            case "center":
                                align = AlignAttribute.Center;
                                break;
                            case "right":
                                align = AlignAttribute.Right;
                                break;
                        }
                    }

                    // Same mapping for vAlign: "Middle" lowers to "middle" and gives Middle, and
                    // anything unmatched keeps Default.
                    if (tdElement.vAlign != null)
                    {
                        switch (tdElement.vAlign.ToLower())
                        {
                            case "default":
                                valign = vAlignAttribute.Default;
                                break;
                            case "top":
                                valign = vAlignAttribute.Top;
                                break;
                            case "middle":
                                valign = vAlignAttribute.Middle;
                                break;
                            case "bottom" :
                                valign = vAlignAttribute.Bottom;
                                break;
                            case "baseline" :
                                valign = vAlignAttribute.Baseline;
                                break;
                        }
                    }

                    noWrap = tdElement.noWrap;

                    // Read through IHTMLTableCell2. If the element lacks that interface, the first
                    // cast throws, and title, class, tabIndex, width and height are skipped too.
                    ch = ((IHTMLTableCell2)element).ch;
                    chOff = ((IHTMLTableCell2)element).chOff;
                    axis = ((IHTMLTableCell2)element).axis;
                    headers = ((IHTMLTableCell2)element).headers;
                    scope = ((IHTMLTableCell2)element).scope;
                    title = element.title;
                    _class = element.className;
                    tabIndex = ((IHTMLElement2)element).tabIndex;

                    // Width and height keep their text form, e.g. "120" or "30%".
                    if (tdElement.width != null)
                    {
                        width = tdElement.width.ToString();
                    }

                    if (tdElement.height != null)
                    {
                        height = tdElement.height.ToString();
                    }
            }
            catch
            {                
            }

        }

        /// <summary>
        /// Casts to both cell interfaces before the switch, so an element lacking either one gets
        /// nothing written, even for names such as ID or Style that need neither. An unknown name
        /// falls through and changes nothing.
        /// </summary>
        public HTMLTDElementProperties(string property, object value, IHTMLElement element)
        {
            try
            {
                IHTMLTableCell tdElement = (IHTMLTableCell)element;
                IHTMLTableCell2 tdElement2 = (IHTMLTableCell2)element;
                switch (property)
                {
                    #region IHTMLElement
                    case "ID":
                        // value.ToString() on null throws and is swallowed, so a null leaves the
                        // id unchanged.
                        element.id = value.ToString();
                        break;

                    case "ContentEditable":
                        // Unboxes to int, which accepts a boxed int or a boxed
                        // ContentEditableAttribute. Numbers outside 0 to 2 leave the element
                        // unchanged, and a value of another type throws into the empty catch.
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
                    #endregion IHTMLElement

                    #region IHTMLTableCell

                    case "Align":
                        // value is an AlignAttribute or an int; e.g. AlignAttribute.Right is 3 and
                        // sets align to "right". Default (0) removes the attribute, so the cell no
                        // longer carries an align value at all.
                        int Al = (int)value;
                        switch (Al)
                        {
                            case (int)AlignAttribute.Default:
                                element.removeAttribute("align", 0);
                                break;
                            case (int)AlignAttribute.Left:
                                tdElement.align = "left";
                                break;
                            case (int)AlignAttribute.Center:
                                tdElement.align = "center";
                                break;
                            case (int)AlignAttribute.Right:
                                tdElement.align = "right";
                                break;
                        }
                        break;

                    case "vAlign":
                        // Same scheme as Align, checked against the vAlignAttribute numbers: 4
                        // sets "baseline", and 0 removes the valign attribute.
                        int VAl = (int)value;
                        switch (VAl)
                        {
                            case (int)vAlignAttribute.Default:
                                element.removeAttribute("valign", 0);
                                break;
                            case (int)vAlignAttribute.Top:
                                tdElement.vAlign = "top";
                                break;
                            case (int)vAlignAttribute.Middle:
                                tdElement.vAlign = "middle";
                                break;
                            case (int)vAlignAttribute.Bottom:
                                tdElement.vAlign = "bottom";
                                break;
                            case (int)vAlignAttribute.Baseline:
                                tdElement.vAlign = "baseline";
                                break;

                        }
                        break;

                    case "Ch":
                        tdElement2.ch = value.ToString();  //a single character, such as the period (.) at which to align the cell's content
                        break;

                    case "ChOff":
                        tdElement2.chOff = value.ToString();  //length of the offset from the leftmost occurence of the alignment character as defined by ch
                        break;

                    case "Headers":
                        tdElement2.headers = value.ToString();  //list of header cells as a space-separated list of cell names
                        break;

                    case "Scope":
                        tdElement2.scope = value.ToString();  //defines the set of data cells that a given header cell provides with header information. 
                        break;

                    case "Axis":
                        tdElement2.axis = value.ToString();  // terseName or scope defined in the AXIS attribute for a table. This is used for nonvisual rendering
                        break;
                    case "Abbr":
                        tdElement2.abbr = value.ToString();// an abbreviated form for the cell 
                        break;
                    #endregion IHTMLTableCell

                    #region IHTMLTableCell

                    case "BorderColor":
                        // ToHtml gives a colour name for named colours (Color.Red becomes "Red")
                        // or "#RRGGBB" otherwise, e.g. Color.FromArgb(0, 128, 255) becomes
                        // "#0080FF"; alpha is not written. A value that is not a Color throws into
                        // the catch.
                        tdElement.borderColor = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                        break;

                    case "BorderColorDark":
                        tdElement.borderColorDark = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                        break;

                    case "BorderColorLight":
                        tdElement.borderColorLight = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                        break;

                    case "BgColor":
                        tdElement.bgColor = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                        break;

                    case "Lang":
                        element.lang = value.ToString();
                        break;

                    case "Height":
                        // Height and Width hand the object to the COM property as is.
                        tdElement.height = value;
                        break;

                    case "Width":
                        // colSpan is read from the element at the time of the call. A cell
                        // spanning 2 or more columns ignores the new width, while for colSpan 1
                        // the value is written.
                        if (tdElement.colSpan < 2)
                        {
                            // add the "colSpan" checking to avoid invalid value 
                            tdElement.width = value;
                        }
                        break;

                    #endregion IHTMLTableCell

                    #region IHTMLElement2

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

                    case "Dir":
                        ((IHTMLElement2)element).dir = value.ToString();
                        break;

                    case "ColSpan":
                        ((IHTMLTableCell)element).colSpan = int.Parse(value.ToString());
                        break;

                    case "RowSpan":
                        ((IHTMLTableCell)element).rowSpan = int.Parse(value.ToString());
                        break;
  	                           
                    #endregion

                    #region IHTMLElement3

                    case "Background":
                        tdElement.background = value.ToString();
                        break;

                    case "NoWrap":
                        tdElement.noWrap = (bool)value;
                        break;

                    case "Unselectable":
                        // Compared as a number: 1 (on) writes "on", and any other value, including
                        // 0, writes "off".
                        element.setAttribute("unselectable", (int)value == (int)UnselectableAttribute.on ? "on" : "off", 0);
                        break;

                    case "DataFld":
                        element.setAttribute("datafld", value.ToString(), 0);
                        break;

                    case "AtomicSelection":
                        // Written as the strings "true" or "false" through setAttribute rather
                        // than through a typed property.
                        element.setAttribute("atomicselection", (bool)value ? "true" : "false", 0);
                        break;

                    #endregion
                }
            }
            catch
            {                
            } 
        }

        #endregion Constructor

        #region Public Properties

        #region IHTMLDOMAttribute

        /// <summary>
        /// Category and Description give the PropertyGrid group and help text. The property names
        /// match the strings the write constructor switches on, except CellIndex, Language and
        /// RunAt.
        /// </summary>
        [Category("Access Information"), Description("ID")]
        public String ID
        {
            get { return id; }
            set { id = value; }
        }
        #endregion IHTMLDOMAttribute

        #region IHTMLTableCell
        [Category("Layout"), Description("Column span")]
        public Int32 ColSpan
        {
            get { return colSpan; }
            set { colSpan = value; }
        }

        [Category("Layout"), Description("Row span")]
        public Int32 RowSpan
        {
            get { return rowSpan; }
            set { rowSpan = value; }
        }

        /// <summary>
        /// Having no setter, this property is listed by the PropertyGrid as read-only.
        /// </summary>
        [Category("Structure"), Description("CellIndex")]
        public Int32 CellIndex
        {
            get { return cellIndex; }
        }
        
        [Description("Align"), Category("General")]
        public AlignAttribute Align
        {
            get { return align; }
            set { align = value; }
        }

        [Description("vAlign"), Category("Formatting")]
        public vAlignAttribute vAlign
        {
            get { return valign; }
            set { valign = value; }
        }

        [Category("Miscellaneous"), Description("Ch")]
        public String Ch
        {
            get { return ch; }
            set { ch = value; }
        }

        [Category("Miscellaneous"), Description("Class")]
        public String ChOff
        {
            get { return chOff; }
            set { chOff = value; }
        }

        [Category("Miscellaneous"), Description("Headers")]
        public String Headers
        {
            get { return headers; }
            set { headers = value; }
        }

        [Category("Access Information"), Description("Scope")]
        public String Scope
        {
            get { return scope; }
            set { scope = value; }
        }

        [Category("General"), Description("Axis")]
        public string Axis
        {
            get { return axis; }
            set { axis = value; }
        }

        [Category("Access Information"), Description("Abbr")]
        public String Abbr
        {
            get { return abbr; }
            set { abbr = value; }
        }

        [Category("Formatting"), Description("NoWrap")]
        public bool NoWrap
        {
            get { return noWrap; }
            set { noWrap = value; }
        }

        #endregion IHTMLTableCell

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
        #endregion IHTMLTableCell

        #region IHTMLElement2
        [Description("Dir"), Category("Editing")]
        public DirAttribute Dir
        {
            get { return dir; }
            set { dir = value; }
        }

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
        /// TypeConverter tells the grid to use LangConverter for converting this property's values.
        /// </summary>
        [Category("Language"), Description("Lang"), TypeConverter(typeof(LangConverter))]
        public String Lang
        {
            get { return lang; }
            set { lang = value; }
        }

        /// <summary>
        /// ReadOnly(true) keeps the grid from editing it, and the write constructor has no case for
        /// it.
        /// </summary>
        [ReadOnly(true), Category("Language"), Description("Language")]
        public String Language
        {
            get { return language; }
            set { language = value; }
        }

        [Category("Editing"), Description("Unselectable")]
        public UnselectableAttribute Unselectable
        {
            get { return unselectable; }
            set { unselectable = value; }
        }
        #endregion IHTMLElement3

        #region IHTMLTableCell2
        /// <summary>
        /// A colour absent from the cell stays Color.Empty, since the read constructor parses only
        /// non-null values.
        /// </summary>
        [Category("Appearance"), Description("Border color")]
        public System.Drawing.Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        [Category("Appearance"), Description("BorderColorDark")]
        public System.Drawing.Color BorderColorDark
        {
            get { return borderColorDark; }
            set { borderColorDark = value; }
        }

        [Category("Appearance"), Description("BorderColorLight")]
        public System.Drawing.Color BorderColorLight
        {
            get { return borderColorLight; }
            set { borderColorLight = value; }
        }

        [Category("Appearance"), Description("Background color")]
        public System.Drawing.Color BgColor
        {
            get { return bgColor; }
            set { bgColor = value; }
        }

        [Category("Structure"), Description("Height")]
        public String Height
        {
            get { return height; }
            set { height = value; }
        }

        /// <summary>
        /// Edits reach the cell only when it spans fewer than 2 columns, because of the colSpan
        /// check in the write constructor.
        /// </summary>
        [Category("Structure"), Description("Width")]
        public String Width
        {
            get { return width; }
            set { width = value; }
        }
        #endregion IHTMLElement3

        #region IHTMLTableCell3
        [Category("Appearance"), Description("Background")]
        public String Background
        {
            get { return background; }
            set { background = value; }
        }
        #endregion IHTMLTableCell3

        #region IHTMLTableCell5
        /// <summary>
        /// Never read from the element, so it always shows false.
        /// </summary>
        [Category("IDM-Accessible Properties"), Description("Atomic Selection")]
        public bool AtomicSelection
        {
            get { return atomicSelection; }
            set { atomicSelection = value; }
        }
        #endregion IHTMLTableCell5

        #region Others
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
        /// <summary>
        /// Written with setAttribute("datafld") by the write constructor; the read constructor does
        /// not set it, so it shows null.
        /// </summary>
        [Category("Data"), Description("DataFld")]
        public string DataFld
        {
            get { return dataFld; }
            set { dataFld = value; }
        }
        #endregion Errors
        #endregion
    }
}
