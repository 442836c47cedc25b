using LineData;
using LineData.Models;
using LineMaster.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TtUI;

namespace LineMaster.V3
{
	/// <summary>
	/// The layout and list flow of PicklingTank, shared by the settings pages written in code: a head
	/// with add/delete/save, the numbers on the left, label+value panels edited with the keypad.
	/// </summary>
	internal class PageView<T> where T : class, new()
	{
		public readonly DataGridView List = new DataGridView();

		public readonly FlowLayoutPanel Content = new FlowLayoutPanel();

		public List<T> Items = new List<T>();

		public T Data;

		private int mId = 0;

		private readonly string mName;

		private readonly Label vFunc = new Label();

		private readonly PictureBox vFuncTitle = new PictureBox();

		private readonly Button vDelete;

		private readonly Func<List<T>> mLoad;

		private readonly Func<T, int> mIdOf;

		private readonly Action<T> mShow;

		private readonly Func<T, int> mSave;

		private readonly Action<int> mDelete;

		private static readonly Font ValueFont = new Font("微软雅黑", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 134);

		/// <param name="save">Writes the view into the row and stores it; returns its id, or 0 when refused.</param>
		public PageView(Control parent, string name, Func<List<T>> load, Func<T, int> idOf, Action<T> show, Func<T, int> save, Action<int> delete)
		{
			mName = name;
			mLoad = load;
			mIdOf = idOf;
			mShow = show;
			mSave = save;
			mDelete = delete;
			// Made at the parent's width, so that the right-anchored buttons keep their place when docked.
			Panel vHead = new Panel { Width = parent.Width, Height = 56, Dock = DockStyle.Top, BackColor = Color.Transparent };
			vHead.Controls.Add(iconButton(LineMaster.Properties.Resources.add2, 16, delegate { add(); }));
			vDelete = iconButton(LineMaster.Properties.Resources.system__deleteb, 131, vDelete_Click);
			vHead.Controls.Add(vDelete);
			vFuncTitle.SetBounds(194, 17, 30, 30);
			vFuncTitle.BackgroundImageLayout = ImageLayout.Stretch;
			vHead.Controls.Add(vFuncTitle);
			vFunc.SetBounds(227, 19, 300, 27);
			vFunc.ForeColor = Color.CornflowerBlue;
			vHead.Controls.Add(vFunc);
			Label tip = new Label { Text = "保存后生效", AutoSize = true, ForeColor = Color.CornflowerBlue, Font = new Font("微软雅黑", 12f) };
			tip.Location = new Point(parent.Width - 224, 19);
			tip.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			vHead.Controls.Add(tip);
			Button vSave = new Button { Text = "保存", BackColor = Color.DodgerBlue, ForeColor = Color.White, FlatStyle = FlatStyle.Flat, Font = ValueFont };
			vSave.FlatAppearance.BorderSize = 0;
			vSave.SetBounds(parent.Width - 128, 8, 120, 40);
			vSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			vSave.Click += vSave_Click;
			vHead.Controls.Add(vSave);

			List.AutoGenerateColumns = false;
			List.AllowUserToAddRows = false;
			List.ReadOnly = true;
			List.MultiSelect = false;
			List.RowHeadersVisible = false;
			List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			List.BackgroundColor = Color.White;
			List.BorderStyle = BorderStyle.None;
			List.Dock = DockStyle.Left;
			List.Width = 180;
			List.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "No", HeaderText = "编号", Width = 140 });
			List.SelectionChanged += vList_SelectionChanged;
			Content.Dock = DockStyle.Fill;
			Content.AutoScroll = true;
			Content.BackColor = Color.Transparent;
			// Docked controls are laid out from the last added, so the head goes in last.
			parent.Controls.Add(Content);
			parent.Controls.Add(List);
			parent.Controls.Add(vHead);
		}

		private static Button iconButton(Image image, int x, EventHandler click)
		{
			Button button = new Button { BackColor = Color.Transparent, BackgroundImage = image, BackgroundImageLayout = ImageLayout.Stretch, FlatStyle = FlatStyle.Flat };
			button.FlatAppearance.BorderSize = 0;
			button.SetBounds(x, 12, 32, 32);
			button.Click += click;
			return button;
		}

		/// <summary>Reloads the list and selects the row just saved, or opens a new row when there is none.</summary>
		public void Load()
		{
			Items = mLoad();
			List.DataSource = null;
			List.DataSource = Items;
			if (Items.Count == 0)
			{
				add();
			}
			else if (mId > 0)
			{
				int i = Items.FindIndex(t => mIdOf(t) == mId);
				mId = 0;
				if (i >= 0)
				{
					List.CurrentCell = List.Rows[i].Cells[0];
					show(Items[i]);
				}
			}
			vDelete.Visible = List.SelectedRows.Count > 0;
		}

		private void add()
		{
			show(new T());
		}

		private void show(T data)
		{
			Data = data;
			bool edit = mIdOf(data) > 0;
			vFunc.Text = (edit ? "编辑" : "新增") + mName;
			vFuncTitle.BackgroundImage = edit ? LineMaster.Properties.Resources.edit : LineMaster.Properties.Resources.new1;
			mShow(data);
		}

		private void vList_SelectionChanged(object sender, EventArgs e)
		{
			// While mId holds a just-saved id, the selection events of the rebinding are ignored.
			if (mId == 0 && List.CurrentRow != null && List.CurrentRow.Index < Items.Count)
			{
				show(Items[List.CurrentRow.Index]);
			}
		}

		private void vSave_Click(object sender, EventArgs e)
		{
			int id = mSave(Data);
			if (id > 0)
			{
				mId = id;
				LineUI.Toast2.Show("保存成功");
				Load();
			}
		}

		private void vDelete_Click(object sender, EventArgs e)
		{
			Choose choose = new Choose();
			choose.SetMessage("确定删除？");
			choose.OK += delegate
			{
				mDelete(mIdOf(Items[List.CurrentRow.Index]));
				Load();
				choose.Close();
			};
			choose.ShowDialog();
		}

		private Panel addPanel(string label)
		{
			Panel panel = new Panel { Size = new Size(260, 60) };
			panel.Controls.Add(new Label { Text = label, ForeColor = Color.White, BackColor = Color.Transparent, Font = ValueFont, TextAlign = ContentAlignment.MiddleRight, Bounds = new Rectangle(0, 12, 110, 36) });
			Content.Controls.Add(panel);
			return panel;
		}

		/// <summary>A value edited with the keypad between min and max, with place decimals.</summary>
		public Label AddNum(string label, int place, double min, double max)
		{
			Label value = new Label { BackColor = Color.White, Font = ValueFont, TextAlign = ContentAlignment.MiddleCenter, Bounds = new Rectangle(114, 12, 120, 36) };
			value.Click += delegate
			{
				NumKey numKey = new NumKey();
				numKey.SetNum(0.0);
				numKey.SetPlace(place);
				numKey.SetMin(min);
				numKey.SetMax(max);
				numKey.Ok += delegate(Control s, double w)
				{
					value.Text = w.ToString();
					numKey.Close();
				};
				numKey.ShowDialog();
			};
			addPanel(label).Controls.Add(value);
			return value;
		}

		/// <summary>A valve or port number (0 = none).</summary>
		public Label AddPort(string label)
		{
			return AddNum(label, 0, 0.0, 99.0);
		}

		public CheckButton AddCheck(string label)
		{
			CheckButton check = newCheck(112);
			addPanel(label).Controls.Add(check);
			return check;
		}

		/// <summary>Two checks on one panel: linked, and the one in use ("选用").</summary>
		public CheckButton[] AddLink(string label)
		{
			Panel panel = addPanel(label);
			CheckButton[] checks = { newCheck(112), newCheck(212) };
			panel.Controls.Add(checks[0]);
			panel.Controls.Add(new Label { Text = "选用", ForeColor = Color.White, BackColor = Color.Transparent, Font = ValueFont, Bounds = new Rectangle(152, 12, 60, 36), TextAlign = ContentAlignment.MiddleCenter });
			panel.Controls.Add(checks[1]);
			return checks;
		}

		private static CheckButton newCheck(int x)
		{
			CheckButton check = new CheckButton
			{
				BackColor = Color.Transparent,
				BackgroundImage = LineMaster.Properties.Resources.check_box_outline_blank,
				BackgroundImageLayout = ImageLayout.Stretch,
				CheckedImg = LineMaster.Properties.Resources.check_box_outline,
				UncheckedImg = LineMaster.Properties.Resources.check_box_outline_blank,
				FlatStyle = FlatStyle.Flat,
				IsChecked = false,
				IsHandle = false,
				Bounds = new Rectangle(x, 12, 36, 36)
			};
			check.FlatAppearance.BorderSize = 0;
			return check;
		}

		/// <summary>A choice of rows; with blank, an empty first item means none (id 0).</summary>
		public ComboBox AddCombo<M>(string label, List<M> rows, Func<M, int> id, Func<M, string> text, bool blank)
		{
			ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat, Font = ValueFont, Bounds = new Rectangle(114, 12, 120, 36) };
			PageView.Fill(combo, rows, id, text, blank);
			addPanel(label).Controls.Add(combo);
			return combo;
		}

		/// <summary>A choice of fixed texts; the id is the index.</summary>
		public ComboBox AddChoice(string label, params string[] texts)
		{
			return AddCombo(label, Enumerable.Range(0, texts.Length).ToList(), t => t, t => texts[t], false);
		}

		/// <summary>A choice of the ComModel devices of one ComType.</summary>
		public ComboBox AddCom(string label, int comType, bool blank)
		{
			return AddCombo(label, ComData.GetList(comType), t => t.Id, t => t.No.ToString(), blank);
		}
	}

	/// <summary>Reads and sets the choice boxes of PageView.</summary>
	internal static class PageView
	{
		public static void Fill<M>(ComboBox combo, List<M> rows, Func<M, int> id, Func<M, string> text, bool blank)
		{
			combo.Items.Clear();
			if (blank)
			{
				combo.Items.Add(new Item(0, ""));
			}
			foreach (M row in rows)
			{
				combo.Items.Add(new Item(id(row), text(row)));
			}
		}

		/// <summary>Selects the row with the id; with none, the blank item (or nothing).</summary>
		public static void SetId(ComboBox combo, int id)
		{
			int index = combo.Items.Cast<Item>().ToList().FindIndex(t => t.Id == id);
			combo.SelectedIndex = index >= 0 ? index : (combo.Items.Count > 0 && ((Item)combo.Items[0]).Id == 0 ? 0 : -1);
		}

		public static int GetId(ComboBox combo)
		{
			return combo.SelectedItem == null ? 0 : ((Item)combo.SelectedItem).Id;
		}

		internal class Item
		{
			public readonly int Id;

			private readonly string mText;

			public Item(int id, string text)
			{
				Id = id;
				mText = text;
			}

			public override string ToString()
			{
				return mText;
			}
		}
	}
}
