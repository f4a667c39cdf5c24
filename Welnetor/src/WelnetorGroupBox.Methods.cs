using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using System.Diagnostics;
using System.Reflection;
using System.IO;

namespace Welnetor 
{
	/// <summary>
	/// WelnetorGroupBox class implementation
	/// </summary>
	public partial class WelnetorGroupBox : System.Windows.Forms.Panel
	{
		////////////////////////////////////////////////////////////////////////////////
		//
		// PROTECTED FUNCTIONS
		//

		#region Protected Methods

		/// <summary>
		/// Gets the passed text position settings and stores them in the corresponding
		/// TextDescriptor variable
		/// </summary>
		/// <param name="nWhichText">Which text position to consider</param>
		/// <param name="pts">Pointer to TEXT_SETTINGS structure</param>
		unsafe protected void SetTextSettings(TextPositions nWhichText, 
											  WelneTorWrapper.TEXT_SETTINGS* pts)
		{
			// tdesc stays null for a TextPositions value the switch does not list, and the
			// property writes below would then throw a NullReferenceException. Add a case here
			// whenever a text position is added.
			TextDescriptor tdesc = null;

			// Settings are applied only in the designer or when m_bPuoUsare is set. Otherwise the
			// call does nothing and the descriptor keeps its earlier values.
			if ((DesignMode) || (m_bPuoUsare))
			{
				switch (nWhichText)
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

				int  iRed, 
					 iGreen, 
					 iBlue;

				int iClr = pts->colorNormal;
				// A value of -1 marks the color as unset and maps to Color.Empty. Any other value,
				// including 0 (black), is a real color.
				if (iClr != -1)
				{
					// Colors arrive as a Win32 COLORREF with red in the low byte and blue in byte
					// 2, so the channels are split in reverse of ARGB order. For example,
					// 0x00336699 gives red 0x99, green 0x66 and blue 0x33.
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					// Color.FromArgb with three arguments makes the color fully opaque, so any
					// alpha in the native value is dropped.
					tdesc.ColorNormal = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorNormal = Color.Empty;


				iClr = pts->colorMouseOver;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorMouseOver = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorMouseOver = Color.Empty;


				iClr = pts->colorPressed;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorPressed = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorPressed = Color.Empty;


				iClr = pts->colorSolidBack;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorSolidBack = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorSolidBack = Color.Empty;


				iClr = pts->colorBorder;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorBorder = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorBorder = Color.Empty;


				tdesc.OffsetX			= pts->xOffset;
				tdesc.OffsetY			= pts->yOffset;
				tdesc.SpecialEffect		= (TextEffects)(pts->iEffect);
				tdesc.SpecialEffectFactor = (Grades)pts->nFactor;
				tdesc.Angle				= pts->nAngle;

                tdesc.TransparentFactor = pts->nTransparentFactor;

				// The native flags are integers, and any nonzero value counts as true.
				tdesc.Antialias			= (pts->bAntialias == 0) ? false : true;
				tdesc.SolidBack			= (pts->bSolidBack == 0) ? false : true;
				tdesc.Visible			= (pts->bVisible == 0) ? false : true;
				tdesc.Border			= (pts->bBorder == 0) ? false : true;
				tdesc.DoubleSpace		= (pts->bDoubleSpace == 0) ? false : true;
				tdesc.SolidBackShadow	= (pts->bSolidBackShadow == 0) ? false : true;


				iClr = pts->colorHighlight;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorHighlight = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorHighlight = Color.Empty;


				iClr = pts->colorShadow;
				if (iClr != -1)
				{
					iBlue   = ((iClr & 0x00FF0000) >> 16);
					iGreen  = ((iClr & 0x0000FF00) >> 8);
					iRed    = ((iClr & 0x000000FF));

					tdesc.ColorShadow = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorShadow = Color.Empty;


				iClr = pts->colorHalo;
				if (iClr != -1)
				{
					iBlue   = ((iClr & 0x00FF0000) >> 16);
					iGreen  = ((iClr & 0x0000FF00) >> 8);
					iRed    = ((iClr & 0x000000FF));

					tdesc.ColorHalo = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorHalo = Color.Empty;


				iClr = pts->colorSolidBackShadow;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorSolidBackShadow = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorSolidBackShadow = Color.Empty;

				// The text is read from the native buffer as a null-terminated UTF-16 string. A
				// null pointer here would throw.
				tdesc.Text = new String(pts->wszText);
			}
		}


		/// <summary>
		/// Gets the passed font settings and stores them in the corresponding
		/// FontDescriptor object
		/// </summary>
		/// <param name="nWhichText">Which text to consider</param>
		/// <param name="pfs">Pointer to FONT_SETTINGS structure</param>
		unsafe protected void SetFontSettings(TextPositions nWhichText, 
											  WelneTorWrapper.FONT_SETTINGS* pfs)
		{
			if ((DesignMode) || (m_bPuoUsare))
			{
				// Italic is assigned rather than OR-ed, which works only because it is the first
				// flag tested and iStyle starts at 0. Keep it first, or switch it to |=.
				int iStyle = 0;

				if (pfs->bItalic != 0) 
					iStyle = (int)FontStyle.Italic;

				if (pfs->bBold != 0) 
					iStyle |= (int)FontStyle.Bold;

				if (pfs->bStrikeOut != 0)
					iStyle |= (int)FontStyle.Strikeout;

				if (pfs->bUnderline != 0)
					iStyle |= (int)FontStyle.Underline;

				// A new Font is built on every call, and the size is read in points.
				Font tempFnt = new Font (new String(pfs->wszFaceName), pfs->nHeight, (FontStyle)iStyle, GraphicsUnit.Point);

				switch (nWhichText)
				{
					case TextPositions.Caption:
						FontCaption = tempFnt;
						break;

					case TextPositions.LeftTop:
						FontLeftTop = tempFnt;
						break;

					case TextPositions.CenterTop:
						FontCenterTop = tempFnt;
						break;

					case TextPositions.RightTop:
						FontRightTop = tempFnt;
						break;

					case TextPositions.LeftMiddle:
						FontLeftMiddle = tempFnt;
						break;

					case TextPositions.RightMiddle:
						FontRightMiddle = tempFnt;
						break;
					
					case TextPositions.LeftBottom:
						FontLeftBottom = tempFnt;
						break;

					case TextPositions.CenterBottom:
						FontCenterBottom = tempFnt;
						break;

					case TextPositions.RightBottom:
						FontRightBottom = tempFnt;
						break;
				}
			}
		}


		/// <summary>
		/// Gets the passed color settings and stores them in the corresponding
		/// ColorDescriptor object
		/// </summary>
		/// <param name="nElement">Element to get the color settings from</param>
		/// <param name="pcs">Pointer to COLOR_SETTINGS structure</param>
		unsafe protected void SetColorSettings(SurfaceColorElems nElement, 
											   WelneTorWrapper.COLOR_SETTINGS* pcs)
		{
			// colorDesc is null for an element the switch does not list, and the writes below
			// would then throw.
			SurfaceColor colorDesc = null;

			if ((DesignMode) || (m_bPuoUsare))
			{
				switch (nElement)
				{
					case SurfaceColorElems.Back:
						colorDesc = ColorSurfaceNormal;
						break;

					case SurfaceColorElems.MouseOver:
						colorDesc = ColorSurfaceMO;
						break;

					case SurfaceColorElems.Focus:
						colorDesc = ColorSurfaceFocus;
						break;

					case SurfaceColorElems.Interior:
						colorDesc = ColorSurfaceInternal;
						break;

					case SurfaceColorElems.Disabled:
						colorDesc = ColorSurfaceDisabled;
						break;

					case SurfaceColorElems.Pressed:
						colorDesc = ColorSurfacePressed;
						break;
				}
	
				int  iRed, 
					 iGreen, 
					 iBlue;
				int  iClr;

				iClr = pcs->color;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					// For the Back element the control's own BackColor follows the template too.
					// It is skipped when the color equals the parent's BackColor, so the control
					// keeps inheriting the parent color instead of pinning a copy of it.
					if (nElement == SurfaceColorElems.Back)
					{
						// Without a parent the colour is taken.
						if (this.Parent == null || pcs->color != Module.colorref( this.Parent.BackColor ))
						{
							colorDesc.BackColor = Color.FromArgb (iRed, iGreen, iBlue);
							this.BackColor = Color.FromArgb (iRed, iGreen, iBlue);
						}
					}
					else
					{
						colorDesc.BackColor = Color.FromArgb (iRed, iGreen, iBlue);
					}
				}
				else
				{
					colorDesc.BackColor = Color.Empty;

					// Clearing Back also resets the control's BackColor to Empty, which for a
					// Windows Forms control means it inherits the parent's color again.
					if (nElement == SurfaceColorElems.Back)
						this.BackColor = Color.Empty;
				}

				colorDesc.GradientType	= (ColorGradientType)pcs->nGradientType;
				colorDesc.GradientFactor= pcs->nGradientFactor;
				colorDesc.Render3DType	= (ColorRenderType)pcs->nRender3D;

				iClr = pcs->color2;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					colorDesc.BackColor2 = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					colorDesc.BackColor2 = Color.Empty;
			}
		}


		/// <summary>
		/// Sets the passed texture settings
		/// </summary>
		/// <param name="pts">Pointer to TEXTURE_SETTINGS structure</param>
		unsafe protected void SetTextureSettings(WelneTorWrapper.TEXTURE_SETTINGS* pts)
		{
			if ((DesignMode) || (m_bPuoUsare))
			{
				// Texture is changed in place, so the changes reach whatever object that property
				// returns.
				TextureDesc tdesc = Texture;
				tdesc.Mode				= (TextureModes)pts->nMode;

				int  iRed, 
					 iGreen, 
					 iBlue;
				int iClr = pts->colorToMix;
				if (iClr != -1)
				{
					iBlue	= ((iClr & 0x00FF0000) >> 16);
					iGreen	= ((iClr & 0x0000FF00) >> 8);
					iRed	= ((iClr & 0x000000FF));

					tdesc.ColorToMix = Color.FromArgb (iRed, iGreen, iBlue);
				}
				else
					tdesc.ColorToMix = Color.Empty;

				tdesc.PercentageColorMix	= pts->nPercentageColorMix;
				tdesc.LightIntensity		= pts->nLightIntensity;
				tdesc.Filepath				= new string (pts->wszTextureFile);
			}
		}

		/// <summary>
		/// Sets the button's background image according to the parent type
		/// </summary>
		protected void SetBackgroundPicture()
		{
			if ((DesignMode) || (m_bPuoUsare))
			{
				// A solid container color set on the control overrides everything else, so no
				// background image is passed to the native engine.
				if ((m_colorContainer != Color.Empty) && 
					(m_colorContainer != Color.Transparent))
				{
					Module.abmSetBackgroundImage ((int)Handle, null);
					return;
				}

				Control pControl = this.Parent;

				if (pControl != null)
				{
					if ((pControl.GetType() == typeof(WelnetorPictureBox))
						|| (pControl.GetType() == typeof(WelnetorPanel))
						)
					{
						// In the designer a WelnetorPanel parent is skipped on purpose, and nothing
						// is sent. WelnetorPictureBox parents, and WelnetorPanel parents at run time,
						// share the parent's rendered picture through its handle.
						if ((DesignMode) && (pControl.GetType() == typeof(WelnetorPanel)))
						{
						}
						else if (DesignMode || m_bPuoUsare)
							Module.abmSetBackgroundPicture ((int)Handle, (int)pControl.Handle);
					}
					else
					{
						Image pMyParentBckImage = pControl.BackgroundImage;
						Color colorMyParent = this.Parent.BackColor;

						// A parent with a solid, non-transparent color and no image needs no
						// bitmap copy, and the engine is told to use none.
						if ((pMyParentBckImage == null) && 
							(colorMyParent != Color.Transparent))
						{
							Module.abmSetBackgroundImage ((int)Handle, null);
							return;
						}

						// Copying the parent's image into the native engine happens only when
						// antialiasing is on. Without it the background image is cleared.
						if (!m_bUseAntialiasing)
						{
							Module.abmSetBackgroundImage ((int)Handle, null);
						}
						else
						{
							// A transparent parent with no image passes the lookup up one more
							// level, to the grandparent. If that has no image either, only its
							// BackColor is sent as the container color. This goes up one level
							// only, and it throws if the parent has no parent of its own.
							if ((pMyParentBckImage == null) && 
								(colorMyParent == Color.Transparent))
							{
								pControl = pControl.Parent;
								pMyParentBckImage = pControl.BackgroundImage;
								if (pMyParentBckImage == null)
								{
									Module.abmSetBackgroundImage ((int)Handle, null);
									colorMyParent = pControl.BackColor;
									Module.abmSetBackColorContainer ((int)Handle, Module.colorref(colorMyParent));
									return;
								}
							}

							// The parent image is serialized as BMP into memory so the native
							// engine can take it as a byte buffer.
							MemoryStream wb = new MemoryStream();
							pMyParentBckImage.Save (wb, System.Drawing.Imaging.ImageFormat.Bmp);

							// GetBuffer returns the whole internal buffer, which may be longer
							// than the bytes written. nBufferSize is computed from that length and
							// is not used afterward.
							byte[] imageToExport = wb.GetBuffer();
							IntPtr nBufferSize = new IntPtr(wb.GetBuffer().Length);

							// When the image came from the grandparent, the position is shifted by
							// the parent's location so it is in grandparent coordinates. For
							// example, a child at (10,5) inside a parent at (100,40) gives
							// (110,45).
							Point p = this.Location;
							if (this.Parent != pControl)
								p = new Point((this.Parent.Location.X + p.X), (this.Parent.Location.Y + p.Y));

							Size s	= this.Size;
							Size sp	= pControl.Size;

							WelneTorWrapper.BACKGROUND_IMAGE_DESC basImg = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
							basImg.pointer		= imageToExport;
							// Layout 1 makes the engine stretch the container image over cxForm by
							// cyForm. The control's rectangle inside it is then given by xButton,
							// yButton, cxButton and cyButton.
							basImg.nImageLayout	= 1; //stretch
							basImg.xOffset		= 0;
							basImg.yOffset		= 0;
							basImg.cxForm		= sp.Width;
							basImg.cyForm		= sp.Height;
							basImg.colorFormBack= Module.colorref( pControl.BackColor );
							basImg.xButton		= p.X;
							basImg.yButton		= p.Y;
							basImg.cxButton		= s.Width;
							basImg.cyButton		= s.Height;

							Module.abmSetBackgroundImage ((int)Handle, basImg);
						}
					}
				}
			}
		}

		#endregion	// Protected Methods


		////////////////////////////////////////////////////////////////////////////////
		//
		// CALLBACKS
		//

		#region Timer Callbacks

		/// <summary>
		/// Callback routine called when the button animation timer goes off.
		/// It just advances the button animation.
		/// </summary>
		protected void OnTimerNormal()
		{
			// The Normal animation can run backwards when m_bAnimInvertPlay is set. The MouseOver
			// and Pressed animations always play forward.
			Module.abmAnimDisplayNextFrame ((int)Handle, (int)ActiveAnimations.ANIM_NORMAL, m_bAnimInvertPlay ? 1 : 0);

			// Invalidating with true also repaints child controls, so they are drawn over the new
			// frame.
			Invalidate(true);
		}

		/// <summary>
		/// Callback routine called when the button animation timer goes off.
		/// It just advances the button animation.
		/// </summary>
		protected void OnTimerMouseOver()
		{
			Module.abmAnimDisplayNextFrame ((int)Handle, (int)ActiveAnimations.ANIM_MOUSEOVER, 0);

			Invalidate(true);
		}

		/// <summary>
		/// Callback routine called when the button animation timer goes off.
		/// It just advances the button animation.
		/// </summary>
		protected void OnTimerPressed()
		{
			Module.abmAnimDisplayNextFrame ((int)Handle, (int)ActiveAnimations.ANIM_PRESSED, 0);

			Invalidate(true);
		}

		#endregion // Timer Callbacks


		////////////////////////////////////////////////////////////////////////////////
		//
		// PUBLIC FUNCTIONS
		//

		#region Props

		/// <summary>
		/// Shape of the button
		/// </summary>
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
				// When neither the designer nor m_bPuoUsare applies, the assignment is ignored and
				// the old shape is kept.
				if ((DesignMode) || (m_bPuoUsare))
				{
					m_nShape = value;

					// Before the handle exists the value is only stored. Applying it to the native
					// engine then depends on other code once the handle is created.
					if (m_bValidHandle)
					{
						Module.abmSetShape ((int)Handle, (Int16)m_nShape);
						Invalidate (true);	
					}
				}
			}
		}


