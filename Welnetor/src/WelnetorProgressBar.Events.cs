/*
 * Wraps a WinForms Button whose drawing, region, hit-testing, sounds and animation timers come
 * from a native engine reached through Module calls keyed by the window handle as an int.
 * OnHandleCreated links the handle to the engine, sets m_bValidHandle, and then either reloads
 * boxed settings or pushes every field to the engine one call at a time. Until that flag is set,
 * property setters and file setters only store values, and OnHandleDestroyed clears it again after
 * unlinking. Mouse, focus and enabled handlers keep the bit set m_nStatus, which OnPaint hands to
 * abmButtonRender. WndProc routes WM_TIMER ids to the animation handlers, kills the timers on
 * WM_DESTROY, and turns the engine's sound-done message into the SoundDone event.
 */
namespace Welnetor {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ControlEditor;
	using WelneTorWrapper;

	public partial class WelnetorProgressBar : Button
	{
		/// <summary>
		/// Animation states numbered 0 to 3; InitCommonProperties starts m_nActiveAnimation at 0,
		/// the ANIM_NONE value.
		/// </summary>
		protected enum ActiveAnimations
		{
			ANIM_NONE			= 0,
			ANIM_NORMAL			= 1,
			ANIM_MOUSEOVER		= 2,
			ANIM_PRESSED	 	= 3
		}

		/// <summary>
		/// WM_TIMER wParam values: WndProc dispatches on these three ids and kills all three when
		/// the window is destroyed, so a new timer id must be added in both places.
		/// </summary>
		private enum TimerIds
		{
			TIMER_ANIM			= 10,
			TIMER_HOVER			= 11,
			TIMER_PUSHED		= 12
		}

		private enum Styles
		{
			FlatCustom			= 4
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected new unsafe bool ShouldSerializeBoxedSettings()
		{
			// Before the handle is linked there is no engine state to read, so the last Base64
			// string stored in m_bbsSettings is kept and still reported as worth serializing.
			if(!m_bValidHandle)
			{
				return true;
			}

			int i;
			// abmPrepareControlSettings fills buff with a pointer and a byte count, and the copy
			// below reads through that pointer, so it has to finish before abmFreeControlSettings
			// runs.
			WelneTorWrapper.BOXEDFILE_DESC buff = new WelneTorWrapper.BOXEDFILE_DESC();
			Byte[] bRes;

			// Create a buffer containing also pictures
			Module.abmPrepareControlSettings(this.Handle.ToInt32(), buff);

			// I want to save the settings of the control as a serialized property
			// Since MSCOREE.DLL for byte I have assigned UnmanagedType.I1
			// I can now convert the buffer containing the control settings
			// To an array of bytes containing signed chars
			bRes = new Byte[buff.nFileSize];
			bRes.Initialize();
			// Copies nFileSize bytes one at a time from offset i of pBuffer; a size of 0 gives an
			// empty array and so an empty Base64 string.
			for(i=0 ; i<buff.nFileSize ; i++)
			{
				bRes[i] = Marshal.ReadByte((IntPtr)buff.pBuffer, i);
			}

			// Return a Base64 string representation
			// since array of bytes cause crash :-(
			m_bbsSettings.m_strBoxed = Convert.ToBase64String(bRes, 0, bRes.Length);

			// Free any allocated buffer
			Module.abmFreeControlSettings(this.Handle.ToInt32());

			// Always true, so the designer writes the boxed settings whenever it asks; only the
			// string's freshness depends on the handle.
			return true;
		}


		// Uses Welnetor engine to set font
		protected void SetButtonFont(TextPositions pos, Font font)
		{
			// Does nothing without a linked handle or with a null font; OnHandleCreated calls this
			// for all nine text positions after m_bValidHandle is set, which is what makes those
			// calls reach the engine.
			if(m_bValidHandle && (font != null))
			{
				// Pinvoke with blittable types
				WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();
				// ToLogFont copies height, weight, italic and similar fields from the font into
				// the LOGFONT passed by reference.
				font.ToLogFont(logFont);
				
				// Font name can't be set from the LOGFONT object
				// So we explicitly set font name on the logFont passed
				logFont.lfFaceName = font.Name;

				// The TextPositions value cast to short picks which of the nine text slots the
				// font applies to.
				Module.abmSetFontText(this.Handle.ToInt32(), (short)pos, logFont);

				this.Invalidate();
			}		
		}


