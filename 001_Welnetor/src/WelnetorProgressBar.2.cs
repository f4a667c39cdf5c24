namespace Welnetor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using ControlEditor;

    public partial class WelnetorProgressBar : Button
    {
        /// <summary>
        /// Copies every setting from the editor's CONTROL_SETTINGS block onto this control. The
        /// caller must pass a valid pointer that stays readable for the whole call. Nothing is
        /// checked for null, and the pointer is dereferenced on the first line.
        /// </summary>
        public unsafe 
        void
        ApplyEditorChanges(CONTROL_SETTINGS *            pSettings)
        {
            int            B = 0;
            int            R = 0;
            int            G = 0;
            Size           size;

            // A zero identifier means the block holds no settings for a control. In that case the
            // whole method returns with the control unchanged.
            if (pSettings->hControlUniqueIdentifier != IntPtr.Zero)
            {
                // new String(char*) reads until the first null character, so each fixed text field
                // in the block must be null-terminated or the read runs past it.
                TextDescrCaption.Text = new String(pSettings->ControlDescription);
               
                // The integer fields are cast to enums without range checks. An out-of-range
                // number is kept as an undefined enum value rather than rejected.
                Shape = (Shapes) pSettings->Shape;
                Slant = (Grades) pSettings->Slant;
                Surface = (Surfaces) pSettings->Surface;
     
                SetFontSettings(TextPositions.Caption, &(pSettings->FontCaption));
                SetFontSettings(TextPositions.LeftTop, &(pSettings->FontLeftTop));
                SetFontSettings(TextPositions.CenterTop, &(pSettings->FontCenterTop));
                SetFontSettings(TextPositions.RightTop, &(pSettings->FontRightTop));
                SetFontSettings(TextPositions.LeftMiddle, &(pSettings->FontLeftMiddle));
                SetFontSettings(TextPositions.RightMiddle, &(pSettings->FontRightMiddle));
                SetFontSettings(TextPositions.LeftBottom, &(pSettings->FontLeftBottom));
                SetFontSettings(TextPositions.CenterBottom, &(pSettings->FontCenterBottom));
                SetFontSettings(TextPositions.RightBottom, &(pSettings->FontRightBottom));

                PicturePosition = (PictPositions) pSettings->PicturePosition;
                PictureXOffset = pSettings->PictureXOffset;
                PictureYOffset = pSettings->PictureYOffset;

                PictureTranspMode = (TranspModes) pSettings->PictureTranspMode;
                // Any non-zero value counts as true, not only 1. The same holds for every flag
                // converted with "!= 0" or "== 0 ? false : true" below.
                ButtonCustomRaised = (pSettings->ButtonCustomRaised == 0 ? false : true);

                // -1 is the marker for "no colour chosen". Here it leaves the highlight as
                // Color.Empty instead of decoding a colour.
                if (pSettings->HighlightColor != (int) -1)
                {
                  // The packed value is split by byte. The lowest byte goes into B, the next into
                  // G, the third into R, and the top byte is never read. Example: 0x00336699 gives
                  // B = 0x99, G = 0x66, R = 0x33.
                  B = ( pSettings->HighlightColor & 0x000000FF);
                  G = ((pSettings->HighlightColor & 0x0000FF00) >> 8);
                  R = ((pSettings->HighlightColor & 0x00FF0000) >> 16);

                  // Color.FromArgb takes (red, green, blue) and sets alpha to 255. Passing (B, G,
                  // R) therefore makes the lowest byte the red channel. For 0x00336699 the result
                  // is red 0x99, green 0x66, blue 0x33. Every colour decoded in this method
                  // follows the same mapping.
                  HighlightColor = Color.FromArgb(B, G, R);                
                }
                else
                {
                  // Color.Empty is a distinct value, not black. Code that reads HighlightColor can
                  // tell "unset" apart from any real colour.
                  HighlightColor = Color.Empty;                
                }
    
                if (pSettings->ShadowColor != (int) -1)
                {
                  B = ( pSettings->ShadowColor & 0x000000FF);
                  G = ((pSettings->ShadowColor & 0x0000FF00) >> 8);
                  R = ((pSettings->ShadowColor & 0x00FF0000) >> 16);

                  ShadowColor = Color.FromArgb(B, G, R);
                }
                else
                {
                  ShadowColor = Color.Empty;
                }

                MovePictureOnPress = (pSettings->MovePictureOnPress == 0 ? false : true); 
                // This narrowing cast keeps only the low 16 bits, so values outside the short
                // range wrap. For example, 40000 becomes -25536.
                ButtonRaiseFactor = (short) pSettings->ButtonRaiseFactor;
                Hyperlink = new String(pSettings->sHyperlink);
                SmoothEdges = (Smooths) pSettings->SmoothEdges;

                PictureKeepRatio = pSettings->PictureKeepRatio != 0 ? true : false;
                FocusMode = (FocusModes) pSettings->FocusMode;

                // SpecialEffect goes through a setter method rather than a property. The value is
                // truncated to 16 bits first.
                SetSpecialEffect((ushort) pSettings->SpecialEffect);
                // The ushort casts on this and later fields wrap negative input. For example, -1
                // becomes 65535.
                CaptionWordWrapPerc = (ushort) pSettings->CaptionWordWrapPerc;
                SpecialEffectFactor = (SpecialEffectsFactors) pSettings->SpecialEffectFactor;

                if (pSettings->ForeGroundSelected != (int) -1)
                {
                  B = ( pSettings->ForeGroundSelected & 0x000000FF);
                  G = ((pSettings->ForeGroundSelected & 0x0000FF00) >> 8);
                  R = ((pSettings->ForeGroundSelected & 0x00FF0000) >> 16);

                  this.ForeColor = Color.FromArgb(B, G, R);
                }
                else
                {
                  // With no colour chosen, the caption text falls back to black rather than to an
                  // empty colour.
                  this.ForeColor = Color.Black;
                }

                if (pSettings->ForeGroundDisabled != (int) -1)
                {
                  B = ( pSettings->ForeGroundDisabled & 0x000000FF);
                  G = ((pSettings->ForeGroundDisabled & 0x0000FF00) >> 8);
                  R = ((pSettings->ForeGroundDisabled & 0x00FF0000) >> 16);

                  ForeColorDisabled = Color.FromArgb(B, G, R);
                }
                else
                {
                  // The disabled text colour falls back to DarkGray when the editor sends -1.
                  ForeColorDisabled = Color.DarkGray;
                }

                FlatPillowFactor = (Grades) pSettings->FlatPillowFactor;
                ShadowMode = (ShadowModes) pSettings->ShadowMode;
                Orientation = (Orientations) pSettings->Orientation;
                PictureVisible = (pSettings->PictureVisible != 0 ? true : false);
                TextCaptionAlignment = (CaptionAlign) pSettings->TextCaptionAlignment;
                SpotlightOffsetX = pSettings->SpotlightOffsetX;
                SpotlightOffsetY = pSettings->SpotlightOffsetY;
                SpotlightResizeWidth = pSettings->SpotlightResizeWidth;
                SpotlightResizeHeight = pSettings->SpotlightResizeHeight;
                CornerFactor = pSettings->CornerFactor;
                UseAntialiasing = pSettings->UseAntialiasing != 0 ? true : false;
                //
                //Don't change the value of Clickable via the control editor when running as a designer, because that could set
                //enabled = false during the interactive designing process, inadvertently.
                //
                if (!CustomClickableEnabledBehaviorDesigner)
                {
                  Clickable = pSettings->Clickable != 0 ? true : false;
                }
               
                if (pSettings->SpotlightColor != (int) -1)
                {
                  B = ( pSettings->SpotlightColor & 0x000000FF);
                  G = ((pSettings->SpotlightColor & 0x0000FF00) >> 8);
                  R = ((pSettings->SpotlightColor & 0x00FF0000) >> 16);

                  SpotlightColor = Color.FromArgb(B, G, R);
                }
                else
                {
                  // The spotlight defaults to white, not Color.Empty, when no colour is chosen.
                  SpotlightColor = Color.White;
                }

                LightDirection = (LightDirections) pSettings->LightDirection;
                SpotlightVisible = pSettings->SpotlightVisible != 0 ? true : false;
                PictureTranspFactor = (ushort) pSettings->PictureTranspFactor;
                SurfaceTransparentFactor = (ushort) pSettings->SurfaceTransparentFactor;
                ShapeHeadFactor = (ushort) pSettings->ShapeHeadFactor;
                ShapeLineFactor = (ushort) pSettings->ShapeLineFactor;
                RectHardEdges = pSettings->RectHardEdges != 0 ? true : false;
                SwapEffectsColors = pSettings->SwapEffectsColors != 0 ? true : false;
                SurfaceTransparentZone = (TranspZones) pSettings->SurfaceTransparentZone;

                // From here on, most colour blocks have no else branch. On -1, B, G and R keep
                // whatever the last decoded colour left in them, and that colour is assigned
                // again. If no colour has been decoded yet, all three are still 0 and the result
                // is black. Reordering these blocks, or adding or removing one, changes what a -1
                // field produces.
                if (pSettings->VistaColorGlossyEffectUpper != (int)-1)
                {
                  B = (pSettings->VistaColorGlossyEffectUpper & 0x000000FF);
                  G = ((pSettings->VistaColorGlossyEffectUpper & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlossyEffectUpper & 0x00FF0000) >> 16);
                }

                // This assignment runs whether or not the field was -1, so the property is always
                // overwritten.
                VistaColorGlossyEffectUpper = Color.FromArgb(B, G, R);
                // The byte cast keeps only the low 8 bits, so the opacity wraps. For example, 300
                // becomes 44 and 256 becomes 0. The same applies to every byte cast below.
                VistaOpacityGlossyEffectUpper = (byte) pSettings->VistaOpacityGlossyEffectUpper;

                if (pSettings->VistaColorGlossyEffectLower != (int)-1)
                {
                  B = (pSettings->VistaColorGlossyEffectLower & 0x000000FF);
                  G = ((pSettings->VistaColorGlossyEffectLower & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlossyEffectLower & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEffectLower = Color.FromArgb(B, G, R);
                VistaOpacityGlossyEffectLower = (byte)pSettings->VistaOpacityGlossyEffectLower;

                if (pSettings->VistaColorOuterBorder != (int)-1)
                {
                  B = (pSettings->VistaColorOuterBorder & 0x000000FF);
                  G = ((pSettings->VistaColorOuterBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorOuterBorder & 0x00FF0000) >> 16);
                }

                VistaColorOuterBorder = Color.FromArgb(B, G, R);
    
                if (pSettings->VistaColorInnerBorder != (int)-1)
                {
                  B = (pSettings->VistaColorInnerBorder & 0x000000FF);
                  G = ((pSettings->VistaColorInnerBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorInnerBorder & 0x00FF0000) >> 16);
                }

                VistaColorInnerBorder = Color.FromArgb(B, G, R);

                if (pSettings->VistaColorInnerBorderPressed != (int)-1)
                {
                  B = (pSettings->VistaColorInnerBorderPressed & 0x000000FF);
                  G = ((pSettings->VistaColorInnerBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorInnerBorderPressed & 0x00FF0000) >> 16);
                }

                VistaColorInnerBorderPressed = Color.FromArgb(B, G, R);
                if (pSettings->VistaColorMiddleBorder != (int)-1)
                {
                  B = (pSettings->VistaColorMiddleBorder & 0x000000FF);
                  G = ((pSettings->VistaColorMiddleBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorMiddleBorder & 0x00FF0000) >> 16);
                }

                VistaColorMiddleBorder = Color.FromArgb(B, G, R);
                
                if (pSettings->VistaColorGlossyEmphUpper != (int)-1)
                {
                  B = (pSettings->VistaColorGlossyEmphUpper & 0x000000FF);
                  G = ((pSettings->VistaColorGlossyEmphUpper & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlossyEmphUpper & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphUpper = Color.FromArgb(B, G, R);
                VistaOpacityGlossyEmphUpper = (byte)pSettings->VistaOpacityGlossyEmphUpper;

                if (pSettings->VistaColorGlossyEmphLower != (int)-1)
                {
                  B = (pSettings->VistaColorGlossyEmphLower & 0x000000FF);
                  G = ((pSettings->VistaColorGlossyEmphLower & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlossyEmphLower & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphLower = Color.FromArgb(B, G, R);
                VistaOpacityGlossyEmphLower = (byte)pSettings->VistaOpacityGlossyEmphLower;

                if (pSettings->VistaColorGlossyEmphUpperPressed != (int)-1)
                {
                  B = (pSettings->VistaColorGlossyEmphUpperPressed & 0x000000FF);
                  G = ((pSettings->VistaColorGlossyEmphUpperPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlossyEmphUpperPressed & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphUpperPressed = Color.FromArgb(B, G, R);
                VistaOpacityGlossyEmphUpperPressed = (byte)pSettings->VistaOpacityGlossyEmphUpperPressed;

                if (pSettings->VistaColorGlossyEmphLowerPressed != (int)-1)
                {
                  B = (pSettings->VistaColorGlossyEmphLowerPressed & 0x000000FF);
                  G = ((pSettings->VistaColorGlossyEmphLowerPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlossyEmphLowerPressed & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphLowerPressed = Color.FromArgb(B, G, R);
                VistaOpacityGlossyEmphLowerPressed = (byte)pSettings->VistaOpacityGlossyEmphLowerPressed;

                if (pSettings->VistaColorGlowBack != (int)-1)
                {
                  B = (pSettings->VistaColorGlowBack & 0x000000FF);
                  G = ((pSettings->VistaColorGlowBack & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlowBack & 0x00FF0000) >> 16);
                }

                VistaColorGlowBack = Color.FromArgb(B, G, R);
                if (pSettings->VistaColorGlow != (int)-1)
                {
                  B = (pSettings->VistaColorGlow & 0x000000FF);
                  G = ((pSettings->VistaColorGlow & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlow & 0x00FF0000) >> 16);
                }

                VistaColorGlow = Color.FromArgb(B, G, R);

                if (pSettings->VistaColorGlowChecked != (int)-1)
                {
                  B = (pSettings->VistaColorGlowChecked & 0x000000FF);
                  G = ((pSettings->VistaColorGlowChecked & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlowChecked & 0x00FF0000) >> 16);
                }

                VistaColorGlowChecked = Color.FromArgb(B, G, R);

                if (pSettings->VistaColorGlowCheckedMouseOver != (int)-1)
                {
                  B = (pSettings->VistaColorGlowCheckedMouseOver & 0x000000FF);
                  G = ((pSettings->VistaColorGlowCheckedMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorGlowCheckedMouseOver & 0x00FF0000) >> 16);
                }

                VistaColorGlowCheckedMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->VistaColorBackgroundChecked != (int)-1)
                {
                  B = (pSettings->VistaColorBackgroundChecked & 0x000000FF);
                  G = ((pSettings->VistaColorBackgroundChecked & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorBackgroundChecked & 0x00FF0000) >> 16);
                }

                VistaColorBackgroundChecked = Color.FromArgb(B, G, R);

                if (pSettings->VistaColorBackgroundCheckedMouseOver != (int)-1)
                {
                  B = (pSettings->VistaColorBackgroundCheckedMouseOver & 0x000000FF);
                  G = ((pSettings->VistaColorBackgroundCheckedMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->VistaColorBackgroundCheckedMouseOver & 0x00FF0000) >> 16);
                }

                VistaColorBackgroundCheckedMouseOver = Color.FromArgb(B, G, R);

                VistaLook = (VistaLooks) pSettings->VistaLook;
                VistaGlossyShape = (VistaGlossyShapes) pSettings->VistaGlossyShape;
                VistaGlossySmoothFactor = (byte) pSettings->VistaGlossySmoothFactor;
                SpotlightType = (SpotlightTypes) pSettings->SpotlightType;
                PictureReflectivityEnabled = pSettings->PictureReflectivityEnabled != 0 ? true : false;
                // Percentages are only narrowed to short here. No 0 to 100 range is enforced by
                // this method.
                PictureReflectivityPerc = (short)pSettings->PictureReflectivityPerc;
                PictureReflectHeightPerc = (short)pSettings->PictureReflectHeightPerc;

                // The Office 2007 fill colours also lack an else branch. They inherit the previous
                // components on -1, as the Vista colours do.
                if (pSettings->Office2007ColorBottom != (int)-1)
                {
                  B = (pSettings->Office2007ColorBottom & 0x000000FF);
                  G = ((pSettings->Office2007ColorBottom & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorBottom & 0x00FF0000) >> 16);
                }

                Office2007ColorBottom = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorInnerBorder != (int)-1)
                {
                  B = (pSettings->Office2007ColorInnerBorder & 0x000000FF);
                  G = ((pSettings->Office2007ColorInnerBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorInnerBorder & 0x00FF0000) >> 16);

                  // Office 2007 and Office 2003 border colours use an explicit else. A -1 there
                  // gives Color.Empty, while a -1 in the fill colours gives a reused colour.
                  Office2007ColorInnerBorder = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorInnerBorder = Color.Empty;
                }

                if (pSettings->Office2007ColorOuterBorder != (int)-1)
                {
                  B = (pSettings->Office2007ColorOuterBorder & 0x000000FF);
                  G = ((pSettings->Office2007ColorOuterBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorOuterBorder & 0x00FF0000) >> 16);

                  Office2007ColorOuterBorder = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorOuterBorder = Color.Empty;
                }

                if (pSettings->Office2007ColorNorthTop != (int)-1)
                {
                  B = (pSettings->Office2007ColorNorthTop & 0x000000FF);
                  G = ((pSettings->Office2007ColorNorthTop & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorNorthTop & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthTop = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorNorthBottom != (int)-1)
                {
                  B = (pSettings->Office2007ColorNorthBottom & 0x000000FF);
                  G = ((pSettings->Office2007ColorNorthBottom & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorNorthBottom & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthBottom = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorSouthTop != (int)-1)
                {
                  B = (pSettings->Office2007ColorSouthTop & 0x000000FF);
                  G = ((pSettings->Office2007ColorSouthTop & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorSouthTop & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthTop = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorSouthBottom != (int)-1)
                {
                  B = (pSettings->Office2007ColorSouthBottom & 0x000000FF);
                  G = ((pSettings->Office2007ColorSouthBottom & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorSouthBottom & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthBottom = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorInnerBorderMouseOver != (int)-1)
                {
                  B = (pSettings->Office2007ColorInnerBorderMouseOver & 0x000000FF);
                  G = ((pSettings->Office2007ColorInnerBorderMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorInnerBorderMouseOver & 0x00FF0000) >> 16);

                  Office2007ColorInnerBorderMouseOver = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorInnerBorderMouseOver = Color.Empty;
                }

                if (pSettings->Office2007ColorOuterBorderMouseOver != (int)-1)
                {
                  B = (pSettings->Office2007ColorOuterBorderMouseOver & 0x000000FF);
                  G = ((pSettings->Office2007ColorOuterBorderMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorOuterBorderMouseOver & 0x00FF0000) >> 16);

                  Office2007ColorOuterBorderMouseOver = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorOuterBorderMouseOver = Color.Empty;
                }

                if (pSettings->Office2007ColorNorthTopMouseOver != (int)-1)
                {
                  B = (pSettings->Office2007ColorNorthTopMouseOver & 0x000000FF);
                  G = ((pSettings->Office2007ColorNorthTopMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorNorthTopMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthTopMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorNorthBottomMouseOver != (int)-1)
                {
                  B = (pSettings->Office2007ColorNorthBottomMouseOver & 0x000000FF);
                  G = ((pSettings->Office2007ColorNorthBottomMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorNorthBottomMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthBottomMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorSouthTopMouseOver != (int)-1)
                {
                  B = (pSettings->Office2007ColorSouthTopMouseOver & 0x000000FF);
                  G = ((pSettings->Office2007ColorSouthTopMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorSouthTopMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthTopMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorSouthBottomMouseOver != (int)-1)
                {
                  B = (pSettings->Office2007ColorSouthBottomMouseOver & 0x000000FF);
                  G = ((pSettings->Office2007ColorSouthBottomMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorSouthBottomMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthBottomMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorInnerBorderPressed != (int)-1)
                {
                  B = (pSettings->Office2007ColorInnerBorderPressed & 0x000000FF);
                  G = ((pSettings->Office2007ColorInnerBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorInnerBorderPressed & 0x00FF0000) >> 16);

                  Office2007ColorInnerBorderPressed = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorInnerBorderPressed = Color.Empty;
                }

                if (pSettings->Office2007ColorOuterBorderPressed != (int)-1)
                {
                  B = (pSettings->Office2007ColorOuterBorderPressed & 0x000000FF);
                  G = ((pSettings->Office2007ColorOuterBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorOuterBorderPressed & 0x00FF0000) >> 16);

                  Office2007ColorOuterBorderPressed = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorOuterBorderPressed = Color.Empty;
                }

                if (pSettings->Office2007ColorNorthTopPressed != (int)-1)
                {
                  B = (pSettings->Office2007ColorNorthTopPressed & 0x000000FF);
                  G = ((pSettings->Office2007ColorNorthTopPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorNorthTopPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthTopPressed = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorNorthBottomPressed != (int)-1)
                {
                  B = (pSettings->Office2007ColorNorthBottomPressed & 0x000000FF);
                  G = ((pSettings->Office2007ColorNorthBottomPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorNorthBottomPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthBottomPressed = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorSouthTopPressed != (int)-1)
                {
                  B = (pSettings->Office2007ColorSouthTopPressed & 0x000000FF);
                  G = ((pSettings->Office2007ColorSouthTopPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorSouthTopPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthTopPressed = Color.FromArgb(B, G, R);

                if (pSettings->Office2007ColorSouthBottomPressed != (int)-1)
                {
                  B = (pSettings->Office2007ColorSouthBottomPressed & 0x000000FF);
                  G = ((pSettings->Office2007ColorSouthBottomPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2007ColorSouthBottomPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthBottomPressed = Color.FromArgb(B, G, R);

                // The first Office 2003 colour inherits its components from the last Office 2007
                // colour decoded above it, whenever its own field is -1.
                if (pSettings->Office2003ColorNorth != (int)-1)
                {
                  B = (pSettings->Office2003ColorNorth & 0x000000FF);
                  G = ((pSettings->Office2003ColorNorth & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorNorth & 0x00FF0000) >> 16);
                }

                Office2003ColorNorth = Color.FromArgb(B, G, R);

                if (pSettings->Office2003ColorSouth != (int)-1)
                {
                  B = (pSettings->Office2003ColorSouth & 0x000000FF);
                  G = ((pSettings->Office2003ColorSouth & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorSouth & 0x00FF0000) >> 16);
                }

                Office2003ColorSouth = Color.FromArgb(B, G, R);

                if (pSettings->Office2003ColorBorder != (int)-1)
                {
                  B = (pSettings->Office2003ColorBorder & 0x000000FF);
                  G = ((pSettings->Office2003ColorBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorBorder & 0x00FF0000) >> 16);

                  Office2003ColorBorder = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2003ColorBorder = Color.Empty;
                }

                if (pSettings->Office2003ColorNorthMouseOver != (int)-1)
                {
                  B = (pSettings->Office2003ColorNorthMouseOver & 0x000000FF);
                  G = ((pSettings->Office2003ColorNorthMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorNorthMouseOver & 0x00FF0000) >> 16);
                }

                Office2003ColorNorthMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->Office2003ColorSouthMouseOver != (int)-1)
                {
                  B = (pSettings->Office2003ColorSouthMouseOver & 0x000000FF);
                  G = ((pSettings->Office2003ColorSouthMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorSouthMouseOver & 0x00FF0000) >> 16);
                }

                Office2003ColorSouthMouseOver = Color.FromArgb(B, G, R);

                if (pSettings->Office2003ColorBorderMouseOver != (int)-1)
                {
                  B = (pSettings->Office2003ColorBorderMouseOver & 0x000000FF);
                  G = ((pSettings->Office2003ColorBorderMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorBorderMouseOver & 0x00FF0000) >> 16);

                  Office2003ColorBorderMouseOver = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2003ColorBorderMouseOver = Color.Empty;
                }

                if (pSettings->Office2003ColorNorthPressed != (int)-1)
                {
                  B = (pSettings->Office2003ColorNorthPressed & 0x000000FF);
                  G = ((pSettings->Office2003ColorNorthPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorNorthPressed & 0x00FF0000) >> 16);
                }

                Office2003ColorNorthPressed = Color.FromArgb(B, G, R);

                if (pSettings->Office2003ColorSouthPressed != (int)-1)
                {
                  B = (pSettings->Office2003ColorSouthPressed & 0x000000FF);
                  G = ((pSettings->Office2003ColorSouthPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorSouthPressed & 0x00FF0000) >> 16);
                }

                Office2003ColorSouthPressed = Color.FromArgb(B, G, R);

                if (pSettings->Office2003ColorBorderPressed != (int)-1)
                {
                  B = (pSettings->Office2003ColorBorderPressed & 0x000000FF);
                  G = ((pSettings->Office2003ColorBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->Office2003ColorBorderPressed & 0x00FF0000) >> 16);

                  Office2003ColorBorderPressed = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2003ColorBorderPressed = Color.Empty;
                }

                // Border widths are copied as they come, with no clamping. Zero and negative
                // values reach the properties as is.
                VistaOuterBorderWidth = pSettings->VistaOuterBorderWidth;
                VistaMiddleBorderWidth = pSettings->VistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->VistaInnerBorderWidth;

                Office2007OuterBorderWidth = pSettings->Office2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->Office2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->Office2003BorderWidth;
       
                // The sound, cursor, picture and size fields are read only when oSettings is
                // non-zero. When it is zero, those properties keep their current values and the
                // fixed string buffers are never read.
                if (pSettings->oSettings != 0)
                {
                  // Each path string is built from a null-terminated buffer. An empty buffer gives
                  // an empty string, not null.
                  SoundMouseDown = new String(pSettings->sSoundMouseDown);
                  SoundMouseUp = new String(pSettings->sSoundMouseUp);
                  CursorEx = new String(pSettings->sCursor);
                  SoundMouseOver = new String(pSettings->sSoundMouseOver);
                  SoundMouseOut = new String(pSettings->sSoundMouseOut);
                  Picture = new String(pSettings->sPicture);
                  PicturePressed = new String(pSettings->sPicturePressed);
                  PictureMouseOver = new String(pSettings->sPictureMouseOver);
                  PictureCustom = new String(pSettings->sPictureCustom);
                  PictureDisabled = new String(pSettings->sPictureDisabled);

                  // The size follows the same designer guard as Clickable. While that flag is set,
                  // the editor never resizes the control.
                  if (!CustomClickableEnabledBehaviorDesigner)
                  {
                     // Width and height are taken as is. Assigning Size lets Windows Forms apply
                     // its own minimum and maximum limits, and this can raise resize and layout
                     // events before the remaining settings are applied.
                     size = new Size(pSettings->ControlSizeWidth, pSettings->ControlSizeHeight);
               
                     this.Size = size;
                  }

                }

                // Surface colours, text settings and texture are applied after the size change.
                // They are applied for every call with a non-zero identifier, regardless of
                // oSettings. Each helper receives a pointer into the same block, so that block
                // must stay alive until these calls return.
                SetColorSettings(SurfaceColorElems.Back, &(pSettings->BackSurface));
                SetColorSettings(SurfaceColorElems.MouseOver, &(pSettings->MouseOverSurface));
                SetColorSettings(SurfaceColorElems.Pressed, &(pSettings->PressedSurface));
                SetColorSettings(SurfaceColorElems.Focus, &(pSettings->FocusSurface));
                SetColorSettings(SurfaceColorElems.Interior, &(pSettings->InteriorSurface));
                SetColorSettings(SurfaceColorElems.Disabled, &(pSettings->DisabledSurface));
     
                // One text entry is passed per position. Each position matches the font set
                // earlier for the same TextPositions value.
                SetTextSettings(TextPositions.Caption, &(pSettings->TextSuraceCaption));
                SetTextSettings(TextPositions.LeftTop, &(pSettings->TextSuraceLeftTop));
                SetTextSettings(TextPositions.CenterTop, &(pSettings->TextSuraceCenterTop));
                SetTextSettings(TextPositions.RightTop, &(pSettings->TextSuraceRightTop));
                SetTextSettings(TextPositions.LeftMiddle, &(pSettings->TextSuraceLeftMiddle));
                SetTextSettings(TextPositions.RightMiddle, &(pSettings->TextSuraceRightMiddle));
                SetTextSettings(TextPositions.LeftBottom, &(pSettings->TextSuraceLeftBottom));
                SetTextSettings(TextPositions.CenterBottom, &(pSettings->TextSuraceCenterBottom));
                SetTextSettings(TextPositions.RightBottom, &(pSettings->TextSuraceRightBottom));
       
                SetTextureSettings(&(pSettings->TextureSettings));

                // The control-specific step runs last, so it sees all of the shared settings
                // already applied and can override any of them.
                ApplyEditorChangesSpecificForCtl(pSettings);
            }
        }
    }
}
