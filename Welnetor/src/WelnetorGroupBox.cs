using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Welnetor;
using ControlEditor;
namespace Welnetor
{
#pragma warning disable 108, 114
	[DesignerAttribute(typeof(FrameDesigner))]
	[EditorAttribute(typeof(WelnetorControlEditor), typeof(ComponentEditor))]
	[ToolboxBitmapAttribute(typeof(WelnetorGroupBox))]
	public partial class WelnetorGroupBox : System.Windows.Forms.Panel 
	{	
		// fields------------------------------------------------------
		protected SpecialEffects m_nSpecialEffect;	
		/// <summary>
		/// Gates every native call in the FrameEffect setter; while false, the setter only updates
		/// the field and does not repaint.
		/// </summary>
		protected Boolean m_bValidHandle;
		protected System.Int32 m_nStatus;
		protected System.Int16 m_nActiveAnimation;
		protected System.Int16 m_nStyle;
		protected System.Boolean m_bAnimInvertPlay;
		protected System.Int32 m_nAnimFramesRate;
		protected System.Int32 m_valSoundDoneMessage;

		/// <summary>
		/// One surface color per visual state: normal, mouse-over, internal, focus, disabled and
		/// pressed.
		/// </summary>
		protected SurfaceColor m_colorSurfaceNormal;
		protected SurfaceColor m_colorSurfaceMO;
		protected SurfaceColor m_colorSurfaceInternal;
		protected SurfaceColor m_colorSurfaceFocus;
		protected SurfaceColor m_colorSurfaceDisabled;
		protected SurfaceColor m_colorSurfacePressed;
		/// <summary>
		/// Text descriptor for the caption plus one per labelled position around the frame; the
		/// fonts further down follow the same layout.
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
		/// Binary payloads for pictures, sounds, cursor and settings; each has a matching path
		/// string in the m_str fields below.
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
		protected System.Int32 m_previousClick;
		/// <summary>
		/// Caption font followed by one font per corner and edge text position.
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


		/// <summary>
		/// Starts false, so outside design mode FrameEffect assignments are ignored until this flag
		/// is set to true.
		/// </summary>
		protected bool m_bPuoUsare = false;
		protected System.Drawing.ContentAlignment m_align;
		protected Shapes m_nShape;
		protected Grades m_nSlant;
		protected Surfaces m_nSurface;
		protected System.Drawing.Color m_colorPictureTransp;
		protected System.String m_strPicture;
		protected System.String m_strPictureMouseOver;
		protected System.String m_strPicturePressed;
		protected System.String m_strPictureCustom;
		protected System.String m_strPictureTexture;
		protected System.String m_strPictureDisabled;
		protected System.String m_strSoundMouseDown;
		protected System.String m_strSoundMouseUp;
		protected System.String m_strSoundMouseOver;
		protected System.String m_strSoundMouseOut;
		protected System.String m_strCursor;
		protected PictPositions m_nPicturePosition;
		protected System.Int16 m_nPictureXOffset;
		protected System.Int16 m_nPictureYOffset;
		protected TranspModes m_nPictureTranspMode;
		protected System.Boolean m_bButtonCustomRaised;
		protected System.Boolean m_bMovePictureOnPress;
		protected System.Int16 m_nButtonRaiseFactor;
		protected System.Drawing.Color m_colorForeDisabled;
		protected System.Drawing.Color m_colorHighlight;
		protected System.Drawing.Color m_colorShadow;
		protected System.String m_strHyperlink;
		protected Smooths m_nSmoothEdges;
		protected System.String m_strTagEx;
		protected System.Boolean m_bPictureKeepRatio;
		protected FocusModes m_nFocusMode;
		protected System.Int16 m_nCaptionWordWrapPerc;
		protected SpecialEffectsFactors m_nSpecialEffectFactor;		
		protected Grades m_nFlatPillowFactor;
		protected ShadowModes m_nShadowMode;
		protected Orientations m_nOrientation;

		protected CaptionAlign m_nTextCaptionAlignment;

		protected System.Boolean m_bPictureVisible;
		protected System.Int16 m_nSpotlightOffsetX;
		protected System.Int16 m_nSpotlightOffsetY;
		protected System.Int16 m_nSpotlightResizeWidth;
		protected System.Int16 m_nSpotlightResizeHeight;

		protected System.Int16 m_nCornerFactor;

		protected bool m_bUseAntialiasing;

		protected System.Drawing.Color m_colorContainer;

		protected bool m_bClickable;

		protected LightDirections m_nLightDirection;

		protected bool m_bSpotlightVisible;
		protected System.Drawing.Color m_colorLight;
		protected System.Int16 m_nPictureTranspFactor;

