using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Media;
using Welnetor;
using System.Windows.Forms.Design;
using Welnetor.ControlEditor;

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
            TextDescrCaption.Text = new string((char*)pSettings->Descr);

            // Enumerated settings are cast directly from their stored integers. No range check is
            // done, so a value outside an enum's defined members is kept as it is.
            Shape = (Shapes)pSettings->Shape;
            Slant = (Grades)pSettings->Slant;
            Surface = (Surfaces)pSettings->Surface;


            // Font settings go through SetFontSettings one text position at a time, with the
            // caption first and then the eight surrounding positions.
            SetFontSettings(TextPositions.Caption, &pSettings->CaptionFont);
            SetFontSettings(TextPositions.LeftTop, &pSettings->LeftTopTextFont);
            SetFontSettings(TextPositions.CenterTop, &pSettings->CenterTopTextFont);
            SetFontSettings(TextPositions.RightTop, &pSettings->RightTopTextFont);
            SetFontSettings(TextPositions.LeftMiddle, &pSettings->LeftMiddleTextFont);
            SetFontSettings(TextPositions.RightMiddle, &pSettings->RightMiddleTextFont);
            SetFontSettings(TextPositions.LeftBottom, &pSettings->LeftBottomTextFont);
            SetFontSettings(TextPositions.CenterBottom, &pSettings->CenterBottomTextFont);
            SetFontSettings(TextPositions.RightBottom, &pSettings->RightBottomTextFont);

            PicturePosition = (PictPositions)pSettings->PictPosition;

            PictureXOffset = pSettings->PictureXOffset;
            PictureYOffset = pSettings->PictureYOffset;

            PictureTranspMode = (TranspModes)pSettings->TranspMode;

            // Flag fields are stored as integers, and any nonzero value counts as true.
            ButtonCustomRaised = pSettings->ButtonCustomRaised != 0;

            if (pSettings->HighlightColor != -1) {
                // Colours arrive packed in an int with red in the low byte, green in the next byte
                // and blue in the third byte. The value -1 means "no colour chosen". The variable
                // named B takes the low byte and is passed as the first (red) argument of
                // Color.FromArgb, so the channels come out in the right order. For example,
                // 0x00FF8040 gives red 64, green 128 and blue 255. Any top byte is masked away,
                // and the resulting colour is always fully opaque.
                RGB = pSettings->HighlightColor;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                HighlightColor = Color.FromArgb(B, G, R);
            } else HighlightColor = Color.Empty;

            if (pSettings->ShadowColor != -1) {
                RGB = pSettings->ShadowColor;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                ShadowColor = Color.FromArgb(B, G, R);                
            } else ShadowColor = Color.Empty;

            MovePictureOnPress = pSettings->MovePictureOnPress != 0;

            ButtonRaiseFactor = pSettings->ButtonRaiseFactor;

            Hyperlink = new string((char*)pSettings->ClickHyperlink);

            SmoothEdges = (Smooths)pSettings->SmoothEdges;

            PictureKeepRatio = pSettings->PictureKeepRatio != 0;

            FocusMode = (FocusModes)pSettings->FocusMode;

            // The special effect is passed in its raw stored form to SetSpecialEffect rather than
            // being cast to an enum here.
            SetSpecialEffect(pSettings->SpecialEffect); 

            CaptionWordWrapPerc = pSettings->CaptionWordWrapPerc;
            SpecialEffectFactor = (SpecialEffectsFactors)pSettings->SpecialEffectFactor;

            if (pSettings->FontColor != -1) {
                RGB = pSettings->FontColor;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                this.ForeColor = Color.FromArgb(B, G, R);
            } else this.ForeColor = Color.Black;

            

            if (pSettings->FontColorDisabled != -1) {
                RGB = pSettings->FontColorDisabled;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                this.ForeColorDisabled = Color.FromArgb(B, G, R);
            } else this.ForeColorDisabled = Color.DarkGray;

            FlatPillowFactor = (Grades)pSettings->FlatPillowFactor;
            ShadowMode = (ShadowModes)pSettings->ShadowMode;
            Orientation = (Orientations)pSettings->Orientation;

            PictureVisible = pSettings->PictureVisible != 0;
            TextCaptionAlignment = (CaptionAlign)pSettings->TextCaptionAlignment;

           SpotlightOffsetX = pSettings->SpotlightOffsetX;
           SpotlightOffsetY = pSettings->SpotlightOffsetY;
           SpotlightResizeWidth = pSettings->SpotlightResizeWidth;
           SpotlightResizeHeight = pSettings->SpotlightResizeHeight;
           
           CornerFactor = pSettings->CornerFactor;

           UseAntialiasing = pSettings->UseAntialiasing != 0;

           Clickable = pSettings->Clickable != 0;

           if (pSettings->SpotlightColor != -1) {
                RGB = pSettings->SpotlightColor;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
                SpotlightColor = Color.FromArgb(B, G, R);
           } else SpotlightColor = Color.White;
   
           // The field is spelled LightDirecion in the settings block, and that spelling must be
           // kept to match it.
           LightDirection = (LightDirections)(pSettings->LightDirecion);
           
           SpotlightVisible = pSettings->SpotlightVisible != 0;

           PictureTranspFactor = pSettings->PictureTranspFactor;
           SurfaceTransparentFactor = pSettings->SurfaceTransparentFactor;

           ShapeHeadFactor = pSettings->ShapeHeadFactor;
           ShapeLineFactor = pSettings->ShapeLineFactor;

           RectHardEdges = pSettings->RectHardEdges != 0;

           SwapEffectsColors = pSettings->SwapEffectsColors != 0;

           SurfaceTransparentZone = (TranspZones)(pSettings->SurfaceTransparentZone);

           // In this block and the Vista, Office2007 and Office2003 gradient blocks that follow,
           // the assignment sits outside the if. A -1 value therefore produces a colour from
           // whatever R, G and B held after the previous block. Reordering these blocks changes
           // which colour such a field receives.
           if (pSettings->VistaGlossyUpper != -1) {
                RGB = pSettings->VistaGlossyUpper;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
            }

            VistaColorGlossyEffectUpper = Color.FromArgb(B, G, R);

            VistaOpacityGlossyEffectUpper = pSettings->VistaOpacityGlossyEffectUpper;

           if (pSettings->VistaGlossyLower != -1) {
                RGB = pSettings->VistaGlossyLower;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
            }

            VistaColorGlossyEffectLower = Color.FromArgb(B, G, R);
            VistaOpacityGlossyEffectLower = pSettings->VistaOpacityGlossyEffectLower;


           if (pSettings->VistaOuterBorder != -1) {
                RGB = pSettings->VistaOuterBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;                
           }
           VistaColorOuterBorder = Color.FromArgb(B, G, R);

           if (pSettings->VistaInnerBorder != -1) {
                RGB = pSettings->VistaInnerBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
           }
            VistaColorInnerBorder = Color.FromArgb(B, G, R);

           if (pSettings->VistaInnerBorderPressed != -1) {
                RGB = pSettings->VistaInnerBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R = (RGB >> 16) & 255;
           }
            VistaColorInnerBorderPressed = Color.FromArgb(B, G, R);

           if (pSettings->VistaMiddleBorder != -1) {
                RGB = pSettings->VistaMiddleBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
           }
            VistaColorMiddleBorder = Color.FromArgb(B, G, R);

           if (pSettings->VistaGlossyEmphUpper != -1) {
                RGB = pSettings->VistaGlossyEmphUpper;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphUpper = Color.FromArgb(B, G, R);

            VistaOpacityGlossyEmphUpper = pSettings->VistaOpacityGlossyEmphUpper;

           if (pSettings->VistaGlossyEmphLower != -1) {
                RGB = pSettings->VistaGlossyEmphLower;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphLower = Color.FromArgb(B, G, R);
            VistaOpacityGlossyEmphLower = pSettings->VistaOpacityGlossyEmphLower;

           if (pSettings->VistaGlossyEmphUpperPressed != -1) {
                RGB = pSettings->VistaGlossyEmphUpperPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphUpperPressed = Color.FromArgb(B, G, R);

            VistaOpacityGlossyEmphUpperPressed = pSettings->VistaOpacityGlossyEmphUpperPressed;

           if (pSettings->VistaGlossyEmphLowerPressed != -1) {
                RGB = pSettings->VistaGlossyEmphLowerPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlossyEmphLowerPressed = Color.FromArgb(B, G, R);

            VistaOpacityGlossyEmphLowerPressed = pSettings->VistaOpacityGlossyEmphLowerPressed;


           
           if (pSettings->VistaGlowBack != -1) {
                RGB = pSettings->VistaGlowBack;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlowBack = Color.FromArgb(B, G, R);

           if (pSettings->VistaGlow != -1) {
                RGB = pSettings->VistaGlow;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlow = Color.FromArgb(B, G, R);

           if (pSettings->VistaGlowChecked != -1) {
                RGB = pSettings->VistaGlowChecked;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlowChecked = Color.FromArgb(B, G, R);

           if (pSettings->VistaGlowCheckedMouseOver != -1) {
                RGB = pSettings->VistaGlowCheckedMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorGlowCheckedMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->VistaBackgroundChecked != -1) {
                RGB = pSettings->VistaBackgroundChecked;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorBackgroundChecked = Color.FromArgb(B, G, R);

           if (pSettings->VistaBackgroundCheckedMouseOver != -1) {
                RGB = pSettings->VistaBackgroundCheckedMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
            VistaColorBackgroundCheckedMouseOver = Color.FromArgb(B, G, R);
            VistaLook = (VistaLooks)pSettings->VistaLook;
            VistaGlossyShape = (VistaGlossyShapes)pSettings->VistaGlossyShape;
            VistaGlossySmoothFactor = pSettings->VistaGlossySmoothFactor;

            SpotlightType = (SpotlightTypes) pSettings->SpotlightType;
            PictureReflectivityEnabled = pSettings->PictureReflectivityEnabled != 0;
            PictureReflectivityPerc = pSettings->PictureReflectivityPerc;
            PictureReflectHeightPerc = pSettings->PictureReflectHeightPerc;


           if (pSettings->Office2007ColorBottom != -1) {
                RGB = pSettings->Office2007ColorBottom;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           // This slot is read from the Office2007ColorBottom field but is stored in the Vista
           // glow-bottom property.
           VistaColorGlowBottom = Color.FromArgb(B, G, R); 

           if (pSettings->Office2007ColorInnerBorder != -1) {
                RGB = pSettings->Office2007ColorInnerBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                // Border colours in the Office2007 and Office2003 groups fall back to Color.Empty
                // on -1, just as the highlight and shadow colours do.
                Office2007ColorInnerBorder = Color.FromArgb(B, G, R);                
           } else Office2007ColorInnerBorder = Color.Empty;

           if (pSettings->Office2007ColorOuterBorder != -1) {
                RGB = pSettings->Office2007ColorOuterBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorOuterBorder = Color.FromArgb(B, G, R);
           } else  Office2007ColorOuterBorder = Color.Empty;

           if (pSettings->Office2007ColorNorthTop != -1) {
                RGB = pSettings->Office2007ColorNorthTop;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthTop = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorNorthBottom != -1) {
                RGB = pSettings->Office2007ColorNorthBottom;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthBottom = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorSouthTop != -1) {
                RGB = pSettings->Office2007ColorSouthTop;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthTop = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorSouthBottom != -1) {
                RGB = pSettings->Office2007ColorSouthBottom;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthBottom = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorInnerBorderMouseOver != -1) {
                RGB = pSettings->Office2007ColorInnerBorderMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorInnerBorderMouseOver = Color.FromArgb(B, G, R);                
           } else Office2007ColorInnerBorderMouseOver = Color.Empty;

           if (pSettings->Office2007ColorOuterBorderMouseOver != -1) {
                RGB = pSettings->Office2007ColorOuterBorderMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorOuterBorderMouseOver = Color.FromArgb(B, G, R);
           } else Office2007ColorOuterBorderMouseOver = Color.Empty;

           if (pSettings->Office2007ColorNorthTopMouseOver != -1) {
                RGB = pSettings->Office2007ColorNorthTopMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;

           }
           Office2007ColorNorthTopMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorNorthBottomMouseOver != -1) {
                RGB = pSettings->Office2007ColorNorthBottomMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthBottomMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorSouthTopMouseOver != -1) {
                RGB = pSettings->Office2007ColorSouthTopMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthTopMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorSouthBottomMouseOver != -1) {
                RGB = pSettings->Office2007ColorSouthBottomMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthBottomMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorInnerBorderPressed != -1) {
                RGB = pSettings->Office2007ColorInnerBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorInnerBorderPressed =  Color.FromArgb(B, G, R);
           } else Office2007ColorInnerBorderPressed = Color.Empty;

           if (pSettings->Office2007ColorOuterBorderPressed != -1) {
                RGB = pSettings->Office2007ColorOuterBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2007ColorOuterBorderPressed = Color.FromArgb(B, G, R);
           } else Office2007ColorOuterBorderPressed = Color.Empty;

           if (pSettings->Office2007ColorNorthTopPressed != -1) {
                RGB = pSettings->Office2007ColorNorthTopPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorNorthTopPressed = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorNorthBottomPressed != -1) {
                RGB = pSettings->Office2007ColorNorthBottomPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;

            }
           Office2007ColorNorthBottomPressed = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorSouthTopPressed != -1) {
                RGB = pSettings->Office2007ColorSouthTopPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
           }
           Office2007ColorSouthTopPressed = Color.FromArgb(B, G, R);

           if (pSettings->Office2007ColorSouthBottomPressed != -1) {
                RGB = pSettings->Office2007ColorSouthBottomPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2007ColorSouthBottomPressed = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorNorth != -1) {
                RGB = pSettings->Office2003ColorNorth;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorNorth = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorSouth != -1) {
                RGB = pSettings->Office2003ColorSouth;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorSouth = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorBorder != -1) {
                RGB = pSettings->Office2003ColorBorder;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2003ColorBorder = Color.FromArgb(B, G, R);                
           } else Office2003ColorBorder = Color.Empty;

           if (pSettings->Office2003ColorNorthMouseOver != -1) {
                RGB = pSettings->Office2003ColorNorthMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorNorthMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorSouthMouseOver != -1) {
                RGB = pSettings->Office2003ColorSouthMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorSouthMouseOver = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorBorderMouseOver != -1) {
                RGB = pSettings->Office2003ColorBorderMouseOver;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2003ColorBorderMouseOver = Color.FromArgb(B, G, R);
           } else Office2003ColorBorderMouseOver = Color.Empty;

           if (pSettings->Office2003ColorNorthPressed != -1) {
                RGB = pSettings->Office2003ColorNorthPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorNorthPressed = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorSouthPressed != -1) {
                RGB = pSettings->Office2003ColorSouthPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
            }
           Office2003ColorSouthPressed = Color.FromArgb(B, G, R);

           if (pSettings->Office2003ColorBorderPressed != -1) {
                RGB = pSettings->Office2003ColorBorderPressed;
                B = (RGB & 255);
                G = (RGB >> 8) & 255;
                R =  (RGB >> 16) & 255;
                Office2003ColorBorderPressed = Color.FromArgb(B, G, R);

           } else Office2003ColorBorderPressed = Color.Empty;

           // Border widths are copied without any limit check.
           VistaOuterBorderWidth = pSettings->VistaOuterBorderWidth;
           VistaMiddleBorderWidth = pSettings->VistaMiddleBorderWidth;
           VistaInnerBorderWidth = pSettings->VistaInnerBorderWidth;

           Office2007OuterBorderWidth = pSettings->Office2007OuterBorderWidth;
           Office2007InnerBorderWidth = pSettings->Office2007InnerBorderWidth;

           Office2003BorderWidth = pSettings->Office2003BorderWidth;

            // set these properties only if the snippet is being applied

            if (pSettings->ApplyDescr != 0) {
                // Paths, the cursor and the control size are taken only when ApplyDescr is
                // nonzero. When it is zero, the button keeps its current sounds, pictures, cursor
                // and size.
                SoundMouseDown = new string((char*)pSettings->PathSoundMouseDown);
                SoundMouseUp = new string((char*)pSettings->PathSoundMouseUp);
                // The cursor is assigned from a path through CursorEx.
                CursorEx = new string((char*)pSettings->CursorPath);
                SoundMouseOver = new string((char*)pSettings->PathSoundMouseOver);
                SoundMouseOut = new string((char*)pSettings->PathSoundMouseOut);

                Picture = new string((char*)pSettings->PicturePath);
                PicturePressed = new string((char*)pSettings->PicturePressedPath);
                PictureMouseOver = new string((char*)pSettings->PictureMouseOver);
                PictureCustom = new string((char*)pSettings->PictureCustom);
                PictureDisabled = new string((char*)pSettings->PictureDisabled);

                Size S;
                // The width and height are taken as given. Setting Size can raise layout and
                // resize handling before the colour, text and texture settings below have been
                // applied.
                S = new Size(pSettings->ControlWidth, pSettings->ControlHeight);



                this.Size = S;
            }

            // Surface colour sets are applied after the Vista and Office colours and after any
            // size change. There is one call for each visual state: back, mouse over, pressed,
            // focus, interior and disabled.
            SetColorSettings(SurfaceColorElems.Back, &pSettings->ColorsBack);
            SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->ColorsOver);
            SetColorSettings(SurfaceColorElems.Pressed, &pSettings->ColorsPress);
            SetColorSettings(SurfaceColorElems.Focus, &pSettings->ColorsFocus);
            SetColorSettings(SurfaceColorElems.Interior, &pSettings->ColorsInter);
            SetColorSettings(SurfaceColorElems.Disabled, &pSettings->ColorsDisable);


            // apply text settings
            SetTextSettings(TextPositions.Caption, &pSettings->TextCaption);
            // Text settings follow the same position order as the font settings above.
            SetTextSettings(TextPositions.LeftTop, &pSettings->TextLeftTop);
            SetTextSettings(TextPositions.CenterTop, &pSettings->TextCenterTop);
            SetTextSettings(TextPositions.RightTop, &pSettings->TextRightTop);
            SetTextSettings(TextPositions.LeftMiddle, &pSettings->TextLeftMiddle);
            SetTextSettings(TextPositions.RightMiddle, &pSettings->TextRightMiddle);
            SetTextSettings(TextPositions.LeftBottom, &pSettings->TextLeftBottom);
            SetTextSettings(TextPositions.CenterBottom, &pSettings->TextCenterBottom);
            SetTextSettings(TextPositions.RightBottom, &pSettings->TextRightBottom);

            // Textures are applied last, once all other settings are in place.
            SetTextureSettings(&pSettings->Textures);
        }
    }
}
