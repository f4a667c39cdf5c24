/*
 * Tells the Windows Forms designer which of this check box's properties to write into generated
 * form code. The component model looks up a method named ShouldSerialize plus the property name by
 * reflection, and it also finds non-public ones, so these protected hooks take effect without
 * being called from anywhere in this part of the class. Each hook returns a constant and never
 * looks at the property's current value. Every one returns false except the one for
 * BackColorContainer, so that is the only property in this set whose value is always saved with
 * the form.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using Welnetor;
using ControlEditor;

namespace Welnetor
{
	public partial class WelnetorCheckBoxStandard: CheckBox
	{
		/// <summary>
		/// Returning false here for Slant, and for Surface and PictureTransp below, keeps any
		/// assignment of these properties out of generated code. A value picked in the Property
		/// Grid therefore lasts only while the form stays open in the designer. It is gone at run
		/// time, and again on reopening, where the control shows whatever value its own code sets.
		/// </summary>
		protected bool ShouldSerializeSlant()
		{
			// The result is constant, so the designer never compares the value with a default. The
			// Property Grid shows it in regular, not bold, type even after an edit.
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
		/// The surface colours have one hook per suffix: Normal, MO, Internal, Focus, Disabled and
		/// Pressed. The designer asks for each name separately, so making one of them true saves
		/// that colour alone.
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
		/// The caption and the eight TextDescr variants that follow are text properties, and none
		/// of their strings is written into the form's code.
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
		/// Texture and each Picture property below are followed by a Boxed hook of their own, and
		/// the same holds later for the sounds and the cursor. Each pair is asked separately, so
		/// turning one member to true does not persist its partner.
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
		/// The sounds for mouse down, up, over and out, together with their Boxed hooks, are all
		/// left out of generated code in the same way.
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
		/// CursorEx and BoxedCursor follow the same rule, so a cursor chosen at design time is not
		/// kept.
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
		/// The nine fonts share this rule: one for the caption and one for each of the eight
		/// positions named in the method names that follow.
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
		/// The picture layout and drawing options from here through UseAntialiasing are kept out of
		/// generated code. These include the position, offsets, transparency mode, raise and press
		/// behaviour, highlight and shadow colours, focus mode, orientation and the spotlight size.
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
		/// This is the only hook in the class that returns true. The designer therefore writes a
		/// BackColorContainer assignment into the form's code every time it saves, even when the
		/// value equals any default. The Property Grid always shows the value in bold.
		/// </summary>
		protected bool ShouldSerializeBackColorContainer()
		{
			// Changing this to false would stop new saves from writing the value. Generated code
			// that already holds the assignment keeps it until the designer rewrites that file.
			return true;
		}
		/// <summary>
		/// Clickable, Hyperlink and TagEx are not saved either, so any link or tag has to be
		/// assigned in hand-written code if it must survive a designer save.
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
		/// The spotlight colour, light direction and spotlight visibility are grouped with the
		/// spotlight offsets and sizes above, and all of them stay unsaved.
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
		/// The transparency, shape, surface-zone and edge settings up to SwapEffectsColors are left
		/// out of generated code.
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
		/// The Vista glossy settings come as colour and opacity pairs for the upper and lower
		/// halves, in normal, emphasised and pressed forms. Each half of every pair has its own
		/// hook, so they can only be persisted one at a time.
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
		/// The Vista glow and checked-background colours, including their MouseOver variants,
		/// follow the same rule.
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
		/// VistaLook, the glossy shape and its smooth factor, and the spotlight type are also not
		/// written.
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
		/// The reflection switch and its two percentage settings are not saved, so whatever the
		/// control sets for them applies on every load.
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
		/// There are eighteen Office2007 colour hooks: inner border, outer border, north top, north
		/// bottom, south top and south bottom, each in a plain, MouseOver and Pressed form.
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
		/// There are nine Office2003 colour hooks: north, south and border, each in a plain,
		/// MouseOver and Pressed form.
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
		/// The border widths are grouped at the end: three for Vista, two for Office2007 and one
		/// for Office2003, all returning false like the colours they go with.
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
