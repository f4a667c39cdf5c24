using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Welnetor
{
		public partial class WelnetorProgressBar : Button
		{
			/// <summary>
			/// Each setter stores the value first, so a value set before the handle exists is kept;
			/// only the native call and the repaint wait for m_bValidHandle.
			/// </summary>
			[Category("Appearance"), Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
			public bool UseAntialiasing
			{
				get
				{
					return m_bUseAntialiasing;
				}
				set
				{
					m_bUseAntialiasing = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						// The native engine takes the window handle narrowed to int and the flag
						// as a short of 1 or 0.
						Module.abmSetUseAntialiasing((int)handle, (short)((m_bUseAntialiasing) ? 1 : 0));
						// Invalidate(true) also repaints child controls, so after each change the
						// control and anything inside it are redrawn.
						Invalidate(true);
					}
				}
			}


			[Category("Appearance"), Description("Sets the container background color")]
			public Color BackColorContainer
			{
				get
				{
					return m_colorContainer;
				}
				set
				{
          // Color equality compares the ARGB value and the name, so the same colour given by name
          // and by ARGB counts as a change and is sent again.
          Color tempColor = value;
				  if (this.m_colorContainer != tempColor)
				  {
				    this.m_colorContainer = value;
				    if (this.m_bValidHandle)
				    {
				      // An empty container colour is replaced by the parent's background colour,
				      // and that replacement, not the empty value, is what is stored and sent.
				      // This needs a parent: with no parent, Parent is null here.
				      if (this.m_colorContainer.IsEmpty)
				      {
				        // Once the parent colour is stored, the getter no longer returns
				        // Color.Empty, so a later set to Empty is seen as a change and resolves to
				        // the parent colour again.
				        Color backColor = this.Parent.BackColor;
				        this.m_colorContainer = backColor;
				      }
				      // The background picture is refreshed before the engine gets the new
				      // container colour, and it is refreshed only when the handle is valid.
				      this.SetBackgroundPicture();
				      Color tempColor2 = this.m_colorContainer;
				      IntPtr handle = this.Handle;
				      // Module.colorref turns the Color into the engine's colour format; every colour
				      // setter sends colours through it.
				      Module.abmSetBackColorContainer((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Behavior"), Description("Enables/disables the possibility to click the button")]
			public bool Clickable
			{
				get
				{
					return m_bClickable;
				}
				set
				{
					// Unlike most setters, this one does not compare against the old value, so
					// setting the same value again still calls the engine and repaints.
					m_bClickable = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						// Here the flag goes over as an int of 1 or 0, not a short like the
						// antialiasing flag.
						Module.abmSetClickable((int)handle, (m_bClickable) ? 1 : 0);
						Invalidate(true);
					}
				}
			}
			[Category("Appearance"), Description("Sets the spotlight color")]
			public Color SpotlightColor
			{
				get
				{
					return m_colorLight;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorLight != tempColor)
				  {
				    this.m_colorLight = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorLight;
				      IntPtr handle = this.Handle;
				      Module.abmSetSpotlightColor((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Sets the light direction")]
			public LightDirections LightDirection
			{
				get
				{
					return m_nLightDirection;
				}
				set
				{
					// An unchanged value is ignored, so setting it again causes no native call and
					// no repaint.
					if (m_nLightDirection != value)
					{
						m_nLightDirection = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The enum is cast to short, so the engine gets its numeric value; an
							// enum value outside the short range would be truncated.
							Module.abmSetLightDirection((int)handle, (short)m_nLightDirection);
							Invalidate(true);
						}
					}
				}
			}

			[Category("Appearance"), Description("Sets the spotlight visibility")]
			public bool SpotlightVisible
			{
				get
				{
					return m_bSpotlightVisible;
				}
				set
				{
					if (m_bSpotlightVisible != value)
					{
						m_bSpotlightVisible = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The byte of 1 or 0 compared with 0 gives back the original bool, so
							// the engine gets value unchanged.
							Module.abmSetSpotlightVisible((int)handle, (byte)((value) ? 1 : 0) != 0);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Sets the transparency factor for pictures")]
			public short PictureTranspFactor
			{
				get
				{
					return m_nPictureTranspFactor;
				}
				set
				{
					// Not compared against the old value: every set, equal or not, reaches the
					// engine when the handle is valid. No range is checked here; any short is
					// passed on.
					m_nPictureTranspFactor = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						Module.abmSetPictureTranspFactor((int)handle, (short)value);
						Invalidate(true);
					}
				}
			}

			[Category("Appearance"), Description("Sets the factor for the head part of the current shape")]
			public short ShapeHeadFactor
			{
				get
				{
					return m_nShapeHeadFactor;
				}
				set
				{
					if (m_nShapeHeadFactor != value)
					{
						// The factor is stored and sent as given, with no range check on this
						// side.
						m_nShapeHeadFactor = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetShapeHeadFactor((int)handle, (short)value);
							Invalidate(true);
						}
					}
				}
			}

			[Category("Appearance"), Description("Sets the factor for the line part of the current shape")]
			public short ShapeLineFactor
			{
				get
				{
					return m_nShapeLineFactor;
				}
				set
				{
					if (m_nShapeLineFactor != value)
					{
						m_nShapeLineFactor = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetShapeLineFactor((int)handle, (short)value);
							Invalidate(true);
						}
					}
				}
			}

			[Category("Appearance"), Description("Sets the control transparency")]
			public short SurfaceTransparentFactor
			{
				get
				{
					return m_nSurfaceTransparentFactor;
				}
				set
				{
					// Like PictureTranspFactor, this setter skips the equality check, so repeated
					// equal values still repaint.
					m_nSurfaceTransparentFactor = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						Module.abmSetSurfaceTransparentFactor((int)handle, (short)value);
						Invalidate(true);
					}
				}
			}

			[Category("Appearance"), Description("Sets hard edges for rectangle shape")]
			public bool RectHardEdges
			{
				get
				{
					return m_bRectHardEdges;
				}
				set
				{
					if (m_bRectHardEdges != value)
					{
						m_bRectHardEdges = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// Same bool round trip as SpotlightVisible: the engine receives value
							// itself.
							Module.abmSetRectHardEdges((int)handle, (byte)((value) ? 1 : 0) != 0);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Inverts the surface colors in presence of a special effect")]
			public bool SwapEffectsColors
			{
				get
				{
					return m_bSwapEffectsColors;
				}
				set
				{
					if (m_bSwapEffectsColors != value)
					{
						m_bSwapEffectsColors = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetSwapEffectsColors((int)handle, (byte)((value) ? 1 : 0) != 0);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Sets the control transparent zone")]
			public TranspZones SurfaceTransparentZone
			{
				get
				{
					return m_nSurfaceTransparentZone;
				}
				set
				{
					if (m_nSurfaceTransparentZone != value)
					{
						m_nSurfaceTransparentZone = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The TranspZones value goes over as a short.
							Module.abmSetSurfaceTransparentZone((int)handle, (short)value);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEffectUpper
			{
				get
				{
					return m_colorVistaGlossyEffectUpper;
				}
				set
				{
          Color tempColor = value;
				  // The glossy, border, glow and checked colours all follow the same pattern: skip
				  // when equal, store, then send through Module.colorref only once the handle is valid.
				  if (this.m_colorVistaGlossyEffectUpper != tempColor)
				  {
				    this.m_colorVistaGlossyEffectUpper = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyEffectUpper;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlossyEffectUpper((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaOpacityGlossyEffectUpper
			{
				get
				{
					return m_nVistaOpacityGlossyEffectUpper;
				}
				set
				{
					if (m_nVistaOpacityGlossyEffectUpper != value)
					{
						m_nVistaOpacityGlossyEffectUpper = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The stored field, not the incoming value, is sent; they are equal at
							// this point.
							Module.abmSetVistaOpacityGlossyEffectUpper((int)handle, (short)m_nVistaOpacityGlossyEffectUpper);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEffectLower
			{
				get
				{
					return m_colorVistaGlossyEffectLower;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyEffectLower != tempColor)
				  {
				    this.m_colorVistaGlossyEffectLower = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyEffectLower;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlossyEffectLower((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaOpacityGlossyEffectLower
			{
				get
				{
					return m_nVistaOpacityGlossyEffectLower;
				}
				set
				{
					if (m_nVistaOpacityGlossyEffectLower != value)
					{
						m_nVistaOpacityGlossyEffectLower = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetVistaOpacityGlossyEffectLower((int)handle, (short)m_nVistaOpacityGlossyEffectLower);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorOuterBorder
			{
				get
				{
					return m_colorVistaOuterBorder;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaOuterBorder != tempColor)
				  {
				    this.m_colorVistaOuterBorder = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaOuterBorder;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorOuterBorder((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorInnerBorder
			{
				get
				{
					return m_colorVistaInnerBorder;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaInnerBorder != tempColor)
				  {
				    this.m_colorVistaInnerBorder = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaInnerBorder;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorInnerBorder((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorInnerBorderPressed
			{
				get
				{
					return m_colorVistaInnerBorderPressed;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaInnerBorderPressed != tempColor)
				  {
				    this.m_colorVistaInnerBorderPressed = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaInnerBorderPressed;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorInnerBorderPressed((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorMiddleBorder
			{
				get
				{
					return m_colorVistaMiddleBorder;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaMiddleBorder != tempColor)
				  {
				    this.m_colorVistaMiddleBorder = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaMiddleBorder;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorMiddleBorder((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEmphUpper
			{
				get
				{
					return m_colorVistaGlossyEmphUpper;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyEmphUpper != tempColor)
				  {
				    this.m_colorVistaGlossyEmphUpper = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyEmphUpper;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlossyEmphUpper((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaOpacityGlossyEmphUpper
			{
				get
				{
					return m_nVistaOpacityGlossyEmphUpper;
				}
				set
				{
					if (m_nVistaOpacityGlossyEmphUpper != value)
					{
						m_nVistaOpacityGlossyEmphUpper = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetVistaOpacityGlossyEmphUpper((int)handle, (short)m_nVistaOpacityGlossyEmphUpper);
							Invalidate(true);
						}
					}
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEmphLower
			{
				get
				{
					return m_colorVistaGlossyEmphLower;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyEmphLower != tempColor)
				  {
				    this.m_colorVistaGlossyEmphLower = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyEmphLower;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlossyEmphLower((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaOpacityGlossyEmphLower
			{
				get
				{
					return m_nVistaOpacityGlossyEmphLower;
				}
				set
				{
					if (m_nVistaOpacityGlossyEmphLower != value)
					{
						m_nVistaOpacityGlossyEmphLower = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetVistaOpacityGlossyEmphLower((int)handle, (short)m_nVistaOpacityGlossyEmphLower);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEmphUpperPressed
			{
				get
				{
					return m_colorVistaGlossyEmphUpperPressed;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyEmphUpperPressed != tempColor)
				  {
				    this.m_colorVistaGlossyEmphUpperPressed = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyEmphUpperPressed;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlossyEmphUpperPressed((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaOpacityGlossyEmphUpperPressed
			{
				get
				{
					return m_nVistaOpacityGlossyEmphUpperPressed;
				}
				set
				{
					if (m_nVistaOpacityGlossyEmphUpperPressed != value)
					{
						m_nVistaOpacityGlossyEmphUpperPressed = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetVistaOpacityGlossyEmphUpperPressed((int)handle, (short)m_nVistaOpacityGlossyEmphUpperPressed);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEmphLowerPressed
			{
				get
				{
					return m_colorVistaGlossyEmphLowerPressed;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyEmphLowerPressed != tempColor)
				  {
				    this.m_colorVistaGlossyEmphLowerPressed = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyEmphLowerPressed;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlossyEmphLowerPressed((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaOpacityGlossyEmphLowerPressed
			{
				get
				{
					return m_nVistaOpacityGlossyEmphLowerPressed;
				}
				set
				{
					if (m_nVistaOpacityGlossyEmphLowerPressed != value)
					{
						m_nVistaOpacityGlossyEmphLowerPressed = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetVistaOpacityGlossyEmphLowerPressed((int)handle, (short)m_nVistaOpacityGlossyEmphLowerPressed);
							Invalidate(true);
						}
					}
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlowBack
			{
				get
				{
					return m_colorVistaGlowBack;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlowBack != tempColor)
				  {
				    this.m_colorVistaGlowBack = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlowBack;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlowBack((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlow
			{
				get
				{
					return m_colorVistaGlow;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlow != tempColor)
				  {
				    this.m_colorVistaGlow = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlow;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlow((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlowChecked
			{
				get
				{
					return m_colorVistaGlowChecked;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlowChecked != tempColor)
				  {
				    this.m_colorVistaGlowChecked = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlowChecked;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlowChecked((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlowCheckedMouseOver
			{
				get
				{
					return m_colorVistaGlowCheckedMouseOver;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlowCheckedMouseOver != tempColor)
				  {
				    this.m_colorVistaGlowCheckedMouseOver = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlowCheckedMouseOver;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorGlowCheckedMouseOver((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorBackgroundChecked
			{
				get
				{
					// This property is backed by m_colorVistaGlossyChecked, whose field name
					// differs from the property name; the engine call is
					// abmSetVistaColorBackgroundChecked.
					return m_colorVistaGlossyChecked;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyChecked != tempColor)
				  {
				    this.m_colorVistaGlossyChecked = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyChecked;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorBackgroundChecked((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorBackgroundCheckedMouseOver
			{
				get
				{
					// Backed by m_colorVistaGlossyCheckedMouseOver, and sent through
					// abmSetVistaColorBackgroundCheckedMouseOver.
					return m_colorVistaGlossyCheckedMouseOver;
				}
				set
				{
          Color tempColor = value;
				  if (this.m_colorVistaGlossyCheckedMouseOver != tempColor)
				  {
				    this.m_colorVistaGlossyCheckedMouseOver = value;
				    if (this.m_bValidHandle)
				    {
				      Color tempColor2 = this.m_colorVistaGlossyCheckedMouseOver;
				      IntPtr handle = this.Handle;
				      Module.abmSetVistaColorBackgroundCheckedMouseOver((int)handle, Module.colorref(tempColor2));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public VistaLooks VistaLook
			{
				get
				{
					return m_nVistaLook;
				}
				set
				{
					if (m_nVistaLook != value)
					{
						m_nVistaLook = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The VistaLooks value is sent as a short.
							Module.abmSetVistaLook((int)handle, (short)m_nVistaLook);
							Invalidate(true);
						}
					}
				}
			}

			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public VistaGlossyShapes VistaGlossyShape
			{
				get
				{
					return m_nVistaGlossyShape;
				}
				set
				{
					if (m_nVistaGlossyShape != value)
					{
						m_nVistaGlossyShape = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The VistaGlossyShapes value is sent as a short.
							Module.abmSetVistaGlossyShape((int)handle, (short)m_nVistaGlossyShape);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public short VistaGlossySmoothFactor
			{
				get
				{
					return m_nVistaGlossySmoothFactor;
				}
				set
				{
					if (m_nVistaGlossySmoothFactor != value)
					{
						m_nVistaGlossySmoothFactor = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetVistaGlossySmoothFactor((int)handle, (short)m_nVistaGlossySmoothFactor);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Type of spotlight")]
			public SpotlightTypes SpotlightType
			{
				get
				{
					return m_nSpotlightType;
				}
				set
				{
					if (m_nSpotlightType != value)
					{
						m_nSpotlightType = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The SpotlightTypes value is sent as a short.
							Module.abmSetSpotlightType((int)handle, (short)m_nSpotlightType);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Determines if pictures rendered over the button will appear reflected on the button's surface")]
			public bool PictureReflectivityEnabled
			{
				get
				{
					return m_bPictureReflectivityEnabled;
				}
				set
				{
					if (m_bPictureReflectivityEnabled != value)
					{
						m_bPictureReflectivityEnabled = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							// The bool goes to the engine directly, with no 1 or 0 conversion.
							Module.abmSetPictureReflectivityEnabled((int)handle, m_bPictureReflectivityEnabled);
							Invalidate(true);
						}
					}
				}
			}
			
			[Category("Appearance"), Description("Percentage of pictures reflection")]
			public short PictureReflectivityPerc
			{
				get
				{
					return m_nPictureReflectivityPerc;
				}
				set
				{
					if (m_nPictureReflectivityPerc != value)
					{
						// The percentage is not clamped here; values below 0 or above 100 reach
						// the engine as given.
						m_nPictureReflectivityPerc = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetPictureReflectivityPerc((int)handle, (short)m_nPictureReflectivityPerc);
							Invalidate(true);
						}
					}
				}
			}
		
			[Category("Appearance"), Description("Percentage of height of pictures reflection")]
			public short PictureReflectHeightPerc
			{
				get
				{
					return m_nPictureReflectHeightPerc;
				}
				set
				{
					if (m_nPictureReflectHeightPerc != value)
					{
						// The height percentage is not clamped here either; the engine receives
						// whatever short is set.
						m_nPictureReflectHeightPerc = value;
						if (m_bValidHandle)
						{
							IntPtr handle = Handle;
							Module.abmSetPictureReflectHeightPerc((int)handle, (short)m_nPictureReflectHeightPerc);
							Invalidate(true);
						}
					}
				}
			}
	}

}
