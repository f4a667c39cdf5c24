/*
 * Copies one block of unmanaged settings, reached through a CONTROL_SETTINGS pointer, onto the
 * properties of this picture-box control. ApplyEditorChanges reads the struct field by field. Enum
 * and integer fields are cast and assigned directly, and flag integers become booleans by testing
 * for non-zero. Fixed character buffers become strings, and packed colour integers are split into
 * red, green and blue bytes unless they hold the -1 marker. Nested font, text, surface colour and
 * texture blocks are handed by address to SetFontSettings, SetTextSettings, SetColorSettings and
 * SetTextureSettings. Sounds, cursor, picture paths and size are applied only when
 * bLastTplExtended is non-zero; everything else is applied on each call that gets past the
 * window-handle test.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using Welnetor.ControlEditor;
using WelneTorWrapper;

namespace Welnetor
{
public partial class WelnetorPictureBox
{
    // Apply the new control settings
    public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
    {
        // pMyCs is a plain copy of the incoming pointer, so every read below goes straight to the
        // caller's memory. pSettings must point to a complete, live CONTROL_SETTINGS for the whole
        // call, because nested blocks are also passed on by address. The Handle test reads
        // Control.Handle, which in Windows Forms creates the window handle if none exists yet.
        CONTROL_SETTINGS* pMyCs;

        // Point to the control settings structure
        pMyCs = pSettings;

        // If the control has a window handle
        if (Handle != IntPtr.Zero)
        {
            // Set new statics
            TextDescrCaption.Text = new string((char*)pMyCs->wszCaptionText);
            // Shape, Slant and Surface are cast straight from the struct's integers with no range
            // check, as is every enum assignment in this method, so a number outside an enum's
            // named members is stored unchanged.
            Shape = (Shapes)(pMyCs->nShape);
            // Slant uses the Grades enum, which FlatPillowFactor further down also uses.
            Slant = (Grades)(pMyCs->nSlant);
            Surface = (Surfaces)(pMyCs->nSurface);

            // Set text settings
            SetFontSettings(TextPositions.Caption,      &pMyCs->fontCaption);
            // Each of the nine text positions gets its font from its own embedded block. The
            // address of that field inside the struct is passed, so SetFontSettings reads the
            // caller's memory directly, and the pointer is only valid while pSettings is.
            SetFontSettings(TextPositions.LeftTop,      &pMyCs->fontLT);
            SetFontSettings(TextPositions.CenterTop,    &pMyCs->fontCT);
            SetFontSettings(TextPositions.RightTop,     &pMyCs->fontRT);
            SetFontSettings(TextPositions.LeftMiddle,   &pMyCs->fontLM);
            SetFontSettings(TextPositions.RightMiddle,  &pMyCs->fontRM);
            SetFontSettings(TextPositions.LeftBottom,   &pMyCs->fontLB);
            SetFontSettings(TextPositions.CenterBottom, &pMyCs->fontCB);
            // The nine positions cover left, center and right on the top and bottom rows, left and
            // right on the middle row, plus the caption. The same nine are passed to
            // SetTextSettings near the end, in the same order.
            SetFontSettings(TextPositions.RightBottom,  &pMyCs->fontRB);

            // Set picture settings
            PicturePosition      = (PictPositions)pMyCs->nPicturePosition;
            // The picture offsets are copied as raw integers; nothing here clamps them or checks
            // their sign.
            PictureXOffset       = pMyCs->nPictureXOffset;
            PictureYOffset       = pMyCs->nPictureYOffset;
            // PictureTranspMode is cast from the struct without validation; its numeric factor,
            // PictureTranspFactor, is applied much later, after the spotlight settings.
            PictureTranspMode    = (TranspModes)pMyCs->nPictureTranspMode;
            // Struct flags are plain integers, so any non-zero value, not just 1, becomes true.
            // bTemp is reused for each flag below and is always overwritten before it is read
            // again.
            bool bTemp = (pMyCs->bButtonCustomRaised != 0) ? true : false;
            ButtonCustomRaised   = bTemp;

            // Packed colours use the Win32 COLORREF byte order: red in the low byte, green in the
            // next, blue in the third, and the top byte ignored. The value -1 (all bits set) means
            // "not set" and is matched exactly. Any other value is decoded, even one whose top
            // byte is non-zero.
            if (pMyCs->colorHighlight != -1)
            {
                // Worked example: for 0x00336699 the masks give r = 0x99 (153), g = 0x66 (102) and
                // b = 0x33 (51). The shifts by 8 and 16 bring green and blue down into the low
                // byte before masking.
                int r = pMyCs->colorHighlight & 0x000000FF;
                int g = (pMyCs->colorHighlight >> 8) & 0x000000FF;
                int b = (pMyCs->colorHighlight >> 16) & 0x000000FF;
                // Color.FromArgb with three arguments gives an alpha of 255, so every decoded
                // colour in this method is fully opaque. The top byte of the packed value never
                // reaches the alpha channel.
                this.HighlightColor = Color.FromArgb(r, g, b);
            }
            else
            {
                // An unset highlight becomes Color.Empty. Most colours below fall back the same
                // way; only ForeColor, ForeColorDisabled and SpotlightColor get concrete defaults
                // instead.
                this.HighlightColor = Color.Empty;
            }
            // The shadow colour is decoded the same way, with -1 again leaving Color.Empty.
            if (pMyCs->colorShadow != -1)
            {
                int r = pMyCs->colorShadow & 0x000000FF;
                int g = (pMyCs->colorShadow >> 8) & 0x000000FF;
                int b = (pMyCs->colorShadow >> 16) & 0x000000FF;
                this.ShadowColor = Color.FromArgb(r, g, b);
            }
            else
            {
                this.ShadowColor = Color.Empty;
            }
            // MovePictureOnPress follows the same non-zero rule as ButtonCustomRaised above.
            bTemp = (pMyCs->bMovePictureOnPress != 0) ? true : false;
            MovePictureOnPress = bTemp;
            // ButtonRaiseFactor is copied as a raw integer, with no range applied here.
            ButtonRaiseFactor    = pMyCs->nButtonRaiseFactor;
            // new string(char*) copies UTF-16 characters up to the first null character.
            // wszHyperlink must therefore be null-terminated within its buffer, as must the
            // caption text above and the sound, cursor and picture buffers in the extended block.
            Hyperlink            = new string((char*)pMyCs->wszHyperlink);
            // SmoothEdges is an enum cast; PictureKeepRatio and FocusMode below follow the same
            // direct pattern.
            SmoothEdges          = (Smooths)pMyCs->nSmoothEdges;
            bTemp = (pMyCs->bPictureKeepRatio != 0) ? true : false;
            PictureKeepRatio     = bTemp;
            FocusMode            = (FocusModes)pMyCs->nFocusMode;
            // SetSpecialEffect receives the raw nSpecialEffect integer rather than a cast enum, so
            // any mapping of that number is done inside that method. SpecialEffectFactor a few
            // lines down is cast to its enum here instead.
            SetSpecialEffect(pMyCs->nSpecialEffect);

            // CaptionWordWrapPerc is copied unchanged; nothing here keeps it within 0 to 100.
            CaptionWordWrapPerc  = pMyCs->nCaptionWordWrapPerc;
            SpecialEffectFactor  = (SpecialEffectsFactors)pMyCs->nSpecialEffectFactor;
            // The foreground colour is read once into nColor and decoded from that local. The
            // result is the same as reading the field three times, as many other colour blocks do.
            // nColor is reused for later colours.
            int nColor = pMyCs->colorFore;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.ForeColor = Color.FromArgb(r, g, b);
            }
            else
            {
                // An unset foreground falls back to Color.Black rather than Color.Empty, so
                // ForeColor ends up holding a concrete colour on both branches.
                this.ForeColor = Color.Black;
            }
            // The disabled foreground uses the same local and decoding as ForeColor.
            nColor = pMyCs->colorForeDisabled;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.ForeColorDisabled = Color.FromArgb(r, g, b);
            }
            else
            {
                // An unset disabled foreground becomes Color.DarkGray, the second concrete default
                // in this method.
                this.ForeColorDisabled = Color.DarkGray;
            }

            // FlatPillowFactor reuses the Grades enum that Slant uses; ShadowMode and Orientation
            // are plain enum casts.
            FlatPillowFactor     = (Grades)pMyCs->nFlatPillowFactor;
            ShadowMode           = (ShadowModes)pMyCs->nShadowMode;
            Orientation          = (Orientations)pMyCs->nOrientation;
            // PictureVisible uses the same non-zero flag rule as the other flags.
            bTemp = (pMyCs->bPictureVisible != 0) ? true : false;
            PictureVisible       = bTemp;
            TextCaptionAlignment = (CaptionAlign)pMyCs->nTextCaptionAlignment;
            // The spotlight offsets and resize values are raw integers and may be zero or negative
            // as far as this method is concerned.
            SpotlightOffsetX     = pMyCs->nSpotlightOffsetX;
            SpotlightOffsetY     = pMyCs->nSpotlightOffsetY;
            SpotlightResizeWidth = pMyCs->nSpotlightResizeWidth;
            SpotlightResizeHeight= pMyCs->nSpotlightResizeHeight;
            // CornerFactor is fed from the struct's nRoundness field. The names differ, but the
            // number is copied as it is.
            CornerFactor         = pMyCs->nRoundness;
            // UseAntialiasing and Clickable are both set from non-zero flag tests, reusing bTemp.
            bTemp = (pMyCs->bUseAntialias != 0) ? true : false;
            UseAntialiasing      = bTemp;
            bTemp = (pMyCs->bClickable != 0) ? true : false;
            Clickable            = bTemp;

            // The light colour from the struct becomes SpotlightColor.
            if (pMyCs->colorLight != -1)
            {
                int r = pMyCs->colorLight & 0x000000FF;
                int g = (pMyCs->colorLight >> 8) & 0x000000FF;
                int b = (pMyCs->colorLight >> 16) & 0x000000FF;
                this.SpotlightColor = Color.FromArgb(r, g, b);
            }
            else
            {
                // An unset light colour falls back to Color.White, the third concrete default
                // after ForeColor and ForeColorDisabled.
                this.SpotlightColor = Color.White;
            }
            LightDirection       = (LightDirections)pMyCs->nLightDirection;
            // SpotlightVisible is set after SpotlightColor and LightDirection, but each is an
            // independent assignment from its own field.
            bTemp = (pMyCs->bSpotlightVisible != 0) ? true : false;
            SpotlightVisible     = bTemp;
            // The transparency and shape factors are raw integers passed straight to their
            // properties, without bounds checks here.
            PictureTranspFactor  = pMyCs->nPictureTranspFactor;
            SurfaceTransparentFactor = pMyCs->nSurfaceTransparentFactor;
            ShapeHeadFactor      = pMyCs->nShapeHeadFactor;
            ShapeLineFactor      = pMyCs->nShapeLineFactor;
            // RectHardEdges and SwapEffectsColors are flags that follow the non-zero rule.
            bTemp = (pMyCs->bRectHardEdges != 0) ? true : false;
            RectHardEdges        = bTemp;
            bTemp = (pMyCs->bSwapEffectsColors != 0) ? true : false;
            SwapEffectsColors    = bTemp;
            // SurfaceTransparentZone is cast to TranspZones without validation.
            SurfaceTransparentZone = (TranspZones)pMyCs->nSurfaceTransparentZone;

            // The Vista colours start here. Where a colour has an opacity partner, that opacity is
            // assigned right after it and is copied even when the colour was -1 and left as
            // Color.Empty.
            if (pMyCs->colorVistaGlossyEffectUpper != -1)
            {
                int r = pMyCs->colorVistaGlossyEffectUpper & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyEffectUpper >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyEffectUpper >> 16) & 0x000000FF;
                this.VistaColorGlossyEffectUpper = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEffectUpper = Color.Empty;
            }
            // This opacity is copied as is, whatever the colour above resolved to.
            VistaOpacityGlossyEffectUpper = pMyCs->nVistaOpacityGlossyEffectUpper;

            if (pMyCs->colorVistaGlossyEffectLower != -1)
            {
                int r = pMyCs->colorVistaGlossyEffectLower & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyEffectLower >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyEffectLower >> 16) & 0x000000FF;
                this.VistaColorGlossyEffectLower = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEffectLower = Color.Empty;
            }
            VistaOpacityGlossyEffectLower = pMyCs->nVistaOpacityGlossyEffectLower;

            // The struct field here is named colorVistaColorOuterBorder and feeds
            // VistaColorOuterBorder. The outer, inner, pressed inner and middle border colours
            // have no opacity partner, and their widths are applied near the end together with the
            // Office widths.
            if (pMyCs->colorVistaColorOuterBorder != -1)
            {
                int r = pMyCs->colorVistaColorOuterBorder & 0x000000FF;
                int g = (pMyCs->colorVistaColorOuterBorder >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaColorOuterBorder >> 16) & 0x000000FF;
                this.VistaColorOuterBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorOuterBorder = Color.Empty;
            }

            if (pMyCs->colorVistaInnerBorder != -1)
            {
                int r = pMyCs->colorVistaInnerBorder & 0x000000FF;
                int g = (pMyCs->colorVistaInnerBorder >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaInnerBorder >> 16) & 0x000000FF;
                this.VistaColorInnerBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorInnerBorder = Color.Empty;
            }

            if (pMyCs->colorVistaInnerBorderPressed != -1)
            {
                int r = pMyCs->colorVistaInnerBorderPressed & 0x000000FF;
                int g = (pMyCs->colorVistaInnerBorderPressed >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaInnerBorderPressed >> 16) & 0x000000FF;
                this.VistaColorInnerBorderPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorInnerBorderPressed = Color.Empty;
            }

            if (pMyCs->colorVistaMiddleBorder != -1)
            {
                int r = pMyCs->colorVistaMiddleBorder & 0x000000FF;
                int g = (pMyCs->colorVistaMiddleBorder >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaMiddleBorder >> 16) & 0x000000FF;
                this.VistaColorMiddleBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorMiddleBorder = Color.Empty;
            }

            if (pMyCs->colorVistaGlossyEmphUpper != -1)
            {
                int r = pMyCs->colorVistaGlossyEmphUpper & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyEmphUpper >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyEmphUpper >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphUpper = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphUpper = Color.Empty;
            }
            // Opacity values for the emphasis colours are assigned in the same colour-then-opacity
            // order as the glossy effect pair.
            VistaOpacityGlossyEmphUpper = pMyCs->nVistaOpacityGlossyEmphUpper;

            if (pMyCs->colorVistaGlossyEmphLower != -1)
            {
                int r = pMyCs->colorVistaGlossyEmphLower & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyEmphLower >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyEmphLower >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphLower = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphLower = Color.Empty;
            }
            VistaOpacityGlossyEmphLower = pMyCs->nVistaOpacityGlossyEmphLower;

            if (pMyCs->colorVistaGlossyEmphUpperPressed != -1)
            {
                int r = pMyCs->colorVistaGlossyEmphUpperPressed & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyEmphUpperPressed >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyEmphUpperPressed >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphUpperPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphUpperPressed = Color.Empty;
            }
            VistaOpacityGlossyEmphUpperPressed = pMyCs->nVistaOpacityGlossyEmphUpperPressed;

            // The struct field here carries an extra "Color" in its name,
            // colorVistaColorGlossyEmphLowerPressed. It still feeds
            // VistaColorGlossyEmphLowerPressed.
            if (pMyCs->colorVistaColorGlossyEmphLowerPressed != -1)
            {
                int r = pMyCs->colorVistaColorGlossyEmphLowerPressed & 0x000000FF;
                int g = (pMyCs->colorVistaColorGlossyEmphLowerPressed >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaColorGlossyEmphLowerPressed >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphLowerPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphLowerPressed = Color.Empty;
            }
            VistaOpacityGlossyEmphLowerPressed = pMyCs->nVistaOpacityGlossyEmphLowerPressed;

            // The glow colours have no opacity values: back, normal, checked and
            // checked-with-mouse-over each take -1 as Color.Empty.
            if (pMyCs->colorVistaGlowBack != -1)
            {
                int r = pMyCs->colorVistaGlowBack & 0x000000FF;
                int g = (pMyCs->colorVistaGlowBack >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlowBack >> 16) & 0x000000FF;
                this.VistaColorGlowBack = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowBack = Color.Empty;
            }

            if (pMyCs->colorVistaGlow != -1)
            {
                int r = pMyCs->colorVistaGlow & 0x000000FF;
                int g = (pMyCs->colorVistaGlow >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlow >> 16) & 0x000000FF;
                this.VistaColorGlow = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlow = Color.Empty;
            }

            if (pMyCs->colorVistaGlowChecked != -1)
            {
                int r = pMyCs->colorVistaGlowChecked & 0x000000FF;
                int g = (pMyCs->colorVistaGlowChecked >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlowChecked >> 16) & 0x000000FF;
                this.VistaColorGlowChecked = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowChecked = Color.Empty;
            }

            if (pMyCs->colorVistaGlowCheckedMouseOver != -1)
            {
                int r = pMyCs->colorVistaGlowCheckedMouseOver & 0x000000FF;
                int g = (pMyCs->colorVistaGlowCheckedMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlowCheckedMouseOver >> 16) & 0x000000FF;
                this.VistaColorGlowCheckedMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowCheckedMouseOver = Color.Empty;
            }

            // colorVistaGlossyChecked feeds VistaColorBackgroundChecked, and
            // colorVistaGlossyCheckedMouseOver below feeds VistaColorBackgroundCheckedMouseOver,
            // so the struct and property names differ here.
            if (pMyCs->colorVistaGlossyChecked != -1)
            {
                int r = pMyCs->colorVistaGlossyChecked & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyChecked >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyChecked >> 16) & 0x000000FF;
                this.VistaColorBackgroundChecked = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorBackgroundChecked = Color.Empty;
            }

            if (pMyCs->colorVistaGlossyCheckedMouseOver != -1)
            {
                int r = pMyCs->colorVistaGlossyCheckedMouseOver & 0x000000FF;
                int g = (pMyCs->colorVistaGlossyCheckedMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlossyCheckedMouseOver >> 16) & 0x000000FF;
                this.VistaColorBackgroundCheckedMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorBackgroundCheckedMouseOver = Color.Empty;
            }

            // VistaLook and VistaGlossyShape are enum casts made after the Vista colours above;
            // VistaGlossySmoothFactor is a raw integer.
            VistaLook = (VistaLooks)pMyCs->nVistaLook;
            VistaGlossyShape = (VistaGlossyShapes)pMyCs->nVistaGlossyShape;
            VistaGlossySmoothFactor = pMyCs->nVistaGlossySmoothFactor;
            // SpotlightType is set here, apart from the other spotlight settings further up.
            SpotlightType = (SpotlightTypes)pMyCs->nSpotlightType;
            // The reflectivity flag and its two percentages are copied without bounds checks.
            bTemp = (pMyCs->bPictureReflectivityEnabled != 0) ? true : false;
            PictureReflectivityEnabled = bTemp;
            PictureReflectivityPerc = pMyCs->nPictureReflectivityPerc;
            PictureReflectHeightPerc = pMyCs->nPictureReflectHeightPerc;

            // The bottom glow colour is decoded here, after the reflectivity settings, rather than
            // with the other glow colours.
            if (pMyCs->colorVistaGlowBottom != -1)
            {
                int r = pMyCs->colorVistaGlowBottom & 0x000000FF;
                int g = (pMyCs->colorVistaGlowBottom >> 8) & 0x000000FF;
                int b = (pMyCs->colorVistaGlowBottom >> 16) & 0x000000FF;
                this.VistaColorGlowBottom = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowBottom = Color.Empty;
            }

            // The Office 2007 colours come in three sets of six: normal, mouse-over and pressed.
            // Each set has an inner border, an outer border, north top, north bottom, south top
            // and south bottom, and any of them that is -1 becomes Color.Empty.
            if (pMyCs->colorOffice2007InnerBorder != -1)
            {
                int r = pMyCs->colorOffice2007InnerBorder & 0x000000FF;
                int g = (pMyCs->colorOffice2007InnerBorder >> 8) & 0x000000FF;
                int b = (pMyCs->colorOffice2007InnerBorder >> 16) & 0x000000FF;
                this.Office2007ColorInnerBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorInnerBorder = Color.Empty;
            }

            if (pMyCs->colorOffice2007OuterBorder != -1)
            {
                int r = pMyCs->colorOffice2007OuterBorder & 0x000000FF;
                int g = (pMyCs->colorOffice2007OuterBorder >> 8) & 0x000000FF;
                int b = (pMyCs->colorOffice2007OuterBorder >> 16) & 0x000000FF;
                this.Office2007ColorOuterBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorOuterBorder = Color.Empty;
            }

            if (pMyCs->colorOffice2007NorthTop != -1)
            {
                int r = pMyCs->colorOffice2007NorthTop & 0x000000FF;
                int g = (pMyCs->colorOffice2007NorthTop >> 8) & 0x000000FF;
                int b = (pMyCs->colorOffice2007NorthTop >> 16) & 0x000000FF;
                this.Office2007ColorNorthTop = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthTop = Color.Empty;
            }

            // From NorthBottom on, some blocks read the field through nColor. The decoding and the
            // -1 test are identical to the direct reads.
            nColor = pMyCs->colorOffice2007NorthBottom;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorNorthBottom = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthBottom = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007SouthTop;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorSouthTop = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorSouthTop = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007SouthBottom;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorSouthBottom = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorSouthBottom = Color.Empty;
            }

            // This is the mouse-over set of six, in the same order as the normal set.
            if (pMyCs->colorOffice2007InnerBorderMouseOver != -1)
            {
                int r = pMyCs->colorOffice2007InnerBorderMouseOver & 0x000000FF;
                int g = (pMyCs->colorOffice2007InnerBorderMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->colorOffice2007InnerBorderMouseOver >> 16) & 0x000000FF;
                this.Office2007ColorInnerBorderMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorInnerBorderMouseOver = Color.Empty;
            }

            if (pMyCs->colorOffice2007OuterBorderMouseOver != -1)
            {
                int r = pMyCs->colorOffice2007OuterBorderMouseOver & 0x000000FF;
                int g = (pMyCs->colorOffice2007OuterBorderMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->colorOffice2007OuterBorderMouseOver >> 16) & 0x000000FF;
                this.Office2007ColorOuterBorderMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorOuterBorderMouseOver = Color.Empty;
            }

            if (pMyCs->colorOffice2007NorthTopMouseOver != -1)
            {
                int r = pMyCs->colorOffice2007NorthTopMouseOver & 0x000000FF;
                int g = (pMyCs->colorOffice2007NorthTopMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->colorOffice2007NorthTopMouseOver >> 16) & 0x000000FF;
                this.Office2007ColorNorthTopMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthTopMouseOver = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007NorthBottomMouseOver;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorNorthBottomMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthBottomMouseOver = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007SouthTopMouseOver;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorSouthTopMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorSouthTopMouseOver = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007SouthBottomMouseOver;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorSouthBottomMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorSouthBottomMouseOver = Color.Empty;
            }

            // This is the pressed set of six; every colour in it is read through nColor.
            nColor = pMyCs->colorOffice2007InnerBorderPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorInnerBorderPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorInnerBorderPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007OuterBorderPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorOuterBorderPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorOuterBorderPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007NorthTopPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorNorthTopPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthTopPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007NorthBottomPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorNorthBottomPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthBottomPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007SouthTopPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorSouthTopPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorSouthTopPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2007SouthBottomPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2007ColorSouthBottomPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorSouthBottomPressed = Color.Empty;
            }

            // The Office 2003 colours are north, south and border for the normal, mouse-over and
            // pressed states, nine in all, each treating -1 as Color.Empty.
            nColor = pMyCs->colorOffice2003North;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorNorth = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorNorth = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003South;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorSouth = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorSouth = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003Border;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorBorder = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003NorthMouseOver;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorNorthMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorNorthMouseOver = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003SouthMouseOver;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorSouthMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorSouthMouseOver = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003BorderMouseOver;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorBorderMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorBorderMouseOver = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003NorthPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorNorthPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorNorthPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003SouthPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorSouthPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorSouthPressed = Color.Empty;
            }

            nColor = pMyCs->colorOffice2003BorderPressed;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.Office2003ColorBorderPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2003ColorBorderPressed = Color.Empty;
            }

            // The border widths for the Vista, Office 2007 and Office 2003 looks are copied as raw
            // integers after all the colours. Nothing here checks them for zero or negative
            // values.
            VistaOuterBorderWidth = pMyCs->nVistaOuterBorderWidth;
            VistaMiddleBorderWidth = pMyCs->nVistaMiddleBorderWidth;
            VistaInnerBorderWidth = pMyCs->nVistaInnerBorderWidth;
            Office2007OuterBorderWidth = pMyCs->nOffice2007OuterBorderWidth;
            Office2007InnerBorderWidth = pMyCs->nOffice2007InnerBorderWidth;
            // Office 2003 has a single border width, matching its single border colour per state.
            Office2003BorderWidth = pMyCs->nOffice2003BorderWidth;

            // If the full settings are given
            if (pMyCs->bLastTplExtended != 0)
            {
                // Set new settings
                SoundMouseDown       = new string((char*)pMyCs->wszSoundMouseDown);
                // Each sound, cursor and picture value is a new string built from its struct
                // buffer. A buffer whose first character is null yields an empty string, and that
                // still replaces any earlier value.
                SoundMouseUp         = new string((char*)pMyCs->wszSoundMouseUp);
                // The cursor value from wszCursor goes to CursorEx, not to the control's Cursor
                // property.
                CursorEx             = new string((char*)pMyCs->wszCursor);
                SoundMouseOver       = new string((char*)pMyCs->wszSoundMouseOver);
                SoundMouseOut        = new string((char*)pMyCs->wszSoundMouseOut);
                // The five picture properties are set in a fixed order: normal, pressed,
                // mouse-over, custom, disabled. None of them is touched when bLastTplExtended is
                // zero, so the pictures set earlier stay in place.
                Picture              = new string((char*)pMyCs->wszPicture);
                PicturePressed       = new string((char*)pMyCs->wszPicturePressed);
                PictureMouseOver     = new string((char*)pMyCs->wszPictureMouseOver);
                PictureCustom        = new string((char*)pMyCs->wszPictureCustom);
                // The size that follows uses cx as width and cy as height; for example, cx = 120
                // and cy = 40 give a 120 by 40 control.
                PictureDisabled      = new string((char*)pMyCs->wszPictureDisabled);
                // The size is set through the base class property, from the cx and cy fields taken
                // as width and height.
                base.Size        = new Size(pMyCs->cx, pMyCs->cy);
            }

            // The surface colour sets for back, mouse-over, pressed, focus, interior and disabled
            // are applied on every call, even when bLastTplExtended is zero.
            SetColorSettings(SurfaceColorElems.Back,      &pMyCs->surfaceColorNormal);
            // Six surface colour elements are filled, each from its own embedded block passed by
            // address. The struct's MO and Internal blocks map to MouseOver and Interior.
            SetColorSettings(SurfaceColorElems.MouseOver, &pMyCs->surfaceColorMO);
            SetColorSettings(SurfaceColorElems.Pressed,   &pMyCs->surfaceColorPressed);
            SetColorSettings(SurfaceColorElems.Focus,     &pMyCs->surfaceColorFocus);
            SetColorSettings(SurfaceColorElems.Interior,  &pMyCs->surfaceColorInternal);
            SetColorSettings(SurfaceColorElems.Disabled,  &pMyCs->surfaceColorDisabled);

            // The text settings for all nine positions are applied last, after the fonts that were
            // set near the start. The positions and their order match the SetFontSettings calls.
            SetTextSettings(TextPositions.Caption,      &pMyCs->textCaption);
            SetTextSettings(TextPositions.LeftTop,      &pMyCs->textLT);
            SetTextSettings(TextPositions.CenterTop,    &pMyCs->textCT);
            SetTextSettings(TextPositions.RightTop,     &pMyCs->textRT);
            SetTextSettings(TextPositions.LeftMiddle,   &pMyCs->textLM);
            SetTextSettings(TextPositions.RightMiddle,  &pMyCs->textRM);
            SetTextSettings(TextPositions.LeftBottom,   &pMyCs->textLB);
            SetTextSettings(TextPositions.CenterBottom, &pMyCs->textCB);
            SetTextSettings(TextPositions.RightBottom,  &pMyCs->textRB);
            // SetTextureSettings runs last with the single embedded texture block. Like the colour
            // and text calls, it runs whether or not the extended settings were present.
            SetTextureSettings(&pMyCs->texture);
        }
    }
}
}
