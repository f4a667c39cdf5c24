using System;
using System.Windows.Forms;
using Microsoft.VisualC;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welnetor;
using Welnetor.CommonWorker;
using ControlEditor;

namespace Welnetor
{
    public partial class WelnetorRadioButtonStandard : System.Windows.Forms.RadioButton
    {
        [return: MarshalAs(UnmanagedType.U1)]
        protected unsafe bool ShouldSerializeBoxedSettings()
        {
            // Without a live window handle there is no native state to read, so the method reports
            // that serialization is wanted and leaves the stored blob unchanged.
            if (!m_bValidHandle)
            {
                return true;
            }
            int i;
            Welnetor.WelneTorWrapper.BOXEDFILE_DESC bfd;
            byte[] cab;
            IntPtr hWndCtl;

            bfd = new WelneTorWrapper.BOXEDFILE_DESC();

            // Get pointers to settings
            hWndCtl = this.Handle;
            // Prepare fills bfd with a pointer and a size owned by the native side; every Prepare
            // has to be matched by the Free call further down on the same handle.
            Module.abmPrepareControlSettings((Int32)hWndCtl, ref bfd);

            // Copy data in byte array
            cab = new byte[bfd.nFileSize];
            cab.Initialize();

            // The native buffer is copied byte by byte into managed memory; once
            // abmFreeControlSettings runs, pBuffer is no longer read, so the copy has to finish
            // first.
            for (i = 0; i < bfd.nFileSize; i++)
            {
                cab[i] = *(((byte*)bfd.pBuffer) + i);
            }

            // The settings are kept as Base64 text so the designer can store them as a plain
            // string. With a size of zero the array is empty and the string is empty too.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(cab, 0, cab.Length);

            // Free handle
            hWndCtl = this.Handle;
            Module.abmFreeControlSettings((Int32)hWndCtl);

            return true;
        }

