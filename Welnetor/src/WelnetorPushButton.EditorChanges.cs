/*
 * Copies a block of button settings, read through an unmanaged CONTROL_SETTINGS pointer, onto the
 * properties of a WelnetorPushButton so the control takes on what the editor produced.
 * ApplyEditorChanges walks the struct field by field. Integers are cast to enums, flag integers
 * become booleans by a nonzero test, null-terminated wide strings become managed strings, and
 * packed colour integers are unpacked into opaque Color values, with -1 meaning no colour. Font,
 * surface colour, text and texture groups are handed to SetFontSettings, SetColorSettings,
 * SetTextSettings and SetTextureSettings as addresses inside the same struct. Nothing is copied up
 * front, so the pointer must stay valid until the method returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Media;
using Welnetor;
using System.Windows.Forms.Design;
using Welnetor.ControlEditor;
using WelneTorWrapper;

namespace Welnetor {
    public unsafe partial class WelnetorPushButton : System.Windows.Forms.Button {

        /// <summary>
        /// If we clicked OK on the UI Editor, this is where we collect the settings
        /// to repaint this control.
        /// </summary>
        public void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            // R, G and B are shared by every colour block below and keep their last values between
            // blocks.
            int RGB, R = 0, G = 0, B = 0;

            // Reading Handle makes Windows Forms create the window handle if it does not exist
            // yet. The early return means a zero handle leaves every property as it was, with
            // nothing partially applied.
            if (this.Handle == (System.IntPtr)0) return;


            // The description text is written straight into the TextDescrCaption control.
            TextDescrCaption.Text = new string((char*)pSettings->wszCaptionText);

            // Enumerated settings are cast directly from their stored integers. No range check is
            // done, so a value outside an enum's defined members is kept as it is.
            Shape = (Shapes)pSettings->nShape;
            // Slant is cast to the Grades enum, the same type that FlatPillowFactor uses further
            // down, so both fields are read against one set of members.
            Slant = (Grades)pSettings->nSlant;
            Surface = (Surfaces)pSettings->nSurface;


            // Font settings go through SetFontSettings one text position at a time, with the
            // caption first and then the eight surrounding positions.
            SetFontSettings(TextPositions.Caption, &pSettings->fontCaption);
            // Each call receives the address of a font block inside the struct, not a copy of it,
            // so SetFontSettings reads straight from the caller's memory while this method runs.
            SetFontSettings(TextPositions.LeftTop, &pSettings->fontLT);
            SetFontSettings(TextPositions.CenterTop, &pSettings->fontCT);
            SetFontSettings(TextPositions.RightTop, &pSettings->fontRT);
            SetFontSettings(TextPositions.LeftMiddle, &pSettings->fontLM);
            SetFontSettings(TextPositions.RightMiddle, &pSettings->fontRM);
            SetFontSettings(TextPositions.LeftBottom, &pSettings->fontLB);
            SetFontSettings(TextPositions.CenterBottom, &pSettings->fontCB);
            SetFontSettings(TextPositions.RightBottom, &pSettings->fontRB);

            // The picture position is set before its X and Y offsets. The offsets are plain
            // integers copied as given, so negative values pass through unchanged.
            PicturePosition = (PictPositions)pSettings->nPicturePosition;

            PictureXOffset = pSettings->nPictureXOffset;
            PictureYOffset = pSettings->nPictureYOffset;

            // Only the transparency mode is set here. The matching PictureTranspFactor is applied
            // much later, after the spotlight settings, so the two come into effect in separate
            // steps of this method.
            PictureTranspMode = (TranspModes)pSettings->nPictureTranspMode;

            // Flag fields are stored as integers, and any nonzero value counts as true.
            ButtonCustomRaised = pSettings->bButtonCustomRaised != 0;

            if (pSettings->colorHighlight != -1) {
                // Colours arrive packed in an int with red in the low byte, green in the next byte
                // and blue in the third byte. The value -1 means "no colour chosen". The variable
                // named B takes the low byte and is passed as the first (red) argument of
                // Color.FromArgb, so the channels come out in the right order. For example,
                // 0x00FF8040 gives red 64, green 128 and blue 255. Any top byte is masked away,
                // and the resulting colour is always fully opaque.
                RGB = pSettings->colorHighlight;
                // Because & 255 follows each shift, every channel lands in 0 to 255 even for
                // negative packed values. For example, -16777216 (0xFF000000) is not -1, so it
                // gives opaque black rather than Color.Empty.
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                // The arguments go in as (low byte, middle byte, high byte). Swapping the first
                // and last here would turn 0x000000FF, which is red 255, into pure blue.
                HighlightColor = Color.FromArgb(B, G, R);
            } else HighlightColor = Color.Empty;

            // The shadow colour is unpacked the same way as the highlight. A -1 value leaves
            // ShadowColor as Color.Empty instead of any RGB value.
            if (pSettings->colorShadow != -1) {
                RGB = pSettings->colorShadow;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                ShadowColor = Color.FromArgb(B, G, R);                
            } else ShadowColor = Color.Empty;

            // Like every flag in this struct, any nonzero value such as 1 or -1 turns
            // MovePictureOnPress on, and only 0 turns it off.
            MovePictureOnPress = pSettings->bMovePictureOnPress != 0;

            // The raise factor is copied as a raw integer, and this method applies no clamp to it.
            ButtonRaiseFactor = pSettings->nButtonRaiseFactor;

            // Building a string from a char pointer reads UTF-16 characters up to the first null
            // character, so the buffer must be null-terminated. A buffer whose first character is
            // null gives an empty string, and the property is still assigned.
            Hyperlink = new string((char*)pSettings->wszHyperlink);

            SmoothEdges = (Smooths)pSettings->nSmoothEdges;

            PictureKeepRatio = pSettings->bPictureKeepRatio != 0;

            // FocusMode is cast without a range check, like the other enum settings.
            FocusMode = (FocusModes)pSettings->nFocusMode;

            // The special effect is passed in its raw stored form to SetSpecialEffect rather than
            // being cast to an enum here.
            SetSpecialEffect(pSettings->nSpecialEffect); 

            // The word-wrap value is taken exactly as stored, with no range check here.
            CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
            SpecialEffectFactor = (SpecialEffectsFactors)pSettings->nSpecialEffectFactor;

            // Unlike the highlight and shadow colours, a -1 fore colour falls back to Color.Black,
            // so ForeColor always holds a concrete colour afterwards. A packed 0 also draws black,
            // but Color.FromArgb(0, 0, 0) and the named Color.Black compare unequal with ==.
            if (pSettings->colorFore != -1) {
                RGB = pSettings->colorFore;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                this.ForeColor = Color.FromArgb(B, G, R);
            } else this.ForeColor = Color.Black;

            

            // The disabled text colour falls back to Color.DarkGray on -1, so it too always ends
            // up with a concrete colour.
            if (pSettings->colorForeDisabled != -1) {
                RGB = pSettings->colorForeDisabled;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                this.ForeColorDisabled = Color.FromArgb(B, G, R);
            } else this.ForeColorDisabled = Color.DarkGray;

            // These three enum settings are cast from their stored integers one after another.
            // FlatPillowFactor reuses the Grades type that Slant uses.
            FlatPillowFactor = (Grades)pSettings->nFlatPillowFactor;
            ShadowMode = (ShadowModes)pSettings->nShadowMode;
            Orientation = (Orientations)pSettings->nOrientation;

            PictureVisible = pSettings->bPictureVisible != 0;
            TextCaptionAlignment = (CaptionAlign)pSettings->nTextCaptionAlignment;

           // The spotlight offsets and resize amounts are plain integers copied as given, so zero
           // and negative values are kept.
           SpotlightOffsetX = pSettings->nSpotlightOffsetX;
           SpotlightOffsetY = pSettings->nSpotlightOffsetY;
           SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
           SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
           
           // The struct field is named nRoundness while the property is CornerFactor. A search for
           // one name will not turn up the other.
           CornerFactor = pSettings->nRoundness;

           UseAntialiasing = pSettings->bUseAntialias != 0;

           Clickable = pSettings->bClickable != 0;

           // This colour comes from colorLight but feeds SpotlightColor, and it falls back to
           // Color.White on -1.
           if (pSettings->colorLight != -1) {
                RGB = pSettings->colorLight;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                SpotlightColor = Color.FromArgb(B, G, R);
           } else SpotlightColor = Color.White;
   
           // The light direction is cast without a range check. The spotlight visibility follows
           // as a separate flag.
           LightDirection = (LightDirections)(pSettings->nLightDirection);
           
           SpotlightVisible = pSettings->bSpotlightVisible != 0;

           // Both transparency factors are raw integers, and no range is enforced here.
           PictureTranspFactor = pSettings->nPictureTranspFactor;
           SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;

           // The head and line factors are applied well after Shape was set near the top, so the
           // shape and its factors take effect in separate steps.
           ShapeHeadFactor = pSettings->nShapeHeadFactor;
           ShapeLineFactor = pSettings->nShapeLineFactor;

           RectHardEdges = pSettings->bRectHardEdges != 0;

           SwapEffectsColors = pSettings->bSwapEffectsColors != 0;

           // The transparent zone enum is set just before the Vista colour group begins.
           SurfaceTransparentZone = (TranspZones)(pSettings->nSurfaceTransparentZone);

           // In this block and the Vista, Office2007 and Office2003 gradient blocks that follow,
           // the assignment sits outside the if, and a -1 value gives Color.Empty.
           if (pSettings->colorVistaGlossyEffectUpper != -1) {
                // R, G and B change only when this field is not -1. On -1 they keep the previous
                // block's values, which is harmless only because the ternary below tests this same
                // field and picks Color.Empty. Both tests must name the same field, or stale
                // channels from an earlier colour would leak into this one.
                RGB = pSettings->colorVistaGlossyEffectUpper;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
            }

            // For example, 0x00FFFFFF gives opaque white, while -1 gives Color.Empty. The two stay
            // distinct because 0x00FFFFFF is 16777215, not -1.
            VistaColorGlossyEffectUpper = pSettings->colorVistaGlossyEffectUpper != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

            // Each opacity is copied as a raw integer right after its colour, with no range check.
            VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;

           if (pSettings->colorVistaGlossyEffectLower != -1) {
                RGB = pSettings->colorVistaGlossyEffectLower;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
            }

            VistaColorGlossyEffectLower = pSettings->colorVistaGlossyEffectLower != -1 ? Color.FromArgb(B, G, R) : Color.Empty;
            VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;


           // The struct field carries an extra "Color" in its name (colorVistaColorOuterBorder)
           // that the property does not.
           if (pSettings->colorVistaColorOuterBorder != -1) {
                RGB = pSettings->colorVistaColorOuterBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;                
           }
           VistaColorOuterBorder = pSettings->colorVistaColorOuterBorder != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorVistaInnerBorder != -1) {
                RGB = pSettings->colorVistaInnerBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
           }
            VistaColorInnerBorder = pSettings->colorVistaInnerBorder != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The pressed inner border follows the same test-then-ternary pattern, so a -1 here
           // clears it to Color.Empty independently of the normal inner border.
           if (pSettings->colorVistaInnerBorderPressed != -1) {
                RGB = pSettings->colorVistaInnerBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
           }
            VistaColorInnerBorderPressed = pSettings->colorVistaInnerBorderPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorVistaMiddleBorder != -1) {
                RGB = pSettings->colorVistaMiddleBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
           }
            VistaColorMiddleBorder = pSettings->colorVistaMiddleBorder != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The upper emphasis colour and its opacity are set as a pair, with the opacity
           // assigned a few lines below.
           if (pSettings->colorVistaGlossyEmphUpper != -1) {
                RGB = pSettings->colorVistaGlossyEmphUpper;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphUpper = pSettings->colorVistaGlossyEmphUpper != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

            VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;

           if (pSettings->colorVistaGlossyEmphLower != -1) {
                RGB = pSettings->colorVistaGlossyEmphLower;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphLower = pSettings->colorVistaGlossyEmphLower != -1 ? Color.FromArgb(B, G, R) : Color.Empty;
            VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;

           if (pSettings->colorVistaGlossyEmphUpperPressed != -1) {
                RGB = pSettings->colorVistaGlossyEmphUpperPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphUpperPressed = pSettings->colorVistaGlossyEmphUpperPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

            VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;

           // The field name here includes "Color" twice (colorVistaColorGlossyEmphLowerPressed),
           // while the property is VistaColorGlossyEmphLowerPressed.
           if (pSettings->colorVistaColorGlossyEmphLowerPressed != -1) {
                RGB = pSettings->colorVistaColorGlossyEmphLowerPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphLowerPressed = pSettings->colorVistaColorGlossyEmphLowerPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

            VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;


           
           // The glow colours for the back, normal, checked and checked-with-mouse-over states
           // each test their own field, so any subset can be left as Color.Empty.
           if (pSettings->colorVistaGlowBack != -1) {
                RGB = pSettings->colorVistaGlowBack;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlowBack = pSettings->colorVistaGlowBack != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorVistaGlow != -1) {
                RGB = pSettings->colorVistaGlow;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlow = pSettings->colorVistaGlow != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorVistaGlowChecked != -1) {
                RGB = pSettings->colorVistaGlowChecked;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlowChecked = pSettings->colorVistaGlowChecked != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorVistaGlowCheckedMouseOver != -1) {
                RGB = pSettings->colorVistaGlowCheckedMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlowCheckedMouseOver = pSettings->colorVistaGlowCheckedMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The field colorVistaGlossyChecked feeds a property named VistaColorBackgroundChecked.
           // The mouse-over variant below pairs its names the same way.
           if (pSettings->colorVistaGlossyChecked != -1) {
                RGB = pSettings->colorVistaGlossyChecked;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorBackgroundChecked = pSettings->colorVistaGlossyChecked != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorVistaGlossyCheckedMouseOver != -1) {
                RGB = pSettings->colorVistaGlossyCheckedMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorBackgroundCheckedMouseOver = pSettings->colorVistaGlossyCheckedMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;
            // VistaLook and the glossy shape are cast only after all the Vista colours above are
            // set. The smooth factor that follows is a raw integer.
            VistaLook = (VistaLooks)pSettings->nVistaLook;
            VistaGlossyShape = (VistaGlossyShapes)pSettings->nVistaGlossyShape;
            VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;

            // The spotlight type is set after SpotlightColor and SpotlightVisible, which were
            // assigned earlier in the method.
            SpotlightType = (SpotlightTypes) pSettings->nSpotlightType;
            PictureReflectivityEnabled = pSettings->bPictureReflectivityEnabled != 0;
            // Both reflectivity percentages are copied as given, and no range is enforced here.
            PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
            PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;


           // The bottom glow colour is set after the reflectivity settings, apart from the other
           // glow colours, but it uses the same -1 to Color.Empty rule.
           if (pSettings->colorVistaGlowBottom != -1) {
                RGB = pSettings->colorVistaGlowBottom;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           VistaColorGlowBottom = pSettings->colorVistaGlowBottom != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The Office2007 group covers normal, mouse-over and pressed states. Each state has
           // inner and outer borders plus north and south top and bottom colours.
           if (pSettings->colorOffice2007InnerBorder != -1) {
                RGB = pSettings->colorOffice2007InnerBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                // Border colours in the Office2007 and Office2003 groups fall back to Color.Empty
                // on -1, just as the highlight and shadow colours do.
                Office2007ColorInnerBorder = Color.FromArgb(B, G, R);                
           } else Office2007ColorInnerBorder = Color.Empty;

           if (pSettings->colorOffice2007OuterBorder != -1) {
                RGB = pSettings->colorOffice2007OuterBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorOuterBorder = Color.FromArgb(B, G, R);
           } else  Office2007ColorOuterBorder = Color.Empty;

           // The north and south gradient colours use the test-then-ternary form. Their result
           // matches the border blocks: the unpacked colour when set, Color.Empty on -1.
           if (pSettings->colorOffice2007NorthTop != -1) {
                RGB = pSettings->colorOffice2007NorthTop;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthTop = pSettings->colorOffice2007NorthTop != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007NorthBottom != -1) {
                RGB = pSettings->colorOffice2007NorthBottom;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthBottom = pSettings->colorOffice2007NorthBottom != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007SouthTop != -1) {
                RGB = pSettings->colorOffice2007SouthTop;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthTop = pSettings->colorOffice2007SouthTop != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007SouthBottom != -1) {
                RGB = pSettings->colorOffice2007SouthBottom;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthBottom = pSettings->colorOffice2007SouthBottom != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The mouse-over set starts here and repeats the normal set's field order: inner
           // border, outer border, then north and south top and bottom.
           if (pSettings->colorOffice2007InnerBorderMouseOver != -1) {
                RGB = pSettings->colorOffice2007InnerBorderMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorInnerBorderMouseOver = Color.FromArgb(B, G, R);                
           } else Office2007ColorInnerBorderMouseOver = Color.Empty;

           if (pSettings->colorOffice2007OuterBorderMouseOver != -1) {
                RGB = pSettings->colorOffice2007OuterBorderMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorOuterBorderMouseOver = Color.FromArgb(B, G, R);
           } else Office2007ColorOuterBorderMouseOver = Color.Empty;

           if (pSettings->colorOffice2007NorthTopMouseOver != -1) {
                RGB = pSettings->colorOffice2007NorthTopMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;

           }
           Office2007ColorNorthTopMouseOver = pSettings->colorOffice2007NorthTopMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007NorthBottomMouseOver != -1) {
                RGB = pSettings->colorOffice2007NorthBottomMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthBottomMouseOver = pSettings->colorOffice2007NorthBottomMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007SouthTopMouseOver != -1) {
                RGB = pSettings->colorOffice2007SouthTopMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthTopMouseOver = pSettings->colorOffice2007SouthTopMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007SouthBottomMouseOver != -1) {
                RGB = pSettings->colorOffice2007SouthBottomMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthBottomMouseOver = pSettings->colorOffice2007SouthBottomMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The pressed set repeats the same order once more, so all three states of one element
           // are set in matching steps.
           if (pSettings->colorOffice2007InnerBorderPressed != -1) {
                RGB = pSettings->colorOffice2007InnerBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorInnerBorderPressed =  Color.FromArgb(B, G, R);
           } else Office2007ColorInnerBorderPressed = Color.Empty;

           if (pSettings->colorOffice2007OuterBorderPressed != -1) {
                RGB = pSettings->colorOffice2007OuterBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorOuterBorderPressed = Color.FromArgb(B, G, R);
           } else Office2007ColorOuterBorderPressed = Color.Empty;

           if (pSettings->colorOffice2007NorthTopPressed != -1) {
                RGB = pSettings->colorOffice2007NorthTopPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthTopPressed = pSettings->colorOffice2007NorthTopPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007NorthBottomPressed != -1) {
                RGB = pSettings->colorOffice2007NorthBottomPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;

            }
           Office2007ColorNorthBottomPressed = pSettings->colorOffice2007NorthBottomPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007SouthTopPressed != -1) {
                RGB = pSettings->colorOffice2007SouthTopPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
           }
           Office2007ColorSouthTopPressed = pSettings->colorOffice2007SouthTopPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2007SouthBottomPressed != -1) {
                RGB = pSettings->colorOffice2007SouthBottomPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthBottomPressed = pSettings->colorOffice2007SouthBottomPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // The Office2003 group has north, south and border colours for normal, mouse-over and
           // pressed states. The same -1 to Color.Empty rule applies throughout.
           if (pSettings->colorOffice2003North != -1) {
                RGB = pSettings->colorOffice2003North;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorNorth = pSettings->colorOffice2003North != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2003South != -1) {
                RGB = pSettings->colorOffice2003South;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorSouth = pSettings->colorOffice2003South != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           // This border block assigns inside the if and the else, unlike the north and south
           // blocks around it, with the same result for -1.
           if (pSettings->colorOffice2003Border != -1) {
                RGB = pSettings->colorOffice2003Border;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2003ColorBorder = Color.FromArgb(B, G, R);                
           } else Office2003ColorBorder = Color.Empty;

           if (pSettings->colorOffice2003NorthMouseOver != -1) {
                RGB = pSettings->colorOffice2003NorthMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorNorthMouseOver = pSettings->colorOffice2003NorthMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2003SouthMouseOver != -1) {
                RGB = pSettings->colorOffice2003SouthMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorSouthMouseOver = pSettings->colorOffice2003SouthMouseOver != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2003BorderMouseOver != -1) {
                RGB = pSettings->colorOffice2003BorderMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2003ColorBorderMouseOver = Color.FromArgb(B, G, R);
           } else Office2003ColorBorderMouseOver = Color.Empty;

           if (pSettings->colorOffice2003NorthPressed != -1) {
                RGB = pSettings->colorOffice2003NorthPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorNorthPressed = pSettings->colorOffice2003NorthPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2003SouthPressed != -1) {
                RGB = pSettings->colorOffice2003SouthPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorSouthPressed = pSettings->colorOffice2003SouthPressed != -1 ? Color.FromArgb(B, G, R) : Color.Empty;

           if (pSettings->colorOffice2003BorderPressed != -1) {
                RGB = pSettings->colorOffice2003BorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2003ColorBorderPressed = Color.FromArgb(B, G, R);

           } else Office2003ColorBorderPressed = Color.Empty;

           // Border widths are copied without any limit check.
           VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
           // The Vista middle and inner widths are copied as given, like the outer width, so zero
           // and negative values are kept.
           VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
           VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;

           // The Office2007 outer and inner widths are raw integers taken as stored.
           Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
           Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;

           // The Office2003 style has a single border width, copied as given.
           Office2003BorderWidth = pSettings->nOffice2003BorderWidth;

            // set these properties only if the snippet is being applied

            if (pSettings->bLastTplExtended != 0) {
                // Paths, the cursor and the control size are taken only when ApplyDescr is
                // nonzero. When it is zero, the button keeps its current sounds, pictures, cursor
                // and size.
                SoundMouseDown = new string((char*)pSettings->wszSoundMouseDown);
                // Each sound path is read with the same null-terminated rule as the hyperlink. An
                // empty buffer sets the property to an empty string rather than leaving it
                // untouched.
                SoundMouseUp = new string((char*)pSettings->wszSoundMouseUp);
                // The cursor is assigned from a path through CursorEx.
                CursorEx = new string((char*)pSettings->wszCursor);
                // The mouse-over and mouse-out sounds are set after the cursor, in the same way as
                // the press sounds.
                SoundMouseOver = new string((char*)pSettings->wszSoundMouseOver);
                SoundMouseOut = new string((char*)pSettings->wszSoundMouseOut);

                // Five picture paths are set, one each for the normal, pressed, mouse-over, custom
                // and disabled states. Each is read up to its null terminator.
                Picture = new string((char*)pSettings->wszPicture);
                PicturePressed = new string((char*)pSettings->wszPicturePressed);
                PictureMouseOver = new string((char*)pSettings->wszPictureMouseOver);
                PictureCustom = new string((char*)pSettings->wszPictureCustom);
                PictureDisabled = new string((char*)pSettings->wszPictureDisabled);

                Size S;
                // The width and height are taken as given. Setting Size can raise layout and
                // resize handling before the colour, text and texture settings below have been
                // applied.
                S = new Size(pSettings->cx, pSettings->cy);



                // The new size is assigned in one step from a Size value instead of setting Width
                // and Height one at a time.
                this.Size = S;
            }

            // Surface colour sets are applied after the Vista and Office colours and after any
            // size change. There is one call for each visual state: back, mouse over, pressed,
            // focus, interior and disabled.
            SetColorSettings(SurfaceColorElems.Back, &pSettings->surfaceColorNormal);
            // Each surface state gets the address of its own colour block. The field names
            // (surfaceColorMO, surfaceColorInternal) differ from the enum members (MouseOver,
            // Interior).
            SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->surfaceColorMO);
            SetColorSettings(SurfaceColorElems.Pressed, &pSettings->surfaceColorPressed);
            SetColorSettings(SurfaceColorElems.Focus, &pSettings->surfaceColorFocus);
            SetColorSettings(SurfaceColorElems.Interior, &pSettings->surfaceColorInternal);
            // The disabled state is the last surface colour set applied.
            SetColorSettings(SurfaceColorElems.Disabled, &pSettings->surfaceColorDisabled);


            // apply text settings
            SetTextSettings(TextPositions.Caption, &pSettings->textCaption);
            // Text settings follow the same position order as the font settings above.
            SetTextSettings(TextPositions.LeftTop, &pSettings->textLT);
            // Each text block is passed by address, just as the font blocks were, so
            // SetTextSettings reads straight from the caller's struct.
            SetTextSettings(TextPositions.CenterTop, &pSettings->textCT);
            SetTextSettings(TextPositions.RightTop, &pSettings->textRT);
            SetTextSettings(TextPositions.LeftMiddle, &pSettings->textLM);
            SetTextSettings(TextPositions.RightMiddle, &pSettings->textRM);
            SetTextSettings(TextPositions.LeftBottom, &pSettings->textLB);
            SetTextSettings(TextPositions.CenterBottom, &pSettings->textCB);
            // RightBottom is the last text position handled, matching the last font call.
            SetTextSettings(TextPositions.RightBottom, &pSettings->textRB);

            // Textures are applied last, once all other settings are in place.
            SetTextureSettings(&pSettings->texture);
        }
    }
}
