/*
 * Tells the Windows Forms designer, one property at a time, whether the check box's current value
 * should be written into the form's generated designer code. The designer's serializer finds each
 * method by its name, ShouldSerialize followed by a property name, and calls it through reflection
 * before persisting that property. The methods are reached this way rather than through ordinary
 * calls, so each name must match its property exactly. Every method returns a constant, so no
 * answer depends on the property's current value. ShouldSerializeBackColorContainer returns true
 * and all the others return false, so BackColorContainer is the only property here that the
 * designer always persists.
 */
using Welnetor;

namespace Welnetor
{
    public partial class WelnetorCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// A false result means the designer writes no assignment for Slant. For example, if Slant
        /// is changed in the Properties window, no line setting it is generated, and reopening the
        /// form rebuilds the control with the value the control starts with. Every method below
        /// that returns false behaves the same way for its own property.
        /// </summary>
        protected bool ShouldSerializeSlant()
        {
            return false;
        }

        /// <summary>
        /// The Properties window uses the same answer to choose its display: a false result shows
        /// Surface in regular type rather than bold, as if it were unchanged, whatever value it
        /// actually holds.
        /// </summary>
        protected bool ShouldSerializeSurface()
        {
            return false;
        }

        /// <summary>
        /// The result is a fixed constant and never looks at the property's value. This differs
        /// from the usual pattern of comparing against a default, and means there is no value of
        /// PictureTransp for which this starts returning true.
        /// </summary>
        protected bool ShouldSerializePictureTransp()
        {
            return false;

        }

        /// <summary>
        /// Each surface colour method from here through ShouldSerializeColorSurfacePressed is named
        /// for a state of the control, such as MO, Focus or Disabled. All of them return false, so
        /// none of these per-state colours is stored in designer code.
        /// </summary>
        protected bool ShouldSerializeColorSurfaceNormal()
        {
            return false;

        }

        protected bool ShouldSerializeColorSurfaceMO()
        {
            return false;

        }

        protected bool ShouldSerializeColorSurfaceInternal()
        {
            return false;

        }

        protected bool ShouldSerializeColorSurfaceFocus()
        {
            return false;

        }

        protected bool ShouldSerializeColorSurfaceDisabled()
        {
            return false;

        }

        protected bool ShouldSerializeColorSurfacePressed()
        {
            return false;

        }

        /// <summary>
        /// If a TextDescr property is renamed and its method here is not, the link breaks without
        /// any compile error. The designer then finds no method for that property and falls back to
        /// its default rules for deciding whether to persist it.
        /// </summary>
        protected bool ShouldSerializeTextDescrCaption()
        {
            return false;

        }

        /// <summary>
        /// The TextDescr suffixes LT through RB are used exactly as named in the property list.
        /// Each of them returns false, like the caption entry above.
        /// </summary>
        protected bool ShouldSerializeTextDescrLT()
        {
            return false;

        }

        protected bool ShouldSerializeTextDescrCT()
        {
            return false;

        }

        protected bool ShouldSerializeTextDescrRT()
        {
            return false;

        }

        protected bool ShouldSerializeTextDescrLM()
        {
            return false;

        }

        protected bool ShouldSerializeTextDescrRM()
        {
            return false;

        }

        protected bool ShouldSerializeTextDescrLB()
        {
            return false;

        }

        protected bool ShouldSerializeTextDescrCB()
        {
            return false;

        }
        protected bool ShouldSerializeTextDescrRB()
        {
            return false;

        }

        /// <summary>
        /// Texture is kept out of designer code in the same way as the picture properties that
        /// follow.
        /// </summary>
        protected bool ShouldSerializeTexture()
        {
            return false;
        }

        /// <summary>
        /// Each plain picture name from here through ShouldSerializeBoxedPictureDisabled has a
        /// Boxed-prefixed partner. Both members of every pair return false, so neither form of the
        /// value reaches designer code.
        /// </summary>
        protected bool ShouldSerializePicture()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedPicture()
        {
            return false;
        }

