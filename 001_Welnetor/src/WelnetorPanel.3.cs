using Welnetor;
using Welnetor.ControlEditor;
using SysaRa;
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
	/// Copies a native text block into the descriptor of the chosen text position. Nothing is
	/// changed unless DesignMode or m_bPuoUsare is true.
	/// </summary>
	protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
	{
		TextDescriptor tdescTextDescriptor = null;
		if ((DesignMode || m_bPuoUsare))
		{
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
			// Colours arrive as a Win32 COLORREF with red in the low byte, then green, then blue.
			// For example, 0x00336699 gives R=0x99, G=0x66, B=0x33. A value of -1 means "not set"
			// and maps to Color.Empty. The same decoding is used for every colour field below.
			if (pts->nColorNormal != -1)			
				tdescTextDescriptor.ColorNormal = Color.FromArgb((pts->nColorNormal) & 0x00FF, (pts->nColorNormal >> 8) & 0x00FF, (pts->nColorNormal >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorNormal = Color.Empty;
			if (pts->nColorMouseOver != -1)			
				tdescTextDescriptor.ColorMouseOver = Color.FromArgb((pts->nColorMouseOver) & 0x00FF, (pts->nColorMouseOver >> 8) & 0x00FF, (pts->nColorMouseOver >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorMouseOver = Color.Empty;
			if (pts->nColorPressed != -1)			
				tdescTextDescriptor.ColorPressed = Color.FromArgb((pts->nColorPressed) & 0x00FF, (pts->nColorPressed >> 8) & 0x00FF, (pts->nColorPressed >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorPressed = Color.Empty;
			if (pts->nColorSolidBack != -1)			
				tdescTextDescriptor.ColorSolidBack = Color.FromArgb((pts->nColorSolidBack) & 0x00FF, (pts->nColorSolidBack >> 8) & 0x00FF, (pts->nColorSolidBack >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorSolidBack = Color.Empty;
			if (pts->nColorBorder != -1)			
				tdescTextDescriptor.ColorBorder = Color.FromArgb((pts->nColorBorder) & 0x00FF, (pts->nColorBorder >> 8) & 0x00FF, (pts->nColorBorder >> 16) & 0x00FF);
			else
				tdescTextDescriptor.ColorBorder = Color.Empty;
		tdescTextDescriptor.OffsetX = pts->nOffsetX;
		tdescTextDescriptor.OffsetY = pts->nOffsetY;
		tdescTextDescriptor.SpecialEffect = (TextEffects) pts->nSpecialEffect;
		tdescTextDescriptor.SpecialEffectFactor = (Grades) pts->nSpecialEffectFactor;
		tdescTextDescriptor.Angle = pts->nAngle;
		tdescTextDescriptor.TransparentFactor = pts->nTransparentFactor;
		tdescTextDescriptor.Antialias = (pts->nAntialias != 0);
		tdescTextDescriptor.SolidBack = (pts->nSolidBack != 0);
		tdescTextDescriptor.Visible = (pts->nVisible != 0);
		tdescTextDescriptor.Border = (pts->nBorder != 0);
		tdescTextDescriptor.DoubleSpace = (pts->nDoubleSpace != 0);
		tdescTextDescriptor.SolidBackShadow = (pts->nSolidBackShadow != 0);
		if (pts->nColorHighlight != -1)			
			tdescTextDescriptor.ColorHighlight = Color.FromArgb((pts->nColorHighlight) & 0x00FF, (pts->nColorHighlight >> 8) & 0x00FF, (pts->nColorHighlight >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorHighlight = Color.Empty;
		if (pts->nColorShadow != -1)			
			tdescTextDescriptor.ColorShadow = Color.FromArgb((pts->nColorShadow) & 0x00FF, (pts->nColorShadow >> 8) & 0x00FF, (pts->nColorShadow >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorShadow = Color.Empty;
		if (pts->nColorHalo != -1)			
			tdescTextDescriptor.ColorHalo = Color.FromArgb((pts->nColorHalo) & 0x00FF, (pts->nColorHalo >> 8) & 0x00FF, (pts->nColorHalo >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorHalo = Color.Empty;
		if (pts->nColorSolidBackShadow != -1)			
			tdescTextDescriptor.ColorSolidBackShadow = Color.FromArgb((pts->nColorSolidBackShadow) & 0x00FF, (pts->nColorSolidBackShadow >> 8) & 0x00FF, (pts->nColorSolidBackShadow >> 16) & 0x00FF);
		else
			tdescTextDescriptor.ColorSolidBackShadow = Color.Empty;
		// szText is read as a null-terminated char buffer.
		tdescTextDescriptor.Text =  new string(pts->szText);
		} // end if
	}  

	/// <summary>
	/// Builds a new Font from the native settings and assigns it to the chosen text position. The
	/// height is taken as points.
	/// </summary>
	protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
	{
		if ((DesignMode || m_bPuoUsare))
		{
			Font fntNew;
			int nFont = 0;
			if (pfs->bItalic != 0)
				nFont |= 0x00000001;
			if (pfs->bBold != 0)
				nFont |= 0x00000002;
			if (pfs->bUnderline != 0)
				nFont |= 0x00000004;
			if (pfs->bStrikeOut != 0)
				nFont |= 0x00000008;
			fntNew = new Font(new string(pfs->szName), (float) pfs->nHeight, (FontStyle)nFont, System.Drawing.GraphicsUnit.Point);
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
	/// Copies native surface-colour settings into the SurfaceColor for one state. Back is the only
	/// element that also touches the control's own BackColor.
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
			if (pcs->nColor1 != -1)			
			{
				if (nElement == SurfaceColorElems.Back)
				{
					// The Back colour is applied only when it differs from the parent's back
					// colour, and then it is also copied to this.BackColor. If it matches the
					// parent, both colours keep their previous values.
					if (pcs->nColor1 != ((Control3DWrapper.COLORREF)Parent.BackColor).nColor)
						surfcolorSurfaceColor.BackColor = this.BackColor = Color.FromArgb((pcs->nColor1) & 0x00FF, (pcs->nColor1 >> 8) & 0x00FF, (pcs->nColor1 >> 16) & 0x00FF);
				}
				else
					surfcolorSurfaceColor.BackColor = Color.FromArgb((pcs->nColor1) & 0x00FF, (pcs->nColor1 >> 8) & 0x00FF, (pcs->nColor1 >> 16) & 0x00FF);
			}
			else
			{
				// An unset Back colour also clears the panel's own BackColor, so the control and
				// the surface descriptor stay in step.
				surfcolorSurfaceColor.BackColor = Color.Empty;
				if (nElement == SurfaceColorElems.Back)
					this.BackColor = Color.Empty;
			}
			surfcolorSurfaceColor.GradientType = (ColorGradientType) pcs->nGradientType;
			surfcolorSurfaceColor.GradientFactor = pcs->nGradientFactor;
            surfcolorSurfaceColor.Render3DType = (ColorRenderType)pcs->nRender3DType;
            if (pcs->nColor2 != -1)
				surfcolorSurfaceColor.BackColor2 = Color.FromArgb((pcs->nColor2) & 0x00FF, (pcs->nColor2 >> 8) & 0x00FF, (pcs->nColor2 >> 16) & 0x00FF);
			else
				surfcolorSurfaceColor.BackColor2 = Color.Empty;
		}
	}

	protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
	{
		if ((DesignMode || m_bPuoUsare))
		{
			TextureDesc texdTexture = Texture;
			texdTexture.Mode = (TextureModes) pts->nMode;
			if (pts->nColorToMix != -1)			
				texdTexture.ColorToMix = Color.FromArgb((pts->nColorToMix) & 0x00FF, (pts->nColorToMix >> 8) & 0x00FF, (pts->nColorToMix >> 16) & 0x00FF);
			else
				texdTexture.ColorToMix = Color.Empty;
			texdTexture.PercentageColorMix = pts->nPercentageColorMix;
			texdTexture.LightIntensity = pts->nLightIntensity;
			texdTexture.Filepath =  new string(pts->szFilePath);
		} // end if
		
	}

	/// <summary>
	/// Decides what the native engine paints behind the control. The order matters, because each
	/// early return leaves the engine with no background image.
	/// </summary>
	protected void SetBackgroundPicture()
	{
		if ((DesignMode || m_bPuoUsare))
		{
			// first check: if the color container or the transparent color has been changed
			if (m_colorContainer != Color.Empty)
			{
				if (m_colorContainer != Color.Transparent)
				{
					WelneTorWrapper.abmSetBackgroundImage(this.Handle.ToInt32(), null);
					return;
				}
			} // end if
			Control ctlParent = Parent;
			if ((ctlParent != null))
			{
			// Welnetor panels and picture boxes are handled by abmSetBackgroundPicture with the
			// parent's window handle instead of by passing a bitmap.
			if (((System.Type)(ctlParent.GetType()) != typeof(WelnetorPictureBox)) && ((System.Type)(ctlParent.GetType())!= typeof(WelnetorPanel)))
			{
				Image image = ctlParent.BackgroundImage;
				Color colorFormBack = Parent.BackColor;
				if (image == null && colorFormBack != Color.Transparent)
				{
					WelneTorWrapper.abmSetBackgroundImage(this.Handle.ToInt32(), null);
					return;
				} // end if
				// With antialiasing off, the background image is cleared. No bitmap is built in
				// that case.
				if (!m_bUseAntialiasing)
				{
					WelneTorWrapper.abmSetBackgroundImage(this.Handle.ToInt32(), null);
				}
				else
				{
					// search for the first form/control having a background image if the background is transparent
					if (image == null && colorFormBack == Color.Transparent)
					{
						ctlParent = ctlParent.Parent;
						image = ctlParent.BackgroundImage;
						if (image == null)
						{
							WelneTorWrapper.abmSetBackgroundImage(this.Handle.ToInt32(), null);
							colorFormBack = ctlParent.BackColor;
							WelneTorWrapper.abmSetBackColorContainer(this.Handle.ToInt32(), ((Control3DWrapper.COLORREF)colorFormBack).nColor);
							return;
						}
					}
					// The image is passed to the engine as BMP bytes through the descriptor's
					// pointer field.
					MemoryStream streamBmp = new MemoryStream();
					image.Save(streamBmp, ImageFormat.Bmp);

					IntPtr GdiBufferLength;
					byte[] GdiBuffer = streamBmp.GetBuffer();

					// init some vars
					GdiBufferLength = new System.IntPtr(streamBmp.GetBuffer().Length);
					Point pointControl = Location;
					// After walking up to the grandparent, the control's location is shifted by
					// the parent's location. This keeps the offsets relative to the control whose
					// image is used.
					if (Parent != ctlParent)
					{
						Point pointParent = Parent.Location;
						pointControl.X += pointParent.X; pointControl.Y += pointParent.Y;
					}
					Size sizeControl = Size;
					Size sizeParent = ctlParent.Size;
					WelneTorWrapper.BACKGROUND_IMAGE_DESC ImageBmp = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
					ImageBmp.pointer = GdiBuffer;
					// The parent image is always described as tiled from the origin, whatever
					// layout the parent itself uses.
					ImageBmp.nImageLayout = (int) ImageLayout.Tile;
					ImageBmp.xOffset = 0;
					ImageBmp.yOffset = 0;
					ImageBmp.cxForm = sizeParent.Width;
					ImageBmp.cyForm = sizeParent.Height;
					Color colorParentBack = ctlParent.BackColor;
					ImageBmp.colorFormBack = ((Control3DWrapper.COLORREF)colorParentBack).nColor;
					ImageBmp.xButton = pointControl.X;
					ImageBmp.yButton = pointControl.Y;
					ImageBmp.cxButton = sizeControl.Width;
					ImageBmp.cyButton = sizeControl.Height;
					WelneTorWrapper.abmSetBackgroundImage(this.Handle.ToInt32(), ImageBmp);
				} // end if
			}
			else
			{
				if ((DesignMode || m_bPuoUsare))
				{
					if ((!DesignMode || ctlParent.GetType() != typeof(WelnetorPanel)))
					{
						IntPtr HndParent =  ctlParent.Handle;
						IntPtr Hndbtn = this.Handle;
                            WelneTorWrapper.abmSetBackgroundPicture(Hndbtn.ToInt32(), HndParent.ToInt32());
                        }
				} // end if
			} // end if
			} // end if
			} // end if
	}

	/// <summary>
	/// Timer ticks for the three states advance one frame and repaint the children too. Only the
	/// Normal animation honours m_bAnimInvertPlay.
	/// </summary>
	protected void OnTimerNormal()
	{
		IntPtr Hndbtn = this.Handle;
        WelneTorWrapper.abmAnimDisplayNextFrame(Hndbtn.ToInt32(), (int)WelneTorWrapper.Sounds.SndNormal, m_bAnimInvertPlay ? 1 : 0);
		this.Invalidate(true);
	}

	protected void OnTimerMouseOver()
	{
		IntPtr Hndbtn = this.Handle;
        WelneTorWrapper.abmAnimDisplayNextFrame(Hndbtn.ToInt32(), (int)WelneTorWrapper.Sounds.SndMouseOver, 0);
		this.Invalidate(true);
	}

	protected void OnTimerPressed()
	{
		IntPtr Hndbtn = this.Handle;
        WelneTorWrapper.abmAnimDisplayNextFrame(Hndbtn.ToInt32(), (int)WelneTorWrapper.Sounds.SndPressed, 0);
		this.Invalidate(true);
	}


	/// <summary>
	/// Starts the state animation for Normal, MouseOver or Pressed. Only one state timer runs at a
	/// time: the other two timers are killed first. m_nActiveAnimation (1, 2 or 3) stops the same
	/// state from being restarted. A disabled control starts nothing.
	/// </summary>
	protected void StartAnim(int nWhichAnim)
	{
		int BACKG_TIMER = 0;
		if ((DesignMode || m_bPuoUsare))
		{
			if (this.Enabled)
			{
				IntPtr Hndbtn = this.Handle;
                int hWnd = Hndbtn.ToInt32();
				switch (nWhichAnim)
				{
				case (int)WelneTorWrapper.Sounds.SndNormal:
					// The call returns without changes when the state has no animation or is
					// already active.
					if ((WelneTorWrapper.abmAnimExists(hWnd, (short)WelneTorWrapper.Sounds.SndNormal) == 0) || (m_nActiveAnimation == 1))
						return;
                    WelneTorWrapper.abmKillTimer(hWnd, (int)WelneTorWrapper.Timers.TimerMouseOver);
                    WelneTorWrapper.abmKillTimer(hWnd, (int)WelneTorWrapper.Timers.TimerPressed);
					m_nActiveAnimation = 1;
                    BACKG_TIMER = (int)WelneTorWrapper.Timers.TimerNormal;
					break;
				case (int)WelneTorWrapper.Sounds.SndMouseOver:
					if ((WelneTorWrapper.abmAnimExists(hWnd, (short)WelneTorWrapper.Sounds.SndMouseOver) == 0) || (m_nActiveAnimation == 2))
						return;
                    WelneTorWrapper.abmKillTimer(hWnd, (int)WelneTorWrapper.Timers.TimerNormal);
                    WelneTorWrapper.abmKillTimer(hWnd, (int)WelneTorWrapper.Timers.TimerPressed);
					m_nActiveAnimation = 2;
                    BACKG_TIMER = (int)WelneTorWrapper.Timers.TimerMouseOver;
					break;
				case (int)WelneTorWrapper.Sounds.SndPressed:
					if ((WelneTorWrapper.abmAnimExists(hWnd, (short)WelneTorWrapper.Sounds.SndPressed) == 0) || (m_nActiveAnimation == 3))
						return;
                    WelneTorWrapper.abmKillTimer(hWnd, (int)WelneTorWrapper.Timers.TimerNormal);
                    WelneTorWrapper.abmKillTimer(hWnd, (int)WelneTorWrapper.Timers.TimerMouseOver);
					m_nActiveAnimation = 3;
                    BACKG_TIMER = (int)WelneTorWrapper.Timers.TimerPressed;
					break;
				} // end switch
				short nAnim = (short) nWhichAnim;
				IntPtr Hnd = this.Handle;
                int HND = Hnd.ToInt32();
                // The animation restarts from its first frame whenever the state changes.
                WelneTorWrapper.abmAnimResetFrames(HND, nAnim);
				// if there's more than one frames available in the current state, launch the timer
				if (WelneTorWrapper.abmAnimGetFramesCount(HND, nAnim) > 1)
				{
					int nTime;
					// -1 means use the frame rate stored with the animation. Any other value
					// overrides the stored rate for every state.
					if (m_nAnimFramesRate == -1)
					{
						IntPtr Hnd1 = this.Handle;
                        int HND1 = Hnd1.ToInt32();
                        nTime = WelneTorWrapper.abmAnimGetFrameRate(HND1, nAnim);
					}
					else
						nTime = m_nAnimFramesRate;
					IntPtr Hndbtn1 = this.Handle;
                    WelneTorWrapper.abmSetTimer(Hndbtn1.ToInt32(), BACKG_TIMER, nTime);
                } // end if
			} // end if
		} // end if
	} // end function	

	public void AboutBox()
	{
		System.Diagnostics.FileVersionInfo fi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
		WelneTorWrapper.abmAboutBox(fi.ProductName, fi.FileVersion, fi.LegalCopyright);
	}

	public void DoClick()
	{
		this.InvokeOnClick(this, new EventArgs());
	}

	/// <summary>
	/// Sound, template, export and picture calls do nothing and return false or null until
	/// m_bValidHandle is set, because they all pass the window handle to the engine.
	/// </summary>
	public void EnableSound(Sounds nSound, bool bEnable)
	{
		if ((m_bValidHandle))
		{
			IntPtr Hndbtn = this.Handle;
            WelneTorWrapper.abmEnableSound(Hndbtn.ToInt32(), (short)nSound, bEnable ? 1 : 0);
		} // end if
	}

	public void SetSoundSync(Sounds nSound, bool bSync)
	{
		if ((m_bValidHandle))
		{
			IntPtr Hndbtn = this.Handle;
            WelneTorWrapper.abmSetSoundSync(Hndbtn.ToInt32(), (short)nSound, (short)(bSync ? 1 : 0));
		} // end if
	}

	public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
	{
		if (!m_bValidHandle)
			return false;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        return (WelneTorWrapper.abmExportBtnImage(HndBtn, (short)nImage, strFilename, (int)nFormat) != 0);
	}

	/// <summary>
	/// Returns a Bitmap made from the engine's GDI bitmap handle. It also replaces the one held in
	/// m_bmpTempButton, so each call overwrites the previous reference. Returns null without a
	/// valid handle.
	/// </summary>
	public Bitmap GetControlBitmap(ExportImage nImage)
	{
		if (!m_bValidHandle)
			return null;
		IntPtr pHandle;
		int nHandle;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        nHandle = WelneTorWrapper.abmGetControlBitmap(HndBtn, (short) nImage);
		pHandle = new System.IntPtr(nHandle);
		m_bmpTempButton = Bitmap.FromHbitmap(pHandle);
		return m_bmpTempButton;
	}

	/// <summary>
	/// The callback object holds this panel so the engine can push the loaded properties back
	/// through UpdateProperties while abmLoadTemplate runs. Returns false outside DesignMode or
	/// m_bPuoUsare, or without a valid handle.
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
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        int nReturn = WelneTorWrapper.abmLoadTemplate(MyUpdatePropDelegate, HndBtn, strFilename);
		// The panel is repainted whether or not the load succeeded.
		Invalidate();
		return (nReturn != 0);

	}

	public bool SaveTemplate(string strFilename)	
	{
		if (!m_bValidHandle)
			return false;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        return (WelneTorWrapper.abmSaveTemplate(HndBtn, strFilename) != 0);
	}

	public bool SaveTemplateEx(string strFilename)	
	{
		if (!m_bValidHandle)
			return false;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        return (WelneTorWrapper.abmSaveTemplateEx(HndBtn, strFilename) != 0);
	}

	/// <summary>
	/// Takes no control handle, so the setting applies to the engine as a whole rather than to this
	/// panel.
	/// </summary>
	public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
	{
			WelneTorWrapper.abmSetTemplateBinDir((short) nType, strDirPath);
	}

	/// <summary>
	/// The button cache calls also take no handle and affect every control that uses the engine.
	/// </summary>
	public void ClearButtonCache()
	{		
		WelneTorWrapper.abmClearButtonCache();
	}

		public int GetButtonCacheSize()
		{
			return WelneTorWrapper.abmGetButtonCacheSize();
		}

	public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
	{
		if (!m_bValidHandle)
			return false;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        int nReturn = WelneTorWrapper.abmSetPictureFromHandle(HndBtn, (short) nPicture, hBitmap);
		Invalidate();
		return (nReturn != 0);
	}

	/// <summary>
	/// The HBITMAP from GetHbitmap is handed to the engine as a 32-bit integer.
	/// </summary>
	public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
	{
		if (!m_bValidHandle)
			return false;
		IntPtr pHandle = bmp.GetHbitmap();
		System.IntPtr ptNew = pHandle;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        int nReturn = WelneTorWrapper.abmSetPictureFromHandle(HndBtn, (short) nPicture, ptNew.ToInt32());
		Invalidate();
		return (nReturn!= 0);

	}

	/// <summary>
	/// The background is recomputed before the engine refreshes transparency, so the refresh uses
	/// the current parent image and position.
	/// </summary>
	public bool RefreshTransparentControl()
	{
		if (!m_bValidHandle)
			return false;
		// refresh control background
		SetBackgroundPicture();
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        int nReturn = WelneTorWrapper.abmRefreshTransparentControl(HndBtn);
		Invalidate();
		return (nReturn != 0);
	}

	public bool SetTotalTransparentFactor(short nFactor)
	{
		if (!m_bValidHandle)
			return false;
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        int nReturn = WelneTorWrapper.abmSetTotalTransparentFactor(HndBtn, nFactor);
		Invalidate();
		return (nReturn != 0);
	}

	public void EnableButtonCache(bool bEnable)
	{		
		WelneTorWrapper.abmEnableButtonCache(bEnable);
	}

	/// <summary>
	/// This reads Handle directly without checking m_bValidHandle.
	/// </summary>
	public void SetClipChildren(bool bSet)
	{
		IntPtr Hndbtn = this.Handle;
        int HndBtn = Hndbtn.ToInt32();
        WelneTorWrapper.abmSetClipChildren(HndBtn, bSet ? 1 : 0);
	}

	[Description("Shape of the button")]
	[Category("Appearance")]
	public Shapes Shape
	{
		get
		{
			return m_nShape;
		}
		set
		{
			if ((DesignMode || m_bPuoUsare))
			{
				m_nShape = value;
				if (m_bValidHandle)
				{
					IntPtr Hndbtn = this.Handle;
					WelneTorWrapper.abmSetShape(Hndbtn.ToInt32(), (short) m_nShape);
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
		// Unlike Shape and Surface, Slant is stored and sent without the DesignMode or m_bPuoUsare
		// check.
		set
		{
			m_nSlant = value;
			if (m_bValidHandle)
			{
				IntPtr Hndbtn = this.Handle;
				WelneTorWrapper.abmSetSlant(Hndbtn.ToInt32(), (short) m_nSlant);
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
					// When m_nStyle is 4, only the Flat surface is passed to the engine. Other
					// values are stored but not applied.
					if (m_nStyle != 4 || m_nSurface == Surfaces.Flat)
					{
						// The VistaAero surface forces the caption's normal colour to white.
						if (m_nSurface == Surfaces.VistaAero)
							m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
						IntPtr Hndbtn = this.Handle;
						WelneTorWrapper.abmSetSurface(Hndbtn.ToInt32(), (short) m_nSurface);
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
			// The engine is called only on a real change, and only once the handle is valid.
			if (m_colorPictureTransp != value)
			{
				m_colorPictureTransp = value;
				if (m_bValidHandle)
				{
					IntPtr Hndbtn = this.Handle;
					WelneTorWrapper.abmSetPictureTranspColor(Hndbtn.ToInt32(), ((Control3DWrapper.COLORREF)m_colorPictureTransp).nColor);
				} // end if
			} // end if
		}
	}

	/// <summary>
	/// The surface-colour properties only swap the object reference. The engine sees changes only
	/// through SetColorSettings or a template load.
	/// </summary>
	[Description("Sets the color of the button surface")]
	[Category("Button surface color")]
	public SurfaceColor ColorSurfaceNormal
	{
		get
		{
			return m_colorSurfaceNormal;
		}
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
