using System;
using Microsoft.VisualC;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
	[ToolboxBitmap(typeof(WelnetorPanel)), Designer(typeof(FrameDesigner)),
	Editor(typeof(WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
	public partial class WelnetorPanel : System.Windows.Forms.Panel
	{
		// Wrapping properties...
		[Category("Appearance"), Description("Manages cells applied to the button surface"), 
			Browsable(false)]
		public CellsManagerDesc CellsManager
		{
			get
			{
				return m_CellsManager;
			}

			set
			{
				// Stores the reference as given, null included, with no native update and no
				// repaint.
				this.m_CellsManager = value;
				return;
			}
		}
		
		/// <summary>
		/// Returning false keeps the designer from writing CellsManager into generated code, so the
		/// cells must be set again at run time.
		/// </summary>
		protected bool ShouldSerializeCellsManager()
		{
			return false;
		}
		
		[Category("Appearance"), Description("Sets the special effect applied to the button surface")]
		public SpecialEffects SpecialEffect
		{
			get
			{
				return m_nSpecialEffect;
			}

			set
			{
				// Changes are accepted only at design time or once m_bPuoUsare is set, so an
				// effect assigned before the control is ready to draw is silently dropped, not
				// stored for later.
				if(base.DesignMode || m_bPuoUsare)
				{
					this.m_nSpecialEffect = value;
					
					// The field is updated even without a valid handle, but the native module is
					// told only when m_bValidHandle is true; with no handle the stored value has
					// not yet reached the native side.
					if(this.m_bValidHandle)
					{
						// Reading Handle here can force creation of the window handle, which is
						// why the call sits behind the m_bValidHandle check.
						// The handle is narrowed to int and the effect to short to match the
						// native signature; an effect value outside the short range would be
						// truncated.
						Module.abmSetSpecialEffect((int)this.Handle, (short)this.m_nSpecialEffect);

						// Passing true also invalidates child controls, so panel contents are
						// repainted over the new effect.
						this.Invalidate(true);
					}
				}

				return;
			}
		}
		
		/// <summary>
		/// Takes the raw numeric code and casts it to SpecialEffects without a range check, then
		/// goes through the property setter, so the same readiness and handle rules apply.
		/// </summary>
		public void SetSpecialEffect(short nEffect)
		{
			SpecialEffect = (SpecialEffects)nEffect;
		}

		/// <summary>
		/// The effect is never serialized by the designer, so any value chosen in the designer must
		/// be restored by other means, such as the settings blob.
		/// </summary>
		protected bool ShouldSerializeSpecialEffect()
		{
			return false;
		}
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region "Data"
		/// <summary>
		/// Null until a manager is assigned; code reading CellsManager must allow for null.
		/// </summary>
		protected CellsManagerDesc	m_CellsManager = null;
		
		// *** Effetti speciali ***
		protected SpecialEffects	m_nSpecialEffect;
		// *** Flag di validità dell'handle assegnato al controllo
		protected bool				m_bValidHandle = false;
		// *** ControlStatus di cui far disegnare le facciatele
		protected int				m_nStatus = 0;
		// *** Animazione da evidenziare
		protected short				m_nActiveAnimation = 0;
		// *** Stile e struttura dei rettangoli delle facciate. Un valore superiore
		// *** a 256 identifica uno stile valido al quale regredire quando viene eliminata
		// *** l'animazione corrente
		protected short				m_nStyle = 0;
		// *** Inversione animazione
		protected bool				m_bAnimInvertPlay = false;
		// *** Frame Rate dell'animazione
		protected int				m_nAnimFramesRate = 50;
		// *** Messagio (intero) da propagare ad ogni messaggio di sound done del
		// *** runtime del controllo
		protected int				m_valSoundDoneMessage = 0;
		
		// *** Descrittori dei colori delle facciate per ogni stato del controllo
		protected SurfaceColor		m_colorSurfaceNormal   = new SurfaceColor();
		/// <summary>
		/// One descriptor per control state; each field starts with its own instance, so states
		/// never share an object unless one is assigned later.
		/// </summary>
		protected SurfaceColor		m_colorSurfaceMO	   = new SurfaceColor();
		protected SurfaceColor		m_colorSurfaceInternal = new SurfaceColor();
		protected SurfaceColor		m_colorSurfaceFocus	   = new SurfaceColor();
		protected SurfaceColor		m_colorSurfaceDisabled = new SurfaceColor();
		protected SurfaceColor		m_colorSurfacePressed  = new SurfaceColor();
	
		/// <summary>
		/// Caption plus eight edge texts named by position: left, centre and right across top,
		/// middle and bottom, with no centre-middle slot, which is the caption's.
		/// </summary>
		protected TextDescriptor	m_tdescCaption = new TextDescriptor((short)TextPositions.Caption, "", Color.Black);
		protected TextDescriptor	m_tdescLT = new TextDescriptor((short)TextPositions.LeftTop, "", Color.Black);
		protected TextDescriptor	m_tdescCT = new TextDescriptor((short)TextPositions.CenterTop, "", Color.Black);
		protected TextDescriptor	m_tdescRT = new TextDescriptor((short)TextPositions.RightTop, "", Color.Black);
		protected TextDescriptor	m_tdescLM = new TextDescriptor((short)TextPositions.LeftMiddle, "", Color.Black);
		protected TextDescriptor	m_tdescRM = new TextDescriptor((short)TextPositions.RightMiddle, "", Color.Black);
		protected TextDescriptor	m_tdescLB = new TextDescriptor((short)TextPositions.LeftBottom, "", Color.Black);
		protected TextDescriptor	m_tdescCB = new TextDescriptor((short)TextPositions.CenterBottom, "", Color.Black);
		protected TextDescriptor	m_tdescRB = new TextDescriptor((short)TextPositions.RightBottom, "", Color.Black);
	
		protected TextureDesc		m_texture = new TextureDesc();

		/// <summary>
		/// Binary payloads kept next to the matching path strings below; each starts as its own
		/// empty instance rather than null.
		/// </summary>
		protected BoxedBinary		m_bbsPicture		   = new BoxedBinary();
		protected BoxedBinary		m_bbsPictureMouseOver  = new BoxedBinary();
		protected BoxedBinary		m_bbsPicturePressed	   = new BoxedBinary();
		protected BoxedBinary		m_bbsPictureCustom	   = new BoxedBinary();
		protected BoxedBinary		m_bbsPictureDisabled   = new BoxedBinary();
		protected BoxedBinary		m_bbsPictureTexture	   = new BoxedBinary();
		protected BoxedBinary		m_bbsSoundMouseDown    = new BoxedBinary();
		protected BoxedBinary		m_bbsSoundMouseUp	   = new BoxedBinary();
		protected BoxedBinary		m_bbsSoundMouseOver    = new BoxedBinary();
		protected BoxedBinary		m_bbsSoundMouseOut	   = new BoxedBinary();
		protected BoxedBinary		m_bbsCursor			   = new BoxedBinary();
		/// <summary>
		/// Settings blob, kept apart from the picture, sound and cursor payloads.
		/// </summary>
		protected BoxedBinary		m_bbsSettings		   = new BoxedBinary();

		// *** Click control (per windowless)
		protected int				m_previousClick = 0;

		// *** Utilizzato per evitare che il controllo venga disegnato e
		// *** non risulta inizializzato...
		protected bool				m_bPuoUsare = false;
		
		#region "Proprietà"
		// *** Allineamento della pulsantiera personalizzata
		protected ContentAlignment	m_align = ContentAlignment.MiddleRight;
		
		// *** Shape
		protected Shapes			m_nShape = Shapes.Rectangle;
		
		// *** Slant
		protected Grades			m_nSlant = Grades.Medium;
		
		// *** Surface
		protected Surfaces			m_nSurface = Surfaces.HardPillow;
		
		// *** Trasparency color
		protected Color				m_colorPictureTransp = Color.White;
		
		// *** Images
		protected string			m_strPicture = "";
		/// <summary>
		/// Empty string means no file is set for that state; the paths are never null by default.
		/// </summary>
		protected string			m_strPictureMouseOver = "";
		protected string			m_strPicturePressed = "";
		protected string			m_strPictureCustom = "";
		protected string			m_strPictureTexture = "";
		protected string			m_strPictureDisabled = "";
		
		// *** Sounds
		protected string			m_strSoundMouseDown = "";
		/// <summary>
		/// One sound per mouse event, each matching a BoxedBinary payload above.
		/// </summary>
		protected string			m_strSoundMouseUp = "";
		protected string			m_strSoundMouseOver = "";
		protected string			m_strSoundMouseOut = "";

		// *** Cursor
		protected string			m_strCursor = "";

		// *** Picture offset
		protected PictPositions		m_nPicturePosition = PictPositions.CenterMiddle;
		/// <summary>
		/// Picture offsets in short units, applied together with m_nPicturePosition, which defaults
		/// to the centre.
		/// </summary>
		protected short				m_nPictureXOffset = 0;
		protected short				m_nPictureYOffset = 0;

		// *** Picture transparency mode
		protected TranspModes		m_nPictureTranspMode = TranspModes.UseLeftTopPixel;

		// *** Button raise
		protected bool				m_bButtonCustomRaised = false;
		/// <summary>
		/// Raise factor 3 is the default depth used when a custom raise is enabled.
		/// </summary>
		protected bool				m_bMovePictureOnPress = false;
		protected short				m_nButtonRaiseFactor = 3;

		// *** Disabled appearance
		protected Color m_colorForeDisabled = System.Drawing.SystemColors.ActiveCaption;
		/// <summary>
		/// Colours for drawing the disabled look.
		/// </summary>
		protected Color m_colorHighlight = Color.White;
		protected Color m_colorShadow = System.Drawing.SystemColors.ControlDark;

		// *** Hyperlink
		protected string m_strHyperlink = "";

		// *** Smoothed edges
		protected Smooths m_nSmoothEdges = Smooths.None;

		// *** Extra tag
		protected string m_strTagEx = "";

		// *** Picture keep ratio
		protected bool m_bPictureKeepRatio = false;

		// *** Focus mode
		protected FocusModes m_nFocusMode = FocusModes.Border;

		// *** Caption word wrap percent
		protected short m_nCaptionWordWrapPerc = 95;

		// *** Special effect factor
		protected SpecialEffectsFactors m_nSpecialEffectFactor = SpecialEffectsFactors.Medium;
		/// <summary>
		/// Defaults to the strongest pillow grade.
		/// </summary>
		protected Grades m_nFlatPillowFactor = Grades.VeryHigh;

		// *** Shadow mode
		protected ShadowModes m_nShadowMode = ShadowModes.Solid;
		
		// *** Orientation
		protected Orientations m_nOrientation = Orientations.All;

		// *** Caption alignment
		protected CaptionAlign m_nTextCaptionAlignment = CaptionAlign.Center;

		// *** Picture visibility
		protected bool m_bPictureVisible = true;

		// *** Spotlight
		protected short m_nSpotlightOffsetX = 5;
		/// <summary>
		/// Spotlight starts 5 units right and 5 units down from its reference point.
		/// </summary>
		protected short m_nSpotlightOffsetY = 5;

		// *** Spotlight resizing
		protected short m_nSpotlightResizeWidth = 0;
		/// <summary>
		/// A zero resize keeps the spotlight at its natural size.
		/// </summary>
		protected short m_nSpotlightResizeHeight = 0;

		// *** Corner factor
		protected short m_nCornerFactor = 100;

		// *** Anatialiasing
		protected bool m_bUseAntialiasing = false;

		// *** Container color
		protected Color m_colorContainer = System.Drawing.SystemColors.Control;
		
		// *** Clickable
		protected bool m_bClickable = true;
		
		// *** Light direction
		protected LightDirections m_nLightDirection = LightDirections.NorthWest;
		
		// *** Light color
		protected Color m_colorLight = Color.White;

		// *** Spotlight visibilty
		protected bool m_bSpotlightVisible = true;

		// *** Picture transparency factor
		protected short m_nPictureTranspFactor = 50;
		
		// *** Shape head
		protected short m_nShapeHeadFactor = 100;
		
		// *** Shape line
		protected short m_nShapeLineFactor = 100;

		// *** Transparency for SurfaceUC to 100% control mode
		protected short m_nSurfaceTransparentFactor = 50;

		// *** Rect hard edges
		protected bool m_bRectHardEdges = false;

		// *** Swap colors in effects
		protected bool m_bSwapEffectsColors = false;

		// *** Surface transparency zone
		protected TranspZones m_nSurfaceTransparentZone = TranspZones.WholeButton;
		#endregion

		#region "Extra fonts"
		/// <summary>
		/// Every font field starts as the shared Control.DefaultFont instance; disposing one of
		/// these fields would dispose the shared default font.
		/// </summary>
		protected System.Drawing.Font m_fontCaption = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontLeftTop = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontCenterTop = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontRightTop = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontLeftMiddle = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontRightMiddle = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontLeftBottom = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontCenterBottom = System.Windows.Forms.Control.DefaultFont;
		protected System.Drawing.Font m_fontRightBottom = System.Windows.Forms.Control.DefaultFont;
		#endregion

		// *** Dummy image list for control systems that don't allow creation
		// *** with cribbed references...
		protected ImageList			m_dummyList = new ImageList();

		// *** Dummy image to use in draw operations to avoid null reference
		// *** exceptions
		protected Bitmap			m_dummyImage = new Bitmap(2, 2);

		#region "Vista colors"
		// *** Gradient color 1 in glossy gradient effect
		protected Color m_colorVistaGlossyEffectUpper = Color.FromArgb(255, 176, 220, 247);

		// *** Opacity for gradient color 1 in glossy gradient effect
		protected short m_nVistaOpacityGlossyEffectUpper = 85;

		// *** Gradient color 2 in glossy gradient effect
		protected Color m_colorVistaGlossyEffectLower = Color.FromArgb(141, 169, 232);

		// *** Opacity for gradient color 2 in glossy gradient effect
		protected short m_nVistaOpacityGlossyEffectLower = 50;

		// *** Outer border color
		protected Color m_colorVistaOuterBorder = Color.FromArgb(255, 43, 101, 182);

		// *** Inner border color
		protected Color m_colorVistaInnerBorder = Color.FromArgb(209, 242, 252);

		// *** Inner border color, pressed
		protected Color m_colorVistaInnerBorderPressed = Color.FromArgb(57, 109, 176);

		// *** Middle border color
		protected Color m_colorVistaMiddleBorder = Color.FromArgb(103, 160, 223);

		// *** Gradient color 1 in glossy gradient effect, emphasized
		protected Color m_colorVistaGlossyEmphUpper = Color.FromArgb(255, 176, 220, 247);

		// *** Opacity for gradient color 1 in glossy gradient effect, emphasized
		protected short m_nVistaOpacityGlossyEmphUpper = 85;

		// *** Gradient color 2 in glossy gradient effect, emphasized
		protected Color m_colorVistaGlossyEmphLower = Color.FromArgb(141, 169, 232);

		// *** Opacity for gradient color 2 in glossy gradient effect, emphasized
		protected short m_nVistaOpacityGlossyEmphLower = 50;

		// *** Gradient color 1 in glossy gradient effect, emphasized, pressed
		protected Color m_colorVistaGlossyEmphUpperPressed = Color.FromArgb(50, 171, 212, 250);

		// *** Opacity for gradient color 1 in glossy gradient effect, emphasized, pressed
		protected short m_nVistaOpacityGlossyEmphUpperPressed = 40;

		// *** Gradient color 2 in glossy gradient effect, emphasized, pressed
		protected Color m_colorVistaGlossyEmphLowerPressed = Color.FromArgb(50, 243, 219, 161);

		// *** Opacity for gradient color 2 in glossy gradient effect, emphasized, , pressedd
		protected short m_nVistaOpacityGlossyEmphLowerPressed = 30;

		// *** Glow color background
		protected Color m_colorVistaGlowBack = Color.FromArgb(141, 208, 254);

		// *** Glow color
		protected Color m_colorVistaGlow = Color.White;
		
		// *** Glow color, checked
		protected Color m_colorVistaGlowChecked = Color.FromArgb(41, 249, 210, 77);
		
		// *** Glow color, checked and mouse over
		protected Color m_colorVistaGlowCheckedMouseOver = Color.FromArgb(41, 255, 220, 89);

		// *** Gradient color 1 in glossy gradient effect, checked
		protected Color m_colorVistaGlossyChecked = Color.FromArgb(105, 249, 210, 77);

		// *** Gradient color 2 in glossy gradient effect, checked and mouse over
		protected Color m_colorVistaGlossyCheckedMouseOver = Color.FromArgb(105, 255, 220, 89);

		// *** Vista glossy/glossy emph zones look
		protected VistaLooks m_nVistaLook = VistaLooks.LookStandard;

		// *** Shape of glossy area in Vista look
		protected VistaGlossyShapes m_nVistaGlossyShape = VistaGlossyShapes.GlossyShapeEllipseLarge;

		// *** Smooth factor for glossy area in Vista look
		protected short m_nVistaGlossySmoothFactor = 40;

		// *** Spotlight type
		protected SpotlightTypes m_nSpotlightType = SpotlightTypes.Radial;

		// *** Picture reflectivity
		protected bool m_bPictureReflectivityEnabled = false;
		/// <summary>
		/// Reflection strength 50 percent and reflected height 80 percent of the picture; used only
		/// when reflectivity is enabled.
		/// </summary>
		protected short m_nPictureReflectivityPerc = 50;
		protected short m_nPictureReflectHeightPerc = 80;

		// *** Bottom colour for glow effect
		protected Color m_colorVistaGlowBottom = Color.FromArgb(41, 165, 205, 255);
		
		// *** Modes for Office 2007 look
		protected Color m_colorOffice2007InnerBorder			= Color.FromArgb(212, 227, 242);
		/// <summary>
		/// Office 2007 look: two borders plus a north and a south gradient, each with a top and a
		/// bottom colour, repeated for normal, mouse-over and pressed states.
		/// </summary>
		protected Color m_colorOffice2007OuterBorder			= Color.FromArgb(100, 149, 213);
		protected Color m_colorOffice2007NorthTop				= Color.FromArgb(227, 239, 254);
		protected Color m_colorOffice2007NorthBottom			= Color.FromArgb(175, 210, 249);
		protected Color m_colorOffice2007SouthTop				= Color.FromArgb(162, 199, 243);
		protected Color m_colorOffice2007SouthBottom			= Color.FromArgb(199, 226, 253);
		
		/// <summary>
		/// Mouse-over set, same six roles as the normal set above.
		/// </summary>
		protected Color m_colorOffice2007InnerBorderMouseOver	= Color.FromArgb(251, 233, 167);
		protected Color m_colorOffice2007OuterBorderMouseOver	= Color.FromArgb(242, 148, 0);
		protected Color m_colorOffice2007NorthTopMouseOver		= Color.FromArgb(255, 246, 213);
		protected Color m_colorOffice2007NorthBottomMouseOver	= Color.FromArgb(255, 226, 127);
		protected Color m_colorOffice2007SouthTopMouseOver		= Color.FromArgb(254, 200, 64);
		protected Color m_colorOffice2007SouthBottomMouseOver	= Color.FromArgb(255, 245, 205);
		
		/// <summary>
		/// Pressed set; the inner border matches the normal state, so only the other five colours
		/// change on press.
		/// </summary>
		protected Color m_colorOffice2007InnerBorderPressed		= Color.FromArgb(212, 227, 242);
		protected Color m_colorOffice2007OuterBorderPressed		= Color.FromArgb(27, 77, 161);
		protected Color m_colorOffice2007NorthTopPressed		= Color.FromArgb(183, 212, 253);
		protected Color m_colorOffice2007NorthBottomPressed		= Color.FromArgb(88, 144, 221);
		protected Color m_colorOffice2007SouthTopPressed		= Color.FromArgb(147, 194, 244);
		protected Color m_colorOffice2007SouthBottomPressed		= Color.FromArgb(158, 197, 238);
		
		// *** Colors for Office 2003 look
		protected Color m_colorOffice2003North					= Color.FromArgb(255, 253, 251);
		/// <summary>
		/// Office 2003 look: a two-colour gradient plus border per state; in the pressed set only
		/// the names differ, as its values equal the normal state.
		/// </summary>
		protected Color m_colorOffice2003South					= Color.FromArgb(232, 230, 226);
		protected Color m_colorOffice2003Border					= Color.Black;
		
		/// <summary>
		/// The mouse-over state changes only the south colour.
		/// </summary>
		protected Color m_colorOffice2003NorthMouseOver			= Color.FromArgb(255, 253, 251);
		protected Color m_colorOffice2003SouthMouseOver			= Color.FromArgb(255, 240, 207);
		protected Color m_colorOffice2003BorderMouseOver		= Color.Black;

		/// <summary>
		/// These pressed values are the same as the normal ones.
		/// </summary>
		protected Color m_colorOffice2003NorthPressed			= Color.FromArgb(255, 253, 251);
		protected Color m_colorOffice2003SouthPressed			= Color.FromArgb(232, 230, 226);
		protected Color m_colorOffice2003BorderPressed			= Color.Black;

		// *** Vista button border sizes
		protected short m_nVistaOuterBorderWidth = 2;
		/// <summary>
		/// Vista borders draw outer, middle and inner rings; with the defaults 2 + 1 + 1 = 4 pixels
		/// of border on each side.
		/// </summary>
		protected short m_nVistaMiddleBorderWidth = 1;
		protected short m_nVistaInnerBorderWidth = 1;
		
		// *** Office 2007 button border sizes
		protected short m_nOffice2007OuterBorderWidth = 1;
		/// <summary>
		/// Office 2007 uses two rings, 1 + 1 = 2 pixels by default.
		/// </summary>
		protected short m_nOffice2007InnerBorderWidth = 1;
		
		// *** Office 2003 border width
		protected short m_nOffice2003BorderWidth = 1;

		// *** Temporary bitmap for rendering control
		protected System.Drawing.Bitmap m_bmpTempButton;
		#endregion

		/// <summary>
		/// False by default, so the frame is drawn unless this is set.
		/// </summary>
		protected bool m_bHollowFrame = false;

		// *** Eventi
		private __Delegate_SoundDone be;
		private __Delegate_CellClick bf;
		private __Delegate_PaintDone bg;
		#endregion
	}
}
