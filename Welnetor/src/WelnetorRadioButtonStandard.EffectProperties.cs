/*
 * Exposes the radio button's rendering options as designer-visible properties and passes each
 * change to the native drawing module. When a setter runs, it first stores the value in its
 * backing field, so the getter returns the last assignment even before any window handle exists.
 * Only while m_bValidHandle is true does a setter also pass the value to the matching
 * Module.abmSet* call, keyed by Handle cast to int, and then call Invalidate(true) to repaint the
 * control and its children. Most setters do nothing when the value is unchanged; UseAntialiasing,
 * Clickable, PictureTranspFactor and SurfaceTransparentFactor have no equality guard and forward
 * every assignment.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
namespace Welnetor
{
    /// <summary>
    /// Extended RadioButton control using 2D/3D Graphics to show the right clicked state related to its parent group of buttons
    /// </summary>
    public partial class WelnetorRadioButtonStandard : RadioButton
    {
        /// <summary>
        /// There is no change check, so assigning the current value still stores it and, with a
        /// valid handle, resends it and repaints. The bool becomes a short flag for the native
        /// call: true is sent as 1, false as 0.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
        public bool UseAntialiasing
        {
            get { return m_bUseAntialiasing; }
            set
            {
                m_bUseAntialiasing = value;
                // Reading Control.Handle creates the window handle if it does not exist yet, so
                // this guard keeps the setter from forcing handle creation; with no valid handle
                // only the field changes and no repaint is requested.
                if (m_bValidHandle)
                {
                    Module.abmSetUseAntialiasing((int)Handle, (short)(m_bUseAntialiasing ? 1 : 0));
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Color.Empty stands for "use the parent's colour", but that substitution only happens
        /// while m_bValidHandle is true. Without a handle the empty colour stays in the field, and
        /// the getter returns Color.Empty.
        /// </summary>
        [Description("Sets the container background color"),
        CategoryAttribute("Appearance")]
        public Color BackColorContainer
        {
            get { return m_colorContainer; }
            set
            {
                // The comparison is made against the stored value, which may already be the
                // substituted parent colour. For example, with a handle, assigning Color.Empty
                // stores the parent's BackColor, say White. Assigning Color.Empty again then
                // differs from White, so the parent colour is read, stored and pushed a second
                // time.
                if (m_colorContainer != value)
                {
                    m_colorContainer = value;
                    if (m_bValidHandle)
                    {
                        if (m_colorContainer.IsEmpty)
                        {
                            // The replacement is read from Parent.BackColor at the moment of
                            // assignment. A later change to the parent's colour is not picked up
                            // by this setter.
                            Color colorContainer = this.Parent.BackColor;
                            m_colorContainer = colorContainer;
                        }
                        // SetBackgroundPicture runs only after the field holds its final colour,
                        // so it sees the parent colour rather than Color.Empty. It also runs
                        // before the native module receives that colour.
                        SetBackgroundPicture();
                        Color color = m_colorContainer;
                        Module.abmSetBackColorContainer((int)Handle, Module.colorref(color));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// There is no equality guard, so every assignment is forwarded while a handle is valid.
        /// The flag is passed as an int, 1 for true and 0 for false, whereas SpotlightVisible
        /// passes the bool itself.
        /// </summary>
        [CategoryAttribute("Behavior"),
        Description("Enables/disables the possibility to click the button")]
        public bool Clickable
        {
            get { return m_bClickable; }
            set
            {
                m_bClickable = value;
                if (m_bValidHandle)
                {
                    Module.abmSetClickable((int)Handle, m_bClickable ? 1 : 0);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Color equality in System.Drawing also compares how a colour was made. A named colour
        /// such as Color.White and Color.FromArgb(255, 255, 255) therefore count as different here,
        /// and the second assignment is still stored, converted and sent.
        /// </summary>
        [Description("Sets the spotlight color"),
        CategoryAttribute("Appearance")]
        public Color SpotlightColor
        {
            get { return m_colorLight; }
            set
            {
                if (m_colorLight != value)
                {
                    m_colorLight = value;
                    if (m_bValidHandle)
                    {
                        Color colorLight = m_colorLight;
                        // Colours are converted with Module.colorref before the call, so the renderer
                        // receives that packed form rather than a Color.
                        Module.abmSetSpotlightColor((int)Handle, Module.colorref(colorLight));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The enum is narrowed to short for the native call, so the renderer receives the member's
        /// numeric value. The field keeps the enum type, and the getter returns exactly what was
        /// assigned.
        /// </summary>
        [Description("Sets the light direction"),
        CategoryAttribute("Appearance")]
        public LightDirections LightDirection
        {
            get { return m_nLightDirection; }
            set
            {
                if (m_nLightDirection != value)
                {
                    m_nLightDirection = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetLightDirection((int)Handle, (short)m_nLightDirection);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Stored and forwarded only on a real change. Unlike UseAntialiasing and Clickable, the
        /// bool goes to abmSetSpotlightVisible as is, without mapping to 1 or 0.
        /// </summary>
        [Description("Sets the spotlight visibility"),
        CategoryAttribute("Appearance")]
        public bool SpotlightVisible
        {
            get { return m_bSpotlightVisible; }
            set
            {
                if (m_bSpotlightVisible != value)
                {
                    m_bSpotlightVisible = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetSpotlightVisible((int)Handle, value);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This setter has neither a change check nor a range check. Any short, negative values
        /// included, is stored and, with a valid handle, forwarded and repainted on every
        /// assignment.
        /// </summary>
        [Description("Sets the transparency factor for pictures"),
        CategoryAttribute("Appearance")]
        public short PictureTranspFactor
        {
            get { return m_nPictureTranspFactor; }
            set
            {
                m_nPictureTranspFactor = value;
                if (m_bValidHandle)
                {
                    Module.abmSetPictureTranspFactor((int)Handle, value);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The factor is forwarded unchanged as a short, and this setter applies no limits. It is
        /// paired with ShapeLineFactor, which describes the other part of the same shape.
        /// </summary>
        [Description("Sets the factor for the head part of the current shape"),
        CategoryAttribute("Appearance")]
        public short ShapeHeadFactor
        {
            get { return m_nShapeHeadFactor; }
            set
            {
                if (m_nShapeHeadFactor != value)
                {
                    m_nShapeHeadFactor = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetShapeHeadFactor((int)Handle, value);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Head and line factors are set through separate properties and separate native calls, so
        /// changing both while a handle is valid repaints twice.
        /// </summary>
        [Description("Sets the factor for the line part of the current shape"),
        CategoryAttribute("Appearance")]
        public short ShapeLineFactor
        {
            get { return m_nShapeLineFactor; }
            set
            {
                if (m_nShapeLineFactor != value)
                {
                    m_nShapeLineFactor = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetShapeLineFactor((int)Handle, value);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Like PictureTranspFactor, this setter has no equality guard. Reassigning the current
        /// value still triggers a native call and a repaint that includes child controls.
        /// </summary>
        [Description("Sets the control transparency"),
        CategoryAttribute("Appearance")]
        public short SurfaceTransparentFactor
        {
            get { return m_nSurfaceTransparentFactor; }
            set
            {
                m_nSurfaceTransparentFactor = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSurfaceTransparentFactor((int)Handle, value);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The bool is passed straight to the module. Assigning the same value again does nothing,
        /// not even a repaint.
        /// </summary>
        [Description("Sets hard edges for rectangle shape"),
        CategoryAttribute("Appearance")]
        public bool RectHardEdges
        {
            get { return m_bRectHardEdges; }
            set
            {
                if (m_bRectHardEdges != value)
                {
                    m_bRectHardEdges = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetRectHardEdges((int)Handle, value);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This value is stored and sent only on an actual change. It affects only how the surface
        /// colours combine with effects, so it touches no other field here.
        /// </summary>
        [Description("Inverts the surface colors in presence of a special effect"),
        CategoryAttribute("Appearance")]
        public bool SwapEffectsColors
        {
            get { return m_bSwapEffectsColors; }
            set
            {
                if (m_bSwapEffectsColors != value)
                {
                    m_bSwapEffectsColors = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetSwapEffectsColors((int)Handle, value);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// TranspZones is narrowed to short for the call. Because C# enums accept any value of
        /// their underlying type, a value not defined in TranspZones is still stored and forwarded
        /// unchanged.
        /// </summary>
        [Description("Sets the control transparent zone"),
        CategoryAttribute("Appearance")]
        public TranspZones SurfaceTransparentZone
        {
            get { return m_nSurfaceTransparentZone; }
            set
            {
                if (m_nSurfaceTransparentZone != value)
                {
                    m_nSurfaceTransparentZone = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetSurfaceTransparentZone((int)Handle, (short)value);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The colour and its opacity for the upper glossy part are separate properties with
        /// separate native calls. Changing the colour leaves m_nVistaOpacityGlossyEffectUpper as it
        /// was.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEffectUpper
        {
            get { return m_colorVistaGlossyEffectUpper; }
            set
            {
                if (m_colorVistaGlossyEffectUpper != value)
                {
                    m_colorVistaGlossyEffectUpper = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyEffectUpper = m_colorVistaGlossyEffectUpper;
                        // Each Vista colour follows the same pattern: it compares, stores,
                        // converts with Module.colorref and then repaints.
                        Module.abmSetVistaColorGlossyEffectUpper((int)Handle, Module.colorref(colorVistaGlossyEffectUpper));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The opacity is sent from the field right after assignment, so it is the value just
        /// received. Nothing here clamps it to a range.
        /// </summary>
        [Description("Element of the Vista Aero Style"), CategoryAttribute("Appearance")]
        public short VistaOpacityGlossyEffectUpper
        {
            get { return m_nVistaOpacityGlossyEffectUpper; }
            set
            {
                if (m_nVistaOpacityGlossyEffectUpper != value)
                {
                    m_nVistaOpacityGlossyEffectUpper = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaOpacityGlossyEffectUpper((int)Handle, m_nVistaOpacityGlossyEffectUpper);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the upper glossy colour, with the same comparison, conversion through
        /// Module.colorref and repaint, but it is sent through abmSetVistaColorGlossyEffectLower.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlossyEffectLower
        {
            get { return m_colorVistaGlossyEffectLower; }
            set
            {
                if (m_colorVistaGlossyEffectLower != value)
                {
                    m_colorVistaGlossyEffectLower = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyEffectLower = m_colorVistaGlossyEffectLower;
                        Module.abmSetVistaColorGlossyEffectLower((int)Handle, Module.colorref(colorVistaGlossyEffectLower));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the lower counterpart of VistaOpacityGlossyEffectUpper. It is independent of the
        /// upper value, and setting it does not change the upper field.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public short VistaOpacityGlossyEffectLower
        {
            get { return m_nVistaOpacityGlossyEffectLower; }
            set
            {
                if (m_nVistaOpacityGlossyEffectLower != value)
                {
                    m_nVistaOpacityGlossyEffectLower = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaOpacityGlossyEffectLower((int)Handle, m_nVistaOpacityGlossyEffectLower);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is one of the border colours, alongside the middle, inner and pressed inner
        /// borders. Each has its own field and native call, so setting several of them while a
        /// handle is valid repaints once per property.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorOuterBorder
        {
            get { return m_colorVistaOuterBorder; }
            set
            {
                if (m_colorVistaOuterBorder != value)
                {
                    m_colorVistaOuterBorder = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaOuterBorder = m_colorVistaOuterBorder;
                        Module.abmSetVistaColorOuterBorder((int)Handle, Module.colorref(colorVistaOuterBorder));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Holds the inner border colour for the normal state. The pressed state uses
        /// VistaColorInnerBorderPressed, which is stored separately and is not derived from this
        /// value.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorInnerBorder
        {
            get { return m_colorVistaInnerBorder; }
            set
            {
                if (m_colorVistaInnerBorder != value)
                {
                    m_colorVistaInnerBorder = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaInnerBorder = m_colorVistaInnerBorder;
                        Module.abmSetVistaColorInnerBorder((int)Handle, Module.colorref(colorVistaInnerBorder));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Setting this changes only m_colorVistaInnerBorderPressed. VistaColorInnerBorder keeps
        /// its own value, so the two states can differ.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Element of the Vista Aero Style")]
        public Color VistaColorInnerBorderPressed
        {
            get { return m_colorVistaInnerBorderPressed; }
            set
            {
                if (m_colorVistaInnerBorderPressed != value)
                {
                    m_colorVistaInnerBorderPressed = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaInnerBorderPressed = m_colorVistaInnerBorderPressed;
                        Module.abmSetVistaColorInnerBorderPressed((int)Handle, Module.colorref(colorVistaInnerBorderPressed));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This value is compared, stored, converted and sent like the other border colours. There
        /// is no link between it and the outer or inner border values in this code.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorMiddleBorder
        {
            get { return m_colorVistaMiddleBorder; }
            set
            {
                if (m_colorVistaMiddleBorder != value)
                {
                    m_colorVistaMiddleBorder = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaMiddleBorder = m_colorVistaMiddleBorder;
                        Module.abmSetVistaColorMiddleBorder((int)Handle, Module.colorref(colorVistaMiddleBorder));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This emphasis colour has a matching opacity property, VistaOpacityGlossyEmphUpper. The
        /// two are stored and sent independently of each other.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlossyEmphUpper
        {
            get { return m_colorVistaGlossyEmphUpper; }
            set
            {
                if (m_colorVistaGlossyEmphUpper != value)
                {
                    m_colorVistaGlossyEmphUpper = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyEmphUpper = m_colorVistaGlossyEmphUpper;
                        Module.abmSetVistaColorGlossyEmphUpper((int)Handle, Module.colorref(colorVistaGlossyEmphUpper));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the opacity for the upper emphasis area. The short is forwarded as given, and
        /// repeated assignment of the same value is ignored.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEmphUpper
        {
            get { return m_nVistaOpacityGlossyEmphUpper; }
            set
            {
                if (m_nVistaOpacityGlossyEmphUpper != value)
                {
                    m_nVistaOpacityGlossyEmphUpper = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaOpacityGlossyEmphUpper((int)Handle, m_nVistaOpacityGlossyEmphUpper);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the lower emphasis colour, paired with VistaOpacityGlossyEmphLower. It goes
        /// through the same store, convert and repaint path as the upper one.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlossyEmphLower
        {
            get { return m_colorVistaGlossyEmphLower; }
            set
            {
                if (m_colorVistaGlossyEmphLower != value)
                {
                    m_colorVistaGlossyEmphLower = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyEmphLower = m_colorVistaGlossyEmphLower;
                        Module.abmSetVistaColorGlossyEmphLower((int)Handle, Module.colorref(colorVistaGlossyEmphLower));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The opacity for the lower emphasis area is forwarded without range checks once it
        /// differs from the stored value.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public short VistaOpacityGlossyEmphLower
        {
            get { return m_nVistaOpacityGlossyEmphLower; }
            set
            {
                if (m_nVistaOpacityGlossyEmphLower != value)
                {
                    m_nVistaOpacityGlossyEmphLower = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaOpacityGlossyEmphLower((int)Handle, m_nVistaOpacityGlossyEmphLower);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the pressed-state variant of the upper emphasis colour. It has its own field, so
        /// pressed and normal appearance can be configured separately.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlossyEmphUpperPressed
        {
            get { return m_colorVistaGlossyEmphUpperPressed; }
            set
            {
                if (m_colorVistaGlossyEmphUpperPressed != value)
                {
                    m_colorVistaGlossyEmphUpperPressed = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyEmphUpperPressed = m_colorVistaGlossyEmphUpperPressed;
                        Module.abmSetVistaColorGlossyEmphUpperPressed((int)Handle, Module.colorref(colorVistaGlossyEmphUpperPressed));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the pressed-state opacity for the upper emphasis area. It is independent of
        /// VistaOpacityGlossyEmphUpper and sent through its own native call.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public short VistaOpacityGlossyEmphUpperPressed
        {
            get { return m_nVistaOpacityGlossyEmphUpperPressed; }
            set
            {
                if (m_nVistaOpacityGlossyEmphUpperPressed != value)
                {
                    m_nVistaOpacityGlossyEmphUpperPressed = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaOpacityGlossyEmphUpperPressed((int)Handle, m_nVistaOpacityGlossyEmphUpperPressed);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the pressed-state variant of the lower emphasis colour. It is stored in
        /// m_colorVistaGlossyEmphLowerPressed and does not alter the normal lower emphasis colour.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlossyEmphLowerPressed
        {
            get { return m_colorVistaGlossyEmphLowerPressed; }
            set
            {
                if (m_colorVistaGlossyEmphLowerPressed != value)
                {
                    m_colorVistaGlossyEmphLowerPressed = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyEmphLowerPressed = m_colorVistaGlossyEmphLowerPressed;
                        Module.abmSetVistaColorGlossyEmphLowerPressed((int)Handle, Module.colorref(colorVistaGlossyEmphLowerPressed));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the pressed-state opacity for the lower emphasis area. Like the other opacities,
        /// it is a short passed unchanged to the module.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public short VistaOpacityGlossyEmphLowerPressed
        {
            get { return m_nVistaOpacityGlossyEmphLowerPressed; }
            set
            {
                if (m_nVistaOpacityGlossyEmphLowerPressed != value)
                {
                    m_nVistaOpacityGlossyEmphLowerPressed = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaOpacityGlossyEmphLowerPressed((int)Handle, m_nVistaOpacityGlossyEmphLowerPressed);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the background glow colour. It is separate from VistaColorGlow and the checked
        /// variants, each of which is sent through its own abmSetVistaColorGlow* call.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Element of the Vista Aero Style")]
        public Color VistaColorGlowBack
        {
            get { return m_colorVistaGlowBack; }
            set
            {
                if (m_colorVistaGlowBack != value)
                {
                    m_colorVistaGlowBack = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlowBack = m_colorVistaGlowBack;
                        Module.abmSetVistaColorGlowBack((int)Handle, Module.colorref(colorVistaGlowBack));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the glow colour for the unchecked state. The checked and checked-with-mouse-over
        /// glows are held in their own fields.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlow
        {
            get { return m_colorVistaGlow; }
            set
            {
                if (m_colorVistaGlow != value)
                {
                    m_colorVistaGlow = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlow = m_colorVistaGlow;
                        Module.abmSetVistaColorGlow((int)Handle, Module.colorref(colorVistaGlow));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the glow colour used for the checked state. Changing it leaves
        /// VistaColorGlowCheckedMouseOver untouched, so both may need setting for a consistent
        /// look.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Element of the Vista Aero Style")]
        public Color VistaColorGlowChecked
        {
            get { return m_colorVistaGlowChecked; }
            set
            {
                if (m_colorVistaGlowChecked != value)
                {
                    m_colorVistaGlowChecked = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlowChecked = m_colorVistaGlowChecked;
                        Module.abmSetVistaColorGlowChecked((int)Handle, Module.colorref(colorVistaGlowChecked));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the glow colour for the checked state combined with mouse-over. It is compared,
        /// stored, converted and sent like every other colour in this file.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorGlowCheckedMouseOver
        {
            get { return m_colorVistaGlowCheckedMouseOver; }
            set
            {
                if (m_colorVistaGlowCheckedMouseOver != value)
                {
                    m_colorVistaGlowCheckedMouseOver = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlowCheckedMouseOver = m_colorVistaGlowCheckedMouseOver;
                        Module.abmSetVistaColorGlowCheckedMouseOver((int)Handle, Module.colorref(colorVistaGlowCheckedMouseOver));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The value is kept in m_colorVistaGlossyChecked, not in a field named after the property.
        /// Any code that reads that field sees what this property was given.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorBackgroundChecked
        {
            get { return m_colorVistaGlossyChecked; }
            set
            {
                if (m_colorVistaGlossyChecked != value)
                {
                    m_colorVistaGlossyChecked = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyChecked = m_colorVistaGlossyChecked;
                        Module.abmSetVistaColorBackgroundChecked((int)Handle, Module.colorref(colorVistaGlossyChecked));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The value is kept in m_colorVistaGlossyCheckedMouseOver. It is the mouse-over
        /// counterpart of VistaColorBackgroundChecked and is sent through
        /// abmSetVistaColorBackgroundCheckedMouseOver.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public Color VistaColorBackgroundCheckedMouseOver
        {
            get { return m_colorVistaGlossyCheckedMouseOver; }
            set
            {
                if (m_colorVistaGlossyCheckedMouseOver != value)
                {
                    m_colorVistaGlossyCheckedMouseOver = value;
                    if (m_bValidHandle)
                    {
                        Color colorVistaGlossyCheckedMouseOver = m_colorVistaGlossyCheckedMouseOver;
                        Module.abmSetVistaColorBackgroundCheckedMouseOver((int)Handle, Module.colorref(colorVistaGlossyCheckedMouseOver));
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The VistaLooks value is narrowed to short for the native call. The field keeps the enum,
        /// so the getter returns the assigned member.
        /// </summary>
        [CategoryAttribute("Appearance"),
        Description("Element of the Vista Aero Style")]
        public VistaLooks VistaLook
        {
            get { return m_nVistaLook; }
            set
            {
                if (m_nVistaLook != value)
                {
                    m_nVistaLook = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaLook((int)Handle, (short)m_nVistaLook);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The glossy shape enum is sent as its short numeric value. It works together with
        /// VistaGlossySmoothFactor, which is set by a separate call.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public VistaGlossyShapes VistaGlossyShape
        {
            get { return m_nVistaGlossyShape; }
            set
            {
                if (m_nVistaGlossyShape != value)
                {
                    m_nVistaGlossyShape = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaGlossyShape((int)Handle, (short)m_nVistaGlossyShape);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The smoothing factor is forwarded as a short without limits. Changing it with a valid
        /// handle repaints the control and its children.
        /// </summary>
        [Description("Element of the Vista Aero Style"),
        CategoryAttribute("Appearance")]
        public short VistaGlossySmoothFactor
        {
            get { return m_nVistaGlossySmoothFactor; }
            set
            {
                if (m_nVistaGlossySmoothFactor != value)
                {
                    m_nVistaGlossySmoothFactor = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetVistaGlossySmoothFactor((int)Handle, m_nVistaGlossySmoothFactor);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// The spotlight type is sent as a short. SpotlightVisible and SpotlightColor are separate
        /// properties, so changing the type does not turn the spotlight on or change its colour.
        /// </summary>
        [Description("Type of spotlight"), CategoryAttribute("Appearance")]
        public SpotlightTypes SpotlightType
        {
            get { return m_nSpotlightType; }
            set
            {
                if (m_nSpotlightType != value)
                {
                    m_nSpotlightType = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetSpotlightType((int)Handle, (short)m_nSpotlightType);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Turning reflection off does not reset PictureReflectivityPerc or
        /// PictureReflectHeightPerc. Those fields keep their values for when reflection is enabled
        /// again.
        /// </summary>
        [Description("Determines if pictures rendered over the button will appear reflected on the button's surface"),
        CategoryAttribute("Appearance")]
        public bool PictureReflectivityEnabled
        {
            get { return m_bPictureReflectivityEnabled; }
            set
            {
                if (m_bPictureReflectivityEnabled != value)
                {
                    m_bPictureReflectivityEnabled = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetPictureReflectivityEnabled((int)Handle, m_bPictureReflectivityEnabled);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Although described as a percentage, the value is not limited to 0 to 100 here. A value
        /// such as 150 or -5 is stored and forwarded as given.
        /// </summary>
        [Description("Percentage of pictures reflection"),
        CategoryAttribute("Appearance")]
        public short PictureReflectivityPerc
        {
            get { return m_nPictureReflectivityPerc; }
            set
            {
                if (m_nPictureReflectivityPerc != value)
                {
                    m_nPictureReflectivityPerc = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetPictureReflectivityPerc((int)Handle, m_nPictureReflectivityPerc);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// This is the height share of the reflection. Like PictureReflectivityPerc, it is an
        /// unchecked short that is sent only when it differs from the stored value.
        /// </summary>
        [Description("Percentage of height of pictures reflection"),
        CategoryAttribute("Appearance")]
        public short PictureReflectHeightPerc
        {
            get { return m_nPictureReflectHeightPerc; }
            set
            {
                if (m_nPictureReflectHeightPerc != value)
                {
                    m_nPictureReflectHeightPerc = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetPictureReflectHeightPerc((int)Handle, m_nPictureReflectHeightPerc);
                        Invalidate(true);
                    }
                }
            }
        }
    }
}
