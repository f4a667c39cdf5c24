using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using Welnetor.ControlEditor;

namespace Welnetor
{
public partial class WelnetorPictureBox
{
    // Apply the new control settings
    public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
    {
        // The caller must pass a non-null pointer to a filled settings block that stays valid and
        // unmoved for the whole call. Every field is read through it and nothing here checks it.
        CONTROL_SETTINGS* pMyCs;

        // Point to the control settings structure
        pMyCs = pSettings;

        // If the control has a window handle
        if (Handle != IntPtr.Zero)
        {
            // Set new statics
            TextDescrCaption.Text = new string((char*)pMyCs->VasciDescrCaption);
            // Enum casts do no range check. A number outside the enum is stored as it is and is
            // left to the property setter.
            Shape = (Shapes)(pMyCs->NewShape);
            Slant = (Grades)(pMyCs->NewSlant);
            Surface = (Surfaces)(pMyCs->NewSurface);

            // Set text settings
            SetFontSettings(TextPositions.Caption,      &pMyCs->CaptFontSettings);
            SetFontSettings(TextPositions.LeftTop,      &pMyCs->LTFontSettings);
            SetFontSettings(TextPositions.CenterTop,    &pMyCs->CTFontSettings);
            SetFontSettings(TextPositions.RightTop,     &pMyCs->RTFontSettings);
            SetFontSettings(TextPositions.LeftMiddle,   &pMyCs->LMFontSettings);
            SetFontSettings(TextPositions.RightMiddle,  &pMyCs->RMFontSettings);
            SetFontSettings(TextPositions.LeftBottom,   &pMyCs->LBFontSettings);
            SetFontSettings(TextPositions.CenterBottom, &pMyCs->CBFontSettings);
            SetFontSettings(TextPositions.RightBottom,  &pMyCs->RBFontSettings);

            // Set picture settings
            PicturePosition      = (PictPositions)pMyCs->NewPictPosition;
            PictureXOffset       = pMyCs->NewPictXOffset;
            PictureYOffset       = pMyCs->NewPictYOffset;
            PictureTranspMode    = (TranspModes)pMyCs->NewPictTranspMode;
            // Any non-zero int counts as true, not only 1. The same rule holds for every flag read
            // through bTemp below.
            bool bTemp = (pMyCs->NewButtonCustomRaised != 0) ? true : false;
            ButtonCustomRaised   = bTemp;

            // A value of -1 means no colour was chosen. Color.Empty then stands for "not set", so
            // the control keeps its own look for the highlight instead of taking a fixed colour.
            if (pMyCs->NewHighlightColor != -1)
            {
                // The editor packs each colour into one int with red in the lowest byte, green in
                // the next and blue in the third, and the top byte is ignored. For example,
                // 0x00FF8000 gives r=0x00, g=0x80, b=0xFF.
                int r = pMyCs->NewHighlightColor & 0x000000FF;
                int g = (pMyCs->NewHighlightColor >> 8) & 0x000000FF;
                int b = (pMyCs->NewHighlightColor >> 16) & 0x000000FF;
                // Color.FromArgb(r, g, b) always gives alpha 255, so a packed colour can never
                // make this element see-through.
                this.HighlightColor = Color.FromArgb(r, g, b);
            }
            else
            {
                this.HighlightColor = Color.Empty;
            }
            if (pMyCs->NewShadowColor != -1)
            {
                int r = pMyCs->NewShadowColor & 0x000000FF;
                int g = (pMyCs->NewShadowColor >> 8) & 0x000000FF;
                int b = (pMyCs->NewShadowColor >> 16) & 0x000000FF;
                this.ShadowColor = Color.FromArgb(r, g, b);
            }
            else
            {
                this.ShadowColor = Color.Empty;
            }
            bTemp = (pMyCs->NewMovePictureOnPress != 0) ? true : false;
            MovePictureOnPress = bTemp;
            ButtonRaiseFactor    = pMyCs->NewButtonRaiseFactor;
            // An empty hyperlink buffer gives an empty string.
            Hyperlink            = new string((char*)pMyCs->VasciHyperlink);
            SmoothEdges          = (Smooths)pMyCs->NewSmoothEdges;
            bTemp = (pMyCs->NewPictureKeepRatio != 0) ? true : false;
            PictureKeepRatio     = bTemp;
            FocusMode            = (FocusModes)pMyCs->NewFocusMode;
            // The special effect goes through a method rather than a property. It gets the raw int
            // from the block, with no enum cast here.
            SetSpecialEffect(pMyCs->NewSpecialEffect);

            CaptionWordWrapPerc  = pMyCs->NewCaptionWordWrapPerc;
            // The effect strength is cast like the other enums and is applied after the effect
            // itself.
            SpecialEffectFactor  = (SpecialEffectsFactors)pMyCs->NewSpecialEffectFactor;
            // nColor is reused for several colours below. Each use reloads it from the block
            // before testing against -1, so no earlier value leaks into a later colour.
            int nColor = pMyCs->NewCaptionColor;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.ForeColor = Color.FromArgb(r, g, b);
            }
            else
            {
                // The caption has no "not set" state: -1 falls back to plain black, so the caption
                // always has a colour to draw with.
                this.ForeColor = Color.Black;
            }
            nColor = pMyCs->NewCaptionColorDisabled;
            if (nColor != -1)
            {
                int r = nColor & 0x000000FF;
                int g = (nColor >> 8) & 0x000000FF;
                int b = (nColor >> 16) & 0x000000FF;
                this.ForeColorDisabled = Color.FromArgb(r, g, b);
            }
            else
            {
                // A disabled caption with no chosen colour falls back to DarkGray rather than
                // Empty, so disabled text stays greyed.
                this.ForeColorDisabled = Color.DarkGray;
            }

            // These enums are cast without checks, like the shape and slant values above.
            FlatPillowFactor     = (Grades)pMyCs->NewFlatPillowFactor;
            ShadowMode           = (ShadowModes)pMyCs->NewShadowMode;
            Orientation          = (Orientations)pMyCs->NewOrientation;
            bTemp = (pMyCs->NewPictureVisible != 0) ? true : false;
            PictureVisible       = bTemp;
            TextCaptionAlignment = (CaptionAlign)pMyCs->NewTextCaptionAlignment;
            SpotlightOffsetX     = pMyCs->NewSpotlightOffsetX;
            SpotlightOffsetY     = pMyCs->NewSpotlightOffsetY;
            SpotlightResizeWidth = pMyCs->NewSpotlightResizeWidth;
            SpotlightResizeHeight= pMyCs->NewSpotlightResizeHeight;
            CornerFactor         = pMyCs->NewCornerFactor;
            bTemp = (pMyCs->NewUseAntialiasing != 0) ? true : false;
            UseAntialiasing      = bTemp;
            bTemp = (pMyCs->NewClickable != 0) ? true : false;
            Clickable            = bTemp;

            // Spotlight colour decoding follows the same byte order as the highlight colour:
            // 0x000000FF gives pure red.
            if (pMyCs->NewSpotlightColor != -1)
            {
                int r = pMyCs->NewSpotlightColor & 0x000000FF;
                int g = (pMyCs->NewSpotlightColor >> 8) & 0x000000FF;
                int b = (pMyCs->NewSpotlightColor >> 16) & 0x000000FF;
                this.SpotlightColor = Color.FromArgb(r, g, b);
            }
            else
            {
                // The spotlight falls back to White rather than Empty, so a visible spotlight with
                // no chosen colour still draws in a colour.
                this.SpotlightColor = Color.White;
            }
            LightDirection       = (LightDirections)pMyCs->NewLightDirection;
            bTemp = (pMyCs->NewSpotlightVisible != 0) ? true : false;
            SpotlightVisible     = bTemp;
            PictureTranspFactor  = pMyCs->NewPictureTranspFactor;
            SurfaceTransparentFactor = pMyCs->NewSurfaceTransparentFactor;
            ShapeHeadFactor      = pMyCs->NewShapeHeadFactor;
            ShapeLineFactor      = pMyCs->NewShapeLineFactor;
            bTemp = (pMyCs->NewRectHardEdges != 0) ? true : false;
            RectHardEdges        = bTemp;
            bTemp = (pMyCs->NewSwapEffectColors != 0) ? true : false;
            SwapEffectsColors    = bTemp;
            // The transparent zone is applied after the transparency factor is set.
            SurfaceTransparentZone = (TranspZones)pMyCs->NewSurfaceTransparentZone;

            // Each glossy colour is paired with its own opacity, which is set right after it. The
            // opacity is copied even when the colour is -1 and becomes Empty.
            if (pMyCs->NewVistaColorGlossyEffectUpper != -1)
            {
                int r = pMyCs->NewVistaColorGlossyEffectUpper & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlossyEffectUpper >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlossyEffectUpper >> 16) & 0x000000FF;
                this.VistaColorGlossyEffectUpper = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEffectUpper = Color.Empty;
            }
            // The opacity is copied as it is, with no clamping here.
            VistaOpacityGlossyEffectUpper = pMyCs->NewVistaOpacityGlossyEffectUpper;

