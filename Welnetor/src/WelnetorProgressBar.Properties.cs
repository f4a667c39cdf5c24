/*
 * Declares the designer-facing properties of the WelnetorProgressBar button subclass, grouped in
 * the property grid by their Category and Description attributes. Most setters follow one path.
 * They store the value in a backing field and, only when m_bValidHandle is true, read the window
 * Handle and pass it as an int with the value to the matching Module.abmSet function: enums as
 * short, booleans as 1 or 0, colours through Module.colorref. They then call Invalidate(true) to
 * repaint. Picture, sound and cursor file names go to SetPictureFile, SetSoundFile and
 * SetCursorFile, with an index from the Pictures or Sounds enum where there is more than one slot.
 * Fonts go to SetButtonFont with a TextPositions value, and several numeric settings are clamped
 * to fixed ranges before they are stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Security;

using ControlEditor;

namespace Welnetor
{
    public partial class WelnetorProgressBar : Button
    {
        /* ATTRIBUTES */
        [CategoryAttribute("Button surface color"), Description("Sets the color of the button surface for the Disabled state")]
        public SurfaceColor ColorSurfaceDisabled
        {
            // The surface-colour, text-descriptor and texture properties only swap the stored
            // reference. No Module call or Invalidate happens in these accessors, and null is
            // stored as given.
            get { return m_colorSurfaceDisabled; }
            set { m_colorSurfaceDisabled = value; }
        }

        [CategoryAttribute("Button surface color"), Description("Sets the color of the button surface for the Pressed state")]
        public SurfaceColor ColorSurfacePressed
        {
            get { return m_colorSurfacePressed; }
            set { m_colorSurfacePressed = value; }
        }

        /// <summary>
        /// TextDescrCaption and the eight positional descriptors after it share one pattern: each
        /// maps to its own m_tdesc field, and none of them calls into Module or requests a repaint
        /// when assigned.
        /// </summary>
        [CategoryAttribute("Button text settings"), Description("Settings for the Caption text")]
        public TextDescriptor TextDescrCaption
        {
            get { return m_tdescCaption; }
            set { m_tdescCaption = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Left Top text")]
        public TextDescriptor TextDescrLT
        {
            get { return m_tdescLT; }
            set { m_tdescLT = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Center Top text")]
        public TextDescriptor TextDescrCT
        {
            get { return m_tdescCT; }
            set { m_tdescCT = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Right Top text")]
        public TextDescriptor TextDescrRT
        {
            get { return m_tdescRT; }
            set { m_tdescRT = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Left Middle text")]
        public TextDescriptor TextDescrLM
        {
            get { return m_tdescLM; }
            set { m_tdescLM = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Right Middle text")]
        public TextDescriptor TextDescrRM
        {
            get { return m_tdescRM; }
            set { m_tdescRM = value; }
        }
        
        [CategoryAttribute("Button text settings"), Description("Settings for the Left Bottom text")]
        public TextDescriptor TextDescrLB
        {
            get { return m_tdescLB; }
            set { m_tdescLB = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Center Bottom text")]
        public TextDescriptor TextDescrCB
        {
            get { return m_tdescCB; }
            set { m_tdescCB = value; }
        }

        [CategoryAttribute("Button text settings"), Description("Settings for the Right Bottom text")]
        public TextDescriptor TextDescrRB
        {
            get { return m_tdescRB; }
            set { m_tdescRB = value; }
        }

        /// <summary>
        /// Texture holds a TextureDesc reference only; the texture picture file is a separate
        /// setting, PictureTexture, which goes through SetPictureFile.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Texture settings applied to the button surface")]
        public TextureDesc Texture
        {
            get { return m_texture; }
            set { m_texture = value; }
        }

        /// <summary>
        /// The getter returns m_strPicture, but the setter hands the name to SetPictureFile with
        /// Pictures.Normal cast to int. What the getter reports afterwards depends on what that
        /// method writes. The Editor attribute makes the property grid use the named UITypeEditor
        /// type to pick the value instead of a plain text box.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the button picture"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String Picture
        {
            get { return m_strPicture; }
            set { SetPictureFile((int)Pictures.Normal, value); }
        }

        /// <summary>
        /// Same routing as Picture with the Pictures.Pressed index; the six picture properties
        /// differ only in that index and in the m_str field their getter reads.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the button picture when the button is pressed"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String PicturePressed
        {
            get { return m_strPicturePressed; }
            set { SetPictureFile((int)Pictures.Pressed, value); }
        }

        [CategoryAttribute("Appearance"), Description("Sets the button picture for the state in which the mouse pointer is over the button surface"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String PictureMouseOver
        {
            get { return m_strPictureMouseOver; }
            set { SetPictureFile((int)Pictures.MouseOver, value); }
        }

        /// <summary>
        /// PictureCustom uses the Pictures.Custom slot, which is separate from the Normal, Pressed,
        /// MouseOver, Texture and Disabled slots.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Picture used to define the custom button shape"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String PictureCustom
        {
            get { return m_strPictureCustom; }
            set { SetPictureFile((int)Pictures.Custom, value); }
        }

        [CategoryAttribute("Appearance"), Description("Sets the texture picture to apply over the button surface"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String PictureTexture
        {
            get { return m_strPictureTexture; }
            set { SetPictureFile((int)Pictures.Texture, value); }
        }

        [CategoryAttribute("Appearance"), Description("Sets the button picture for the disabled state"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String PictureDisabled
        {
            get { return m_strPictureDisabled; }
            set { SetPictureFile((int)Pictures.Disabled, value); }
        }

        /// <summary>
        /// Sound properties follow the picture pattern but call SetSoundFile with a Sounds index;
        /// MouseDown, MouseUp, MouseOver and MouseOut each own one index and one m_str field.
        /// </summary>
        [CategoryAttribute("Button sounds"), Description("Sets the sound to perform when the left mouse button is pressed over the button surface"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String SoundMouseDown
        {
            get { return m_strSoundMouseDown; }
            set { SetSoundFile((int)Sounds.MouseDown, value); }
        }

        [CategoryAttribute("Button sounds"), Description("Sets the sound to perform when the left mouse button is released from the button surface"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String SoundMouseUp
        {
            get { return m_strSoundMouseUp; }
            set { SetSoundFile((int)Sounds.MouseUp, value); }
        }

        [CategoryAttribute("Button sounds"), Description("Sets the sound to perform when the mouse pointer enters the button surface"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String SoundMouseOver
        {
            get { return m_strSoundMouseOver; }
            set { SetSoundFile((int)Sounds.MouseOver, value); }
        }

        [CategoryAttribute("Button sounds"), Description("Sets the sound to perform when the mouse pointer leaves the button surface"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String SoundMouseOut
        {
            get { return m_strSoundMouseOut; }
            set { SetSoundFile((int)Sounds.MouseOut, value); }
        }
        /// <summary>
        /// CursorEx has a single slot, so SetCursorFile receives only the file name and no index,
        /// and the getter reads m_strCursor.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the button cursor"), Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))]
        public String CursorEx
        {
            get { return m_strCursor; }
            set { SetCursorFile(value); }
        }

        /// <summary>
        /// There are eleven BoxedBinary properties, one for each file-name property above: six
        /// pictures, four sounds and the cursor. Browsable(false) keeps them out of the property
        /// grid. Their accessors only read and write the m_bbs fields, with no Module call and no
        /// repaint.
        /// </summary>
        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPicture
        {
            get { return m_bbsPicture; }
            set { m_bbsPicture = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPicturePressed
        {
            get { return m_bbsPicturePressed; }
            set { m_bbsPicturePressed = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureMouseOver
        {
            get { return m_bbsPictureMouseOver; }
            set { m_bbsPictureMouseOver = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureCustom
        {
            get { return m_bbsPictureCustom; }
            set { m_bbsPictureCustom = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureTexture
        {
            get { return m_bbsPictureTexture; }
            set { m_bbsPictureTexture = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedPictureDisabled
        {
            get { return m_bbsPictureDisabled; }
            set { m_bbsPictureDisabled = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseDown
        {
            get { return m_bbsSoundMouseDown; }
            set { m_bbsSoundMouseDown = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseUp
        {
            get { return m_bbsSoundMouseUp; }
            set { m_bbsSoundMouseUp = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseOver
        {
            get { return m_bbsSoundMouseOver; }
            set { m_bbsSoundMouseOver = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedSoundMouseOut
        {
            get { return m_bbsSoundMouseOut; }
            set { m_bbsSoundMouseOut = value; }
        }

        [BrowsableAttribute(false)]
        public BoxedBinary BoxedCursor
        {
            get { return m_bbsCursor; }
            set { m_bbsCursor = value; }
        }

        /// <summary>
        /// Overrides Control.Font so the inherited font is stored in m_fontCaption.
        /// Browsable(false) hides it from the grid, and FontCaption exposes the same storage under
        /// its own name.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the caption text font"), BrowsableAttribute(false)]
        public override Font Font
        {
            get { return m_fontCaption; }
            set
            {
                // A null assignment is ignored, so the previous caption font stays in
                // m_fontCaption and SetButtonFont is not called.
                if(value != null)
                {
                    m_fontCaption = value;
                    // The field is written before SetButtonFont runs, so the getter already
                    // returns the new font while that call is in progress.
                    SetButtonFont(TextPositions.Caption, value);
                }
            }
        }

        /* overridden Font attribute reconsidered as browsable attribute */
        [CategoryAttribute("Appearance"), Description("Sets the caption text font")]
        public Font FontCaption
        {
            // FontCaption shares m_fontCaption with Font, so assigning either one changes what
            // both getters return, and both route the font to TextPositions.Caption.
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
        /// The positional fonts copy the caption pattern: ignore null, store the font, then call
        /// SetButtonFont with the matching TextPositions member. There is no equality check, so
        /// assigning the same font again still calls SetButtonFont.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the left top text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the center top text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the right top text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the left middle text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the right middle text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the left bottom text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the center bottom text font")]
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

        [CategoryAttribute("Appearance"), Description("Sets the right bottom text font")]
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
        /// First of the Module-backed settings. The field is always written, even before a handle
        /// exists, while the Module call and the repaint wait on m_bValidHandle. Checking that flag
        /// before reading Handle keeps the setter from making Control.Handle create the window.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the position to display pictures over the button surface")]
        public PictPositions PicturePosition
        {
            get { return m_nPicturePosition; }
            set
            {
                m_nPicturePosition = value;
                if (m_bValidHandle == true)
                {
                    // The handle is converted to int for the Module call, and every Module call in
                    // this file passes it the same way.
                    IntPtr hWnd = Handle;
                    Module.abmSetPicturePosition((int)hWnd, (short)m_nPicturePosition);
                    // Invalidate(true) marks the control and its child controls for repaint, so
                    // the new setting is drawn on the next paint cycle.
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The offset is stored and passed as a short with no clamping, so negative values and
        /// values up to the short range reach Module unchanged.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
        public short PictureXOffset
        {
            get { return m_nPictureXOffset; }
            set
            {
                m_nPictureXOffset = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetPictureXOffset((int)hWnd, m_nPictureXOffset);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Vertical counterpart of PictureXOffset, with the same unclamped short handling and the
        /// same handle guard.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the vertical offset to fine-tune the picture or animation position over the control")]
        public short PictureYOffset
        {
            get { return m_nPictureYOffset; }
            set
            {
                m_nPictureYOffset = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetPictureYOffset((int)hWnd, m_nPictureYOffset);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The TranspModes value is cast to short for abmSetPictureTranspMode, like the other enum
        /// settings in this file.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the algorithm used to render pictures or animations in transparency.")]
        public TranspModes PictureTranspMode
        {
            get { return m_nPictureTranspMode; }
            set
            {
                m_nPictureTranspMode = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetPictureTranspMode((int)hWnd, (short)m_nPictureTranspMode);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Booleans are sent as 1 for true and 0 for false; ButtonCustomRaised, MovePictureOnPress,
        /// PictureKeepRatio and PictureVisible all use this convention.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
        public bool ButtonCustomRaised
        {
            get { return m_bButtonCustomRaised; }
            set
            {
                m_bButtonCustomRaised = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetButtonCustomRaised((int)hWnd, m_bButtonCustomRaised ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        [CategoryAttribute("Appearance"), Description("Determines the pictures behaviour when the button is pressed")]
        public bool MovePictureOnPress
        {
            get { return m_bMovePictureOnPress; }
            set
            {
                m_bMovePictureOnPress = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetMovePictureOnPress((int)hWnd, m_bMovePictureOnPress ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The field is always updated, but whether Module is told depends on the current style as
        /// well as on the handle flag.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Determines the raising factor of the control")]
        public short ButtonRaiseFactor
        {
            get { return m_nButtonRaiseFactor; }
            set
            {
                m_nButtonRaiseFactor = value;
                if (m_bValidHandle == true)
                {
                    // With a handle and m_nStyle equal to Styles.FlatCustom, only a factor of 0 is
                    // sent. For example, setting 3 stores 3 and makes no call and no repaint,
                    // while setting 0 stores 0 and calls abmSetButtonRaiseFactor. For any other
                    // style every value is sent.
                    if (m_nStyle != (int)Styles.FlatCustom || m_nButtonRaiseFactor == 0)
                    {
                        IntPtr hWnd = Handle;
                        Module.abmSetButtonRaiseFactor((int)hWnd, m_nButtonRaiseFactor);
                        Invalidate(true);
                    }
                }
            }
        }

        /// <summary>
        /// The setter does nothing when the colour equals the stored one, so reassigning the same
        /// value makes no Module call. This setter requests no repaint itself, unlike most other
        /// Module-backed setters here.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the color used to render the disabled control texts")]
        public Color ForeColorDisabled
        {
            get
            {
                return m_colorForeDisabled;
            }
            set 
            {
                if (m_colorForeDisabled != value)
                {
                    m_colorForeDisabled = value;
                    if (m_bValidHandle == true)
                    {
                        // The engine receives the colour after it passes through Module.colorref, not as
                        // a Color structure.
                        IntPtr hWnd = Handle;
                        Module.abmSetForeColorDisabled((int)hWnd, Module.colorref(m_colorForeDisabled));
                    }
                }
            }
        }

        /// <summary>
        /// Same equality guard and colorref conversion as ForeColorDisabled. Only a changed colour
        /// with a valid handle reaches abmSetHighlightColor, and no Invalidate follows.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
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
                    if (m_bValidHandle == true)
                    {
                        IntPtr hWnd = Handle;

                        Module.abmSetHighlightColor((int)hWnd, Module.colorref(m_colorHighlight));
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors HighlightColor for the shadow colour: unchanged values are skipped and no
        /// repaint is requested here.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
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
                    if (m_bValidHandle == true)
                    {
                        IntPtr hWnd = Handle;

                        Module.abmSetShadowColor((int)hWnd, Module.colorref(m_colorShadow));
                    }
                }
            }
        }

        /// <summary>
        /// The string is stored and passed to abmSetHyperlink as given, with no check for null or
        /// empty text. No Invalidate is called after it.
        /// </summary>
        [CategoryAttribute("Behavior"), Description("Sets the hyperlink to an URL")]
        public String Hyperlink
        {
            get { return m_strHyperlink; }
            set 
            { 
                m_strHyperlink = value;
                if(m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetHyperlink((int)hWnd, m_strHyperlink);
                }
            }
        }

        /// <summary>
        /// The Smooths value is cast to short, and a repaint follows the Module call when the
        /// handle is valid.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the factor used to smooth edges on the button surface")]
        public Smooths SmoothEdges
        {
            get { return m_nSmoothEdges; }
            set 
            { 
                m_nSmoothEdges = value;
                if(m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetSmoothEdges((int)hWnd, (short)m_nSmoothEdges);
                    Invalidate(true);
                }
            }
        }
  
        /// <summary>
        /// TagEx lives only in m_strTagEx; no Module call or repaint is made for it.
        /// </summary>
        [CategoryAttribute("Data"), Description("Further user defined data associated with the control")]
        public String TagEx
        {
            get { return m_strTagEx; }
            set { m_strTagEx = value; }
        }

        /// <summary>
        /// Sent as 1 or 0 through abmSetPictureKeepRatio, followed by a repaint when the handle is
        /// valid.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
        public bool PictureKeepRatio
        {
            get { return m_bPictureKeepRatio; }
            set
            {
                m_bPictureKeepRatio = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetPictureKeepRatio((int)hWnd, m_bPictureKeepRatio ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The FocusModes value is cast to short; the field keeps the enum value as assigned.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Determines how the control renders its surface when it receives the input focus")]
        public FocusModes FocusMode
        {
            get { return m_nFocusMode; }
            set
            {
                m_nFocusMode = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetFocusMode((int)hWnd, (short)m_nFocusMode);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The percentage is limited to the range 10 to 100 before it is stored.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
        public short CaptionWordWrapPerc
        {
            get { return m_nCaptionWordWrapPerc; }
            set
            {
                // Clamping happens before the field write, so the field and Module always hold the
                // same clamped value. For example, 5 becomes 10, 150 becomes 100 and 60 stays 60.
                if (value < 10) value = 10;
                else if (value > 100) value = 100;
                m_nCaptionWordWrapPerc = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetCaptionWordWrapPerc((int)hWnd, m_nCaptionWordWrapPerc);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// SpecialEffectsFactors is cast to short for abmSetSpecialEffectFactor; no range check is
        /// applied to the enum value.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the factor of the special effect applied to the button surface")]
        public SpecialEffectsFactors SpecialEffectFactor
        {
            get { return m_nSpecialEffectFactor; }
            set
            {
                m_nSpecialEffectFactor = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetSpecialEffectFactor((int)hWnd, (short)m_nSpecialEffectFactor);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Grades is cast to short for abmSetFlatPillowFactor, following the same store, guard,
        /// send and repaint order.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the factor applied to the flat pillow surface")]
        public Grades FlatPillowFactor
        {
            get { return m_nFlatPillowFactor; }
            set
            {
                m_nFlatPillowFactor = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetFlatPillowFactor((int)hWnd, (short)m_nFlatPillowFactor);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// ShadowModes is cast to short for abmSetShadowMode, followed by a repaint when the handle
        /// is valid.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the shadow applied to the button")]
        public ShadowModes ShadowMode
        {
            get { return m_nShadowMode; }
            set
            {
                m_nShadowMode = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetShadowMode((int)hWnd, (short)m_nShadowMode);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Orientations is cast to short for abmSetOrientation; the field is written even when no
        /// handle exists yet.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
        public Orientations Orientation
        {
            get { return m_nOrientation; }
            set
            {
                m_nOrientation = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetOrientation((int)hWnd, (short)m_nOrientation);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// CaptionAlign is cast to short for abmSetTextCaptionAlignment, and the control is
        /// repainted afterwards when the handle is valid.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the horizontal alignment applied to the Caption text")]
        public CaptionAlign TextCaptionAlignment
        {
            get { return m_nTextCaptionAlignment; }
            set
            {
                m_nTextCaptionAlignment = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetTextCaptionAlignment((int)hWnd, (short)m_nTextCaptionAlignment);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// Sent as 1 or 0 through abmSetPictureVisible; the stored flag keeps the assigned value
        /// whether or not a handle exists.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible")]
        public bool PictureVisible
        {
            get { return m_bPictureVisible; }
            set
            {
                m_bPictureVisible = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetPictureVisible((int)hWnd, m_bPictureVisible ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        /// <summary>
        /// The spotlight offsets and resizes all clamp to the range -100 to 100 before storing and
        /// sending.
        /// </summary>
        [CategoryAttribute("Appearance"), Description("Sets the horizontal offset applied to the button spotlight, if any")]
        public short SpotlightOffsetX
        {
            get { return m_nSpotlightOffsetX; }
            set
            {
                // For example, -250 becomes -100, 130 becomes 100 and 30 stays 30. The clamped
                // value is what both the getter and abmSetSpotlightOffsetX see.
                if (value < -100) value = -100;
                else if (value > 100) value = 100;
                m_nSpotlightOffsetX = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetSpotlightOffsetX((int)hWnd, m_nSpotlightOffsetX);
                    Invalidate(true);
                }
            }
        }

        [CategoryAttribute("Appearance"), Description("Sets the vertical offset applied to the button spotlight, if any")]
        public short SpotlightOffsetY
        {
            get { return m_nSpotlightOffsetY; }
            set
            {
                // Same -100 to 100 clamp as SpotlightOffsetX, applied before the field write.
                if (value < -100) value = -100;
                else if (value > 100) value = 100;
                m_nSpotlightOffsetY = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetSpotlightOffsetY((int)hWnd, m_nSpotlightOffsetY);
                    Invalidate(true);
                }
            }
        }

        [CategoryAttribute("Appearance"), Description("Horizontal resize applied to the button spotlight, if any")]
        public short SpotlightResizeWidth
        {
            get { return m_nSpotlightResizeWidth; }
            set
            {
                // Negative values are kept down to -100 here, so a shrink is stored as a negative
                // number and not rejected.
                if (value < -100) value = -100;
                else if (value > 100) value = 100;
                m_nSpotlightResizeWidth = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetSpotlightResizeWidth((int)hWnd, m_nSpotlightResizeWidth);
                    Invalidate(true);
                }
            }
        }

        [CategoryAttribute("Appearance"), Description("Vertical resize applied to the button spotlight, if any")]
        public short SpotlightResizeHeight
        {
            get { return m_nSpotlightResizeHeight; }
            set
            {
                // Same clamp as SpotlightResizeWidth; for example, -120 is stored and sent as
                // -100.
                if (value < -100) value = -100;
                else if (value > 100) value = 100;
                m_nSpotlightResizeHeight = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    Module.abmSetSpotlightResizeHeight((int)hWnd, m_nSpotlightResizeHeight);
                    Invalidate(true);
                }
            }
        }

        [CategoryAttribute("Appearance"), Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
        public short CornerFactor
        {
            get { return m_nCornerFactor; }
            set
            {
                // The corner factor is clamped to 0 to 100, so -5 becomes 0 and 120 becomes 100
                // before the field write.
                if (value < 0) value = 0;
                else if (value > 100) value = 100;
                m_nCornerFactor = value;
                if (m_bValidHandle == true)
                {
                    IntPtr hWnd = Handle;
                    // The Module function for this setting is abmSetRoundness, not one named after
                    // CornerFactor.
                    Module.abmSetRoundness((int)hWnd, m_nCornerFactor);
                    Invalidate(true);
                }
            }
        }
    };
}
