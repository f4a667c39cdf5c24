using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Reflection;				// for dynamic loading of types
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing.Design;			// for the UITypeEditor class.
using System.Drawing.Imaging;
using C3d = WelneTorWrapper;
using ControlEditor;

namespace Welnetor
{
  public unsafe partial class WelnetorPushButton : System.Windows.Forms.Button
  {
    #region Protected functions

    protected void SetTextSettings(TextPositions nWhichText, C3d.TEXT_SETTINGS* pts)
    {      
      TextDescriptor td = null;
      // Settings coming from the native module are applied only in the designer or when
      // m_bPuoUsare is set; otherwise the call changes nothing.
      if (this.DesignMode || m_bPuoUsare)
      {
        // Picks the text descriptor that the native TEXT_SETTINGS block refers to. The fields read
        // below are written into that descriptor.
        switch (nWhichText)
        {
          case TextPositions.Caption:
            td = this.TextDescrCaption;
            break;
          case TextPositions.LeftTop:
            td = this.TextDescrLT;
            break;
          case TextPositions.CenterTop:
            td = this.TextDescrCT;
            break;
          case TextPositions.RightTop:
            td = this.TextDescrRT;
            break;
          case TextPositions.LeftMiddle:
            td = this.TextDescrLM;
            break;
          case TextPositions.RightMiddle:
            td = this.TextDescrRM;
            break;
          case TextPositions.LeftBottom:
            td = this.TextDescrLB;
            break;
          case TextPositions.CenterBottom:
            td = this.TextDescrCB;
            break;
          case TextPositions.RightBottom:
            td = this.TextDescrRB;
            break;
        }

        // Read TEXT_SETTINGS structure
        int p = pts->colorNormal;
        // The native module packs colours as BGR integers with red in the low byte, and -1 means
        // "no colour", which maps to Color.Empty. For example, 0x00FF8000 gives red 0x00, green
        // 0x80 and blue 0xFF. Every colour field below is unpacked the same way.
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;

          td.ColorNormal = Color.FromArgb(red, green, blue);
        }
        else
          td.ColorNormal = Color.Empty;

        p = pts->colorMouseOver;
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorMouseOver = Color.FromArgb(red, green, blue);
        }
        else
          td.ColorMouseOver = Color.Empty;

        p = pts->colorPressed;
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorPressed = Color.FromArgb(red, green, blue);
        }
        else
          td.ColorPressed = Color.Empty;

