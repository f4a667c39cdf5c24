/*
 * Exposes the designer-editable settings of a Label-derived control. Most values are kept in
 * m_-prefixed fields, and the rendering options are also pushed to a separate engine through
 * Module.abmSet... calls keyed by the window handle cast to int. Each engine-backed setter stores
 * the value first, then calls the engine only while m_bValidHandle is set, and usually follows
 * with Invalidate(true), so every getter here answers from its field whatever the handle state.
 * Picture, sound and cursor paths are handed to SetPictureFile, SetSoundFile and SetCursorFile,
 * and each file kind has a hidden BoxedBinary companion property. Font setters drop null and route
 * through SetButtonFont with a TextPositions value, and several numeric setters clamp to a fixed
 * range before storing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using ControlEditor;


using System.Linq;
using System.Windows.Forms.Design;
using System.Reflection;
using Microsoft.VisualC;


namespace Welnetor
{	
// Welnetor Label control class

    public partial class WelnetorLabel : System.Windows.Forms.Label
    {
        #region WelnetorLabel properties

        // ColorSurfaceDisabled property
        [Category("Button surface color"), Description("Sets the color of the button surface for the Disabled state")]
        public SurfaceColor ColorSurfaceDisabled
        {
            get
            {
                return m_colorSurfaceDisabled;
            }

            // Only replaces the stored SurfaceColor. Nothing is sent to the engine and no repaint
            // is queued, so this setter by itself triggers no redraw.
            set
            {
                this.m_colorSurfaceDisabled = value;
            }
        }

        // ColorSurfacePressed property
        [Category("Button surface color"), Description("Sets the color of the button surface for the Pressed state")]
        public SurfaceColor ColorSurfacePressed
        {
            get
            {
                return m_colorSurfacePressed;
            }

            // Same store-only pattern as ColorSurfaceDisabled, for the Pressed state's
            // SurfaceColor.
            set
            {
                this.m_colorSurfacePressed = value;
            }
        }

        // TextDescrCaption property
        [Category("Button text settings"), Description("Settings for the Caption text")]
        public TextDescriptor TextDescrCaption
        {
            // Returns the held TextDescriptor as it is, without making a copy in this getter.
            get
            {
                return m_tdescCaption;
            }

            // Each of the nine TextDescr properties only swaps the stored TextDescriptor, and none
            // of them calls the engine or invalidates. They cover Caption plus the eight positions
            // LT, CT, RT, LM, RM, LB, CB and RB.
            set
            {
                this.m_tdescCaption = value;
            }
        }

        // TextDescrLT property
        [Category("Button text settings"), Description("Settings for the Left Top text")]
        public TextDescriptor TextDescrLT
        {
            get
            {
                return m_tdescLT;
            }

            set
            {
                this.m_tdescLT = value;
            }
        }

        // TextDescrCT property
        [Category("Button text settings"), Description("Settings for the Center Top text")]
        public TextDescriptor TextDescrCT
        {
            get
            {
                return m_tdescCT;
            }

            set
            {
                this.m_tdescCT = value;
            }
        }

        // TextDescrRT property
        [Category("Button text settings"), Description("Settings for the Right Top text")]
        public TextDescriptor TextDescrRT
        {
            get
            {
                return m_tdescRT;
            }

            set
            {
                this.m_tdescRT = value;
            }
        }

        // TextDescrLM property
        [Category("Button text settings"), Description("Settings for the Left Middle text")]
        public TextDescriptor TextDescrLM
        {
            get
            {
                return m_tdescLM;
            }

            set
            {
                this.m_tdescLM = value;
            }
        }

        // TextDescrRM property
        [Category("Button text settings"), Description("Settings for the Right Middle text")]
        public TextDescriptor TextDescrRM
        {
            get
            {
                return m_tdescRM;
            }

            set
            {
                this.m_tdescRM = value;
            }
        }

        // TextDescrLB property
        [Category("Button text settings"), Description("Settings for the Left Bottom text")]
        public TextDescriptor TextDescrLB
        {
            get
            {
                return m_tdescLB;
            }

            set
            {
                this.m_tdescLB = value;
            }
        }

        // TextDescrCB property
        [Category("Button text settings"), Description("Settings for the Center Bottom text")]
        public TextDescriptor TextDescrCB
        {
            get
            {
                return m_tdescCB;
            }

            set
            {
                this.m_tdescCB = value;
            }
        }

        // TextDescrRB property
        [Category("Button text settings"), Description("Settings for the Right Bottom text")]
        public TextDescriptor TextDescrRB
        {
            get
            {
                return m_tdescRB;
            }

            set
            {
                this.m_tdescRB = value;
            }
        }

        // Texture property
        [Category("Appearance"), Description("Texture settings applied to the button surface")]
        public TextureDesc Texture
        {
            get
            {
                return m_texture;
            }

            // Stored as a TextureDesc with no engine call or repaint. PictureTexture is a separate
            // string property that goes through SetPictureFile.
            set
            {
                this.m_texture = value;
            }
        }

        // Picture property
        [Category("Appearance"), Description("Sets the button picture")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string Picture
        {
            get
            {
                // Returns the stored path string. The setter below never writes m_strPicture
                // directly, so this value is whatever SetPictureFile leaves in that field.
                return this.m_strPicture;
            }

            set
            {
                // Hands the new path to SetPictureFile with the Pictures.Normal member cast to int
                // as the slot index. The other five picture properties use the same call with
                // their own Pictures member.
                SetPictureFile((int)Pictures.Normal, value);
            }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the property grid. It sits beside Picture and just
        /// holds a BoxedBinary object, with no check or side effect; each Boxed... property below
        /// pairs with its string property the same way.
        /// </summary>
        [Browsable(false)]
        public BoxedBinary BoxedPicture
        {
            get
            {
                return m_bbsPicture;
            }

            set
            {
                // Plain assignment; nothing here relates the boxed value to the path held in
                // m_strPicture.
                m_bbsPicture = value;
            }
        }

        // PictureMouseOver property
        [Category("Appearance"), Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PictureMouseOver
        {
            get
            {
                return this.m_strPictureMouseOver;
            }

            set
            {
                // Same route as Picture, but with the Pictures.MouseOver slot index.
                SetPictureFile((int)Pictures.MouseOver, value);
            }
        }

        [Browsable(false)]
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

        // PicturePressed property
        [Category("Appearance"), Description("Sets the button picture when the button is pressed")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PicturePressed
        {
            get
            {
                return this.m_strPicturePressed;
            }

            set
            {
                // Same route as Picture, with the Pictures.Pressed slot index.
                SetPictureFile((int)Pictures.Pressed, value);
            }
        }

        [Browsable(false)]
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

        // PictureCustom property
        [Category("Appearance"), Description("Picture used to define the custom button shape")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PictureCustom
        {
            get
            {
                return this.m_strPictureCustom;
            }

            set
            {
                // Same route as Picture, with the Pictures.Custom slot index. Per its attribute,
                // this picture defines the custom button shape rather than a picture shown for a
                // state.
                SetPictureFile((int)Pictures.Custom, value);
            }
        }

        [Browsable(false)]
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

        // PictureTexture property
        [Category("Appearance"), Description("Sets the texture picture to apply over the button surface")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PictureTexture
        {
            get
            {
                return this.m_strPictureTexture;
            }

            set
            {
                // Same route as Picture, with the Pictures.Texture slot index. This is unrelated
                // to the Texture property's TextureDesc field.
                SetPictureFile((int)Pictures.Texture, value);
            }
        }

        [Browsable(false)]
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

        // PictureDisabled property
        [Category("Appearance"), Description("Sets the button picture for the disabled state")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string PictureDisabled
        {
            get
            {
                return this.m_strPictureDisabled;
            }

            set
            {
                // Same route as Picture, with the Pictures.Disabled slot index.
                SetPictureFile((int)Pictures.Disabled, value);
            }
        }

        [Browsable(false)]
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

        // SoundMouseDown property
        [Category("Button sounds"), Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundMouseDown
        {
            get
            {
                return this.m_strSoundMouseDown;
            }

            set
            {
                // Sounds follow the picture pattern. The getter reads m_strSoundMouseDown, while
                // the setter passes the value and the Sounds.MouseDown index to SetSoundFile and
                // does not assign the field itself.
                SetSoundFile((int)Sounds.MouseDown, value);
            }
        }

        [Browsable(false)]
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

        // SoundMouseUp property
        [Category("Button sounds"), Description("Sets the sound to perform when the left mouse button is released from the button surface")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundMouseUp
        {
            get
            {
                return this.m_strSoundMouseUp;
            }

            set
            {
                // Same route as SoundMouseDown, with the Sounds.MouseUp index.
                SetSoundFile((int)Sounds.MouseUp, value);
            }
        }

        [Browsable(false)]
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

        // SoundMouseOver property
        [Category("Button sounds"), Description("Sets the sound to perform when the mouse pointer enters the button surface")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundMouseOver
        {
            get
            {
                return this.m_strSoundMouseOver;
            }

            set
            {
                // Same route as SoundMouseDown, with the Sounds.MouseOver index.
                SetSoundFile((int)Sounds.MouseOver, value);
            }
        }

        [Browsable(false)]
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

        // SoundMouseOut property
        [Category("Button sounds"), Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string SoundMouseOut
        {
            get
            {
                return this.m_strSoundMouseOut;
            }

            set
            {
                // Same route as SoundMouseDown, with the Sounds.MouseOut index.
                SetSoundFile((int)Sounds.MouseOut, value);
            }
        }

        [Browsable(false)]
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

        // CursorEx property
        [Category("Appearance"), Description("Sets the button cursor")]
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string CursorEx
        {
            // Reads m_strCursor, which this property's setter does not assign itself.
            get
            {
                return this.m_strCursor;
            }

            set
            {
                // Unlike pictures and sounds, the cursor has a single slot, so SetCursorFile takes
                // only the path.
                SetCursorFile(value);
            }
        }

        [Browsable(false)]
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

        // Font property
        [Browsable(false), Category("Appearance"), Description("Sets the caption text font")]
        public override System.Drawing.Font Font
        {
            // Overrides Label.Font so that reading Font yields m_fontCaption. Browsable(false)
            // keeps it out of the property grid, where FontCaption edits the same field.
            get
            {
                return m_fontCaption;
            }

            set
            {
                // A null assignment is ignored entirely and the previous font stays in place, with
                // no exception thrown.
                if (value != null)
                {
                    this.m_fontCaption = value;
                    // The field is written before SetButtonFont runs, so anything reached from
                    // that call that reads Font or FontCaption already sees the new font.
                    SetButtonFont(TextPositions.Caption, value);
                }
            }
        }

        // FontCaption property
        [Category("Appearance"), Description("Sets the caption text font")]
        public System.Drawing.Font FontCaption
        {
            // Shares m_fontCaption with the Font override, so a change through either property
            // shows through both.
            get
            {
                return this.m_fontCaption;
            }

            set
            {
                // Same null guard as Font: null leaves the caption font unchanged.
                if (value != null)
                {
                    this.m_fontCaption = value;
                    SetButtonFont(TextPositions.Caption, value);
                }
            }
        }

        // FontLeftTop property
        [Category("Appearance"), Description("Sets the left top text font")]
        public System.Drawing.Font FontLeftTop
        {
            get
            {
                return this.m_fontLeftTop;
            }

            set
            {
                // Each position font has its own field and passes its matching TextPositions
                // member, here LeftTop. The remaining seven position fonts differ only in that
                // field and member.
                if (value != null)
                {
                    this.m_fontLeftTop = value;
                    SetButtonFont(TextPositions.LeftTop, value);
                }
            }
        }

        // FontCenterTop property
        [Category("Appearance"), Description("Sets the center top text font")]
        public System.Drawing.Font FontCenterTop
        {
            get
            {
                return this.m_fontCenterTop;
            }

            set
            {
                // Null ignored; otherwise the field is stored, then SetButtonFont is called with
                // TextPositions.CenterTop.
                if (value != null)
                {
                    this.m_fontCenterTop = value;
                    SetButtonFont(TextPositions.CenterTop, value);
                }
            }
        }

        // FontRightTop property
        [Category("Appearance"), Description("Sets the right top text font")]
        public System.Drawing.Font FontRightTop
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
                    SetButtonFont(TextPositions.RightTop, value);
                }
            }
        }

        // FontLeftMiddle property
        [Category("Appearance"), Description("Sets the left middle text font")]
        public System.Drawing.Font FontLeftMiddle
        {
            get
            {
                return this.m_fontLeftMiddle;
            }

            set
            {
                // Null ignored; otherwise the field is stored, then SetButtonFont is called with
                // TextPositions.LeftMiddle.
                if (value != null)
                {
                    this.m_fontLeftMiddle = value;
                    SetButtonFont(TextPositions.LeftMiddle, value);
                }
            }
        }

        // FontRightMiddle property
        [Category("Appearance"), Description("Sets the right middle text font")]
        public System.Drawing.Font FontRightMiddle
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
                    SetButtonFont(TextPositions.RightMiddle, value);
                }
            }
        }

        // FontLeftBottom property
        [Category("Appearance"), Description("Sets the left bottom text font")]
        public System.Drawing.Font FontLeftBottom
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
                    SetButtonFont(TextPositions.LeftBottom, value);
                }
            }
        }

        // FontCenterBottom property
        [Category("Appearance"), Description("Sets the center bottom text font")]
        public System.Drawing.Font FontCenterBottom
        {
            get
            {
                return this.m_fontCenterBottom;
            }

            set
            {
                // Null ignored; otherwise the field is stored, then SetButtonFont is called with
                // TextPositions.CenterBottom.
                if (value != null)
                {
                    this.m_fontCenterBottom = value;
                    SetButtonFont(TextPositions.CenterBottom, value);
                }
            }
        }

        // FontRightBottom property
        [Category("Appearance"), Description("Sets the right bottom text font")]
        public System.Drawing.Font FontRightBottom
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
                    SetButtonFont(TextPositions.RightBottom, value);
                }
            }
        }

        // PicturePosition property
        [Category("Appearance"), Description("Sets the position to display pictures over the button surface")]
        public PictPositions PicturePosition
        {
            get
            {
                return m_nPicturePosition;
            }

            set
            {
                // Stored first so the getter reflects the new value even when the handle isn't
                // flagged valid. The engine learns of it only inside the guard.
                this.m_nPicturePosition = value;
                // In WinForms, reading Handle creates the window if it doesn't exist yet. Checking
                // m_bValidHandle first means this setter doesn't read Handle at all while the flag
                // is false.
                if (m_bValidHandle)
                {
                    // The engine takes the handle as int and the PictPositions value narrowed to
                    // short.
                    Module.abmSetPicturePosition((int)Handle, (short)this.m_nPicturePosition);
                    // Invalidate(true) marks this control and any child controls for repaint, so
                    // the change shows on the next paint.
                    Invalidate(true);
                }
            }
        }

        // PictureXOffset property
        [Category("Appearance"), Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
        public short PictureXOffset
        {
            get
            {
                return m_nPictureXOffset;
            }

            set
            {
                this.m_nPictureXOffset = value;
                if (m_bValidHandle)
                {
                    // The offset is already a short and passes through unchanged. No range is
                    // enforced here, unlike the spotlight offsets further down.
                    Module.abmSetPictureXOffset((int)Handle, this.m_nPictureXOffset);
                    Invalidate(true);
                }
            }
        }

        // PictureYOffset property
        [Category("Appearance"), Description("Sets the vertical offset to fine-tune the picture or animation position over the control")]
        public short PictureYOffset
        {
            get
            {
                return m_nPictureYOffset;
            }

            set
            {
                this.m_nPictureYOffset = value;
                if (m_bValidHandle)
                {
                    // Same as PictureXOffset, for the vertical axis.
                    Module.abmSetPictureYOffset((int)Handle, this.m_nPictureYOffset);
                    Invalidate(true);
                }
            }
        }

        // PictureTranspMode property
        [Category("Appearance"), Description("Sets the algorithm used to render pictures or animations in transparency.")]
        public TranspModes PictureTranspMode
        {
            get
            {
                return m_nPictureTranspMode;
            }

            set
            {
                this.m_nPictureTranspMode = value;
                if (m_bValidHandle)
                {
                    // The TranspModes value is narrowed to short for the engine.
                    Module.abmSetPictureTranspMode((int)Handle, (short)this.m_nPictureTranspMode);
                    Invalidate(true);
                }
            }
        }

        // ButtonCustomRaised property
        [Category("Appearance"), Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
        public bool ButtonCustomRaised
        {
            get
            {
                return m_bButtonCustomRaised;
            }

            set
            {
                this.m_bButtonCustomRaised = value;
                if (m_bValidHandle)
                {
                    // Booleans reach the engine as int, 1 for true and 0 for false.
                    // MovePictureOnPress, PictureKeepRatio and PictureVisible use the same
                    // conversion.
                    Module.abmSetButtonCustomRaised((int)Handle, this.m_bButtonCustomRaised ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        // MovePictureOnPress property
        [Category("Appearance"), Description("Determines the pictures behaviour when the button is pressed")]
        public bool MovePictureOnPress
        {
            get
            {
                return m_bMovePictureOnPress;
            }

            set
            {
                this.m_bMovePictureOnPress = value;
                if (m_bValidHandle)
                {
                    // Same 1/0 conversion as ButtonCustomRaised, followed by a repaint.
                    Module.abmSetMovePictureOnPress((int)Handle, this.m_bMovePictureOnPress ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        // ButtonRaiseFactor property
        [Category("Appearance"), Description("Determines the raising factor of the control")]
        public short ButtonRaiseFactor
        {
            get
            {
                return m_nButtonRaiseFactor;
            }

            set
            {
                // The value is stored even when the engine isn't told, so the getter can return a
                // factor the engine hasn't received.
                this.m_nButtonRaiseFactor = value;
                if (m_bValidHandle)
                {
                    // With Glass style, only a factor of 0 is forwarded, while any other style
                    // forwards every value. For example, setting 5 while m_nStyle equals
                    // AbmStyles.Glass stores 5 but skips both the engine call and the repaint,
                    // whereas setting 0 goes through.
                    if (m_nStyle != (int)AbmStyles.Glass
                        || m_nButtonRaiseFactor == 0)
                    {
                        Module.abmSetButtonRaiseFactor((int)Handle, this.m_nButtonRaiseFactor);
                        Invalidate(true);
                    }
                }
            }
        }

        // ForeColorDisabled property
        [Category("Appearance"), Description("Sets the color used to render the disabled control texts")]
        public Color ForeColorDisabled
        {
            get
            {
                return (m_colorForeDisabled);
            }

            set
            {
                // Setting a color equal to the current one does nothing. Color equality also
                // compares the name and known-color state, so Color.Red and Color.FromArgb(255, 0,
                // 0) count as different here and the setter runs.
                if (m_colorForeDisabled != value)
                {
                    this.m_colorForeDisabled = value;
                    // Here and in HighlightColor and ShadowColor, the engine is updated without a
                    // call to Invalidate.
                    if (m_bValidHandle)
                    {
                        // The color goes through Module.colorref before it reaches the engine, instead
                        // of being passed as a Color.
                        Module.abmSetForeColorDisabled((int)Handle, Module.colorref(this.m_colorForeDisabled));
                    }
                }
            }
        }

        // HighlightColor property
        [Category("Appearance"), Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
        public Color HighlightColor
        {
            get
            {
                return (m_colorHighlight);
            }

            set
            {
                // Same change check as ForeColorDisabled: an equal value skips both the store and
                // the engine call.
                if (m_colorHighlight != value)
                {
                    this.m_colorHighlight = value;
                    if (m_bValidHandle)
                    {
                        // Converted with Module.colorref, like the disabled fore color.
                        Module.abmSetHighlightColor((int)Handle, Module.colorref(this.m_colorHighlight));
                    }
                }
            }
        }

        // ShadowColor property
        [Category("Appearance"), Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
        public Color ShadowColor
        {
            get
            {
                return (m_colorShadow);
            }

            set
            {
                // Same change check as ForeColorDisabled: an equal value skips both the store and
                // the engine call.
                if (m_colorShadow != value)
                {
                    this.m_colorShadow = value;
                    if (m_bValidHandle)
                    {
                        // Converted with Module.colorref, like the other two colors; no repaint
                        // follows.
                        Module.abmSetShadowColor((int)Handle, Module.colorref(this.m_colorShadow));
                    }
                }
            }
        }

        // Hyperlink property
        [Category("Behavior"), Description("Sets the hyperlink to an URL")]
        public string Hyperlink
        {
            get
            {
                return m_strHyperlink;
            }

            set
            {
                // The string is stored and forwarded as given, without any check of its content
                // and without a repaint.
                this.m_strHyperlink = value;
                if (m_bValidHandle)
                {
                    Module.abmSetHyperlink((int)Handle, this.m_strHyperlink);
                }
            }
        }

        // SmoothEdges property
        [Category("Appearance"), Description("Sets the factor used to smooth edges on the button surface")]
        public Smooths SmoothEdges
        {
            get
            {
                return m_nSmoothEdges;
            }

            set
            {
                // The Smooths value is stored, then narrowed to short for the engine.
                this.m_nSmoothEdges = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSmoothEdges((int)Handle, (short)this.m_nSmoothEdges);
                    Invalidate(true);
                }
            }
        }

        // TagEx property
        [Category("Data"), Description("Further user defined data associated with the control")]
        public string TagEx
        {
            get
            {
                return m_strTagEx;
            }

            set
            {
                // This setter only stores the string, with no engine call or repaint.
                this.m_strTagEx = value;
            }
        }

        // PictureKeepRatio property
        [Category("Appearance"), Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
        public bool PictureKeepRatio
        {
            get
            {
                return m_bPictureKeepRatio;
            }

            set
            {
                // Stored, then forwarded as 1 or 0 and repainted.
                this.m_bPictureKeepRatio = value;
                if (m_bValidHandle)
                {
                    Module.abmSetPictureKeepRatio((int)Handle, this.m_bPictureKeepRatio ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        // FocusMode property
        [Category("Appearance"), Description("Determines how the control renders its surface when it receives the input focus")]
        public FocusModes FocusMode
        {
            get
            {
                return m_nFocusMode;
            }

            set
            {
                // The FocusModes value is stored, then narrowed to short for the engine.
                this.m_nFocusMode = value;
                if (m_bValidHandle)
                {
                    Module.abmSetFocusMode((int)Handle, (short)this.m_nFocusMode);
                    Invalidate(true);
                }
            }
        }

        // CaptionWordWrapPerc property
        [Category("Appearance"), Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
        public short CaptionWordWrapPerc
        {
            get
            {
                return m_nCaptionWordWrapPerc;
            }

            set
            {
                // Values set through this property end up in 10..100 before storing. For example,
                // 5 becomes 10, 150 becomes 100, and 60 passes unchanged.
                if (value < 10)
                    value = 10;
                else if (value > 100)
                    value = 100;

                this.m_nCaptionWordWrapPerc = value;
                if (m_bValidHandle)
                {
                    // The engine receives the clamped value, not the one the caller passed.
                    Module.abmSetCaptionWordWrapPerc((int)Handle, this.m_nCaptionWordWrapPerc);
                    Invalidate(true);
                }
            }
        }

        // SpecialEffectFactor property
        [Category("Appearance"), Description("Sets the factor of the special effect applied to the button surface")]
        public SpecialEffectsFactors SpecialEffectFactor
        {
            get
            {
                return m_nSpecialEffectFactor;
            }

            set
            {
                // The SpecialEffectsFactors value is stored, then narrowed to short for the
                // engine.
                this.m_nSpecialEffectFactor = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSpecialEffectFactor((int)Handle, (short)this.m_nSpecialEffectFactor);
                    Invalidate(true);
                }
            }
        }

        // FlatPillowFactor property
        [Category("Appearance"), Description("Sets the factor applied to the flat pillow surface")]
        public Grades FlatPillowFactor
        {
            get
            {
                return m_nFlatPillowFactor;
            }

            set
            {
                // The Grades value is stored, then narrowed to short for the engine.
                this.m_nFlatPillowFactor = value;
                if (m_bValidHandle)
                {
                    Module.abmSetFlatPillowFactor((int)Handle, (short)this.m_nFlatPillowFactor);
                    Invalidate(true);
                }
            }
        }

        // ShadowMode property
        [Category("Appearance"), Description("Sets the shadow applied to the button")]
        public ShadowModes ShadowMode
        {
            get
            {
                return m_nShadowMode;
            }

            set
            {
                // The ShadowModes value is stored, then narrowed to short for the engine.
                this.m_nShadowMode = value;
                if (m_bValidHandle)
                {
                    Module.abmSetShadowMode((int)Handle, (short)this.m_nShadowMode);
                    Invalidate(true);
                }
            }
        }

        // Orientation property
        [Category("Appearance"), Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
        public Orientations Orientation
        {
            get
            {
                return m_nOrientation;
            }

            set
            {
                // The Orientations value is stored, then narrowed to short for the engine.
                this.m_nOrientation = value;
                if (m_bValidHandle)
                {
                    Module.abmSetOrientation((int)Handle, (short)this.m_nOrientation);
                    Invalidate(true);
                }
            }
        }

        // TextCaptionAlignment property
        [Category("Appearance"), Description("Sets the horizontal alignment applied to the Caption text")]
        public CaptionAlign TextCaptionAlignment
        {
            get
            {
                return m_nTextCaptionAlignment;
            }

            set
            {
                // The CaptionAlign value is stored, then narrowed to short. It sets the caption's
                // horizontal alignment and no other text position.
                this.m_nTextCaptionAlignment = value;
                if (m_bValidHandle)
                {
                    Module.abmSetTextCaptionAlignment((int)Handle, (short)this.m_nTextCaptionAlignment);
                    Invalidate(true);
                }
            }
        }

        // PictureVisible property
        [Category("Appearance"), Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible")]
        public bool PictureVisible
        {
            get
            {
                return m_bPictureVisible;
            }

            set
            {
                // Stored, then forwarded as 1 or 0 and repainted.
                this.m_bPictureVisible = value;
                if (m_bValidHandle)
                {
                    Module.abmSetPictureVisible((int)Handle, this.m_bPictureVisible ? 1 : 0);
                    Invalidate(true);
                }
            }
        }

        // SpotlightOffsetX property
        [Category("Appearance"), Description("Sets the horizontal offset applied to the button spotlight, if any")]
        public short SpotlightOffsetX
        {
            get
            {
                return m_nSpotlightOffsetX;
            }

            set
            {
                // Clamped to -100..100: for example, -250 becomes -100 and 300 becomes 100. The
                // same bounds apply to SpotlightOffsetY and both spotlight resize properties.
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                this.m_nSpotlightOffsetX = value;
                if (m_bValidHandle)
                {
                    // The engine and the getter both see the clamped value.
                    Module.abmSetSpotlightOffsetX((int)Handle, this.m_nSpotlightOffsetX);
                    Invalidate(true);
                }
            }
        }

        // SpotlightOffsetY property
        [Category("Appearance"), Description("Sets the vertical offset applied to the button spotlight, if any")]
        public short SpotlightOffsetY
        {
            get
            {
                return m_nSpotlightOffsetY;
            }

            set
            {
                // Clamped to -100..100, as for SpotlightOffsetX.
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                this.m_nSpotlightOffsetY = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSpotlightOffsetY((int)Handle, this.m_nSpotlightOffsetY);
                    Invalidate(true);
                }
            }
        }

        // SpotlightResizeWidth property
        [Category("Appearance"), Description("Horizontal resize applied to the button spotlight, if any")]
        public short SpotlightResizeWidth
        {
            get
            {
                return m_nSpotlightResizeWidth;
            }

            set
            {
                // Clamped to -100..100; a negative value stays negative after clamping, for
                // example -40 passes unchanged.
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                this.m_nSpotlightResizeWidth = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSpotlightResizeWidth((int)Handle, this.m_nSpotlightResizeWidth);
                    Invalidate(true);
                }
            }
        }

        // SpotlightResizeHeight property
        [Category("Appearance"), Description("Vertical resize applied to the button spotlight, if any")]
        public short SpotlightResizeHeight
        {
            get
            {
                return m_nSpotlightResizeHeight;
            }

            set
            {
                // Clamped to -100..100, as for the width resize.
                if (value < -100)
                    value = -100;
                else if (value > 100)
                    value = 100;

                this.m_nSpotlightResizeHeight = value;
                if (m_bValidHandle)
                {
                    Module.abmSetSpotlightResizeHeight((int)Handle, this.m_nSpotlightResizeHeight);
                    Invalidate(true);
                }
            }
        }

        // CornerFactor property
        [Category("Appearance"), Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
        public short CornerFactor
        {
            get
            {
                return m_nCornerFactor;
            }

            set
            {
                // The lower bound here is 0 rather than -100. For example, -20 becomes 0, 120
                // becomes 100, and 35 passes unchanged.
                if (value < 0)
                    value = 0;
                else if (value > 100)
                    value = 100;

                this.m_nCornerFactor = value;

                if (m_bValidHandle)
                {
                    // The engine function is abmSetRoundness rather than a CornerFactor-named
                    // call, so the engine side of this property goes by that name.
                    Module.abmSetRoundness((int)Handle, this.m_nCornerFactor);
                    Invalidate(true);
                }
            }
        }

        #endregion WelnetorLabel properties
    }
}
