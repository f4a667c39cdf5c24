using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using Microsoft.VisualC;
using System.Security.Permissions;
using System.IO;
using System.Runtime.InteropServices;

namespace Welnetor
{
    /// <summary>
    /// Shows how to create a transparent control
    /// Using a bitmap with MONOCHROME DataFormat
    /// Suitable for defining a FORM shape
    /// </summary> 
    [ToolboxBitmap(typeof(WelnetorFormShaper)), Designer(typeof(FormShaperDesigner))]
    public class WelnetorFormShaper : System.Windows.Forms.Button
    {
        #region const
        /// <summary>
        /// This is the non-client left-button-down message; together with HTCAPTION it makes a drag
        /// start a system move of the window.
        /// </summary>
        private const Int32 WM_NCLBUTTONDOWN = 0xA1;
        private const Int32 HTCAPTION = 2;
        #endregion
        #region Protected Memebers

        protected Color m_colorTransparent;
        protected Boolean m_bEnabled;
        protected FormBorderStyle m_styleForm;
        protected Size m_sizeForm;
        protected Boolean m_bPuoUsare;
        private System.ComponentModel.Container components;
        public Image m_imageShape;
        #endregion
        #region Constructors

        public WelnetorFormShaper()
        {
            // The new Color value is replaced at once by Color.Empty, which the shaping code reads
            // as "no transparent colour".
            this.m_colorTransparent = new Color();
            this.m_colorTransparent = Color.Empty;
            // Shaping starts enabled, so setting ShapePicture on a parented control reshapes the
            // form straight away.
            this.m_bEnabled = true;
            // This is the usage flag that the ShapePicture and EnableFormShape setters check at
            // run time; it starts true.
            this.m_bPuoUsare = true;
        }
        #endregion

        /// <summary>
        /// Renders the control with the transparent colors applied
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // In the designer the control draws a fixed 32 by 32 glyph through native code on the
            // raw device context. At run time it hides itself on the first paint, since it only
            // acts through its parent window.
            if (DesignMode)
            {
                IntPtr hdc;

                // Size the control to be 32 x 32
                // Resizing from inside OnPaint keeps the designer glyph at a fixed size whatever
                // the user drags it to.
                this.Size = new Size(32, 32);

                hdc = g.GetHdc();
                // The device context handle is narrowed to 32 bits for the native call, which only
                // fits handles from a 32-bit process.
                Module.abmFormShaperRender(hdc.ToInt32());
                // The device context has to be released before the Graphics object is used again,
                // because GDI+ calls fail while the handle is checked out.
                g.ReleaseHdc(hdc);
            }
            else
            {
                // Hiding during paint means the control never shows on the running form, but its
                // properties still shape the parent.
                this.Visible = false;
            }
        }

        /// <summary>
        /// [Clean Up]
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Child components are released only on an explicit dispose; the finalizer path goes
            // straight to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        // Make the parentform draggable

        #region PublicMethods
        public Int32 MoveShapedForm(Int32 hWnd, Int32 lParam)
        {
            if (this.m_bEnabled)
            {
                // Posting WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a click
                // on the title bar, so the borderless shaped window is dragged by the system move
                // loop. It is meant to be called from a mouse-down handler with the window handle
                // and the packed cursor position.
                return Module.PostMessage(hWnd, WM_NCLBUTTONDOWN, HTCAPTION, lParam);
            }

            // With shaping switched off no message is posted and zero is returned, so the window
            // is not draggable through this method.
            return 0;
        }

        #endregion

        #region Public Properties
        [
            Category("Appearance"),
            Description("Sets the picture that will determine the final form shape")
        ]
        public Image ShapePicture
        {
            get
            {
                Image p = null;

                // The picture is read from the parent's background image rather than from the
                // stored field, so it reflects changes made directly on the form. With no parent
                // it is null.
                if (this.Parent != null)
                {
                    p = this.Parent.BackgroundImage;
                }
                return p;
            }
            set
            {
                Size s;
                Int32 ih, iw;

                // At run time the setter does nothing when the usage flag is false; in the
                // designer it always applies.
                if (!this.DesignMode && !m_bPuoUsare)
                {
                    return;
                }
                this.m_imageShape = value;
                if (this.Parent != null)
                {
                    (this.Parent as Form).BackgroundImage = value;
                    if (this.m_bEnabled)
                    {
                        iw = ih = 0;
                        // Shaping is turned off first so the window returns to its saved border
                        // style and size before the new picture is measured. It is turned back on
                        // after the new size is stored.
                        this.EnableFormShape = false;
                        if (this.m_styleForm != FormBorderStyle.None)
                        {
                            // The width budget is one 3D border on each side, hence the doubling
                            // by shift; for a Border3DSize of 2 by 2 this adds 4 pixels.
                            iw = SystemInformation.Border3DSize.Width << 1;
                            // The height budget is two borders plus the caption bar; with a 2
                            // pixel border and a 23 pixel caption it adds 27. A 200 by 100 picture
                            // then gives a stored size of 204 by 127.
                            ih = (SystemInformation.Border3DSize.Height << 1) + SystemInformation.CaptionHeight;

                        }
                        // A null picture keeps the saved size; otherwise the size is taken from
                        // the picture plus the frame.
                        s = value == null ? this.m_sizeForm : new Size(value.Width + iw, value.Height + ih);
                        // This overwrites the size that is restored when shaping is later turned
                        // off, so unshaping leaves room for the new picture plus the window frame.
                        this.m_sizeForm = s;
                        this.EnableFormShape = true;
                    }
                }
            }
        }

