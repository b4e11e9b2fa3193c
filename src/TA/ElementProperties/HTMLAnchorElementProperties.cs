/*
 * Bridges an anchor element and a property grid. The editor constructor copies the anchor's
 * attributes into fields. It turns a null charset into a default display name and turns a local
 * file href into a path relative to the editor's saved HTML directory. The Category, Description,
 * ReadOnly and TypeConverter attributes on the properties control how a PropertyGrid groups and
 * edits them. The second constructor takes one property name and its new value and writes that
 * value straight onto the element, leaving its own fields unset. Setting a property on an instance
 * changes only the field, not the element.
 */
namespace TA.ElementProperties;

using System;
using System.ComponentModel;
using ZalriTro;
using TA.ElementProperties;
using mshtml;

public class HTMLAnchorElementProperties {
    private string _class;
    private string accesskey;
    private string charset;
    private string coords;
    private bool disabled;
    private string hash;
    private string host;
    private string hostname;
    private string href;
    private string hreflang;
    private string id;
    private string name;
    private string nameprop;
    private string pathname;
    private string port;
    private string protocol;
    private string protocollong;
    private string rel;
    private string rev;
    private string shape;
    private string style;
    private string target;
    private string title;
    private string type;

    /// <summary>
    /// Reads the element once, so the object is a snapshot that later element changes do not reach.
    /// The casts to IHTMLAnchorElement and IHTMLAnchorElement2 throw InvalidCastException unless el
    /// is an anchor.
    /// </summary>
    public HTMLAnchorElementProperties(HtmlEditor editor, IHTMLElement el) {
        // get el information
        IHTMLAnchorElement lel = (IHTMLAnchorElement)el;
        IHTMLAnchorElement2 lel2 = (IHTMLAnchorElement2)el;

        accesskey = lel.accessKey;
        host = lel.host;
        hash = lel.hash;
        hostname = lel.hostname;
        name = lel.name;
        nameprop = lel.nameProp;
        pathname = lel.pathname;
        port = lel.port;
        protocol = lel.protocol;
        coords = lel2.coords;
        shape = lel2.shape;

        id = el.id;

        var ch = lel2.charset;

        // A present charset value is turned into a display name through CharsetsList. When the
        // attribute is null, the grid shows the Western European (ISO) name instead.
        if (ch != null) {
            CharsetsList charsetslist = new();
            charset = charsetslist.SeletectedCharsetAnchor(ch);
        } else {
            charset = "Western European (ISO)";
        }

        title = el.title;
        _class = el.className;
        // Uri.TryCreate fails when href is empty or not absolute; such an href is shown as it is.
        Uri.TryCreate(lel.href, UriKind.Absolute, out Uri uri);

        if (uri != null && uri.IsFile) {
            // The trailing backslash makes the directory itself the base; without it the last
            // folder counts as a file and the result becomes site/img/a.png.
            Uri uri2 = new(editor.SavedHtmlDirectory + "\\");

            href = uri2.MakeRelativeUri(uri).ToString();
        } else {
            href = lel.href;
        }

        rel = lel.rel;
        rev = lel.rev;
        type = lel2.type;
        target = lel.target;
        hreflang = lel2.hreflang;
    }

    /// <summary>
    /// Applies one edit from the grid: property is a grid property name such as Href, and value is
    /// its new value. Names with no case are ignored. Value must not be null, since every case
    /// calls ToString on it.
    /// </summary>
    public HTMLAnchorElementProperties(string property, object value, IHTMLElement el) {
        IHTMLAnchorElement lel = (IHTMLAnchorElement)el;
        IHTMLAnchorElement2 lel2 = (IHTMLAnchorElement2)el;

        switch (property) {
        case "AccessKey":
            lel.accessKey = value.ToString();

            break;
        case "Host":
            lel.host = value.ToString();

            break;
        case "HostName":
            lel.hostname = value.ToString();

            break;
        case "Name":
            lel.name = value.ToString();

            break;
        case "Pathname":
            lel.pathname = value.ToString();

            break;
        case "Protocol":
            lel.protocol = value.ToString();

            break;
        case "Coords":
            lel2.coords = value.ToString();

            break;
        case "Shape":
            lel2.shape = value.ToString();

            break;
        case "ID":
            el.id = value.ToString();

            break;
        case "Style":
            // This replaces the whole inline cssText rather than a single declaration.
            el.style.cssText = value.ToString();

            break;
        case "Title":
            el.title = value.ToString();

            break;
        case "Class":
            el.className = value.ToString();

            break;
         case "Charset":
            // The grid holds a display name, and SeletectedCharsetAnchorCode maps it to the value
            // written to the attribute. An empty string is written when the name is null.
            string charsetCode = "";
            string charsetName = value.ToString();

            if (charsetName != null) {
                CharsetsList charsetslist = new();
                charsetCode = charsetslist.SeletectedCharsetAnchorCode(charsetName);
            }

            lel2.charset = charsetCode;

            break;
        case "Href":
            // The href is written as given, without SavedHtmlDirectory being applied.
            lel.href = value.ToString();

            break;
        case "Hreflang":
            lel2.hreflang = value.ToString();

            break;
        case "Rel":
            lel.rel = value.ToString();

            break;
        case "Rev":
            lel.rev = value.ToString();

            break;
        case "Type":
            lel2.type = value.ToString();

            break;
        case "Target":
            lel.target = value.ToString();

            break;
        }
    }

