using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Welnetor
{
	public partial class WelnetorSplitButton : Button
     {
        protected enum ActiveAnimations
        {
            /// <summary>
            /// The values are passed to StartAnim. ANIM_NONE is used on leave to stop the hover
            /// animation.
            /// </summary>
            ANIM_NONE       = 0x0000,
            ANIM_NORMAL     = 0x0001,
		    ANIM_MOUSEOVER  = 0x0002,
		    ANIM_PRESSED    = 0x0003
        };

        public delegate void __Delegate_CellClick(short nUniqueID);
        public delegate void __Delegate_DoubleClickEx(EventArgs e);
        public delegate void __Delegate_PaintDone(PaintEventArgs e);
        public delegate void __Delegate_SoundDone(Sounds nSound);
        public delegate void __Delegate_SplitButtonClick(MouseEventArgs e);
        public delegate void __Delegate_SplitButtonMouseIn(EventArgs e);
        public delegate void __Delegate_SplitButtonMouseOut(EventArgs e);
        
		[return: MarshalAs( UnmanagedType.U1 )] 
        protected unsafe bool ShouldSerializeBoxedSettings()
		{
            // Before the handle exists, m_strBoxed is not refreshed, so whatever string it already
            // holds gets serialized.
            if (!m_bValidHandle)
                return true;
			
			WelneTorWrapper.BOXEDFILE_DESC desc = new WelneTorWrapper.BOXEDFILE_DESC();
			Module.abmPrepareControlSettings(Handle.ToInt32(),desc);
			byte[] buffer = new byte[desc.nFileSize];
            buffer.Initialize();
			// The bytes must be copied out before abmFreeControlSettings releases the native
			// buffer. After that call, pBuffer must not be read.
			for(int i = 0; i < desc.nFileSize; ++i)
				buffer[i] = ((byte *)desc.pBuffer)[i];

			// The native settings block is persisted as Base64 text, which is why the individual
			// split-button properties below return false from ShouldSerialize.
			m_bbsSettings.m_strBoxed = Convert.ToBase64String(buffer,0,buffer.Length);
			
			Module.abmFreeControlSettings(Handle.ToInt32());

			return true;
		}

		protected void SetButtonFont(TextPositions pos,Font font)
		{
			if (m_bValidHandle && font != null)
			{
				WelneTorWrapper.LOGFONT lf = new WelneTorWrapper.LOGFONT();
				font.ToLogFont(lf);
				lf.lfFaceName =  font.Name;//fix necessario per una particolarità di ToLogFont
				Module.abmSetFontText(Handle.ToInt32(),(short)pos,lf);
				Invalidate();
			}
		}

        protected override void OnPaint(PaintEventArgs e)
		{
      Graphics g = e.Graphics;
			IntPtr hWnd = this.Handle;
			// The HDC must be released before the Graphics object is used again. GDI+ calls on g
			// fail while the HDC is held.
			Module.abmButtonRender(hWnd.ToInt32(),g.GetHdc().ToInt32(),m_nStatus);
			g.ReleaseHdc();

      IntPtr hWnd1 = this.Handle;
      int rgn = Module.abmGetRgn(hWnd1.ToInt32());
      if (rgn != 0) {
        IntPtr hrgp = new IntPtr(rgn);
        Region r = Region.FromHrgn(hrgp);
        // A clone is assigned because r is disposed two lines below. The native region handle is
        // deleted once Region.FromHrgn has built its own copy.
        Region = r.Clone() as Region;
        Module.abmDeleteRgn(rgn);
        r.Dispose();
        // PaintDone is raised only when the engine returned a non-zero region.
        raise_PaintDone(e);
      }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
            if(e.Button == MouseButtons.Left)
            {
                IntPtr hWnd = Handle;
				// A press on the split area returns before base.OnMouseDown, so the button's own
				// press handling and the press sound are skipped.
				if(Module.abmIsMousePosOnSplitButton(hWnd.ToInt32()))
				{ 		
					SetSplitButtonStatus((int)WelnetorSplitButton.SplitButtonButtonColors.Pressed);
                    Invalidate(true);
                    return;
				}
				else
				{
					// m_nStatus bits are 0x1 pressed, 0x2 focus, 0x4 mouseover and 0x8 disabled.
					// The same value is passed to abmButtonRender.
					m_nStatus |= 0x0001;//pressed
					StartAnim((int)ActiveAnimations.ANIM_NORMAL);
					IntPtr hWnd1 = this.Handle;
					Module.abmPlayButtonSound(hWnd1.ToInt32(),0);
					Invalidate(true);
				}			

				if(e.Button == MouseButtons.Left)
				{
					IntPtr hWnd2 = this.Handle;
					Module.abmCellsCheckMouse(hWnd2.ToInt32(),e.X,e.Y,1);
				}
            
				
			}

			base.OnMouseDown(e);
		}
    
		protected override void OnMouseEnter(EventArgs e)
		{
			IntPtr hWnd1 = this.Handle;
			if(Module.abmIsMousePosOnSplitButton(hWnd1.ToInt32()))
			{
				if (m_nSplitButtonStatus == (int)WelnetorSplitButton.SplitButtonButtonColors.Out) 
				{
					SetSplitButtonStatus((int)WelnetorSplitButton.SplitButtonButtonColors.In);
					raise_SplitButtonMouseIn(e);
				}
			}
			else
			{
				if (m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.Out)
				{
					SetSplitButtonStatus((int)WelnetorSplitButton.SplitButtonButtonColors.Out);
					raise_SplitButtonMouseOut(e);
				}
			}

            // The hover animation, sound and base enter event run only when the pointer is outside
            // the split area. Entering over the arrow only repaints.
            if (m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.In && m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.Pressed)
            {
                StartAnim((int)ActiveAnimations.ANIM_MOUSEOVER);
                IntPtr hWnd = this.Handle;
                Module.abmPlayButtonSound(hWnd.ToInt32(), 2);
                Invalidate(true);
                m_nStatus |= 0x0004;//mouseover
                base.OnMouseEnter(e);
            }   
			else
            {
                Invalidate(true);
            }
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Leaving from the split area only resets the split status and raises
			// SplitButtonMouseOut. The leave animation and sound then do not run.
			if(m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.Out)
			{
				SetSplitButtonStatus((int)WelnetorSplitButton.SplitButtonButtonColors.Out);
				raise_SplitButtonMouseOut(e);
				Invalidate(true);
			}
			else
			{   
				m_nStatus &= ~0x0004;//mouseover
				StartAnim((int)ActiveAnimations.ANIM_NONE);
				IntPtr hWnd = this.Handle;
				Module.abmPlayButtonSound(hWnd.ToInt32(),3);
				Invalidate(true);
                base.OnMouseLeave(e);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			m_nStatus |= 0x0002; //focus
			Invalidate(true); //senza refresh non mi disegna nulla
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			m_nStatus &= ~0x0002;//focus	
			Invalidate(true);//senza refresh non mi disegna nulla
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			if (Enabled)
			{
				m_nStatus &= ~0x0008;//disabled
			}
			else
			{
				m_nStatus |= 0x0008;//disabled
			}
			Invalidate(true);//senza refresh non mi disegna nulla
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// The native link is removed while Handle is still valid, before base destroys it.
		/// m_bValidHandle then stops the setters from calling into the engine.
		/// </summary>
		protected override void OnHandleDestroyed(EventArgs e)
		{
			IntPtr hWnd = this.Handle;
			Module.abmButtonUnlink(hWnd.ToInt32());
			m_bValidHandle = false;
			base.OnHandleDestroyed (e);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			// If the container colour is unset and the parent is transparent, the grandparent's
			// colour is used. In that case the engine's container colour is not updated.
			Color colorBackParent = BackColor;
            if (m_colorContainer == Color.Empty)
            {
                colorBackParent = Parent.BackColor;
                if (colorBackParent == Color.Transparent)
                {
                    Control ctlParent = Parent;
                    if (ctlParent.Parent != null)
                        colorBackParent = ctlParent.Parent.BackColor;
                }
                else
                {
                    IntPtr hWnd = this.Handle;
                    Module.abmSetBackColorContainer(hWnd.ToInt32(), Module.ConvertColorToInt32(colorBackParent));
                }
                SetBackgroundPicture();
            }
			Color colorBackNew = Parent.BackColor;
			m_colorSurfaceNormal.OnChangedContainerColor(colorBackNew);
			Invalidate(true);
			base.OnParentBackColorChanged (e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);
			Color colorBack = BackColor;
			m_colorSurfaceNormal.BackColor = colorBack;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged (e);
			Color colorFore = ForeColor;
			m_tdescCaption.ColorNormal = colorFore;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			m_tdescCaption.Text = Text;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove (e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			if (m_bValidHandle)
			{
				IntPtr hWnd = this.Handle;
				Module.abmSetSize(hWnd.ToInt32(),Width,Height);
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		protected override void OnParentBackgroundImageChanged(EventArgs e)
		{
			base.OnParentBackgroundImageChanged (e);
			if (m_bValidHandle)
			{
				SetBackgroundPicture();
				Invalidate(true);
			}
		}

		protected override void WndProc(ref Message msg)
		{
			int msgID;
			switch(msg.Msg)
			{
			// Timer ids 10, 11 and 12 drive the normal, mouse-over and pressed animations. They
			// are killed on WM_DESTROY so that no WM_TIMER arrives after the handle is gone.
			case WM_TIMER:
				msgID = msg.WParam.ToInt32();
				switch(msgID)
				{
				case 10: OnTimerNormal();break;
				case 11: OnTimerMouseOver();break;
				case 12: OnTimerPressed();break;
				}
				break;
			case WM_DESTROY:
				IntPtr hWnd = this.Handle;
				Module.abmKillTimer(hWnd.ToInt32(),10);
				Module.abmKillTimer(hWnd.ToInt32(),11);
				Module.abmKillTimer(hWnd.ToInt32(),12);
				break;
			}

			// The sound-finished message is consumed here and never reaches base.WndProc. The
			// native sound thread is closed after subscribers run.
			if (msg.Msg == m_valSoundDoneMessage)
			{
				int idSound = msg.WParam.ToInt32();
				raise_SoundDone((Sounds)idSound);
				IntPtr hWnd = this.Handle;
				Module.abmCloseSoundThread(hWnd.ToInt32());
			}
			else
			{
				base.WndProc(ref msg);
			}
		}

		protected override void OnClick(EventArgs e)
		{
			int nNow = Environment.TickCount;
			// Subtracting the int tick counts still gives the right gap when Environment.TickCount
			// wraps from int.MaxValue to negative. For example, 2147483000 then -2147483000 gives
			// 1296 ms. A click that falls within DoubleClickTime of the previous one raises
			// DoubleClickEx, and Click is still raised as usual.
			if (nNow - m_previousClick <= SystemInformation.DoubleClickTime)
				raise_DoubleClickEx(e);
			m_previousClick = nNow;
			base.OnClick(e);
		}

        [Description("Sets the picture displayed on the split button"), Category("Appearance"), Editor(typeof(FileNameEditorMms), typeof(System.Drawing.Design.UITypeEditor))]
        public string SplitButtonPicture
		{
			get { return m_strSplitButtonPicture; }
			set { SetPictureFile(value); }
		}  

		[Browsable( false )] 
		public BoxedBinary BoxedSplitButtonPicture
		{
			get { return m_bbsSplitButtonPicture; }
			set { m_bbsSplitButtonPicture = value; }
		}

		[Category("Appearance"), Description("Type of split button")]
		public SplitButtonTypes SplitButtonType
		{
			get { return m_nSplitButtonType; }
			set
			{
				// Outside design mode, the value is silently ignored unless m_bPuoUsare is set. An
				// equal value causes no native call.
				if (DesignMode || m_bPuoUsare)
				{
					if (m_nSplitButtonType != value)
					{
						m_nSplitButtonType = value;
						// Without a handle, only the field changes. The engine gets the value once
						// the handle is valid and the setting is applied again.
						if (m_bValidHandle)
						{
							IntPtr hWnd = this.Handle;
							Module.abmSetSplitButtonType(hWnd.ToInt32(),(short)m_nSplitButtonType);
							Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("Horizontal offset in pixels of the south-headed arrow")]
		public short SplitButtonArrowOffsetX
		{
			get { return m_nSplitButtonArrowOffsetX; }
			set
			{
                if (DesignMode || m_bPuoUsare)
                {
                    if (m_nSplitButtonArrowOffsetX != value)
                    {
                        m_nSplitButtonArrowOffsetX = value;
                        if (m_bValidHandle)
                        {
                            IntPtr hWnd = this.Handle;
                            Module.abmSetSplitButtonArrowOffsetX(hWnd.ToInt32(), m_nSplitButtonArrowOffsetX);
                            Invalidate(true);
                        }
                    }
                }
			}
		}

		[Category("Appearance"), Description("Vertical offset in pixels of the south-headed arrow")]
		public short SplitButtonArrowOffsetY
		{
			get { return m_nSplitButtonArrowOffsetY; }
			set 
			{
                if (DesignMode || m_bPuoUsare)
                {
                    if (m_nSplitButtonArrowOffsetY != value)
                    {
                        m_nSplitButtonArrowOffsetY = value;
                        if (m_bValidHandle)
                        {
                            IntPtr hWnd = this.Handle;
                            Module.abmSetSplitButtonArrowOffsetY(hWnd.ToInt32(), m_nSplitButtonArrowOffsetY);
                            Invalidate(true);
                        }
                    }
                }
			}
		}

		[Category("Appearance"), Description("Color of the south-headed arrow of the split button")]
		public Color SplitButtonArrowColor	
		{
			get { return m_colorSplitButtonArrow; }	
			set 
			{ 
				// Unlike the type, offset and size setters, the colour setters are not limited to
				// design mode.
				if (m_colorSplitButtonArrow != value)
				{
					Color colorSplitButtonArrow = value;
					m_colorSplitButtonArrow = colorSplitButtonArrow;
					if (m_bValidHandle)
					{
						Color colorArrow = m_colorSplitButtonArrow;
						IntPtr hWnd = this.Handle;
						Module.abmSetSplitButtonArrowColor(hWnd.ToInt32(),Module.ConvertColorToInt32(colorArrow));
                        Invalidate(true);
                    }
				}
			}
		}

		[Category("Appearance"), Description("Color of the highlighted portion of the split button separator")]
		public Color SplitButtonHighlightColor
		{
			get { return m_colorSplitButtonHighlight; }	
			set 
			{
				if (m_colorSplitButtonHighlight != value)
				{
					Color colorSplitButtonHighlight = value;
					m_colorSplitButtonHighlight = colorSplitButtonHighlight;
					if (m_bValidHandle)
					{
						Color colorHighlight = m_colorSplitButtonHighlight;
						IntPtr hWnd = (IntPtr)Handle;
						Module.abmSetSplitButtonHighlightColor(hWnd.ToInt32(),Module.ConvertColorToInt32(colorHighlight));
                        Invalidate(true);
                    }
				}
			}
		}

		[Category("Appearance"), Description("Color of the shadowed portion of the split button separator")]
		public Color SplitButtonShadowColor
		{
			get { return m_colorSplitButtonShadow; }
			set 
			{ 
				if (m_colorSplitButtonShadow != value)
				{
					Color colorSplitButtonShadow = value;
					m_colorSplitButtonShadow = colorSplitButtonShadow;
					if (m_bValidHandle)
					{
						Color colorShadow = m_colorSplitButtonShadow;
						IntPtr hWnd = this.Handle;
						Module.abmSetSplitButtonShadowColor(hWnd.ToInt32(),Module.ConvertColorToInt32(colorShadow));
                        Invalidate(true);
                    }
				}
			}
		}

		[Category("Appearance"), Description("Percentage of button's surface dedicated to the split button")]
		public short  SplitButtonSizePerc
		{
			get { return m_nSplitButtonSizePerc; }
			set
			{
                if (DesignMode || m_bPuoUsare)
                {
                    if (m_nSplitButtonSizePerc != value)
                    {
                        m_nSplitButtonSizePerc = value;
                        if (m_bValidHandle)
                        {
                            IntPtr hWnd = this.Handle;
                            Module.abmSetSplitButtonSizePerc(hWnd.ToInt32(), m_nSplitButtonSizePerc);
                            Invalidate(true);
                        }
                    }
                }
			}
		}

		/// <summary>
		/// These properties are saved through BoxedSettings, so the designer must not also write
		/// them as separate properties.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )] 
		protected bool ShouldSerializeSplitButtonPicture()
		{
			return false;
		}

		[return: MarshalAs( UnmanagedType.U1 )] 
		protected bool ShouldSerializeBoxedSplitButtonPicture()
		{
			return false;
		}

		[return: MarshalAs( UnmanagedType.U1 )] 
		protected bool ShouldSerializeSplitButtonType() {	return false;}

		[return: MarshalAs( UnmanagedType.U1 )] 
		protected bool ShouldSerializeSplitButtonArrowOffsetX()	{	return false;}

		[return: MarshalAs( UnmanagedType.U1 )] 
		protected bool ShouldSerializeSplitButtonArrowOffsetY()	{	return false;}

		[return: MarshalAs( UnmanagedType.U1 )] 
        protected bool ShouldSerializeSplitButtonArrowColor() { return false; }

		[return: MarshalAs( UnmanagedType.U1 )] 
        protected bool ShouldSerializeSplitButtonHighlightColor() { return false; }

		[return: MarshalAs( UnmanagedType.U1 )] 
        protected bool ShouldSerializeSplitButtonShadowColor() { return false; }

		[return: MarshalAs( UnmanagedType.U1 )] 
        protected bool ShouldSerializeSplitButtonSizePerc()	{ return false; }

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS *pSettings)
		{
			// The name is read as a null-terminated 8-bit string from native memory.
			SplitButtonPicture	= new string((sbyte*)pSettings->strOptSpecificForCtlsPict);
			SplitButtonType = (SplitButtonTypes)pSettings->nOptSpecificForCtlsButtonType;
			SplitButtonArrowOffsetX = pSettings->nOptSpecificForCtlsSplitButtonOffsetX;
			SplitButtonArrowOffsetY = pSettings->nOptSpecificForCtlsSplitButtonOffsetY;

			// The native colour is packed with red in the low byte, green in the next byte and
			// blue in bits 16 to 23. For example, 0x00FF8000 gives R=0x00, G=0x80, B=0xFF. A value
			// of -1 leaves r, g and b unchanged, so black results for the arrow colour.
			int color = pSettings->nOptSpecificForCtlsSplitButtonArrowColor;
			int b=0,g=0,r=0; 
			if( color != -1)
			{
				b = (color & 0xFF);
				g = ((color >> 8) & 0xFF);
				r = ((color >> 16) & 0xFF);
			}
			Color colorNew = Color.FromArgb(b,g,r);
			SplitButtonArrowColor = colorNew;

			// On -1, this colour reuses the r, g and b values left from the arrow colour above
			// instead of resetting to black.
			int colorH = pSettings->nOptSpecificForCtlsSplitButtonHighlightColor;
			if( colorH != -1)
			{
				b = (colorH & 0xFF);
				g = ((colorH >> 8) & 0xFF);
				r = ((colorH >> 16) & 0xFF);
			}
			Color colorH1 = Color.FromArgb(b,g,r);
			SplitButtonHighlightColor = colorH1;

			// On -1, this colour reuses the r, g and b values from the highlight colour step.
			int colorS = pSettings->nOptSpecificForCtlsSplitButtonShadowColor;
			if( colorS != -1)
			{
				b = (colorS & 0xFF);
				g = ((colorS >> 8) & 0xFF);
				r = ((colorS >> 16) & 0xFF);
			}
			Color colorS1 = Color.FromArgb(b,g,r);
			SplitButtonShadowColor = colorS1;

			SplitButtonSizePerc = pSettings->nOptSpecificForCtlsSplitButtonPerc;
		}

		protected void ApplyBoxedPicturesSpecificForCtrl()
		{
			ApplyBoxedPicture(m_bbsSplitButtonPicture.m_strBoxed);
		}

        /// <summary>
        /// The field and the engine must stay in step. Mouse handlers compare against
        /// m_nSplitButtonStatus, while rendering uses the native copy.
        /// </summary>
        protected void SetSplitButtonStatus (int nStatus)
		{
			m_nSplitButtonStatus = nStatus;
			IntPtr hWnd = this.Handle;
			Module.abmSetSplitButtonStatus (hWnd.ToInt32(),nStatus);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			IntPtr hWnd = this.Handle;
			if(Module.abmIsMousePosOnSplitButton(hWnd.ToInt32()))
			{
				// When the pointer first crosses onto the split area, a synthetic leave then enter
				// runs, so the hover state of the main face ends and SplitButtonMouseIn is raised.
				if (m_nSplitButtonStatus == (int)WelnetorSplitButton.SplitButtonButtonColors.Out) 
				{
					//primo passaggio dal non-souo il puntatore al souo
					//perdo il focus
					OnMouseLeave(e);
					//entrer
					OnMouseEnter(e);
					Invalidate(true);
					return;
				}
			}
			else
			{
				// When the pointer first crosses off the split area, the enter logic restarts the
				// hover on the main face, and the status is then forced to Out.
				if (m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.Out)
				{
					//primo passaggio dal non-sotto il puntatore
					OnMouseEnter(e);
					SetSplitButtonStatus((int)WelnetorSplitButton.SplitButtonButtonColors.Out);
					Invalidate(true);
					return;
				}
			}
			
			base.OnMouseMove (e);
		}

		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Synchronized accessors lock on this instance, so add, remove and raise are serialized
		/// against each other.
		/// </summary>
		public event __Delegate_SoundDone SoundDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cm = (__Delegate_SoundDone)Delegate.Combine(cm, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cm = (__Delegate_SoundDone)Delegate.Remove(cm, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds nSound)
		{
			// The null check prevents a call when there are no subscribers.
			if (cm != null)
				cm(nSound);
		}

		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cn = (__Delegate_CellClick)Delegate.Combine(cn, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cn = (__Delegate_CellClick)Delegate.Remove(cn, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short nUniqueID)
		{
			if (cn != null)
				cn(nUniqueID);
		}

		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { co = (__Delegate_PaintDone)Delegate.Combine(co, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { co = (__Delegate_PaintDone)Delegate.Remove(co, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(PaintEventArgs e)
		{
			if (co != null)
				co(e);
		}

		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cp = (__Delegate_DoubleClickEx)Delegate.Combine(cp, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cp = (__Delegate_DoubleClickEx)Delegate.Remove(cp, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs e)
		{
			if (cp != null)
				cp(e);
		}

		public event __Delegate_SplitButtonMouseIn SplitButtonMouseIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cq = (__Delegate_SplitButtonMouseIn)Delegate.Combine(cq, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cq = (__Delegate_SplitButtonMouseIn)Delegate.Remove(cq, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SplitButtonMouseIn(EventArgs e)
		{
			if (cq != null)
				cq(e);
		}

		public event __Delegate_SplitButtonMouseOut SplitButtonMouseOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cr = (__Delegate_SplitButtonMouseOut)Delegate.Combine(cr, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cr = (__Delegate_SplitButtonMouseOut)Delegate.Remove(cr, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SplitButtonMouseOut(EventArgs e)
		{
			if (cr != null)
				cr(e);
		}

		public event __Delegate_SplitButtonClick SplitButtonClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cs = (__Delegate_SplitButtonClick)Delegate.Combine(cs, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cs = (__Delegate_SplitButtonClick)Delegate.Remove(cs, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SplitButtonClick(MouseEventArgs e)
		{
			if (cs != null)
				cs(e);
		}
	} // of class WelnetorSplitButton
} // of namespace welnetor
