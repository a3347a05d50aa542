// Stand-in for the office suite's UNO API (the .NET bindings of the word processor): only the types
// and members the letter editor calls, declared here so the program builds and runs without the
// office suite. The work is done by the in-memory document in OfficeDocument.cs. Own code, written
// from the callers.
using System;
using OfficeStandIn;

namespace uno
{
    /// <summary>A value with its UNO type, as passed to and returned from property calls.</summary>
    public struct Any
    {
        public static readonly Any VOID = new Any(typeof(void), null);
        readonly Type type;
        readonly object value;
        public Any(object value) : this(value == null ? typeof(void) : value.GetType(), value) { }
        public Any(Type type, object value) { this.type = type; this.value = value; }
        public Type Type { get { return type ?? typeof(void); } }
        public object Value { get { return value; } }
        public bool hasValue() { return value != null; }
        public override string ToString() { return "Any(" + Type + ", " + value + ")"; }
    }
}

namespace uno.util
{
    /// <summary>Connects to the office: here the in-process stand-in, which is always there.</summary>
    public static class Bootstrap
    {
        public static unoidl.com.sun.star.uno.XComponentContext bootstrap() { return Office.Context; }
    }
}

namespace unoidl.com.sun.star.uno
{
    public interface XInterface { }
    public interface XComponentContext { lang.XMultiComponentFactory getServiceManager(); }
    /// <summary>
    /// The UNO exceptions of the CLI binding also carry a Context object and take it as a second
    /// constructor argument; these keep only the message.
    /// </summary>
    public class Exception : System.Exception { public Exception(string message) : base(message) { } }
    public class RuntimeException : Exception { public RuntimeException(string message) : base(message) { } }
}

namespace unoidl.com.sun.star.lang
{
    /// <summary>
    /// Declares no members here, while the UNO interface has createInstanceWithContext,
    /// createInstanceWithArgumentsAndContext and getAvailableServiceNames.
    /// </summary>
    public interface XMultiComponentFactory { }
    /// <summary>
    /// Only createInstance is declared; the UNO interface also has createInstanceWithArguments and
    /// getAvailableServiceNames.
    /// </summary>
    public interface XMultiServiceFactory { object createInstance(string aServiceSpecifier); }
    /// <summary>
    /// Only dispose is declared; the UNO XComponent also has addEventListener and
    /// removeEventListener.
    /// </summary>
    public interface XComponent { void dispose(); }
    public sealed class SystemDependent { public const short SYSTEM_WIN32 = 1, SYSTEM_WIN16 = 2, SYSTEM_JAVA = 3, SYSTEM_OS2 = 4, SYSTEM_MAC = 5, SYSTEM_XWINDOW = 6; }
    public class IllegalArgumentException : uno.Exception { public IllegalArgumentException(string message) : base(message) { } }
    public class DisposedException : uno.RuntimeException { public DisposedException(string message) : base(message) { } }
}

namespace unoidl.com.sun.star.beans
{
    public class PropertyValue
    {
        /// <summary>
        /// Has no State field, which the UNO PropertyValue struct carries beside Name, Handle and
        /// Value.
        /// </summary>
        public string Name;
        public int Handle;
        public global::uno.Any Value;
        public PropertyValue() { }
        public PropertyValue(string name, int handle, global::uno.Any value) { Name = name; Handle = handle; Value = value; }
    }
    public interface XPropertySet
    {
        void setPropertyValue(string aPropertyName, global::uno.Any aValue);
        global::uno.Any getPropertyValue(string propertyName);
    }
    public class UnknownPropertyException : uno.Exception { public UnknownPropertyException(string message) : base(message) { } }
}

namespace unoidl.com.sun.star.container
{
    public interface XIndexAccess { int getCount(); global::uno.Any getByIndex(int index); }
    public interface XNameAccess { global::uno.Any getByName(string aName); string[] getElementNames(); bool hasByName(string aName); }
    public class NoSuchElementException : uno.Exception { public NoSuchElementException(string message) : base(message) { } }
}

namespace unoidl.com.sun.star.io
{
    public interface XInputStream
    {
        int readBytes(out byte[] aData, int nBytesToRead);
        int readSomeBytes(out byte[] aData, int nMaxBytesToRead);
        void skipBytes(int nBytesToSkip);
        int available();
        void closeInput();
    }
    public interface XOutputStream { void writeBytes(byte[] aData); void flush(); void closeOutput(); }
}

namespace unoidl.com.sun.star.graphic
{
    public interface XGraphic { }
    public interface XGraphicProvider { XGraphic queryGraphic(beans.PropertyValue[] MediaProperties); }
}

namespace unoidl.com.sun.star.awt
{
    public class Point { public int X, Y; public Point() { } public Point(int x, int y) { X = x; Y = y; } }
    public interface XWindow { }
    public interface XSystemDependentWindowPeer { global::uno.Any getWindowHandle(byte[] ProcessId, short SystemType); }
}

