/*
 * Adds the designer-visible style properties of WelnetorCheckBox and hides inherited CheckBox
 * members that the control replaces with fixed values. Each color and width property keeps its
 * value in a private field. When the value changes and m_bValidHandle is set, the setter passes
 * the window handle and the new value to the matching Module.abmSet call and then repaints the
 * control and its children. Colors go through Module.colorref first, while widths are passed as
 * the raw short. TextAlign has no storage of its own and is translated to and from
 * TextCaptionAlignment. The remaining hidden members return fixed or dummy values and drop
 * whatever is assigned.
 */
using Welnetor;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
    public partial class WelnetorCheckBox : CheckBox
    {

        /// <summary>
        /// The Description and Category attributes place this property in the designer property
        /// grid under Appearance. Every color property in this file uses the same setter: compare,
        /// store, then forward to Module only when m_bValidHandle is true. Assigning while that
        /// flag is false just updates the field the getter returns; the setter makes no native call
        /// and does not repaint.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color VistaColorGlowBottom
        {
            get { return m_colorVistaGlowBottom; }
            // Color equality compares more than the ARGB value. Color.Red and Color.FromArgb(255,
            // 255, 0, 0) are unequal, so switching between them still stores, calls Module and
            // repaints, even though the pixels match. Invalidate(true) also invalidates child
            // controls. The explicit (int)Handle conversion throws OverflowException if the handle
            // value does not fit in 32 bits.
            set { if (m_colorVistaGlowBottom != value) { m_colorVistaGlowBottom = value; if (m_bValidHandle) { Module.abmSetVistaColorGlowBottom((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        /// <summary>
        /// This is the first of eighteen Office 2007 colors. They form three groups of six: normal,
        /// MouseOver and Pressed. Each group uses the same part names: InnerBorder, OuterBorder,
        /// NorthTop, NorthBottom, SouthTop and SouthBottom. Each property has its own field and its
        /// own abmSet call with the same suffix.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorInnerBorder
        {
            get { return m_colorOffice2007InnerBorder; }
            // The field is written before the native call. If Module throws, the getter already
            // reports the new value, but Invalidate has not run.
            set { if (m_colorOffice2007InnerBorder != value) { m_colorOffice2007InnerBorder = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorInnerBorder((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorOuterBorder
        {
            get { return m_colorOffice2007OuterBorder; }
            set { if (m_colorOffice2007OuterBorder != value) { m_colorOffice2007OuterBorder = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorOuterBorder((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthTop
        {
            get { return m_colorOffice2007NorthTop; }
            set { if (m_colorOffice2007NorthTop != value) { m_colorOffice2007NorthTop = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorNorthTop((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthBottom
        {
            get { return m_colorOffice2007NorthBottom; }
            // Setting the same color twice makes only one native call and one repaint, because the
            // second assignment fails the inequality test before anything is stored.
            set { if (m_colorOffice2007NorthBottom != value) { m_colorOffice2007NorthBottom = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorNorthBottom((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthTop
        {
            get { return m_colorOffice2007SouthTop; }
            set { if (m_colorOffice2007SouthTop != value) { m_colorOffice2007SouthTop = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorSouthTop((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthBottom
        {
            get { return m_colorOffice2007SouthBottom; }
            set { if (m_colorOffice2007SouthBottom != value) { m_colorOffice2007SouthBottom = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorSouthBottom((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        /// <summary>
        /// The MouseOver group repeats the six parts with separate fields and separate native
        /// setters. Changing one of these leaves the matching normal-state property above
        /// untouched, and the reverse also holds.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorInnerBorderMouseOver
        {
            get { return m_colorOffice2007InnerBorderMouseOver; }
            set { if (m_colorOffice2007InnerBorderMouseOver != value) { m_colorOffice2007InnerBorderMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorInnerBorderMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorOuterBorderMouseOver
        {
            get { return m_colorOffice2007OuterBorderMouseOver; }
            // The same compare, store and forward steps apply here. Only the field and the Module
            // entry point differ from the normal-state version.
            set { if (m_colorOffice2007OuterBorderMouseOver != value) { m_colorOffice2007OuterBorderMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorOuterBorderMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthTopMouseOver
        {
            get { return m_colorOffice2007NorthTopMouseOver; }
            set { if (m_colorOffice2007NorthTopMouseOver != value) { m_colorOffice2007NorthTopMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorNorthTopMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthBottomMouseOver
        {
            get { return m_colorOffice2007NorthBottomMouseOver; }
            set { if (m_colorOffice2007NorthBottomMouseOver != value) { m_colorOffice2007NorthBottomMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorNorthBottomMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthTopMouseOver
        {
            get { return m_colorOffice2007SouthTopMouseOver; }
            set { if (m_colorOffice2007SouthTopMouseOver != value) { m_colorOffice2007SouthTopMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorSouthTopMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthBottomMouseOver
        {
            get { return m_colorOffice2007SouthBottomMouseOver; }
            set { if (m_colorOffice2007SouthBottomMouseOver != value) { m_colorOffice2007SouthBottomMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorSouthBottomMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        /// <summary>
        /// The Pressed group is the third set of six Office 2007 colors. Like the others, each
        /// assignment is forwarded only while m_bValidHandle is true.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorInnerBorderPressed
        {
            get { return m_colorOffice2007InnerBorderPressed; }
            set { if (m_colorOffice2007InnerBorderPressed != value) { m_colorOffice2007InnerBorderPressed = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorInnerBorderPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorOuterBorderPressed
        {
            get { return m_colorOffice2007OuterBorderPressed; }
            set { if (m_colorOffice2007OuterBorderPressed != value) { m_colorOffice2007OuterBorderPressed = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorOuterBorderPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthTopPressed
        {
            get { return m_colorOffice2007NorthTopPressed; }
            // Module receives the handle and the colorref result. This accessor computes nothing
            // else, so any blending between states is left to the native side.
            set { if (m_colorOffice2007NorthTopPressed != value) { m_colorOffice2007NorthTopPressed = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorNorthTopPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthBottomPressed
        {
            get { return m_colorOffice2007NorthBottomPressed; }
            set { if (m_colorOffice2007NorthBottomPressed != value) { m_colorOffice2007NorthBottomPressed = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorNorthBottomPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthTopPressed
        {
            get { return m_colorOffice2007SouthTopPressed; }
            set { if (m_colorOffice2007SouthTopPressed != value) { m_colorOffice2007SouthTopPressed = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorSouthTopPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthBottomPressed
        {
            get { return m_colorOffice2007SouthBottomPressed; }
            set { if (m_colorOffice2007SouthBottomPressed != value) { m_colorOffice2007SouthBottomPressed = value; if (m_bValidHandle) { Module.abmSetOffice2007ColorSouthBottomPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        /// <summary>
        /// Office 2003 uses three parts per state: North, South and Border. Across normal,
        /// MouseOver and Pressed that makes nine properties. They follow the same
        /// store-then-forward setter as the Office 2007 colors.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorNorth
        {
            get { return m_colorOffice2003North; }
            set { if (m_colorOffice2003North != value) { m_colorOffice2003North = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorNorth((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorSouth
        {
            get { return m_colorOffice2003South; }
            set { if (m_colorOffice2003South != value) { m_colorOffice2003South = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorSouth((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorBorder
        {
            get { return m_colorOffice2003Border; }
            set { if (m_colorOffice2003Border != value) { m_colorOffice2003Border = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorBorder((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorNorthMouseOver
        {
            get { return m_colorOffice2003NorthMouseOver; }
            // MouseOver values are stored and forwarded the same way as the normal ones. Nothing
            // here checks that they differ from the normal-state colors.
            set { if (m_colorOffice2003NorthMouseOver != value) { m_colorOffice2003NorthMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorNorthMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorSouthMouseOver
        {
            get { return m_colorOffice2003SouthMouseOver; }
            set { if (m_colorOffice2003SouthMouseOver != value) { m_colorOffice2003SouthMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorSouthMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorBorderMouseOver
        {
            get { return m_colorOffice2003BorderMouseOver; }
            set { if (m_colorOffice2003BorderMouseOver != value) { m_colorOffice2003BorderMouseOver = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorBorderMouseOver((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorNorthPressed
        {
            get { return m_colorOffice2003NorthPressed; }
            set { if (m_colorOffice2003NorthPressed != value) { m_colorOffice2003NorthPressed = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorNorthPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorSouthPressed
        {
            get { return m_colorOffice2003SouthPressed; }
            // This setter is independent of Office2003ColorNorthPressed. Setting only one of the
            // pair sends only that one to Module.
            set { if (m_colorOffice2003SouthPressed != value) { m_colorOffice2003SouthPressed = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorSouthPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorBorderPressed
        {
            get { return m_colorOffice2003BorderPressed; }
            set { if (m_colorOffice2003BorderPressed != value) { m_colorOffice2003BorderPressed = value; if (m_bValidHandle) { Module.abmSetOffice2003ColorBorderPressed((int)Handle, Module.colorref(value)); Invalidate(true); } } }
        }

        /// <summary>
        /// The width properties follow the same pattern but pass the short directly to Module, with
        /// no colorref step. There is no range check, so any short, including zero or a negative
        /// value, is stored and forwarded unchanged.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short VistaOuterBorderWidth
        {
            get { return m_nVistaOuterBorderWidth; }
            // The comparison is plain numeric. Setting VistaOuterBorderWidth to 3, then 3 again,
            // then 4 makes two native calls and two repaints. The repeated 3 is skipped.
            set { if (m_nVistaOuterBorderWidth != value) { m_nVistaOuterBorderWidth = value; if (m_bValidHandle) { Module.abmSetVistaOuterBorderWidth((int)Handle, value); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short VistaMiddleBorderWidth
        {
            get { return m_nVistaMiddleBorderWidth; }
            set { if (m_nVistaMiddleBorderWidth != value) { m_nVistaMiddleBorderWidth = value; if (m_bValidHandle) { Module.abmSetVistaMiddleBorderWidth((int)Handle, value); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short VistaInnerBorderWidth
        {
            get { return m_nVistaInnerBorderWidth; }
            // The three Vista widths are separate fields and separate calls. Nothing here checks
            // how they relate, such as the inner width against the outer width.
            set { if (m_nVistaInnerBorderWidth != value) { m_nVistaInnerBorderWidth = value; if (m_bValidHandle) { Module.abmSetVistaInnerBorderWidth((int)Handle, value); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short Office2007OuterBorderWidth
        {
            get { return m_nOffice2007OuterBorderWidth; }
            // Office 2007 has two width properties, outer and inner. Each is forwarded on its own,
            // with no check between them.
            set { if (m_nOffice2007OuterBorderWidth != value) { m_nOffice2007OuterBorderWidth = value; if (m_bValidHandle) { Module.abmSetOffice2007OuterBorderWidth((int)Handle, value); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short Office2007InnerBorderWidth
        {
            get { return m_nOffice2007InnerBorderWidth; }
            set { if (m_nOffice2007InnerBorderWidth != value) { m_nOffice2007InnerBorderWidth = value; if (m_bValidHandle) { Module.abmSetOffice2007InnerBorderWidth((int)Handle, value); Invalidate(true); } } }
        }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short Office2003BorderWidth
        {
            get { return m_nOffice2003BorderWidth; }
            // Office 2003 has a single border width, which applies to whichever Border color is in
            // use.
            set { if (m_nOffice2003BorderWidth != value) { m_nOffice2003BorderWidth = value; if (m_bValidHandle) { Module.abmSetOffice2003BorderWidth((int)Handle, value); Invalidate(true); } } }
        }

        /// <summary>
        /// BoxedSettings is hidden from the property grid. Unlike the style properties, it has no
        /// equality check, no native call and no repaint. Any value, including null, is simply
        /// stored in m_bbsSettings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public BoxedBinary BoxedSettings
        {
            get { return m_bbsSettings; }
            set { m_bbsSettings = value; }
        }

        /// <summary>
        /// TextAlign is hidden from the property grid because it only mirrors TextCaptionAlignment,
        /// which holds the actual setting. It is an override, so callers holding a plain CheckBox
        /// or Control reference also go through this mapping.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override ContentAlignment TextAlign
        {
            get
            {
                // The getter rebuilds m_align from TextCaptionAlignment on every read and always
                // picks the Middle row. If TextCaptionAlignment holds a value outside the three
                // cases, no branch runs and the last value stored in m_align is returned. Before
                // any successful mapping, that is the field's current value.
                switch (TextCaptionAlignment)
                {
                    case CaptionAlign.Left:
                        {
                            m_align = System.Drawing.ContentAlignment.MiddleLeft;
                            break;
                        }

                    case CaptionAlign.Center:
                        {
                            m_align = System.Drawing.ContentAlignment.MiddleCenter;
                            break;
                        }

                    case CaptionAlign.Right:
                        {
                            m_align = System.Drawing.ContentAlignment.MiddleRight;
                            break;
                        }
                }

                // Reading has a side effect: it overwrites m_align. Nothing else in this file
                // writes m_align.
                return m_align;
            }

            set
            {
                // Only the horizontal column of the assigned value survives. TopLeft, MiddleLeft
                // and BottomLeft all become CaptionAlign.Left. For example, setting BottomRight
                // stores CaptionAlign.Right, and reading back yields MiddleRight. A cast value
                // that matches none of the nine named members leaves TextCaptionAlignment
                // unchanged.
                switch (value)
                {
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        {
                            TextCaptionAlignment = CaptionAlign.Left;
                            break;
                        }

                    // The whole Center column maps to CaptionAlign.Center. TopCenter therefore
                    // reads back as MiddleCenter.
                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        {
                            TextCaptionAlignment = CaptionAlign.Center;
                            break;
                        }

                    // The Right column maps to CaptionAlign.Right. The setter never writes m_align
                    // directly; the next read derives it again.
                    case ContentAlignment.TopRight:
                    case ContentAlignment.MiddleRight:
                    case ContentAlignment.BottomRight:
                        {
                            TextCaptionAlignment = CaptionAlign.Right;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// BackgroundImage is overridden rather than hidden, so m_dummyImage is returned even
        /// through a Control reference. Assignments from any caller are discarded.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override System.Drawing.Image BackgroundImage
        {
            get { return m_dummyImage; }
            set { }
        }

        /// <summary>
        /// Declared with new rather than override, so the base Image is still reachable through a
        /// CheckBox reference; only calls typed as WelnetorCheckBox see this hidden, ignored version.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public Image Image
        {
            get { return m_dummyImage; }
            set { }
        }

        /// <summary>
        /// Reads always return FlatStyle.Standard, and writes are dropped. Because this is declared
        /// with new, code holding a ButtonBase or CheckBox reference still reaches the inherited
        /// FlatStyle.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public FlatStyle FlatStyle
        {
            get { return FlatStyle.Standard; }
            set { }
        }

        /// <summary>
        /// ImageAlign always reads as MiddleCenter, whatever was assigned. This hidden version does
        /// not change the base value.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public ContentAlignment ImageAlign
        {
            get { return ContentAlignment.MiddleCenter; }
            set { }
        }

        /// <summary>
        /// ImageIndex always reads as 0 through a WelnetorCheckBox reference. Assigned indexes,
        /// including -1, are ignored.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public Int32 ImageIndex
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// ImageList returns m_dummyList and ignores assignments, so a list attached here never
        /// reaches this getter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public ImageList ImageList
        {
            get { return m_dummyList; }
            set { }
        }

        /// <summary>
        /// RightToLeft is an override, so the fixed RightToLeft.No is seen through every reference
        /// type, including Control. Any assignment is ignored.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return System.Windows.Forms.RightToLeft.No; }
            set { }
        }

        /// <summary>
        /// This follows the Windows Forms designer's ShouldSerialize naming convention. Returning
        /// false tells the designer not to write a Shape value into generated code. The MarshalAs
        /// attribute only matters when the result is marshaled to unmanaged code, where the bool is
        /// sent as a single byte. Managed callers see an ordinary bool.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        protected bool ShouldSerializeShape()
        {
            return false;
        }
    }
}
