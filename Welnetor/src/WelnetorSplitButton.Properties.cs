/*
 * Exposes the split button's settings to the property grid as properties backed by m_ fields of
 * this partial class, and groups them with category and description attributes. Most appearance
 * setters follow one path. The setter stores the new value. Once m_bValidHandle is true, it passes
 * the value to a matching Module.abmSet function with the control's handle cast to int, then calls
 * Invalidate(true) to repaint. Picture, sound and cursor properties take file names and hand them
 * to SetPictureFile, SetSoundFile or SetCursorFile. Each of those has a hidden BoxedBinary
 * companion holding separate data. Font setters ignore null and forward through SetButtonFont, and
 * several numeric setters clamp their input before it is stored.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;
using Microsoft.VisualC;

namespace Welnetor
{
    public partial class WelnetorSplitButton : System.Windows.Forms.Button
    {
        /// <summary>
        /// Plain storage: the setter writes m_colorSurfaceDisabled without checking m_bValidHandle
        /// and without calling Invalidate, so this accessor neither forwards the color nor triggers
        /// a repaint.
        /// </summary>
        [CategoryAttribute("Button surface color"),
        DescriptionAttribute("Sets the color of the button surface for the Disabled state")]
        public SurfaceColor ColorSurfaceDisabled
        {
            get
            {
                return m_colorSurfaceDisabled;
            }
            set
            {
                m_colorSurfaceDisabled = value;
            }
        }
        /// <summary>
        /// Same storage-only pattern as ColorSurfaceDisabled, backed by m_colorSurfacePressed; any
        /// effect of the new value depends on code that reads the field later.
        /// </summary>
        [CategoryAttribute("Button surface color"),
        DescriptionAttribute("Sets the color of the button surface for the Pressed state")]
        public SurfaceColor ColorSurfacePressed
        {
            get
            {
                return m_colorSurfacePressed;
            }
            set
            {
                m_colorSurfacePressed = value;
            }
        }

        /// <summary>
        /// The nine TextDescriptor properties map one to one onto m_tdesc fields: the caption plus
        /// eight positions (three top, two middle, three bottom). There is no center-middle entry
        /// beside the caption. Setters assign the reference as given, null included, with no
        /// redraw.
        /// </summary>
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Caption text")]
        public TextDescriptor TextDescrCaption
        {
            get
            {
                return m_tdescCaption;
            }
            // No Invalidate here, unlike the font setters, so replacing a descriptor on a live
            // control does not by itself schedule a repaint.
            set
            {
                m_tdescCaption = value;
            }
        }
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Left Top text")]
        public TextDescriptor TextDescrLT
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
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Center Top text")]
        public TextDescriptor TextDescrCT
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
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Right Top text")]
        public TextDescriptor TextDescrRT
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
        /// <summary>
        /// The middle row has only left and right entries.
        /// </summary>
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Left Middle text")]
        public TextDescriptor TextDescrLM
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
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Right Middle text")]
        public TextDescriptor TextDescrRM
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
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Left Bottom text")]
        public TextDescriptor TextDescrLB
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
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Center Bottom text")]
        public TextDescriptor TextDescrCB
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
        /// <summary>
        /// Last of the positional descriptors; like the others it is stored as is and never passed
        /// to Module from this accessor.
        /// </summary>
        [CategoryAttribute("Button text settings"),
        DescriptionAttribute("Settings for the Right Bottom text")]
        public TextDescriptor TextDescrRB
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
        /// The texture descriptor is stored as given. The texture image file is chosen separately
        /// through PictureTexture, which goes through SetPictureFile.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Texture settings applied to the button surface")]
        public TextureDesc Texture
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
        /// Getter and setter take different routes. The setter never writes m_strPicture itself but
        /// passes the value to SetPictureFile with the Normal slot index, so the getter returns
        /// whatever SetPictureFile left in m_strPicture. The Editor attribute attaches
        /// FileNameEditorRenvatec as the grid's value editor.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the button picture"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string Picture
        {
            get
            {
                return m_strPicture;
            }
            set
            {
                // The enum is cast to int because SetPictureFile takes the slot as an integer. The
                // picture properties differ only in the Pictures member passed here and the field
                // their getter reads.
                SetPictureFile((int)Pictures.Normal, value);
            }
        }

        /// <summary>
        /// Browsable(false) hides this from the property grid. Code gets direct read and write
        /// access to m_bbsPicture, and assigning it does not go through SetPictureFile or change
        /// the Picture string.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPicture
        {
            set
            {
                m_bbsPicture = value;
            }
            get
            {
                return m_bbsPicture;
            }
        }
        

        /// <summary>
        /// Mouse-over counterpart of Picture: the setter routes through SetPictureFile with
        /// Pictures.MouseOver, and the getter reads m_strPictureMouseOver.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the button picture for the state in which the mouse pointer is over the button surface"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string PictureMouseOver
        {
            get
            {
                return m_strPictureMouseOver;
            }
            set
            {
                SetPictureFile((int)Pictures.MouseOver, value);
            }
        }

        /// <summary>
        /// Hidden companion holding m_bbsPictureMouseOver; plain assignment with no validation or
        /// redraw.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureMouseOver
        {
            set
            {
                m_bbsPictureMouseOver = value;
            }
            get
            {
                return m_bbsPictureMouseOver;
            }
        }
        
        /// <summary>
        /// Pressed-state picture, set through SetPictureFile with Pictures.Pressed; the getter
        /// reads m_strPicturePressed.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the button picture when the button is pressed"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string PicturePressed
        {
            get
            {
                return m_strPicturePressed;
            }
            set
            {
                SetPictureFile((int)Pictures.Pressed, value);
            }
        }

        /// <summary>
        /// Hidden companion for the pressed picture; setting it bypasses SetPictureFile entirely.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPicturePressed
        {
            set
            {
                m_bbsPicturePressed = value;
            }
            get
            {
                return m_bbsPicturePressed;
            }
        }
        
        /// <summary>
        /// Custom-shape picture, routed through SetPictureFile with the Custom slot;
        /// ButtonCustomRaised below controls how such a button is drawn when not pressed.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Picture used to define the custom button shape"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string PictureCustom
        {
            get
            {
                return m_strPictureCustom;
            }
            set
            {
                SetPictureFile((int)Pictures.Custom, value);
            }
        }

        /// <summary>
        /// Hidden companion for the custom-shape picture data in m_bbsPictureCustom.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureCustom
        {
            set
            {
                m_bbsPictureCustom = value;
            }
            get
            {
                return m_bbsPictureCustom;
            }
        }
        
        /// <summary>
        /// Texture image file, routed through the Texture slot of SetPictureFile; its display
        /// settings live in the separate Texture descriptor property.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the texture picture to apply over the button surface"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string PictureTexture
        {
            get
            {
                return m_strPictureTexture;
            }
            set
            {
                SetPictureFile((int)Pictures.Texture, value);
            }
        }

        /// <summary>
        /// Hidden companion for the texture picture data.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureTexture
        {
            set
            {
                m_bbsPictureTexture = value;
            }
            get
            {
                return m_bbsPictureTexture;
            }
        }
        
        /// <summary>
        /// Disabled-state picture via the Disabled slot; the getter reads m_strPictureDisabled,
        /// which this setter does not assign directly.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the button picture for the disabled state"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string PictureDisabled
        {
            get
            {
                return m_strPictureDisabled;
            }
            set
            {
                SetPictureFile((int)Pictures.Disabled, value);
            }
        }

        /// <summary>
        /// Hidden companion for the disabled picture; last of the six BoxedBinary picture holders.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureDisabled
        {
            set
            {
                m_bbsPictureDisabled = value;
            }
            get
            {
                return m_bbsPictureDisabled;
            }
        }
        
        /// <summary>
        /// Sound properties mirror the picture pattern. The setter passes the file name and a
        /// Sounds slot index to SetSoundFile. The getter reads m_strSoundMouseDown, which is never
        /// written directly from here.
        /// </summary>
        [CategoryAttribute("Button sounds"),
        DescriptionAttribute("Sets the sound to perform when the left mouse button is pressed over the button surface"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string SoundMouseDown
        {
            get
            {
                return m_strSoundMouseDown;
            }
            set
            {
                SetSoundFile((int)Sounds.MouseDown, value);
            }
        }

        /// <summary>
        /// Hidden BoxedBinary for the mouse-down sound; assignment does not call SetSoundFile.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseDown
        {
            set
            {
                m_bbsSoundMouseDown = value;
            }
            get
            {
                return m_bbsSoundMouseDown;
            }
        }
        
        /// <summary>
        /// Mouse-up sound, routed through SetSoundFile with Sounds.MouseUp.
        /// </summary>
        [CategoryAttribute("Button sounds"),
        DescriptionAttribute("Sets the sound to perform when the left mouse button is released from the button surface"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string SoundMouseUp
        {
            get
            {
                return m_strSoundMouseUp;
            }
            set
            {
                SetSoundFile((int)Sounds.MouseUp, value);
            }
        }

        /// <summary>
        /// Hidden companion for the mouse-up sound data.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseUp
        {
            set
            {
                m_bbsSoundMouseUp = value;
            }
            get
            {
                return m_bbsSoundMouseUp;
            }
        }
        
        /// <summary>
        /// Pointer-enter sound, routed through the MouseOver slot.
        /// </summary>
        [CategoryAttribute("Button sounds"),
        DescriptionAttribute("Sets the sound to perform when the mouse pointer enters the button surface"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string SoundMouseOver
        {
            get
            {
                return m_strSoundMouseOver;
            }
            set
            {
                SetSoundFile((int)Sounds.MouseOver, value);
            }
        }

        /// <summary>
        /// Hidden companion for the mouse-over sound data.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseOver
        {
            set
            {
                m_bbsSoundMouseOver = value;
            }
            get
            {
                return m_bbsSoundMouseOver;
            }
        }
        
        /// <summary>
        /// Pointer-leave sound via the MouseOut slot; the four sound properties differ only in slot
        /// and backing field.
        /// </summary>
        [CategoryAttribute("Button sounds"),
        DescriptionAttribute("Sets the sound to perform when the mouse pointer leaves the button surface"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string SoundMouseOut
        {
            get
            {
                return m_strSoundMouseOut;
            }
            set
            {
                SetSoundFile((int)Sounds.MouseOut, value);
            }
        }

        /// <summary>
        /// Hidden companion for the mouse-out sound data.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseOut
        {
            set
            {
                m_bbsSoundMouseOut = value;
            }
            get
            {
                return m_bbsSoundMouseOut;
            }
        }
        
        /// <summary>
        /// CursorEx takes a file name, not a Cursor object. SetCursorFile has no slot argument
        /// since there is one cursor, and the getter reads m_strCursor, which this setter leaves to
        /// SetCursorFile.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the button cursor"),
        EditorAttribute(typeof(Welnetor.FileNameEditorRenvatec), typeof (UITypeEditor))]
        public string CursorEx
        {
            get
            {
                return m_strCursor;
            }
            set
            {
                SetCursorFile(value);
            }
        }

        /// <summary>
        /// Hidden companion holding m_bbsCursor; independent of the CursorEx string.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedCursor
        {
            set
            {
                m_bbsCursor = value;
            }
            get
            {
                return m_bbsCursor;
            }
        }
        
        /// <summary>
        /// Overrides Control.Font so any code that sets Font on this button writes m_fontCaption.
        /// Browsable(false) hides it from the grid, leaving FontCaption as the visible entry for
        /// the same field. The two properties behave identically.
        /// </summary>
        [BrowsableAttribute(false),
        CategoryAttribute("Appearance"), 
        DescriptionAttribute("Sets the caption text font")]
        public override Font Font
        {
            get
            {
                return m_fontCaption;
            }
            set
            {
                // A null assignment is ignored: the previous caption font stays and SetButtonFont
                // is not called.
                if (value != null)
                { 
                    m_fontCaption = value;
                    // The field is stored first, so the getter returns the new font whatever
                    // SetButtonFont then does with it.
                    SetButtonFont(TextPositions.Caption, value);
                }
            }
        }
        /// <summary>
        /// Grid-visible twin of the Font override; setting either one changes the other's getter
        /// result because both read m_fontCaption.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the caption text font")]
        public Font FontCaption
        {
            get
            {
                return m_fontCaption;
            }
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
        /// Each positional font has its own field and TextPositions member. Null is ignored exactly
        /// as for the caption, so a font can be replaced but never cleared through these setters.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the left top text font")]
        public Font FontLeftTop
        {
            get
            {
                return m_fontLeftTop;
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
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the center top text font")]
        public Font FontCenterTop
        {
            get
            {
                return m_fontCenterTop;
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
        /// <summary>
        /// Same null-guarded pattern, for the right top position.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the right top text font")]
        public Font FontRightTop
        {
            get
            {
                return m_fontRightTop;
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
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the left middle text font")]
        public Font FontLeftMiddle
        {
            get
            {
                return m_fontLeftMiddle;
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
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the right middle text font")]
        public Font FontRightMiddle
        {
            get
            {
                return m_fontRightMiddle;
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
        /// <summary>
        /// Bottom-row fonts follow the same two-step order: store the field, then call
        /// SetButtonFont.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the left bottom text font")]
        public Font FontLeftBottom
        {
            get
            {
                return m_fontLeftBottom;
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
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the center bottom text font")]
        public Font FontCenterBottom
        {
            get
            {
                return m_fontCenterBottom;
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
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the right bottom text font")]
        public Font FontRightBottom
        {
            get
            {
                return m_fontRightBottom;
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
        /// <summary>
        /// The enum is stored, then cast to short for the native call. Without a valid handle only
        /// the field changes and nothing is invalidated.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the position to display pictures over the button surface")]
        public PictPositions PicturePosition
        {
            get
            {
                return m_nPicturePosition;
            }
            set
            {
                m_nPicturePosition = value;
                if (m_bValidHandle)
                {
                    // this.Handle is an IntPtr, converted explicitly to int for the Module
                    // signature; every native setter in this file passes the handle the same way.
                    Module.abmSetPicturePosition((int)this.Handle, (short)m_nPicturePosition);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Offsets are stored and forwarded unclamped, so any short value, including negatives,
        /// passes straight through to abmSetPictureXOffset.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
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
                    Module.abmSetPictureXOffset((int)this.Handle, m_nPictureXOffset);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Vertical counterpart of PictureXOffset, also unclamped.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the vertical offset to fine-tune the picture or animation position over the control")]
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
                    Module.abmSetPictureYOffset((int)this.Handle, m_nPictureYOffset);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Transparency mode enum, forwarded as a short and followed by a repaint when the handle
        /// is valid.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the algorithm used to render pictures or animations in transparency.")]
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
                    Module.abmSetPictureTranspMode((int)this.Handle, (short)m_nPictureTranspMode);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The accessors carry MarshalAs(U1) attributes describing a one-byte boolean. The native
        /// call itself receives an int, 1 for true and 0 for false, from the conditional
        /// expression.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
        public bool ButtonCustomRaised
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bButtonCustomRaised;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bButtonCustomRaised = value;
                if (m_bValidHandle)
                {
                    // The bool is mapped to 1 or 0 because abmSetButtonCustomRaised takes an
                    // integer.
                    Module.abmSetButtonCustomRaised((int)this.Handle, m_bButtonCustomRaised ? 1: 0);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Same bool-to-int forwarding as ButtonCustomRaised, backed by m_bMovePictureOnPress.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Determines the pictures behaviour when the button is pressed")]
        public bool MovePictureOnPress
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bMovePictureOnPress;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bMovePictureOnPress = value;
                if (m_bValidHandle)
                {
                    Module.abmSetMovePictureOnPress((int)this.Handle, m_bMovePictureOnPress ? 1: 0);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// The value is always stored, but it is forwarded and repainted only when m_nStyle is not
        /// 4 or the factor is 0.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Determines the raising factor of the control")]
        public short ButtonRaiseFactor
        {
            get
            {
                return m_nButtonRaiseFactor;
            }
            set
            {
                m_nButtonRaiseFactor = value;
                if (m_bValidHandle)
                {
                    // Worked case: with m_nStyle 4, setting 5 stores 5 and the getter returns 5,
                    // but abmSetButtonRaiseFactor is not called and no repaint happens. Setting 0
                    // under the same style is forwarded. Under any other style every value is
                    // forwarded.
                    if (m_nStyle != 4 || m_nButtonRaiseFactor == 0)
                    {
                        Module.abmSetButtonRaiseFactor((int)this.Handle, m_nButtonRaiseFactor);
                        Invalidate(true);
                    }
                }
            }
        }
        /// <summary>
        /// Unlike most setters here, the three color setters skip all work when the value is
        /// unchanged, and they do not call Invalidate after forwarding.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the color used to render the disabled control texts")]
        public Color ForeColorDisabled
        {
            get
            {
                return m_colorForeDisabled;
            }
            set
            {
                // Color equality compares name and known-color state as well as ARGB. Color.Red
                // followed by Color.FromArgb(255, 0, 0) therefore counts as a change and is
                // forwarded again.
                if (m_colorForeDisabled != value)
                {
                    m_colorForeDisabled = value;
                    if (m_bValidHandle)
                    {
                        // Module.colorref converts the Color into the form the native setter takes
                        // before the call.
                        Module.abmSetForeColorDisabled((int)this.Handle, Module.colorref(m_colorForeDisabled));
                    }
                }
            }
        }
        /// <summary>
        /// Change-guarded like ForeColorDisabled. The value reaches abmSetHighlightColor only when
        /// it differs and the handle is valid.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the color used to highlight the raising effect on a custom shaped flat button")]
        public Color HighlightColor
        {
            get
            {
                return m_colorHighlight;
            }
            set
            {
                if (m_colorHighlight != value)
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
        /// Shadow color follows the same guard and conversion as HighlightColor, with no repaint
        /// requested here.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the color used to render the shadow effect on a custom shaped flat button")]
        public Color ShadowColor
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
                        Module.abmSetShadowColor((int)this.Handle, Module.colorref(m_colorShadow));
                    }
                }
            }
        }
        /// <summary>
        /// Forwarded without Invalidate. There is no null or empty check, so whatever string is
        /// assigned is passed to abmSetHyperlink as is.
        /// </summary>
        [CategoryAttribute("Behavior"),
        DescriptionAttribute("Sets the hyperlink to an URL")]
        public string Hyperlink
        {
            get
            {
                return m_strHyperlink;
            }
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
        /// Edge-smoothing enum, cast to short and forwarded with a repaint once the handle is
        /// valid.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the factor used to smooth edges on the button surface")]
        public Smooths SmoothEdges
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
                    Module.abmSetSmoothEdges((int)this.Handle, (short)m_nSmoothEdges);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Pure storage, never sent to Module; it is a separate field from the inherited
        /// Control.Tag.
        /// </summary>
        [CategoryAttribute("Data"),
        DescriptionAttribute("Further user defined data associated with the control")]
        public string TagEx
        {
            get
            {
                return m_strTagEx;
            }
            set
            {
                m_strTagEx = value;
            }
        }
        /// <summary>
        /// Bool mapped to 1 or 0 for abmSetPictureKeepRatio, then a repaint, on a valid handle
        /// only.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
        public bool PictureKeepRatio
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bPictureKeepRatio;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bPictureKeepRatio = value;
                if (m_bValidHandle)
                {
                    Module.abmSetPictureKeepRatio((int)this.Handle, m_bPictureKeepRatio ? 1: 0);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Focus rendering mode, forwarded as a short with a repaint.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Determines how the control renders its surface when it receives the input focus")]
        public FocusModes FocusMode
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
                    Module.abmSetFocusMode((int)this.Handle, (short)m_nFocusMode);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Clamped into 10..100 before storing, so the getter returns the clamped value. Setting 5
        /// gives 10, 150 gives 100, and 60 is kept.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
        public short CaptionWordWrapPerc
        {
            get
            {
                return m_nCaptionWordWrapPerc;
            }
            set
            {
                // The clamp rewrites the value parameter itself, so the field and the native call
                // both see the bounded number.
                if (value < 10)
                {
                    value = 10;
                }
                else if (value > 100)
                {
                    value = 100;
                }
                m_nCaptionWordWrapPerc = value;
                if (m_bValidHandle)
                {
                    Module.abmSetCaptionWordWrapPerc((int)this.Handle, m_nCaptionWordWrapPerc);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Enum forwarded as a short with a repaint; no range check beyond what the enum type
        /// allows.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the factor of the special effect applied to the button surface")]
        public SpecialEffectsFactors SpecialEffectFactor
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
                    Module.abmSetSpecialEffectFactor((int)this.Handle, (short)m_nSpecialEffectFactor);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Same enum-to-short pattern for the flat pillow factor.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the factor applied to the flat pillow surface")]
        public Grades FlatPillowFactor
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
                    Module.abmSetFlatPillowFactor((int)this.Handle, (short)m_nFlatPillowFactor);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Shadow mode enum, forwarded and repainted on a valid handle.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the shadow applied to the button")]
        public ShadowModes ShadowMode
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
                    Module.abmSetShadowMode((int)this.Handle, (short)m_nShadowMode);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Orientation enum; forwarded only when the handle is valid, otherwise kept in
        /// m_nOrientation alone.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
        public Orientations Orientation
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
                    Module.abmSetOrientation((int)this.Handle, (short)m_nOrientation);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Caption alignment enum, cast to short for abmSetTextCaptionAlignment.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the horizontal alignment applied to the Caption text")]
        public CaptionAlign TextCaptionAlignment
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
                    Module.abmSetTextCaptionAlignment((int)this.Handle, (short)m_nTextCaptionAlignment);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Bool visibility flag mapped to 1 or 0. Setting false keeps the picture settings in their
        /// fields and only changes what is passed here.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Determines if the picture currently displayed on the button, if any, must be hidden or visible")]
        public bool PictureVisible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bPictureVisible;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bPictureVisible = value;
                if (m_bValidHandle)
                {
                    Module.abmSetPictureVisible((int)this.Handle, m_bPictureVisible ? 1: 0);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Clamped into -100..100: -250 becomes -100, 130 becomes 100, and -40 is kept. All four
        /// spotlight properties share this range and clamp-then-forward order.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the horizontal offset applied to the button spotlight, if any")]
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
                    Module.abmSetSpotlightOffsetX((int)this.Handle, m_nSpotlightOffsetX);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Vertical spotlight offset, with the same -100..100 clamp as SpotlightOffsetX.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the vertical offset applied to the button spotlight, if any")]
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
                    Module.abmSetSpotlightOffsetY((int)this.Handle, m_nSpotlightOffsetY);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Horizontal spotlight resize, clamped to -100..100 so negative values are kept, unlike
        /// CornerFactor.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Horizontal resize applied to the button spotlight, if any")]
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
                    Module.abmSetSpotlightResizeWidth((int)this.Handle, m_nSpotlightResizeWidth);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Vertical spotlight resize; same clamp, store, forward and repaint sequence.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Vertical resize applied to the button spotlight, if any")]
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
                    Module.abmSetSpotlightResizeHeight((int)this.Handle, m_nSpotlightResizeHeight);
                    Invalidate(true);
                }
            }
        }
        /// <summary>
        /// Clamped into 0..100, so negatives become 0 and 250 becomes 100. The value is forwarded
        /// through abmSetRoundness, whose name differs from the property's.
        /// </summary>
        [CategoryAttribute("Appearance"),
        DescriptionAttribute("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
        public short CornerFactor
        {
            get
            {
                return m_nCornerFactor;
            }
            set
            {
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
                    Module.abmSetRoundness((int)this.Handle, m_nCornerFactor);
                    Invalidate(true);
                }
            }
        }
    }
}
