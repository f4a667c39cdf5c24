using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using ControlEditor;

namespace Welnetor
{
	public partial class WelnetorPictureBox : Label
	{
		#region Properties
		/// <summary>
        /// Element of the Vista Aero Style
		/// This specifies the color we set for our window's vista glow bottom.
		/// </summary>
		[Category("Appearance")]
        [Description("Element of the Vista Aero Style")]
        public System.Drawing.Color VistaColorGlowBottom
        {
            get
            {
                // Returns the cached managed value, which holds whatever was last set even while
                // no valid handle exists.
                return m_colorVistaGlowBottom;
            }
            set
            {
                // The equality check skips both the native call and the repaint when the same
                // colour is assigned again, so repeated designer writes cost nothing.
                if (value != m_colorVistaGlowBottom)
                {
                    m_colorVistaGlowBottom = value;
                    // Without a valid handle only the field is updated and the native side is not
                    // told. The cached value is what the native code needs once a handle exists.
                    if (m_bValidHandle)
                    {
                        // Module.colorref turns the Color into the int the native setter takes. Every
                        // colour property goes through this same conversion before crossing to
                        // native code.
                        int color = Module.colorref(m_colorVistaGlowBottom);
                        // The window handle is narrowed to int for the native call, so the native
                        // state is keyed by this control's window.
                        Module.abmSetVistaColorGlowBottom((int)Handle, color);
                        // Invalidate(true) repaints the control and its children so the new colour
                        // shows at once.
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 inner border.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorder
        {
            get
            {
                return m_colorOffice2007InnerBorder;
            }
            set
            {
                if (value != m_colorOffice2007InnerBorder)
                {
                    m_colorOffice2007InnerBorder = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007InnerBorder);
                        Module.abmSetOffice2007ColorInnerBorder((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 outer border.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorder
        {
            get
            {
                return m_colorOffice2007OuterBorder;
            }
            set
            {
                if (value != m_colorOffice2007OuterBorder)
                {
                    m_colorOffice2007OuterBorder = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007OuterBorder);
                        Module.abmSetOffice2007ColorOuterBorder((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 north part's top color.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTop
        {
            get
            {
                return m_colorOffice2007NorthTop;
            }
            set
            {
                if (value != m_colorOffice2007NorthTop)
                {
                    m_colorOffice2007NorthTop = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007NorthTop);
                        Module.abmSetOffice2007ColorNorthTop((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 north part's bottom color.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottom
        {
            get
            {
                return m_colorOffice2007NorthBottom;
            }
            set
            {
                if (value != m_colorOffice2007NorthBottom)
                {
                    m_colorOffice2007NorthBottom = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007NorthBottom);
                        Module.abmSetOffice2007ColorNorthBottom((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 south part's top color.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTop
        {
            get
            {
                return m_colorOffice2007SouthTop;
            }
            set
            {
                if (value != m_colorOffice2007SouthTop)
                {
                    m_colorOffice2007SouthTop = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007SouthTop);
                        Module.abmSetOffice2007ColorSouthTop((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 south part's bottom color.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottom
        {
            get
            {
                return m_colorOffice2007SouthBottom;
            }
            set
            {
                if (value != m_colorOffice2007SouthBottom)
                {
                    m_colorOffice2007SouthBottom = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007SouthBottom);
                        Module.abmSetOffice2007ColorSouthBottom((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 inner border for mouse over situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorderMouseOver
        {
            get
            {
                return m_colorOffice2007InnerBorderMouseOver;
            }
            set
            {
                if (value != m_colorOffice2007InnerBorderMouseOver)
                {
                    m_colorOffice2007InnerBorderMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007InnerBorderMouseOver);
                        Module.abmSetOffice2007ColorInnerBorderMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 outer border for mouse over situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorderMouseOver
        {
            get
            {
                return m_colorOffice2007OuterBorderMouseOver;
            }
            set
            {
                if (value != m_colorOffice2007OuterBorderMouseOver)
                {
                    m_colorOffice2007OuterBorderMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007OuterBorderMouseOver);
                        Module.abmSetOffice2007ColorOuterBorderMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                } 
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 north part's top color for mouse over situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTopMouseOver
        {
            get
            {
                return m_colorOffice2007NorthTopMouseOver;
            }
            set
            {
                if (value != m_colorOffice2007NorthTopMouseOver)
                {
                    m_colorOffice2007NorthTopMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007NorthTopMouseOver);
                        Module.abmSetOffice2007ColorNorthTopMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 north part's bottom color for mouse over situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottomMouseOver
        {
            get
            {
                return m_colorOffice2007NorthBottomMouseOver;
            }
            set
            {
                if (value != m_colorOffice2007NorthBottomMouseOver)
                {
                    m_colorOffice2007NorthBottomMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007NorthBottomMouseOver);
                        Module.abmSetOffice2007ColorNorthBottomMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 south part's top color for mouse over situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTopMouseOver
        {
            get
            {
                return m_colorOffice2007SouthTopMouseOver;
            }
            set
            {
                if (value != m_colorOffice2007SouthTopMouseOver)
                {
                    m_colorOffice2007SouthTopMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007SouthTopMouseOver);
                        Module.abmSetOffice2007ColorSouthTopMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 south part's bottom color for mouse over situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottomMouseOver
        {
            get
            {
                return m_colorOffice2007SouthBottomMouseOver;
            }
            set
            {
                if (value != m_colorOffice2007SouthBottomMouseOver)
                {
                    m_colorOffice2007SouthBottomMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007SouthBottomMouseOver);
                        Module.abmSetOffice2007ColorSouthBottomMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 inner border for pressed situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorderPressed
        {
            get
            {
                return m_colorOffice2007InnerBorderPressed;
            }
            set
            {
                if (value != m_colorOffice2007InnerBorderPressed)
                {
                    m_colorOffice2007InnerBorderPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007InnerBorderPressed);
                        Module.abmSetOffice2007ColorInnerBorderPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 outer border for pressed situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorderPressed
        {
            get
            {
                return m_colorOffice2007OuterBorderPressed;
            }
            set
            {
                if (value != m_colorOffice2007OuterBorderPressed)
                {
                    m_colorOffice2007OuterBorderPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007OuterBorderPressed);
                        Module.abmSetOffice2007ColorOuterBorderPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 north part's top color for pressed situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTopPressed
        {
            get
            {
                return m_colorOffice2007NorthTopPressed;
            }
            set
            {
                if (value != m_colorOffice2007NorthTopPressed)
                {
                    m_colorOffice2007NorthTopPressed =value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007NorthTopPressed);
                        Module.abmSetOffice2007ColorNorthTopPressed((int)Handle,color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 north part's bottom color for pressed situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottomPressed
        {
            get
            {
                return m_colorOffice2007NorthBottomPressed;
            }
            set
            {
                if (value != m_colorOffice2007NorthBottomPressed)
                {
                    m_colorOffice2007NorthBottomPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007NorthBottomPressed);
                        Module.abmSetOffice2007ColorNorthBottomPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 south part's top color for pressed situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTopPressed
        {
            get
            {
                return m_colorOffice2007SouthTopPressed;
            }
            set
            {
                if (value != m_colorOffice2007SouthTopPressed)
                {
                    m_colorOffice2007SouthTopPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007SouthTopPressed);
                        Module.abmSetOffice2007ColorSouthTopPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the color we set for our window's office 2007 south part's bottom color for pressed situation.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottomPressed
        {
            get
            {
                return m_colorOffice2007SouthBottomPressed;
            }
            set
            {
                if (value != m_colorOffice2007SouthBottomPressed)
                {
                    m_colorOffice2007SouthBottomPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2007SouthBottomPressed);
                        Module.abmSetOffice2007ColorSouthBottomPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office2003 north part.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorNorth
        {
            get
            {
                return m_colorOffice2003North;
            }
            set
            {
                if (value != m_colorOffice2003North)
                {
                    m_colorOffice2003North = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003North);
                        Module.abmSetOffice2003ColorNorth((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office2003 south part.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorSouth
        {
            get
            {
                return m_colorOffice2003South;
            }
            set
            {
                if (value != m_colorOffice2003South)
                {
                    m_colorOffice2003South = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003South);
                        Module.abmSetOffice2003ColorSouth((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office 2003 border.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorder
        {
            get
            {
                return m_colorOffice2003Border;
            }
            set
            {
                if (value != m_colorOffice2003Border)
                {
                    m_colorOffice2003Border = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003Border);
                        Module.abmSetOffice2003ColorBorder((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office 2003 north part when the window is highlighted.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorNorthMouseOver
        {
            get
            {
                return m_colorOffice2003NorthMouseOver;
            }
            set
            {
                if (value != m_colorOffice2003NorthMouseOver)
                {
                    m_colorOffice2003NorthMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003NorthMouseOver);
                        Module.abmSetOffice2003ColorNorthMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office 2003 south part when the window is highlighted.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorSouthMouseOver
        {
            get
            {
                return m_colorOffice2003SouthMouseOver;
            }
            set
            {
                if (value != m_colorOffice2003SouthMouseOver)
                {
                    m_colorOffice2003SouthMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003SouthMouseOver);
                        Module.abmSetOffice2003ColorSouthMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's border when the window is highlighted.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorderMouseOver
        {
            get
            {
                return m_colorOffice2003BorderMouseOver;
            }
            set
            {
                if (value != m_colorOffice2003BorderMouseOver)
                {
                    m_colorOffice2003BorderMouseOver = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003BorderMouseOver);
                        Module.abmSetOffice2003ColorBorderMouseOver((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office 2003 north part when the window is pressed.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorNorthPressed
        {
            get
            {
                return m_colorOffice2003NorthPressed;
            }
            set
            {
                if (value != m_colorOffice2003NorthPressed)
                {
                    m_colorOffice2003NorthPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003NorthPressed);
                        Module.abmSetOffice2003ColorNorthPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's office 2003 south part when the window is pressed.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorSouthPressed
        {
            get
            {
                return m_colorOffice2003SouthPressed;
            }
            set
            {
                if (value != m_colorOffice2003SouthPressed)
                {
                    m_colorOffice2003SouthPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003SouthPressed);
                        Module.abmSetOffice2003ColorSouthPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the color we set for our window's border when the window is pressed.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorderPressed
        {
            get
            {
                return m_colorOffice2003BorderPressed;
            }
            set
            {
                if (value != m_colorOffice2003BorderPressed)
                {
                    m_colorOffice2003BorderPressed = value;
                    if (m_bValidHandle)
                    {
                        int color = Module.colorref(m_colorOffice2003BorderPressed);
                        Module.abmSetOffice2003ColorBorderPressed((int)Handle, color);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Vista Aero Style
		/// This specifies the border width that we set for our window.
		/// The width is given in pixels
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
                // Border widths follow the same rule as the colours: an unchanged value does
                // nothing, and without a valid handle only the field is stored. The short is
                // passed straight to native code, and no range check is done here, so zero or
                // negative widths reach native code unchanged.
                if (value != m_nVistaOuterBorderWidth)
                {
                    m_nVistaOuterBorderWidth = value;
                    if (m_bValidHandle)
                    {
                        // Unlike the colour setters, no conversion is needed here; the stored
                        // short goes to the native setter as is.
                        Module.abmSetVistaOuterBorderWidth((int)Handle, m_nVistaOuterBorderWidth);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Element of the Vista Aero Style
		/// This specifies the border width that we set for our window.
		/// The width is given in pixels
		/// </summary>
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
                if (value != m_nVistaMiddleBorderWidth)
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
        /// <summary>
        /// Element of the Vista Aero Style
        /// This specifies the border width that we set for our window.
        /// The width is given in pixels
        /// </summary>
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
                if (value != m_nVistaInnerBorderWidth)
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
        /// Element of the Office 2007 Style
        /// This specifies the border width that we set for our window.
        /// The width is given in pixels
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
                if (value != m_nOffice2007OuterBorderWidth)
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
        /// <summary>
        /// Element of the Office 2007 Style
        /// This specifies the border width that we set for our window.
        /// The width is given in pixels
        /// </summary>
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
                if (value != m_nOffice2007InnerBorderWidth)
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
		/// <summary>
        /// Element of the Office 2003 Style
        /// This specifies the border width that we set for our window.
        /// The width is given in pixels
        /// </summary>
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
                if (value != m_nOffice2003BorderWidth)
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
        /// Serialized settings, hidden from the property grid.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public BoxedBinary BoxedSettings
		{
			get
			{
				return m_bbsSettings;
			}
			set
			{
				// Stored as given, with no notice to native code and no repaint; null is accepted.
				m_bbsSettings = value;
			}
		}
		/// <summary>
		/// Text alignment is mapped onto the caption alignment.
		/// </summary>
		[Browsable(false)]
		public override ContentAlignment TextAlign
		{
			get
			{
				// Reads through TextCaptionAlignment, so the vertical part of any value set
				// earlier is lost: only Left, Center and Right are kept, and this getter always
				// returns a Middle* value.
				switch ( TextCaptionAlignment )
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

				// If TextCaptionAlignment is outside Left, Center and Right, the switch sets
				// nothing and the last value stored in m_align is returned.
				return m_align;
			}
			set
			{
				// Every ContentAlignment folds onto one of three caption alignments by column
				// only, so TopLeft and BottomLeft both become Left. A value outside the nine
				// members leaves TextCaptionAlignment unchanged.
				switch ( value )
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
		/// Background image is not supported, so a dummy is returned.
		/// </summary>
		[Browsable(false)]
		public override Image BackgroundImage
		{
			// The getter always hands back the same m_dummyImage field, never null unless that
			// field is null, so callers that read the property without a null check keep working.
			get
			{
				// Hand back something safe.
				return m_dummyImage;
			}
			// Assigned values are dropped, so reading the property back never returns what was
			// set.
			set
			{
				// Ignored.
			}
		}

		/// <summary>
		/// Image is not supported, so a dummy is returned.
		/// </summary>
		[Browsable(false)]
		public Image Image
		{
			// Image is hidden rather than overridden; it always returns m_dummyImage, whatever was
			// assigned.
			get
			{
				// Hand back something safe.
				return m_dummyImage;
			}
			set
			{
				// Ignored.
			}
		}

		/// <summary>
		/// Always reports the standard flat style.
		/// </summary>
		[Browsable(false)]
		public new FlatStyle FlatStyle
		{
			get
			{
				// Always Standard, whatever is assigned, so serializers write the same value every
				// time.
				return FlatStyle.Standard;
			}
			set
			{
				// Ignored.
			}
		}

		/// <summary>
		/// Expose this hack to callers, so that they can serialize us safely.
		/// </summary>
		[Browsable(false)]
		public new ContentAlignment ImageAlign
		{
			get
			{
				// Always MiddleCenter. Because the returned value never changes, designer
				// serialization stays stable.
				return ContentAlignment.MiddleCenter;
			}
			set
			{
				// Ignored.
			}
		}

		/// <summary>
		/// Expose this hack to callers, so that they can serialize us safely.
		/// </summary>
		[Browsable(false)]
		public int ImageIndex
		{
			get
			{
				// Always 0, and assigned indexes are dropped.
				return 0;
			}
			set
			{
				// Ignored.
			}
		}

		/// <summary>
		/// Expose this hack to callers, so that they can serialize us safely.
		/// </summary>
		[Browsable(false)]
		public ImageList ImageList
		{
			get
			{
				// Always the m_dummyList field; an assigned ImageList is ignored.
				return m_dummyList;
			}
			set
			{
				// Ignored.
			}
		}

		/// <summary>
		/// Fixed at No, and set does nothing, so right-to-left layout cannot be turned on for this
		/// control.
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

		#endregion	// Properties


		#region	Persistence

		/// <summary>
		/// Returning false keeps the designer from writing Shape into generated code.
		/// </summary>
		protected bool ShouldSerializeShape()
		{
			return false;
		}

		/// <summary>
		/// Returning false keeps the designer from writing Slant into generated code.
		/// </summary>
		protected bool ShouldSerializeSlant()
		{
			return false;
		}
		#endregion	// Persistence
	}
}