        [
           Category("Appearance"), Description("Sets the color that will be rendered as transparent during the form shape creation")
        ]
        public Color TransparentColor
        {
            get
            {
                Color tmpret;
                Color x;

                // The field is written back to itself unchanged, so the getter has no side effect
                // and returns the stored colour. Color.Empty means no colour has been chosen.
                x = m_colorTransparent;
                tmpret = m_colorTransparent = x;
                return tmpret;
            }
            set
            {
                // Setting the same colour again is ignored, which avoids rebuilding the window
                // region when nothing changed.
                if (this.m_colorTransparent != value)
                {
                    this.m_colorTransparent = value;
                    // The region is only rebuilt while shaping is on. Turning it off and on
                    // restores the saved frame and recomputes the outline with the new colour.
                    if (this.m_bEnabled)
                    {
                        // Unshape it
                        this.EnableFormShape = false;

                        // Reshaped it
                        this.EnableFormShape = true;
                    }
                }
            }
        }

        [
            Category("Behavior"),
            Description("Enables/Disables the form shaping")
        ]
        public Boolean EnableFormShape
        {
            get
            {
                return this.m_bEnabled;
            }
            set
            {

                Form f;
                WelneTorWrapper.BACKGROUND_IMAGE_DESC bgDesc = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
                Image img;
                Int32 lRegion;
                MemoryStream ms;
                Byte[] data;
                // The same usage guard as ShapePicture: at run time a false flag ignores every
                // switch and leaves the stored state untouched.
                if (!this.DesignMode && !m_bPuoUsare)
                {
                    return;
                }
                // The flag is stored before the parent check, so in the designer or before the
                // control is parented the setting is remembered but nothing on the window changes.
                this.m_bEnabled = value;
                if (this.Parent == null || this.DesignMode)
                {
                    return;
                }
                f = this.Parent as Form;

                // Let's store form original settings first, for future retreival?
                if (Module.aw)
                {
                    m_styleForm = f.FormBorderStyle;
                    m_sizeForm = this.Parent.Size;
                    // Once cleared, later switches reuse the first captured values, so a window
                    // resized in between is restored to that earlier size.
                    Module.aw = false;
                }
                if (this.m_bEnabled)
                {
                    // Retrieve background form's image
                    img = f.BackgroundImage;

                    // This method can be called even if the form has no image
                    if (img == null)
                    {
                        // With no background image, shaping counts as enabled but the form keeps
                        // its border and size.
                        return;
                    }

                    // Hide the form while it is reshaped
                    this.Parent.Visible = false;

                    // We need a no-edges form
                    f.FormBorderStyle = FormBorderStyle.None;

                    // Fake form size
                    // The window is sized exactly to the picture so that region pixel (x, y)
                    // matches picture pixel (x, y).
                    f.Size = new Size(img.Width, img.Height);

                    // Extract from the image a region
                    ms = new System.IO.MemoryStream();
                    // The picture is re-encoded as BMP so the native routine always receives a
                    // bitmap file layout, whatever format the image was loaded from.
                    img.Save(ms, ImageFormat.Bmp);
                    // GetBuffer returns the stream's whole internal array, which can be longer
                    // than the written bytes. The native side is expected to read the length from
                    // the bitmap header.
                    data = ms.GetBuffer();

                    bgDesc = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();

                    bgDesc.pointer = data;

                    if (this.m_colorTransparent.IsEmpty)
                    {
                        // Minus one is passed when no transparent colour is set, in place of a
                        // packed RGB value.
                        bgDesc.colorFormBack = -1;
                    }
                    else
                    {
                        // Convert a System.Drawing.Color structure into a 32bit long
                        // containing the RGB info
                        // Module.colorref packs the colour into the 32-bit RGB value the native routine
                        // expects.
                        bgDesc.colorFormBack = Module.colorref(this.m_colorTransparent);
                    }

                    // Exctract the region
                    lRegion = Module.abmGetRgnFromImage(bgDesc);
                    // A zero handle means no region could be built. The window is shown again with
                    // its border already removed and its size already set to the picture, but
                    // without a region.
                    if (lRegion == 0)
                    {
                        this.Parent.Visible = true;
                        return;
                    }

                    // Retrieve the region
                    IntPtr regionPtr = new IntPtr(lRegion);
                    // Region.FromHrgn copies the native region into a managed one, so the native
                    // handle is still owned here and must be released below.
                    System.Drawing.Region regionLocal = System.Drawing.Region.FromHrgn(regionPtr);
                    // A clone is assigned because the local region is disposed a few lines later,
                    // while the form keeps using its own copy.
                    this.Parent.Region = regionLocal.Clone();

                    // Clean up memory
                    Module.abmDeleteRgn(lRegion);
                    regionLocal.Dispose();

                    // Restore form visibility
                    this.Parent.Visible = true;
                }
                else
                {
                    // The border style and size saved on the first switch are restored. The region
                    // set while shaping is cleared here.
                    f.Region = null;
                    f.FormBorderStyle = this.m_styleForm;
                    f.Size = this.m_sizeForm;
                }

            }

        }
        #endregion
    }
}
namespace WelneTorWrapper
{
    /// <summary>
    /// This is a callback type taking a control type code and a pointer to a native settings block.
    /// It requires an unsafe compilation context.
    /// </summary>
    public unsafe delegate void UpdatePropDelegate(short nCtlType, CONTROL_SETTINGS* pSettings);
}
namespace Welnetor
{
    /// <summary>
    /// Horizontal alignment type for caption texts
    /// </summary>
    public enum CaptionAlign
    {
        /// <summary>
        /// Uses Right, Center or Left as historically defined in the CaptionPosition property
        /// </summary>
        Right = 2,
        /// <summary>
        /// These values follow the Left, Center, Right order of the older CaptionPosition
        /// numbering, so they must not be renumbered.
        /// </summary>
        Center = 1,
        Left = 0
    }