        protected bool ShouldSerializePictureMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedPictureMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializePicturePressed()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedPicturePressed()
        {
            return false;
        }

        protected bool ShouldSerializePictureCustom()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedPictureCustom()
        {
            return false;
        }

        /// <summary>
        /// The texture-related picture pair follows the same rule as the other pairs: both return
        /// false.
        /// </summary>
        protected bool ShouldSerializePictureTexture()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedPictureTexture()
        {
            return false;
        }

        protected bool ShouldSerializePictureDisabled()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedPictureDisabled()
        {
            return false;
        }

        /// <summary>
        /// The sound properties also come in plain and Boxed-prefixed pairs for mouse down, up,
        /// over and out. Every one of them returns false.
        /// </summary>
        protected bool ShouldSerializeSoundMouseDown()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedSoundMouseDown()
        {
            return false;
        }

        protected bool ShouldSerializeSoundMouseUp()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedSoundMouseUp()
        {
            return false;
        }

        protected bool ShouldSerializeSoundMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedSoundMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeSoundMouseOut()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedSoundMouseOut()
        {
            return false;
        }

        /// <summary>
        /// This method is paired with ShouldSerializeBoxedCursor below even though the names
        /// differ: the plain one ends in Ex and the Boxed one does not. Each method must still
        /// match its own property name exactly.
        /// </summary>
        protected bool ShouldSerializeCursorEx()
        {
            return false;
        }

        protected bool ShouldSerializeBoxedCursor()
        {
            return false;
        }

        /// <summary>
        /// The caption font and the position-named fonts from LeftTop through RightBottom are all
        /// excluded from serialization.
        /// </summary>
        protected bool ShouldSerializeFontCaption()
        {
            return false;
        }

        protected bool ShouldSerializeFontLeftTop()
        {
            return false;
        }

        protected bool ShouldSerializeFontCenterTop()
        {
            return false;
        }

        protected bool ShouldSerializeFontRightTop()
        {
            return false;
        }

        protected bool ShouldSerializeFontLeftMiddle()
        {
            return false;
        }

        protected bool ShouldSerializeFontRightMiddle()
        {
            return false;
        }

        protected bool ShouldSerializeFontLeftBottom()
        {
            return false;
        }

        protected bool ShouldSerializeFontCenterBottom()
        {
            return false;
        }

        protected bool ShouldSerializeFontRightBottom()
        {
            return false;
        }

        /// <summary>
        /// The picture placement settings (position, X and Y offsets, and transparency mode) return
        /// false, so designer code never fixes where the picture sits.
        /// </summary>
        protected bool ShouldSerializePicturePosition()
        {
            return false;
        }

        protected bool ShouldSerializePictureXOffset()
        {
            return false;
        }

        protected bool ShouldSerializePictureYOffset()
        {
            return false;
        }

        protected bool ShouldSerializePictureTranspMode()
        {
            return false;
        }

        /// <summary>
        /// The raised-look and press-behaviour settings return false, like the other appearance
        /// settings in this file.
        /// </summary>
        protected bool ShouldSerializeButtonCustomRaised()
        {
            return false;
        }

        protected bool ShouldSerializeMovePictureOnPress()
        {
            return false;
        }

        protected bool ShouldSerializeButtonRaiseFactor()
        {
            return false;
        }

        /// <summary>
        /// The disabled foreground, highlight and shadow colours are not persisted. None of them
        /// touches the inherited ForeColor, which has no method in this file.
        /// </summary>
        protected bool ShouldSerializeForeColorDisabled()
        {
            return false;
        }

        protected bool ShouldSerializeHighlightColor()
        {
            return false;
        }

        protected bool ShouldSerializeShadowColor()
        {
            return false;
        }

        protected bool ShouldSerializeSmoothEdges()
        {
            return false;
        }

        protected bool ShouldSerializePictureKeepRatio()
        {
            return false;
        }

        protected bool ShouldSerializeFocusMode()
        {
            return false;
        }

