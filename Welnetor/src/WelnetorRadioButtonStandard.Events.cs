/*
 * Implements a WinForms radio button whose drawing, sounds, animations and cell hit-testing are
 * handed to a native engine reached through Module, with every engine call keyed by the window
 * handle. The constructor and InitCommonProperties fill fields with defaults. OnHandleCreated
 * links the handle and either reloads the boxed settings or pushes each field to the engine, then
 * sets m_bValidHandle; OnHandleDestroyed unlinks it and clears the flag, and the setters check
 * that flag before calling the engine. Input, focus and enabled handlers keep the m_nStatus bit
 * field that OnPaint passes to the engine's renderer. WndProc routes engine timers to the
 * animation callbacks and the engine's sound-done message to the SoundDone event.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualC;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welnetor;
using WelneTorWrapper;
using ControlEditor;

namespace Welnetor
{
    public partial class WelnetorRadioButtonStandard : System.Windows.Forms.RadioButton
    {
        /// <summary>
        /// Designer hook for the BoxedSettings property; it always returns true. As a side effect
        /// it refreshes m_bbsSettings with a Base64 copy of the engine's current settings for this
        /// handle, which OnHandleCreated later hands to Module.ReloadSettings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool ShouldSerializeBoxedSettings()
        {
            // Before the handle is linked there is nothing to read from the engine, so the
            // previously stored boxed string is kept and still serialized.
            if (!m_bValidHandle)
            {
                return true;
            }
            int i;
            WelneTorWrapper.BOXEDFILE_DESC bfd;
            byte[] cab;
            IntPtr hWndCtl;

            bfd = new WelneTorWrapper.BOXEDFILE_DESC();

            // Get pointers to settings
            hWndCtl = this.Handle;
            // The copy below reads the size and pointer that bfd holds after this call, so this
            // call must come first.
            Module.abmPrepareControlSettings((Int32)hWndCtl, bfd);

            // Copy data in byte array
            cab = new byte[bfd.nFileSize];
            cab.Initialize();

            // Byte-by-byte copy out of unmanaged memory. A size of zero leaves an empty array, and
            // the stored string becomes empty.
            for (i = 0; i < bfd.nFileSize; i++)
            {
                cab[i] = *(((byte*)bfd.pBuffer) + i);
            }

            // Base64 turns every 3 bytes into 4 characters, so a 300-byte settings block is stored
            // as a 400-character string.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(cab, 0, cab.Length);

            // Free handle
            hWndCtl = this.Handle;
            // The prepare and free calls bracket the copy, so pBuffer is only read between them.
            Module.abmFreeControlSettings((Int32)hWndCtl);

            // Any linked control always reports its settings as worth serializing.
            return true;
        }

        /// <summary>
        /// Sends one font to the engine for one text slot. The TextPositions value picks the slot,
        /// so OnHandleCreated calls this once for the caption and once for each of the eight corner
        /// and edge positions.
        /// </summary>
        protected void SetButtonFont(TextPositions pos, Font font)
        {
            WelneTorWrapper.LOGFONT LogFont;
            IntPtr hWndCtl;

            // Without a linked handle the call has no effect. This is why OnHandleCreated sets
            // m_bValidHandle before its font calls. A null font is also ignored, so the slot keeps
            // whatever the engine already holds.
            if (!m_bValidHandle || font == null)
            {
                return;
            }

            LogFont = new WelneTorWrapper.LOGFONT();
            // Font.ToLogFont fills the passed LOGFONT object with the font's height, weight, style
            // and so on.
            font.ToLogFont(LogFont);
            // The face name sent to the engine is taken from Font.Name after the conversion.
            LogFont.lfFaceName = font.Name;

            hWndCtl = this.Handle;
            // The slot number travels as a 16-bit value, matching the short position ids given to
            // the TextDescriptor objects.
            Module.abmSetFontText((Int32)hWndCtl, (Int16)pos, LogFont);

            this.Invalidate();
            return;
        }

        /// <summary>
        /// The base OnPaint is not called, so rendering comes entirely from the engine. The Paint
        /// event is not raised from here; PaintDone is what follows a render.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int hRgn;
            System.Drawing.Region hRgn2;
            IntPtr hdc;
            
            Graphics g = e.Graphics;

            int hWndCtl = (int)this.Handle;

            // The engine draws straight into the device context taken from the Graphics object,
            // which must be released before the Graphics or the Region is used again.
            hdc = g.GetHdc();
            // While checked, bits 1 and 16 are added to whatever focus, mouse-over and disabled
            // bits are already set. For example, a checked button under the mouse goes from 4 to
            // 4|1|16 = 21, and the normal animation runs.
            if (Checked)
            {
                m_nStatus |= 1;
                m_nStatus |= 16;
                this.StartAnim(ActiveAnimations.ANIM_NORMAL);
            }
            else
            {
                // Unchecking clears bits 1 and 16, so 21 drops back to 4. The mouse-over bit then
                // chooses the animation: mouse-over if it is set, none otherwise.
                m_nStatus &= ~1;
                m_nStatus &= ~16;

                if ((m_nStatus & BTN_MOUSEOVER) != (byte)0)
                {
                    this.StartAnim(ActiveAnimations.ANIM_MOUSEOVER);
                }
                else
                {
                    this.StartAnim(ActiveAnimations.ANIM_NONE);
                }
            }

            // The engine receives the combined status bits together with the handle, so all
            // state-dependent look is decided natively.
            Module.abmButtonRender(hWndCtl, (Int32)hdc, m_nStatus);

            // Released before the region work, since GetHdc locks the Graphics until ReleaseHdc is
            // called.
            g.ReleaseHdc(hdc);
            // A zero result means the engine has no shape region; the control's Region is then
            // left as it was, and PaintDone is not raised.
            hRgn = Module.abmGetRgn((Int32)this.Handle);
            if (hRgn != 0)
            {
                hRgn2 = System.Drawing.Region.FromHrgn(new IntPtr(hRgn));
                // The clone is what the control keeps. The native region is then deleted and the
                // wrapper disposed, so neither outlives this paint.
                this.Region = hRgn2.Clone();
                Module.abmDeleteRgn(hRgn);
                hRgn2.Dispose();
                // PaintDone fires only after a paint that produced a region.
                raise_PaintDone(e);
            }
        }

        /// <summary>
        /// A left press sets status bit 1, switches to the normal animation, repaints, plays the
        /// mouse-down sound and reports the press position to the engine's cells. Other buttons
        /// only reach the base handler.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_nStatus |= 1;
                this.StartAnim(ActiveAnimations.ANIM_NORMAL);
                this.Invalidate(true);
                Module.abmPlayButtonSound((Int32)this.Handle, (Int16)Sounds.MouseDown);
                // The last argument 1 marks a press. OnMouseUp sends 0 for the release with the
                // same coordinates.
                Module.abmCellsCheckMouse((Int32)this.Handle, e.X, e.Y, 1);
            }
            // Base runs for every button, so MouseDown subscribers also see right and middle
            // presses.
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The release returns the cell under the mouse; -1 means no cell was hit.
            if (e.Button == MouseButtons.Left)
            {
                // The release at e.X, e.Y returns a 16-bit cell id, which is passed on unchanged
                // as the CellClick argument.
                Int16 nCellID = Module.abmCellsCheckMouse((Int32)this.Handle, e.X, e.Y, 0);
                if (nCellID != -1)
                    this.raise_CellClick(nCellID);
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Sets the mouse-over bit that OnPaint reads. Then it picks the animation, plays the
        /// mouse-over sound and repaints.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.m_nStatus |= BTN_MOUSEOVER;

            if (this.Checked)
            {
                // A checked button switches to the mouse-over animation only when the engine
                // reports no normal animation (result 0). Otherwise its running normal animation
                // is left alone. An unchecked button always switches.
                if (Module.abmAnimExists((int)Handle, (Int16)ActiveAnimations.ANIM_NORMAL) == 0)
                    this.StartAnim(ActiveAnimations.ANIM_MOUSEOVER);
            }
            else
                this.StartAnim(ActiveAnimations.ANIM_MOUSEOVER);

            this.Invalidate(true);
            Module.abmPlayButtonSound((Int32)this.Handle, (Int16)Sounds.MouseOver);
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Mirrors OnMouseEnter: it clears the mouse-over bit, stops the animation under the same
        /// checked rule, plays the mouse-out sound and repaints.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            m_nStatus &= ~BTN_MOUSEOVER;

            if (this.Checked)
            {
                // A checked button that has a normal animation keeps it playing after the mouse
                // leaves.
                if (Module.abmAnimExists((int)Handle, (Int16)ActiveAnimations.ANIM_NORMAL) == 0)
                    this.StartAnim(ActiveAnimations.ANIM_NONE);
            }
            else
                this.StartAnim(ActiveAnimations.ANIM_NONE);

            this.Invalidate(true);
            Module.abmPlayButtonSound((Int32)this.Handle, (Int16)Sounds.MouseOut);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Focus sets the focus bit after the base handler runs, and the repaint passes it to the
        /// renderer. Losing focus clears the same bit.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.m_nStatus |= BTN_FOCUS;
            this.Invalidate(true);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.m_nStatus &= ~BTN_FOCUS;
            this.Invalidate(true);
        }

        /// <summary>
        /// Keeps the disabled bit in step with Enabled before base raises EnabledChanged, so
        /// handlers of that event that repaint already see the new status.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                this.m_nStatus &= ~BTN_DISABLED;
            }
            else
            {
                this.m_nStatus |= BTN_DISABLED;
            }
            this.Invalidate(true);
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Unlinks from the engine while the handle is still readable. Clearing m_bValidHandle
        /// makes the setters, OnMove and OnSizeChanged skip engine calls until OnHandleCreated
        /// links a new handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            Module.abmButtonUnlink((Int32)this.Handle);
            this.m_bValidHandle = false;
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Recomputes the engine's container colour only when no explicit container colour was set;
        /// m_colorContainer == Color.Empty means none was set.
        /// </summary>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            Color colorPar;
            Control ctrPar;
            Color colorIn;
            // The lookup goes up at most one extra level: parent first, then grandparent if the
            // parent is transparent and a grandparent exists.
            if (this.m_colorContainer == Color.Empty)
            {
                colorPar = base.Parent.BackColor;
                // A transparent parent passes the colour lookup up one more level, and the native
                // container colour is set from there.
                if (colorPar == Color.Transparent)
                {
                    ctrPar = base.Parent;
                    if (ctrPar.Parent != null)
                    {
                        colorPar = ctrPar.Parent.BackColor;
                    }
                }
                // If both levels are transparent, or there is no grandparent, the engine keeps its
                // previous container colour, but the background picture is still refreshed.
                if (colorPar != Color.Transparent)
                {
                    Module.abmSetBackColorContainer((Int32)this.Handle, Module.colorref(colorPar));
                }
                this.SetBackgroundPicture();
            }
            // The surface always gets the direct parent's colour, even when it is transparent. For
            // example, with a transparent parent over a white grandparent, the engine gets white
            // while OnChangedContainerColor gets Transparent.
            colorIn = base.Parent.BackColor;
            this.m_colorSurfaceNormal.OnChangedContainerColor(colorIn);
            this.Invalidate(true);
            base.OnParentBackColorChanged(e);
        }

        /// <summary>
        /// Back colour changes are copied into the normal surface descriptor, which OnHandleCreated
        /// applies through ApplyColor.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            this.m_colorSurfaceNormal.BackColor = this.BackColor;
        }

        /// <summary>
        /// The fore colour becomes the caption's normal text colour in its descriptor, which
        /// OnHandleCreated applies through ApplyTextDesc.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            this.m_tdescCaption.ColorNormal = this.ForeColor;
        }

        /// <summary>
        /// Text is mirrored into the caption descriptor after base has updated it, so the
        /// descriptor always holds the control's current Text.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.m_tdescCaption.Text = this.Text;
        }

        /// <summary>
        /// Moving only refreshes the background picture and repaints once linked; before linking
        /// OnHandleCreated does both anyway.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (this.m_bValidHandle)
            {
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Resizing tells the engine the new size first, so the background picture and the repaint
        /// that follow use it.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.m_bValidHandle)
            {
                IntPtr hWndCtl = this.Handle;
                Module.abmSetSize((Int32)hWndCtl, base.Width, base.Height);
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// The background picture is recomputed whenever the parent's background image changes, as
        /// it is on move and resize.
        /// </summary>
        protected override void OnParentBackgroundImageChanged(EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
            if (this.m_bValidHandle)
            {
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

        /// <summary>
        /// Add and remove are synchronized, which for an instance member locks on this, so
        /// concurrent subscriptions do not lose each other. The same pattern repeats for CellClick,
        /// PaintDone and DoubleClickEx.
        /// </summary>
        public event __Delegate_SoundDone SoundDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field yields just the new handler. Removing the
                // last handler sets the field back to null, which the raise method checks.
                m_delegateSoundDone = (__Delegate_SoundDone)Delegate.Combine(m_delegateSoundDone, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_delegateSoundDone = (__Delegate_SoundDone)Delegate.Remove(m_delegateSoundDone, value);
            }
        }

        /// <summary>
        /// Also locks on this, so handlers run while the lock is held and cannot interleave with
        /// subscribe or unsubscribe. The Sounds value comes from the sound-done message's wParam in
        /// WndProc.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_SoundDone(Sounds i1)
        {
            if (this.m_delegateSoundDone != null)
            {
                this.m_delegateSoundDone(i1);
            }
        }

        /// <summary>
        /// Raised from OnMouseUp with the engine's cell id, and only when a cell was hit.
        /// </summary>
        public event __Delegate_CellClick CellClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_delegateCellClick = (__Delegate_CellClick)Delegate.Combine(m_delegateCellClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_delegateCellClick = (__Delegate_CellClick)Delegate.Remove(m_delegateCellClick, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_CellClick(Int16 i1)
        {
            if (this.m_delegateCellClick != null)
            {
                this.m_delegateCellClick(i1);
            }
        }

        /// <summary>
        /// Raised from OnPaint only after a render that yielded a region; handlers receive the same
        /// PaintEventArgs.
        /// </summary>
        public event __Delegate_PaintDone PaintDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_delegatePaintDone = (__Delegate_PaintDone)Delegate.Combine(m_delegatePaintDone, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_delegatePaintDone = (__Delegate_PaintDone)Delegate.Remove(m_delegatePaintDone, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_PaintDone(PaintEventArgs i1)
        {
            if (this.m_delegatePaintDone != null)
            {
                this.m_delegatePaintDone(i1);
            }
        }

        /// <summary>
        /// Raised from OnClick when two clicks fall within the system double-click time, in
        /// addition to the normal Click.
        /// </summary>
        public event __Delegate_DoubleClickEx DoubleClickEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_delegateDoubleClickEx = (__Delegate_DoubleClickEx)Delegate.Combine(m_delegateDoubleClickEx, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_delegateDoubleClickEx = (__Delegate_DoubleClickEx)Delegate.Remove(m_delegateDoubleClickEx, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_DoubleClickEx(EventArgs i1)
        {
            if (this.m_delegateDoubleClickEx != null)
            {
                this.m_delegateDoubleClickEx(i1);
            }
        }

        /// <summary>
        /// Handles three cases before or instead of the base procedure: engine timers, window
        /// destruction and the engine's sound-done message.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            int wParam;
            int hWnd;
            if (msg.Msg == 0x0113)		// WM_TIMER
            {
                wParam = (int)msg.WParam;
                // Timer ids 10, 11 and 12 drive the normal, mouse-over and pressed animation
                // callbacks. Other timer ids are ignored here, and every WM_TIMER still reaches
                // base below.
                switch (wParam)
                {
                    case 10:
                        this.OnTimerNormal();
                        break;

                    case 11:
                        this.OnTimerMouseOver();
                        break;

                    case 12:
                        this.OnTimerPressed();
                        break;
                }
            }
            // The three animation timers are killed while the handle is still valid, before base
            // processes the destroy.
            if (msg.Msg == 0x0002)		// WM_DESTROY
            {
                hWnd = (int)this.Handle;
                Module.abmKillTimer(hWnd, 10);
                Module.abmKillTimer(hWnd, 11);
                Module.abmKillTimer(hWnd, 12);
            }

            // m_valSoundDoneMessage was fetched from the engine in InitCommonProperties. Its
            // wParam holds the Sounds value that finished. The event fires first, then the
            // engine's sound thread for this handle is closed.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                wParam = msg.WParam.ToInt32();
                raise_SoundDone((Sounds)wParam);
                Module.abmCloseSoundThread(this.Handle.ToInt32());
            }
            else
            {
                // Every message other than the sound-done one, including WM_TIMER and WM_DESTROY,
                // reaches the base window procedure.
                base.WndProc(ref msg);
            }
        }

        /// <summary>
        /// Detects double clicks by timing: Environment.TickCount is milliseconds, compared with
        /// the system double-click time.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            int tickCount = Environment.TickCount;
            // Example: previous click at 1000 ms, this one at 1300 ms and a double-click time of
            // 500 give 300 ≤ 500, so DoubleClickEx is raised.
            if ((tickCount - this.m_previousClick) <= SystemInformation.DoubleClickTime)
            {
                raise_DoubleClickEx(e);
            }
            // Updated on every click, so clicks at 1000, 1300 and 1600 ms raise DoubleClickEx on
            // both the second and the third.
            this.m_previousClick = tickCount;
            base.OnClick(e);
        }

        /// <summary>
        /// Sets defaults only; no engine call is made until OnHandleCreated.
        /// </summary>
        public WelnetorRadioButtonStandard()
        {
            // Color.Empty marks an optional colour as unset. OnHandleCreated skips the highlight,
            // shadow, picture transparency and container colours while Empty, and
            // OnParentBackColorChanged only acts while the container colour is Empty.
            m_colorPictureTransp = Color.Empty;
            m_colorForeDisabled = Color.Empty;
            m_colorHighlight = Color.Empty;
            m_colorShadow = Color.Empty;
            m_colorContainer = Color.Empty;

            // Vista array settings
            m_colorLight = Color.Empty;
            m_colorVistaGlossyEffectUpper = Color.Empty;
            m_colorVistaGlossyEffectLower = Color.Empty;
            m_colorVistaOuterBorder = Color.Empty;
            m_colorVistaInnerBorder = Color.Empty;
            m_colorVistaInnerBorderPressed = Color.Empty;
            m_colorVistaMiddleBorder = Color.Empty;
            m_colorVistaGlossyEmphUpper = Color.Empty;
            m_colorVistaGlossyEmphLower = Color.Empty;
            m_colorVistaGlossyEmphUpperPressed = Color.Empty;
            m_colorVistaGlossyEmphLowerPressed = Color.Empty;
            m_colorVistaGlowBack = Color.Empty;
            m_colorVistaGlow = Color.Empty;
            m_colorVistaGlowChecked = Color.Empty;
            m_colorVistaGlowCheckedMouseOver = Color.Empty;
            m_colorVistaGlossyChecked = Color.Empty;
            m_colorVistaGlossyCheckedMouseOver = Color.Empty;
            m_colorVistaGlowBottom = Color.Empty;

            // Office 2007 settings
            m_colorOffice2007InnerBorder = Color.Empty;
            m_colorOffice2007OuterBorder = Color.Empty;
            m_colorOffice2007NorthTop = Color.Empty;
            m_colorOffice2007NorthBottom = Color.Empty;
            m_colorOffice2007SouthTop = Color.Empty;
            m_colorOffice2007SouthBottom = Color.Empty;
            m_colorOffice2007InnerBorderMouseOver = Color.Empty;
            m_colorOffice2007OuterBorderMouseOver = Color.Empty;
            m_colorOffice2007NorthTopMouseOver = Color.Empty;
            m_colorOffice2007NorthBottomMouseOver = Color.Empty;
            m_colorOffice2007SouthTopMouseOver = Color.Empty;
            m_colorOffice2007SouthBottomMouseOver = Color.Empty;
            m_colorOffice2007InnerBorderPressed = Color.Empty;
            m_colorOffice2007OuterBorderPressed = Color.Empty;
            m_colorOffice2007NorthTopPressed = Color.Empty;
            m_colorOffice2007NorthBottomPressed = Color.Empty;
            m_colorOffice2007SouthTopPressed = Color.Empty;
            m_colorOffice2007SouthBottomPressed = Color.Empty;

            // Office 2003 settings
            m_colorOffice2003North = Color.Empty;
            m_colorOffice2003South = Color.Empty;
            m_colorOffice2003Border = Color.Empty;
            m_colorOffice2003NorthMouseOver = Color.Empty;
            m_colorOffice2003SouthMouseOver = Color.Empty;
            m_colorOffice2003BorderMouseOver = Color.Empty;
            m_colorOffice2003NorthPressed = Color.Empty;
            m_colorOffice2003SouthPressed = Color.Empty;
            m_colorOffice2003BorderPressed = Color.Empty;

            m_delegateSoundDone = null;
            m_delegateCellClick = null;
            m_delegatePaintDone = null;
            m_delegateDoubleClickEx = null;

            // Shared defaults are set first, so the radio-button-specific values below override
            // any field that both touch.
            InitCommonProperties();

            m_nStyle = 6;
            m_bClickable = true;
            m_nShape = Shapes.Rectangle;
            m_nSurface = Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            m_bMovePictureOnPress = false;
            m_nPictureXOffset = 8;
            m_nPicturePosition = PictPositions.LeftMiddle;
            m_nSpecialEffectFactor = SpecialEffectsFactors.Medium;
            // Starts true. OnHandleCreated may clear it at run time when the engine's init info
            // says no, and then skips configuring the engine.
            m_bPuoUsare = true;
        }

        // InitCommonProperties: the defaults of CommonElements.Init() that the constructor does not set.
        // Fields whose default is 0, false, null or Color.Empty keep the value the runtime gives them.
        protected void InitCommonProperties()
        {
            m_nAnimFramesRate = -1;
            m_align = ContentAlignment.MiddleCenter;
            m_nSlant = Grades.Low;
            m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
            m_bButtonCustomRaised = true;
            m_strHyperlink = "";
            m_strTagEx = "";
            m_bPictureKeepRatio = true;
            m_nCaptionWordWrapPerc = 90;
            m_bPictureVisible = true;
            m_nTextCaptionAlignment = CaptionAlign.Center;
            m_nCornerFactor = 60;
            m_bUseAntialiasing = true;
            // Each text slot gets its own Font object. These are the fonts OnHandleCreated passes
            // to SetButtonFont when no boxed settings are reloaded.
            m_fontCaption = new Font("Arial", 8); m_fontLeftTop = new Font("Arial", 8); m_fontCenterTop = new Font("Arial", 8);
            m_fontRightTop = new Font("Arial", 8); m_fontLeftMiddle = new Font("Arial", 8); m_fontRightMiddle = new Font("Arial", 8);
            m_fontLeftBottom = new Font("Arial", 8); m_fontCenterBottom = new Font("Arial", 8); m_fontRightBottom = new Font("Arial", 8);
            m_nShapeHeadFactor = 50;
            m_nShapeLineFactor = 50;
            m_nVistaOpacityGlossyEffectUpper = 217;
            m_nVistaOpacityGlossyEffectLower = 74;
            m_nVistaOpacityGlossyEmphUpper = 85;
            m_nVistaOpacityGlossyEmphLower = 1;
            m_nVistaOpacityGlossyEmphUpperPressed = 150;
            m_nVistaOpacityGlossyEmphLowerPressed = 100;
            m_nPictureReflectivityPerc = 50;
            m_nPictureReflectHeightPerc = 50;
            m_nVistaOuterBorderWidth = 2; m_nVistaMiddleBorderWidth = 2; m_nVistaInnerBorderWidth = 2;
            m_nOffice2007OuterBorderWidth = 2; m_nOffice2007InnerBorderWidth = 2; m_nOffice2003BorderWidth = 2;

            m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
            m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
            // Each descriptor carries its slot's position id as a short, the same numbering
            // SetButtonFont sends.
            m_tdescCaption = new TextDescriptor((short)TextPositions.Caption, "", Color.Black);
            m_tdescLT = new TextDescriptor((short)TextPositions.LeftTop, "", Color.Black);
            m_tdescCT = new TextDescriptor((short)TextPositions.CenterTop, "", Color.Black);
            m_tdescRT = new TextDescriptor((short)TextPositions.RightTop, "", Color.Black);
            m_tdescLM = new TextDescriptor((short)TextPositions.LeftMiddle, "", Color.Black);
            m_tdescRM = new TextDescriptor((short)TextPositions.RightMiddle, "", Color.Black);
            m_tdescLB = new TextDescriptor((short)TextPositions.LeftBottom, "", Color.Black);
            m_tdescCB = new TextDescriptor((short)TextPositions.CenterBottom, "", Color.Black);
            m_tdescRB = new TextDescriptor((short)TextPositions.RightBottom, "", Color.Black);
            m_texture = new TextureDesc();

            m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
            // Every picture, sound and cursor pairs a path string with a boxed store. Both start
            // empty; the setters and ShouldSerializeBoxedSettings fill them in the designer.
            m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
            m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
            m_bbsSettings = new BoxedBinary("");
            m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
            m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
            m_bbsSoundMouseOut = new BoxedBinary("");
            m_strCursor = "";
            m_bbsCursor = new BoxedBinary("");

            // Read once per control. WndProc compares every incoming message against this value.
            m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();
            // Seeds the last-click time that OnClick compares against.
            m_previousClick = SystemInformation.DoubleClickTime;
        }

        // Set the picture file
        protected void SetPictureFile(int nWhichPicture, String str)
        {
            BoxedBinary bbs = null;
            // nWhichPicture picks which path field is updated and which boxed store may receive
            // the file.
            switch (nWhichPicture)
            {
                case (int)Pictures.Normal: m_strPicture = str; bbs = m_bbsPicture; break;
                case (int)Pictures.Pressed: m_strPicturePressed = str; bbs = m_bbsPicturePressed; break;
                case (int)Pictures.MouseOver: m_strPictureMouseOver = str; bbs = m_bbsPictureMouseOver; break;
                case (int)Pictures.Custom: m_strPictureCustom = str; bbs = m_bbsPictureCustom; break;
                case (int)Pictures.Texture: m_strPictureTexture = str; bbs = m_bbsPictureTexture; break;
                case (int)Pictures.Disabled: m_strPictureDisabled = str; bbs = m_bbsPictureDisabled; break;
            }
            // Without a handle only the path is stored; OnHandleCreated passes it to the engine
            // later.
            if (m_bValidHandle == false)
                return;
            // A zero result means the engine rejected the file, and then nothing is boxed. In the designer a
            // file it takes is boxed into the control's resources.
            if (Module.SetPicture(Handle.ToInt32(), nWhichPicture, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            // A new normal picture restarts animation slot 0 before the repaint.
            if (nWhichPicture == (int)Pictures.Normal)
                StartAnim(0);
            Invalidate();
        }

        // Set the sound file
        protected void SetSoundFile(int nWhichSound, String str)
        {
            // Same flow as SetPictureFile for the four mouse sounds: the path is stored first,
            // then passed to the engine only once the handle is linked.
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
            // In the designer an accepted sound file is boxed, so OnHandleCreated can restore it
            // through ApplyBoxedSound.
            if (Module.SetSound(Handle.ToInt32(), nWhichSound, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            Invalidate();
        }

        // Set the cursor file
        protected void SetCursorFile(String str)
        {
            // The path is stored even without a handle, and OnHandleCreated applies it later
            // through ApplyBoxedCursor.
            m_strCursor = str;
            if (m_bValidHandle == false)
                return;
            short nRes = Module.abmSetCursor(Handle.ToInt32(), str);
            // An empty path clears the boxed cursor as well.
            if (m_strCursor.Equals(""))
                m_bbsCursor.m_strBoxed = "";
            // Unlike a rejected picture, a rejected cursor also forgets its path, so the designer
            // boxes nothing for it.
            if (nRes == 0)
            {
                m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
            }
            // Only a non-empty path the engine accepted is boxed, and only in the designer.
            if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
                m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
            Invalidate();
        }

        /// <summary>
        /// Runs each time a handle is created. Afterwards the engine holds this control's state
        /// under the new handle, and the setters may talk to it.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            int hWnd = Handle.ToInt32();
            bool bDesignMode = Module.IsDesignerHosted(this);

            // ButtonLink must come first, since every later engine call is keyed by this handle.
            Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
            // Size is sent right after linking and again at the very end, after all other settings
            // and the texture.
            Module.abmSetSize(hWnd, Width, Height);
            // The handle is valid once it is linked: from here on settings reach the engine.
            m_bValidHandle = true;

            // At run time, m_bPuoUsare is cleared when the engine's init info says no.
            if (bDesignMode == false && Module.GetInitInfo() == false)
                m_bPuoUsare = false;
            // At run time without permission, only an automatic back colour is set. Unicode,
            // settings, surfaces, texts and style are all skipped.
            if (bDesignMode == false && m_bPuoUsare == false)
            {
                Module.abmSetBackColor(hWnd, 0); // force "auto"
                return;
            }
            // Switched on before any string reaches the engine: font face names, hyperlink and
            // file paths.
            Module.abmUseUnicodeStrings(1);

            // When the boxed settings stored by ShouldSerializeBoxedSettings reload, the long
            // per-field list is skipped and only the run-time extras and the container colour
            // below are applied.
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
                // Highlight and shadow are sent only when set; the disabled fore colour is sent
                // even while Empty.
                if (m_colorHighlight != Color.Empty)
                    Module.abmSetHighlightColor(hWnd, Module.colorref(m_colorHighlight));
                if (m_colorShadow != Color.Empty)
                    Module.abmSetShadowColor(hWnd, Module.colorref(m_colorShadow));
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
                Module.abmSetUseAntialiasing(hWnd, (short)(m_bUseAntialiasing ? 1 : 0));
                if (m_colorPictureTransp != Color.Empty)
                    Module.abmSetPictureTranspColor(hWnd, Module.colorref(m_colorPictureTransp));
                Module.abmSetBackColor(hWnd, Module.colorref(BackColor));
                // The container colour falls back from the explicit setting to the parent's
                // colour. A transparent parent sends nothing.
                if (m_colorContainer != Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != Color.Transparent)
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
                // These calls work only because m_bValidHandle was already set above; otherwise
                // SetButtonFont would return without effect.
                SetButtonFont(TextPositions.Caption, m_fontCaption);
                SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
                SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
                SetButtonFont(TextPositions.RightTop, m_fontRightTop);
                SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
                SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
                SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
                SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
                SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

                // Each call gets both the path and its boxed copy for one picture slot, then the
                // control-specific hook runs.
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.MouseOver, m_strPictureMouseOver, m_bbsPictureMouseOver.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Pressed, m_strPicturePressed, m_bbsPicturePressed.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Custom, m_strPictureCustom, m_bbsPictureCustom.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Texture, m_strPictureTexture, m_bbsPictureTexture.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Disabled, m_strPictureDisabled, m_bbsPictureDisabled.m_strBoxed);
                ApplyBoxedPicturesSpecificForCtrl();
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseDown, m_strSoundMouseDown, m_bbsSoundMouseDown.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseUp, m_strSoundMouseUp, m_bbsSoundMouseUp.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOver, m_strSoundMouseOver, m_bbsSoundMouseOver.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOut, m_strSoundMouseOut, m_bbsSoundMouseOut.m_strBoxed);
                Module.ApplyBoxedCursor(hWnd, m_strCursor, m_bbsCursor.m_strBoxed);

                // set attributes that should be called as last
                Module.abmSetShape(hWnd, (short)m_nShape);
                // Ambient user mode and the first animation apply only at run time. In the
                // designer the button stays static.
                if (bDesignMode == false)
                {
                    Module.abmSetAmbientUserMode();
                    StartAnim(0);
                }
                Module.abmSetHyperlink(hWnd, m_strHyperlink);
                Module.abmSetSpecialEffect(hWnd, (short)m_nSpecialEffect);
            }
            else
            {
                // At runtime, restore "ambient" properties not ported to WelneTor standard controls
                if (bDesignMode == false)
                {
                    // Reloaded settings do not restore these run-time extras, so ambient mode, the
                    // animation and the cursor are applied here.
                    Module.abmSetAmbientUserMode();
                    StartAnim(0);
                    // A non-zero result is a cursor handle, wrapped so WinForms shows it over the
                    // control.
                    int hCursor = Module.abmSetCursorFromMemory(hWnd, m_strCursor, 0, 0);
                    if (hCursor != 0)
                        Cursor = new Cursor(new IntPtr(hCursor));
                }
                // back container color
                if (m_colorContainer != Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != Color.Transparent)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
            }

            // Surfaces
            m_colorSurfaceNormal.ApplyColor(this, SurfaceColorElems.Back); m_colorSurfaceMO.ApplyColor(this, SurfaceColorElems.MouseOver);
            m_colorSurfaceInternal.ApplyColor(this, SurfaceColorElems.Interior); m_colorSurfaceFocus.ApplyColor(this, SurfaceColorElems.Focus);
            m_colorSurfaceDisabled.ApplyColor(this, SurfaceColorElems.Disabled); m_colorSurfacePressed.ApplyColor(this, SurfaceColorElems.Pressed);
            // Texts
            m_tdescCaption.ApplyTextDesc(this); m_tdescLT.ApplyTextDesc(this); m_tdescCT.ApplyTextDesc(this);
            m_tdescRT.ApplyTextDesc(this); m_tdescLM.ApplyTextDesc(this); m_tdescRM.ApplyTextDesc(this);
            m_tdescLB.ApplyTextDesc(this); m_tdescCB.ApplyTextDesc(this); m_tdescRB.ApplyTextDesc(this);
            // Texture
            m_texture.ApplyTexture(this, 6);
            // Surfaces, texts and texture are applied on both paths first. A failing background
            // picture is reported in a message box and on the console, and setup then continues.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt)
            {
                System.Windows.Forms.MessageBox.Show("OnHandleCreated 2 generated exception: " + excpt.Message);
                System.Console.WriteLine("Exception: " + excpt.Message);
            }
            // Size and style are sent last on every path that links and configures the engine.
            Module.abmSetSize(hWnd, Size.Width, Size.Height);
            Module.abmSetStyle(hWnd, (short)m_nStyle);
        }

        /// <summary>
        /// CheckedChanged is raised only at run time once linked. In the designer or before linking
        /// the check change still repaints but raises no event.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (!base.DesignMode && this.m_bValidHandle)
            {
                base.OnCheckedChanged(e);
            }
            this.Invalidate(true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing from code, then lets the base
            // release the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Signatures of the custom events. CellClick passes the engine's 16-bit cell id.
        /// </summary>
        public delegate void __Delegate_CellClick(Int16 nUniqueID);
        public delegate void __Delegate_DoubleClickEx(EventArgs e);
        public delegate void __Delegate_PaintDone(PaintEventArgs e);

        /// <summary>
        /// SoundDone passes the Sounds value that the engine posts in wParam.
        /// </summary>
        public delegate void __Delegate_SoundDone(Sounds nSound);

        /// <summary>
        /// Has no body for this control.
        /// </summary>
        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
        {
        }

        /// <summary>
        /// Empty here; OnHandleCreated calls it after the shared boxed pictures.
        /// </summary>
        protected void ApplyBoxedPicturesSpecificForCtrl()
        {
        }

        private void InitializeComponent()
        {
        }

        // Type of currently animations active
        protected enum ActiveAnimations
        {
            /// <summary>
            /// Values passed to StartAnim as ints; the paint and mouse handlers use NORMAL,
            /// MOUSEOVER and NONE.
            /// </summary>
            ANIM_PRESSED = 3,
            ANIM_MOUSEOVER = 2,
            ANIM_NORMAL = 1,
            ANIM_NONE = 0
        }

        // The animation slots of the engine, as StartAnim and the timers number them
        protected enum Animations
        {
            Normal = 0,
            Pressed = 1,
            MouseOver = 2
        }

        protected enum ButtonStyles
        {
            BitmapButton = 4
        }

        // Status bits of m_nStatus for the engine's render
        protected const int BTN_FOCUS = 2;
        /// <summary>
        /// Distinct bits, so they combine with | and clear with &amp; ~. For example, focus plus
        /// mouse-over gives 6, and OnPaint adds bits 1 and 16 while checked.
        /// </summary>
        protected const int BTN_MOUSEOVER = 4;
        protected const int BTN_DISABLED = 8;

        // The paint and mouse handlers name the animation slot by its ActiveAnimations value.
        protected void StartAnim(ActiveAnimations nWhichAnim)
        {
            // The enum is cast to its number, so ANIM_MOUSEOVER reaches the int overload as 2.
            StartAnim((int)nWhichAnim);
        }
    }
}
