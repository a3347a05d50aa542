// Stand-in for the office suite's UNO API: the in-process "office" behind uno.util.Bootstrap. A text
// document is held in memory (body text with anchored tables and images, two page styles with
// header and footer texts, page sizes, margins and background image), can be created blank or from
// HTML, loaded from and stored to files (DocumentFiles.cs), searched and replaced, and printing is
// recorded on the document. Own code, written from the callers.
using System;
using System.Collections.Generic;
using System.Linq;
using uno;
using unoidl.com.sun.star.awt;
using unoidl.com.sun.star.beans;
using unoidl.com.sun.star.container;
using unoidl.com.sun.star.document;
using unoidl.com.sun.star.frame;
using unoidl.com.sun.star.graphic;
using unoidl.com.sun.star.lang;
using unoidl.com.sun.star.style;
using unoidl.com.sun.star.table;
using unoidl.com.sun.star.text;
using unoidl.com.sun.star.ui;
using unoidl.com.sun.star.util;
using unoidl.com.sun.star.view;

namespace OfficeStandIn
{
    /// <summary>The office process: component context, service manager and desktop in one.</summary>
    public class Office : unoidl.com.sun.star.uno.XComponentContext, XMultiComponentFactory, XMultiServiceFactory, XDesktop, XComponentLoader, XGraphicProvider, XDispatchHelper
    {
        public static readonly Office Context = new Office();
        /// <summary>Documents loaded and not yet closed.</summary>
        public readonly List<TextDocument> Components = new List<TextDocument>();
        /// <summary>Documents printed, in order, with their text as it was when printed.</summary>
        public readonly List<KeyValuePair<TextDocument, string>> Printed = new List<KeyValuePair<TextDocument, string>>();

        public XMultiComponentFactory getServiceManager() { return this; }

        public object createInstance(string name)
        {
            switch (name)
            {
                case "com.sun.star.frame.Desktop":
                case "com.sun.star.graphic.GraphicProvider":
                case "com.sun.star.frame.DispatchHelper": return this;
            }
            // Only these three service names are known here and any other name throws, whereas the
            // office's service manager creates many more services.
            throw new unoidl.com.sun.star.uno.Exception("Unknown service " + name);
        }

        /// <summary>
        /// The target and flags arguments are ignored here, and every load gives a new in-memory
        /// document with no frame lookup, whereas the office uses the target name and search flags
        /// to choose or create the frame.
        /// </summary>
        public XComponent loadComponentFromURL(string url, string target, int flags, PropertyValue[] args)
        {
            TextDocument doc;
            if (url == "private:factory/swriter") doc = new TextDocument();
            else if (url == "private:stream")
            {
                object input = Arg(args, "InputStream");
                if (input == null) throw new IllegalArgumentException("No InputStream given");
                doc = DocumentFiles.Read(DocumentFiles.ReadAll((unoidl.com.sun.star.io.XInputStream)input), (string)Arg(args, "FilterName"));
            }
            else
            {
                doc = DocumentFiles.Read(System.IO.File.ReadAllBytes(DocumentFiles.ToPath(url)), (string)Arg(args, "FilterName"));
                doc.Url = url;
            }
            doc.Hidden = Equals(Arg(args, "Hidden"), true);
            doc.ReadOnly = Equals(Arg(args, "ReadOnly"), true);
            doc.setModified(false);
            Components.Add(doc);
            return doc;
        }

        public XGraphic queryGraphic(PropertyValue[] props)
        {
            string url = (string)Arg(props, "URL");
            // Only the file's existence is checked here and no image data is read, so an
            // unreadable or non-image file still gives a graphic, whereas the office loads the
            // image and fails on data it cannot read.
            if (url == null || !System.IO.File.Exists(DocumentFiles.ToPath(url))) throw new IllegalArgumentException("No image at " + url);
            return new Graphic { Url = url };
        }

        public Any executeDispatch(XDispatchProvider provider, string url, string target, int flags, PropertyValue[] args)
        {
            // The dispatch URL is only recorded here and true is returned without running the
            // command, whereas the office executes the command in the frame.
            Frame frame = (Frame)provider;
            frame.Dispatched.Add(url);
            return new Any(true);
        }

        internal static object Arg(PropertyValue[] args, string name)
        {
            foreach (PropertyValue p in args ?? new PropertyValue[0]) if (p.Name == name) return p.Value.Value;
            return null;
        }
    }

    public class Graphic : XGraphic { public string Url; }