    /// <summary>
    /// Color gradient interpolation types
    /// </summary>
    public enum ColorGradientType
    {
        /// <summary>
        /// Specifies that we want(RGB) colors to be interpolated by a linear function
        /// Uses Red, Green and Blue components interpolated separately
        /// </summary>
        Linear = 1,
        /// <summary>
        /// Specifies that we want(RGB) components to be interpolated by a trigonometric function
        /// Uses Red, Green and Blue components interpolated separately
        /// </summary>
        Classic = 0
    }

    /// <summary>
    /// Colors rendering types
    /// </summary>
    public enum ColorRenderType
    {
        /// <summary>
        /// Renders the button with only two generated colors
        /// Needs prerequisite graphic-card conditions:
        /// 32bit display color depth mode and 2Mb of on-board memory
        /// </summary>
        TwoColors = 4,
        /// <summary>
        /// Renders the button with pseudocolors using semigeometric progression interpolation algorithm
        /// Needs prerequisite graphic-card conditions:
        /// 32bit display color depth mode and 2Mb of on-board memory
        /// </summary>
        Hyper3D = 3,
        /// <summary>
        /// Renders the button with pseudocolors using lineargeometric progression interpolation algorithm
        /// Needs prerequisite graphic-card conditions:
        /// graph card must support available palette colors: -
        /// 16bit display color depth
        /// GForce 2 or less - ATI ALL_IN_WONDER MAX -1600x1200 32MB
        /// 32bit display color depth
        /// GForce 2 MX or greater - ATI ALL_IN_WONDER 5.1 - 64MB
        /// </summary>
        LinearMatch = 2,
        /// <summary>
        /// Renders the button with pseudocolors using trigeometric progression interpolation algorithm
        /// Needs prerequisite graphic-card conditions:
        /// 32bit display color depth mode and 2Mb of on-board memory
        /// </summary>
        Best3D = 1,
        /// <summary>
        /// Renders the button with pseudocolors using trigeometric progression interpolation algorithm
        /// Needs prerequisite graphic-card conditions:
        /// graph card must support available palette colors: -
        /// 16bit display color depth
        /// GForce 2 or less - ATI ALL_IN_WONDER MAX -1600x1200 32MB
        /// 32bit display color depth
        /// GForce 2 MX or greater - ATI ALL_IN_WONDER 5.1 - 64MB
        /// </summary>
        BestMatch = 0
    }

