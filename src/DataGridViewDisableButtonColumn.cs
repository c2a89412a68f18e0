/*
 * A button column whose template, and so every cell it creates, is a
 * DataGridViewDisableButtonCell.
 */
using System.Windows.Forms;

namespace VelbeNia
{
    public class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
            : base()
        {
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }

    }
}
