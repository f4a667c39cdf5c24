/*
 * Connects a Windows Forms Label to a native rendering engine reached through Module, with every
 * engine call keyed by the window handle cast to an int. Before the handle exists, setters only
 * store values in fields. OnHandleCreated links the handle, sets m_bValidHandle, and then either
 * reloads a boxed settings blob or pushes every field one by one, followed by surfaces, texts,
 * texture, background and style. Mouse, focus and enabled events set or clear bits in m_nStatus,
 * which OnPaint passes to abmButtonRender. WndProc routes timer and sound-done messages to
 * animation handlers and to the SoundDone event, and OnHandleDestroyed unlinks the handle and
 * clears the flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using WelneTorWrapper;

namespace Welnetor {
    public partial class WelnetorLabel : Label {
        /// <summary>
        /// Animation selectors, passed to StartAnim as ints from 0 to 3: ANIM_MOUSEOVER when the
        /// pointer enters and ANIM_NONE when it leaves.
        /// </summary>
        protected enum ActiveAnimations { ANIM_NONE, ANIM_NORMAL, ANIM_MOUSEOVER, ANIM_PRESSED };
        // The style code 4, under which only the Flat surface reaches the engine.
        protected enum AbmStyles { Glass = 4 };

        /// <summary>
        /// Always returns true, so the designer always writes the settings. When a handle is
        /// linked, it first snapshots the engine's current settings into m_bbsSettings as Base64.
        /// That same object is later handed to Module.ReloadSettings in OnHandleCreated. For
        /// example, a buffer of 3 bytes becomes a 3-byte array and a 4-character Base64 string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeBoxedSettings() {
            int nI;
            WelneTorWrapper.BOXEDFILE_DESC pBoxedFile = new WelneTorWrapper.BOXEDFILE_DESC();
            byte[] pBoxedData;

            // With no linked handle the engine has nothing to report, so the previously stored
            // m_bbsSettings string is left as it is and still serialized.
            if (!m_bValidHandle) {
                return true;
            }
            // After this call the code reads nFileSize and pBuffer from pBoxedFile, so the call
            // must fill the descriptor before the array is sized.
            Module.abmPrepareControlSettings((int)(Handle), pBoxedFile);
            // A size of 0 gives an empty array, the copy loop does not run, and the stored string
            // becomes the Base64 form of no bytes.
            pBoxedData = new byte[pBoxedFile.nFileSize];
            pBoxedData.Initialize();
            for (nI = 0; nI < pBoxedFile.nFileSize; nI++) {
                unsafe {
                    // Copies one byte at offset nI from the engine's buffer through a raw pointer;
                    // this needs the project to allow unsafe code.
                    pBoxedData[nI] = *(byte*)((IntPtr)pBoxedFile.pBuffer + nI);
                }
            }
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(pBoxedData, 0, pBoxedData.Length);
            // Releases the engine buffer only after every byte has been copied, because the loop
            // above reads directly from it.
            Module.abmFreeControlSettings((int)(Handle));
            return true;
        }

        /// <summary>
        /// Converts the managed Font to a LOGFONT, sets the face name explicitly from font.Name,
        /// and sends it for the text slot chosen by pos cast to short. With no linked handle or a
        /// null font, nothing happens and nothing is repainted. The fallback path in
        /// OnHandleCreated calls this once for each of the nine stored fonts, so fonts assigned
        /// before the handle existed still reach the engine.
        /// </summary>
        protected void SetButtonFont(TextPositions pos, Font font) {
            if (m_bValidHandle && font != null) {
                WelneTorWrapper.LOGFONT lFont = new WelneTorWrapper.LOGFONT();
                font.ToLogFont(lFont);
                lFont.lfFaceName = font.Name;
                Module.abmSetFontText((int)Handle, (short)pos, lFont);
                Invalidate();
            }
        }

        /// <summary>
        /// Does not call base.OnPaint: the engine draws the whole control onto the device context,
        /// using m_nStatus to pick the visual state. GetHdc and ReleaseHdc must stay paired, and
        /// the Graphics object cannot be used between them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            Graphics g = e.Graphics;
            IntPtr hDC;
            int nHandle = (int)Handle;

            hDC = g.GetHdc();
            Module.abmButtonRender(nHandle, (int)(hDC), m_nStatus);
            g.ReleaseHdc(hDC);

            // After rendering, the engine may supply a window region that shapes the control; 0
            // means no region, which leaves Region unchanged and raises no PaintDone.
            int nrHandle = (int)Module.abmGetRgn(Handle.ToInt32());
            // A managed Region is built from the engine's handle, and a clone is assigned to the
            // control. The engine's region is then deleted, and the temporary Region is disposed.
            // PaintDone is raised only on this branch.
            if (nrHandle != 0) {
                IntPtr rgn = new IntPtr(nrHandle);
                Region region = Region.FromHrgn(rgn);
                Region = region.Clone();
                Module.abmDeleteRgn(nrHandle);
                region.Dispose();

                OnPaintDone(e); // raise of PaintDone
            }
        }

        /// <summary>
        /// A left press reports the point to the cell manager with a final argument of 1, and the
        /// result is ignored. Only the release in OnMouseUp, with 0, yields a cell ID.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 1);
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// A left release asks the engine which cell lies under the point. Any result other than -1
        /// raises CellClick with that ID before the base handler runs.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                short nUniqueID;

                nUniqueID = Module.abmCellsCheckMouse((int)Handle, e.X, e.Y, 0);
                if (nUniqueID != -1) {
                    OnCellClick(nUniqueID);
                }
            }

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Bit 4 of m_nStatus marks the pointer as inside the control, which OnPaint passes to the
        /// engine. Entering also starts the mouse-over animation and plays the MouseOver sound.
        /// Invalidate(true) repaints child controls too.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {
            m_nStatus |= 4;
            StartAnim((int)(ActiveAnimations.ANIM_MOUSEOVER));
            Module.abmPlayButtonSound((int)Handle, (int)Sounds.MouseOver);
            Invalidate(true);

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Clears only bit 4, so the other state bits survive. For example, a status of 6 (pointer
        /// inside and focused) becomes 6 &amp; ~4 = 2.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e) {
            m_nStatus &= ~4;
            StartAnim((int)(ActiveAnimations.ANIM_NONE));
            Module.abmPlayButtonSound((int)Handle, (int)Sounds.MouseOut);
            Invalidate(true);

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Unlike the mouse handlers, the base handler runs first here. Bit 2 of m_nStatus then
        /// records focus for the next render.
        /// </summary>
        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);

            m_nStatus |= 2;
            Invalidate(true);
        }

        /// <summary>
        /// Clears bit 2 after the base handler, leaving the mouse and disabled bits as they were.
        /// </summary>
        protected override void OnLostFocus(EventArgs e) {
            base.OnLostFocus(e);

            m_nStatus &= ~2;
            Invalidate(true);
        }

        /// <summary>
        /// Bit 8 mirrors the disabled state. For example, disabling a control with status 0 gives
        /// 8, and enabling it again returns to 0.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e) {
            if (Enabled) {
                m_nStatus &= ~8;
            } else {
                m_nStatus |= 8;
            }
            Invalidate(true);

            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// The handle is unlinked before the flag is cleared. From then on, setters guarded by
        /// m_bValidHandle only store field values until a new handle is created and linked.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) {
            // Dispose unmanaged objects
            Module.abmButtonUnlink((int)Handle);
            m_bValidHandle = false;

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// The container color is derived only when m_colorContainer is Empty. It takes the
        /// parent's BackColor, falls back to the grandparent's when the parent is Transparent, and
        /// reaches the engine only if the result is not Transparent. The normal surface descriptor
        /// is told the parent's BackColor in every case, even when it is Transparent or an explicit
        /// container color is set.
        /// </summary>
        protected override void OnParentBackColorChanged(EventArgs e) {
            Color colorBack, colorContBack;

            if (m_colorContainer == Color.Empty) {
                // Use BackColor of the parent
                colorContBack = Parent.BackColor;
                if (colorContBack == Color.Transparent) {
                    Control parent = Parent;
                    if (parent.Parent != null) {
                        colorContBack = parent.Parent.BackColor;
                    }
                }
                if (colorContBack != Color.Transparent) {
                    // The native container color is set unless no opaque color was found.
                    Module.abmSetBackColorContainer((int)Handle, Module.colorref(colorContBack));
                }
                SetBackgroundPicture();
            }

            // This uses the parent's own BackColor, not the grandparent fallback computed above.
            colorBack = Parent.BackColor;

            m_colorSurfaceNormal.OnChangedContainerColor(colorBack); // Quando e' null e deve assumere quello del container

            Invalidate(true);

            base.OnParentBackColorChanged(e);
        }

        /// <summary>
        /// BackColor is copied into the normal surface descriptor, which OnHandleCreated applies to
        /// the engine as the Back element.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e) {
            base.OnBackColorChanged(e);

            m_colorSurfaceNormal.BackColor = BackColor;
        }

        /// <summary>
        /// ForeColor becomes the caption descriptor's normal color. The caption descriptor is one
        /// of the nine text descriptors applied in OnHandleCreated.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e) {
            base.OnForeColorChanged(e);

            m_tdescCaption.ColorNormal = ForeColor;
        }

        /// <summary>
        /// The control's Text is mirrored into the caption descriptor, so the engine-drawn caption
        /// follows the standard Text property.
        /// </summary>
        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);

            m_tdescCaption.Text = Text;
        }

        /// <summary>
        /// Each move re-runs SetBackgroundPicture and repaints. This is skipped before the handle
        /// is linked, because OnHandleCreated calls SetBackgroundPicture itself.
        /// </summary>
        protected override void OnMove(EventArgs e) {
            base.OnMove(e);

            if (m_bValidHandle == true) {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// The engine is told the new size before the background picture is rebuilt and the control
        /// repainted. OnHandleCreated performs the same size call for the first size.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);

            if (m_bValidHandle) {
                Module.abmSetSize((int)Handle, Width, Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// A new parent background image triggers the same rebuild and repaint as a move or resize,
        /// again only once the handle is linked.
        /// </summary>
        protected override void OnParentBackgroundImageChanged(EventArgs e) {
            base.OnParentBackgroundImageChanged(e);

            if (m_bValidHandle) {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// Timer IDs 10, 11 and 12 select the normal, mouse-over and pressed timer handlers. Timer
        /// and destroy messages still fall through to the base handler afterwards. Only the
        /// sound-done message is consumed here without reaching base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message msg) {
            int valMsg;
            IntPtr id;

            if (msg.Msg == 0x0113) { // WM_TIMER
                valMsg = (int)msg.WParam;
                switch (valMsg) {
                    case 10:
                        OnTimerNormal();
                        break;
                    case 11:
                        OnTimerMouseOver();
                        break;
                    case 12:
                        OnTimerPressed();
                        break;
                }
            }
            if (msg.Msg == 0x0002) { // WM_DESTROY: kill any unset timer
                id = Handle;
                Module.abmKillTimer((int)id, 10);
                Module.abmKillTimer((int)id, 11);
                Module.abmKillTimer((int)id, 12);
            }

            if (msg.Msg == m_valSoundDoneMessage) { // it must appear before the WndProc call
                // WParam carries the finished sound as a Sounds value. For example, a WParam equal
                // to (int)Sounds.MouseOver raises SoundDone(Sounds.MouseOver).
                int idEvent = msg.WParam.ToInt32();
                // there is at least one thread created to play a sound, but may be others too, so...
                OnSoundDone((Sounds)idEvent); // raise of SoundDone
                Module.abmCloseSoundThread(Handle.ToInt32()); // close the current one
            } else {
                // Call base class which in turn will raise the events
                base.WndProc(ref msg);
            }
        }

		// Gestiti per consentire al serializzatore di prendere i valori senza metterli nel designer file
		// Hack utilizzato dal designer per non gestire queste properties di Button
		public bool UseVisualStyleBackColor {
            // Reads always return false, and the setter below discards its value. Designer code
            // that assigns this property therefore compiles and has no effect.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
            [param: MarshalAs(UnmanagedType.U1)]
			set { }
		}

		/// <summary>
		/// Behaves like UseVisualStyleBackColor: it always reads false and ignores assignments.
		/// </summary>
		public bool FlatAppearance {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
            [param: MarshalAs(UnmanagedType.U1)]
			set { }
		}

        /// <summary>
        /// Returning false tells the designer serializer to leave this property out of generated
        /// code; the method below does the same for FlatAppearance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeUseVisualStyleBackColor() { return false; }
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldSerializeFlatAppearance() { return false; }

        /// <summary>
        /// InitCommonProperties runs first, so the style value 7 and the non-clickable flag set
        /// afterwards override its defaults. Both values reach the engine later, through
        /// abmSetStyle and abmSetClickable in OnHandleCreated.
        /// </summary>
        public WelnetorLabel() {
            InitCommonProperties();
            m_nStyle = 7;
            m_bClickable = false;

            // Initliaze CellsManager to act as onwer for this button
            m_CellsManager = new CellsManagerDesc();
            // Init receives this control, so the cell manager is bound to it before any handle or
            // mouse event exists.
            m_CellsManager.Init(this);

            // Starts as true; OnHandleCreated clears it at run time when Module.GetInitInfo
            // returns false, and in that case stops before pushing any settings.
            m_bPuoUsare = true;
        }

        // InitCommonProperties: the defaults of CommonElements.Init() on the fields that the
        // initialisers and the constructor leave unset.
        protected void InitCommonProperties() {
            // The status bits set by the mouse, focus and enabled handlers start cleared, so the
            // first render shows the plain state.
            m_nStatus = 0;
            m_nActiveAnimation = 0;
            m_bAnimInvertPlay = false;
            m_nAnimFramesRate = -1;
            m_align = ContentAlignment.MiddleCenter;

            m_nShape = Shapes.Rectangle;
            m_nSlant = Grades.Low;
            m_nSurface = Surfaces.HardPillow;

            m_nPicturePosition = PictPositions.CenterMiddle;
            m_nPictureXOffset = 0;
            m_nPictureYOffset = 0;
            m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
            m_bButtonCustomRaised = true;
            m_bMovePictureOnPress = true;
            m_nButtonRaiseFactor = 1;

            // Color.Empty here means "not set": the fallback in OnHandleCreated skips the
            // highlight and shadow calls while these stay Empty.
            m_colorHighlight = Color.Empty;
            m_colorShadow = Color.Empty;
            m_colorForeDisabled = Color.DarkGray;

            m_strHyperlink = "";
            m_nSmoothEdges = Smooths.None;
            m_strTagEx = "";
            m_bPictureKeepRatio = true;
            m_nFocusMode = FocusModes.None;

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

            // Each text position gets its own Font instance. SetButtonFont sends each one to the
            // engine for its matching TextPositions slot.
            m_fontCaption = new Font("Arial", 8);
            m_fontLeftTop = new Font("Arial", 8);
            m_fontCenterTop = new Font("Arial", 8);
            m_fontRightTop = new Font("Arial", 8);
            m_fontLeftMiddle = new Font("Arial", 8);
            m_fontRightMiddle = new Font("Arial", 8);
            m_fontLeftBottom = new Font("Arial", 8);
            m_fontCenterBottom = new Font("Arial", 8);
            m_fontRightBottom = new Font("Arial", 8);

            // Empty means the container color is taken from the parent, both here and in
            // OnParentBackColorChanged.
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

            // The six surface descriptors are applied in OnHandleCreated as Back, MouseOver,
            // Interior, Focus, Disabled and Pressed; m_colorSurfaceNormal also follows BackColor
            // and the parent's color.
            m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
            m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
            // Each descriptor carries its TextPositions code as a short, empty text and black as
            // its starting color; ApplyTextDesc later sends it to the engine.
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

            // Each picture keeps a file path plus a BoxedBinary holder. OnHandleCreated passes
            // both the path and the boxed string to Module.ApplyBoxedPicture.
            m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
            m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
            m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
            m_bbsSettings = new BoxedBinary("");

            // Sounds use the same path-plus-boxed-holder pairing as pictures, applied through
            // Module.ApplyBoxedSound.
            m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
            m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
            m_bbsSoundMouseOut = new BoxedBinary("");

            m_strCursor = "";
            m_bbsCursor = new BoxedBinary("");

            // The message ID has to be known before WndProc can recognise the engine's sound-done
            // message, so it is fetched during construction.
            m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();
        }

        // Set the picture file
        protected void SetPictureFile(int nWhichPicture, String str) {
            // Records the path in the field for nWhichPicture. Before the handle is linked, that
            // is all it does. Afterwards it sends the file to the engine, boxes it in the
            // designer, and restarts the animation for the Normal picture. For example, setting
            // Pressed in the designer with a file the engine accepts updates m_strPicturePressed
            // and fills m_bbsPicturePressed with the boxed file.
            BoxedBinary bbs = null;
            switch (nWhichPicture) {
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
            // Only the Normal picture restarts the animation; the other pictures just repaint.
            if (nWhichPicture == (int)Pictures.Normal)
                StartAnim((int)Pictures.Normal);
            Invalidate();
        }

        // Set the sound file
        protected void SetSoundFile(int nWhichSound, String str) {
            // Stores the path for the chosen sound. Once the handle is linked, it hands the file
            // to the engine and, in the designer, boxes it when the engine accepts it. Unlike
            // SetPictureFile, it never restarts an animation.
            BoxedBinary bbs = null;
            switch (nWhichSound) {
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
        protected void SetCursorFile(String str) {
            // The path is stored before the handle check, so a later OnHandleCreated can apply it.
            // For example, an empty path clears the box. A path the engine rejects (nRes 0) clears
            // both the path and the box. An accepted path is boxed in the designer and leaves the
            // previous box untouched at run time.
            m_strCursor = str;
            if (m_bValidHandle == false)
                return;
            short nRes = Module.abmSetCursor(Handle.ToInt32(), str);
            if (m_strCursor.Equals(""))
                m_bbsCursor.m_strBoxed = "";
            if (nRes == 0) {
                m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
            }
            // The path is re-tested after the rejection branch may have emptied it, so a rejected
            // file is never boxed.
            if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
                m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            // Every engine call below is keyed by this int form of the window handle.
            int hWnd = Handle.ToInt32();
            // Design mode decides whether the engine is linked in designer mode, whether the
            // run-time permission check applies, and whether animation starts.
            bool bDesignMode = Module.IsDesignerHosted(this);

            // ButtonLink must come first, since every later engine call is keyed by this handle.
            Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
            Module.abmSetSize(hWnd, Width, Height);
            // The handle is valid once it is linked: from here on settings reach the engine.
            m_bValidHandle = true;

            // At run time, m_bPuoUsare is cleared when the engine's init info says no.
            if (bDesignMode == false && Module.GetInitInfo() == false)
                m_bPuoUsare = false;
            // At run time without permission, only the background is set to auto and the method
            // returns. No settings, surfaces, texts or style are applied, although m_bValidHandle
            // is already true.
            if (bDesignMode == false && m_bPuoUsare == false) {
                Module.abmSetBackColor(hWnd, 0); // force "auto"
                return;
            }
            // Unicode strings are enabled before any text, path or hyperlink string is sent below.
            Module.abmUseUnicodeStrings(1);

            // When the boxed settings blob loads, the long per-field sequence below is skipped and
            // only the ambient and container-color steps in the else branch run.
            if (Module.ReloadSettings(this, m_bbsSettings) == false) {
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

                // An Empty color leaves the engine's own highlight; the shadow color on the next
                // lines follows the same rule.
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

                // The transparent-picture color is sent only when it is set; InitCommonProperties
                // gives it a concrete value by default.
                if (m_colorPictureTransp != Color.Empty)
                    Module.abmSetPictureTranspColor(hWnd, Module.colorref(m_colorPictureTransp));

                Module.abmSetBackColor(hWnd, Module.colorref(BackColor));
                // An explicit container color wins. Otherwise the parent's color is used unless it
                // is Transparent, and unlike OnParentBackColorChanged, this path does not consult
                // the grandparent.
                if (m_colorContainer != Color.Empty) {
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                } else {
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

                // All nine text positions receive their stored font through SetButtonFont, which
                // works here because m_bValidHandle is already true.
                SetButtonFont(TextPositions.Caption, m_fontCaption);
                SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
                SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
                SetButtonFont(TextPositions.RightTop, m_fontRightTop);
                SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
                SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
                SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
                SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
                SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

                // Each call passes both the file path and its boxed string, so a picture can be
                // restored from the boxed data. The control-specific hook follows these five
                // calls.
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.MouseOver, m_strPictureMouseOver, m_bbsPictureMouseOver.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Pressed, m_strPicturePressed, m_bbsPicturePressed.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Custom, m_strPictureCustom, m_bbsPictureCustom.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Texture, m_strPictureTexture, m_bbsPictureTexture.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Disabled, m_strPictureDisabled, m_bbsPictureDisabled.m_strBoxed);
                ApplyBoxedPicturesSpecificForCtrl();

                // The four sounds and the cursor are restored the same way, from path plus boxed
                // string.
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseDown, m_strSoundMouseDown, m_bbsSoundMouseDown.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseUp, m_strSoundMouseUp, m_bbsSoundMouseUp.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOver, m_strSoundMouseOver, m_bbsSoundMouseOver.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOut, m_strSoundMouseOut, m_bbsSoundMouseOut.m_strBoxed);
                Module.ApplyBoxedCursor(hWnd, m_strCursor, m_bbsCursor.m_strBoxed);

                // set attributes that should be called as last
                Module.abmSetShape(hWnd, (short)m_nShape);
                // The ambient user mode and the Normal animation are started only at run time, so
                // the designer shows a still control.
                if (bDesignMode == false) {
                    Module.abmSetAmbientUserMode();
                    StartAnim((int)Pictures.Normal);
                }
                // The hyperlink and special effect are sent after the shape, at the end of the
                // fallback sequence.
                Module.abmSetHyperlink(hWnd, m_strHyperlink);
                Module.abmSetSpecialEffect(hWnd, (short)m_nSpecialEffect);
            } else {
                // At runtime, restore "ambient" properties not ported to WelneTor standard controls
                if (bDesignMode == false) {
                    // On the blob path, the same run-time-only ambient mode and animation start
                    // happen here, and the container color is re-derived from the live parent.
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
            // Surfaces are applied on both paths, after the settings, so descriptor values take
            // effect after either a blob reload or the field-by-field pushes.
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

            // An exception from SetBackgroundPicture is reported in a message box and on the
            // console, and handle creation then continues with the size and style calls.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt) {
                MessageBox.Show("OnHandleCreated 2 generated exception: " + excpt.Message);
                Console.WriteLine("Exception: " + excpt.Message);
            }

            // Render
            Module.abmSetSize(hWnd, Size.Width, Size.Height);
            // The size is re-sent and the style is applied as the final step of handle creation.
            Module.abmSetStyle(hWnd, m_nStyle);
        }

        // Events Dispatching
        public event __Delegate_SoundDone SoundDone {
            // Add and remove are synchronized on the instance. Delegate.Combine and
            // Delegate.Remove build a new delegate each time instead of changing the old one.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_delegateSoundDone = (__Delegate_SoundDone)Delegate.Combine(m_delegateSoundDone, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_delegateSoundDone = (__Delegate_SoundDone)Delegate.Remove(m_delegateSoundDone, value); }
        }
        /// <summary>
        /// Receives the Sounds value that WndProc decoded from the sound-done message.
        /// </summary>
        public delegate void __Delegate_SoundDone(Sounds nSound);
        /// <summary>
        /// Runs synchronized on the instance, so handlers are invoked while this control's lock is
        /// held; a null delegate means no subscribers, and nothing is raised.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnSoundDone(Sounds i1) {
            if (m_delegateSoundDone != null)
                m_delegateSoundDone(i1);
        }

        /// <summary>
        /// Subscribers receive the cell ID returned on a left-button release, and only when it is
        /// not -1.
        /// </summary>
        public event __Delegate_CellClick CellClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_delegateCellClick = (__Delegate_CellClick)Delegate.Combine(m_delegateCellClick, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_delegateCellClick = (__Delegate_CellClick)Delegate.Remove(m_delegateCellClick, value); }
        }
        public delegate void __Delegate_CellClick(short nUniqueID);
        /// <summary>
        /// Raised from OnMouseUp and invoked while holding the instance lock.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnCellClick(short i1) {
            if (m_delegateCellClick != null)
                m_delegateCellClick(i1);
        }

        /// <summary>
        /// Raised only after a paint in which the engine supplied a window region.
        /// </summary>
        public event __Delegate_PaintDone PaintDone {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { m_delegatePaintDone = (__Delegate_PaintDone)Delegate.Combine(m_delegatePaintDone, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { m_delegatePaintDone = (__Delegate_PaintDone)Delegate.Remove(m_delegatePaintDone, value); }
        }
        public delegate void __Delegate_PaintDone(PaintEventArgs e);
        /// <summary>
        /// Receives the same PaintEventArgs that OnPaint was given, after the region has been
        /// applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void OnPaintDone(PaintEventArgs i1) {
            if (m_delegatePaintDone != null)
                m_delegatePaintDone(i1);
        }

        /// <summary>
        /// Owned components are disposed only on explicit disposal, not from a finalizer;
        /// base.Dispose always runs.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Has an empty body and takes a raw settings pointer, so declaring it requires unsafe
        /// code.
        /// </summary>
        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings) {
        }
        /// <summary>
        /// Has an empty body. OnHandleCreated calls it after the five generic pictures, so for this
        /// control it adds no further picture work.
        /// </summary>
        protected void ApplyBoxedPicturesSpecificForCtrl() {
        }

        /// <summary>
        /// Has an empty body and no callers in this code.
        /// </summary>
        private void InitializeComponent() {
        }

    }
}