    /// <summary>
    /// Image export formats
    /// </summary>
    public enum ExportFormat
    {
        /// <summary>
        /// .bmp image format
        /// </summary>
        BMP = 0,
        /// <summary>
        /// .png image without transparency
        /// </summary>
        PNG = 1,
        /// <summary>
        /// .jpeg image with no transparency.
        /// </summary>
        JPG = 2,
        /// <summary>
        /// Clipboard bitmap without transparency
        /// </summary>
        CLIPBOARD = 3,
        /// <summary>
        /// .gif image without transparency
        /// </summary>
        GIF = 4,
        /// <summary>
        /// .gif image with transparency
        /// </summary>
        GIF_TRANSP = 5,
        /// <summary>
        /// .png image with transparency
        /// </summary>
        PNG_TRANSP = 6

    }

    /// <summary>
    /// Image button status types while using ExportImage method
    /// </summary>
    public enum ExportImage
    {
        /// <summary>
        /// Exports image belonging to normal button hemisphere
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Exports image pertaining to mouse hover button hemisphere
        /// </summary>
        MouseOver = 1,
        /// <summary>
        /// Exports image pertaining to pressed button hemisphere
        /// </summary>
        Pressed = 2,
        /// <summary>
        /// Exports image pertaining to focus button hemisphere
        /// </summary>
        Focus = 3,
        /// <summary>
        /// Exports image pertaining to disabled button hemisphere
        /// </summary>
        Disabled = 4
    }

    /// <summary>
    /// Focus modes
    /// </summary>
    public enum FocusModes
    {
        /// <summary>
        /// For non-keyboard sensitive applications
        /// </summary>
        None = 0,
        /// <summary>
        /// Focus made evident by painting the of border of the button in a custom color
        /// </summary>
        Border = 1,
        /// <summary>
        /// Simulate the mouse hover embodying the color generated from the colors previously defined by the method SetSurfaceQuatColors
        /// To use classic Windows style for focus edges set surface color components value to 255 for FOCUS ONLY
        /// </summary>
        DefinedColor = 2
    }

    /// <summary>
    /// Special effect types for buttons
    /// </summary>
    public enum FrameEffects
    {
        /// <summary>
        /// Uses it for eye-catching
        /// </summary>
        Raised = 0,
        /// <summary>
        /// Faded b edge - not complete 3D render - experimental feature
        /// </summary>
        Sunken = 1,
        /// <summary>
        /// Halves raised injected with 25% if sunken color - Faded border effect
        /// </summary>
        SunkenSimple = 2,
        /// <summary>
        /// Flat button - blank face edges
        /// </summary>
        None = 3
    }

    /// <summary>
    /// Grade of quality enumeration
    /// </summary>
    public enum Grades
    {
        /// <summary>
        /// Accuracy of output around to 1/256 not suitable for graph-stored anymore
        /// </summary>
        VeryLow = 4,
        /// <summary>
        /// Accuracy of output around to 1/128 not suitable for graph-stored anymore
        /// </summary>
        Low = 3,
        /// <summary>
        /// Accuracy of output around to 1/64 not suitable for graph-stored anymore
        /// </summary>
        Medium = 2,
        /// <summary>
        /// Accuracy of output around to 1/32 suitable for compressed images having 256 colors indexed
        /// </summary>
        High = 1,
        /// <summary>
        /// Accuracy of output is 4 bits per channel suitable for 4096 colors indexed
        /// </summary>
        VeryHigh = 0
    }

    /// <summary>
    /// Horizontal alignment type enumeration
    /// </summary>
    public enum HorzAlign
    {
        /// <summary>
        /// The text start at right of the button.
        /// </summary>
        Right = 2,
        /// <summary>
        /// The text start in the middle of the button.
        /// </summary>
        Center = 1,
        /// <summary>
        /// The text start at left of the button.
        /// </summary>
        Left = 0
    }

    /// <summary>
    /// Direction of incident light
    /// </summary>
    public enum LightDirections
    {
        /// <summary>
        /// Light located above the button - noon
        /// </summary>
        Above = 8,
        /// <summary>
        /// West light
        /// </summary>
        West = 7,
        /// <summary>
        /// South west light
        /// </summary>
        SouthWest = 6,
        /// <summary>
        /// South light
        /// </summary>
        South = 5,
        /// <summary>
        /// South east light
        /// </summary>
        SouthEast = 4,
        /// <summary>
        /// East light
        /// </summary>
        East = 3,
        /// <summary>
        /// North east light
        /// </summary>
        NorthEast = 2,
        /// <summary>
        /// North light
        /// </summary>
        North = 1,
        /// <summary>
        /// North west light
        /// </summary>
        NorthWest = 0
    }

