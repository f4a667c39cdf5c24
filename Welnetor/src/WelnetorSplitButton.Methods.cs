/*
 * Maps settings from raw native memory into the managed properties of a split button, and forwards
 * its public methods and appearance properties to the `Module.abm*` functions, which are keyed by
 * this control's window handle. The `Set*Settings` methods read packed records at fixed byte
 * offsets. Colours arrive in COLORREF form and are converted by `ColorFromColorRef`.
 * `LoadTemplate` hands the engine a delegate so it can send loaded values back into the control.
 * Most entry points first check the `m_bPuoUsare` flag (unless in the designer) or
 * `m_bValidHandle`, and then do nothing or return false/null. Animation runs on engine timers 10,
 * 11 and 12, with `m_nActiveAnimation` recording which one is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;
using System.Resources;
using System.Security;
using Welnetor.ControlEditor;
using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorSplitButton : Button
    {
        /// <summary>
        /// Unpacks a Win32 COLORREF (0x00BBGGRR) into an opaque `Color`, with red in the low byte.
        /// For example, 0x0000FF00 gives red 0, green 255 and blue 0. The value -1 is the "no
        /// colour" marker and maps to `Color.Empty`, so callers can tell "unset" apart from black
        /// (0).
        /// </summary>
        private static Color ColorFromColorRef(int colorRef)
        {
            if (colorRef == -1)
            {
                return Color.Empty;
            }
            // `Color.FromArgb` with three arguments sets alpha to 255, and the top byte of the
            // COLORREF is ignored.
            return Color.FromArgb(colorRef & 255, (colorRef >> 8) & 255, (colorRef >> 16) & 255);
        }

        /// <summary>
        /// Copies one packed text record into the `TextDescriptor` of the chosen text position. The
        /// offsets are hard-coded, so any change to the record's layout must be mirrored here.
        /// Outside the designer it does nothing unless `m_bPuoUsare` is set.
        /// </summary>
        protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
        {
            TextDescriptor textDescriptor = null;
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return;
            }
            switch (nWhichText)
            {
                case TextPositions.Caption:
                    textDescriptor = TextDescrCaption;
                    break;
                case TextPositions.LeftTop:
                    textDescriptor = TextDescrLT;
                    break;
                case TextPositions.CenterTop:
                    textDescriptor = TextDescrCT;
                    break;
                case TextPositions.RightTop:
                    textDescriptor = TextDescrRT;
                    break;
                case TextPositions.LeftMiddle:
                    textDescriptor = TextDescrLM;
                    break;
                case TextPositions.RightMiddle:
                    textDescriptor = TextDescrRM;
                    break;
                case TextPositions.LeftBottom:
                    textDescriptor = TextDescrLB;
                    break;
                case TextPositions.CenterBottom:
                    textDescriptor = TextDescrCB;
                    break;
                case TextPositions.RightBottom:
                    textDescriptor = TextDescrRB;
                    break;
            }
            // Record layout as read here: colours at 0, 4 and 8; shorts at 12–20 for offset X/Y,
            // effect, effect factor and angle; colours at 24 and 28; transparency short at 32; int
            // flags at 36–56; more colours at 60–72; and a text pointer at 76.
            byte* data = (byte*)pts;
            textDescriptor.ColorNormal = ColorFromColorRef(*(int*)data);
            textDescriptor.ColorMouseOver = ColorFromColorRef(*(int*)(data + 4));
            textDescriptor.ColorPressed = ColorFromColorRef(*(int*)(data + 8));
            textDescriptor.ColorSolidBack = ColorFromColorRef(*(int*)(data + 24));
            textDescriptor.ColorBorder = ColorFromColorRef(*(int*)(data + 28));
            textDescriptor.OffsetX = *(short*)(data + 12);
            textDescriptor.OffsetY = *(short*)(data + 14);
            textDescriptor.SpecialEffect = (TextEffects)(*(short*)(data + 16));
            textDescriptor.SpecialEffectFactor = (Grades)(*(short*)(data + 18));
            textDescriptor.Angle = *(short*)(data + 20);
            textDescriptor.TransparentFactor = *(short*)(data + 32);
            // Each flag is a 32-bit int treated as true whenever it is non-zero, not only when it
            // is 1.
            textDescriptor.Antialias = *(int*)(data + 36) != 0;
            textDescriptor.SolidBack = *(int*)(data + 40) != 0;
            textDescriptor.Visible = *(int*)(data + 44) != 0;
            textDescriptor.Border = *(int*)(data + 48) != 0;
            textDescriptor.DoubleSpace = *(int*)(data + 52) != 0;
            textDescriptor.SolidBackShadow = *(int*)(data + 56) != 0;
            textDescriptor.ColorHighlight = ColorFromColorRef(*(int*)(data + 60));
            textDescriptor.ColorShadow = ColorFromColorRef(*(int*)(data + 64));
            textDescriptor.ColorHalo = ColorFromColorRef(*(int*)(data + 68));
            textDescriptor.ColorSolidBackShadow = ColorFromColorRef(*(int*)(data + 72));
            // Builds the string from the char pointer stored in the record, reading up to its
            // terminating null character.
            textDescriptor.Text = new string(*(char**)(data + 76));
        }

        /// <summary>
        /// Builds a `Font` from a packed font record and assigns it to the `Font*` property of the
        /// chosen position. The size is an int at offset 0, style flags are ints at 4–16, and the
        /// face-name pointer is at 20. A position not matched in the switch creates the font but
        /// stores it nowhere.
        /// </summary>
        protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
        {
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return;
            }
            byte* data = (byte*)pfs;
            // The four flags map to the `FontStyle` bits Bold=1, Italic=2, Underline=4 and
            // Strikeout=8. For example, bold and underline set give 1|4 = 5.
            int nFontStyle = 0;
            if (*(int*)(data + 4) != 0)
            {
                nFontStyle = 1;
            }
            if (*(int*)(data + 8) != 0)
            {
                nFontStyle |= 2;
            }
            if (*(int*)(data + 12) != 0)
            {
                nFontStyle |= 4;
            }
            if (*(int*)(data + 16) != 0)
            {
                nFontStyle |= 8;
            }
            // The integer size is interpreted in points, whatever unit the control's other fonts
            // use.
            Font font = new Font(new string(*(char**)(data + 20)), (float)(*(int*)data), (FontStyle)nFontStyle, GraphicsUnit.Point);
            switch (nWhichText)
            {
                case TextPositions.Caption:
                    FontCaption = font;
                    break;
                case TextPositions.LeftTop:
                    FontLeftTop = font;
                    break;
                case TextPositions.CenterTop:
                    FontCenterTop = font;
                    break;
                case TextPositions.RightTop:
                    FontRightTop = font;
                    break;
                case TextPositions.LeftMiddle:
                    FontLeftMiddle = font;
                    break;
                case TextPositions.RightMiddle:
                    FontRightMiddle = font;
                    break;
                case TextPositions.LeftBottom:
                    FontLeftBottom = font;
                    break;
                case TextPositions.CenterBottom:
                    FontCenterBottom = font;
                    break;
                case TextPositions.RightBottom:
                    FontRightBottom = font;
                    break;
            }
        }

        /// <summary>
        /// Fills one of the six `SurfaceColor` objects from a packed colour record. The record
        /// holds a COLORREF at 0, gradient factor at 4, render type at 6, gradient type at 8 and
        /// second colour at 12. The setting is written into whichever object the matching
        /// `ColorSurface*` property currently returns.
        /// </summary>
        protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
        {
            SurfaceColor surfaceColor = null;
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return;
            }
            switch (nElement)
            {
                case SurfaceColorElems.Back:
                    surfaceColor = ColorSurfaceNormal;
                    break;
                case SurfaceColorElems.MouseOver:
                    surfaceColor = ColorSurfaceMO;
                    break;
                case SurfaceColorElems.Focus:
                    surfaceColor = ColorSurfaceFocus;
                    break;
                case SurfaceColorElems.Interior:
                    surfaceColor = ColorSurfaceInternal;
                    break;
                case SurfaceColorElems.Disabled:
                    surfaceColor = ColorSurfaceDisabled;
                    break;
                case SurfaceColorElems.Pressed:
                    surfaceColor = ColorSurfacePressed;
                    break;
            }
            byte* data = (byte*)pcs;
            int colorRef = *(int*)data;
            // -1 in the first colour means "no colour": the surface colour is cleared to
            // `Color.Empty`, and for Back the control's own `BackColor` is cleared too.
            if (colorRef != -1)
            {
                Color color = ColorFromColorRef(colorRef);
                if (nElement == SurfaceColorElems.Back)
                {
                    // For the Back element, a colour equal to the parent's BackColor is not
                    // stored, so BackColor keeps following the parent. Without a parent the
                    // colour is taken.
                    if (base.Parent == null || colorRef != Module.colorref(base.Parent.BackColor))
                    {
                        surfaceColor.BackColor = color;
                        // Only the Back element also drives the control's `BackColor`. The other
                        // elements change their `SurfaceColor` alone.
                        BackColor = color;
                    }
                }
                else
                {
                    surfaceColor.BackColor = color;
                }
            }
            else
            {
                surfaceColor.BackColor = Color.Empty;
                if (nElement == SurfaceColorElems.Back)
                {
                    BackColor = Color.Empty;
                }
            }
            surfaceColor.GradientType = (ColorGradientType)(*(short*)(data + 8));
            surfaceColor.GradientFactor = *(short*)(data + 4);
            surfaceColor.Render3DType = (ColorRenderType)(*(short*)(data + 6));
            surfaceColor.BackColor2 = ColorFromColorRef(*(int*)(data + 12));
        }

        /// <summary>
        /// Copies a packed texture record into the object returned by `Texture`. The mode is a
        /// short at 0, light intensity at 2, mix colour at 4, mix percentage at 8 and file path
        /// pointer at 12.
        /// </summary>
        protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
        {
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return;
            }
            byte* data = (byte*)pts;
            TextureDesc texture = Texture;
            texture.Mode = (TextureModes)(*(short*)data);
            texture.ColorToMix = ColorFromColorRef(*(int*)(data + 4));
            texture.PercentageColorMix = *(short*)(data + 8);
            texture.LightIntensity = *(short*)(data + 2);
            texture.Filepath = new string(*(char**)(data + 12));
        }

        /// <summary>
        /// Tells the engine what lies behind the button so it can draw it. If `m_colorContainer`
        /// holds a real opaque colour, the background image is cleared and nothing more is done.
        /// Otherwise the parent's image or window is supplied, as decided below.
        /// </summary>
        protected void SetBackgroundPicture()
        {
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return;
            }
            if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
            {
                Module.abmSetBackgroundImage((int)base.Handle, null);
                return;
            }
            Control parent = base.Parent;
            if (parent == null)
            {
                return;
            }
            // WelnetorPictureBox and WelnetorPanel parents are handled by the native engine through
            // their window handle (below). Other parents have their background image passed in as
            // a bitmap.
            if (parent.GetType() != typeof(WelnetorPictureBox) && parent.GetType() != typeof(WelnetorPanel))
            {
                Image backgroundImage = parent.BackgroundImage;
                Color backColor = base.Parent.BackColor;
                // A parent with no image and an opaque `BackColor` gives nothing to blend with, so
                // the image is cleared.
                if (backgroundImage == null && backColor != Color.Transparent)
                {
                    Module.abmSetBackgroundImage((int)base.Handle, null);
                }
                else if (!m_bUseAntialiasing)
                {
                    Module.abmSetBackgroundImage((int)base.Handle, null);
                }
                else
                {
                    // A transparent parent with no image of its own: the lookup moves one level up
                    // to the grandparent. If that has no image either, only its `BackColor` is
                    // passed, as the container colour.
                    if (backgroundImage == null && backColor == Color.Transparent)
                    {
                        parent = parent.Parent;
                        backgroundImage = parent.BackgroundImage;
                        if (backgroundImage == null)
                        {
                            Module.abmSetBackgroundImage((int)base.Handle, null);
                            backColor = parent.BackColor;
                            Module.abmSetBackColorContainer((int)base.Handle, Module.colorref(backColor));
                            return;
                        }
                    }
                    // The image is serialised as a BMP, and the stream's byte buffer is handed
                    // over whole.
                    MemoryStream memoryStream = new MemoryStream();
                    backgroundImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    byte[] buffer = memoryStream.GetBuffer();
                    Point location = base.Location;
                    // When the image came from the grandparent, the button's position is moved
                    // into grandparent coordinates by adding the parent's location. For example, a
                    // button at (10,5) in a panel at (100,50) is sent as (110,55).
                    if (base.Parent != parent)
                    {
                        Point parentLocation = base.Parent.Location;
                        location.X = parentLocation.X + location.X;
                        location.Y = parentLocation.Y + location.Y;
                    }
                    Size size = base.Size;
                    Size parentSize = parent.Size;
                    // The descriptor gives the image bytes, the size and back colour of the image
                    // owner, and the button's rectangle within it, so the engine can cut out the
                    // part behind the button.
                    BACKGROUND_IMAGE_DESC background_IMAGE_DESC = new BACKGROUND_IMAGE_DESC();
                    background_IMAGE_DESC.pointer = buffer;
                    background_IMAGE_DESC.nImageLayout = 1;
                    background_IMAGE_DESC.xOffset = 0;
                    background_IMAGE_DESC.yOffset = 0;
                    background_IMAGE_DESC.cxForm = parentSize.Width;
                    background_IMAGE_DESC.cyForm = parentSize.Height;
                    background_IMAGE_DESC.colorFormBack = Module.colorref(parent.BackColor);
                    background_IMAGE_DESC.xButton = location.X;
                    background_IMAGE_DESC.yButton = location.Y;
                    background_IMAGE_DESC.cxButton = size.Width;
                    background_IMAGE_DESC.cyButton = size.Height;
                    Module.abmSetBackgroundImage((int)base.Handle, background_IMAGE_DESC);
                }
                return;
            }
            // In the designer, a WelnetorPanel parent is skipped. In every other case the parent's
            // handle is passed so the engine can capture its background.
            if (!base.DesignMode || parent.GetType() != typeof(WelnetorPanel))
            {
                IntPtr parentHandle = parent.Handle;
                Module.abmSetBackgroundPicture((int)base.Handle, (int)parentHandle);
            }
        }

        /// <summary>
        /// Advances the normal-state animation by one frame, reversed when `m_bAnimInvertPlay` is
        /// set, and repaints. It is meant to be called on each tick of that animation's timer.
        /// </summary>
        protected void OnTimerNormal()
        {
            Module.abmAnimDisplayNextFrame((int)base.Handle, (short)Pictures.Normal, m_bAnimInvertPlay ? 1 : 0);
            Invalidate(invalidateChildren: true);
        }

        /// <summary>
        /// Same as `OnTimerNormal` for the mouse-over animation, always played forward.
        /// </summary>
        protected void OnTimerMouseOver()
        {
            Module.abmAnimDisplayNextFrame((int)base.Handle, (short)Pictures.MouseOver, 0);
            Invalidate(invalidateChildren: true);
        }

        /// <summary>
        /// Same as `OnTimerNormal` for the pressed animation, always played forward.
        /// </summary>
        protected void OnTimerPressed()
        {
            Module.abmAnimDisplayNextFrame((int)base.Handle, (short)Pictures.Pressed, 0);
            Invalidate(invalidateChildren: true);
        }

        /// <summary>
        /// Starts animation 0, 1 or 2 on its own engine timer after stopping the other two, so only
        /// one animation timer runs at a time. Disabled controls and guarded use return early.
        /// </summary>
        protected void StartAnim(int nWhichAnim)
        {
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return;
            }
            if (!base.Enabled)
            {
                return;
            }
            int handle = (int)base.Handle;
            int timer_id = 0;
            switch (nWhichAnim)
            {
                case 0:
                    // A missing animation, or one already active, returns early. This keeps a
                    // repeated call from resetting a running animation back to frame 0.
                    if (Module.abmAnimExists(handle, 0) == 0 || m_nActiveAnimation == 1)
                    {
                        return;
                    }
                    Module.abmKillTimer(handle, 11);
                    Module.abmKillTimer(handle, 12);
                    // Animation 0 uses state 1 and timer 10. Animation 1 uses state 3 and timer
                    // 12. Animation 2 uses state 2 and timer 11. The state number and the timer ID
                    // do not follow the animation number in the same order.
                    m_nActiveAnimation = 1;
                    timer_id = 10;
                    break;
                case 1:
                    if (Module.abmAnimExists(handle, 1) == 0 || m_nActiveAnimation == 3)
                    {
                        return;
                    }
                    Module.abmKillTimer(handle, 10);
                    Module.abmKillTimer(handle, 11);
                    m_nActiveAnimation = 3;
                    timer_id = 12;
                    break;
                case 2:
                    if (Module.abmAnimExists(handle, 2) == 0 || m_nActiveAnimation == 2)
                    {
                        return;
                    }
                    Module.abmKillTimer(handle, 10);
                    Module.abmKillTimer(handle, 12);
                    m_nActiveAnimation = 2;
                    timer_id = 11;
                    break;
            }
            short whichAnim = (short)nWhichAnim;
            Module.abmAnimResetFrames((int)base.Handle, whichAnim);
            // A single frame (or none) needs no timer. `m_nActiveAnimation` has already been
            // updated, so a later call for the same animation still returns early.
            if (Module.abmAnimGetFramesCount((int)base.Handle, whichAnim) <= 1)
            {
                return;
            }
            int nMillisec;
            // `m_nAnimFramesRate` = -1 means "use the animation's own frame interval". Any other
            // value overrides it for all three animations.
            if (m_nAnimFramesRate == -1)
            {
                nMillisec = Module.abmAnimGetFrameRate((int)base.Handle, whichAnim);
            }
            else
            {
                nMillisec = m_nAnimFramesRate;
            }
            Module.abmSetTimer((int)base.Handle, timer_id, nMillisec);
        }

        public void AboutBox()
        {
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            Module.abmAboutBox(versionInfo.ProductName, versionInfo.FileVersion, versionInfo.LegalCopyright);
        }

        public void DoClick()
        {
            // Raises the control's `Click` event through `InvokeOnClick`, as if the user had
            // clicked it.
            InvokeOnClick(this, new EventArgs());
        }

        /// <summary>
        /// The bool is marshalled as a single byte for interop callers, then passed to the engine
        /// as 1 or 0. It does nothing until the handle is valid.
        /// </summary>
        public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            if (m_bValidHandle)
            {
                Module.abmEnableSound((int)base.Handle, (short)nSound, bEnable ? 1 : 0);
            }
        }

        /// <summary>
        /// Does nothing until the handle is valid. The sync flag is passed as 1 or 0 for the given
        /// sound.
        /// </summary>
        public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
        {
            if (m_bValidHandle)
            {
                Module.abmSetSoundSync((int)base.Handle, (short)nSound, bSync ? 1 : 0);
            }
        }

        /// <summary>
        /// Returns false without a valid handle; otherwise returns true when the engine reports a
        /// non-zero result for writing the image to the file.
        /// </summary>
        public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            return Module.abmExportBtnImage((int)base.Handle, (short)nImage, strFilename, (int)nFormat) != 0;
        }

        /// <summary>
        /// Returns a managed bitmap made from the GDI bitmap handle returned by the engine, or null
        /// without a valid handle. The result is also kept in `m_bmpTempButton`, so each call
        /// replaces the previously kept bitmap.
        /// </summary>
        public Bitmap GetControlBitmap(ExportImage nImage)
        {
            if (!m_bValidHandle)
            {
                return null;
            }
            IntPtr hBitmap = new IntPtr(Module.abmGetControlBitmap((int)base.Handle, (short)nImage));
            m_bmpTempButton = Image.FromHbitmap(hBitmap);
            return m_bmpTempButton;
        }

        public unsafe bool LoadTemplate(string strFilename)
        {
            if (!base.DesignMode && !m_bPuoUsare)
            {
                return false;
            }
            if (!m_bValidHandle)
            {
                return false;
            }
            // `CallBackClass` carries a reference to this control, so the engine can push each
            // loaded setting back through `UpdateProperties` while the template is read.
            CallBackClass callBackClass = new CallBackClass();
            callBackClass.m_pThis = this;
            UpdatePropDelegate propDelegate = new UpdatePropDelegate(callBackClass.UpdateProperties);
            int nResult = Module.abmLoadTemplate(propDelegate, (int)base.Handle, strFilename);
            // Repaints whether or not loading succeeded. The result is true only for a non-zero
            // engine result.
            Invalidate();
            return nResult != 0;
        }

        /// <summary>
        /// Unlike `LoadTemplate`, saving is not blocked by the `m_bPuoUsare` guard. Only a valid
        /// handle is required.
        /// </summary>
        public bool SaveTemplate(string strFilename)
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            return Module.abmSaveTemplate((int)base.Handle, strFilename) != 0;
        }

        /// <summary>
        /// Same checks and result rule as `SaveTemplate`, using the engine's extended save call.
        /// </summary>
        public bool SaveTemplateEx(string strFilename)
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            return Module.abmSaveTemplateEx((int)base.Handle, strFilename) != 0;
        }

        /// <summary>
        /// Takes no window handle, so the setting is passed to the engine for no button in
        /// particular.
        /// </summary>
        public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
        {
            Module.abmSetTemplateBinDir((short)nType, strDirPath);
        }

        /// <summary>
        /// Takes no handle, so it acts on the engine's button cache as a whole rather than on this
        /// button.
        /// </summary>
        public void ClearButtonCache()
        {
            Module.abmClearButtonCache();
        }

        /// <summary>
        /// Returns the engine's button cache size. It takes no handle, so the value does not belong
        /// to this button alone.
        /// </summary>
        public int GetButtonCacheSize()
        {
            return Module.abmGetButtonCacheSize();
        }

        /// <summary>
        /// The caller keeps ownership of the bitmap handle. It is passed through unchanged, and the
        /// control repaints afterwards.
        /// </summary>
        public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            int nResult = Module.abmSetPictureFromHandle((int)base.Handle, (short)nPicture, hBitmap);
            Invalidate();
            return nResult != 0;
        }

        public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            // GetHbitmap creates a new GDI bitmap, deleted once the engine has copied it. The
            // handle is narrowed to int, which fits only 32-bit handle values.
            IntPtr hBitmap = bmp.GetHbitmap();
            int nResult = Module.abmSetPictureFromHandle((int)base.Handle, (short)nPicture, hBitmap.ToInt32());
            Module.DeleteObject(hBitmap);
            Invalidate();
            return nResult != 0;
        }

        /// <summary>
        /// Recomputes the background through `SetBackgroundPicture` before asking the engine to
        /// refresh, so a moved button or a changed parent image is picked up.
        /// </summary>
        public bool RefreshTransparentControl()
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            SetBackgroundPicture();
            int nResult = Module.abmRefreshTransparentControl((int)base.Handle);
            Invalidate();
            return nResult != 0;
        }

        /// <summary>
        /// Passes the factor unchanged to the engine, repaints, and returns true for a non-zero
        /// engine result.
        /// </summary>
        public bool SetTotalTransparentFactor(short nFactor)
        {
            if (!m_bValidHandle)
            {
                return false;
            }
            int nResult = Module.abmSetTotalTransparentFactor((int)base.Handle, nFactor);
            Invalidate();
            return nResult != 0;
        }

        /// <summary>
        /// A global engine switch: no handle is passed.
        /// </summary>
        public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            Module.abmEnableButtonCache(bEnable);
        }

        /// <summary>
        /// Unlike most methods here, there is no `m_bValidHandle` check before `Handle` is read.
        /// </summary>
        public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
        {
            Module.abmSetClipChildren((int)base.Handle, bSet ? 1 : 0);
        }

        [DescriptionAttribute("Shape of the button")]
        [CategoryAttribute("Appearance")]
        public Shapes Shape
        {
            get
            {
                return m_nShape;
            }
            // Under the guard the value is always stored, but it reaches the engine only once the
            // handle is valid. Otherwise the stored value is the only change.
            set
            {
                if (base.DesignMode || m_bPuoUsare)
                {
                    m_nShape = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetShape((int)base.Handle, (short)m_nShape);
                        Invalidate(invalidateChildren: true);
                    }
                }
            }
        }

        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Slant of a parallelogram shaped button")]
        public Grades Slant
        {
            get
            {
                return m_nSlant;
            }
            // Unlike `Shape`, this setter is not blocked by the `m_bPuoUsare` guard.
            set
            {
                m_nSlant = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSlant((int)base.Handle, (short)m_nSlant);
                    Invalidate(invalidateChildren: true);
                }
            }
        }

        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Surface of the button")]
        public Surfaces Surface
        {
            get
            {
                return m_nSurface;
            }
            // The value is stored first, so the getter reflects it even when it is not sent. With
            // `m_nStyle` equal to 4, only `Surfaces.Flat` is passed to the engine.
            set
            {
                if (!base.DesignMode && !m_bPuoUsare)
                {
                    return;
                }
                m_nSurface = value;
                if (!m_bValidHandle || (m_nStyle == 4 && m_nSurface != Surfaces.Flat))
                {
                    return;
                }
                // Choosing `VistaAero` also sets the caption's normal text colour to white.
                if (m_nSurface == Surfaces.VistaAero)
                {
                    m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
                }
                Module.abmSetSurface((int)base.Handle, (short)m_nSurface);
                Invalidate(invalidateChildren: true);
            }
        }

        [DescriptionAttribute("Sets the color that will be rendered as transparent for pictures or animations over the button")]
        [CategoryAttribute("Appearance")]
        public Color PictureTransp
        {
            get
            {
                return m_colorPictureTransp;
            }
            // Reaches the engine only when the colour actually changes and the handle is valid,
            // converted to COLORREF form.
            set
            {
                if (m_colorPictureTransp != value)
                {
                    m_colorPictureTransp = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetPictureTranspColor((int)base.Handle, Module.colorref(m_colorPictureTransp));
                    }
                }
            }
        }

        [CategoryAttribute("Button surface color")]
        [DescriptionAttribute("Sets the color of the button surface")]
        public SurfaceColor ColorSurfaceNormal
        {
            get
            {
                return m_colorSurfaceNormal;
            }
            set
            {
                m_colorSurfaceNormal = value;
            }
        }

        [CategoryAttribute("Button surface color")]
        [DescriptionAttribute("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
        public SurfaceColor ColorSurfaceMO
        {
            get
            {
                return m_colorSurfaceMO;
            }
            set
            {
                m_colorSurfaceMO = value;
            }
        }

        [CategoryAttribute("Button surface color")]
        [DescriptionAttribute("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
        public SurfaceColor ColorSurfaceInternal
        {
            get
            {
                return m_colorSurfaceInternal;
            }
            set
            {
                m_colorSurfaceInternal = value;
            }
        }

        [CategoryAttribute("Button surface color")]
        [DescriptionAttribute("Sets the color of the button surface when it gains the input focus")]
        public SurfaceColor ColorSurfaceFocus
        {
            get
            {
                return m_colorSurfaceFocus;
            }
            set
            {
                m_colorSurfaceFocus = value;
            }
        }
    }
}
