/*
 * A Windows Forms radio button that keeps a large set of appearance, picture, sound, cursor and
 * color settings as protected fields, so derived classes and other parts of the class can reach
 * them. Setting SpecialEffect stores the new value only in design mode or when m_bPuoUsare is
 * true. It then forwards the value to Module.abmSetSpecialEffect with the control's window handle,
 * and repaints, only when m_bValidHandle is set. SetSpecialEffect converts a short and goes
 * through that same setter, so the same checks apply. Both ShouldSerialize methods return false,
 * so the designer leaves CellsManager and SpecialEffect out of generated code.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Welnetor
{
	[DesignerAttribute(typeof(ButtonDesigner))]
	[ToolboxBitmap(typeof(WelnetorRadioButton))]
	[Editor(typeof(WelnetorControlEditor), typeof(ComponentEditor))]
	public partial class WelnetorRadioButton : RadioButton
	{
		#region "Dichiarazioni Standard"
		/// <summary>
		/// Backing field for CellsManager. The property reads and writes it with no checks and no
		/// repaint, so assigning a new manager does not by itself redraw the button.
		/// </summary>
		protected CellsManagerDesc m_CellsManager;
		/// <summary>
		/// Backing field for SpecialEffect. The setter writes it only after its DesignMode or
		/// m_bPuoUsare check passes.
		/// </summary>
		protected SpecialEffects m_nSpecialEffect;
		/// <summary>
		/// When false, the SpecialEffect setter stores the value without reading base.Handle. In
		/// Windows Forms, reading Handle creates the window handle if none exists yet, so the call
		/// to Module and the repaint are skipped until this flag is set.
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
		/// Works with DesignMode to gate the SpecialEffect setter. At run time with this false,
		/// assignments are dropped silently and the getter keeps returning the previous value.
		/// </summary>
		protected bool m_bPuoUsare;
		protected ContentAlignment m_align;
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
		protected Font m_fontCaption;
		protected Font m_fontLeftTop;
		protected Font m_fontCenterTop;
		protected Font m_fontRightTop;
		protected Font m_fontLeftMiddle;
		protected Font m_fontRightMiddle;
		protected Font m_fontLeftBottom;
		protected Font m_fontCenterBottom;
		protected Font m_fontRightBottom;
		protected System.Windows.Forms.ImageList m_dummyList;
		protected System.Drawing.Bitmap m_dummyImage;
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
		protected short m_nVistaOuterBorderWidth;
		protected short m_nVistaMiddleBorderWidth;
		protected short m_nVistaInnerBorderWidth;
		protected short m_nOffice2007OuterBorderWidth;
		protected short m_nOffice2007InnerBorderWidth;
		protected short m_nOffice2003BorderWidth;
		protected System.Drawing.Bitmap m_bmpTempButton;
		private System.ComponentModel.Container components;
		private __Delegate_SoundDone m_soundDoneHandler;
		private __Delegate_CellClick m_cellClickHandler;
		private __Delegate_PaintDone m_paintDoneHandler;
		private __Delegate_DoubleClickEx m_doubleClickExHandler;
		#endregion

		#region "Metodi Standard"
		/// <summary>
		/// Browsable(false) hides the property from the property grid, and
		/// ShouldSerializeCellsManager returns false, so it is neither shown nor persisted by the
		/// designer. It can be set only from code.
		/// </summary>
		[Category("Appearance")]
		[Browsable(false)]
		[Description("Manages cells applied to the button surface")]
		public CellsManagerDesc CellsManager
		{
			get { return m_CellsManager; }
			set { m_CellsManager = value; }
		}
		/// <summary>
		/// Returning false means the designer never writes CellsManager into generated code,
		/// whatever its value. The MarshalAs attribute marshals the bool return as a one-byte value
		/// when the method is reached from unmanaged code.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeCellsManager()
		{
			bool result = false;
			return result;
		}


		/// <summary>
		/// Shown in the property grid under Appearance. Changes made there are not persisted,
		/// because ShouldSerializeSpecialEffect returns false.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the special effect applied to the button surface")]
		public SpecialEffects SpecialEffect
		{
			get { return m_nSpecialEffect; }
			set
			{
				// Both conditions are needed: DesignMode lets the designer change the effect, and
				// m_bPuoUsare allows it at run time. For example, at run time with m_bPuoUsare
				// false, SpecialEffect = (SpecialEffects)2 leaves m_nSpecialEffect at its old
				// value.
				if (DesignMode || m_bPuoUsare)
				{
					// The value is stored before the handle check. A value set before
					// m_bValidHandle becomes true is kept in the field, but it is not sent to
					// Module by this setter.
					m_nSpecialEffect = value;
					if (m_bValidHandle)
					{
						IntPtr handl = base.Handle;
						// The enum is converted to int and then to short for the call. An effect
						// whose value is 3 reaches abmSetSpecialEffect as 3, together with the
						// handle converted to int.
						Module.abmSetSpecialEffect((int)handl, (short)((int)m_nSpecialEffect));
						// Invalidate(true) marks the control and its child controls for
						// repainting, so the new effect is drawn on the next paint.
						Invalidate(true);
					}
				}
			}
		}
		/// <summary>
		/// The short is cast to SpecialEffects without checking that it names a defined member, so
		/// any number reaches the property setter. SetSpecialEffect(2) behaves exactly like
		/// SpecialEffect = (SpecialEffects)2, including the DesignMode or m_bPuoUsare gate and the
		/// m_bValidHandle check.
		/// </summary>
		public void SetSpecialEffect(short nEffect)
		{
			SpecialEffect = (SpecialEffects)nEffect;
		}
		/// <summary>
		/// Always false, so the designer never writes SpecialEffect into generated code. The
		/// MarshalAs attribute makes the bool return marshal as one byte for unmanaged callers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeSpecialEffect()
		{
			bool result = false;
			return result;
		}
		#endregion
	}
}
