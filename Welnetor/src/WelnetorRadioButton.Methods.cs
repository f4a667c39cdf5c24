/*
 * Copies settings between a native drawing engine, reached through Module's abm functions, and the
 * managed properties of a radio button. The Set*Settings methods read native settings structs
 * through pointers and write them into the control's text, font, surface colour and texture
 * descriptors, turning COLORREF-style ints into Color and an all-ones value into Color.Empty.
 * SetBackgroundPicture and StartAnim work the other way: they tell the engine what lies behind the
 * control and which animation timer to run, and the OnTimer methods step frames and repaint. The
 * public wrappers pass the window handle to the engine as an int and turn a nonzero result into
 * true. Several of them return early, or return false or null, while m_bValidHandle is false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.ComponentModel;
using Microsoft.VisualC;
using ControlEditor;
using WelneTorWrapper;
namespace Welnetor
{
	public partial class WelnetorRadioButton : System.Windows.Forms.RadioButton
	{

		//*****************************************************************************
		//
		// PROTECTED METHODS
		//
		//*****************************************************************************
		protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS *pts)
		{

			// Stays null until the switch picks the descriptor for the requested position, and the
			// later writes go into that object in place.
			Welnetor.TextDescriptor tdesc = null;

			// The whole method does nothing unless DesignMode or m_bPuoUsare is true, and the same
			// guard appears in the other Set*Settings methods.
			if (DesignMode || m_bPuoUsare)
			{
				switch(nWhichText)
				{
					case TextPositions.Caption:
						tdesc = TextDescrCaption;
						break;
					case TextPositions.LeftTop:
						tdesc = TextDescrLT;
						break;
					case TextPositions.CenterTop:
						tdesc = TextDescrCT;
						break;
					case TextPositions.RightTop:
						tdesc = TextDescrRT;
						break;
					case TextPositions.LeftMiddle:
						tdesc = TextDescrLM;
						break;
					case TextPositions.RightMiddle:
						tdesc = TextDescrRM;
						break;
					case TextPositions.LeftBottom:
						tdesc = TextDescrLB;
						break;
					case TextPositions.CenterBottom:
						tdesc = TextDescrCB;
						break;
					case TextPositions.RightBottom:
						tdesc = TextDescrRB;
						break;
				}

				// unchecked is required because 0xFFFFFFFF is a uint constant outside the int
				// range, and casting it to int here yields -1.
				unchecked
				{
					// Each colour is a COLORREF-style int with red in the low byte, then green,
					// then blue, and the high byte is ignored. For example 0x00804020 gives R 32,
					// G 64, B 128. The value 0xFFFFFFFF means no colour and becomes Color.Empty.
					if (pts->colorNormal != (int)0xFFFFFFFF)
						tdesc.ColorNormal = Color.FromArgb(pts->colorNormal & 0xFF, (pts->colorNormal >> 8) & 0xFF, (pts->colorNormal >> 16) & 0xFF);
					else
						tdesc.ColorNormal = Color.Empty;
					if (pts->colorMouseOver != (int)0xFFFFFFFF)
						tdesc.ColorMouseOver = Color.FromArgb(pts->colorMouseOver & 0xFF, (pts->colorMouseOver >> 8) & 0xFF, (pts->colorMouseOver >> 16) & 0xFF);
					else
						tdesc.ColorMouseOver = Color.Empty;
					if (pts->colorPressed != (int)0xFFFFFFFF)
						tdesc.ColorPressed = Color.FromArgb(pts->colorPressed & 0xFF, (pts->colorPressed >> 8) & 0xFF, (pts->colorPressed >> 16) & 0xFF);
					else
						tdesc.ColorPressed = Color.Empty;
					if (pts->colorSolidBack != (int)0xFFFFFFFF)
						tdesc.ColorSolidBack = Color.FromArgb(pts->colorSolidBack & 0xFF, (pts->colorSolidBack >> 8) & 0xFF, (pts->colorSolidBack >> 16) & 0xFF);
					else
						tdesc.ColorSolidBack = Color.Empty;
					if (pts->colorBorder != (int)0xFFFFFFFF)
						tdesc.ColorBorder = Color.FromArgb(pts->colorBorder & 0xFF, (pts->colorBorder>> 8) & 0xFF, (pts->colorBorder >> 16) & 0xFF);
					else
						tdesc.ColorBorder = Color.Empty;
				}

				// The enum casts take the native ints as they are, with no range check, and each
				// flag field becomes true for any nonzero value.
				tdesc.OffsetX = pts->xOffset;
				tdesc.OffsetY = pts->yOffset;
				tdesc.SpecialEffect = (TextEffects)pts->iEffect;
				tdesc.SpecialEffectFactor = (Grades)pts->nFactor;
				tdesc.Angle = pts->nAngle;
				tdesc.TransparentFactor = pts->nTransparentFactor;
				tdesc.Antialias = (pts->bAntialias != 0);
				tdesc.SolidBack = (pts->bSolidBack != 0);
				tdesc.Visible = (pts->bVisible != 0);
				tdesc.Border = (pts->bBorder != 0);
				tdesc.DoubleSpace = (pts->bDoubleSpace != 0);
				tdesc.SolidBackShadow = (pts->bSolidBackShadow != 0);
				// Same sentinel rule and byte layout as the first group of colours.
				unchecked
				{
					if (pts->colorHighlight != (int)0xFFFFFFFF)
						tdesc.ColorHighlight = Color.FromArgb(pts->colorHighlight & 0xFF, (pts->colorHighlight >> 8) & 0xFF, (pts->colorHighlight >> 16) & 0xFF);
					else
						tdesc.ColorHighlight = Color.Empty;
					if (pts->colorShadow != (int)0xFFFFFFFF)
						tdesc.ColorShadow = Color.FromArgb(pts->colorShadow & 0xFF, (pts->colorShadow >> 8) & 0xFF, (pts->colorShadow >> 16) & 0xFF);
					else
						tdesc.ColorShadow = Color.Empty;
					if (pts->colorHalo != (int)0xFFFFFFFF)
						tdesc.ColorHalo = Color.FromArgb(pts->colorHalo & 0xFF, (pts->colorHalo >> 8) & 0xFF, (pts->colorHalo >> 16) & 0xFF);
					else
						tdesc.ColorHalo = Color.Empty;
					if (pts->colorSolidBackShadow != (int)0xFFFFFFFF)
						tdesc.ColorSolidBackShadow = Color.FromArgb(pts->colorSolidBackShadow & 0xFF, (pts->colorSolidBackShadow >> 8) & 0xFF, (pts->colorSolidBackShadow >> 16) & 0xFF);
					else
						tdesc.ColorSolidBackShadow = Color.Empty;
				}
				// wszText is read as a null-terminated UTF-16 string.
				tdesc.Text = new string(pts->wszText);
			}
		}
		
		protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS *pfs)
		{
			if (DesignMode || m_bPuoUsare)
			{
				System.Drawing.Font fnt;
				// Collects FontStyle flags by OR-ing them. For example, bBold and bUnderline set
				// give Bold (1) | Underline (4) = 5.
				int nStyle = 0;

				if (pfs->bBold != 0)
					nStyle |= (int)FontStyle.Bold;
				if (pfs->bItalic != 0)
					nStyle |= (int)FontStyle.Italic;
				if (pfs->bUnderline != 0)
					nStyle |= (int)FontStyle.Underline;
				if (pfs->bStrikeOut != 0)
					nStyle |= (int)FontStyle.Strikeout;
				// A new Font is built on every call from the null-terminated face name, with
				// nHeight taken as the size in points.
				fnt = new System.Drawing.Font(new string(pfs->wszFaceName), pfs->nHeight, (System.Drawing.FontStyle)nStyle, System.Drawing.GraphicsUnit.Point);

				// The new Font goes to the property for the chosen position. A position not listed
				// leaves the font unassigned.
				switch(nWhichText)
				{
					case TextPositions.Caption:
						FontCaption = fnt;
						break;
					case TextPositions.LeftTop:
						FontLeftTop = fnt;
						break;
					case TextPositions.CenterTop:
						FontCenterTop = fnt;
						break;
					case TextPositions.RightTop:
						FontRightTop = fnt;
						break;
					case TextPositions.LeftMiddle:
						FontLeftMiddle = fnt;
						break;
					case TextPositions.RightMiddle:
						FontRightMiddle = fnt;
						break;
					case TextPositions.LeftBottom:
						FontLeftBottom = fnt;
						break;
					case TextPositions.CenterBottom:
						FontCenterBottom = fnt;
						break;
					case TextPositions.RightBottom:
						FontRightBottom = fnt;
						break;
				}
			}
		}
		
		protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS *pcs)
		{
			// Stays null until the switch picks one of the six surface colour objects, which is
			// then edited in place.
			Welnetor.SurfaceColor cdesc = null;

			if (DesignMode || m_bPuoUsare)
			{
				switch(nElement)
				{
					case SurfaceColorElems.Back:
						cdesc = ColorSurfaceNormal;
						break;
					case SurfaceColorElems.MouseOver:
						cdesc = ColorSurfaceMO;
						break;
					case SurfaceColorElems.Focus:
						cdesc = ColorSurfaceFocus;
						break;
					case SurfaceColorElems.Interior:
						cdesc = ColorSurfaceInternal;
						break;
					case SurfaceColorElems.Disabled:
						cdesc = ColorSurfaceDisabled;
						break;
					case SurfaceColorElems.Pressed:
						cdesc = ColorSurfacePressed;
						break;
				}

				unchecked
				{
					// Same sentinel and byte layout as in SetTextSettings. Only the Back element
					// also changes the control's own BackColor.
					if (pcs->color != (int)0xFFFFFFFF)
					{
						// If the Back colour equals the parent's BackColor, neither cdesc nor
						// this.BackColor is touched, so the control keeps following its parent
						// instead of holding a fixed copy. Without a parent the colour is taken.
						if (nElement == SurfaceColorElems.Back)
						{
							if (this.Parent == null || pcs->color != Module.colorref(this.Parent.BackColor))
							{
								// The colour is rebuilt for each target, so cdesc and the control
								// each receive an equal Color value.
								cdesc.BackColor = Color.FromArgb(pcs->color & 0xFF, (pcs->color >> 8) & 0xFF, (pcs->color >> 16) & 0xFF);
								this.BackColor = Color.FromArgb(pcs->color & 0xFF, (pcs->color >> 8) & 0xFF, (pcs->color >> 16) & 0xFF);
							}
						}
						else
							cdesc.BackColor = Color.FromArgb(pcs->color & 0xFF, (pcs->color >> 8) & 0xFF, (pcs->color >> 16) & 0xFF);
					}
					else
					{
						// The sentinel clears the element's colour. For Back it also clears the
						// control's BackColor, which lets the control fall back to its ambient
						// colour.
						cdesc.BackColor = Color.Empty;
						if (nElement == SurfaceColorElems.Back)
							this.BackColor = Color.Empty;
					}
				}

				// The gradient and render values are copied as plain casts, whatever the first
				// colour was.
				cdesc.GradientType = (ColorGradientType)pcs->nGradientType;
				cdesc.GradientFactor = pcs->nGradientFactor;
				cdesc.Render3DType = (ColorRenderType)pcs->nRender3D;
				unchecked
				{
					// The second gradient colour follows the same sentinel rule.
					if (pcs->color2 != (int)0xFFFFFFFF)
						cdesc.BackColor2 = Color.FromArgb(pcs->color2 & 0xFF, (pcs->color2 >> 8) & 0xFF, (pcs->color2 >> 16) & 0xFF);
					else
						cdesc.BackColor2 = Color.Empty;
				}
			}
		}
		
		protected unsafe void SetTextureSettings(TEXTURE_SETTINGS *pts)
		{
			if (DesignMode || m_bPuoUsare)
			{
				// Writes into the existing Texture object instead of replacing it.
				Welnetor.TextureDesc tdesc = Texture;

				tdesc.Mode = (TextureModes)pts->nMode;
				unchecked
				{
					if (pts->colorToMix != (int)0xFFFFFFFF)
						tdesc.ColorToMix = Color.FromArgb(pts->colorToMix & 0xFF, (pts->colorToMix >> 8) & 0xFF, (pts->colorToMix >> 16) & 0xFF);
					else
						tdesc.ColorToMix = Color.Empty;
				}
				tdesc.PercentageColorMix = pts->nPercentageColorMix;
				tdesc.LightIntensity = pts->nLightIntensity;
				// The texture file path is read as a null-terminated UTF-16 string.
				tdesc.Filepath = new string(pts->wszTextureFile);
			}
		}
		
		/// <summary>
		/// Tells the native engine what to draw behind the control. That is either nothing (a solid
		/// colour), a bitmap of the parent's or grandparent's background, or the live picture of a
		/// WelnetorPictureBox or WelnetorPanel parent.
		/// </summary>
		protected void SetBackgroundPicture()
		{
			if (DesignMode || m_bPuoUsare)
			{
				// A real container colour overrides everything else: the engine gets no background
				// image and the method returns.
				if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
				{
					IntPtr nControl;

					nControl = this.Handle;
					Module.abmSetBackgroundImage((int)nControl, null);
					return;
				}

				Control srcctrl = this.Parent;
				// This branch covers any parent other than the two Welnetor picture controls,
				// which are handled by linking handles further down.
				if (srcctrl != null && srcctrl.GetType() != typeof(WelnetorPictureBox) && srcctrl.GetType() != typeof(WelnetorPanel))
				{
					Image bg = srcctrl.BackgroundImage;
					Color bk = this.Parent.BackColor;
					// An opaque parent without a background image needs no bitmap, so the engine
					// gets null.
					if (bg == null && bk != Color.Transparent)
					{
						IntPtr nControl;

						nControl = this.Handle;
						Module.abmSetBackgroundImage((int)nControl, null);
					}
					else if (m_bUseAntialiasing == false)
					{
						IntPtr nControl;

						nControl = this.Handle;
						Module.abmSetBackgroundImage((int)nControl, null);
					}
					else
					{
						// A transparent parent without an image shows its own parent, so the
						// search moves up one level to the grandparent.
						if (bg == null && bk == Color.Transparent)
						{
							srcctrl = srcctrl.Parent;
							bg = srcctrl.BackgroundImage;
							if (bg == null)
							{
								IntPtr nControl;

								nControl = this.Handle;
								Module.abmSetBackgroundImage((int)nControl, null);
								// With no image on the grandparent either, the engine gets no
								// bitmap but receives the grandparent's BackColor as the container
								// colour, and the method stops there.
								bk = srcctrl.BackColor;

								nControl = this.Handle;
								Module.abmSetBackColorContainer((int)nControl, Module.colorref(bk));
								return;
							}
						}

						int nStreamLength;
						WelneTorWrapper.BACKGROUND_IMAGE_DESC bid;
						System.IO.MemoryStream ms = new System.IO.MemoryStream();
						// The source image is serialised as a BMP into memory, and the stream's
						// internal buffer is handed to the engine.
						bg.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
						byte[] buffer = ms.GetBuffer();
						nStreamLength = ms.GetBuffer().Length;

						Point ptOffset = this.Location;
						// When the source is the grandparent, the control's position is converted
						// into grandparent coordinates. For example, a control at (10,5) inside a
						// parent at (100,50) gives an offset of (110,55).
						if (this.Parent != srcctrl)
						{
							Point ptPos = this.Parent.Location;
							ptOffset.X = ptPos.X + ptOffset.X;
							ptOffset.Y = ptPos.Y + ptOffset.Y;
						}
						Size szBtn = this.Size;
						Size szBack = srcctrl.Size;
						
						bid = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
						bid.pointer = buffer;
						// The layout is fixed at 1 with a zero offset. The source's size and
						// BackColor describe the backdrop, and the control's offset and size
						// describe the area the engine works with.
						bid.nImageLayout = 1;
						bid.xOffset = 0;
						bid.yOffset = 0;
						bid.cxForm = szBack.Width;
						bid.cyForm = szBack.Height;
						bk = srcctrl.BackColor;
						bid.colorFormBack = Module.colorref(bk);
						bid.xButton = ptOffset.X;
						bid.yButton = ptOffset.Y;
						bid.cxButton = szBtn.Width;
						bid.cyButton = szBtn.Height;

						IntPtr nCtrl;
						nCtrl = this.Handle;
						Module.abmSetBackgroundImage((int)nCtrl, bid);
					}
				}
				else if (srcctrl != null)
				{
					// In the designer, a WelnetorPanel parent is skipped here; only a WelnetorPictureBox
					// gets its picture linked.
					if (DesignMode || m_bPuoUsare)
					{
						// Outside the designer both picture control types are linked. In the
						// designer only a WelnetorPictureBox is linked.
						if (!DesignMode || srcctrl.GetType() != typeof(WelnetorPanel))
						{
							IntPtr nSrcCtrl, nControl;

							nSrcCtrl = srcctrl.Handle;
							nControl = this.Handle;
							Module.abmSetBackgroundPicture((int)nControl, (int)nSrcCtrl);
						}
					}
				}
			}
		}

		protected void OnTimerNormal()
		{
			// Advances the animation at index 0 by one frame, passing 1 when m_bAnimInvertPlay is
			// set, then repaints the control and its children.
			Module.abmAnimDisplayNextFrame((int)this.Handle, 0, (m_bAnimInvertPlay == true ? 1 : 0));
			this.Invalidate(true);
		}

		protected void OnTimerMouseOver()
		{
			// Advances the animation at index 2 by one frame, never inverted, and repaints.
			Module.abmAnimDisplayNextFrame((int)this.Handle, 2, 0);
			this.Invalidate(true);
		}

		protected void OnTimerPressed()
		{
            // Advances the animation at index 1 by one frame, never inverted, and repaints.
            Module.abmAnimDisplayNextFrame((int)this.Handle, 1, 0);
			this.Invalidate(true);
		}
		
		protected void StartAnim(int nWhichAnim)
		{
			if (DesignMode || m_bPuoUsare)
			{
				// Nothing starts while the control is disabled.
				if (this.Enabled == true)
				{
					int nControl;
					short nNumAnim;
					int nTimerId = 0;
					IntPtr nHndl;
		
					nHndl = this.Handle;
					nControl = (int)nHndl;
					// Each animation index owns one timer and one active-state value: index 0 uses
					// timer 10 and state 1, index 1 uses timer 12 and state 3, and index 2 uses
					// timer 11 and state 2. Starting one kills the other two timers.
					switch(nWhichAnim)
					{
						case 0:
							// Returns early when the engine has no such animation or it is already
							// the active one, so a repeated call does not restart it.
							if (Module.abmAnimExists(nControl, 0) == 0 || m_nActiveAnimation == 1)
								return;
							Module.abmKillTimer(nControl, 11);
							Module.abmKillTimer(nControl, 12);
							m_nActiveAnimation = 1;
							nTimerId = 10;
							break;
						case 1:
							if (Module.abmAnimExists(nControl, 1) == 0 || m_nActiveAnimation == 3)
								return;
							Module.abmKillTimer(nControl, 10);
							Module.abmKillTimer(nControl, 11);
							m_nActiveAnimation = 3;
							nTimerId = 12;
							break;
						case 2:
							if (Module.abmAnimExists(nControl, 2) == 0 || m_nActiveAnimation == 2)
								return;
							Module.abmKillTimer(nControl, 10);
							Module.abmKillTimer(nControl, 12);
							m_nActiveAnimation = 2;
							nTimerId = 11;
							break;
					}

					nHndl = this.Handle;
					nNumAnim = (short)nWhichAnim;
					// Sets the animation back to its starting frame before any timer is armed.
					Module.abmAnimResetFrames((int)nHndl, nNumAnim);

					nHndl = this.Handle;
					// A single-frame animation gets no timer, because it is only shown once after
					// the reset.
					if (Module.abmAnimGetFramesCount((int)nHndl, nNumAnim) > 1)
					{
						int nRate;
						IntPtr nCtrl;

						// A value of -1 in m_nAnimFramesRate means the engine's own frame rate for
						// that animation is used. Any other value overrides it for every
						// animation.
						if (m_nAnimFramesRate == -1)
						{
							nCtrl = this.Handle;
							nRate = Module.abmAnimGetFrameRate((int)nCtrl, nNumAnim);
						}
						else
						{
							nRate = m_nAnimFramesRate;
						}
						nCtrl = this.Handle;
						Module.abmSetTimer((int)nCtrl, nTimerId, nRate);
					}
				}
			}
		}

		//*****************************************************************************
		//
		// PUBLIC EXPORTED FUNKZ
		//
		//*****************************************************************************

		// abmAboutBox()
		public void AboutBox()
		{
		 	FileVersionInfo FileVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			Module.abmAboutBox(FileVersionInfo.ProductName, FileVersionInfo.FileVersion, FileVersionInfo.LegalCopyright);
		}

		public void DoClick()
		{
			// Raises the control's Click event through InvokeOnClick, with empty event arguments.
			InvokeOnClick(this, new EventArgs());
		}

		// abmEnableSound()
		public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bEnable)
		{
			if(m_bValidHandle)
			{
				// The enum is narrowed to short and the bool is passed as 1 or 0.
				Module.abmEnableSound((int)this.Handle, (short)nSound, (bEnable == true ? 1 : 0));
			}
		}

		// abmSetSoundSync()
		public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
		{
			if(m_bValidHandle)
			{
				Module.abmSetSoundSync((int)this.Handle, (short)nSound, (bSync == true ? 1 : 0));
			}
		}

		// abmExportBtnImage()
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
		{
			if(m_bValidHandle == false)
				return false;

			// A zero result from the engine maps to false, and any other value to true.
			return Module.abmExportBtnImage((int)this.Handle, (short)nImage, strFilename, (int)nFormat) == 0 ? false : true;
		}

		// abmGetControlBitmap()
		public Bitmap GetControlBitmap(ExportImage nImage)
		{
			IntPtr bitmapHandle;
			int nBmpHdl;

			if(m_bValidHandle == false)
				return null;
			// The engine returns a bitmap handle as an int. FromHbitmap builds a managed Bitmap
			// from it, which is also kept in m_bmpTempButton.
			nBmpHdl = Module.abmGetControlBitmap((int)this.Handle, (short)nImage);
			bitmapHandle = new IntPtr(nBmpHdl);
			m_bmpTempButton = Bitmap.FromHbitmap(bitmapHandle);
			return m_bmpTempButton;
		}

		// abmLoadTemplate()
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool LoadTemplate(string strFilename)
		{
			// Loading a template is refused, with false, unless DesignMode or m_bPuoUsare is true
			// and the handle is valid.
			if ((DesignMode || m_bPuoUsare) == false)
				return false;
			if (m_bValidHandle == false)
				return false;

			// The callback object is bound to this control through m_pThis, and a delegate to its
			// UpdateProperties is handed to the engine together with the handle and file name.
			WelneTorWrapper.CallBackClass cb = new WelneTorWrapper.CallBackClass();
			cb.m_pThis = this;
			WelneTorWrapper.UpdatePropDelegate f = new WelneTorWrapper.UpdatePropDelegate(cb.UpdateProperties);

			IntPtr nControl;
			int nRes;

			nControl = this.Handle;
			nRes = Module.abmLoadTemplate(f, (int)nControl, strFilename);
			// Repaints whether the load succeeded or not.
			this.Invalidate();
			return nRes == 0 ? false : true;
		}

		// abmSaveTemplate()
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SaveTemplate(string strFilename)
		{
			if (m_bValidHandle == false)
				return false;

			return Module.abmSaveTemplate((int)this.Handle, strFilename) == 0 ? false : true;
		}

		// abmSaveTemplateEx()
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SaveTemplateEx(string strFilename)
		{
			if (m_bValidHandle == false)
				return false;

			return Module.abmSaveTemplateEx((int)this.Handle, strFilename) == 0 ? false : true;
		}

		// abmSetTemplateBinDir()
		public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
		{
			// Takes no control handle, so it works on the engine as a whole rather than on this
			// control, and the same holds for the button cache calls below.
			Module.abmSetTemplateBinDir((short)nType, strDirPath);
		}

		// abmClearButtonCache()
		public void ClearButtonCache()
		{
			Module.abmClearButtonCache();
		}

		// abmGetButtonCacheSize()
		public int GetButtonCacheSize()
		{
			return Module.abmGetButtonCacheSize();
		}

		// abmSetPictureFromHandle()
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
		{
			if (m_bValidHandle == false)
				return false;

			int nRes;

			// The caller's bitmap handle is passed unchanged, and the control repaints whatever
			// the result.
			nRes = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, hBitmap);
			this.Invalidate();
			return (nRes == 0 ? false : true);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
		{
			if (m_bValidHandle == false)
				return false;

			IntPtr handle;
			int nRes;

			// GetHbitmap creates a new GDI bitmap. Its handle is narrowed to int for the native
			// call, and deleted once the engine has copied it.
			handle = bmp.GetHbitmap();
			nRes = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, handle.ToInt32());
			Module.DeleteObject(handle);
			this.Invalidate();
			return (nRes == 0 ? false : true);
		}

		// abmRefreshTransparentControl()
		[return: MarshalAs(UnmanagedType.U1)]
		public bool RefreshTransparentControl()
		{
			if (m_bValidHandle == false)
				return false;
			// Sends the current background description first, so the refresh works from the
			// parent's present state.
			SetBackgroundPicture();

			int nRes;

			nRes = Module.abmRefreshTransparentControl((int)this.Handle);
			this.Invalidate();
			return (nRes == 0 ? false : true);
		}

		// abmSetTotalTransparentFactor()
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetTotalTransparentFactor(short nFactor)
		{
			if (m_bValidHandle == false)
				return false;

			int nRes;

			// The factor goes to the engine unchecked, and the control repaints.
			nRes = Module.abmSetTotalTransparentFactor((int)this.Handle, nFactor);
			this.Invalidate();
			return (nRes == 0 ? false : true);
		}

		// abmEnableButtonCache()
		public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
		{
			Module.abmEnableButtonCache(bEnable);
		}

		// abmSetClipChildren()
		public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
		{
			// Passes the handle without checking m_bValidHandle, which creates the window handle
			// if it does not exist yet.
			Module.abmSetClipChildren((int)this.Handle, (bSet == true ? 1 : 0));
		}

		//*****************************************************************************
		//
		// PUBLIC PROPERTIES
		//
		//*****************************************************************************
		[CategoryAttribute("Appearance"), DescriptionAttribute("Shape of the button")]
		public Shapes Shape
		{
			get
			{
				return m_nShape;
			}
			set
			{
				// The new shape is stored only under the usual guard and reaches the engine only
				// once the handle is valid. Before that it is just kept in m_nShape.
				if (DesignMode || m_bPuoUsare)
				{
					m_nShape = value;
					if (m_bValidHandle)
					{
						IntPtr nControl;

						nControl = this.Handle;
						Module.abmSetShape((int)nControl, (short)m_nShape);
						Invalidate(true);
					}
				}
			}
		}

		[CategoryAttribute("Appearance"), DescriptionAttribute("Slant of a parallelogram shaped button")]
		public Grades Slant
		{
			get
			{
				return m_nSlant;
			}
			set
			{
				// Unlike Shape, Slant is stored without the DesignMode or m_bPuoUsare guard.
				m_nSlant = value;
				if (m_bValidHandle)
				{
					Module.abmSetSlant((int)this.Handle, (short)m_nSlant);
					Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), DescriptionAttribute("Surface of the button")]
		public Surfaces Surface
		{
			get
			{
				return m_nSurface;
			}
			set
			{
				if (DesignMode || m_bPuoUsare)
				{
					m_nSurface = value;
					if (m_bValidHandle)
					{
						// When m_nStyle is 4, only Flat is sent to the engine. Any other surface
						// is stored but not applied.
						if (m_nStyle != 4 || m_nSurface == Surfaces.Flat)
						{
							IntPtr nControl;
			
							// VistaAero also forces the caption's normal text colour to white
							// before the surface is sent.
							if (m_nSurface == Surfaces.VistaAero)
							{
								Color c = Color.FromArgb(255, 255, 255);
								m_tdescCaption.ColorNormal = c;
							}
							nControl = this.Handle;
							Module.abmSetSurface((int)nControl, (short)m_nSurface);
							Invalidate(true);
						}
					}
				}
			}
		}

		[CategoryAttribute("Appearance"), DescriptionAttribute("Sets the color that will be rendered as transparent for pictures or animations over the button")]
		public Color PictureTransp
		{
			get
			{
				return m_colorPictureTransp;
			}
			set
			{
				// The engine is called only when the colour actually changes, and only once the
				// handle is valid.
				if (value != m_colorPictureTransp)
				{
					m_colorPictureTransp = value;
					if (m_bValidHandle)
					{
						Module.abmSetPictureTranspColor((int)Handle, Module.colorref(m_colorPictureTransp));
					}
				}
			}
		}

		[CategoryAttribute("Button surface color"), DescriptionAttribute("Sets the color of the button surface")]
		public SurfaceColor ColorSurfaceNormal
		{
			get
			{
				return m_colorSurfaceNormal;
			}
			set
			{
				// Replaces the whole object. SetColorSettings, by contrast, edits whichever object
				// the getter returns at that moment.
				m_colorSurfaceNormal = value;
			}
		}

		[CategoryAttribute("Button surface color"), DescriptionAttribute("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
		public SurfaceColor ColorSurfaceMO
		{
			get
			{
				return m_colorSurfaceMO;
			}
			set
			{
				m_colorSurfaceMO = value;
			}
		}

		[CategoryAttribute("Button surface color"), DescriptionAttribute("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
		public SurfaceColor ColorSurfaceInternal
		{
			get
			{
				return m_colorSurfaceInternal;
			}
			set
			{
				m_colorSurfaceInternal = value;
			}
		}

		[CategoryAttribute("Button surface color"), DescriptionAttribute("Sets the color of the button surface when it gains the input focus")]
		public SurfaceColor ColorSurfaceFocus
		{
			get
			{
				return m_colorSurfaceFocus;
			}
			set
			{
				m_colorSurfaceFocus = value;
			}
		}
	}
}
