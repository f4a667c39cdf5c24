using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace Welnetor
{
    public partial class WelnetorPushButton : System.Windows.Forms.Button
    {
        #region Shouldserialize functions
        /// <summary>
        /// The designer finds each method in this group by reflection, from the name
        /// ShouldSerialize followed by the exact property name, so it can stay protected. If a
        /// property is renamed and its method is not, the match is lost without any error and the
        /// designer falls back to its own rule for that property.
        /// </summary>
        protected bool ShouldSerializeSurface()
        {
            // Indicates if WelnetorMagic should save the Surface property in the code :
            return false;
        }
        /// <summary>
        /// PictureTransp and the related PictureTranspMode and PictureTranspFactor are each left
        /// out on their own. Any one of them that should be kept needs its own method changed to
        /// true.
        /// </summary>
        protected bool ShouldSerializePictureTransp()
        {
            // Indicates if WelnetorMagic should save the PictureTransp property in the code :
            return false;
        }
        protected bool ShouldSerializeColorSurfaceNormal()
        {
            // Indicates if WelnetorMagic should save the ColorSurfaceNormal property in the code :
            return false;
        }
        protected bool ShouldSerializeColorSurfaceMO()
        {
            // Indicates if WelnetorMagic should save the ColorSurfaceMO property in the code :
            return false;
        }
        protected bool ShouldSerializeColorSurfaceInternal()
        {
            // Indicates if WelnetorMagic should save the ColorSurfaceInternal property in the code :
            return false;
        }
        protected bool ShouldSerializeColorSurfaceFocus()
        {
            // Indicates if WelnetorMagic should save the ColorSurfaceFocus property in the code :
            return false;
        }
        protected bool ShouldSerializeColorSurfaceDisabled()
        {
            // Indicates if WelnetorMagic should save the ColorSurfaceDisabled property in the code :
            return false;
        }
        protected bool ShouldSerializeColorSurfacePressed()
        {
            // Indicates if WelnetorMagic should save the ColorSurfacePressed property in the code :
            return false;
        }
        /// <summary>
        /// Each TextDescr property is left out on its own, like the matching Font property further
        /// down, so keeping the text at one position in form code does not keep its font.
        /// </summary>
        protected bool ShouldSerializeTextDescrCaption()
        {
            // Indicates if WelnetorMagic should save the TextDescrCaption property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrLT()
        {
            // Indicates if WelnetorMagic should save the TextDescrLT property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrCT()
        {
            // Indicates if WelnetorMagic should save the TextDescrCT property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrRT()
        {
            // Indicates if WelnetorMagic should save the TextDescrRT property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrLM()
        {
            // Indicates if WelnetorMagic should save the TextDescrLM property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrRM()
        {
            // Indicates if WelnetorMagic should save the TextDescrRM property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrLB()
        {
            // Indicates if WelnetorMagic should save the TextDescrLB property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrCB()
        {
            // Indicates if WelnetorMagic should save the TextDescrCB property in the code :
            return false;
        }
        protected bool ShouldSerializeTextDescrRB()
        {
            // Indicates if WelnetorMagic should save the TextDescrRB property in the code :
            return false;
        }
        protected bool ShouldSerializeTexture()
        {
            // Indicates if WelnetorMagic should save the Texture property in the code :
            return false;
        }
        protected bool ShouldSerializePicture()
        {
            // Indicates if WelnetorMagic should save the Picture property in the code :
            return false;
        }
        /// <summary>
        /// Each picture property comes with a Boxed counterpart, and each one is left out
        /// separately. Keeping only one of a pair would write half of the setting into the form
        /// code.
        /// </summary>
        protected bool ShouldSerializeBoxedPicture()
        {
            // Indicates if WelnetorMagic should save the BoxedPicture property in the code :
            return false;
        }
        protected bool ShouldSerializePictureMouseOver()
        {
            // Indicates if WelnetorMagic should save the PictureMouseOver property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedPictureMouseOver()
        {
            // Indicates if WelnetorMagic should save the BoxedPictureMouseOver property in the code :
            return false;
        }
        protected bool ShouldSerializePicturePressed()
        {
            // Indicates if WelnetorMagic should save the PicturePressed property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedPicturePressed()
        {
            // Indicates if WelnetorMagic should save the BoxedPicturePressed property in the code :
            return false;
        }
        protected bool ShouldSerializePictureCustom()
        {
            // Indicates if WelnetorMagic should save the PictureCustom property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedPictureCustom()
        {
            // Indicates if WelnetorMagic should save the BoxedPictureCustom property in the code :
            return false;
        }
        protected bool ShouldSerializePictureTexture()
        {
            // Indicates if WelnetorMagic should save the PictureTexture property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedPictureTexture()
        {
            // Indicates if WelnetorMagic should save the BoxedPictureTexture property in the code :
            return false;
        }
        protected bool ShouldSerializePictureDisabled()
        {
            // Indicates if WelnetorMagic should save the PictureDisabled property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedPictureDisabled()
        {
            // Indicates if WelnetorMagic should save the BoxedPictureDisabled property in the code :
            return false;
        }
        /// <summary>
        /// The sound properties and their Boxed counterparts are left out as pairs, in the same way
        /// as the pictures above.
        /// </summary>
        protected bool ShouldSerializeSoundMouseDown()
        {
            // Indicates if WelnetorMagic should save the SoundMouseDown property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedSoundMouseDown()
        {
            // Indicates if WelnetorMagic should save the BoxedSoundMouseDown property in the code :
            return false;
        }
        protected bool ShouldSerializeSoundMouseUp()
        {
            // Indicates if WelnetorMagic should save the SoundMouseUp property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedSoundMouseUp()
        {
            // Indicates if WelnetorMagic should save the BoxedSoundMouseUp property in the code :
            return false;
        }
        protected bool ShouldSerializeSoundMouseOver()
        {
            // Indicates if WelnetorMagic should save the SoundMouseOver property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedSoundMouseOver()
        {
            // Indicates if WelnetorMagic should save the BoxedSoundMouseOver property in the code :
            return false;
        }
        protected bool ShouldSerializeSoundMouseOut()
        {
            // Indicates if WelnetorMagic should save the SoundMouseOut property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedSoundMouseOut()
        {
            // Indicates if WelnetorMagic should save the BoxedSoundMouseOut property in the code :
            return false;
        }
        /// <summary>
        /// CursorEx and BoxedCursor are both left out, so a cursor chosen in the designer does not
        /// reach form code.
        /// </summary>
        protected bool ShouldSerializeCursorEx()
        {
            // Indicates if WelnetorMagic should save the CursorEx property in the code :
            return false;
        }
        protected bool ShouldSerializeBoxedCursor()
        {
            // Indicates if WelnetorMagic should save the BoxedCursor property in the code :
            return false;
        }
        /// <summary>
        /// Fonts for the caption and the eight text positions are all left out of form code.
        /// </summary>
        protected bool ShouldSerializeFontCaption()
        {
            // Indicates if WelnetorMagic should save the FontCaption property in the code :
            return false;
        }
        protected bool ShouldSerializeFontLeftTop()
        {
            // Indicates if WelnetorMagic should save the FontLeftTop property in the code :
            return false;
        }
        protected bool ShouldSerializeFontCenterTop()
        {
            // Indicates if WelnetorMagic should save the FontCenterTop property in the code :
            return false;
        }
        protected bool ShouldSerializeFontRightTop()
        {
            // Indicates if WelnetorMagic should save the FontRightTop property in the code :
            return false;
        }
        protected bool ShouldSerializeFontLeftMiddle()
        {
            // Indicates if WelnetorMagic should save the FontLeftMiddle property in the code :
            return false;
        }
        protected bool ShouldSerializeFontRightMiddle()
        {
            // Indicates if WelnetorMagic should save the FontRightMiddle property in the code :
            return false;
        }
        protected bool ShouldSerializeFontLeftBottom()
        {
            // Indicates if WelnetorMagic should save the FontLeftBottom property in the code :
            return false;
        }
        protected bool ShouldSerializeFontCenterBottom()
        {
            // Indicates if WelnetorMagic should save the FontCenterBottom property in the code :
            return false;
        }
        protected bool ShouldSerializeFontRightBottom()
        {
            // Indicates if WelnetorMagic should save the FontRightBottom property in the code :
            return false;
        }
        /// <summary>
        /// The picture position and its X and Y offsets are left out together, so a partial layout
        /// is never written.
        /// </summary>
        protected bool ShouldSerializePicturePosition()
        {
            // Indicates if WelnetorMagic should save the PicturePosition property in the code :
            return false;
        }
        protected bool ShouldSerializePictureXOffset()
        {
            // Indicates if WelnetorMagic should save the PictureXOffset property in the code :
            return false;
        }
        protected bool ShouldSerializePictureYOffset()
        {
            // Indicates if WelnetorMagic should save the PictureYOffset property in the code :
            return false;
        }
        protected bool ShouldSerializePictureTranspMode()
        {
            // Indicates if WelnetorMagic should save the PictureTranspMode property in the code :
            return false;
        }
        /// <summary>
        /// The body of this method differs only in indentation from the others; it returns the same
        /// value.
        /// </summary>
        protected bool ShouldSerializeButtonCustomRaised()
        {
        // Indicates if WelnetorMagic should save the ButtonCustomRaised property in the code :
        return false;
        }
        protected bool ShouldSerializeMovePictureOnPress()
        {
            // Indicates if WelnetorMagic should save the MovePictureOnPress property in the code :
            return false;
        }
        protected bool ShouldSerializeButtonRaiseFactor()
        {
            // Indicates if WelnetorMagic should save the ButtonRaiseFactor property in the code :
            return false;
        }
        protected bool ShouldSerializeForeColorDisabled()
        {
            // Indicates if WelnetorMagic should save the ForeColorDisabled property in the code :
            return false;
        }
        protected bool ShouldSerializeHighlightColor()
        {
            // Indicates if WelnetorMagic should save the HighlightColor property in the code :
            return false;
        }
        protected bool ShouldSerializeShadowColor()
        {
            // Indicates if WelnetorMagic should save the ShadowColor property in the code :
            return false;
        }
        protected bool ShouldSerializeSmoothEdges()
        {
            // Indicates if WelnetorMagic should save the SmoothEdges property in the code :
            return false;
        }
        protected bool ShouldSerializePictureKeepRatio()
        {
            // Indicates if WelnetorMagic should save the PictureKeepRatio property in the code :
            return false;
        }
        protected bool ShouldSerializeFocusMode()
        {
            // Indicates if WelnetorMagic should save the FocusMode property in the code :
            return false;
        }
        /// <summary>
        /// CaptionWordWrapPerc is left out like the other layout values.
        /// </summary>
        protected bool ShouldSerializeCaptionWordWrapPerc()
        {
        // Indicates if WelnetorMagic should save the CaptionWordWrapPerc property in the code :
        return false;
        }
        protected bool ShouldSerializeSpecialEffectFactor()
        {
            // Indicates if WelnetorMagic should save the SpecialEffectFactor property in the code :
            return false;
        }
        protected bool ShouldSerializeFlatPillowFactor()
        {
            // Indicates if WelnetorMagic should save the FlatPillowFactor property in the code :
            return false;
        }
        protected bool ShouldSerializeShadowMode()
        {
            // Indicates if WelnetorMagic should save the ShadowMode property in the code :
            return false;
        }
        protected bool ShouldSerializeOrientation()
        {
            // Indicates if WelnetorMagic should save the Orientation property in the code :
            return false;
        }
        protected bool ShouldSerializeTextCaptionAlignment()
        {
        // Indicates if WelnetorMagic should save the TextCaptionAlignment property in the code :
        return false;
        }
        protected bool ShouldSerializePictureVisible()
        {
            // Indicates if WelnetorMagic should save the PictureVisible property in the code :
            return false;
        }
        protected bool ShouldSerializeSpotlightOffsetX()
        {
            // Indicates if WelnetorMagic should save the SpotlightOffsetX property in the code :
            return false;
        }
        protected bool ShouldSerializeSpotlightOffsetY()
        {
            // Indicates if WelnetorMagic should save the SpotlightOffsetY property in the code :
            return false;
        }
        protected bool ShouldSerializeSpotlightResizeWidth()
        {
            // Indicates if WelnetorMagic should save the SpotlightResizeWidth property in the code :
            return false;
        }
        /// <summary>
        /// The comment ends in a different sign than the others, but the method returns false like
        /// its neighbours.
        /// </summary>
        protected bool ShouldSerializeSpotlightResizeHeight()
        {
            // Indicates if WelnetorMagic should save the SpotlightResizeHeight property in the code >
            return false;
        }
        protected bool ShouldSerializeCornerFactor()
        {
            // Indicates if WelnetorMagic should save the CornerFactor property in the code :
            return false;
        }
        protected bool ShouldSerializeUseAntialiasing()
        {
            // Indicates if WelnetorMagic should save the UseAntialiasing property in the code :
            return false;
        }
        /// <summary>
        /// This is the only method in the group that returns true, so the designer writes
        /// BackColorContainer into the generated form code every time, even when its value equals
        /// the default. Changing it to false would stop the container colour from surviving a
        /// reload of the form in the designer.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer()
        {
            // Indicates if WelnetorMagic should save the BackColorContainer property in the code :
            return true;
        }
        protected bool ShouldSerializeClickable()
        {
            // Indicates if WelnetorMagic should save the Clickable property in the code :
            return false;
        }
        protected bool ShouldSerializeHyperlink()
        {
            // Indicates if WelnetorMagic should save the Hyperlink property in the code :
            return false;
        }
        /// <summary>
        /// TagEx is left out as well, so any value set for it in the designer is not written to
        /// form code.
        /// </summary>
        protected bool ShouldSerializeTagEx()
        {
            // Indicates if WelnetorMagic should save the TagEx property in the code :
            return false;
        }
        protected bool ShouldSerializeSpotlightColor()
        {
            // Indicates if WelnetorMagic should save the SpotlightColor property in the code :
            return false;
        }
        protected bool ShouldSerializeLightDirection()
        {
            // Indicates if WelnetorMagic should save the LightDirection property in the code :
            return false;
        }
        protected bool ShouldSerializeSpotlightVisible()
        {
            // Indicates if WelnetorMagic should save the SpotlightVisible property in the code >
            return false;
        }
        protected bool ShouldSerializePictureTranspFactor()
        {
            // Indicates if WelnetorMagic should save the PictureTranspFactor property in the code >
            return false;
        }
        protected bool ShouldSerializeShapeHeadFactor()
        {
            // Indicates if WelnetorMagic should save the ShapeHeadFactor property in the code >
            return false;
        }
        protected bool ShouldSerializeShapeLineFactor()
        {
            // Indicates if WelnetorMagic should save the ShapeLineFactor property in the code >
            return false;
        }
        protected bool ShouldSerializeSurfaceTransparentFactor()
        {
            // Indicates if WelnetorMagic should save the SurfaceTransparentFactor property in the code :
            return false;
        }
        protected bool ShouldSerializeRectHardEdges()
        {
            // Indicates if WelnetorMagic should save the RectHardEdges property in the code :
            return false;
        }
        protected bool ShouldSerializeSwapEffectsColors()
        {
            // Indicates if WelnetorMagic should save the SwapEffectsColors property in the code >
            return false;
        }
        protected bool ShouldSerializeSurfaceTransparentZone()
        {
            // Indicates if WelnetorMagic should save the SurfaceTransparentZone property in the code :
            return false;
        }
        /// <summary>
        /// From here on, the comments name the Designer.cs file instead of "the code"; both mean
        /// the generated form code, and the rule is the same.
        /// </summary>
        protected bool ShouldSerializeVistaColorGlossyEffectUpper()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlossyEffectUpper property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaOpacityGlossyEffectUpper()
        {
        // Indicates if WelnetorMagic should save the VistaOpacityGlossyEffectUpper property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorGlossyEffectLower()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlossyEffectLower property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaOpacityGlossyEffectLower()
        {
        // Indicates if WelnetorMagic should save the VistaOpacityGlossyEffectLower property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorOuterBorder()
        {
            // Indicates if WelnetorMagic should save the VistaColorOuterBorder property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaColorInnerBorder()
        {
            // Indicates if WelnetorMagic should save the VistaColorInnerBorder property in the Designer.cs :
            return false;
        }
        /// <summary>
        /// The pressed inner border colour is left out on its own, apart from the normal inner
        /// border colour.
        /// </summary>
        protected bool ShouldSerializeVistaColorInnerBorderPressed()
        {
        // Indicates if WelnetorMagic should save the VistaColorInnerBorderPressed property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorMiddleBorder()
        {
            // Indicates if WelnetorMagic should save the VistaColorMiddleBorder property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaColorGlossyEmphUpper()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlossyEmphUpper property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaOpacityGlossyEmphUpper()
        {
        // Indicates if WelnetorMagic should save the VistaOpacityGlossyEmphUpper property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorGlossyEmphLower()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlossyEmphLower property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaOpacityGlossyEmphLower()
        {
        // Indicates if WelnetorMagic should save the VistaOpacityGlossyEmphLower property in the Designer.cs :
        return false;
        }
        /// <summary>
        /// The pressed glossy emphasis colours and opacities are left out just like the normal
        /// ones.
        /// </summary>
        protected bool ShouldSerializeVistaColorGlossyEmphUpperPressed()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlossyEmphUpperPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaOpacityGlossyEmphUpperPressed()
        {
        // Indicates if WelnetorMagic should save the VistaOpacityGlossyEmphUpperPressed property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorGlossyEmphLowerPressed()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlossyEmphLowerPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaOpacityGlossyEmphLowerPressed()
        {
        // Indicates if WelnetorMagic should save the VistaOpacityGlossyEmphLowerPressed property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorGlowBack()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlowBack property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaColorGlow()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlow property in the Designer.cs :
            return false;
        }
        /// <summary>
        /// The checked glow colours and checked background colours, with their mouse-over variants,
        /// are all left out.
        /// </summary>
        protected bool ShouldSerializeVistaColorGlowChecked()
        {
        // Indicates if WelnetorMagic should save the VistaColorGlowChecked property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorGlowCheckedMouseOver()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlowCheckedMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaColorBackgroundChecked()
        {
        // Indicates if WelnetorMagic should save the VistaColorBackgroundChecked property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaColorBackgroundCheckedMouseOver()
        {
            // Indicates if WelnetorMagic should save the VistaColorBackgroundCheckedMouseOver property in the Designer.cs :
            return false;
        }
        /// <summary>
        /// VistaLook is left out like the Vista colours it groups.
        /// </summary>
        protected bool ShouldSerializeVistaLook()
        {
        // Indicates if WelnetorMagic should save the VistaLook property in the Designer.cs :
        return false;
        }
        protected bool ShouldSerializeVistaGlossyShape()
        {
            // Indicates if WelnetorMagic should save the VistaGlossyShape property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeVistaGlossySmoothFactor()
        {
            // Indicates if WelnetorMagic should save the VistaGlossySmoothFactor property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeSpotlightType()
        {
            // Indicates if WelnetorMagic should save the SpotlightType property in the Designer.cs :
            return false;
        }
        /// <summary>
        /// The reflection switch and its two percentages are left out together.
        /// </summary>
        protected bool ShouldSerializePictureReflectivityEnabled()
        {
            // Indicates if WelnetorMagic should save the PictureReflectivityEnabled property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializePictureReflectivityPerc()
        {
            // Indicates if WelnetorMagic should save the PictureReflectivityPerc property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializePictureReflectHeightPerc()
        {
            // Indicates if WelnetorMagic should save the PictureReflectHeightPerc property in the Designer.cs :
            return false;
        }        
        protected bool ShouldSerializeVistaColorGlowBottom()
        {
            // Indicates if WelnetorMagic should save the VistaColorGlowBottom property in the Designer.cs :
            return false;
        }
        /// <summary>
        /// The Office2007 colours come in normal, mouse-over and pressed sets, each with inner and
        /// outer border and north and south top and bottom colours. All of them are left out.
        /// </summary>
        protected bool ShouldSerializeOffice2007ColorInnerBorder()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorInnerBorder property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorOuterBorder()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorOuterBorder property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorNorthTop()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorNorthTop property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorNorthBottom()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorNorthBottom property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorSouthTop()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorSouthTop property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorSouthBottom()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorSouthBottom property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorInnerBorderMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorInnerBorderMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorOuterBorderMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorOuterBorderMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorNorthTopMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorNorthTopMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorNorthBottomMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorNorthBottomMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorSouthTopMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorSouthTopMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorSouthBottomMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorSouthBottomMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorInnerBorderPressed()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorInnerBorderPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorOuterBorderPressed()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorOuterBorderPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorNorthTopPressed()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorNorthTopPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorNorthBottomPressed()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorNorthBottomPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorSouthTopPressed()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorSouthTopPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2007ColorSouthBottomPressed()
        {
            // Indicates if WelnetorMagic should save the Office2007ColorSouthBottomPressed property in the Designer.cs :
            return false;
        }
        
        /// <summary>
        /// The Office2003 colours follow the same normal, mouse-over and pressed sets, with a
        /// north, a south and a border colour in each. All of them are left out.
        /// </summary>
        protected bool ShouldSerializeOffice2003ColorNorth()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorNorth property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorSouth()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorSouth property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorBorder()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorBorder property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorNorthMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorNorthMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorSouthMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorSouthMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorBorderMouseOver()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorBorderMouseOver property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorNorthPressed()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorNorthPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorSouthPressed()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorSouthPressed property in the Designer.cs :
            return false;
        }
        protected bool ShouldSerializeOffice2003ColorBorderPressed()
        {
            // Indicates if WelnetorMagic should save the Office2003ColorBorderPressed property in the Designer.cs :
            return false;
        }


        /// <summary>
        /// The border widths of every style are left out as well, so they are never written to form
        /// code.
        /// </summary>
        protected bool ShouldSerializeVistaOuterBorderWidth()
        {
            // Indicates if WelnetorMagic should save the VistaOuterBorderWidth property in the Designer.cs :
            return false;
        }

        protected bool ShouldSerializeVistaMiddleBorderWidth()
        {
            // Indicates if WelnetorMagic should save the VistaMiddleBorderWidth property in the Designer.cs :
            return false;
        }

        protected bool ShouldSerializeVistaInnerBorderWidth()
        {
            // Indicates if WelnetorMagic should save the VistaInnerBorderWidth property in the Designer.cs :
            return false;
        }

        protected bool ShouldSerializeOffice2007OuterBorderWidth()
        {
            // Indicates if WelnetorMagic should save the Office2007OuterBorderWidth property in the Designer.cs :
            return false;
        }

        protected bool ShouldSerializeOffice2007InnerBorderWidth()
        {
            // Indicates if WelnetorMagic should save the Office2007InnerBorderWidth property in the Designer.cs :
            return false;
        }

        protected bool ShouldSerializeOffice2003BorderWidth()
        {
            // Indicates if WelnetorMagic should save the Office2003BorderWidth property in the Designer.cs :
            return false;
        }
        #endregion
    }
}
