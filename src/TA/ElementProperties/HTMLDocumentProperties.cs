/*
 * Gathers the body-level settings of the editor's document for a property grid, and writes a
 * single edited setting back to the document. The first constructor reads the body element and the
 * document object into fields: colors, scroll mode, direction, charset, title, first stylesheet,
 * background image, margins, noWrap and class. The second constructor takes a property name and a
 * new value and applies it straight to the live document. For background and foreground colors it
 * also updates the editor's own colors. The background image is held in two forms: an absolute
 * local path, and a path relative to the editor's saved HTML directory.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using mshtml;
using System.Drawing;

namespace TA.ElementProperties
{
    public class HTMLDocumentProperties
    {
        public enum ScriptingAttribute
        {
            JScript,
            VBScript
        }

        public enum ScrollAttribute
        {
            yes,
            no,
            auto
        }

        public enum BgPropertiesAttribute
        {
            empty,
            @fixed
        }

        public enum DirAttribute
        {
            ltr, //Left-to-right text or table direction.
            rtl	//Right-to-left text or table direction.
        };

        private string _class;
        private Color alinkColor;
        /// <summary>
        /// Absolute local path of the body background image, as opposed to relativeBg, which holds
        /// the text written to the body's background attribute.
        /// </summary>
        private string background;
        private Color bgColor;
        private BgPropertiesAttribute bgProperties;
        private int bottomMargin;
        private ScriptingAttribute defaultClientScript;
        private DirAttribute dir;
        private HtmlEditor editor;
        private string encoding;
        private Color fgColor;
        private string id;
        private int leftMargin;
        private Color linkColor;
        private bool noWrap;
        /// <summary>
        /// Background path relative to the editor's saved HTML directory, or the attribute text
        /// itself when it was already relative.
        /// </summary>
        private string relativeBg;
        private int rightMargin;
        private ScrollAttribute scroll;
        private string style;
        private string styleSheet;
        private string title;
        private int topMargin;
        private Color vlinkColor;

        public HTMLDocumentProperties(HtmlEditor ed)
        {
            editor = ed;
            // The body is used as IHTMLBodyElement for body-specific attributes and as
            // IHTMLElement for generic attribute access. The document is cast to DispHTMLDocument
            // again on every access.
            IHTMLBodyElement oBody = (IHTMLBodyElement)((DispHTMLDocument)ed.Document).body;
            id = ((DispHTMLDocument)ed.Document).body.id;

            string charset = ((DispHTMLDocument)ed.Document).charset;
            // Without a charset, encoding stays null. Otherwise the charset list maps the document
            // charset to the value shown in the grid.
            if (charset != null)
            {
                ZalriTro.CharsetsList charSet = new ZalriTro.CharsetsList();
                encoding = charSet.SeletectedCharset(charset);
            }

            // A direction other than ltr or rtl, compared case-insensitively, leaves dir at ltr,
            // the enum's first member and its default.
            if (((DispHTMLDocument)ed.Document).dir != null)
            {
                switch (((DispHTMLDocument)ed.Document).dir.ToLower())
                {
                    case "ltr":
                        dir = DirAttribute.ltr;
                        break;
                    case "rtl":
                        dir = DirAttribute.rtl;
                        break;
                }
            }

            
            // Each non-null color attribute is read as HTML color text; for example "#ff0000"
            // becomes red. An absent attribute leaves the field at Color.Empty.
            if (oBody.link != null)
                linkColor = ColorTranslator.FromHtml(oBody.link.ToString());

            if (oBody.vLink != null)
                vlinkColor = ColorTranslator.FromHtml(oBody.vLink.ToString());

            if (oBody.aLink != null)
                alinkColor = ColorTranslator.FromHtml(oBody.aLink.ToString());

            // Scroll text is lowercased before matching. An unrecognized value leaves scroll at
            // yes, the enum's first member.
            if (oBody.scroll != null)
            {
                switch (oBody.scroll.ToLower())
                {
                    case "yes":
                        scroll = ScrollAttribute.yes;
                        break;
                    case "no":
                        scroll = ScrollAttribute.no;
                        break;
                    case "auto":
                        scroll = ScrollAttribute.auto;
                        break;
                }
            }

            if (oBody.text != null)
                fgColor = ColorTranslator.FromHtml(oBody.text.ToString());
            if (oBody.bgColor != null)
                bgColor = ColorTranslator.FromHtml(oBody.bgColor.ToString());

            if (((DispHTMLDocument)ed.Document).title != null)
                title = ((DispHTMLDocument)ed.Document).title;

            // Only the first stylesheet is captured, as the string form of the collection item.
            // With no stylesheets, styleSheet stays null.
            if (((IHTMLStyleSheetsCollection)((DispHTMLDocument)ed.Document).styleSheets).length>0)
            {
                object index = 0;
               styleSheet=((IHTMLStyleSheetsCollection)((DispHTMLDocument)ed.Document).styleSheets).item(ref index).ToString();
            }

            object backgroundValue = ((IHTMLElement)oBody).getAttribute("background", 0); 
            if (backgroundValue != null)
            {
                // A URI parsing error here is caught and ignored, so the margin, noWrap and class
                // values below still load. background and relativeBg keep whatever was set before
                // the error.
                try
                {
                    // There are two cases. A file URL, or a value that already starts with the
                    // saved directory, is treated as absolute: it becomes a local path and, if it
                    // lies under the saved directory, is rewritten as relative. Any other value is
                    // treated as already relative and is resolved against the saved directory.
                    if(backgroundValue.ToString().StartsWith("file:///") || (ed.SavedHtmlDirectory != null && backgroundValue.ToString().ToLower().StartsWith(ed.SavedHtmlDirectory.ToLower())))
                   {
                    Uri m = new Uri(backgroundValue.ToString());
                    background = m.LocalPath;

                if (ed.SavedHtmlDirectory != null && background.ToLower().StartsWith(ed.SavedHtmlDirectory.ToLower()))
                {
                    Uri i = new Uri(ed.SavedHtmlDirectory + "\\").MakeRelativeUri(m);
                    relativeBg = i.ToString();
                    ((IHTMLElement)oBody).setAttribute("background", relativeBg, 0);
                }
                   }
                   else
                   {
                       // The relative text is written back unchanged. With saved directory
                       // C:\site, img/bg.gif resolves to C:\site\img\bg.gif; with no saved
                       // directory, background stays null.
                       relativeBg = backgroundValue.ToString();
                       ((IHTMLElement)oBody).setAttribute("background", relativeBg, 0);
                       if (ed.SavedHtmlDirectory != null)
                       {
                           Uri n = new Uri(ed.SavedHtmlDirectory + "\\" + relativeBg);
                           background = n.LocalPath;
                       }
                   }
                }
                catch (Exception) { }
            }

            // Margins that are not plain numeric text, such as "10px" or an empty value, are
            // left at 0.
            if (oBody.bottomMargin != null)
            {
                Int32.TryParse(oBody.bottomMargin.ToString(), out bottomMargin);
            }
            if (oBody.rightMargin != null)
            {
                Int32.TryParse(oBody.rightMargin.ToString(), out rightMargin);
            }
            if (oBody.leftMargin != null)
            {
                Int32.TryParse(oBody.leftMargin.ToString(), out leftMargin);
            }
            if (oBody.topMargin != null)
            {
                Int32.TryParse(oBody.topMargin.ToString(), out topMargin);
            }
            noWrap = oBody.noWrap;

            _class = ((DispHTMLDocument)ed.Document).body.className;
        }

       /// <summary>
       /// Applies one edited property to the live document instead of filling this object. The
       /// value's type must suit the case: an int enum position for Scroll and BgProperties, a
       /// Color for the color cases, a bool for NoWrap, and anything with a string form otherwise.
       /// Names that match no case do nothing.
       /// </summary>
       public HTMLDocumentProperties(string property, object value, HtmlEditor ed)
        {
            IHTMLBodyElement bodyElement = (IHTMLBodyElement)((DispHTMLDocument)ed.Document).body;
            IHTMLElement element = ((DispHTMLDocument)ed.Document).body;

            switch (property)
            {
                case "ID": //Access
                    ((DispHTMLDocument)ed.Document).body.id = value.ToString();
                    break;
                case "Scroll": //Formatting
                    // The int is the position of the enum member, so 0 writes yes, 1 no and 2
                    // auto. Any other number leaves the attribute unchanged.
                    switch ((int)value)
                    {
                        case 0: bodyElement.scroll = "yes";
                            break;
                        case 1: bodyElement.scroll = "no";
                            break;
                        case 2: bodyElement.scroll = "auto";
                            break;
                        default:
                            break;
                    }
                    break;
                case "BgProperties"://formatting
                    // 0 clears bgProperties to an empty string and 1 writes fixed. Any other
                    // number changes nothing.
                    switch ((int)value)
                    {
                        case 0: bodyElement.bgProperties = String.Empty;
                            break;
                        case 1: bodyElement.bgProperties = "fixed";
                            break;
                    }
                    break;
                // The color is also pushed to the editor so its own background setting follows the
                // body. A color built as FromArgb(255, 0, 0) is written as #FF0000.
                case "BgColor": //formatting
                    bodyElement.bgColor = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                    ed.BackgroundColor = (System.Drawing.Color)value;
                    break;
                // The body text attribute holds the foreground color, and the editor's foreground
                // setting is updated to match.
                case "FgColor": //formatting
                    bodyElement.text = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                    ed.ForegroundColor = (System.Drawing.Color)value;
                    break;
                case "LinkColor": //formatting
                    bodyElement.link = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                    break;
                case "ALinkColor":	//formatting
                    bodyElement.aLink = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                    break;
                case "VLinkColor":	//formatting
                    bodyElement.vLink = System.Drawing.ColorTranslator.ToHtml((System.Drawing.Color)value);
                    break;
                case "Style": //formatting
                    element.style.cssText = value.ToString();
                    break;
                case "Title":	//document
                    ((DispHTMLDocument)ed.Document).title = value.ToString();
                    break;
                case "Class": //Access
                    element.className = value.ToString();
                    break;
                case "Dir": //Editing
                    ((DispHTMLDocument)ed.Document).dir = value.ToString();
                    break;
                // The selected encoding is mapped to a charset code through the charset list. The
                // code becomes the document's charset and starts out empty before the lookup.
                case "Encoding": //Formatting
                   String c = "";
                    switch(value.ToString())
                    {
                        case null:break ;
                        default:
                            ZalriTro.CharsetsList charSet = new ZalriTro.CharsetsList();
                            c = charSet.SeletectedCharsetCode(value.ToString());
                            break;
                    }
                    ((DispHTMLDocument)ed.Document).charset = c;
                    break;
                case "NoWrap": //Layout
                    bodyElement.noWrap = (bool)value;
                    break;
                // An absolute path or URI is stored as a local path. The attribute receives a
                // relative path when the value starts with the saved directory, and the full
                // absolute URI otherwise. For example, C:\site\img\bg.gif with saved directory
                // C:\site writes img/bg.gif. An empty value clears both fields and removes the
                // attribute.
                case "Background"://Appearance
                    if (value.ToString() != String.Empty)
                    {
                        try 
                        {
                            // Text that is not an absolute URI, such as a bare relative path,
                            // makes this constructor throw. The catch then leaves the attribute as
                            // it was.
                            Uri u = new Uri(value.ToString());
                            background = u.LocalPath;
                            if (ed.SavedHtmlDirectory != null && value.ToString().ToLower().StartsWith(ed.SavedHtmlDirectory.ToLower()))
                            {
                                Uri u1 = new Uri(ed.SavedHtmlDirectory + "\\").MakeRelativeUri(u);
                                relativeBg = u1.ToString();
                                ((IHTMLElement)bodyElement).setAttribute("background", relativeBg, 0);
                            }
                            else
                            {
                                ((IHTMLElement)bodyElement).setAttribute("background", u.AbsoluteUri, 0);
                                relativeBg = "";
                            }
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        relativeBg = "";
                        background = "";
                        ((IHTMLElement)bodyElement).removeAttribute("background", 0);
                    }
                    break;
                // Writes the value to the attribute exactly as given, with no resolution against
                // the saved directory. An empty value removes the attribute instead.
                case "RelativeBg": //formatting
                    if (value.ToString() != String.Empty)
                    {
                        ((IHTMLElement)bodyElement).setAttribute("background", value, 0);
                        relativeBg = value.ToString();
                    }
                    else
                    {
                        ((IHTMLElement)bodyElement).removeAttribute("background", 0);
                        relativeBg = value.ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Each property below only stores into its field; setting one does not change the
        /// document.
        /// </summary>
        [Category("Link"),Description("Alink color")]
        public Color ALinkColor
        {
            get { return alinkColor; }
            set { alinkColor = value; }
        }

        /// <summary>
        /// The file-name editor lets the property grid offer a file picker for this path.
        /// </summary>
        [Category("Appearance"), Description("Background"), Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(UITypeEditor))]
        public string Background
        {
            get { return background; }
            set { background = value; }
        }


        [Category("Appearance"), Description("Background color")]
        public Color BgColor
        {
            get { return bgColor; }
            set { bgColor = value; }
        }

        [Category("Appearance"), Description("BgProperties")]
        public BgPropertiesAttribute BgProperties
        {
            get { return bgProperties; }
            set { bgProperties = value; }
        }

        [Category("Formatting"), Description("Bottom margin")]
        public int BottomMargin
        {
            get { return bottomMargin; }
            set { bottomMargin = value; }
        }

        [Category("Access Information"), Description("Class")]
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        [Category("Document"), Description("Default client scripting language")]
        public ScriptingAttribute DefaultClientScript
        {
            get { return defaultClientScript; }
            set { defaultClientScript = value; }
        }

        [Category("Editing"), Description("Dir")]
        public DirAttribute Dir
        {
            get { return dir; }
            set { dir = value; }
        }

        /// <summary>
        /// CharsetConverter supplies the grid's conversion for this string value.
        /// </summary>
        [Category("Document"), Description("Charset"),TypeConverter(typeof(CharsetConverter))]
        public string Encoding
        {
            get { return encoding; }
            set { encoding = value; }
        }

        [Category("Appearance"), Description("Background color")]
        public Color FgColor
        {
            get { return fgColor; }
            set { fgColor = value; }
        }

        [Category("Access Information"), Description("ID")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        [Category("Formatting"), Description("Left margin")]
        public int LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; }
        }

        [Category("Link"), Description("Link color")]
        public Color LinkColor
        {
            get { return linkColor; }
            set { linkColor = value; }
        }

        [Category("Formatting"), Description("NoWrap")]
        public bool NoWrap
        {
            get { return noWrap; }
            set { noWrap = value; }
        }

        [Category("Appearance"), Description("Background as relative path")]
        public string RelativeBg
        {
            get { return relativeBg; }
            set { relativeBg = value; }
        }

        /// <summary>
        /// With no Category attribute, the property grid lists this and TopMargin under its default
        /// category.
        /// </summary>
        public int RightMargin
        {
            get { return rightMargin; }
            set { rightMargin = value; }
        }

        [Category("Editing"), Description("Scroll")]
        public ScrollAttribute Scroll
        {
            get { return scroll; }
            set { scroll = value; }
        }

        [Category("Formatting"), Description("Style")]
        public string Style
        {
            get { return style; }
            set { style = value; }
        }

        [Category("Formatting"), Description("Stylesheet")]
        public string Stylesheet
        {
            get { return styleSheet; }
            set { styleSheet = value; }
        }

        [Category("Document"), Description("Title")]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public int TopMargin
        {
            get { return topMargin; }
            set { topMargin = value; }
        }

        [Category("Link"), Description("Vlink color")]
        public Color VLinkColor
        {
            get { return vlinkColor; }
            set { vlinkColor = value; }
        }
    }
}
