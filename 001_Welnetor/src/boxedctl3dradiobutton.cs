using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;


namespace Welnetor
{
    public partial class WelnetorRadioButton : RadioButton
    {
		#region properties
		/// <summary>
		/// Packs the native settings for this handle into base64 so the designer can store them.
		/// Without a live handle it returns true and keeps the string already held.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeBoxedSettings()
		{
			if (!m_bValidHandle)
			{
				return true;
			}
			unsafe
			{
				int i;
				WelneTorWrapper.BOXEDFILE_DESC bd = new WelneTorWrapper.BOXEDFILE_DESC();
				byte[] bytes;
				int h2 = this.Handle.ToInt32();
				// The prepare call fills nFileSize and pBuffer. The buffer is read only between
				// this call and the free call below.
				Module.abmPrepareControlSettings(h2, bd);
				bytes = new byte[bd.nFileSize];
				bytes.Initialize();
				// Copies the bytes one at a time from native memory. A size of zero gives an empty
				// array and an empty base64 string.
				for (i = 0; i < bd.nFileSize; i++)
				{
					bytes[i] = System.Convert.ToByte(Marshal.ReadByte((IntPtr)bd.pBuffer + i));
				}
				m_bbsSettings.m_strBoxed = Convert.ToBase64String(bytes, 0, bytes.Length);
				h2 = this.Handle.ToInt32();
				Module.abmFreeControlSettings(h2);
				return true;
			}
		}
		#endregion
		#region methods

		#region specific

		#region font

		protected void SetButtonFont(TextPositions pos, System.Drawing.Font font)
		{
			if (m_bValidHandle && font != null)
			{
				WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();
				// The face name is set explicitly after conversion, and the control repaints to
				// show the new font.
				font.ToLogFont(logFont);
				logFont.lfFaceName = font.Name;
				Module.abmSetFontText(this.Handle.ToInt32(), (short)pos, logFont);
				this.Invalidate();
			}
		}
		#endregion

	#endregion
	#region eventdelegates

	public delegate void __Delegate_SoundDone(Sounds nSound);
	public delegate void __Delegate_CellClick(short nUniqueID);
	public delegate void __Delegate_PaintDone(PaintEventArgs e);
	public delegate void __Delegate_DoubleClickEx(EventArgs e);
		#endregion
		#region events

