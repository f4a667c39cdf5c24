/*
 * Declares managed mirrors of the engine's data blocks and the callback that hands a filled
 * settings block to a control. The *_SETTINGS structs are embedded in one CONTROL_SETTINGS and
 * read through pointers into it. The *_DESC classes are standalone descriptors. CallBackClass
 * finds a control's ApplyEditorChanges by reflection and calls it with the block pointer. Every
 * type uses sequential layout, so the field order here is the native field order, and adding,
 * removing or resizing a field shifts every later offset.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WelneTorWrapper
{
    // The native engine's data blocks, laid out in the order the engine's 32-bit offsets give
    // (native strings are UTF-16 char pointers; flags are 32-bit BOOLs; colours are COLORREFs,
    // -1 meaning none). The gaps the callers never read are kept as padding.

    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct FONT_SETTINGS
    {
        public int nHeight;
        public int bBold;
        public int bItalic;
        public int bUnderline;
        public int bStrikeOut;
        /// <summary>
        /// The face name is held as a pointer rather than inline characters, so the struct carries
        /// only an address and the text lives elsewhere in native memory.
        /// </summary>
        public char* wszFaceName;
    }

    /// <summary>
    /// With sequential layout and default packing, color sits at offset 0 and the three shorts at
    /// 4, 6 and 8. Two padding bytes then put color2 on a 4-byte boundary at 12, for 16 bytes in
    /// all. SURFACE_COLOR_DESC repeats this field sequence and so shares these offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COLOR_SETTINGS
    {
        public int color;
        public short nGradientFactor;
        public short nRender3D;
        public short nGradientType;
        public int color2;
    }

    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TEXT_SETTINGS
    {
        public int colorNormal;
        public int colorMouseOver;
        public int colorPressed;
        public short xOffset;
        public short yOffset;
        public short iEffect;
        public short nFactor;
        public short nAngle;
        public int colorSolidBack;
        public int colorBorder;
        public short nTransparentFactor;
        /// <summary>
        /// Flags here are 32-bit ints, while TEXT_DESC declares the same flags as shorts. The two
        /// types therefore differ in every offset from this field on, and one cannot stand in for
        /// the other.
        /// </summary>
        public int bAntialias;
        public int bSolidBack;
        public int bVisible;
        public int bBorder;
        public int bDoubleSpace;
        public int bSolidBackShadow;
        public int colorHighlight;
        public int colorShadow;
        public int colorHalo;
        public int colorSolidBackShadow;
        public char* wszText;
    }

    /// <summary>
    /// On a 32-bit layout the fields sit at offsets 0, 2, 4 and 8. Two padding bytes after
    /// nPercentageColorMix put wszTextureFile at 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct TEXTURE_SETTINGS
    {
        public short nMode;
        public short nLightIntensity;
        public int colorToMix;
        public short nPercentageColorMix;
        public char* wszTextureFile;
    }

    /// <summary>
    /// The char* members make the layout depend on pointer size, so the engine's 32-bit offsets
    /// hold only when each pointer is 4 bytes. All strings are held as pointers, so the struct
    /// itself carries no text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct CONTROL_SETTINGS
    {
        /// <summary>
        /// ApplyEditorChanges tests this flag to decide whether it takes the sounds, cursor,
        /// pictures and size from the block.
        /// </summary>
        public int bLastTplExtended;
        public char* wszCaptionText;
        public short nShape;
        public short nSlant;
        public short nSurface;
        /// <summary>
        /// A fixed buffer needs the unsafe struct, and it is private, so only its size matters. It
        /// skips ten bytes between nSurface and the sound pointers.
        /// </summary>
        private fixed byte reserved1[10];
        public char* wszSoundMouseDown;
        public char* wszSoundMouseUp;
        public char* wszCursor;
        public char* wszSoundMouseOver;
        public char* wszSoundMouseOut;
        /// <summary>
        /// Nine embedded font blocks, one per text position: the caption, then left, centre and
        /// right top, left and right middle, then left, centre and right bottom. ApplyEditorChanges
        /// passes each one's address to SetFontSettings in this order.
        /// </summary>
        public FONT_SETTINGS fontCaption, fontLT, fontCT, fontRT, fontLM, fontRM, fontLB, fontCB, fontRB;
        public char* wszPicture;
        public char* wszPicturePressed;
        public char* wszPictureMouseOver;
        public char* wszPictureCustom;
        public char* wszPictureDisabled;
        public short nPicturePosition;
        public short nPictureXOffset;
        public short nPictureYOffset;
        public short nPictureTranspMode;
        public int bButtonCustomRaised;
        /// <summary>
        /// A private 32-bit gap between bButtonCustomRaised and bMovePictureOnPress that no managed
        /// code reads.
        /// </summary>
        private int reserved2;
        public int bMovePictureOnPress;
        public short nButtonRaiseFactor;
        public int colorHighlight;
        public int colorShadow;
        public char* wszHyperlink;
        public short nSmoothEdges;
        public int bPictureKeepRatio;
        public short nFocusMode;
        public short nSpecialEffect;
        public short nCaptionWordWrapPerc;
        public int colorFore;
        public short nSpecialEffectFactor;
        public short nFlatPillowFactor;
        public short nShadowMode;
        public short nOrientation;
        /// <summary>
        /// The struct stores Internal before Focus. Each block is passed by its own field address,
        /// so the order in which a caller applies them is free of this field order.
        /// </summary>
        public COLOR_SETTINGS surfaceColorNormal, surfaceColorMO, surfaceColorPressed, surfaceColorInternal, surfaceColorFocus, surfaceColorDisabled;
        /// <summary>
        /// The text blocks cover the same nine positions, in the same order, as the font blocks
        /// above.
        /// </summary>
        public TEXT_SETTINGS textCaption, textLT, textCT, textRT, textLM, textRM, textLB, textCB, textRB;
        public TEXTURE_SETTINGS texture;
        public int bPictureVisible;
        public short nTextCaptionAlignment;
        public short nSpotlightOffsetX;
        public short nSpotlightOffsetY;
        public short nSpotlightResizeWidth;
        public short nSpotlightResizeHeight;
        public short nRoundness;
        public int bUseAntialias;
        /// <summary>
        /// ApplyEditorChanges assigns these two values to the control's Size when bLastTplExtended
        /// is nonzero.
        /// </summary>
        public int cx;
        public int cy;
        public int bClickable;
        public int colorLight;
        public short nLightDirection;
        public int bSpotlightVisible;
        public short nPictureTranspFactor;
        public short nSurfaceTransparentFactor;
        public short nShapeHeadFactor;
        public short nShapeLineFactor;
        public int bRectHardEdges;
        public int bSwapEffectsColors;
        public short nSurfaceTransparentZone;
        public int colorForeDisabled;
        public int colorVistaGlossyEffectUpper;
        public short nVistaOpacityGlossyEffectUpper;
        public int colorVistaGlossyEffectLower;
        public short nVistaOpacityGlossyEffectLower;
        public int colorVistaColorOuterBorder;
        public int colorVistaInnerBorder;
        public int colorVistaInnerBorderPressed;
        public int colorVistaMiddleBorder;
        public int colorVistaGlossyEmphUpper;
        public short nVistaOpacityGlossyEmphUpper;
        public int colorVistaGlossyEmphLower;
        public short nVistaOpacityGlossyEmphLower;
        public int colorVistaGlossyEmphUpperPressed;
        public short nVistaOpacityGlossyEmphUpperPressed;
        public int colorVistaColorGlossyEmphLowerPressed;
        public short nVistaOpacityGlossyEmphLowerPressed;
        public int colorVistaGlowBack;
        public int colorVistaGlow;
        public int colorVistaGlowChecked;
        public int colorVistaGlowCheckedMouseOver;
        public int colorVistaGlossyChecked;
        public int colorVistaGlossyCheckedMouseOver;
        public short nVistaLook;
        public short nVistaGlossyShape;
        public short nVistaGlossySmoothFactor;
        public short nSpotlightType;
        public int bPictureReflectivityEnabled;
        public short nPictureReflectivityPerc;
        public short nPictureReflectHeightPerc;
        /// <summary>
        /// Twenty-four private bytes that separate nPictureReflectHeightPerc from
        /// colorVistaGlowBottom.
        /// </summary>
        private fixed byte reserved3[24];
        public int colorVistaGlowBottom;
        /// <summary>
        /// The Office 2007 colours form three rows of six: normal, MouseOver and Pressed. Each row
        /// holds inner border, outer border, North top and bottom, and South top and bottom,
        /// matching the getter sets in Module.
        /// </summary>
        public int colorOffice2007InnerBorder, colorOffice2007OuterBorder, colorOffice2007NorthTop, colorOffice2007NorthBottom, colorOffice2007SouthTop, colorOffice2007SouthBottom;
        public int colorOffice2007InnerBorderMouseOver, colorOffice2007OuterBorderMouseOver, colorOffice2007NorthTopMouseOver, colorOffice2007NorthBottomMouseOver, colorOffice2007SouthTopMouseOver, colorOffice2007SouthBottomMouseOver;
        public int colorOffice2007InnerBorderPressed, colorOffice2007OuterBorderPressed, colorOffice2007NorthTopPressed, colorOffice2007NorthBottomPressed, colorOffice2007SouthTopPressed, colorOffice2007SouthBottomPressed;
        public int colorOffice2003North, colorOffice2003South, colorOffice2003Border;
        public int colorOffice2003NorthMouseOver, colorOffice2003SouthMouseOver, colorOffice2003BorderMouseOver;
        public int colorOffice2003NorthPressed, colorOffice2003SouthPressed, colorOffice2003BorderPressed;
        public short nVistaOuterBorderWidth;
        public short nVistaMiddleBorderWidth;
        public short nVistaInnerBorderWidth;
        public short nOffice2007OuterBorderWidth;
        public short nOffice2007InnerBorderWidth;
        public short nOffice2003BorderWidth;
        // Settings that only one kind of control carries.
        public short nOptSpecificForCtlsButtonType;
        public short nOptSpecificForCtlsSplitButtonPerc;
        public short nOptSpecificForCtlsSplitButtonOffsetX;
        public short nOptSpecificForCtlsSplitButtonOffsetY;
        public int nOptSpecificForCtlsSplitButtonArrowColor;
        public int nOptSpecificForCtlsSplitButtonHighlightColor;
        public int nOptSpecificForCtlsSplitButtonShadowColor;
        public char* strOptSpecificForCtlsPict;
        public short nProgressBarType;
        public short nProgressBarFill;
        public int nProgressBarMin;
        public int nProgressBarMax;
        public int nProgressBarValue;
        public int clrProgressBar;
    }

    /// <summary>
    /// A class with the Win32 LOGFONTW field order. CharSet.Unicode with ByValTStr makes lfFaceName
    /// an inline buffer of 32 UTF-16 characters, unlike the char* face name in FONT_SETTINGS.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class LOGFONT
    {
        public int lfHeight;
        public int lfWidth;
        public int lfEscapement;
        public int lfOrientation;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfCharSet;
        public byte lfOutPrecision;
        public byte lfClipPrecision;
        public byte lfQuality;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
    }

    /// <summary>
    /// Field names match TEXT_SETTINGS, but the flags are shorts and the text is a managed string
    /// marshalled as LPWStr. The marshaller, not the caller, produces the native UTF-16 pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class TEXT_DESC
    {
        public int colorNormal;
        public int colorMouseOver;
        public int colorPressed;
        public short xOffset;
        public short yOffset;
        public short iEffect;
        public short nFactor;
        public short nAngle;
        public int colorSolidBack;
        public int colorBorder;
        public short nTransparentFactor;
        public short bAntialias;
        public short bSolidBack;
        public short bVisible;
        public short bBorder;
        public short bDoubleSpace;
        public short bSolidBackShadow;
        public int colorHighlight;
        public int colorShadow;
        public int colorHalo;
        public int colorSolidBackShadow;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string strText;
    }

    /// <summary>
    /// The texture file is a managed string marshalled as LPWStr, while TEXTURE_SETTINGS keeps a
    /// raw char*. Otherwise the numeric fields line up.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public class TEXTURE_DESC
    {
        public short nMode;
        public short nLightIntensity;
        public int colorToMix;
        public short nPercentageColorMix;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string strTextureFile;
    }

    /// <summary>
    /// Holds only the address of the buffer plus its size, so the memory it points to must stay
    /// valid for as long as the native side uses this descriptor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe class BOXEDFILE_DESC
    {
        public byte* pBuffer;
        public int nFileSize;
    }

    /// <summary>
    /// Two pointer and size pairs, one for the compressed buffer and one for the uncompressed
    /// buffer. Each size travels with its own pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe class UNCOMPRESS_DESC
    {
        public byte* pBufferCompr;
        public int nSizeCompr;
        public byte* pBufferUncompr;
        public int nSizeUncompr;
    }

    /// <summary>
    /// The image layout, offsets, form size and colour, and a button rectangle all travel as plain
    /// ints next to the image bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class BACKGROUND_IMAGE_DESC
    {
        public byte[] pointer;
        public int nImageLayout;
        public int xOffset;
        public int yOffset;
        public int cxForm;
        public int cyForm;
        public int colorFormBack;
        public int xButton;
        public int yButton;
        public int cxButton;
        public int cyButton;
    }

    /// <summary>
    /// SurfaceColor.ApplyToOwner fills this descriptor for a single element and sends it together
    /// with the owner's handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class SURFACE_COLOR_DESC
    {
        public int color;
        public short nGradientFactor;
        public short nRender3D;
        public short nGradientType;
        public int color2;
    }

    /// <summary>
    /// Carries the engine's settings callback to the control it was made for: the control's own
    /// ApplyEditorChanges(CONTROL_SETTINGS*) takes the block.
    /// </summary>
    public class CallBackClass
    {
        /// <summary>
        /// Must be set before UpdateProperties is called. Its runtime type, not the declared
        /// Control type, is the one searched for ApplyEditorChanges.
        /// </summary>
        public Control m_pThis;

        /// <summary>
        /// The single pointer parameter matches ApplyEditorChanges(CONTROL_SETTINGS*), which
        /// CreateDelegate needs in order to bind to it.
        /// </summary>
        private unsafe delegate void ApplyDelegate(CONTROL_SETTINGS* pSettings);

        /// <summary>
        /// pSettings is passed through unchanged, so it must stay valid until the control's
        /// ApplyEditorChanges returns.
        /// </summary>
        public unsafe void UpdateProperties(short nCtlType, CONTROL_SETTINGS* pSettings)
        {
            // The lookup asks for an instance method with that exact name and pointer parameter,
            // public or not, and WelnetorCheckBox declares one. If no such method exists, apply is
            // null, CreateDelegate throws, and the settings never reach the control.
            MethodInfo apply = m_pThis.GetType().GetMethod("ApplyEditorChanges", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(CONTROL_SETTINGS*) }, null);
            // Mono's MethodInfo.Invoke refuses a boxed pointer, so the method is called through a delegate.
            ((ApplyDelegate)Delegate.CreateDelegate(typeof(ApplyDelegate), m_pThis, apply))(pSettings);
        }
    }
}
