/*
 * Exposes WelnetorPanel's designer-visible settings, grouped by Category and Description
 * attributes for the property grid. Each property takes one of three paths. Some only store a
 * field: surface colors, text descriptors, texture, TagEx and the Boxed* binaries. File-name
 * properties hand an enum slot, cast to int, to SetPictureFile, SetSoundFile or SetCursorFile. The
 * rest save the field and then, only while m_bValidHandle is true, send the value to the Module
 * engine through the control's handle. Fonts go through SetButtonFont with a TextPositions slot,
 * and several numeric setters clamp their input before storing it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Welnetor
{
	public partial class WelnetorPanel : System.Windows.Forms.Panel
		{
        #region Properties

		/// <summary>
		/// Stores the Disabled surface color without calling the engine or repainting, so the
		/// change shows only where other code reads m_colorSurfaceDisabled.
		/// </summary>
		[Category("Button surface color")]
        [Description("Sets the color of the button surface for the Disabled state")]
        public SurfaceColor ColorSurfaceDisabled
        {
            get { return m_colorSurfaceDisabled; }
            set { m_colorSurfaceDisabled = value; }
        }
        /// <summary>
        /// Pressed-state counterpart of ColorSurfaceDisabled, also a plain field swap with no
        /// repaint.
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the button surface for the Pressed state")]
        public SurfaceColor ColorSurfacePressed
        {
            get { return m_colorSurfacePressed; }
            set { m_colorSurfacePressed = value; }
        }
        /// <summary>
        /// Caption and eight positional texts each have a TextDescriptor property that only
        /// replaces the stored value. The eight slots are three on top, left and right in the
        /// middle, and three on the bottom. Nothing here calls the engine or repaints.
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
        /// <summary>
        /// Texture holds the TextureDesc settings and is separate from PictureTexture below, which
        /// names the texture image file; this setter only replaces the field.
        /// </summary>
        [Category("Appearance")]
        [Description("Texture settings applied to the button surface")]
        public TextureDesc Texture
        {
            get { return m_texture; }
            set { m_texture = value; }
        }
        /// <summary>
        /// File-name property for the Normal picture. The getter reads m_strPicture, but the setter
        /// never writes that field itself. It passes the Pictures.Normal slot, cast to int, and the
        /// new name to SetPictureFile, so the field and any loaded image change as that method
        /// decides.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
        public string Picture
        {
            get { return m_strPicture; }
            set { SetPictureFile((int)Pictures.Normal, value); }
        }
		/// <summary>
		/// Binary partner of Picture, hidden from the property grid by Browsable(false). The setter
		/// just swaps the BoxedBinary reference; nothing in this setter loads it into the engine or
		/// ties it to the file name.
		/// </summary>
		[Browsable(false)]
        public BoxedBinary BoxedPicture
        {
            get { return m_bbsPicture; }
            set { m_bbsPicture = value; }
        }
        /// <summary>
        /// Same delegation as Picture, using the Pictures.MouseOver slot; BoxedPictureMouseOver
        /// below is its hidden binary partner.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        /// <summary>
        /// Pressed-state picture, routed through SetPictureFile with Pictures.Pressed.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture when the button is pressed")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        /// <summary>
        /// Picture file that gives the custom button shape, passed to SetPictureFile under
        /// Pictures.Custom.
        /// </summary>
        [Category("Appearance")]
        [Description("Picture used to define the custom button shape")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        /// Texture image file sent through SetPictureFile under the Pictures.Texture slot; the
        /// TextureDesc settings live in Texture above.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the texture picture to apply over the button surface")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        /// <summary>
        /// Disabled-state picture, routed through SetPictureFile with Pictures.Disabled like the
        /// other picture names.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture for the disabled state")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        /// Sound file names mirror the picture properties. Each setter hands a Sounds slot, cast to
        /// int, to SetSoundFile, and each has a hidden BoxedSound* binary kept as a plain field.
        /// The four slots are MouseDown, MouseUp, MouseOver and MouseOut.
        /// </summary>
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundMouseDown
        {
            get { return m_strSoundMouseDown; }
            // SetSoundFile receives the raw name, including null or empty strings; what happens to
            // m_strSoundMouseDown in those cases depends on that method.
            set { SetSoundFile((int)Sounds.MouseDown, value); }
        }
		[Browsable(false)]
        public BoxedBinary BoxedSoundMouseDown
        {
            get { return m_bbsSoundMouseDown; }
            set { m_bbsSoundMouseDown = value; }
        }
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the left mouse button is released from the button surface")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the mouse pointer enters the button surface")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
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
        /// The cursor has a single slot, so SetCursorFile takes only the value. The getter reads
        /// m_strCursor, which this setter doesn't assign directly.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button cursor")]
		[Editor(typeof(Welnetor.FileNameEditorRenvatec),typeof(System.Drawing.Design.UITypeEditor))]
        public string CursorEx
        {
            get { return m_strCursor; }
            set { SetCursorFile(value); }
        }
		/// <summary>
		/// Hidden binary for the cursor, stored by reference like the other Boxed* properties.
		/// </summary>
		[Browsable(false)]
        public BoxedBinary BoxedCursor
        {
            get { return m_bbsCursor; }
            set { m_bbsCursor = value; }
        }
        /// <summary>
        /// Override of Control.Font, hidden from the property grid. It reads and writes the same
        /// m_fontCaption field as FontCaption, so both names refer to one caption font.
        /// </summary>
        [Browsable(false)]
        [Category("Appearance")]
        [Description("Sets the caption text font")]
        public override System.Drawing.Font Font
        {
            get { return m_fontCaption; }
            set 
            {
                // A null assignment is ignored and the previous font stays in place. Otherwise the
                // field is set first, then SetButtonFont applies the font to the Caption slot.
                if (value != null)
                {
                    m_fontCaption = value;
                    SetButtonFont(TextPositions.Caption, value);
                }
            }
        }
        /// <summary>
        /// Visible twin of Font with identical null handling; setting either one changes what the
        /// other returns.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the caption text font")]
        public System.Drawing.Font FontCaption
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
        /// Each positional font follows the caption pattern. A null value is dropped, and a
        /// non-null font is stored in its own field and passed to SetButtonFont with the matching
        /// TextPositions value. The eight slots match the TextDescr* properties above.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the left top text font")]
        public System.Drawing.Font FontLeftTop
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
        public System.Drawing.Font FontCenterTop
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
        public System.Drawing.Font FontRightTop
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
        public System.Drawing.Font FontLeftMiddle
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
        public System.Drawing.Font FontRightMiddle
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
        public System.Drawing.Font FontLeftBottom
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
        public System.Drawing.Font FontCenterBottom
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
        public System.Drawing.Font FontRightBottom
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
        /// Pattern used by most engine-backed properties below: the value is saved first, so the
        /// getter reflects it even when no engine call happens.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the position to display pictures over the button surface")]
        public PictPositions PicturePosition
        {
            get { return m_nPicturePosition; }
            set
            {
                m_nPicturePosition = value; 
                // While m_bValidHandle is false the setter ends here with only the field updated.
                // The Handle read below sits inside this check; in WinForms, reading Handle
                // creates the window if it doesn't exist yet.
                if (m_bValidHandle)
                {
                    // The engine identifies controls by an int, so the window handle is narrowed
                    // with ToInt32.
                    int hdlControl = this.Handle.ToInt32();
                    // The enum crosses to the engine as its short value.
                    Module.abmSetPicturePosition(hdlControl, (short)m_nPicturePosition);
                    // Invalidate(true) also invalidates child controls, so the whole panel redraws
                    // with the new setting.
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Signed short offset, stored and sent unchanged. No range is applied here, unlike the
        /// spotlight offsets further down.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
        public short PictureXOffset
        {
            get { return m_nPictureXOffset; }
            set
            {
                m_nPictureXOffset = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetPictureXOffset(hdlControl, m_nPictureXOffset);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Vertical counterpart of PictureXOffset, with the same unclamped handling.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetPictureYOffset(hdlControl, m_nPictureYOffset);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// TranspModes value, stored, then pushed as a short and repainted when the handle is
        /// valid.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetPictureTranspMode(hdlControl, (short)m_nPictureTranspMode);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Bool settings are converted to an int before the engine call, as ButtonCustomRaised
        /// shows.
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
                    int hdlControl = this.Handle.ToInt32();
                    // True goes to the engine as 1 and false as 0.
                    Module.abmSetButtonCustomRaised(hdlControl, m_bButtonCustomRaised ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// MovePictureOnPress follows the same bool pattern and repaints straight after the engine
        /// call.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetMovePictureOnPress(hdlControl, m_bMovePictureOnPress ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The raise factor is always stored, but the engine call depends on the current style as
        /// well as on the handle.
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
                    // The push is skipped only when m_nStyle, read as an int, equals 4 and the
                    // factor is nonzero. Example: style 4 with factor 3 stores 3 and leaves the
                    // engine and display unchanged. Style 4 with factor 0 is sent, and any other
                    // style sends every factor.
                    if ((int)m_nStyle != 4 || m_nButtonRaiseFactor == (short)0)
                    {
                        int hdlControl = this.Handle.ToInt32();
                        Module.abmSetButtonRaiseFactor(hdlControl, m_nButtonRaiseFactor);
                        this.Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Color properties differ from the pattern above: assigning the current value again does
        /// nothing, and a change reaches the engine only with a valid handle.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the color used to render the disabled control texts")]
        public System.Drawing.Color ForeColorDisabled
        {
            get
            {
                return m_colorForeDisabled;
            } 
            set
            {
                // Color equality compares the whole Color value, including its name. A named color
                // and an ARGB color with the same channels therefore count as different and still
                // trigger an update.
                if (m_colorForeDisabled != value)
                {
                    m_colorForeDisabled = value;
                    if (m_bValidHandle)
                    {
                        int hdlControl;
                        hdlControl = this.Handle.ToInt32();
                        // Module.colorref converts the Color into the form the engine expects. This
                        // setter does not call Invalidate.
                        Module.abmSetForeColorDisabled(hdlControl, Module.colorref(m_colorForeDisabled));
                    }
                }
            }
        }
        /// <summary>
        /// Highlight color for custom-shaped flat buttons, handled like ForeColorDisabled: an
        /// equality guard, then colorref conversion and an engine call.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
        public System.Drawing.Color HighlightColor
        {
            get
            {
                return m_colorHighlight;
            }
            set
            {
                // As with the other colors, no Invalidate follows, so nothing in this setter
                // requests a redraw after the change.
                if (m_colorHighlight != value)
                {
                    m_colorHighlight = value;
                    if (m_bValidHandle)
                    {
                        int hdlControl;
                        hdlControl = this.Handle.ToInt32();
                        Module.abmSetHighlightColor(hdlControl, Module.colorref(m_colorHighlight));
                    }
                }
            }
        }
        /// <summary>
        /// Shadow color for the same flat-button effect, with the same guard, conversion and lack
        /// of a repaint.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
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
                    m_colorShadow = value;
                    if (m_bValidHandle)
                    {
                        int hdlControl;
                        hdlControl = this.Handle.ToInt32();
                        Module.abmSetShadowColor(hdlControl, Module.colorref(m_colorShadow));
                    }
                }
            }
        }
        /// <summary>
        /// The hyperlink string is stored and passed on as-is. There is no equality check and no
        /// repaint, and a null value is handed to abmSetHyperlink when the handle is valid.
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetHyperlink(hdlControl, m_strHyperlink);
                }
            }
        }
        /// <summary>
        /// Smooths enum, stored and pushed as a short, followed by a repaint.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetSmoothEdges(hdlControl, (short)m_nSmoothEdges);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// TagEx is host-side data only. Nothing here sends it to the engine, and it has no part in
        /// drawing.
        /// </summary>
        [Category("Data")]
        [Description("Further user defined data associated with the control")]
        public string TagEx
        {
            get { return m_strTagEx; }
            set { m_strTagEx = value; }
        }

        /// <summary>
        /// Keep-ratio flag, converted to 1 or 0 for the engine and then repainted.
        /// </summary>
        [Category("Appearance")]
        [Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
        public bool PictureKeepRatio
        {
            get { return m_bPictureKeepRatio; }
            set 
            { 
                m_bPictureKeepRatio = value; 
                if(m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetPictureKeepRatio(hdlControl, m_bPictureKeepRatio ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// FocusModes value pushed as a short; the surface is then invalidated so focus rendering
        /// updates.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetFocusMode(hdlControl, (short)m_nFocusMode);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The wrap percentage is clamped into 10..100 before it is stored, so the getter returns
        /// the clamped value, not the one assigned.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
        public short CaptionWordWrapPerc 
        { 
            get { return m_nCaptionWordWrapPerc; } 
            set
            {
                // Example: assigning 5 stores 10, assigning 150 stores 100, and 60 is kept as is.
                if (value < (short)10)
                {
                    value = (short)10;
                }
                else if (value > (short)100)
                {
                    value = (short)100;
                }
                // The clamped value goes to both the field and the engine, keeping the two in
                // agreement.
                m_nCaptionWordWrapPerc = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetCaptionWordWrapPerc(hdlControl, m_nCaptionWordWrapPerc);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// SpecialEffectsFactors value, pushed as a short with the usual store, push and repaint
        /// order.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetSpecialEffectFactor(hdlControl, (short)m_nSpecialEffectFactor);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Grades value, cast to short for the flat pillow factor.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetFlatPillowFactor(hdlControl, (short)m_nFlatPillowFactor);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// ShadowModes value, cast to short; unlike ShadowColor, this setter repaints.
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetShadowMode(hdlControl, (short)m_nShadowMode);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Orientations enum, pushed as a short. There is no equality guard, so assigning the same
        /// value again still calls the engine and repaints.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetOrientation(hdlControl, (short)m_nOrientation);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Caption alignment, stored and then pushed to the engine as a short.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetTextCaptionAlignment(hdlControl, (short)m_nTextCaptionAlignment);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Visibility flag, sent as 1 or 0 and followed by a repaint.
        /// </summary>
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
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetPictureVisible(hdlControl, m_bPictureVisible ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The four spotlight settings clamp into -100..100 before storing and pushing.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the horizontal offset applied to the button spotlight, if any")]
        public short SpotlightOffsetX
        {
            get { return m_nSpotlightOffsetX; }
            set
            {
                // Example: -250 becomes -100, 180 becomes 100, and 40 passes through. Negative
                // values are allowed here, unlike in CaptionWordWrapPerc and CornerFactor.
                if (value < (short)-100)
                {
                    value = (short)-100;
                }
                else if (value > (short)100)
                {
                    value = (short)100;
                }
                m_nSpotlightOffsetX = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetSpotlightOffsetX(hdlControl, m_nSpotlightOffsetX);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Same clamping as SpotlightOffsetX, on the vertical axis.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the vertical offset applied to the button spotlight, if any")]
        public short SpotlightOffsetY
        {
            get { return m_nSpotlightOffsetY; }
            set
            {
                if (value < (short)-100)
                {
                    value = (short)-100;
                }
                else if (value > (short)100)
                {
                    value = (short)100;
                }
                m_nSpotlightOffsetY = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetSpotlightOffsetY(hdlControl, m_nSpotlightOffsetY);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Width resize shares the -100..100 clamp and the push-then-repaint order.
        /// </summary>
        [Category("Appearance")]
        [Description("Horizontal resize applied to the button spotlight, if any")]
        public short SpotlightResizeWidth
        {
            get { return m_nSpotlightResizeWidth; }
            set
            {
                if (value < (short)-100)
                {
                    value = (short)-100;
                }
                else if (value > (short)100)
                {
                    value = (short)100;
                }
                m_nSpotlightResizeWidth = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetSpotlightResizeWidth(hdlControl, m_nSpotlightResizeWidth);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Height counterpart of SpotlightResizeWidth, with the same clamp.
        /// </summary>
        [Category("Appearance")]
        [Description("Vertical resize applied to the button spotlight, if any")]
        public short SpotlightResizeHeight
        {
            get { return m_nSpotlightResizeHeight; }
            set
            {
                if (value < (short)-100)
                {
                    value = (short)-100;
                }
                else if (value > (short)100)
                {
                    value = (short)100;
                }
                m_nSpotlightResizeHeight = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    Module.abmSetSpotlightResizeHeight(hdlControl, m_nSpotlightResizeHeight);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The corner factor is clamped into 0..100; for example, -5 stores 0 and 120 stores 100.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
        public short CornerFactor
        {
            get { return m_nCornerFactor; }
            set
            {
                if (value < (short)0)
                {
                    value = (short)0;
                }
                else if (value > (short)100)
                {
                    value = (short)100;
                }
                m_nCornerFactor = value;
                if (m_bValidHandle)
                {
                    int hdlControl = this.Handle.ToInt32();
                    // The engine call for this property is abmSetRoundness; its name differs from
                    // the property's, so a search for a CornerFactor setter in Module won't find
                    // it.
                    Module.abmSetRoundness(hdlControl, m_nCornerFactor);
                    this.Invalidate(true);
                }
            }
        }

        #endregion

		}
}
