/*
 * Exposes the radio button's drawing settings for the Vista-, Office2007- and Office2003-prefixed
 * styles as designer properties, and pins several inherited RadioButton properties to fixed
 * values. Every color and width setter follows the same path: compare with the backing field,
 * store the new value, and only when m_bValidHandle is true, pass the control's window handle and
 * the value to the matching Module.abmSet call and then call Invalidate(true). The backing fields
 * are the shared state, and the getters only read them. A value assigned while the flag is false
 * is kept in its field, but that setter sends nothing to the native side. TextAlign is rebuilt
 * from TextCaptionAlignment, while the image, flat style, image list and right-to-left members
 * return constants or dummies and ignore assignment.
 */
namespace Welnetor
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

public partial class WelnetorRadioButton : RadioButton
{
    /// <summary>
    /// Bottom glow color for the Vista-prefixed style; the Category and Description attributes only
    /// place it under Appearance in the property grid. Its setter is the pattern that every color
    /// setter below repeats, each with its own field and its own Module call.
    /// </summary>
    [Category("Appearance")]
    [Description("Element of the Vista Aero Style")]
    public Color VistaColorGlowBottom
    {
        // Getters in this file return the backing field only and make no Module call.
        get
        {
            return m_colorVistaGlowBottom;
        }
        set
        {
            // Color equality compares the ARGB value and also whether the color is a named one, so
            // Color.Red and Color.FromArgb(255, 0, 0) differ here. Assigning one over the other
            // counts as a change and triggers the native call and repaint, while assigning an
            // equal value does nothing at all.
            if (m_colorVistaGlowBottom != value)
            {
                // The field is written before the handle check, so the getter reports the new
                // value even when nothing is sent to the native side.
                m_colorVistaGlowBottom = value;
                // m_bValidHandle is maintained elsewhere in the class. When it is false, the
                // setter stops after storing the field: Handle is not read, no Module call is made
                // and no repaint is requested.
                if (m_bValidHandle) 
                {
                    Color c = m_colorVistaGlowBottom;
                    // Handle is read only once the flag is true. In Windows Forms, reading Handle
                    // creates the window if it does not exist yet, and the guard keeps this setter
                    // from doing that.
                    IntPtr hWnd = Handle;
                    // The window handle goes over as an int, and the color as whatever
                    // Module.colorref returns for it, so the native call is told which window
                    // changed and gets the one new value.
                    Module.abmSetVistaColorGlowBottom((int)hWnd, Module.colorref(c) );
                    // Invalidate(true) marks the control and its child controls for repainting, so
                    // the new color appears on the next paint instead of waiting for some
                    // unrelated redraw.
                    Invalidate(true);
                }
            }
        }
    }

