/*
 * Exposes the button's style colors and border widths as designer-visible properties, each backed
 * by a private field and mirrored into a native layer through Module calls keyed by the window
 * handle. Each color and width setter follows one order: ignore an unchanged value, store the
 * field, then, only while m_bValidHandle is true, pass the value to its own Module.abmSet function
 * and repaint with Invalidate(true). Before the handle is valid, only the field changes. The rest
 * of the file maps TextAlign onto TextCaptionAlignment, hides or pins several inherited Button
 * members, and turns off designer serialization for Shape and Slant.
 */
using System.Drawing;

namespace Welnetor
{
	public partial class WelnetorPushButton : System.Windows.Forms.Button
	{
		/// <summary>
		/// Category files the property under Appearance in the property grid, and Description
		/// supplies its help text. The same pair sits on every style property below; only the style
		/// named in the text changes.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Vista Aero Style")
		]
		public System.Drawing.Color VistaColorGlowBottom
		{
			// The getter returns the cached field, not a value read back from the native side. It
			// therefore reports the last assigned color even before any handle exists.
			get
			{
				return m_colorVistaGlowBottom;
			}
			set
			{
				// Color's == compares ARGB together with name and known-color state. Color.Red and
				// Color.FromArgb(255, 255, 0, 0) therefore count as different, and assigning the
				// second over the first still runs the native call and repaint. Assigning the
				// stored value again does nothing.
				if( value != m_colorVistaGlowBottom )
				{
					// The field is written before the handle check, so the getter returns the new
					// color whether or not a native call follows.
					m_colorVistaGlowBottom = value;

					// m_bValidHandle gates every use of Handle in this file's setters. When it is
					// false, the new value stays only in the field, with no native call and no
					// repaint.
					if( m_bValidHandle )
					{
						Color color = m_colorVistaGlowBottom;

						// The managed Color goes through Module.colorref before the native
						// setter receives it, together with the window handle as an int.
						Module.abmSetVistaColorGlowBottom( Handle.ToInt32(), Module.colorref( color ) );
						// Invalidate(true) marks the control and its child controls for repaint,
						// so the new color appears on the next paint without waiting for some
						// other invalidation.
						Invalidate( true );
					}
				}
			}
		}