    /// <summary>
    /// Oriented button shape creation orientation type
    /// </summary>
    public enum Orientations
    {
        /// <summary>
        /// Rhomb shape appears rotated of 315°
        /// </summary>
        SouthWest = 8,
        /// <summary>
        /// Rhomb shape appears rotated of 225°
        /// </summary>
        SouthEast = 7,
        /// <summary>
        /// Rhomb shape appears rotated of 135°
        /// </summary>
        NorthEast = 6,
        /// <summary>
        /// Rhomb shape appears rotated of 45°
        /// </summary>
        NorthWest = 5,
        /// <summary>
        /// Maintain the trapeze arc side opened to up - parallel or ellipse shape style
        /// </summary>
        South = 4,
        /// <summary>
        /// Maintain the trapeze arc side opened to left - parallel or ellipse shape style
        /// </summary>
        East = 3,
        /// <summary>
        /// Maintain the trapeze arc side opened to bottom - parallel or ellipse shape style
        /// </summary>
        North = 2,
        /// <summary>
        /// Maintain the trapeze arc side opened to right - parallel or ellipse shape style
        /// </summary>
        West = 1,
        /// <summary>
        /// Generates 4 buttons foreach defined shape by chaning it's orientation
        /// </summary>
        All = 0
    };

    /// <summary>
    /// Bitmap placement positions on buttons
    /// </summary>
    public enum PictPositions
    {
        /// <summary>
        /// The middle of the button
        /// </summary>
        CenterMiddle = 0,
        /// <summary>
        /// The upper left corner of the button
        /// </summary>
        LeftTop = 1,
        /// <summary>
        /// The central upper top side of the button
        /// </summary>
        CenterTop = 2,
        /// <summary>
        /// The upper right corner of the button
        /// </summary>
        RightTop = 3,
        /// <summary>
        /// The center left margin of the button
        /// </summary>
        LeftMiddle = 4,
        /// <summary>
        /// The center right margin of the button
        /// </summary>
        RightMiddle = 5,
        /// <summary>
        /// The bottom left corner of the button
        /// </summary>
        LeftBottom = 6,
        /// <summary>
        /// The bottom center of the button
        /// </summary>
        CenterBottom = 7,
        /// <summary>
        /// The bottom right corner of the button
        /// </summary>
        RightBottom = 8,
        /// <summary>
        /// Maintain pictures size and paints the button over them - Briefcase Mode
        /// Picture positions are HorzAlign and VertAlign dependent
        /// </summary>
        Tile = 9,
        /// <summary>
        ///  Resize button size according to the available pictures - Tight Mode
        /// </summary>
        Stretch = 10,
        /// <summary>
        /// Copy pictures size to the size of the button and paint them only - Loose Mode
        /// </summary>
        SizeToContent = 11
    }

    /// <summary>
    /// Image drawing types
    /// </summary>
    public enum Pictures
    {
        /// <summary>
        /// Draws image pertaining to normal button hemisphere
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Draws image pertaining to pressed button hemisphere
        /// </summary>
        Pressed = 1,
        /// <summary>
        /// Draws image pertaining to mouse hover button hemisphere
        /// </summary>
        MouseOver = 2,
        /// <summary>
        /// Draws custom image
        /// </summary>
        Custom = 3,
        /// <summary>
        /// Draws current texture underneath the tile image
        /// </summary>
        Texture = 4,
        /// <summary>
        /// Draws image pertaining to disabled button hemisphere
        /// </summary>
        Disabled = 5,
        /// <summary>
        /// Draws splitted hemisphere images for split buttons
        /// </summary>
        SplitButton = 6
    }

    /// <summary>
    /// Determine type of progress bar fill
    /// </summary>
    public enum ProgressBarFillModes
    {
        /// <summary>
        /// Fill the bar from inside to outside for classic bars
        /// </summary>
        FillInside = 2,
        /// <summary>
        /// Fill the bar from outside to inside for classic bars
        /// </summary>
        FillOutside = 1,
        /// <summary>
        /// Fill the bar the whole surface for classic bars
        /// </summary>
        FillWhole = 0
    }

