using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Welnetor.ControlEditor;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace Welnetor
{
	public partial class WelnetorPictureBox : System.Windows.Forms.Label
	{
        #region "Hidden methods and properties"

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSettings()
        {
            // Without a live native link there is nothing to read, so the last stored Base64 text
            // is kept and still serialized.
            if (!m_bValidHandle)
                return true;

            WelneTorWrapper.BOXEDFILE_DESC Desc = new WelneTorWrapper.BOXEDFILE_DESC();
            Module.weltezaPrepareControlSettings((int)Handle, Desc);

            byte[] bin = new byte[Desc.nFileSize];
            bin.Initialize();

            // Copies the native settings buffer byte by byte into managed memory; the native block
            // must stay valid until it is released below, so the free call has to come after the
            // Base64 encode.
            for (int i = 0; i < Desc.nFileSize; i++)
                unsafe
                {
                    bin[i] = *(byte*)(Desc.pBuffer + i);
                }

            // The designer persists the settings as this Base64 string; an empty native buffer
            // gives an empty string.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(bin, 0, bin.Length);

            // Releases the buffer filled by weltezaPrepareControlSettings; each prepare must be
            // matched by one free on the same handle.
            Module.weltezaFreeControlSettings((int)Handle);
            return true;
        }

        #endregion
        #region "Helpers Methods"
        protected void SetButtonFont(TextPositions pos, Font font)
        {
            if (m_bValidHandle && font != null)
            {
                // get the logical font descriptor
                WelneTorWrapper.LOGFONT lgfont = new WelneTorWrapper.LOGFONT();
                // ToLogFont fills the size, weight and style fields; the face name is set again
                // explicitly so the native side receives the font's family name.
                font.ToLogFont(lgfont);
                lgfont.lfFaceName = font.Name;
                Module.weltezaSetFontText((int)Handle, (short)pos, lgfont);
                Invalidate();
            }
        }
        #endregion

        #region "Message Handlers"

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics graph = e.Graphics;

            // The device context must be released before any other drawing on this Graphics, so
            // the render call sits between GetHdc and ReleaseHdc.
            IntPtr hdc = graph.GetHdc();
            Module.weltezaButtonRender((int)Handle, (int)hdc, m_nStatus);
            graph.ReleaseHdc(hdc);
            // A zero value means the native library returned no region, so the control shape and
            // PaintDone are left untouched for this paint.
            int hr = Module.weltezaGetRgn((int)Handle);
            if (hr != 0)
            {
                System.Drawing.Region rgn = System.Drawing.Region.FromHrgn((IntPtr)hr);
                // A clone is assigned because rgn is disposed below; the native region is deleted
                // once FromHrgn has copied it.
                Region = rgn.Clone();
                Module.weltezaDeleteRgn(hr);
                rgn.Dispose();
                // PaintDone fires only when a region was produced.
                raise_PaintDone(e);
            }
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // A value of 1 reports the press to the cell manager; 0 in OnMouseUp reports the
            // release and returns the clicked cell id.
            if ((int)e.Button == (int)MouseButtons.Left)
                Module.weltezaCellsCheckMouse((int)Handle, e.X, e.Y, 1);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if ((int)e.Button == (int)MouseButtons.Left)
            {
                checked
                {
                    // The checked context makes an id outside the short range throw instead of
                    // wrapping into a wrong cell id; -1 means no cell was hit.
                    short id = (short)Module.weltezaCellsCheckMouse((int)Handle, e.X, e.Y, 0);
                    if (id != (short)-1)
                        raise_CellClick(id);
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            // FOCUS is kept as a bit in m_nStatus, which is passed to the renderer on each paint.
            m_nStatus = ((m_nStatus | (int)StatusFlags.FOCUS));
            Invalidate(true);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            m_nStatus = ((m_nStatus & ~((int)StatusFlags.FOCUS)));
            Invalidate(true);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            // DISABLED is set or cleared before the base call so that handlers of EnabledChanged
            // see the new status.
            if (Enabled)
                m_nStatus = ((m_nStatus & ~((int)StatusFlags.DISABLED)));
            else
                m_nStatus = ((m_nStatus | (int)StatusFlags.DISABLED));

            Invalidate(true);
            base.OnEnabledChanged(e);
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            // The native link is dropped first and m_bValidHandle cleared, so later size, move and
            // settings paths skip native calls.
            Module.weltezaButtonUnlink((int)Handle);
            m_bValidHandle = false;
            base.OnHandleDestroyed(e);
        }

        protected override void OnParentBackColorChanged(System.EventArgs e)
        {
            Color c = Parent.BackColor;
            // An empty container colour means the control follows its parent; a transparent parent
            // falls back to the grandparent's colour, and only a solid colour is passed to the
            // native library.
            if (m_colorContainer == Color.Empty)
            {
                c = Parent.BackColor;
                if (c == Color.Transparent)
                {
                    Control pa = Parent;
                    if (pa.Parent != null)
                        c = pa.Parent.BackColor;
                }
                else
                    Module.weltezaSetBackColorContainer((int)Handle, Module.az(c));
                SetBackgroundPicture();
            }

            c = Parent.BackColor;
            m_colorSurfaceNormal.OnChangedContainerColor(c);
            Invalidate(true);

            base.OnParentBackColorChanged(e);
        }

        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            Color c = BackColor;
            m_colorSurfaceNormal.BackColor = c;
        }

        protected override void OnForeColorChanged(System.EventArgs e)
        {
            base.OnForeColorChanged(e);
            Color c = ForeColor;
            m_tdescCaption.ColorNormal = c;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            m_tdescCaption.Text = Text;
        }

        protected override void OnMove(System.EventArgs e)
        {
            base.OnMove(e);
            if (m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_bValidHandle)
            {
                // The native surface is resized before the background is rebuilt so that the new
                // picture matches Width and Height.
                Module.weltezaSetSize((int)Handle, Width, Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnParentBackgroundImageChanged(System.EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
            if (m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            const short WM_TIMER = 275;

            // WM_TIMER is 0x0113; WParam carries the timer id, which selects the animation step to
            // advance.
            if (((int)msg.Msg == WM_TIMER))
                switch (((int)msg.WParam))
                {
                    case (int)TimerIDs.TIMER_NORMAL:
                        OnTimerNormal();
                        break;
                    case (int)TimerIDs.TIMER_MOUSEOVER:
                        OnTimerMouseOver();
                        break;
                    case (int)TimerIDs.TIMER_PRESSED:
                        OnTimerPressed();
                        break;
                }

            const short WM_DESTROY = 2;
            // All three animation timers are stopped on WM_DESTROY so none fires against a window
            // that is going away.
            if ((int)msg.Msg == WM_DESTROY)
            {
                int idHandle = (int)Handle;
                Module.weltezaKillTimer(idHandle, (int)TimerIDs.TIMER_NORMAL);
                Module.weltezaKillTimer(idHandle, (int)TimerIDs.TIMER_MOUSEOVER);
                Module.weltezaKillTimer(idHandle, (int)TimerIDs.TIMER_PRESSED);
            }

            // The sound-done message is handled here and not passed to the base WndProc; WParam
            // holds the finished sound, and the sound thread is closed after the event has been
            // raised.
            if ((int)msg.Msg == m_valSoundDoneMessage)
            {
                int idSound = msg.WParam.ToInt32();
                raise_SoundDone((Sounds)idSound);
                Module.weltezaCloseSoundThread(((IntPtr)Handle).ToInt32());
            }
            else
                base.WndProc(ref msg);
        }

        #endregion

        #region "Ctor/Dtor and Init methods"
        public WelnetorPictureBox()
            : base()
        {
            InitCommonProperties();

            #region "Members Initialization"

            m_nStyle = (short)StyleControl.NORMAL_BUTTON;
            m_bClickable = false;
            m_nSurface = Welnetor.Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            m_CellsManager = new CellsManagerDesc();
            m_CellsManager.Init(this);
            m_bPuoUsare = true;
            #endregion
        }
        #endregion
        #region "Public Methods and Properties"

        public short AnimGetFramesRate()
        {
            // Each Anim method first checks that the picture animation exists; the getters return
            // -1 and the others return false when it does not.
            if (Module.weltezaAnimExists((int)Handle, (int)AnimObject.STAR_PICTURE) == 0)
                return -1;

            return (short)Module.weltezaAnimGetFrameRate((int)Handle, (int)AnimObject.STAR_PICTURE);
        }

        [return: MarshalAs(UnmanagedType.U1)]
		        public bool AnimSetFramesRate(short nRate)
        {
            if (Module.weltezaAnimExists((int)Handle, (int)AnimObject.STAR_PICTURE) == 0)
                return false;

            m_nAnimFramesRate = nRate;
            // A new rate only takes effect immediately while the normal animation runs; the timer
            // is restarted with the new interval.
            if (m_nActiveAnimation == (short)ActiveAnimations.ANIM_NORMAL)
            {
                Module.weltezaKillTimer((int)Handle, (int)TimerIDs.TIMER_NORMAL);
                Module.weltezaSetTimer((int)Handle, (int)TimerIDs.TIMER_NORMAL, (int)m_nAnimFramesRate);
            }
            return true;
        }

        public short AnimGetFramesCount()
        {
            if (Module.weltezaAnimExists((int)Handle, (int)AnimObject.STAR_PICTURE) == 0)
                return -1;

            return (short)Module.weltezaAnimGetFramesCount((int)Handle, (int)AnimObject.STAR_PICTURE);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimShowFrame(short nFrame)
		{
			bool functionReturnValue = false;
			if (Module.weltezaAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
			    return functionReturnValue;
			}
			int nFrames = Module.weltezaAnimGetFramesCount(((int) Handle), ((int) AnimObject.STAR_PICTURE));
			// Frames are zero-based, so valid values run from 0 to count minus 1; for 10 frames,
			// 0..9 are shown and 10 returns false without stopping playback.
			if ((((nFrame >= 0)) && (nFrame < nFrames))) {
				// Showing a single frame stops the normal animation timer; AnimResume restarts it.
				Module.weltezaKillTimer(((int) Handle), ((int) TimerIDs.TIMER_NORMAL));
				functionReturnValue = (0 == Module.weltezaAnimDisplayFrame(((int) Handle), ((int) AnimObject.STAR_PICTURE), nFrame)) ? false : true;
				Invalidate(true);
				return functionReturnValue;
			}
			return functionReturnValue;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimPause()
		{
			if (Module.weltezaAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
				return false;
			}
			Module.weltezaKillTimer(((int) Handle), ((int) TimerIDs.TIMER_NORMAL));
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimResume()
		{
			if (Module.weltezaAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
				return false;
			}
			// AnimResume restarts the timer with the stored rate even if it is already running.
			Module.weltezaSetTimer(((int) Handle), ((int) TimerIDs.TIMER_NORMAL), m_nAnimFramesRate);
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimInvertPlay()
		{
			if (Module.weltezaAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
				return false;
			}
			// Only the direction flag is toggled here; the timer handlers read it on the next
			// step.
			m_bAnimInvertPlay = !m_bAnimInvertPlay;
			return true;
		}
		#region "Events"

	    public delegate void __Delegate_SoundDone(Sounds nSound);
		public event __Delegate_SoundDone SoundDone;
		protected void raise_SoundDone(Sounds nSound)
		{
			if ((SoundDone != null)) {
				SoundDone(nSound);
			}

        }

        public delegate void __Delegate_CellClick(short nUniqueID);
		public event __Delegate_CellClick CellClick;
		protected void raise_CellClick(short nUniqueID)
		{
			if ((CellClick != null)) {
				CellClick(nUniqueID);
			}
		}

        public delegate void __Delegate_PaintDone(System.Windows.Forms.PaintEventArgs e);
		public event __Delegate_PaintDone PaintDone;
		protected void raise_PaintDone(System.Windows.Forms.PaintEventArgs e)
		{
			if ((PaintDone != null)) {
				PaintDone(e);
			}
		}

		#endregion

		/// <summary>
		/// Values match the m_nActiveAnimation field; ANIM_NORMAL is the state in which a rate
		/// change restarts the timer.
		/// </summary>
		protected enum ActiveAnimations
		{
			ANIM_NONE,
			ANIM_NORMAL,
			ANIM_MOUSEOVER,
			ANIM_PRESSED
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings) {
        }

		#region "Boxed Pictures"
        protected void ApplyBoxedPicturesSpecificForCtrl() 
		{
  		}
		#endregion

		private void InitializeComponent()
		{
		}
	} 
	#endregion
}
