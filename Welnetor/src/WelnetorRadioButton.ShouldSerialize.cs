/*
 * Tells the Windows Forms designer, property by property, whether to write each property's value
 * into the designer-generated code. The designer finds each method by reflection, under the name
 * ShouldSerialize followed by a property name, and calls it when it saves the form. The Properties
 * window also calls it to decide whether to show the value in bold as changed. Of the 153 methods
 * here, only ShouldSerializeBackColorContainer returns true, asking the designer to write that
 * property on every save, while every other method asks it never to write its property. No method
 * reads any state, so the order of calls has no effect.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Welnetor
{
    public partial class WelnetorRadioButton : RadioButton
    {

        #region "Shouldserializexxx"

        /// <summary>
        /// The designer pairs this method with the property named Slant purely by matching the name
        /// after the prefix. Renaming that property without renaming this method drops the rule,
        /// and the designer falls back to its normal serialization decision. A false answer means a
        /// Slant value set in the Properties window is not saved. After the designer reloads the
        /// form, Slant holds whatever the control's own construction gives it.
        /// </summary>
        protected bool ShouldSerializeSlant()
        {
            return false;
        }

        protected bool ShouldSerializeSurface()
        {
            return false;
        }

        protected bool ShouldSerializePictureTransp()
        {
            return false;
        }

        /// <summary>
        /// The six surface color methods, Normal through Pressed, all answer false, so none of
        /// these colors reaches InitializeComponent. Returning a comparison against a default value
        /// instead would save only colors that differ from that default, which is the usual
        /// conditional form of such a method.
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
        /// The nine TextDescr methods, Caption plus the two-letter suffixes LT through RB, are
        /// asked one at a time. Returning true from one of them would write only that one
        /// property's value.
        /// </summary>
        protected bool ShouldSerializeTextDescrCaption()
        {
            return false;
        }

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
        /// Because Texture is never serialized, an image assigned to it at design time is not
        /// stored in the form's resource file either. Image values reach the resource file through
        /// this same serialization step.
        /// </summary>
        protected bool ShouldSerializeTexture()
        {
            return false;
        }

        /// <summary>
        /// The Picture methods come in six pairs: Picture, MouseOver, Pressed, Custom, Texture and
        /// Disabled, each with a Boxed partner. Both members of every pair answer false, so the
        /// designer keeps neither of them.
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
        /// The four sound pairs, MouseDown, MouseUp, MouseOver and MouseOut, use the same Boxed
        /// pairing and likewise return false. A sound picked in the Properties window is therefore
        /// shown there but not written to code.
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
        /// These two rules apply to properties named CursorEx and BoxedCursor, because each method
        /// is matched by its exact name. The inherited Cursor property is not affected by anything
        /// here and keeps its standard serialization.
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
        /// The nine font methods, Caption plus LeftTop through RightBottom, answer false. A font
        /// chosen for any of them in the designer therefore appears unbolded in the Properties
        /// window, as if it were the default.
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
        /// PicturePosition and the X and Y offsets are three separate entries. None of the three is
        /// saved, even when all three are set together.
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
        /// ForeColorDisabled, HighlightColor and ShadowColor stay out of the generated code. A form
        /// that needs a non-default value for one of them at run time has to assign it in its own
        /// code after InitializeComponent.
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
        /// Numeric settings like CaptionWordWrapPerc and the two factors below behave like the
        /// colors. Any number entered, 0 or 50 alike, produces no assignment line in
        /// InitializeComponent.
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
        /// The four Spotlight offset and resize methods share the same false answer. Changing them
        /// at design time affects only the control instance the designer is showing, not the saved
        /// form.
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
        /// BackColorContainer is the single exception. Returning true without any condition asks
        /// the designer to emit an assignment for it on every save and to show it in bold in the
        /// Properties window. For example, even if this color was never touched, the generated code
        /// still contains a line setting BackColorContainer to its current color.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer()
        {
            return true;
        }

        /// <summary>
        /// Clickable, Hyperlink and TagEx are likewise kept out of the code. A TagEx value meant to
        /// travel with the form has to be set at run time.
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

        protected bool ShouldSerializePictureTranspFactor()
        {
            return false;
        }

        /// <summary>
        /// The shape factors and the surface transparency factor and zone are independent of the
        /// picture transparency methods above. Returning true from one of them leaves all the
        /// others unwritten.
        /// </summary>
        protected bool ShouldSerializeShapeHeadFactor()
        {
            return false;
        }

        protected bool ShouldSerializeShapeLineFactor()
        {
            return false;
        }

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
        /// The Vista methods mix colors and opacities in Upper and Lower variants, with Pressed
        /// variants for the Emph ones. Each color and its matching opacity are separate properties,
        /// so letting only the color be written would leave its opacity at the constructed value
        /// after a reload.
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
        /// VistaLook, VistaGlossyShape and VistaGlossySmoothFactor are not written either. A form
        /// reopened in the designer shows these with the values the control gives itself, whatever
        /// was chosen before saving.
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
        /// The designer does not link the reflectivity switch to its two percentages; it evaluates
        /// each method on its own. Writing PictureReflectivityEnabled alone would not carry the
        /// percentages with it.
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

        protected bool ShouldSerializeVistaColorGlowBottom()
        {
            return false;
        }

        /// <summary>
        /// The Office2007 colors come in three sets of six: plain, MouseOver and Pressed. Each set
        /// names InnerBorder, OuterBorder, NorthTop, NorthBottom, SouthTop and SouthBottom, and all
        /// eighteen answer false.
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
        /// The nine Office2003 colors follow the same scheme, with North, South and Border for the
        /// plain, MouseOver and Pressed sets.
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
        /// The six border widths are three for Vista, two for Office2007 and one for Office2003. A
        /// width of 0 and a width of 3 are equally left out of the generated code.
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

        #endregion

    }

}
