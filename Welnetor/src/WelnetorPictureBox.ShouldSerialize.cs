/*
 * Tells the Windows Forms designer which properties of this Label-derived control to write into
 * generated form code. The designer and property grid find each parameterless bool method named
 * ShouldSerialize followed by a property name through reflection, and call it instead of comparing
 * the property's value with a default. Every method here returns a constant, so the answer never
 * depends on the current value. All of them return false except ShouldSerializeBackColorContainer,
 * which returns true. The methods share no state and may be called in any order, any number of
 * times.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Timers;

namespace Welnetor
{
    public partial class WelnetorPictureBox: System.Windows.Forms.Label {

		/// <summary>
		/// Returning false keeps the designer from emitting an assignment for Surface in
		/// InitializeComponent, so a value picked at design time is not kept once the form is
		/// reloaded; the control's own initial value applies instead.
		/// </summary>
		protected bool ShouldSerializeSurface() { return false; }
		/// <summary>
		/// The lookup matches by exact name, so renaming a property without renaming its method
		/// here makes the designer fall back to its default rule, and it may start persisting that
		/// property again.
		/// </summary>
		protected bool ShouldSerializePictureTransp() { return false; }


		/// <summary>
		/// The surface colors for the normal, mouse-over, internal, focus, disabled and pressed
		/// states are all excluded, so none of them can be persisted apart from the others.
		/// </summary>
		protected bool ShouldSerializeColorSurfaceNormal() { return false; }
		protected bool ShouldSerializeColorSurfaceMO() { return false; }
		protected bool ShouldSerializeColorSurfaceInternal() { return false; }
		protected bool ShouldSerializeColorSurfaceFocus() { return false; }
		protected bool ShouldSerializeColorSurfaceDisabled() { return false; }
		protected bool ShouldSerializeColorSurfacePressed() { return false; }

		/// <summary>
		/// One method per text slot, the caption plus eight positional descriptions, each kept out
		/// of generated code under its own name.
		/// </summary>
		protected bool ShouldSerializeTextDescrCaption() { return false; }
		protected bool ShouldSerializeTextDescrLT() { return false; }
		protected bool ShouldSerializeTextDescrCT() { return false; }
		protected bool ShouldSerializeTextDescrRT() { return false; }
		protected bool ShouldSerializeTextDescrLM() { return false; }
		protected bool ShouldSerializeTextDescrRM() { return false; }
		protected bool ShouldSerializeTextDescrLB() { return false; }
		protected bool ShouldSerializeTextDescrCB() { return false; }
		protected bool ShouldSerializeTextDescrRB() { return false; }
		/// <summary>
		/// Texture and the PictureTexture pair further down are separate properties, each with its
		/// own method, so suppressing one does not cover the other.
		/// </summary>
		protected bool ShouldSerializeTexture() { return false; }
		
		/// <summary>
		/// Each picture property and its Boxed counterpart are suppressed together, so neither form
		/// of the same image reaches generated code.
		/// </summary>
		protected bool ShouldSerializePicture() { return false; }
		protected bool ShouldSerializeBoxedPicture() { return false; }
		protected bool ShouldSerializePictureMouseOver() { return false; }
		protected bool ShouldSerializeBoxedPictureMouseOver() { return false; }
		protected bool ShouldSerializePicturePressed() { return false; }
		protected bool ShouldSerializeBoxedPicturePressed() { return false; }

		protected bool ShouldSerializePictureCustom() { return false; }
		protected bool ShouldSerializeBoxedPictureCustom() { return false; }

		protected bool ShouldSerializePictureTexture() { return false; }
		protected bool ShouldSerializeBoxedPictureTexture() { return false; }

		protected bool ShouldSerializePictureDisabled() { return false; }
		protected bool ShouldSerializeBoxedPictureDisabled() { return false; }

		/// <summary>
		/// The sound pairs for mouse down, up, over and out follow the same pairing, as do CursorEx
		/// and BoxedCursor below.
		/// </summary>
		protected bool ShouldSerializeSoundMouseDown() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseDown() { return false; }
		protected bool ShouldSerializeSoundMouseUp() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseUp() { return false; }
		protected bool ShouldSerializeSoundMouseOver() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseOver() { return false; }
		protected bool ShouldSerializeSoundMouseOut() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseOut() { return false; }
		protected bool ShouldSerializeCursorEx() { return false; }
		protected bool ShouldSerializeBoxedCursor() { return false; }
		
		/// <summary>
		/// These nine font properties mirror the caption and eight text positions above, and all of
		/// them are excluded.
		/// </summary>
		protected bool ShouldSerializeFontCaption() { return false; }
		protected bool ShouldSerializeFontLeftTop() { return false; }
		protected bool ShouldSerializeFontCenterTop() { return false; }
		protected bool ShouldSerializeFontRightTop() { return false; }
		protected bool ShouldSerializeFontLeftMiddle() { return false; }
		protected bool ShouldSerializeFontRightMiddle() { return false; }
		protected bool ShouldSerializeFontLeftBottom() { return false; }
		protected bool ShouldSerializeFontCenterBottom() { return false; }
		protected bool ShouldSerializeFontRightBottom() { return false; }
		
		/// <summary>
		/// Picture placement and offsets are not persisted, so at run time the picture position
		/// comes from the control's own defaults unless it is set in code.
		/// </summary>
		protected bool ShouldSerializePicturePosition() { return false; }
		protected bool ShouldSerializePictureXOffset() { return false; }
		protected bool ShouldSerializePictureYOffset() { return false; }

		/// <summary>
		/// The style flags and numeric factors in this run also return false; no range check
		/// happens here because the method never reads the value.
		/// </summary>
		protected bool ShouldSerializePictureTranspMode() { return false; }
		protected bool ShouldSerializeButtonCustomRaised() { return false; }
		protected bool ShouldSerializeMovePictureOnPress() { return false; }
		protected bool ShouldSerializeButtonRaiseFactor() { return false; }
		protected bool ShouldSerializeForeColorDisabled() { return false; }
		protected bool ShouldSerializeHighlightColor() { return false; }
		protected bool ShouldSerializeShadowColor() { return false; }
		protected bool ShouldSerializeSmoothEdges() { return false; }
		protected bool ShouldSerializePictureKeepRatio() { return false; }
		protected bool ShouldSerializeFocusMode() { return false; }
		/// <summary>
		/// Example: after CaptionWordWrapPerc is changed in the property grid, the grid calls this
		/// method, gets false, and shows the entry in regular rather than bold type, as if
		/// unchanged.
		/// </summary>
		protected bool ShouldSerializeCaptionWordWrapPerc() { return false; }
		protected bool ShouldSerializeSpecialEffectFactor() { return false; }
		protected bool ShouldSerializeFlatPillowFactor() { return false; }
		protected bool ShouldSerializeShadowMode() { return false; }
		protected bool ShouldSerializeOrientation() { return false; }
		protected bool ShouldSerializeTextCaptionAlignment() { return false; }
		protected bool ShouldSerializePictureVisible() { return false; }
		protected bool ShouldSerializeSpotlightOffsetX() { return false; }
		protected bool ShouldSerializeSpotlightOffsetY() { return false; }
		protected bool ShouldSerializeSpotlightResizeWidth() { return false; }
		protected bool ShouldSerializeSpotlightResizeHeight() { return false; }
		protected bool ShouldSerializeCornerFactor() { return false; }
		protected bool ShouldSerializeUseAntialiasing() { return false; }
		/// <summary>
		/// This is the only method returning true, so BackColorContainer is written into generated
		/// code for every instance, even when its value matches the default, and the property grid
		/// always shows it in bold.
		/// </summary>
		protected bool ShouldSerializeBackColorContainer() { return true; }
		/// <summary>
		/// Clickable and the entries below return false again, leaving BackColorContainer as the
		/// single persisted property in this file.
		/// </summary>
		protected bool ShouldSerializeClickable() { return false; }

		/// <summary>
		/// Hyperlink and TagEx are not persisted, so a link or tag entered in the designer must be
		/// assigned again in code to survive a reload.
		/// </summary>
		protected bool ShouldSerializeHyperlink() { return false; }
		protected bool ShouldSerializeTagEx() { return false; }
		protected bool ShouldSerializeSpotlightColor() { return false; }
		protected bool ShouldSerializeLightDirection() { return false; }
		protected bool ShouldSerializeSpotlightVisible() { return false; }
		protected bool ShouldSerializePictureTranspFactor() { return false; }
		protected bool ShouldSerializeShapeHeadFactor() { return false; }
		protected bool ShouldSerializeShapeLineFactor() { return false; }
		protected bool ShouldSerializeSurfaceTransparentFactor() { return false; }
		protected bool ShouldSerializeRectHardEdges() { return false; }
		protected bool ShouldSerializeSwapEffectsColors() { return false; }
		protected bool ShouldSerializeSurfaceTransparentZone() { return false; }

		/// <summary>
		/// The glossy-style colors and opacities, including their pressed and checked variants, are
		/// all excluded, with one method per property.
		/// </summary>
		protected bool ShouldSerializeVistaColorGlossyEffectUpper() { return false; }
		protected bool ShouldSerializeVistaOpacityGlossyEffectUpper() { return false; }
		protected bool ShouldSerializeVistaColorGlossyEffectLower() { return false; }
		protected bool ShouldSerializeVistaOpacityGlossyEffectLower() { return false; }
		protected bool ShouldSerializeVistaColorOuterBorder() { return false; }
		protected bool ShouldSerializeVistaColorInnerBorder() { return false; }
		protected bool ShouldSerializeVistaColorInnerBorderPressed() { return false; }
		protected bool ShouldSerializeVistaColorMiddleBorder() { return false; }
		protected bool ShouldSerializeVistaColorGlossyEmphUpper() { return false; }
		protected bool ShouldSerializeVistaOpacityGlossyEmphUpper() { return false; }
		protected bool ShouldSerializeVistaColorGlossyEmphLower() { return false; }
		protected bool ShouldSerializeVistaOpacityGlossyEmphLower() { return false; }
		protected bool ShouldSerializeVistaColorGlossyEmphUpperPressed() { return false; }
		protected bool ShouldSerializeVistaOpacityGlossyEmphUpperPressed() { return false; }
		protected bool ShouldSerializeVistaColorGlossyEmphLowerPressed() { return false; }
		protected bool ShouldSerializeVistaOpacityGlossyEmphLowerPressed() { return false; }
		protected bool ShouldSerializeVistaColorGlowBack() { return false; }
		protected bool ShouldSerializeVistaColorGlow() { return false; }
		protected bool ShouldSerializeVistaColorGlowChecked() { return false; }
		protected bool ShouldSerializeVistaColorGlowCheckedMouseOver() { return false; }
		protected bool ShouldSerializeVistaColorBackgroundChecked() { return false; }
		protected bool ShouldSerializeVistaColorBackgroundCheckedMouseOver() { return false; }
		/// <summary>
		/// The shape and smoothing settings for the glossy style are kept out of generated code as
		/// well.
		/// </summary>
		protected bool ShouldSerializeVistaLook() { return false; }
		protected bool ShouldSerializeVistaGlossyShape() { return false; }
		protected bool ShouldSerializeVistaGlossySmoothFactor() { return false; }
		protected bool ShouldSerializeSpotlightType() { return false; }
		/// <summary>
		/// The three reflection settings are suppressed together, so a picture reflection
		/// configured in the designer is not restored on reload.
		/// </summary>
		protected bool ShouldSerializePictureReflectivityEnabled() { return false; }
		protected bool ShouldSerializePictureReflectivityPerc() { return false; }
		protected bool ShouldSerializePictureReflectHeightPerc() { return false; }
		protected bool ShouldSerializeVistaColorGlowBottom() { return false; }

		/// <summary>
		/// The Office2007 border colors and north/south gradient colors are listed per state
		/// (normal, then mouse-over, then pressed), and each one returns false.
		/// </summary>
		protected bool ShouldSerializeOffice2007ColorInnerBorder() { return false; }
		protected bool ShouldSerializeOffice2007ColorOuterBorder() { return false; }
		protected bool ShouldSerializeOffice2007ColorNorthTop() { return false; }
		protected bool ShouldSerializeOffice2007ColorNorthBottom() { return false; }
		protected bool ShouldSerializeOffice2007ColorSouthTop() { return false; }
		protected bool ShouldSerializeOffice2007ColorSouthBottom() { return false; }
		protected bool ShouldSerializeOffice2007ColorInnerBorderMouseOver() { return false; }
		protected bool ShouldSerializeOffice2007ColorOuterBorderMouseOver() { return false; }
		protected bool ShouldSerializeOffice2007ColorNorthTopMouseOver() { return false; }
		protected bool ShouldSerializeOffice2007ColorNorthBottomMouseOver() { return false; }
		protected bool ShouldSerializeOffice2007ColorSouthTopMouseOver() { return false; }
		protected bool ShouldSerializeOffice2007ColorSouthBottomMouseOver() { return false; }
		protected bool ShouldSerializeOffice2007ColorInnerBorderPressed() { return false; }
		protected bool ShouldSerializeOffice2007ColorOuterBorderPressed() { return false; }
		protected bool ShouldSerializeOffice2007ColorNorthTopPressed() { return false; }
		protected bool ShouldSerializeOffice2007ColorNorthBottomPressed() { return false; }
		protected bool ShouldSerializeOffice2007ColorSouthTopPressed() { return false; }
		protected bool ShouldSerializeOffice2007ColorSouthBottomPressed() { return false; }

		/// <summary>
		/// The Office2003 north, south and border colors follow the same normal, mouse-over,
		/// pressed order.
		/// </summary>
		protected bool ShouldSerializeOffice2003ColorNorth() { return false; }
		protected bool ShouldSerializeOffice2003ColorSouth() { return false; }
		protected bool ShouldSerializeOffice2003ColorBorder() { return false; }
		protected bool ShouldSerializeOffice2003ColorNorthMouseOver() { return false; }
		protected bool ShouldSerializeOffice2003ColorSouthMouseOver() { return false; }
		protected bool ShouldSerializeOffice2003ColorBorderMouseOver() { return false; }
		protected bool ShouldSerializeOffice2003ColorNorthPressed() { return false; }
		protected bool ShouldSerializeOffice2003ColorSouthPressed() { return false; }
		protected bool ShouldSerializeOffice2003ColorBorderPressed() { return false; }
		/// <summary>
		/// The border widths for each style are excluded too, so the widths come from the control's
		/// own defaults unless they are assigned in code.
		/// </summary>
		protected bool ShouldSerializeVistaOuterBorderWidth() { return false; }
		protected bool ShouldSerializeVistaMiddleBorderWidth() { return false; }
		protected bool ShouldSerializeVistaInnerBorderWidth() { return false; }
		protected bool ShouldSerializeOffice2007OuterBorderWidth() { return false; }
		protected bool ShouldSerializeOffice2007InnerBorderWidth() { return false; }
		/// <summary>
		/// To persist another property, add a method here that returns true, or leave its method
		/// out so the designer's default rule decides.
		/// </summary>
		protected bool ShouldSerializeOffice2003BorderWidth() { return false; }
    }
}
