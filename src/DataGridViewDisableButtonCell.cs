/*
 * Adds an Enabled flag to a grid button cell that changes only how the cell is painted. When the
 * flag is false, the cell is drawn as a greyed push button with grey text inside its borders; when
 * it is true, the normal button painting runs. Clicks are not blocked, so handlers must check the
 * flag. Clone carries the flag across, because the grid makes a column's cells by cloning its
 * template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace VelbeNia
{
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabledValue;
        /// <summary>
        /// Stored flag only; setting it does not repaint the cell, so callers refresh the grid to
        /// show the new look.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return enabledValue;
            }
            set
            {
                this.enabledValue = value;
            }
        }

        public DataGridViewDisableButtonCell()
            : base()
        {
            // New cells start enabled.
            this.enabledValue = true;
        }

        /// <summary>
        /// Without copying the flag, a clone would not carry this cell's state.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableButtonCell cell =
                (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }



        // Override the method that paints the cell. 
        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds,
            System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Disabled path: background, borders, greyed button and text are painted by hand.
            if (!enabledValue)
            {
                // Draw the cell background, if specified.
                if ((paintParts & DataGridViewPaintParts.Background) ==
                DataGridViewPaintParts.Background)
                {
                    SolidBrush cellBackground =
                        new SolidBrush(cellStyle.BackColor);
                    graphics.FillRectangle(cellBackground, cellBounds);
                    cellBackground.Dispose();
                }

                // Draw the cell borders, if specified.
                if ((paintParts & DataGridViewPaintParts.Border) ==
                    DataGridViewPaintParts.Border)
                {
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
                        advancedBorderStyle);
                }

                // Calculate the area in which to draw the button.
                Rectangle buttonArea = cellBounds;
                // BorderWidths puts the left and top widths in X and Y and the right and bottom
                // widths in Width and Height. For example, with only 1-pixel right and bottom
                // borders, the button keeps its origin and shrinks by 1 pixel in each direction.
                Rectangle buttonAdjustment =
                    this.BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height;
                buttonArea.Width -= buttonAdjustment.Width;

                // Draw the disabled button.
                ButtonRenderer.DrawButton(graphics, buttonArea,
                    System.Windows.Forms.VisualStyles.PushButtonState.Disabled);

                // Draw the disabled button text. 
                if (FormattedValue is String)
                {
                    // Text is drawn only when the formatted value is a string; any other value
                    // leaves the button blank.
                    TextRenderer.DrawText(graphics,
                        (string)FormattedValue,
                        this.DataGridView.Font,
                        buttonArea, SystemColors.GrayText);
                }
            }
            else
            {

                // Enabled cells use the standard button painting.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
            }
        }

       

    }
}
