namespace RCP.View
{
    partial class UcEditPersonGroupPeople
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbPersonGroup1 = new System.Windows.Forms.ComboBox();
            this.cmbPersonGroup2 = new System.Windows.Forms.ComboBox();
            this.olvPersonGroupPeople1 = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonName1 = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroup1 = new BrightIdeasSoftware.OLVColumn();
            this.olvPersonGroupPeople2 = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonName2 = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonGroup2 = new BrightIdeasSoftware.OLVColumn();
            this.btMoveRight = new System.Windows.Forms.Button();
            this.btMoveLeft = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupPeople1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupPeople2)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPersonGroup1
            // 
            this.cmbPersonGroup1.DisplayMember = "PersonGroupName";
            this.cmbPersonGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonGroup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonGroup1.FormattingEnabled = true;
            this.cmbPersonGroup1.Location = new System.Drawing.Point(18, 22);
            this.cmbPersonGroup1.Name = "cmbPersonGroup1";
            this.cmbPersonGroup1.Size = new System.Drawing.Size(207, 21);
            this.cmbPersonGroup1.TabIndex = 0;
            this.cmbPersonGroup1.ValueMember = "PersonGroupID";
            this.cmbPersonGroup1.SelectedIndexChanged += new System.EventHandler(this.cmbPersonGroup1_SelectedIndexChanged);
            // 
            // cmbPersonGroup2
            // 
            this.cmbPersonGroup2.DisplayMember = "PersonGroupName";
            this.cmbPersonGroup2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonGroup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonGroup2.FormattingEnabled = true;
            this.cmbPersonGroup2.Location = new System.Drawing.Point(441, 22);
            this.cmbPersonGroup2.Name = "cmbPersonGroup2";
            this.cmbPersonGroup2.Size = new System.Drawing.Size(207, 21);
            this.cmbPersonGroup2.TabIndex = 1;
            this.cmbPersonGroup2.ValueMember = "PersonGroupID";
            this.cmbPersonGroup2.SelectedIndexChanged += new System.EventHandler(this.cmbPersonGroup2_SelectedIndexChanged);
            // 
            // olvPersonGroupPeople1
            // 
            this.olvPersonGroupPeople1.AllColumns.Add(this.olcPersonName1);
            this.olvPersonGroupPeople1.AllColumns.Add(this.olcPersonGroup1);
            this.olvPersonGroupPeople1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvPersonGroupPeople1.CheckBoxes = true;
            this.olvPersonGroupPeople1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonName1,
            this.olcPersonGroup1});
            this.olvPersonGroupPeople1.FullRowSelect = true;
            this.olvPersonGroupPeople1.HideSelection = false;
            this.olvPersonGroupPeople1.Location = new System.Drawing.Point(18, 63);
            this.olvPersonGroupPeople1.MultiSelect = false;
            this.olvPersonGroupPeople1.Name = "olvPersonGroupPeople1";
            this.olvPersonGroupPeople1.OwnerDraw = true;
            this.olvPersonGroupPeople1.ShowGroups = false;
            this.olvPersonGroupPeople1.Size = new System.Drawing.Size(319, 381);
            this.olvPersonGroupPeople1.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonGroupPeople1.TabIndex = 2;
            this.olvPersonGroupPeople1.UseCompatibleStateImageBehavior = false;
            this.olvPersonGroupPeople1.View = System.Windows.Forms.View.Details;
            this.olvPersonGroupPeople1.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPersonGroupPeople1_FormatCell);
            this.olvPersonGroupPeople1.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olvPersonGroupPeople1_FormatRow);
            // 
            // olcPersonName1
            // 
            this.olcPersonName1.AspectName = "PersonName";
            this.olcPersonName1.Groupable = false;
            this.olcPersonName1.HeaderCheckBox = true;
            this.olcPersonName1.Text = "Osoba";
            this.olcPersonName1.Width = 150;
            // 
            // olcPersonGroup1
            // 
            this.olcPersonGroup1.AspectName = "PersonGroup.PersonGroupName";
            this.olcPersonGroup1.Groupable = false;
            this.olcPersonGroup1.Text = "Grupa";
            this.olcPersonGroup1.Width = 150;
            // 
            // olvPersonGroupPeople2
            // 
            this.olvPersonGroupPeople2.AllColumns.Add(this.olcPersonName2);
            this.olvPersonGroupPeople2.AllColumns.Add(this.olcPersonGroup2);
            this.olvPersonGroupPeople2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvPersonGroupPeople2.CheckBoxes = true;
            this.olvPersonGroupPeople2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonName2,
            this.olcPersonGroup2});
            this.olvPersonGroupPeople2.FullRowSelect = true;
            this.olvPersonGroupPeople2.HideSelection = false;
            this.olvPersonGroupPeople2.Location = new System.Drawing.Point(441, 63);
            this.olvPersonGroupPeople2.MultiSelect = false;
            this.olvPersonGroupPeople2.Name = "olvPersonGroupPeople2";
            this.olvPersonGroupPeople2.OwnerDraw = true;
            this.olvPersonGroupPeople2.ShowGroups = false;
            this.olvPersonGroupPeople2.Size = new System.Drawing.Size(319, 381);
            this.olvPersonGroupPeople2.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonGroupPeople2.TabIndex = 5;
            this.olvPersonGroupPeople2.UseCompatibleStateImageBehavior = false;
            this.olvPersonGroupPeople2.View = System.Windows.Forms.View.Details;
            this.olvPersonGroupPeople2.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.olvPersonGroupPeople2_FormatCell);
            this.olvPersonGroupPeople2.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.olvPersonGroupPeople2_FormatRow);
            // 
            // olcPersonName2
            // 
            this.olcPersonName2.AspectName = "PersonName";
            this.olcPersonName2.Groupable = false;
            this.olcPersonName2.HeaderCheckBox = true;
            this.olcPersonName2.Text = "Osoba";
            this.olcPersonName2.Width = 150;
            // 
            // olcPersonGroup2
            // 
            this.olcPersonGroup2.AspectName = "NewPersonGroupName";
            this.olcPersonGroup2.Groupable = false;
            this.olcPersonGroup2.Text = "Grupa";
            this.olcPersonGroup2.Width = 150;
            // 
            // btMoveRight
            // 
            this.btMoveRight.Image = global::RCP.Properties.Resources.arrow_right;
            this.btMoveRight.Location = new System.Drawing.Point(365, 190);
            this.btMoveRight.Name = "btMoveRight";
            this.btMoveRight.Size = new System.Drawing.Size(47, 33);
            this.btMoveRight.TabIndex = 3;
            this.btMoveRight.UseVisualStyleBackColor = true;
            this.btMoveRight.Click += new System.EventHandler(this.btMoveRight_Click);
            // 
            // btMoveLeft
            // 
            this.btMoveLeft.Image = global::RCP.Properties.Resources.arrow_left;
            this.btMoveLeft.Location = new System.Drawing.Point(365, 238);
            this.btMoveLeft.Name = "btMoveLeft";
            this.btMoveLeft.Size = new System.Drawing.Size(47, 33);
            this.btMoveLeft.TabIndex = 4;
            this.btMoveLeft.UseVisualStyleBackColor = true;
            this.btMoveLeft.Click += new System.EventHandler(this.btMoveLeft_Click);
            // 
            // UcEditPersonGroupPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btMoveLeft);
            this.Controls.Add(this.btMoveRight);
            this.Controls.Add(this.olvPersonGroupPeople2);
            this.Controls.Add(this.olvPersonGroupPeople1);
            this.Controls.Add(this.cmbPersonGroup2);
            this.Controls.Add(this.cmbPersonGroup1);
            this.Name = "UcEditPersonGroupPeople";
            this.Size = new System.Drawing.Size(787, 474);
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupPeople1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvPersonGroupPeople2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cmbPersonGroup1;
        private System.Windows.Forms.ComboBox cmbPersonGroup2;
        private BrightIdeasSoftware.ObjectListView olvPersonGroupPeople1;
        private BrightIdeasSoftware.OLVColumn olcPersonName1;
        private BrightIdeasSoftware.OLVColumn olcPersonGroup1;
        private BrightIdeasSoftware.ObjectListView olvPersonGroupPeople2;
        private BrightIdeasSoftware.OLVColumn olcPersonName2;
        private BrightIdeasSoftware.OLVColumn olcPersonGroup2;
        private System.Windows.Forms.Button btMoveRight;
        private System.Windows.Forms.Button btMoveLeft;
    }
}
