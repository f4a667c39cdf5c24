/*
 * Controls which properties the Windows Forms designer writes into generated form code and shows
 * as changed in the property grid. It does this through the ShouldSerialize naming convention: for
 * a property named X, the designer's reflection-based property descriptor looks for a
 * parameterless bool method named ShouldSerializeX and asks it whether to persist the value. Every
 * method here returns a constant, so no check depends on the control's state. Every one except the
 * BackColorContainer method returns false, which turns off persistence for a large set of
 * appearance, picture, sound, font and theme-colour properties.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Welnetor
{
	public partial class WelnetorGroupBox : System.Windows.Forms.Panel
	{
		#region Persistence protected methods 

		#region  surface properties mapped to shared structures

		/// <summary>
		/// The designer pairs each method with its property purely by name, so renaming either side
		/// breaks the link without any error. The property then falls back to the default-value
		/// check based on its attributes. Protected visibility is enough, because the lookup also
		/// finds non-public instance methods.
		/// </summary>
		protected bool ShouldSerializeSurface()
		{
			// A false result keeps the designer from emitting an assignment for the property.
			// Whatever is set in the designer is therefore not reloaded from generated code, and
			// the value comes from the control's own construction when the form is opened again.
			return false;
		}
		protected bool ShouldSerializePictureTransp()
		{
			return false;
		}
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
		/// The caption and the positional text descriptors below are all suppressed. Text entered
		/// for them in the property grid is not stored in the form's generated code.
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
		/// The plain picture and sound properties and their Boxed counterparts each have their own
		/// method, and both members of every pair return false. Neither form of the value is
		/// written.
		/// </summary>
		protected bool ShouldSerializeTexture()
		{
			return false;
		}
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
		/// The sound properties follow the same pattern as the pictures. A sound chosen at design
		/// time is not carried into the generated initialization code.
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
		/// CursorEx and BoxedCursor are suppressed together, just like the picture and sound pairs
		/// above.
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
		/// Each font property is named for one position around the control, and each has its own
		/// method. Changing one of these methods affects only that position's font.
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
		/// These methods cover picture placement and numeric tuning values such as offsets, factors
		/// and percentages. Because all of them return false, the property grid never shows these
		/// values in bold as changed.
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
		/// This is the only method in the file that returns true.
		/// </summary>
		protected bool ShouldSerializeBackColorContainer()
		{
			// An unconditional true means BackColorContainer is written into generated code every
			// time, even when it still holds its starting value. To keep an unchanged value out of
			// the code, this would need to compare the value against its default instead of
			// returning a constant.
			return true;
		}
		/// <summary>
		/// The Clickable, Hyperlink and TagEx methods return false just like the appearance
		/// properties around them. Their values are not persisted either.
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
		/// The Vista-named colour and opacity methods come in groups for normal, pressed, glow and
		/// checked states. Every method in these groups returns false, so no state's value is kept
		/// in generated code.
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
		/// VistaLook and the settings after it, including the glossy shape, smoothing and spotlight
		/// type, are suppressed like the colour groups before them.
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
		/// The picture reflectivity switch and its two percentage settings all return false.
		/// Enabling reflection in the designer therefore does not survive a reload of the form.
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
		/// The Office2007 colour methods cover border and region colours for three states: normal,
		/// mouse-over and pressed. All of them return false.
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
		/// The Office2003 colour methods repeat the same three-state layout with fewer colours, and
		/// each one returns false.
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
		/// The border width methods for each visual style are suppressed too. A width set in the
		/// designer is not written out.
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
		/// To make any property in this file persist, change its method to return true, or better,
		/// return a comparison against the property's default value. Keep the method name exactly
		/// matching the property name.
		/// </summary>
		protected bool ShouldSerializeOffice2003BorderWidth()
		{
			return false;
		}

		#endregion

		#endregion
	}
}
