/*
 * Keeps the look of one numbered text slot on a host control (colors per state, offset, angle,
 * effect, transparency, background, border, visibility and caption) and copies it into a native
 * settings record through Module. ApplyTextDesc binds the descriptor to a control and writes every
 * field at once. After that, each property setter reads the slot's current record, replaces its
 * own field plus the caption, and writes the record back. Until ApplyTextDesc runs, or after
 * deserialization, the setters only store values. Slot 0 is tied to the host itself: its caption
 * follows the control's Text and its normal color follows ForeColor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welnetor
{
	/// <summary>
	/// TextDescriptor
	///		This class was designed in order to make easier the implementation of 
	///		"TextDescriptor" properties in any C# control. So every C# control that
	///		wants to expose a "TextDescriptor" property can simply add a public property
	///		as follow:
	///   
	///			private TextDescriptor m_TextDesc = null;
	///			public TextDescriptor MyCaption
	///			{
	///				get { return m_TextDesc; }
	///				set { m_TextDesc = value; }
	///			}
	///			And in the constructor of the host control:
	///			m_TextDesc = new TextDescriptor(0, Text, Color.Empty);
	///			
	/// Any change to the 'm_TextDesc' will reflect on the control text caption (because
	/// the 'm_TextDesc' contains a reference to the host control.
	/// 
	/// To be more specific, any change to the "TextDescriptor" properties will inmediatly
	/// be reflected on the control caption.
	/// 
	/// </summary>
	/// 
	#region Enumerations
	public enum TextEffects
	{
		/// <summary>
		/// The values run from 0 to 7 with no gaps. SpecialEffect relies on None being the lowest
		/// and DropLight the highest to reject anything outside that range, and this numeric value
		/// is what is sent as iEffect.
		/// </summary>
		None=0,
		Shadow=1,
		Emboss=2,
		EngravedShallow=3,
		EngravedDeep=4,
		Halo=5,
		DropDark=6,
		DropLight=7
	};
	#endregion

	/// <summary>
	/// The ExpandableObjectConverter lets a property grid show this object's properties as
	/// expandable sub-items under the host property.
	/// </summary>
	[Serializable()]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class TextDescriptor
	{
		#region Private variables (class member variables)
		/// <summary>
		/// Slot index passed to every Module call. It is set only in the constructor, and the value
		/// 0 switches on the special handling tied to the host control.
		/// </summary>
		private short m_nWhichText;
		private Color m_colorNormal;
		private Color m_colorMouseOver;
		private Color m_colorPressed;
		private Color m_colorSolidBack;
		private Color m_colorBorder;
		private short m_nOffsetX;
		private short m_nOffsetY;
		/// <summary>
		/// Stored as the enum; ApplyTextDesc and SpecialEffect send it as a short.
		/// </summary>
		private TextEffects m_nSpecialEffect;
		private Grades m_nSpecialEffectFactor;
		private short m_nAngle;
		/// <summary>
		/// The TransparentFactor setter keeps this within 0..255.
		/// </summary>
		private short m_nTransparentFactor;
		private bool m_bAntialias;
		private bool m_bSolidBack;
		private bool m_bVisible;
		private bool m_bBorder;
		private bool m_bDoubleSpace;
		private bool m_bSolidBackShadow;
		private Color m_colorHighlight;
		private Color m_colorShadow;
		private Color m_colorHalo;
		private Color m_colorSolidBackShadow;
		private string m_strText;
		/// <summary>
		/// Null until ApplyTextDesc runs. Because the field is NonSerialized, a deserialized copy
		/// comes back unbound, and its setters then change only the stored values until
		/// ApplyTextDesc is called again.
		/// </summary>
		[NonSerialized()] private Control m_pOwner;
		#endregion

		#region Constructors
		/// <summary>
		/// Only sets defaults; with no owner yet, nothing reaches the native side. For slot 0, the
		/// strCaption and colorCaption given here are later replaced by the host's Text and
		/// ForeColor inside ApplyTextDesc.
		/// </summary>
		public TextDescriptor(short nWhichText, string strCaption, Color colorCaption)
		{
			m_nWhichText = nWhichText;
			m_pOwner = null;
			
			m_colorNormal = colorCaption;
			m_strText = strCaption;
			m_colorMouseOver = Color.Empty;
			m_colorPressed = Color.Empty;
			m_colorSolidBack = Color.Gray;
			m_colorBorder = Color.Black;
			m_nOffsetX = 0;
			m_nOffsetY = 0;
			m_nSpecialEffect = TextEffects.None;
			m_nSpecialEffectFactor = Grades.Low;
			m_nAngle = 0;
			m_nTransparentFactor = 0;
			m_bAntialias = true;
			m_bSolidBack = false;
			m_bVisible = true;
			m_bBorder = false;
			m_bDoubleSpace = false;
			m_bSolidBackShadow = false;
			m_colorHighlight = Color.Empty;
			m_colorShadow = Color.Empty;
			m_colorHalo = Color.White;
			m_colorSolidBackShadow = Color.Black;
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Must run before property changes show on a control; calling it again with another
		/// control rebinds this descriptor to that control. A null pOwner throws
		/// NullReferenceException at the first Handle access. Reading Handle also creates the
		/// control's window handle if it does not exist yet.
		/// </summary>
		public void ApplyTextDesc(Control pOwner)
		{
			//	Makes 'pOwner' becomes the Host control of this class	
			m_pOwner = pOwner;
			
			//	Apply default "TEXT_DESC" settings to the 'm_nWhichText' text
			WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
			// The record is handed to the get call before any field is assigned, so any TEXT_DESC
			// field this method does not set keeps whatever that call leaves in it.
			Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);

			// For slot 0 the host's ForeColor wins. For example, new TextDescriptor(0, Text,
			// Color.Empty) ends up sending the control's ForeColor, not Empty.
			if (m_nWhichText == 0)
			{
				m_colorNormal = m_pOwner.ForeColor;
			}
			// Each color is converted through Module.colorref before it goes into the record.
			txtDesc.colorNormal = Module.colorref(m_colorNormal);
			txtDesc.colorMouseOver = Module.colorref(m_colorMouseOver);
			txtDesc.colorPressed = Module.colorref(m_colorPressed);
			txtDesc.xOffset = m_nOffsetX;
			txtDesc.yOffset = m_nOffsetY;
			// Enums are cast straight to their numbers. For example, Halo is sent as 5, and Grades
			// is sent by its underlying value.
			txtDesc.iEffect = (short)m_nSpecialEffect;
			txtDesc.nFactor = (short)m_nSpecialEffectFactor;
			txtDesc.nAngle = m_nAngle;
			txtDesc.colorSolidBack = Module.colorref(m_colorSolidBack);
			txtDesc.colorBorder = Module.colorref(m_colorBorder);
			txtDesc.nTransparentFactor = m_nTransparentFactor;
			// Booleans travel as short 1 or 0. With the constructor defaults, bAntialias and
			// bVisible are 1 and the other four flags are 0.
			txtDesc.bAntialias = (short)(m_bAntialias==true ? 1 : 0);
			txtDesc.bSolidBack = (short)(m_bSolidBack==true ? 1 : 0);
			txtDesc.bVisible = (short)(m_bVisible == true ? 1 : 0);
			txtDesc.bBorder = (short)(m_bBorder == true ? 1 : 0);
			txtDesc.bDoubleSpace = (short)(m_bDoubleSpace == true ? 1 : 0);
			txtDesc.bSolidBackShadow = (short)(m_bSolidBackShadow == true ? 1 : 0);
			txtDesc.colorHighlight = Module.colorref(m_colorHighlight);
			txtDesc.colorShadow = Module.colorref(m_colorShadow);
			txtDesc.colorHalo = Module.colorref(m_colorHalo);
			txtDesc.colorSolidBackShadow = Module.colorref(m_colorSolidBackShadow);

			// For slot 0 the caption is taken from the host's Text; other slots send the stored
			// string.
			if (m_nWhichText == 0)
			{
				m_strText = m_pOwner.Text;
			}
			txtDesc.strText = m_strText;

			// A single write carries every setting, so the native side sees the whole slot at once
			// rather than field by field.
			Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
		}
		#endregion

		#region Public properties
		[Description("Sets the text color for the normal state")]
		public Color ColorNormal
		{
			// For slot 0 this can differ from the host's ForeColor if the control's color was
			// changed directly after the last ApplyTextDesc.
			get { return m_colorNormal; }
			// Every setter below follows this shape: store the value; if bound, read the slot's
			// record, replace one field, refresh strText, and write the record back. Rereading
			// first keeps the other fields as the native side last held them.
			set
			{
				m_colorNormal = value;
				
				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorNormal = Module.colorref(m_colorNormal);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
						// This is the only setter that writes back to the host. Keeping ForeColor
						// in step means the next ApplyTextDesc reads the same color rather than an
						// older one.
						m_pOwner.ForeColor = m_colorNormal;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the text color for the state in which the mouse pointer is over the button surface")]
		public Color ColorMouseOver
		{
			get { return m_colorMouseOver; }
			set
			{
				// The color is stored even when unbound, and ApplyTextDesc sends it later.
				m_colorMouseOver = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					// Here strText is set before the color, unlike in the neighbouring setters.
					// Both are assigned before the single write, so the order has no effect.
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					txtDesc.colorMouseOver = Module.colorref(m_colorMouseOver);
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the text color for the button pressed state")]
		public Color ColorPressed
		{
			get { return m_colorPressed; }
			set
			{
				// The default is Color.Empty, and it is sent through colorref like any other
				// color.
				m_colorPressed = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorPressed = Module.colorref(m_colorPressed);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the offset from the default horizontal position")]
		public short OffsetX
		{
			get { return m_nOffsetX; }
			set
			{
				// The value is clamped to -99..99 rather than rejected. For example, 150 is stored
				// and sent as 99, -120 as -99, and 40 as 40.
				if (value < -99)
				{
					value = -99;
				}
				else if (value > 99)
				{
					value = 99;
				}
				m_nOffsetX = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.xOffset = m_nOffsetX;
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the offset from the default vertical position")]
		public short OffsetY
		{
			get { return m_nOffsetY; }
			set
			{
				// Same clamp as OffsetX: values outside -99..99 are pinned to the nearest end, so
				// 200 becomes 99.
				if (value < -99)
				{
					value = -99;
				}
				else if (value > 99)
				{
					value = 99;
				}
				m_nOffsetY = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.yOffset = m_nOffsetY;
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the special effect applied to the text")]
		public TextEffects SpecialEffect
		{
			get { return m_nSpecialEffect; }
			set
			{
				// A value outside None..DropLight, such as (TextEffects)9, is dropped silently:
				// the field and the native slot stay as they were, and no exception is raised.
				if (value >= TextEffects.None && value <= TextEffects.DropLight)
				{
					m_nSpecialEffect = value;

					if (m_pOwner != null)
					{
						WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
						Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
						txtDesc.iEffect = (short)m_nSpecialEffect;
						if (m_nWhichText == 0)
						{
							m_strText = m_pOwner.Text;
						}
						txtDesc.strText = m_strText;
						Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					}
				}
			}
		}

		[Description("Sets the special effect factor applied to the text")]
		public Grades SpecialEffectFactor
		{
			get { return m_nSpecialEffectFactor; }
			set
			{
				// The comparisons treat VeryHigh as the lowest allowed number and VeryLow as the
				// highest. Anything beyond either end is pinned to that end rather than ignored,
				// unlike SpecialEffect.
				if (value < Grades.VeryHigh)
					value = Grades.VeryHigh;
				else if (value > Grades.VeryLow)
					value = Grades.VeryLow;
				m_nSpecialEffectFactor = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.nFactor = (short)m_nSpecialEffectFactor;
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the rotation angle applied to the text")]
		public short Angle
		{
			get { return m_nAngle; }
			set
			{
				// The angle is clamped to -180..180. For example, 270 becomes 180, -200 becomes
				// -180, and 90 is kept.
				if (value < -180)
				{
					value = -180;
				}
				else if (value > +180)
				{
					value = +180;
				}
				m_nAngle = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.nAngle = m_nAngle;
					// For slot 0 the host's Text is copied first, so a caption changed on the
					// control since the last refresh is kept.
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the color of the text solid background rectangle")]
		public Color ColorSolidBack
		{
			get { return m_colorSolidBack; }
			set
			{
				// The color is stored and sent whether or not SolidBack is on; it only shows once
				// the solid background is enabled.
				m_colorSolidBack = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorSolidBack = Module.colorref(m_colorSolidBack);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Sets the color of the text border line")]
		public Color ColorBorder
		{
			get { return m_colorBorder; }
			set
			{
				// The border color is sent independently of the Border flag.
				m_colorBorder = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorBorder = Module.colorref(m_colorBorder);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Applies alpha channel transparency to text")]
		public short TransparentFactor
		{
			get { return m_nTransparentFactor; }
			set
			{
				// The value is clamped to 0..255. For example, 300 becomes 255 and -5 becomes 0.
				if (value < 0)
				{
					value = 0;
				}
				else if (value > 255)
				{
					value = 255;
				}
				m_nTransparentFactor = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.nTransparentFactor = m_nTransparentFactor;
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Applies/removes antialiasing to text")]
		public bool Antialias
		{
			get { return m_bAntialias; }
			set
			{
				m_bAntialias = value;
				
				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.bAntialias = (short)(m_bAntialias==true ? 1 : 0);
					// Like Angle, this first reads the host's Text for slot 0.
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
		
		[Description("Applies/removes a solid background rectangle to text")]
		public bool SolidBack
		{
			get { return m_bSolidBack; }
			set
			{
				// Only the bSolidBack flag changes; ColorSolidBack and the shadow settings already
				// in the record stay as they were.
				m_bSolidBack = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.bSolidBack = (short)(m_bSolidBack == true ? 1 : 0);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Hides/shows the text")]
		public bool Visible
		{
			get { return m_bVisible; }
			set
			{
				// Hiding changes only bVisible, so every other setting of the slot survives and
				// returns when the text is shown again.
				m_bVisible = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.bVisible = (short)(m_bVisible == true ? 1 : 0);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Applies/removes a border line around the text")]
		public bool Border
		{
			get { return m_bBorder; }
			set
			{
				// Sends the flag as 1 or 0; the line color comes from ColorBorder.
				m_bBorder = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.bBorder = (short)(m_bBorder == true ? 1 : 0);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}

		[Description("Applies/removes double space to text")]
		public bool DoubleSpace
		{
			get { return m_bDoubleSpace; }
			set
			{
				// Only bDoubleSpace changes; the caption itself is not altered here.
				m_bDoubleSpace = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.bDoubleSpace = (short)(m_bDoubleSpace == true ? 1 : 0);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
		
		[Description("Applies/removes a shadow to an eventual solid background rectangle applied to text")]
		public bool SolidBackShadow
		{
			get { return m_bSolidBackShadow; }
			set
			{
				// Only this flag changes; its color is set through ColorSolidBackShadow.
				m_bSolidBackShadow = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.bSolidBackShadow = (short)(m_bSolidBackShadow == true ? 1 : 0);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
		
		[Description("Sets the color of the highlighted text portion")]
		public Color ColorHighlight
		{
			get { return m_colorHighlight; }
			set
			{
				// The default is Color.Empty, set in the constructor.
				m_colorHighlight = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorHighlight = Module.colorref(m_colorHighlight);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
		
		[Description("Sets the color of the shadowed text portion")]
		public Color ColorShadow
		{
			get { return m_colorShadow; }
			set
			{
				// The default is Color.Empty, like ColorHighlight.
				m_colorShadow = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorShadow = Module.colorref(m_colorShadow);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
		
		[Description("Sets the color of the Halo applied to the text when a Halo special effect has been set")]
		public Color ColorHalo
		{
			get { return m_colorHalo; }
			set
			{
				// The default is Color.White. It is sent whatever the current SpecialEffect is.
				m_colorHalo = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorHalo = Module.colorref(m_colorHalo);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
		
		[Description("Sets the color of the shadow applied under the text solid background rectangle")]
		public Color ColorSolidBackShadow
		{
			get { return m_colorSolidBackShadow; }
			set
			{
				// The default is Color.Black. It is sent whether or not SolidBackShadow is on.
				m_colorSolidBackShadow = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.colorSolidBackShadow = Module.colorref(m_colorSolidBackShadow);
					if (m_nWhichText == 0)
					{
						m_strText = m_pOwner.Text;
					}
					txtDesc.strText = m_strText;
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
	    #endregion

		 [Description("The text to display on the specifi position ")]
		public string Text
		{
			// For slot 0 this returns the last copy taken from the host. If the control's Text has
			// changed since the last setter or ApplyTextDesc, this value lags behind it.
			get { return m_strText; }
			// The data flows the other way here: every other setter pulls the host's Text into
			// slot 0, while this one pushes the stored string out to the host.
			set
			{
				m_strText = value;

				if (m_pOwner != null)
				{
					WelneTorWrapper.TEXT_DESC txtDesc = new WelneTorWrapper.TEXT_DESC();
	
					Module.abmGetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
					txtDesc.strText = m_strText;
					// Assigning the host's Text keeps it equal to the caption just sent, so later
					// setters that reread it send the same string.
					if (m_nWhichText == 0)
					{
						m_pOwner.Text = m_strText;
					}
					// The record carries the new caption and otherwise holds the values read from
					// the slot.
					Module.abmSetTextSettingOnPos(m_pOwner.Handle.ToInt32(), m_nWhichText, txtDesc);
				}
			}
		}
	}
}
