/*
 * Exposes the split button's colours and border widths for the Vista Aero, Office 2007 and Office
 * 2003 styles as designer-visible properties. Each one is held in a private field and, once the
 * control has a valid handle, is passed to a native renderer through Module. Every style setter
 * runs the same steps: return if the value is unchanged, store the field, and only when
 * m_bValidHandle is true, push the value keyed by the window handle and call Invalidate(true).
 * When the flag is false, only the field changes. The rest of the file holds a settings container
 * and overrides that map, pin or ignore standard Button members. It ends with two serialization
 * hooks that keep Shape and Slant out of designer-generated code.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welnetor
{
   public partial class WelnetorSplitButton : Button
   {

      #region New properties Visual Style


           /// <summary>
           /// Category("Appearance") puts the property in the Appearance group of the property
           /// grid, and Description supplies its help text. This colour is the only colour setter
           /// in the Vista group; the three Vista border widths further down follow the same
           /// pattern.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Vista Aero Style")] 
           public System.Drawing.Color VistaColorGlowBottom
           {
              // The getter returns the cached field and never queries the native side, so before a
              // valid handle exists it still reports the last assigned value.
              get { return m_colorVistaGlowBottom; }
              set
              {
           // System.Drawing.Color equality compares the ARGB value and also whether the colour is
           // named or known. For example, Color.Red and Color.FromArgb(255, 255, 0, 0) are not
           // equal here, so switching between them still stores the value, makes the native call
           // and repaints.
           if( m_colorVistaGlowBottom != value )
           {
              m_colorVistaGlowBottom = value;
              // Handle is read only inside this branch. In Windows Forms, reading Handle on a
              // control whose window does not exist yet creates that window. The flag check
              // therefore keeps the setter from touching Handle until the flag is set.
              if(true == m_bValidHandle)
              {
              // The handle is narrowed to int for the native call, and the colour is converted by
              // Module.colorref before it is passed on; the field is assigned first so the getter
              // matches what the renderer received.
              Module.abmSetVistaColorGlowBottom((int)Handle, Module.colorref(m_colorVistaGlowBottom));
                    // Invalidate(true) marks the control and its child controls for repainting. It
                    // comes after the native call, so the next paint already uses the new colour.
                    Invalidate(true);
                    } 
                   }
              }
           }

           /// <summary>
           /// The Office 2007 group has eighteen colours: six slots (inner border, outer border,
           /// North top and bottom, South top and bottom) repeated for the plain, MouseOver and
           /// Pressed sets. Each has its own abmSet function.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorInnerBorder
           {
              get { return m_colorOffice2007InnerBorder; }
              set
              {
           // Assigning the current value again, as designer code or data binding may do, returns
           // here without a native call or a repaint.
           if( m_colorOffice2007InnerBorder != value )
           {
              m_colorOffice2007InnerBorder = value;
              if(true == m_bValidHandle)
              {
              // The explicit IntPtr-to-int conversion throws OverflowException on a 64-bit process
              // if the handle value does not fit in 32 bits. That exception would be raised after
              // the field has already been assigned.
              Module.abmSetOffice2007ColorInnerBorder((int)Handle, Module.colorref(m_colorOffice2007InnerBorder));
                    // The repaint is requested only inside the handle branch. A change made before
                    // the flag is set neither reaches the native side nor invalidates the control
                    // from this setter.
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorOuterBorder
           {
              get { return m_colorOffice2007OuterBorder; }
              set
              {
           if( m_colorOffice2007OuterBorder != value )
           {
              m_colorOffice2007OuterBorder = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorOuterBorder((int)Handle, Module.colorref(m_colorOffice2007OuterBorder));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorNorthTop
           {
              get { return m_colorOffice2007NorthTop; }
              set
              {
           if( m_colorOffice2007NorthTop != value )
           {
              m_colorOffice2007NorthTop = value;
              if(true == m_bValidHandle)
              {
              // Module.colorref converts the managed Color before the call, so the renderer
              // receives that converted value rather than the Color structure itself.
              Module.abmSetOffice2007ColorNorthTop((int)Handle, Module.colorref(m_colorOffice2007NorthTop));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorNorthBottom
           {
              get { return m_colorOffice2007NorthBottom; }
              set
              {
           if( m_colorOffice2007NorthBottom != value )
           {
              m_colorOffice2007NorthBottom = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorNorthBottom((int)Handle, Module.colorref(m_colorOffice2007NorthBottom));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorSouthTop
           {
              get { return m_colorOffice2007SouthTop; }
              set
              {
           if( m_colorOffice2007SouthTop != value )
           {
              m_colorOffice2007SouthTop = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorSouthTop((int)Handle, Module.colorref(m_colorOffice2007SouthTop));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorSouthBottom
           {
              get { return m_colorOffice2007SouthBottom; }
              set
              {
           if( m_colorOffice2007SouthBottom != value )
           {
              m_colorOffice2007SouthBottom = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorSouthBottom((int)Handle, Module.colorref(m_colorOffice2007SouthBottom));
                    Invalidate(true);
                    } 
                   }
              }
           }

           /// <summary>
           /// This is the first of the six MouseOver colours. Each matches one plain Office 2007
           /// slot, with its own field and its own native setter.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorInnerBorderMouseOver
           {
              get { return m_colorOffice2007InnerBorderMouseOver; }
              set
              {
           if( m_colorOffice2007InnerBorderMouseOver != value )
           {
              m_colorOffice2007InnerBorderMouseOver = value;
              if(true == m_bValidHandle)
              {
              // The MouseOver value goes to a separate native function, so changing it leaves the
              // plain InnerBorder colour untouched on both the managed and the native side.
              Module.abmSetOffice2007ColorInnerBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007InnerBorderMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorOuterBorderMouseOver
           {
              get { return m_colorOffice2007OuterBorderMouseOver; }
              set
              {
           if( m_colorOffice2007OuterBorderMouseOver != value )
           {
              m_colorOffice2007OuterBorderMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorOuterBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2007OuterBorderMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorNorthTopMouseOver
           {
              get { return m_colorOffice2007NorthTopMouseOver; }
              set
              {
           if( m_colorOffice2007NorthTopMouseOver != value )
           {
              m_colorOffice2007NorthTopMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorNorthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthTopMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorNorthBottomMouseOver
           {
              get { return m_colorOffice2007NorthBottomMouseOver; }
              set
              {
           if( m_colorOffice2007NorthBottomMouseOver != value )
           {
              m_colorOffice2007NorthBottomMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorNorthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007NorthBottomMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorSouthTopMouseOver
           {
              get { return m_colorOffice2007SouthTopMouseOver; }
              set
              {
           if( m_colorOffice2007SouthTopMouseOver != value )
           {
              m_colorOffice2007SouthTopMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorSouthTopMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthTopMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorSouthBottomMouseOver
           {
              get { return m_colorOffice2007SouthBottomMouseOver; }
              set
              {
           if( m_colorOffice2007SouthBottomMouseOver != value )
           {
              m_colorOffice2007SouthBottomMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorSouthBottomMouseOver((int)Handle, Module.colorref(m_colorOffice2007SouthBottomMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           /// <summary>
           /// This is the first of the six Pressed colours, again one for each plain Office 2007
           /// slot, with the same guard, store, push and repaint steps.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorInnerBorderPressed
           {
              get { return m_colorOffice2007InnerBorderPressed; }
              set
              {
           if( m_colorOffice2007InnerBorderPressed != value )
           {
              m_colorOffice2007InnerBorderPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorInnerBorderPressed((int)Handle, Module.colorref(m_colorOffice2007InnerBorderPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorOuterBorderPressed
           {
              get { return m_colorOffice2007OuterBorderPressed; }
              set
              {
           if( m_colorOffice2007OuterBorderPressed != value )
           {
              m_colorOffice2007OuterBorderPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorOuterBorderPressed((int)Handle, Module.colorref(m_colorOffice2007OuterBorderPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorNorthTopPressed
           {
              get { return m_colorOffice2007NorthTopPressed; }
              set
              {
           if( m_colorOffice2007NorthTopPressed != value )
           {
              m_colorOffice2007NorthTopPressed = value;
              if(true == m_bValidHandle)
              {
              // As in every setter here, the field is written before the native call. A later read
              // of the property returns the new colour even if the handle branch was skipped.
              Module.abmSetOffice2007ColorNorthTopPressed((int)Handle, Module.colorref(m_colorOffice2007NorthTopPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorNorthBottomPressed
           {
              get { return m_colorOffice2007NorthBottomPressed; }
              set
              {
           if( m_colorOffice2007NorthBottomPressed != value )
           {
              m_colorOffice2007NorthBottomPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorNorthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007NorthBottomPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorSouthTopPressed
           {
              get { return m_colorOffice2007SouthTopPressed; }
              set
              {
           if( m_colorOffice2007SouthTopPressed != value )
           {
              m_colorOffice2007SouthTopPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorSouthTopPressed((int)Handle, Module.colorref(m_colorOffice2007SouthTopPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public System.Drawing.Color Office2007ColorSouthBottomPressed
           {
              get { return m_colorOffice2007SouthBottomPressed; }
              set
              {
           if( m_colorOffice2007SouthBottomPressed != value )
           {
              m_colorOffice2007SouthBottomPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007ColorSouthBottomPressed((int)Handle, Module.colorref(m_colorOffice2007SouthBottomPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           /// <summary>
           /// The Office 2003 group has nine colours: North, South and Border for the plain,
           /// MouseOver and Pressed sets. Each is handled exactly like the Office 2007 colours.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorNorth
           {
              get { return m_colorOffice2003North; }
              set
              {
           if( m_colorOffice2003North != value )
           {
              m_colorOffice2003North = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorNorth((int)Handle, Module.colorref(m_colorOffice2003North));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorSouth
           {
              get { return m_colorOffice2003South; }
              set
              {
           if( m_colorOffice2003South != value )
           {
              m_colorOffice2003South = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorSouth((int)Handle, Module.colorref(m_colorOffice2003South));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorBorder
           {
              get { return m_colorOffice2003Border; }
              set
              {
           // A value that equals the current field leaves both the native renderer and the paint
           // state untouched.
           if( m_colorOffice2003Border != value )
           {
              m_colorOffice2003Border = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorBorder((int)Handle, Module.colorref(m_colorOffice2003Border));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorNorthMouseOver
           {
              get { return m_colorOffice2003NorthMouseOver; }
              set
              {
           if( m_colorOffice2003NorthMouseOver != value )
           {
              m_colorOffice2003NorthMouseOver = value;
              if(true == m_bValidHandle)
              {
              // Each MouseOver and Pressed colour in this group keeps its own field, so setting
              // one never changes the plain North, South or Border value.
              Module.abmSetOffice2003ColorNorthMouseOver((int)Handle, Module.colorref(m_colorOffice2003NorthMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorSouthMouseOver
           {
              get { return m_colorOffice2003SouthMouseOver; }
              set
              {
           if( m_colorOffice2003SouthMouseOver != value )
           {
              m_colorOffice2003SouthMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorSouthMouseOver((int)Handle, Module.colorref(m_colorOffice2003SouthMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorBorderMouseOver
           {
              get { return m_colorOffice2003BorderMouseOver; }
              set
              {
           if( m_colorOffice2003BorderMouseOver != value )
           {
              m_colorOffice2003BorderMouseOver = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorBorderMouseOver((int)Handle, Module.colorref(m_colorOffice2003BorderMouseOver));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorNorthPressed
           {
              get { return m_colorOffice2003NorthPressed; }
              set
              {
           if( m_colorOffice2003NorthPressed != value )
           {
              m_colorOffice2003NorthPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorNorthPressed((int)Handle, Module.colorref(m_colorOffice2003NorthPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorSouthPressed
           {
              get { return m_colorOffice2003SouthPressed; }
              set
              {
           if( m_colorOffice2003SouthPressed != value )
           {
              m_colorOffice2003SouthPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorSouthPressed((int)Handle, Module.colorref(m_colorOffice2003SouthPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public System.Drawing.Color Office2003ColorBorderPressed
           {
              get { return m_colorOffice2003BorderPressed; }
              set
              {
           if( m_colorOffice2003BorderPressed != value )
           {
              m_colorOffice2003BorderPressed = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003ColorBorderPressed((int)Handle, Module.colorref(m_colorOffice2003BorderPressed));
                    Invalidate(true);
                    } 
                   }
              }
           }



           /// <summary>
           /// The width properties are typed short and, unlike the colours, pass the value to
           /// Module without any conversion. Nothing here checks the range, so zero or negative
           /// values are stored and forwarded unchanged.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Vista Aero Style")] 
           public short VistaOuterBorderWidth
           {
              get { return m_nVistaOuterBorderWidth; }
              set
              {
           if( m_nVistaOuterBorderWidth != value )
           {
              m_nVistaOuterBorderWidth = value;
              if(true == m_bValidHandle)
              {
              // The short field is passed straight to the native setter, keyed by the same
              // int-narrowed handle as the colour setters.
              Module.abmSetVistaOuterBorderWidth((int)Handle, m_nVistaOuterBorderWidth);                    
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Vista Aero Style")] 
           public short VistaMiddleBorderWidth
           {
              get { return m_nVistaMiddleBorderWidth; }
              set
              {
           if( m_nVistaMiddleBorderWidth != value )
           {
              m_nVistaMiddleBorderWidth = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetVistaMiddleBorderWidth((int)Handle, m_nVistaMiddleBorderWidth);                     
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Vista Aero Style")] 
           public short VistaInnerBorderWidth
           {
              get { return m_nVistaInnerBorderWidth; }
              set
              {
           if( m_nVistaInnerBorderWidth != value )
           {
              m_nVistaInnerBorderWidth = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetVistaInnerBorderWidth((int)Handle, m_nVistaInnerBorderWidth);                    
                    Invalidate(true);
                    } 
                   }
              }
           }

           /// <summary>
           /// Office 2007 has two widths, outer and inner. Both use the same unchanged check and
           /// the same handle gate as the colours.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public short Office2007OuterBorderWidth
           {
              get { return m_nOffice2007OuterBorderWidth; }
              set
              {
           if( m_nOffice2007OuterBorderWidth != value )
           {
              m_nOffice2007OuterBorderWidth = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007OuterBorderWidth((int)Handle, m_nOffice2007OuterBorderWidth);                   
                    Invalidate(true);
                    } 
                   }
              }
           }

           [Category("Appearance"),
           Description("Element of the Office 2007 Style")] 
           public short Office2007InnerBorderWidth
           {
              get { return m_nOffice2007InnerBorderWidth; }
              set
              {
           if( m_nOffice2007InnerBorderWidth != value )
           {
              m_nOffice2007InnerBorderWidth = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2007InnerBorderWidth((int)Handle, m_nOffice2007InnerBorderWidth);                   
                    Invalidate(true);
                    } 
                   }
              }
           }

           /// <summary>
           /// Office 2003 has a single border width, handled like the other five widths.
           /// </summary>
           [Category("Appearance"),
           Description("Element of the Office 2003 Style")] 
           public short Office2003BorderWidth
           {
              get { return m_nOffice2003BorderWidth; }
              set
              {
           if( m_nOffice2003BorderWidth != value )
           {
              m_nOffice2003BorderWidth = value;
              if(true == m_bValidHandle)
              {
              Module.abmSetOffice2003BorderWidth((int)Handle, m_nOffice2003BorderWidth);                   
                    Invalidate(true);
                    } 
                   }
              }
           }

      #endregion

      #region CONFIG STORE RELATED PROPERTIES

      /// <summary>
      /// Browsable(false) hides the property from the property grid. The accessors only store and
      /// return the reference, with no validation, native call or repaint, and they accept null.
      /// </summary>
      [Browsable(false)]
      public BoxedBinary BoxedSettings
      {
         set
         {
            // The assignment keeps whatever BoxedBinary reference it is given. Changes made later
            // through that same object are seen by anyone reading the property.
            m_bbsSettings = value;
         }
         get
         {
            return m_bbsSettings;
         }
      }

      #endregion

      #region WINDOWS FORMS COMPATIBILITY PROPERTIES

      /// <summary>
      /// The override collapses Button's nine-position ContentAlignment onto the three horizontal
      /// CaptionAlign values and discards the vertical part. Browsable(false) hides it from the
      /// grid so TextCaptionAlignment is the one that is edited.
      /// </summary>
      [Browsable(false)]
      public override ContentAlignment TextAlign
      {
         set
         {
            // Only the nine single ContentAlignment values are matched. Any other value, such as a
            // combination of flags, falls through every case and leaves TextCaptionAlignment as it
            // was.
            switch (value)
            {
               case ContentAlignment.TopLeft:
               case ContentAlignment.MiddleLeft:
               case ContentAlignment.BottomLeft:
                  {
                     // Top, middle and bottom variants all land on the same value. For example,
                     // setting TopLeft and then BottomLeft both give CaptionAlign.Left, and the
                     // second assignment changes nothing visible.
                     TextCaptionAlignment = CaptionAlign.Left;
                  }
                  break;
               case ContentAlignment.TopCenter:
               case ContentAlignment.MiddleCenter:
               case ContentAlignment.BottomCenter:
                  {
                     TextCaptionAlignment = CaptionAlign.Center;
                  } break;
               case ContentAlignment.TopRight:
               case ContentAlignment.MiddleRight:
               case ContentAlignment.BottomRight:
                  {
                     TextCaptionAlignment = CaptionAlign.Right;
                  } break;
            }
         }
         // The getter rebuilds a ContentAlignment from TextCaptionAlignment, always using the
         // middle row. For example, after setting BottomRight, reading TextAlign returns
         // MiddleRight rather than BottomRight.
         get
         {
            // The result is written into m_align before it is returned. If TextCaptionAlignment is
            // not one of the three cases below, the getter returns whatever m_align held from an
            // earlier read.
            switch (TextCaptionAlignment)
            {
               case CaptionAlign.Left:
                  {
                     m_align = ContentAlignment.MiddleLeft;
                  } break;
               case CaptionAlign.Center:
                  {
                     m_align = ContentAlignment.MiddleCenter;
                  } break;
               case CaptionAlign.Right:
                  {
                     m_align = ContentAlignment.MiddleRight;
                  } break;
            }
            // m_align is shared state that only this getter updates. Its starting value decides
            // what is returned before any of the three cases has matched.
            return m_align;
         }
      }

      /// <summary>
      /// BackgroundImage is overridden so assignments are silently dropped. Reading it always
      /// returns m_dummyImage, whatever was set.
      /// </summary>
      [Browsable(false)]
      public override System.Drawing.Image BackgroundImage
      {
         // The empty setter discards the value. Designer code or callers that assign an image get
         // no exception and no visible change.
         set
         {                     
         }
         get
         {
            // The getter returns the m_dummyImage field cast to Image. A null field gives null,
            // and the same reference comes back on every read.
            return (System.Drawing.Image) m_dummyImage;
         }
      }

      /// <summary>
      /// Image is declared without override, so it hides the inherited Button.Image. Only code
      /// holding a WelnetorSplitButton-typed reference reaches this no-op version; code working
      /// through a Button or Control reference still reaches the base member.
      /// </summary>
      [Browsable(false)]
      public System.Drawing.Image Image
      {
         set
         {
         }
         get
         {
            // Returns the same m_dummyImage field as BackgroundImage, so both properties report
            // the same reference.
            return (System.Drawing.Image) m_dummyImage;
         }
      }

      /// <summary>
      /// FlatStyle also hides the base member rather than overriding it. Through this type it
      /// always reads Standard and ignores assignments.
      /// </summary>
      [Browsable(false)]
      public FlatStyle FlatStyle
      {
         set
         {
         }
         get
         {
            // The value is fixed, so style changes made by callers typed as WelnetorSplitButton
            // are never reflected here.
            return System.Windows.Forms.FlatStyle.Standard;
         }
      }

      /// <summary>
      /// ImageAlign always reads MiddleCenter and ignores assignments when it is reached through
      /// this type.
      /// </summary>
      [Browsable(false)]
      public ContentAlignment ImageAlign
      {
         set
         {
         }
         get
         {
            return System.Drawing.ContentAlignment.MiddleCenter;
         }
      }

      /// <summary>
      /// ImageIndex ignores assignments and always reports 0 through this type, whatever index was
      /// set.
      /// </summary>
      [Browsable(false)]
      public int ImageIndex
      {
         set
         {
         }
         get
         {
            // Returning 0 rather than -1 means a caller checking for an assigned index would see
            // the first index as selected.
            return 0;
         }
      }

      /// <summary>
      /// ImageList ignores assignments and returns m_dummyList, so callers always receive the same
      /// list reference, or null if that field is null.
      /// </summary>
      [Browsable(false)]
      public ImageList ImageList
      {
         set
         {
         }
         get
         {
            return m_dummyList;
         }
      }

      /// <summary>
      /// RightToLeft is a real override, so every caller sees RightToLeft.No whatever its reference
      /// type, and assignments are dropped.
      /// </summary>
      [Browsable(false)]
      public override RightToLeft RightToLeft
      {
         set
         {
         }
         get
         {
            // Because the getter is fixed, a parent's RightToLeft setting is never inherited
            // through this property.
            return System.Windows.Forms.RightToLeft.No;
         }
      }


      #endregion

      #region COMPATIBILITY

      /// <summary>
      /// By the Windows Forms designer convention, a ShouldSerialize method for a property that
      /// returns false makes the designer leave that property out of generated code. Shape is
      /// therefore never written to designer code.
      /// </summary>
      protected bool ShouldSerializeShape()
      {
         return false;
      }

      /// <summary>
      /// Under the same convention, Slant is never written to designer code.
      /// </summary>
      protected bool ShouldSerializeSlant()
      {
         return false;
      }

      #endregion 

   }
}
