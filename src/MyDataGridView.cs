/*
 * Remaps some of the grid's keys, and makes the mouse wheel move one row per event through
 * simulated arrow keys unless ClasicDataGridViewMouseWheel is set.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
namespace talterix
{
    public class MyDataGridView : DataGridView
    {
        bool classicMouseWheel=false;
        public bool ClasicDataGridViewMouseWheel { get { return classicMouseWheel; } set { classicMouseWheel = value; } }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter gets Control added, so the base class handles it as Ctrl+Enter instead of
                // plain Enter.
                return base.ProcessDialogKey(Keys.Enter | Keys.Control);
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.Shift && e.KeyCode == Keys.Space)
            {
                // Shift+Space skips the grid's own key handling and goes to dialog character
                // processing as a plain space.
                return ProcessDialogChar(' ');
            }
            return base.ProcessDataGridViewKey(e);
        }


        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (classicMouseWheel)
            {
                base.OnMouseWheel(e);
            }
            else
            {
                if (e.Delta < 0)
                {
                    // One key is sent per event, whatever the Delta size; a negative Delta moves
                    // down.
                    SendKeys.Send("{DOWN}");
                }
                else
                {
                    SendKeys.Send("{UP}");
                }
            }
        }
    }

}
