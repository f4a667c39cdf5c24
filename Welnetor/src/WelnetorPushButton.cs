/*
 * A Windows Forms button subclass whose appearance is held in a large set of protected fields. Its
 * properties pass changes to Welnetor.Module, which identifies the control by its window handle.
 * The class attributes attach a toolbox bitmap, a custom designer and a component editor. Setting
 * SpecialEffect, directly or through SetSpecialEffect, first checks whether writes are allowed,
 * then stores the value, and only when a handle flag is set forwards it to the module and
 * repaints. Both ShouldSerialize methods keep their properties out of designer-generated code, so
 * these values are not restored from a form's saved layout.
 */
namespace Welnetor
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing.Design;
 
	[ToolboxBitmap(typeof(Welnetor.WelnetorPushButton))]
	[Designer (typeof(Welnetor.ButtonDesigner))]
	[Editor(typeof(WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
	public partial class WelnetorPushButton : Button
	{
		/// <summary>
		/// Backing field for CellsManager. The property reads and writes it with no checks, so null
		/// can be stored here.
		/// </summary>
		protected CellsManagerDesc m_CellsManager;
		/// <summary>
		/// Backing field for SpecialEffect. It changes only when the setter's guard passes, so it
		/// can differ from a value a caller tried to assign.
		/// </summary>
		protected SpecialEffects m_nSpecialEffect;
		/// <summary>
		/// Decides whether the SpecialEffect setter calls into Welnetor.Module. While this is
		/// false, the setter still records the new value but sends nothing and does not invalidate.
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
		/// Outside design mode, SpecialEffect assignments take effect only while this is true. When
		/// it is false they are dropped without any error.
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
		private WelnetorPushButton.__Delegate_SoundDone m_dlgSoundDone;
		private WelnetorPushButton.__Delegate_CellClick m_dlgCellClick;
		private WelnetorPushButton.__Delegate_PaintDone m_dlgPaintDone;
		private WelnetorPushButton.__Delegate_DoubleClickEx m_dlgDoubleClickEx;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Hidden from the property grid, and ShouldSerializeCellsManager returns false, so the
		/// designer neither edits nor persists this value; code must assign it at run time.
		/// </summary>
		[Browsable(false) ]
		[Category("Appearance")]
		[Description("Manages cells applied to the button surface")]
		public CellsManagerDesc CellsManager 
		{
			get 
			{
				return m_CellsManager;
			}
			set 
			{
				m_CellsManager = value;
			}
		}

		/// <summary>
		/// Designer convention: a false result means the CellsManager value is never written into
		/// generated initialization code.
		/// </summary>
		protected bool ShouldSerializeCellsManager() { return false; }
  
		[Description("Sets the special effect applied to the button surface")]
		[Category("Appearance")]
		public SpecialEffects SpecialEffect 
		{
		    get 
			{
				return m_nSpecialEffect;
			}
			set 
			{
				// In the designer every assignment is accepted. At run time m_bPuoUsare must be
				// true, otherwise the whole setter does nothing, including storing the value.
				if (DesignMode || m_bPuoUsare)
				{
					m_nSpecialEffect = value;
					// The stored value is forwarded only when this flag is set. Without it the
					// field is updated but the module is not told and no repaint is requested.
					if (m_bValidHandle)
					{
						// The module identifies the button by its window handle, which is
						// converted here from IntPtr to int.
						int iptr = (int) Handle;
						// The enum is sent as a short, so the module receives the underlying
						// numeric value of the effect rather than the enum type.
						Welnetor.Module.abmSetSpecialEffect(iptr,(short) m_nSpecialEffect);
						// Passing true also invalidates child controls, so the whole button area
						// is redrawn with the new effect.
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Routes through the property, so the same guard and handle check apply. For example,
		/// SetSpecialEffect(2) at run time with m_bPuoUsare false changes nothing. The cast does
		/// not check that the number names a defined SpecialEffects member, so any short is
		/// accepted and stored.
		/// </summary>
		public void SetSpecialEffect(short nEffect) 
		{
			SpecialEffect = (SpecialEffects) nEffect;
		}
	
		/// <summary>
		/// Returning false keeps SpecialEffect out of designer-generated code, so a value chosen in
		/// the property grid is not saved with the form and must be set again at run time.
		/// </summary>
		protected bool ShouldSerializeSpecialEffect() { return false; }
	}
}
