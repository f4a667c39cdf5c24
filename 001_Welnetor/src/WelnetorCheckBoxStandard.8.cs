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

namespace Welnetor
{
    public partial class WelnetorCheckBoxStandard : CheckBox
    {
        /// <summary>
        /// Values mirror the native timer ids used in WndProc only by offset: timer 10 drives the
        /// normal animation, 11 mouse-over and 12 pressed.
        /// </summary>
        protected enum ActiveAnimations
        {
            ANIM_PRESSED = 3,
            ANIM_MOUSEOVER = 2,
            ANIM_NORMAL = 1,
            ANIM_NONE = 0
        }

        /// <summary>
        /// Called by the designer serializer; as a side effect it refreshes the encoded settings
        /// text from the native library before answering, and it always answers true so the
        /// settings are always written.
        /// </summary>
        protected bool ShouldSerializeBoxedSettings()
        {
            // Without a live native link there is nothing to read back, so the last stored text is
            // kept as is.
            if(!m_bValidHandle)
            {
                return true;
            }
            WelneTorWrapper.BOXEDFILE_DESC boxedDesc = new WelneTorWrapper.BOXEDFILE_DESC();
            IntPtr a = Handle;
            // The native call fills nFileSize and pBuffer; the buffer stays owned by the library
            // until abmFreeControlSettings below.
            Module.abmPrepareControlSettings(unchecked((int)a), boxedDesc);
            byte[] toRet = new byte[boxedDesc.nFileSize];
            toRet.Initialize();
            for(int count = 0; count < boxedDesc.nFileSize; count++)
            {
                toRet[count] = (byte)Marshal.ReadByte(boxedDesc.pBuffer, count);
            }
            // Base64 keeps the raw settings bytes storable as designer text; an empty buffer
            // yields an empty string.
            m_bbsSettings.m_strBoxed = Convert.ToBase64String(toRet,0,toRet.Length);
            //liberare memoria
            IntPtr b = Handle;
            // Must come after the copy above, since pBuffer is no longer readable once freed.
            Module.abmFreeControlSettings(unchecked((int)b));
            return true;
        }

        protected void SetButtonFont(TextPositions pos, Font font)
        {
            if(m_bValidHandle && font != null)
            {
                WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();                
                // ToLogFont does not fill the face name reliably for the native side, so it is set
                // explicitly from the font.
                font.ToLogFont(logFont);
                logFont.lfFaceName = font.Name;
                IntPtr a = Handle;
                Module.abmSetFontText(unchecked((int)a), (short)pos, logFont);
                Invalidate();
            }
        }

        /// <summary>
        /// The checked state is folded into the status bits here on every paint, so the native
        /// renderer sees it even when Checked changed without a mouse event.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            IntPtr b = Handle;
            IntPtr a = graph.GetHdc();
            if(Checked)
            {
                // Bit 1 is the pressed bit and 16 the checked bit; a checked box is drawn pressed.
                m_nStatus |= 1;
                m_nStatus |= 16;
                StartAnim(1);
            }
            else
            {
                m_nStatus &= ~1;
                m_nStatus &= ~16;
                // Bit 4 is mouse-over, set in OnMouseEnter; an unchecked box under the mouse keeps
                // the hover animation.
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
                int uc = (int)b;
            Module.abmButtonRender(uc, (int)a, m_nStatus);
            }
            // The device context must be released before the control region is touched or other
            // drawing on this Graphics fails.
            graph.ReleaseHdc(a);
            //repaint border
            IntPtr c = Handle;
            // Zero means the renderer produced no shape, in which case the current clip region and
            // PaintDone are left untouched.
            int rgnHandle = Module.abmGetRgn(unchecked((int)c));
            if(rgnHandle != 0)
            {
                IntPtr rgnHandlep = new IntPtr(rgnHandle);
                Region rgnTemp = Region.FromHrgn(rgnHandlep);
                // The region is cloned because rgnTemp is disposed two lines down and the native
                // region is deleted right after copying.
                this.Region = rgnTemp.Clone();
                Welnetor.Module.abmDeleteRgn(rgnHandle);
                rgnTemp.Dispose();
                raise_PaintDone(e);
            }
        }

