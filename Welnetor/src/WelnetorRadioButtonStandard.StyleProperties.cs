/*
 * Holds the appearance settings of a radio button drawn in Vista Aero, Office 2007 and Office 2003
 * styles, and mirrors each one into native drawing code through Module. Every color or width
 * property keeps its value in a private field, and the getter returns that field. The setter
 * ignores an unchanged value and stores a new one. Only when m_bValidHandle is set does it pass
 * the value, keyed by the window handle, to the matching Module.abmSet entry point and then
 * invalidate the control. The last members expose a BoxedBinary settings object, fold
 * ContentAlignment into a three-way CaptionAlign, pin image, flat-style and right-to-left options
 * to fixed values, and keep the designer from serializing Shape.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;


namespace Welnetor
{
#pragma warning disable RCS1129
#pragma warning disable RCS1098
    public partial class WelnetorRadioButtonStandard : RadioButton
    {
        #region Vista Aero and Office 2007 colors.

        /// <summary>
        /// Gets or sets the color of the VistaColorGlowBottom.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Vista Aero Style" )
        ]
        public Color VistaColorGlowBottom
        {
            // The getter reads only the managed field, never the native side. It therefore returns
            // the last assigned value even when that value never reached native code because no
            // handle existed at the time.
            get => m_colorVistaGlowBottom;
            // Every color property in this file follows the same steps: skip if unchanged, store,
            // then push to native code and repaint only when a handle is valid.
            set
            {
                // Color is a struct, so colorTemp becomes an independent copy of the stored field
                // once it is assigned.
                Color colorTemp;

                // Color equality compares the ARGB value and also the named or known-color state.
                // Color.Red and Color.FromArgb(255, 0, 0) therefore count as different, and
                // switching between them still reaches native code.
                if( value != m_colorVistaGlowBottom )
                {
                    // The field is written before the handle test, so a value set while no handle
                    // exists is kept and returned by the getter.
                    m_colorVistaGlowBottom = value;

                    // Without a valid handle, nothing is sent to Module and no repaint is
                    // requested. This setter does not resend the stored value at any later point.
                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorVistaGlowBottom;
                        // The window handle is narrowed to int because that is the type the Module
                        // entry points take.
                        // The color goes through Module.colorref before the call because the native
                        // setter takes its result, not a Color.
                        Module.abmSetVistaColorGlowBottom( (int)this.Handle, Module.colorref( colorTemp ) );
                        // Invalidate(true) queues a repaint of the control and of its child
                        // controls. It comes after the native call, so the queued paint happens
                        // after the new color has been handed over.
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorInnerBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorInnerBorder
        {
            // Like the Vista color above, this is a cached read. The Office 2007 colors use the
            // same m_bValidHandle guard, so before a handle exists they change only managed state.
            get => m_colorOffice2007InnerBorder;
            // Same change, store and push sequence as VistaColorGlowBottom, aimed at the
            // inner-border entry point.
            set
            {
                Color colorTemp;

                // Example: if the field already holds Color.White and White is assigned again, the
                // setter ends here with no native call and no repaint.
                if( value != m_colorOffice2007InnerBorder )
                {
                    m_colorOffice2007InnerBorder = value;

                    // The guard reads m_bValidHandle rather than touching this.Handle, so a set
                    // made before the window exists does not reach Handle and cannot cause the
                    // window to be created.
                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007InnerBorder;
                        // Each color property calls its own abmSet function, so the native side
                        // receives one element per assignment, never a whole style at once.
                        Module.abmSetOffice2007ColorInnerBorder( (int)this.Handle, Module.colorref( colorTemp ) );
                        // Passing true also invalidates child controls, not just this control's
                        // own area.
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorOuterBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorOuterBorder
        {
            get => m_colorOffice2007OuterBorder;
            // Counterpart of Office2007ColorInnerBorder with its own field. Setting one of the two
            // border colors never changes the other.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007OuterBorder )
                {
                    // The store happens before the native call. If that call throws, the field
                    // already holds the new value and Invalidate is skipped, so managed and native
                    // values then differ.
                    m_colorOffice2007OuterBorder = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007OuterBorder;
                        // Uses the same int cast of the handle and the same Module.colorref
                        // conversion as the inner-border setter.
                        Module.abmSetOffice2007ColorOuterBorder( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorNorthTop.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorNorthTop
        {
            get => m_colorOffice2007NorthTop;
            // NorthTop, NorthBottom, SouthTop and SouthBottom are four separate normal-state
            // colors. The same four names recur below with MouseOver and Pressed suffixes, each
            // with its own field and entry point.
            set
            {
                Color colorTemp;

                // The test compares against the old field value. Assigning A then B sends two
                // native calls; assigning A then A sends only one.
                if( value != m_colorOffice2007NorthTop )
                {
                    m_colorOffice2007NorthTop = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007NorthTop;
                        Module.abmSetOffice2007ColorNorthTop( (int)this.Handle, Module.colorref( colorTemp ) );
                        // Any assignment that gets past the two checks repaints the whole control,
                        // even though only one color changed.
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorNorthBottom.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorNorthBottom
        {
            get => m_colorOffice2007NorthBottom;
            // Same sequence as NorthTop; only the field and the Module entry point differ.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007NorthBottom )
                {
                    // Once stored, the value is visible through the getter immediately, whether or
                    // not the native call below runs.
                    m_colorOffice2007NorthBottom = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007NorthBottom;
                        Module.abmSetOffice2007ColorNorthBottom( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorSouthTop.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorSouthTop
        {
            get => m_colorOffice2007SouthTop;
            // Same sequence as the other Office 2007 colors, aimed at the SouthTop entry point.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007SouthTop )
                {
                    m_colorOffice2007SouthTop = value;

                    if( m_bValidHandle )
                    {
                        // The copy is taken from the field, which at this point equals value
                        // because it was assigned just above.
                        colorTemp = m_colorOffice2007SouthTop;
                        Module.abmSetOffice2007ColorSouthTop( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorSouthBottom.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorSouthBottom
        {
            get => m_colorOffice2007SouthBottom;
            // Last of the four normal-state area colors; its field is independent of SouthTop.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007SouthBottom )
                {
                    m_colorOffice2007SouthBottom = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007SouthBottom;
                        Module.abmSetOffice2007ColorSouthBottom( (int)this.Handle, Module.colorref( colorTemp ) );
                        // Without this repaint, the new color would only show up on the next paint
                        // caused by something else.
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorInnerBorderMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorInnerBorderMouseOver
        {
            get => m_colorOffice2007InnerBorderMouseOver;
            // First of six MouseOver colors. The repaint is requested whatever the current mouse
            // state, because Invalidate depends only on the handle guard.
            set
            {
                Color colorTemp;

                // A repeated assignment, for example from designer code setting the same color
                // again, stops here.
                if( value != m_colorOffice2007InnerBorderMouseOver )
                {
                    m_colorOffice2007InnerBorderMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007InnerBorderMouseOver;
                        // Like every setter here, it sends the color through Module.colorref
                        // rather than passing the Color itself.
                        Module.abmSetOffice2007ColorInnerBorderMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorOuterBorderMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorOuterBorderMouseOver
        {
            get => m_colorOffice2007OuterBorderMouseOver;
            // Mirrors Office2007ColorOuterBorder for the MouseOver variant, with a separate field,
            // so the normal and MouseOver outer borders can differ.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007OuterBorderMouseOver )
                {
                    m_colorOffice2007OuterBorderMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007OuterBorderMouseOver;
                        Module.abmSetOffice2007ColorOuterBorderMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorNorthTopMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorNorthTopMouseOver
        {
            get => m_colorOffice2007NorthTopMouseOver;
            // MouseOver version of NorthTop; changing it leaves the normal-state NorthTop
            // untouched.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007NorthTopMouseOver )
                {
                    m_colorOffice2007NorthTopMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007NorthTopMouseOver;
                        Module.abmSetOffice2007ColorNorthTopMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorNorthBottomMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorNorthBottomMouseOver
        {
            get => m_colorOffice2007NorthBottomMouseOver;
            // MouseOver version of NorthBottom, following the same change, store and push
            // sequence.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007NorthBottomMouseOver )
                {
                    m_colorOffice2007NorthBottomMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007NorthBottomMouseOver;
                        Module.abmSetOffice2007ColorNorthBottomMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorSouthTopMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorSouthTopMouseOver
        {
            get => m_colorOffice2007SouthTopMouseOver;
            // MouseOver version of SouthTop.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007SouthTopMouseOver )
                {
                    m_colorOffice2007SouthTopMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007SouthTopMouseOver;
                        Module.abmSetOffice2007ColorSouthTopMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorSouthBottomMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorSouthBottomMouseOver
        {
            get => m_colorOffice2007SouthBottomMouseOver;
            // Last MouseOver color in the Office 2007 group.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007SouthBottomMouseOver )
                {
                    m_colorOffice2007SouthBottomMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007SouthBottomMouseOver;
                        Module.abmSetOffice2007ColorSouthBottomMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorInnerBorderPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorInnerBorderPressed
        {
            get => m_colorOffice2007InnerBorderPressed;
            // First of six Pressed colors. The layout is the same as the MouseOver group: inner
            // border, outer border, then North and South top and bottom.
            set
            {
                Color colorTemp;

                // An unchanged value exits here, leaving both the native side and the screen as
                // they were.
                if( value != m_colorOffice2007InnerBorderPressed )
                {
                    m_colorOffice2007InnerBorderPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007InnerBorderPressed;
                        Module.abmSetOffice2007ColorInnerBorderPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorOuterBorderPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorOuterBorderPressed
        {
            get => m_colorOffice2007OuterBorderPressed;
            // Pressed variant of the outer border, independent of the normal and MouseOver
            // outer-border fields.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007OuterBorderPressed )
                {
                    m_colorOffice2007OuterBorderPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007OuterBorderPressed;
                        Module.abmSetOffice2007ColorOuterBorderPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorNorthTopPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorNorthTopPressed
        {
            get => m_colorOffice2007NorthTopPressed;
            // Pressed version of NorthTop.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007NorthTopPressed )
                {
                    m_colorOffice2007NorthTopPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007NorthTopPressed;
                        Module.abmSetOffice2007ColorNorthTopPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorNorthBottomPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorNorthBottomPressed
        {
            get => m_colorOffice2007NorthBottomPressed;
            // Pressed version of NorthBottom.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007NorthBottomPressed )
                {
                    m_colorOffice2007NorthBottomPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007NorthBottomPressed;
                        Module.abmSetOffice2007ColorNorthBottomPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorSouthTopPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorSouthTopPressed
        {
            get => m_colorOffice2007SouthTopPressed;
            // Pressed version of SouthTop.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007SouthTopPressed )
                {
                    m_colorOffice2007SouthTopPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007SouthTopPressed;
                        Module.abmSetOffice2007ColorSouthTopPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2007ColorSouthBottomPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public Color Office2007ColorSouthBottomPressed
        {
            get => m_colorOffice2007SouthBottomPressed;
            // Last color of the Office 2007 group; the Office 2003 region follows.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2007SouthBottomPressed )
                {
                    m_colorOffice2007SouthBottomPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2007SouthBottomPressed;
                        Module.abmSetOffice2007ColorSouthBottomPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        #endregion

        #region Office 2003 colors.
        /// <summary>
        /// Gets or sets the color of the Office2003ColorNorth.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorNorth
        {
            get => m_colorOffice2003North;
            // Office 2003 colors use a single North, South and Border value per state instead of
            // the split top and bottom pairs of Office 2007, but the setter sequence is identical.
            set
            {
                Color colorTemp;

                // Same equality rule as the Office 2007 setters, so a named color and the same
                // ARGB value given numerically still count as a change.
                if( value != m_colorOffice2003North )
                {
                    m_colorOffice2003North = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003North;
                        Module.abmSetOffice2003ColorNorth( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorSouth.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorSouth
        {
            get => m_colorOffice2003South;
            // South counterpart of Office2003ColorNorth, stored in its own field.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003South )
                {
                    m_colorOffice2003South = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003South;
                        Module.abmSetOffice2003ColorSouth( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorBorder
        {
            get => m_colorOffice2003Border;
            // Border color for the normal state. The width of that border is a separate short,
            // Office2003BorderWidth, further down.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003Border )
                {
                    m_colorOffice2003Border = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003Border;
                        Module.abmSetOffice2003ColorBorder( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorNorthMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorNorthMouseOver
        {
            get => m_colorOffice2003NorthMouseOver;
            // MouseOver variant of North; the three Office 2003 MouseOver colors are North, South
            // and Border, matching the normal set.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003NorthMouseOver )
                {
                    m_colorOffice2003NorthMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003NorthMouseOver;
                        Module.abmSetOffice2003ColorNorthMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorSouthMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorSouthMouseOver
        {
            get => m_colorOffice2003SouthMouseOver;
            // MouseOver variant of South.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003SouthMouseOver )
                {
                    m_colorOffice2003SouthMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003SouthMouseOver;
                        Module.abmSetOffice2003ColorSouthMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorBorderMouseOver.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorBorderMouseOver
        {
            get => m_colorOffice2003BorderMouseOver;
            // MouseOver variant of Border.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003BorderMouseOver )
                {
                    m_colorOffice2003BorderMouseOver = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003BorderMouseOver;
                        Module.abmSetOffice2003ColorBorderMouseOver( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorNorthPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorNorthPressed
        {
            get => m_colorOffice2003NorthPressed;
            // First of the three Pressed colors for Office 2003.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003NorthPressed )
                {
                    m_colorOffice2003NorthPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003NorthPressed;
                        Module.abmSetOffice2003ColorNorthPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorSouthPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorSouthPressed
        {
            get => m_colorOffice2003SouthPressed;
            // Pressed variant of South.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003SouthPressed )
                {
                    m_colorOffice2003SouthPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003SouthPressed;
                        Module.abmSetOffice2003ColorSouthPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of the Office2003ColorBorderPressed.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public Color Office2003ColorBorderPressed
        {
            get => m_colorOffice2003BorderPressed;
            // Pressed variant of Border; the last color property in this file.
            set
            {
                Color colorTemp;

                if( value != m_colorOffice2003BorderPressed )
                {
                    m_colorOffice2003BorderPressed = value;

                    if( m_bValidHandle )
                    {
                        colorTemp = m_colorOffice2003BorderPressed;
                        Module.abmSetOffice2003ColorBorderPressed( (int)this.Handle, Module.colorref( colorTemp ) );
                        Invalidate( true );
                    }
                }
            }
        }
        #endregion

        #region Border widths.

        /// <summary>
        /// Gets or sets the width of the OuterBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Vista Aero Style" )
        ]
        public short VistaOuterBorderWidth
        {
            // Returns the stored short. Vista has three widths (outer, middle, inner), Office 2007
            // has two and Office 2003 has one.
            get => m_nVistaOuterBorderWidth;
            set
            {
                // Widths are compared as shorts. There is no range check, so any short, including
                // zero or a negative number, is stored and forwarded as given.
                if( m_nVistaOuterBorderWidth != value )
                {
                    m_nVistaOuterBorderWidth = value;

                    // Same handle guard as the colors: without a handle, the width stays only in
                    // the field.
                    if( m_bValidHandle )
                    {
                        // A width is passed as a short and does not go through Module.colorref, unlike
                        // the colors.
                        Module.abmSetVistaOuterBorderWidth( (int)this.Handle, m_nVistaOuterBorderWidth );
                        // A width change can alter the drawn layout, so the control and its
                        // children are repainted as with the colors.
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the MiddleBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Vista Aero Style" )
        ]
        public short VistaMiddleBorderWidth
        {
            get => m_nVistaMiddleBorderWidth;
            // Middle border width; it exists only in the Vista group.
            set
            {
                if( m_nVistaMiddleBorderWidth != value )
                {
                    m_nVistaMiddleBorderWidth = value;

                    if( m_bValidHandle )
                    {
                        Module.abmSetVistaMiddleBorderWidth( (int)this.Handle, m_nVistaMiddleBorderWidth );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the InnerBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Vista Aero Style" )
        ]
        public short VistaInnerBorderWidth
        {
            get => m_nVistaInnerBorderWidth;
            // Inner border width for Vista, separate from Office2007InnerBorderWidth.
            set
            {
                if( m_nVistaInnerBorderWidth != value )
                {
                    m_nVistaInnerBorderWidth = value;

                    if( m_bValidHandle )
                    {
                        Module.abmSetVistaInnerBorderWidth( (int)this.Handle, m_nVistaInnerBorderWidth );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the OuterBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public short Office2007OuterBorderWidth
        {
            get => m_nOffice2007OuterBorderWidth;
            // Office 2007 outer border width; its field is independent of the Vista outer width.
            set
            {
                if( m_nOffice2007OuterBorderWidth != value )
                {
                    m_nOffice2007OuterBorderWidth = value;

                    if( m_bValidHandle )
                    {
                        Module.abmSetOffice2007OuterBorderWidth( (int)this.Handle, m_nOffice2007OuterBorderWidth );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the InnerBorder.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2007 Style" )
        ]
        public short Office2007InnerBorderWidth
        {
            get => m_nOffice2007InnerBorderWidth;
            // Office 2007 inner border width, sent to its own native entry point.
            set
            {
                if( m_nOffice2007InnerBorderWidth != value )
                {
                    m_nOffice2007InnerBorderWidth = value;

                    if( m_bValidHandle )
                    {
                        Module.abmSetOffice2007InnerBorderWidth( (int)this.Handle, m_nOffice2007InnerBorderWidth );
                        Invalidate( true );
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the width of the Border.
        /// </summary>
        [
            Category( "Appearance" ),
            Description( "Element of the Office 2003 Style" )
        ]
        public short Office2003BorderWidth
        {
            get => m_nOffice2003BorderWidth;
            // The only width in the Office 2003 group.
            set
            {
                if( m_nOffice2003BorderWidth != value )
                {
                    m_nOffice2003BorderWidth = value;

                    if( m_bValidHandle )
                    {
                        Module.abmSetOffice2003BorderWidth( (int)this.Handle, m_nOffice2003BorderWidth );
                        Invalidate( true );
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Browsable(false) keeps this out of the property grid. It is a plain field wrapper with
        /// no change check, no native call and no repaint.
        /// </summary>
        [
            Browsable( false )
        ]
        public BoxedBinary BoxedSettings
        {
            get
            {
                return m_bbsSettings;
            }
            set
            {
                // The reference itself is stored, and a null assignment is accepted without
                // complaint.
                m_bbsSettings = value;
            }
        }

        /// <summary>
        /// Hidden from the designer. The alignment is actually kept in TextCaptionAlignment, and
        /// this override translates between the nine-position ContentAlignment and the three
        /// CaptionAlign values.
        /// </summary>
        [
            Browsable( false )
        ]
        public override ContentAlignment TextAlign
        {
            get
            {
                // Each read rebuilds m_align from TextCaptionAlignment. For a value other than
                // Left, Center or Right, m_align keeps whatever it held before, and that is
                // returned.
                switch( TextCaptionAlignment )
                {
                // Only Middle positions come back. Setting TopLeft stores CaptionAlign.Left, and
                // the next read returns MiddleLeft, not TopLeft.
                case CaptionAlign.Left: m_align = ContentAlignment.MiddleLeft; break;
                case CaptionAlign.Center: m_align = ContentAlignment.MiddleCenter; break;
                case CaptionAlign.Right: m_align = ContentAlignment.MiddleRight; break;
                }
                return m_align;
            }
            set
            {
                // The vertical part is discarded: the left column maps to Left, the centre column
                // to Center and the right column to Right. base.TextAlign is never assigned here.
                switch( value )
                {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft: TextCaptionAlignment = CaptionAlign.Left; break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter: TextCaptionAlignment = CaptionAlign.Center; break;
                // Example: BottomRight becomes CaptionAlign.Right, which reads back as
                // MiddleRight. A value matching no case, such as an arbitrary integer cast to
                // ContentAlignment, leaves TextCaptionAlignment unchanged.
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight: TextCaptionAlignment = CaptionAlign.Right; break;
                }
            }
        }

        /// <summary>
        /// Hidden and fixed. Because this overrides the base property, any Control reference sees
        /// m_dummyImage, and the base background image is never set from here.
        /// </summary>
        [
            Browsable( false )
        ]
        public override Image BackgroundImage
        {
            get => m_dummyImage;
            // The empty setter silently drops whatever is assigned, whether from code or from
            // designer-generated code.
            set { }
        }

        /// <summary>
        /// Declared without override, so it hides ButtonBase.Image. Code holding a RadioButton or
        /// ButtonBase reference still reaches the base property, while a reference of this class
        /// gets m_dummyImage.
        /// </summary>
        [
            Browsable( false )
        ]
        public Image Image
        {
            get => m_dummyImage;
            set { }
        }

        /// <summary>
        /// Also hides the base member, and reports FlatStyle.Standard regardless of the base value.
        /// Assignments through this class are ignored.
        /// </summary>
        [
            Browsable( false )
        ]
        public FlatStyle FlatStyle
        {
            get => FlatStyle.Standard;
            set { }
        }

        /// <summary>
        /// Reports MiddleCenter whatever is assigned through this class; the base ImageAlign is
        /// left untouched.
        /// </summary>
        [
            Browsable( false )
        ]
        public ContentAlignment ImageAlign
        {
            get => ContentAlignment.MiddleCenter;
            set { }
        }

        /// <summary>
        /// Reports 0 and ignores assignments, in line with ImageList returning the fixed
        /// m_dummyList.
        /// </summary>
        [
            Browsable( false )
        ]
        public int ImageIndex
        {
            get => 0;
            set { }
        }

        /// <summary>
        /// Returns m_dummyList whatever is assigned, and like Image it hides the ButtonBase member
        /// rather than overriding it.
        /// </summary>
        [
            Browsable( false )
        ]
        public ImageList ImageList
        {
            get => m_dummyList;
            set { }
        }

        /// <summary>
        /// This one overrides Control.RightToLeft, so, unlike the hidden members above, every
        /// reference sees RightToLeft.No. The getter never consults the parent, so an inherited
        /// right-to-left setting has no effect here.
        /// </summary>
        [
            Browsable( false )
        ]
        public override RightToLeft RightToLeft
        {
            get => RightToLeft.No;
            // Assignments are dropped, so the control cannot be switched to right-to-left layout
            // through this property.
            set { }
        }

        /// <summary>
        /// Follows the Windows Forms ShouldSerialize naming pattern. Returning false tells the
        /// designer never to write a Shape value into generated code, whatever the property holds.
        /// </summary>
        protected bool ShouldSerializeShape() => false;
    }
#pragma warning restore RCS1098
#pragma warning restore RCS1129
}
