using Welnetor;
using WelneTorWrapper;
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Welnetor
{
    public partial class WelnetorCheckBox : CheckBox
    {		
  
        /// <summary>
        /// These values are passed to the library as animation numbers. StartAnim(1) and
        /// StartAnim(0) elsewhere mean ANIM_NORMAL and ANIM_NONE.
        /// </summary>
        protected enum ActiveAnimations
        {   
           ANIM_PRESSED=3,
           ANIM_MOUSEOVER=2,
           ANIM_NORMAL=1,
           ANIM_NONE=0,
        }	

        public delegate void __Delegate_SoundDone(Sounds nSound);

        public event __Delegate_SoundDone SoundDone
        {
            add { bo = (__Delegate_SoundDone)Delegate.Combine(bo, value); }
            remove { bo = (__Delegate_SoundDone)Delegate.Remove(bo, value); }
        }
        protected void raise_SoundDone(Sounds i1) { if (bo != null) bo(i1); }

        public delegate void __Delegate_CellClick(short nUniqueID);

        public event __Delegate_CellClick CellClick
        {
            add { bp = (__Delegate_CellClick)Delegate.Combine(bp, value); }
            remove { bp = (__Delegate_CellClick)Delegate.Remove(bp, value); }
        }
        protected void raise_CellClick(short i1) { if (bp != null) bp(i1); }

        public delegate void __Delegate_PaintDone(PaintEventArgs e);

        public event __Delegate_PaintDone PaintDone
        {
            add { bq = (__Delegate_PaintDone)Delegate.Combine(bq, value); }
            remove { bq = (__Delegate_PaintDone)Delegate.Remove(bq, value); }
        }
        protected void raise_PaintDone(PaintEventArgs i1) { if (bq != null) bq(i1); }

        public delegate void __Delegate_DoubleClickEx(EventArgs e);

        public event __Delegate_DoubleClickEx DoubleClickEx
        {
            add { br = (__Delegate_DoubleClickEx)Delegate.Combine(br, value); }
            remove { br = (__Delegate_DoubleClickEx)Delegate.Remove(br, value); }
        }
        protected void raise_DoubleClickEx(EventArgs i1) { if (br != null) br(i1); }

        public WelnetorCheckBox()
        {
            InitCommonProperties();
            m_nStyle = (short)Borders.BORDER_FLAT;
            m_bClickable = true;
            m_CellsManager = new CellsManagerDesc();
            m_CellsManager.Init(this);
            m_bPuoUsare = true;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // CheckedChanged subscribers are notified only at run time and only with a linked
            // native handle. The repaint always happens.
            if (!DesignMode && m_bValidHandle)
                 base.OnCheckedChanged(e);
            this.Invalidate(true);
        }

        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{			
				if(components != null)
				{   components.Dispose();					
				}	
			}
			base.Dispose( disposing );
		}

        protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
        {
        }

        protected void ApplyBoxedPicturesSpecificForCtrl()
        {
        }

        protected bool ShouldSerializeBoxedSettings()
        {
            // This always returns true, so the settings are always written. Without a handle, the
            // last stored m_strBoxed is kept as it is.
            if (!m_bValidHandle)
                return true;

            BOXEDFILE_DESC descFile = new BOXEDFILE_DESC();
            Module.abmPrepareControlSettings((int)this.Handle,descFile);
            byte[] fileBytes = new byte[descFile.nFileSize];
            unsafe
            {
                 fileBytes.Initialize();
                 // The native buffer is copied byte by byte into managed memory before
                 // abmFreeControlSettings releases it. For example, 3 bytes become 4 Base64
                 // characters.
                 for (int i = 0; i < descFile.nFileSize; ++i)
                	fileBytes[i] = *(byte*)(descFile.pBuffer + i);

            }
            m_bbsSettings.m_strBoxed = System.Convert.ToBase64String(fileBytes, 0, fileBytes.Length);
            Module.abmFreeControlSettings((int)this.Handle);
            return true;
        }

        protected void SetButtonFont(TextPositions pos, Font font)
        {
            if (m_bValidHandle && font != null)
            {
                LOGFONT font_struct = new LOGFONT();
                font.ToLogFont(font_struct);
                // The face name is set explicitly from Font.Name.
                font_struct.lfFaceName = font.Name;
                Module.abmSetFontText((int)this.Handle,(short)pos,font_struct);
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
		{    
            Graphics ctlGraphics = e.Graphics;
            int nativeCtlDC = (int)Handle;
            // The HDC taken here must be released before the Graphics object is used again.
            // Nothing touches ctlGraphics until ReleaseHdc.
            IntPtr nativeHdc = ctlGraphics.GetHdc();
             if (Checked) 
             {
                 // Checked is drawn as pressed plus checked. Clearing the check clears both.
                 this.m_nStatus = this.m_nStatus | (int)ButtonStatus.STATUS_PRESSED;                 
                 m_nStatus = m_nStatus | (int)ButtonStatus.STATUS_CHECKED;
                 StartAnim(1);
             }
             else
             {   m_nStatus = this.m_nStatus & (~(int)ButtonStatus.STATUS_PRESSED);
                 m_nStatus = m_nStatus & (~(int)ButtonStatus.STATUS_CHECKED);
                 // An unchecked box under the mouse keeps its mouse-over animation. Otherwise
                 // animation stops.
                 if ((m_nStatus & (int)ButtonStatus.STATUS_MOUSEOVER) != 0)
                     StartAnim((int)ActiveAnimations.ANIM_MOUSEOVER);
                 else
                     StartAnim(0);
             }
             Module.abmButtonRender(nativeCtlDC, nativeHdc.ToInt32(), m_nStatus);
             ctlGraphics.ReleaseHdc(nativeHdc);
 
            // The native region is copied into this.Region by Clone, so both the native handle and
            // the temporary Region can be released. PaintDone is raised only when the library
            // returned a region.
            int nRgn = Module.abmGetRgn((int)this.Handle);

            if (nRgn != 0)
            {
                IntPtr ptr = new IntPtr((int)nRgn);
                Region rgn = Region.FromHrgn(ptr);
                this.Region = rgn.Clone();
                Module.abmDeleteRgn(nRgn);
                rgn.Dispose();
                raise_PaintDone(e);
            }
        }

		protected override void OnMouseDown(MouseEventArgs e)
		{
            if (e.Button == MouseButtons.Left) 
            {
               // Pressed is set on mouse down; the next paint recomputes it from Checked.
               m_nStatus = this.m_nStatus | (int)ButtonStatus.STATUS_PRESSED;
               StartAnim(1);
               this.Invalidate(true);				
               Module.abmPlayButtonSound((int)this.Handle,(int)Sounds.SOUND_CLICK);
               if (e.Button == MouseButtons.Left) 
                  Module.abmCellsCheckMouse((int)this.Handle,e.X,e.Y, 1);                  
            } 
            base.OnMouseDown (e);
        }

		protected override void OnMouseEnter(EventArgs e)
		{
			m_nStatus = this.m_nStatus | (int)ButtonStatus.STATUS_MOUSEOVER;
            // A checked control keeps its normal animation when the skin has one. Otherwise the
            // mouse-over animation runs.
            if (!Checked || Module.abmAnimExists((int)Handle, (int)ActiveAnimations.ANIM_NORMAL) == 0)
               StartAnim((int)ActiveAnimations.ANIM_MOUSEOVER);
            this.Invalidate(true);
            Module.abmPlayButtonSound((int)this.Handle,(int)Sounds.SOUND_MOUSEOVER);
            base.OnMouseEnter (e);
        }

		protected override void OnMouseLeave(EventArgs e)
		{
			m_nStatus = this.m_nStatus & (~(int)ButtonStatus.STATUS_MOUSEOVER);
            // Same rule as on enter: a checked control with a normal animation is left animating.
            if (!Checked || Module.abmAnimExists((int)this.Handle, 1) == 0)
                StartAnim(0);
            this.Invalidate(true);
            Module.abmPlayButtonSound((int)this.Handle,(int)Sounds.SOUND_MOUSELEAVE);
            base.OnMouseLeave (e);
        }

		protected override void OnGotFocus(EventArgs e)
		{
           // Base runs first, then the focused flag is set and the control repainted.
           base.OnGotFocus (e);
		   m_nStatus = m_nStatus | (int)ButtonStatus.STATUS_FOCUSED;
           this.Invalidate(true);
        }

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
            m_nStatus = this.m_nStatus & (~(int)ButtonStatus.STATUS_FOCUSED);
            this.Invalidate(true);
        }

		protected override void OnEnabledChanged(EventArgs e)
		{
			if (Enabled) 
                  m_nStatus = this.m_nStatus & (~(int)ButtonStatus.STATUS_DISABLED);
			else m_nStatus = this.m_nStatus | (int)ButtonStatus.STATUS_DISABLED;
			this.Invalidate(true);
            base.OnEnabledChanged (e);
        }

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// The native link is dropped while Handle still refers to the window. After this,
			// m_bValidHandle blocks further native calls.
			Module.abmButtonUnlink((int)this.Handle);
            m_bValidHandle = false;
            base.OnHandleDestroyed (e);
        }

		protected override void OnParentBackColorChanged(EventArgs e)
		{        
            Color color = this.BackColor;
            // The parent's colour is followed only while no container colour has been set.
            if (m_colorContainer == Color.Empty)
            {
                Color parentBackColor = this.Parent.BackColor;             
                if (parentBackColor==Color.Transparent)
                {  
                   if (this.Parent.Parent!=null)
                      parentBackColor = this.Parent.Parent.BackColor;
                }
                else Module.abmSetBackColorContainer((int)this.Handle,parentBackColor.ToArgb());
                SetBackgroundPicture();
            }
            // The surface colour is always told about the parent colour, whether or not a
            // container colour is set.
            Color parentColor = this.Parent.BackColor;
            m_colorSurfaceNormal.OnChangedContainerColor(parentColor);
            this.Invalidate(true);
            base.OnParentBackColorChanged(e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
            Color color = this.BackColor;
            m_colorSurfaceNormal.BackColor = color;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
            Color color = this.ForeColor;
            m_tdescCaption.ColorNormal = color;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			m_tdescCaption.Text = this.Text; 
        }

		protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            if (m_bValidHandle)
            {
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

		protected override void OnSizeChanged(EventArgs e)
		{
            base.OnSizeChanged(e);
            if (m_bValidHandle)
            {
                // The native size must be updated before the background is rebuilt, so the
                // background matches the new bounds.
                Module.abmSetSize((int)this.Handle,Width,Height);
                this.SetBackgroundPicture();
                this.Invalidate(true);
            }
        }

        protected override void OnParentBackgroundImageChanged(EventArgs e)
        {
            base.OnParentBackgroundImageChanged(e);
            if (m_bValidHandle)
            {
                this.SetBackgroundPicture();
                Invalidate(true);
           }
        }

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == (int)Constants.WM_CONTROL_TIMER)
            {
                int nTimerId = msg.WParam.ToInt32();      
	            switch (nTimerId)
                {
		           case (int)TimerControlIDs.TI_ANIMATION_NORMAL: 
		                     OnTimerNormal(); 
		                     break;
		           case (int)TimerControlIDs.TI_ANIMATION_MOUSEOVER: 
		                     OnTimerMouseOver(); 
		                     break;
		           case (int)TimerControlIDs.TI_ANIMATION_PRESSED: 
		                     OnTimerPressed(); 		  
                             break;
	            }
            } 
            else 
                  if (msg.Msg== (int)Constants.WM_DESTROY)
                  {
                    int nWnd = this.Handle.ToInt32();      		       
			        Module.abmKillTimer(nWnd,(int)TimerControlIDs.TI_ANIMATION_NORMAL);
			        Module.abmKillTimer(nWnd,(int)TimerControlIDs.TI_ANIMATION_MOUSEOVER);
			        Module.abmKillTimer(nWnd,(int)TimerControlIDs.TI_ANIMATION_PRESSED);
                  }

            // The sound-done message is consumed here and never reaches base.WndProc. Subscribers
            // are told first, and only then is the native sound thread closed.
            if (msg.Msg == m_valSoundDoneMessage)
            {  
                int nSoundType = msg.WParam.ToInt32();
                this.raise_SoundDone((Sounds)nSoundType);
                Module.abmCloseSoundThread(Handle.ToInt32());                
            }
            else
                 base.WndProc (ref msg);
        }

        protected override void OnClick(EventArgs e)
        {
            int now = System.Environment.TickCount;
            // TickCount is a signed millisecond count that wraps, and the int subtraction still
            // gives the true gap across the wrap. For example, with the previous click at 1000,
            // this one at 1300 and a DoubleClickTime of 500, the gap is 300 and DoubleClickEx is
            // raised. The ordinary Click is still raised after it.
            if (now - m_previousClick <= SystemInformation.DoubleClickTime)
                raise_DoubleClickEx(e);
            m_previousClick = now;
            base.OnClick(e);
        }
    }
}
