/*
 * Turns one editor settings block, read through an unmanaged pointer, into property values on a
 * WelnetorProgressBar, one field at a time. The steps run in a fixed order. First come the caption
 * text, shape enums and the fonts for nine text positions. Next come the picture, border and
 * effect options and several dozen packed colours, then, only for extended templates, the sound,
 * cursor and picture paths and the size. Surface colours, texts, the texture and a
 * control-specific step come last. Every packed colour goes through the same decode, where -1
 * means unset and any other value is split into three bytes. The helper calls receive addresses of
 * structs inside the same block, so the block is shared by this method and those helpers for the
 * whole call.
 */
namespace Welnetor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using ControlEditor;
    using WelneTorWrapper;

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
            // B, G and R are scratch values shared by every colour block below. Each block that
            // decodes a colour writes all three before they are read.
            int            B = 0;
            int            R = 0;
            // G holds bits 8 to 15 of a packed colour. It is the one channel that ends up in the
            // same place, green, on both the packed side and the Color side.
            int            G = 0;

            // A zero handle means there is no control for the settings. In that case the
            // whole method returns with the control unchanged.
            if (this.Handle != IntPtr.Zero)
            {
                // new String(char*) reads until the first null character, so each fixed text field
                // in the block must be null-terminated or the read runs past it.
                TextDescrCaption.Text = new String(pSettings->wszCaptionText);
               
                // The integer fields are cast to enums without range checks. An out-of-range
                // number is kept as an undefined enum value rather than rejected.
                Shape = (Shapes) pSettings->nShape;
                // Slant here and FlatPillowFactor further down are both cast to Grades. Their
                // block fields are read as the same set of numeric codes.
                Slant = (Grades) pSettings->nSlant;
                Surface = (Surfaces) pSettings->nSurface;
     
                // The address of an embedded font struct is passed, so SetFontSettings reads the
                // editor's data in place through the pointer while pSettings is still valid.
                SetFontSettings(TextPositions.Caption, &(pSettings->fontCaption));
                SetFontSettings(TextPositions.LeftTop, &(pSettings->fontLT));
                SetFontSettings(TextPositions.CenterTop, &(pSettings->fontCT));
                SetFontSettings(TextPositions.RightTop, &(pSettings->fontRT));
                SetFontSettings(TextPositions.LeftMiddle, &(pSettings->fontLM));
                SetFontSettings(TextPositions.RightMiddle, &(pSettings->fontRM));
                SetFontSettings(TextPositions.LeftBottom, &(pSettings->fontLB));
                SetFontSettings(TextPositions.CenterBottom, &(pSettings->fontCB));
                // Nine font entries are set: Caption plus eight border positions. No CenterMiddle
                // position is set here. The texts for the same nine positions follow near the end
                // of the method.
                SetFontSettings(TextPositions.RightBottom, &(pSettings->fontRB));

                PicturePosition = (PictPositions) pSettings->nPicturePosition;
                // Picture offsets are plain int copies with no bounds, so a negative offset
                // reaches the property unchanged.
                PictureXOffset = pSettings->nPictureXOffset;
                PictureYOffset = pSettings->nPictureYOffset;

                // The matching factor, PictureTranspFactor, is assigned much later in this method.
                // Between the two assignments the control holds the new mode together with the
                // previous factor.
                PictureTranspMode = (TranspModes) pSettings->nPictureTranspMode;
                // Any non-zero value counts as true, not only 1. The same holds for every flag
                // converted with "!= 0" or "== 0 ? false : true" below.
                ButtonCustomRaised = (pSettings->bButtonCustomRaised == 0 ? false : true);

                // -1 is the marker for "no colour chosen". Here it leaves the highlight as
                // Color.Empty instead of decoding a colour.
                if (pSettings->colorHighlight != (int) -1)
                {
                  // The packed value is split by byte. The lowest byte goes into B, the next into
                  // G, the third into R, and the top byte is never read. Example: 0x00336699 gives
                  // B = 0x99, G = 0x66, R = 0x33.
                  B = ( pSettings->colorHighlight & 0x000000FF);
                  G = ((pSettings->colorHighlight & 0x0000FF00) >> 8);
                  // Masking before shifting keeps each channel between 0 and 255, so FromArgb
                  // always gets in-range arguments. Only the exact value -1 means unset. For
                  // example, 0xFF000000 (the int -16777216) is not -1, so it decodes to B = G = R
                  // = 0 and gives opaque black.
                  R = ((pSettings->colorHighlight & 0x00FF0000) >> 16);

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
    
                // The shadow colour uses the same decode and the same fallback as the highlight:
                // -1 gives Color.Empty.
                if (pSettings->colorShadow != (int) -1)
                {
                  B = ( pSettings->colorShadow & 0x000000FF);
                  G = ((pSettings->colorShadow & 0x0000FF00) >> 8);
                  R = ((pSettings->colorShadow & 0x00FF0000) >> 16);

                  ShadowColor = Color.FromArgb(B, G, R);
                }
                else
                {
                  ShadowColor = Color.Empty;
                }

                // Whether the picture moves when pressed comes from a C-style int flag, where zero
                // is false.
                MovePictureOnPress = (pSettings->bMovePictureOnPress == 0 ? false : true); 
                // This narrowing cast keeps only the low 16 bits, so values outside the short
                // range wrap. For example, 40000 becomes -25536.
                ButtonRaiseFactor = (short) pSettings->nButtonRaiseFactor;
                // Unlike the picture and sound paths, the hyperlink text is read on every call.
                // Its buffer must be null-terminated whatever bLastTplExtended holds.
                Hyperlink = new String(pSettings->wszHyperlink);
                // The smoothing mode is a bare enum cast, so its numeric code must match the
                // Smooths values one for one.
                SmoothEdges = (Smooths) pSettings->nSmoothEdges;

                PictureKeepRatio = pSettings->bPictureKeepRatio != 0 ? true : false;
                // FocusMode is taken from the block on every call, with no special case for
                // designer mode, unlike Clickable and Size.
                FocusMode = (FocusModes) pSettings->nFocusMode;

                // SpecialEffect goes through a setter method rather than a property. The value is
                // truncated to 16 bits first.
                SetSpecialEffect((short) pSettings->nSpecialEffect);
                // The word-wrap percentage keeps only 16 bits. For example, 70000 becomes 70000
                // minus 65536, which is 4464.
                CaptionWordWrapPerc = (short) pSettings->nCaptionWordWrapPerc;
                SpecialEffectFactor = (SpecialEffectsFactors) pSettings->nSpecialEffectFactor;

                // The foreground colour is decoded with the same byte split, but it is assigned to
                // this.ForeColor, the control's own ForeColor.
                if (pSettings->colorFore != (int) -1)
                {
                  B = ( pSettings->colorFore & 0x000000FF);
                  G = ((pSettings->colorFore & 0x0000FF00) >> 8);
                  R = ((pSettings->colorFore & 0x00FF0000) >> 16);

                  // Worked example: a packed 0x000000FF gives B = 255, G = 0, R = 0. After the
                  // swapped FromArgb call the colour is pure red.
                  this.ForeColor = Color.FromArgb(B, G, R);
                }
                else
                {
                  // With no colour chosen, the caption text falls back to black rather than to an
                  // empty colour.
                  this.ForeColor = Color.Black;
                }

                // Disabled text has its own colour, separate from ForeColor. A -1 here selects
                // DarkGray, not Color.Empty.
                if (pSettings->colorForeDisabled != (int) -1)
                {
                  B = ( pSettings->colorForeDisabled & 0x000000FF);
                  G = ((pSettings->colorForeDisabled & 0x0000FF00) >> 8);
                  R = ((pSettings->colorForeDisabled & 0x00FF0000) >> 16);

                  ForeColorDisabled = Color.FromArgb(B, G, R);
                }
                else
                {
                  // The disabled text colour falls back to DarkGray when the editor sends -1.
                  ForeColorDisabled = Color.DarkGray;
                }

                // Flat pillow factor, shadow mode and orientation are straight enum casts, with no
                // check that the code is a defined member.
                FlatPillowFactor = (Grades) pSettings->nFlatPillowFactor;
                ShadowMode = (ShadowModes) pSettings->nShadowMode;
                Orientation = (Orientations) pSettings->nOrientation;
                // PictureVisible is set independently of the picture paths. A block can make the
                // picture visible even when the path fields are skipped because bLastTplExtended
                // is zero.
                PictureVisible = (pSettings->bPictureVisible != 0 ? true : false);
                TextCaptionAlignment = (CaptionAlign) pSettings->nTextCaptionAlignment;
                // The spotlight offsets and resize amounts are plain int copies. Negative numbers
                // are passed through, and the method enforces no limit.
                SpotlightOffsetX = pSettings->nSpotlightOffsetX;
                SpotlightOffsetY = pSettings->nSpotlightOffsetY;
                SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
                SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
                // CornerFactor is fed from the field named nRoundness. It is a direct int copy,
                // with no narrowing cast.
                CornerFactor = pSettings->nRoundness;
                UseAntialiasing = pSettings->bUseAntialias != 0 ? true : false;
                //
                //Don't change the value of Clickable via the control editor when running as a designer, because that could set
                //enabled = false during the interactive designing process, inadvertently.
                //
                if (!CustomClickableEnabledBehaviorDesigner)
                {
                  // While the guard flag is set, bClickable is not read at all and Clickable keeps
                  // whatever value it already had.
                  Clickable = pSettings->bClickable != 0 ? true : false;
                }
               
                // The spotlight colour follows the same decode, but its unset value is white
                // rather than Color.Empty.
                if (pSettings->colorLight != (int) -1)
                {
                  B = ( pSettings->colorLight & 0x000000FF);
                  G = ((pSettings->colorLight & 0x0000FF00) >> 8);
                  R = ((pSettings->colorLight & 0x00FF0000) >> 16);

                  SpotlightColor = Color.FromArgb(B, G, R);
                }
                else
                {
                  // The spotlight defaults to white, not Color.Empty, when no colour is chosen.
                  SpotlightColor = Color.White;
                }

                // LightDirection is another enum cast. It is set after the spotlight colour but
                // before SpotlightVisible.
                LightDirection = (LightDirections) pSettings->nLightDirection;
                SpotlightVisible = pSettings->bSpotlightVisible != 0 ? true : false;
                // Transparency and shape factors are narrowed to short. For example, 65535 becomes
                // -1, and 32768 becomes -32768.
                PictureTranspFactor = (short) pSettings->nPictureTranspFactor;
                SurfaceTransparentFactor = (short) pSettings->nSurfaceTransparentFactor;
                ShapeHeadFactor = (short) pSettings->nShapeHeadFactor;
                ShapeLineFactor = (short) pSettings->nShapeLineFactor;
                // RectHardEdges and SwapEffectsColors are int flags where any non-zero value means
                // true.
                RectHardEdges = pSettings->bRectHardEdges != 0 ? true : false;
                SwapEffectsColors = pSettings->bSwapEffectsColors != 0 ? true : false;
                // The transparent zone is an enum cast, paired with SurfaceTransparentFactor set
                // two lines above.
                SurfaceTransparentZone = (TranspZones) pSettings->nSurfaceTransparentZone;

                // From here on, most colour blocks have no else branch: the colour is assigned
                // after the block, and a -1 gives Color.Empty.
                if (pSettings->colorVistaGlossyEffectUpper != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyEffectUpper & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyEffectUpper & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyEffectUpper & 0x00FF0000) >> 16);
                }

                // The ternary repeats the -1 test, so Color.FromArgb runs only when the if above
                // has just refilled B, G and R. For -1, values left over from an earlier colour
                // are not read and Color.Empty is stored.
                VistaColorGlossyEffectUpper = pSettings->colorVistaGlossyEffectUpper != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                // The byte cast keeps only the low 8 bits, so the opacity wraps. For example, 300
                // becomes 44 and 256 becomes 0. The same applies to every byte cast below.
                VistaOpacityGlossyEffectUpper = (byte) pSettings->nVistaOpacityGlossyEffectUpper;

                if (pSettings->colorVistaGlossyEffectLower != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyEffectLower & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyEffectLower & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyEffectLower & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEffectLower = pSettings->colorVistaGlossyEffectLower != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                // The lower opacity wraps like the upper one. For example, -1 becomes 255, and 511
                // becomes 255 as well.
                VistaOpacityGlossyEffectLower = (byte)pSettings->nVistaOpacityGlossyEffectLower;

                // Border colours have no opacity field. In this Vista group, only the glossy
                // effect and emphasis colours are followed by an opacity byte.
                if (pSettings->colorVistaColorOuterBorder != (int)-1)
                {
                  B = (pSettings->colorVistaColorOuterBorder & 0x000000FF);
                  G = ((pSettings->colorVistaColorOuterBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaColorOuterBorder & 0x00FF0000) >> 16);
                }

                // A -1 for the outer border leaves VistaColorOuterBorder as Color.Empty through
                // the ternary.
                VistaColorOuterBorder = pSettings->colorVistaColorOuterBorder != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
    
                // The inner border has a normal colour here and a separate pressed colour just
                // below. Each one has its own -1 test.
                if (pSettings->colorVistaInnerBorder != (int)-1)
                {
                  B = (pSettings->colorVistaInnerBorder & 0x000000FF);
                  G = ((pSettings->colorVistaInnerBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaInnerBorder & 0x00FF0000) >> 16);
                }

                VistaColorInnerBorder = pSettings->colorVistaInnerBorder != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorVistaInnerBorderPressed != (int)-1)
                {
                  B = (pSettings->colorVistaInnerBorderPressed & 0x000000FF);
                  G = ((pSettings->colorVistaInnerBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaInnerBorderPressed & 0x00FF0000) >> 16);
                }

                // The pressed inner border is decoded independently, so it can be unset while the
                // normal inner border is set, or the other way round.
                VistaColorInnerBorderPressed = pSettings->colorVistaInnerBorderPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                // The middle border sits between the outer and inner borders. Its width is copied
                // later with the other border widths.
                if (pSettings->colorVistaMiddleBorder != (int)-1)
                {
                  B = (pSettings->colorVistaMiddleBorder & 0x000000FF);
                  G = ((pSettings->colorVistaMiddleBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaMiddleBorder & 0x00FF0000) >> 16);
                }

                VistaColorMiddleBorder = pSettings->colorVistaMiddleBorder != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                
                if (pSettings->colorVistaGlossyEmphUpper != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyEmphUpper & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyEmphUpper & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyEmphUpper & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphUpper = pSettings->colorVistaGlossyEmphUpper != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                // The upper emphasis opacity uses the same byte cast, so any value outside 0 to
                // 255 wraps modulo 256.
                VistaOpacityGlossyEmphUpper = (byte)pSettings->nVistaOpacityGlossyEmphUpper;

                if (pSettings->colorVistaGlossyEmphLower != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyEmphLower & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyEmphLower & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyEmphLower & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphLower = pSettings->colorVistaGlossyEmphLower != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                // A 0 opacity is passed through unchanged, like every other byte here.
                VistaOpacityGlossyEmphLower = (byte)pSettings->nVistaOpacityGlossyEmphLower;

                if (pSettings->colorVistaGlossyEmphUpperPressed != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyEmphUpperPressed & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyEmphUpperPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyEmphUpperPressed & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphUpperPressed = pSettings->colorVistaGlossyEmphUpperPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                // The pressed emphasis colours come in upper and lower pairs, each with its own
                // opacity byte.
                VistaOpacityGlossyEmphUpperPressed = (byte)pSettings->nVistaOpacityGlossyEmphUpperPressed;

                // The field read for the lower pressed emphasis is
                // colorVistaColorGlossyEmphLowerPressed. Both its -1 test and its decode use that
                // one field.
                if (pSettings->colorVistaColorGlossyEmphLowerPressed != (int)-1)
                {
                  B = (pSettings->colorVistaColorGlossyEmphLowerPressed & 0x000000FF);
                  G = ((pSettings->colorVistaColorGlossyEmphLowerPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaColorGlossyEmphLowerPressed & 0x00FF0000) >> 16);
                }

                VistaColorGlossyEmphLowerPressed = pSettings->colorVistaColorGlossyEmphLowerPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                VistaOpacityGlossyEmphLowerPressed = (byte)pSettings->nVistaOpacityGlossyEmphLowerPressed;

                if (pSettings->colorVistaGlowBack != (int)-1)
                {
                  B = (pSettings->colorVistaGlowBack & 0x000000FF);
                  G = ((pSettings->colorVistaGlowBack & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlowBack & 0x00FF0000) >> 16);
                }

                // The glow background and the glow colour are separate fields, and each is decoded
                // on its own.
                VistaColorGlowBack = pSettings->colorVistaGlowBack != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;
                if (pSettings->colorVistaGlow != (int)-1)
                {
                  B = (pSettings->colorVistaGlow & 0x000000FF);
                  G = ((pSettings->colorVistaGlow & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlow & 0x00FF0000) >> 16);
                }

                VistaColorGlow = pSettings->colorVistaGlow != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The checked glow colours are split by mouse state: this one is for checked, and
                // the next is for checked with the mouse over.
                if (pSettings->colorVistaGlowChecked != (int)-1)
                {
                  B = (pSettings->colorVistaGlowChecked & 0x000000FF);
                  G = ((pSettings->colorVistaGlowChecked & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlowChecked & 0x00FF0000) >> 16);
                }

                VistaColorGlowChecked = pSettings->colorVistaGlowChecked != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorVistaGlowCheckedMouseOver != (int)-1)
                {
                  B = (pSettings->colorVistaGlowCheckedMouseOver & 0x000000FF);
                  G = ((pSettings->colorVistaGlowCheckedMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlowCheckedMouseOver & 0x00FF0000) >> 16);
                }

                VistaColorGlowCheckedMouseOver = pSettings->colorVistaGlowCheckedMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The block field colorVistaGlossyChecked feeds the property
                // VistaColorBackgroundChecked. The two names differ, but the value is decoded the
                // same way.
                if (pSettings->colorVistaGlossyChecked != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyChecked & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyChecked & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyChecked & 0x00FF0000) >> 16);
                }

                VistaColorBackgroundChecked = pSettings->colorVistaGlossyChecked != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The checked mouse-over background likewise comes from
                // colorVistaGlossyCheckedMouseOver.
                if (pSettings->colorVistaGlossyCheckedMouseOver != (int)-1)
                {
                  B = (pSettings->colorVistaGlossyCheckedMouseOver & 0x000000FF);
                  G = ((pSettings->colorVistaGlossyCheckedMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlossyCheckedMouseOver & 0x00FF0000) >> 16);
                }

                VistaColorBackgroundCheckedMouseOver = pSettings->colorVistaGlossyCheckedMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // VistaLook and VistaGlossyShape are enum casts. They are set after all the Vista
                // colours they relate to.
                VistaLook = (VistaLooks) pSettings->nVistaLook;
                VistaGlossyShape = (VistaGlossyShapes) pSettings->nVistaGlossyShape;
                // The smooth factor is cast to byte, so 256 becomes 0.
                VistaGlossySmoothFactor = (byte) pSettings->nVistaGlossySmoothFactor;
                SpotlightType = (SpotlightTypes) pSettings->nSpotlightType;
                // Picture reflectivity is switched by a flag here, and its two percentages follow
                // without range checks.
                PictureReflectivityEnabled = pSettings->bPictureReflectivityEnabled != 0 ? true : false;
                // Percentages are only narrowed to short here. No 0 to 100 range is enforced by
                // this method.
                PictureReflectivityPerc = (short)pSettings->nPictureReflectivityPerc;
                // The reflection height percentage is narrowed to short the same way as the
                // reflectivity percentage.
                PictureReflectHeightPerc = (short)pSettings->nPictureReflectHeightPerc;

                // The Office 2007 fill colours also lack an else branch, as the Vista colours do.
                if (pSettings->colorVistaGlowBottom != (int)-1)
                {
                  B = (pSettings->colorVistaGlowBottom & 0x000000FF);
                  G = ((pSettings->colorVistaGlowBottom & 0x0000FF00) >> 8);
                  R = ((pSettings->colorVistaGlowBottom & 0x00FF0000) >> 16);
                }

                // VistaColorGlowBottom is set here, after the reflectivity settings and apart from
                // the other Vista glow colours. It decodes the same way.
                VistaColorGlowBottom = pSettings->colorVistaGlowBottom != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The Office 2007 colours come in three states: normal, mouse over and pressed.
                // Each state has an inner border, an outer border and four fill colours (north
                // top, north bottom, south top, south bottom).
                if (pSettings->colorOffice2007InnerBorder != (int)-1)
                {
                  B = (pSettings->colorOffice2007InnerBorder & 0x000000FF);
                  G = ((pSettings->colorOffice2007InnerBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007InnerBorder & 0x00FF0000) >> 16);

                  // Office 2007 and Office 2003 border colours use an explicit else. A -1 there
                  // gives Color.Empty, as it does in the fill colours.
                  Office2007ColorInnerBorder = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorInnerBorder = Color.Empty;
                }

                if (pSettings->colorOffice2007OuterBorder != (int)-1)
                {
                  B = (pSettings->colorOffice2007OuterBorder & 0x000000FF);
                  G = ((pSettings->colorOffice2007OuterBorder & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007OuterBorder & 0x00FF0000) >> 16);

                  Office2007ColorOuterBorder = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorOuterBorder = Color.Empty;
                }

                // The fill colours use the ternary form. For -1 they end up as Color.Empty, just
                // as the border colours do through their else branches.
                if (pSettings->colorOffice2007NorthTop != (int)-1)
                {
                  B = (pSettings->colorOffice2007NorthTop & 0x000000FF);
                  G = ((pSettings->colorOffice2007NorthTop & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007NorthTop & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthTop = pSettings->colorOffice2007NorthTop != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007NorthBottom != (int)-1)
                {
                  B = (pSettings->colorOffice2007NorthBottom & 0x000000FF);
                  G = ((pSettings->colorOffice2007NorthBottom & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007NorthBottom & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthBottom = pSettings->colorOffice2007NorthBottom != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007SouthTop != (int)-1)
                {
                  B = (pSettings->colorOffice2007SouthTop & 0x000000FF);
                  G = ((pSettings->colorOffice2007SouthTop & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007SouthTop & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthTop = pSettings->colorOffice2007SouthTop != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007SouthBottom != (int)-1)
                {
                  B = (pSettings->colorOffice2007SouthBottom & 0x000000FF);
                  G = ((pSettings->colorOffice2007SouthBottom & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007SouthBottom & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthBottom = pSettings->colorOffice2007SouthBottom != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The mouse-over set repeats the normal set field for field, with its own -1 test
                // for each colour.
                if (pSettings->colorOffice2007InnerBorderMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2007InnerBorderMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2007InnerBorderMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007InnerBorderMouseOver & 0x00FF0000) >> 16);

                  Office2007ColorInnerBorderMouseOver = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorInnerBorderMouseOver = Color.Empty;
                }

                if (pSettings->colorOffice2007OuterBorderMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2007OuterBorderMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2007OuterBorderMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007OuterBorderMouseOver & 0x00FF0000) >> 16);

                  Office2007ColorOuterBorderMouseOver = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorOuterBorderMouseOver = Color.Empty;
                }

                if (pSettings->colorOffice2007NorthTopMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2007NorthTopMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2007NorthTopMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007NorthTopMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthTopMouseOver = pSettings->colorOffice2007NorthTopMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007NorthBottomMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2007NorthBottomMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2007NorthBottomMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007NorthBottomMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthBottomMouseOver = pSettings->colorOffice2007NorthBottomMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007SouthTopMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2007SouthTopMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2007SouthTopMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007SouthTopMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthTopMouseOver = pSettings->colorOffice2007SouthTopMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007SouthBottomMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2007SouthBottomMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2007SouthBottomMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007SouthBottomMouseOver & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthBottomMouseOver = pSettings->colorOffice2007SouthBottomMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The pressed set is the third copy of the same pattern, again with independent -1
                // tests.
                if (pSettings->colorOffice2007InnerBorderPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2007InnerBorderPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2007InnerBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007InnerBorderPressed & 0x00FF0000) >> 16);

                  Office2007ColorInnerBorderPressed = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorInnerBorderPressed = Color.Empty;
                }

                if (pSettings->colorOffice2007OuterBorderPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2007OuterBorderPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2007OuterBorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007OuterBorderPressed & 0x00FF0000) >> 16);

                  Office2007ColorOuterBorderPressed = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2007ColorOuterBorderPressed = Color.Empty;
                }

                if (pSettings->colorOffice2007NorthTopPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2007NorthTopPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2007NorthTopPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007NorthTopPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthTopPressed = pSettings->colorOffice2007NorthTopPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007NorthBottomPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2007NorthBottomPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2007NorthBottomPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007NorthBottomPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorNorthBottomPressed = pSettings->colorOffice2007NorthBottomPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007SouthTopPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2007SouthTopPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2007SouthTopPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007SouthTopPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthTopPressed = pSettings->colorOffice2007SouthTopPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2007SouthBottomPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2007SouthBottomPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2007SouthBottomPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2007SouthBottomPressed & 0x00FF0000) >> 16);
                }

                Office2007ColorSouthBottomPressed = pSettings->colorOffice2007SouthBottomPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The Office 2003 colours use three values per state: north, south and border.
                // Normal, mouse-over and pressed states follow in that order.
                if (pSettings->colorOffice2003North != (int)-1)
                {
                  B = (pSettings->colorOffice2003North & 0x000000FF);
                  G = ((pSettings->colorOffice2003North & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003North & 0x00FF0000) >> 16);
                }

                Office2003ColorNorth = pSettings->colorOffice2003North != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2003South != (int)-1)
                {
                  B = (pSettings->colorOffice2003South & 0x000000FF);
                  G = ((pSettings->colorOffice2003South & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003South & 0x00FF0000) >> 16);
                }

                Office2003ColorSouth = pSettings->colorOffice2003South != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                // The 2003 border uses an explicit else, while north and south use the ternary.
                // For -1 both forms store Color.Empty.
                if (pSettings->colorOffice2003Border != (int)-1)
                {
                  B = (pSettings->colorOffice2003Border & 0x000000FF);
                  G = ((pSettings->colorOffice2003Border & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003Border & 0x00FF0000) >> 16);

                  Office2003ColorBorder = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2003ColorBorder = Color.Empty;
                }

                if (pSettings->colorOffice2003NorthMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2003NorthMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2003NorthMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003NorthMouseOver & 0x00FF0000) >> 16);
                }

                Office2003ColorNorthMouseOver = pSettings->colorOffice2003NorthMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2003SouthMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2003SouthMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2003SouthMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003SouthMouseOver & 0x00FF0000) >> 16);
                }

                Office2003ColorSouthMouseOver = pSettings->colorOffice2003SouthMouseOver != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2003BorderMouseOver != (int)-1)
                {
                  B = (pSettings->colorOffice2003BorderMouseOver & 0x000000FF);
                  G = ((pSettings->colorOffice2003BorderMouseOver & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003BorderMouseOver & 0x00FF0000) >> 16);

                  Office2003ColorBorderMouseOver = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2003ColorBorderMouseOver = Color.Empty;
                }

                // The pressed 2003 colours come last among the packed colours decoded in this
                // method.
                if (pSettings->colorOffice2003NorthPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2003NorthPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2003NorthPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003NorthPressed & 0x00FF0000) >> 16);
                }

                Office2003ColorNorthPressed = pSettings->colorOffice2003NorthPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2003SouthPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2003SouthPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2003SouthPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003SouthPressed & 0x00FF0000) >> 16);
                }

                Office2003ColorSouthPressed = pSettings->colorOffice2003SouthPressed != (int)-1 ? Color.FromArgb(B, G, R) : Color.Empty;

                if (pSettings->colorOffice2003BorderPressed != (int)-1)
                {
                  B = (pSettings->colorOffice2003BorderPressed & 0x000000FF);
                  G = ((pSettings->colorOffice2003BorderPressed & 0x0000FF00) >> 8);
                  R = ((pSettings->colorOffice2003BorderPressed & 0x00FF0000) >> 16);

                  Office2003ColorBorderPressed = Color.FromArgb(B, G, R);
                }
                else
                {
                  Office2003ColorBorderPressed = Color.Empty;
                }

                // Border widths are copied as they come, with no clamping. Zero and negative
                // values reach the properties as is.
                VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
                // The Vista widths are three independent ints. Nothing here relates them to each
                // other or to the control's size.
                VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;

                // The Office 2007 border has two widths and the Office 2003 border has one,
                // matching the colour sets above.
                Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->nOffice2003BorderWidth;
       
                // The sound, cursor, picture and size fields are read only when bLastTplExtended is
                // non-zero. When it is zero, those properties keep their current values and the
                // string pointers are never read.
                if (pSettings->bLastTplExtended != 0)
                {
                  // Each path string is built from a null-terminated buffer. An empty buffer gives
                  // an empty string, not null.
                  SoundMouseDown = new String(pSettings->wszSoundMouseDown);
                  // Each path is copied into a new managed string. An all-empty buffer gives "",
                  // so the properties receive an empty path rather than null.
                  SoundMouseUp = new String(pSettings->wszSoundMouseUp);
                  CursorEx = new String(pSettings->wszCursor);
                  SoundMouseOver = new String(pSettings->wszSoundMouseOver);
                  SoundMouseOut = new String(pSettings->wszSoundMouseOut);
                  // The five picture paths cover the normal, pressed, mouse-over, custom and
                  // disabled states. They are all assigned before any size change below.
                  Picture = new String(pSettings->wszPicture);
                  PicturePressed = new String(pSettings->wszPicturePressed);
                  PictureMouseOver = new String(pSettings->wszPictureMouseOver);
                  PictureCustom = new String(pSettings->wszPictureCustom);
                  PictureDisabled = new String(pSettings->wszPictureDisabled);

                  // The size follows the same designer guard as Clickable. While that flag is set,
                  // the editor never resizes the control.
                  if (!CustomClickableEnabledBehaviorDesigner)
                  {
                     // Width and height are taken as is. Assigning Size lets Windows Forms apply
                     // its own minimum and maximum limits, and this can raise resize and layout
                     // events before the remaining settings are applied.
                     this.Size = new Size(pSettings->cx, pSettings->cy);
                  }

                }

                // Surface colours, text settings and texture are applied after the size change.
                // They are applied for every call with a non-zero handle, regardless of
                // bLastTplExtended. Each helper receives a pointer into the same block, so that block
                // must stay alive until these calls return.
                SetColorSettings(SurfaceColorElems.Back, &(pSettings->surfaceColorNormal));
                // Six surface colour entries are applied, one per SurfaceColorElems value. Each is
                // passed as the address of its struct inside the block.
                SetColorSettings(SurfaceColorElems.MouseOver, &(pSettings->surfaceColorMO));
                SetColorSettings(SurfaceColorElems.Pressed, &(pSettings->surfaceColorPressed));
                SetColorSettings(SurfaceColorElems.Focus, &(pSettings->surfaceColorFocus));
                // The Interior element is read from the field named surfaceColorInternal.
                SetColorSettings(SurfaceColorElems.Interior, &(pSettings->surfaceColorInternal));
                SetColorSettings(SurfaceColorElems.Disabled, &(pSettings->surfaceColorDisabled));
     
                // One text entry is passed per position. Each position matches the font set
                // earlier for the same TextPositions value.
                SetTextSettings(TextPositions.Caption, &(pSettings->textCaption));
                SetTextSettings(TextPositions.LeftTop, &(pSettings->textLT));
                SetTextSettings(TextPositions.CenterTop, &(pSettings->textCT));
                SetTextSettings(TextPositions.RightTop, &(pSettings->textRT));
                SetTextSettings(TextPositions.LeftMiddle, &(pSettings->textLM));
                SetTextSettings(TextPositions.RightMiddle, &(pSettings->textRM));
                SetTextSettings(TextPositions.LeftBottom, &(pSettings->textLB));
                SetTextSettings(TextPositions.CenterBottom, &(pSettings->textCB));
                SetTextSettings(TextPositions.RightBottom, &(pSettings->textRB));
       
                // The texture settings are the last shared data read from the block before the
                // control-specific step.
                SetTextureSettings(&(pSettings->texture));

                // The control-specific step runs last, so it sees all of the shared settings
                // already applied and can override any of them.
                ApplyEditorChangesSpecificForCtl(pSettings);
            }
        }
    }
}
