/*
 * Copies a native settings block, read through an unsafe pointer, onto a WelnetorLabel by
 * assigning its properties one after another. The work runs in a fixed order: caption text, shape
 * and fonts, then picture layout, effects and spotlight, then the Vista, Office 2007 and Office
 * 2003 colours and border widths, then the optional sounds, cursor, picture paths and size, and
 * finally surface colours, text records and texture. Every packed colour is decoded through three
 * shared byte locals. Flag fields become booleans by a non-zero test, and enum fields are cast
 * without a range check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelneTorWrapper;

namespace Welnetor
{
	public partial class WelnetorLabel : Label
	{
		/// <summary>
		/// Copies every editor setting from the native settings block onto this control. The
		/// pointer must be non-null and must stay valid and unchanged until the call returns,
		/// because every field is read straight through it. All text fields are read with new
		/// string(char*), so each one must end in a null character. Colour fields use -1 to mean
		/// "not set". Any other value is read as red in the low byte, green in the next byte and
		/// blue in the third byte; the top byte is ignored and the result is always fully opaque.
		/// For example, 0x00336699 gives red 0x99, green 0x66 and blue 0x33.
		/// </summary>
		public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
		{
			// ptr is only a second name for pSettings. Every later read goes through ptr, and
			// pSettings is not used again.
			CONTROL_SETTINGS* ptr = pSettings;
			// These three bytes live for the whole method and hold the last decoded colour.
			byte red = 0;
			// green and blue start at zero like red. C# definite assignment needs this, because
			// the conditional expressions further down read all three bytes on paths the compiler
			// cannot tie to the if that fills them.
			byte green = 0;
			byte blue = 0;
			// Reading Handle creates the window handle if it does not exist yet. So this test
			// creates the handle as a side effect, and the body is skipped only if no handle comes
			// back.
			if (this.Handle != IntPtr.Zero)
			{
				// The caption goes to TextDescrCaption, not to the label's own Text property.
				this.TextDescrCaption.Text = new string(ptr->wszCaptionText);
				// Shape, Slant and Surface are cast straight from their numeric fields. A C# enum
				// cast does no range check, so a number with no named member is passed on
				// unchanged.
				this.Shape = (Shapes) ptr->nShape;
				this.Slant = (Grades) ptr->nSlant;
				this.Surface = (Surfaces) ptr->nSurface;
				// Each of the nine calls gets the address of a font record inside the block, not a
				// copy. The order is Caption, the top row from left to right, the left and right
				// middle, then the bottom row from left to right.
				this.SetFontSettings(TextPositions.Caption, &ptr->fontCaption);
				this.SetFontSettings(TextPositions.LeftTop, &ptr->fontLT);
				this.SetFontSettings(TextPositions.CenterTop, &ptr->fontCT);
				this.SetFontSettings(TextPositions.RightTop, &ptr->fontRT);
				this.SetFontSettings(TextPositions.LeftMiddle, &ptr->fontLM);
				this.SetFontSettings(TextPositions.RightMiddle, &ptr->fontRM);
				this.SetFontSettings(TextPositions.LeftBottom, &ptr->fontLB);
				this.SetFontSettings(TextPositions.CenterBottom, &ptr->fontCB);
				this.SetFontSettings(TextPositions.RightBottom, &ptr->fontRB);
				// Picture placement is set here, but the picture paths themselves are assigned
				// only in the extended branch near the end.
				this.PicturePosition = (PictPositions) ptr->nPicturePosition;
				// The offsets are copied as given, with no clamping.
				this.PictureXOffset = ptr->nPictureXOffset;
				this.PictureYOffset = ptr->nPictureYOffset;
				this.PictureTranspMode = (TranspModes) ptr->nPictureTranspMode;
				// Like every flag in this method, this becomes a boolean by a non-zero test: 0
				// gives false, and any other value, whether 1 or 255, gives true.
				this.ButtonCustomRaised = ptr->bButtonCustomRaised != 0;
				// The colorHighlight field sets HighlightColor here, and the colorShadow field
				// below sets ShadowColor. A -1 clears the colour to Color.Empty.
				int num = ptr->colorHighlight;
				// The test compares the whole int against -1, so only all bits set means "not
				// set". For example, 0x00FFFFFF decodes to red 255, green 255 and blue 255, which
				// is white and not unset.
				if (num != -1)
				{
					// Decoding example: 0x0000FF00 gives red 0, green 255 and blue 0.
					red = (byte) (num & 255);
					// In C#, >> binds tighter than &, so this is (num >> 8) & 255. For 0x00336699,
					// shifting gives 0x003366 and masking gives 0x66.
					green = (byte) (num >> 8 & 255);
					// For a negative value other than -1, the right shift copies the sign bit, but
					// the mask keeps only the third byte. For example, 0xFF0000FF shifted by 16
					// and masked gives 0, so blue is 0.
					blue = (byte) (num >> 16 & 255);
					// FromArgb with three arguments always sets alpha to 255, whatever the top
					// byte of num held.
					this.HighlightColor = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					// Color.Empty compares unequal to Color.FromArgb(0, 0, 0), so an unset
					// highlight stays distinct from a chosen black.
					this.HighlightColor = Color.Empty;
				}
				// The shadow colour uses the same decoding and the same -1 rule as the highlight,
				// and it overwrites the three shared bytes.
				int num2 = ptr->colorShadow;
				if (num2 != -1)
				{
					red = (byte) (num2 & 255);
					green = (byte) (num2 >> 8 & 255);
					blue = (byte) (num2 >> 16 & 255);
					this.ShadowColor = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.ShadowColor = Color.Empty;
				}
				// MovePictureOnPress and ButtonRaiseFactor are copied together with the other
				// button-style fields. The factor is copied as given.
				this.MovePictureOnPress = (ptr->bMovePictureOnPress != 0);
				this.ButtonRaiseFactor = ptr->nButtonRaiseFactor;
				// The hyperlink is copied from its own buffer, which must end in a null character
				// like the caption buffer.
				this.Hyperlink = new string(ptr->wszHyperlink);
				this.SmoothEdges = (Smooths) ptr->nSmoothEdges;
				this.PictureKeepRatio = (ptr->bPictureKeepRatio != 0);
				// FocusMode is cast without a range check, like the other enum fields.
				this.FocusMode = (FocusModes)ptr->nFocusMode;
				// The special effect goes through SetSpecialEffect instead of a property
				// assignment. SpecialEffectFactor is set only after it, so that order is kept.
				this.SetSpecialEffect(ptr->nSpecialEffect);
				// CaptionWordWrapPerc is copied as given, with no clamping to a percentage range.
				this.CaptionWordWrapPerc = ptr->nCaptionWordWrapPerc;
				this.SpecialEffectFactor = (SpecialEffectsFactors) ptr->nSpecialEffectFactor;
				// When unset, the text colour falls back to black rather than Color.Empty, so the
				// caption always has a concrete colour.
				int num3 = ptr->colorFore;
				// Unlike the highlight and shadow colours, an unset text colour does not give
				// Color.Empty. The else branch below picks a fixed fallback.
				if (num3 != -1)
				{
					red = (byte) (num3 & 255);
					green = (byte) (num3 >> 8 & 255);
					blue = (byte) (num3 >> 16 & 255);
					this.ForeColor = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					// Black is assigned here rather than Color.Empty, so an unset colorFore
					// changes ForeColor to black instead of leaving the label's inherited colour.
					this.ForeColor = Color.Black;
				}
				// When unset, the disabled text colour falls back to dark gray.
				int num4 = ptr->colorForeDisabled;
				// The disabled text colour follows the same pattern with its own fallback, so both
				// text colours always end up with a concrete value.
				if (num4 != -1)
				{
					red = (byte) (num4 & 255);
					green = (byte) (num4 >> 8 & 255);
					blue = (byte) (num4 >> 16 & 255);
					this.ForeColorDisabled = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.ForeColorDisabled = Color.DarkGray;
				}
				// FlatPillowFactor, ShadowMode and Orientation are plain enum casts with no check.
				this.FlatPillowFactor = (Grades) ptr->nFlatPillowFactor;
				this.ShadowMode = (ShadowModes) ptr->nShadowMode;
				this.Orientation = (Orientations) ptr->nOrientation;
				// PictureVisible is a non-zero test on its flag, placed with the layout settings
				// and apart from the picture paths.
				this.PictureVisible = (ptr->bPictureVisible != 0);
				this.TextCaptionAlignment = (CaptionAlign) ptr->nTextCaptionAlignment;
				// The spotlight position and resize values are copied as given. The spotlight
				// colour, direction, visibility and type come later in the method.
				this.SpotlightOffsetX = ptr->nSpotlightOffsetX;
				this.SpotlightOffsetY = ptr->nSpotlightOffsetY;
				this.SpotlightResizeWidth = ptr->nSpotlightResizeWidth;
				this.SpotlightResizeHeight = ptr->nSpotlightResizeHeight;
				// The block's nRoundness field supplies CornerFactor. The value is copied
				// unchanged, and only this line links the two names.
				this.CornerFactor = ptr->nRoundness;
				// The block field is bUseAntialias and the property is UseAntialiasing. A non-zero
				// value turns antialiasing on.
				this.UseAntialiasing = (ptr->bUseAntialias != 0);
				this.Clickable = (ptr->bClickable != 0);
				// When unset, the spotlight colour falls back to white.
				int num5 = ptr->colorLight;
				// When unset, the spotlight colour takes its own fixed fallback, like the text
				// colours above.
				if (num5 != -1)
				{
					red = (byte) (num5 & 255);
					green = (byte) (num5 >> 8 & 255);
					blue = (byte) (num5 >> 16 & 255);
					this.SpotlightColor = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.SpotlightColor = Color.White;
				}
				this.LightDirection = (LightDirections) ptr->nLightDirection;
				// Comparing against the long literal 0L widens the field before the test. The
				// outcome is the same as the other flags: any non-zero value gives true.
				this.SpotlightVisible = (ptr->bSpotlightVisible != 0L);
				// The picture and surface transparency factors are copied as given, with no range
				// check.
				this.PictureTranspFactor = ptr->nPictureTranspFactor;
				this.SurfaceTransparentFactor = ptr->nSurfaceTransparentFactor;
				// ShapeHeadFactor and ShapeLineFactor are copied as given, after Shape was set
				// near the top.
				this.ShapeHeadFactor = ptr->nShapeHeadFactor;
				this.ShapeLineFactor = ptr->nShapeLineFactor;
				this.RectHardEdges = (ptr->bRectHardEdges != 0);
				this.SwapEffectsColors = (ptr->bSwapEffectsColors != 0);
				// SurfaceTransparentZone is cast straight from its field. It comes after
				// SurfaceTransparentFactor was set above.
				this.SurfaceTransparentZone = (TranspZones) ptr->nSurfaceTransparentZone;
				// From here on, most colours are assigned after their block, and a -1 gives
				// Color.Empty, as the Office 2007 and Office 2003 borders do in their else branch.
				int num6 = ptr->colorVistaGlossyEffectUpper;
				// In this form the if only refreshes the three bytes. The property assignment
				// below runs in both cases, and the -1 test is repeated there.
				if (num6 != -1)
				{
					red = (byte) (num6 & 255);
					green = (byte) (num6 >> 8 & 255);
					blue = (byte) (num6 >> 16 & 255);
				}
				// When num6 is -1, the bytes still hold the previous colour, here the spotlight's,
				// but the conditional picks Color.Empty without reading them. Stale bytes never
				// reach this property.
				this.VistaColorGlossyEffectUpper = num6 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// Each glossy opacity is copied right after its colour, with no range check.
				this.VistaOpacityGlossyEffectUpper = ptr->nVistaOpacityGlossyEffectUpper;
				int num7 = ptr->colorVistaGlossyEffectLower;
				if (num7 != -1)
				{
					red = (byte) (num7 & 255);
					green = (byte) (num7 >> 8 & 255);
					blue = (byte) (num7 >> 16 & 255);
				}
				this.VistaColorGlossyEffectLower = num7 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				this.VistaOpacityGlossyEffectLower = ptr->nVistaOpacityGlossyEffectLower;
				// The block field is colorVistaColorOuterBorder. The three Vista border colours
				// have no matching opacity fields.
				int num8 = ptr->colorVistaColorOuterBorder;
				if (num8 != -1)
				{
					red = (byte) (num8 & 255);
					green = (byte) (num8 >> 8 & 255);
					blue = (byte) (num8 >> 16 & 255);
				}
				this.VistaColorOuterBorder = num8 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num9 = ptr->colorVistaInnerBorder;
				if (num9 != -1)
				{
					red = (byte) (num9 & 255);
					green = (byte) (num9 >> 8 & 255);
					blue = (byte) (num9 >> 16 & 255);
				}
				this.VistaColorInnerBorder = num9 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// The pressed inner border is set after the normal inner border and before the
				// middle border.
				int num10 = ptr->colorVistaInnerBorderPressed;
				if (num10 != -1)
				{
					red = (byte) (num10 & 255);
					green = (byte) (num10 >> 8 & 255);
					blue = (byte) (num10 >> 16 & 255);
				}
				this.VistaColorInnerBorderPressed = num10 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num11 = ptr->colorVistaMiddleBorder;
				if (num11 != -1)
				{
					red = (byte) (num11 & 255);
					green = (byte) (num11 >> 8 & 255);
					blue = (byte) (num11 >> 16 & 255);
				}
				this.VistaColorMiddleBorder = num11 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// The emphasis colours come in four pairs: upper and lower, each normal and
				// pressed. Each pair is an opacity set right after its colour.
				int num12 = ptr->colorVistaGlossyEmphUpper;
				if (num12 != -1)
				{
					red = (byte) (num12 & 255);
					green = (byte) (num12 >> 8 & 255);
					blue = (byte) (num12 >> 16 & 255);
				}
				this.VistaColorGlossyEmphUpper = num12 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				this.VistaOpacityGlossyEmphUpper = ptr->nVistaOpacityGlossyEmphUpper;
				int num13 = ptr->colorVistaGlossyEmphLower;
				if (num13 != -1)
				{
					red = (byte) (num13 & 255);
					green = (byte) (num13 >> 8 & 255);
					blue = (byte) (num13 >> 16 & 255);
				}
				this.VistaColorGlossyEmphLower = num13 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				this.VistaOpacityGlossyEmphLower = ptr->nVistaOpacityGlossyEmphLower;
				int num14 = ptr->colorVistaGlossyEmphUpperPressed;
				if (num14 != -1)
				{
					red = (byte) (num14 & 255);
					green = (byte) (num14 >> 8 & 255);
					blue = (byte) (num14 >> 16 & 255);
				}
				this.VistaColorGlossyEmphUpperPressed = num14 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				this.VistaOpacityGlossyEmphUpperPressed = ptr->nVistaOpacityGlossyEmphUpperPressed;
				// The block field for this colour is colorVistaColorGlossyEmphLowerPressed, and
				// the property name leaves out the extra word.
				int num15 = ptr->colorVistaColorGlossyEmphLowerPressed;
				if (num15 != -1)
				{
					red = (byte) (num15 & 255);
					green = (byte) (num15 >> 8 & 255);
					blue = (byte) (num15 >> 16 & 255);
				}
				this.VistaColorGlossyEmphLowerPressed = num15 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				this.VistaOpacityGlossyEmphLowerPressed = ptr->nVistaOpacityGlossyEmphLowerPressed;
				// The glow colours are set in this order: back, plain, checked and checked
				// mouse-over.
				int num16 = ptr->colorVistaGlowBack;
				if (num16 != -1)
				{
					red = (byte) (num16 & 255);
					green = (byte) (num16 >> 8 & 255);
					blue = (byte) (num16 >> 16 & 255);
				}
				this.VistaColorGlowBack = num16 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num17 = ptr->colorVistaGlow;
				if (num17 != -1)
				{
					red = (byte) (num17 & 255);
					green = (byte) (num17 >> 8 & 255);
					blue = (byte) (num17 >> 16 & 255);
				}
				this.VistaColorGlow = num17 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num18 = ptr->colorVistaGlowChecked;
				if (num18 != -1)
				{
					red = (byte) (num18 & 255);
					green = (byte) (num18 >> 8 & 255);
					blue = (byte) (num18 >> 16 & 255);
				}
				this.VistaColorGlowChecked = num18 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num19 = ptr->colorVistaGlowCheckedMouseOver;
				if (num19 != -1)
				{
					red = (byte) (num19 & 255);
					green = (byte) (num19 >> 8 & 255);
					blue = (byte) (num19 >> 16 & 255);
				}
				this.VistaColorGlowCheckedMouseOver = num19 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// The two colorVistaGlossyChecked fields go to the VistaColorBackgroundChecked
				// properties. The names differ, and only these lines map them.
				int num20 = ptr->colorVistaGlossyChecked;
				if (num20 != -1)
				{
					red = (byte) (num20 & 255);
					green = (byte) (num20 >> 8 & 255);
					blue = (byte) (num20 >> 16 & 255);
				}
				this.VistaColorBackgroundChecked = num20 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num21 = ptr->colorVistaGlossyCheckedMouseOver;
				if (num21 != -1)
				{
					red = (byte) (num21 & 255);
					green = (byte) (num21 >> 8 & 255);
					blue = (byte) (num21 >> 16 & 255);
				}
				this.VistaColorBackgroundCheckedMouseOver = num21 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// The look, glossy shape and smooth factor are set after all the Vista colours
				// above.
				this.VistaLook = (VistaLooks) ptr->nVistaLook;
				this.VistaGlossyShape = (VistaGlossyShapes) ptr->nVistaGlossyShape;
				this.VistaGlossySmoothFactor = ptr->nVistaGlossySmoothFactor;
				// SpotlightType is set here, apart from the other spotlight fields copied earlier.
				this.SpotlightType = (SpotlightTypes) ptr->nSpotlightType;
				this.PictureReflectivityEnabled = (ptr->bPictureReflectivityEnabled != 0);
				// The reflection percentages are copied as given, with no clamp to the 0–100
				// range.
				this.PictureReflectivityPerc = ptr->nPictureReflectivityPerc;
				this.PictureReflectHeightPerc = ptr->nPictureReflectHeightPerc;
				// The bottom glow colour is decoded after the reflection fields, apart from the
				// other Vista glow colours, with the same -1 rule.
				int num22 = ptr->colorVistaGlowBottom;
				if (num22 != -1)
				{
					red = (byte) (num22 & 255);
					green = (byte) (num22 >> 8 & 255);
					blue = (byte) (num22 >> 16 & 255);
				}
				this.VistaColorGlowBottom = num22 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// Border colours for this look fall back to Color.Empty when unset.
				int num23 = ptr->colorOffice2007InnerBorder;
				// The Office 2007 inner and outer borders use an if/else, while the north and
				// south colours use the conditional form. Both give Color.Empty on -1, so the
				// result is the same.
				if (num23 != -1)
				{
					red = (byte) (num23 & 255);
					green = (byte) (num23 >> 8 & 255);
					blue = (byte) (num23 >> 16 & 255);
					this.Office2007ColorInnerBorder = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2007ColorInnerBorder = Color.Empty;
				}
				int num24 = ptr->colorOffice2007OuterBorder;
				if (num24 != -1)
				{
					red = (byte) (num24 & 255);
					green = (byte) (num24 >> 8 & 255);
					blue = (byte) (num24 >> 16 & 255);
					this.Office2007ColorOuterBorder = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2007ColorOuterBorder = Color.Empty;
				}
				// The four north and south colours use the same -1 handling as the borders for
				// each state.
				int num25 = ptr->colorOffice2007NorthTop;
				if (num25 != -1)
				{
					red = (byte) (num25 & 255);
					green = (byte) (num25 >> 8 & 255);
					blue = (byte) (num25 >> 16 & 255);
				}
				this.Office2007ColorNorthTop = num25 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num26 = ptr->colorOffice2007NorthBottom;
				if (num26 != -1)
				{
					red = (byte) (num26 & 255);
					green = (byte) (num26 >> 8 & 255);
					blue = (byte) (num26 >> 16 & 255);
				}
				this.Office2007ColorNorthBottom = num26 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num27 = ptr->colorOffice2007SouthTop;
				if (num27 != -1)
				{
					red = (byte) (num27 & 255);
					green = (byte) (num27 >> 8 & 255);
					blue = (byte) (num27 >> 16 & 255);
				}
				this.Office2007ColorSouthTop = num27 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num28 = ptr->colorOffice2007SouthBottom;
				if (num28 != -1)
				{
					red = (byte) (num28 & 255);
					green = (byte) (num28 >> 8 & 255);
					blue = (byte) (num28 >> 16 & 255);
				}
				this.Office2007ColorSouthBottom = num28 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// The mouse-over set repeats the normal set's six colours in the same order:
				// inner, outer, north top, north bottom, south top, south bottom.
				int num29 = ptr->colorOffice2007InnerBorderMouseOver;
				if (num29 != -1)
				{
					red = (byte) (num29 & 255);
					green = (byte) (num29 >> 8 & 255);
					blue = (byte) (num29 >> 16 & 255);
					this.Office2007ColorInnerBorderMouseOver = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2007ColorInnerBorderMouseOver = Color.Empty;
				}
				int num30 = ptr->colorOffice2007OuterBorderMouseOver;
				if (num30 != -1)
				{
					red = (byte) (num30 & 255);
					green = (byte) (num30 >> 8 & 255);
					blue = (byte) (num30 >> 16 & 255);
					this.Office2007ColorOuterBorderMouseOver = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2007ColorOuterBorderMouseOver = Color.Empty;
				}
				int num31 = ptr->colorOffice2007NorthTopMouseOver;
				if (num31 != -1)
				{
					red = (byte) (num31 & 255);
					green = (byte) (num31 >> 8 & 255);
					blue = (byte) (num31 >> 16 & 255);
				}
				this.Office2007ColorNorthTopMouseOver = num31 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num32 = ptr->colorOffice2007NorthBottomMouseOver;
				if (num32 != -1)
				{
					red = (byte) (num32 & 255);
					green = (byte) (num32 >> 8 & 255);
					blue = (byte) (num32 >> 16 & 255);
				}
				this.Office2007ColorNorthBottomMouseOver = num32 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num33 = ptr->colorOffice2007SouthTopMouseOver;
				if (num33 != -1)
				{
					red = (byte) (num33 & 255);
					green = (byte) (num33 >> 8 & 255);
					blue = (byte) (num33 >> 16 & 255);
				}
				this.Office2007ColorSouthTopMouseOver = num33 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num34 = ptr->colorOffice2007SouthBottomMouseOver;
				if (num34 != -1)
				{
					red = (byte) (num34 & 255);
					green = (byte) (num34 >> 8 & 255);
					blue = (byte) (num34 >> 16 & 255);
				}
				this.Office2007ColorSouthBottomMouseOver = num34 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// The pressed set follows the same six-colour order as the normal and mouse-over
				// sets.
				int num35 = ptr->colorOffice2007InnerBorderPressed;
				if (num35 != -1)
				{
					red = (byte) (num35 & 255);
					green = (byte) (num35 >> 8 & 255);
					blue = (byte) (num35 >> 16 & 255);
					this.Office2007ColorInnerBorderPressed = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2007ColorInnerBorderPressed = Color.Empty;
				}
				int num36 = ptr->colorOffice2007OuterBorderPressed;
				if (num36 != -1)
				{
					red = (byte) (num36 & 255);
					green = (byte) (num36 >> 8 & 255);
					blue = (byte) (num36 >> 16 & 255);
					this.Office2007ColorOuterBorderPressed = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2007ColorOuterBorderPressed = Color.Empty;
				}
				int num37 = ptr->colorOffice2007NorthTopPressed;
				if (num37 != -1)
				{
					red = (byte) (num37 & 255);
					green = (byte) (num37 >> 8 & 255);
					blue = (byte) (num37 >> 16 & 255);
				}
				this.Office2007ColorNorthTopPressed = num37 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num38 = ptr->colorOffice2007NorthBottomPressed;
				if (num38 != -1)
				{
					red = (byte) (num38 & 255);
					green = (byte) (num38 >> 8 & 255);
					blue = (byte) (num38 >> 16 & 255);
				}
				this.Office2007ColorNorthBottomPressed = num38 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num39 = ptr->colorOffice2007SouthTopPressed;
				if (num39 != -1)
				{
					red = (byte) (num39 & 255);
					green = (byte) (num39 >> 8 & 255);
					blue = (byte) (num39 >> 16 & 255);
				}
				this.Office2007ColorSouthTopPressed = num39 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num40 = ptr->colorOffice2007SouthBottomPressed;
				if (num40 != -1)
				{
					red = (byte) (num40 & 255);
					green = (byte) (num40 >> 8 & 255);
					blue = (byte) (num40 >> 16 & 255);
				}
				this.Office2007ColorSouthBottomPressed = num40 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// Office 2003 has three colours per state: north, south and border. They come in
				// order for the normal, mouse-over and pressed states.
				int num41 = ptr->colorOffice2003North;
				if (num41 != -1)
				{
					red = (byte) (num41 & 255);
					green = (byte) (num41 >> 8 & 255);
					blue = (byte) (num41 >> 16 & 255);
				}
				this.Office2003ColorNorth = num41 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num42 = ptr->colorOffice2003South;
				if (num42 != -1)
				{
					red = (byte) (num42 & 255);
					green = (byte) (num42 >> 8 & 255);
					blue = (byte) (num42 >> 16 & 255);
				}
				this.Office2003ColorSouth = num42 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				// Only the Office 2003 border colours use if/else. A -1 still gives Color.Empty.
				int num43 = ptr->colorOffice2003Border;
				if (num43 != -1)
				{
					red = (byte) (num43 & 255);
					green = (byte) (num43 >> 8 & 255);
					blue = (byte) (num43 >> 16 & 255);
					this.Office2003ColorBorder = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2003ColorBorder = Color.Empty;
				}
				int num44 = ptr->colorOffice2003NorthMouseOver;
				if (num44 != -1)
				{
					red = (byte) (num44 & 255);
					green = (byte) (num44 >> 8 & 255);
					blue = (byte) (num44 >> 16 & 255);
				}
				this.Office2003ColorNorthMouseOver = num44 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num45 = ptr->colorOffice2003SouthMouseOver;
				if (num45 != -1)
				{
					red = (byte) (num45 & 255);
					green = (byte) (num45 >> 8 & 255);
					blue = (byte) (num45 >> 16 & 255);
				}
				this.Office2003ColorSouthMouseOver = num45 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num46 = ptr->colorOffice2003BorderMouseOver;
				if (num46 != -1)
				{
					red = (byte) (num46 & 255);
					green = (byte) (num46 >> 8 & 255);
					blue = (byte) (num46 >> 16 & 255);
					this.Office2003ColorBorderMouseOver = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2003ColorBorderMouseOver = Color.Empty;
				}
				int num47 = ptr->colorOffice2003NorthPressed;
				if (num47 != -1)
				{
					red = (byte) (num47 & 255);
					green = (byte) (num47 >> 8 & 255);
					blue = (byte) (num47 >> 16 & 255);
				}
				this.Office2003ColorNorthPressed = num47 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num48 = ptr->colorOffice2003SouthPressed;
				if (num48 != -1)
				{
					red = (byte) (num48 & 255);
					green = (byte) (num48 >> 8 & 255);
					blue = (byte) (num48 >> 16 & 255);
				}
				this.Office2003ColorSouthPressed = num48 != -1 ? Color.FromArgb((int) red, (int) green, (int) blue) : Color.Empty;
				int num49 = ptr->colorOffice2003BorderPressed;
				if (num49 != -1)
				{
					red = (byte) (num49 & 255);
					green = (byte) (num49 >> 8 & 255);
					blue = (byte) (num49 >> 16 & 255);
					this.Office2003ColorBorderPressed = Color.FromArgb((int) red, (int) green, (int) blue);
				}
				else
				{
					this.Office2003ColorBorderPressed = Color.Empty;
				}
				// Border widths are copied as given. No range check is done here.
				this.VistaOuterBorderWidth = ptr->nVistaOuterBorderWidth;
				// The Vista widths are assigned outer, middle, inner, matching the order of the
				// Vista border colours.
				this.VistaMiddleBorderWidth = ptr->nVistaMiddleBorderWidth;
				this.VistaInnerBorderWidth = ptr->nVistaInnerBorderWidth;
				// The Office 2007 widths are inner and outer, and Office 2003 has a single border
				// width.
				this.Office2007OuterBorderWidth = ptr->nOffice2007OuterBorderWidth;
				this.Office2007InnerBorderWidth = ptr->nOffice2007InnerBorderWidth;
				this.Office2003BorderWidth = ptr->nOffice2003BorderWidth;
				// Sounds, the cursor, the picture paths and the explicit size are applied only
				// when bLastTplExtended is non-zero. Otherwise the current values and the current size
				// stay in place. The size goes to base.Size, so any Size override on this class is
				// bypassed.
				if (ptr->bLastTplExtended != 0)
				{
					// One local holds each path in turn. Each one is copied from its own buffer,
					// which must end in a null character.
					string text2 = new string(ptr->wszSoundMouseDown);
					// The sounds and the cursor are assigned before the picture paths. Each
					// property gets its own new string, so reusing text2 does not share a value.
					this.SoundMouseDown = text2;
					text2 = new string(ptr->wszSoundMouseUp);
					this.SoundMouseUp = text2;
					text2 = new string(ptr->wszCursor);
					// The cursor path goes to CursorEx and not to the Control.Cursor property.
					this.CursorEx = text2;
					text2 = new string(ptr->wszSoundMouseOver);
					this.SoundMouseOver = text2;
					text2 = new string(ptr->wszSoundMouseOut);
					this.SoundMouseOut = text2;
					text2 = new string(ptr->wszPicture);
					// The pictures are assigned in the order normal, pressed, mouse-over, custom
					// and disabled. This branch reads no texture path.
					this.Picture = text2;
					text2 = new string(ptr->wszPicturePressed);
					this.PicturePressed = text2;
					text2 = new string(ptr->wszPictureMouseOver);
					this.PictureMouseOver = text2;
					text2 = new string(ptr->wszPictureCustom);
					this.PictureCustom = text2;
					text2 = new string(ptr->wszPictureDisabled);
					// PictureDisabled is the last path in this branch. The size is set only after
					// every path has been assigned.
					this.PictureDisabled = text2;
					// cx and cy come straight from the settings block.
					base.Size = new Size(ptr->cx, ptr->cy);
				}
				// Surface colour sets are applied after the look colours and the picture size, so
				// they come last apart from text and texture.
				this.SetColorSettings(SurfaceColorElems.Back, &ptr->surfaceColorNormal);
				// Each surface record is passed by address. The field suffix maps to an element:
				// Normal to Back, MO to MouseOver, Internal to Interior.
				this.SetColorSettings(SurfaceColorElems.MouseOver, &ptr->surfaceColorMO);
				this.SetColorSettings(SurfaceColorElems.Pressed, &ptr->surfaceColorPressed);
				this.SetColorSettings(SurfaceColorElems.Focus, &ptr->surfaceColorFocus);
				// surfaceColorInternal supplies the Interior element. It is set after Focus and
				// before Disabled.
				this.SetColorSettings(SurfaceColorElems.Interior, &ptr->surfaceColorInternal);
				this.SetColorSettings(SurfaceColorElems.Disabled, &ptr->surfaceColorDisabled);
				// Text settings are applied for the same nine positions as the fonts above and in
				// the same order, after all fonts and colours are set.
				this.SetTextSettings(TextPositions.Caption, &ptr->textCaption);
				// Like the font calls, each text call receives a pointer into the block rather
				// than a copy.
				this.SetTextSettings(TextPositions.LeftTop, &ptr->textLT);
				this.SetTextSettings(TextPositions.CenterTop, &ptr->textCT);
				this.SetTextSettings(TextPositions.RightTop, &ptr->textRT);
				this.SetTextSettings(TextPositions.LeftMiddle, &ptr->textLM);
				this.SetTextSettings(TextPositions.RightMiddle, &ptr->textRM);
				this.SetTextSettings(TextPositions.LeftBottom, &ptr->textLB);
				this.SetTextSettings(TextPositions.CenterBottom, &ptr->textCB);
				// RightBottom is the last text position, and the texture follows it.
				this.SetTextSettings(TextPositions.RightBottom, &ptr->textRB);
				// The texture is applied last.
				this.SetTextureSettings(&ptr->texture);
			}
		}
	}
}
