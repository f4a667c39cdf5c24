/*
 * Connects the check box to a native rendering engine reached through Module. The Set*Settings
 * methods copy packed native records into the managed descriptors: colours arrive as 0x00BBGGRR
 * ints with -1 for none, and flags as ints where non-zero means set. The other methods and
 * properties pass values to the engine using the control's window handle, and most of them then
 * invalidate. Several of them act only in design mode or when m_bPuoUsare is set, and many skip
 * the engine unless m_bValidHandle is true. StartAnim keeps at most one animation timer running,
 * and each OnTimer method advances its animation by one frame.
 */
#pragma warning disable 108
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualC;

using ControlEditor;
using WelneTorWrapper;

namespace Welnetor 
{
/// <summary>
/// Implements a 3D button dedicated to simulate the behavior of a check box.
/// </summary>
public partial class WelnetorCheckBox : CheckBox 
{
	/// <summary>
	/// Copies one text block's settings from the native TEXT_SETTINGS record into the matching
	/// TextDescriptor. It does nothing unless in design mode or m_bPuoUsare is set. pts must point
	/// to a valid record whose wszText is a null-terminated string.
	/// </summary>
	protected unsafe void SetTextSettings(TextPositions nWhichText, TEXT_SETTINGS *pts)
	{
		// Picks the descriptor for the requested block. The code below writes to it
		// unconditionally, so nWhichText must be one of the nine positions handled here.
		TextDescriptor tdesc = null;

		if (DesignMode || m_bPuoUsare)
		{
			switch (nWhichText)
			{
				case TextPositions.Caption:
					tdesc = m_tdescCaption;
		            break;

				case TextPositions.LeftTop:
					tdesc = m_tdescLT;
		            break;

				case TextPositions.CenterTop:
					tdesc = m_tdescCT;
		            break;

				case TextPositions.RightTop:
					tdesc = m_tdescRT;
		            break;

				case TextPositions.LeftMiddle:
					tdesc = m_tdescLM;
		            break;

				case TextPositions.RightMiddle:
					tdesc = m_tdescRM;
		            break;

				case TextPositions.LeftBottom:
					tdesc = m_tdescLB;
		            break;

				case TextPositions.CenterBottom:
					tdesc = m_tdescCB;
		            break;

				case TextPositions.RightBottom:
					tdesc = m_tdescRB;
		            break;
			}

			int color;

			// Each native colour is an int laid out as 0x00BBGGRR, and -1 means none. For example,
			// 0x00FF8040 gives blue 255, green 128 and red 64, while -1 becomes Color.Empty. The
			// same decoding is repeated for every colour field below.
			color = pts->colorNormal;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				// FromArgb with three components gives an opaque colour, and the masks drop any
				// high byte of the native value.
				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorNormal = colorTdesc;
			}
			else
			{
				tdesc.ColorNormal = Color.Empty;
			}

			color = pts->colorMouseOver;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorMouseOver = colorTdesc;
			}
			else
			{
				tdesc.ColorMouseOver = Color.Empty;
			}

			color = pts->colorPressed;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorPressed = colorTdesc;
			}
			else
			{
				tdesc.ColorPressed = Color.Empty;
			}

