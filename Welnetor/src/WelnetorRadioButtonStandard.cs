/*
 * Declares a radio button control derived from the Windows Forms RadioButton. It holds a large set
 * of protected appearance, picture, sound, text and colour fields that subclasses and the other
 * partial parts can use. The editor, toolbox bitmap and designer attributes on the class connect
 * it to the designer. SpecialEffect is the one behaviour defined here. A write is accepted only in
 * design mode or while m_bPuoUsare is true, and is stored in m_nSpecialEffect. Once m_bValidHandle
 * is set, the value is also sent with the window handle to Module.abmSetSpecialEffect, and then
 * the control and its children are invalidated. SetSpecialEffect sends a short through the same
 * setter, and ShouldSerializeSpecialEffect keeps the property out of designer-generated code.
 */
namespace Welnetor
{
    using System.ComponentModel;
    [EditorAttribute(typeof(WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
    [System.Drawing.ToolboxBitmapAttribute(typeof(Welnetor.WelnetorRadioButtonStandard))]
    [DesignerAttribute(typeof(Welnetor.ButtonDesigner))]
    public partial class WelnetorRadioButtonStandard : System.Windows.Forms.RadioButton
    {
        /// <summary>
        /// Backing store for SpecialEffect. Its getter returns this value, and the setter casts it
        /// to short before passing it to Module.abmSetSpecialEffect.
        /// </summary>
        protected Welnetor.SpecialEffects m_nSpecialEffect;
        /// <summary>
        /// When false, a SpecialEffect write only updates the field: the native call and the
        /// repaint are skipped.
        /// </summary>
        protected bool m_bValidHandle;
        protected int m_nStatus;
        protected short m_nActiveAnimation;
        protected short m_nStyle;
        protected bool m_bAnimInvertPlay;
        protected int m_nAnimFramesRate;
        protected System.Int32 m_valSoundDoneMessage;
        /// <summary>
        /// Six SurfaceColor fields, one per state named in the field name: normal, mouse-over,
        /// internal, focus, disabled and pressed.
        /// </summary>
        protected Welnetor.SurfaceColor m_colorSurfaceNormal;
        protected Welnetor.SurfaceColor m_colorSurfaceMO;
        protected Welnetor.SurfaceColor m_colorSurfaceInternal;
        protected Welnetor.SurfaceColor m_colorSurfaceFocus;
        protected Welnetor.SurfaceColor m_colorSurfaceDisabled;
        protected Welnetor.SurfaceColor m_colorSurfacePressed;
        /// <summary>
        /// Nine TextDescriptor fields. After the caption come eight whose suffixes follow a
        /// left/centre/right and top/middle/bottom grid. The centre-middle spot is left to the
        /// caption.
        /// </summary>
        protected Welnetor.TextDescriptor m_tdescCaption;
        protected Welnetor.TextDescriptor m_tdescLT;
        protected Welnetor.TextDescriptor m_tdescCT;
        protected Welnetor.TextDescriptor m_tdescRT;
        protected Welnetor.TextDescriptor m_tdescLM;
        protected Welnetor.TextDescriptor m_tdescRM;
        protected Welnetor.TextDescriptor m_tdescLB;
        protected Welnetor.TextDescriptor m_tdescCB;
        protected Welnetor.TextDescriptor m_tdescRB;
        protected Welnetor.TextureDesc m_texture;
        /// <summary>
        /// Twelve BoxedBinary fields: six for pictures, four for mouse sounds, one for the cursor
        /// and one for settings.
        /// </summary>
        protected Welnetor.BoxedBinary m_bbsPicture;
        protected Welnetor.BoxedBinary m_bbsPictureMouseOver;
        protected Welnetor.BoxedBinary m_bbsPicturePressed;
        protected Welnetor.BoxedBinary m_bbsPictureCustom;
        protected Welnetor.BoxedBinary m_bbsPictureDisabled;
        protected Welnetor.BoxedBinary m_bbsPictureTexture;
        protected Welnetor.BoxedBinary m_bbsSoundMouseDown;
        protected Welnetor.BoxedBinary m_bbsSoundMouseUp;
        protected Welnetor.BoxedBinary m_bbsSoundMouseOver;
        protected Welnetor.BoxedBinary m_bbsSoundMouseOut;
        protected Welnetor.BoxedBinary m_bbsCursor;
        protected Welnetor.BoxedBinary m_bbsSettings;
        protected int m_previousClick;
        /// <summary>
        /// Read together with DesignMode by the SpecialEffect setter. When both are false, writes
        /// to that property are dropped.
        /// </summary>
        protected bool m_bPuoUsare;
        protected System.Drawing.ContentAlignment m_align;
        protected Welnetor.Shapes m_nShape;
        protected Welnetor.Grades m_nSlant;
        protected Welnetor.Surfaces m_nSurface;
        protected System.Drawing.Color m_colorPictureTransp;
        /// <summary>
        /// Eleven string fields whose names follow the picture, sound and cursor BoxedBinary fields
        /// above. Settings has no string counterpart.
        /// </summary>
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
        protected Welnetor.PictPositions m_nPicturePosition;
        protected System.Int16 m_nPictureXOffset;
        protected System.Int16 m_nPictureYOffset;
        protected Welnetor.TranspModes m_nPictureTranspMode;
        protected bool m_bButtonCustomRaised;
        protected bool m_bMovePictureOnPress;
        protected System.Int16 m_nButtonRaiseFactor;
        protected System.Drawing.Color m_colorForeDisabled;
        protected System.Drawing.Color m_colorHighlight;
        protected System.Drawing.Color m_colorShadow;
        protected string m_strHyperlink;
        protected Welnetor.Smooths m_nSmoothEdges;
        protected string m_strTagEx;
        protected bool m_bPictureKeepRatio;
        protected Welnetor.FocusModes m_nFocusMode;
        protected System.Int16 m_nCaptionWordWrapPerc;
        protected Welnetor.SpecialEffectsFactors m_nSpecialEffectFactor;
        protected Welnetor.Grades m_nFlatPillowFactor;
        protected Welnetor.ShadowModes m_nShadowMode;
        protected Welnetor.Orientations m_nOrientation;
        protected Welnetor.CaptionAlign m_nTextCaptionAlignment;
        protected bool m_bPictureVisible;
        protected System.Int16 m_nSpotlightOffsetX;
        protected System.Int16 m_nSpotlightOffsetY;
        protected System.Int16 m_nSpotlightResizeWidth;
        protected System.Int16 m_nSpotlightResizeHeight;
        protected System.Int16 m_nCornerFactor;
        protected bool m_bUseAntialiasing;
        protected System.Drawing.Color m_colorContainer;
        protected bool m_bClickable;
        protected Welnetor.LightDirections m_nLightDirection;
        protected bool m_bSpotlightVisible;
        protected System.Drawing.Color m_colorLight;
        protected System.Int16 m_nPictureTranspFactor;
        protected System.Int16 m_nShapeHeadFactor;
        protected System.Int16 m_nShapeLineFactor;
        protected System.Int16 m_nSurfaceTransparentFactor;
        protected bool m_bRectHardEdges;
        protected bool m_bSwapEffectsColors;
        protected Welnetor.TranspZones m_nSurfaceTransparentZone;
        /// <summary>
        /// Nine Font fields whose names follow the caption and the eight positional TextDescriptor
        /// fields.
        /// </summary>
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
        /// Vista look colours. Several are paired with an Int16 opacity field that is declared
        /// right after them.
        /// </summary>
        protected System.Drawing.Color m_colorVistaGlossyEffectUpper;
        protected System.Int16 m_nVistaOpacityGlossyEffectUpper;
        protected System.Drawing.Color m_colorVistaGlossyEffectLower;
        protected System.Int16 m_nVistaOpacityGlossyEffectLower;
        protected System.Drawing.Color m_colorVistaOuterBorder;
        protected System.Drawing.Color m_colorVistaInnerBorder;
        protected System.Drawing.Color m_colorVistaInnerBorderPressed;
        protected System.Drawing.Color m_colorVistaMiddleBorder;
        protected System.Drawing.Color m_colorVistaGlossyEmphUpper;
        protected System.Int16 m_nVistaOpacityGlossyEmphUpper;
        protected System.Drawing.Color m_colorVistaGlossyEmphLower;
        protected System.Int16 m_nVistaOpacityGlossyEmphLower;
        protected System.Drawing.Color m_colorVistaGlossyEmphUpperPressed;
        protected System.Int16 m_nVistaOpacityGlossyEmphUpperPressed;
        protected System.Drawing.Color m_colorVistaGlossyEmphLowerPressed;
        protected System.Int16 m_nVistaOpacityGlossyEmphLowerPressed;
        protected System.Drawing.Color m_colorVistaGlowBack;
        protected System.Drawing.Color m_colorVistaGlow;
        protected System.Drawing.Color m_colorVistaGlowChecked;
        protected System.Drawing.Color m_colorVistaGlowCheckedMouseOver;
        protected System.Drawing.Color m_colorVistaGlossyChecked;
        protected System.Drawing.Color m_colorVistaGlossyCheckedMouseOver;
        protected Welnetor.VistaLooks m_nVistaLook;
        protected Welnetor.VistaGlossyShapes m_nVistaGlossyShape;
        protected System.Int16 m_nVistaGlossySmoothFactor;
        protected Welnetor.SpotlightTypes m_nSpotlightType;
        protected bool m_bPictureReflectivityEnabled;
        protected System.Int16 m_nPictureReflectivityPerc;
        protected System.Int16 m_nPictureReflectHeightPerc;
        protected System.Drawing.Color m_colorVistaGlowBottom;
        /// <summary>
        /// Office 2007 colours in three sets of six: base, MouseOver and Pressed. Each set covers
        /// the inner and outer border and the north and south top and bottom.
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
        /// <summary>
        /// Office 2003 colours in three sets of three (north, south, border): base, MouseOver and
        /// Pressed.
        /// </summary>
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
        /// Six Int16 border widths: three for the Vista look, two for Office 2007 and one for
        /// Office 2003.
        /// </summary>
        protected System.Int16 m_nVistaOuterBorderWidth;
        protected System.Int16 m_nVistaMiddleBorderWidth;
        protected System.Int16 m_nVistaInnerBorderWidth;
        protected System.Int16 m_nOffice2007OuterBorderWidth;
        protected System.Int16 m_nOffice2007InnerBorderWidth;
        protected System.Int16 m_nOffice2003BorderWidth;
        protected System.Drawing.Bitmap m_bmpTempButton;
        private System.ComponentModel.Container components;
        
        [DescriptionAttribute("Sets the special effect applied to the button surface")]
        [CategoryAttribute("Appearance")]
        public SpecialEffects SpecialEffect
        {
            // Returns the stored field even after a write was ignored. It can therefore hold a
            // value that never reached Module.
            get
            {
                return this.m_nSpecialEffect;
            }
            set
            {
				// Outside design mode, and with m_bPuoUsare false, the assignment is silently
				// ignored: no exception is thrown and the previous effect stays in place. In the
				// designer, writes always pass this check.
				if ((DesignMode || m_bPuoUsare)) 
				{ 
					this.m_nSpecialEffect = value;
					// The field is updated first, so the getter shows the new value even when no
					// handle flag is set. The native side only hears about it once m_bValidHandle
					// is true.
					if (this.m_bValidHandle) 
					{
						// Reading Control.Handle creates the window handle if it does not exist
						// yet. The m_bValidHandle check above keeps that from happening as a side
						// effect of setting a property.
						System.IntPtr phWnd = this.Handle;
						// Both the handle and the effect are narrowed by explicit casts. An effect
						// value stored as the enum reaches Module as its short number.
						Module.abmSetSpecialEffect(((int)(phWnd)), ((short)(this.m_nSpecialEffect)));
						// Passing true invalidates child controls as well as this one, so the
						// whole area repaints with the new effect.
						this.Invalidate(true);
					}
				}
			}
		}
        
		/// <summary>
		/// Method form of the property setter, so the same DesignMode and m_bPuoUsare check
		/// applies. The cast from short to the enum does not check the value: for example, 99 is
		/// stored and forwarded as 99 even if SpecialEffects defines no such member.
		/// </summary>
		public void SetSpecialEffect(short nEffect)
		{
			this.SpecialEffect = ((SpecialEffects)(nEffect));
		}

		/// <summary>
		/// Marshals the boolean return as a single byte for any unmanaged caller.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		protected bool ShouldSerializeSpecialEffect()
		{
			return false;
		}

        /// <summary>
        /// A delegate held in an instance field stays reachable for as long as the control itself
        /// does.
        /// </summary>
        private WelnetorRadioButtonStandard.__Delegate_SoundDone m_delegateSoundDone;
        
        /// <summary>
        /// Same pattern as the field above, for the nested __Delegate_CellClick type.
        /// </summary>
        private WelnetorRadioButtonStandard.__Delegate_CellClick m_delegateCellClick;
        
        /// <summary>
        /// Same pattern, for the nested __Delegate_PaintDone type.
        /// </summary>
        private WelnetorRadioButtonStandard.__Delegate_PaintDone m_delegatePaintDone;
        
        /// <summary>
        /// Same pattern, for the nested __Delegate_DoubleClickEx type.
        /// </summary>
        private WelnetorRadioButtonStandard.__Delegate_DoubleClickEx m_delegateDoubleClickEx;
    }
}
