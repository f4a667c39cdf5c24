using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Welnetor {
    public partial class WelnetorLabel : Label {
        protected enum ActiveAnimations { ANIM_NONE, ANIM_NORMAL, ANIM_MOUSEOVER, ANIM_PRESSED };

        /// <summary>
        /// Always returns true, so the designer always writes the boxed settings, refreshing
        /// m_strBoxed as a side effect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSettings() {
            int nI;
            WelneTorWrapper.BOXEDFILE_DESC pBoxedFile = new WelneTorWrapper.BOXEDFILE_DESC();
            byte[] pBoxedData;

            // Without a valid native handle there is nothing to read, so the previously stored
            // Base64 text is kept and serialization still proceeds.
            if (!m_bValidHandle) {
                return true;
            }
            Module.abmPrepareControlSettings((int)(Handle), pBoxedFile);
            // The native call fills pBoxedFile with a buffer pointer and size; the bytes are
            // copied out before abmFreeControlSettings releases that buffer, so the copy must
            // finish first.
            pBoxedData = new byte[pBoxedFile.nFileSize];
            pBoxedData.Initialize();
            for (nI = 0; nI < pBoxedFile.nFileSize; nI++) {
                unsafe {
                    pBoxedData[nI] = *(byte*)((IntPtr)pBoxedFile.pBuffer + nI);
                }
            }
            // The settings are stored as Base64 so the designer can persist them as plain text; a
            // zero-size buffer yields an empty string.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(pBoxedData, 0, pBoxedData.Length);
            // Frees the buffer prepared above; every prepare must be matched by this call, after
            // the last read of pBuffer.
            Module.abmFreeControlSettings((int)(Handle));
            return true;
        }

        protected void SetButtonFont(TextPositions pos, Font font) {
            if (m_bValidHandle && font != null) {
                WelneTorWrapper.LOGFONT lFont = new WelneTorWrapper.LOGFONT();
                font.ToLogFont(lFont);
                // The face name is set again from font.Name after ToLogFont so the native side
                // receives the family name.
                lFont.lfFaceName = font.Name;
                Module.abmSetFontText((int)Handle, (short)pos, lFont);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            IntPtr hDC;
            int nHandle = (int)Handle;

            // The native renderer draws on a raw device context, so the HDC is held only for the
            // render call and released before any other Graphics use.
            hDC = g.GetHdc();
            Module.abmButtonRender(nHandle, (int)(hDC), m_nStatus);
            g.ReleaseHdc(hDC);

            // A zero handle means the native side supplied no shape, so the Region is left
            // unchanged and PaintDone is not raised.
            int nrHandle = (int)Module.abmGetRgn(Handle.ToInt32());
            if (nrHandle != 0) {
                IntPtr rgn = new IntPtr(nrHandle);
                Region region = Region.FromHrgn(rgn);
                // A clone is assigned because the original region is disposed just below, and the
                // native region is deleted once it has been converted.
                Region = region.Clone();
                Module.abmDeleteRgn(nrHandle);
                region.Dispose();

                OnPaintDone(e); // raise of PaintDone
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // The last argument is 1 on press and 0 on release; only the release call returns
                // a cell id, with -1 meaning no cell was hit.
                Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 1);
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                short nUniqueID;

                nUniqueID = Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 0);
                if (nUniqueID != -1) {
                    OnCellClick(nUniqueID);
                }
            }

            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(EventArgs e) {
            // Status bits: 2 is focus, 4 is mouse over and 8 is disabled; m_nStatus is passed to
            // abmButtonRender on every paint.
            m_nStatus |= 4;
            StartAnim((int)(ActiveAnimations.ANIM_MOUSEOVER));
            Module.abmPlayButtonSound((int)Handle, 2);
            Invalidate(true);

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            m_nStatus &= ~4;
            StartAnim((int)(ActiveAnimations.ANIM_NONE));
            Module.abmPlayButtonSound((int)Handle, 3);
            Invalidate(true);

            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);

            m_nStatus |= 2;
            Invalidate(true);
        }

        protected override void OnLostFocus(EventArgs e) {
            base.OnLostFocus(e);

            m_nStatus &= ~2;
            Invalidate(true);
        }

        protected override void OnEnabledChanged(EventArgs e) {
            if (Enabled) {
                m_nStatus &= ~8;
            } else {
                m_nStatus |= 8;
            }
            Invalidate(true);

            base.OnEnabledChanged(e);
        }

        protected override void OnHandleDestroyed(EventArgs e) {
            // Dispose unmanaged objects
            Module.abmButtonUnlink((int)Handle);
            // Cleared after unlinking so later move, size and background handlers skip native
            // calls until a new handle is valid.
            m_bValidHandle = false;

            base.OnHandleDestroyed(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e) {
            Color colorBack, colorContBack;

            // An empty container color means the control follows its parent; a transparent parent
            // defers to the grandparent's color.
            if (m_colorContainer == Color.Empty) {
                // Use BackColor of the parent
                colorContBack = Parent.BackColor;
                Color colorCont = colorContBack;
                if (colorCont == Color.Transparent) {
                    Control parent = Parent;
                    if (parent.Parent != null) {
                        colorContBack = parent.Parent.BackColor;
                        colorCont = colorContBack;
                    }
                } else {
                    // The native container color is set only when the parent is not transparent.
                    Module.abmSetBackColorContainer((int)Handle, Module.az(colorContBack));
                }
                SetBackgroundPicture();
            }

            colorBack = Parent.BackColor;

            // The surface is always told the direct parent's color, even when the container color
            // is set explicitly.
            Color colorBackContainer = colorBack; // Quando e' null e deve assumere quello del container
            m_colorSurfaceNormal.OnChangedContainerColor(colorBackContainer);

            Invalidate(true);

            base.OnParentBackColorChanged(e);
        }

        protected override void OnBackColorChanged(EventArgs e) {
            base.OnBackColorChanged(e);

            Color colorCaptionNormal;

            colorCaptionNormal = BackColor;
            m_colorSurfaceNormal.BackColor = colorCaptionNormal;
        }

        protected override void OnForeColorChanged(EventArgs e) {
            base.OnForeColorChanged(e);

            Color colorCaptionNormal;

            colorCaptionNormal = ForeColor;
            m_tdescCaption.ColorNormal = colorCaptionNormal;
        }

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);

            m_tdescCaption.Text = Text;
        }

        protected override void OnMove(EventArgs e) {
            base.OnMove(e);

            if (m_bValidHandle == true) {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);

            if (m_bValidHandle) {
                // The native side keeps its own size, so it is updated before the background is
                // rebuilt and repainted.
                Module.abmSetSize((int)Handle, Width, Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnParentBackgroundImageChanged(EventArgs e) {
            base.OnParentBackgroundImageChanged(e);

            if (m_bValidHandle) {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void WndProc(ref Message msg) {
            int valMsg;
            IntPtr id;

            // Timer ids 10, 11 and 12 drive the normal, mouse-over and pressed animations.
            if (msg.Msg == 0x0113) { // WM_TIMER
                valMsg = (int)msg.WParam;
                switch (valMsg) {
                    case 10:
                        OnTimerNormal();
                        break;
                    case 11:
                        OnTimerMouseOver();
                        break;
                    case 12:
                        OnTimerPressed();
                        break;
                }
            }
            // The same three timer ids are killed on destroy so no WM_TIMER arrives after the
            // handle is gone.
            if (msg.Msg == 0x0002) { // WM_DESTROY: kill any unset timer
                id = Handle;
                Module.abmKillTimer((int)id, 10);
                Module.abmKillTimer((int)id, 11);
                Module.abmKillTimer((int)id, 12);
            }

            // The sound-done message is handled here and not passed to base.WndProc; wParam
            // carries the finished sound as a Sounds value.
            if (msg.Msg == m_valSoundDoneMessage) { // it must appear before the WndProc call
                int idEvent = msg.WParam.ToInt32();
                // there is at least one thread created to play a sound, but may be others too, so...
                OnSoundDone((Sounds)idEvent); // raise of SoundDone
                Module.abmCloseSoundThread(Handle.ToInt32()); // close the current one
            } else {
                // Call base class which in turn will raise the events
                base.WndProc(ref msg);
            }
        }

		// Gestiti per consentire al serializzatore di prendere i valori senza metterli nel designer file
		// Hack utilizzato dal designer per non gestire queste properties di Button
		public bool UseVisualStyleBackColor {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
            [param: MarshalAs(UnmanagedType.U1)]
			set { }
		}

		/// <summary>
		/// These Button-style properties are placeholders so the designer finds them; they always
		/// read false and ignore writes.
		/// </summary>
		public bool FlatAppearance {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
            [param: MarshalAs(UnmanagedType.U1)]
			set { }
		}

        /// <summary>
        /// Returning false keeps the placeholder properties out of the designer file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeUseVisualStyleBackColor() { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFlatAppearance() { return false; }

        public WelnetorLabel() {
            InitCommonProperties();
            // A label uses style 7 and is not clickable, unlike the button controls built on the
            // same engine.
            m_nStyle = 7;
            m_bClickable = false;

            // Initliaze CellsManager to act as onwer for this button
            m_CellsManager = new CellsManagerDesc();
            m_CellsManager.Init(this);

            m_bPuoUsare = true;
        }

        // Events Dispatching
        public event __Delegate_SoundDone SoundDone {
            // Add, remove and raise are synchronized on the instance so handler lists are not
            // changed while an event is being raised.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bw = (__Delegate_SoundDone)Delegate.Combine(bw, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bw = (__Delegate_SoundDone)Delegate.Remove(bw, value); }
        }
        public delegate void __Delegate_SoundDone(Sounds nSound);
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnSoundDone(Sounds i1) {
            if (bw != null)
                bw(i1);
        }

        public event __Delegate_CellClick CellClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bx = (__Delegate_CellClick)Delegate.Combine(bx, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bx = (__Delegate_CellClick)Delegate.Remove(bx, value); }
        }
        public delegate void __Delegate_CellClick(short nUniqueID);
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnCellClick(short i1) {
            if (bx != null)
                bx(i1);
        }

        public event __Delegate_PaintDone PaintDone {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { bz = (__Delegate_PaintDone)Delegate.Combine(bz, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { bz = (__Delegate_PaintDone)Delegate.Remove(bz, value); }
        }
        public delegate void __Delegate_PaintDone(PaintEventArgs e);
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnPaintDone(PaintEventArgs i1) {
            if (bz != null)
                bz(i1);
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings) {
        }
        protected void ApplyBoxedPicturesSpecificForCtrl() {
        }

        private void InitializeComponent() {
        }

    }
}
