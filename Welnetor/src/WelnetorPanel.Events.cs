/*
 * Hosts a Windows Forms panel whose drawing, hit testing, pictures, sounds and cursor are handled
 * by a native engine reached through Module, with every call keyed by the window handle cast to
 * int. OnHandleCreated links the handle to the engine and sets m_bValidHandle. It then either
 * reloads the boxed settings blob or pushes each stored field one by one. Later setters and event
 * overrides forward changes only while m_bValidHandle is true, and OnHandleDestroyed unlinks the
 * handle and clears the flag. The m_nStatus bit flags, set by the focus and enabled handlers, are
 * passed to the engine on each paint. The SoundDone, CellClick and PaintDone events are raised
 * from WndProc, mouse release and painting.
 */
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
using WelneTorWrapper;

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
				// With no linked handle no engine call is made and m_bbsSettings keeps its last
				// value; the method returns true on every path, so the settings are always
				// serialized.
				return true;
			}

			int i;
			int Zero = 0;
			WelneTorWrapper.BOXEDFILE_DESC bfTemp = new WelneTorWrapper.BOXEDFILE_DESC();
			// The engine fills bfTemp with a buffer pointer and a byte count. The copy below reads
			// pBuffer before abmFreeControlSettings is called at the end.
			Module.abmPrepareControlSettings((int)Handle, bfTemp);
			byte[] myBuffer = new byte[bfTemp.nFileSize];
			myBuffer.Initialize();
			// A size of zero skips the copy loop, and the empty array then encodes to an empty
			// Base64 string.
			if (Zero < bfTemp.nFileSize)
			{
				// Copies byte by byte from the unmanaged buffer; with nFileSize 3, bytes p[0],
				// p[1] and p[2] land in myBuffer[0..2].
				var p = (byte*)bfTemp.pBuffer;
				i = Zero;
				do
				{
					myBuffer[i] = *(p+i);
					++i;
				}
				while (i < bfTemp.nFileSize);
			}
			// Base64 lets the binary blob be stored as a string property; for example 3 bytes
			// become 4 characters and 4 bytes become 8 with padding.
			m_bbsSettings.m_strBoxed = System.Convert.ToBase64String(myBuffer, 0, myBuffer.Length);
			Module.abmFreeControlSettings((int)Handle);
			return true;
		}

		/// <summary>
		/// Converts a Font into the wrapper's LOGFONT and sends it to the text slot chosen by pos.
		/// Nothing happens without a linked handle or with a null font, so OnHandleCreated can call
		/// it for every slot, including unset ones.
		/// </summary>
		protected void SetButtonFont(TextPositions pos, Font font)
		{
			// messa in seria per garantire che non si abbiano accessi con WELNETORWrapper non ancora inizializzata o non più valida
			if (m_bValidHandle && font != null)
			{
				WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();
				font.ToLogFont(logFont);
				// The face name is copied from the Font again after ToLogFont, so the engine
				// receives the Font's own name string.
				logFont.lfFaceName = font.Name;

				Module.abmSetFontText((int)Handle, (short)pos, logFont);
				Invalidate();
			}
		}


		/// <summary>
		/// The engine draws the whole control into the HDC using m_nStatus. The HDC is released
		/// before the Graphics is used again. The engine is then asked for a clip region for the
		/// window shape.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			IntPtr nHDC;
			int hWndControlAsInt = (int)Handle;
			nHDC = g.GetHdc();
			Module.abmButtonRender(hWndControlAsInt, (int)nHDC, m_nStatus);
			g.ReleaseHdc(nHDC);
			int areaHandle = Module.abmGetRgn(hWndControlAsInt);
			if (areaHandle !=0)
			{
				// FromHrgn builds a managed region from the engine's handle, which is then
				// deleted. Clone gives Region its own object before the temporary one is disposed.
				System.Drawing.Region region = System.Drawing.Region.FromHrgn(new IntPtr(areaHandle));
				Region = region.Clone();
				Module.abmDeleteRgn(areaHandle);
				region.Dispose();
				// PaintDone is raised only when the engine returned a region; with a zero handle
				// no event fires for that paint.
				raise_PaintDone(e);
			}
		}

		

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Pressing the left button passes flag 1 to the engine's cell hit test and ignores
				// its result. Release passes 0 and uses the returned cell id.
				Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 1);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				short nCellID;
				nCellID = Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 0);
				// -1 means the release point is on no cell, so CellClick fires only for a hit.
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
			// m_nStatus holds bit flags that OnPaint passes to abmButtonRender: 2 for focus and 8
			// for disabled. For example, a focused and disabled control has 10; losing focus
			// clears bit 2 and leaves 8.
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
				// The flag is updated before Invalidate and the base call, so the next paint and
				// any EnabledChanged handlers see the new state.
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
			// The engine is unlinked while Handle is still valid. After m_bValidHandle is cleared,
			// the setters and size or move handlers skip their engine calls.
			Module.abmButtonUnlink((int)Handle);
			m_bValidHandle = false;
			base.OnHandleDestroyed(e);
		}

		// eventi condivisi con Label
		protected override void OnParentBackColorChanged(EventArgs e)
		{
			// An explicit m_colorContainer takes precedence, so the parent's colour is pushed only
			// while it is Empty.
			if (m_colorContainer == Color.Empty)
			{
				// A transparent parent is looked past to the grandparent colour, and that is the
				// container colour sent to the native side.
				Color colorParent = Parent.BackColor;
				Color colorContainer = colorParent;
				// Example: a Transparent parent inside a White form sends White. If there is no
				// grandparent, or the grandparent is also Transparent, no container colour is
				// sent.
				if (colorParent == Color.Transparent)
				{
					Control ctlParent = Parent;
					if (ctlParent.Parent != null)
					{
						colorContainer = ctlParent.Parent.BackColor;
					}
				}
				if (colorContainer != Color.Transparent)
				{
					Module.abmSetBackColorContainer((int)Handle, Module.colorref(colorContainer));
				}
				SetBackgroundPicture();
			}
			// The surface colour object is always told the parent's own colour, even when it is
			// Transparent and even when m_colorContainer is set.
			m_colorSurfaceNormal.OnChangedContainerColor(Parent.BackColor);
			Invalidate(true);
			base.OnParentBackColorChanged(e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			// Only the descriptor object is updated here; OnHandleCreated applies the descriptors
			// to the engine through ApplyColor and ApplyTextDesc.
			m_colorSurfaceNormal.BackColor = BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			m_tdescCaption.ColorNormal = ForeColor;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			m_tdescCaption.Text = Text;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);
			// The background picture is rebuilt after a move, a resize or a parent image change,
			// and only once the handle is linked.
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
				// The engine gets the new size before the background picture is rebuilt and the
				// control repainted.
				Module.abmSetSize((int)Handle, Width, Height);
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
		
		/// <summary>
		/// 275 is WM_TIMER, and wParam carries the timer id matched against the Timers values;
		/// timer messages still reach base.WndProc afterwards. 2 is WM_DESTROY, which stops all
		/// three engine timers while Handle is still valid.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
			// messaggi di timer
			if (msg.Msg == 275) /* WM_TIMER */
			{
				var timerParameterID = (int)msg.WParam;
				if (timerParameterID == (int)Timers.TimerNormal)
				{
					OnTimerNormal();
				}
				else if (timerParameterID == (int)Timers.TimerMouseOver)
				{
					OnTimerMouseOver();
				}
				else if (timerParameterID == (int)Timers.TimerPressed)
				{
					OnTimerPressed();
				}
			}
			if (msg.Msg == 2) /* WM_DESTROY */
			{
				var hWnd = (int)Handle;
				Module.abmKillTimer(hWnd, (int)Timers.TimerNormal);
				Module.abmKillTimer(hWnd, (int)Timers.TimerMouseOver);
				Module.abmKillTimer(hWnd, (int)Timers.TimerPressed);
			}
			// m_valSoundDoneMessage is the message number from abmGetSoundDoneMsgValue. Its wParam
			// is the Sounds value that finished. The sound thread is closed after SoundDone is
			// raised, and this message alone is not passed to base.WndProc.
			if (msg.Msg == m_valSoundDoneMessage)
			{
				raise_SoundDone((Sounds)msg.WParam.ToInt32());
				Module.abmCloseSoundThread(Handle.ToInt32());
			}
			else
			{
				base.WndProc(ref msg);
			}
		}
		
		/// <summary>
		/// Values are passed to StartAnim as int; this file only starts ANIM_NORMAL, after the
		/// Normal picture changes or when the handle is created at run time.
		/// </summary>
		protected enum ActiveAnimations
		{
			ANIM_PRESSED=3,
			ANIM_MOUSEOVER=2,
			ANIM_NORMAL=1,
			ANIM_NONE=0
		}

		/// <summary>
		/// Timer ids used as WM_TIMER wParam values; WndProc dispatches on them and kills the same
		/// three ids on WM_DESTROY.
		/// </summary>
		protected enum Timers
		{
			TimerNormal=10,
			TimerMouseOver=11,
			TimerPressed=12
		}
		
		// EVENTI
		public event __Delegate_SoundDone SoundDone
		{
			// Synchronized on an instance accessor locks the control instance. Add, remove and
			// raise therefore serialize on one lock while Combine and Remove build a new delegate
			// in be.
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
			// The field is copied to a local so the null check and the call use the same delegate.
			__Delegate_SoundDone handler = be;
			if (handler != null)
			{
				handler(i1);
			}
		}

		/// <summary>
		/// nSound is the Sounds value taken from the sound-done message's wParam.
		/// </summary>
		public delegate void __Delegate_SoundDone(Sounds nSound);

		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Same pattern as SoundDone, with bf holding the CellClick subscribers.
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

		/// <summary>
		/// nUniqueID is the cell id returned by abmCellsCheckMouse on release, never -1.
		/// </summary>
		public delegate void __Delegate_CellClick(short nUniqueID);

		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Same pattern, with bg holding the PaintDone subscribers.
				bg = (__Delegate_PaintDone)Delegate.Combine(bg, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				bg = (__Delegate_PaintDone)Delegate.Remove(bg, value);
			}
		}


		/// <summary>
		/// Handlers receive the same PaintEventArgs as OnPaint, after the engine has rendered and
		/// Region has been updated.
		/// </summary>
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
			// The sound-done message number is fetched first so WndProc can match it. Style 7 is
			// later passed to ApplyTexture and abmSetStyle. m_bPuoUsare starts true and may be
			// cleared when the handle is created.
			InitCommonProperties();
			m_nStyle = 7;
			m_bClickable = false;
			m_CellsManager = new CellsManagerDesc();
			m_CellsManager.Init(this);
			m_bPuoUsare = true;
		}

		// InitCommonProperties: the defaults of CommonElements.Init() that the field initialisers do
		// not already set.
		protected void InitCommonProperties()
		{
			// The value is compared against every incoming message in WndProc.
			m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();
		}

		// Set the picture file
		protected void SetPictureFile(int nWhichPicture, String str)
		{
			BoxedBinary bbs = null;
			// The path is stored in its field even when no handle exists yet, so it is kept for
			// when the handle is created. bbs stays null for an unlisted picture id.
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
			// Only the Normal picture restarts the normal animation; other pictures just trigger a
			// repaint.
			if (nWhichPicture == (int)Pictures.Normal)
				StartAnim((int)ActiveAnimations.ANIM_NORMAL);
			Invalidate();
		}

		// Set the sound file
		protected void SetSoundFile(int nWhichSound, String str)
		{
			BoxedBinary bbs = null;
			// Same flow as SetPictureFile: store the path, then forward it to the engine and, in
			// the designer, box the file if the engine accepted it.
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
			// Trace: an empty path clears the boxed copy. If the engine returns 0, both path and
			// boxed copy are cleared. In the designer a non-empty accepted path such as "a.cur" is
			// boxed; a rejected one is already empty and is not boxed.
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
			// hWnd is the int key used for every engine call below; bDesignMode selects both the
			// link mode and which settings are forced later.
			int hWnd = Handle.ToInt32();
			bool bDesignMode = Module.IsDesignerHosted(this);

			// ButtonLink must come first, since every later engine call is keyed by this handle.
			Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
			// The engine gets the current size right after linking, before any settings are
			// applied.
			Module.abmSetSize(hWnd, Width, Height);
			// The handle is valid once it is linked: from here on settings reach the engine.
			m_bValidHandle = true;

			// At run time, m_bPuoUsare is cleared when the engine's init info says no.
			if (bDesignMode == false && Module.GetInitInfo() == false)
				m_bPuoUsare = false;
			// When the control may not be used at run time, only the back colour is forced and the
			// method returns. m_bValidHandle stays true, so later setters still call the engine.
			if (bDesignMode == false && m_bPuoUsare == false)
			{
				Module.abmSetBackColor(hWnd, 0); // force "auto"
				return;
			}
			// String arguments are sent as Unicode from here on.
			Module.abmUseUnicodeStrings(1);

			// ReloadSettings is given the boxed settings blob. When it returns false, the fallback
			// pushes each stored field in order; when it succeeds, only the run-time ambient
			// state, cursor and container colour are restored below.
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

				// Empty highlight, shadow and picture-transparency colours are skipped, so the
				// engine keeps whatever it had for them.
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
				// Same precedence as OnParentBackColorChanged: an explicit container colour wins,
				// otherwise a non-transparent parent colour is used. No grandparent lookup is done
				// here.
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

				// SetButtonFont skips null fonts, so only the text slots that have a font are
				// sent.
				SetButtonFont(TextPositions.Caption, m_fontCaption);
				SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
				SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
				SetButtonFont(TextPositions.RightTop, m_fontRightTop);
				SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
				SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
				SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
				SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
				SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

				// Each picture, sound and cursor is applied from both its path and its boxed
				// Base64 copy.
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
				// Ambient user mode and the normal animation are set only at run time, after the
				// shape.
				if (bDesignMode == false)
				{
					// Override user attributes which are only achievable in design mode
					Module.abmSetAmbientUserMode();
					StartAnim((int)ActiveAnimations.ANIM_NORMAL);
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
					StartAnim((int)ActiveAnimations.ANIM_NORMAL);

					// cursor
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
			m_texture.ApplyTexture(this, m_nStyle);

			// A failure while building the background picture is shown in a message box and
			// written to the console instead of propagating out of handle creation.
			try { SetBackgroundPicture(); }
			catch (System.Exception excpt)
			{
				MessageBox.Show("OnHandleCreated generated exception: " + excpt.Message);
				Console.WriteLine("Exception: " + excpt.Message);
			}

			// Size and style are sent again at the end, after all other settings have reached the
			// engine.
			Module.abmSetSize(hWnd, Size.Width, Size.Height);
			Module.abmSetStyle(hWnd, m_nStyle);
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not from the
			// finalizer path.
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
		
		/// <summary>
		/// Called by the fallback branch of OnHandleCreated after the other boxed pictures; its
		/// body is empty, so it adds no engine calls.
		/// </summary>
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
