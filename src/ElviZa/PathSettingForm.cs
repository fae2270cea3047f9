/*
 * Edits a motion path as up to 100 numbered segments in dataGV_Parameters, plus one row of motion
 * settings in dataGV_Base: start and maximum velocity, acceleration and deceleration time, curve,
 * and axis group. The constructor offers the axis groups of ring 1 that have more than one axis,
 * then binds the 16 Dist columns to the axes of the first group. The two CellValueChanged handlers
 * check each entry and switch a row's editable cells between a Line layout (one distance per axis)
 * and an Arc layout (axis pair, centre, end point, direction). Saving writes the grids as INI
 * sections "path" and "segments" into a .kwpts file and uploads it through MainForm.mnet. Loading
 * downloads the controller's .kwpts files into a local folder, reads the chosen file, rebuilds the
 * axis list from the keys it finds, refills both grids and then deletes that folder. AxisItems,
 * the AxisColumn header texts ("Dist-" marks a free column) and Count are shared by all of these
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Motionnet;
namespace ElviZa
{
    /// <summary>
    /// 實現gUI path運動
    /// </summary>
    /// <date>2018.01.29</date>
    public partial  class PathSettingForm : Form
    {
        #region .ini file function
        /// <summary>
        /// Win32 profile call: writes key=value under [section] in the named INI file, creating the
        /// file, the section or the key when they are absent.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Win32 profile call: copies the value of key under [section] into retVal, at most size
        /// characters; when the key is missing it copies def instead.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Thin wrapper over WritePrivateProfileString; the Win32 result is discarded, so callers
        /// get no report of a failed write.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value, string filename)
        {
            WritePrivateProfileString(Section, Key, Value, filename);
        }
        /// <summary>
        /// Reads one value through a 255-character buffer, so longer values come back cut short. A
        /// missing key yields the empty default, and the load code tests for that to tell whether a
        /// key exists at all.
        /// </summary>
        public string IniReadValue(string Section, string Key, string filename)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", temp, 255, filename);
            return temp.ToString();
        }
        #endregion

        #region public parameters
        string CellBuffer = string.Empty;
        /// <summary>
        /// Axis numbers as strings, in the same order as the bound Dist headers, so AxisItems[i]
        /// belongs to grid column 9 + i. The save code relies on this mapping when it turns a
        /// "NO[n] of DistN" header back into a column.
        /// </summary>
        List<string> AxisItems = new List<string>();
        string oldV_cell = string.Empty; // y值修改之前的值
        string oldgroup = string.Empty; // group之前的值
        /// <summary>
        /// The 16 Dist columns in grid order, so AxisColumn[j] is grid column 9 + j. A header of
        /// "Dist-" marks a free column; "DistN" binds the column to axis N. The array is set only
        /// by the Master constructor.
        /// </summary>
        DataGridViewTextBoxColumn[] AxisColumn;
        /// <summary>
        /// Holds one segment read from a file until the grid is rebuilt. Type decides which member
        /// is filled: arc for "Arc", line for "Line".
        /// </summary>
        public struct segments // 每一段信息
        {
            public string Type; // 段的格式
            public ARC arc;
            public LINE line;
            public segments(string Type, ARC arc, LINE line)
            {
                this.Type = Type;
                this.arc = arc;
                this.line = line;
            }
        }
        /// <summary>
        /// Num holds seven strings in file key order Ax, Ay, Cx, Cy, Ex, Ey, Dir, which match grid
        /// columns 2 to 8.
        /// </summary>
        public struct ARC // 存储arc信息
        {
            public string[] Num;
        }
        /// <summary>
        /// Each Dist entry is "axis/value"; for example, a key Seg2.Dist3=500 becomes "3/500".
        /// </summary>
        public struct LINE // 存储dist信息
        {
            public List<string> Dist;
        }
        /// <summary>
        /// Passed in by the second constructor; the form only reads Ring[..].AxGrps from it.
        /// </summary>
        MASTER master;
        /// <summary>
        /// In btn_AddSeg_Click it is the number the next new row will carry. In btn_loadfile_Click
        /// it is the segment count read from the file.
        /// </summary>
        int Count; // 全局datagrivView数据行数
        /// <summary>
        /// Static, so every instance of the form shares it. It is passed to misc_get_files_name and
        /// then indexed by file number during the download loop.
        /// </summary>
        public static List<long> filesize = new List<long>(); // 用于文件上传
        #endregion
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public PathSettingForm()
        {
            // 初始化界面控件
            InitializeComponent();
        }
        /// <summary>
        /// Unlike the default constructor, this one binds the grids to the master's axis groups,
        /// and the form is only usable in this form. It widens the client area by 6 pixels and
        /// appends two row styles after the three that the designer set.
        /// </summary>
        public PathSettingForm(ref MASTER Master)
        {
            // 初始化界面控件
            InitializeComponent();
            this.ClientSize = new System.Drawing.Size(1270, 702);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            master = Master;

            // Listed in the same order as the designer's Columns.AddRange, so index j here equals
            // grid column 9 + j everywhere in this class.
            AxisColumn = new DataGridViewTextBoxColumn[]{Dist0,Dist1,Dist2,
Dist3,Dist4,Dist5,Dist6,Dist7,Dist8,Dist9,Dist10,Dist11,Dist12,Dist13,Dist14,Dist15};
            // The base grid has exactly one row. Columns 0 to 3 (the velocities and times) start
            // as "0" and Curve starts as "T Curve", which must match a Curve item text exactly.
            dataGV_Base.Rows.Add();
            dataGV_Base.Rows[0].Cells[4].Value = "T Curve"; // 设置曲线为T Curve
            for (int i = 0; i < 4; i++)
            {
                dataGV_Base.Rows[0].Cells[i].Value = "0";
            }
            // 参数界面颜色
            dataGV_Parameters.RowsDefaultCellStyle.BackColor = Color.FromArgb(255, 255, 128);
            dataGV_Parameters.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            // Attached in code and not in the designer, so the digit filter on parameter editors
            // exists only in this constructor.
            dataGV_Parameters.EditingControlShowing += dataGV_Parameters_EditingControlShowing;
            // Group 0 is never offered, and a group joins the list only if it has at least two
            // axes, because AddNewSegment reads Y.Items[1] as a new row's default Y.
            for (int j = 1; j < 8; j++)
            {
                if (Master.Ring[1].AxGrps[j].Axes.Length > 1)
                {
                    Group.Items.Add("Group" + j.ToString());
                }
            }
            // With no eligible group, the form keeps an empty Group list, empty X and Y lists and
            // all Dist headers at "Dist-".
            if (Group.Items.Count == 0)
            {
                return;
            }
            // Mono's grid has a current cell here; .NET's has none until shown.
            dataGV_Base.CurrentCell = null;
            // 默认选择
            dataGV_Base.Rows[0].Cells[5].Value = Group.Items[0].ToString();
            // Trim removes the characters G, r, o, u, p from both ends, not the word, so "Group3"
            // gives "3"; digits are never trimmed. The current cell was cleared just before, so
            // setting Group above returns early from BaseValueChanged instead of raising the
            // group-change prompt.
            int groupNo = int.Parse(Group.Items[0].ToString().Trim("Group".ToCharArray()));
            // Each axis of the group is added to X, Y and AxisItems and takes the next free Dist
            // header. For example, axes 1, 2 and 5 name Dist0 "Dist1", Dist1 "Dist2" and Dist2
            // "Dist5", and the other 13 columns stay "Dist-".
            for (int i = 0; i < master.Ring[1].AxGrps[groupNo].Axes.Length; i++)
            {
                X.Items.Add(master.Ring[1].AxGrps[groupNo].axes[i]);
                Y.Items.Add(master.Ring[1].AxGrps[groupNo].axes[i]);
                AxisItems.Add(master.Ring[1].AxGrps[groupNo].axes[i].ToString());
                for (int j = 0; j < AxisColumn.Length; j++)
                {
                    if (AxisColumn[j].HeaderText == "Dist-")
                    {
                        AxisColumn[j].HeaderText = string.Format("Dist{0}", master.Ring[1].AxGrps[groupNo].axes[i].ToString());
                        break;
                    }
                }
            }
        }
        #endregion
        #region parameters number check
        /// <summary>
        /// Lets through only the digits 0 to 9 (codes 48 to 57), backspace (8) and the minus sign
        /// (45). It swallows every other key, including the decimal point, so parameter cells take
        /// whole numbers only.
        /// </summary>
        private void dataGV_Parameters_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = Convert.ToInt32(e.KeyChar);
            if (!(keyChar >= 48 && keyChar <= 57 || keyChar == 8 || keyChar == 45))
            { e.Handled = true; return; }
            e.Handled = false;
        }
        /// <summary>
        /// Hooks the key filter onto whatever editing control the grid shows, combo boxes included.
        /// </summary>
        private void dataGV_Parameters_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += dataGV_Parameters_KeyPress;
        }
        #endregion
        #region DataGridView Axis change
        /// <summary>
        /// If the current cell lies in columns 5 to 20, the cell two columns to the right is
        /// cleared, locked and greyed in every parameter row; column 7, for example, hits grid
        /// column 9 (Dist0). If the current cell is in column 0, AxisItems is rebuilt from the
        /// group named in that cell.
        /// </summary>
        private void dataGV_ArcAxisNo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((sender as DataGridView).CurrentCell == null)
            { return; }
            if ((sender as DataGridView).CurrentCell.ColumnIndex>4&& (sender as DataGridView).CurrentCell.ColumnIndex<21)
            {
                // dist 值改变需要禁用该列其他格子，方便输入（dataGridView会先读为主）
                for (int i = 0; i < dataGV_Parameters.RowCount; i++)
                {
                    dataGV_Parameters[(sender as DataGridView).CurrentCell.ColumnIndex + 2, i].ReadOnly = true;
                    dataGV_Parameters[(sender as DataGridView).CurrentCell.ColumnIndex + 2, i].Value = string.Empty;
                    dataGV_Parameters[(sender as DataGridView).CurrentCell.ColumnIndex + 2, i].Style.BackColor = Color.LightGray;
                }
            }
            if ((sender as DataGridView).CurrentCell.ColumnIndex == 0 )
            {
                AxisItems.Clear();
                if ((sender as DataGridView).CurrentCell.Value == null)
                {
                    return;
                }
                // Same group-name parsing as in the constructor: "Group2" becomes 2.
                int groupNo = int.Parse((sender as DataGridView).CurrentCell.Value.ToString().Trim("Group".ToCharArray()));
                // Unlike the constructor, this walks every ring and appends that group's axes from
                // each ring in turn.
                for (int m = 0; m < master.Ring.Length; m++)
                {
                    for (int i = 0; i < master.Ring[m].AxGrps[groupNo].Axes.Length; i++)
                    {
                        for (int j = 0; j < AxisColumn.Length; j++)
                        {
                            if (j == 0)
                            {
                                // 默认第一个轴是在四轴的前面
                                AxisItems.Add(master.Ring[m].AxGrps[groupNo].axes[i].ToString());
                            }
                        }
                    }
                }
            }
             
        }
        #endregion
        #region Button_Parameters
        /// <summary>
        /// 添加一段path
        /// </summary>
        private void btn_AddSeg_Click(object sender, EventArgs e)
        {
            // Count is one more than the current row count. On an empty grid it is 1, and three
            // rows numbered 1 to 3 are appended. Delete is enabled only when the grid already held
            // three or more rows before this click.
            Count = dataGV_Parameters.Rows.Count + 1;
            if (btn_DelLastSegment.Enabled == false && Count > 3)
                btn_DelLastSegment.Enabled = true;
            // A new path starts with three segments; the delete handler never takes it below
            // three.
            if (Count == 1)
            {
                for (int i = 0; i < 3; i++)
                {
                    AddNewSegment(Count);
                    Count += 1;
                }
            }
            else
            {
                // Moving the current cell to the NO column of its own row ends any edit in
                // progress, and AddNewSegment then inserts the new row just below it.
                dataGV_Parameters.CurrentCell = dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.RowIndex].Cells[0];
                AddNewSegment(Count);
            }
            // Count equals the row count here, so adding stops once the grid holds 100 rows, which
            // is the size of the seg array used by loading.
            if (Count == 100)
            {
                btn_AddSeg.Enabled = false;
            }
        }
        /// <summary>
        /// 在gridview添加一行新的path单位
        /// </summary>
        /// <param name="Rowcount">gridview 行数（0开始）</param>
        private void AddNewSegment(int Rowcount)
        {
            // With no current cell the row is appended, and Rowcount must equal the new row count
            // because it indexes the row as Rowcount - 1. With a current cell the row is inserted
            // below it. Both branches give a Line row with the first two axes as X and Y, locked
            // arc cells, and zeros in the Dist cells of bound columns.
            if (dataGV_Parameters.CurrentCell == null)
            {
                dataGV_Parameters.Rows.Add();
                dataGV_Parameters.Rows[Rowcount - 1].Cells[0].Value = Rowcount.ToString();
                dataGV_Parameters.Rows[Rowcount - 1].Cells[1].Value = "Line";
                dataGV_Parameters.Rows[Rowcount - 1].Cells[2].Value = X.Items[0];
                // Using the second axis as Y keeps X and Y different, which the column 2 and 3
                // checks in ParametersValueChanged require.
                dataGV_Parameters.Rows[Rowcount - 1].Cells[3].Value = Y.Items[1];
                // 设置X,Y轴格式，及显示颜色
                for (int i = 2; i < 9; i++)
                {
                    dataGV_Parameters[i, Rowcount - 1].ReadOnly = true;
                    dataGV_Parameters[i, Rowcount - 1].Style.BackColor = Color.LightGray;
                }
                // 设置dir
                dataGV_Parameters.Rows[Rowcount - 1].Cells[8].Value = null;
                // 设置dist轴的格式及颜色
                for (int i = 9; i < 25; i++)
                {
                    if (dataGV_Parameters.Columns[i].HeaderText != "Dist-")
                    {
                        dataGV_Parameters.Rows[Rowcount - 1].Cells[i].Value = 0;
                    }
                    else
                    {
                        dataGV_Parameters[i, Rowcount - 1].ReadOnly = true;
                        dataGV_Parameters[i, Rowcount - 1].Style.BackColor = Color.LightGray;
                    }
                }
            }
            else
            {
                // After the insert every row below has moved, so column 0 is renumbered 1..n for
                // all rows.
                dataGV_Parameters.Rows.Insert(dataGV_Parameters.CurrentCell.OwningRow.Index + 1, 1);
                for (int i = 0; i < dataGV_Parameters.Rows.Count; i++)
                {
                    dataGV_Parameters.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
                // The insertion is below the current row, so the current row's index is unchanged
                // and Index + 1 is the new row.
                dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Cells[1].Value = "Line";
                dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Cells[2].Value = X.Items[0];
                dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Cells[3].Value = Y.Items[1];
                // 设置X,Y轴格式，及显示颜色
                for (int i = 2; i < 9; i++)
                {
                    dataGV_Parameters[i, dataGV_Parameters.CurrentCell.OwningRow.Index + 1].ReadOnly = true;
                    dataGV_Parameters[i, dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Style.BackColor = Color.LightGray;
                }
                // 设置dir
                dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Cells[8].Value = null;
                // 设置dist轴的格式及颜色
                for (int i = 9; i < 25; i++)
                {

                    if (dataGV_Parameters.Columns[i].HeaderText != "Dist-")
                    {
                        dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Cells[i].Value = 0;
                    }
                    else
                    {
                        dataGV_Parameters[i, dataGV_Parameters.CurrentCell.OwningRow.Index + 1].ReadOnly = true;
                        dataGV_Parameters[i, dataGV_Parameters.CurrentCell.OwningRow.Index + 1].Style.BackColor = Color.LightGray;
                    }
                }
            }
        }

        /// <summary>
        /// 刪除最後一段segment
        /// </summary>
        private void btn_DelLastSegment_Click(object sender, EventArgs e)
        {
            // With no current cell it removes the last row, but never below three. With a current
            // cell it removes that row, whichever it is, and renumbers the rest. That branch
            // relies on the button being disabled once three rows remain.
            if (dataGV_Parameters.CurrentCell == null)
            {
                // Any removal drops the count below 100, so adding is allowed again.
                if (!btn_AddSeg.Enabled)
                {
                    btn_AddSeg.Enabled = true;
                }
                if (dataGV_Parameters.Rows.Count > 3)
                {
                    dataGV_Parameters.Rows.RemoveAt(dataGV_Parameters.Rows.Count - 1);                    
                    if (dataGV_Parameters.Rows.Count == 3)
                        btn_DelLastSegment.Enabled = false;
                }
            }
            else
            {
                // Moving to column 0 of the same row ends a pending edit before the row goes away.
                dataGV_Parameters.CurrentCell = dataGV_Parameters.Rows[dataGV_Parameters.CurrentCell.RowIndex].Cells[0];
                if (!btn_AddSeg.Enabled)
                {
                    btn_AddSeg.Enabled = true;
                }
                // 刪除空白行
                dataGV_Parameters.Rows.RemoveAt(dataGV_Parameters.CurrentCell.OwningRow.Index); 
                for (int i = 0; i < dataGV_Parameters.Rows.Count; i++)
                {
                    dataGV_Parameters.Rows[i].Cells[0].Value = (i + 1).ToString();
                }
                // Three segments is the minimum kept by this form, so delete is switched off at
                // three.
                if(dataGV_Parameters.Rows.Count==3)
                    btn_DelLastSegment.Enabled = false;
            }           
        }
        /// <summary>
        /// Each flag is true only while its own grid's handler runs. The finally blocks clear it
        /// even if validation throws.
        /// </summary>
        bool parametersChanging, baseChanging;
        /// <summary>
        /// Mono's DataGridView raises CellValueChanged even when a cell is set to an equal value
        /// (.NET's does not), and both handlers set the cells they check, so they would call
        /// themselves without end. A nested call for the same grid is skipped: it would only
        /// repeat the check of the current cell.
        /// </summary>
        private void dataGV_Parameters_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (parametersChanging) return;
            parametersChanging = true;
            try
            {
                ParametersValueChanged(sender, e);
            }
            finally
            {
                parametersChanging = false;
            }
        }
        private void dataGV_Base_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (baseChanging) return;
            baseChanging = true;
            try
            {
                // Only the flag of the same grid is set here, so values written into
                // dataGV_Parameters from BaseValueChanged (the column 6 mirror) still pass through
                // ParametersValueChanged.
                BaseValueChanged(sender, e);
            }
            finally
            {
                baseChanging = false;
            }
        }
        /// <summary>
        /// 参数改变
        /// </summary>
        private void ParametersValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column and row come from the current cell, not from e. A value set by code in
            // another cell is therefore checked as though the cell under the cursor had changed.
            if ((sender as DataGridView).CurrentCell == null)
            { return; }
            int columnIndex = (sender as DataGridView).CurrentCell.OwningColumn.Index;
            int rowIndex = (sender as DataGridView).CurrentCell.OwningRow.Index;
            switch (columnIndex)
            {
                case 2:
                    {
                        // X and Y are compared as text. On a clash an error is shown and the X
                        // cell gets oldV_cell back.
                        if (dataGV_Parameters.Rows[rowIndex].Cells[2].Value.ToString() == dataGV_Parameters.Rows[rowIndex].Cells[3].Value.ToString())
                        {
                            MessageBox.Show("The number of X  is the same with the number of Y!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGV_Parameters.Rows[rowIndex].Cells[2].Value = oldV_cell;
                            return;
                        }
                    }
                    break;
                case 3:
                    {
                        if (dataGV_Parameters.Rows[rowIndex].Cells[3].Value.ToString() == dataGV_Parameters.Rows[rowIndex].Cells[2].Value.ToString())
                        {
                            MessageBox.Show("The number of X  is the same with the number of Y!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGV_Parameters.Rows[rowIndex].Cells[3].Value = oldV_cell;
                            return;
                        }
                    }
                    break;
                // A change of Type rebuilds the row's layout. For "Arc", columns 2 to 8 are
                // unlocked and given the NO cell's colour, columns 2 to 7 are set to 0 and Dir to
                // "Cw", then all Dist cells are blanked and locked.
                case 1:
                    {
                        // 不同模式下输入格局不同
                        if (((sender as DataGridView).CurrentCell.Value.ToString()) == "Arc")
                        {
                            for (int i = 2; i < 9; i++)
                            {
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].ReadOnly = false;
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor = dataGV_Parameters[0, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor;
                                if (i != 8)
                                {
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Value = 0;
                                }
                                else
                                {
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Value = "Cw";
                                }
                            }
                            // 禁用Dist
                            for (int i = 9; i < 25; i++)
                            {
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].ReadOnly = true;
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor = Color.LightGray;
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Value = "";
                            }
                        }
                        else
                        {
                            // 禁用X，Y軸
                            for (int i = 4; i < 9; i++)
                            {
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].ReadOnly = true;
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor = Color.LightGray;
                                if (i != 8)
                                {
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Value = "";
                                }
                                else
                                {
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Value = null;
                                }
                            }
                            // Dist cells of bound columns are unlocked and reset to 0. Free
                            // ("Dist-") columns are locked again straight after being unlocked.
                            for (int i = 9; i < 25; i++)
                            {
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].ReadOnly = false;
                                dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor = dataGV_Parameters[0, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor;
                                if (dataGV_Parameters.Columns[i].HeaderText != "Dist-")
                                {
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Value = 0;
                                }
                                else
                                {
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].ReadOnly = true;
                                    dataGV_Parameters[i, (sender as DataGridView).CurrentCell.RowIndex].Style.BackColor = Color.LightGray;
                                }
                            }
                        }
                    }
                    break;
                // The numeric columns are Cx, Cy, Ex and Ey (4 to 7) and the 16 Dist columns (9 to
                // 24); Type, X, Y, Dir and NO are handled elsewhere or not checked.
                case 4:
                case 5:
                case 6:
                case 7:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                    {
                        // The pattern allows an optional leading minus and at least one digit,
                        // nothing else. "-250" passes, while "12a", "1.5" and "" are replaced by 0
                        // with an error.
                        if (!Regex.IsMatch(((sender as DataGridView).CurrentCell.Value.ToString()), @"^(-?\d+)$"))
                        {
                            MessageBox.Show(string.Format("The value of {0} must be integer!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as DataGridView).CurrentCell.Value = 0;
                            return;
                        }
                        // Locked cells are left as they are, because code writes blanks or zeros
                        // into them while changing layouts.
                        if (!(sender as DataGridView).CurrentCell.ReadOnly)
                        {
                            if ((sender as DataGridView).CurrentCell.Value == null)
                            {
                                (sender as DataGridView).CurrentCell.Value = 0;
                                MessageBox.Show(string.Format("The value of {0} can't be empty!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (Convert.ToInt64(((sender as DataGridView).CurrentCell.Value.ToString())) > 134217727 || Convert.ToInt64(((sender as DataGridView).CurrentCell.Value.ToString())) < -134217728)
                            {
                                (sender as DataGridView).CurrentCell.Value = 0;
                                MessageBox.Show(string.Format("The value of {0} is out of range!!\n The {0}'s range:134217727~-134217728", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            (sender as DataGridView).CurrentCell.Value = int.Parse(((sender as DataGridView).CurrentCell.Value.ToString()));
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion path list
        #region Button_Base  
        /// <summary>
        /// 保存各段segment
        /// </summary>
        private void btn_save2file_Click(object sender, EventArgs e)
        {
            // Count + 1 < 3 holds only for zero or one row, so only those counts are refused here.
            if (dataGV_Parameters.Rows.Count + 1 < 3)
            {
                MessageBox.Show("The segments less than 3!!please check.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The header differs from its designer text only after a failed all-zero check below
            // renamed it "NO[n] of DistN". For example, "NO[4] of Dist3" gives NO = 4 from "NO[4"
            // after the third character. Its axis text "3" is then turned into grid column 9 + i
            // where AxisItems[i] is "3".
            if (dataGV_Base.Rows[0].Cells[6].OwningColumn.HeaderText != "Value of current cell")//此处为列名，不是列值
            {
                string Title = dataGV_Base.Rows[0].Cells[6].OwningColumn.HeaderText;
                int NO = Convert.ToInt32(Title.Split(']')[0].Substring(3));
                int DistIndexNO = Convert.ToInt32(Title.Substring(Title.IndexOf("Dist") + 4));
                for (int i = 0; i < AxisItems.Count; i++)
                {
                    if (AxisItems[i] == DistIndexNO.ToString())
                    {
                        DistIndexNO = 9 + i;
                    }
                }
                dataGV_Parameters.CurrentCell = dataGV_Parameters.Rows[0].Cells[0];
                dataGV_Parameters.CurrentCell = dataGV_Parameters.Rows[NO - 1].Cells[DistIndexNO];
                dataGV_Base.CurrentCell = dataGV_Base.Rows[0].Cells[6];
                // The base current cell is on column 6 when this is set, so BaseValueChanged case
                // 6 copies the same value back into the parameters cell just selected.
                dataGV_Base.Rows[0].Cells[6].Value = dataGV_Parameters.Rows[NO - 1].Cells[DistIndexNO].Value;
            }
            // For each Line row it counts the bound Dist columns and the cells whose text is "0".
            // Equal counts mean every distance is zero. For example, axes 1 and 2 with distances 0
            // and 0 give 2 and 2, and the save stops.
            for (int i = 0; i < dataGV_Parameters.Rows.Count; i++)
            {
                int DistColumns = 0;//记录Dist相关项数，用于check line的dist不能都为0
                int emptyDist = 0;//同上
                if (dataGV_Parameters.Rows[i].Cells[1].Value.ToString() == "Line")
                {
                    for (int j = 9; j < 25; j++)
                    {
                        if (dataGV_Parameters.Columns[j].HeaderText != "Dist-")
                        {
                            DistColumns += 1;
                        }
                        if (dataGV_Parameters.Rows[i].Cells[j].Value != null && dataGV_Parameters.Rows[i].Cells[j].Value.ToString() == "0")
                        {
                            emptyDist += 1;
                        }
                    }
                    if (emptyDist == DistColumns)
                    {
                        MessageBox.Show("The distance of line can't be all \"0\"!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The offending row's first Dist cell is selected and mirrored into base
                        // column 6. That column is renamed in the format parsed above, so row
                        // index 2 with first axis "1" becomes "NO[3] of Dist1".
                        dataGV_Parameters.CurrentCell = dataGV_Parameters.Rows[i].Cells[9];
                        dataGV_Base.CurrentCell = dataGV_Base.Rows[0].Cells[6];
                        dataGV_Base.Rows[0].Cells[6].Value = dataGV_Parameters.Rows[i].Cells[9].Value.ToString();
                        dataGV_Base.Rows[0].Cells[6].OwningColumn.HeaderText = string.Format("NO[{0}] of {1}", (i + 1).ToString(), "Dist" + AxisItems[0].ToString());
                        return;
                    }
                }
            }
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Path Document(*.kwpts)|*.kwpts";//文档后缀名
            save.Title = "Save path to file";
            save.InitialDirectory = @"C:\QUARITO\EasyPAC\Update\";//打开初始路径
            if (save.ShowDialog() == DialogResult.OK)
            {
                // Creating the file empties it first, so keys from an older save with more
                // segments cannot survive in it.
                FileStream fileStream = File.Open(save.FileName, FileMode.Create); fileStream.Close();
                // 将必要数据确认不为空并赋初值
                for (int i = 0; i < 5; i++)
                {
                    if (dataGV_Base.Rows[0].Cells[i].Value == null)
                    {
                        dataGV_Base.Rows[0].Cells[i].Value = 0;
                    }
                }
                // The [path] section holds Count, StrVel, MaxVel, Tacc, Tdec and Curve. For Curve,
                // Trim removes the characters C, u, r, v, e from the ends, so "T Curve" is stored
                // as "T" followed by a space. Loading appends " Curve" to whatever it reads back.
                IniWriteValue("path", "Count", dataGV_Parameters.Rows.Count.ToString(), save.FileName);
                IniWriteValue("path", "StrVel", dataGV_Base.Rows[0].Cells[0].Value.ToString(), save.FileName);
                IniWriteValue("path", "MaxVel", dataGV_Base.Rows[0].Cells[1].Value.ToString(), save.FileName);
                IniWriteValue("path", "Tacc", dataGV_Base.Rows[0].Cells[2].Value.ToString(), save.FileName);
                IniWriteValue("path", "Tdec", dataGV_Base.Rows[0].Cells[3].Value.ToString(), save.FileName);
                IniWriteValue("path", "Curve", dataGV_Base.Rows[0].Cells[4].Value.ToString().Trim("Curve".ToCharArray()), save.FileName);
                // A line break is appended to the end of the file after each group of profile
                // writes.
                File.AppendAllText(save.FileName, Environment.NewLine);
                // Each row writes Seg{n}.Type. A Line row writes Seg{n}.Dist{axis} for each
                // non-zero distance, for example Seg2.Dist3=500. An Arc row writes Ax, Ay, Cx, Cy,
                // Ex, Ey and Dir.
                for (int i = 0; i < dataGV_Parameters.Rows.Count; i++)
                {
                    IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Type", dataGV_Parameters.Rows[i].Cells[1].Value.ToString(), save.FileName);
                    if (dataGV_Parameters.Rows[i].Cells[1].Value.ToString()=="Line")
                    {
                        for (int j = 9; j < 25; j++)
                        {
                            // Bound headers are always packed from Dist0 upward, so the first
                            // "Dist-" header ends the bound columns.
                            if(dataGV_Parameters.Rows[i].Cells[j].OwningColumn.HeaderText== "Dist-")
                            {
                                break;
                            }
                            if(dataGV_Parameters.Rows[i].Cells[j].Value==null)
                            {
                                dataGV_Parameters.Rows[i].Cells[j].Value = 0;
                            }
                            if (Convert.ToInt32(dataGV_Parameters.Rows[i].Cells[j].Value) != 0)
                            {
                                // Trim strips the characters D, i, s, t, so header "Dist12" yields
                                // key suffix "12". Zero distances are left out, and loading writes
                                // 0 into any bound cell that gets no value.
                                IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Dist" + dataGV_Parameters.Rows[i].Cells[j].OwningColumn.HeaderText.Trim("Dist".ToCharArray()), dataGV_Parameters.Rows[i].Cells[j].Value.ToString(), save.FileName);
                            }
                        }
                    }
                    else
                    {
                        // An Arc row keeps its axis pair, centre, end point and direction as plain
                        // cell text; an empty Dir cell would make ToString fail.
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Ax", dataGV_Parameters.Rows[i].Cells[2].Value.ToString(), save.FileName);
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Ay", dataGV_Parameters.Rows[i].Cells[3].Value.ToString(), save.FileName);
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Cx", dataGV_Parameters.Rows[i].Cells[4].Value.ToString(), save.FileName);
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Cy", dataGV_Parameters.Rows[i].Cells[5].Value.ToString(), save.FileName);
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Ex", dataGV_Parameters.Rows[i].Cells[6].Value.ToString(), save.FileName);
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Ey", dataGV_Parameters.Rows[i].Cells[7].Value.ToString(), save.FileName);
                        IniWriteValue("segments", "Seg" + (i + 1).ToString() + ".Dir", dataGV_Parameters.Rows[i].Cells[8].Value.ToString(), save.FileName);
                    }
                    File.AppendAllText(save.FileName,Environment.NewLine);
                }
            } 
            else
            {
                return;
            }
            // 将文档上传到设备
            byte[] wr = File.ReadAllBytes(save.FileName);
            string filename = Path.GetFileName(save.FileName);
            // The file is uploaded under the same name into the controller folder that the load
            // handler lists. A result of -1 counts as failure and shows nothing. On success the
            // message is also inserted at the top of MainForm's information list.
            if (MainForm.mnet.misc_upload_file(save.FileName, @"\ide\KW\" + filename) != -1)
            {
                MessageBox.Show(string.Format("Upload \"{0}\" to EasyPAC success!!", filename), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(1, string.Format("Upload \"{0}\" to EasyPAC success!!", filename),MainForm.LII));
            }
        }
        /// <summary>
        /// 上载所有segment
        /// </summary>
        private void btn_loadfile_Click(object sender, EventArgs e)
        {
            // 讀取檔頭向device download資料
            segments[] seg = new segments[100];
            // The same controller folder that the save handler uploads into.
            char[] Path = @"\ide\KW\".ToCharArray();
            byte filenumber = 0;
            // Asks the controller for its .kwpts files; filenumber comes back by reference and
            // filesize is then read once per file.
            MainForm.mnet.misc_get_files_name(Path, ref filenumber, "kwpts".ToCharArray(), filesize);
            int fnlen = 0;
            // A file smaller than MNetClient.oned.Length is fetched with one call at index 0. A
            // larger one first gets that header call, which sets fnlen, and then len numbered
            // calls. The chunk room is oned.Length - 8 - 2·fnlen, so a 2500-byte file with 1000
            // bytes of room gives len = 2 + 1 = 3.
            for (byte j = 0; j < filenumber; j++)
            {
                if (filesize[j] < MNetClient.oned.Length)
                {
                    // 0表示檔頭
                    MainForm.mnet.misc_download_file(j, @"C:\QUARITO\kwpts\", 0, ref fnlen, ".kwpts", Path);
                }
                else
                {
                    long filesize1 = filesize[j];
                    MainForm.mnet.misc_download_file(j, @"C:\QUARITO\kwpts\", 0, ref fnlen, ".kwpts", Path);
                    int len = Convert.ToInt32(filesize1 / (MNetClient.oned.Length - (8 + fnlen * 2))) + 1;
                    for (byte k = 0; k < len; k++)
                    {
                        // 0表示檔頭
                        MainForm.mnet.misc_download_file(j, @"C:\QUARITO\kwpts\", k, ref fnlen, ".kwpts", Path);
                    }
                }
            }

            // Loading replaces everything: the axis list, both grids, all Dist bindings and the
            // Group, X and Y choices are cleared. The base grid gets a fresh empty row.
            AxisItems.Clear();
            dataGV_Base.Rows.Clear();
            dataGV_Parameters.Rows.Clear();
            dataGV_Base.Rows.Add();
            for (int i = 0; i < AxisColumn.Length; i++)
            {
                AxisColumn[i].HeaderText = "Dist-";
            }
            Group.Items.Clear();
            X.Items.Clear();
            Y.Items.Clear();

            // The dialog opens in the application's start folder, not in the download folder used
            // above.
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Path Document(*.kwpts)|*.kwpts";//文档后缀名
            open.Title = "Load path from file";
            open.InitialDirectory = Application.StartupPath;
            if (open.ShowDialog() == DialogResult.OK)
            {
                // Count and the five [path] values are read as text and put straight into the
                // cells; Curve is only set when the key is present.
                Count = int.Parse(IniReadValue("path", "Count", open.FileName));
                dataGV_Base.Rows[0].Cells[0].Value = IniReadValue("path", "StrVel", open.FileName);
                dataGV_Base.Rows[0].Cells[1].Value = IniReadValue("path", "MaxVel", open.FileName);
                dataGV_Base.Rows[0].Cells[2].Value = IniReadValue("path", "Tacc", open.FileName);
                dataGV_Base.Rows[0].Cells[3].Value = IniReadValue("path", "Tdec", open.FileName);
                if(IniReadValue("path", "Curve", open.FileName) !=string.Empty)
                {
                    dataGV_Base.Rows[0].Cells[4].Value = IniReadValue("path", "Curve", open.FileName) + " Curve";
                }
                // Only a count of 100 or 3 changes the button states; any other count leaves them
                // as they were before the load.
                if (Count == 100)
                {
                    btn_DelLastSegment.Enabled = true;
                    btn_AddSeg.Enabled = false;
                }
                else if (Count == 3)
                {
                    btn_DelLastSegment.Enabled = false;
                    btn_AddSeg.Enabled = true;
                }
                // 读取每段信息，为后续存储
                for (int i = 0; i < Count; i++)
                {
                    seg[i].Type = IniReadValue("segments", "Seg" + (i + 1).ToString() + ".Type", open.FileName);
                    // For an Arc segment the seven keys fill Num in order. The Ax and Ay values
                    // are merged into AxisItems. An empty Ax or Ay exits the key loop, leaving the
                    // later Num entries null.
                    if (seg[i].Type == "Arc")
                    {
                        seg[i].arc.Num = new string[7];
                        string str = string.Empty;
                        for (int j = 2; j < 9; j++)
                        {
                            switch (j)
                            {
                                case 2:
                                    str = ".Ax";
                                    break;
                                case 3:
                                    str = ".Ay";
                                    break;
                                case 4:
                                    str = ".Cx";
                                    break;
                                case 5:
                                    str = ".Cy";
                                    break;
                                case 6:
                                    str = ".Ex";
                                    break;
                                case 7:
                                    str = ".Ey";
                                    break;
                                case 8:
                                    str = ".Dir";
                                    break;
                            }
                            seg[i].arc.Num[j - 2] = IniReadValue("segments", "Seg" + (i + 1).ToString() + str, open.FileName);
                            string temp = seg[i].arc.Num[j - 2];
                            if (j == 2 || j == 3)
                            {
                                if (temp == string.Empty)
                                {
                                    break;
                                }
                                if (AxisItems.Count == 0)
                                {
                                    AxisItems.Add(temp);
                                }
                                else
                                {
                                    // Sorted insert: the new axis goes before the first larger
                                    // number, or at the end once the last item is reached; a known
                                    // axis is skipped. For example, {1, 4} plus "3" gives {1, 3,
                                    // 4}, and plus "6" gives {1, 4, 6}.
                                    int Count0 = AxisItems.Count;
                                    if (!AxisItems.Contains(temp))
                                    {
                                        for (int length = 0; length < Count0; length++)
                                        {
                                            if (Convert.ToInt32(temp) < Convert.ToInt32(AxisItems[length]))
                                            {
                                                AxisItems.Insert(length, temp);
                                                break;
                                            }
                                            else if (length == Count0 - 1)
                                            {
                                                AxisItems.Add(temp);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (seg[i].Type == "Line")
                    {
                        seg[i].line.Dist = new List<string>();
                        // The code probes Dist1 to Dist32. Each key found adds an "axis/value"
                        // entry and merges the axis number into AxisItems in the same sorted way
                        // as arc axes.
                        for (int j = 1; j < 33; j++)
                        {
                            if (IniReadValue("segments", "Seg" + (i + 1).ToString() + ".Dist" + j.ToString(), open.FileName) != string.Empty)
                            {
                                seg[i].line.Dist.Add(j.ToString() + '/' + IniReadValue("segments", "Seg" + (i + 1).ToString() + ".Dist" + j.ToString(), open.FileName));
                                if (AxisItems.Count == 0)
                                {
                                    AxisItems.Add(j.ToString());
                                }
                                else
                                {
                                    int Count0 = AxisItems.Count;
                                    if (!AxisItems.Contains(j.ToString()))
                                    {
                                        for (int length = 0; length < Count0; length++)
                                        {
                                            if (Convert.ToInt32(j.ToString()) < Convert.ToInt32(AxisItems[length]))
                                            {
                                                AxisItems.Insert(length, j.ToString());
                                                break;
                                            }
                                            else if (length == Count0 - 1)
                                            {
                                                AxisItems.Add(j.ToString());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // AxisColumn占用列表，用于刷新
            for (int i = 0; i < AxisItems.Count; i++)
            {
                X.Items.Add(AxisItems[i]);
                Y.Items.Add(AxisItems[i]);
                for (int j = 0; j < AxisColumn.Length; j++)
                {
                    if (AxisColumn[j].HeaderText == "Dist-")
                    {
                        AxisColumn[j].HeaderText = "Dist" + AxisItems[i].ToString();
                        break;
                    }
                }
            }
            // 添加段，并依据类型的不同显示数据
            for (int i = 0; i < Count; i++)
            {
                dataGV_Parameters.Rows.Add();
                dataGV_Parameters.Rows[i].Cells[0].Value = (i + 1).ToString();
                dataGV_Parameters.Rows[i].Cells[1].Value = seg[i].Type;
                // Arc rows take columns 2 to 8 from Num in key order; all Dist cells are locked
                // and greyed.
                if (seg[i].Type == "Arc")
                {
                    for (int j = 2; j < 25; j++)
                    {
                        if (j < 9)
                        {
                            dataGV_Parameters.Rows[i].Cells[j].Value = seg[i].arc.Num[j - 2];
                        }
                        else
                        {
                            dataGV_Parameters.Rows[i].Cells[j].ReadOnly = true;
                            dataGV_Parameters.Rows[i].Cells[j].Style.BackColor= Color.LightGray;
                        }
                    }
                }
                else if (seg[i].Type == "Line")
                {
                    // Line rows lock and grey columns 3 to 8.
                    for (int j = 3; j < 9; j++)
                    {
                        dataGV_Parameters.Rows[i].Cells[j].ReadOnly= true;
                        dataGV_Parameters.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                    }
                    for (int j = 0; j < seg[i].line.Dist.Count; j++)
                    {
                        if (seg[i].line.Dist[j] != null)
                        {
                            for (int j0 = 0; j0 < AxisColumn.Length; j0++)
                            {
                                // Each entry is matched to the Dist column whose header number
                                // equals the axis; Trim turns "Dist3" into "3". So "3/500" lands
                                // in grid column 9 + j0 of that header.
                                if (seg[i].line.Dist[j].Split('/')[0] == AxisColumn[j0].HeaderText.Trim("Dist".ToCharArray()))
                                {
                                    dataGV_Parameters.Rows[i].Cells[j0 + 9].Value = seg[i].line.Dist[j].Split('/')[1];
                                }
                            }
                        }
                    }
                    // Free columns are locked, and bound columns with no saved key get 0, which
                    // undoes the save's omission of zero distances.
                    for (int j = 9; j < 25; j++)
                    {
                        if (dataGV_Parameters.Rows[i].Cells[j].OwningColumn.HeaderText == "Dist-")
                        {

                            dataGV_Parameters.Rows[i].Cells[j].ReadOnly = true;
                            dataGV_Parameters.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                        }
                        else if (dataGV_Parameters.Rows[i].Cells[j].Value == null)
                        {
                            dataGV_Parameters.Rows[i].Cells[j].Value = 0;
                        }
                    }
                }
            }

            //刪除資料夾
            // The folder is made only by a download, so a controller with no path files has none.
            System.IO.Directory.CreateDirectory(@"C:\QUARITO\kwpts\");
            String[] fileList = System.IO.Directory.GetFiles(@"C:\QUARITO\kwpts\");
            for (int i = 0; i < fileList.Length; i++)
            {
                // The extension is taken as the text after the first dot of the last path part, so
                // "path1.kwpts" is deleted.
                if (fileList[i].Split('\\')[fileList[i].Split('\\').Length-1].Split('.')[1].Equals("kwpts"))
                {
                    File.Delete(fileList[i]);
                }
            }
            // Directory.Delete without recursion requires an empty folder, so it succeeds only if
            // the loop above removed every file in it.
            System.IO.Directory.Delete(@"C:\QUARITO\kwpts\");

        }
        #endregion   

        #region base parameters
        private void BaseValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if ((sender as DataGridView).CurrentCell == null)
            { return; }
            // As in the parameters grid, the column comes from the current cell, not from e.
            int columnIndex = (sender as DataGridView).CurrentCell.OwningColumn.Index;
            switch (columnIndex)
            {
                case 0:
                    {
                        // The pattern needs at least one non-zero digit, so "0", "000" and "" are
                        // refused while "0100" passes. A refused value becomes 0, and the guard
                        // flag keeps that reset from being checked again, which would refuse it
                        // once more.
                        if (!Regex.IsMatch(((sender as DataGridView).CurrentCell.Value.ToString()), @"^[0-9]*[1-9][0-9]*$"))
                        {
                            MessageBox.Show(string.Format("The value of {0} must be plus integer!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as DataGridView).CurrentCell.Value = 0;
                            return;
                        }
                        if ((sender as DataGridView).CurrentCell.Value == null)
                        {
                            (sender as DataGridView).CurrentCell.Value = 0;
                            MessageBox.Show(string.Format("The value of {0} can't be empty!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The upper bound is 6666666, below the 9999999 that the seven-character
                        // input limit allows.
                        if (Convert.ToInt32(((sender as DataGridView).CurrentCell.Value.ToString())) > 6666666)
                        {
                            (sender as DataGridView).CurrentCell.Value = 0;
                            MessageBox.Show(string.Format("The value of {0} is out of range!!\n The {0}'s range:0~6666666", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                            break;
                    }
                case 1:
                    {
                        // MaxVelocity follows the same rules as StartVelocity; it is not compared
                        // with StartVelocity.
                        if (!Regex.IsMatch(((sender as DataGridView).CurrentCell.Value.ToString()), @"^[0-9]*[1-9][0-9]*$"))
                        {
                            MessageBox.Show(string.Format("The value of {0} must be plus integer!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as DataGridView).CurrentCell.Value = 0;
                            return;
                        }
                        if ((sender as DataGridView).CurrentCell.Value == null)
                        {
                            (sender as DataGridView).CurrentCell.Value = 0;
                            MessageBox.Show(string.Format("The value of {0} can't be empty!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (Convert.ToInt32(((sender as DataGridView).CurrentCell.Value.ToString())) > 6666666)
                        {
                            (sender as DataGridView).CurrentCell.Value = 0;
                            MessageBox.Show(string.Format("The value of {0} is out of range!!\n The {0}'s range:0~6666666", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                            break;
                    }
                case 2:
                    {
                        // Accepts a positive whole number or decimal with at least one non-zero
                        // digit and a digit before any dot. "0.5", "2" and "2." pass; ".5", "0.0"
                        // and "0" are refused and reset to "0".
                        if (!Regex.IsMatch(((sender as DataGridView).CurrentCell.Value.ToString()), @"^(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*))$"))
                        {
                            MessageBox.Show(string.Format("The value of {0} must be plus float!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as DataGridView).CurrentCell.Value = "0";
                            return;
                        }
                        if ((sender as DataGridView).CurrentCell.Value == null)
                        {
                            (sender as DataGridView).CurrentCell.Value = "0";
                            MessageBox.Show(string.Format("The value of {0} can't be empty!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Values above 5 seconds are refused. With a three-character limit, "5.5"
                        // passes the pattern but fails here.
                        if (Convert.ToDouble(((sender as DataGridView).CurrentCell.Value.ToString())) > 5)
                        {
                            (sender as DataGridView).CurrentCell.Value = "0";
                            MessageBox.Show(string.Format("The value of {0} is out of range!!\n The {0}'s range:0~5", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                            break;
                    }
                case 3:
                    {
                        if (!Regex.IsMatch(((sender as DataGridView).CurrentCell.Value.ToString()), @"^(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*))$"))
                        {
                            MessageBox.Show(string.Format("The value of {0} must be plus float!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            (sender as DataGridView).CurrentCell.Value = "0";
                            return;
                        }
                        if ((sender as DataGridView).CurrentCell.Value == null)
                        {
                            (sender as DataGridView).CurrentCell.Value = "0";
                            MessageBox.Show(string.Format("The value of {0} can't be empty!!", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        if (Convert.ToDouble(((sender as DataGridView).CurrentCell.Value.ToString())) > 5)
                        {
                            (sender as DataGridView).CurrentCell.Value = "0";
                            MessageBox.Show(string.Format("The value of {0} is out of range!!\n The {0}'s range:0~5", (sender as DataGridView).CurrentCell.OwningColumn.HeaderText), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                            break;
                    }
                // Changing Group rebinds X, Y and the Dist headers to the new group's axes in ring
                // 1. "No" keeps the rows and sets every row's X and Y to the first two new axes.
                // Existing Dist values stay in their columns under the new headers.
                case 5:
                    {
                        if (MessageBox.Show("Press \"Yes\" will clear all segments.\nPress \"No\" will only change the number of axis.\n", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                        {
                            X.Items.Clear();
                            Y.Items.Clear();
                            AxisItems.Clear();
                            for (int i = 0; i < AxisColumn.Length; i++)
                            {
                                AxisColumn[i].HeaderText = "Dist-";
                            }
                            // Same group-name parsing as in the constructor.
                            int groupNo = int.Parse((sender as DataGridView).CurrentCell.Value.ToString().Trim("Group".ToCharArray()));
                            for (int i = 0; i < master.Ring[1].AxGrps[groupNo].Axes.Length; i++)
                            {
                                X.Items.Add(master.Ring[1].AxGrps[groupNo].axes[i].ToString());
                                Y.Items.Add(master.Ring[1].AxGrps[groupNo].axes[i].ToString());
                                AxisItems.Add(master.Ring[1].AxGrps[groupNo].axes[i].ToString());
                                for (int j = 0; j < AxisColumn.Length; j++)
                                {
                                    if (AxisColumn[j].HeaderText == "Dist-")
                                    {
                                        AxisColumn[j].HeaderText = string.Format("Dist{0}", master.Ring[1].AxGrps[groupNo].axes[i].ToString());
                                        break;
                                    }
                                }
                            }
                            for (int i = 0; i < dataGV_Parameters.RowCount; i++)
                            {
                                dataGV_Parameters.Rows[i].Cells[2].Value = AxisItems[0];
                                dataGV_Parameters.Rows[i].Cells[3].Value = AxisItems[1];
                            }
                            break;
                        }
                        // Any answer other than "No" performs the same rebinding and then removes
                        // every segment.
                        X.Items.Clear();
                        Y.Items.Clear();
                        AxisItems.Clear();
                        for (int i = 0; i < AxisColumn.Length; i++)
                        {
                            AxisColumn[i].HeaderText = "Dist-";
                        }
                        int groupNo0 = int.Parse((sender as DataGridView).CurrentCell.Value.ToString().Trim("Group".ToCharArray()));
                        for (int i = 0; i < master.Ring[1].AxGrps[groupNo0].Axes.Length; i++)
                        {
                            X.Items.Add(master.Ring[1].AxGrps[groupNo0].axes[i].ToString());
                            Y.Items.Add(master.Ring[1].AxGrps[groupNo0].axes[i].ToString());
                            AxisItems.Add(master.Ring[1].AxGrps[groupNo0].axes[i].ToString());
                            for (int j = 0; j < AxisColumn.Length; j++)
                            {
                                if (AxisColumn[j].HeaderText == "Dist-")
                                {
                                    AxisColumn[j].HeaderText = string.Format("Dist{0}", master.Ring[1].AxGrps[groupNo0].axes[i].ToString());
                                    break;
                                }
                            }
                        }
                        // With the grid empty, the next Add click takes its first-click branch and
                        // creates three rows again.
                        dataGV_Parameters.Rows.Clear();
                    }
                    break;
                case 6:
                    // Mirrors the Value-of-current-cell entry into the current parameters cell,
                    // when the parameters grid has one.
                    if (dataGV_Parameters.CurrentCell != null)
                        dataGV_Parameters.CurrentCell.Value = (sender as DataGridView).CurrentCell.Value;
                    break;
                // Curve is a fixed list of two items, so it gets no check.
                case 4:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Lets through only digits, backspace (8) and the dot (46); with no minus sign, negative
        /// values cannot be typed into the base cells.
        /// </summary>
        private void dataGV_Base_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = Convert.ToInt32(e.KeyChar);
            if (!(keyChar >= 48 && keyChar <= 57 || keyChar == 8 || keyChar == 46))
            { e.Handled = true; return; }
            e.Handled = false;
        }
        /// <summary>
        /// Hooks the key filter onto every base editor, including the Curve and Group combo boxes.
        /// </summary>
        private void dataGV_Base_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += dataGV_Base_KeyPress;
        }
        #endregion
        #region variable  disappear
        /// <summary>
        /// Having a handler at all stops DataGridView from showing its default error dialog, for
        /// example when a combo cell holds a value missing from its Items.
        /// </summary>
        private void dataGV_Parameters_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
            //Not Output Exception Error
        }
        private void dataGV_Parameters_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
    }
}
