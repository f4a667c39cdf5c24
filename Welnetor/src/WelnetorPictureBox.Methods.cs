/*
 * Copies settings between this control's descriptor objects and the Module functions, which are
 * keyed by the control's window handle cast to int. The Set*Settings methods read structs passed
 * by pointer and write them into the text, font, surface-colour and texture descriptors. Packed
 * colour ints become Colors, and -1 becomes Color.Empty. Most writers act only in design mode or
 * when m_bPuoUsare is set, and the public wrappers return false or do nothing while m_bValidHandle
 * is false. SetBackgroundPicture works out what lies behind the control from its parent or
 * grandparent and passes it to Module. StartAnim and the three OnTimer methods run one of three
 * frame animations at a time, each on its own timer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WelneTorWrapper;

namespace Welnetor;

public partial class WelnetorPictureBox : Label
{
    /// <summary>
    /// Writes one TEXT_SETTINGS struct into the TextDescriptor for the chosen text position,
    /// editing the object returned by that property in place. Outside design mode it does nothing
    /// unless m_bPuoUsare is set.
    /// </summary>
    protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
    {
        TextDescriptor td = null;

        if (DesignMode || m_bPuoUsare)
        {
            // A value that matches none of these cases leaves td null, so the first assignment
            // after the switch throws NullReferenceException.
            switch (nWhichText)
            {
                case TextPositions.Caption:
                    td = TextDescrCaption;
                    break;
                case TextPositions.LeftTop:
                    td = TextDescrLT;
                    break;
                case TextPositions.CenterTop:
                    td = TextDescrCT;
                    break;
                case TextPositions.RightTop:
                    td = TextDescrRT;
                    break;
                case TextPositions.LeftMiddle:
                    td = TextDescrLM;
                    break;
                case TextPositions.RightMiddle:
                    td = TextDescrRM;
                    break;
                case TextPositions.LeftBottom:
                    td = TextDescrLB;
                    break;
                case TextPositions.CenterBottom:
                    td = TextDescrCB;
                    break;
                case TextPositions.RightBottom:
                    td = TextDescrRB;
                    break;
            }

            int c;
            
            // Colours arrive packed with red in the low byte, green next and blue in the third
            // byte, and the top byte is ignored. For example 0x00FF8000 gives R=0x00, G=0x80,
            // B=0xFF with alpha 255, while -1 gives Color.Empty.
            if((c = pts->colorNormal) != -1) {
                td.ColorNormal = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            } else {
                td.ColorNormal = Color.Empty;
            }

            if ((c = pts->colorMouseOver) != -1)
            {
                td.ColorMouseOver = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorMouseOver = Color.Empty;
            }

            if ((c = pts->colorPressed) != -1)
            {
                td.ColorPressed = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorPressed = Color.Empty;
            }

            if ((c = pts->colorSolidBack) != -1)
            {
                td.ColorSolidBack = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorSolidBack = Color.Empty;
            }

            if ((c = pts->colorBorder) != -1)
            {
                td.ColorBorder = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorBorder = Color.Empty;
            }

            // The ints are copied or cast without range checks, and a cast to an enum keeps any
            // out-of-range number as an unnamed value.
            td.OffsetX = pts->xOffset;
            td.OffsetY = pts->yOffset;
            td.SpecialEffect = (TextEffects)pts->iEffect;
            td.SpecialEffectFactor = (Grades)pts->nFactor;
            td.Angle = pts->nAngle;
            td.TransparentFactor = pts->nTransparentFactor;

            // Each flag is true for any nonzero value, not only for 1.
            td.Antialias = pts->bAntialias != 0;
            td.SolidBack = pts->bSolidBack != 0;
            td.Visible = pts->bVisible != 0;
            td.Border = pts->bBorder != 0;
            td.DoubleSpace = pts->bDoubleSpace != 0;
            td.SolidBackShadow = pts->bSolidBackShadow != 0;

            if ((c = pts->colorHighlight) != -1)
            {
                td.ColorHighlight = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorHighlight = Color.Empty;
            }

            if ((c = pts->colorShadow) != -1)
            {
                td.ColorShadow = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorShadow = Color.Empty;
            }

            if ((c = pts->colorHalo) != -1)
            {
                td.ColorHalo = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorHalo = Color.Empty;
            }

            if ((c = pts->colorSolidBackShadow) != -1)
            {
                td.ColorSolidBackShadow = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorSolidBackShadow = Color.Empty;
            }

            // new string over a char pointer copies the characters up to the first null
            // terminator.
            td.Text = new string(pts->wszText);
        }
    }
    /// <summary>
    /// Builds one Font from FONT_SETTINGS and assigns it to the font property for the chosen
    /// position. A fresh Font object is made on every call.
    /// </summary>
    protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
    {
        if (DesignMode || m_bPuoUsare)
        {
            FontStyle style = FontStyle.Regular;

            // Any nonzero bBold flag gives Bold.
            if (pfs->bBold != 0)
            {
                style = FontStyle.Bold;
            }
            if (pfs->bItalic != 0)
            {
                style |= FontStyle.Italic;
            }
            if (pfs->bUnderline != 0)
            {
                style |= FontStyle.Underline;
            }
            if (pfs->bStrikeOut != 0)
            {
                style |= FontStyle.Strikeout;
            }

            // nHeight is used directly as a size in points. It is not converted from logical
            // units.
            Font f = new Font(
                                new string(pfs->wszFaceName),
                                (float)pfs->nHeight,
                                style,
                                GraphicsUnit.Point
                             );

            // A position that matches no case still builds the Font, but it is not stored
            // anywhere.
            switch (nWhichText)
            {
                case TextPositions.Caption:
                    FontCaption = f;
                    break;
                case TextPositions.LeftTop:
                    FontLeftTop = f;
                    break;
                case TextPositions.CenterTop:
                    FontCenterTop = f;
                    break;
                case TextPositions.RightTop:
                    FontRightTop = f;
                    break;
                case TextPositions.LeftMiddle:
                    FontLeftMiddle = f;
                    break;
                case TextPositions.RightMiddle:
                    FontRightMiddle = f;
                    break;
                case TextPositions.LeftBottom:
                    FontLeftBottom = f;
                    break;
                case TextPositions.CenterBottom:
                    FontCenterBottom = f;
                    break;
                case TextPositions.RightBottom:
                    FontRightBottom = f;
                    break;
            }
        }
    }
    /// <summary>
    /// Writes COLOR_SETTINGS into the SurfaceColor for one surface state. For the Back element it
    /// also updates the control's own BackColor.
    /// </summary>
    protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
    {
        SurfaceColor sc = null;

        if (DesignMode || m_bPuoUsare)
        {
            // An element that matches none of these cases leaves sc null, and the first assignment
            // to sc.BackColor then throws.
            switch (nElement)
            {
                case SurfaceColorElems.Back:
                    sc = ColorSurfaceNormal;
                    break;
                case SurfaceColorElems.MouseOver:
                    sc = ColorSurfaceMO;
                    break;
                case SurfaceColorElems.Focus:
                    sc = ColorSurfaceFocus;
                    break;
                case SurfaceColorElems.Interior:
                    sc = ColorSurfaceInternal;
                    break;
                case SurfaceColorElems.Disabled:
                    sc = ColorSurfaceDisabled;
                    break;
                case SurfaceColorElems.Pressed:
                    sc = ColorSurfacePressed;
                    break;
            }

            int c;

            if ((c = pcs->color) != -1)
            {
                if (nElement == SurfaceColorElems.Back)
                {
                    // A back colour equal to the parent's back colour is skipped, so the control
                    // keeps its current BackColor and does not fix the parent colour as its own.
                    // Module.colorref turns a Color into the same packed int, so the comparison
                    // is made in native form. Without a parent the colour is taken.
                    if (Parent == null || c != Module.colorref(Parent.BackColor))
                    {
                        sc.BackColor = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
                        BackColor = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
                    }
                }
                else
                {
                    sc.BackColor = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
                }
            }
            else
            {
                // An unset color also clears the control BackColor, but only for the Back
                // element. The other surface states have no matching control property.
                sc.BackColor = Color.Empty;
                if (nElement == SurfaceColorElems.Back)
                {
                    BackColor = Color.Empty;
                }
            }

            // Gradient type, gradient factor and 3D render type are applied whatever the main
            // colour was, including the skipped parent-colour case.
            sc.GradientType = (ColorGradientType)pcs->nGradientType;
            sc.GradientFactor = pcs->nGradientFactor;
            sc.Render3DType = (ColorRenderType)pcs->nRender3D;

            // The second gradient colour uses the same packed layout as the main colour, with -1
            // giving Color.Empty.
            if ((c = pcs->color2) != -1)
            {
                sc.BackColor2 = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                sc.BackColor2 = Color.Empty;
            }
        }
    }
    /// <summary>
    /// Edits the TextureDesc returned by Texture in place, so no property setter runs for the
    /// texture as a whole.
    /// </summary>
    protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
    {
        if (DesignMode || m_bPuoUsare)
        {
            int c;

            TextureDesc td = Texture;
            td.Mode = (TextureModes)pts->nMode;

            if ((c = pts->colorToMix) != -1)
            {
                td.ColorToMix = Color.FromArgb(c & 0xFF, (c >> 8) & 0xFF, (c >> 16) & 0xFF);
            }
            else
            {
                td.ColorToMix = Color.Empty;
            }

            td.PercentageColorMix = pts->nPercentageColorMix;
            td.LightIntensity = pts->nLightIntensity;
            // The texture path is copied up to its null terminator, and an empty string is stored
            // as it is.
            td.Filepath = new string(pts->wszTextureFile);
        }
    }
    /// <summary>
    /// Decides what the engine should draw behind the control and passes it to Module. The choice
    /// is either no image, the parent's handle, or a BMP copy of an ancestor's background image
    /// together with this control's rectangle inside it.
    /// </summary>
    protected void SetBackgroundPicture()
    {
        if(DesignMode || m_bPuoUsare)
        {
            Control c = Parent;
            WelneTorWrapper.BACKGROUND_IMAGE_DESC bid;

            // A container colour that is set and not Transparent takes priority, so no background
            // image is passed.
            if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
            {
                Module.abmSetBackgroundImage((int)Handle, null);
            }
            else if (c != null)
            {
                // The type test is exact, so classes derived from WelnetorPictureBox or
                // WelnetorPanel take this branch as well.
                if (c.GetType() != typeof(WelnetorPictureBox) && c.GetType() != typeof(WelnetorPanel))
                {
                    Image i = c.BackgroundImage;
                    Color c1 = c.BackColor;

                    // A parent with no image and an opaque colour needs nothing behind the
                    // control.
                    if (i == null && c1 != Color.Transparent)
                    {
                        Module.abmSetBackgroundImage((int)Handle, null);
                    }
                    else if (!m_bUseAntialiasing)
                    {
                        Module.abmSetBackgroundImage((int)Handle, null);
                    }
                    else 
                    {
                        // A transparent parent with no image means the control must show the
                        // grandparent. c moves up one level, and if the parent has no parent of
                        // its own this dereference throws.
                        if (i == null && c1 == Color.Transparent)
                        {
                            c = c.Parent;
                            i = c.BackgroundImage;

                            if (i == null)
                            {
                                Module.abmSetBackgroundImage((int)Handle, null);
                                c1 = c.BackColor;
                                // With no image on the grandparent either, only its back colour is
                                // sent, as a packed colour.
                                Module.abmSetBackColorContainer((int)Handle, Module.colorref(c1));
                            }
                            else
                            {
                                // The image is re-encoded as BMP in memory. GetBuffer returns the
                                // stream's whole internal array, which can be longer than the
                                // bytes written.
                                MemoryStream ms = new MemoryStream();

                                i.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);

                                byte[] buff = ms.GetBuffer();
                                IntPtr buffSize = new IntPtr(ms.GetBuffer().Length);
                                // Location is relative to Parent. When c is the grandparent,
                                // adding Parent.Location moves the point into c's coordinates; for
                                // example, (10,5) inside a parent at (100,40) becomes (110,45).
                                Point pt = Location, ptButton;

                                if (Parent != c)
                                {
                                    ptButton = Parent.Location;
                                    pt.X += ptButton.X;
                                    pt.Y += ptButton.Y;
                                }

                                Size sBtn = Size, sFrm = c.Size;

                                // The descriptor pairs the ancestor's size and back colour with
                                // the button's rectangle, which lets the engine cut out the part
                                // behind the button. The layout code is always 1 and the offsets
                                // are always 0.
                                bid = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
                                bid.pointer = buff;
                                bid.nImageLayout = 1;
                                bid.xOffset = 0;
                                bid.yOffset = 0;
                                bid.cxForm = sFrm.Width;
                                bid.cyForm = sFrm.Height;
                                bid.colorFormBack = Module.colorref(c.BackColor);
                                bid.xButton = pt.X;
                                bid.yButton = pt.Y;
                                bid.cxButton = sBtn.Width;
                                bid.cyButton = sBtn.Height;

                                Module.abmSetBackgroundImage((int)Handle, bid);
                            }
                        }
                        else
                        {
                            // The parent has its own image, so c is still Parent and Location
                            // needs no shift.
                            MemoryStream ms = new MemoryStream();

                            i.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);

                            byte[] buff = ms.GetBuffer();
                            IntPtr buffSize = new IntPtr(ms.GetBuffer().Length);
                            Point pt = Location, ptButton;

                            if (Parent != c)
                            {
                                ptButton = Parent.Location;
                                pt.X += ptButton.X;
                                pt.Y += ptButton.Y;
                            }

                            Size sBtn = Size, sFrm = c.Size;

                            bid = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
                            bid.pointer = buff;
                            bid.nImageLayout = 1;
                            bid.xOffset = 0;
                            bid.yOffset = 0;
                            bid.cxForm = sFrm.Width;
                            bid.cyForm = sFrm.Height;
                            bid.colorFormBack = Module.colorref(c.BackColor);
                            bid.xButton = pt.X;
                            bid.yButton = pt.Y;
                            bid.cxButton = sBtn.Width;
                            bid.cyButton = sBtn.Height;

                            Module.abmSetBackgroundImage((int)Handle, bid);
                        }
                    }
                }
                else if ((DesignMode || m_bPuoUsare) &&
                        !(DesignMode && c.GetType() == typeof(WelnetorPanel)))
                {
                    Module.abmSetBackgroundPicture((int)Handle, (int)c.Handle);
                }
            }
        }
    }
    /// <summary>
    /// Shows the next frame of animation 0, asking for reverse order when m_bAnimInvertPlay is set.
    /// Invalidate(true) repaints child controls too.
    /// </summary>
    protected void OnTimerNormal()
    {
        Module.abmAnimDisplayNextFrame((int)Handle, 0, (short)(m_bAnimInvertPlay ? 1 : 0));
        Invalidate(true);
    }
    /// <summary>
    /// Animation 2 is the one StartAnim starts on TIMER_MOUSEOVER.
    /// </summary>
    protected void OnTimerMouseOver()
    {
        Module.abmAnimDisplayNextFrame((int)Handle, 2, 0);
        Invalidate(true);
    }
    /// <summary>
    /// Animation 1 is the one StartAnim starts on TIMER_PRESSED.
    /// </summary>
    protected void OnTimerPressed()
    {
        Module.abmAnimDisplayNextFrame((int)Handle, 1, 0);
        Invalidate(true);
    }
    /// <summary>
    /// Switches to animation 0, 1 or 2 when the control is enabled and allowed. The other two
    /// timers are stopped before the chosen one's frames are reset and its timer is set.
    /// </summary>
    protected void StartAnim(int nWhichAnim)
    {
        if (DesignMode || m_bPuoUsare)
        {
            if (Enabled)
            {
                int h = (int)Handle;
                int nTimer = 0;

                switch (nWhichAnim)
                {
                    case 0:
                        // The method returns without any change when the animation does not exist
                        // or is already active, so an animation that is already running is not
                        // restarted from its first frame. A number other than 0, 1 or 2 matches no
                        // case and continues with timer id 0.
                        if (Module.abmAnimExists(h, 0) != 0 && m_nActiveAnimation != (short)ActiveAnimations.ANIM_NORMAL)
                        {
                            Module.abmKillTimer(h, (int)TimerIDs.TIMER_MOUSEOVER);
                            Module.abmKillTimer(h, (int)TimerIDs.TIMER_PRESSED);
                            m_nActiveAnimation = (short)ActiveAnimations.ANIM_NORMAL;
                            nTimer = (int)TimerIDs.TIMER_NORMAL;
                        }
                        else return;

                        break;
                    case 1:
                        if (Module.abmAnimExists(h, 1) != 0 && m_nActiveAnimation != (short)ActiveAnimations.ANIM_PRESSED)
                        {
                            Module.abmKillTimer(h, (int)TimerIDs.TIMER_NORMAL);
                            Module.abmKillTimer(h, (int)TimerIDs.TIMER_MOUSEOVER);
                            m_nActiveAnimation = (short)ActiveAnimations.ANIM_PRESSED;
                            nTimer = (int)TimerIDs.TIMER_PRESSED;
                        }
                        else return;

                        break;
                    case 2:
                        if (Module.abmAnimExists(h, 2) != 0 && m_nActiveAnimation != (short)ActiveAnimations.ANIM_MOUSEOVER)
                        {
                            Module.abmKillTimer(h, (int)TimerIDs.TIMER_NORMAL);
                            Module.abmKillTimer(h, (int)TimerIDs.TIMER_PRESSED);
                            m_nActiveAnimation = (short)ActiveAnimations.ANIM_MOUSEOVER;
                            nTimer = (int)TimerIDs.TIMER_MOUSEOVER;
                        }
                        else return;
                        break;
                }

                // Frames are reset before the timer starts, so playback begins from the reset
                // position.
                Module.abmAnimResetFrames((int)Handle, (short)nWhichAnim);

                // A single-frame animation gets no timer, and that frame stays on the control.
                if (Module.abmAnimGetFramesCount((int)Handle, (short)nWhichAnim) > 1)
                {
                    int rate;

                    // An m_nAnimFramesRate of -1 means the animation's own rate is used; any other
                    // value overrides it for all three animations.
                    if (m_nAnimFramesRate == -1)
                    {
                        rate = Module.abmAnimGetFrameRate((int)Handle, (short)nWhichAnim);
                    }
                    else
                    {
                        rate = m_nAnimFramesRate;
                    }

                    Module.abmSetTimer((int)Handle, nTimer, rate);
                }
            }
        }
    }
    public void AboutBox()
    {
        FileVersionInfo fv;

        fv = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        Module.abmAboutBox(fv.ProductName, fv.FileVersion, fv.LegalCopyright);
    }
    /// <summary>
    /// Raises this control's Click event through InvokeOnClick, with empty EventArgs.
    /// </summary>
    public void DoClick()
    {
        InvokeOnClick(this, new EventArgs());
    }
    /// <summary>
    /// bEnable is sent as 1 or 0. Without a valid handle the call is dropped and nothing reports
    /// the failure.
    /// </summary>
    public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bEnable)
    {
        if(m_bValidHandle)
        {
            Module.abmEnableSound((int)Handle, (short)nSound, bEnable ? 1 : 0);
        }
    }
    public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
    {
        if(m_bValidHandle)
        {
            Module.abmSetSoundSync((int)Handle, (short)nSound, bSync ? 1 : 0);
        }
    }
    /// <summary>
    /// Any nonzero result from Module counts as success, and false is returned without calling
    /// Module when there is no valid handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
    {
        if (!m_bValidHandle)
        {
            return false;
        }

        return Module.abmExportBtnImage((int)Handle, (short)nImage, strFilename, (int)nFormat) != 0;
    }
    /// <summary>
    /// Image.FromHbitmap builds a new Bitmap from the handle Module returns. The result is also
    /// kept in m_bmpTempButton, which each call overwrites.
    /// </summary>
    public Bitmap GetControlBitmap(ExportImage nImage)
    {
        if (!m_bValidHandle)
        {
            return null;
        }

        IntPtr hbitmap = new IntPtr(Module.abmGetControlBitmap((int)Handle, (short)nImage));
        m_bmpTempButton = System.Drawing.Image.FromHbitmap(hbitmap);

        return m_bmpTempButton;
    }
    /// <summary>
    /// Loading is refused at run time unless m_bPuoUsare is set, and it is also refused without a
    /// valid handle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool LoadTemplate(string strFilename)
    {
        if (!DesignMode && !m_bPuoUsare)
        {
            return false;
        }

        if (!m_bValidHandle)
        {
            return false;
        }

        // CallBackClass is given this control, and its UpdateProperties is passed to Module as a
        // delegate so template loading can push values back into the control's properties.
        WelneTorWrapper.CallBackClass cbc = new WelneTorWrapper.CallBackClass();

        cbc.m_pThis = this;

        WelneTorWrapper.UpdatePropDelegate upDelg = new WelneTorWrapper.UpdatePropDelegate(cbc.UpdateProperties);

        int result = Module.abmLoadTemplate(upDelg, (int)Handle, strFilename);

        // The control is repainted whatever the load result was.
        Invalidate();

        return result != 0;
    }
    /// <summary>
    /// Unlike LoadTemplate, saving does not depend on DesignMode or m_bPuoUsare.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SaveTemplate(string strFilename)
    {
        if(!m_bValidHandle)
        {
            return false;
        }

        return Module.abmSaveTemplate((int)Handle, strFilename) != 0;
    }
    /// <summary>
    /// Same checks as SaveTemplate, but it calls abmSaveTemplateEx.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SaveTemplateEx(string strFilename)
    {
        if (!m_bValidHandle)
        {
            return false;
        }

        return Module.abmSaveTemplateEx((int)Handle, strFilename) != 0;
    }
    /// <summary>
    /// Passes no control handle and makes no m_bValidHandle check, so it works before this control
    /// has a valid handle.
    /// </summary>
    public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
    {
        Module.abmSetTemplateBinDir((short)nType, strDirPath);
    }
    /// <summary>
    /// Like GetButtonCacheSize and EnableButtonCache, this calls Module without this control's
    /// handle.
    /// </summary>
    public void ClearButtonCache()
    {
        Module.abmClearButtonCache();
    }
    public int GetButtonCacheSize()
    {
        return Module.abmGetButtonCacheSize();
    }
    /// <summary>
    /// The caller keeps the bitmap handle, because this method does not delete it, unlike
    /// SetPictureFromBitmap.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
    {
        if (!m_bValidHandle)
        {
            return false;
        }

        int result;
        
        // The control is repainted even when Module reports failure.
        result = Module.abmSetPictureFromHandle((int)Handle, (short)nPicture, hBitmap);
        Invalidate();

        return result != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
    {
        if (!m_bValidHandle)
        {
            return false;
        }

        // GetHbitmap creates a new GDI bitmap for each call, deleted once the engine has copied
        // it. The handle is cut to 32 bits by ToInt32, which assumes a 32-bit process.
        IntPtr hBitmap = bmp.GetHbitmap();

        int result = Module.abmSetPictureFromHandle((int)Handle, (short)nPicture, hBitmap.ToInt32());
        Module.DeleteObject(hBitmap);
        Invalidate();

        return result != 0;
    }
    /// <summary>
    /// The background is recomputed first, so the refresh below works from the current parent image
    /// and colours.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool RefreshTransparentControl()
    {
        if (!m_bValidHandle)
        {
            return false;
        }

        SetBackgroundPicture();
        int result = Module.abmRefreshTransparentControl((int)Handle);
        
        Invalidate();

        return result != 0;
    }
    /// <summary>
    /// nFactor is passed unchanged, with no range check here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetTotalTransparentFactor(short nFactor)
    {
        if (!m_bValidHandle)
        {
            return false;
        }

        int result = Module.abmSetTotalTransparentFactor((int)Handle, nFactor);
        Invalidate();

        return result != 0;
    }
    public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
    {
        Module.abmEnableButtonCache(bEnable);
    }
    /// <summary>
    /// This has no m_bValidHandle check, and reading Handle creates the window handle if it does
    /// not exist yet.
    /// </summary>
    public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
    {
        Module.abmSetClipChildren((int)Handle, bSet ? 1 : 0);
    }
    /// <summary>
    /// The new shape is stored only in design mode or when m_bPuoUsare is set, and it reaches
    /// Module only once the handle is valid.
    /// </summary>
    [Category("Appearance")]
    [Description("Shape of the button")]
    public Shapes Shape
    {
        get { return m_nShape; }
        set
        {
            if (DesignMode || m_bPuoUsare)
            {
                m_nShape = value;
                if (m_bValidHandle)
                {
                    Module.abmSetShape((int)Handle, (short)m_nShape);
                    Invalidate(true);
                }
            }
        }
    }
    [Category("Appearance")]
    [Description("Slant of a parallelogram shaped button")]
    public Grades Slant
    {
        get { return m_nSlant; }
        set
        {
            // Unlike Shape, Slant is stored without the DesignMode or m_bPuoUsare check.
            m_nSlant = value;
            if (m_bValidHandle)
            {
                Module.abmSetSlant((int)Handle, (short)m_nSlant);
                Invalidate(true);
            }
        }
    }

    [Description("Surface of the button")]
    [Category("Appearance")]
    public Surfaces Surface
    {
        get { return m_nSurface; }
        set
        {
            if (DesignMode || m_bPuoUsare)
            {
                m_nSurface = value;
                if (m_bValidHandle)
                {
                    // With the Themed style, only Flat is sent to Module. Other surfaces are still
                    // stored in m_nSurface but are not applied.
                    if (m_nStyle != (int)Styles.Themed || m_nSurface == Surfaces.Flat)
                    {
                        if (m_nSurface == Surfaces.VistaAero)
                        {
                            // VistaAero also turns the caption's normal colour white before the
                            // surface is sent.
                            m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
                        }

                        Module.abmSetSurface((int)Handle, (short)m_nSurface);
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
        get { return m_colorPictureTransp; }
        set
        {
            // Color equality also compares names, so Color.Red and Color.FromArgb(255, 0, 0) count
            // as different and the value is sent again.
            if (m_colorPictureTransp != value)
            {
                m_colorPictureTransp = value;
                if (m_bValidHandle)
                {
                    Module.abmSetPictureTranspColor((int)Handle, Module.colorref(m_colorPictureTransp));
                }
            }
        }
    }
    /// <summary>
    /// The setter swaps the object reference. SetColorSettings then edits whichever object this
    /// getter returns.
    /// </summary>
    [Description("Sets the color of the button surface")]
    [Category("Button surface color")]
    public SurfaceColor ColorSurfaceNormal
    {
        get { return m_colorSurfaceNormal; }
        set { m_colorSurfaceNormal = value; }
    }
    [Description("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
    [Category("Button surface color")]
    public SurfaceColor ColorSurfaceMO
    {
        get { return m_colorSurfaceMO; }
        set { m_colorSurfaceMO = value; }
    }
    [Description("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
    [Category("Button surface color")]
    public SurfaceColor ColorSurfaceInternal
    {
        get { return m_colorSurfaceInternal; }
        set { m_colorSurfaceInternal = value; }
    }
    [Description("Sets the color of the button surface when it gains the input focus")]
    [Category("Button surface color")]
    public SurfaceColor ColorSurfaceFocus
    {
        get { return m_colorSurfaceFocus; }
        set { m_colorSurfaceFocus = value; }
    }
}