    /// <summary>
    /// Office2007 colors for the normal state: inner border, outer border, and the top and bottom
    /// colors of the north and south parts. Each setter sends only its own color through its own
    /// Module call; changing one never resends the others.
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
                // The same guard as the Vista setter applies: while the flag is false, any number
                // of these colors can be assigned, and each is only stored in its field.
                if (m_bValidHandle) 
                {
                    Color c = m_colorOffice2007InnerBorder;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorInnerBorder((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2007OuterBorder;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorOuterBorder((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2007NorthTop;
                    IntPtr hWnd = Handle;
                    // Because only the changed color is sent, setting NorthTop and then
                    // NorthBottom to new values makes two Module calls and two Invalidate(true)
                    // requests, one from each setter.
                    Module.abmSetOffice2007ColorNorthTop((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2007NorthBottom;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorNorthBottom((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2007SouthTop;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorSouthTop((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2007SouthBottom;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorSouthBottom((int)hWnd, Module.colorref(c) );
                    Invalidate(true);
                }
            }
        }
    }
    /// <summary>
    /// MouseOver variants of the six Office2007 colors. The getters and setters match the
    /// normal-state ones and differ only in the field and the Module call used.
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
                    Color c = m_colorOffice2007InnerBorderMouseOver;
                    IntPtr hWnd = Handle;
                    // The extra (System.IntPtr) cast leaves the value unchanged because hWnd is
                    // already an IntPtr, so the int passed here is produced the same way as in the
                    // setters above that cast directly.
                    Module.abmSetOffice2007ColorInnerBorderMouseOver((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007OuterBorderMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorOuterBorderMouseOver((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007NorthTopMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorNorthTopMouseOver((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007NorthBottomMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorNorthBottomMouseOver((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007SouthTopMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorSouthTopMouseOver((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007SouthBottomMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorSouthBottomMouseOver((int)(System.IntPtr)hWnd, Module.colorref(c));
                    Invalidate(true);
                }
            }
        }
    }
    /// <summary>
    /// Pressed variants of the six Office2007 colors, following the same store, check, send and
    /// invalidate sequence as the MouseOver ones, including the double cast.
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
                    Color c = m_colorOffice2007InnerBorderPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorInnerBorderPressed((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007OuterBorderPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorOuterBorderPressed((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007NorthTopPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorNorthTopPressed((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007NorthBottomPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorNorthBottomPressed((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007SouthTopPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorSouthTopPressed((int)(System.IntPtr)hWnd, Module.colorref(c));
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
                    Color c = m_colorOffice2007SouthBottomPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007ColorSouthBottomPressed((int)(System.IntPtr)hWnd, Module.colorref(c));
                    Invalidate(true);
                }
            }
        }
    }
    /// <summary>
    /// Office2003 colors: north, south and border, each in normal, MouseOver and Pressed forms, for
    /// nine properties in all, every one with its own field and Module call.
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
                    Color c = m_colorOffice2003North;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorNorth((int)hWnd, Module.colorref(c) );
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
            // For example, setting Office2003ColorSouth to its current value makes no Module call
            // at all. Setting it to a new color while m_bValidHandle is false stores the color and
            // makes no call either; only a new value with the flag true reaches Module and
            // Invalidate.
            if (m_colorOffice2003South != value)
            {
                m_colorOffice2003South = value;
                if (m_bValidHandle) 
                {
                    Color c = m_colorOffice2003South;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorSouth((int)hWnd, Module.colorref(c) );
                    Invalidate(true);
                }
            }
        }
    }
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
                    Color c = m_colorOffice2003Border;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorBorder((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2003NorthMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorNorthMouseOver((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2003SouthMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorSouthMouseOver((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2003BorderMouseOver;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorBorderMouseOver((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2003NorthPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorNorthPressed((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2003SouthPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorSouthPressed((int)hWnd, Module.colorref(c) );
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
                    Color c = m_colorOffice2003BorderPressed;
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003ColorBorderPressed((int)hWnd, Module.colorref(c) );
                    Invalidate(true);
                }
            }
        }
    }
        
    /// <summary>
    /// Border widths are shorts: three for the Vista prefix, two for Office2007 and one for
    /// Office2003. No range check is made, so zero or negative values are stored and passed on
    /// unchanged.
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
            // A short compares by plain numeric equality, unlike the Color check above, so only a
            // different number counts as a change.
            if (m_nVistaOuterBorderWidth != value)
            {
                m_nVistaOuterBorderWidth = value;
                if (m_bValidHandle) 
                {
                    IntPtr hWnd = Handle;
                    // The width is passed as the stored short with no Module conversion, while the
                    // colors go through Module.colorref first.
                    Module.abmSetVistaOuterBorderWidth((int)hWnd, m_nVistaOuterBorderWidth);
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
                    IntPtr hWnd = Handle;
                    Module.abmSetVistaMiddleBorderWidth((int)hWnd, m_nVistaMiddleBorderWidth);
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
                    IntPtr hWnd = Handle;
                    Module.abmSetVistaInnerBorderWidth((int)hWnd, m_nVistaInnerBorderWidth);
                    Invalidate(true);
                }
            }
        }
    }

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
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007OuterBorderWidth((int)hWnd, m_nOffice2007OuterBorderWidth);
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
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2007InnerBorderWidth((int)hWnd, m_nOffice2007InnerBorderWidth);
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
                    IntPtr hWnd = Handle;
                    Module.abmSetOffice2003BorderWidth((int)hWnd, m_nOffice2003BorderWidth);
                    Invalidate(true);
                }
            }
        }
    }

    /// <summary>
    /// Hidden from the property grid. The setter has no change check, no Module call and no
    /// Invalidate, so assigning only replaces the stored reference; null is stored and returned as
    /// is.
    /// </summary>
    [Browsable(false)]
    public BoxedBinary BoxedSettings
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
    /// Overrides the inherited alignment so that it follows TextCaptionAlignment, which holds only
    /// a horizontal position; hidden from the property grid.
    /// </summary>
    [Browsable(false)]
    public override ContentAlignment TextAlign
    {
        get
        {
            // Each of the three CaptionAlign values maps to the Middle alignment on the same side
            // and is written into m_align, so the getter has a side effect. Any other value
            // matches no case and leaves m_align as it was.
            switch(TextCaptionAlignment)
            {
                case CaptionAlign.Left:
                    m_align = ContentAlignment.MiddleLeft;//MiddleLeft
                    break;
                case CaptionAlign.Center:
                    m_align = ContentAlignment.MiddleCenter;//MiddleCenter
                    break;
                case CaptionAlign.Right:
                    m_align = ContentAlignment.MiddleRight;//MiddleRight
                    break;
            }
            // Returning the field rather than a local means an unmatched caption alignment yields
            // the last mapped value, or m_align's initial value if nothing has been mapped yet.
            return m_align;
        }
        set
        {
            // The setter keeps only the horizontal part: all three Left alignments give
            // CaptionAlign.Left, and likewise for Center and Right. For example, assigning
            // TopRight sets CaptionAlign.Right, and the getter then returns MiddleRight, not
            // TopRight. A value outside the nine named alignments matches no case and changes
            // nothing.
            switch ( value )
            {
                case ContentAlignment.TopLeft:case ContentAlignment.MiddleLeft://Left
                case ContentAlignment.BottomLeft:
                    TextCaptionAlignment = CaptionAlign.Left;
                    break;
                case ContentAlignment.TopCenter:case ContentAlignment.MiddleCenter://Center
                case ContentAlignment.BottomCenter:
                    TextCaptionAlignment = CaptionAlign.Center;
                    break;
                case ContentAlignment.TopRight:case ContentAlignment.MiddleRight://Right
                case ContentAlignment.BottomRight:
                    TextCaptionAlignment = CaptionAlign.Right;
                    break;
            }
        }
    }    
    
    /// <summary>
    /// Hidden from the property grid and fixed: the getter returns m_dummyImage and the empty
    /// setter discards any assigned image, so no background image is passed to the base class
    /// through this override.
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
    /// Declared without override, this member hides the inherited Image. Code typed as this class
    /// gets m_dummyImage and its assignments are dropped, but code holding the control through a
    /// base class reference reaches the base property instead.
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
    /// Reports FlatStyle.Standard whatever is assigned. Like Image, it hides the inherited member
    /// rather than overriding it, so the same base-reference rule applies.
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
    /// Reports MiddleCenter whatever is assigned; the value is dropped by the empty setter.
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
    /// Reports 0 whatever is assigned, since the setter stores nothing.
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
    /// Returns m_dummyList regardless of assignment, so together with ImageIndex and Image the
    /// image members of this class hold no caller-supplied state.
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
    /// Overridden to report RightToLeft.No; the empty setter means assigning Yes or Inherit leaves
    /// the reported value at No.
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
    /// Follows the ShouldSerialize naming pattern that the Windows Forms designer looks for:
    /// returning false tells it not to write the Shape property into generated code. The MarshalAs
    /// attribute only makes the return value a single byte if the method is called through interop;
    /// managed callers see an ordinary bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool ShouldSerializeShape()
    {
        return false;
    }
    
}//class WelnetorRadioButton

}//namespace Welnetor
