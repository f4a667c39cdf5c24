/*
 * Declares the managed entry points into the native Btn3Dmms.Dll engine, plus a few helpers that
 * sit between Windows Forms controls and that engine. Most declarations take a parameter named
 * hWnd as Int32 and push one setting. The helpers carry pictures, sounds, cursors and whole
 * settings as Base64 text. UnboxFile turns that text back into bytes for the engine to uncompress,
 * and each Apply helper frees the result with abmFreeUncompressBoxed once it has passed it on.
 * BoxFile runs the other way, copying the engine's compressed buffer out before
 * abmFreeCompressedFile. ReloadSettings hands the engine a callback delegate and keeps it alive
 * for the call, while colorref and get_color_part_values pack and split Int32 colors.
 */
using System;
using System.Runtime.InteropServices;

using System.Drawing;

using System.Windows.Forms;
namespace Welnetor
{
partial class Module
{
    #region Module-Level declarations

    // Form shapers keep the first window style and size they see in this flag's one pass.
    internal static bool aw = true;

    /// <summary>
    /// These imports bind lazily, so a missing library or entry point surfaces only at the first
    /// call, as DllNotFoundException or EntryPointNotFoundException. None sets CallingConvention or
    /// CharSet, so the platform default applies, and every string parameter in the class carries
    /// its own MarshalAs.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmDeleteRgn(int hRgn);
    /// <summary>
    /// The descriptor class has no [In] or [Out] here; for a class parameter the marshaler then
    /// copies fields to the engine only, and nothing written by the engine comes back.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmGetRgnFromImage([MarshalAs(UnmanagedType.LPStruct)] WelneTorWrapper.BACKGROUND_IMAGE_DESC lpbid);


    /// <summary>
    /// PostMessage queues the message and returns without waiting for it to be handled. Its BOOL
    /// result comes back as an Int32 that is zero on failure, and every argument is declared Int32.
    /// </summary>
    [DllImport("User32.dll")]
    public static extern int PostMessage(Int32 hWnd, Int32 msg, Int32 wParam, Int32 lParam);
    /// <summary>
    /// DeleteObject returns false when the handle is not valid or is still selected into a device
    /// context. It takes an IntPtr, unlike the Int32 handles used by the engine imports.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// These split button setters all return void, so managed code gets no sign of whether the
    /// engine accepted a value.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmSetSplitButtonSizePerc(int hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonShadowColor(int hWnd, int nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonHighlightColor(int hWnd, int nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonArrowColor(int hWnd, int nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonArrowOffsetY   (Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonArrowOffsetX(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonType(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSplitButtonStatus(Int32 hWnd, Int32 nStatus);


	/// <summary>
	/// Unlike the void setters around it, this one returns a short; SetPicture below passes that
	/// value straight back to its caller for the SplitButton slot.
	/// </summary>
	[DllImport("Btn3Dmms.Dll")]
          public static extern short abmSetSplitButtonPicture(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrPathname);
    /// <summary>
    /// The progress bar setters split a small style value (short) from the range and colour values
    /// (Int32), so callers must match these widths exactly.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetProgressBarFill(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetProgressBarColor(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetProgressBarValue(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetProgressBarMax(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetProgressBarMin(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetProgressBarType(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetHollowFrame(Int32 hWnd, bool bHollow);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmCloseSoundThread(Int32 hWnd);
    /// <summary>
    /// Returns Int16, the same width as abmButtonLink below, while most neighbouring engine calls
    /// return void.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmButtonUnlink(Int32 hWnd);
    /// <summary>
    /// The device context travels as an Int32 beside the window handle, and the Int32 result is
    /// handed back unchanged.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmButtonRender(Int32 hWnd,
                                                        Int32 hdc,
                                                        Int32 lStatus);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetStyle(Int32 hWnd, Int16 nStyle);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSize(Int32 hWnd, Int32 cx, Int32 cy);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetAmbientUserMode();
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetForeColor(Int32 hWnd, Int32 color);
    /// <summary>
    /// The flag is an Int16 rather than bool, so callers pass a number and no bool marshaling
    /// applies.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmUseUnicodeStrings(Int16 bUseUnicode);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetBackColor(Int32 hWnd, Int32 color);
    /// <summary>
    /// Takes back a pointer that abmGetInitInfo returned. GetInitInfo calls it only after copying
    /// the text out, because the memory is not read again after this.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public unsafe static extern void abmFreeInitInfo(ushort *pInfo);
    /// <summary>
    /// Declared unsafe because it returns a raw ushort pointer, which GetInitInfo reads as
    /// null-terminated UTF-16 chars.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public unsafe static extern ushort* abmGetInitInfo();
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmButtonLink(Int32 hWnd, Int32 bDesignTime);

