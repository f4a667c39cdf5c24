/*
 * Keeps a texture description (mode, light intensity, mix colour, mix percentage and picture file
 * path) for a Windows Forms control and copies it into the owner's descriptor through
 * Module.abmGetTextureDesc and Module.abmSetTextureDesc, keyed by the owner's handle. ApplyTexture
 * must run first: it records the owner and its style code and writes all five values at once.
 * After that, each setter clamps its value, reads the owner's current descriptor, overwrites its
 * own field plus the file path, writes it back and repaints the owner. Until then, setters only
 * store values. The file path also travels through the owner's own PictureTexture property, picked
 * by the style code.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Welnetor;
using WelneTorWrapper;

namespace Welnetor
{
	// TextureDesc's TypeConverter property. This is the key component that
	// allows this class to be presented via a PropertyGrid control in an
	// expanded format (that is, to see TextureDesc's sub-properties)
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable()]
	public partial class TextureDesc
	{
		private TextureModes m_nMode;
		private short m_nLightIntensity;
		private System.Drawing.Color m_colorToMix;
		private short m_nPercentageColorMix;
		private string m_strTextureFile;

		/// <summary>
		/// Owner and style code are not serialized, so a deserialized instance has a null owner and
		/// style 0, and its setters only store values until ApplyTexture runs again.
		/// </summary>
		[NonSerialized()]
		private System.Windows.Forms.Control m_pOwner;
		[NonSerialized()]
		private short m_nOwnerStyle;

		public void ApplyTexture(System.Windows.Forms.Control pOwner, short nOwnerStyle)
		{
			m_pOwner = pOwner;
			m_nOwnerStyle = nOwnerStyle;

			// Reading the owner's current descriptor before writing keeps any descriptor fields
			// this class does not hold, since only five fields are overwritten.
			TEXTURE_DESC pTextureDesc = new TEXTURE_DESC();
			Module.abmGetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
			pTextureDesc.nMode = (short)m_nMode;
			pTextureDesc.nLightIntensity = m_nLightIntensity;
			pTextureDesc.colorToMix = Module.colorref(m_colorToMix);
			pTextureDesc.nPercentageColorMix = m_nPercentageColorMix;
			pTextureDesc.strTextureFile = m_strTextureFile;
			// Unlike the setters, this does not call Invalidate, so the owner repaints only when
			// something else triggers it.
			Module.abmSetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
		}

		// Mode property
		public TextureModes Mode
		{
			get
			{
				return m_nMode;
			}
			set
			{
				// Clamps to the enum range, so an integer cast above Inside becomes Inside and one
				// below None becomes None.
				if(value < TextureModes.None)
					value = TextureModes.None;
				else if(value > TextureModes.Inside)
					value = TextureModes.Inside;

				m_nMode = value;
				if(m_pOwner != null)
				{
					TEXTURE_DESC pTextureDesc = new TEXTURE_DESC();
					Module.abmGetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					pTextureDesc.nMode = (short)m_nMode;
					// The stored path is written with every change, so after any setter the
					// descriptor's file path matches m_strTextureFile.
					pTextureDesc.strTextureFile = m_strTextureFile;
					Module.abmSetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					// Invalidate makes the owner repaint with the updated descriptor.
					m_pOwner.Invalidate();
				}
			}
		}

		// LightIntensity property
		public short LightIntensity
		{
			get
			{
				return m_nLightIntensity;
			}
			set
			{
				// Clamped to 0 to 100: 150 is stored as 100 and -5 as 0.
				if(value < 0)
					value = 0;
				else if(value > 100)
					value = 100;

				m_nLightIntensity = value;
				if(m_pOwner != null)
				{
					TEXTURE_DESC pTextureDesc = new TEXTURE_DESC();
					Module.abmGetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					pTextureDesc.nLightIntensity = m_nLightIntensity;
					pTextureDesc.strTextureFile = m_strTextureFile;
					Module.abmSetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					m_pOwner.Invalidate();
				}
			}
		}

		// ColorToMix property
		public System.Drawing.Color ColorToMix
		{
			get
			{
				return m_colorToMix;
			}
			set
			{
				// Any colour is accepted; Module.colorref converts it into the form the
				// descriptor's colorToMix field holds.
				m_colorToMix = value;
				if(m_pOwner != null)
				{
					TEXTURE_DESC pTextureDesc = new TEXTURE_DESC();
					Module.abmGetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					pTextureDesc.colorToMix = Module.colorref(m_colorToMix);
					pTextureDesc.strTextureFile = m_strTextureFile;
					Module.abmSetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					m_pOwner.Invalidate();
				}
			}
		}

		// PercentageColorMix property
		public short PercentageColorMix
		{
			get
			{
				return m_nPercentageColorMix;
			}
			set
			{
				// Same 0 to 100 clamp as LightIntensity, for example 120 becomes 100.
				if(value < 0)
					value = 0;
				else if(value > 100)
					value = 100;

				m_nPercentageColorMix = value;
				if(m_pOwner != null)
				{
					TEXTURE_DESC pTextureDesc = new TEXTURE_DESC();
					Module.abmGetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					pTextureDesc.nPercentageColorMix = m_nPercentageColorMix;
					pTextureDesc.strTextureFile = m_strTextureFile;
					Module.abmSetTextureDesc(m_pOwner.Handle.ToInt32(), pTextureDesc);
					m_pOwner.Invalidate();
				}
			}
		}

		/// <summary>
		/// Pushes the file path through the owner's own PictureTexture property, chosen by the
		/// style code stored in ApplyTexture. A style code outside 0 to 9, or a
		/// WelnetorLabel/WelnetorPanel mismatch under style 7, sets nothing; an owner whose type does not
		/// match its code throws InvalidCastException.
		/// </summary>
		public void ApplyPictureTextureToOwner()
		{
			switch(m_nOwnerStyle)
			{
				case(0) : ((WelnetorPushButton)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(1) : ((WelnetorCheckBox)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(2) : ((WelnetorRadioButton)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(3) : ((WelnetorGroupBox)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(4) : ((WelnetorPictureBox)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(5) : ((WelnetorCheckBoxStandard)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(6) : ((WelnetorRadioButtonStandard)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				// This branch compares exact types, so a subclass of WelnetorLabel or
				// WelnetorPanel is skipped and nothing is set.
				case(7) : if(m_pOwner.GetType() == typeof(WelnetorLabel))
				              ((WelnetorLabel)m_pOwner).PictureTexture = m_strTextureFile;
				          else if(m_pOwner.GetType() == typeof(WelnetorPanel))
				              ((WelnetorPanel)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(8) : ((WelnetorProgressBar)m_pOwner).PictureTexture = m_strTextureFile;
					break;
				case(9) : ((WelnetorSplitButton)m_pOwner).PictureTexture = m_strTextureFile;
					break;
			}
		}

		/// <summary>
		/// Reads the file path back from the owner's own PictureTexture property, chosen by the
		/// style code as in ApplyPictureTextureToOwner; without an owner the stored path stays.
		/// </summary>
		public string GetPictureTextureFromOwner()
		{
			// Before ApplyTexture has bound an owner, the getter falls back to the stored path.
			if(m_pOwner == null)
				return m_strTextureFile;
			switch(m_nOwnerStyle)
			{
				case(0) : return ((WelnetorPushButton)m_pOwner).PictureTexture;
				case(1) : return ((WelnetorCheckBox)m_pOwner).PictureTexture;
				case(2) : return ((WelnetorRadioButton)m_pOwner).PictureTexture;
				case(3) : return ((WelnetorGroupBox)m_pOwner).PictureTexture;
				case(4) : return ((WelnetorPictureBox)m_pOwner).PictureTexture;
				case(5) : return ((WelnetorCheckBoxStandard)m_pOwner).PictureTexture;
				case(6) : return ((WelnetorRadioButtonStandard)m_pOwner).PictureTexture;
				// Here the check uses is, so subclasses also match. If the owner is neither type,
				// break leads to the stored path.
				case(7) : if(m_pOwner is WelnetorLabel)
				              return ((WelnetorLabel)m_pOwner).PictureTexture;
				          if(m_pOwner is WelnetorPanel)
				              return ((WelnetorPanel)m_pOwner).PictureTexture;
					break;
				case(8) : return ((WelnetorProgressBar)m_pOwner).PictureTexture;
				case(9) : return ((WelnetorSplitButton)m_pOwner).PictureTexture;
			}
			return m_strTextureFile;
		}

		// Filepath property: path to the picture file used as texture,
		// edited with the FileNameEditorRenvatec editor.
        [Editor(typeof(FileNameEditorRenvatec), typeof(System.Drawing.Design.UITypeEditor))]
		public string Filepath
		{
			get
			{
				// The getter overwrites the stored path with the owner's value, so changes made
				// directly on the owner show up here and are kept.
				m_strTextureFile = GetPictureTextureFromOwner();
				return m_strTextureFile;
			}
			set
			{
				m_strTextureFile = value;
				if(m_pOwner != null)
				{
					// The new path goes only to the owner's PictureTexture. It reaches the owner's
					// descriptor when another setter or ApplyTexture next writes strTextureFile.
					ApplyPictureTextureToOwner();
				}
			}
		}
	}
}
