using Welnetor;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
    public partial class WelnetorCheckBox : CheckBox
    {

        /// <summary>
        /// Each style's colours are split by state: normal, MouseOver and Pressed variants sit side
        /// by side so each state can be set on its own.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color VistaColorGlowBottom { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorInnerBorder { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorOuterBorder { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthTop { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthBottom { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthTop { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthBottom { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorInnerBorderMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorOuterBorderMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthTopMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthBottomMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthTopMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthBottomMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorInnerBorderPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorOuterBorderPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthTopPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorNorthBottomPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthTopPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2007ColorSouthBottomPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorNorth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorSouth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorBorder { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorNorthMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorSouthMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorBorderMouseOver { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorNorthPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorSouthPressed { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public Color Office2003ColorBorderPressed { get; set; }

        /// <summary>
        /// The three Vista widths are separate values for the outer, middle and inner border rings.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short VistaOuterBorderWidth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short VistaMiddleBorderWidth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short VistaInnerBorderWidth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short Office2007OuterBorderWidth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short Office2007InnerBorderWidth { get; set; }

        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style"), System.ComponentModel.CategoryAttribute("Appearance")]
        public short Office2003BorderWidth { get; set; }

        /// <summary>
        /// Hidden from the property grid; holds the settings object as given, with no copy made in
        /// the getter or setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public BoxedBinary BoxedSettings
        {
            get { return m_bbsSettings; }
            set { m_bbsSettings = value; }
        }

        /// <summary>
        /// Hidden from the property grid; designers set the alignment through TextCaptionAlignment,
        /// and this override keeps the base property in step with it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override ContentAlignment TextAlign
        {
            get
            {
                // The getter derives the value from TextCaptionAlignment on every read, so only
                // the middle row is ever reported: Left gives MiddleLeft, Center gives
                // MiddleCenter, Right gives MiddleRight.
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

                // If TextCaptionAlignment holds none of the three cases, m_align keeps whatever
                // value it held from an earlier read.
                return m_align;
            }

            set
            {
                // Only the horizontal part of the value is kept; the vertical part is dropped. For
                // example, setting BottomRight and reading back gives MiddleRight.
                switch (value)
                {
                    // All three left-hand positions map to the same caption alignment, so a round
                    // trip through the setter and getter is not an identity.
                    case ContentAlignment.TopLeft:
                    case ContentAlignment.MiddleLeft:
                    case ContentAlignment.BottomLeft:
                        {
                            TextCaptionAlignment = CaptionAlign.Left;
                            break;
                        }

                    case ContentAlignment.TopCenter:
                    case ContentAlignment.MiddleCenter:
                    case ContentAlignment.BottomCenter:
                        {
                            TextCaptionAlignment = CaptionAlign.Center;
                            break;
                        }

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
        /// The setter discards its value, so assigning an image has no effect and the getter always
        /// returns m_dummyImage.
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
        /// Reads always report Standard and writes are ignored, through this type.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public FlatStyle FlatStyle
        {
            get { return FlatStyle.Standard; }
            set { }
        }

        /// <summary>
        /// Reads always report MiddleCenter and writes are ignored, through this type.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public ContentAlignment ImageAlign
        {
            get { return ContentAlignment.MiddleCenter; }
            set { }
        }

        /// <summary>
        /// Reads always report 0 and writes are ignored, through this type.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public Int32 ImageIndex
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Reads always return m_dummyList and writes are ignored, through this type.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        new public ImageList ImageList
        {
            get { return m_dummyList; }
            set { }
        }

        /// <summary>
        /// Overridden, so any caller sees No and assignments are ignored, even through a base
        /// reference.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override System.Windows.Forms.RightToLeft RightToLeft
        {
            get { return System.Windows.Forms.RightToLeft.No; }
            set { }
        }

        /// <summary>
        /// The designer calls ShouldSerializeShape by naming convention; returning false means the
        /// Shape value is never written into designer code.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        protected bool ShouldSerializeShape()
        {
            return false;
        }
    }
}
