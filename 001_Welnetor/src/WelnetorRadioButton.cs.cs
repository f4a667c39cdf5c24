using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Security.Permissions;



namespace Welnetor
{
	[ToolboxBitmap(typeof(WelnetorRadioButton))]
	[Designer(typeof(ButtonDesigner))]
	[Editor(typeof(ControlEditor.WelnetorControlEditor), typeof(ComponentEditor))]
	public partial class WelnetorRadioButton : RadioButton
	{
		/// <summary>
		/// Applies a settings block from the design-time editor to this control. pSettings must
		/// point to a valid, fully populated CONTROL_SETTINGS for the whole call. It is
		/// dereferenced without a null check, and the fields it holds are read directly from that
		/// memory.
		/// </summary>
		unsafe public void ApplyEditorChanges(CONTROL_SETTINGS* pSettings)
		{

			IntPtr TheZeroPtr=new IntPtr(0);

			// Reading Handle creates the window handle if it does not exist yet. The settings are
			// applied only when a non-zero handle results; otherwise the call does nothing.
			if (Handle != TheZeroPtr)
			{
				int TempVar;
				int TempVar_0;
				int TempVar_1;
				int TempVar_2;
				int TempVar_3;
				int TempVar_4;
				int TempVar_5;
				int TempVar_6;
				int TempVar_7;
				int TempVar_8;

				// new string(char*) reads up to the first null character. Every text field in the
				// block (t1, hyperlink, s1 to s15) must be null-terminated within its buffer, or
				// the read runs past it. A buffer whose first character is null gives an empty
				// string.
				TextDescrCaption.Text = new string(pSettings->t1);
				// Enum casts from the raw ints are not range-checked. A value outside the enum's
				// defined members is passed to the property as is.
				Shape = (Shapes)pSettings->shape;
				Slant = (Grades)pSettings->slant;
				Surface = (Surfaces)pSettings->surface;
				// The nine font slots f1 to f9 map in fixed order to Caption, then the eight outer
				// positions, read row by row from top-left to bottom-right. The same mapping is
				// used for txt1 to txt9 below, so the two lists must stay in the same order.
				SetFontSettings(TextPositions.Caption, &pSettings->f1);
				SetFontSettings(TextPositions.LeftTop, &pSettings->f2);
				SetFontSettings(TextPositions.CenterTop, &pSettings->f3);
				SetFontSettings(TextPositions.RightTop, &pSettings->f4);
				SetFontSettings(TextPositions.LeftMiddle, &pSettings->f5);
				SetFontSettings(TextPositions.RightMiddle, &pSettings->f6);
				SetFontSettings(TextPositions.LeftBottom, &pSettings->f7);
				SetFontSettings(TextPositions.CenterBottom, &pSettings->f8);
				SetFontSettings(TextPositions.RightBottom, &pSettings->f9);
				PicturePosition = (PictPositions)pSettings->picpos;
				PictureXOffset = pSettings->picxoffset;
				PictureYOffset = pSettings->picyoffset;
				PictureTranspMode = (TranspModes)pSettings->picturetranspar;
				// Any non-zero value counts as true, not just 1. The same rule applies to every
				// flag converted through a TempVar below.
				if(pSettings->usecustombtn == 0) TempVar = 0; else TempVar = 1;
				ButtonCustomRaised = TempVar != 0;
				// Colours arrive as packed ints with red in the low byte, then green, then blue;
				// the top byte is ignored. For example, 0x00336699 gives red 0x99 = 153, green
				// 0x66 = 102 and blue 0x33 = 51. FromArgb with three components gives a fully
				// opaque colour. The value -1 means "no colour", and each property has its own
				// fallback.
				if (pSettings->highlightcol != -1)
					HighlightColor = System.Drawing.Color.FromArgb((int)(pSettings->highlightcol&0xff), 
						(int)((pSettings->highlightcol>>8)&0xff), (int)((pSettings->highlightcol>>16)&0xff));
				else
					HighlightColor = System.Drawing.Color.Empty;
				// As with HighlightColor, -1 clears the shadow colour to Color.Empty rather than
				// leaving the previous value.
				if (pSettings->shadowcol != -1)
					ShadowColor = System.Drawing.Color.FromArgb((int)(pSettings->shadowcol&0xff), 
						(int)((pSettings->shadowcol>>8)&0xff), (int)((pSettings->shadowcol>>16)&0xff));
				else
					ShadowColor = System.Drawing.Color.Empty;
				if(pSettings->movepictonpress == 0) TempVar_0 = 0; else TempVar_0 = 1;
				MovePictureOnPress = TempVar_0 != 0;
				ButtonRaiseFactor = pSettings->raisefact;
				// The hyperlink follows the same null-terminated rule as the other text fields.
				Hyperlink = new string(pSettings->hyperlink);
				SmoothEdges = (Smooths)pSettings->smoothedges;
				if (pSettings->picturekeepprop == 0) TempVar_1 = 0; else TempVar_1 = 1;
				PictureKeepRatio = TempVar_1 != 0;
				FocusMode = (FocusModes)pSettings->focusmode;
				// The special effect goes through a setter method instead of a property cast.
				// SpecialEffectFactor is assigned two lines later, after the effect has been set.
				SetSpecialEffect(pSettings->specialeffect);
				CaptionWordWrapPerc = pSettings->capwordwrap;
				SpecialEffectFactor = (SpecialEffectsFactors)pSettings->specialeffectfactor;
				// For ForeColor, -1 falls back to Black rather than Empty, so the control always
				// ends up with a concrete text colour.
				if (pSettings->forecolor != -1)
					ForeColor = System.Drawing.Color.FromArgb((int)(pSettings->forecolor&0xff), 
						(int)((pSettings->forecolor>>8)&0xff), (int)((pSettings->forecolor>>16)&0xff));
				else
					ForeColor = System.Drawing.Color.Black;
				// For the disabled text colour, -1 falls back to DarkGray.
				if (pSettings->forecolordisabled != -1)
					ForeColorDisabled = System.Drawing.Color.FromArgb((int)(pSettings->forecolordisabled&0xff), 
						(int)((pSettings->forecolordisabled>>8)&0xff), (int)((pSettings->forecolordisabled>>16)&0xff));
				else
					ForeColorDisabled = System.Drawing.Color.DarkGray;
				FlatPillowFactor = (Grades)pSettings->flatpillowfactor;
				ShadowMode = (ShadowModes)pSettings->shadowenabled;
				Orientation = (Orientations)pSettings->orientation;
				if(pSettings->pictvisible == 0) TempVar_2 = 0; else TempVar_2 = 1;
				PictureVisible = TempVar_2 != 0;
				TextCaptionAlignment = (CaptionAlign)pSettings->TextCaptionAlignment;
				SpotlightOffsetX = pSettings->spotlightoffsetx;
				SpotlightOffsetY = pSettings->spotlightoffsety;
				SpotlightResizeWidth = pSettings->spotlightresizewidth;
				SpotlightResizeHeight = pSettings->spotlightresizeheight;
				CornerFactor = pSettings->cornerfactor;
				if(pSettings->antialiasing == 0) TempVar_3 = 0; else TempVar_3 = 1;
				UseAntialiasing = TempVar_3 != 0;
				if(pSettings->clickable == 0) TempVar_4 = 0; else TempVar_4 = 1;
				Clickable = TempVar_4 != 0;
				// For the spotlight colour, -1 falls back to White.
				if (pSettings->spotlightcol != -1)
					SpotlightColor = System.Drawing.Color.FromArgb((int)(pSettings->spotlightcol&0xff), 
						(int)((pSettings->spotlightcol>>8)&0xff), (int)((pSettings->spotlightcol>>16)&0xff));
				else
					SpotlightColor = System.Drawing.Color.White;
				LightDirection = (LightDirections)pSettings->spotlightdirection;
				if(pSettings->spotlightvisible == 0) TempVar_5 = 0; else TempVar_5 = 1;
				SpotlightVisible = TempVar_5 != 0;
				PictureTranspFactor = pSettings->picturetransparfactor;
				SurfaceTransparentFactor = pSettings->surtranspar;
				ShapeHeadFactor = pSettings->shapeheadfactor;
				ShapeLineFactor = pSettings->shapelinefactor;
				if(pSettings->recthardedges == 0) TempVar_6 = 0; else TempVar_6 = 1;
				RectHardEdges =TempVar_6 != 0;
				if(pSettings->swapeffectscols == 0) TempVar_7 = 0; else TempVar_7 = 1;
				SwapEffectsColors = TempVar_7 != 0;
				SurfaceTransparentZone = (TranspZones)pSettings->surtransparzone;
                // The glossy, border, glow and checked colours of this theme have no else branch.
                // For these, -1 leaves the property's current value unchanged instead of resetting
                // it. This differs from the Highlight, Shadow and Office border colours, which -1
                // clears to Empty.
                if (pSettings->vistacolglossyeffectupper != -1)
                    VistaColorGlossyEffectUpper = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglossyeffectupper & 0xff),
                        (int)((pSettings->vistacolglossyeffectupper >> 8) & 0xff), (int)((pSettings->vistacolglossyeffectupper >> 16) & 0xff));
                // Opacity values are copied regardless of whether the matching colour was -1.
                VistaOpacityGlossyEffectUpper = pSettings->vistaopaglossyeffectupper;
                if (pSettings->vistacolglossyeffectlower != -1)
                    VistaColorGlossyEffectLower = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglossyeffectlower & 0xff),
                        (int)((pSettings->vistacolglossyeffectlower >> 8) & 0xff), (int)((pSettings->vistacolglossyeffectlower >> 16) & 0xff));
                VistaOpacityGlossyEffectLower = pSettings->vistaopaglossyeffectlower;
                if (pSettings->vistacolouterborder != -1)
                    VistaColorOuterBorder = System.Drawing.Color.FromArgb((int)(pSettings->vistacolouterborder & 0xff),
                        (int)((pSettings->vistacolouterborder >> 8) & 0xff), (int)((pSettings->vistacolouterborder >> 16) & 0xff));
                if (pSettings->vistacolinnerborder != -1)
                    VistaColorInnerBorder = System.Drawing.Color.FromArgb((int)(pSettings->vistacolinnerborder & 0xff),
                        (int)((pSettings->vistacolinnerborder >> 8) & 0xff), (int)((pSettings->vistacolinnerborder >> 16) & 0xff));
                if (pSettings->vistacolinnerborderpressed != -1)
                    VistaColorInnerBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->vistacolinnerborderpressed & 0xff),
                        (int)((pSettings->vistacolinnerborderpressed >> 8) & 0xff), (int)((pSettings->vistacolinnerborderpressed >> 16) & 0xff));
                if (pSettings->vistacolmiddleborder != -1)
                    VistaColorMiddleBorder = System.Drawing.Color.FromArgb((int)(pSettings->vistacolmiddleborder & 0xff),
                        (int)((pSettings->vistacolmiddleborder >> 8) & 0xff), (int)((pSettings->vistacolmiddleborder >> 16) & 0xff));
                if (pSettings->vistacolglossyemphupper != -1)
                    VistaColorGlossyEmphUpper = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglossyemphupper & 0xff),
                        (int)((pSettings->vistacolglossyemphupper >> 8) & 0xff), (int)((pSettings->vistacolglossyemphupper >> 16) & 0xff));
                VistaOpacityGlossyEmphUpper = pSettings->vistaopaglossyemphupper;
                if (pSettings->vistacolglossyemphlower != -1)
                    VistaColorGlossyEmphLower = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglossyemphlower & 0xff),
                        (int)((pSettings->vistacolglossyemphlower >> 8) & 0xff), (int)((pSettings->vistacolglossyemphlower >> 16) & 0xff));
                VistaOpacityGlossyEmphLower = pSettings->vistaopaglossyemphlower;
                if (pSettings->vistacolglossyemphupperpr != -1)
                    VistaColorGlossyEmphUpperPressed = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglossyemphupperpr & 0xff),
                        (int)((pSettings->vistacolglossyemphupperpr >> 8) & 0xff), (int)((pSettings->vistacolglossyemphupperpr >> 16) & 0xff));
                VistaOpacityGlossyEmphUpperPressed = pSettings->vistaopaglossyemphupperpr;
                if (pSettings->vistacolglossyemphlowerpr != -1)
                    VistaColorGlossyEmphLowerPressed = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglossyemphlowerpr & 0xff),
                        (int)((pSettings->vistacolglossyemphlowerpr >> 8) & 0xff), (int)((pSettings->vistacolglossyemphlowerpr >> 16) & 0xff));
                VistaOpacityGlossyEmphLowerPressed = pSettings->vistaopaglossyemphlowerpr;
                if (pSettings->vistacolglowback != -1)
                    VistaColorGlowBack = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglowback & 0xff),
                        (int)((pSettings->vistacolglowback >> 8) & 0xff), (int)((pSettings->vistacolglowback >> 16) & 0xff));
                if (pSettings->vistacolglow != -1)
                    VistaColorGlow = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglow & 0xff),
                        (int)((pSettings->vistacolglow >> 8) & 0xff), (int)((pSettings->vistacolglow >> 16) & 0xff));
                if (pSettings->vistacolglowchecked != -1)
                    VistaColorGlowChecked = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglowchecked & 0xff),
                        (int)((pSettings->vistacolglowchecked >> 8) & 0xff), (int)((pSettings->vistacolglowchecked >> 16) & 0xff));
                if (pSettings->vistacolglowcheckedmouo != -1)
                    VistaColorGlowCheckedMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->vistacolglowcheckedmouo & 0xff),
                        (int)((pSettings->vistacolglowcheckedmouo >> 8) & 0xff), (int)((pSettings->vistacolglowcheckedmouo >> 16) & 0xff));
                if (pSettings->vistacolbckchecked != -1)
                    VistaColorBackgroundChecked = System.Drawing.Color.FromArgb((int)(pSettings->vistacolbckchecked & 0xff),
                        (int)((pSettings->vistacolbckchecked >> 8) & 0xff), (int)((pSettings->vistacolbckchecked >> 16) & 0xff));
                if (pSettings->vistacolbckcheckedmouo != -1)
                    VistaColorBackgroundCheckedMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->vistacolbckcheckedmouo & 0xff),
                        (int)((pSettings->vistacolbckcheckedmouo >> 8) & 0xff), (int)((pSettings->vistacolbckcheckedmouo >> 16) & 0xff));
                VistaLook = (VistaLooks)pSettings->vistalook;
                VistaGlossyShape = (VistaGlossyShapes)pSettings->vistaglossyshape;
                VistaGlossySmoothFactor = pSettings->vistaglossysmoothfactor;
                SpotlightType = (SpotlightTypes)pSettings->spotlighttype;
                if(pSettings->picturereflectionenabled == 0) TempVar_8 = 0; else TempVar_8 = 1;
                PictureReflectivityEnabled = TempVar_8 != 0;
                PictureReflectivityPerc = pSettings->picturereflectivityperc;
                PictureReflectHeightPerc = pSettings->picturereflectheight;
                // The office2007colglowbottom field is written to VistaColorGlowBottom.
                if (pSettings->office2007colglowbottom != -1)
                    VistaColorGlowBottom = System.Drawing.Color.FromArgb((int)(pSettings->office2007colglowbottom & 0xff),
                        (int)((pSettings->office2007colglowbottom >> 8) & 0xff), (int)((pSettings->office2007colglowbottom >> 16) & 0xff));

                // Inner and outer border colours, including their mouse-over and pressed variants,
                // reset to Color.Empty on -1. The north and south gradient colours keep their
                // current value on -1.
                if (pSettings->office2007colinnerborder != -1)
                    Office2007ColorInnerBorder = System.Drawing.Color.FromArgb((int)(pSettings->office2007colinnerborder & 0xff),
                        (int)((pSettings->office2007colinnerborder >> 8) & 0xff), (int)((pSettings->office2007colinnerborder >> 16) & 0xff));
                else
                    Office2007ColorInnerBorder = System.Drawing.Color.Empty;
                if (pSettings->office2007colouterborder != -1)
                    Office2007ColorOuterBorder = System.Drawing.Color.FromArgb((int)(pSettings->office2007colouterborder & 0xff),
                        (int)((pSettings->office2007colouterborder >> 8) & 0xff), (int)((pSettings->office2007colouterborder >> 16) & 0xff));
                else
                    Office2007ColorOuterBorder = System.Drawing.Color.Empty;
                if (pSettings->office2007colnorthtop != -1)
                    Office2007ColorNorthTop = System.Drawing.Color.FromArgb((int)(pSettings->office2007colnorthtop & 0xff),
                        (int)((pSettings->office2007colnorthtop >> 8) & 0xff), (int)((pSettings->office2007colnorthtop >> 16) & 0xff));
                if (pSettings->office2007colnorthbottom != -1)
                    Office2007ColorNorthBottom = System.Drawing.Color.FromArgb((int)(pSettings->office2007colnorthbottom & 0xff),
                        (int)((pSettings->office2007colnorthbottom >> 8) & 0xff), (int)((pSettings->office2007colnorthbottom >> 16) & 0xff));
                if (pSettings->office2007colsouthtop != -1)
                    Office2007ColorSouthTop = System.Drawing.Color.FromArgb((int)(pSettings->office2007colsouthtop & 0xff),
                        (int)((pSettings->office2007colsouthtop >> 8) & 0xff), (int)((pSettings->office2007colsouthtop >> 16) & 0xff));
                if (pSettings->office2007colsouthbottom != -1)
                    Office2007ColorSouthBottom = System.Drawing.Color.FromArgb((int)(pSettings->office2007colsouthbottom & 0xff),
                        (int)((pSettings->office2007colsouthbottom >> 8) & 0xff), (int)((pSettings->office2007colsouthbottom >> 16) & 0xff));
                if (pSettings->office2007colinnerbordermo != -1)
                    Office2007ColorInnerBorderMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2007colinnerbordermo & 0xff),
                        (int)((pSettings->office2007colinnerbordermo >> 8) & 0xff), (int)((pSettings->office2007colinnerbordermo >> 16) & 0xff));
                else
                    Office2007ColorInnerBorderMouseOver = System.Drawing.Color.Empty;
                if (pSettings->office2007colouterbordermo != -1)
                    Office2007ColorOuterBorderMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2007colouterbordermo & 0xff),
                        (int)((pSettings->office2007colouterbordermo >> 8) & 0xff), (int)((pSettings->office2007colouterbordermo >> 16) & 0xff));
                else
                    Office2007ColorOuterBorderMouseOver = System.Drawing.Color.Empty;
                if (pSettings->office2007colnorthtopmo != -1)
                    Office2007ColorNorthTopMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2007colnorthtopmo & 0xff),
                        (int)((pSettings->office2007colnorthtopmo >> 8) & 0xff), (int)((pSettings->office2007colnorthtopmo >> 16) & 0xff));
                if (pSettings->office2007colnorthbottommo != -1)
                    Office2007ColorNorthBottomMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2007colnorthbottommo & 0xff),
                        (int)((pSettings->office2007colnorthbottommo >> 8) & 0xff), (int)((pSettings->office2007colnorthbottommo >> 16) & 0xff));
                if (pSettings->office2007colsouthtopmo != -1)
                    Office2007ColorSouthTopMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2007colsouthtopmo & 0xff),
                        (int)((pSettings->office2007colsouthtopmo >> 8) & 0xff), (int)((pSettings->office2007colsouthtopmo >> 16) & 0xff));
                if (pSettings->office2007colsouthbottommo != -1)
                    Office2007ColorSouthBottomMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2007colsouthbottommo & 0xff),
                        (int)((pSettings->office2007colsouthbottommo >> 8) & 0xff), (int)((pSettings->office2007colsouthbottommo >> 16) & 0xff));
                if (pSettings->office2007colinnerborderpr != -1)
                    Office2007ColorInnerBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2007colinnerborderpr & 0xff),
                        (int)((pSettings->office2007colinnerborderpr >> 8) & 0xff), (int)((pSettings->office2007colinnerborderpr >> 16) & 0xff));
                else
                    Office2007ColorInnerBorderPressed = System.Drawing.Color.Empty;
                if (pSettings->office2007colouterborderpr != -1)
                    Office2007ColorOuterBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2007colouterborderpr & 0xff),
                        (int)((pSettings->office2007colouterborderpr >> 8) & 0xff), (int)((pSettings->office2007colouterborderpr >> 16) & 0xff));
                else
                    Office2007ColorOuterBorderPressed = System.Drawing.Color.Empty;
                if (pSettings->office2007colnorthtoppr != -1)
                    Office2007ColorNorthTopPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2007colnorthtoppr & 0xff),
                        (int)((pSettings->office2007colnorthtoppr >> 8) & 0xff), (int)((pSettings->office2007colnorthtoppr >> 16) & 0xff));
                if (pSettings->office2007colnorthbottompr != -1)
                    Office2007ColorNorthBottomPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2007colnorthbottompr & 0xff),
                        (int)((pSettings->office2007colnorthbottompr >> 8) & 0xff), (int)((pSettings->office2007colnorthbottompr >> 16) & 0xff));
                if (pSettings->office2007colsouthtoppr != -1)
                    Office2007ColorSouthTopPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2007colsouthtoppr & 0xff),
                        (int)((pSettings->office2007colsouthtoppr >> 8) & 0xff), (int)((pSettings->office2007colsouthtoppr >> 16) & 0xff));
                if (pSettings->office2007colsouthbottompr != -1)
                    Office2007ColorSouthBottomPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2007colsouthbottompr & 0xff),
                        (int)((pSettings->office2007colsouthbottompr >> 8) & 0xff), (int)((pSettings->office2007colsouthbottompr >> 16) & 0xff));
                // The same split holds for this theme. North and south colours are left unchanged
                // on -1, while each border colour is cleared to Empty.
                if (pSettings->office2003colnorth != -1)
                    Office2003ColorNorth = System.Drawing.Color.FromArgb((int)(pSettings->office2003colnorth & 0xff),
                        (int)((pSettings->office2003colnorth >> 8) & 0xff), (int)((pSettings->office2003colnorth >> 16) & 0xff));
                if (pSettings->office2003colsouth != -1)
                    Office2003ColorSouth = System.Drawing.Color.FromArgb((int)(pSettings->office2003colsouth & 0xff),
                        (int)((pSettings->office2003colsouth >> 8) & 0xff), (int)((pSettings->office2003colsouth >> 16) & 0xff));
                if (pSettings->office2003colborder != -1)
                    Office2003ColorBorder = System.Drawing.Color.FromArgb((int)(pSettings->office2003colborder & 0xff),
                        (int)((pSettings->office2003colborder >> 8) & 0xff), (int)((pSettings->office2003colborder >> 16) & 0xff));
                else
                    Office2003ColorBorder = System.Drawing.Color.Empty;
                if (pSettings->office2003colnorthmo != -1)
                    Office2003ColorNorthMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2003colnorthmo & 0xff),
                        (int)((pSettings->office2003colnorthmo >> 8) & 0xff), (int)((pSettings->office2003colnorthmo >> 16) & 0xff));
                if (pSettings->office2003colsouthmo != -1)
                    Office2003ColorSouthMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2003colsouthmo & 0xff),
                        (int)((pSettings->office2003colsouthmo >> 8) & 0xff), (int)((pSettings->office2003colsouthmo >> 16) & 0xff));
                if (pSettings->office2003colbordermo != -1)
                    Office2003ColorBorderMouseOver = System.Drawing.Color.FromArgb((int)(pSettings->office2003colbordermo & 0xff),
                        (int)((pSettings->office2003colbordermo >> 8) & 0xff), (int)((pSettings->office2003colbordermo >> 16) & 0xff));
                else
                    Office2003ColorBorderMouseOver = System.Drawing.Color.Empty;
                if (pSettings->office2003colnorthpr != -1)
                    Office2003ColorNorthPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2003colnorthpr & 0xff),
                        (int)((pSettings->office2003colnorthpr >> 8) & 0xff), (int)((pSettings->office2003colnorthpr >> 16) & 0xff));
                if (pSettings->office2003colsouthpr != -1)
                    Office2003ColorSouthPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2003colsouthpr & 0xff),
                        (int)((pSettings->office2003colsouthpr >> 8) & 0xff), (int)((pSettings->office2003colsouthpr >> 16) & 0xff));
                if (pSettings->office2003colborderpr != -1)
                    Office2003ColorBorderPressed = System.Drawing.Color.FromArgb((int)(pSettings->office2003colborderpr & 0xff),
                        (int)((pSettings->office2003colborderpr >> 8) & 0xff), (int)((pSettings->office2003colborderpr >> 16) & 0xff));
                else
                    Office2003ColorBorderPressed = System.Drawing.Color.Empty;

                // Border widths are copied unvalidated for all three themes.
                VistaOuterBorderWidth = pSettings->vistaborderouter;
                VistaMiddleBorderWidth = pSettings->vistabordermiddle;
                VistaInnerBorderWidth = pSettings->vistaborderinner;
                Office2007OuterBorderWidth = pSettings->office2007borderouter;
                Office2007InnerBorderWidth = pSettings->office2007borderinner;
                Office2003BorderWidth = pSettings->office2003border;

				// Sounds, cursor, pictures and size are applied only when v3 is non-zero. When v3
				// is zero, these properties keep their current values and s1 to s15, width and
				// height are not read.
				if(pSettings->v3 != 0)
				{
					// The sound, cursor and picture properties take strings read from the block.
					// An empty buffer passes an empty string to the property.
					SoundMouseDown= new string(pSettings->s1);
					SoundMouseUp= new string(pSettings->s2);
					CursorEx= new string(pSettings->s3);
					SoundMouseOver= new string(pSettings->s4);
					SoundMouseOut= new string(pSettings->s5);
					
					// Picture strings s6 to s10 are not read here; only s11 to s15 are used.
					Picture= new string(pSettings->s11);
					PicturePressed=new string(pSettings->s12);
					PictureMouseOver=new string(pSettings->s13);
					PictureCustom= new string(pSettings->s14);
					PictureDisabled = new string(pSettings->s15);

					// Size is set last inside this block, after the pictures are assigned. Width
					// and height are passed to Size as they are; no check is made for zero or
					// negative values.
					Size = new System.Drawing.Size(pSettings->width, pSettings->height);
                }

				// The surface colour sets are applied after the theme colours and border widths.
				// Note the field order: Focus reads col5 and Interior reads col4, so the struct
				// fields are not in the same order as these calls.
				SetColorSettings(SurfaceColorElems.Back, &pSettings->col1);
				SetColorSettings(SurfaceColorElems.MouseOver, &pSettings->col2);
				SetColorSettings(SurfaceColorElems.Pressed, &pSettings->col3);
				SetColorSettings(SurfaceColorElems.Focus, &pSettings->col5);
				SetColorSettings(SurfaceColorElems.Interior, &pSettings->col4);
				SetColorSettings(SurfaceColorElems.Disabled, &pSettings->col6);
				
				// Text settings for the nine positions follow the same slot order as the font
				// settings above. The caption text assigned at the start is separate from txt1.
				SetTextSettings(TextPositions.Caption, &pSettings->txt1);
				SetTextSettings(TextPositions.LeftTop, &pSettings->txt2);
				SetTextSettings(TextPositions.CenterTop, &pSettings->txt3);
				SetTextSettings(TextPositions.RightTop, &pSettings->txt4);
				SetTextSettings(TextPositions.LeftMiddle, &pSettings->txt5);
				SetTextSettings(TextPositions.RightMiddle, &pSettings->txt6);
				SetTextSettings(TextPositions.LeftBottom, &pSettings->txt7);
				SetTextSettings(TextPositions.CenterBottom, &pSettings->txt8);
				SetTextSettings(TextPositions.RightBottom, &pSettings->txt9);

				// The texture settings are applied last, after every surface colour has been set.
				SetTextureSettings(&pSettings->txturesettings);

			}
		}
	}
}
