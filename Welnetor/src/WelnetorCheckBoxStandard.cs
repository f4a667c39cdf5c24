/*
 * Extends the WinForms CheckBox with a large set of protected appearance, picture, sound, text and
 * theme fields for derived or partial code to read and set. Only the SpecialEffect path is
 * implemented here. The property keeps its value in m_nSpecialEffect and accepts assignments only
 * in design mode or when m_bPuoUsare is true. When m_bValidHandle is set, it also forwards the
 * value to Module.abmSetSpecialEffect with the window handle and then repaints. SetSpecialEffect
 * routes a raw short through that same setter, and ShouldSerializeSpecialEffect keeps the designer
 * from writing the property into generated code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.VisualC;
namespace Welnetor
{
	[System.ComponentModel.Designer(typeof(Welnetor.ButtonDesigner))]
	[ToolboxBitmap(typeof(Welnetor.WelnetorCheckBoxStandard))]
	[Editor(typeof(WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
	public partial class WelnetorCheckBoxStandard : System.Windows.Forms.CheckBox
    {
        #region Fields  

        /// <summary>
        /// Starts as null; nothing in this file creates or fills it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        // dati per accesso alle varie property dell'handle del controllo
		protected SpecialEffects m_nSpecialEffect;
		/// <summary>
		/// The SpecialEffect setter checks this before any native call. While it is false, an
		/// accepted value is only stored: the engine is not told and the control is not
		/// invalidated.
		/// </summary>
		protected bool m_bValidHandle;
		protected int m_nStatus;
		protected short m_nActiveAnimation;
		protected short m_nStyle;

		protected bool m_bAnimInvertPlay;
		protected int m_nAnimFramesRate;

		protected int m_valSoundDoneMessage;

		/// <summary>
		/// One SurfaceColor for each state named in the field, from normal to pressed.
		/// </summary>
		protected SurfaceColor m_colorSurfaceNormal;
		protected SurfaceColor m_colorSurfaceMO;
        protected SurfaceColor m_colorSurfaceInternal;
		protected SurfaceColor m_colorSurfaceFocus;
		protected SurfaceColor m_colorSurfaceDisabled;
		protected SurfaceColor m_colorSurfacePressed;
		/// <summary>
		/// One TextDescriptor for the caption and one for each of the eight positions around it,
		/// which match the eight position fonts declared further down.
		/// </summary>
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

		/// <summary>
		/// These BoxedBinary fields pair by name with the string fields below for pictures, sounds
		/// and the cursor; m_bbsSettings has no string partner.
		/// </summary>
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
		/// Outside design mode, every SpecialEffect assignment is silently ignored while this is
		/// false, so the stored effect keeps its previous value.
		/// </summary>
		protected bool m_bPuoUsare;

		protected System.Drawing.ContentAlignment m_align;
		protected Shapes m_nShape;
		protected Grades m_nSlant;
		protected Surfaces m_nSurface;
		protected System.Drawing.Color m_colorPictureTransp;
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
		protected System.Drawing.Color m_colorForeDisabled;
		protected System.Drawing.Color m_colorHighlight;
		protected System.Drawing.Color m_colorShadow;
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
		protected System.Drawing.Color m_colorContainer;
		protected bool m_bClickable;
		protected LightDirections m_nLightDirection;
		protected bool m_bSpotlightVisible;

		protected System.Drawing.Color m_colorLight;
		protected short m_nPictureTranspFactor;

		protected short m_nShapeHeadFactor;
		protected short m_nShapeLineFactor;
		protected short m_nSurfaceTransparentFactor;
		protected bool m_bRectHardEdges;
		protected bool m_bSwapEffectsColors;
		protected TranspZones m_nSurfaceTransparentZone;

		protected System.Drawing.Font m_fontCaption;
		protected System.Drawing.Font m_fontLeftTop;
		protected System.Drawing.Font m_fontCenterTop;
		protected System.Drawing.Font m_fontRightTop;
		protected System.Drawing.Font m_fontLeftMiddle;
		protected System.Drawing.Font m_fontRightMiddle;
		protected System.Drawing.Font m_fontLeftBottom;
		protected System.Drawing.Font m_fontCenterBottom;
		protected System.Drawing.Font m_fontRightBottom;

		protected System.Windows.Forms.ImageList m_dummyList;
		protected System.Drawing.Bitmap m_dummyImage;

		/// <summary>
		/// Colours for the Vista look; several are paired with a short opacity field of the same
		/// name.
		/// </summary>
		protected System.Drawing.Color m_colorVistaGlossyEffectUpper;
		protected short m_nVistaOpacityGlossyEffectUpper;
		protected System.Drawing.Color m_colorVistaGlossyEffectLower;
		protected short m_nVistaOpacityGlossyEffectLower;

		protected System.Drawing.Color m_colorVistaOuterBorder;
		protected System.Drawing.Color m_colorVistaInnerBorder;
		protected System.Drawing.Color m_colorVistaInnerBorderPressed;

		protected System.Drawing.Color m_colorVistaMiddleBorder;

		protected System.Drawing.Color m_colorVistaGlossyEmphUpper;
		protected short m_nVistaOpacityGlossyEmphUpper;
		protected System.Drawing.Color m_colorVistaGlossyEmphLower;
		protected short m_nVistaOpacityGlossyEmphLower;

		protected System.Drawing.Color m_colorVistaGlossyEmphUpperPressed;
		protected short m_nVistaOpacityGlossyEmphUpperPressed;
		protected System.Drawing.Color m_colorVistaGlossyEmphLowerPressed;
		protected short m_nVistaOpacityGlossyEmphLowerPressed;

		protected System.Drawing.Color m_colorVistaGlowBack;
		protected System.Drawing.Color m_colorVistaGlow;

		protected System.Drawing.Color m_colorVistaGlowChecked;
		protected System.Drawing.Color m_colorVistaGlowCheckedMouseOver;

		protected System.Drawing.Color m_colorVistaGlossyChecked;
		protected System.Drawing.Color m_colorVistaGlossyCheckedMouseOver;

		protected VistaLooks m_nVistaLook;
		protected VistaGlossyShapes m_nVistaGlossyShape;
		protected short m_nVistaGlossySmoothFactor;
		protected SpotlightTypes m_nSpotlightType;
		protected bool m_bPictureReflectivityEnabled;
		protected short m_nPictureReflectivityPerc;
		protected short m_nPictureReflectHeightPerc;
		protected System.Drawing.Color m_colorVistaGlowBottom;

		/// <summary>
		/// Colours for the Office 2007 and Office 2003 looks, each given for the normal, mouse-over
		/// and pressed states.
		/// </summary>
		protected System.Drawing.Color m_colorOffice2007InnerBorder;
		protected System.Drawing.Color m_colorOffice2007OuterBorder;

		protected System.Drawing.Color m_colorOffice2007NorthTop;
		protected System.Drawing.Color m_colorOffice2007NorthBottom;
		protected System.Drawing.Color m_colorOffice2007SouthTop;
		protected System.Drawing.Color m_colorOffice2007SouthBottom;

		protected System.Drawing.Color m_colorOffice2007InnerBorderMouseOver;
		protected System.Drawing.Color m_colorOffice2007OuterBorderMouseOver;

		protected System.Drawing.Color m_colorOffice2007NorthTopMouseOver;
		protected System.Drawing.Color m_colorOffice2007NorthBottomMouseOver;
		protected System.Drawing.Color m_colorOffice2007SouthTopMouseOver;
		protected System.Drawing.Color m_colorOffice2007SouthBottomMouseOver;

		protected System.Drawing.Color m_colorOffice2007InnerBorderPressed;
		protected System.Drawing.Color m_colorOffice2007OuterBorderPressed;

		protected System.Drawing.Color m_colorOffice2007NorthTopPressed;
		protected System.Drawing.Color m_colorOffice2007NorthBottomPressed;
		protected System.Drawing.Color m_colorOffice2007SouthTopPressed;
		protected System.Drawing.Color m_colorOffice2007SouthBottomPressed;

		protected System.Drawing.Color m_colorOffice2003North;
		protected System.Drawing.Color m_colorOffice2003South;
		protected System.Drawing.Color m_colorOffice2003Border;
		protected System.Drawing.Color m_colorOffice2003NorthMouseOver;
		protected System.Drawing.Color m_colorOffice2003SouthMouseOver;
		protected System.Drawing.Color m_colorOffice2003BorderMouseOver;
		protected System.Drawing.Color m_colorOffice2003NorthPressed;
		protected System.Drawing.Color m_colorOffice2003SouthPressed;
		protected System.Drawing.Color m_colorOffice2003BorderPressed;

		/// <summary>
		/// Border widths for the Vista and Office looks, kept as shorts like most numeric settings
		/// in this class.
		/// </summary>
		protected short m_nVistaOuterBorderWidth;
		protected short m_nVistaMiddleBorderWidth;
		protected short m_nVistaInnerBorderWidth;

		protected short m_nOffice2007OuterBorderWidth;
		protected short m_nOffice2007InnerBorderWidth;

		protected short m_nOffice2003BorderWidth;

		protected System.Drawing.Bitmap m_bmpTempButton;

		/// <summary>
		/// Private handler slots, each typed by a nested delegate type of this class.
		/// </summary>
		private WelnetorCheckBoxStandard.__Delegate_SoundDone m_handlerSoundDone;
		private WelnetorCheckBoxStandard.__Delegate_CellClick m_handlerCellClick;
		private WelnetorCheckBoxStandard.__Delegate_PaintDone m_handlerPaintDone;
		private WelnetorCheckBoxStandard.__Delegate_DoubleClickEx m_handlerDoubleClickEx;

        #endregion Fields

        #region Properties


        /// <summary>
        /// Description and Category control how the property appears in the Properties window,
        /// where it is listed under Appearance.
        /// </summary>
        [Description("Sets the special effect applied to the button surface"), Category("Appearance")]
        public SpecialEffects SpecialEffect
        {
            get
            {
                // The getter returns the cached field and does not query the engine. It therefore
                // reports the last accepted assignment even if that value never reached the engine
                // because no valid handle was present.
                return this.m_nSpecialEffect;
            }
            set
            {

                // In design mode the m_bPuoUsare flag is bypassed, so the designer can always
                // change the effect.
                if (this.DesignMode || this.m_bPuoUsare == true)
                {
                    // The value is stored before the handle check, so the field is updated even
                    // when the native call is skipped.
                    this.m_nSpecialEffect = value;
                    if (this.m_bValidHandle)
                    {
                        // The handle is narrowed to 32 bits because abmSetSpecialEffect takes an
                        // int; on a 64-bit process ToInt32 throws OverflowException if the handle
                        // value does not fit.
                        // The enum is cast to short to match the native signature, so only effect
                        // values that fit in a short reach the engine intact.
                        Module.abmSetSpecialEffect(Handle.ToInt32(), (short)this.m_nSpecialEffect);
                        // Invalidate(true) also invalidates child controls, so the whole control
                        // area is repainted with the new effect.
                        this.Invalidate(true);
                    }
                }
            }

        }

        /// <summary>
        /// The short is cast to the enum with no range check, so any short value is accepted. For
        /// example, SetSpecialEffect(3) becomes (SpecialEffects)3 and passes through the setter. If
        /// that assignment is accepted and the handle is valid, the setter casts it back and sends
        /// 3 to the engine.
        /// </summary>
        public void SetSpecialEffect(short nEffect)
        {
            // Going through the property rather than writing the field means this method has the
            // same design-mode and m_bPuoUsare gating and the same native call and repaint.
            this.SpecialEffect = (SpecialEffects)nEffect;
        }

        /// <summary>
        /// Following the WinForms ShouldSerialize naming convention, returning false tells the
        /// designer serializer never to write SpecialEffect into generated initialization code,
        /// whatever value it holds.
        /// </summary>
        protected bool ShouldSerializeSpecialEffect()
        {
            return false;
        }

        #endregion Properties
    }
}
