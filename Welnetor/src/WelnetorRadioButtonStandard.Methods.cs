/*
 * Copies native settings blocks into the radio button's managed descriptors and forwards calls to
 * the native drawing engine through Module, keyed by the control's window handle. The Set*Settings
 * methods read raw pointers at fixed int and short indexes and decode COLORREF values, with -1
 * meaning no colour. They write into the text, font, surface-colour and texture objects exposed by
 * properties. Several entry points do nothing unless the control is in design mode or m_bPuoUsare
 * is set, and most handle-based calls also require m_bValidHandle. SetBackgroundPicture passes the
 * parent's background to the engine, while StartAnim arms one of three native timers and the
 * OnTimer methods advance the matching animation by a frame.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Drawing.Imaging;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using ControlEditor;
using WelneTorWrapper;

namespace Welnetor
{
	public partial class WelnetorRadioButtonStandard : RadioButton
	{
		#region Protected

        /// <summary>
        /// Fills the text descriptor for one text position from a native TEXT_SETTINGS block. The
        /// block is read both as ints and as 16-bit shorts by index, so shorts 2n and 2n+1 share
        /// the bytes of int n; for example, shorts 6 and 7 are the two halves of int 3.
        /// </summary>
        protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
        {
            TextDescriptor tdesc = null;

            // Settings are applied only at design time or when m_bPuoUsare is set; otherwise the
            // descriptor is left as it was.
            if (!(this.DesignMode || m_bPuoUsare))
                return;

            // Picks which descriptor receives the values, since each position has its own
            // TextDescr property.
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

            // Int 0 is a COLORREF for the normal colour; -1 means no colour and maps to
            // Color.Empty.
            int temp = *((int*)pts);

            if (temp != -1)
            {
                int cr, cb, cg;
                // COLORREF keeps red in the low byte, then green, then blue: 0x00FF8000 gives red
                // 0x00, green 0x80 and blue 0xFF, so FromArgb(0, 128, 255) with full alpha.
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorNormal = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorNormal = System.Drawing.Color.Empty;

            // Int 1 holds the mouse-over colour, decoded the same way.
            temp = *((int*)pts + 1);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorMouseOver = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorMouseOver = System.Drawing.Color.Empty;

            // Int 2 holds the pressed colour. Ints 3 to 5 carry the short fields read further
            // down, so the next colour is at int 6.
            temp = *((int*)pts + 2);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorPressed = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorPressed = System.Drawing.Color.Empty;

            // Int 6 is the solid background colour and int 7 the border colour.
            temp = *((int*)pts + 6);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorSolidBack = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorSolidBack = System.Drawing.Color.Empty;

            temp = *((int*)pts + 7);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorBorder = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorBorder = System.Drawing.Color.Empty;

            // Shorts 6 to 10 fall in ints 3 to 5 and hold the offsets, effect, effect grade and
            // angle; the enum casts keep whatever raw number the block holds.
            tdesc.OffsetX = *((short*)pts + 6);
            tdesc.OffsetY = *((short*)pts + 7);
            tdesc.SpecialEffect = (TextEffects)(*((short*)pts + 8));
            tdesc.SpecialEffectFactor = (Grades)(*((short*)pts + 9));
            tdesc.Angle = *((short*)pts + 10);
            // Short 16 is the low half of int 8 and holds the transparency factor.
            tdesc.TransparentFactor = *((short*)pts + 16);
            // Ints 9 to 14 are flags in which any non-zero value counts as true.
            tdesc.Antialias = (*((int*)pts + 9) != 0);
            tdesc.SolidBack = (*((int*)pts + 10) != 0);
            tdesc.Visible = (*((int*)pts + 11) != 0);
            tdesc.Border = (*((int*)pts + 12) != 0);
            tdesc.DoubleSpace = (*((int*)pts + 13) != 0);
            tdesc.SolidBackShadow = (*((int*)pts + 14) != 0);

            // Ints 15 to 18 carry the highlight, shadow, halo and solid-back shadow colours, each
            // with -1 for none.
            temp = *((int*)pts + 15);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorHighlight = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorHighlight = System.Drawing.Color.Empty;

            temp = *((int*)pts + 16);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorShadow = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorShadow = System.Drawing.Color.Empty;

            temp = *((int*)pts + 17);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorHalo = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorHalo = System.Drawing.Color.Empty;

            temp = *((int*)pts + 18);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdesc.ColorSolidBackShadow = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdesc.ColorSolidBackShadow = System.Drawing.Color.Empty;

            // Int 19 is read as the 32-bit address of a null-terminated 8-bit string, which is
            // copied into a new managed string for the text.
            tdesc.Text = new string((sbyte*)*((int*)pts + 19));  

        }

        /// <summary>
        /// Builds a Font from a native FONT_SETTINGS block and assigns it to the font property of
        /// the chosen text position.
        /// </summary>
        protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
        {
            if (!(DesignMode || m_bPuoUsare))
                return;

            // Ints 1 to 4 are flags mapped onto FontStyle bits 1, 2, 4 and 8 (Bold, Italic,
            // Underline, Strikeout); flags 1, 0, 1, 0 give 5, which is Bold | Underline.
            int nStyle = 0;

            if (*((int*)pfs + 1) != 0)
                nStyle |= 1;
            if (*((int*)pfs + 2) != 0)
                nStyle |= 2;
            if (*((int*)pfs + 3) != 0)
                nStyle |= 4;
            if (*((int*)pfs + 4) != 0)
                nStyle |= 8;

           // Int 0 is the size in points and int 5 the 32-bit address of the face name string; a
           // new Font object is created on every call.
           Font fnt = new Font(new string((sbyte*)*((int*)pfs + 5)),(float)*((int*)pfs),(FontStyle)nStyle,
                    GraphicsUnit.Point);

            // A value outside these cases leaves every font property unchanged.
            switch (nWhichText)
            {
                case TextPositions.Caption:
                    FontCaption = fnt;
                    break;
                case TextPositions.LeftTop:
                    FontLeftTop = fnt;
                    break;
                case TextPositions.CenterTop:
                    FontCenterTop = fnt;
                    break;
                case TextPositions.RightTop:
                    FontRightTop = fnt;
                    break;
                case TextPositions.LeftMiddle:
                    FontLeftMiddle = fnt;
                    break;
                case TextPositions.RightMiddle:
                    FontRightMiddle = fnt;
                    break;
                case TextPositions.LeftBottom:
                    FontLeftBottom = fnt;
                    break;
                case TextPositions.CenterBottom:
                    FontCenterBottom = fnt;
                    break;
                case TextPositions.RightBottom:
                    FontRightBottom = fnt;
                    break;
            }
        }

        /// <summary>
        /// Copies a native COLOR_SETTINGS block into the SurfaceColor of one surface state. Int 0
        /// is the main colour, shorts 2 to 4 hold the gradient factor, render type and gradient
        /// type, and int 3 is the second gradient colour.
        /// </summary>
        protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
        {
            SurfaceColor sclr = null;

            if (!(this.DesignMode || m_bPuoUsare))
                return;

            // Selects one of six SurfaceColor properties; the object it returns is the one written
            // below.
            switch (nElement)
            {
                case SurfaceColorElems.Back:
                    sclr = ColorSurfaceNormal;
                    break;
                case SurfaceColorElems.MouseOver:
                    sclr = ColorSurfaceMO;
                    break;
                case SurfaceColorElems.Focus:
                    sclr = ColorSurfaceFocus;
                    break;
                case SurfaceColorElems.Interior:
                    sclr = ColorSurfaceInternal;
                    break;
                case SurfaceColorElems.Disabled:
                    sclr = ColorSurfaceDisabled;
                    break;
                case SurfaceColorElems.Pressed:
                    sclr = ColorSurfacePressed;
                    break;
            }

            int temp = *((int*)pcs);
            
            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;

                // For the Back element the control's own BackColor is set along with the surface
                // colour, but when the incoming COLORREF equals the parent's BackColor neither one
                // is changed.
                if (nElement == SurfaceColorElems.Back)
                {
                    temp = *((int*)pcs);

                    if (temp != -1)
                    {
                        cr = (temp) & 0xff;
                        cg = (temp >> 8) & 0xff;
                        cb = (temp >> 16) & 0xff;

                        // Without a parent the colour is taken.
                        if (this.Parent == null || *((int*)pcs) != Module.colorref(this.Parent.BackColor))
                        {
                            sclr.BackColor = System.Drawing.Color.FromArgb(cr, cg, cb);
                            this.BackColor = System.Drawing.Color.FromArgb(cr, cg, cb);
                        }
                    }
                    else
                        sclr.BackColor = System.Drawing.Color.Empty;
                }
                else
                    sclr.BackColor = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
            {
                // No colour clears the surface colour, and for Back it also clears the control's
                // BackColor.
                sclr.BackColor = System.Drawing.Color.Empty;

                if (nElement == SurfaceColorElems.Back)
                    this.BackColor = System.Drawing.Color.Empty;

            }

            // Shorts 2 and 3 are the two halves of int 1 and short 4 is the low half of int 2; the
            // order of these reads does not matter.
            sclr.GradientType = (ColorGradientType)(*((short*)pcs + 4));
            sclr.GradientFactor = *((short*)pcs + 2);
            sclr.Render3DType = (ColorRenderType)(*((short*)pcs + 3));

            // Int 3 is the second gradient colour, with -1 for none.
            temp = *((int*)pcs + 3);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                sclr.BackColor2 = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                sclr.BackColor2 = System.Drawing.Color.Empty;
         
        }

        /// <summary>
        /// Copies a native TEXTURE_SETTINGS block into the Texture descriptor: short 0 is the mode,
        /// short 1 the light intensity, int 1 the colour to mix, short 4 the mix percentage and int
        /// 3 the address of the file path string.
        /// </summary>
        protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
        {   
            if (!(DesignMode || m_bPuoUsare))
                return;

            TextureDesc tdsc = Texture;

            tdsc.Mode = (TextureModes)(*((short*)pts));

            int temp = *((int*)pts + 1);

            if (temp != -1)
            {
                int cr, cb, cg;
                cr = (temp) & 0xff;
                cg = (temp >> 8) & 0xff;
                cb = (temp >> 16) & 0xff;
                tdsc.ColorToMix = System.Drawing.Color.FromArgb(cr, cg, cb);
            }
            else
                tdsc.ColorToMix = System.Drawing.Color.Empty;

            tdsc.PercentageColorMix = *((short*)pts + 4);
            tdsc.LightIntensity = *((short*)pts + 1);
            tdsc.Filepath = new string((sbyte*)*((int*)pts + 3));
        } 

        /// <summary>
        /// Gives the native engine what it needs to draw the area behind the button: either a
        /// bitmap copy of a container's image or a link to a Welnetor parent's window.
        /// </summary>
        protected void SetBackgroundPicture()
        {
            if (!(this.DesignMode || m_bPuoUsare))
                return;

            // A container colour other than Empty or Transparent means no background image is
            // used, so any previous one is cleared.
            if ((m_colorContainer != System.Drawing.Color.Empty) && (m_colorContainer != System.Drawing.Color.Transparent))
            {
                Module.abmSetBackgroundImage((int)this.Handle, null);
                return;
            }

            Control parent = base.Parent;

            if (parent != null)
            {
                // WelnetorPictureBox and WelnetorPanel parents are handled natively through their window
                // handle. Any other parent has its background image copied across as a bitmap.
                if ((parent.GetType() != typeof(WelnetorPictureBox)) && (parent.GetType() != typeof(WelnetorPanel)))
                {
                    Image img = parent.BackgroundImage;
                    Color bcol = this.Parent.BackColor;

                    // An opaque parent with no image needs no background bitmap.
                    if (img == null && bcol != System.Drawing.Color.Transparent)
                    {
                        Module.abmSetBackgroundImage((int)this.Handle, null);
                    }
                    else
                    {
                        // The parent image is copied only with antialiasing on; without it the
                        // image is cleared.
                        if (!m_bUseAntialiasing)
                            Module.abmSetBackgroundImage((int)this.Handle, null);
                        else
                        {
                            // A transparent parent with no image shows its own parent through, so
                            // the lookup moves one level up and parent now refers to the
                            // grandparent.
                            if (img == null && bcol == System.Drawing.Color.Transparent)
                            {
                                parent = parent.Parent;
                                img = parent.BackgroundImage;

                                // With no image on the grandparent either, only its back colour is
                                // passed.
                                if (img == null)
                                {
                                    Module.abmSetBackgroundImage((int)this.Handle, null);
                                    bcol = parent.BackColor;
                                    Module.abmSetBackColorContainer((int)this.Handle, Module.colorref(bcol));
                                    return;
                                }

                            }


                            // The image is encoded as BMP in memory, and the stream's internal
                            // buffer is passed as the byte array.
                            MemoryStream stream = new MemoryStream();
                            img.Save(stream, ImageFormat.Bmp);

                            byte[] arr = stream.GetBuffer();

                            // When the lookup moved to the grandparent, the button's location is
                            // shifted by the parent's location into grandparent coordinates: a
                            // parent at (20, 30) and a button at (5, 5) give (25, 35).
                            Point loc = this.Location, parentLoc;

                            if (this.Parent != parent)
                            {
                                parentLoc = this.Parent.Location;
                                loc.X = parentLoc.X + loc.X;
                                loc.Y = parentLoc.Y + loc.Y;
                            }

                            Size sz = this.Size, parentSize;

                            parentSize = parent.Size;

                            // The descriptor tiles the image from offset 0 over the container's
                            // size, gives the button's rectangle within it and passes the
                            // container's back colour as a COLORREF.
                            WelneTorWrapper.BACKGROUND_IMAGE_DESC bdesc = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
                            bdesc.pointer = arr;
                            bdesc.nImageLayout = (int)ImageLayout.Tile;
                            bdesc.xOffset = 0;
                            bdesc.yOffset = 0;
                            bdesc.cxForm = parentSize.Width;
                            bdesc.cyForm = parentSize.Height;
                            Color colBack = parent.BackColor;
                            bdesc.colorFormBack = Module.colorref(colBack);
                            bdesc.xButton = loc.X;
                            bdesc.yButton = loc.Y;
                            bdesc.cxButton = sz.Width;
                            bdesc.cyButton = sz.Height;
                            Module.abmSetBackgroundImage((int)this.Handle, bdesc);
                        }
                    }
                }
                else
                {
                    // At design time a WelnetorPanel parent is skipped, and the picture is only
                    // linked in the other cases.
                    if ( (this.DesignMode || m_bPuoUsare ) && !( (this.DesignMode) && (parent.GetType() == typeof(WelnetorPanel)) ) )
                        Module.abmSetBackgroundPicture((int)this.Handle, (int)parent.Handle);
 
                }
            }
        }

        /// <summary>
        /// Advances the normal animation by one frame, in reverse when m_bAnimInvertPlay is set,
        /// and repaints the control and its children.
        /// </summary>
        protected void OnTimerNormal()
        {
            Module.abmAnimDisplayNextFrame((int)this.Handle, (short)WelnetorRadioButtonStandard.Animations.Normal, (m_bAnimInvertPlay) ? 1 : 0);
            this.Invalidate(true);
        }

        /// <summary>
        /// Advances the mouse-over animation by one frame, always forward.
        /// </summary>
        protected void OnTimerMouseOver()
        {
            Module.abmAnimDisplayNextFrame((int)this.Handle, (short)WelnetorRadioButtonStandard.Animations.MouseOver, 0);
            this.Invalidate(true);
        }

        /// <summary>
        /// Advances the pressed animation by one frame, always forward.
        /// </summary>
        protected void OnTimerPressed()
        {
            Module.abmAnimDisplayNextFrame((int)this.Handle, (short)WelnetorRadioButtonStandard.Animations.Pressed, 0);
            this.Invalidate(true);
        }

        /// <summary>
        /// Starts one of the three state animations. Each has its own native timer: 10 for normal,
        /// 11 for mouse-over and 12 for pressed. Starting one kills the other two, so only one
        /// state animates at a time.
        /// </summary>
        protected void StartAnim(int nWhichAnim)
        {
            // uElapse receives the timer id 10, 11 or 12 passed to abmSetTimer; the interval goes
            // in elapse.
            int uElapse = default(int);

            if (!(this.DesignMode || m_bPuoUsare))
                return;

            // A disabled control starts no animation.
            if(this.Enabled)  
            {
                int Hndl = (int)(this.Handle);

                switch(nWhichAnim)
                {
                    case (int)WelnetorRadioButtonStandard.Animations.Normal:
                        // Returns early if the state has no animation loaded or is already the
                        // active one, so repeated calls don't restart it.
                        if (Module.abmAnimExists(Hndl, (short)WelnetorRadioButtonStandard.Animations.Normal) == 0)
                            return;
                        if (m_nActiveAnimation == 1)
                            return;
                        Module.abmKillTimer(Hndl, 11);
                        Module.abmKillTimer(Hndl, 12);
                        // m_nActiveAnimation records 1, 2 or 3 for the running state.
                        m_nActiveAnimation = 1;
                        uElapse = 10;
                    break;

                    case (int)WelnetorRadioButtonStandard.Animations.MouseOver:
                        if (Module.abmAnimExists(Hndl, (short)WelnetorRadioButtonStandard.Animations.MouseOver) == 0)
                            return;
                        if (m_nActiveAnimation == 2)
                            return;
                    	Module.abmKillTimer(Hndl,10);
                        Module.abmKillTimer(Hndl,12);
                        m_nActiveAnimation = 2;
                        uElapse = 11;
                        break;

                    case (int)WelnetorRadioButtonStandard.Animations.Pressed:
                        if (Module.abmAnimExists(Hndl, (short)WelnetorRadioButtonStandard.Animations.Pressed) == 0)
                            return;
                        if (m_nActiveAnimation == 3)
                            return;
                        Module.abmKillTimer(Hndl, 10);
                        Module.abmKillTimer(Hndl, 11);
                        m_nActiveAnimation = 3;
                        uElapse = 12;
                        break;

                }

                // The chosen animation is rewound to its first frame before the timer is armed.
                Module.abmAnimResetFrames((int)this.Handle, (short)nWhichAnim);

                // A timer is set only when there is more than one frame; a single frame stays on
                // show without ticking.
                if (Module.abmAnimGetFramesCount((int)this.Handle, (short)nWhichAnim) > 1)
                {
                    int elapse;

                    // An m_nAnimFramesRate of -1 means the animation's own frame rate is used; any
                    // other value overrides it.
                    if (m_nAnimFramesRate == -1)
                        elapse = Module.abmAnimGetFrameRate((int)this.Handle, (short)nWhichAnim);
                    else
                        elapse = m_nAnimFramesRate;				
							        
                    Module.abmSetTimer((int)this.Handle, uElapse, elapse);
                }
              
            }
        }

        #endregion

        #region Public

        public void AboutBox()
        {
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(	Assembly.GetExecutingAssembly().Location );
            Module.abmAboutBox(fvi.ProductName, fvi.FileVersion, fvi.LegalCopyright);
        }

        public void DoClick()
        {
            // InvokeOnClick calls this control's OnClick, so Click handlers run as they would for
            // a user click.
            base.InvokeOnClick(this, new EventArgs());
        }

        /// <summary>
        /// Turns a sound on or off for the given event, passing the flag as 1 or 0; nothing happens
        /// without a valid handle.
        /// </summary>
        public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)]  bool bEnable)
        {
            if (m_bValidHandle)
                Module.abmEnableSound((int)this.Handle, (short)nSound, (bEnable) ? 1 : 0); 
        }

        /// <summary>
        /// Sets whether the given sound plays synchronously, with the flag passed as 1 or 0;
        /// nothing happens without a valid handle.
        /// </summary>
        public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
        {
            if (m_bValidHandle)
                Module.abmSetSoundSync((int)this.Handle, (short)nSound, (bSync) ? 1 : 0);
        }

        /// <summary>
        /// Writes one of the button images to a file in the given format and maps a non-zero native
        /// result to true; returns false without a valid handle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
        {
            if (!m_bValidHandle)
                return false;

            return ( Module.abmExportBtnImage((int)this.Handle, (short)nImage, strFilename, (int)(nFormat)) != 0 );
        }

        /// <summary>
        /// Converts the HBITMAP returned by the engine into a managed Bitmap, keeps it in
        /// m_bmpTempButton and returns it, so each call replaces the stored reference. Returns null
        /// without a valid handle.
        /// </summary>
        public Bitmap GetControlBitmap(ExportImage nImage)
        {
            if (!m_bValidHandle)
                return null;

            IntPtr pReturn = new System.IntPtr(Module.abmGetControlBitmap((int)this.Handle, (short)nImage));

            m_bmpTempButton = Bitmap.FromHbitmap(pReturn);

            return m_bmpTempButton;
        }

        /// <summary>
        /// Loads a template file through the engine and returns true on a non-zero native result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LoadTemplate(string strFilename)
        {
            if (!(DesignMode || m_bPuoUsare))
                return false;

            if (!m_bValidHandle)
                return false;

            // The delegate handed to the loader is bound to a CallBackClass instance whose m_pThis
            // points at this control.
            WelneTorWrapper.CallBackClass cb = new WelneTorWrapper.CallBackClass();

            cb.m_pThis = this;

            WelneTorWrapper.UpdatePropDelegate del = 
                new WelneTorWrapper.UpdatePropDelegate(cb.UpdateProperties);
           
            int ret =Module.abmLoadTemplate(del, (int)this.Handle, strFilename);
            // Repaints after the load, whatever the result.
            Invalidate();

            return (ret != 0);
        }

        /// <summary>
        /// Saves the button's settings to a template file and returns true on a non-zero native
        /// result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveTemplate(string strFilename)
        {
            if (!m_bValidHandle)
                return false;

            return (Module.abmSaveTemplate((int)this.Handle, strFilename) != 0);
        }

        /// <summary>
        /// Works like SaveTemplate but goes through abmSaveTemplateEx.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveTemplateEx(string strFilename)
        {
            if (!m_bValidHandle)
                return false;

            return (Module.abmSaveTemplateEx((int)this.Handle, strFilename) != 0);
        }

        /// <summary>
        /// Sets a directory for the given template binary type; no window handle is passed, so the
        /// call is not tied to this button.
        /// </summary>
        public void SetTemplateBinDir(TplBinTypes nType,string strDirPath)
        {
            Module.abmSetTemplateBinDir((short)nType, strDirPath);
        }

        /// <summary>
        /// Clears the engine's button cache; no handle of this control is passed.
        /// </summary>
        public void ClearButtonCache()
        {
            Module.abmClearButtonCache();
        }

        /// <summary>
        /// Returns the cache size reported by the engine.
        /// </summary>
        public Int32 GetButtonCacheSize()
        {
            return Module.abmGetButtonCacheSize();
        }

        /// <summary>
        /// Assigns a picture from an existing GDI bitmap handle, repaints, and returns true on a
        /// non-zero native result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetPictureFromHandle(Pictures nPicture, Int32 hBitmap)
        {
            if (!m_bValidHandle)
                return false;

            int ret = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, hBitmap);
             
            this.Invalidate();

            return (ret != 0);
        }

        /// <summary>
        /// Works like SetPictureFromHandle but starts from a managed Bitmap, which is converted to
        /// a GDI handle first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
        {
            if (!m_bValidHandle)
                return false;

            // GetHbitmap creates a new GDI bitmap each call, and the handle is passed to the
            // native side as a 32-bit value, then deleted once the engine has copied it.
            IntPtr hBitmap = bmp.GetHbitmap();

            int ret = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, hBitmap.ToInt32());
            Module.DeleteObject(hBitmap);

            this.Invalidate();

            return (ret != 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool RefreshTransparentControl()
        {
            if (!m_bValidHandle)
                return false;

            // The background bitmap is refreshed before the native refresh, so the engine redraws
            // over the current parent background.
            SetBackgroundPicture();

            int retVal = Module.abmRefreshTransparentControl((int)this.Handle);
            this.Invalidate();
            return (retVal != 0);
        }

        /// <summary>
        /// Passes a whole-control transparency factor to the engine, repaints, and returns true on
        /// a non-zero result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetTotalTransparentFactor(Int16 nFactor)
        {
            if (!m_bValidHandle)
                return false;

            int retVal = Module.abmSetTotalTransparentFactor((int)this.Handle, nFactor);
            this.Invalidate();
            return (retVal != 0);
        }

        /// <summary>
        /// Turns the engine's button cache on or off; no handle is passed.
        /// </summary>
        public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
            Module.abmEnableButtonCache(bEnable);
        }

        /// <summary>
        /// Sets child clipping for this control's window, with the flag passed as 1 or 0; there is
        /// no m_bValidHandle test here.
        /// </summary>
        public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
        {
            Module.abmSetClipChildren((int)this.Handle, (bSet) ? 1 : 0);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The setter does nothing unless design mode or m_bPuoUsare allows it; the value is stored
        /// first and sent to the engine only when the handle is valid.
        /// </summary>
        [Category("Appearance")]
        [Description("Shape of the button")]
        public Shapes Shape
        {
            get
            {
                return m_nShape;
            }

            set
            {
                if (!(DesignMode || m_bPuoUsare))
                    return;

                m_nShape = value;

                if (m_bValidHandle)
                {
                    Module.abmSetShape((int)this.Handle, (short)m_nShape);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Unlike Shape, the slant is stored and sent without the design-mode or m_bPuoUsare test.
        /// </summary>
        [Category("Appearance")]
        [Description("Slant of a parallelogram shaped button")]
        public Grades Slant
        {
            get
            {
                return m_nSlant;
            }

            set
            {
                m_nSlant = value;

                if (m_bValidHandle)
                {
                    Module.abmSetSlant((int)this.Handle, (short)m_nSlant);
                    Invalidate(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Surface of the button")]
        public Surfaces Surface
        {
            get
            {
                return m_nSurface;
            }
            set
            {
                if (!(DesignMode || m_bPuoUsare))
                    return;

                m_nSurface = value;

                if (m_bValidHandle)
                {
                    // With the BitmapButton style the value stays stored, but nothing is sent to
                    // the engine unless the surface is Flat.
                    if ( (m_nStyle == (int)ButtonStyles.BitmapButton) && (m_nSurface != Surfaces.Flat) )
                        return;

                    // VistaAero sets the caption's normal text colour to white before the surface
                    // is applied.
                    if (m_nSurface == Surfaces.VistaAero)					
                    {
                        Color col = Color.FromArgb(0xff,0xff,0xff);
                        m_tdescCaption.ColorNormal = col;
                    }

                    Module.abmSetSurface((int)this.Handle, (short)m_nSurface);

                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The engine is called only when the value changes and a valid handle exists, and the
        /// colour is passed as a COLORREF.
        /// </summary>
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
        /// The surface colour properties hold SurfaceColor objects, and SetColorSettings writes
        /// into the object each getter returns.
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the button surface")]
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

    }
}
