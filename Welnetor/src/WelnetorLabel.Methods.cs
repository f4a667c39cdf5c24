///////////////////////////////////////////////////////////////////////////////
// Class:       WelnetorLabel
// File:        Ctlsd.cs
// Description: C# wrapper class for AbmCtlsd.dll
///////////////////////////////////////////////////////////////////////////////

using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorLabel : Label
    {
        /// <summary>
        /// Set the new values for an indicated text
        /// </summary>
        /// <param name="nWhichText">
        /// Specifies the text for which the new values are applied
        /// </param>
        /// <param name="pts">
        /// Points to a TEXT_SETTINGS structure
        /// which contains the new text settings.<br/>
        /// Use -1 as color value to set the ForeColor
        /// of the button as color for the current text.
        /// </param>
        protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
        {
            // The per-position descriptor is chosen by the switch below; a position not listed
            // there leaves td null.
            TextDescriptor td = null;
            // Outside the designer, the settings are applied only when m_bPuoUsare is set;
            // otherwise the call returns without changing anything.
            if ((this.DesignMode == false) && (m_bPuoUsare == false))
                return;
            switch (nWhichText)
            {
                case TextPositions.Caption:
                    td = this.TextDescrCaption;
                    break;
                case TextPositions.LeftTop:
                    td = this.TextDescrLT;
                    break;
                case TextPositions.CenterTop:
                    td = this.TextDescrCT;
                    break;
                case TextPositions.RightTop:
                    td = this.TextDescrRT;
                    break;
                case TextPositions.LeftMiddle:
                    td = this.TextDescrLM;
                    break;
                case TextPositions.RightMiddle:
                    td = this.TextDescrRM;
                    break;
                case TextPositions.LeftBottom:
                    td = this.TextDescrLB;
                    break;
                case TextPositions.CenterBottom:
                    td = this.TextDescrCB;
                    break;
                case TextPositions.RightBottom:
                    td = this.TextDescrRB;
                    break;
            }
            // A value of -1 means "no colour" and stores Color.Empty, so the ForeColor is used
            // instead. Any other value is unpacked below.
            if (pts->colorNormal != -1)
            {
                // The low byte goes into the red argument of Color.FromArgb(r, g, b), and bits
                // 16-23 go into blue. For example, 0x0000FF gives red 255, and 0xFF0000 gives blue
                // 255. The same unpacking is repeated for every colour in this method.
                int red = (pts->colorNormal & 0x000000FF);
                int green = ((pts->colorNormal >> 8) & 0x000000FF);
                int blue = ((pts->colorNormal >> 16) & 0x000000FF);
                td.ColorNormal = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorNormal = Color.Empty;

            if (pts->colorMouseOver != -1)
            {
                int red = (pts->colorMouseOver & 0x000000FF);
                int green = ((pts->colorMouseOver >> 8) & 0x000000FF);
                int blue = ((pts->colorMouseOver >> 16) & 0x000000FF);
                td.ColorMouseOver = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorMouseOver = Color.Empty;

            if (pts->colorPressed != -1)
            {
                int red = (pts->colorPressed & 0x000000FF);
                int green = ((pts->colorPressed >> 8) & 0x000000FF);
                int blue = ((pts->colorPressed >> 16) & 0x000000FF);
                td.ColorPressed = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorPressed = Color.Empty;

            if (pts->colorSolidBack != -1)
            {
                int red = (pts->colorSolidBack & 0x000000FF);
                int green = ((pts->colorSolidBack >> 8) & 0x000000FF);
                int blue = ((pts->colorSolidBack >> 16) & 0x000000FF);
                td.ColorSolidBack = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorSolidBack = Color.Empty;

            if (pts->colorBorder != -1)
            {
                int red = (pts->colorBorder & 0x000000FF);
                int green = ((pts->colorBorder >> 8) & 0x000000FF);
                int blue = ((pts->colorBorder >> 16) & 0x000000FF);
                td.ColorBorder = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorBorder = Color.Empty;

            // The numeric fields are copied as they are and cast straight to the enums. Values
            // outside an enum's range are kept as unnamed enum values.
            td.OffsetX = pts->xOffset;
            td.OffsetY = pts->yOffset;
            td.SpecialEffect = (TextEffects)pts->iEffect;
            td.SpecialEffectFactor = (Grades)pts->nFactor;
            td.Angle = pts->nAngle;
            td.TransparentFactor = pts->nTransparentFactor;
            // Any non-zero flag counts as true.
            td.Antialias = (pts->bAntialias == 0 ? false : true);
            td.SolidBack = (pts->bSolidBack == 0 ? false : true);
            td.Visible = (pts->bVisible == 0 ? false : true);
            td.Border = (pts->bBorder == 0 ? false : true);
            td.DoubleSpace = (pts->bDoubleSpace == 0 ? false : true);
            td.SolidBackShadow = (pts->bSolidBackShadow == 0 ? false : true);
            if (pts->colorHighlight != -1)
            {
                int red = (pts->colorHighlight & 0x000000FF);
                int green = ((pts->colorHighlight >> 8) & 0x000000FF);
                int blue = ((pts->colorHighlight >> 16) & 0x000000FF);
                td.ColorHighlight = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorHighlight = Color.Empty;
            if (pts->colorShadow != -1)
            {
                int red = (pts->colorShadow & 0x000000FF);
                int green = ((pts->colorShadow >> 8) & 0x000000FF);
                int blue = ((pts->colorShadow >> 16) & 0x000000FF);
                td.ColorShadow = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorShadow = Color.Empty;
            if (pts->colorHalo != -1)
            {
                int red = (pts->colorHalo & 0x000000FF);
                int green = ((pts->colorHalo >> 8) & 0x000000FF);
                int blue = ((pts->colorHalo >> 16) & 0x000000FF);
                td.ColorHalo = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorHalo = Color.Empty;
            if (pts->colorSolidBackShadow != -1)
            {
                int red = (pts->colorSolidBackShadow & 0x000000FF);
                int green = ((pts->colorSolidBackShadow >> 8) & 0x000000FF);
                int blue = ((pts->colorSolidBackShadow >> 16) & 0x000000FF);
                td.ColorSolidBackShadow = Color.FromArgb(red, green, blue);
            }
            else
                td.ColorSolidBackShadow = Color.Empty;

            // wszText is read as a null-terminated char buffer.
            td.Text = new string(pts->wszText);
            return;
        }
        /// <summary>
        /// Set new font settings
        /// </summary>
        /// <param name="nWhichText">
        /// Specifies the text for which the new values are applied
        /// </param>
        /// <param name="pfs">
        /// Points to a FONT_SETTINGS structure
        /// which contains the new font settings.<br/>
        /// If you set Bold, Italic, Strikethrough and/o Underline to true
        /// all of them will be applied
        /// </param>
        protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
        {
            // Outside the designer, nothing is applied unless m_bPuoUsare is set.
            if ((this.DesignMode == false) && (m_bPuoUsare == false))
                return;
            Font les_Font;
            // Each non-zero flag adds its style bit, so several styles can be combined. If all
            // flags are zero, the font is Regular.
            int nStyle = 0;
            if (pfs->bBold != 0)
                nStyle |= (int)FontStyle.Bold;
            if (pfs->bItalic != 0)
                nStyle |= (int)FontStyle.Italic;
            if (pfs->bUnderline != 0)
                nStyle |= (int)FontStyle.Underline;
            if (pfs->bStrikeOut != 0)
                nStyle |= (int)FontStyle.Strikeout;

            // The size is taken in points, whatever the control's own unit is. A new Font is
            // created on every call and given to the property for the chosen position.
            les_Font = new Font(new string(pfs->wszFaceName), pfs->nHeight, (FontStyle)nStyle, GraphicsUnit.Point);

            switch (nWhichText)
            {
                case TextPositions.Caption:
                    this.FontCaption = les_Font;
                    break;
                case TextPositions.LeftTop:
                    this.FontLeftTop = les_Font;
                    break;
                case TextPositions.CenterTop:
                    this.FontCenterTop = les_Font;
                    break;
                case TextPositions.RightTop:
                    this.FontRightTop = les_Font;
                    break;
                case TextPositions.LeftMiddle:
                    this.FontLeftMiddle = les_Font;
                    break;
                case TextPositions.RightMiddle:
                    this.FontRightMiddle = les_Font;
                    break;
                case TextPositions.LeftBottom:
                    this.FontLeftBottom = les_Font;
                    break;
                case TextPositions.CenterBottom:
                    this.FontCenterBottom = les_Font;
                    break;
                case TextPositions.RightBottom:
                    this.FontRightBottom = les_Font;
                    break;
            }
            return;
        }
        /// <summary>
        /// Sets new color settings
        /// </summary>
        /// <param name="nElement">
        /// Surface element for which the new values are applied
        /// </param>
        /// <param name="pcs">
        /// Points to a COLOR_SETTINGS structure
        /// which contains the new color settins.<br/>
        /// To apply the transparent factor on the surface,<br/>
        /// first the back color must be set
        /// and after the transpanrent factor applied
        /// </param>
        protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
        {
            SurfaceColor sc = null;
            // Outside the designer, nothing is applied unless m_bPuoUsare is set.
            if ((this.DesignMode == false) && (m_bPuoUsare == false))
                return;
            switch (nElement)
            {
                case SurfaceColorElems.Back:
                    sc = this.ColorSurfaceNormal;
                    break;
                case SurfaceColorElems.MouseOver:
                    sc = this.ColorSurfaceMO;
                    break;
                case SurfaceColorElems.Focus:
                    sc = this.ColorSurfaceFocus;
                    break;
                case SurfaceColorElems.Interior:
                    sc = this.ColorSurfaceInternal;
                    break;
                case SurfaceColorElems.Disabled:
                    sc = this.ColorSurfaceDisabled;
                    break;
                case SurfaceColorElems.Pressed:
                    sc = this.ColorSurfacePressed;
                    break;
            }
            // -1 clears the colour to Color.Empty. Other values use the same byte unpacking as
            // SetTextSettings.
            if (pcs->color != -1)
            {
                int red = (pcs->color & 0x000000FF);
                int green = ((pcs->color >> 8) & 0x000000FF);
                int blue = ((pcs->color >> 16) & 0x000000FF);
                Color color = Color.FromArgb(red, green, blue);

                // the main surface color is applied also to the control when it differs from the parent's back color
                if (nElement == SurfaceColorElems.Back)
                {
                    // The raw packed value is compared with the parent's back colour in the form
                    // colorref returns. Without a parent, -1 matches no colour, so it is taken.
                    int nParentBackColor = Parent == null ? -1 : Module.colorref(Parent.BackColor);
                    // If the Back colour equals the parent's back colour, neither the surface
                    // colour nor the control's BackColor is changed, so the earlier colour stays
                    // in place.
                    if (pcs->color != nParentBackColor)
                    {
                        sc.BackColor = color;
                        BackColor = color;
                    }
                }
                else
                    sc.BackColor = color;
            }
            else
            {
                Color color = Color.Empty;
                sc.BackColor = color;
                // Clearing the Back element also clears the control's BackColor, but clearing the
                // other elements does not.
                if (nElement == SurfaceColorElems.Back)
                    BackColor = color;
            }
            // The gradient and 3D render values are applied even when the colour was left
            // unchanged above.
            sc.GradientType = (ColorGradientType)pcs->nGradientType;
            sc.GradientFactor = pcs->nGradientFactor;
            sc.Render3DType = (ColorRenderType)pcs->nRender3D;
            if (pcs->color2 != -1)
            {
                int red = (pcs->color2 & 0x000000FF);
                int green = ((pcs->color2 >> 8) & 0x000000FF);
                int blue = ((pcs->color2 >> 16) & 0x000000FF);
                sc.BackColor2 = Color.FromArgb(red, green, blue);
            }
            else
            {
                sc.BackColor2 = Color.Empty;
            }
        }
        /// <summary>
        /// Set new parameters for the texture mode of the control
        /// </summary>
        /// <param name="pts">
        /// Points to a TEXTURE_SETTINGS structure
        /// which contains the new parameters for the texture.
        /// </param>
        protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
        {
            // Outside the designer, nothing is applied unless m_bPuoUsare is set.
            if ((this.DesignMode == false) && (m_bPuoUsare == false))
                return;
            // This changes the existing TextureDesc returned by Texture rather than a new one.
            TextureDesc t = this.Texture;
            t.Mode = (TextureModes)pts->nMode;
            // -1 clears the mix colour. Other values use the same byte unpacking as the colour
            // settings.
            if (pts->colorToMix != -1)
            {
                int red = (pts->colorToMix & 0x000000FF);
                int green = ((pts->colorToMix >> 8) & 0x000000FF);
                int blue = ((pts->colorToMix >> 16) & 0x000000FF);
                t.ColorToMix = Color.FromArgb(red, green, blue);
            }
            else
            {
                t.ColorToMix = Color.Empty;
            }
            t.PercentageColorMix = pts->nPercentageColorMix;
            t.LightIntensity = pts->nLightIntensity;
            // wszTextureFile is read as a null-terminated char buffer.
            t.Filepath = new string(pts->wszTextureFile);

            return;
        }
        /// <summary>
        /// Set the background picture for the current button
        /// if the button is not transparent it draws the picture in his background
        /// otherwise it draws the picture of the first parent control that is not transparent
        /// </summary>
        protected void SetBackgroundPicture()
        {
            // Outside the designer, this does nothing unless m_bPuoUsare is set.
            if ((this.DesignMode == true) || (m_bPuoUsare == true))
            {
                // When the container colour is a real, non-transparent colour, no background image
                // is needed, and any previous image is cleared.
                if ((m_colorContainer != Color.Empty) && (m_colorContainer != Color.Transparent))
                {
                    Module.abmSetBackgroundImage((int)this.Handle, null);
                    return;
                }
                Control parent = this.Parent;
                if (parent != null)
                {
                    System.Type tParent = parent.GetType();
                    // WelnetorPictureBox and WelnetorPanel parents are handled separately in the else
                    // branch. There the library takes the picture from the parent's window handle.
                    if ((tParent != typeof(WelnetorPictureBox)) && (tParent != typeof(WelnetorPanel)))
                    {
                        Image imageBack = this.Parent.BackgroundImage;
                        Color colorParentBack = this.Parent.BackColor;
                        unsafe
                        {
                            // A parent with no image and an opaque back colour needs no image
                            // behind the control.
                            if ((imageBack == null) && (colorParentBack != Color.Transparent))
                            {
                                Module.abmSetBackgroundImage((int)this.Handle, null);
                                return;
                            }
                            // Without antialiasing, only the background image is cleared.
                            if (m_bUseAntialiasing == false)
                            {
                                Module.abmSetBackgroundImage((int)this.Handle, null);
                            }
                            else
                            {
                                WelneTorWrapper.BACKGROUND_IMAGE_DESC bid;
                                System.Drawing.Size szImage;
                                Point ptButtonLocation;
                                MemoryStream ms;
                                IntPtr nSize;

                                // A transparent parent with no image shows whatever is behind it,
                                // so the search climbs up through the ancestors. It stops at the
                                // first ancestor with a background image. If an ancestor has no
                                // image, its back colour becomes the container colour and the
                                // method returns.
                                if ((imageBack == null) && (colorParentBack == Color.Transparent))
                                {
                                    do
                                    {
                                        parent = parent.Parent;
                                        imageBack = parent.BackgroundImage;
                                        if (imageBack == null)
                                        {
                                            Module.abmSetBackgroundImage((int)this.Handle, null);
                                            colorParentBack = parent.BackColor;
                                            Module.abmSetBackColorContainer((int)this.Handle, Module.colorref(colorParentBack));
                                            return;
                                        }
                                    } while (imageBack == null);
                                }
                                // The image is passed to the library as BMP bytes taken from the
                                // stream's buffer.
                                ms = new MemoryStream();
                                imageBack.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                byte[] btImage = ms.GetBuffer();
                                nSize = new System.IntPtr(ms.GetBuffer().Length);
                                ptButtonLocation = Location;
                                // When an ancestor above the direct parent supplies the image, the
                                // control's location is moved by the direct parent's location
                                // only. For example, a label at (5,5) inside a panel at (20,30) is
                                // placed at (25,35) in the ancestor's image.
                                if (Parent != parent)
                                {
                                    Point ptParent = Parent.Location;
                                    ptButtonLocation.X += ptParent.X;
                                    ptButtonLocation.Y += ptParent.Y;
                                }
                                Size szButton = Size;
                                // The whole size of the parent that supplies the image is passed,
                                // together with the control's position and size inside it. The
                                // library uses these to cut out the part behind the control.
                                szImage = parent.Size;
                                bid = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
                                bid.pointer = btImage;
                                bid.nImageLayout = 1;
                                bid.xOffset = 0;
                                bid.yOffset = 0;
                                bid.cxForm = szImage.Width;
                                bid.cyForm = szImage.Height;
                                bid.colorFormBack = Module.colorref(parent.BackColor);
                                bid.xButton = ptButtonLocation.X;
                                bid.yButton = ptButtonLocation.Y;
                                bid.cxButton = szButton.Width;
                                bid.cyButton = szButton.Height;
                                Module.abmSetBackgroundImage((int)this.Handle, bid);
                            }
                        }
                    }
                    else
                    {
                        // In the designer, a WelnetorPanel parent is not used as a picture source. A
                        // WelnetorPictureBox parent is used in both modes.
                        if ((this.DesignMode == true) || (m_bPuoUsare == true))
                        {
                            if ((!this.DesignMode) || (tParent != typeof(WelnetorPanel)))
                            Module.abmSetBackgroundPicture((int)this.Handle, (int)parent.Handle);
                        }
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Handler for ABM_NORMAL_TIMER
        /// </summary>
        protected void OnTimerNormal()
        {
            // Timer for animation 0. The last argument is 1 when the frames are played in reverse.
            Module.abmAnimDisplayNextFrame((int)this.Handle, 0, (m_bAnimInvertPlay ? 1 : 0));
            Invalidate(true);
        }
        /// <summary>
        /// Handler for ABM_MOUSEOVER_TIMER
        /// </summary>
        protected void OnTimerMouseOver()
        {
            // Timer for animation 2.
            Module.abmAnimDisplayNextFrame((int)this.Handle, 2, 0);
            Invalidate(true);
        }
        /// <summary>
        /// Handler for ABM_PRESSED_TIMER
        /// </summary>
        protected void OnTimerPressed()
        {
            // Timer for animation 1.
            Module.abmAnimDisplayNextFrame((int)this.Handle, 1, 0);
            Invalidate(true);
        }
        /// <summary>
        /// Start animation play
        /// </summary>
        /// <param name="nWhichAnim">
        /// Specifies the animation which will be played
        /// </param>
        protected void StartAnim(int nWhichAnim)
        {
            // Outside the designer, animations start only when m_bPuoUsare is set. A disabled
            // control never starts one.
            if ((this.DesignMode == false) && (m_bPuoUsare == false))
                return;

            if (!Enabled)
                return;
            int nAbmHandle = (int)this.Handle;
            int nTimer = 0;

            // Animation 0 uses timer 10 and m_nActiveAnimation 1. Animation 2 uses timer 11 and 2.
            // Animation 1 uses timer 12 and 3. Any other nWhichAnim leaves nTimer at 0 and goes on
            // to reset frames for that index.
            switch (nWhichAnim)
            {
                // Each case returns early if the animation does not exist or is already the active
                // one, so starting it again does not restart it. Otherwise the other two timers
                // are stopped, so only one animation runs at a time.
                case 0:
                    if (Module.abmAnimExists(nAbmHandle, 0) == 0)
                        return;
                    if (m_nActiveAnimation == 1)
                        return;
                    Module.abmKillTimer(nAbmHandle, 11);
                    Module.abmKillTimer(nAbmHandle, 12);
                    m_nActiveAnimation = 1;
                    nTimer = 10;
                    break;
                case 1:
                    if (Module.abmAnimExists(nAbmHandle, 1) == 0)
                        return;
                    if (m_nActiveAnimation == 3)
                        return;
                    Module.abmKillTimer(nAbmHandle, 10);
                    Module.abmKillTimer(nAbmHandle, 11);
                    m_nActiveAnimation = 3;
                    nTimer = 12;
                    break;
                case 2:
                    if (Module.abmAnimExists(nAbmHandle, 2) == 0)
                        return;
                    if (m_nActiveAnimation == 2)
                        return;
                    Module.abmKillTimer(nAbmHandle, 10);
                    Module.abmKillTimer(nAbmHandle, 12);
                    m_nActiveAnimation = 2;
                    nTimer = 11;
                    break;
            }

            // Frames are reset first, so playback always starts from the first frame.
            Module.abmAnimResetFrames((int)this.Handle, (short)nWhichAnim);
            // A single frame needs no timer; the reset frame stays on display.
            if (Module.abmAnimGetFramesCount((int)this.Handle, (short)nWhichAnim) > 1)
            {
                int nRate;
                // An m_nAnimFramesRate of -1 means the rate stored with the animation is used.
                if (m_nAnimFramesRate == -1)
                    nRate = Module.abmAnimGetFrameRate((int)this.Handle, (short)nWhichAnim);
                else
                    nRate = m_nAnimFramesRate;
                Module.abmSetTimer((int)this.Handle, nTimer, nRate);
            }
        }
        /// <summary>
        /// Calls the Abm support library to display the about box
        /// </summary>
        public void AboutBox()
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            Module.abmAboutBox(info.ProductName, info.FileVersion, info.LegalCopyright);
        }
        /// <summary>
        /// This method raises the click event for the component
        /// </summary>
        public void DoClick()
        {
            OnClick(new EventArgs());
        }
        /// <summary>
        /// Enables/disables the sound for the specified action 
        /// </summary>
        /// <param name="nSound">Action which triggers the sound</param>
        /// <param name="bEnable">Enable/disable the sound</param>
        public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)]
        bool bEnable)
        {
            // The call is skipped when the native handle is not valid, and nothing is reported.
            if (m_bValidHandle)
                Module.abmEnableSound((int)this.Handle, (short)nSound, (bEnable ? 1 : 0));
        }
        /// <summary>
        /// Specify if the sound for an action has to be played syncronous
        /// </summary>
        /// <param name="nSound">Action which triggers the sound</param>
        /// <param name="bSync">Enable/disable the synchronous sound</param>
        public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)]
        bool bSync)
        {
            if (m_bValidHandle)
                Module.abmSetSoundSync((int)this.Handle, (short)nSound, (bSync ? 1 : 0));;
        }
        /// <summary>
        /// Exports the control in a file in the specified format
        /// </summary>
        /// <param name="nImage">Picture which will be exported</param>
        /// <param name="strFilename">Filename to save the image</param>
        /// <param name="nFormat">Specifies the image type which will be saved</param>
        /// <returns>true if succeded or false otherwise</returns>
        public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
        {
            if (m_bValidHandle == false)
                return (false);
            // Any non-zero result from the library counts as success. The same rule holds for the
            // other bool wrappers below.
            return (Module.abmExportBtnImage((int)this.Handle, (short)nImage, strFilename, (int)nFormat) == 0 ? false : true);
        }
        /// <summary>
        /// Returns the Bitmap image of the input control
        /// </summary>
        /// <param name="nImage">Specifies the Bitmap image to retrieve as the address of a variable that receives the image handle.</param>
        /// <returns>Image of the control</returns>
        public Bitmap GetControlBitmap(ExportImage nImage)
        {
            // Returns null when the native handle is not valid.
            if (m_bValidHandle == false)
                return (null);

            {
                // The library returns a GDI bitmap handle as an int. FromHbitmap creates a managed
                // copy, which is kept in m_bmpTempButton and returned.
                int bitmap = Module.abmGetControlBitmap((int)this.Handle, (short)nImage);
                IntPtr hbit = new IntPtr(bitmap);
                m_bmpTempButton = Bitmap.FromHbitmap(hbit);
                return (m_bmpTempButton);
            }
        }
        /// <summary>
        /// Resets the button template with information from the specified templete file 
        /// </summary>
        /// <param name="strFilename">Specifies the template file</param>
        /// <returns>true for success and false if the template couldn't be loaded</returns>
        public unsafe bool LoadTemplate(string strFilename)
        {
            // Loading needs m_bPuoUsare outside the designer and a valid native handle.
            if ((this.DesignMode == false) && (m_bPuoUsare == false))
                return (false);
            if (m_bValidHandle == false)
                return (false);
            {
                // The library calls back through UpdateProperties on cb, so the managed properties
                // can follow the loaded template. The delegate is only held in a local for the
                // duration of the call.
                WelneTorWrapper.CallBackClass cb = new WelneTorWrapper.CallBackClass();
                cb.m_pThis = this;
                WelneTorWrapper.UpdatePropDelegate u = new WelneTorWrapper.UpdatePropDelegate(cb.UpdateProperties);
                int nRet = Module.abmLoadTemplate(u, (int)this.Handle, strFilename);
                // The control is repainted whether or not loading succeeded.
                this.Invalidate();
                return (nRet == 0 ? false : true);
            }
        }
        /// <summary>
        /// Saves the current template
        /// </summary>
        /// <param name="strFilename">Filename for saved template image (Ansi path)</param>
        /// <returns>true for success, false otherwise</returns>
        public bool SaveTemplate(string strFilename)
        {
            if (m_bValidHandle == false)
                return (false);
            return (Module.abmSaveTemplate((int)this.Handle, strFilename) == 0 ? false : true);
        }
        /// <summary>
        /// Saves the current template with all propeties and all images
        /// </summary>
        /// <param name="strFilename">Filename for saved template in ANSI</param>
        /// <returns>true for success, false otherwise</returns>
        public bool SaveTemplateEx(string strFilename)
        {
            if (m_bValidHandle == false)
                return (false);
            return (Module.abmSaveTemplateEx((int)this.Handle, strFilename) == 0 ? false : true);
        }
        /// <summary>
        /// Sets the directory and file name from which to load
        /// template images. This member works only for update
        /// templates from button resource file
        /// </summary>
        /// <param name="nType">Type of the button template (2D or 3D)</param>
        /// <param name="strDirPath">Path for the directory and filename prefix from which to load
        /// template images.<br/>
        /// For example, if "C:\Template\Button3d_" is the strDirPath,
        /// the files with names "C:\Template\Button3d_A_Nm.bmp",
        /// "C:\Template\Button3d_M_Nm.bmp", ... ,
        /// "C:\Template\Button3d_C_Pr.bmp" should exist in case of 3D templates.
        /// In case of 2D templates the files
        /// "C:\Template\Button2d_N.bmp", "C:\Template\Button2d_M.bmp", ... ,
        /// "C:\Template\Button2d_DP.bmp" should exist;<br/>
        /// If the directory or file name is not specified the directory
        /// in which Welnetor dll is installed is used
        /// and for file names the default prefixes "Button3d_" and
        /// "Button2d_" are used
        /// </param>
        public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
        {
            // This is a process-wide setting and is not tied to this control's handle.
            Module.abmSetTemplateBinDir((short)nType, strDirPath);
        }
        /// <summary>
        /// Destroys all allocated images and frees memory
        /// used by the cache for storing of button painting information
        /// </summary>
        public void ClearButtonCache()
        {
            // The cache is shared, so this affects every control that uses the library.
            Module.abmClearButtonCache();
        }
        /// <summary>
        /// Returns the allocated memory for cache
        /// </summary>
        public int GetButtonCacheSize()
        {
            return (Module.abmGetButtonCacheSize());
        }
        /// <summary>
        /// Sets the GDI bitmap for the specified picture
        /// </summary>
        /// <param name="nPicture">Specifies the picture for which button bitmap will be set</param>
        /// <param name="hBitmap">Windows GDI handle of the Bitmap which will be used to set button picture</param>
        /// <returns>true if for success or false otherwise</returns>
        public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
        {
            if (m_bValidHandle == false)
                return (false);
            int nRet = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, hBitmap);
            this.Invalidate();
            return (nRet == 0 ? false : true);
        }
         /// <summary>
        /// Sets the bitmap for the specified picture
        /// </summary>
        /// <param name="nPicture">Specifies the picture for which button bitmap will be set</param>
        /// <param name="bmp">Bitmap which will be used to set button picture</param>
        /// <returns>true if for success or false otherwise</returns>
        public bool SetPictureFromBitmap(Pictures nPicture, System.Drawing.Bitmap bmp)
        {
            if (m_bValidHandle == false)
                return (false);

            // GetHbitmap creates a new GDI bitmap from bmp. Its handle is passed as a 32-bit
            // value, and deleted once the engine has copied it.
            IntPtr nHbmp = bmp.GetHbitmap();
            int nRet = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, nHbmp.ToInt32());
            Module.DeleteObject(nHbmp);
            this.Invalidate();
            return (nRet == 0 ? false : true);
        }
        /// <summary>
        /// Updates the appearance and properties of the control
        /// </summary>
        /// <returns>true if successfull, otherwise false</returns>
        public bool RefreshTransparentControl()
        {
            if (m_bValidHandle == false)
                return (false);
            // The background picture is updated before the library refreshes, so the refresh uses
            // the current parent image or colour.
            SetBackgroundPicture();
            int nRet = Module.abmRefreshTransparentControl((int)this.Handle);
            this.Invalidate();
            return (nRet == 0 ? false : true);
        }
        /// <summary>
        /// Sets the total color transparency on a button surface.<br/>
        /// It is a multiplication factor 
        /// for the background surface colors of the button surface,
        /// when its Surface attribute is not Solid25, Flat or VistaAero
        /// and the button has no parent control or has a special color for a background of its parent.
        /// The method assures better faster updates for the button
        /// background transparency
        /// </summary>
        /// <param name="nFactor">Percentage of the button total surface transparency</param>
        /// <returns>true if successfull, otherwise false</returns>
        public bool SetTotalTransparentFactor(short nFactor)
        {
            if (m_bValidHandle == false)
                return (false);
            int nRet = Module.abmSetTotalTransparentFactor((int)this.Handle, nFactor);
            this.Invalidate();
            return (nRet == 0 ? false : true);
        }
        /// <summary>
        /// Enables or disables cache for bitmaps with transparent buttons.
        /// The cache is enabled by default
        /// </summary>
        public void EnableButtonCache([MarshalAs(UnmanagedType.U1)]
        bool bEnable)
        {
            // This is a library-wide setting.
            Module.abmEnableButtonCache(bEnable);
            return;
        }
        /// <summary>
        /// Sets the cliping of children windows
        /// for those types of background which are specified.
        /// <br/>Note: It can lead to noticable slowdown
        /// during animation process for the parent window
        /// or invisibility of child windows for some background types,<br/>
        /// for example - for CM_BACK_AS_TRANSPARENT.
        /// It needs time comparison for good result.
        /// </summary>
        /// <param name="bSet">
        /// TRUE for clipping children windows and FALSE for non clipping
        /// </param>
        public void SetClipChildren([MarshalAs(UnmanagedType.U1)]
        bool bSet)
        {
            Module.abmSetClipChildren((int)this.Handle, (bSet ? 1 : 0));
            return;
        }

        #region Public Properties

        /// <summary>
        /// Specifies the shape of the button
        /// </summary>
        [Category("Appearance"),
        Description("Shape of the button")]
        public Shapes Shape
        {
            get
            {
                return (m_nShape);
            }
            set
            {
                // Outside the designer, the shape cannot be changed unless m_bPuoUsare is set.
                if ((this.DesignMode == false) && (m_bPuoUsare == false))
                    return;
                m_nShape = value;
                // Without a valid handle, only the stored value changes. This is the same for the
                // other properties below.
                if (m_bValidHandle)
                {
                    Module.abmSetShape((int)this.Handle, (short)m_nShape);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Specifies the slant of the parallelogram drawn by the button
        /// </summary>
        [Category("Appearance"),
        Description("Slant of a parallelogram shaped button")]
        public Grades Slant
        {
            get
            {
                return (m_nSlant);
            }
            set
            {
                // Unlike Shape and Surface, Slant is set without the m_bPuoUsare check.
                m_nSlant = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSlant((int)this.Handle, (short)m_nSlant);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Specifies the surface of the button
        /// </summary>
        [Category("Appearance"),
        Description("Surface of the button")]
        public Surfaces Surface
        {
            get
            {
                return (m_nSurface);
            }
            set
            {
                if ((this.DesignMode == false) && (m_bPuoUsare == false))
                    return;
                m_nSurface = value;
                if (m_bValidHandle)
                {
                    // With the Glass style, only the Flat surface is sent to the library. Other
                    // surfaces are stored but not applied.
                    if ((m_nStyle != (int)AbmStyles.Glass) || (m_nSurface == Surfaces.Flat))
                    {
                        //force for white text
                        if (m_nSurface == Surfaces.VistaAero)
                            m_tdescCaption.ColorNormal = Color.FromArgb(255,255,255);
                        Module.abmSetSurface((int)this.Handle, (short)m_nSurface);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Set this color to be rendered as transparent for pictures or animations over the button
        /// </summary>
        [Category("Appearance"),
        Description("Sets the color that will be rendered as transparent for pictures or animations over the button")]
        public Color PictureTransp
        {
            get
            {
                return (m_colorPictureTransp);
            }
            set
            {
                // The library is called only when the value actually changes.
                if (m_colorPictureTransp != value)
                {
                    m_colorPictureTransp = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetPictureTranspColor((int)this.Handle, Module.colorref(m_colorPictureTransp));
                    }
                }
            }
        }
        /// <summary>
        /// Provides access to the welnetor button surface settings
        /// </summary>
        [Category("Button surface color"),
        Description("Sets the color of the button surface")]
        public SurfaceColor ColorSurfaceNormal
        {
            get
            {
                return (m_colorSurfaceNormal);
            }
            set
            {
                m_colorSurfaceNormal = value;
            }
        }
        /// <summary>
        /// Provides access to the welnetor button surface settings
        /// when the mouse pointer is over the button surface
        /// </summary>
        [Category("Button surface color"),
        Description("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
        public SurfaceColor ColorSurfaceMO
        {
            get
            {
                return (m_colorSurfaceMO);
            }
            set
            {
                m_colorSurfaceMO = value;
            }
        }
        /// <summary>
        /// Provides access to the welnetor button surface settings
        /// in the central part of the surface
        /// when a special effect is set
        /// (not solid, flat or VistaAero surface).
        /// To use this surface the special effect
        /// must be TextEffect.Sunken or TextEffect.Raized
        /// and must to be set to a value greater than 0.
        /// </summary>
        [Category("Button surface color"),
        Description("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
        public SurfaceColor ColorSurfaceInternal
        {
            get
            {
                return (m_colorSurfaceInternal);
            }
            set
            {
                m_colorSurfaceInternal = value;
            }
        }
        /// <summary>
        /// Provides access to the welnetor button surface settings
        /// when the button has the focus.
        /// To remove the focus set ShowFocus property to false.
        /// </summary>
        [Category("Button surface color"),
        Description("Sets the color of the button surface when it gains the input focus")]
        public SurfaceColor ColorSurfaceFocus
        {
            get
            {
                return (m_colorSurfaceFocus);
            }
            set
            {
                m_colorSurfaceFocus = value;
            }
        }

        #endregion
    }
}
