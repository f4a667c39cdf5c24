/*
 * Exposes the checkbox's visual effect settings as designer-visible properties, each backed by a
 * private field and mirrored to a native rendering engine through Module calls keyed by the
 * control's window handle. Every setter writes its field first, and only when m_bValidHandle is
 * true does it push the value to the engine and call Invalidate(true). Most setters return early
 * when the new value equals the stored one, but four of them resend on every assignment. Colours
 * are converted with Module.colorref, enums are sent as their numeric value cast to short, and
 * booleans are sent in whatever form each engine call takes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using ControlEditor;

namespace Welnetor
{
	public partial class WelnetorCheckBox : CheckBox
	{
		#region Properties
		/// <summary>
		/// Enables/disables the use of anti-aliasing algorithms for rendering the button surface 
		/// </summary>
		[
		Category("Appearance"),
		Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")
		]
		public bool UseAntialiasing
		{
			get { return m_bUseAntialiasing; }
			// This setter has no equality check, so assigning the current value again still calls
			// the engine and repaints when the handle is valid.
			set
			{
				m_bUseAntialiasing = value;
				// Until the handle is valid the flag is only stored in the field. This setter
				// makes no engine call and no repaint in that state.
				if (m_bValidHandle)
				{
					// The engine receives the flag as a short, 1 for true and 0 for false, rather
					// than as a bool.
					Module.abmSetUseAntialiasing(
						(int)Handle,
						(short)(m_bUseAntialiasing ? 1 : 0));
					// Invalidate(true) queues a repaint of the control and its child controls, so
					// the new engine setting gets drawn on the next paint.
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets the container background color
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the container background color")
		]
		public Color BackColorContainer
		{
			get { return m_colorContainer; }
			set
			{
				// Color equality compares more than the ARGB value. With Color.Red stored,
				// assigning Color.FromArgb(255, 0, 0) counts as a change, so the field is updated
				// and the colour is sent again.
				if (m_colorContainer != value)
				{
					m_colorContainer = value;
					if (m_bValidHandle)
					{
						// Color.Empty is resolved only on this path, when the handle is valid. The
						// field is overwritten with Parent.BackColor, so the getter then returns
						// the parent's colour instead of Empty. Without a valid handle, Empty
						// stays stored as it was given.
						if (m_colorContainer == Color.Empty)
						{
							m_colorContainer = Parent.BackColor;
						}
						// SetBackgroundPicture runs after the field already holds the resolved
						// colour and before the engine is told about it, so any use of the field
						// inside it sees the final value.
						SetBackgroundPicture();
						// The engine does not take a System.Drawing.Color. Every colour goes
						// through Module.colorref first.
						Module.abmSetBackColorContainer((int)Handle, Module.colorref(m_colorContainer));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Enables/disables the possibility to click the button
		/// </summary>
		[
		Category("Behavior"),
		Description("Enables/disables the possibility to click the button")
		]
		public bool Clickable
		{
			get { return m_bClickable; }
			// This setter is also unguarded: every assignment is stored and, with a valid handle,
			// resent and repainted even if nothing changed.
			set
			{
				m_bClickable = value;
				if (m_bValidHandle)
				{
					// Unlike UseAntialiasing, this engine call takes the flag as an int, 1 for
					// true and 0 for false.
					Module.abmSetClickable((int)Handle, m_bClickable ? 1 : 0);
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets the spotlight color
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the spotlight color")
		]
		public Color SpotlightColor
		{
			get { return m_colorLight; }
			set
			{
				// Equal values return early, so a repeated assignment causes no engine call and no
				// repaint.
				if (m_colorLight != value)
				{
					m_colorLight = value;
					if (m_bValidHandle)
					{
						Module.abmSetSpotlightColor((int)Handle,
							Module.colorref(
							m_colorLight));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the light direction
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the light direction")
		]
		public LightDirections LightDirection
		{
			get { return m_nLightDirection; }
			set
			{
				// Both sides of this comparison are enum values, so the check compares their
				// underlying numbers.
				if (m_nLightDirection != value)
				{
					m_nLightDirection = value;
					if (m_bValidHandle)
					{
						// The engine gets the enum's numeric value cast to short, not the enum
						// type itself.
						Module.abmSetLightDirection((int)Handle, (short)m_nLightDirection);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the spotlight visibility
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the spotlight visibility")
		]
		public bool SpotlightVisible
		{
			get { return m_bSpotlightVisible; }
			set
			{
				// A repeated true or false is ignored here, which keeps toggling code from
				// triggering redundant repaints.
				if (m_bSpotlightVisible != value)
				{
					m_bSpotlightVisible = value;
					if (m_bValidHandle)
					{						
						// The engine call takes a bool. The conditional expression yields exactly
						// value, so the flag is passed through unchanged.
						Module.abmSetSpotlightVisible((int)Handle, value ? true : false);
						Invalidate(true);
					}
				}
			}
		}
		 
		/// <summary>
		/// Sets the transparency factor for pictures
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the transparency factor for pictures")
		]
		public short PictureTranspFactor
		{
			get { return m_nPictureTranspFactor; }
			set
			{
				// This setter has no equality check and no range check. Any short, for example -5
				// or 500, is stored and sent exactly as given on every assignment.
				m_nPictureTranspFactor = value;
				if (m_bValidHandle)
				{
					// value is already a short, so this cast leaves the number as it is.
					Module.abmSetPictureTranspFactor((int)Handle, (short)value);
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets the factor for the head part of the current shape
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the factor for the head part of the current shape")
		]
		public short ShapeHeadFactor
		{
			get { return m_nShapeHeadFactor; }
			set
			{
				// This setter has an equality guard like most here. The short is sent to the
				// engine unchanged, with no clamping in this setter.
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
		/// Sets the factor for the line part of the current shape
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the factor for the line part of the current shape")
		]
		public short ShapeLineFactor
		{
			get { return m_nShapeLineFactor; }
			set
			{
				// ShapeLineFactor follows the same guard-then-send order as ShapeHeadFactor. The
				// two factors are stored and sent independently, and neither setter reads the
				// other field.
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
		/// Sets the control transparency
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the control transparency")
		]
		public short SurfaceTransparentFactor
		{
			get { return m_nSurfaceTransparentFactor; }
			set
			{
				// Like PictureTranspFactor, this setter is unguarded. Setting the same factor
				// twice calls the engine twice and repaints twice when the handle is valid.
				m_nSurfaceTransparentFactor = value;
				if (m_bValidHandle)
				{
					Module.abmSetSurfaceTransparentFactor((int)Handle, value);
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets hard edges for rectangle shape
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets hard edges for rectangle shape")
		]
		public bool RectHardEdges
		{
			get { return m_bRectHardEdges; }
			set
			{
				// Only a real change of the flag reaches the engine. The bool is passed through as
				// is.
				if (m_bRectHardEdges != value)
				{
					m_bRectHardEdges = value;
					if (m_bValidHandle)
					{
                        Module.abmSetRectHardEdges((int)Handle, value ? true : false);
                        Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Inverts the surface colors in presence of a special effect
		/// </summary>
		[
		Category("Appearance"),
		Description("Inverts the surface colors in presence of a special effect")
		]
		public bool SwapEffectsColors
		{
			get { return m_bSwapEffectsColors; }
			set
			{
				// The guard compares against the stored flag, so the first assignment of the
				// default value does nothing.
				if (m_bSwapEffectsColors != value)
				{
					m_bSwapEffectsColors = value;
					if (m_bValidHandle)
					{
                        Module.abmSetSwapEffectsColors((int)Handle, value ? true : false);
                        Invalidate(true);
					}
				}
			}
		}
        
		/// <summary>
		/// Sets the control transparent zone
		/// </summary>
		[
		Category("Appearance"),
		Description("Sets the control transparent zone")
		]
		public TranspZones SurfaceTransparentZone
		{
			get { return m_nSurfaceTransparentZone; }
			set
			{
				// Zones are compared as enum values before anything is sent, so reassigning the
				// current zone is a no-op.
				if (m_nSurfaceTransparentZone != value)
				{
					m_nSurfaceTransparentZone = value;
					if (m_bValidHandle)
					{
						// The enum's numeric value is narrowed to short for the engine call, in
						// the same way as LightDirection.
						Module.abmSetSurfaceTransparentZone(
							(int)Handle,
							(short)value);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style 
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlossyEffectUpper
		{
			get { return m_colorVistaGlossyEffectUpper; }
			set
			{
				// The Vista colour properties below each have their own field and their own engine
				// call, so changing one colour never resends the others.
				if (m_colorVistaGlossyEffectUpper != value)
				{
					m_colorVistaGlossyEffectUpper = value;
					if (m_bValidHandle)
					{
						// Each Vista colour setter follows the same pattern: store the colour,
						// convert it with Module.colorref, send it, then repaint.
						Module.abmSetVistaColorGlossyEffectUpper((int)Handle,
							Module.colorref(
							m_colorVistaGlossyEffectUpper));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		///  Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOpacityGlossyEffectUpper
		{
			get { return m_nVistaOpacityGlossyEffectUpper; }
			set
			{
				// Opacity is compared and stored as a short with no range check, so any value, for
				// example 300, reaches the engine unchanged.
				if (m_nVistaOpacityGlossyEffectUpper != value)
				{
					m_nVistaOpacityGlossyEffectUpper = value;
					if (m_bValidHandle)
					{
						// The call reads the field rather than value. At this point both hold the
						// same number, because the field was assigned just above.
						Module.abmSetVistaOpacityGlossyEffectUpper((int)Handle,
							m_nVistaOpacityGlossyEffectUpper);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlossyEffectLower
		{
			get { return m_colorVistaGlossyEffectLower; }
			set
			{
				// The lower glossy colour is independent of the upper one. Setting one never
				// changes or resends the other.
				if (m_colorVistaGlossyEffectLower != value)
				{
					m_colorVistaGlossyEffectLower = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEffectLower((int)Handle,
							Module.colorref(
							m_colorVistaGlossyEffectLower));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOpacityGlossyEffectLower
		{
			get { return m_nVistaOpacityGlossyEffectLower; }
			set
			{
				// This mirrors the upper opacity setter and sends the stored short as is.
				if (m_nVistaOpacityGlossyEffectLower != value)
				{
					m_nVistaOpacityGlossyEffectLower = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEffectLower((int)Handle,
							m_nVistaOpacityGlossyEffectLower);
						Invalidate(true);
					}
				}
			}
		}
        
		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorOuterBorder
		{
			get { return m_colorVistaOuterBorder; }
			set
			{
				// Each of the three border colours (outer, middle, inner) has its own field and
				// engine call. Changing one does not touch the other two.
				if (m_colorVistaOuterBorder != value)
				{
					m_colorVistaOuterBorder = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorOuterBorder((int)Handle,
							Module.colorref(
							m_colorVistaOuterBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorInnerBorder
		{
			get { return m_colorVistaInnerBorder; }
			set
			{
				if (m_colorVistaInnerBorder != value)
				{
					m_colorVistaInnerBorder = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorInnerBorder((int)Handle,
							Module.colorref(
							m_colorVistaInnerBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorInnerBorderPressed
		{
			get { return m_colorVistaInnerBorderPressed; }
			set
			{
				// The pressed inner border colour is stored separately from VistaColorInnerBorder.
				// Setting one leaves the other field and its engine value unchanged.
				if (m_colorVistaInnerBorderPressed != value)
				{
					m_colorVistaInnerBorderPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorInnerBorderPressed((int)Handle,
							Module.colorref(
							m_colorVistaInnerBorderPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorMiddleBorder
		{
			get { return m_colorVistaMiddleBorder; }
			set
			{
				if (m_colorVistaMiddleBorder != value)
				{
					m_colorVistaMiddleBorder = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorMiddleBorder((int)Handle,
							Module.colorref(
							m_colorVistaMiddleBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlossyEmphUpper
		{
			get { return m_colorVistaGlossyEmphUpper; }
			set
			{
				// Emphasis colours follow the same guard, store, send and repaint order as the
				// other colour properties.
				if (m_colorVistaGlossyEmphUpper != value)
				{
					m_colorVistaGlossyEmphUpper = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphUpper((int)Handle,
							Module.colorref(
							m_colorVistaGlossyEmphUpper));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOpacityGlossyEmphUpper
		{
			get { return m_nVistaOpacityGlossyEmphUpper; }
			set
			{
				// The emphasis opacity is passed through as a short without clamping.
				if (m_nVistaOpacityGlossyEmphUpper != value)
				{
					m_nVistaOpacityGlossyEmphUpper = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphUpper((int)Handle,
							m_nVistaOpacityGlossyEmphUpper);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlossyEmphLower
		{
			get { return m_colorVistaGlossyEmphLower; }
			set
			{
				if (m_colorVistaGlossyEmphLower != value)
				{
					m_colorVistaGlossyEmphLower = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphLower((int)Handle,
							Module.colorref(
							m_colorVistaGlossyEmphLower));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOpacityGlossyEmphLower
		{
			get { return m_nVistaOpacityGlossyEmphLower; }
			set
			{
				// A value equal to the stored one skips the engine call and the repaint.
				if (m_nVistaOpacityGlossyEmphLower != value)
				{
					m_nVistaOpacityGlossyEmphLower = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphLower((int)Handle,
							m_nVistaOpacityGlossyEmphLower);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlossyEmphUpperPressed
		{
			get { return m_colorVistaGlossyEmphUpperPressed; }
			set
			{
				// The pressed variant has its own field, distinct from VistaColorGlossyEmphUpper,
				// and is sent through its own engine call.
				if (m_colorVistaGlossyEmphUpperPressed != value)
				{
					m_colorVistaGlossyEmphUpperPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphUpperPressed((int)Handle,
							Module.colorref(
							m_colorVistaGlossyEmphUpperPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOpacityGlossyEmphUpperPressed
		{
			get { return m_nVistaOpacityGlossyEmphUpperPressed; }
			set
			{
				// The pressed emphasis opacity is stored and sent independently of the unpressed
				// one.
				if (m_nVistaOpacityGlossyEmphUpperPressed != value)
				{
					m_nVistaOpacityGlossyEmphUpperPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphUpperPressed((int)Handle,
							m_nVistaOpacityGlossyEmphUpperPressed);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlossyEmphLowerPressed
		{
			get { return m_colorVistaGlossyEmphLowerPressed; }
			set
			{
				if (m_colorVistaGlossyEmphLowerPressed != value)
				{
					m_colorVistaGlossyEmphLowerPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphLowerPressed((int)Handle,
							Module.colorref(
							m_colorVistaGlossyEmphLowerPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOpacityGlossyEmphLowerPressed
		{
			get { return m_nVistaOpacityGlossyEmphLowerPressed; }
			set
			{
				// This setter uses the same short passthrough as the other opacity setters: no
				// range check, only an equality guard.
				if (m_nVistaOpacityGlossyEmphLowerPressed != value)
				{
					m_nVistaOpacityGlossyEmphLowerPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphLowerPressed((int)Handle,
							m_nVistaOpacityGlossyEmphLowerPressed);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlowBack
		{
			get { return m_colorVistaGlowBack; }
			set
			{
				// The glow background colour is compared with Color equality, so a named colour
				// and its equivalent ARGB value count as different.
				if (m_colorVistaGlowBack != value)
				{
					m_colorVistaGlowBack = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlowBack((int)Handle,
							Module.colorref(
							m_colorVistaGlowBack));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlow
		{
			get { return m_colorVistaGlow; }
			set
			{
				if (m_colorVistaGlow != value)
				{
					m_colorVistaGlow = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlow((int)Handle,
							Module.colorref(
							m_colorVistaGlow));
						Invalidate(true);
					}
				}
			}
		}
        
		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlowChecked
		{
			get { return m_colorVistaGlowChecked; }
			set
			{
				// The checked glow colour is kept in its own field and never derived from
				// VistaColorGlow.
				if (m_colorVistaGlowChecked != value)
				{
					m_colorVistaGlowChecked = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlowChecked((int)Handle,
							Module.colorref(
							m_colorVistaGlowChecked));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlowCheckedMouseOver
		{
			get { return m_colorVistaGlowCheckedMouseOver; }
			set
			{
				// The checked and mouse-over glow colour is a fourth independent glow field, set
				// and sent on its own.
				if (m_colorVistaGlowCheckedMouseOver != value)
				{
					m_colorVistaGlowCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlowCheckedMouseOver((int)Handle,
							Module.colorref(
							m_colorVistaGlowCheckedMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorBackgroundChecked
		{
			get { return m_colorVistaGlossyChecked; }
			set
			{
				// This property is backed by m_colorVistaGlossyChecked, so code that reads that
				// field directly gets this property's value.
				if (m_colorVistaGlossyChecked != value)
				{
					m_colorVistaGlossyChecked = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundChecked((int)Handle,
							Module.colorref(
							m_colorVistaGlossyChecked));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorBackgroundCheckedMouseOver
		{
			get { return m_colorVistaGlossyCheckedMouseOver; }
			set
			{
				// This property is backed by m_colorVistaGlossyCheckedMouseOver. Any other code
				// that reads or writes that field sees or changes this property's value.
				if (m_colorVistaGlossyCheckedMouseOver != value)
				{
					m_colorVistaGlossyCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundCheckedMouseOver((int)Handle,
							Module.colorref(
							m_colorVistaGlossyCheckedMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public VistaLooks VistaLook
		{
			get { return m_nVistaLook; }
			set
			{
				// The look is compared as an enum and only a change is forwarded.
				if (m_nVistaLook != value)
				{
					m_nVistaLook = value;
					if (m_bValidHandle)
					{
						// The engine gets the enum's underlying number cast to short.
						Module.abmSetVistaLook((int)Handle,
							(short)m_nVistaLook);
						Invalidate(true);
					}
				}
			}
		}
                
		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public VistaGlossyShapes VistaGlossyShape
		{
			get { return m_nVistaGlossyShape; }
			set
			{
				if (m_nVistaGlossyShape != value)
				{
					m_nVistaGlossyShape = value;
					if (m_bValidHandle)
					{
						// The shape enum is sent as a short in the same way as VistaLook.
						Module.abmSetVistaGlossyShape((int)Handle,
							(short)m_nVistaGlossyShape);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaGlossySmoothFactor
		{
			get { return m_nVistaGlossySmoothFactor; }
			set
			{
				// The smooth factor is a raw short. This setter has no clamping, so any short
				// reaches the engine as given.
				if (m_nVistaGlossySmoothFactor != value)
				{
					m_nVistaGlossySmoothFactor = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaGlossySmoothFactor((int)Handle,
							m_nVistaGlossySmoothFactor);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Type of spotlight
		/// </summary>
		[
		Category("Appearance"),
		Description("Type of spotlight")
		]
		public SpotlightTypes SpotlightType
		{
			get { return m_nSpotlightType; }
			set
			{
				// Reassigning the current spotlight type is ignored before any engine call.
				if (m_nSpotlightType != value)
				{
					m_nSpotlightType = value;
					if (m_bValidHandle)
					{
						// The enum's numeric value is cast to short for the engine, in the same
						// way as LightDirection.
						Module.abmSetSpotlightType((int)Handle, (short)m_nSpotlightType);
						Invalidate(true);
					}
				}
			}
		}
        
		/// <summary>
		/// Determines if pictures rendered over the button will appear reflected on the button's surface
		/// </summary>
		[
		Category("Appearance"),
		Description("Determines if pictures rendered over the button will appear reflected on the button's surface")
		]
		public bool PictureReflectivityEnabled
		{
			get { return m_bPictureReflectivityEnabled; }
			set
			{
				// Only a real change of the flag reaches the engine. The engine receives the
				// stored bool directly.
				if (m_bPictureReflectivityEnabled != value)
				{
					m_bPictureReflectivityEnabled = value;
					if (m_bValidHandle)
					{
						Module.abmSetPictureReflectivityEnabled(
							(int)Handle,
							m_bPictureReflectivityEnabled);
						Invalidate(true);
					}
				}
			}
		}

			/// <summary>
		/// Percentage of pictures reflection
		/// </summary>
		[
		Category("Appearance"),
		Description("Percentage of pictures reflection")
		]
		public short PictureReflectivityPerc
		{
			get { return m_nPictureReflectivityPerc; }
			set
			{
				// The value is named as a percentage but is not clamped here. For example, 150
				// would be stored and sent as 150.
				if (m_nPictureReflectivityPerc != value)
				{
					m_nPictureReflectivityPerc = value;
					if (m_bValidHandle)
					{
						Module.abmSetPictureReflectivityPerc((int)Handle,
							m_nPictureReflectivityPerc);
						Invalidate(true);
					}
				}
			}
		}
        
		/// <summary>
		/// Percentage of height of pictures reflection
		/// </summary>
		[
		Category("Appearance"),
		Description("Percentage of height of pictures reflection")
		]
		public short PictureReflectHeightPerc
		{
			get { return m_nPictureReflectHeightPerc; }
			set
			{
				// The height percentage has the same guard and the same lack of range check as
				// PictureReflectivityPerc.
				if (m_nPictureReflectHeightPerc != value)
				{
					m_nPictureReflectHeightPerc = value;
					if (m_bValidHandle)
					{
						// The engine gets the stored short unchanged, and Invalidate(true) then
						// queues the repaint.
						Module.abmSetPictureReflectHeightPerc((int)Handle,
							m_nPictureReflectHeightPerc);
						Invalidate(true);
					}
				}
			}
		}
		#endregion Properties
	}
}
