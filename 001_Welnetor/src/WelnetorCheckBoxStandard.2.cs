using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
	/// <summary>
	/// A design-time checkbox. Its ComponentEditor passes a native settings block to
	/// ApplyEditorChanges.
	/// </summary>
	[ToolboxBitmap(typeof(WelnetorCheckBoxStandard))]
	[Editor(typeof(ControlEditor.WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
	[Designer(typeof(ButtonDesigner))]
	public class WelnetorCheckBoxStandard : CheckBox
	{
		/// <summary>
		/// Copies one block of editor settings onto this control in a single pass. pSettings must
		/// point to a live CONTROL_SETTINGS for the whole call; every string field is read as a
		/// null-terminated UTF-16 buffer.
		/// </summary>
		public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
		{

			int icolor;
			int ired = 0, igreen = 0, iblue = 0;
			Size newSize;
			Color color;
                        IntPtr hwnd;

                        // A zero handle is the only case that stops the method; in that case no
                        // setting is applied at all.
                        hwnd = new IntPtr(0);
			if (Handle == hwnd)
				return;


			// set the control properties
			TextDescrCaption.Text = new string((char*)(*pSettings).captionText);
			
			// The stored integers are cast straight to the enums without a range check. A number
			// that matches no named member still gets assigned.
			Shape = (Welnetor.Shapes) ((*pSettings).shape);
			Slant = (Welnetor.Grades)((*pSettings).slant);
			Surface = (Welnetor.Surfaces) ((*pSettings).surface);

			// The nine positions are the caption plus eight positions around the edges: three
			// along the top, two in the middle and three along the bottom. Each position gets its
			// own font block.
			SetFontSettings(TextPositions.Caption, &(pSettings->captionFontSettings));
			SetFontSettings(TextPositions.LeftTop, &(pSettings->leftTopFontSettings));
			SetFontSettings(TextPositions.CenterTop, &(pSettings->centerTopFontSettings));
			SetFontSettings(TextPositions.RightTop, &(pSettings->rightTopFontSettings));
			SetFontSettings(TextPositions.LeftMiddle, &(pSettings->leftMiddleFontSettings));
			SetFontSettings(TextPositions.RightMiddle, &(pSettings->rightMiddleFontSettings));
			SetFontSettings(TextPositions.LeftBottom, &(pSettings->leftBottomFontSettings));
			SetFontSettings(TextPositions.CenterBottom, &(pSettings->centerBottomFontSettings));
			SetFontSettings(TextPositions.RightBottom, &(pSettings->rightBottomFontSettings));

			PicturePosition = ((PictPositions)(pSettings->picturePosition));
			PictureXOffset = pSettings->pictureXOffset;
			PictureYOffset = pSettings->pictureYOffset;
			PictureTranspMode = ((TranspModes)(pSettings->pictureTranspMode));
			// Any nonzero value counts as true. This is the same rule for every flag below.
			ButtonCustomRaised = (pSettings->buttonCustomRaised == 0 ? false : true);
			// Colours are packed with red in the low byte, green in the next byte and blue in the
			// third. For example, 0x00FF8040 gives red 0x40 (64), green 0x80 (128) and blue 0xFF
			// (255). The top byte is discarded, and FromArgb(r, g, b) always produces an opaque
			// colour.
			icolor = pSettings->highlightColor;
			// The value -1 means "no colour given". Here that clears the highlight to Color.Empty
			// instead of decoding 0xFFFFFFFF as white.
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			color = Color.FromArgb(ired, igreen, iblue);

			HighlightColor = color;
			}
			else
			HighlightColor = Color.Empty;

                        // Uses the same -1 rule as the highlight colour: -1 leaves the shadow
                        // colour as Color.Empty.
                        icolor = pSettings->shadowColor;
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


			MovePictureOnPress = (pSettings->movePictureOnPress == 0 ? false : true);
			ButtonRaiseFactor = pSettings->buttonRaiseFactor;
			// The hyperlink is copied the same way as the caption, up to the first null character.
			Hyperlink = new string((char*)pSettings->hyperlink);

			SmoothEdges = ((Welnetor.Smooths) (pSettings->smoothEdges));
			PictureKeepRatio = (pSettings->pictureKeepRatio == 0 ? false : true);

			FocusMode = ((FocusModes)(pSettings->focusMode));
			// The special effect value is passed as a raw integer rather than cast to an enum
			// here.
			SetSpecialEffect( ( pSettings->specialEffect ));
			CaptionWordWrapPerc = pSettings->captionWordWrapPerc;
			SpecialEffectFactor = ((SpecialEffectsFactors)(pSettings->specialEffectFactor));

			// When the value is -1, the fore colour falls back to Color.Black and not to Empty.
			icolor = pSettings->foreColor;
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
			icolor = pSettings->foreColorDisabled;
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


			FlatPillowFactor = ((Grades) pSettings->flatPillowFactor);
			ShadowMode = ((ShadowModes) pSettings->shadowMode);
			Orientation = ((Orientations) (pSettings->orientation));
			PictureVisible = (pSettings->pictureVisible == 0 ? false : true);
			TextCaptionAlignment = ((CaptionAlign)(pSettings->textCaptionAlignment));
			SpotlightOffsetX = pSettings->spotlightOffsetX;
			SpotlightOffsetY = pSettings->spotlightOffsetY;
			SpotlightResizeWidth = pSettings->spotlightResizeWidth;
			SpotlightResizeHeight = pSettings->spotlightResizeHeight;
			CornerFactor = pSettings->cornerFactor;
			UseAntialiasing = (pSettings->useAntialiasing == 0 ? false : true);
			Clickable = (pSettings->clickable == 0 ? false : true);

			// When the value is -1, the spotlight colour falls back to Color.White.
			icolor = pSettings->spotlightColor;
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

			LightDirection = ((LightDirections)(pSettings->lightDirection));
			SpotlightVisible = (pSettings->spotlightVisible == 0 ? false : true);
			PictureTranspFactor = pSettings->pictureTranspFactor;
			SurfaceTransparentFactor = pSettings->surfaceTransparentFactor;
			ShapeHeadFactor = pSettings->shapeHeadFactor;
			ShapeLineFactor = pSettings->shapeLineFactor;
			RectHardEdges = (pSettings->rectHardEdges == 0 ? false : true);
			SwapEffectsColors = (pSettings->swapEffectsColors == 0 ? false : true);
			SurfaceTransparentZone = ((TranspZones)(pSettings->surfaceTransparentZone));

			// For this colour and the similar blocks that follow, the assignment sits outside the
			// if. The property is always set from whatever ired, igreen and iblue currently hold.
			icolor = pSettings->vistaColorGlossyEffectUpper;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlossyEffectUpper = color;

			VistaOpacityGlossyEffectUpper = pSettings->vistaOpacityGlossyEffectUpper;

			icolor = pSettings->vistaColorGlossyEffectLower;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlossyEffectLower = color;

			VistaOpacityGlossyEffectLower = pSettings->vistaOpacityGlossyEffectLower;
			icolor = pSettings->vistaColorOuterBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorOuterBorder = color;

			icolor = pSettings->vistaColorInnerBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorInnerBorder = color;

			icolor = pSettings->vistaColorInnerBorderPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorInnerBorderPressed = color;

			icolor = pSettings->vistaColorMiddleBorder;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorMiddleBorder = color;

			icolor = pSettings->vistaColorGlossyEmphUpper;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlossyEmphUpper = color;

			VistaOpacityGlossyEmphUpper = pSettings->vistaOpacityGlossyEmphUpper;
			icolor = pSettings->vistaColorGlossyEmphLower;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlossyEmphLower = color;

			VistaOpacityGlossyEmphLower = pSettings->vistaOpacityGlossyEmphLower;
			icolor = pSettings->vistaColorGlossyEmphUpperPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlossyEmphUpperPressed = color;

			VistaOpacityGlossyEmphUpperPressed = pSettings->vistaOpacityGlossyEmphUpperPressed;
			icolor = pSettings->vistaColorGlossyEmphLowerPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlossyEmphLowerPressed = color;

			VistaOpacityGlossyEmphLowerPressed = pSettings->vistaOpacityGlossyEmphLowerPressed;
			icolor = pSettings->vistaColorGlowBack;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlowBack = color;

			icolor = pSettings->vistaColorGlow;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlow = color;

			icolor = pSettings->vistaColorGlowChecked;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlowChecked = color;

			icolor = pSettings->vistaColorGlowCheckedMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlowCheckedMouseOver = color;

			icolor = pSettings->vistaColorBackgroundChecked;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorBackgroundChecked = color;

			icolor = pSettings->vistaColorBackgroundCheckedMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorBackgroundCheckedMouseOver = color;

			VistaLook = ((VistaLooks)(pSettings->vistaLook));
			VistaGlossyShape = ((VistaGlossyShapes)(pSettings->vistaGlossyShape));
			VistaGlossySmoothFactor = pSettings->vistaGlossySmoothFactor;
			SpotlightType = ((SpotlightTypes)(pSettings->spotlightType));

			PictureReflectivityEnabled = (pSettings->pictureReflectivityEnabled == 0 ? false : true);
			
			PictureReflectivityPerc = pSettings->pictureReflectivityPerc;
			PictureReflectHeightPerc = pSettings->pictureReflectHeightPerc;

			icolor = pSettings->vistaColorGlowBottom;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			VistaColorGlowBottom = color;

			// Like the highlight colour, a value of -1 here clears the border colour to
			// Color.Empty.
			icolor = pSettings->office2007ColorInnerBorder;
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

			icolor = pSettings->office2007ColorOuterBorder;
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
			
			
			icolor = pSettings->office2007ColorNorthTop;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorNorthTop = color;

			icolor = pSettings->office2007ColorNorthBottom;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorNorthBottom = color;

			icolor = pSettings->office2007ColorSouthTop;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorSouthTop = color;

			icolor = pSettings->office2007ColorSouthBottom;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorSouthBottom = color;


			icolor = pSettings->office2007ColorInnerBorderMouseOver;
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

            icolor = pSettings->office2007ColorOuterBorderMouseOver;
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
			
			icolor = pSettings->office2007ColorNorthTopMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorNorthTopMouseOver = color;

			icolor = pSettings->office2007ColorNorthBottomMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorNorthBottomMouseOver = color;

			icolor = pSettings->office2007ColorSouthTopMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorSouthTopMouseOver = color;

			icolor = pSettings->office2007ColorSouthBottomMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorSouthBottomMouseOver = color;


			icolor = pSettings->office2007ColorInnerBorderPressed;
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

            icolor = pSettings->office2007ColorOuterBorderPressed;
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
			
			icolor = pSettings->office2007ColorNorthTopPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorNorthTopPressed = color;

			icolor = pSettings->office2007ColorNorthBottomPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorNorthBottomPressed = color;

			icolor = pSettings->office2007ColorSouthTopPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorSouthTopPressed = color;

			icolor = pSettings->office2007ColorSouthBottomPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2007ColorSouthBottomPressed = color;

			icolor = pSettings->office2003ColorNorth;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorNorth = color;

			icolor = pSettings->office2003ColorSouth;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorSouth = color;

			icolor = pSettings->office2003ColorBorder;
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

			icolor = pSettings->office2003ColorNorthMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorNorthMouseOver = color;

			icolor = pSettings->office2003ColorSouthMouseOver;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorSouthMouseOver = color;

			icolor = pSettings->office2003ColorBorderMouseOver;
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

			icolor = pSettings->office2003ColorNorthPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorNorthPressed = color;

			icolor = pSettings->office2003ColorSouthPressed;
			if (icolor != -1)
			{ 
			ired = icolor & 0xFF;
			igreen = (icolor & 0xFF00) >> 8;
			iblue = (icolor & 0xFF0000) >> 16;
			}
			color = Color.FromArgb(ired, igreen, iblue);
			Office2003ColorSouthPressed = color;

			icolor = pSettings->office2003ColorBorderPressed;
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
			VistaOuterBorderWidth = pSettings->vistaOuterBorderWidth;
			VistaMiddleBorderWidth = pSettings->vistaMiddleBorderWidth;
			VistaInnerBorderWidth = pSettings->vistaInnerBorderWidth;

			Office2007OuterBorderWidth = pSettings->office2007OuterBorderWidth;
			Office2007InnerBorderWidth = pSettings->office2007InnerBorderWidth;
			Office2003BorderWidth = pSettings->office2003BorderWidth;

			// A zero bitmask skips the sounds, cursor, pictures and minimum size. Those properties
			// keep the values they had before this call.
			if (pSettings->bitmask != 0)
			{

				SoundMouseDown = new string((char*)pSettings->soundMouseDown);
				SoundMouseUp = new string((char*)pSettings->soundMouseUp);
				CursorEx = new string((char*)pSettings->cursor);
				SoundMouseOver = new string((char*)pSettings->soundMouseOver);
				SoundMouseOut = new string((char*)pSettings->soundMouseOut);

				Picture = new string((char*)pSettings->picture);
				PicturePressed = new string((char*)pSettings->picturePressed);
				PictureMouseOver = new string((char*)pSettings->pictureMouseOver);
				PictureCustom = new string((char*)pSettings->pictureCustom);
				PictureDisabled = new string((char*)pSettings->pictureDisabled);
				// The size is built from the minWidth and minHeight fields, so the control is
				// resized to exactly those values.
				newSize = new Size((*pSettings).minWidth, (*pSettings).minHeight);;
				
				
				// Sets the size through base.Size, which bypasses any Size override in this class.
				base.Size = newSize;
			}

			// surface color settings
	
			SetColorSettings(SurfaceColorElems.Back, &(pSettings->backElem));
			SetColorSettings(SurfaceColorElems.MouseOver, &(pSettings->mouseOverElem));
			SetColorSettings(SurfaceColorElems.Pressed, &(pSettings->pressedElem));
			SetColorSettings(SurfaceColorElems.Focus, &(pSettings->focusElem));
			SetColorSettings(SurfaceColorElems.Interior, &(pSettings->interiorElem));
			SetColorSettings(SurfaceColorElems.Disabled, &(pSettings->disabledElem));


			// text settings
	
			SetTextSettings(TextPositions.Caption, &(pSettings->captionTextSettings));
			SetTextSettings(TextPositions.LeftTop, &(pSettings->leftTopTextSettings));
			SetTextSettings(TextPositions.CenterTop, &(pSettings->centerTopTextSettings));
			SetTextSettings(TextPositions.RightTop, &(pSettings->rightTopTextSettings));
			SetTextSettings(TextPositions.LeftMiddle, &(pSettings->leftMiddleTextSettings));
			SetTextSettings(TextPositions.RightMiddle, &(pSettings->rightMiddleTextSettings));
			SetTextSettings(TextPositions.LeftBottom, &(pSettings->leftBottomTextSettings));
			SetTextSettings(TextPositions.CenterBottom, &(pSettings->centerBottomTextSettings));
			SetTextSettings(TextPositions.RightBottom, &(pSettings->rightBottomTextSettings));

			// texture settings
			SetTextureSettings(&(pSettings->textureSettings));

		}
	}
}
