using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using System.Runtime;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Welnetor
{
	public partial class WelnetorPanel : Panel
	{
		/// <summary>
		/// Serializza l'attributo BoxedBinary se ci sono modifiche...
		/// </summary>
		/// <returns></returns>
		protected unsafe bool ShouldSerializeBoxedSettings()
		{
			// creo il file composto e copio di che dimensioni!
			if (!m_bValidHandle)
			{
				// Without a live native link there is nothing to read, so the previously stored
				// string is kept and still written out.
				return true;
			}

			IntPtr hwndMain = Handle;
			int i;
			int Zero = 0;
			WelneTorWrapper.BOXEDFILE_DESC bfTemp = new WelneTorWrapper.BOXEDFILE_DESC();
			Module.abmPrepareControlSettings((int)hwndMain, bfTemp);
			// The native call fills bfTemp with a byte count and a pointer to a buffer it owns;
			// both are only valid until abmFreeControlSettings runs below.
			byte[] myBuffer = new byte[bfTemp.nFileSize];
			myBuffer.Initialize();
			// A zero size skips the copy and yields an empty Base64 string, so the loop never
			// reads through pBuffer when there is nothing there.
			if (Zero < bfTemp.nFileSize)
			{
				var p = (byte*)bfTemp.pBuffer;
				i = Zero;
				do
				{
					// Copies byte by byte from unmanaged memory; e.g. nFileSize 3 copies offsets
					// 0, 1 and 2.
					myBuffer[i] = *(p+i);
					++i;
				}
				while (i < bfTemp.nFileSize);
			}
			m_bbsSettings.m_strBoxed = System.Convert.ToBase64String(myBuffer, 0, myBuffer.Length);
			IntPtr hwndMainXX = Handle;
			// Releases the native settings buffer only after the Base64 string has been built from
			// the managed copy.
			Module.abmFreeControlSettings((int)hwndMainXX);
			return true;
		}

		protected void SetButtonFont(TextPositions pos, Font font)
		{
			// messa in seria per garantire che non si abbiano accessi con WELNETORWrapper non ancora inizializzata o non più valida
			if (m_bValidHandle && font != null)
			{
				WelneTorWrapper.LOGFONT FONT = new WelneTorWrapper.LOGFONT();
				font.ToLogFont(FONT);
				// The face name is set again from Font.Name so the native side gets the family
				// name even if ToLogFont left it out.
				FONT.lfFaceName = font.Name;

				IntPtr hwndMain = Handle;
				Module.abmSetFontText((int)hwndMain, (short)pos, FONT);
				Invalidate();
			}
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			IntPtr nHDC;
			IntPtr hWndControl = Handle;
			int hWndControlAsInt = (int)hWndControl;
			// The HDC must be released before any other use of g; everything between GetHdc and
			// ReleaseHdc goes through the native renderer.
			nHDC = g.GetHdc();
			Module.abmButtonRender(hWndControlAsInt, (int)nHDC, m_nStatus);
			g.ReleaseHdc(nHDC);
			int areaHandle = Module.abmGetRgn(hWndControlAsInt);
			if (areaHandle !=0)
			{
				IntPtr hRgn = new IntPtr(areaHandle);
				// The region is cloned into Region so the native handle can be deleted and the
				// local copy disposed right after.
				System.Drawing.Region region = System.Drawing.Region.FromHrgn(hRgn);
				Region = region.Clone();
				Module.abmDeleteRgn(areaHandle);
				region.Dispose();
				// PaintDone is raised only when the native library returned a region; a zero
				// handle means no event for this paint.
				raise_PaintDone(e);
			}
		}

		

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IntPtr hwndMain = Handle;
				// The last argument marks the press (1) or release (0); only the release returns
				// the cell id, and -1 means no cell was hit.
				Module.abmCellsCheckMouse((int)hwndMain, e.X, e.Y, 1);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IntPtr hwndMain = Handle;
				short nCellID;
				nCellID = Module.abmCellsCheckMouse((int)hwndMain, e.X, e.Y, 0);
				if (nCellID != -1)
				{
					raise_CellClick(nCellID);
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
			// Bit 2 is the focus flag in m_nStatus, the value passed to abmButtonRender; other
			// bits are left untouched.
			m_nStatus |= 2; /* STATE_FOCUSED  */
			Invalidate(true);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			m_nStatus &= ~2; /* STATE_FOCUSED  */
			Invalidate(true);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			if (Enabled)
			{
				// Bit 8 marks the disabled look; the repaint comes before the base call so the
				// native state is current when handlers run.
				m_nStatus &= ~ 8 ;  /* STATE_DISABLED */;
			}
			else
			{
				m_nStatus |= 8; /* STATE_DISABLED */
			}
			Invalidate(true);
			base.OnEnabledChanged(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			IntPtr hwndMain = Handle;
			// The native link is cut before m_bValidHandle goes false, so later guarded calls skip
			// the native library.
			Module.abmButtonUnlink((int)hwndMain);
			m_bValidHandle = false;
			base.OnHandleDestroyed(e);
		}

		// eventi condivisi con Label
		protected override void OnParentBackColorChanged(EventArgs e)
		{
			Color nColor = BackColor;
			if (m_colorContainer == Color.Empty)
			{
				// A transparent parent is looked past to the grandparent colour, but in that case
				// the container colour is not sent to the native side.
				Color nColorExt = Parent.BackColor;
				Color cTemp = nColorExt;
				if (nColorExt == Color.Transparent)
				{
					Control cMianp = Parent;
					if (cMianp.Parent != null)
					{
						cTemp = cMianp.Parent.BackColor;
					}
				}
				else
				{
					IntPtr hwndMain = Handle;
					Module.abmSetBackColorContainer((int)hwndMain, Module.az(cTemp));
				}
				SetBackgroundPicture();
			}
			Color nColorNormalColor = Parent.BackColor;
			Color nColorContainer = nColorNormalColor;
			m_colorSurfaceNormal.OnChangedContainerColor(nColorContainer);
			Invalidate(true);
			base.OnParentBackColorChanged(e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			Color nColor = BackColor;
			Color col1 = nColor;
			m_colorSurfaceNormal.BackColor = col1;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			Color nColor = ForeColor;
			Color col1 = nColor;
			m_tdescCaption.ColorNormal = col1;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			m_tdescCaption.Text = Text;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (m_bValidHandle)
			{
				IntPtr hwndMain = Handle;
				Module.abmSetSize((int)hwndMain, Width, Height);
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
		
		protected override void WndProc(ref Message msg)
		{
			// messaggi di timer
			if (msg.Msg == 275) /* WM_TIMER */
			{
				var wParamValue = msg.WParam;
				var timerParameterID = (int)wParamValue;
				if (timerParameterID == 10)
				{
					OnTimerNormal();
				}
				else if (timerParameterID == 11)
				{
					OnTimerMouseOver();
				}
				else if (timerParameterID == 12)
				{
					OnTimerPressed();
				}
			}
			if (msg.Msg == 2) /* WM_DESTROY */
			{
				IntPtr hwndMainY = Handle;
				var yValue = (int)hwndMainY;
				Module.abmKillTimer(yValue, 10);
				Module.abmKillTimer(yValue, 11);
				Module.abmKillTimer(yValue, 12);
			}
			// The sound-done message is consumed here and never reaches base.WndProc; the sound
			// thread is closed after the handlers run.
			if (msg.Msg == m_valSoundDoneMessage)
			{
				raise_SoundDone((Sounds)msg.WParam.ToInt32());
				IntPtr hwndMain = Handle;
				Module.abmCloseSoundThread(hwndMain.ToInt32());
			}
			else
			{
				base.WndProc(ref msg);
			}
		}
		
		protected enum ActiveAnimations
		{
			ANIM_PRESSED=3,
			ANIM_MOUSEOVER=2,
			ANIM_NORMAL=1,
			ANIM_NONE=0
		}
		
		// EVENTI
		public event __Delegate_SoundDone SoundDone
		{
			// Synchronized accessors lock on the instance, so adding, removing and raising each
			// event never overlap.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				be = (__Delegate_SoundDone)Delegate.Combine(be, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				be = (__Delegate_SoundDone)Delegate.Remove(be, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds i1)
		{
			__Delegate_SoundDone handler = be;
			if (handler != null)
			{
				handler(i1);
			}
		}

		public delegate void __Delegate_SoundDone(Sounds nSound);

		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bf = (__Delegate_CellClick)Delegate.Combine(bf, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bf = (__Delegate_CellClick)Delegate.Remove(bf, value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short i1)
		{
			__Delegate_CellClick handler = bf;
			if (handler != null)
			{
				handler(i1);
			}
		}

		public delegate void __Delegate_CellClick(short nUniqueID);

		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				bg = (__Delegate_PaintDone)Delegate.Combine(bg, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bg = (__Delegate_PaintDone)Delegate.Remove(bg, value);
			}
		}


		public delegate void __Delegate_PaintDone(PaintEventArgs e);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(PaintEventArgs i1)
		{
			__Delegate_PaintDone handler = bg;
			if (handler != null)
			{
				handler(i1);
			}
		}


		// costruttore, distruttore
		public WelnetorPanel()
		{
			InitCommonProperties();
			// The style and non-clickable setting are applied after InitCommonProperties so they
			// override its defaults.
			m_nStyle = 7;
			m_bClickable = false;
			m_CellsManager = new CellsManagerDesc();
			m_CellsManager.Init(this);
			m_bPuoUsare = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Metodo Richiesto per lo sviluppo Generated Designer
		#region Component Designer generated code
		
		// dal momento che non ci sono proprieta' speciali ... non dovrebbe servire l'override
		protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
		{
		}
		
		protected void ApplyBoxedPicturesSpecificForCtrl()
		{
			// nulla di speciale con Ctl3dline
		}
		
		/// <summary>
		/// Required method for Designer support 
		/// </summary>
		private void InitializeComponent()
		{
		}
		
		#endregion
	}
}