		public event __Delegate_SoundDone SoundDone
		{
			// Synchronized locks the instance, so the add, remove and raise methods of all four
			// events share one lock. A handler that blocks also blocks subscription from other
			// threads.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bs = (__Delegate_SoundDone)System.Delegate.Combine(bs, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bs = (__Delegate_SoundDone)System.Delegate.Remove(bs, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds i1)
		{
			if (bs != null)
			{
				bs(i1);
			}
		}

		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bt = (__Delegate_CellClick)System.Delegate.Combine(bt, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bt = (__Delegate_CellClick)System.Delegate.Remove(bt, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short i1)
		{
			if (bt != null)
			{
				bt(i1);
			}
		}

		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bu = (__Delegate_PaintDone)System.Delegate.Combine(bu, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bu = (__Delegate_PaintDone)System.Delegate.Remove(bu, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(PaintEventArgs i1)
		{
			if (bu != null)
			{
				bu(i1);
			}
		}

		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bv = (__Delegate_DoubleClickEx)System.Delegate.Combine(bv, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bv = (__Delegate_DoubleClickEx)System.Delegate.Remove(bv, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs i1)
		{
			if (bv != null)
			{
				bv(i1);
			}
		}

		#endregion
		#region enums
		protected enum ActiveAnimations
		{
			ANIM_PRESSED = 3,
			ANIM_MOUSEOVER = 2,
			ANIM_NORMAL = 1,
			ANIM_NONE = 0
		}
		#endregion

		#region overrides

		/// <summary>
		/// Reading Handle creates the window if needed, so the handle is marked valid here before
		/// any native call.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			int rgn, handle;

			handle = this.Handle.ToInt32();
			m_bValidHandle = true;

			IntPtr h1 = graphics.GetHdc();

			IntPtr formGraphics = h1;
				// Bits 1 and 16 follow Checked on every paint, because the mouse handlers can set
				// bit 1 without changing Checked. Bit 4 (hover) picks the hover animation when
				// unchecked.
				if (this.Checked)
				{
					m_nStatus |= 1;
					m_nStatus |= 16;
					StartAnim(1);
				}
				else
				{
					m_nStatus &= ~1;
					m_nStatus &= ~16;
					if ((m_nStatus & 4) != 0)
					{
						StartAnim(2);
					}
					else
					{
						StartAnim(0);
					}
				}
				Module.abmButtonRender(handle, (int)formGraphics, m_nStatus);

			// The HDC is released before the region is fetched, so Graphics can be used again once
			// rendering ends.
			graphics.ReleaseHdc(formGraphics);

			h1 = this.Handle;
			rgn = Module.abmGetRgn(h1.ToInt32());
			// PaintDone is raised only when the native side returns a region. A paint that yields
			// no region raises no event.
			if (rgn != 0)
			{
				IntPtr h2 = new IntPtr(rgn);
				Region region = Region.FromHrgn(h2);
				// A clone is assigned because the temporary region is disposed and its native
				// region deleted right after.
				this.Region = region.Clone();
				Module.abmDeleteRgn(rgn);
				region.Dispose();
				raise_PaintDone(e);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button sets the pressed bit, plays sound 0 and hit-tests the cells.
			if (e.Button == MouseButtons.Left)
			{
				m_nStatus |= 1;
				StartAnim(1);
				this.Invalidate(true);
				IntPtr mh;
				mh = this.Handle;
				Module.abmPlayButtonSound(mh.ToInt32(), 0);
				mh = this.Handle;
				Module.abmCellsCheckMouse(mh.ToInt32(), e.X, e.Y, 1);
			}

			base.OnMouseDown(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			IntPtr h;
			m_nStatus |= 4;
			int animTArg = (int)ActiveAnimations.ANIM_NORMAL;
			// While checked, the hover animation replaces the normal one only if the normal
			// animation does not exist.
			if (!this.Checked || Module.abmAnimExists(this.Handle.ToInt32(), animTArg) == 0)
			{
				StartAnim(2);
			}
			this.Invalidate(true);
			h = this.Handle;
			Module.abmPlayButtonSound(h.ToInt32(), 2);
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			IntPtr h;
			m_nStatus &= ~4;
			int animTArg = (int)ActiveAnimations.ANIM_NORMAL;
			if (!this.Checked || Module.abmAnimExists(this.Handle.ToInt32(), animTArg) == 0)
			{
				StartAnim(0);
			}
			this.Invalidate(true);
			h = this.Handle;
			Module.abmPlayButtonSound(h.ToInt32(), 3);
			base.OnMouseLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			{
				m_nStatus |= 2;
				this.Invalidate(true);
			}
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			{
				m_nStatus &= ~2;
				this.Invalidate(true);
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
				if (this.Enabled)
				{
					// Bit 8 marks the control as disabled for the native renderer.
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
			// Unlinks before the base call while Handle still refers to this window. Every native
			// call guarded by m_bValidHandle is skipped from now on.
			IntPtr handle = this.Handle;
			Module.abmButtonUnlink(handle.ToInt32());
			m_bValidHandle = false;
			base.OnHandleDestroyed(e);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			Color color;
			// The container colour is taken from the parent only when no explicit colour is set. A
			// transparent parent uses the grandparent's colour, and in that case it is not sent to
			// the native side.
			if (m_colorContainer == Color.Empty)
			{
					color = this.Parent.BackColor;
				if (color == Color.Transparent)
				{
					Control parent = this.Parent;
					if (parent.Parent != null)
					{
							color = parent.Parent.BackColor;
					}
				}
				else
				{
					IntPtr handle = this.Handle;
					Module.abmSetBackColorContainer(handle.ToInt32(), Module.az(color));
				}
				SetBackgroundPicture();
			}
			{
				Color backColorContainer = this.Parent.BackColor;
				m_colorSurfaceNormal.OnChangedContainerColor(backColorContainer);
				this.Invalidate(true);
			}
			base.OnParentBackColorChanged(e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			{
				Color color = this.BackColor;
				m_colorSurfaceNormal.BackColor = color;
			}
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			{
				Color color = this.ForeColor;
				m_tdescCaption.ColorNormal = color;
			}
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
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (m_bValidHandle)
			{
				IntPtr handle = this.Handle;
				Module.abmSetSize(handle.ToInt32(), this.Width, this.Height);
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void OnParentBackgroundImageChanged(EventArgs e)
		{
			base.OnParentBackgroundImageChanged(e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		/// <summary>
		/// Routes three animation timers to their handlers, kills those timers on destroy, and
		/// turns the sound-done message into the SoundDone event. Any other message goes to the
		/// base class.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
			const int WM_TIMER = 0x0113;
			const int WM_DESTROY = 0x0002;
			IntPtr handle;
			int nTimerID, nmsg2;
			if (msg.Msg == WM_TIMER)
			{
				// Timer IDs 10, 11 and 12 are the ones killed again on WM_DESTROY. A new animation
				// timer must be added in both places.
				nmsg2 = msg.WParam.ToInt32();
				switch (nmsg2)
				{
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
			// WM_DESTROY still falls through to base.WndProc after the timers are killed, so the
			// window is torn down as usual.
			if (msg.Msg == WM_DESTROY)
			{
				handle = this.Handle;
				nTimerID = handle.ToInt32();
				Module.abmKillTimer(nTimerID, 10);
				Module.abmKillTimer(nTimerID, 11);
				Module.abmKillTimer(nTimerID, 12);
			}
			// The sound-done message is consumed here and never reaches base.WndProc. The sound
			// thread is closed only after SoundDone handlers return.
			if (msg.Msg == m_valSoundDoneMessage)
			{
				IntPtr handle1;
				raise_SoundDone((Sounds)msg.WParam.ToInt32());
				handle1 = this.Handle;
				Module.abmCloseSoundThread(handle1.ToInt32());
			}
			else
			{
				base.WndProc(ref msg);
			}
		}
		#endregion

		#region zoo
		protected override void OnClick(EventArgs e)
		{
			// A second click within the system double-click time raises DoubleClickEx before the
			// normal Click. The difference stays correct when TickCount wraps, since the
			// subtraction wraps with it.
			int oldpc = m_previousClick;
			m_previousClick = System.Environment.TickCount;
			if (m_previousClick - oldpc <= SystemInformation.DoubleClickTime)
			{
				raise_DoubleClickEx(e);
			}
			base.OnClick(e);
		}
	#endregion

	public WelnetorRadioButton()
    {
		InitCommonProperties();
		m_nStyle = Convert.ToInt16(2);
		m_bClickable = true;
		m_CellsManager = new CellsManagerDesc();
		m_CellsManager.Init(this);
		m_bPuoUsare = true;
    }

		protected override void OnCheckedChanged(EventArgs e)
		{
			// CheckedChanged is passed to the base class only at run time and once a handle
			// exists. A repaint always follows.
			if (!base.DesignMode && m_bValidHandle)
			{
				base.OnCheckedChanged(e);
			}
			this.Invalidate(true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		unsafe protected void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS *pSettings) { }

		protected void ApplyBoxedPicturesSpecificForCtrl() { }

	#region Component Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
	}

	#endregion

#endregion

    }
}