    /// <summary>
    /// The FromMemory calls take the data address and its length as plain Int32 values; the Apply
    /// helpers below pass an uncompressed buffer pointer cast to int together with its size.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetCursorFromMemory(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrOrigFilename, Int32 pointer, Int32 size);
    /// <summary>
    /// The LOGFONT object is marked [In], so the engine reads it but nothing it writes is copied
    /// back to the managed object.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetFontText(Int32 hWnd, Int16 nPos, [In, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.LOGFONT lplf);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetCursor(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetSoundFromMemory(Int32 hWnd, Int16 nSound, [MarshalAs(UnmanagedType.LPWStr)]string pstrOrigFilename, Int32 pointer, Int32 size);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetSoundMouseOut(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetSoundMouseOver(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetSoundUp(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetSoundDown(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmFreeUncompressBoxed();
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetPictureFromMemory(Int32 hWnd, Int16 nPicture, [MarshalAs(UnmanagedType.LPWStr)]string pstrOrigFilename, Int32 pointer, Int32 size);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetAnimFromMemory(Int32 hWnd, Int16 nPicture, [MarshalAs(UnmanagedType.LPWStr)]string pstrOrigFilename, Int32 pointer, Int32 size);

    /// <summary>
    /// [In, Out] lets the engine write the uncompressed pointer and size back into the descriptor.
    /// The buffer remains the engine's until abmFreeUncompressBoxed, which each Apply helper calls
    /// after passing the data on.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmAllocUncompressBoxed([MarshalAs(UnmanagedType.LPWStr)]string pstrFilename, [MarshalAs(UnmanagedType.LPStruct), In, Out]WelneTorWrapper.UNCOMPRESS_DESC lpbfd);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmFreeCompressedFile();
    /// <summary>
    /// The engine fills the descriptor's pBuffer and nFileSize, copied back through [In, Out]. Its
    /// counterpart abmFreeCompressedFile takes no arguments, and BoxFile calls it only after the
    /// bytes are copied and encoded.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmAllocCompressedFile([MarshalAs(UnmanagedType.LPWStr)]string pstrFilename, [MarshalAs(UnmanagedType.LPStruct), In, Out]WelneTorWrapper.BOXEDFILE_DESC lpbfd);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetPictureDisabled(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetTexture(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetPictureCustom(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetPicturePressed(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetPictureMouseOver(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmSetPicture(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    /// <summary>
    /// The delegate is marshaled as a function pointer that the engine may call during this call.
    /// ReloadSettings builds it around CallBackClass.UpdateProperties and keeps it reachable with
    /// GC.KeepAlive until the call returns.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmReloadControlSettings(WelneTorWrapper.UpdatePropDelegate pCallBack,int __unnamed001, [MarshalAs(UnmanagedType.LPStruct), In, Out]WelneTorWrapper.BOXEDFILE_DESC lpbfd);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmFreeControlSettings(System.Int32 __unnamed000);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmPrepareControlSettings(System.Int32 __unnamed000, [MarshalAs(UnmanagedType.LPStruct), In, Out]WelneTorWrapper.BOXEDFILE_DESC lpbfd);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003BorderWidth(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007InnerBorderWidth(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007OuterBorderWidth(Int32 hWnd, short nNewValue);
                    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaInnerBorderWidth(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaMiddleBorderWidth(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOuterBorderWidth(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorBorderPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorSouthPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorNorthPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorBorderMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorSouthMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorNorthMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorBorder(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorSouth(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2003ColorNorth(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorSouthBottomPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorSouthTopPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorNorthBottomPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorNorthTopPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorOuterBorderPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorInnerBorderPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorSouthBottomMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorSouthTopMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorNorthBottomMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorNorthTopMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorOuterBorderMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorInnerBorderMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorSouthBottom(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorSouthTop(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorNorthBottom(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorNorthTop(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorOuterBorder(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOffice2007ColorInnerBorder(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlowBottom(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureReflectHeightPerc(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureReflectivityPerc(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureReflectivityEnabled(Int32 hWnd, bool bNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightType(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaGlossySmoothFactor(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaGlossyShape(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaLook(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorBackgroundCheckedMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorBackgroundChecked(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlowCheckedMouseOver(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlowChecked(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlow(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlowBack(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOpacityGlossyEmphLowerPressed(Int32 hWnd, short nNewValue);
	[DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlossyEmphLowerPressed(Int32 hWnd, Int32 nNewValue);
 [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOpacityGlossyEmphUpperPressed(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlossyEmphUpperPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOpacityGlossyEmphLower(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlossyEmphLower(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOpacityGlossyEmphUpper(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlossyEmphUpper(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorMiddleBorder(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorInnerBorderPressed(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorInnerBorder(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorOuterBorder(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOpacityGlossyEffectLower(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlossyEffectLower(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaOpacityGlossyEffectUpper(Int32 hWnd, short nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetVistaColorGlossyEffectUpper(Int32 hWnd, Int32 nNewValue);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSurfaceTransparentZone(Int32 hWnd, short nZone);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSwapEffectsColors(Int32 hWnd, bool bSwapEffectsColors);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetRectHardEdges(Int32 hWnd, bool bRectHardEdges);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSurfaceTransparentFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetShapeLineFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetShapeHeadFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureTranspFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightVisible(Int32 hWnd, bool bVisible);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetLightDirection(Int32 hWnd, short nDir);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightColor(Int32 hWnd, Int32 color);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetClickable(Int32 hWnd, int bClickable);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetUseAntialiasing(Int32 hWnd, short bUseAntialias);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetRoundness(Int32 hWnd, short nRoundness);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightResizeHeight(Int32 hWnd, Int16 nHeight);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightResizeWidth(Int32 hWnd, Int16 nWidth);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightOffsetY(Int32 hWnd, Int16 nOffset);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpotlightOffsetX(Int32 hWnd, Int16 nOffset);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureVisible(Int32 hWnd, int bVisible);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetTextCaptionAlignment(Int32 hWnd, short nAlign);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetOrientation(Int32 hWnd, short nOrientation);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetShadowMode(Int32 hWnd, short nMode);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetFlatPillowFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpecialEffectFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetCaptionWordWrapPerc(Int32 hWnd, short nPerc);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetFocusMode(Int32 hWnd, short nMode);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureKeepRatio(Int32 hWnd, int bKeep);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSmoothEdges(Int32 hWnd, short nSmooth);
    /// <summary>
    /// LPTStr marshals as UTF-16 on Windows, the same as the LPWStr strings elsewhere in this
    /// class.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetHyperlink(Int32 hWnd, [MarshalAs(UnmanagedType.LPTStr)]string strHyperlink);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetShadowColor(Int32 hWnd, Int32 color);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetHighlightColor(Int32 hWnd, Int32 color);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetForeColorDisabled(Int32 hWnd, Int32 color);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetButtonRaiseFactor(Int32 hWnd, short nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetMovePictureOnPress(Int32 hWnd, int bMove);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetButtonCustomRaised(Int32 hWnd, Int32 bRaised);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureTranspMode(Int32 hWnd, Int16 nMode);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureYOffset(Int32 hWnd, Int16 yOffset);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureXOffset(Int32 hWnd, Int16 xOffset);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPicturePosition(Int32 hWnd, Int16 nPos);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetPictureTranspColor(Int32 hWnd, Int32 color);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSurface(Int32 hWnd, Int16 nSurface);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSlant(Int32 hWnd, Int16 nSlant);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetShape(Int32 hWnd, Int16 nShape);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetClipChildren(Int32 __unnamed000,Int32 __unnamed001);

    /// <summary>
    /// Bool parameters such as this one marshal as a 4-byte Win32 BOOL by default. Other flags in
    /// this class are declared Int16 or Int32 and passed as numbers.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmEnableButtonCache(bool bEnable);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetTotalTransparentFactor(Int32 hWnd, Int16 nFactor);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmRefreshTransparentControl(Int32 hWnd);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetPictureFromHandle(Int32 hWnd, Int16 nPicture, Int32 hBmp);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmGetButtonCacheSize();
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmClearButtonCache();
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetTemplateBinDir(Int16 nType, [MarshalAs(UnmanagedType.LPWStr)]string strDirPath);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmGetControlBitmap(Int32 hWnd,Int16 nImage);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmExportBtnImage(Int32 hWnd, Int16 nImage, [MarshalAs(UnmanagedType.LPWStr)]string strFilename, Int32 nFormat);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSoundSync(Int32 hWnd, Int16 nSound,int bSync);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmEnableSound(Int32 hWnd, Int16 nSound, Int32 bEnable);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetTimer(Int32 hWnd, Int32 idTimer, Int32 nElapse);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmAnimGetFrameRate(Int32 hWnd, Int16 nPicture);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmAnimGetFramesCount(Int32 hWnd, Int16 nPicture);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmAnimResetFrames(Int32 hWnd, Int16 nPicture);
    [DllImport("Btn3Dmms.Dll")]
    public static extern  void abmKillTimer(Int32 hWnd, Int32 idTimer);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmAnimExists(Int32 hWnd, Int16 nPicture);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmAnimDisplayNextFrame(Int32 hWnd, Int16 nPicture, Int32 bInvertPlay);
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetBackColorContainer(Int32 hWnd, Int32 color);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetBackgroundPicture(Int32 hWnd, Int32 hWndParent);
    /// <summary>
    /// This declaration marks the same BACKGROUND_IMAGE_DESC [In] explicitly, whereas
    /// abmGetRgnFromImage leaves it unmarked; for a class parameter both copy in only.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmSetBackgroundImage(Int32 hWnd, [In, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.BACKGROUND_IMAGE_DESC lpbid);
    [DllImport("Btn3Dmms.Dll")]
    public static extern int abmGetSoundDoneMsgValue();
    [DllImport("Btn3Dmms.Dll")]
    public static extern void abmSetSpecialEffect(Int32 hWnd, Int16 nEffect);
    /// <summary>
    /// The Cells parameters carry no descriptive names, so only their types and order tie them to
    /// the engine; a call must pass them in exactly this order and width.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetScaleUnit(Int32 __unnamed000, Int16 __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetScaleUnit(Int32 __unnamed000);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetBorderWidth(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetBorderWidth(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetBorderColor(Int32 __unnamed000, short __unnamed001, Int32 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetBorderColor(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetBackColor(Int32 __unnamed000, short __unnamed001, Int32 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetBackColor(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetPictureVertAlign(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetPictureVertAlign(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetPictureHorzAlign(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetPictureHorzAlign(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetTextVertAlign(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetTextVertAlign(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetTextHorzAlign(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetTextHorzAlign(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetPictureDisabled(Int32 __unnamed000, short __unnamed001,  [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetPictureNormal(Int32 __unnamed000, short __unnamed001,  [MarshalAs(UnmanagedType.LPWStr)]string pstrFilename);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetTextSetting(Int32 __unnamed000, short __unnamed001, [In, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.TEXT_DESC __unnamed002);
    /// <summary>
    /// Set passes TEXT_DESC in only, while Get marks it [In, Out] so the fields the engine fills in
    /// are copied back into the caller's object.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetTextSetting(Int32 __unnamed000, short __unnamed001, [In, Out, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.TEXT_DESC __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetBackTranspFactor(Int32 __unnamed000, short __unnamed001, Int32 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetBackTranspFactor(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetPictureTranspFactor(Int32 __unnamed000, short __unnamed001, Int32 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetPictureTranspFactor(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetText(Int32 __unnamed000, short __unnamed001,  [MarshalAs(UnmanagedType.LPWStr)]string pstrText);
    /// <summary>
    /// Returns a raw pointer rather than a string, so the caller must copy the characters out
    /// itself, as GetInitInfo does with its own pointer.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern unsafe ushort* abmCellsGetText(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetVisible(Int32 __unnamed000, short __unnamed001, Int32 __unnamed002);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetVisible(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetPictureFromHandle(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002, Int32 __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetCellSize(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002, Int16 __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetCellSizeEx(Int32 __unnamed000, short __unnamed001, float __unnamed002, float __unnamed003);
    /// <summary>
    /// The unsafe Get variants write their two results through pointers, so the caller passes
    /// addresses of its own Int16 locals, or of floats for the Ex forms.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern unsafe Int32 abmCellsGetCellSize(Int32 __unnamed000, short __unnamed001, Int16* __unnamed002, Int16* __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern unsafe Int32 abmCellsGetCellSizeEx(Int32 __unnamed000, short __unnamed001, float *__unnamed002, float *__unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetCellPos(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002, Int16 __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetCellPosEx(Int32 __unnamed000, short __unnamed001, float __unnamed002, float __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern unsafe Int32 abmCellsGetCellPos(Int32 __unnamed000, short __unnamed001, Int16* __unnamed002, Int16* __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern unsafe Int32 abmCellsGetCellPosEx(Int32 __unnamed000, short __unnamed001, float *__unnamed002, float *__unnamed003);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetCellUniqueID(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsSetLogFont(Int32 __unnamed000, short __unnamed001, [In, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.LOGFONT lplf);
    /// <summary>
    /// As with the text settings, the Get form is [In, Out] so the engine's LOGFONT values land in
    /// the caller's object.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsGetLogFont(Int32 __unnamed000, short __unnamed001, [In, Out, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.LOGFONT lplf);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsFindCell(Int32 __unnamed000, short __unnamed001);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int16 abmCellsGetCount(Int32 __unnamed000);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsDeleteCell(Int32 __unnamed000, short __unnamed001);
    /// <summary>
    /// AddCell and AddCellEx differ only in taking four Int16 or four float values before the text.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsAddCell(Int32 __unnamed000, short __unnamed001, Int16 __unnamed002, Int16 __unnamed003, Int16 __unnamed004, Int16 __unnamed005,  [MarshalAs(UnmanagedType.LPWStr)]string __unnamed006);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmCellsAddCellEx(Int32 __unnamed000, short __unnamed001, float __unnamed002, float __unnamed003, float __unnamed004, float __unnamed005,  [MarshalAs(UnmanagedType.LPWStr)]string __unnamed006);
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmSetTextureDesc(Int32 hWnd, [In, Out, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.TEXTURE_DESC lptd);
    /// <summary>
    /// [In, Out] on both texture calls means the engine's writes come back even on the Set form.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
    public static extern Int32 abmGetTextureDesc(Int32 hWnd, [In, Out, MarshalAs(UnmanagedType.LPStruct)] WelneTorWrapper.TEXTURE_DESC lptd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmSetTextSettingOnPos(Int32 hWnd, short nPos, [In, MarshalAs(UnmanagedType.LPStruct)] WelneTorWrapper.TEXT_DESC lptd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmGetTextSettingOnPos(Int32 hWnd, short nPos, [In, Out, MarshalAs(UnmanagedType.LPStruct)] WelneTorWrapper.TEXT_DESC lptd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmSaveTemplateEx(Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string strFilename);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmSaveTemplate(Int32 hWnd,  [MarshalAs(UnmanagedType.LPWStr)]string strFilename);
    /// <summary>
    /// Like abmReloadControlSettings, this and abmStartEditor take an UpdatePropDelegate, which
    /// must stay referenced for as long as the engine may call it.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmLoadTemplate(WelneTorWrapper.UpdatePropDelegate pCallBack, Int32 hWnd, [MarshalAs(UnmanagedType.LPWStr)]string strFilename);
    /// <summary>
    /// All three strings use LPTStr, and unlike nearly every other engine call here no window
    /// handle is passed.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmAboutBox([MarshalAs(UnmanagedType.LPTStr)]string strProductName, [MarshalAs(UnmanagedType.LPTStr)]string strVersion, [MarshalAs(UnmanagedType.LPTStr)]string strCopyright);
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmSetSurfaceColorDesc(Int32 hWnd,short nColor, [MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.SURFACE_COLOR_DESC lpcd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmGetSurfaceColorDesc(Int32 hWnd, short nColor, [In, Out, MarshalAs(UnmanagedType.LPStruct)]WelneTorWrapper.SURFACE_COLOR_DESC lpcd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmStartEditor(WelneTorWrapper.UpdatePropDelegate pCallBack, Int32 hWnd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmFormShaperRender(Int32 hdc);
    /// <summary>
    /// The bool return is read from a 4-byte Win32 BOOL, which is the default for bool returns.
    /// </summary>
    [DllImport("Btn3Dmms.Dll")]
        public static extern bool  abmIsMousePosOnSplitButton(Int32 hWnd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmAnimDisplayFrame(Int32 hWnd, short nPicture, short nFrame);
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmActivateLink(Int32 hWnd);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int16 abmCellsCheckMouse(Int32 __unnamed000, Int32 __unnamed001, Int32 __unnamed002, Int32 __unnamed003);
    [DllImport("Btn3Dmms.Dll")]
        public static extern void abmPlayButtonSound(Int32 hWnd, Int16 nSound);
    [DllImport("Btn3Dmms.Dll")]
        public static extern Int32 abmGetRgn(Int32 hWnd);

    /// <summary>
    /// True when the control or one of its parents is sited in design mode, as in a forms
    /// designer.
    /// </summary>
    internal static bool IsDesignerHosted(Control ctrl)
    {
        // The walk ends here once it passes the top-level control, whose Parent is null, so a
        // control tree with no design-mode site anywhere gives false.
        if (ctrl == null)
            return false;
        // Site is tested for null first because DesignMode is read through it; a control whose
        // site is not in design mode still goes on to its parent.
        if (ctrl.Site != null && ctrl.Site.DesignMode)
            return true;
        // Each call climbs one Parent, so for a button in a panel on a form, at most three
        // controls are checked before the null Parent ends the walk.
        return IsDesignerHosted(ctrl.Parent);
    }

    /// <summary>
    /// Asks the engine for its init info: true only when it gives some. The text is copied out
    /// before the engine's copy is freed.
    /// </summary>
    internal static unsafe bool GetInitInfo()
    {
        // The pointer belongs to the engine, and a null answer means there is no info and nothing
        // to free.
        ushort* pInfo = abmGetInitInfo();
        if (pInfo == null)
            return false;
        // The String(char*) constructor reads up to the first null char, so the engine's text must
        // be null-terminated; the copy is then read back through info.m_strInitData.
        InitData info = new InitData(new String((char*)pInfo));
        // Freed only after the copy, because the String constructor above is the last read of this
        // memory.
        abmFreeInitInfo(pInfo);
        // An empty string from the engine counts as no info, the same as a null pointer.
        return info.m_strInitData.Length > 0;
    }

    /// <summary>
    /// Boxes a file through the engine's compression and gives it back as Base64 text.
    /// </summary>
    internal static unsafe String BoxFile(String strFile)
    {
        // A fresh descriptor; the engine fills its pBuffer and nFileSize through the [In, Out]
        // parameter.
        WelneTorWrapper.BOXEDFILE_DESC bxf = new WelneTorWrapper.BOXEDFILE_DESC();
        abmAllocCompressedFile(strFile, bxf);
        // nFileSize sizes the copy, and a zero size gives an empty array and so an empty Base64
        // string.
        byte[] array = new byte[bxf.nFileSize];
        // Bytes are copied one at a time through the raw pBuffer pointer, which is why the method
        // is unsafe.
        for (int i = 0; i < bxf.nFileSize; i++)
            array[i] = bxf.pBuffer[i];
        // Example: the three bytes 0x01 0x02 0x03 encode to the four characters AQID.
        String strBoxed = Convert.ToBase64String(array, 0, array.Length);
        // Freed last, since array and strBoxed are managed copies and no longer depend on the
        // engine's buffer.
        abmFreeCompressedFile();
        return strBoxed;
    }

    /// <summary>
    /// Hands a boxed file back to the engine to uncompress under its original name. The result
    /// stays allocated until abmFreeUncompressBoxed.
    /// </summary>
    internal static unsafe WelneTorWrapper.UNCOMPRESS_DESC UnboxFile(String strFile, String strBoxed)
    {
        // FromBase64String throws FormatException on text that is not valid Base64, before any
        // engine call.
        byte[] array = Convert.FromBase64String(strBoxed);
        WelneTorWrapper.UNCOMPRESS_DESC pInfo = new WelneTorWrapper.UNCOMPRESS_DESC();
        // Pinning keeps the garbage collector from moving the array while the engine reads through
        // p.
        fixed (byte* p = array)
        {
            // The first 8 bytes of the decoded data are not passed as compressed input: for a
            // 108-byte array the engine gets 100 bytes starting at offset 8.
            pInfo.pBufferCompr = p + 8;
            pInfo.nSizeCompr = array.Length - 8;
            // The call runs inside the fixed block so p stays pinned for its whole duration, and
            // the engine writes its uncompressed pointer and size back into pInfo.
            abmAllocUncompressBoxed(strFile, pInfo);
        }
        // The returned descriptor points at engine memory, not at array, and callers read
        // pBufferUncompr and nSizeUncompr from it before calling abmFreeUncompressBoxed.
        return pInfo;
    }

    /// <summary>
    /// Gives the engine the file of one picture (a Pictures index). It answers 0 when it cannot
    /// take the file.
    /// </summary>
    internal static short SetPicture(int hWnd, int nWhichPicture, String strFile)
    {
        // nWhichPicture is compared with Pictures values cast to int, and each case forwards the
        // file to the engine setter for that one slot.
        switch (nWhichPicture)
        {
            case (int)Pictures.Normal: return abmSetPicture(hWnd, strFile);
            case (int)Pictures.Pressed: return abmSetPicturePressed(hWnd, strFile);
            case (int)Pictures.MouseOver: return abmSetPictureMouseOver(hWnd, strFile);
            case (int)Pictures.Custom: return abmSetPictureCustom(hWnd, strFile);
            case (int)Pictures.Texture: return abmSetTexture(hWnd, strFile);
            case (int)Pictures.Disabled: return abmSetPictureDisabled(hWnd, strFile);
            case (int)Pictures.SplitButton: return abmSetSplitButtonPicture(hWnd, strFile);
        }
        // An index outside the listed Pictures values also returns 0, so the caller cannot tell it
        // apart from the engine refusing the file.
        return 0;
    }

    /// <summary>
    /// Gives the engine the file of one sound (a Sounds index). It answers 0 when it cannot take
    /// the file.
    /// </summary>
    internal static short SetSound(int hWnd, int nWhichSound, String strFile)
    {
        // Each Sounds value maps to one engine setter, and the engine's Int16 answer is returned
        // unchanged.
        switch (nWhichSound)
        {
            case (int)Sounds.MouseDown: return abmSetSoundDown(hWnd, strFile);
            case (int)Sounds.MouseUp: return abmSetSoundUp(hWnd, strFile);
            case (int)Sounds.MouseOver: return abmSetSoundMouseOver(hWnd, strFile);
            case (int)Sounds.MouseOut: return abmSetSoundMouseOut(hWnd, strFile);
        }
        // An unknown sound index returns the same 0 as an engine refusal.
        return 0;
    }

    /// <summary>
    /// Gives the engine a boxed picture from memory under its original file name: an .avi as an
    /// animation, an .ico in its picture slot plus 100, anything else as a still picture.
    /// </summary>
    internal static unsafe void ApplyBoxedPicture(int hWnd, int nWhichPicture, String strFile, String strBoxed)
    {
        // If either string is empty, nothing is applied: no buffer is allocated and none needs
        // freeing. A null string throws NullReferenceException from Equals instead.
        if (strBoxed.Equals("") || strFile.Equals(""))
            return;

        // Unboxing allocates engine memory, which the last line of this method releases.
        WelneTorWrapper.UNCOMPRESS_DESC pInfo = UnboxFile(strFile, strBoxed);
        // The extension is the last four characters, lowercased, so Logo.ICO gives .ico. Names
        // shorter than four characters make Substring throw ArgumentOutOfRangeException.
        String ext = strFile.Substring(strFile.Length - 4, 4).ToLower();
        short nadd = 0;
        // Example: an .ico for picture index 2 is applied to slot 102, while every other extension
        // keeps nadd at 0.
        if (ext.Equals(".ico")) { nadd = 100; }

        // An .avi is loaded as an animation under the plain index, since nadd stays 0 for it.
        if (ext.Equals(".avi"))
            abmSetAnimFromMemory(hWnd, (short)nWhichPicture, strFile, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
        else
            abmSetPictureFromMemory(hWnd, (short)(nWhichPicture + nadd), strFile, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
        // Runs after either branch, so the uncompressed buffer is released whether the data went
        // in as an animation or a picture.
        abmFreeUncompressBoxed();
    }

    /// <summary>Gives the engine a boxed sound from memory under its original file name.</summary>
    internal static unsafe void ApplyBoxedSound(int hWnd, int nWhichSound, String strFile, String strBoxed)
    {
        // An empty name or empty data means nothing to apply, so no buffer is allocated and none
        // is freed.
        if (strBoxed.Equals("") || strFile.Equals(""))
            return;

        WelneTorWrapper.UNCOMPRESS_DESC pInfo = UnboxFile(strFile, strBoxed);
        // nWhichSound is narrowed to short and used as is; unlike pictures, no extension check
        // shifts the slot.
        abmSetSoundFromMemory(hWnd, (short)nWhichSound, strFile, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
        // Releases the buffer that UnboxFile had the engine allocate.
        abmFreeUncompressBoxed();
    }

    /// <summary>Gives the engine a boxed cursor from memory under its original file name.</summary>
    internal static unsafe void ApplyBoxedCursor(int hWnd, String strFile, String strBoxed)
    {
        // Same guard as the other Apply helpers: an empty name or empty data returns before any
        // allocation.
        if (strBoxed.Equals("") || strFile.Equals(""))
            return;

        WelneTorWrapper.UNCOMPRESS_DESC pInfo = UnboxFile(strFile, strBoxed);
        // Unlike pictures and sounds, cursors take no slot index; only the name, address and size
        // are passed.
        abmSetCursorFromMemory(hWnd, strFile, (int)pInfo.pBufferUncompr, pInfo.nSizeUncompr);
        // Releases the uncompressed buffer once the engine call has returned.
        abmFreeUncompressBoxed();
    }

    /// <summary>
    /// Reloads the boxed settings into the engine, which calls the owner's ApplyEditorChanges
    /// back with them. Without boxed settings it returns false, and the caller pushes every
    /// setting one by one instead.
    /// </summary>
    internal static unsafe bool ReloadSettings(Control pOwner, BoxedBinary bbsSettings)
    {
        // Null or empty boxed text returns false before any decoding or engine call.
        if (bbsSettings == null || String.IsNullOrEmpty(bbsSettings.m_strBoxed))
            return false;

        byte[] array = Convert.FromBase64String(bbsSettings.m_strBoxed);
        // m_pThis carries pOwner to the callback object whose UpdateProperties method the delegate
        // wraps.
        WelneTorWrapper.CallBackClass callBackClass = new WelneTorWrapper.CallBackClass();
        callBackClass.m_pThis = pOwner;
        // The delegate is held in a local so it can be kept alive below; if it were collected
        // while the engine still held its function pointer, a callback would fail.
        WelneTorWrapper.UpdatePropDelegate del = new WelneTorWrapper.UpdatePropDelegate(callBackClass.UpdateProperties);
        WelneTorWrapper.BOXEDFILE_DESC desc = new WelneTorWrapper.BOXEDFILE_DESC();
        // Pinned for the engine call; unlike UnboxFile, the whole decoded array is passed, with no
        // bytes skipped.
        fixed (byte* p = array)
        {
            desc.pBuffer = p;
            desc.nFileSize = array.Length;
            // Reading Handle creates the window handle if the control has none yet, and ToInt32
            // narrows it to the Int32 the import takes.
            abmReloadControlSettings(del, pOwner.Handle.ToInt32(), desc);
        }
        // KeepAlive marks del as in use up to this point, so it stays reachable for the whole
        // native call above.
        GC.KeepAlive(del);
        return true;
    }

    /// <summary>
    /// Packs a Color into an Int32 with red in the low byte, green next and blue above it: R=0x12,
    /// G=0x34, B=0x56 gives 0x00563412. Alpha is dropped. An empty Color gives -1, which no packed
    /// color can equal, because their top byte is always 0.
    /// </summary>
    public static Int32 colorref(Color color)
    {
        if (color.IsEmpty)
            return -1;
        else
            return (color.R) | (((int)color.G) << 8) | (((int)color.B) << 16);
    }
    /// <summary>
    /// Splits a packed Int32 back into red, green and blue through three caller-supplied pointers,
    /// the reverse of colorref: 0x00563412 gives 0x12, 0x34 and 0x56. All three pointers must be
    /// valid unless the input is the -1 marker.
    /// </summary>
    public static unsafe bool get_color_part_values(Int32 colorRGB, Int32* pred, Int32* pgreen, Int32* pblue)
    {
        // 0xFFFFFFFF read as Int32 is -1, the value colorref uses for an empty Color; in that case
        // false is returned and none of the three outputs is written.
        if (colorRGB== unchecked((Int32)0xFFFFFFFFu))
        {
            return false;
        }
        else
        {
            *pred = colorRGB & 0xff;
            *pgreen = (colorRGB >> 8) & 0xff;
            *pblue = (colorRGB >> 16) & 0xff;
            return true;
        }
    }
}
#endregion
}
