/*
 * Holds the designer-visible settings of a CheckBox-derived button, with each setting kept in a
 * private field that its getter returns. The setters fall into four groups. Surface colors, text
 * descriptors, texture, TagEx and the Boxed* binary holders only store the value. Picture, sound
 * and cursor file names are handed to SetPictureFile, SetSoundFile or SetCursorFile along with a
 * slot index. Fonts go to SetButtonFont. The remaining setters store the value and, while the
 * shared m_bValidHandle flag is true, pass it to the matching Module function keyed by the window
 * handle cast to int, usually followed by Invalidate(true). Several short-typed setters clamp
 * their input first, and three Color setters forward only a changed value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using ControlEditor;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Welnetor
{
	public partial class WelnetorCheckBox : CheckBox
	{
		/// <summary>
		/// Stores the color only. Nothing is sent to the native library and no redraw happens here.
		/// </summary>
		[CategoryAttribute("Button surface color"), Description("Sets the color of the button surface for the Disabled state")]
		public SurfaceColor ColorSurfaceDisabled
		{
			get
			{
				return this.m_colorSurfaceDisabled;
			}
			set
			{
				this.m_colorSurfaceDisabled = value;
			}
		}

		/// <summary>
		/// Store-only like ColorSurfaceDisabled: assigning a new pressed color neither calls the
		/// native library nor invalidates the control, so nothing in this setter changes what is
		/// currently on screen.
		/// </summary>
		[CategoryAttribute("Button surface color"), Description("Sets the color of the button surface for the Pressed state")]
		public SurfaceColor ColorSurfacePressed
		{
			get
			{
				return this.m_colorSurfacePressed;
			}
			set
			{
				this.m_colorSurfacePressed = value;
			}
		}

		/// <summary>
		/// Stores the descriptor only; nothing reaches the renderer from this setter.
		/// </summary>
		[CategoryAttribute("Button text settings"), Description("Settings for the Caption text")]
		public TextDescriptor TextDescrCaption
		{
			get
			{
				return this.m_tdescCaption;
			}
			// Accepts null without a check, unlike the Font setters further down, which ignore a
			// null value.
			set
			{
				this.m_tdescCaption = value;
			}
		}

		/// <summary>
		/// The eight position descriptors from here on follow the same store-only pattern as
		/// TextDescrCaption. Each has a matching Font property further down that, in contrast, does
		/// forward its value through SetButtonFont.
		/// </summary>
		[CategoryAttribute("Button text settings"), Description("Settings for the Left Top text")]
		public TextDescriptor TextDescrLT
		{
			get
			{
				return this.m_tdescLT;
			}
			set
			{
				this.m_tdescLT = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Center Top text")]
		public TextDescriptor TextDescrCT
		{
			get
			{
				return this.m_tdescCT;
			}
			set
			{
				this.m_tdescCT = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Right Top text")]
		public TextDescriptor TextDescrRT
		{
			get
			{
				return this.m_tdescRT;
			}
			set
			{
				this.m_tdescRT = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Left Middle text")]
		public TextDescriptor TextDescrLM
		{
			get
			{
				return this.m_tdescLM;
			}
			set
			{
				this.m_tdescLM = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Right Middle text")]
		public TextDescriptor TextDescrRM
		{
			get
			{
				return this.m_tdescRM;
			}
			set
			{
				this.m_tdescRM = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Left Bottom text")]
		public TextDescriptor TextDescrLB
		{
			get
			{
				return this.m_tdescLB;
			}
			set
			{
				this.m_tdescLB = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Center Bottom text")]
		public TextDescriptor TextDescrCB
		{
			get
			{
				return this.m_tdescCB;
			}
			set
			{
				this.m_tdescCB = value;
			}
		}

		[CategoryAttribute("Button text settings"), Description("Settings for the Right Bottom text")]
		public TextDescriptor TextDescrRB
		{
			get
			{
				return this.m_tdescRB;
			}
			set
			{
				this.m_tdescRB = value;
			}
		}

		/// <summary>
		/// Stores the texture settings only; nothing reaches the renderer from this setter.
		/// </summary>
		[CategoryAttribute("Appearance"), Description("Texture settings applied to the button surface")]
		public TextureDesc Texture
		{
			get
			{
				return this.m_texture;
			}
			// No null check and no call into SetPictureFile. The texture picture file is set
			// separately through PictureTexture; this property only replaces the settings field.
			set
			{
				this.m_texture = value;
			}
		}

		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the button picture")]
		public string Picture
		{
			// Reading Picture right after assigning it returns whatever SetPictureFile left in
			// m_strPicture, so code that compares the two should not assume they match.
			get
			{
				return this.m_strPicture;
			}
			set
			{
				// The picture slot index used here is 0; PicturePressed uses 1, PictureMouseOver
				// 2, PictureCustom 3, PictureTexture 4 and PictureDisabled 5. The getter returns
				// m_strPicture, which this setter does not assign directly.
				this.SetPictureFile((int)Pictures.Normal, value);
			}
		}

		/// <summary>
		/// Hidden from the property grid; it holds the picture data that goes with the Picture file
		/// name.
		/// </summary>
		[Browsable(false)]
		public BoxedBinary BoxedPicture
		{
			get
			{
				return this.m_bbsPicture;
			}
			// Assigning here bypasses SetPictureFile and leaves m_strPicture as it was, so the
			// file name and the picture data can disagree if only one of them is set.
			set
			{
				this.m_bbsPicture = value;
			}
		}

		/// <summary>
		/// Each of the six picture file properties passes a different Pictures member to
		/// SetPictureFile, so the normal, mouse-over, pressed, custom, texture and disabled
		/// pictures are addressed by separate slot values.
		/// </summary>
		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
		public string PictureMouseOver
		{
			get
			{
				return this.m_strPictureMouseOver;
			}
			set
			{
				this.SetPictureFile((int)Pictures.MouseOver, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureMouseOver
		{
			get
			{
				return this.m_bbsPictureMouseOver;
			}
			// Public but hidden from the grid, so code can still assign it. Doing so does not go
			// through SetPictureFile and does not change PictureMouseOver.
			set
			{
				this.m_bbsPictureMouseOver = value;
			}
		}

		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the button picture when the button is pressed")]
		public string PicturePressed
		{
			get
			{
				return this.m_strPicturePressed;
			}
			set
			{
				this.SetPictureFile((int)Pictures.Pressed, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedPicturePressed
		{
			get
			{
				return this.m_bbsPicturePressed;
			}
			set
			{
				this.m_bbsPicturePressed = value;
			}
		}

		/// <summary>
		/// ButtonCustomRaised, HighlightColor and ShadowColor below describe custom shaped buttons.
		/// This property only hands the file name to SetPictureFile, and none of those settings
		/// change here.
		/// </summary>
		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Picture used to define the custom button shape")]
		public string PictureCustom
		{
			get
			{
				return this.m_strPictureCustom;
			}
			set
			{
				this.SetPictureFile((int)Pictures.Custom, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureCustom
		{
			get
			{
				return this.m_bbsPictureCustom;
			}
			set
			{
				this.m_bbsPictureCustom = value;
			}
		}

		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the texture picture to apply over the button surface")]
		public string PictureTexture
		{
			get
			{
				return this.m_strPictureTexture;
			}
			// Unrelated to the Texture descriptor above: this passes only a file name to
			// SetPictureFile, while Texture only stores its settings field.
			set
			{
				this.SetPictureFile((int)Pictures.Texture, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureTexture
		{
			get
			{
				return this.m_bbsPictureTexture;
			}
			set
			{
				this.m_bbsPictureTexture = value;
			}
		}

		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the button picture for the disabled state")]
		public string PictureDisabled
		{
			get
			{
				return this.m_strPictureDisabled;
			}
			set
			{
				this.SetPictureFile((int)Pictures.Disabled, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureDisabled
		{
			get
			{
				return this.m_bbsPictureDisabled;
			}
			set
			{
				this.m_bbsPictureDisabled = value;
			}
		}

		[CategoryAttribute("Button sounds"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
		public string SoundMouseDown
		{
			get
			{
				return this.m_strSoundMouseDown;
			}
			set
			{
				// Sound slot indexes are 0 for mouse down, 1 for mouse up, 2 for mouse over and 3
				// for mouse out. The getters return the stored file name fields.
				this.SetSoundFile((int)Sounds.MouseDown, value);
			}
		}

		/// <summary>
		/// Sound data holder paired with SoundMouseDown. Assigning it directly leaves
		/// m_strSoundMouseDown unchanged and makes no SetSoundFile call.
		/// </summary>
		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseDown
		{
			get
			{
				return this.m_bbsSoundMouseDown;
			}
			set
			{
				this.m_bbsSoundMouseDown = value;
			}
		}

		[CategoryAttribute("Button sounds"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the sound to perform when the left mouse button is released from the button surface")]
		public string SoundMouseUp
		{
			get
			{
				return this.m_strSoundMouseUp;
			}
			set
			{
				// Each sound property passes its own Sounds member, so the four mouse events are
				// configured independently of one another.
				this.SetSoundFile((int)Sounds.MouseUp, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseUp
		{
			get
			{
				return this.m_bbsSoundMouseUp;
			}
			set
			{
				this.m_bbsSoundMouseUp = value;
			}
		}

		[CategoryAttribute("Button sounds"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the sound to perform when the mouse pointer enters the button surface")]
		public string SoundMouseOver
		{
			get
			{
				return this.m_strSoundMouseOver;
			}
			set
			{
				this.SetSoundFile((int)Sounds.MouseOver, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseOver
		{
			get
			{
				return this.m_bbsSoundMouseOver;
			}
			set
			{
				this.m_bbsSoundMouseOver = value;
			}
		}

		[CategoryAttribute("Button sounds"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
		public string SoundMouseOut
		{
			get
			{
				return this.m_strSoundMouseOut;
			}
			set
			{
				this.SetSoundFile((int)Sounds.MouseOut, value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseOut
		{
			get
			{
				return this.m_bbsSoundMouseOut;
			}
			set
			{
				this.m_bbsSoundMouseOut = value;
			}
		}

		[CategoryAttribute("Appearance"), EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)), Description("Sets the button cursor")]
		public string CursorEx
		{
			get
			{
				// This string property is separate from the inherited Control.Cursor, which
				// nothing in this accessor reads or sets.
				return this.m_strCursor;
			}
			set
			{
				// The cursor file is handled by SetCursorFile rather than by assigning m_strCursor
				// here.
				this.SetCursorFile(value);
			}
		}

		[Browsable(false)]
		public BoxedBinary BoxedCursor
		{
			get
			{
				return this.m_bbsCursor;
			}
			set
			{
				this.m_bbsCursor = value;
			}
		}

		/// <summary>
		/// Hidden from the grid by Browsable(false), while FontCaption below exposes the same field
		/// under its own name. The override replaces the inherited Font accessors completely.
		/// </summary>
		[CategoryAttribute("Appearance"), Browsable(false), Description("Sets the caption text font")]
		public override Font Font
		{
			get
			{
				// Returns m_fontCaption rather than base.Font, so the ambient font a parent would
				// otherwise supply is not consulted. Before any assignment, the result is the
				// field's initial value.
				return this.m_fontCaption;
			}
			// base.Font is never assigned, so the inherited Control.Font setter, and the
			// FontChanged notification it raises, do not run from here.
			set
			{
				// A null font is ignored and the current font is kept, so the getter never returns
				// null once a font has been assigned.
				if (value != null)
				{
					this.m_fontCaption = value;
					// Forwards the font to the renderer for the caption position. A null value
					// never reaches this call.
					this.SetButtonFont(TextPositions.Caption, value);
				}
			}
		}

		/// <summary>
		/// Writes the same m_fontCaption field as Font, so assigning either property changes what
		/// both return. The only difference is that Font is hidden from the grid.
		/// </summary>
		[Description("Sets the caption text font"), CategoryAttribute("Appearance")]
		public Font FontCaption
		{
			get
			{
				return this.m_fontCaption;
			}
			set
			{
				if (value != null)
				{
					this.m_fontCaption = value;
					this.SetButtonFont(TextPositions.Caption, value);
				}
			}
		}

		/// <summary>
		/// The Font setters differ from the native-backed setters below: they call SetButtonFont
		/// without checking m_bValidHandle and request no Invalidate themselves, so any handle
		/// handling is up to SetButtonFont.
		/// </summary>
		[CategoryAttribute("Appearance"), Description("Sets the left top text font")]
		public Font FontLeftTop
		{
			get
			{
				return this.m_fontLeftTop;
			}
			set
			{
				if (value != null)
				{
					this.m_fontLeftTop = value;
					// Example: assigning null leaves m_fontLeftTop as it was and makes no call, so
					// a font cannot be cleared through this property.
					this.SetButtonFont(TextPositions.LeftTop, value);
				}
			}
		}

		[Description("Sets the center top text font"), CategoryAttribute("Appearance")]
		public Font FontCenterTop
		{
			get
			{
				return this.m_fontCenterTop;
			}
			set
			{
				if (value != null)
				{
					this.m_fontCenterTop = value;
					this.SetButtonFont(TextPositions.CenterTop, value);
				}
			}
		}

		[Description("Sets the right top text font"), CategoryAttribute("Appearance")]
		public Font FontRightTop
		{
			get
			{
				return this.m_fontRightTop;
			}
			set
			{
				if (value != null)
				{
					this.m_fontRightTop = value;
					this.SetButtonFont(TextPositions.RightTop, value);
				}
			}
		}

		[Description("Sets the left middle text font"), CategoryAttribute("Appearance")]
		public Font FontLeftMiddle
		{
			get
			{
				return this.m_fontLeftMiddle;
			}
			set
			{
				if (value != null)
				{
					this.m_fontLeftMiddle = value;
					this.SetButtonFont(TextPositions.LeftMiddle, value);
				}
			}
		}

		[Description("Sets the right middle text font"), CategoryAttribute("Appearance")]
		public Font FontRightMiddle
		{
			get
			{
				return this.m_fontRightMiddle;
			}
			set
			{
				if (value != null)
				{
					this.m_fontRightMiddle = value;
					this.SetButtonFont(TextPositions.RightMiddle, value);
				}
			}
		}

		[Description("Sets the left bottom text font"), CategoryAttribute("Appearance")]
		public Font FontLeftBottom
		{
			get
			{
				return this.m_fontLeftBottom;
			}
			set
			{
				if (value != null)
				{
					this.m_fontLeftBottom = value;
					this.SetButtonFont(TextPositions.LeftBottom, value);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the center bottom text font")]
		public Font FontCenterBottom
		{
			get
			{
				return this.m_fontCenterBottom;
			}
			set
			{
				if (value != null)
				{
					this.m_fontCenterBottom = value;
					this.SetButtonFont(TextPositions.CenterBottom, value);
				}
			}
		}

		[Description("Sets the right bottom text font"), CategoryAttribute("Appearance")]
		public Font FontRightBottom
		{
			get
			{
				return this.m_fontRightBottom;
			}
			set
			{
				if (value != null)
				{
					this.m_fontRightBottom = value;
					this.SetButtonFont(TextPositions.RightBottom, value);
				}
			}
		}

		/// <summary>
		/// The PictPositions value is cast to short for the native call without a range check, so
		/// an undefined enum value is stored and forwarded as is.
		/// </summary>
		[CategoryAttribute("Appearance"), Description("Sets the position to display pictures over the button surface")]
		public PictPositions PicturePosition
		{
			get
			{
				return this.m_nPicturePosition;
			}
			set
			{
				this.m_nPicturePosition = value;
				// Every native setter runs only once m_bValidHandle is set; before that the value
				// is only stored in the field. Reading Handle earlier would force the window to be
				// created too soon.
				if (this.m_bValidHandle)
				{
					// The handle is passed to the native library as a 32-bit int and the enum is
					// narrowed to short.
					Module.abmSetPicturePosition((int)this.Handle, (short)this.m_nPicturePosition);
					// Invalidate(true) marks child controls for repaint as well as this control.
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
		public short PictureXOffset
		{
			get
			{
				return this.m_nPictureXOffset;
			}
			set
			{
				// No clamp: any short, including a negative one, is stored and forwarded to the
				// native library unchanged.
				this.m_nPictureXOffset = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetPictureXOffset((int)this.Handle, this.m_nPictureXOffset);
					this.Invalidate(true);
				}
			}
		}

		[Description("Sets the vertical offset to fine-tune the picture or animation position over the control"), CategoryAttribute("Appearance")]
		public short PictureYOffset
		{
			get
			{
				return this.m_nPictureYOffset;
			}
			set
			{
				// Mirrors PictureXOffset for the vertical axis, with the same lack of clamping.
				this.m_nPictureYOffset = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetPictureYOffset((int)this.Handle, this.m_nPictureYOffset);
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the algorithm used to render pictures or animations in transparency.")]
		public TranspModes PictureTranspMode
		{
			get
			{
				return this.m_nPictureTranspMode;
			}
			set
			{
				this.m_nPictureTranspMode = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetPictureTranspMode((int)this.Handle, (short)this.m_nPictureTranspMode);
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
		public bool ButtonCustomRaised
		{
			// Marshalled as a one-byte value; the native setter receives 1 or 0.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_bButtonCustomRaised;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_bButtonCustomRaised = value;
				if (this.m_bValidHandle)
				{
					// The bool is converted to 1 or 0 for the native library.
					Module.abmSetButtonCustomRaised((int)this.Handle, (this.m_bButtonCustomRaised ? 1 : 0));
					this.Invalidate(true);
				}
			}
		}

		[Description("Determines the pictures behaviour when the button is pressed"), CategoryAttribute("Appearance")]
		public bool MovePictureOnPress
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_bMovePictureOnPress;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_bMovePictureOnPress = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetMovePictureOnPress((int)this.Handle, (this.m_bMovePictureOnPress ? 1 : 0));
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Determines the raising factor of the control")]
		public short ButtonRaiseFactor
		{
			get
			{
				return this.m_nButtonRaiseFactor;
			}
			set
			{
				// The field is updated even when the native call below is skipped, so the getter
				// can report a factor the renderer is not using.
				this.m_nButtonRaiseFactor = value;
				// Example: when m_nStyle equals Styles.Panel, assigning 5 stores 5 and makes no
				// native call, while assigning 0 stores 0 and forwards it. Under any other style,
				// both values are forwarded and repainted.
				if (this.m_bValidHandle)
				{
					// When the style is 4, only a zero raise factor reaches the native library;
					// any other value is stored but not applied and no redraw happens. Other
					// styles always forward the value.
					if (this.m_nStyle != (int)Styles.Panel || this.m_nButtonRaiseFactor == 0)
					{
						Module.abmSetButtonRaiseFactor((int)this.Handle, this.m_nButtonRaiseFactor);
						this.Invalidate(true);
					}
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the color used to render the disabled control texts")]
		public Color ForeColorDisabled
		{
			get
			{
				return this.m_colorForeDisabled;
			}
			set
			{
				// Only a real change is stored and forwarded, so setting the same color again
				// makes no native call. No Invalidate follows, so the new color shows on the next
				// repaint.
				if (this.m_colorForeDisabled != value)
				{
					// Color equality compares more than the ARGB value. Color.Red and
					// Color.FromArgb(255, 0, 0) compare unequal, so switching between them counts
					// as a change and is forwarded.
					this.m_colorForeDisabled = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetForeColorDisabled((int)this.Handle, Module.colorref(this.m_colorForeDisabled));
					}
				}
			}
		}

		[Description("Sets the color used to highlight the raising effect on a custom shaped flat button"), CategoryAttribute("Appearance")]
		public Color HighlightColor
		{
			get
			{
				return this.m_colorHighlight;
			}
			set
			{
				// Same change-only rule as ForeColorDisabled: an equal color is ignored and no
				// redraw is requested.
				if (this.m_colorHighlight != value)
				{
					this.m_colorHighlight = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetHighlightColor((int)this.Handle, Module.colorref(this.m_colorHighlight));
					}
				}
			}
		}

		[Description("Sets the color used to render the shadow effect on a custom shaped flat button"), CategoryAttribute("Appearance")]
		public Color ShadowColor
		{
			get
			{
				return this.m_colorShadow;
			}
			set
			{
				// Same change-only rule as ForeColorDisabled: an equal color is ignored and no
				// redraw is requested.
				if (this.m_colorShadow != value)
				{
					this.m_colorShadow = value;
					if (this.m_bValidHandle)
					{
						Module.abmSetShadowColor((int)this.Handle, Module.colorref(this.m_colorShadow));
					}
				}
			}
		}

		[Description("Sets the hyperlink to an URL"), CategoryAttribute("Behavior")]
		public string Hyperlink
		{
			get
			{
				return this.m_strHyperlink;
			}
			set
			{
				// Null or empty strings are stored and passed to abmSetHyperlink without any
				// check.
				this.m_strHyperlink = value;
				// Unlike most of the setters, a hyperlink change does not request a redraw.
				if (this.m_bValidHandle)
				{
					Module.abmSetHyperlink((int)this.Handle, this.m_strHyperlink);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the factor used to smooth edges on the button surface")]
		public Smooths SmoothEdges
		{
			get
			{
				return this.m_nSmoothEdges;
			}
			set
			{
				this.m_nSmoothEdges = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetSmoothEdges((int)this.Handle, (short)this.m_nSmoothEdges);
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Data"), Description("Further user defined data associated with the control")]
		public string TagEx
		{
			get
			{
				return this.m_strTagEx;
			}
			set
			{
				// Kept only in m_strTagEx. It is never passed to the native library and is
				// separate from the inherited Control.Tag.
				this.m_strTagEx = value;
			}
		}

		[Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size"), CategoryAttribute("Appearance")]
		public bool PictureKeepRatio
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_bPictureKeepRatio;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_bPictureKeepRatio = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetPictureKeepRatio((int)this.Handle, (this.m_bPictureKeepRatio ? 1 : 0));
					this.Invalidate(true);
				}
			}
		}

		[Description("Determines how the control renders its surface when it receives the input focus"), CategoryAttribute("Appearance")]
		public FocusModes FocusMode
		{
			get
			{
				return this.m_nFocusMode;
			}
			set
			{
				this.m_nFocusMode = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetFocusMode((int)this.Handle, (short)this.m_nFocusMode);
					this.Invalidate(true);
				}
			}
		}

		[Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap"), CategoryAttribute("Appearance")]
		public short CaptionWordWrapPerc
		{
			get
			{
				return this.m_nCaptionWordWrapPerc;
			}
			set
			{
				// Clamped to 10..100 before storing, so 0 or a negative value becomes 10 and 250
				// becomes 100; the caption can never be limited to less than a tenth of the
				// surface.
				if (value < 10)
				{
					value = 10;
				}
				else if (value > 100)
				{
					value = 100;
				}
				// Example: 60 lies inside 10..100 and is stored and sent unchanged, while 5 is
				// raised to 10 before either step.
				this.m_nCaptionWordWrapPerc = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetCaptionWordWrapPerc((int)this.Handle, this.m_nCaptionWordWrapPerc);
					this.Invalidate(true);
				}
			}
		}

		[Description("Sets the factor of the special effect applied to the button surface"), CategoryAttribute("Appearance")]
		public SpecialEffectsFactors SpecialEffectFactor
		{
			get
			{
				return this.m_nSpecialEffectFactor;
			}
			set
			{
				// Enum-typed, so there is no clamp like the one on the short-typed factors; any
				// value, defined or not, is stored and forwarded as a short.
				this.m_nSpecialEffectFactor = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetSpecialEffectFactor((int)this.Handle, (short)this.m_nSpecialEffectFactor);
					this.Invalidate(true);
				}
			}
		}

		[Description("Sets the factor applied to the flat pillow surface"), CategoryAttribute("Appearance")]
		public Grades FlatPillowFactor
		{
			get
			{
				return this.m_nFlatPillowFactor;
			}
			set
			{
				this.m_nFlatPillowFactor = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetFlatPillowFactor((int)this.Handle, (short)this.m_nFlatPillowFactor);
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the shadow applied to the button")]
		public ShadowModes ShadowMode
		{
			get
			{
				return this.m_nShadowMode;
			}
			set
			{
				// Only the shadow mode changes here. ShadowColor is a separate property and is not
				// touched by this setter.
				this.m_nShadowMode = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetShadowMode((int)this.Handle, (short)this.m_nShadowMode);
					this.Invalidate(true);
				}
			}
		}

		[Description("Sets the orientation applied to Rounded Rectangle and Gem shapes"), CategoryAttribute("Appearance")]
		public Orientations Orientation
		{
			get
			{
				return this.m_nOrientation;
			}
			set
			{
				// The stored value is passed to the renderer narrowed to short, so enum members
				// must fit in the short range.
				this.m_nOrientation = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetOrientation((int)this.Handle, (short)this.m_nOrientation);
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the horizontal alignment applied to the Caption text")]
		public CaptionAlign TextCaptionAlignment
		{
			get
			{
				return this.m_nTextCaptionAlignment;
			}
			set
			{
				// Affects only the Caption text. The eight positioned texts keep their own
				// descriptors and fonts above, and this setter does not change them.
				this.m_nTextCaptionAlignment = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetTextCaptionAlignment((int)this.Handle, (short)this.m_nTextCaptionAlignment);
					this.Invalidate(true);
				}
			}
		}

		[Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible"), CategoryAttribute("Appearance")]
		public bool PictureVisible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.m_bPictureVisible;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Only the visibility flag changes. The picture file names and the Boxed picture
				// data stay as they were, so setting the flag back to true needs no reload from
				// this class.
				this.m_bPictureVisible = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetPictureVisible((int)this.Handle, (this.m_bPictureVisible ? 1 : 0));
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Sets the horizontal offset applied to the button spotlight, if any")]
		public short SpotlightOffsetX
		{
			get
			{
				return this.m_nSpotlightOffsetX;
			}
			set
			{
				// Clamped to -100..100 before storing, so values such as -250 become -100 and 300
				// becomes 100; both the getter and the native call see the clamped value.
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				this.m_nSpotlightOffsetX = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetSpotlightOffsetX((int)this.Handle, this.m_nSpotlightOffsetX);
					this.Invalidate(true);
				}
			}
		}

		[Description("Sets the vertical offset applied to the button spotlight, if any"), CategoryAttribute("Appearance")]
		public short SpotlightOffsetY
		{
			get
			{
				return this.m_nSpotlightOffsetY;
			}
			set
			{
				// Same -100..100 clamp as the horizontal spotlight offset.
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				this.m_nSpotlightOffsetY = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetSpotlightOffsetY((int)this.Handle, this.m_nSpotlightOffsetY);
					this.Invalidate(true);
				}
			}
		}

		[Description("Horizontal resize applied to the button spotlight, if any"), CategoryAttribute("Appearance")]
		public short SpotlightResizeWidth
		{
			get
			{
				return this.m_nSpotlightResizeWidth;
			}
			set
			{
				// Same -100..100 clamp as the spotlight offsets; the clamped value is what gets
				// stored and sent to the native library.
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				this.m_nSpotlightResizeWidth = value;
				if (this.m_bValidHandle)
				{
					// Negative values down to -100 are accepted, so a shrink request reaches the
					// native library just like a positive resize.
					Module.abmSetSpotlightResizeWidth((int)this.Handle, this.m_nSpotlightResizeWidth);
					this.Invalidate(true);
				}
			}
		}

		[CategoryAttribute("Appearance"), Description("Vertical resize applied to the button spotlight, if any")]
		public short SpotlightResizeHeight
		{
			get
			{
				return this.m_nSpotlightResizeHeight;
			}
			set
			{
				// Same -100..100 clamp as the spotlight width resize.
				if (value < -100)
				{
					value = -100;
				}
				else if (value > 100)
				{
					value = 100;
				}
				this.m_nSpotlightResizeHeight = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetSpotlightResizeHeight((int)this.Handle, this.m_nSpotlightResizeHeight);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Clamped to 0..100 before storing, so the getter never returns an out-of-range value;
		/// e.g. 150 is stored as 100 and -5 as 0. The stored value is passed to the native library
		/// as the roundness.
		/// </summary>
		[CategoryAttribute("Appearance"), Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
		public short CornerFactor
		{
			get
			{
				return this.m_nCornerFactor;
			}
			set
			{
				// The lower bound here is 0 rather than the -100 used by the spotlight properties,
				// so a negative corner factor is never stored.
				if (value < 0)
				{
					value = 0;
				}
				else if (value > 100)
				{
					value = 100;
				}
				this.m_nCornerFactor = value;
				if (this.m_bValidHandle)
				{
					Module.abmSetRoundness((int)this.Handle, this.m_nCornerFactor);
					this.Invalidate(true);
				}
			}
		}
	}
}
