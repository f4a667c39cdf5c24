			/*
			 * Exposes the label's rendering options as designer-visible properties. Each one keeps
			 * its value in a private field and, while m_bValidHandle is true, passes it to an
			 * engine through a matching Module.abmSet function keyed by the window handle cast to
			 * int. Colours pass through Module.colorref, enums are narrowed to short, and shorts
			 * and most bools go across as they are. Every forwarding setter ends with
			 * Invalidate(true), so the label and its children repaint with the new setting. The
			 * fields and the m_bValidHandle flag are the shared state: a value assigned while the
			 * flag is false stays only in its field, and these setters do not resend it later.
			 */
			using System;
			using System.ComponentModel;
			using System.Windows.Forms;
			using System.Drawing;
			using System.Drawing.Design;
			using ControlEditor;
			namespace Welnetor
			{
			    public partial class WelnetorLabel : Label
			    {
        		    /// <summary>
        		    /// The Category and Description attributes place this switch under Appearance
        		    /// in the property grid with the given help text. The getter returns only the
        		    /// cached field, so it shows the last assignment even when the engine never
        		    /// received it because no handle was valid at the time.
        		    /// </summary>
        		    [Category("Appearance")]
                    [Description("Enables/disables the use of anti-aliasing algorithms for rendering the button surface ")]
				    public bool UseAntialiasing {
					    get{return m_bUseAntialiasing;}
					    set{
						    // There is no equality check, so assigning the current value again
						    // still calls the engine and repaints.
						    m_bUseAntialiasing = value;
						    // Without a valid handle the setter only stores the field; nothing is
						    // sent to the native engine and nothing is repainted. The same guard
						    // appears in every setter below and keeps the Handle getter from being
						    // read too early.
						    if (m_bValidHandle)
						    {
							    // Every abmSet call in this document takes the handle narrowed to
							    // int rather than the IntPtr itself, so each setter reads Handle
							    // into a local first.
							    IntPtr handle = this.Handle;
							    // The engine takes this flag as a short, 1 for true and 0 for
							    // false, unlike Clickable, which sends an int, and most other
							    // flags, which pass the bool as is.
							    Module.abmSetUseAntialiasing((int)handle, (short)(m_bUseAntialiasing ? 1 : 0));
							    // Passing true also invalidates child controls, so anything hosted
							    // inside the label is redrawn with the new setting.
							    Invalidate(true);
						    }
					    }
				    }

				    /// <summary>
				    /// The container colour is the only property here whose setter does more than
				    /// store and forward. It may swap an empty value for the parent's BackColor,
				    /// and it rebuilds the background picture through SetBackgroundPicture before
				    /// the engine call.
				    /// </summary>
				    [Description("Sets the container background color")]
				    [Category("Appearance")]
				    public Color BackColorContainer
				    {
					    get{return m_colorContainer;}
					    // Color equality compares more than the ARGB value. Color.Red and
					    // Color.FromArgb(255, 0, 0) are not equal, so assigning one while the
					    // other is stored passes the check below and reruns the whole update,
					    // including the picture rebuild.
					    set{
						    // An equal colour is ignored, so the background picture is not rebuilt
						    // and the engine is not called.
						    if (m_colorContainer != value)
						    {
							    // Trace with a valid handle: the field holds Red and Color.Empty
							    // is assigned. Red differs from Empty, so the field becomes Empty,
							    // the next block swaps in the parent's colour (say White), and the
							    // engine receives White. Assigning Empty again compares White with
							    // Empty, finds them different, and repeats the whole update.
							    m_colorContainer = value;
							    if (m_bValidHandle)
							    {
								    // An empty colour is replaced by the parent's BackColor only
								    // when a handle exists. The getter then returns the parent's
								    // colour, not Color.Empty. With no handle the empty colour is
								    // kept as given. This step requires Parent to be non-null.
								    if (m_colorContainer.IsEmpty)
								    {
									    // Parent.BackColor is read once at this moment. A later
									    // change to the parent's colour is not picked up, because
									    // nothing in this setter runs again until
									    // BackColorContainer is assigned.
									    m_colorContainer=Parent.BackColor;
								    }
								    // This runs after the colour is settled and before the engine
								    // gets the new container colour.
								    SetBackgroundPicture();
								    IntPtr handle=this.Handle;
								    // The colour goes through Module.colorref before the engine receives
								    // it, as in every colour setter here.
								    Module.abmSetBackColorContainer((int)handle,Module.colorref(m_colorContainer));
								    // Invalidate only marks the control for repainting, and the
								    // paint arrives later through the message loop. Several
								    // properties changed in a row are therefore drawn together,
								    // not once per setter.
								    Invalidate(true);
							    }
						    }
					    }
				    }

				     /// <summary>
				     /// Clickable is the only property in this document placed in the Behavior
				     /// category; all the others are under Appearance. The code here only stores
				     /// the flag and forwards it, and it does not read the flag anywhere.
				     /// </summary>
				     [Description("Enables/disables the possibility to click the button")]
					    [Category("Behavior")]
					    public bool Clickable {
						    get{return m_bClickable;}
						    set{
							    // With no equality check, every assignment resends the flag and
							    // repaints.
							    m_bClickable = value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle = this.Handle;
								    // This flag goes to the engine as an int, 1 or 0.
								    Module.abmSetClickable((int)handle, m_bClickable? 1 : 0);
								    Invalidate(true);
							    }
						    }
					    }
					    /// <summary>
					    /// Unlike BackColorContainer, an empty colour is stored and forwarded as
					    /// is, with no parent fallback and no background rebuild.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Sets the spotlight color")]
					    public Color SpotlightColor
					    {
						    get{return m_colorLight;}
						    set{
							    // The same Color equality rule applies as in BackColorContainer: a
							    // named colour and the same ARGB built with FromArgb count as a
							    // change.
							    if (m_colorLight != value)
							    {
								    m_colorLight=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetSpotlightColor((int)handle,Module.colorref(m_colorLight));
									    Invalidate(true);
								    }
							    }
						    }
					    }
                        /// <summary>
                        /// C# enums accept any value of their underlying type, so a LightDirections
                        /// value outside the named members can be assigned here. It passes the
                        /// equality check and is forwarded after the short cast like any named
                        /// member.
                        /// </summary>
                        [Category("Appearance")]
                        [Description("Sets the light direction")]
                        public LightDirections LightDirection
                        {
                            get { return m_nLightDirection; }
                            set
                            {
                                if (m_nLightDirection != value)
                                {
                                    m_nLightDirection = value;
                                    if (m_bValidHandle)
                                    {
                                        IntPtr handle = this.Handle;
                                        // The enum is narrowed to short for the engine, so its
                                        // values must fit in a short.
                                        Module.abmSetLightDirection((int)handle, (short)m_nLightDirection);
                                        Invalidate(true);
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Visibility is kept apart from SpotlightColor and SpotlightType. Those
                        /// two are still stored and forwarded while this flag is false, and turning
                        /// it on does not resend them.
                        /// </summary>
                        [Category("Appearance")]
                        [Description("Sets the spotlight visibility")]
                        public bool SpotlightVisible
                        {
                            get { return m_bSpotlightVisible; }
                            set
                            {
                                if (m_bSpotlightVisible != value)
                                {
                                    m_bSpotlightVisible = value;
                                    if (m_bValidHandle)
                                    {
                                        IntPtr handle = this.Handle;
                                        // The bool is passed unchanged. This setter sends value,
                                        // which equals the field just assigned.
                                        Module.abmSetSpotlightVisible((int)handle, value);
                                        Invalidate(true);
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Example: assigning 50 twice makes two engine calls and two invalidations
                        /// here, while ShapeHeadFactor given 50 twice makes only one, because that
                        /// setter compares first.
                        /// </summary>
                        [Category("Appearance")]
                        [Description("Sets the transparency factor for pictures")]
                        public short PictureTranspFactor
                        {
                            get { return m_nPictureTranspFactor; }
                            set
                            {
                                // With no equality check, assigning the same factor still calls
                                // the engine and repaints.
                                m_nPictureTranspFactor = value;
                                if (m_bValidHandle)
                                {
                                    IntPtr handle = this.Handle;
                                    // The short goes through unchanged, and no range is enforced
                                    // here.
                                    Module.abmSetPictureTranspFactor((int)handle, value);
                                    Invalidate(true);
                                }
                            }
                        }
                        /// <summary>
                        /// This factor pairs with ShapeLineFactor. Each has its own field and
                        /// engine call, so changing one never resends the other.
                        /// </summary>
                        [Category("Appearance")]
                        [Description("Sets the factor for the head part of the current shape")]
                        public short ShapeHeadFactor
                        {
                            get { return m_nShapeHeadFactor; }
                            set
                            {
                                if (m_nShapeHeadFactor != value)
                                {
                                    m_nShapeHeadFactor = value;
                                    if (m_bValidHandle)
                                    {
                                        IntPtr handle = this.Handle;
                                        // Any short is accepted and forwarded. Limits, if any, are
                                        // left to the engine.
                                        Module.abmSetShapeHeadFactor((int)handle, value);
                                        Invalidate(true);
                                    }
                                }
                            }
                        }

					    /// <summary>
					    /// The guard works as in ShapeHeadFactor: only a value that differs from
					    /// the stored one reaches the engine.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Sets the factor for the line part of the current shape")]
					    public short ShapeLineFactor
					    {
						    get{return m_nShapeLineFactor;}
						    set{
							    if (m_nShapeLineFactor!=value)
							    {
								    m_nShapeLineFactor=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // Any short is accepted and forwarded unchanged.
									    Module.abmSetShapeLineFactor((int)handle, value);
									    Invalidate(true);
								    }
							    }
						    }
					    }

                        /// <summary>
                        /// The factor is stored apart from SurfaceTransparentZone. Setting both
                        /// means two engine calls and two invalidations, in the order the caller
                        /// assigns them.
                        /// </summary>
                        [Category("Appearance")]
                        [Description("Sets the control transparency")]
                        public short SurfaceTransparentFactor
                        {
                            get { return m_nSurfaceTransparentFactor; }
                            set 
                            {
                                // With no equality check, an unchanged value still triggers an
                                // engine call and a repaint.
                                m_nSurfaceTransparentFactor = value;
                                if(m_bValidHandle)
                                {
                                    IntPtr handle = this.Handle;
                                    // The short is forwarded without range checks.
                                    Module.abmSetSurfaceTransparentFactor((int)handle, value);
                                    Invalidate(true);
                                }
                            }
                        }

					    /// <summary>
					    /// The flag is forwarded whatever shape is in use, because nothing in this
					    /// setter reads the shape before calling the engine.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Sets hard edges for rectangle shape")]
					    public bool RectHardEdges
					    {
						    get{return m_bRectHardEdges;}
						    set{
							    if (m_bRectHardEdges!=value)
							    {
								    m_bRectHardEdges=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // The bool is passed to the engine as is.
									    Module.abmSetRectHardEdges((int)handle, value);
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// Only a real change is sent. Toggling false, true, false makes two engine
					    /// calls, and assigning the current value makes none.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Inverts the surface colors in presence of a special effect")]
					    public bool SwapEffectsColors
					    {
						    get{return m_bSwapEffectsColors;}
						    set{
							    if (m_bSwapEffectsColors!=value)
							    {
								    m_bSwapEffectsColors=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // The bool is passed to the engine as is.
									    Module.abmSetSwapEffectsColors((int)handle, value);
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    /// <summary>
					    /// Unlike LightDirection, this setter casts value rather than the field.
					    /// Both hold the same value after the assignment above, so the engine
					    /// receives the same number either way.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Sets the control transparent zone")]
					    public TranspZones SurfaceTransparentZone
					    {
						    get{return m_nSurfaceTransparentZone;}
						    set{
							    if (m_nSurfaceTransparentZone != value)
							    {
								    m_nSurfaceTransparentZone = value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // The enum is cast to short for the engine, so its members
									    // must stay in short range.
									    Module.abmSetSurfaceTransparentZone((int)handle, (short)value);
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    /// <summary>
					    /// The Vista style properties start here. Colour and opacity of each region
					    /// are separate properties with separate fields, so changing a colour does
					    /// not resend its opacity, and the reverse.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlossyEffectUpper
					    {
						    get{return m_colorVistaGlossyEffectUpper;}
						    set{
							    if (m_colorVistaGlossyEffectUpper!=value)
							    {
								    m_colorVistaGlossyEffectUpper=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // Each glossy colour below follows this pattern: an equal
									    // value is ignored, otherwise the value is stored,
									    // converted with Module.colorref and sent while a handle exists.
									    Module.abmSetVistaColorGlossyEffectUpper((int)handle,Module.colorref(m_colorVistaGlossyEffectUpper));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// This setter sends the field, not value. The two are equal after the
					    /// assignment above, so the result is the same as sending value.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public short VistaOpacityGlossyEffectUpper
					    {
						    get{return m_nVistaOpacityGlossyEffectUpper;}
						    set{
							    if (m_nVistaOpacityGlossyEffectUpper!=value)
							    {
								    m_nVistaOpacityGlossyEffectUpper=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // The opacity is forwarded unchanged with no clamping
									    // here. The other opacity setters behave the same way.
									    Module.abmSetVistaOpacityGlossyEffectUpper((int)handle, m_nVistaOpacityGlossyEffectUpper);
									    Invalidate(true);
								    }
							    }
						    }
					    }
			  
					    /// <summary>
					    /// This is the lower counterpart of VistaColorGlossyEffectUpper with the
					    /// same equality guard. A change to the upper colour never touches this
					    /// field.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlossyEffectLower
					    {
						    get{return m_colorVistaGlossyEffectLower;}
						    set{
							    if (m_colorVistaGlossyEffectLower!=value)
							    {
								    m_colorVistaGlossyEffectLower=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlossyEffectLower((int)handle,Module.colorref(m_colorVistaGlossyEffectLower));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// This opacity belongs to the lower glossy effect and is stored and sent
					    /// apart from VistaOpacityGlossyEffectUpper.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public short VistaOpacityGlossyEffectLower
					    {
						    get{return m_nVistaOpacityGlossyEffectLower;}
						    set{
							    if (m_nVistaOpacityGlossyEffectLower!=value)
							    {
								    m_nVistaOpacityGlossyEffectLower=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // The opacity is forwarded without range checks.
									    Module.abmSetVistaOpacityGlossyEffectLower((int)handle,m_nVistaOpacityGlossyEffectLower);
									    Invalidate(true);
								    }
							    }
						    }
					    }
			  
					    /// <summary>
					    /// The outer, middle and inner border colours are three independent
					    /// properties, each with its own field and engine call. Setting all three
					    /// means three separate invalidations, which the next paint draws together.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorOuterBorder
					    {
						    get{return m_colorVistaOuterBorder;}
						    set{
							    if (m_colorVistaOuterBorder!=value)
							    {
								    m_colorVistaOuterBorder=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorOuterBorder((int)handle,Module.colorref(m_colorVistaOuterBorder));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The normal inner border colour is stored apart from its pressed variant,
					    /// so assigning one leaves the other's field and engine value unchanged.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorInnerBorder
					    {
						    get{return m_colorVistaInnerBorder;}
						    set{
							    if (m_colorVistaInnerBorder!=value)
							    {
								    m_colorVistaInnerBorder=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorInnerBorder((int)handle,Module.colorref(m_colorVistaInnerBorder));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The getter returns the stored pressed colour whether or not the control
					    /// is pressed. Nothing here depends on input state.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorInnerBorderPressed
					    {
						    get{return m_colorVistaInnerBorderPressed;}
						    set{
							    if (m_colorVistaInnerBorderPressed!=value)
							    {
								    m_colorVistaInnerBorderPressed=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // The pressed-state colour has its own engine setter,
									    // separate from the normal inner border.
									    Module.abmSetVistaColorInnerBorderPressed((int)handle,Module.colorref(m_colorVistaInnerBorderPressed));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The middle border follows the same store, guard and forward steps as the
					    /// outer and inner borders.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorMiddleBorder
					    {
						    get{return m_colorVistaMiddleBorder;}
						    set{
							    if (m_colorVistaMiddleBorder!=value)
							    {
								    m_colorVistaMiddleBorder=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorMiddleBorder((int)handle,Module.colorref(m_colorVistaMiddleBorder));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The Emph group mirrors the glossy effect group: a colour and an opacity
					    /// for the upper and lower parts, followed by pressed variants of each.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlossyEmphUpper
					    {
						    get{return m_colorVistaGlossyEmphUpper;}
						    set{
							    if (m_colorVistaGlossyEmphUpper!=value)
							    {
								    m_colorVistaGlossyEmphUpper=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlossyEmphUpper((int)handle,Module.colorref(m_colorVistaGlossyEmphUpper));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The opacity for the upper Emph part is sent alone. Its colour keeps
					    /// whatever value the engine last received for it.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public short VistaOpacityGlossyEmphUpper
					    {
						    get{return m_nVistaOpacityGlossyEmphUpper;}
						    set{
							    if (m_nVistaOpacityGlossyEmphUpper!=value)
							    {
								    m_nVistaOpacityGlossyEmphUpper=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // The opacity is forwarded unchanged.
									    Module.abmSetVistaOpacityGlossyEmphUpper((int)handle, m_nVistaOpacityGlossyEmphUpper);
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The lower Emph colour is independent of the upper one and of both
					    /// pressed variants.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlossyEmphLower
					    {
						    get{return m_colorVistaGlossyEmphLower;}
						    set{
							    if (m_colorVistaGlossyEmphLower!=value)
							    {
								    m_colorVistaGlossyEmphLower=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlossyEmphLower((int)handle,Module.colorref(m_colorVistaGlossyEmphLower));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The lower Emph opacity has its own guard, so assigning its current value
					    /// makes no engine call.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public short VistaOpacityGlossyEmphLower
					    {
						    get{return m_nVistaOpacityGlossyEmphLower;}
						    set{
							    if (m_nVistaOpacityGlossyEmphLower!=value)
							    {
								    m_nVistaOpacityGlossyEmphLower=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // The opacity is forwarded unchanged.
									    Module.abmSetVistaOpacityGlossyEmphLower((int)handle,m_nVistaOpacityGlossyEmphLower);
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    /// <summary>
					    /// The pressed Emph variants are separate properties. Setting
					    /// VistaColorGlossyEmphUpper does not copy its value here or resend this
					    /// one.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlossyEmphUpperPressed
					    {
						    get{return m_colorVistaGlossyEmphUpperPressed;}
						    set{
							    if (m_colorVistaGlossyEmphUpperPressed!=value)
							    {
								    m_colorVistaGlossyEmphUpperPressed=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlossyEmphUpperPressed((int)handle,Module.colorref(m_colorVistaGlossyEmphUpperPressed));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// This opacity applies to the pressed upper Emph part and is stored apart
					    /// from VistaOpacityGlossyEmphUpper.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public short VistaOpacityGlossyEmphUpperPressed
					    {
						    get{return m_nVistaOpacityGlossyEmphUpperPressed;}
						    set{
							    if (m_nVistaOpacityGlossyEmphUpperPressed!=value)
							    {
								    m_nVistaOpacityGlossyEmphUpperPressed=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // The opacity is forwarded unchanged.
									    Module.abmSetVistaOpacityGlossyEmphUpperPressed((int)handle,m_nVistaOpacityGlossyEmphUpperPressed);
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// This is the pressed lower Emph colour, stored and forwarded on its own.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlossyEmphLowerPressed
					    {
						    get{return m_colorVistaGlossyEmphLowerPressed;}
						    set{
							    if (m_colorVistaGlossyEmphLowerPressed!=value)
							    {
								    m_colorVistaGlossyEmphLowerPressed=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlossyEmphLowerPressed((int)handle,Module.colorref(m_colorVistaGlossyEmphLowerPressed));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// This is the pressed lower Emph opacity, stored and forwarded on its own.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public short VistaOpacityGlossyEmphLowerPressed
					    {
						    get{return m_nVistaOpacityGlossyEmphLowerPressed;}
						    set{
							    if (m_nVistaOpacityGlossyEmphLowerPressed!=value)
							    {
								    m_nVistaOpacityGlossyEmphLowerPressed=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // The opacity is forwarded unchanged.
									    Module.abmSetVistaOpacityGlossyEmphLowerPressed((int)handle,m_nVistaOpacityGlossyEmphLowerPressed);
									    Invalidate(true);
								    }
							    }
						    }
					    }
			  
					    /// <summary>
					    /// The glow colours start here: the glow background, the normal glow, and
					    /// the checked and checked mouse-over variants, each in its own field.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlowBack
					    {
						    get{return m_colorVistaGlowBack;}
						    set{
							    if (m_colorVistaGlowBack!=value)
							    {
								    m_colorVistaGlowBack=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlowBack((int)handle,Module.colorref(m_colorVistaGlowBack));
									    Invalidate(true);
								    }
							    }
						    }
					    }
					    /// <summary>
					    /// The normal glow colour is sent apart from VistaColorGlowBack, so the two
					    /// can be changed independently.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlow
					    {
						    get{return m_colorVistaGlow;}
						    set{
							    if (m_colorVistaGlow!=value)
							    {
								    m_colorVistaGlow=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlow((int)handle,Module.colorref(m_colorVistaGlow));
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    /// <summary>
					    /// The checked glow colour is stored whatever the control's checked state.
					    /// Nothing in these setters chooses between the glow variants.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlowChecked
					    {
						    get{return m_colorVistaGlowChecked;}
						    set{
							    if (m_colorVistaGlowChecked!=value)
							    {
								    m_colorVistaGlowChecked=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlowChecked((int)handle,Module.colorref(m_colorVistaGlowChecked));
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    /// <summary>
					    /// The checked mouse-over glow has its own field and engine call, separate
					    /// from VistaColorGlowChecked.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorGlowCheckedMouseOver
					    {
						    get{return m_colorVistaGlowCheckedMouseOver;}
						    set{
							    if (m_colorVistaGlowCheckedMouseOver!=value)
							    {
								    m_colorVistaGlowCheckedMouseOver=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorGlowCheckedMouseOver((int)handle,Module.colorref(m_colorVistaGlowCheckedMouseOver));
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorBackgroundChecked
					    {
						    // This property is backed by m_colorVistaGlossyChecked even though its
						    // name says BackgroundChecked.
						    get{return m_colorVistaGlossyChecked;}
						    // Code that reads or writes this colour directly has to use
						    // m_colorVistaGlossyChecked, since no field with the BackgroundChecked
						    // name is used here.
						    set{
							    if (m_colorVistaGlossyChecked!=value)
							    {
								    m_colorVistaGlossyChecked=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    // The engine call uses the BackgroundChecked name while
									    // the field is the GlossyChecked one.
									    Module.abmSetVistaColorBackgroundChecked((int)handle,Module.colorref(m_colorVistaGlossyChecked));
									    Invalidate(true);
								    }
							    }
						    }
					    }

					    /// <summary>
					    /// The naming split is the same as in VistaColorBackgroundChecked: the
					    /// property and the engine call say BackgroundCheckedMouseOver, while the
					    /// stored field is the GlossyCheckedMouseOver one.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Element of the Vista Aero Style")]
					    public Color VistaColorBackgroundCheckedMouseOver
					    {
						    // This property is backed by m_colorVistaGlossyCheckedMouseOver.
						    get{return m_colorVistaGlossyCheckedMouseOver;}
						    set{
							    if (m_colorVistaGlossyCheckedMouseOver!=value)
							    {
								    m_colorVistaGlossyCheckedMouseOver=value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle=this.Handle;
									    Module.abmSetVistaColorBackgroundCheckedMouseOver((int)handle,Module.colorref(m_colorVistaGlossyCheckedMouseOver));
									    Invalidate(true);
								    }
							    }
						    }
					    }
        	    /// <summary>
        	    /// The other Vista colours and opacities keep their stored values whatever look is
        	    /// chosen, and this setter does not resend them.
        	    /// </summary>
        	    [Category("Appearance")]
				    [Description("Element of the Vista Aero Style")]
				    public VistaLooks VistaLook
				    {
					    get{return m_nVistaLook;}
					    set{
						    if (m_nVistaLook != value)
						    {
							    m_nVistaLook = value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle = this.Handle;
								    // The enum is narrowed to short, so VistaLooks values must fit
								    // in a short.
								    Module.abmSetVistaLook((int)handle, (short)m_nVistaLook);
								    Invalidate(true);
							    }
						    }
					    }
				    }

				    /// <summary>
				    /// Like the other enum setters, this one accepts any VistaGlossyShapes value,
				    /// named or not, and forwards it after the short cast.
				    /// </summary>
				    [Category("Appearance")]
				    [Description("Element of the Vista Aero Style")]
				    public VistaGlossyShapes VistaGlossyShape
				    {
					    get{return m_nVistaGlossyShape;}
					    set{
						    if (m_nVistaGlossyShape != value)
						    {
							    m_nVistaGlossyShape = value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle = this.Handle;
								    // The enum is narrowed to short, so VistaGlossyShapes values
								    // must fit in a short.
								    Module.abmSetVistaGlossyShape((int)handle, (short)m_nVistaGlossyShape);
								    Invalidate(true);
							    }
						    }
					    }
				    }

				    /// <summary>
				    /// The smooth factor is guarded, so assigning the stored value makes no engine
				    /// call.
				    /// </summary>
				    [Category("Appearance")]
				    [Description("Element of the Vista Aero Style")]
				    public short VistaGlossySmoothFactor
				    {
					    get{return m_nVistaGlossySmoothFactor;}
					    set{
						    if (m_nVistaGlossySmoothFactor != value)
						    {
							    m_nVistaGlossySmoothFactor = value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle = this.Handle;
								    // The smooth factor is forwarded as given, with no range
								    // checks.
								    Module.abmSetVistaGlossySmoothFactor((int)handle, m_nVistaGlossySmoothFactor);
								    Invalidate(true);
							    }
						    }
					    }
				    }

				    /// <summary>
				    /// The spotlight type is stored apart from SpotlightVisible, so choosing a type
				    /// while the spotlight is hidden still stores and forwards it.
				    /// </summary>
				    [Category("Appearance")]
				    [Description("Type of spotlight")]
				    public SpotlightTypes SpotlightType
				    {
					    get{return m_nSpotlightType;}
					    set{
						    if (m_nSpotlightType!=value)
						    {
							    m_nSpotlightType=value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle=this.Handle;
								    // The enum is narrowed to short, so SpotlightTypes values must
								    // fit in a short.
								    Module.abmSetSpotlightType((int)handle, (short)m_nSpotlightType);
								    Invalidate(true);
							    }
						    }
					    }
				    }


        	    /// <summary>
        	    /// Only this bool is forwarded. The two reflection percentages below keep their own
        	    /// stored values, and enabling reflectivity does not resend them.
        	    /// </summary>
        	    [Category("Appearance")]
                [Description("Determines if pictures rendered over the button will appear reflected on the button's surface")]
				    public bool PictureReflectivityEnabled { 
					    get{return m_bPictureReflectivityEnabled;}
					    set{
						    if (m_bPictureReflectivityEnabled!=value)
						    {
							    m_bPictureReflectivityEnabled=value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle=this.Handle;
								    // The bool is passed unchanged. The percentage setters below
								    // only have a visible effect through the engine's reflection
								    // rendering.
								    Module.abmSetPictureReflectivityEnabled((int)handle, m_bPictureReflectivityEnabled);
								    Invalidate(true);
							    }
						    }
					    }
				    }


				    /// <summary>
				    /// The percentage is stored and forwarded even while PictureReflectivityEnabled
				    /// is false. Example: setting 40 with reflectivity off sends 40 at once, and a
				    /// later enable sends only the bool.
				    /// </summary>
				    [Description("Percentage of pictures reflection")]
				    [Category("Appearance")]
				    public short PictureReflectivityPerc
				    {
					    get{return m_nPictureReflectivityPerc;}
					    set{
						    if (m_nPictureReflectivityPerc != value)
						    {
							    m_nPictureReflectivityPerc = value;
							    if (m_bValidHandle)
							    {
								    IntPtr handle = this.Handle;
								    // The percentage is not limited to 0 to 100 here. Any short is
								    // forwarded.
								    Module.abmSetPictureReflectivityPerc((int)handle, m_nPictureReflectivityPerc);
								    Invalidate(true);
							    }
						    }
					    }
				    }

					    /// <summary>
					    /// The height percentage has its own field, guard and engine call,
					    /// independent of PictureReflectivityPerc. Changing one leaves the other
					    /// untouched.
					    /// </summary>
					    [Category("Appearance")]
					    [Description("Percentage of height of pictures reflection")]
					    public short PictureReflectHeightPerc
					    {
						    get{return m_nPictureReflectHeightPerc;}
						    set{
							    if (m_nPictureReflectHeightPerc != value)
							    {
								    m_nPictureReflectHeightPerc = value;
								    if (m_bValidHandle)
								    {
									    IntPtr handle = this.Handle;
									    // The height percentage is not limited to 0 to 100 here.
									    // Any short is forwarded.
									    Module.abmSetPictureReflectHeightPerc((int)handle, m_nPictureReflectHeightPerc);
									    Invalidate(true);
								    }
							    }
						    }
					    }
			    }
			}