        /// <summary>
        /// Numeric settings such as CaptionWordWrapPerc and the Factor properties are never
        /// written, so designer code holds no literal values for them.
        /// </summary>
        protected bool ShouldSerializeCaptionWordWrapPerc()
        {
            return false;
        }

        protected bool ShouldSerializeSpecialEffectFactor()
        {
            return false;
        }

        protected bool ShouldSerializeFlatPillowFactor()
        {
            return false;
        }


        /// <summary>
        /// Shadow mode, orientation, caption alignment and picture visibility follow the same
        /// constant false rule.
        /// </summary>
        protected bool ShouldSerializeShadowMode()
        {
            return false;
        }

        protected bool ShouldSerializeOrientation()
        {
            return false;
        }

        protected bool ShouldSerializeTextCaptionAlignment()
        {
            return false;
        }

        protected bool ShouldSerializePictureVisible()
        {
            return false;
        }

        /// <summary>
        /// The spotlight offset and resize settings, and the corner and antialiasing settings after
        /// them, all return false.
        /// </summary>
        protected bool ShouldSerializeSpotlightOffsetX()
        {
            return false;
        }

        protected bool ShouldSerializeSpotlightOffsetY()
        {
            return false;
        }

        protected bool ShouldSerializeSpotlightResizeWidth()
        {
            return false;
        }

        protected bool ShouldSerializeSpotlightResizeHeight()
        {
            return false;
        }

        protected bool ShouldSerializeCornerFactor()
        {
            return false;
        }

        protected bool ShouldSerializeUseAntialiasing()
        {
            return false;
        }

        /// <summary>
        /// This is the only method in the file that returns true. The designer writes
        /// BackColorContainer's value on every save, even when it matches what a new control would
        /// hold, and the Properties window always shows it in bold. To stop persisting it, this
        /// return must change, because the answer does not depend on the value.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer()
        {
            return true;
        }

        /// <summary>
        /// Clickable, Hyperlink and TagEx are excluded, so nothing set for them in the designer is
        /// carried into the generated code.
        /// </summary>
        protected bool ShouldSerializeClickable()
        {
            return false;
        }

        protected bool ShouldSerializeHyperlink()
        {
            return false;
        }

        protected bool ShouldSerializeTagEx()
        {
            return false;
        }

        /// <summary>
        /// The spotlight colour, light direction and spotlight visibility are not persisted,
        /// matching the spotlight offsets above.
        /// </summary>
        protected bool ShouldSerializeSpotlightColor()
        {
            return false;
        }

        protected bool ShouldSerializeLightDirection()
        {
            return false;
        }

        protected bool ShouldSerializeSpotlightVisible()
        {
            return false;
        }

        /// <summary>
        /// The picture transparency factor and the shape factors return false, like the other
        /// numeric factors in this file.
        /// </summary>
        protected bool ShouldSerializePictureTranspFactor()
        {
            return false;
        }

        protected bool ShouldSerializeShapeHeadFactor()
        {
            return false;
        }

        protected bool ShouldSerializeShapeLineFactor()
        {
            return false;
        }

        /// <summary>
        /// The surface transparency settings, hard edges and effect colour swapping are not
        /// persisted.
        /// </summary>
        protected bool ShouldSerializeSurfaceTransparentFactor()
        {
            return false;
        }

        protected bool ShouldSerializeRectHardEdges()
        {
            return false;
        }

        protected bool ShouldSerializeSwapEffectsColors()
        {
            return false;
        }

        protected bool ShouldSerializeSurfaceTransparentZone()
        {
            return false;
        }

        /// <summary>
        /// Every Vista colour and opacity method from here through
        /// ShouldSerializeVistaColorBackgroundCheckedMouseOver returns false, including the
        /// Pressed, Checked and MouseOver variants.
        /// </summary>
        protected bool ShouldSerializeVistaColorGlossyEffectUpper()
        {
            return false;
        }

