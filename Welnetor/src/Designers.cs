using System.Windows.Forms.Design;

namespace Welnetor
{
    // The forms designer's helpers named by the controls' attributes.

    /// <summary>Designer of the button-like controls.</summary>
    public class ButtonDesigner : ControlDesigner
    {
    }

    /// <summary>Designer of the controls that hold other controls.</summary>
    public class FrameDesigner : ParentControlDesigner
    {
    }

    /// <summary>Designer of the form shaper.</summary>
    public class FormShaperDesigner : ControlDesigner
    {
    }

    /// <summary>Picks the picture, sound, cursor and texture files in the property grid.</summary>
    public class FileNameEditorRenvatec : FileNameEditor
    {
    }
}
