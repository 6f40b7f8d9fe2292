using System.Reflection;
using System.Windows.Forms;

namespace sch.Tests
{
    // What a user does in a DataGridView, through the grid's own mouse and key handling.
    static class Grid
    {
        static void Call(object o, string method, object e)
        {
            // The handler is matched by the argument's exact runtime type, and the grid's
            // protected handlers are reached through reflection.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(o, new[] { e });
        }

        public static void Click(DataGridView g, int row, int col)
        {
            var r = g.GetCellDisplayRectangle(col, row, false);
            // This aims at the cell's centre. A cell out of view gives an empty rectangle, so the
            // click lands at 0,0.
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // Down, up, then click, in the order a real click raises them, all at one point.
            Call(g, "OnMouseDown", e);
            Call(g, "OnMouseUp", e);
            Call(g, "OnMouseClick", e);
        }

        // The grid's content click on a cell, without moving its current cell.
        public static void ContentClick(DataGridView g, int row, int col)
        {
            Call(g, "OnCellContentClick", new DataGridViewCellEventArgs(col, row));
        }

        public static void Key(DataGridView g, Keys k)
        {
            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new KeyEventArgs(k) });
        }

        // Clicks the cell, types text and presses Enter.
        public static void Type(DataGridView g, int row, int col, string text)
        {
            Click(g, row, col);
            // BeginEdit is needed only when the click did not already start editing.
            if (g.EditingControl == null)
                g.BeginEdit(true);
            g.EditingControl.Text = text;
            // Without marking the cell dirty, Enter would not commit the typed text.
            g.NotifyCurrentCellDirty(true);
            Key(g, Keys.Enter);
        }

        // The first click on the new row adds a row under Mono; Escape leaves it for typing.
        public static void AddRow(DataGridView g, int col)
        {
            Click(g, g.NewRowIndex, col);
            Key(g, Keys.Escape);
        }
    }
}
