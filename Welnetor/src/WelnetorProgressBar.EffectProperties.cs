/*
 * Exposes the rendering options of a Button-derived control as designer-visible properties and
 * passes each change on to a native rendering engine reached through Module. Every setter takes
 * the same path: it updates its backing field, and only when m_bValidHandle is set does it pass
 * the window handle and the converted value to the matching Module.abmSet call, then call
 * Invalidate(true) so the control and its child controls repaint. While the handle is not valid,
 * only the field changes, so a getter can report a value the engine has not been given yet. Most
 * setters return early when the new value equals the stored one, but UseAntialiasing, Clickable,
 * PictureTranspFactor and SurfaceTransparentFactor resend every time. Enums reach the engine as
 * their numeric value cast to short, and booleans go either as 1/0 numbers or as bool, depending
 * on the engine call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Welnetor
{
		public partial class WelnetorProgressBar : Button
		{
			/// <summary>
			/// Category and Description decide where this property appears in the designer's
			/// property grid and what help text it shows there. This setter has no equality check,
			/// so assigning the current value again still makes the engine call and forces a
			/// repaint. The flag goes to the engine as a short, with true as 1 and false as 0.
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
					// Reading Control.Handle creates the window if it does not exist yet, so this
					// flag check keeps the engine call and the handle access from running before
					// the handle is marked valid.
					if (m_bValidHandle)
					{
						// The explicit IntPtr-to-int cast throws OverflowException in a 64-bit
						// process if the handle value does not fit in 32 bits. Every engine call
						// in this file uses the same cast.
						Module.abmSetUseAntialiasing((int)Handle, (short)((m_bUseAntialiasing) ? 1 : 0));
						// Invalidate(true) marks the control and its children for repainting.
						// Windows merges pending invalidations, so several property changes made
						// before the next paint still produce one redraw.
						Invalidate(true);
					}
				}
			}


			/// <summary>
			/// Setting Color.Empty while the handle is valid does not keep Empty. It is replaced by
			/// the parent's BackColor, so the getter then reports the parent's colour. With no
			/// valid handle, Empty is stored as it is.
			/// </summary>
			[Category("Appearance"), Description("Sets the container background color")]
			public Color BackColorContainer
			{
				get
				{
					return m_colorContainer;
				}
				set
				{
				  // Color equality compares the name and known-colour state as well as ARGB. For
				  // example, Color.Red and Color.FromArgb(255, 0, 0) count as different here, so
				  // switching between them stores the new value and resends it.
				  if (this.m_colorContainer != value)
				  {
				    this.m_colorContainer = value;
				    if (this.m_bValidHandle)
				    {
				      // Parent must be non-null when this branch runs, because reading its
				      // BackColor on a null Parent throws NullReferenceException.
				      if (this.m_colorContainer.IsEmpty)
				      {
				        this.m_colorContainer = this.Parent.BackColor;
				      }
				      // SetBackgroundPicture runs after the empty-colour substitution and before
				      // the engine call, so m_colorContainer already holds the final colour at
				      // that point.
				      this.SetBackgroundPicture();
				      // Module.colorref turns the Color into the engine's colour format; every colour
				      // setter sends colours through it.
				      Module.abmSetBackColorContainer((int)this.Handle, Module.colorref(this.m_colorContainer));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// Clickable resends on every assignment, like UseAntialiasing. It differs only in
			/// sending 1/0 as an int rather than a short.
			/// </summary>
			[Category("Behavior"), Description("Enables/disables the possibility to click the button")]
			public bool Clickable
			{
				get
				{
					return m_bClickable;
				}
				set
				{
					m_bClickable = value;
					if (m_bValidHandle)
					{
						Module.abmSetClickable((int)Handle, (m_bClickable) ? 1 : 0);
						Invalidate(true);
					}
				}
			}
			/// <summary>
			/// SpotlightColor follows the skip-when-equal pattern, so reassigning an identical
			/// Color causes neither an engine call nor a repaint.
			/// </summary>
			[Category("Appearance"), Description("Sets the spotlight color")]
			public Color SpotlightColor
			{
				get
				{
					return m_colorLight;
				}
				set
				{
				  if (this.m_colorLight != value)
				  {
				    this.m_colorLight = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetSpotlightColor((int)this.Handle, Module.colorref(this.m_colorLight));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// The engine receives the numeric value of the LightDirections member cast to short,
			/// so renumbering that enum changes what the engine is told.
			/// </summary>
			[Category("Appearance"), Description("Sets the light direction")]
			public LightDirections LightDirection
			{
				get
				{
					return m_nLightDirection;
				}
				set
				{
					if (m_nLightDirection != value)
					{
						m_nLightDirection = value;
						if (m_bValidHandle)
						{
							Module.abmSetLightDirection((int)Handle, (short)m_nLightDirection);
							Invalidate(true);
						}
					}
				}
			}

			/// <summary>
			/// SpotlightVisible changes only the stored flag. Whether the spotlight is drawn, and
			/// in which colour and type, is decided by the engine from this flag together with
			/// SpotlightColor and SpotlightType.
			/// </summary>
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
							// (byte)(value ? 1 : 0) != 0 always equals value: true gives 1, and 1
							// != 0 is true; false gives 0, and 0 != 0 is false. The engine
							// therefore gets a bool here, not the 1/0 number that UseAntialiasing
							// sends.
							Module.abmSetSpotlightVisible((int)Handle, (byte)((value) ? 1 : 0) != 0);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// There is no equality check and no range check, so any short, negatives included, is
			/// stored and passed to the engine unchanged on every assignment.
			/// </summary>
			[Category("Appearance"), Description("Sets the transparency factor for pictures")]
			public short PictureTranspFactor
			{
				get
				{
					return m_nPictureTranspFactor;
				}
				set
				{
					m_nPictureTranspFactor = value;
					if (m_bValidHandle)
					{
						Module.abmSetPictureTranspFactor((int)Handle, value);
						Invalidate(true);
					}
				}
			}

			/// <summary>
			/// ShapeHeadFactor is skipped when unchanged and otherwise passed to the engine
			/// unclamped. Any limits on the factor are not enforced by this setter.
			/// </summary>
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
						m_nShapeHeadFactor = value;
						if (m_bValidHandle)
						{
							Module.abmSetShapeHeadFactor((int)Handle, value);
							Invalidate(true);
						}
					}
				}
			}

			/// <summary>
			/// ShapeLineFactor mirrors ShapeHeadFactor: same short type, same skip-when-equal
			/// check, and a separate engine call for the line part.
			/// </summary>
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
							Module.abmSetShapeLineFactor((int)Handle, value);
							Invalidate(true);
						}
					}
				}
			}

			/// <summary>
			/// SurfaceTransparentFactor, like PictureTranspFactor, resends even when the value is
			/// unchanged and applies no range check before the engine call.
			/// </summary>
			[Category("Appearance"), Description("Sets the control transparency")]
			public short SurfaceTransparentFactor
			{
				get
				{
					return m_nSurfaceTransparentFactor;
				}
				set
				{
					m_nSurfaceTransparentFactor = value;
					if (m_bValidHandle)
					{
						Module.abmSetSurfaceTransparentFactor((int)Handle, value);
						Invalidate(true);
					}
				}
			}

			/// <summary>
			/// RectHardEdges uses the same bool conversion as SpotlightVisible, so the engine
			/// receives exactly the assigned bool.
			/// </summary>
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
							Module.abmSetRectHardEdges((int)Handle, (byte)((value) ? 1 : 0) != 0);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// SwapEffectsColors also sends a plain bool produced by the 1/0-then-compare
			/// expression. It is skipped when unchanged.
			/// </summary>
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
							Module.abmSetSwapEffectsColors((int)Handle, (byte)((value) ? 1 : 0) != 0);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// SurfaceTransparentZone sends the TranspZones member's numeric value as a short. The
			/// zone is kept in its own property, apart from the SurfaceTransparentFactor amount.
			/// </summary>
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
							Module.abmSetSurfaceTransparentZone((int)Handle, (short)value);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// Each glossy-effect colour has a separate opacity property, and the two go to the
			/// engine in separate calls. Setting both before a paint still yields one redraw,
			/// because the invalidations merge.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEffectUpper
			{
				get
				{
					return m_colorVistaGlossyEffectUpper;
				}
				set
				{
				  // The glossy, border, glow and checked colours all follow the same pattern: skip
				  // when equal, store, then send through Module.colorref only once the handle is valid.
				  if (this.m_colorVistaGlossyEffectUpper != value)
				  {
				    this.m_colorVistaGlossyEffectUpper = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlossyEffectUpper((int)this.Handle, Module.colorref(this.m_colorVistaGlossyEffectUpper));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			/// <summary>
			/// The opacity is passed as the stored short with no clamping. Whatever the engine does
			/// with out-of-range values is outside this setter.
			/// </summary>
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
							Module.abmSetVistaOpacityGlossyEffectUpper((int)Handle, m_nVistaOpacityGlossyEffectUpper);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// VistaColorGlossyEffectLower is the lower counterpart of the upper glossy colour. It
			/// has its own field and engine call, so the two halves can differ.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEffectLower
			{
				get
				{
					return m_colorVistaGlossyEffectLower;
				}
				set
				{
				  if (this.m_colorVistaGlossyEffectLower != value)
				  {
				    this.m_colorVistaGlossyEffectLower = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlossyEffectLower((int)this.Handle, Module.colorref(this.m_colorVistaGlossyEffectLower));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			/// <summary>
			/// VistaOpacityGlossyEffectLower pairs with VistaColorGlossyEffectLower in the same way
			/// the upper opacity pairs with the upper colour.
			/// </summary>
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
							Module.abmSetVistaOpacityGlossyEffectLower((int)Handle, m_nVistaOpacityGlossyEffectLower);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// The outer, inner and middle border colours are three independent fields, each sent
			/// through its own engine call. Changing one leaves the others untouched.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorOuterBorder
			{
				get
				{
					return m_colorVistaOuterBorder;
				}
				set
				{
				  if (this.m_colorVistaOuterBorder != value)
				  {
				    this.m_colorVistaOuterBorder = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorOuterBorder((int)this.Handle, Module.colorref(this.m_colorVistaOuterBorder));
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
				  if (this.m_colorVistaInnerBorder != value)
				  {
				    this.m_colorVistaInnerBorder = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorInnerBorder((int)this.Handle, Module.colorref(this.m_colorVistaInnerBorder));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// VistaColorInnerBorderPressed gives the inner border a separate colour for the
			/// pressed state. Setting it does not change VistaColorInnerBorder.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorInnerBorderPressed
			{
				get
				{
					return m_colorVistaInnerBorderPressed;
				}
				set
				{
				  if (this.m_colorVistaInnerBorderPressed != value)
				  {
				    this.m_colorVistaInnerBorderPressed = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorInnerBorderPressed((int)this.Handle, Module.colorref(this.m_colorVistaInnerBorderPressed));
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
				  if (this.m_colorVistaMiddleBorder != value)
				  {
				    this.m_colorVistaMiddleBorder = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorMiddleBorder((int)this.Handle, Module.colorref(this.m_colorVistaMiddleBorder));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// The emphasis colours and opacities come in four pairs: upper, lower, upper pressed
			/// and lower pressed. Each member of a pair is stored and sent on its own.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEmphUpper
			{
				get
				{
					return m_colorVistaGlossyEmphUpper;
				}
				set
				{
				  if (this.m_colorVistaGlossyEmphUpper != value)
				  {
				    this.m_colorVistaGlossyEmphUpper = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlossyEmphUpper((int)this.Handle, Module.colorref(this.m_colorVistaGlossyEmphUpper));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// VistaOpacityGlossyEmphUpper is sent unclamped after the equality check, like the
			/// other opacity setters.
			/// </summary>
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
							Module.abmSetVistaOpacityGlossyEmphUpper((int)Handle, m_nVistaOpacityGlossyEmphUpper);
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
				  if (this.m_colorVistaGlossyEmphLower != value)
				  {
				    this.m_colorVistaGlossyEmphLower = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlossyEmphLower((int)this.Handle, Module.colorref(this.m_colorVistaGlossyEmphLower));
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
							Module.abmSetVistaOpacityGlossyEmphLower((int)Handle, m_nVistaOpacityGlossyEmphLower);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// The pressed variants are separate fields from the normal emphasis colours, so
			/// setting VistaColorGlossyEmphUpper leaves this value as it was.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlossyEmphUpperPressed
			{
				get
				{
					return m_colorVistaGlossyEmphUpperPressed;
				}
				set
				{
				  if (this.m_colorVistaGlossyEmphUpperPressed != value)
				  {
				    this.m_colorVistaGlossyEmphUpperPressed = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlossyEmphUpperPressed((int)this.Handle, Module.colorref(this.m_colorVistaGlossyEmphUpperPressed));
				      this.Invalidate(true);
				    }
				  }
				}
			}
			
			/// <summary>
			/// VistaOpacityGlossyEmphUpperPressed follows the opacity pattern: skip when equal,
			/// store, then send the raw short.
			/// </summary>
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
							Module.abmSetVistaOpacityGlossyEmphUpperPressed((int)Handle, m_nVistaOpacityGlossyEmphUpperPressed);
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
				  if (this.m_colorVistaGlossyEmphLowerPressed != value)
				  {
				    this.m_colorVistaGlossyEmphLowerPressed = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlossyEmphLowerPressed((int)this.Handle, Module.colorref(this.m_colorVistaGlossyEmphLowerPressed));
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
							Module.abmSetVistaOpacityGlossyEmphLowerPressed((int)Handle, m_nVistaOpacityGlossyEmphLowerPressed);
							Invalidate(true);
						}
					}
				}
			}

			/// <summary>
			/// VistaColorGlowBack, VistaColorGlow, VistaColorGlowChecked and
			/// VistaColorGlowCheckedMouseOver are four independent colours. Each setter updates
			/// only its own field and engine call.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlowBack
			{
				get
				{
					return m_colorVistaGlowBack;
				}
				set
				{
				  if (this.m_colorVistaGlowBack != value)
				  {
				    this.m_colorVistaGlowBack = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlowBack((int)this.Handle, Module.colorref(this.m_colorVistaGlowBack));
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
				  if (this.m_colorVistaGlow != value)
				  {
				    this.m_colorVistaGlow = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlow((int)this.Handle, Module.colorref(this.m_colorVistaGlow));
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
				  if (this.m_colorVistaGlowChecked != value)
				  {
				    this.m_colorVistaGlowChecked = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlowChecked((int)this.Handle, Module.colorref(this.m_colorVistaGlowChecked));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// VistaColorGlowCheckedMouseOver pairs with VistaColorGlowChecked for the checked
			/// state under the mouse pointer.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorGlowCheckedMouseOver
			{
				get
				{
					return m_colorVistaGlowCheckedMouseOver;
				}
				set
				{
				  if (this.m_colorVistaGlowCheckedMouseOver != value)
				  {
				    this.m_colorVistaGlowCheckedMouseOver = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorGlowCheckedMouseOver((int)this.Handle, Module.colorref(this.m_colorVistaGlowCheckedMouseOver));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// The backing field here is m_colorVistaGlossyChecked, not a field named after the
			/// property. Any code that reads that field sees the value assigned through
			/// VistaColorBackgroundChecked.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorBackgroundChecked
			{
				get
				{
					return m_colorVistaGlossyChecked;
				}
				set
				{
				  if (this.m_colorVistaGlossyChecked != value)
				  {
				    this.m_colorVistaGlossyChecked = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorBackgroundChecked((int)this.Handle, Module.colorref(this.m_colorVistaGlossyChecked));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// Likewise, VistaColorBackgroundCheckedMouseOver reads and writes
			/// m_colorVistaGlossyCheckedMouseOver.
			/// </summary>
			[Category("Appearance"), Description("Element of the Vista Aero Style")]
			public Color VistaColorBackgroundCheckedMouseOver
			{
				get
				{
					return m_colorVistaGlossyCheckedMouseOver;
				}
				set
				{
				  if (this.m_colorVistaGlossyCheckedMouseOver != value)
				  {
				    this.m_colorVistaGlossyCheckedMouseOver = value;
				    if (this.m_bValidHandle)
				    {
				      Module.abmSetVistaColorBackgroundCheckedMouseOver((int)this.Handle, Module.colorref(this.m_colorVistaGlossyCheckedMouseOver));
				      this.Invalidate(true);
				    }
				  }
				}
			}

			/// <summary>
			/// VistaLook sends the VistaLooks member's numeric value as a short, so the enum's
			/// numbering is part of the contract with the engine.
			/// </summary>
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
							Module.abmSetVistaLook((int)Handle, (short)m_nVistaLook);
							Invalidate(true);
						}
					}
				}
			}

			/// <summary>
			/// VistaGlossyShape is converted the same way: the VistaGlossyShapes value is cast to
			/// short before the engine call.
			/// </summary>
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
							Module.abmSetVistaGlossyShape((int)Handle, (short)m_nVistaGlossyShape);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// The smoothing factor is a raw short, passed without any range check once the
			/// equality check shows it has changed.
			/// </summary>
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
							Module.abmSetVistaGlossySmoothFactor((int)Handle, m_nVistaGlossySmoothFactor);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// SpotlightType selects the kind of spotlight as a short-cast SpotlightTypes value.
			/// Colour and visibility are set separately, through SpotlightColor and
			/// SpotlightVisible.
			/// </summary>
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
							Module.abmSetSpotlightType((int)Handle, (short)m_nSpotlightType);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// PictureReflectivityEnabled passes the stored bool straight to the engine, with none
			/// of the 1/0 conversion other boolean setters use.
			/// </summary>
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
							Module.abmSetPictureReflectivityEnabled((int)Handle, m_bPictureReflectivityEnabled);
							Invalidate(true);
						}
					}
				}
			}
			
			/// <summary>
			/// Despite the percentage in its description, the setter does not limit the value to
			/// 0–100. Any short that differs from the stored one is sent as it is.
			/// </summary>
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
						m_nPictureReflectivityPerc = value;
						if (m_bValidHandle)
						{
							Module.abmSetPictureReflectivityPerc((int)Handle, m_nPictureReflectivityPerc);
							Invalidate(true);
						}
					}
				}
			}
		
			/// <summary>
			/// The height percentage likewise is not limited to 0–100, and it is set independently
			/// of PictureReflectivityPerc and PictureReflectivityEnabled.
			/// </summary>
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
						m_nPictureReflectHeightPerc = value;
						if (m_bValidHandle)
						{
							Module.abmSetPictureReflectHeightPerc((int)Handle, m_nPictureReflectHeightPerc);
							Invalidate(true);
						}
					}
				}
			}
	}

}
