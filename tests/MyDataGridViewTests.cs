/*
 * Drives a real, shown grid with key and wheel input, then checks where the current cell ends up.
 * The constructor fills thirty rows, shows and focuses the grid and pumps messages. Wheel and the
 * tests pump again so that queued input is handled before any assert.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;
namespace talterix
{
    // xunit makes a new instance for each test: a grid shown in its own form.
    public class MyDataGridViewTests : MyDataGridView
    {
        public MyDataGridViewTests()
        {
            ColumnCount = 1;
            Rows.Add(30);
            new Form { Controls = { this } }.Show();
            Focus();
            Pump();
        }

        /// <summary>
        /// Calls DoEvents twenty times, 10 ms apart, about 200 ms in all, so posted messages get
        /// processed.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void Wheel(int delta)
        {
            OnMouseWheel(new MouseEventArgs(0, 0, 0, 0, delta));
            Pump();
        }

        [Fact]
        public void EnterKeepsTheCurrentRow()
        {
            BeginEdit(true);
            // 0x100 is the Win32 WM_KEYDOWN message, and WParam carries the key code.
            var message = new Message { Msg = 0x100, WParam = (IntPtr)Keys.Enter };
            EditingControl.PreProcessMessage(ref message);
            Assert.Equal(0, CurrentCell.RowIndex);
        }

        [Fact]
        public void ShiftSpaceTypesASpace()
        {
            SendKeys.SendWait("+ ");
            Pump();
            Assert.Empty(SelectedRows);
            Assert.Equal(" ", EditingControl.Text);
        }

        [Fact]
        public void WheelMovesOneRowOrScrolls()
        {
            Wheel(-360);
            Wheel(120);
            Wheel(-120);
            Assert.Equal(1, CurrentCell.RowIndex);
            // With the classic flag set, the same wheel step must leave the row at 1 and scroll
            // instead.
            ClasicDataGridViewMouseWheel = true;
            Wheel(-120);
            Assert.Equal(1, CurrentCell.RowIndex);
            Assert.True(VerticalScrollingOffset > 0);
        }
    }
}