            if (pMyCs->NewVistaColorGlossyEffectLower != -1)
            {
                int r = pMyCs->NewVistaColorGlossyEffectLower & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlossyEffectLower >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlossyEffectLower >> 16) & 0x000000FF;
                this.VistaColorGlossyEffectLower = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEffectLower = Color.Empty;
            }
            VistaOpacityGlossyEffectLower = pMyCs->NewVistaOpacityGlossyEffectLower;

            // The border colours have no separate opacity. A -1 leaves the border as Empty so the
            // look can pick its own.
            if (pMyCs->NewVistaColorOuterBorder != -1)
            {
                int r = pMyCs->NewVistaColorOuterBorder & 0x000000FF;
                int g = (pMyCs->NewVistaColorOuterBorder >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorOuterBorder >> 16) & 0x000000FF;
                this.VistaColorOuterBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorOuterBorder = Color.Empty;
            }

            if (pMyCs->NewVistaColorInnerBorder != -1)
            {
                int r = pMyCs->NewVistaColorInnerBorder & 0x000000FF;
                int g = (pMyCs->NewVistaColorInnerBorder >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorInnerBorder >> 16) & 0x000000FF;
                this.VistaColorInnerBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorInnerBorder = Color.Empty;
            }

            if (pMyCs->NewVistaColorInnerBorderPressed != -1)
            {
                int r = pMyCs->NewVistaColorInnerBorderPressed & 0x000000FF;
                int g = (pMyCs->NewVistaColorInnerBorderPressed >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorInnerBorderPressed >> 16) & 0x000000FF;
                this.VistaColorInnerBorderPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorInnerBorderPressed = Color.Empty;
            }

