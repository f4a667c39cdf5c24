/*
 * Turns a filled CONTROL_SETTINGS block into property writes on one checkbox. The method is
 * reached through CallBackClass.UpdateProperties, which looks it up by name and pointer signature.
 * The work runs in a fixed sequence: caption and shape, the nine fonts, picture and flag values,
 * the packed colours, the border widths, the optional sound, cursor, picture and size group, then
 * the six surface colour sets, the nine text blocks and the texture. Colours arrive in the layout
 * Module.ColSysTo3DMagic produces and are unpacked into opaque Color values, with -1 mapped to a
 * per-property default.
 */
using WelneTorWrapper;
namespace Welnetor
{
    public partial class WelnetorCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Copies every setting from the editor's unmanaged block onto this checkbox's properties.
        /// pSettings must point to a fully populated CONTROL_SETTINGS that stays valid for the
        /// whole call. The string fields must be null-terminated UTF-16 buffers, because new
        /// string(char*) reads up to the first zero character. The method reads the block and never
        /// writes to it.
        /// </summary>
        public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            // These three start at zero because the later conditional assignments read them in a
            // branch the compiler cannot tie to the if that fills them, and without initial values
            // the method would not compile. red is written before every read, so it needs no
            // initial value.
            int blue = 0;
            int green = 0;
            int value = 0;
            int red;

