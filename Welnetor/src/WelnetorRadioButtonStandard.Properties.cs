/*
 * Holds the designer and runtime settings of a radio button whose drawing is done by a native
 * engine reached through Module, and keeps each value in a managed field shared with the rest of
 * the partial class. The setters fall into three groups. Some only store the value. Some store it
 * and then, once m_bValidHandle is set, pass it to the engine with the window handle and repaint.
 * The rest hand a file name or font to SetPictureFile, SetSoundFile, SetCursorFile or
 * SetButtonFont with a fixed slot or position. Each setter that calls an abm function directly
 * writes its field before the native call, so the getter shows the new value even while no handle
 * is usable yet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Welnetor
{
	public partial class WelnetorRadioButtonStandard : RadioButton
	{
		/// <summary>
		/// The surface-colour and text-descriptor setters only store the value and make no native
		/// call and no repaint, unlike most setters in this class.
		/// </summary>
		[Category("Button surface color"), Description("Sets the color of the button surface for the Disabled state")]
		public Welnetor.SurfaceColor ColorSurfaceDisabled
		{
			get
			{
				return m_colorSurfaceDisabled;
			}
			set
			{
				// There is no null check, so a null surface colour is stored as it comes, and
				// nothing is invalidated, so this assignment alone does not repaint the control.
				m_colorSurfaceDisabled = value;
			}
		}

		[Category("Button surface color"), Description("Sets the color of the button surface for the Pressed state")]
		public Welnetor.SurfaceColor ColorSurfacePressed
		{
			get
			{
				return m_colorSurfacePressed;
			}
			set
			{
				// The Pressed surface colour works like the Disabled one: the getter returns
				// whatever was last stored, and no default is applied here.
				m_colorSurfacePressed = value;
			}
		}

		/// <summary>
		/// Nine text descriptors follow, one for the Caption and eight for the positions around it,
		/// matching the nine Font properties further down; setting a descriptor does not call
		/// SetButtonFont, so descriptors and fonts are stored apart.
		/// </summary>
		[Category("Button text settings"), Description("Settings for the Caption text")]
		public Welnetor.TextDescriptor TextDescrCaption
		{
			get
			{
				return m_tdescCaption;
			}
			set
			{
				m_tdescCaption = value;
			}
		}

		/// <summary>
		/// The Description and Category attributes are listed in the other order here, which does
		/// not change how the property grid groups or shows them.
		/// </summary>
		[Description("Settings for the Left Top text"), Category("Button text settings")]
		public Welnetor.TextDescriptor TextDescrLT
		{
			get
			{
				return m_tdescLT;
			}
			set
			{
				m_tdescLT = value;
			}
		}

		[Category("Button text settings"), Description("Settings for the Center Top text")]
		public Welnetor.TextDescriptor TextDescrCT
		{
			get
			{
				return m_tdescCT;
			}
			set
			{
				m_tdescCT = value;
			}
		}

		[Category("Button text settings"), Description("Settings for the Right Top text")]
		public Welnetor.TextDescriptor TextDescrRT
		{
			get
			{
				return m_tdescRT;
			}
			set
			{
				m_tdescRT = value;
			}
		}

		[Category("Button text settings"), Description("Settings for the Left Middle text")]
		public Welnetor.TextDescriptor TextDescrLM
		{
			get
			{
				return m_tdescLM;
			}
			set
			{
				m_tdescLM = value;
			}
		}

		[Category("Button text settings"), Description("Settings for the Right Middle text")]
		public Welnetor.TextDescriptor TextDescrRM
		{
			get
			{
				return m_tdescRM;
			}
			set
			{
				m_tdescRM = value;
			}
		}

		[Category("Button text settings"), Description("Settings for the Left Bottom text")]
		public Welnetor.TextDescriptor TextDescrLB
		{
			get
			{
				return m_tdescLB;
			}
			set
			{
				m_tdescLB = value;
			}
		}

		[Description("Settings for the Center Bottom text"), Category("Button text settings")]
		public Welnetor.TextDescriptor TextDescrCB
		{
			get
			{
				return m_tdescCB;
			}
			set
			{
				m_tdescCB = value;
			}
		}

		[Description("Settings for the Right Bottom text"), Category("Button text settings")]
		public Welnetor.TextDescriptor TextDescrRB
		{
			get
			{
				return m_tdescRB;
			}
			set
			{
				m_tdescRB = value;
			}
		}

		/// <summary>
		/// Texture holds only the settings object, while the texture file goes through
		/// PictureTexture and slot 4; assigning Texture neither loads a file nor reaches the
		/// engine.
		/// </summary>
		[Description("Texture settings applied to the button surface"), Category("Appearance")]
		public Welnetor.TextureDesc Texture
		{
			get
			{
				return m_texture;
			}
			set
			{
				m_texture = value;
			}
		}

		/// <summary>
		/// The Editor attribute makes the property grid edit this string with
		/// FileNameEditorRenvatec as its UITypeEditor, the same editor used by every picture, sound
		/// and cursor file property in this file.
		/// </summary>
		[Category("Appearance"), Description("Sets the button picture"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string Picture
		{
			get
			{
				// The getter reads m_strPicture, which this setter never writes itself, so the
				// value it returns right after an assignment depends on what SetPictureFile does
				// with slot 0.
				return m_strPicture;
			}
			set
			{
				// The setter does not assign m_strPicture directly; SetPictureFile receives a slot
				// index, with 0 for the normal picture, 1 for pressed, 2 for mouse-over, 3 for
				// custom shape, 4 for texture and 5 for disabled. These indexes must stay matched
				// to the properties.
				SetPictureFile(0, value);
			}
		}

		/// <summary>
		/// The Boxed properties are hidden from the property grid and only store the value they are
		/// given; the string properties alongside them are the ones edited at design time.
		/// </summary>
		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedPicture
		{
			get
			{
				return m_bbsPicture;
			}
			set
			{
				// Assigning a Boxed value does not go through SetPictureFile, so from here it
				// neither changes Picture nor sends anything to the engine.
				m_bbsPicture = value;
			}
		}

		/// <summary>
		/// Mouse-over is declared before Pressed but uses slot 2, while Pressed uses slot 1, so the
		/// slot numbers cannot be read from the order of the properties.
		/// </summary>
		[Description("Sets the button picture for the state in which the mouse pointer is over the button surface"), Category("Appearance"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PictureMouseOver
		{
			get
			{
				return m_strPictureMouseOver;
			}
			set
			{
				SetPictureFile(2, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedPictureMouseOver
		{
			get
			{
				return m_bbsPictureMouseOver;
			}
			set
			{
				m_bbsPictureMouseOver = value;
			}
		}

		[Description("Sets the button picture when the button is pressed"), Category("Appearance"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PicturePressed
		{
			get
			{
				return m_strPicturePressed;
			}
			set
			{
				// Slot 1 is the pressed picture.
				SetPictureFile(1, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedPicturePressed
		{
			get
			{
				return m_bbsPicturePressed;
			}
			set
			{
				m_bbsPicturePressed = value;
			}
		}

		[Description("Picture used to define the custom button shape"), Category("Appearance"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PictureCustom
		{
			get
			{
				return m_strPictureCustom;
			}
			set
			{
				// Slot 3 holds the picture that defines the custom shape; ButtonCustomRaised,
				// HighlightColor and ShadowColor set how such a custom shaped button is drawn.
				SetPictureFile(3, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedPictureCustom
		{
			get
			{
				return m_bbsPictureCustom;
			}
			set
			{
				m_bbsPictureCustom = value;
			}
		}

		[Description("Sets the texture picture to apply over the button surface"), Category("Appearance"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PictureTexture
		{
			get
			{
				return m_strPictureTexture;
			}
			set
			{
				// Slot 4 pairs with the Texture descriptor above: Texture keeps the settings, and
				// this property carries the file name.
				SetPictureFile(4, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedPictureTexture
		{
			get
			{
				return m_bbsPictureTexture;
			}
			set
			{
				m_bbsPictureTexture = value;
			}
		}

		[Category("Appearance"), Description("Sets the button picture for the disabled state"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PictureDisabled
		{
			get
			{
				return m_strPictureDisabled;
			}
			set
			{
				// Slot 5 is the last of the six picture slots used in this file.
				SetPictureFile(5, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedPictureDisabled
		{
			get
			{
				return m_bbsPictureDisabled;
			}
			set
			{
				m_bbsPictureDisabled = value;
			}
		}

		[Description("Sets the sound to perform when the left mouse button is pressed over the button surface"), Category("Button sounds"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string SoundMouseDown
		{
			get
			{
				return m_strSoundMouseDown;
			}
			set
			{
				// Sound slots follow a fixed order: 0 for mouse down, 1 for mouse up, 2 for mouse
				// over and 3 for mouse out.
				SetSoundFile(0, value);
			}
		}

		/// <summary>
		/// Each sound has its own hidden Boxed companion, which is stored as given, like the
		/// picture ones, without calling SetSoundFile.
		/// </summary>
		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedSoundMouseDown
		{
			get
			{
				return m_bbsSoundMouseDown;
			}
			set
			{
				m_bbsSoundMouseDown = value;
			}
		}

		[Description("Sets the sound to perform when the left mouse button is released from the button surface"), Category("Button sounds"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string SoundMouseUp
		{
			get
			{
				return m_strSoundMouseUp;
			}
			set
			{
				// Slot 1 is mouse up.
				SetSoundFile(1, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedSoundMouseUp
		{
			get
			{
				return m_bbsSoundMouseUp;
			}
			set
			{
				m_bbsSoundMouseUp = value;
			}
		}

		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor)), Category("Button sounds"), Description("Sets the sound to perform when the mouse pointer enters the button surface")]
		public string SoundMouseOver
		{
			get
			{
				return m_strSoundMouseOver;
			}
			set
			{
				// Index 2 is also the mouse-over picture slot, but that number is passed to
				// SetPictureFile, not to SetSoundFile as here.
				SetSoundFile(2, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedSoundMouseOver
		{
			get
			{
				return m_bbsSoundMouseOver;
			}
			set
			{
				m_bbsSoundMouseOver = value;
			}
		}

		[Description("Sets the sound to perform when the mouse pointer leaves the button surface"), Category("Button sounds"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string SoundMouseOut
		{
			get
			{
				return m_strSoundMouseOut;
			}
			set
			{
				// Slot 3, mouse out, is the last sound slot.
				SetSoundFile(3, value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedSoundMouseOut
		{
			get
			{
				return m_bbsSoundMouseOut;
			}
			set
			{
				m_bbsSoundMouseOut = value;
			}
		}

		/// <summary>
		/// CursorEx does not override Control.Cursor, so the inherited Cursor property and this
		/// file-based cursor are separate values.
		/// </summary>
		[Description("Sets the button cursor"), Category("Appearance"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string CursorEx
		{
			get
			{
				return m_strCursor;
			}
			set
			{
				// With a single cursor file, SetCursorFile takes no slot index, and this setter
				// does not write m_strCursor itself.
				SetCursorFile(value);
			}
		}

		[Browsable(false)]
		public Welnetor.BoxedBinary BoxedCursor
		{
			get
			{
				return m_bbsCursor;
			}
			set
			{
				m_bbsCursor = value;
			}
		}

		/// <summary>
		/// Overriding Font with Browsable(false) hides the inherited font from the property grid
		/// and leaves FontCaption as the one edited there; the getter returns m_fontCaption, and
		/// the setter never assigns base.Font.
		/// </summary>
		[Browsable(false), Category("Appearance"), Description("Sets the caption text font")]
		public override System.Drawing.Font Font
		{
			get
			{
				System.Drawing.Font result = m_fontCaption;
				return result;
			}
			set
			{
				// A null font is ignored and the previous caption font is kept. Font and
				// FontCaption share m_fontCaption, so setting either changes what both return.
				if (value != null)
				{
					m_fontCaption = value;
					// The field is updated first and then pushed to the native engine for the
					// Caption position; each position font goes to its own TextPositions slot.
					SetButtonFont(TextPositions.Caption, value);
				}
			}
		}

		[Category("Appearance"), Description("Sets the caption text font")]
		public System.Drawing.Font FontCaption
		{
			get
			{
				System.Drawing.Font result = m_fontCaption;
				return result;
			}
			set
			{
				// As with Font, a null value is skipped; both properties write the same field and
				// the same Caption slot, so the one set last wins.
				if (value != null)
				{
					m_fontCaption = value;
					SetButtonFont(TextPositions.Caption, value);
				}
			}
		}

		/// <summary>
		/// The eight position fonts below repeat the FontCaption pattern, each naming its own
		/// TextPositions member; they call SetButtonFont without checking m_bValidHandle
		/// themselves, unlike the abm setters further down.
		/// </summary>
		[Category("Appearance"), Description("Sets the left top text font")]
		public System.Drawing.Font FontLeftTop
		{
			get
			{
				System.Drawing.Font result = m_fontLeftTop;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontLeftTop = value;
					SetButtonFont(TextPositions.LeftTop, value);
				}
			}
		}

		[Category("Appearance"), Description("Sets the center top text font")]
		public System.Drawing.Font FontCenterTop
		{
			get
			{
				System.Drawing.Font result = m_fontCenterTop;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontCenterTop = value;
					SetButtonFont(TextPositions.CenterTop, value);
				}
			}
		}

		[Category("Appearance"), Description("Sets the right top text font")]
		public System.Drawing.Font FontRightTop
		{
			get
			{
				System.Drawing.Font result = m_fontRightTop;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontRightTop = value;
					SetButtonFont(TextPositions.RightTop, value);
				}
			}
		}

		[Description("Sets the left middle text font"), Category("Appearance")]
		public System.Drawing.Font FontLeftMiddle
		{
			get
			{
				System.Drawing.Font result = m_fontLeftMiddle;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontLeftMiddle = value;
					SetButtonFont(TextPositions.LeftMiddle, value);
				}
			}
		}

		[Description("Sets the right middle text font"), Category("Appearance")]
		public System.Drawing.Font FontRightMiddle
		{
			get
			{
				System.Drawing.Font result = m_fontRightMiddle;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontRightMiddle = value;
					SetButtonFont(TextPositions.RightMiddle, value);
				}
			}
		}

		[Description("Sets the left bottom text font"), Category("Appearance")]
		public System.Drawing.Font FontLeftBottom
		{
			get
			{
				System.Drawing.Font result = m_fontLeftBottom;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontLeftBottom = value;
					SetButtonFont(TextPositions.LeftBottom, value);
				}
			}
		}

		[Description("Sets the center bottom text font"), Category("Appearance")]
		public System.Drawing.Font FontCenterBottom
		{
			get
			{
				System.Drawing.Font result = m_fontCenterBottom;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontCenterBottom = value;
					SetButtonFont(TextPositions.CenterBottom, value);
				}
			}
		}

		[Description("Sets the right bottom text font"), Category("Appearance")]
		public System.Drawing.Font FontRightBottom
		{
			get
			{
				System.Drawing.Font result = m_fontRightBottom;
				return result;
			}
			set
			{
				if (value != null)
				{
					m_fontRightBottom = value;
					SetButtonFont(TextPositions.RightBottom, value);
				}
			}
		}

		[Category("Appearance"), Description("Sets the position to display pictures over the button surface")]
		public Welnetor.PictPositions PicturePosition
		{
			get
			{
				return m_nPicturePosition;
			}
			set
			{
				m_nPicturePosition = value;
				// Every native setter is guarded by m_bValidHandle. Before that flag is set, a
				// change is only stored in the field and reaches the drawing engine later, so
				// reading Handle here must not happen earlier, because touching Handle would force
				// the window to be created.
				if (m_bValidHandle)
				{
					// The window handle is passed to the native engine as a 32-bit int, which
					// matches the int parameter of the abm calls.
					IntPtr handle = Handle;
					// The checked cast throws OverflowException if the enum value does not fit in
					// a short, rather than passing a truncated number to the native call; the
					// field has already been updated by then.
					Module.abmSetPicturePosition((int)handle, checked((short)m_nPicturePosition));
					// Invalidate(true) also invalidates child controls, so the whole control is
					// repainted with the state the engine now holds.
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
		public short PictureXOffset
		{
			get
			{
				return m_nPictureXOffset;
			}
			set
			{
				m_nPictureXOffset = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The offset is already a short, so it is passed without a cast; no range is
					// enforced, so any short, negative values included, reaches the engine.
					Module.abmSetPictureXOffset((int)handle, m_nPictureXOffset);
					Invalidate(true);
				}
			}
		}

		[Description("Sets the vertical offset to fine-tune the picture or animation position over the control"), Category("Appearance")]
		public short PictureYOffset
		{
			get
			{
				return m_nPictureYOffset;
			}
			set
			{
				m_nPictureYOffset = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetPictureYOffset((int)handle, m_nPictureYOffset);
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Sets the algorithm used to render pictures or animations in transparency.")]
		public TranspModes PictureTranspMode
		{
			get
			{
				return m_nPictureTranspMode;
			}
			set
			{
				m_nPictureTranspMode = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The checked cast works as in PicturePosition: an enum value outside the
					// short range throws after m_nPictureTranspMode has already been written.
					Module.abmSetPictureTranspMode((int)handle, checked((short)m_nPictureTranspMode));
					Invalidate(true);
				}
			}
		}

		[Description("Determines if a custom shaped button is drawn raised or not when it is not pressed"), Category("Appearance")]
		public bool ButtonCustomRaised
		{
			// The getter's bool is marshalled as a single byte for native callers; the setter
			// sends the native engine 1 or 0.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bButtonCustomRaised;
			}
			set
			{
				m_bButtonCustomRaised = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// Every bool setter in this file sends the engine the same 1 or 0.
					Module.abmSetButtonCustomRaised((int)handle, m_bButtonCustomRaised ? 1 : 0);
					Invalidate(true);
				}
			}
		}

		[Description("Determines the pictures behaviour when the button is pressed"), Category("Appearance")]
		public bool MovePictureOnPress
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bMovePictureOnPress;
			}
			set
			{
				m_bMovePictureOnPress = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetMovePictureOnPress((int)handle, m_bMovePictureOnPress ? 1 : 0);
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Determines the raising factor of the control")]
		public short ButtonRaiseFactor
		{
			get
			{
				return m_nButtonRaiseFactor;
			}
			set
			{
				m_nButtonRaiseFactor = value;
				// For example, with m_nStyle 4, assigning 5 stores 5 and the getter returns 5,
				// while the engine keeps its old factor; assigning 0 afterwards passes the test,
				// so 0 is sent and the control repainted. With any other style, 5 is sent at once.
				if (m_bValidHandle)
				{
					// The native raise factor is sent only when m_nStyle is not 4 or the new
					// factor is 0. With style 4 a non-zero factor is still stored in the field,
					// but the drawing engine keeps its previous value and the control is not
					// repainted.
					if (m_nStyle != 4 || (int)m_nButtonRaiseFactor == 0)
					{
						IntPtr handle = Handle;
						Module.abmSetButtonRaiseFactor((int)handle, m_nButtonRaiseFactor);
						Invalidate(true);
					}
				}
			}
		}

		[Description("Sets the color used to render the disabled control texts"), Category("Appearance")]
		public System.Drawing.Color ForeColorDisabled
		{
			get
			{
				return m_colorForeDisabled;
			}
			set
			{
				// The colour setters return early when the new colour equals the stored one, so
				// assigning the same colour makes no native call. Unlike the other setters they do
				// not call Invalidate, so any repaint is left to the native call.
				if (m_colorForeDisabled != value)
				{
					// Color's == also compares how the colour was created, so Color.Red and
					// Color.FromArgb(255, 255, 0, 0) count as different, and the same ARGB value
					// can still be stored and sent again.
					m_colorForeDisabled = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						// Module.colorref turns the managed Color into the integer form that the native
						// colour setters take.
						Module.abmSetForeColorDisabled((int)handle, Module.colorref(m_colorForeDisabled));
					}
				}
			}
		}

		[Category("Appearance"), Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
		public System.Drawing.Color HighlightColor
		{
			get
			{
				return m_colorHighlight;
			}
			set
			{
				if (m_colorHighlight != value)
				{
					// The equality test matches ForeColorDisabled: an unchanged colour returns
					// without touching the field or the engine.
					m_colorHighlight = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						Module.abmSetHighlightColor((int)handle, Module.colorref(m_colorHighlight));
					}
				}
			}
		}

		[Category("Appearance"), Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
		public System.Drawing.Color ShadowColor
		{
			get
			{
				return m_colorShadow;
			}
			set
			{
				if (m_colorShadow != value)
				{
					// The shadow colour takes the same path as HighlightColor, and the setter
					// itself asks for no repaint.
					m_colorShadow = value;
					if (m_bValidHandle)
					{
						IntPtr handle = Handle;
						Module.abmSetShadowColor((int)handle, Module.colorref(m_colorShadow));
					}
				}
			}
		}

		[Category("Behavior"), Description("Sets the hyperlink to an URL")]
		public string Hyperlink
		{
			get
			{
				return m_strHyperlink;
			}
			set
			{
				// The hyperlink is sent to the engine without Invalidate, since it does not change
				// what is drawn.
				m_strHyperlink = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The string is stored and sent as given, with no check for null, empty or URL
					// form.
					Module.abmSetHyperlink((int)handle, m_strHyperlink);
				}
			}
		}

		[Category("Appearance"), Description("Sets the factor used to smooth edges on the button surface")]
		public Welnetor.Smooths SmoothEdges
		{
			get
			{
				return m_nSmoothEdges;
			}
			set
			{
				m_nSmoothEdges = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The Smooths value passes through the same checked short cast, so an
					// out-of-range value throws after the field has been written.
					Module.abmSetSmoothEdges((int)handle, checked((short)m_nSmoothEdges));
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// TagEx stays on the managed side and is never sent to the engine; it is separate from the
		/// inherited Tag.
		/// </summary>
		[Category("Data"), Description("Further user defined data associated with the control")]
		public string TagEx
		{
			get
			{
				string result = m_strTagEx;
				return result;
			}
			set
			{
				m_strTagEx = value;
			}
		}

		[Category("Appearance"), Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
		public bool PictureKeepRatio
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bPictureKeepRatio;
			}
			set
			{
				m_bPictureKeepRatio = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// This bool is sent as 1 or 0 like the others, and the repaint follows the
					// native call.
					Module.abmSetPictureKeepRatio((int)handle, m_bPictureKeepRatio ? 1 : 0);
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Determines how the control renders its surface when it receives the input focus")]
		public Welnetor.FocusModes FocusMode
		{
			get
			{
				return m_nFocusMode;
			}
			set
			{
				m_nFocusMode = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// FocusMode follows the same sequence as PicturePosition: store, checked cast,
					// native call, repaint.
					Module.abmSetFocusMode((int)handle, checked((short)m_nFocusMode));
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// The value is clamped to the range 10 to 100 before it is stored, so 5 becomes 10 and 250
		/// becomes 100; the getter therefore can return something other than what was assigned.
		/// </summary>
		[Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap"), Category("Appearance")]
		public short CaptionWordWrapPerc
		{
			get
			{
				return m_nCaptionWordWrapPerc;
			}
			set
			{
				if (value < 10)
				{
					value = 10;
				}
				else if (value > 100)
				{
					value = 100;
				}
				// For example, assigning 100 stores 100, and assigning 101 also stores 100, so a
				// later read cannot tell the two apart.
				m_nCaptionWordWrapPerc = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetCaptionWordWrapPerc((int)handle, m_nCaptionWordWrapPerc);
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Sets the factor of the special effect applied to the button surface")]
		public Welnetor.SpecialEffectsFactors SpecialEffectFactor
		{
			get
			{
				return m_nSpecialEffectFactor;
			}
			set
			{
				m_nSpecialEffectFactor = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The checked cast means a SpecialEffectsFactors value beyond the short range
					// throws instead of being cut down, and the field is already written when it
					// does.
					Module.abmSetSpecialEffectFactor((int)handle, checked((short)m_nSpecialEffectFactor));
					Invalidate(true);
				}
			}
		}

		[Description("Sets the factor applied to the flat pillow surface"), Category("Appearance")]
		public Welnetor.Grades FlatPillowFactor
		{
			get
			{
				return m_nFlatPillowFactor;
			}
			set
			{
				m_nFlatPillowFactor = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// FlatPillowFactor uses the Grades enum and is sent through the same checked
					// short cast.
					Module.abmSetFlatPillowFactor((int)handle, checked((short)m_nFlatPillowFactor));
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Sets the shadow applied to the button")]
		public Welnetor.ShadowModes ShadowMode
		{
			get
			{
				return m_nShadowMode;
			}
			set
			{
				m_nShadowMode = value;
				if (m_bValidHandle)
				{
					// ShadowMode sets the kind of shadow through the engine and repaints, while
					// ShadowColor above is sent without any Invalidate call.
					IntPtr handle = Handle;
					Module.abmSetShadowMode((int)handle, checked((short)m_nShadowMode));
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
		public Welnetor.Orientations Orientation
		{
			get
			{
				return m_nOrientation;
			}
			set
			{
				m_nOrientation = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetOrientation((int)handle, checked((short)m_nOrientation));
					Invalidate(true);
				}
			}
		}

		[Description("Sets the horizontal alignment applied to the Caption text"), Category("Appearance")]
		public Welnetor.CaptionAlign TextCaptionAlignment
		{
			get
			{
				return m_nTextCaptionAlignment;
			}
			set
			{
				m_nTextCaptionAlignment = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The alignment applies only to the Caption text; the eight position texts
					// have no alignment setter in this file.
					Module.abmSetTextCaptionAlignment((int)handle, checked((short)m_nTextCaptionAlignment));
					Invalidate(true);
				}
			}
		}

		[Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible"), Category("Appearance")]
		public bool PictureVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bPictureVisible;
			}
			set
			{
				// This setter changes only the visibility flag and does not touch the picture
				// slots or their file names.
				m_bPictureVisible = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetPictureVisible((int)handle, m_bPictureVisible ? 1 : 0);
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Spotlight offsets and resizes are clamped to -100..100 before storage, so -300 is stored
		/// and sent as -100. The same rule applies to SpotlightOffsetY, SpotlightResizeWidth and
		/// SpotlightResizeHeight.
		/// </summary>
		[Category("Appearance"), Description("Sets the horizontal offset applied to the button spotlight, if any")]
		public short SpotlightOffsetX
		{
			get
			{
				return m_nSpotlightOffsetX;
			}
			set
			{
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				m_nSpotlightOffsetX = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetSpotlightOffsetX((int)handle, m_nSpotlightOffsetX);
					Invalidate(true);
				}
			}
		}

		[Category("Appearance"), Description("Sets the vertical offset applied to the button spotlight, if any")]
		public short SpotlightOffsetY
		{
			get
			{
				return m_nSpotlightOffsetY;
			}
			set
			{
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				m_nSpotlightOffsetY = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The Y offset is clamped separately from X, so each axis is held to -100..100
					// on its own.
					Module.abmSetSpotlightOffsetY((int)handle, m_nSpotlightOffsetY);
					Invalidate(true);
				}
			}
		}

		[Description("Horizontal resize applied to the button spotlight, if any"), Category("Appearance")]
		public short SpotlightResizeWidth
		{
			get
			{
				return m_nSpotlightResizeWidth;
			}
			set
			{
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				m_nSpotlightResizeWidth = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// The width resize is clamped before storage, like the offsets, so the engine
					// gets the same number the getter returns.
					Module.abmSetSpotlightResizeWidth((int)handle, m_nSpotlightResizeWidth);
					Invalidate(true);
				}
			}
		}

		[Description("Vertical resize applied to the button spotlight, if any"), Category("Appearance")]
		public short SpotlightResizeHeight
		{
			get
			{
				return m_nSpotlightResizeHeight;
			}
			set
			{
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				m_nSpotlightResizeHeight = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					Module.abmSetSpotlightResizeHeight((int)handle, m_nSpotlightResizeHeight);
					Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Values below 0 are stored as 0 and values above 100 as 100, so 150 becomes 100 and -5
		/// becomes 0; the clamped value, not the one passed in, is what the getter returns and what
		/// goes to the native abmSetRoundness call.
		/// </summary>
		[Category("Appearance"), Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
		public short CornerFactor
		{
			get
			{
				return m_nCornerFactor;
			}
			set
			{
				// The lower bound here is 0, unlike -100 for the spotlight settings and 10 for
				// CaptionWordWrapPerc.
				if (value < 0)
				{
					value = 0;
				}
				else if (value > 100)
				{
					value = 100;
				}
				m_nCornerFactor = value;
				if (m_bValidHandle)
				{
					IntPtr handle = Handle;
					// CornerFactor is sent through abmSetRoundness, and the property and native
					// names differ, so a search for one name will not find the other.
					Module.abmSetRoundness((int)handle, m_nCornerFactor);
					Invalidate(true);
				}
			}
		}
	}
}