		/// <summary>
		/// The engine draws the whole button onto the device context using the m_nStatus bits, then
		/// the control's window region is taken from the engine's shape.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// GetHdc locks the Graphics; it must be released before any further use of g, so the
			// native render happens strictly between the two calls.
			IntPtr hDC = g.GetHdc();

			Module.abmButtonRender(this.Handle.ToInt32(), hDC.ToInt32(), m_nStatus);

			g.ReleaseHdc(hDC);

			// A zero result means the engine has no region to give, and then the control's Region
			// and PaintDone are both left alone.
			int nRgn = Module.abmGetRgn(this.Handle.ToInt32());
			if(nRgn != 0)
			{
				// Get Region from handle Windows System.Drawing.Region
				IntPtr hRgn = new IntPtr(nRgn); // Retreived Region handle
				// The managed Region keeps its own data, which is why the engine's handle can be
				// deleted right after and r disposed while the clone stays on the control.
				System.Drawing.Region r = System.Drawing.Region.FromHrgn(hRgn);

				// Set the control's region from the new region
				base.Region = r.Clone();

				Module.abmDeleteRgn(nRgn);
				r.Dispose();

				// PaintDone fires only on this branch, after the new region has been set, and
				// receives the same PaintEventArgs whose device context was already released.
				raise_PaintDone(e);
			}	
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button changes state: bit 1 is set, so hovering (4) plus a press gives
			// 5, and the press animation and MouseDown sound start before the redraw.
			if(e.Button == MouseButtons.Left)
			{
				m_nStatus |= 1;
				StartAnim(1);
				Module.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.MouseDown);

				// Forcing redraw
				this.Invalidate(true);

				if(e.Button == MouseButtons.Left)
				{
					// Passing 1 reports the press to the engine's cell hit test; OnMouseUp later
					// passes 0 at the release point to learn which cell was clicked.
					Module.abmCellsCheckMouse(this.Handle.ToInt32(), e.X, e.Y, 1); // 1 means left button
				}
			}

			// Be sure base class get it's event
			base.OnMouseDown (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				// 0 reports the release; the engine answers the clicked cell id, -1 for no cell.
				short nCellID = Module.abmCellsCheckMouse(this.Handle.ToInt32(), e.X, e.Y, 0);
				// CellClick is raised only when the release lands on a cell, with the engine's id
				// for it.
				if(nCellID != -1)
				{
					raise_CellClick(nCellID);
				}
			}

			// The base handler runs for every button so Click and MouseUp still reach other
			// listeners.
			base.OnMouseUp(e);
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			// Update button status
			m_nStatus |= 4;
			// Bit 4 marks the pointer inside the control; from status 0 entering gives 4, and
			// animation 2 plus the MouseOver sound start before the redraw.
			StartAnim(2);
			Module.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.MouseOver);

