using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.CompilerServices;

using Welnetor;

namespace Welnetor
{
	/// <summary>
	/// Represents a Windows button control.
	/// </summary>
	public partial class WelnetorPushButton : Button
	{
		#region Enumerazioni e costanti

		protected enum ActiveAnimations
		{
			ANIM_PRESSED = 3,
			ANIM_MOUSEOVER = 2,
			ANIM_NORMAL = 1,
			ANIM_NONE = 0
		}

		#endregion


		#region Gestori delle proprieta'

		//
		//  Used for serializing and deserializing properties into
		//  a single buffer
		//
		protected bool ShouldSerializeBoxedSettings()
		{
			// Copies the native settings buffer byte by byte into a managed array and stores it as
			// Base64, so all settings persist as one text value. The native buffer is freed only
			// after the copy. Without a valid handle the last stored value is kept.
			unsafe
			{		
				if (!m_bValidHandle) return true;
				WelneTorWrapper.BOXEDFILE_DESC desc = new WelneTorWrapper.BOXEDFILE_DESC();
				int nRet;
				byte[] file;

				// controlla la dimensione dei dati dei font
				IntPtr h = Handle;
				Module.abmPrepareControlSettings(h.ToInt32(), desc);
				file = new byte[desc.nFileSize];
				file.Initialize();
				// The pointer read must stay within nFileSize bytes; the buffer is valid only
				// until abmFreeControlSettings is called.
				for (nRet = 0; nRet < desc.nFileSize; nRet++) file[nRet] = *((byte*)((byte*)desc.pBuffer + nRet));
				m_bbsSettings.m_strBoxed = Convert.ToBase64String(file);
				h = Handle;
				Module.abmFreeControlSettings(h.ToInt32());
				return true;
			}
		}


		// Settaggio del font del bottone
		protected void SetButtonFont(TextPositions pos, Font font)
		{
			// Fonts can only be pushed once the native side knows the handle. A null font is
			// ignored.
			if (!m_bValidHandle) return;
			if (font == null) return;
			WelneTorWrapper.LOGFONT lf = new WelneTorWrapper.LOGFONT();
			font.ToLogFont(lf);
			// The face name is copied explicitly after ToLogFont fills the structure.
			lf.lfFaceName = font.Name;
			IntPtr h = Handle;
			Module.abmSetFontText(h.ToInt32(), (short)pos, lf);
			Invalidate();
		}

		#endregion



		#region Gestione eventi

		// Gestore dell'evento Paint
		protected override void OnPaint(PaintEventArgs e)
		{

			Graphics g = e.Graphics;
			IntPtr h = Handle;
			IntPtr hdc = g.GetHdc();
			// The native engine draws straight onto the device context. The HDC must be released
			// before the Graphics object is used again.
			Module.abmButtonRender(h.ToInt32(), hdc.ToInt32(), m_nStatus);
			g.ReleaseHdc(hdc);
			h = Handle;
			int nRgn = Module.abmGetRgn(h.ToInt32());
			// When the engine returns a shape region, it is cloned into Region and the native
			// handle is deleted here. PaintDone is raised only in this case.
			if (nRgn != 0)
			{
				IntPtr ptRegion = new IntPtr(nRgn);
				Region reg = Region.FromHrgn(ptRegion);
				// Clone before disposing, because Region takes its own copy while reg is freed
				// just below.
				Region = reg.Clone();
				Module.abmDeleteRgn(nRgn);
				reg.Dispose();
				raise_PaintDone(e);
				return;
			}
		}

		// Gestore dell'evento MouseDown
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// A left press sets PRESSED, starts the pressed animation, plays the click sound and
			// then lets the cells check the hit point.
			if (e.Button == MouseButtons.Left)	// memorizza il click dell'utente
			{
				m_nStatus |= (int)States.PRESSED;
				StartAnim(1);
				IntPtr h = Handle;
				Module.abmPlayButtonSound(h.ToInt32(), (int)Sounds.SND_BTN_CLICK);
				Invalidate(true);
			}

			if (e.Button == MouseButtons.Left)
			{
				IntPtr h = Handle;
				Module.abmCellsCheckMouse(h.ToInt32(), e.X, e.Y, 1);
			}

