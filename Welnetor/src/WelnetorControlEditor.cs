/*
 * Supplies a WinForms component editor whose only page is ControlEditor.ControlEditorPage, which
 * it opens first.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Security.Permissions;

namespace Welnetor
{
	class WelnetorControlEditor : WindowsFormsComponentEditor 
	{ 
		protected override Type[] GetComponentEditorPages()
		{
			return(new Type [] {typeof(ControlEditor.ControlEditorPage)}); 
		}
		protected override int GetInitialComponentEditorPageIndex()
		{
			// Index 0 selects the only page returned by GetComponentEditorPages.
			return (0);
		}
	}

}
