/*
 * Part of a Button subclass whose drawing, sounds, animation timers and settings are handled by a
 * native engine through Module calls keyed by the window handle. OnHandleCreated links the handle
 * and sets m_bValidHandle. It then pushes the stored fields, or reloads a boxed settings blob.
 * After that, property setters and event overrides forward single changes and repaint; before
 * linking, and after OnHandleDestroyed unlinks, the setters mostly just store their fields. The
 * mouse handlers track a three-state status for the split area through SetSplitButtonStatus and
 * bit flags in m_nStatus for the main area, and raise the control's own events. WndProc routes the
 * engine's timers and its sound-done message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WelneTorWrapper;

namespace Welnetor
{
	public partial class WelnetorSplitButton : Button
     {
        /// <summary>
        /// Animation selectors passed to StartAnim: the mouse handlers start ANIM_NORMAL on a
        /// main-area press, ANIM_MOUSEOVER on entering the main area and ANIM_NONE on leaving it.
        /// </summary>
        protected enum ActiveAnimations
        {
            ANIM_NONE       = 0x0000,
            ANIM_NORMAL     = 0x0001,
		    ANIM_MOUSEOVER  = 0x0002,
		    ANIM_PRESSED    = 0x0003
        };

        // Status of the split part, as abmSetSplitButtonStatus takes it; Out is the starting status
        protected enum SplitButtonButtonColors
        {
            Out     = 0,
            In      = 1,
            Pressed = 2
        };

        /// <summary>
        /// Win32 message numbers that WndProc reacts to; after their handling both still go on to
        /// base.WndProc.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        private const int WM_TIMER   = 0x0113;

        /// <summary>
        /// Handler signatures for the events at the end of the class: CellClick gets the cell ID
        /// that abmCellsCheckMouse returns on release, and SoundDone gets the sound ID carried by
        /// the engine's sound-done message.
        /// </summary>
        public delegate void __Delegate_CellClick(short nUniqueID);
        public delegate void __Delegate_DoubleClickEx(EventArgs e);
        public delegate void __Delegate_PaintDone(PaintEventArgs e);
        public delegate void __Delegate_SoundDone(Sounds nSound);
        public delegate void __Delegate_SplitButtonClick(MouseEventArgs e);
        public delegate void __Delegate_SplitButtonMouseIn(EventArgs e);
        public delegate void __Delegate_SplitButtonMouseOut(EventArgs e);
        
		/// <summary>
		/// Designer hook that answers true whenever it is asked. While the handle is linked, it
		/// first refreshes m_bbsSettings.m_strBoxed from the engine so the saved blob matches the
		/// engine's current state; while unlinked, the last stored blob is kept.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )] 
        protected unsafe bool ShouldSerializeBoxedSettings()
		{
            if (!m_bValidHandle)
                return true;
			
			WelneTorWrapper.BOXEDFILE_DESC desc = new WelneTorWrapper.BOXEDFILE_DESC();
			// The engine fills desc with a buffer pointer and a byte count. The buffer is read
			// before abmFreeControlSettings, so the copy below has to stay between these two
			// calls.
			Module.abmPrepareControlSettings(Handle.ToInt32(),desc);
			byte[] buffer = new byte[desc.nFileSize];
            buffer.Initialize();
			// Copies nFileSize bytes out of the native buffer one at a time; a size of 0 gives an
			// empty array and so an empty Base64 string.
			for(int i = 0; i < desc.nFileSize; ++i)
				buffer[i] = ((byte *)desc.pBuffer)[i];

			m_bbsSettings.m_strBoxed = Convert.ToBase64String(buffer,0,buffer.Length);
			
			Module.abmFreeControlSettings(Handle.ToInt32());

			return true;
		}

		/// <summary>
		/// Does nothing for a null font or before the handle is linked. OnHandleCreated calls it
		/// for all nine text positions once m_bValidHandle is set, which is when stored fonts reach
		/// the engine.
		/// </summary>
		protected void SetButtonFont(TextPositions pos,Font font)
		{
			if (m_bValidHandle && font != null)
			{
				WelneTorWrapper.LOGFONT lf = new WelneTorWrapper.LOGFONT();
				font.ToLogFont(lf);
				lf.lfFaceName =  font.Name;//fix necessario per una particolarità di ToLogFont
				// The position goes over as its numeric TextPositions value and picks which of the
				// nine texts receives the font.
				Module.abmSetFontText(Handle.ToInt32(),(short)pos,lf);
				Invalidate();
			}
		}

        /// <summary>
        /// The engine draws onto the HDC of e.Graphics, using the m_nStatus flags to choose the
        /// look. GetHdc and ReleaseHdc must stay paired, because the Graphics object cannot be used
        /// while its HDC is handed out.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
		{
      Graphics g = e.Graphics;
			Module.abmButtonRender(this.Handle.ToInt32(),g.GetHdc().ToInt32(),m_nStatus);
			g.ReleaseHdc();

      // After each render the engine may return a region handle. A result of 0 means none, and
      // then neither the window region changes nor PaintDone is raised.
      int rgn = Module.abmGetRgn(this.Handle.ToInt32());
      if (rgn != 0) {
        Region r = Region.FromHrgn(new IntPtr(rgn));
        // The window receives a clone, so the temporary Region can be disposed and the engine's
        // region handle deleted right afterwards.
        Region = r.Clone();
        Module.abmDeleteRgn(rgn);
        r.Dispose();
        raise_PaintDone(e);
      }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
            // Only the left button is handled here; presses with other buttons go straight to
            // base.OnMouseDown.
            if(e.Button == MouseButtons.Left)
            {
				// A press on the split area raises SplitButtonClick and returns before
				// base.OnMouseDown, so the button's own press handling and the press sound are skipped.
				if(Module.abmIsMousePosOnSplitButton(Handle.ToInt32()))
				{ 		
					SetSplitButtonStatus((int)WelnetorSplitButton.SplitButtonButtonColors.Pressed);
					raise_SplitButtonClick(e);
                    Invalidate(true);
                    return;
				}
				else
				{
					// Outside the split area the main button is pressed. The pressed bit goes into
					// m_nStatus for OnPaint's render call, the press animation and the MouseDown
					// sound start, and the cell manager is told of a press (last argument 1) at
					// the mouse position.
					m_nStatus |= 0x0001;//pressed
					StartAnim((int)ActiveAnimations.ANIM_NORMAL);
					Module.abmPlayButtonSound(this.Handle.ToInt32(),(int)Sounds.MouseDown);
					Invalidate(true);
				}			

				if(e.Button == MouseButtons.Left)
				{
					Module.abmCellsCheckMouse(this.Handle.ToInt32(),e.X,e.Y,1);
				}
            
				
			}

			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// The release returns the cell under the mouse; -1 means no cell was hit.
			if(e.Button == MouseButtons.Left)
			{
				// Passing 0 marks a release, paired with the 1 that OnMouseDown sends for a press
				// outside the split area.
				short nCellID = Module.abmCellsCheckMouse(this.Handle.ToInt32(),e.X,e.Y,0);
				if(nCellID != -1)
					raise_CellClick(nCellID);
			}

			base.OnMouseUp(e);
		}
    
		protected override void OnMouseEnter(EventArgs e)
		{
			// Split-area state comes first. Entering over the split part moves Out to In and
			// raises SplitButtonMouseIn; entering over the main part from In or Pressed moves back
			// to Out and raises SplitButtonMouseOut. Each event fires only when the status
			// actually changes.
			if(Module.abmIsMousePosOnSplitButton(this.Handle.ToInt32()))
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

            // The main-button hover effects run only when the split status ended up Out. Over the
            // split area only a repaint happens, and base.OnMouseEnter, and with it the MouseEnter
            // event, is skipped. For example, with status In and the pointer on the split part,
            // the first branch does nothing, this test fails, and only Invalidate runs.
            if (m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.In && m_nSplitButtonStatus != (int)WelnetorSplitButton.SplitButtonButtonColors.Pressed)
            {
                StartAnim((int)ActiveAnimations.ANIM_MOUSEOVER);
                Module.abmPlayButtonSound(this.Handle.ToInt32(), (int)Sounds.MouseOver);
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
			// There are two cases. If the split part was In or Pressed, only its status is reset
			// to Out, with SplitButtonMouseOut and a repaint, and base.OnMouseLeave is not called.
			// Otherwise the main hover ends: the mouse-over bit is cleared, the animation stops,
			// the MouseOut sound plays and base raises MouseLeave.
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
				Module.abmPlayButtonSound(this.Handle.ToInt32(),(int)Sounds.MouseOut);
				Invalidate(true);
                base.OnMouseLeave(e);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			// The focus bit in m_nStatus is what OnPaint hands to abmButtonRender, so the repaint
			// makes the engine draw the focused look.
			m_nStatus |= 0x0002; //focus
			Invalidate(true); //senza refresh non mi disegna nulla
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			// Clears only the focus bit; the other m_nStatus bits are left as they were.
			m_nStatus &= ~0x0002;//focus	
			Invalidate(true);//senza refresh non mi disegna nulla
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// The disabled bit mirrors Enabled. It is updated before base runs, so EnabledChanged
			// handlers already see the new m_nStatus.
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

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Unlinks the handle from the engine while it still exists, then clears
			// m_bValidHandle. From then on, setters only store fields until OnHandleCreated links
			// a new handle.
			Module.abmButtonUnlink(this.Handle.ToInt32());
			m_bValidHandle = false;
			base.OnHandleDestroyed (e);
		}

		protected override void OnParentBackColorChanged(EventArgs e)
		{
			// If the container colour is unset and the parent is transparent, the grandparent's
			// colour is used, and it is the one the engine is given.
			Color colorBackParent = BackColor;
            // Example: the container colour is unset, the parent is Transparent and the
            // grandparent is gray, so the gray goes to the engine. With no grandparent the colour
            // stays Transparent, the engine is not told, and only the background picture is
            // redone.
            if (m_colorContainer == Color.Empty)
            {
                colorBackParent = Parent.BackColor;
                if (colorBackParent == Color.Transparent)
                {
                    Control ctlParent = Parent;
                    if (ctlParent.Parent != null)
                        colorBackParent = ctlParent.Parent.BackColor;
                }
                if (colorBackParent != Color.Transparent)
                {
                    Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(colorBackParent));
                }
                SetBackgroundPicture();
            }
			// The normal surface colour is told the parent's own colour, even when that colour is
			// Transparent or an explicit container colour is set.
			m_colorSurfaceNormal.OnChangedContainerColor(Parent.BackColor);
			Invalidate(true);
			base.OnParentBackColorChanged (e);
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);
			// m_colorSurfaceNormal keeps a copy of BackColor; OnHandleCreated applies it as the
			// Back surface element.
			m_colorSurfaceNormal.BackColor = BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged (e);
			// The caption descriptor's normal colour follows ForeColor; ApplyTextDesc in
			// OnHandleCreated hands that descriptor to the engine.
			m_tdescCaption.ColorNormal = ForeColor;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			// Text is mirrored into the descriptor built for TextPositions.Caption, so the caption
			// and Text stay equal.
			m_tdescCaption.Text = Text;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove (e);
			// While linked, a move only redoes the background picture and repaints; before linking
			// nothing happens here.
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
				// The engine gets the new size before the background picture is set again and the
				// control repaints.
				Module.abmSetSize(this.Handle.ToInt32(),Width,Height);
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

		/// <summary>
		/// Timer IDs 10, 11 and 12 select OnTimerNormal, OnTimerMouseOver and OnTimerPressed; any
		/// other timer ID is ignored here. On WM_DESTROY all three timers are killed while Handle
		/// is still valid.
		/// </summary>
		protected override void WndProc(ref Message msg)
		{
			switch(msg.Msg)
			{
			case WM_TIMER:
				switch(msg.WParam.ToInt32())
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

			// m_valSoundDoneMessage comes from abmGetSoundDoneMsgValue at construction. That
			// message is consumed here: SoundDone is raised with WParam as the sound ID, the
			// engine's sound thread is closed, and base.WndProc never sees it. Every other
			// message, timers and WM_DESTROY included, goes on to base.
			if (msg.Msg == m_valSoundDoneMessage)
			{
				int idSound = msg.WParam.ToInt32();
				raise_SoundDone((Sounds)idSound);
				Module.abmCloseSoundThread(this.Handle.ToInt32());
			}
			else
			{
				base.WndProc(ref msg);
			}
		}

		protected override void OnClick(EventArgs e)
		{
			// Double clicks are found by time. If this click comes within
			// SystemInformation.DoubleClickTime milliseconds of the previous one, DoubleClickEx is
			// raised before base raises Click. For example, with DoubleClickTime 500 and clicks at
			// ticks 10000 and 10300, the gap of 300 is at most 500, so DoubleClickEx fires; a
			// third click at 10900 is 600 after the second and does not.
			int nNow = Environment.TickCount;
			if (nNow - m_previousClick <= SystemInformation.DoubleClickTime)
				raise_DoubleClickEx(e);
			m_previousClick = nNow;
			base.OnClick(e);
		}

        /// <summary>
        /// Setting the path goes through SetPictureFile. It stores the path and, when linked, loads
        /// the picture into the engine; in the designer it also boxes the file into the data behind
        /// BoxedSplitButtonPicture.
        /// </summary>
        [Description("Sets the picture displayed on the split button"), Category("Appearance"), Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
        public string SplitButtonPicture
		{
			get { return m_strSplitButtonPicture; }
			set { SetPictureFile((int)Pictures.SplitButton, value); }
		}  

		/// <summary>
		/// Boxed file data of the split picture, hidden from the property grid. OnHandleCreated
		/// hands it to the engine together with the path through ApplyBoxedPicturesSpecificForCtrl.
		/// </summary>
		[Browsable( false )] 
		public BoxedBinary BoxedSplitButtonPicture
		{
			get { return m_bbsSplitButtonPicture; }
			set { m_bbsSplitButtonPicture = value; }
		}

		/// <summary>
		/// A change is accepted only in the designer or while m_bPuoUsare is set, and only a
		/// differing value is stored. The engine receives it and the control repaints only with a
		/// linked handle, so while unlinked just the field changes.
		/// </summary>
		[Category("Appearance"), Description("Type of split button")]
		public SplitButtonTypes SplitButtonType
		{
			get { return m_nSplitButtonType; }
			set
			{
				if (DesignMode || m_bPuoUsare)
				{
					if (m_nSplitButtonType != value)
					{
						m_nSplitButtonType = value;
						if (m_bValidHandle)
						{
							Module.abmSetSplitButtonType(this.Handle.ToInt32(),(short)m_nSplitButtonType);
							Invalidate(true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Gated the same way as SplitButtonType; the offset reaches the engine unchanged as a
		/// short.
		/// </summary>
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
                            Module.abmSetSplitButtonArrowOffsetX(this.Handle.ToInt32(), m_nSplitButtonArrowOffsetX);
                            Invalidate(true);
                        }
                    }
                }
			}
		}

		/// <summary>
		/// Same gating and flow as the horizontal offset, with abmSetSplitButtonArrowOffsetY.
		/// </summary>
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
                            Module.abmSetSplitButtonArrowOffsetY(this.Handle.ToInt32(), m_nSplitButtonArrowOffsetY);
                            Invalidate(true);
                        }
                    }
                }
			}
		}

		/// <summary>
		/// The colours are not gated by m_bPuoUsare: any differing value is stored, and while
		/// linked it is sent after conversion by Module.colorref.
		/// </summary>
		[Category("Appearance"), Description("Color of the south-headed arrow of the split button")]
		public Color SplitButtonArrowColor	
		{
			get { return m_colorSplitButtonArrow; }	
			set 
			{ 
				if (m_colorSplitButtonArrow != value)
				{
					m_colorSplitButtonArrow = value;
					if (m_bValidHandle)
					{
						Module.abmSetSplitButtonArrowColor(this.Handle.ToInt32(),Module.colorref(m_colorSplitButtonArrow));
                        Invalidate(true);
                    }
				}
			}
		}

		/// <summary>
		/// Same flow as the arrow colour, sent with abmSetSplitButtonHighlightColor.
		/// </summary>
		[Category("Appearance"), Description("Color of the highlighted portion of the split button separator")]
		public Color SplitButtonHighlightColor
		{
			get { return m_colorSplitButtonHighlight; }	
			set 
			{
				if (m_colorSplitButtonHighlight != value)
				{
					m_colorSplitButtonHighlight = value;
					if (m_bValidHandle)
					{
						Module.abmSetSplitButtonHighlightColor(Handle.ToInt32(),Module.colorref(m_colorSplitButtonHighlight));
                        Invalidate(true);
                    }
				}
			}
		}

		/// <summary>
		/// Same flow as the arrow colour, sent with abmSetSplitButtonShadowColor.
		/// </summary>
		[Category("Appearance"), Description("Color of the shadowed portion of the split button separator")]
		public Color SplitButtonShadowColor
		{
			get { return m_colorSplitButtonShadow; }
			set 
			{ 
				if (m_colorSplitButtonShadow != value)
				{
					m_colorSplitButtonShadow = value;
					if (m_bValidHandle)
					{
						Module.abmSetSplitButtonShadowColor(this.Handle.ToInt32(),Module.colorref(m_colorSplitButtonShadow));
                        Invalidate(true);
                    }
				}
			}
		}

		/// <summary>
		/// Gated like the type. No range check is made here, so the value reaches the engine
		/// exactly as given.
		/// </summary>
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
                            Module.abmSetSplitButtonSizePerc(this.Handle.ToInt32(), m_nSplitButtonSizePerc);
                            Invalidate(true);
                        }
                    }
                }
			}
		}

		/// <summary>
		/// Returning false keeps the designer from writing this property into generated code. Each
		/// ShouldSerialize method below does the same, while ShouldSerializeBoxedSettings answers
		/// true.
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

		/// <summary>
		/// Same designer answer, one method per split-button property.
		/// </summary>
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

		// Constructor
		public WelnetorSplitButton()
		{
			// InitCommonProperties must run first, because it creates the fonts, descriptors,
			// surface colours and BoxedBinary objects that the setters and OnHandleCreated
			// dereference.
			InitCommonProperties();
			m_nStyle = 9;	// the engine's style code of the split button
			m_bClickable = true;
			// The cells manager is bound to this control before any handle exists.
			m_CellsManager = new CellsManagerDesc();
			m_CellsManager.Init(this);
			// Starts true. OnHandleCreated may clear it at run time, and then the gated
			// split-button setters stop taking values.
			m_bPuoUsare = true;
		}

		// InitCommonProperties: the defaults of CommonElements.Init() on this control's fields; a
		// field whose default is 0, false, null or Color.Empty is left as it starts.
		protected void InitCommonProperties()
		{
			m_nAnimFramesRate = -1;
			m_align = ContentAlignment.MiddleCenter;
			m_nSlant = Grades.Low;
			m_nPictureTranspMode = TranspModes.UseLeftTopPixel;
			m_bButtonCustomRaised = true;
			m_bMovePictureOnPress = true;
			m_nButtonRaiseFactor = 1;
			m_colorForeDisabled = Color.DarkGray;
			m_strHyperlink = "";
			m_strTagEx = "";
			m_bPictureKeepRatio = true;
			m_nCaptionWordWrapPerc = 90;
			m_bPictureVisible = true;
			m_nTextCaptionAlignment = CaptionAlign.Center;
			m_nCornerFactor = 60;
			m_bUseAntialiasing = true;
			m_colorPictureTransp = Color.FromArgb(0, 128, 128);

			// Each text position gets its own Font instance.
			m_fontCaption = new Font("Arial", 8);
			m_fontLeftTop = new Font("Arial", 8);
			m_fontCenterTop = new Font("Arial", 8);
			m_fontRightTop = new Font("Arial", 8);
			m_fontLeftMiddle = new Font("Arial", 8);
			m_fontRightMiddle = new Font("Arial", 8);
			m_fontLeftBottom = new Font("Arial", 8);
			m_fontCenterBottom = new Font("Arial", 8);
			m_fontRightBottom = new Font("Arial", 8);

			m_colorLight = Color.White;
			m_nShapeHeadFactor = 50;
			m_nShapeLineFactor = 50;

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

			m_nVistaOuterBorderWidth = 2;
			m_nVistaMiddleBorderWidth = 2;
			m_nVistaInnerBorderWidth = 2;
			m_nOffice2007OuterBorderWidth = 2;
			m_nOffice2007InnerBorderWidth = 2;
			m_nOffice2003BorderWidth = 2;

			// Six surface colours, one for each SurfaceColorElems element that OnHandleCreated
			// applies, and nine text descriptors, one for each TextPositions value.
			m_colorSurfaceNormal = new SurfaceColor(); m_colorSurfaceMO = new SurfaceColor();
			m_colorSurfaceInternal = new SurfaceColor(); m_colorSurfaceFocus = new SurfaceColor();
			m_colorSurfaceDisabled = new SurfaceColor(); m_colorSurfacePressed = new SurfaceColor();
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

			// Paths start empty and every BoxedBinary exists, so the m_strBoxed reads in
			// OnHandleCreated find an object even if no file was ever set.
			m_strPicture = ""; m_strPictureMouseOver = ""; m_strPicturePressed = ""; m_strPictureCustom = ""; m_strPictureTexture = ""; m_strPictureDisabled = "";
			m_bbsPicture = new BoxedBinary(""); m_bbsPictureMouseOver = new BoxedBinary(""); m_bbsPicturePressed = new BoxedBinary("");
			m_bbsPictureCustom = new BoxedBinary(""); m_bbsPictureTexture = new BoxedBinary(""); m_bbsPictureDisabled = new BoxedBinary("");
			m_bbsSettings = new BoxedBinary("");

			m_strSoundMouseDown = ""; m_strSoundMouseUp = ""; m_strSoundMouseOver = ""; m_strSoundMouseOut = "";
			m_bbsSoundMouseDown = new BoxedBinary(""); m_bbsSoundMouseUp = new BoxedBinary(""); m_bbsSoundMouseOver = new BoxedBinary("");
			m_bbsSoundMouseOut = new BoxedBinary("");

			m_strCursor = "";
			m_bbsCursor = new BoxedBinary("");

			m_strSplitButtonPicture = "";
			m_bbsSplitButtonPicture = new BoxedBinary("");

			// The sound-done message number is read once from the engine; WndProc compares every
			// incoming message against it.
			m_valSoundDoneMessage = Module.abmGetSoundDoneMsgValue();

			// Seeds the previous-click time that OnClick compares against.
			m_previousClick = SystemInformation.DoubleClickTime;
		}

		// Set the picture file
		protected void SetPictureFile(int nWhichPicture, String str)
		{
			// nWhichPicture must be one of the seven Pictures values in the switch. It picks the
			// path field to update and the BoxedBinary that may receive the file, and the path is
			// stored even while unlinked.
			BoxedBinary bbs = null;
			switch (nWhichPicture)
			{
				case (int)Pictures.Normal: m_strPicture = str; bbs = m_bbsPicture; break;
				case (int)Pictures.Pressed: m_strPicturePressed = str; bbs = m_bbsPicturePressed; break;
				case (int)Pictures.MouseOver: m_strPictureMouseOver = str; bbs = m_bbsPictureMouseOver; break;
				case (int)Pictures.Custom: m_strPictureCustom = str; bbs = m_bbsPictureCustom; break;
				case (int)Pictures.Texture: m_strPictureTexture = str; bbs = m_bbsPictureTexture; break;
				case (int)Pictures.Disabled: m_strPictureDisabled = str; bbs = m_bbsPictureDisabled; break;
				case (int)Pictures.SplitButton: m_strSplitButtonPicture = str; bbs = m_bbsSplitButtonPicture; break;
			}
			if (m_bValidHandle == false)
				return;
			// A zero result means the engine rejected the file, and then nothing is boxed. In the
			// designer a file it takes is boxed into the control's resources.
			if (Module.SetPicture(Handle.ToInt32(), nWhichPicture, str) != 0 && Module.IsDesignerHosted(this))
				bbs.m_strBoxed = Module.BoxFile(str);
			// Only the normal picture starts its animation at once.
			if (nWhichPicture == (int)Pictures.Normal)
				StartAnim((int)Pictures.Normal);
			Invalidate();
		}

		// Apply the boxed picture of the split button
		protected void ApplyBoxedPicture(String str)
		{
			// Hands the split picture's stored path and the given boxed data to the engine;
			// ApplyBoxedPicturesSpecificForCtrl calls it during OnHandleCreated.
			Module.ApplyBoxedPicture(Handle.ToInt32(), (int)Pictures.SplitButton, m_strSplitButtonPicture, str);
		}

		// Set the sound file
		protected void SetSoundFile(int nWhichSound, String str)
		{
			// Same flow as SetPictureFile for the four sounds; nWhichSound must be one of the
			// Sounds values in the switch.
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
			// After the engine call, three rules apply in order. An empty path clears the boxed
			// data; a 0 result from abmSetCursor clears both the path and the boxed data; and in
			// the designer a remaining non-empty path is boxed. For example, a path the engine
			// rejects ends with both fields empty and nothing boxed.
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
			if (Module.IsDesignerHosted(this) && m_strCursor.Equals("") == false)
				m_bbsCursor.m_strBoxed = Module.BoxFile(m_strCursor);
			Invalidate();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			// Runs each time a handle is created and brings the engine up to the stored state. The
			// order is link, size, validity flag, run-time gate, then either the saved settings
			// blob or the field-by-field fallback, then surfaces, texts, texture and background,
			// and finally size and style.
			base.OnHandleCreated(e);
			int hWnd = Handle.ToInt32();
			bool bDesignMode = Module.IsDesignerHosted(this);

			// ButtonLink must come first, since every later engine call is keyed by this handle.
			Module.abmButtonLink(hWnd, bDesignMode ? 1 : 0);
			Module.abmSetSize(hWnd, Width, Height);
			// The handle is valid once it is linked: from here on settings reach the engine.
			m_bValidHandle = true;

			// At run time, m_bPuoUsare is cleared when the engine's init info says no.
			if (bDesignMode == false && Module.GetInitInfo() == false)
				m_bPuoUsare = false;
			// At run time with m_bPuoUsare clear, setup stops after the background colour: no
			// settings, surfaces, texts, size or style are sent.
			if (bDesignMode == false && m_bPuoUsare == false)
			{
				Module.abmSetBackColor(hWnd, 0); // force "auto"
				return;
			}
			// String arguments are sent as Unicode from here on.
			Module.abmUseUnicodeStrings(1);

			// ReloadSettings tries to restore the engine from m_bbsSettings, the blob that
			// ShouldSerializeBoxedSettings saves. When it returns false, every field is pushed one
			// by one below.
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

				// The highlight, shadow and picture transparency colours are sent only when set;
				// Color.Empty skips that call altogether.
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

				// The back colour is sent before the container colour. SetBackColorContainer reads
				// Parent when no container colour is set.
				Module.abmSetBackColor(hWnd, Module.colorref(BackColor));
				SetBackColorContainer(hWnd);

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

				// SetButtonFont sends each font now that m_bValidHandle is true; a null font is
				// skipped.
				SetButtonFont(TextPositions.Caption, m_fontCaption);
				SetButtonFont(TextPositions.LeftTop, m_fontLeftTop);
				SetButtonFont(TextPositions.CenterTop, m_fontCenterTop);
				SetButtonFont(TextPositions.RightTop, m_fontRightTop);
				SetButtonFont(TextPositions.LeftMiddle, m_fontLeftMiddle);
				SetButtonFont(TextPositions.RightMiddle, m_fontRightMiddle);
				SetButtonFont(TextPositions.LeftBottom, m_fontLeftBottom);
				SetButtonFont(TextPositions.CenterBottom, m_fontCenterBottom);
				SetButtonFont(TextPositions.RightBottom, m_fontRightBottom);

				// Each picture, sound and the cursor is restored from its path plus its boxed
				// data. The split picture follows through ApplyBoxedPicturesSpecificForCtrl.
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

				if (bDesignMode == false)
				{
					// Override user attributes which are only achievable in design mode
					Module.abmSetAmbientUserMode();
					// At run time the normal animation starts once the settings are in.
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
				// The container colour is sent in both branches, so a restored blob still gets the
				// parent's colour as it is now.
				SetBackColorContainer(hWnd);
			}

			// Surfaces
			m_colorSurfaceNormal.ApplyColor(this, SurfaceColorElems.Back); m_colorSurfaceMO.ApplyColor(this, SurfaceColorElems.MouseOver);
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

			// A failure in SetBackgroundPicture is shown in a message box and written to the
			// console, and setup then goes on to the size and style calls.
			try { SetBackgroundPicture(); }
			catch (System.Exception excpt)
			{
				System.Windows.Forms.MessageBox.Show("OnHandleCreated generated exception: " + excpt.Message);
				System.Console.WriteLine("Exception: " + excpt.Message);
			}

			// Render
			Module.abmSetSize(hWnd, Size.Width, Size.Height);
			Module.abmSetStyle(hWnd, m_nStyle);
		}

		// The container colour: the one set, else the parent's. A transparent parent is passed
		// over here, and that case is left to SetBackgroundPicture.
		private void SetBackColorContainer(int hWnd)
		{
			// Parent must be set when no container colour is given, since its BackColor is read.
			if (m_colorContainer != Color.Empty)
				Module.abmSetBackColorContainer(hWnd, Module.colorref(m_colorContainer));
			else if (Parent.BackColor != Color.Transparent)
				Module.abmSetBackColorContainer(hWnd, Module.colorref(Parent.BackColor));
		}

		protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
		{
			// Disposes the components container when disposing, then lets Button release the rest.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		protected unsafe void ApplyEditorChangesSpecificForCtl(CONTROL_SETTINGS *pSettings)
		{
			// Copies the split-button fields of a native CONTROL_SETTINGS into the properties, so
			// each assignment passes through its setter's gating and engine update. The picture
			// path is read as a null-terminated 8-bit string.
			SplitButtonPicture	= new string((sbyte*)pSettings->strOptSpecificForCtlsPict);
			SplitButtonType = (SplitButtonTypes)pSettings->nOptSpecificForCtlsButtonType;
			SplitButtonArrowOffsetX = pSettings->nOptSpecificForCtlsSplitButtonOffsetX;
			SplitButtonArrowOffsetY = pSettings->nOptSpecificForCtlsSplitButtonOffsetY;

			// Colours arrive packed with red in the low byte, green in the next and blue in the
			// third. For example, 0x00FF8040 gives r = 0x40 (64), g = 0x80 (128) and b = 0xFF
			// (255). For the arrow colour, -1 leaves r, g and b at 0, which gives black.
			int color = pSettings->nOptSpecificForCtlsSplitButtonArrowColor;
			int b=0,g=0,r=0; 
			if( color != -1)
			{
				r = (color & 0xFF);
				g = ((color >> 8) & 0xFF);
				b = ((color >> 16) & 0xFF);
			}
			SplitButtonArrowColor = Color.FromArgb(r,g,b);

			int colorH = pSettings->nOptSpecificForCtlsSplitButtonHighlightColor;
			if( colorH != -1)
			{
				r = (colorH & 0xFF);
				g = ((colorH >> 8) & 0xFF);
				b = ((colorH >> 16) & 0xFF);
			}
			SplitButtonHighlightColor = Color.FromArgb(r,g,b);

			int colorS = pSettings->nOptSpecificForCtlsSplitButtonShadowColor;
			if( colorS != -1)
			{
				r = (colorS & 0xFF);
				g = ((colorS >> 8) & 0xFF);
				b = ((colorS >> 16) & 0xFF);
			}
			SplitButtonShadowColor = Color.FromArgb(r,g,b);

			// The percentage goes through the gated setter like the type and offsets.
			SplitButtonSizePerc = pSettings->nOptSpecificForCtlsSplitButtonPerc;
		}

		protected void ApplyBoxedPicturesSpecificForCtrl()
		{
			// The split picture is the only control-specific picture; OnHandleCreated calls this
			// after the five common ones.
			ApplyBoxedPicture(m_bbsSplitButtonPicture.m_strBoxed);
		}

        protected void SetSplitButtonStatus (int nStatus)
		{
			// Keeps m_nSplitButtonStatus and the engine's status in step. The mouse handlers
			// decide transitions from the field, so status changes should go through here; reading
			// Handle creates the handle if none exists yet.
			m_nSplitButtonStatus = nStatus;
			Module.abmSetSplitButtonStatus (this.Handle.ToInt32(),nStatus);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Crossing between the two areas is turned into leave and enter calls, and
			// base.OnMouseMove is skipped on that move. Into the split area with status Out:
			// OnMouseLeave ends the main hover and raises MouseLeave, then OnMouseEnter sets In
			// and raises SplitButtonMouseIn. Back to the main area: OnMouseEnter sets Out, raises
			// SplitButtonMouseOut and starts the main hover with MouseEnter.
			if(Module.abmIsMousePosOnSplitButton(this.Handle.ToInt32()))
			{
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
		/// The events use explicit accessors marked Synchronized, which lock on this instance, so
		/// adding, removing and raising do not interleave across threads.
		/// </summary>
		public event __Delegate_SoundDone SoundDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgSoundDone = (__Delegate_SoundDone)Delegate.Combine(m_dlgSoundDone, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgSoundDone = (__Delegate_SoundDone)Delegate.Remove(m_dlgSoundDone, value); }
		}

		/// <summary>
		/// Does nothing without subscribers; WndProc calls it when the engine reports that a sound
		/// has finished.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SoundDone(Sounds nSound)
		{
			if (m_dlgSoundDone != null)
				m_dlgSoundDone(nSound);
		}

		/// <summary>
		/// Raised from OnMouseUp with the ID of the cell the left button was released over.
		/// </summary>
		public event __Delegate_CellClick CellClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgCellClick = (__Delegate_CellClick)Delegate.Combine(m_dlgCellClick, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgCellClick = (__Delegate_CellClick)Delegate.Remove(m_dlgCellClick, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_CellClick(short nUniqueID)
		{
			if (m_dlgCellClick != null)
				m_dlgCellClick(nUniqueID);
		}

		/// <summary>
		/// Raised from OnPaint, but only after the engine returned a region.
		/// </summary>
		public event __Delegate_PaintDone PaintDone
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgPaintDone = (__Delegate_PaintDone)Delegate.Combine(m_dlgPaintDone, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgPaintDone = (__Delegate_PaintDone)Delegate.Remove(m_dlgPaintDone, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_PaintDone(PaintEventArgs e)
		{
			if (m_dlgPaintDone != null)
				m_dlgPaintDone(e);
		}

		/// <summary>
		/// Raised from OnClick when two clicks fall within the system double-click time.
		/// </summary>
		public event __Delegate_DoubleClickEx DoubleClickEx
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgDoubleClickEx = (__Delegate_DoubleClickEx)Delegate.Combine(m_dlgDoubleClickEx, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgDoubleClickEx = (__Delegate_DoubleClickEx)Delegate.Remove(m_dlgDoubleClickEx, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_DoubleClickEx(EventArgs e)
		{
			if (m_dlgDoubleClickEx != null)
				m_dlgDoubleClickEx(e);
		}

		/// <summary>
		/// Raised from OnMouseEnter, including the calls made by OnMouseMove, when the split status
		/// goes from Out to In.
		/// </summary>
		public event __Delegate_SplitButtonMouseIn SplitButtonMouseIn
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgSplitButtonMouseIn = (__Delegate_SplitButtonMouseIn)Delegate.Combine(m_dlgSplitButtonMouseIn, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgSplitButtonMouseIn = (__Delegate_SplitButtonMouseIn)Delegate.Remove(m_dlgSplitButtonMouseIn, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SplitButtonMouseIn(EventArgs e)
		{
			if (m_dlgSplitButtonMouseIn != null)
				m_dlgSplitButtonMouseIn(e);
		}

		/// <summary>
		/// Raised when the split status returns to Out, from OnMouseEnter or OnMouseLeave.
		/// </summary>
		public event __Delegate_SplitButtonMouseOut SplitButtonMouseOut
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgSplitButtonMouseOut = (__Delegate_SplitButtonMouseOut)Delegate.Combine(m_dlgSplitButtonMouseOut, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgSplitButtonMouseOut = (__Delegate_SplitButtonMouseOut)Delegate.Remove(m_dlgSplitButtonMouseOut, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SplitButtonMouseOut(EventArgs e)
		{
			if (m_dlgSplitButtonMouseOut != null)
				m_dlgSplitButtonMouseOut(e);
		}

		/// <summary>
		/// Raised from OnMouseDown for a left press over the split area, with that press's
		/// MouseEventArgs.
		/// </summary>
		public event __Delegate_SplitButtonClick SplitButtonClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_dlgSplitButtonClick = (__Delegate_SplitButtonClick)Delegate.Combine(m_dlgSplitButtonClick, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_dlgSplitButtonClick = (__Delegate_SplitButtonClick)Delegate.Remove(m_dlgSplitButtonClick, value); }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		protected void raise_SplitButtonClick(MouseEventArgs e)
		{
			if (m_dlgSplitButtonClick != null)
				m_dlgSplitButtonClick(e);
		}
	} // of class WelnetorSplitButton
} // of namespace welnetor