    /// <summary>
    /// Determine type of progress bar needed
    /// </summary>
    public enum ProgressBarTypes
    {
        /// <summary>
        /// 0deg - 81°/0 - Clockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_0_ClockWise = 4,
        /// <summary>
        /// 90deg - 91°/180 - Clockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_90_ClockWise = 5,
        /// <summary>
        /// 180deg - 181°/270 - Clockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_180_ClockWise = 6,
        /// <summary>
        /// 270deg - 271°/0 - Clockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_270_ClockWise = 7,
        /// <summary>
        /// 0deg - 81°/0 - AntiClockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_0_AntiClockWise = 8,
        /// <summary>
        /// 90deg - 91°/180 - AntiClockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_90_AntiClockWise = 9,
        /// <summary>
        /// 180deg - 181°/270 - AntiClockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_180_AntiClockWise = 10,
        /// <summary>
        /// 270deg - 271°/0 - AntiClockwise orientation - only used if parent has ParentDrag enabled
        /// </summary>
        Radial_270_AntiClockWise = 11,
        /// <summary>
        /// horizontal bar from left to right - only used if parent has ParentDrag enabled
        /// </summary>
        HorizontalWestEast = 0,
        /// <summary>
        /// horizontal bar from right to left - only used if parent has ParentDrag enabled
        /// </summary>
        HorizontalEastWest = 1,
        /// <summary>
        /// vertical bar from bottom to top  - only used if parent has ParentDrag enabled
        /// </summary>
        VerticalSouthNorth = 2,
        /// <summary>
        /// vertical bar from top to bottom - only used if parent has ParentDrag enabled
        /// </summary>
        VerticalNorthSouth = 3
    }

    /// <summary>
    /// Enumeration of scale measure unit for text effects
    /// </summary>
    public enum ScaleUnits
    {
        /// <summary>
        /// Units measured in percentage
        /// </summary>
        ScalePercentage = 0,
        /// <summary>
        /// Units measured in pixels
        /// </summary>
        ScalePixels = 1

    }

    /// <summary>
    /// Type of shadow to cast on background
    /// </summary>
    public enum ShadowModes
    {
        /// <summary>
        /// Blurred shadow cast to background - button needs backcolor orange/brown
        /// </summary>
        Blurred = 3,
        /// <summary>
        /// Half blurred shadow cast to background and verges first - button needs backcolor orange
        /// </summary>
        HalfBlurred = 2,
        /// <summary>
        /// Solid shadow cast to background and verges - button needs backcolor orange
        /// </summary>
        Solid = 1,
        /// <summary>
        /// No shadow  - button needs backcolor orange
        /// </summary>
        None = 0
    }

    /// <summary>
    /// Pre-defined shapes enumeration
    /// </summary>
    public enum Shapes
    {
        /// <summary>
        /// Rectangle straight edges shape
        /// </summary>
        Rectangle = 0,
        /// <summary>
        /// Round-Rect edges shape - according to Border3DSize
        /// </summary>
        RoundRect = 1,
        /// <summary>
        /// Parallel-Gram shape
        /// </summary>
        Parallel = 2,
        /// <summary>
        /// Ellipse shape
        /// </summary>
        Ellipse = 3,
        /// <summary>
        /// Seven Angled shape - star tag
        /// </summary>
        Gem = 4,
        /// <summary>
        /// Custom shape - uses user defined point mapping
        /// </summary>
        Custom = 5,
        /// <summary>
        /// Triangle edges shape - uses Orientations factor
        /// </summary>
        Triangle = 6,
        /// <summary>
        /// Trapeze edges shape - uses Orientations factor
        /// </summary>
        Trapeze = 7,
        /// <summary>
        /// Arrow edges shape - uses Orientations factor
        /// </summary>
        Arrow = 8,

        /// <summary>
        /// Vertical hexagon shape - ignoring Orientations factor
        /// </summary>
        HoneycombVert = 9,
        /// <summary>
        /// Horizontal hexagon shape - ignoring Orientations factor
        /// </summary>
        HoneycombHoriz = 10,
        /// <summary>
        /// 45° hexagon shape - ignoring Orientations factor
        /// </summary>
        Honeycomb45 = 11,
        /// <summary>
        /// 135° hexagon shape - ignoring Orientations factor
        /// </summary>
        Honeycomb135 = 12,

        /// <summary>
        /// Diamond alike shape - uses Orientations factor
        /// </summary>
        Diamond = 13,
        /// <summary>
        /// Lock-key shape - uses Orientations factor
        /// </summary>
        Keyhole = 14,
        /// <summary>
        /// Four leaf shape - ignoring Orientations factor
        /// </summary>
        FourLeafCloverVert = 15,
        /// <summary>
        /// Four leaf shape - ignoring Orientations factor
        /// </summary>
        FourLeafCloverDiag = 16,
        /// <summary>
        /// Eight leaf shape - uses Orientations factor
        /// </summary>
        Alfalfa = 17,

    }