        p = pts->colorSolidBack;
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorSolidBack = Color.FromArgb(red, green, blue);
        }
        else
          td.ColorSolidBack = Color.Empty;

        p = pts->colorBorder;
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorBorder = Color.FromArgb(red, green, blue);
        }
        else
          td.ColorBorder = Color.Empty;

        td.OffsetX = pts->xOffset;
        td.OffsetY = pts->yOffset;
        td.SpecialEffect = (TextEffects)pts->iEffect;
        td.SpecialEffectFactor = (Grades)pts->nFactor;
        td.Angle = pts->nAngle;
        td.TransparentFactor = pts->nTransparentFactor;
        td.Antialias = pts->bAntialias != 0;
        td.SolidBack = pts->bSolidBack != 0;
        td.Visible = pts->bVisible != 0;
        td.Border = pts->bBorder != 0;
        td.DoubleSpace = pts->bDoubleSpace != 0;
        td.SolidBackShadow = pts->bSolidBackShadow != 0;
        
        // Color of the highlight
        p = pts->colorHighlight;
        
        // Convert to a .NET color structure
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorHighlight = Color.FromArgb(red, green, blue);
        }
        else
          // Transparent color
          td.ColorHighlight = Color.Empty;

        // Color of the shadow
        p = pts->colorShadow;
        
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorShadow = Color.FromArgb(red, green, blue);
        }
        else
          // Transparent color
          td.ColorShadow = Color.Empty;

        // Color surrounding the text when the ColorBorder property is set
        p = pts->colorHalo;
        
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorHalo = Color.FromArgb(red, green, blue);
        }
        else
          // Transparent color
          td.ColorHalo = Color.Empty;

        // Color of the shadow of a solid text
        p = pts->colorSolidBackShadow;
        
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          td.ColorSolidBackShadow = Color.FromArgb(red, green, blue);            
        }
        else
          // Transparent color
          td.ColorSolidBackShadow = Color.Empty;

        // wszText is a char pointer from the native structure and is turned into a managed string
        // here.
        td.Text = new String(pts->wszText);         
      }
    }

    protected void SetFontSettings(TextPositions nWhichText, C3d.FONT_SETTINGS* pfs)
    {
      if (this.DesignMode || m_bPuoUsare)
      {
        Font font;

        FontStyle fs = FontStyle.Regular;
        
        if (pfs->bItalic!=0) fs |= FontStyle.Italic;
        if (pfs->bBold != 0) fs |= FontStyle.Bold;
        if (pfs->bStrikeOut != 0) fs |= FontStyle.Strikeout;
        if (pfs->bUnderline != 0) fs |= FontStyle.Underline;
								
	      // Set font point size
	      font = new Font(
		      new String(pfs->wszFaceName),
		      pfs->nHeight,
		      fs,
		      GraphicsUnit.Point);

        // A new Font object is created on every call and replaces the font of the chosen text
        // position.
        switch (nWhichText)
        {
		      case TextPositions.Caption:
            this.FontCaption = font;          
            break;
		      case TextPositions.LeftTop:
            this.FontLeftTop = font;
            break;
		      case TextPositions.CenterTop:
            this.FontCenterTop = font;
            break;
		      case TextPositions.RightTop:
            this.FontRightTop = font;
            break;
		      case TextPositions.LeftMiddle:
            this.FontLeftMiddle = font;
            break;
		      case TextPositions.RightMiddle:
            this.FontRightMiddle = font;
            break;
		      case TextPositions.LeftBottom:
            this.FontLeftBottom = font;
            break;
		      case TextPositions.CenterBottom:
            this.FontCenterBottom = font;
            break;
		      case TextPositions.RightBottom:
            this.FontRightBottom = font;
            break;
	      }
      }
    }

    protected void SetColorSettings(SurfaceColorElems nElement, C3d.COLOR_SETTINGS* pcs)
    {
      SurfaceColor sc = null;

      if (this.DesignMode || m_bPuoUsare)
      {
        // Selects the SurfaceColor object for the requested state. Its fields are then overwritten
        // from the native COLOR_SETTINGS block.
        switch (nElement)
        {
          case SurfaceColorElems.Back:
            sc = this.ColorSurfaceNormal;
            break;
          case SurfaceColorElems.MouseOver:
            sc = this.ColorSurfaceMO;
            break;
          case SurfaceColorElems.Focus:
            sc = this.ColorSurfaceFocus;
            break;
          case SurfaceColorElems.Interior:
            sc = this.ColorSurfaceInternal;
            break;
          case SurfaceColorElems.Disabled:
            sc = this.ColorSurfaceDisabled;
            break;
          case SurfaceColorElems.Pressed:
            sc = this.ColorSurfacePressed;
            break;
        }

        // Convert the colors from BGR value to a .NET color structure
        int p = pcs->color;
        
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;

          if (nElement == SurfaceColorElems.Back)
          {
            /* This code is used in order to remove transparency bug in ControlEditor 2.1.0      */
            /* In fact, only properties COLSET_BACK color be a transparent color, but the rotines */
            /* of class SurfaceColor set this property for all surface colors.                    */
            /* Here, we set the value of base button.                                             */
            if (Parent == null || pcs->color != Module.colorref(Parent.BackColor))
            {
              sc.BackColor = Color.FromArgb(red, green, blue);
              this.BackColor = Color.FromArgb(red, green, blue);
            }
          }
          /* End of: This code is used in order to remove transparency bug in ControlEditor 2.1.0      */
          else
            sc.BackColor = Color.FromArgb(red, green, blue);
        }
        else
        {
          // A -1 back colour clears the state colour. For the Back element it also clears the
          // button's own BackColor.
          sc.BackColor = Color.Empty;
          if (nElement == SurfaceColorElems.Back)
            this.BackColor = Color.Empty;
        }

        sc.GradientType = (ColorGradientType)pcs->nGradientType;
        sc.GradientFactor = pcs->nGradientFactor;
        sc.Render3DType = (ColorRenderType)pcs->nRender3D;
        p = pcs->color2;
        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          sc.BackColor2 = Color.FromArgb(red, green, blue);
        }
        else
          sc.BackColor2 = Color.Empty;
      }
    }

    protected void SetTextureSettings(C3d.TEXTURE_SETTINGS* pts)
    {
      if (this.DesignMode || m_bPuoUsare)
      {
        // Texture is changed in place, and the file path is rebuilt from the native char array.
        TextureDesc t = this.Texture;
        t.Mode = (TextureModes)pts->nMode;

        int p = pts->colorToMix;

        if (p != -1)
        {
          int red = (p & 0xff);
          int green = (p >> 8) & 0xff;
          int blue = (p >> 16) & 0xff;
          t.ColorToMix = Color.FromArgb(red, green, blue);
        }
        else
          t.ColorToMix = Color.Empty;

        t.PercentageColorMix = pts->nPercentageColorMix;
        t.LightIntensity = pts->nLightIntensity;
        t.Filepath = new String(pts->wszTextureFile);
      }
    }

  /// <summary>
  /// Set the button background picture from special Custom Controls 3D class.
  /// When in design mode the background image could be only controls of class WelnetorPictureBox or WelnetorPanel .
  /// NOTE: Currently WelnetorPictureBox or WelnetorPanel are YOU SHALL HAVE TO use for setting button picture simply covering it.
  /// Developers can also manually manage picture transparency by calling abmSetBackgroundPicture and abmSetBackgroundPictureLocation
  /// before showing the form.
  /// </summary>
    protected void SetBackgroundPicture()
    {
      if (this.DesignMode || m_bPuoUsare)
      {
        // HACK: If m_colorContainer is sent as the background color of this button
        // but NOT as WelnetorWrapper.BACKGROUND_IMAGE_DESC.colorFormBack, then make sure that
        // the button doesn't have a background image. This effectively makes the button
        // background the same color as the form.
        //
        if (m_colorContainer != Color.Empty &&
           (m_colorContainer != Color.Transparent))
        {
          Module.abmSetBackgroundImage((int)this.Handle, null);
        }
        else 
        {
          Control parent = this.Parent;

          // Check if is not background picture for ControlEditor.ButtonDesigner
          if (parent != null
              && (parent.GetType() != typeof(WelnetorPictureBox)
              && parent.GetType() != typeof(WelnetorPanel)))
          {
            Image bmpParent = parent.BackgroundImage;        
            Color parentbackcolor = this.Parent.BackColor;

            // A parent with no image and an opaque colour needs no picture behind the button.
            if(bmpParent == null && parentbackcolor != Color.Transparent)
            {
              Module.abmSetBackgroundImage((int)this.Handle, null);
              return;
            }

            // Without antialiasing the parent's image is not passed to the module, and the button
            // is drawn without a background picture.
            if (m_bUseAntialiasing == false)
                Module.abmSetBackgroundImage((int)this.Handle, null);
            else
            {
              // A transparent parent with no image shows its own container through, so the lookup
              // goes up exactly one level. If that level also has no image, only its back colour
              // is sent.
              if (bmpParent == null && parentbackcolor == Color.Transparent)
              {
                  parent = parent.Parent;
                  bmpParent = parent.BackgroundImage;
                  if (bmpParent == null)
                  {
                      Module.abmSetBackgroundImage((int)this.Handle, null);
                      // Also set the background color
                      // 
                      Module.abmSetBackColorContainer((int)this.Handle, Module.colorref(parent.BackColor));
                      return;
                  }
              }

              MemoryStream stream = new MemoryStream();

              // The parent image is serialised as BMP. GetBuffer returns the stream's whole
              // internal array, which can be longer than the written data.
              bmpParent.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);

              Byte[] buf = stream.GetBuffer();

              Point val = this.Location;

              // When the image comes from the grandparent, the button position is moved into that
              // grandparent's coordinates. For example, a button at (10,5) inside a panel at
              // (100,40) becomes (110,45).
              if (this.Parent != parent)
                val = Point.Add(this.Parent.Location, new Size(val.X, val.Y));

              C3d.BACKGROUND_IMAGE_DESC bd = new C3d.BACKGROUND_IMAGE_DESC();

              bd.pointer         = buf;
              // The image is described as tiled at offset 0,0 over the full container size, so the
              // module can cut out the area behind the button.
              bd.nImageLayout    = (int)ImageLayout.Tile;
              bd.xOffset         = 0;
              bd.yOffset         = 0;
              bd.cxForm          = parent.Size.Width;
              bd.cyForm          = parent.Size.Height;
              bd.colorFormBack   = Module.colorref(parent.BackColor);
              bd.xButton         = val.X;
              bd.yButton         = val.Y;
              bd.cxButton        = this.Size.Width;
              bd.cyButton        = this.Size.Height;

              Module.abmSetBackgroundImage((int)this.Handle, bd);                            
            }
          }
          else if (parent != null)
          {           
            if (this.DesignMode || m_bPuoUsare)
            {
              // The case in which the parent is WelnetorPanel is licit only on loading in ControlEditor.ButtonDesigner
              if (!this.DesignMode || parent.GetType() != typeof(WelnetorPanel))
              {
                // This routine save handle of background control in controls array controlled
                Module.abmSetBackgroundPicture((int)this.Handle, (int)parent.Handle);
              }
            }
          }
        }
      }
    }

    #endregion

    #region Events

		protected void OnTimerNormal()
		{
			// Only the background animation honours m_bAnimInvertPlay; the mouse-over and pressed
			// timers always play forward.
			Module.abmAnimDisplayNextFrame((int)this.Handle, (short)Pictures.Normal, m_bAnimInvertPlay ? 1 : 0);
			this.Invalidate(true);
		}

		protected void OnTimerMouseOver()
		{
			Module.abmAnimDisplayNextFrame((int)this.Handle, (short)Pictures.MouseOver, 0);
			this.Invalidate(true);
		}

		protected void OnTimerPressed()
		{
			Module.abmAnimDisplayNextFrame((int)this.Handle, (short)Pictures.Pressed, 0);
			this.Invalidate(true);
		}

		#endregion

    #region Protected functions

    // Start timer for animation playback.
    protected void StartAnim(int nWhichAnim)
    {
	    // Stays 0 only on paths that return before a timer is set.
	    int AnimTimerFunction= 0;

      if (this.DesignMode || m_bPuoUsare)
      {
	      if (this.Enabled) 
	      {
    		  int hwnd = (int)this.Handle;

          // stop current animation timer and start a new one.
		      switch ((short)nWhichAnim)
		      {
			      case (short)Pictures.Normal:				/* start the background animation */
				      // Returns without change if the animation does not exist or is already the
				      // active one, so its frames are not reset by repeated calls.
				      if (Module.abmAnimExists(hwnd, (short)Pictures.Normal) != 0 && m_nActiveAnimation != 1) 
				      {
					      Module.abmKillTimer(hwnd, 11);
					      Module.abmKillTimer(hwnd, 12);
					      m_nActiveAnimation = 1;
					      AnimTimerFunction = 10;
				      }
				      else
					      return;
				      break;
			      case (short)Pictures.MouseOver:				/* start the mouse over animation */
				      if (Module.abmAnimExists(hwnd, (short)Pictures.MouseOver) != 0 && m_nActiveAnimation != 2) 
				      {
					      Module.abmKillTimer(hwnd, 10);
					      Module.abmKillTimer(hwnd, 12);
					      m_nActiveAnimation = 2;
					      AnimTimerFunction = 11;
				      }
				      else
					      return;
				      break;
			      case (short)Pictures.Pressed:				/* start the pressed animation */
				      if (Module.abmAnimExists(hwnd, (short)Pictures.Pressed) != 0 && m_nActiveAnimation != 3) 
				      {
					      Module.abmKillTimer(hwnd, 10);
					      Module.abmKillTimer(hwnd, 11);
					      m_nActiveAnimation = 3;
					      AnimTimerFunction = 12;
				      }
				      else
					      return;
				      break;
		      }

		      // Frames restart from the beginning each time an animation becomes active.
		      Module.abmAnimResetFrames((int)this.Handle, (short)nWhichAnim);

		      // A single-frame animation is shown once and gets no timer.
		      if (Module.abmAnimGetFramesCount((int)this.Handle, (short)nWhichAnim) > 1) 
		      {
			      int Millisec;
			      // A frame rate of -1 means the milliseconds stored in the animation itself are
			      // used; any other value overrides it for every animation.
			      if (m_nAnimFramesRate == -1)
				      Millisec = Module.abmAnimGetFrameRate((int)this.Handle, (short)nWhichAnim); /* retrieve milliseconds from the animation object */
			      else
				      Millisec = m_nAnimFramesRate;

				      Module.abmSetTimer((int)this.Handle, AnimTimerFunction, Millisec);
		      }
        }
      }
    }

    #endregion

    #region Functions

    /// <summary>Displays the About dialog</summary>
    public void AboutBox()
    {
      FileVersionInfo FV = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

      Module.abmAboutBox(FV.ProductName, FV.FileVersion, FV.LegalCopyright);
    }

    /// <summary>Invokes the click event of a button control.</summary>
    public void DoClick()
    {
      // Raises Click directly, without the enabled and visibility checks of PerformClick.
      OnClick(new EventArgs() );
    }

    /// <summary>Enables or disables a sound for a button widget occurence.</summary>
    public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bEnable)
    {
      // Calls that need the native window are skipped until m_bValidHandle is set.
      if (m_bValidHandle)
        Module.abmEnableSound((int)this.Handle, (short)nSound, Convert.ToInt32(bEnable));
    }

    public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
    {
      if (m_bValidHandle)
        Module.abmSetSoundSync((int)this.Handle, (short)nSound, Convert.ToInt32(bSync));
    }

    /// <summary>Exports a button widget image.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool ExportBtnImage(ExportImage nImage, String strFilename, ExportFormat nFormat)
    {
      if (this.m_bValidHandle == false) return false;
      return Module.abmExportBtnImage((int)this.Handle, (short)nImage, strFilename, ((int)nFormat))!=0;
    }

    /// <summary>Creates and retrieves a bitmap of a requested button widget image.</summary>
    public Bitmap GetControlBitmap(ExportImage nImage)
    {
      if (this.m_bValidHandle == false) return null;

      IntPtr hbmp = new IntPtr(Module.abmGetControlBitmap((int)this.Handle, (short)nImage));

      // Image.FromHbitmap makes a managed copy of the native bitmap. The field keeps only the
      // latest result and is replaced on each call.
      m_bmpTempButton = Image.FromHbitmap(hbmp);

      return m_bmpTempButton;
    }

    /// <summary>Loads a template from a CT3D file.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool LoadTemplate(String strFilename)
    {
		  // Templates load only in the designer or when m_bPuoUsare is set; saving has no such
		  // check.
		  if ((this.DesignMode == false && m_bPuoUsare == false)) 
        return false;

      if (this.m_bValidHandle == false)
        return false;

      // The callback object carries this control so the module can push loaded properties back to
      // it. The local delegate stays reachable for the whole native call.
      C3d.CallBackClass CB = new C3d.CallBackClass();

      CB.m_pThis = this;

      C3d.UpdatePropDelegate cb_func = new C3d.UpdatePropDelegate(CB.UpdateProperties);

      int res = Module.abmLoadTemplate(cb_func, (int)this.Handle, strFilename);

      this.Invalidate();

      return res != 0;
    }

    /// <summary>Saves a ct3d template file.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool SaveTemplate(String strFilename)
    {
      if (this.m_bValidHandle == false)
        return false;

      return Module.abmSaveTemplate((int)this.Handle, strFilename)!=0;
    }

    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool SaveTemplateEx(String strFilename)
    {
      if (this.m_bValidHandle == false)
        return false;

      return Module.abmSaveTemplateEx((int)this.Handle, strFilename)!=0;
    }
   
    /// <summary>Sets a button widget directory location for loading images and animations.</summary>
    public void SetTemplateBinDir(TplBinTypes nType, String strDirPath)
    {
      // The directory is set module-wide for the given type, not for this button.
      Module.abmSetTemplateBinDir((short)nType, strDirPath);
    }

    /// <summary>Clears button image cache.</summary>
    public void ClearButtonCache()
    {
      Module.abmClearButtonCache();
    }

    /// <summary>Retrieves module button cache size.</summary>
    public int GetButtonCacheSize()
    {
      return Module.abmGetButtonCacheSize();
    }

    /// <summary>Sets a picture property from a Windows GDI object handle. The image is copied directly in the control buffer.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
    {
      if (this.m_bValidHandle == false)
        return false;

      int ret_value = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, hBitmap);

      this.Invalidate();

      return ret_value!=0;
    }

    /// <summary>Set a picture property from a .NET bitmap.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
    {
      if (this.m_bValidHandle == false)
        return false;

      // GetHbitmap creates a new GDI bitmap from the .NET image, and that handle is passed to the
      // module.
      IntPtr hbmp = bmp.GetHbitmap();

      int res = Module.abmSetPictureFromHandle((int)this.Handle, (short)nPicture, hbmp.ToInt32());

      // The module copies the image into the control buffer, so the GDI handle is released here.
      Module.DeleteObject(hbmp);

      this.Invalidate();

      return res!=0;
    }

    /// <summary>Refreshes transparent object covering button.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
	  public bool RefreshTransparentControl()
    {
      if (this.m_bValidHandle == false)
        return false;

      // The background picture is sent again before the module refreshes, so any change in the
      // parent's image or position is picked up.
      SetBackgroundPicture();

      int ret_value = Module.abmRefreshTransparentControl((int)this.Handle);

      this.Invalidate();

      return ret_value!=0;
    }

    /// <summary>Sets total transparent factor of button.</summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    public bool SetTotalTransparentFactor(short nFactor)
    {
      if (this.m_bValidHandle == false)
        return false;

      int ret_value = Module.abmSetTotalTransparentFactor((int)this.Handle, nFactor);

      this.Invalidate();

      return ret_value!=0;
    }

    /// <summary>Enables or disables caching of dynamically created images for this button widget.</summary>
    public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
    {
      // No window handle is passed, so this switch, like ClearButtonCache and GetButtonCacheSize,
      // acts on the module as a whole rather than on this button.
      Module.abmEnableButtonCache(bEnable);
    }

    /// <summary>Sets WS_CLIPCHILDREN style for button handle.</summary>
    public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
    {
      // Reading Handle creates the window if it does not exist yet, because this method has no
      // m_bValidHandle check.
      Module.abmSetClipChildren((int)this.Handle, Convert.ToInt32(bSet));
    }

    #endregion

    #region Properties
    
    /// <summary>Shape of the button.</summary>
    [Description("Shape of the button")]
    [Category("Appearance")]
    public Shapes Shape
    {
      get { return m_nShape; }
      set
      {
        // The value is stored only in the designer or when m_bPuoUsare is set; otherwise the
        // assignment is ignored.
        if (this.DesignMode || m_bPuoUsare)
        {
          m_nShape = value;
          if (m_bValidHandle)
          {
            Module.abmSetShape((int)this.Handle, (short)m_nShape);
            this.Invalidate(true);
          }
        }
      }
    }

    /// <summary>Slant of a parallelogram shaped button.</summary>
    [Description("Slant of a parallelogram shaped button")]
    [Category("Appearance")]
    public Grades Slant
    {
      get { return m_nSlant; }
      set
      {
        // Unlike Shape and Surface, Slant is stored in every mode.
        m_nSlant = value;
        if (m_bValidHandle)
        {
          Module.abmSetSlant((int)this.Handle, (short)m_nSlant);
          this.Invalidate(true);
        }
      }
    }

    /// <summary>Surface of the button.</summary>
    [Description("Surface of the button")]
    [Category("Appearance")]
    public Surfaces Surface
    {
      get { return m_nSurface; }
      set
      {
        if (this.DesignMode || m_bPuoUsare)
        {
          m_nSurface = value;
          if (m_bValidHandle)
          {
            // Style of push-button with transparent background can have only Flat surface style.             
            if (m_nStyle == 4 && m_nSurface != Surfaces.Flat)
            {
              return;
            }
            else if (m_nSurface == Surfaces.VistaAero)
            {
              // The VistaAero surface forces the caption's normal colour to white before the
              // surface is applied.
              m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
            }

            Module.abmSetSurface((int)this.Handle, (short)m_nSurface);
            this.Invalidate(true);
          }
        }
      }
    }
  
    /// <summary>Sets the color that will be rendered as transparent for pictures or animations over the button.</summary>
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
        // The module is called only when the colour actually changes.
        if (m_colorPictureTransp != value)
        {
          m_colorPictureTransp = value;
          if (m_bValidHandle)
          {
            Module.abmSetPictureTranspColor((int)this.Handle, Module.colorref(m_colorPictureTransp));
          }
        }     
      }
    }

    /// <summary>Sets the color of the button surface.</summary>
    [Category("Button surface color")]
    [Description("Sets the color of the button surface")]
    public SurfaceColor ColorSurfaceNormal
    {
      get { return m_colorSurfaceNormal; }
      set { m_colorSurfaceNormal = value; }
    }

    /// <summary>Sets the color of the button surface for the state in which the mouse pointer is over the button surface.</summary>
    [Description("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
    [Category("Button surface color")]
    public SurfaceColor ColorSurfaceMO
    {
      get { return m_colorSurfaceMO; }
      set { m_colorSurfaceMO = value; }
    }

    /// <summary>
    /// Sets the color of the internal part of the button surface
    /// when a special effect has been applied to the surface.
    /// </summary>
    [Category("Button surface color")]
    [Description("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
    public SurfaceColor ColorSurfaceInternal
    {
      get { return m_colorSurfaceInternal; }
      set { m_colorSurfaceInternal = value; }
    }

    /// <summary>Sets the color of the button surface when it gains the input focus.</summary>
    [Description("Sets the color of the button surface when it gains the input focus")]
    [Category("Button surface color")]
    public SurfaceColor ColorSurfaceFocus
    {
      get { return m_colorSurfaceFocus; }
      set { m_colorSurfaceFocus = value; }
    }
    
    #endregion
  }
}