            if (pMyCs->NewVistaColorMiddleBorder != -1)
            {
                int r = pMyCs->NewVistaColorMiddleBorder & 0x000000FF;
                int g = (pMyCs->NewVistaColorMiddleBorder >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorMiddleBorder >> 16) & 0x000000FF;
                this.VistaColorMiddleBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorMiddleBorder = Color.Empty;
            }

            // The emphasis colours come in normal and pressed pairs, each with its own opacity.
            // The pressed pair is set independently, so a pressed colour can be Empty while the
            // normal one is set.
            if (pMyCs->NewVistaColorGlossyEmphUpper != -1)
            {
                int r = pMyCs->NewVistaColorGlossyEmphUpper & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlossyEmphUpper >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlossyEmphUpper >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphUpper = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphUpper = Color.Empty;
            }
            VistaOpacityGlossyEmphUpper = pMyCs->NewVistaOpacityGlossyEmphUpper;

            if (pMyCs->NewVistaColorGlossyEmphLower != -1)
            {
                int r = pMyCs->NewVistaColorGlossyEmphLower & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlossyEmphLower >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlossyEmphLower >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphLower = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphLower = Color.Empty;
            }
            VistaOpacityGlossyEmphLower = pMyCs->NewVistaOpacityGlossyEmphLower;

            if (pMyCs->NewVistaColorGlossyEmphUpperPressed != -1)
            {
                int r = pMyCs->NewVistaColorGlossyEmphUpperPressed & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlossyEmphUpperPressed >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlossyEmphUpperPressed >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphUpperPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphUpperPressed = Color.Empty;
            }
            VistaOpacityGlossyEmphUpperPressed = pMyCs->NewVistaOpacityGlossyEmphUpperPressed;

