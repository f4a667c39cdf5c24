/*
 * Copies every setting held in one unmanaged CONTROL_SETTINGS block onto this split button's
 * properties. The single method reads scalar fields straight from fixed byte offsets with
 * Marshal.ReadInt16 and ReadInt32. It turns packed 32-bit colour values into Color structures,
 * each property with its own fallback, and follows stored addresses to zero-terminated strings.
 * Nested blocks of the same buffer go by pointer to SetFontSettings, SetColorSettings,
 * SetTextSettings and SetTextureSettings, and ApplyEditorChangesSpecificForCtl receives the whole
 * block last. Sounds, cursor, picture paths and size are copied only when the block's first 32-bit
 * field is non-zero, and nothing is applied unless the control has a window handle.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorSplitButton : Button
    {
        /// <summary>
        /// Reads the block at pSettings and writes each value into the matching property or helper.
        /// The caller must pass a pointer to a block of at least 1496 bytes, because the last
        /// scalar read is a 16-bit value at offset 1494. Offsets are bytes from the start of the
        /// block and are not read in ascending order, so if a field moves in the native layout,
        /// every read of that offset here must move with it. Nothing is validated: enum casts
        /// accept any 16-bit value, and numeric fields go straight to the property setters.
        /// </summary>
        public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            // These hold the components of the last decoded colour. They are shared by all the
            // colour reads below.
            int blue = 0, green = 0, red = 0;

            // Reading Control.Handle creates the window handle when none exists yet, so this test
            // normally passes. If it ever yields IntPtr.Zero, the method returns without changing
            // any property.
            if (this.Handle != IntPtr.Zero)
            {
                // The 32-bit value at offset 4 is used as the address of a zero-terminated UTF-16
                // string, which the string constructor copies into a new managed string. The
                // hyperlink, sound, cursor and picture fields below are read the same way.
                this.TextDescrCaption.Text = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 4));
                // Shape, slant and surface are consecutive 16-bit fields at offsets 8, 10 and 12,
                // cast to their enums without any range check.
                this.Shape = (Shapes)Marshal.ReadInt16((IntPtr)pSettings, 8);
                this.Slant = (Grades)Marshal.ReadInt16((IntPtr)pSettings, 10);
                this.Surface = (Surfaces)Marshal.ReadInt16((IntPtr)pSettings, 12);
                // Nine font blocks sit back to back, 24 bytes apart: Caption at 44, LeftTop at 68
                // and so on up to RightBottom at 236. The last block ends at 260, where the
                // picture path pointers begin.
                SetFontSettings(TextPositions.Caption, (FONT_SETTINGS*)((byte*)pSettings + 44));
                SetFontSettings(TextPositions.LeftTop, (FONT_SETTINGS*)((byte*)pSettings + 68));
                SetFontSettings(TextPositions.CenterTop, (FONT_SETTINGS*)((byte*)pSettings + 92));
                SetFontSettings(TextPositions.RightTop, (FONT_SETTINGS*)((byte*)pSettings + 116));
                SetFontSettings(TextPositions.LeftMiddle, (FONT_SETTINGS*)((byte*)pSettings + 140));
                SetFontSettings(TextPositions.RightMiddle, (FONT_SETTINGS*)((byte*)pSettings + 164));
                SetFontSettings(TextPositions.LeftBottom, (FONT_SETTINGS*)((byte*)pSettings + 188));
                SetFontSettings(TextPositions.CenterBottom, (FONT_SETTINGS*)((byte*)pSettings + 212));
                SetFontSettings(TextPositions.RightBottom, (FONT_SETTINGS*)((byte*)pSettings + 236));
                // The picture position, its x and y offsets and its transparency mode are four
                // adjacent 16-bit fields from offset 280 to 286.
                this.PicturePosition = (PictPositions)Marshal.ReadInt16((IntPtr)pSettings, 280);
                this.PictureXOffset = Marshal.ReadInt16((IntPtr)pSettings, 282);
                this.PictureYOffset = Marshal.ReadInt16((IntPtr)pSettings, 284);
                this.PictureTranspMode = (TranspModes)Marshal.ReadInt16((IntPtr)pSettings, 286);
                // Flags are stored as 32-bit integers, and any non-zero value reads as true, not
                // only 1.
                this.ButtonCustomRaised = Marshal.ReadInt32((IntPtr)pSettings, 288) != 0;
                // Colours are 32-bit values, with -1 meaning unset. For a set value, the lowest
                // byte ends up in the Color's red channel, the second in green and the third in
                // blue, because the local called blue is passed as FromArgb's first, red,
                // argument. The top byte is masked away and alpha is 255. Example: 0x00FF8000
                // splits into 0x00, 0x80 and 0xFF, giving R=0, G=128, B=255.
                int color = Marshal.ReadInt32((IntPtr)pSettings, 304);
                if (color != -1)
                {
                    // Each mask keeps one byte. Shifting by 8 and 16 brings the second and third
                    // bytes down before & 0xff isolates them, so every component stays within 0 to
                    // 255, the range FromArgb accepts without throwing.
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.HighlightColor = Color.FromArgb(blue, green, red);
                }
                else
                    this.HighlightColor = Color.Empty;
                // The shadow colour at 308 follows the highlight colour at 304 and, when unset,
                // also falls back to Color.Empty.
                color = Marshal.ReadInt32((IntPtr)pSettings, 308);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.ShadowColor = Color.FromArgb(blue, green, red);
                }
                else
                    this.ShadowColor = Color.Empty;
                // MovePictureOnPress at 296 and ButtonRaiseFactor at 300 are read after the
                // colours at 304 and 308, so here the code order differs from the field order.
                this.MovePictureOnPress = Marshal.ReadInt32((IntPtr)pSettings, 296) != 0;
                this.ButtonRaiseFactor = Marshal.ReadInt16((IntPtr)pSettings, 300);
                // The hyperlink address at 312 is turned into a string the same way as the caption
                // at offset 4.
                this.Hyperlink = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 312));
                this.SmoothEdges = (Smooths)Marshal.ReadInt16((IntPtr)pSettings, 316);
                // PictureKeepRatio is a 32-bit flag at 320, between the 16-bit smoothing mode at
                // 316 and the focus mode at 324.
                this.PictureKeepRatio = Marshal.ReadInt32((IntPtr)pSettings, 320) != 0;
                this.FocusMode = (FocusModes)Marshal.ReadInt16((IntPtr)pSettings, 324);
                // The special effect goes to SetSpecialEffect as the raw 16-bit number rather than
                // through an enum-typed property, so any mapping or checking of that number is
                // left to that method.
                this.SetSpecialEffect(Marshal.ReadInt16((IntPtr)pSettings, 326));
                // The caption word-wrap percentage is passed on as stored; no clamping to 0-100
                // happens here.
                this.CaptionWordWrapPerc = Marshal.ReadInt16((IntPtr)pSettings, 328);
                // SpecialEffectFactor at 336 is read before the foreground colour at 332, another
                // place where read order and layout order differ.
                this.SpecialEffectFactor = (SpecialEffectsFactors)Marshal.ReadInt16((IntPtr)pSettings, 336);
                // When unset, the foreground colour falls back to Color.Black rather than
                // Color.Empty, so this method always gives ForeColor a concrete colour.
                color = Marshal.ReadInt32((IntPtr)pSettings, 332);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.ForeColor = Color.FromArgb(blue, green, red);
                }
                else
                    this.ForeColor = Color.Black;
                // The disabled foreground colour is stored at offset 1240, among the spotlight and
                // glossy fields, but is read here next to ForeColor. Unset gives Color.DarkGray.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1240);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.ForeColorDisabled = Color.FromArgb(blue, green, red);
                }
                else
                    this.ForeColorDisabled = Color.DarkGray;
                // FlatPillowFactor is cast to the same Grades enum used for Slant at offset 10.
                this.FlatPillowFactor = (Grades)Marshal.ReadInt16((IntPtr)pSettings, 338);
                this.ShadowMode = (ShadowModes)Marshal.ReadInt16((IntPtr)pSettings, 340);
                // Orientation at 342 is the last scalar before the colour blocks that start at
                // 344.
                this.Orientation = (Orientations)Marshal.ReadInt16((IntPtr)pSettings, 342);
                // PictureVisible at 1176 directly follows the texture block handed to
                // SetTextureSettings at 1160, so that block spans at most the 16 bytes from 1160
                // to 1175.
                this.PictureVisible = Marshal.ReadInt32((IntPtr)pSettings, 1176) != 0;
                this.TextCaptionAlignment = (CaptionAlign)Marshal.ReadInt16((IntPtr)pSettings, 1180);
                // The spotlight offsets and resize values are four consecutive signed 16-bit
                // fields from 1182 to 1188. ReadInt16 sign-extends, so a stored 0xFFFF arrives as
                // -1.
                this.SpotlightOffsetX = Marshal.ReadInt16((IntPtr)pSettings, 1182);
                this.SpotlightOffsetY = Marshal.ReadInt16((IntPtr)pSettings, 1184);
                this.SpotlightResizeWidth = Marshal.ReadInt16((IntPtr)pSettings, 1186);
                this.SpotlightResizeHeight = Marshal.ReadInt16((IntPtr)pSettings, 1188);
                this.CornerFactor = Marshal.ReadInt16((IntPtr)pSettings, 1190);
                // The two 32-bit fields between this flag and Clickable, at 1196 and 1200, hold
                // the width and height. They are applied further down only when the block's first
                // field is non-zero.
                this.UseAntialiasing = Marshal.ReadInt32((IntPtr)pSettings, 1192) != 0;
                this.Clickable = Marshal.ReadInt32((IntPtr)pSettings, 1204) != 0;
                // When unset, the spotlight colour falls back to Color.White instead of
                // Color.Empty.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1208);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.SpotlightColor = Color.FromArgb(blue, green, red);
                }
                else
                    this.SpotlightColor = Color.White;
                this.LightDirection = (LightDirections)Marshal.ReadInt16((IntPtr)pSettings, 1212);
                this.SpotlightVisible = Marshal.ReadInt32((IntPtr)pSettings, 1216) != 0;
                // The picture and surface transparency factors are raw 16-bit numbers with no
                // clamping here, so the property setters see whatever range the block holds.
                this.PictureTranspFactor = Marshal.ReadInt16((IntPtr)pSettings, 1220);
                this.SurfaceTransparentFactor = Marshal.ReadInt16((IntPtr)pSettings, 1222);
                this.ShapeHeadFactor = Marshal.ReadInt16((IntPtr)pSettings, 1224);
                this.ShapeLineFactor = Marshal.ReadInt16((IntPtr)pSettings, 1226);
                // RectHardEdges and SwapEffectsColors are 32-bit flags at 1228 and 1232. The
                // transparent-zone enum follows at 1236, and the disabled text colour read earlier
                // sits at 1240.
                this.RectHardEdges = Marshal.ReadInt32((IntPtr)pSettings, 1228) != 0;
                this.SwapEffectsColors = Marshal.ReadInt32((IntPtr)pSettings, 1232) != 0;
                this.SurfaceTransparentZone = (TranspZones)Marshal.ReadInt16((IntPtr)pSettings, 1236);
                // Colours decoded in this form have no else branch. When the value is -1, the
                // channel locals keep whatever the previous colour left in them. The conditional
                // expression below tests the same value again and picks Color.Empty, so those
                // leftover numbers are never used.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1244);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                // This colour and the others without an else branch get Color.Empty when the
                // stored value is -1.
                this.VistaColorGlossyEffectUpper = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                // Each glossy colour is followed by its 16-bit opacity in the next 4-byte slot:
                // the upper colour at 1244 with its opacity at 1248, the lower colour at 1252 with
                // its opacity at 1256.
                this.VistaOpacityGlossyEffectUpper = Marshal.ReadInt16((IntPtr)pSettings, 1248);
                color = Marshal.ReadInt32((IntPtr)pSettings, 1252);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlossyEffectLower = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                this.VistaOpacityGlossyEffectLower = Marshal.ReadInt16((IntPtr)pSettings, 1256);
                // The outer, inner, pressed-inner and middle border colours are consecutive 32-bit
                // fields from 1260 to 1272. Their widths are read separately, near the end, at
                // 1484 to 1488.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1260);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorOuterBorder = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1264);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorInnerBorder = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1268);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorInnerBorderPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1272);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorMiddleBorder = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                // The four emphasis colours each pair with an opacity 4 bytes later: 1276/1280,
                // 1284/1288, 1292/1296 and 1300/1304, covering upper, lower, pressed upper and
                // pressed lower.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1276);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlossyEmphUpper = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                this.VistaOpacityGlossyEmphUpper = Marshal.ReadInt16((IntPtr)pSettings, 1280);
                color = Marshal.ReadInt32((IntPtr)pSettings, 1284);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlossyEmphLower = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                this.VistaOpacityGlossyEmphLower = Marshal.ReadInt16((IntPtr)pSettings, 1288);
                color = Marshal.ReadInt32((IntPtr)pSettings, 1292);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlossyEmphUpperPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                this.VistaOpacityGlossyEmphUpperPressed = Marshal.ReadInt16((IntPtr)pSettings, 1296);
                color = Marshal.ReadInt32((IntPtr)pSettings, 1300);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlossyEmphLowerPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                this.VistaOpacityGlossyEmphLowerPressed = Marshal.ReadInt16((IntPtr)pSettings, 1304);
                // The glow, checked-glow and checked-background colours fill six consecutive
                // 32-bit slots from 1308 to 1328.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1308);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlowBack = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1312);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlow = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1316);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlowChecked = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1320);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlowCheckedMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1324);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorBackgroundChecked = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1328);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorBackgroundCheckedMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                // The look, glossy shape, smoothing factor and spotlight type are four 16-bit
                // fields from 1332 to 1338.
                this.VistaLook = (VistaLooks)Marshal.ReadInt16((IntPtr)pSettings, 1332);
                this.VistaGlossyShape = (VistaGlossyShapes)Marshal.ReadInt16((IntPtr)pSettings, 1334);
                this.VistaGlossySmoothFactor = Marshal.ReadInt16((IntPtr)pSettings, 1336);
                this.SpotlightType = (SpotlightTypes)Marshal.ReadInt16((IntPtr)pSettings, 1338);
                // The reflectivity switch is a 32-bit flag at 1340, followed by two 16-bit
                // percentages at 1344 and 1346, passed on unclamped.
                this.PictureReflectivityEnabled = Marshal.ReadInt32((IntPtr)pSettings, 1340) != 0;
                this.PictureReflectivityPerc = Marshal.ReadInt16((IntPtr)pSettings, 1344);
                this.PictureReflectHeightPerc = Marshal.ReadInt16((IntPtr)pSettings, 1346);
                // The bottom glow colour at 1372 is stored apart from the other VistaColor fields
                // and is decoded in the same way.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1372);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.VistaColorGlowBottom = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                // The Office2007Color fields run from 1376 in three groups of six 32-bit values:
                // normal state 1376-1396, mouse-over 1400-1420 and pressed 1424-1444. Each group
                // holds the inner and outer border first, then the north top, north bottom, south
                // top and south bottom colours.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1376);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    // The Office 2007 and Office 2003 border colours (inner, outer and plain
                    // border, in the normal, mouse-over and pressed states) fall back to
                    // Color.Empty when unset, as the fill colours between them do.
                    this.Office2007ColorInnerBorder = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2007ColorInnerBorder = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1380);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2007ColorOuterBorder = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2007ColorOuterBorder = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1384);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorNorthTop = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1388);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorNorthBottom = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1392);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorSouthTop = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1396);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorSouthBottom = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1400);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2007ColorInnerBorderMouseOver = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2007ColorInnerBorderMouseOver = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1404);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2007ColorOuterBorderMouseOver = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2007ColorOuterBorderMouseOver = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1408);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorNorthTopMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1412);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorNorthBottomMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1416);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorSouthTopMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1420);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorSouthBottomMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1424);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2007ColorInnerBorderPressed = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2007ColorInnerBorderPressed = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1428);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2007ColorOuterBorderPressed = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2007ColorOuterBorderPressed = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1432);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorNorthTopPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1436);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorNorthBottomPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1440);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorSouthTopPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1444);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2007ColorSouthBottomPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                // The Office2003Color fields are nine 32-bit values from 1448 to 1480 in three
                // states: normal, mouse-over and pressed. Each state is stored as north, south,
                // then border.
                color = Marshal.ReadInt32((IntPtr)pSettings, 1448);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2003ColorNorth = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1452);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2003ColorSouth = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1456);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2003ColorBorder = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2003ColorBorder = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1460);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2003ColorNorthMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1464);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2003ColorSouthMouseOver = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1468);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2003ColorBorderMouseOver = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2003ColorBorderMouseOver = Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1472);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2003ColorNorthPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1476);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;
                }
                this.Office2003ColorSouthPressed = color != -1 ? Color.FromArgb(blue, green, red) : Color.Empty;
                color = Marshal.ReadInt32((IntPtr)pSettings, 1480);
                if (color != -1)
                {
                    blue = color & 0xff;
                    green = (color >> 8) & 0xff;
                    red = (color >> 16) & 0xff;

                    this.Office2003ColorBorderPressed = Color.FromArgb(blue, green, red);
                }
                else
                    this.Office2003ColorBorderPressed = Color.Empty;
                // Six border widths are 16-bit fields from 1484 to 1494: three Vista widths, two
                // Office2007 widths and one Office2003 width. Offset 1494 is the highest read,
                // which sets the 1496-byte minimum block size.
                this.VistaOuterBorderWidth = Marshal.ReadInt16((IntPtr)pSettings, 1484);
                this.VistaMiddleBorderWidth = Marshal.ReadInt16((IntPtr)pSettings, 1486);
                this.VistaInnerBorderWidth = Marshal.ReadInt16((IntPtr)pSettings, 1488);
                this.Office2007OuterBorderWidth = Marshal.ReadInt16((IntPtr)pSettings, 1490);
                this.Office2007InnerBorderWidth = Marshal.ReadInt16((IntPtr)pSettings, 1492);
                this.Office2003BorderWidth = Marshal.ReadInt16((IntPtr)pSettings, 1494);
                // The 32-bit field at offset 0 gates the resource fields. When it is zero, the
                // sounds, cursor, picture paths and size keep their current values, while every
                // other setting in this method is still applied.
                if (Marshal.ReadInt32((IntPtr)pSettings) != 0)
                {
                    // Five string addresses from 24 to 40, in 4-byte steps, hold the mouse-down,
                    // mouse-up, cursor, mouse-over and mouse-out entries. They end where the first
                    // font block at 44 begins.
                    this.SoundMouseDown = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 24));
                    this.SoundMouseUp = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 28));
                    this.CursorEx = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 32));
                    this.SoundMouseOver = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 36));
                    this.SoundMouseOut = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 40));
                    // Five picture path addresses from 260 to 276 follow the last font block and
                    // come just before the picture position at 280.
                    this.Picture = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 260));
                    this.PicturePressed = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 264));
                    this.PictureMouseOver = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 268));
                    this.PictureCustom = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 272));
                    this.PictureDisabled = new string((char*)Marshal.ReadInt32((IntPtr)pSettings, 276));
                    // Width and height are 32-bit fields at 1196 and 1200. Assigning through
                    // base.Size uses the inherited Size property directly, bypassing any Size
                    // member this class declares.
                    base.Size = new Size(Marshal.ReadInt32((IntPtr)pSettings, 1196), Marshal.ReadInt32((IntPtr)pSettings, 1200));
                }

                // Six 16-byte colour blocks run from 344 to 439 in the order Back, MouseOver,
                // Pressed, Interior at 392, Focus at 408, then Disabled at 424. The calls here set
                // Focus before Interior, so each call's offset must match its element, not its
                // place in the list.
                this.SetColorSettings(SurfaceColorElems.Back, (COLOR_SETTINGS*)((byte*)pSettings + 344));
                this.SetColorSettings(SurfaceColorElems.MouseOver, (COLOR_SETTINGS*)((byte*)pSettings + 360));
                this.SetColorSettings(SurfaceColorElems.Pressed, (COLOR_SETTINGS*)((byte*)pSettings + 376));
                this.SetColorSettings(SurfaceColorElems.Focus, (COLOR_SETTINGS*)((byte*)pSettings + 408));
                this.SetColorSettings(SurfaceColorElems.Interior, (COLOR_SETTINGS*)((byte*)pSettings + 392));
                this.SetColorSettings(SurfaceColorElems.Disabled, (COLOR_SETTINGS*)((byte*)pSettings + 424));
                // Nine 80-byte text blocks start at 440, directly after the last colour block, in
                // the same position order as the font blocks: Caption at 440, LeftTop at 520 and
                // so on to RightBottom at 1080. The last block ends at 1160, where the texture
                // block starts. These run after the font settings applied near the top.
                this.SetTextSettings(TextPositions.Caption, (TEXT_SETTINGS*)((byte*)pSettings + 440));
                this.SetTextSettings(TextPositions.LeftTop, (TEXT_SETTINGS*)((byte*)pSettings + 520));
                this.SetTextSettings(TextPositions.CenterTop, (TEXT_SETTINGS*)((byte*)pSettings + 600));
                this.SetTextSettings(TextPositions.RightTop, (TEXT_SETTINGS*)((byte*)pSettings + 680));
                this.SetTextSettings(TextPositions.LeftMiddle, (TEXT_SETTINGS*)((byte*)pSettings + 760));
                this.SetTextSettings(TextPositions.RightMiddle, (TEXT_SETTINGS*)((byte*)pSettings + 840));
                this.SetTextSettings(TextPositions.LeftBottom, (TEXT_SETTINGS*)((byte*)pSettings + 920));
                this.SetTextSettings(TextPositions.CenterBottom, (TEXT_SETTINGS*)((byte*)pSettings + 1000));
                this.SetTextSettings(TextPositions.RightBottom, (TEXT_SETTINGS*)((byte*)pSettings + 1080));
                // The texture block at 1160 is the last nested block handed off. The scalar fields
                // read earlier from 1176 onward lie beyond it.
                this.SetTextureSettings((TEXTURE_SETTINGS*)((byte*)pSettings + 1160));
                // The same block pointer is passed on last, so control-specific handling runs only
                // after all the common settings above have been applied.
                this.ApplyEditorChangesSpecificForCtl(pSettings);
            }
        }
    }
}
