/*
 * Gives grid cells and row headers a raised double edge along the first visible column and row,
 * with single lines elsewhere. The column type installs the custom cell as its template, so cells
 * created for that column use the cell override. The row type affects row headers when the grid
 * creates its rows from it. Each override fills in the placeholder style the grid passes and
 * returns it, copying any edges it does not set from the input.
 */
using System;
using System.Windows.Forms;


namespace CustomCtrls
{
    public class DataGridViewCustomCell : DataGridViewTextBoxCell
    {
	    public override DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(
			    DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, 
			    DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder, 
			    bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool firstVisibleColumn, bool firstVisibleRow) 
            {
                // Example: a cell in the first visible column but a later row gets a double outset
                // right edge and a single top edge.
                dataGridViewAdvancedBorderStylePlaceHolder.Right = firstVisibleColumn ? DataGridViewAdvancedCellBorderStyle.OutsetDouble : DataGridViewAdvancedCellBorderStyle.Single;
                dataGridViewAdvancedBorderStylePlaceHolder.Top = firstVisibleRow ? DataGridViewAdvancedCellBorderStyle.OutsetDouble : DataGridViewAdvancedCellBorderStyle.Single;
                dataGridViewAdvancedBorderStylePlaceHolder.Left = dataGridViewAdvancedBorderStyleInput.Left;
                dataGridViewAdvancedBorderStylePlaceHolder.Bottom = dataGridViewAdvancedBorderStyleInput.Bottom;
                 
			    return dataGridViewAdvancedBorderStylePlaceHolder;
		    }

    }

    public class DataGridViewCustomRow : DataGridViewRow
    {
	    public override DataGridViewAdvancedBorderStyle AdjustRowHeaderBorderStyle( 
			    DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput, 
			    DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder, 
			    bool singleVerticalBorderAdded, 
			    bool singleHorizontalBorderAdded, 
			    bool isFirstDisplayedRow, 
			    bool isLastDisplayedRow) 
        {
                dataGridViewAdvancedBorderStylePlaceHolder.Top = isFirstDisplayedRow ? DataGridViewAdvancedCellBorderStyle.OutsetDouble : DataGridViewAdvancedCellBorderStyle.Single;
                // Every row header gets a double outset right edge, which separates it from the
                // cells.
                dataGridViewAdvancedBorderStylePlaceHolder.Right = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
                dataGridViewAdvancedBorderStylePlaceHolder.Left = dataGridViewAdvancedBorderStyleInput.Left;
                dataGridViewAdvancedBorderStylePlaceHolder.Bottom = dataGridViewAdvancedBorderStyleInput.Bottom;
			    return dataGridViewAdvancedBorderStylePlaceHolder;
		    }
    }

    public class DataGridViewCustomColumn : DataGridViewColumn
    {
	    public DataGridViewCustomColumn() :base()
	    {
		    this.CellTemplate = new DataGridViewCustomCell();
	    }
    }

}
