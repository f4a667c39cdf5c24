/*
 * Exposes the per-style appearance settings of a Button-derived control as designer-visible
 * properties, and pins or hides several inherited Button members. Each color and border-width
 * setter follows the same steps: return if the value is unchanged, store it in its backing field,
 * and, only when m_bValidHandle is true, push it to the matching Module.abmSet call keyed by the
 * window handle and then repaint. While m_bValidHandle is false, a setter only updates the field,
 * so nothing here sends that value to the native side later. TextAlign is translated to and from
 * TextCaptionAlignment. The image, flat-style and right-to-left members read fixed values and
 * ignore writes.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Text;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Welnetor;

namespace Welnetor
{
	public partial class WelnetorProgressBar : System.Windows.Forms.Button
	{
		#region Properties

		/// <summary>
		/// Category and Description place the property under Appearance in the designer's property
		/// grid with this text. The getter returns the backing field directly and never reads
		/// anything back from the native side.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public Color VistaColorGlowBottom
		{
			get{ return m_colorVistaGlowBottom; }
			set
			{
				// Color equality compares the ARGB value together with the known-color state and
				// name. A named color and the same ARGB built with FromArgb therefore count as
				// different and still cause the native call and repaint. An equal value skips both
				// the native call and the repaint.
				if(m_colorVistaGlowBottom != value)
				{
					// The field is stored before the handle check, so a value assigned before the
					// handle is valid is kept and returned by the getter even though no native
					// call was made.
					m_colorVistaGlowBottom = value;
					// m_bValidHandle guards both the native call and the repaint. Reading Handle
					// without this guard could force window creation, because Control.Handle
					// creates the handle when none exists yet.
					if(m_bValidHandle)
					{
						// The explicit IntPtr-to-int conversion throws OverflowException in a
						// 64-bit process if the handle value does not fit in 32 bits. The same
						// cast appears in every native call in this file. Module.colorref turns the
						// Color into whatever form the native setter takes.
						Module.abmSetVistaColorGlowBottom((int)Handle, Module.colorref( m_colorVistaGlowBottom));
						// Invalidate(true) marks the control and any child controls for repaint,
						// so the new color appears on the next paint pass rather than at once.
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// The Office 2007 colors form three groups of six: base, MouseOver and Pressed. Each group
		/// pairs an inner and an outer border with NorthTop, NorthBottom, SouthTop and SouthBottom
		/// colors, and every property has its own native setter.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]		
		public Color Office2007ColorInnerBorder
		{
			get{ return m_colorOffice2007InnerBorder; }
			set
			{
				if(m_colorOffice2007InnerBorder != value)
				{
					m_colorOffice2007InnerBorder = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorInnerBorder((int)Handle, Module.colorref( m_colorOffice2007InnerBorder));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]		
		public Color Office2007ColorOuterBorder
		{
			get{ return m_colorOffice2007OuterBorder; }
			set
			{
				if(m_colorOffice2007OuterBorder != value)
				{
					m_colorOffice2007OuterBorder = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorOuterBorder((int)Handle, Module.colorref(m_colorOffice2007OuterBorder));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorNorthTop
		{
			get{ return m_colorOffice2007NorthTop; }
			set
			{
				if(m_colorOffice2007NorthTop != value)
				{
					m_colorOffice2007NorthTop = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthTop((int)Handle, Module.colorref(m_colorOffice2007NorthTop));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorNorthBottom
		{
			get{ return m_colorOffice2007NorthBottom; }
			set
			{
				if(m_colorOffice2007NorthBottom != value)
				{
					m_colorOffice2007NorthBottom = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthBottom((int)Handle, Module.colorref(m_colorOffice2007NorthBottom));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorSouthTop
		{
			get{ return m_colorOffice2007SouthTop; }
			set
			{
				if(m_colorOffice2007SouthTop != value)
				{
					m_colorOffice2007SouthTop = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthTop((int)Handle, Module.colorref(m_colorOffice2007SouthTop));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorSouthBottom
		{
			get{ return m_colorOffice2007SouthBottom; }
			set
			{
				if(m_colorOffice2007SouthBottom != value)
				{
					m_colorOffice2007SouthBottom = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthBottom((int)Handle, Module.colorref(m_colorOffice2007SouthBottom));
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// The MouseOver set mirrors the base six one for one. Each setter changes only its own
		/// native entry, so updating a base color leaves its MouseOver counterpart as it was.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorInnerBorderMouseOver
		{
			get{ return m_colorOffice2007InnerBorderMouseOver; }
			set
			{
				if(m_colorOffice2007InnerBorderMouseOver != value)
				{
					m_colorOffice2007InnerBorderMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorInnerBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007InnerBorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]		
		public Color Office2007ColorOuterBorderMouseOver
		{
			get{ return m_colorOffice2007OuterBorderMouseOver; }
			set
			{
				if(m_colorOffice2007OuterBorderMouseOver != value)
				{
					m_colorOffice2007OuterBorderMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorOuterBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007OuterBorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorNorthTopMouseOver
		{
			get{ return m_colorOffice2007NorthTopMouseOver; }
			set
			{
				if(m_colorOffice2007NorthTopMouseOver != value)
				{
					m_colorOffice2007NorthTopMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthTopMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorNorthBottomMouseOver
		{
			get{ return m_colorOffice2007NorthBottomMouseOver; }
			set
			{
				if(m_colorOffice2007NorthBottomMouseOver != value)
				{
					m_colorOffice2007NorthBottomMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthBottomMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorSouthTopMouseOver
		{
			get{ return m_colorOffice2007SouthTopMouseOver; }
			set
			{
				if(m_colorOffice2007SouthTopMouseOver != value)
				{
					m_colorOffice2007SouthTopMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthTopMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorSouthBottomMouseOver
		{
			get{ return m_colorOffice2007SouthBottomMouseOver; }
			set
			{
				if(m_colorOffice2007SouthBottomMouseOver != value)
				{
					m_colorOffice2007SouthBottomMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthBottomMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// The Pressed set is the third copy of the same six colors. As in the other sets, no value
		/// is checked, so Color.Empty or transparent colors go through Module.colorref like any
		/// other.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorInnerBorderPressed
		{
			get{ return m_colorOffice2007InnerBorderPressed; }
			set
			{
				if(m_colorOffice2007InnerBorderPressed != value)
				{
					m_colorOffice2007InnerBorderPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorInnerBorderPressed((int)Handle, Module.colorref(m_colorOffice2007InnerBorderPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorOuterBorderPressed
		{
			get{ return m_colorOffice2007OuterBorderPressed; }
			set
			{
				if(m_colorOffice2007OuterBorderPressed != value)
				{
					m_colorOffice2007OuterBorderPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorOuterBorderPressed((int)Handle, Module.colorref(m_colorOffice2007OuterBorderPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorNorthTopPressed
		{
			get{ return m_colorOffice2007NorthTopPressed; }
			set
			{
				if(m_colorOffice2007NorthTopPressed != value)
				{
					m_colorOffice2007NorthTopPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthTopPressed((int)Handle, Module.colorref(m_colorOffice2007NorthTopPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorNorthBottomPressed
		{
			get{ return m_colorOffice2007NorthBottomPressed; }
			set
			{
				if(m_colorOffice2007NorthBottomPressed != value)
				{
					m_colorOffice2007NorthBottomPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007NorthBottomPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]	
		public Color Office2007ColorSouthTopPressed
		{
			get{ return m_colorOffice2007SouthTopPressed; }
			set
			{
				if(m_colorOffice2007SouthTopPressed != value)
				{
					m_colorOffice2007SouthTopPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthTopPressed((int)Handle, Module.colorref(m_colorOffice2007SouthTopPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]
		public Color Office2007ColorSouthBottomPressed
		{
			get{ return m_colorOffice2007SouthBottomPressed; }
			set
			{
				if(m_colorOffice2007SouthBottomPressed != value)
				{
					m_colorOffice2007SouthBottomPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007SouthBottomPressed));
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// Office 2003 uses three colors per state: North, South and Border. These repeat for the
		/// base, MouseOver and Pressed states, giving nine properties, each with one native setter.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorNorth
		{
			get{ return m_colorOffice2003North; }
			set
			{
				if(m_colorOffice2003North != value)
				{
					m_colorOffice2003North = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorNorth((int)Handle, Module.colorref(m_colorOffice2003North));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorSouth
		{
			get{ return m_colorOffice2003South; }
			set
			{
				if(m_colorOffice2003South != value)
				{
					m_colorOffice2003South = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorSouth((int)Handle, Module.colorref(m_colorOffice2003South));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorBorder
		{
			get{ return m_colorOffice2003Border; }
			set
			{
				if(m_colorOffice2003Border != value)
				{
					m_colorOffice2003Border = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorBorder((int)Handle, Module.colorref(m_colorOffice2003Border));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorNorthMouseOver
		{
			get{ return m_colorOffice2003NorthMouseOver; }
			set
			{
				if(m_colorOffice2003NorthMouseOver != value)
				{
					m_colorOffice2003NorthMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorNorthMouseOver((int)Handle, Module.colorref(m_colorOffice2003NorthMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorSouthMouseOver
		{
			get{ return m_colorOffice2003SouthMouseOver; }
			set
			{
				if(m_colorOffice2003SouthMouseOver != value)
				{
					m_colorOffice2003SouthMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorSouthMouseOver((int)Handle, Module.colorref(m_colorOffice2003SouthMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorBorderMouseOver
		{
			get{ return m_colorOffice2003BorderMouseOver; }
			set
			{
				if(m_colorOffice2003BorderMouseOver != value)
				{
					m_colorOffice2003BorderMouseOver = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2003BorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorNorthPressed
		{
			get{ return m_colorOffice2003NorthPressed; }
			set
			{
				if(m_colorOffice2003NorthPressed != value)
				{
					m_colorOffice2003NorthPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorNorthPressed((int)Handle, Module.colorref(m_colorOffice2003NorthPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorSouthPressed
		{
			get{ return m_colorOffice2003SouthPressed; }
			set
			{
				if(m_colorOffice2003SouthPressed != value)
				{
					m_colorOffice2003SouthPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorSouthPressed((int)Handle, Module.colorref(m_colorOffice2003SouthPressed));
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public Color Office2003ColorBorderPressed
		{
			get{ return m_colorOffice2003BorderPressed; }
			set
			{
				if(m_colorOffice2003BorderPressed != value)
				{
					m_colorOffice2003BorderPressed = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003ColorBorderPressed((int)Handle, Module.colorref(m_colorOffice2003BorderPressed));
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// Border widths are short values. The setter does no range check, so a zero, negative or
		/// very large width is stored and, with a valid handle, sent to the native side as given.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaOuterBorderWidth 
		{
			get{ return m_nVistaOuterBorderWidth; }
			set
			{
				if(m_nVistaOuterBorderWidth != value)
				{
					m_nVistaOuterBorderWidth = value;
					if(m_bValidHandle)
					{
						// Unlike the color setters, the width is passed straight from the short
						// field with no conversion helper.
						Module.abmSetVistaOuterBorderWidth((int)Handle, m_nVistaOuterBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaMiddleBorderWidth 
		{
			get{ return m_nVistaMiddleBorderWidth; }
			set
			{
				if(m_nVistaMiddleBorderWidth != value)
				{
					m_nVistaMiddleBorderWidth = value;
					if(m_bValidHandle)
					{
						Module.abmSetVistaMiddleBorderWidth((int)Handle, m_nVistaMiddleBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Vista Aero Style")
		]
		public short VistaInnerBorderWidth 
		{
			get{ return m_nVistaInnerBorderWidth; }
			set
			{
				if(m_nVistaInnerBorderWidth != value)
				{
					m_nVistaInnerBorderWidth = value;
					if(m_bValidHandle)
					{
						Module.abmSetVistaInnerBorderWidth((int)Handle, m_nVistaInnerBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// The Office 2007 style has two widths, outer and inner, against three for Vista Aero.
		/// Each width pushes only its own value and leaves the others untouched.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]
		public short Office2007OuterBorderWidth 
		{
			get{ return m_nOffice2007OuterBorderWidth; }
			set
			{
				if(m_nOffice2007OuterBorderWidth != value)
				{
					m_nOffice2007OuterBorderWidth = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007OuterBorderWidth((int)Handle, m_nOffice2007OuterBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		[
		Category("Appearance"),
		Description("Element of the Office 2007 Style")
		]
		public short Office2007InnerBorderWidth 
		{
			get{ return m_nOffice2007InnerBorderWidth; }
			set
			{
				if(m_nOffice2007InnerBorderWidth != value)
				{
					m_nOffice2007InnerBorderWidth = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2007InnerBorderWidth((int)Handle, m_nOffice2007InnerBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// Office 2003 has a single border width, sent with the same handle guard and repaint as
		/// the other widths.
		/// </summary>
		[
		Category("Appearance"),
		Description("Element of the Office 2003 Style")
		]
		public short Office2003BorderWidth 
		{
			get{ return m_nOffice2003BorderWidth; }
			set
			{
				if(m_nOffice2003BorderWidth != value)
				{
					m_nOffice2003BorderWidth = value;
					if(m_bValidHandle)
					{
						Module.abmSetOffice2003BorderWidth((int)Handle, m_nOffice2003BorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// BoxedSettings passes straight through to m_bbsSettings. It has no change check, no
		/// native call and no Invalidate, and it stores null as given. Browsable(false) keeps it
		/// out of the property grid.
		/// </summary>
		[Browsable(false)]
		public BoxedBinary BoxedSettings
		{
			get{ return m_bbsSettings; }
			set{ m_bbsSettings = value; }
		}
		/// <summary>
		/// TextAlign is derived from TextCaptionAlignment rather than stored on its own. m_align is
		/// rewritten on each read and then returned.
		/// </summary>
		[Browsable(false)]
		public override ContentAlignment TextAlign
		{
			get{ 
					// Only the three CaptionAlign values handled here update m_align. Any other
					// value leaves m_align at whatever it last held, and that value is returned.
					switch(this.TextCaptionAlignment)
					{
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
					return m_align; 
				}
			set
			{ 
				// The setter keeps only the horizontal part of the alignment, so the top, middle
				// and bottom variants of a column map to the same CaptionAlign. For example,
				// setting TopRight stores CaptionAlign.Right, and a later read returns
				// MiddleRight. A value outside the nine named members matches no case and changes
				// nothing.
				switch(value)
				{
					case System.Drawing.ContentAlignment.TopLeft:
					case System.Drawing.ContentAlignment.MiddleLeft:
					case System.Drawing.ContentAlignment.BottomLeft:
						TextCaptionAlignment = CaptionAlign.Left;
						break;
					case System.Drawing.ContentAlignment.TopCenter:
					case System.Drawing.ContentAlignment.MiddleCenter:
					case System.Drawing.ContentAlignment.BottomCenter:
						TextCaptionAlignment = CaptionAlign.Center;
						break;
					case System.Drawing.ContentAlignment.TopRight:
					case System.Drawing.ContentAlignment.MiddleRight:
					case System.Drawing.ContentAlignment.BottomRight:
						TextCaptionAlignment = CaptionAlign.Right;
						break;
				}

			}
		}
		/// <summary>
		/// The getter always returns m_dummyImage and the empty setter discards any assignment.
		/// Because this member overrides the base property, the fixed value also applies to code
		/// holding a Button or Control reference.
		/// </summary>
		[Browsable(false)]
		public override Image BackgroundImage
		{
			get{ return m_dummyImage; }
			set{}
		}
		/// <summary>
		/// Image, FlatStyle, ImageAlign, ImageIndex and ImageList are declared without override, so
		/// they hide the Button members only through a WelnetorProgressBar reference. Code holding
		/// a ButtonBase or Control reference reaches the base property instead.
		/// </summary>
		[Browsable(false)]
		public Image Image
		{
			get{ return m_dummyImage; }
			set{}
		}
		/// <summary>
		/// FlatStyle always reports Standard, and writes are dropped, so designer changes to it
		/// have no effect through this reference.
		/// </summary>
		[Browsable(false)]
		public FlatStyle FlatStyle
		{
			get{ return FlatStyle.Standard; }
			set{}
		}
		[Browsable(false)]
		public ContentAlignment ImageAlign
		{
			get{ return ContentAlignment.MiddleCenter; }
			set{}
		}
		/// <summary>
		/// ImageIndex always reports 0, whatever index is assigned.
		/// </summary>
		[Browsable(false)]
		public int ImageIndex
		{
			get{ return 0; }
			set{}
		}
		/// <summary>
		/// ImageList returns m_dummyList regardless of any list assigned through this property.
		/// </summary>
		[Browsable(false)]
		public ImageList ImageList
		{
			get{ return m_dummyList; }
			set{}
		}
		/// <summary>
		/// RightToLeft always reads No and ignores writes. This override bypasses the base getter,
		/// which would otherwise take the value from the parent, so the control reports No even
		/// inside a right-to-left form.
		/// </summary>
		[Browsable(false)]
		public override System.Windows.Forms.RightToLeft RightToLeft
		{
			get{ return RightToLeft.No; }
			set{}
		}
		/// <summary>
		/// ShouldSerializeShape follows the ShouldSerialize&lt;Property&gt; naming convention that
		/// WinForms designer serialization looks up by name. Returning false means the designer
		/// never writes a Shape value into generated initialization code.
		/// </summary>
		protected bool ShouldSerializeShape()
		{
			return false;
		}
		/// <summary>
		/// Slant uses the same convention: returning false keeps Slant out of designer-generated
		/// code, so a value set in the designer is not written there.
		/// </summary>
		protected bool ShouldSerializeSlant()
		{
			return false;
		}
		#endregion
	}
}
