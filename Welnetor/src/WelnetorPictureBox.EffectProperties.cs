/*
 * Exposes the picture box's appearance and behaviour settings as designer-visible properties and
 * mirrors each one into a native rendering layer. Every getter returns a private backing field.
 * Every setter stores the new value and then, only while m_bValidHandle is true, passes it to the
 * matching Module.abmSet call keyed by the control's window handle as an Int32 and invalidates the
 * control and its children so it repaints. Before that flag is set, assignments only update the
 * fields. Colours go through Module.colorref and enum values are cast to short. Most setters
 * return early when the value is unchanged, but UseAntialiasing, Clickable, PictureTranspFactor
 * and SurfaceTransparentFactor call the native layer on every assignment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Welnetor
{
	/// <summary>
	/// Styled image viewer with reflection and user handling logic.
	/// </summary>
	/// <remarks><para>Pictures can be reflected over the picture box' surface.</para>
	/// <para>Styling the surface of the picture box is based on the same logic used in WelnetorButton.</para></remarks>
	public partial class WelnetorPictureBox : Label
	{
		#region "Public properties"
		/// <summary>
		/// The Description and Category attributes only feed the Properties window. This setter has
		/// no equality check, so assigning true twice makes two native calls and two repaints.
		/// </summary>
		[
		DescriptionAttribute("Enables/disables the use of anti-aliasing algorithms for rendering the button surface "),
		CategoryAttribute("Appearance")
		]
		public bool UseAntialiasing
		{
			get
			{
				return m_bUseAntialiasing;
			}
			set
			{
				m_bUseAntialiasing = value;
				// The guard runs before Handle is read, and reading Handle in Windows Forms can
				// force window creation. Before the flag is set, only the field changes here.
				if (m_bValidHandle)
				{
					// The native call takes a numeric flag, so true becomes (short)1 and false
					// becomes (short)0.
					Module.abmSetUseAntialiasing(this.Handle.ToInt32(), (short)(m_bUseAntialiasing ? 1 : 0));
					// Passing true also invalidates child controls, so the whole surface repaints
					// with the new setting on the next paint.
					base.Invalidate(true);
				}
			}
		}

		[
		DescriptionAttribute("Sets the container background color"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color BackColorContainer
		{
			get
			{
				return m_colorContainer;
			}
			set
			{
				// Color equality compares the ARGB value and also the colour's name and
				// known-colour state. Assigning Color.FromArgb(255, 255, 0, 0) where Color.Red is
				// stored still counts as a change and takes the native path.
				if (m_colorContainer != value)
				{
					m_colorContainer = value;
					if (m_bValidHandle)
					{
						// Color.Empty is replaced by the parent's background colour only while the
						// handle is valid. Before that, Empty stays in the field and the getter
						// returns it unchanged.
						if (m_colorContainer.IsEmpty)
						{
							// After this replacement, the getter returns the parent's colour
							// rather than Empty. A later assignment of Empty therefore differs
							// from the stored value and repeats the replacement.
							m_colorContainer = base.Parent.BackColor;
						}
						// This runs after any Empty substitution, so anything it reads from
						// m_colorContainer is the resolved colour. It also runs before the native
						// call and the repaint.
						SetBackgroundPicture();
						// The colour goes to the renderer through Module.colorref, not as a
						// System.Drawing.Color.
						Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(m_colorContainer));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Enables/disables the possibility to click the button"),
		CategoryAttribute("Behavior")
		]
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
					// Unlike UseAntialiasing, the flag goes as an int 1 or 0 rather than a short.
					// There is no equality check, so every assignment reaches the native layer.
					Module.abmSetClickable(this.Handle.ToInt32(), m_bClickable ? 1 : 0);
					base.Invalidate(true);
				}
			}
		}

		[
		DescriptionAttribute("Sets the spotlight color"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color SpotlightColor
		{
			get
			{
				return m_colorLight;
			}
			set
			{
				// Setting the same spotlight colour again returns here, with no native call and no
				// repaint.
				if (m_colorLight != value)
				{
					m_colorLight = value;
					if (m_bValidHandle)
					{
						// The spotlight colour is converted with Module.colorref before crossing
						// to the native layer, as the container colour is.
						Module.abmSetSpotlightColor(this.Handle.ToInt32(), Module.colorref(m_colorLight));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Sets the light direction"),
		CategoryAttribute("Appearance")
		]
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
						// The enum is cast to short, so the underlying numeric value of the
						// LightDirections member is what the native layer receives.
						Module.abmSetLightDirection(this.Handle.ToInt32(), (short)m_nLightDirection);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Sets the spotlight visibility"),
		CategoryAttribute("Appearance")
		]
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
						// The bool is passed directly here, not converted to a numeric flag as in
						// UseAntialiasing and Clickable.
						Module.abmSetSpotlightVisible(this.Handle.ToInt32(), value);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Sets the transparency factor for pictures"),
		CategoryAttribute("Appearance")
		]
		public short PictureTranspFactor
		{
			get
			{
				return m_nPictureTranspFactor;
			}
			set
			{
				// No range check and no equality check are made here. Any short, including
				// negatives, is stored and forwarded unchanged, and repeating the same value still
				// triggers a native call and a repaint.
				m_nPictureTranspFactor = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureTranspFactor(this.Handle.ToInt32(), value);
					base.Invalidate(true);
				}
			}
		}

		[
		DescriptionAttribute("Sets the factor for the head part of the current shape"),
		CategoryAttribute("Appearance")
		]
		public short ShapeHeadFactor
		{
			get
			{
				return m_nShapeHeadFactor;
			}
			set
			{
				// With 5 stored, assigning 5 again returns at this check with no call or repaint.
				// Assigning 6 stores it, calls the native setter if the handle is valid, and
				// repaints.
				if (m_nShapeHeadFactor != value)
				{
					m_nShapeHeadFactor = value;
					if (m_bValidHandle)
					{
						Module.abmSetShapeHeadFactor(this.Handle.ToInt32(), value);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Sets the factor for the line part of the current shape"),
		CategoryAttribute("Appearance")
		]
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
						// The value is forwarded exactly as assigned. Any limits on the line
						// factor are not enforced in this setter.
						Module.abmSetShapeLineFactor(this.Handle.ToInt32(), value);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Sets the control transparency"),
		CategoryAttribute("Appearance")
		]
		public short SurfaceTransparentFactor
		{
			get
			{
				return m_nSurfaceTransparentFactor;
			}
			set
			{
				// Like PictureTranspFactor, this setter stores and forwards every assignment,
				// equal or not, with no range check.
				m_nSurfaceTransparentFactor = value;
				if (m_bValidHandle)
				{
					Module.abmSetSurfaceTransparentFactor(this.Handle.ToInt32(), value);
					base.Invalidate(true);
				}
			}
		}

		[
		DescriptionAttribute("Sets hard edges for rectangle shape"),
		CategoryAttribute("Appearance")
		]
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
						// The bool is passed through directly. Repeated equal assignments stop at
						// the check above.
						Module.abmSetRectHardEdges(this.Handle.ToInt32(), value);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Inverts the surface colors in presence of a special effect"),
		CategoryAttribute("Appearance")
		]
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
						// The setter only forwards the flag and repaints. How swapping alters the
						// surface colours is decided by the native layer.
						Module.abmSetSwapEffectsColors(this.Handle.ToInt32(), value);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Sets the control transparent zone"),
		CategoryAttribute("Appearance")
		]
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
						// The TranspZones value is cast to short, passing the member's underlying
						// number.
						Module.abmSetSurfaceTransparentZone(this.Handle.ToInt32(), (short)value);
						base.Invalidate(true);
					}
				}
			}
		}

		#region "GLOSSY PROPERTIES"
		/// <summary>
		/// The glossy properties pair a colour with a short opacity for the upper and lower glossy
		/// effects, the emphasis areas and their pressed variants. Each member of a pair is pushed
		/// separately, so changing a colour and its opacity makes two native calls and two
		/// invalidations.
		/// </summary>
		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlossyEffectUpper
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
						Module.abmSetVistaColorGlossyEffectUpper(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyEffectUpper));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						// The field is passed after assignment, so it already holds the new value.
						// The opacity is forwarded without clamping.
						Module.abmSetVistaOpacityGlossyEffectUpper(this.Handle.ToInt32(), m_nVistaOpacityGlossyEffectUpper);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlossyEffectLower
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
						// The lower glossy colour is converted with Module.colorref, matching its
						// upper counterpart.
						Module.abmSetVistaColorGlossyEffectLower(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyEffectLower));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						// As with the upper opacity, any short value is forwarded unchanged.
						Module.abmSetVistaOpacityGlossyEffectLower(this.Handle.ToInt32(), m_nVistaOpacityGlossyEffectLower);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorOuterBorder
		{
			get
			{
				return m_colorVistaOuterBorder;
			}
			set
			{
				if (m_colorVistaOuterBorder != value)
				{
					m_colorVistaOuterBorder = value;
					if (m_bValidHandle)
					{
						// The three border colours (outer, inner, middle) each have their own
						// setter and native call, so they can be changed independently.
						Module.abmSetVistaColorOuterBorder(this.Handle.ToInt32(), Module.colorref(m_colorVistaOuterBorder));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorInnerBorder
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
						Module.abmSetVistaColorInnerBorder(this.Handle.ToInt32(), Module.colorref(m_colorVistaInnerBorder));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorInnerBorderPressed
		{
			get
			{
				return m_colorVistaInnerBorderPressed;
			}
			set
			{
				if (m_colorVistaInnerBorderPressed != value)
				{
					m_colorVistaInnerBorderPressed = value;
					if (m_bValidHandle)
					{
						// Pressed-state colours are stored and pushed like the normal ones. The
						// setter does not depend on whether the control is currently pressed.
						Module.abmSetVistaColorInnerBorderPressed(this.Handle.ToInt32(), Module.colorref(m_colorVistaInnerBorderPressed));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorMiddleBorder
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
						Module.abmSetVistaColorMiddleBorder(this.Handle.ToInt32(), Module.colorref(m_colorVistaMiddleBorder));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlossyEmphUpper
		{
			get
			{
				return m_colorVistaGlossyEmphUpper;
			}
			set
			{
				if (m_colorVistaGlossyEmphUpper != value)
				{
					m_colorVistaGlossyEmphUpper = value;
					if (m_bValidHandle)
					{
						// The emphasis colours have matching opacity properties that are set
						// separately.
						Module.abmSetVistaColorGlossyEmphUpper(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyEmphUpper));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						Module.abmSetVistaOpacityGlossyEmphUpper(this.Handle.ToInt32(), m_nVistaOpacityGlossyEmphUpper);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlossyEmphLower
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
						Module.abmSetVistaColorGlossyEmphLower(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyEmphLower));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						Module.abmSetVistaOpacityGlossyEmphLower(this.Handle.ToInt32(), m_nVistaOpacityGlossyEmphLower);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlossyEmphUpperPressed
		{
			get
			{
				return m_colorVistaGlossyEmphUpperPressed;
			}
			set
			{
				if (m_colorVistaGlossyEmphUpperPressed != value)
				{
					m_colorVistaGlossyEmphUpperPressed = value;
					if (m_bValidHandle)
					{
						// The pressed emphasis colour and its opacity below form a pair that is
						// pushed with separate calls.
						Module.abmSetVistaColorGlossyEmphUpperPressed(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyEmphUpperPressed));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						Module.abmSetVistaOpacityGlossyEmphUpperPressed(this.Handle.ToInt32(), m_nVistaOpacityGlossyEmphUpperPressed);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlossyEmphLowerPressed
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
						Module.abmSetVistaColorGlossyEmphLowerPressed(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyEmphLowerPressed));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						Module.abmSetVistaOpacityGlossyEmphLowerPressed(this.Handle.ToInt32(), m_nVistaOpacityGlossyEmphLowerPressed);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlowBack
		{
			get
			{
				return m_colorVistaGlowBack;
			}
			set
			{
				if (m_colorVistaGlowBack != value)
				{
					m_colorVistaGlowBack = value;
					if (m_bValidHandle)
					{
						// The glow background and glow colours are separate settings, each pushed
						// through its own native call.
						Module.abmSetVistaColorGlowBack(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlowBack));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlow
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
						Module.abmSetVistaColorGlow(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlow));
						base.Invalidate(true);
					}
				}
			}
		}

        /// <summary>
        /// Sets or retrieves the value of glow when CHECKED/PRESSED
        /// </summary>
		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlowChecked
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
						// The setter only stores and forwards the colour. When the checked glow is
						// used is decided by the native renderer.
						Module.abmSetVistaColorGlowChecked(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlowChecked));
						base.Invalidate(true);
					}
				}
			}
		}     

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorGlowCheckedMouseOver
		{
			get
			{
				return m_colorVistaGlowCheckedMouseOver;
			}
			set
			{
				if (m_colorVistaGlowCheckedMouseOver != value)
				{
					m_colorVistaGlowCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorGlowCheckedMouseOver(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlowCheckedMouseOver));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorBackgroundChecked
		{
			// The backing field is m_colorVistaGlossyChecked, not a field named after the
			// property. Code that reads that field sees this property's value.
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
						Module.abmSetVistaColorBackgroundChecked(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyChecked));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
		public System.Drawing.Color VistaColorBackgroundCheckedMouseOver
		{
			get
			{
				// This property is likewise backed by m_colorVistaGlossyCheckedMouseOver.
				return m_colorVistaGlossyCheckedMouseOver;
			}
			set
			{
				if (m_colorVistaGlossyCheckedMouseOver != value)
				{
					m_colorVistaGlossyCheckedMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundCheckedMouseOver(this.Handle.ToInt32(), Module.colorref(m_colorVistaGlossyCheckedMouseOver));
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						// The VistaLooks value is cast to short before the call, so the member's
						// underlying number is sent.
						Module.abmSetVistaLook(this.Handle.ToInt32(), (short)m_nVistaLook);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						// The VistaGlossyShapes value is cast to short in the same way as
						// VistaLook.
						Module.abmSetVistaGlossyShape(this.Handle.ToInt32(), (short)m_nVistaGlossyShape);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Element of the Vista Aero Style"),
		CategoryAttribute("Appearance")
		]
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
						// The smooth factor is forwarded unchanged, without a range check in this
						// setter.
						Module.abmSetVistaGlossySmoothFactor(this.Handle.ToInt32(), m_nVistaGlossySmoothFactor);
						base.Invalidate(true);
					}
				}
			}
		}
		#endregion

		[
		DescriptionAttribute("Type of spotlight"),
		CategoryAttribute("Appearance")
		]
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
						// The SpotlightTypes value is cast to short. This setting is independent
						// of SpotlightVisible, which has its own native call.
						Module.abmSetSpotlightType(this.Handle.ToInt32(), (short)m_nSpotlightType);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Determines if pictures rendered over the button will appear reflected on the button's surface"),
		CategoryAttribute("Appearance")
		]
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
						// Toggling reflection only forwards the flag. The percentage and height
						// properties below keep their stored values whether it is on or off.
						Module.abmSetPictureReflectivityEnabled(this.Handle.ToInt32(), m_bPictureReflectivityEnabled);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Percentage of pictures reflection"),
		CategoryAttribute("Appearance")
		]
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
						// The percentage is not clamped here. A value such as 150 or -10 is stored
						// and forwarded exactly as assigned.
						Module.abmSetPictureReflectivityPerc(this.Handle.ToInt32(), m_nPictureReflectivityPerc);
						base.Invalidate(true);
					}
				}
			}
		}

		[
		DescriptionAttribute("Percentage of height of pictures reflection"),
		CategoryAttribute("Appearance")
		]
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
						// This setter is independent of PictureReflectivityPerc, so each has its
						// own early return, native call and repaint.
						Module.abmSetPictureReflectHeightPerc(this.Handle.ToInt32(), m_nPictureReflectHeightPerc);
						base.Invalidate(true);
					}
				}
			}
		}
		#endregion
	}
}
