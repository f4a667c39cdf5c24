using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ControlEditor
{
}

namespace Welnetor.ControlEditor
{
    /// <summary>
    /// The one page of the control's component editor: the component's properties in a grid.
    /// </summary>
    public class ControlEditorPage : ComponentEditorPage
    {
        private PropertyGrid m_grid;

        public ControlEditorPage()
        {
            Text = "Control";
            Size = new Size(400, 400);
            m_grid = new PropertyGrid();
            m_grid.Dock = DockStyle.Fill;
            Controls.Add(m_grid);
        }

        protected override void LoadComponent()
        {
            m_grid.SelectedObject = Component;
        }

        protected override void SaveComponent()
        {
        }
    }
}