    /// <summary>Named properties with a fixed set of names; other names are refused.</summary>
    public class PropertyBag : XPropertySet
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        protected Action Changed;
        public PropertyBag(params object[] defaults) { for (int i = 0; i < defaults.Length; i += 2) Values[(string)defaults[i]] = defaults[i + 1]; }
        public virtual void setPropertyValue(string name, Any value)
        {
            if (!Values.ContainsKey(name)) throw new UnknownPropertyException(name);
            Values[name] = value.Value;
            if (Changed != null) Changed();
        }
        public virtual Any getPropertyValue(string name)
        {
            object v;
            if (!Values.TryGetValue(name, out v)) throw new UnknownPropertyException(name);
            return new Any(v);
        }
    }

    /// <summary>A page style: size and margins in 1/100 mm, header, footer and background image.</summary>
    public class PageStyle : PropertyBag
    {
        public readonly TextBody HeaderText, FooterText;
        public PageStyle(TextDocument doc) : base("Width", 21000, "Height", 29700, "TopMargin", 2000, "BottomMargin", 2000, "LeftMargin", 2000, "RightMargin", 2000,
            "HeaderIsOn", false, "HeaderIsShared", true, "FooterIsOn", false, "FooterIsShared", true, "BackGraphicURL", "")
        {
            HeaderText = new TextBody(doc); FooterText = new TextBody(doc);
            Changed = doc.Touch;
        }
        public override Any getPropertyValue(string name)
        {
            if (name == "HeaderText") return new Any(typeof(XText), HeaderText);
            if (name == "FooterText") return new Any(typeof(XText), FooterText);
            return base.getPropertyValue(name);
        }
    }

    /// <summary>A list of named objects, read only.</summary>
    public class NamedObjects : XNameAccess, XIndexAccess
    {
        readonly List<KeyValuePair<string, object>> items;
        public NamedObjects(IEnumerable<KeyValuePair<string, object>> items) { this.items = items.ToList(); }
        public Any getByName(string name)
        {
            foreach (var i in items) if (i.Key == name) return new Any(i.Value);
            throw new NoSuchElementException(name);
        }
        public string[] getElementNames() { return items.Select(i => i.Key).ToArray(); }
        public bool hasByName(string name) { return items.Any(i => i.Key == name); }
        public int getCount() { return items.Count; }
        public Any getByIndex(int index) { return new Any(items[index].Value); }
    }

    /// <summary>An object anchored at a character position of a text.</summary>
    public abstract class TextObject : XTextContent
    {
        internal TextBody Owner;
        internal int Position;
        public XTextRange getAnchor() { return new TextRange(Owner, Position, Position); }
        public virtual void dispose() { if (Owner != null) Owner.removeTextContent(this); }
    }

    public class TextTable : TextObject, XTextTable, XCellRange
    {
        readonly TextDocument doc;
        public TextBody[,] Cells = new TextBody[0, 0];
        public TextTable(TextDocument doc) { this.doc = doc; }
        public void initialize(int rows, int columns)
        {
            Cells = new TextBody[rows, columns];
            for (int r = 0; r < rows; r++) for (int c = 0; c < columns; c++) Cells[r, c] = new TextBody(doc);
        }
        public XCell getCellByPosition(int column, int row)
        {
            // An out-of-range cell throws a RuntimeException here, whereas the office raises
            // IndexOutOfBoundsException from getCellByPosition.
            if (row < 0 || column < 0 || row >= Cells.GetLength(0) || column >= Cells.GetLength(1))
                throw new unoidl.com.sun.star.uno.RuntimeException("No cell at column " + column + ", row " + row);
            return Cells[row, column];
        }
    }

    public class GraphicObject : TextObject, XPropertySet
    {
        readonly PropertyBag props = new PropertyBag("Graphic", null, "AnchorType", TextContentAnchorType.AT_PARAGRAPH, "Width", 0, "Height", 0,
            "VertOrientRelation", (short)0, "VertOrient", (short)0, "HoriOrientRelation", (short)0, "HoriOrient", (short)0);
        public readonly string Name;
        public GraphicObject(string name) { Name = name; }
        public Dictionary<string, object> Values { get { return props.Values; } }
        public string GraphicURL { get { Graphic g = props.Values["Graphic"] as Graphic; return g == null ? "" : g.Url; } }
        public void setPropertyValue(string name, Any value) { props.setPropertyValue(name, value); }
        public Any getPropertyValue(string name) { return name == "GraphicURL" ? new Any(GraphicURL) : props.getPropertyValue(name); }
    }

    /// <summary>A text (body, header, footer or table cell): characters and the objects anchored in them.</summary>
    public class TextBody : XText, XCell
    {
        internal readonly TextDocument Doc;
        public readonly System.Text.StringBuilder Chars = new System.Text.StringBuilder();
        public readonly List<TextObject> Objects = new List<TextObject>();
        public TextBody(TextDocument doc) { Doc = doc; }

        public XText getText() { return this; }
        public XTextRange getStart() { return new TextRange(this, 0, 0); }
        public XTextRange getEnd() { return new TextRange(this, Chars.Length, Chars.Length); }
        public string getString() { return Chars.ToString(); }
        public void setString(string s)
        {
            Objects.Clear();
            Replace(0, Chars.Length, s);
        }
        public XTextCursor createTextCursor() { return new TextRange(this, 0, 0); }
        public XTextCursor createTextCursorByRange(XTextRange r) { TextRange t = Own(r); return new TextRange(this, t.Start, t.End); }
        public void insertString(XTextRange r, string s, bool absorb)
        {
            TextRange t = Own(r);
            if (absorb) Replace(t.Start, t.End, s); else Replace(t.End, t.End, s);
        }
        public void insertTextContent(XTextRange r, XTextContent content, bool absorb)
        {
            TextRange t = Own(r);
            TextObject o = content as TextObject;
            if (o == null) throw new IllegalArgumentException("Not a text content of this office");
            if (o.Owner != null) throw new unoidl.com.sun.star.uno.RuntimeException("The object is already in a text");
            if (absorb) Replace(t.Start, t.End, "");
            o.Owner = this; o.Position = t.Start;
            Objects.Add(o);
            Doc.Touch();
        }
        public void removeTextContent(XTextContent content)
        {
            TextObject o = content as TextObject;
            if (o == null || !Objects.Remove(o)) throw new NoSuchElementException("The object is not in this text");
            o.Owner = null;
            Doc.Touch();
        }

        /// <summary>Replaces the characters from start to end; objects after the range move with the text.</summary>
        internal void Replace(int start, int end, string s)
        {
            Doc.CheckOpen();
            start = Math.Max(0, Math.Min(start, Chars.Length)); end = Math.Max(start, Math.Min(end, Chars.Length));
            Chars.Remove(start, end - start).Insert(start, s ?? "");
            foreach (TextObject o in Objects)
                if (o.Position >= end) o.Position += (s ?? "").Length - (end - start);
                else if (o.Position > start) o.Position = start;
            Doc.Touch();
        }

        /// <summary>Every place the text (and the texts of its tables) holds the search string.</summary>
        internal IEnumerable<TextRange> Find(string search, bool caseSensitive)
        {
            var found = new List<TextRange>();
            if (string.IsNullOrEmpty(search)) return found;
            string text = Chars.ToString();
            for (int i = text.IndexOf(search, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase); i >= 0;
                 i = text.IndexOf(search, i + search.Length, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                found.Add(new TextRange(this, i, i + search.Length));
            foreach (TextTable t in Objects.OfType<TextTable>().ToList())
                foreach (TextBody cell in t.Cells) found.AddRange(cell.Find(search, caseSensitive));
            return found;
        }

        internal TextRange Own(XTextRange r)
        {
            TextRange t = r as TextRange;
            if (t == null || t.Body != this) throw new IllegalArgumentException("The range is not in this text");
            return t;
        }

        internal IEnumerable<GraphicObject> Graphics()
        {
            foreach (TextObject o in Objects)
            {
                if (o is GraphicObject) yield return (GraphicObject)o;
                if (o is TextTable) foreach (TextBody c in ((TextTable)o).Cells) foreach (GraphicObject g in c.Graphics()) yield return g;
            }
        }
    }

    /// <summary>A range of a text, also used as cursor.</summary>
    public class TextRange : XTextCursor, XPropertySet, XDocumentInsertable
    {
        internal readonly TextBody Body;
        internal int Start, End;
        public TextRange(TextBody body, int start, int end) { Body = body; Start = start; End = end; }
        public XText getText() { return Body; }
        public XTextRange getStart() { return new TextRange(Body, Start, Start); }
        public XTextRange getEnd() { return new TextRange(Body, End, End); }
        public string getString() { return Body.Chars.ToString(Start, Math.Min(End, Body.Chars.Length) - Start); }
        public void setString(string s) { Body.Replace(Start, End, s); End = Start + (s ?? "").Length; }
        public void collapseToEnd() { Start = End; }
        public void gotoEnd(bool expand) { End = Body.Chars.Length; if (!expand) Start = End; }

        /// <summary>The paragraph's page style: only the document's own page style names are taken.</summary>
        public void setPropertyValue(string name, Any value)
        {
            // Only PageDescName is accepted here, and any other character or paragraph property
            // throws UnknownPropertyException, whereas a text cursor in the office supports many
            // more properties.
            if (name != "PageDescName") throw new UnknownPropertyException(name);
            string style = Convert.ToString(value.Value);
            if (!Body.Doc.PageStyles.ContainsKey(style)) throw new IllegalArgumentException("No page style " + style);
            Body.Doc.PageDescName = style;
            Body.Doc.Touch();
        }
        public Any getPropertyValue(string name)
        {
            if (name != "PageDescName") throw new UnknownPropertyException(name);
            return new Any(Body.Doc.PageDescName ?? "");
        }

        /// <summary>Inserts the text and objects of another document file at this place.</summary>
        public void insertDocumentFromURL(string url, PropertyValue[] options)
        {
            TextDocument other = DocumentFiles.Read(System.IO.File.ReadAllBytes(DocumentFiles.ToPath(url)), (string)Office.Arg(options, "FilterName"));
            int at = End;
            Body.Replace(at, at, other.Body.getString());
            foreach (TextObject o in other.Body.Objects.ToList())
            {
                other.Body.Objects.Remove(o);
                o.Owner = Body; o.Position += at;
                Body.Objects.Add(o);
            }
        }
    }

    public class SearchDescriptor : PropertyBag, XReplaceDescriptor
    {
        public string Search = "", ReplaceWith = "";
        public SearchDescriptor() : base("SearchCaseSensitive", false) { }
        public string getSearchString() { return Search; }
        public void setSearchString(string s) { Search = s ?? ""; }
        public string getReplaceString() { return ReplaceWith; }
        public void setReplaceString(string s) { ReplaceWith = s ?? ""; }
        internal bool CaseSensitive { get { return Equals(Values["SearchCaseSensitive"], true); } }
    }

    public class Frame : XFrame, XController, XPropertySet, XDispatchProvider, XWindow, XSystemDependentWindowPeer, XLayoutManager
    {
        /// <summary>Toolbars and menus shown; a new frame shows the menu bar and the standard bar.</summary>
        public readonly HashSet<string> Visible = new HashSet<string> { "private:resource/menubar/menubar", "private:resource/toolbar/standardbar" };
        public readonly HashSet<string> Created = new HashSet<string>();
        public readonly Dictionary<string, Point> Docked = new Dictionary<string, Point>();
        public readonly List<string> Dispatched = new List<string>();
        public XFrame getFrame() { return this; }
        public XWindow getContainerWindow() { return this; }
        /// <summary>The stand-in draws no window of its own, so there is no native handle to give.</summary>
        public Any getWindowHandle(byte[] processId, short systemType) { return new Any(0); }
        /// <summary>
        /// Every name is refused here, whereas an office frame has writable properties.
        /// </summary>
        public void setPropertyValue(string name, Any value) { throw new UnknownPropertyException(name); }
        public Any getPropertyValue(string name)
        {
            if (name == "LayoutManager") return new Any(typeof(XLayoutManager), this);
            throw new UnknownPropertyException(name);
        }
        public void createElement(string url) { Created.Add(url); }
        public bool showElement(string url) { return Visible.Add(url); }
        public bool hideElement(string url) { return Visible.Remove(url); }
        public bool isElementVisible(string url) { return Visible.Contains(url); }
        public bool dockWindow(string url, DockingArea area, Point pos) { Docked[url] = pos; return true; }
    }

    /// <summary>A word-processor document held in memory.</summary>
    public class TextDocument : XComponent, XTextDocument, XStorable, XModifiable, XCloseable, XPrintable, XReplaceable,
        XMultiServiceFactory, XTextGraphicObjectsSupplier, XStyleFamiliesSupplier
    {
        public readonly TextBody Body;
        public readonly Dictionary<string, PageStyle> PageStyles = new Dictionary<string, PageStyle>();
        /// <summary>Page style set at the start of the body ("Default" or "First Page").</summary>
        public string PageDescName;
        public string Url = "";
        public bool Hidden, ReadOnly, Closed;
        /// <summary>Each print call's options, in order.</summary>
        public readonly List<PropertyValue[]> PrintJobs = new List<PropertyValue[]>();
        public readonly Frame Frame = new Frame();
        bool modified;
        int graphicCount;

        public TextDocument()
        {
            Body = new TextBody(this);
            PageStyles["Default"] = new PageStyle(this);
            PageStyles["First Page"] = new PageStyle(this);
        }

        internal void CheckOpen() { if (Closed) throw new DisposedException("The document is closed"); }
        internal void Touch() { modified = true; }

        public XText getText() { CheckOpen(); return Body; }
        public XController getCurrentController() { CheckOpen(); return Frame; }
        public string getURL() { return Url; }

        public object createInstance(string name)
        {
            CheckOpen();
            if (name == "com.sun.star.text.TextTable") return new TextTable(this);
            if (name == "com.sun.star.text.GraphicObject") return new GraphicObject("Graphic" + (++graphicCount));
            throw new unoidl.com.sun.star.uno.Exception("Unknown service " + name);
        }

        /// <summary>Every image in the body, its tables and the page styles' headers and footers.</summary>
        public IEnumerable<GraphicObject> Graphics()
        {
            IEnumerable<GraphicObject> all = Body.Graphics();
            foreach (PageStyle s in PageStyles.Values) all = all.Concat(s.HeaderText.Graphics()).Concat(s.FooterText.Graphics());
            return all;
        }
        public XNameAccess getGraphicObjects() { CheckOpen(); return new NamedObjects(Graphics().Select(g => new KeyValuePair<string, object>(g.Name, g))); }
        public XNameAccess getStyleFamilies()
        {
            CheckOpen();
            var pages = new NamedObjects(PageStyles.Select(p => new KeyValuePair<string, object>(p.Key, p.Value)));
            return new NamedObjects(new[] { new KeyValuePair<string, object>("PageStyles", pages) });
        }

        /// <summary>As in the office, an export-only filter (PDF) cannot take the document's location.</summary>
        public void storeAsURL(string url, PropertyValue[] args)
        {
            if (Equals(Office.Arg(args, "FilterName"), "writer_pdf_Export")) throw new unoidl.com.sun.star.uno.Exception("storeAsURL cannot use the export filter writer_pdf_Export");
            Store(url, args); Url = url; modified = false;
        }
        public void storeToURL(string url, PropertyValue[] args) { Store(url, args); }
        void Store(string url, PropertyValue[] args)
        {
            CheckOpen();
            byte[] data = DocumentFiles.Write(this, (string)Office.Arg(args, "FilterName") ?? "writer8");
            if (url == "private:stream")
            {
                object output = Office.Arg(args, "OutputStream");
                if (output == null) throw new IllegalArgumentException("No OutputStream given");
                ((unoidl.com.sun.star.io.XOutputStream)output).writeBytes(data);
                return;
            }
            string path = DocumentFiles.ToPath(url);
            if (System.IO.File.Exists(path) && !Equals(Office.Arg(args, "Overwrite"), true))
                throw new unoidl.com.sun.star.uno.Exception("The file exists: " + path);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path)); // the office makes missing folders of the URL
            System.IO.File.WriteAllBytes(path, data);
        }

        public bool isModified() { return modified; }
        public void setModified(bool value) { modified = value; }
        /// <summary>
        /// The argument is ignored and closing always succeeds here, whereas the office can refuse
        /// with CloseVetoException, for example while the document is busy.
        /// </summary>
        public void close(bool deliverOwnership) { Closed = true; Office.Context.Components.Remove(this); }
        public void dispose() { close(true); }
        /// <summary>
        /// No printer is used here: the options and the current body text are only recorded,
        /// whereas the office sends the document to a printer.
        /// </summary>
        public void print(PropertyValue[] options)
        {
            CheckOpen();
            PrintJobs.Add(options);
            lock (Office.Context.Printed) Office.Context.Printed.Add(new KeyValuePair<TextDocument, string>(this, Body.getString()));
        }

        public XSearchDescriptor createSearchDescriptor() { return new SearchDescriptor(); }
        public XReplaceDescriptor createReplaceDescriptor() { return new SearchDescriptor(); }
        public XIndexAccess findAll(XSearchDescriptor desc)
        {
            CheckOpen();
            SearchDescriptor d = (SearchDescriptor)desc;
            return new NamedObjects(Body.Find(d.Search, d.CaseSensitive).Select(r => new KeyValuePair<string, object>("", r)));
        }
        /// <summary>Replaces every match, last first so the earlier places stay where they are.</summary>
        public int replaceAll(XSearchDescriptor desc)
        {
            CheckOpen();
            SearchDescriptor d = (SearchDescriptor)desc;
            List<TextRange> found = Body.Find(d.Search, d.CaseSensitive).ToList();
            for (int i = found.Count - 1; i >= 0; i--) found[i].Body.Replace(found[i].Start, found[i].End, d.ReplaceWith);
            return found.Count;
        }
    }
}
