/*
 * Exposes the check box's design-time properties and forwards most of them to a native rendering
 * engine through Module.abm* calls, each keyed by the window handle cast to int. Most setters
 * store the value in a backing field, and only when m_bValidHandle is true send it to the engine
 * and call Invalidate(true) so the control and its children repaint. Sounds, pictures and the
 * cursor go through SetSoundFile, SetPictureFile and SetCursorFile, while their Boxed* companions
 * hold BoxedBinary values hidden from the property grid. Fonts go through SetButtonFont with a
 * TextPositions slot, and several numeric properties are clamped before they are stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Welnetor
{
	public partial class WelnetorCheckBoxStandard : CheckBox
	{
		/// <summary>
		/// The getter returns m_strSoundMouseDown, but the setter never assigns that field here; it
		/// hands the Sounds.MouseDown index, cast to int, and the new string to SetSoundFile, so
		/// what the getter reads afterwards depends on that method. The Editor attribute chooses
		/// the UITypeEditor the property grid opens for this string.
		/// </summary>
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Button sounds")]
		[Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
		public string SoundMouseDown
		{
			get { return m_strSoundMouseDown; }
			set { SetSoundFile((int)Sounds.MouseDown, value); }
		}
	
		/// <summary>
		/// Browsable(false) hides this from the property grid, so it is reachable only from code;
		/// get and set touch only m_bbsSoundMouseDown, with no engine call, no repaint and no null
		/// check. Every Boxed* property below has the same shape.
		/// </summary>
		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseDown
		{
			get { return m_bbsSoundMouseDown; }
			set { m_bbsSoundMouseDown = value; }
		}
	
		/// <summary>
		/// Same path as SoundMouseDown with the Sounds.MouseUp index; the other sound properties
		/// differ only in the index they pass.
		/// </summary>
		[Category("Button sounds")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Sets the sound to perform when the left mouse button is released from the button surface")]
		public string SoundMouseUp
		{
			get { return m_strSoundMouseUp; }
			set { SetSoundFile((int)Sounds.MouseUp, value); }
		}
	
		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseUp
		{
			get { return m_bbsSoundMouseUp; }
			set { m_bbsSoundMouseUp = value; }
		}
	
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Button sounds")]
		[Description("Sets the sound to perform when the mouse pointer enters the button surface")]
		public string SoundMouseOver
		{
			get { return m_strSoundMouseOver; }
			set { SetSoundFile((int)Sounds.MouseOver, value); }
		}
	
		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseOver
		{
			get { return m_bbsSoundMouseOver; }
			set { m_bbsSoundMouseOver = value; }
		}
	
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Button sounds")]
		[Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
		public string SoundMouseOut
		{
			get { return m_strSoundMouseOut; }
			set { SetSoundFile((int)Sounds.MouseOut, value); }
		}
	
		[Browsable(false)]
		public BoxedBinary BoxedSoundMouseOut
		{
			get { return m_bbsSoundMouseOut; }
			set { m_bbsSoundMouseOut = value; }
		}
	
		/// <summary>
		/// Routed through SetCursorFile, which takes only the value and no slot index; the getter
		/// reads m_strCursor.
		/// </summary>
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Appearance")]
		[Description("Sets the button cursor")]
		public string CursorEx
		{
			get { return m_strCursor; }
			set { SetCursorFile(value); }
		}
	
		[Browsable(false)]
		public BoxedBinary BoxedCursor
		{
			get { return m_bbsCursor; }
			set { m_bbsCursor = value; }
		}
	
		/// <summary>
		/// Overrides the inherited Font so that it reads and writes m_fontCaption, the same field
		/// FontCaption uses, so setting either one changes both. A null value is ignored and the
		/// previous font stays. Browsable(false) keeps this duplicate out of the property grid,
		/// where FontCaption is listed instead.
		/// </summary>
		[Browsable(false)]
		[Category("Appearance")]
		[Description("Sets the caption text font")]
		public override Font Font
		{
			get { return m_fontCaption; }
			set
			{
				if (value != null)
				{
					m_fontCaption = value;
					SetButtonFont(TextPositions.Caption, value);
				}
			}
		}
	
		[Category("Appearance")]
		[Description("Sets the caption text font")]
		public Font FontCaption
		{
			get { return m_fontCaption; }

			set
			{
				if (value != null)
				{
					m_fontCaption = value;
					SetButtonFont(TextPositions.Caption, value);
				}
			}
		}
		
		/// <summary>
		/// Each positional font keeps its own field and passes its matching TextPositions value to
		/// SetButtonFont; as with the caption font, null is ignored and the old font is kept.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the left top text font")]
		public Font FontLeftTop
		{
			get { return m_fontLeftTop; }
			set
			{
				if (value != null)
				{
					m_fontLeftTop = value;
					SetButtonFont(TextPositions.LeftTop, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the center top text font")]
		public Font FontCenterTop
		{
			get { return m_fontCenterTop; }
			set
			{
				if (value != null)
				{
					m_fontCenterTop = value;
					SetButtonFont(TextPositions.CenterTop, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the right top text font")]
		public Font FontRightTop
		{
			get { return m_fontRightTop; }
			set
			{
				if (value != null)
				{
					m_fontRightTop = value;
					SetButtonFont(TextPositions.RightTop, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the left middle text font")]
		public Font FontLeftMiddle
		{
			get { return m_fontLeftMiddle; }
			set
			{
				if (value != null)
				{
					m_fontLeftMiddle = value;
					SetButtonFont(TextPositions.LeftMiddle, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the right middle text font")]
		public Font FontRightMiddle
		{
			get { return m_fontRightMiddle; }
			set
			{
				if (value != null)
				{
					m_fontRightMiddle = value;
					SetButtonFont(TextPositions.RightMiddle, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the left bottom text font")]
		public Font FontLeftBottom
		{
			get { return m_fontLeftBottom; }
			set
			{
				if (value != null)
				{
					m_fontLeftBottom = value;
					SetButtonFont(TextPositions.LeftBottom, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the center bottom text font")]
		public Font FontCenterBottom
		{
			get { return m_fontCenterBottom; }
			set
			{
				if (value != null)
				{
					m_fontCenterBottom = value;
					SetButtonFont(TextPositions.CenterBottom, value);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the right bottom text font")]
		public Font FontRightBottom
		{
			get { return m_fontRightBottom; }
			set
			{
				if (value != null)
				{
					m_fontRightBottom = value;
					SetButtonFont(TextPositions.RightBottom, value);
				}
			}
		}

		/// <summary>
		/// The field is always stored, but the engine call and Invalidate(true) run only when
		/// m_bValidHandle is true. Checking that flag before touching Handle matters, because
		/// reading Control.Handle on a control that has no window yet creates one. The enum is cast
		/// to short, the width the engine call takes.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the position to display pictures over the button surface")]
		public PictPositions PicturePosition
		{
			get { return m_nPicturePosition; }
			set
			{
				m_nPicturePosition = value;
				if (m_bValidHandle)
				{
					Module.abmSetPicturePosition((int)Handle, (short)m_nPicturePosition);
					this.Invalidate(true);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
		public short PictureXOffset
		{
			// Offsets are passed on as given, with no clamping, unlike the spotlight offsets
			// further down.
			get { return m_nPictureXOffset; }
			set
			{
				m_nPictureXOffset = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureXOffset((int)Handle, m_nPictureXOffset);
					this.Invalidate(true);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the vertical offset to fine-tune the picture or animation position over the control")]
		public short PictureYOffset
		{
			get { return m_nPictureYOffset; }
			set
			{
				m_nPictureYOffset = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureYOffset((int)Handle, m_nPictureYOffset);
					this.Invalidate(true);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the algorithm used to render pictures or animations in transparency.")]
		public TranspModes PictureTranspMode
		{
			get { return m_nPictureTranspMode; }
			set
			{
				m_nPictureTranspMode = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureTranspMode((int)Handle, (short)m_nPictureTranspMode);
					this.Invalidate(true);
				}
			}
		}
		
		/// <summary>
		/// Booleans reach the engine as 1 for true and 0 for false; the other bool properties below
		/// do the same.
		/// </summary>
		[Category("Appearance")]
		[Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
		public bool ButtonCustomRaised
		{
			get { return m_bButtonCustomRaised; }
			set
			{
				m_bButtonCustomRaised = value;
				if (m_bValidHandle)
				{
					Module.abmSetButtonCustomRaised((int)Handle, m_bButtonCustomRaised ? 1 : 0);
					this.Invalidate(true);
				}
			}
		}

		[Category("Appearance")]
		[Description("Determines the pictures behaviour when the button is pressed")]
		public bool MovePictureOnPress
		{
			get { return m_bMovePictureOnPress; }
			set
			{
				m_bMovePictureOnPress = value;
				if (m_bValidHandle)
				{
					Module.abmSetMovePictureOnPress((int)Handle, m_bMovePictureOnPress ? 1 : 0);
					this.Invalidate(true);
				}
			}
		}
		
		/// <summary>
		/// The field keeps the new value even when the engine call below is skipped, so the getter
		/// can report a factor the engine never received.
		/// </summary>
		[Category("Appearance")]
		[Description("Determines the raising factor of the control")]
		public short ButtonRaiseFactor
		{
			get { return m_nButtonRaiseFactor; }
			set
			{
				m_nButtonRaiseFactor = value;
				if (m_bValidHandle)
				{
					// With m_nStyle equal to 4, only a zero factor is sent: setting 3 stores 3 but
					// makes no engine call and no repaint, while setting 0 is sent and repaints.
					// For any other style every value is sent.
					if (m_nStyle != 4 || m_nButtonRaiseFactor == 0)
					{
						Module.abmSetButtonRaiseFactor((int)Handle, m_nButtonRaiseFactor);
						this.Invalidate(true);
					}
				}
			}
		}
	
		/// <summary>
		/// Unlike the setters above, this one does nothing when the new color equals the stored
		/// one, and it never calls Invalidate, so no repaint is requested here. Color equality in
		/// System.Drawing also compares how a color was named, so a named color and the same ARGB
		/// built with FromArgb count as different and the engine call still runs.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the color used to render the disabled control texts")]
		public Color ForeColorDisabled
		{
			get { return m_colorForeDisabled; }
			set
			{
				if (m_colorForeDisabled != value)
				{
					m_colorForeDisabled = value;
					if (m_bValidHandle)
					{
						// Module.colorref converts the Color into the form the engine call takes.
						Module.abmSetForeColorDisabled((int)Handle, Module.colorref(m_colorForeDisabled));
					}
				}
			}
		}
	
		/// <summary>
		/// Follows the ForeColorDisabled pattern: an unchanged color is skipped, and no repaint is
		/// requested after the engine call.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
		public Color HighlightColor
		{
			get { return m_colorHighlight; }
			set
			{
				if (m_colorHighlight != value)
				{
					m_colorHighlight = value;
					if (m_bValidHandle)
					{
						Module.abmSetHighlightColor((int)Handle, Module.colorref(m_colorHighlight));
					}
				}
			}
		}
		
		/// <summary>
		/// Same change check and no repaint, for m_colorShadow and abmSetShadowColor.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
		public Color ShadowColor
		{
			get { return m_colorShadow; }
			set
			{
				if (m_colorShadow != value)
				{
					m_colorShadow = value;
					if (m_bValidHandle)
					{
						Module.abmSetShadowColor((int)Handle, Module.colorref(m_colorShadow));
					}
				}
			}
		}
	
		/// <summary>
		/// The string goes to the engine as given, null included, with no validation and no
		/// repaint.
		/// </summary>
		[Category("Behavior")]
		[Description("Sets the hyperlink to an URL")]
		public string Hyperlink
		{
			get { return m_strHyperlink; }
			set
			{
				m_strHyperlink = value;
				if (m_bValidHandle)
				{
					Module.abmSetHyperlink((int)Handle, m_strHyperlink);
				}
			}
		}
		
		[Category("Appearance")]
		[Description("Sets the factor used to smooth edges on the button surface")]
		public Smooths SmoothEdges
		{
			get { return m_nSmoothEdges; }
			set
			{
				m_nSmoothEdges = value;
				if (m_bValidHandle)
				{
					Module.abmSetSmoothEdges((int)Handle, (short)m_nSmoothEdges);
					this.Invalidate(true);
				}
			}
		}
	
		/// <summary>
		/// Stored only in m_strTagEx and never sent to the engine, so it has no part in drawing.
		/// </summary>
		[Category("Data")]
		[Description("Further user defined data associated with the control")]
		public string TagEx
		{
			get { return m_strTagEx; }
			set { m_strTagEx = value; }
		}
		
		[Category("Appearance")]
		[Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
		public bool PictureKeepRatio
		{
			get { return m_bPictureKeepRatio; }
			set
			{
				m_bPictureKeepRatio = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureKeepRatio((int)Handle, m_bPictureKeepRatio ? 1 : 0);
					this.Invalidate(true);
				}
			}
		}

		[Category("Appearance")]
		[Description("Determines how the control renders its surface when it receives the input focus")]
		public FocusModes FocusMode
		{
			get { return m_nFocusMode; }
			set
			{
				m_nFocusMode = value;
				if (m_bValidHandle)
				{
					Module.abmSetFocusMode((int)Handle, (short)m_nFocusMode);
					this.Invalidate(true);
				}
			}
		}
		
		/// <summary>
		/// The value is clamped before it is stored, so reading the property back can differ from
		/// what was set.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
		public short CaptionWordWrapPerc
		{
			get { return m_nCaptionWordWrapPerc; }
			set
			{
				// Range is 10 to 100: 5 becomes 10, 150 becomes 100, and 60 stays 60.
				if (value < 10)
					value = 10;
				else if (value > 100)
					value = 100;
				
				m_nCaptionWordWrapPerc = value;
				if (m_bValidHandle)
				{
					Module.abmSetCaptionWordWrapPerc((int)Handle, m_nCaptionWordWrapPerc);
					this.Invalidate(true);
				}
			}
		}
	
		[Category("Appearance")]
		[Description("Sets the factor of the special effect applied to the button surface")]
		public SpecialEffectsFactors SpecialEffectFactor
		{
			get { return m_nSpecialEffectFactor; }
			set
			{
				m_nSpecialEffectFactor = value;
				if (m_bValidHandle)
				{
					Module.abmSetSpecialEffectFactor((int)Handle, (short)m_nSpecialEffectFactor);
					this.Invalidate(true);
				}
			}
		}
	
		[Category("Appearance")]
		[Description("Sets the factor applied to the flat pillow surface")]
		public Grades FlatPillowFactor
		{
			get { return m_nFlatPillowFactor; }
			set
			{
				m_nFlatPillowFactor = value;
				if (m_bValidHandle)
				{
					Module.abmSetFlatPillowFactor((int)Handle, (short)m_nFlatPillowFactor);
					this.Invalidate(true);
				}
			}
		}
		
		/// <summary>
		/// This enum is sent as a short and triggers a repaint; it is separate from ShadowColor,
		/// which is compared before being sent and does not repaint.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the shadow applied to the button")]
		public ShadowModes ShadowMode
		{
			get { return m_nShadowMode; }
			set
			{
				m_nShadowMode = value;
				if (m_bValidHandle)
				{
					Module.abmSetShadowMode((int)Handle, (short)m_nShadowMode);
					this.Invalidate(true);
				}
			}
		}
	
		[Category("Appearance")]
		[Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
		public Orientations Orientation
		{
			get { return m_nOrientation; }
			set
			{
				m_nOrientation = value;
				if (m_bValidHandle)
				{
					Module.abmSetOrientation((int)Handle, (short)m_nOrientation);
					this.Invalidate(true);
				}
			}
		}
	
		[Category("Appearance")]
		[Description("Sets the horizontal alignment applied to the Caption text")]
		public CaptionAlign TextCaptionAlignment
		{
			get { return m_nTextCaptionAlignment; }
			set
			{
				m_nTextCaptionAlignment = value;
				if (m_bValidHandle)
				{
					Module.abmSetTextCaptionAlignment((int)Handle, (short)m_nTextCaptionAlignment);
					this.Invalidate(true);
				}
			}
		}

		[Category("Appearance")]
		[Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible")]
		public bool PictureVisible
		{
			get { return m_bPictureVisible; }
			set
			{
				m_bPictureVisible = value;
				if (m_bValidHandle)
				{
					Module.abmSetPictureVisible((int)Handle, m_bPictureVisible ? 1 : 0);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Clamped to -100..100 before storing: -250 becomes -100, 130 becomes 100, and 40 stays
		/// 40.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the horizontal offset applied to the button spotlight, if any")]
		public short SpotlightOffsetX
		{
			get { return m_nSpotlightOffsetX; }
			set
			{
				if (value < -100)
					value = -100;
				else if (value > 100)
					value = 100;
				
				m_nSpotlightOffsetX = value;
				if (m_bValidHandle)
				{
					Module.abmSetSpotlightOffsetX((int)Handle, m_nSpotlightOffsetX);
					this.Invalidate(true);
				}
			}
		}

		[Category("Appearance")]
		[Description("Sets the vertical offset applied to the button spotlight, if any")]
		public short SpotlightOffsetY
		{
			get { return m_nSpotlightOffsetY; }
			set
			{
				if (value < -100)
					value = -100;
				else if (value > 100)
					value = 100;
				
				m_nSpotlightOffsetY = value;
				if (m_bValidHandle)
				{
					Module.abmSetSpotlightOffsetY((int)Handle, m_nSpotlightOffsetY);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// The resize values share the -100..100 clamp of the offsets, so negative values are
		/// accepted here too.
		/// </summary>
		[Category("Appearance")]
		[Description("Horizontal resize applied to the button spotlight, if any")]
		public short SpotlightResizeWidth
		{
			get { return m_nSpotlightResizeWidth; }
			set
			{
				if (value < -100)
					value = -100;
				else if (value > 100)
					value = 100;
				
				m_nSpotlightResizeWidth = value;
				if (m_bValidHandle)
				{
					Module.abmSetSpotlightResizeWidth((int)Handle, m_nSpotlightResizeWidth);
					this.Invalidate(true);
				}
			}
		}
	
		[Category("Appearance")]
		[Description("Vertical resize applied to the button spotlight, if any")]
		public short SpotlightResizeHeight
		{
			get { return m_nSpotlightResizeHeight; }
			set
			{
				if (value < -100)
					value = -100;
				else if (value > 100)
					value = 100;
				
				m_nSpotlightResizeHeight = value;
				if (m_bValidHandle)
				{
					Module.abmSetSpotlightResizeHeight((int)Handle, m_nSpotlightResizeHeight);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Clamped to 0..100, so any negative becomes 0 and 120 becomes 100; the value reaches the
		/// engine through abmSetRoundness, whose name differs from the property's.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
		public short CornerFactor
		{
			get { return m_nCornerFactor; }
			set
			{
				if (value < 0)
					value = 0;
				else if (value > 100)
					value = 100;
				
				m_nCornerFactor = value;
				if (m_bValidHandle)
				{
					Module.abmSetRoundness((int)Handle, m_nCornerFactor);
					this.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Plain field access: this setter sends nothing to the engine and requests no repaint.
		/// ColorSurfacePressed and Texture below behave the same way.
		/// </summary>
		[Category("Button surface color")]
		[Description("Sets the color of the button surface for the Disabled state")]
		public SurfaceColor ColorSurfaceDisabled
		{
			get { return m_colorSurfaceDisabled; }
			set { m_colorSurfaceDisabled = value; }
		}

		[Category("Button surface color")]
		[Description("Sets the color of the button surface for the Pressed state")]
		public SurfaceColor ColorSurfacePressed
		{
			get { return m_colorSurfacePressed; }
			set { m_colorSurfacePressed = value; }
		}

		[Category("Appearance")]
		[Description("Texture settings applied to the button surface")]
		public TextureDesc Texture
		{
			get { return m_texture; }
			set { m_texture = value; }
		}

		/// <summary>
		/// Pictures follow the sound pattern: the getter reads m_strPicture, while the setter hands
		/// the Pictures.Normal index and the new string to SetPictureFile. The other picture
		/// properties change only the index.
		/// </summary>
		[Category("Appearance")]
		[Description("Sets the button picture")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string Picture
		{
			get { return m_strPicture; }
			set { SetPictureFile((int)Pictures.Normal, value); }
		}

		[Browsable(false)]
		public BoxedBinary BoxedPicture
		{
			get { return m_bbsPicture; }
			set { m_bbsPicture = value; }
		}

		[Category("Appearance")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
		public string PictureMouseOver
		{
			get { return m_strPictureMouseOver; }
			set { SetPictureFile((int)Pictures.MouseOver, value); }
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureMouseOver
		{
			get { return m_bbsPictureMouseOver; }
			set { m_bbsPictureMouseOver = value; }
		}

		[Description("Sets the button picture when the button is pressed")]
		[Category("Appearance")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PicturePressed
		{
			get { return m_strPicturePressed; }
			set { SetPictureFile((int)Pictures.Pressed, value); }
		}

		[Browsable(false)]
		public BoxedBinary BoxedPicturePressed
		{
			get { return m_bbsPicturePressed; }
			set { m_bbsPicturePressed = value; }
		}

		[Description("Picture used to define the custom button shape")]
		[Category("Appearance")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string PictureCustom
		{
			get { return m_strPictureCustom; }
			set { SetPictureFile((int)Pictures.Custom, value); }
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureCustom
		{
			get { return m_bbsPictureCustom; }
			set { m_bbsPictureCustom = value; }
		}

		/// <summary>
		/// Kept in its own m_strPictureTexture field through the Pictures.Texture slot, separate
		/// from the Texture descriptor property above.
		/// </summary>
		[Category("Appearance")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Sets the texture picture to apply over the button surface")]
		public string PictureTexture
		{
			get { return m_strPictureTexture; }
			set { SetPictureFile((int)Pictures.Texture, value); }
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureTexture
		{
			get { return m_bbsPictureTexture; }
			set { m_bbsPictureTexture = value; }
		}

		[Category("Appearance")]
		[Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Sets the button picture for the disabled state")]
		public string PictureDisabled
		{
			get { return m_strPictureDisabled; }
			set { SetPictureFile((int)Pictures.Disabled, value); }
		}

		[Browsable(false)]
		public BoxedBinary BoxedPictureDisabled
		{
			get { return m_bbsPictureDisabled; }
			set { m_bbsPictureDisabled = value; }
		}

		/// <summary>
		/// The nine TextDescriptor properties are plain field accessors, one per text position,
		/// matching the nine Font properties above; none of them calls the engine or repaints.
		/// </summary>
		[Category("Button text settings")]
		[Description("Settings for the Caption text")]
		public TextDescriptor TextDescrCaption
		{
			get { return m_tdescCaption; }
			set { m_tdescCaption = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Left Top text")]
		public TextDescriptor TextDescrLT
		{
			get { return m_tdescLT; }
			set { m_tdescLT = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Center Top text")]
		public TextDescriptor TextDescrCT
		{
			get { return m_tdescCT; }
			set { m_tdescCT = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Right Top text")]
		public TextDescriptor TextDescrRT
		{
			get { return m_tdescRT; }
			set { m_tdescRT = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Left Middle text")]
		public TextDescriptor TextDescrLM
		{
			get { return m_tdescLM; }
			set { m_tdescLM = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Right Middle text")]
		public TextDescriptor TextDescrRM
		{
			get { return m_tdescRM; }
			set { m_tdescRM = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Left Bottom text")]
		public TextDescriptor TextDescrLB
		{
			get { return m_tdescLB; }
			set { m_tdescLB = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Center Bottom text")]
		public TextDescriptor TextDescrCB
		{
			get { return m_tdescCB; }
			set { m_tdescCB = value; }
		}

		[Category("Button text settings")]
		[Description("Settings for the Right Bottom text")]
		public TextDescriptor TextDescrRB
		{
			get { return m_tdescRB; }
			set { m_tdescRB = value; }
		}
	}
}
