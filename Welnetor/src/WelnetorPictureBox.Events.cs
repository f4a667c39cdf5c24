/*
 * Wraps a native rendering engine in a WinForms Label. Each engine call is keyed by the window
 * handle. OnHandleCreated links that handle and pushes every setting, either from one boxed
 * settings string or field by field; the other overrides forward paint, mouse, focus, enable,
 * move, size and color changes. m_bValidHandle is true only between linking and OnHandleDestroyed,
 * so setters such as SetPictureFile store their value in a field first and let OnHandleCreated
 * resend it later. m_nStatus collects the focus and disabled bits that every render receives, and
 * WndProc turns timer, destroy and sound-done messages into animation steps, timer cleanup and the
 * SoundDone event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Welnetor.ControlEditor;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using WelneTorWrapper;

namespace Welnetor
{
	public partial class WelnetorPictureBox : System.Windows.Forms.Label
	{
        #region "Hidden methods and properties"

        /// <summary>
        /// Designer serialization hook for the BoxedSettings property. It always answers true. When
        /// the handle is linked, it first reads the engine's current settings into
        /// m_bbsSettings.m_strBoxed as Base64, so the designer writes a fresh snapshot.
        /// OnHandleCreated later hands that same string to ReloadSettings.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSettings()
        {
            // An unlinked control has no engine state to read, so the boxed string from the last
            // snapshot or load is kept unchanged.
            if (!m_bValidHandle)
                return true;

            WelneTorWrapper.BOXEDFILE_DESC Desc = new WelneTorWrapper.BOXEDFILE_DESC();
            // Desc receives a byte count and an engine-owned buffer. The buffer is only read
            // between this call and abmFreeControlSettings below, so the copy has to finish before
            // the free.
            Module.abmPrepareControlSettings((int)Handle, Desc);

            byte[] bin = new byte[Desc.nFileSize];
            bin.Initialize();

            // Copies nFileSize bytes one at a time, reading the byte at pBuffer offset by i. With
            // nFileSize 0 the loop does not run, and the boxed string becomes empty.
            for (int i = 0; i < Desc.nFileSize; i++)
                unsafe
                {
                    bin[i] = *(byte*)(Desc.pBuffer + i);
                }

            // Base64 lets the binary settings live in a string property. For example, 3 bytes
            // become 4 characters and 5 bytes become 8 characters with padding.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(bin, 0, bin.Length);

            // Releases the buffer filled by abmPrepareControlSettings; each prepare must be
            // matched by one free on the same handle.
            Module.abmFreeControlSettings((int)Handle);
            // True on both paths, so the property is always serialized, even when the snapshot
            // could not be refreshed.
            return true;
        }

        #endregion
        #region "Helpers Methods"
        /// <summary>
        /// Sends one text slot's font to the engine as a LOGFONT. The slot is identified by pos
        /// cast to short. It does nothing when the handle is not linked or the font is null. The
        /// font field itself stays set either way, and OnHandleCreated's fallback calls this again
        /// once the handle exists.
        /// </summary>
        protected void SetButtonFont(TextPositions pos, Font font)
        {
            if (m_bValidHandle && font != null)
            {
                // get the logical font descriptor
                WelneTorWrapper.LOGFONT lgfont = new WelneTorWrapper.LOGFONT();
                font.ToLogFont(lgfont);
                // The face name is set from Font.Name after ToLogFont, so the engine receives the
                // Font's own family name.
                lgfont.lfFaceName = font.Name;
                Module.abmSetFontText((int)Handle, (short)pos, lgfont);
                // Repaints so the next OnPaint renders the text with the new font.
                Invalidate();
            }
        }
        #endregion

        #region "Message Handlers"

        /// <summary>
        /// The engine draws the whole control into the device context using the current m_nStatus
        /// bits. The window's clipping region is then replaced with the shape the engine reports.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            Graphics graph = e.Graphics;

            // Between GetHdc and ReleaseHdc the Graphics is locked to native drawing, so nothing
            // else may draw through graph until the handle is released.
            IntPtr hdc = graph.GetHdc();
            Module.abmButtonRender((int)Handle, (int)hdc, m_nStatus);
            graph.ReleaseHdc(hdc);
            // The engine returns a native region handle as an int. Zero means no region, and then
            // Region is left as it was and PaintDone is not raised.
            int hr = Module.abmGetRgn((int)Handle);
            if (hr != 0)
            {
                // FromHrgn builds a managed region from the native one. The clone gives the
                // control its own Region object. After that, the native region is deleted through
                // the engine and the temporary is disposed, so neither handle outlives this paint.
                System.Drawing.Region rgn = System.Drawing.Region.FromHrgn((IntPtr)hr);
                Region = rgn.Clone();
                Module.abmDeleteRgn(hr);
                rgn.Dispose();
                raise_PaintDone(e);
            }
        }

        /// <summary>
        /// A left press is reported to the cell hit-testing with flag 1. Other buttons are not
        /// passed to the engine, but all buttons still reach the base handler.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if ((int)e.Button == (int)MouseButtons.Left)
                Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 1);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if ((int)e.Button == (int)MouseButtons.Left)
            {
                checked
                {
                    // A left release asks again with flag 0 and gets back the id of the cell under
                    // the point. For example, a release over a cell with id 3 raises CellClick(3),
                    // while -1 (no cell) raises nothing.
                    short id = Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 0);
                    if (id != (short)-1)
                        raise_CellClick(id);
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            // OR sets only the focus bit (2). For example, a disabled status of 8 becomes 10.
            // Invalidate(true) also repaints child controls.
            m_nStatus = ((m_nStatus | (int)StatusFlags.FOCUS));
            Invalidate(true);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            // ANDing with the complement clears only the focus bit. For example, 10 becomes 8, and
            // the disabled bit survives.
            m_nStatus = ((m_nStatus & ~((int)StatusFlags.FOCUS)));
            Invalidate(true);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            // The disabled bit (8) is updated before base.OnEnabledChanged, so EnabledChanged
            // handlers and the repaint already see the new status.
            if (Enabled)
                m_nStatus = ((m_nStatus & ~((int)StatusFlags.DISABLED)));
            else
                m_nStatus = ((m_nStatus | (int)StatusFlags.DISABLED));

            Invalidate(true);
            base.OnEnabledChanged(e);
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            // Unlinks from the engine before clearing m_bValidHandle. From then on, setters only
            // store fields. A re-created handle is linked again in OnHandleCreated.
            Module.abmButtonUnlink((int)Handle);
            m_bValidHandle = false;
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// The parent's color is followed only when no explicit container color is set
        /// (m_colorContainer Empty). An opaque parent color is sent to the engine as the container
        /// color, and a Transparent one is not sent. The normal surface color is told the parent's
        /// color in every case.
        /// </summary>
        protected override void OnParentBackColorChanged(System.EventArgs e)
        {
            Color c = Parent.BackColor;
            if (m_colorContainer == Color.Empty)
            {
                c = Parent.BackColor;
                if (c == Color.Transparent)
                {
                    Control pa = Parent;
                    if (pa.Parent != null)
                        c = pa.Parent.BackColor;
                }
                else
                    Module.abmSetBackColorContainer((int)Handle, Module.colorref(c));
                SetBackgroundPicture();
            }

            // Re-reads the direct parent's color, so the surface object gets that value even when
            // it is Transparent.
            c = Parent.BackColor;
            m_colorSurfaceNormal.OnChangedContainerColor(c);
            Invalidate(true);

            base.OnParentBackColorChanged(e);
        }

        protected override void OnBackColorChanged(System.EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Mirrors the Label's BackColor into the normal surface color object. That object is
            // what OnHandleCreated applies to the engine as the Back surface.
            m_colorSurfaceNormal.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(System.EventArgs e)
        {
            base.OnForeColorChanged(e);
            // The caption's normal color follows ForeColor, and the caption text follows Text.
            // Both go through m_tdescCaption, which is applied to the engine in OnHandleCreated.
            m_tdescCaption.ColorNormal = ForeColor;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            m_tdescCaption.Text = Text;
        }

        protected override void OnMove(System.EventArgs e)
        {
            base.OnMove(e);
            // Only a linked control refreshes its background picture when it moves. Before
            // linking, OnHandleCreated does the same work itself.
            if (m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_bValidHandle)
            {
                // The engine learns the new size before the background picture is rebuilt and the
                // control repaints, so both use the new dimensions.
                Module.abmSetSize((int)Handle, Width, Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnParentBackgroundImageChanged(System.EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
            if (m_bValidHandle)
            {
                // A change of the parent's background image refreshes this control's background
                // picture while the handle is linked.
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            // WM_TIMER. WParam carries the timer id, and only ids 10 to 12 (the TimerIDs values
            // given to abmSetTimer) reach a handler. Timer messages still go on to base.WndProc,
            // because the else below belongs only to the sound-done test.
            const short WM_TIMER = 275;

            if ((msg.Msg == WM_TIMER))
                switch (((int)msg.WParam))
                {
                    case (int)TimerIDs.TIMER_NORMAL:
                        OnTimerNormal();
                        break;
                    case (int)TimerIDs.TIMER_MOUSEOVER:
                        OnTimerMouseOver();
                        break;
                    case (int)TimerIDs.TIMER_PRESSED:
                        OnTimerPressed();
                        break;
                }

            // WM_DESTROY. All three animation timers on this handle are killed before the window
            // goes away. The message itself still reaches base.WndProc.
            const short WM_DESTROY = 2;
            if (msg.Msg == WM_DESTROY)
            {
                int idHandle = (int)Handle;
                Module.abmKillTimer(idHandle, (int)TimerIDs.TIMER_NORMAL);
                Module.abmKillTimer(idHandle, (int)TimerIDs.TIMER_MOUSEOVER);
                Module.abmKillTimer(idHandle, (int)TimerIDs.TIMER_PRESSED);
            }

            // m_valSoundDoneMessage is the engine's message value fetched in InitCommonProperties.
            // WParam carries the sound id, which is raised as a Sounds value. After the handlers
            // run, the engine's sound thread for this handle is closed. This message is not passed
            // to base.WndProc.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                int idSound = msg.WParam.ToInt32();
                raise_SoundDone((Sounds)idSound);
                Module.abmCloseSoundThread(Handle.ToInt32());
            }
            else
                base.WndProc(ref msg);
        }

        #endregion

        #region "Ctor/Dtor and Init methods"
        /// <summary>
        /// Runs before any handle exists, so the values set here are only stored. OnHandleCreated
        /// pushes them to the engine. InitCommonProperties runs first, and the assignments after it
        /// set the values specific to this control.
        /// </summary>
        public WelnetorPictureBox()
            : base()
        {
            InitCommonProperties();

            #region "Members Initialization"

            m_nStyle = (short)StyleControl.NORMAL_BUTTON;
            m_bClickable = false;
            m_nSurface = Welnetor.Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            // The cells manager is created and given this control before any handle exists.
            // OnMouseDown and OnMouseUp later hit-test its cells through the engine.
            m_CellsManager = new CellsManagerDesc();
            m_CellsManager.Init(this);
            m_bPuoUsare = true;
            #endregion
        }

        // InitCommonProperties: the defaults of CommonElements.Init() on the fields that the
        // initialisers and the constructor leave unset.
        protected void InitCommonProperties()
        {
            m_nStatus = 0;
            m_bAnimInvertPlay = false;
            // -1 is kept until AnimSetFramesRate stores a rate. AnimResume and AnimSetFramesRate
            // hand this field to abmSetTimer as the interval.
            m_nAnimFramesRate = -1;
            m_align = ContentAlignment.MiddleCenter;

            m_nShape = Shapes.Rectangle;
            m_nSlant = Grades.Low;

            m_nPicturePosition = PictPositions.CenterMiddle;
            m_nPictureXOffset = 0;
            m_nPictureYOffset = 0;
            m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
            m_bButtonCustomRaised = true;
            m_bMovePictureOnPress = true;

            // Empty highlight and shadow colors are skipped by OnHandleCreated's fallback. In that
            // case, the engine keeps its own choice for them.
            m_colorHighlight = Color.Empty;
            m_colorShadow = Color.Empty;
            m_colorForeDisabled = Color.DarkGray;

            m_strHyperlink = "";
            m_nSmoothEdges = Smooths.None;
            m_strTagEx = "";
            m_bPictureKeepRatio = true;
            m_nFocusMode = FocusModes.None;
            m_nSpecialEffect = SpecialEffects.None;

            m_nCaptionWordWrapPerc = 90;
            m_nSpecialEffectFactor = SpecialEffectsFactors.VeryHigh;
            m_nFlatPillowFactor = Grades.VeryHigh;
            m_nShadowMode = ShadowModes.None;
            m_nOrientation = Orientations.All;
            m_bPictureVisible = true;
            m_nTextCaptionAlignment = CaptionAlign.Center;

            m_nSpotlightOffsetX = 0;
            m_nSpotlightOffsetY = 0;
            m_nSpotlightResizeWidth = 0;
            m_nSpotlightResizeHeight = 0;
            m_nCornerFactor = 60;
            m_bUseAntialiasing = true;
            m_colorPictureTransp = Color.FromArgb(0, 128, 128);

            // Nine separate Font objects, one for each text slot. OnHandleCreated's fallback sends
            // each one through SetButtonFont.
            m_fontCaption = new Font("Arial", 8);
            m_fontLeftTop = new Font("Arial", 8);
            m_fontCenterTop = new Font("Arial", 8);
            m_fontRightTop = new Font("Arial", 8);
            m_fontLeftMiddle = new Font("Arial", 8);
            m_fontRightMiddle = new Font("Arial", 8);
            m_fontLeftBottom = new Font("Arial", 8);
            m_fontCenterBottom = new Font("Arial", 8);
            m_fontRightBottom = new Font("Arial", 8);

            // Empty means no explicit container color. The parent's BackColor is then used both
            // here and in OnParentBackColorChanged.
            m_colorContainer = Color.Empty;

            m_colorLight = Color.White;
            m_nLightDirection = LightDirections.NorthWest;
            m_bSpotlightVisible = false;
            m_nPictureTranspFactor = 0;

            m_nShapeHeadFactor = 50;
            m_nShapeLineFactor = 50;
            m_nSurfaceTransparentFactor = 0;

            m_bRectHardEdges = false;
            m_bSwapEffectsColors = false;
            m_nSurfaceTransparentZone = TranspZones.WholeButton;

            m_colorVistaGlossyEffectUpper = Color.FromArgb(104, 124, 172);
            m_nVistaOpacityGlossyEffectUpper = 217;

            m_colorVistaGlossyEffectLower = Color.FromArgb(170, 181, 208);
            m_nVistaOpacityGlossyEffectLower = 74;

            m_colorVistaOuterBorder = Color.FromArgb(117, 125, 149);
            m_colorVistaInnerBorder = Color.FromArgb(191, 196, 206);
            m_colorVistaInnerBorderPressed = Color.FromArgb(75, 75, 75);
            m_colorVistaMiddleBorder = Color.FromArgb(3, 7, 13);

            m_colorVistaGlossyEmphUpper = Color.FromArgb(255, 255, 255);
            m_nVistaOpacityGlossyEmphUpper = 85;

            m_colorVistaGlossyEmphLower = Color.FromArgb(255, 255, 255);
            m_nVistaOpacityGlossyEmphLower = 1;

            m_colorVistaGlossyEmphUpperPressed = Color.FromArgb(0, 0, 0);
            m_nVistaOpacityGlossyEmphUpperPressed = 150;

            m_colorVistaGlossyEmphLowerPressed = Color.FromArgb(0, 0, 0);
            m_nVistaOpacityGlossyEmphLowerPressed = 100;

            m_colorVistaGlowBack = Color.FromArgb(0, 0, 0);

            m_colorVistaGlow = Color.FromArgb(48, 115, 206);
            m_colorVistaGlowChecked = Color.FromArgb(87, 198, 239);
            m_colorVistaGlowCheckedMouseOver = Color.FromArgb(112, 212, 255);
            m_colorVistaGlossyChecked = Color.FromArgb(24, 56, 158);
            m_colorVistaGlossyCheckedMouseOver = Color.FromArgb(15, 58, 191);
            m_nVistaLook = VistaLooks.LookStandard;
            m_nVistaGlossyShape = VistaGlossyShapes.GlossyShapeRect;
            m_nVistaGlossySmoothFactor = 0;

            m_nSpotlightType = SpotlightTypes.Radial;

            m_bPictureReflectivityEnabled = false;
            m_nPictureReflectivityPerc = 50;
            m_nPictureReflectHeightPerc = 50;

            m_colorVistaGlowBottom = Color.FromArgb(67, 83, 122);

            m_colorOffice2007InnerBorder = Color.FromArgb(255, 255, 255);
            m_colorOffice2007OuterBorder = Color.FromArgb(121, 157, 182);
            m_colorOffice2007NorthTop = Color.FromArgb(220, 252, 255);
            m_colorOffice2007NorthBottom = Color.FromArgb(125, 195, 236);
            m_colorOffice2007SouthTop = Color.FromArgb(93, 174, 221);
            m_colorOffice2007SouthBottom = Color.FromArgb(177, 252, 255);
            m_colorOffice2007InnerBorderMouseOver = Color.FromArgb(255, 255, 255);
            m_colorOffice2007OuterBorderMouseOver = Color.FromArgb(191, 167, 121);
            m_colorOffice2007NorthTopMouseOver = Color.FromArgb(255, 253, 235);
            m_colorOffice2007NorthBottomMouseOver = Color.FromArgb(255, 235, 182);
            m_colorOffice2007SouthTopMouseOver = Color.FromArgb(255, 214, 56);
            m_colorOffice2007SouthBottomMouseOver = Color.FromArgb(255, 232, 167);
            m_colorOffice2007InnerBorderPressed = Color.FromArgb(241, 167, 74);
            m_colorOffice2007OuterBorderPressed = Color.FromArgb(147, 125, 90);
            m_colorOffice2007NorthTopPressed = Color.FromArgb(244, 185, 127);
            m_colorOffice2007NorthBottomPressed = Color.FromArgb(255, 175, 71);
            m_colorOffice2007SouthTopPressed = Color.FromArgb(255, 151, 8);
            m_colorOffice2007SouthBottomPressed = Color.FromArgb(255, 196, 68);

            m_colorOffice2003North = Color.FromArgb(220, 235, 254);
            m_colorOffice2003South = Color.FromArgb(142, 179, 231);
            m_colorOffice2003Border = Color.Empty;
            m_colorOffice2003NorthMouseOver = Color.FromArgb(255, 213, 140);
            m_colorOffice2003SouthMouseOver = Color.FromArgb(255, 173, 85);
            m_colorOffice2003BorderMouseOver = Color.FromArgb(0, 0, 128);
            m_colorOffice2003NorthPressed = Color.FromArgb(254, 145, 78);
            m_colorOffice2003SouthPressed = Color.FromArgb(255, 211, 142);
            m_colorOffice2003BorderPressed = Color.FromArgb(0, 0, 128);

            m_nVistaOuterBorderWidth = 2;
            m_nVistaMiddleBorderWidth = 2;
            m_nVistaInnerBorderWidth = 2;
            m_nOffice2007OuterBorderWidth = 2;
            m_nOffice2007InnerBorderWidth = 2;
            m_nOffice2003BorderWidth = 2;

            // The six surface color objects and nine text descriptors are applied to the engine in
            // OnHandleCreated on both settings paths. OnBackColorChanged, OnForeColorChanged and
            // OnTextChanged later update some of them.
            m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
            m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
            m_tdescCaption = new TextDescriptor((short)TextPositions.Caption, "", Color.Black);
            m_tdescLT = new TextDescriptor((short)TextPositions.LeftTop, "", Color.Black);
            m_tdescCT = new TextDescriptor((short)TextPositions.CenterTop, "", Color.Black);
            m_tdescRT = new TextDescriptor((short)TextPositions.RightTop, "", Color.Black);
            m_tdescLM = new TextDescriptor((short)TextPositions.LeftMiddle, "", Color.Black);
            m_tdescRM = new TextDescriptor((short)TextPositions.RightMiddle, "", Color.Black);
            m_tdescLB = new TextDescriptor((short)TextPositions.LeftBottom, "", Color.Black);
            m_tdescCB = new TextDescriptor((short)TextPositions.CenterBottom, "", Color.Black);
            m_tdescRB = new TextDescriptor((short)TextPositions.RightBottom, "", Color.Black);
            m_texture = new TextureDesc();

            m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
            // Each BoxedBinary starts with an empty boxed string. It stays empty until a
            // designer-hosted SetPictureFile, SetSoundFile or SetCursorFile, or a settings
            // snapshot, fills it.
            m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
            m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
            m_bbsSettings = new BoxedBinary("");

            m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
            m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
            m_bbsSoundMouseOut = new BoxedBinary("");

            m_strCursor = "";
            m_bbsCursor = new BoxedBinary("");

            // Fetched once per control, before any handle exists. WndProc compares each message
            // against this value to spot a finished sound.
            m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();

            m_dummyImage = null;
            m_dummyList = null;
        }

        // Set the picture file
        protected void SetPictureFile(int nWhichPicture, String str)
        {
            // Each case stores the path in its field and picks the matching boxed holder. Storing
            // comes before the handle check, so the path is kept even while the control is not
            // linked.
            BoxedBinary bbs = null;
            switch (nWhichPicture)
            {
                case (int)Pictures.Normal: m_strPicture = str; bbs = m_bbsPicture; break;
                case (int)Pictures.Pressed: m_strPicturePressed = str; bbs = m_bbsPicturePressed; break;
                case (int)Pictures.MouseOver: m_strPictureMouseOver = str; bbs = m_bbsPictureMouseOver; break;
                case (int)Pictures.Custom: m_strPictureCustom = str; bbs = m_bbsPictureCustom; break;
                case (int)Pictures.Texture: m_strPictureTexture = str; bbs = m_bbsPictureTexture; break;
                case (int)Pictures.Disabled: m_strPictureDisabled = str; bbs = m_bbsPictureDisabled; break;
            }
            if (m_bValidHandle == false)
                return;
            // A zero result means the engine rejected the file, and then nothing is boxed. In the
            // designer a file it takes is boxed into the control's resources.
            if (Module.SetPicture(Handle.ToInt32(), nWhichPicture, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            // Only the Normal picture restarts the picture animation after being set. The other
            // pictures just trigger a repaint.
            if (nWhichPicture == (int)Pictures.Normal)
                StartAnim((int)Pictures.Normal);
            Invalidate();
        }

        // Set the sound file
        protected void SetSoundFile(int nWhichSound, String str)
        {
            // Mirrors SetPictureFile for the four sounds. The path is stored first, and the file
            // goes to the engine only while the handle is linked.
            BoxedBinary bbs = null;
            switch (nWhichSound)
            {
                case (int)Sounds.MouseDown: m_strSoundMouseDown = str; bbs = m_bbsSoundMouseDown; break;
                case (int)Sounds.MouseUp: m_strSoundMouseUp = str; bbs = m_bbsSoundMouseUp; break;
                case (int)Sounds.MouseOver: m_strSoundMouseOver = str; bbs = m_bbsSoundMouseOver; break;
                case (int)Sounds.MouseOut: m_strSoundMouseOut = str; bbs = m_bbsSoundMouseOut; break;
            }
            if (m_bValidHandle == false)
                return;
            // A zero result means the engine rejected the sound file, and then nothing is boxed.
            if (Module.SetSound(Handle.ToInt32(), nWhichSound, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            Invalidate();
        }

        // Set the cursor file
        protected void SetCursorFile(String str)
        {
            // Unlike pictures and sounds, a cursor the engine rejects also clears the stored path.
            // For example, a rejected "x.cur" gets nRes 0, which leaves both the path and the
            // boxed string empty, so nothing is boxed.
            m_strCursor = str;
            if (m_bValidHandle == false)
                return;
            short nRes = Module.abmSetCursor(Handle.ToInt32(), str);
            // An empty path clears any boxed cursor data, so an earlier embedded cursor is not
            // kept.
            if (m_strCursor.Equals(""))
                m_bbsCursor.m_strBoxed = "";
            if (nRes == 0)
            {
                m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
            }
            // Only in the designer, and only for a non-empty accepted path, is the file embedded
            // into the boxed string.
            if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
                m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The engine takes handles as int, so the handle is converted once and reused for
            // every call below.
            int hWnd = Handle.ToInt32();
            // Design mode decides the flag passed to abmButtonLink and whether the run-time-only
            // steps (user mode and the animation start) run.
            bool bDesignMode = Module.IsDesignerHosted(this);

            // ButtonLink must come first, since every later engine call is keyed by this handle.
            Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
            Module.abmSetSize(hWnd, Width, Height);
            // The handle is valid once it is linked: from here on settings reach the engine.
            m_bValidHandle = true;

            // At run time, m_bPuoUsare is cleared when the engine's init info says no.
            if (bDesignMode == false && Module.GetInitInfo() == false)
                m_bPuoUsare = false;
            // Returning here skips all settings, surfaces, texts, texture, the background picture
            // and abmSetStyle. The control keeps only the link, its size and the back color set on
            // the next line.
            if (bDesignMode == false && m_bPuoUsare == false)
            {
                Module.abmSetBackColor(hWnd, 0); // force "auto"
                return;
            }
            // Switched on before any call that carries strings, such as file paths and the
            // hyperlink.
            Module.abmUseUnicodeStrings(1);

            // ReloadSettings gets the Base64 string that ShouldSerializeBoxedSettings produced.
            // When it returns false, every field is sent individually. Both paths then share the
            // surface, text, texture, background, size and style steps below.
            if (Module.ReloadSettings(this, m_bbsSettings) == false)
            {
                // This fallback pushes each field in order.
                Module.abmSetSlant(hWnd, (short)m_nSlant);
                Module.abmSetSurface(hWnd, (short)m_nSurface);

                Module.abmSetPicturePosition(hWnd, (short)m_nPicturePosition);
                Module.abmSetPictureXOffset(hWnd, m_nPictureXOffset);
                Module.abmSetPictureYOffset(hWnd, m_nPictureYOffset);
                Module.abmSetPictureTranspMode(hWnd, (short)m_nPictureTranspMode);

                Module.abmSetButtonCustomRaised(hWnd, m_bButtonCustomRaised ? 1 : 0);
                Module.abmSetMovePictureOnPress(hWnd, m_bMovePictureOnPress ? 1 : 0);
                Module.abmSetButtonRaiseFactor(hWnd, m_nButtonRaiseFactor);

                // Empty colors are skipped so the engine keeps its own values, unlike the other
                // color fields, which are sent as they stand.
                if (m_colorHighlight != Color.Empty)
                    Module.abmSetHighlightColor(hWnd, Module.colorref(m_colorHighlight));
                if (m_colorShadow != Color.Empty)
                    Module.abmSetShadowColor(hWnd, Module.colorref(m_colorShadow));
                Module.abmSetForeColorDisabled(hWnd, Module.colorref(m_colorForeDisabled));

                Module.abmSetSmoothEdges(hWnd, (short)m_nSmoothEdges);
                Module.abmSetPictureKeepRatio(hWnd, m_bPictureKeepRatio ? 1 : 0);
                Module.abmSetFocusMode(hWnd, (short)m_nFocusMode);
                Module.abmSetCaptionWordWrapPerc(hWnd, m_nCaptionWordWrapPerc);
                Module.abmSetClickable(hWnd, m_bClickable ? 1 : 0);

                // set attributes affecting the rendering the second time
                Module.abmSetForeColor(hWnd, Module.colorref(ForeColor));
                Module.abmSetSpecialEffectFactor(hWnd, (short)m_nSpecialEffectFactor);
                Module.abmSetFlatPillowFactor(hWnd, (short)m_nFlatPillowFactor);
                Module.abmSetShadowMode(hWnd, (short)m_nShadowMode);
                Module.abmSetOrientation(hWnd, (short)m_nOrientation);
                Module.abmSetPictureVisible(hWnd, m_bPictureVisible ? 1 : 0);
                Module.abmSetTextCaptionAlignment(hWnd, (short)m_nTextCaptionAlignment);
                Module.abmSetSpotlightOffsetX(hWnd, m_nSpotlightOffsetX);
                Module.abmSetSpotlightOffsetY(hWnd, m_nSpotlightOffsetY);
                Module.abmSetSpotlightResizeWidth(hWnd, m_nSpotlightResizeWidth);
                Module.abmSetSpotlightResizeHeight(hWnd, m_nSpotlightResizeHeight);
                Module.abmSetRoundness(hWnd, m_nCornerFactor);
                Module.abmSetUseAntialiasing(hWnd, (short)(m_bUseAntialiasing ? 1 : 0));

                if (m_colorPictureTransp != Color.Empty)
                    Module.abmSetPictureTranspColor(hWnd, Module.colorref(m_colorPictureTransp));

                Module.abmSetBackColor(hWnd, Module.colorref(BackColor));
                // The container color is the explicit value if one is set, or else the parent's
                // color unless that is Transparent. This reads Parent directly, so the control is
                // expected to have a parent when its handle is created.
                if (m_colorContainer != Color.Empty)
                {
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                }
                else
                {
                    if (Parent.BackColor != Color.Transparent)
                        Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
                }

                Module.abmSetSpotlightColor(hWnd, Module.colorref(m_colorLight));
                Module.abmSetLightDirection(hWnd, (short)m_nLightDirection);
                Module.abmSetSpotlightVisible(hWnd, m_bSpotlightVisible);
                Module.abmSetPictureTranspFactor(hWnd, m_nPictureTranspFactor);

                Module.abmSetShapeHeadFactor(hWnd, m_nShapeHeadFactor);
                Module.abmSetShapeLineFactor(hWnd, m_nShapeLineFactor);
                Module.abmSetSurfaceTransparentFactor(hWnd, m_nSurfaceTransparentFactor);

                Module.abmSetRectHardEdges(hWnd, m_bRectHardEdges);
                Module.abmSetSwapEffectsColors(hWnd, m_bSwapEffectsColors);
                Module.abmSetSurfaceTransparentZone(hWnd, (short)m_nSurfaceTransparentZone);

                Module.abmSetVistaColorGlossyEffectUpper(hWnd, Module.colorref(m_colorVistaGlossyEffectUpper));
                Module.abmSetVistaOpacityGlossyEffectUpper(hWnd, m_nVistaOpacityGlossyEffectUpper);
                Module.abmSetVistaColorGlossyEffectLower(hWnd, Module.colorref(m_colorVistaGlossyEffectLower));
                Module.abmSetVistaOpacityGlossyEffectLower(hWnd, m_nVistaOpacityGlossyEffectLower);

                Module.abmSetVistaColorOuterBorder(hWnd, Module.colorref(m_colorVistaOuterBorder));
                Module.abmSetVistaColorInnerBorder(hWnd, Module.colorref(m_colorVistaInnerBorder));
                Module.abmSetVistaColorInnerBorderPressed(hWnd, Module.colorref(m_colorVistaInnerBorderPressed));
                Module.abmSetVistaColorMiddleBorder(hWnd, Module.colorref(m_colorVistaMiddleBorder));

                Module.abmSetVistaColorGlossyEmphUpper(hWnd, Module.colorref(m_colorVistaGlossyEmphUpper));
                Module.abmSetVistaOpacityGlossyEmphUpper(hWnd, m_nVistaOpacityGlossyEmphUpper);
                Module.abmSetVistaColorGlossyEmphLower(hWnd, Module.colorref(m_colorVistaGlossyEmphLower));
                Module.abmSetVistaOpacityGlossyEmphLower(hWnd, m_nVistaOpacityGlossyEmphLower);
                Module.abmSetVistaColorGlossyEmphUpperPressed(hWnd, Module.colorref(m_colorVistaGlossyEmphUpperPressed));
                Module.abmSetVistaOpacityGlossyEmphUpperPressed(hWnd, m_nVistaOpacityGlossyEmphUpperPressed);
                Module.abmSetVistaColorGlossyEmphLowerPressed(hWnd, Module.colorref(m_colorVistaGlossyEmphLowerPressed));
                Module.abmSetVistaOpacityGlossyEmphLowerPressed(hWnd, m_nVistaOpacityGlossyEmphLowerPressed);

                Module.abmSetVistaColorGlowBack(hWnd, Module.colorref(m_colorVistaGlowBack));
                Module.abmSetVistaColorGlow(hWnd, Module.colorref(m_colorVistaGlow));
                Module.abmSetVistaColorGlowChecked(hWnd, Module.colorref(m_colorVistaGlowChecked));
                Module.abmSetVistaColorGlowCheckedMouseOver(hWnd, Module.colorref(m_colorVistaGlowCheckedMouseOver));
                Module.abmSetVistaColorBackgroundChecked(hWnd, Module.colorref(m_colorVistaGlossyChecked));
                Module.abmSetVistaColorBackgroundCheckedMouseOver(hWnd, Module.colorref(m_colorVistaGlossyCheckedMouseOver));
                Module.abmSetVistaLook(hWnd, (short)m_nVistaLook);
                Module.abmSetVistaGlossyShape(hWnd, (short)m_nVistaGlossyShape);
                Module.abmSetVistaGlossySmoothFactor(hWnd, m_nVistaGlossySmoothFactor);

                Module.abmSetSpotlightType(hWnd, (short)m_nSpotlightType);

                Module.abmSetPictureReflectivityEnabled(hWnd, m_bPictureReflectivityEnabled);
                Module.abmSetPictureReflectivityPerc(hWnd, m_nPictureReflectivityPerc);
                Module.abmSetPictureReflectHeightPerc(hWnd, m_nPictureReflectHeightPerc);

                Module.abmSetVistaColorGlowBottom(hWnd, Module.colorref(m_colorVistaGlowBottom));

                Module.abmSetVistaOuterBorderWidth(hWnd, m_nVistaOuterBorderWidth);
                Module.abmSetVistaMiddleBorderWidth(hWnd, m_nVistaMiddleBorderWidth);
                Module.abmSetVistaInnerBorderWidth(hWnd, m_nVistaInnerBorderWidth);

                Module.abmSetOffice2007ColorInnerBorder(hWnd, Module.colorref(m_colorOffice2007InnerBorder));
                Module.abmSetOffice2007ColorOuterBorder(hWnd, Module.colorref(m_colorOffice2007OuterBorder));
                Module.abmSetOffice2007ColorNorthTop(hWnd, Module.colorref(m_colorOffice2007NorthTop));
                Module.abmSetOffice2007ColorNorthBottom(hWnd, Module.colorref(m_colorOffice2007NorthBottom));
                Module.abmSetOffice2007ColorSouthTop(hWnd, Module.colorref(m_colorOffice2007SouthTop));
                Module.abmSetOffice2007ColorSouthBottom(hWnd, Module.colorref(m_colorOffice2007SouthBottom));

                Module.abmSetOffice2007ColorInnerBorderMouseOver(hWnd, Module.colorref(m_colorOffice2007InnerBorderMouseOver));
                Module.abmSetOffice2007ColorOuterBorderMouseOver(hWnd, Module.colorref(m_colorOffice2007OuterBorderMouseOver));
                Module.abmSetOffice2007ColorNorthTopMouseOver(hWnd, Module.colorref(m_colorOffice2007NorthTopMouseOver));
                Module.abmSetOffice2007ColorNorthBottomMouseOver(hWnd, Module.colorref(m_colorOffice2007NorthBottomMouseOver));
                Module.abmSetOffice2007ColorSouthTopMouseOver(hWnd, Module.colorref(m_colorOffice2007SouthTopMouseOver));
                Module.abmSetOffice2007ColorSouthBottomMouseOver(hWnd, Module.colorref(m_colorOffice2007SouthBottomMouseOver));

                Module.abmSetOffice2007ColorInnerBorderPressed(hWnd, Module.colorref(m_colorOffice2007InnerBorderPressed));
                Module.abmSetOffice2007ColorOuterBorderPressed(hWnd, Module.colorref(m_colorOffice2007OuterBorderPressed));
                Module.abmSetOffice2007ColorNorthTopPressed(hWnd, Module.colorref(m_colorOffice2007NorthTopPressed));
                Module.abmSetOffice2007ColorNorthBottomPressed(hWnd, Module.colorref(m_colorOffice2007NorthBottomPressed));
                Module.abmSetOffice2007ColorSouthTopPressed(hWnd, Module.colorref(m_colorOffice2007SouthTopPressed));
                Module.abmSetOffice2007ColorSouthBottomPressed(hWnd, Module.colorref(m_colorOffice2007SouthBottomPressed));

                Module.abmSetOffice2007OuterBorderWidth(hWnd, m_nOffice2007OuterBorderWidth);
                Module.abmSetOffice2007InnerBorderWidth(hWnd, m_nOffice2007InnerBorderWidth);

                Module.abmSetOffice2003ColorNorth(hWnd, Module.colorref(m_colorOffice2003North));
                Module.abmSetOffice2003ColorSouth(hWnd, Module.colorref(m_colorOffice2003South));
                Module.abmSetOffice2003ColorBorder(hWnd, Module.colorref(m_colorOffice2003Border));
                Module.abmSetOffice2003ColorNorthMouseOver(hWnd, Module.colorref(m_colorOffice2003NorthMouseOver));
                Module.abmSetOffice2003ColorSouthMouseOver(hWnd, Module.colorref(m_colorOffice2003SouthMouseOver));
                Module.abmSetOffice2003ColorBorderMouseOver(hWnd, Module.colorref(m_colorOffice2003BorderMouseOver));
                Module.abmSetOffice2003ColorNorthPressed(hWnd, Module.colorref(m_colorOffice2003NorthPressed));
                Module.abmSetOffice2003ColorSouthPressed(hWnd, Module.colorref(m_colorOffice2003SouthPressed));
                Module.abmSetOffice2003ColorBorderPressed(hWnd, Module.colorref(m_colorOffice2003BorderPressed));
                Module.abmSetOffice2003BorderWidth(hWnd, m_nOffice2003BorderWidth);

                // Fonts are sent only at this point, because SetButtonFont does nothing until
                // m_bValidHandle is true, which it now is.
                SetButtonFont(TextPositions.Caption, m_fontCaption);
                SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
                SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
                SetButtonFont(TextPositions.RightTop, m_fontRightTop);
                SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
                SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
                SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
                SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
                SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

                // Each picture is passed as its path together with its boxed string.
                // ApplyBoxedPicturesSpecificForCtrl then lets the control add pictures of its own.
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.MouseOver, m_strPictureMouseOver, m_bbsPictureMouseOver.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Pressed, m_strPicturePressed, m_bbsPicturePressed.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Custom, m_strPictureCustom, m_bbsPictureCustom.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Texture, m_strPictureTexture, m_bbsPictureTexture.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Disabled, m_strPictureDisabled, m_bbsPictureDisabled.m_strBoxed);
                ApplyBoxedPicturesSpecificForCtrl();

                // Sounds and the cursor follow the same path-plus-boxed-string pattern as the
                // pictures.
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseDown, m_strSoundMouseDown, m_bbsSoundMouseDown.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseUp, m_strSoundMouseUp, m_bbsSoundMouseUp.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOver, m_strSoundMouseOver, m_bbsSoundMouseOver.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOut, m_strSoundMouseOut, m_bbsSoundMouseOut.m_strBoxed);
                Module.ApplyBoxedCursor(hWnd, m_strCursor, m_bbsCursor.m_strBoxed);

                // set attributes that should be called as last
                Module.abmSetShape(hWnd, (short)m_nShape);
                // User mode and the Normal animation start only at run time, so the designer shows
                // a still control.
                if (bDesignMode == false)
                {
                    Module.abmSetAmbientUserMode();
                    StartAnim((int)Pictures.Normal);
                }
                Module.abmSetHyperlink(hWnd, m_strHyperlink);
                Module.abmSetSpecialEffect(hWnd, (short)m_nSpecialEffect);
            }
            else
            {
                // At runtime, restore "ambient" properties not ported to WelneTor standard controls
                if (bDesignMode == false)
                {
                    Module.abmSetAmbientUserMode();
                    StartAnim((int)Pictures.Normal);
                }
                // back container color
                if (m_colorContainer != Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != Color.Transparent)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
            }

            // Surfaces
            m_colorSurfaceNormal.ApplyColor(this, SurfaceColorElems.Back); m_colorSurfaceMO.ApplyColor(this, SurfaceColorElems.MouseOver);
            // The surface colors, text descriptors and texture run after both settings paths, so
            // their current values are applied to the engine even after a successful
            // ReloadSettings.
            m_colorSurfaceInternal.ApplyColor(this, SurfaceColorElems.Interior); m_colorSurfaceFocus.ApplyColor(this, SurfaceColorElems.Focus);
            m_colorSurfaceDisabled.ApplyColor(this, SurfaceColorElems.Disabled); m_colorSurfacePressed.ApplyColor(this, SurfaceColorElems.Pressed);

            // Texts
            m_tdescCaption.ApplyTextDesc(this); m_tdescLT.ApplyTextDesc(this);
            m_tdescCT.ApplyTextDesc(this); m_tdescRT.ApplyTextDesc(this);
            m_tdescLM.ApplyTextDesc(this); m_tdescRM.ApplyTextDesc(this);
            m_tdescLB.ApplyTextDesc(this); m_tdescCB.ApplyTextDesc(this);
            m_tdescRB.ApplyTextDesc(this);

            // Texture
            m_texture.ApplyTexture(this, m_nStyle);

            // A failure while building the background picture is shown in a message box and
            // written to the console instead of aborting handle creation. The size and style below
            // are still sent.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt)
            {
                MessageBox.Show("OnHandleCreated 2 generated exception: " + excpt.Message);
                Console.WriteLine("Exception: " + excpt.Message);
            }

            // Render
            Module.abmSetSize(hWnd, Size.Width, Size.Height);
            // The final size is sent again just before, and the style is the last call of handle
            // creation.
            Module.abmSetStyle(hWnd, m_nStyle);
        }
        #endregion
        #region "Public Methods and Properties"

        /// <summary>
        /// Returns -1 when the picture has no animation. Otherwise it returns the engine's current
        /// frame rate, narrowed to short.
        /// </summary>
        public short AnimGetFramesRate()
        {
            if (Module.abmAnimExists((int)Handle, (int)AnimObject.STAR_PICTURE) == 0)
                return -1;

            return (short)Module.abmAnimGetFrameRate((int)Handle, (int)AnimObject.STAR_PICTURE);
        }

        /// <summary>
        /// Fails without storing anything when there is no animation. Otherwise the rate is stored,
        /// and the normal timer is restarted with it only while the normal animation is the active
        /// one. In any other state the stored rate is used by a later AnimResume.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		        public bool AnimSetFramesRate(short nRate)
        {
            if (Module.abmAnimExists((int)Handle, (int)AnimObject.STAR_PICTURE) == 0)
                return false;

            m_nAnimFramesRate = nRate;
            if (m_nActiveAnimation == (short)ActiveAnimations.ANIM_NORMAL)
            {
                Module.abmKillTimer((int)Handle, (int)TimerIDs.TIMER_NORMAL);
                Module.abmSetTimer((int)Handle, (int)TimerIDs.TIMER_NORMAL, m_nAnimFramesRate);
            }
            return true;
        }

        /// <summary>
        /// Returns -1 when there is no animation, or otherwise the engine's frame count narrowed to
        /// short.
        /// </summary>
        public short AnimGetFramesCount()
        {
            if (Module.abmAnimExists((int)Handle, (int)AnimObject.STAR_PICTURE) == 0)
                return -1;

            return (short)Module.abmAnimGetFramesCount((int)Handle, (int)AnimObject.STAR_PICTURE);
		}

		/// <summary>
		/// Accepts frames 0 to count-1. For example, with 10 frames, frame 9 is shown and frame 10
		/// returns false without touching the timer. An accepted frame first stops the normal
		/// timer, so the chosen frame stays on screen. The result is true when the engine reports a
		/// nonzero display result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimShowFrame(short nFrame)
		{
			bool functionReturnValue = false;
			if (Module.abmAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
			    return functionReturnValue;
			}
			int nFrames = Module.abmAnimGetFramesCount(((int) Handle), ((int) AnimObject.STAR_PICTURE));
			if ((((nFrame >= 0)) && (nFrame < nFrames))) {
				Module.abmKillTimer(((int) Handle), ((int) TimerIDs.TIMER_NORMAL));
				functionReturnValue = (0 == Module.abmAnimDisplayFrame(((int) Handle), ((int) AnimObject.STAR_PICTURE), nFrame)) ? false : true;
				Invalidate(true);
				return functionReturnValue;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Stops only the normal animation timer. m_nAnimFramesRate is left as it is, so AnimResume
		/// restarts at the same rate.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimPause()
		{
			if (Module.abmAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
				return false;
			}
			Module.abmKillTimer(((int) Handle), ((int) TimerIDs.TIMER_NORMAL));
			return true;
		}

		/// <summary>
		/// Restarts the normal timer with the stored rate. This call does not check which animation
		/// is active.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimResume()
		{
			if (Module.abmAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
				return false;
			}
			Module.abmSetTimer(((int) Handle), ((int) TimerIDs.TIMER_NORMAL), m_nAnimFramesRate);
			return true;
		}

		/// <summary>
		/// Only flips the field, and nothing is sent to the engine here. Calling it twice restores
		/// the previous direction.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool AnimInvertPlay()
		{
			if (Module.abmAnimExists(((int) Handle), ((int) AnimObject.STAR_PICTURE)) == 0) {
				return false;
			}
			m_bAnimInvertPlay = !m_bAnimInvertPlay;
			return true;
		}
		#region "Events"

	    public delegate void __Delegate_SoundDone(Sounds nSound);
		public event __Delegate_SoundDone SoundDone;
		/// <summary>
		/// Each raise_ method invokes its event only when a handler is attached.
		/// </summary>
		protected void raise_SoundDone(Sounds nSound)
		{
			if ((SoundDone != null)) {
				SoundDone(nSound);
			}

        }

        /// <summary>
        /// The id comes from abmCellsCheckMouse on a left release, and -1 is never raised.
        /// </summary>
        public delegate void __Delegate_CellClick(short nUniqueID);
		public event __Delegate_CellClick CellClick;
		protected void raise_CellClick(short nUniqueID)
		{
			if ((CellClick != null)) {
				CellClick(nUniqueID);
			}
		}

        /// <summary>
        /// PaintDone receives the same PaintEventArgs as OnPaint and is raised after the region has
        /// been updated.
        /// </summary>
        public delegate void __Delegate_PaintDone(System.Windows.Forms.PaintEventArgs e);
		public event __Delegate_PaintDone PaintDone;
		protected void raise_PaintDone(System.Windows.Forms.PaintEventArgs e)
		{
			if ((PaintDone != null)) {
				PaintDone(e);
			}
		}

		#endregion

		/// <summary>
		/// Default numbering gives 0 to 3. AnimSetFramesRate compares m_nActiveAnimation against
		/// ANIM_NORMAL (1).
		/// </summary>
		protected enum ActiveAnimations
		{
			ANIM_NONE,
			ANIM_NORMAL,
			ANIM_MOUSEOVER,
			ANIM_PRESSED
		}

		// The renderer's status bits, the animation timer ids, the picture animation and the
		// style code of a picture box (4, under which only the Flat surface and a zero raise
		// factor reach the engine).
		protected enum StatusFlags { FOCUS = 2, DISABLED = 8 }
		/// <summary>
		/// These ids are the WParam values WndProc switches on for WM_TIMER, and the ids killed on
		/// WM_DESTROY.
		/// </summary>
		protected enum TimerIDs { TIMER_NORMAL = 10, TIMER_MOUSEOVER = 11, TIMER_PRESSED = 12 }
		protected enum AnimObject { STAR_PICTURE = 0 }
		protected enum StyleControl { NORMAL_BUTTON = 4 }
		protected enum Styles { Themed = 4 }
		protected enum WelnetorAppearance { Skin = 4 }

		/// <summary>
		/// Disposes the designer component container when one exists, then lets the Label release
		/// the window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings) {
        }

		#region "Boxed Pictures"
        protected void ApplyBoxedPicturesSpecificForCtrl() 
		{
  		}
		#endregion

		private void InitializeComponent()
		{
		}
	} 
	#endregion
}
