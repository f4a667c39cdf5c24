/*
 * Keeps the Windows Forms designer from writing most of this panel's appearance and behaviour
 * properties into a form's generated code. It does this through the designer convention of a
 * method named ShouldSerialize plus a property name. When a property descriptor finds such a
 * method, it calls it instead of comparing the property's value with a default. Every method here
 * returns the constant false, except the one for BackColorContainer, which returns the constant
 * true. No method reads any field, so the answer never depends on the current value or on when the
 * designer asks. The designer finds these methods by name through reflection, so being protected
 * does not stop it from using them.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Media;
using System.Security.Permissions;
using ControlEditor;

namespace Welnetor {
	// Welnetor Panel, used as an Alternative to the default Controls.
	public partial class WelnetorPanel : System.Windows.Forms.Panel {
	
		#region "SHOULD SERIALIZE"

		/// <summary>
		/// Returning false means the designer never writes this property into the form's
		/// initialization code. A value set in the Properties window therefore lasts only while the
		/// form stays open and is gone after the form is reloaded. The Properties window also shows
		/// the property as unmodified, not bold.
		/// </summary>
		protected bool ShouldSerializeSurface() { return false; }
		protected bool ShouldSerializePictureTransp() { return false; }
		/// <summary>
		/// The surface colour methods for all six suffixes (Normal, MO, Internal, Focus, Disabled,
		/// Pressed) return false together, so no colour of any state is kept, even one that differs
		/// from the default.
		/// </summary>
		protected bool ShouldSerializeColorSurfaceNormal() { return false; }
		protected bool ShouldSerializeColorSurfaceMO() { return false; }
		protected bool ShouldSerializeColorSurfaceInternal() { return false; }
		protected bool ShouldSerializeColorSurfaceFocus() { return false; }
		protected bool ShouldSerializeColorSurfaceDisabled() { return false; }
		protected bool ShouldSerializeColorSurfacePressed() { return false; }
		/// <summary>
		/// The nine TextDescr methods here and the nine Font methods further down are kept in the
		/// same order. Both sets return false, so neither the text nor the font of any slot reaches
		/// the generated code.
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
		/// The match rests only on the method's name. If a property is renamed and its method is
		/// not, the method is silently ignored, and the property falls back to the designer's usual
		/// default-value handling, which may start writing it.
		/// </summary>
		protected bool ShouldSerializeTexture() { return false; }
		/// <summary>
		/// Each Picture method from here on has a Boxed counterpart, and both members of every pair
		/// return false, so neither form of a picture is written.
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
		/// The four sound properties and their Boxed counterparts follow the same pairing. A sound
		/// chosen in the designer is not kept in the generated code.
		/// </summary>
		protected bool ShouldSerializeSoundMouseDown() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseDown() { return false; }
		protected bool ShouldSerializeSoundMouseUp() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseUp() { return false; }
		protected bool ShouldSerializeSoundMouseOver() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseOver() { return false; }
		protected bool ShouldSerializeSoundMouseOut() { return false; }
		protected bool ShouldSerializeBoxedSoundMouseOut() { return false; }
		/// <summary>
		/// Because the result is a constant, suppression does not check whether the value differs
		/// from its default. Even a non-default cursor picked at design time is dropped.
		/// </summary>
		protected bool ShouldSerializeCursorEx() { return false; }
		protected bool ShouldSerializeBoxedCursor() { return false; }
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
		/// The picture position, both offsets and the transparency mode are also suppressed. A
		/// picture layout arranged in the designer is lost on reload unless other run-time code
		/// assigns it.
		/// </summary>
		protected bool ShouldSerializePicturePosition() { return false; }
		protected bool ShouldSerializePictureXOffset() { return false; }
		protected bool ShouldSerializePictureYOffset() { return false; }
		protected bool ShouldSerializePictureTranspMode() { return false; }
		/// <summary>
		/// A property that is not persisted still takes effect while the form is open in the
		/// designer, because the value lives in the component instance. Only writing it out to code
		/// is skipped.
		/// </summary>
		protected bool ShouldSerializeButtonCustomRaised() { return false; }
		protected bool ShouldSerializeMovePictureOnPress() { return false; }
		protected bool ShouldSerializeButtonRaiseFactor() { return false; }
		protected bool ShouldSerializeForeColorDisabled() { return false; }
		protected bool ShouldSerializeHighlightColor() { return false; }
		protected bool ShouldSerializeShadowColor() { return false; }
		protected bool ShouldSerializeSmoothEdges() { return false; }
		protected bool ShouldSerializePictureKeepRatio() { return false; }
		protected bool ShouldSerializeFocusMode() { return false; }
		protected bool ShouldSerializeCaptionWordWrapPerc() { return false; }
		protected bool ShouldSerializeSpecialEffectFactor() { return false; }
		protected bool ShouldSerializeFlatPillowFactor() { return false; }
		protected bool ShouldSerializeShadowMode() { return false; }
		protected bool ShouldSerializeOrientation() { return false; }
		protected bool ShouldSerializeTextCaptionAlignment() { return false; }
		protected bool ShouldSerializePictureVisible() { return false; }
		/// <summary>
		/// The four Spotlight offset and resize values, like the numeric factors around them, get
		/// no default comparison. A value of 0 and any other value are treated the same and both
		/// left out.
		/// </summary>
		protected bool ShouldSerializeSpotlightOffsetX() { return false; }
		protected bool ShouldSerializeSpotlightOffsetY() { return false; }
		protected bool ShouldSerializeSpotlightResizeWidth() { return false; }
		protected bool ShouldSerializeSpotlightResizeHeight() { return false; }
		protected bool ShouldSerializeCornerFactor() { return false; }
		protected bool ShouldSerializeUseAntialiasing() { return false; }
        /// <summary>
        /// This is the only method in this file that returns true. BackColorContainer is written to
        /// designer code whatever its value, even when it equals its default, so every saved form
        /// contains an assignment for it. The Properties window also always shows it as modified.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer() { return true; }
		/// <summary>
		/// Clickable, Hyperlink and TagEx get the same constant false as the drawing properties, so
		/// nothing set for them in the designer reaches the generated code.
		/// </summary>
		protected bool ShouldSerializeClickable() { return false; }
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
		/// The Vista colour and opacity methods come in Upper and Lower sets, some with Pressed,
		/// Checked or MouseOver variants. Every one returns false, so no part of the Vista
		/// configuration is carried by the designer-generated file.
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
		protected bool ShouldSerializeVistaLook() { return false; }
		protected bool ShouldSerializeVistaGlossyShape() { return false; }
		protected bool ShouldSerializeVistaGlossySmoothFactor() { return false; }
		protected bool ShouldSerializeSpotlightType() { return false; }
		protected bool ShouldSerializePictureReflectivityEnabled() { return false; }
		protected bool ShouldSerializePictureReflectivityPerc() { return false; }
		protected bool ShouldSerializePictureReflectHeightPerc() { return false; }
		protected bool ShouldSerializeVistaColorGlowBottom() { return false; }
		/// <summary>
		/// The Office2007 colours cover six positions in three states (normal, MouseOver, Pressed),
		/// 6 × 3 = 18 methods in all, and every one returns false.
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
		/// The Office2003 colours cover three positions in the same three states, 3 × 3 = 9
		/// methods, also all false.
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
        /// To persist one of these widths, there are two choices. Returning true makes the designer
        /// always write the value. Returning a comparison with the property's default writes it
        /// only when it was changed, for example only when a width no longer equals its default.
        /// </summary>
        protected bool ShouldSerializeVistaOuterBorderWidth() { return false; }
        protected bool ShouldSerializeVistaMiddleBorderWidth() { return false; }
        protected bool ShouldSerializeVistaInnerBorderWidth() { return false; }
        protected bool ShouldSerializeOffice2007OuterBorderWidth() { return false; }
        protected bool ShouldSerializeOffice2007InnerBorderWidth() { return false; }
        protected bool ShouldSerializeOffice2003BorderWidth() { return false; }

		#endregion
		
	}
}
