/*
 * Holds the appearance, sound, picture and progress-bar settings of a Button-derived control as
 * protected fields, and exposes two of them as designer properties. The SpecialEffect setter is
 * the only path here into native code. It stores the value, and only when m_bValidHandle is set
 * does it pass the window handle and the effect to Module.abmSetSpecialEffect and repaint.
 * SetSpecialEffect takes a short and goes through that same setter, so all of its checks still
 * apply. Both ShouldSerialize methods return false, so the designer writes neither property into
 * generated initialization code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Welnetor.ControlEditor;

namespace Welnetor
{
	// Design-time attributes for WelnetorProgressBar: designer, toolbox icon and component editor
	[Designer(typeof(ButtonDesigner))]
	[ToolboxBitmap(typeof(WelnetorProgressBar))]
	[Editor(typeof(WelnetorControlEditor), typeof(ComponentEditor))]
	public partial class WelnetorProgressBar : Button
	{
		/// <summary>
		/// Backing field for CellsManager. The property stores whatever reference it is given, with
		/// no null check and no copy, so the caller and the control share the same object.
		/// </summary>
		protected CellsManagerDesc m_CellsManager;

		/// <summary>
		/// Managed copy of the current effect. The SpecialEffect getter returns it without asking
		/// the module, and the setter narrows it to short when sending it to native code.
		/// </summary>
		protected SpecialEffects m_nSpecialEffect;

		/// <summary>
		/// Controls whether the SpecialEffect setter talks to the module. While it is false, a new
		/// effect is stored in the field but is not sent, and no repaint is requested.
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
		/// Used together with DesignMode to decide whether the SpecialEffect setter accepts a
		/// value. When both are false, an assignment is dropped without any error.
		/// </summary>
		protected bool m_bPuoUsare;
		private bool CustomClickableEnabledBehaviorDesigner;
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
		protected ProgressBarTypes m_nProgressBarType;
		/// <summary>
		/// Lower bound, upper bound and current position of the progress bar, kept as three
		/// separate ints with no ordering enforced by the code shown.
		/// </summary>
		protected int m_nProgressBarMin;
		protected int m_nProgressBarMax;
		protected int m_nProgressBarValue;
		protected Color m_colorProgressBar;
		protected ProgressBarFillModes m_nProgressBarFill;

		// Required by the Microsoft Windows Forms Designer
		private Container components;
		private __Delegate_SoundDone ca;
		private __Delegate_CellClick cb;
		private __Delegate_PaintDone cc;
		private __Delegate_DoubleClickEx cd;

		// Cell manager descriptor
		[Description("Manages cells applied to the button surface")]
		[Browsable(false)]
		[Category("Appearance")]
		public CellsManagerDesc CellsManager
		{
			get => m_CellsManager;
			// Unlike SpecialEffect, assigning here does not check DesignMode, does not call into
			// the module and does not repaint. Only the reference changes.
			set { m_CellsManager = value; }
		}

		/// <summary>
		/// MarshalAs U1 describes the return value as a one-byte boolean for interop. Managed
		/// callers, such as the designer's ShouldSerialize lookup by name, see an ordinary bool.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeCellsManager()
		{
			// Returning false tells the designer not to serialize CellsManager. A value set at
			// design time therefore never appears in generated code.
			return false;
		}

		// Special effect
		[Description("Sets the special effect applied to the button surface")]
		[Category("Appearance")]
		public SpecialEffects SpecialEffect
		{
			// Reads only the managed field. If the effect was set while the handle was invalid,
			// the getter returns the new value even though the module still has the old one.
			get => m_nSpecialEffect;
			set
			{
				// Outside design mode, nothing is stored unless m_bPuoUsare is true. Otherwise the
				// assignment is ignored and the getter keeps returning the previous effect.
				if (this.DesignMode || m_bPuoUsare)
				{
					m_nSpecialEffect = value;

					// Apply to DLL only when the handle is valid
					if (m_bValidHandle)
					{
						// The window handle is passed to the module as an int, and the effect is
						// narrowed to short. Enum values that do not fit in a short change when
						// narrowed.
						// The module is told about the effect by window handle. The managed field
						// and the native state agree only when this call runs, so a change made
						// while the handle is invalid exists only in m_nSpecialEffect.
						Module.abmSetSpecialEffect((int)this.Handle, (short)m_nSpecialEffect);
						// Invalidate(true) also invalidates child controls, so the whole control
						// repaints with the effect the module now holds. It runs only after the
						// native call, so the repaint cannot use the old effect.
						this.Invalidate(true);
					}
				} // Design mode, or allowed to use?
			}
		}

		/// <summary>
		/// Casting a short to SpecialEffects never throws, and the setter does no range check. An
		/// undefined number such as 99 is stored and sent to the module unchanged.
		/// </summary>
		public void SetSpecialEffect(short nEffect)
		{
			// Assigns through the property rather than the field, so the DesignMode/m_bPuoUsare
			// gate, the handle check and the repaint all still apply. Writing m_nSpecialEffect
			// directly would skip the module and leave the native state out of date.
			this.SpecialEffect = (SpecialEffects)nEffect;
		}

		/// <summary>
		/// Same one-byte boolean marshalling as ShouldSerializeCellsManager. Managed callers see an
		/// ordinary bool.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeSpecialEffect()
		{
			// False keeps SpecialEffect out of designer-generated code. An effect chosen in the
			// property grid is therefore not reapplied by that code when the form is created at
			// run time.
			return false;
		}
	}
}
