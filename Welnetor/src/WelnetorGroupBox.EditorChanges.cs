/*
 * Copies a native settings block, reached through a CONTROL_SETTINGS pointer from WelneTorWrapper,
 * onto the properties of the WelnetorGroupBox panel in one unsafe pass. Each field is converted by
 * one of four rules: integers become enums by plain cast, integer flags become bools by a nonzero
 * test, packed colour integers are split into red, green and blue bytes, and character buffers
 * become strings. Nested font, surface colour, text and texture blocks are not unpacked here. They
 * are passed by address to the class's Set...Settings helpers. The property setters run in the
 * order written, so a setter that reacts to other properties sees only the values assigned before
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelneTorWrapper;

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
            // Reading Handle makes Windows Forms create the window if it does not exist yet. If
            // the handle still compares equal to zero, nothing in the block is applied and the
            // control keeps its current values.
            if (Handle != new IntPtr(0))
            {
                // new String(char*) reads up to the first null character, so each text field in
                // the block must be null-terminated inside its buffer.
                TextDescrCaption.Text = new String(pSettings->wszCaptionText);

                // These enum casts do not check the range. An out-of-range number from the block
                // becomes an undefined enum value, and the property setter receives it unchanged.
                Shape = (Shapes)pSettings->nShape;
                // Shape, Slant and Surface are assigned before any font, colour or picture value,
                // so the basic form of the control is already set when the later settings arrive.
                Slant = (Grades)pSettings->nSlant;
                // Surface is assigned here, well before the six surface colour blocks near the
                // end, so the surface style is in place when those colours are applied.
                Surface = (Surfaces)pSettings->nSurface;

                // The caption font comes first, then the eight edge positions from top-left to
                // bottom-right. Each call gets the address of a font sub-block embedded inside
                // *pSettings, so that address is only valid while the whole block is.
                SetFontSettings(TextPositions.Caption, &pSettings->fontCaption);
                SetFontSettings(TextPositions.LeftTop, &pSettings->fontLT);
                SetFontSettings(TextPositions.CenterTop, &pSettings->fontCT);
                SetFontSettings(TextPositions.RightTop, &pSettings->fontRT);
                SetFontSettings(TextPositions.LeftMiddle, &pSettings->fontLM);
                SetFontSettings(TextPositions.RightMiddle, &pSettings->fontRM);
                SetFontSettings(TextPositions.LeftBottom, &pSettings->fontLB);
                SetFontSettings(TextPositions.CenterBottom, &pSettings->fontCB);
                // These nine calls name the caption and eight edge positions; no centre-middle
                // position is passed, so the caption is the only text slot besides the edges.
                SetFontSettings(TextPositions.RightBottom, &pSettings->fontRB);

                // The picture's placement fields are copied before PictureVisible further down, so
                // its position, offsets and transparency mode are already set when its visibility
                // changes.
                PicturePosition = (PictPositions)pSettings->nPicturePosition;
                // Both offsets are copied as raw integers with no range check, so negative values
                // reach the setters unchanged.
                PictureXOffset = pSettings->nPictureXOffset;
                PictureYOffset = pSettings->nPictureYOffset;
                // PictureTranspMode is set here, but its strength comes later from
                // nPictureTranspFactor, so the mode is in place before the factor arrives.
                PictureTranspMode = (TranspModes)pSettings->nPictureTranspMode;
                // Flags in the block are integers where any nonzero value means true, so 2 or -1
                // also turn the option on.
                ButtonCustomRaised = pSettings->bButtonCustomRaised != 0;

                // Colours are packed as 0x00BBGGRR, with red in the low byte, and -1 means "no
                // colour set". For example, 0x00336699 gives r = 0x99 (153), g = 0x66 (102) and b
                // = 0x33 (51). The top byte is masked away, and Color.FromArgb(r, g, b) always
                // produces an opaque colour with alpha 255.
                if (pSettings->colorHighlight == -1)
                    HighlightColor = Color.Empty;
                else
                {
                    // The masks keep each channel between 0 and 255, which is the range FromArgb
                    // accepts, so no packed value can make it throw here.
                    r = (pSettings->colorHighlight & 0x000000FF);
                    // Green comes from bits 8 to 15. For 0x00336699, masking with 0x0000FF00
                    // leaves 0x00006600, and shifting right by 8 gives 0x66 (102).
                    g = (pSettings->colorHighlight & 0x0000FF00) >> 8;
                    // Blue comes from bits 16 to 23. The top byte never reaches any channel, so
                    // 0x7F336699 gives the same colour as 0x00336699. Only the exact value -1,
                    // with all bits set, counts as unset, so a negative value such as 0xFF336699
                    // still produces a colour.
                    b = (pSettings->colorHighlight & 0x00FF0000) >> 16;
                    HighlightColor = Color.FromArgb(r, g, b);
                }
                // The shadow colour follows the same rule as the highlight: -1 clears it to
                // Color.Empty, and any other value becomes an opaque colour.
                if (pSettings->colorShadow == -1)
                    ShadowColor = Color.Empty;
                else
                {
                    // r, g and b are all overwritten here, so channels left over from the
                    // highlight conversion never leak into the shadow colour.
                    r = (pSettings->colorShadow & 0x000000FF);
                    g = (pSettings->colorShadow & 0x0000FF00) >> 8;
                    b = (pSettings->colorShadow & 0x00FF0000) >> 16;
                    ShadowColor = Color.FromArgb(r, g, b);
                }

                MovePictureOnPress = pSettings->bMovePictureOnPress != 0;
                // ButtonRaiseFactor is copied as a plain integer, and no clamping happens at this
                // point.
                ButtonRaiseFactor = pSettings->nButtonRaiseFactor;
                // The hyperlink is a null-terminated text buffer, read in the same way as the
                // caption.
                Hyperlink = new String(pSettings->wszHyperlink);
                SmoothEdges = (Smooths)pSettings->nSmoothEdges;
                // PictureKeepRatio is set before any picture path is assigned in the extended
                // branch below, so the ratio setting is already in place when new pictures arrive.
                PictureKeepRatio = pSettings->bPictureKeepRatio != 0;
                FocusMode = (FocusModes)pSettings->nFocusMode;
                // The special effect is handed to a method instead of a property setter, so
                // whatever that method does runs at this point in the sequence, after the focus
                // mode and before the word-wrap percentage.
                SetSpecialEffect(pSettings->nSpecialEffect);
                // CaptionWordWrapPerc takes the raw integer, so a value below 0 or above 100
                // reaches the setter unchanged.
                CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
                // The special-effect factor is assigned after SetSpecialEffect has run, so the
                // effect is chosen first and its factor second.
                SpecialEffectFactor = (SpecialEffectsFactors)pSettings->nSpecialEffectFactor;

                // colorFore sets ForeColor. A value of -1 falls back to black, not to the
                // inherited or ambient colour.
                int tmpCol = pSettings->colorFore;
                // tmpCol holds the raw packed value, so the -1 test and all three masks read one
                // copy of colorFore instead of dereferencing the pointer again for each channel.
                if (tmpCol == -1)
                    this.ForeColor = Color.Black;
                else
                {
                    // For a packed colorFore of 0x000000FF, r = 255, g = 0 and b = 0, which gives
                    // opaque red.
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    this.ForeColor = Color.FromArgb(r, g, b);
                }

                // A value of -1 for the disabled text colour falls back to dark gray.
                tmpCol = pSettings->colorForeDisabled;
                // Unlike the highlight, shadow, Vista and Office colours, the two text colours and
                // the spotlight colour never become Color.Empty, because -1 always maps to a
                // concrete fallback colour.
                if (tmpCol == -1)
                    ForeColorDisabled = Color.DarkGray;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    // For colorForeDisabled = 0x00808080, each mask and shift yields 0x80 (128),
                    // so the disabled text becomes an opaque gray with equal channels.
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    ForeColorDisabled = Color.FromArgb(r, g, b);
                }

                // FlatPillowFactor reuses the Grades enum that Slant uses, so the same integer
                // codes apply to both fields.
                FlatPillowFactor = (Grades)pSettings->nFlatPillowFactor;
                // ShadowMode is set here, after ShadowColor was assigned earlier, so the shadow
                // colour is already in place when the mode changes.
                ShadowMode = (ShadowModes)pSettings->nShadowMode;
                Orientation = (Orientations)pSettings->nOrientation;
                // PictureVisible is applied after the picture's position, offsets, transparency
                // mode and keep-ratio flag. It comes before the picture paths, which are loaded
                // only later inside the extended branch.
                PictureVisible = pSettings->bPictureVisible != 0;
                // TextCaptionAlignment is set before the caption's own text settings, which are
                // applied near the end through SetTextSettings with TextPositions.Caption.
                TextCaptionAlignment = (CaptionAlign)pSettings->nTextCaptionAlignment;

                // The four spotlight geometry values are copied as raw integers. Both offsets and
                // both resize values may be negative or zero without any check here.
                SpotlightOffsetX = pSettings->nSpotlightOffsetX;
                SpotlightOffsetY = pSettings->nSpotlightOffsetY;
                SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
                SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
                // CornerFactor is filled from nRoundness, so searching the block for a field named
                // after corners will not find its source.
                CornerFactor = pSettings->nRoundness;
                UseAntialiasing = pSettings->bUseAntialias != 0;
                Clickable = pSettings->bClickable != 0;

                // A value of -1 for the spotlight colour falls back to white.
                if (pSettings->colorLight == -1)
                    SpotlightColor = Color.White;
                else
                {
                    // With colorLight = 0x00FFFFFF, each mask yields 255, so the spotlight becomes
                    // opaque white, the same colour as the -1 fallback.
                    r = (pSettings->colorLight & 0x000000FF);
                    g = (pSettings->colorLight & 0x0000FF00) >> 8;
                    b = (pSettings->colorLight & 0x00FF0000) >> 16;
                    SpotlightColor = Color.FromArgb(r, g, b);
                }

                // LightDirection and SpotlightVisible follow the spotlight colour and geometry, so
                // those values are already set when visibility changes.
                LightDirection = (LightDirections)pSettings->nLightDirection;
                SpotlightVisible = pSettings->bSpotlightVisible != 0;
                // Both transparency factors are raw integers. PictureTranspFactor pairs with
                // PictureTranspMode set earlier, and SurfaceTransparentFactor pairs with
                // SurfaceTransparentZone set a few lines below.
                PictureTranspFactor = pSettings->nPictureTranspFactor;
                SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;
                // ShapeHeadFactor and ShapeLineFactor are raw integers applied well after Shape
                // itself, so they arrive once the shape kind is already chosen.
                ShapeHeadFactor = pSettings->nShapeHeadFactor;
                ShapeLineFactor = pSettings->nShapeLineFactor;

                RectHardEdges = pSettings->bRectHardEdges != 0;
                SwapEffectsColors = pSettings->bSwapEffectsColors != 0;
                // SurfaceTransparentZone is cast after its factor has been copied, so the factor
                // is already stored when the zone is chosen.
                SurfaceTransparentZone = (TranspZones)pSettings->nSurfaceTransparentZone;

                // The Vista and Office colour blocks use the same 0x00BBGGRR packing as the other
                // colours, and -1 gives Color.Empty.
                tmpCol = pSettings->colorVistaGlossyEffectUpper;
                // When tmpCol is -1, this block is skipped and r, g and b keep the channels of the
                // previous colour. The next assignment tests tmpCol again and picks Color.Empty,
                // so those stale values are never used.
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                // Only the exact value -1 yields Color.Empty. A packed value of 0 is a real
                // colour, opaque black.
                VistaColorGlossyEffectUpper = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;
                // Each glossy colour is followed by its own opacity, which is copied as a raw
                // integer even when the colour was set to Color.Empty.
                VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;

                tmpCol = pSettings->colorVistaGlossyEffectLower;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEffectLower = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;
                VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;

                tmpCol = pSettings->colorVistaColorOuterBorder;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                // VistaColorOuterBorder is filled from colorVistaColorOuterBorder. The outer,
                // inner and middle border colours are set in this part, but their widths are set
                // only near the end, together with the Office widths.
                VistaColorOuterBorder = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaInnerBorder;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorInnerBorder = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaInnerBorderPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorInnerBorderPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaMiddleBorder;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorMiddleBorder = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaGlossyEmphUpper;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                // The emphasis colours come in four variants: upper and lower, each in a normal
                // and a pressed form. Each variant is paired with an opacity read from its
                // matching nVistaOpacity field.
                VistaColorGlossyEmphUpper = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;
                VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;

                tmpCol = pSettings->colorVistaGlossyEmphLower;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphLower = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;
                VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;

                tmpCol = pSettings->colorVistaGlossyEmphUpperPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphUpperPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;
                VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;

                tmpCol = pSettings->colorVistaColorGlossyEmphLowerPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlossyEmphLowerPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;
                VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;

                tmpCol = pSettings->colorVistaGlowBack;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                // No opacity is read for any glow colour (back, normal, checked, checked with
                // mouse over, bottom); only the colour itself is copied.
                VistaColorGlowBack = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaGlow;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlow = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaGlowChecked;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlowChecked = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaGlowCheckedMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorGlowCheckedMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaGlossyChecked;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                // VistaColorBackgroundChecked is filled from colorVistaGlossyChecked, and the
                // mouse-over variant below from colorVistaGlossyCheckedMouseOver, so the property
                // names and field names do not match here.
                VistaColorBackgroundChecked = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorVistaGlossyCheckedMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                VistaColorBackgroundCheckedMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                // VistaLook and the glossy shape settings are applied after every Vista colour and
                // opacity except the bottom glow, which is set a few lines later.
                VistaLook = (VistaLooks)pSettings->nVistaLook;
                VistaGlossyShape = (VistaGlossyShapes)pSettings->nVistaGlossyShape;
                // VistaGlossySmoothFactor is a raw integer, copied without clamping.
                VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;

                // SpotlightType is set well after SpotlightVisible, so visibility is switched
                // before the type is chosen.
                SpotlightType = (SpotlightTypes)pSettings->nSpotlightType;

                // The reflection switch comes before its two percentages. Both are copied as raw
                // integers, with no check against the range 0 to 100.
                PictureReflectivityEnabled = pSettings->bPictureReflectivityEnabled != 0;
                PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
                PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;

                tmpCol = pSettings->colorVistaGlowBottom;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                // The bottom glow colour follows the same rule as the other glow colours, -1 to
                // Color.Empty, even though it is applied after the reflection settings.
                VistaColorGlowBottom = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                // Office 2007 border colours map -1 to Color.Empty, as the gradient colours do.
                tmpCol = pSettings->colorOffice2007InnerBorder;
                // The border colours use an if/else, while the gradient colours use a conditional
                // expression. Both forms give Color.Empty for -1 and the same masked colour for
                // any other value.
                if (tmpCol == -1)
                    Office2007ColorInnerBorder = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorInnerBorder = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2007OuterBorder;
                if (tmpCol == -1)
                    Office2007ColorOuterBorder = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorOuterBorder = Color.FromArgb(r, g, b);
                }

                // The Office 2007 gradient colours come as North and South top/bottom pairs for
                // the normal, mouse-over and pressed states. Within each state, the two border
                // colours are set just before the four gradient colours.
                tmpCol = pSettings->colorOffice2007NorthTop;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthTop = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007NorthBottom;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthBottom = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007SouthTop;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthTop = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007SouthBottom;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthBottom = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007InnerBorderMouseOver;
                if (tmpCol == -1)
                    Office2007ColorInnerBorderMouseOver = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorInnerBorderMouseOver = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2007OuterBorderMouseOver;
                if (tmpCol == -1)
                    Office2007ColorOuterBorderMouseOver = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorOuterBorderMouseOver = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2007NorthTopMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthTopMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007NorthBottomMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthBottomMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007SouthTopMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthTopMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007SouthBottomMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthBottomMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                // The pressed group repeats the layout of the normal and mouse-over groups: the
                // inner and outer borders first, then the four gradient colours.
                tmpCol = pSettings->colorOffice2007InnerBorderPressed;
                if (tmpCol == -1)
                    Office2007ColorInnerBorderPressed = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorInnerBorderPressed = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2007OuterBorderPressed;
                if (tmpCol == -1)
                    Office2007ColorOuterBorderPressed = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2007ColorOuterBorderPressed = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2007NorthTopPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthTopPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007NorthBottomPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorNorthBottomPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007SouthTopPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthTopPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2007SouthBottomPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2007ColorSouthBottomPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                // Office 2003 uses one North and one South colour per state instead of top and
                // bottom pairs, plus a single border colour per state, again in the order normal,
                // mouse-over, pressed.
                tmpCol = pSettings->colorOffice2003North;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorNorth = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2003South;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorSouth = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                // Office 2003 border colours, including the mouse-over and pressed variants, map
                // -1 to Color.Empty.
                tmpCol = pSettings->colorOffice2003Border;
                if (tmpCol == -1)
                    Office2003ColorBorder = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2003ColorBorder = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2003NorthMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorNorthMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2003SouthMouseOver;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorSouthMouseOver = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2003BorderMouseOver;
                if (tmpCol == -1)
                    Office2003ColorBorderMouseOver = Color.Empty;
                else
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                    Office2003ColorBorderMouseOver = Color.FromArgb(r, g, b);
                }

                tmpCol = pSettings->colorOffice2003NorthPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorNorthPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2003SouthPressed;
                if (tmpCol != -1)
                {
                    r = (tmpCol & 0x000000FF);
                    g = (tmpCol & 0x0000FF00) >> 8;
                    b = (tmpCol & 0x00FF0000) >> 16;
                }
                Office2003ColorSouthPressed = tmpCol != -1 ? Color.FromArgb(r, g, b) : Color.Empty;

                tmpCol = pSettings->colorOffice2003BorderPressed;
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
                VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
                // The widths are set in the order Vista outer, middle and inner, then Office 2007
                // outer and inner, then the single Office 2003 width, so each look's widths come
                // after all of its colours.
                VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;
                Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->nOffice2003BorderWidth;

                // The sound, cursor and picture paths and the saved size are applied only when
                // bLastTplExtended is nonzero. When it is zero, the control keeps its current values
                // for all of them.
                if (pSettings->bLastTplExtended != 0)
                {
                    // The sound and cursor fields are read as null-terminated buffers. A buffer
                    // whose first character is the terminator still overwrites the current value,
                    // with an empty string.
                    SoundMouseDown = new String(pSettings->wszSoundMouseDown);
                    SoundMouseUp = new String(pSettings->wszSoundMouseUp);
                    // CursorEx is filled from wszCursor, between the mouse-down/up sounds and the
                    // mouse-over/out sounds.
                    CursorEx = new String(pSettings->wszCursor);
                    SoundMouseOver = new String(pSettings->wszSoundMouseOver);
                    SoundMouseOut = new String(pSettings->wszSoundMouseOut);

                    // The picture fields are read as null-terminated strings, so each buffer must
                    // contain a terminator.
                    Picture = new String(pSettings->wszPicture);
                    PicturePressed = new String(pSettings->wszPicturePressed);
                    PictureMouseOver = new String(pSettings->wszPictureMouseOver);
                    PictureCustom = new String(pSettings->wszPictureCustom);
                    PictureDisabled = new String(pSettings->wszPictureDisabled);

                    // The saved size is assigned last inside this branch, after the pictures, so
                    // any resize handling runs with the new pictures already in place.
                    Size SavedControlSize = new Size();
                    // cx and cy are copied as raw integers into a new Size, so the saved width and
                    // height replace the current ones even when they are zero.
                    SavedControlSize.Width = pSettings->cx;
                    SavedControlSize.Height = pSettings->cy;
                    // Assigning Size applies the width and height together in one resize, where
                    // setting Width and Height separately on the control would resize it twice.
                    Size = SavedControlSize;
                }

                // Each surface state (normal, mouse-over, pressed, focus, interior, disabled) has
                // its own colour block, passed by address. The callee reads the block in place and
                // does not copy the pointer itself.
                SetColorSettings(SurfaceColorElems.Back, &pSettings->surfaceColorNormal);
                SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->surfaceColorMO);
                SetColorSettings(SurfaceColorElems.Pressed, &pSettings->surfaceColorPressed);
                SetColorSettings(SurfaceColorElems.Focus, &pSettings->surfaceColorFocus);
                // Interior reads surfaceColorInternal, in the same way that Back above reads
                // surfaceColorNormal and MouseOver reads surfaceColorMO.
                SetColorSettings(SurfaceColorElems.Interior, &pSettings->surfaceColorInternal);
                SetColorSettings(SurfaceColorElems.Disabled, &pSettings->surfaceColorDisabled);

                // Per-position text settings are applied after the fonts for the same nine
                // positions, in the same position order.
                SetTextSettings(TextPositions.Caption, &pSettings->textCaption);
                SetTextSettings(TextPositions.LeftTop, &pSettings->textLT);
                SetTextSettings(TextPositions.CenterTop, &pSettings->textCT);
                SetTextSettings(TextPositions.RightTop, &pSettings->textRT);
                SetTextSettings(TextPositions.LeftMiddle, &pSettings->textLM);
                SetTextSettings(TextPositions.RightMiddle, &pSettings->textRM);
                SetTextSettings(TextPositions.LeftBottom, &pSettings->textLB);
                SetTextSettings(TextPositions.CenterBottom, &pSettings->textCB);
                SetTextSettings(TextPositions.RightBottom, &pSettings->textRB);

                // Texture settings are applied last, after all surface colours are in place.
                SetTextureSettings(&pSettings->texture);
            }
        }

        #endregion
    }
}
