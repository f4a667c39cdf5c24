/*
 * Exposes the panel's rendering and effect settings as designer-visible properties, each kept in a
 * private backing field and mirrored into a native rendering layer through the Module.abmSet
 * functions. Every setter follows one path: store the field, and only when m_bValidHandle is true,
 * make sure the window handle exists, pass it as a 32-bit integer with the new value to the
 * matching native setter, then repaint the panel and its children. Most setters return early when
 * the value is unchanged; Clickable, UseAntialiasing, SurfaceTransparentFactor and
 * PictureTranspFactor do not. Colors go through Module.colorref, and enum values are cast to
 * short.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Welnetor;

public partial class WelnetorPanel : Panel
{
	/// <summary>
	/// Unlike most setters in this file, Clickable has no unchanged-value check, so assigning true
	/// twice makes two native calls and two repaints.
	/// </summary>
	[Category("Behavior")]
	[Description("Enables/disables the possibility to click the button")]
	public bool Clickable
	{
		// UnmanagedType.U1 marks the bool as a one-byte value when it crosses into unmanaged code;
		// the same attribute pair sits on every bool property here.
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bClickable;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			// The field is written before the handle check, so the getter reports the new value
			// even while no native call can be made.
			m_bClickable = value;
			// While m_bValidHandle is false, only the field changes; this setter makes no native
			// call and no repaint.
			if (m_bValidHandle)
			{
				// Reading Control.Handle creates the window handle if it does not exist yet, so
				// the following native call always receives a real handle.
				_ = Handle;
				// The native setter takes this flag as an int (1 or 0), while UseAntialiasing
				// passes a short and RectHardEdges passes a bool, so each conversion must match
				// its own native signature.
				Module.abmSetClickable(Handle.ToInt32(), m_bClickable ? 1 : 0);
				// Passing true also repaints child controls, so children drawn over this surface
				// pick up the change.
				Invalidate(invalidateChildren: true);
			}
		}
	}

	/// <summary>
	/// UseAntialiasing also has no unchanged-value check; every assignment with a valid handle
	/// reaches the native layer.
	/// </summary>
	[Category("Appearance")]
	[Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
	public bool UseAntialiasing
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bUseAntialiasing;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			m_bUseAntialiasing = value;
			if (m_bValidHandle)
			{
				_ = Handle;
				// The flag is narrowed to a short 1 or 0 for this native parameter.
				Module.abmSetUseAntialiasing(Handle.ToInt32(), (short)(m_bUseAntialiasing ? 1 : 0));
				Invalidate(invalidateChildren: true);
			}
		}
	}

	/// <summary>
	/// No range check and no unchanged-value check: any short, including negative values, is stored
	/// and passed through as is.
	/// </summary>
	[Category("Appearance")]
	[Description("Sets the control transparency")]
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
				_ = Handle;
				// The incoming value goes straight to the native call; it equals the field just
				// stored.
				Module.abmSetSurfaceTransparentFactor(Handle.ToInt32(), value);
				Invalidate(invalidateChildren: true);
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets hard edges for rectangle shape")]
	public bool RectHardEdges
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bRectHardEdges;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			// The early return means assigning the current value leaves the native state untouched
			// and skips the repaint.
			if (m_bRectHardEdges != value)
			{
				m_bRectHardEdges = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					// (value ? 1 : 0) != 0 evaluates to value itself, so the native function
					// receives the same bool.
					Module.abmSetRectHardEdges(Handle.ToInt32(), (value ? 1 : 0) != 0);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the container background color")]
	public Color BackColorContainer
	{
		get
		{
			return m_colorContainer;
		}
		set
		{
			// Color equality also compares how a color was created, so Color.Red and
			// Color.FromArgb(255, 0, 0) count as different here and the native setter runs even
			// though the ARGB value is the same.
			if (m_colorContainer != value)
			{
				m_colorContainer = value;
				if (m_bValidHandle)
				{
					// An empty color is replaced only on this branch; with no valid handle,
					// Color.Empty stays stored and the getter returns it.
					if (m_colorContainer.IsEmpty)
					{
						// The substitution overwrites the backing field, so the getter afterwards
						// returns the parent's color. Example: the parent is white and Color.Empty
						// is assigned; the field becomes White, and a later Color.Empty assignment
						// again differs from White and resolves once more.
						m_colorContainer = Parent.BackColor;
					}
					// SetBackgroundPicture runs after the empty-color substitution and before the
					// native color call, so if it reads m_colorContainer it sees the resolved
					// color.
					SetBackgroundPicture();
					// The color is copied into a local before conversion. Module.colorref receives a
					// Color and returns the form that the native setter expects.
					Color colorContainer = m_colorContainer;
					_ = Handle;
					Module.abmSetBackColorContainer(Handle.ToInt32(), Module.colorref(colorContainer));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the spotlight color")]
	public Color SpotlightColor
	{
		get
		{
			return m_colorLight;
		}
		set
		{
			// Colors with an unchanged value skip both the native call and the repaint.
			if (m_colorLight != value)
			{
				m_colorLight = value;
				if (m_bValidHandle)
				{
					// The same copy-then-convert pattern through Module.colorref is used for every Color
					// property below.
					Color colorLight = m_colorLight;
					_ = Handle;
					Module.abmSetSpotlightColor(Handle.ToInt32(), Module.colorref(colorLight));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the light direction")]
	public LightDirections LightDirection
	{
		get
		{
			return m_nLightDirection;
		}
		set
		{
			// Enum comparison is by numeric value, so an equal value returns early.
			if (m_nLightDirection != value)
			{
				m_nLightDirection = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					// The enum is cast to short before the native call, so the native side
					// receives its numeric value.
					Module.abmSetLightDirection(Handle.ToInt32(), (short)m_nLightDirection);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	/// <summary>
	/// The full attribute class names have the same meaning as the Category and Description
	/// shorthand used elsewhere.
	/// </summary>
	[DescriptionAttribute("Sets the spotlight visibility")]
	[CategoryAttribute("Appearance")]
	public bool SpotlightVisible
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bSpotlightVisible;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			if (m_bSpotlightVisible != value)
			{
				m_bSpotlightVisible = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					// As with RectHardEdges, the expression reduces to value and is passed as a
					// bool.
					Module.abmSetSpotlightVisible(Handle.ToInt32(), (value ? 1 : 0) != 0);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Inverts the surface colors in presence of a special effect")]
	public bool SwapEffectsColors
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bSwapEffectsColors;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			if (m_bSwapEffectsColors != value)
			{
				m_bSwapEffectsColors = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetSwapEffectsColors(Handle.ToInt32(), (value ? 1 : 0) != 0);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	/// <summary>
	/// PictureTranspFactor has no unchanged-value check and no range check, so repeated or
	/// out-of-range values are forwarded on every assignment.
	/// </summary>
	[Category("Appearance")]
	[Description("Sets the transparency factor for pictures")]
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
				_ = Handle;
				Module.abmSetPictureTranspFactor(Handle.ToInt32(), value);
				Invalidate(invalidateChildren: true);
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the factor for the head part of the current shape")]
	public short ShapeHeadFactor
	{
		get
		{
			return m_nShapeHeadFactor;
		}
		set
		{
			// Only a different short gets past this check; the value is not clamped, so 0 or
			// negative numbers are stored and forwarded unchanged.
			if (m_nShapeHeadFactor != value)
			{
				m_nShapeHeadFactor = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetShapeHeadFactor(Handle.ToInt32(), value);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the factor for the line part of the current shape")]
	public short ShapeLineFactor
	{
		get
		{
			return m_nShapeLineFactor;
		}
		set
		{
			// Shares the pattern of ShapeHeadFactor: change check, store, then forward the raw
			// short.
			if (m_nShapeLineFactor != value)
			{
				m_nShapeLineFactor = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetShapeLineFactor(Handle.ToInt32(), value);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the control transparent zone")]
	public TranspZones SurfaceTransparentZone
	{
		get
		{
			return m_nSurfaceTransparentZone;
		}
		set
		{
			// The zone enum is stored as the enum type and only narrowed to short for the native
			// call.
			if (m_nSurfaceTransparentZone != value)
			{
				m_nSurfaceTransparentZone = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					// value and the stored field are equal here, so passing either gives the same
					// result.
					Module.abmSetSurfaceTransparentZone(Handle.ToInt32(), (short)value);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	/// <summary>
	/// The Vista properties from here on pair color setters with short opacity setters; each color
	/// and each opacity is sent separately, so changing both costs two native calls and two
	/// repaints.
	/// </summary>
	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlossyEffectUpper
	{
		get
		{
			return m_colorVistaGlossyEffectUpper;
		}
		set
		{
			if (m_colorVistaGlossyEffectUpper != value)
			{
				m_colorVistaGlossyEffectUpper = value;
				if (m_bValidHandle)
				{
					// The copy is the value just assigned, taken after the field write.
					Color colorVistaGlossyEffectUpper = m_colorVistaGlossyEffectUpper;
					_ = Handle;
					Module.abmSetVistaColorGlossyEffectUpper(Handle.ToInt32(), Module.colorref(colorVistaGlossyEffectUpper));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
					_ = Handle;
					// The field passed here was assigned from value just above, so it holds the
					// new opacity.
					Module.abmSetVistaOpacityGlossyEffectUpper(Handle.ToInt32(), m_nVistaOpacityGlossyEffectUpper);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlossyEffectLower
	{
		get
		{
			return m_colorVistaGlossyEffectLower;
		}
		set
		{
			if (m_colorVistaGlossyEffectLower != value)
			{
				m_colorVistaGlossyEffectLower = value;
				if (m_bValidHandle)
				{
					// Like the upper glossy color, this goes through Module.colorref before
					// reaching the native setter.
					Color colorVistaGlossyEffectLower = m_colorVistaGlossyEffectLower;
					_ = Handle;
					Module.abmSetVistaColorGlossyEffectLower(Handle.ToInt32(), Module.colorref(colorVistaGlossyEffectLower));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
				// Opacity values are forwarded without clamping; for example 300 or -1 reaches the
				// native layer unchanged.
				m_nVistaOpacityGlossyEffectLower = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetVistaOpacityGlossyEffectLower(Handle.ToInt32(), m_nVistaOpacityGlossyEffectLower);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorOuterBorder
	{
		get
		{
			return m_colorVistaOuterBorder;
		}
		set
		{
			if (m_colorVistaOuterBorder != value)
			{
				// Border colors follow the same change check, so reassigning an equal Color causes
				// no native call.
				m_colorVistaOuterBorder = value;
				if (m_bValidHandle)
				{
					Color colorVistaOuterBorder = m_colorVistaOuterBorder;
					_ = Handle;
					Module.abmSetVistaColorOuterBorder(Handle.ToInt32(), Module.colorref(colorVistaOuterBorder));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorInnerBorder
	{
		get
		{
			return m_colorVistaInnerBorder;
		}
		set
		{
			if (m_colorVistaInnerBorder != value)
			{
				m_colorVistaInnerBorder = value;
				if (m_bValidHandle)
				{
					Color colorVistaInnerBorder = m_colorVistaInnerBorder;
					_ = Handle;
					Module.abmSetVistaColorInnerBorder(Handle.ToInt32(), Module.colorref(colorVistaInnerBorder));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorInnerBorderPressed
	{
		get
		{
			return m_colorVistaInnerBorderPressed;
		}
		set
		{
			if (m_colorVistaInnerBorderPressed != value)
			{
				// The pressed-state inner border has its own field and native setter, separate
				// from VistaColorInnerBorder.
				m_colorVistaInnerBorderPressed = value;
				if (m_bValidHandle)
				{
					Color colorVistaInnerBorderPressed = m_colorVistaInnerBorderPressed;
					_ = Handle;
					Module.abmSetVistaColorInnerBorderPressed(Handle.ToInt32(), Module.colorref(colorVistaInnerBorderPressed));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorMiddleBorder
	{
		get
		{
			return m_colorVistaMiddleBorder;
		}
		set
		{
			if (m_colorVistaMiddleBorder != value)
			{
				m_colorVistaMiddleBorder = value;
				if (m_bValidHandle)
				{
					Color colorVistaMiddleBorder = m_colorVistaMiddleBorder;
					_ = Handle;
					Module.abmSetVistaColorMiddleBorder(Handle.ToInt32(), Module.colorref(colorVistaMiddleBorder));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlossyEmphUpper
	{
		get
		{
			return m_colorVistaGlossyEmphUpper;
		}
		set
		{
			if (m_colorVistaGlossyEmphUpper != value)
			{
				// The emphasis colors and opacities come in upper and lower pairs, each pushed by
				// its own native call.
				m_colorVistaGlossyEmphUpper = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlossyEmphUpper = m_colorVistaGlossyEmphUpper;
					_ = Handle;
					Module.abmSetVistaColorGlossyEmphUpper(Handle.ToInt32(), Module.colorref(colorVistaGlossyEmphUpper));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
					_ = Handle;
					Module.abmSetVistaOpacityGlossyEmphUpper(Handle.ToInt32(), m_nVistaOpacityGlossyEmphUpper);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlossyEmphLower
	{
		get
		{
			return m_colorVistaGlossyEmphLower;
		}
		set
		{
			if (m_colorVistaGlossyEmphLower != value)
			{
				m_colorVistaGlossyEmphLower = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlossyEmphLower = m_colorVistaGlossyEmphLower;
					_ = Handle;
					Module.abmSetVistaColorGlossyEmphLower(Handle.ToInt32(), Module.colorref(colorVistaGlossyEmphLower));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
					_ = Handle;
					Module.abmSetVistaOpacityGlossyEmphLower(Handle.ToInt32(), m_nVistaOpacityGlossyEmphLower);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlossyEmphUpperPressed
	{
		get
		{
			return m_colorVistaGlossyEmphUpperPressed;
		}
		set
		{
			if (m_colorVistaGlossyEmphUpperPressed != value)
			{
				// The pressed-state emphasis color is kept separate from the normal
				// VistaColorGlossyEmphUpper field.
				m_colorVistaGlossyEmphUpperPressed = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlossyEmphUpperPressed = m_colorVistaGlossyEmphUpperPressed;
					_ = Handle;
					Module.abmSetVistaColorGlossyEmphUpperPressed(Handle.ToInt32(), Module.colorref(colorVistaGlossyEmphUpperPressed));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
				// Stored and forwarded like the other opacity values, with the unchanged-value
				// check first.
				m_nVistaOpacityGlossyEmphUpperPressed = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetVistaOpacityGlossyEmphUpperPressed(Handle.ToInt32(), m_nVistaOpacityGlossyEmphUpperPressed);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlossyEmphLowerPressed
	{
		get
		{
			return m_colorVistaGlossyEmphLowerPressed;
		}
		set
		{
			if (m_colorVistaGlossyEmphLowerPressed != value)
			{
				m_colorVistaGlossyEmphLowerPressed = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlossyEmphLowerPressed = m_colorVistaGlossyEmphLowerPressed;
					_ = Handle;
					Module.abmSetVistaColorGlossyEmphLowerPressed(Handle.ToInt32(), Module.colorref(colorVistaGlossyEmphLowerPressed));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
					_ = Handle;
					Module.abmSetVistaOpacityGlossyEmphLowerPressed(Handle.ToInt32(), m_nVistaOpacityGlossyEmphLowerPressed);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlowBack
	{
		get
		{
			return m_colorVistaGlowBack;
		}
		set
		{
			if (m_colorVistaGlowBack != value)
			{
				// The glow colors each map to one native setter; none of them updates another
				// field.
				m_colorVistaGlowBack = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlowBack = m_colorVistaGlowBack;
					_ = Handle;
					Module.abmSetVistaColorGlowBack(Handle.ToInt32(), Module.colorref(colorVistaGlowBack));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlow
	{
		get
		{
			return m_colorVistaGlow;
		}
		set
		{
			if (m_colorVistaGlow != value)
			{
				m_colorVistaGlow = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlow = m_colorVistaGlow;
					_ = Handle;
					Module.abmSetVistaColorGlow(Handle.ToInt32(), Module.colorref(colorVistaGlow));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlowChecked
	{
		get
		{
			return m_colorVistaGlowChecked;
		}
		set
		{
			if (m_colorVistaGlowChecked != value)
			{
				m_colorVistaGlowChecked = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlowChecked = m_colorVistaGlowChecked;
					_ = Handle;
					Module.abmSetVistaColorGlowChecked(Handle.ToInt32(), Module.colorref(colorVistaGlowChecked));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorGlowCheckedMouseOver
	{
		get
		{
			return m_colorVistaGlowCheckedMouseOver;
		}
		set
		{
			if (m_colorVistaGlowCheckedMouseOver != value)
			{
				// The checked, mouse-over glow color is separate from VistaColorGlowChecked and
				// from VistaColorGlow.
				m_colorVistaGlowCheckedMouseOver = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlowCheckedMouseOver = m_colorVistaGlowCheckedMouseOver;
					_ = Handle;
					Module.abmSetVistaColorGlowCheckedMouseOver(Handle.ToInt32(), Module.colorref(colorVistaGlowCheckedMouseOver));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorBackgroundChecked
	{
		// This property's backing field is m_colorVistaGlossyChecked, not a field named after the
		// property; the setter below writes the same field.
		get
		{
			return m_colorVistaGlossyChecked;
		}
		set
		{
			if (m_colorVistaGlossyChecked != value)
			{
				m_colorVistaGlossyChecked = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlossyChecked = m_colorVistaGlossyChecked;
					_ = Handle;
					Module.abmSetVistaColorBackgroundChecked(Handle.ToInt32(), Module.colorref(colorVistaGlossyChecked));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
	public Color VistaColorBackgroundCheckedMouseOver
	{
		get
		{
			return m_colorVistaGlossyCheckedMouseOver;
		}
		set
		{
			if (m_colorVistaGlossyCheckedMouseOver != value)
			{
				// Backed by m_colorVistaGlossyCheckedMouseOver and sent through
				// abmSetVistaColorBackgroundCheckedMouseOver.
				m_colorVistaGlossyCheckedMouseOver = value;
				if (m_bValidHandle)
				{
					Color colorVistaGlossyCheckedMouseOver = m_colorVistaGlossyCheckedMouseOver;
					_ = Handle;
					Module.abmSetVistaColorBackgroundCheckedMouseOver(Handle.ToInt32(), Module.colorref(colorVistaGlossyCheckedMouseOver));
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
					_ = Handle;
					// The look enum is narrowed to short for the native call, like the other
					// enum-typed properties.
					Module.abmSetVistaLook(Handle.ToInt32(), (short)m_nVistaLook);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
					_ = Handle;
					// The glossy shape enum is passed as its numeric value cast to short.
					Module.abmSetVistaGlossyShape(Handle.ToInt32(), (short)m_nVistaGlossyShape);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Element of the Vista Aero Style")]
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
				// The smooth factor is a raw short; no range is enforced before it is stored or
				// forwarded.
				m_nVistaGlossySmoothFactor = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetVistaGlossySmoothFactor(Handle.ToInt32(), m_nVistaGlossySmoothFactor);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Type of spotlight")]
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
					_ = Handle;
					// The spotlight type enum is cast to short; SpotlightVisible and
					// SpotlightColor are separate properties with their own native calls.
					Module.abmSetSpotlightType(Handle.ToInt32(), (short)m_nSpotlightType);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Determines if pictures rendered over the button will appear reflected on the button's surface")]
	public bool PictureReflectivityEnabled
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bPictureReflectivityEnabled;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			if (m_bPictureReflectivityEnabled != value)
			{
				m_bPictureReflectivityEnabled = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					// This native setter takes the bool field directly, with no int or short
					// conversion.
					Module.abmSetPictureReflectivityEnabled(Handle.ToInt32(), m_bPictureReflectivityEnabled);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Percentage of pictures reflection")]
	public short PictureReflectivityPerc
	{
		get
		{
			return m_nPictureReflectivityPerc;
		}
		set
		{
			// The percentage is not limited to 0 to 100 here; a value such as 150 is stored and
			// forwarded unchanged.
			if (m_nPictureReflectivityPerc != value)
			{
				m_nPictureReflectivityPerc = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetPictureReflectivityPerc(Handle.ToInt32(), m_nPictureReflectivityPerc);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Percentage of height of pictures reflection")]
	public short PictureReflectHeightPerc
	{
		get
		{
			return m_nPictureReflectHeightPerc;
		}
		set
		{
			// Independent of PictureReflectivityPerc and PictureReflectivityEnabled; each of the
			// three reflection settings is sent by its own native call.
			if (m_nPictureReflectHeightPerc != value)
			{
				m_nPictureReflectHeightPerc = value;
				if (m_bValidHandle)
				{
					_ = Handle;
					Module.abmSetPictureReflectHeightPerc(Handle.ToInt32(), m_nPictureReflectHeightPerc);
					Invalidate(invalidateChildren: true);
				}
			}
		}
	}
}
