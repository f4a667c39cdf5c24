/*
 * Exposes the button's rendering options as designer-visible properties, each backed by a private
 * field of the class. A setter stores the new value in its field. Only when m_bValidHandle is true
 * does it pass the value, with the window handle cast to int, to the matching Module.abm function
 * and then call Invalidate(true). Colors go through Module.colorref first, and enum values are
 * narrowed to short. Most setters return early when the value is unchanged, but UseAntialiasing,
 * Clickable, PictureTranspFactor and SurfaceTransparentFactor resend on every assignment.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor;

namespace Welnetor
{
	public partial class WelnetorPushButton : Button
	{
		#region Properties
		/// <summary>
		/// The getter returns the cached flag. The setter has no equality check, so assigning the
		/// current value again still calls the renderer and repaints.
		/// </summary>
		[Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface "), Category("Appearance")]
		public bool UseAntialiasing
		{
			get { return m_bUseAntialiasing; }
			set
			{
				m_bUseAntialiasing = value;
				// m_bValidHandle gates every renderer call in these setters. While it is false, an
				// assignment only updates the field and neither calls Module nor repaints.
				if (m_bValidHandle)
				{
					// The flag is sent as a short, 1 for true and 0 for false. Clickable passes an
					// int 1 or 0 instead, and most later boolean properties pass the bool itself.
					Module.abmSetUseAntialiasing((int)Handle, (short)(m_bUseAntialiasing ? 1 : 0));
					// Invalidate(true) also invalidates child controls, so anything hosted inside
					// the button repaints along with its surface.
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Equality between System.Drawing.Color values also compares name and known-color state.
		/// Assigning Color.Red when the field holds the same ARGB built by Color.FromArgb therefore
		/// counts as a change and is resent.
		/// </summary>
		[Description("Sets the container background color"), Category("Appearance")]
		public Color BackColorContainer
		{
			get
			{
				return m_colorContainer;
			}
			set
			{
				if (m_colorContainer != value)
				{
					m_colorContainer = value;
					if (m_bValidHandle)
					{
						// An empty color is replaced by the parent's BackColor only here, inside
						// the valid-handle branch, so the field and the getter then hold the
						// parent's color. For example, with a white parent, setting Color.Empty
						// makes the getter return White. Without a valid handle, the empty value
						// is kept exactly as set.
						if (m_colorContainer.IsEmpty)
							m_colorContainer = Parent.BackColor;
						// SetBackgroundPicture runs after the substitution above and before the
						// color is sent, so by then the field already holds the resolved container
						// color rather than Color.Empty.
						SetBackgroundPicture();
						// Every Color goes through Module.colorref before reaching the renderer. The
						// renderer gets that converted value, not the Color struct itself.
						var colorMarshaled = Module.colorref(m_colorContainer);
						// Each Module.abm function in this file receives the window handle as an
						// int, so Handle is cast from IntPtr at every call.
						Module.abmSetBackColorContainer((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Clickable is resent and repainted on every assignment, even when unchanged, and the
		/// renderer receives the int 1 or 0 rather than the bool.
		/// </summary>
		[Description("Enables/disables the possibility to click the button"), Category("Behavior")]
		public bool Clickable
		{
			get { return m_bClickable; }
			set
			{
				m_bClickable = value;
				if (m_bValidHandle)
				{
					Module.abmSetClickable((int)Handle, m_bClickable ? 1 : 0);
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Only the color is sent here. Visibility and type are separate properties with their own
		/// setters, so changing the color leaves their fields and calls untouched.
		/// </summary>
		[Description("Sets the spotlight color"), Category("Appearance")]
		public Color SpotlightColor
		{
			get
			{
				return m_colorLight;
			}
			set
			{
				if (m_colorLight != value)
				{
					m_colorLight = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorLight);
						Module.abmSetSpotlightColor((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The enum is passed by its numeric value narrowed to short, so the renderer receives the
		/// member's underlying number, not its name.
		/// </summary>
		[Description("Sets the light direction"), Category("Appearance")]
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
		/// Unlike UseAntialiasing, the bool value is passed straight to the renderer call without
		/// conversion to 1 or 0.
		/// </summary>
		[Description("Sets the spotlight visibility"), Category("Appearance")]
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
						Module.abmSetSpotlightVisible((int)Handle, value);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// There is no range check and no equality check. Every assignment, including a repeat or a
		/// negative short, is stored and forwarded as is.
		/// </summary>
		[Description("Sets the transparency factor for pictures"), Category("Appearance")]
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
		/// ShapeHeadFactor and ShapeLineFactor are independent. Setting one sends only its own
		/// value, and a later change to the other triggers a separate call and repaint.
		/// </summary>
		[Description("Sets the factor for the head part of the current shape"), Category("Appearance")]
		public short ShapeHeadFactor
		{
			get { return m_nShapeHeadFactor; }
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

		[Description("Sets the factor for the line part of the current shape"), Category("Appearance")]
		public short ShapeLineFactor
		{
			get { return m_nShapeLineFactor; }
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
		/// Paired with SurfaceTransparentZone, which is sent through its own call. This factor is
		/// resent and repainted on every assignment, even with an unchanged value.
		/// </summary>
		[Description("Sets the control transparency"), Category("Appearance")]
		public short SurfaceTransparentFactor
		{
			get { return m_nSurfaceTransparentFactor; }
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
		/// The flag is stored and sent whatever the current shape is; this setter does not check
		/// which shape is active.
		/// </summary>
		[Description("Sets hard edges for rectangle shape"), Category("Appearance")]
		public bool RectHardEdges
		{
			get { return m_bRectHardEdges; }
			set
			{
				if (m_bRectHardEdges != value)
				{
					m_bRectHardEdges = value;
					if (m_bValidHandle)
					{
						Module.abmSetRectHardEdges((int)Handle, value);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Declared with CategoryAttribute, the full name of the same Category attribute used
		/// elsewhere, so it lands in the same Appearance group in the property grid.
		/// </summary>
		[CategoryAttribute("Appearance"),
		Description("Inverts the surface colors in presence of a special effect")]
		public bool SwapEffectsColors
		{
			get { return m_bSwapEffectsColors; }
			set
			{
				if (m_bSwapEffectsColors != value)
				{
					m_bSwapEffectsColors = value;
					if (m_bValidHandle)
					{
						Module.abmSetSwapEffectsColors((int)Handle, value);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The TranspZones value is cast to short before the call, the same narrowing applied to
		/// the other enum-typed properties.
		/// </summary>
		[Description("Sets the control transparent zone"), Category("Appearance")]
		public TranspZones SurfaceTransparentZone
		{
			get { return m_nSurfaceTransparentZone; }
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

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorGlossyEffectUpper
		{
			get { return m_colorVistaGlossyEffectUpper; }
			set
			{
				if (m_colorVistaGlossyEffectUpper != value)
				{
					// The Vista Aero style properties all follow the same pattern: compare, cache,
					// then convert with Module.colorref and send only when the handle is valid. Colors
					// and opacities are separate properties, so changing a color leaves its paired
					// opacity untouched.
					m_colorVistaGlossyEffectUpper = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlossyEffectUpper);
						Module.abmSetVistaColorGlossyEffectUpper((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Opacity values are plain shorts forwarded without clamping, so any value in the short
		/// range reaches the renderer unchanged.
		/// </summary>
		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEffectUpper
		{
			get { return m_nVistaOpacityGlossyEffectUpper; }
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

		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEffectLower
		{
			get { return m_colorVistaGlossyEffectLower; }
			set
			{
				if (m_colorVistaGlossyEffectLower != value)
				{
					m_colorVistaGlossyEffectLower = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlossyEffectLower);
						Module.abmSetVistaColorGlossyEffectLower((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public short VistaOpacityGlossyEffectLower
		{
			get { return m_nVistaOpacityGlossyEffectLower; }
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

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorOuterBorder
		{
			get { return m_colorVistaOuterBorder; }
			set
			{
				if (m_colorVistaOuterBorder != value)
				{
					m_colorVistaOuterBorder = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaOuterBorder);
						Module.abmSetVistaColorOuterBorder((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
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
						var colorMarshaled = Module.colorref(m_colorVistaInnerBorder);
						Module.abmSetVistaColorInnerBorder((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The pressed-state inner border has its own field, separate from VistaColorInnerBorder,
		/// and setting one never copies into the other.
		/// </summary>
		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
		public Color VistaColorInnerBorderPressed
		{
			get { return m_colorVistaInnerBorderPressed; }
			set
			{
				if (m_colorVistaInnerBorderPressed != value)
				{
					m_colorVistaInnerBorderPressed = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaInnerBorderPressed);
						Module.abmSetVistaColorInnerBorderPressed((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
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
						var colorMarshaled = Module.colorref(m_colorVistaMiddleBorder);
						Module.abmSetVistaColorMiddleBorder((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The emphasis colors come in four variants: upper and lower, each with a pressed
		/// counterpart. Every variant has its own field, its own opacity property and its own
		/// renderer call.
		/// </summary>
		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorGlossyEmphUpper
		{
			get { return m_colorVistaGlossyEmphUpper; }
			set
			{
				if (m_colorVistaGlossyEmphUpper != value)
				{
					m_colorVistaGlossyEmphUpper = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlossyEmphUpper);
						Module.abmSetVistaColorGlossyEmphUpper((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public short VistaOpacityGlossyEmphUpper
		{
			get { return m_nVistaOpacityGlossyEmphUpper; }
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

		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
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
						var colorMarshaled = Module.colorref(m_colorVistaGlossyEmphLower);
						Module.abmSetVistaColorGlossyEmphLower((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEmphLower
		{
			get { return m_nVistaOpacityGlossyEmphLower; }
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

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorGlossyEmphUpperPressed
		{
			get { return m_colorVistaGlossyEmphUpperPressed; }
			set
			{
				if (m_colorVistaGlossyEmphUpperPressed != value)
				{
					m_colorVistaGlossyEmphUpperPressed = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlossyEmphUpperPressed);
						Module.abmSetVistaColorGlossyEmphUpperPressed((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public short VistaOpacityGlossyEmphUpperPressed
		{
			get { return m_nVistaOpacityGlossyEmphUpperPressed; }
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

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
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
						var colorMarshaled = Module.colorref(m_colorVistaGlossyEmphLowerPressed);
						Module.abmSetVistaColorGlossyEmphLowerPressed((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public short VistaOpacityGlossyEmphLowerPressed
		{
			get { return m_nVistaOpacityGlossyEmphLowerPressed; }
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
		/// VistaColorGlowCheckedMouseOver each have their own field, so the checked and mouse-over
		/// glow colors can differ from the normal glow.
		/// </summary>
		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorGlowBack
		{
			get { return m_colorVistaGlowBack; }
			set
			{
				if (m_colorVistaGlowBack != value)
				{
					m_colorVistaGlowBack = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlowBack);
						Module.abmSetVistaColorGlowBack((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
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
						var colorMarshaled = Module.colorref(m_colorVistaGlow);
						Module.abmSetVistaColorGlow((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorGlowChecked
		{
			get { return m_colorVistaGlowChecked; }
			set
			{
				if (m_colorVistaGlowChecked != value)
				{
					m_colorVistaGlowChecked = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlowChecked);
						Module.abmSetVistaColorGlowChecked((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorGlowCheckedMouseOver
		{
			get { return m_colorVistaGlowCheckedMouseOver; }
			set
			{
				if (m_colorVistaGlowCheckedMouseOver != value)
				{
					m_colorVistaGlowCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlowCheckedMouseOver);
						Module.abmSetVistaColorGlowCheckedMouseOver((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The property and its renderer call say BackgroundChecked, while the backing field is
		/// m_colorVistaGlossyChecked. Code reading that field directly gets this property's value.
		/// </summary>
		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorBackgroundChecked
		{
			get { return m_colorVistaGlossyChecked; }
			set
			{
				if (m_colorVistaGlossyChecked != value)
				{
					m_colorVistaGlossyChecked = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlossyChecked);
						Module.abmSetVistaColorBackgroundChecked((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Backed by m_colorVistaGlossyCheckedMouseOver, kept apart from the plain checked color,
		/// so a checked button can show a different background while the mouse is over it.
		/// </summary>
		[Description("Element of the Vista Aero Style"), Category("Appearance")]
		public Color VistaColorBackgroundCheckedMouseOver
		{
			get { return m_colorVistaGlossyCheckedMouseOver; }
			set
			{
				if (m_colorVistaGlossyCheckedMouseOver != value)
				{
					m_colorVistaGlossyCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						var colorMarshaled = Module.colorref(m_colorVistaGlossyCheckedMouseOver);
						Module.abmSetVistaColorBackgroundCheckedMouseOver((int)Handle, colorMarshaled);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// VistaLook is cast to short like the other enum properties. The look and the glossy shape
		/// are sent by separate calls, so switching the look leaves the VistaGlossyShape field as
		/// it is.
		/// </summary>
		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
		public VistaLooks VistaLook
		{
			get { return m_nVistaLook; }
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

		[Description("Element of the Vista Aero Style"), Category("Appearance")]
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
						Module.abmSetVistaGlossyShape((int)Handle, (short)m_nVistaGlossyShape);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Stored and forwarded without range checks. An unchanged value skips both the call and
		/// the repaint.
		/// </summary>
		[Category("Appearance"),
		Description("Element of the Vista Aero Style")]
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
		/// Independent of SpotlightVisible: setting a type while the spotlight is hidden still
		/// stores and sends the type.
		/// </summary>
		[Category("Appearance"),
		Description("Type of spotlight")]
		public SpotlightTypes SpotlightType
		{
			get { return m_nSpotlightType; }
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
		/// Turning reflection off leaves PictureReflectivityPerc and PictureReflectHeightPerc in
		/// their fields. Turning it back on sends only the flag, not the percentages.
		/// </summary>
		[Category("Appearance"),
		Description("Determines if pictures rendered over the button will appear reflected on the button's surface")]
		public bool PictureReflectivityEnabled
		{
			get { return m_bPictureReflectivityEnabled; }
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
		/// Named as a percentage, but it is a short passed through with no clamping. The setter
		/// does not check it against 0 to 100.
		/// </summary>
		[Category("Appearance"),
		Description("Percentage of pictures reflection")]
		public short PictureReflectivityPerc
		{
			get { return m_nPictureReflectivityPerc; }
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
		/// Sent by its own call, separate from PictureReflectivityPerc, so the two percentages are
		/// stored and forwarded independently.
		/// </summary>
		[Description("Percentage of height of pictures reflection"), Category("Appearance")]
		public short PictureReflectHeightPerc
		{
			get { return m_nPictureReflectHeightPerc; }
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
		#endregion
	}
}
