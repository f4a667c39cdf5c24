/*
 * Reads a native CONTROL_SETTINGS block through a pointer and copies each value onto a property of
 * WelnetorCheckBoxStandard in one fixed sequence. Caption text, shape enums, per-position fonts,
 * picture options, flags and spotlight values come first, then the Vista, Office 2007 and Office
 * 2003 colours and border widths. Sounds, cursor, pictures and size follow only when the block is
 * marked as extended. Surface colours, per-position text and the texture are last, each handed to
 * a helper as a pointer into the same block. Colours arrive as packed integers, and -1 marks one
 * that was not given.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using WelneTorWrapper;

namespace Welnetor
{
	/// <summary>
	/// A design-time checkbox. Its ComponentEditor passes a native settings block to
	/// ApplyEditorChanges.
	/// </summary>
	public partial class WelnetorCheckBoxStandard : CheckBox
	{
		/// <summary>
		/// Copies one block of editor settings onto this control in a single pass. pSettings must
		/// point to a live CONTROL_SETTINGS for the whole call; every string field is read as a
		/// null-terminated UTF-16 buffer.
		/// </summary>
		public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
		{

			// Holds the packed value of whichever colour field is being decoded at the moment, and
			// is reused for every colour in turn.
			int icolor;
			// The zero initialisers are needed for the ternary lines further down to compile. The
			// compiler cannot tell that the if and the ternary test the same condition, so without
			// them these reads would not count as definitely assigned.
			int ired = 0, igreen = 0, iblue = 0;
			// Used only inside the extended branch near the end, where it carries the cx and cy
			// pair to base.Size.
			Size newSize;
			// Shared scratch value that each colour block overwrites before assigning it to its
			// property.
			Color color;

                        // A zero handle is the only case that stops the method; in that case no
                        // setting is applied at all.
			if (Handle == IntPtr.Zero)
				return;


			// set the control properties
			TextDescrCaption.Text = new string((char*)(*pSettings).wszCaptionText);
			
			// The stored integers are cast straight to the enums without a range check. A number
			// that matches no named member still gets assigned.
			Shape = (Welnetor.Shapes) ((*pSettings).nShape);
			Slant = (Welnetor.Grades)((*pSettings).nSlant);
			// Each enum is set in its own statement, so these properties change one after another
			// rather than together.
			Surface = (Welnetor.Surfaces) ((*pSettings).nSurface);

			// The nine positions are the caption plus eight positions around the edges: three
			// along the top, two in the middle and three along the bottom. Each position gets its
			// own font block.
			SetFontSettings(TextPositions.Caption, &(pSettings->fontCaption));
			// Each call passes the address of a font sub-block inside the same settings buffer.
			// That pointer is valid only as long as pSettings is.
			SetFontSettings(TextPositions.LeftTop, &(pSettings->fontLT));
			SetFontSettings(TextPositions.CenterTop, &(pSettings->fontCT));
			SetFontSettings(TextPositions.RightTop, &(pSettings->fontRT));
			SetFontSettings(TextPositions.LeftMiddle, &(pSettings->fontLM));
			SetFontSettings(TextPositions.RightMiddle, &(pSettings->fontRM));
			SetFontSettings(TextPositions.LeftBottom, &(pSettings->fontLB));
			SetFontSettings(TextPositions.CenterBottom, &(pSettings->fontCB));
			SetFontSettings(TextPositions.RightBottom, &(pSettings->fontRB));

			PicturePosition = ((PictPositions)(pSettings->nPicturePosition));
			// The picture offsets are copied as given, with no scaling or clamping.
			PictureXOffset = pSettings->nPictureXOffset;
			PictureYOffset = pSettings->nPictureYOffset;
			// Like the enums above, the transparency mode is cast from the raw number without a
			// check.
			PictureTranspMode = ((TranspModes)(pSettings->nPictureTranspMode));
			// Any nonzero value counts as true. This is the same rule for every flag below.
			ButtonCustomRaised = (pSettings->bButtonCustomRaised == 0 ? false : true);
			// Colours are packed with red in the low byte, green in the next byte and blue in the
			// third. For example, 0x00FF8040 gives red 0x40 (64), green 0x80 (128) and blue 0xFF
			// (255). The top byte is discarded, and FromArgb(r, g, b) always produces an opaque
			// colour.
			icolor = pSettings->colorHighlight;
			// The value -1 means "no colour given". Here that clears the highlight to Color.Empty
			// instead of decoding 0xFFFFFFFF as white.
			if (icolor != -1)
			{ 
			// A value whose top byte is set but that is not -1 still decodes. For example,
			// 0xFE102030 gives red 0x30, green 0x20 and blue 0x10, and the 0xFE byte is ignored.
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			// The masks keep each component between 0 and 255, so the range check inside FromArgb
			// cannot fail here.
			color = Color.FromArgb(ired, igreen, iblue);

			// The setter receives the decoded colour, or Color.Empty through the else branch
			// below. The previous highlight is never kept.
			HighlightColor = color;
			}
			else
			HighlightColor = Color.Empty;

                        // Uses the same -1 rule as the highlight colour: -1 leaves the shadow
                        // colour as Color.Empty.
                        icolor = pSettings->colorShadow;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			ShadowColor = color;
			}
			else
			ShadowColor = Color.Empty;


			// Uses the same nonzero-means-true rule as the other flags.
			MovePictureOnPress = (pSettings->bMovePictureOnPress == 0 ? false : true);
			// The raise factor is copied as a raw number with no bounds applied.
			ButtonRaiseFactor = pSettings->nButtonRaiseFactor;
			// The hyperlink is copied the same way as the caption, up to the first null character.
			Hyperlink = new string((char*)pSettings->wszHyperlink);

			// Cast to Smooths without a check, like the other enum fields.
			SmoothEdges = ((Welnetor.Smooths) (pSettings->nSmoothEdges));
			PictureKeepRatio = (pSettings->bPictureKeepRatio == 0 ? false : true);

			// A focus mode number with no named FocusModes member is still assigned.
			FocusMode = ((FocusModes)(pSettings->nFocusMode));
			// The special effect value is passed as a raw integer rather than cast to an enum
			// here.
			SetSpecialEffect( ( pSettings->nSpecialEffect ));
			// The word-wrap percentage is copied as is. Nothing here limits it to 0–100.
			CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
			// The factor is cast to SpecialEffectsFactors with no range check.
			SpecialEffectFactor = ((SpecialEffectsFactors)(pSettings->nSpecialEffectFactor));

			// When the value is -1, the fore colour falls back to Color.Black and not to Empty.
			icolor = pSettings->colorFore;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			ForeColor = color;
			}
			else
			ForeColor = Color.Black;

			// When the value is -1, the disabled text colour falls back to Color.DarkGray.
			icolor = pSettings->colorForeDisabled;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			ForeColorDisabled = color;
			}
			else
			ForeColorDisabled = Color.DarkGray;


			// Uses the same Grades enum as Slant, cast without a check.
			FlatPillowFactor = ((Grades) pSettings->nFlatPillowFactor);
			ShadowMode = ((ShadowModes) pSettings->nShadowMode);
			// Orientation here is this control's own property, set from the raw number.
			Orientation = ((Orientations) (pSettings->nOrientation));
			PictureVisible = (pSettings->bPictureVisible == 0 ? false : true);
			// Cast to CaptionAlign without validation.
			TextCaptionAlignment = ((CaptionAlign)(pSettings->nTextCaptionAlignment));
			// The four spotlight offset and resize values are copied straight across, without
			// clamping.
			SpotlightOffsetX = pSettings->nSpotlightOffsetX;
			SpotlightOffsetY = pSettings->nSpotlightOffsetY;
			SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
			SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
			// CornerFactor is filled from the field named nRoundness. The two names differ, but
			// this is the only source for the property.
			CornerFactor = pSettings->nRoundness;
			// UseAntialiasing reads bUseAntialias and treats any nonzero value as true.
			UseAntialiasing = (pSettings->bUseAntialias == 0 ? false : true);
			// Clickable follows the same nonzero rule. It is applied here with no other check.
			Clickable = (pSettings->bClickable == 0 ? false : true);

			// When the value is -1, the spotlight colour falls back to Color.White.
			icolor = pSettings->colorLight;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			SpotlightColor = color;
			}
			else
			SpotlightColor = Color.White;

			// Cast to LightDirections without a range check.
			LightDirection = ((LightDirections)(pSettings->nLightDirection));
			SpotlightVisible = (pSettings->bSpotlightVisible == 0 ? false : true);
			// The picture transparency, surface transparency and shape head and line factors are
			// copied as raw numbers.
			PictureTranspFactor = pSettings->nPictureTranspFactor;
			SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;
			ShapeHeadFactor = pSettings->nShapeHeadFactor;
			ShapeLineFactor = pSettings->nShapeLineFactor;
			RectHardEdges = (pSettings->bRectHardEdges == 0 ? false : true);
			SwapEffectsColors = (pSettings->bSwapEffectsColors == 0 ? false : true);
			// The transparent zone is cast to TranspZones without validation.
			SurfaceTransparentZone = ((TranspZones)(pSettings->nSurfaceTransparentZone));

			// For this colour and the similar blocks that follow, the assignment sits outside the
			// if, and -1 gives Color.Empty.
			icolor = pSettings->colorVistaGlossyEffectUpper;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			// When icolor is -1, ired, igreen and iblue still hold values left from an earlier
			// colour. The ternary does not read them on that path, so they never reach the result.
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlossyEffectUpper = color;

			// Each opacity is copied right after its colour, with no range check.
			VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;

			icolor = pSettings->colorVistaGlossyEffectLower;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlossyEffectLower = color;

			VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;
			// The outer border colour is read from the field named colorVistaColorOuterBorder.
			icolor = pSettings->colorVistaColorOuterBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorOuterBorder = color;

			icolor = pSettings->colorVistaInnerBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorInnerBorder = color;

			// The pressed inner border colour is decoded in the same way, and -1 becomes
			// Color.Empty.
			icolor = pSettings->colorVistaInnerBorderPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorInnerBorderPressed = color;

			icolor = pSettings->colorVistaMiddleBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorMiddleBorder = color;

			icolor = pSettings->colorVistaGlossyEmphUpper;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlossyEmphUpper = color;

			// Like the effect opacities, the emphasis opacities follow their colours and are
			// copied raw.
			VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;
			icolor = pSettings->colorVistaGlossyEmphLower;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlossyEmphLower = color;

			VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;
			icolor = pSettings->colorVistaGlossyEmphUpperPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlossyEmphUpperPressed = color;

			VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;
			// The source field here is named colorVistaColorGlossyEmphLowerPressed. It feeds
			// VistaColorGlossyEmphLowerPressed.
			icolor = pSettings->colorVistaColorGlossyEmphLowerPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlossyEmphLowerPressed = color;

			VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;
			icolor = pSettings->colorVistaGlowBack;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlowBack = color;

			icolor = pSettings->colorVistaGlow;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlow = color;

			// The checked glow colours are decoded separately from the plain glow, one for the
			// resting state and one for mouse-over.
			icolor = pSettings->colorVistaGlowChecked;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlowChecked = color;

			icolor = pSettings->colorVistaGlowCheckedMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlowCheckedMouseOver = color;

			// colorVistaGlossyChecked feeds the property named VistaColorBackgroundChecked. The
			// field and property names differ.
			icolor = pSettings->colorVistaGlossyChecked;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorBackgroundChecked = color;

			// Likewise, colorVistaGlossyCheckedMouseOver feeds
			// VistaColorBackgroundCheckedMouseOver.
			icolor = pSettings->colorVistaGlossyCheckedMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorBackgroundCheckedMouseOver = color;

			// The look, glossy shape and spotlight type are cast from raw numbers without checks.
			// The smooth factor is copied as is.
			VistaLook = ((VistaLooks)(pSettings->nVistaLook));
			VistaGlossyShape = ((VistaGlossyShapes)(pSettings->nVistaGlossyShape));
			VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;
			SpotlightType = ((SpotlightTypes)(pSettings->nSpotlightType));

			// The reflectivity flag and its two percentages are set one after another, and the
			// percentages are not clamped.
			PictureReflectivityEnabled = (pSettings->bPictureReflectivityEnabled == 0 ? false : true);
			
			PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
			PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;

			// The bottom glow colour is the last Vista colour, and -1 again becomes Color.Empty.
			icolor = pSettings->colorVistaGlowBottom;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			VistaColorGlowBottom = color;

			// Like the highlight colour, a value of -1 here clears the border colour to
			// Color.Empty.
			icolor = pSettings->colorOffice2007InnerBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorInnerBorder = color;
			}
			else
			Office2007ColorInnerBorder = Color.Empty;

			// The outer border uses the if/else form, and -1 gives Color.Empty.
			icolor = pSettings->colorOffice2007OuterBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorOuterBorder = color;
			}
			else
			Office2007ColorOuterBorder = Color.Empty;
			
			
			// The four gradient colours use the ternary form while the borders use if/else. For
			// -1, both forms give Color.Empty, so they behave the same.
			icolor = pSettings->colorOffice2007NorthTop;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorNorthTop = color;

			icolor = pSettings->colorOffice2007NorthBottom;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorNorthBottom = color;

			icolor = pSettings->colorOffice2007SouthTop;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorSouthTop = color;

			icolor = pSettings->colorOffice2007SouthBottom;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorSouthBottom = color;


			// The mouse-over set repeats the normal set in the same order: inner border, outer
			// border, then the four gradient colours.
			icolor = pSettings->colorOffice2007InnerBorderMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorInnerBorderMouseOver = color;
			}
			else
			Office2007ColorInnerBorderMouseOver = Color.Empty;

            icolor = pSettings->colorOffice2007OuterBorderMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorOuterBorderMouseOver = color;
			}
			else
			Office2007ColorOuterBorderMouseOver = Color.Empty;
			
			icolor = pSettings->colorOffice2007NorthTopMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorNorthTopMouseOver = color;

			icolor = pSettings->colorOffice2007NorthBottomMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorNorthBottomMouseOver = color;

			icolor = pSettings->colorOffice2007SouthTopMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorSouthTopMouseOver = color;

			icolor = pSettings->colorOffice2007SouthBottomMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorSouthBottomMouseOver = color;


			// The pressed set follows that same order and uses the same -1 handling.
			icolor = pSettings->colorOffice2007InnerBorderPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorInnerBorderPressed = color;
			}
			else
			Office2007ColorInnerBorderPressed = Color.Empty;

            icolor = pSettings->colorOffice2007OuterBorderPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorOuterBorderPressed = color;
			}
			else
			Office2007ColorOuterBorderPressed = Color.Empty;
			
			icolor = pSettings->colorOffice2007NorthTopPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorNorthTopPressed = color;

			icolor = pSettings->colorOffice2007NorthBottomPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorNorthBottomPressed = color;

			icolor = pSettings->colorOffice2007SouthTopPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorSouthTopPressed = color;

			icolor = pSettings->colorOffice2007SouthBottomPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2007ColorSouthBottomPressed = color;

			// The Office 2003 colours come in three groups, for normal, mouse-over and pressed.
			// Each group has north, south and border, and -1 becomes Color.Empty.
			icolor = pSettings->colorOffice2003North;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2003ColorNorth = color;

			icolor = pSettings->colorOffice2003South;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2003ColorSouth = color;

			// The border uses if/else and the north and south colours use the ternary form. For
			// -1, both forms give Color.Empty.
			icolor = pSettings->colorOffice2003Border;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorBorder = color;
			}
			else
			Office2003ColorBorder = Color.Empty;

			icolor = pSettings->colorOffice2003NorthMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2003ColorNorthMouseOver = color;

			icolor = pSettings->colorOffice2003SouthMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2003ColorSouthMouseOver = color;

			icolor = pSettings->colorOffice2003BorderMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorBorderMouseOver = color;
			}
			else
			Office2003ColorBorderMouseOver = Color.Empty;

			// The pressed group decodes north and south the same way as the normal group.
			icolor = pSettings->colorOffice2003NorthPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2003ColorNorthPressed = color;

			icolor = pSettings->colorOffice2003SouthPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = icolor != -1 ? Color.FromArgb(ired, igreen, iblue) : Color.Empty;
			Office2003ColorSouthPressed = color;

			icolor = pSettings->colorOffice2003BorderPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorBorderPressed = color;
			}
			else
			Office2003ColorBorderPressed = Color.Empty;


			// Border widths are copied as raw numbers without clamping.
			VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
			VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
			VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;

			// The Office 2007 and Office 2003 widths are copied raw, the same as the Vista widths.
			Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
			Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
			Office2003BorderWidth = pSettings->nOffice2003BorderWidth;

			// A zero bLastTplExtended skips the sounds, cursor, pictures and minimum size. Those properties
			// keep the values they had before this call.
			if (pSettings->bLastTplExtended != 0)
			{

				// Each string is built from the wide buffer in the block, so every one of these
				// fields must hold a null-terminated buffer.
				SoundMouseDown = new string((char*)pSettings->wszSoundMouseDown);
				SoundMouseUp = new string((char*)pSettings->wszSoundMouseUp);
				// The cursor is set between the sound properties. Only the order of assignments
				// places it there.
				CursorEx = new string((char*)pSettings->wszCursor);
				SoundMouseOver = new string((char*)pSettings->wszSoundMouseOver);
				SoundMouseOut = new string((char*)pSettings->wszSoundMouseOut);

				// The five picture strings are assigned one by one, each straight from its buffer.
				Picture = new string((char*)pSettings->wszPicture);
				PicturePressed = new string((char*)pSettings->wszPicturePressed);
				PictureMouseOver = new string((char*)pSettings->wszPictureMouseOver);
				PictureCustom = new string((char*)pSettings->wszPictureCustom);
				PictureDisabled = new string((char*)pSettings->wszPictureDisabled);
				// The size is built from the cx and cy fields, so the control is
				// resized to exactly those values.
				newSize = new Size((*pSettings).cx, (*pSettings).cy);;
				
				
				// Sets the size through base.Size, which bypasses any Size override in this class.
				base.Size = newSize;
			}

			// surface color settings
	
			SetColorSettings(SurfaceColorElems.Back, &(pSettings->surfaceColorNormal));
			// These calls come after the extended branch, so surface colours are applied whatever
			// bLastTplExtended says.
			SetColorSettings(SurfaceColorElems.MouseOver, &(pSettings->surfaceColorMO));
			SetColorSettings(SurfaceColorElems.Pressed, &(pSettings->surfaceColorPressed));
			SetColorSettings(SurfaceColorElems.Focus, &(pSettings->surfaceColorFocus));
			// surfaceColorInternal feeds the Interior element. The last call handles the disabled
			// state.
			SetColorSettings(SurfaceColorElems.Interior, &(pSettings->surfaceColorInternal));
			SetColorSettings(SurfaceColorElems.Disabled, &(pSettings->surfaceColorDisabled));


			// text settings
	
			SetTextSettings(TextPositions.Caption, &(pSettings->textCaption));
			// Each text block is passed by address with its TextPositions value, in the same order
			// as the fonts earlier.
			SetTextSettings(TextPositions.LeftTop, &(pSettings->textLT));
			SetTextSettings(TextPositions.CenterTop, &(pSettings->textCT));
			SetTextSettings(TextPositions.RightTop, &(pSettings->textRT));
			SetTextSettings(TextPositions.LeftMiddle, &(pSettings->textLM));
			SetTextSettings(TextPositions.RightMiddle, &(pSettings->textRM));
			SetTextSettings(TextPositions.LeftBottom, &(pSettings->textLB));
			SetTextSettings(TextPositions.CenterBottom, &(pSettings->textCB));
			// The texture block follows the text settings and is the last value applied.
			SetTextSettings(TextPositions.RightBottom, &(pSettings->textRB));

			// texture settings
			SetTextureSettings(&(pSettings->texture));

		}
	}
}
