/*
 * Holds one surface's colour, second colour, gradient type, gradient factor and 3D render type,
 * and sends all five to the engine as one SURFACE_COLOR_DESC through ApplyToOwner. ApplyColor
 * supplies the owner control and the element slot. Every property setter and
 * OnChangedContainerColor then use that same write, which is followed by a repaint of the owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welnetor
{
    /// <summary>
    /// Colour settings of one surface of a control. Setters only store values until ApplyColor has
    /// given it an owner; after that every setter also rewrites the surface in the engine.
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SurfaceColor
    {
        /// <summary>
        /// Color.Empty marks an automatic colour, and OnChangedContainerColor tests for exactly
        /// this value.
        /// </summary>
        private Color m_colorBack = Color.Empty;
        private Color m_colorBack2 = Color.Empty;
        private ColorGradientType m_nGradientType = ColorGradientType.Classic;
        /// <summary>
        /// These are the values sent until a setter changes them: gradient factor 4, classic
        /// gradient and two-colour rendering.
        /// </summary>
        private short m_nGradientFactor = 4;
        private ColorRenderType m_nRender3DType = ColorRenderType.TwoColors;
        private short m_nElement;
        /// <summary>
        /// This field is not serialized, so a deserialized surface has no owner, and its setters
        /// only store values until ApplyColor runs again.
        /// </summary>
        [NonSerialized()] private Control m_pOwner;

        /// <summary>Binds this surface to its owner and writes it into the engine.</summary>
        public void ApplyColor(Control pOwner, SurfaceColorElems nElement)
        {
            // Owner and element are stored before the write so that ApplyToOwner addresses the
            // right handle and slot. The element enum is narrowed to a short on the way.
            m_pOwner = pOwner;
            m_nElement = (short)nElement;
            ApplyToOwner();
        }

        /// <summary>An automatic surface colour follows the container, so it is written again.</summary>
        public void OnChangedContainerColor(Color colorContainer)
        {
            if (m_colorBack.IsEmpty)
                ApplyToOwner();
        }

        private void ApplyToOwner()
        {
            // With no handle there is no native window to address, so values are only kept here. A
            // later ApplyColor or setter call, made after the handle exists, sends them all at
            // once.
            if (m_pOwner == null || m_pOwner.IsHandleCreated == false)
                return;

            WelneTorWrapper.SURFACE_COLOR_DESC desc = new WelneTorWrapper.SURFACE_COLOR_DESC();
            desc.color = Module.colorref(m_colorBack);
            desc.nGradientFactor = m_nGradientFactor;
            desc.nRender3D = (short)m_nRender3DType;
            desc.nGradientType = (short)m_nGradientType;
            desc.color2 = Module.colorref(m_colorBack2);
            // The whole descriptor is sent every time, so changing one property resends all five
            // values for this element.
            Module.abmSetSurfaceColorDesc(m_pOwner.Handle.ToInt32(), m_nElement, desc);
            // Invalidate queues a repaint, so the new colours show without waiting for another
            // paint.
            m_pOwner.Invalidate();
        }

        [Description("Sets the surface color")]
        public Color BackColor
        {
            get { return m_colorBack; }
            set { m_colorBack = value; ApplyToOwner(); }
        }

        [Description("Sets the second color of the gradient")]
        public Color BackColor2
        {
            get { return m_colorBack2; }
            set { m_colorBack2 = value; ApplyToOwner(); }
        }

        [Description("Sets the gradient interpolation type")]
        public ColorGradientType GradientType
        {
            get { return m_nGradientType; }
            set { m_nGradientType = value; ApplyToOwner(); }
        }

        [Description("Sets the gradient factor")]
        public short GradientFactor
        {
            get { return m_nGradientFactor; }
            set { m_nGradientFactor = value; ApplyToOwner(); }
        }

        [Description("Sets the colors rendering type")]
        public ColorRenderType Render3DType
        {
            get { return m_nRender3DType; }
            set { m_nRender3DType = value; ApplyToOwner(); }
        }
    }
}
