/*
 * Exposes the radio button's rendering options and its Clickable flag as designer-visible
 * properties, each backed by a private field and mirrored into a native module. Every setter
 * follows the same path: it stores the value, and only while m_bValidHandle is true it passes the
 * value to the matching Module.abmSet call, keyed by the window handle as an integer, and then
 * repaints the control with Invalidate(true). Colours are converted with Module.colorref and enums
 * are cast to short. UseAntialiasing and Clickable turn their booleans into 1 or 0 shorts, and
 * every other value is passed through unchanged. Most setters return early when the new value
 * equals the stored one, but UseAntialiasing, PictureTranspFactor, SurfaceTransparentFactor and
 * Clickable resend on every assignment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Welnetor
{
	// WelnetorRadioButton

	public partial class WelnetorRadioButton : RadioButton
	{

		#region Appearance

		/// <summary>
		/// Enables/disables the use of anti-aliasing algorithms for rendering the button surface</summary>
		[Category("Appearance")]
		[Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
		public bool UseAntialiasing
		{
			// The getter returns the stored field, not a value read back from the native module,
			// so it reports the last assignment even before the handle is valid.
			get { return m_bUseAntialiasing; }
			set
			{
				// There is no equality check, so assigning the current value again still makes a
				// native call and a full repaint whenever the handle is valid.
				m_bUseAntialiasing = value;
				if (m_bValidHandle)
				{
					// The native setter takes a short flag here, so true is sent as 1 and false as
					// 0. SpotlightVisible and the other boolean properties pass the bool itself
					// instead.
					Module.abmSetUseAntialiasing(Handle.ToInt32(),m_bUseAntialiasing?(short)1:(short)0);
					// Invalidate(true) also invalidates child controls, so the new rendering
					// option is applied to the whole control tree on the next paint, not only to
					// this button's own surface.
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets the container background color</summary>
		[Category("Appearance")]
		[Description("Sets the container background color")]
		public Color BackColorContainer
		{
			// This can still return Color.Empty if Empty was assigned while the handle was not
			// valid, because the substitution with the parent colour happens only inside the
			// handle branch.
			get { return m_colorContainer; }
			set
			{
				// System.Drawing Color equality compares the named state as well as the ARGB
				// value. For example, Color.Red and Color.FromArgb(255,0,0) count as different, so
				// switching from one to the other still reaches the native call.
				if (m_colorContainer != value)
				{
					m_colorContainer = value;
					if (m_bValidHandle)
					{
						// An empty colour is replaced by the parent's background colour before
						// anything is sent, so the native module never receives Empty. Trace:
						// assigning Empty stores Empty and then overwrites it with
						// Parent.BackColor. Assigning Empty again compares Empty against that
						// parent colour, finds them unequal and repeats the substitution, which
						// picks up any later change to the parent's colour.
						if (m_colorContainer.IsEmpty) m_colorContainer=Parent.BackColor;
						// SetBackgroundPicture runs after the field holds its final colour and
						// before the native colour update, so it sees the substituted parent
						// colour rather than Empty.
						SetBackgroundPicture();
						// Colours go to the native module through Module.colorref rather than as a
						// System.Drawing.Color.
						Module.abmSetBackColorContainer(Handle.ToInt32(),Module.colorref(m_colorContainer));
						// The repaint comes last, after both the background picture and the native
						// colour have been updated, so the next paint uses the new container
						// colour.
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the spotlight color</summary>
		[Category("Appearance")]
		[Description("Sets the spotlight color")]
		public Color SpotlightColor
		{
			get { return m_colorLight; }
			set
			{
				if (m_colorLight != value)
				{
					// The field is updated even when no handle exists yet, so the getter reflects
					// the assignment at once while the native side is left unchanged.
					m_colorLight = value;
					if (m_bValidHandle)
					{
						// Sent through Module.colorref, like every colour property in this class.
						Module.abmSetSpotlightColor(Handle.ToInt32(),Module.colorref(m_colorLight));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the light direction</summary>
		[Category("Appearance")]
		[Description("Sets the light direction")]
		public LightDirections LightDirection
		{
			// Reads back the enum value exactly as assigned; the setter never validates it against
			// the defined members of LightDirections.
			get { return m_nLightDirection; }
			set
			{
				if (m_nLightDirection != value) 
				{
					m_nLightDirection = value; 
					if (m_bValidHandle)
					{
						// Casting to short sends the enum's underlying number, which is the only
						// form in which the native module receives the direction.
						Module.abmSetLightDirection(Handle.ToInt32(),(short)m_nLightDirection); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the spotlight visibility</summary>
		[Category("Appearance")]
		[Description("Sets the spotlight visibility")]
		public bool SpotlightVisible
		{
			get { return m_bSpotlightVisible; }
			set
			{
				if (m_bSpotlightVisible != value) 
				{
					m_bSpotlightVisible = value; 
					if (m_bValidHandle)
					{
						// The bool is passed straight to the native call here, unlike
						// UseAntialiasing and Clickable, which convert it to a 1 or 0 short first.
						Module.abmSetSpotlightVisible(Handle.ToInt32(),value); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the transparency factor for pictures</summary>
		[Category("Appearance")]
		[Description("Sets the transparency factor for pictures")]
		public short PictureTranspFactor
		{
			get { return m_nPictureTranspFactor; }
			set
			{
				// Like UseAntialiasing, this has no equality check, so repeating the same factor
				// still triggers a native call and a repaint.
				m_nPictureTranspFactor = value; 
				if (m_bValidHandle)
				{
					// There is no range check on the short. A value such as 300 or -5 reaches the
					// native module exactly as assigned, so any limit on the factor lies outside
					// this setter.
					Module.abmSetPictureTranspFactor(Handle.ToInt32(),value); 
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets the factor for the head part of the current shape</summary>
		[Category("Appearance")]
		[Description("Sets the factor for the head part of the current shape")]
		public short ShapeHeadFactor
		{
			get { return m_nShapeHeadFactor; }
			set
			{
				// Assigning the factor it already holds returns here without a native call or a
				// repaint.
				if (m_nShapeHeadFactor != value) 
				{
					m_nShapeHeadFactor = value; 
					if (m_bValidHandle)
					{
						// The short is forwarded unchanged, with no clamping, so whatever range
						// the head factor accepts is decided on the native side.
						Module.abmSetShapeHeadFactor(Handle.ToInt32(),value); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the factor for the line part of the current shape</summary>
		[Category("Appearance")]
		[Description("Sets the factor for the line part of the current shape")]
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
						// The line factor is sent independently of the head factor; setting one
						// never resends the other.
						Module.abmSetShapeLineFactor(Handle.ToInt32(),value); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the control transparency</summary>
		[Category("Appearance")]
		[Description("Sets the control transparency")]
		public short SurfaceTransparentFactor
		{
			get { return m_nSurfaceTransparentFactor; }
			set
			{
				// No equality check here either, so each assignment with a valid handle costs a
				// native call and a full repaint.
				m_nSurfaceTransparentFactor = value; 
				if (m_bValidHandle)
				{
					// The transparency factor is forwarded as a raw short, with the same lack of
					// range checks as PictureTranspFactor.
					Module.abmSetSurfaceTransparentFactor(Handle.ToInt32(),value); 
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Sets hard edges for rectangle shape</summary>
		[Category("Appearance")]
		[Description("Sets hard edges for rectangle shape")]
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
						// The bool is passed through unchanged to the native call.
						Module.abmSetRectHardEdges(Handle.ToInt32(),value); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Inverts the surface colors in presence of a special effect</summary>
		[Category("Appearance")]
		[Description("Inverts the surface colors in presence of a special effect")]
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
						// A change reaches the native module only while the handle is valid;
						// otherwise just the field records it.
						Module.abmSetSwapEffectsColors(Handle.ToInt32(),value); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sets the control transparent zone</summary>
		[Category("Appearance")]
		[Description("Sets the control transparent zone")]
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
						// The TranspZones value is cast to its underlying number as a short before
						// the native call, like the other enum properties.
						Module.abmSetSurfaceTransparentZone(Handle.ToInt32(),(short)value); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEffectUpper
		{
			get { return m_colorVistaGlossyEffectUpper; }
			set
			{
				// Each Vista colour and its opacity are separate properties and fields. Changing
				// the colour here leaves m_nVistaOpacityGlossyEffectUpper and its native value
				// untouched.
				if (m_colorVistaGlossyEffectUpper != value)
				{
					m_colorVistaGlossyEffectUpper = value;
					if (m_bValidHandle)
					{
						// Like every colour property in this class, the value is sent through
						// Module.colorref rather than as a System.Drawing.Color.
						Module.abmSetVistaColorGlossyEffectUpper(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyEffectUpper));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The stored field is passed rather than value, but it has just been
						// assigned, so both hold the same number at this point.
						Module.abmSetVistaOpacityGlossyEffectUpper(Handle.ToInt32(),m_nVistaOpacityGlossyEffectUpper); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorGlossyEffectLower(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyEffectLower));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The lower opacity is forwarded as a raw short with no range check,
						// matching the upper opacity setter.
						Module.abmSetVistaOpacityGlossyEffectLower(Handle.ToInt32(),m_nVistaOpacityGlossyEffectLower); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The outer, middle and inner border colours each have their own field and
						// native setter, so changing one never resends the others.
						Module.abmSetVistaColorOuterBorder(Handle.ToInt32(),Module.colorref(m_colorVistaOuterBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorInnerBorder(Handle.ToInt32(),Module.colorref(m_colorVistaInnerBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The pressed inner border colour goes through a separate native call from
						// VistaColorInnerBorder, so the normal and pressed colours can be set
						// independently.
						Module.abmSetVistaColorInnerBorderPressed(Handle.ToInt32(),Module.colorref(m_colorVistaInnerBorderPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorMiddleBorder(Handle.ToInt32(),Module.colorref(m_colorVistaMiddleBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The colour is forwarded only when it differs from the stored one by
						// Color equality, so assigning the same named colour twice leaves the
						// native side untouched.
						Module.abmSetVistaColorGlossyEmphUpper(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyEmphUpper));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaOpacityGlossyEmphUpper(Handle.ToInt32(),m_nVistaOpacityGlossyEmphUpper); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorGlossyEmphLower(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyEmphLower));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaOpacityGlossyEmphLower(Handle.ToInt32(),m_nVistaOpacityGlossyEmphLower); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The pressed variant of the upper emphasis colour is stored in its own
						// field and is sent separately from the unpressed one.
						Module.abmSetVistaColorGlossyEmphUpperPressed(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyEmphUpperPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaOpacityGlossyEmphUpperPressed(Handle.ToInt32(),m_nVistaOpacityGlossyEmphUpperPressed); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorGlossyEmphLowerPressed(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyEmphLowerPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The lower pressed opacity is forwarded unchanged as a short, like the
						// other opacity values.
						Module.abmSetVistaOpacityGlossyEmphLowerPressed(Handle.ToInt32(),m_nVistaOpacityGlossyEmphLowerPressed); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorGlowBack(Handle.ToInt32(),Module.colorref(m_colorVistaGlowBack));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorGlow(Handle.ToInt32(),Module.colorref(m_colorVistaGlow));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The checked glow colour has its own native setter, separate from
						// VistaColorGlow and from the checked mouse-over colour.
						Module.abmSetVistaColorGlowChecked(Handle.ToInt32(),Module.colorref(m_colorVistaGlowChecked));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						Module.abmSetVistaColorGlowCheckedMouseOver(Handle.ToInt32(),Module.colorref(m_colorVistaGlowCheckedMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public Color VistaColorBackgroundChecked
		{
			get { return m_colorVistaGlossyChecked; }
			set
			{
				if (m_colorVistaGlossyChecked != value)
				{
					// The property stores into m_colorVistaGlossyChecked, and the getter reads the
					// same field, so the value round-trips while the native call is
					// abmSetVistaColorBackgroundChecked.
					m_colorVistaGlossyChecked = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundChecked(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyChecked));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public Color VistaColorBackgroundCheckedMouseOver
		{
			get { return m_colorVistaGlossyCheckedMouseOver; }
			set
			{
				if (m_colorVistaGlossyCheckedMouseOver != value)
				{
					// The checked mouse-over background is kept in
					// m_colorVistaGlossyCheckedMouseOver, which is the same field the getter above
					// returns.
					m_colorVistaGlossyCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundCheckedMouseOver(Handle.ToInt32(),Module.colorref(m_colorVistaGlossyCheckedMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The VistaLooks value reaches the native module only as its underlying
						// number cast to short.
						Module.abmSetVistaLook(Handle.ToInt32(),(short)m_nVistaLook); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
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
						// The glossy shape enum is cast to short the same way, and the number is
						// sent with no check against the defined members.
						Module.abmSetVistaGlossyShape(Handle.ToInt32(),(short)m_nVistaGlossyShape); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Element of the Vista Aero Style</summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaGlossySmoothFactor
		{
			get { return m_nVistaGlossySmoothFactor; }
			set
			{
				if (m_nVistaGlossySmoothFactor != value) 
				{
					m_nVistaGlossySmoothFactor = value;
					if (m_bValidHandle)
					{
						// The smoothing factor is forwarded as a raw short with no clamping in
						// this setter.
						Module.abmSetVistaGlossySmoothFactor(Handle.ToInt32(),m_nVistaGlossySmoothFactor); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Type of spotlight</summary>
		[Category("Appearance")]
		[Description("Type of spotlight")]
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
						// The SpotlightTypes value is cast to short. It is stored separately from
						// SpotlightVisible and SpotlightColor, so setting one never resends the
						// others.
						Module.abmSetSpotlightType(Handle.ToInt32(),(short)m_nSpotlightType); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Determines if pictures rendered over the button will appear reflected on the button's surface
		/// </summary>
		[Category("Appearance")]
		[Description("Determines if pictures rendered over the button will appear reflected on the button's surface")]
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
						// The stored bool is passed directly, and it equals value because it has
						// just been assigned.
						Module.abmSetPictureReflectivityEnabled(Handle.ToInt32(),m_bPictureReflectivityEnabled); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Percentage of pictures reflection
		/// </summary>
		[Category("Appearance")]
		[Description("Percentage of pictures reflection")]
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
						// The percentage is not clamped, so 150 or a negative number reaches the
						// native module as given.
						Module.abmSetPictureReflectivityPerc(Handle.ToInt32(),m_nPictureReflectivityPerc); 
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Percentage of height of pictures reflection
		/// </summary>
		[Category("Appearance")]
		[Description("Percentage of height of pictures reflection")]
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
						// The reflection height percentage is forwarded unchanged and sent
						// separately from PictureReflectivityPerc.
						Module.abmSetPictureReflectHeightPerc(Handle.ToInt32(),m_nPictureReflectHeightPerc); 
						Invalidate(true);
					}
				}
			}
		}

		#endregion

		#region Behavior

		/// <summary>
		/// Enables/disables the possibility to click the button</summary>
		[Category("Behavior")]
		[Description("Enables/disables the possibility to click the button")]
		public bool Clickable
		{
			get { return m_bClickable; }
			set
			{
				// Clickable has no equality check, so reassigning the same flag still calls the
				// native setter and repaints the control when the handle is valid.
				m_bClickable = value;
				if (m_bValidHandle)
				{
					// As with UseAntialiasing, the flag is sent as a short, 1 for true and 0 for
					// false.
					Module.abmSetClickable(Handle.ToInt32(),m_bClickable?(short)1:(short)0);
					Invalidate(true);
				}
			}
		}

		#endregion

	}

}
