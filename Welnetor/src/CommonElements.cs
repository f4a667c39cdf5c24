using System;
using System.Drawing;
using WelneTorWrapper;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Welnetor
{
    /// <summary>
    /// Shared state and logic behind every control in the kit. Each control owns one instance. The
    /// settings are kept here and sent to the native engine (ABM), keyed by the owner's window
    /// handle. While no handle exists, setters only store the value, and OnHandleCreated pushes
    /// everything at once.
    /// </summary>
    class CommonElements
    {
        /// <summary>
        /// The control this instance serves, set once by Init. Every engine call is keyed by its
        /// Handle, and many methods also read its Parent, Size, BackColor or ForeColor, so nothing
        /// but the constructor may run before Init has stored it.
        /// </summary>
        private Control m_Owner;

        internal String m_strAbout = "";
        /// <summary>
        /// The bitness-matched engine wrapper created in the constructor. Apart from the template
        /// directory, cache and about-box calls, every call made through it passes the owner's
        /// window handle as its first argument.
        /// </summary>
        internal Btn3dMmsWrapper ABM;

        /// <summary>
        /// Gate read together with design mode by the guarded helpers and by the Shape and Surface
        /// setters. Init never assigns it, so it starts false, and OnHandleCreated only ever clears
        /// it. Outside the designer those guarded paths therefore do nothing unless other code sets
        /// it to true.
        /// </summary>
        internal bool   m_bPuoUsare;
        /// <summary>
        /// State bits handed to the engine on every ButtonRender call. Init clears it, OnGotFocus
        /// and OnLostFocus toggle the focus bit, and OnEnabledChanged toggles the disabled bit, so
        /// each handler changes exactly one bit and leaves the other as it is.
        /// </summary>
        internal int    m_nStatus = 0;

        /// <summary>
        /// Base geometry of the control. The fallback path of OnHandleCreated sends slant and
        /// surface first but the shape last, after pictures, sounds and the cursor have been
        /// applied.
        /// </summary>
        internal Shapes          m_nShape;
        internal Grades          m_nSlant;
        internal Surfaces        m_nSurface;

        /// <summary>
        /// Picture file path for each of the six slots. Besides locating the file, a non-empty path
        /// is the name ApplyBoxedPicture hands to the engine with the decompressed bytes, and its
        /// last four characters choose between the animation and still-picture loaders.
        /// </summary>
        internal String          m_strPicture;
        internal String          m_strPictureMouseOver;
        internal String          m_strPicturePressed;
        internal String          m_strPictureCustom;
        internal String          m_strPictureTexture;
        internal String          m_strPictureDisabled;

        /// <summary>
        /// Sound file path for each of the four sound slots. SetSoundFile stores them even without
        /// a handle, and ApplyBoxedSound uses a non-empty path as the name for the decompressed
        /// sound data.
        /// </summary>
        internal String          m_strSoundMouseDown;
        internal String          m_strSoundMouseUp;
        internal String          m_strSoundMouseOver;
        internal String          m_strSoundMouseOut;

        /// <summary>
        /// Cursor file path. SetCursorFile clears it again when the engine rejects the file, and
        /// ApplyBoxedCursor restores the boxed cursor only while it is non-empty.
        /// </summary>
        internal String          m_strCursor;

        /// <summary>
        /// Picture placement: a position value, pixel offsets from that position, and the
        /// transparency mode. ApplyEditorChanges overwrites all four from a settings block, and
        /// each has its own setter that forwards it once a handle exists.
        /// </summary>
        internal PictPositions   m_nPicturePosition;
        internal short           m_nPictureXOffset;
        internal short           m_nPictureYOffset;
        internal TranspModes     m_nPictureTranspMode;
        /// <summary>
        /// Key color for picture transparency. The fallback path of OnHandleCreated sends it only
        /// when it is not Color.Empty, so an empty key leaves the engine's own value in place.
        /// </summary>
        internal Color           m_colorPictureTransp = new Color();
        /// <summary>
        /// Raised look, picture movement on press, and raise depth. The ButtonRaiseFactor setter
        /// forwards the depth under style 4 only when it is 0.
        /// </summary>
        internal bool            m_bButtonCustomRaised;
        internal bool            m_bMovePictureOnPress;
        internal short           m_nButtonRaiseFactor;

        /// <summary>
        /// Fore color for the disabled state. Init sets DarkGray (169,169,169), which ColorToInt
        /// packs to 11119017, and ApplyEditorChanges falls back to DarkGray when the block carries
        /// -1.
        /// </summary>
        internal Color           m_colorForeDisabled = new Color();
        /// <summary>
        /// Highlight and shadow colors. Color.Empty here means the engine keeps its own colors,
        /// because the fallback path of OnHandleCreated skips both while they are empty.
        /// </summary>
        internal Color           m_colorHighlight = new Color();
        internal Color           m_colorShadow = new Color();

        /// <summary>
        /// Hyperlink text, sent to the engine by the Hyperlink setter and near the end of the
        /// fallback path in OnHandleCreated.
        /// </summary>
        internal String          m_strHyperlink;
        internal Smooths         m_nSmoothEdges;
        /// <summary>
        /// Free text held only for the caller. TagEx reads and writes it, and no engine call
        /// receives it.
        /// </summary>
        internal String          m_strTagEx;
        internal bool            m_bPictureKeepRatio;
        internal FocusModes      m_nFocusMode;
        /// <summary>
        /// Width used for caption word wrapping, kept in 10..100 by the CaptionWordWrapPerc setter
        /// and started at 90 by Init. ApplyEditorChanges copies the block value without that clamp.
        /// </summary>
        internal short           m_nCaptionWordWrapPerc;
        /// <summary>
        /// Special effect, its strength, and the flat-pillow strength. All three are enum values
        /// sent to the engine as shorts.
        /// </summary>
        internal SpecialEffects  m_nSpecialEffect;
        internal SpecialEffectsFactors   m_nSpecialEffectFactor;
        internal Grades          m_nFlatPillowFactor;
        internal ShadowModes     m_nShadowMode;
        /// <summary>
        /// Orientation and caption alignment, each sent as its numeric enum value by its setter and
        /// by the fallback path of OnHandleCreated.
        /// </summary>
        internal Orientations    m_nOrientation;
        internal CaptionAlign    m_nTextCaptionAlignment;

        internal bool            m_bPictureVisible;

        /// <summary>
        /// Spotlight placement and size adjustments. Their setters clamp them to -100..100, and
        /// ApplyEditorChanges copies block values as they are.
        /// </summary>
        internal short           m_nSpotlightOffsetX;
        internal short           m_nSpotlightOffsetY;
        internal short           m_nSpotlightResizeWidth;
        internal short           m_nSpotlightResizeHeight;
        /// <summary>
        /// Roundness sent through SetRoundness. The CornerFactor setter clamps it to 0..100, Init
        /// starts it at 60, and ApplyEditorChanges reads it from the block's nRoundness field.
        /// </summary>
        internal short           m_nCornerFactor;
        /// <summary>
        /// When false, SetBackgroundPicture stops capturing the parent's image and resets the
        /// engine's background instead.
        /// </summary>
        internal bool            m_bUseAntialiasing;

        /// <summary>
        /// Color of the area around the control. Color.Empty means automatic: OnHandleCreated and
        /// OnParentBackColorChanged then derive it from the parent, and SetBackgroundPicture may
        /// capture the parent's image. Any other value except Color.Transparent turns background
        /// capture off.
        /// </summary>
        internal Color           m_colorContainer = new Color();
        /// <summary>
        /// Init does not assign this field, so it starts false until a settings block or the
        /// Clickable setter changes it.
        /// </summary>
        internal bool            m_bClickable;

        /// <summary>
        /// Spotlight color and light direction. Init sets white and north-west, and
        /// ApplyEditorChanges falls back to white when the block's color is -1.
        /// </summary>
        internal Color           m_colorLight = new Color();
        internal LightDirections m_nLightDirection;
        internal bool            m_bSpotlightVisible;
        /// <summary>
        /// Picture and surface transparency strengths, sent as given. Only the surface value has a
        /// matching zone setting below.
        /// </summary>
        internal short           m_nPictureTranspFactor;
        /// <summary>
        /// Shape proportion factors, both started at 50 by Init and sent only when a new value
        /// differs from the stored one.
        /// </summary>
        internal short           m_nShapeHeadFactor;
        internal short           m_nShapeLineFactor;
        internal short           m_nSurfaceTransparentFactor;
        /// <summary>
        /// Explicitly started false both here and in Init. The setters skip an unchanged value, so
        /// assigning false again sends nothing.
        /// </summary>
        internal bool            m_bRectHardEdges = false;
        internal bool            m_bSwapEffectsColors = false;
        internal TranspZones     m_nSurfaceTransparentZone;

        /// <summary>
        /// Glossy overlay colors, each paired with an opacity that is sent through its own engine
        /// call. ApplyEditorChanges reads these colors with unchecked GetRGB calls, so they never
        /// become Color.Empty from a settings block.
        /// </summary>
        internal Color           m_colorVistaGlossyEffectUpper = new Color();
        internal short           m_nVistaOpacityGlossyEffectUpper;
        internal Color           m_colorVistaGlossyEffectLower = new Color();
        internal short           m_nVistaOpacityGlossyEffectLower;

        /// <summary>
        /// Three nested border colors plus the pressed variant of the inner one. Their widths are
        /// kept separately further down.
        /// </summary>
        internal Color           m_colorVistaOuterBorder = new Color();
        internal Color           m_colorVistaInnerBorder = new Color();
        internal Color           m_colorVistaInnerBorderPressed = new Color();
        internal Color           m_colorVistaMiddleBorder = new Color();

        /// <summary>
        /// Emphasis colors with opacities for the upper and lower halves, with a separate pair for
        /// the pressed state.
        /// </summary>
        internal Color           m_colorVistaGlossyEmphUpper = new Color();
        internal short           m_nVistaOpacityGlossyEmphUpper;

        internal Color           m_colorVistaGlossyEmphLower = new Color();
        internal short           m_nVistaOpacityGlossyEmphLower;

        internal Color           m_colorVistaGlossyEmphUpperPressed = new Color();
        internal short           m_nVistaOpacityGlossyEmphUpperPressed;

        internal Color           m_colorVistaGlossyEmphLowerPressed = new Color();
        internal short           m_nVistaOpacityGlossyEmphLowerPressed;

        /// <summary>
        /// Glow and checked-state colors. Among them, m_colorVistaGlossyChecked and
        /// m_colorVistaGlossyCheckedMouseOver are the values sent through the engine's
        /// SetVistaColorBackgroundChecked calls.
        /// </summary>
        internal Color           m_colorVistaGlowBack = new Color();

        internal Color           m_colorVistaGlow = new Color();
        internal Color           m_colorVistaGlowChecked = new Color();
        internal Color           m_colorVistaGlowCheckedMouseOver = new Color();
        internal Color           m_colorVistaGlossyChecked = new Color();
        internal Color           m_colorVistaGlossyCheckedMouseOver = new Color();
        /// <summary>
        /// Look selector, glossy shape, and a smoothing factor that Init starts at 0.
        /// </summary>
        internal VistaLooks      m_nVistaLook;
        internal VistaGlossyShapes m_nVistaGlossyShape;
        internal short           m_nVistaGlossySmoothFactor;

        internal Color           m_colorVistaGlowBottom = new Color();

        /// <summary>
        /// Spotlight shape and picture reflection settings. The two percentages start at 50, and
        /// reflection starts disabled.
        /// </summary>
        internal SpotlightTypes  m_nSpotlightType;
        internal bool            m_bPictureReflectivityEnabled;
        internal short           m_nPictureReflectivityPerc;
        internal short           m_nPictureReflectHeightPerc;

        /// <summary>
        /// The same six-color group for the normal, mouse-over and pressed states. Through
        /// ApplyEditorChanges only the inner and outer borders can become Color.Empty, while the
        /// north and south fill colors always get a concrete RGB.
        /// </summary>
        internal Color           m_colorOffice2007InnerBorder = new Color();
        internal Color           m_colorOffice2007OuterBorder = new Color();
        internal Color           m_colorOffice2007NorthTop = new Color();
        internal Color           m_colorOffice2007NorthBottom = new Color();
        internal Color           m_colorOffice2007SouthTop = new Color();
        internal Color           m_colorOffice2007SouthBottom = new Color();
        internal Color           m_colorOffice2007InnerBorderMouseOver = new Color();
        internal Color           m_colorOffice2007OuterBorderMouseOver = new Color();
        internal Color           m_colorOffice2007NorthTopMouseOver = new Color();
        internal Color           m_colorOffice2007NorthBottomMouseOver = new Color();
        internal Color           m_colorOffice2007SouthTopMouseOver = new Color();
        internal Color           m_colorOffice2007SouthBottomMouseOver = new Color();
        internal Color           m_colorOffice2007InnerBorderPressed = new Color();
        internal Color           m_colorOffice2007OuterBorderPressed = new Color();
        internal Color           m_colorOffice2007NorthTopPressed = new Color();
        internal Color           m_colorOffice2007NorthBottomPressed = new Color();
        internal Color           m_colorOffice2007SouthTopPressed = new Color();
        internal Color           m_colorOffice2007SouthBottomPressed = new Color();

        /// <summary>
        /// North, south and border colors for three states. Init leaves only the normal border
        /// empty, which reaches the engine as -1.
        /// </summary>
        internal Color           m_colorOffice2003North = new Color();
        internal Color           m_colorOffice2003South = new Color();
        internal Color           m_colorOffice2003Border = new Color();
        internal Color           m_colorOffice2003NorthMouseOver = new Color();
        internal Color           m_colorOffice2003SouthMouseOver = new Color();
        internal Color           m_colorOffice2003BorderMouseOver = new Color();
        internal Color           m_colorOffice2003NorthPressed = new Color();
        internal Color           m_colorOffice2003SouthPressed = new Color();
        internal Color           m_colorOffice2003BorderPressed = new Color();

        /// <summary>
        /// Border widths for the three styled looks. Init sets all six to 2, and the setters send
        /// any value without range checks.
        /// </summary>
        internal short           m_nVistaOuterBorderWidth;
        internal short           m_nVistaMiddleBorderWidth;
        internal short           m_nVistaInnerBorderWidth;
        internal short           m_nOffice2007OuterBorderWidth;
        internal short           m_nOffice2007InnerBorderWidth;
        internal short           m_nOffice2003BorderWidth;

        /// <summary>
        /// One font per text position. SetFontSettings replaces them from native font blocks, and
        /// SetButtonFont sends them to the engine as LOGFONT records once a handle exists.
        /// </summary>
        internal Font   m_fontCaption;
        internal Font   m_fontLeftTop;
        internal Font   m_fontCenterTop;
        internal Font   m_fontRightTop;
        internal Font   m_fontLeftMiddle;
        internal Font   m_fontRightMiddle;
        internal Font   m_fontLeftBottom;
        internal Font   m_fontCenterBottom;
        internal Font   m_fontRightBottom;

        internal ImageList m_dummyList;
        internal Bitmap m_dummyImage;

        /// <summary>
        /// Managed copy of the last bitmap that GetControlBitmap obtained. Each call replaces the
        /// reference.
        /// </summary>
        internal Bitmap m_bmpTempButton = null;

        /// <summary>
        /// Which animation StartAnim last armed: 0 none, 1 normal, 2 mouse-over, 3 pressed.
        /// StartAnim uses it to skip restarting the animation that is already active, and only
        /// StartAnim and Init write it.
        /// </summary>
        internal short m_nActiveAnimation;

        // Styles
        internal short m_nStyle;

        /// <summary>
        /// Direction flag passed to the engine for each normal-animation frame. The mouse-over and
        /// pressed frame steps always pass 0.
        /// </summary>
        internal bool   m_bAnimInvertPlay;
        /// <summary>
        /// Frame rate override for every animation. Init sets -1, which makes StartAnim ask the
        /// engine for each animation's own rate.
        /// </summary>
        internal int    m_nAnimFramesRate;

        internal int    m_valSoundDoneMessage;


        /// <summary>
        /// Six surface-color descriptors, one per state. Each keeps a reference to this instance
        /// and its engine element id. OnHandleCreated calls ApplyColor on each, and
        /// OnHandleDestroyed disposes them.
        /// </summary>
        internal SurfaceColor           m_colorSurfaceNormal;
        internal SurfaceColor           m_colorSurfaceMO;
        internal SurfaceColor           m_colorSurfaceInternal;
        internal SurfaceColor           m_colorSurfaceFocus;
        internal SurfaceColor           m_colorSurfaceDisabled;
        internal SurfaceColor           m_colorSurfacePressed;
        /// <summary>
        /// Nine text descriptors, one per text position, applied by ApplyTextDesc in
        /// OnHandleCreated and disposed in OnHandleDestroyed. The caption descriptor also follows
        /// the owner's Text and ForeColor.
        /// </summary>
        internal TextDescriptor         m_tdescCaption;
        internal TextDescriptor         m_tdescLT;
        internal TextDescriptor         m_tdescCT;
        internal TextDescriptor         m_tdescRT;
        internal TextDescriptor         m_tdescLM;
        internal TextDescriptor         m_tdescRM;
        internal TextDescriptor         m_tdescLB;
        internal TextDescriptor         m_tdescCB;
        internal TextDescriptor         m_tdescRB;
        /// <summary>
        /// Texture descriptor, applied with the current style value in OnHandleCreated and filled
        /// by SetTextureSettings.
        /// </summary>
        internal TextureDesc            m_texture;

        // BoxedPictures
        internal BoxedBinary            m_bbsPicture;
        /// <summary>
        /// Base64 text of engine-compressed picture data per slot. SetPictureFile fills it in the
        /// designer, and ApplyBoxedPicture decodes it when the handle is created. Assigning through
        /// the Boxed properties replaces the whole object without touching the engine.
        /// </summary>
        internal BoxedBinary            m_bbsPictureMouseOver;
        internal BoxedBinary            m_bbsPicturePressed;
        internal BoxedBinary            m_bbsPictureCustom;
        internal BoxedBinary            m_bbsPictureDisabled;
        internal BoxedBinary            m_bbsPictureTexture;

        // BoxedSounds
        internal BoxedBinary            m_bbsSoundMouseDown;
        /// <summary>
        /// Base64 text of engine-compressed sound data, produced by SetSoundFile in the designer
        /// and restored by ApplyBoxedSound.
        /// </summary>
        internal BoxedBinary            m_bbsSoundMouseUp;
        internal BoxedBinary            m_bbsSoundMouseOver;
        internal BoxedBinary            m_bbsSoundMouseOut;

        // BoxedCursor
        internal BoxedBinary            m_bbsCursor;

        // Serialize
        internal BoxedBinary            m_bbsSettings;

        internal int m_previousClick;

        internal ContentAlignment m_align;

        public CommonElements()
        {
            // IntPtr.Size is 8 only in a 64-bit process, so the wrapper must match the bitness of
            // the native engine that gets loaded.
            if (IntPtr.Size == 8)
            { ABM = new ABMx64(); }
            else
            { ABM = new ABMx86(); }

            // The version resource is read from the file of the assembly that contains this class,
            // not from the application's executable.
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(myAssembly.Location);
            m_strAbout = myFileVersionInfo.LegalCopyright;
        }


        //----------------------------------------------------------------
        internal void Init(Control owner)
        {
            // Init must run before the owner's handle is created, because OnHandleCreated reads
            // every field set here.
            m_Owner = owner;
            // Status bits start cleared, so the first render shows neither focus nor disabled
            // until the focus and enabled handlers change them.
            m_nStatus = 0;

            // No animation is marked active, so the first StartAnim call for any state can arm its
            // timer.
            m_nActiveAnimation = 0;

            m_bAnimInvertPlay = false;
            // -1 means "no override", so StartAnim uses the frame rate stored in the animation
            // itself.
            m_nAnimFramesRate = -1;

            m_align = ContentAlignment.MiddleCenter;

            // Shape, slant and surface defaults. They reach the engine through the fallback path
            // of OnHandleCreated when no boxed settings exist.
            m_nShape = Shapes.Rectangle;
            m_nSlant = Grades.Low;
            m_nSurface = Surfaces.HardPillow;

            // Picture placement defaults: centered, no offset, and the transparency key taken from
            // the picture's top-left pixel.
            m_nPicturePosition = PictPositions.CenterMiddle;
            m_nPictureXOffset = 0;
            m_nPictureYOffset = 0;
            m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
            m_bButtonCustomRaised = true;
            m_bMovePictureOnPress = true;
            m_nButtonRaiseFactor = 1;

            // Empty highlight and shadow colors make OnHandleCreated skip both engine calls,
            // leaving the engine's own colors in use.
            m_colorHighlight = Color.Empty;
            m_colorShadow = Color.Empty;
            m_colorForeDisabled = Color.DarkGray;

            // Hyperlink and tag start as empty strings rather than null, so Hyperlink always hands
            // the engine a string.
            m_strHyperlink = "";
            m_nSmoothEdges = Smooths.None;
            m_strTagEx = "";
            m_bPictureKeepRatio = true;
            m_nFocusMode = FocusModes.None;
            m_nSpecialEffect = SpecialEffects.None;

            // 90 lies inside the 10..100 range that the CaptionWordWrapPerc setter enforces.
            m_nCaptionWordWrapPerc = 90;
            m_nSpecialEffectFactor = SpecialEffectsFactors.VeryHigh;
            m_nFlatPillowFactor = Grades.VeryHigh;
            m_nShadowMode = ShadowModes.None;
            m_nOrientation = Orientations.All;
            m_bPictureVisible = true;
            m_nTextCaptionAlignment = CaptionAlign.Center;

            // Spotlight offsets and resizes start at 0, the middle of their -100..100 range.
            m_nSpotlightOffsetX = 0;
            m_nSpotlightOffsetY = 0;
            m_nSpotlightResizeWidth = 0;
            m_nSpotlightResizeHeight = 0;
            // 60 lies inside the 0..100 range that CornerFactor enforces.
            m_nCornerFactor = 60;
            m_bUseAntialiasing = true;
            // The default transparency key packs to 0x808000 (8421376) through ColorToInt.
            m_colorPictureTransp = Color.FromArgb(0, 128, 128);

            // Each position gets its own Font object rather than one shared instance, so replacing
            // one position's font leaves the others alone.
            m_fontCaption = new Font("Arial", 8);
            m_fontLeftTop = new Font("Arial", 8);
            m_fontCenterTop = new Font("Arial", 8);
            m_fontRightTop = new Font("Arial", 8);
            m_fontLeftMiddle = new Font("Arial", 8);
            m_fontRightMiddle = new Font("Arial", 8);
            m_fontLeftBottom = new Font("Arial", 8);
            m_fontCenterBottom = new Font("Arial", 8);
            m_fontRightBottom = new Font("Arial", 8);

            // An empty container color means "derive from the parent" in OnHandleCreated,
            // OnParentBackColorChanged and SetBackgroundPicture.
            m_colorContainer = Color.Empty;

            // Spotlight defaults: white light from the north-west, hidden, with no picture
            // transparency.
            m_colorLight = Color.White;
            m_nLightDirection = LightDirections.NorthWest;
            m_bSpotlightVisible = false;
            m_nPictureTranspFactor = 0;

            // Both shape factors start at 50, and the surface starts fully without transparency
            // (factor 0) across the whole button.
            m_nShapeHeadFactor = 50;
            m_nShapeLineFactor = 50;
            m_nSurfaceTransparentFactor = 0;

            m_bRectHardEdges = false;
            m_bSwapEffectsColors = false;
            m_nSurfaceTransparentZone = TranspZones.WholeButton;

            // Default glossy palette. Example: (104,124,172) packs through ColorToInt to 104 +
            // 124*256 + 172*65536 = 11304040. The opacity beside each color is sent unchanged.
            m_colorVistaGlossyEffectUpper = Color.FromArgb(104, 124, 172);
            m_nVistaOpacityGlossyEffectUpper = 217;

            m_colorVistaGlossyEffectLower = Color.FromArgb(170, 181, 208);
            m_nVistaOpacityGlossyEffectLower = 74;

            // Default border colors. Example: (117,125,149) packs to 117 + 32000 + 9764864 =
            // 9796981.
            m_colorVistaOuterBorder = Color.FromArgb(117, 125, 149);
            m_colorVistaInnerBorder = Color.FromArgb(191, 196, 206);
            m_colorVistaInnerBorderPressed = Color.FromArgb(75, 75, 75);
            m_colorVistaMiddleBorder = Color.FromArgb(3, 7, 13);

            m_colorVistaGlossyEmphUpper = Color.FromArgb(255, 255, 255);
            m_nVistaOpacityGlossyEmphUpper = 85;

            m_colorVistaGlossyEmphLower = Color.FromArgb(255, 255, 255);
            m_nVistaOpacityGlossyEmphLower = 1;

            m_colorVistaGlossyEmphUpperPressed = Color.FromArgb(0, 0, 0);
            m_nVistaOpacityGlossyEmphUpperPressed = 150;

            m_colorVistaGlossyEmphLowerPressed = Color.FromArgb(0, 0, 0);
            m_nVistaOpacityGlossyEmphLowerPressed = 100;

            m_colorVistaGlowBack = Color.FromArgb(0, 0, 0);

            // Glow defaults for the plain, checked and checked-hover states. Example: (48,115,206)
            // packs to 48 + 29440 + 13500416 = 13529904.
            m_colorVistaGlow = Color.FromArgb(48, 115, 206);
            m_colorVistaGlowChecked = Color.FromArgb(87, 198, 239);
            m_colorVistaGlowCheckedMouseOver = Color.FromArgb(112, 212, 255);
            m_colorVistaGlossyChecked = Color.FromArgb(24, 56, 158);
            m_colorVistaGlossyCheckedMouseOver = Color.FromArgb(15, 58, 191);
            // Standard look, rectangular glossy shape and no smoothing.
            m_nVistaLook = VistaLooks.LookStandard;
            m_nVistaGlossyShape = VistaGlossyShapes.GlossyShapeRect;
            m_nVistaGlossySmoothFactor = 0;

            // Spotlight shape starts radial, and reflection starts off with both percentages at
            // 50.
            m_nSpotlightType = SpotlightTypes.Radial;

            m_bPictureReflectivityEnabled = false;
            m_nPictureReflectivityPerc = 50;
            m_nPictureReflectHeightPerc = 50;

            m_colorVistaGlowBottom = Color.FromArgb(67, 83, 122);

            // Defaults for the normal, mouse-over and pressed six-color groups. Only these
            // defaults carry every border as a concrete color.
            m_colorOffice2007InnerBorder = Color.FromArgb(255, 255, 255);
            m_colorOffice2007OuterBorder = Color.FromArgb(121, 157, 182);
            m_colorOffice2007NorthTop = Color.FromArgb(220, 252, 255);
            m_colorOffice2007NorthBottom = Color.FromArgb(125, 195, 236);
            m_colorOffice2007SouthTop = Color.FromArgb(93, 174, 221);
            m_colorOffice2007SouthBottom = Color.FromArgb(177, 252, 255);
            m_colorOffice2007InnerBorderMouseOver = Color.FromArgb(255, 255, 255);
            m_colorOffice2007OuterBorderMouseOver = Color.FromArgb(191, 167, 121);
            m_colorOffice2007NorthTopMouseOver = Color.FromArgb(255, 253, 235);
            m_colorOffice2007NorthBottomMouseOver = Color.FromArgb(255, 235, 182);
            m_colorOffice2007SouthTopMouseOver = Color.FromArgb(255, 214, 56);
            m_colorOffice2007SouthBottomMouseOver = Color.FromArgb(255, 232, 167);
            m_colorOffice2007InnerBorderPressed = Color.FromArgb(241, 167, 74);
            m_colorOffice2007OuterBorderPressed = Color.FromArgb(147, 125, 90);
            m_colorOffice2007NorthTopPressed = Color.FromArgb(244, 185, 127);
            m_colorOffice2007NorthBottomPressed = Color.FromArgb(255, 175, 71);
            m_colorOffice2007SouthTopPressed = Color.FromArgb(255, 151, 8);
            m_colorOffice2007SouthBottomPressed = Color.FromArgb(255, 196, 68);

            // Example: the north color (220,235,254) packs to 220 + 60160 + 16646144 = 16706524.
            // The normal border stays Color.Empty, which is sent as -1.
            m_colorOffice2003North = Color.FromArgb(220, 235, 254);
            m_colorOffice2003South = Color.FromArgb(142, 179, 231);
            m_colorOffice2003Border = Color.Empty;
            m_colorOffice2003NorthMouseOver = Color.FromArgb(255, 213, 140);
            m_colorOffice2003SouthMouseOver = Color.FromArgb(255, 173, 85);
            // The mouse-over and pressed borders default to (0,0,128), which packs to 128 << 16 =
            // 8388608.
            m_colorOffice2003BorderMouseOver = Color.FromArgb(0, 0, 128);
            m_colorOffice2003NorthPressed = Color.FromArgb(254, 145, 78);
            m_colorOffice2003SouthPressed = Color.FromArgb(255, 211, 142);
            m_colorOffice2003BorderPressed = Color.FromArgb(0, 0, 128);

            // Every border width starts at 2.
            m_nVistaOuterBorderWidth = 2;
            m_nVistaMiddleBorderWidth = 2;
            m_nVistaInnerBorderWidth = 2;
            m_nOffice2007OuterBorderWidth = 2;
            m_nOffice2007InnerBorderWidth = 2;
            m_nOffice2003BorderWidth = 2;

            // Surface colors start as Color.Empty, which reaches the engine as -1.
            m_colorSurfaceNormal = new SurfaceColor(this, OldSurfaceColorElem.COLORELEM_BACK, Color.Empty, ColorGradientType.GradientNone, 4, ColorRenderType.RenderNormal, Color.Empty);
            // The other five states get the same empty, gradient-free settings as the normal
            // surface, each bound to its own engine element id.
            m_colorSurfaceMO = new SurfaceColor(this, OldSurfaceColorElem.COLORELEM_MOUSEOVER, Color.Empty, ColorGradientType.GradientNone, 4, ColorRenderType.RenderNormal, Color.Empty);
            m_colorSurfaceInternal = new SurfaceColor(this, OldSurfaceColorElem.COLORELEM_INTERNAL, Color.Empty, ColorGradientType.GradientNone, 4, ColorRenderType.RenderNormal, Color.Empty);
            m_colorSurfaceFocus = new SurfaceColor(this, OldSurfaceColorElem.COLORELEM_FOCUS, Color.Empty, ColorGradientType.GradientNone, 4, ColorRenderType.RenderNormal, Color.Empty);
            m_colorSurfaceDisabled = new SurfaceColor(this, OldSurfaceColorElem.COLORELEM_DISABLED, Color.Empty, ColorGradientType.GradientNone, 4, ColorRenderType.RenderNormal, Color.Empty);
            m_colorSurfacePressed = new SurfaceColor(this, OldSurfaceColorElem.COLORELEM_PRESSED, Color.Empty, ColorGradientType.GradientNone, 4, ColorRenderType.RenderNormal, Color.Empty);
            // Text descriptors start with empty text and black color. The caption text is replaced
            // later from the owner's Text by OnTextChanged.
            m_tdescCaption = new TextDescriptor(this, OldTextPosition.POS_CAPTION, "", Color.Black);
            m_tdescLT = new TextDescriptor(this, OldTextPosition.POS_LEFTTOP, "", Color.Black);
            m_tdescCT = new TextDescriptor(this, OldTextPosition.POS_CENTERTOP, "", Color.Black);
            m_tdescRT = new TextDescriptor(this, OldTextPosition.POS_RIGHTTOP, "", Color.Black);
            m_tdescLM = new TextDescriptor(this, OldTextPosition.POS_LEFTMIDDLE, "", Color.Black);
            m_tdescRM = new TextDescriptor(this, OldTextPosition.POS_RIGHTMIDDLE, "", Color.Black);
            m_tdescLB = new TextDescriptor(this, OldTextPosition.POS_LEFTBOTTOM, "", Color.Black);
            m_tdescCB = new TextDescriptor(this, OldTextPosition.POS_CENTERBOTTOM, "", Color.Black);
            m_tdescRB = new TextDescriptor(this, OldTextPosition.POS_RIGHTBOTTOM, "", Color.Black);
            // The texture descriptor holds a reference to this instance, like the surface and text
            // descriptors.
            m_texture = new TextureDesc(this);

            m_nSpecialEffect = SpecialEffects.None;

            // Paths and boxed strings start as empty strings rather than null, because later code
            // calls Equals and Substring on them without null checks and would throw on null.
            m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
            m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
            m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
            // An empty settings string makes ReloadSettingsToAbm return false, so a fresh control
            // goes through the field-by-field path of OnHandleCreated.
            m_bbsSettings = new BoxedBinary("");

            m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
            m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
            m_bbsSoundMouseOut = new BoxedBinary("");

            m_strCursor = "";
            // The cursor slot follows the same empty-string start as the picture and sound slots.
            m_bbsCursor = new BoxedBinary("");

            // The engine supplies this message value, so it is asked for here rather than
            // hard-coded.
            m_valSoundDoneMessage = ABM.GetSoundDoneMsgValue();

            m_dummyImage = null;
            m_dummyList = null;

            // Seeded with the system double-click interval in milliseconds.
            m_previousClick = SystemInformation.DoubleClickTime;
        }

        //----------------------------------------------------------------
        internal void LogMessage(String strMessage)
        {
        }

        //--------------------------------------------------
        internal int ColorToInt(Color color)
        {
            // Color.Empty maps to -1. The engine and GetRGB both read -1 as "no color /
            // automatic", and no packed RGB value can be -1.
            if (color == Color.Empty)
                return -1;

            // Packs in COLORREF order: red in the low byte, then green, then blue, and alpha is
            // dropped. Example: (0,128,128) gives 0 | 128<<8 | 128<<16 = 8421376.
            int colorint = 0x00000000;
            // Color components are bytes, so each shifted part stays in its own 8 bits and the
            // result never exceeds 0xFFFFFF (16777215). The == test above matches only Color.Empty
            // itself, so a transparent black built with FromArgb packs to 0. Color.Transparent has
            // RGB (255,255,255) and packs to 16777215, the same as white.
            colorint = colorint | (int)color.R;
            colorint = colorint | (int)((int)color.G << 8);
            colorint = colorint | (int)((int)color.B << 16);
            return colorint;
        }

        //----------------------------------------------------------------
        internal bool GetRGB(int colorRGB, ref int pred, ref int pgreen, ref int pblue)
        {
            // This is the inverse of ColorToInt. For -1 it returns false and leaves the ref
            // arguments unchanged, so callers that ignore the result keep the previous call's
            // components.
            if (colorRGB == -1)
                return false;

            // Example: 8421376 unpacks to red 0, green 128, blue 128.
            pred = colorRGB & 0x000000ff;
            // The masks keep each component in 0..255 whatever higher bits the input carries.
            // Example: 16777215 gives 255, 255 and 255.
            pgreen = (colorRGB & 0x0000ff00) >> 8;
            pblue = (colorRGB & 0x00ff0000) >> 16;
            return true;
        }

        //--------------------------------------------------
        [DllImport("kernel32.dll")]
        private static extern int MulDiv(
        int nNumber, int nNumerator, int nDenominator);

        //--------------------------------------------------
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        //----------------------------------------------------------------
        internal bool IsControlDesignerHosted(Control ctrl)
        {
            // Returns true if the control or any ancestor is sited in design mode. The recursion
            // ends at a null parent.
            if (ctrl != null)
            {
                // A control without a site can still sit inside a form being designed, so the
                // check climbs to the parent whether or not a site exists.
                if (ctrl.Site != null)
                {
                    // A sited control in design mode ends the search at once, without visiting the
                    // parents.
                    if (ctrl.Site.DesignMode)
                        return true;

                    if (IsControlDesignerHosted(ctrl.Parent) == true)
                        return true;
                    else
                        return false;
                }
                else
                {
                    if (IsControlDesignerHosted(ctrl.Parent) == true)
                        return true;
                    else
                        return false;
                }
            }
            else
                return false;
        }

        //----------------------------------------------------------------
        unsafe protected void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS pts)
        {
            // Outside the designer, the push is skipped unless m_bPuoUsare is set. The same guard
            // opens several setters below.
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return;

            // This placeholder is replaced by the matching descriptor. If no case matches, the
            // values land on a fresh descriptor that nothing references.
            TextDescriptor desc = new TextDescriptor(this);
            // The switch maps the public position to the stored descriptor. That descriptor is
            // then changed in place, so the field keeps the same object that OnHandleCreated later
            // applies.
            switch (nWhichText)
            {
                case TextPositions.Caption: desc = m_tdescCaption; break;
                case TextPositions.LeftTop: desc = m_tdescLT; break;
                case TextPositions.CenterTop: desc = m_tdescCT; break;
                case TextPositions.RightTop: desc = m_tdescRT; break;
                case TextPositions.LeftMiddle: desc = m_tdescLM; break;
                case TextPositions.RightMiddle: desc = m_tdescRM; break;
                case TextPositions.LeftBottom: desc = m_tdescLB; break;
                case TextPositions.CenterBottom: desc = m_tdescCB; break;
                case TextPositions.RightBottom: desc = m_tdescRB; break;
            }

            // These three components are shared by every color read below. A successful read
            // overwrites all three, and a failed one is turned into Color.Empty right away, so
            // stale values never reach a descriptor here.
            int red = 0, green = 0, blue = 0;
            // Every color in TEXT_SETTINGS uses -1 for "no color", and that becomes Color.Empty.
            if (GetRGB(pts.colorNormal, ref red, ref green, ref blue) == false)
            { desc.ColorNormal = Color.Empty; }
            else
            { desc.ColorNormal = Color.FromArgb(red, green, blue); }

            if (GetRGB(pts.colorMouseOver, ref red, ref green, ref blue) == false)
            { desc.ColorMouseOver = Color.Empty; }
            else
            { desc.ColorMouseOver = Color.FromArgb(red, green, blue); }


            if (GetRGB(pts.colorPressed, ref red, ref green, ref blue) == false)
            { desc.ColorPressed = Color.Empty; }
            else
            { desc.ColorPressed = Color.FromArgb(red, green, blue); }


            if (GetRGB(pts.colorSolidBack, ref red, ref green, ref blue) == false)
            { desc.ColorSolidBack = Color.Empty; }
            else
            { desc.ColorSolidBack = Color.FromArgb(red, green, blue); }

            if (GetRGB(pts.colorBorder, ref red, ref green, ref blue) == false)
            { desc.ColorBorder = Color.Empty; }
            else
            { desc.ColorBorder = Color.FromArgb(red, green, blue); }

            // Offsets, angle and transparency are copied as given. The effect and factor casts
            // accept any number, including one that matches no enum member.
            desc.OffsetX = pts.xOffset;
            desc.OffsetY = pts.yOffset;
            desc.SpecialEffect = (TextEffects)pts.iEffect;
            desc.SpecialEffectFactor = (Grades)pts.nFactor;
            desc.Angle = pts.nAngle;
            desc.TransparentFactor = pts.nTransparentFactor;
            // Native flags are ints, and any nonzero value counts as true.
            desc.Antialias = pts.bAntialias == 0 ? false : true;
            desc.SolidBack = pts.bSolidBack == 0 ? false : true;
            desc.Visible = pts.bVisible == 0 ? false : true;
            desc.Border = pts.bBorder == 0 ? false : true;
            desc.DoubleSpace = pts.bDoubleSpace == 0 ? false : true;
            desc.SolidBackShadow = pts.bSolidBackShadow == 0 ? false : true;

            if (GetRGB(pts.colorHighlight, ref red, ref green, ref blue) == false)
            { desc.ColorHighlight = Color.Empty; }
            else
            { desc.ColorHighlight = Color.FromArgb(red, green, blue); }

            if (GetRGB(pts.colorShadow, ref red, ref green, ref blue) == false)
            { desc.ColorShadow = Color.Empty; }
            else
            { desc.ColorShadow = Color.FromArgb(red, green, blue); }

            if (GetRGB(pts.colorHalo, ref red, ref green, ref blue) == false)
            { desc.ColorHalo = Color.Empty; }
            else
            { desc.ColorHalo = Color.FromArgb(red, green, blue); }

            if (GetRGB(pts.colorSolidBackShadow, ref red, ref green, ref blue) == false)
            { desc.ColorSolidBackShadow = Color.Empty; }
            else
            { desc.ColorSolidBackShadow = Color.FromArgb(red, green, blue); }

            // The text comes from a fixed native character buffer.
            desc.Text = new String(pts.wszText);
        }

        //----------------------------------------------------------------
        unsafe protected void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS pfs)
        {
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return;

            // This switch does no work; the position is used only by the second switch below.
            switch (nWhichText)
            {
                case TextPositions.Caption: break;
                case TextPositions.LeftTop: break;
                case TextPositions.CenterTop: break;
                case TextPositions.RightTop: break;
                case TextPositions.LeftMiddle: break;
                case TextPositions.RightMiddle: break;
                case TextPositions.LeftBottom: break;
                case TextPositions.CenterBottom: break;
                case TextPositions.RightBottom: break;
            }

            // Native BOOL flags are mapped onto FontStyle bits, which may combine.
            int fontstyle = 0;
            if (pfs.bBold != 0)
                fontstyle |= (int)FontStyle.Bold;
            if (pfs.bItalic != 0)
                fontstyle |= (int)FontStyle.Italic;
            if (pfs.bUnderline != 0)
                fontstyle |= (int)FontStyle.Underline;
            if (pfs.bStrikeOut != 0)
                fontstyle |= (int)FontStyle.Strikeout;

            // The face name comes from a fixed native character buffer, like the caption text in
            // SetTextSettings.
            String strFace = new String(pfs.wszFaceName);

            // A negative height is a LOGFONT-style pixel height. It is converted to points at the
            // parent's vertical DPI, rounded by MulDiv, and the sign is flipped. Example: -16 at
            // 96 DPI gives MulDiv(-16,72,96) = -12, which becomes 12 pt. This path needs
            // m_Owner.Parent.
            if (pfs.nHeight < 0)
            {
                // we need to normalize size according to dpi
                Graphics g = m_Owner.Parent.CreateGraphics();
                // DpiY is a float and is cast to int before MulDiv. At 120 DPI, -16 gives
                // MulDiv(-16,72,120) = -10 (rounded from -9.6), which becomes 10 pt.
                float grahicsDpiY = g.DpiY;
                // The Graphics object is disposed at once, since only its DPI value is needed.
                g.Dispose();
                pfs.nHeight = -MulDiv(pfs.nHeight, 72, (int)grahicsDpiY);
            }

            // Here the height is treated as points, both when it arrived positive and after
            // conversion.
            Font F = new Font(strFace, (float)pfs.nHeight, (FontStyle)fontstyle, GraphicsUnit.Point);

            // The same Font object F is stored for the one matching position. An unknown position
            // leaves every stored font unchanged.
            switch (nWhichText)
            {
                case TextPositions.Caption: m_fontCaption = F; break;
                case TextPositions.LeftTop: m_fontLeftTop = F; break;
                case TextPositions.CenterTop: m_fontCenterTop = F; break;
                case TextPositions.RightTop: m_fontRightTop = F; break;
                case TextPositions.LeftMiddle: m_fontLeftMiddle = F; break;
                case TextPositions.RightMiddle: m_fontRightMiddle = F; break;
                case TextPositions.LeftBottom: m_fontLeftBottom = F; break;
                case TextPositions.CenterBottom: m_fontCenterBottom = F; break;
                case TextPositions.RightBottom: m_fontRightBottom = F; break;
            }
        }

        //----------------------------------------------------------------
        protected void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS pcs)
        {
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return;

            // This placeholder is replaced by the matching surface color, as in SetTextSettings.
            SurfaceColor sc = new SurfaceColor(this);
            // Each element maps to one stored SurfaceColor, which is changed in place, so the
            // element id it was created with stays the same.
            switch (nElement)
            {
                case SurfaceColorElems.Back: sc = m_colorSurfaceNormal; break;
                case SurfaceColorElems.MouseOver: sc = m_colorSurfaceMO; break;
                case SurfaceColorElems.Focus: sc = m_colorSurfaceFocus; break;
                case SurfaceColorElems.Interior: sc = m_colorSurfaceInternal; break;
                case SurfaceColorElems.Disabled: sc = m_colorSurfaceDisabled; break;
                case SurfaceColorElems.Pressed: sc = m_colorSurfacePressed; break;
            }

            int red = 0, green = 0, blue = 0;
            if (GetRGB(pcs.color, ref red, ref green, ref blue) == false)
            {
                sc.BackColor = Color.Empty;
                // An empty back color also clears the owner's BackColor, so the control falls back
                // to its inherited color.
                if (nElement == SurfaceColorElems.Back)
                    m_Owner.BackColor = Color.Empty;
            }
            else
            {
                // Only the Back element touches the owner control. The other elements just store
                // their color.
                if (nElement == SurfaceColorElems.Back)
                {
                    // This branch runs only after the first GetRGB of pcs.color succeeded, so this
                    // second unpacking of the same value succeeds as well and yields the same
                    // components.
                    int red1 = 0, green1 = 0, blue1 = 0;
                    if (GetRGB(pcs.color, ref red1, ref green1, ref blue1) == true)
                    {
                        // The back color is taken only when it differs from the parent's back
                        // color, or when there is no parent. A color equal to the parent's leaves
                        // both the surface and the owner unchanged.
                        if (m_Owner.Parent == null || pcs.color != ColorToInt(m_Owner.Parent.BackColor))
                        {
                            // Example: with a parent back color of (240,240,240), a block color of
                            // 240 + 61440 + 15728640 = 15790320 equals ColorToInt of that parent
                            // and is ignored, while 15790321 is applied.
                            sc.BackColor = Color.FromArgb(red1, green1, blue1);
                            m_Owner.BackColor = Color.FromArgb(red1, green1, blue1);
                        }
                    }
                    else
                    {
                        sc.BackColor = Color.Empty;
                    }
                }
                else
                {
                    sc.BackColor = Color.FromArgb(red, green, blue);
                }
            }

            // The gradient and render type are applied whether or not the main color was set.
            sc.GradientType = (ColorGradientType)pcs.nGradientType;
            // The gradient factor is copied as given. The two casts accept any numeric value.
            sc.GradientFactor = pcs.nGradientFactor;
            sc.Render3DType = (ColorRenderType)pcs.nRender3D;

            // The second color is always overwritten, either with its RGB or with Color.Empty for
            // -1.
            if (GetRGB(pcs.color2, ref red, ref green, ref blue) == false)
            { sc.BackColor2 = Color.Empty; }
            else
            { sc.BackColor2 = Color.FromArgb(red, green, blue); }
        }

        //----------------------------------------------------------------
        unsafe protected void SetTextureSettings(TEXTURE_SETTINGS pts)
        {
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return;

            // The stored descriptor is edited in place, so later calls to ApplyTexture see these
            // values.
            TextureDesc td = m_texture;

            td.Mode = (TextureModes)pts.nMode;
            int red = 0, green = 0, blue = 0;
            if (GetRGB(pts.colorToMix, ref red, ref green, ref blue) == false)
            { td.ColorToMix = Color.Empty; }
            else
            { td.ColorToMix = Color.FromArgb(red, green, blue); }

            // Mix percentage and light intensity are copied without range checks.
            td.PercentageColorMix = pts.nPercentageColorMix;
            td.LightIntensity = pts.nLightIntensity;

            // The texture path comes from a fixed native character buffer.
            td.Filepath = new String(pts.wszTextureFile);
        }

        //----------------------------------------------------------------
        unsafe internal void ApplyEditorChanges(CONTROL_SETTINGS pSettings)
        {
            // These components are reused by every color read in this method, so each unchecked
            // GetRGB further down depends on the last call that did succeed.
            int red = 0, green = 0, blue = 0;
            // Reading Handle creates the window if it does not yet exist. Only a zero handle skips
            // the copy.
            if (m_Owner.Handle.ToInt32() == 0)
                return;

            // Only the caption descriptor's text changes here. The owner's Text property is not
            // updated.
            m_tdescCaption.Text = new String(pSettings.wszCaptionText);

            // Enum fields are cast from the block's integers without range checks, here and in the
            // rest of the method.
            m_nShape = (Shapes)pSettings.nShape;
            m_nSlant = (Grades)pSettings.nSlant;
            m_nSurface = (Surfaces)pSettings.nSurface;

            // Unlike the plain field copies, these helper calls, and the color, text and texture
            // calls at the end, return early at run time unless m_bPuoUsare is set. Negative font
            // heights are converted at the parent's DPI, so the owner needs a parent in that case.
            SetFontSettings(TextPositions.Caption, pSettings.fontCaption);
            SetFontSettings(TextPositions.LeftTop, pSettings.fontLT);
            SetFontSettings(TextPositions.CenterTop, pSettings.fontCT);
            SetFontSettings(TextPositions.RightTop, pSettings.fontRT);
            SetFontSettings(TextPositions.LeftMiddle, pSettings.fontLM);
            SetFontSettings(TextPositions.RightMiddle, pSettings.fontRM);
            SetFontSettings(TextPositions.LeftBottom, pSettings.fontLB);
            SetFontSettings(TextPositions.CenterBottom, pSettings.fontCB);
            SetFontSettings(TextPositions.RightBottom, pSettings.fontRB);

            // Picture placement comes straight from the block. Nothing is sent to the engine here;
            // OnHandleCreated or the engine itself is responsible for that.
            m_nPicturePosition = (PictPositions)pSettings.nPicturePosition;
            m_nPictureXOffset = pSettings.nPictureXOffset;
            m_nPictureYOffset = pSettings.nPictureYOffset;
            m_nPictureTranspMode = (TranspModes)pSettings.nPictureTranspMode;
            m_bButtonCustomRaised = (pSettings.bButtonCustomRaised == 0 ? false : true);

            // For these colors, -1 means Color.Empty. In the unconditional GetRGB pairs further
            // down, -1 leaves the components from the previous call.
            if (GetRGB(pSettings.colorHighlight, ref red, ref green, ref blue) == false)
            { m_colorHighlight = Color.Empty; }
            else
            { m_colorHighlight = Color.FromArgb(red, green, blue); }

            if (GetRGB(pSettings.colorShadow, ref red, ref green, ref blue) == false)
            { m_colorShadow = Color.Empty; }
            else
            { m_colorShadow = Color.FromArgb(red, green, blue); }

            // The raise factor is copied without the style 4 check that the ButtonRaiseFactor
            // setter applies.
            m_bMovePictureOnPress = (pSettings.bMovePictureOnPress == 0 ? false : true);
            m_nButtonRaiseFactor = pSettings.nButtonRaiseFactor;

            // The hyperlink is read from a fixed native character buffer.
            m_strHyperlink = new String(pSettings.wszHyperlink);
            m_nSmoothEdges = (Smooths)pSettings.nSmoothEdges;
            m_bPictureKeepRatio = (pSettings.bPictureKeepRatio == 0 ? false : true);
            m_nFocusMode = (FocusModes)pSettings.nFocusMode;
            m_nSpecialEffect = (SpecialEffects)pSettings.nSpecialEffect;

            // Copied without the 10..100 clamp of the CaptionWordWrapPerc setter.
            m_nCaptionWordWrapPerc = pSettings.nCaptionWordWrapPerc;
            m_nSpecialEffectFactor = (SpecialEffectsFactors)pSettings.nSpecialEffectFactor;

            // An unset fore color falls back to black, and an unset disabled fore color to dark
            // gray, matching the Init defaults.
            if (GetRGB(pSettings.colorFore, ref red, ref green, ref blue) == false)
            { m_Owner.ForeColor = Color.Black; }
            else
            { m_Owner.ForeColor = Color.FromArgb(red, green, blue); }

            // Example: -1 gives DarkGray, and 255 gives (255,0,0).
            if (GetRGB(pSettings.colorForeDisabled, ref red, ref green, ref blue) == false)
            { m_colorForeDisabled = Color.DarkGray; }
            else
            { m_colorForeDisabled = Color.FromArgb(red, green, blue); }

            // Flat-pillow strength, shadow mode, orientation, picture visibility and caption
            // alignment come straight from the block.
            m_nFlatPillowFactor = (Grades)pSettings.nFlatPillowFactor;
            m_nShadowMode = (ShadowModes)pSettings.nShadowMode;
            m_nOrientation = (Orientations)pSettings.nOrientation;
            m_bPictureVisible = (pSettings.bPictureVisible == 0 ? false : true);
            m_nTextCaptionAlignment = (CaptionAlign)pSettings.nTextCaptionAlignment;
            // Spotlight values are copied without the -100..100 clamp that their setters apply.
            m_nSpotlightOffsetX = pSettings.nSpotlightOffsetX;
            m_nSpotlightOffsetY = pSettings.nSpotlightOffsetY;
            m_nSpotlightResizeWidth = pSettings.nSpotlightResizeWidth;
            m_nSpotlightResizeHeight = pSettings.nSpotlightResizeHeight;
            // nRoundness feeds the corner factor directly, bypassing the 0..100 clamp of
            // CornerFactor.
            m_nCornerFactor = pSettings.nRoundness;
            m_bUseAntialiasing = (pSettings.bUseAntialias == 0 ? false : true);
            m_bClickable = (pSettings.bClickable == 0 ? false : true);

            // An unset spotlight color falls back to white, as in Init.
            if (GetRGB(pSettings.colorLight, ref red, ref green, ref blue) == false)
            { m_colorLight = Color.White; }
            else
            { m_colorLight = Color.FromArgb(red, green, blue); }

            m_nLightDirection = (LightDirections)pSettings.nLightDirection;
            m_bSpotlightVisible = (pSettings.bSpotlightVisible == 0 ? false : true);
            // Transparency factors and shape factors are copied as given, and the two flags use
            // the nonzero-means-true rule.
            m_nPictureTranspFactor = pSettings.nPictureTranspFactor;
            m_nSurfaceTransparentFactor = pSettings.nSurfaceTransparentFactor;
            m_nShapeHeadFactor = pSettings.nShapeHeadFactor;
            m_nShapeLineFactor = pSettings.nShapeLineFactor;
            m_bRectHardEdges = (pSettings.bRectHardEdges == 0 ? false : true);
            m_bSwapEffectsColors = (pSettings.bSwapEffectsColors == 0 ? false : true);
            m_nSurfaceTransparentZone = (TranspZones)pSettings.nSurfaceTransparentZone;

            // Example: if colorLight was 16777215 and colorVistaGlossyEffectUpper is -1, the
            // GetRGB call returns false, keeps 255, 255 and 255, and the upper glossy color
            // becomes white.
            GetRGB(pSettings.colorVistaGlossyEffectUpper, ref red, ref green, ref blue);
            m_colorVistaGlossyEffectUpper = Color.FromArgb(red, green, blue);
            m_nVistaOpacityGlossyEffectUpper = pSettings.nVistaOpacityGlossyEffectUpper;
            GetRGB(pSettings.colorVistaGlossyEffectLower, ref red, ref green, ref blue);
            m_colorVistaGlossyEffectLower = Color.FromArgb(red, green, blue);
            m_nVistaOpacityGlossyEffectLower = pSettings.nVistaOpacityGlossyEffectLower;

            // The border and emphasis colors in this run follow the same unchecked pattern, so
            // each takes either its own RGB or the components left by the previous read.
            GetRGB(pSettings.colorVistaColorOuterBorder, ref red, ref green, ref blue);
            m_colorVistaOuterBorder = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaInnerBorder, ref red, ref green, ref blue);
            m_colorVistaInnerBorder = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaInnerBorderPressed, ref red, ref green, ref blue);
            m_colorVistaInnerBorderPressed = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaMiddleBorder, ref red, ref green, ref blue);
            m_colorVistaMiddleBorder = Color.FromArgb(red, green, blue);

            GetRGB(pSettings.colorVistaGlossyEmphUpper, ref red, ref green, ref blue);
            m_colorVistaGlossyEmphUpper = Color.FromArgb(red, green, blue);
            m_nVistaOpacityGlossyEmphUpper = pSettings.nVistaOpacityGlossyEmphUpper;

            GetRGB(pSettings.colorVistaGlossyEmphLower, ref red, ref green, ref blue);
            m_colorVistaGlossyEmphLower = Color.FromArgb(red, green, blue);
            m_nVistaOpacityGlossyEmphLower = pSettings.nVistaOpacityGlossyEmphLower;

            GetRGB(pSettings.colorVistaGlossyEmphUpperPressed, ref red, ref green, ref blue);
            m_colorVistaGlossyEmphUpperPressed = Color.FromArgb(red, green, blue);
            m_nVistaOpacityGlossyEmphUpperPressed = pSettings.nVistaOpacityGlossyEmphUpperPressed;

            GetRGB(pSettings.colorVistaColorGlossyEmphLowerPressed, ref red, ref green, ref blue);
            m_colorVistaGlossyEmphLowerPressed = Color.FromArgb(red, green, blue);
            m_nVistaOpacityGlossyEmphLowerPressed = pSettings.nVistaOpacityGlossyEmphLowerPressed;

            GetRGB(pSettings.colorVistaGlowBack, ref red, ref green, ref blue);
            m_colorVistaGlowBack = Color.FromArgb(red, green, blue);

            GetRGB(pSettings.colorVistaGlow, ref red, ref green, ref blue);
            m_colorVistaGlow = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaGlowChecked, ref red, ref green, ref blue);
            m_colorVistaGlowChecked = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaGlowCheckedMouseOver, ref red, ref green, ref blue);
            m_colorVistaGlowCheckedMouseOver = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaGlossyChecked, ref red, ref green, ref blue);
            m_colorVistaGlossyChecked = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorVistaGlossyCheckedMouseOver, ref red, ref green, ref blue);
            m_colorVistaGlossyCheckedMouseOver = Color.FromArgb(red, green, blue);
            // The look, glossy shape and smoothing factor are copied without range checks.
            m_nVistaLook = (VistaLooks)pSettings.nVistaLook;
            m_nVistaGlossyShape = (VistaGlossyShapes)pSettings.nVistaGlossyShape;
            m_nVistaGlossySmoothFactor = pSettings.nVistaGlossySmoothFactor;

            m_nSpotlightType = (SpotlightTypes)pSettings.nSpotlightType;

            // The reflection flag and both percentages are taken as given.
            m_bPictureReflectivityEnabled = (pSettings.bPictureReflectivityEnabled == 0 ? false : true);
            m_nPictureReflectivityPerc = pSettings.nPictureReflectivityPerc;
            m_nPictureReflectHeightPerc = pSettings.nPictureReflectHeightPerc;

            GetRGB(pSettings.colorVistaGlowBottom, ref red, ref green, ref blue);
            m_colorVistaGlowBottom = Color.FromArgb(red, green, blue);

            // The inner and outer border colors keep the -1 to Color.Empty rule, while the north
            // and south fill colors below take whatever components are current.
            if (GetRGB(pSettings.colorOffice2007InnerBorder, ref red, ref green, ref blue) == true)
            { m_colorOffice2007InnerBorder = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2007InnerBorder = Color.Empty; }

            if (GetRGB(pSettings.colorOffice2007OuterBorder, ref red, ref green, ref blue) == true)
            { m_colorOffice2007OuterBorder = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2007OuterBorder = Color.Empty; }

            // Fill colors for the normal state are read unchecked, as in the glossy runs above.
            GetRGB(pSettings.colorOffice2007NorthTop, ref red, ref green, ref blue);
            m_colorOffice2007NorthTop = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007NorthBottom, ref red, ref green, ref blue);
            m_colorOffice2007NorthBottom = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007SouthTop, ref red, ref green, ref blue);
            m_colorOffice2007SouthTop = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007SouthBottom, ref red, ref green, ref blue);
            m_colorOffice2007SouthBottom = Color.FromArgb(red, green, blue);

            if (GetRGB(pSettings.colorOffice2007InnerBorderMouseOver, ref red, ref green, ref blue) == true)
            { m_colorOffice2007InnerBorderMouseOver = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2007InnerBorderMouseOver = Color.Empty;}

            if (GetRGB(pSettings.colorOffice2007OuterBorderMouseOver, ref red, ref green, ref blue) == true)
            { m_colorOffice2007OuterBorderMouseOver = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2007OuterBorderMouseOver = Color.Empty; }

            GetRGB(pSettings.colorOffice2007NorthTopMouseOver, ref red, ref green, ref blue);
            m_colorOffice2007NorthTopMouseOver = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007NorthBottomMouseOver, ref red, ref green, ref blue);
            m_colorOffice2007NorthBottomMouseOver = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007SouthTopMouseOver, ref red, ref green, ref blue);
            m_colorOffice2007SouthTopMouseOver = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007SouthBottomMouseOver, ref red, ref green, ref blue);
            m_colorOffice2007SouthBottomMouseOver = Color.FromArgb(red, green, blue);

            if (GetRGB(pSettings.colorOffice2007InnerBorderPressed, ref red, ref green, ref blue) == true)
            { m_colorOffice2007InnerBorderPressed = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2007InnerBorderPressed = Color.Empty; }

            if (GetRGB(pSettings.colorOffice2007OuterBorderPressed, ref red, ref green, ref blue) == true)
            { m_colorOffice2007OuterBorderPressed = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2007OuterBorderPressed = Color.Empty; }

            GetRGB(pSettings.colorOffice2007NorthTopPressed, ref red, ref green, ref blue);
            m_colorOffice2007NorthTopPressed = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007NorthBottomPressed, ref red, ref green, ref blue);
            m_colorOffice2007NorthBottomPressed = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007SouthTopPressed, ref red, ref green, ref blue);
            m_colorOffice2007SouthTopPressed = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2007SouthBottomPressed, ref red, ref green, ref blue);
            m_colorOffice2007SouthBottomPressed = Color.FromArgb(red, green, blue);

            // Only the border colors in this group are checked, and the north and south colors are
            // read unchecked.
            GetRGB(pSettings.colorOffice2003North, ref red, ref green, ref blue);
            m_colorOffice2003North = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2003South, ref red, ref green, ref blue);
            m_colorOffice2003South = Color.FromArgb(red, green, blue);

            if (GetRGB(pSettings.colorOffice2003Border, ref red, ref green, ref blue) == true)
            { m_colorOffice2003Border = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2003Border = Color.Empty; }

            GetRGB(pSettings.colorOffice2003NorthMouseOver, ref red, ref green, ref blue);
            m_colorOffice2003NorthMouseOver = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2003SouthMouseOver, ref red, ref green, ref blue);
            m_colorOffice2003SouthMouseOver = Color.FromArgb(red, green, blue);

            if (GetRGB(pSettings.colorOffice2003BorderMouseOver, ref red, ref green, ref blue) == true)
            { m_colorOffice2003BorderMouseOver = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2003BorderMouseOver = Color.Empty; }

            GetRGB(pSettings.colorOffice2003NorthPressed, ref red, ref green, ref blue);
            m_colorOffice2003NorthPressed = Color.FromArgb(red, green, blue);
            GetRGB(pSettings.colorOffice2003SouthPressed, ref red, ref green, ref blue);
            m_colorOffice2003SouthPressed = Color.FromArgb(red, green, blue);

            if (GetRGB(pSettings.colorOffice2003BorderPressed, ref red, ref green, ref blue) == true)
            { m_colorOffice2003BorderPressed = Color.FromArgb(red, green, blue); }
            else
            { m_colorOffice2003BorderPressed = Color.Empty; }

            // Border widths are copied without range checks for all three looks.
            m_nVistaOuterBorderWidth = pSettings.nVistaOuterBorderWidth;
            m_nVistaMiddleBorderWidth = pSettings.nVistaMiddleBorderWidth;
            m_nVistaInnerBorderWidth = pSettings.nVistaInnerBorderWidth;

            m_nOffice2007OuterBorderWidth = pSettings.nOffice2007OuterBorderWidth;
            m_nOffice2007InnerBorderWidth = pSettings.nOffice2007InnerBorderWidth;

            m_nOffice2003BorderWidth = pSettings.nOffice2003BorderWidth;

            // File paths and the control size are taken only from an extended template block.
            // Otherwise the current pictures, sounds, cursor and size are kept.
            if (pSettings.bLastTplExtended != 0)
            {
                // These sound and cursor paths are stored only. No file is loaded, and the boxed
                // strings keep their previous content.
                m_strSoundMouseDown = new String(pSettings.wszSoundMouseDown);
                m_strSoundMouseUp = new String(pSettings.wszSoundMouseUp);
                m_strCursor = new String(pSettings.wszCursor);

                m_strSoundMouseOver = new String(pSettings.wszSoundMouseOver);
                m_strSoundMouseOut = new String(pSettings.wszSoundMouseOut);


                // Picture paths are stored only, so the engine does not see the new files until
                // something loads them.
                m_strPicture = new String(pSettings.wszPicture);
                m_strPicturePressed = new String(pSettings.wszPicturePressed);
                m_strPictureMouseOver = new String(pSettings.wszPictureMouseOver);
                m_strPictureCustom = new String(pSettings.wszPictureCustom);
                m_strPictureDisabled = new String(pSettings.wszPictureDisabled);


                // The block's cx and cy become the owner's size in pixels.
                Size size = new Size(pSettings.cx, pSettings.cy);
                // Setting Size raises OnSizeChanged, which forwards the new size to the engine.
                m_Owner.Size = size;
            }

            // Surface colors go after the scalar fields. For Back this may also set the owner's
            // BackColor, which raises OnBackColorChanged.
            SetColorSettings(SurfaceColorElems.Back, pSettings.surfaceColorNormal);
            // The remaining surface states only update their descriptors. None of them touches the
            // owner control.
            SetColorSettings(SurfaceColorElems.MouseOver, pSettings.surfaceColorMO);
            SetColorSettings(SurfaceColorElems.Pressed, pSettings.surfaceColorPressed);
            SetColorSettings(SurfaceColorElems.Focus, pSettings.surfaceColorFocus);
            SetColorSettings(SurfaceColorElems.Interior, pSettings.surfaceColorInternal);
            SetColorSettings(SurfaceColorElems.Disabled, pSettings.surfaceColorDisabled);

            // Text settings follow the colors and fonts, and each writes the descriptor that
            // ApplyTextDesc later sends to the engine.
            SetTextSettings(TextPositions.Caption, pSettings.textCaption);
            SetTextSettings(TextPositions.LeftTop, pSettings.textLT);
            SetTextSettings(TextPositions.CenterTop, pSettings.textCT);
            SetTextSettings(TextPositions.RightTop, pSettings.textRT);
            SetTextSettings(TextPositions.LeftMiddle, pSettings.textLM);
            SetTextSettings(TextPositions.RightMiddle, pSettings.textRM);
            SetTextSettings(TextPositions.LeftBottom, pSettings.textLB);
            SetTextSettings(TextPositions.CenterBottom, pSettings.textCB);
            SetTextSettings(TextPositions.RightBottom, pSettings.textRB);

            // The texture block is applied last, and it goes through the same design-mode and
            // m_bPuoUsare guard as the other helpers.
            SetTextureSettings(pSettings.texture);
        }


        //----------------------------------------------------------------
        // Start the animation of the given picture m_Owner.Handle, if exists
        internal void StartAnim(OldPictures nWhichAnim)
        {
            // Outside the designer, StartAnim does nothing unless m_bPuoUsare is set, so no
            // animation timer is ever armed in that case.
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return;

            // A disabled control never starts an animation.
            if (m_Owner.Enabled == false)
                return;

            // Reading Handle creates the window if it does not exist yet.
            IntPtr hwndButton = m_Owner.Handle;

            // If nWhichAnim matches no case, the switch changes nothing. The code below then still
            // resets that animation and, with two or more frames, arms timer 10 without stopping
            // timers 11 and 12.
            int nTimerId = 10;
            switch (nWhichAnim)
            {
                case OldPictures.PICTURE_NORMAL:
                    // Three things end the call early: the state has no animation, the same state
                    // is already active (1, 2 or 3), or the value matches no case.
                    if (ABM.AnimExists(hwndButton, (short)OldButtonAnimations.ANIMATION_NORMAL) == false)
                        return;
                    if (m_nActiveAnimation == 1)
                        return;
                    // Entering a state first kills the timers of the other two states, so a state
                    // change never leaves the old state's timer running.
                    ABM.KillTimer(hwndButton, 11);
                    ABM.KillTimer(hwndButton, 12);
                    // The active marker is set before the frame count check, so a one-frame
                    // animation also counts as active and a second call for the same state returns
                    // early.
                    m_nActiveAnimation = 1;
                    nTimerId = 10;
                    break;

                case OldPictures.PICTURE_MOUSEOVER:
                    if (ABM.AnimExists(hwndButton, (short)OldButtonAnimations.ANIMATION_MOUSEOVER) == false)
                        return;
                    if (m_nActiveAnimation == 2)
                        return;
                    ABM.KillTimer(hwndButton, 10);
                    ABM.KillTimer(hwndButton, 12);
                    m_nActiveAnimation = 2;
                    nTimerId = 11;
                    break;

                case OldPictures.PICTURE_PRESSED:
                    if (ABM.AnimExists(hwndButton, (short)OldButtonAnimations.ANIMATION_PRESSED) == false)
                        return;
                    if (m_nActiveAnimation == 3)
                        return;
                    ABM.KillTimer(hwndButton, 10);
                    ABM.KillTimer(hwndButton, 11);
                    m_nActiveAnimation = 3;
                    nTimerId = 12;
                    break;
            }

            // The animation restarts from its first frame. A timer is armed only when there are at
            // least two frames, since a single frame is a still image.
            ABM.AnimResetFrames(hwndButton, (short)nWhichAnim);
            // Example: an animation of 12 frames with a stored rate of 80 and m_nAnimFramesRate at
            // -1 arms the timer with 80. The same animation with m_nAnimFramesRate at 50 uses 50.
            if (ABM.AnimGetFramesCount(hwndButton, (short)nWhichAnim) > 1)
            {
                int nFrameRate;
                // -1 means "use the rate stored in the animation". Any other value overrides it
                // for every state.
                if (m_nAnimFramesRate == -1)
                    nFrameRate = ABM.AnimGetFrameRate(hwndButton, (short)nWhichAnim);
                else
                    nFrameRate = m_nAnimFramesRate;

                // WndProc routes WM_TIMER with ids 10, 11 and 12 to the matching OnTimer handler.
                ABM.SetTimer(hwndButton, nTimerId, nFrameRate);
            }
        }

        //----------------------------------------------------------------
        // Set the picture file and start the animation, if exists
        unsafe protected void SetPictureFile(OldPictures nWhichPicture, String str)
        {
            // The slot's path field is written first, with or without a handle. OnHandleCreated
            // and ApplyBoxedPicture can therefore use it later as the name of the boxed data.
            String strFile = "";
            switch (nWhichPicture)
            {
                case OldPictures.PICTURE_NORMAL:
                    m_strPicture = str;
                    strFile = m_strPicture;
                    String strPref = m_bbsPicture.m_strBoxed;
                    break;
                case OldPictures.PICTURE_MOUSEOVER:
                    m_strPictureMouseOver = str;
                    strFile = m_strPictureMouseOver;
                    String strPref2 = m_bbsPictureMouseOver.m_strBoxed;
                    break;
                case OldPictures.PICTURE_PRESSED:
                    m_strPicturePressed = str;
                    strFile = m_strPicturePressed;
                    String strPref3 = m_bbsPicturePressed.m_strBoxed;
                    break;
                case OldPictures.PICTURE_CUSTOM:
                    m_strPictureCustom = str;
                    strFile = m_strPictureCustom;
                    String strPref4 = m_bbsPictureCustom.m_strBoxed;
                    break;
                case OldPictures.PICTURE_TEXTURE:
                    m_strPictureTexture = str;
                    strFile = m_strPictureTexture;
                    String strPref5 = m_bbsPictureTexture.m_strBoxed;
                    break;
                case OldPictures.PICTURE_DISABLED:
                    m_strPictureDisabled = str;
                    strFile = m_strPictureDisabled;
                    String strPref6 = m_bbsPictureDisabled.m_strBoxed;
                    break;
            }

            // Without a handle nothing else happens: the engine is not told, no compression runs,
            // and the boxed string keeps its old value.
            if (m_Owner.IsHandleCreated == false)
                return;

            IntPtr hwndButton = m_Owner.Handle;
            
            // nRes stays 0 for a slot value that no case handles, and the next step treats that
            // the same as a rejected file.
            short nRes = 0;
            switch (nWhichPicture)
            {
                case OldPictures.PICTURE_NORMAL:
                    // Only the normal picture starts its animation at once. The mouse-over and
                    // pressed animations start from StartAnim when that state is entered.
                    nRes = ABM.SetPicture(hwndButton, strFile);
                    StartAnim(OldPictures.PICTURE_NORMAL);
                    break;
                case OldPictures.PICTURE_MOUSEOVER:
                    nRes = ABM.SetPictureMouseOver(hwndButton, strFile);
                    break;
                case OldPictures.PICTURE_PRESSED:
                    nRes = ABM.SetPicturePressed(hwndButton, strFile);
                    break;
                case OldPictures.PICTURE_CUSTOM:
                    nRes = ABM.SetPictureCustom(hwndButton, strFile);
                    break;
                case OldPictures.PICTURE_TEXTURE:
                    nRes = ABM.SetTexture(hwndButton, strFile);
                    break;
                case OldPictures.PICTURE_DISABLED:
                    nRes = ABM.SetPictureDisabled(hwndButton, strFile);
                    break;
            }
            strFile.Equals("");
            // A zero result means the engine rejected the file. The path is then treated as empty,
            // so nothing is compressed for it.
            if (nRes == 0)
                strFile = "";

            String strCatFile = "";
            // The check needs more than 7 characters, because Substring(0,7) on a shorter path
            // would throw.
            if (strFile.Length > 7)
                strCatFile = strFile.Substring(0, 7);


            // Compression runs only in the designer, and only for real files. Names starting with
            // INT_CB_ or INT_RB_ are left out.
            if (IsControlDesignerHosted(m_Owner) == true &&
                strFile.Equals("") == false && strCatFile.Equals("INT_CB_") == false && strCatFile.Equals("INT_RB_") == false)
            {
                // The engine compresses the file into its own buffer, and FreeCompressedFile
                // releases that buffer after the copy.
                BOXEDFILE_DESC bxf = new BOXEDFILE_DESC();
                ABM.AllocCompressedFile(strFile, ref bxf);

                // Exactly nFileSize bytes are read from pBuffer, so both fields must be filled by
                // the engine call above. An engine-reported size of 0 yields an empty array and an
                // empty Base64 string.
                byte[] array = new byte[bxf.nFileSize];
                for (int i = 0; i < bxf.nFileSize; i++)
                    array[i] = bxf.pBuffer[i];

                // The Base64 text replaces the slot's boxed string, and ApplyBoxedPicture reverses
                // it on the next handle creation. A rejected file leaves the previous boxed string
                // in place.
                String strNambase64 = Convert.ToBase64String(array, 0, array.Length);
                switch (nWhichPicture)
                {
                    case OldPictures.PICTURE_NORMAL: m_bbsPicture.m_strBoxed = strNambase64; break;
                    case OldPictures.PICTURE_MOUSEOVER: m_bbsPictureMouseOver.m_strBoxed = strNambase64; break;
                    case OldPictures.PICTURE_PRESSED: m_bbsPicturePressed.m_strBoxed = strNambase64; break;
                    case OldPictures.PICTURE_CUSTOM: m_bbsPictureCustom.m_strBoxed = strNambase64; break;
                    case OldPictures.PICTURE_TEXTURE: m_bbsPictureTexture.m_strBoxed = strNambase64; break;
                    case OldPictures.PICTURE_DISABLED: m_bbsPictureDisabled.m_strBoxed = strNambase64; break;
                }
                ABM.FreeCompressedFile();
            }
            
            m_Owner.BackgroundImage = (Image)new Bitmap(1, 1);
            
            // Invalidate without arguments repaints only the owner, not its child controls.
            m_Owner.Invalidate();
        }

        //----------------------------------------------------------------
        unsafe internal Boolean ShouldSerializeBoxedSettings()
        {
            // Without a handle there is no engine state to snapshot, and the earlier boxed string
            // is kept.
            if (m_Owner.IsHandleCreated == false)
                return true;

            // PrepareControlSettings fills the descriptor with the address and size of the
            // engine's serialized settings for this handle.
            BOXEDFILE_DESC pBf = new BOXEDFILE_DESC();
            ABM.PrepareControlSettings(m_Owner.Handle, ref pBf);

            byte[] array = new byte[pBf.nFileSize];
            // The native buffer is copied out byte by byte before FreeControlSettings releases it.
            for (int i = 0; i < pBf.nFileSize; i++)
                array[i] = pBf.pBuffer[i];

            // The Base64 form becomes the new settings string, which ReloadSettingsToAbm decodes
            // on the next handle creation.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(array, 0, array.Length);
            
            ABM.FreeControlSettings(m_Owner.Handle);
            // The method returns true on both paths, so a caller cannot tell from the result
            // whether a fresh snapshot was taken.
            return true;
        }

        //----------------------------------------------------------------
        unsafe internal Boolean ReloadSettingsToAbm()
        {
            // An empty boxed string returns false. OnHandleCreated then pushes every field one by
            // one instead.
            if (m_bbsSettings.m_strBoxed.Equals(""))
                return false;

            // The decoded array replaces the one allocated here, and its length is the decoded
            // byte count. Example: an 8-character Base64 string decodes to 6 bytes.
            byte[] array = new byte[m_bbsSettings.m_strBoxed.Length];
            array = Convert.FromBase64String(m_bbsSettings.m_strBoxed);

            BOXEDFILE_DESC BoxedSettings = new BOXEDFILE_DESC();
            // fixed pins the array, so the pointer stays valid while the engine reads from it.
            // Every use of the pointer stays inside this block.
            fixed (byte* p = array)
            {
                BoxedSettings.pBuffer = p;
                BoxedSettings.nFileSize = array.Length;

                // The order is fixed: allocate the settings in the engine, copy them into a
                // CONTROL_SETTINGS block, apply that block, then free it.
                ABM.AllocControlBoxedSettings(m_Owner.Handle, BoxedSettings);
                CONTROL_SETTINGS cs = new CONTROL_SETTINGS();
                // The engine fills cs from the settings it just received, and ApplyEditorChanges
                // copies cs into this instance's fields and the owner.
                ABM.CopyControlBoxedSettings(m_Owner.Handle, ref cs);
                ApplyEditorChanges(cs);
                ABM.FreeControlBoxedSettings(m_Owner.Handle);
            }
            // True means only that a blob existed and was processed. The engine calls above report
            // nothing back here.
            return true;
        }

        //----------------------------------------------------------------
        internal Boolean BoxedSettingsApply(BoxedBinary bbsSettings)
        {
            // The new settings are kept even without a handle. OnHandleCreated reloads them once
            // the window exists.
            m_bbsSettings = bbsSettings;

            if (m_Owner.IsHandleCreated == false)
                return true;

            // False is also the result when ReloadSettingsToAbm finds an empty string.
            Boolean bRet = false;
            // Exceptions are logged and reported as false, so a bad settings string never escapes
            // to the caller.
            try
            { bRet = ReloadSettingsToAbm(); }
            catch (System.Exception excpt)
            {
                System.Console.WriteLine("Exception: " + excpt.Message);
                return bRet;
            }

            return bRet;
        }

        //----------------------------------------------------------------
        internal void BoxedSettingsGenerate()
        {
            // Refreshes m_bbsSettings from the engine's current state, and the true result is
            // discarded.
            ShouldSerializeBoxedSettings();
        }

        //----------------------------------------------------------------
        unsafe protected void ApplyBoxedPicture(OldPictures nWhichPicture, String str)
        {
            // An empty boxed string means no picture was stored for this slot.
            if (str.Equals(""))
                return;

            String pref = ""; 	// pref - picture reference - texture, pict_1...
            switch (nWhichPicture)
            {
                case OldPictures.PICTURE_NORMAL: pref = m_strPicture; break;
                case OldPictures.PICTURE_MOUSEOVER: pref = m_strPictureMouseOver; break;
                case OldPictures.PICTURE_PRESSED: pref = m_strPicturePressed; break;
                case OldPictures.PICTURE_CUSTOM: pref = m_strPictureCustom; break;
                case OldPictures.PICTURE_TEXTURE: pref = m_strPictureTexture; break;
                case OldPictures.PICTURE_DISABLED: pref = m_strPictureDisabled; break;
            }

            // The slot's path names the data for the engine and picks the loader by extension, so
            // an empty path stops here even when boxed data exists.
            if (pref.Equals(""))
                return;

            // As in ReloadSettingsToAbm, the decoded array replaces this allocation and carries
            // the decoded length.
            byte[] array = new byte[str.Length];
            array = Convert.FromBase64String(str);

            UNCOMPRESS_DESC pInfo = new UNCOMPRESS_DESC();
            fixed (byte* p = array)
            {
                pInfo.pBufferCompr = p;
                // The compressed data starts 8 bytes into the decoded buffer.
                pInfo.pBufferCompr = pInfo.pBufferCompr + 8;
                // Example: a decoded buffer of 1,000 bytes gives 992 compressed bytes, starting at
                // offset 8.
                pInfo.nSizeCompr = array.Length - 8;

                // Decompression runs even without a handle. It happens before the handle check that
                // follows.
                ABM.AllocUncompressBoxed(pref, ref pInfo);
            }

            // Without a handle, the decompressed data is not handed over, and the method returns
            // before the free call at its end.
            if (m_Owner.IsHandleCreated == false)
                return;

            // check extension
            String file = pref;
            // The last four characters choose the loader. This needs a path of at least 4
            // characters, or Substring throws.
            String ext1 = file.Substring(file.Length - 4, 4);
            // Lowercasing makes ".ICO" and ".ico" select the same loader.
            ext1 = ext1.ToLower();

            // Example: slot value n carrying an icon file is loaded into picture slot n + 100. Any
            // other still image uses slot n.
            short nadd = 0;
            // An icon file is loaded into its picture slot plus 100.
            if (ext1.Equals(".ico")) { nadd = 100; }

            // An .avi file is loaded as an animation; anything else is loaded as a still picture.
            if (ext1.Equals(".avi"))
            {
                // The animation loader receives the slot value without the +100 icon offset.
                ABM.SetAnimFromMemory(m_Owner.Handle, (short)nWhichPicture, pref, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
            }
            else

                ABM.SetPictureFromMemory(m_Owner.Handle, (short)((short)nWhichPicture + nadd), pref, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);

            // The engine's uncompressed buffer is released after the picture or animation has been
            // handed over.
            ABM.FreeUncompressBoxed();
        }

        //----------------------------------------------------------------
        // Set the sound file
        unsafe protected void SetSoundFile(OldSounds nWhichSound, String str)
        {
            // As in SetPictureFile, the path is stored before the handle check, so it survives
            // when the window does not exist yet.
            String strFile = "";
            switch (nWhichSound)
            {
                case OldSounds.SOUND_DOWN:
                    m_strSoundMouseDown = str;
                    strFile = m_strSoundMouseDown;
                    String pref = m_bbsSoundMouseDown.m_strBoxed;
                    break;
                case OldSounds.SOUND_UP:
                    m_strSoundMouseUp = str;
                    strFile = m_strSoundMouseUp;
                    String pref1 = m_bbsSoundMouseUp.m_strBoxed;
                    break;
                case OldSounds.SOUND_MOUSEOVER:
                    m_strSoundMouseOver = str;
                    strFile = m_strSoundMouseOver;
                    String pref2 = m_bbsSoundMouseOver.m_strBoxed;
                    break;
                case OldSounds.SOUND_MOUSEOUT:
                    m_strSoundMouseOut = str;
                    strFile = m_strSoundMouseOut;
                    String pref3 = m_bbsSoundMouseOut.m_strBoxed;
                    break;
            }

            if (m_Owner.IsHandleCreated == false)
                return;

            IntPtr hwndButton = m_Owner.Handle;

            // nRes stays 0 for an unknown sound value, which counts as a rejected file below.
            int nRes = 0;
            switch (nWhichSound)
            {
                case OldSounds.SOUND_DOWN:
                    nRes = ABM.SetSoundDown(hwndButton, strFile);
                    break;
                case OldSounds.SOUND_UP:
                    nRes = ABM.SetSoundUp(hwndButton, strFile);
                    break;
                case OldSounds.SOUND_MOUSEOVER:
                    nRes = ABM.SetSoundMouseOver(hwndButton, strFile);
                    break;
                case OldSounds.SOUND_MOUSEOUT:
                    nRes = ABM.SetSoundMouseOut(hwndButton, strFile);
                    break;
            }
            strFile.Equals("");
            // A zero result means the engine rejected the sound file, and the path is then treated
            // as empty.
            if (nRes == 0)
                strFile = "";


            // The same compression step as SetPictureFile, but without the INT_CB_ and INT_RB_
            // exclusions, so every accepted sound file is boxed in the designer.
            if (IsControlDesignerHosted(m_Owner) == true && strFile.Equals("") == false)
            {
                BOXEDFILE_DESC bxf = new BOXEDFILE_DESC();
                ABM.AllocCompressedFile(strFile, ref bxf);
                byte[] array = new byte[bxf.nFileSize];
                for (int i = 0; i < bxf.nFileSize; i++)
                    array[i] = bxf.pBuffer[i];

                String strNambase64 = Convert.ToBase64String(array, 0, array.Length);
                switch (nWhichSound)
                {
                    case OldSounds.SOUND_DOWN: m_bbsSoundMouseDown.m_strBoxed = strNambase64; break;
                    case OldSounds.SOUND_UP: m_bbsSoundMouseUp.m_strBoxed = strNambase64; break;
                    case OldSounds.SOUND_MOUSEOVER: m_bbsSoundMouseOver.m_strBoxed = strNambase64; break;
                    case OldSounds.SOUND_MOUSEOUT: m_bbsSoundMouseOut.m_strBoxed = strNambase64; break;
                }
                // The engine's compression buffer is released once the Base64 copy exists.
                ABM.FreeCompressedFile();
            }

            m_Owner.Invalidate();
        }

        //----------------------------------------------------------------
        unsafe protected void ApplyBoxedSound(OldSounds nWhichSound, String str)
        {
            // An empty boxed string means no sound was stored for this slot.
            if (str.Equals(""))
                return;

            String pref = "";
            switch (nWhichSound)
            {
                case OldSounds.SOUND_DOWN: pref = m_strSoundMouseDown; break;
                case OldSounds.SOUND_UP: pref = m_strSoundMouseUp; break;
                case OldSounds.SOUND_MOUSEOVER: pref = m_strSoundMouseOver; break;
                case OldSounds.SOUND_MOUSEOUT: pref = m_strSoundMouseOut; break;
            }

            // The sound path names the data for the engine, so an empty path stops here.
            if (pref.Equals(""))
                return;

            byte[] array = new byte[str.Length];
            array = Convert.FromBase64String(str);

            UNCOMPRESS_DESC pInfo = new UNCOMPRESS_DESC();
            fixed (byte* p = array)
            {
                pInfo.pBufferCompr = p;
                // The first 8 bytes of the decoded data are skipped, as in ApplyBoxedPicture.
                pInfo.pBufferCompr = pInfo.pBufferCompr + 8;
                pInfo.nSizeCompr = array.Length - 8;

                ABM.AllocUncompressBoxed(pref, ref pInfo);
            }

            if (m_Owner.IsHandleCreated == false)
                return;

            // check extension
            String file = pref;
            // Substring needs a path of at least 4 characters, or it throws.
            String ext1 = file.Substring(file.Length - 4, 4);
            ext1 = ext1.ToLower();

            // Every sound, whatever its extension, goes through SetSoundFromMemory with its slot
            // number.
            ABM.SetSoundFromMemory(m_Owner.Handle, (short)nWhichSound, pref, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
            ABM.FreeUncompressBoxed();
        }

        //----------------------------------------------------------------
        // Set the cursor file
        unsafe protected void SetCursorFile(ref String str)
        {
            // The path is stored first, so it is kept even when no handle exists.
            m_strCursor = str;

            // Without a handle only the path is kept, and the boxed cursor stays unchanged.
            if (m_Owner.IsHandleCreated == false)
                return;

            IntPtr hwndButton = m_Owner.Handle;
            // The engine receives the path as given, even when it is empty.
            int nRes = ABM.SetCursor(hwndButton, str);
            // An empty path clears the stored blob. A rejected file clears both the path and the
            // blob.
            if (m_strCursor.Equals(""))
                m_bbsCursor.m_strBoxed = "";

            if (nRes == 0)
            {
                m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
            }

            // Compression reads m_strCursor, so it runs only when the path survived the two checks
            // above.
            if (IsControlDesignerHosted(m_Owner) == true && m_strCursor.Equals("") == false)
            {
                BOXEDFILE_DESC bxf = new BOXEDFILE_DESC();
                ABM.AllocCompressedFile(m_strCursor, ref bxf);
                byte[] array = new byte[bxf.nFileSize];
                for (int i = 0; i < bxf.nFileSize; i++)
                    array[i] = bxf.pBuffer[i];

                String strNambase64 = Convert.ToBase64String(array, 0, array.Length);
                m_bbsCursor.m_strBoxed = strNambase64;
                ABM.FreeCompressedFile();
            }
            m_Owner.Invalidate();
        }

        //----------------------------------------------------------------
        // Set the font
        protected void SetButtonFont(TextPositions pos, ref Font font)
        {
            // Without a handle the font is not sent, so the caller's stored field is the only
            // record until the fallback path of OnHandleCreated sends it.
            if (m_Owner.IsHandleCreated == false)
                return;

            if (font == null)
                return;

            LOGFONT lf = new LOGFONT();

            // ToLogFont fills the height, weight, style and character set fields of the LOGFONT
            // from the font.
            font.ToLogFont(lf);
            // The face name is copied explicitly from font.Name.
            lf.lfFaceName = font.Name;
            // The position value selects which of the engine's text fonts is replaced.
            ABM.SetFontText(m_Owner.Handle, (short)pos, lf);
            m_Owner.Invalidate();
        }

        //----------------------------------------------------------------
        // Set the cursor from MemoryStream
        unsafe protected void ApplyBoxedCursor(ref String str)
        {
            // An empty boxed cursor string means nothing to restore.
            if (str.Equals(""))
                return;

            // The cursor path names the data for the engine, so an empty path stops here.
            if (m_strCursor.Equals(""))
                return;

            byte[] array = new byte[str.Length];
            array = Convert.FromBase64String(str);

            UNCOMPRESS_DESC pInfo = new UNCOMPRESS_DESC();
            fixed (byte* p = array)
            {
                pInfo.pBufferCompr = p;
                // The first 8 bytes of the decoded data are skipped, as for pictures and sounds.
                pInfo.pBufferCompr = pInfo.pBufferCompr + 8;
                pInfo.nSizeCompr = array.Length - 8;

                ABM.AllocUncompressBoxed(m_strCursor, ref pInfo);
            }

            if (m_Owner.IsHandleCreated == false)
                return;

            // The decompressed cursor bytes are sent together with the cursor path, and the engine
            // buffer is released after that.
            ABM.SetCursorFromMemory64(m_Owner.Handle, m_strCursor, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
            ABM.FreeUncompressBoxed();
        }

        //----------------------------------------------------------------
        // Set the transparent picture
        protected void SetBackgroundPicture()
        {
            // Outside the designer with m_bPuoUsare false, the engine's background is left
            // untouched.
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return;

            // A real container color, neither Empty nor Transparent, turns off background capture.
            if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
            {
                ABM.ResetBackgroundImage(m_Owner.Handle);
                return;
            }

            // A control without a parent has no background to capture, so the engine's background
            // is left as it was.
            Control cont_parent = m_Owner.Parent;
            if (cont_parent == null)
                return;
            // For kit panels and picture boxes, the engine reads the background straight from the
            // parent's window.
            if (cont_parent.GetType() == typeof(WelnetorPictureBox) ||
                cont_parent.GetType() == typeof(WelnetorPanel))
            {
                if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                    return;
                if (cont_parent == null)
                    return;
                ABM.SetBackgroundPicture(m_Owner.Handle, cont_parent.Handle);
                return;
            }

            // The parent's image must be a Bitmap for this cast. OnPaint and OnHandleCreated wrap
            // this method in try/catch.
            Bitmap bmp = (Bitmap)cont_parent.BackgroundImage;
            Color backColor = cont_parent.BackColor;
            // Capture stops when the parent has no image and an opaque back color, or when
            // antialiasing is off.
            if (bmp == null && backColor != Color.Transparent)
            {
                ABM.ResetBackgroundImage(m_Owner.Handle);
                return;
            }

            // With antialiasing off, the engine's background is reset even when the parent has an
            // image.
            if (m_bUseAntialiasing == false)
            {
                ABM.ResetBackgroundImage(m_Owner.Handle);
                return;
            }

            // A transparent parent without an image hands the lookup to the grandparent. If that
            // has no image either, its back color becomes the container color.
            if (bmp == null && backColor == Color.Transparent)
            {
                // Example: a button in a transparent panel without an image, placed on a form with
                // a background image, takes the form's image and back color.
                cont_parent = cont_parent.Parent;
                bmp = (Bitmap)cont_parent.BackgroundImage;
                if (bmp == null)
                {
                    ABM.ResetBackgroundImage(m_Owner.Handle);
                    backColor = cont_parent.BackColor;
                    ABM.SetBackColorContainer(m_Owner.Handle, ColorToInt(backColor));
                    return;
                }
            }

            // Location is relative to the direct parent.
            Point pt = m_Owner.Location;

            // When the grandparent supplies the image, the parent's offset is added, so the
            // control's position is in the grandparent's coordinates.
            if (m_Owner.Parent != cont_parent)
            {
                // Example: a control at (10,20) inside a panel at (100,50) is reported at (110,70)
                // within the grandparent.
                Point pt1 = m_Owner.Parent.Location;
                pt.X += pt1.X;
                pt.Y += pt1.Y;
            }
   
            // The container size is the client area of whichever control supplied the image.
            Size sbtn = m_Owner.Size;
            Size sForm = cont_parent.ClientSize;

            // The descriptor pairs the image and its layout with the container's client size and
            // back color, and gives the control's rectangle within that container.
            BACKGROUND_IMAGE_DESC bkDesc = new BACKGROUND_IMAGE_DESC();
            // GetHbitmap makes a new GDI bitmap, which is deleted once the engine has it.
            bkDesc.hBitmap = (long)bmp.GetHbitmap();
            // The ImageLayout value is passed as its number, and both image offsets are fixed at
            // 0.
            bkDesc.nImageLayout = (short)cont_parent.BackgroundImageLayout;
            bkDesc.xOffset = 0;
            bkDesc.yOffset = 0;
            bkDesc.cxForm = sForm.Width;
            bkDesc.cyForm = sForm.Height;
            // A transparent container color has RGB (255,255,255), so it is sent as 16777215, the
            // same as white.
            bkDesc.colorFormBack = ColorToInt(cont_parent.BackColor);

            bkDesc.xButton = pt.X;
            bkDesc.yButton = pt.Y;
            bkDesc.cxButton = sbtn.Width;
            bkDesc.cyButton = sbtn.Height;

            ABM.SetBackgroundImage(m_Owner.Handle, bkDesc);
            DeleteObject((IntPtr)bkDesc.hBitmap);  // see MSDN
        }

        //----------------------------------------------------------------
        internal void ApplyBoxedPicturesSpecificForCtrl()
        {
            // Dispatch uses the exact runtime type, so a subclass of one of these controls matches
            // no check and gets no type-specific pictures.
            if (m_Owner.GetType() == typeof(WelnetorPushButton))
            {
                WelnetorPushButton xbtn = (WelnetorPushButton)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorCheckBox))
            {
                WelnetorCheckBox xbtn = (WelnetorCheckBox)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorRadioButton))
            {
                WelnetorRadioButton xbtn = (WelnetorRadioButton)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorLabel))
            {
                WelnetorLabel xbtn = (WelnetorLabel)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorPanel))
            {
                WelnetorPanel xbtn = (WelnetorPanel)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorProgressBar))
            {
                WelnetorProgressBar xbtn = (WelnetorProgressBar)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorGroupBox))
            {
                WelnetorGroupBox xbtn = (WelnetorGroupBox)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorPictureBox))
            {
                WelnetorPictureBox xbtn = (WelnetorPictureBox)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorCheckBoxStandard))
            {
                WelnetorCheckBoxStandard xbtn = (WelnetorCheckBoxStandard)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorRadioButtonStandard))
            {
                WelnetorRadioButtonStandard xbtn = (WelnetorRadioButtonStandard)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            if (m_Owner.GetType() == typeof(WelnetorSplitButton))
            {
                WelnetorSplitButton xbtn = (WelnetorSplitButton)m_Owner;
                xbtn.ApplyBoxedPicturesSpecificForCtrl();
            }

            return;
        }

        //----------------------------------------------------------------
        // Perform the animation in normal state
        internal void OnTimerNormal()
        {
            // Only the normal animation honours m_bAnimInvertPlay.
            ABM.AnimDisplayNextFrame(m_Owner.Handle, (short)OldButtonAnimations.ANIMATION_NORMAL, m_bAnimInvertPlay ? 1 : 0);
            // Invalidate(true) repaints child controls as well, and OnPaint then draws the new
            // frame.
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        // Perform the animation in mouse over state
        internal void OnTimerMouseOver()
        {
            // Mouse-over frames always advance forward, with direction flag 0.
            ABM.AnimDisplayNextFrame(m_Owner.Handle, (short)OldButtonAnimations.ANIMATION_MOUSEOVER, 0);
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        // Perform the animation in pressed state
        internal void OnTimerPressed()
        {
            // Pressed frames also advance forward only.
            ABM.AnimDisplayNextFrame(m_Owner.Handle, (short)OldButtonAnimations.ANIMATION_PRESSED, 0);
            m_Owner.Invalidate(true);
        }


        //----------------------------------------------------------------
        internal void OnTextChanged(EventArgs e)
        {
            // Only the caption descriptor follows the owner's Text. The other eight positions keep
            // their own text.
            m_tdescCaption.Text = m_Owner.Text;
        }

        //----------------------------------------------------------------
        internal void OnGotFocus(EventArgs e)
        {
            // m_nStatus is a bit set passed to ButtonRender, and focus and disabled are separate
            // bits.
            m_nStatus |= (int)NStatusLabInf.STATUS_FOCUS;
            // Invalidate(true) repaints the control and its children, so the focus state shows at
            // once.
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void OnLostFocus(EventArgs e)
        {
            // Only the focus bit is cleared, and the disabled bit is kept.
            m_nStatus &= ~(int)NStatusLabInf.STATUS_FOCUS;
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void OnEnabledChanged(EventArgs e)
        {
            // Only the disabled bit changes. Example: with focus set and the control disabled,
            // both bits are set; enabling again leaves only the focus bit.
            if (m_Owner.Enabled)
                m_nStatus &= ~(int)NStatusLabInf.STATUS_DISABLED;
            else
                m_nStatus |= (int)NStatusLabInf.STATUS_DISABLED;
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void OnHandleCreated(EventArgs e)
        {
            // This runs once the window exists, so Handle returns the new window without creating
            // another one.
            IntPtr hwndButton = m_Owner.Handle;

            // ButtonLink must come first, since every later ABM call is keyed by this handle.
            ABM.ButtonLink(hwndButton, IsControlDesignerHosted(m_Owner));
            // The size is sent right after linking and again before the style near the end of this
            // method.
            ABM.SetSize(hwndButton, m_Owner.Width, m_Owner.Height);

            // GetInitInfo is queried even in the designer, but its result only matters at run
            // time.
            bool bPuoUsare = ABM.GetInitInfo();
            // At run time, m_bPuoUsare is cleared when GetInitInfo reports false. A true result
            // never sets it.
            if (IsControlDesignerHosted(m_Owner) == false && bPuoUsare == false)
                m_bPuoUsare = false;

            // At runtime, in case of erratic rendering
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
            {
                // Here the back color is reset to 0 and nothing else is pushed.
                ABM.SetBackColor(hwndButton, 0); // force "auto"
                // In this run-time case the engine gets no other settings, no pictures and no
                // animation, and no surface, text or texture descriptors are applied.
                return;
            }

            // String arguments are sent as Unicode from here on. AboutBox is the only place that
            // switches this off, briefly.
            ABM.UseUnicodeStrings(1);

            // A blob that fails to decode shows a message box and ends handle setup here, so the
            // descriptors and the background are not applied.
            Boolean bRet = false;
            try { bRet = ReloadSettingsToAbm(); }
            catch (System.Exception excpt)
            {
                System.Windows.Forms.MessageBox.Show("OnHandleCreated 1 generated exception: " + excpt.Message);
                System.Console.WriteLine("Exception: " + excpt.Message);
                return;
            }
            // False here means the boxed settings string was empty, so every field is sent one by
            // one.
            if (bRet == false)
            {
                // This fallback pushes each field in order. The comments inside mark settings that
                // must come late.
                ABM.SetSlant(hwndButton, (short)m_nSlant);
                // Surface is sent without the style 4 check that the Surface setter applies.
                ABM.SetSurface(hwndButton, (short)m_nSurface);

                ABM.SetPicturePosition(hwndButton, (short)m_nPicturePosition);
                ABM.SetPictureXOffset(hwndButton, m_nPictureXOffset);
                ABM.SetPictureYOffset(hwndButton, m_nPictureYOffset);
                ABM.SetPictureTranspMode(hwndButton, (short)m_nPictureTranspMode);

                // Booleans are sent as 1 or 0 for these calls.
                ABM.SetButtonCustomRaised(hwndButton, m_bButtonCustomRaised ? 1 : 0);
                ABM.SetMovePictureOnPress(hwndButton, m_bMovePictureOnPress ? 1 : 0);
                ABM.SetButtonRaiseFactor(hwndButton, m_nButtonRaiseFactor);

                // Empty highlight and shadow colors are not sent, so the engine keeps its own.
                if (m_colorHighlight != Color.Empty)
                    ABM.SetHighlightColor(hwndButton, ColorToInt(m_colorHighlight));

                if (m_colorShadow != Color.Empty)
                    ABM.SetShadowColor(hwndButton, ColorToInt(m_colorShadow));

                // The disabled fore color is sent even when empty, which arrives as -1.
                ABM.SetForeColorDisabled(hwndButton, ColorToInt(m_colorForeDisabled));

                ABM.SetSmoothEdges(hwndButton, (short)m_nSmoothEdges);
                ABM.SetPictureKeepRatio(hwndButton, m_bPictureKeepRatio ? 1 : 0);
                ABM.SetFocusMode(hwndButton, (short)m_nFocusMode);
                ABM.SetCaptionWordWrapPerc(hwndButton, m_nCaptionWordWrapPerc);
                // m_bClickable is sent as 1 or 0. Init does not set it, so a new control sends 0
                // unless it was changed before handle creation.
                ABM.SetClickable(hwndButton, m_bClickable ? 1 : 0);

                // set attributes affecting the rendering the second time
                ABM.SetForeColor(hwndButton, ColorToInt(m_Owner.ForeColor));
                // The owner's current ForeColor is sent above, followed by the effect, shape and
                // spotlight settings.
                ABM.SetSpecialEffectFactor(hwndButton, (short)m_nSpecialEffectFactor);
                ABM.SetFlatPillowFactor(hwndButton, (short)m_nFlatPillowFactor);
                ABM.SetShadowMode(hwndButton, (short)m_nShadowMode);
                ABM.SetOrientation(hwndButton, (short)m_nOrientation);
                ABM.SetPictureVisible(hwndButton, m_bPictureVisible ? 1 : 0);
                ABM.SetTextCaptionAlignment(hwndButton, (short)m_nTextCaptionAlignment);
                ABM.SetSpotlightOffsetX(hwndButton, m_nSpotlightOffsetX);
                ABM.SetSpotlightOffsetY(hwndButton, m_nSpotlightOffsetY);
                ABM.SetSpotlightResizeWidth(hwndButton, m_nSpotlightResizeWidth);
                ABM.SetSpotlightResizeHeight(hwndButton, m_nSpotlightResizeHeight);
                ABM.SetRoundness(hwndButton, m_nCornerFactor);
                // The antialiasing flag goes out as a short, unlike the int flags above.
                ABM.SetUseAntialiasing(hwndButton, (short)(m_bUseAntialiasing ? 1 : 0));

                // An empty transparency key is not sent, so the engine keeps its own.
                if (m_colorPictureTransp != Color.Empty)
                    ABM.SetPictureTranspColor(hwndButton, ColorToInt(m_colorPictureTransp));
                
                // The owner's back color is sent before the container color.
                ABM.SetBackColor(hwndButton, ColorToInt(m_Owner.BackColor));
                if (m_colorContainer != Color.Empty)
                {
                    ABM.SetBackColorContainer(hwndButton, ColorToInt(m_colorContainer));
                }
                else
                {
                    // With no container color set, the parent's color is used. A transparent
                    // parent is passed over here, and that case is left to SetBackgroundPicture.
                    Color cntr_color = m_Owner.Parent.BackColor;
                    // Example: in a transparent panel on a white form, cntr_color becomes white
                    // but is not sent here. The area is then left to SetBackgroundPicture.
                    if (cntr_color == Color.Transparent)
                    {
                        Control cntr = m_Owner.Parent;
                        if (cntr.Parent != null)
                            cntr_color = cntr.Parent.BackColor;
                    }
                    else
                    {
                        ABM.SetBackColorContainer(hwndButton, ColorToInt(cntr_color));
                    }
                }

                // The spotlight color always goes through ColorToInt. Its visibility is passed as
                // a bool.
                ABM.SetSpotlightColor(hwndButton, ColorToInt(m_colorLight));
                ABM.SetLightDirection(hwndButton, (short)m_nLightDirection);
                ABM.SetSpotlightVisible(hwndButton, m_bSpotlightVisible);
                ABM.SetPictureTranspFactor(hwndButton, m_nPictureTranspFactor);

                ABM.SetShapeHeadFactor(hwndButton, m_nShapeHeadFactor);
                ABM.SetShapeLineFactor(hwndButton, m_nShapeLineFactor);
                ABM.SetSurfaceTransparentFactor(hwndButton, m_nSurfaceTransparentFactor);

                // These three are sent as their stored bool and enum values.
                ABM.SetRectHardEdges(hwndButton, m_bRectHardEdges);
                ABM.SetSwapEffectsColors(hwndButton, m_bSwapEffectsColors);
                ABM.SetSurfaceTransparentZone(hwndButton, (short)m_nSurfaceTransparentZone);

                // Every glossy, border and glow color goes through ColorToInt, so an empty color
                // reaches the engine as -1.
                ABM.SetVistaColorGlossyEffectUpper(hwndButton, ColorToInt(m_colorVistaGlossyEffectUpper));
                ABM.SetVistaOpacityGlossyEffectUpper(hwndButton, m_nVistaOpacityGlossyEffectUpper);
                ABM.SetVistaColorGlossyEffectLower(hwndButton, ColorToInt(m_colorVistaGlossyEffectLower));
                ABM.SetVistaOpacityGlossyEffectLower(hwndButton, m_nVistaOpacityGlossyEffectLower);

                ABM.SetVistaColorOuterBorder(hwndButton, ColorToInt(m_colorVistaOuterBorder));
                ABM.SetVistaColorInnerBorder(hwndButton, ColorToInt(m_colorVistaInnerBorder));
                ABM.SetVistaColorInnerBorderPressed(hwndButton, ColorToInt(m_colorVistaInnerBorderPressed));
                ABM.SetVistaColorMiddleBorder(hwndButton, ColorToInt(m_colorVistaMiddleBorder));

                ABM.SetVistaColorGlossyEmphUpper(hwndButton, ColorToInt(m_colorVistaGlossyEmphUpper));
                ABM.SetVistaOpacityGlossyEmphUpper(hwndButton, m_nVistaOpacityGlossyEmphUpper);
                ABM.SetVistaColorGlossyEmphLower(hwndButton, ColorToInt(m_colorVistaGlossyEmphLower));
                ABM.SetVistaOpacityGlossyEmphLower(hwndButton, m_nVistaOpacityGlossyEmphLower);
                ABM.SetVistaColorGlossyEmphUpperPressed(hwndButton, ColorToInt(m_colorVistaGlossyEmphUpperPressed));
                ABM.SetVistaOpacityGlossyEmphUpperPressed(hwndButton, m_nVistaOpacityGlossyEmphUpperPressed);
                ABM.SetVistaColorGlossyEmphLowerPressed(hwndButton, ColorToInt(m_colorVistaGlossyEmphLowerPressed));
                ABM.SetVistaOpacityGlossyEmphLowerPressed(hwndButton, m_nVistaOpacityGlossyEmphLowerPressed);

                ABM.SetVistaColorGlowBack(hwndButton, ColorToInt(m_colorVistaGlowBack));
                ABM.SetVistaColorGlow(hwndButton, ColorToInt(m_colorVistaGlow));
                ABM.SetVistaColorGlowChecked(hwndButton, ColorToInt(m_colorVistaGlowChecked));
                ABM.SetVistaColorGlowCheckedMouseOver(hwndButton, ColorToInt(m_colorVistaGlowCheckedMouseOver));
                ABM.SetVistaColorBackgroundChecked(hwndButton, ColorToInt(m_colorVistaGlossyChecked));
                ABM.SetVistaColorBackgroundCheckedMouseOver(hwndButton, ColorToInt(m_colorVistaGlossyCheckedMouseOver));
                ABM.SetVistaLook(hwndButton, (short)m_nVistaLook);
                ABM.SetVistaGlossyShape(hwndButton, (short)m_nVistaGlossyShape);
                ABM.SetVistaGlossySmoothFactor(hwndButton, m_nVistaGlossySmoothFactor);

                ABM.SetSpotlightType(hwndButton, (short)m_nSpotlightType);

                ABM.SetPictureReflectivityEnabled(hwndButton, m_bPictureReflectivityEnabled);
                ABM.SetPictureReflectivityPerc(hwndButton, m_nPictureReflectivityPerc);
                ABM.SetPictureReflectHeightPerc(hwndButton, m_nPictureReflectHeightPerc);

                ABM.SetVistaColorGlowBottom(hwndButton, ColorToInt(m_colorVistaGlowBottom));

                ABM.SetVistaOuterBorderWidth(hwndButton, m_nVistaOuterBorderWidth);
                ABM.SetVistaMiddleBorderWidth(hwndButton, m_nVistaMiddleBorderWidth);
                ABM.SetVistaInnerBorderWidth(hwndButton, m_nVistaInnerBorderWidth);

                // The inner and outer border colors here may be Color.Empty after
                // ApplyEditorChanges and then arrive as -1.
                ABM.SetOffice2007ColorInnerBorder(hwndButton, ColorToInt(m_colorOffice2007InnerBorder));
                ABM.SetOffice2007ColorOuterBorder(hwndButton, ColorToInt(m_colorOffice2007OuterBorder));
                ABM.SetOffice2007ColorNorthTop(hwndButton, ColorToInt(m_colorOffice2007NorthTop));
                ABM.SetOffice2007ColorNorthBottom(hwndButton, ColorToInt(m_colorOffice2007NorthBottom));
                ABM.SetOffice2007ColorSouthTop(hwndButton, ColorToInt(m_colorOffice2007SouthTop));
                ABM.SetOffice2007ColorSouthBottom(hwndButton, ColorToInt(m_colorOffice2007SouthBottom));

                ABM.SetOffice2007ColorInnerBorderMouseOver(hwndButton, ColorToInt(m_colorOffice2007InnerBorderMouseOver));
                ABM.SetOffice2007ColorOuterBorderMouseOver(hwndButton, ColorToInt(m_colorOffice2007OuterBorderMouseOver));
                ABM.SetOffice2007ColorNorthTopMouseOver(hwndButton, ColorToInt(m_colorOffice2007NorthTopMouseOver));
                ABM.SetOffice2007ColorNorthBottomMouseOver(hwndButton, ColorToInt(m_colorOffice2007NorthBottomMouseOver));
                ABM.SetOffice2007ColorSouthTopMouseOver(hwndButton, ColorToInt(m_colorOffice2007SouthTopMouseOver));
                ABM.SetOffice2007ColorSouthBottomMouseOver(hwndButton, ColorToInt(m_colorOffice2007SouthBottomMouseOver));

                ABM.SetOffice2007ColorInnerBorderPressed(hwndButton, ColorToInt(m_colorOffice2007InnerBorderPressed));
                ABM.SetOffice2007ColorOuterBorderPressed(hwndButton, ColorToInt(m_colorOffice2007OuterBorderPressed));
                ABM.SetOffice2007ColorNorthTopPressed(hwndButton, ColorToInt(m_colorOffice2007NorthTopPressed));
                ABM.SetOffice2007ColorNorthBottomPressed(hwndButton, ColorToInt(m_colorOffice2007NorthBottomPressed));
                ABM.SetOffice2007ColorSouthTopPressed(hwndButton, ColorToInt(m_colorOffice2007SouthTopPressed));
                ABM.SetOffice2007ColorSouthBottomPressed(hwndButton, ColorToInt(m_colorOffice2007SouthBottomPressed));

                ABM.SetOffice2007OuterBorderWidth(hwndButton, m_nOffice2007OuterBorderWidth);
                ABM.SetOffice2007InnerBorderWidth(hwndButton, m_nOffice2007InnerBorderWidth);

                // The normal border is Color.Empty after Init, so the engine receives -1 for it on
                // a fresh control.
                ABM.SetOffice2003ColorNorth(hwndButton, ColorToInt(m_colorOffice2003North));
                ABM.SetOffice2003ColorSouth(hwndButton, ColorToInt(m_colorOffice2003South));
                ABM.SetOffice2003ColorBorder(hwndButton, ColorToInt(m_colorOffice2003Border));
                ABM.SetOffice2003ColorNorthMouseOver(hwndButton, ColorToInt(m_colorOffice2003NorthMouseOver));
                ABM.SetOffice2003ColorSouthMouseOver(hwndButton, ColorToInt(m_colorOffice2003SouthMouseOver));
                ABM.SetOffice2003ColorBorderMouseOver(hwndButton, ColorToInt(m_colorOffice2003BorderMouseOver));
                ABM.SetOffice2003ColorNorthPressed(hwndButton, ColorToInt(m_colorOffice2003NorthPressed));
                ABM.SetOffice2003ColorSouthPressed(hwndButton, ColorToInt(m_colorOffice2003SouthPressed));
                ABM.SetOffice2003ColorBorderPressed(hwndButton, ColorToInt(m_colorOffice2003BorderPressed));
                ABM.SetOffice2003BorderWidth(hwndButton, m_nOffice2003BorderWidth);

                // Fonts are sent after the colors. SetButtonFont needs the handle, which exists
                // here.
                SetButtonFont(TextPositions.Caption, ref m_fontCaption);
                SetButtonFont(TextPositions.LeftTop, ref m_fontLeftTop);
                SetButtonFont(TextPositions.CenterTop, ref m_fontCenterTop);
                SetButtonFont(TextPositions.RightTop, ref m_fontRightTop);
                SetButtonFont(TextPositions.LeftMiddle, ref m_fontLeftMiddle);
                SetButtonFont(TextPositions.RightMiddle, ref m_fontRightMiddle);
                SetButtonFont(TextPositions.LeftBottom, ref m_fontLeftBottom);
                SetButtonFont(TextPositions.CenterBottom, ref m_fontCenterBottom);
                SetButtonFont(TextPositions.RightBottom, ref m_fontRightBottom);


                // The normal picture is not applied here. ApplyBoxedPicturesSpecificForCtrl,
                // called below, handles the pictures of each control type.
                ApplyBoxedPicture(OldPictures.PICTURE_MOUSEOVER, m_bbsPictureMouseOver.m_strBoxed);
                ApplyBoxedPicture(OldPictures.PICTURE_PRESSED, m_bbsPicturePressed.m_strBoxed);
                ApplyBoxedPicture(OldPictures.PICTURE_CUSTOM, m_bbsPictureCustom.m_strBoxed);
                ApplyBoxedPicture(OldPictures.PICTURE_TEXTURE, m_bbsPictureTexture.m_strBoxed);
                ApplyBoxedPicture(OldPictures.PICTURE_DISABLED, m_bbsPictureDisabled.m_strBoxed);

                ApplyBoxedPicturesSpecificForCtrl();

                // Sounds and the cursor are restored from their boxed data after the pictures,
                // each only when both the boxed string and the path are non-empty.
                ApplyBoxedSound(OldSounds.SOUND_DOWN, m_bbsSoundMouseDown.m_strBoxed);
                ApplyBoxedSound(OldSounds.SOUND_UP, m_bbsSoundMouseUp.m_strBoxed);
                ApplyBoxedSound(OldSounds.SOUND_MOUSEOVER, m_bbsSoundMouseOver.m_strBoxed);
                ApplyBoxedSound(OldSounds.SOUND_MOUSEOUT, m_bbsSoundMouseOut.m_strBoxed);

                // The boxed cursor string is passed by ref, and ApplyBoxedCursor only reads it.
                ApplyBoxedCursor(ref m_bbsCursor.m_strBoxed);

                // set attributes that should be called as last
                ABM.SetShape(hwndButton, (short)m_nShape);

                // At run time the engine switches to user mode and the normal animation starts. In
                // the designer, neither happens.
                if (IsControlDesignerHosted(m_Owner) == false)
                {
                    // Override user attributes which are only achievable in design mode
                    ABM.SetAmbientUserMode();

                    // Init controller handling picture animation processing
                    StartAnim(OldPictures.PICTURE_NORMAL);
                }

                // The hyperlink and special effect are sent after the shape.
                ABM.SetHyperlink(hwndButton, m_strHyperlink);
                ABM.SetSpecialEffect(hwndButton, (short)m_nSpecialEffect);
            }

            else
            {
                // At runtime, restore "ambient" properties not ported to WelneTor standard controls
                if (IsControlDesignerHosted(m_Owner) == false)
                {
                    // This branch runs after a successful blob reload. Only the ambient mode, the
                    // animation, the cursor and the container color are set here.
                    ABM.SetAmbientUserMode();

                    // Init controller handling picture animation processing
                    StartAnim(OldPictures.PICTURE_NORMAL);

                    // cursor
                    IntPtr hCursor = ABM.SetCursorFromMemory64(m_Owner.Handle, m_strCursor, 0, 0);
                    // A non-zero handle from the engine becomes the owner's Cursor, while a zero
                    // handle leaves the owner's cursor as it was.
                    if (hCursor != IntPtr.Zero)
                    {
                        Cursor cursor = new Cursor(hCursor);
                        m_Owner.Cursor = cursor;
                    }
                }

                // back container color
                if (m_colorContainer != Color.Empty)
                {
                    // The container color rules are the same as in the fallback path, including
                    // the unsent color for a transparent parent.
                    ABM.SetBackColorContainer(hwndButton, ColorToInt(m_colorContainer));
                }
                else
                {
                    Color cntr_color = m_Owner.Parent.BackColor;
                    if (cntr_color == Color.Transparent)
                    {
                        Control cntr = m_Owner.Parent;
                        if (cntr.Parent != null)
                            cntr_color = cntr.Parent.BackColor;
                    }
                    else
                    {
                        ABM.SetBackColorContainer(hwndButton, ColorToInt(cntr_color));
                    }
                }
            }


            // Surfaces
            m_colorSurfaceNormal.ApplyColor(m_Owner); m_colorSurfaceMO.ApplyColor(m_Owner);
            // Both paths reach these calls, so the surface, text and texture descriptors are sent
            // after either the blob reload or the field-by-field push.
            m_colorSurfaceInternal.ApplyColor(m_Owner); m_colorSurfaceFocus.ApplyColor(m_Owner);
            m_colorSurfaceDisabled.ApplyColor(m_Owner); m_colorSurfacePressed.ApplyColor(m_Owner);

            // Texts
            m_tdescCaption.ApplyTextDesc(m_Owner); m_tdescLT.ApplyTextDesc(m_Owner);
            m_tdescCT.ApplyTextDesc(m_Owner); m_tdescRT.ApplyTextDesc(m_Owner);
            m_tdescLM.ApplyTextDesc(m_Owner); m_tdescRM.ApplyTextDesc(m_Owner);
            m_tdescLB.ApplyTextDesc(m_Owner); m_tdescCB.ApplyTextDesc(m_Owner);
            m_tdescRB.ApplyTextDesc(m_Owner);

            // Texture
            m_texture.ApplyTexture(m_Owner, m_nStyle);

            // Exceptions from background capture are shown and logged, so handle creation still
            // finishes.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt)
            {
                System.Windows.Forms.MessageBox.Show("OnHandleCreated 2 generated exception: " + excpt.Message);
                System.Console.WriteLine("Exception: " + excpt.Message);
            }

            // Render
            ABM.SetSize(hwndButton, m_Owner.Size.Width, m_Owner.Size.Height);
            // Style goes out after the final size, as the last setting before the optional render.
            ABM.SetStyle(hwndButton, m_nStyle);

            Point pnt = m_Owner.Parent.Location;
            // The control is rendered here only when the parent sits at (-10000,-10000). Otherwise
            // the first paint does the rendering.
            if (pnt.X == -10000 && pnt.Y == -10000)
                ABM.ButtonRender(hwndButton, 0, m_nStatus);
        }

        //----------------------------------------------------------------
        internal void OnHandleDestroyed(EventArgs e)
        {
            // The engine link is removed first, and no engine call follows in this method.
            IntPtr hwndButton = m_Owner.Handle;
            // The handle is unlinked from the engine before the descriptors are disposed.
            ABM.ButtonUnlink(hwndButton);

            // Sixteen descriptors are disposed: six surface colors, nine text descriptors and the
            // texture.
            m_colorSurfaceNormal.Dispose(); m_colorSurfaceMO.Dispose(); m_colorSurfaceInternal.Dispose();
            m_colorSurfaceFocus.Dispose(); m_colorSurfaceDisabled.Dispose(); m_colorSurfacePressed.Dispose();
            m_tdescCaption.Dispose(); m_tdescLT.Dispose(); m_tdescCT.Dispose();
            m_tdescRT.Dispose(); m_tdescLM.Dispose(); m_tdescRM.Dispose();
            m_tdescLB.Dispose(); m_tdescCB.Dispose(); m_tdescRB.Dispose();
            m_texture.Dispose();
        }

        //----------------------------------------------------------------
        internal void OnParentBackColorChanged(EventArgs e)
        {
            // Without a handle there is no engine state to update. OnHandleCreated derives the
            // container color later.
            if (m_Owner.IsHandleCreated == false)
                return;

            Color backColor = m_Owner.BackColor;

            IntPtr hwndButton = m_Owner.Handle;
            // A fixed container color is kept. Only an automatic one follows the parent.
            if (m_colorContainer == Color.Empty)
            {
                // Only an automatic container color follows the parent. A fixed m_colorContainer
                // is left as it is.
                Color cntr_color = m_Owner.Parent.BackColor;
                if (cntr_color == Color.Transparent)
                {
                    Control cntr = m_Owner.Parent;
                    if (cntr.Parent != null)
                        cntr_color = cntr.Parent.BackColor;
                }
                // Unlike OnHandleCreated, this path sends the grandparent's color when the parent
                // is transparent. Only a color that is still transparent after that lookup is
                // skipped.
                if (cntr_color != Color.Transparent)
                {
                    ABM.SetBackColorContainer(hwndButton, ColorToInt(cntr_color));
                }
            }

            // The normal surface is told the parent's own color, even when that color is
            // transparent.
            m_colorSurfaceNormal.OnChangedContainerColor(m_Owner.Parent.BackColor);
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void OnBackColorChanged(EventArgs e)
        {
            if (m_Owner.IsHandleCreated == false)
                return;

            // The normal surface follows the owner's back color, which includes the owner's
            // BackColor changes made by SetColorSettings.
            m_colorSurfaceNormal.BackColor = m_Owner.BackColor;
        }

        //----------------------------------------------------------------
        internal void OnForeColorChanged(EventArgs e)
        {
            if (m_Owner.IsHandleCreated == false)
                return;

            // The caption's normal color follows ForeColor only while a handle exists. Earlier
            // changes reach it through the descriptors only.
            m_tdescCaption.ColorNormal = m_Owner.ForeColor;
        }

        //----------------------------------------------------------------
        internal void OnMove(EventArgs e)
        {
            if (m_Owner.IsHandleCreated == false)
                return;

            // A move only repaints, and OnPaint recaptures the background at the new place.
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void OnSizeChanged(EventArgs e)
        {
            if (m_Owner.IsHandleCreated == false)
                return;

            // The engine's size is kept equal to the control's after every resize, before the
            // repaint.
            ABM.SetSize(m_Owner.Handle, m_Owner.Width, m_Owner.Height);
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void OnParentBackgroundImageChanged(EventArgs e)
        {
            if (m_Owner.IsHandleCreated == false)
                return;

            // Only a repaint is needed, because OnPaint recaptures the parent's background.
            m_Owner.Invalidate(true);
        }

        //----------------------------------------------------------------
        internal void WndProc(ref Message msg)
        {
            int wId;
            IntPtr hwndButton;

            const int WM_DESTROY = 0x0002;
            const int WM_TIMER = 0x0113;

            // Timer ids 10, 11 and 12 match the ones StartAnim arms.
            if (msg.Msg == WM_TIMER)
            {
                // For WM_TIMER, WParam carries the timer id. Any id other than 10, 11 or 12 is
                // ignored.
                wId = (int)msg.WParam;
                switch (wId)
                {
                    case 10:
                        OnTimerNormal(); break;

                    case 11:
                        OnTimerMouseOver(); break;

                    case 12:
                        OnTimerPressed(); break;
                }
            }

            // All three animation timers are stopped when the window is destroyed.
            if (msg.Msg == WM_DESTROY)
            {
                // All three ids are killed whether or not StartAnim armed them.
                hwndButton = m_Owner.Handle;
                ABM.KillTimer(hwndButton, 10);
                ABM.KillTimer(hwndButton, 11);
                ABM.KillTimer(hwndButton, 12);
            }
        }

        //----------------------------------------------------------------
        internal void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Reading Handle here returns the existing window, since painting needs one.
            IntPtr hwndButton = m_Owner.Handle;

            // The background is captured on every paint, so the blended edges follow changes to
            // the parent.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt)
            {
                System.Windows.Forms.MessageBox.Show("OnPaint generated exception: " + excpt.Message);
                System.Console.WriteLine("Exception: " + excpt.Message);
            }
            // The engine draws straight into the paint DC, which is released right after.
            IntPtr hdc = g.GetHdc();
            // The current status bits choose which state the engine draws.
            ABM.ButtonRender(hwndButton, (int)hdc, m_nStatus);
            g.ReleaseHdc(hdc);

            // A zero region handle means the engine has no region to give, and the control's
            // Region is left as it was.
            IntPtr hRgn = ABM.GetRgn64(hwndButton);
            if (hRgn == IntPtr.Zero)
                return;


            // The engine's region is copied into a managed Region. The clone belongs to the
            // control, and the native region and temporary Region are released.
            Region rgn = Region.FromHrgn(hRgn);
            m_Owner.Region = (Region)rgn.Clone();
            ABM.DeleteRgn64(hRgn);
            rgn.Dispose();
        }

        //----------------------------------------------------------------
        internal void OnMouseDown(MouseEventArgs e)
        {
        }

        //----------------------------------------------------------------
        #region Properties
        internal Shapes Shape
        {
            get { return m_nShape; }
            set
            {
                // Shape and Surface are the only properties here with the design-mode guard.
                // Outside the designer with m_bPuoUsare false, the assignment is ignored and the
                // field keeps its old value.
                if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                    return;

                m_nShape = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // Shape is sent on its own. It does not trigger a resend of the pictures or texts.
                ABM.SetShape(m_Owner.Handle, (short)m_nShape);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal Grades Slant
        {
            get { return m_nSlant; }
            set
            {
                // Unlike Shape, the slant is stored and sent without the design-mode guard.
                m_nSlant = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSlant(m_Owner.Handle, (short)m_nSlant);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Surfaces Surface
        {
            get { return m_nSurface; }
            set
            {
                if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                    return;

                m_nSurface = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // With style 4, only Flat reaches the engine. Other surfaces are stored but not
                // applied.
                if (m_nStyle == 4 && m_nSurface != Surfaces.Flat)
                    return;

                // The Vista Aero surface also turns the caption text white.
                if (m_nSurface == Surfaces.VistaAero)
                    m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);

                // With style 4 only Flat gets here, so every other surface change under that style
                // stays in the field only.
                ABM.SetSurface(m_Owner.Handle, (short)m_nSurface);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Color PictureTransp
        {
            get { return this.m_colorPictureTransp; }
            set
            {
                // Color equality also compares known-color names, so Color.White and
                // Color.FromArgb(255,255,255) count as different, and switching between them still
                // sends the value.
                if (m_colorPictureTransp == value)
                    return;

                m_colorPictureTransp = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // Unlike most setters here, no repaint follows. The change shows at the next
                // paint.
                ABM.SetPictureTranspColor(m_Owner.Handle, ColorToInt(m_colorPictureTransp));
            }
        }

        //----------------------------------------------------------------
        internal SurfaceColor ColorSurfaceNormal
        {
            // These accessors swap the whole descriptor object. A descriptor assigned here is sent
            // to the engine only at the next handle creation.
            get { return m_colorSurfaceNormal; }
            set { m_colorSurfaceNormal = value; }
        }

        internal SurfaceColor ColorSurfaceMO
        {
            get { return m_colorSurfaceMO; }
            set { m_colorSurfaceMO = value; }
        }

        internal SurfaceColor ColorSurfaceInternal
        {
            get { return m_colorSurfaceInternal; }
            set { m_colorSurfaceInternal = value; }
        }

        internal SurfaceColor ColorSurfaceFocus
        {
            get { return m_colorSurfaceFocus; }
            set { m_colorSurfaceFocus = value; }
        }

        internal SurfaceColor ColorSurfaceDisabled
        {
            get { return m_colorSurfaceDisabled; }
            set { m_colorSurfaceDisabled = value; }
        }

        internal SurfaceColor ColorSurfacePressed
        {
            get { return m_colorSurfacePressed; }
            set { m_colorSurfacePressed = value; }
        }

        //----------------------------------------------------------------
        internal TextDescriptor TextDescrCaption
        {
            // Assigning a text descriptor replaces the object that SetTextSettings and
            // OnTextChanged write to. Nothing is sent until ApplyTextDesc runs in OnHandleCreated.
            get { return m_tdescCaption; }
            set { m_tdescCaption = value; }
        }

        internal TextDescriptor TextDescrLT
        {
            get { return m_tdescLT; }
            set { m_tdescLT = value; }
        }

        internal TextDescriptor TextDescrCT
        {
            get { return m_tdescCT; }
            set { m_tdescCT = value; }
        }

        internal TextDescriptor TextDescrRT
        {
            get { return m_tdescRT; }
            set { m_tdescRT = value; }
        }

        internal TextDescriptor TextDescrLM
        {
            get { return m_tdescLM; }
            set { m_tdescLM = value; }
        }

        internal TextDescriptor TextDescrRM
        {
            get { return m_tdescRM; }
            set { m_tdescRM = value; }
        }

        internal TextDescriptor TextDescrLB
        {
            get { return m_tdescLB; }
            set { m_tdescLB = value; }
        }

        internal TextDescriptor TextDescrCB
        {
            get { return m_tdescCB; }
            set { m_tdescCB = value; }
        }

        internal TextDescriptor TextDescrRB
        {
            get { return m_tdescRB; }
            set { m_tdescRB = value; }
        }

        //----------------------------------------------------------------
        internal TextureDesc Texture
        {
            // A replaced texture descriptor is applied by the next OnHandleCreated and disposed by
            // OnHandleDestroyed.
            get { return m_texture; }
            set { m_texture = value; }
        }

        //----------------------------------------------------------------
        internal String Picture
        {
            get { return m_strPicture; }
            // Setting a path goes through SetPictureFile, which loads the file into the engine,
            // starts the normal animation and, in the designer, refreshes the boxed copy.
            set { SetPictureFile(OldPictures.PICTURE_NORMAL, value); }
        }
        internal BoxedBinary BoxedPicture
        {
            // Assigning the boxed object does not touch the engine.
            get { return m_bbsPicture; }
            set { m_bbsPicture = value; }
        }

        internal String PictureMouseOver
        {
            get { return m_strPictureMouseOver; }
            // The mouse-over picture is loaded without starting its animation. StartAnim does that
            // when the state is entered.
            set { SetPictureFile(OldPictures.PICTURE_MOUSEOVER, value); }
        }

        internal BoxedBinary BoxedPictureMouseOver
        {
            get { return m_bbsPictureMouseOver; }
            set { m_bbsPictureMouseOver = value; }
        }

        internal String PicturePressed
        {
            get { return m_strPicturePressed; }
            set { SetPictureFile(OldPictures.PICTURE_PRESSED, value); }
        }

        internal BoxedBinary BoxedPicturePressed
        {
            get { return m_bbsPicturePressed; }
            set { m_bbsPicturePressed = value; }
        }

        internal String PictureCustom
        {
            get { return m_strPictureCustom; }
            // The custom and texture slots also go through SetPictureFile. Only their engine
            // loader differs.
            set { SetPictureFile(OldPictures.PICTURE_CUSTOM, value); }
        }

        internal BoxedBinary BoxedPictureCustom
        {
            get { return m_bbsPictureCustom; }
            set { m_bbsPictureCustom = value; }
        }

        internal String PictureTexture
        {
            get { return m_strPictureTexture; }
            set { SetPictureFile(OldPictures.PICTURE_TEXTURE, value); }
        }

        internal BoxedBinary BoxedPictureTexture
        {
            get { return m_bbsPictureTexture; }
            set { m_bbsPictureTexture = value; }
        }

        internal String PictureDisabled
        {
            get { return m_strPictureDisabled; }
            // A disabled-state picture follows the same store, load and box sequence.
            set { SetPictureFile(OldPictures.PICTURE_DISABLED, value); }
        }

        internal BoxedBinary BoxedPictureDisabled
        {
            get { return m_bbsPictureDisabled; }
            set { m_bbsPictureDisabled = value; }
        }

        //----------------------------------------------------------------
        internal String SoundMouseDown
        {
            get { return m_strSoundMouseDown; }
            // Each sound setter goes through SetSoundFile, which stores the path, loads the file
            // and boxes it in the designer.
            set { SetSoundFile(OldSounds.SOUND_DOWN, value); }
        }

        internal BoxedBinary BoxedSoundMouseDown
        {
            get { return m_bbsSoundMouseDown; }
            // Replacing the boxed sound object does not load anything. ApplyBoxedSound reads it at
            // the next handle creation.
            set { m_bbsSoundMouseDown = value; }
        }

        internal String SoundMouseUp
        {
            get { return m_strSoundMouseUp; }
            set { SetSoundFile(OldSounds.SOUND_UP, value); }
        }

        internal BoxedBinary BoxedSoundMouseUp
        {
            get { return m_bbsSoundMouseUp; }
            set { m_bbsSoundMouseUp = value; }
        }

        internal String SoundMouseOver
        {
            get { return m_strSoundMouseOver; }
            set { SetSoundFile(OldSounds.SOUND_MOUSEOVER, value); }
        }

        internal BoxedBinary BoxedSoundMouseOver
        {
            get { return m_bbsSoundMouseOver; }
            set { m_bbsSoundMouseOver = value; }
        }

        internal String SoundMouseOut
        {
            get { return m_strSoundMouseOut; }
            set { SetSoundFile(OldSounds.SOUND_MOUSEOUT, value); }
        }

        internal BoxedBinary BoxedSoundMouseOut
        {
            get { return m_bbsSoundMouseOut; }
            set { m_bbsSoundMouseOut = value; }
        }

        //----------------------------------------------------------------
        internal String CursorEx
        {
            get { return m_strCursor; }
            // SetCursorFile may clear the path again when the engine rejects the file, so reading
            // CursorEx right after can return an empty string.
            set { SetCursorFile(ref value); }
        }

        internal BoxedBinary BoxedCursor
        {
            get { return m_bbsCursor; }
            set { m_bbsCursor = value; }
        }

        //----------------------------------------------------------------
        internal Font Font
        {
            // Font and FontCaption both read and write m_fontCaption, so they are two names for
            // the caption font.
            get { return this.m_fontCaption; }

            set
            {
                // A null font is ignored, so these setters never make a stored font null.
                if (value == null)
                    return;

                // The field is updated even without a handle. SetButtonFont then returns early,
                // and the fallback path of OnHandleCreated sends the stored font later.
                m_fontCaption = value;

                SetButtonFont(TextPositions.Caption, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontCaption
        {
            get { return this.m_fontCaption; }

            set
            {
                if (value == null)
                    return;

                m_fontCaption = value;

                SetButtonFont(TextPositions.Caption, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontLeftTop
        {
            get { return this.m_fontLeftTop; }

            // Each position setter stores the font and sends it for its own position only.
            set
            {
                if (value == null)
                    return;

                m_fontLeftTop = value;

                SetButtonFont(TextPositions.LeftTop, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontCenterTop
        {
            get { return this.m_fontCenterTop; }

            set
            {
                if (value == null)
                    return;

                m_fontCenterTop = value;

                SetButtonFont(TextPositions.CenterTop, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontRightTop
        {
            get { return m_fontRightTop; }

            set
            {
                if (value == null)
                    return;

                m_fontRightTop = value;

                SetButtonFont(TextPositions.RightTop, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontLeftMiddle
        {
            get { return m_fontLeftMiddle; }

            set
            {
                if (value == null)
                    return;

                m_fontLeftMiddle = value;

                SetButtonFont(TextPositions.LeftMiddle, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontRightMiddle
        {
            get { return m_fontRightMiddle; }

            set
            {
                if (value == null)
                    return;

                m_fontRightMiddle = value;

                SetButtonFont(TextPositions.RightMiddle, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontLeftBottom
        {
            get { return m_fontLeftBottom; }

            set
            {
                if (value == null)
                    return;

                m_fontLeftBottom = value;

                SetButtonFont(TextPositions.LeftBottom, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontCenterBottom
        {
            get { return m_fontCenterBottom; }

            set
            {
                if (value == null)
                    return;

                m_fontCenterBottom = value;
                SetButtonFont(TextPositions.CenterBottom, ref value);
            }
        }

        //----------------------------------------------------------------
        internal Font FontRightBottom
        {
            get { return m_fontRightBottom; }

            set
            {
                if (value == null)
                    return;

                m_fontRightBottom = value;
                SetButtonFont(TextPositions.RightBottom, ref value);
            }
        }

        //----------------------------------------------------------------
        internal PictPositions PicturePosition
        {
            get { return m_nPicturePosition; }
            set
            {
                // These setters store the value first and send and repaint only when a handle
                // exists. Without a handle, the fallback path of OnHandleCreated sends the stored
                // value.
                m_nPicturePosition = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPicturePosition(m_Owner.Handle, (short)m_nPicturePosition);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short PictureXOffset
        {
            get { return m_nPictureXOffset; }
            set
            {
                // Offsets are sent as given, with no range check.
                m_nPictureXOffset = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureXOffset(m_Owner.Handle, m_nPictureXOffset);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short PictureYOffset
        {
            get { return m_nPictureYOffset; }
            set
            {
                m_nPictureYOffset = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureYOffset(m_Owner.Handle, m_nPictureYOffset);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal TranspModes PictureTranspMode
        {
            get { return m_nPictureTranspMode; }
            set
            {
                m_nPictureTranspMode = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureTranspMode(m_Owner.Handle, (short)m_nPictureTranspMode);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal bool ButtonCustomRaised
        {
            get { return m_bButtonCustomRaised; }
            set
            {
                // Booleans are sent as 1 or 0 through this call.
                m_bButtonCustomRaised = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetButtonCustomRaised(m_Owner.Handle, m_bButtonCustomRaised ? 1 : 0);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal bool MovePictureOnPress
        {
            get { return m_bMovePictureOnPress; }
            set
            {
                m_bMovePictureOnPress = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetMovePictureOnPress(m_Owner.Handle, m_bMovePictureOnPress ? 1 : 0);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short ButtonRaiseFactor
        {
            get { return m_nButtonRaiseFactor; }
            set
            {
                // The factor is stored even when style 4 keeps it from the engine. A later style
                // change does not resend it from here.
                m_nButtonRaiseFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // With style 4, only a raise factor of 0 reaches the engine.
                if (m_nStyle == 4 && m_nButtonRaiseFactor != 0)
                    return;

                ABM.SetButtonRaiseFactor(m_Owner.Handle, m_nButtonRaiseFactor);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Color ForeColorDisabled
        {
            get { return m_colorForeDisabled; }
            set
            {
                // Equal colors are skipped, and no repaint follows a change.
                if (m_colorForeDisabled == value)
                    return;

                m_colorForeDisabled = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetForeColorDisabled(m_Owner.Handle, ColorToInt(m_colorForeDisabled));
            }
        }

        //----------------------------------------------------------------
        internal Color HighlightColor
        {
            get { return m_colorHighlight; }
            set
            {
                if (m_colorHighlight == value)
                    return;

                m_colorHighlight = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // Setting Color.Empty here while a handle exists sends -1. The fallback path of
                // OnHandleCreated would skip an empty highlight instead.
                ABM.SetHighlightColor(m_Owner.Handle, ColorToInt(m_colorHighlight));
            }
        }

        //----------------------------------------------------------------
        internal Color ShadowColor
        {
            get { return m_colorShadow; }
            set
            {
                if (m_colorShadow == value)
                    return;

                m_colorShadow = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // As with the highlight, an empty shadow color is sent as -1 here.
                ABM.SetShadowColor(m_Owner.Handle, ColorToInt(m_colorShadow));
            }
        }

        //----------------------------------------------------------------
        internal String Hyperlink
        {
            get { return m_strHyperlink; }
            set
            {
                m_strHyperlink = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // The hyperlink is sent without a repaint.
                ABM.SetHyperlink(m_Owner.Handle, m_strHyperlink);
            }
        }

        //----------------------------------------------------------------
        internal Smooths SmoothEdges
        {
            get { return this.m_nSmoothEdges; }
            set
            {
                m_nSmoothEdges = value;
                if(m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSmoothEdges(m_Owner.Handle, (short)m_nSmoothEdges);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal String TagEx
        {
            get { return m_strTagEx; }
            set 
            { 
                // Only stored, and the engine never sees it.
                m_strTagEx = value; 
            }
        }

        //----------------------------------------------------------------
        internal bool PictureKeepRatio
        {
            get { return this.m_bPictureKeepRatio; }
            set
            {
                m_bPictureKeepRatio = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureKeepRatio(m_Owner.Handle, m_bPictureKeepRatio ? 1 : 0);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal FocusModes FocusMode
        {
            get { return this.m_nFocusMode; }
            set
            {
                m_nFocusMode = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetFocusMode(m_Owner.Handle, (short)m_nFocusMode);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short CaptionWordWrapPerc
        {
            get { return m_nCaptionWordWrapPerc; }
            set
            {
                // The value is clamped to 10..100, so 5 is stored as 10 and 150 as 100.
                if (value < 10) // standard value
                    value = 10;
                if (value > 100)
                    value = 100;

                // Example: 5 is stored and sent as 10, 150 as 100, and 42 unchanged.
                m_nCaptionWordWrapPerc = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetCaptionWordWrapPerc(m_Owner.Handle, m_nCaptionWordWrapPerc);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal SpecialEffectsFactors SpecialEffectFactor
        {
            get { return m_nSpecialEffectFactor; }
            set
            {
                // The effect strength is sent as its numeric enum value.
                m_nSpecialEffectFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpecialEffectFactor(m_Owner.Handle, (short)m_nSpecialEffectFactor);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Grades FlatPillowFactor
        {
            get { return m_nFlatPillowFactor; }
            set
            {
                m_nFlatPillowFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetFlatPillowFactor(m_Owner.Handle, (short)m_nFlatPillowFactor);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal ShadowModes ShadowMode
        {
            get { return m_nShadowMode; }
            set
            {
                m_nShadowMode = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetShadowMode(m_Owner.Handle, (short)m_nShadowMode);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Orientations Orientation
        {
            get { return m_nOrientation; }
            set
            {
                // No equality check: an unchanged orientation is still sent and repainted.
                m_nOrientation = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOrientation(m_Owner.Handle, (short)m_nOrientation);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal CaptionAlign TextCaptionAlignment
        {
            get { return m_nTextCaptionAlignment; }
            set
            {
                m_nTextCaptionAlignment = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetTextCaptionAlignment(m_Owner.Handle, (short)m_nTextCaptionAlignment);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal bool PictureVisible
        {
            get { return m_bPictureVisible; }
            set
            {
                m_bPictureVisible = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureVisible(m_Owner.Handle, m_bPictureVisible ? 1 : 0);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short SpotlightOffsetX
        {
            get { return m_nSpotlightOffsetX; }
            set
            {
                // Spotlight offsets and resizes are clamped to -100..100.
                if (value < -100) // standard value
                    value = -100;

                if (value > 100)
                    value = 100;

                // Example: -250 is stored as -100, and 30 stays 30.
                m_nSpotlightOffsetX = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightOffsetX(m_Owner.Handle, m_nSpotlightOffsetX);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short SpotlightOffsetY
        {
            get { return m_nSpotlightOffsetY; }
            set
            {
                if (value < -100) // standard value
                    value = -100;

                if (value > 100)
                    value = 100;

                // Same -100..100 clamp as the horizontal offset.
                m_nSpotlightOffsetY = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightOffsetY(m_Owner.Handle, m_nSpotlightOffsetY);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short SpotlightResizeWidth
        {
            get { return m_nSpotlightResizeWidth; }
            set
            {
                if (value < -100) // standard value
                    value = -100;

                if (value > 100)
                    value = 100;

                // Resize values share the -100..100 clamp.
                m_nSpotlightResizeWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightResizeWidth(m_Owner.Handle, m_nSpotlightResizeWidth);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short SpotlightResizeHeight
        {
            get { return m_nSpotlightResizeHeight; }
            set
            {
                if (value < -100) // standard value
                    value = -100;

                if (value > 100)
                    value = 100;

                // Same clamp for the height adjustment.
                m_nSpotlightResizeHeight = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightResizeHeight(m_Owner.Handle, m_nSpotlightResizeHeight);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal short CornerFactor
        {
            get { return m_nCornerFactor; }
            set
            {
                // Roundness is clamped to 0..100.
                if (value < 0)
                    value = 0;

                if (value > 100)
                    value = 100;

                // Example: -5 is stored as 0, and 130 as 100.
                m_nCornerFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetRoundness(m_Owner.Handle, m_nCornerFactor);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal bool UseAntialiasing
        {
            get { return m_bUseAntialiasing; }
            set
            {
                // Turning antialiasing off also makes the next SetBackgroundPicture reset the
                // engine's captured background.
                m_bUseAntialiasing = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetUseAntialiasing(m_Owner.Handle, m_bUseAntialiasing ? (short)1 : (short)0);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Color BackColorContainer
        {
            get { return m_colorContainer; }
            set
            {
                if (m_colorContainer == value)
                    return;

                // Example: setting Empty twice while a handle exists sends the parent's color both
                // times. The first call stores the parent's color, so the second no longer matches
                // Empty and runs again. Without a handle the field stays Empty.
                m_colorContainer = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                // Setting Empty with a handle present stores the parent's current back color
                // instead, so the field no longer reads Empty.
                if (m_colorContainer.IsEmpty)
                    m_colorContainer = m_Owner.Parent.BackColor;

                // The container color is sent through ColorToInt, so a transparent parent color
                // arrives as 16777215.
                ABM.SetBackColorContainer(m_Owner.Handle, ColorToInt(m_colorContainer));
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal bool Clickable
        {
            get { return m_bClickable; }
            set
            {
                // No equality check, so repeating a value resends it.
                m_bClickable = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetClickable(m_Owner.Handle, m_bClickable ? 1 : 0);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Color SpotlightColor
        {
            get { return m_colorLight; }
            set
            {
                // Equal colors are skipped, and a new one is sent and repainted.
                if (m_colorLight == value)
                    return;

                m_colorLight = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightColor(m_Owner.Handle, ColorToInt(m_colorLight));
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal LightDirections LightDirection
        {
            get { return m_nLightDirection; }
            set
            {
                // An unchanged direction is skipped before any engine call.
                if (m_nLightDirection == value)
                    return;

                m_nLightDirection = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetLightDirection(m_Owner.Handle, (short)m_nLightDirection);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal bool SpotlightVisible
        {
            get { return m_bSpotlightVisible; }
            set
            {
                // The bool is passed to the engine as is, not converted to 1 or 0.
                if (m_bSpotlightVisible == value)
                    return;

                m_bSpotlightVisible = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightVisible(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short PictureTranspFactor
        {
            get { return m_nPictureTranspFactor; }
            set
            {
                // No equality check, and the factor is sent as given.
                m_nPictureTranspFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureTranspFactor(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal short ShapeHeadFactor
        {
            get { return m_nShapeHeadFactor; }
            set
            {
                // Only a changed factor is stored and sent.
                if (m_nShapeHeadFactor == value)
                    return;

                m_nShapeHeadFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetShapeHeadFactor(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal short ShapeLineFactor
        {
            get { return m_nShapeLineFactor; }
            set
            {
                if (m_nShapeLineFactor == value)
                    return;

                m_nShapeLineFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetShapeLineFactor(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal short SurfaceTransparentFactor
        {
            get { return m_nSurfaceTransparentFactor; }
            set
            {
                // The transparency factor is resent even when unchanged.
                m_nSurfaceTransparentFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSurfaceTransparentFactor(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal bool RectHardEdges
        {
            get { return m_bRectHardEdges; }
            set
            {
                // Hard edges and swapped effect colors are passed as bools.
                if (m_bRectHardEdges == value)
                    return;

                m_bRectHardEdges = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetRectHardEdges(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal bool SwapEffectsColors
        {
            get { return m_bSwapEffectsColors; }
            set
            {
                if (m_bSwapEffectsColors == value)
                    return;

                m_bSwapEffectsColors = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSwapEffectsColors(m_Owner.Handle, value);
                m_Owner.Invalidate(true);
            }
        }
        //----------------------------------------------------------------
        internal TranspZones SurfaceTransparentZone
        {
            get { return m_nSurfaceTransparentZone; }
            set
            {
                // The zone goes out as its numeric enum value.
                if (m_nSurfaceTransparentZone == value)
                    return;

                m_nSurfaceTransparentZone = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSurfaceTransparentZone(m_Owner.Handle, (short)value);
                m_Owner.Invalidate(true);
            }
        }

        //----------------------------------------------------------------
        internal Color VistaColorGlossyEffectUpper
        {
            get { return m_colorVistaGlossyEffectUpper; }
            set
            {
                // The color and width setters from here to the end of the region share one
                // pattern: skip an equal value, store, and send and repaint only once a handle
                // exists.
                if (m_colorVistaGlossyEffectUpper == value)
                    return;

                m_colorVistaGlossyEffectUpper = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlossyEffectUpper(m_Owner.Handle, ColorToInt(m_colorVistaGlossyEffectUpper));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOpacityGlossyEffectUpper
        {
            get { return m_nVistaOpacityGlossyEffectUpper; }
            set
            {
                // Opacities are sent as given, with no clamping.
                if (m_nVistaOpacityGlossyEffectUpper == value)
                    return;

                m_nVistaOpacityGlossyEffectUpper = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOpacityGlossyEffectUpper(m_Owner.Handle, m_nVistaOpacityGlossyEffectUpper);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlossyEffectLower
        {
            get { return m_colorVistaGlossyEffectLower; }
            set
            {
                if (m_colorVistaGlossyEffectLower == value)
                    return;

                m_colorVistaGlossyEffectLower = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlossyEffectLower(m_Owner.Handle, ColorToInt(m_colorVistaGlossyEffectLower));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOpacityGlossyEffectLower
        {
            get { return m_nVistaOpacityGlossyEffectLower; }
            set
            {
                if (m_nVistaOpacityGlossyEffectLower == value)
                    return;

                m_nVistaOpacityGlossyEffectLower = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOpacityGlossyEffectLower(m_Owner.Handle, m_nVistaOpacityGlossyEffectLower);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorOuterBorder
        {
            get { return m_colorVistaOuterBorder; }
            set
            {
                // Border colors are packed through ColorToInt. Example: (3,7,13) becomes 3 + 1792
                // + 851968 = 853763.
                if (m_colorVistaOuterBorder == value)
                    return;

                m_colorVistaOuterBorder = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorOuterBorder(m_Owner.Handle, ColorToInt(m_colorVistaOuterBorder));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorInnerBorder
        {
            get { return m_colorVistaInnerBorder; }
            set
            {
                if (m_colorVistaInnerBorder == value)
                    return;

                m_colorVistaInnerBorder = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorInnerBorder(m_Owner.Handle, ColorToInt(m_colorVistaInnerBorder));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorInnerBorderPressed
        {
            get { return m_colorVistaInnerBorderPressed; }
            set
            {
                if (m_colorVistaInnerBorderPressed == value)
                    return;

                m_colorVistaInnerBorderPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorInnerBorderPressed(m_Owner.Handle, ColorToInt(m_colorVistaInnerBorderPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorMiddleBorder
        {
            get { return m_colorVistaMiddleBorder; }
            set
            {
                if (m_colorVistaMiddleBorder == value)
                    return;

                m_colorVistaMiddleBorder = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorMiddleBorder(m_Owner.Handle, ColorToInt(m_colorVistaMiddleBorder));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlossyEmphUpper
        {
            get { return m_colorVistaGlossyEmphUpper; }
            set
            {
                // Emphasis colors and their opacities are set separately, so changing one leaves
                // the other as it is.
                if (m_colorVistaGlossyEmphUpper == value)
                    return;

                m_colorVistaGlossyEmphUpper = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlossyEmphUpper(m_Owner.Handle, ColorToInt(m_colorVistaGlossyEmphUpper));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOpacityGlossyEmphUpper
        {
            get { return m_nVistaOpacityGlossyEmphUpper; }
            set
            {
                if (m_nVistaOpacityGlossyEmphUpper == value)
                    return;

                m_nVistaOpacityGlossyEmphUpper = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOpacityGlossyEmphUpper(m_Owner.Handle, m_nVistaOpacityGlossyEmphUpper);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlossyEmphLower
        {
            get { return m_colorVistaGlossyEmphLower; }
            set
            {
                if (m_colorVistaGlossyEmphLower == value)
                    return;

                m_colorVistaGlossyEmphLower = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlossyEmphLower(m_Owner.Handle, ColorToInt(m_colorVistaGlossyEmphLower));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOpacityGlossyEmphLower
        {
            get { return m_nVistaOpacityGlossyEmphLower; }
            set
            {
                if (m_nVistaOpacityGlossyEmphLower == value)
                    return;

                m_nVistaOpacityGlossyEmphLower = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOpacityGlossyEmphLower(m_Owner.Handle, m_nVistaOpacityGlossyEmphLower);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlossyEmphUpperPressed
        {
            get { return m_colorVistaGlossyEmphUpperPressed; }
            set
            {
                // Pressed-state emphasis is kept apart from the normal one.
                if (m_colorVistaGlossyEmphUpperPressed == value)
                    return;

                m_colorVistaGlossyEmphUpperPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlossyEmphUpperPressed(m_Owner.Handle, ColorToInt(m_colorVistaGlossyEmphUpperPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOpacityGlossyEmphUpperPressed
        {
            get { return m_nVistaOpacityGlossyEmphUpperPressed; }
            set
            {
                if (m_nVistaOpacityGlossyEmphUpperPressed == value)
                    return;

                m_nVistaOpacityGlossyEmphUpperPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOpacityGlossyEmphUpperPressed(m_Owner.Handle, m_nVistaOpacityGlossyEmphUpperPressed);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlossyEmphLowerPressed
        {
            get { return m_colorVistaGlossyEmphLowerPressed; }
            set
            {
                if (m_colorVistaGlossyEmphLowerPressed == value)
                    return;

                m_colorVistaGlossyEmphLowerPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlossyEmphLowerPressed(m_Owner.Handle, ColorToInt(m_colorVistaGlossyEmphLowerPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOpacityGlossyEmphLowerPressed
        {
            get { return m_nVistaOpacityGlossyEmphLowerPressed; }
            set
            {
                if (m_nVistaOpacityGlossyEmphLowerPressed == value)
                    return;

                m_nVistaOpacityGlossyEmphLowerPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOpacityGlossyEmphLowerPressed(m_Owner.Handle, m_nVistaOpacityGlossyEmphLowerPressed);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlowBack
        {
            get { return m_colorVistaGlowBack; }
            set
            {
                // Glow colors go through ColorToInt like the others, so Color.Empty would arrive
                // as -1.
                if (m_colorVistaGlowBack == value)
                    return;

                m_colorVistaGlowBack = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlowBack(m_Owner.Handle, ColorToInt(m_colorVistaGlowBack));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlow
        {
            get { return m_colorVistaGlow; }
            set
            {
                if (m_colorVistaGlow == value)
                    return;

                m_colorVistaGlow = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlow(m_Owner.Handle, ColorToInt(m_colorVistaGlow));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlowChecked
        {
            get { return m_colorVistaGlowChecked; }
            set
            {
                if (m_colorVistaGlowChecked == value)
                    return;

                m_colorVistaGlowChecked = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlowChecked(m_Owner.Handle, ColorToInt(m_colorVistaGlowChecked));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlowCheckedMouseOver
        {
            get { return m_colorVistaGlowCheckedMouseOver; }
            set
            {
                if (m_colorVistaGlowCheckedMouseOver == value)
                    return;

                m_colorVistaGlowCheckedMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlowCheckedMouseOver(m_Owner.Handle, ColorToInt(m_colorVistaGlowCheckedMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorBackgroundChecked
        {
            get { return m_colorVistaGlossyChecked; }
            set
            {
                // This property reads and writes m_colorVistaGlossyChecked and sends it through
                // SetVistaColorBackgroundChecked.
                if (m_colorVistaGlossyChecked == value)
                    return;

                m_colorVistaGlossyChecked = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorBackgroundChecked(m_Owner.Handle, ColorToInt(m_colorVistaGlossyChecked));
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorBackgroundCheckedMouseOver
        {
            get { return m_colorVistaGlossyCheckedMouseOver; }
            set
            {
                // This property reads and writes m_colorVistaGlossyCheckedMouseOver and sends it
                // through SetVistaColorBackgroundCheckedMouseOver.
                if (m_colorVistaGlossyCheckedMouseOver == value)
                    return;

                m_colorVistaGlossyCheckedMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorBackgroundCheckedMouseOver(m_Owner.Handle, ColorToInt(m_colorVistaGlossyCheckedMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal VistaLooks VistaLook
        {
            get { return m_nVistaLook; }
            set
            {
                // The look goes out as its numeric enum value.
                if (m_nVistaLook == value)
                    return;

                m_nVistaLook = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaLook(m_Owner.Handle, (short)m_nVistaLook);
                m_Owner.Invalidate(true);
            }
        }

        internal VistaGlossyShapes VistaGlossyShape
        {
            get { return m_nVistaGlossyShape; }
            set
            {
                if (m_nVistaGlossyShape == value)
                    return;

                m_nVistaGlossyShape = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaGlossyShape(m_Owner.Handle, (short)m_nVistaGlossyShape);
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaGlossySmoothFactor
        {
            get { return m_nVistaGlossySmoothFactor; }
            set
            {
                // The smoothing factor is sent without a range check.
                if (m_nVistaGlossySmoothFactor == value)
                    return;

                m_nVistaGlossySmoothFactor = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaGlossySmoothFactor(m_Owner.Handle, m_nVistaGlossySmoothFactor);
                m_Owner.Invalidate(true);
            }
        }

        internal SpotlightTypes SpotlightType
        {
            get { return m_nSpotlightType; }
            set
            {
                // The spotlight type goes out as its numeric enum value.
                if (m_nSpotlightType == value)
                    return;

                m_nSpotlightType = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetSpotlightType(m_Owner.Handle, (short)m_nSpotlightType);
                m_Owner.Invalidate(true);
            }
        }

        internal bool PictureReflectivityEnabled
        {
            get { return m_bPictureReflectivityEnabled; }
            set
            {
                // The reflection flag is passed as a bool.
                if (m_bPictureReflectivityEnabled == value)
                    return;

                m_bPictureReflectivityEnabled = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureReflectivityEnabled(m_Owner.Handle, m_bPictureReflectivityEnabled);
                m_Owner.Invalidate(true);
            }
        }

        internal short PictureReflectivityPerc
        {
            get { return m_nPictureReflectivityPerc; }
            set
            {
                // Both reflection percentages are sent as given, with no 0..100 clamp.
                if (m_nPictureReflectivityPerc == value)
                    return;

                m_nPictureReflectivityPerc = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureReflectivityPerc(m_Owner.Handle, m_nPictureReflectivityPerc);
                m_Owner.Invalidate(true);
            }
        }

        internal short PictureReflectHeightPerc
        {
            get { return m_nPictureReflectHeightPerc; }
            set
            {
                if (m_nPictureReflectHeightPerc == value)
                    return;

                m_nPictureReflectHeightPerc = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetPictureReflectHeightPerc(m_Owner.Handle, m_nPictureReflectHeightPerc);
                m_Owner.Invalidate(true);
            }
        }

        internal Color VistaColorGlowBottom
        {
            get { return m_colorVistaGlowBottom; }
            set
            {
                if (m_colorVistaGlowBottom == value)
                    return;

                m_colorVistaGlowBottom = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaColorGlowBottom(m_Owner.Handle, ColorToInt(m_colorVistaGlowBottom));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorInnerBorder
        {
            get { return m_colorOffice2007InnerBorder; }
            set
            {
                // Border colors may be Color.Empty, which the engine receives as -1.
                if (m_colorOffice2007InnerBorder == value)
                    return;

                m_colorOffice2007InnerBorder = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorInnerBorder(m_Owner.Handle, ColorToInt(m_colorOffice2007InnerBorder));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorOuterBorder
        {
            get { return m_colorOffice2007OuterBorder; }
            set
            {
                if (m_colorOffice2007OuterBorder == value)
                    return;

                m_colorOffice2007OuterBorder = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorOuterBorder(m_Owner.Handle, ColorToInt(m_colorOffice2007OuterBorder));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorNorthTop
        {
            get { return m_colorOffice2007NorthTop; }
            set
            {
                // Fill colors use the same store-and-send pattern as the borders.
                if (m_colorOffice2007NorthTop == value)
                    return;

                m_colorOffice2007NorthTop = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorNorthTop(m_Owner.Handle, ColorToInt(m_colorOffice2007NorthTop));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorNorthBottom
        {
            get { return m_colorOffice2007NorthBottom; }
            set
            {
                if (m_colorOffice2007NorthBottom == value)
                    return;

                m_colorOffice2007NorthBottom = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorNorthBottom(m_Owner.Handle, ColorToInt(m_colorOffice2007NorthBottom));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorSouthTop
        {
            get { return m_colorOffice2007SouthTop; }
            set
            {
                if (m_colorOffice2007SouthTop == value)
                    return;

                m_colorOffice2007SouthTop = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorSouthTop(m_Owner.Handle, ColorToInt(m_colorOffice2007SouthTop));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorSouthBottom
        {
            get { return m_colorOffice2007SouthBottom; }
            set
            {
                if (m_colorOffice2007SouthBottom == value)
                    return;

                m_colorOffice2007SouthBottom = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorSouthBottom(m_Owner.Handle, ColorToInt(m_colorOffice2007SouthBottom));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorInnerBorderMouseOver
        {
            get { return m_colorOffice2007InnerBorderMouseOver; }
            set
            {
                // Mouse-over border colors may be Color.Empty, as after ApplyEditorChanges reads
                // -1.
                if (m_colorOffice2007InnerBorderMouseOver == value)
                    return;

                m_colorOffice2007InnerBorderMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorInnerBorderMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2007InnerBorderMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorOuterBorderMouseOver
        {
            get { return m_colorOffice2007OuterBorderMouseOver; }
            set
            {
                if (m_colorOffice2007OuterBorderMouseOver == value)
                    return;

                m_colorOffice2007OuterBorderMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorOuterBorderMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2007OuterBorderMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorNorthTopMouseOver
        {
            get { return m_colorOffice2007NorthTopMouseOver; }
            set
            {
                // Mouse-over fill colors follow the same pattern.
                if (m_colorOffice2007NorthTopMouseOver == value)
                    return;

                m_colorOffice2007NorthTopMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorNorthTopMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2007NorthTopMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorNorthBottomMouseOver
        {
            get { return m_colorOffice2007NorthBottomMouseOver; }
            set
            {
                if (m_colorOffice2007NorthBottomMouseOver == value)
                    return;

                m_colorOffice2007NorthBottomMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorNorthBottomMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2007NorthBottomMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorSouthTopMouseOver
        {
            get { return m_colorOffice2007SouthTopMouseOver; }
            set
            {
                if (m_colorOffice2007SouthTopMouseOver == value)
                    return;

                m_colorOffice2007SouthTopMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorSouthTopMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2007SouthTopMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorSouthBottomMouseOver
        {
            get { return m_colorOffice2007SouthBottomMouseOver; }
            set
            {
                if (m_colorOffice2007SouthBottomMouseOver == value)
                    return;

                m_colorOffice2007SouthBottomMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorSouthBottomMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2007SouthBottomMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorInnerBorderPressed
        {
            get { return m_colorOffice2007InnerBorderPressed; }
            set
            {
                // Pressed border colors may also be Color.Empty.
                if (m_colorOffice2007InnerBorderPressed == value)
                    return;

                m_colorOffice2007InnerBorderPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorInnerBorderPressed(m_Owner.Handle, ColorToInt(m_colorOffice2007InnerBorderPressed));
                m_Owner.Invalidate(true);
            }
        }

        [Category("Appearance"), Description("Element of the Office 2007 Style")]
        internal Color Office2007ColorOuterBorderPressed
        {
            get { return m_colorOffice2007OuterBorderPressed; }
            set
            {
                if (m_colorOffice2007OuterBorderPressed == value)
                    return;

                m_colorOffice2007OuterBorderPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorOuterBorderPressed(m_Owner.Handle, ColorToInt(m_colorOffice2007OuterBorderPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorNorthTopPressed
        {
            get { return m_colorOffice2007NorthTopPressed; }
            set
            {
                // Pressed fill colors follow the same pattern.
                if (m_colorOffice2007NorthTopPressed == value)
                    return;

                m_colorOffice2007NorthTopPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorNorthTopPressed(m_Owner.Handle, ColorToInt(m_colorOffice2007NorthTopPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorNorthBottomPressed
        {
            get { return m_colorOffice2007NorthBottomPressed; }
            set
            {
                if (m_colorOffice2007NorthBottomPressed == value)
                    return;

                m_colorOffice2007NorthBottomPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorNorthBottomPressed(m_Owner.Handle, ColorToInt(m_colorOffice2007NorthBottomPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorSouthTopPressed
        {
            get { return m_colorOffice2007SouthTopPressed; }
            set
            {
                if (m_colorOffice2007SouthTopPressed == value)
                    return;

                m_colorOffice2007SouthTopPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorSouthTopPressed(m_Owner.Handle, ColorToInt(m_colorOffice2007SouthTopPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2007ColorSouthBottomPressed
        {
            get { return m_colorOffice2007SouthBottomPressed; }
            set
            {
                if (m_colorOffice2007SouthBottomPressed == value)
                    return;

                m_colorOffice2007SouthBottomPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007ColorSouthBottomPressed(m_Owner.Handle, ColorToInt(m_colorOffice2007SouthBottomPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorNorth
        {
            get { return this.m_colorOffice2003North; }
            set
            {
                // North color for the normal state. Example: (220,235,254) is sent as 16706524.
                if (m_colorOffice2003North == value)
                    return;

                m_colorOffice2003North = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorNorth(m_Owner.Handle, ColorToInt(m_colorOffice2003North));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorSouth
        {
            get { return this.m_colorOffice2003South; }
            set
            {
                if (m_colorOffice2003South == value)
                    return;

                m_colorOffice2003South = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorSouth(m_Owner.Handle, ColorToInt(m_colorOffice2003South));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorBorder
        {
            get { return this.m_colorOffice2003Border; }
            set
            {
                // Init leaves this border Empty, so until it is set the engine gets -1 for it.
                if (m_colorOffice2003Border == value)
                    return;

                m_colorOffice2003Border = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorBorder(m_Owner.Handle, ColorToInt(m_colorOffice2003Border));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorNorthMouseOver
        {
            get { return this.m_colorOffice2003NorthMouseOver; }
            set
            {
                if (m_colorOffice2003NorthMouseOver == value)
                    return;

                m_colorOffice2003NorthMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorNorthMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2003NorthMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorSouthMouseOver
        {
            get { return this.m_colorOffice2003SouthMouseOver; }
            set
            {
                if (m_colorOffice2003SouthMouseOver == value)
                    return;

                m_colorOffice2003SouthMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorSouthMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2003SouthMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorBorderMouseOver
        {
            get { return this.m_colorOffice2003BorderMouseOver; }
            set
            {
                // Example: the default (0,0,128) is sent as 8388608.
                if (m_colorOffice2003BorderMouseOver == value)
                    return;

                m_colorOffice2003BorderMouseOver = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorBorderMouseOver(m_Owner.Handle, ColorToInt(m_colorOffice2003BorderMouseOver));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorNorthPressed
        {
            get { return this.m_colorOffice2003NorthPressed; }
            set
            {
                if (m_colorOffice2003NorthPressed == value)
                    return;

                m_colorOffice2003NorthPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorNorthPressed(m_Owner.Handle, ColorToInt(m_colorOffice2003NorthPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorSouthPressed
        {
            get { return this.m_colorOffice2003SouthPressed; }
            set
            {
                if (m_colorOffice2003SouthPressed == value)
                    return;

                m_colorOffice2003SouthPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorSouthPressed(m_Owner.Handle, ColorToInt(m_colorOffice2003SouthPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal Color Office2003ColorBorderPressed
        {
            get { return this.m_colorOffice2003BorderPressed; }
            set
            {
                if (m_colorOffice2003BorderPressed == value)
                    return;

                m_colorOffice2003BorderPressed = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003ColorBorderPressed(m_Owner.Handle, ColorToInt(m_colorOffice2003BorderPressed));
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaOuterBorderWidth
        {
            get { return m_nVistaOuterBorderWidth; }
            set
            {
                // Border widths start at 2 and are sent without range checks.
                if (m_nVistaOuterBorderWidth == value)
                    return;

                m_nVistaOuterBorderWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaOuterBorderWidth(m_Owner.Handle, m_nVistaOuterBorderWidth);
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaMiddleBorderWidth
        {
            get { return m_nVistaMiddleBorderWidth; }
            set
            {
                if (m_nVistaMiddleBorderWidth == value)
                    return;

                m_nVistaMiddleBorderWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaMiddleBorderWidth(m_Owner.Handle, m_nVistaMiddleBorderWidth);
                m_Owner.Invalidate(true);
            }
        }

        internal short VistaInnerBorderWidth
        {
            get { return m_nVistaInnerBorderWidth; }
            set
            {
                if (m_nVistaInnerBorderWidth == value)
                    return;

                m_nVistaInnerBorderWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetVistaInnerBorderWidth(m_Owner.Handle, m_nVistaInnerBorderWidth);
                m_Owner.Invalidate(true);
            }
        }

        internal short Office2007OuterBorderWidth
        {
            get { return m_nOffice2007OuterBorderWidth; }
            set
            {
                // Same pattern for the two six-color-group widths.
                if (m_nOffice2007OuterBorderWidth == value)
                    return;

                m_nOffice2007OuterBorderWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007OuterBorderWidth(m_Owner.Handle, m_nOffice2007OuterBorderWidth);
                m_Owner.Invalidate(true);
            }
        }

        internal short Office2007InnerBorderWidth
        {
            get { return m_nOffice2007InnerBorderWidth; }
            set
            {
                if (m_nOffice2007InnerBorderWidth == value)
                    return;

                m_nOffice2007InnerBorderWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2007InnerBorderWidth(m_Owner.Handle, m_nOffice2007InnerBorderWidth);
                m_Owner.Invalidate(true);
            }
        }

        internal short Office2003BorderWidth
        {
            get { return m_nOffice2003BorderWidth; }
            set
            {
                // Single border width for the north and south look.
                if (m_nOffice2003BorderWidth == value)
                    return;

                m_nOffice2003BorderWidth = value;
                if (m_Owner.IsHandleCreated == false)
                    return;

                ABM.SetOffice2003BorderWidth(m_Owner.Handle, m_nOffice2003BorderWidth);
                m_Owner.Invalidate(true);
            }
        }
        #endregion

        //----------------------------------------------------------------
        #region Methods

        //----------------------------------------------------------------
        internal void AboutBox()
        {
            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            String location = myAssembly.Location;
            System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(location);

            // The about box takes ANSI strings, so Unicode is switched off for this call and back
            // on after it.
            ABM.UseUnicodeStrings(0);
            ABM.AboutBox
            (
                myFileVersionInfo.FileDescription,
                myFileVersionInfo.FileVersion,
                myFileVersionInfo.LegalCopyright
                );
            // Unicode is switched back on, matching the setting OnHandleCreated made.
            ABM.UseUnicodeStrings(1);
        }

        //----------------------------------------------------------------
        internal void EnableSound(Sounds nSound, bool bEnable)
        {
            // Without a handle the request is dropped, not stored.
            if (m_Owner.IsHandleCreated == false)
                return;

            ABM.EnableSound(m_Owner.Handle, (short)nSound, bEnable ? 1 : 0);
        }

        //----------------------------------------------------------------
        internal void SetSoundSync(Sounds nSound, bool bSync)
        {
            // Like EnableSound, nothing is remembered when no handle exists.
            if (m_Owner.IsHandleCreated == false)
                return;

            ABM.SetSoundSync(m_Owner.Handle, (short)nSound, bSync ? 1 : 0);
        }

        //----------------------------------------------------------------
        internal bool ExportBtnImage(ExportImage nImage, String strFilename, ExportFormat nFormat)
        {
            // False covers both a missing handle and an engine result of 0.
            if (m_Owner.IsHandleCreated == false)
                return false;

            int nRes = ABM.ExportBtnImage(m_Owner.Handle, (short)nImage, strFilename, (short)nFormat);
            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal Bitmap GetControlBitmap(ExportImage nImage)
        {
            // Without a handle the result is null and m_bmpTempButton keeps its previous bitmap.
            if (m_Owner.IsHandleCreated == false)
                return null;

            // The engine returns the bitmap handle as an int. The managed copy is kept in
            // m_bmpTempButton and also returned.
            int hbitmap = ABM.GetControlBitmap(m_Owner.Handle, (short)nImage);
            IntPtr ptr = (IntPtr)hbitmap;

            // Image.FromHbitmap builds a managed bitmap from the GDI handle.
            m_bmpTempButton = Image.FromHbitmap(ptr);
            return m_bmpTempButton;
        }

        //----------------------------------------------------------------
        internal Boolean LoadTemplate(String strFilename)
        {
            // Outside the designer this needs m_bPuoUsare, like the settings helpers.
            if (IsControlDesignerHosted(m_Owner) == false && m_bPuoUsare == false)
                return false;

            if (m_Owner.IsHandleCreated == false)
                return false;

            // The engine calls back through this delegate to update the owner's properties while
            // the template loads.
            CallBackClass wrapper = new CallBackClass();
            // The callback object holds the owner control, so the engine's updates land on that
            // control's properties.
            wrapper.m_pThis = m_Owner;
            UpdatePropDelegate del = new UpdatePropDelegate(wrapper.UpdateProperties);

            int nRes = ABM.LoadTemplate(del, m_Owner.Handle, strFilename);

            // The control is repainted even when loading fails.
            m_Owner.Invalidate();
            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal Boolean SaveTemplate(String strFilename)
        {
            if (m_Owner.IsHandleCreated == false)
                return false;

            // Writes the engine's current settings for this handle, and an engine result of 0
            // becomes false.
            int nRes = ABM.SaveTemplate(m_Owner.Handle, strFilename);
            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal Boolean SaveTemplateEx(String strFilename)
        {
            if (m_Owner.IsHandleCreated == false)
                return false;

            // Same shape as SaveTemplate, through the engine's SaveTemplateEx call.
            int nRes = ABM.SaveTemplateEx(m_Owner.Handle, strFilename);
            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal void SetTemplateBinDir(TplBinTypes nType, String strDirPath)
        {
            // Not keyed by a handle, so it works before the owner's window exists.
            ABM.SetTemplateBinDir((short)nType, strDirPath);
        }

        //----------------------------------------------------------------
        internal void ClearButtonCache()
        {
            // Cache calls are not keyed by a handle either, so they act on the engine as a whole.
            ABM.ClearButtonCache();
        }

        //----------------------------------------------------------------
        internal int GetButtonCacheSize()
        {
            return ABM.GetButtonCacheSize();
        }

        //----------------------------------------------------------------
        internal Boolean SetPictureFromHandle(Pictures nPicture, int hBitmap)
        {
            // The caller's bitmap handle is passed on as is, and the caller keeps ownership of it.
            if (m_Owner.IsHandleCreated == false)
                return false;

            int nRes = ABM.SetPictureFromHandle(m_Owner.Handle, (short)nPicture, hBitmap);
            m_Owner.Invalidate();
            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal Boolean SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
        {
            if (m_Owner.IsHandleCreated == false)
                return false;

            // GetHbitmap makes a GDI bitmap that the engine only borrows, so it is deleted after
            // the call.
            IntPtr ptr = (IntPtr)bmp.GetHbitmap();
            // The new GDI handle is narrowed to int for the engine call.
            int nRes = ABM.SetPictureFromHandle(m_Owner.Handle, (short)nPicture, ptr.ToInt32());
            m_Owner.Invalidate();
            DeleteObject(ptr);

            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal Boolean RefreshTransparentControl()
        {
            // False without a handle, before any background capture.
            if (m_Owner.IsHandleCreated == false)
                return false;

            // The background is recaptured before the engine redraws the transparent control.
            this.SetBackgroundPicture();
            // The engine redraws with the background just captured, and a result of 0 becomes
            // false.
            int nRes = ABM.RefreshTransparentControl(m_Owner.Handle);
            m_Owner.Invalidate();

            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal Boolean SetTotalTransparentFactor(short nFactor)
        {
            if (m_Owner.IsHandleCreated == false)
                return false;

            // The factor is sent as given, and the control repaints whatever the result.
            int nRes = ABM.SetTotalTransparentFactor(m_Owner.Handle, nFactor);
            m_Owner.Invalidate();
            if (nRes == 0)
                return false;

            return true;
        }

        //----------------------------------------------------------------
        internal void EnableButtonCache(Boolean bEnable)
        {
            // Global engine setting, not tied to this control's handle.
            ABM.EnableButtonCache(bEnable);
        }

        //----------------------------------------------------------------
        internal void SetClipChildren(Boolean bSet)
        {
            // There is no IsHandleCreated check, so reading Handle here creates the window if it
            // does not exist yet.
            ABM.SetClipChildren(m_Owner.Handle, bSet ? 1 : 0);
            return;
        }

        #endregion
    }
}