            // Nothing is applied until the window handle exists. Reading Handle in WinForms
            // creates the handle if it has not been created yet, so this test compares against
            // IntPtr.Zero.
            if (Handle != System.IntPtr.Zero)
            {
                // The UTF-16 buffer is copied up to its terminator, so an empty
                // buffer yields an empty caption.
                TextDescrCaption.Text = new string(pSettings->wszCaptionText);
                // Each short is cast straight to its enum with no range check, so an out-of-range
                // number reaches the setter unchanged.
                Shape = (Shapes)pSettings->nShape;
                Slant = (Grades)pSettings->nSlant;
                Surface = (Surfaces)pSettings->nSurface;

                // Fonts for all nine text positions are applied before any text settings.
                // SetTextSettings for the same positions runs near the end of the method.
                SetFontSettings(TextPositions.Caption, &(pSettings->fontCaption));
                // Taking the address of a field reached through a pointer needs no fixed statement
                // in C#. The address is valid only for as long as the block itself is.
                SetFontSettings(TextPositions.LeftTop, &(pSettings->fontLT));
                SetFontSettings(TextPositions.CenterTop, &(pSettings->fontCT));
                SetFontSettings(TextPositions.RightTop, &(pSettings->fontRT));
                SetFontSettings(TextPositions.LeftMiddle, &(pSettings->fontLM));
                SetFontSettings(TextPositions.RightMiddle, &(pSettings->fontRM));
                SetFontSettings(TextPositions.LeftBottom, &(pSettings->fontLB));
                SetFontSettings(TextPositions.CenterBottom, &(pSettings->fontCB));
                SetFontSettings(TextPositions.RightBottom, &(pSettings->fontRB));

                // Position and transparency mode are enum casts, and the X and Y offsets are
                // copied as shorts. PictureTranspMode takes TranspModes, which is a different enum
                // from the TranspZones used later for the surface.
                PicturePosition = (PictPositions)pSettings->nPicturePosition;
                PictureXOffset = pSettings->nPictureXOffset;
                PictureYOffset = pSettings->nPictureYOffset;
                PictureTranspMode = (TranspModes)pSettings->nPictureTranspMode;

                // The block stores flags as integers. Zero means false, and any other value, not
                // just 1, means true.
                ButtonCustomRaised = (pSettings->bButtonCustomRaised == 0) ? false : true;

                // red is reused as the packed value for each colour in turn and is reloaded before
                // every -1 test.
                red = pSettings->colorHighlight;

                // A value of -1 means no highlight colour was chosen. Any other value is split
                // into bytes, and the low byte goes into the red argument of FromArgb. For
                // example, 0x00FF8000 gives red 0x00, green 0x80 and blue 0xFF, so the result is
                // FromArgb(0, 128, 255). Only the low 24 bits are read, so the resulting colour is
                // always fully opaque.
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    HighlightColor = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else HighlightColor = System.Drawing.Color.Empty;
                // The shadow colour follows the same rule as the highlight colour: -1 gives
                // Color.Empty, and anything else is split with the low byte as red.
                red = pSettings->colorShadow;
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    ShadowColor = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else ShadowColor = System.Drawing.Color.Empty;

                // bMovePictureOnPress follows the zero-is-false rule, and the raise factor is
                // copied as a short with no limits.
                MovePictureOnPress = (pSettings->bMovePictureOnPress == 0) ? false : true;
                ButtonRaiseFactor = pSettings->nButtonRaiseFactor;
                // Like the other string fields, this is copied as a new managed string, so
                // later changes to the block do not affect the property.
                Hyperlink = new string(pSettings->wszHyperlink);
                // Smooth and focus modes are enum casts, while PictureKeepRatio uses the nonzero
                // test.
                SmoothEdges = (Smooths)pSettings->nSmoothEdges;
                PictureKeepRatio = (pSettings->bPictureKeepRatio == 0) ? false : true;
                FocusMode = (FocusModes)pSettings->nFocusMode;
                // The special effect is set through a method rather than a property.
                // SpecialEffectFactor is assigned just after it.
                SetSpecialEffect(pSettings->nSpecialEffect);
                CaptionWordWrapPerc = pSettings->nCaptionWordWrapPerc;
                SpecialEffectFactor = (SpecialEffectsFactors)pSettings->nSpecialEffectFactor;
                red = pSettings->colorFore;

                // Same byte split as above. Here -1 selects a fixed fallback colour instead of
                // Color.Empty.
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    // Example: colorFore 0x000000FF has low byte 0xFF and zeros above it, so
                    // ForeColor becomes FromArgb(255, 0, 0), opaque red.
                    ForeColor = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else ForeColor = System.Drawing.Color.Black;

                // When the block holds -1, the disabled text colour falls back to DarkGray, not
                // Empty or Black.
                red = pSettings->colorForeDisabled;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    ForeColorDisabled = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else ForeColorDisabled = System.Drawing.Color.DarkGray;

                // FlatPillowFactor reuses the Grades enum that Slant takes, and the shadow mode
                // and orientation are cast to their own enums.
                FlatPillowFactor = (Grades)pSettings->nFlatPillowFactor;
                ShadowMode = (ShadowModes)pSettings->nShadowMode;
                Orientation = (Orientations)pSettings->nOrientation;
                PictureVisible = (pSettings->bPictureVisible == 0) ? false : true;
                // The stored integer is cast straight to CaptionAlign without a range check.
                // Values outside the enum's members are kept as they are.
                TextCaptionAlignment = (Welnetor.CaptionAlign)pSettings->nTextCaptionAlignment;
                // The spotlight offsets and resize sizes are copied as shorts, and the block's
                // nRoundness field feeds the CornerFactor property.
                SpotlightOffsetX = pSettings->nSpotlightOffsetX;
                SpotlightOffsetY = pSettings->nSpotlightOffsetY;
                SpotlightResizeWidth = pSettings->nSpotlightResizeWidth;
                SpotlightResizeHeight = pSettings->nSpotlightResizeHeight;
                CornerFactor = pSettings->nRoundness;
                // Both flags treat any nonzero value as true, so 1 and -1 each enable antialiasing
                // or clicking.
                UseAntialiasing = (pSettings->bUseAntialias == 0) ? false : true;
                Clickable = (pSettings->bClickable == 0) ? false : true;
                // Same byte split as the other colours. Here -1 selects a fixed spotlight
                // fallback.
                red = pSettings->colorLight;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    SpotlightColor = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else SpotlightColor = System.Drawing.Color.White;

                // The light direction is an enum cast, and spotlight visibility uses the nonzero
                // test.
                LightDirection = (LightDirections)pSettings->nLightDirection;
                SpotlightVisible = (pSettings->bSpotlightVisible == 0) ? false : true;
                // These four factors are copied unchanged as shorts, with no range checks here.
                PictureTranspFactor = pSettings->nPictureTranspFactor;
                SurfaceTransparentFactor = pSettings->nSurfaceTransparentFactor;
                ShapeHeadFactor = pSettings->nShapeHeadFactor;
                ShapeLineFactor = pSettings->nShapeLineFactor;
                // Two nonzero-tested flags, then the transparent zone, which is cast to
                // TranspZones.
                RectHardEdges = (pSettings->bRectHardEdges == 0) ? false : true;
                SwapEffectsColors = (pSettings->bSwapEffectsColors == 0) ? false : true;
                SurfaceTransparentZone = (TranspZones)pSettings->nSurfaceTransparentZone;
                // The glossy and border colours from here on use the same byte split as the
                // highlight colour. Each one is assigned after its if block, and -1 gives
                // Color.Empty.
                red = pSettings->colorVistaGlossyEffectUpper;

                // From here on, the if only unpacks the bytes and the conditional after it does
                // the assignment. When red is -1, the three locals still hold the previous
                // colour's bytes, but the conditional then picks Color.Empty and does not read
                // them.
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEffectUpper = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                // Each glossy colour is followed by its opacity, which is copied as a short.
                VistaOpacityGlossyEffectUpper = pSettings->nVistaOpacityGlossyEffectUpper;
                red = pSettings->colorVistaGlossyEffectLower;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                // Example: 0x00204060 unpacks to red 0x60, green 0x40 and blue 0x20, giving
                // FromArgb(96, 64, 32).
                VistaColorGlossyEffectLower = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                VistaOpacityGlossyEffectLower = pSettings->nVistaOpacityGlossyEffectLower;
                // The block's colorVistaColorOuterBorder field feeds VistaColorOuterBorder. The
                // outer, inner, pressed inner and middle borders that follow carry no opacity
                // values.
                red = pSettings->colorVistaColorOuterBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorOuterBorder = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaInnerBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorInnerBorder = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaInnerBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorInnerBorderPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaMiddleBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorMiddleBorder = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaGlossyEmphUpper;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                // The emphasis colours repeat the glossy pattern of colour then opacity, with
                // upper before lower and normal before pressed.
                VistaColorGlossyEmphUpper = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                VistaOpacityGlossyEmphUpper = pSettings->nVistaOpacityGlossyEmphUpper;
                red = pSettings->colorVistaGlossyEmphLower;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphLower = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                VistaOpacityGlossyEmphLower = pSettings->nVistaOpacityGlossyEmphLower;
                red = pSettings->colorVistaGlossyEmphUpperPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphUpperPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                VistaOpacityGlossyEmphUpperPressed = pSettings->nVistaOpacityGlossyEmphUpperPressed;
                // This block field feeds VistaColorGlossyEmphLowerPressed, and its opacity follows
                // as with the other emphasis colours.
                red = pSettings->colorVistaColorGlossyEmphLowerPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphLowerPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                VistaOpacityGlossyEmphLowerPressed = pSettings->nVistaOpacityGlossyEmphLowerPressed;
                // The glow colours follow in the order back, glow, checked, and checked with mouse
                // over, each becoming Empty on -1.
                red = pSettings->colorVistaGlowBack;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowBack = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaGlow;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlow = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaGlowChecked;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowChecked = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaGlowCheckedMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowCheckedMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                // The block's two glossy checked colours feed the VistaColorBackgroundChecked and
                // VistaColorBackgroundCheckedMouseOver properties.
                red = pSettings->colorVistaGlossyChecked;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorBackgroundChecked = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorVistaGlossyCheckedMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorBackgroundCheckedMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                // The look, glossy shape and spotlight type are enum casts, and the smooth factor
                // is copied as a short.
                VistaLook = (VistaLooks)pSettings->nVistaLook;
                VistaGlossyShape = (VistaGlossyShapes)pSettings->nVistaGlossyShape;
                VistaGlossySmoothFactor = pSettings->nVistaGlossySmoothFactor;
                SpotlightType = (SpotlightTypes)pSettings->nSpotlightType;
                // Reflectivity is enabled by any nonzero flag, and both percentages are copied
                // unchanged, with no 0 to 100 clamp here.
                PictureReflectivityEnabled = (pSettings->bPictureReflectivityEnabled == 0) ? false : true;
                PictureReflectivityPerc = pSettings->nPictureReflectivityPerc;
                PictureReflectHeightPerc = pSettings->nPictureReflectHeightPerc;
                // In the block, colorVistaGlowBottom sits after the reserved bytes, so it is
                // handled here, apart from the other glow colours.
                red = pSettings->colorVistaGlowBottom;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowBottom = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007InnerBorder;

                // Inner, outer and border colours in the Office styles use -1 to mean Color.Empty,
                // as the highlight and shadow colours and the gradient colours do.
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorInnerBorder = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorInnerBorder = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007OuterBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorOuterBorder = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorOuterBorder = System.Drawing.Color.Empty;
                // This conditional form gives the same result as the if-else form above for the
                // same input, and both map -1 to Empty.
                red = pSettings->colorOffice2007NorthTop;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                // Example: -1 gives Color.Empty, while 0 gives FromArgb(0, 0, 0), opaque black, so
                // zero is a real colour and not an unset one.
                Office2007ColorNorthTop = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007NorthBottom;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthBottom = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007SouthTop;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthTop = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007SouthBottom;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthBottom = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                // The MouseOver set repeats the six normal Office 2007 colours in the same order,
                // and the Pressed set follows in the same way.
                red = pSettings->colorOffice2007InnerBorderMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorInnerBorderMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorInnerBorderMouseOver = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007OuterBorderMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorOuterBorderMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorOuterBorderMouseOver = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007NorthTopMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthTopMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007NorthBottomMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthBottomMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007SouthTopMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthTopMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007SouthBottomMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthBottomMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                // Each of the six Pressed colours also becomes Empty when its packed value is -1.
                red = pSettings->colorOffice2007InnerBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorInnerBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorInnerBorderPressed = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007OuterBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorOuterBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorOuterBorderPressed = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007NorthTopPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthTopPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007NorthBottomPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthBottomPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007SouthTopPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthTopPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2007SouthBottomPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthBottomPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                // Office 2003 has three colours per state, North, South and Border, taken in
                // normal, MouseOver and Pressed order.
                red = pSettings->colorOffice2003North;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                // Example: 0x00FFFFFF unpacks to 255 in every channel, giving opaque white.
                Office2003ColorNorth = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003South;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorSouth = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003Border;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2003ColorBorder = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2003ColorBorder = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003NorthMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorNorthMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003SouthMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorSouthMouseOver = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003BorderMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2003ColorBorderMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2003ColorBorderMouseOver = System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003NorthPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorNorthPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003SouthPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorSouthPressed = red != -1 ? System.Drawing.Color.FromArgb(blue, green, value) : System.Drawing.Color.Empty;
                red = pSettings->colorOffice2003BorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    // This is the last packed colour. What follows is widths, the optional strings
                    // and size, and pointer hand-offs.
                    Office2003ColorBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2003ColorBorderPressed = System.Drawing.Color.Empty;
                // Border widths for the Vista, Office 2007 and Office 2003 looks are copied
                // unchanged, with no limits applied here.
                VistaOuterBorderWidth = pSettings->nVistaOuterBorderWidth;
                VistaMiddleBorderWidth = pSettings->nVistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->nVistaInnerBorderWidth;
                Office2007OuterBorderWidth = pSettings->nOffice2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->nOffice2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->nOffice2003BorderWidth;

                // This block runs only when bLastTplExtended is nonzero. With zero, the sounds,
                // cursor, pictures and size all keep their current values, and only the styling
                // below is applied.
                if (pSettings->bLastTplExtended != 0)
                {
                    // new string(char*) copies up to the first zero character and yields an empty
                    // string for a null pointer, so an unset sound path becomes empty rather than
                    // null.
                    SoundMouseDown = new string(pSettings->wszSoundMouseDown);
                    SoundMouseUp = new string(pSettings->wszSoundMouseUp);
                    // The cursor path goes to CursorEx under the same copy rule as the sounds.
                    CursorEx = new string(pSettings->wszCursor);
                    SoundMouseOver = new string(pSettings->wszSoundMouseOver);
                    SoundMouseOut = new string(pSettings->wszSoundMouseOut);
                    // The five picture paths follow the same copy rule as the sounds.
                    Picture = new string(pSettings->wszPicture);
                    PicturePressed = new string(pSettings->wszPicturePressed);
                    PictureMouseOver = new string(pSettings->wszPictureMouseOver);
                    PictureCustom = new string(pSettings->wszPictureCustom);
                    // PictureDisabled is the last string in the extended group. When
                    // bLastTplExtended is zero, none of these picture paths change.
                    PictureDisabled = new string(pSettings->wszPictureDisabled);
                    // Width and height are copied as given, so the control takes exactly the size
                    // stored by the editor.
                    System.Drawing.Size size = new System.Drawing.Size(pSettings->cx, pSettings->cy);
                    // Assigning Size sets width and height in one step. Nothing here checks cx or
                    // cy, so zero or negative numbers go straight to the setter.
                    Size = size;
                }

                // Surface colour sets are applied for each state: normal back, mouse over,
                // pressed, focus, interior and disabled.
                SetColorSettings(SurfaceColorElems.Back, &(pSettings->surfaceColorNormal));
                SetColorSettings(SurfaceColorElems.MouseOver, &(pSettings->surfaceColorMO));
                SetColorSettings(SurfaceColorElems.Pressed, &(pSettings->surfaceColorPressed));
                SetColorSettings(SurfaceColorElems.Focus, &(pSettings->surfaceColorFocus));
                // Focus is applied before Interior, the reverse of the block's field order. Each
                // call gets its own field address, so the block's order places no limit on this
                // sequence.
                SetColorSettings(SurfaceColorElems.Interior, &(pSettings->surfaceColorInternal));
                SetColorSettings(SurfaceColorElems.Disabled, &(pSettings->surfaceColorDisabled));
                // Text settings are applied to all nine positions in the same order as the fonts
                // above, after the colour sets.
                SetTextSettings(TextPositions.Caption, &(pSettings->textCaption));
                SetTextSettings(TextPositions.LeftTop, &(pSettings->textLT));
                SetTextSettings(TextPositions.CenterTop, &(pSettings->textCT));
                SetTextSettings(TextPositions.RightTop, &(pSettings->textRT));
                SetTextSettings(TextPositions.LeftMiddle, &(pSettings->textLM));
                SetTextSettings(TextPositions.RightMiddle, &(pSettings->textRM));
                SetTextSettings(TextPositions.LeftBottom, &(pSettings->textLB));
                SetTextSettings(TextPositions.CenterBottom, &(pSettings->textCB));
                // RightBottom is the last text position, matching the last font call made earlier
                // in the method.
                SetTextSettings(TextPositions.RightBottom, &(pSettings->textRB));

                // The texture is applied last, after every other setting on the control has been
                // assigned.
                SetTextureSettings(&(pSettings->texture));
            }
        }
    }

}