			base.OnMouseDown(e);
		}

		// Gestore dell'evento MouseEnter
		protected override void OnMouseEnter(EventArgs e)
		{
			m_nStatus |= (int)States.MOUSEOVER;
			// Animation codes match ActiveAnimations values minus one: 0 normal, 1 mouse-over, 2
			// pressed.
			StartAnim(2);	// avvia l'animazione di stato "mouse_over"
			IntPtr h = Handle;
			Module.abmPlayButtonSound(h.ToInt32(), (int)Sounds.SND_BTN_ENTER);
			Invalidate(true);
			base.OnMouseEnter(e);
		}

		// Gestore dell'evento MouseLeave
		protected override void OnMouseLeave(EventArgs e)
		{
			// Only MOUSEOVER is cleared, so a PRESSED flag set earlier stays set.
			m_nStatus &= (~(int)States.MOUSEOVER);
			StartAnim(0);	// avvia l'animazione di stato "normale"
			IntPtr h = Handle;
			Module.abmPlayButtonSound(h.ToInt32(), (int)Sounds.SND_BTN_LEAVE);
			Invalidate(true);
			base.OnMouseLeave(e);
		}

		// Gestore dell'evento GotFocus
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			m_nStatus |= (int)States.FOCUSED;
			Invalidate(true);
		}

		// Gestore Dell'evento LostFocus
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			m_nStatus &= ~(int)States.FOCUSED;
			Invalidate(true);
		}

		// Gestore dell'evento EnabledChanged
		protected override void OnEnabledChanged(EventArgs e)
		{
			if (Enabled)
			{
				m_nStatus &= (~(int)States.GRAYED);
			}
			else
			{
				m_nStatus |= (int)States.GRAYED;
			}
			Invalidate(true);
			base.OnEnabledChanged(e);
		}

		// Gestore dell'evento Handle being destroyed
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// The button is unlinked from the engine first, and only then is the handle marked
			// invalid. Handlers that check m_bValidHandle stop calling the native side after this.
			IntPtr h = Handle;
			Module.abmButtonUnlink(h.ToInt32());
			m_bValidHandle = false;
			base.OnHandleDestroyed(e);
		}

		// Gestore dell'evento BackColorChanged del parent control
		protected override void OnParentBackColorChanged(EventArgs e)
		{
			Color c = m_colorContainer;
			// When an explicit container colour is set, this branch is skipped and that colour
			// wins. Otherwise the parent's colour is used.
			if (c == Color.Empty)
			{
				Color par = Parent.BackColor;
				Color cp = Color.Transparent;
				// With a transparent parent, the colour is looked up one level higher, but it is
				// not passed to the engine on this path.
				if (par == cp)
				{
					Control cc = Parent;
					if (cc.Parent != null)
					{
						par = cc.Parent.BackColor;
					}
				}
				else
				{
					IntPtr h = Handle;
					Module.abmSetBackColorContainer(h.ToInt32(), Module.az(par));
				}
				SetBackgroundPicture();
			}
			// The normal surface colour always follows the direct parent's colour, even when an
			// explicit container colour is set.
			Color parc = Parent.BackColor;
			m_colorSurfaceNormal.OnChangedContainerColor(parc);
			Invalidate(true);
			base.OnParentBackColorChanged(e);
		}

		// Gestore dell'evento BackColorChanged
		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			m_colorSurfaceNormal.BackColor = BackColor;
		}

		// Gestore all'evento ForeColorChanged
		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			m_tdescCaption.ColorNormal = ForeColor;
		}

		// Gestore all'evento TextChanged
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			m_tdescCaption.Text = Text;
		}

		// Gestore dell'evento Move
		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		// Gestore dell'evento SizeChanged
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// modifica la dimensione della finestra memorizzata nel control
			if (m_bValidHandle)
			{
				IntPtr h = Handle;
				// The engine keeps its own copy of the size. It must be updated before the
				// background is rebuilt and the control repainted.
				Module.abmSetSize(h.ToInt32(), Width, Height);
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		// Gestore dell'evento ParentBackgroundImageChanged
		protected override void OnParentBackgroundImageChanged(EventArgs e)
		{
			base.OnParentBackgroundImageChanged(e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		protected override void WndProc(ref Message msg)
		{
			if (msg.Msg == (int)Messages.WM_TIMER)
			{
				IntPtr p = msg.WParam;
				int nTimer = (int)p;
				switch (nTimer)
				{
					case (int)Messages.NORMAL_TIMER:
						OnTimerNormal();
						break;

					case (int)Messages.MOUSEOVER_TIMER:
						OnTimerMouseOver();
						break;

					case (int)Messages.PRESSED_TIMER:
						OnTimerPressed();
						break;
				}
			}

			// Kill all three animation timers while the window handle still exists; after
			// WM_DESTROY the native side can no longer address them by this handle.
			if (msg.Msg == (int)0x0002)	// WM_DESTROY = 0x0002
			{
				IntPtr h = Handle;
				int n = h.ToInt32();
				Module.abmKillTimer(n, (int)Messages.NORMAL_TIMER);
				Module.abmKillTimer(n, (int)Messages.MOUSEOVER_TIMER);
				Module.abmKillTimer(n, (int)Messages.PRESSED_TIMER);
			}

			// sound done message
			if (msg.Msg == m_valSoundDoneMessage)
			{
				IntPtr ptInt = msg.WParam;
				Sounds s = (Sounds)ptInt.ToInt32();
				raise_SoundDone(s);
				IntPtr h = Handle;
				Module.abmCloseSoundThread(h.ToInt32());
				return;
			}

			base.WndProc(ref msg);
		}

		// Gestore dell'evento Click
		protected override void OnClick(EventArgs e)
		{
			int activeTime = Environment.TickCount;
			// A fast repeat click is measured in ticks since the previous click, against the
			// system double-click time. For example, clicks at 1000 and 1300 ticks with a 500 ms
			// limit give a gap of 300 and raise DoubleClickEx. The subtraction stays correct when
			// TickCount wraps.
			if ((activeTime - m_previousClick) <= SystemInformation.DoubleClickTime)
			{
				raise_DoubleClickEx(e);
			}
			// The stamp is updated on every click, so three quick clicks raise DoubleClickEx
			// twice.
			m_previousClick = activeTime;
			base.OnClick(e);
		}

		#endregion



		#region Eventi e delegati

		public delegate void __Delegate_SoundDone(Sounds nSound);
		public delegate void __Delegate_CellClick(short nUniqueID);
		public delegate void __Delegate_PaintDone(PaintEventArgs e);
		public delegate void __Delegate_DoubleClickEx(EventArgs e);

		public event __Delegate_SoundDone SoundDone
		{
			// Synchronized accessors lock the instance while the delegate list is replaced, so
			// concurrent add and remove calls cannot lose a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bk = (__Delegate_SoundDone)Delegate.Combine(bk, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bk = (__Delegate_SoundDone)Delegate.Remove(bk, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds nSound)
		{
			if (bk != null)
			{
				bk(nSound);
			}
		}

		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bl = (__Delegate_CellClick)Delegate.Combine(bl, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bl = (__Delegate_CellClick)Delegate.Remove(bl, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short nUniqueID)
		{
			if (bl != null)
			{
				bl(nUniqueID);
			}
		}

		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bm = (__Delegate_PaintDone)Delegate.Combine(bm, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bm = (__Delegate_PaintDone)Delegate.Remove(bm, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(PaintEventArgs e)
		{
			if (bm != null)
			{
				bm(e);
			}
		}

		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bn = (__Delegate_DoubleClickEx)Delegate.Combine(bn, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bn = (__Delegate_DoubleClickEx)Delegate.Remove(bn, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs e)
		{
			if (bn != null)
			{
				bn(e);
			}
		}

		#endregion



		#region Constructor e Destructor

		// Constructor
		public WelnetorPushButton()
		{
			InitCommonProperties();
			m_nStyle = (short)Styles.STANDARD;
			m_bClickable = true;
			m_CellsManager = new CellsManagerDesc();
			m_CellsManager.Init(this);
			m_bPuoUsare = true;
		}


		// Destructor
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{

		}

		#endregion



		#region Metodi interni

		protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
		{
		}

		protected void ApplyBoxedPicturesSpecificForCtrl()
		{
		}

		#endregion
	}
}
