/*
 * Tells the Windows Forms designer which of the progress bar's properties to write into generated
 * form code, using the ShouldSerialize naming convention that it finds by reflection, protected
 * methods included. Each method is matched by name to a property. All but one return false, so a
 * value set in the Properties window is not emitted, and on reload the property keeps whatever
 * value the control has after construction. BackColorContainer is the single exception and is
 * written on every save. No method reads state or depends on another, so call order does not
 * matter.
 */
namespace Welnetor
{
    using Microsoft.VisualC;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using ControlEditor;

    public partial class WelnetorProgressBar : Button
    {
        /// <summary>
        /// Returning false also makes the Properties window show Surface in regular rather than
        /// bold type, whatever it holds. Turning persistence on here should mean returning true
        /// only when the value differs from the starting one; otherwise every form carries an
        /// assignment even for the starting value.
        /// </summary>
        protected bool ShouldSerializeSurface() { return false; }
        protected bool ShouldSerializePictureTransp() { return false; }
        /// <summary>
        /// The six surface colours (Normal, MO, Internal, Focus, Disabled, Pressed) all return
        /// false. For example, setting ColorSurfaceFocus in the designer, saving, closing and
        /// reopening the form leaves no line for it, and the colour is back to its starting value.
        /// </summary>
        protected bool ShouldSerializeColorSurfaceNormal() { return false; }
        protected bool ShouldSerializeColorSurfaceMO() { return false; }
        protected bool ShouldSerializeColorSurfaceInternal() { return false; }
        protected bool ShouldSerializeColorSurfaceFocus() { return false; }
        protected bool ShouldSerializeColorSurfaceDisabled() { return false; }
        protected bool ShouldSerializeColorSurfacePressed() { return false; }
        
        /// <summary>
        /// The nine TextDescr methods (Caption plus the eight two-letter names) all return false,
        /// so no text string typed at design time is written out. Text that must persist has to be
        /// assigned in hand-written code that runs after the generated initialisation.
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
        /// Texture and the picture properties below are excluded too. Image values are therefore
        /// not written into the form's resource file or code, and each reload starts them from the
        /// control's own initial state.
        /// </summary>
        protected bool ShouldSerializeTexture() { return false; }
        /// <summary>
        /// Picture properties come in pairs, a plain name and a Boxed name. Both members of every
        /// pair return false, so no pair can end up half persisted after a save.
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
        /// The four sound events each have a plain and a Boxed method, and all eight return false.
        /// Sounds chosen at design time are therefore never written into form code.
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
        /// CursorEx and BoxedCursor both return false, so a cursor chosen in the designer is not
        /// saved.
        /// </summary>
        protected bool ShouldSerializeCursorEx() { return false; }
        protected bool ShouldSerializeBoxedCursor() { return false; }

        /// <summary>
        /// All nine font methods return false: Caption and the eight LeftTop to RightBottom names.
        /// A font changed in the Properties window is therefore shown as unchanged and dropped on
        /// save.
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
        /// The picture placement values (position, X and Y offsets, transparency mode) are not
        /// persisted. A picture nudged in the designer returns to its starting offsets after the
        /// form is reopened.
        /// </summary>
        protected bool ShouldSerializePicturePosition() { return false; }
        protected bool ShouldSerializePictureXOffset() { return false; }
        protected bool ShouldSerializePictureYOffset() { return false; }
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
        /// The numeric percentage and factor properties from here on also return false. No value
        /// typed into the grid for them reaches generated code, whether or not it lies in a range
        /// the control accepts.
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
        /// Unlike every other method here, this one returns true unconditionally. The designer
        /// therefore emits a BackColorContainer assignment on every save, even when it equals the
        /// starting value, and always shows it in bold. A colour chosen at design time survives a
        /// reload.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer() { return true; }
        protected bool ShouldSerializeClickable() { return false; }
        protected bool ShouldSerializeHyperlink() { return false; }
        /// <summary>
        /// Clickable, Hyperlink and TagEx return false. Any link target or tag entered in the
        /// designer must be set again in code to be present at run time.
        /// </summary>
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
        /// The Vista glossy, border and glow colours and their matching opacity values all return
        /// false. Colour and opacity halves are treated alike, so neither is written without the
        /// other.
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
        /// VistaLook, VistaGlossyShape and VistaGlossySmoothFactor are likewise excluded, together
        /// with the spotlight type and the reflectivity settings that follow.
        /// </summary>
        protected bool ShouldSerializeVistaLook() { return false; }
        protected bool ShouldSerializeVistaGlossyShape() { return false; }
        protected bool ShouldSerializeVistaGlossySmoothFactor() { return false; }
        protected bool ShouldSerializeSpotlightType() { return false; }
        protected bool ShouldSerializePictureReflectivityEnabled() { return false; }
        protected bool ShouldSerializePictureReflectivityPerc() { return false; }
        protected bool ShouldSerializePictureReflectHeightPerc() { return false; }
        protected bool ShouldSerializeVistaColorGlowBottom() { return false; }
        /// <summary>
        /// Eighteen Office2007 colour methods follow: six colours, each in plain, MouseOver and
        /// Pressed forms. All eighteen return false, so no state's colours are persisted.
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
        /// The Office2003 set has three colours (North, South, Border) in the same three states,
        /// making nine methods. All nine return false.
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
        /// The border width methods for the Vista, Office2007 and Office2003 looks return false, so
        /// widths set in the designer are not written.
        /// </summary>
        protected bool ShouldSerializeVistaOuterBorderWidth() { return false; }
        protected bool ShouldSerializeVistaMiddleBorderWidth() { return false; }
        protected bool ShouldSerializeVistaInnerBorderWidth() { return false; }
        protected bool ShouldSerializeOffice2007OuterBorderWidth() { return false; }
        protected bool ShouldSerializeOffice2007InnerBorderWidth() { return false; }
        /// <summary>
        /// A new method must be spelt as ShouldSerialize plus the exact property name, take no
        /// parameters and return bool. A misspelt name is ignored without error, and the designer
        /// then falls back on the property's DefaultValue attribute, or on persisting the value.
        /// </summary>
        protected bool ShouldSerializeOffice2003BorderWidth() { return false; }
    }
}
