/*
 * Keeps most of the label's appearance, picture, sound, font, layout and theme-color settings out
 * of the code the Windows Forms designer generates. The designer and property grid find a method
 * named "ShouldSerialize" plus a property name by reflection, and call it to decide whether that
 * property's value goes into InitializeComponent. Each method here returns a fixed constant, so
 * the answer never depends on the property's current value. All of them return false except
 * ShouldSerializeBackColorContainer, which returns true. No method reads or changes instance
 * state, so the designer can call them in any order.
 */
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

namespace Welnetor
{
	public partial class WelnetorLabel : System.Windows.Forms.Label {

        #region DontSerializeIL Methods
        /// <summary>
        /// With false here, a Surface value chosen in the designer is not emitted into
        /// InitializeComponent. After the form is closed and reopened, or at run time, the property
        /// holds whatever the control assigns itself, not the designer's choice.
        /// </summary>
        protected bool ShouldSerializeSurface()
        {
            return false;
        }


        /// <summary>
        /// The property grid uses the same result to decide whether to show a value in bold as
        /// changed. A constant false means PictureTransp never appears as modified there, whatever
        /// it is set to.
        /// </summary>
        protected bool ShouldSerializePictureTransp()
        {
            return false;
        }


        /// <summary>
        /// The six ColorSurface methods (Normal, MO, Internal, Focus, Disabled, Pressed) follow one
        /// rule: none of these colors is persisted. The lookup matches on the exact name, so
        /// renaming a property without renaming its method leaves that property under the
        /// designer's ordinary rules instead.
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
        /// The nine TextDescr methods cover Caption and the suffixes LT, CT, RT, LM, RM, LB, CB and
        /// RB. Text entered in the designer for any of them is dropped from generated code. To keep
        /// one across reloads, its method would need to return true or compare the current value
        /// with a default.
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
        /// Texture and the Picture methods that follow return false, so an image picked in the
        /// designer for any of them is not written into generated code or its resources. It is gone
        /// after the form is reopened.
        /// </summary>
        protected bool ShouldSerializeTexture()
        {
            return false;
        }


        protected bool ShouldSerializePicture()
        {
            return false;
        }


        /// <summary>
        /// Each Picture property here has a Boxed counterpart, such as PictureMouseOver and
        /// BoxedPictureMouseOver, and both methods of every pair return false. The designer
        /// evaluates each name on its own, so changing one method of a pair does not affect its
        /// partner.
        /// </summary>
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
        /// The sound methods for MouseDown, MouseUp, MouseOver and MouseOut, each with a Boxed
        /// form, are likewise never persisted. These methods do not touch the sound values, so
        /// their answer is the same whether or not a sound was ever assigned.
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
        /// CursorEx and BoxedCursor are excluded the same way. There is no ShouldSerializeCursor
        /// method here, so the Cursor property inherited from Label keeps the base control's
        /// designer rules.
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
        /// The nine Font methods, from FontCaption through FontRightBottom, all return false, so a
        /// font picked in the designer is not written out. The inherited Font property has no
        /// method here and keeps its normal serialization.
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
        /// PicturePosition, PictureXOffset and PictureYOffset are not written out. For example, an
        /// offset of 10 typed into the property grid is lost on reload, and the offsets start from
        /// whatever the control sets itself.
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
        /// ForeColorDisabled, HighlightColor and ShadowColor are not persisted. The inherited
        /// ForeColor and BackColor have no methods here and follow the base control's rules.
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


        /// <summary>
        /// Orientation and TextCaptionAlignment return false. A layout chosen in the designer
        /// therefore has to be set in code after InitializeComponent if it must reach the running
        /// form.
        /// </summary>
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
        /// The four Spotlight offset and resize methods return false, as do SpotlightColor,
        /// SpotlightVisible and SpotlightType further down. None of the spotlight settings reaches
        /// generated code.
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
        /// This is the one method here that returns true. BackColorContainer is written to
        /// InitializeComponent on every save, even when it equals its initial value, and the
        /// property grid shows it as changed.
        /// </summary>
        protected bool ShouldSerializeBackColorContainer()
        {
            // The result does not compare against a default. A form whose BackColorContainer was
            // never touched still gets an assignment line for it, holding whatever color the
            // control had when the form was saved.
            return true;
        }


        /// <summary>
        /// Clickable, Hyperlink and TagEx return false, so values set for them in the designer are
        /// not kept. Assigning them in code after InitializeComponent is how such values reach the
        /// running form.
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


        /// <summary>
        /// PictureTranspFactor, the Shape factors, the SurfaceTransparent settings, RectHardEdges
        /// and SwapEffectsColors all return false. The designer treats each as never changed.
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
        /// The Vista glossy methods come in Color and Opacity pairs for the Upper and Lower effect
        /// and emphasis names, including their Pressed forms. Every one returns false, so none of
        /// these theme values is persisted.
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


        /// <summary>
        /// The VistaColorGlow methods and the VistaColorBackgroundChecked pair return false. The
        /// Checked and MouseOver variants are excluded just like the plain ones.
        /// </summary>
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
        /// VistaLook, VistaGlossyShape and VistaGlossySmoothFactor return false as well. A look
        /// selected in the designer is therefore not restored when the form is reopened.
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
        /// The three PictureReflect methods, covering the enabled flag and two percentages, are not
        /// persisted either. A percentage such as 50 set in the designer does not survive a reload.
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
        /// The Office2007 group repeats six color names (InnerBorder, OuterBorder, NorthTop,
        /// NorthBottom, SouthTop, SouthBottom) plain and with the MouseOver and Pressed suffixes.
        /// That makes 18 methods, and each returns false.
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
        /// The Office2003 group has North, South and Border, plain and with the MouseOver and
        /// Pressed suffixes. All nine methods return false.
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
        /// The border widths for Vista (Outer, Middle, Inner), Office2007 (Outer, Inner) and
        /// Office2003 are the last settings kept out of generated code.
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


        /// <summary>
        /// A property added to the class needs a matching method here only if it too must stay out
        /// of generated code. Without one, the designer falls back to its usual DefaultValue-based
        /// or always-serialize rules for that property.
        /// </summary>
        protected bool ShouldSerializeOffice2003BorderWidth()
        {
            return false;
        }

        #endregion
    }
}
