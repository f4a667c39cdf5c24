/*
 * Copies a native settings block, passed as a CONTROL_SETTINGS pointer, onto the radio button's
 * appearance properties in one pass. Integers become enum values by plain casts, and flags become
 * booleans by comparison with zero. Packed colour integers are split into red, green and blue
 * bytes. A value of -1 means "no colour" and either gets a per-property fallback or leaves the
 * property unchanged. Grouped settings are handed to helper methods as pointers into the same
 * block: fonts to SetFontSettings, surface colours to SetColorSettings, per-position text to
 * SetTextSettings and texture to SetTextureSettings. Sounds, cursor, pictures and size are copied
 * only when the block marks itself as extended.
 */
using System;
using WelneTorWrapper;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Security.Permissions;



namespace Welnetor
{
	public partial class WelnetorRadioButton : RadioButton
	{
		/// <summary>
		/// The caller must pass a pointer to a complete, readable CONTROL_SETTINGS block that stays
		/// valid until the method returns, because the helpers called below receive pointers into
		/// it. The pointer is not checked for null. Nothing is returned. Every result is stored in
		/// a property of this control, and each assignment replaces the previous value except where
		/// a colour branch below leaves it untouched. Calling this method requires an unsafe
		/// context on the caller's side.
		/// </summary>
		unsafe public void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
		{

			// Reading Handle on a Windows Forms control creates the native window if it has not
			// been created yet, so this test has that side effect. When the comparison fails,
			// nothing in the block is read and no property changes.
			if (Handle != IntPtr.Zero)
			{
				// new string(char*) reads up to the first null character. Every text field in the
				// block (caption, hyperlink, sounds, cursor, pictures) must be null-terminated within its buffer, or
				// the read runs past it. A buffer whose first character is null gives an empty
				// string.
				TextDescrCaption.Text = new string(pSettings->wszCaptionText);
				// C# enum casts do not check range. A number with no matching member of Shapes,
				// Grades or Surfaces is stored as that raw value. The same holds for every enum
				// cast in this method.
				Shape = (Shapes)pSettings->nShape;
				Slant = (Grades)pSettings->nSlant;
				Surface = (Surfaces)pSettings->nSurface;
				// The nine font slots map in fixed order to Caption, then the eight outer
				// positions, read row by row from top-left to bottom-right. The same mapping is
				// used for the text slots below, so the two lists must stay in the same order.
				SetFontSettings(TextPositions.Caption, &pSettings->fontCaption);
				SetFontSettings(TextPositions.LeftTop, &pSettings->fontLT);
				SetFontSettings(TextPositions.CenterTop, &pSettings->fontCT);
				SetFontSettings(TextPositions.RightTop, &pSettings->fontRT);
				SetFontSettings(TextPositions.LeftMiddle, &pSettings->fontLM);
				SetFontSettings(TextPositions.RightMiddle, &pSettings->fontRM);
				SetFontSettings(TextPositions.LeftBottom, &pSettings->fontLB);
				SetFontSettings(TextPositions.CenterBottom, &pSettings->fontCB);
				SetFontSettings(TextPositions.RightBottom, &pSettings->fontRB);
				// The picture offsets are copied as given, with no clamping in this method, so
				// negative values reach the properties unchanged.
				PicturePosition = (PictPositions)pSettings->nPicturePosition;
				PictureXOffset = pSettings->nPictureXOffset;
				PictureYOffset = pSettings->nPictureYOffset;
				PictureTranspMode = (TranspModes)pSettings->nPictureTranspMode;
				// Any non-zero value counts as true, not just 1. The same rule applies to every
				// flag converted below.
				ButtonCustomRaised = pSettings->bButtonCustomRaised != 0;
				// Colours are packed with red in the lowest byte, green in the next and blue in
				// the third. The top byte is masked away, and FromArgb(r, g, b) yields a fully
				// opaque colour. Example: 0x00336699 gives red 0x99 (153), green 0x66 (102) and
				// blue 0x33 (51). Only the exact value -1 means unset, and any other negative
				// number is still decoded through the masks. An unset highlight becomes
				// Color.Empty.
				if (pSettings->colorHighlight != -1)
					HighlightColor = System.Drawing.Color.FromArgb((int)(pSettings->colorHighlight&0xff), 
						(int)((pSettings->colorHighlight>>8)&0xff), (int)((pSettings->colorHighlight>>16)&0xff));
				else
					HighlightColor = System.Drawing.Color.Empty;
				// The shadow uses the same decoding and, like the highlight, falls back to
				// Color.Empty rather than to a visible colour.
				if (pSettings->colorShadow != -1)
					ShadowColor = System.Drawing.Color.FromArgb((int)(pSettings->colorShadow&0xff), 
						(int)((pSettings->colorShadow>>8)&0xff), (int)((pSettings->colorShadow>>16)&0xff));
				else
					ShadowColor = System.Drawing.Color.Empty;
				MovePictureOnPress = pSettings->bMovePictureOnPress != 0;
				ButtonRaiseFactor = pSettings->nButtonRaiseFactor;
				// The hyperlink is read on every call, unlike the sound and picture strings, which
				// depend on bLastTplExtended below.
				Hyperlink = new string(pSettings->wszHyperlink);
				SmoothEdges = (Smooths)pSettings->nSmoothEdges;
				PictureKeepRatio = pSettings->bPictureKeepRatio != 0;
				FocusMode = (FocusModes)pSettings->nFocusMode;
				// The special effect is passed to SetSpecialEffect as the raw field value, instead
				// of being cast and assigned like the neighbouring enums. SpecialEffectFactor is
				// set two lines later, after the effect itself.
				SetSpecialEffect(pSettings->nSpecialEffect);
				CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
				SpecialEffectFactor = (SpecialEffectsFactors)pSettings->nSpecialEffectFactor;
				// Unlike the highlight and shadow, an unset foreground colour falls back to
				// Color.Black, so -1 produces a concrete colour here rather than Empty.
				if (pSettings->colorFore != -1)
					ForeColor = System.Drawing.Color.FromArgb((int)(pSettings->colorFore&0xff), 
						(int)((pSettings->colorFore>>8)&0xff), (int)((pSettings->colorFore>>16)&0xff));
				else
					ForeColor = System.Drawing.Color.Black;
				// An unset disabled foreground colour falls back to Color.DarkGray.
				if (pSettings->colorForeDisabled != -1)
					ForeColorDisabled = System.Drawing.Color.FromArgb((int)(pSettings->colorForeDisabled&0xff), 
						(int)((pSettings->colorForeDisabled>>8)&0xff), (int)((pSettings->colorForeDisabled>>16)&0xff));
				else
					ForeColorDisabled = System.Drawing.Color.DarkGray;
				// FlatPillowFactor uses the same Grades enum as Slant above, through the same
				// unchecked cast.
				FlatPillowFactor = (Grades)pSettings->nFlatPillowFactor;
				ShadowMode = (ShadowModes)pSettings->nShadowMode;
				Orientation = (Orientations)pSettings->nOrientation;
				PictureVisible = pSettings->bPictureVisible != 0;
				TextCaptionAlignment = (CaptionAlign)pSettings->nTextCaptionAlignment;
				SpotlightOffsetX = pSettings->nSpotlightOffsetX;
				SpotlightOffsetY = pSettings->nSpotlightOffsetY;
				SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
				SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
				// CornerFactor is filled from the nRoundness field. Because the names differ,
				// search for nRoundness when tracing this value back to the block.
				CornerFactor = pSettings->nRoundness;
				UseAntialiasing = pSettings->bUseAntialias != 0;
				Clickable = pSettings->bClickable != 0;
				// An unset spotlight colour falls back to Color.White.
				if (pSettings->colorLight != -1)
					SpotlightColor = System.Drawing.Color.FromArgb((int)(pSettings->colorLight&0xff), 
						(int)((pSettings->colorLight>>8)&0xff), (int)((pSettings->colorLight>>16)&0xff));
				else
					SpotlightColor = System.Drawing.Color.White;
				LightDirection = (LightDirections)pSettings->nLightDirection;
				SpotlightVisible = pSettings->bSpotlightVisible != 0;
				PictureTranspFactor = pSettings->nPictureTranspFactor;
				SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;
				ShapeHeadFactor = pSettings->nShapeHeadFactor;
				ShapeLineFactor = pSettings->nShapeLineFactor;
				RectHardEdges = pSettings->bRectHardEdges != 0;
				SwapEffectsColors = pSettings->bSwapEffectsColors != 0;
				SurfaceTransparentZone = (TranspZones)pSettings->nSurfaceTransparentZone;
                // From here on, most colour fields have no else branch, so a -1 leaves the
                // property holding whatever it had before this call. Below this point, only the
                // Office 2007 border colours and the Office 2003 border colours reset to
                // Color.Empty on -1.
                if (pSettings->colorVistaGlossyEffectUpper != -1)
                    VistaColorGlossyEffectUpper = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyEffectUpper & 0xff),
                        (int)((pSettings->colorVistaGlossyEffectUpper >> 8) & 0xff), (int)((pSettings->colorVistaGlossyEffectUpper >> 16) & 0xff));
                // Opacities are copied unconditionally, even when the matching colour was -1 and
                // left untouched. As a result, a colour and its opacity can come from different
                // calls.
                VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;
                if (pSettings->colorVistaGlossyEffectLower != -1)
                    VistaColorGlossyEffectLower = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyEffectLower & 0xff),
                        (int)((pSettings->colorVistaGlossyEffectLower >> 8) & 0xff), (int)((pSettings->colorVistaGlossyEffectLower >> 16) & 0xff));
                VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;
                if (pSettings->colorVistaColorOuterBorder != -1)
                    VistaColorOuterBorder = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaColorOuterBorder & 0xff),
                        (int)((pSettings->colorVistaColorOuterBorder >> 8) & 0xff), (int)((pSettings->colorVistaColorOuterBorder >> 16) & 0xff));
                if (pSettings->colorVistaInnerBorder != -1)
                    VistaColorInnerBorder = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaInnerBorder & 0xff),
                        (int)((pSettings->colorVistaInnerBorder >> 8) & 0xff), (int)((pSettings->colorVistaInnerBorder >> 16) & 0xff));
                if (pSettings->colorVistaInnerBorderPressed != -1)
                    VistaColorInnerBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaInnerBorderPressed & 0xff),
                        (int)((pSettings->colorVistaInnerBorderPressed >> 8) & 0xff), (int)((pSettings->colorVistaInnerBorderPressed >> 16) & 0xff));
                if (pSettings->colorVistaMiddleBorder != -1)
                    VistaColorMiddleBorder = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaMiddleBorder & 0xff),
                        (int)((pSettings->colorVistaMiddleBorder >> 8) & 0xff), (int)((pSettings->colorVistaMiddleBorder >> 16) & 0xff));
                if (pSettings->colorVistaGlossyEmphUpper != -1)
                    VistaColorGlossyEmphUpper = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyEmphUpper & 0xff),
                        (int)((pSettings->colorVistaGlossyEmphUpper >> 8) & 0xff), (int)((pSettings->colorVistaGlossyEmphUpper >> 16) & 0xff));
                VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;
                if (pSettings->colorVistaGlossyEmphLower != -1)
                    VistaColorGlossyEmphLower = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyEmphLower & 0xff),
                        (int)((pSettings->colorVistaGlossyEmphLower >> 8) & 0xff), (int)((pSettings->colorVistaGlossyEmphLower >> 16) & 0xff));
                VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;
                if (pSettings->colorVistaGlossyEmphUpperPressed != -1)
                    VistaColorGlossyEmphUpperPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyEmphUpperPressed & 0xff),
                        (int)((pSettings->colorVistaGlossyEmphUpperPressed >> 8) & 0xff), (int)((pSettings->colorVistaGlossyEmphUpperPressed >> 16) & 0xff));
                VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;
                if (pSettings->colorVistaColorGlossyEmphLowerPressed != -1)
                    VistaColorGlossyEmphLowerPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaColorGlossyEmphLowerPressed & 0xff),
                        (int)((pSettings->colorVistaColorGlossyEmphLowerPressed >> 8) & 0xff), (int)((pSettings->colorVistaColorGlossyEmphLowerPressed >> 16) & 0xff));
                VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;
                if (pSettings->colorVistaGlowBack != -1)
                    VistaColorGlowBack = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlowBack & 0xff),
                        (int)((pSettings->colorVistaGlowBack >> 8) & 0xff), (int)((pSettings->colorVistaGlowBack >> 16) & 0xff));
                if (pSettings->colorVistaGlow != -1)
                    VistaColorGlow = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlow & 0xff),
                        (int)((pSettings->colorVistaGlow >> 8) & 0xff), (int)((pSettings->colorVistaGlow >> 16) & 0xff));
                if (pSettings->colorVistaGlowChecked != -1)
                    VistaColorGlowChecked = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlowChecked & 0xff),
                        (int)((pSettings->colorVistaGlowChecked >> 8) & 0xff), (int)((pSettings->colorVistaGlowChecked >> 16) & 0xff));
                if (pSettings->colorVistaGlowCheckedMouseOver != -1)
                    VistaColorGlowCheckedMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlowCheckedMouseOver & 0xff),
                        (int)((pSettings->colorVistaGlowCheckedMouseOver >> 8) & 0xff), (int)((pSettings->colorVistaGlowCheckedMouseOver >> 16) & 0xff));
                // VistaColorBackgroundChecked and its mouse-over variant below are fed from the
                // colorVistaGlossyChecked fields, so the property names and field names do not
                // match.
                if (pSettings->colorVistaGlossyChecked != -1)
                    VistaColorBackgroundChecked = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyChecked & 0xff),
                        (int)((pSettings->colorVistaGlossyChecked >> 8) & 0xff), (int)((pSettings->colorVistaGlossyChecked >> 16) & 0xff));
                if (pSettings->colorVistaGlossyCheckedMouseOver != -1)
                    VistaColorBackgroundCheckedMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlossyCheckedMouseOver & 0xff),
                        (int)((pSettings->colorVistaGlossyCheckedMouseOver >> 8) & 0xff), (int)((pSettings->colorVistaGlossyCheckedMouseOver >> 16) & 0xff));
                // VistaLook and VistaGlossyShape are assigned only after all the Vista colours and
                // opacities above have been written.
                VistaLook = (VistaLooks)pSettings->nVistaLook;
                VistaGlossyShape = (VistaGlossyShapes)pSettings->nVistaGlossyShape;
                VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;
                SpotlightType = (SpotlightTypes)pSettings->nSpotlightType;
                PictureReflectivityEnabled = pSettings->bPictureReflectivityEnabled != 0;
                // The reflection percentages are copied without range checks in this method.
                PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
                PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;
                                if (pSettings->colorVistaGlowBottom != -1)
                    VistaColorGlowBottom = System.Drawing.Color.FromArgb((int)(pSettings->colorVistaGlowBottom & 0xff),
                        (int)((pSettings->colorVistaGlowBottom >> 8) & 0xff), (int)((pSettings->colorVistaGlowBottom >> 16) & 0xff));

                // The Office 2007 border colours for the normal, mouse-over and pressed states
                // reset to Color.Empty when unset. The north and south gradient colours of each
                // state keep their old values instead. Example: colorOffice2007InnerBorder = -1
                // clears Office2007ColorInnerBorder, but colorOffice2007NorthTop = -1 leaves
                // Office2007ColorNorthTop as it was.
                if (pSettings->colorOffice2007InnerBorder != -1)
                    Office2007ColorInnerBorder = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007InnerBorder & 0xff),
                        (int)((pSettings->colorOffice2007InnerBorder >> 8) & 0xff), (int)((pSettings->colorOffice2007InnerBorder >> 16) & 0xff));
                else
                    Office2007ColorInnerBorder = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2007OuterBorder != -1)
                    Office2007ColorOuterBorder = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007OuterBorder & 0xff),
                        (int)((pSettings->colorOffice2007OuterBorder >> 8) & 0xff), (int)((pSettings->colorOffice2007OuterBorder >> 16) & 0xff));
                else
                    Office2007ColorOuterBorder = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2007NorthTop != -1)
                    Office2007ColorNorthTop = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007NorthTop & 0xff),
                        (int)((pSettings->colorOffice2007NorthTop >> 8) & 0xff), (int)((pSettings->colorOffice2007NorthTop >> 16) & 0xff));
                if (pSettings->colorOffice2007NorthBottom != -1)
                    Office2007ColorNorthBottom = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007NorthBottom & 0xff),
                        (int)((pSettings->colorOffice2007NorthBottom >> 8) & 0xff), (int)((pSettings->colorOffice2007NorthBottom >> 16) & 0xff));
                if (pSettings->colorOffice2007SouthTop != -1)
                    Office2007ColorSouthTop = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007SouthTop & 0xff),
                        (int)((pSettings->colorOffice2007SouthTop >> 8) & 0xff), (int)((pSettings->colorOffice2007SouthTop >> 16) & 0xff));
                if (pSettings->colorOffice2007SouthBottom != -1)
                    Office2007ColorSouthBottom = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007SouthBottom & 0xff),
                        (int)((pSettings->colorOffice2007SouthBottom >> 8) & 0xff), (int)((pSettings->colorOffice2007SouthBottom >> 16) & 0xff));
                if (pSettings->colorOffice2007InnerBorderMouseOver != -1)
                    Office2007ColorInnerBorderMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007InnerBorderMouseOver & 0xff),
                        (int)((pSettings->colorOffice2007InnerBorderMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2007InnerBorderMouseOver >> 16) & 0xff));
                else
                    Office2007ColorInnerBorderMouseOver = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2007OuterBorderMouseOver != -1)
                    Office2007ColorOuterBorderMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007OuterBorderMouseOver & 0xff),
                        (int)((pSettings->colorOffice2007OuterBorderMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2007OuterBorderMouseOver >> 16) & 0xff));
                else
                    Office2007ColorOuterBorderMouseOver = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2007NorthTopMouseOver != -1)
                    Office2007ColorNorthTopMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007NorthTopMouseOver & 0xff),
                        (int)((pSettings->colorOffice2007NorthTopMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2007NorthTopMouseOver >> 16) & 0xff));
                if (pSettings->colorOffice2007NorthBottomMouseOver != -1)
                    Office2007ColorNorthBottomMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007NorthBottomMouseOver & 0xff),
                        (int)((pSettings->colorOffice2007NorthBottomMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2007NorthBottomMouseOver >> 16) & 0xff));
                if (pSettings->colorOffice2007SouthTopMouseOver != -1)
                    Office2007ColorSouthTopMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007SouthTopMouseOver & 0xff),
                        (int)((pSettings->colorOffice2007SouthTopMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2007SouthTopMouseOver >> 16) & 0xff));
                if (pSettings->colorOffice2007SouthBottomMouseOver != -1)
                    Office2007ColorSouthBottomMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007SouthBottomMouseOver & 0xff),
                        (int)((pSettings->colorOffice2007SouthBottomMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2007SouthBottomMouseOver >> 16) & 0xff));
                if (pSettings->colorOffice2007InnerBorderPressed != -1)
                    Office2007ColorInnerBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007InnerBorderPressed & 0xff),
                        (int)((pSettings->colorOffice2007InnerBorderPressed >> 8) & 0xff), (int)((pSettings->colorOffice2007InnerBorderPressed >> 16) & 0xff));
                else
                    Office2007ColorInnerBorderPressed = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2007OuterBorderPressed != -1)
                    Office2007ColorOuterBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007OuterBorderPressed & 0xff),
                        (int)((pSettings->colorOffice2007OuterBorderPressed >> 8) & 0xff), (int)((pSettings->colorOffice2007OuterBorderPressed >> 16) & 0xff));
                else
                    Office2007ColorOuterBorderPressed = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2007NorthTopPressed != -1)
                    Office2007ColorNorthTopPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007NorthTopPressed & 0xff),
                        (int)((pSettings->colorOffice2007NorthTopPressed >> 8) & 0xff), (int)((pSettings->colorOffice2007NorthTopPressed >> 16) & 0xff));
                if (pSettings->colorOffice2007NorthBottomPressed != -1)
                    Office2007ColorNorthBottomPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007NorthBottomPressed & 0xff),
                        (int)((pSettings->colorOffice2007NorthBottomPressed >> 8) & 0xff), (int)((pSettings->colorOffice2007NorthBottomPressed >> 16) & 0xff));
                if (pSettings->colorOffice2007SouthTopPressed != -1)
                    Office2007ColorSouthTopPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007SouthTopPressed & 0xff),
                        (int)((pSettings->colorOffice2007SouthTopPressed >> 8) & 0xff), (int)((pSettings->colorOffice2007SouthTopPressed >> 16) & 0xff));
                if (pSettings->colorOffice2007SouthBottomPressed != -1)
                    Office2007ColorSouthBottomPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2007SouthBottomPressed & 0xff),
                        (int)((pSettings->colorOffice2007SouthBottomPressed >> 8) & 0xff), (int)((pSettings->colorOffice2007SouthBottomPressed >> 16) & 0xff));
                // The Office 2003 north and south colours keep their old values on -1. The three
                // border colours (normal, mouse-over and pressed) reset to Color.Empty.
                if (pSettings->colorOffice2003North != -1)
                    Office2003ColorNorth = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003North & 0xff),
                        (int)((pSettings->colorOffice2003North >> 8) & 0xff), (int)((pSettings->colorOffice2003North >> 16) & 0xff));
                if (pSettings->colorOffice2003South != -1)
                    Office2003ColorSouth = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003South & 0xff),
                        (int)((pSettings->colorOffice2003South >> 8) & 0xff), (int)((pSettings->colorOffice2003South >> 16) & 0xff));
                if (pSettings->colorOffice2003Border != -1)
                    Office2003ColorBorder = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003Border & 0xff),
                        (int)((pSettings->colorOffice2003Border >> 8) & 0xff), (int)((pSettings->colorOffice2003Border >> 16) & 0xff));
                else
                    Office2003ColorBorder = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2003NorthMouseOver != -1)
                    Office2003ColorNorthMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003NorthMouseOver & 0xff),
                        (int)((pSettings->colorOffice2003NorthMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2003NorthMouseOver >> 16) & 0xff));
                if (pSettings->colorOffice2003SouthMouseOver != -1)
                    Office2003ColorSouthMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003SouthMouseOver & 0xff),
                        (int)((pSettings->colorOffice2003SouthMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2003SouthMouseOver >> 16) & 0xff));
                if (pSettings->colorOffice2003BorderMouseOver != -1)
                    Office2003ColorBorderMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003BorderMouseOver & 0xff),
                        (int)((pSettings->colorOffice2003BorderMouseOver >> 8) & 0xff), (int)((pSettings->colorOffice2003BorderMouseOver >> 16) & 0xff));
                else
                    Office2003ColorBorderMouseOver = System.Drawing.Color.Empty;
                if (pSettings->colorOffice2003NorthPressed != -1)
                    Office2003ColorNorthPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003NorthPressed & 0xff),
                        (int)((pSettings->colorOffice2003NorthPressed >> 8) & 0xff), (int)((pSettings->colorOffice2003NorthPressed >> 16) & 0xff));
                if (pSettings->colorOffice2003SouthPressed != -1)
                    Office2003ColorSouthPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003SouthPressed & 0xff),
                        (int)((pSettings->colorOffice2003SouthPressed >> 8) & 0xff), (int)((pSettings->colorOffice2003SouthPressed >> 16) & 0xff));
                if (pSettings->colorOffice2003BorderPressed != -1)
                    Office2003ColorBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->colorOffice2003BorderPressed & 0xff),
                        (int)((pSettings->colorOffice2003BorderPressed >> 8) & 0xff), (int)((pSettings->colorOffice2003BorderPressed >> 16) & 0xff));
                else
                    Office2003ColorBorderPressed = System.Drawing.Color.Empty;

                // Border widths are always applied, whichever look is selected and whether or not
                // its colours were set.
                VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
                VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;
                Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->nOffice2003BorderWidth;

				// Sounds, cursor, pictures and size are applied only when bLastTplExtended is non-zero. When it
				// is zero, these properties keep their current values and the strings, width and
				// height are not read.
				if(pSettings->bLastTplExtended != 0)
				{
					// Each sound path and the cursor string are assigned even when their buffer is
					// empty. An extended block with an empty buffer therefore replaces any
					// existing value with an empty string.
					SoundMouseDown= new string(pSettings->wszSoundMouseDown);
					SoundMouseUp= new string(pSettings->wszSoundMouseUp);
					CursorEx= new string(pSettings->wszCursor);
					SoundMouseOver= new string(pSettings->wszSoundMouseOver);
					SoundMouseOut= new string(pSettings->wszSoundMouseOut);
					
					// The five picture strings are replaced together, with no per-field skip. An
					// extended block must therefore carry every picture that should remain.
					Picture= new string(pSettings->wszPicture);
					PicturePressed=new string(pSettings->wszPicturePressed);
					PictureMouseOver=new string(pSettings->wszPictureMouseOver);
					PictureCustom= new string(pSettings->wszPictureCustom);
					PictureDisabled = new string(pSettings->wszPictureDisabled);

					// Size is rebuilt from cx and cy only here, after the pictures, so a block
					// without the extended flag never changes the control's size.
					Size = new System.Drawing.Size(pSettings->cx, pSettings->cy);
                }

				// The surface colour sets are applied after the theme colours and border widths.
				// Note the field order: the struct holds Interior before Focus, so the struct
				// fields are not in the same order as these calls.
				SetColorSettings(SurfaceColorElems.Back, &pSettings->surfaceColorNormal);
				SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->surfaceColorMO);
				SetColorSettings(SurfaceColorElems.Pressed, &pSettings->surfaceColorPressed);
				SetColorSettings(SurfaceColorElems.Focus, &pSettings->surfaceColorFocus);
				SetColorSettings(SurfaceColorElems.Interior, &pSettings->surfaceColorInternal);
				SetColorSettings(SurfaceColorElems.Disabled, &pSettings->surfaceColorDisabled);
				
				// Text settings for the nine positions follow the same slot order as the font
				// settings above. The caption text assigned at the start is separate from textCaption.
				SetTextSettings(TextPositions.Caption, &pSettings->textCaption);
				SetTextSettings(TextPositions.LeftTop, &pSettings->textLT);
				SetTextSettings(TextPositions.CenterTop, &pSettings->textCT);
				SetTextSettings(TextPositions.RightTop, &pSettings->textRT);
				SetTextSettings(TextPositions.LeftMiddle, &pSettings->textLM);
				SetTextSettings(TextPositions.RightMiddle, &pSettings->textRM);
				SetTextSettings(TextPositions.LeftBottom, &pSettings->textLB);
				SetTextSettings(TextPositions.CenterBottom, &pSettings->textCB);
				SetTextSettings(TextPositions.RightBottom, &pSettings->textRB);

				// Texture settings are applied last, from a single nested structure, after every
				// other group has been written.
				SetTextureSettings(&pSettings->texture);

			}
		}
	}
}
