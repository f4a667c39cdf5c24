/*
 * Exposes the visual-effect settings of a check box that a native module draws, as properties
 * grouped under Appearance and Behavior for the designer. Each property keeps its value in a
 * private field, and the getter returns that field. The setter stores the new value, then, only
 * while m_bValidHandle is true, passes it with the window handle to the matching Module.abmSet
 * function and calls Invalidate(true) so the control and its children repaint with it. Most
 * setters return early when the value is unchanged; UseAntialiasing, Clickable,
 * PictureTranspFactor and SurfaceTransparentFactor have no such check. Colours go through
 * Module.colorref, enums are cast to short, and flags travel as short, int or bool depending on
 * the entry point.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualC;
using ControlEditor;

namespace Welnetor
{
	public partial class WelnetorCheckBoxStandard : CheckBox
	{
		#region <CLASS PROPERTIES>

        #region <Property_UseAntialiasing>
        /// <summary>
        /// Enables/disables the use of anti-aliasing algorithms for rendering the button surface 
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
        public bool UseAntialiasing
        {
            // Returns the stored field whether or not the native window exists, so a read before
            // the handle is valid gives the last value assigned.
            get
            {
                return m_bUseAntialiasing;
            }

            // There is no equality check here, so assigning the current value again still makes
            // the native call and repaints whenever the handle is valid.
            set
            {
                m_bUseAntialiasing = value;

                // When m_bValidHandle is false, only m_bUseAntialiasing changes; this setter makes
                // no native call and no repaint in that case.
                if (m_bValidHandle)
                {
                    // Handle is only read inside the m_bValidHandle guard, so getting it here
                    // works on a window that already exists.
                    // The flag travels as a short, 1 or 0.
                    Module.abmSetUseAntialiasing((int)Handle, (short)(m_bUseAntialiasing ? 1 : 0));
                    // Invalidate(true) marks the control and its child controls for repaint; it
                    // comes after the native call so the next paint runs with the new setting.
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_BackColorContainer>
        /// <summary>
        /// Sets the container background color
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the container background color")]
        public Color BackColorContainer
        {
            // After an assignment of Color.Empty made while the handle was valid, this returns the
            // parent's BackColor rather than Empty, because the setter overwrites the field.
            get
            {
                return m_colorContainer;
            }

            // This is the only setter in the class that substitutes a value and calls
            // SetBackgroundPicture, so its steps run in a fixed order: compare, store, resolve
            // Empty, SetBackgroundPicture, native call, repaint.
            set
            {
                // System.Drawing.Color equality compares more than the ARGB value: Color.Red and
                // Color.FromArgb(255, 0, 0) are unequal, so switching between them passes this
                // check. The check also runs before Empty is resolved, so assigning Color.Empty
                // while the field holds the parent's colour is not treated as unchanged.
                if (m_colorContainer == value)
                    return;

                m_colorContainer = value;

                if (m_bValidHandle)
                {
                    // Empty is resolved only inside the handle guard; with no valid handle,
                    // Color.Empty is stored as it is. This line reads Parent.BackColor, so a
                    // parent must be set whenever an empty colour is assigned while the handle is
                    // valid.
                    if (m_colorContainer.IsEmpty)
                        m_colorContainer = Parent.BackColor;

                    // Called after the Empty substitution, so m_colorContainer already holds the
                    // resolved colour, and before the native call and the repaint.
                    SetBackgroundPicture();

                    // The colour is passed through Module.colorref before the native call, as every
                    // colour setter here does.
                    Module.abmSetBackColorContainer((int)Handle, Module.colorref(m_colorContainer));
                    // The repaint comes last so it follows both the background picture step and
                    // the native colour update.
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_Clickable>
        /// <summary>
        /// Enables/disables the possibility to click the button
        /// </summary>
        [CategoryAttribute("Behavior")]
        [DescriptionAttribute("Enables/disables the possibility to click the button")]
        public bool Clickable
        {
            // Returns the stored flag; this getter does not query the native side.
            get
            {
                return m_bClickable;
            }

            // Like UseAntialiasing, this setter has no equality check, so a repeated assignment
            // repeats the native call and the repaint.
            set
            {
                m_bClickable = value;

                // Without a valid handle the flag is only stored in m_bClickable.
                if (m_bValidHandle)
                {
                    // Here the flag is an int, 1 for true and 0 for false, unlike the short that
                    // UseAntialiasing sends; each native entry point keeps its own parameter type,
                    // so the casts must not be unified.
                    Module.abmSetClickable((int)Handle, (m_bClickable ? 1 : 0));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_SpotlightColor>
        /// <summary>
        /// Sets the spotlight color
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the spotlight color")]
        public Color SpotlightColor
        {
            // Returns m_colorLight, the field that backs this property.
            get
            {
                return m_colorLight;
            }

            set
            {
                // An unchanged colour returns here, so repeated assignments cost no native call
                // and no repaint.
                if (m_colorLight == value)
                    return;

                m_colorLight = value;

                if (m_bValidHandle)
                {
                    // The spotlight colour is stored in m_colorLight and converted with
                    // Module.colorref only at this call; the field itself keeps the
                    // System.Drawing.Color.
                    Module.abmSetSpotlightColor((int)Handle, Module.colorref(m_colorLight));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_LightDirection>
        /// <summary>
        /// Sets the light direction
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the light direction")]
        public LightDirections LightDirection
        {
            get
            {
                return m_nLightDirection;
            }

            set
            {
                // Enum values compare by number, so assigning the current direction does nothing.
                if (m_nLightDirection == value)
                    return;

                m_nLightDirection = value;

                if (m_bValidHandle)
                {
                    // The enum's numeric value is cast to short and sent; a member whose value is
                    // 2 is sent as 2, so renumbering LightDirections members changes the numbers
                    // the native side receives.
                    Module.abmSetLightDirection((int)Handle, (short)m_nLightDirection);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_SpotlightVisible>
        /// <summary>
        /// Sets the spotlight visibility
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the spotlight visibility")]
        public bool SpotlightVisible
        {
            get
            {
                return m_bSpotlightVisible;
            }

            set
            {
                // An unchanged visibility returns before any native work.
                if (m_bSpotlightVisible == value)
                    return;

                m_bSpotlightVisible = value;

                if (m_bValidHandle)
                {
                    // value ? true : false evaluates to value itself, so the bool goes through
                    // directly, unlike the short or int flags used by UseAntialiasing and
                    // Clickable.
                    Module.abmSetSpotlightVisible((int)Handle, value ? true : false);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_PictureTranspFactor>
        /// <summary>
        /// Sets the transparency factor for pictures
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the transparency factor for pictures")]
        public short PictureTranspFactor
        {
            // Returns the short as stored; no scaling or clamping is applied on the way out.
            get
            {
                return m_nPictureTranspFactor;
            }
            
            // This setter has no equality check, so the same factor assigned twice is sent to the
            // native side twice while the handle is valid.
            set
            {
                m_nPictureTranspFactor = value;

                if (m_bValidHandle)
                {
                    // No range is enforced before this call: any short, such as -1 or 32767, is
                    // stored and forwarded unchanged.
                    Module.abmSetPictureTranspFactor((int)Handle, value);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_ShapeHeadFactor>
        /// <summary>
        /// Sets the factor for the head part of the current shape
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the factor for the head part of the current shape")]
        public short ShapeHeadFactor
        {
            get
            {
                return m_nShapeHeadFactor;
            }
            
            set
            {
                // Unlike PictureTranspFactor, this factor skips the native call and the repaint
                // when it is unchanged.
                if (m_nShapeHeadFactor == value)
                    return;

                m_nShapeHeadFactor = value;

                if (m_bValidHandle)
                {
                    // value equals m_nShapeHeadFactor at this point, so passing either sends the
                    // same short, with no range check.
                    Module.abmSetShapeHeadFactor((int)Handle, value);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_ShapeLineFactor>
        /// <summary>
        /// Sets the factor for the line part of the current shape
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the factor for the line part of the current shape")]
        public short ShapeLineFactor
        {
            get
            {
                return m_nShapeLineFactor;
            }
            
            set
            {
                // An unchanged line factor returns here, before the field is touched.
                if (m_nShapeLineFactor == value)
                    return;

                m_nShapeLineFactor = value;

                if (m_bValidHandle)
                {
                    // The short is forwarded without a range check; it is independent of
                    // ShapeHeadFactor and each has its own native setter.
                    Module.abmSetShapeLineFactor((int)Handle, value);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_SurfaceTransparentFactor>
        /// <summary>
        /// Sets the control transparency
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the control transparency")]
        public short SurfaceTransparentFactor
        {
            get
            {
                return m_nSurfaceTransparentFactor;
            }
            
            // There is no equality check here, so every assignment made while the handle is valid
            // reaches the native side and repaints.
            set
            {
                m_nSurfaceTransparentFactor = value;

                if (m_bValidHandle)
                {
                    // The transparency factor is sent as given; for example 0 and 100 are both
                    // forwarded without clamping.
                    Module.abmSetSurfaceTransparentFactor((int)Handle, value);
                    Invalidate(true);
                }

            }
        }
        #endregion

        #region <Property_RectHardEdges>
        /// <summary>
        /// Sets hard edges for rectangle shape
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets hard edges for rectangle shape")]
        public bool RectHardEdges
        {
            get
            {
                return m_bRectHardEdges;
            }
            
            set
            {
                // An unchanged edge setting returns without a native call.
                if (m_bRectHardEdges == value)
                    return;

                m_bRectHardEdges = value;

                if (m_bValidHandle)
                {
                    // The bool is passed directly, as in SpotlightVisible.
                    Module.abmSetRectHardEdges((int)Handle, value ? true : false);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_SwapEffectsColors>
        /// <summary>
        /// Inverts the surface colors in presence of a special effect
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Inverts the surface colors in presence of a special effect")]
        public bool SwapEffectsColors
        {
            get
            {
                return m_bSwapEffectsColors;
            }
            
            set
            {
                // An unchanged setting returns here, so toggling the property to its current value
                // causes no repaint.
                if (m_bSwapEffectsColors == value)
                    return;

                m_bSwapEffectsColors = value;

                if (m_bValidHandle)
                {
                    // The ternary yields value itself, so the bool goes through unchanged.
                    Module.abmSetSwapEffectsColors((int)Handle, value ? true : false);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_SurfaceTransparentZone>
        /// <summary>
        /// Sets the control transparent zone
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Sets the control transparent zone")]
        public TranspZones SurfaceTransparentZone
        {
            get
            {
                return m_nSurfaceTransparentZone;
            }
            
            set
            {
                // Enum values compare numerically; assigning the current zone returns here.
                if (m_nSurfaceTransparentZone == value)
                    return;

                m_nSurfaceTransparentZone = value;

                if (m_bValidHandle)
                {
                    // The cast uses value rather than the field, which is the same number here
                    // because the field was just assigned.
                    Module.abmSetSurfaceTransparentZone((int)Handle, (short)value);
                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlossyEffectUpper>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEffectUpper
        {
            get
            {
                return m_colorVistaGlossyEffectUpper;
            }
            
            set
            {
                // Each Vista colour has its own field and native setter, and this one is only
                // pushed when it differs from the stored colour.
                if (m_colorVistaGlossyEffectUpper == value)
                    return;

                m_colorVistaGlossyEffectUpper = value;

                if (m_bValidHandle)
                {
                    // The colour is converted with Module.colorref only at this call, so
                    // m_colorVistaGlossyEffectUpper keeps the original Color.
                    Module.abmSetVistaColorGlossyEffectUpper((int)Handle, Module.colorref(m_colorVistaGlossyEffectUpper));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaOpacityGlossyEffectUpper>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEffectUpper
        {
            get
            {
                return m_nVistaOpacityGlossyEffectUpper;
            }
            
            set
            {
                // The opacity setters follow the same pattern as the colour setters, but with a
                // short instead of a Color.
                if (m_nVistaOpacityGlossyEffectUpper == value)
                    return;

                m_nVistaOpacityGlossyEffectUpper = value;

                if (m_bValidHandle)
                {
                    // The opacity is forwarded without clamping; any short, including negative
                    // values, reaches the native call.
                    Module.abmSetVistaOpacityGlossyEffectUpper((int)Handle, m_nVistaOpacityGlossyEffectUpper);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlossyEffectLower>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEffectLower
        {
            get
            {
                return m_colorVistaGlossyEffectLower;
            }
            
            set
            {
                // The lower glossy-effect colour is stored separately from the upper one, so
                // changing one never alters the other.
                if (m_colorVistaGlossyEffectLower == value)
                    return;

                m_colorVistaGlossyEffectLower = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorGlossyEffectLower((int)Handle, Module.colorref(m_colorVistaGlossyEffectLower));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaOpacityGlossyEffectLower>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEffectLower
        {
            get
            {
                return m_nVistaOpacityGlossyEffectLower;
            }
            
            set
            {
                // An unchanged lower opacity returns before any native call.
                if (m_nVistaOpacityGlossyEffectLower == value)
                    return;

                m_nVistaOpacityGlossyEffectLower = value;

                if (m_bValidHandle)
                {
                    // As with the upper opacity, the short is sent unchanged and without a range
                    // check.
                    Module.abmSetVistaOpacityGlossyEffectLower((int)Handle, m_nVistaOpacityGlossyEffectLower);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorOuterBorder>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorOuterBorder
        {
            get
            {
                return m_colorVistaOuterBorder;
            }
            
            set
            {
                // Color equality also compares names, so a named colour and an unnamed colour with
                // the same ARGB value count as different here and cause a native call.
                if (m_colorVistaOuterBorder == value)
                    return;

                m_colorVistaOuterBorder = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorOuterBorder((int)Handle, Module.colorref(m_colorVistaOuterBorder));

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaColorInnerBorder>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorInnerBorder
        {
            get
            {
                return m_colorVistaInnerBorder;
            }
            
            set
            {
                // The inner border colour and its pressed variant are separate properties with
                // separate fields and native setters.
                if (m_colorVistaInnerBorder == value)
                    return;

                m_colorVistaInnerBorder = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorInnerBorder((int)Handle, Module.colorref(m_colorVistaInnerBorder));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorInnerBorderPressed>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorInnerBorderPressed
        {
            get
            {
                return m_colorVistaInnerBorderPressed;
            }
            
            set
            {
                // Setting the pressed inner border colour leaves VistaColorInnerBorder unchanged,
                // and the reverse also holds.
                if (m_colorVistaInnerBorderPressed == value)
                    return;

                m_colorVistaInnerBorderPressed = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorInnerBorderPressed((int)Handle, Module.colorref(m_colorVistaInnerBorderPressed));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorMiddleBorder>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorMiddleBorder
        {
            get
            {
                return m_colorVistaMiddleBorder;
            }
            
            set
            {
                // An unchanged middle border colour returns before the native call.
                if (m_colorVistaMiddleBorder == value)
                    return;

                m_colorVistaMiddleBorder = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorMiddleBorder((int)Handle, Module.colorref(m_colorVistaMiddleBorder));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlossyEmphUpper>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEmphUpper
        {
            get
            {
                return m_colorVistaGlossyEmphUpper;
            }
            
            set
            {
                // The upper emphasis colour is paired with VistaOpacityGlossyEmphUpper, but each
                // property is pushed independently when it alone changes.
                if (m_colorVistaGlossyEmphUpper == value)
                    return;

                m_colorVistaGlossyEmphUpper = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorGlossyEmphUpper((int)Handle, Module.colorref(m_colorVistaGlossyEmphUpper));

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaOpacityGlossyEmphUpper>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEmphUpper
        {
            get
            {
                return m_nVistaOpacityGlossyEmphUpper;
            }
            
            set
            {
                if (m_nVistaOpacityGlossyEmphUpper == value)
                    return;

                m_nVistaOpacityGlossyEmphUpper = value;

                if (m_bValidHandle)
                {
                    // The opacity goes out without a range check, as in the other Vista opacity
                    // setters.
                    Module.abmSetVistaOpacityGlossyEmphUpper((int)Handle, m_nVistaOpacityGlossyEmphUpper);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlossyEmphLower>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEmphLower
        {
            get
            {
                return m_colorVistaGlossyEmphLower;
            }
            
            set
            {
                if (m_colorVistaGlossyEmphLower == value)
                    return;

                m_colorVistaGlossyEmphLower = value;

                if (m_bValidHandle)
                {
                    // The lower emphasis colour is converted only at this call, as the other Vista
                    // colours are.
                    Module.abmSetVistaColorGlossyEmphLower((int)Handle, Module.colorref(m_colorVistaGlossyEmphLower));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaOpacityGlossyEmphLower>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEmphLower
        {
            get
            {
                return m_nVistaOpacityGlossyEmphLower;
            }
            
            set
            {
                if (m_nVistaOpacityGlossyEmphLower == value)
                    return;

                m_nVistaOpacityGlossyEmphLower = value;

                if (m_bValidHandle)
                {
                    // The short is forwarded unchanged; nothing here ties it to the upper emphasis
                    // opacity.
                    Module.abmSetVistaOpacityGlossyEmphLower((int)Handle, m_nVistaOpacityGlossyEmphLower);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlossyEmphUpperPressed>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEmphUpperPressed
        {
            get
            {
                return m_colorVistaGlossyEmphUpperPressed;
            }
            
            set
            {
                // The pressed emphasis colours have their own fields, so the non-pressed emphasis
                // colours stay as set when these change.
                if (m_colorVistaGlossyEmphUpperPressed == value)
                    return;

                m_colorVistaGlossyEmphUpperPressed = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorGlossyEmphUpperPressed((int)Handle, Module.colorref(m_colorVistaGlossyEmphUpperPressed));

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaOpacityGlossyEmphUpperPressed>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEmphUpperPressed
        {
            get
            {
                return m_nVistaOpacityGlossyEmphUpperPressed;
            }
            
            set
            {
                if (m_nVistaOpacityGlossyEmphUpperPressed == value)
                    return;

                m_nVistaOpacityGlossyEmphUpperPressed = value;

                if (m_bValidHandle)
                {
                    // As elsewhere, any short value is sent without clamping.
                    Module.abmSetVistaOpacityGlossyEmphUpperPressed((int)Handle, m_nVistaOpacityGlossyEmphUpperPressed);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlossyEmphLowerPressed>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlossyEmphLowerPressed
        {
            get
            {
                return m_colorVistaGlossyEmphLowerPressed;
            }
            
            set
            {
                if (m_colorVistaGlossyEmphLowerPressed == value)
                    return;

                m_colorVistaGlossyEmphLowerPressed = value;

                if (m_bValidHandle)
                {
                    // Converted with Module.colorref only for this call; the field keeps the Color
                    // value.
                    Module.abmSetVistaColorGlossyEmphLowerPressed((int)Handle, Module.colorref(m_colorVistaGlossyEmphLowerPressed));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaOpacityGlossyEmphLowerPressed>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaOpacityGlossyEmphLowerPressed
        {
            get
            {
                return m_nVistaOpacityGlossyEmphLowerPressed;
            }
            
            set
            {
                if (m_nVistaOpacityGlossyEmphLowerPressed == value)
                    return;

                m_nVistaOpacityGlossyEmphLowerPressed = value;

                if (m_bValidHandle)
                {
                    // The pressed lower opacity is sent as stored, with no range check.
                    Module.abmSetVistaOpacityGlossyEmphLowerPressed((int)Handle, m_nVistaOpacityGlossyEmphLowerPressed);

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaColorGlowBack>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlowBack
        {
            get
            {
                return m_colorVistaGlowBack;
            }
            
            set
            {
                // An unchanged glow background colour returns here without a repaint.
                if (m_colorVistaGlowBack == value)
                    return;

                m_colorVistaGlowBack = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorGlowBack((int)Handle, Module.colorref(m_colorVistaGlowBack));

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaColorGlow>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlow
        {
            get
            {
                return m_colorVistaGlow;
            }
            
            set
            {
                if (m_colorVistaGlow == value)
                    return;

                m_colorVistaGlow = value;

                if (m_bValidHandle)
                {
                    // The glow colour and its checked and mouse-over variants each go to their own
                    // native setter.
                    Module.abmSetVistaColorGlow((int)Handle, Module.colorref(m_colorVistaGlow));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorGlowChecked>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlowChecked
        {
            get
            {
                return m_colorVistaGlowChecked;
            }
            
            set
            {
                if (m_colorVistaGlowChecked == value)
                    return;

                m_colorVistaGlowChecked = value;

                if (m_bValidHandle)
                {
                    // Stored in m_colorVistaGlowChecked, separate from VistaColorGlow, so changing
                    // one does not change the other.
                    Module.abmSetVistaColorGlowChecked((int)Handle, Module.colorref(m_colorVistaGlowChecked));

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaColorGlowCheckedMouseOver>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorGlowCheckedMouseOver
        {
            get
            {
                return m_colorVistaGlowCheckedMouseOver;
            }
            
            set
            {
                if (m_colorVistaGlowCheckedMouseOver == value)
                    return;

                m_colorVistaGlowCheckedMouseOver = value;

                if (m_bValidHandle)
                {
                    // Converted only at this call; like every setter here, it repaints after the
                    // native update.
                    Module.abmSetVistaColorGlowCheckedMouseOver((int)Handle, Module.colorref(m_colorVistaGlowCheckedMouseOver));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorBackgroundChecked>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorBackgroundChecked
        {
            // The backing field for this property is m_colorVistaGlossyChecked, not a field named
            // after the property, so changes to this property must go through that field.
            get
            {
                return m_colorVistaGlossyChecked;
            }
            
            set
            {
                if (m_colorVistaGlossyChecked == value)
                    return;

                // Writes m_colorVistaGlossyChecked, which the getter above returns, so the getter
                // and setter stay consistent.
                m_colorVistaGlossyChecked = value;

                if (m_bValidHandle)
                {
                    Module.abmSetVistaColorBackgroundChecked((int)Handle, Module.colorref(m_colorVistaGlossyChecked));

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaColorBackgroundCheckedMouseOver>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public Color VistaColorBackgroundCheckedMouseOver
        {
            // Backed by m_colorVistaGlossyCheckedMouseOver, whose name also differs from the
            // property's name.
            get
            {
                return m_colorVistaGlossyCheckedMouseOver;
            }
            
            set
            {
                if (m_colorVistaGlossyCheckedMouseOver == value)
                    return;

                m_colorVistaGlossyCheckedMouseOver = value;

                if (m_bValidHandle)
                {
                    // The mouse-over variant has its own native setter, separate from
                    // abmSetVistaColorBackgroundChecked.
                    Module.abmSetVistaColorBackgroundCheckedMouseOver((int)Handle, Module.colorref(m_colorVistaGlossyCheckedMouseOver));

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaLook>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public VistaLooks VistaLook
        {
            get
            {
                return m_nVistaLook;
            }
            
            set
            {
                // Enum values compare numerically, so reassigning the current look returns here.
                if (m_nVistaLook == value)
                    return;

                m_nVistaLook = value;

                if (m_bValidHandle)
                {
                    // The look's numeric value is sent as a short, so renumbering VistaLooks
                    // members changes the number passed here.
                    Module.abmSetVistaLook((int)Handle, (short)m_nVistaLook);

                    Invalidate(true);
                }
            }
        }
        #endregion
        
        #region <Property_VistaGlossyShape>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public VistaGlossyShapes VistaGlossyShape
        {
            get
            {
                return m_nVistaGlossyShape;
            }
            
            set
            {
                if (m_nVistaGlossyShape == value)
                    return;

                m_nVistaGlossyShape = value;

                if (m_bValidHandle)
                {
                    // The shape enum is cast to short the same way as VistaLook and
                    // LightDirection.
                    Module.abmSetVistaGlossyShape((int)Handle, (short)m_nVistaGlossyShape);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_VistaGlossySmoothFactor>
        /// <summary>
        /// Element of the Vista Aero Style
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Element of the Vista Aero Style")]
        public short VistaGlossySmoothFactor
        {
            get
            {
                return m_nVistaGlossySmoothFactor;
            }
            
            set
            {
                if (m_nVistaGlossySmoothFactor == value)
                    return;

                m_nVistaGlossySmoothFactor = value;

                if (m_bValidHandle)
                {
                    // The smooth factor is a short passed without clamping; for example 0 and 500
                    // both reach the native call unchanged.
                    Module.abmSetVistaGlossySmoothFactor((int)Handle, m_nVistaGlossySmoothFactor);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_SpotlightType>
        /// <summary>
        /// Type of spotlight
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Type of spotlight")]
        public SpotlightTypes SpotlightType
        {
            get
            {
                return m_nSpotlightType;
            }
            
            set
            {
                if (m_nSpotlightType == value)
                    return;

                m_nSpotlightType = value;

                if (m_bValidHandle)
                {
                    // The spotlight type is sent as the short value of the SpotlightTypes member.
                    Module.abmSetSpotlightType((int)Handle, (short)m_nSpotlightType);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_PictureReflectivityEnabled>
        /// <summary>
        /// Determines if pictures rendered over the button will appear reflected on the button's surface
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Determines if pictures rendered over the button will appear reflected on the button's surface")]
        public bool PictureReflectivityEnabled
        {
            get
            {
                return m_bPictureReflectivityEnabled;
            }
            
            set
            {
                if (m_bPictureReflectivityEnabled == value)
                    return;

                m_bPictureReflectivityEnabled = value;

                if (m_bValidHandle)
                {
                    // The bool is passed directly, with no conversion to 1 or 0.
                    Module.abmSetPictureReflectivityEnabled((int)Handle, m_bPictureReflectivityEnabled);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_PictureReflectivityPerc>
        /// <summary>
        /// Percentage of pictures reflection
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Percentage of pictures reflection")]
        public short PictureReflectivityPerc
        {
            get
            {
                return m_nPictureReflectivityPerc;
            }
            
            set
            {
                if (m_nPictureReflectivityPerc == value)
                    return;

                m_nPictureReflectivityPerc = value;

                if (m_bValidHandle)
                {
                    // The name says percentage, but no range is enforced: 150 or -10 is stored and
                    // forwarded as given.
                    Module.abmSetPictureReflectivityPerc((int)Handle, m_nPictureReflectivityPerc);

                    Invalidate(true);
                }
            }
        }
        #endregion

        #region <Property_PictureReflectHeightPerc>
        /// <summary>
        /// Percentage of height of pictures reflection
        /// </summary>
        [CategoryAttribute("Appearance")]
        [DescriptionAttribute("Percentage of height of pictures reflection")]
		public short PictureReflectHeightPerc
        {
            get
            {
                return m_nPictureReflectHeightPerc;
            }
            
            set
            {
                if (m_nPictureReflectHeightPerc == value)
                    return;

                m_nPictureReflectHeightPerc = value;

                if (m_bValidHandle)
                {
                    // As with PictureReflectivityPerc, the short is forwarded without any check
                    // against a 0 to 100 range.
                    Module.abmSetPictureReflectHeightPerc((int)Handle, m_nPictureReflectHeightPerc);

                    Invalidate(true);
                }
            }
        }
        #endregion
        
		#endregion
	}
}
