/*
 * Exposes the group box's rendering options (antialiasing, clickability, spotlight, shape factors,
 * transparency, picture reflection and a family of Vista-style colours, opacities and shapes) as
 * designer-visible properties, each backed by a private field. Every setter follows one path:
 * write the field, then, only while m_bValidHandle is true, forward the value to the matching
 * Module.abmSet* call keyed by the control's window handle, and call Invalidate(true) so the box
 * and its child controls repaint. While the flag is false a setter only records the value in its
 * field. Most setters return early when the new value equals the stored one. UseAntialiasing,
 * Clickable, PictureTranspFactor and SurfaceTransparentFactor have no such check, so every
 * assignment to them reaches the engine and repaints again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Reflection;
using Microsoft.Win32;

namespace Welnetor
{
	public partial class WelnetorGroupBox : Panel
	{
		/// <summary>
		/// The Category and Description attributes feed the designer's property grid. This setter
		/// has no equality check, so assigning the current value still calls the engine and
		/// repaints. The bool travels as a short: 1 for true, 0 for false.
		/// </summary>
		[Category("Appearance"), Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
		public bool UseAntialiasing
		{
			get
			{
				return this.m_bUseAntialiasing;
			}
			set
			{
				this.m_bUseAntialiasing = value;
				// m_bValidHandle guards both the engine call and the read of Handle. Before it is
				// set, the value only sits in the field.
				if (this.m_bValidHandle)
				{
					// Handle.ToInt32 narrows the window handle to 32 bits. IntPtr.ToInt32 throws
					// OverflowException when the value does not fit, which can happen in a 64-bit
					// process. Every setter in this file makes the same conversion.
					Module.abmSetUseAntialiasing(this.Handle.ToInt32(), (short)(this.m_bUseAntialiasing ? 1 : 0));
					// Invalidate(true) also invalidates child controls, so anything placed inside
					// the group box is redrawn with the new surface.
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Color.Empty here means "use the parent's BackColor". That substitution only happens
		/// while the handle is valid. Before then Empty is stored unchanged and the getter returns
		/// Empty.
		/// </summary>
		[Category("Appearance"), Description("Sets the container background color")]
		public Color BackColorContainer
		{
			get
			{
				return this.m_colorContainer;
			}
			set
			{
				// System.Drawing's Color equality also compares name and known-colour state.
				// Color.Red and Color.FromArgb(255, 0, 0) therefore count as different, and
				// switching between them is sent again.
				if (this.m_colorContainer != value)
				{
					this.m_colorContainer = value;
					if (this.m_bValidHandle)
					{
						// Needs base.Parent to be non-null at this point. After substitution the
						// field holds the parent's colour, not Empty. A later assignment of
						// Color.Empty is then unequal again and re-reads the parent: a stored
						// White followed by Empty picks up whatever the parent uses now.
						if (this.m_colorContainer.IsEmpty)
						{
							this.m_colorContainer = base.Parent.BackColor;
						}
						// Runs after the empty case has been resolved and before the engine
						// receives the colour.
						this.SetBackgroundPicture();
						// Module.colorref converts the resolved colour, not the value that was passed
						// in, so an empty colour reaches the engine as the parent colour.
						Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(this.m_colorContainer));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sent as an int (1 or 0), unlike UseAntialiasing, which sends a short. No equality check,
		/// so each assignment repaints.
		/// </summary>
		[Category("Behavior"), Description("Enables/disables the possibility to click the button")]
		public bool Clickable
		{
			get
			{
				return this.m_bClickable;
			}
			set
			{
				this.m_bClickable = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetClickable(this.Handle.ToInt32(), this.m_bClickable ? 1 : 0);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Converted with Module.colorref before crossing to the engine. Unlike BackColorContainer,
		/// an empty colour is not replaced with anything here.
		/// </summary>
		[Category("Appearance"), Description("Sets the spotlight color")]
		public Color SpotlightColor
		{
			get
			{
				return this.m_colorLight;
			}
			set
			{
				if (this.m_colorLight != value)
				{
					this.m_colorLight = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetSpotlightColor(this.Handle.ToInt32(), Module.colorref(this.m_colorLight));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The LightDirections value is cast to short, so the engine receives the member's
		/// underlying number. A value outside the declared members is cast and sent the same way.
		/// </summary>
		[Category("Appearance"), Description("Sets the light direction")]
		public LightDirections LightDirection
		{
			get
			{
				return this.m_nLightDirection;
			}
			set
			{
				if (this.m_nLightDirection != value)
				{
					this.m_nLightDirection = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetLightDirection(this.Handle.ToInt32(), (short)this.m_nLightDirection);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The ternary passes the bool straight through. Only an actual change reaches the engine.
		/// </summary>
		[Category("Appearance"), Description("Sets the spotlight visibility")]
		public bool SpotlightVisible
		{
			get
			{
				return this.m_bSpotlightVisible;
			}
			set
			{
				if (this.m_bSpotlightVisible != value)
				{
					this.m_bSpotlightVisible = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetSpotlightVisible(this.Handle.ToInt32(), value ? true : false);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// No equality check and no range check: any short, including a negative one, is stored and
		/// forwarded. Re-assigning the same factor still repaints.
		/// </summary>
		[Category("Appearance"), Description("Sets the transparency factor for pictures")]
		public short PictureTranspFactor
		{
			get
			{
				return this.m_nPictureTranspFactor;
			}
			set
			{
				this.m_nPictureTranspFactor = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetPictureTranspFactor(this.Handle.ToInt32(), value);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// The factor is passed as a raw short with no validation. ShapeHeadFactor and
		/// ShapeLineFactor are sent by separate calls, so changing both means two engine calls and
		/// two repaints.
		/// </summary>
		[Category("Appearance"), Description("Sets the factor for the head part of the current shape")]
		public short ShapeHeadFactor
		{
			get
			{
				return this.m_nShapeHeadFactor;
			}
			set
			{
				if (this.m_nShapeHeadFactor != value)
				{
					this.m_nShapeHeadFactor = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetShapeHeadFactor(this.Handle.ToInt32(), value);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Independent of ShapeHeadFactor: neither setter reads the other's field.
		/// </summary>
		[Category("Appearance"), Description("Sets the factor for the line part of the current shape")]
		public short ShapeLineFactor
		{
			get
			{
				return this.m_nShapeLineFactor;
			}
			set
			{
				if (this.m_nShapeLineFactor != value)
				{
					this.m_nShapeLineFactor = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetShapeLineFactor(this.Handle.ToInt32(), value);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Like PictureTranspFactor, this is forwarded on every assignment with neither an equality
		/// nor a range check. SurfaceTransparentZone is a separate property with its own engine
		/// call.
		/// </summary>
		[Category("Appearance"), Description("Sets the control transparency")]
		public short SurfaceTransparentFactor
		{
			get
			{
				return this.m_nSurfaceTransparentFactor;
			}
			set
			{
				this.m_nSurfaceTransparentFactor = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetSurfaceTransparentFactor(this.Handle.ToInt32(), value);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// The setter does not look at the current shape. The flag is stored and sent whatever
		/// shape is active, even though the description ties it to rectangles.
		/// </summary>
		[Category("Appearance"), Description("Sets hard edges for rectangle shape")]
		public bool RectHardEdges
		{
			get
			{
				return this.m_bRectHardEdges;
			}
			set
			{
				if (this.m_bRectHardEdges != value)
				{
					this.m_bRectHardEdges = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetRectHardEdges(this.Handle.ToInt32(), value ? true : false);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Passed to the engine as a bool. Only a change from the stored value is forwarded.
		/// </summary>
		[Category("Appearance"), Description("Inverts the surface colors in presence of a special effect")]
		public bool SwapEffectsColors
		{
			get
			{
				return this.m_bSwapEffectsColors;
			}
			set
			{
				if (this.m_bSwapEffectsColors != value)
				{
					this.m_bSwapEffectsColors = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetSwapEffectsColors(this.Handle.ToInt32(), value ? true : false);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The TranspZones value is cast to short for the engine, so the underlying number of the
		/// member is what crosses over.
		/// </summary>
		[Category("Appearance"), Description("Sets the control transparent zone")]
		public TranspZones SurfaceTransparentZone
		{
			get
			{
				return this.m_nSurfaceTransparentZone;
			}
			set
			{
				if (this.m_nSurfaceTransparentZone != value)
				{
					this.m_nSurfaceTransparentZone = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetSurfaceTransparentZone(this.Handle.ToInt32(), (short)value);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The Vista properties from here on share one shape. A Color goes through Module.colorref,
		/// a short opacity is passed unchanged, and only a changed value reaches the engine.
		/// Upper/lower and normal/pressed variants are separate fields, so adjusting a pair costs
		/// two engine calls and two repaints.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEffectUpper
		{
			get
			{
				return this.m_colorVistaGlossyEffectUpper;
			}
			set
			{
				if (this.m_colorVistaGlossyEffectUpper != value)
				{
					this.m_colorVistaGlossyEffectUpper = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEffectUpper(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyEffectUpper));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// No clamp: the short reaches abmSetVistaOpacityGlossyEffectUpper exactly as assigned, so
		/// its usable range is whatever the engine accepts.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEffectUpper
		{
			get
			{
				return this.m_nVistaOpacityGlossyEffectUpper;
			}
			set
			{
				if (this.m_nVistaOpacityGlossyEffectUpper != value)
				{
					this.m_nVistaOpacityGlossyEffectUpper = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEffectUpper(this.Handle.ToInt32(), this.m_nVistaOpacityGlossyEffectUpper);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Lower counterpart of VistaColorGlossyEffectUpper. Setting one leaves the other's field
		/// and engine value untouched.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEffectLower
		{
			get
			{
				return this.m_colorVistaGlossyEffectLower;
			}
			set
			{
				if (this.m_colorVistaGlossyEffectLower != value)
				{
					this.m_colorVistaGlossyEffectLower = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEffectLower(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyEffectLower));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Same unclamped pass-through as the upper opacity, with its own field.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEffectLower
		{
			get
			{
				return this.m_nVistaOpacityGlossyEffectLower;
			}
			set
			{
				if (this.m_nVistaOpacityGlossyEffectLower != value)
				{
					this.m_nVistaOpacityGlossyEffectLower = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEffectLower(this.Handle.ToInt32(), this.m_nVistaOpacityGlossyEffectLower);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Outer, middle and inner border colours are three independent fields, each with its own
		/// engine call.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorOuterBorder
		{
			get
			{
				return this.m_colorVistaOuterBorder;
			}
			set
			{
				if (this.m_colorVistaOuterBorder != value)
				{
					this.m_colorVistaOuterBorder = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorOuterBorder(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaOuterBorder));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Used for the normal state. The pressed state has its own colour in
		/// VistaColorInnerBorderPressed.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorInnerBorder
		{
			get
			{
				return this.m_colorVistaInnerBorder;
			}
			set
			{
				if (this.m_colorVistaInnerBorder != value)
				{
					this.m_colorVistaInnerBorder = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorInnerBorder(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaInnerBorder));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Kept apart from VistaColorInnerBorder. Changing either one never copies into the other.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorInnerBorderPressed
		{
			get
			{
				return this.m_colorVistaInnerBorderPressed;
			}
			set
			{
				if (this.m_colorVistaInnerBorderPressed != value)
				{
					this.m_colorVistaInnerBorderPressed = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorInnerBorderPressed(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaInnerBorderPressed));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sits between the outer and inner border colours as a third independent value.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorMiddleBorder
		{
			get
			{
				return this.m_colorVistaMiddleBorder;
			}
			set
			{
				if (this.m_colorVistaMiddleBorder != value)
				{
					this.m_colorVistaMiddleBorder = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorMiddleBorder(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaMiddleBorder));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The emphasis colours come in upper/lower and normal/pressed pairs, four colour fields in
		/// all, each paired with an opacity short.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEmphUpper
		{
			get
			{
				return this.m_colorVistaGlossyEmphUpper;
			}
			set
			{
				if (this.m_colorVistaGlossyEmphUpper != value)
				{
					this.m_colorVistaGlossyEmphUpper = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphUpper(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyEmphUpper));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Opacity for the upper emphasis colour, forwarded unclamped.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEmphUpper
		{
			get
			{
				return this.m_nVistaOpacityGlossyEmphUpper;
			}
			set
			{
				if (this.m_nVistaOpacityGlossyEmphUpper != value)
				{
					this.m_nVistaOpacityGlossyEmphUpper = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphUpper(this.Handle.ToInt32(), this.m_nVistaOpacityGlossyEmphUpper);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Lower emphasis colour for the normal state.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEmphLower
		{
			get
			{
				return this.m_colorVistaGlossyEmphLower;
			}
			set
			{
				if (this.m_colorVistaGlossyEmphLower != value)
				{
					this.m_colorVistaGlossyEmphLower = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphLower(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyEmphLower));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Opacity for the lower emphasis colour, forwarded unclamped.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEmphLower
		{
			get
			{
				return this.m_nVistaOpacityGlossyEmphLower;
			}
			set
			{
				if (this.m_nVistaOpacityGlossyEmphLower != value)
				{
					this.m_nVistaOpacityGlossyEmphLower = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphLower(this.Handle.ToInt32(), this.m_nVistaOpacityGlossyEmphLower);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Pressed-state counterpart of VistaColorGlossyEmphUpper. The two are stored and sent
		/// separately.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEmphUpperPressed
		{
			get
			{
				return this.m_colorVistaGlossyEmphUpperPressed;
			}
			set
			{
				if (this.m_colorVistaGlossyEmphUpperPressed != value)
				{
					this.m_colorVistaGlossyEmphUpperPressed = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphUpperPressed(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyEmphUpperPressed));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Pressed-state opacity, independent of VistaOpacityGlossyEmphUpper.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEmphUpperPressed
		{
			get
			{
				return this.m_nVistaOpacityGlossyEmphUpperPressed;
			}
			set
			{
				if (this.m_nVistaOpacityGlossyEmphUpperPressed != value)
				{
					this.m_nVistaOpacityGlossyEmphUpperPressed = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphUpperPressed(this.Handle.ToInt32(), this.m_nVistaOpacityGlossyEmphUpperPressed);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Pressed-state counterpart of VistaColorGlossyEmphLower.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlossyEmphLowerPressed
		{
			get
			{
				return this.m_colorVistaGlossyEmphLowerPressed;
			}
			set
			{
				if (this.m_colorVistaGlossyEmphLowerPressed != value)
				{
					this.m_colorVistaGlossyEmphLowerPressed = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlossyEmphLowerPressed(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyEmphLowerPressed));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Pressed-state opacity for the lower emphasis colour, forwarded unclamped.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaOpacityGlossyEmphLowerPressed
		{
			get
			{
				return this.m_nVistaOpacityGlossyEmphLowerPressed;
			}
			set
			{
				if (this.m_nVistaOpacityGlossyEmphLowerPressed != value)
				{
					this.m_nVistaOpacityGlossyEmphLowerPressed = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaOpacityGlossyEmphLowerPressed(this.Handle.ToInt32(), this.m_nVistaOpacityGlossyEmphLowerPressed);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// VistaColorGlowBack and VistaColorGlow are separate values with separate engine calls.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlowBack
		{
			get
			{
				return this.m_colorVistaGlowBack;
			}
			set
			{
				if (this.m_colorVistaGlowBack != value)
				{
					this.m_colorVistaGlowBack = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlowBack(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlowBack));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Base glow colour. The checked and checked-with-mouse-over glows have their own
		/// properties below.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlow
		{
			get
			{
				return this.m_colorVistaGlow;
			}
			set
			{
				if (this.m_colorVistaGlow != value)
				{
					this.m_colorVistaGlow = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlow(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlow));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Glow for the checked state. Setting it does not alter VistaColorGlow.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlowChecked
		{
			get
			{
				return this.m_colorVistaGlowChecked;
			}
			set
			{
				if (this.m_colorVistaGlowChecked != value)
				{
					this.m_colorVistaGlowChecked = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlowChecked(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlowChecked));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Glow for the checked state while the mouse is over the control, a third independent glow
		/// field.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorGlowCheckedMouseOver
		{
			get
			{
				return this.m_colorVistaGlowCheckedMouseOver;
			}
			set
			{
				if (this.m_colorVistaGlowCheckedMouseOver != value)
				{
					this.m_colorVistaGlowCheckedMouseOver = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorGlowCheckedMouseOver(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlowCheckedMouseOver));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The property and field names differ: it reads and writes m_colorVistaGlossyChecked. That
		/// is the name to search for elsewhere in the class.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorBackgroundChecked
		{
			get
			{
				return this.m_colorVistaGlossyChecked;
			}
			set
			{
				if (this.m_colorVistaGlossyChecked != value)
				{
					this.m_colorVistaGlossyChecked = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundChecked(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyChecked));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Likewise backed by m_colorVistaGlossyCheckedMouseOver rather than a field named after
		/// the property.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public Color VistaColorBackgroundCheckedMouseOver
		{
			get
			{
				return this.m_colorVistaGlossyCheckedMouseOver;
			}
			set
			{
				if (this.m_colorVistaGlossyCheckedMouseOver != value)
				{
					this.m_colorVistaGlossyCheckedMouseOver = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaColorBackgroundCheckedMouseOver(this.Handle.ToInt32(), Module.colorref(this.m_colorVistaGlossyCheckedMouseOver));
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The VistaLooks value is cast to short before sending, like the other enum properties in
		/// this file.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public VistaLooks VistaLook
		{
			get
			{
				return this.m_nVistaLook;
			}
			set
			{
				if (this.m_nVistaLook != value)
				{
					this.m_nVistaLook = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaLook(this.Handle.ToInt32(), (short)this.m_nVistaLook);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The VistaGlossyShapes value is cast to short. Only a change from the stored shape
		/// reaches the engine.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public VistaGlossyShapes VistaGlossyShape
		{
			get
			{
				return this.m_nVistaGlossyShape;
			}
			set
			{
				if (this.m_nVistaGlossyShape != value)
				{
					this.m_nVistaGlossyShape = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaGlossyShape(this.Handle.ToInt32(), (short)this.m_nVistaGlossyShape);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// A plain short with no clamp, passed through as assigned.
		/// </summary>
		[Category("Appearance"), Description("Element of the Vista Aero Style")]
		public short VistaGlossySmoothFactor
		{
			get
			{
				return this.m_nVistaGlossySmoothFactor;
			}
			set
			{
				if (this.m_nVistaGlossySmoothFactor != value)
				{
					this.m_nVistaGlossySmoothFactor = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetVistaGlossySmoothFactor(this.Handle.ToInt32(), this.m_nVistaGlossySmoothFactor);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Cast to short for the engine. The setter does not consult SpotlightVisible, so a new
		/// type is sent even while the spotlight is hidden.
		/// </summary>
		[Category("Appearance"), Description("Type of spotlight")]
		public SpotlightTypes SpotlightType
		{
			get
			{
				return this.m_nSpotlightType;
			}
			set
			{
				if (this.m_nSpotlightType != value)
				{
					this.m_nSpotlightType = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetSpotlightType(this.Handle.ToInt32(), (short)this.m_nSpotlightType);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Sent to the engine as a bool. PictureReflectivityPerc and PictureReflectHeightPerc keep
		/// their values whichever way this is set.
		/// </summary>
		[Category("Appearance"), Description("Determines if pictures rendered over the button will appear reflected on the button's surface")]
		public bool PictureReflectivityEnabled
		{
			get
			{
				return this.m_bPictureReflectivityEnabled;
			}
			set
			{
				if (this.m_bPictureReflectivityEnabled != value)
				{
					this.m_bPictureReflectivityEnabled = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetPictureReflectivityEnabled(this.Handle.ToInt32(), this.m_bPictureReflectivityEnabled);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// This setter does not read PictureReflectivityEnabled, so the percentage is stored and
		/// forwarded even while reflection is off. No range check: a value such as 150 or -10 is
		/// sent unchanged.
		/// </summary>
		[Category("Appearance"), Description("Percentage of pictures reflection")]
		public short PictureReflectivityPerc
		{
			get
			{
				return this.m_nPictureReflectivityPerc;
			}
			set
			{
				if (this.m_nPictureReflectivityPerc != value)
				{
					this.m_nPictureReflectivityPerc = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetPictureReflectivityPerc(this.Handle.ToInt32(), this.m_nPictureReflectivityPerc);
						this.Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Like PictureReflectivityPerc, the value is unchecked and independent of the enabled
		/// flag. For example, 40 is stored and forwarded as 40 whether reflection is on or off.
		/// </summary>
		[Category("Appearance"), Description("Percentage of height of pictures reflection")]
		public short PictureReflectHeightPerc
		{
			get
			{
				return this.m_nPictureReflectHeightPerc;
			}
			set
			{
				if (this.m_nPictureReflectHeightPerc != value)
				{
					this.m_nPictureReflectHeightPerc = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetPictureReflectHeightPerc(this.Handle.ToInt32(), this.m_nPictureReflectHeightPerc);
						this.Invalidate(true);
					}
				}
			}
		}
	}

}