        protected void SetButtonFont(TextPositions pos, Font font)
        {
            Welnetor.WelneTorWrapper.LOGFONT LogFont;
            IntPtr hWndCtl;

            if (!m_bValidHandle || font == null)
            {
                return;
            }

            LogFont = new WelneTorWrapper.LOGFONT();
            // LOGFONT's face name is set from font.Name again after ToLogFont, so the native side
            // gets the family name exactly as the managed Font reports it.
            font.ToLogFont(LogFont);
            LogFont.lfFaceName = font.Name;

            hWndCtl = this.Handle;
            Module.abmSetFontText((Int32)hWndCtl, (Int16)pos, LogFont);

            this.Invalidate();
            return;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int hRgn;
            System.Drawing.Region hRgn2;
            IntPtr hdc;
            
            Graphics g = e.Graphics;

            IntPtr handle = this.Handle;
            int hWndCtl = (int)handle;

            // The HDC taken from Graphics has to be released before the Graphics is used again;
            // the native render draws straight onto it in between.
            IntPtr hgDc = g.GetHdc();
            hdc = hgDc;
            // Bits 1 and 16 of m_nStatus follow Checked on every paint, so the drawn pressed state
            // always matches the checked state, whatever mouse events did before.
            if (Checked)
            {
                m_nStatus |= 1;
                m_nStatus |= 16;
                this.StartAnim(ActiveAnimations.ANIM_NORMAL);
            }
            else
            {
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

            Module.abmButtonRender(hWndCtl, (Int32)hdc, m_nStatus);

            g.ReleaseHdc(hdc);
            IntPtr value = this.Handle;
            // The native side can hand back a region for non-rectangular shapes. A zero result
            // means no region, and then PaintDone is not raised either.
            hRgn = Module.abmGetRgn((Int32)value);
            if (hRgn != 0)
            {
                IntPtr local2 = default(IntPtr);
                local2 = new IntPtr(hRgn);
                hRgn2 = System.Drawing.Region.FromHrgn(local2);
                // The control keeps a clone, because the native region is deleted and the wrapper
                // disposed straight after.
                this.Region = hRgn2.Clone();
                Module.abmDeleteRgn(hRgn);
                hRgn2.Dispose();
                raise_PaintDone(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Bit 1 is set here only until the next paint, which resets it from Checked.
                m_nStatus |= 1;
                this.StartAnim(ActiveAnimations.ANIM_NORMAL);
                this.Invalidate(true);
                IntPtr local1 = this.Handle;
                Module.abmPlayButtonSound((Int32)local1, (Int32)Sounds.BUTTON_SOUND_PUSH);
                local1 = this.Handle;
                Module.abmCellsCheckMouse((Int32)local1, e.X, e.Y, 1);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.m_nStatus |= BTN_MOUSEOVER;

            IntPtr handle;

            if (this.Checked)
            {
                handle = Handle;

                // When the control is checked, the hover animation starts only if no normal
                // animation is already running, so the checked animation is not cut off.
                if (Module.abmAnimExists((int)handle, (Int32)ActiveAnimations.ANIM_NORMAL) == 0)
                    this.StartAnim(ActiveAnimations.ANIM_MOUSEOVER);
            }
            else
                this.StartAnim(ActiveAnimations.ANIM_MOUSEOVER);

            this.Invalidate(true);
            IntPtr value = this.Handle;
            Module.abmPlayButtonSound((Int32)value, (Int32)Sounds.BUTTON_SOUND_MOUSECOME);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_nStatus &= ((Int32)~BTN_MOUSEOVER);
            IntPtr handle;

            if (this.Checked)
            {
                handle = Handle;
                // This mirrors OnMouseEnter: a running normal animation on a checked control is
                // kept when the mouse leaves.
                if (Module.abmAnimExists((int)handle, (Int32)ActiveAnimations.ANIM_NORMAL) == 0)
                    this.StartAnim(ActiveAnimations.ANIM_NONE);
            }
            else
                this.StartAnim(ActiveAnimations.ANIM_NONE);

            this.Invalidate(true);
            IntPtr 
                value = this.Handle;
            Module.abmPlayButtonSound((Int32)value, (Int32)Sounds.BUTTON_SOUND_MOUSEGO);
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.m_nStatus |= BTN_FOCUS;
            this.Invalidate(true);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.m_nStatus &= ((Int32)~BTN_FOCUS);
            this.Invalidate(true);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                this.m_nStatus &= ((Int32)~BTN_DISABLED);
            }
            else
            {
                this.m_nStatus |= BTN_DISABLED;
            }
            this.Invalidate(true);
            base.OnEnabledChanged(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Handle is read inside OnHandleDestroyed, before base runs, so the native link is
            // removed while the window still exists; after this every guarded path skips native
            // calls.
            IntPtr value = this.Handle;
            Module.abmButtonUnlink((Int32)value);
            this.m_bValidHandle = false;
            base.OnHandleDestroyed(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            Color colorPar;
            Control ctrPar;
            Color colorIn;
            IntPtr local2;
            Color local3;
            Color local4;
            Color local5;
            Color local6;
            Color local7;
            Color local8;
            Color backColor = this.BackColor;
            local3 = backColor;
            local8 = Color.Empty;
            local7 = this.m_colorContainer;
            // The parent colour is followed only when no explicit container colour has been set.
            if (local7 == local8)
            {
                backColor = base.Parent.BackColor;
                colorPar = backColor;
                local6 = Color.Transparent;
                local5 = local6;
                local4 = colorPar;
                // A transparent parent passes the colour lookup up one more level, and in that
                // case the native container colour is not set.
                if (local4 == local5)
                {
                    ctrPar = base.Parent;
                    if (ctrPar.Parent != null)
                    {
                        local3 = ctrPar.Parent.BackColor;
                        colorPar = local3;
                    }
                }
                else
                {
                    local2 = this.Handle;
                    Module.abmSetBackColorContainer((Int32)local2, Module.az(colorPar));
                }
                this.SetBackgroundPicture();
            }
            // The surface colour is always updated from the direct parent, even when an explicit
            // container colour is set.
            colorIn = base.Parent.BackColor;
            this.m_colorSurfaceNormal.OnChangedContainerColor(colorIn);
            this.Invalidate(true);
            base.OnParentBackColorChanged(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Color local1;
            Color local2 = this.BackColor;
            local1 = local2;
            this.m_colorSurfaceNormal.BackColor = local1;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            Color local1;
            Color local2 = this.ForeColor;
            local1 = local2;
            this.m_tdescCaption.ColorNormal = local1;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.m_tdescCaption.Text = this.Text;
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (this.m_bValidHandle)
            {
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.m_bValidHandle)
            {
                IntPtr hWndCtl = this.Handle;
                // The native side keeps its own size and has to be told before the background is
                // rebuilt.
                Module.abmSetSize((Int32)hWndCtl, base.Width, base.Height);
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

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
        /// Delegate.Combine and Remove are synchronized on the instance, so subscription from
        /// several threads does not lose handlers.
        /// </summary>
        public event __Delegate_SoundDone SoundDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ci = (__Delegate_SoundDone)Delegate.Combine(ci, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ci = (__Delegate_SoundDone)Delegate.Remove(ci, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_SoundDone(Sounds i1)
        {
            // A handler list of null means no subscribers, and the event is then skipped without
            // any error.
            if (this.ci != null)
            {
                this.ci(i1);
            }
        }

        public event __Delegate_CellClick CellClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cj = (__Delegate_CellClick)Delegate.Combine(cj, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cj = (__Delegate_CellClick)Delegate.Remove(cj, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_CellClick(Int16 i1)
        {
            if (this.cj != null)
            {
                this.cj(i1);
            }
        }

        public event __Delegate_PaintDone PaintDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ck = (__Delegate_PaintDone)Delegate.Combine(ck, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ck = (__Delegate_PaintDone)Delegate.Remove(ck, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_PaintDone(PaintEventArgs i1)
        {
            if (this.ck != null)
            {
                this.ck(i1);
            }
        }

        public event __Delegate_DoubleClickEx DoubleClickEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cl = (__Delegate_DoubleClickEx)Delegate.Combine(cl, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cl = (__Delegate_DoubleClickEx)Delegate.Remove(cl, value);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_DoubleClickEx(EventArgs i1)
        {
            if (this.cl != null)
            {
                this.cl(i1);
            }
        }

        protected override void WndProc(ref Message msg)
        {
            int wParam;
            IntPtr handle;
            int num2;
            // Timer ids 10, 11 and 12 drive the normal, mouse-over and pressed animations, and the
            // same ids are killed on WM_DESTROY.
            if (msg.Msg == 0x0113)		// WM_TIMER
            {
                IntPtr ptr2 = msg.WParam;
                wParam = (int)ptr2;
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
            // Timers are killed before base processing so none fires against a destroyed window.
            if (msg.Msg == 0x0002)		// WM_DESTROY
            {
                handle = this.Handle;
                num2 = (int)handle;
                Module.abmKillTimer(num2, 10);
                Module.abmKillTimer(num2, 11);
                Module.abmKillTimer(num2, 12);
            }

            // The sound-done message is handled here and is not passed on to base. The sound
            // thread is closed after subscribers have been told, with WParam carrying which sound
            // finished.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                IntPtr ptr4;
                IntPtr ptr3 = msg.WParam;
                wParam = ptr3.ToInt32();
                Sounds i = (Sounds)wParam;
                raise_SoundDone(i);
                ptr4 = this.Handle;
                Module.abmCloseSoundThread(ptr4.ToInt32());
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Environment.TickCount wraps around, but the subtraction still gives the right
            // elapsed time across the wrap. Two clicks within the system double-click time raise
            // DoubleClickEx as well as Click.
            int tickCount = Environment.TickCount;
            if ((tickCount - this.m_previousClick) <= SystemInformation.DoubleClickTime)
            {
                raise_DoubleClickEx(e);
            }
            this.m_previousClick = tickCount;
            base.OnClick(e);
        }

        /// <summary>
        /// Colours start out as Empty, which the container logic reads as "not set".
        /// </summary>
        public WelnetorRadioButtonStandard()
        {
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

            ci = null;
            cj = null;
            ck = null;
            cl = null;

            InitCommonProperties();

            // These defaults are applied after InitCommonProperties, so they override whatever it
            // sets for this control type.
            m_nStyle = 6;
            m_bClickable = true;
            m_nShape = Shapes.Rectangle;
            m_nSurface = Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            m_bMovePictureOnPress = false;
            m_nPictureXOffset = 8;
            m_nPicturePosition = PictPositions.LeftMiddle;
            m_nSpecialEffectFactor = SpecialEffectsFactors.Medium;
            m_bPuoUsare = true;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // CheckedChanged is raised only at run time and only with a valid native handle;
            // repainting happens in every case.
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public delegate void __Delegate_CellClick(Int16 nUniqueID);
        public delegate void __Delegate_DoubleClickEx(EventArgs e);
        public delegate void __Delegate_PaintDone(PaintEventArgs e);

        public delegate void __Delegate_SoundDone(Sounds nSound);

        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
        {
        }

        protected void ApplyBoxedPicturesSpecificForCtrl()
        {
        }

        private void InitializeComponent()
        {
        }

        // Type of currently animations active
        protected enum ActiveAnimations
        {
            ANIM_PRESSED = 3,
            ANIM_MOUSEOVER = 2,
            ANIM_NORMAL = 1,
            ANIM_NONE = 0
        }
    }
}
