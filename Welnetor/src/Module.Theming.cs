/*
 * Declares managed entry points into two native libraries, CtlWinMagic.dll and CtlAbm.dll, as
 * static extern methods on the partial Module class. It also adds one helper that packs a
 * System.Drawing.Color into a native color integer. The CtlWinMagic group takes window handles,
 * control text and global settings for a theming layer. The CtlAbm group draws framed rectangles
 * and an XP-style radio button, and reads per-window colors, effects and border widths for Vista,
 * Office 2007 and Office 2003 drawing. Every window handle crosses the boundary as a 32-bit int,
 * and no managed state is kept here, so each call goes straight to native code.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.ComponentModel.Design.Serialization;
using ControlEditor;
using Welnetor;



namespace Welnetor
{	
	public sealed partial class Module
	{
   		/// <summary>
   		/// No CharSet or CallingConvention is given on any import in this file, so the platform
   		/// defaults apply: string arguments marshal as ANSI and the Winapi convention is used. The
   		/// bool result marshals as a 4-byte Win32 BOOL, where any nonzero native value reads as
   		/// true and zero as false.
   		/// </summary>
   		[DllImport("CtlWinMagic.dll")]
   		static public extern bool WinTheme_Init();
   		/// <summary>
   		/// Its name pairs it with WinTheme_Init, but nothing on the managed side tracks whether
   		/// Init succeeded or enforces the order of the two calls. It takes no arguments and returns
   		/// nothing, so no failure can reach managed code from it.
   		/// </summary>
   		[DllImport("CtlWinMagic.dll")]
   		static public extern void WinTheme_UnInit();
     	/// <summary>
     	/// The effect value is a plain int in both directions, and no range or meaning is checked
     	/// here; whatever the setter passes is what the native side receives.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern int WinTheme_GetEffect();
 	    [DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_SetEffect(int aEffect);
     	/// <summary>
     	/// Takes no arguments, so the cache it names is held entirely on the native side.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_ClearEffectCache();
     	/// <summary>
     	/// The time is passed through as an int with no managed range check, so zero or negative
     	/// values reach native code unchanged.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_SetCrossFadeTime(int aTime);
     	/// <summary>
     	/// hWnd is an int, so callers must narrow Control.Handle with an explicit (int) cast. In a
     	/// 64-bit process that IntPtr-to-int conversion throws OverflowException when the handle
     	/// value lies outside Int32 range. Attach returns an int result and Detach returns nothing.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern int WinTheme_Attach(int hWnd);
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_Detach(int hWnd);
     	[DllImport("CtlWinMagic.dll")]
		static public extern int WinTheme_GetEnabled();
     	/// <summary>
     	/// SetThemedMK, SetThemedNC and SetThemedC take no arguments and return nothing, so
     	/// whatever they change lives entirely inside the native library.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern void  WinTheme_SetThemedMK();
     	[DllImport("CtlWinMagic.dll")]
		static public extern void  WinTheme_SetThemedNC();
     	[DllImport("CtlWinMagic.dll")]
		static public extern void  WinTheme_SetThemedC();
     	/// <summary>
     	/// The bool parameter marshals as a 4-byte BOOL by default, so true arrives as 1 and false
     	/// as 0.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_SetCompatibility(bool aCompat); 
     	/// <summary>
     	/// pszText marshals as an ANSI string by default, so characters outside the system code
     	/// page may not survive the conversion, and a null string reaches native code as a null
     	/// pointer.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_AddControl(int hWnd, int lpID, string pszText);
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_RemoveControl(int hWnd);
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_SetControlText(int hWnd, string pszText); 
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_SetControlID(int hWnd, int lpID); 
     	/// <summary>
     	/// Unlike AddControl, RemoveControl, SetControlText and SetControlID, this call takes no
     	/// window handle, only the type value.
     	/// </summary>
     	[DllImport("CtlWinMagic.dll")]
		static public extern void WinTheme_SetControlType(int aType); 


     	/// <summary>
     	/// The draw calls take the target window, a rectangle as left, top, right and bottom edges,
     	/// and a size, all as ints. No ordering between left and right or top and bottom is checked
     	/// on this side.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawRaisedRect(int hWnd, int aLeft, int aTop, int aRight, int aBottom, int aSize);


     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawRectBorder(int hWnd, int aLeft, int aTop, int aRight, int aBottom, int aSize);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawRaisedRectBorder(int hWnd, int aLeft, int aTop, int aRight, int aBottom, int aSize);

     	/// <summary>
     	/// Colors cross the boundary as plain ints in both directions; ColSysTo3DMagic below is one
     	/// way this module builds such an int from a Color.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorGlowTop(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorGlowTop(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorGlowBottom(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorGlowButtonTop(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorGlowButtonTop(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorGlowButtonBottom(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorGlowButtonBottom(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorRing(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorRing(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorInnerRing(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorInnerRing(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorInnerRingRollOver(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorInnerRingRollOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorInnerRingPressed(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorInnerRingPressed(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorCenterRing(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorCenterRing(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorCenterRingRollOver(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorCenterRingRollOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaColorCenterRingPressed(int aHwnd, int aColor);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaColorCenterRingPressed(int aHwnd);
     	/// <summary>
     	/// The command-link effect is read and written per window, like the ring and glow colors
     	/// above it.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern void abmSetVistaCommandLinkEffect(int aHwnd, int aEffect);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaCommandLinkEffect(int aHwnd);

     	/// <summary>
     	/// Same argument shape as abmDrawRaisedRect: a window, four edges and a size.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawOffice2007Rect(int hWnd,
									 	                int aLeft,  	
									 	                int aTop,   	
									 	                int aRight, 	
									 	                int aBottom,	
									 	                int aSize);
	
     	/// <summary>
     	/// Office 2007 values are read-only in this file: eighteen getters, six parts (inner and
     	/// outer border, north top and bottom, south top and bottom) each for the normal,
     	/// mouse-over and pressed states.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorInnerBorder(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorOuterBorder(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorNorthTop(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorNorthBottom(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorSouthTop(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorSouthBottom(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorInnerBorderMouseOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorOuterBorderMouseOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorNorthTopMouseOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorNorthBottomMouseOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorSouthTopMouseOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorSouthBottomMouseOver(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorInnerBorderPressed(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorOuterBorderPressed(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorNorthTopPressed(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorNorthBottomPressed(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorSouthTopPressed(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007ColorSouthBottomPressed(int aHwnd);


     	/// <summary>
     	/// Same window, edges and size layout as the other rectangle drawing calls.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawOffice2003Rect(int hWnd,
											            int aLeft,  	
											            int aTop,   	
											            int aRight, 	
											            int aBottom,	
											            int aSize);
	
     	
     	/// <summary>
     	/// Office 2003 exposes nine getters here: north, south and border colors, each for the
     	/// normal, mouse-over and pressed states.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorNorth(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorSouth(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorBorder(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorNorthMouseOver(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorSouthMouseOver(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorBorderMouseOver(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorNorthPressed(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorSouthPressed(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003ColorBorderPressed(int aHwnd);


     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawXpRect(int hWnd,
									            int aLeft,  	
									            int aTop,   	
									            int aRight, 	
									            int aBottom,	
									            int aSize);
	
     	/// <summary>
     	/// The clip rectangle, position and the aX and y values are uint while handles and aMask
     	/// stay int, so a negative coordinate cast to uint wraps to a large positive value.
     	/// aChecked marshals as a 4-byte BOOL.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern void abmDrawXpRadioButton(int hClientWnd,
											           uint aClipLeft,
											           uint aClipTop,
											           uint aClipRight,
											           uint aClipBottom,
											           uint aLeft,
											           uint aTop, 
											           int hWndForeground,
											           int hWndBackground,
											           int aMask,
											           bool aChecked,
											           uint aX,
											           uint y);

     	/// <summary>
     	/// Border widths are read back per window as ints, while the group box's width properties
     	/// store them as short.
     	/// </summary>
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaOuterBorderWidth(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaMiddleBorderWidth(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetVistaInnerBorderWidth(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007OuterBorderWidth(int aHwnd);
     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2007InnerBorderWidth(int aHwnd);

     	[DllImport("CtlAbm.dll")]
		static public extern int abmGetOffice2003BorderWidth(int aHwnd);


		/// <summary>
		/// Packs a Color into an int with red in bits 0-7, green in bits 8-15 and blue in bits
		/// 16-23, the Win32 COLORREF byte order; the alpha channel is dropped. Example: R=0x12,
		/// G=0x34, B=0x56 gives (0x56&lt;&lt;16) | 0x3400 | 0x12 = 0x563412.
		/// </summary>
		public static int ColSysTo3DMagic( System.Drawing.Color level0)
		{
				// R, G and B are bytes, so each masked term already fits its own byte, and the
				// result never exceeds 0xFFFFFF or becomes negative.
				return ((int)level0.B << 16) | (((int)level0.G << 8) & 0xFF00) | (level0.R & 0xFF);
		}

	} // class Module
} // namespace Welnetor