		/// <summary>
		/// Slant of a parallelogram shaped button
		/// </summary>
		[Description("Slant of a parallelogram shaped button")]
		[Category("Appearance")]
		public Grades Slant
		{
			get
			{
				return m_nSlant;
			}

			set
			{
				// Unlike Shape and Surface, Slant is not gated by DesignMode or m_bPuoUsare.
				m_nSlant = value;

				if (m_bValidHandle)
				{
					Module.abmSetSlant ((int)Handle, (Int16)m_nSlant);
					Invalidate (true);	
				}
			}
		}


		/// <summary>
		/// Surface of the button
		/// </summary>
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
				if ((DesignMode) || (m_bPuoUsare))
				{
					m_nSurface = value;
    
					if (m_bValidHandle)
					{
						// In Bitmap style only the Flat surface is passed to the engine. Other
						// surfaces are stored but not applied.
						if (m_nStyle != (int)ButtonStyles.Bitmap || m_nSurface == Surfaces.Flat)
						{
							// The VistaAero surface forces the caption's normal text color to
							// white. This overwrites any color chosen earlier.
							if (m_nSurface == Surfaces.VistaAero)
							{
								m_tdescCaption.ColorNormal = Color.FromArgb(0xFF, 0xFF, 0xFF);
							}

							Module.abmSetSurface ((int)Handle, (Int16)m_nSurface);

							Invalidate (true);
						}
					}
				}
			}
		}


		/// <summary>
		/// Color that will be rendered as transparent for pictures or animations 
		/// over the button
		/// </summary>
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
				// The native call is made only when the color actually changes, so setting the
				// same value costs nothing.
				if (m_colorPictureTransp != value)
				{
					m_colorPictureTransp = value;

					if (m_bValidHandle)
					{
						Module.abmSetPictureTranspColor ((int)Handle, Module.colorref(m_colorPictureTransp));
					}
				}
			}
		}



		/// <summary>
		/// Color of the surface in its normal condition
		/// </summary>
		[Category("Button surface color")]
		[Description("Sets the color of the button surface")]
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


		/// <summary>
		/// Color of the surface when the mose pointer is over it
		/// </summary>
		[Category("Button surface color")]
		[Description("Sets the color of the button surface for the state in " + 
					 "which the mouse pointer is over the button surface")]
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


		/// <summary>
		/// Color of the interior of the surface when a special effect has been
		/// applied to the border
		/// </summary>
		[Category("Button surface color")]
		[Description("Sets the color of the internal part of the button " + 
					 "surface when a special effect has been applied to the " + 
					 "surface")]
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


		/// <summary>
		/// Color of the surface when it gets focus
		/// </summary>
		[Category("Button surface color")]
		[Description("Sets the color of the button surface when it gains "+
					 "the input focus")]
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

		#endregion // Props



		#region Other functions

		#region Miscellaneouse functions
		/// <summary>
		/// Displays the dialog box containing information about the control
		/// </summary>
		public void AboutBox()
		{
			FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location); 
			Module.abmAboutBox (fileInfo.ProductName, fileInfo.FileVersion, fileInfo.LegalCopyright);
		}

		/// <summary>
		/// Fires the click event for the button 
		/// </summary>
		public void DoClick()
		{
			// OnClick is raised directly, so Click handlers run without any mouse input or focus
			// change.
			OnClick(new EventArgs());
		}


		/// <summary>
		/// Enables the passed sound action
		/// </summary>
		/// <param name="nSound">which sound to enable/disable</param>
		/// <param name="bEnable">enable if true, disable if false</param>
		public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bEnable)
		{
			if (m_bValidHandle)
			{
				Module.abmEnableSound ((int)Handle, (Int16)nSound, bEnable ? 1 : 0);
			}
		}

		
		/// <summary>
		/// Sets the synchronous state of the passed button sound effect
		/// </summary>
		/// <param name="nSound">sound to modify</param>
		/// <param name="bSync">synchronous state to set for the given sound effect</param>
		public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)] bool bSync)
		{
			if (m_bValidHandle)
			{
				Module.abmSetSoundSync ((int)Handle, (Int16) nSound, bSync ? 1 : 0);
			}
		}
		#endregion	// Miscellaneouse functions
		

		#region Export button/form bitmaps
		/// <summary>
		/// Export one of the button's state images to either bitmap or jpeg file.
		/// </summary>
		/// <param name="nImage">Which image to export</param>
		/// <param name="strFilename">File name</param>
		/// <param name="nFormat">Which format to use for export operation</param>
		/// <returns>true if success, false otherwise</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
		{
			// The native result is nonzero on success. Without a valid handle the method returns
			// false and writes nothing.
			return m_bValidHandle ? 
				((Module.abmExportBtnImage ((int)Handle, (Int16)nImage, strFilename, (int)nFormat) == 0) ? false : true) : 
				false;
		}

		/// <summary>
		/// Gets the passed image in the form of a Bitmap object
		/// </summary>
		/// <param name="nImage">Which image to export</param>
		/// <returns>Bitmap object or null if the control has no valid handle</returns>
		public Bitmap GetControlBitmap(ExportImage nImage)
		{
			if (!m_bValidHandle)
				return null;

			// The engine returns an HBITMAP as an int, which truncates a handle above 32 bits on a
			// 64-bit process. FromHbitmap makes a GDI+ copy and does not free the native handle.
			int iBitmap = Module.abmGetControlBitmap ((int)Handle, (Int16)nImage);
		
			// The bitmap is also kept in m_bmpTempButton, so each call replaces the reference the
			// control held before.
			m_bmpTempButton = Bitmap.FromHbitmap(new IntPtr(iBitmap));

			return m_bmpTempButton;
		}

		#endregion	// Export button/form bitmaps


		#region Template file functions

		/// <summary>
		/// Load the button's style information from the passed template file
		/// </summary>
		/// <param name="strFilename">Template file to use</param>
		/// <returns>true if success, false otherwise</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe Boolean LoadTemplate(String strFilename)
		{
			// Loading is refused in both of these cases: outside the designer without m_bPuoUsare,
			// or before the handle exists.
			if (!DesignMode && !m_bPuoUsare)
				return false;

			if (m_bValidHandle)
			{
				// The engine reports each loaded setting through this callback, which writes the
				// values back into this control's properties via m_pThis.
				WelneTorWrapper.CallBackClass cCallBackClass = new WelneTorWrapper.CallBackClass();

				cCallBackClass.m_pThis = this;

				WelneTorWrapper.UpdatePropDelegate pCallBack = new WelneTorWrapper.UpdatePropDelegate (cCallBackClass.UpdateProperties);

				// pCallBack is held only by this local. It stays reachable for the length of the
				// call, so the engine must not keep it after abmLoadTemplate returns.
				int iRet = Module.abmLoadTemplate (pCallBack, (int)Handle, strFilename);

				Invalidate();

				return (iRet == 0) ? false : true;
			}
			else return false;
		}

		
		/// <summary>
		/// Save the button's style information to the passed template file
		/// </summary>
		/// <param name="strFilename">Template file to use</param>
		/// <returns>true if success or false on error </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SaveTemplate(String strFilename)
		{
			return (m_bValidHandle ? 
						((Module.abmSaveTemplate ((int)Handle, strFilename) == 0) ? false : true) : 
					false);
		}


		/// <summary>
		/// Save the button's style information to the passed template file
		/// </summary>
		/// <param name="strFilename">Template file to use</param>
		/// <returns>true if success or false on error </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SaveTemplateEx(String strFilename)
		{
			return (m_bValidHandle ? 
						((Module.abmSaveTemplateEx ((int)Handle, strFilename) == 0) ? false : true) : 
					false);
		}

		/// <summary>
		/// Sets the appropriate path to save the binary data from template
		/// </summary>
		/// <param name="nType">DLL type</param>
		/// <param name="strDirPath">new directory name</param>
		public void SetTemplateBinDir(TplBinTypes nType, String strDirPath)
		{
			// No handle is needed, so this setting is not tied to a single control.
			Module.abmSetTemplateBinDir ((Int16)nType, strDirPath);
		}

		#endregion	// Template file functions


		#region Handling the cached buttons

		/// <summary>
		/// Clear the contents of the master cache
		/// </summary>
		public void ClearButtonCache ()
		{
			// The master cache is shared, so clearing it from one control affects every control
			// that uses it.
			Module.abmClearButtonCache();
		}

		/// <summary>
		/// Returns the number of button records held in the master cahce
		/// </summary>
		/// <returns>number of button records</returns>
		public Int32 GetButtonCacheSize()
		{
			return Module.abmGetButtonCacheSize();
		}

		/// <summary>
		/// Enables or disables the master cache
		/// </summary>
		/// <param name="bEnable">enable if true, disable if false</param>
		public void EnableButtonCache([MarshalAs(UnmanagedType.U1)] bool bEnable)
		{
			Module.abmEnableButtonCache(bEnable);
		}

		#endregion	// Handling the cached buttons


		#region Picture handling

		/// <summary>
		/// Sets the button's bitmap to the picture represented by the passed bitmap handle
		/// </summary>
		/// <param name="nPicture">Which picture</param>
		/// <param name="hBitmap">bitmap handle (HBITMAP) retrieved by other functions (OLE, GDI+)</param>
		/// <returns>true if success, false otherwise</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public Boolean SetPictureFromHandle	(Pictures nPicture, Int32 hBitmap)
		{
			if (!m_bValidHandle)
				return false;

			Int32 iRet = Module.abmSetPictureFromHandle ((int)Handle,(Int16)nPicture, hBitmap);

			Invalidate();

			return (iRet == 0) ? false : true;
		}


		/// <summary>
		/// Sets the button's bitmap to the picture represented by the passed GDI+ Bitmap object
		/// </summary>
		/// <param name="nPicture">Which picture</param>
		/// <param name="bmp">GDI+ Bitmap object</param>
		/// <returns>true if success, false otherwise</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetPictureFromBitmap (Pictures nPicture, Bitmap bmp)
		{
			if (!m_bValidHandle)
				return false;

			// GetHbitmap creates a new GDI handle, deleted once the engine has copied it. It is
			// passed as an int, so a handle above 32 bits would overflow in ToInt32.
			IntPtr nHandleToBitmap = bmp.GetHbitmap();

			Int32 iRet  = Module.abmSetPictureFromHandle ((int)Handle, (Int16)nPicture, nHandleToBitmap.ToInt32() );
			Module.DeleteObject(nHandleToBitmap);

			Invalidate();

			return (iRet == 0) ? false : true;
		}


		#endregion // Picture handling
		

		#region Image background sets

		/// <summary>
		/// Refreshes the control; mainly used when the control is transparent and its 
		/// container wants to call the child control's Invalidate function but wants to refresh
		/// the control's background (from the parent container).
		/// </summary>
		/// <returns>true on success, false on failure</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool RefreshTransparentControl()
		{
			if (!m_bValidHandle)
				return false;

			// The container background is pushed to the engine again before the refresh, so the
			// engine renders over the parent's current look.
			SetBackgroundPicture();
			Int32 nRet = Module.abmRefreshTransparentControl ((int)Handle);

			Invalidate();

			return (nRet == 0) ? false : true;
		}

		
		/// <summary>
		/// Sets the button's total transparent factor
		/// </summary>
		/// <param name="nFactor">Transparency factor to set</param>
		/// <returns>true on success, false on failure</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool SetTotalTransparentFactor(Int16 nFactor)
		{
			if (!m_bValidHandle)
				return false;

			Int32 nRet = Module.abmSetTotalTransparentFactor ((int)Handle, nFactor);

			Invalidate();

			return (nRet == 0) ? false : true;
		}

		/// <summary>
		/// Sets whether the control clips its child controls while painting
		/// </summary>
		/// <param name="bSet">clip children if true</param>
		public void SetClipChildren([MarshalAs(UnmanagedType.U1)] bool bSet)
		{
			// This uses Handle without checking m_bValidHandle, and reading Handle creates the
			// window if it does not yet exist.
			Module.abmSetClipChildren ((int)Handle, bSet ? 1 : 0);
		}

		#endregion	// Image background set

		#endregion	// Other functions
		

		////////////////////////////////////////////////////////////////////////////////
		//
		// PROTECTED FUNCTIONS
		//

		#region Protected Functions

		/// <summary>
		/// Stops the animation timers and starts the animation for the given state
		/// if the animation packet designated has animation; if not, stops the timers only.
		/// </summary>
		/// <param name="nWhichAnim">Which animation to start</param>
		protected void StartAnim (int nWhichAnim)
		{
			// This does nothing at all when the control is disabled, or when neither the designer
			// nor m_bPuoUsare applies.
			if ((DesignMode) || (m_bPuoUsare))
			{
				if (Enabled)
				{
					int			iTimerId = 0;
					Int16		nStandardAnimation;

					switch (nWhichAnim)
					{
						case (int)ActiveAnimations.ANIM_NORMAL:

							// The method returns early when the animation has no frames, or when
							// it is already the active one, so repeated calls do not restart it.
							// The other two timers are stopped only after this check passes.
							if ((Module.abmAnimExists (base.Handle.ToInt32(), (int)ActiveAnimations.ANIM_NORMAL) == 0) ||
								(m_nActiveAnimation == (int)ActiveAnimations.ANIM_NORMAL))
								return;

							// Timer IDs are 10, 11 and 12 for Normal, MouseOver and Pressed. The
							// state's own timer is replaced by the abmSetTimer call below.
							Module.abmKillTimer (base.Handle.ToInt32(), 11);
							Module.abmKillTimer (base.Handle.ToInt32(), 12);

							m_nActiveAnimation = (Int16)ActiveAnimations.ANIM_NORMAL;

							iTimerId = 10;

							break;


						case (int)ActiveAnimations.ANIM_MOUSEOVER:

							if ((Module.abmAnimExists (base.Handle.ToInt32(), (int)ActiveAnimations.ANIM_MOUSEOVER) == 0) ||
								(m_nActiveAnimation == (int)ActiveAnimations.ANIM_MOUSEOVER))
								return;

							Module.abmKillTimer (base.Handle.ToInt32(), 10);
							Module.abmKillTimer (base.Handle.ToInt32(), 12);

							m_nActiveAnimation = (Int16)ActiveAnimations.ANIM_MOUSEOVER;

							iTimerId = 11;

							break;

						case (int)ActiveAnimations.ANIM_PRESSED:

							if ((Module.abmAnimExists (base.Handle.ToInt32(), (int)ActiveAnimations.ANIM_PRESSED) == 0) ||
								(m_nActiveAnimation == (int)ActiveAnimations.ANIM_PRESSED))
								return;

							Module.abmKillTimer (base.Handle.ToInt32(), 10);
							Module.abmKillTimer (base.Handle.ToInt32(), 11);

							m_nActiveAnimation = (Int16)ActiveAnimations.ANIM_PRESSED;

							iTimerId = 12;

							break;
					} // switch (nWhichAnim)

					// For a value the switch does not handle, iTimerId stays 0 and no other timer
					// is stopped, but frames are still reset and a timer with ID 0 may be started.
					nStandardAnimation = (Int16)nWhichAnim;

					Module.abmAnimResetFrames (base.Handle.ToInt32(), nStandardAnimation);  

					// A single-frame animation needs no timer. After the reset above it shows its
					// first frame and stays still.
					if (Module.abmAnimGetFramesCount (base.Handle.ToInt32(), nStandardAnimation) > 1)
					{
						int iRate;
						// A value of -1 means the frame rate is taken from the animation itself.
						// Any other value of m_nAnimFramesRate overrides it for all three states.
						if (m_nAnimFramesRate == -1)
							iRate= Module.abmAnimGetFrameRate (base.Handle.ToInt32(), nStandardAnimation);
						else
							iRate= m_nAnimFramesRate;

						Module.abmSetTimer( base.Handle.ToInt32(), iTimerId, iRate);
					}
				}
			}
		}

		#endregion	// Protected Functions
	}
}
