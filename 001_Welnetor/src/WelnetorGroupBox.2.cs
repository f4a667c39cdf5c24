using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
    public partial class WelnetorGroupBox : Panel
    {
        #region editor stuffs

        /// <summary>
        /// Copies every field of an editor settings block onto this control's properties. The
        /// caller keeps ownership of the block and must keep it valid and unmoved for the whole
        /// call, because fields are read through the raw pointer. Fonts are applied before the
        /// per-position text settings, and surface colours before texture settings.
        /// </summary>
        public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            // r, g and b are shared by all colour conversions below and live for the whole method.
            int r = 0, g = 0, b = 0;
            IntPtr NullPtr = new IntPtr(0);
            // Reading Handle makes Windows Forms create the window if it does not exist yet. If
            // the handle still compares equal to zero, nothing in the block is applied and the
            // control keeps its current values.
            if (Handle != NullPtr)
            {
                // new String(char*) reads up to the first null character, so each text field in
                // the block must be null-terminated inside its buffer.
                TextDescrCaption.Text = new String(pSettings->CaptionText);

                // These enum casts do not check the range. An out-of-range number from the block
                // becomes an undefined enum value, and the property setter receives it unchanged.
                Shape = (Shapes)pSettings->Shape;
                Slant = (Grades)pSettings->Slant;
                Surface = (Surfaces)pSettings->Surface;

                SetFontSettings(TextPositions.Caption, &pSettings->CaptionFont);
                SetFontSettings(TextPositions.LeftTop, &pSettings->LeftTopFont);
                SetFontSettings(TextPositions.CenterTop, &pSettings->CenterTopFont);
                SetFontSettings(TextPositions.RightTop, &pSettings->RightTopFont);
                SetFontSettings(TextPositions.LeftMiddle, &pSettings->LeftMiddleFont);
                SetFontSettings(TextPositions.RightMiddle, &pSettings->RightMiddleFont);
                SetFontSettings(TextPositions.LeftBottom, &pSettings->LeftBottomFont);
                SetFontSettings(TextPositions.CenterBottom, &pSettings->CenterBottomFont);
                SetFontSettings(TextPositions.RightBottom, &pSettings->RightBottomFont);

                PicturePosition = (PictPositions)pSettings->PicturePosition;
                PictureXOffset = pSettings->PictureXOffset;
                PictureYOffset = pSettings->PictureYOffset;
                PictureTranspMode = (TranspModes)pSettings->PictureTranspMode;
                // Flags in the block are integers where any nonzero value means true, so 2 or -1
                // also turn the option on.
                ButtonCustomRaised = pSettings->ButtonCustomRaised != 0;

                // Colours are packed as 0x00BBGGRR, with red in the low byte, and -1 means "no
                // colour set". For example, 0x00336699 gives r = 0x99 (153), g = 0x66 (102) and b
                // = 0x33 (51). The top byte is masked away, and Color.FromArgb(r, g, b) always
                // produces an opaque colour with alpha 255.
                if (pSettings->HighlightColor == -1)
                    HighlightColor = Color.Empty;
                else
                {
                    // The masks keep each channel between 0 and 255, which is the range FromArgb
                    // accepts, so no packed value can make it throw here.
                    r = (pSettings->HighlightColor & 0x000000FF);
                    g = (pSettings->HighlightColor & 0x0000FF00) >> 8;
                    b = (pSettings->HighlightColor & 0x00FF0000) >> 16;
                    HighlightColor = Color.FromArgb(r, g, b);
                }
                if (pSettings->ShadowColor == -1)
                    ShadowColor = Color.Empty;
                else
                {
                    r = (pSettings->ShadowColor & 0x000000FF);
                    g = (pSettings->ShadowColor & 0x0000FF00) >> 8;
                    b = (pSettings->ShadowColor & 0x00FF0000) >> 16;
                    ShadowColor = Color.FromArgb(r, g, b);
                }

                MovePictureOnPress = pSettings->MovePictureOnPress != 0;
                ButtonRaiseFactor = pSettings->ButtonRaiseFactor;
                // The hyperlink is a null-terminated text buffer, read in the same way as the
                // caption.
                Hyperlink = new String(pSettings->Hyperlink);
                SmoothEdges = (Smooths)pSettings->SmoothEdges;
                PictureKeepRatio = pSettings->PictureKeepRatio != 0;
                FocusMode = (FocusModes)pSettings->FocusMode;
                // The special effect is handed to a method instead of a property setter, so
                // whatever that method does runs at this point in the sequence, after the focus
                // mode and before the word-wrap percentage.
                SetSpecialEffect(pSettings->SpecialEffect);
                CaptionWordWrapPerc = pSettings->CaptionWordWrapPerc;
                SpecialEffectFactor = (SpecialEffectsFactors)pSettings->SpecialEffectFactor;

                // BackTextColor sets ForeColor. A value of -1 falls back to black, not to the
                // inherited or ambient colour.
                int tmpCol = pSettings->BackTextColor;
                if (tmpCol == -1)
                    this.ForeColor = Color.Black;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    this.ForeColor = Color.FromArgb(r, g, b);
                }

                // A value of -1 for the disabled text colour falls back to dark gray.
                tmpCol = pSettings->ForeTextColorDisabled;
                if (tmpCol == -1)
                    ForeColorDisabled = Color.DarkGray;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    ForeColorDisabled = Color.FromArgb(r, g, b);
                }

                FlatPillowFactor = (Grades)pSettings->FlatPillowFactor;
                ShadowMode = (ShadowModes)pSettings->ShadowMode;
                Orientation = (Orientations)pSettings->DisplayOrientation;
                PictureVisible = pSettings->PictureVisible != 0;
                TextCaptionAlignment = (CaptionAlign)pSettings->HAlign;

                SpotlightOffsetX = pSettings->SpotlightOffsetX;
                SpotlightOffsetY = pSettings->SpotlightOffsetY;
                SpotlightResizeWidth = pSettings->SpotlightResizeWidth;
                SpotlightResizeHeight = pSettings->SpotlightResizeHeight;
                CornerFactor = pSettings->CornerFactor;
                UseAntialiasing = pSettings->UseAntialiasing != 0;
                Clickable = pSettings->Clickable != 0;

                // A value of -1 for the spotlight colour falls back to white.
                if (pSettings->SpotlightDefaultColor == -1)
                    SpotlightColor = Color.White;
                else
                {
                    r = (pSettings->SpotlightDefaultColor & 0x000000FF);
                    g = (pSettings->SpotlightDefaultColor & 0x0000FF00) >> 8;
                    b = (pSettings->SpotlightDefaultColor & 0x00FF0000) >> 16;
                    SpotlightColor = Color.FromArgb(r, g, b);
                }

                LightDirection = (LightDirections)pSettings->SpotlightDirection;
                SpotlightVisible = pSettings->SpotlightVisible != 0;
                PictureTranspFactor = pSettings->PictureTranspFactor;
                SurfaceTransparentFactor = pSettings->BackTransparentFactor;
                ShapeHeadFactor = pSettings->ShapeHeadFactor;
                ShapeLineFactor = pSettings->ShapeLineFactor;

                RectHardEdges = pSettings->RectHardEdges != 0;
                SwapEffectsColors = pSettings->SwapEffectsColors != 0;
                SurfaceTransparentZone = (TranspZones)pSettings->BackTransparentZone;

                // The Vista and Office colour blocks use the same 0x00BBGGRR packing as the other
                // colours.
                tmpCol = pSettings->VistaColorGlossyEffectUpper;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEffectUpper = Color.FromArgb(r, g, b);
                VistaOpacityGlossyEffectUpper = pSettings->VistaOpacityGlossyEffectUpper;

                tmpCol = pSettings->VistaColorGlossyEffectLower;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEffectLower = Color.FromArgb(r, g, b);
                VistaOpacityGlossyEffectLower = pSettings->VistaOpacityGlossyEffectLower;

                tmpCol = pSettings->VistaColorOuterBorder;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorOuterBorder = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorInnerBorder;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorInnerBorder = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorInnerBorderPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorInnerBorderPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorMiddleBorder;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorMiddleBorder = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorGlossyEmphUpper;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphUpper = Color.FromArgb(r, g, b);
                VistaOpacityGlossyEmphUpper = pSettings->VistaOpacityGlossyEmphUpper;

                tmpCol = pSettings->VistaColorGlossyEmphLower;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphLower = Color.FromArgb(r, g, b);
                VistaOpacityGlossyEmphLower = pSettings->VistaOpacityGlossyEmphLower;

                tmpCol = pSettings->VistaColorGlossyEmphUpperPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphUpperPressed = Color.FromArgb(r, g, b);
                VistaOpacityGlossyEmphUpperPressed = pSettings->VistaOpacityGlossyEmphUpperPressed;

                tmpCol = pSettings->VistaColorGlossyEmphLowerPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphLowerPressed = Color.FromArgb(r, g, b);
                VistaOpacityGlossyEmphLowerPressed = pSettings->VistaOpacityGlossyEmphLowerPressed;

                tmpCol = pSettings->VistaColorGlowBack;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlowBack = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorGlow;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlow = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorGlowChecked;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlowChecked = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorGlowCheckedMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlowCheckedMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorBackgroundChecked;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorBackgroundChecked = Color.FromArgb(r, g, b);

                tmpCol = pSettings->VistaColorBackgroundCheckedMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorBackgroundCheckedMouseOver = Color.FromArgb(r, g, b);

                VistaLook = (VistaLooks)pSettings->VistaLook;
                VistaGlossyShape = (VistaGlossyShapes)pSettings->VistaGlossyShape;
                VistaGlossySmoothFactor = pSettings->VistaGlossySmoothFactor;

                SpotlightType = (SpotlightTypes)pSettings->SpotlightType;

                PictureReflectivityEnabled = pSettings->PictureReflectivityEnabled != 0;
                PictureReflectivityPerc = pSettings->PictureReflectivityPerc;
                PictureReflectHeightPerc = pSettings->ReflectHeightPerc;

                tmpCol = pSettings->VistaColorGlowBottom;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlowBottom = Color.FromArgb(r, g, b);

                // Office 2007 border colours map -1 to Color.Empty. The gradient colours in the
                // same scheme have no Empty branch.
                tmpCol = pSettings->Office2007ColorInnerBorder;
                if (tmpCol == -1)
                    Office2007ColorInnerBorder = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorInnerBorder = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2007ColorOuterBorder;
                if (tmpCol == -1)
                    Office2007ColorOuterBorder = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorOuterBorder = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2007ColorNorthTop;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthTop = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorNorthBottom;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthBottom = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorSouthTop;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthTop = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorSouthBottom;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthBottom = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorInnerBorderMouseOver;
                if (tmpCol == -1)
                    Office2007ColorInnerBorderMouseOver = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorInnerBorderMouseOver = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2007ColorOuterBorderMouseOver;
                if (tmpCol == -1)
                    Office2007ColorOuterBorderMouseOver = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorOuterBorderMouseOver = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2007ColorNorthTopMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthTopMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorNorthBottomMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthBottomMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorSouthTopMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthTopMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorSouthBottomMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthBottomMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorInnerBorderPressed;
                if (tmpCol == -1)
                    Office2007ColorInnerBorderPressed = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorInnerBorderPressed = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2007ColorOuterBorderPressed;
                if (tmpCol == -1)
                    Office2007ColorOuterBorderPressed = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorOuterBorderPressed = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2007ColorNorthTopPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthTopPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorNorthBottomPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthBottomPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorSouthTopPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthTopPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2007ColorSouthBottomPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthBottomPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2003ColorNorth;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorNorth = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2003ColorSouth;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorSouth = Color.FromArgb(r, g, b);

                // Office 2003 border colours, including the mouse-over and pressed variants, map
                // -1 to Color.Empty.
                tmpCol = pSettings->Office2003ColorBorder;
                if (tmpCol == -1)
                    Office2003ColorBorder = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2003ColorBorder = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2003ColorNorthMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorNorthMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2003ColorSouthMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorSouthMouseOver = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2003ColorBorderMouseOver;
                if (tmpCol == -1)
                    Office2003ColorBorderMouseOver = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2003ColorBorderMouseOver = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->Office2003ColorNorthPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorNorthPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2003ColorSouthPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorSouthPressed = Color.FromArgb(r, g, b);

                tmpCol = pSettings->Office2003ColorBorderPressed;
                if (tmpCol == -1)
                    Office2003ColorBorderPressed = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2003ColorBorderPressed = Color.FromArgb(r, g, b);
                }

                // The border widths are copied as they are, without any range check.
                VistaOuterBorderWidth = pSettings->VistaOuterBorderWidth;
                VistaMiddleBorderWidth = pSettings->VistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->VistaInnerBorderWidth;
                Office2007OuterBorderWidth = pSettings->Office2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->Office2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->Office2003BorderWidth;

                // The sound, cursor and picture paths and the saved size are applied only when
                // IsTruncated is nonzero. When it is zero, the control keeps its current values
                // for all of them.
                if (pSettings->IsTruncated != 0)
                {
                    SoundMouseDown = new String(pSettings->SoundMouseDown);
                    SoundMouseUp = new String(pSettings->SoundMouseUp);
                    CursorEx = new String(pSettings->Cursor);
                    SoundMouseOver = new String(pSettings->SoundMouseOver);
                    SoundMouseOut = new String(pSettings->SoundMouseOut);

                    // The picture fields are read as null-terminated strings, so each buffer must
                    // contain a terminator.
                    Picture = new String(pSettings->Picture);
                    PicturePressed = new String(pSettings->PicturePressed);
                    PictureMouseOver = new String(pSettings->PictureMouseOver);
                    PictureCustom = new String(pSettings->PictureCustom);
                    PictureDisabled = new String(pSettings->PictureDisabled);

                    // The saved size is assigned last inside this branch, after the pictures, so
                    // any resize handling runs with the new pictures already in place.
                    Size SavedControlSize = new Size();
                    SavedControlSize.Width = pSettings->ControlWidth;
                    SavedControlSize.Height = pSettings->ControlHeight;
                    Size = SavedControlSize;
                }

                // Each surface state (normal, mouse-over, pressed, focus, interior, disabled) has
                // its own colour block, passed by address. The callee reads the block in place and
                // does not copy the pointer itself.
                SetColorSettings(SurfaceColorElems.Back, &pSettings->back);
                SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->backMouseOver);
                SetColorSettings(SurfaceColorElems.Pressed, &pSettings->backPressed);
                SetColorSettings(SurfaceColorElems.Focus, &pSettings->backFocus);
                SetColorSettings(SurfaceColorElems.Interior, &pSettings->backInterior);
                SetColorSettings(SurfaceColorElems.Disabled, &pSettings->disabled);

                // Per-position text settings are applied after the fonts for the same nine
                // positions, in the same position order.
                SetTextSettings(TextPositions.Caption, &pSettings->CaptionTextSettings);
                SetTextSettings(TextPositions.LeftTop, &pSettings->LeftTopTextSettings);
                SetTextSettings(TextPositions.CenterTop, &pSettings->CenterTopTextSettings);
                SetTextSettings(TextPositions.RightTop, &pSettings->RightTopTextSettings);
                SetTextSettings(TextPositions.LeftMiddle, &pSettings->LeftMiddleTextSettings);
                SetTextSettings(TextPositions.RightMiddle, &pSettings->RightMiddleTextSettings);
                SetTextSettings(TextPositions.LeftBottom, &pSettings->LeftBottomTextSettings);
                SetTextSettings(TextPositions.CenterBottom, &pSettings->CenterBottomTextSettings);
                SetTextSettings(TextPositions.RightBottom, &pSettings->RightBottomTextSettings);

                // Texture settings are applied last, after all surface colours are in place.
                SetTextureSettings(&pSettings->BackTextureSettings);
            }
        }

        #endregion
    }
}