		protected System.Int16 m_nShapeHeadFactor;
		protected System.Int16 m_nShapeLineFactor;

		protected System.Int16 m_nSurfaceTransparentFactor;

		protected System.Boolean m_bRectHardEdges;
		protected System.Boolean m_bSwapEffectsColors;
		protected TranspZones m_nSurfaceTransparentZone;

		protected System.Windows.Forms.ImageList m_dummyList;

		protected System.Drawing.Bitmap m_dummyImage;

		/// <summary>
		/// Each color here that has a paired Int16 uses it as that color's opacity.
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

		protected VistaLooks m_nVistaLook;
		protected VistaGlossyShapes m_nVistaGlossyShape;
		protected System.Int16 m_nVistaGlossySmoothFactor;

		protected SpotlightTypes m_nSpotlightType;

		protected System.Boolean m_bPictureReflectivityEnabled;
		protected System.Int16 m_nPictureReflectivityPerc;
		protected System.Int16 m_nPictureReflectHeightPerc;

		protected System.Drawing.Color m_colorVistaGlowBottom;	

		protected System.Drawing.Bitmap m_bmpTempButton;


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
		/// Border widths for the Vista, Office 2007 and Office 2003 looks, matching the border
		/// colors above.
		/// </summary>
		protected System.Int16 m_nVistaOuterBorderWidth;
		protected System.Int16 m_nVistaMiddleBorderWidth;
		protected System.Int16 m_nVistaInnerBorderWidth;
		protected System.Int16 m_nOffice2007OuterBorderWidth;
		protected System.Int16 m_nOffice2007InnerBorderWidth;
		protected System.Int16 m_nOffice2003BorderWidth;

		protected System.Boolean m_bHollowFrame;


		// events----------------------------------------------------------------------
		private __Delegate_SoundDone bh;
		/// <summary>
		/// Delegate slots for the control's sound-done, cell-click and paint-done notifications.
		/// </summary>
		private __Delegate_CellClick bi;
		private __Delegate_PaintDone m_paintDone;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		
		/// <summary>
		/// Hidden from the property grid; the effect this control really uses is exposed through
		/// FrameEffect instead.
		/// </summary>
		[DescriptionAttribute("Sets the special effect applied to the button surface")]  
		[CategoryAttribute("Appearance")]  
		[System.ComponentModel.Browsable(false)]
		public SpecialEffects SpecialEffect
		{
			get
			{
				// Always reports None, whatever m_nSpecialEffect holds.
				return SpecialEffects.None;
			} 
			// Assignments are discarded, so setting SpecialEffect never changes the frame.
			set
			{}
		}
		
		[DescriptionAttribute("Sets the special effect applied to the frame border")]  
		[CategoryAttribute("Appearance")]  
		public FrameEffects FrameEffect
		{
			get
			{
				// Numeric reinterpretation: a stored SpecialEffects whose number is 3 comes back
				// as (FrameEffects)3.
				return (FrameEffects)(System.Int16)m_nSpecialEffect;
			} 
			set
			{

				// At runtime the value is applied only when m_bPuoUsare is true; in the designer
				// it is always applied.
				if (DesignMode || m_bPuoUsare)
				{		
					// Stored before the handle check, so the getter returns the new value even if
					// the native module was never told.
					m_nSpecialEffect = (SpecialEffects)value;
					// Without a valid handle the new effect stays only in the field, and no
					// repaint is requested.
					if (m_bValidHandle)
					{
						// Reading Handle makes Windows Forms create the window handle if it does
						// not exist yet.
						// The native module identifies the control by its window handle. The
						// effect is passed as a 16-bit value, matching the cast used by the
						// getter.
						Module.abmSetSpecialEffect((System.Int32)this.Handle, (System.Int16)m_nSpecialEffect);
						// Passing true also invalidates child controls, so contents placed in the
						// frame redraw along with the new border.
						Invalidate(true);
					}
				}
			}
		}
		
		/// <summary>
		/// Raw numeric entry point: SetSpecialEffect(2) becomes FrameEffect = (FrameEffects)2, then
		/// the setter's gate and native call apply unchanged.
		/// </summary>
		public void SetSpecialEffect(System.Int16 nEffect)
		{
			FrameEffect = (FrameEffects)nEffect;
		}

		/// <summary>
		/// The return attribute only affects marshaling to native callers; the designer's
		/// reflection call still sees an ordinary bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeSpecialEffect()
		{
			// Following the ShouldSerialize naming pattern, false stops the designer from writing
			// a SpecialEffect assignment into generated code.
			return false;
		}



		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeFrameEffect()
		{
			// Likewise, FrameEffect is never written into generated initialization code, so a
			// value chosen in the designer is not saved through this property.
			return false;
		}
		

	}
}
#pragma warning restore 108, 114
