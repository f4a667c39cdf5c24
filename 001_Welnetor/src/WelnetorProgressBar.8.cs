namespace Welnetor {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using ControlEditor;

	public partial class WelnetorProgressBar : Button
	{
		protected enum ActiveAnimations
		{
			ANIM_NONE			= 0,
			ANIM_NORMAL			= 1,
			ANIM_MOUSEOVER		= 2,
			ANIM_PRESSED	 	= 3
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected new bool ShouldSerializeBoxedSettings()
		{
			// Without a handle the engine can't be asked, so the last stored string stays as it is
			// and is still reported as worth serializing.
			if(!m_bValidHandle)
			{
				return true;
			}

			int i;
			WelneTorWrapper.BOXEDFILE_DESC buff = new WelneTorWrapper.BOXEDFILE_DESC();
			Byte[] bRes;

			// Create a buffer containing also pictures
			abm.abmPrepareControlSettings(this.Handle.ToInt32(), buff);

			// I want to save the settings of the control as a serialized property
			// Since MSCOREE.DLL for byte I have assigned UnmanagedType.I1
			// I can now convert the buffer containing the control settings
			// To an array of bytes containing signed chars
			bRes = new Byte[buff.nFileSize];
			bRes.Initialize();
			// The native buffer is copied byte by byte before abmFreeControlSettings releases it;
			// reading pBuffer after that free is not allowed.
			for(i=0 ; i<buff.nFileSize ; i++)
			{
				bRes[i] = Marshal.ReadByte(buff.pBuffer, i);
			}

			// Return a Base64 string representation
			// since array of bytes cause crash :-(
			m_bbsSettings.m_strBoxed = Convert.ToBase64String(bRes, 0, bRes.Length);

			// Free any allocated buffer
			abm.abmFreeControlSettings(this.Handle.ToInt32());

			return true;
		}


		// Uses Welnetor engine to set font
		protected void SetButtonFont(TextPositions pos, Font font)
		{
			if(m_bValidHandle && (font != null))
			{
				// Pinvoke with blittable types
				WelneTorWrapper.LOGFONT logFont = new WelneTorWrapper.LOGFONT();
				font.ToLogFont(logFont);
				
				// Font name can't be set from the LOGFONT object
				// So we explicitly set font name on the logFont passed
				logFont.lfFaceName = font.Name;

				abm.abmSetFontText(this.Handle.ToInt32(), (short)pos, logFont);

				this.Invalidate();
			}		
		}


		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			IntPtr hDC = g.GetHdc();

			// The native renderer gets the raw HDC, so ReleaseHdc must follow before any other
			// drawing on g; m_nStatus carries the state bits set by the mouse, focus and enable
			// handlers.
			abm.abmButtonRender(this.Handle.ToInt32(), hDC.ToInt32(), m_nStatus);

			g.ReleaseHdc(hDC);

			int nRgn = abm.abmGetRgn(this.Handle.ToInt32());
			if(nRgn != 0)
			{
				// Get Region from handle Windows System.Drawing.Region
				IntPtr hRgn = new IntPtr(nRgn); // Retreived Region handle
				// FromHrgn makes its own region from the handle, so the native region can be
				// deleted right after and the clone given to the control outlives r.
				System.Drawing.Region r = System.Drawing.Region.FromHrgn(hRgn);

				// Set the control's region from the new region
				base.Region = r.Clone();

				abm.abmDeleteRgn(nRgn);
				r.Dispose();

				// PaintDone is raised only when the engine returned a shape region; a plain
				// rectangular paint raises nothing.
				raise_PaintDone(e);
			}	
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				// State bits in m_nStatus: 1 pressed, 2 focused, 4 mouse over, 8 disabled; the
				// engine draws from their combination.
				m_nStatus |= 1;
				// Animation ids follow ActiveAnimations: 0 none, 1 normal, 2 mouse over, 3
				// pressed.
				StartAnim(1);
				abm.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.SNS_PRESSED);

				// Forcing redraw
				this.Invalidate(true);

				if(e.Button == MouseButtons.Left)
				{
					abm.abmCellsCheckMouse(this.Handle.ToInt32(), e.X, e.Y, 1); // 1 means left button
				}
			}

			// Be sure base class get it's event
			base.OnMouseDown (e);
		}

		protected override void OnMouseEnter(System.EventArgs e)
		{
			// Update button status
			m_nStatus |= 4;
			StartAnim(2);
			abm.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.SNS_MOUSEOVER);

			// Forcing redraw of the button
			this.Invalidate(true);

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			// Update button status
			m_nStatus &= ~4;
			// Leaving clears only the hover bit; the pressed bit set in OnMouseDown is not cleared
			// in this file.
			StartAnim(0);
			abm.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.SNS_NORMAL);

			// Forcing redraw of the button
			this.Invalidate(true);

			base.OnMouseLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
		
			// Update button status
			m_nStatus |= 2;
		
			// Forcing redraw of the button
			this.Invalidate(true);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);

			// Update button status
			m_nStatus &= ~2;
		
			// Forcing redraw of the button
			this.Invalidate(true);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			if(this.Enabled)
			{
				// Update button status
				m_nStatus &= ~8;
			}
			else
			{
				// Update button status
				m_nStatus |= 8;
			}
		
			// Forcing redraw of the button
			this.Invalidate(true);
		
			base.OnEnabledChanged(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Release extended information linked with the control
			abm.abmButtonUnlink(this.Handle.ToInt32());
			m_bValidHandle = false;

			base.OnHandleDestroyed(e);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			// Container handling runs only while no explicit container colour is set; the surface
			// colour is updated from the parent in every case.
			if(m_colorContainer == Color.Empty)
			{
				Color colorContainer = Parent.BackColor;
				// A transparent parent colour is replaced by the grandparent's colour when there
				// is one, but in that branch the colour is not sent to the engine.
				if(colorContainer == Color.Transparent)
				{
					// Control can't have transparent back (using w2k or XP) so we traverse parents
					// and get a color that's not transparent
					Control ctlContainer = Parent;
					if(ctlContainer.Parent != null)
					{
						colorContainer = ctlContainer.Parent.BackColor;
					}
				}
				else
				{
					// The engine takes colours in BGR order, so ARGB is reordered before the call.
					abm.abmSetBackColorContainer(Handle.ToInt32(), Module.ARGBOrder(colorContainer)); // From Argb to Bgr
				}
			
				// Apply changes about container/parent changes
				SetBackgroundPicture();
			}

			m_colorSurfaceNormal.OnChangedContainerColor(Parent.BackColor);

			// Forcing redraw of the button
			this.Invalidate(true);

			base.OnParentBackColorChanged (e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);

			m_colorSurfaceNormal.BackColor = this.BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged (e);

			m_tdescCaption.ColorNormal = this.ForeColor;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);		
			m_tdescCaption.Text = this.Text;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);

			if(m_bValidHandle)
			{
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			if(m_bValidHandle)
			{
				// Commit size to the button control
				abm.abmSetSize(this.Handle.ToInt32(), this.Width, this.Height);

				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void OnParentBackgroundImageChanged(EventArgs e)
		{
			base.OnParentBackgroundImageChanged(e);

			if(m_bValidHandle)
			{
				SetBackgroundPicture();
				this.Invalidate(true);
			}
		}

		protected override void WndProc(ref Message msg)
		{
			int nIDEvent, nNumCellSound;

			if(msg.Msg == Module.WM_TIMER)
			{
				switch(msg.WParam.ToInt32())
				{
					// Timer id 10 drives the normal animation, 11 the mouse-over one and 12 the
					// pressed one; other timer ids are ignored here but still reach the base
					// WndProc.
					case 10:
					{
						OnTimerNormal();
					}
						break;
					case 11:
					{
						OnTimerMouseOver();
					}
						break;
					case 12:
					{
						OnTimerPressed();
					}
						break;
					default:
						break;
				}
			}

			if(msg.Msg == Module.WM_DESTROY)
			{
				// Shutdown all possibly running timer
				nIDEvent = this.Handle.ToInt32();
				abm.abmKillTimer(nIDEvent, 10);
				abm.abmKillTimer(nIDEvent, 11);
				abm.abmKillTimer(nIDEvent, 12);
			}

			// The sound-done message is consumed here and never reaches the base WndProc; every
			// other message, timers and WM_DESTROY included, is still passed on.
			if(msg.Msg == m_valSoundDoneMessage)
			{
				// We get this message when playing a sound is done

				// Retrieve which sound was being played
				nNumCellSound = msg.WParam.ToInt32();
				raise_SoundDone((Sounds)nNumCellSound);

				// Close (and wait until it's actually closed) current sound
				// in an asyncronous way if SND_ASYNC was used
				abm.abmCloseSoundThread(this.Handle.ToInt32());
			}
			else
			{
				base.WndProc (ref msg);
			}
		}

		/// <summary>
		/// Handlers are added and removed under the instance lock, and raise_SoundDone takes the
		/// same lock, so handlers run while it is held.
		/// </summary>
		public event __Delegate_SoundDone SoundDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				ca += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				ca -= value;
			}
		}
		
		/// <summary>
		/// Event fired on sound done
		/// </summary>
		/// <param name="nSound">Sound that has finished to play</param>
		public delegate void __Delegate_SoundDone(Sounds nSound);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds i1) 
		{
			if (ca != null) 
			{
				ca(i1);
			}
		}

		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cb += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cb -= value;
			}
		}
		public delegate void __Delegate_CellClick(short nUniqueID);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short i1) 
		{
			if (cb != null) 
			{
				cb(i1);
			}
		}

	
		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cc += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cc -= value;
			}
		}
		public delegate void __Delegate_PaintDone(System.Windows.Forms.PaintEventArgs e);
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(System.Windows.Forms.PaintEventArgs i1) 
		{
			if (cc != null) 
			{
				cc(i1);
			}
		}

		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				cd += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				cd -= value;
			}
		}
		public delegate void __Delegate_DoubleClickEx(EventArgs e);

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs i1) 
		{
			if (cd != null) 			
			{
				cd(i1);
			}
		}

		// Button already handles double click internally
		protected override void OnClick(EventArgs e)
		{
			// Button does not raise DoubleClick itself, so double clicks are detected here from
			// the time between successive clicks.
			int now = Environment.TickCount;

			// TickCount wraps, but the int subtraction still gives the right interval across the
			// wrap; a click within the system double-click time of the previous one raises
			// DoubleClickEx, and a third quick click raises it again.
			if(now - m_previousClick <= SystemInformation.DoubleClickTime)
			{
				raise_DoubleClickEx(e);
			}

			m_previousClick = now;

			base.OnClick (e);
		}

		/// <summary>
		/// These properties always read false and ignore writes, so the native engine alone decides
		/// the look; the matching ShouldSerialize methods keep them out of designer code.
		/// </summary>
		public bool UseVisualStyleBackColor
		{
			get
			{
				return false;
			}
			set
			{
			}
		}		

		[return: MarshalAs(UnmanagedType.U1)]
		protected new bool ShouldSerializeUseVisualStyleBackColor()
		{
			return false;
		}

		public bool FlatAppearance
		{
			get
			{
				return false;
			}
			set
			{
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected new bool ShouldSerializeFlatAppearance()
		{
			return false;
		}


		// Custom serialization
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeProgressBarType()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeMinimum()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeMaximum()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeValue()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeProgressBarColor()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldSerializeProgressBarFill()
		{
			return false;
		}

		public WelnetorProgressBar()
		{
			InitCommonProperties();
			
			m_nStyle = 8;

			// Progressbar are not clickable
			m_bClickable = false;

			// Create cells manager
			m_CellsManager = new CellsManagerDesc();
			m_CellsManager.Init(this);

			// Initialize progressbar property so that apply function works
			m_nProgressBarType = ProgressBarTypes.HorizontalWestEast;
			m_nProgressBarMin = 0;
			// Defaults give a half-filled bar: range 0 to 100 with value 50.
			m_nProgressBarMax = 100;
			m_nProgressBarValue = 50;
			m_colorProgressBar = Color.FromArgb(100, 100, 100);
			m_nProgressBarFill = ProgressBarFillModes.FillWhole;

			// Control is eligible to call prop change functions
			m_bPuoUsare = true;
		}

		protected override void Dispose(bool disposing)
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

		protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS* pSettings)
		{
			// ProgressBar specific
			ProgressBarType = (ProgressBarTypes)pSettings->nProgressBarType;
			// Minimum, Maximum and Value are passed on as given, with no check that the value lies
			// inside the range.
			Minimum         = pSettings->nProgressBarMin;
			Maximum         = pSettings->nProgressBarMax;
			Value           = pSettings->nProgressBarValue;

			// The settings colour is BGR with -1 meaning none; for example 0x0000FF gives red 255,
			// green 0, blue 0, and -1 gives black.
			int bgr         = pSettings->clrProgressBar; // From hardware BGR to GUI
			Color color;
			if(bgr != -1)
			{
				int r = (bgr & 0xFF);
				int g = (bgr & 0xFF00) >> 8;
				int b = (bgr & 0xFF0000) >> 16;
				color = Color.FromArgb(r, g, b);
			}
			else
			{
				color = Color.FromArgb(0, 0, 0);
			}
			ProgressBarColor = color;

			ProgressBarFillMode = (ProgressBarFillModes)pSettings->nProgressBarFill;
		}

		protected void ApplyBoxedPicturesSpecificForCtrl()
		{
			// Nothing to do					
		}

		#region ProgressBar Properties

		/// <summary>
		/// Choice about which type of ProgressBar to use
		/// </summary>
		[System.ComponentModel.Category("Appearance"), Description("Type of ProgressBar")]
		public ProgressBarTypes ProgressBarType
		{
			get
			{
				return m_nProgressBarType;
			}
			set
			{
				// Outside design mode, changes are accepted only after construction has finished;
				// the engine is updated only when the value actually changes and a handle exists.
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarType != value)
					{
						m_nProgressBarType = value;

						if(m_bValidHandle)
						{
							abm.abmSetProgressBarType(this.Handle.ToInt32(), (short)m_nProgressBarType);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("The lower bound of the range this ProgressBar is working with")]
		public int Minimum
		{
			get
			{
				return m_nProgressBarMin;
			}
			set
			{
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarMin != value)
					{
						m_nProgressBarMin = value;

						if(m_bValidHandle)
						{
							abm.abmSetProgressBarMin(this.Handle.ToInt32(), m_nProgressBarMin);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("The upper bound of the range this ProgressBar is working with")]
		public int Maximum
		{
			get
			{
				return m_nProgressBarMax;
			}
			set
			{
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarMax != value)
					{
						m_nProgressBarMax = value;

						if(m_bValidHandle)
						{
							abm.abmSetProgressBarMax(this.Handle.ToInt32(), m_nProgressBarMax);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("The current value for the ProgressBar")]
		public int Value
		{
			get
			{
				return m_nProgressBarValue;
			}
			set
			{
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarValue != value)
					{
						m_nProgressBarValue = value;

						if(m_bValidHandle)
						{
							abm.abmSetProgressBarValue(this.Handle.ToInt32(), m_nProgressBarValue);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("Progress bar color")]
		public Color ProgressBarColor
		{
			get
			{
				return m_colorProgressBar;
			}
			set
			{
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_colorProgressBar != value)
					{
						m_colorProgressBar = value;

						if(m_bValidHandle)
						{
							// Change edit fill color
							Color argb = m_colorProgressBar; // From Gui ARGB to hardware BGR
							abm.abmSetProgressBarColor(this.Handle.ToInt32(), Module.ARGBOrder(argb));
							this.Invalidate(true);
						}
					}
				}
			}
		}

		[Category("Appearance"), Description("Color fill mode of the progress bar")]
		public ProgressBarFillModes ProgressBarFillMode
		{
			get
			{
				return m_nProgressBarFill;
			}
			set
			{
				if(this.DesignMode || m_bPuoUsare)
				{
					if(m_nProgressBarFill != value)
					{
						m_nProgressBarFill = value;

						if(m_bValidHandle)
						{
							abm.abmSetProgressBarFill(this.Handle.ToInt32(), (short)m_nProgressBarFill);
							this.Invalidate(true);
						}
					}
				}
			}
		}

		#endregion

		private void InitializeComponent()
		{
		}
	}
}
