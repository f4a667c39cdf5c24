/*
 * Maps settings that arrive as raw native structures onto the managed text, font, surface-colour
 * and texture descriptors, and forwards property changes and commands to a native engine through
 * Module calls keyed by the control's window handle as a 32-bit int. The Set*Settings readers
 * decode each structure by byte offset and turn colour ints into Color through RGBtoColor, with -1
 * meaning "no colour" (Color.Empty). Most members do nothing unless DesignMode or m_bPuoUsare is
 * true, and most engine calls are skipped unless m_bValidHandle is set. StartAnim picks one of
 * three animations, stops the other two timers and arms one timer, whose OnTimerNormal,
 * OnTimerPressed or OnTimerMouseOver handler then advances a frame and repaints. LoadTemplate
 * passes the engine a delegate bound to this control so the engine can push loaded settings back
 * through UpdateProperties.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using WelneTorWrapper;

namespace Welnetor
{
	public partial class WelnetorProgressBar : System.Windows.Forms.Button
	{
		// A native colour (red in the low byte) as a Color
		private static unsafe Color RGBtoColor(int rgb)
		{
			// The native helper splits the packed int into its three components; Color.FromArgb
			// with three arguments gives a fully opaque colour.
			int r, g, b;
			Module.get_color_part_values(rgb, &r, &g, &b);
			return Color.FromArgb(r, g, b);
		}

		// Rilevo i codici di caratteri da impostare per il testo 
		protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS* pts)
		{
			// tdescr stays null until the switch maps one of the nine text positions to its
			// TextDescriptor; all the field copies below write into that descriptor.
			TextDescriptor tdescr = null;
			if (DesignMode || m_bPuoUsare)
			{
				switch (nWhichText)
				{
					case TextPositions.Caption:
						tdescr = TextDescrCaption;
						break;
					case TextPositions.LeftTop:
						tdescr = TextDescrLT;
						break;
					case TextPositions.CenterTop:
						tdescr = TextDescrCT;
						break;
					case TextPositions.RightTop:
						tdescr = TextDescrRT;
						break;
					case TextPositions.LeftMiddle:
						tdescr = TextDescrLM;
						break;
					case TextPositions.RightMiddle:
						tdescr = TextDescrRM;
						break;
					case TextPositions.LeftBottom:
						tdescr = TextDescrLB;
						break;
					case TextPositions.CenterBottom:
						tdescr = TextDescrCB;
						break;
					case TextPositions.RightBottom:
						tdescr = TextDescrRB;
						break;
				}
        
				// Every colour field in the structure is an Int32, at offsets 0, 4, 8, 24, 28, 60,
				// 64, 68 and 72; the value -1 is stored as Color.Empty and any other value goes
				// through RGBtoColor.
				if ((*(Int32 *)pts) != -1) tdescr.ColorNormal = RGBtoColor((*(Int32 *)pts));
				else tdescr.ColorNormal = Color.Empty;
		
				if ((*(Int32 *)((byte *)pts + 4)) != -1) tdescr.ColorMouseOver = RGBtoColor((*(Int32 *)((byte *)pts + 4)));
				else tdescr.ColorMouseOver = Color.Empty;

				if ((*(Int32 *)((byte *)pts + 8)) != -1) tdescr.ColorPressed = RGBtoColor((*(Int32 *)((byte *)pts + 8)));
				else tdescr.ColorPressed = Color.Empty;

				if ((*(Int32 *)((byte *)pts + 24)) != -1) tdescr.ColorSolidBack = RGBtoColor((*(Int32 *)((byte *)pts + 24)));
				else tdescr.ColorSolidBack = Color.Empty;

				if ((*(Int32 *)((byte *)pts + 28)) != -1) tdescr.ColorBorder = RGBtoColor((*(Int32 *)((byte *)pts + 28)));
				else tdescr.ColorBorder = Color.Empty;

				// Offsets, placement, effect, effect grade, angle and transparency are Int16
				// fields at offsets 12, 14, 16, 18, 20 and 32; the effect and grade values are
				// cast straight to their enums without range checks.
				tdescr.OffsetX = *(Int16 *)((byte *)pts + 12);
				tdescr.OffsetY = *(Int16 *)((byte *)pts + 14);
				tdescr.SpecialEffect = (TextEffects)(*(Int16 *)((byte *)pts + 16));
				tdescr.SpecialEffectFactor = (Grades)(*(Int16 *)((byte *)pts + 18));
				tdescr.Angle = *(Int16 *)((byte *)pts + 20);
				tdescr.TransparentFactor = *(Int16 *)((byte *)pts + 32);
				// The six flags are Int32 fields at offsets 36 to 56, four bytes apart; any
				// nonzero value becomes true, so for example 1 and -1 both turn Antialias on.
				tdescr.Antialias = (*(Int32 *)((byte *)pts + 36)) != 0 ? true : false;
				tdescr.SolidBack = (*(Int32 *)((byte *)pts + 40)) != 0 ? true : false;
				tdescr.Visible = (*(Int32 *)((byte *)pts + 44)) != 0 ? true : false;
				tdescr.Border = (*(Int32 *)((byte *)pts + 48)) != 0 ? true : false;
				tdescr.DoubleSpace = (*(Int32 *)((byte *)pts + 52)) != 0 ? true : false;
				tdescr.SolidBackShadow = (*(Int32 *)((byte *)pts + 56)) != 0 ? true : false;
		
				if ((*(Int32 *)((byte *)pts + 60)) != -1) tdescr.ColorHighlight = RGBtoColor((*(Int32 *)((byte *)pts + 60)));
				else tdescr.ColorHighlight = Color.Empty;

				if ((*(Int32 *)((byte *)pts + 64)) != -1) tdescr.ColorShadow = RGBtoColor((*(Int32 *)((byte *)pts + 64)));
				else tdescr.ColorShadow = Color.Empty;

				if ((*(Int32 *)((byte *)pts + 68)) != -1) tdescr.ColorHalo = RGBtoColor((*(Int32 *)((byte *)pts + 68)));
				else tdescr.ColorHalo = Color.Empty;

				if ((*(Int32 *)((byte *)pts + 72)) != -1) tdescr.ColorSolidBackShadow = RGBtoColor((*(Int32 *)((byte *)pts + 72)));
				else tdescr.ColorSolidBackShadow = Color.Empty;

				// The Int32 at offset 76 is used as the address of a UTF-16 string; new
				// string(char*) copies characters up to the first null, so the managed Text does
				// not point into native memory.
				tdescr.Text = new string((char *)(*(Int32 *)((byte *)pts + 76)));
			}
		}

		/// <summary>
		/// The structure holds the point size as an Int32 at offset 0, four style flags as Int32
		/// values at offsets 4 to 16 and the address of the face name at offset 20.
		/// </summary>
		protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS* pfs)
		{
			if (DesignMode || m_bPuoUsare)
			{
				Font font;
				// Style starts as Regular (0) and each nonzero flag ORs in one bit; for example
				// bold and italic set with underline and strikeout zero give Bold | Italic.
				FontStyle nStyle = 0;
				if ((*(Int32 *)((byte *)pfs + 4)) != 0) nStyle |= FontStyle.Bold;
				if ((*(Int32 *)((byte *)pfs + 8)) != 0) nStyle |= FontStyle.Italic;
				if ((*(Int32 *)((byte *)pfs + 12)) != 0) nStyle |= FontStyle.Underline;
				if ((*(Int32 *)((byte *)pfs + 16)) != 0) nStyle |= FontStyle.Strikeout;

				// A new Font is built on every call, even for a position the switch does not list,
				// and is then handed to the property for the requested text position.
				font = new Font(new string((char *)(*(Int32 *)((byte *)pfs + 20))), (*(Int32 *)pfs), nStyle, GraphicsUnit.Point);
				switch (nWhichText)
				{
					case TextPositions.Caption:
						this.FontCaption = font;
						break;
					case TextPositions.LeftTop:
						this.FontLeftTop = font;
						break;
					case TextPositions.CenterTop:
						this.FontCenterTop = font;
						break;
					case TextPositions.RightTop:
						this.FontRightTop = font;
						break;
					case TextPositions.LeftMiddle:
						this.FontLeftMiddle = font;
						break;
					case TextPositions.RightMiddle:
						this.FontRightMiddle = font;
						break;
					case TextPositions.LeftBottom:
						this.FontLeftBottom = font;
						break;
					case TextPositions.CenterBottom:
						this.FontCenterBottom = font;
						break;
					case TextPositions.RightBottom:
						this.FontRightBottom = font;
						break;
				}
			}
		}

		// Rilevo i parametri di colori delle superfici
		protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS* pcs)
		{
			// sc is picked from the six surface-colour properties by element; the fields below are
			// written into that SurfaceColor object.
			SurfaceColor sc = null;
			if (DesignMode || m_bPuoUsare)
			{
				switch (nElement)
				{
					case SurfaceColorElems.Back:
						sc = this.ColorSurfaceNormal;
						break;
					case SurfaceColorElems.MouseOver:
						sc = this.ColorSurfaceMO;
						break;
					case SurfaceColorElems.Focus:
						sc = this.ColorSurfaceFocus;
						break;
					case SurfaceColorElems.Interior:
						sc = this.ColorSurfaceInternal;
						break;
					case SurfaceColorElems.Disabled:
						sc = this.ColorSurfaceDisabled;
						break;
					case SurfaceColorElems.Pressed:
						sc = this.ColorSurfacePressed;
						break;
				}

				// The first Int32 is the main colour; -1 means unset and is handled in the else
				// branch.
				if ((*(Int32 *)pcs) != -1)
				{
					// For the Back element the control's own BackColor is kept in step as well,
					// but only when there is no parent or the colour differs from the parent's
					// BackColor in native form; when the two match, neither sc.BackColor nor
					// BackColor is changed.
					if (nElement == SurfaceColorElems.Back)
					{
						// Verifico se il colore di background del pulsante è stato modificato
						// in rapporto al background del parent, in tal caso ricopio tale colore
						// anche nella proprietà corrispondente del controllo .NET
						if (this.Parent == null || (*(Int32 *)pcs) != Module.colorref(this.Parent.BackColor))
						{
							sc.BackColor = RGBtoColor((*(Int32 *)pcs));
							this.BackColor = RGBtoColor((*(Int32 *)pcs));
						}
					}
					else
					{
						sc.BackColor = RGBtoColor((*(Int32 *)pcs));
					}
				}
				else
				{
					// An unset colour clears the surface colour and, for Back only, the control's
					// BackColor too.
					sc.BackColor = Color.Empty;
					if (nElement == SurfaceColorElems.Back)
						this.BackColor = Color.Empty;
				}

				// The three Int16 fields are read at offsets 8 (gradient type), 4 (gradient
				// factor) and 6 (3D render type).
				sc.GradientType = (ColorGradientType)(*(Int16 *)((byte *)pcs + 8));
				sc.GradientFactor = *(Int16 *)((byte *)pcs + 4);
				sc.Render3DType = (ColorRenderType)(*(Int16 *)((byte *)pcs + 6));

				// The second gradient colour is the Int32 at offset 12, with the same -1 rule as
				// the other colours.
				if ((*(Int32 *)((byte *)pcs + 12)) != -1) sc.BackColor2 = RGBtoColor((*(Int32 *)((byte *)pcs + 12)));
				else sc.BackColor2 = Color.Empty;
			}
		}

		// Rilevo i codici che identificano i parametri dei tipi di texture
		protected unsafe void SetTextureSettings(TEXTURE_SETTINGS* pts)
		{
			if (DesignMode || m_bPuoUsare)
			{
				// The texture structure holds the mode (Int16) at offset 0, the light intensity
				// (Int16) at 2, the colour to mix (Int32) at 4, the mix percentage (Int16) at 8
				// and the address of the file path at 12.
				TextureDesc t = this.Texture;
				t.Mode = (TextureModes)(*(Int16 *)pts);
				if ((*(Int32 *)((byte *)pts + 4)) != -1) t.ColorToMix = RGBtoColor((*(Int32 *)((byte *)pts + 4)));
				else t.ColorToMix = Color.Empty;

				t.PercentageColorMix = *(Int16 *)((byte *)pts + 8);
				t.LightIntensity = *(Int16 *)((byte *)pts + 2);
				t.Filepath = new string((char *)(*(Int32 *)((byte *)pts + 12)));
			}
		}

		// Setta e riconduce i dati delle strutture di trasparenza
		protected void SetBackgroundPicture()
		{
			// The engine is told either to drop the background image, to use a bitmap of the
			// container, or to use a container colour, depending on the container colour field,
			// the parent's type, its image and colour, and m_bUseAntialiasing.
			if (DesignMode || m_bPuoUsare)
			{
				// Con un colore del contenitore impostato non serve l'immagine di sfondo
				if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
				{
					Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
					return;
				}

				// From here only the parent is looked at; the button's own BackColor plays no part
				// in the choice.
				Control c = this.Parent;
				if (c != null)
				{
					if (c.GetType() != typeof(WelnetorPictureBox) && c.GetType() != typeof(WelnetorPanel))
					{
						// With no parent image and an opaque parent colour there is nothing to
						// blend, so the engine image is cleared; the same happens below whenever
						// antialiasing is off.
						Image img = c.BackgroundImage;
						Color col = base.Parent.BackColor;
						if (img == null && col != Color.Transparent)
							Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
						else 
						{
							if (!m_bUseAntialiasing)
							{
								Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
							}
							else
							{
								// A transparent parent with no image hands the job up one level;
								// if the grandparent has no image either, its BackColor is sent as
								// the container colour and no bitmap is built.
								if (img == null && col == Color.Transparent)
								{
									c = c.Parent;
									img = c.BackgroundImage;
									if (img == null)
									{
										Module.abmSetBackgroundImage(this.Handle.ToInt32(), null);
										Module.abmSetBackColorContainer(this.Handle.ToInt32(), Module.colorref(c.BackColor));
										return;
									}
								}

								// The background image is written as BMP into memory, and
								// GetBuffer hands the stream's own array to the descriptor.
								MemoryStream ms = new MemoryStream();
								img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
								byte[] buffer = ms.GetBuffer();

								WelneTorWrapper.BACKGROUND_IMAGE_DESC b = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();
								b.pointer = buffer;

								IntPtr size = new IntPtr(ms.GetBuffer().Length);
								Point pt = base.Location;
								// When c is the grandparent, the button's location is relative to
								// its parent, so the parent's location is added; for example a
								// button at (10, 5) in a parent at (100, 50) gives (110, 55) in c.
								if (base.Parent != c)
								{
									Point p = base.Parent.Location;
									pt.X = p.X + pt.X;
									pt.Y = p.Y + pt.Y;
								}

								Size szb = base.Size;
								Size szp = c.Size;

								// The descriptor carries the container's size and back colour and
								// the button's rectangle in container coordinates, next to the
								// bitmap bytes.
								b.nImageLayout = 1;
								b.xOffset = 0;
								b.yOffset = 0;
								b.cxForm = szp.Width;
								b.cyForm = szp.Height;
								b.colorFormBack = Module.colorref(c.BackColor);
								b.xButton = pt.X;
								b.yButton = pt.Y;
								b.cxButton = szb.Width;
								b.cyButton = szb.Height;

								Module.abmSetBackgroundImage(this.Handle.ToInt32(), b);
							}
						}
					}
					else
					{
						// Per picture box e pannelli lo sfondo viene preso dal contenitore,
						// salvo i pannelli in modalità design
						if ((DesignMode || m_bPuoUsare) && (!DesignMode || c.GetType() != typeof(WelnetorPanel)))
							Module.abmSetBackgroundPicture(this.Handle.ToInt32(), c.Handle.ToInt32());
					}
				}
			}
		}

		// Fissa il risultato del timer per il singolo bitmap 
		protected void OnTimerNormal()
		{
			// The frame index passed here (0 normal, 1 pressed, 2 mouse-over) matches the numbers
			// StartAnim takes; only the normal animation honours m_bAnimInvertPlay.
			// Invalidate(true) repaints child controls as well.
			Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), 0, m_bAnimInvertPlay == true ? 1 : 0);
			base.Invalidate(true);
		}

		protected void OnTimerMouseOver()
		{
			Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), 2, 0);
			base.Invalidate(true);
		}

		protected void OnTimerPressed()
		{
			Module.abmAnimDisplayNextFrame(this.Handle.ToInt32(), 1, 0);
			base.Invalidate(true);
		}

		protected void StartAnim(int nWhichAnim)
		{
			// nEvent holds the id of the timer to arm, chosen by the switch below.
			int nEvent = 0;
			if (DesignMode || m_bPuoUsare)
			{
				if (Enabled)
				{
					short nAnim;
					int nTimerValue;
					switch (nWhichAnim)
					{
						// Each case goes on only if the engine has that animation and it is not
						// already the active one; otherwise it returns and leaves the running
						// timer untouched. It stops the other two animations' timers before
						// recording the new one, so at most one of the three timers is left
						// running by this method.
						case 0:
						{
							if (Module.abmAnimExists(Handle.ToInt32(), 0) != 0 && m_nActiveAnimation != (short)ActiveAnimations.ANIM_NORMAL)
							{
								Module.abmKillTimer(Handle.ToInt32(), (int)TimerIds.TIMER_HOVER);
								Module.abmKillTimer(Handle.ToInt32(), (int)TimerIds.TIMER_PUSHED);
								m_nActiveAnimation = (short)ActiveAnimations.ANIM_NORMAL;
								nEvent = (int)TimerIds.TIMER_ANIM;
							}
							else return;
							break;
						}
						case 1:
						{
							if (Module.abmAnimExists(Handle.ToInt32(), 1) != 0 && m_nActiveAnimation != (short)ActiveAnimations.ANIM_PRESSED)
							{
								Module.abmKillTimer(Handle.ToInt32(), (int)TimerIds.TIMER_HOVER);
								Module.abmKillTimer(Handle.ToInt32(), (int)TimerIds.TIMER_ANIM);
								m_nActiveAnimation = (short)ActiveAnimations.ANIM_PRESSED;
								nEvent = (int)TimerIds.TIMER_PUSHED;
							}
							else return;
							break;
						}
						case 2:
						{
							if (Module.abmAnimExists(Handle.ToInt32(), 2) != 0 && m_nActiveAnimation != (short)ActiveAnimations.ANIM_MOUSEOVER)
							{
								Module.abmKillTimer(Handle.ToInt32(), (int)TimerIds.TIMER_ANIM);
								Module.abmKillTimer(Handle.ToInt32(), (int)TimerIds.TIMER_PUSHED);
								m_nActiveAnimation = (short)ActiveAnimations.ANIM_MOUSEOVER;
								nEvent = (int)TimerIds.TIMER_HOVER;
							}
							else return;
							break;
						}
					}

					int nRetVal;
					nAnim = (short)nWhichAnim;

					// Frames are rewound before counting, and a timer is armed only for more than
					// one frame, so a single-frame animation shows its first frame and stays
					// still.
					Module.abmAnimResetFrames(this.Handle.ToInt32(), nAnim);
					nRetVal = Module.abmAnimGetFramesCount(this.Handle.ToInt32(), nAnim);
					if (nRetVal > 1)
					{
						// m_nAnimFramesRate of -1 means "use the animation's own rate"; any other
						// value overrides it, so 80 gives an 80 interval for every animation.
						if (m_nAnimFramesRate == -1)
							nTimerValue = Module.abmAnimGetFrameRate(this.Handle.ToInt32(), nAnim);
						else
							nTimerValue = m_nAnimFramesRate;

						Module.abmSetTimer(this.Handle.ToInt32(), nEvent, nTimerValue);
					}
				}
			}
		}

		public void AboutBox()
		{
			System.Diagnostics.FileVersionInfo vi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
			Module.abmAboutBox(vi.ProductName, vi.FileVersion, vi.LegalCopyright);
		}

		// Esegue una routine di click del Form/Container
		public void DoClick()
		{
			// Raises the Click event through the base control as if the user had clicked, with
			// empty event args.
			base.InvokeOnClick(this, new System.EventArgs());
		}

		// Abilito l'utilizzo dei suoni
		public void EnableSound(Sounds nSound, bool bEnable)
		{
			// Without a valid handle the call is silently dropped; the sound id and flag are
			// passed to the engine as a short and 0 or 1.
			if (m_bValidHandle) 
				Module.abmEnableSound(this.Handle.ToInt32(), (short)nSound, bEnable == true ? 1 : 0);
		}
		// Imposto la modalita sincrona del suono
		public void SetSoundSync(Sounds nSound, bool bSync)
		{
			if (m_bValidHandle) 
				Module.abmSetSoundSync(this.Handle.ToInt32(), (short)nSound, bSync == true ? 1 : 0);
		}

		// Permette di esportare l'immagine delle stati del pulsante (se fermo piuttosto
		// che se in mouse-over o pressione)
		public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
		{
			// Returns false at once without a valid handle; otherwise any nonzero result from the
			// engine counts as success.
			if (!m_bValidHandle) return false;
			return (Module.abmExportBtnImage(this.Handle.ToInt32(), (short)nImage, strFilename, (int)nFormat) == 0 ? false : true);
		}

		public System.Drawing.Bitmap GetControlBitmap(ExportImage nImage)
		{
			if (!m_bValidHandle) return null;
			int h;
			h = Module.abmGetControlBitmap(this.Handle.ToInt32(), (short)nImage);
			// Image.FromHbitmap builds a managed Bitmap from the GDI handle the engine returns;
			// the result is also kept in m_bmpTempButton, so the next call replaces it.
			m_bmpTempButton = System.Drawing.Image.FromHbitmap(new IntPtr(h));
			return m_bmpTempButton;
		}

		// Carica i parametri di un template salvato su file
		public unsafe bool LoadTemplate(string strFilename)
		{
			// Loading requires the same DesignMode or m_bPuoUsare gate as the setters, plus a
			// valid handle.
			if (!(DesignMode  || m_bPuoUsare)) return false;
			if (!m_bValidHandle) return false;

			// Il parametro 'this' rappresenta il reference al pulsante flat il cui metodo UpdateProperties dovrà
			// essere invocato; sulla scia di quanto indicato alla url :
			// http://support.microsoft.com/?scid=kb%3Ben-us%3B311259&x=5&y=8
			// http://msdn.microsoft.com/library/default.asp?url=/library/en-us/vcmex/html/vclrfmarshalingc.asp
			//
			WelneTorWrapper.CallBackClass callBack = new WelneTorWrapper.CallBackClass();
			// The callback object holds this control so that UpdateProperties, called by the
			// engine through the delegate, can refresh the managed properties from the loaded
			// template.
			callBack.m_pThis = this;
			WelneTorWrapper.UpdatePropDelegate del = new WelneTorWrapper.UpdatePropDelegate(callBack.UpdateProperties);

			int nRetVal = Module.abmLoadTemplate(del, this.Handle.ToInt32(), strFilename);
			// The control is repainted whether or not the load succeeded.
			Invalidate();
			return nRetVal == 0 ? false : true;
		}

		// Salva i parametri di un template su file
		public bool SaveTemplate(string strFilename)
		{
			if (!m_bValidHandle) return false;
			return (Module.abmSaveTemplate(this.Handle.ToInt32(), strFilename) == 0 ? false : true);
		}

		// Salva i parametri di un template con resource su file
		public bool SaveTemplateEx(string strFilename)
		{
			if (!m_bValidHandle) return false;
			return (Module.abmSaveTemplateEx(this.Handle.ToInt32(), strFilename) == 0 ? false : true);
		}

		// Imposta la directory associata al tipo di binari utilizzati dal template caricato
		public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
		{
			// This call and the button-cache calls below pass no window handle, so they do not
			// depend on this control's handle being valid.
			Module.abmSetTemplateBinDir((short)nType, strDirPath);
		}

		public void ClearButtonCache()
		{
			Module.abmClearButtonCache();
		}

		public int GetButtonCacheSize()
		{
			return Module.abmGetButtonCacheSize();
		}

		public bool SetPictureFromHandle(Pictures nPicture, Int32 hBitmap)
		{
			if (!m_bValidHandle) return false;
			// The handle is passed as is; nonzero from the engine means success, and the control
			// is repainted either way.
			int nRet = Module.abmSetPictureFromHandle(this.Handle.ToInt32(), (short)nPicture, hBitmap);
			Invalidate();
			return (nRet == 0 ? false : true);
		}

		public bool SetPictureFromBitmap(Pictures nPicture, System.Drawing.Bitmap bmp)
		{
			if (!m_bValidHandle) return false;
			// GetHbitmap creates a GDI bitmap from the managed one, passed on as a 32-bit handle
			// and deleted once the engine has copied it.
			IntPtr hBitmap = bmp.GetHbitmap();
			int nRet = Module.abmSetPictureFromHandle(this.Handle.ToInt32(), (short)nPicture, hBitmap.ToInt32());
			Module.DeleteObject(hBitmap);
			Invalidate();
			return (nRet == 0 ? false : true);
		}

		public bool RefreshTransparentControl()
		{
			if (!m_bValidHandle) return false;
			// The background description is rebuilt first so that the engine's refresh uses the
			// current parent image or colour.
			SetBackgroundPicture();
			int nRet = Module.abmRefreshTransparentControl(this.Handle.ToInt32());
			Invalidate();
			return (nRet == 0 ? false : true);
		}

		public bool SetTotalTransparentFactor(short nFactor)
		{
			if (!m_bValidHandle) return false;
			// The factor goes to the engine unchanged, with no range check here.
			int nRet = Module.abmSetTotalTransparentFactor(this.Handle.ToInt32(), nFactor);
			Invalidate();
			return (nRet == 0 ? false : true);
		}

		public void EnableButtonCache(bool bEnable)
		{
			Module.abmEnableButtonCache(bEnable);
		}

		public void SetClipChildren(bool bSet)
		{
			// Unlike most methods this one does not check m_bValidHandle; reading Handle makes
			// WinForms create the window if it does not exist yet.
			Module.abmSetClipChildren(this.Handle.ToInt32(), (bSet == true ? 1 : 0));
		}

		// Forma del pulsante - rettangolare, rettangolare in version smooth, a losanga
		[DescriptionAttribute("Shape of the button")]
		[CategoryAttribute("Appearance")]
		public Shapes Shape
		{
			get
			{
				return m_nShape;
			}

			set
			{
				// The value is stored only under the usual gate; the engine is updated, and the
				// control repainted, only when the handle is valid.
				if (DesignMode || m_bPuoUsare)
				{
					m_nShape = value;
					if (m_bValidHandle)
					{
						Module.abmSetShape(this.Handle.ToInt32(), (short)m_nShape);
						Invalidate(true);
					}
				}
			}
		}

		// Grado di obliquità della forma parallelogrammica del pulsante
		[CategoryAttribute("Appearance")]
		[DescriptionAttribute("Slant of a parallelogram shaped button")]
		public Grades Slant
		{
			get
			{
				return m_nSlant;
			}

			set
			{
				// Unlike Shape and Surface, Slant is stored without the DesignMode or m_bPuoUsare
				// check.
				m_nSlant = value;
				if (m_bValidHandle)
				{
					Module.abmSetSlant(this.Handle.ToInt32(), (short)m_nSlant);
					Invalidate(true);
				}
			}
		}

		// Tipo di superficie del pulsante
		[CategoryAttribute("Appearance")]
		[DescriptionAttribute("Surface of the button")]
		public Surfaces Surface
		{
			get
			{
				return m_nSurface;
			}

			set
			{
				if (DesignMode || m_bPuoUsare)
				{
					m_nSurface = value;
					if (m_bValidHandle)
					{
						// With the FlatCustom style only the Flat surface reaches the engine; any
						// other value is still kept in m_nSurface but not sent, and nothing is
						// repainted.
						if (m_nStyle == (int)Styles.FlatCustom && m_nSurface != Surfaces.Flat)
							return;
						if (m_nSurface == Surfaces.VistaAero) 
						{
							// Choosing VistaAero also forces the caption's normal text colour to
							// white before the engine is told.
							m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
						}
						Module.abmSetSurface(this.Handle.ToInt32(), (short)m_nSurface);
						Invalidate(true);
					}
				}
			}
		}

		[CategoryAttribute("Appearance")]
		[DescriptionAttribute("Sets the color that will be rendered as transparent for pictures or animations over the button")]
			public Color PictureTransp
		{
			get
			{
				return m_colorPictureTransp;
			}

			set
			{
				// The engine is called only when the colour actually changes, and gets it as a
				// native colour value.
				if (m_colorPictureTransp != value)
				{
					m_colorPictureTransp = value;
					if (m_bValidHandle)
					{
						Module.abmSetPictureTranspColor(this.Handle.ToInt32(), Module.colorref(m_colorPictureTransp));
					}
				}
			}
		}

		// Colore della superficie del pulsante
		[CategoryAttribute("Button surface color")]
		[DescriptionAttribute("Sets the color of the button surface")]
		public SurfaceColor ColorSurfaceNormal
		{
			get
			{
				return m_colorSurfaceNormal;
			}

			set
			{
				// The surface-colour setters only swap the stored object; they neither call the
				// engine nor repaint, and SetColorSettings changes these objects in place.
				m_colorSurfaceNormal = value;
			}
		}

		// Colore della superficie con il mouse sopra il pulsante
		[CategoryAttribute("Button surface color")]
		[DescriptionAttribute("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
		public SurfaceColor ColorSurfaceMO
		{
			get
			{
				return m_colorSurfaceMO;
			}

			set
			{
				m_colorSurfaceMO = value;
			}
		}

		// Colore della parte interna della superficie
		[DescriptionAttribute("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
		[CategoryAttribute("Button surface color")]
		public SurfaceColor ColorSurfaceInternal
		{
			get
			{
				return m_colorSurfaceInternal;
			}

			set
			{
				m_colorSurfaceInternal = value;
			}
		}

		// Colore della superficie quando il pulsante ha il focus
		[DescriptionAttribute("Sets the color of the button surface when it gains the input focus")]
		[CategoryAttribute("Button surface color")]
		public SurfaceColor ColorSurfaceFocus
		{
			get
			{
				return m_colorSurfaceFocus;
			}

			set
			{
				m_colorSurfaceFocus = value;
			}
		}
	}
}