    /// <summary>
    /// Style enumeration for smoothing shape edges
    /// </summary>
    public enum Smooths
    {
        /// <summary>
        /// No smoothing
        /// </summary>
        None = 0,
        /// <summary>
        /// Low smoothing
        /// </summary>
        Low = 1,
        /// <summary>
        /// High smoothing
        /// </summary>
        High = 2
    }

    /// <summary>
    /// Sounds embeddable for 3D effects
    /// </summary>
    public enum Sounds
    {
        /// <summary>
        /// Plays sound while user presses the mouse on the button
        /// </summary>
        MouseDown = 0,
        /// <summary>
        /// Plays sound while user releases the mouse on the button
        /// </summary>
        MouseUp = 1,
        /// <summary>
        /// Plays sound while user enters the button
        /// </summary>
        MouseOver = 2,
        /// <summary>
        /// Plays sound while user quits the button
        /// </summary>
        MouseOut = 3
    }

    /// <summary>
    /// Special effect types for text captions on buttons
    /// </summary>
    public enum SpecialEffects
    {
        /// <summary>
        /// Draw button as is
        /// </summary>
        None = 0,
        /// <summary>
        /// Draws caption text as raised
        /// </summary>
        Raised = 1,
        /// <summary>
        /// Draws caption text as sunken
        /// </summary>
        Sunken = 2,
        /// <summary>
        /// Draws caption text as simple sunken - without edges
        /// </summary>
        SunkenSimple = 3
    }

    /// <summary>
    /// Levels of effect grade of quality enumeration
    /// </summary>
    public enum SpecialEffectsFactors
    {
        ///<summary>
        /// Minimum value for SpecialEffectFactor 
        ///</summary>
        VeryLow = 4,

        /// <summary>
        /// Very low effect
        /// </summary>
        Low = 3,

        /// <summary>
        ///  Medium quality
        /// </summary>
        Medium = 2,

        /// <summary>
        ///  High effect
        /// </summary>
        High = 1,
        /// <summary>
        /// Maximum value for SpecialEffectFactor 
        ///</summary>
        VeryHigh = 0
    }

    /// <summary>
    /// Types of face separation
    /// </summary>
    public enum SplitButtonTypes
    {
        /// <summary>
        /// Vertical splitting - right button face left button face
        /// </summary>
        VerticalLeft = 0,

        /// <summary>
        /// Horzontal splitting - bottom button face upper button face
        /// </summary>
        HorizontalBottom = 1
    }

    /// <summary>
    /// Button spotlight effects types
    /// </summary>
    public enum SpotlightTypes
    {
        /// <summary>
        /// Visualize feathering in red-green on button - radial progression
        /// </summary>
        Radial = 0,
        /// <summary>
        /// Visualize feathering in red-green on button - linear progression
        /// </summary>
        Linear = 1,
        /// <summary>
        /// Visualize feathering in red-green on button - mild-crescendo-mild progression
        /// </summary>
        BellShaped = 2
    }
    /// <summary>
    /// Surface color elements enumeration
    /// </summary>
    public enum SurfaceColorElems
    {
        /// <summary>
        ///  Button base color
        /// </summary>
        Back = 0,
        /// <summary>
        ///  Mouse over bitmap color
        /// </summary>
        MouseOver = 1,
        /// <summary>
        ///  Focus bitmap color
        /// </summary>
        Focus = 2,
        /// <summary>
        /// Regular button color
        /// </summary>
        Interior = 3,
        /// <summary>
        /// Disabled button color
        /// </summary>
        Disabled = 4,
        /// <summary>
        /// Mouse pressed bitmap color
        /// </summary>
        Pressed = 5
    }

    /// <summary>
    /// Surface types enumeration
    /// </summary>
    public enum Surfaces
    {
        /// <summary>
        /// The numeric values of these surface kinds are fixed and may be passed to native code;
        /// reordering them changes which surface is drawn.
        /// </summary>
        HardPillow = 0,
        SoftPillow = 1,
        Flat = 2,
        FlatPillow = 3,
        SunkenPillow = 4,
        Plastic = 5,
        Lucid = 6,
        Neon = 7,
        Aqua = 8,
        Gel = 9,
        PlasticShaped = 10,
        NeonShaped = 11,
        AquaShaped = 12,
        GelShaped = 13,
        VistaAero = 14,
        Office2003 = 15,
        Office2007 = 16
    };