			color = pts->colorSolidBack;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorSolidBack = colorTdesc;
			}
			else
			{
				tdesc.ColorSolidBack = Color.Empty;
			}

			color = pts->colorBorder;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorBorder = colorTdesc;
			}
			else
			{
				tdesc.ColorBorder = Color.Empty;
			}

			// Numeric fields are copied as they are. The casts to TextEffects and Grades do not
			// check that the value names a defined member.
			tdesc.OffsetX = pts->xOffset;
			tdesc.OffsetY = pts->yOffset;
			tdesc.SpecialEffect = (TextEffects)pts->iEffect;
			tdesc.SpecialEffectFactor = (Grades)pts->nFactor;
			tdesc.Angle = pts->nAngle;
			tdesc.TransparentFactor = pts->nTransparentFactor;
			// Native flags are ints: zero is false, and any other value, not only 1, is true.
			tdesc.Antialias = (pts->bAntialias == 0) ? false : true;
			tdesc.SolidBack = (pts->bSolidBack == 0) ? false : true;
			tdesc.Visible = (pts->bVisible == 0) ? false : true;
			tdesc.Border = (pts->bBorder == 0) ? false : true;
			tdesc.DoubleSpace = (pts->bDoubleSpace == 0) ? false : true;
			tdesc.SolidBackShadow = (pts->bSolidBackShadow == 0) ? false : true;

			color = pts->colorHighlight;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorHighlight = colorTdesc;
			}
			else
			{
				tdesc.ColorHighlight = Color.Empty;
			}

			color = pts->colorShadow;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorShadow = colorTdesc;
			}
			else
			{
				tdesc.ColorShadow = Color.Empty;
			}

			color = pts->colorHalo;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorHalo = colorTdesc;
			}
			else
			{
				tdesc.ColorHalo = Color.Empty;
			}

			color = pts->colorSolidBackShadow;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTdesc = Color.FromArgb(red, green, blue);
				tdesc.ColorSolidBackShadow = colorTdesc;
			}
			else
			{
				tdesc.ColorSolidBackShadow = Color.Empty;
			}

			// Reads the native characters up to the first null into a new managed string.
			string strText = new string(pts->wszText);
			tdesc.Text = strText;
		}
	}

	protected unsafe void SetFontSettings(TextPositions nWhichText, FONT_SETTINGS *pfs) 
	{
		if (DesignMode || m_bPuoUsare)
		{
			// Style flags are OR-ed together. For example, non-zero bBold and bItalic give Bold |
			// Italic, and all flags zero leave Regular.
			int style = (int)FontStyle.Regular;

			if (pfs->bBold != 0)
				style |= (int)FontStyle.Bold;
			if (pfs->bItalic != 0)
				style |= (int)FontStyle.Italic;
			if (pfs->bUnderline != 0)
				style |= (int)FontStyle.Underline;
			if (pfs->bStrikeOut != 0)
				style |= (int)FontStyle.Strikeout;

			string strFontName = new string(pfs->wszFaceName);
			// pfs->nHeight is taken as points. The new Font replaces the old one and is not disposed
			// here.
			Font font = new Font(strFontName, pfs->nHeight, (FontStyle)style, GraphicsUnit.Point);

			// Unlike SetTextSettings, the font goes through the public Font* properties. A
			// position not listed here leaves the new font unassigned.
			switch (nWhichText)
			{
				case TextPositions.Caption:   
					FontCaption = font;
				break;

				case TextPositions.LeftTop:
					FontLeftTop = font;
				break;

				case TextPositions.CenterTop:
					FontCenterTop = font;
				break;

				case TextPositions.RightTop:
					FontRightTop = font;
				break;

				case TextPositions.LeftMiddle:
					FontLeftMiddle = font;
				break;

				case TextPositions.RightMiddle:
					FontRightMiddle = font;
				break;

				case TextPositions.LeftBottom:
					FontLeftBottom = font;
				break;

				case TextPositions.CenterBottom:
					FontCenterBottom = font;
				break;

				case TextPositions.RightBottom:
					FontRightBottom = font;
				break;
			}
		}
	}

	protected unsafe void SetColorSettings(SurfaceColorElems nElement, COLOR_SETTINGS *pcs)
	{
		// scolor is one of the six surface colour objects held by this control and is changed in
		// place, so any other holder of the same object sees the change. nElement must be one of
		// the elements listed below.
		SurfaceColor scolor = null;

		if (DesignMode || m_bPuoUsare)
		{
			switch (nElement)
			{
				case SurfaceColorElems.Back:
					scolor = m_colorSurfaceNormal;
		            break;

				case SurfaceColorElems.MouseOver:
					scolor = m_colorSurfaceMO;
		            break;

				case SurfaceColorElems.Focus:
					scolor = m_colorSurfaceFocus;
		            break;

				case SurfaceColorElems.Interior:
					scolor = m_colorSurfaceInternal;
		            break;

				case SurfaceColorElems.Disabled:
					scolor = m_colorSurfaceDisabled;
		            break;

				case SurfaceColorElems.Pressed:
					scolor = m_colorSurfacePressed;
		            break;
			}

			int color = pcs->color;
			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				//
				// changes the control's background when the button's background color is replaced
				//
				if (nElement == SurfaceColorElems.Back)
				{
					// Without a parent there is no colour to follow: Empty packs to -1, which
					// matches no colour, so the Back colour is taken.
					Color colorParentBack = Parent == null ? Color.Empty : Parent.BackColor;
					// The raw native value is compared with the parent's colour in the same
					// 0x00BBGGRR form.
					if (pcs->color != Module.colorref(colorParentBack))
					{
						// The Back surface colour and the control's own BackColor are replaced
						// only when the native colour differs from the parent's. For example, a
						// parent BackColor packing to 0x00C0C0C0 with a native 0x00C0C0C0 leaves
						// both untouched.
						Color colorScolor = Color.FromArgb(red, green, blue);
						scolor.BackColor = colorScolor;
						BackColor = colorScolor;
					}
				}
				else
				{
					Color colorScolor = Color.FromArgb(red, green, blue);
					scolor.BackColor = colorScolor;
				}
			}
			else
			{
				// With no colour, the surface colour is cleared. For Back, the control's BackColor
				// is cleared too, even though a colour matching the parent left it alone above.
				scolor.BackColor = Color.Empty;

				if (nElement == SurfaceColorElems.Back)
					BackColor = Color.Empty;
			}

			// The gradient settings, the 3D settings and the second colour are applied whatever
			// the first colour was.
			scolor.GradientType = (ColorGradientType)pcs->nGradientType;
			scolor.GradientFactor = pcs->nGradientFactor;
			scolor.Render3DType = (ColorRenderType)pcs->nRender3D;

			color = pcs->color2;

			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorScolor = Color.FromArgb(red, green, blue);
				scolor.BackColor2 = colorScolor;
			}
			else
			{
				scolor.BackColor2 = Color.Empty;
			}
		}
	}

	/// <summary>
	/// Updates the shared Texture descriptor in place from the native record. wszTextureFile must be a
	/// null-terminated string.
	/// </summary>
	protected unsafe void SetTextureSettings(TEXTURE_SETTINGS *pts)
	{
		if (DesignMode || m_bPuoUsare)
		{
			// Texture is read once and its members are set in place, so the object the property
			// returns is what changes.
			TextureDesc tdesc = Texture;
			tdesc.Mode = (TextureModes)pts->nMode;

			int color = pts->colorToMix;

			if (color != -1)
			{
				int blue = (int)(color >> 16) & 255;
				int green = (int)(color >> 8) & 255;
				int red = (int)(color & 255);

				Color colorTexture = Color.FromArgb(red, green, blue);
				tdesc.ColorToMix = colorTexture;
			}
			else
			{
				tdesc.ColorToMix = Color.Empty;
			}

			tdesc.PercentageColorMix = pts->nPercentageColorMix;
			tdesc.LightIntensity = pts->nLightIntensity;
			// wszTextureFile is read up to its first null character.
			string strFilepath = new string(pts->wszTextureFile);
			tdesc.Filepath = strFilepath;
		}
	}

	/// <summary>
	/// Decides what the native side paints behind the button. A solid container colour clears the
	/// image. A Welnetor picture box or panel parent passes its window handle, except a panel at
	/// design time. Any other parent, with antialiasing on, passes its background bitmap plus the
	/// button's position and size, so the native side can crop the area behind the button.
	/// </summary>
	protected void SetBackgroundPicture()
	{
		if (DesignMode || m_bPuoUsare)
		{
			//
			// a solid container color has been set: no background image is needed
			//
			if (m_colorContainer != Color.Empty && m_colorContainer != Color.Transparent)
			{
				// The engine is told to drop any background image, and the parent chain is not
				// examined.
				int handle = Handle.ToInt32();
				Module.abmSetBackgroundImage(handle, null);
				return;
			}

			//
			// Determines the class of the parent control
			//

			Control ctrlParent = Parent;

			if (ctrlParent != null)
			{
				// The comparison is on exact type, so a class derived from WelnetorPictureBox or
				// WelnetorPanel takes the bitmap path below instead.
				Type cTypePicture = typeof(Welnetor.WelnetorPictureBox);
				Type cTypePanel = typeof(Welnetor.WelnetorPanel);
				Type cTypeControl = ctrlParent.GetType();

				if (cTypeControl == cTypePicture || cTypeControl == cTypePanel)
				{
					//
					// The parent control is a picture box or a panel
					//

					if (DesignMode || m_bPuoUsare)
					{
						// At design time a panel parent sends nothing, so the engine is given no
						// new background here.
						if (!(DesignMode && cTypeControl == cTypePanel))
						{
							int parent = ctrlParent.Handle.ToInt32();
							int handle = Handle.ToInt32();
							Module.abmSetBackgroundPicture(handle, parent);
						}
					}
				}
				else
				{
					Image imgParent = ctrlParent.BackgroundImage;
					Color colorParent = Parent.BackColor;

					// A parent with no image and a non-transparent colour needs no bitmap: the
					// image is cleared and the method stops.
					if (imgParent == null)
					{
						if (colorParent != Color.Transparent)
						{
							//
							// the parent control has no BackgroundImage but a valid BackColor:
							// no background image is applied to the button
							//

							int handle = Handle.ToInt32();
							Module.abmSetBackgroundImage(handle, null);
							return;
						}
					}

					// With antialiasing off, the background image is cleared even when the parent
					// has one.
					if (!m_bUseAntialiasing)
					{
						int handle = Handle.ToInt32();
						Module.abmSetBackgroundImage(handle, null);
					}
					else
					{
						if (imgParent == null)
						{
							//
							// the parent control has no BackgroundImage:
							// there could be a situation where the form contains a groupbox and the button is on the groupbox:
							// the parent control of the button is the groupbox and groupbox's has no BackgroundImage: 
							// so the form's BackgroundImage is chosen as the parent control of the button
							//

							if (colorParent == Color.Transparent)
							{
								// This branch is reached only when the parent has neither an image
								// nor a non-transparent colour, so the code looks one level up,
								// for example from a group box to the form.
								ctrlParent = ctrlParent.Parent;
								imgParent = ctrlParent.BackgroundImage;

								if (imgParent == null)
								{
									int handle = Handle.ToInt32();
									Module.abmSetBackgroundImage(handle, null);

									//
									// no background image on the form and no background image on the parent control
									// so try to apply a background color when the antialiasing is on
									//
									colorParent = ctrlParent.BackColor;
									handle = Handle.ToInt32();
									// As a fallback, the grandparent's BackColor is passed to the
									// engine as a container colour in ARGB form.
									Module.abmSetBackColorContainer(handle, colorParent.ToArgb());

									return;
								}
							}
						}

						//
						// convert the image to a byte array
						//
						MemoryStream st = new MemoryStream();
						// The chosen image is encoded as BMP into memory, and the stream's backing
						// array is what the engine receives.
						imgParent.Save(st, System.Drawing.Imaging.ImageFormat.Bmp);
						byte[] pointer = st.GetBuffer();

						//
						// the size of the image in byte
						//
						IntPtr nImgSize = new IntPtr(st.GetBuffer().Length);

						//
						// compute the position of the button inside the parent
						//
						Point ptLoc = Location;

						// When the image came from the grandparent, the button's Location is
						// shifted by its own parent's Location. For example, a button at (10, 20)
						// inside a group box at (100, 50) is placed at (110, 70).
						if (Parent != ctrlParent)
						{
							Point ptLocParentCtrl = Parent.Location;
							ptLoc.X = ptLocParentCtrl.X + ptLoc.X;
							ptLoc.Y = ptLocParentCtrl.Y + ptLoc.Y;
						}

						//
						// compute the size of the container and the button
						//
						Size szBtn = Size;
						// The container size belongs to the control whose image is used, and
						// together with the button's position and size it tells the engine both
						// rectangles.
						Size szCnt = ctrlParent.Size;

						//
						// apply the settings to the control
						//
						WelneTorWrapper.BACKGROUND_IMAGE_DESC bid = new WelneTorWrapper.BACKGROUND_IMAGE_DESC();

						// bid.pointer carries the whole BMP output of Save, file header included.
						bid.pointer = pointer;
						bid.nImageLayout = 1;

						//
						// computes the offset where to show the top left corner of the image, 
						// in this case the original image will have 
						// the top left corner aligned with the top left corner of the container control
						//

						bid.xOffset = 0;
						bid.yOffset = 0;

						bid.cxForm = szCnt.Width;
						bid.cyForm = szCnt.Height;

						// Colours passed in this method use ToArgb, not the 0x00BBGGRR form
						// compared in SetColorSettings.
						bid.colorFormBack = ctrlParent.BackColor.ToArgb();

						bid.xButton = ptLoc.X;
						bid.yButton = ptLoc.Y;

						bid.cxButton = szBtn.Width;
						bid.cyButton = szBtn.Height;

						int handleButton = Handle.ToInt32();
						Module.abmSetBackgroundImage(handleButton, bid);
					}
				}
			}
		}
	}

	protected void OnTimerNormal()
	{
		int handle = Handle.ToInt32();
		// Advances animation 0 by one frame, passing 1 when m_bAnimInvertPlay is set and 0
		// otherwise, then repaints the control and its children.
		Module.abmAnimDisplayNextFrame(handle, 0, m_bAnimInvertPlay ? 1 : 0);
		Invalidate(true);
	}

	protected void OnTimerMouseOver()
	{
		int handle = Handle.ToInt32();
		// Same step for animation 2, always with the flag 0.
		Module.abmAnimDisplayNextFrame(handle, 2, 0);
		Invalidate(true);
	}

	protected void OnTimerPressed()
	{
		int handle = Handle.ToInt32();
		// Same step for animation 1, always with the flag 0.
		Module.abmAnimDisplayNextFrame(handle, 1, 0);
		Invalidate(true);
	}

	protected void StartAnim(int nWhichAnim)
	{
		if (DesignMode || m_bPuoUsare)
		{
			// A disabled control starts no animation and leaves any running timer alone.
			if (Enabled)
			{
				int timer = 0;
				int sample;
				short anim;
				int handle = Handle.ToInt32();

				// Animation 0 uses timer 10 and active value 1, animation 2 uses timer 11 and
				// value 2, and animation 1 uses timer 12 and value 3. The other two timers are
				// killed first. If the requested animation is already active or does not exist,
				// the method returns with nothing changed.
				switch (nWhichAnim)
				{
					case 0:
						// normal animation
						if (Convert.ToBoolean(Module.abmAnimExists(handle, 0)))
						{
							if (m_nActiveAnimation != 1)
							{
								Module.abmKillTimer(handle, 11);
								Module.abmKillTimer(handle, 12);
								m_nActiveAnimation = 1;
								timer = 10;
							}
							else
							{
								return;
							}
						}
						else
						{
						    return;
						}
					break;

					case 2:
						// mouse over animation
						if (Convert.ToBoolean(Module.abmAnimExists(handle, 2)))
						{
							if (m_nActiveAnimation != 2)
							{
								Module.abmKillTimer(handle, 10);
								Module.abmKillTimer(handle, 12);
								m_nActiveAnimation = 2;
								timer = 11;
							}
							else
							{
								return;
							}
						}
						else
						{
						    return;
						}
					break;

					case 1:
						// pressed animation
						if (Convert.ToBoolean(Module.abmAnimExists(handle, 1)))
						{
							if (m_nActiveAnimation != 3)
							{
								Module.abmKillTimer(handle, 10);
								Module.abmKillTimer(handle, 11);
								m_nActiveAnimation = 3;
								timer = 12;
							}
							else
							{
								return;
							}
						}
						else
						{
						    return;
						}
					break;
				}

				anim = (short)nWhichAnim;
				// Frames are reset before the timer is set, so a newly chosen animation starts
				// from its first frame.
				Module.abmAnimResetFrames(handle, anim);

				// With one frame or none, no timer is set, although m_nActiveAnimation already
				// records this animation.
				if (Module.abmAnimGetFramesCount(handle, anim) > 1)
				{
					// An m_nAnimFramesRate of -1 means the animation's own rate is used. Any other
					// value overrides the rate for all three animations.
					if (m_nAnimFramesRate == -1)
					{
						sample = Module.abmAnimGetFrameRate(handle, anim);
					}
					else
					{
						sample = m_nAnimFramesRate;
					}

					Module.abmSetTimer(handle, timer, sample);
				}
			}
		}
	}

	public void AboutBox()
	{
		FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
		string strProductName = fvi.ProductName;
		string strVersion = fvi.FileVersion;
		string strCopyright = fvi.LegalCopyright;

		Module.abmAboutBox(strProductName, strVersion, strCopyright);
	}

	public void DoClick()
	{
		// Goes through InvokeOnClick with empty event data, so the control's own OnClick handling
		// runs.
		InvokeOnClick(this, new EventArgs());
	}

	public void EnableSound(Sounds nSound, [MarshalAs(UnmanagedType.U1)]bool bEnable)
	{
		// Without a valid handle the call is dropped and nothing is stored for later.
		if (m_bValidHandle)
		{
			int handle = Handle.ToInt32();
			// The bool is sent to the native side as 1 or 0.
			Module.abmEnableSound(handle, (short)nSound, Convert.ToInt32(bEnable));
		}
	}

	public void SetSoundSync(Sounds nSound, [MarshalAs(UnmanagedType.U1)]bool bSync)
	{
		if (m_bValidHandle)
		{
			int handle = Handle.ToInt32();
			Module.abmSetSoundSync(handle, (short)nSound, Convert.ToInt32(bSync));
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool ExportBtnImage(ExportImage nImage, string strFilename, ExportFormat nFormat)
	{
		if (!m_bValidHandle)
			return false;

		int handle = Handle.ToInt32();
		// Any non-zero native result counts as success.
		return Convert.ToBoolean(Module.abmExportBtnImage(handle, (short)nImage, strFilename, (int)nFormat));
	}

	public Bitmap GetControlBitmap(ExportImage nImage)
	{
		IntPtr ptrBitmap;

		if (!m_bValidHandle)
			return null;

		int handle = Handle.ToInt32();
		// The engine returns a GDI bitmap handle as an int, and FromHbitmap builds a managed
		// Bitmap from it.
		int hBitmap = Module.abmGetControlBitmap(handle, (short)nImage);

		ptrBitmap = new IntPtr(hBitmap);
		// The bitmap is also kept in m_bmpTempButton, so each call replaces the bitmap held in
		// that field.
		m_bmpTempButton = Bitmap.FromHbitmap(ptrBitmap);

		return m_bmpTempButton;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool LoadTemplate(string strFilename)
	{
		// Returns false outside design mode unless m_bPuoUsare is set, and also when the handle is
		// not valid.
		if (!DesignMode && !m_bPuoUsare)
			return false;

		if (!m_bValidHandle)
			return false;

		//
		//  retrieve the structure of properties from the 
		//  input file to fill the button's settings
		//

		WelneTorWrapper.CallBackClass cs = new WelneTorWrapper.CallBackClass();
		// The helper holds a reference to this control, and its UpdateProperties method is passed
		// to the native loader as a delegate.
		cs.m_pThis = this;
		WelneTorWrapper.UpdatePropDelegate pd = new WelneTorWrapper.UpdatePropDelegate(cs.UpdateProperties);

		int handle = Handle.ToInt32();
		int nRetVal = Module.abmLoadTemplate(pd, handle, strFilename);

		//
		// refresh 
		//

		Invalidate();

		// Invalidate runs whatever the outcome, and a non-zero native result means success.
		return Convert.ToBoolean(nRetVal);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool SaveTemplate(string strFilename)
	{
		if (!m_bValidHandle)
			return false;

		int handle = Handle.ToInt32();
		// SaveTemplate and SaveTemplateEx differ only in the engine call they make.
		return Convert.ToBoolean(Module.abmSaveTemplate(handle, strFilename));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool SaveTemplateEx(string strFilename)
	{
		if (!m_bValidHandle)
			return false;

		int handle = Handle.ToInt32();
		return Convert.ToBoolean(Module.abmSaveTemplateEx(handle, strFilename));
	}

	public void SetTemplateBinDir(TplBinTypes nType, string strDirPath)
	{
		// Takes no window handle and is checked against neither m_bValidHandle nor design mode.
		Module.abmSetTemplateBinDir((short)nType, strDirPath);
	}

	public void ClearButtonCache()
	{
		// Like the other cache methods here, this call names no particular control.
		Module.abmClearButtonCache();
	}

	public int GetButtonCacheSize()
	{
		return Module.abmGetButtonCacheSize();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool SetPictureFromHandle(Pictures nPicture, int hBitmap)
	{
		if (!m_bValidHandle)
			return false;

		int handle = Handle.ToInt32();
		// hBitmap goes straight to the engine, and this method neither copies nor deletes it.
		int nResult = Module.abmSetPictureFromHandle(handle, (short)nPicture, hBitmap);
		Invalidate();

		return Convert.ToBoolean(nResult);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool SetPictureFromBitmap(Pictures nPicture, Bitmap bmp)
	{
		if (!m_bValidHandle)
			return false;

		// GetHbitmap makes a new GDI bitmap, deleted once the engine has copied it.
		IntPtr hBitmap = bmp.GetHbitmap();

		int handle = Handle.ToInt32();
		int nResult = Module.abmSetPictureFromHandle(handle, (short)nPicture, hBitmap.ToInt32());
		Module.DeleteObject(hBitmap);
		Invalidate();

		return Convert.ToBoolean(nResult);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool RefreshTransparentControl()
	{
		if (!m_bValidHandle)
			return false;

		// The background choice is recomputed first, so the refresh uses the parent's current
		// image, its colour and the button's position.
		SetBackgroundPicture();

		int handle = Handle.ToInt32();
		int nResult = Module.abmRefreshTransparentControl(handle);
		Invalidate();

		return Convert.ToBoolean(nResult);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool SetTotalTransparentFactor(short nFactor)
	{
		if (!m_bValidHandle)
			return false;

		int handle = Handle.ToInt32();
        // nFactor is forwarded without a range check.
        int nResult = Module.abmSetTotalTransparentFactor(handle, nFactor);
		Invalidate();

		return Convert.ToBoolean(nResult);
	}

	public void EnableButtonCache([MarshalAs(UnmanagedType.U1)]bool bEnable)
	{
        // The bool is passed as it is, unlike the other calls here that convert it to 1 or 0.
        Module.abmEnableButtonCache(bEnable);
	}

	public void SetClipChildren([MarshalAs(UnmanagedType.U1)]bool bSet)
	{
		int handle = Handle.ToInt32();
        Module.abmSetClipChildren(handle, Convert.ToInt32(bSet));
	}

	[Category("Appearance")]
	[Description("Shape of the button")]
	public Shapes Shape 
	{
		get
		{
			return m_nShape;
		}
		set
		{
			// Outside design mode and without m_bPuoUsare, the new value is ignored and m_nShape
			// keeps its old value.
			if (DesignMode || m_bPuoUsare)
			{
				m_nShape = value;

				// Without a valid handle the value is only stored.
				if (m_bValidHandle)
				{
					int handle = Handle.ToInt32();
					Module.abmSetShape(handle, (short)m_nShape);
					Invalidate(true);
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Slant of a parallelogram shaped button")]
	public Grades Slant 
	{
		get
		{
			return m_nSlant;
		}
		set
		{
			// Slant has no design-mode check: the value is always stored, and it is sent to the
			// engine only when the handle is valid.
			m_nSlant = value;

			if (m_bValidHandle)
			{
				int handle = Handle.ToInt32();
				Module.abmSetSlant(handle, (short)m_nSlant);
				Invalidate(true);
			}
		}
	}

	[Category("Appearance")]
	[Description("Surface of the button")]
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
					// With the Panel style only a Flat surface is sent. Any other surface is
					// stored in m_nSurface but not applied.
					if (!(m_nStyle == (int)Styles.Panel && m_nSurface != Surfaces.Flat))
					{
						if (m_nSurface == Surfaces.VistaAero)
						{
							// Choosing VistaAero also sets the caption's normal colour to white
							// before the engine gets the surface.
							m_tdescCaption.ColorNormal = Color.FromArgb(255, 255, 255);
						}

						int handle = Handle.ToInt32();
						Module.abmSetSurface(handle, (short)m_nSurface);
						Invalidate(true);
					}
				}
			}
		}
	}

	[Category("Appearance")]
	[Description("Sets the color that will be rendered as transparent for pictures or animations over the button")]
	public Color PictureTransp
	{
		get
		{
			return m_colorPictureTransp;
		}
		set
		{
			// Only a changed value is stored, and it is sent in ARGB form.
			if (m_colorPictureTransp != value)
			{
				m_colorPictureTransp = value;

				if (m_bValidHandle)
				{
					int handle = Handle.ToInt32();
					Module.abmSetPictureTranspColor(handle, m_colorPictureTransp.ToArgb());
				}
			}
		}
	}

	[Category("Button surface color")]
	[Description("Sets the color of the button surface")]
	public SurfaceColor ColorSurfaceNormal
	{
		get
		{
			return m_colorSurfaceNormal;
		}
		set
		{
			// Replaces the reference, and later SetColorSettings calls for Back update whichever
			// object this field then holds.
			m_colorSurfaceNormal = value;
		}
	}

	[Category("Button surface color")]
	[Description("Sets the color of the button surface for the state in which the mouse pointer is over the button surface")]
	public SurfaceColor ColorSurfaceMO
	{
		get
		{
			return m_colorSurfaceMO;
		}
		set
		{
			// As with ColorSurfaceNormal, the object set here is the one SetColorSettings changes
			// for MouseOver.
			m_colorSurfaceMO = value;
		}
	}

	[Category("Button surface color")]
	[Description("Sets the color of the internal part of the button surface when a special effect has been applied to the surface")]
	public SurfaceColor ColorSurfaceInternal
	{
		get
		{
			return m_colorSurfaceInternal;
		}
		set
		{
			// The object set here is the one SetColorSettings changes for Interior.
			m_colorSurfaceInternal = value;
		}
	}

	[Category("Button surface color")]
	[Description("Sets the color of the button surface when it gains the input focus")]
	public SurfaceColor ColorSurfaceFocus
	{
		get
		{
			return m_colorSurfaceFocus;
		}
		set
		{
			// The object set here is the one SetColorSettings changes for Focus.
			m_colorSurfaceFocus = value;
		}
	}
}

}