		/// <summary>
		/// The Office 2007 colors start here. They come in three sets of six (unsuffixed,
		/// MouseOver, Pressed), each with its own field and its own Module setter, using the same
		/// store-then-push order as VistaColorGlowBottom.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorInnerBorder
		{
			get
			{
				return m_colorOffice2007InnerBorder;
			}
			set
			{
				// An unchanged value returns early, so assigning the current color again costs no
				// native call and no repaint.
				if( value != m_colorOffice2007InnerBorder )
				{
					m_colorOffice2007InnerBorder = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007InnerBorder;

						// Handle.ToInt32() turns the window handle into the int that every Module
						// setter here takes as its first argument.
						Module.abmSetOffice2007ColorInnerBorder( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorOuterBorder
		{
			get
			{
				return m_colorOffice2007OuterBorder;
			}
			set
			{
				if( value != m_colorOffice2007OuterBorder )
				{
					m_colorOffice2007OuterBorder = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007OuterBorder;

						Module.abmSetOffice2007ColorOuterBorder( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorNorthTop
		{
			get
			{
				return m_colorOffice2007NorthTop;
			}
			set
			{
				if( value != m_colorOffice2007NorthTop )
				{
					m_colorOffice2007NorthTop = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007NorthTop;

						// The field is assigned before this call. If the Module call throws, the
						// field already holds the new value and Invalidate is skipped, so the
						// getter and the native side can disagree until the next successful set.
						Module.abmSetOffice2007ColorNorthTop( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorNorthBottom
		{
			get
			{
				return m_colorOffice2007NorthBottom;
			}
			set
			{
				if( value != m_colorOffice2007NorthBottom )
				{
					m_colorOffice2007NorthBottom = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007NorthBottom;

						Module.abmSetOffice2007ColorNorthBottom( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorSouthTop
		{
			get
			{
				return m_colorOffice2007SouthTop;
			}
			set
			{
				if( value != m_colorOffice2007SouthTop )
				{
					m_colorOffice2007SouthTop = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007SouthTop;

						// Handle is read fresh on every set rather than cached, so each call
						// targets the control's current window handle.
						Module.abmSetOffice2007ColorSouthTop( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorSouthBottom
		{
			get
			{
				return m_colorOffice2007SouthBottom;
			}
			set
			{
				if( value != m_colorOffice2007SouthBottom )
				{
					m_colorOffice2007SouthBottom = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007SouthBottom;

						Module.abmSetOffice2007ColorSouthBottom( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		/// <summary>
		/// The MouseOver set repeats the six Office 2007 slots with separate fields and setters.
		/// Changing one of these never touches its unsuffixed or Pressed counterpart.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorInnerBorderMouseOver
		{
			get
			{
				return m_colorOffice2007InnerBorderMouseOver;
			}
			set
			{
				if( value != m_colorOffice2007InnerBorderMouseOver )
				{
					m_colorOffice2007InnerBorderMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007InnerBorderMouseOver;

						Module.abmSetOffice2007ColorInnerBorderMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorOuterBorderMouseOver
		{
			get
			{
				return m_colorOffice2007OuterBorderMouseOver;
			}
			set
			{
				if( value != m_colorOffice2007OuterBorderMouseOver )
				{
					m_colorOffice2007OuterBorderMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007OuterBorderMouseOver;

						Module.abmSetOffice2007ColorOuterBorderMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorNorthTopMouseOver
		{
			get
			{
				return m_colorOffice2007NorthTopMouseOver;
			}
			set
			{
				if( value != m_colorOffice2007NorthTopMouseOver )
				{
					m_colorOffice2007NorthTopMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007NorthTopMouseOver;

						Module.abmSetOffice2007ColorNorthTopMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						// Setting three colors in a row produces three native calls and three
						// Invalidate calls. Windows merges pending invalidations into the update
						// region, so they are typically painted together.
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorNorthBottomMouseOver
		{
			get
			{
				return m_colorOffice2007NorthBottomMouseOver;
			}
			set
			{
				if( value != m_colorOffice2007NorthBottomMouseOver )
				{
					m_colorOffice2007NorthBottomMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007NorthBottomMouseOver;

						Module.abmSetOffice2007ColorNorthBottomMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorSouthTopMouseOver
		{
			get
			{
				return m_colorOffice2007SouthTopMouseOver;
			}
			set
			{
				if( value != m_colorOffice2007SouthTopMouseOver )
				{
					m_colorOffice2007SouthTopMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007SouthTopMouseOver;

						Module.abmSetOffice2007ColorSouthTopMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorSouthBottomMouseOver
		{
			get
			{
				return m_colorOffice2007SouthBottomMouseOver;
			}
			set
			{
				if( value != m_colorOffice2007SouthBottomMouseOver )
				{
					m_colorOffice2007SouthBottomMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007SouthBottomMouseOver;

						Module.abmSetOffice2007ColorSouthBottomMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		/// <summary>
		/// The Pressed set is the third group of six Office 2007 colors, again with independent
		/// fields and Module setters.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorInnerBorderPressed
		{
			get
			{
				return m_colorOffice2007InnerBorderPressed;
			}
			set
			{
				if( value != m_colorOffice2007InnerBorderPressed )
				{
					m_colorOffice2007InnerBorderPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007InnerBorderPressed;

						Module.abmSetOffice2007ColorInnerBorderPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorOuterBorderPressed
		{
			get
			{
				return m_colorOffice2007OuterBorderPressed;
			}
			set
			{
				if( value != m_colorOffice2007OuterBorderPressed )
				{
					m_colorOffice2007OuterBorderPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007OuterBorderPressed;

						Module.abmSetOffice2007ColorOuterBorderPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorNorthTopPressed
		{
			get
			{
				return m_colorOffice2007NorthTopPressed;
			}
			set
			{
				if( value != m_colorOffice2007NorthTopPressed )
				{
					m_colorOffice2007NorthTopPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007NorthTopPressed;

						Module.abmSetOffice2007ColorNorthTopPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorNorthBottomPressed
		{
			get
			{
				return m_colorOffice2007NorthBottomPressed;
			}
			set
			{
				if( value != m_colorOffice2007NorthBottomPressed )
				{
					m_colorOffice2007NorthBottomPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007NorthBottomPressed;

						Module.abmSetOffice2007ColorNorthBottomPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorSouthTopPressed
		{
			get
			{
				return m_colorOffice2007SouthTopPressed;
			}
			set
			{
				if( value != m_colorOffice2007SouthTopPressed )
				{
					m_colorOffice2007SouthTopPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007SouthTopPressed;

						Module.abmSetOffice2007ColorSouthTopPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public System.Drawing.Color Office2007ColorSouthBottomPressed
		{
			get
			{
				return m_colorOffice2007SouthBottomPressed;
			}
			set
			{
				if( value != m_colorOffice2007SouthBottomPressed )
				{
					m_colorOffice2007SouthBottomPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2007SouthBottomPressed;

						Module.abmSetOffice2007ColorSouthBottomPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}


		/// <summary>
		/// The Office 2003 colors come in three sets of three (unsuffixed, MouseOver, Pressed).
		/// Apart from the count, they follow the same compare, store, push and repaint sequence.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorNorth
		{
			get
			{
				return m_colorOffice2003North;
			}
			set
			{
				if( value != m_colorOffice2003North )
				{
					m_colorOffice2003North = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003North;

						// Like the other color setters, this passes the result of Module.colorref
						// rather than the Color itself, so the native side never receives the
						// managed struct.
						Module.abmSetOffice2003ColorNorth( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorSouth
		{
			get
			{
				return m_colorOffice2003South;
			}
			set
			{
				if( value != m_colorOffice2003South )
				{
					m_colorOffice2003South = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003South;

						Module.abmSetOffice2003ColorSouth( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorBorder
		{
			get
			{
				return m_colorOffice2003Border;
			}
			set
			{
				if( value != m_colorOffice2003Border )
				{
					m_colorOffice2003Border = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003Border;

						Module.abmSetOffice2003ColorBorder( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}


		/// <summary>
		/// The MouseOver trio for Office 2003 has its own fields, independent of the unsuffixed
		/// trio above.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorNorthMouseOver
		{
			get
			{
				return m_colorOffice2003NorthMouseOver;
			}
			set
			{
				if( value != m_colorOffice2003NorthMouseOver )
				{
					m_colorOffice2003NorthMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003NorthMouseOver;

						Module.abmSetOffice2003ColorNorthMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorSouthMouseOver
		{
			get
			{
				return m_colorOffice2003SouthMouseOver;
			}
			set
			{
				if( value != m_colorOffice2003SouthMouseOver )
				{
					m_colorOffice2003SouthMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003SouthMouseOver;

						Module.abmSetOffice2003ColorSouthMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorBorderMouseOver
		{
			get
			{
				return m_colorOffice2003BorderMouseOver;
			}
			set
			{
				if( value != m_colorOffice2003BorderMouseOver )
				{
					m_colorOffice2003BorderMouseOver = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003BorderMouseOver;

						Module.abmSetOffice2003ColorBorderMouseOver( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}


		/// <summary>
		/// The Pressed trio completes the Office 2003 colors, again with separate storage and
		/// separate Module setters.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorNorthPressed
		{
			get
			{
				return m_colorOffice2003NorthPressed;
			}
			set
			{
				if( value != m_colorOffice2003NorthPressed )
				{
					m_colorOffice2003NorthPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003NorthPressed;

						Module.abmSetOffice2003ColorNorthPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorSouthPressed
		{
			get
			{
				return m_colorOffice2003SouthPressed;
			}
			set
			{
				if( value != m_colorOffice2003SouthPressed )
				{
					m_colorOffice2003SouthPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003SouthPressed;

						Module.abmSetOffice2003ColorSouthPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public System.Drawing.Color Office2003ColorBorderPressed
		{
			get
			{
				return m_colorOffice2003BorderPressed;
			}
			set
			{
				if( value != m_colorOffice2003BorderPressed )
				{
					m_colorOffice2003BorderPressed = value;

					if( m_bValidHandle )
					{
						Color color = m_colorOffice2003BorderPressed;

						Module.abmSetOffice2003ColorBorderPressed( Handle.ToInt32(), Module.colorref( color ) );
						Invalidate( true );
					}
				}
			}
		}


		/// <summary>
		/// The width properties are shorts. They follow the same compare, store, push and repaint
		/// order as the colors, but skip the colorref conversion and pass the field directly.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Vista Aero Style")
		]
		public short VistaOuterBorderWidth
		{
			get
			{
				return m_nVistaOuterBorderWidth;
			}
			set
			{
				// Comparison is plain numeric. Setting 2 and then 2 again does nothing, while
				// setting 2 and then 3 pushes 3 and repaints.
				if( m_nVistaOuterBorderWidth != value )
				{
					m_nVistaOuterBorderWidth = value;

					if( m_bValidHandle )
					{
						// Any short is accepted, including zero and negatives. Nothing in this
						// setter checks the range before storing the value and passing it to the
						// native setter.
						Module.abmSetVistaOuterBorderWidth( Handle.ToInt32(), m_nVistaOuterBorderWidth );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Vista Aero Style")
		]
		public short VistaMiddleBorderWidth
		{
			get
			{
				return m_nVistaMiddleBorderWidth;
			}
			set
			{
				if( m_nVistaMiddleBorderWidth != value )
				{
					m_nVistaMiddleBorderWidth = value;

					if( m_bValidHandle )
					{
						Module.abmSetVistaMiddleBorderWidth( Handle.ToInt32(), m_nVistaMiddleBorderWidth );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Vista Aero Style")
		]
		public short VistaInnerBorderWidth
		{
			get
			{
				return m_nVistaInnerBorderWidth;
			}
			set
			{
				if( m_nVistaInnerBorderWidth != value )
				{
					m_nVistaInnerBorderWidth = value;

					if( m_bValidHandle )
					{
						Module.abmSetVistaInnerBorderWidth( Handle.ToInt32(), m_nVistaInnerBorderWidth );
						Invalidate( true );
					}
				}
			}
		}

		/// <summary>
		/// The two Office 2007 widths each have their own field and Module setter, so changing one
		/// width leaves the other untouched.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public short Office2007OuterBorderWidth
		{
			get
			{
				return m_nOffice2007OuterBorderWidth;
			}
			set
			{
				if( m_nOffice2007OuterBorderWidth != value )
				{
					m_nOffice2007OuterBorderWidth = value;

					if( m_bValidHandle )
					{
						Module.abmSetOffice2007OuterBorderWidth( Handle.ToInt32(), m_nOffice2007OuterBorderWidth );
						Invalidate( true );
					}
				}
			}
		}

		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2007 Style")
		]
		public short Office2007InnerBorderWidth
		{
			get
			{
				return m_nOffice2007InnerBorderWidth;
			}
			set
			{
				if( m_nOffice2007InnerBorderWidth != value )
				{
					m_nOffice2007InnerBorderWidth = value;

					if( m_bValidHandle )
					{
						Module.abmSetOffice2007InnerBorderWidth( Handle.ToInt32(), m_nOffice2007InnerBorderWidth );
						Invalidate( true );
					}
				}
			}
		}



		/// <summary>
		/// This is the single Office 2003 width. It uses the same pattern as the widths above.
		/// </summary>
		[
			System.ComponentModel.Category("Appearance"),
			System.ComponentModel.Description("Element of the Office 2003 Style")
		]
		public short Office2003BorderWidth
		{
			get
			{
				return m_nOffice2003BorderWidth;
			}
			set
			{
				if( m_nOffice2003BorderWidth != value )
				{
					m_nOffice2003BorderWidth = value;

					if( m_bValidHandle )
					{
						// As with the other widths, the value reaches the native layer only if the
						// handle was valid at the time of the set.
						Module.abmSetOffice2003BorderWidth( Handle.ToInt32(), m_nOffice2003BorderWidth );
						Invalidate( true );
					}
				}
			}
		}

	

		/// <summary>
		/// Browsable(false) keeps this out of the property grid, though code can still read and
		/// write it.
		/// </summary>
		[
			System.ComponentModel.Browsable( false )
		]
		public BoxedBinary BoxedSettings
		{
			get
			{
				return m_bbsSettings;
			}
			// This is plain storage. There is no equality check, no native call and no repaint,
			// and null is stored as given.
			set
			{
				m_bbsSettings = value;
			}
		}



		/// <summary>
		/// Overriding the virtual TextAlign means reads and writes through a Control or ButtonBase
		/// reference also land in this mapping. Browsable(false) hides it from the property grid.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public override System.Drawing.ContentAlignment TextAlign
		{
			get
			{
				// The getter rebuilds m_align from TextCaptionAlignment on every read, always
				// picking the Middle row. With TextCaptionAlignment set to Right, it stores and
				// returns MiddleRight.
				switch( TextCaptionAlignment )
				{
				case CaptionAlign.Left:
					m_align = System.Drawing.ContentAlignment.MiddleLeft;
					break;
				case CaptionAlign.Center:
					m_align = System.Drawing.ContentAlignment.MiddleCenter;
					break;
				case CaptionAlign.Right:
					m_align = System.Drawing.ContentAlignment.MiddleRight;
					break;
				}
				
				// If TextCaptionAlignment matches none of the three cases, m_align keeps whatever
				// it held from the previous read.
				return m_align;
			}
			set
			{
				// Only the horizontal column of the alignment is kept. TopRight, MiddleRight and
				// BottomRight all become CaptionAlign.Right, so setting TopRight and reading back
				// gives MiddleRight.
				switch( value )
				{
				// The left column collapses to CaptionAlign.Left. A value matching none of the
				// nine cases leaves TextCaptionAlignment unchanged.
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
		/// Because this is an override, even callers holding a Control reference get m_dummyImage
		/// back. The setter discards what they pass, so the base property never receives an image.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public override System.Drawing.Image BackgroundImage
		{
			get { return m_dummyImage; }
			set {}
		}
		/// <summary>
		/// This property is declared without override, so it hides ButtonBase.Image by name. Code
		/// holding the control as a Button or ButtonBase reaches the base property, not this one.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public System.Drawing.Image Image
		{
			get { return m_dummyImage; }
			set {}
		}
		/// <summary>
		/// The same name hiding applies here. Through this type, reads always report Standard and
		/// writes are dropped.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public System.Windows.Forms.FlatStyle FlatStyle
		{
			get { return System.Windows.Forms.FlatStyle.Standard; }
			set {}
		}
		/// <summary>
		/// Through this type, reads always report MiddleCenter and assignments are ignored.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public System.Drawing.ContentAlignment ImageAlign
		{
			get { return System.Drawing.ContentAlignment.MiddleCenter; }
			set {}
		}
		/// <summary>
		/// Through this type, reads always return 0 whatever was assigned.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public int ImageIndex
		{
			get { return 0; }
			set {}
		}
		/// <summary>
		/// The getter returns m_dummyList and the setter discards its argument, so no list assigned
		/// through this type is kept.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public System.Windows.Forms.ImageList ImageList
		{
			get { return m_dummyList; }
			set {}
		}
		/// <summary>
		/// This is an override, so every reference type sees RightToLeft.No and every assignment is
		/// ignored.
		/// </summary>
		[ System.ComponentModel.Browsable( false ) ]
		public override System.Windows.Forms.RightToLeft RightToLeft
		{
			get { return System.Windows.Forms.RightToLeft.No; }
			set {}
		}

		/// <summary>
		/// The Windows Forms designer looks for a ShouldSerialize method named after each property.
		/// Returning false keeps the properties named Shape and Slant out of generated designer
		/// code, whatever values they hold.
		/// </summary>
		protected bool ShouldSerializeShape() { return false; }
		protected bool ShouldSerializeSlant() { return false; }
	}
}
