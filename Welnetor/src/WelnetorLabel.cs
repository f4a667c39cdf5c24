namespace Welnetor
{
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

	[
	ToolboxBitmap(typeof(WelnetorLabel)),
	Designer(typeof(Welnetor.ButtonDesigner)),
	Editor(typeof(WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))
	]
	public partial class WelnetorLabel : System.Windows.Forms.Label
	{
		/// <summary>
		/// Browsable(false) hides this property from the property grid. The setter accepts null as
		/// is, and callers that read CellsManager then get null back.
		/// </summary>
		[Category("Appearance"), Browsable(false),Description("Manages cells applied to the button surface")]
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
		/// Returning false keeps the cells manager out of the designer-generated code, so its
		/// contents are never written to the form's code by the designer.
		/// </summary>
		protected bool ShouldSerializeCellsManager()
		{
			return false;
		}

		[Category("Appearance"),
		 Description("Sets the special effect applied to the button surface"),
        ]
		public SpecialEffects SpecialEffect
		{
			get
			{
				return m_nSpecialEffect;
			}
			set
			{
				// The effect is stored only in design mode or while m_bPuoUsare is true; otherwise
				// the assignment is silently ignored and the getter keeps returning the previous
				// effect.
				if( DesignMode || m_bPuoUsare == true )
				{
					m_nSpecialEffect = value;
					// The native engine is called only once a window handle exists. Reading Handle
					// before that would force handle creation, so before creation the value is
					// just cached in m_nSpecialEffect.
					if( m_bValidHandle == true )
					{
						// The handle is narrowed with ToInt32 and the effect with a short cast, so
						// the engine receives a 32-bit handle value and a 16-bit effect code. Any
						// effect value outside the short range would be truncated by the cast.
						Module.abmSetSpecialEffect( Handle.ToInt32() ,( short )m_nSpecialEffect );
						// Invalidate(true) repaints child controls as well as this one, so the
						// whole surface reflects the new effect.
						Invalidate( true );
					}
				}
			}
		}
		/// <summary>
		/// This entry point takes a raw short and casts it to SpecialEffects without any range
		/// check, so an undefined number reaches the setter and the native engine unchanged. It
		/// goes through the property, so the same design mode and m_bPuoUsare rule applies.
		/// </summary>
		public void SetSpecialEffect(short nEffect)
		{
			this.SpecialEffect = ( SpecialEffects )nEffect;
		}
		
		/// <summary>
		/// Returning false keeps SpecialEffect out of the designer-generated code, so a value
		/// chosen in the designer is not reloaded from the form's code.
		/// </summary>
		protected bool ShouldSerializeSpecialEffect()
		{
			return false;
		}
        /// <summary>
        /// The field is created with the control, so CellsManager is non-null unless a caller
        /// assigns null.
        /// </summary>
        protected CellsManagerDesc m_CellsManager = new CellsManagerDesc();
        /// <summary>
        /// Raised is the effect used until the setter stores another one.
        /// </summary>
        protected SpecialEffects m_nSpecialEffect = SpecialEffects.Raised;
        /// <summary>
        /// This flag gates every native call in the SpecialEffect setter; while it is false,
        /// changes are only cached.
        /// </summary>
        protected bool m_bValidHandle; //true when the handle is created。

        //Keep track of the current click to determine if we have clicked within the
        //double click time. Repaint just once for the double click and not for both
        //for better performance.
        protected int m_previousClick = 0;

		/// <summary>
		/// The field starts true, so the SpecialEffect setter works at run time unless this is
		/// cleared.
		/// </summary>
		protected bool m_bPuoUsare = true;

        //keep this value here ... a a cache
        protected int m_nStatus;    //contains the states of present flags

        protected short m_nActiveAnimation;				//the animation requested by the user
        protected short m_nStyle;						//the drawing mode of the control: either look like a dialog
        protected bool m_bAnimInvertPlay;		//invert the direction of the animation
        protected int m_nAnimFramesRate;		//the swing factor to use for effects sequences
        protected int m_valSoundDoneMessage;

        //the colors for the 6 possible states of the control
        protected SurfaceColor m_colorSurfaceNormal;
        protected SurfaceColor m_colorSurfaceMO;
        protected SurfaceColor m_colorSurfaceInternal;
        protected SurfaceColor m_colorSurfaceFocus;
        protected SurfaceColor m_colorSurfaceDisabled;
        protected SurfaceColor m_colorSurfacePressed;

        //the various text descriptors
        protected TextDescriptor m_tdescCaption;
        protected TextDescriptor m_tdescLT;
        protected TextDescriptor m_tdescCT;
        protected TextDescriptor m_tdescRT;
        protected TextDescriptor m_tdescLM;
        protected TextDescriptor m_tdescRM;
        protected TextDescriptor m_tdescLB;
        protected TextDescriptor m_tdescCB;
        protected TextDescriptor m_tdescRB;

        //the photo descriptor
        protected TextureDesc m_texture;

        //the pictures associated with possible button states
        protected BoxedBinary m_bbsPicture;
        protected BoxedBinary m_bbsPictureMouseOver;
        protected BoxedBinary m_bbsPicturePressed;
        protected BoxedBinary m_bbsPictureCustom;
        protected BoxedBinary m_bbsPictureDisabled;
        protected BoxedBinary m_bbsPictureTexture;

        //the sound descriptors
        protected BoxedBinary m_bbsSoundMouseDown;
        protected BoxedBinary m_bbsSoundMouseUp;
        protected BoxedBinary m_bbsSoundMouseOver;
        protected BoxedBinary m_bbsSoundMouseOut;
        protected BoxedBinary m_bbsCursor;

        protected BoxedBinary m_bbsSettings;

        //the alignment
        protected ContentAlignment m_align;

        //the surface color mode
        protected Shapes m_nShape;
        protected Grades m_nSlant;
        protected Surfaces m_nSurface;

        //the color of the picture used to clear its background
        protected System.Drawing.Color m_colorPictureTransp;

        //the pictures used by the button control in "Picture in the Center" mode
        protected string m_strPicture;
        protected string m_strPictureMouseOver;
        protected string m_strPicturePressed;
        protected string m_strPictureCustom;
        protected string m_strPictureTexture;
        protected string m_strPictureDisabled;

        //these sounds are played on the corresponding events
        //they come from a file on disk (stored as relative path)
        protected string m_strSoundMouseDown;
        protected string m_strSoundMouseUp;
        protected string m_strSoundMouseOver;
        protected string m_strSoundMouseOut;

        //this is the custom cursor used while mouse is over
        protected string m_strCursor;

        //where do we draw the picture
        protected PictPositions m_nPicturePosition;
        //the offsets on the horizontal and vertical axis of the final (adjusted) position
        protected short m_nPictureXOffset;
        protected short m_nPictureYOffset;

        //how is the background of the picture managed
        protected TranspModes m_nPictureTranspMode;

        //is the button custom drawn

        protected bool m_bButtonCustomRaised;

        //should the button move the picture when pressed, to create the 3d effect
        protected bool m_bMovePictureOnPress;

        protected short m_nButtonRaiseFactor;

        //colors to be used as back for the buttons: custom
        protected System.Drawing.Color m_colorForeDisabled;

        protected System.Drawing.Color m_colorHighlight;
        protected System.Drawing.Color m_colorShadow;  //autmatically set as the appaerance changes

        //when clicked, the WelnetorButton can go to the specified URL
        protected string m_strHyperlink;

        //how to blend the surfacew around (approximation)
        protected Smooths m_nSmoothEdges;

        //how is focus managed
        protected FocusModes m_nFocusMode;

        //this extended property can be used for user's purposes
        protected string m_strTagEx;

        protected bool m_bPictureKeepRatio;

        //the way the caption is align to the control reference frame
        protected CaptionAlign m_nTextCaptionAlignment;

        //a bit field used to manage if the caption is drawn onto multiple lines and how many
        protected short m_nCaptionWordWrapPerc;

        //number to be multiplied by the saturation factor
        protected SpecialEffectsFactors m_nSpecialEffectFactor;

        //the color for the surface of the control
        protected System.Drawing.Color m_colorContainer;

        //the color of the light which illuminates the surface's shape
        protected System.Drawing.Color m_colorLight;

        protected short m_nPictureTranspFactor;
        protected short m_nShapeHeadFactor;
        protected short m_nShapeLineFactor;
        protected short m_nSurfaceTransparentFactor;
        protected TranspZones m_nSurfaceTransparentZone;
        protected SpotlightTypes m_nSpotlightType;

        //some specific factors to activate in the drawing process
        protected bool m_bRectHardEdges;
        protected bool m_bSwapEffectsColors;

        //if set to true, the control fires Mouse.. events only if is in clickable area
        protected bool m_bClickable;
        protected bool m_bUseAntialiasing;
        protected bool m_bPictureVisible;

        //is the spotlight painted
        protected bool m_bSpotlightVisible;

        //the spotlight
        protected LightDirections m_nLightDirection;
        protected short m_nSpotlightOffsetX;
        protected short m_nSpotlightOffsetY;
        protected short m_nSpotlightResizeWidth;
        protected short m_nSpotlightResizeHeight;

        //some corner's computational factors
        protected short m_nCornerFactor;
        protected Grades m_nFlatPillowFactor;

        //the type of shadow to be applied around text if the control is transparent
        //READ: this is used except when the control is SurfaceColorMode=None
        protected ShadowModes m_nShadowMode;

        //the orientation to be applied to shape, surface and bitmap
        protected Orientations m_nOrientation;

        //the base bitmap for any Welnetor object representation in the environment
        protected Bitmap m_bmpTempButton;

        //the reference font used by ABM for each text
        protected System.Drawing.Font m_fontCaption;
        protected System.Drawing.Font m_fontLeftTop;
        protected System.Drawing.Font m_fontCenterTop;
        protected System.Drawing.Font m_fontRightTop;
        protected System.Drawing.Font m_fontLeftMiddle;
        protected System.Drawing.Font m_fontRightMiddle;
        protected System.Drawing.Font m_fontLeftBottom;
        protected System.Drawing.Font m_fontCenterBottom;
        protected System.Drawing.Font m_fontRightBottom;

        //the picture reflectivity attributes
        protected bool m_bPictureReflectivityEnabled;
        protected short m_nPictureReflectivityPerc;
        protected short m_nPictureReflectHeightPerc;

        //this list is used to draw the Welnetor object on rectangles of non visible controls .. design only
		protected ImageList m_dummyList = new System.Windows.Forms.ImageList();
		/// <summary>
		/// This is a 1 by 1 bitmap created with the control, so it exists even before any drawing
		/// takes place.
		/// </summary>
		protected Bitmap m_dummyImage = new Bitmap( 1 , 1 );

        //the all new vista look colors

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
		/// <summary>
		/// The comment gives the intended range; nothing shown here enforces it.
		/// </summary>
		protected short m_nVistaGlossySmoothFactor;                //a smoothing factor [0,50]

        //the extended colors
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

		private System.ComponentModel.Container components = null;

		#region Component Designer generated code
		
		private __Delegate_SoundDone m_delegateSoundDone;
		private __Delegate_CellClick m_delegateCellClick;
		private __Delegate_PaintDone m_delegatePaintDone;

		#endregion
	}
}
