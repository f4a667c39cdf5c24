/*
 * Tells the Windows Forms designer which WelnetorSplitButton properties to write into generated
 * form code. The designer finds each method by reflection under the
 * ShouldSerialize-plus-property-name convention and calls it when it saves a form. A constant
 * false keeps that property's value out of the generated code, and the Properties window shows it
 * unbolded as if it were the default. BackColorContainer is the only property here that returns
 * true, so it is always written. The methods keep no state, take no arguments and need no call
 * order.
 */
namespace Welnetor
{
    using System.Windows.Forms;
    using System.Drawing.Design;

    public partial class WelnetorSplitButton : Button
    {
        #region Regioni SHOULDSERIALIZE

        /// <summary>
        /// The designer matches these methods to properties only by name. If a property is renamed
        /// and its method is not, the method no longer applies and the property falls back to
        /// normal default-value handling. A method whose name matches no property is simply never
        /// called.
        /// </summary>
        protected bool ShouldSerializeSurface() { return false; }
        protected bool ShouldSerializePictureTransp() { return false; }

        /// <summary>
        /// The surface colours for each state are never written to generated code. For example, if
        /// a developer picks a new value for ColorSurfaceNormal in the Properties window, the
        /// running form and a reopened design view both show the value the control produces on its
        /// own, not the one picked.
        /// </summary>
        protected bool ShouldSerializeColorSurfaceNormal() { return false; }
        protected bool ShouldSerializeColorSurfaceMO() { return false; }
        protected bool ShouldSerializeColorSurfaceInternal() { return false; }
        protected bool ShouldSerializeColorSurfaceFocus() { return false; }
        protected bool ShouldSerializeColorSurfaceDisabled() { return false; }
        protected bool ShouldSerializeColorSurfacePressed() { return false; }

        /// <summary>
        /// The caption and the eight positioned description texts are handled the same way. Their
        /// suffixes are matched by name only, and their text never reaches designer code.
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
        /// For image properties, false also keeps the image out of the form's resource file,
        /// because the designer only exports values it has decided to serialize. Each Boxed
        /// counterpart has its own method and must be kept in step with its paired property by
        /// hand.
        /// </summary>
        protected bool ShouldSerializeTexture() { return false; }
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
        /// Sound settings for the four mouse events, and their Boxed counterparts, are kept out of
        /// generated code, so any value picked at design time is dropped when the form is saved.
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
        /// This covers CursorEx and BoxedCursor. The inherited Cursor property is not named here,
        /// so its own designer handling is unchanged.
        /// </summary>
        protected bool ShouldSerializeCursorEx() { return false; }
        protected bool ShouldSerializeBoxedCursor() { return false; }

        /// <summary>
        /// This covers the caption font and one font for each of the eight positions around it.
        /// Like every method in this file, these return a constant, so they cannot persist a value
        /// that differs from the default.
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
        /// Picture placement, its offsets and the transparency mode are not persisted. Any layout
        /// set in the designer lasts only until the form is saved.
        /// </summary>
        protected bool ShouldSerializePicturePosition() { return false; }
        protected bool ShouldSerializePictureXOffset() { return false; }
        protected bool ShouldSerializePictureYOffset() { return false; }
        protected bool ShouldSerializePictureTranspMode() { return false; }

        /// <summary>
        /// This group covers raise, press movement, colour, edge, focus, wrap, effect, shadow and
        /// orientation settings. All of them are excluded the same way, so code that needs
        /// non-default values must set them at run time.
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

        /// <summary>
        /// TextCaptionAlignment and PictureVisible are excluded too, so for example hiding the
        /// picture in the designer leaves the reloaded control with whatever visibility the control
        /// sets itself.
        /// </summary>
        protected bool ShouldSerializeTextCaptionAlignment() { return false; }
        protected bool ShouldSerializePictureVisible() { return false; }

        /// <summary>
        /// Spotlight offsets, resize amounts, corner factor and antialiasing are grouped with
        /// BackColorContainer. Only BackColorContainer takes the opposite setting.
        /// </summary>
        protected bool ShouldSerializeSpotlightOffsetX() { return false; }
        protected bool ShouldSerializeSpotlightOffsetY() { return false; }
        protected bool ShouldSerializeSpotlightResizeWidth() { return false; }
        protected bool ShouldSerializeSpotlightResizeHeight() { return false; }
        protected bool ShouldSerializeCornerFactor() { return false; }
        protected bool ShouldSerializeUseAntialiasing() { return false; }
        /// <summary>
        /// Returning true makes the designer always emit an assignment for BackColorContainer, even
        /// when the value equals the default, and always show it bold in the Properties window.
        /// Changing this to false would drop that line from every form saved afterwards.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer() { return true; }

        /// <summary>
        /// Clickable, Hyperlink and TagEx are excluded along with the spotlight, light and
        /// transparency settings. A value stored in TagEx at design time therefore does not survive
        /// a save.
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
        /// The glossy, border, glow and checked-state colours and opacities for the Vista look each
        /// have their own method. A newly added property of this family needs a matching method
        /// here, or the designer uses its usual default-value rules for it.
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
        /// The look switch, glossy shape, smoothing, spotlight type and picture reflection settings
        /// are excluded too. For example, a reflection percentage typed in the designer is gone
        /// once the form is saved and reopened.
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
        /// The Office 2007 colours come in three sets of six, for normal, mouse-over and pressed,
        /// and every set is excluded. A new state set would need its own methods added.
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
        /// The Office 2003 north, south and border colours follow the same normal, mouse-over and
        /// pressed pattern, and return false like the Office 2007 entries.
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
        /// The border widths for all three looks are not persisted. Forms built in the designer
        /// therefore draw the borders with the control's own widths, however the Properties window
        /// was set.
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