namespace unoidl.com.sun.star.ui
{
    public enum DockingArea { DOCKINGAREA_TOP, DOCKINGAREA_BOTTOM, DOCKINGAREA_LEFT, DOCKINGAREA_RIGHT, DOCKINGAREA_DEFAULT }
}

namespace unoidl.com.sun.star.frame
{
    public interface XComponentLoader { lang.XComponent loadComponentFromURL(string URL, string TargetFrameName, int SearchFlags, beans.PropertyValue[] Arguments); }
    public interface XDesktop { }
    public interface XFrame { awt.XWindow getContainerWindow(); }
    public interface XController { XFrame getFrame(); }
    public interface XModel { XController getCurrentController(); string getURL(); }
    public interface XStorable
    {
        void storeAsURL(string sURL, beans.PropertyValue[] lArguments);
        void storeToURL(string sURL, beans.PropertyValue[] lArguments);
    }
    public interface XDispatchProvider { }
    public interface XDispatchHelper { global::uno.Any executeDispatch(XDispatchProvider DispatchProvider, string URL, string TargetFrameName, int SearchFlags, beans.PropertyValue[] Arguments); }
    public interface XLayoutManager
    {
        void createElement(string ResourceURL);
        bool showElement(string ResourceURL);
        bool hideElement(string ResourceURL);
        bool isElementVisible(string ResourceURL);
        bool dockWindow(string ResourceURL, ui.DockingArea DockingArea, awt.Point Pos);
    }
}

namespace unoidl.com.sun.star.text
{
    public interface XTextRange { XText getText(); XTextRange getStart(); XTextRange getEnd(); string getString(); void setString(string aString); }
    /// <summary>
    /// Only two cursor moves are declared; the UNO cursor also offers gotoStart, goLeft, goRight,
    /// gotoRange, collapseToStart and isCollapsed.
    /// </summary>
    public interface XTextCursor : XTextRange { void collapseToEnd(); void gotoEnd(bool bExpand); }
    public interface XSimpleText : XTextRange
    {
        XTextCursor createTextCursor();
        XTextCursor createTextCursorByRange(XTextRange aTextPosition);
        void insertString(XTextRange xRange, string aString, bool bAbsorb);
    }
    public interface XText : XSimpleText
    {
        void insertTextContent(XTextRange xRange, XTextContent xContent, bool bAbsorb);
        void removeTextContent(XTextContent xContent);
    }
    public interface XTextContent : lang.XComponent { XTextRange getAnchor(); }
    public interface XTextTable : XTextContent { void initialize(int nRows, int nColumns); }
    public interface XTextDocument : frame.XModel { XText getText(); }
    public interface XTextGraphicObjectsSupplier { container.XNameAccess getGraphicObjects(); }
    public enum TextContentAnchorType { AT_PARAGRAPH, AS_CHARACTER, AT_PAGE, AT_FRAME, AT_CHARACTER }
    public sealed class RelOrientation { public const short FRAME = 0, PRINT_AREA = 1, CHAR = 2, PAGE_LEFT = 3, PAGE_RIGHT = 4, FRAME_LEFT = 5, FRAME_RIGHT = 6, PAGE_FRAME = 7, PAGE_PRINT_AREA = 8, TEXT_LINE = 9; }
    public sealed class VertOrientation { public const short NONE = 0, TOP = 1, CENTER = 2, BOTTOM = 3; }
    /// <summary>
    /// Stops at LEFT; the UNO constant group also defines INSIDE, OUTSIDE, FULL and LEFT_AND_WIDTH.
    /// </summary>
    public sealed class HoriOrientation { public const short NONE = 0, RIGHT = 1, CENTER = 2, LEFT = 3; }
}

namespace unoidl.com.sun.star.table
{
    public interface XCell { }
    public interface XCellRange { XCell getCellByPosition(int nColumn, int nRow); }
}

namespace unoidl.com.sun.star.view
{
    public interface XPrintable { void print(beans.PropertyValue[] xOptions); }
}

namespace unoidl.com.sun.star.document
{
    public interface XDocumentInsertable { void insertDocumentFromURL(string aURL, beans.PropertyValue[] aOptions); }
}

namespace unoidl.com.sun.star.style
{
    public interface XStyleFamiliesSupplier { container.XNameAccess getStyleFamilies(); }
}

namespace unoidl.com.sun.star.util
{
    public interface XSearchDescriptor { string getSearchString(); void setSearchString(string aString); }
    public interface XReplaceDescriptor : XSearchDescriptor { string getReplaceString(); void setReplaceString(string aReplaceString); }
    /// <summary>
    /// Only findAll is declared; the UNO interface also has findFirst and findNext.
    /// </summary>
    public interface XSearchable { XSearchDescriptor createSearchDescriptor(); container.XIndexAccess findAll(XSearchDescriptor xDesc); }
    public interface XReplaceable : XSearchable { XReplaceDescriptor createReplaceDescriptor(); int replaceAll(XSearchDescriptor xDesc); }
    public interface XModifiable { bool isModified(); void setModified(bool bModified); }
    public interface XCloseable { void close(bool DeliverOwnership); }
}
