/*
 * Exposes the group box's style settings as designer-visible properties, and hides or neutralises
 * several inherited or image-related properties. Each color and width setter follows one sequence:
 * it skips unchanged values, stores the value in its backing field, and only when m_bValidHandle
 * is set pushes it to the native side through the window handle and repaints the box with its
 * children. Colors go through Module.colorref before crossing, and widths widen from short to int.
 * TextAlign translates between ContentAlignment and the three-way CaptionAlign held in
 * TextCaptionAlignment. The remaining hidden properties return fixed values and ignore
 * assignments.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualC;
using System.ComponentModel;
using System.ComponentModel.Design;
using ControlEditor;
using System.Reflection;

namespace Welnetor
{
	public partial class WelnetorGroupBox : Panel
	{
		/// <summary>
		/// The getter returns only the stored field and never reads the color back from native
		/// code, so it reports the value last assigned through this property.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public Color VistaColorGlowBottom
		{
			get
			{
				return m_colorVistaGlowBottom;
			}
			set
			{
				// Color equality compares the ARGB value and also the known-color and name state.
				// Assigning Color.Red over an equal-valued Color.FromArgb(255, 255, 0, 0)
				// therefore counts as a change and triggers a native update and repaint.
				if (m_colorVistaGlowBottom != value)
				{
					m_colorVistaGlowBottom = value;
					// Before the handle exists, only the field changes. Reading Handle earlier
					// would force the window to be created, and the native call needs a live
					// window.
					if (m_bValidHandle)
					{
						// Handle is narrowed to int to match the import, and the color is
						// converted by Module.colorref rather than passed as a Color.
						Module.abmSetVistaColorGlowBottom((int)Handle, Module.colorref(m_colorVistaGlowBottom));
						// Invalidate(true) also invalidates child controls, so controls inside the
						// box repaint against the new style rather than keeping stale pixels.
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The Office 2007 colors form a six-part set: inner and outer border, north top and
		/// bottom, south top and bottom. The set repeats for the normal, mouse-over and pressed
		/// states, and every setter uses the same compare, store, push and repaint sequence as
		/// VistaColorGlowBottom.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorInnerBorder
		{
			get
			{
				return m_colorOffice2007InnerBorder;
			}
			set
			{
				if (m_colorOffice2007InnerBorder != value)
				{
					m_colorOffice2007InnerBorder = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorInnerBorder((int)Handle, Module.colorref(m_colorOffice2007InnerBorder));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorOuterBorder
		{
			get
			{
				return m_colorOffice2007OuterBorder;
			}
			set
			{
				if (m_colorOffice2007OuterBorder != value)
				{
					m_colorOffice2007OuterBorder = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorOuterBorder((int)Handle, Module.colorref(m_colorOffice2007OuterBorder));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthTop
		{
			get
			{
				return m_colorOffice2007NorthTop;
			}
			set
			{
				if (m_colorOffice2007NorthTop != value)
				{
					m_colorOffice2007NorthTop = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthTop((int)Handle, Module.colorref(m_colorOffice2007NorthTop));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthBottom
		{
			get
			{
				return m_colorOffice2007NorthBottom;
			}
			set
			{
				if (m_colorOffice2007NorthBottom != value)
				{
					m_colorOffice2007NorthBottom = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthBottom((int)Handle, Module.colorref(m_colorOffice2007NorthBottom));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthTop
		{
			get
			{
				return m_colorOffice2007SouthTop;
			}
			set
			{
				if (m_colorOffice2007SouthTop != value)
				{
					m_colorOffice2007SouthTop = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthTop((int)Handle, Module.colorref(m_colorOffice2007SouthTop));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthBottom
		{
			get
			{
				return m_colorOffice2007SouthBottom;
			}
			set
			{
				if (m_colorOffice2007SouthBottom != value)
				{
					m_colorOffice2007SouthBottom = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthBottom((int)Handle, Module.colorref(m_colorOffice2007SouthBottom));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The mouse-over variants start here. Their setters only store and push the value; nothing
		/// in this file tracks the mouse or chooses when these colors are drawn.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorInnerBorderMouseOver
		{
			get
			{
				return m_colorOffice2007InnerBorderMouseOver;
			}
			set
			{
				if (m_colorOffice2007InnerBorderMouseOver != value)
				{
					m_colorOffice2007InnerBorderMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorInnerBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007InnerBorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorOuterBorderMouseOver
		{
			get
			{
				return m_colorOffice2007OuterBorderMouseOver;
			}
			set
			{
				if (m_colorOffice2007OuterBorderMouseOver != value)
				{
					m_colorOffice2007OuterBorderMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorOuterBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007OuterBorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthTopMouseOver
		{
			get
			{
				return m_colorOffice2007NorthTopMouseOver;
			}
			set
			{
				if (m_colorOffice2007NorthTopMouseOver != value)
				{
					m_colorOffice2007NorthTopMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthTopMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthBottomMouseOver
		{
			get
			{
				return m_colorOffice2007NorthBottomMouseOver;
			}
			set
			{
				if (m_colorOffice2007NorthBottomMouseOver != value)
				{
					m_colorOffice2007NorthBottomMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthBottomMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthTopMouseOver
		{
			get
			{
				return m_colorOffice2007SouthTopMouseOver;
			}
			set
			{
				if (m_colorOffice2007SouthTopMouseOver != value)
				{
					m_colorOffice2007SouthTopMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthTopMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthBottomMouseOver
		{
			get
			{
				return m_colorOffice2007SouthBottomMouseOver;
			}
			set
			{
				if (m_colorOffice2007SouthBottomMouseOver != value)
				{
					m_colorOffice2007SouthBottomMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthBottomMouseOver));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// The pressed variants follow the same sequence. No pressed state is tracked in this file;
		/// the values are only stored and handed to native code.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorInnerBorderPressed
		{
			get
			{
				return m_colorOffice2007InnerBorderPressed;
			}
			set
			{
				if (m_colorOffice2007InnerBorderPressed != value)
				{
					m_colorOffice2007InnerBorderPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorInnerBorderPressed((int)Handle, Module.colorref(m_colorOffice2007InnerBorderPressed));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorOuterBorderPressed
		{
			get
			{
				return m_colorOffice2007OuterBorderPressed;
			}
			set
			{
				if (m_colorOffice2007OuterBorderPressed != value)
				{
					m_colorOffice2007OuterBorderPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorOuterBorderPressed((int)Handle, Module.colorref(m_colorOffice2007OuterBorderPressed));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthTopPressed
		{
			get
			{
				return m_colorOffice2007NorthTopPressed;
			}
			set
			{
				if (m_colorOffice2007NorthTopPressed != value)
				{
					m_colorOffice2007NorthTopPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthTopPressed((int)Handle, Module.colorref(m_colorOffice2007NorthTopPressed));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorNorthBottomPressed
		{
			get
			{
				return m_colorOffice2007NorthBottomPressed;
			}
			set
			{
				if (m_colorOffice2007NorthBottomPressed != value)
				{
					m_colorOffice2007NorthBottomPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorNorthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007NorthBottomPressed));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthTopPressed
		{
			get
			{
				return m_colorOffice2007SouthTopPressed;
			}
			set
			{
				if (m_colorOffice2007SouthTopPressed != value)
				{
					m_colorOffice2007SouthTopPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthTopPressed((int)Handle, Module.colorref(m_colorOffice2007SouthTopPressed));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public Color Office2007ColorSouthBottomPressed
		{
			get
			{
				return m_colorOffice2007SouthBottomPressed;
			}
			set
			{
				if (m_colorOffice2007SouthBottomPressed != value)
				{
					m_colorOffice2007SouthBottomPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007ColorSouthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007SouthBottomPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Office 2003 uses three parts (north, south, border) in the same normal, mouse-over and
		/// pressed states, nine properties in all.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorNorth
		{
			get
			{
				return m_colorOffice2003North;
			}
			set
			{
				if (m_colorOffice2003North != value)
				{
					m_colorOffice2003North = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorNorth((int)Handle, Module.colorref(m_colorOffice2003North));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorSouth
		{
			get
			{
				return m_colorOffice2003South;
			}
			set
			{
				if (m_colorOffice2003South != value)
				{
					m_colorOffice2003South = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorSouth((int)Handle, Module.colorref(m_colorOffice2003South));
						Invalidate(true);
					}
				}
			}
		}
		

		/// <summary>
		/// Set by itself, the border color is sent to native code; the north and south colors are
		/// not resent, so each part is updated independently.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorBorder
		{
			get
			{
				return m_colorOffice2003Border;
			}
			set
			{
				if (m_colorOffice2003Border != value)
				{
					m_colorOffice2003Border = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorBorder((int)Handle, Module.colorref(m_colorOffice2003Border));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorNorthMouseOver
		{
			get
			{
				return m_colorOffice2003NorthMouseOver;
			}
			set
			{
				if (m_colorOffice2003NorthMouseOver != value)
				{
					m_colorOffice2003NorthMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorNorthMouseOver((int)Handle, Module.colorref(m_colorOffice2003NorthMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorSouthMouseOver
		{
			get
			{
				return m_colorOffice2003SouthMouseOver;
			}
			set
			{
				if (m_colorOffice2003SouthMouseOver != value)
				{
					m_colorOffice2003SouthMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorSouthMouseOver((int)Handle, Module.colorref(m_colorOffice2003SouthMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorBorderMouseOver
		{
			get
			{
				return m_colorOffice2003BorderMouseOver;
			}
			set
			{
				if (m_colorOffice2003BorderMouseOver != value)
				{
					m_colorOffice2003BorderMouseOver = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2003BorderMouseOver));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorNorthPressed
		{
			get
			{
				return m_colorOffice2003NorthPressed;
			}
			set
			{
				if (m_colorOffice2003NorthPressed != value)
				{
					m_colorOffice2003NorthPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorNorthPressed((int)Handle, Module.colorref(m_colorOffice2003NorthPressed));
						Invalidate(true);
					}
				}
			}
		}
		

		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorSouthPressed
		{
			get
			{
				return m_colorOffice2003SouthPressed;
			}
			set
			{
				if (m_colorOffice2003SouthPressed != value)
				{
					m_colorOffice2003SouthPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorSouthPressed((int)Handle, Module.colorref(m_colorOffice2003SouthPressed));
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public Color Office2003ColorBorderPressed
		{
			get
			{
				return m_colorOffice2003BorderPressed;
			}
			set
			{
				if (m_colorOffice2003BorderPressed != value)
				{
					m_colorOffice2003BorderPressed = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003ColorBorderPressed((int)Handle, Module.colorref(m_colorOffice2003BorderPressed));
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Widths are short in managed code and widen implicitly to int for the native call, so
		/// every short value is representable. Zero and negative widths are not rejected here.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaOuterBorderWidth
		{
			get
			{
				return m_nVistaOuterBorderWidth;
			}
			set
			{
				if (m_nVistaOuterBorderWidth != value)
				{
					m_nVistaOuterBorderWidth = value;
					if (m_bValidHandle)
					{
						// The width is passed as-is, with no colorref-style conversion.
						Module.abmSetVistaOuterBorderWidth((int)Handle, m_nVistaOuterBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaMiddleBorderWidth
		{
			get
			{
				return m_nVistaMiddleBorderWidth;
			}
			set
			{
				if (m_nVistaMiddleBorderWidth != value)
				{
					m_nVistaMiddleBorderWidth = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaMiddleBorderWidth((int)Handle, m_nVistaMiddleBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Vista Aero Style")]
		public short VistaInnerBorderWidth
		{
			get
			{
				return m_nVistaInnerBorderWidth;
			}
			set
			{
				if (m_nVistaInnerBorderWidth != value)
				{
					m_nVistaInnerBorderWidth = value;
					if (m_bValidHandle)
					{
						Module.abmSetVistaInnerBorderWidth((int)Handle, m_nVistaInnerBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		
		/// <summary>
		/// Office 2007 has two border widths and Office 2003 one. All three follow the same
		/// compare, store, push and repaint sequence as the Vista widths.
		/// </summary>
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public short Office2007OuterBorderWidth
		{
			get
			{
				return m_nOffice2007OuterBorderWidth;
			}
			set
			{
				if (m_nOffice2007OuterBorderWidth != value)
				{
					m_nOffice2007OuterBorderWidth = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007OuterBorderWidth((int)Handle, m_nOffice2007OuterBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2007 Style")]
		public short Office2007InnerBorderWidth
		{
			get
			{
				return m_nOffice2007InnerBorderWidth;
			}
			set
			{
				if (m_nOffice2007InnerBorderWidth != value)
				{
					m_nOffice2007InnerBorderWidth = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2007InnerBorderWidth((int)Handle, m_nOffice2007InnerBorderWidth);
						Invalidate(true);
					}
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Element of the Office 2003 Style")]
		public short Office2003BorderWidth
		{
			get
			{
				return m_nOffice2003BorderWidth;
			}
			set
			{
				if (m_nOffice2003BorderWidth != value)
				{
					m_nOffice2003BorderWidth = value;
					if (m_bValidHandle)
					{
						Module.abmSetOffice2003BorderWidth((int)Handle, m_nOffice2003BorderWidth);
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Hidden from the property grid. Both accessors read and write the field directly, with no
		/// change check, native call or repaint, so assigning a new BoxedBinary has no immediate
		/// visual effect and a null assignment is accepted.
		/// </summary>
		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedSettings
		{
			get
			{
					return m_bbsSettings;
			}	
			set
			{
				m_bbsSettings = value;
			}
		}
		
		/// <summary>
		/// Hidden from the property grid. TextAlign is a view over TextCaptionAlignment, which
		/// carries only a horizontal position.
		/// </summary>
		[Browsable(false)]
		public ContentAlignment TextAlign 
		{
			get
			{
				// Each read rewrites m_align from the caption alignment. If TextCaptionAlignment
				// holds none of the three handled values, the previous m_align is returned
				// unchanged.
				switch(TextCaptionAlignment)
				{
					case CaptionAlign.Left:
						// The reported vertical position is always Middle, because CaptionAlign
						// has no vertical part.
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
				// The nine ContentAlignment values collapse by column, and their vertical part is
				// dropped. Example: setting BottomRight stores CaptionAlign.Right, and the next
				// read returns MiddleRight, not BottomRight. A value matching no case, such as a
				// combination of flags, leaves TextCaptionAlignment as it was.
				switch(value)
				{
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
		/// Overridden so the inherited background image cannot be used. The getter always returns
		/// m_dummyImage and the setter discards its value, so assignments from the designer or from
		/// code are lost.
		/// </summary>
		[Browsable(false)]  
		public override Image BackgroundImage
		{
			get 
			{
				return m_dummyImage;
			}
			set
			{
			}		
		}
		/// <summary>
		/// Image, FlatStyle, ImageAlign, ImageIndex and ImageList all follow the same pattern:
		/// hidden from the grid, a fixed getter, and a setter that ignores its value.
		/// </summary>
		[Browsable(false)]   
		public Image Image
		{
			get 
			{
				return m_dummyImage;
			}
			set
			{
			}		
		}
		/// <summary>
		/// Always reports FlatStyle.Standard, whatever was assigned.
		/// </summary>
		[Browsable(false)]   
		public FlatStyle FlatStyle
		{
			get 
			{
				return FlatStyle.Standard;
			}
			set
			{
			}		
		}
		/// <summary>
		/// Always reports MiddleCenter, whatever was assigned.
		/// </summary>
		[Browsable(false)]   
		public ContentAlignment ImageAlign
		{
			get 
			{
				return ContentAlignment.MiddleCenter;
			}
			set
			{
			}		
		}
		/// <summary>
		/// Always reports 0; assigned indexes are dropped.
		/// </summary>
		[Browsable(false)]   
		public int ImageIndex
		{
			get 
			{
				return 0;
			}
			set
			{
			}		
		}
		/// <summary>
		/// Returns m_dummyList, never a list passed to the setter.
		/// </summary>
		[Browsable(false)]   
		public ImageList ImageList
		{
			get 
			{
				return m_dummyList;
			}
			set
			{
			}		
		}
		/// <summary>
		/// Pinned to RightToLeft.No. The override bypasses the base getter, so code reading this
		/// property sees No even when the parent is right-to-left, and assignments are dropped.
		/// </summary>
		[Browsable(false)]   
		public override RightToLeft RightToLeft
		{
			get 
			{
				return RightToLeft.No;
			}
			set
			{
			}		
		}

		/// <summary>
		/// Windows Forms designers look for a ShouldSerialize method named after a property.
		/// Returning false keeps any Shape value out of the generated designer code.
		/// </summary>
		protected bool ShouldSerializeShape()
		{
			return false;
		}

		/// <summary>
		/// Same rule for Slant: its value is never written to designer code, whatever it is set to.
		/// </summary>
		protected bool ShouldSerializeSlant()
		{
			return false;
		}


	} // class WelnetorGroupBox

}
