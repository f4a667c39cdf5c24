/*
 * Exposes the check box's per-style colours and border widths as designer properties and hands
 * each change to a native renderer keyed by the control's window handle, then asks for a repaint.
 * Every colour and width setter follows one path: return early if the value is unchanged, store it
 * in the backing field, and only while m_bValidHandle is true call the matching Module.abmSet
 * function and Invalidate(true). Before that flag is set, setters only update the field and send
 * nothing. The remaining members hide or override inherited CheckBox properties with fixed values
 * or setters that discard input. TextAlign is folded onto TextCaptionAlignment.
 */
namespace Welnetor
{
    using System.Drawing;

    public partial class WelnetorCheckBoxStandard : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// The Category and Description attributes only control how the property is grouped and
        /// labelled in the Windows Forms Properties window and have no effect at run time. Every
        /// colour and width property below carries the same pair, with the description naming the
        /// style the value belongs to.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style")]
        public System.Drawing.Color VistaColorGlowBottom
        {
            get {
                // The getter returns the stored field directly. It therefore reports the last
                // assigned value even if no valid handle existed at the time and the renderer was
                // never given that value by this setter.
                return this.m_colorVistaGlowBottom;
            }

            set {
                // System.Drawing.Color equality compares the colour's name and kind as well as its
                // ARGB value. Assigning Color.Red where Color.FromArgb(255, 0, 0) was stored
                // therefore counts as a change and causes a native call and a repaint, even though
                // the pixels are identical.
                if (this.m_colorVistaGlowBottom != value) {
                    // The field is written before the handle check, so a value assigned while
                    // m_bValidHandle is false is still kept and returned by later reads.
                    this.m_colorVistaGlowBottom = value;

                    // When m_bValidHandle is false, the setter ends here. No native call is made
                    // and no repaint is requested. Keeping the Handle read inside this guard also
                    // matters, because reading Control.Handle on a control without a window
                    // creates that window.
                    if (this.m_bValidHandle) {
                        // The colour is converted by Module.colorref before it is sent. The renderer
                        // identifies the control by its window handle, cast to int.
                        Module.abmSetVistaColorGlowBottom((int)this.Handle, Module.colorref(this.m_colorVistaGlowBottom));
                        // Invalidate(true) marks the control and all of its child controls as
                        // needing repaint. The new colour appears on the next paint pass, not
                        // synchronously within this setter.
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// Same store-then-forward pattern as VistaColorGlowBottom. Only the backing field and the
        /// Module entry point differ, so each new property must pair its own field with its own
        /// abmSet call to send the right value.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorder
        {
            get {
                return this.m_colorOffice2007InnerBorder;
            }

            set {
                if (this.m_colorOffice2007InnerBorder != value) {
                    this.m_colorOffice2007InnerBorder = value;

                    if (this.m_bValidHandle) {
                        // The value sent is read back from the field rather than taken from value.
                        // Both are equal here, because the assignment has just happened.
                        Module.abmSetOffice2007ColorInnerBorder((int)this.Handle, Module.colorref(this.m_colorOffice2007InnerBorder));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorder
        {
            get {
                return this.m_colorOffice2007OuterBorder;
            }

            set {
                // Assigning the colour already stored returns at this check. Repeated assignments
                // of the same value, for example by the designer, cost no native call and no
                // repaint.
                if (this.m_colorOffice2007OuterBorder != value) {
                    this.m_colorOffice2007OuterBorder = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorOuterBorder((int)this.Handle, Module.colorref(this.m_colorOffice2007OuterBorder));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The Office 2007 North and South colours come in Top and Bottom pairs. Each member of a
        /// pair has its own field and its own renderer call, so changing both takes two native
        /// calls and two invalidations.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTop
        {
            get {
                return this.m_colorOffice2007NorthTop;
            }

            set {
                if (this.m_colorOffice2007NorthTop != value) {
                    this.m_colorOffice2007NorthTop = value;

                    if (this.m_bValidHandle) {
                        // The control is identified to the renderer only by its handle cast to
                        // int, the same way as in every other setter here.
                        Module.abmSetOffice2007ColorNorthTop((int)this.Handle, Module.colorref(this.m_colorOffice2007NorthTop));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottom
        {
            get {
                return this.m_colorOffice2007NorthBottom;
            }

            set {
                // Changing NorthBottom leaves NorthTop untouched. The two colours are never kept
                // in step by these setters.
                if (this.m_colorOffice2007NorthBottom != value) {
                    this.m_colorOffice2007NorthBottom = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorNorthBottom((int)this.Handle, Module.colorref(this.m_colorOffice2007NorthBottom));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTop
        {
            get {
                return this.m_colorOffice2007SouthTop;
            }

            set {
                if (this.m_colorOffice2007SouthTop != value) {
                    this.m_colorOffice2007SouthTop = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorSouthTop((int)this.Handle, Module.colorref(this.m_colorOffice2007SouthTop));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// SouthBottom completes the plain Office 2007 set of six colours: inner border, outer
        /// border, and the four North and South Top and Bottom colours.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottom
        {
            get {
                return this.m_colorOffice2007SouthBottom;
            }

            set {
                if (this.m_colorOffice2007SouthBottom != value) {
                    this.m_colorOffice2007SouthBottom = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorSouthBottom((int)this.Handle, Module.colorref(this.m_colorOffice2007SouthBottom));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The MouseOver group repeats the six plain Office 2007 colours with separate fields and
        /// separate Module calls. Changing a plain colour does not change its MouseOver
        /// counterpart, and the reverse also holds.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorderMouseOver
        {
            get {
                return this.m_colorOffice2007InnerBorderMouseOver;
            }

            set {
                if (this.m_colorOffice2007InnerBorderMouseOver != value) {
                    this.m_colorOffice2007InnerBorderMouseOver = value;

                    if (this.m_bValidHandle) {
                        // Like the plain variant, this call and the repaint happen only after a
                        // valid handle exists. Before that, the value stays in
                        // m_colorOffice2007InnerBorderMouseOver.
                        Module.abmSetOffice2007ColorInnerBorderMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2007InnerBorderMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorderMouseOver
        {
            get {
                return this.m_colorOffice2007OuterBorderMouseOver;
            }

            set {
                if (this.m_colorOffice2007OuterBorderMouseOver != value) {
                    this.m_colorOffice2007OuterBorderMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorOuterBorderMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2007OuterBorderMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTopMouseOver
        {
            get {
                return this.m_colorOffice2007NorthTopMouseOver;
            }

            set {
                // Same early return on an equal colour. An unchanged value leaves both the field
                // and the renderer as they were.
                if (this.m_colorOffice2007NorthTopMouseOver != value) {
                    this.m_colorOffice2007NorthTopMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorNorthTopMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2007NorthTopMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottomMouseOver
        {
            get {
                return this.m_colorOffice2007NorthBottomMouseOver;
            }

            set {
                if (this.m_colorOffice2007NorthBottomMouseOver != value) {
                    this.m_colorOffice2007NorthBottomMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorNorthBottomMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2007NorthBottomMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// SouthTopMouseOver and SouthBottomMouseOver are independent fields, just like the plain
        /// South pair.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTopMouseOver
        {
            get {
                return this.m_colorOffice2007SouthTopMouseOver;
            }

            set {
                if (this.m_colorOffice2007SouthTopMouseOver != value) {
                    this.m_colorOffice2007SouthTopMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorSouthTopMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2007SouthTopMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottomMouseOver
        {
            get {
                return this.m_colorOffice2007SouthBottomMouseOver;
            }

            set {
                if (this.m_colorOffice2007SouthBottomMouseOver != value) {
                    this.m_colorOffice2007SouthBottomMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorSouthBottomMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2007SouthBottomMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The Pressed group is a third independent copy of the six Office 2007 colours. No setter
        /// in this type copies a value between the plain, MouseOver and Pressed fields.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorInnerBorderPressed
        {
            get {
                return this.m_colorOffice2007InnerBorderPressed;
            }

            set {
                if (this.m_colorOffice2007InnerBorderPressed != value) {
                    this.m_colorOffice2007InnerBorderPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorInnerBorderPressed((int)this.Handle, Module.colorref(this.m_colorOffice2007InnerBorderPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorOuterBorderPressed
        {
            get {
                return this.m_colorOffice2007OuterBorderPressed;
            }

            set {
                if (this.m_colorOffice2007OuterBorderPressed != value) {
                    this.m_colorOffice2007OuterBorderPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorOuterBorderPressed((int)this.Handle, Module.colorref(this.m_colorOffice2007OuterBorderPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthTopPressed
        {
            get {
                return this.m_colorOffice2007NorthTopPressed;
            }

            set {
                if (this.m_colorOffice2007NorthTopPressed != value) {
                    this.m_colorOffice2007NorthTopPressed = value;

                    if (this.m_bValidHandle) {
                        // Each Pressed setter forwards only its own field, so updating all six
                        // Pressed colours takes six separate native calls and six invalidations.
                        Module.abmSetOffice2007ColorNorthTopPressed((int)this.Handle, Module.colorref(this.m_colorOffice2007NorthTopPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorNorthBottomPressed
        {
            get {
                return this.m_colorOffice2007NorthBottomPressed;
            }

            set {
                if (this.m_colorOffice2007NorthBottomPressed != value) {
                    this.m_colorOffice2007NorthBottomPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorNorthBottomPressed((int)this.Handle, Module.colorref(this.m_colorOffice2007NorthBottomPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthTopPressed
        {
            get {
                return this.m_colorOffice2007SouthTopPressed;
            }

            set {
                if (this.m_colorOffice2007SouthTopPressed != value) {
                    this.m_colorOffice2007SouthTopPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorSouthTopPressed((int)this.Handle, Module.colorref(this.m_colorOffice2007SouthTopPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public System.Drawing.Color Office2007ColorSouthBottomPressed
        {
            get {
                return this.m_colorOffice2007SouthBottomPressed;
            }

            set {
                if (this.m_colorOffice2007SouthBottomPressed != value) {
                    this.m_colorOffice2007SouthBottomPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007ColorSouthBottomPressed((int)this.Handle, Module.colorref(this.m_colorOffice2007SouthBottomPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The Office 2003 style uses one North, one South and one Border colour per variant
        /// instead of the Top and Bottom pairs of Office 2007. That gives three colours each for
        /// the plain, MouseOver and Pressed variants, nine in all.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorNorth
        {
            get {
                return this.m_colorOffice2003North;
            }

            set {
                if (this.m_colorOffice2003North != value) {
                    this.m_colorOffice2003North = value;

                    if (this.m_bValidHandle) {
                        // The colour is converted through Module.colorref exactly as in the Office
                        // 2007 and Vista setters before being sent.
                        Module.abmSetOffice2003ColorNorth((int)this.Handle, Module.colorref(this.m_colorOffice2003North));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorSouth
        {
            get {
                return this.m_colorOffice2003South;
            }

            set {
                if (this.m_colorOffice2003South != value) {
                    this.m_colorOffice2003South = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorSouth((int)this.Handle, Module.colorref(this.m_colorOffice2003South));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorder
        {
            get {
                return this.m_colorOffice2003Border;
            }

            set {
                if (this.m_colorOffice2003Border != value) {
                    this.m_colorOffice2003Border = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorBorder((int)this.Handle, Module.colorref(this.m_colorOffice2003Border));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The MouseOver variant of the Office 2003 North colour. It has its own field and Module
        /// call, separate from Office2003ColorNorth.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorNorthMouseOver
        {
            get {
                return this.m_colorOffice2003NorthMouseOver;
            }

            set {
                if (this.m_colorOffice2003NorthMouseOver != value) {
                    this.m_colorOffice2003NorthMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorNorthMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2003NorthMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorSouthMouseOver
        {
            get {
                return this.m_colorOffice2003SouthMouseOver;
            }

            set {
                if (this.m_colorOffice2003SouthMouseOver != value) {
                    this.m_colorOffice2003SouthMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorSouthMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2003SouthMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// BorderMouseOver pairs with Office2003ColorBorder and Office2003ColorBorderPressed. All
        /// three are set independently.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorderMouseOver
        {
            get {
                return this.m_colorOffice2003BorderMouseOver;
            }

            set {
                if (this.m_colorOffice2003BorderMouseOver != value) {
                    this.m_colorOffice2003BorderMouseOver = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorBorderMouseOver((int)this.Handle, Module.colorref(this.m_colorOffice2003BorderMouseOver));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The Office 2003 Pressed variant follows the same three-colour layout as the plain and
        /// MouseOver ones.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorNorthPressed
        {
            get {
                return this.m_colorOffice2003NorthPressed;
            }

            set {
                if (this.m_colorOffice2003NorthPressed != value) {
                    this.m_colorOffice2003NorthPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorNorthPressed((int)this.Handle, Module.colorref(this.m_colorOffice2003NorthPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorSouthPressed
        {
            get {
                return this.m_colorOffice2003SouthPressed;
            }

            set {
                if (this.m_colorOffice2003SouthPressed != value) {
                    this.m_colorOffice2003SouthPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorSouthPressed((int)this.Handle, Module.colorref(this.m_colorOffice2003SouthPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public System.Drawing.Color Office2003ColorBorderPressed
        {
            get {
                return this.m_colorOffice2003BorderPressed;
            }

            set {
                if (this.m_colorOffice2003BorderPressed != value) {
                    this.m_colorOffice2003BorderPressed = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003ColorBorderPressed((int)this.Handle, Module.colorref(this.m_colorOffice2003BorderPressed));
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The six width properties hold short values, so the Properties window accepts anything
        /// from -32768 to 32767. Unlike the colour comparison, the change check here is a plain
        /// numeric one: an equal number always returns early.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOuterBorderWidth
        {
            get {
                return this.m_nVistaOuterBorderWidth;
            }

            set {
                // The widths are short values and are passed to the renderer unchanged, without
                // conversion through Module.colorref and without any range check in this setter.
                if (this.m_nVistaOuterBorderWidth != value) {
                    this.m_nVistaOuterBorderWidth = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetVistaOuterBorderWidth((int)this.Handle, this.m_nVistaOuterBorderWidth);
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// Vista has three widths (outer, middle, inner), Office 2007 has two, and Office 2003 has
        /// one. Each width is an independent field with its own renderer call.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaMiddleBorderWidth
        {
            get {
                return this.m_nVistaMiddleBorderWidth;
            }

            set {
                if (this.m_nVistaMiddleBorderWidth != value) {
                    this.m_nVistaMiddleBorderWidth = value;

                    if (this.m_bValidHandle) {
                        // As with the colours, a width set before m_bValidHandle is true is only
                        // stored, and nothing is sent from this setter.
                        Module.abmSetVistaMiddleBorderWidth((int)this.Handle, this.m_nVistaMiddleBorderWidth);
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaInnerBorderWidth
        {
            get {
                return this.m_nVistaInnerBorderWidth;
            }

            set {
                if (this.m_nVistaInnerBorderWidth != value) {
                    this.m_nVistaInnerBorderWidth = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetVistaInnerBorderWidth((int)this.Handle, this.m_nVistaInnerBorderWidth);
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// Setting an Office 2007 width also calls Invalidate(true) when a handle is valid, even if
        /// the Office 2007 style is not the one being drawn. The setter does not check which style
        /// is active.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public short Office2007OuterBorderWidth
        {
            get {
                return this.m_nOffice2007OuterBorderWidth;
            }

            set {
                if (this.m_nOffice2007OuterBorderWidth != value) {
                    this.m_nOffice2007OuterBorderWidth = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007OuterBorderWidth((int)this.Handle, this.m_nOffice2007OuterBorderWidth);
                        this.Invalidate(true);
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2007 Style")]
        public short Office2007InnerBorderWidth
        {
            get {
                return this.m_nOffice2007InnerBorderWidth;
            }

            set {
                if (this.m_nOffice2007InnerBorderWidth != value) {
                    this.m_nOffice2007InnerBorderWidth = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2007InnerBorderWidth((int)this.Handle, this.m_nOffice2007InnerBorderWidth);
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The single Office 2003 border width is shared by the plain, MouseOver and Pressed Office
        /// 2003 colours. No per-variant width exists among these properties.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Element of the Office 2003 Style")]
        public short Office2003BorderWidth
        {
            get {
                return this.m_nOffice2003BorderWidth;
            }

            set {
                if (this.m_nOffice2003BorderWidth != value) {
                    this.m_nOffice2003BorderWidth = value;

                    if (this.m_bValidHandle) {
                        Module.abmSetOffice2003BorderWidth((int)this.Handle, this.m_nOffice2003BorderWidth);
                        this.Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from the Properties window by BrowsableAttribute(false). Unlike the style
        /// properties, this setter has no equality check, no renderer call and no repaint. It only
        /// replaces the stored BoxedBinary value, including with null if BoxedBinary is a reference
        /// type.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public BoxedBinary BoxedSettings
        {
            get {
                return this.m_bbsSettings;
            }

            set {
                this.m_bbsSettings = value;
            }
        }

        /// <summary>
        /// Hidden from the Properties window, but overridden rather than hidden with new. Code that
        /// treats the control as a plain CheckBox still goes through this mapping to
        /// TextCaptionAlignment.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public override System.Drawing.ContentAlignment TextAlign
        {
            get {
                // The getter rewrites m_align from TextCaptionAlignment on every read, so the
                // vertical part is always Middle. If TextCaptionAlignment holds a value other than
                // Left, Center or Right, no case matches and the m_align left by an earlier read
                // is returned.
                switch (this.TextCaptionAlignment) {
                    case CaptionAlign.Left:
                        this.m_align = System.Drawing.ContentAlignment.MiddleLeft;
                        break;

                    case CaptionAlign.Center:
                        this.m_align = System.Drawing.ContentAlignment.MiddleCenter;
                        break;

                    case CaptionAlign.Right:
                        this.m_align = System.Drawing.ContentAlignment.MiddleRight;
                        break;
                }

                return this.m_align;
            }

            set {
                // The setter keeps only the horizontal column of the alignment, and the getter,
                // not this setter, writes m_align. For example, setting TopRight stores
                // CaptionAlign.Right, and the next read returns MiddleRight rather than TopRight.
                // A value outside the nine listed cases changes nothing.
                switch (value) {
                    case System.Drawing.ContentAlignment.TopLeft:
                    case System.Drawing.ContentAlignment.MiddleLeft:
                    case System.Drawing.ContentAlignment.BottomLeft:
                        this.TextCaptionAlignment = CaptionAlign.Left;
                        break;

                    case System.Drawing.ContentAlignment.TopCenter:
                    case System.Drawing.ContentAlignment.MiddleCenter:
                    case System.Drawing.ContentAlignment.BottomCenter:
                        this.TextCaptionAlignment = CaptionAlign.Center;
                        break;

                    case System.Drawing.ContentAlignment.TopRight:
                    case System.Drawing.ContentAlignment.MiddleRight:
                    case System.Drawing.ContentAlignment.BottomRight:
                        this.TextCaptionAlignment = CaptionAlign.Right;
                        break;
                }
            }
        }

        /// <summary>
        /// Overridden, so even code holding the control as a Control or CheckBox reads m_dummyImage
        /// here. Every assignment to this property is discarded.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public override System.Drawing.Image BackgroundImage
        {
            get {
                return this.m_dummyImage;
            }

            // The empty setter discards the value. A background image assigned in the designer or
            // in code is never stored by this property.
            set {
            }
        }

        /// <summary>
        /// Declared with new rather than override, so this hiding applies only when the control is
        /// accessed through its own type. Through a CheckBox or ButtonBase reference, the inherited
        /// Image property is reached instead.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public new System.Drawing.Image Image
        {
            get {
                return this.m_dummyImage;
            }

            set {
            }
        }

        /// <summary>
        /// Through this type, FlatStyle always reads Standard and assignments are discarded. Like
        /// Image, it is hidden with new, so a base-type reference still reaches the inherited
        /// FlatStyle.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public new System.Windows.Forms.FlatStyle FlatStyle
        {
            get {
                return System.Windows.Forms.FlatStyle.Standard;
            }

            set {
            }
        }

        /// <summary>
        /// Always reports MiddleCenter. Assigning any other alignment through this type has no
        /// effect.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public new System.Drawing.ContentAlignment ImageAlign
        {
            get {
                return System.Drawing.ContentAlignment.MiddleCenter;
            }

            set {
            }
        }

        /// <summary>
        /// Always reports 0, whatever was assigned, so callers cannot tell whether an image index
        /// was ever set.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public new int ImageIndex
        {
            get {
                return 0;
            }

            set {
            }
        }

        /// <summary>
        /// Returns m_dummyList regardless of what is assigned. Through this type, an ImageList
        /// given to the control is not stored.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public new System.Windows.Forms.ImageList ImageList
        {
            get {
                return this.m_dummyList;
            }

            set {
            }
        }

        /// <summary>
        /// Overridden, so every read reports RightToLeft.No, including reads through the base
        /// Control type. Assignments are discarded, so the right-to-left setting of a parent is not
        /// reflected by this property.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public override System.Windows.Forms.RightToLeft RightToLeft
        {
            get {
                return System.Windows.Forms.RightToLeft.No;
            }

            set {
            }
        }

        /// <summary>
        /// Under the Windows Forms designer's ShouldSerialize naming convention, returning false
        /// keeps a property named Shape from ever being written into designer-generated code,
        /// whatever its current value.
        /// </summary>
        protected bool ShouldSerializeShape()
        {
            return false;
        }
    }
}
