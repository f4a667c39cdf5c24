using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization; 
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System;

using Welnetor.Properties;

namespace Welnetor
{
	[Designer(typeof(ButtonDesigner))]
    [ToolboxBitmap(typeof(WelnetorRadioButtonStandard))]
    [Editor(typeof(ControlEditor.WelnetorControlEditor), typeof(System.ComponentModel.ComponentEditor))]
    public partial class WelnetorRadioButtonStandard : RadioButton
	{
        unsafe public void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            // R, G and B are shared by every colour decoded below and start at zero.
            int R = 0, G = 0, B = 0;

            // the control must be created
            if (Handle == (IntPtr)0)
                return;

            // new String(char*) copies characters up to the first null character, so the caption
            // buffer must be null-terminated.
            TextDescrCaption.Text = new String(pSettings->Caption);
            Shape = pSettings->Shape;
            Slant = pSettings->Slant;
            Surface = pSettings->Surface;
            // Font settings are applied per text position. The main caption and each of the eight
            // surrounding positions have their own block in the settings.
            SetFontSettings(TextPositions.Caption, &pSettings->CaptionText);
            SetFontSettings(TextPositions.LeftTop, &pSettings->LeftTopCaption);
            SetFontSettings(TextPositions.CenterTop, &pSettings->CenterTopCaption);
            SetFontSettings(TextPositions.RightTop, &pSettings->RightTopCaption);
            SetFontSettings(TextPositions.LeftMiddle, &pSettings->LeftMiddleCaption);
            SetFontSettings(TextPositions.RightMiddle, &pSettings->RightMiddleCaption);
            SetFontSettings(TextPositions.LeftBottom, &pSettings->LeftBottomCaption);
            SetFontSettings(TextPositions.CenterBottom, &pSettings->CenterBottomCaption);
            SetFontSettings(TextPositions.RightBottom, &pSettings->RightBottomCaption);
            PicturePosition = pSettings->PicturePosition;
            PictureXOffset = pSettings->PictureXOffset;
            PictureYOffset = pSettings->PictureYOffset;
            PictureTranspMode = pSettings->PictureTranspMode;
            // Any nonzero value counts as true, not just 1. The same rule holds for every flag
            // converted this way below.
            ButtonCustomRaised = pSettings->ButtonCustomRaised == 0 ? false : true;
            int nColor = pSettings->HighlightColor;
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
            nColor = pSettings->ShadowColor;
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                ShadowColor = Color.FromArgb(R, G, B);
            }
            else
                ShadowColor = Color.Empty;
            MovePictureOnPress = pSettings->MovePictureOnPress == 0 ? false : true;
            ButtonRaiseFactor = pSettings->ButtonRaiseFactor;
            // The hyperlink buffer must also be null-terminated. An empty buffer gives an empty
            // string.
            Hyperlink = new string(pSettings->Hyperlink);
            SmoothEdges = pSettings->SmoothEdges;
            PictureKeepRatio = pSettings->PictureKeepRatio == 0 ? false : true;
            FocusMode = pSettings->FocusMode;
            SetSpecialEffect(pSettings->SpecialEffect);
            CaptionWordWrapPerc = pSettings->CaptionWordWrapPerc;
            SpecialEffectFactor = pSettings->SpecialEffectFactor;
            // restore the foreground color
            nColor = pSettings->Foreground;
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
            nColor = pSettings->ForegroundDisabled;
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                ForeColorDisabled = Color.FromArgb(R, G, B);
            }
            else
                ForeColorDisabled = Color.DarkGray; // System default

            FlatPillowFactor = pSettings->FlatPillowFactor;
            ShadowMode = pSettings->ShadowMode;
            Orientation = pSettings->Orientation;
            PictureVisible = pSettings->PictureVisible == 0 ? false : true;
            TextCaptionAlignment = pSettings->TextCaptionAlignment;
            SpotlightOffsetX = pSettings->SpotlightOffsetX;
            SpotlightOffsetY = pSettings->SpotlightOffsetY;
            SpotlightResizeWidth = pSettings->SpotlightResizeWidth;
            SpotlightResizeHeight = pSettings->SpotlightResizeHeight;
            CornerFactor = pSettings->CornerFactor;
            UseAntialiasing = pSettings->UseAntialiasing == 0 ? false : true;
            Clickable = pSettings->Clickable == 0 ? false : true;
            nColor = pSettings->SpotlightColor;
            if (nColor != -1)
            {
                R = (nColor >> 0) & 0xFF;
                G = (nColor >> 8) & 0xFF;
                B = (nColor >> 16) & 0xFF;
                SpotlightColor = Color.FromArgb(R, G, B);
            }
            else
                SpotlightColor = Color.White;   // System default
            LightDirection = pSettings->LightDirection;
            SpotlightVisible = pSettings->SpotlightVisible == 0 ? false : true;
            PictureTranspFactor = pSettings->PictureTranspFactor;
            SurfaceTransparentFactor = pSettings->SurfaceTransparentFactor;
            ShapeHeadFactor = pSettings->ShapeHeadFactor;
            ShapeLineFactor = pSettings->ShapeLineFactor;
            RectHardEdges = pSettings->RectHardEdges == 0 ? false : true;
            SwapEffectsColors = pSettings->SwapEffectsColors == 0 ? false : true;
            SurfaceTransparentZone = pSettings->SurfaceTransparentZone;
            // Vista
            Color vistaCol;
            int clr = pSettings->VistaColorGlossyEffectUpper;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlossyEffectUpper = vistaCol;
            VistaOpacityGlossyEffectUpper = pSettings->VistaOpacityGlossyEffectUpper;
            clr = pSettings->VistaColorGlossyEffectLower;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlossyEffectLower = vistaCol;
            VistaOpacityGlossyEffectLower = pSettings->VistaOpacityGlossyEffectLower;
            clr = pSettings->VistaColorOuterBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorOuterBorder = vistaCol;
            clr = pSettings->VistaColorInnerBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorInnerBorder = vistaCol;
            clr = pSettings->VistaColorInnerBorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorInnerBorderPressed = vistaCol;
            clr = pSettings->VistaColorMiddleBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorMiddleBorder = vistaCol;
            clr = pSettings->VistaColorGlossyEmphUpper;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlossyEmphUpper = vistaCol;
            VistaOpacityGlossyEmphUpper = pSettings->VistaOpacityGlossyEmphUpper;
            clr = pSettings->VistaColorGlossyEmphLower;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlossyEmphLower = vistaCol;
            VistaOpacityGlossyEmphLower = pSettings->VistaOpacityGlossyEmphLower;
            clr = pSettings->VistaColorGlossyEmphUpperPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlossyEmphUpperPressed = vistaCol;
            VistaOpacityGlossyEmphUpperPressed = pSettings->VistaOpacityGlossyEmphUpperPressed;
            clr = pSettings->VistaColorGlossyEmphLowerPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlossyEmphLowerPressed = vistaCol;
            VistaOpacityGlossyEmphLowerPressed = pSettings->VistaOpacityGlossyEmphLowerPressed;
            clr = pSettings->VistaColorGlowBack;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlowBack = vistaCol;
            clr = pSettings->VistaColorGlow;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlow = vistaCol;
            clr = pSettings->VistaColorGlowChecked;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlowChecked = vistaCol;
            clr = pSettings->VistaColorGlowCheckedMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlowCheckedMouseOver = vistaCol;
            clr = pSettings->VistaColorBackgroundChecked;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorBackgroundChecked = vistaCol;
            clr = pSettings->VistaColorBackgroundCheckedMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorBackgroundCheckedMouseOver = vistaCol;
            VistaLook = pSettings->VistaLook;
            VistaGlossyShape = pSettings->VistaGlossyShape;
            VistaGlossySmoothFactor = pSettings->VistaGlossySmoothFactor;
            SpotlightType = pSettings->SpotlightType;
            PictureReflectivityEnabled = pSettings->PictureReflectivityEnabled == 0 ? false : true;
            PictureReflectivityPerc = pSettings->PictureReflectivityPerc;
            PictureReflectHeightPerc = pSettings->PictureReflectHeightPerc;
            // Office 2007
            clr = pSettings->Office2007ColorGlowBottom;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            VistaColorGlowBottom = vistaCol;
            clr = pSettings->Office2007ColorInnerBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorInnerBorder = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorInnerBorder = Color.Empty;
            clr = pSettings->Office2007ColorOuterBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorOuterBorder = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorOuterBorder = Color.Empty;
            clr = pSettings->Office2007ColorNorthTop;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorNorthTop = vistaCol;
            clr = pSettings->Office2007ColorNorthBottom;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorNorthBottom = vistaCol;
            clr = pSettings->Office2007ColorSouthTop;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorSouthTop = vistaCol;
            clr = pSettings->Office2007ColorSouthBottom;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorSouthBottom = vistaCol;
            clr = pSettings->Office2007ColorInnerBorderMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorInnerBorderMouseOver = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorInnerBorderMouseOver = Color.Empty;
            clr = pSettings->Office2007ColorOuterBorderMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorOuterBorderMouseOver = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorOuterBorderMouseOver = Color.Empty;
            clr = pSettings->Office2007ColorNorthTopMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorNorthTopMouseOver = vistaCol;
            clr = pSettings->Office2007ColorNorthBottomMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorNorthBottomMouseOver = vistaCol;
            clr = pSettings->Office2007ColorSouthTopMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorSouthTopMouseOver = vistaCol;
            clr = pSettings->Office2007ColorSouthBottomMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorSouthBottomMouseOver = vistaCol;
            clr = pSettings->Office2007ColorInnerBorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorInnerBorderPressed = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorInnerBorderPressed = Color.Empty;
            clr = pSettings->Office2007ColorOuterBorderPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2007ColorOuterBorderPressed = Color.FromArgb(R, G, B);
            }
            else
                Office2007ColorOuterBorderPressed = Color.Empty;
            clr = pSettings->Office2007ColorNorthTopPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorNorthTopPressed = vistaCol;
            clr = pSettings->Office2007ColorNorthBottomPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorNorthBottomPressed = vistaCol;
            clr = pSettings->Office2007ColorSouthTopPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorSouthTopPressed = vistaCol;
            clr = pSettings->Office2007ColorSouthBottomPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2007ColorSouthBottomPressed = vistaCol;
            // Office 2003 - begin
            clr = pSettings->Office2003ColorNorth;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2003ColorNorth = vistaCol;
            clr = pSettings->Office2003ColorSouth;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2003ColorSouth = vistaCol;
            clr = pSettings->Office2003ColorBorder;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2003ColorBorder = Color.FromArgb(R, G, B);
            }
            else
                Office2003ColorBorder = Color.Empty;
            clr = pSettings->Office2003ColorNorthMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2003ColorNorthMouseOver = vistaCol;
            clr = pSettings->Office2003ColorSouthMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2003ColorSouthMouseOver = vistaCol;
            clr = pSettings->Office2003ColorBorderMouseOver;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
                Office2003ColorBorderMouseOver = Color.FromArgb(R, G, B);
            }
            else
                Office2003ColorBorderMouseOver = Color.Empty;
            clr = pSettings->Office2003ColorNorthPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2003ColorNorthPressed = vistaCol;
            clr = pSettings->Office2003ColorSouthPressed;
            if (clr != -1)
            {
                R = (clr >> 0) & 0xFF;
                G = (clr >> 8) & 0xFF;
                B = (clr >> 16) & 0xFF;
            }
            vistaCol = Color.FromArgb(R, G, B);
            Office2003ColorSouthPressed = vistaCol;
            clr = pSettings->Office2007ColorBorderPressed;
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
            VistaOuterBorderWidth = pSettings->VistaOuterBorderWidth;
            VistaMiddleBorderWidth = pSettings->VistaMiddleBorderWidth;
            VistaInnerBorderWidth = pSettings->VistaInnerBorderWidth;
            Office2007OuterBorderWidth = pSettings->Office2007OuterBorderWidth;
            Office2007InnerBorderWidth = pSettings->Office2007InnerBorderWidth;
            Office2003BorderWidth = pSettings->Office2003BorderWidth;
            // The first int of the settings block acts as a flag: only when it is nonzero are the
            // sound, cursor and picture paths and the control size taken over. Otherwise those
            // properties keep their current values.
            if (*(int*)pSettings != 0)
            {
                // Each of these path buffers is read up to its null terminator. An empty buffer
                // yields an empty string, not null.
                SoundMouseDown = new string(pSettings->SoundMouseDown);
                SoundMouseUp = new string(pSettings->SoundMouseUp);
                CursorEx = new string(pSettings->CursorEx);
                SoundMouseOver = new string(pSettings->SoundMouseOver);
                SoundMouseOut = new string(pSettings->SoundMouseOut);
                Picture = new string(pSettings->Picture);
                PicturePressed = new string(pSettings->PicturePressed);
                PictureMouseOver = new string(pSettings->PictureMouseOver);
                PictureCustom = new string(pSettings->PictureCustom);
                PictureDisabled = new string(pSettings->PictureDisabled);
                // The size is set through base.Size, so any Size override on this class is
                // bypassed here. ControlWidth and ControlHeight are applied together as a single
                // new Size.
                base.Size = new Size(pSettings->ControlWidth, pSettings->ControlHeight);
            }
            // Surface colours are applied per element: back, mouse-over, pressed, focus, interior
            // and disabled, each from its own block.
            SetColorSettings(SurfaceColorElems.Back, &pSettings->BackColor);
            SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->MouseOverColor);
            SetColorSettings(SurfaceColorElems.Pressed, &pSettings->PressedColor);
            SetColorSettings(SurfaceColorElems.Focus, &pSettings->FocusColor);
            SetColorSettings(SurfaceColorElems.Interior, &pSettings->InteriorColor);
            SetColorSettings(SurfaceColorElems.Disabled, &pSettings->DisabledColor);
            // The text settings for each position are applied after the font settings and colours
            // set above.
            SetTextSettings(TextPositions.Caption, &pSettings->Caption_Settings);
            SetTextSettings(TextPositions.LeftTop, &pSettings->LeftTop_Settings);
            SetTextSettings(TextPositions.CenterTop, &pSettings->CenterTop_Settings);
            SetTextSettings(TextPositions.RightTop, &pSettings->RightTop_Settings);
            SetTextSettings(TextPositions.LeftMiddle, &pSettings->LeftMiddle_Settings);
            SetTextSettings(TextPositions.RightMiddle, &pSettings->RightMiddle_Settings);
            SetTextSettings(TextPositions.LeftBottom, &pSettings->LeftBottom_Settings);
            SetTextSettings(TextPositions.CenterBottom, &pSettings->CenterBottom_Settings);
            SetTextSettings(TextPositions.RightBottom, &pSettings->RightBottom_Settings);
            // Restore TEXTURE style
            SetTextureSettings(&pSettings->Texture_Settings);
        }
    }
}
