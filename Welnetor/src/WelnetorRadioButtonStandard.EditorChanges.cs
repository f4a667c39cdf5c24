/*
 * Copies a native CONTROL_SETTINGS block, reached through a raw pointer, onto the radio button's
 * public properties, so that settings prepared outside the control are applied in one call.
 * ApplyEditorChanges first requires a non-zero window handle. It then works field by field: enums
 * are cast from their raw numbers, flags become bools, and each packed colour int is unpacked into
 * a Color unless it holds -1. Fonts, surface colours, per-position text and the texture go to the
 * helpers SetFontSettings, SetColorSettings, SetTextSettings and SetTextureSettings, each given a
 * pointer into the same block. The block's leading int decides whether the sound, cursor and
 * picture strings and the size are replaced. The assignments run in the order written, so a setter
 * that reads another property sees only the values already applied above it.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization; 
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System;

using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorRadioButtonStandard : RadioButton
	{
        /// <summary>
        /// pSettings must be non-null and point to a complete CONTROL_SETTINGS block that stays
        /// valid for the whole call, because every field is read straight through the pointer with
        /// no copy made first. The method returns nothing and reports no errors. A zero handle
        /// makes it return before any field is read, so the control keeps all its current settings
        /// in that case.
        /// </summary>
        unsafe public void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            // R, G and B are shared by every colour decoded below and start at zero.
            int R = 0, G = 0, B = 0;

            // the control must be created
            if (Handle == (IntPtr)0)
                return;

            // new String(char*) copies characters up to the first null character, so the caption
            // buffer must be null-terminated.
            TextDescrCaption.Text = new String(pSettings->wszCaptionText);
            // Shape, Slant and Surface are cast straight from their stored numbers with no range
            // check, so a number outside the enum reaches the setter as it is. Every later enum
            // cast in this method works the same way.
            Shape = (Shapes)pSettings->nShape;
            Slant = (Grades)pSettings->nSlant;
            Surface = (Surfaces)pSettings->nSurface;
            // Font settings are applied per text position. The main caption and each of the eight
            // surrounding positions have their own block in the settings.
            SetFontSettings(TextPositions.Caption, &pSettings->fontCaption);
            // Each call passes the address of that position's own font block inside the settings
            // struct, so the helper reads the caller's memory directly. The nine calls must stay
            // paired with the matching struct fields: LT with LeftTop, CT with CenterTop, and so
            // on.
            SetFontSettings(TextPositions.LeftTop, &pSettings->fontLT);
            SetFontSettings(TextPositions.CenterTop, &pSettings->fontCT);
            SetFontSettings(TextPositions.RightTop, &pSettings->fontRT);
            SetFontSettings(TextPositions.LeftMiddle, &pSettings->fontLM);
            SetFontSettings(TextPositions.RightMiddle, &pSettings->fontRM);
            SetFontSettings(TextPositions.LeftBottom, &pSettings->fontLB);
            SetFontSettings(TextPositions.CenterBottom, &pSettings->fontCB);
            SetFontSettings(TextPositions.RightBottom, &pSettings->fontRB);
            // The picture placement group follows: the position enum, the X and Y offsets copied
            // unchanged, then the transparency mode cast from its number.
            PicturePosition = (PictPositions)pSettings->nPicturePosition;
            PictureXOffset = pSettings->nPictureXOffset;
            PictureYOffset = pSettings->nPictureYOffset;
            PictureTranspMode = (TranspModes)pSettings->nPictureTranspMode;
            // Any nonzero value counts as true, not just 1. The same rule holds for every flag
            // converted this way below.
            ButtonCustomRaised = pSettings->bButtonCustomRaised == 0 ? false : true;
            // When the highlight colour is -1 the property is cleared to Color.Empty rather than
            // set to black. This keeps "unset" apart from a real black, because a stored value of
            // 0x00000000 decodes to R=G=B=0, which is a valid opaque black.
            int nColor = pSettings->colorHighlight;
            if (nColor != -1)
            {
                // Colours arrive packed with red in the low byte, then green, then blue, and the
                // top byte is ignored. For example, 0x00FF8040 gives R=0x40, G=0x80, B=0xFF.
                // Color.FromArgb(R, G, B) always yields a fully opaque colour. The value -1 means
                // "no colour" and is never decoded.
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                HighlightColor = Color.FromArgb(R, G, B);
            }
            else
                HighlightColor = Color.Empty;
            // Shadow uses the same rule as highlight. For example, 0xFF000000 is a negative int
            // but not -1, so it is decoded: the top byte is dropped and the result is opaque
            // black. Only 0xFFFFFFFF equals -1 and counts as unset.
            nColor = pSettings->colorShadow;
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                ShadowColor = Color.FromArgb(R, G, B);
            }
            else
                ShadowColor = Color.Empty;
            // MovePictureOnPress follows the nonzero-is-true rule. ButtonRaiseFactor is copied as
            // a number with no limits applied here.
            MovePictureOnPress = pSettings->bMovePictureOnPress == 0 ? false : true;
            ButtonRaiseFactor = pSettings->nButtonRaiseFactor;
            // The hyperlink buffer must also be null-terminated. An empty buffer gives an empty
            // string.
            Hyperlink = new string(pSettings->wszHyperlink);
            // SmoothEdges and FocusMode are plain enum casts, and PictureKeepRatio is another
            // nonzero-is-true flag.
            SmoothEdges = (Smooths)pSettings->nSmoothEdges;
            PictureKeepRatio = pSettings->bPictureKeepRatio == 0 ? false : true;
            FocusMode = (FocusModes)pSettings->nFocusMode;
            // The effect is passed as its raw short to SetSpecialEffect instead of being cast
            // here, so that method alone decides what happens to the number.
            SetSpecialEffect(pSettings->nSpecialEffect);
            // CaptionWordWrapPerc is copied unchanged, with no clamping to a percentage range at
            // this point. SpecialEffectFactor on the next line is a plain enum cast.
            CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
            SpecialEffectFactor = (SpecialEffectsFactors)pSettings->nSpecialEffectFactor;
            // restore the foreground color
            nColor = pSettings->colorFore;
            // An unset foreground (-1) falls back to Color.Black rather than Color.Empty, so
            // ForeColor always receives a concrete colour from this method.
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                ForeColor = Color.FromArgb(R, G, B);
            }
            else
                ForeColor = Color.Black;        // System default

            // restore the foreground disabled color
            nColor = pSettings->colorForeDisabled;
            // The disabled foreground falls back to Color.DarkGray on -1, so it too always ends up
            // with a concrete colour.
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                ForeColorDisabled = Color.FromArgb(R, G, B);
            }
            else
                ForeColorDisabled = Color.DarkGray; // System default

            // Pillow factor, shadow mode, orientation and caption alignment are enum casts.
            // PictureVisible is a nonzero-is-true flag. The spotlight offsets and resize sizes
            // that follow are copied as raw numbers.
            FlatPillowFactor = (Grades)pSettings->nFlatPillowFactor;
            ShadowMode = (ShadowModes)pSettings->nShadowMode;
            Orientation = (Orientations)pSettings->nOrientation;
            PictureVisible = pSettings->bPictureVisible == 0 ? false : true;
            TextCaptionAlignment = (CaptionAlign)pSettings->nTextCaptionAlignment;
            SpotlightOffsetX = pSettings->nSpotlightOffsetX;
            SpotlightOffsetY = pSettings->nSpotlightOffsetY;
            SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
            SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
            // The struct's roundness field is the source for CornerFactor. UseAntialiasing and
            // Clickable on the next lines are nonzero-is-true flags.
            CornerFactor = pSettings->nRoundness;
            UseAntialiasing = pSettings->bUseAntialias == 0 ? false : true;
            Clickable = pSettings->bClickable == 0 ? false : true;
            // The spotlight colour falls back to Color.White on -1. This is the third fixed
            // default, after black for ForeColor and dark gray for ForeColorDisabled.
            nColor = pSettings->colorLight;
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                SpotlightColor = Color.FromArgb(R, G, B);
            }
            else
                SpotlightColor = Color.White;   // System default
            LightDirection = (LightDirections)pSettings->nLightDirection;
            SpotlightVisible = pSettings->bSpotlightVisible == 0 ? false : true;
            // The picture and surface transparency factors and the two shape factors are copied as
            // raw numbers. Any range limits are left to the property setters.
            PictureTranspFactor = pSettings->nPictureTranspFactor;
            SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;
            ShapeHeadFactor = pSettings->nShapeHeadFactor;
            ShapeLineFactor = pSettings->nShapeLineFactor;
            RectHardEdges = pSettings->bRectHardEdges == 0 ? false : true;
            SwapEffectsColors = pSettings->bSwapEffectsColors == 0 ? false : true;
            SurfaceTransparentZone = (TranspZones)pSettings->nSurfaceTransparentZone;
            // Vista
            int clr = pSettings->colorVistaGlossyEffectUpper;
            // From here the colours use a shorter form. R, G and B are filled only when the value
            // is not -1, and the ternary below tests the same condition again. When the value is
            // -1, the R, G and B left over from an earlier colour are therefore never used, and
            // the property gets Color.Empty.
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlossyEffectUpper = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // Each opacity is copied right after its colour and is set even when that colour is
            // unset. A -1 colour with a nonzero opacity still stores both values.
            VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;
            clr = pSettings->colorVistaGlossyEffectLower;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlossyEffectLower = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;
            clr = pSettings->colorVistaColorOuterBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorOuterBorder = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorVistaInnerBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorInnerBorder = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The pressed inner border is read separately from the normal inner border, so either
            // state can be left unset on its own.
            clr = pSettings->colorVistaInnerBorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorInnerBorderPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorVistaMiddleBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorMiddleBorder = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The emphasis colours come as upper, lower, upper pressed and lower pressed. Each is
            // followed by its own opacity field.
            clr = pSettings->colorVistaGlossyEmphUpper;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlossyEmphUpper = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;
            clr = pSettings->colorVistaGlossyEmphLower;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlossyEmphLower = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;
            clr = pSettings->colorVistaGlossyEmphUpperPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlossyEmphUpperPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;
            clr = pSettings->colorVistaColorGlossyEmphLowerPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlossyEmphLowerPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;
            // The glow colours for the back, normal, checked and checked mouse-over states follow.
            // Each one independently maps -1 to Color.Empty.
            clr = pSettings->colorVistaGlowBack;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlowBack = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorVistaGlow;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlow = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorVistaGlowChecked;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlowChecked = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorVistaGlowCheckedMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlowCheckedMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The glossy checked colours land in VistaColorBackgroundChecked and
            // VistaColorBackgroundCheckedMouseOver. The struct field names and the property names
            // differ, so follow these two assignments when tracing where a value goes.
            clr = pSettings->colorVistaGlossyChecked;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorBackgroundChecked = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorVistaGlossyCheckedMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorBackgroundCheckedMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // Vista look, glossy shape and spotlight type are enum casts. The glossy smooth factor
            // is copied as a number.
            VistaLook = (VistaLooks)pSettings->nVistaLook;
            VistaGlossyShape = (VistaGlossyShapes)pSettings->nVistaGlossyShape;
            VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;
            SpotlightType = (SpotlightTypes)pSettings->nSpotlightType;
            // The reflection flag follows the nonzero-is-true rule. Its two percentages are copied
            // whether or not reflection is enabled.
            PictureReflectivityEnabled = pSettings->bPictureReflectivityEnabled == 0 ? false : true;
            PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
            PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;
            // Office 2007
            clr = pSettings->colorVistaGlowBottom;
            // Although it sits under the Office 2007 heading, this field sets
            // VistaColorGlowBottom, with Color.Empty for -1.
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            VistaColorGlowBottom = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The Office 2007 borders use the if/else form, while the gradient colours use the
            // ternary form. Both give Color.Empty for -1 and the decoded colour otherwise, so a
            // new field can follow either pattern.
            clr = pSettings->colorOffice2007InnerBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorInnerBorder = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorInnerBorder = Color.Empty;
            clr = pSettings->colorOffice2007OuterBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorOuterBorder = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorOuterBorder = Color.Empty;
            // Each Office 2007 state has inner and outer borders plus four gradient colours: north
            // top, north bottom, south top and south bottom. Normal, mouse-over and pressed give
            // 18 colours in all.
            clr = pSettings->colorOffice2007NorthTop;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorNorthTop = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007NorthBottom;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorNorthBottom = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007SouthTop;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorSouthTop = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007SouthBottom;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorSouthBottom = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The mouse-over set repeats the same six colours and keeps the same order as the
            // normal set.
            clr = pSettings->colorOffice2007InnerBorderMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorInnerBorderMouseOver = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorInnerBorderMouseOver = Color.Empty;
            clr = pSettings->colorOffice2007OuterBorderMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorOuterBorderMouseOver = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorOuterBorderMouseOver = Color.Empty;
            clr = pSettings->colorOffice2007NorthTopMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorNorthTopMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007NorthBottomMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorNorthBottomMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007SouthTopMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorSouthTopMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007SouthBottomMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorSouthBottomMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The pressed set completes the Office 2007 colours, again in the same order of
            // borders first, then gradients.
            clr = pSettings->colorOffice2007InnerBorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorInnerBorderPressed = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorInnerBorderPressed = Color.Empty;
            clr = pSettings->colorOffice2007OuterBorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorOuterBorderPressed = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorOuterBorderPressed = Color.Empty;
            clr = pSettings->colorOffice2007NorthTopPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorNorthTopPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007NorthBottomPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorNorthBottomPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007SouthTopPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorSouthTopPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2007SouthBottomPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2007ColorSouthBottomPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // Office 2003 - begin
            clr = pSettings->colorOffice2003North;
            // Office 2003 has north, south and border colours for each of the normal, mouse-over
            // and pressed states, nine colours in all.
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2003ColorNorth = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2003South;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2003ColorSouth = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            // The border uses the if/else form, but its result is the same as the ternary form
            // used for north and south.
            clr = pSettings->colorOffice2003Border;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2003ColorBorder = Color.FromArgb(R, G, B);
            }
            else
                Office2003ColorBorder = Color.Empty;
            clr = pSettings->colorOffice2003NorthMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2003ColorNorthMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2003SouthMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2003ColorSouthMouseOver = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2003BorderMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2003ColorBorderMouseOver = Color.FromArgb(R, G, B);
            }
            else
                Office2003ColorBorderMouseOver = Color.Empty;
            clr = pSettings->colorOffice2003NorthPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2003ColorNorthPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2003SouthPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            Office2003ColorSouthPressed = clr != -1 ? Color.FromArgb(R, G, B) : Color.Empty;
            clr = pSettings->colorOffice2003BorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2003ColorBorderPressed = Color.FromArgb(R, G, B);
            }
            else
                Office2003ColorBorderPressed = Color.Empty;
            // Office 2003 - end
            VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
            // The border widths for all three looks are copied as plain numbers, after all the
            // colours have been set.
            VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
            VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;
            Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
            Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
            Office2003BorderWidth = pSettings->nOffice2003BorderWidth;
            // The first int of the settings block acts as a flag: only when it is nonzero are the
            // sound, cursor and picture paths and the control size taken over. Otherwise those
            // properties keep their current values.
            if (*(int*)pSettings != 0)
            {
                // Each of these path buffers is read up to its null terminator. An empty buffer
                // yields an empty string, not null.
                SoundMouseDown = new string(pSettings->wszSoundMouseDown);
                // The strings are built in the order down, up, cursor, over, out. The results do
                // not depend on this order.
                SoundMouseUp = new string(pSettings->wszSoundMouseUp);
                // The cursor string from the block is assigned to CursorEx.
                CursorEx = new string(pSettings->wszCursor);
                SoundMouseOver = new string(pSettings->wszSoundMouseOver);
                SoundMouseOut = new string(pSettings->wszSoundMouseOut);
                // The five picture strings are replaced together in this block. Leaving the
                // leading flag at zero keeps all five, along with the size.
                Picture = new string(pSettings->wszPicture);
                PicturePressed = new string(pSettings->wszPicturePressed);
                PictureMouseOver = new string(pSettings->wszPictureMouseOver);
                PictureCustom = new string(pSettings->wszPictureCustom);
                PictureDisabled = new string(pSettings->wszPictureDisabled);
                // The size is set through base.Size, so any Size override on this class is
                // bypassed here. ControlWidth and ControlHeight are applied together as a single
                // new Size.
                base.Size = new Size(pSettings->cx, pSettings->cy);
            }
            // Surface colours are applied per element: back, mouse-over, pressed, focus, interior
            // and disabled, each from its own block.
            SetColorSettings(SurfaceColorElems.Back, &pSettings->surfaceColorNormal);
            // Each SetColorSettings call gets one SurfaceColorElems value and the address of its
            // block. Back reads surfaceColorNormal, MouseOver reads surfaceColorMO, and Interior
            // reads surfaceColorInternal, so keep these pairs matched when editing.
            SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->surfaceColorMO);
            SetColorSettings(SurfaceColorElems.Pressed, &pSettings->surfaceColorPressed);
            SetColorSettings(SurfaceColorElems.Focus, &pSettings->surfaceColorFocus);
            SetColorSettings(SurfaceColorElems.Interior, &pSettings->surfaceColorInternal);
            SetColorSettings(SurfaceColorElems.Disabled, &pSettings->surfaceColorDisabled);
            // The text settings for each position are applied after the font settings and colours
            // set above.
            SetTextSettings(TextPositions.Caption, &pSettings->textCaption);
            // Caption comes first, then the eight surrounding positions in the same order as the
            // font calls above. Each call gets the address of its own text block.
            SetTextSettings(TextPositions.LeftTop, &pSettings->textLT);
            SetTextSettings(TextPositions.CenterTop, &pSettings->textCT);
            SetTextSettings(TextPositions.RightTop, &pSettings->textRT);
            SetTextSettings(TextPositions.LeftMiddle, &pSettings->textLM);
            SetTextSettings(TextPositions.RightMiddle, &pSettings->textRM);
            SetTextSettings(TextPositions.LeftBottom, &pSettings->textLB);
            SetTextSettings(TextPositions.CenterBottom, &pSettings->textCB);
            // The right-bottom text is the last of the per-position calls. Only the texture block
            // remains after it.
            SetTextSettings(TextPositions.RightBottom, &pSettings->textRB);
            // Restore TEXTURE style
            SetTextureSettings(&pSettings->texture);
        }
    }
}
