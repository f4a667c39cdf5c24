/*
 * Exposes the settings of a Label-derived control as properties that either keep a value in a
 * private field or forward it to static Module.abm* calls keyed by the control's window handle.
 * Forwarding setters store the value first, then act only while m_bValidHandle is true: they pass
 * the handle cast to int and the value as a short or a 0/1 int, and most then call
 * Invalidate(true). The string picture, sound and cursor properties route their values through
 * SetPictureFile, SetSoundFile and SetCursorFile, each beside a hidden BoxedBinary companion with
 * its own field. Font setters ignore null and pass the font to SetButtonFont with its text
 * position, and several numeric setters clamp their input before storing it.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using Welnetor.ControlEditor;

namespace Welnetor
{
    #region WelnetorPictureBox

    /// <summary>
    /// This control is a Visibility Control which can display both motionless and animated pictures and animated banners.
    /// 
    /// Being a direct subclass of the .NET Label control, the following control attributes are also supported:
    ///  - Background color and transparency: Color, BackColor
    ///  - Text font, color and text content: Font, ForeColor, Text
    ///  - Automatic resizing to the text: AutoSize
    ///  - Surface in relation to the text: TextAlign
    /// </summary>
    public partial class WelnetorPictureBox : Label
    {

        #region Properties

        /// <summary>
        /// Plain field pass-through: the setter makes no Module call and requests no repaint, so a
        /// new SurfaceColor only takes effect when other code reads m_colorSurfaceDisabled. The
        /// Category and Description attributes only group and label it in the property grid.
        /// </summary>
        [
        Category("Button surface color"),
        Description("Sets the color of the button surface for the Disabled state")
        ]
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
         
        #region Property ColorSurfacePressed
  
        /// <summary>
        /// Same plain pass-through as ColorSurfaceDisabled, for the Pressed state and
        /// m_colorSurfacePressed; no engine call and no Invalidate follow the assignment.
        /// </summary>
        [
        Category("Button surface color"),
        Description("Sets the color of the button surface for the Pressed state")
        ]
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
        #endregion


        #region Property Caption text descriptor

        /// <summary>
        /// First of nine TextDescriptor properties in the "Button text settings" category (Caption
        /// plus eight edge and corner positions). Each getter and setter only reads and writes its
        /// own field, with no Module call and no repaint, so a descriptor set here has an effect
        /// only through code that later reads the field.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Caption text")
        ]
        public TextDescriptor TextDescrCaption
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
        #endregion
        
 
        #region Property Left Top text descriptor

        /// <summary>
        /// Left Top descriptor; stored in m_tdescLT with no validation of the assigned value.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Left Top text")
        ]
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
        #endregion


        #region Property Center Top text descriptor

        /// <summary>
        /// Center Top descriptor, kept in m_tdescCT; like the other descriptors it triggers nothing
        /// when assigned.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Center Top text")
        ]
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

        #endregion
 

        #region Property Right Top text descriptor

        /// <summary>
        /// Right Top descriptor, kept in m_tdescRT.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Right Top text")
        ]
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
        #endregion


        #region Property Left Middle text descriptor

        /// <summary>
        /// Left Middle descriptor, kept in m_tdescLM.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Left Middle text")
        ]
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
        #endregion


        #region Property Right Middle text descriptor

        /// <summary>
        /// Right Middle descriptor, kept in m_tdescRM.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Right Middle text")
        ]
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
        #endregion


        #region Property Left Bottom text descriptor

        /// <summary>
        /// Left Bottom descriptor, kept in m_tdescLB.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Left Bottom text")
        ]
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
        #endregion


        #region Property Center Bottom text descriptor

        /// <summary>
        /// Center Bottom descriptor, kept in m_tdescCB.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Center Bottom text")
        ]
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
        #endregion


        #region Property Right Bottom text descriptor

        /// <summary>
        /// Right Bottom descriptor, kept in m_tdescRB; last of the nine descriptor properties.
        /// </summary>
        [
        Category("Button text settings"),
        Description("Settings for the Right Bottom text")
        ]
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
        #endregion


        #region Property Texture

        /// <summary>
        /// TextureDesc settings held in m_texture. This is separate from the PictureTexture string
        /// below, and assigning it makes no Module call and no Invalidate.
        /// </summary>
        [
        Category("Appearance"),
        Description("Texture settings applied to the button surface")
        ]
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
        #endregion


        #region Property Picture
        /// <summary>
        /// The getter returns m_strPicture, but the setter never assigns that field itself; it
        /// hands the value to SetPictureFile with the Normal index. What reads back afterwards
        /// therefore depends on what SetPictureFile stores. EditorAttribute makes the property grid
        /// use FileNameEditorRenvatec to edit the string.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the button picture"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String Picture
        {
            get
            {
                return m_strPicture;
            }       
            set
            {
                // The Pictures enum value is cast to int so SetPictureFile can take one index for
                // every picture slot; the five other picture properties pass MouseOver, Pressed,
                // Custom, Texture and Disabled the same way.
                SetPictureFile((int)Pictures.Normal, value);
            }       
        }

        /// <summary>
        /// Browsable(false) hides this from the property grid. The setter writes m_bbsPicture
        /// directly without going through SetPictureFile, so assigning the BoxedBinary does not
        /// touch m_strPicture or make any Module call.
        /// </summary>
        [
          Browsable(false)
        ]
        public BoxedBinary BoxedPicture
        {
            get
            {
                return m_bbsPicture;
            }       
            set
            {
                m_bbsPicture = value;
            }
        }
        
        #endregion


        #region Property PictureMouseOver

        /// <summary>
        /// Mouse-over picture: the getter reads m_strPictureMouseOver, and the setter routes the
        /// value through SetPictureFile with the MouseOver index instead of writing the field.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the button picture for the state in which the mouse pointer is over the button surface"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String PictureMouseOver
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
        /// Hidden companion of PictureMouseOver; a direct write to m_bbsPictureMouseOver with no
        /// further action.
        /// </summary>
        [
          Browsable(false)
        ]
        public BoxedBinary BoxedPictureMouseOver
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
        #endregion


        #region Property PicturePressed

        /// <summary>
        /// Pressed-state picture, read from m_strPicturePressed and set through SetPictureFile with
        /// the Pressed index.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the button picture when the button is pressed"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String PicturePressed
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
        /// Hidden BoxedBinary for the pressed picture; a plain field store.
        /// </summary>
        [
        Browsable(false)
        ]
        public BoxedBinary BoxedPicturePressed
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
        #endregion


        #region Property PictureCustom

        /// <summary>
        /// Picture used for the custom shape, read from m_strPictureCustom and set through
        /// SetPictureFile with the Custom index; no raise or smoothing setting is applied here.
        /// </summary>
        [
          Category("Appearance"),
          Description("Picture used to define the custom button shape"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String PictureCustom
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
        /// Hidden BoxedBinary for the custom-shape picture, stored in m_bbsPictureCustom.
        /// </summary>
        [
        Browsable(false)
        ]
        public BoxedBinary BoxedPictureCustom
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
        #endregion


        #region Property PictureTexture

        /// <summary>
        /// Texture picture string, read from m_strPictureTexture and set through SetPictureFile
        /// with the Texture index. It is independent of the Texture property's TextureDesc value.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the texture picture to apply over the button surface"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String PictureTexture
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
        /// Hidden BoxedBinary for the texture picture, stored in m_bbsPictureTexture.
        /// </summary>
        [
        Browsable(false)
        ]
        public BoxedBinary BoxedPictureTexture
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
        #endregion


        #region Property PictureDisabled

        /// <summary>
        /// Disabled-state picture, read from m_strPictureDisabled and set through SetPictureFile
        /// with the Disabled index.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the button picture for the disabled state"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String PictureDisabled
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
        /// Hidden BoxedBinary for the disabled picture; a plain store into m_bbsPictureDisabled.
        /// </summary>
        [
        Browsable(false)
        ]
        public BoxedBinary BoxedPictureDisabled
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
        #endregion


        #region Property SoundMouseDown

        /// <summary>
        /// Sound properties follow the picture pattern: the getter reads the string field, and the
        /// setter passes a Sounds enum index cast to int, here MouseDown, to SetSoundFile instead
        /// of assigning m_strSoundMouseDown.
        /// </summary>
        [
          Category("Button sounds"),
          Description("Sets the sound to perform when the left mouse button is pressed over the button surface"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String SoundMouseDown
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
        /// Hidden BoxedBinary for the mouse-down sound; the setter writes m_bbsSoundMouseDown and
        /// calls nothing.
        /// </summary>
        [
          Browsable(false)
        ]
        public BoxedBinary BoxedSoundMouseDown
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
        #endregion


        #region Property SoundMouseUp

        /// <summary>
        /// Mouse-up sound, set through SetSoundFile with the MouseUp index.
        /// </summary>
        [
          Category("Button sounds"),
          Description("Sets the sound to perform when the left mouse button is released from the button surface"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String SoundMouseUp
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
        /// Hidden BoxedBinary for the mouse-up sound, stored in m_bbsSoundMouseUp.
        /// </summary>
        [
          Browsable(false)
        ]
        public BoxedBinary BoxedSoundMouseUp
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
        #endregion


        #region Property SoundMouseOver

        /// <summary>
        /// Mouse-over sound, set through SetSoundFile with the MouseOver index; the getter reads
        /// m_strSoundMouseOver.
        /// </summary>
        [
          Category("Button sounds"),
          Description("Sets the sound to perform when the mouse pointer enters the button surface"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String SoundMouseOver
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
        /// Hidden BoxedBinary for the mouse-over sound.
        /// </summary>
        [
          Browsable(false)
        ]
        public BoxedBinary BoxedSoundMouseOver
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
        #endregion


        #region Property SoundMouseOut

        /// <summary>
        /// Mouse-out sound, set through SetSoundFile with the MouseOut index; the getter reads
        /// m_strSoundMouseOut.
        /// </summary>
        [
          Category("Button sounds"),
          Description("Sets the sound to perform when the mouse pointer leaves the button surface"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String SoundMouseOut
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
        /// Hidden BoxedBinary for the mouse-out sound, stored in m_bbsSoundMouseOut.
        /// </summary>
        [
        Browsable(false)
        ]
        public BoxedBinary BoxedSoundMouseOut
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
        #endregion


        #region Property Cursor

        /// <summary>
        /// Cursor string exposed as CursorEx, so it does not replace the Cursor property inherited
        /// from Control. The getter reads m_strCursor, while the setter calls SetCursorFile with
        /// the value alone, since there is only one cursor slot and no index.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the button cursor"),
          EditorAttribute(typeof(FileNameEditorRenvatec), typeof(UITypeEditor))
        ]
        public String CursorEx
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
        /// Hidden BoxedBinary for the cursor, stored in m_bbsCursor without calling SetCursorFile.
        /// </summary>
        [
          Browsable(false)
        ]
        public BoxedBinary BoxedCursor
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
        #endregion


        #region Property Font Caption

        /// <summary>
        /// Overrides the inherited Font and hides it from the property grid with
        /// BrowsableAttribute(false), leaving FontCaption as the visible entry. Both read and write
        /// m_fontCaption, so setting either changes the caption font. This override never assigns
        /// base.Font, so the Label's own font storage is not updated by this setter.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the caption text font"),
        BrowsableAttribute(false)
        ]
        public override Font Font
        {
            get
            {
                return m_fontCaption;
            }       
            set
            {
                // A null assignment is silently ignored: the field and the native font keep their
                // previous value, so the getter never returns a null set through this property.
                if (value != null)
                {
                    m_fontCaption = value;
                    // The field is updated before SetButtonFont runs, so code reached from
                    // SetButtonFont that reads Font already sees the new value.
                    SetButtonFont(TextPositions.Caption, value);
                }
            }
        }


        /// <summary>
        /// Visible twin of the overridden Font: same field, same null check and same SetButtonFont
        /// call with TextPositions.Caption.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the caption text font")
        ]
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
        #endregion


        #region Property Font Left Top

        /// <summary>
        /// First of eight position fonts; each stores its own field and calls SetButtonFont with
        /// the matching TextPositions value. A null value leaves both the field and the button font
        /// unchanged.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the left top text font")
        ]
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
        #endregion


        #region Property Font Center Top

        /// <summary>
        /// Center Top font, stored in m_fontCenterTop and passed to SetButtonFont with
        /// TextPositions.CenterTop.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the center top text font")
        ]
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
        #endregion


        #region Property Font Right Top

        /// <summary>
        /// Right Top font; null is ignored as for every font property here.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the right top text font")
        ]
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
        #endregion


        #region Property Font Left Middle

        /// <summary>
        /// Left Middle font, passed to SetButtonFont with TextPositions.LeftMiddle.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the left middle text font")
        ]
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
        #endregion


        #region Property Font Right Middle

        /// <summary>
        /// Right Middle font, passed to SetButtonFont with TextPositions.RightMiddle.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the right middle text font")
        ]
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
        #endregion


        #region Property Font Left Bottom

        /// <summary>
        /// Left Bottom font, passed to SetButtonFont with TextPositions.LeftBottom.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the left bottom text font")
        ]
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
        #endregion


        #region Property Font Center Bottom

        /// <summary>
        /// Center Bottom font, passed to SetButtonFont with TextPositions.CenterBottom.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the center bottom text font")
        ]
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
        #endregion


        #region Property Font Right Bottom

        /// <summary>
        /// Right Bottom font, last of the position fonts, passed to SetButtonFont with
        /// TextPositions.RightBottom.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the right bottom text font")
        ]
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
        #endregion


        #region Property PicturePosition

        /// <summary>
        /// Template for the forwarding setters below: store the field, and only if m_bValidHandle
        /// is true read Handle, call the Module function with the handle cast to int, then
        /// Invalidate(true). When the flag is false, only the field changes.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the position to display pictures over the button surface")
        ]
        public PictPositions PicturePosition
        {
            get
            {
                return m_nPicturePosition;
            }
            set
            {
                // Stored before the handle check, so the getter reports the new value even when no
                // Module call is made.
                m_nPicturePosition = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    // The enum's numeric value is cast to short for the call; the setter does not
                    // check that it is a defined PictPositions member.
                    Module.abmSetPicturePosition((int)hWnd, (short)m_nPicturePosition);
                    // Invalidate(true) marks the control and its child controls for repainting, so
                    // the new position is drawn on the next paint.
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property PictureXOffset

        /// <summary>
        /// No clamping here, unlike the spotlight offsets: any short from -32768 to 32767 is stored
        /// and passed unchanged to abmSetPictureXOffset.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetPictureXOffset((int)hWnd, m_nPictureXOffset);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property PictureYOffset

        /// <summary>
        /// Vertical counterpart of PictureXOffset, also passed unclamped as a short.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the vertical offset to fine-tune the picture or animation position over the control")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetPictureYOffset((int)hWnd, m_nPictureYOffset);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property PictureTranspMode

        /// <summary>
        /// TranspModes value forwarded as a short to abmSetPictureTranspMode, followed by a
        /// repaint.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the algorithm used to render pictures or animations in transparency.")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetPictureTranspMode((int)hWnd, (short)m_nPictureTranspMode);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property ButtonCustomRaised

        /// <summary>
        /// The bool is sent as an int, 1 for true and 0 for false, which is how every bool property
        /// in this file reaches the Module functions.
        /// </summary>
        [
        Category("Appearance"),
        Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")
        ]
        public bool ButtonCustomRaised
        {
            get
            {
                return m_bButtonCustomRaised;
            }
            set
            {
                m_bButtonCustomRaised = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetButtonCustomRaised((int)hWnd, m_bButtonCustomRaised ? 1 : 0);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property MovePictureOnPress

        /// <summary>
        /// Same bool-to-1/0 pattern, forwarded to abmSetMovePictureOnPress and followed by a
        /// repaint.
        /// </summary>
        [
        Category("Appearance"),
        Description("Determines the pictures behaviour when the button is pressed")
        ]
        public bool MovePictureOnPress
        {
            get
            {
                return m_bMovePictureOnPress;
            }
            set
            {
                m_bMovePictureOnPress = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetMovePictureOnPress((int)hWnd, m_bMovePictureOnPress ? 1 : 0);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property ButtonRaiseFactor

        /// <summary>
        /// The value is always stored, but whether it reaches abmSetButtonRaiseFactor also depends
        /// on m_nStyle, as the nested condition below shows.
        /// </summary>
        [
        Category("Appearance"),
        Description("Determines the raising factor of the control")
        ]
        public short ButtonRaiseFactor
        {
            get
            {
                return m_nButtonRaiseFactor;
            }
            set
            {
                m_nButtonRaiseFactor = value;
                // With the Skin style only zero is forwarded: for example, with m_nStyle equal to
                // Skin, setting 5 stores 5 but makes no call and no repaint, while setting 0 is
                // sent. With any other style, every value is forwarded.
                if (m_bValidHandle)
                    if (m_nStyle != (int)WelnetorAppearance.Skin || m_nButtonRaiseFactor == 0)
                    {
                        IntPtr hWnd = this.Handle;
                        Module.abmSetButtonRaiseFactor((int)hWnd, m_nButtonRaiseFactor);
                        base.Invalidate(true);
                    }
            }
        }
        #endregion


        #region Property ForeColorDisabled

        /// <summary>
        /// Unlike the shape setters, the color setters skip all work when the value is unchanged,
        /// and no Invalidate follows the Module call.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the color used to render the disabled control texts")
        ]
        public Color ForeColorDisabled
        {
            get
            {
                return m_colorForeDisabled;
            }
            set
            {
                // Color's != compares the ARGB value together with the name and known-color state,
                // so Color.Red and Color.FromArgb(255, 0, 0) count as different and still pass
                // this check.
                if (m_colorForeDisabled != value)
                {
                    m_colorForeDisabled = value;
                    if (m_bValidHandle)
                    {
                        IntPtr hWnd = this.Handle;
                        // Module.colorref packs the Color into the integer form the engine takes. The
                        // alpha channel of a Color has no place in that call.
                        Module.abmSetForeColorDisabled((int)hWnd, Module.colorref(m_colorForeDisabled));
                    }
                }
            }
        }
        #endregion


        #region Property HighlightColor

        /// <summary>
        /// Same change-check, guard and colorref conversion as ForeColorDisabled, forwarded to
        /// abmSetHighlightColor with no repaint request.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the color used to highlight the raising effect on a custom shaped flat button")
        ]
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
                        IntPtr hWnd = this.Handle;
                        Module.abmSetHighlightColor((int)hWnd, Module.colorref(m_colorHighlight));
                    }
                }
            }
        }
        #endregion


        #region Property ShadowColor

        /// <summary>
        /// Same pattern again for the shadow color, forwarded to abmSetShadowColor.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the color used to render the shadow effect on a custom shaped flat button")
        ]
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
                        IntPtr hWnd = this.Handle;
                        Module.abmSetShadowColor((int)hWnd, Module.colorref(m_colorShadow));
                    }
                }
            }
        }
        #endregion


        #region Property Hyperlink
 
        /// <summary>
        /// The string is stored and passed to abmSetHyperlink as is, with no equality check, no
        /// validation of its form and no Invalidate.
        /// </summary>
        [
        Category("Behavior"),
        Description("Sets the hyperlink to an URL")
        ]
        public String Hyperlink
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetHyperlink((int)hWnd, m_strHyperlink);
                }
            }
        }
        #endregion


        #region Property SmoothEdges

        /// <summary>
        /// Smooths value forwarded as a short to abmSetSmoothEdges, then a repaint.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the factor used to smooth edges on the button surface")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetSmoothEdges((int)hWnd, (short)m_nSmoothEdges);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property TagEx

        /// <summary>
        /// Free string kept in m_strTagEx, separate from the inherited Tag object. It is never sent
        /// to the Module functions.
        /// </summary>
        [
        Category("Data"),
        Description("Further user defined data associated with the control")
        ]
        public String TagEx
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
        #endregion


        #region Property PictureKeepRatio

        /// <summary>
        /// Bool forwarded as 1/0 to abmSetPictureKeepRatio, then a repaint.
        /// </summary>
        [
        Category("Appearance"),
        Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")
        ]
        public bool PictureKeepRatio
        {
            get
            {
                return m_bPictureKeepRatio;
            }
            set
            {
                m_bPictureKeepRatio = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetPictureKeepRatio((int)hWnd, m_bPictureKeepRatio ? 1 : 0);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property FocusMode

        /// <summary>
        /// FocusModes value forwarded as a short to abmSetFocusMode, then a repaint.
        /// </summary>
        [
        Category("Appearance"),
        Description("Determines how the control renders its surface when it receives the input focus")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetFocusMode((int)hWnd, (short)m_nFocusMode);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property CaptionWordWrapPerc

        /// <summary>
        /// Input is clamped to 10..100 before storing, so the getter never returns a value outside
        /// that range when it was set through here.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")
        ]
        public short CaptionWordWrapPerc
        {
            get
            {
                return m_nCaptionWordWrapPerc;
            }
            set
            {
                // For example, 5 becomes 10 and 150 becomes 100, while 60 passes unchanged; the
                // clamped value is both stored and sent.
                if (value < 10)
                    value = 10;
                else if (value > 100)
                    value = 100;

                m_nCaptionWordWrapPerc = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetCaptionWordWrapPerc((int)hWnd, m_nCaptionWordWrapPerc);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property SpecialEffectFactor

        /// <summary>
        /// SpecialEffectsFactors value forwarded as a short to abmSetSpecialEffectFactor, then a
        /// repaint.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the factor of the special effect applied to the button surface")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetSpecialEffectFactor((int)hWnd, (short)m_nSpecialEffectFactor);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property FlatPillowFactor

        /// <summary>
        /// Grades value forwarded as a short to abmSetFlatPillowFactor, then a repaint.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the factor applied to the flat pillow surface")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetFlatPillowFactor((int)hWnd, (short)m_nFlatPillowFactor);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property ShadowMode

        /// <summary>
        /// ShadowModes value forwarded as a short to abmSetShadowMode, then a repaint.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the shadow applied to the button")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetShadowMode((int)hWnd, (short)m_nShadowMode);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property Orientation

        /// <summary>
        /// Orientations value forwarded as a short to abmSetOrientation, then a repaint.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetOrientation((int)hWnd, (short)m_nOrientation);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property TextCaptionAlignment

        /// <summary>
        /// CaptionAlign value forwarded as a short to abmSetTextCaptionAlignment; it is separate
        /// from the TextAlign inherited from Label.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the horizontal alignment applied to the Caption text")
        ]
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
                    IntPtr hWnd = this.Handle;
                    Module.abmSetTextCaptionAlignment((int)hWnd, (short)m_nTextCaptionAlignment);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property PictureVisible

        /// <summary>
        /// Bool forwarded as 1/0 to abmSetPictureVisible; the picture strings and BoxedBinary
        /// fields are left untouched.
        /// </summary>
        [
        Category("Appearance"),
        Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible")
        ]
        public bool PictureVisible
        {
            get
            {
                return m_bPictureVisible;
            }
            set
            {
                m_bPictureVisible = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetPictureVisible((int)hWnd, m_bPictureVisible ? 1 : 0);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property SpotlightOffsetX

        /// <summary>
        /// Spotlight values share one clamp to -100..100; for example, -250 becomes -100 and 130
        /// becomes 100 before being stored and sent.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the horizontal offset applied to the button spotlight, if any")
        ]
        public short SpotlightOffsetX
        {
            get
            {
                return m_nSpotlightOffsetX;
            }
            set
            {
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                m_nSpotlightOffsetX = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetSpotlightOffsetX((int)hWnd, m_nSpotlightOffsetX);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property SpotlightOffsetY

        /// <summary>
        /// Vertical spotlight offset with the same -100..100 clamp as SpotlightOffsetX.
        /// </summary>
        [
        Category("Appearance"),
        Description("Sets the vertical offset applied to the button spotlight, if any")
        ]
        public short SpotlightOffsetY
        {
            get
            {
                return m_nSpotlightOffsetY;
            }
            set
            {
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                m_nSpotlightOffsetY = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetSpotlightOffsetY((int)hWnd, m_nSpotlightOffsetY);
                    base.Invalidate(true);
                }
            }
        }
        #endregion

        #region Property SpotlightResizeWidth

        /// <summary>
        /// Spotlight width resize, clamped to -100..100, so negative values are kept, and forwarded
        /// to abmSetSpotlightResizeWidth.
        /// </summary>
        [
        Category("Appearance"),
        Description("Horizontal resize applied to the button spotlight, if any")
        ]
        public short SpotlightResizeWidth
        {
            get
            {
                return m_nSpotlightResizeWidth;
            }
            set
            {
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                m_nSpotlightResizeWidth = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetSpotlightResizeWidth((int)hWnd, m_nSpotlightResizeWidth);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property SpotlightResizeHeight

        /// <summary>
        /// Spotlight height resize with the same clamp, forwarded to abmSetSpotlightResizeHeight.
        /// </summary>
        [
        Category("Appearance"),
        Description("Vertical resize applied to the button spotlight, if any")
        ]
        public short SpotlightResizeHeight
        {
            get
            {
                return m_nSpotlightResizeHeight;
            }
            set
            {
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                m_nSpotlightResizeHeight = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetSpotlightResizeHeight((int)hWnd, m_nSpotlightResizeHeight);
                    base.Invalidate(true);
                }
            }
        }
        #endregion


        #region Property CornerFactor

        /// <summary>
        /// Clamped to 0..100, so negative input becomes 0. The stored value goes to
        /// abmSetRoundness, not a function named after CornerFactor.
        /// </summary>
        [
          Category("Appearance"),
          Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")
        ]
        public short CornerFactor
        {
            get
            {
                return m_nCornerFactor;
            }
            set
            {
                if (value < 0)
                    value = 0;
                else if (value > 100)
                    value = 100;

                m_nCornerFactor = value;
                if (m_bValidHandle)
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetRoundness((int)hWnd, m_nCornerFactor);
                    base.Invalidate(true);
                }
            }
        }
        #endregion
        
        #endregion
        
    }

    #endregion  

}
