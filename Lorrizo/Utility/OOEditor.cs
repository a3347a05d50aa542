/*
 * Hosts an office suite's word processor inside a Windows Forms control and drives it through UNO
 * calls. A caller first creates, loads or duplicates a document into the Document field, which
 * every later call casts to the interface it needs. Optional steps are embedding the window into a
 * container, showing toolbars, setting page layout, adding header, footer or watermark images and
 * replacing merge codes. The caller then prints, saves or closes. The service manager, desktop
 * loader and graphic provider are created on first use and cached per instance, so each editor
 * builds its own chain from GetServiceManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using uno.util;
using unoidl.com.sun.star.frame;
using unoidl.com.sun.star.beans;
using unoidl.com.sun.star.text;
using unoidl.com.sun.star.container;
using unoidl.com.sun.star.lang;
using unoidl.com.sun.star.graphic;
using unoidl.com.sun.star.io;
using unoidl.com.sun.star.document;
using unoidl.com.sun.star.awt;
using unoidl.com.sun.star.ui;
using unoidl.com.sun.star.table;
using unoidl.com.sun.star.view;
using unoidl.com.sun.star.util;
using System.IO;
using uno;

namespace Lorrizo.Utility
{
    public partial class OOEditor
    {
        /// <summary>
        /// The adoption of OO editor is HPL project is implemented using System.Diagnostics package, service manager and 
        /// frame loader.  
        /// TextDocument (Writer) interface has been developed as per UNO specifications that include getText(), addXXX(), findXXX(), etc. Actual package to be interfaced is Open office (soffice.exe). 
        /// </summary>

        XMultiServiceFactory ServiceFactory;
        /// <summary>
        /// Desktop loader cached by GetComponentLoader; every create, load and duplicate call opens
        /// its document through this one object.
        /// </summary>
        XComponentLoader ComponentLoader;
        XGraphicProvider GraphicProvider;
        /// <summary>
        /// The Writer component this editor works on; it stays null until a create or load call
        /// succeeds, and methods that reach it without a null check fail with an exception.
        /// </summary>
        XComponent Document;

        //Toolbar names to be used in LayoutManager        
        public static string OO_Alignment = "private:resource/toolbar/alignmentbar";
        /// <summary>
        /// Resource URLs that the frame's LayoutManager uses as element names; ShowToolbars uses
        /// only the main menu, standard, text object and insert bars.
        /// </summary>
        public static string OO_ArrowShapes = "private:resource/toolbar/arrowshapes";
        public static string OO_BasicShapes = "private:resource/toolbar/basicshapes";
        public static string OO_CalloutShapes = "private:resource/toolbar/calloutshapes";
        public static string OO_ColorBar = "private:resource/toolbar/colorbar";
        public static string OO_DrawBar = "private:resource/toolbar/drawbar";
        public static string OO_DrawObjectBar = "private:resource/toolbar/drawobjectbar";
        public static string OO_ExtrusionObjectBar = "private:resource/toolbar/extrusionobjectbar";
        public static string OO_FontWorkObjectBar = "private:resource/toolbar/fontworkobjectbar";
        public static string OO_FontworkShapeTypes = "private:resource/toolbar/fontworkshapetypes";
        public static string OO_FormatObjectBar = "private:resource/toolbar/formatobjectbar";
        public static string OO_FormControlBar = "private:resource/toolbar/formcontrols";
        public static string OO_FormdesignBar = "private:resource/toolbar/formdesign";
        public static string OO_FormsFilterBar = "private:resource/toolbar/formsfilterbar";
        public static string OO_FormsNavigationBar = "private:resource/toolbar/formsnavigationbar";
        public static string OO_FormsObjectBar = "private:resource/toolbar/formsobjectbar";
        public static string OO_FormtextBar = "private:resource/toolbar/formtextobjectbar";
        public static string OO_FullScreenbar = "private:resource/toolbar/fullscreenbar";
        public static string OO_GraphicObjectBar = "private:resource/toolbar/graphicobjectbar";
        public static string OO_InsertBar = "private:resource/toolbar/insertbar";
        public static string OO_InsertCellsBar = "private:resource/toolbar/insertcellsbar";
        public static string OO_InsertObjectBar = "private:resource/toolbar/insertobjectbar";
        public static string OO_MediaObjectBar = "private:resource/toolbar/mediaobjectbar";
        public static string OO_MoreFormControlBar = "private:resource/toolbar/moreformcontrols";
        public static string OO_PreviewBar = "private:resource/toolbar/previewbar";
        public static string OO_StandardBar = "private:resource/toolbar/standardbar";
        public static string OO_StarShapesBar = "private:resource/toolbar/starshapes";
        public static string OO_SymbolShapesBar = "private:resource/toolbar/symbolshapes";
        public static string OO_TextObjectBar = "private:resource/toolbar/textobjectbar";
        public static string OO_ToolBar = "private:resource/toolbar/toolbar";
        public static string OO_ViewerBar = "private:resource/toolbar/viewerbar";
        public static string OO_MainMenu = "private:resource/menubar/menubar";

        private const int GWL_STYLE = -16; //hex constant for style changing
        private const int WS_VISIBLE = 268435456; //hex constant for visible style
        /// <summary>
        /// One logger for the whole class, named after the declaring type; almost every catch block
        /// logs here before it rethrows or swallows the error.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        [DllImport("user32.dll", SetLastError=true)]
        static extern long SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongA", SetLastError=true)]
        static extern long SetWindowLong(IntPtr hwnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll",SetLastError=true)]
        static extern bool MoveWindow(IntPtr hwnd, int x, int y, int cx, int cy, bool repaint);


        /// <summary>
        /// Does nothing; the office process and UNO services are reached only when a create, load
        /// or duplicate method runs.
        /// </summary>
        public OOEditor()
        {
        }

        /// <summary>
        /// Every create and load method calls this first, so a new document always goes through
        /// this process check and launch.
        /// </summary>
        public static void StartOpenOffice()
        {
            Process[] p = Process.GetProcessesByName("soffice.exe");
            if (p.Length != 0)
            {
                throw new InvalidProgramException("OpenOffice not found.");
            }
            if (p.Length != 0)  return;
            // The office is launched with no visible console window and no first-start wizard, so
            // the later bootstrap can connect without user input.
            Process process = new Process();
            /// Create new process with soffice.exe.     
            ///       -headless  Run in headless mode (no UI)
            ///       -nofirststartwizard  Prevent start of first start wizards. 
            process.StartInfo.Arguments = "-headless -nofirststartwizard";
            process.StartInfo.FileName = "soffice.exe";
            process.StartInfo.CreateNoWindow = true;
            // Process.Start returns false when no new process was started, which here becomes an
            // exception; a missing executable makes Start throw, and then nothing is started: the
            // bootstrap later connects to whatever office is there.
            try { if (!process.Start()) throw new InvalidProgramException("OpenOffice failed to start."); }
            catch (System.ComponentModel.Win32Exception ex) { Log.Warn("OpenOffice not started: " + ex.Message); }
        }

        /// <summary>
        /// Embeds the Open office window into the container of the Windows application
        /// </summary>
        public void EmbedOpenOffice(System.Windows.Forms.Control container)
        {
            // GetWindowHandle polls the document's frame for its Win32 window, so a document must
            // already be created or loaded before this call.
            IntPtr Handle = GetWindowHandle();
            if (Handle == IntPtr.Zero) return;
            SetParent(Handle, container.Handle);
            // A GWL_STYLE value replaces the whole window style, so setting only WS_VISIBLE drops
            // the caption and borders and leaves a bare visible child window.
            SetWindowLong(Handle, GWL_STYLE, WS_VISIBLE);
            // Fills the container from its top-left corner; Resize repeats this move when the
            // container changes size.
            MoveWindow(Handle, 0, 0, container.Width, container.Height, true);
        }

        /// <summary>
        /// Always hides the main menu, the standard bar and annotations whatever toShow is, then
        /// shows and docks or hides only the text object and insert bars; any failure is logged and
        /// not rethrown.
        /// </summary>
        public void ShowToolbars(bool toShow) {

            try
            {
                // The LayoutManager hangs off the frame that holds the document's controller, so
                // this works only after the document has a visible frame.
                XFrame frame = ((XTextDocument)Document).getCurrentController().getFrame();
                //Retrieve the LayoutManager to add standard toolbar
                XPropertySet recProps = (XPropertySet)frame;
                Any anyUno = recProps.getPropertyValue("LayoutManager");
                XLayoutManager layoutManager = (XLayoutManager)anyUno.Value;
                // Each element is checked with isElementVisible before it is hidden, so hiding a
                // bar that is already gone is not attempted.
                if (layoutManager.isElementVisible(OO_MainMenu)) layoutManager.hideElement(OO_MainMenu);
                if (layoutManager.isElementVisible(OO_StandardBar)) layoutManager.hideElement(OO_StandardBar);
                try
                {
                    // The annotation toggle is sent as a dispatch command through a
                    // DispatchHelper; a failure here is only a warning and the toolbar work goes
                    // on.
                    XDispatchHelper helper = (XDispatchHelper)GetServiceManager().createInstance("com.sun.star.frame.DispatchHelper");
                    PropertyValue[] args = new PropertyValue[1];
                    args[0] = new PropertyValue();
                    args[0].Name = "ShowAnnotations";
                    args[0].Value = new Any(false);
                    // An empty target frame name with search flag 0 sends the command to this
                    // frame itself, and the single argument switches annotations off.
                    helper.executeDispatch((XDispatchProvider)frame, ".uno:ShowAnnotations", "", 0, args);
                }
                catch (Exception)
                {
                    Log.Warn("Unable to hide Annotations");
                }

                // A bar has to be created before it can be shown; both steps are skipped when it
                // is already visible, and docking still runs to pin it in place.
                if (toShow)
                {
                    if (!layoutManager.isElementVisible(OO_TextObjectBar))
                    {
                        layoutManager.createElement(OO_TextObjectBar);
                        layoutManager.showElement(OO_TextObjectBar);
                    }
                    // Both bars dock in the top area, the text object bar at offset (0, 0) and the
                    // insert bar at (0, 50), so the insert bar sits below it.
                    layoutManager.dockWindow(OO_TextObjectBar, DockingArea.DOCKINGAREA_TOP, new Point(0, 0));
                    if (!layoutManager.isElementVisible(OO_InsertBar))
                    {
                        layoutManager.createElement(OO_InsertBar);
                        layoutManager.showElement(OO_InsertBar);
                    }
                    // Same dock area as the text object bar but further down, keeping the two bars
                    // apart.
                    layoutManager.dockWindow(OO_InsertBar, DockingArea.DOCKINGAREA_TOP, new Point(0, 50));
                }
                else
                {
                    if (layoutManager.isElementVisible(OO_TextObjectBar)) layoutManager.hideElement(OO_TextObjectBar);
                    if (layoutManager.isElementVisible(OO_InsertBar)) layoutManager.hideElement(OO_InsertBar);
                }
            }
            catch (Exception)
            {
                Log.Error("Unable to show/hide Toolbars");
            }
        }


        /// <summary>
        /// Returns IntPtr.Zero when Document is null or no handle appears within the attempts, and
        /// callers must allow for that.
        /// </summary>
        private IntPtr GetWindowHandle()
        {
            IntPtr wHandle = IntPtr.Zero;
            // Tries at most 50 times and stops as soon as a non-zero handle is read, so a window
            // that is ready gives its handle on the first pass.
            for (int i = 0; (i < 50) && (this.Document != null) && (wHandle == IntPtr.Zero); i++)
            {
                // Pumps the Windows message queue between attempts so the office window has a
                // chance to be created and registered.
                System.Windows.Forms.Application.DoEvents();
                try
                {
                    XWindow xWindow = ((XTextDocument)Document).getCurrentController().getFrame().getContainerWindow();
                    // Asks the container window's peer for its native Win32 handle; the Any holds
                    // an integer, which Convert.ToInt64 widens before wrapping it as IntPtr.
                    wHandle = new IntPtr(Convert.ToInt64(((XSystemDependentWindowPeer)xWindow).getWindowHandle(null, unoidl.com.sun.star.lang.SystemDependent.SYSTEM_WIN32).Value));
                }
                catch (Exception)
                {
                }
            }
            return wHandle;
        }

        /// <summary>
        /// Turns a Windows path into the file URL form that loadComponentFromURL, storeToURL and
        /// the graphic provider expect.
        /// </summary>
        public string FormatPath(string filename)
        {
            if (!filename.StartsWith("file:///"))
            {
                filename = "file:///" + filename;
            }
            return filename.Replace("\\", "/");
        }

        /// <summary>
        /// Loads a new empty Writer document into Document through the factory URL; a load error is
        /// logged and swallowed, so Document keeps its earlier value.
        /// </summary>
        public void CreateBlankDocument(bool isHidden)
        {

            // Creation of new document and store in Document object.
            // com.sun.star.frame.ComponentLoader to create blank document, "com.sun.star.text.TextDocument".
            // isHidden indicates whether the document should be loaded into a hidden window.
            // It is put into a com.sun.star.beans.PropertyValue array used in loadComponentFromURL.

            StartOpenOffice();
            try
            {


                XComponentLoader componentLoader = GetComponentLoader();
                // The _blank target opens the document in a new frame, and the Hidden flag decides
                // whether that frame's window is shown.
                Document = componentLoader.loadComponentFromURL("private:factory/swriter", "_blank", 0, new PropertyValue[] { new PropertyValue() { Name = "Hidden", Value = new Any(isHidden) } });

            }
            catch (Exception ex)
            {
                // Only logged; callers find out about failure only through the state of Document.
                Log.Error(ex.ToString());
            }

        }

        /// <summary>
        /// Creates a document from Html content based on a loadComponentFromUrl method.
        /// </summary>
        /// <param name="htmlContent">
        /// htmlContent is the string in HTML format
        /// </param>
        /// <param name="isHidden">
        /// Whether the document is loaded into a hidden window
        /// </param>

        public void CreateDocumentFromHtml(string htmlContent, bool isHidden)
        {

            // Unlike CreateBlankDocument, nothing here catches errors, so a failed load reaches
            // the caller as the UNO exception.
            StartOpenOffice();
            // The HTML filter reads the stream as UTF-8, so every character reaches it as written.
            OOInputStream pStream = new OOInputStream(new UTF8Encoding().GetBytes(htmlContent));
           

            PropertyValue[] oPropVal = new PropertyValue[3];
            oPropVal[0] = new PropertyValue() { Name = "FilterName", Value = new Any("HTML (StarWriter)") };
            // The in-memory stream is wrapped in an Any typed as XInputStream, which is the type
            // the loader looks for under InputStream.
            oPropVal[1] = new PropertyValue() { Name = "InputStream", Value = new Any(typeof(XInputStream), pStream) };
            oPropVal[2] = new PropertyValue() { Name = "Hidden", Value = new Any(isHidden) };
               
            // private:stream tells the loader to read from the InputStream property instead of a
            // URL, using the HTML filter named above.
            Document = GetComponentLoader().loadComponentFromURL("private:stream", "_blank", 0, oPropVal);
        }

        /// <summary>
        /// Switches the page style used from the start of the body text between the named
        /// first-page style and the default style.
        /// </summary>
        public void SetDifferentFirstPage(bool isDifferent)
        {
            try
            {
                // A new text cursor on the body text gives the paragraph properties at the start
                // of the document, where PageDescName applies the page style.
                XPropertySet p = (XPropertySet)((XTextDocument)Document).getText().createTextCursor();

                // The style names must match page styles defined in the document; an unknown name
                // makes setPropertyValue throw, which turns into the exception below.
                if (isDifferent)
                    p.setPropertyValue("PageDescName", new Any("First Page"));
                else
                    p.setPropertyValue("PageDescName", new Any("Default"));
            }
            catch (Exception ex)
            {
                Log.Error("Different first page marker was not added.");
                Log.Error(ex.ToString());
                throw new Exception("Different first page marker was not added.");
            }
       }

        /// <summary>
        /// Opens a file into Document in a new frame, and a null result or any load error becomes
        /// one generic exception after logging.
        /// </summary>
        public void LoadDocumentFromFile(string filename,bool isHidden, bool isReadOnly)
        {
            // Only the empty string is rejected here; a null filename passes, fails inside
            // FormatPath in the try block and comes out as the same generic exception.
            if (filename == "")
            {
                Log.Error("The file is missing " + filename);

                throw new Exception("The file is missing.");
            }
            StartOpenOffice();

            XComponentLoader componentLoader = GetComponentLoader();
            try
            {
                PropertyValue[] props = new PropertyValue[2];
                props[0] = new PropertyValue() { Name = "Hidden", Value = new Any(isHidden) };
                props[1] = new PropertyValue() { Name = "ReadOnly", Value = new Any(isReadOnly) };

                // loadComponentFromURL can return null instead of throwing, so both outcomes are
                // checked and end in the same message.
                Document = componentLoader.loadComponentFromURL(FormatPath(filename), "_blank", 0, props);
                if (Document == null)
                {
                    Log.Warn("The file is either corrupted or in use. " + filename);                
                    throw new Exception("The file is either corrupted or in use.");
                }
            }
            catch (Exception ex)
            {
                // Also catches the exception thrown just above, so a null load is logged twice
                // before it is rethrown.
                Log.Error("The file is either corrupted or in use" + filename);
                Log.Error(ex.ToString());
                throw new Exception("The file is either corrupted or in use.");
            }
        }
        /// <summary>
        /// Closes the current document if there is one; the Document reference itself is left in
        /// place.
        /// </summary>
        public void CloseDocument()
        {
            if (Document != null)
            {
                // Passing false to close keeps ownership with this object; if the document vetoes
                // closing, the exception is logged and the call returns normally.
                try
                {
                    ((XCloseable)Document).close(false);
                }
                catch (Exception ex)
                {
                    Log.Error("Unable to close.");
                    Log.Error(ex.ToString());
                }
            }

        }

        /// <summary>
        /// Appends another file's content to the end of the body text; errors from the cast or the
        /// insert reach the caller unchanged.
        /// </summary>
        public void InsertContentFromFile(string filename)
        {
            XText xText = ((XTextDocument)Document).getText();
            // A cursor built from getEnd() is collapsed at the end of the text, so the inserted
            // document never replaces existing content.
            XTextCursor cursor = xText.createTextCursorByRange(xText.getEnd());
            ((XDocumentInsertable)cursor).insertDocumentFromURL(FormatPath(filename), new PropertyValue[] { });
        }


        /// <summary>
        /// Appends plain text at the end of the body; errors are not caught here.
        /// </summary>
        public void InsertText(string text)
        {
            XText xText = ((XTextDocument)Document).getText();
            XTextCursor cursor = xText.createTextCursorByRange(xText.getEnd());
            // The false absorb flag keeps the cursor's range from being overwritten, which does
            // not matter here because the cursor is collapsed at the end.
            xText.insertString(cursor, text, false);
          
        }

        // getServiceManager() :
        // The ServiceManager is used to create services and insert them into the application.
        // To instantiate the ServiceManager. the bootstrap is required by uno.util.

        private XMultiServiceFactory GetServiceManager()
        {
            try
            {
                // The bootstrap runs only on the first call for this instance, and every later
                // call reuses the cached factory.
                if (ServiceFactory == null)
                {
                    // Bootstrap returns a remote component context whose service manager creates
                    // all other UNO services this class uses.
                    XMultiComponentFactory serviceManager = uno.util.Bootstrap.bootstrap().getServiceManager();
                    this.ServiceFactory = (XMultiServiceFactory)serviceManager;
                }
             
                return ServiceFactory;
            }
            catch (Exception ex)
            {
                Log.Error("Open office not found");
                Log.Error(ex.ToString());
                throw new Exception("Open office not found");
            }
        }

        
        // getComponentLoader():
        // retrieves the Desktop service to get ComponentLoader (XComponentLoader).
        // The ComponentLoader is used to create and load components from the UNO framework.

        private XComponentLoader GetComponentLoader()
        {
            try
            {
                // Built once per instance; it goes through GetServiceManager, so its failure
                // messages can come from either method.
                if (ComponentLoader == null)
                {
                    // The Desktop service also implements XComponentLoader, so the cast gives the
                    // loader directly.
                    XDesktop desktop = (XDesktop)GetServiceManager().createInstance("com.sun.star.frame.Desktop");
                    ComponentLoader = (XComponentLoader)desktop;
                }
                return ComponentLoader;
            }
            catch (Exception ex)
            {
                Log.Error("Open office component not found");
                Log.Error(ex.ToString());
                throw new Exception("Open office component not found");
            }
        }

        /// <summary>
        /// Returns XGraphicProvider object to queryGraphics of a file.
        /// </summary>
        /// <returns></returns>
        private XGraphicProvider GetGraphicProvider()
        {
            // Created once and reused; unlike the other getters it has no try block, so a failure
            // reaches the caller's own catch.
            if (GraphicProvider == null)
            {
                XMultiServiceFactory msf = GetServiceManager();
                GraphicProvider = (XGraphicProvider)msf.createInstance("com.sun.star.graphic.GraphicProvider");
            }
            return GraphicProvider;
        }

        /// <summary>
        /// File name must include the file path.
        /// </summary>
        /// <param name="filename"> </param>
        /// <param name="isForFirstPage"> </param>
        public void AddHeader(string filename, bool isForFirstPage)
        {
            // The existence check runs before any UNO work, so a missing image fails fast with an
            // IOException and not the generic wrapper.
            if (!System.IO.File.Exists(filename))
            {      
                Log.Error("Image file for header not found" + filename );
                throw new System.IO.IOException("Image file for header not found");
            }
            try
            {
                // The page style chosen by isForFirstPage receives the header, so first and later
                // pages can carry different images.
                XPropertySet pageStyle = GetPageStyle(isForFirstPage);
                pageStyle.setPropertyValue("HeaderIsOn", new Any(true));
                // A shared header has the same content on left and right pages, so one image
                // insert covers both.
                pageStyle.setPropertyValue("HeaderIsShared", new Any(true));      
                Any result = pageStyle.getPropertyValue("HeaderText");
                XText header = (XText)result.Value;

                // Replaces any earlier header text with a single space, removing old content and
                // leaving a character for the image to anchor on.
                header.setString(" ");
                // The image is sized from page-style values in 1/100 mm; for an A4 page with a 25
                // mm top margin this is 21000 by 2500, a strip across the full page width filling
                // the top margin.
                int width = Convert.ToInt32(pageStyle.getPropertyValue("Width").Value);
                int height = Convert.ToInt32(pageStyle.getPropertyValue("TopMargin").Value);

                PropertyValue[] propVal = new PropertyValue[1];
                propVal[0] = new PropertyValue { Name = "URL", Value = new Any(FormatPath(filename)) };
                // The graphic provider loads the image from its file URL into an XGraphic that can
                // be assigned to a graphic object.
                XGraphic graphic = GetGraphicProvider().queryGraphic(propVal);

                XTextContent xImage = (XTextContent)((XMultiServiceFactory)Document).createInstance("com.sun.star.text.GraphicObject");
                XPropertySet xImageProps = (XPropertySet)xImage;

                xImageProps.setPropertyValue("Graphic", new Any(typeof(XGraphic), graphic));
                // The anchor type and the other properties are set before insertion, so the object
                // goes in already anchored, sized and placed.
                xImageProps.setPropertyValue("AnchorType", new Any(typeof(TextContentAnchorType), TextContentAnchorType.AT_CHARACTER));
                xImageProps.setPropertyValue("Width", new Any(width));
                xImageProps.setPropertyValue("Height", new Any(height));
                // Placing relative to the whole page frame at top-left, instead of the header
                // area, puts the image in the page corner whatever the margins are.
                xImageProps.setPropertyValue("VertOrientRelation", new Any(RelOrientation.PAGE_FRAME));
                xImageProps.setPropertyValue("VertOrient", new Any(VertOrientation.TOP));
                xImageProps.setPropertyValue("HoriOrientRelation", new Any(RelOrientation.PAGE_FRAME));
                xImageProps.setPropertyValue("HoriOrient", new Any(HoriOrientation.LEFT));
                // A fresh cursor on the header text places the anchor inside the header; the image
                // is not absorbed into that text.
                header.insertTextContent(header.createTextCursor(), xImage, false);
            }
            catch (Exception ex)
            {
                Log.Error("Header image was not added. " + filename);
                Log.Error(ex.ToString());
                throw new Exception("Header image was not added.");
            }
       }

        /// <summary>
        /// Sets an image as the page style's background, with no size or position settings of its
        /// own.
        /// </summary>
        public void AddWatermark(string filename,bool isForFirstPage)
        {
            if (!System.IO.File.Exists(filename))
            {               
                throw new System.IO.IOException("Image file for watermark not found");
            }
            try
            {
                PropertyValue[] propVal = new PropertyValue[1];
                propVal[0] = new PropertyValue() { Name = "URL", Value = new Any(FormatPath(filename)) };
                // Page style and graphic are fetched before any change to the document, so a
                // failure here leaves the body untouched.
                XPropertySet pageStyle = GetPageStyle(isForFirstPage);
                XGraphic graphic = GetGraphicProvider().queryGraphic(propVal);

                // A temporary graphic object is created only to obtain a GraphicURL that the page
                // style's BackGraphicURL property can take.
                XTextContent xImage = (XTextContent)((XMultiServiceFactory)Document).createInstance("com.sun.star.text.GraphicObject");
                XPropertySet xImageProps = (XPropertySet)xImage;
                xImageProps.setPropertyValue("Graphic", new Any(typeof(XGraphic), graphic));
                // A zero size keeps the temporary image from taking up space while it is briefly
                // in the body text.
                xImageProps.setPropertyValue("Height", new Any(0));
                xImageProps.setPropertyValue("Width", new Any(0));

                ((XTextDocument)Document).getText().insertTextContent(((XTextDocument)Document).getText().createTextCursor(), xImage, false);
                // The GraphicURL must be read while the object is still in the document; the
                // object is removed right after, and the background keeps its URL.
                pageStyle.setPropertyValue("BackGraphicURL", new Any(xImageProps.getPropertyValue("GraphicURL").Value.ToString()));
                ((XTextDocument)Document).getText().removeTextContent(xImage);
            }
            catch (Exception ex)
            {
                Log.Error("Watermark image was not added. " + filename);
                Log.Error(ex.ToString());
                throw new Exception("Watermark image was not added.");
            }
        }

        /// <summary>
        /// Works like AddHeader, but fills the footer and places the image at the bottom of the
        /// page.
        /// </summary>
        public void AddFooter(string filename, bool isForFirstPage)
        {
            if (!System.IO.File.Exists(filename))
            {                
                Log.Warn("Image file for footer not found. " + filename);                
                throw new System.IO.IOException("Image file for footer not found.");
            }
            try
            {
                XPropertySet pageStyle = GetPageStyle(isForFirstPage);
                // The footer is switched on and shared before FooterText is read, so the text
                // object exists and one insert serves both left and right pages.
                pageStyle.setPropertyValue("FooterIsOn", new Any(true));
                pageStyle.setPropertyValue("FooterIsShared", new Any(true));
                Any result = pageStyle.getPropertyValue("FooterText");
                XText footer = (XText)result.Value;
                footer.setString(" ");
                int width = Convert.ToInt32(pageStyle.getPropertyValue("Width").Value);
                // Height comes from the bottom margin, so the image fills the strip below the body
                // text; with a 20 mm margin this is 2000.
                int height = Convert.ToInt32(pageStyle.getPropertyValue("BottomMargin").Value);

                PropertyValue[] propVal = new PropertyValue[1];
                propVal[0] = new PropertyValue { Name = "URL", Value = new Any(FormatPath(filename)) };
                XGraphic graphic = GetGraphicProvider().queryGraphic(propVal);

                XTextContent xImage = (XTextContent)((XMultiServiceFactory)Document).createInstance("com.sun.star.text.GraphicObject");
                XPropertySet xImageProps = (XPropertySet)xImage;

                xImageProps.setPropertyValue("Graphic", new Any(typeof(XGraphic), graphic));
                xImageProps.setPropertyValue("AnchorType", new Any(typeof(TextContentAnchorType), TextContentAnchorType.AT_CHARACTER));
                xImageProps.setPropertyValue("Width", new Any(width));
                xImageProps.setPropertyValue("Height", new Any(height));
                xImageProps.setPropertyValue("VertOrientRelation", new Any(RelOrientation.PAGE_FRAME));
                // Bottom orientation against the page frame puts the image's lower edge on the
                // page edge.
                xImageProps.setPropertyValue("VertOrient", new Any(VertOrientation.BOTTOM));
                xImageProps.setPropertyValue("HoriOrientRelation", new Any(RelOrientation.PAGE_FRAME));
                xImageProps.setPropertyValue("HoriOrient", new Any(HoriOrientation.LEFT));
                footer.insertTextContent(footer.createTextCursor(), xImage, false);
            }
            catch (Exception ex)
            {
                Log.Error("Footer image was not added. " + filename);
                Log.Error(ex.ToString());
                throw new Exception("Footer image was not added.");
            }
        }
        /// <summary>
        /// Remove all Images from document.
        /// </summary>
        public void RemoveAllImages()
        {
            try
            {
                // Covers every graphic object in the document, including header and footer images
                // added above.
                XNameAccess graphicObjects = ((XTextGraphicObjectsSupplier)Document).getGraphicObjects();
                string[] imageNames = graphicObjects.getElementNames();
                foreach (string imageName in imageNames)
                {
                    ((XComponent)(XTextContent)graphicObjects.getByName(imageName).Value).dispose();
                }
                // Clears the background image URL on both page styles, removing watermarks set by
                // AddWatermark; failures are only logged.
                GetPageStyle(false).setPropertyValue("BackGraphicURL", new Any(""));
                GetPageStyle(true).setPropertyValue("BackGraphicURL", new Any(""));
            }
            catch (Exception ex)
            {
                Log.Error( ex.ToString());
            }
        }
 
        /// <summary>
        /// Prints the document with the office's current printer settings; every error becomes one
        /// exception whose message speaks of a disposed editor.
        /// </summary>
        public void Print()
        {
            try
            {
                XPrintable writerDocPrintable = (XPrintable)Document;
                PropertyValue[] pvalues = new PropertyValue[1];
                // Wait set to true makes print return only after the job has been handed off, so
                // the caller can close the document right after.
                pvalues[0] = new PropertyValue() { Name = "Wait", Value = new Any(true) };
                writerDocPrintable.print(pvalues);
            }
            catch (Exception ex)
            {               
                Log.Error("Editor is disposed.");
                Log.Error(ex.ToString());
                throw new Exception("Editor is disposed.");
            }
        }

        /// <summary>
        /// Assigns to each graphic object an XGraphic loaded from its own GraphicURL; the first
        /// failing image stops the loop and the error is rethrown.
        /// </summary>
        public void EmbedAllImages()
        {
            try
            {
                // Image names are collected first and looked up one by one, so changing each
                // object's Graphic does not change the set of names being walked.
                XNameAccess graphicObjects = ((XTextGraphicObjectsSupplier)Document).getGraphicObjects();
                String[] imageNames = graphicObjects.getElementNames();
                foreach (string imageName in imageNames)
                {
                    Any ObjectImage = graphicObjects.getByName(imageName);
                    XPropertySet p = (XPropertySet)ObjectImage.Value;
                    PropertyValue[] propVal = new PropertyValue[1];
                    // The current URL of each image is the source that the graphic provider loads
                    // again.
                    propVal[0] = new PropertyValue { Name = "URL", Value = new Any(p.getPropertyValue("GraphicURL").Value.ToString()) };
                    XGraphic graphic = GetGraphicProvider().queryGraphic(propVal);
                    // The freshly loaded graphic replaces the object's graphic, so the image
                    // content comes from its URL at this moment.
                    p.setPropertyValue("Graphic", new Any(typeof(XGraphic), graphic));
                }
            }
            catch (Exception ex)
            {
                Log.Error("Error in attaching the image.");
                Log.Error(ex.ToString());
                throw new Exception("Error in attaching the image.");
            }
        }

        /// <summary>
        /// Width and height parameters are multiplied by 100 since the page style works in 1/100 mm.
        /// </summary>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="isForFirstPage"></param>
        public void SetPaperSize(int height, int width, bool isForFirstPage)
        {
            try
            {
                XPropertySet pageStyle = GetPageStyle(isForFirstPage);
                // Sizes are given in millimetres; for example 210 by 297 becomes 21000 by 29700,
                // an A4 page.
                pageStyle.setPropertyValue("Width", new Any(width * 100));
                pageStyle.setPropertyValue("Height", new Any(height * 100));
            }
            catch (Exception ex)
            {
                Log.Error("Paper size  was not set");
                Log.Error(ex.ToString());
                throw new Exception("Paper size  was not set.");
            }
        }


        /// <summary>
        /// Margins are given in millimetres like SetPaperSize; AddHeader and AddFooter later read
        /// the top and bottom margins to size their images.
        /// </summary>
        public void SetPageMargin(int top, int bottom, int left, int right, bool isForFirstPage)
        {
            try
            {
                XPropertySet pageStyle = GetPageStyle(isForFirstPage);
                // A top margin of 25 becomes 2500, which AddHeader then uses as its image height.
                pageStyle.setPropertyValue("TopMargin", new Any(top * 100));
                pageStyle.setPropertyValue("BottomMargin", new Any(bottom * 100));

                pageStyle.setPropertyValue("LeftMargin", new Any(left * 100));
                pageStyle.setPropertyValue("RightMargin", new Any(right * 100));
            }
            catch (Exception ex)
            {
                Log.Error("Paper margin  was not set.");
                Log.Error(ex.ToString());
                throw new Exception("Paper margin  was not set.");
            }
        }

        // Store the document to fileName with the filter filterName.
        public bool Save(string fileName, string filterName)
        {
            PropertyValue[] storeProps = new PropertyValue[2];

            storeProps[0] = new PropertyValue() { Name = "FilterName", Value = new Any(filterName) };
            // Overwrite lets an existing file be replaced instead of making the store fail.
            storeProps[1] = new PropertyValue() { Name = "Overwrite", Value = new Any(true) };
            try
            {
                // storeToURL writes a copy and leaves the document's location as it was, over an
                // existing file too; storeAsURL would rebind the document to the exported file and
                // refuses export-only filters such as PDF.
                if (System.IO.File.Exists(fileName))
                {
                    ((XStorable)Document).storeToURL(FormatPath(fileName), storeProps);
                }
                else
                {
                    ((XStorable)Document).storeToURL(FormatPath(fileName), storeProps);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Error("Unable to save " + fileName);
                Log.Error(ex.ToString());
                // Errors come back as false, not as an exception, so callers must check the return
                // value.
                return false;
            }
        }

        /// <summary>
        /// Exports through the PDF filter; the open document keeps working as a Writer document.
        /// </summary>
        public bool SaveAsPDF(string fileName)
        {
            return Save(fileName, "writer_pdf_Export");
        }

        /// <summary>
        /// Writes the binary Word 97 format through the named filter.
        /// </summary>
        public bool SaveAsDoc(string fileName)
        {
            return Save(fileName, "MS Word 97");
        }


        /// <summary>
        /// Keeps the embedded window the same size as its container; with no document it returns at
        /// once.
        /// </summary>
        public void Resize(System.Windows.Forms.Control container)
        {
            if (Document == null) return;
            try
            {
                // GetWindowHandle can pump messages and retry up to 50 times, so a resize can
                // briefly process other UI events.
                IntPtr wHandle = GetWindowHandle();
                if (wHandle != IntPtr.Zero)
                {
                    MoveWindow(wHandle, 0, 0, container.Width, container.Height, true);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Returns OOEditor of the duplicate.
        /// </summary>
        /// <returns></returns>
        public OOEditor CreateDuplicate(bool isHidden, bool isReadOnly)
        {
            // With no document open there is nothing to copy, and null is returned instead of an
            // editor.
            if (Document != null)
            {
                try
                {
                    /// Store the existing document into a stream to open it as a copy.
                    OOOutputStream tempOutput = new OOOutputStream();
                    // The copy goes through the native writer8 format in memory, with no temporary
                    // file on disk.
                    PropertyValue[] propVal = new PropertyValue[2];
                    propVal[0] = new PropertyValue() { Name = "FilterName", Value = new Any("writer8") };
                    propVal[1] = new PropertyValue() { Name = "OutputStream", Value = new Any(typeof(XOutputStream), tempOutput) };

                    XStorable storable = (XStorable)Document;
                    // private:stream with an OutputStream property sends the stored bytes into
                    // tempOutput instead of a file.
                    storable.storeToURL("private:stream", propVal);

                    // The bytes captured on output become the input for the new document, so the
                    // copy holds the content exactly as it was at this moment.
                    OOInputStream tempInput = new OOInputStream(tempOutput.ToArray());

                    //Configuring the hidden value to new document    
                    /// The copy is opened by a private:stream URL.
                    PropertyValue[] props = new PropertyValue[4]; 
                    props[0] = new PropertyValue() { Name = "FilterName", Value = new Any("writer8") };
                    props[1] = new PropertyValue() { Name = "InputStream", Value = new Any(typeof(XInputStream), tempInput) };
                    props[2] = new PropertyValue() { Name = "Hidden", Value = new Any(isHidden) };
                    props[3] = new PropertyValue() { Name = "ReadOnly", Value = new Any(isReadOnly) };
                    // The new editor gets only its Document; its own service manager, loader and
                    // graphic provider are built when its methods first need them.
                    OOEditor editor = new OOEditor();
                    // This editor's loader opens the copy in a new frame, with its own Hidden and
                    // ReadOnly settings.
                    editor.Document = GetComponentLoader().loadComponentFromURL("private:stream", "_blank", 0, props);

                    if (editor.Document == null)
                    {
                        throw new Exception("editor.Document was found null when creating duplicate.");
                    }
                    
                    // Both memory streams are closed only after the copy has loaded.
                    tempOutput.closeOutput();
                    tempInput.closeInput();

                    return editor;
                }
                catch (Exception ex)
                {
                    Log.Error("Unable to process new document.");
                    Log.Error(ex.ToString());
                    throw new Exception("Unable to process new document.");
                }
            }
            else
            {
                // A null Document gives null instead of an exception, so callers must check the
                // result.
                return null;
            }
        }

        /// <summary>
        /// Replaces all occurences of the fist parameter with the second parameter.
        /// </summary>
        /// <param name="searchString"></param>
        /// <param name="replaceString"></param>
        public void ReplaceAll(string searchString, string replaceString)
        {
            // Replaces every match in one pass, ignoring case; "<<name>>" and "<<NAME>>" both
            // match the same search string.
            XReplaceable replacer = (XReplaceable)Document;

            XReplaceDescriptor replaceDescriptor = replacer.createReplaceDescriptor();
            ((XPropertySet)replaceDescriptor).setPropertyValue("SearchCaseSensitive", new Any(false));
            ((XSearchDescriptor)replaceDescriptor).setSearchString(searchString);
            ((XReplaceDescriptor)replaceDescriptor).setReplaceString(replaceString);

            // The same descriptor serves as search and replace descriptor, since the cast follows
            // its inheritance.
            replacer.replaceAll((XSearchDescriptor)replaceDescriptor);
        }

        /// <summary>
        /// Turns each occurrence of a code into a table filled from replaceTable, then removes the
        /// code text itself.
        /// </summary>
        public void ReplaceAll(string searchString, String[][] replaceTable)
        {
            XReplaceable replacer = (XReplaceable)Document;
            XSearchable searcher = (XSearchable)replacer;

            XSearchDescriptor searchDescriptor = searcher.createSearchDescriptor();
           
            XReplaceDescriptor replaceDescriptor = replacer.createReplaceDescriptor();
            ((XPropertySet)replaceDescriptor).setPropertyValue("SearchCaseSensitive", new Any(false));
            searchDescriptor.setSearchString(searchString);
            ((XSearchDescriptor)replaceDescriptor).setSearchString(searchString);
            ((XReplaceDescriptor)replaceDescriptor).setReplaceString("");
            // All matches are collected before anything changes, so later insertions do not shift
            // the ranges already found.
            XIndexAccess indexAccess = ((XSearchable)searcher).findAll(searchDescriptor);

            // A new table is created for every match, because one table object cannot be inserted
            // at more than one place.
            for (int i = 0; i < indexAccess.getCount(); i++)
            {
                XTextRange textRange = (XTextRange)indexAccess.getByIndex(i).Value;
                XTextTable table = (XTextTable)(((XMultiServiceFactory)Document).createInstance("com.sun.star.text.TextTable"));
                // The size follows the jagged array: rows from its length and columns from row 0,
                // so there must be at least one row and every row must hold at least as many
                // entries as row 0.
                int rows = replaceTable.Length;
                int cols = replaceTable[0].Length;

                table.initialize(rows, cols);

                // The table goes in at the found range without absorbing it, so the code text
                // stays and is removed only by the replace below.
                textRange.getText().insertTextContent(textRange, table, false);

                // getCellByPosition takes the column first and then the row; with 3 rows of 2
                // values, replaceTable[2][1] lands in cell (1, 2).
                XCellRange cellRange = (XCellRange)table;
                for (int row = 0; row < rows; row++)
                {
                    for (int col = 0; col < cols; col++)
                        ((XTextRange)(XText)cellRange.getCellByPosition(col, row)).setString(replaceTable[row][col]);
                }               
            }
            // Runs only after all tables are in place; replacing with an empty string first would
            // leave no ranges for the tables.
            replacer.replaceAll((XSearchDescriptor)replaceDescriptor);
        }

        /// <summary>
        /// Replaces all merge chars with an actual value
        /// </summary>
        /// <param name="codeValues"> 
        /// codeValues is a dictionary of the keywork pair for string search/replace variable 
        /// </param>
        public void ReplaceAll(Dictionary<string, string> codeValues)
        {
            try
            {
                // Each key is searched in the body text, ignoring case, and only a key that is
                // present starts a replace; text inserted by an earlier key can therefore match a
                // later one.
                foreach (KeyValuePair<string, string> p in codeValues)
                {
                    // The whole body text is read again for every key, so the cost grows with
                    // document size times the number of codes.
                    if (((XTextDocument)Document).getText().getString().ToLower().Contains(p.Key.ToLower()))
                        ReplaceAll(p.Key, p.Value);                    
                }
            }
            catch(Exception ex)
            {               
                Log.Error( "Merge codes were not replaced.");
                Log.Error(ex.ToString());
                throw new Exception ("Merge codes were not replaced.");
            }
        }

        /// <summary>
        /// Replaces all merge chars with a table
        /// </summary>
        /// <param name="codeTables"> 
        /// codeTables is a dictionary of the keywork pair for string search/replace variable 
        /// </param>
        public void ReplaceAll(Dictionary<string, string[][]> codeTables)
        {
            try
            {
                // Same presence check as for plain values; each matching key gets one table per
                // occurrence from the table overload.
                foreach (KeyValuePair<string, string[][]> p in codeTables)
                {
                    // A key found in the text but with an empty table array throws inside the
                    // overload, and the error is rethrown with the message below.
                    if (((XTextDocument)Document).getText().getString().ToLower().Contains(p.Key.ToLower()))
                        ReplaceAll(p.Key, p.Value);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Tabular merge codes were not replaced.");                
                Log.Error(ex.ToString());
                throw new Exception("Tabular merge codes were not replaced.");
            }
        }

        /// <summary>
        /// Writes the document as HTML through the Writer HTML filter; like Save, it reports
        /// failure as false.
        /// </summary>
        public bool SaveAsHTML(string fileName)
        {
            try
            {
                // Save already catches store errors and returns false, so the result passes
                // straight through to the caller.
                return Save(fileName, "HTML (StarWriter)");
            }
            catch (Exception ex)
            {
                Log.Error("Unable to save as HTML " + fileName);
                Log.Error(ex.ToString());
                return false;
            }
        }

        #region Accessors
        /// <summary>
        /// Reads or sets the document's modified flag, used for example to decide whether unsaved
        /// changes exist.
        /// </summary>
        public bool IsModified
        {
            get
            {
                // With no document there is nothing unsaved, so false is returned instead of
                // failing.
                if (Document == null) return false;
                return ((XModifiable)Document).isModified();
            }
            // The setter swallows every error, including the case with no document, and only logs
            // it.
            set
            {
                try
                {
                    ((XModifiable)Document).setModified(value);
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }
        }
        #endregion
    }
}
