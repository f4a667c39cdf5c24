/*
 * Connects this panel's managed settings to the native engine reached through Module. Unsafe
 * setters copy native text, font, colour and texture structs into the panel's descriptors and
 * properties, and the other methods forward to abm* calls keyed by the window handle. Many setters
 * act only when DesignMode or m_bPuoUsare is true, and calls that need the native control first
 * check m_bValidHandle. Packed colour ints use -1 for "no colour", which becomes Color.Empty.
 * StartAnim stops the other two animation timers before starting one, and the OnTimer* methods
 * advance a frame and repaint.
 */
using Welnetor;
using Welnetor.ControlEditor;
using WelneTorWrapper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;



namespace Welnetor
{
public partial class WelnetorPanel : System.Windows.Forms.Panel
{
	/// <summary>
	/// Picks the descriptor for one of the nine text positions and overwrites it from the struct.
	/// Every colour field is unpacked the same way: the low byte becomes red, bits 8-15 green and
	/// bits 16-23 blue. For example, 0x00FF8000 gives red 0x00, green 0x80 and blue 0xFF, so
	/// Color(0,128,255), while -1 gives Color.Empty.
	/// </summary>
	protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
	{
		TextDescriptor tdescTextDescriptor = null;
		// Outside design mode, nothing is changed unless m_bPuoUsare is set.
		if ((DesignMode || m_bPuoUsare))
		{
			// nWhichText must be one of the nine positions listed here, because the descriptor
			// stays null for any other value.
			switch (nWhichText)
			{
				case TextPositions.Caption:
					tdescTextDescriptor = TextDescrCaption;
					break;
				case TextPositions.LeftTop:
					tdescTextDescriptor = TextDescrLT;
					break;
				case TextPositions.CenterTop:
					tdescTextDescriptor = TextDescrCT;
					break;
				case TextPositions.RightTop:
					tdescTextDescriptor = TextDescrRT;
					break;
				case TextPositions.LeftMiddle:
					tdescTextDescriptor = TextDescrLM;
					break;
				case TextPositions.RightMiddle:
					tdescTextDescriptor = TextDescrRM;
					break;
				case TextPositions.LeftBottom:
					tdescTextDescriptor = TextDescrLB;
					break;
				case TextPositions.CenterBottom:
					tdescTextDescriptor = TextDescrCB;
					break;
				case TextPositions.RightBottom:
					tdescTextDescriptor = TextDescrRB;
					break;
			}
			// The alpha byte (bits 24-31) is never read, so every unpacked colour is fully opaque.
			if (pts->colorNormal != -1)			
				tdescTextDescriptor.ColorNormal = Color.FromArgb((pts->colorNormal) & 0x00FF, (pts->colorNormal >> 8) & 0x00FF, (pts->colorNormal >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorNormal = Color.Empty;
			if (pts->colorMouseOver != -1)			
				tdescTextDescriptor.ColorMouseOver = Color.FromArgb((pts->colorMouseOver) & 0x00FF, (pts->colorMouseOver >> 8) & 0x00FF, (pts->colorMouseOver >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorMouseOver = Color.Empty;
			if (pts->colorPressed != -1)			
				tdescTextDescriptor.ColorPressed = Color.FromArgb((pts->colorPressed) & 0x00FF, (pts->colorPressed >> 8) & 0x00FF, (pts->colorPressed >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorPressed = Color.Empty;
			if (pts->colorSolidBack != -1)			
				tdescTextDescriptor.ColorSolidBack = Color.FromArgb((pts->colorSolidBack) & 0x00FF, (pts->colorSolidBack >> 8) & 0x00FF, (pts->colorSolidBack >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorSolidBack = Color.Empty;
			if (pts->colorBorder != -1)			
				tdescTextDescriptor.ColorBorder = Color.FromArgb((pts->colorBorder) & 0x00FF, (pts->colorBorder >> 8) & 0x00FF, (pts->colorBorder >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorBorder = Color.Empty;
		tdescTextDescriptor.OffsetX = pts->xOffset;
		tdescTextDescriptor.OffsetY = pts->yOffset;
		// The native ints are cast straight to the managed enums, so both sides must use the same
		// numeric values.
		tdescTextDescriptor.SpecialEffect = (TextEffects) pts->iEffect;
		tdescTextDescriptor.SpecialEffectFactor = (Grades) pts->nFactor;
		tdescTextDescriptor.Angle = pts->nAngle;
		tdescTextDescriptor.TransparentFactor = pts->nTransparentFactor;
		// The native flags are ints, and any nonzero value counts as true.
		tdescTextDescriptor.Antialias = (pts->bAntialias != 0);
		tdescTextDescriptor.SolidBack = (pts->bSolidBack != 0);
		tdescTextDescriptor.Visible = (pts->bVisible != 0);
		tdescTextDescriptor.Border = (pts->bBorder != 0);
		tdescTextDescriptor.DoubleSpace = (pts->bDoubleSpace != 0);
		tdescTextDescriptor.SolidBackShadow = (pts->bSolidBackShadow != 0);
		if (pts->colorHighlight != -1)			
			tdescTextDescriptor.ColorHighlight = Color.FromArgb((pts->colorHighlight) & 0x00FF, (pts->colorHighlight >> 8) & 0x00FF, (pts->colorHighlight >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorHighlight = Color.Empty;
		if (pts->colorShadow != -1)			
			tdescTextDescriptor.ColorShadow = Color.FromArgb((pts->colorShadow) & 0x00FF, (pts->colorShadow >> 8) & 0x00FF, (pts->colorShadow >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorShadow = Color.Empty;
		if (pts->colorHalo != -1)			
			tdescTextDescriptor.ColorHalo = Color.FromArgb((pts->colorHalo) & 0x00FF, (pts->colorHalo >> 8) & 0x00FF, (pts->colorHalo >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorHalo = Color.Empty;
		if (pts->colorSolidBackShadow != -1)			
			tdescTextDescriptor.ColorSolidBackShadow = Color.FromArgb((pts->colorSolidBackShadow) & 0x00FF, (pts->colorSolidBackShadow >> 8) & 0x00FF, (pts->colorSolidBackShadow >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorSolidBackShadow = Color.Empty;
		// wszText is read as a null-terminated char buffer.
		tdescTextDescriptor.Text =  new string(pts->wszText);
		} // end if
	}  

	/// <summary>
	/// Builds a new Font from the native struct and assigns it to the font property of the chosen
	/// text position. The flag values match System.Drawing.FontStyle: Bold=1, Italic=2,
	/// Underline=4, Strikeout=8.
	/// </summary>
	protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
	{
		if ((DesignMode || m_bPuoUsare))
		{
			Font fntNew;
			int nFont = 0;
			// For example, bold plus underline gives 1|4 = 5, which is FontStyle.Bold |
			// FontStyle.Underline.
			if (pfs->bItalic != 0)
				nFont |= 0x00000002;
			if (pfs->bBold != 0)
				nFont |= 0x00000001;
			if (pfs->bUnderline != 0)
				nFont |= 0x00000004;
			if (pfs->bStrikeOut != 0)
				nFont |= 0x00000008;
			// nHeight is read as a size in points. wszFaceName is read up to its terminating null.
			fntNew = new Font(new string(pfs->wszFaceName), (float) pfs->nHeight, (FontStyle)nFont, System.Drawing.GraphicsUnit.Point);
			switch (nWhichText)
			{
			case TextPositions.Caption:
				FontCaption = fntNew;
				break;
			case TextPositions.LeftTop:
				FontLeftTop = fntNew;
				break;
			case TextPositions.CenterTop:
				FontCenterTop = fntNew;
				break;
			case TextPositions.RightTop:
				FontRightTop = fntNew;
				break;
			case TextPositions.LeftMiddle:
				FontLeftMiddle = fntNew;
				break;
			case TextPositions.RightMiddle:
				FontRightMiddle = fntNew;
				break;
			case TextPositions.LeftBottom:
				FontLeftBottom = fntNew;
				break;
			case TextPositions.CenterBottom:
				FontCenterBottom = fntNew;
				break;
			case TextPositions.RightBottom:
				FontRightBottom = fntNew;
				break;
			}
		} // end if
	}

	/// <summary>
	/// Maps a surface element to its SurfaceColor and copies the packed colours, gradient and 3D
	/// render type into it. Only the Back element also touches this.BackColor.
	/// </summary>
	protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
	{
		SurfaceColor surfcolorSurfaceColor = null;
		if ((DesignMode || m_bPuoUsare))
		{
			switch (nElement)
			{
				case SurfaceColorElems.Back:
					surfcolorSurfaceColor = ColorSurfaceNormal;
					break;
				case SurfaceColorElems.MouseOver:
					surfcolorSurfaceColor = ColorSurfaceMO;
					break;
				case SurfaceColorElems.Focus:
					surfcolorSurfaceColor = ColorSurfaceFocus;
					break;
				case SurfaceColorElems.Interior:
					surfcolorSurfaceColor = ColorSurfaceInternal;
					break;
                case SurfaceColorElems.Disabled:
                    surfcolorSurfaceColor = ColorSurfaceDisabled;
                    break;
                case SurfaceColorElems.Pressed:
                    surfcolorSurfaceColor = ColorSurfacePressed;
                    break;
            }
			// A value of -1 means no colour. In that case the else branch clears the element's
			// colour and, for Back, the control's own BackColor too.
			if (pcs->color != -1)			
			{
				if (nElement == SurfaceColorElems.Back)
				{
					// The Back colour is applied only when it differs from the parent's back
					// colour, and then it is also copied to this.BackColor. If it matches the
					// parent, both colours keep their previous values. Without a parent it is applied.
					if (Parent == null || pcs->color != Module.colorref(Parent.BackColor))
						surfcolorSurfaceColor.BackColor = this.BackColor = Color.FromArgb((pcs->color) & 0x00FF, (pcs->color >> 8) & 0x00FF, (pcs->color >> 16) & 0x00FF);
				}
				else
					surfcolorSurfaceColor.BackColor = Color.FromArgb((pcs->color) & 0x00FF, (pcs->color >> 8) & 0x00FF, (pcs->color >> 16) & 0x00FF);
			}
			else
			{
				surfcolorSurfaceColor.BackColor = Color.Empty;
				if (nElement == SurfaceColorElems.Back)
					this.BackColor = Color.Empty;
			}
			// Gradient and render settings are copied whether or not a main colour was given.
			surfcolorSurfaceColor.GradientType = (ColorGradientType) pcs->nGradientType;
			surfcolorSurfaceColor.GradientFactor = pcs->nGradientFactor;
            surfcolorSurfaceColor.Render3DType = (ColorRenderType)pcs->nRender3D;
            if (pcs->color2 != -1)
				surfcolorSurfaceColor.BackColor2 = Color.FromArgb((pcs->color2) & 0x00FF, (pcs->color2 >> 8) & 0x00FF, (pcs->color2 >> 16) & 0x00FF);
			else
				surfcolorSurfaceColor.BackColor2 = Color.Empty;
		}
	}

	/// <summary>
	/// Writes mode, mix colour, mix percentage, light intensity and file path onto the descriptor
	/// returned by Texture.
	/// </summary>
	protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
	{
		if ((DesignMode || m_bPuoUsare))
		{
			TextureDesc texdTexture = Texture;
			texdTexture.Mode = (TextureModes) pts->nMode;
			if (pts->colorToMix != -1)			
				texdTexture.ColorToMix = Color.FromArgb((pts->colorToMix) & 0x00FF, (pts->colorToMix >> 8) & 0x00FF, (pts->colorToMix >> 16) & 0x00FF);
			else
				texdTexture.ColorToMix = Color.Empty;
			texdTexture.PercentageColorMix = pts->nPercentageColorMix;
			texdTexture.LightIntensity = pts->nLightIntensity;
			// The texture path is read from the native buffer up to its terminating null.
			texdTexture.Filepath =  new string(pts->wszTextureFile);
		} // end if
		
	}

	/// <summary>
	/// Tells the engine what lies behind the panel. It either clears the background image (null),
	/// passes a BMP of the nearest ancestor image with the panel's position in it, sets a plain
	/// container colour, or, for WelnetorPictureBox/WelnetorPanel parents, passes the parent's
	/// handle.
	/// </summary>
	protected void SetBackgroundPicture()
	{
		if ((DesignMode || m_bPuoUsare))
		{
			// first check: if the color container or the transparent color has been changed
			if (m_colorContainer != Color.Empty)
			{
				// A container colour that is set and not Transparent means no image is needed, so
				// the engine's background image is cleared.
				if (m_colorContainer != Color.Transparent)
				{
					Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
					return;
				}
			} // end if
			Control ctlParent = Parent;
			if ((ctlParent != null))
			{
			// Welnetor panels and picture boxes are handled by abmSetBackgroundPicture with the
			// parent's window handle instead of by passing a bitmap.
			if ((ctlParent.GetType() != typeof(WelnetorPictureBox)) && (ctlParent.GetType()!= typeof(WelnetorPanel)))
			{
				Image image = ctlParent.BackgroundImage;
				Color colorFormBack = Parent.BackColor;
				// A parent with no image and a non-transparent colour has nothing to show through,
				// so the image is cleared.
				if (image == null && colorFormBack != Color.Transparent)
				{
					Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
					return;
				} // end if
				// With anti-aliasing off, the engine gets no image even if the parent has one.
				if (!m_bUseAntialiasing)
				{
					Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
				}
				else
				{
					// search for the first form/control having a background image if the background is transparent
					if (image == null && colorFormBack == Color.Transparent)
					{
						// Only one level is climbed. If the grandparent has no image either, its
						// back colour is sent as a plain container colour instead.
						ctlParent = ctlParent.Parent;
						image = ctlParent.BackgroundImage;
						if (image == null)
						{
							Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
							colorFormBack = ctlParent.BackColor;
							Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(colorFormBack));
							return;
						}
					}
					// The image is serialized as BMP into memory. GetBuffer returns the stream's
					// internal array, which can be longer than the bytes written.
					MemoryStream streamBmp = new MemoryStream();
					image.Save(streamBmp, ImageFormat.Bmp);

					IntPtr GdiBufferLength;
					byte[] GdiBuffer = streamBmp.GetBuffer();

					// init some vars
					GdiBufferLength = new System.IntPtr(streamBmp.GetBuffer().Length);
					Point pointControl = Location;
					// When the image comes from the grandparent, the panel's location is moved
					// into the grandparent's coordinates. For example, a panel at (10,5) inside a
					// parent at (100,40) gives (110,45).
					if (Parent != ctlParent)
					{
						Point pointParent = Parent.Location;
						pointControl.X += pointParent.X; pointControl.Y += pointParent.Y;
					}
					Size sizeControl = Size;
					Size sizeParent = ctlParent.Size;
					WelneTorWrapper.BACKGROUND_IMAGE_DESC ImageBmp = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
					ImageBmp.pointer = GdiBuffer;
					ImageBmp.nImageLayout = (int) ImageLayout.Tile;
					ImageBmp.xOffset = 0;
					ImageBmp.yOffset = 0;
					// The "form" size and back colour describe the control that supplied the
					// image, which may be the grandparent.
					ImageBmp.cxForm = sizeParent.Width;
					ImageBmp.cyForm = sizeParent.Height;
					ImageBmp.colorFormBack = Module.colorref(ctlParent.BackColor);
					ImageBmp.xButton = pointControl.X;
					ImageBmp.yButton = pointControl.Y;
					ImageBmp.cxButton = sizeControl.Width;
					ImageBmp.cyButton = sizeControl.Height;
					Module.abmSetBackgroundImage(this.Handle.ToInt32(), ImageBmp);
				} // end if
			}
			else
			{
				if ((DesignMode || m_bPuoUsare))
				{
					// In design mode, a WelnetorPanel parent gets no picture link. A
					// WelnetorPictureBox parent gets one in both modes.
					if ((!DesignMode || ctlParent.GetType() != typeof(WelnetorPanel)))
					{
						IntPtr HndParent =  ctlParent.Handle;
                            Module.abmSetBackgroundPicture(this.Handle.ToInt32(), HndParent.ToInt32());
                        }
				} // end if
			} // end if
			} // end if
			} // end if
	}

	/// <summary>
	/// Runs on each tick of the normal timer. It advances one frame, passing 1 to play in reverse
	/// when m_bAnimInvertPlay is set.
	/// </summary>
	protected void OnTimerNormal()
	{
        Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), (int)ActiveAnimations.ANIM_NORMAL, m_bAnimInvertPlay ? 1 : 0);
		// Invalidate(true) also repaints child controls.
		this.Invalidate(true);
	}

	protected void OnTimerMouseOver()
	{
        Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), (int)ActiveAnimations.ANIM_MOUSEOVER, 0);
		this.Invalidate(true);
	}

	protected void OnTimerPressed()
	{
        Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), (int)ActiveAnimations.ANIM_PRESSED, 0);
		this.Invalidate(true);
	}


	/// <summary>
	/// Switches to the requested animation. It returns early if the engine has no such animation or
	/// it is already active. Otherwise it kills the other two timers, records the active animation
	/// and rewinds its frames. A timer starts only when there is more than one frame, so
	/// single-frame states show a still image.
	/// </summary>
	protected void StartAnim(int nWhichAnim)
	{
		int nTimerID = 0;
		if ((DesignMode || m_bPuoUsare))
		{
			// A disabled control starts no animation and leaves m_nActiveAnimation unchanged.
			if (this.Enabled)
			{
                int hWnd = this.Handle.ToInt32();
				switch (nWhichAnim)
				{
				case (int)ActiveAnimations.ANIM_NORMAL:
					if ((Module.abmAnimExists(hWnd, (short)ActiveAnimations.ANIM_NORMAL) == 0) || (m_nActiveAnimation == (int)ActiveAnimations.ANIM_NORMAL))
						return;
                    Module.abmKillTimer(hWnd, (int)Timers.TimerMouseOver);
                    Module.abmKillTimer(hWnd, (int)Timers.TimerPressed);
					m_nActiveAnimation = (short)ActiveAnimations.ANIM_NORMAL;
                    nTimerID = (int)Timers.TimerNormal;
					break;
				case (int)ActiveAnimations.ANIM_MOUSEOVER:
					if ((Module.abmAnimExists(hWnd, (short)ActiveAnimations.ANIM_MOUSEOVER) == 0) || (m_nActiveAnimation == (int)ActiveAnimations.ANIM_MOUSEOVER))
						return;
                    Module.abmKillTimer(hWnd, (int)Timers.TimerNormal);
                    Module.abmKillTimer(hWnd, (int)Timers.TimerPressed);
					m_nActiveAnimation = (short)ActiveAnimations.ANIM_MOUSEOVER;
                    nTimerID = (int)Timers.TimerMouseOver;
					break;
				case (int)ActiveAnimations.ANIM_PRESSED:
					if ((Module.abmAnimExists(hWnd, (short)ActiveAnimations.ANIM_PRESSED) == 0) || (m_nActiveAnimation == (int)ActiveAnimations.ANIM_PRESSED))
						return;
                    Module.abmKillTimer(hWnd, (int)Timers.TimerNormal);
                    Module.abmKillTimer(hWnd, (int)Timers.TimerMouseOver);
					m_nActiveAnimation = (short)ActiveAnimations.ANIM_PRESSED;
                    nTimerID = (int)Timers.TimerPressed;
					break;
				} // end switch
				short nAnim = (short) nWhichAnim;
                int HND = this.Handle.ToInt32();
                Module.abmAnimResetFrames(HND, nAnim);
				// if there's more than one frames available in the current state, launch the timer
				if (Module.abmAnimGetFramesCount(HND, nAnim) > 1)
				{
					int nTime;
					// A value of -1 for m_nAnimFramesRate means the animation's own frame rate is
					// used. Any other value overrides it for all three animations.
					if (m_nAnimFramesRate == -1)
					{
                        nTime = Module.abmAnimGetFrameRate(this.Handle.ToInt32(), nAnim);
					}
					else
						nTime = m_nAnimFramesRate;
                    Module.abmSetTimer(this.Handle.ToInt32(), nTimerID, nTime);
                } // end if
			} // end if
		} // end if
	} // end function	

	public void AboutBox()
	{
		System.Diagnostics.FileVersionInfo fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
		Module.abmAboutBox(fi.ProductName, fi.FileVersion, fi.LegalCopyright);
	}

	public void DoClick()
	{
		// Raises Click through the normal WinForms path, as if the user had clicked.
		this.InvokeOnClick(this, new EventArgs());
	}

	public void EnableSound(Sounds nSound, bool bEnable)
	{
		// Without a valid native handle the call is silently skipped.
		if ((m_bValidHandle))
		{
            Module.abmEnableSound(this.Handle.ToInt32(), (short)nSound, bEnable ? 1 : 0);
		} // end if
	}

	public void SetSoundSync(Sounds nSound, bool bSync)
	{
		if ((m_bValidHandle))
		{
            Module.abmSetSoundSync(this.Handle.ToInt32(), (short)nSound, (short)(bSync ? 1 : 0));
		} // end if
	}

	/// <summary>
	/// Returns false without a native handle. Otherwise the engine's nonzero result means success.
	/// </summary>
	public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
	{
		if (!m_bValidHandle)
			return false;
        return (Module.abmExportBtnImage(this.Handle.ToInt32(), (short)nImage, strFilename, (int)nFormat) != 0);
	}

	public Bitmap GetControlBitmap(ExportImage nImage)
	{
		if (!m_bValidHandle)
			return null;
		// The native side returns an HBITMAP as a 32-bit int, which is widened to IntPtr.
		int hBitmap;
        hBitmap = Module.abmGetControlBitmap(this.Handle.ToInt32(), (short) nImage);
		// The result is also kept in m_bmpTempButton, so each call replaces the previous
		// reference.
		m_bmpTempButton = Bitmap.FromHbitmap(new System.IntPtr(hBitmap));
		return m_bmpTempButton;
	}

	/// <summary>
	/// Needs both the usage guard and a valid handle. The engine receives a delegate bound to
	/// callBackClass.UpdateProperties, whose m_pThis points at this panel. The panel is repainted
	/// whether or not loading succeeded.
	/// </summary>
	public unsafe bool LoadTemplate(string strFilename)	
	{
		if (!(DesignMode || m_bPuoUsare))
			return false;
		if (!m_bValidHandle)
			return false;
		WelneTorWrapper.CallBackClass callBackClass = new WelneTorWrapper.CallBackClass();
		callBackClass.m_pThis = this;
		WelneTorWrapper.UpdatePropDelegate MyUpdatePropDelegate = new WelneTorWrapper.UpdatePropDelegate(callBackClass.UpdateProperties);
        int nReturn = Module.abmLoadTemplate(MyUpdatePropDelegate, this.Handle.ToInt32(), strFilename);
		Invalidate();
		return (nReturn != 0);

	}

	public bool SaveTemplate(string strFilename)	
	{
		if (!m_bValidHandle)
			return false;
        return (Module.abmSaveTemplate(this.Handle.ToInt32(), strFilename) != 0);
	}

	public bool SaveTemplateEx(string strFilename)	
	{
		if (!m_bValidHandle)
			return false;
        return (Module.abmSaveTemplateEx(this.Handle.ToInt32(), strFilename) != 0);
	}

	/// <summary>
	/// No handle is passed here or in the cache methods below, so these calls do not depend on this
	/// control's handle and work without m_bValidHandle.
	/// </summary>
	public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
	{
			Module.abmSetTemplateBinDir((short) nType, strDirPath);
	}

	public void ClearButtonCache()
	{		
		Module.abmClearButtonCache();
	}

		public int GetButtonCacheSize()
		{
			return Module.abmGetButtonCacheSize();
		}

	/// <summary>
	/// The engine receives hBitmap as given. This method does not delete it.
	/// </summary>
	public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
	{
		if (!m_bValidHandle)
			return false;
        int nReturn = Module.abmSetPictureFromHandle(this.Handle.ToInt32(), (short) nPicture, hBitmap);
		Invalidate();
		return (nReturn != 0);
	}

	/// <summary>
	/// The HBITMAP from GetHbitmap is handed to the engine as a 32-bit integer, and deleted once
	/// the engine has copied it.
	/// </summary>
	public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
	{
		// Returning before GetHbitmap means no GDI bitmap is created that would need deleting.
		if (!m_bValidHandle)
			return false;
		IntPtr hBitmap = bmp.GetHbitmap();
        int nReturn = Module.abmSetPictureFromHandle(this.Handle.ToInt32(), (short) nPicture, hBitmap.ToInt32());
		Module.DeleteObject(hBitmap);
		Invalidate();
		return (nReturn!= 0);

	}

	public bool RefreshTransparentControl()
	{
		if (!m_bValidHandle)
			return false;
		// refresh control background
		SetBackgroundPicture();
        int nReturn = Module.abmRefreshTransparentControl(this.Handle.ToInt32());
		Invalidate();
		return (nReturn != 0);
	}

	public bool SetTotalTransparentFactor(short nFactor)
	{
		if (!m_bValidHandle)
			return false;
        int nReturn = Module.abmSetTotalTransparentFactor(this.Handle.ToInt32(), nFactor);
		Invalidate();
		return (nReturn != 0);
	}

	public void EnableButtonCache(bool bEnable)
	{		
		Module.abmEnableButtonCache(bEnable);
	}

	public void SetClipChildren(bool bSet)
	{
        // Unlike most methods here there is no m_bValidHandle check, and reading Handle creates
        // the window handle if it does not exist yet.
        Module.abmSetClipChildren(this.Handle.ToInt32(), bSet ? 1 : 0);
	}

	[Description("Shape of the button")]
	[Category("Appearance")]
	public Shapes Shape
	{
		get
		{
			return m_nShape;
		}
		// The value is stored only when the usage guard passes. Without a valid handle it is kept
		// in m_nShape and not sent to the engine.
		set
		{
			if ((DesignMode || m_bPuoUsare))
			{
				m_nShape = value;
				if (m_bValidHandle)
				{
					Module.abmSetShape(this.Handle.ToInt32(), (short) m_nShape);
					this.Invalidate(true);
				} // end if
			} // end if
		}
	}

	[Description("Slant of a parallelogram shaped button")]
	[Category("Appearance")]
	public Grades Slant
	{
		get
		{
			return m_nSlant;
		}
		// No usage guard applies to Slant: the value is always stored and sent to the engine when
		// a handle exists.
		set
		{
			m_nSlant = value;
			if (m_bValidHandle)
			{
				Module.abmSetSlant(this.Handle.ToInt32(), (short) m_nSlant);
				this.Invalidate(true);
			} // end if
		}
	}

	[Description("Surface of the button")]
	[Category("Appearance")]
	public Surfaces Surface
	{
		get
		{
			return m_nSurface;
		}
		set
		{
			if ((DesignMode || m_bPuoUsare))
			{
				m_nSurface = value;
				if (m_bValidHandle)
				{
					// When m_nStyle is 4, only Flat is forwarded to the engine, though m_nSurface
					// keeps any value.
					if (m_nStyle != 4 || m_nSurface == Surfaces.Flat)
					{
						// VistaAero forces the caption's normal colour to white, replacing
						// whatever was set before.
						if (m_nSurface == Surfaces.VistaAero)
							m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
						Module.abmSetSurface(this.Handle.ToInt32(), (short) m_nSurface);
						this.Invalidate(true);
					} // end if
				} // end if
			} // end if
		}
	}

	[Category("Appearance")]
	[Description("Sets the color that will be rendered as transparent for pictures or animations over the button")]
	public Color PictureTransp
	{
		get
		{
			return m_colorPictureTransp;
		}
		set
		{
			// Only a changed value is stored and sent to the engine, so repeated assignments of
			// the same colour make no native call.
			if (m_colorPictureTransp != value)
			{
				m_colorPictureTransp = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureTranspColor(this.Handle.ToInt32(), Module.colorref(m_colorPictureTransp));
				} // end if
			} // end if
		}
	}

	[Description("Sets the color of the button surface")]
	[Category("Button surface color")]
	public SurfaceColor ColorSurfaceNormal
	{
		get
		{
			return m_colorSurfaceNormal;
		}
		// These SurfaceColor setters only replace the reference. The engine is updated elsewhere,
		// for example through SetColorSettings filling the existing objects.
		set
		{
			m_colorSurfaceNormal = value;
		}
	}

	[Category("Button surface color")]
	[Description("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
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

	[Category("Button surface color")]
	[Description("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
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

	[Category("Button surface color")]
	[Description("Sets the color of the button surface when it gains the input focus")]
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



}}
