/*
 * Lets the user set, for each branch, one switch rule per branch group, and save all the rules at
 * once. On load it reads the branches, groups, stored rules and com entries. It builds in mDict a
 * rule list per branch id, reusing a stored rule or creating a blank one for each group, and adds
 * one CheckItem per branch. Checking a branch marks only that box and refills the right panel with
 * one SwitchItem per rule. Saving writes every branch's rules through BranchSwitchData.UpdateAll
 * and then notifies NetManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using LineCore;
using LineData;
using DmUI.Controls;
using LineData.Models;
using LineMaster.Controls;
using LineUI;

namespace LineMaster.V3
{
    public class BranchSwitch : UserControl
    {
        #region W
        private IContainer components;
        private FlowLayoutPanel vBranch;
        private Panel panel1;
        private System.Windows.Forms.Label vTitle;
        /// <summary>
        /// 保存方案
        /// </summary>
        private Button vSave;
        private FlowLayoutPanel vSwitch;
        #endregion

        List<BranchModel> mBranch;//分路
        List<BranchGroupModel> mGroup;//成组
        List<BranchSwitchModel> mSwtich;//切换规则
        /// <summary>
        /// Maps branch id to its rules, one per group in mGroup order; these are the same model
        /// objects handed to SwitchItem.SetData and later collected by vSave_Click.
        /// </summary>
        Dictionary<int, List<BranchSwitchModel>> mDict = new Dictionary<int, List<BranchSwitchModel>>();
        List<ComModel> mCom = null;

        public BranchSwitch() {
            InitializeComponent();
        }

        private void BranchSwitch_Load(object sender, EventArgs e) {

            mBranch = BranchData.GetList(null);
            mGroup = BranchGroupData.GetList();
            mSwtich = BranchSwitchData.GetList();
            mCom= ComData.GetList(0);
            foreach (var item in mBranch) {
                var list = new List<BranchSwitchModel>();
                foreach (var group in mGroup) {
                    // A missing pair gets a blank rule with only its ids set, so every branch
                    // lists every group; for example, 3 branches and 2 groups give 6 rules even
                    // when none are stored.
                    var rule = mSwtich.Count == 0 ? null :mSwtich.Where(w => w.BranchId == item.Id && w.BranchGroupId == group.Id).FirstOrDefault();
                    if (rule == null) {
                        rule = new BranchSwitchModel();
                        rule.BranchId = item.Id;
                        rule.BranchGroupId = group.Id;
                    }
                    list.Add(rule);
                }
                mDict[item.Id] = list;
                var check = new CheckItem();
                check.Title = string.Format("分路{0}", item.No);
                check.TitleColor = Color.White;
                // The handler captures this iteration's check and item, so each box selects its
                // own branch.
                check.Checked += (w, t) => {
                    setItem(check);
                    changeBranch(item);
                };
                vBranch.Controls.Add(check);
            }
            // Selects the first branch on open; with no branches the switch panel stays empty.
            if (mBranch.Count > 0) {
                setItem(vBranch.Controls[0] as UserControl);
                changeBranch(mBranch[0]);
            }
        }

        private void changeBranch(BranchModel branch) {
            // Keeps the shown branch's edits in mDict before its items go.
            foreach (SwitchItem old in vSwitch.Controls.OfType<SwitchItem>().ToList()) {
                old.SaveData();
                old.Dispose();
            }
            vSwitch.Controls.Clear();
            foreach (var item in mDict[branch.Id]) {
                // A match is always found, because every rule in mDict was built from a group in
                // mGroup.
                var group = mGroup.Where(t => t.Id == item.BranchGroupId).First();
                  SwitchItem ctrl = new SwitchItem();
                ctrl.SetData(item, group, mCom);
                vSwitch.Controls.Add(ctrl);
            }
        }

        private void setItem(UserControl ctrl) {
            // Casts each child to CheckItem, relying on vBranch holding only the boxes added in
            // Load.
            foreach (CheckItem item in vBranch.Controls) {
                if (item == ctrl) {
                    item.IsChecked = true;
                } else {
                    item.IsChecked = false;
                }
            }
        }

        private void vSave_Click(object sender, EventArgs e) {
            // Only the shown branch has live SwitchItems; changeBranch already saved the others
            // into mDict when it left them.
            foreach (SwitchItem item in vSwitch.Controls) {
                item.SaveData();
            }
            //全部保存
            var list = new List<BranchSwitchModel>();
            // Gathers the rules in mBranch order, so the full set is written, not just the shown
            // branch.
            foreach (var item in mBranch) {
                var t = mDict[item.Id];
                list.AddRange(t);
            }
            BranchSwitchData.UpdateAll(list);
            NetManager.UpdateBranchSwitch();
            Toast2.Show("保存成功");
        }

        #region 系统
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            vBranch = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            vSave = new System.Windows.Forms.Button();
            vTitle = new System.Windows.Forms.Label();
            vSwitch = new System.Windows.Forms.FlowLayoutPanel();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vBranch
            // 
            vBranch.Dock = System.Windows.Forms.DockStyle.Left;
            vBranch.Location = new System.Drawing.Point(0, 60);
            vBranch.Name = "vBranch";
            vBranch.Size = new System.Drawing.Size(180, 740);
            vBranch.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(vSave);
            panel1.Controls.Add(vTitle);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(800, 60);
            panel1.TabIndex = 1;
            // 
            // vSave
            // 
            vSave.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            vSave.BackColor = System.Drawing.Color.DodgerBlue;
            vSave.FlatAppearance.BorderSize = 0;
            vSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            vSave.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            vSave.ForeColor = System.Drawing.Color.White;
            vSave.Location = new System.Drawing.Point(664, 9);
            vSave.Name = "vSave";
            vSave.Size = new System.Drawing.Size(120, 40);
            vSave.TabIndex = 44;
            vSave.Text = "保存方案";
            vSave.UseVisualStyleBackColor = false;
            vSave.Click += new System.EventHandler(vSave_Click);
            // 
            // vTitle
            // 
            vTitle.AutoSize = true;
            vTitle.BackColor = System.Drawing.Color.Transparent;
            vTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            vTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            vTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            vTitle.ForeColor = System.Drawing.Color.CornflowerBlue;
            vTitle.Location = new System.Drawing.Point(19, 13);
            vTitle.Margin = new System.Windows.Forms.Padding(4);
            vTitle.Name = "vTitle";
            vTitle.Size = new System.Drawing.Size(158, 31);
            vTitle.TabIndex = 7;
            vTitle.Text = "分路切换方案";
            vTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vSwitch
            // 
            vSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            vSwitch.Location = new System.Drawing.Point(180, 60);
            vSwitch.Name = "vSwitch";
            vSwitch.Size = new System.Drawing.Size(620, 740);
            vSwitch.TabIndex = 2;
            // 
            // BranchSwitch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(vSwitch);
            this.Controls.Add(vBranch);
            this.Controls.Add(panel1);
            this.Name = "BranchSwitch";
            this.Size = new System.Drawing.Size(800, 800);
            this.Load += new System.EventHandler(this.BranchSwitch_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
