/*
 * Drives a radio button whose drawing, sounds, animations and hit cells are handled by a native
 * engine in Module, which is addressed by the window handle as an int. OnHandleCreated links the
 * handle, sets m_bValidHandle and pushes the stored settings, either from the serialized blob in
 * m_bbsSettings or one field at a time. The setters and most overrides call the engine only while
 * that flag is set; otherwise they just keep the value for the next link. Input overrides update
 * the m_nStatus bit mask and start animations. OnPaint hands the mask to the engine and adopts the
 * region it returns, and WndProc routes engine timers and the sound-done message back into the
 * control. Four custom events report sound completion, cell clicks, finished paints and a
 * tick-count double click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using WelneTorWrapper;


namespace Welnetor
{
    public partial class WelnetorRadioButton : RadioButton
    {
		#region properties
		/// <summary>
		/// Designer hook that always returns true. As a side effect it refreshes m_bbsSettings, the
		/// blob that OnHandleCreated later passes to ReloadSettings. Without a linked handle the
		/// previous m_strBoxed is kept unchanged.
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
				// The engine fills the descriptor with a buffer pointer and its byte count. The
				// bytes are copied before abmFreeControlSettings is called, and then
				// Base64-encoded. For example, a 3-byte buffer becomes 4 Base64 characters.
				WelneTorWrapper.BOXEDFILE_DESC bd = new WelneTorWrapper.BOXEDFILE_DESC();
				byte[] bytes;
				int hWnd = this.Handle.ToInt32();
				Module.abmPrepareControlSettings(hWnd, bd);
				bytes = new byte[bd.nFileSize];
				bytes.Initialize();
				// Copies one byte at a time from unmanaged memory at pBuffer + i. With nFileSize 0
				// the loop does not run and m_strBoxed becomes an empty string.
				for (i = 0; i < bd.nFileSize; i++)
				{
					bytes[i] = System.Convert.ToByte(Marshal.ReadByte((IntPtr)bd.pBuffer + i));
				}
				m_bbsSettings.m_strBoxed = Convert.ToBase64String(bytes, 0, bytes.Length);
				hWnd = this.Handle.ToInt32();
				Module.abmFreeControlSettings(hWnd);
				return true;
			}
		}
		#endregion
		#region methods

		#region specific

		#region font

		/// <summary>
		/// Pushes one text position's font to the engine. It does nothing when the handle is not
		/// linked or the font is null. Fonts set before linking are sent by OnHandleCreated
		/// instead.
		/// </summary>
		protected void SetButtonFont(TextPositions pos, System.Drawing.Font font)
		{
			if (m_bValidHandle && font != null)
			{
				WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();
				// ToLogFont fills the LOGFONT from the managed font. The face name is then
				// assigned again explicitly from font.Name before the struct is passed with the
				// position cast to short.
				font.ToLogFont(logFont);
				logFont.lfFaceName = font.Name;
				Module.abmSetFontText(this.Handle.ToInt32(), (short)pos, logFont);
				this.Invalidate();
			}
		}
		#endregion

	#endregion
	#region eventdelegates

	/// <summary>
	/// Handler signatures for the custom events. SoundDone receives the sound taken from the
	/// message WParam, and CellClick the cell id returned by abmCellsCheckMouse. PaintDone gets the
	/// paint arguments and DoubleClickEx the click arguments.
	/// </summary>
	public delegate void __Delegate_SoundDone(Sounds nSound);
	public delegate void __Delegate_CellClick(short nUniqueID);
	public delegate void __Delegate_PaintDone(PaintEventArgs e);
	public delegate void __Delegate_DoubleClickEx(EventArgs e);
		#endregion
		#region events

		/// <summary>
		/// Custom accessors keep the handlers in the m_soundDoneHandler field. Synchronized locks
		/// the instance for each add or remove. Removing a handler that was never added leaves the
		/// field unchanged, and removing the last one sets it to null.
		/// </summary>
		public event __Delegate_SoundDone SoundDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_soundDoneHandler = (__Delegate_SoundDone)System.Delegate.Combine(m_soundDoneHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_soundDoneHandler = (__Delegate_SoundDone)System.Delegate.Remove(m_soundDoneHandler, value);
			}
		}

		/// <summary>
		/// The null check and the call both run under the instance lock. As a result, a subscribe
		/// or unsubscribe from another thread waits until every handler has returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds i1)
		{
			if (m_soundDoneHandler != null)
			{
				m_soundDoneHandler(i1);
			}
		}

		/// <summary>
		/// Same combine/remove pattern as SoundDone, stored in m_cellClickHandler.
		/// </summary>
		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_cellClickHandler = (__Delegate_CellClick)System.Delegate.Combine(m_cellClickHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_cellClickHandler = (__Delegate_CellClick)System.Delegate.Remove(m_cellClickHandler, value);
			}
		}

		/// <summary>
		/// Raised from OnMouseUp only when the engine reports a hit cell, meaning an id other than
		/// -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short i1)
		{
			if (m_cellClickHandler != null)
			{
				m_cellClickHandler(i1);
			}
		}

		/// <summary>
		/// Same accessor pattern, stored in m_paintDoneHandler.
		/// </summary>
		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_paintDoneHandler = (__Delegate_PaintDone)System.Delegate.Combine(m_paintDoneHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_paintDoneHandler = (__Delegate_PaintDone)System.Delegate.Remove(m_paintDoneHandler, value);
			}
		}

		/// <summary>
		/// Raised from OnPaint only when the engine returned a nonzero region handle. A paint that
		/// produces no region therefore raises nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(PaintEventArgs i1)
		{
			if (m_paintDoneHandler != null)
			{
				m_paintDoneHandler(i1);
			}
		}

		/// <summary>
		/// Same accessor pattern, stored in m_doubleClickExHandler.
		/// </summary>
		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_doubleClickExHandler = (__Delegate_DoubleClickEx)System.Delegate.Combine(m_doubleClickExHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_doubleClickExHandler = (__Delegate_DoubleClickEx)System.Delegate.Remove(m_doubleClickExHandler, value);
			}
		}

		/// <summary>
		/// Raised from OnClick when two clicks fall within the system double-click time. It runs
		/// before the base Click handling.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs i1)
		{
			if (m_doubleClickExHandler != null)
			{
				m_doubleClickExHandler(i1);
			}
		}

		#endregion
		#region enums
		/// <summary>
		/// Animation ids as passed to abmAnimExists. OnMouseEnter and OnMouseLeave only test
		/// ANIM_NORMAL.
		/// </summary>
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
		/// Each paint re-marks the handle valid and derives the checked bits of m_nStatus from
		/// Checked. Bits 1 and 16 are set together when checked and cleared together otherwise. The
		/// engine then renders into the device context with the mask.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			int rgn, handle;

			handle = this.Handle.ToInt32();
			m_bValidHandle = true;

			IntPtr hdc = graphics.GetHdc();

				// When checked, animation 1 starts. When unchecked, the mouse-over bit 4 picks
				// animation 2, and otherwise animation 0 starts. For example, an unchecked button
				// under the pointer with status 4 keeps status 4 and starts 2.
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
				// The HDC from GetHdc is passed as an int and released right after rendering. The
				// Graphics object can't be used for drawing between these two calls.
				Module.abmButtonRender(handle, (int)hdc, m_nStatus);

			graphics.ReleaseHdc(hdc);

			// A nonzero value is a native region handle. The control keeps a managed clone as its
			// Region, then the native handle is freed through abmDeleteRgn and the temporary
			// wrapper is disposed.
			rgn = Module.abmGetRgn(this.Handle.ToInt32());
			if (rgn != 0)
			{
				Region region = Region.FromHrgn(new IntPtr(rgn));
				this.Region = region.Clone();
				Module.abmDeleteRgn(rgn);
				region.Dispose();
				raise_PaintDone(e);
			}
		}

		/// <summary>
		/// Only the left button presses the button. It sets bit 1, starts animation 1, repaints,
		/// plays the MouseDown sound and tells the cell manager about the press with flag 1. Other
		/// buttons go straight to the base handler.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_nStatus |= 1;
				StartAnim(1);
				this.Invalidate(true);
				Module.abmPlayButtonSound(this.Handle.ToInt32(), (short)Sounds.MouseDown);
				Module.abmCellsCheckMouse(this.Handle.ToInt32(), e.X, e.Y, 1);
			}

			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// The release returns the cell under the mouse; -1 means no cell was hit.
			if (e.Button == MouseButtons.Left)
			{
				// The flag 0 passes the release to the same engine call that received flag 1 on
				// the press.
				short nCellID = Module.abmCellsCheckMouse(this.Handle.ToInt32(), e.X, e.Y, 0);
				if (nCellID != -1)
					raise_CellClick(nCellID);
			}

			base.OnMouseUp(e);
		}

		/// <summary>
		/// Sets the mouse-over bit 4. Animation 2 starts when the button is unchecked, or when it
		/// is checked and no ANIM_NORMAL animation exists. A checked button that has one keeps its
		/// current animation.
		/// </summary>
		protected override void OnMouseEnter(EventArgs e)
		{
			m_nStatus |= 4;
			if (!this.Checked || Module.abmAnimExists(this.Handle.ToInt32(), (short)ActiveAnimations.ANIM_NORMAL) == 0)
			{
				StartAnim(2);
			}
			this.Invalidate(true);
			Module.abmPlayButtonSound(this.Handle.ToInt32(), (short)Sounds.MouseOver);
			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Mirror of OnMouseEnter: clears bit 4, falls back to animation 0 under the same
		/// condition, and plays the MouseOut sound.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e)
		{
			m_nStatus &= ~4;
			if (!this.Checked || Module.abmAnimExists(this.Handle.ToInt32(), (short)ActiveAnimations.ANIM_NORMAL) == 0)
			{
				StartAnim(0);
			}
			this.Invalidate(true);
			Module.abmPlayButtonSound(this.Handle.ToInt32(), (short)Sounds.MouseOut);
			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Bit 2 tracks focus; the base handler runs first, then the repaint shows the new state.
		/// </summary>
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

		/// <summary>
		/// Bit 8 is set while the control is disabled and cleared when it is enabled again. The
		/// repaint is queued before the base handler raises EnabledChanged.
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
		/// The handle is unlinked from the engine and the flag cleared before the base handler
		/// runs. After this, setters and the move, size and background overrides skip their native
		/// calls.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			Module.abmButtonUnlink(this.Handle.ToInt32());
			m_bValidHandle = false;
			base.OnHandleDestroyed(e);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			Color color;
			// The container colour is taken from the parent only when no explicit colour is set. A
			// transparent parent uses the grandparent's colour, which is then sent to the native
			// side.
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
				if (color != Color.Transparent)
				{
					Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(color));
				}
				SetBackgroundPicture();
			}
			{
				// This runs whether or not an explicit container colour is set. The normal surface
				// always hears the parent's own BackColor, even when it is Transparent.
				m_colorSurfaceNormal.OnChangedContainerColor(this.Parent.BackColor);
				this.Invalidate(true);
			}
			base.OnParentBackColorChanged(e);
		}

		/// <summary>
		/// The new BackColor is copied into the normal surface colour, which OnHandleCreated
		/// applies to the engine as the Back element.
		/// </summary>
		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			{
				m_colorSurfaceNormal.BackColor = this.BackColor;
			}
		}

		/// <summary>
		/// The caption descriptor keeps the fore colour as its normal colour; OnTextChanged
		/// likewise keeps its text in step with Text.
		/// </summary>
		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			{
				m_tdescCaption.ColorNormal = this.ForeColor;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			m_tdescCaption.Text = this.Text;
		}

		/// <summary>
		/// Moving changes what lies behind the control, so the background picture is rebuilt. This
		/// only happens while the handle is linked.
		/// </summary>
		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		/// <summary>
		/// The engine learns the new size before the background picture is rebuilt for it.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (m_bValidHandle)
			{
				Module.abmSetSize(this.Handle.ToInt32(), this.Width, this.Height);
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
		/// WM_TIMER is dispatched by timer id: 10 calls OnTimerNormal, 11 OnTimerMouseOver and 12
		/// OnTimerPressed. Other ids are ignored here. Timer and destroy messages still reach the
		/// base WndProc.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
			const int WM_TIMER = 0x0113;
			const int WM_DESTROY = 0x0002;
			int nTimerID, hWnd;
			if (msg.Msg == WM_TIMER)
			{
				nTimerID = msg.WParam.ToInt32();
				switch (nTimerID)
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
			// On WM_DESTROY all three engine timers are killed, so none fires for a window that is
			// going away.
			if (msg.Msg == WM_DESTROY)
			{
				hWnd = this.Handle.ToInt32();
				Module.abmKillTimer(hWnd, 10);
				Module.abmKillTimer(hWnd, 11);
				Module.abmKillTimer(hWnd, 12);
			}
			// The message number comes from abmGetSoundDoneMsgValue in InitCommonProperties. Its
			// WParam is the sound that finished. This message is consumed here: the event is
			// raised, the engine's sound thread is closed, and base.WndProc is not called.
			if (msg.Msg == m_valSoundDoneMessage)
			{
				raise_SoundDone((Sounds)msg.WParam.ToInt32());
				Module.abmCloseSoundThread(this.Handle.ToInt32());
			}
			else
			{
				base.WndProc(ref msg);
			}
		}
		#endregion

		#region zoo
		/// <summary>
		/// Double clicks are detected from tick counts. With a double-click time of 500, clicks at
		/// ticks 10000 and 10300 differ by 300, which is at most 500, so DoubleClickEx is raised. A
		/// click at 10900 after 10300 differs by 600 and is not.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			int oldpc = m_previousClick;
			m_previousClick = System.Environment.TickCount;
			if (m_previousClick - oldpc <= SystemInformation.DoubleClickTime)
			{
				raise_DoubleClickEx(e);
			}
			base.OnClick(e);
		}
	#endregion

	/// <summary>
	/// InitCommonProperties must run first, because it creates the descriptor and BoxedBinary
	/// objects. The style value 2 is sent to the engine at the end of OnHandleCreated. m_bPuoUsare
	/// starts true and can be cleared when the handle is created.
	/// </summary>
	public WelnetorRadioButton()
    {
		InitCommonProperties();
		m_nStyle = Convert.ToInt16(2);
		m_bClickable = true;
		m_CellsManager = new CellsManagerDesc();
		m_CellsManager.Init(this);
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
			m_bMovePictureOnPress = true;
			m_nButtonRaiseFactor = 1;
			m_colorForeDisabled = Color.DarkGray;
			m_strHyperlink = "";
			m_strTagEx = "";
			m_bPictureKeepRatio = true;
			m_nCaptionWordWrapPerc = 90;
			m_bPictureVisible = true;
			m_nTextCaptionAlignment = CaptionAlign.Center;
			m_nCornerFactor = 60;
			m_bUseAntialiasing = true;
			m_colorPictureTransp = Color.FromArgb(0, 128, 128);
			// Each text position gets its own Font instance. In the field-by-field path of
			// OnHandleCreated each one is sent through SetButtonFont.
			m_fontCaption = new Font("Arial", 8); m_fontLeftTop = new Font("Arial", 8); m_fontCenterTop = new Font("Arial", 8);
			m_fontRightTop = new Font("Arial", 8); m_fontLeftMiddle = new Font("Arial", 8); m_fontRightMiddle = new Font("Arial", 8);
			m_fontLeftBottom = new Font("Arial", 8); m_fontCenterBottom = new Font("Arial", 8); m_fontRightBottom = new Font("Arial", 8);
			m_colorLight = Color.White;
			m_nShapeHeadFactor = 50;
			m_nShapeLineFactor = 50;
			m_colorVistaGlossyEffectUpper = Color.FromArgb(104, 124, 172);
			m_nVistaOpacityGlossyEffectUpper = 217;
			m_colorVistaGlossyEffectLower = Color.FromArgb(170, 181, 208);
			m_nVistaOpacityGlossyEffectLower = 74;
			m_colorVistaOuterBorder = Color.FromArgb(117, 125, 149);
			m_colorVistaInnerBorder = Color.FromArgb(191, 196, 206);
			m_colorVistaInnerBorderPressed = Color.FromArgb(75, 75, 75);
			m_colorVistaMiddleBorder = Color.FromArgb(3, 7, 13);
			m_colorVistaGlossyEmphUpper = Color.FromArgb(255, 255, 255);
			m_nVistaOpacityGlossyEmphUpper = 85;
			m_colorVistaGlossyEmphLower = Color.FromArgb(255, 255, 255);
			m_nVistaOpacityGlossyEmphLower = 1;
			m_colorVistaGlossyEmphUpperPressed = Color.FromArgb(0, 0, 0);
			m_nVistaOpacityGlossyEmphUpperPressed = 150;
			m_colorVistaGlossyEmphLowerPressed = Color.FromArgb(0, 0, 0);
			m_nVistaOpacityGlossyEmphLowerPressed = 100;
			m_colorVistaGlowBack = Color.FromArgb(0, 0, 0);
			m_colorVistaGlow = Color.FromArgb(48, 115, 206);
			m_colorVistaGlowChecked = Color.FromArgb(87, 198, 239);
			m_colorVistaGlowCheckedMouseOver = Color.FromArgb(112, 212, 255);
			m_colorVistaGlossyChecked = Color.FromArgb(24, 56, 158);
			m_colorVistaGlossyCheckedMouseOver = Color.FromArgb(15, 58, 191);
			m_nPictureReflectivityPerc = 50;
			m_nPictureReflectHeightPerc = 50;
			m_colorVistaGlowBottom = Color.FromArgb(67, 83, 122);
			m_colorOffice2007InnerBorder = Color.FromArgb(255, 255, 255);
			m_colorOffice2007OuterBorder = Color.FromArgb(121, 157, 182);
			m_colorOffice2007NorthTop = Color.FromArgb(220, 252, 255);
			m_colorOffice2007NorthBottom = Color.FromArgb(125, 195, 236);
			m_colorOffice2007SouthTop = Color.FromArgb(93, 174, 221);
			m_colorOffice2007SouthBottom = Color.FromArgb(177, 252, 255);
			m_colorOffice2007InnerBorderMouseOver = Color.FromArgb(255, 255, 255);
			m_colorOffice2007OuterBorderMouseOver = Color.FromArgb(191, 167, 121);
			m_colorOffice2007NorthTopMouseOver = Color.FromArgb(255, 253, 235);
			m_colorOffice2007NorthBottomMouseOver = Color.FromArgb(255, 235, 182);
			m_colorOffice2007SouthTopMouseOver = Color.FromArgb(255, 214, 56);
			m_colorOffice2007SouthBottomMouseOver = Color.FromArgb(255, 232, 167);
			m_colorOffice2007InnerBorderPressed = Color.FromArgb(241, 167, 74);
			m_colorOffice2007OuterBorderPressed = Color.FromArgb(147, 125, 90);
			m_colorOffice2007NorthTopPressed = Color.FromArgb(244, 185, 127);
			m_colorOffice2007NorthBottomPressed = Color.FromArgb(255, 175, 71);
			m_colorOffice2007SouthTopPressed = Color.FromArgb(255, 151, 8);
			m_colorOffice2007SouthBottomPressed = Color.FromArgb(255, 196, 68);
			m_colorOffice2003North = Color.FromArgb(220, 235, 254);
			m_colorOffice2003South = Color.FromArgb(142, 179, 231);
			m_colorOffice2003NorthMouseOver = Color.FromArgb(255, 213, 140);
			m_colorOffice2003SouthMouseOver = Color.FromArgb(255, 173, 85);
			m_colorOffice2003BorderMouseOver = Color.FromArgb(0, 0, 128);
			m_colorOffice2003NorthPressed = Color.FromArgb(254, 145, 78);
			m_colorOffice2003SouthPressed = Color.FromArgb(255, 211, 142);
			m_colorOffice2003BorderPressed = Color.FromArgb(0, 0, 128);
			m_nVistaOuterBorderWidth = 2; m_nVistaMiddleBorderWidth = 2; m_nVistaInnerBorderWidth = 2;
			m_nOffice2007OuterBorderWidth = 2; m_nOffice2007InnerBorderWidth = 2; m_nOffice2003BorderWidth = 2;

			// Six surface colour objects, one per element. OnHandleCreated applies them as Back,
			// MouseOver, Interior, Focus, Disabled and Pressed.
			m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
			m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
			// One descriptor per text position, each starting with empty text in black.
			// OnHandleCreated applies all nine.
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

			// Paths and their boxed copies start empty. The Set…File methods fill them, and
			// OnHandleCreated replays them through the ApplyBoxed calls.
			m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
			m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
			m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
			m_bbsSettings = new BoxedBinary("");
			m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
			m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
			m_bbsSoundMouseOut = new BoxedBinary("");
			m_strCursor = "";
			m_bbsCursor = new BoxedBinary("");

			// The sound-done message number is fetched once per control and compared in WndProc.
			m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();
			// Seeding with the double-click time means the first click compares TickCount against
			// that value. It counts as a double click only when TickCount is at most twice the
			// double-click time.
			m_previousClick = SystemInformation.DoubleClickTime;
		}

		// Set the picture file
		protected void SetPictureFile(int nWhichPicture, String str)
		{
			// The path is stored first, so it survives even without a handle, and OnHandleCreated
			// can reapply it later. The matching box is chosen alongside it.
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
			if (m_bValidHandle == false)
				return;
			// A zero result means the engine rejected the file, and then nothing is boxed. In the designer a
			// file it takes is boxed into the control's resources.
			if (Module.SetPicture(Handle.ToInt32(), nWhichPicture, str) != 0 && Module.IsDesignerHosted(this))
				bbs.m_strBoxed = Module.BoxFile(str);
			// Only a new Normal picture restarts animation 0.
			if (nWhichPicture == (int)Pictures.Normal)
				StartAnim(0);
			Invalidate();
		}

		// Set the sound file
		protected void SetSoundFile(int nWhichSound, String str)
		{
			// Same pattern as SetPictureFile: store the path, then send it to the engine if
			// linked. It is boxed only when the engine accepts it in the designer.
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
			if (Module.SetSound(Handle.ToInt32(), nWhichSound, str) != 0 && Module.IsDesignerHosted(this))
				bbs.m_strBoxed = Module.BoxFile(str);
			Invalidate();
		}

		// Set the cursor file
		protected void SetCursorFile(String str)
		{
			// Three outcomes follow. An empty path clears the box. A path the engine rejects
			// (result 0) clears both the path and the box. An accepted non-empty path is boxed,
			// but only in the designer.
			m_strCursor = str;
			if (m_bValidHandle == false)
				return;
			short nRes = Module.abmSetCursor(Handle.ToInt32(), str);
			if (m_strCursor.Equals(""))
				m_bbsCursor.m_strBoxed = "";
			if (nRes == 0)
			{
				m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
			}
			if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
				m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
			Invalidate();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			// Runs each time a window handle is created. After the base handler, it links and
			// sizes the engine, decides whether the control may be used, then pushes settings and
			// applies surfaces, texts and texture.
			base.OnHandleCreated(e);
			int hWnd = Handle.ToInt32();
			bool bDesignMode = Module.IsDesignerHosted(this);

			// ButtonLink must come first, since every later engine call is keyed by this handle.
			Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
			Module.abmSetSize(hWnd, Width, Height);
			// The handle is valid once it is linked: from here on settings reach the engine.
			m_bValidHandle = true;

			// At run time, m_bPuoUsare is cleared when the engine's init info says no.
			if (bDesignMode == false && Module.GetInitInfo() == false)
				m_bPuoUsare = false;
			// In this run-time case only the back colour 0 is sent before returning. Surfaces,
			// texts, texture, the background picture and the style are then never applied.
			if (bDesignMode == false && m_bPuoUsare == false)
			{
				Module.abmSetBackColor(hWnd, 0); // force "auto"
				return;
			}
			// Strings are sent as Unicode from here on, before any text-bearing setting is pushed.
			Module.abmUseUnicodeStrings(1);

			// The serialized blob is tried first. Only when ReloadSettings returns false does the
			// field-by-field path below run.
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
				// Color.Empty means no colour was chosen; the setter is skipped so the engine
				// keeps its own value.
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
				// An explicit container colour takes precedence. Otherwise the parent's colour is
				// used unless it is Transparent, and then no container colour is sent.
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
				// SetButtonFont checks m_bValidHandle, which is already true at this point, so all
				// nine fonts reach the engine.
				SetButtonFont(TextPositions.Caption, m_fontCaption);
				SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
				SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
				SetButtonFont(TextPositions.RightTop, m_fontRightTop);
				SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
				SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
				SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
				SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
				SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

				// Each call gets both the path and its boxed copy. The Normal picture is left to
				// ApplyBoxedPicturesSpecificForCtrl, which does nothing in this control.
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
				// Ambient user mode and the first animation are only set at run time, never in the
				// designer.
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
					Module.abmSetAmbientUserMode();
					StartAnim(0);
					// The boxed cursor is loaded from memory. A nonzero result is a cursor handle
					// that becomes the control's Cursor; zero leaves the current Cursor unchanged.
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
			// Applied in both paths, after the engine has its settings.
			m_colorSurfaceInternal.ApplyColor(this, SurfaceColorElems.Interior); m_colorSurfaceFocus.ApplyColor(this, SurfaceColorElems.Focus);
			m_colorSurfaceDisabled.ApplyColor(this, SurfaceColorElems.Disabled); m_colorSurfacePressed.ApplyColor(this, SurfaceColorElems.Pressed);
			// Texts
			m_tdescCaption.ApplyTextDesc(this); m_tdescLT.ApplyTextDesc(this); m_tdescCT.ApplyTextDesc(this);
			m_tdescRT.ApplyTextDesc(this); m_tdescLM.ApplyTextDesc(this); m_tdescRM.ApplyTextDesc(this);
			m_tdescLB.ApplyTextDesc(this); m_tdescCB.ApplyTextDesc(this); m_tdescRB.ApplyTextDesc(this);
			// Texture
			m_texture.ApplyTexture(this, 2);
			// Any exception from rebuilding the background picture is shown in a message box and
			// written to the console. Handle creation then continues.
			try { SetBackgroundPicture(); }
			catch (System.Exception excpt)
			{
				System.Windows.Forms.MessageBox.Show("OnHandleCreated 2 generated exception: " + excpt.Message);
				System.Console.WriteLine("Exception: " + excpt.Message);
			}
			// The size is sent again and the style is sent last, after every other setting.
			Module.abmSetSize(hWnd, Size.Width, Size.Height);
			Module.abmSetStyle(hWnd, (short)m_nStyle);
		}

		/// <summary>
		/// The base handler, which raises CheckedChanged, runs only at run time with a linked
		/// handle. The repaint is always queued, and OnPaint then derives the checked bits from
		/// Checked.
		/// </summary>
		protected override void OnCheckedChanged(EventArgs e)
		{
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
			// The components container is disposed only on an explicit dispose. The base call then
			// releases the control itself.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Empty hook in this control; it takes a pointer to the control settings struct.
		/// </summary>
		unsafe protected void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS *pSettings) { }

		/// <summary>
		/// Empty hook called from the field-by-field path of OnHandleCreated, after the other boxed
		/// pictures have been applied.
		/// </summary>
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