        public delegate void __Delegate_SoundDone(Sounds nSound);
        public event __Delegate_SoundDone SoundDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Synchronized accessors lock the instance, matching the raise method below, so
                // add, remove and raise do not interleave.
                ce = (__Delegate_SoundDone)Delegate.Combine(ce, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ce = (__Delegate_SoundDone)Delegate.Remove(ce, value);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_SoundDone(Sounds nSound)
        {
            if(ce != null)
            {
                ce(nSound);
            }
        }

        public delegate void __Delegate_CellClick(short nUniqueID);
        public event __Delegate_CellClick CellClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cf = (__Delegate_CellClick)Delegate.Combine(cf, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cf = (__Delegate_CellClick)Delegate.Remove(cf, value);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_CellClick(short nUniqueID)
        {
            if(cf != null)
            {
                cf(nUniqueID);
            }
        }

        public delegate void __Delegate_PaintDone(PaintEventArgs e);
        public event __Delegate_PaintDone PaintDone
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cg = (__Delegate_PaintDone)Delegate.Combine(cg, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cg = (__Delegate_PaintDone)Delegate.Remove(cg, value);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_PaintDone(PaintEventArgs e)
        {
            if(cg != null)
            {
                cg(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                // Only the left button presses the box; other buttons still reach the base
                // handler.
                m_nStatus |= 1;//pressed
                //non interessa che il button sia checked o meno
                StartAnim(1);
                Invalidate(true);
                IntPtr a = Handle;
                Module.abmPlayButtonSound(unchecked((int)a), 0);
                IntPtr b = Handle;
                // The final 1 selects the normal mouse mode for cell hit testing.
                Module.abmCellsCheckMouse(unchecked((int)b), e.X, e.Y, 1);//1 proprieta mouse normal
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            m_nStatus |= 4;//mouse over
            // A checked box keeps its pressed animation on hover unless the library has no
            // animation with id 1.
            if(!Checked || Module.abmAnimExists(unchecked((int)Handle), 1) == 0)
            {
                StartAnim(2);
            }
            Invalidate(true);
            IntPtr a = Handle;
            Module.abmPlayButtonSound(unchecked((int)a), 2);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Mirror of OnMouseEnter: clearing bit 4 and going back to the normal animation unless
            // a checked pressed animation is running.
            m_nStatus &= ~(4);//not mouse over
            if(!Checked || Module.abmAnimExists(unchecked((int)Handle), 1) == 0)
            {
                StartAnim(0);
            }
            Invalidate(true);
            IntPtr a = Handle;
            Module.abmPlayButtonSound(unchecked((int)a), 3);
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Bit 2 marks focus; base runs first so focus is settled before the repaint.
            m_nStatus |= 2;
            Invalidate(true);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            m_nStatus &= ~2;
            Invalidate(true);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if(Enabled)
            {
                // Bit 8 marks the disabled look.
                m_nStatus &= ~8;
            }
            else
            {
                m_nStatus |= 8;
            }
            Invalidate(true);
            base.OnEnabledChanged(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            IntPtr a = Handle;
            // Unlink while the handle still exists; after this no native call may use it, which
            // m_bValidHandle guards elsewhere.
            Module.abmButtonUnlink(unchecked((int)a));
            m_bValidHandle = false;
            base.OnHandleDestroyed(e);
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            Color nBackColor = BackColor;

            // An explicitly set container colour wins; only when it is empty does the parent
            // colour get pushed to the renderer.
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
                        Color parentBackColor = parent.Parent.BackColor;
                        backColor = parentBackColor;
                    }
                }
                else
                {
                    Color nBackColorContainer = backColor;
                    IntPtr a = Handle;
                    //set back color container
                    Welnetor.Module.abmSetBackColorContainer(unchecked((int)a), Module.az(nBackColorContainer));
                }
                SetBackgroundPicture();
            }
            // The normal surface always follows the parent colour, whether or not a container
            // colour was set.
            Color sBackColor = Parent.BackColor;
            //set new back color surface normal
            Color nBackColor3d = sBackColor;
            m_colorSurfaceNormal.OnChangedContainerColor(nBackColor3d);
            Invalidate(true);
            base.OnParentBackColorChanged(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Color a;
            Color b = BackColor;
            a = b;
            m_colorSurfaceNormal.BackColor = a;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            Color a;
            Color b = ForeColor;
            a = b;
            m_tdescCaption.ColorNormal = a;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            m_tdescCaption.Text = Text;
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if(m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if(m_bValidHandle)
            {
                //Set size for welnetor drawing
                IntPtr a = Handle;
                // The native drawing surface must be resized before the background picture is
                // rebuilt for the new size.
                Module.abmSetSize(unchecked((int)a), Width, Height);
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void OnParentBackgroundImageChanged(EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
            if(m_bValidHandle)
            {
                SetBackgroundPicture();
                Invalidate(true);
            }
        }

        protected override void WndProc(ref Message msg)
        {
            //WM_TIMER
            if(msg.Msg == 275)
            {
                IntPtr b = msg.WParam;
                unchecked
                {
                    switch((int)b)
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
                IntPtr a = Handle;
                unchecked
                {
                int uc = (int)a;
                Module.abmKillTimer(uc, 10);
                Module.abmKillTimer(uc, 11);
                Module.abmKillTimer(uc, 12);
                }
            }
            // The sound thread posts this message when a sound ends; it is consumed here and not
            // passed to base.
            if (msg.Msg == m_valSoundDoneMessage)
            {
                IntPtr wParam = msg.WParam;
                int nSound = wParam.ToInt32();
                raise_SoundDone((Sounds)nSound);
                IntPtr a = Handle;
                unchecked
                {
                    // The sound thread is closed only after SoundDone handlers ran.
                    Module.abmCloseSoundThread((int)a);
                }
            }
            else
            {
                base.WndProc(ref msg);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // TickCount wraps, but the subtraction stays correct across one wrap since both values
            // are int.
            int t = System.Environment.TickCount;
            // Two clicks within the system double-click time raise DoubleClickEx, because a check
            // box does not deliver its own double clicks.
            if((t - m_previousClick) <= SystemInformation.DoubleClickTime)
            {
                raise_DoubleClickEx(e);
            }
            m_previousClick = t;
            base.OnClick(e);
        }

        public delegate void __Delegate_DoubleClickEx(EventArgs e);
        public event __Delegate_DoubleClickEx DoubleClickEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ch = (__Delegate_DoubleClickEx)Delegate.Combine(ch, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ch = (__Delegate_DoubleClickEx)Delegate.Remove(ch, value);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected void raise_DoubleClickEx(EventArgs e)
        {
            if(ch != null)
            {
                ch(e);
            }
        }

        public WelnetorCheckBoxStandard()
        {
            InitCommonProperties();
            // Style 5 is passed to the native library as is.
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

        protected override void OnCheckedChanged(EventArgs e)
        {
            // In the designer, or before the native link exists, CheckedChanged is not raised, but
            // the box is still repainted.
            if(!DesignMode)
            {
                if(m_bValidHandle)
                {
                    base.OnCheckedChanged(e);
                }
            }
            Invalidate(true);
        }

        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
        {

        }

        protected void ApplyBoxedPicturesSpecificForCtrl()
        {

        }

        #region Component Designer generated code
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
