/*
 * Connects a WinForms CheckBox to a native rendering engine reached through Module, with every
 * engine call keyed by the window handle. Before the handle exists, the setters only store values
 * in fields. OnHandleCreated links the handle, sets m_bValidHandle and sends the stored state to
 * the engine, either by reloading a boxed settings blob or one field at a time. Mouse, focus,
 * enable and check handlers keep the status bits in m_nStatus current and choose an animation, and
 * OnPaint passes that status to the engine and takes back a window region. WndProc routes engine
 * timers and the sound-done message, and OnHandleDestroyed unlinks the handle and clears the flag.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using WelneTorWrapper;

namespace Welnetor
{
    public partial class WelnetorCheckBoxStandard : CheckBox
    {
        /// <summary>
        /// Numbers the animation states from none (0) through normal and mouse-over to pressed (3).
        /// </summary>
        protected enum ActiveAnimations
        {
            ANIM_PRESSED = 3,
            ANIM_MOUSEOVER = 2,
            ANIM_NORMAL = 1,
            ANIM_NONE = 0
        }

        /// <summary>
        /// Follows the designer's ShouldSerialize convention and returns true in every case, so the
        /// settings blob is always written. With a linked handle it first has the engine prepare
        /// its settings in boxedDesc, copies the bytes out and stores them Base64-encoded in
        /// m_bbsSettings, the same object OnHandleCreated later passes to Module.ReloadSettings.
        /// Without a handle the string already held is kept unchanged.
        /// </summary>
        protected unsafe bool ShouldSerializeBoxedSettings()
        {
            if(!m_bValidHandle)
            {
                return true;
            }
            WelneTorWrapper.BOXEDFILE_DESC boxedDesc = new WelneTorWrapper.BOXEDFILE_DESC();
            Module.abmPrepareControlSettings(unchecked((int)Handle), boxedDesc);
            // The managed copy is exactly nFileSize bytes long. For example, nFileSize 3 gives a
            // three-byte array and a four-character Base64 string, and nFileSize 0 gives an empty
            // string.
            byte[] toRet = new byte[boxedDesc.nFileSize];
            toRet.Initialize();
            for(int count = 0; count < boxedDesc.nFileSize; count++)
            {
                // Each byte is read through Marshal from pBuffer, which abmFreeControlSettings
                // releases below, so the Base64 string depends only on the managed copy.
                toRet[count] = Marshal.ReadByte((IntPtr)boxedDesc.pBuffer, count);
            }
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(toRet,0,toRet.Length);
            //liberare memoria
            // Must come after the copy above, since pBuffer is no longer readable once freed.
            Module.abmFreeControlSettings(unchecked((int)Handle));
            return true;
        }

        /// <summary>
        /// Sends the font for one text position to the engine. Nothing happens before the handle is
        /// linked or when font is null. The fallback branch of OnHandleCreated calls this for each
        /// of the nine positions once m_bValidHandle is true, so fonts stored earlier still reach
        /// the engine.
        /// </summary>
        protected void SetButtonFont(TextPositions pos, Font font)
        {
            if(m_bValidHandle && font != null)
            {
                WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();                
                font.ToLogFont(logFont);
                // The face name from ToLogFont is replaced with font.Name before the LOGFONT is
                // sent.
                logFont.lfFaceName = font.Name;
                // The position goes over as its short value, the same numbering the TextDescriptor
                // objects in InitCommonProperties use, and the control is then repainted.
                Module.abmSetFontText(unchecked((int)Handle), (short)pos, logFont);
                Invalidate();
            }
        }

        /// <summary>
        /// Renders through the native engine, and base.OnPaint is not called, so PaintDone is the
        /// after-paint hook this class offers. Bits 1 and 16 of m_nStatus are set from Checked on
        /// every paint, which also clears the pressed bit set by OnMouseDown once the box is
        /// unchecked. The animation is 1 when checked, 2 when unchecked with mouse-over bit 4 set,
        /// and 0 otherwise.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            IntPtr hWnd = Handle;
            // GDI+ lends the device context, and it has to be returned with ReleaseHdc before the
            // Graphics object is used again.
            IntPtr hDC = graph.GetHdc();
            if(Checked)
            {
                m_nStatus |= 1;
                m_nStatus |= 16;
                StartAnim(1);
            }
            else
            {
                m_nStatus &= ~1;
                m_nStatus &= ~16;
                // Bit 4 is set by OnMouseEnter and cleared by OnMouseLeave. It chooses animation 2
                // only for an unchecked box.
                if((m_nStatus & 4) != 0)
                {
                    StartAnim(2);
                }
                else
                {
                    StartAnim(0);
                }
            }
            unchecked
            {
            // The status passed here is the bit set the handlers in this class keep: 1 pressed, 2
            // focused, 4 mouse over, 8 disabled, and 16, which is set together with Checked.
            Module.abmButtonRender((int)hWnd, (int)hDC, m_nStatus);
            }
            graph.ReleaseHdc(hDC);
            //repaint border
            // Zero means the renderer produced no shape, in which case the current clip region and
            // PaintDone are left untouched.
            int rgnHandle = Module.abmGetRgn(unchecked((int)Handle));
            if(rgnHandle != 0)
            {
                // Region.FromHrgn builds a GDI+ region from the engine's handle. The clone kept in
                // this.Region is a separate object, so the temporary Region is disposed and the
                // native region is deleted through abmDeleteRgn right after.
                Region rgnTemp = Region.FromHrgn(new IntPtr(rgnHandle));
                // Assigning Region sets the window region, which limits drawing and mouse hits to
                // the shape the engine returned.
                this.Region = rgnTemp.Clone();
                Welnetor.Module.abmDeleteRgn(rgnHandle);
                rgnTemp.Dispose();
                raise_PaintDone(e);
            }
        }

        /// <summary>
        /// Carries the Sounds value of a sound that has finished. It is raised from WndProc when
        /// the engine's sound-done message arrives.
        /// </summary>
        public delegate void __Delegate_SoundDone(Sounds nSound);
        public event __Delegate_SoundDone SoundDone
        {
            // Synchronized on an instance accessor locks this object, so add, remove and
            // raise_SoundDone never interleave. Delegate.Combine and Delegate.Remove return new
            // invocation lists, and removing a handler that was never added leaves the list as it
            // was.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_handlerSoundDone = (__Delegate_SoundDone)Delegate.Combine(m_handlerSoundDone, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_handlerSoundDone = (__Delegate_SoundDone)Delegate.Remove(m_handlerSoundDone, value);
            }
        }
        /// <summary>
        /// The null check and the call read the same field under the same lock, so they see one
        /// list. Handlers run in subscription order while the lock on this control is held.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_SoundDone(Sounds nSound)
        {
            if(m_handlerSoundDone != null)
            {
                m_handlerSoundDone(nSound);
            }
        }

        /// <summary>
        /// Carries the engine's unique ID for the cell under the mouse at left-button release.
        /// OnMouseUp raises it only when the ID is not -1.
        /// </summary>
        public delegate void __Delegate_CellClick(short nUniqueID);
        public event __Delegate_CellClick CellClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_handlerCellClick = (__Delegate_CellClick)Delegate.Combine(m_handlerCellClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_handlerCellClick = (__Delegate_CellClick)Delegate.Remove(m_handlerCellClick, value);
            }
        }
        /// <summary>
        /// Does nothing when no handler is attached. Otherwise every handler receives the same ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_CellClick(short nUniqueID)
        {
            if(m_handlerCellClick != null)
            {
                m_handlerCellClick(nUniqueID);
            }
        }

        /// <summary>
        /// Raised at the end of OnPaint only after the engine has returned a region, with the
        /// PaintEventArgs of that paint. By then its HDC has already been released, so handlers can
        /// draw with e.Graphics.
        /// </summary>
        public delegate void __Delegate_PaintDone(PaintEventArgs e);
        public event __Delegate_PaintDone PaintDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_handlerPaintDone = (__Delegate_PaintDone)Delegate.Combine(m_handlerPaintDone, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_handlerPaintDone = (__Delegate_PaintDone)Delegate.Remove(m_handlerPaintDone, value);
            }
        }
        /// <summary>
        /// Uses the same locked check-then-invoke pattern as raise_SoundDone and raise_CellClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_PaintDone(PaintEventArgs e)
        {
            if(m_handlerPaintDone != null)
            {
                m_handlerPaintDone(e);
            }
        }

        /// <summary>
        /// Only the left button changes state. It sets pressed bit 1, starts animation 1, repaints
        /// including child controls, plays the engine's MouseDown sound, and passes the point to
        /// abmCellsCheckMouse with flag 1, with no result read. The base handler runs afterwards
        /// for every button. Bit 1 stays set only until the next paint of an unchecked box, because
        /// OnPaint sets it again from Checked.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                m_nStatus |= 1;//pressed
                //non interessa che il button sia checked o meno
                StartAnim(1);
                Invalidate(true);
                Module.abmPlayButtonSound(unchecked((int)Handle), (int)Sounds.MouseDown);
                Module.abmCellsCheckMouse(unchecked((int)Handle), e.X, e.Y, 1);//1 proprieta mouse normal
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The release clears no status bit and plays no sound here. It only asks
        /// abmCellsCheckMouse, with flag 0, for the cell at the point, and reports that cell
        /// through CellClick before the base handler runs.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The release returns the cell under the mouse; -1 means no cell was hit.
            if(e.Button == MouseButtons.Left)
            {
                short nCellID = Module.abmCellsCheckMouse(unchecked((int)Handle), e.X, e.Y, 0);
                if(nCellID != -1)
                {
                    raise_CellClick(nCellID);
                }
            }
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Sets mouse-over bit 4. Animation 2 starts unless the box is checked and the engine has
        /// animation 1, so a checked box keeps its current animation while hovered. For example,
        /// with Checked true and abmAnimExists returning nonzero the animation is unchanged, and
        /// with Checked true but a result of 0 animation 2 starts. The MouseOver sound plays in
        /// either case.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            m_nStatus |= 4;//mouse over
            if(!Checked || Module.abmAnimExists(unchecked((int)Handle), 1) == 0)
            {
                StartAnim(2);
            }
            Invalidate(true);
            Module.abmPlayButtonSound(unchecked((int)Handle), (int)Sounds.MouseOver);
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Mirrors OnMouseEnter. It clears bit 4 and drops to animation 0 under the same rule about
        /// a checked box with animation 1, then plays the MouseOut sound.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            m_nStatus &= ~(4);//not mouse over
            if(!Checked || Module.abmAnimExists(unchecked((int)Handle), 1) == 0)
            {
                StartAnim(0);
            }
            Invalidate(true);
            Module.abmPlayButtonSound(unchecked((int)Handle), (int)Sounds.MouseOut);
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Focus is bit 2 of m_nStatus. The base handler runs first, and the repaint requested here
        /// lets OnPaint pass the new bit to the engine.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_nStatus |= 2;
            Invalidate(true);
        }

        /// <summary>
        /// Clears focus bit 2 after the base handler, then repaints so the engine drops the focus
        /// look.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            m_nStatus &= ~2;
            Invalidate(true);
        }

        /// <summary>
        /// Bit 8 is set while the control is disabled and cleared when it is enabled, before the
        /// base raises EnabledChanged.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if(Enabled)
            {
                m_nStatus &= ~8;
            }
            else
            {
                m_nStatus |= 8;
            }
            Invalidate(true);
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Handle is still readable here, so the engine is unlinked under it before m_bValidHandle
        /// is cleared. After that the setters only store values until OnHandleCreated links a new
        /// handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            Module.abmButtonUnlink(unchecked((int)Handle));
            m_bValidHandle = false;
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// The container colour is worked out here only while no explicit m_colorContainer is
        /// stored. A transparent parent defers to the grandparent, and if that is also transparent,
        /// or there is no grandparent, no container colour is sent. For example, a Transparent
        /// parent inside a White grandparent sends White to abmSetBackColorContainer.
        /// </summary>
        protected override void OnParentBackColorChanged(EventArgs e)
        {
            Color nBackColor = BackColor;

            if(m_colorContainer == Color.Empty)
            {
                Color backColor = Parent.BackColor;

                //se il control è trasparente allora deve peindere
                //il colore di sfondo del proprio parent
                if(backColor == Color.Transparent)
                {
                    Control parent = Parent;
                    if(parent.Parent != null)
                    {
                        backColor = parent.Parent.BackColor;
                    }
                }
                if(backColor != Color.Transparent)
                {
                    //set back color container
                    Welnetor.Module.abmSetBackColorContainer(unchecked((int)Handle), Module.colorref(backColor));
                }
                // SetBackgroundPicture runs only inside this branch, so it is skipped here while
                // an explicit m_colorContainer is set.
                SetBackgroundPicture();
            }
            // The normal surface always follows the parent colour, whether or not a container
            // colour was set.
            //set new back color surface normal
            m_colorSurfaceNormal.OnChangedContainerColor(Parent.BackColor);
            Invalidate(true);
            base.OnParentBackColorChanged(e);
        }

        /// <summary>
        /// Copies the new BackColor into the normal-surface descriptor after the base handler. This
        /// handler calls no engine function itself.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            m_colorSurfaceNormal.BackColor = BackColor;
        }

        /// <summary>
        /// Keeps the caption descriptor's normal colour the same as ForeColor.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            m_tdescCaption.ColorNormal = ForeColor;
        }

        /// <summary>
        /// Keeps the caption descriptor's text the same as Text. OnHandleCreated applies all
        /// descriptors to the engine.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            m_tdescCaption.Text = Text;
        }

        /// <summary>
        /// Moving the control only matters for the background picture. Before the handle is linked
        /// nothing is rebuilt, because OnHandleCreated calls SetBackgroundPicture itself.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if(m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// A size change made before the handle exists is not lost, because OnHandleCreated sends
        /// Width and Height when it links the handle.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if(m_bValidHandle)
            {
                //Set size for welnetor drawing
                // The native drawing surface must be resized before the background picture is
                // rebuilt for the new size.
                Module.abmSetSize(unchecked((int)Handle), Width, Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// A new parent background image rebuilds the picture behind the control, with the same
        /// handle check as OnMove.
        /// </summary>
        protected override void OnParentBackgroundImageChanged(EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
            if(m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        /// <summary>
        /// Handles three cases before the base. For WM_TIMER, timer IDs 10, 11 and 12 run the
        /// normal, mouse-over and pressed animation steps, and other IDs are ignored here. For
        /// WM_DESTROY, those three timers are killed. The engine's sound-done message raises
        /// SoundDone and then closes the engine's sound thread. Timer and destroy messages still go
        /// on to base.WndProc, and only the sound-done message is withheld from it.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            //WM_TIMER
            if(msg.Msg == 275)
            {
                unchecked
                {
                    // WParam carries the timer ID that the engine's timer was created with.
                    switch((int)msg.WParam)
                    {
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
            }
            //WM_DESTROY
            if(msg.Msg == 2)
            {
                unchecked
                {
                int hWnd = (int)Handle;
                // The three animation timers are stopped while Handle still refers to the window
                // being destroyed.
                Module.abmKillTimer(hWnd, 10);
                Module.abmKillTimer(hWnd, 11);
                Module.abmKillTimer(hWnd, 12);
                }
            }
            // m_valSoundDoneMessage is the message number from abmGetSoundDoneMsgValue, and it is
            // compared with every message that arrives.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                // WParam carries the finished sound. SoundDone handlers run before
                // abmCloseSoundThread is called.
                int nSound = msg.WParam.ToInt32();
                raise_SoundDone((Sounds)nSound);
                unchecked
                {
                    Module.abmCloseSoundThread((int)Handle);
                }
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        /// <summary>
        /// Raises DoubleClickEx when two clicks fall within the system double-click time, measured
        /// with TickCount. For example, with DoubleClickTime at 500 ms, clicks at ticks 10000 and
        /// 10300 differ by 300, which is at most 500, so DoubleClickEx fires before the base Click.
        /// A click at 10900 after that differs by 600 and does not fire. The tick is stored on
        /// every click, so three clicks 300 ms apart raise it twice.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            int t = System.Environment.TickCount;
            if((t - m_previousClick) <= SystemInformation.DoubleClickTime)
            {
                raise_DoubleClickEx(e);
            }
            m_previousClick = t;
            base.OnClick(e);
        }

        /// <summary>
        /// A double-click notice built from Click timing rather than from the base DoubleClick
        /// event.
        /// </summary>
        public delegate void __Delegate_DoubleClickEx(EventArgs e);
        public event __Delegate_DoubleClickEx DoubleClickEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_handlerDoubleClickEx = (__Delegate_DoubleClickEx)Delegate.Combine(m_handlerDoubleClickEx, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_handlerDoubleClickEx = (__Delegate_DoubleClickEx)Delegate.Remove(m_handlerDoubleClickEx, value);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_DoubleClickEx(EventArgs e)
        {
            if(m_handlerDoubleClickEx != null)
            {
                m_handlerDoubleClickEx(e);
            }
        }

        /// <summary>
        /// Applies the shared defaults first, then the values that set this check box apart. None
        /// of the fields set here is also set in InitCommonProperties, so the two steps do not
        /// override each other. Style 5 reaches the engine through ApplyTexture and abmSetStyle at
        /// the end of OnHandleCreated. m_bPuoUsare starts true and can only be cleared at run time
        /// in OnHandleCreated.
        /// </summary>
        public WelnetorCheckBoxStandard()
        {
            InitCommonProperties();
            m_nStyle = 5;
            m_bClickable = true;
            m_nShape = Shapes.Rectangle;
            m_nSurface = Surfaces.Flat;
            m_nButtonRaiseFactor = 0;
            m_bMovePictureOnPress = false;
            m_nPictureXOffset = 8;
            m_nPicturePosition = PictPositions.LeftMiddle;
            m_nSpecialEffectFactor = SpecialEffectsFactors.Medium;
            m_bPuoUsare = true;
        }

        // InitCommonProperties: the defaults of CommonElements.Init() on this control's fields,
        // where the constructor doesn't set them itself.
        protected void InitCommonProperties()
        {
            // A frame rate of -1 is stored as the default. The other values here go to the engine
            // in the fallback branch of OnHandleCreated.
            m_nAnimFramesRate = -1;
            m_align = ContentAlignment.MiddleCenter;
            m_nSlant = Grades.Low;
            m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
            m_bButtonCustomRaised = true;
            m_colorForeDisabled = Color.DarkGray;
            m_strHyperlink = "";
            m_strTagEx = "";
            m_bPictureKeepRatio = true;
            m_nCaptionWordWrapPerc = 90;
            m_bPictureVisible = true;
            m_nTextCaptionAlignment = CaptionAlign.Center;
            m_nCornerFactor = 60;
            m_bUseAntialiasing = true;
            // m_colorPictureTransp gets a real colour here, so unlike highlight and shadow it is
            // sent in the fallback branch unless it is later set to Color.Empty.
            m_colorPictureTransp = Color.FromArgb(0, 128, 128);
            // Each text position gets its own Arial 8 Font object, so replacing or disposing one
            // leaves the others alone. SetButtonFont sends them in OnHandleCreated.
            m_fontCaption = new Font("Arial", 8); m_fontLeftTop = new Font("Arial", 8); m_fontCenterTop = new Font("Arial", 8);
            m_fontRightTop = new Font("Arial", 8); m_fontLeftMiddle = new Font("Arial", 8); m_fontRightMiddle = new Font("Arial", 8);
            m_fontLeftBottom = new Font("Arial", 8); m_fontCenterBottom = new Font("Arial", 8); m_fontRightBottom = new Font("Arial", 8);
            m_colorLight = Color.White;
            m_nShapeHeadFactor = 50;
            m_nShapeLineFactor = 50;
            // Each glossy colour is paired with an opacity value such as 217 or 74. The fallback
            // branch of OnHandleCreated passes the colour through Module.colorref and the opacity
            // unchanged.
            m_colorVistaGlossyEffectUpper = Color.FromArgb(104, 124, 172); m_nVistaOpacityGlossyEffectUpper = 217;
            m_colorVistaGlossyEffectLower = Color.FromArgb(170, 181, 208); m_nVistaOpacityGlossyEffectLower = 74;
            m_colorVistaOuterBorder = Color.FromArgb(117, 125, 149);
            m_colorVistaInnerBorder = Color.FromArgb(191, 196, 206);
            m_colorVistaInnerBorderPressed = Color.FromArgb(75, 75, 75);
            m_colorVistaMiddleBorder = Color.FromArgb(3, 7, 13);
            m_colorVistaGlossyEmphUpper = Color.FromArgb(255, 255, 255); m_nVistaOpacityGlossyEmphUpper = 85;
            m_colorVistaGlossyEmphLower = Color.FromArgb(255, 255, 255); m_nVistaOpacityGlossyEmphLower = 1;
            m_colorVistaGlossyEmphUpperPressed = Color.FromArgb(0, 0, 0); m_nVistaOpacityGlossyEmphUpperPressed = 150;
            m_colorVistaGlossyEmphLowerPressed = Color.FromArgb(0, 0, 0); m_nVistaOpacityGlossyEmphLowerPressed = 100;
            m_colorVistaGlowBack = Color.FromArgb(0, 0, 0);
            m_colorVistaGlow = Color.FromArgb(48, 115, 206);
            m_colorVistaGlowChecked = Color.FromArgb(87, 198, 239);
            m_colorVistaGlowCheckedMouseOver = Color.FromArgb(112, 212, 255);
            m_colorVistaGlossyChecked = Color.FromArgb(24, 56, 158);
            m_colorVistaGlossyCheckedMouseOver = Color.FromArgb(15, 58, 191);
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
            m_colorOffice2003NorthMouseOver = Color.FromArgb(255, 213, 140);
            m_colorOffice2003SouthMouseOver = Color.FromArgb(255, 173, 85);
            m_colorOffice2003BorderMouseOver = Color.FromArgb(0, 0, 128);
            m_colorOffice2003NorthPressed = Color.FromArgb(254, 145, 78);
            m_colorOffice2003SouthPressed = Color.FromArgb(255, 211, 142);
            m_colorOffice2003BorderPressed = Color.FromArgb(0, 0, 128);
            m_nVistaOuterBorderWidth = 2; m_nVistaMiddleBorderWidth = 2; m_nVistaInnerBorderWidth = 2;
            m_nOffice2007OuterBorderWidth = 2; m_nOffice2007InnerBorderWidth = 2; m_nOffice2003BorderWidth = 2;

            // Surface descriptors are created here, so OnHandleCreated can call ApplyColor on all
            // six without checks, and OnBackColorChanged and OnParentBackColorChanged have an
            // object to update.
            m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor(); m_colorSurfaceInternal = new SurfaceColor();
            m_colorSurfaceFocus = new SurfaceColor(); m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
            // Each text descriptor gets its TextPositions value as a short, empty text and black.
            // The caption's text and colour then follow OnTextChanged and OnForeColorChanged.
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

            // Paths start empty, and each BoxedBinary starts with an empty boxed string.
            // OnHandleCreated reads m_strBoxed from each of them, and the file setters store into
            // them.
            m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
            m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
            m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
            m_bbsSettings = new BoxedBinary("");
            m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
            m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
            m_bbsSoundMouseOut = new BoxedBinary("");
            m_strCursor = "";
            m_bbsCursor = new BoxedBinary("");

            // The engine is asked for the sound-done message number once, and WndProc compares
            // against this stored value.
            m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();
            // Because of this starting value, a first click raises DoubleClickEx only while
            // TickCount is at most twice the double-click time, for example up to 1000 for a 500
            // ms setting.
            m_previousClick = SystemInformation.DoubleClickTime;
        }

        // Set the picture file and start the animation, if exists
        protected void SetPictureFile(int nWhichPicture, String str)
        {
            // The path is recorded in its slot even before the handle exists. A nWhichPicture
            // outside the six cases records nothing and leaves bbs null.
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
            // Without a linked handle the engine is not called, and only the stored path is kept.
            if (m_bValidHandle == false)
                return;
            // A zero result means the engine rejected the file, and then nothing is boxed. In the
            // designer a file it takes is boxed into the control's resources.
            if (Module.SetPicture(Handle.ToInt32(), nWhichPicture, str) != 0 && Module.IsDesignerHosted(this))
                bbs.m_strBoxed = Module.BoxFile(str);
            // Only the normal picture starts its animation at once.
            if (nWhichPicture == (int)Pictures.Normal)
                StartAnim((int)Pictures.Normal);
            // The control is repainted whether or not the engine took the file.
            Invalidate();
        }

        // Set the sound file
        protected void SetSoundFile(int nWhichSound, String str)
        {
            // Uses the same order as SetPictureFile, store the slot first and then call the
            // engine, for the four Sounds values. No animation is started.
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
            // Unlike the picture and sound setters, this setter also clears the stored path when
            // the engine rejects it. For example, a path the engine refuses makes nRes 0, so both
            // path and boxed data become empty and the designer check finds nothing to box. An
            // empty str clears the boxed data before the engine result is even looked at.
            m_strCursor = str;
            if (m_bValidHandle == false)
                return;
            short nRes = Module.abmSetCursor(Handle.ToInt32(), str);
            if (m_strCursor.Equals(""))
                m_bbsCursor.m_strBoxed = "";
            if (nRes == 0)
            {
                m_strCursor = ""; m_bbsCursor.m_strBoxed = "";
            }
            // Boxing happens only in the designer, and only for a path that is still set after the
            // checks above.
            if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
                m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
            Invalidate();
        }

        /// <summary>
        /// Links the new handle to the engine and brings it up to date with everything stored while
        /// there was no handle. At design time the link uses flag 1 and the steps meant only for
        /// run time are skipped. When ReloadSettings accepts the boxed blob, only ambient state is
        /// restored; otherwise each field is sent with its own call. Unless the early return is
        /// taken, both paths then apply surfaces, texts, texture, background picture, size and
        /// style, in that order.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The handle is taken as an int, the form every engine call below expects.
            int hWnd = Handle.ToInt32();
            bool bDesignMode = Module.IsDesignerHosted(this);

            // ButtonLink must come first, since every later engine call is keyed by this handle.
            Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
            // Size goes to the engine right after linking, and again at the end once settings and
            // style are in.
            Module.abmSetSize(hWnd, Width, Height);
            // The handle is valid once it is linked: from here on settings reach the engine.
            m_bValidHandle = true;

            // At run time, m_bPuoUsare is cleared when the engine's init info says no.
            if (bDesignMode == false && Module.GetInitInfo() == false)
                m_bPuoUsare = false;
            // When use is refused at run time, the engine gets back colour 0 and everything below
            // is skipped, including settings, pictures, size and style, while m_bValidHandle stays
            // true.
            if (bDesignMode == false && m_bPuoUsare == false)
            {
                Module.abmSetBackColor(hWnd, 0); // force "auto"
                return;
            }
            // String arguments are sent as Unicode from here on.
            Module.abmUseUnicodeStrings(1);

            // ReloadSettings receives m_bbsSettings, whose Base64 string is the one
            // ShouldSerializeBoxedSettings refreshes. A false result selects the path that sends
            // each field on its own.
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
                // Highlight and shadow are sent only when set, so while they are Color.Empty the
                // engine gets no call for them.
                if (m_colorHighlight != Color.Empty)
                    Module.abmSetHighlightColor(hWnd, Module.colorref(m_colorHighlight));
                if (m_colorShadow != Color.Empty)
                    Module.abmSetShadowColor(hWnd, Module.colorref(m_colorShadow));
                // Colours go over as Module.colorref values, and enums and flags as shorts or 1/0
                // ints, to match each engine call.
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
                // BackColor is sent before the container colour. An explicit m_colorContainer
                // takes precedence over the parent's colour, and a transparent parent with no
                // explicit colour sends none.
                Module.abmSetBackColor(hWnd, Module.colorref(BackColor));
                if (m_colorContainer != Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != Color.Transparent)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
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
                // Fonts go one position at a time through SetButtonFont, which sends them now only
                // because m_bValidHandle was set to true above.
                SetButtonFont(TextPositions.Caption, m_fontCaption);
                SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
                SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
                SetButtonFont(TextPositions.RightTop, m_fontRightTop);
                SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
                SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
                SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
                SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
                SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

                // Five picture slots, then the control-specific hook, the four sounds and the
                // cursor are each applied from their path together with their boxed string.
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.MouseOver, m_strPictureMouseOver, m_bbsPictureMouseOver.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Pressed, m_strPicturePressed, m_bbsPicturePressed.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Custom, m_strPictureCustom, m_bbsPictureCustom.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Texture, m_strPictureTexture, m_bbsPictureTexture.m_strBoxed);
                Module.ApplyBoxedPicture(hWnd, (int)Pictures.Disabled, m_strPictureDisabled, m_bbsPictureDisabled.m_strBoxed);
                ApplyBoxedPicturesSpecificForCtrl();
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseDown, m_strSoundMouseDown, m_bbsSoundMouseDown.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseUp, m_strSoundMouseUp, m_bbsSoundMouseUp.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOver, m_strSoundMouseOver, m_bbsSoundMouseOver.m_strBoxed);
                Module.ApplyBoxedSound(hWnd, (int)Sounds.MouseOut, m_strSoundMouseOut, m_bbsSoundMouseOut.m_strBoxed);
                Module.ApplyBoxedCursor(hWnd, m_strCursor, m_bbsCursor.m_strBoxed);

                // set attributes that should be called as last
                Module.abmSetShape(hWnd, (short)m_nShape);
                // At run time the engine switches to user mode and the normal animation starts.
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
                    // The engine loads the cursor from m_strCursor. A nonzero handle is wrapped as
                    // the control's Cursor, and 0 leaves the current cursor in place.
                    int hCursor = Module.abmSetCursorFromMemory(hWnd, m_strCursor, 0, 0);
                    if (hCursor != 0)
                        Cursor = new Cursor(new IntPtr(hCursor));
                }
                // Uses the same container-colour rule as the fallback branch: an explicit colour
                // first, otherwise the parent's colour unless it is transparent.
                if (m_colorContainer != Color.Empty)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
                else if (Parent.BackColor != Color.Transparent)
                    Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
            }

            // Surfaces
            m_colorSurfaceNormal.ApplyColor(this, SurfaceColorElems.Back); m_colorSurfaceMO.ApplyColor(this, SurfaceColorElems.MouseOver);
            m_colorSurfaceInternal.ApplyColor(this, SurfaceColorElems.Interior); m_colorSurfaceFocus.ApplyColor(this, SurfaceColorElems.Focus);
            m_colorSurfaceDisabled.ApplyColor(this, SurfaceColorElems.Disabled); m_colorSurfacePressed.ApplyColor(this, SurfaceColorElems.Pressed);
            // Texts
            m_tdescCaption.ApplyTextDesc(this); m_tdescLT.ApplyTextDesc(this); m_tdescCT.ApplyTextDesc(this);
            m_tdescRT.ApplyTextDesc(this); m_tdescLM.ApplyTextDesc(this); m_tdescRM.ApplyTextDesc(this);
            m_tdescLB.ApplyTextDesc(this); m_tdescCB.ApplyTextDesc(this); m_tdescRB.ApplyTextDesc(this);
            // Texture
            m_texture.ApplyTexture(this, m_nStyle);
            // A failure while building the background picture is shown in a message box and
            // written to the console, and size and style are still sent afterwards.
            try { SetBackgroundPicture(); }
            catch (System.Exception excpt)
            {
                MessageBox.Show("OnHandleCreated generated exception: " + excpt.Message);
                Console.WriteLine("Exception: " + excpt.Message);
            }
            // Size is sent a second time here, after all settings. The style held in m_nStyle, 5
            // from the constructor unless changed, is sent last.
            Module.abmSetSize(hWnd, Size.Width, Size.Height);
            Module.abmSetStyle(hWnd, m_nStyle);
        }

        /// <summary>
        /// The base handler, which raises CheckedChanged, runs only at run time with a linked
        /// handle, so CheckedChanged handlers are not called in the designer or before the handle
        /// exists. A repaint is always requested, and OnPaint then sets bits 1 and 16 from Checked.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            if(!DesignMode)
            {
                if(m_bValidHandle)
                {
                    base.OnCheckedChanged(e);
                }
            }
            Invalidate(true);
        }

        /// <summary>
        /// Has no body, so the CONTROL_SETTINGS it receives are ignored for this control.
        /// </summary>
        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
        {

        }

        /// <summary>
        /// Has no body for this control. OnHandleCreated calls it between the shared picture slots
        /// and the sounds.
        /// </summary>
        protected void ApplyBoxedPicturesSpecificForCtrl()
        {

        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base dispose the control. When the base destroys the handle, OnHandleDestroyed unlinks
        /// the engine.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
