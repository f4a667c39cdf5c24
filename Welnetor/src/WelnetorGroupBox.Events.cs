/*
 * Wraps a native rendering engine in a WinForms Panel, reaching it through Module calls keyed by
 * the control's window handle. OnHandleCreated links that handle first and sets m_bValidHandle. It
 * then pushes settings, either from the base64 block in m_bbsSettings or field by field;
 * OnHandleDestroyed unlinks and clears the flag. Setters and change handlers test the flag, so
 * values set without a handle stay in fields until the handle is created. OnPaint gives the engine
 * the device context and the m_nStatus bit flags (2 for focus, 8 for disabled), then clips the
 * control to the region the engine returns. Mouse hits on cells, WM_TIMER ticks and the engine's
 * sound-done message come back as CellClick, SoundDone and the three timer handlers.
 */
namespace Welnetor
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using WelneTorWrapper;

    public partial class WelnetorGroupBox : System.Windows.Forms.Panel
    {
        // -----------------------------------------------------------------------------------------------
        #region Public Events
        public event __Delegate_SoundDone SoundDone
        {
            // Synchronized on an instance accessor locks on this control. Adding and removing
            // therefore serialize with each other and with raise_SoundDone.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bh = (__Delegate_SoundDone)Delegate.Combine(bh, value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bh = (__Delegate_SoundDone)Delegate.Remove(bh, value); }
        }

        /// <summary>
        /// Same pattern as SoundDone: handlers are combined and removed under the instance lock.
        /// </summary>
        public event __Delegate_CellClick CellClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bi = (__Delegate_CellClick)Delegate.Combine(bi, value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bi = (__Delegate_CellClick)Delegate.Remove(bi, value); }
        }

        public event __Delegate_PaintDone PaintDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_paintDone = (__Delegate_PaintDone)Delegate.Combine(m_paintDone, value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_paintDone = (__Delegate_PaintDone)Delegate.Remove(m_paintDone, value); }
        }

        /// <summary>
        /// Runs under the same lock as the add and remove accessors. A handler that subscribes or
        /// unsubscribes from another thread blocks until this call returns. Sounds arrives from
        /// WndProc, which casts the message's WParam to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_SoundDone(Sounds nSound)
        {
            if (bh != null)
            {
                bh(nSound);
            }
        }

        /// <summary>
        /// Raised from OnMouseUp with the value abmCellsCheckMouse returned, only when that value
        /// is not -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_CellClick(short nUniqueID)
        {
            if (bi != null)
            {
                bi(nUniqueID);
            }
        }

        /// <summary>
        /// Raised from OnPaint only after the engine has returned a non-zero region, so it does not
        /// fire on every paint.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_PaintDone(System.Windows.Forms.PaintEventArgs e)
        {
            if (m_paintDone != null)
            {
                m_paintDone(e);
            }
        }
        #endregion

        // -----------------------------------------------------------------------------------------------
        #region Event Delegates
        public delegate void __Delegate_SoundDone(Sounds nSound);
        public delegate void __Delegate_CellClick(short nUniqueID);
        public delegate void __Delegate_PaintDone(System.Windows.Forms.PaintEventArgs e);
        #endregion

        /// <summary>
        /// Designer hook for a BoxedSettings property: it always returns true, so the property is
        /// always written. Its real work is the side effect of refreshing m_bbsSettings.m_strBoxed,
        /// which OnHandleCreated later passes to Module.ReloadSettings. Without a linked handle it
        /// returns true at once and leaves the previous base64 block unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSettings()
        {
            if (!m_bValidHandle)
            {
                return true;
            }

            // abmPrepareControlSettings fills nFileSize and pBuffer in this descriptor. Those two
            // fields are then read to copy the native bytes out.
            WelneTorWrapper.BOXEDFILE_DESC structBoxedFileDesc = new WelneTorWrapper.BOXEDFILE_DESC();
            byte[] buffer;
            int i;

            // Prepare the boxed file desc
            Module.abmPrepareControlSettings((int)this.Handle, structBoxedFileDesc);

            // Allocate a buffer for the boxed file
            buffer = new byte[structBoxedFileDesc.nFileSize];
            buffer.Initialize();

            // Copy it into a managed array
            for (i = 0; i < structBoxedFileDesc.nFileSize; i++)
            {
                // Copies the native buffer one byte at a time into the managed array. The base64
                // text is built from this managed copy, taken before abmFreeControlSettings is
                // called. Every 3 bytes become 4 base64 characters, so 300 bytes give a
                // 400-character string.
                unsafe
                {
                    buffer[i] = *((byte*)(structBoxedFileDesc.pBuffer) + i);
                }
            }

            // Convert it to base64
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(buffer, 0, buffer.Length);

            // Free resources
            Module.abmFreeControlSettings((int)this.Handle);

            // Both paths return true; there is no case in which this property is skipped.
            return true;
        }

        /// <summary>
        /// Sends one text position's font to the engine as a LOGFONT. Nothing happens without a
        /// linked handle or with a null font, and the Font stays only in its field.
        /// OnHandleCreated's field-by-field path calls this once for each of the nine positions
        /// after m_bValidHandle is set, which is why those calls take effect.
        /// </summary>
        protected void SetButtonFont(TextPositions pos, System.Drawing.Font font)
        {
            if (m_bValidHandle)                 // Can only be done is we have a valid HWND
            {
                if (font != null)
                {
                    WelneTorWrapper.LOGFONT lf = new WelneTorWrapper.LOGFONT();

                    // ToLogFont fills the LOGFONT from the GDI+ font. The face name is then set
                    // again from font.Name so the engine receives the same family the Font
                    // reports.
                    font.ToLogFont(lf);
                    lf.lfFaceName = font.Name; // Ensure that LOGFONT info is the same as Font

                    Module.abmSetFontText((int)this.Handle, (short)(pos), lf);
                    Invalidate(); // Force repaint
                }
            }
        }

        /// <summary>
        /// The engine draws the whole control through a raw HDC. It uses the current m_nStatus
        /// flags, which the focus and enabled handlers keep up to date.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int iRgn;
            System.Drawing.Region rgnNew;
            IntPtr hdc;
            int hWnd;
            System.Drawing.Graphics dc;

            dc = e.Graphics;
            hWnd = (int)this.Handle;
            // While the HDC is held the Graphics object must not be used. ReleaseHdc therefore
            // comes right after the engine call.
            hdc = dc.GetHdc();
            Module.abmButtonRender(hWnd, (int)hdc, m_nStatus);
            dc.ReleaseHdc(hdc);

            // Get the new surface region if the buttons is clickable or has texts around corners
            iRgn = Module.abmGetRgn(hWnd);
            // A zero result means the engine supplied no region. In that case the control keeps
            // its current Region and PaintDone is not raised.
            if (iRgn != 0)
            {
                // FromHrgn builds a managed Region from the native handle. That lets the native
                // region be deleted and the temporary Region disposed right after.
                rgnNew = System.Drawing.Region.FromHrgn(new IntPtr(iRgn));

                // A clone is assigned because rgnNew is disposed two lines later. The control must
                // not keep a reference to a disposed Region.
                this.Region = (System.Drawing.Region)rgnNew.Clone();
                Module.abmDeleteRgn(iRgn);
                rgnNew.Dispose();

                raise_PaintDone(e);
            }
        }

        /// <summary>
        /// A left press tells the engine about the press (last argument 1) at the pointer position.
        /// This call's return value is ignored.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Module.abmCellsCheckMouse((int)this.Handle, e.X, e.Y, 1);
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                short nClicked;

                // The release pass (last argument 0) returns the unique ID of the cell under the
                // pointer, or -1 when none was hit.
                nClicked = Module.abmCellsCheckMouse((int)this.Handle, e.X, e.Y, 0);

                if (nClicked != -1)
                {
                    raise_CellClick(nClicked);
                }
            }

            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Bit 2 of m_nStatus marks focus for abmButtonRender. Invalidate(true) repaints the child
        /// controls too. Example: status 0 becomes 2 on focus, and becomes 10 if the control is
        /// then disabled.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            m_nStatus |= 2;
            this.Invalidate(true);
        }

        /// <summary>
        /// Clears only bit 2, leaving the disabled bit as it was. For example, 10 becomes 8.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            m_nStatus &= ~2;
            this.Invalidate(true);
        }

        /// <summary>
        /// Bit 8 of m_nStatus mirrors !Enabled. Toggling it does not touch the focus bit.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                m_nStatus &= ~8;
            }
            else
            {
                m_nStatus |= 8;
            }
            this.Invalidate(true);

            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Unlinks before base.OnHandleDestroyed, while Handle still names the window the engine
        /// knows. Clearing m_bValidHandle makes later setters skip their engine calls until a new
        /// handle is created and linked.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            Module.abmButtonUnlink((int)this.Handle);
            m_bValidHandle = false;

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Keeps the engine's container colour in step with the parent, but only while this control
        /// has no container colour of its own (m_colorContainer Empty).
        /// </summary>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            // Only if this control is not colored it's good to follow the parent color...
            if (this.m_colorContainer == System.Drawing.Color.Empty)
            {
                System.Drawing.Color clrFather;
                clrFather = this.Parent.BackColor;

                // A transparent parent hands on the grandparent's colour, and that colour is
                // passed by abmSetBackColorContainer.
                if (clrFather == System.Drawing.Color.Transparent)
                {
                    // Example: a Transparent panel inside a white form passes on white. If the
                    // grandparent is missing, or is also Transparent, no container colour is sent.
                    if (this.Parent.Parent != null)
                    {
                        clrFather = this.Parent.Parent.BackColor;
                    }
                }
                if (clrFather != System.Drawing.Color.Transparent)
                {
                    Module.abmSetBackColorContainer((int)this.Handle, Module.colorref(clrFather));
                }

                // Recomputed here because the container colour has just changed. Note that it is
                // called only on the branch that follows the parent.
                SetBackgroundPicture();
            }

            // Runs whether or not the control has its own container colour. It receives the
            // parent's raw BackColor, even when that colour is Transparent.
            this.m_colorSurfaceNormal.OnChangedContainerColor(this.Parent.BackColor);
            Invalidate(true);

            base.OnParentBackColorChanged(e);
        }

        /// <summary>
        /// Base runs first, so this.BackColor already holds the new value when it is copied to the
        /// normal surface colour.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);

            this.m_colorSurfaceNormal.BackColor = this.BackColor;
        }

        /// <summary>
        /// Forwards the new ForeColor to the caption's normal colour.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);

            this.m_tdescCaption.ColorNormal = this.ForeColor;
        }

        /// <summary>
        /// Keeps the caption descriptor's text equal to the control's Text.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            m_tdescCaption.Text = this.Text;
        }

        /// <summary>
        /// Moving changes what lies behind the control, so the background is rebuilt. This is
        /// skipped without a linked handle.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            if (m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// The engine learns the new size before the background is rebuilt. This order lets
        /// SetBackgroundPicture work with the new dimensions.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (m_bValidHandle)
            {
                Module.abmSetSize((int)this.Handle, this.Size.Width, this.Size.Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// A new parent background image means the copied background must be rebuilt, but only once
        /// a handle is linked.
        /// </summary>
        protected override void OnParentBackgroundImageChanged(EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);

            if (m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// Passed to StartAnim as int. OnHandleCreated and SetPictureFile both start ANIM_NORMAL.
        /// </summary>
        protected enum ActiveAnimations
        {
            ANIM_PRESSED = 3,
            ANIM_MOUSEOVER = 2,
            ANIM_NORMAL = 1,
            ANIM_NONE = 0
        }

        protected enum ButtonStyles
        {
            Bitmap = 4
        }

        /// <summary>
        /// Intercepts the messages the engine posts to this window and hands every other message to
        /// the base class. Every message except the sound-done one still reaches the base class,
        /// including timer and destroy messages.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            int hWnd;
            int iChoice;

            // WM_TIMER
            if (msg.Msg == 0x113)
            {
                // WParam carries the timer ID. IDs 10, 11 and 12 select the normal, mouse-over and
                // pressed animation steps, and any other ID is ignored here.
                switch ((int)(msg.WParam))
                {
                    case 10:
                        // Default (normal) animation
                        OnTimerNormal();
                        break;

                    case 11:
                        // Mouse over animation
                        OnTimerMouseOver();
                        break;

                    case 12:
                        // Pressed animation
                        OnTimerPressed();
                        break;
                }
            }

            // 0x2 is WM_DESTROY. The three animation timers are killed while the handle is still
            // valid, so no tick arrives for a destroyed window.
            if (msg.Msg == 0x2)
            {
                hWnd = (int)this.Handle;

                Module.abmKillTimer(hWnd, 10);
                Module.abmKillTimer(hWnd, 11);
                Module.abmKillTimer(hWnd, 12);
            }

            // m_valSoundDoneMessage is read once from the engine in InitCommonProperties. This
            // message is consumed here and never passed to base.WndProc.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                // WParam holds the Sounds value of the sound that finished, cast straight to the
                // enum.
                iChoice = msg.WParam.ToInt32();

                raise_SoundDone((Sounds)iChoice);

                // The sound thread is closed after the handlers have run, so handlers see it still
                // open.
                Module.abmCloseSoundThread(Handle.ToInt32());
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        /// <summary>
        /// Stored even without a handle and pushed to the engine again in OnHandleCreated. When
        /// neither DesignMode nor m_bPuoUsare is true, assignments are silently ignored and the old
        /// value stays.
        /// </summary>
        [Category("Appearance"), Description("Sets the GroupBox in Hollow mode")]
        public bool HollowFrame
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bHollowFrame; }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (DesignMode || m_bPuoUsare)
                {
                    m_bHollowFrame = value;

                    if (m_bValidHandle)
                    {
                        Module.abmSetHollowFrame((int)this.Handle, m_bHollowFrame);
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// InitCommonProperties runs first. The assignments after it override or add the group
        /// box's own defaults.
        /// </summary>
        public WelnetorGroupBox()
            : base()
        {
            InitCommonProperties();
            m_nStyle = 3;
            m_bClickable = false;
            m_nSurface = Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            m_bHollowFrame = false;
            // Starts true; at run time OnHandleCreated clears it when Module.GetInitInfo() returns
            // false.
            m_bPuoUsare = true;
        }

        // InitCommonProperties: the defaults of CommonElements.Init() on this control's fields, where
        // the constructor does not set them.
        protected void InitCommonProperties()
        {
            // Sets only fields; no engine call is made here, since no handle exists yet.
            // OnHandleCreated later pushes these values.
            m_nAnimFramesRate = -1;
            m_align = System.Drawing.ContentAlignment.MiddleCenter;
            m_nShape = Shapes.Rectangle;
            m_nSlant = Grades.Low;
            m_nPicturePosition = PictPositions.CenterMiddle;
            m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
            m_bButtonCustomRaised = true;
            m_bMovePictureOnPress = true;
            m_colorForeDisabled = System.Drawing.Color.DarkGray;
            m_strHyperlink = "";
            m_nSmoothEdges = Smooths.None;
            m_strTagEx = "";
            m_bPictureKeepRatio = true;
            m_nFocusMode = FocusModes.None;
            m_nSpecialEffect = SpecialEffects.None;
            m_nCaptionWordWrapPerc = 90;
            m_nSpecialEffectFactor = SpecialEffectsFactors.VeryHigh;
            m_nFlatPillowFactor = Grades.VeryHigh;
            m_nShadowMode = ShadowModes.None;
            m_nOrientation = Orientations.All;
            m_bPictureVisible = true;
            m_nTextCaptionAlignment = CaptionAlign.Center;
            m_nCornerFactor = 60;
            m_bUseAntialiasing = true;
            // Teal is the default transparent key colour, used together with
            // TranspModes.UseLeftTopPixel set above.
            m_colorPictureTransp = System.Drawing.Color.FromArgb(0, 128, 128);

            // Each text position gets its own Font instance, so changing one position's font does
            // not affect the others.
            m_fontCaption = new System.Drawing.Font("Arial", 8); m_fontLeftTop = new System.Drawing.Font("Arial", 8); m_fontCenterTop = new System.Drawing.Font("Arial", 8);
            m_fontRightTop = new System.Drawing.Font("Arial", 8); m_fontLeftMiddle = new System.Drawing.Font("Arial", 8); m_fontRightMiddle = new System.Drawing.Font("Arial", 8);
            m_fontLeftBottom = new System.Drawing.Font("Arial", 8); m_fontCenterBottom = new System.Drawing.Font("Arial", 8); m_fontRightBottom = new System.Drawing.Font("Arial", 8);

            m_colorLight = System.Drawing.Color.White;
            m_nLightDirection = LightDirections.NorthWest;
            m_nShapeHeadFactor = 50;
            m_nShapeLineFactor = 50;
            m_nSurfaceTransparentZone = TranspZones.WholeButton;

            m_colorVistaGlossyEffectUpper = System.Drawing.Color.FromArgb(104, 124, 172);
            m_nVistaOpacityGlossyEffectUpper = 217;
            m_colorVistaGlossyEffectLower = System.Drawing.Color.FromArgb(170, 181, 208);
            m_nVistaOpacityGlossyEffectLower = 74;
            m_colorVistaOuterBorder = System.Drawing.Color.FromArgb(117, 125, 149);
            m_colorVistaInnerBorder = System.Drawing.Color.FromArgb(191, 196, 206);
            m_colorVistaInnerBorderPressed = System.Drawing.Color.FromArgb(75, 75, 75);
            m_colorVistaMiddleBorder = System.Drawing.Color.FromArgb(3, 7, 13);
            m_colorVistaGlossyEmphUpper = System.Drawing.Color.FromArgb(255, 255, 255);
            m_nVistaOpacityGlossyEmphUpper = 85;
            m_colorVistaGlossyEmphLower = System.Drawing.Color.FromArgb(255, 255, 255);
            m_nVistaOpacityGlossyEmphLower = 1;
            m_colorVistaGlossyEmphUpperPressed = System.Drawing.Color.FromArgb(0, 0, 0);
            m_nVistaOpacityGlossyEmphUpperPressed = 150;
            m_colorVistaGlossyEmphLowerPressed = System.Drawing.Color.FromArgb(0, 0, 0);
            m_nVistaOpacityGlossyEmphLowerPressed = 100;
            m_colorVistaGlowBack = System.Drawing.Color.FromArgb(0, 0, 0);
            m_colorVistaGlow = System.Drawing.Color.FromArgb(48, 115, 206);
            m_colorVistaGlowChecked = System.Drawing.Color.FromArgb(87, 198, 239);
            m_colorVistaGlowCheckedMouseOver = System.Drawing.Color.FromArgb(112, 212, 255);
            m_colorVistaGlossyChecked = System.Drawing.Color.FromArgb(24, 56, 158);
            m_colorVistaGlossyCheckedMouseOver = System.Drawing.Color.FromArgb(15, 58, 191);
            m_nVistaLook = VistaLooks.LookStandard;
            m_nVistaGlossyShape = VistaGlossyShapes.GlossyShapeRect;
            m_nSpotlightType = SpotlightTypes.Radial;
            m_nPictureReflectivityPerc = 50;
            m_nPictureReflectHeightPerc = 50;
            m_colorVistaGlowBottom = System.Drawing.Color.FromArgb(67, 83, 122);

            m_colorOffice2007InnerBorder = System.Drawing.Color.FromArgb(255, 255, 255);
            m_colorOffice2007OuterBorder = System.Drawing.Color.FromArgb(121, 157, 182);
            m_colorOffice2007NorthTop = System.Drawing.Color.FromArgb(220, 252, 255);
            m_colorOffice2007NorthBottom = System.Drawing.Color.FromArgb(125, 195, 236);
            m_colorOffice2007SouthTop = System.Drawing.Color.FromArgb(93, 174, 221);
            m_colorOffice2007SouthBottom = System.Drawing.Color.FromArgb(177, 252, 255);
            m_colorOffice2007InnerBorderMouseOver = System.Drawing.Color.FromArgb(255, 255, 255);
            m_colorOffice2007OuterBorderMouseOver = System.Drawing.Color.FromArgb(191, 167, 121);
            m_colorOffice2007NorthTopMouseOver = System.Drawing.Color.FromArgb(255, 253, 235);
            m_colorOffice2007NorthBottomMouseOver = System.Drawing.Color.FromArgb(255, 235, 182);
            m_colorOffice2007SouthTopMouseOver = System.Drawing.Color.FromArgb(255, 214, 56);
            m_colorOffice2007SouthBottomMouseOver = System.Drawing.Color.FromArgb(255, 232, 167);
            m_colorOffice2007InnerBorderPressed = System.Drawing.Color.FromArgb(241, 167, 74);
            m_colorOffice2007OuterBorderPressed = System.Drawing.Color.FromArgb(147, 125, 90);
            m_colorOffice2007NorthTopPressed = System.Drawing.Color.FromArgb(244, 185, 127);
            m_colorOffice2007NorthBottomPressed = System.Drawing.Color.FromArgb(255, 175, 71);
            m_colorOffice2007SouthTopPressed = System.Drawing.Color.FromArgb(255, 151, 8);
            m_colorOffice2007SouthBottomPressed = System.Drawing.Color.FromArgb(255, 196, 68);

            m_colorOffice2003North = System.Drawing.Color.FromArgb(220, 235, 254);
            m_colorOffice2003South = System.Drawing.Color.FromArgb(142, 179, 231);
            m_colorOffice2003NorthMouseOver = System.Drawing.Color.FromArgb(255, 213, 140);
            m_colorOffice2003SouthMouseOver = System.Drawing.Color.FromArgb(255, 173, 85);
            m_colorOffice2003BorderMouseOver = System.Drawing.Color.FromArgb(0, 0, 128);
            m_colorOffice2003NorthPressed = System.Drawing.Color.FromArgb(254, 145, 78);
            m_colorOffice2003SouthPressed = System.Drawing.Color.FromArgb(255, 211, 142);
            m_colorOffice2003BorderPressed = System.Drawing.Color.FromArgb(0, 0, 128);

            m_nVistaOuterBorderWidth = 2; m_nVistaMiddleBorderWidth = 2; m_nVistaInnerBorderWidth = 2;
            m_nOffice2007OuterBorderWidth = 2; m_nOffice2007InnerBorderWidth = 2; m_nOffice2003BorderWidth = 2;

            // The six surface colours and nine text descriptors must be non-null. OnHandleCreated
            // and the change handlers call them without null checks.
            m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
            m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
            m_tdescCaption = new TextDescriptor((short)TextPositions.Caption, "", System.Drawing.Color.Black);
            m_tdescLT = new TextDescriptor((short)TextPositions.LeftTop, "", System.Drawing.Color.Black);
            m_tdescCT = new TextDescriptor((short)TextPositions.CenterTop, "", System.Drawing.Color.Black);
            m_tdescRT = new TextDescriptor((short)TextPositions.RightTop, "", System.Drawing.Color.Black);
            m_tdescLM = new TextDescriptor((short)TextPositions.LeftMiddle, "", System.Drawing.Color.Black);
            m_tdescRM = new TextDescriptor((short)TextPositions.RightMiddle, "", System.Drawing.Color.Black);
            m_tdescLB = new TextDescriptor((short)TextPositions.LeftBottom, "", System.Drawing.Color.Black);
            m_tdescCB = new TextDescriptor((short)TextPositions.CenterBottom, "", System.Drawing.Color.Black);
            m_tdescRB = new TextDescriptor((short)TextPositions.RightBottom, "", System.Drawing.Color.Black);
            m_texture = new TextureDesc();

            m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
            // Every BoxedBinary starts with an empty boxed string. An empty m_strBoxed is what
            // ApplyBoxedPicture, ApplyBoxedSound and ApplyBoxedCursor receive when nothing has
            // been boxed.
            m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
            m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
            m_bbsSettings = new BoxedBinary("");

            m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
            m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
            m_bbsSoundMouseOut = new BoxedBinary("");

            m_strCursor = "";
            m_bbsCursor = new BoxedBinary("");

            // Read once per control. WndProc compares each incoming message number against this
            // value.
            m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();

            // Seeded with the system double-click time in milliseconds.
            m_previousClick = SystemInformation.DoubleClickTime;
        }

        // Set the picture file
        protected void SetPictureFile(int nWhichPicture, String str)
        {
            // The switch records the path in the matching field, so it survives until
            // OnHandleCreated even when no handle exists. An index outside the six listed cases
            // leaves bbs null.
            BoxedBinary bbs = null;
            switch (nWhichPicture)
            {
                case (int)Pictures.Normal: m_strPicture = str; bbs = m_bbsPicture; break;
                case (int)Pictures.Pressed: m_strPicturePressed = str; bbs = m_bbsPicturePressed; break;
                case (int)Pictures.MouseOver: m_strPictureMouseOver = str; bbs = m_bbsPictureMouseOver; break;
                case (int)Pictures.Custom: m_strPictureCustom = str; bbs = m_bbsPictureCustom; break;
                case (int)Pictures.Texture: m_strPictureTexture = str; bbs = m_bbsPictureTexture; break;
                case (int)Pictures.Disabled: m_strPictureDisabled = str; bbs = m_bbsPictureDisabled; break;
            }
            // Without a linked handle, only the path is kept.
            if (m_bValidHandle == false)
                return;
            // A zero result means the engine rejected the file, and then nothing is boxed. In the designer a
            // file it takes is boxed into the control's resources.
            if (Module.SetPicture(Handle.ToInt32(), nWhichPicture, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            // Only the normal picture restarts the normal animation; the other slots just repaint.
            if (nWhichPicture == (int)Pictures.Normal)
                StartAnim((int)ActiveAnimations.ANIM_NORMAL);
            Invalidate();
        }

        // Set the sound file
        protected void SetSoundFile(int nWhichSound, String str)
        {
            // Mirrors SetPictureFile for the four sound slots: the path is stored first and the
            // engine is called only with a handle.
            BoxedBinary bbs = null;
            switch (nWhichSound)
            {
                case (int)Sounds.MouseDown: m_strSoundMouseDown = str; bbs = m_bbsSoundMouseDown; break;
                case (int)Sounds.MouseUp: m_strSoundMouseUp = str; bbs = m_bbsSoundMouseUp; break;
                case (int)Sounds.MouseOver: m_strSoundMouseOver = str; bbs = m_bbsSoundMouseOver; break;
                case (int)Sounds.MouseOut: m_strSoundMouseOut = str; bbs = m_bbsSoundMouseOut; break;
            }
            if (m_bValidHandle == false)
                return;
            // A zero result means the engine rejected the sound file, and then nothing is boxed.
            if (Module.SetSound(Handle.ToInt32(), nWhichSound, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            // Repaints even when the engine rejected the file.
            Invalidate();
        }

        // Set the cursor file
        protected void SetCursorFile(String str)
        {
            // The path is stored before the handle check, so OnHandleCreated can apply it later
            // through ApplyBoxedCursor.
            m_strCursor = str;
            if (m_bValidHandle == false)
                return;
            // nRes of 0 means the engine did not accept the cursor.
            short nRes = Module.abmSetCursor(Handle.ToInt32(), str);
            // An empty path clears any previously boxed cursor.
            if (m_strCursor.Equals(""))
                m_bbsCursor.m_strBoxed = "";
            // On rejection both the path and the boxed copy are cleared. The designer step below
            // then boxes nothing, because the path is now empty.
            if (nRes == 0)
            {
                m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
            }
            // Example: in the designer, an accepted cursor path is boxed into m_bbsCursor. A
            // rejected one leaves both fields empty. At run time nothing is boxed.
            if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
                m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
            Invalidate();
        }

        /// <summary>
        /// Base runs first so the handle exists. Every later engine call in this method is keyed by
        /// it.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            int hWnd = Handle.ToInt32();
            // The designer flag decides both the link mode and whether the run-time checks and
            // ambient user mode apply.
            bool bDesignMode = Module.IsDesignerHosted(this);

            // ButtonLink must come first, since every later engine call is keyed by this handle.
            Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
            // The size is pushed right after linking, before any other setting reaches the engine.
            Module.abmSetSize(hWnd, Width, Height);
            // The handle is valid once it is linked: from here on settings reach the engine.
            m_bValidHandle = true;

            // At run time, m_bPuoUsare is cleared when the engine's init info says no.
            if (bDesignMode == false && Module.GetInitInfo() == false)
                m_bPuoUsare = false;
            // When run-time use is not allowed, only an auto back colour is set before returning.
            // Hollow frame, surfaces, texts, texture, background and style are all skipped in that
            // case.
            if (bDesignMode == false && m_bPuoUsare == false)
            {
                // 0 is the value this path sends to set the back colour to auto.
                Module.abmSetBackColor(hWnd, 0); // force "auto"
                return;
            }
            // String arguments are sent as Unicode from here on.
            Module.abmUseUnicodeStrings(1);

            // A true result means the boxed settings block from ShouldSerializeBoxedSettings was
            // restored in one call. Only the run-time ambient steps and the container colour are
            // then redone. A false result falls back to pushing each field from the values in
            // memory.
            if (Module.ReloadSettings(this, m_bbsSettings) == false)
            {
                // This fallback pushes each field in order.
                Module.abmSetSlant(hWnd, (short)m_nSlant);
                Module.abmSetSurface(hWnd, (short)m_nSurface);

                Module.abmSetPicturePosition(hWnd, (short)m_nPicturePosition);
                Module.abmSetPictureXOffset(hWnd, m_nPictureXOffset);
                Module.abmSetPictureYOffset(hWnd, m_nPictureYOffset);
                Module.abmSetPictureTranspMode(hWnd, (short)m_nPictureTranspMode);

                Module.abmSetButtonCustomRaised(hWnd, m_bButtonCustomRaised ? 1 : 0);
                Module.abmSetMovePictureOnPress(hWnd, m_bMovePictureOnPress ? 1 : 0);
                Module.abmSetButtonRaiseFactor(hWnd, m_nButtonRaiseFactor);

                // Highlight and shadow colours are sent only when set. An Empty colour sends
                // nothing, leaving the engine's current value.
                if (m_colorHighlight != System.Drawing.Color.Empty)
                    Module.abmSetHighlightColor(hWnd, Module.colorref(m_colorHighlight));
                if (m_colorShadow != System.Drawing.Color.Empty)
                    Module.abmSetShadowColor(hWnd, Module.colorref(m_colorShadow));
                // The disabled fore colour is always sent. InitCommonProperties gives it DarkGray,
                // so it is never Empty by default.
                Module.abmSetForeColorDisabled(hWnd, Module.colorref(m_colorForeDisabled));

                Module.abmSetSmoothEdges(hWnd, (short)m_nSmoothEdges);
                Module.abmSetPictureKeepRatio(hWnd, m_bPictureKeepRatio ? 1 : 0);
                Module.abmSetFocusMode(hWnd, (short)m_nFocusMode);
                Module.abmSetCaptionWordWrapPerc(hWnd, m_nCaptionWordWrapPerc);
                Module.abmSetClickable(hWnd, m_bClickable ? 1 : 0);

                // set attributes affecting the rendering the second time
                Module.abmSetForeColor(hWnd, Module.colorref(ForeColor));
                Module.abmSetSpecialEffectFactor(hWnd, (short)m_nSpecialEffectFactor);
                Module.abmSetFlatPillowFactor(hWnd, (short)m_nFlatPillowFactor);
                Module.abmSetShadowMode(hWnd, (short)m_nShadowMode);
                Module.abmSetOrientation(hWnd, (short)m_nOrientation);
                Module.abmSetPictureVisible(hWnd, m_bPictureVisible ? 1 : 0);
                Module.abmSetTextCaptionAlignment(hWnd, (short)m_nTextCaptionAlignment);
                Module.abmSetSpotlightOffsetX(hWnd, m_nSpotlightOffsetX);
                Module.abmSetSpotlightOffsetY(hWnd, m_nSpotlightOffsetY);
                Module.abmSetSpotlightResizeWidth(hWnd, m_nSpotlightResizeWidth);
                Module.abmSetSpotlightResizeHeight(hWnd, m_nSpotlightResizeHeight);
                Module.abmSetRoundness(hWnd, m_nCornerFactor);
                // The boolean goes as a short 1 or 0, while most flags here go as int.
                Module.abmSetUseAntialiasing(hWnd, (short)(m_bUseAntialiasing ? 1 : 0));

                if (m_colorPictureTransp != System.Drawing.Color.Empty)
                    Module.abmSetPictureTranspColor(hWnd, Module.colorref(m_colorPictureTransp));

                // Container colour choice: a non-Empty m_colorContainer wins. Otherwise the
                // parent's colour is used unless it is Transparent, in which case nothing is sent.
                // Example: no own colour and a Transparent parent means no call.
                Module.abmSetBackColor(hWnd, Module.colorref(BackColor));
                if (m_colorContainer != System.Drawing.Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != System.Drawing.Color.Transparent)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));

                Module.abmSetSpotlightColor(hWnd, Module.colorref(m_colorLight));
                Module.abmSetLightDirection(hWnd, (short)m_nLightDirection);
                Module.abmSetSpotlightVisible(hWnd, m_bSpotlightVisible);
                Module.abmSetPictureTranspFactor(hWnd, m_nPictureTranspFactor);

                Module.abmSetShapeHeadFactor(hWnd, m_nShapeHeadFactor);
                Module.abmSetShapeLineFactor(hWnd, m_nShapeLineFactor);
                Module.abmSetSurfaceTransparentFactor(hWnd, m_nSurfaceTransparentFactor);

                Module.abmSetRectHardEdges(hWnd, m_bRectHardEdges);
                Module.abmSetSwapEffectsColors(hWnd, m_bSwapEffectsColors);
                Module.abmSetSurfaceTransparentZone(hWnd, (short)m_nSurfaceTransparentZone);

                Module.abmSetVistaColorGlossyEffectUpper(hWnd, Module.colorref(m_colorVistaGlossyEffectUpper));
                Module.abmSetVistaOpacityGlossyEffectUpper(hWnd, m_nVistaOpacityGlossyEffectUpper);
                Module.abmSetVistaColorGlossyEffectLower(hWnd, Module.colorref(m_colorVistaGlossyEffectLower));
                Module.abmSetVistaOpacityGlossyEffectLower(hWnd, m_nVistaOpacityGlossyEffectLower);

                Module.abmSetVistaColorOuterBorder(hWnd, Module.colorref(m_colorVistaOuterBorder));
                Module.abmSetVistaColorInnerBorder(hWnd, Module.colorref(m_colorVistaInnerBorder));
                Module.abmSetVistaColorInnerBorderPressed(hWnd, Module.colorref(m_colorVistaInnerBorderPressed));
                Module.abmSetVistaColorMiddleBorder(hWnd, Module.colorref(m_colorVistaMiddleBorder));

                Module.abmSetVistaColorGlossyEmphUpper(hWnd, Module.colorref(m_colorVistaGlossyEmphUpper));
                Module.abmSetVistaOpacityGlossyEmphUpper(hWnd, m_nVistaOpacityGlossyEmphUpper);
                Module.abmSetVistaColorGlossyEmphLower(hWnd, Module.colorref(m_colorVistaGlossyEmphLower));
                Module.abmSetVistaOpacityGlossyEmphLower(hWnd, m_nVistaOpacityGlossyEmphLower);
                Module.abmSetVistaColorGlossyEmphUpperPressed(hWnd, Module.colorref(m_colorVistaGlossyEmphUpperPressed));
                Module.abmSetVistaOpacityGlossyEmphUpperPressed(hWnd, m_nVistaOpacityGlossyEmphUpperPressed);
                Module.abmSetVistaColorGlossyEmphLowerPressed(hWnd, Module.colorref(m_colorVistaGlossyEmphLowerPressed));
                Module.abmSetVistaOpacityGlossyEmphLowerPressed(hWnd, m_nVistaOpacityGlossyEmphLowerPressed);

                Module.abmSetVistaColorGlowBack(hWnd, Module.colorref(m_colorVistaGlowBack));
                Module.abmSetVistaColorGlow(hWnd, Module.colorref(m_colorVistaGlow));
                Module.abmSetVistaColorGlowChecked(hWnd, Module.colorref(m_colorVistaGlowChecked));
                Module.abmSetVistaColorGlowCheckedMouseOver(hWnd, Module.colorref(m_colorVistaGlowCheckedMouseOver));
                Module.abmSetVistaColorBackgroundChecked(hWnd, Module.colorref(m_colorVistaGlossyChecked));
                Module.abmSetVistaColorBackgroundCheckedMouseOver(hWnd, Module.colorref(m_colorVistaGlossyCheckedMouseOver));
                Module.abmSetVistaLook(hWnd, (short)m_nVistaLook);
                Module.abmSetVistaGlossyShape(hWnd, (short)m_nVistaGlossyShape);
                Module.abmSetVistaGlossySmoothFactor(hWnd, m_nVistaGlossySmoothFactor);

                Module.abmSetSpotlightType(hWnd, (short)m_nSpotlightType);

                Module.abmSetPictureReflectivityEnabled(hWnd, m_bPictureReflectivityEnabled);
                Module.abmSetPictureReflectivityPerc(hWnd, m_nPictureReflectivityPerc);
                Module.abmSetPictureReflectHeightPerc(hWnd, m_nPictureReflectHeightPerc);

                Module.abmSetVistaColorGlowBottom(hWnd, Module.colorref(m_colorVistaGlowBottom));

                Module.abmSetVistaOuterBorderWidth(hWnd, m_nVistaOuterBorderWidth);
                Module.abmSetVistaMiddleBorderWidth(hWnd, m_nVistaMiddleBorderWidth);
                Module.abmSetVistaInnerBorderWidth(hWnd, m_nVistaInnerBorderWidth);

                Module.abmSetOffice2007ColorInnerBorder(hWnd, Module.colorref(m_colorOffice2007InnerBorder));
                Module.abmSetOffice2007ColorOuterBorder(hWnd, Module.colorref(m_colorOffice2007OuterBorder));
                Module.abmSetOffice2007ColorNorthTop(hWnd, Module.colorref(m_colorOffice2007NorthTop));
                Module.abmSetOffice2007ColorNorthBottom(hWnd, Module.colorref(m_colorOffice2007NorthBottom));
                Module.abmSetOffice2007ColorSouthTop(hWnd, Module.colorref(m_colorOffice2007SouthTop));
                Module.abmSetOffice2007ColorSouthBottom(hWnd, Module.colorref(m_colorOffice2007SouthBottom));

                Module.abmSetOffice2007ColorInnerBorderMouseOver(hWnd, Module.colorref(m_colorOffice2007InnerBorderMouseOver));
                Module.abmSetOffice2007ColorOuterBorderMouseOver(hWnd, Module.colorref(m_colorOffice2007OuterBorderMouseOver));
                Module.abmSetOffice2007ColorNorthTopMouseOver(hWnd, Module.colorref(m_colorOffice2007NorthTopMouseOver));
                Module.abmSetOffice2007ColorNorthBottomMouseOver(hWnd, Module.colorref(m_colorOffice2007NorthBottomMouseOver));
                Module.abmSetOffice2007ColorSouthTopMouseOver(hWnd, Module.colorref(m_colorOffice2007SouthTopMouseOver));
                Module.abmSetOffice2007ColorSouthBottomMouseOver(hWnd, Module.colorref(m_colorOffice2007SouthBottomMouseOver));

                Module.abmSetOffice2007ColorInnerBorderPressed(hWnd, Module.colorref(m_colorOffice2007InnerBorderPressed));
                Module.abmSetOffice2007ColorOuterBorderPressed(hWnd, Module.colorref(m_colorOffice2007OuterBorderPressed));
                Module.abmSetOffice2007ColorNorthTopPressed(hWnd, Module.colorref(m_colorOffice2007NorthTopPressed));
                Module.abmSetOffice2007ColorNorthBottomPressed(hWnd, Module.colorref(m_colorOffice2007NorthBottomPressed));
                Module.abmSetOffice2007ColorSouthTopPressed(hWnd, Module.colorref(m_colorOffice2007SouthTopPressed));
                Module.abmSetOffice2007ColorSouthBottomPressed(hWnd, Module.colorref(m_colorOffice2007SouthBottomPressed));

                Module.abmSetOffice2007OuterBorderWidth(hWnd, m_nOffice2007OuterBorderWidth);
                Module.abmSetOffice2007InnerBorderWidth(hWnd, m_nOffice2007InnerBorderWidth);

                Module.abmSetOffice2003ColorNorth(hWnd, Module.colorref(m_colorOffice2003North));
                Module.abmSetOffice2003ColorSouth(hWnd, Module.colorref(m_colorOffice2003South));
                Module.abmSetOffice2003ColorBorder(hWnd, Module.colorref(m_colorOffice2003Border));
                Module.abmSetOffice2003ColorNorthMouseOver(hWnd, Module.colorref(m_colorOffice2003NorthMouseOver));
                Module.abmSetOffice2003ColorSouthMouseOver(hWnd, Module.colorref(m_colorOffice2003SouthMouseOver));
                Module.abmSetOffice2003ColorBorderMouseOver(hWnd, Module.colorref(m_colorOffice2003BorderMouseOver));
                Module.abmSetOffice2003ColorNorthPressed(hWnd, Module.colorref(m_colorOffice2003NorthPressed));
                Module.abmSetOffice2003ColorSouthPressed(hWnd, Module.colorref(m_colorOffice2003SouthPressed));
                Module.abmSetOffice2003ColorBorderPressed(hWnd, Module.colorref(m_colorOffice2003BorderPressed));
                Module.abmSetOffice2003BorderWidth(hWnd, m_nOffice2003BorderWidth);

                // These work only because m_bValidHandle was set above; SetButtonFont does nothing
                // without it.
                SetButtonFont(TextPositions.Caption, m_fontCaption);
                SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
                SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
                SetButtonFont(TextPositions.RightTop, m_fontRightTop);
                SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
                SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
                SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
                SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
                SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

                // Each call gets both the file path and its boxed base64 copy for one picture
                // slot. The Normal slot is not in this list.
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.MouseOver, m_strPictureMouseOver, m_bbsPictureMouseOver.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Pressed, m_strPicturePressed, m_bbsPicturePressed.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Custom, m_strPictureCustom, m_bbsPictureCustom.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Texture, m_strPictureTexture, m_bbsPictureTexture.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Disabled, m_strPictureDisabled, m_bbsPictureDisabled.m_strBoxed);
                // Runs after the five shared picture slots, so anything it applies comes after
                // them in the engine's order.
                ApplyBoxedPicturesSpecificForCtrl();

                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseDown, m_strSoundMouseDown, m_bbsSoundMouseDown.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseUp, m_strSoundMouseUp, m_bbsSoundMouseUp.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOver, m_strSoundMouseOver, m_bbsSoundMouseOver.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOut, m_strSoundMouseOut, m_bbsSoundMouseOut.m_strBoxed);
                Module.ApplyBoxedCursor(hWnd, m_strCursor, m_bbsCursor.m_strBoxed);

                // set attributes that should be called as last
                Module.abmSetShape(hWnd, (short)m_nShape);
                // Ambient user mode and the normal animation are started only at run time. In the
                // designer the design-only attributes stay in effect.
                if (bDesignMode == false)
                {
                    // Override user attributes which are only achievable in design mode
                    Module.abmSetAmbientUserMode();
                    StartAnim((int)ActiveAnimations.ANIM_NORMAL);
                }
                Module.abmSetHyperlink(hWnd, m_strHyperlink);
                Module.abmSetSpecialEffect(hWnd, (short)m_nSpecialEffect);
            }
            else
            {
                // At runtime, restore "ambient" properties not ported to WelneTor standard controls
                if (bDesignMode == false)
                {
                    // Same run-time steps as the fallback path, because a restored settings block
                    // does not carry them.
                    Module.abmSetAmbientUserMode();
                    StartAnim((int)ActiveAnimations.ANIM_NORMAL);

                    // cursor
                    int hCursor = Module.abmSetCursorFromMemory(hWnd, m_strCursor, 0, 0);
                    // A non-zero handle from the engine becomes the control's WinForms Cursor.
                    if (hCursor != 0)
                        Cursor = new Cursor(new IntPtr(hCursor));
                }
                // back container color
                if (m_colorContainer != System.Drawing.Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != System.Drawing.Color.Transparent)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
            }
            // The hollow frame is the group box's own setting, outside the settings block.
            Module.abmSetHollowFrame(hWnd, m_bHollowFrame);

            // Surfaces
            m_colorSurfaceNormal.ApplyColor(this, SurfaceColorElems.Back); m_colorSurfaceMO.ApplyColor(this, SurfaceColorElems.MouseOver);
            // All six surface colours and nine text descriptors are pushed on both paths. That
            // happens after the settings block or the field-by-field values, so these objects have
            // the final say for their elements.
            m_colorSurfaceInternal.ApplyColor(this, SurfaceColorElems.Interior); m_colorSurfaceFocus.ApplyColor(this, SurfaceColorElems.Focus);
            m_colorSurfaceDisabled.ApplyColor(this, SurfaceColorElems.Disabled); m_colorSurfacePressed.ApplyColor(this, SurfaceColorElems.Pressed);

            // Texts
            m_tdescCaption.ApplyTextDesc(this); m_tdescLT.ApplyTextDesc(this); m_tdescCT.ApplyTextDesc(this);
            m_tdescRT.ApplyTextDesc(this); m_tdescLM.ApplyTextDesc(this); m_tdescRM.ApplyTextDesc(this);
            m_tdescLB.ApplyTextDesc(this); m_tdescCB.ApplyTextDesc(this); m_tdescRB.ApplyTextDesc(this);

            // Texture
            m_texture.ApplyTexture(this, m_nStyle);

            // Background failures are reported in a message box and on the console instead of
            // being thrown. The size and style calls below still run.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt)
            {
                MessageBox.Show("OnHandleCreated generated exception: " + excpt.Message);
                Console.WriteLine("Exception: " + excpt.Message);
            }

            // Size and style are sent last, after every other setting, so the engine works with
            // the final style and dimensions.
            Module.abmSetSize(hWnd, Size.Width, Size.Height);
            Module.abmSetStyle(hWnd, m_nStyle);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the components container is disposed here. The engine link is undone in
            // OnHandleDestroyed, not in Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
        }

        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
        {
        }

        /// <summary>
        /// Called from OnHandleCreated's field-by-field path right after the shared picture slots.
        /// Its body is empty here, so code added to it runs at that point in the order.
        /// </summary>
        protected void ApplyBoxedPicturesSpecificForCtrl()
        {
        }
    }
}
