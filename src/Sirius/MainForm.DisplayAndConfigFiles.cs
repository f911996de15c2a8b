/*
 * Resets the bumper sector display and the measurement indicator boxes, converts a two-dimensional
 * table of hex strings to and from flat int arrays, and rebuilds the four distance dropdowns from
 * the five distance controls. It also copies the sensor and bumper geometry from
 * sensorsDistanceVisualization1 into zoneVisualization1 and feeds the resulting side zone values
 * into ECURealConfig. redrawPage7 prepares the last wizard page: it calls SetConfigToUpload and
 * FillChangeIndicator, then shows or hides the upload button. The read and write helpers walk the
 * table in the same row-major order, so a flat index names the same cell in both.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace Sirius
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Only one bumper's sectors are reset, chosen by whether EcuMode.Text contains "Front";
		/// that test is case-sensitive, and any other text, including an empty one, falls through
		/// to the rear branch. In each branch, sector n of every group gets its own base colour
		/// secnColor and is switched off, so groups differ only in position and never in colour.
		/// </summary>
		private void resetDisplay()
		{
			if (this.EcuMode.Text.Contains("Front"))
			{
				// Front branch: seven groups (four Sec and three Ind) of five sectors each, 35
				// sectors in all.
				this.Front_Left_Sec_1.Color = this.sec1Color;
				this.Front_Left_Sec_1.On = false;
				this.Front_Left_Sec_2.Color = this.sec2Color;
				this.Front_Left_Sec_2.On = false;
				this.Front_Left_Sec_3.Color = this.sec3Color;
				this.Front_Left_Sec_3.On = false;
				this.Front_Left_Sec_4.Color = this.sec4Color;
				this.Front_Left_Sec_4.On = false;
				this.Front_Left_Sec_5.Color = this.sec5Color;
				this.Front_Left_Sec_5.On = false;
				this.Front_Center_Left_Sec_1.Color = this.sec1Color;
				this.Front_Center_Left_Sec_1.On = false;
				this.Front_Center_Left_Sec_2.Color = this.sec2Color;
				this.Front_Center_Left_Sec_2.On = false;
				this.Front_Center_Left_Sec_3.Color = this.sec3Color;
				this.Front_Center_Left_Sec_3.On = false;
				this.Front_Center_Left_Sec_4.Color = this.sec4Color;
				this.Front_Center_Left_Sec_4.On = false;
				this.Front_Center_Left_Sec_5.Color = this.sec5Color;
				this.Front_Center_Left_Sec_5.On = false;
				this.Front_Center_Right_Sec_1.Color = this.sec1Color;
				this.Front_Center_Right_Sec_1.On = false;
				this.Front_Center_Right_Sec_2.Color = this.sec2Color;
				this.Front_Center_Right_Sec_2.On = false;
				this.Front_Center_Right_Sec_3.Color = this.sec3Color;
				this.Front_Center_Right_Sec_3.On = false;
				this.Front_Center_Right_Sec_4.Color = this.sec4Color;
				this.Front_Center_Right_Sec_4.On = false;
				this.Front_Center_Right_Sec_5.Color = this.sec5Color;
				this.Front_Center_Right_Sec_5.On = false;
				this.Front_Right_Sec_1.Color = this.sec1Color;
				this.Front_Right_Sec_1.On = false;
				this.Front_Right_Sec_2.Color = this.sec2Color;
				this.Front_Right_Sec_2.On = false;
				this.Front_Right_Sec_3.Color = this.sec3Color;
				this.Front_Right_Sec_3.On = false;
				this.Front_Right_Sec_4.Color = this.sec4Color;
				this.Front_Right_Sec_4.On = false;
				this.Front_Right_Sec_5.Color = this.sec5Color;
				this.Front_Right_Sec_5.On = false;
				this.Front_Left_Ind_Sec_1.Color = this.sec1Color;
				this.Front_Left_Ind_Sec_1.On = false;
				this.Front_Left_Ind_Sec_2.Color = this.sec2Color;
				this.Front_Left_Ind_Sec_2.On = false;
				this.Front_Left_Ind_Sec_3.Color = this.sec3Color;
				this.Front_Left_Ind_Sec_3.On = false;
				this.Front_Left_Ind_Sec_4.Color = this.sec4Color;
				this.Front_Left_Ind_Sec_4.On = false;
				this.Front_Left_Ind_Sec_5.Color = this.sec5Color;
				this.Front_Left_Ind_Sec_5.On = false;
				this.Front_Center_Ind_Sec_1.Color = this.sec1Color;
				this.Front_Center_Ind_Sec_1.On = false;
				this.Front_Center_Ind_Sec_2.Color = this.sec2Color;
				this.Front_Center_Ind_Sec_2.On = false;
				this.Front_Center_Ind_Sec_3.Color = this.sec3Color;
				this.Front_Center_Ind_Sec_3.On = false;
				this.Front_Center_Ind_Sec_4.Color = this.sec4Color;
				this.Front_Center_Ind_Sec_4.On = false;
				this.Front_Center_Ind_Sec_5.Color = this.sec5Color;
				this.Front_Center_Ind_Sec_5.On = false;
				this.Front_Right_Ind_Sec_1.Color = this.sec1Color;
				this.Front_Right_Ind_Sec_1.On = false;
				this.Front_Right_Ind_Sec_2.Color = this.sec2Color;
				this.Front_Right_Ind_Sec_2.On = false;
				this.Front_Right_Ind_Sec_3.Color = this.sec3Color;
				this.Front_Right_Ind_Sec_3.On = false;
				this.Front_Right_Ind_Sec_4.Color = this.sec4Color;
				this.Front_Right_Ind_Sec_4.On = false;
				this.Front_Right_Ind_Sec_5.Color = this.sec5Color;
				this.Front_Right_Ind_Sec_5.On = false;
				// The early return keeps the front mode from also touching the rear sectors below.
				return;
			}
			// Rear branch: the same seven-group, five-sector pattern as the front branch, set in
			// right-to-left order.
			this.Rear_Right_Sec_1.Color = this.sec1Color;
			this.Rear_Right_Sec_1.On = false;
			this.Rear_Right_Sec_2.Color = this.sec2Color;
			this.Rear_Right_Sec_2.On = false;
			this.Rear_Right_Sec_3.Color = this.sec3Color;
			this.Rear_Right_Sec_3.On = false;
			this.Rear_Right_Sec_4.Color = this.sec4Color;
			this.Rear_Right_Sec_4.On = false;
			this.Rear_Right_Sec_5.Color = this.sec5Color;
			this.Rear_Right_Sec_5.On = false;
			this.Rear_Center_Right_Sec_1.Color = this.sec1Color;
			this.Rear_Center_Right_Sec_1.On = false;
			this.Rear_Center_Right_Sec_2.Color = this.sec2Color;
			this.Rear_Center_Right_Sec_2.On = false;
			this.Rear_Center_Right_Sec_3.Color = this.sec3Color;
			this.Rear_Center_Right_Sec_3.On = false;
			this.Rear_Center_Right_Sec_4.Color = this.sec4Color;
			this.Rear_Center_Right_Sec_4.On = false;
			this.Rear_Center_Right_Sec_5.Color = this.sec5Color;
			this.Rear_Center_Right_Sec_5.On = false;
			this.Rear_Center_Left_Sec_1.Color = this.sec1Color;
			this.Rear_Center_Left_Sec_1.On = false;
			this.Rear_Center_Left_Sec_2.Color = this.sec2Color;
			this.Rear_Center_Left_Sec_2.On = false;
			this.Rear_Center_Left_Sec_3.Color = this.sec3Color;
			this.Rear_Center_Left_Sec_3.On = false;
			this.Rear_Center_Left_Sec_4.Color = this.sec4Color;
			this.Rear_Center_Left_Sec_4.On = false;
			this.Rear_Center_Left_Sec_5.Color = this.sec5Color;
			this.Rear_Center_Left_Sec_5.On = false;
			this.Rear_Left_Sec_1.Color = this.sec1Color;
			this.Rear_Left_Sec_1.On = false;
			this.Rear_Left_Sec_2.Color = this.sec2Color;
			this.Rear_Left_Sec_2.On = false;
			this.Rear_Left_Sec_3.Color = this.sec3Color;
			this.Rear_Left_Sec_3.On = false;
			this.Rear_Left_Sec_4.Color = this.sec4Color;
			this.Rear_Left_Sec_4.On = false;
			this.Rear_Left_Sec_5.Color = this.sec5Color;
			this.Rear_Left_Sec_5.On = false;
			this.Rear_Right_Ind_Sec_1.Color = this.sec1Color;
			this.Rear_Right_Ind_Sec_1.On = false;
			this.Rear_Right_Ind_Sec_2.Color = this.sec2Color;
			this.Rear_Right_Ind_Sec_2.On = false;
			this.Rear_Right_Ind_Sec_3.Color = this.sec3Color;
			this.Rear_Right_Ind_Sec_3.On = false;
			this.Rear_Right_Ind_Sec_4.Color = this.sec4Color;
			this.Rear_Right_Ind_Sec_4.On = false;
			this.Rear_Right_Ind_Sec_5.Color = this.sec5Color;
			this.Rear_Right_Ind_Sec_5.On = false;
			this.Rear_Center_Ind_Sec_1.Color = this.sec1Color;
			this.Rear_Center_Ind_Sec_1.On = false;
			this.Rear_Center_Ind_Sec_2.Color = this.sec2Color;
			this.Rear_Center_Ind_Sec_2.On = false;
			this.Rear_Center_Ind_Sec_3.Color = this.sec3Color;
			this.Rear_Center_Ind_Sec_3.On = false;
			this.Rear_Center_Ind_Sec_4.Color = this.sec4Color;
			this.Rear_Center_Ind_Sec_4.On = false;
			this.Rear_Center_Ind_Sec_5.Color = this.sec5Color;
			this.Rear_Center_Ind_Sec_5.On = false;
			this.Rear_Left_Ind_Sec_1.Color = this.sec1Color;
			this.Rear_Left_Ind_Sec_1.On = false;
			this.Rear_Left_Ind_Sec_2.Color = this.sec2Color;
			this.Rear_Left_Ind_Sec_2.On = false;
			this.Rear_Left_Ind_Sec_3.Color = this.sec3Color;
			this.Rear_Left_Ind_Sec_3.On = false;
			this.Rear_Left_Ind_Sec_4.Color = this.sec4Color;
			this.Rear_Left_Ind_Sec_4.On = false;
			this.Rear_Left_Ind_Sec_5.Color = this.sec5Color;
			this.Rear_Left_Ind_Sec_5.On = false;
		}

		/// <summary>
		/// Restores every measurement box to an empty, default-background state so that no value or
		/// colour from a previous measurement is left on screen.
		/// </summary>
		private void resetMeasIndVal()
		{
			this.GF_M11_ind.BackColor = SystemColors.Window;
			this.GF_M22_ind.BackColor = SystemColors.Window;
			this.GF_M21_ind.BackColor = SystemColors.Window;
			this.GF_M44_ind.BackColor = SystemColors.Window;
			this.GF_M88_ind.BackColor = SystemColors.Window;
			this.GF_M42_ind.BackColor = SystemColors.Window;
			this.GF_M84_ind.BackColor = SystemColors.Window;
			this.GF_ECU_dist_ind.BackColor = SystemColors.Window;
			// The status box gets the same treatment as the value boxes, and the PAS error text is
			// both emptied and hidden.
			this.GF_ECU_Status_ind.BackColor = SystemColors.Window;
			this.GF_ECU_Status_ind.Text = "";
			this.txtPASErrorStatus.Text = "";
			this.txtPASErrorStatus.Visible = false;
			this.GF_ECU_dist_ind.Text = "";
			this.GF_M11_ind.Text = "";
			this.GF_M22_ind.Text = "";
			this.GF_M21_ind.Text = "";
			this.GF_M44_ind.Text = "";
			this.GF_M88_ind.Text = "";
			this.GF_M42_ind.Text = "";
			this.GF_M84_ind.Text = "";
		}
		/// <summary>
		/// Returns n consecutive values from the table, read in row-major order, starting at flat
		/// index start. Each cell is parsed as hex without a prefix, so "1A" becomes 26; a cell
		/// that is not plain hex, such as "0x1A" or an empty string, throws FormatException. For a
		/// 3x4 table with start 5 and n 2, the result holds cells [1,1] and [1,2].
		/// </summary>
		private int[] read_data_from_cfg(int start, int n, string[,] EEDataInUse)
		{
			int[] array = new int[n];
			// The whole table is parsed, not just the requested slice, so a bad cell anywhere
			// makes the read fail.
			int[] array2 = new int[EEDataInUse.Length];
			int num = 0;
			// foreach on a rectangular array visits the last index fastest, which gives the flat
			// row-major numbering the slice loop below relies on.
			foreach (string text in EEDataInUse)
			{
				array2[num] = int.Parse(text, NumberStyles.AllowHexSpecifier);
				num++;
			}
			// If start plus n goes past the table length, or start is negative, the copy throws
			// IndexOutOfRangeException. An n of zero returns an empty array.
			for (int i = start; i < start + n; i++)
			{
				array[i - start] = array2[i];
			}
			return array;
		}
		/// <summary>
		/// Overwrites data2mod.Length cells, starting at flat index start, and rewrites the whole
		/// table in place. The same row-major numbering as read_data_from_cfg is used, so a value
		/// read at index i and written back at i lands in the same cell.
		/// </summary>
		private void write_data_2_cfg(int start, int[] data2mod, ref string[,] EECurrentData)
		{
			// Every existing cell must parse as hex before anything is changed, so one bad cell
			// aborts the write and leaves the table untouched.
			int[] array = new int[EECurrentData.Length];
			int num = 0;
			foreach (string text in EECurrentData)
			{
				array[num] = int.Parse(text, NumberStyles.AllowHexSpecifier);
				num++;
			}
			// A slice that runs past the end throws partway through this loop. At that point only
			// the int copy has changed, because the table is rebuilt only after the loop finishes.
			for (int i = start; i < start + data2mod.Length; i++)
			{
				array[i] = data2mod[i - start];
			}
			// The counter is reused for the write-back, so it must restart at 0 here to line up
			// with the parse order above.
			num = 0;
			for (int j = 0; j < EECurrentData.GetLength(0); j++)
			{
				for (int k = 0; k < EECurrentData.GetLength(1); k++)
				{
					// "X2" gives uppercase hex padded to at least two digits, so 10 becomes "0A"
					// and 300 becomes "12C". Cells that were not changed are also normalised, so
					// "1a" is written back as "1A".
					EECurrentData[j, k] = array[num].ToString("X2");
					num++;
				}
			}
		}
		/// <summary>
		/// Refills all four distance lists with the same five range labels, one per distance
		/// control. Each label runs from five below to four above the value, with both ends
		/// truncated toward zero: a value of 30 gives "From 25 to 34 cm", and 30.7 gives 25.7 and
		/// 34.7, shown as 25 and 34. Each list keeps its earlier selection index, not its label
		/// text.
		/// </summary>
		private void FillSensorDistanceItems()
		{
			// Selections are saved first because clearing a list's items drops its selection.
			int selectedIndex = this.Dist_Rear_Center_par.SelectedIndex;
			int selectedIndex2 = this.Dist_Rear_Side_par.SelectedIndex;
			int selectedIndex3 = this.Dist_Front_Center_par.SelectedIndex;
			int selectedIndex4 = this.Dist_Front_Side_par.SelectedIndex;
			// user stays false while the lists are cleared, refilled and reselected, and is set
			// back to true only at the end. Code that tests it can then tell these programmatic
			// changes apart from a real user choice.
			this.user = false;
			this.Dist_Rear_Center_par.Items.Clear();
			this.Dist_Rear_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Side_par.Items.Clear();
			this.Dist_Rear_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Rear_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value + 4m)),
				" cm"
			}));
			// Each list always ends up with exactly five items, so any saved index from 0 to 4 is
			// valid again. A saved -1 leaves the list unselected.
			this.Dist_Rear_Center_par.SelectedIndex = selectedIndex;
			this.Dist_Rear_Side_par.SelectedIndex = selectedIndex2;
			this.Dist_Front_Center_par.Items.Clear();
			this.Dist_Front_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Center_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Side_par.Items.Clear();
			this.Dist_Front_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FirstDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.SecondDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.ThirdDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FourthDist_par.Value + 4m)),
				" cm"
			}));
			this.Dist_Front_Side_par.Items.Add(string.Concat(new string[]
			{
				"From ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value - 5m)),
				" to ",
				Convert.ToString(Math.Truncate(this.FifthDist_par.Value + 4m)),
				" cm"
			}));
			// The front selections are restored only after both front lists have been refilled, in
			// the same way as the rear pair above.
			this.Dist_Front_Center_par.SelectedIndex = selectedIndex3;
			this.Dist_Front_Side_par.SelectedIndex = selectedIndex4;
			this.user = true;
		}
		/// <summary>
		/// Pushes the geometry from sensorsDistanceVisualization1 into zoneVisualization1, redraws
		/// it, and then uses its side zone offset for the four side zone controls. The values of
		/// those controls are stored into ECURealConfig last.
		/// </summary>
		private void AdjustConfigurations()
		{
			// FrontRear is converted between two enum types by a numeric cast, so the two enums
			// must keep matching underlying values for the mode to carry over.
			this.zoneVisualization1.FrontRear = (BumperVisualizationControls.ZoneVisualization.SystemMode)this.sensorsDistanceVisualization1.FrontRear;
			this.zoneVisualization1.Rear_Distance_Center = this.sensorsDistanceVisualization1.Rear_Distance_Center;
			this.zoneVisualization1.Rear_Distance_Side = this.sensorsDistanceVisualization1.Rear_Distance_Side;
			this.zoneVisualization1.Front_Distance_Center = this.sensorsDistanceVisualization1.Front_Distance_Center;
			this.zoneVisualization1.Front_Distance_Side = this.sensorsDistanceVisualization1.Front_Distance_Side;
			this.zoneVisualization1.BumperDepth = this.sensorsDistanceVisualization1.BumperDepth;
			this.zoneVisualization1.BumperWidth = this.sensorsDistanceVisualization1.BumperWidth;
			// The sensor count comes from SystemSensorNumber on the form, not from the distance
			// visualization.
			this.zoneVisualization1.NSensor = this.SystemSensorNumber;
			// All four front blind zone directions are forced to 0.0 on every call, whatever they
			// were before.
			this.zoneVisualization1.Front_BlindZone_S1_Dir = 0.0;
			this.zoneVisualization1.Front_BlindZone_S2_Dir = 0.0;
			this.zoneVisualization1.Front_BlindZone_S3_Dir = 0.0;
			this.zoneVisualization1.Front_BlindZone_S4_Dir = 0.0;
			// SideZoneOffset is read only after redrawGraph, so the offsets below take whatever
			// value the redraw leaves with the new geometry.
			this.zoneVisualization1.redrawGraph();
			// The same negated offset is applied to both the dynamic and the static side zones,
			// front and rear.
			this.Zone_FrontDynamicSide.Offset = -this.zoneVisualization1.SideZoneOffset;
			this.Zone_RearDynamicSide.Offset = -this.zoneVisualization1.SideZoneOffset;
			this.Zone_FrontStaticSide.Offset = -this.zoneVisualization1.SideZoneOffset;
			this.Zone_RearStaticSide.Offset = -this.zoneVisualization1.SideZoneOffset;
			// Values are read after the offsets are set, so ECURealConfig gets the values as they
			// stand once the new offset is in place.
			this.ECURealConfig.FrontDynamicSideZone = this.Zone_FrontDynamicSide.Value;
			this.ECURealConfig.FrontStaticSideZone = this.Zone_FrontStaticSide.Value;
			this.ECURealConfig.RearDynamicSideZone = this.Zone_RearDynamicSide.Value;
			this.ECURealConfig.RearStaticSideZone = this.Zone_RearStaticSide.Value;
		}
		/// <summary>
		/// Builds the final page: it stages the upload, then uses FillChangeIndicator to decide
		/// whether the upload button is needed. SetConfigToUpload has to run first, so that the
		/// comparison sees the staged configuration.
		/// </summary>
		private void redrawPage7()
		{
			this.SetConfigToUpload();
			// A true result means the configuration is already up to date: a notice is shown and
			// the upload button is hidden. Otherwise the button is shown.
			if (this.FillChangeIndicator())
			{
				MessageBox.Show("ParkMaster configuration is updated!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				this.btn_upload.Visible = false;
			}
			else
			{
				this.btn_upload.Visible = true;
			}
			// The button is enabled in both cases; on the up-to-date path it stays hidden anyway.
			this.btn_upload.Enabled = true;
			// On this page the end button becomes the entry to the vehicle test, Next is hidden
			// because no page follows, and Back remains available.
			this.btn_End.Text = "Parking system Test on vehicle";
			this.btn_Next.Visible = false;
			this.btn_Back.Visible = true;
			// The existing styles are cleared first so that the seven percent columns added below
			// replace the old layout instead of being appended to it.
			this.tbl_PageNavigation.ColumnStyles.Clear();
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1.95005548f));
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.10876f));
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4.497036f));
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 2.48517084f));
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5.44179964f));
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.533823f));
			this.tbl_PageNavigation.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.9833516f));
		}
	}
}
