namespace Welnetor
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class WelnetorGroupBox : System.Windows.Forms.Panel
    {
        // -----------------------------------------------------------------------------------------------
        #region Public Events
        public event __Delegate_SoundDone SoundDone
        {
            // Synchronized locks on this instance, so adding and removing handlers is serialized
            // with the raise_ methods.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bh = (__Delegate_SoundDone)Delegate.Combine(bh, value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bh = (__Delegate_SoundDone)Delegate.Remove(bh, value); }
        }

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
            add { bj = (__Delegate_PaintDone)Delegate.Combine(bj, value); }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bj = (__Delegate_PaintDone)Delegate.Remove(bj, value); }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_SoundDone(Sounds nSound)
        {
            // With no subscribers nothing is raised. Handlers run while the instance lock is held.
            if (bh != null)
            {
                bh(nSound);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_CellClick(short nUniqueID)
        {
            if (bi != null)
            {
                bi(nUniqueID);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_PaintDone(System.Windows.Forms.PaintEventArgs e)
        {
            if (bj != null)
            {
                bj(e);
            }
        }
        #endregion

        // -----------------------------------------------------------------------------------------------
        #region Event Delegates
        public delegate void __Delegate_SoundDone(Sounds nSound);
        public delegate void __Delegate_CellClick(short nUniqueID);
        public delegate void __Delegate_PaintDone(System.Windows.Forms.PaintEventArgs e);
        #endregion

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSettings()
        {
            if (!m_bValidHandle)
            {
                return true;
            }

            WelneTorWrapper.BOXEDFILE_DESC structBoxedFileDesc = new WelneTorWrapper.BOXEDFILE_DESC();
            IntPtr pScn;
            byte[] buffer;
            int i;

            pScn = this.Handle;

            // Prepare the boxed file desc
            Module.abmPrepareControlSettings((int)pScn, structBoxedFileDesc);

            // Allocate a buffer for the boxed file
            buffer = new byte[structBoxedFileDesc.nFileSize];
            buffer.Initialize();

            // Copy it into a managed array
            for (i = 0; i < structBoxedFileDesc.nFileSize; i++)
            {
                unsafe
                {
                    buffer[i] = *((byte*)(structBoxedFileDesc.pBuffer) + i);
                }
            }

            // Convert it to base64
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(buffer, 0, buffer.Length);

            // Free resources
            pScn = this.Handle;
            Module.abmFreeControlSettings((int)pScn);

            return true;
        }

        protected void SetButtonFont(TextPositions pos, System.Drawing.Font font)
        {
            // Without a valid handle the font is silently not applied.
            if (m_bValidHandle)                 // Can only be done is we have a valid HWND
            {
                if (font != null)
                {
                    WelneTorWrapper.LOGFONT lf = new WelneTorWrapper.LOGFONT();

                    font.ToLogFont(lf);
                    // The face name is set from Font.Name so the LOGFONT names the same family as
                    // the managed Font.
                    lf.lfFaceName = font.Name; // Ensure that LOGFONT info is the same as Font

                    IntPtr pScn = this.Handle;
                    Module.abmSetFontText((int)pScn, (short)(pos), lf);
                    Invalidate(); // Force repaint
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int iRgn;
            IntPtr iRgn2;
            System.Drawing.Region rgnNew;
            IntPtr hdc;
            IntPtr iScn;
            int iScn2;
            System.Drawing.Graphics dc;

            dc = e.Graphics;
            iScn = this.Handle;
            iScn2 = (int)iScn;
            hdc = dc.GetHdc();
            iRgn = (int)hdc;
            // Renders through the native engine onto the raw device context; the HDC must be
            // released before any other drawing goes through this Graphics object.
            Module.abmButtonRender(iScn2, iRgn, m_nStatus);
            dc.ReleaseHdc(hdc);

            // Get the new surface region if the buttons is clickable or has texts around corners
            iRgn = Module.abmGetRgn(iScn2);
            if (iRgn != 0)
            {
                iRgn2 = new IntPtr(iRgn);
                rgnNew = System.Drawing.Region.FromHrgn(iRgn2);

                // Assigning a clone lets the temporary Region be disposed right after without
                // touching the one the control keeps.
                this.Region = (System.Drawing.Region)rgnNew.Clone();
                Module.abmDeleteRgn(iRgn);
                rgnNew.Dispose();

                raise_PaintDone(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button counts. Down passes 1 to the engine to mark the press, and up
            // passes 0 to hit-test the release.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                IntPtr pScn = this.Handle;
                Module.abmCellsCheckMouse((int)pScn, e.X, e.Y, 1);
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                short nClicked;

                IntPtr pScn = this.Handle;

                nClicked = Module.abmCellsCheckMouse((int)pScn, e.X, e.Y, 0);

                // -1 means the release was not over a cell, so no CellClick is raised.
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

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Bit 2 of m_nStatus marks focus and bit 8 marks disabled. The other bits are left as
            // they are, and the status is passed to abmButtonRender on the next paint.
            m_nStatus |= 2;
            this.Invalidate(true);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            m_nStatus &= ~2;
            this.Invalidate(true);
        }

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

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // The native engine is unlinked from this HWND before the base class finishes
            // destroying it. After this the handle counts as invalid for all native calls.
            IntPtr pScn = this.Handle;
            Module.abmButtonUnlink((int)pScn);
            m_bValidHandle = false;

            base.OnHandleDestroyed(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            System.Drawing.Color clrBG;

            clrBG = this.BackColor;

            // Only if this control is not colored it's good to follow the parent color...
            if (this.m_colorContainer == System.Drawing.Color.Empty)
            {
                System.Drawing.Color clrFather;
                clrFather = (System.Drawing.Color)(this.Parent.BackColor);

                // A transparent parent hands on the grandparent's colour, but in that case nothing
                // is sent to the engine. Only an opaque parent colour is passed by
                // abmSetBackColorContainer.
                if (clrFather == System.Drawing.Color.Transparent)
                {
                    if ((Control)(this.Parent).Parent != null)
                    {
                        clrFather = (System.Drawing.Color)(((Control)this.Parent).Parent).BackColor;
                    }
                }
                else
                {
                    IntPtr ptrHandle = this.Handle;
                    Module.abmSetBackColorContainer((int)ptrHandle, Module.ColorToColorRef(clrFather));
                }

                SetBackgroundPicture();
            }

            // The surface is always told the parent's direct BackColor, even when it is
            // Transparent and even when a container colour has been set.
            this.m_colorSurfaceNormal.OnChangedContainerColor((System.Drawing.Color)(this.Parent.BackColor));
            Invalidate(true);

            base.OnParentBackColorChanged(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);

            System.Drawing.Color clrFore;

            clrFore = this.BackColor;
            this.m_colorSurfaceNormal.BackColor = (System.Drawing.Color)(clrFore);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);

            System.Drawing.Color clrFore;

            clrFore = this.ForeColor;
            this.m_tdescCaption.ColorNormal = (System.Drawing.Color)(clrFore);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            m_tdescCaption.Text = this.Text;
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            if (m_bValidHandle)
            {
                // Moving changes which part of the parent shows through, so the background picture
                // is rebuilt.
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (m_bValidHandle)
            {
                IntPtr pScn = this.Handle;
                // The engine keeps its own size, so it is updated before the background picture is
                // rebuilt and the control is repainted.
                Module.abmSetSize((int)pScn, this.Size.Width, this.Size.Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnParentBackgroundImageChanged(EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);

            if (m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected enum ActiveAnimations
        {
            ANIM_PRESSED = 3,
            ANIM_MOUSEOVER = 2,
            ANIM_NORMAL = 1,
            ANIM_NONE = 0
        }

        protected override void WndProc(ref Message msg)
        {
            int hWnd;
            int iChoice;

            // WM_TIMER
            if (msg.Msg == 0x113)
            {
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

            // WM_DESTROY: the three animation timers (ids 10, 11, 12) are killed while the window
            // handle still exists.
            if (msg.Msg == 0x2)
            {
                IntPtr pScn = this.Handle;
                hWnd = (int)pScn;

                Module.abmKillTimer(hWnd, 10);
                Module.abmKillTimer(hWnd, 11);
                Module.abmKillTimer(hWnd, 12);
            }

            // The sound-done message carries the finished sound in WParam. After SoundDone is
            // raised the sound thread is closed, and the message is not passed on to the base
            // WndProc.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                IntPtr lParam;

                lParam = msg.WParam;
                iChoice = lParam.ToInt32();

                raise_SoundDone((Sounds)iChoice);

                lParam = Handle;
                Module.abmCloseSoundThread(lParam.ToInt32());
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        [Category("Appearance"), Description("Sets the GroupBox in Hollow mode")]
        public bool HollowFrame
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_bHollowFrame; }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The value changes only in design mode or while m_bPuoUsare is set. Otherwise
                // assignments are ignored.
                if (DesignMode || m_bPuoUsare)
                {
                    m_bHollowFrame = value;

                    // Before a handle exists, only the field is stored.
                    if (m_bValidHandle)
                    {
                        IntPtr pScn = this.Handle;
                        Module.abmSetHollowFrame((int)pScn, m_bHollowFrame);
                        this.Invalidate(true);
                    }
                }
            }
        }

        public WelnetorGroupBox()
            : base()
        {
            InitCommonProperties();
            // Group boxes start flat, not clickable and not raised.
            m_nStyle = 3;
            m_bClickable = false;
            m_nSurface = Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            m_bHollowFrame = false;
            m_bPuoUsare = true;
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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

        protected void ApplyBoxedPicturesSpecificForCtrl()
        {
        }
    }
}
