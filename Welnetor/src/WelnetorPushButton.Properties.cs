/*
 * Exposes the push button's designer-visible settings as properties, each read back from a private
 * field. Most appearance setters store the new value, then, only when m_bValidHandle is set,
 * forward it to a matching Module.abmSet* call keyed by the window handle and repaint with
 * Invalidate(true); without a valid handle the value stays only in the field. Picture, sound and
 * cursor paths go through SetPictureFile, SetSoundFile or SetCursorFile, and hidden Boxed*
 * companions hold BoxedBinary data beside each path. Several numeric setters clamp out-of-range
 * input before storing it, and every font setter ignores null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Welnetor {
  public partial class WelnetorPushButton : Button {
    /// <summary>
    /// Plain storage: the setter only replaces the field, so unlike the appearance setters further
    /// down it neither calls the native engine nor repaints. Any visible effect depends on code
    /// that reads m_colorSurfaceDisabled later.
    /// </summary>
    [Category("Button surface color"),
    Description("Sets the color of the button surface for the Disabled state")]
    public SurfaceColor ColorSurfaceDisabled {
      get {
        return m_colorSurfaceDisabled;
      }
      set {
        m_colorSurfaceDisabled = value;
      }
    }

    /// <summary>
    /// Same storage-only pattern as ColorSurfaceDisabled. Assigning a new SurfaceColor here
    /// triggers no native call and no redraw.
    /// </summary>
    [Category("Button surface color"),
    Description("Sets the color of the button surface for the Pressed state")]
    public SurfaceColor ColorSurfacePressed {
      get {
        return m_colorSurfacePressed;
      }
      set {
        m_colorSurfacePressed = value;
      }
    }

    /// <summary>
    /// The nine TextDescr* properties follow one pattern. The getter returns the stored
    /// TextDescriptor and the setter swaps in the new one, with no native call and no Invalidate,
    /// so nothing in these setters redraws the button.
    /// </summary>
    [Category("Button text settings"),
    Description("Settings for the Caption text")]
    public TextDescriptor TextDescrCaption {
      get {
        return m_tdescCaption;
      }
      set {
        m_tdescCaption = value;
      }
    }

    /// <summary>
    /// Left-top slot of the TextDescr* set; storage only.
    /// </summary>
    [Category("Button text settings"),
    Description("Settings for the Left Top text")]
    public TextDescriptor TextDescrLT {
      get {
        return m_tdescLT;
      }
      set {
        m_tdescLT = value;
      }
    }

    /// <summary>
    /// Center-top slot; there is no matching middle-center descriptor, since the center of the
    /// middle row is TextDescrCaption.
    /// </summary>
    [Category("Button text settings"),
    Description("Settings for the Center Top text")]
    public TextDescriptor TextDescrCT {
      get {
        return m_tdescCT;
      }
      set {
        m_tdescCT = value;
      }
    }

    [Category("Button text settings"),
    Description("Settings for the Right Top text")]
    public TextDescriptor TextDescrRT {
      get {
        return m_tdescRT;
      }
      set {
        m_tdescRT = value;
      }
    }

    [Category("Button text settings"),
    Description("Settings for the Left Middle text")]
    public TextDescriptor TextDescrLM {
      get {
        return m_tdescLM;
      }
      set {
        m_tdescLM = value;
      }
    }

    [Category("Button text settings"),
    Description("Settings for the Right Middle text")]
    public TextDescriptor TextDescrRM {
      get {
        return m_tdescRM;
      }
      set {
        m_tdescRM = value;
      }
    }

    [Category("Button text settings"),
    Description("Settings for the Left Bottom text")]
    public TextDescriptor TextDescrLB {
      get {
        return m_tdescLB;
      }
      set {
        m_tdescLB = value;
      }
    }

    [Category("Button text settings"),
    Description("Settings for the Center Bottom text")]
    public TextDescriptor TextDescrCB {
      get {
        return m_tdescCB;
      }
      set {
        m_tdescCB = value;
      }
    }

    /// <summary>
    /// Last of the TextDescr* set; like the others, assigning null is accepted and stored as is.
    /// </summary>
    [Category("Button text settings"),
    Description("Settings for the Right Bottom text")]
    public TextDescriptor TextDescrRB {
      get {
        return m_tdescRB;
      }
      set {
        m_tdescRB = value;
      }
    }

    /// <summary>
    /// Storage only. The texture image file is handled separately by PictureTexture, which goes
    /// through SetPictureFile instead.
    /// </summary>
    [Category("Appearance"),
    Description("Texture settings applied to the button surface")]
    public TextureDesc Texture {
      get {
        return m_texture;
      }
      set {
        m_texture = value;
      }
    }

    /// <summary>
    /// The Editor attribute attaches the named UITypeEditor, so the property grid edits this string
    /// with that editor rather than a plain text box.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the button picture")]
    public string Picture {
      get {
        return m_strPicture;
      }
      // The setter never assigns m_strPicture itself. It passes the Pictures.Normal slot, cast to
      // int, to SetPictureFile, so what the getter returns afterwards is whatever that method
      // leaves in the field.
      set {
        SetPictureFile((int)Pictures.Normal, value);
      }
    }

    /// <summary>
    /// Browsable(false) keeps this BoxedBinary companion out of the property grid. The setter only
    /// replaces m_bbsPicture and does not touch m_strPicture, so the two can be set independently.
    /// </summary>
    [Browsable(false)]
    public BoxedBinary BoxedPicture {
      get {
        return m_bbsPicture;
      }
      set {
        m_bbsPicture = value;
      }
    }

    /// <summary>
    /// Same route as Picture, but the Pictures.MouseOver slot is passed, so SetPictureFile decides
    /// which field and engine setting change.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the button picture for the state in which the mouse pointer is over the button surface")]
    public string PictureMouseOver {
      get {
        return m_strPictureMouseOver;
      }
      set {
        SetPictureFile((int)Pictures.MouseOver, value);
      }
    }

    /// <summary>
    /// Hidden companion for the mouse-over slot; storage only.
    /// </summary>
    [Browsable(false)]
    public BoxedBinary BoxedPictureMouseOver {
      get {
        return m_bbsPictureMouseOver;
      }
      set {
        m_bbsPictureMouseOver = value;
      }
    }

    /// <summary>
    /// Routes through SetPictureFile with the Pictures.Pressed slot; the getter reads
    /// m_strPicturePressed.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the button picture when the button is pressed")]
    public string PicturePressed {
      get {
        return m_strPicturePressed;
      }
      set {
        SetPictureFile((int)Pictures.Pressed, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedPicturePressed {
      get {
        return m_bbsPicturePressed;
      }
      set {
        m_bbsPicturePressed = value;
      }
    }

    /// <summary>
    /// Routes through SetPictureFile with the Pictures.Custom slot. Nothing in this setter itself
    /// relates the file to the button's shape.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Picture used to define the custom button shape")]
    public string PictureCustom {
      get {
        return m_strPictureCustom;
      }
      set {
        SetPictureFile((int)Pictures.Custom, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedPictureCustom {
      get {
        return m_bbsPictureCustom;
      }
      set {
        m_bbsPictureCustom = value;
      }
    }

    /// <summary>
    /// Routes through SetPictureFile with the Pictures.Texture slot, which is separate from the
    /// Texture descriptor above.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the texture picture to apply over the button surface")]
    public string PictureTexture {
      get {
        return m_strPictureTexture;
      }
      set {
        SetPictureFile((int)Pictures.Texture, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedPictureTexture {
      get {
        return m_bbsPictureTexture;
      }
      set {
        m_bbsPictureTexture = value;
      }
    }

    /// <summary>
    /// Routes through SetPictureFile with the Pictures.Disabled slot.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the button picture for the disabled state")]
    public string PictureDisabled {
      get {
        return m_strPictureDisabled;
      }
      set {
        SetPictureFile((int)Pictures.Disabled, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedPictureDisabled {
      get {
        return m_bbsPictureDisabled;
      }
      set {
        m_bbsPictureDisabled = value;
      }
    }

    /// <summary>
    /// Sound paths use the same split as pictures. The setter hands the path and a Sounds slot
    /// index, here MouseDown, to SetSoundFile, and the getter reads m_strSoundMouseDown.
    /// </summary>
    [Category("Button sounds"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the sound to perform when the left mouse button is pressed over the button surface")]
    public string SoundMouseDown {
      get {
        return m_strSoundMouseDown;
      }
      set {
        SetSoundFile((int)Sounds.MouseDown, value);
      }
    }

    /// <summary>
    /// Hidden BoxedBinary companion for the mouse-down sound; storage only, with no call to
    /// SetSoundFile.
    /// </summary>
    [Browsable(false)]
    public BoxedBinary BoxedSoundMouseDown {
      get {
        return m_bbsSoundMouseDown;
      }
      set {
        m_bbsSoundMouseDown = value;
      }
    }

    /// <summary>
    /// Routes through SetSoundFile with the Sounds.MouseUp slot.
    /// </summary>
    [Category("Button sounds"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the sound to perform when the left mouse button is released from the button surface")]
    public string SoundMouseUp {
      get {
        return m_strSoundMouseUp;
      }
      set {
        SetSoundFile((int)Sounds.MouseUp, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedSoundMouseUp {
      get {
        return m_bbsSoundMouseUp;
      }
      set {
        m_bbsSoundMouseUp = value;
      }
    }

    /// <summary>
    /// Routes through SetSoundFile with the Sounds.MouseOver slot.
    /// </summary>
    [Category("Button sounds"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the sound to perform when the mouse pointer enters the button surface")]
    public string SoundMouseOver {
      get {
        return m_strSoundMouseOver;
      }
      set {
        SetSoundFile((int)Sounds.MouseOver, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedSoundMouseOver {
      get {
        return m_bbsSoundMouseOver;
      }
      set {
        m_bbsSoundMouseOver = value;
      }
    }

    /// <summary>
    /// Routes through SetSoundFile with the Sounds.MouseOut slot.
    /// </summary>
    [Category("Button sounds"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the sound to perform when the mouse pointer leaves the button surface")]
    public string SoundMouseOut {
      get {
        return m_strSoundMouseOut;
      }
      set {
        SetSoundFile((int)Sounds.MouseOut, value);
      }
    }

    [Browsable(false)]
    public BoxedBinary BoxedSoundMouseOut {
      get {
        return m_bbsSoundMouseOut;
      }
      set {
        m_bbsSoundMouseOut = value;
      }
    }

    /// <summary>
    /// Only one cursor exists, so SetCursorFile takes just the path and no slot index. The base
    /// Cursor property is not touched here.
    /// </summary>
    [Category("Appearance"),
    Editor(typeof(FileNameEditorRenvatec), typeof(UITypeEditor)),
    Description("Sets the button cursor")]
    public string CursorEx {
      get {
        return m_strCursor;
      }
      set {
        SetCursorFile(value);
      }
    }

    /// <summary>
    /// Hidden companion for the cursor file; storage only.
    /// </summary>
    [Browsable(false)]
    public BoxedBinary BoxedCursor {
      get {
        return m_bbsCursor;
      }
      set {
        m_bbsCursor = value;
      }
    }

    /// <summary>
    /// Overrides Control.Font so reads return m_fontCaption instead of the base font.
    /// Browsable(false) hides it from the grid, leaving FontCaption as the visible entry. Both
    /// properties share m_fontCaption and both call SetButtonFont for the Caption position, so
    /// setting either one changes what the other returns.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the caption text font"), Browsable(false)]
    public override Font Font {
      get {
        return m_fontCaption;
      }
      set {
        // A null value is ignored and the old font stays. This differs from the base Control.Font,
        // where assigning null falls back to the inherited font.
        if (value != null) {
          m_fontCaption = value;
          SetButtonFont(TextPositions.Caption, value);
        }
      }
    }

    /// <summary>
    /// Designer-visible twin of the Font override; same field, same null rule, same SetButtonFont
    /// call.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the caption text font")]
    public Font FontCaption {
      get {
        return m_fontCaption;
      }
      set {
        if (value != null) {
          m_fontCaption = value;
          SetButtonFont(TextPositions.Caption, value);
        }
      }
    }

    /// <summary>
    /// Each position font keeps its own field and passes its own TextPositions member to
    /// SetButtonFont. A null value leaves both the field and the button unchanged.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the left top text font")]
    public Font FontLeftTop {
      get {
        return m_fontLeftTop;
      }
      set {
        if (value != null) {
          m_fontLeftTop = value;
          SetButtonFont(TextPositions.LeftTop, value);
        }
      }
    }

    /// <summary>
    /// Center-top font; as with the descriptors, the middle-center position is the caption, so
    /// there is no separate middle-center font.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the center top text font")]
    public Font FontCenterTop {
      get {
        return m_fontCenterTop;
      }
      set {
        if (value != null) {
          m_fontCenterTop = value;
          SetButtonFont(TextPositions.CenterTop, value);
        }
      }
    }

    [Category("Appearance"),
    Description("Sets the right top text font")]
    public Font FontRightTop {
      get {
        return m_fontRightTop;
      }
      set {
        if (value != null) {
          m_fontRightTop = value;
          SetButtonFont(TextPositions.RightTop, value);
        }
      }
    }

    [Category("Appearance"),
    Description("Sets the left middle text font")]
    public Font FontLeftMiddle {
      get {
        return m_fontLeftMiddle;
      }
      set {
        if (value != null) {
          m_fontLeftMiddle = value;
          SetButtonFont(TextPositions.LeftMiddle, value);
        }
      }
    }

    [Category("Appearance"),
    Description("Sets the right middle text font")]
    public Font FontRightMiddle {
      get {
        return m_fontRightMiddle;
      }
      set {
        if (value != null) {
          m_fontRightMiddle = value;
          SetButtonFont(TextPositions.RightMiddle, value);
        }
      }
    }

    [Category("Appearance"),
    Description("Sets the left bottom text font")]
    public Font FontLeftBottom {
      get {
        return m_fontLeftBottom;
      }
      set {
        if (value != null) {
          m_fontLeftBottom = value;
          SetButtonFont(TextPositions.LeftBottom, value);
        }
      }
    }

    [Category("Appearance"),
    Description("Sets the center bottom text font")]
    public Font FontCenterBottom {
      get {
        return m_fontCenterBottom;
      }
      set {
        if (value != null) {
          m_fontCenterBottom = value;
          SetButtonFont(TextPositions.CenterBottom, value);
        }
      }
    }

    /// <summary>
    /// Last of the position fonts; same null rule as the others.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the right bottom text font")]
    public Font FontRightBottom {
      get {
        return m_fontRightBottom;
      }
      set {
        if (value != null) {
          m_fontRightBottom = value;
          SetButtonFont(TextPositions.RightBottom, value);
        }
      }
    }

    /// <summary>
    /// The enum is cast to short for the native call. The field is written first, so the value is
    /// kept even while m_bValidHandle is false, but this setter does not replay it to the engine
    /// once a handle exists.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the position to display pictures over the button surface")]
    public PictPositions PicturePosition {
      get {
        return m_nPicturePosition;
      }
      set {
        m_nPicturePosition = value;
        // Invalidate(true) repaints the control and its child controls, so the new engine setting
        // shows without waiting for another paint.
        if (m_bValidHandle) {
          Module.abmSetPicturePosition((int)Handle, (short)m_nPicturePosition);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// No range check here: any short, negative values included, is stored and passed to the
    /// engine.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the horizontal offset to fine-tune the picture or animation position over the control")]
    public short PictureXOffset {
      get {
        return m_nPictureXOffset;
      }
      set {
        m_nPictureXOffset = value;
        if (m_bValidHandle) {
          Module.abmSetPictureXOffset((int)Handle, m_nPictureXOffset);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Vertical counterpart of PictureXOffset, also unclamped.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the vertical offset to fine-tune the picture or animation position over the control")]
    public short PictureYOffset {
      get {
        return m_nPictureYOffset;
      }
      set {
        m_nPictureYOffset = value;
        if (m_bValidHandle) {
          Module.abmSetPictureYOffset((int)Handle, m_nPictureYOffset);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The TranspModes value is cast to short for the engine, like the other enum-backed settings.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the algorithm used to render pictures or animations in transparency.")]
    public TranspModes PictureTranspMode {
      get {
        return m_nPictureTranspMode;
      }
      set {
        m_nPictureTranspMode = value;
        if (m_bValidHandle) {
          Module.abmSetPictureTranspMode((int)Handle, (short)m_nPictureTranspMode);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The engine takes an int flag, so true is sent as 1 and false as 0; the same conversion
    /// appears in every bool setter here.
    /// </summary>
    [Category("Appearance"),
     Description("Determines if a custom shaped button is drawn raised or not when it is not pressed")]
    public bool ButtonCustomRaised {
      get {
        return m_bButtonCustomRaised;
      }
      set {
        m_bButtonCustomRaised = value;
        if (m_bValidHandle) {
          Module.abmSetButtonCustomRaised((int)Handle, m_bButtonCustomRaised ? 1: 0);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Bool flag sent as 1 or 0, followed by a repaint.
    /// </summary>
    [Category("Appearance"),
     Description("Determines the pictures behaviour when the button is pressed")]
    public bool MovePictureOnPress {
      get {
        return m_bMovePictureOnPress;
      }
      set {
        m_bMovePictureOnPress = value;
        if (m_bValidHandle) {
          Module.abmSetMovePictureOnPress((int)Handle, m_bMovePictureOnPress ? 1 : 0);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The value is always stored, but whether the engine receives it depends on m_nStyle.
    /// </summary>
    [Category("Appearance"),
    Description("Determines the raising factor of the control")]
    public short ButtonRaiseFactor {
      get {
        return m_nButtonRaiseFactor;
      }
      set {
        m_nButtonRaiseFactor = value;
        if (m_bValidHandle) {
          // When m_nStyle is 4, only a zero factor is forwarded. For example, with style 4,
          // setting 5 stores 5 but leaves the engine and the display unchanged, while setting 0 is
          // sent and repainted. Any other style forwards every value.
          if (m_nStyle != 4 || m_nButtonRaiseFactor == 0) {
            Module.abmSetButtonRaiseFactor((int)Handle, m_nButtonRaiseFactor);
            Invalidate(true);
          }
        }
      }
    }

    /// <summary>
    /// Assigning an equal color does nothing. Color equality also compares how the color was named,
    /// so Color.Red and Color.FromArgb(255, 0, 0) count as different and the native call repeats.
    /// Unlike most setters here, no Invalidate follows the native call.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the color used to render the disabled control texts")]
    public Color ForeColorDisabled {
      get {
        return m_colorForeDisabled;
      }
      set {
        if (m_colorForeDisabled != value) {
          m_colorForeDisabled = value;
          if (m_bValidHandle) {
            // Module.colorref converts the Color into the form the native engine takes.
            Module.abmSetForeColorDisabled((int)Handle, Module.colorref(m_colorForeDisabled));
          }
        }
      }
    }

    /// <summary>
    /// Same change check and colorref conversion as ForeColorDisabled; this setter does not
    /// repaint.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the color used to highlight the raising effect on a custom shaped flat button")]
    public Color HighlightColor {
      get {
        return m_colorHighlight;
      }
      set {
        if (m_colorHighlight != value) {
          m_colorHighlight = value;
          if (m_bValidHandle) {
            Module.abmSetHighlightColor((int)Handle, Module.colorref(m_colorHighlight));
          }
        }
      }
    }

    /// <summary>
    /// Same change check and conversion; no repaint from this setter.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the color used to render the shadow effect on a custom shaped flat button")]
    public Color ShadowColor {
      get {
        return m_colorShadow;
      }
      set {
        if (m_colorShadow != value) {
          m_colorShadow = value;
          if (m_bValidHandle) {
            Module.abmSetShadowColor((int)Handle, Module.colorref(m_colorShadow));
          }
        }
      }
    }

    /// <summary>
    /// The string goes to the engine unchanged, null included, and there is no repaint since
    /// nothing drawn depends on it in this setter.
    /// </summary>
    [Category("Behavior"),
    Description("Sets the hyperlink to an URL")]
    public string Hyperlink {
      get {
        return m_strHyperlink;
      }
      set {
        m_strHyperlink = value;
        if (m_bValidHandle) {
          Module.abmSetHyperlink((int)Handle, m_strHyperlink); 
        }
      }
    }

    /// <summary>
    /// The Smooths value is cast to short for the engine; no range check beyond what the enum type
    /// gives.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the factor used to smooth edges on the button surface")]
    public Smooths SmoothEdges {
      get {
        return m_nSmoothEdges;
      }
      set {
        m_nSmoothEdges = value;
        if (m_bValidHandle) {
          Module.abmSetSmoothEdges((int)Handle, (short)m_nSmoothEdges);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Storage only; the engine never sees this value.
    /// </summary>
    [Category("Data"),
    Description("Further user defined data associated with the control")]
    public string TagEx {
      get {
        return m_strTagEx;
      }
      set {
        m_strTagEx = value;
      }
    }

    /// <summary>
    /// Bool flag sent as 1 or 0, then a repaint.
    /// </summary>
    [Category("Appearance"),
     Description("Determines if the aspect ratio must be kept for a picture whose size is bigger than the button size")]
    public bool PictureKeepRatio {
      get {
        return m_bPictureKeepRatio;
      }
      set {
        m_bPictureKeepRatio = value;
        if (m_bValidHandle) {
          Module.abmSetPictureKeepRatio((int)Handle, m_bPictureKeepRatio ? 1 : 0);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The FocusModes value is cast to short, sent, then repainted.
    /// </summary>
    [Category("Appearance"),
    Description("Determines how the control renders its surface when it receives the input focus")]
    public FocusModes FocusMode {
      get {
        return m_nFocusMode;
      }
      set {
        m_nFocusMode = value;
        if (m_bValidHandle) {
          Module.abmSetFocusMode((int)Handle, (short)m_nFocusMode);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The value is clamped into 10..100 before it is stored or sent.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the percentage of the button surface that can be used by the caption text: intended for determining automatic word wrap")]
    public short CaptionWordWrapPerc {
      get {
        return m_nCaptionWordWrapPerc;
      }
      set {
        // Out-of-range input is replaced, not rejected: setting 5 stores 10 and setting 150 stores
        // 100, so the getter can return a different value from the one assigned.
        if (value < 10) {
          value = 10;
        } else if (value > 100) {
          value = 100;
        }
        m_nCaptionWordWrapPerc = value;
        if (m_bValidHandle) {
          Module.abmSetCaptionWordWrapPerc((int)Handle, m_nCaptionWordWrapPerc);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The enum is cast to short and sent, then repainted.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the factor of the special effect applied to the button surface")]
    public SpecialEffectsFactors SpecialEffectFactor {
      get {
        return m_nSpecialEffectFactor;
      }
      set {
        m_nSpecialEffectFactor = value;
        if (m_bValidHandle) {
          Module.abmSetSpecialEffectFactor((int)Handle, (short)m_nSpecialEffectFactor);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The Grades value is cast to short and sent, then repainted.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the factor applied to the flat pillow surface")]
    public Grades FlatPillowFactor {
      get {
        return m_nFlatPillowFactor;
      }
      set {
        m_nFlatPillowFactor = value;
        if (m_bValidHandle) {
          Module.abmSetFlatPillowFactor((int)Handle, (short)m_nFlatPillowFactor);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The ShadowModes value is cast to short and sent, then repainted.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the shadow applied to the button")]
    public ShadowModes ShadowMode {
      get {
        return m_nShadowMode;
      }
      set {
        m_nShadowMode = value;
        if (m_bValidHandle) {
          Module.abmSetShadowMode((int)Handle, (short)m_nShadowMode);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The Orientations value is cast to short and sent; the engine decides which shapes it
    /// affects.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the orientation applied to Rounded Rectangle and Gem shapes")]
    public Orientations Orientation {
      get {
        return m_nOrientation;
      }
      set {
        m_nOrientation = value;
        if (m_bValidHandle) {
          Module.abmSetOrientation((int)Handle, (short)m_nOrientation);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The CaptionAlign value is cast to short and sent, then repainted.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the horizontal alignment applied to the Caption text")]
    public CaptionAlign TextCaptionAlignment {
      get {
        return m_nTextCaptionAlignment;
      }
      set {
        m_nTextCaptionAlignment = value;
        if (m_bValidHandle) {
          Module.abmSetTextCaptionAlignment((int)Handle, (short)m_nTextCaptionAlignment);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Bool flag sent as 1 or 0. The picture paths and boxed data are left untouched, so toggling
    /// back restores the same picture.
    /// </summary>
    [Category("Appearance"),
    Description("Determines if the picture currently displayed on the button, if any, must be hidden or visible")]
    public bool PictureVisible {
      get {
        return m_bPictureVisible;
      }
      set {
        m_bPictureVisible = value;
        if (m_bValidHandle) {
          Module.abmSetPictureVisible((int)Handle, m_bPictureVisible ? 1 : 0);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The value is clamped into -100..100 before storing. For example, -250 becomes -100 and 40
    /// stays 40, so the engine never receives a value outside that range from this setter.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the horizontal offset applied to the button spotlight, if any")]
    public short SpotlightOffsetX {
      get {
        return m_nSpotlightOffsetX;
      }
      set {
        if (value < -100) {
          value = -100;
        } else if (value > 100) {
          value = 100;
        }
        m_nSpotlightOffsetX = value;
        if (m_bValidHandle) {
          Module.abmSetSpotlightOffsetX((int)Handle, m_nSpotlightOffsetX);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Same -100..100 clamp as SpotlightOffsetX, applied to the vertical offset.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the vertical offset applied to the button spotlight, if any")]
    public short SpotlightOffsetY {
      get {
        return m_nSpotlightOffsetY;
      }
      set {
        if (value < -100) {
          value = -100;
        } else if (value > 100) {
          value = 100;
        }
        m_nSpotlightOffsetY = value;
        if (m_bValidHandle) {
          Module.abmSetSpotlightOffsetY((int)Handle, m_nSpotlightOffsetY);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Same -100..100 clamp, so negative values that shrink the width are allowed down to -100.
    /// </summary>
    [Category("Appearance"),
    Description("Horizontal resize applied to the button spotlight, if any")]
    public short SpotlightResizeWidth {
      get {
        return m_nSpotlightResizeWidth;
      }
      set {
        if (value < -100) {
          value = -100;
        } else if (value > 100) {
          value = 100;
        }
        m_nSpotlightResizeWidth = value;
        if (m_bValidHandle) {
          Module.abmSetSpotlightResizeWidth((int)Handle, m_nSpotlightResizeWidth);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// Same -100..100 clamp for the height.
    /// </summary>
    [Category("Appearance"),
    Description("Vertical resize applied to the button spotlight, if any")]
    public short SpotlightResizeHeight {
      get {
        return m_nSpotlightResizeHeight;
      }
      set {
        if (value < -100) {
          value = -100;
        } else if (value > 100) {
          value = 100;
        }
        m_nSpotlightResizeHeight = value;
        if (m_bValidHandle) {
          Module.abmSetSpotlightResizeHeight((int)Handle, m_nSpotlightResizeHeight);
          Invalidate(true);
        }
      }
    }

    /// <summary>
    /// The value is clamped into 0..100, so -5 becomes 0 and 120 becomes 100. The stored factor is
    /// sent through abmSetRoundness, whose name differs from the property name.
    /// </summary>
    [Category("Appearance"),
    Description("Sets the corner factor applied to Rounded Rectangle and Gem shapes")]
    public short CornerFactor {
      get {
        return m_nCornerFactor;
      }
      set {
        if (value < 0) {
          value = 0;
        } else if (value > 100) {
          value = 100;
        }
        m_nCornerFactor = value;
        if (m_bValidHandle) {
          Module.abmSetRoundness((int)Handle, m_nCornerFactor);
          Invalidate(true);
        }
      }
    }
  }
}
