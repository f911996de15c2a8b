/*
 * Overrides header border drawing in a DataGridView. The top-left header cell gets fixed edges,
 * and each column header keeps the grid's left and top edges while its right and bottom edges are
 * forced. The grid calls both members itself while painting.
 */
using System;
using System.Windows.Forms;

namespace CustomCtrls
{
	public class CustomDataGridView : DataGridView
	{
		public CustomDataGridView():base()
		{
			// Themed header drawing is turned off so headers are painted from the grid's own
			// styles, where these borders take effect.
			EnableHeadersVisualStyles = false;
		}
		public override DataGridViewAdvancedBorderStyle AdjustedTopLeftHeaderBorderStyle
		{
			get 
			{
				DataGridViewAdvancedBorderStyle borderStyle = new DataGridViewAdvancedBorderStyle();
				borderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
				borderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
				borderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Outset;
				borderStyle.Right = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
				return borderStyle;
			}
		}
		public override DataGridViewAdvancedBorderStyle AdjustColumnHeaderBorderStyle( 
			DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, 
			DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder, 
			bool firstDisplayedColumn, bool lastVisibleColumn) 
		{
			// Only the first displayed column gets a double outset right edge. The placeholder the
			// grid supplies is filled in and returned as the result.
			dataGridViewAdvancedBorderStylePlaceHolder.Right = firstDisplayedColumn ? DataGridViewAdvancedCellBorderStyle.OutsetDouble : DataGridViewAdvancedCellBorderStyle.Single;
			dataGridViewAdvancedBorderStylePlaceHolder.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dataGridViewAdvancedBorderStylePlaceHolder.Left = dataGridViewAdvancedBorderStyleInput.Left;
			dataGridViewAdvancedBorderStylePlaceHolder.Top = dataGridViewAdvancedBorderStyleInput.Top;
			return dataGridViewAdvancedBorderStylePlaceHolder;
			
		}

	}
}
