/*
 * Copies the fields of a CONTROL_SETTINGS block, read through a raw pointer, onto the panel's
 * properties so that the panel takes on settings made elsewhere. Scalar fields are converted
 * inline: integer flags become bools by a non-zero test, integers are cast to the panel's enums,
 * packed colour integers are split into three bytes, and character buffers are turned into
 * strings. Nested font, text, surface-colour and texture blocks are passed by address to
 * SetFontSettings, SetTextSettings, SetColorSettings and SetTextureSettings. Sounds, cursor,
 * pictures and size are applied only when the block's extended flag is set. Nothing happens when
 * the panel's Handle is zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorPanel : Panel
    {
        /// <summary>
        /// pSettings must point to a readable CONTROL_SETTINGS that stays in place for the whole
        /// call, because nested blocks are handed on by address. The method does not check for a
        /// null pointer. Properties are assigned one after another with no rollback, so if a setter
        /// or helper throws partway, the properties set before it keep their new values and later
        /// ones are untouched.
        /// </summary>
        public unsafe void ApplyEditorChanges(
          CONTROL_SETTINGS* pSettings)
        {
            // When Handle is zero the whole block is skipped and every property keeps its current
            // value. Callers get no signal that nothing was applied.
            if (Handle != IntPtr.Zero)
            {
                // new string(char*) reads UTF-16 characters up to the first null character, so the
                // buffer must contain a terminator. An empty buffer yields an empty caption.
                this.TextDescrCaption.Text = new string(pSettings->wszCaptionText);
                // A cast from int to an enum in C# does not check that the value is a defined
                // member. An out-of-range number is stored as-is and reaches the Shape, Slant and
                // Surface setters unchanged. The same holds for every enum cast below.
                this.Shape = (Shapes)pSettings->nShape;
                this.Slant = (Grades)pSettings->nSlant;
                this.Surface = (Surfaces)pSettings->nSurface;
                // Each call passes the address of a font block inside the caller's memory, not a
                // copy made here. The callee reads the fields straight from pSettings. The nine
                // calls cover the caption and the eight positions around the panel, each paired
                // with its own block.
                this.SetFontSettings(TextPositions.Caption, &pSettings->fontCaption);
                this.SetFontSettings(TextPositions.LeftTop, &pSettings->fontLT);
                this.SetFontSettings(TextPositions.CenterTop, &pSettings->fontCT);
                this.SetFontSettings(TextPositions.RightTop, &pSettings->fontRT);
                this.SetFontSettings(TextPositions.LeftMiddle, &pSettings->fontLM);
                this.SetFontSettings(TextPositions.RightMiddle, &pSettings->fontRM);
                this.SetFontSettings(TextPositions.LeftBottom, &pSettings->fontLB);
                this.SetFontSettings(TextPositions.CenterBottom, &pSettings->fontCB);
                this.SetFontSettings(TextPositions.RightBottom, &pSettings->fontRB);
                // The picture offsets are copied as plain integers. Any clamping depends on the
                // PictureXOffset and PictureYOffset setters, not on this method.
                this.PicturePosition = (PictPositions)pSettings->nPicturePosition;
                this.PictureXOffset = pSettings->nPictureXOffset;
                this.PictureYOffset = pSettings->nPictureYOffset;
                this.PictureTranspMode = (TranspModes)pSettings->nPictureTranspMode;
                // Integer flags map to bools by a non-zero test, so 1, -1 and 255 all give true
                // and only 0 gives false. Every b-prefixed field below uses the same rule.
                this.ButtonCustomRaised = pSettings->bButtonCustomRaised != 0;
                // -1 (all 32 bits set) means no colour given. Any other value is unpacked byte by
                // byte. Because >> binds tighter than &, each expression is (value >> n) & 255.
                // Color.FromArgb with three ints takes red, green and blue in that order and sets
                // alpha to 255. So the low byte becomes red, bits 8 to 15 become green, and bits
                // 16 to 23 become blue, whatever the local names say. For example, 0x00FF8040
                // gives red 64, green 128 and blue 255. The top byte is dropped, so 0x01FF8040
                // decodes to the same opaque colour.
                int intBGR1 = pSettings->colorHighlight;
                if (intBGR1 != -1)
                {
                    // Masking with byte.MaxValue keeps each channel in 0 to 255. Color.FromArgb
                    // therefore never receives an out-of-range component from this decoding, even
                    // for negative packed values other than -1.
                    int finalAlpha1 = intBGR1 & byte.MaxValue;
                    int finalRed1 = intBGR1 >> 8 & (int)byte.MaxValue;
                    int finalGreen1 = intBGR1 >> 16 & (int)byte.MaxValue;
                    // On the -1 branch, HighlightColor is set to Color.Empty rather than left
                    // alone. Applying a block without a highlight colour clears any earlier one.
                    this.HighlightColor = Color.FromArgb(finalAlpha1, finalRed1, finalGreen1);
                }
                else
                    this.HighlightColor = Color.Empty;
                // Decoded in the same byte order as the highlight colour. -1 likewise resets
                // ShadowColor to Color.Empty instead of keeping the current value.
                int intBGR2 = pSettings->colorShadow;
                if (intBGR2 != -1)
                {
                    int finalAlpha2 = intBGR2 & byte.MaxValue;
                    int finalRed2 = intBGR2 >> 8 & (int)byte.MaxValue;
                    int finalGreen2 = intBGR2 >> 16 & (int)byte.MaxValue;
                    this.ShadowColor = Color.FromArgb(finalAlpha2, finalRed2, finalGreen2);
                }
                else
                    this.ShadowColor = Color.Empty;
                // The raise factor and the later numeric factors and percentages are passed as raw
                // integers. This method neither scales nor clamps them.
                this.MovePictureOnPress = pSettings->bMovePictureOnPress != 0;
                // Numeric fields are copied without range checks. Limits, if any, live in the
                // property setters.
                this.ButtonRaiseFactor = pSettings->nButtonRaiseFactor;
                // The hyperlink comes from a fixed character buffer, like the caption. A buffer
                // whose first character is null gives an empty string.
                this.Hyperlink = new string(pSettings->wszHyperlink);
                // Casting SmoothEdges and FocusMode from plain integers keeps whatever numbering
                // the settings block uses. Both sides must agree on the enum values, because no
                // mapping table sits between them.
                this.SmoothEdges = (Smooths)pSettings->nSmoothEdges;
                this.PictureKeepRatio = pSettings->bPictureKeepRatio != 0;
                this.FocusMode = (FocusModes)pSettings->nFocusMode;
                // The special effect goes through a method call rather than a property assignment.
                // Its integer is passed unconverted, and the matching SpecialEffectFactor is
                // assigned after it.
                this.SetSpecialEffect(pSettings->nSpecialEffect);
                this.CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
                this.SpecialEffectFactor = (SpecialEffectsFactors)pSettings->nSpecialEffectFactor;
                // Same -1 sentinel and byte order as above. Here -1 gives Color.Black, not
                // Color.Empty. For example, 0x00000000 decodes to opaque black as well, so black
                // can arrive either way.
                int intBGR3 = pSettings->colorFore;
                if (intBGR3 != -1)
                {
                    int finalAlpha3 = intBGR3 & byte.MaxValue;
                    int finalRed3 = intBGR3 >> 8 & (int)byte.MaxValue;
                    int finalGreen3 = intBGR3 >> 16 & (int)byte.MaxValue;
                    this.ForeColor = Color.FromArgb(finalAlpha3, finalRed3, finalGreen3);
                }
                else
                    this.ForeColor = Color.Black;
                // For the disabled text colour, -1 falls back to Color.DarkGray. A block that
                // omits this colour therefore always overwrites a custom disabled colour with dark
                // gray.
                int intBGR4 = pSettings->colorForeDisabled;
                if (intBGR4 != -1)
                {
                    int finalAlpha4 = intBGR4 & byte.MaxValue;
                    int finalRed4 = intBGR4 >> 8 & (int)byte.MaxValue;
                    int finalGreen4 = intBGR4 >> 16 & (int)byte.MaxValue;
                    this.ForeColorDisabled = Color.FromArgb(finalAlpha4, finalRed4, finalGreen4);
                }
                else
                    this.ForeColorDisabled = Color.DarkGray;
                // FlatPillowFactor reuses the Grades enum also used for Slant. Both read raw
                // integers from their own fields.
                this.FlatPillowFactor = (Grades)pSettings->nFlatPillowFactor;
                this.ShadowMode = (ShadowModes)pSettings->nShadowMode;
                this.Orientation = (Orientations)pSettings->nOrientation;
                this.PictureVisible = pSettings->bPictureVisible != 0;
                this.TextCaptionAlignment = (CaptionAlign)pSettings->nTextCaptionAlignment;
                // The spotlight offsets and resize amounts are four independent integers copied in
                // turn. No pairing or validation happens here, so a negative width or height
                // reaches the setters unchanged.
                this.SpotlightOffsetX = pSettings->nSpotlightOffsetX;
                this.SpotlightOffsetY = pSettings->nSpotlightOffsetY;
                this.SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
                this.SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
                // CornerFactor is filled from the field named nRoundness. The names differ, but
                // the value is copied straight across.
                this.CornerFactor = pSettings->nRoundness;
                this.UseAntialiasing = pSettings->bUseAntialias != 0;
                this.Clickable = pSettings->bClickable != 0;
                // For the spotlight colour, -1 falls back to Color.White. A missing colour still
                // lights the spotlight, in white.
                int intBGR5 = pSettings->colorLight;
                if (intBGR5 != -1)
                {
                    int finalAlpha5 = intBGR5 & byte.MaxValue;
                    int finalRed5 = intBGR5 >> 8 & (int)byte.MaxValue;
                    int finalGreen5 = intBGR5 >> 16 & (int)byte.MaxValue;
                    this.SpotlightColor = Color.FromArgb(finalAlpha5, finalRed5, finalGreen5);
                }
                else
                    this.SpotlightColor = Color.White;
                // The light direction and spotlight visibility are applied after the spotlight
                // colour, so all three are set before any later code that reads them together.
                this.LightDirection = (LightDirections)pSettings->nLightDirection;
                this.SpotlightVisible = pSettings->bSpotlightVisible != 0;
                // Both transparency factors are copied unconverted. Whether they mean a percentage
                // or another scale depends on their setters.
                this.PictureTranspFactor = pSettings->nPictureTranspFactor;
                this.SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;
                this.ShapeHeadFactor = pSettings->nShapeHeadFactor;
                this.ShapeLineFactor = pSettings->nShapeLineFactor;
                this.RectHardEdges = pSettings->bRectHardEdges != 0;
                this.SwapEffectsColors = pSettings->bSwapEffectsColors != 0;
                this.SurfaceTransparentZone = (TranspZones)pSettings->nSurfaceTransparentZone;
                // From here through the Vista colours, -1 has no else branch. The property keeps
                // its current value instead of being reset. This differs from the highlight,
                // shadow and fore colours above.
                int intBGR6 = pSettings->colorVistaGlossyEffectUpper;
                if (intBGR6 != -1)
                {
                    int finalAlpha6 = intBGR6 & byte.MaxValue;
                    int finalRed6 = intBGR6 >> 8 & (int)byte.MaxValue;
                    int finalGreen6 = intBGR6 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlossyEffectUpper = Color.FromArgb(finalAlpha6, finalRed6, finalGreen6);
                }
                // The opacity is assigned whether or not the matching colour was -1. A block can
                // change an effect's opacity while leaving its colour untouched.
                this.VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;
                int intBGR7 = pSettings->colorVistaGlossyEffectLower;
                if (intBGR7 != -1)
                {
                    int finalAlpha7 = intBGR7 & byte.MaxValue;
                    int finalRed7 = intBGR7 >> 8 & (int)byte.MaxValue;
                    int finalGreen7 = intBGR7 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlossyEffectLower = Color.FromArgb(finalAlpha7, finalRed7, finalGreen7);
                }
                this.VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;
                // The outer, inner, pressed-inner and middle border colours each decode
                // independently. A -1 in one leaves only that property as it was.
                int intBGR8 = pSettings->colorVistaColorOuterBorder;
                if (intBGR8 != -1)
                {
                    int finalAlpha8 = intBGR8 & byte.MaxValue;
                    int finalRed8 = intBGR8 >> 8 & (int)byte.MaxValue;
                    int finalGreen8 = intBGR8 >> 16 & (int)byte.MaxValue;
                    this.VistaColorOuterBorder = Color.FromArgb(finalAlpha8, finalRed8, finalGreen8);
                }
                int intBGR9 = pSettings->colorVistaInnerBorder;
                if (intBGR9 != -1)
                {
                    int finalAlpha9 = intBGR9 & byte.MaxValue;
                    int finalRed9 = intBGR9 >> 8 & (int)byte.MaxValue;
                    int finalGreen9 = intBGR9 >> 16 & (int)byte.MaxValue;
                    this.VistaColorInnerBorder = Color.FromArgb(finalAlpha9, finalRed9, finalGreen9);
                }
                // The pressed inner border is a separate property from the normal inner border. A
                // block can give a pressed colour without a normal one, and the reverse.
                int intBGR10 = pSettings->colorVistaInnerBorderPressed;
                if (intBGR10 != -1)
                {
                    int finalAlpha10 = intBGR10 & byte.MaxValue;
                    int finalRed10 = intBGR10 >> 8 & (int)byte.MaxValue;
                    int finalGreen10 = intBGR10 >> 16 & (int)byte.MaxValue;
                    this.VistaColorInnerBorderPressed = Color.FromArgb(finalAlpha10, finalRed10, finalGreen10);
                }
                int intBGR11 = pSettings->colorVistaMiddleBorder;
                if (intBGR11 != -1)
                {
                    int finalAlpha11 = intBGR11 & byte.MaxValue;
                    int finalRed11 = intBGR11 >> 8 & (int)byte.MaxValue;
                    int finalGreen11 = intBGR11 >> 16 & (int)byte.MaxValue;
                    this.VistaColorMiddleBorder = Color.FromArgb(finalAlpha11, finalRed11, finalGreen11);
                }
                // The emphasis colours follow the same pattern as the glossy effect: colours keep
                // their value on -1, while their opacities are always overwritten.
                int intBGR12 = pSettings->colorVistaGlossyEmphUpper;
                if (intBGR12 != -1)
                {
                    int finalAlpha12 = intBGR12 & byte.MaxValue;
                    int finalRed12 = intBGR12 >> 8 & (int)byte.MaxValue;
                    int finalGreen12 = intBGR12 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlossyEmphUpper = Color.FromArgb(finalAlpha12, finalRed12, finalGreen12);
                }
                this.VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;
                int intBGR13 = pSettings->colorVistaGlossyEmphLower;
                if (intBGR13 != -1)
                {
                    int finalAlpha13 = intBGR13 & byte.MaxValue;
                    int finalRed13 = intBGR13 >> 8 & (int)byte.MaxValue;
                    int finalGreen13 = intBGR13 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlossyEmphLower = Color.FromArgb(finalAlpha13, finalRed13, finalGreen13);
                }
                this.VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;
                // The pressed emphasis colours use their own fields. The lower pressed one reads
                // the field named colorVistaColorGlossyEmphLowerPressed into
                // VistaColorGlossyEmphLowerPressed.
                int intBGR14 = pSettings->colorVistaGlossyEmphUpperPressed;
                if (intBGR14 != -1)
                {
                    int finalAlpha14 = intBGR14 & byte.MaxValue;
                    int finalRed14 = intBGR14 >> 8 & (int)byte.MaxValue;
                    int finalGreen14 = intBGR14 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlossyEmphUpperPressed = Color.FromArgb(finalAlpha14, finalRed14, finalGreen14);
                }
                this.VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;
                int intBGR15 = pSettings->colorVistaColorGlossyEmphLowerPressed;
                if (intBGR15 != -1)
                {
                    int finalAlpha15 = intBGR15 & byte.MaxValue;
                    int finalRed15 = intBGR15 >> 8 & (int)byte.MaxValue;
                    int finalGreen15 = intBGR15 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlossyEmphLowerPressed = Color.FromArgb(finalAlpha15, finalRed15, finalGreen15);
                }
                this.VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;
                // The glow colours for back, normal, checked and checked-with-mouse-over each keep
                // their current value on -1.
                int intBGR16 = pSettings->colorVistaGlowBack;
                if (intBGR16 != -1)
                {
                    int finalAlpha16 = intBGR16 & byte.MaxValue;
                    int finalRed16 = intBGR16 >> 8 & (int)byte.MaxValue;
                    int finalGreen16 = intBGR16 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlowBack = Color.FromArgb(finalAlpha16, finalRed16, finalGreen16);
                }
                int intBGR17 = pSettings->colorVistaGlow;
                if (intBGR17 != -1)
                {
                    int finalAlpha17 = intBGR17 & byte.MaxValue;
                    int finalRed17 = intBGR17 >> 8 & (int)byte.MaxValue;
                    int finalGreen17 = intBGR17 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlow = Color.FromArgb(finalAlpha17, finalRed17, finalGreen17);
                }
                int intBGR18 = pSettings->colorVistaGlowChecked;
                if (intBGR18 != -1)
                {
                    int finalAlpha18 = intBGR18 & byte.MaxValue;
                    int finalRed18 = intBGR18 >> 8 & (int)byte.MaxValue;
                    int finalGreen18 = intBGR18 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlowChecked = Color.FromArgb(finalAlpha18, finalRed18, finalGreen18);
                }
                int intBGR19 = pSettings->colorVistaGlowCheckedMouseOver;
                if (intBGR19 != -1)
                {
                    int finalAlpha19 = intBGR19 & byte.MaxValue;
                    int finalRed19 = intBGR19 >> 8 & (int)byte.MaxValue;
                    int finalGreen19 = intBGR19 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlowCheckedMouseOver = Color.FromArgb(finalAlpha19, finalRed19, finalGreen19);
                }
                // The field named colorVistaGlossyChecked feeds VistaColorBackgroundChecked, and
                // the mouse-over variant below does the same. The field and property names differ,
                // but the value passes straight through.
                int intBGR20 = pSettings->colorVistaGlossyChecked;
                if (intBGR20 != -1)
                {
                    int finalAlpha20 = intBGR20 & byte.MaxValue;
                    int finalRed20 = intBGR20 >> 8 & (int)byte.MaxValue;
                    int finalGreen20 = intBGR20 >> 16 & (int)byte.MaxValue;
                    this.VistaColorBackgroundChecked = Color.FromArgb(finalAlpha20, finalRed20, finalGreen20);
                }
                int intBGR21 = pSettings->colorVistaGlossyCheckedMouseOver;
                if (intBGR21 != -1)
                {
                    int finalAlpha21 = intBGR21 & byte.MaxValue;
                    int finalRed21 = intBGR21 >> 8 & (int)byte.MaxValue;
                    int finalGreen21 = intBGR21 >> 16 & (int)byte.MaxValue;
                    this.VistaColorBackgroundCheckedMouseOver = Color.FromArgb(finalAlpha21, finalRed21, finalGreen21);
                }
                // The Vista look and glossy shape are assigned after all Vista colours and
                // opacities. Any setter that reacts to a look change sees the colours from this
                // block already in place.
                this.VistaLook = (VistaLooks)pSettings->nVistaLook;
                this.VistaGlossyShape = (VistaGlossyShapes)pSettings->nVistaGlossyShape;
                // The smooth factor and reflectivity percentages are raw integers. This method
                // does not enforce a 0 to 100 range.
                this.VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;
                this.SpotlightType = (SpotlightTypes)pSettings->nSpotlightType;
                // Reflectivity is enabled by any non-zero value. The percentages that follow are
                // applied even when it is disabled, so they are stored for later use.
                this.PictureReflectivityEnabled = pSettings-> bPictureReflectivityEnabled!=0;
                this.PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
                this.PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;
                // The bottom glow colour is decoded after the reflectivity settings and keeps its
                // value on -1, like the other Vista colours.
                int intBGR22 = pSettings->colorVistaGlowBottom;
                if (intBGR22 != -1)
                {
                    int finalAlpha22 = intBGR22 & byte.MaxValue;
                    int finalRed22 = intBGR22 >> 8 & (int)byte.MaxValue;
                    int finalGreen22 = intBGR22 >> 16 & (int)byte.MaxValue;
                    this.VistaColorGlowBottom = Color.FromArgb(finalAlpha22, finalRed22, finalGreen22);
                }
                // Office 2007 border colours, in normal, mouse-over and pressed states, reset to
                // Color.Empty on -1. Their north and south gradient colours keep the current value
                // instead.
                int intBGR23 = pSettings->colorOffice2007InnerBorder;
                if (intBGR23 != -1)
                {
                    int finalAlpha23 = intBGR23 & byte.MaxValue;
                    int finalRed23 = intBGR23 >> 8 & (int)byte.MaxValue;
                    int finalGreen23 = intBGR23 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorInnerBorder = Color.FromArgb(finalAlpha23, finalRed23, finalGreen23);
                }
                else
                    this.Office2007ColorInnerBorder = Color.Empty;
                int intBGR24 = pSettings->colorOffice2007OuterBorder;
                if (intBGR24 != -1)
                {
                    int finalAlpha24 = intBGR24 & byte.MaxValue;
                    int finalRed24 = intBGR24 >> 8 & (int)byte.MaxValue;
                    int finalGreen24 = intBGR24 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorOuterBorder = Color.FromArgb(finalAlpha24, finalRed24, finalGreen24);
                }
                else
                    this.Office2007ColorOuterBorder = Color.Empty;
                // The north top and bottom colours, and the south ones after them, have no else
                // branch. A -1 leaves these gradient stops as they were.
                int intBGR25 = pSettings->colorOffice2007NorthTop;
                if (intBGR25 != -1)
                {
                    int finalAlpha25 = intBGR25 & byte.MaxValue;
                    int finalRed25 = intBGR25 >> 8 & (int)byte.MaxValue;
                    int finalGreen25 = intBGR25 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorNorthTop = Color.FromArgb(finalAlpha25, finalRed25, finalGreen25);
                }
                int intBGR26 = pSettings->colorOffice2007NorthBottom;
                if (intBGR26 != -1)
                {
                    int finalAlpha26 = intBGR26 & byte.MaxValue;
                    int finalRed26 = intBGR26 >> 8 & (int)byte.MaxValue;
                    int finalGreen26 = intBGR26 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorNorthBottom = Color.FromArgb(finalAlpha26, finalRed26, finalGreen26);
                }
                int intBGR27 = pSettings->colorOffice2007SouthTop;
                if (intBGR27 != -1)
                {
                    int finalAlpha27 = intBGR27 & byte.MaxValue;
                    int finalRed27 = intBGR27 >> 8 & (int)byte.MaxValue;
                    int finalGreen27 = intBGR27 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorSouthTop = Color.FromArgb(finalAlpha27, finalRed27, finalGreen27);
                }
                int intBGR28 = pSettings->colorOffice2007SouthBottom;
                if (intBGR28 != -1)
                {
                    int finalAlpha28 = intBGR28 & byte.MaxValue;
                    int finalRed28 = intBGR28 >> 8 & (int)byte.MaxValue;
                    int finalGreen28 = intBGR28 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorSouthBottom = Color.FromArgb(finalAlpha28, finalRed28, finalGreen28);
                }
                // The mouse-over set repeats the normal-state rule. The inner and outer borders
                // clear to Color.Empty on -1, while the four gradient stops are left alone.
                int intBGR29 = pSettings->colorOffice2007InnerBorderMouseOver;
                if (intBGR29 != -1)
                {
                    int finalAlpha29 = intBGR29 & byte.MaxValue;
                    int finalRed29 = intBGR29 >> 8 & (int)byte.MaxValue;
                    int finalGreen29 = intBGR29 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorInnerBorderMouseOver = Color.FromArgb(finalAlpha29, finalRed29, finalGreen29);
                }
                else
                    this.Office2007ColorInnerBorderMouseOver = Color.Empty;
                int intBGR30 = pSettings->colorOffice2007OuterBorderMouseOver;
                if (intBGR30 != -1)
                {
                    int finalAlpha30 = intBGR30 & byte.MaxValue;
                    int finalRed30 = intBGR30 >> 8 & (int)byte.MaxValue;
                    int finalGreen30 = intBGR30 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorOuterBorderMouseOver = Color.FromArgb(finalAlpha30, finalRed30, finalGreen30);
                }
                else
                    this.Office2007ColorOuterBorderMouseOver = Color.Empty;
                // Mouse-over gradient stops are decoded one by one, so a block can change some
                // stops and leave others with -1.
                int intBGR31 = pSettings->colorOffice2007NorthTopMouseOver;
                if (intBGR31 != -1)
                {
                    int finalAlpha31 = intBGR31 & byte.MaxValue;
                    int finalRed31 = intBGR31 >> 8 & (int)byte.MaxValue;
                    int finalGreen31 = intBGR31 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorNorthTopMouseOver = Color.FromArgb(finalAlpha31, finalRed31, finalGreen31);
                }
                int intBGR32 = pSettings->colorOffice2007NorthBottomMouseOver;
                if (intBGR32 != -1)
                {
                    int finalAlpha32 = intBGR32 & byte.MaxValue;
                    int finalRed32 = intBGR32 >> 8 & (int)byte.MaxValue;
                    int finalGreen32 = intBGR32 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorNorthBottomMouseOver = Color.FromArgb(finalAlpha32, finalRed32, finalGreen32);
                }
                int intBGR33 = pSettings->colorOffice2007SouthTopMouseOver;
                if (intBGR33 != -1)
                {
                    int finalAlpha33 = intBGR33 & byte.MaxValue;
                    int finalRed33 = intBGR33 >> 8 & (int)byte.MaxValue;
                    int finalGreen33 = intBGR33 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorSouthTopMouseOver = Color.FromArgb(finalAlpha33, finalRed33, finalGreen33);
                }
                int intBGR34 = pSettings->colorOffice2007SouthBottomMouseOver;
                if (intBGR34 != -1)
                {
                    int finalAlpha34 = intBGR34 & byte.MaxValue;
                    int finalRed34 = intBGR34 >> 8 & (int)byte.MaxValue;
                    int finalGreen34 = intBGR34 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorSouthBottomMouseOver = Color.FromArgb(finalAlpha34, finalRed34, finalGreen34);
                }
                // The pressed set follows the same split. Borders are cleared on -1, and gradient
                // stops are kept.
                int intBGR35 = pSettings->colorOffice2007InnerBorderPressed;
                if (intBGR35 != -1)
                {
                    int finalAlpha35 = intBGR35 & byte.MaxValue;
                    int finalRed35 = intBGR35 >> 8 & (int)byte.MaxValue;
                    int finalGreen35 = intBGR35 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorInnerBorderPressed = Color.FromArgb(finalAlpha35, finalRed35, finalGreen35);
                }
                else
                    this.Office2007ColorInnerBorderPressed = Color.Empty;
                int intBGR36 = pSettings->colorOffice2007OuterBorderPressed;
                if (intBGR36 != -1)
                {
                    int finalAlpha36 = intBGR36 & byte.MaxValue;
                    int finalRed36 = intBGR36 >> 8 & (int)byte.MaxValue;
                    int finalGreen36 = intBGR36 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorOuterBorderPressed = Color.FromArgb(finalAlpha36, finalRed36, finalGreen36);
                }
                else
                    this.Office2007ColorOuterBorderPressed = Color.Empty;
                // Pressed gradient stops keep their current values on -1, like the normal and
                // mouse-over stops.
                int intBGR37 = pSettings->colorOffice2007NorthTopPressed;
                if (intBGR37 != -1)
                {
                    int finalAlpha37 = intBGR37 & byte.MaxValue;
                    int finalRed37 = intBGR37 >> 8 & (int)byte.MaxValue;
                    int finalGreen37 = intBGR37 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorNorthTopPressed = Color.FromArgb(finalAlpha37, finalRed37, finalGreen37);
                }
                int intBGR38 = pSettings->colorOffice2007NorthBottomPressed;
                if (intBGR38 != -1)
                {
                    int finalAlpha38 = intBGR38 & byte.MaxValue;
                    int finalRed38 = intBGR38 >> 8 & (int)byte.MaxValue;
                    int finalGreen38 = intBGR38 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorNorthBottomPressed = Color.FromArgb(finalAlpha38, finalRed38, finalGreen38);
                }
                int intBGR39 = pSettings->colorOffice2007SouthTopPressed;
                if (intBGR39 != -1)
                {
                    int finalAlpha39 = intBGR39 & byte.MaxValue;
                    int finalRed39 = intBGR39 >> 8 & (int)byte.MaxValue;
                    int finalGreen39 = intBGR39 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorSouthTopPressed = Color.FromArgb(finalAlpha39, finalRed39, finalGreen39);
                }
                int intBGR40 = pSettings->colorOffice2007SouthBottomPressed;
                if (intBGR40 != -1)
                {
                    int finalAlpha40 = intBGR40 & byte.MaxValue;
                    int finalRed40 = intBGR40 >> 8 & (int)byte.MaxValue;
                    int finalGreen40 = intBGR40 >> 16 & (int)byte.MaxValue;
                    this.Office2007ColorSouthBottomPressed = Color.FromArgb(finalAlpha40, finalRed40, finalGreen40);
                }
                // Office 2003 north and south colours keep their value on -1, while its border
                // colours below clear to Color.Empty.
                int intBGR41 = pSettings->colorOffice2003North;
                if (intBGR41 != -1)
                {
                    int finalAlpha41 = intBGR41 & byte.MaxValue;
                    int finalRed41 = intBGR41 >> 8 & (int)byte.MaxValue;
                    int finalGreen41 = intBGR41 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorNorth = Color.FromArgb(finalAlpha41, finalRed41, finalGreen41);
                }
                int intBGR42 = pSettings->colorOffice2003South;
                if (intBGR42 != -1)
                {
                    int finalAlpha42 = intBGR42 & byte.MaxValue;
                    int finalRed42 = intBGR42 >> 8 & (int)byte.MaxValue;
                    int finalGreen42 = intBGR42 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorSouth = Color.FromArgb(finalAlpha42, finalRed42, finalGreen42);
                }
                // On -1, Office2003ColorBorder becomes Color.Empty. The mouse-over and pressed
                // borders follow the same rule.
                int intBGR43 = pSettings->colorOffice2003Border;
                if (intBGR43 != -1)
                {
                    int finalAlpha43 = intBGR43 & byte.MaxValue;
                    int finalRed43 = intBGR43 >> 8 & (int)byte.MaxValue;
                    int finalGreen43 = intBGR43 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorBorder = Color.FromArgb(finalAlpha43, finalRed43, finalGreen43);
                }
                else
                    this.Office2003ColorBorder = Color.Empty;
                // The mouse-over north and south colours keep their value on -1, while the
                // mouse-over border below is cleared.
                int intBGR44 = pSettings->colorOffice2003NorthMouseOver;
                if (intBGR44 != -1)
                {
                    int finalAlpha44 = intBGR44 & byte.MaxValue;
                    int finalRed44 = intBGR44 >> 8 & (int)byte.MaxValue;
                    int finalGreen44 = intBGR44 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorNorthMouseOver = Color.FromArgb(finalAlpha44, finalRed44, finalGreen44);
                }
                int intBGR45 = pSettings->colorOffice2003SouthMouseOver;
                if (intBGR45 != -1)
                {
                    int finalAlpha45 = intBGR45 & byte.MaxValue;
                    int finalRed45 = intBGR45 >> 8 & (int)byte.MaxValue;
                    int finalGreen45 = intBGR45 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorSouthMouseOver = Color.FromArgb(finalAlpha45, finalRed45, finalGreen45);
                }
                int intBGR46 = pSettings->colorOffice2003BorderMouseOver;
                if (intBGR46 != -1)
                {
                    int finalAlpha46 = intBGR46 & byte.MaxValue;
                    int finalRed46 = intBGR46 >> 8 & (int)byte.MaxValue;
                    int finalGreen46 = intBGR46 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorBorderMouseOver = Color.FromArgb(finalAlpha46, finalRed46, finalGreen46);
                }
                else
                    this.Office2003ColorBorderMouseOver = Color.Empty;
                // The pressed north and south colours keep their value on -1, while the pressed
                // border below is cleared.
                int intBGR47 = pSettings->colorOffice2003NorthPressed;
                if (intBGR47 != -1)
                {
                    int finalAlpha47 = intBGR47 & byte.MaxValue;
                    int finalRed47 = intBGR47 >> 8 & (int)byte.MaxValue;
                    int finalGreen47 = intBGR47 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorNorthPressed = Color.FromArgb(finalAlpha47, finalRed47, finalGreen47);
                }
                int intBGR48 = pSettings->colorOffice2003SouthPressed;
                if (intBGR48 != -1)
                {
                    int finalAlpha48 = intBGR48 & byte.MaxValue;
                    int finalRed48 = intBGR48 >> 8 & (int)byte.MaxValue;
                    int finalGreen48 = intBGR48 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorSouthPressed = Color.FromArgb(finalAlpha48, finalRed48, finalGreen48);
                }
                int intBGR49 = pSettings->colorOffice2003BorderPressed;
                if (intBGR49 != -1)
                {
                    int finalAlpha49 = intBGR49 & byte.MaxValue;
                    int finalRed49 = intBGR49 >> 8 & (int)byte.MaxValue;
                    int finalGreen49 = intBGR49 >> 16 & (int)byte.MaxValue;
                    this.Office2003ColorBorderPressed = Color.FromArgb(finalAlpha49, finalRed49, finalGreen49);
                }
                else
                    this.Office2003ColorBorderPressed = Color.Empty;
                // All six border widths are copied after every colour. Each is a raw integer, and
                // zero or negative values reach the setters unchanged.
                this.VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
                this.VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
                this.VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;
                this.Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
                this.Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
                this.Office2003BorderWidth = pSettings->nOffice2003BorderWidth;
                // Sounds, cursor, pictures and size are applied only when bLastTplExtended is non-zero.
                // Otherwise these properties keep whatever the panel already has, so an editor can
                // restyle the panel without moving it or swapping its resources.
                if (pSettings->bLastTplExtended != 0)
                {
                    // Each sound path comes from a null-terminated buffer. An empty buffer assigns
                    // an empty string, replacing any earlier sound rather than keeping it.
                    this.SoundMouseDown = new string(pSettings->wszSoundMouseDown);
                    this.SoundMouseUp = new string(pSettings->wszSoundMouseUp);
                    // The cursor is handed over as a string through CursorEx, not the base Cursor
                    // property. How the string is resolved is left to that setter.
                    this.CursorEx = new string(pSettings->wszCursor);
                    this.SoundMouseOver = new string(pSettings->wszSoundMouseOver);
                    this.SoundMouseOut = new string(pSettings->wszSoundMouseOut);
                    // All five picture slots, including pressed, mouse-over, custom and disabled,
                    // are overwritten together. A slot left empty in the block becomes an empty
                    // string on the panel.
                    this.Picture = new string(pSettings->wszPicture);
                    this.PicturePressed = new string(pSettings->wszPicturePressed);
                    this.PictureMouseOver = new string(pSettings->wszPictureMouseOver);
                    this.PictureCustom = new string(pSettings->wszPictureCustom);
                    this.PictureDisabled = new string(pSettings->wszPictureDisabled);
                    // Width and height come from cx and cy cast to int. A Size is built from them
                    // and assigned through this.Size in one step, so width and height change
                    // together.
                    Size empty;
                        empty = new Size((int)pSettings->cx, (int)pSettings->cy);
                    Size size = empty;
                    this.Size = size;
                }
                // Surface colour sets are applied for every state, whether or not bLastTplExtended was
                // set. This runs after the size change, so these settings are in place for the
                // next paint after the apply.
                this.SetColorSettings(SurfaceColorElems.Back, &pSettings->surfaceColorNormal);
                // Each surface-colour call passes the address of its own nested block, one per
                // state, for mouse-over, pressed, focus, interior and disabled after the normal
                // back colours.
                this.SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->surfaceColorMO);
                this.SetColorSettings(SurfaceColorElems.Pressed, &pSettings->surfaceColorPressed);
                this.SetColorSettings(SurfaceColorElems.Focus, &pSettings->surfaceColorFocus);
                this.SetColorSettings(SurfaceColorElems.Interior, &pSettings->surfaceColorInternal);
                this.SetColorSettings(SurfaceColorElems.Disabled, &pSettings->surfaceColorDisabled);
                // Text settings are applied after the font settings set near the top. The nine
                // positions are listed in the same order as those font calls.
                this.SetTextSettings(TextPositions.Caption, &pSettings->textCaption);
                this.SetTextSettings(TextPositions.LeftTop, &pSettings->textLT);
                this.SetTextSettings(TextPositions.CenterTop, &pSettings->textCT);
                this.SetTextSettings(TextPositions.RightTop, &pSettings->textRT);
                this.SetTextSettings(TextPositions.LeftMiddle, &pSettings->textLM);
                this.SetTextSettings(TextPositions.RightMiddle, &pSettings->textRM);
                this.SetTextSettings(TextPositions.LeftBottom, &pSettings->textLB);
                this.SetTextSettings(TextPositions.CenterBottom, &pSettings->textCB);
                this.SetTextSettings(TextPositions.RightBottom, &pSettings->textRB);
                // The texture block is applied last, after surface colours and text, so it is the
                // final change made by this call.
                this.SetTextureSettings(&pSettings->texture);
            }
        }
    }
}
