/*
 * Exposes the split button's appearance and behavior settings as designer-visible properties, each
 * backed by a private field and mirrored into a native rendering module. Each setter stores the
 * new value, and only when m_bValidHandle is set does it read the window Handle, pass it as an int
 * with the converted value to the matching Module.abmSet function, and call Invalidate(true) to
 * repaint. Colours go through Module.colorref, enums are cast to short, and bools are passed as
 * short, int or bool, depending on the native function. Most setters return early when the value
 * equals the stored one, but UseAntialiasing, Clickable, PictureTranspFactor and
 * SurfaceTransparentFactor always run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Welnetor.ControlEditor;

namespace Welnetor
{
  [Designer( typeof( ButtonDesigner ) ), ToolboxBitmap( typeof( WelnetorSplitButton ) ), Editor( typeof( WelnetorControlEditor ), typeof( System.ComponentModel.ComponentEditor ) )]
  public partial class WelnetorSplitButton : Button
  {

    // properties
    [Category( "Appearance" ), Description( "Enables/disables the use of anti-aliasing algorithms for rendering the button surface " )]
    public bool UseAntialiasing
    {
      // The U1 marshaling attributes describe a one-byte boolean for interop callers; managed code
      // reading or writing the property sees an ordinary bool.
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        // Returns the stored flag even before a handle exists, so the getter reports what was last
        // assigned rather than what the native side is using.
        return m_bUseAntialiasing;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        // There is no equality check, so assigning the same value again still makes the native
        // call and repaints when the handle is valid.
        m_bUseAntialiasing = value;
        // While m_bValidHandle is false the value is only recorded in the field, and no native
        // call or invalidation happens.
        if ( m_bValidHandle )
        {
          // Handle is read only inside the guard, because reading Control.Handle on a control
          // whose window does not exist yet makes WinForms create it.
          IntPtr hwnd = this.Handle;
          // The flag goes out as a short, with true as 1 and false as 0; Clickable sends an int
          // and SpotlightVisible a bool, so each native function expects its own type.
          Module.abmSetUseAntialiasing( (int)hwnd, (short)( ( m_bUseAntialiasing ) ? 1 : 0 ) );
          // Invalidate(true) also invalidates child controls, so anything drawn by a child over
          // the surface is repainted along with it.
          Invalidate( true );
        }
      }
    }

    /// <summary>
    /// Colour comparison uses System.Drawing.Color equality, which checks the name as well as the
    /// ARGB value: after Color.Red, assigning Color.FromArgb(255, 0, 0) counts as a change and
    /// reaches the native side.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the container background color" )]
    public System.Drawing.Color BackColorContainer
    {
      get
      {
        return m_colorContainer;
      }
      set
      {
        if ( m_colorContainer != value )
        {
          m_colorContainer = value;
          if ( m_bValidHandle )
          {
            // An empty colour is replaced only on this valid-handle path; before the handle
            // exists, Color.Empty stays in the field as assigned.
            if ( m_colorContainer.IsEmpty )
            {
              // The parent's colour is written back into the field, so the getter then returns it
              // instead of Color.Empty, and assigning Color.Empty again is seen as a change and
              // repeats the lookup.
              m_colorContainer = Parent.BackColor;
            }
            // SetBackgroundPicture is called only after the empty-colour substitution, so anything
            // it reads from m_colorContainer already holds the final value.
            SetBackgroundPicture();
            IntPtr hwnd = this.Handle;
            Module.abmSetBackColorContainer( (int)hwnd, Module.colorref( m_colorContainer ) );
            // Repainting comes last, after both SetBackgroundPicture and the native colour update
            // have run.
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Follows the same store-then-push pattern as UseAntialiasing, including the missing equality
    /// check, so repeated assignments each reach the native module.
    /// </summary>
    [Category( "Behavior" ), Description( "Enables/disables the possibility to click the button" )]
    public bool Clickable
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_bClickable;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        m_bClickable = value;
        if ( m_bValidHandle )
        {
          IntPtr hwnd = this.Handle;
          // Here the flag is passed as an int, true as 1 and false as 0, matching abmSetClickable
          // rather than the short used for antialiasing.
          Module.abmSetClickable( (int)hwnd, ( m_bClickable ) ? 1 : 0 );
          Invalidate( true );
        }
      }
    }

    /// <summary>
    /// The spotlight colour is stored on every change, but it takes effect natively only once a
    /// valid handle exists; the colour and visibility of the spotlight are separate properties.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the spotlight color" )]
    public System.Drawing.Color SpotlightColor
    {
      get
      {
        return m_colorLight;
      }
      set
      {
        if ( m_colorLight != value )
        {
          // The field is updated before the handle check, so the getter shows the new colour at
          // once even when no native call follows.
          m_colorLight = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetSpotlightColor( (int)hwnd, Module.colorref( m_colorLight ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// LightDirections values cross to the native side as numbers, so the native module relies on
    /// the enum members keeping their declared numeric values.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the light direction" )]
    public LightDirections LightDirection
    {
      get
      {
        return m_nLightDirection;
      }
      set
      {
        if ( m_nLightDirection != value )
        {
          m_nLightDirection = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            // The cast to short sends the enum's underlying numeric value; the same cast is used
            // for every enum-typed property here.
            Module.abmSetLightDirection( (int)hwnd, (short)m_nLightDirection );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Visibility is independent of SpotlightColor and SpotlightType; toggling it does not resend
    /// the colour or type.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the spotlight visibility" )]
    public bool SpotlightVisible
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_bSpotlightVisible;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( m_bSpotlightVisible != value )
        {
          m_bSpotlightVisible = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            // The bool is passed directly, without the 1/0 conversion used by UseAntialiasing and
            // Clickable.
            Module.abmSetSpotlightVisible( (int)hwnd, m_bSpotlightVisible );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// No range check is made, so any short, negative values included, is stored and sent
    /// unchanged.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the transparency factor for pictures" )]
    public short PictureTranspFactor
    {
      get
      {
        return m_nPictureTranspFactor;
      }
      set
      {
        // With no equality check, every assignment triggers a native call and repaint when the
        // handle is valid, even if the factor is unchanged.
        m_nPictureTranspFactor = value;
        if ( m_bValidHandle )
        {
          IntPtr hwnd = this.Handle;
          // Passes value rather than the field; the two are identical because the field was just
          // assigned.
          Module.abmSetPictureTranspFactor( (int)hwnd, value );
          Invalidate( true );
        }
      }
    }

    /// <summary>
    /// The head factor is passed as a raw short with no clamping; it pairs with ShapeLineFactor,
    /// and each is sent on its own.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the factor for the head part of the current shape" )]
    public short ShapeHeadFactor
    {
      get
      {
        return m_nShapeHeadFactor;
      }
      set
      {
        if ( m_nShapeHeadFactor != value )
        {
          // Storing before the handle check keeps the getter consistent with the last assignment
          // while no window exists.
          m_nShapeHeadFactor = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetShapeHeadFactor( (int)hwnd, value );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Like ShapeHeadFactor, the line factor is compared first, so an unchanged value makes no
    /// native call.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the factor for the line part of the current shape" )]
    public short ShapeLineFactor
    {
      get
      {
        return m_nShapeLineFactor;
      }
      set
      {
        if ( m_nShapeLineFactor != value )
        {
          m_nShapeLineFactor = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetShapeLineFactor( (int)hwnd, value );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Unlike the two shape factors, this setter skips the equality check, so re-assigning the same
    /// transparency still triggers a native call and repaint.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the control transparency" )]
    public short SurfaceTransparentFactor
    {
      get
      {
        return m_nSurfaceTransparentFactor;
      }
      set
      {
        m_nSurfaceTransparentFactor = value;
        if ( m_bValidHandle )
        {
          IntPtr hwnd = this.Handle;
          Module.abmSetSurfaceTransparentFactor( (int)hwnd, value );
          // The repaint runs whether or not the factor actually changed, since there is no early
          // return here.
          Invalidate( true );
        }
      }
    }

    /// <summary>
    /// The flag is sent to the native module as a bool, the same as SpotlightVisible and
    /// SwapEffectsColors.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets hard edges for rectangle shape" )]
    public bool RectHardEdges
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_bRectHardEdges;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( m_bRectHardEdges != value )
        {
          m_bRectHardEdges = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetRectHardEdges( (int)hwnd, m_bRectHardEdges );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Only the flag is stored and forwarded; the colours it acts on are held by their own
    /// properties and are not resent here.
    /// </summary>
    [Category( "Appearance" ), Description( "Inverts the surface colors in presence of a special effect" )]
    public bool SwapEffectsColors
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_bSwapEffectsColors;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( m_bSwapEffectsColors != value )
        {
          m_bSwapEffectsColors = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetSwapEffectsColors( (int)hwnd, m_bSwapEffectsColors );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// TranspZones is an enum sent as a short, and it is set separately from
    /// SurfaceTransparentFactor, which holds the amount of transparency.
    /// </summary>
    [Category( "Appearance" ), Description( "Sets the control transparent zone" )]
    public TranspZones SurfaceTransparentZone
    {
      get
      {
        return m_nSurfaceTransparentZone;
      }
      set
      {
        if ( m_nSurfaceTransparentZone != value )
        {
          m_nSurfaceTransparentZone = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            // Casts value instead of the field; both hold the same number at this point.
            Module.abmSetSurfaceTransparentZone( (int)hwnd, (short)value );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// This and the following Vista properties come as colour and opacity pairs with separate
    /// native setters; changing a colour never resends its matching opacity, or the reverse.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlossyEffectUpper
    {
      get
      {
        return m_colorVistaGlossyEffectUpper;
      }
      set
      {
        if ( m_colorVistaGlossyEffectUpper != value )
        {
          m_colorVistaGlossyEffectUpper = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            // The colour goes through Module.colorref before the native call, as every colour setter
            // here does.
            Module.abmSetVistaColorGlossyEffectUpper( (int)hwnd, Module.colorref( m_colorVistaGlossyEffectUpper ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The opacity goes to the native side as a raw short with no clamping, so values such as -5 or
    /// 300 reach abmSetVistaOpacityGlossyEffectUpper unchanged.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaOpacityGlossyEffectUpper
    {
      get
      {
        return m_nVistaOpacityGlossyEffectUpper;
      }
      set
      {
        if ( m_nVistaOpacityGlossyEffectUpper != value )
        {
          m_nVistaOpacityGlossyEffectUpper = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaOpacityGlossyEffectUpper( (int)hwnd, m_nVistaOpacityGlossyEffectUpper );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Counterpart of VistaColorGlossyEffectUpper for the lower part, stored in its own field and
    /// sent through its own native setter.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlossyEffectLower
    {
      get
      {
        return m_colorVistaGlossyEffectLower;
      }
      set
      {
        if ( m_colorVistaGlossyEffectLower != value )
        {
          m_colorVistaGlossyEffectLower = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlossyEffectLower( (int)hwnd, Module.colorref( m_colorVistaGlossyEffectLower ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Paired with VistaColorGlossyEffectLower, with the same unclamped short handling as the upper
    /// opacity.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaOpacityGlossyEffectLower
    {
      get
      {
        return m_nVistaOpacityGlossyEffectLower;
      }
      set
      {
        if ( m_nVistaOpacityGlossyEffectLower != value )
        {
          m_nVistaOpacityGlossyEffectLower = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaOpacityGlossyEffectLower( (int)hwnd, m_nVistaOpacityGlossyEffectLower );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The outer, middle and inner border colours are three separate properties, each with its own
    /// field and native call.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorOuterBorder
    {
      get
      {
        return m_colorVistaOuterBorder;
      }
      set
      {
        if ( m_colorVistaOuterBorder != value )
        {
          m_colorVistaOuterBorder = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorOuterBorder( (int)hwnd, Module.colorref( m_colorVistaOuterBorder ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Only the inner border has a separate pressed-state colour, VistaColorInnerBorderPressed;
    /// both are stored side by side.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorInnerBorder
    {
      get
      {
        return m_colorVistaInnerBorder;
      }
      set
      {
        if ( m_colorVistaInnerBorder != value )
        {
          m_colorVistaInnerBorder = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorInnerBorder( (int)hwnd, Module.colorref( m_colorVistaInnerBorder ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Setting the pressed colour does not touch VistaColorInnerBorder, so the two can differ
    /// freely.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorInnerBorderPressed
    {
      get
      {
        return m_colorVistaInnerBorderPressed;
      }
      set
      {
        if ( m_colorVistaInnerBorderPressed != value )
        {
          m_colorVistaInnerBorderPressed = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorInnerBorderPressed( (int)hwnd, Module.colorref( m_colorVistaInnerBorderPressed ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Follows the shared colour pattern: compare, store, then convert and push only when a valid
    /// handle exists.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorMiddleBorder
    {
      get
      {
        return m_colorVistaMiddleBorder;
      }
      set
      {
        if ( m_colorVistaMiddleBorder != value )
        {
          m_colorVistaMiddleBorder = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorMiddleBorder( (int)hwnd, Module.colorref( m_colorVistaMiddleBorder ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The emphasis colours have normal and pressed variants for upper and lower parts, four colour
    /// and opacity pairs in all, each set independently.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlossyEmphUpper
    {
      get
      {
        return m_colorVistaGlossyEmphUpper;
      }
      set
      {
        if ( m_colorVistaGlossyEmphUpper != value )
        {
          m_colorVistaGlossyEmphUpper = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlossyEmphUpper( (int)hwnd, Module.colorref( m_colorVistaGlossyEmphUpper ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Opacity for the upper emphasis, passed without conversion or range checking.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaOpacityGlossyEmphUpper
    {
      get
      {
        return m_nVistaOpacityGlossyEmphUpper;
      }
      set
      {
        if ( m_nVistaOpacityGlossyEmphUpper != value )
        {
          m_nVistaOpacityGlossyEmphUpper = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaOpacityGlossyEmphUpper( (int)hwnd, m_nVistaOpacityGlossyEmphUpper );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Lower emphasis colour; its opacity is VistaOpacityGlossyEmphLower.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlossyEmphLower
    {
      get
      {
        return m_colorVistaGlossyEmphLower;
      }
      set
      {
        if ( m_colorVistaGlossyEmphLower != value )
        {
          m_colorVistaGlossyEmphLower = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlossyEmphLower( (int)hwnd, Module.colorref( m_colorVistaGlossyEmphLower ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The field is compared before storing, so re-assigning the current opacity returns without
    /// any native call.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaOpacityGlossyEmphLower
    {
      get
      {
        return m_nVistaOpacityGlossyEmphLower;
      }
      set
      {
        if ( m_nVistaOpacityGlossyEmphLower != value )
        {
          m_nVistaOpacityGlossyEmphLower = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaOpacityGlossyEmphLower( (int)hwnd, m_nVistaOpacityGlossyEmphLower );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Pressed-state variant of VistaColorGlossyEmphUpper, kept in a separate field so normal and
    /// pressed colours can differ.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlossyEmphUpperPressed
    {
      get
      {
        return m_colorVistaGlossyEmphUpperPressed;
      }
      set
      {
        if ( m_colorVistaGlossyEmphUpperPressed != value )
        {
          m_colorVistaGlossyEmphUpperPressed = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlossyEmphUpperPressed( (int)hwnd, Module.colorref( m_colorVistaGlossyEmphUpperPressed ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Pressed-state opacity for the upper emphasis, independent of VistaOpacityGlossyEmphUpper.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaOpacityGlossyEmphUpperPressed
    {
      get
      {
        return m_nVistaOpacityGlossyEmphUpperPressed;
      }
      set
      {
        if ( m_nVistaOpacityGlossyEmphUpperPressed != value )
        {
          m_nVistaOpacityGlossyEmphUpperPressed = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaOpacityGlossyEmphUpperPressed( (int)hwnd, m_nVistaOpacityGlossyEmphUpperPressed );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Pressed-state variant of the lower emphasis colour.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlossyEmphLowerPressed
    {
      get
      {
        return m_colorVistaGlossyEmphLowerPressed;
      }
      set
      {
        if ( m_colorVistaGlossyEmphLowerPressed != value )
        {
          m_colorVistaGlossyEmphLowerPressed = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlossyEmphLowerPressed( (int)hwnd, Module.colorref( m_colorVistaGlossyEmphLowerPressed ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Pressed-state opacity for the lower emphasis, with the same unclamped short handling as the
    /// other opacities.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaOpacityGlossyEmphLowerPressed
    {
      get
      {
        return m_nVistaOpacityGlossyEmphLowerPressed;
      }
      set
      {
        if ( m_nVistaOpacityGlossyEmphLowerPressed != value )
        {
          m_nVistaOpacityGlossyEmphLowerPressed = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaOpacityGlossyEmphLowerPressed( (int)hwnd, m_nVistaOpacityGlossyEmphLowerPressed );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The glow colours come in four separate properties: back, normal, checked and checked with
    /// the mouse over.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlowBack
    {
      get
      {
        return m_colorVistaGlowBack;
      }
      set
      {
        if ( m_colorVistaGlowBack != value )
        {
          m_colorVistaGlowBack = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlowBack( (int)hwnd, Module.colorref( m_colorVistaGlowBack ) );
            Invalidate( true );
          }
        }
      }
    }

    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlow
    {
      get
      {
        return m_colorVistaGlow;
      }
      set
      {
        if ( m_colorVistaGlow != value )
        {
          m_colorVistaGlow = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlow( (int)hwnd, Module.colorref( m_colorVistaGlow ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The checked glow is its own field; setting it leaves VistaColorGlow unchanged.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlowChecked
    {
      get
      {
        return m_colorVistaGlowChecked;
      }
      set
      {
        if ( m_colorVistaGlowChecked != value )
        {
          m_colorVistaGlowChecked = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlowChecked( (int)hwnd, Module.colorref( m_colorVistaGlowChecked ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Holds the glow colour for the checked state with the mouse over, distinct from
    /// VistaColorGlowChecked.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorGlowCheckedMouseOver
    {
      get
      {
        return m_colorVistaGlowCheckedMouseOver;
      }
      set
      {
        if ( m_colorVistaGlowCheckedMouseOver != value )
        {
          m_colorVistaGlowCheckedMouseOver = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorGlowCheckedMouseOver( (int)hwnd, Module.colorref( m_colorVistaGlowCheckedMouseOver ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The property is named Background but stores into m_colorVistaGlossyChecked, so code that
    /// touches the field directly must use that name.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorBackgroundChecked
    {
      get
      {
        return m_colorVistaGlossyChecked;
      }
      set
      {
        if ( m_colorVistaGlossyChecked != value )
        {
          m_colorVistaGlossyChecked = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorBackgroundChecked( (int)hwnd, Module.colorref( m_colorVistaGlossyChecked ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Likewise stored in m_colorVistaGlossyCheckedMouseOver despite the Background property name,
    /// and sent through abmSetVistaColorBackgroundCheckedMouseOver.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public System.Drawing.Color VistaColorBackgroundCheckedMouseOver
    {
      get
      {
        return m_colorVistaGlossyCheckedMouseOver;
      }
      set
      {
        if ( m_colorVistaGlossyCheckedMouseOver != value )
        {
          m_colorVistaGlossyCheckedMouseOver = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaColorBackgroundCheckedMouseOver( (int)hwnd, Module.colorref( m_colorVistaGlossyCheckedMouseOver ) );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The VistaLooks value is cast to short, so the native module receives the member's numeric
    /// value.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public VistaLooks VistaLook
    {
      get
      {
        return m_nVistaLook;
      }
      set
      {
        if ( m_nVistaLook != value )
        {
          m_nVistaLook = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaLook( (int)hwnd, (short)m_nVistaLook );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// VistaGlossyShapes is sent as a short in the same way as VistaLook and SpotlightType.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public VistaGlossyShapes VistaGlossyShape
    {
      get
      {
        return m_nVistaGlossyShape;
      }
      set
      {
        if ( m_nVistaGlossyShape != value )
        {
          m_nVistaGlossyShape = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaGlossyShape( (int)hwnd, (short)m_nVistaGlossyShape );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The smooth factor is a raw short with no range check, passed as stored.
    /// </summary>
    [Category( "Appearance" ), Description( "Element of the Vista Aero Style" )]
    public short VistaGlossySmoothFactor
    {
      get
      {
        return m_nVistaGlossySmoothFactor;
      }
      set
      {
        if ( m_nVistaGlossySmoothFactor != value )
        {
          m_nVistaGlossySmoothFactor = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetVistaGlossySmoothFactor( (int)hwnd, m_nVistaGlossySmoothFactor );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The spotlight type is independent of its colour and visibility; changing it resends only the
    /// type.
    /// </summary>
    [Category( "Appearance" ), Description( "Type of spotlight" )]
    public SpotlightTypes SpotlightType
    {
      get
      {
        return m_nSpotlightType;
      }
      set
      {
        if ( m_nSpotlightType != value )
        {
          m_nSpotlightType = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetSpotlightType( (int)hwnd, (short)m_nSpotlightType );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// The flag goes to the native module as a bool, and it is separate from the two percentages
    /// that follow.
    /// </summary>
    [Category( "Appearance" ), Description( "Determines if pictures rendered over the button will appear reflected on the button's surface" )]
    public bool PictureReflectivityEnabled
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return m_bPictureReflectivityEnabled;
      }
      [param: MarshalAs( UnmanagedType.U1 )]
      set
      {
        if ( m_bPictureReflectivityEnabled != value )
        {
          m_bPictureReflectivityEnabled = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetPictureReflectivityEnabled( (int)hwnd, m_bPictureReflectivityEnabled );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// No range check is made, so a value such as 150 or -10 is stored and sent exactly as given.
    /// </summary>
    [Category( "Appearance" ), Description( "Percentage of pictures reflection" )]
    public short PictureReflectivityPerc
    {
      get
      {
        return m_nPictureReflectivityPerc;
      }
      set
      {
        if ( m_nPictureReflectivityPerc != value )
        {
          m_nPictureReflectivityPerc = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetPictureReflectivityPerc( (int)hwnd, m_nPictureReflectivityPerc );
            Invalidate( true );
          }
        }
      }
    }

    /// <summary>
    /// Like PictureReflectivityPerc, the height percentage is an unchecked short stored before the
    /// handle test.
    /// </summary>
    [Category( "Appearance" ), Description( "Percentage of height of pictures reflection" )]
    public short PictureReflectHeightPerc
    {
      get
      {
        return m_nPictureReflectHeightPerc;
      }
      set
      {
        if ( m_nPictureReflectHeightPerc != value )
        {
          m_nPictureReflectHeightPerc = value;
          if ( m_bValidHandle )
          {
            IntPtr hwnd = this.Handle;
            Module.abmSetPictureReflectHeightPerc( (int)hwnd, m_nPictureReflectHeightPerc );
            // As everywhere in this file, the repaint runs only after the native module has the
            // new value.
            Invalidate( true );
          }
        }
      }
    }

  }
}
