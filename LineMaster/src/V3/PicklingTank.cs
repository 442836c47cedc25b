/*
 * A touch-screen page for managing pickling tanks, with a grid of stored tanks by number on the
 * left and an edit form on the right. The constructor fills the board combo from
 * ComData.GetList(0), and Load calls loadData, which rebinds the grid from PicklingData and then
 * either opens a blank record or reselects a tank. Save copies the form into mData, adds or edits
 * it through PicklingData, notifies NetManager and MealManager, and reloads. mId carries the saved
 * Id across that reload, and while it is non-zero, grid selection events do not replace the form.
 */
using LineAuto;
using LineCore;
using LineData;
using LineData.Models;
using LineUI;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
	public class PicklingTank : UserControl
	{
		/// <summary>
		/// Bound to vList, so a grid row index is also an index into this list, which delete and
		/// selection rely on.
		/// </summary>
		private List<PicklingModel> mList;

		/// <summary>
		/// Record shown in the form; a fresh PicklingModel with Id 0 while adding.
		/// </summary>
		private PicklingModel mData;

		/// <summary>
		/// Id of the tank to reselect after the next reload; 0 means no pending reselection.
		/// </summary>
		private int mId = 0;

		/// <summary>
		/// Boards in the same order as the vMain items, so a combo index maps back to a board.
		/// </summary>
		private List<ComModel> mMain;

		private List<ComModel> mInverter;

		private System.ComponentModel.IContainer components = null;

		private Panel vHead;

		private Label label13;

		private Button vSave;

		private PictureBox vFuncTitle;

		private Label vFunc;

		private Button vDelete;

		private Button vAdd;

		private DataGridView vList;

		private DataGridViewTextBoxColumn Column1;

		private FlowLayoutPanel vContent;

		private Panel panel1;

		private Label vNo;

		private Label label3;

		private Panel panel7;

		private ComboBox vMain;

		private Label label1;

		private Panel panel10;

		private Label vOut;

		private Label label16;

		private Panel panel17;

		private Label label12;

		private Label vPump;

		private Panel panel18;

		private Label label15;

		private Label vDeliver;

		private Panel panel13;

		private Label label10;

		private Label vExpelNum;

		private Panel panel24;

		private Label label28;

		private LineMaster.Controls.CheckButton vShow;

		private Panel panel25;

		private Label label29;

		private Label vStirNum;

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Clearing the source first makes the grid rebuild its rows even if the same list
				// instance comes back.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		public PicklingTank()
		{
			InitializeComponent();
			// Only the designer column (tank number) is shown.
			vList.AutoGenerateColumns = false;
			mMain = ComData.GetList(0);
			foreach (ComModel current in mMain)
			{
				vMain.Items.Add(current.No);
			}
		}

		private void Menu_Load(object sender, EventArgs e)
		{
			loadData();
		}

		private void vAdd_Click(object sender, EventArgs e)
		{
			add();
		}

		/// <summary>
		/// Finds the row holding mId and makes it current. For example, with list Ids [4, 7, 9] and
		/// mId 7, row 1 is selected and shown.
		/// </summary>
		private void makePosition()
		{
			if (mId > 0)
			{
				for (int i = 0; i < mList.Count; i++)
				{
					if (mList[i].Id == mId)
					{
						vList.CurrentCell = vList.Rows[i].Cells[0];
						mData = mList[i];
						dataToView();
						// Reset so later row clicks load their tank again.
						mId = 0;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Runs on Load, after a save and after a delete, and reads the full tank list again each
		/// time.
		/// </summary>
		private void loadData()
		{
			mList = PicklingData.GetList();
			// Clearing the source first makes the grid rebuild its rows even if the same list
			// instance comes back.
			vList.DataSource = null;
			vList.DataSource = mList;
			// With no tanks stored, the page opens straight in new-tank mode.
			if (mList.Count == 0)
			{
				add();
			}
			else
			{
				makePosition();
			}
			// Delete is offered only when a row is selected; an empty list has none.
			if (vList.SelectedRows.Count > 0)
			{
				vDelete.Visible = true;
				return;
			}
			vDelete.Visible = false;
		}

		/// <summary>
		/// Asks for confirmation first; only OK deletes the current row's tank, notifies the same
		/// managers as save, and reloads.
		/// </summary>
		private void vDelete_Click(object sender, EventArgs e)
		{
			Choose choose = new Choose();
			choose.SetMessage("确定删除？");
			choose.OK += delegate
			{
				PicklingData.ToDelete(mList[vList.CurrentRow.Index].Id);
				NetManager.UpdatePickling();
				MealManager.UpdateMeal();
				loadData();
				choose.Close();
			};
			choose.ShowDialog();
		}

		/// <summary>
		/// With Id 0 the form shows the new-tank title, and Save takes the ToAdd path.
		/// </summary>
		private void add()
		{
			mData = new PicklingModel();
			dataToView();
		}

		private void dataToView()
		{
			// mData is still null before the first selection or add.
			if (mData == null)
			{
				return;
			}
			if (mData.Id > 0)
			{
				vFunc.Text = "编辑酸洗桶";
				vFuncTitle.BackgroundImage = LineMaster.Properties.Resources.edit;
			}
			else
			{
				vFunc.Text = "新增酸洗桶";
				vFuncTitle.BackgroundImage = LineMaster.Properties.Resources.new1;
			}
			// If no board matches, the combo keeps its previous selection.
			for (int i = 0; i < mMain.Count; i++)
			{
				if (mMain[i].Id == mData.MainId)
				{
					vMain.SelectedIndex = i;
					break;
				}
			}
			// A new tank shows 1, the lowest number the keypad allows.
			vNo.Text = ((mData.No == 0) ? "1" : mData.No.ToString());
			vOut.Text = mData.OutNum.ToString();
			vPump.Text = mData.PumpNum.ToString();
			vDeliver.Text = mData.DeliverNum.ToString();
			vExpelNum.Text = mData.ExpelNum.ToString();
			vShow.IsChecked = (mData.ShowStatus == 1);
			vStirNum.Text = mData.StirNum.ToString();
		}

		/// <summary>
		/// Opens a keypad starting at 0; place is the number of decimals, and only Ok writes the
		/// value into the tapped control.
		/// </summary>
		private void setKeyboard(Control control, int place, double min, double max)
		{
			NumKey numKey = new NumKey();
			numKey.SetNum(0.0);
			numKey.SetPlace(place);
			numKey.SetMin(min);
			numKey.SetMax(max);
			numKey.Ok += delegate(Control s, double w)
			{
				control.Text = w.ToString();
				numKey.Close();
			};
			numKey.ShowDialog();
		}

		/// <summary>
		/// Shared by the outlet, pump, deliver, expel and stir labels, which take whole numbers
		/// from 0 to 99.
		/// </summary>
		private void vNum_Click(object sender, EventArgs e)
		{
			setKeyboard(sender as Control, 0, 0.0, 99.0);
		}

		private void vNo_Click(object sender, EventArgs e)
		{
			setKeyboard(sender as Control, 0, 1.0, 99.0);
		}

		private void vSave_Click(object sender, EventArgs e)
		{
			// The combo is a DropDownList, so empty text means no board has been chosen.
			if (string.IsNullOrEmpty(vMain.Text))
			{
				LineUI.Toast2.Show("请选择主板");
				return;
			}
			// The record's own Id is passed so an edit does not clash with itself; new tanks have
			// Id 0.
			if (PicklingData.ExistNo(int.Parse(vNo.Text), mData.Id))
			{
				LineUI.Toast2.Show("编号已存在");
				return;
			}
			mData.No = int.Parse(vNo.Text);
			// Combo items were added in mMain order, so the index maps straight back to the board.
			mData.MainId = mMain[vMain.SelectedIndex].Id;
			mData.OutNum = uint.Parse(vOut.Text);
			mData.DeliverNum = uint.Parse(vDeliver.Text);
			mData.PumpNum = uint.Parse(vPump.Text);
			mData.ExpelNum = uint.Parse(vExpelNum.Text);
			mData.StirNum = uint.Parse(vStirNum.Text);
			mData.ShowStatus = ((vShow.IsChecked != false) ? 1 : 0);
			// A positive Id means the record came from the list, so it is edited in place.
			if (mData.Id > 0)
			{
				PicklingData.ToEdit(mData);
				mId = mData.Id;
			}
			else
			{
				// The new Id is kept so the reload selects the added tank.
				mId = PicklingData.ToAdd(mData);
			}
			LineUI.Toast2.Show("保存成功");
			// Runs before loadData, so other parts are notified of the change before the grid is
			// rebuilt.
			NetManager.UpdatePickling();
			MealManager.UpdateMeal();
			loadData();
		}

		private void vList_SelectionChanged(object sender, EventArgs e)
		{
			// Any exception here is discarded, including the null CurrentRow of an empty grid.
			try
			{
				// While mId holds a just-saved Id, selection events raised by rebinding are
				// ignored, so row 0 does not overwrite the saved tank before makePosition
				// reselects it.
				if (mId == 0 && vList.CurrentRow.Index > -1 && mList.Count > vList.CurrentRow.Index)
				{
					mData = mList[vList.CurrentRow.Index];
					dataToView();
				}
			}
			catch (Exception)
			{
			}
		}

		private void vDosingLock_Click(object sender, EventArgs e)
		{
			setKeyboard(sender as Control, 0, 100.0, 999.0);
		}

		private void vSpeed_Click(object sender, EventArgs e)
		{
			setKeyboard(sender as Control, 0, 0.0, 50.0);
		}

		private void vFly_Click(object sender, EventArgs e)
		{
			setKeyboard(sender as Control, 1, 0.0, 999.0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: Column1 binds to No, vNo opens the 1 to 99 keypad, and the other
		/// numeric labels share vNum_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.vHead = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.vSave = new System.Windows.Forms.Button();
			this.vFuncTitle = new System.Windows.Forms.PictureBox();
			this.vFunc = new System.Windows.Forms.Label();
			this.vDelete = new System.Windows.Forms.Button();
			this.vAdd = new System.Windows.Forms.Button();
			this.vList = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.vContent = new System.Windows.Forms.FlowLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.vNo = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.vMain = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.vOut = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.panel17 = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.vPump = new System.Windows.Forms.Label();
			this.panel18 = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.vDeliver = new System.Windows.Forms.Label();
			this.panel13 = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.vExpelNum = new System.Windows.Forms.Label();
			this.panel24 = new System.Windows.Forms.Panel();
			this.label28 = new System.Windows.Forms.Label();
			this.panel25 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.vStirNum = new System.Windows.Forms.Label();
			this.vShow = new LineMaster.Controls.CheckButton();
			this.vHead.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vList)).BeginInit();
			this.vContent.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel17.SuspendLayout();
			this.panel18.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel24.SuspendLayout();
			this.panel25.SuspendLayout();
			base.SuspendLayout();
			this.vHead.BackColor = System.Drawing.Color.Transparent;
			this.vHead.Controls.Add(this.label13);
			this.vHead.Controls.Add(this.vSave);
			this.vHead.Controls.Add(this.vFuncTitle);
			this.vHead.Controls.Add(this.vFunc);
			this.vHead.Controls.Add(this.vDelete);
			this.vHead.Controls.Add(this.vAdd);
			this.vHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.vHead.Location = new System.Drawing.Point(0, 0);
			this.vHead.Name = "vHead";
			this.vHead.Size = new System.Drawing.Size(1200, 56);
			this.vHead.TabIndex = 0;
			this.label13.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label13.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.label13.Location = new System.Drawing.Point(976, 19);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(90, 21);
			this.label13.TabIndex = 121;
			this.label13.Text = "保存后生效";
			this.vSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.vSave.BackColor = System.Drawing.Color.DodgerBlue;
			this.vSave.FlatAppearance.BorderSize = 0;
			this.vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vSave.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vSave.ForeColor = System.Drawing.Color.White;
			this.vSave.Location = new System.Drawing.Point(1072, 8);
			this.vSave.Name = "vSave";
			this.vSave.Size = new System.Drawing.Size(120, 40);
			this.vSave.TabIndex = 120;
			this.vSave.Text = "保存";
			this.vSave.UseVisualStyleBackColor = false;
			this.vSave.Click += new System.EventHandler(this.vSave_Click);
			this.vFuncTitle.BackColor = System.Drawing.Color.Transparent;
			this.vFuncTitle.BackgroundImage = LineMaster.Properties.Resources.edit;
			this.vFuncTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vFuncTitle.Location = new System.Drawing.Point(194, 17);
			this.vFuncTitle.Name = "vFuncTitle";
			this.vFuncTitle.Size = new System.Drawing.Size(30, 30);
			this.vFuncTitle.TabIndex = 58;
			this.vFuncTitle.TabStop = false;
			this.vFunc.AutoSize = true;
			this.vFunc.BackColor = System.Drawing.Color.Transparent;
			this.vFunc.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vFunc.ForeColor = System.Drawing.Color.CornflowerBlue;
			this.vFunc.Location = new System.Drawing.Point(227, 19);
			this.vFunc.Name = "vFunc";
			this.vFunc.Size = new System.Drawing.Size(112, 27);
			this.vFunc.TabIndex = 57;
			this.vFunc.Text = "新增酸洗罐";
			this.vDelete.BackColor = System.Drawing.Color.Transparent;
			this.vDelete.BackgroundImage = LineMaster.Properties.Resources.system__deleteb;
			this.vDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vDelete.FlatAppearance.BorderSize = 0;
			this.vDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.vDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.vDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vDelete.Font = new System.Drawing.Font("楷体", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vDelete.ForeColor = System.Drawing.Color.White;
			this.vDelete.Location = new System.Drawing.Point(131, 12);
			this.vDelete.Margin = new System.Windows.Forms.Padding(4);
			this.vDelete.Name = "vDelete";
			this.vDelete.Size = new System.Drawing.Size(32, 32);
			this.vDelete.TabIndex = 18;
			this.vDelete.UseVisualStyleBackColor = false;
			this.vDelete.Click += new System.EventHandler(this.vDelete_Click);
			this.vAdd.BackColor = System.Drawing.Color.Transparent;
			this.vAdd.BackgroundImage = LineMaster.Properties.Resources.add2;
			this.vAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vAdd.FlatAppearance.BorderSize = 0;
			this.vAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.vAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.vAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vAdd.Font = new System.Drawing.Font("楷体", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vAdd.ForeColor = System.Drawing.Color.White;
			this.vAdd.Location = new System.Drawing.Point(16, 12);
			this.vAdd.Margin = new System.Windows.Forms.Padding(4);
			this.vAdd.Name = "vAdd";
			this.vAdd.Size = new System.Drawing.Size(32, 32);
			this.vAdd.TabIndex = 17;
			this.vAdd.UseVisualStyleBackColor = false;
			this.vAdd.Click += new System.EventHandler(this.vAdd_Click);
			this.vList.AllowUserToAddRows = false;
			this.vList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			this.vList.BackgroundColor = System.Drawing.Color.White;
			this.vList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.vList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.vList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.vList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.vList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.Column1
			});
			this.vList.Dock = System.Windows.Forms.DockStyle.Left;
			this.vList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.vList.Location = new System.Drawing.Point(0, 56);
			this.vList.MultiSelect = false;
			this.vList.Name = "vList";
			this.vList.ReadOnly = true;
			this.vList.RowHeadersVisible = false;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vList.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.vList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vList.RowTemplate.Height = 23;
			this.vList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.vList.Size = new System.Drawing.Size(180, 844);
			this.vList.TabIndex = 68;
			this.vList.SelectionChanged += new System.EventHandler(this.vList_SelectionChanged);
			this.Column1.DataPropertyName = "No";
			this.Column1.HeaderText = "编号";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 140;
			this.vContent.BackColor = System.Drawing.Color.Transparent;
			this.vContent.Controls.Add(this.panel1);
			this.vContent.Controls.Add(this.panel7);
			this.vContent.Controls.Add(this.panel10);
			this.vContent.Controls.Add(this.panel17);
			this.vContent.Controls.Add(this.panel18);
			this.vContent.Controls.Add(this.panel13);
			this.vContent.Controls.Add(this.panel24);
			this.vContent.Controls.Add(this.panel25);
			this.vContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vContent.Location = new System.Drawing.Point(180, 56);
			this.vContent.Name = "vContent";
			this.vContent.Size = new System.Drawing.Size(1020, 844);
			this.vContent.TabIndex = 69;
			this.panel1.Controls.Add(this.vNo);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(260, 60);
			this.panel1.TabIndex = 0;
			this.vNo.BackColor = System.Drawing.Color.White;
			this.vNo.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vNo.Location = new System.Drawing.Point(114, 12);
			this.vNo.Name = "vNo";
			this.vNo.Size = new System.Drawing.Size(120, 36);
			this.vNo.TabIndex = 158;
			this.vNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vNo.Click += new System.EventHandler(this.vNo_Click);
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(43, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 28);
			this.label3.TabIndex = 157;
			this.label3.Text = "编号";
			this.panel7.Controls.Add(this.vMain);
			this.panel7.Controls.Add(this.label1);
			this.panel7.Location = new System.Drawing.Point(269, 3);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(260, 60);
			this.panel7.TabIndex = 6;
			this.vMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vMain.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vMain.FormattingEnabled = true;
			this.vMain.Location = new System.Drawing.Point(114, 12);
			this.vMain.Name = "vMain";
			this.vMain.Size = new System.Drawing.Size(120, 36);
			this.vMain.TabIndex = 154;
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(43, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 28);
			this.label1.TabIndex = 153;
			this.label1.Text = "主板";
			this.panel10.Controls.Add(this.vOut);
			this.panel10.Controls.Add(this.label16);
			this.panel10.Location = new System.Drawing.Point(535, 3);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(260, 60);
			this.panel10.TabIndex = 10;
			this.vOut.BackColor = System.Drawing.Color.White;
			this.vOut.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vOut.Location = new System.Drawing.Point(114, 12);
			this.vOut.Name = "vOut";
			this.vOut.Size = new System.Drawing.Size(120, 36);
			this.vOut.TabIndex = 169;
			this.vOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vOut.Click += new System.EventHandler(this.vNum_Click);
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label16.ForeColor = System.Drawing.Color.White;
			this.label16.Location = new System.Drawing.Point(22, 16);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(75, 28);
			this.label16.TabIndex = 170;
			this.label16.Text = "出口阀";
			this.panel17.Controls.Add(this.label12);
			this.panel17.Controls.Add(this.vPump);
			this.panel17.Location = new System.Drawing.Point(3, 69);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(260, 60);
			this.panel17.TabIndex = 18;
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Location = new System.Drawing.Point(43, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(54, 28);
			this.label12.TabIndex = 178;
			this.label12.Text = "泵机";
			this.vPump.BackColor = System.Drawing.Color.White;
			this.vPump.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vPump.Location = new System.Drawing.Point(114, 12);
			this.vPump.Name = "vPump";
			this.vPump.Size = new System.Drawing.Size(120, 36);
			this.vPump.TabIndex = 173;
			this.vPump.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vPump.Click += new System.EventHandler(this.vNum_Click);
			this.panel18.Controls.Add(this.label15);
			this.panel18.Controls.Add(this.vDeliver);
			this.panel18.Location = new System.Drawing.Point(269, 69);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(260, 60);
			this.panel18.TabIndex = 184;
			this.label15.AutoSize = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(22, 16);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(75, 28);
			this.label15.TabIndex = 180;
			this.label15.Text = "输送阀";
			this.vDeliver.BackColor = System.Drawing.Color.White;
			this.vDeliver.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vDeliver.Location = new System.Drawing.Point(114, 12);
			this.vDeliver.Name = "vDeliver";
			this.vDeliver.Size = new System.Drawing.Size(114, 36);
			this.vDeliver.TabIndex = 179;
			this.vDeliver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vDeliver.Click += new System.EventHandler(this.vNum_Click);
			this.panel13.Controls.Add(this.label10);
			this.panel13.Controls.Add(this.vExpelNum);
			this.panel13.Location = new System.Drawing.Point(535, 69);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(260, 60);
			this.panel13.TabIndex = 210;
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(22, 16);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 28);
			this.label10.TabIndex = 180;
			this.label10.Text = "排污阀";
			this.vExpelNum.BackColor = System.Drawing.Color.White;
			this.vExpelNum.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vExpelNum.Location = new System.Drawing.Point(114, 12);
			this.vExpelNum.Name = "vExpelNum";
			this.vExpelNum.Size = new System.Drawing.Size(120, 36);
			this.vExpelNum.TabIndex = 179;
			this.vExpelNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vExpelNum.Click += new System.EventHandler(this.vNum_Click);
			this.panel24.Controls.Add(this.label28);
			this.panel24.Controls.Add(this.vShow);
			this.panel24.Location = new System.Drawing.Point(3, 135);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(260, 60);
			this.panel24.TabIndex = 207;
			this.label28.AutoSize = true;
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label28.ForeColor = System.Drawing.Color.White;
			this.label28.Location = new System.Drawing.Point(43, 16);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(54, 28);
			this.label28.TabIndex = 180;
			this.label28.Text = "显示";
			this.panel25.Controls.Add(this.label29);
			this.panel25.Controls.Add(this.vStirNum);
			this.panel25.Location = new System.Drawing.Point(269, 135);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(260, 60);
			this.panel25.TabIndex = 208;
			this.label29.AutoSize = true;
			this.label29.BackColor = System.Drawing.Color.Transparent;
			this.label29.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.label29.ForeColor = System.Drawing.Color.White;
			this.label29.Location = new System.Drawing.Point(43, 16);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(54, 28);
			this.label29.TabIndex = 180;
			this.label29.Text = "搅拌";
			this.vStirNum.BackColor = System.Drawing.Color.White;
			this.vStirNum.Font = new System.Drawing.Font("微软雅黑", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.vStirNum.Location = new System.Drawing.Point(114, 12);
			this.vStirNum.Name = "vStirNum";
			this.vStirNum.Size = new System.Drawing.Size(120, 36);
			this.vStirNum.TabIndex = 179;
			this.vStirNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vStirNum.Click += new System.EventHandler(this.vNum_Click);
			this.vShow.BackColor = System.Drawing.Color.Transparent;
			this.vShow.BackgroundImage = LineMaster.Properties.Resources.check_box_outline_blank;
			this.vShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.vShow.CheckedImg = LineMaster.Properties.Resources.check_box_outline;
			this.vShow.FlatAppearance.BorderSize = 0;
			this.vShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vShow.IsChecked = false;
			this.vShow.IsHandle = false;
			this.vShow.Location = new System.Drawing.Point(112, 12);
			this.vShow.Margin = new System.Windows.Forms.Padding(4);
			this.vShow.Name = "vShow";
			this.vShow.Size = new System.Drawing.Size(36, 36);
			this.vShow.TabIndex = 179;
			this.vShow.UncheckedImg = LineMaster.Properties.Resources.check_box_outline_blank;
			this.vShow.UseVisualStyleBackColor = false;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Gray;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.Controls.Add(this.vContent);
			base.Controls.Add(this.vList);
			base.Controls.Add(this.vHead);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("微软雅黑", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			base.Name = "PicklingTank";
			base.Size = new System.Drawing.Size(1200, 900);
			base.Load += new System.EventHandler(this.Menu_Load);
			this.vHead.ResumeLayout(false);
			this.vHead.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.vFuncTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vList)).EndInit();
			this.vContent.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.panel17.ResumeLayout(false);
			this.panel17.PerformLayout();
			this.panel18.ResumeLayout(false);
			this.panel18.PerformLayout();
			this.panel13.ResumeLayout(false);
			this.panel13.PerformLayout();
			this.panel24.ResumeLayout(false);
			this.panel24.PerformLayout();
			this.panel25.ResumeLayout(false);
			this.panel25.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
