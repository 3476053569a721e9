/*
 * Shows a one-column, fifty-row grid that fills a form until the form is closed.
 */
using System;
using System.Windows.Forms;
namespace talterix
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The && keeps args[0] from being read when no argument is passed.
            var grid = new MyDataGridView { Dock = DockStyle.Fill, ColumnCount = 1, ClasicDataGridViewMouseWheel = args.Length > 0 && args[0] == "classic" };
            grid.Rows.Add(50);
            Application.Run(new Form { Controls = { grid } });
        }
    }
}
