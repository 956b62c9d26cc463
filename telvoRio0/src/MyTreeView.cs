using System;
using System.Windows.Forms;

namespace telvoRio._0
{
    /// <summary>
    /// TreeView with check boxes that ignores the double click: the plain TreeView flips a check box on a
    /// double click without a matching AfterCheck.
    /// </summary>
    public class MyTreeView : TreeView
    {
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0203) // WM_LBUTTONDBLCLK
                m.Result = IntPtr.Zero;
            else
                base.WndProc(ref m);
        }
    }
}
