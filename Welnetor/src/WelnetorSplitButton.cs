/*
 * Defines a Windows Forms button that keeps a large set of appearance, picture, sound, text and
 * split-arrow settings in protected fields, and passes some of them to a native module keyed by
 * the window handle. In the SpecialEffect setter, a new value is stored only in design mode or
 * when m_bPuoUsare is true. It is sent to Module and the control is repainted only when
 * m_bValidHandle is true. The ShouldSerialize methods return false, so the designer writes neither
 * CellsManager nor SpecialEffect into generated code.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Welnetor
{
    public partial class WelnetorSplitButton : Button
    {
        #region Private and Protected var
        /// <summary>
        /// Plain storage behind CellsManager; nothing here syncs it to the native side or repaints
        /// the control.
        /// </summary>
        protected CellsManagerDesc m_CellsManager;			// Save/Load DesignTime property

        /// <summary>
        /// Backing value for SpecialEffect; it changes only through that setter's gate, so a direct
        /// write here skips the native call and the repaint.
        /// </summary>
        protected SpecialEffects m_nSpecialEffect;
        /// <summary>
        /// Checked before the control's Handle is read; when false, SpecialEffect only stores the
        /// value and nothing is sent to Module or repainted.
        /// </summary>
        protected bool m_bValidHandle;
        protected int m_nStatus;
        protected short m_nActiveAnimation;
        protected short m_nStyle;
        protected bool m_bAnimInvertPlay;
        protected int m_nAnimFramesRate;
        /// <summary>
        /// Delegate fields of nested delegate types; the shown code neither assigns nor invokes
        /// them.
        /// </summary>
        private WelnetorSplitButton.__Delegate_SoundDone m_dlgSoundDone;
        protected int m_valSoundDoneMessage;
        private WelnetorSplitButton.__Delegate_CellClick m_dlgCellClick;
        /// <summary>
        /// One SurfaceColor per state named by the suffix; these are only declared here, and their
        /// use lies outside the shown methods.
        /// </summary>
        protected SurfaceColor m_colorSurfaceNormal;
        protected SurfaceColor m_colorSurfaceMO;
        protected SurfaceColor m_colorSurfaceInternal;
        protected SurfaceColor m_colorSurfaceFocus;
        protected SurfaceColor m_colorSurfaceDisabled;
        protected SurfaceColor m_colorSurfacePressed;
        private WelnetorSplitButton.__Delegate_PaintDone m_dlgPaintDone;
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
        /// Each BoxedBinary field has a string field below with a matching suffix, for example
        /// m_bbsCursor and m_strCursor; the shown code reads neither.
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
        private WelnetorSplitButton.__Delegate_DoubleClickEx m_dlgDoubleClickEx;
        protected int m_previousClick;
        /// <summary>
        /// Gates the SpecialEffect setter outside design mode: while false at run time, assignments
        /// are silently dropped and the getter keeps returning the old value.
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
        /// <summary>
        /// Nine fonts, one for the caption and eight named by position; they are Font objects that
        /// the shown code neither creates nor disposes.
        /// </summary>
        protected Font m_fontCaption;
        protected Font m_fontLeftTop;
        protected Font m_fontCenterTop;
        protected Font m_fontRightTop;
        protected Font m_fontLeftMiddle;
        protected Font m_fontRightMiddle;
        protected Font m_fontLeftBottom;
        protected Font m_fontCenterBottom;
        protected Font m_fontRightBottom;
        protected ImageList m_dummyList;        // Fake list
        protected Bitmap m_dummyImage;			// Fake image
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
        protected Bitmap m_bmpTempButton;			// Copy of the button image
		/// <summary>
		/// Fields for the split part of the button: picture, type, arrow offsets, colours, size
		/// percentage and a status value kept apart from m_nStatus.
		/// </summary>
		protected string m_strSplitButtonPicture;
		protected SplitButtonTypes m_nSplitButtonType;
		protected short m_nSplitButtonArrowOffsetX;
		protected short m_nSplitButtonArrowOffsetY;
		protected Color m_colorSplitButtonArrow;
		protected Color m_colorSplitButtonHighlight;
		protected Color m_colorSplitButtonShadow;
		protected short m_nSplitButtonSizePerc;
		protected BoxedBinary m_bbsSplitButtonPicture;
		protected int m_nSplitButtonStatus;
        private WelnetorSplitButton.__Delegate_SplitButtonMouseIn m_dlgSplitButtonMouseIn;
        private WelnetorSplitButton.__Delegate_SplitButtonMouseOut m_dlgSplitButtonMouseOut;
        private WelnetorSplitButton.__Delegate_SplitButtonClick m_dlgSplitButtonClick;

        #endregion

        #region Private code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region IDE properties

        /// <summary>
        /// To pass throght saving/loading the component (private base code does 
        /// not allow to save/load all properties)
        /// </summary>
        [BrowsableAttribute(false), CategoryAttribute("Appearance"),
		DescriptionAttribute("Manages cells applied to the button surface")]
		public CellsManagerDesc CellsManager
		{
			// Returns whatever was last assigned, which may be null; there is no default object.
			get { return m_CellsManager; }
			// Unlike SpecialEffect, this setter has no design-mode or handle gate and triggers no
			// repaint.
			set { m_CellsManager = value;	}
		}

        /// <summary>
        /// The U1 attribute marshals the bool return as one byte; in managed calls, such as the
        /// designer's reflection lookup of ShouldSerializeCellsManager, it has no effect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeCellsManager()
		{
			// Always false, so the designer never writes CellsManager into generated
			// initialization code, whatever its value.
			return false;
		}

        /// <summary>
        /// The category and description attributes only control how the property grid groups and
        /// labels this property.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the special effect applied to the button surface")]
        public SpecialEffects SpecialEffect
        {
            get { return m_nSpecialEffect; }
            // The order of the steps matters: store the value, then call Module, then invalidate,
            // so the native side and the repaint both see the new value.
            set 
            {
                // Example: at run time with m_bPuoUsare false, SpecialEffect = x leaves
                // m_nSpecialEffect unchanged; in design mode the value is always stored.
                if (DesignMode || m_bPuoUsare == true)
                {
                    m_nSpecialEffect = value;
                    // When no handle is marked valid, the value is only stored, and nothing later
                    // in the shown code sends it to Module.
                    if (m_bValidHandle == true)
                    { 
                        // Reading Control.Handle creates the window handle if it does not exist
                        // yet, so the m_bValidHandle check above decides whether this line can run
                        // at all.
                        IntPtr handle = this.Handle;
                        // The enum is narrowed to Int16 and the handle to Int32 before the call;
                        // the explicit IntPtr-to-Int32 conversion throws OverflowException if the
                        // handle value does not fit in 32 bits.
                        Module.abmSetSpecialEffect((System.Int32)handle, (System.Int16)m_nSpecialEffect);
                        // Passing true also invalidates child controls, so the whole button area
                        // is repainted with the new effect.
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Casts the short to the enum without a range check, so a number with no named
        /// SpecialEffects member still passes through the same setter gate and reaches Module as
        /// that number.
        /// </summary>
        public void SetSpecialEffect(short nEffect)
        {
            // Going through the property keeps the m_bPuoUsare and handle checks; writing
            // m_nSpecialEffect directly would skip the native call and the repaint.
            SpecialEffect = (SpecialEffects)nEffect;
        }
        /// <summary>
        /// Same single-byte marshaling as for ShouldSerializeCellsManager; it matters only to
        /// callers through interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeSpecialEffect()
        {
            // Returning false keeps SpecialEffect out of designer-generated code, so a value set
            // in the property grid is not written there by the standard serializer.
            return false;
        }
        #endregion
    }
}