    /// <summary>
    ///  Position of the text on the button face
    /// </summary>
    public enum TextPositions
    {
        /// <summary>
        /// Places the texts into the button's caption bar in horizontal-normal mode
        /// </summary>
        Caption = 0,
        /// <summary>
        /// Places the text in the upper left side of the face of the button
        /// </summary>
        LeftTop = 1,
        /// <summary>
        /// Places the text in the upper central side of the face of the button
        /// </summary>
        CenterTop = 2,
        /// <summary>
        /// Places the text in the upper right side of the face of the button
        /// </summary>
        RightTop = 3,
        /// <summary>
        /// Places the text in the left margin of the face of the button
        /// </summary>
        LeftMiddle = 4,
        /// <summary>
        /// Places the text in the right margin of the face of the button
        /// </summary>
        RightMiddle = 5,
        /// <summary>
        /// Places the text in the lower left side of the face of the button
        /// </summary>
        LeftBottom = 6,
        /// <summary>
        /// Places the text in the lower central side of the face of the button
        /// </summary>
        CenterBottom = 7,
        /// <summary>
        /// Places the text in the lower right side of the face of the button
        /// </summary>
        RightBottom = 8
    }

    /// <summary>
    /// Enumeration of available tiling texture drawing modes
    /// </summary>
    public enum TextureModes
    {

        /// <summary>
        /// Texture disabled
        /// </summary>
        None =0,
        /// <summary>
        /// Actives the texture for the whole surface
        /// </summary>
        WholeSurface = 1,
        /// <summary>
        /// Activates the texture painting for the outside of the bitmaps
        /// </summary>
        Outside = 2,
        /// <summary>
        /// Activates the texture painting for the inside of the bitmaps
        /// </summary>
        Inside = 3
    }

    /// <summary>
    /// Templates binary types
    /// </summary>
    public enum TplBinTypes
    {
        /// <summary>
        /// Retrieves a template containing only pictures
        /// </summary>
        Pictures = 0,
        /// <summary>
        /// Retrieves a template containing only textures
        /// </summary>
        Textures = 1,
        /// <summary>
        /// Retrieves a template containing only sounds
        /// </summary>
        Sounds = 2,
        /// <summary>
        /// Retrieves a template containing only cursors
        /// </summary>
        Cursors =3
    }

    /// <summary>
    /// Transparency color choice types
    /// </summary>
    public enum TranspModes
    {
        /// <summary>
        /// Uses the pixel at the coordinate (0,0) of the face bitmap - as transparent
        /// </summary>
        UseLeftTopPixel = 1,
        /// <summary>
        /// Uses the color defined by the client method SetTranspColor - as transparent
        /// By default the color used is black ROP 00000000
        /// </summary>
        UseDefinedColor = 0
    }

    /// <summary>
    /// Zone to render transparent on the face or of no face buttons
    /// </summary>
    public enum TranspZones
    {
        /// <summary>
        /// The whole button surface is transparent - for no face buttons
        /// </summary>
        WholeButton = 0,
        /// <summary>
        /// Mask the outside of the selected shape - tip: offshaped buttons
        /// </summary>
        OutsideButton = 1,
        /// <summary>
        /// Mask the inside of the selected shape - tip: optimized ellipse
        /// </summary>
        InsideButton = 2

        }

    /// <summary>
    /// Vertical alignment type enumeration
    /// </summary>
    public enum VertAlign
    {
        /// <summary>
        /// The text start at top of the button.
        /// </summary>
        Top = 0,
        /// <summary>
        /// The text start in the middle height of the button.
        /// </summary>
        Middle = 1,
        /// <summary>
        /// The text start at bottom of the button.
        /// </summary>
        Bottom = 2

    }
    /// <summary>
    /// Types of shapes enumeration
    /// </summary>
    public enum VistaGlossyShapes
    {
        /// <summary>
        /// These values are fixed numbers; keep them stable if they are stored or passed as
        /// integers.
        /// </summary>
        GlossyShapeRect = 0,
        GlossyShapeEllipseLarge=1,
        GlossyShapeEllipseMiddle=2,
        GlossyShapeEllipseSmall=3
    }

    /// <summary>
    /// VistaAero enumeration
    /// </summary>
    public enum VistaLooks
    {
            /// <summary>
            /// Each look has a fixed numeric value, starting from zero for the standard look.
            /// </summary>
            LookStandard = 0,
            LookHover = 1,
            LookChecked = 2,
            LookFlat = 3

    }
}