			// Forcing redraw of the button
			this.Invalidate(true);

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			// Update button status
			m_nStatus &= ~4;
			// Clearing only bit 4 leaves the other bits as they are, so status 5 becomes 1 on
			// leaving.
			StartAnim(0);
			Module.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.MouseOut);

			// Forcing redraw of the button
			this.Invalidate(true);

			base.OnMouseLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			// Base handlers run first here, unlike the mouse handlers; bit 2 marks keyboard focus
			// and is cleared again in OnLostFocus.
			base.OnGotFocus(e);
		
			// Update button status
			m_nStatus |= 2;
		
			// Forcing redraw of the button
			this.Invalidate(true);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);

			// Update button status
			m_nStatus &= ~2;
		
			// Forcing redraw of the button
			this.Invalidate(true);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// Bit 8 mirrors the disabled state: a focused, hovered button at 6 becomes 14 when
			// disabled and returns to 6 when enabled again.
			if(this.Enabled)
			{
				// Update button status
				m_nStatus &= ~8;
			}
			else
			{
				// Update button status
				m_nStatus |= 8;
			}
		
			// Forcing redraw of the button
			this.Invalidate(true);
		
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// Unlinks before the base class finishes destruction and clears m_bValidHandle, so setters
		/// and file setters after this only store values until a new handle is linked.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Release extended information linked with the control
			Module.abmButtonUnlink(this.Handle.ToInt32());
			m_bValidHandle = false;

			base.OnHandleDestroyed(e);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			// An explicit container colour in m_colorContainer wins; only when it is Color.Empty
			// does the parent's colour drive the engine.
			if(m_colorContainer == Color.Empty)
			{
				Color colorContainer = Parent.BackColor;
				// A transparent parent colour is replaced by the grandparent's colour when there
				// is one, and the colour found is sent to the engine unless it is still transparent.
				if(colorContainer == Color.Transparent)
				{
					// Control can't have transparent back (using w2k or XP) so we traverse parents
					// and get a color that's not transparent
					Control ctlContainer = Parent;
					// A transparent parent with a grandparent gives the grandparent's colour; with
					// no grandparent the colour stays Transparent and the check below sends
					// nothing.
					if(ctlContainer.Parent != null)
					{
						colorContainer = ctlContainer.Parent.BackColor;
					}
				}
				if(colorContainer != Color.Transparent)
				{
					Module.abmSetBackColorContainer(Handle.ToInt32(), Module.colorref(colorContainer)); // From Argb to Bgr
				}
			
				// Apply changes about container/parent changes
				SetBackgroundPicture();
			}

			// The normal surface colour is told about the parent's own BackColor on every call,
			// whichever colour was sent to the engine above.
			m_colorSurfaceNormal.OnChangedContainerColor(Parent.BackColor);

			// Forcing redraw of the button
			this.Invalidate(true);

			base.OnParentBackColorChanged (e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			// The base class raises BackColorChanged first; then the new colour is copied into the
			// normal surface colour descriptor.
			base.OnBackColorChanged (e);

			m_colorSurfaceNormal.BackColor = this.BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged (e);

			// The caption descriptor tracks ForeColor as its normal text colour after the base
			// event has run.
			m_tdescCaption.ColorNormal = this.ForeColor;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);		
			// Keeps the caption descriptor's text equal to Control.Text after each change.
			m_tdescCaption.Text = this.Text;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);

			// Before the handle exists nothing is sent; OnHandleCreated sets size and background
			// itself once the engine is linked.
			if(m_bValidHandle)
			{
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			if(m_bValidHandle)
			{
				// Commit size to the button control
				Module.abmSetSize(this.Handle.ToInt32(), this.Width, this.Height);

				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void OnParentBackgroundImageChanged(EventArgs e)
		{
			base.OnParentBackgroundImageChanged(e);

			// A changed parent background image rebuilds the background picture only once the
			// engine is linked.
			if(m_bValidHandle)
			{
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void WndProc(ref Message msg)
		{
			int hWnd;
			const int WM_DESTROY = 0x0002;
			const int WM_TIMER = 0x0113;

			// For WM_TIMER, wParam carries the timer id; ids not listed are ignored here, and the
			// message still goes on to the base handler below.
			if(msg.Msg == WM_TIMER)
			{
				switch(msg.WParam.ToInt32())
				{
					case (int)TimerIds.TIMER_ANIM:
					{
						OnTimerNormal();
					}
						break;
					case (int)TimerIds.TIMER_HOVER:
					{
						OnTimerMouseOver();
					}
						break;
					case (int)TimerIds.TIMER_PUSHED:
					{
						OnTimerPressed();
					}
						break;
					default:
						break;
				}
			}

			// On destruction all three timers are killed by id; WM_DESTROY then still falls
			// through to base.WndProc in the else branch.
			if(msg.Msg == WM_DESTROY)
			{
				// Shutdown all possibly running timer
				hWnd = this.Handle.ToInt32();
				Module.abmKillTimer(hWnd, (int)TimerIds.TIMER_ANIM);
				Module.abmKillTimer(hWnd, (int)TimerIds.TIMER_HOVER);
				Module.abmKillTimer(hWnd, (int)TimerIds.TIMER_PUSHED);
			}

			// m_valSoundDoneMessage is read from the engine in InitCommonProperties; this message
			// is handled entirely here and never passed to the base class.
			if(msg.Msg == m_valSoundDoneMessage)
			{
				// We get this message when playing a sound is done

				// Retrieve which sound was being played
				raise_SoundDone((Sounds)msg.WParam.ToInt32());

				// Close (and wait until it's actually closed) current sound
				// in an asyncronous way if SND_ASYNC was used
				Module.abmCloseSoundThread(this.Handle.ToInt32());
			}
			else
			{
				base.WndProc (ref msg);
			}
		}

		/// <summary>
		/// Add and remove run under the instance lock that MethodImplOptions.Synchronized takes,
		/// the same lock raise_SoundDone holds while invoking handlers.
		/// </summary>
		public event __Delegate_SoundDone SoundDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ca += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ca -= value;
			}
		}
		
		/// <summary>
		/// Event fired on sound done
		/// </summary>
		/// <param name="nSound">Sound that has finished to play</param>
		public delegate void __Delegate_SoundDone(Sounds nSound);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds i1) 
		{
			// With no handlers attached nothing happens; WndProc calls this with the Sounds value
			// the engine put in wParam.
			if (ca != null) 
			{
				ca(i1);
			}
		}

		/// <summary>
		/// Same locking pattern as SoundDone; raised from OnMouseUp with the id of the cell under
		/// the released left button.
		/// </summary>
		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cb += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cb -= value;
			}
		}
		/// <summary>
		/// nUniqueID is the short id returned by abmCellsCheckMouse, never -1 when raised.
		/// </summary>
		public delegate void __Delegate_CellClick(short nUniqueID);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short i1) 
		{
			if (cb != null) 
			{
				cb(i1);
			}
		}

	
		/// <summary>
		/// Raised from OnPaint only after a region from the engine has been applied.
		/// </summary>
		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cc += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cc -= value;
			}
		}
		/// <summary>
		/// The handler gets the PaintEventArgs of that OnPaint call; its device context has already
		/// been released by then.
		/// </summary>
		public delegate void __Delegate_PaintDone(System.Windows.Forms.PaintEventArgs e);
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(System.Windows.Forms.PaintEventArgs i1) 
		{
			if (cc != null) 
			{
				cc(i1);
			}
		}

		/// <summary>
		/// Raised from OnClick when two clicks fall within the system double-click time.
		/// </summary>
		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cd += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cd -= value;
			}
		}
		public delegate void __Delegate_DoubleClickEx(EventArgs e);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs i1) 
		{
			// With no handlers attached the click is still timed and passed on; only this raise is
			// skipped.
			if (cd != null) 			
			{
				cd(i1);
			}
		}

		// Button already handles double click internally
		protected override void OnClick(EventArgs e)
		{
			// TickCount is in milliseconds. With a DoubleClickTime of 500, clicks at 10000 and
			// 10300 differ by 300, so DoubleClickEx fires before base Click; a third click at
			// 10450 fires it again, because m_previousClick moves on every click.
			int now = Environment.TickCount;

			if(now - m_previousClick <= SystemInformation.DoubleClickTime)
			{
				raise_DoubleClickEx(e);
			}

			m_previousClick = now;

			base.OnClick (e);
		}

		/// <summary>
		/// The getter always returns false and the setter ignores the value, so assignments to this
		/// property have no effect.
		/// </summary>
		public bool UseVisualStyleBackColor
		{
			get
			{
				return false;
			}
			set
			{
			}
		}		

		[return: MarshalAs(UnmanagedType.U1)]
		protected new bool ShouldSerializeUseVisualStyleBackColor()
		{
			return false;
		}

		/// <summary>
		/// Same pattern as UseVisualStyleBackColor: reads give false and writes are dropped.
		/// </summary>
		public bool FlatAppearance
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected new bool ShouldSerializeFlatAppearance()
		{
			return false;
		}


		// Custom serialization
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeProgressBarType()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeMinimum()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeMaximum()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeValue()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeProgressBarColor()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeProgressBarFill()
		{
			return false;
		}

		public WelnetorProgressBar()
		{
			// Common defaults go first; the lines after overwrite or add the fields that differ
			// for a progress bar.
			InitCommonProperties();
			
			// m_nStyle is later given to m_texture.ApplyTexture and to abmSetStyle at the end of
			// OnHandleCreated.
			m_nStyle = 8;

			// Progressbar are not clickable
			m_bClickable = false;

			// Create cells manager
			m_CellsManager = new CellsManagerDesc();
			// The cells manager gets a reference to this control for its own work with the engine.
			m_CellsManager.Init(this);

			// Initialize progressbar property so that apply function works
			m_nProgressBarType = ProgressBarTypes.HorizontalWestEast;
			// These defaults (range 0 to 100, value 50, grey bar, whole fill) are what
			// OnHandleCreated pushes when no boxed settings are reloaded.
			m_nProgressBarMin = 0;
			m_nProgressBarMax = 100;
			m_nProgressBarValue = 50;
			m_colorProgressBar = Color.FromArgb(100, 100, 100);
			m_nProgressBarFill = ProgressBarFillModes.FillWhole;

			// Control is eligible to call prop change functions
			m_bPuoUsare = true;
		}

		// The defaults of CommonElements.Init() on this control's fields
		protected void InitCommonProperties()
		{
			// Gives every field a value before any handle exists, because OnHandleCreated reads
			// all of them when pushing settings to the engine.
			m_nStatus = 0;

			m_nActiveAnimation = 0;

			m_bAnimInvertPlay = false;
			m_nAnimFramesRate = -1;

			m_align = ContentAlignment.MiddleCenter;

			m_nShape = Shapes.Rectangle;
			m_nSlant = Grades.Low;
			m_nSurface = Surfaces.HardPillow;

			m_nPicturePosition = PictPositions.CenterMiddle;
			m_nPictureXOffset = 0;
			m_nPictureYOffset = 0;
			m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
			m_bButtonCustomRaised = true;
			m_bMovePictureOnPress = true;
			m_nButtonRaiseFactor = 1;

			// Highlight and shadow stay Color.Empty here, and OnHandleCreated skips sending a
			// colour that is still Empty.
			m_colorHighlight = Color.Empty;
			m_colorShadow = Color.Empty;
			m_colorForeDisabled = Color.DarkGray;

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

			m_nSpotlightOffsetX = 0;
			m_nSpotlightOffsetY = 0;
			m_nSpotlightResizeWidth = 0;
			m_nSpotlightResizeHeight = 0;
			m_nCornerFactor = 60;
			m_bUseAntialiasing = true;
			m_colorPictureTransp = Color.FromArgb(0, 128, 128);

			// Nine separate Arial 8 fonts, one per text position, each sent with SetButtonFont
			// after the handle is linked.
			m_fontCaption = new Font("Arial", 8);
			m_fontLeftTop = new Font("Arial", 8);
			m_fontCenterTop = new Font("Arial", 8);
			m_fontRightTop = new Font("Arial", 8);
			m_fontLeftMiddle = new Font("Arial", 8);
			m_fontRightMiddle = new Font("Arial", 8);
			m_fontLeftBottom = new Font("Arial", 8);
			m_fontCenterBottom = new Font("Arial", 8);
			m_fontRightBottom = new Font("Arial", 8);

			// Color.Empty makes the parent's background colour, or the grandparent's when the
			// parent is transparent, act as the container colour.
			m_colorContainer = Color.Empty;

			m_colorLight = Color.White;
			m_nLightDirection = LightDirections.NorthWest;
			m_bSpotlightVisible = false;
			m_nPictureTranspFactor = 0;

			m_nShapeHeadFactor = 50;
			m_nShapeLineFactor = 50;
			m_nSurfaceTransparentFactor = 0;

			m_bRectHardEdges = false;
			m_bSwapEffectsColors = false;
			m_nSurfaceTransparentZone = TranspZones.WholeButton;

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
			m_nVistaLook = VistaLooks.LookStandard;
			m_nVistaGlossyShape = VistaGlossyShapes.GlossyShapeRect;
			m_nVistaGlossySmoothFactor = 0;

			m_nSpotlightType = SpotlightTypes.Radial;

			m_bPictureReflectivityEnabled = false;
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
			m_colorOffice2003Border = Color.Empty;
			m_colorOffice2003NorthMouseOver = Color.FromArgb(255, 213, 140);
			m_colorOffice2003SouthMouseOver = Color.FromArgb(255, 173, 85);
			m_colorOffice2003BorderMouseOver = Color.FromArgb(0, 0, 128);
			m_colorOffice2003NorthPressed = Color.FromArgb(254, 145, 78);
			m_colorOffice2003SouthPressed = Color.FromArgb(255, 211, 142);
			m_colorOffice2003BorderPressed = Color.FromArgb(0, 0, 128);

			m_nVistaOuterBorderWidth = 2;
			m_nVistaMiddleBorderWidth = 2;
			m_nVistaInnerBorderWidth = 2;
			m_nOffice2007OuterBorderWidth = 2;
			m_nOffice2007InnerBorderWidth = 2;
			m_nOffice2003BorderWidth = 2;

			m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
			m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
			// Each descriptor carries its TextPositions value as a short, so ApplyTextDesc in
			// OnHandleCreated can address the matching slot.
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
			m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
			m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
			m_bbsSettings = new BoxedBinary("");

			m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
			m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
			m_bbsSoundMouseOut = new BoxedBinary("");

			m_strCursor = "";
			m_bbsCursor = new BoxedBinary("");

			// Fetched once at construction; WndProc compares every incoming message number against
			// this value.
			m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();

			m_dummyImage = null;
			m_dummyList = null;

			// Starting at DoubleClickTime makes OnClick's first difference equal to the current
			// tick count minus that value.
			m_previousClick = SystemInformation.DoubleClickTime;
		}

		// Set the picture file
		protected void SetPictureFile(int nWhichPicture, String str)
		{
			// The path is stored even without a handle, so OnHandleCreated can apply it later; the
			// matching BoxedBinary is chosen in the same switch.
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
			// Setting the normal picture restarts animation 0 so it runs with the new image.
			if (nWhichPicture == (int)Pictures.Normal)
				StartAnim(0);
			Invalidate();
		}

		// Set the sound file
		protected void SetSoundFile(int nWhichSound, String str)
		{
			// Mirrors SetPictureFile for the four sounds; the stored path is kept even when there
			// is no handle yet.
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
			Invalidate();
		}

		// Set the cursor file
		protected void SetCursorFile(String str)
		{
			// Traced cases: an empty path clears the boxed cursor; a path the engine rejects
			// (result 0) clears both path and box; in the designer a path that is still set
			// afterwards is boxed again from the file.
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
			base.OnHandleCreated(e);
			int hWnd = Handle.ToInt32();
			// Design mode decides the link mode, whether the init-info check runs, and whether
			// animation starts.
			bool bDesignMode = Module.IsDesignerHosted(this);

			// ButtonLink must come first, since every later engine call is keyed by this handle.
			Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
			Module.abmSetSize(hWnd, Width, Height);
			// The handle is valid once it is linked: from here on settings reach the engine.
			m_bValidHandle = true;

			// At run time, m_bPuoUsare is cleared when the engine's init info says no.
			if (bDesignMode == false && Module.GetInitInfo() == false)
				m_bPuoUsare = false;
			// At run time with use not allowed, only the back colour is set and the rest of the
			// setup, including surfaces, texts and style, is skipped.
			if (bDesignMode == false && m_bPuoUsare == false)
			{
				Module.abmSetBackColor(hWnd, 0); // force "auto"
				return;
			}
			// Unicode strings are switched on before any text, file path or hyperlink is passed to
			// the engine below.
			Module.abmUseUnicodeStrings(1);

			// When the saved boxed settings cannot be reloaded, every field is pushed to the
			// engine one call at a time; when they can, only container colour and run-time items
			// are set.
			if (Module.ReloadSettings(this, m_bbsSettings) == false)
			{
				Module.abmSetSlant(hWnd, (short)m_nSlant);
				Module.abmSetSurface(hWnd, (short)m_nSurface);

				Module.abmSetPicturePosition(hWnd, (short)m_nPicturePosition);
				Module.abmSetPictureXOffset(hWnd, m_nPictureXOffset);
				Module.abmSetPictureYOffset(hWnd, m_nPictureYOffset);
				Module.abmSetPictureTranspMode(hWnd, (short)m_nPictureTranspMode);

				Module.abmSetButtonCustomRaised(hWnd, m_bButtonCustomRaised ? 1 : 0);
				Module.abmSetMovePictureOnPress(hWnd, m_bMovePictureOnPress ? 1 : 0);
				Module.abmSetButtonRaiseFactor(hWnd, m_nButtonRaiseFactor);

				// Highlight and shadow are sent only when set; otherwise the engine keeps its own
				// choice.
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
				// An explicit container colour is sent as is; otherwise a parent colour that is
				// not transparent is sent.
				if (m_colorContainer != Color.Empty)
				{
					Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
				}
				else
				{
					Color cntr_color = Parent.BackColor;
					if (cntr_color == Color.Transparent)
					{
						Control cntr = Parent;
						if (cntr.Parent != null)
							cntr_color = cntr.Parent.BackColor;
					}
					else
					{
						Module.abmSetBackColorContainer(hWnd, Module.colorref(cntr_color));
					}
				}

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

				// SetButtonFont only reaches the engine because m_bValidHandle was set true above.
				SetButtonFont(TextPositions.Caption, m_fontCaption);
				SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
				SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
				SetButtonFont(TextPositions.RightTop, m_fontRightTop);
				SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
				SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
				SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
				SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
				SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

				// ProgressBar specific
				Module.abmSetProgressBarType(hWnd, (short)m_nProgressBarType);
				Module.abmSetProgressBarMin(hWnd, m_nProgressBarMin);
				Module.abmSetProgressBarMax(hWnd, m_nProgressBarMax);
				Module.abmSetProgressBarValue(hWnd, m_nProgressBarValue);
				Module.abmSetProgressBarColor(hWnd, Module.colorref(m_colorProgressBar));
				Module.abmSetProgressBarFill(hWnd, (short)m_nProgressBarFill);

				Module.ApplyBoxedPicture(hWnd, (int)Pictures.MouseOver, m_strPictureMouseOver, m_bbsPictureMouseOver.m_strBoxed);
				Module.ApplyBoxedPicture(hWnd, (int)Pictures.Pressed, m_strPicturePressed, m_bbsPicturePressed.m_strBoxed);
				Module.ApplyBoxedPicture(hWnd, (int)Pictures.Custom, m_strPictureCustom, m_bbsPictureCustom.m_strBoxed);
				Module.ApplyBoxedPicture(hWnd, (int)Pictures.Texture, m_strPictureTexture, m_bbsPictureTexture.m_strBoxed);
				Module.ApplyBoxedPicture(hWnd, (int)Pictures.Disabled, m_strPictureDisabled, m_bbsPictureDisabled.m_strBoxed);

				// This control has no pictures beyond the common ones, so the hook does nothing.
				ApplyBoxedPicturesSpecificForCtrl();

				Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseDown, m_strSoundMouseDown, m_bbsSoundMouseDown.m_strBoxed);
				Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseUp, m_strSoundMouseUp, m_bbsSoundMouseUp.m_strBoxed);
				Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOver, m_strSoundMouseOver, m_bbsSoundMouseOver.m_strBoxed);
				Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOut, m_strSoundMouseOut, m_bbsSoundMouseOut.m_strBoxed);

				Module.ApplyBoxedCursor(hWnd, m_strCursor, m_bbsCursor.m_strBoxed);

				// set attributes that should be called as last
				Module.abmSetShape(hWnd, (short)m_nShape);

				// Ambient user mode and animation start only at run time, after shape is set.
				if (bDesignMode == false)
				{
					// Override user attributes which are only achievable in design mode
					Module.abmSetAmbientUserMode();

					// Init controller handling picture animation processing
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

					// Init controller handling picture animation processing
					StartAnim(0);

					// cursor
					int hCursor = Module.abmSetCursorFromMemory(hWnd, m_strCursor, 0, 0);
					if (hCursor != 0)
						Cursor = new Cursor(new IntPtr(hCursor));
				}

				// back container color
				if (m_colorContainer != Color.Empty)
				{
					Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
				}
				else
				{
					Color cntr_color = Parent.BackColor;
					if (cntr_color == Color.Transparent)
					{
						Control cntr = Parent;
						if (cntr.Parent != null)
							cntr_color = cntr.Parent.BackColor;
					}
					else
					{
						Module.abmSetBackColorContainer(hWnd, Module.colorref(cntr_color));
					}
				}
			}

			// Surfaces
			m_colorSurfaceNormal.ApplyColor(this, SurfaceColorElems.Back); m_colorSurfaceMO.ApplyColor(this, SurfaceColorElems.MouseOver);
			m_colorSurfaceInternal.ApplyColor(this, SurfaceColorElems.Interior); m_colorSurfaceFocus.ApplyColor(this, SurfaceColorElems.Focus);
			m_colorSurfaceDisabled.ApplyColor(this, SurfaceColorElems.Disabled); m_colorSurfacePressed.ApplyColor(this, SurfaceColorElems.Pressed);

			// Texts
			m_tdescCaption.ApplyTextDesc(this); m_tdescLT.ApplyTextDesc(this);
			m_tdescCT.ApplyTextDesc(this); m_tdescRT.ApplyTextDesc(this);
			m_tdescLM.ApplyTextDesc(this); m_tdescRM.ApplyTextDesc(this);
			m_tdescLB.ApplyTextDesc(this); m_tdescCB.ApplyTextDesc(this);
			m_tdescRB.ApplyTextDesc(this);

			// Texture
			m_texture.ApplyTexture(this, m_nStyle);

			// A failure while building the background picture is shown and logged, and setup
			// continues to the final size and style calls.
			try { SetBackgroundPicture(); }
			catch (System.Exception excpt)
			{
				System.Windows.Forms.MessageBox.Show("OnHandleCreated 2 generated exception: " + excpt.Message);
				System.Console.WriteLine("Exception: " + excpt.Message);
			}

			// Render
			Module.abmSetSize(hWnd, Size.Width, Size.Height);
			Module.abmSetStyle(hWnd, m_nStyle);
		}

		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose call (disposing true) disposes the components container;
			// the base class runs in both cases.
			if(disposing)
			{		
				if(components != null)
				{
					components.Dispose();
				}
			}		
			base.Dispose(disposing);
		}

		/// <summary>
		/// Values from the editor's settings struct go through the public properties, so each
		/// passes the same guards and reaches the engine when the handle is valid.
		/// </summary>
		protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
		{
			// ProgressBar specific
			ProgressBarType = (ProgressBarTypes)pSettings->nProgressBarType;
			Minimum         = pSettings->nProgressBarMin;
			Maximum         = pSettings->nProgressBarMax;
			Value           = pSettings->nProgressBarValue;

			int bgr         = pSettings->clrProgressBar; // From hardware BGR to GUI
			Color color;
			// The engine keeps colours in BGR order: 0x00804020 gives r = 0x20 (32), g = 0x40
			// (64), b = 0x80 (128); -1 becomes black.
			if(bgr != -1)
			{
				int r = (bgr & 0xFF);
				int g = (bgr & 0xFF00) >> 8;
				int b = (bgr & 0xFF0000) >> 16;
				color = Color.FromArgb(r, g, b);
			}
			else
			{
				color = Color.FromArgb(0, 0, 0);
			}
			ProgressBarColor = color;

			ProgressBarFillMode = (ProgressBarFillModes)pSettings->nProgressBarFill;
		}

		protected void ApplyBoxedPicturesSpecificForCtrl()
		{
			// Nothing to do					
		}

		#region ProgressBar Properties

		/// <summary>
		/// Choice about which type of ProgressBar to use
		/// </summary>
		[System.ComponentModel.Category("Appearance"), Description("Type of ProgressBar")]
		public ProgressBarTypes ProgressBarType
		{
			get
			{
				return m_nProgressBarType;
			}
			set
			{
				// Writes are accepted only in design mode or when m_bPuoUsare is true; an equal
				// value does nothing, and without a handle only the field changes until
				// OnHandleCreated sends it.
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarType != value)
					{
						m_nProgressBarType = value;

						if(m_bValidHandle)
						{
							Module.abmSetProgressBarType(this.Handle.ToInt32(), (short)m_nProgressBarType);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("The lower bound of the range this ProgressBar is working with")]
		public int Minimum
		{
			get
			{
				return m_nProgressBarMin;
			}
			set
			{
				// Same guard as ProgressBarType; the value is stored and sent as given, with no
				// comparison against Maximum here.
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarMin != value)
					{
						m_nProgressBarMin = value;

						if(m_bValidHandle)
						{
							Module.abmSetProgressBarMin(this.Handle.ToInt32(), m_nProgressBarMin);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("The upper bound of the range this ProgressBar is working with")]
		public int Maximum
		{
			get
			{
				return m_nProgressBarMax;
			}
			set
			{
				// Same guard as Minimum; the value is sent as given, with no comparison against
				// Minimum here.
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarMax != value)
					{
						m_nProgressBarMax = value;

						if(m_bValidHandle)
						{
							Module.abmSetProgressBarMax(this.Handle.ToInt32(), m_nProgressBarMax);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("The current value for the ProgressBar")]
		public int Value
		{
			get
			{
				return m_nProgressBarValue;
			}
			set
			{
				// Stored and sent as given, with no comparison against Minimum or Maximum in this
				// setter.
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarValue != value)
					{
						m_nProgressBarValue = value;

						if(m_bValidHandle)
						{
							Module.abmSetProgressBarValue(this.Handle.ToInt32(), m_nProgressBarValue);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("Progress bar color")]
		public Color ProgressBarColor
		{
			get
			{
				return m_colorProgressBar;
			}
			set
			{
				if(this.DesignMode || m_bPuoUsare)
				{
					// Color equality compares the full ARGB value, so a colour with a different
					// alpha still counts as a change and is resent.
					if(m_colorProgressBar != value)
					{
						m_colorProgressBar = value;

						if(m_bValidHandle)
						{
							// Change edit fill color
							Module.abmSetProgressBarColor(this.Handle.ToInt32(), Module.colorref(m_colorProgressBar)); // From Gui ARGB to hardware BGR
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("Color fill mode of the progress bar")]
		public ProgressBarFillModes ProgressBarFillMode
		{
			get
			{
				return m_nProgressBarFill;
			}
			set
			{
				// The fill mode is sent as a short, like the other enum settings that go to the
				// engine.
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarFill != value)
					{
						m_nProgressBarFill = value;

						if(m_bValidHandle)
						{
							Module.abmSetProgressBarFill(this.Handle.ToInt32(), (short)m_nProgressBarFill);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		#endregion

		private void InitializeComponent()
		{
		}
	}
}
