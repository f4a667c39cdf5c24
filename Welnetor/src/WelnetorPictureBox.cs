/*
 * Defines a picture-box control, derived from the WinForms Label, whose look and behaviour are
 * held in many protected fields for colours, text, media, fonts and theme settings. Of the members
 * with code here, CellsManager is a plain get/set over its field. The SpecialEffect setter takes a
 * value only in design mode or when m_bPuoUsare is true. When m_bValidHandle is also set, the
 * setter passes the window handle and effect code to Module.abmSetSpecialEffect and repaints. The
 * ShouldSerialize methods keep both properties out of designer-generated code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Security.Principal;

using System.Reflection;
using System.Resources;


namespace Welnetor
{
	#region Public resources
	[ToolboxBitmapAttribute(typeof(WelnetorPictureBox))]
	[EditorAttribute(typeof(WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
	[DesignerAttribute(typeof(FrameDesigner))]
	public partial class WelnetorPictureBox: System.Windows.Forms.Label
	{
		#region Private vars
		//Misc
		protected CellsManagerDesc m_CellsManager;
		/// <summary>
		/// Backing field for SpecialEffect; it is written only inside the setter's
		/// DesignMode/m_bPuoUsare gate, so at run time it can keep its old value.
		/// </summary>
		protected SpecialEffects m_nSpecialEffect;
		/// <summary>
		/// Gates every native call in the SpecialEffect setter; while false, a new effect is stored
		/// but not sent to Module and no repaint is asked for.
		/// </summary>
		protected bool m_bValidHandle = false;
		protected int m_nStatus;
		/// <summary>
		/// Starts at zero; the shown code does not change it.
		/// </summary>
		protected short m_nActiveAnimation = 0;
		protected short m_nStyle;
		protected bool m_bAnimInvertPlay;
		protected int m_nAnimFramesRate;
		protected int m_valSoundDoneMessage;

		//Base colors
		protected SurfaceColor m_colorSurfaceNormal = null;
		protected SurfaceColor m_colorSurfaceMO = null;
		protected SurfaceColor m_colorSurfaceInternal = null;
		protected SurfaceColor m_colorSurfaceFocus = null;
		protected SurfaceColor m_colorSurfaceDisabled = null;
		protected SurfaceColor m_colorSurfacePressed = null;
		
		//Text descriptors
		protected TextDescriptor m_tdescCaption = null;
		protected TextDescriptor m_tdescLT = null;
		protected TextDescriptor m_tdescCT = null;
		protected TextDescriptor m_tdescRT = null;
		protected TextDescriptor m_tdescLM = null;
		protected TextDescriptor m_tdescRM = null;
		protected TextDescriptor m_tdescLB = null;
		protected TextDescriptor m_tdescCB = null;
		protected TextDescriptor m_tdescRB = null;

		//Media items
		protected TextureDesc m_texture = null;
		protected BoxedBinary m_bbsPicture = null;
		protected BoxedBinary m_bbsPictureMouseOver = null;
		protected BoxedBinary m_bbsPicturePressed = null;
		protected BoxedBinary m_bbsPictureCustom = null;
		protected BoxedBinary m_bbsPictureDisabled = null;
		protected BoxedBinary m_bbsPictureTexture = null;
		protected BoxedBinary m_bbsSoundMouseDown = null;
		protected BoxedBinary m_bbsSoundMouseUp = null;
		protected BoxedBinary m_bbsSoundMouseOver = null;
		protected BoxedBinary m_bbsSoundMouseOut = null;
		protected BoxedBinary m_bbsCursor = null;
		protected BoxedBinary m_bbsSettings = null;

		//double click
		protected int m_previousClick = -1;
		/// <summary>
		/// Together with DesignMode, this flag decides whether the SpecialEffect setter accepts a
		/// value at all; while it is false outside the designer, assignments are dropped without
		/// error.
		/// </summary>
		protected bool m_bPuoUsare = false;
		#endregion


		#region Private properties, old version
		//Misc
		protected ContentAlignment m_align;
		protected Shapes m_nShape;
		protected Grades m_nSlant;
		protected Surfaces m_nSurface;
		
		//Misc
		protected Color m_colorPictureTransp;

		//Media items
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
		
		//Misc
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
		
		//Version 1.2.0.0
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
		
		//Version 3.0.0.0
		protected bool m_bSwapEffectsColors;

		//Version 5.0.0.0
		protected TranspZones m_nSurfaceTransparentZone;
		#endregion

	
		#region Private fonts
		/// <summary>
		/// The fonts start as null and nothing shown assigns them, so code that reads them must
		/// allow for null.
		/// </summary>
		protected Font m_fontCaption = null;
		protected Font m_fontLeftTop = null;
		protected Font m_fontCenterTop = null;
		protected Font m_fontRightTop = null;
		protected Font m_fontLeftMiddle = null;
		protected Font m_fontRightMiddle = null;
		protected Font m_fontLeftBottom = null;
		protected Font m_fontCenterBottom = null;
		protected Font m_fontRightBottom = null;
		#endregion

		#region Private images
		protected ImageList m_dummyList;
		protected Bitmap m_dummyImage;
		#endregion

		#region Vista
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
		#endregion


		#region Office 2007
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
		#endregion


		#region Office 2003
		protected Color m_colorOffice2003North;
		protected Color m_colorOffice2003South;
		protected Color m_colorOffice2003Border;
		protected Color m_colorOffice2003NorthMouseOver;
		protected Color m_colorOffice2003SouthMouseOver;
		protected Color m_colorOffice2003BorderMouseOver;
		protected Color m_colorOffice2003NorthPressed;
		protected Color m_colorOffice2003SouthPressed;
		protected Color m_colorOffice2003BorderPressed;
		#endregion



		#region Vista and Office 2007 new variables V2.0.0.0
		protected short m_nVistaOuterBorderWidth;
		protected short m_nVistaMiddleBorderWidth;
		protected short m_nVistaInnerBorderWidth;
		protected short m_nOffice2007OuterBorderWidth;
		protected short m_nOffice2007InnerBorderWidth;
		protected short m_nOffice2003BorderWidth;
		#endregion


		#region Misc
		protected Bitmap m_bmpTempButton;
		private System.ComponentModel.Container components;
		#endregion


		// Elements management
		/// <summary>
		/// These handlers are held privately. A null field means no listener is attached, so
		/// callers must check before invoking.
		/// </summary>
		private __Delegate_SoundDone m_handlerSoundDone;
		private __Delegate_CellClick m_handlerCellClick;
		private __Delegate_PaintDone m_handlerPaintDone;
		
		#region Public methods
		/// <summary>
		/// BrowsableAttribute(false) hides this property from the property grid, so the Description
		/// and Category attributes have no visible effect there.
		/// </summary>
		[DescriptionAttribute("Manages cells applied to the button surface"), CategoryAttribute("Appearance"), BrowsableAttribute(false)]
		public CellsManagerDesc CellsManager
		{
			// Returns the stored reference, which stays null until something assigns it.
			get { return m_CellsManager; }
			// Stores any value, including null, with no repaint and no native call, unlike
			// SpecialEffect.
			set { m_CellsManager = value; }
		}


		/// <summary>
		/// Any bool returned through interop is marshalled as a single byte; for managed callers
		/// such as the designer the method behaves as a plain bool method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeCellsManager()
		{
			// Returning false tells the designer serializer never to write CellsManager into
			// generated code, whatever value it holds.
			return false;
		}


		[DescriptionAttribute("Sets the special effect applied to the button surface"), CategoryAttribute("Appearance")]
		public SpecialEffects SpecialEffect
		{
			get { return m_nSpecialEffect; }
			set 
			{
				// Outside the designer, the value is kept only when m_bPuoUsare is true. For
				// example, at run time with m_bPuoUsare false, SpecialEffect = x leaves
				// m_nSpecialEffect and the native state unchanged.
				if ( DesignMode || m_bPuoUsare )
				{
					// Stored before the handle check, so the field can differ from the native
					// state when m_bValidHandle is false.
					m_nSpecialEffect = value;

					if (m_bValidHandle)
					{
						// The handle is cast to int and the enum to short for the native call, so
						// the effect code must fit in a short.
						Module.abmSetSpecialEffect( (int) Handle, (short) m_nSpecialEffect); 
						// Passing true also invalidates child controls, so the whole control area
						// is repainted with the new effect.
						Invalidate(true);
					}
				}
			}
		}

		/// <summary>
		/// Casts the short to SpecialEffects with no range check and then goes through the property
		/// setter, so the same gate applies. For example, SetSpecialEffect(3) assigns
		/// (SpecialEffects)3, which is dropped when neither DesignMode nor m_bPuoUsare is true, and
		/// otherwise is stored and, with a valid handle, sent to Module as 3.
		/// </summary>
		public void SetSpecialEffect(short nEffect)
		{
			SpecialEffect = (SpecialEffects) nEffect;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeSpecialEffect()
		{
			// Keeps SpecialEffect out of designer-generated code, so a value chosen in the
			// designer is not written as a property assignment.
			return false;
		}
		#endregion
	}
	#endregion
}
