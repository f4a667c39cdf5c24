/*
 * Exposes the radio button's designer-visible settings as properties over backing fields declared
 * elsewhere in the partial class. Some properties only read and write their field: the text
 * descriptors, surface colours, texture, the Boxed binaries and TagEx. The file-name properties
 * hand the new value to SetPictureFile, SetSoundFile or SetCursorFile, and their getters read a
 * field those setters do not assign here. Most appearance properties store the value first and
 * then, only while m_bValidHandle is true, pass it to a Welnetor.Module.abmSet call along with the
 * window handle, and usually call Invalidate(true) afterwards. Before that flag is set, a value is
 * held only in its field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.ComponentModel.Design;

using Welnetor;

namespace Welnetor
{
public partial class WelnetorRadioButton : RadioButton
{
	/// <summary>
	/// The setter only replaces the field reference. No native call or repaint follows, unlike the
	/// handle-gated properties further down, so the change has effect only through code that reads
	/// m_tdescCaption.
	/// </summary>
	[Category("Button text settings"), Description("Settings for the Caption text")]
	public TextDescriptor TextDescrCaption
	{
		get{
			return m_tdescCaption;
		}
		set{
			m_tdescCaption = value;
		}
	}

	/// <summary>
	/// The eight positional descriptors (LT, CT, RT, LM, RM, LB, CB, RB) follow the same plain
	/// store-and-return pattern as the caption descriptor.
	/// </summary>
	[Category("Button text settings"), Description("Settings for the Left Top text")]
	public TextDescriptor TextDescrLT
	{
		get{
			return m_tdescLT;
		}
		set{
			m_tdescLT = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Center Top text")]
	public TextDescriptor TextDescrCT
	{
		get{
			return m_tdescCT;
		}
		set{
			m_tdescCT = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Right Top text")]
	public TextDescriptor TextDescrRT
	{
		get{
			return m_tdescRT;
		}
		set{
			m_tdescRT = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Left Middle text")]
	public TextDescriptor TextDescrLM
	{
		get{
			return m_tdescLM;
		}
		set{
			m_tdescLM = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Right Middle text")]
	public TextDescriptor TextDescrRM
	{
		get{
			return m_tdescRM;
		}
		set{
			m_tdescRM = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Left Bottom text")]
	public TextDescriptor TextDescrLB
	{
		get{
			return m_tdescLB;
		}
		set{
			m_tdescLB = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Center Bottom text")]
	public TextDescriptor TextDescrCB
	{
		get{
			return m_tdescCB;
		}
		set{
			m_tdescCB = value;
		}
	}

	[Category("Button text settings"), Description("Settings for the Right Bottom text")]
	public TextDescriptor TextDescrRB
	{
		get{
			return m_tdescRB;
		}
		set{
			m_tdescRB = value;
		}
	}

	/// <summary>
	/// This is a plain field accessor, as is ColorSurfacePressed below. Neither setter talks to the
	/// engine or invalidates the control.
	/// </summary>
	[Category("Button surface color"),
	Description("Sets the color of the button surface for the Disabled state")]
	public SurfaceColor ColorSurfaceDisabled
	{
		get{
			return m_colorSurfaceDisabled;
		}
		set{
			m_colorSurfaceDisabled = value;
		}
	}

	[Category("Button surface color"),
	Description("Sets the color of the button surface for the Pressed state")]
	public SurfaceColor ColorSurfacePressed
	{
		get{
			return m_colorSurfacePressed;
		}
		set{
			m_colorSurfacePressed = value;
		}
	}

	/// <summary>
	/// Texture is stored as given. The texture picture file itself is set separately through
	/// PictureTexture, which uses slot 4.
	/// </summary>
	[Category("Appearance"),
	Description("Texture settings applied to the button surface")]
	public TextureDesc Texture
	{
		get{
			return m_texture;
		}
		set{
			m_texture = value;
		}
	}

	/// <summary>
	/// The setter never assigns m_strPicture directly. It calls SetPictureFile with slot 0, so the
	/// getter reports whatever that method leaves in the field. Slots are not in declaration order:
	/// Picture 0, PicturePressed 1, PictureMouseOver 2, PictureCustom 3, PictureTexture 4,
	/// PictureDisabled 5.
	/// </summary>
	[Category("Appearance"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the button picture")]
	public String Picture
	{
		get{
			return m_strPicture;
		}
		set{
			SetPictureFile(0, value);
		}
	}

	/// <summary>
	/// Browsable(false) hides this from the property grid, but it stays public. Its setter stores
	/// the field directly and does not go through SetPictureFile, so it leaves m_strPicture
	/// unchanged.
	/// </summary>
	[Browsable(false)]
	public BoxedBinary BoxedPicture
	{
		get{
			return m_bbsPicture;
		}
		set{
			m_bbsPicture = value;
		}
	}

	/// <summary>
	/// This routes to SetPictureFile slot 2, not 1, even though it is declared before
	/// PicturePressed.
	/// </summary>
	[Category("Appearance"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
	public String PictureMouseOver
	{
		get{
			return m_strPictureMouseOver;
		}
		set{
			SetPictureFile(2, value);
		}
	}

	/// <summary>
	/// Like the other Boxed properties, this is a direct field store that is hidden from the
	/// designer and does not update the matching string field.
	/// </summary>
	[Browsable(false)]
	public BoxedBinary BoxedPictureMouseOver
	{
		get{
			return m_bbsPictureMouseOver;
		}
		set{
			m_bbsPictureMouseOver = value;
		}
	}

	/// <summary>
	/// This routes to SetPictureFile slot 1.
	/// </summary>
	[Category("Appearance"),
	EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the button picture when the button is pressed")]
	public String PicturePressed
	{
		get{
			return m_strPicturePressed;
		}
		set{
			SetPictureFile(1, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedPicturePressed
	{
		get{
			return m_bbsPicturePressed;
		}
		set{
			m_bbsPicturePressed = value;
		}
	}

	/// <summary>
	/// This routes to SetPictureFile slot 3. The picture is the one used to define the custom
	/// shape.
	/// </summary>
	[Category("Appearance"),
	EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Picture used to define the custom button shape")]
	public String PictureCustom
	{
		get{
			return m_strPictureCustom;
		}
		set{
			SetPictureFile(3, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedPictureCustom
	{
		get{
			return m_bbsPictureCustom;
		}
		set{
			m_bbsPictureCustom = value;
		}
	}

	/// <summary>
	/// This routes to SetPictureFile slot 4.
	/// </summary>
	[Category("Appearance"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the texture picture to apply over the button surface")]
	public String PictureTexture
	{
		get{
			return m_strPictureTexture;
		}
		set{
			SetPictureFile(4, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedPictureTexture
	{
		get{
			return m_bbsPictureTexture;
		}
		set{
			m_bbsPictureTexture = value;
		}
	}

	/// <summary>
	/// This routes to SetPictureFile slot 5, the highest picture slot used in this file.
	/// </summary>
	[Category("Appearance"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the button picture for the disabled state")]
	public String PictureDisabled
	{
		get{
			return m_strPictureDisabled;
		}
		set{
			SetPictureFile(5, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedPictureDisabled
	{
		get{
			return m_bbsPictureDisabled;
		}
		set{
			m_bbsPictureDisabled = value;
		}
	}

	/// <summary>
	/// Sound slots have their own numbering in SetSoundFile: MouseDown 0, MouseUp 1, MouseOver 2,
	/// MouseOut 3. The getter reads m_strSoundMouseDown, which this setter does not assign itself.
	/// </summary>
	[Category("Button sounds"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
	public String SoundMouseDown
	{
		get{
			return m_strSoundMouseDown;
		}
		set{
			SetSoundFile(0, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedSoundMouseDown
	{
		get{
			return m_bbsSoundMouseDown;
		}
		set{
			m_bbsSoundMouseDown = value;
		}
	}

	/// <summary>
	/// This routes to SetSoundFile slot 1.
	/// </summary>
	[Category("Button sounds"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the sound to perform when the left mouse button is released from the button surface")]
	public String SoundMouseUp
	{
		get{
			return m_strSoundMouseUp;
		}
		set{
			SetSoundFile(1, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedSoundMouseUp
	{
		get{
			return m_bbsSoundMouseUp;
		}
		set{
			m_bbsSoundMouseUp = value;
		}
	}

	/// <summary>
	/// This routes to SetSoundFile slot 2.
	/// </summary>
	[Category("Button sounds"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the sound to perform when the mouse pointer enters the button surface")]
	public String SoundMouseOver
	{
		get{
			return m_strSoundMouseOver;
		}
		set{
			SetSoundFile(2, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedSoundMouseOver
	{
		get{
			return m_bbsSoundMouseOver;
		}
		set{
			m_bbsSoundMouseOver = value;
		}
	}

	/// <summary>
	/// This routes to SetSoundFile slot 3.
	/// </summary>
	[Category("Button sounds"),
		EditorAttribute(typeof(FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
	public String SoundMouseOut
	{
		get{
			return m_strSoundMouseOut;
		}
		set{
			SetSoundFile(3, value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedSoundMouseOut
	{
		get{
			return m_bbsSoundMouseOut;
		}
		set{
			m_bbsSoundMouseOut = value;
		}
	}

	/// <summary>
	/// There is only one cursor, so SetCursorFile takes no slot index. The getter returns
	/// m_strCursor, whose value depends on that method.
	/// </summary>
	[Category("Appearance"),
		EditorAttribute(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)),
	Description("Sets the button cursor")]
	public String CursorEx
	{
		get{
			return m_strCursor;
		}
		set{
			SetCursorFile(value);
		}
	}

	[Browsable(false)]
	public BoxedBinary BoxedCursor
	{
		get{
			return m_bbsCursor;
		}
		set{
			m_bbsCursor = value;
		}
	}

	/// <summary>
	/// This override and FontCaption share m_fontCaption, so setting either one changes both. A
	/// null assignment is silently ignored and the previous font is kept. Browsable(false) keeps
	/// this inherited Font out of the grid so that only FontCaption appears there.
	/// </summary>
	[Browsable(false),
	Category("Appearance"),
	Description("Sets the caption text font")]
	public override Font Font
	{
		get{
			return m_fontCaption;
		}
		set{
			// Without this guard, a null would be stored and passed to SetButtonFont.
			if(value != null)
			{
				m_fontCaption = value;
				SetButtonFont(TextPositions.Caption, value);
			}
		}
	}

	/// <summary>
	/// The field is stored before SetButtonFont runs with TextPositions.Caption, the same sequence
	/// the Font override uses.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the caption text font")]
	public Font FontCaption
	{
		get{
			return m_fontCaption;
		}
		set{
			if(value != null)
			{
				m_fontCaption = value;
				SetButtonFont(TextPositions.Caption, value);
			}
		}
	}

	/// <summary>
	/// Each positional font setter pairs its own field with one TextPositions member and ignores
	/// null in the same way. For example, FontLeftTop maps to TextPositions.LeftTop.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the left top text font")]
	public Font FontLeftTop
	{
		get{
			return m_fontLeftTop;
		}
		set{
			if(value != null)
			{
				m_fontLeftTop = value;
				SetButtonFont(TextPositions.LeftTop, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the center top text font")]
	public Font FontCenterTop
	{
		get{
			return m_fontCenterTop;
		}
		set{
			if(value != null)
			{
				m_fontCenterTop = value;
				SetButtonFont(TextPositions.CenterTop, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the right top text font")]
	public Font FontRightTop
	{
		get{
			return m_fontRightTop;
		}
		set{
			if(value != null)
			{
				m_fontRightTop = value;
				SetButtonFont(TextPositions.RightTop, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the left middle text font")]
	public Font FontLeftMiddle
	{
		get{
			return m_fontLeftMiddle;
		}
		set{
			if(value != null)
			{
				m_fontLeftMiddle = value;
				SetButtonFont(TextPositions.LeftMiddle, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the right middle text font")]
	public Font FontRightMiddle
	{
		get{
			return m_fontRightMiddle;
		}
		set{
			if(value != null)
			{
				m_fontRightMiddle = value;
				SetButtonFont(TextPositions.RightMiddle, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the left bottom text font")]
	public Font FontLeftBottom
	{
		get{
			return m_fontLeftBottom;
		}
		set{
			if(value != null)
			{
				m_fontLeftBottom = value;
				SetButtonFont(TextPositions.LeftBottom, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the center bottom text font")]
	public Font FontCenterBottom
	{
		get{
			return m_fontCenterBottom;
		}
		set{
			if(value != null)
			{
				m_fontCenterBottom = value;
				SetButtonFont(TextPositions.CenterBottom, value);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the right bottom text font")]
	public Font FontRightBottom
	{
		get{
			return m_fontRightBottom;
		}
		set{
			if(value != null)
			{
				m_fontRightBottom = value;
				SetButtonFont(TextPositions.RightBottom, value);
			}
		}
	}

	/// <summary>
	/// This is the first of the handle-gated properties. The field is always updated, but the
	/// engine and a repaint are reached only when m_bValidHandle is true. The enum is cast to Int16
	/// and the handle to Int32 for the native call.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the position to display pictures over the button surface")]
	public PictPositions PicturePosition
	{
		get{
			return m_nPicturePosition;
		}
		set{
			m_nPicturePosition = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetPicturePosition((Int32)hwnd, (Int16)m_nPicturePosition);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// There is no clamping here, so any Int16 offset, negative included, is stored and sent to the
	/// engine as is.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
	public Int16 PictureXOffset
	{
		get{
			return m_nPictureXOffset;
		}
		set{
			m_nPictureXOffset = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetPictureXOffset((Int32)hwnd, m_nPictureXOffset);
				this.Invalidate(true);
			}
		}
	}

	[Category("Appearance"),
	Description("Sets the vertical offset to fine-tune the picture or animation position over the control")]
	public Int16 PictureYOffset
	{
		get{
			return m_nPictureYOffset;
		}
		set{
			m_nPictureYOffset = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetPictureYOffset((Int32)hwnd, m_nPictureYOffset);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// The enum value is passed as Int16, like the other enum-valued settings in this file.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the algorithm used to render pictures or animations in transparency.")]
	public TranspModes PictureTranspMode
	{
		get{
			return m_nPictureTranspMode;
		}
		set{
			m_nPictureTranspMode = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetPictureTranspMode((Int32)hwnd, (Int16)m_nPictureTranspMode);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// The Boolean is sent to the engine as an Int32: 1 for true and 0 for false.
	/// </summary>
	[Category("Appearance"),
	Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
	public Boolean ButtonCustomRaised
	{
		get{
			return m_bButtonCustomRaised;
		}
		set{
			m_bButtonCustomRaised = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetButtonCustomRaised((Int32)hwnd, (Int32)(m_bButtonCustomRaised != false ? 1 : 0));
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This uses the same 1/0 conversion as ButtonCustomRaised.
	/// </summary>
	[Category("Appearance"),
	Description("Determines the pictures behaviour when the button is pressed")]
	public Boolean MovePictureOnPress
	{
		get{
			return m_bMovePictureOnPress;
		}
		set{
			m_bMovePictureOnPress = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetMovePictureOnPress((Int32)hwnd, (Int32)(m_bMovePictureOnPress != false ? 1 : 0));
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// The field always takes the new value, but when m_nStyle is 4 and the factor is 0, both the
	/// engine call and the repaint are skipped. For example, with style 4, setting 0 stores 0, yet
	/// the engine keeps its previous factor. Setting 3 in the same style is sent normally.
	/// </summary>
	[Category("Appearance"),
	Description("Determines the raising factor of the control")]
	public Int16 ButtonRaiseFactor
	{
		get{
			return m_nButtonRaiseFactor;
		}
		set{
			m_nButtonRaiseFactor = value;
			if(m_bValidHandle == true)
			{
				if(!(m_nStyle == 4 && (m_nButtonRaiseFactor == 0)))
				{
					IntPtr hwnd = this.Handle;
					Welnetor.Module.abmSetButtonRaiseFactor((Int32)hwnd, m_nButtonRaiseFactor);
					this.Invalidate(true);
				}
			}
		}
	}

	/// <summary>
	/// Unlike most setters here, this one returns early when the colour is unchanged and never
	/// calls Invalidate, so the new colour shows only on the next repaint.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the color used to render the disabled control texts")]
	public Color ForeColorDisabled
	{
		get{
			return m_colorForeDisabled;
		}
		set{
			if(m_colorForeDisabled != value)
			{
				m_colorForeDisabled = value;
				if(m_bValidHandle == true)
				{
					IntPtr hwnd = this.Handle;
					// The colour is converted by Module.colorref before it is handed to the engine.
					Welnetor.Module.abmSetForeColorDisabled((Int32)hwnd, Module.colorref(m_colorForeDisabled));
				}
			}
		}
	}

	/// <summary>
	/// This uses the same equality check and has no Invalidate call. The colour goes through
	/// Module.colorref before it reaches the engine.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
	public Color HighlightColor
	{
		get{
			return m_colorHighlight;
		}
		set{
			if(m_colorHighlight != value)
			{
				m_colorHighlight = value;
				if(m_bValidHandle == true)
				{
					IntPtr hwnd = this.Handle;
					Welnetor.Module.abmSetHighlightColor((Int32)hwnd, Module.colorref(m_colorHighlight));
				}
			}
		}
	}

	/// <summary>
	/// This follows the same pattern as HighlightColor, applied to m_colorShadow.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
	public Color ShadowColor
	{
		get{
			return m_colorShadow;
		}
		set{
			if(m_colorShadow != value)
			{
				m_colorShadow = value;
				if(m_bValidHandle == true)
				{
					IntPtr hwnd = this.Handle;
					Welnetor.Module.abmSetShadowColor((Int32)hwnd, Module.colorref(m_colorShadow));
				}
			}
		}
	}

	/// <summary>
	/// The string, including null or empty, is stored and forwarded without checks. No repaint is
	/// requested.
	/// </summary>
	[Category("Behavior"),
	Description("Sets the hyperlink to an URL")]
	public String Hyperlink
	{
		get{
			return m_strHyperlink;
		}
		set{
			m_strHyperlink = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetHyperlink((Int32)hwnd, m_strHyperlink);
			}
		}
	}

	/// <summary>
	/// This is stored, cast to Int16, sent to the engine, and then the control is repainted.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the factor used to smooth edges on the button surface")]
	public Smooths SmoothEdges
	{
		get{
			return m_nSmoothEdges;
		}
		set{
			m_nSmoothEdges = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetSmoothEdges((Int32)hwnd, (Int16)m_nSmoothEdges);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is a plain string slot that is never sent to the engine.
	/// </summary>
	[Category("Data"),
	Description("Further user defined data associated with the control")]
	public String TagEx
	{
		get{
			return m_strTagEx;
		}
		set{
			m_strTagEx = value;
		}
	}

	/// <summary>
	/// The Boolean is sent as 1/0 like the other flag properties, followed by a repaint.
	/// </summary>
	[Category("Appearance"),
	Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
	public Boolean PictureKeepRatio
	{
		get{
			return m_bPictureKeepRatio;
		}
		set{
			m_bPictureKeepRatio = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetPictureKeepRatio((Int32)hwnd, (Int32)(m_bPictureKeepRatio != false ? 1 : 0));
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// FocusMode is cast to Int16 for the engine, and the control is repainted afterwards.
	/// </summary>
	[Category("Appearance"),
	Description("Determines how the control renders its surface when it receives the input focus")]
	public FocusModes FocusMode
	{
		get{
			return m_nFocusMode;
		}
		set{
			m_nFocusMode = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetFocusMode((Int32)hwnd, (Int16)m_nFocusMode);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// Values are clamped to 10..100 before they are stored, so the field and the engine never see
	/// anything outside that range. For example, 5 becomes 10, 150 becomes 100, and 60 stays 60.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
	public Int16 CaptionWordWrapPerc
	{
		get{
			return m_nCaptionWordWrapPerc;
		}
		set{
			if(value < 10)
			{
				value = 10;
			}
			if(value > 100)
			{
				value = 100;
			}
			m_nCaptionWordWrapPerc = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetCaptionWordWrapPerc((Int32)hwnd, m_nCaptionWordWrapPerc);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is the usual handle-gated store, send and repaint sequence, with the enum cast to
	/// Int16.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the factor of the special effect applied to the button surface")]
	public SpecialEffectsFactors SpecialEffectFactor
	{
		get{
			return m_nSpecialEffectFactor;
		}
		set{
			m_nSpecialEffectFactor = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetSpecialEffectFactor((Int32)hwnd, (Int16)m_nSpecialEffectFactor);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// The Grades value is cast to Int16 and sent only while the handle flag is set.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the factor applied to the flat pillow surface")]
	public Grades FlatPillowFactor
	{
		get{
			return m_nFlatPillowFactor;
		}
		set{
			m_nFlatPillowFactor = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetFlatPillowFactor((Int32)hwnd, (Int16)m_nFlatPillowFactor);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is the same handle-gated pattern, applied to m_nShadowMode.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the shadow applied to the button")]
	public ShadowModes ShadowMode
	{
		get{
			return m_nShadowMode;
		}
		set{
			m_nShadowMode = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetShadowMode((Int32)hwnd, (Int16)m_nShadowMode);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is the same handle-gated pattern, applied to m_nOrientation.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
	public Orientations Orientation
	{
		get{
			return m_nOrientation;
		}
		set{
			m_nOrientation = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetOrientation((Int32)hwnd, (Int16)m_nOrientation);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is the same handle-gated pattern, applied to the caption alignment.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the horizontal alignment applied to the Caption text")]
	public CaptionAlign TextCaptionAlignment
	{
		get{
			return m_nTextCaptionAlignment;
		}
		set{
			m_nTextCaptionAlignment = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetTextCaptionAlignment((Int32)hwnd, (Int16)m_nTextCaptionAlignment);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// The flag is sent as 1/0, so hiding the picture changes only what the engine draws, not the
	/// stored picture file.
	/// </summary>
	[Category("Appearance"),
	Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible")]
	public Boolean PictureVisible
	{
		get{
			return m_bPictureVisible;
		}
		set{
			m_bPictureVisible = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetPictureVisible((Int32)hwnd, (Int32)(m_bPictureVisible != false ? 1 : 0));
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is clamped to -100..100 before storing. For example, -250 becomes -100 and 40 stays 40.
	/// The same range applies to the other three spotlight properties.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the horizontal offset applied to the button spotlight, if any")]
	public Int16 SpotlightOffsetX
	{
		get{
			return m_nSpotlightOffsetX;
		}
		set{
			if(value < -100)
			{
				value = -100;
			}
			if(value > 100)
			{
				value = 100;
			}
			m_nSpotlightOffsetX = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetSpotlightOffsetX((Int32)hwnd, m_nSpotlightOffsetX);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This uses the same -100..100 clamp as SpotlightOffsetX, applied to the vertical offset.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the vertical offset applied to the button spotlight, if any")]
	public Int16 SpotlightOffsetY
	{
		get{
			return m_nSpotlightOffsetY;
		}
		set{
			if(value < -100)
			{
				value = -100;
			}
			if(value > 100)
			{
				value = 100;
			}
			m_nSpotlightOffsetY = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetSpotlightOffsetY((Int32)hwnd, m_nSpotlightOffsetY);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This is clamped to -100..100, so negative resize values are kept rather than floored at
	/// zero.
	/// </summary>
	[Category("Appearance"),
	Description("Horizontal resize applied to the button spotlight, if any")]
	public Int16 SpotlightResizeWidth
	{
		get{
			return m_nSpotlightResizeWidth;
		}
		set{
			if(value < -100)
			{
				value = -100;
			}
			if(value > 100)
			{
				value = 100;
			}
			m_nSpotlightResizeWidth = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetSpotlightResizeWidth((Int32)hwnd, m_nSpotlightResizeWidth);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// This uses the same clamp and handle-gated send as SpotlightResizeWidth.
	/// </summary>
	[Category("Appearance"),
	Description("Vertical resize applied to the button spotlight, if any")]
	public Int16 SpotlightResizeHeight
	{
		get{
			return m_nSpotlightResizeHeight;
		}
		set{
			if(value < -100)
			{
				value = -100;
			}
			if(value > 100)
			{
				value = 100;
			}
			m_nSpotlightResizeHeight = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetSpotlightResizeHeight((Int32)hwnd, m_nSpotlightResizeHeight);
				this.Invalidate(true);
			}
		}
	}

	/// <summary>
	/// Values are clamped to 0..100. For example, -5 becomes 0 and 120 becomes 100. The engine
	/// entry point used is abmSetRoundness, not a call named after CornerFactor.
	/// </summary>
	[Category("Appearance"),
	Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
	public Int16 CornerFactor
	{
		get{
			return m_nCornerFactor;
		}
		set{
			if(value < 0)
			{
				value = 0;
			}
			if(value > 100)
			{
				value = 100;
			}
			m_nCornerFactor = value;
			if(m_bValidHandle == true)
			{
				IntPtr hwnd = this.Handle;
				Welnetor.Module.abmSetRoundness((Int32)hwnd, m_nCornerFactor);
				this.Invalidate(true);
			}
		}
	}
}
}
