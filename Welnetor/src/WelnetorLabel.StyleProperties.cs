/*
 * Exposes the label's per-skin colours and border widths as property-grid entries and hands each
 * change to a native renderer through Module functions keyed by the window handle. Each colour and
 * width setter takes the same path: it compares the new value with the stored field, returns if
 * nothing changed, stores the value, stops if m_bValidHandle is false, and otherwise calls the
 * matching Module.abmSet function with the handle and then repaints the control and its children.
 * Colours pass through Module.colorref on the way, while widths go over as shorts. The rest of the
 * file pins several inherited Label appearance properties to fixed values, maps TextAlign onto
 * TextCaptionAlignment, and keeps Shape and Slant out of designer serialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Welnetor
{
    public partial class WelnetorLabel : System.Windows.Forms.Label
    {
        #region Vista Aero skin properties

        /// <summary>
        /// Description and Category only decide how the property grid lists and explains this
        /// entry. They change nothing at run time, and every colour and width property below
        /// carries the same pair.
        /// </summary>
        [Description("Element of the Vista Aero Style")]
        [Category("Appearance")]
        public System.Drawing.Color VistaColorGlowBottom
        {
            // Returns the managed field, not a value read back from the renderer. The getter
            // therefore works before the window exists and reports the last assigned colour even
            // when no native call was made.
            get { return m_colorVistaGlowBottom; }
            set
            {
                System.Drawing.Color colorVistaGlowBottom = value;
                // Comparing the local copy gives the same result as comparing value directly.
                // Color equality also looks at how a colour was created: Color.Red and
                // Color.FromArgb(255, 255, 0, 0) are unequal, so switching between them counts as
                // a change and repeats the native call and repaint.
                if (!(m_colorVistaGlowBottom == colorVistaGlowBottom))
                {
                    m_colorVistaGlowBottom = value;
                    // Reading this.Handle creates the window if it does not exist yet, so the flag
                    // is checked first. Until the flag is set, the new colour lives only in the
                    // field, and neither the renderer nor the screen is touched.
                    if (!m_bValidHandle)
                        return;
                    // In a 64-bit process, the explicit IntPtr-to-int conversion throws
                    // OverflowException when the handle value does not fit in 32 bits. By that
                    // point the field has already been updated.
                    IntPtr handle = this.Handle;
                    // The colour is converted by Module.colorref before it reaches the renderer. The
                    // renderer is given the stored field, not the local copy, so both always
                    // agree.
                    Module.abmSetVistaColorGlowBottom((int) handle,
                        Module.colorref(m_colorVistaGlowBottom));
                    // Invalidate(true) queues a repaint of this control and its child controls. It
                    // runs after the native call, so the repaint happens once the renderer already
                    // holds the new colour.
                    Invalidate(true);
                }
            }
        }

        #endregion

        #region Office 2007 skin properties

        /// <summary>
        /// The Office2007 colour setters differ only in their backing field and Module function.
        /// Pairing a field with another element's abmSet function would send the colour to the
        /// wrong element, so each pair must stay matched when a setter is copied.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorder
        {
            get { return m_colorOffice2007InnerBorder; }
            set
            {
                // An equal colour returns here, before the store, the native call and the repaint.
                // Assigning the current value again therefore changes nothing and paints nothing.
                if (m_colorOffice2007InnerBorder == value)
                    return;
                // The store comes before the handle check, so the getter reports the new colour
                // even when the renderer has not been told of it yet.
                m_colorOffice2007InnerBorder = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorInnerBorder((int) handle,
                    Module.colorref(m_colorOffice2007InnerBorder));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorder
        {
            get { return m_colorOffice2007OuterBorder; }
            set
            {
                if (m_colorOffice2007OuterBorder == value)
                    return;
                m_colorOffice2007OuterBorder = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorOuterBorder((int) handle,
                    Module.colorref(m_colorOffice2007OuterBorder));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2007 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2007ColorNorthTop
        {
            get { return m_colorOffice2007NorthTop; }
            set
            {
                if (m_colorOffice2007NorthTop == value)
                    return;
                m_colorOffice2007NorthTop = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorNorthTop((int) handle,
                    Module.colorref(m_colorOffice2007NorthTop));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2007 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2007ColorNorthBottom
        {
            get { return m_colorOffice2007NorthBottom; }
            set
            {
                if (m_colorOffice2007NorthBottom == value)
                    return;
                m_colorOffice2007NorthBottom = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorNorthBottom((int) handle,
                    Module.colorref(m_colorOffice2007NorthBottom));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2007 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2007ColorSouthTop
        {
            get { return m_colorOffice2007SouthTop; }
            set
            {
                if (m_colorOffice2007SouthTop == value)
                    return;
                m_colorOffice2007SouthTop = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorSouthTop((int) handle, Module.colorref(m_colorOffice2007SouthTop));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottom
        {
            get { return m_colorOffice2007SouthBottom; }
            set
            {
                if (m_colorOffice2007SouthBottom == value)
                    return;
                m_colorOffice2007SouthBottom = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorSouthBottom((int) handle,
                    Module.colorref(m_colorOffice2007SouthBottom));
                Invalidate(true);
            }
        }

        /// <summary>
        /// The MouseOver and Pressed groups repeat the six resting elements: InnerBorder,
        /// OuterBorder, NorthTop, NorthBottom, SouthTop and SouthBottom. That gives eighteen
        /// Office2007 colours, each with its own field and native setter, and changing one leaves
        /// the other states' colours as they were.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorderMouseOver
        {
            get { return m_colorOffice2007InnerBorderMouseOver; }
            set
            {
                if (m_colorOffice2007InnerBorderMouseOver == value)
                    return;
                // Storing before the handle check matters here too: a mouse-over colour set in the
                // designer before the window exists is kept in the field, although this setter
                // makes no native call for it.
                m_colorOffice2007InnerBorderMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorInnerBorderMouseOver((int) handle,
                    Module.colorref(m_colorOffice2007InnerBorderMouseOver));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorderMouseOver
        {
            get { return m_colorOffice2007OuterBorderMouseOver; }
            set
            {
                if (m_colorOffice2007OuterBorderMouseOver == value)
                    return;
                m_colorOffice2007OuterBorderMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorOuterBorderMouseOver((int) handle,
                    Module.colorref(m_colorOffice2007OuterBorderMouseOver));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTopMouseOver
        {
            get { return m_colorOffice2007NorthTopMouseOver; }
            set
            {
                if (m_colorOffice2007NorthTopMouseOver == value)
                    return;
                m_colorOffice2007NorthTopMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorNorthTopMouseOver((int) handle,
                    Module.colorref(m_colorOffice2007NorthTopMouseOver));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottomMouseOver
        {
            get { return m_colorOffice2007NorthBottomMouseOver; }
            set
            {
                if (m_colorOffice2007NorthBottomMouseOver == value)
                    return;
                m_colorOffice2007NorthBottomMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorNorthBottomMouseOver((int) handle,
                    Module.colorref(m_colorOffice2007NorthBottomMouseOver));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTopMouseOver
        {
            get { return m_colorOffice2007SouthTopMouseOver; }
            set
            {
                if (m_colorOffice2007SouthTopMouseOver == value)
                    return;
                m_colorOffice2007SouthTopMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorSouthTopMouseOver((int) handle,
                    Module.colorref(m_colorOffice2007SouthTopMouseOver));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottomMouseOver
        {
            get { return m_colorOffice2007SouthBottomMouseOver; }
            set
            {
                if (m_colorOffice2007SouthBottomMouseOver == value)
                    return;
                m_colorOffice2007SouthBottomMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorSouthBottomMouseOver((int) handle,
                    Module.colorref(m_colorOffice2007SouthBottomMouseOver));
                Invalidate(true);
            }
        }

        /// <summary>
        /// The setter does not look at the control's current state. A change to a Pressed colour
        /// repaints the control whether or not the Pressed colours are the ones being drawn.
        /// </summary>
        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorderPressed
        {
            get { return m_colorOffice2007InnerBorderPressed; }
            set
            {
                if (m_colorOffice2007InnerBorderPressed == value)
                    return;
                m_colorOffice2007InnerBorderPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorInnerBorderPressed((int) handle,
                    Module.colorref(m_colorOffice2007InnerBorderPressed));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorderPressed
        {
            get { return m_colorOffice2007OuterBorderPressed; }
            set
            {
                if (m_colorOffice2007OuterBorderPressed == value)
                    return;
                m_colorOffice2007OuterBorderPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorOuterBorderPressed((int) handle,
                    Module.colorref(m_colorOffice2007OuterBorderPressed));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTopPressed
        {
            get { return m_colorOffice2007NorthTopPressed; }
            set
            {
                if (m_colorOffice2007NorthTopPressed == value)
                    return;
                m_colorOffice2007NorthTopPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorNorthTopPressed((int) handle,
                    Module.colorref(m_colorOffice2007NorthTopPressed));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottomPressed
        {
            get { return m_colorOffice2007NorthBottomPressed; }
            set
            {
                if (m_colorOffice2007NorthBottomPressed == value)
                    return;
                m_colorOffice2007NorthBottomPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorNorthBottomPressed((int) handle,
                    Module.colorref(m_colorOffice2007NorthBottomPressed));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTopPressed
        {
            get { return m_colorOffice2007SouthTopPressed; }
            set
            {
                if (m_colorOffice2007SouthTopPressed == value)
                    return;
                m_colorOffice2007SouthTopPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorSouthTopPressed((int) handle,
                    Module.colorref(m_colorOffice2007SouthTopPressed));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottomPressed
        {
            get { return m_colorOffice2007SouthBottomPressed; }
            set
            {
                if (m_colorOffice2007SouthBottomPressed == value)
                    return;
                m_colorOffice2007SouthBottomPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007ColorSouthBottomPressed((int) handle,
                    Module.colorref(m_colorOffice2007SouthBottomPressed));
                Invalidate(true);
            }
        }

        #endregion

        #region Office 2003 skin properties

        /// <summary>
        /// This group has three elements, North, South and Border, each with MouseOver and Pressed
        /// variants, for nine colours in all. It follows the same compare, store, handle-check,
        /// native-call and repaint order as the colour setters above.
        /// </summary>
        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorNorth
        {
            get { return m_colorOffice2003North; }
            set
            {
                // The early return also keeps the native setter from being called when the value
                // has not changed. The handle flag is then checked before Handle is read, as in
                // every setter in this file.
                if (m_colorOffice2003North == value)
                    return;
                m_colorOffice2003North = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                // The renderer receives the colour after conversion by Module.colorref, keyed by the
                // window handle.
                Module.abmSetOffice2003ColorNorth((int) handle, Module.colorref(m_colorOffice2003North));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorSouth
        {
            get { return m_colorOffice2003South; }
            set
            {
                if (m_colorOffice2003South == value)
                    return;
                m_colorOffice2003South = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorSouth((int) handle, Module.colorref(m_colorOffice2003South));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorBorder
        {
            get { return m_colorOffice2003Border; }
            set
            {
                if (m_colorOffice2003Border == value)
                    return;
                m_colorOffice2003Border = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorBorder((int) handle, Module.colorref(m_colorOffice2003Border));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorNorthMouseOver
        {
            get { return m_colorOffice2003NorthMouseOver; }
            set
            {
                if (m_colorOffice2003NorthMouseOver == value)
                    return;
                m_colorOffice2003NorthMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorNorthMouseOver((int) handle,
                    Module.colorref(m_colorOffice2003NorthMouseOver));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorSouthMouseOver
        {
            get { return m_colorOffice2003SouthMouseOver; }
            set
            {
                if (m_colorOffice2003SouthMouseOver == value)
                    return;
                m_colorOffice2003SouthMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorSouthMouseOver((int) handle, Module.colorref(m_colorOffice2003SouthMouseOver));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorBorderMouseOver
        {
            get { return m_colorOffice2003BorderMouseOver; }
            set
            {
                if (m_colorOffice2003BorderMouseOver == value)
                    return;
                m_colorOffice2003BorderMouseOver = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorBorderMouseOver((int) handle, Module.colorref(m_colorOffice2003BorderMouseOver));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorNorthPressed
        {
            get { return m_colorOffice2003NorthPressed; }
            set
            {
                if (m_colorOffice2003NorthPressed == value)
                    return;
                m_colorOffice2003NorthPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorNorthPressed((int) handle, Module.colorref(m_colorOffice2003NorthPressed));
                Invalidate(true);
            }
        }

        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public System.Drawing.Color Office2003ColorSouthPressed
        {
            get { return m_colorOffice2003SouthPressed; }
            set
            {
                if (m_colorOffice2003SouthPressed == value)
                    return;
                m_colorOffice2003SouthPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorSouthPressed((int) handle, Module.colorref(m_colorOffice2003SouthPressed));
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorderPressed
        {
            get { return m_colorOffice2003BorderPressed; }
            set
            {
                if (m_colorOffice2003BorderPressed == value)
                    return;
                m_colorOffice2003BorderPressed = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003ColorBorderPressed((int) handle, Module.colorref(m_colorOffice2003BorderPressed));
                Invalidate(true);
            }
        }

        #endregion

        #region Vista Aero Skin Properties

        /// <summary>
        /// Widths are shorts with no range check. A negative or very large value is stored and
        /// passed to the native setter unchanged, and this group has three widths: outer, middle
        /// and inner.
        /// </summary>
        [Description("Element of the Vista Aero Style")]
        [Category("Appearance")]
        public short VistaOuterBorderWidth
        {
            get { return m_nVistaOuterBorderWidth; }
            set
            {
                // Widening both sides to int gives the same answer as comparing the shorts
                // directly. For example, 3 against 3 returns early, while 3 against 4 goes on to
                // store and forward the 4.
                if ((int) m_nVistaOuterBorderWidth == (int) value)
                    return;
                m_nVistaOuterBorderWidth = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                // The width goes to the native setter as the same short; for example 3 arrives as 3.
                Module.abmSetVistaOuterBorderWidth((int) handle, m_nVistaOuterBorderWidth);
                // The repaint happens only after a real change with a valid handle. A width set
                // before the handle exists is held in the field and is not shown by this setter.
                Invalidate(true);
            }
        }

        [Description("Element of the Vista Aero Style")]
        [Category("Appearance")]
        public short VistaMiddleBorderWidth
        {
            get { return m_nVistaMiddleBorderWidth; }
            set
            {
                if ((int) m_nVistaMiddleBorderWidth == (int) value)
                    return;
                m_nVistaMiddleBorderWidth = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetVistaMiddleBorderWidth((int) handle, m_nVistaMiddleBorderWidth);
                Invalidate(true);
            }
        }

        [Description("Element of the Vista Aero Style")]
        [Category("Appearance")]
        public short VistaInnerBorderWidth
        {
            get { return m_nVistaInnerBorderWidth; }
            set
            {
                if ((int) m_nVistaInnerBorderWidth == (int) value)
                    return;
                m_nVistaInnerBorderWidth = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetVistaInnerBorderWidth((int) handle, m_nVistaInnerBorderWidth);
                Invalidate(true);
            }
        }

        #endregion

        #region Office 2007 Skin Properties

        /// <summary>
        /// This group has two widths, outer and inner, against three in the Vista group. Each takes
        /// the same path as the other width setters.
        /// </summary>
        [Description("Element of the Office 2007 Style")]
        [Category("Appearance")]
        public short Office2007OuterBorderWidth
        {
            get { return m_nOffice2007OuterBorderWidth; }
            set
            {
                if ((int) m_nOffice2007OuterBorderWidth == (int) value)
                    return;
                m_nOffice2007OuterBorderWidth = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                // The native setter receives the short exactly as stored. If the IntPtr conversion
                // of the handle throws first, the field already holds the new width.
                Module.abmSetOffice2007OuterBorderWidth((int) handle, m_nOffice2007OuterBorderWidth);
                Invalidate(true);
            }
        }

        [Category("Appearance")]
        [Description("Element of the Office 2007 Style")]
        public short Office2007InnerBorderWidth
        {
            get { return m_nOffice2007InnerBorderWidth; }
            set
            {
                if ((int) m_nOffice2007InnerBorderWidth == (int) value)
                    return;
                m_nOffice2007InnerBorderWidth = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2007InnerBorderWidth((int) handle, m_nOffice2007InnerBorderWidth);
                Invalidate(true);
            }
        }

        #endregion

        #region Office2003 skin properties

        /// <summary>
        /// This is the only width in the Office2003 group, and it goes to the renderer unchanged.
        /// </summary>
        [Description("Element of the Office 2003 Style")]
        [Category("Appearance")]
        public short Office2003BorderWidth
        {
            get { return m_nOffice2003BorderWidth; }
            set
            {
                if ((int) m_nOffice2003BorderWidth == (int) value)
                    return;
                m_nOffice2003BorderWidth = value;
                if (!m_bValidHandle)
                    return;
                IntPtr handle = this.Handle;
                Module.abmSetOffice2003BorderWidth((int) handle, m_nOffice2003BorderWidth);
                Invalidate(true);
            }
        }

        #endregion

        /// <summary>
        /// Hidden from the property grid. The setter stores the reference as given, null included,
        /// without any native call or repaint, so replacing the settings object does not redraw the
        /// control by itself.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedSettings
        {
            get { return m_bbsSettings; }
            set { m_bbsSettings = value; }
        }

        /// <summary>
        /// Hidden from the property grid and overridden, so every read of TextAlign, including one
        /// made through a Label reference, goes through the mapping below instead of the base
        /// value.
        /// </summary>
        [Browsable(false)]
        public override System.Drawing.ContentAlignment TextAlign
        {
            get
            {
                // The getter maps each CaptionAlign value to the middle row: Left becomes
                // MiddleLeft, Center becomes MiddleCenter and Right becomes MiddleRight. The
                // result is cached in m_align as well as returned.
                switch (TextCaptionAlignment)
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
                // If TextCaptionAlignment matches none of the three cases, m_align is not changed
                // and whatever it last held is returned.
                return m_align;
            }
            set
            {
                // Only the horizontal column of the nine alignments is kept. For example, setting
                // BottomRight sets CaptionAlign.Right, and reading TextAlign back then gives
                // MiddleRight.
                switch (value)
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
                        // The base Label setter is never called, so the chosen alignment reaches
                        // only TextCaptionAlignment. A value outside the nine listed cases leaves
                        // TextCaptionAlignment as it was.
                        break;
                }
            }
        }

        /// <summary>
        /// Overridden so that every reader gets m_dummyImage. The setter discards its input, so an
        /// assigned image is never stored through this property.
        /// </summary>
        [Browsable(false)]
        public override System.Drawing.Image BackgroundImage
        {
            get { return m_dummyImage; }
            set { }
        }

        /// <summary>
        /// Declared without override, this hides Label.Image rather than replacing it. Code holding
        /// the control as a Label reaches the base property, while code typed as WelnetorLabel gets
        /// m_dummyImage and has assignments discarded.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Image Image
        {
            get { return m_dummyImage; }
            set { }
        }

        /// <summary>
        /// Always reports Standard and ignores assignments. Like Image, it hides the base member,
        /// so only references typed as WelnetorLabel see this version.
        /// </summary>
        [Browsable(false)]
        public FlatStyle FlatStyle
        {
            get { return FlatStyle.Standard; }
            set { }
        }

        /// <summary>
        /// Always MiddleCenter, and assigned values are dropped. Only callers typed as
        /// WelnetorLabel see it, because it hides rather than overrides the base property.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            get { return System.Drawing.ContentAlignment.MiddleCenter; }
            set { }
        }

        /// <summary>
        /// Always 0, whatever ImageList holds, and the setter keeps nothing.
        /// </summary>
        [Browsable(false)]
        public int ImageIndex
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Returns m_dummyList, and an assigned list is discarded, so ImageIndex and ImageList
        /// never refer to a stored image list through these properties.
        /// </summary>
        [Browsable(false)]
        public ImageList ImageList
        {
            get { return m_dummyList; }
            set { }
        }

        /// <summary>
        /// Because this is an override, every caller, the base class included, reads
        /// RightToLeft.No. Assigned values are ignored.
        /// </summary>
        [Browsable(false)]
        public override RightToLeft RightToLeft
        {
            get { return RightToLeft.No; }
            set { }
        }

        /// <summary>
        /// Windows Forms designer serialization finds ShouldSerialize methods by name for the
        /// matching property, here Shape. Returning false keeps Shape out of generated designer
        /// code. The MarshalAs attribute only affects the return value if the method is marshalled
        /// to native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeShape()
        {
            return false;
        }

        /// <summary>
        /// Pairs with a property named Slant in the same way. Returning false means the designer
        /// never writes Slant into generated code, whatever its value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSlant()
        {
            return false;
        }
    }
}