        protected bool ShouldSerializeVistaOpacityGlossyEffectUpper()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlossyEffectLower()
        {
            return false;
        }

        protected bool ShouldSerializeVistaOpacityGlossyEffectLower()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorOuterBorder()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorInnerBorder()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorInnerBorderPressed()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorMiddleBorder()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlossyEmphUpper()
        {
            return false;
        }

        protected bool ShouldSerializeVistaOpacityGlossyEmphUpper()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlossyEmphLower()
        {
            return false;
        }

        protected bool ShouldSerializeVistaOpacityGlossyEmphLower()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlossyEmphUpperPressed()
        {
            return false;
        }

        protected bool ShouldSerializeVistaOpacityGlossyEmphUpperPressed()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlossyEmphLowerPressed()
        {
            return false;
        }

        protected bool ShouldSerializeVistaOpacityGlossyEmphLowerPressed()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlowBack()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlow()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlowChecked()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorGlowCheckedMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorBackgroundChecked()
        {
            return false;
        }

        protected bool ShouldSerializeVistaColorBackgroundCheckedMouseOver()
        {
            return false;
        }

        /// <summary>
        /// VistaLook, the glossy shape and smoothing, and the spotlight type are not persisted.
        /// </summary>
        protected bool ShouldSerializeVistaLook()
        {
            return false;
        }

        protected bool ShouldSerializeVistaGlossyShape()
        {
            return false;
        }

        protected bool ShouldSerializeVistaGlossySmoothFactor()
        {
            return false;
        }

        protected bool ShouldSerializeSpotlightType()
        {
            return false;
        }

        /// <summary>
        /// The three picture reflectivity settings, the enabled flag and the two percentages, all
        /// return false.
        /// </summary>
        protected bool ShouldSerializePictureReflectivityEnabled()
        {
            return false;
        }

        protected bool ShouldSerializePictureReflectivityPerc()
        {
            return false;
        }

        protected bool ShouldSerializePictureReflectHeightPerc()
        {
            return false;
        }

        /// <summary>
        /// The bottom glow colour sits apart from the other Vista glow colours but follows the same
        /// rule.
        /// </summary>
        protected bool ShouldSerializeVistaColorGlowBottom()
        {
            return false;
        }

        /// <summary>
        /// The Office2007 colours are grouped as normal, MouseOver and Pressed sets, each with
        /// inner and outer border and north and south top and bottom colours. All of them return
        /// false.
        /// </summary>
        protected bool ShouldSerializeOffice2007ColorInnerBorder()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorOuterBorder()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorNorthTop()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorNorthBottom()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorSouthTop()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorSouthBottom()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorInnerBorderMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorOuterBorderMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorNorthTopMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorNorthBottomMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorSouthTopMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorSouthBottomMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorInnerBorderPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorOuterBorderPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorNorthTopPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorNorthBottomPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorSouthTopPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007ColorSouthBottomPressed()
        {
            return false;
        }

        /// <summary>
        /// The Office2003 colours come in north, south and border colours for the normal, MouseOver
        /// and Pressed states. None of them is persisted.
        /// </summary>
        protected bool ShouldSerializeOffice2003ColorNorth()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorSouth()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorBorder()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorNorthMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorSouthMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorBorderMouseOver()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorNorthPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorSouthPressed()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003ColorBorderPressed()
        {
            return false;
        }

        /// <summary>
        /// The border widths for the Vista, Office2007 and Office2003 looks return false through
        /// the end of the file. These are the last entries and, like all the others except
        /// BackColorContainer, they keep designer code free of these settings.
        /// </summary>
        protected bool ShouldSerializeVistaOuterBorderWidth()
        {
            return false;
        }

        protected bool ShouldSerializeVistaMiddleBorderWidth()
        {
            return false;
        }

        protected bool ShouldSerializeVistaInnerBorderWidth()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007OuterBorderWidth()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2007InnerBorderWidth()
        {
            return false;
        }

        protected bool ShouldSerializeOffice2003BorderWidth()
        {
            return false;
        }

    }
}
