/*
 * Exposes the panel's design-time settings as properties, grouped for a property grid by their
 * Category and Description attributes. Simple settings such as surface colours, text descriptors,
 * texture, TagEx and the Boxed* binaries are only backed by fields. The picture, sound and cursor
 * path properties pass their value to SetPictureFile, SetSoundFile or SetCursorFile, using an enum
 * member as the slot index. Font setters ignore null and forward to SetButtonFont, and the
 * extended setters store the value and then, once m_bValidHandle is true, push it to a
 * Module.abmSet* routine keyed by the window handle, usually followed by a repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welnetor
{
    public partial class WelnetorGroupBox : System.Windows.Forms.Panel
    {
        #region Properties

        // ----------------------------------------------------------------------------
        // Normal Properties section
        // ----------------------------------------------------------------------------

        [Category("Button surface color")]
        [Description("Sets the color of the button surface for the Disabled state")]
        public SurfaceColor ColorSurfaceDisabled
        {
            // The setter only assigns m_colorSurfaceDisabled. It makes no native call and does not
            // invalidate, so nothing repaints because of this setter alone.
            get { return m_colorSurfaceDisabled; }
            set { m_colorSurfaceDisabled = value; }
        }

        /// <summary>
        /// Same field-only pattern as ColorSurfaceDisabled, here backing m_colorSurfacePressed,
        /// with no native call or repaint on assignment.
        /// </summary>
        [Category("Button surface color")]
        [Description("Sets the color of the button surface for the Pressed state")]
        public SurfaceColor ColorSurfacePressed
        {
            get { return m_colorSurfacePressed; }
            set { m_colorSurfacePressed = value; }
        }

        /// <summary>
        /// The caption descriptor and the eight positional descriptors below (LT, CT, RT, LM, RM,
        /// LB, CB, RB; there is no centre-middle slot besides the caption) each just assign their
        /// field, and none of them notifies the native side.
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
        /// <summary>
        /// Like the other positional descriptors, this property reads and writes m_tdescCT
        /// directly, with no validation and no null check.
        /// </summary>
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
        /// Texture holds the TextureDesc settings object and is separate from PictureTexture, which
        /// carries the texture file path. This setter only assigns m_texture.
        /// </summary>
        [Category("Appearance")]
        [Description("Texture settings applied to the button surface")]
        public TextureDesc Texture
        {
            get { return m_texture; }
            set { m_texture = value; }
        }

        /// <summary>
        /// The getter returns m_strPicture, but the setter never writes that field itself. It
        /// passes Pictures.Normal as an int index and the path to SetPictureFile, so the value read
        /// back afterwards depends on that method. The Editor attribute makes the grid edit the
        /// value with FileNameEditorRenvatec.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string Picture
        {
            get { return m_strPicture; }
            set { SetPictureFile((int)Pictures.Normal, value); }
        }
        /// <summary>
        /// Browsable(false) hides this from the property grid. It holds a BoxedBinary, paired by
        /// name with Picture, which is read and written here with no conversion or check.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedPicture
        {
            get { return m_bbsPicture; }
            set { m_bbsPicture = value; }
        }

        /// <summary>
        /// Same routing as Picture, but with index Pictures.MouseOver. Each picture property picks
        /// its slot only through the enum member cast to int, so passing the wrong member would
        /// send the path to another state's slot.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PictureMouseOver
        {
            get { return m_strPictureMouseOver; }
            set { SetPictureFile((int)Pictures.MouseOver, value); }
        }
        /// <summary>
        /// Hidden from the grid like the other Boxed* properties. It is a plain field accessor for
        /// m_bbsPictureMouseOver.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedPictureMouseOver
        {
            get { return m_bbsPictureMouseOver; }
            set { m_bbsPictureMouseOver = value; }
        }

        /// <summary>
        /// Routed to SetPictureFile with Pictures.Pressed. The getter returns m_strPicturePressed,
        /// which this setter does not assign directly.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture when the button is pressed")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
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
        /// Uses the Pictures.Custom slot. Per its description, this picture defines the custom
        /// button shape rather than being drawn as a state image.
        /// </summary>
        [Category("Appearance")]
        [Description("Picture used to define the custom button shape")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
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
        /// The path goes to SetPictureFile under Pictures.Texture, kept apart from the Texture
        /// settings object above.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the texture picture to apply over the button surface")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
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
        /// Uses the Pictures.Disabled slot. As with the other picture paths, the value is handed on
        /// and not stored by this setter.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button picture for the disabled state")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PictureDisabled
        {
            get { return m_strPictureDisabled; }
            set { SetPictureFile((int)Pictures.Disabled, value); }
        }
        /// <summary>
        /// Plain field accessor for m_bbsPictureDisabled, hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedPictureDisabled
        {
            get { return m_bbsPictureDisabled; }
            set { m_bbsPictureDisabled = value; }
        }

        /// <summary>
        /// Sound paths follow the picture pattern through SetSoundFile, keyed by a Sounds member
        /// cast to int. The getter returns m_strSoundMouseDown, which this setter leaves to
        /// SetSoundFile to update.
        /// </summary>
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundMouseDown
        {
            get { return m_strSoundMouseDown; }
            set { SetSoundFile((int)Sounds.MouseDown, value); }
        }
        /// <summary>
        /// Hidden from the grid. It reads and writes m_bbsSoundMouseDown with no conversion.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedSoundMouseDown
        {
            get { return m_bbsSoundMouseDown; }
            set { m_bbsSoundMouseDown = value; }
        }

        /// <summary>
        /// Routed with Sounds.MouseUp. The getter reads m_strSoundMouseUp, which only SetSoundFile
        /// can change through this property.
        /// </summary>
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the left mouse button is released from the button surface")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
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

        /// <summary>
        /// Routed with Sounds.MouseOver, the same pattern as the other sound properties.
        /// </summary>
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the mouse pointer enters the button surface")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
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

        /// <summary>
        /// Routed with Sounds.MouseOut. Like the three sounds above, there is no null or empty
        /// check before the call.
        /// </summary>
        [Category("Button sounds")]
        [Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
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
        /// CursorEx calls SetCursorFile without an index because there is a single cursor slot. It
        /// does not touch the inherited Cursor property here.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the button cursor")]
        [System.ComponentModel.Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string CursorEx
        {
            get { return m_strCursor; }
            set { SetCursorFile(value); }
        }
        /// <summary>
        /// Hidden field accessor for m_bbsCursor, paired by name with CursorEx.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedCursor
        {
            get { return m_bbsCursor; }
            set { m_bbsCursor = value; }
        }

        // -------------------------------------------------------------------------
        // Font Properties section
        // -------------------------------------------------------------------------

        [Category("Appearance")]
        [Description("Sets the caption text font")]
        [Browsable(false)]
        public override System.Drawing.Font Font
        {
            // Overrides Control.Font so reads return m_fontCaption instead of the base font, and
            // writes go to the caption font exactly as FontCaption does. Browsable(false) keeps it
            // out of the grid, leaving FontCaption as the visible entry.
            get { return m_fontCaption; }
            // A null assignment is silently ignored and the previous font stays. Otherwise the
            // field is updated before SetButtonFont is called with TextPositions.Caption.
            set { if (value != null) { m_fontCaption = value; SetButtonFont(TextPositions.Caption, value); } }
        }

        /// <summary>
        /// Shares m_fontCaption with the Font override, so setting either one changes what both
        /// return.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the caption text font")]
        public System.Drawing.Font FontCaption
        {
            get { return m_fontCaption; }
            set { if (value != null) { m_fontCaption = value; SetButtonFont(TextPositions.Caption, value); } }
        }

        /// <summary>
        /// Each positional font setter rejects null, stores the font in its own field, and then
        /// calls SetButtonFont with the matching TextPositions member. A wrong member here would
        /// apply the font to another text position while the getter still reported it for this one.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the left top text font")]
        public System.Drawing.Font FontLeftTop
        {
            get { return m_fontLeftTop; }
            set { if (value != null) { m_fontLeftTop = value; SetButtonFont(TextPositions.LeftTop, value); } }
        }

        /// <summary>
        /// Same null-guarded pattern as the other font setters, using TextPositions.CenterTop and
        /// m_fontCenterTop.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the center top text font")]
        public System.Drawing.Font FontCenterTop
        {
            get { return m_fontCenterTop; }
            set { if (value != null) { m_fontCenterTop = value; SetButtonFont(TextPositions.CenterTop, value); } }
        }

        [Category("Appearance")]
        [Description("Sets the right top text font")]
        public System.Drawing.Font FontRightTop
        {
            get { return m_fontRightTop; }
            set { if (value != null) { m_fontRightTop = value; SetButtonFont(TextPositions.RightTop, value); } }
        }

        /// <summary>
        /// Same pattern, using TextPositions.LeftMiddle. There is no centre-middle font apart from
        /// the caption font.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the left middle text font")]
        public System.Drawing.Font FontLeftMiddle
        {
            get { return m_fontLeftMiddle; }
            set { if (value != null) { m_fontLeftMiddle = value; SetButtonFont(TextPositions.LeftMiddle, value); } }
        }

        [Category("Appearance")]
        [Description("Sets the right middle text font")]
        public System.Drawing.Font FontRightMiddle
        {
            get { return m_fontRightMiddle; }
            set { if (value != null) { m_fontRightMiddle = value; SetButtonFont(TextPositions.RightMiddle, value); } }
        }

        [Category("Appearance")]
        [Description("Sets the left bottom text font")]
        public System.Drawing.Font FontLeftBottom
        {
            get { return m_fontLeftBottom; }
            set { if (value != null) { m_fontLeftBottom = value; SetButtonFont(TextPositions.LeftBottom, value); } }
        }

        [Category("Appearance")]
        [Description("Sets the center bottom text font")]
        public System.Drawing.Font FontCenterBottom
        {
            get { return m_fontCenterBottom; }
            set { if (value != null) { m_fontCenterBottom = value; SetButtonFont(TextPositions.CenterBottom, value); } }
        }

        /// <summary>
        /// Last positional font, handled like the others with TextPositions.RightBottom.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the right bottom text font")]
        public System.Drawing.Font FontRightBottom
        {
            get { return m_fontRightBottom; }
            set { if (value != null) { m_fontRightBottom = value; SetButtonFont(TextPositions.RightBottom, value); } }
        }

        // ----------------------------------------------------------------------------
        // Extended Properties section
        // ----------------------------------------------------------------------------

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
                    // Reading Handle is safe here only because m_bValidHandle is checked first;
                    // reading it earlier would force window creation. Before the window exists the
                    // value is just stored in the field.
                    // The handle is narrowed to int for the native call, and the enum is passed as
                    // a short, so its underlying values must fit in a short.
                    Module.abmSetPicturePosition((int)this.Handle, (short)m_nPicturePosition);
                    // Invalidate(true) also invalidates child controls, so everything inside the
                    // panel repaints with the new picture position.
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// No range check is applied. Any short, including negatives, is stored and sent unchanged
        /// to abmSetPictureXOffset, then the control and its children are invalidated.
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
                    Module.abmSetPictureXOffset((int)this.Handle, m_nPictureXOffset);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Mirrors PictureXOffset for the vertical axis, with no clamping and a repaint only when
        /// the handle is valid.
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
                    Module.abmSetPictureYOffset((int)this.Handle, m_nPictureYOffset);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The TranspModes value is cast to short for the native call. Before a valid handle
        /// exists, it is only kept in m_nPictureTranspMode and nothing repaints.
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
                    Module.abmSetPictureTranspMode((int)this.Handle, (short)m_nPictureTranspMode);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Bools are sent to the native side as 1 or 0 because the call takes an integer flag. The
        /// stored field keeps the bool.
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
                    Module.abmSetButtonCustomRaised((int)this.Handle, m_bButtonCustomRaised ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Same 1/0 conversion as ButtonCustomRaised, followed by a repaint when the handle is
        /// valid.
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
                    Module.abmSetMovePictureOnPress((int)this.Handle, m_bMovePictureOnPress ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }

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
                    // The native call is skipped when the style is Bitmap and the factor is
                    // non-zero. For example, with m_nStyle equal to ButtonStyles.Bitmap, setting 5
                    // stores 5 but leaves the native factor and the surface untouched, while
                    // setting 0 is sent and repaints. With any other style, every value is sent.
                    if ((m_nStyle != (int)ButtonStyles.Bitmap) || (m_nButtonRaiseFactor == 0))
                    {
                        Module.abmSetButtonRaiseFactor((int)this.Handle, m_nButtonRaiseFactor);
                        this.Invalidate(true);
                    }
                }
            }
        }

        [Category("Appearance")]
        [Description("Sets the color used to render the disabled control texts")]
        public System.Drawing.Color ForeColorDisabled
        {
            get { return m_colorForeDisabled; }
            set
            {
                // An unchanged value returns early with no native call. Color.Equals also compares
                // name and known-colour state, so Color.FromArgb(255, 0, 0) against a stored
                // Color.Red counts as a change and is resent.
                if (!m_colorForeDisabled.Equals(value))
                {
                    m_colorForeDisabled = value;
                    if (m_bValidHandle)
                    {
                        // The colour is converted with Module.colorref before the call because
                        // the native engine takes a packed colour value, not a
                        // System.Drawing.Color. No Invalidate follows, so the new disabled colour
                        // shows on the next repaint.
                        Module.abmSetForeColorDisabled((int)this.Handle, Module.colorref(m_colorForeDisabled));
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as ForeColorDisabled: the equality check skips unchanged values, colorref
        /// converts the colour for the native call, and no Invalidate follows.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
        public System.Drawing.Color HighlightColor
        {
            get { return m_colorHighlight; }
            set
            {
                if (!m_colorHighlight.Equals(value))
                {
                    m_colorHighlight = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetHighlightColor((int)this.Handle, Module.colorref(m_colorHighlight));
                    }
                }
            }
        }

        /// <summary>
        /// Same early-return and colorref conversion as HighlightColor. There is no repaint, so the
        /// shadow colour shows on the next redraw.
        /// </summary>
        [Category("Appearance")]
        [Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
        public System.Drawing.Color ShadowColor
        {
            get { return m_colorShadow; }
            set
            {
                if (!m_colorShadow.Equals(value))
                {
                    m_colorShadow = value;
                    if (m_bValidHandle)
                    {
                        Module.abmSetShadowColor((int)this.Handle, Module.colorref(m_colorShadow));
                    }
                }
            }
        }

        /// <summary>
        /// The string is stored and passed unchanged to abmSetHyperlink, including null or empty
        /// values. No repaint follows because the link does not change what is drawn by this
        /// setter.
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
                    Module.abmSetHyperlink((int)this.Handle, m_strHyperlink);
                }
            }
        }

        /// <summary>
        /// The Smooths value is cast to short for the native call. Before a valid handle exists, it
        /// is only stored in the field.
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
                    Module.abmSetSmoothEdges((int)this.Handle, (short)m_nSmoothEdges);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// TagEx is field-only user data. It is never sent to the native side, and unlike the
        /// inherited object Tag, it is typed as a string.
        /// </summary>
        [Category("Data")]
        [Description("Further user defined data associated with the control")]
        public string TagEx
        {
            get { return m_strTagEx; }
            set { m_strTagEx = value; }
        }

        /// <summary>
        /// The flag is sent as 1 or 0 and followed by a full repaint, since keeping the ratio
        /// changes how oversized pictures are scaled.
        /// </summary>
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
                    Module.abmSetPictureKeepRatio((int)this.Handle, m_bPictureKeepRatio ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The FocusModes value is cast to short for abmSetFocusMode. Before a valid handle exists,
        /// it is only stored.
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
                    Module.abmSetFocusMode((int)this.Handle, (short)m_nFocusMode);
                    this.Invalidate(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
        public short CaptionWordWrapPerc
        {
            get { return m_nCaptionWordWrapPerc; }
            set
            {
                // Out-of-range values are clamped, not rejected, before storing, so the getter
                // returns the clamped value. For example, 5 is stored as 10, 150 as 100, and 60
                // stays 60.
                if (value < 10)
                    value = 10;

                else if (value > 100)
                    value = 100;

                m_nCaptionWordWrapPerc = value;
                if (m_bValidHandle)
                {
                    Module.abmSetCaptionWordWrapPerc((int)this.Handle, m_nCaptionWordWrapPerc);
                    this.Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The SpecialEffectsFactors value is cast to short like the other enum settings, and the
        /// control then repaints.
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
                    Module.abmSetSpecialEffectFactor((int)this.Handle, (short)m_nSpecialEffectFactor);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The Grades value is cast to short for abmSetFlatPillowFactor. There is no range check
        /// beyond what the enum holds.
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
                    Module.abmSetFlatPillowFactor((int)this.Handle, (short)m_nFlatPillowFactor);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The ShadowModes value is cast to short, and the control repaints when the handle is
        /// valid.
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
                    Module.abmSetShadowMode((int)this.Handle, (short)m_nShadowMode);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Per its description, orientation matters only for the Rounded Rectangle and Gem shapes.
        /// The value is still stored and sent whatever the current style.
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
                    Module.abmSetOrientation((int)this.Handle, (short)m_nOrientation);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The CaptionAlign value is cast to short for the native call. It covers only the caption
        /// text, not the positional texts.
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
                    Module.abmSetTextCaptionAlignment((int)this.Handle, (short)m_nTextCaptionAlignment);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Sent as 1 or 0. Hiding the picture does not clear any picture path or BoxedBinary field;
        /// only this flag changes.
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
                    Module.abmSetPictureVisible((int)this.Handle, m_bPictureVisible ? 1 : 0);
                    this.Invalidate(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Sets the horizontal offset applied to the button spotlight, if any")]
        public short SpotlightOffsetX
        {
            get { return m_nSpotlightOffsetX; }
            set
            {
                // The value is clamped to the range -100 to 100 before storing, so -250 becomes
                // -100 and 130 becomes 100. The same bounds apply to SpotlightOffsetY and to both
                // spotlight resize properties below.
                if (value < -100)
                    value = -100;

                else if (value > 100)
                    value = 100;

                m_nSpotlightOffsetX = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSpotlightOffsetX((int)this.Handle, m_nSpotlightOffsetX);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Uses the same -100 to 100 clamp as SpotlightOffsetX, for the vertical spotlight offset.
        /// </summary>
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
                    Module.abmSetSpotlightOffsetY((int)this.Handle, m_nSpotlightOffsetY);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Also clamped to -100 to 100, so negative values are allowed for the horizontal spotlight
        /// resize.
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
                    Module.abmSetSpotlightResizeWidth((int)this.Handle, m_nSpotlightResizeWidth);
                    this.Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Same clamp and repaint pattern for the vertical spotlight resize. It is the last of the
        /// four spotlight properties that share these bounds.
        /// </summary>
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
                    Module.abmSetSpotlightResizeHeight((int)this.Handle, m_nSpotlightResizeHeight);
                    this.Invalidate(true);
                }
            }
        }

        [Category("Appearance")]
        [Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
        public short CornerFactor
        {
            get { return m_nCornerFactor; }
            set
            {
                // The value is clamped to 0 to 100, so negatives become 0 and 120 becomes 100. The
                // native routine it is sent through is abmSetRoundness, whose name differs from
                // the property name.
                if (value < 0)
                    value = 0;

                else if (value > 100)
                    value = 100;

                m_nCornerFactor = value;
                if (m_bValidHandle)
                {
                    Module.abmSetRoundness((int)this.Handle, m_nCornerFactor);
                    this.Invalidate(true);
                }
            }
        }
        #endregion
    }
}
