namespace Welnetor
{
    public partial class WelnetorCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Copies every setting from the editor's unmanaged block onto this checkbox's properties.
        /// pSettings must point to a fully populated CONTROL_SETTINGS that stays valid for the
        /// whole call. The string fields must be null-terminated byte buffers, because new
        /// string(sbyte*) reads up to the first zero byte. The method reads the block and never
        /// writes to it.
        /// </summary>
        public unsafe void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
        {
            int blue = 0;
            int green = 0;
            int value = 0;
            int red;
            System.IntPtr nullHandle;
            nullHandle = System.IntPtr.Zero;

            // Nothing is applied until the window handle exists. Reading Handle in WinForms
            // creates the handle if it has not been created yet, so this test compares against
            // IntPtr.Zero.
            if (Handle != nullHandle)
            {
                // The byte buffer is decoded with the system's default ANSI code page, so an empty
                // buffer yields an empty caption.
                TextDescrCaption.Text = new string((sbyte*)pSettings->textDescrCaption);
                Shape = pSettings->shape;
                Slant = pSettings->slant;
                Surface = pSettings->surface;

                // Fonts for all nine text positions are applied before any text settings.
                // SetTextSettings for the same positions runs near the end of the method.
                SetFontSettings(TextPositions.Caption, &(pSettings->caption_font));
                SetFontSettings(TextPositions.LeftTop, &(pSettings->left_top_font));
                SetFontSettings(TextPositions.CenterTop, &(pSettings->center_top_font));
                SetFontSettings(TextPositions.RightTop, &(pSettings->right_top_font));
                SetFontSettings(TextPositions.LeftMiddle, &(pSettings->left_middle_font));
                SetFontSettings(TextPositions.RightMiddle, &(pSettings->right_middle_font));
                SetFontSettings(TextPositions.LeftBottom, &(pSettings->left_bottom_font));
                SetFontSettings(TextPositions.CenterBottom, &(pSettings->center_bottom_font));
                SetFontSettings(TextPositions.RightBottom, &(pSettings->right_bottom_font));

                PicturePosition = pSettings->picturePosition;
                PictureXOffset = pSettings->pictureXOffset;
                PictureYOffset = pSettings->pictureYOffset;
                PictureTranspMode = pSettings->pictureTranspMode;

                // The block stores flags as integers. Zero means false, and any other value, not
                // just 1, means true.
                ButtonCustomRaised = (pSettings->buttonCustomRaised == 0) ? false : true;

                red = pSettings->colorHightlight;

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

                MovePictureOnPress = (pSettings->movePictureOnPress == 0) ? false : true;
                ButtonRaiseFactor = pSettings->buttonRaiseFactor;
                // Like the other byte-buffer fields, this is copied as a new managed string, so
                // later changes to the block do not affect the property.
                Hyperlink = new string((sbyte*)pSettings->hyperlink);
                SmoothEdges = pSettings->smoothEdges;
                PictureKeepRatio = (pSettings->pictureKeepRatio == 0) ? false : true;
                FocusMode = pSettings->focusMode;
                // The special effect is set through a method rather than a property.
                // SpecialEffectFactor is assigned just after it.
                SetSpecialEffect(pSettings->specialEffect);
                CaptionWordWrapPerc = pSettings->captionWordwrapPerc;
                SpecialEffectFactor = pSettings->specialEffectFact;
                red = pSettings->colorForeFore;

                // Same byte split as above. Here -1 selects a fixed fallback colour instead of
                // Color.Empty.
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    ForeColor = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else ForeColor = System.Drawing.Color.Black;

                red = pSettings->colorForeDisabled;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    ForeColorDisabled = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else ForeColorDisabled = System.Drawing.Color.DarkGray;

                FlatPillowFactor = pSettings->flatpillowFactor;
                ShadowMode = pSettings->shadowMode;
                Orientation = pSettings->orientation;
                PictureVisible = (pSettings->pictureVisible == 0) ? false : true;
                // The stored integer is cast straight to CaptionAlign without a range check.
                // Values outside the enum's members are kept as they are.
                TextCaptionAlignment = (Welnetor.CaptionAlign)pSettings->textCaptionAlignment;
                SpotlightOffsetX = pSettings->spotlightOffsetX;
                SpotlightOffsetY = pSettings->spotlightOffsetY;
                SpotlightResizeWidth = pSettings->spotlightResizeWidth;
                SpotlightResizeHeight = pSettings->spotlightResizeHeight;
                CornerFactor = pSettings->cornerFactor;
                UseAntialiasing = (pSettings->useAntialiasing == 0) ? false : true;
                Clickable = (pSettings->clickable == 0) ? false : true;
                // Same byte split as the other colours. Here -1 selects a fixed spotlight
                // fallback.
                red = pSettings->colorSpotlight;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    SpotlightColor = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else SpotlightColor = System.Drawing.Color.White;

                LightDirection = pSettings->lightDirection;
                SpotlightVisible = (pSettings->spotlightVisible == 0) ? false : true;
                PictureTranspFactor = pSettings->pictureTranspFactor;
                SurfaceTransparentFactor = pSettings->surfaceTransparentFactor;
                ShapeHeadFactor = pSettings->shapeHeadFactor;
                ShapeLineFactor = pSettings->shapeLineFactor;
                RectHardEdges = (pSettings->rectHardEdges == 0) ? false : true;
                SwapEffectsColors = (pSettings->swapEffectsColors == 0) ? false : true;
                SurfaceTransparentZone = pSettings->surface_transparent_zone;
                // The glossy and border colours from here on use the same byte split as the
                // highlight colour. Each one is assigned after its if block, not inside it.
                red = pSettings->vistaColorGlossyEffectUpper;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEffectUpper = System.Drawing.Color.FromArgb(blue, green, value);
                VistaOpacityGlossyEffectUpper = pSettings->vistaOpacityGlossyEffectUpper;
                red = pSettings->vistaColorGlossyEffectLower;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEffectLower = System.Drawing.Color.FromArgb(blue, green, value);
                VistaOpacityGlossyEffectLower = pSettings->vistaOpacityGlossyEffectLower;
                red = pSettings->vistaColorOuterBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorOuterBorder = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorInnerBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorInnerBorder = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorInnerBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorInnerBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorMiddleBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorMiddleBorder = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorGlossyEmphUpper;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphUpper = System.Drawing.Color.FromArgb(blue, green, value);
                VistaOpacityGlossyEmphUpper = pSettings->vistaOpacityGlossyEmphUpper;
                red = pSettings->vistaColorGlossyEmphLower;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphLower = System.Drawing.Color.FromArgb(blue, green, value);
                VistaOpacityGlossyEmphLower = pSettings->vistaOpacityGlossyEmphLower;
                red = pSettings->vistaColorGlossyEmphUpperPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphUpperPressed = System.Drawing.Color.FromArgb(blue, green, value);
                VistaOpacityGlossyEmphUpperPressed = pSettings->vistaOpacityGlossyEmphUpperPressed;
                red = pSettings->vistaColorGlossyEmphLowerPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlossyEmphLowerPressed = System.Drawing.Color.FromArgb(blue, green, value);
                VistaOpacityGlossyEmphLowerPressed = pSettings->vistaOpacityGlossyEmphLowerPressed;
                red = pSettings->vistaColorGlowBack;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowBack = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorGlow;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlow = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorGlowChecked;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowChecked = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorGlowCheckedMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowCheckedMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorBackgroundChecked;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorBackgroundChecked = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->vistaColorBackgroundCheckedMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorBackgroundCheckedMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                VistaLook = pSettings->vistaLook;
                VistaGlossyShape = pSettings->vistaGlossyShape;
                VistaGlossySmoothFactor = pSettings->vistaGlossySmoothFactor;
                SpotlightType = pSettings->spotlightType;
                PictureReflectivityEnabled = (pSettings->pictureReflectivityEnabled == 0) ? false : true;
                PictureReflectivityPerc = pSettings->pictureReflectivityPerc;
                PictureReflectHeightPerc = pSettings->pictureReflectHeightPerc;
                // The office2007 glow-bottom field is written to VistaColorGlowBottom, not to an
                // Office2007 property.
                red = pSettings->office2007ColorGlowBottom;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                VistaColorGlowBottom = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorInnerBorder;

                // Inner, outer and border colours in the Office styles use -1 to mean Color.Empty,
                // as the highlight and shadow colours do. The north and south gradient colours
                // below are always assigned a concrete colour.
                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorInnerBorder = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorInnerBorder = System.Drawing.Color.Empty;
                red = pSettings->office2007ColorOuterBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorOuterBorder = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorOuterBorder = System.Drawing.Color.Empty;
                red = pSettings->office2007ColorNorthTop;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthTop = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorNorthBottom;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthBottom = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorSouthTop;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthTop = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorSouthBottom;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthBottom = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorInnerBorderMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorInnerBorderMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorInnerBorderMouseOver = System.Drawing.Color.Empty;
                red = pSettings->office2007ColorOuterBorderMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorOuterBorderMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorOuterBorderMouseOver = System.Drawing.Color.Empty;
                red = pSettings->office2007ColorNorthTopMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthTopMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorNorthBottomMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthBottomMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorSouthTopMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthTopMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorSouthBottomMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthBottomMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorInnerBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorInnerBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorInnerBorderPressed = System.Drawing.Color.Empty;
                red = pSettings->office2007ColorOuterBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2007ColorOuterBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2007ColorOuterBorderPressed = System.Drawing.Color.Empty;
                red = pSettings->office2007ColorNorthTopPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthTopPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorNorthBottomPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorNorthBottomPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorSouthTopPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthTopPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2007ColorSouthBottomPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2007ColorSouthBottomPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorNorth;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorNorth = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorSouth;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorSouth = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorBorder;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2003ColorBorder = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2003ColorBorder = System.Drawing.Color.Empty;
                red = pSettings->office2003ColorNorthMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorNorthMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorSouthMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorSouthMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorBorderMouseOver;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2003ColorBorderMouseOver = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2003ColorBorderMouseOver = System.Drawing.Color.Empty;
                red = pSettings->office2003ColorNorthPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorNorthPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorSouthPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                }
                Office2003ColorSouthPressed = System.Drawing.Color.FromArgb(blue, green, value);
                red = pSettings->office2003ColorBorderPressed;

                if (red != -1)
                {
                    blue = red & 255;
                    green = (red >> 8) & 255;
                    value = (red >> 16) & 255;
                    Office2003ColorBorderPressed = System.Drawing.Color.FromArgb(blue, green, value);
                }
                else Office2003ColorBorderPressed = System.Drawing.Color.Empty;
                // Border widths for the Vista, Office 2007 and Office 2003 looks are copied
                // unchanged, with no limits applied here.
                VistaOuterBorderWidth = pSettings->vistaOuterBorderWidth;
                VistaMiddleBorderWidth = pSettings->vistaMiddleBorderWidth;
                VistaInnerBorderWidth = pSettings->vistaInnerBorderWidth;
                Office2007OuterBorderWidth = pSettings->office2007OuterBorderWidth;
                Office2007InnerBorderWidth = pSettings->office2007InnerBorderWidth;
                Office2003BorderWidth = pSettings->office2003BorderWidth;

                // This block runs only when setControlSize is nonzero. With zero, the sounds,
                // cursor, pictures and size all keep their current values, and only the styling
                // below is applied.
                if (pSettings->setControlSize != 0)
                {
                    SoundMouseDown = new string((sbyte*)pSettings->soundMouseDown);
                    SoundMouseUp = new string((sbyte*)pSettings->soundMouseUp);
                    CursorEx = new string((sbyte*)pSettings->cursor);
                    SoundMouseOver = new string((sbyte*)pSettings->soundMouseOver);
                    SoundMouseOut = new string((sbyte*)pSettings->soundMouseOut);
                    Picture = new string((sbyte*)pSettings->picture);
                    PicturePressed = new string((sbyte*)pSettings->picturePressed);
                    PictureMouseOver = new string((sbyte*)pSettings->pictureMouseOver);
                    PictureCustom = new string((sbyte*)pSettings->pictureCustom);
                    PictureDisabled = new string((sbyte*)pSettings->pictureDisabled);
                    // Width and height are copied as given, so the control takes exactly the size
                    // stored by the editor.
                    System.Drawing.Size size = new System.Drawing.Size(pSettings->width, pSettings->height);
                    Size = size;
                }

                // Surface colour sets are applied for each state: normal back, mouse over,
                // pressed, focus, interior and disabled.
                SetColorSettings(SurfaceColorElems.Back, &(pSettings->colorsBack));
                SetColorSettings(SurfaceColorElems.MouseOver, &(pSettings->colorsMouseOver));
                SetColorSettings(SurfaceColorElems.Pressed, &(pSettings->colorsPressed));
                SetColorSettings(SurfaceColorElems.Focus, &(pSettings->colorsFocus));
                SetColorSettings(SurfaceColorElems.Interior, &(pSettings->colorsInterior));
                SetColorSettings(SurfaceColorElems.Disabled, &(pSettings->colorsDisabled));
                // Text settings are applied to all nine positions in the same order as the fonts
                // above, after the colour sets.
                SetTextSettings(TextPositions.Caption, &(pSettings->caption));
                SetTextSettings(TextPositions.LeftTop, &(pSettings->left_top));
                SetTextSettings(TextPositions.CenterTop, &(pSettings->center_top));
                SetTextSettings(TextPositions.RightTop, &(pSettings->right_top));
                SetTextSettings(TextPositions.LeftMiddle, &(pSettings->left_middle));
                SetTextSettings(TextPositions.RightMiddle, &(pSettings->right_middle));
                SetTextSettings(TextPositions.LeftBottom, &(pSettings->left_bottom));
                SetTextSettings(TextPositions.CenterBottom, &(pSettings->center_bottom));
                SetTextSettings(TextPositions.RightBottom, &(pSettings->right_bottom));

                // The texture is applied last, after every other setting on the control has been
                // assigned.
                SetTextureSettings(&(pSettings->texture));
            }
        }
    }

}