    [Category("Access Information")]
    [Description("AccessKey")]
    public string AccessKey {
        get => accesskey;

        set => accesskey = value;
    }

    [Description("Charset")]
    [Category("Miscellaneous Information")]
    [TypeConverter(typeof(CharsetConverter))]
    public string Charset {
        get => charset;

        set => charset = value;
    }

    [Category("Access Information")]
    [Description("Class")]
    public string Class {
        get => _class;

        set => _class = value;
    }

    [Description("Coords")]
    [Category("Miscellaneous Information")]
    public string Coords {
        get => coords;

        set => coords = value;
    }

    [Category("Access Information")]
    [Description("Disabled")]
    public bool Disabled {
        get => disabled;

        set => disabled = value;
    }

    [Category("Miscellaneous Information")]
    [Description("Hash")]
    public string Hash {
        get => hash;

        set => hash = value;
    }

    [Category("Access Information")]
    [Description("Host")]
    public string Host {
        get => host;

        set => host = value;
    }

    [Category("Access Information")]
    [Description("Host")]
    public string HostName {
        get => hostname;

        set => hostname = value;
    }

    [Description("Href")]
    [Category("Href Properties")]
    public string Href {
        get => href;

        set => href = value;
    }

    [Description("Href language")]
    [Category("Href Properties")]
    public string HrefLang {
        get => hreflang;

        set => hreflang = value;
    }

    [Description("ID")]
    [Category("Access Information")]
    public string ID {
        get => id;

        set => id = value;
    }

    [Category("Access Information")]
    [Description("Name")]
    public string Name {
        get => name;

        set => name = value;
    }

    /// <summary>
    /// With only a getter and ReadOnly(true), the grid shows this value without letting it be
    /// edited, and the second constructor has no case for it.
    /// </summary>
    [ReadOnly(true)]
    [Description("Name")]
    [Category("Access Information")]
    public string NameProp => nameprop;

    [Category("Access Information")]
    [Description("Pathname")]
    public string PathName {
        get => pathname;

        set => pathname = value;
    }

    [Category("Access Information")]
    [Description("Port")]
    public string Port {
        get => port;

        set => port = value;
    }

    [Category("Access Information")]
    [Description("Protocol")]
    public string Protocol {
        get => protocol;

        set => protocol = value;
    }

    /// <summary>
    /// Like NameProp, this is read-only in the grid and has no case in the second constructor.
    /// </summary>
    [ReadOnly(true)]
    [Description("ProtocolLong")]
    [Category("Access Information")]
    public string ProtocolLong => protocollong;

    [Category("Miscellaneous Information")]
    [Description("Rel")]
    public string Rel {
        get => rel;

        set => rel = value;
    }

    [Category("Miscellaneous Information")]
    [Description("Rev")]
    public string Rev {
        get => rev;

        set => rev = value;
    }

    [Description("Shape")]
    [Category("Miscellaneous Information")]
    public string Shape {
        get => shape;

        set => shape = value;
    }

    [Description("Target object")]
    [Category("Target")]
    public string Target {
        get => target;

        set => target = value;
    }

    [Category("Miscellaneous Information")]
    [Description("Title")]
    public string Title {
        get => title;

        set => title = value;
    }

    [Category("Miscellaneous Information")]
    [Description("Style")]
    public string Type {
        get => type;

        set => type = value;
    }
}
