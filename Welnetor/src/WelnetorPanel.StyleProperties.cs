/*
 * Holds the visual style settings of the panel (glow, border and gradient colours for three named
 * looks, plus border widths) and hands each change to native rendering functions on `Module`.
 * Every colour or width property follows one path: a setter stores the value in its backing field,
 * returning early if it is unchanged. Then, only while `m_bValidHandle` is true, the setter passes
 * the window handle and the value to the matching `Module.abmSet...` call and repaints with
 * `Invalidate(true)`. The rest of the file maps `TextAlign` onto `TextCaptionAlignment` and hides
 * inherited or image-related properties behind fixed values and setters that discard their input.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor {

	public partial class WelnetorPanel : Panel {

		/// <summary>
		/// Every colour property below has the same shape as this one, so a change here applies to
		/// all of them. The `!=` guard uses `Color` equality, which compares more than the ARGB
		/// value. `Color.Red` and `Color.FromArgb(255, 0, 0)` are not equal, so switching between
		/// them still reaches the native call and repaints even though the pixels are the same.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public Color VistaColorGlowBottom {
			get { return m_colorVistaGlowBottom; }
			set {
				// Skipping equal values keeps repeated assignments, such as the designer restoring
				// a saved form, from making a native call and a full repaint each time.
				if (m_colorVistaGlowBottom != value) {
					m_colorVistaGlowBottom = value;
					// When `m_bValidHandle` is false, the new colour is only kept in the field.
					// This setter does not send it to the renderer later, so anything that creates
					// the handle must push the stored fields itself.
					if (m_bValidHandle) {
						// The handle is narrowed to int for the native call, and Module.colorref
						// converts the Color into the form the renderer expects.
						Module.abmSetVistaColorGlowBottom((int)Handle, Module.colorref(m_colorVistaGlowBottom));
						// Passing true also invalidates child controls, so anything drawn on top
						// of the panel is repainted against the new colours, not just the panel's
						// own surface.
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Office 2007 colours come in three sets of six (inner and outer border, plus top and
		/// bottom of a north and a south band): plain, then `MouseOver`, then `Pressed`. Each set
		/// has its own native setter per element, so the sets are stored and sent independently.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorInnerBorder {
			get { return m_colorOffice2007InnerBorder; }
			set {
				if (m_colorOffice2007InnerBorder != value) {
					m_colorOffice2007InnerBorder = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorInnerBorder((int)Handle, Module.colorref(m_colorOffice2007InnerBorder));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorOuterBorder {
			get { return m_colorOffice2007OuterBorder; }
			set {
				if (m_colorOffice2007OuterBorder != value) {
					m_colorOffice2007OuterBorder = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorOuterBorder((int)Handle, Module.colorref(m_colorOffice2007OuterBorder));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// North and South each have a Top and a Bottom colour, which gives four separate native
		/// values for the two bands. Changing one leaves the other three as they were.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthTop {
			get { return m_colorOffice2007NorthTop; }
			set {
				if (m_colorOffice2007NorthTop != value) {
					m_colorOffice2007NorthTop = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorNorthTop((int)Handle, Module.colorref(m_colorOffice2007NorthTop));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthBottom {
			get { return m_colorOffice2007NorthBottom; }
			set {
				if (m_colorOffice2007NorthBottom != value) {
					m_colorOffice2007NorthBottom = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorNorthBottom((int)Handle, Module.colorref(m_colorOffice2007NorthBottom));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthTop {
			get { return m_colorOffice2007SouthTop; }
			set {
				if (m_colorOffice2007SouthTop != value) {
					m_colorOffice2007SouthTop = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorSouthTop((int)Handle, Module.colorref(m_colorOffice2007SouthTop));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthBottom {
			get { return m_colorOffice2007SouthBottom; }
			set {
				if (m_colorOffice2007SouthBottom != value) {
					m_colorOffice2007SouthBottom = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorSouthBottom((int)Handle, Module.colorref(m_colorOffice2007SouthBottom));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// This begins the `MouseOver` set. The guard, handle check and repaint work just as for
		/// the plain colours, so a change here is sent at once even if the pointer is not over the
		/// panel.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorInnerBorderMouseOver {
			get { return m_colorOffice2007InnerBorderMouseOver; }
			set {
				if (m_colorOffice2007InnerBorderMouseOver != value) {
					m_colorOffice2007InnerBorderMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorInnerBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007InnerBorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorOuterBorderMouseOver {
			get { return m_colorOffice2007OuterBorderMouseOver; }
			set {
				if (m_colorOffice2007OuterBorderMouseOver != value) {
					m_colorOffice2007OuterBorderMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorOuterBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007OuterBorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthTopMouseOver {
			get { return m_colorOffice2007NorthTopMouseOver; }
			set {
				if (m_colorOffice2007NorthTopMouseOver != value) {
					m_colorOffice2007NorthTopMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorNorthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthTopMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthBottomMouseOver {
			get { return m_colorOffice2007NorthBottomMouseOver; }
			set {
				if (m_colorOffice2007NorthBottomMouseOver != value) {
					m_colorOffice2007NorthBottomMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorNorthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthBottomMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthTopMouseOver {
			get { return m_colorOffice2007SouthTopMouseOver; }
			set {
				if (m_colorOffice2007SouthTopMouseOver != value) {
					m_colorOffice2007SouthTopMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorSouthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthTopMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthBottomMouseOver {
			get { return m_colorOffice2007SouthBottomMouseOver; }
			set {
				if (m_colorOffice2007SouthBottomMouseOver != value) {
					m_colorOffice2007SouthBottomMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorSouthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthBottomMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// This begins the `Pressed` set of Office 2007 colours. It mirrors the plain and
		/// `MouseOver` sets one for one, and each property calls a native setter whose name matches
		/// the property name.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorInnerBorderPressed {
			get { return m_colorOffice2007InnerBorderPressed; }
			set {
				if (m_colorOffice2007InnerBorderPressed != value) {
					m_colorOffice2007InnerBorderPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorInnerBorderPressed((int)Handle, Module.colorref(m_colorOffice2007InnerBorderPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorOuterBorderPressed {
			get { return m_colorOffice2007OuterBorderPressed; }
			set {
				if (m_colorOffice2007OuterBorderPressed != value) {
					m_colorOffice2007OuterBorderPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorOuterBorderPressed((int)Handle, Module.colorref(m_colorOffice2007OuterBorderPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthTopPressed {
			get { return m_colorOffice2007NorthTopPressed; }
			set {
				if (m_colorOffice2007NorthTopPressed != value) {
					m_colorOffice2007NorthTopPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorNorthTopPressed((int)Handle, Module.colorref(m_colorOffice2007NorthTopPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthBottomPressed {
			get { return m_colorOffice2007NorthBottomPressed; }
			set {
				if (m_colorOffice2007NorthBottomPressed != value) {
					m_colorOffice2007NorthBottomPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorNorthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007NorthBottomPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthTopPressed {
			get { return m_colorOffice2007SouthTopPressed; }
			set {
				if (m_colorOffice2007SouthTopPressed != value) {
					m_colorOffice2007SouthTopPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorSouthTopPressed((int)Handle, Module.colorref(m_colorOffice2007SouthTopPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthBottomPressed {
			get { return m_colorOffice2007SouthBottomPressed; }
			set {
				if (m_colorOffice2007SouthBottomPressed != value) {
					m_colorOffice2007SouthBottomPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007ColorSouthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007SouthBottomPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Office 2003 colours use three elements per state (North, South, Border) instead of six.
		/// There is again a plain set, a `MouseOver` set and a `Pressed` set, nine properties in
		/// all.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorNorth {
			get { return m_colorOffice2003North; }
			set {
				if (m_colorOffice2003North != value) {
					m_colorOffice2003North = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorNorth((int)Handle, Module.colorref(m_colorOffice2003North));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorSouth {
			get { return m_colorOffice2003South; }
			set {
				if (m_colorOffice2003South != value) {
					m_colorOffice2003South = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorSouth((int)Handle, Module.colorref(m_colorOffice2003South));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorBorder {
			get { return m_colorOffice2003Border; }
			set {
				if (m_colorOffice2003Border != value) {
					m_colorOffice2003Border = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorBorder((int)Handle, Module.colorref(m_colorOffice2003Border));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// `MouseOver` version of the Office 2003 North colour. Like every setter here, it does not
		/// copy its value into the other states.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorNorthMouseOver {
			get { return m_colorOffice2003NorthMouseOver; }
			set {
				if (m_colorOffice2003NorthMouseOver != value) {
					m_colorOffice2003NorthMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorNorthMouseOver((int)Handle, Module.colorref(m_colorOffice2003NorthMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorSouthMouseOver {
			get { return m_colorOffice2003SouthMouseOver; }
			set {
				if (m_colorOffice2003SouthMouseOver != value) {
					m_colorOffice2003SouthMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorSouthMouseOver((int)Handle, Module.colorref(m_colorOffice2003SouthMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorBorderMouseOver {
			get { return m_colorOffice2003BorderMouseOver; }
			set {
				if (m_colorOffice2003BorderMouseOver != value) {
					m_colorOffice2003BorderMouseOver = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2003BorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Start of the Office 2003 `Pressed` set, which is stored and sent to native code the same
		/// way as the other two states.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorNorthPressed {
			get { return m_colorOffice2003NorthPressed; }
			set {
				if (m_colorOffice2003NorthPressed != value) {
					m_colorOffice2003NorthPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorNorthPressed((int)Handle, Module.colorref(m_colorOffice2003NorthPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorSouthPressed {
			get { return m_colorOffice2003SouthPressed; }
			set {
				if (m_colorOffice2003SouthPressed != value) {
					m_colorOffice2003SouthPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorSouthPressed((int)Handle, Module.colorref(m_colorOffice2003SouthPressed));
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorBorderPressed {
			get { return m_colorOffice2003BorderPressed; }
			set {
				if (m_colorOffice2003BorderPressed != value) {
					m_colorOffice2003BorderPressed = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003ColorBorderPressed((int)Handle, Module.colorref(m_colorOffice2003BorderPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The width properties reuse the colour pattern with a `short`. The value goes to native
		/// code as is, with no `colorref` conversion and no range check in this setter. Zero or
		/// negative widths are passed straight through.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaOuterBorderWidth {
			get { return m_nVistaOuterBorderWidth; }
			set {
				if (m_nVistaOuterBorderWidth != value) {
					m_nVistaOuterBorderWidth = value;
					if (m_bValidHandle) {
						// The handle is narrowed to int as in the colour setters, while the width
						// keeps its `short` type for the call.
						Module.abmSetVistaOuterBorderWidth((int)Handle, m_nVistaOuterBorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaMiddleBorderWidth {
			get { return m_nVistaMiddleBorderWidth; }
			set {
				if (m_nVistaMiddleBorderWidth != value) {
					m_nVistaMiddleBorderWidth = value;
					if (m_bValidHandle) {
						Module.abmSetVistaMiddleBorderWidth((int)Handle, m_nVistaMiddleBorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaInnerBorderWidth {
			get { return m_nVistaInnerBorderWidth; }
			set {
				if (m_nVistaInnerBorderWidth != value) {
					m_nVistaInnerBorderWidth = value;
					if (m_bValidHandle) {
						Module.abmSetVistaInnerBorderWidth((int)Handle, m_nVistaInnerBorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Office 2007 has two border widths, outer and inner, while the Vista style has three
		/// (outer, middle, inner). Each is an independent field with its own native call.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public short Office2007OuterBorderWidth {
			get { return m_nOffice2007OuterBorderWidth; }
			set {
				if (m_nOffice2007OuterBorderWidth != value) {
					m_nOffice2007OuterBorderWidth = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007OuterBorderWidth((int)Handle, m_nOffice2007OuterBorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public short Office2007InnerBorderWidth {
			get { return m_nOffice2007InnerBorderWidth; }
			set {
				if (m_nOffice2007InnerBorderWidth != value) {
					m_nOffice2007InnerBorderWidth = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2007InnerBorderWidth((int)Handle, m_nOffice2007InnerBorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Office 2003 has a single border width, matching its single Border colour in each state.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public short Office2003BorderWidth {
			get { return m_nOffice2003BorderWidth; }
			set {
				if (m_nOffice2003BorderWidth != value) {
					m_nOffice2003BorderWidth = value;
					if (m_bValidHandle) {
						Module.abmSetOffice2003BorderWidth((int)Handle, m_nOffice2003BorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Unlike the style properties, this accessor has no equality guard, native call or
		/// repaint. Assigning it only replaces the stored object reference. `Browsable(false)`
		/// keeps it out of the property grid.
		/// </summary>
		[Browsable(false)]
		public BoxedBinary BoxedSettings {
			get { return m_bbsSettings; }
			set { m_bbsSettings = value; }
		}

		/// <summary>
		/// Exposes the caption alignment as a `ContentAlignment` so code written for that type can
		/// use the panel. The stored alignment is horizontal only, so any vertical part is lost on
		/// the way in.
		/// </summary>
		[Browsable(false)]
		public ContentAlignment TextAlign {
			get {
				// The getter rebuilds `m_align` from `TextCaptionAlignment` on every read, always
				// choosing the Middle row. If `TextCaptionAlignment` holds a value other than the
				// three cases handled here, no case matches. The getter then returns whatever
				// `m_align` held from an earlier read.
				switch (TextCaptionAlignment) {
				case CaptionAlign.Left:
					m_align = ContentAlignment.MiddleLeft;
					break;
				case CaptionAlign.Center:
					m_align = ContentAlignment.MiddleCenter;
					break;
				case CaptionAlign.Right:
					m_align = ContentAlignment.MiddleRight;
					break;
				}
				// Example: after setting `TopRight`, the caption alignment becomes Right and this
				// returns `MiddleRight`, not `TopRight`.
				return m_align;
			}
			set {
				// All three rows of a column map to the same caption alignment. For example,
				// `TopLeft`, `MiddleLeft` and `BottomLeft` all give Left. A value outside the nine
				// named members matches no case, and the alignment stays unchanged.
				switch (value) {
				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:
					TextCaptionAlignment = CaptionAlign.Left;
					break;
				case ContentAlignment.TopCenter:
				case ContentAlignment.MiddleCenter:
				case ContentAlignment.BottomCenter:
					TextCaptionAlignment = CaptionAlign.Center;
					break;
				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					TextCaptionAlignment = CaptionAlign.Right;
					break;
				}
			}
		}

		/// <summary>
		/// Hidden and fixed: reads always return `m_dummyImage`, and the empty setter discards any
		/// assigned image. The base class's background image is never set through this property.
		/// </summary>
		[Browsable(false)]
		public override Image BackgroundImage {
			// Returning the same field on each read means callers that test the image see a stable
			// value, whatever they assigned before.
			get { return m_dummyImage; }
			set { }
		}

		/// <summary>
		/// Same pattern as `BackgroundImage`, but for a new `Image` property. Assignments are
		/// dropped, and reads give `m_dummyImage`.
		/// </summary>
		[Browsable(false)]
		public Image Image {
			get { return m_dummyImage; }
			set { }
		}

		/// <summary>
		/// Always reports `Standard`. The empty setter lets code or designer files that assign a
		/// flat style compile and run without effect.
		/// </summary>
		[Browsable(false)]
		public FlatStyle FlatStyle {
			get { return FlatStyle.Standard; }
			set { }
		}

		/// <summary>
		/// Fixed at `MiddleCenter` regardless of what is assigned.
		/// </summary>
		[Browsable(false)]
		public ContentAlignment ImageAlign {
			get { return ContentAlignment.MiddleCenter; }
			set { }
		}

		/// <summary>
		/// Always 0, and the empty setter ignores any index. This means no index is ever checked
		/// against `ImageList`.
		/// </summary>
		[Browsable(false)]
		public int ImageIndex {
			get { return 0; }
			set { }
		}

		/// <summary>
		/// Returns `m_dummyList` on each read and drops assignments, matching the other image
		/// members.
		/// </summary>
		[Browsable(false)]
		public ImageList ImageList {
			get { return m_dummyList; }
			set { }
		}

		/// <summary>
		/// Overrides the inherited property so reads always give `No`. The empty setter keeps the
		/// base property from ever being changed through this member.
		/// </summary>
		[Browsable(false)]
		public override RightToLeft RightToLeft {
			get { return RightToLeft.No; }
			set { }
		}

		/// <summary>
		/// Following the Windows Forms `ShouldSerialize` naming convention, returning false tells
		/// the designer never to write a `Shape` value into generated code. Whatever is set at
		/// design time is therefore not saved by serialization.
		/// </summary>
		protected bool ShouldSerializeShape() {
			return false;
		}

		/// <summary>
		/// Same designer rule for `Slant`: with a constant false, no `Slant` value is ever written
		/// to the form's generated code.
		/// </summary>
		protected bool ShouldSerializeSlant() {
			return false;
		}
	}
}
