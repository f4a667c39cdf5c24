/*
 * A CheckBox partial class that copies native settings structs (text, font, surface colour and
 * texture) into its managed descriptors. It also passes shape, background, animation, sound,
 * template and picture requests to a native engine through Module, keyed by the control's window
 * handle truncated with ToInt32. Most setters act only when DesignMode or m_bPuoUsare is true, and
 * engine calls are mostly skipped while m_bValidHandle is false. Animations follow a fixed
 * pairing: StartAnim arms one of timers 10, 11 or 12, and the OnTimer methods advance a frame of
 * the matching animation and repaint. LoadTemplate hands the engine a delegate bound to this
 * control so it can report loaded properties back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using ControlEditor;
using System.ComponentModel;
using System.Reflection;
using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorCheckBoxStandard : CheckBox
    {
        /// <summary>
        /// Copies one native TEXT_SETTINGS block into the TextDescriptor for the chosen position,
        /// converting packed colours, integer flags and a null-terminated wide string into managed
        /// values.
        /// </summary>
        protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
        {
            // It's the best way to create this object, I prefer <null> because I'll be sure to not have partially initialized object.

            TextDescriptor tdesc = null;

            // Nothing is changed outside design mode unless m_bPuoUsare is set; the call then
            // returns silently.
            if (DesignMode || m_bPuoUsare)
            {
                // Only these nine positions are handled, and tdesc must be set here before the
                // assignments below dereference it.
                switch (nWhichText)
                {
                    case TextPositions.Caption:
                        tdesc = TextDescrCaption;
                        break;
                    case TextPositions.LeftTop:
                        tdesc = TextDescrLT;
                        break;
                    case TextPositions.CenterTop:
                        tdesc = TextDescrCT;
                        break;
                    case TextPositions.RightTop:
                        tdesc = TextDescrRT;
                        break;
                    case TextPositions.LeftMiddle:
                        tdesc = TextDescrLM;
                        break;
                    case TextPositions.RightMiddle:
                        tdesc = TextDescrRM;
                        break;
                    case TextPositions.LeftBottom:
                        tdesc = TextDescrLB;
                        break;
                    case TextPositions.CenterBottom:
                        tdesc = TextDescrCB;
                        break;
                    case TextPositions.RightBottom:
                        tdesc = TextDescrRB;
                        break;
                }

                int nResult;

                // Set colormode

                nResult = pts->colorNormal;
                // Colours arrive packed as 0x00BBGGRR, with -1 meaning "not set" and mapped to
                // Color.Empty. For example 0x00336699 gives red 0x99 = 153, green 0x66 = 102 and
                // blue 0x33 = 51, with alpha 255 because FromArgb(r, g, b) is used.
                if (nResult != -1)
                    tdesc.ColorNormal = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorNormal = System.Drawing.Color.Empty;

                nResult = pts->colorMouseOver;
                if (nResult != -1)
                    tdesc.ColorMouseOver = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorMouseOver = System.Drawing.Color.Empty;

                nResult = pts->colorPressed;
                if (nResult != -1)
                    tdesc.ColorPressed = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorPressed = System.Drawing.Color.Empty;

                nResult = pts->colorSolidBack;
                if (nResult != -1)
                    tdesc.ColorSolidBack = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorSolidBack = System.Drawing.Color.Empty;

                nResult = pts->colorBorder;
                if (nResult != -1)
                    tdesc.ColorBorder = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorBorder = System.Drawing.Color.Empty;

                // Offsets, angle and transparency are copied as raw numbers, and the enum casts
                // keep whatever integer the struct holds.
                tdesc.OffsetX             = pts->xOffset;
                tdesc.OffsetY             = pts->yOffset;
                tdesc.SpecialEffect       = (TextEffects)pts->iEffect;
                tdesc.SpecialEffectFactor = (Grades)pts->nFactor;
                tdesc.Angle               = pts->nAngle;
                tdesc.TransparentFactor   = pts->nTransparentFactor;
                
                // Any non-zero flag counts as true, so 1 and 255 both enable the option.
                tdesc.Antialias           = (pts->bAntialias == 0) ? false : true;
                tdesc.SolidBack           = (pts->bSolidBack == 0) ? false : true;
                tdesc.Visible             = (pts->bVisible == 0) ? false : true;
                tdesc.Border              = (pts->bBorder == 0) ? false : true;
                tdesc.DoubleSpace         = (pts->bDoubleSpace == 0) ? false : true;
                tdesc.SolidBackShadow     = (pts->bSolidBackShadow == 0) ? false : true;

                // The remaining colours use the same packed layout and the same -1 for Color.Empty
                // as the colours above.
                nResult = pts->colorHighlight;
                if (nResult != -1)
                    tdesc.ColorHighlight = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorHighlight = System.Drawing.Color.Empty;

                nResult = pts->colorShadow;
                if (nResult != -1)
                    tdesc.ColorShadow = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorShadow = System.Drawing.Color.Empty;

                nResult = pts->colorHalo;
                if (nResult != -1)
                    tdesc.ColorHalo = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorHalo = System.Drawing.Color.Empty;

                nResult = pts->colorSolidBackShadow;
                if (nResult != -1)
                    tdesc.ColorSolidBackShadow = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    tdesc.ColorSolidBackShadow = System.Drawing.Color.Empty;

                // new string(char*) reads up to the first null character, so wszText must be
                // null-terminated inside its buffer.
                tdesc.Text = new string(pts->wszText);
            }
        }

        /// <summary>
        /// Builds a Font from a native FONT_SETTINGS block and stores it in the Font property for
        /// the chosen position, under the same DesignMode or m_bPuoUsare gate as SetTextSettings.
        /// </summary>
        protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
        {
            Font font;

            if (DesignMode || m_bPuoUsare)
            {
                // Builds FontStyle from the four flags: Bold=1, Italic=2, Strikeout=8 and
                // Underline=4. For example, bold plus underline gives 5.
                int nResult = 0;

                // Assigning 1 here is the same as OR-ing it in, because nResult starts at 0.
                if (pfs->bBold != 0)
                    nResult = 1;

                if (pfs->bItalic != 0)
                    nResult |= 2;

                if (pfs->bStrikeOut != 0)
                    nResult |= 8;

                if (pfs->bUnderline != 0)
                    nResult |= 4;

                // The face name is read up to its null terminator, and nHeight is taken as a size
                // in points, so a value of 12 gives a 12 pt font.
                font = new Font(new string(pfs->wszFaceName), (float)pfs->nHeight, (FontStyle)nResult, GraphicsUnit.Point);

                // A position not listed here leaves the new font unassigned.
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
        }

        /// <summary>
        /// Copies a native COLOR_SETTINGS block into the SurfaceColor object for one surface state.
        /// The Back element additionally drives the control's own BackColor.
        /// </summary>
        protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
        {
            // It's the best way to create this object, I prefer <null> because I'll be sure to not have partially initialized object.

            SurfaceColor scolor = null;
            
            if (DesignMode || m_bPuoUsare)
            {
                // Only these six elements are handled, and scolor must be set here before it is
                // used below.
                switch (nElement)
                {
                    case SurfaceColorElems.Back:
                        scolor = ColorSurfaceNormal;
                        break;
                    case SurfaceColorElems.MouseOver:
                        scolor = ColorSurfaceMO;
                        break;
                    case SurfaceColorElems.Focus:
                        scolor = ColorSurfaceFocus;
                        break;
                    case SurfaceColorElems.Interior:
                        scolor = ColorSurfaceInternal;
                        break;
                    case SurfaceColorElems.Disabled:
                        scolor = ColorSurfaceDisabled;
                        break;
                    case SurfaceColorElems.Pressed:
                        scolor = ColorSurfacePressed;
                        break;
                }

                int nResult;

                nResult = pcs->color;
                // A colour of -1 clears the surface colour, and for Back it also clears BackColor,
                // so both fall back to Color.Empty together.
                if (nResult == -1)
                {
                    scolor.BackColor = System.Drawing.Color.Empty;

                    if (nElement == SurfaceColorElems.Back)
                        this.BackColor = System.Drawing.Color.Empty;
                }
                else if (nElement == SurfaceColorElems.Back)
                {
                    // A Back colour equal to the parent's back colour is not copied into the
                    // surface or BackColor, so the control keeps following its parent's colour
                    // instead of holding a fixed copy. Without a parent the colour is taken.
                    if (Parent == null || pcs->color != Module.colorref(Parent.BackColor))
                    {
                        // Both the surface and BackColor get the same unpacked colour, so that
                        // they stay in step.
                        scolor.BackColor = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                        this.BackColor   = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                    }
                }
                else
                    scolor.BackColor = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);

                // The gradient and 3D render settings are copied whichever colour branch ran
                // above.
                scolor.GradientType   = (ColorGradientType)pcs->nGradientType;
                scolor.GradientFactor = pcs->nGradientFactor;
                scolor.Render3DType   = (ColorRenderType)pcs->nRender3D;

                // The second gradient colour follows the same -1 rule for Color.Empty as the
                // first.
                nResult = pcs->color2;
                if (nResult != -1)
                    scolor.BackColor2 = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    scolor.BackColor2 = System.Drawing.Color.Empty;   
            }
        }

        /// <summary>
        /// Copies a native TEXTURE_SETTINGS block into the descriptor returned by Texture: mode,
        /// mix colour, mix percentage, light intensity and the texture file path.
        /// </summary>
        protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
        {
            if (DesignMode || m_bPuoUsare)
            {
                TextureDesc td = Texture;
                td.Mode = (TextureModes)pts->nMode;

                // The mix colour uses the packed 0x00BBGGRR layout, with -1 meaning Color.Empty.
                int nResult = pts->colorToMix;
                if (nResult != -1)
                    td.ColorToMix = System.Drawing.Color.FromArgb(nResult & 0xFF, (nResult >> 8) & 0xFF, (nResult >> 16) & 0xFF);
                else
                    td.ColorToMix = System.Drawing.Color.Empty;

                td.PercentageColorMix = pts->nPercentageColorMix;
                td.LightIntensity = pts->nLightIntensity;
                // The file path is read up to its null terminator.
                td.Filepath = new string(pts->wszTextureFile);
            }
        }

        /// <summary>
        /// Decides what the engine draws behind the control. Depending on the case it clears the
        /// background, gives the engine a plain container colour, passes a parent window handle, or
        /// passes the parent's (or grandparent's) background image as a BMP with the control's
        /// rectangle inside it. The order of the checks matters: each early return stops the image
        /// path from running.
        /// </summary>
        protected void SetBackgroundPicture()
        {
            if (DesignMode || m_bPuoUsare)
            {
                // A container colour that is neither Empty nor Transparent takes precedence. The
                // background image is cleared and nothing is read from the parent.
                if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
                {
                    Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
                    return;
                }

                Control parent = Parent;

                if (parent != null)
                {
                    // WelnetorPictureBox and WelnetorPanel parents are handled through their window
                    // handle instead of their BackgroundImage.
                    if (parent.GetType() != typeof(WelnetorPictureBox) && parent.GetType() != typeof(WelnetorPanel))
                    {
                        // Parent and parent are still the same control here, so backColor is the
                        // direct parent's colour.
                        Image imgParent = parent.BackgroundImage;
                        Color backColor = Parent.BackColor;

                        // An opaque parent without an image needs no background bitmap.
                        if (imgParent == null && backColor != Color.Transparent)
                        {
                            Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
                            return;
                        }

                        // Without antialiasing the image is always cleared, even when the parent
                        // has one.
                        if (!m_bUseAntialiasing)
                            Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
                        else
                        {
                            // A transparent parent with no image shows what lies behind it, so the
                            // search moves up one level to the grandparent.
                            if ((imgParent == null) && (backColor == Color.Transparent))
                            {
                                parent = parent.Parent;
                                imgParent = parent.BackgroundImage;

                                // If the grandparent has no image either, only its back colour is
                                // passed to the engine as the container colour.
                                if (imgParent == null)
                                {
                                    Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
                                    backColor = parent.BackColor;

                                    Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(backColor));
                                    return;
                                }
                            }

                            // The whole owner image is serialised as BMP. GetBuffer returns the
                            // stream's internal array, whose length can exceed the bytes actually
                            // written.
                            System.IO.MemoryStream memStr = new System.IO.MemoryStream();

                            imgParent.Save(memStr, System.Drawing.Imaging.ImageFormat.Bmp);
                            byte[] buff= memStr.GetBuffer();

                            IntPtr nBufferSize = new IntPtr(memStr.GetBuffer().Length);
                            Point ptButton = Location;

                            // When the image came from the grandparent, the control's position is
                            // moved into grandparent coordinates by adding the parent's location.
                            // For example, a parent at (20, 30) and the control at (5, 7) give
                            // (25, 37).
                            if (Parent != parent)
                            {
                                Point ptParent = Parent.Location;

                                ptButton.X = ptParent.X + ptButton.X;
                                ptButton.Y = ptParent.Y + ptButton.Y;
                            }

                            Size sizeButton = Size;
                            Size sizeParent = parent.Size;

                            // The descriptor gives the image-owner size as the form size and the
                            // control's rectangle within it, so the engine can pick the matching
                            // part of the image. Layout is 1 with zero offsets.
                            WelneTorWrapper.BACKGROUND_IMAGE_DESC bid = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();

                            bid.pointer = buff;
                            bid.nImageLayout = 1;
                            bid.xOffset = 0;
                            bid.yOffset = 0;
                            bid.cxForm = sizeParent.Width;
                            bid.cyForm = sizeParent.Height;
                            // This colour comes from the control that owns the image, which may be
                            // the grandparent.
                            bid.colorFormBack = Module.colorref(parent.BackColor);
                            bid.xButton = ptButton.X;
                            bid.yButton = ptButton.Y;
                            bid.cxButton = sizeButton.Width;
                            bid.cyButton = sizeButton.Height;

                            Module.abmSetBackgroundImage(this.Handle.ToInt32(), bid);
                        }
                    }
                    else if (DesignMode || m_bPuoUsare)
                    {
                        // At design time a WelnetorPanel parent is skipped. Otherwise the engine is
                        // given the parent window handle so it can take its background from that
                        // window.
                        if ((DesignMode && (parent.GetType() != typeof(WelnetorPanel))) || !DesignMode)
                            Module.abmSetBackgroundPicture(this.Handle.ToInt32(), parent.Handle.ToInt32());
                    }
                }
            }
        }

        /// <summary>
        /// Advances one frame of animation 0, played backwards when m_bAnimInvertPlay is set.
        /// Invalidate(true) repaints child controls as well.
        /// </summary>
        protected void OnTimerNormal()
        {
            Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), 0, (m_bAnimInvertPlay == true) ? 1 : 0);
            Invalidate(true);
        }

        /// <summary>
        /// Advances animation 2, which StartAnim arms on timer 11.
        /// </summary>
        protected void OnTimerMouseOver()
        {
            Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), 2, 0);
            Invalidate(true);
        }

        /// <summary>
        /// Advances animation 1, which StartAnim arms on timer 12.
        /// </summary>
        protected void OnTimerPressed()
        {
            Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), 1, 0);
            Invalidate(true);
        }

        /// <summary>
        /// Starts animation 0, 1 or 2 by killing the timers of the other two and arming its own
        /// timer. The pairs are animation 0 with timer 10 and state 1, animation 2 with timer 11
        /// and state 2, and animation 1 with timer 12 and state 3, where state is the value stored
        /// in m_nActiveAnimation. Nothing happens when the control is disabled, the animation does
        /// not exist, or it is already the active one.
        /// </summary>
        protected void StartAnim(int nWhichAnim)
        {
            if (DesignMode || m_bPuoUsare)
            {
                if (Enabled)
                {
                    int nTimerID = 0;

                    switch (nWhichAnim)
                    {
                        case 0:
                            
                                if (Module.abmAnimExists(Handle.ToInt32(), 0) == 0)
                                    return;

                                // m_nActiveAnimation stops a repeated call from restarting an
                                // animation that is already running.
                                if (m_nActiveAnimation == 1)
                                    return;

                                Module.abmKillTimer(Handle.ToInt32(), 11);
                                Module.abmKillTimer(Handle.ToInt32(), 12);
                                m_nActiveAnimation = 1;

                                nTimerID = 10;
                                break;
                        case 2:
                        
                                if (Module.abmAnimExists(Handle.ToInt32(), 2) == 0)
                                    return;

                                if (m_nActiveAnimation == 2)
                                    return;

                                Module.abmKillTimer(Handle.ToInt32(), 10);
                                Module.abmKillTimer(Handle.ToInt32(), 12);
                                m_nActiveAnimation = 2;

                                nTimerID = 11;
                                break;
                        case 1:

                                if (Module.abmAnimExists(Handle.ToInt32(), 1) == 0)
                                    return;

                                if (m_nActiveAnimation == 3)
                                    return;

                                Module.abmKillTimer(Handle.ToInt32(), 10);
                                Module.abmKillTimer(Handle.ToInt32(), 11);
                                m_nActiveAnimation = 3;
            
                                nTimerID = 12;
                                break;
                    }

                    // Frames are reset even for a single-frame animation, but a timer is only
                    // armed when there are at least two frames to cycle through.
                    Module.abmAnimResetFrames(Handle.ToInt32(), (short)nWhichAnim);
                    if (Module.abmAnimGetFramesCount(Handle.ToInt32(), (short)nWhichAnim) > 1)
                    {
                        int nTimerRate;

                        // An m_nAnimFramesRate of -1 means the animation's own frame rate is used;
                        // any other value overrides it for every animation.
                        if (m_nAnimFramesRate == -1)
                            nTimerRate = Module.abmAnimGetFrameRate(Handle.ToInt32(), (short)nWhichAnim);
                        else
                            nTimerRate = m_nAnimFramesRate;

                        Module.abmSetTimer(Handle.ToInt32(), nTimerID, nTimerRate);
                    }
                }
            }
        }

        #region Attributes
        /// <summary>
        /// Shape of the button
        /// </summary>
        [Category("Appearance")]
        [Description("Shape of the button")]
        public Shapes Shape
        {
            get
            {
                return m_nShape;
            }
            // The value is only stored under the DesignMode or m_bPuoUsare gate. It is sent to the
            // engine only once the handle is valid; before that it stays in m_nShape alone.
            set
            {
                if (DesignMode || m_bPuoUsare)
                {
                    m_nShape = value;

                    if (m_bValidHandle == true)
                    {
                        Module.abmSetShape(Handle.ToInt32(), (short)m_nShape);
                        Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// gets or sets the angle
        /// </summary>
        [Category("Appearance")]
        [Description("Slant of a parallelogram shaped button")]
        public Grades Slant
        {
            get
            {
                return m_nSlant;
            }
            // Unlike Shape, the value is stored without the DesignMode or m_bPuoUsare gate, and it
            // reaches the engine only when the handle is valid.
            set
            {
                m_nSlant = value;

                if (m_bValidHandle == true)
                {
                    Module.abmSetSlant(Handle.ToInt32(), (short)m_nSlant);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Surface of the button
        /// </summary>
        [Category("Appearance")]
        [Description("Surface of the button")]
        public Surfaces Surface
        {
            get
            {
                return m_nSurface;
            }
            // The surface is sent to the engine only when m_nStyle is not 4 or the new surface is
            // Flat. In other cases the value is stored in m_nSurface but not applied.
            set
            {
                if (DesignMode || m_bPuoUsare)
                {
                    m_nSurface = value;

                    if (m_bValidHandle == true)
                    {
                        if (m_nStyle != 4 || m_nSurface == Surfaces.Flat)
                        {
                            // The VistaAero surface sets the caption's normal text colour to white
                            // before the engine is told about the surface.
                            if (m_nSurface == Surfaces.VistaAero)
                            {
                                m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
                            }			

                            Module.abmSetSurface(Handle.ToInt32(), (short)m_nSurface);
                            Invalidate(true);
                        }
                    }
                }
            }
        }

        [Category("Appearance")]
        [Description("Sets the color that will be rendered as transparent for pictures or animations over the button")]
        public Color PictureTransp
        {
            get
            {
                return m_colorPictureTransp;
            }
            set
            {
                // The engine is only called when the colour actually changes. Special colours are
                // converted by Module.colorref before they are passed on.
                if (m_colorPictureTransp != value)
                {
                    m_colorPictureTransp = value;

                    if (m_bValidHandle == true)
                    {
                        Module.abmSetPictureTranspColor(Handle.ToInt32(), Module.colorref(m_colorPictureTransp));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the color of the button surface
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the button surface")]
        public SurfaceColor ColorSurfaceNormal
        {
            get
            {
                return m_colorSurfaceNormal;
            }
            // SetColorSettings writes into whichever object this property holds at the time, so
            // replacing it here changes which object those native settings update.
            set
            {
                m_colorSurfaceNormal = value;
            }
        }

        /// <summary>
        /// Sets the color of the button surface for the state in which the mouse pointer is over the button surface
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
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

        /// <summary>
        /// Sets the color of the internal part of the button surface when a special effect has been applied to the surface
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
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

        /// <summary>
        /// Sets the color of the button surface when it gains the input focus
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the button surface when it gains the input focus")]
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

        #endregion

        #region Functions

        public void AboutBox()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
           
            Module.abmAboutBox(fvi.ProductName, fvi.FileVersion, fvi.LegalCopyright);
        }

        public void DoClick()
        {
            // Calls this control's OnClick through InvokeOnClick, so the click handling runs
            // without any mouse input.
            InvokeOnClick(this, new EventArgs());
        }

        public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            // The flag is sent as 1 or 0. While the handle is not valid the call does nothing and
            // reports nothing.
            if (m_bValidHandle == true)
                Module.abmEnableSound(Handle.ToInt32(), (short)nSound, bEnable == true ? 1 : 0);
        }

        public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
        {
            if (m_bValidHandle == true)
                Module.abmSetSoundSync(Handle.ToInt32(), (short)nSound, bSync == true ? 1 : 0);
        }

        /// <summary>
        /// Returns false both when the handle is not valid and when the engine reports failure by
        /// returning 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
        {
            if (m_bValidHandle == false)
                return false;

            return Module.abmExportBtnImage(Handle.ToInt32(), (short)nImage, strFilename, (int)nFormat) == 0 ? false : true;
        }

        public Bitmap GetControlBitmap(ExportImage nImage)
        {
            if (m_bValidHandle == false)
                return null;

            // The engine returns a GDI bitmap handle as an int, and Image.FromHbitmap builds a
            // managed Bitmap from it.
            int hbitmap = Module.abmGetControlBitmap(Handle.ToInt32(), (short)nImage);

            // The result is kept in m_bmpTempButton, which each call overwrites, and the same
            // object is returned to the caller.
            m_bmpTempButton = Image.FromHbitmap(new IntPtr(hbitmap));
            return m_bmpTempButton;
        }

        /// <summary>
        /// Loads a template file into the engine, which reports the loaded properties back through
        /// a delegate bound to this control. Like the Set*Settings methods, it requires DesignMode
        /// or m_bPuoUsare, and it also requires a valid handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LoadTemplate(string strFilename)
        {
            if (DesignMode == false && m_bPuoUsare == false)
                return false;

            if (m_bValidHandle == false)
                return false;

            // The callback object holds a reference to this control, so UpdateProperties can reach
            // it when the engine calls back.
            WelneTorWrapper.CallBackClass cbc = new WelneTorWrapper.CallBackClass();

            cbc.m_pThis = this;
            WelneTorWrapper.UpdatePropDelegate uf = new WelneTorWrapper.UpdatePropDelegate(cbc.UpdateProperties);

            int nResult = Module.abmLoadTemplate(uf, Handle.ToInt32(), strFilename);
            // The control is repainted whether or not loading succeeded.
            Invalidate();
            return nResult == 0 ? false : true;
        }

        /// <summary>
        /// Only a valid handle is required here; unlike LoadTemplate there is no DesignMode or
        /// m_bPuoUsare check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveTemplate(string strFilename)
        {
            if (m_bValidHandle == false)
                return false;

            return Module.abmSaveTemplate(Handle.ToInt32(), strFilename) == 0 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveTemplateEx(string strFilename)
        {
            if (m_bValidHandle == false)
                return false;

            return Module.abmSaveTemplateEx(Handle.ToInt32(), strFilename) == 0 ? false : true;
        }

        /// <summary>
        /// This call and the button-cache calls below pass no window handle. Nothing ties them to
        /// this control, and they run even before the handle is valid.
        /// </summary>
        public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
        {
            Module.abmSetTemplateBinDir((short)nType, strDirPath);
        }


        public void ClearButtonCache()
        {
            Module.abmClearButtonCache();
        }

        public int GetButtonCacheSize()
        {
            return Module.abmGetButtonCacheSize();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
        {
            if (m_bValidHandle == false)
                return false;

            // The bitmap handle is passed through unchanged, and the control is repainted whatever
            // the result.
            int nResult = Module.abmSetPictureFromHandle(Handle.ToInt32(), (short)nPicture, hBitmap);
            Invalidate();
            return nResult == 0 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
        {
            if (m_bValidHandle == false)
                return false;

            // GetHbitmap creates a new GDI bitmap, and its handle is passed to the engine
            // truncated to 32 bits by ToInt32. The engine copies it, so it is deleted after.
            IntPtr ip = bmp.GetHbitmap(); 

            // This uses the same engine entry point as SetPictureFromHandle, with a temporary
            // handle made from the managed bitmap.
            int nResult = Module.abmSetPictureFromHandle(Handle.ToInt32(), (short)nPicture, ip.ToInt32());
            Module.DeleteObject(ip);
            Invalidate();
            return nResult == 0 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RefreshTransparentControl()
        {
            if (m_bValidHandle == false)
                return false;

            // The background is recomputed first so that the engine refreshes against the current
            // parent image or colour.
            SetBackgroundPicture();
            int nResult = Module.abmRefreshTransparentControl(Handle.ToInt32());
            Invalidate();
            return nResult == 0 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetTotalTransparentFactor(short nFactor)
        {
            if (m_bValidHandle == false)
                return false;

            // The factor is passed straight through as a short, and a zero result from the engine
            // is reported as false.
            int nResult = Module.abmSetTotalTransparentFactor(Handle.ToInt32(), nFactor);
            Invalidate();
            return nResult == 0 ? false : true;
        }
        
		public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            Module.abmEnableButtonCache(bEnable);
        }

        /// <summary>
        /// There is no m_bValidHandle check here, and reading Handle makes WinForms create the
        /// window handle if it does not exist yet.
        /// </summary>
        public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
        {
            Module.abmSetClipChildren(Handle.ToInt32(), bSet == true ? 1 : 0);
        }

        #endregion
    }
}