            if (pMyCs->NewVistaColorGlossyEmphLowerPressed != -1)
            {
                int r = pMyCs->NewVistaColorGlossyEmphLowerPressed & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlossyEmphLowerPressed >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlossyEmphLowerPressed >> 16) & 0x000000FF;
                this.VistaColorGlossyEmphLowerPressed = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlossyEmphLowerPressed = Color.Empty;
            }
            VistaOpacityGlossyEmphLowerPressed = pMyCs->NewVistaOpacityGlossyEmphLowerPressed;

            // The glow colours for back, normal, checked and checked-with-mouse-over each map -1
            // to Empty on their own.
            if (pMyCs->NewVistaColorGlowBack != -1)
            {
                int r = pMyCs->NewVistaColorGlowBack & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlowBack >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlowBack >> 16) & 0x000000FF;
                this.VistaColorGlowBack = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowBack = Color.Empty;
            }

            if (pMyCs->NewVistaColorGlow != -1)
            {
                int r = pMyCs->NewVistaColorGlow & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlow >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlow >> 16) & 0x000000FF;
                this.VistaColorGlow = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlow = Color.Empty;
            }

            if (pMyCs->NewVistaColorGlowChecked != -1)
            {
                int r = pMyCs->NewVistaColorGlowChecked & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlowChecked >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlowChecked >> 16) & 0x000000FF;
                this.VistaColorGlowChecked = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowChecked = Color.Empty;
            }

            if (pMyCs->NewVistaColorGlowCheckedMouseOver != -1)
            {
                int r = pMyCs->NewVistaColorGlowCheckedMouseOver & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlowCheckedMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlowCheckedMouseOver >> 16) & 0x000000FF;
                this.VistaColorGlowCheckedMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowCheckedMouseOver = Color.Empty;
            }

            if (pMyCs->NewVistaColorBackgroundChecked != -1)
            {
                int r = pMyCs->NewVistaColorBackgroundChecked & 0x000000FF;
                int g = (pMyCs->NewVistaColorBackgroundChecked >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorBackgroundChecked >> 16) & 0x000000FF;
                this.VistaColorBackgroundChecked = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorBackgroundChecked = Color.Empty;
            }

            if (pMyCs->NewVistaColorBackgroundCheckedMouseOver != -1)
            {
                int r = pMyCs->NewVistaColorBackgroundCheckedMouseOver & 0x000000FF;
                int g = (pMyCs->NewVistaColorBackgroundCheckedMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorBackgroundCheckedMouseOver >> 16) & 0x000000FF;
                this.VistaColorBackgroundCheckedMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorBackgroundCheckedMouseOver = Color.Empty;
            }

            // The look and glossy shape are set after all their colours and opacities, so the
            // colours are already in place when they change.
            VistaLook = (VistaLooks)pMyCs->NewVistaLook;
            VistaGlossyShape = (VistaGlossyShapes)pMyCs->NewVistaGlossyShape;
            VistaGlossySmoothFactor = pMyCs->NewVistaGlossySmoothFactor;
            SpotlightType = (SpotlightTypes)pMyCs->NewSpotlightType;
            // Reflection needs the enable flag plus the two percentages. Both percentages are
            // copied even when reflection is off, so they are kept for when it is turned on later.
            bTemp = (pMyCs->NewPictureReflectivityEnabled != 0) ? true : false;
            PictureReflectivityEnabled = bTemp;
            PictureReflectivityPerc = pMyCs->NewPictureReflectivityPerc;
            PictureReflectHeightPerc = pMyCs->NewPictureReflectHeightPerc;

            // The value read from NewVistaColorGlowBackBottom is stored in VistaColorGlowBottom.
            if (pMyCs->NewVistaColorGlowBackBottom != -1)
            {
                int r = pMyCs->NewVistaColorGlowBackBottom & 0x000000FF;
                int g = (pMyCs->NewVistaColorGlowBackBottom >> 8) & 0x000000FF;
                int b = (pMyCs->NewVistaColorGlowBackBottom >> 16) & 0x000000FF;
                this.VistaColorGlowBottom = Color.FromArgb(r, g, b);
            }
            else
            {
                this.VistaColorGlowBottom = Color.Empty;
            }

            // The Office 2007 colours come in four groups: borders, north top and bottom, and
            // south top and bottom. Each group has normal, mouse-over and pressed sets, and every
            // one maps -1 to Empty.
            if (pMyCs->NewOffice2007ColorInnerBorder != -1)
            {
                int r = pMyCs->NewOffice2007ColorInnerBorder & 0x000000FF;
                int g = (pMyCs->NewOffice2007ColorInnerBorder >> 8) & 0x000000FF;
                int b = (pMyCs->NewOffice2007ColorInnerBorder >> 16) & 0x000000FF;
                this.Office2007ColorInnerBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorInnerBorder = Color.Empty;
            }

            if (pMyCs->NewOffice2007ColorOuterBorder != -1)
            {
                int r = pMyCs->NewOffice2007ColorOuterBorder & 0x000000FF;
                int g = (pMyCs->NewOffice2007ColorOuterBorder >> 8) & 0x000000FF;
                int b = (pMyCs->NewOffice2007ColorOuterBorder >> 16) & 0x000000FF;
                this.Office2007ColorOuterBorder = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorOuterBorder = Color.Empty;
            }

            if (pMyCs->NewOffice2007ColorNorthTop != -1)
            {
                int r = pMyCs->NewOffice2007ColorNorthTop & 0x000000FF;
                int g = (pMyCs->NewOffice2007ColorNorthTop >> 8) & 0x000000FF;
                int b = (pMyCs->NewOffice2007ColorNorthTop >> 16) & 0x000000FF;
                this.Office2007ColorNorthTop = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthTop = Color.Empty;
            }

            // From here on the field goes through nColor first. The decoding is the same as the
            // inline form used above.
            nColor = pMyCs->NewOffice2007ColorNorthBottom;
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

            nColor = pMyCs->NewOffice2007ColorSouthTop;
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

            nColor = pMyCs->NewOffice2007ColorSouthBottom;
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

            if (pMyCs->NewOffice2007ColorInnerBorderMouseOver != -1)
            {
                int r = pMyCs->NewOffice2007ColorInnerBorderMouseOver & 0x000000FF;
                int g = (pMyCs->NewOffice2007ColorInnerBorderMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->NewOffice2007ColorInnerBorderMouseOver >> 16) & 0x000000FF;
                this.Office2007ColorInnerBorderMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorInnerBorderMouseOver = Color.Empty;
            }

            if (pMyCs->NewOffice2007ColorOuterBorderMouseOver != -1)
            {
                int r = pMyCs->NewOffice2007ColorOuterBorderMouseOver & 0x000000FF;
                int g = (pMyCs->NewOffice2007ColorOuterBorderMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->NewOffice2007ColorOuterBorderMouseOver >> 16) & 0x000000FF;
                this.Office2007ColorOuterBorderMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorOuterBorderMouseOver = Color.Empty;
            }

            if (pMyCs->NewOffice2007ColorNorthTopMouseOver != -1)
            {
                int r = pMyCs->NewOffice2007ColorNorthTopMouseOver & 0x000000FF;
                int g = (pMyCs->NewOffice2007ColorNorthTopMouseOver >> 8) & 0x000000FF;
                int b = (pMyCs->NewOffice2007ColorNorthTopMouseOver >> 16) & 0x000000FF;
                this.Office2007ColorNorthTopMouseOver = Color.FromArgb(r, g, b);
            }
            else
            {
                this.Office2007ColorNorthTopMouseOver = Color.Empty;
            }

            nColor = pMyCs->NewOffice2007ColorNorthBottomMouseOver;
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

            nColor = pMyCs->NewOffice2007ColorSouthTopMouseOver;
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

            nColor = pMyCs->NewOffice2007ColorSouthBottomMouseOver;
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

            nColor = pMyCs->NewOffice2007ColorInnerBorderPressed;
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

            nColor = pMyCs->NewOffice2007ColorOuterBorderPressed;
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

            nColor = pMyCs->NewOffice2007ColorNorthTopPressed;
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

            nColor = pMyCs->NewOffice2007ColorNorthBottomPressed;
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

            nColor = pMyCs->NewOffice2007ColorSouthTopPressed;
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

            nColor = pMyCs->NewOffice2007ColorSouthBottomPressed;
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

            // The Office 2003 colours come as north, south and border, each in normal, mouse-over
            // and pressed forms, with -1 meaning Empty.
            nColor = pMyCs->NewOffice2003ColorNorth;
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

            nColor = pMyCs->NewOffice2003ColorSouth;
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

            nColor = pMyCs->NewOffice2003ColorBorder;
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

            nColor = pMyCs->NewOffice2003ColorNorthMouseOver;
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

            nColor = pMyCs->NewOffice2003ColorSouthMouseOver;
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

            nColor = pMyCs->NewOffice2003ColorBorderMouseOver;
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

            nColor = pMyCs->NewOffice2003ColorNorthPressed;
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

            nColor = pMyCs->NewOffice2003ColorSouthPressed;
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

            nColor = pMyCs->NewOffice2003ColorBorderPressed;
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

            // The border widths for all three looks are copied whatever look is active, so
            // switching the look later keeps the widths chosen here.
            VistaOuterBorderWidth = pMyCs->NewVistaOuterBorderWidth;
            VistaMiddleBorderWidth = pMyCs->NewVistaMiddleBorderWidth;
            VistaInnerBorderWidth = pMyCs->NewVistaInnerBorderWidth;
            Office2007OuterBorderWidth = pMyCs->NewOffice2007OuterBorderWidth;
            Office2007InnerBorderWidth = pMyCs->NewOffice2007InnerBorderWidth;
            Office2003BorderWidth = pMyCs->NewOffice2003BorderWidth;

            // If the full settings are given
            if (pMyCs->NewAllSettings != 0)
            {
                // Set new settings
                SoundMouseDown       = new string((char*)pMyCs->VasciSoundMouseDown);
                SoundMouseUp         = new string((char*)pMyCs->VasciSoundMouseUp);
                CursorEx             = new string((char*)pMyCs->VasciCursorEx);
                SoundMouseOver       = new string((char*)pMyCs->VasciSoundMouseOver);
                SoundMouseOut        = new string((char*)pMyCs->VasciSoundMouseOut);
                Picture              = new string((char*)pMyCs->VasciPicture);
                PicturePressed       = new string((char*)pMyCs->VasciPicturePressed);
                PictureMouseOver     = new string((char*)pMyCs->VasciPictureMouseOver);
                PictureCustom        = new string((char*)pMyCs->VasciPictureCustom);
                PictureDisabled      = new string((char*)pMyCs->VasciPictureDisabled);
                // The size is set through the base class property, from the two Lng fields taken
                // as width and height.
                base.Size        = new Size(pMyCs->LngSizeWidth, pMyCs->LngSizeHeight);
            }

            // The surface colour sets for back, mouse-over, pressed, focus, interior and disabled
            // are applied on every call, even when NewAllSettings is zero.
            SetColorSettings(SurfaceColorElems.Back,      &pMyCs->BackColorSettings);
            SetColorSettings(SurfaceColorElems.MouseOver, &pMyCs->MouseOverColorSettings);
            SetColorSettings(SurfaceColorElems.Pressed,   &pMyCs->PressedColorSettings);
            SetColorSettings(SurfaceColorElems.Focus,     &pMyCs->FocusColorSettings);
            SetColorSettings(SurfaceColorElems.Interior,  &pMyCs->InteriorColorSettings);
            SetColorSettings(SurfaceColorElems.Disabled,  &pMyCs->DisabledColorSettings);

            // The text settings come after the font settings set earlier, and cover the same nine
            // positions in the same order.
            SetTextSettings(TextPositions.Caption,      &pMyCs->CaptTextSettings);
            SetTextSettings(TextPositions.LeftTop,      &pMyCs->LTTextSettings);
            SetTextSettings(TextPositions.CenterTop,    &pMyCs->CTTextSettings);
            SetTextSettings(TextPositions.RightTop,     &pMyCs->RTTextSettings);
            SetTextSettings(TextPositions.LeftMiddle,   &pMyCs->LMTextSettings);
            SetTextSettings(TextPositions.RightMiddle,  &pMyCs->RMTextSettings);
            SetTextSettings(TextPositions.LeftBottom,   &pMyCs->LBTextSettings);
            SetTextSettings(TextPositions.CenterBottom, &pMyCs->CBTextSettings);
            SetTextSettings(TextPositions.RightBottom,  &pMyCs->RBTextSettings);
            // The texture settings are applied last, after all surface colours are in place.
            SetTextureSettings(&pMyCs->TextureSettings);
        }
    }
}
}
