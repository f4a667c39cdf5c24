/*
 * Declares part of a WinForms CheckBox subclass whose state is a large set of protected appearance
 * fields: surface colours, text descriptors and fonts, pictures, sounds, cursor, shape and theme
 * colours. CellsManager is a plain get/set over its field that is hidden from the property grid
 * and never written into designer code. SpecialEffect stores a new value only in design mode or
 * when m_bPuoUsare is set. When m_bValidHandle is also true, it pushes the stored value to
 * Module.abmSetSpecialEffect and repaints. SetSpecialEffect accepts a raw short and routes it
 * through that same gated setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
    [Designer(typeof(ButtonDesigner))]
    [ToolboxBitmap(typeof(WelnetorCheckBox))]
    [Editor(typeof(WelnetorControlEditor), typeof(ComponentEditor))]
    public partial class WelnetorCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Backing store for CellsManager; the property assigns it exactly as given, with no check
        /// and no repaint.
        /// </summary>
        protected CellsManagerDesc m_CellsManager;
        /// <summary>
        /// Backing value of SpecialEffect. It is cast to short when handed to
        /// Module.abmSetSpecialEffect.
        /// </summary>
        protected SpecialEffects m_nSpecialEffect;
        /// <summary>
        /// When false, SpecialEffect still stores an accepted value but makes no native call and no
        /// Invalidate. The flag therefore decides whether a change reaches the native side at the
        /// moment it is set.
        /// </summary>
        protected bool m_bValidHandle;
        protected int m_nStatus;
        protected short m_nActiveAnimation;
        protected short m_nStyle;
        protected bool m_bAnimInvertPlay;
        protected int m_nAnimFramesRate;
        protected int m_valSoundDoneMessage;
        protected SurfaceColor m_colorSurfaceNormal;
        protected SurfaceColor m_colorSurfaceMO;
        protected SurfaceColor m_colorSurfaceInternal;
        protected SurfaceColor m_colorSurfaceFocus;
        protected SurfaceColor m_colorSurfaceDisabled;
        protected SurfaceColor m_colorSurfacePressed;
        protected TextDescriptor m_tdescCaption;
        protected TextDescriptor m_tdescLT;
        protected TextDescriptor m_tdescCT;
        protected TextDescriptor m_tdescRT;
        protected TextDescriptor m_tdescLM;
        protected TextDescriptor m_tdescRM;
        protected TextDescriptor m_tdescLB;
        protected TextDescriptor m_tdescCB;
        protected TextDescriptor m_tdescRB;
        protected TextureDesc m_texture;
        protected BoxedBinary m_bbsPicture;
        protected BoxedBinary m_bbsPictureMouseOver;
        protected BoxedBinary m_bbsPicturePressed;
        protected BoxedBinary m_bbsPictureCustom;
        protected BoxedBinary m_bbsPictureDisabled;
        protected BoxedBinary m_bbsPictureTexture;
        protected BoxedBinary m_bbsSoundMouseDown;
        protected BoxedBinary m_bbsSoundMouseUp;
        protected BoxedBinary m_bbsSoundMouseOver;
        protected BoxedBinary m_bbsSoundMouseOut;
        protected BoxedBinary m_bbsCursor;
        protected BoxedBinary m_bbsSettings;
        protected int m_previousClick;
        /// <summary>
        /// Together with DesignMode, this decides whether the SpecialEffect setter accepts a value.
        /// At runtime with this false, assignments are dropped silently and no exception is raised.
        /// </summary>
        protected bool m_bPuoUsare;
        protected ContentAlignment m_align;
        protected Shapes m_nShape;
        protected Grades m_nSlant;
        protected Surfaces m_nSurface;
        protected Color m_colorPictureTransp;
        protected string m_strPicture;
        protected string m_strPictureMouseOver;
        protected string m_strPicturePressed;
        protected string m_strPictureCustom;
        protected string m_strPictureTexture;
        protected string m_strPictureDisabled;
        protected string m_strSoundMouseDown;
        protected string m_strSoundMouseUp;
        protected string m_strSoundMouseOver;
        protected string m_strSoundMouseOut;
        protected string m_strCursor;
        protected PictPositions m_nPicturePosition;
        protected short m_nPictureXOffset;
        protected short m_nPictureYOffset;
        protected TranspModes m_nPictureTranspMode;
        protected bool m_bButtonCustomRaised;
        protected bool m_bMovePictureOnPress;
        protected short m_nButtonRaiseFactor;
        protected Color m_colorForeDisabled;
        protected Color m_colorHighlight;
        protected Color m_colorShadow;
        protected string m_strHyperlink;
        protected Smooths m_nSmoothEdges;
        protected string m_strTagEx;
        protected bool m_bPictureKeepRatio;
        protected FocusModes m_nFocusMode;
        protected short m_nCaptionWordWrapPerc;
        protected SpecialEffectsFactors m_nSpecialEffectFactor;
        protected Grades m_nFlatPillowFactor;
        protected ShadowModes m_nShadowMode;
        protected Orientations m_nOrientation;
        protected CaptionAlign m_nTextCaptionAlignment;
        protected bool m_bPictureVisible;
        protected short m_nSpotlightOffsetX;
        protected short m_nSpotlightOffsetY;
        protected short m_nSpotlightResizeWidth;
        protected short m_nSpotlightResizeHeight;
        protected short m_nCornerFactor;
        protected bool m_bUseAntialiasing;
        protected Color m_colorContainer;
        protected bool m_bClickable;
        protected LightDirections m_nLightDirection;
        protected bool m_bSpotlightVisible;
        protected Color m_colorLight;
        protected short m_nPictureTranspFactor;
        protected short m_nShapeHeadFactor;
        protected short m_nShapeLineFactor;
        protected short m_nSurfaceTransparentFactor;
        protected bool m_bRectHardEdges;
        protected bool m_bSwapEffectsColors;
        protected TranspZones m_nSurfaceTransparentZone;
        protected Font m_fontCaption;
        protected Font m_fontLeftTop;
        protected Font m_fontCenterTop;
        protected Font m_fontRightTop;
        protected Font m_fontLeftMiddle;
        protected Font m_fontRightMiddle;
        protected Font m_fontLeftBottom;
        protected Font m_fontCenterBottom;
        protected Font m_fontRightBottom;
        protected ImageList m_dummyList;
        protected Bitmap m_dummyImage;
        protected Color m_colorVistaGlossyEffectUpper;
        protected short m_nVistaOpacityGlossyEffectUpper;
        protected Color m_colorVistaGlossyEffectLower;
        protected short m_nVistaOpacityGlossyEffectLower;
        protected Color m_colorVistaOuterBorder;
        protected Color m_colorVistaInnerBorder;
        protected Color m_colorVistaInnerBorderPressed;
        protected Color m_colorVistaMiddleBorder;
        protected Color m_colorVistaGlossyEmphUpper;
        protected short m_nVistaOpacityGlossyEmphUpper;
        protected Color m_colorVistaGlossyEmphLower;
        protected short m_nVistaOpacityGlossyEmphLower;
        protected Color m_colorVistaGlossyEmphUpperPressed;
        protected short m_nVistaOpacityGlossyEmphUpperPressed;
        protected Color m_colorVistaGlossyEmphLowerPressed;
        protected short m_nVistaOpacityGlossyEmphLowerPressed;
        protected Color m_colorVistaGlowBack;
        protected Color m_colorVistaGlow;
        protected Color m_colorVistaGlowChecked;
        protected Color m_colorVistaGlowCheckedMouseOver;
        protected Color m_colorVistaGlossyChecked;
        protected Color m_colorVistaGlossyCheckedMouseOver;
        protected VistaLooks m_nVistaLook;
        protected VistaGlossyShapes m_nVistaGlossyShape;
        protected short m_nVistaGlossySmoothFactor;
        protected SpotlightTypes m_nSpotlightType;
        protected bool m_bPictureReflectivityEnabled;
        protected short m_nPictureReflectivityPerc;
        protected short m_nPictureReflectHeightPerc;
        protected Color m_colorVistaGlowBottom;
        protected Color m_colorOffice2007InnerBorder;
        protected Color m_colorOffice2007OuterBorder;
        protected Color m_colorOffice2007NorthTop;
        protected Color m_colorOffice2007NorthBottom;
        protected Color m_colorOffice2007SouthTop;
        protected Color m_colorOffice2007SouthBottom;
        protected Color m_colorOffice2007InnerBorderMouseOver;
        protected Color m_colorOffice2007OuterBorderMouseOver;
        protected Color m_colorOffice2007NorthTopMouseOver;
        protected Color m_colorOffice2007NorthBottomMouseOver;
        protected Color m_colorOffice2007SouthTopMouseOver;
        protected Color m_colorOffice2007SouthBottomMouseOver;
        protected Color m_colorOffice2007InnerBorderPressed;
        protected Color m_colorOffice2007OuterBorderPressed;
        protected Color m_colorOffice2007NorthTopPressed;
        protected Color m_colorOffice2007NorthBottomPressed;
        protected Color m_colorOffice2007SouthTopPressed;
        protected Color m_colorOffice2007SouthBottomPressed;
        protected Color m_colorOffice2003North;
        protected Color m_colorOffice2003South;
        protected Color m_colorOffice2003Border;
        protected Color m_colorOffice2003NorthMouseOver;
        protected Color m_colorOffice2003SouthMouseOver;
        protected Color m_colorOffice2003BorderMouseOver;
        protected Color m_colorOffice2003NorthPressed;
        protected Color m_colorOffice2003SouthPressed;
        protected Color m_colorOffice2003BorderPressed;
        protected short m_nVistaOuterBorderWidth;
        protected short m_nVistaMiddleBorderWidth;
        protected short m_nVistaInnerBorderWidth;
        protected short m_nOffice2007OuterBorderWidth;
        protected short m_nOffice2007InnerBorderWidth;
        protected short m_nOffice2003BorderWidth;
        protected Bitmap m_bmpTempButton;
        private Container components;
        private WelnetorCheckBox.__Delegate_SoundDone m_handlerSoundDone;
        private WelnetorCheckBox.__Delegate_CellClick m_handlerCellClick;
        private WelnetorCheckBox.__Delegate_PaintDone m_handlerPaintDone;
        private WelnetorCheckBox.__Delegate_DoubleClickEx m_handlerDoubleClickEx;

        /// <summary>
        /// Browsable(false) keeps this property out of the property grid.
        /// ShouldSerializeCellsManager returning false keeps the designer from writing it into
        /// generated code, so its value is only ever set at runtime.
        /// </summary>
        [Description("Manages cells applied to the button surface")]
        [Browsable(false)]
        [Category("Appearance")]
        public CellsManagerDesc CellsManager
        {
            get
            {
                // Returns the field as last assigned; no default is created here, so it holds
                // whatever was stored or the field's initial value.
                return m_CellsManager;
            }
            set
            {
                // Unlike SpecialEffect, this setter has no gate, makes no native call and does not
                // invalidate the control.
                m_CellsManager = value;
            }
        }

        /// <summary>
        /// Found by the WinForms designer through the ShouldSerialize naming pattern. It returns
        /// false for every value, so the property is never persisted.
        /// </summary>
        protected bool ShouldSerializeCellsManager()
        {
            return false;
        }

        [Description("Sets the special effect applied to the button surface")]
        [Category("Appearance")]
        public SpecialEffects SpecialEffect
        {
            get
            {
                // Returns the stored field. After a rejected assignment this still holds the
                // previous value, not the one last written.
                return m_nSpecialEffect;
            }
            set
            {
                // A write outside design mode while m_bPuoUsare is false is ignored, and the field
                // keeps its old value. Example: at runtime with the flag false,
                // SetSpecialEffect(2) leaves SpecialEffect unchanged.
                if (DesignMode || m_bPuoUsare)
                {
                    // The field is updated before the handle check, so the getter reflects the new
                    // value even when no native call follows.
                    m_nSpecialEffect = value;
                    if (m_bValidHandle)
                    {
                        // The window handle is converted with ToInt32 and the effect with a short
                        // cast for this call. Only the value just stored is sent, not the incoming
                        // argument a second time.
                        Module.abmSetSpecialEffect(Handle.ToInt32(), (short)m_nSpecialEffect);
                        // Invalidate(true) also invalidates child controls, so the whole control
                        // area is repainted with the new effect.
                        Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// Casts the short straight to SpecialEffects with no range check. It then assigns through
        /// the property, so the DesignMode/m_bPuoUsare gate and the native update still apply. A
        /// number that names no enum member is stored and forwarded as it is.
        /// </summary>
        public void SetSpecialEffect(short nEffect)
        {
            SpecialEffect = (SpecialEffects)nEffect;
        }

        /// <summary>
        /// Like ShouldSerializeCellsManager, this always returns false. The designer therefore
        /// never writes SpecialEffect into generated code, and a value chosen at design time is not
        /// kept in the serialized form.
        /// </summary>
        protected bool ShouldSerializeSpecialEffect()
        {
            return false;
        }
    }
}
