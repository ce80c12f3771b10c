using System.Windows.Forms;

namespace RCP.View
{
    partial class UcEditPersonGroup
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.tbPersonGroupID = new System.Windows.Forms.TextBox();
            this.tbPersonGroupName = new System.Windows.Forms.TextBox();
            this.btWorkTimeSchemeDelete = new System.Windows.Forms.Button();
            this.btWorkTimeSchemeAdd = new System.Windows.Forms.Button();
            this.cmbWorkTimeScheme = new System.Windows.Forms.ComboBox();
            this.olvPersonGroupScheme = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonGroupWorkTimeSchemeID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olcPersonGroupWorkTimeSchemeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            var lbPersonGroupID = new System.Windows.Forms.Label();
            var lbPersonGroupName = new System.Windows.Forms.Label();
            var lbWorkTimeScheme = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(olvPersonGroupScheme)).BeginInit();
            this.SuspendLayout();
            //
            // lbPersonGroupID
            // 
            lbPersonGroupID.AutoSize = true;
            lbPersonGroupID.Location = new System.Drawing.Point(20, 38);
            lbPersonGroupID.Name = "lbPersonGroupID";
            lbPersonGroupID.Size = new System.Drawing.Size(52, 13);
            lbPersonGroupID.TabIndex = 25;
            lbPersonGroupID.Text = "Nr Grupy:";
            //
            // lbPersonGroupName
            // 
            lbPersonGroupName.AutoSize = true;
            lbPersonGroupName.Location = new System.Drawing.Point(20, 73);
            lbPersonGroupName.Name = "lbPersonGroupName";
            lbPersonGroupName.Size = new System.Drawing.Size(74, 13);
            lbPersonGroupName.TabIndex = 26;
            lbPersonGroupName.Text = "Nazwa Grupy:";
            //
            // lbWorkTimeScheme
            // 
            lbWorkTimeScheme.AutoSize = true;
            lbWorkTimeScheme.Location = new System.Drawing.Point(20, 108);
            lbWorkTimeScheme.Name = "lbWorkTimeScheme";
            lbWorkTimeScheme.Size = new System.Drawing.Size(117, 13);
            lbWorkTimeScheme.TabIndex = 28;
            lbWorkTimeScheme.Text = "Schematy czasu pracy:";
            // 
            // tbPersonGroupID
            // 
            this.tbPersonGroupID.Location = new System.Drawing.Point(190, 38);
            this.tbPersonGroupID.Name = "tbPersonGroupID";
            this.tbPersonGroupID.ReadOnly = true;
            this.tbPersonGroupID.Size = new System.Drawing.Size(81, 20);
            this.tbPersonGroupID.TabIndex = 0;
            this.tbPersonGroupID.TabStop = false;
            // 
            // tbPersonGroupName
            // 
            this.tbPersonGroupName.Location = new System.Drawing.Point(190, 70);
            this.tbPersonGroupName.Name = "tbPersonGroupName";
            this.tbPersonGroupName.Size = new System.Drawing.Size(196, 20);
            this.tbPersonGroupName.TabIndex = 1;
            // 
            // btWorkTimeSchemeDelete
            // 
            this.btWorkTimeSchemeDelete.Image = global::RCP.Properties.Resources.calculator_delete;
            this.btWorkTimeSchemeDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWorkTimeSchemeDelete.Location = new System.Drawing.Point(440, 107);
            this.btWorkTimeSchemeDelete.Name = "btWorkTimeSchemeDelete";
            this.btWorkTimeSchemeDelete.Size = new System.Drawing.Size(101, 23);
            this.btWorkTimeSchemeDelete.TabIndex = 4;
            this.btWorkTimeSchemeDelete.Text = "Usuń schemat";
            this.btWorkTimeSchemeDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btWorkTimeSchemeDelete.UseVisualStyleBackColor = true;
            this.btWorkTimeSchemeDelete.Click += new System.EventHandler(this.btWorkTimeSchemeDelete_Click);
            // 
            // btWorkTimeSchemeAdd
            // 
            this.btWorkTimeSchemeAdd.Image = global::RCP.Properties.Resources.calculator_add;
            this.btWorkTimeSchemeAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btWorkTimeSchemeAdd.Location = new System.Drawing.Point(330, 107);
            this.btWorkTimeSchemeAdd.Name = "btWorkTimeSchemeAdd";
            this.btWorkTimeSchemeAdd.Size = new System.Drawing.Size(108, 23);
            this.btWorkTimeSchemeAdd.TabIndex = 3;
            this.btWorkTimeSchemeAdd.Text = "Dodaj schemat";
            this.btWorkTimeSchemeAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btWorkTimeSchemeAdd.UseVisualStyleBackColor = true;
            this.btWorkTimeSchemeAdd.Click += new System.EventHandler(this.btWorkTimeSchemeAdd_Click);
            // 
            // cmbWorkTimeScheme
            // 
            this.cmbWorkTimeScheme.DisplayMember = "WorkTimeSchemeName";
            this.cmbWorkTimeScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkTimeScheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWorkTimeScheme.FormattingEnabled = true;
            this.cmbWorkTimeScheme.Location = new System.Drawing.Point(190, 108);
            this.cmbWorkTimeScheme.Name = "cmbWorkTimeScheme";
            this.cmbWorkTimeScheme.Size = new System.Drawing.Size(138, 21);
            this.cmbWorkTimeScheme.TabIndex = 2;
            this.cmbWorkTimeScheme.ValueMember = "WorkTimeSchemeID";
            // 
            // olvPersonGroupScheme
            // 
            this.olvPersonGroupScheme.AllColumns.Add(this.olcPersonGroupWorkTimeSchemeID);
            this.olvPersonGroupScheme.AllColumns.Add(this.olcPersonGroupWorkTimeSchemeName);
            this.olvPersonGroupScheme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvPersonGroupScheme.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonGroupWorkTimeSchemeID,
            this.olcPersonGroupWorkTimeSchemeName});
            this.olvPersonGroupScheme.FullRowSelect = true;
            this.olvPersonGroupScheme.HideSelection = false;
            this.olvPersonGroupScheme.Location = new System.Drawing.Point(190, 136);
            this.olvPersonGroupScheme.MultiSelect = false;
            this.olvPersonGroupScheme.Name = "olvPersonGroupScheme";
            this.olvPersonGroupScheme.OwnerDraw = true;
            this.olvPersonGroupScheme.ShowGroups = false;
            this.olvPersonGroupScheme.Size = new System.Drawing.Size(349, 129);
            this.olvPersonGroupScheme.SortGroupItemsByPrimaryColumn = false;
            this.olvPersonGroupScheme.TabIndex = 43;
            this.olvPersonGroupScheme.TintSortColumn = true;
            this.olvPersonGroupScheme.UseCompatibleStateImageBehavior = false;
            this.olvPersonGroupScheme.UseFilterIndicator = true;
            this.olvPersonGroupScheme.UseFiltering = true;
            this.olvPersonGroupScheme.View = System.Windows.Forms.View.Details;
            this.olcPersonGroupWorkTimeSchemeID.AspectName = "PersonGroupWorkTimeSchemeID";
            this.olcPersonGroupWorkTimeSchemeID.Groupable = false;
            this.olcPersonGroupWorkTimeSchemeID.Text = "Nr";
            this.olcPersonGroupWorkTimeSchemeID.Width = 50;
            this.olcPersonGroupWorkTimeSchemeName.AspectName = "WorkTimeScheme.WorkTimeSchemeName";
            this.olcPersonGroupWorkTimeSchemeName.Groupable = false;
            this.olcPersonGroupWorkTimeSchemeName.Text = "Schemat";
            this.olcPersonGroupWorkTimeSchemeName.Width = 200;
            // 
            // UcEditPersonGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvPersonGroupScheme);
            this.Controls.Add(this.btWorkTimeSchemeDelete);
            this.Controls.Add(this.btWorkTimeSchemeAdd);
            this.Controls.Add(this.cmbWorkTimeScheme);
            this.Controls.Add(lbPersonGroupID);
            this.Controls.Add(this.tbPersonGroupID);
            this.Controls.Add(lbPersonGroupName);
            this.Controls.Add(this.tbPersonGroupName);
            this.Controls.Add(lbWorkTimeScheme);
            this.Name = "UcEditPersonGroup";
            this.Size = new System.Drawing.Size(652, 404);
            ((System.ComponentModel.ISupportInitialize)(olvPersonGroupScheme)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TextBox tbPersonGroupID;
        private System.Windows.Forms.TextBox tbPersonGroupName;
        private System.Windows.Forms.Button btWorkTimeSchemeDelete;
        private System.Windows.Forms.Button btWorkTimeSchemeAdd;
        private System.Windows.Forms.ComboBox cmbWorkTimeScheme;
        private BrightIdeasSoftware.ObjectListView olvPersonGroupScheme;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupWorkTimeSchemeID;
        private BrightIdeasSoftware.OLVColumn olcPersonGroupWorkTimeSchemeName;
    }
}
