namespace RCP.Filter
{
    partial class FormFilterWorkTimeMulti
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbWorkTimeScheme = new System.Windows.Forms.Label();
            this.cmbWorkTimeScheme = new System.Windows.Forms.ComboBox();
            this.lbDateFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lbDateTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btAdd = new System.Windows.Forms.Button();
            this.btRemove = new System.Windows.Forms.Button();
            this.lvWorkTimeFilterMulti = new System.Windows.Forms.ListView();
            this.chWorkTimeScheme = new System.Windows.Forms.ColumnHeader();
            this.chDateFrom = new System.Windows.Forms.ColumnHeader();
            this.chDateTo = new System.Windows.Forms.ColumnHeader();
            this.btClear = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btFilter = new System.Windows.Forms.Button();
            this.cmbRecentFilters = new System.Windows.Forms.ComboBox();
            this.lbRecentFilters = new System.Windows.Forms.Label();
            this.lbFilterName = new System.Windows.Forms.Label();
            this.tbFilterName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbWorkTimeScheme
            // 
            this.lbWorkTimeScheme.AutoSize = true;
            this.lbWorkTimeScheme.Location = new System.Drawing.Point(12, 15);
            this.lbWorkTimeScheme.Name = "lbWorkTimeScheme";
            this.lbWorkTimeScheme.Size = new System.Drawing.Size(109, 13);
            this.lbWorkTimeScheme.TabIndex = 20;
            this.lbWorkTimeScheme.Text = "Schemat czasu pracy";
            // 
            // cmbWorkTimeScheme
            // 
            this.cmbWorkTimeScheme.DisplayMember = "WorkTimeSchemeName";
            this.cmbWorkTimeScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkTimeScheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWorkTimeScheme.FormattingEnabled = true;
            this.cmbWorkTimeScheme.Location = new System.Drawing.Point(130, 12);
            this.cmbWorkTimeScheme.Name = "cmbWorkTimeScheme";
            this.cmbWorkTimeScheme.Size = new System.Drawing.Size(177, 21);
            this.cmbWorkTimeScheme.TabIndex = 0;
            this.cmbWorkTimeScheme.ValueMember = "WorkTimeSchemeID";
            // 
            // lbDateFrom
            // 
            this.lbDateFrom.AutoSize = true;
            this.lbDateFrom.Location = new System.Drawing.Point(12, 44);
            this.lbDateFrom.Name = "lbDateFrom";
            this.lbDateFrom.Size = new System.Drawing.Size(24, 13);
            this.lbDateFrom.TabIndex = 21;
            this.lbDateFrom.Text = "Od:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(130, 41);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(121, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // lbDateTo
            // 
            this.lbDateTo.AutoSize = true;
            this.lbDateTo.Location = new System.Drawing.Point(12, 70);
            this.lbDateTo.Name = "lbDateTo";
            this.lbDateTo.Size = new System.Drawing.Size(24, 13);
            this.lbDateTo.TabIndex = 22;
            this.lbDateTo.Text = "Do:";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(130, 67);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(121, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // btAdd
            // 
            this.btAdd.Image = global::RCP.Properties.Resources.add;
            this.btAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAdd.Location = new System.Drawing.Point(397, 12);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(83, 23);
            this.btAdd.TabIndex = 3;
            this.btAdd.Text = "Dodaj";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btRemove
            // 
            this.btRemove.Image = global::RCP.Properties.Resources.delete;
            this.btRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btRemove.Location = new System.Drawing.Point(397, 41);
            this.btRemove.Name = "btRemove";
            this.btRemove.Size = new System.Drawing.Size(83, 23);
            this.btRemove.TabIndex = 4;
            this.btRemove.Text = "Usuń";
            this.btRemove.UseVisualStyleBackColor = true;
            this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // lvWorkTimeFilterMulti
            // 
            this.lvWorkTimeFilterMulti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWorkTimeScheme,
            this.chDateFrom,
            this.chDateTo});
            this.lvWorkTimeFilterMulti.FullRowSelect = true;
            this.lvWorkTimeFilterMulti.HideSelection = false;
            this.lvWorkTimeFilterMulti.Location = new System.Drawing.Point(12, 96);
            this.lvWorkTimeFilterMulti.Name = "lvWorkTimeFilterMulti";
            this.lvWorkTimeFilterMulti.Size = new System.Drawing.Size(468, 130);
            this.lvWorkTimeFilterMulti.TabIndex = 5;
            this.lvWorkTimeFilterMulti.UseCompatibleStateImageBehavior = false;
            this.lvWorkTimeFilterMulti.View = System.Windows.Forms.View.Details;
            // 
            // chWorkTimeScheme
            // 
            this.chWorkTimeScheme.Text = "Schemat czasu pracy";
            this.chWorkTimeScheme.Width = 250;
            // 
            // chDateFrom
            // 
            this.chDateFrom.Text = "Od";
            this.chDateFrom.Width = 100;
            // 
            // chDateTo
            // 
            this.chDateTo.Text = "Do";
            this.chDateTo.Width = 100;
            // 
            // btClear
            // 
            this.btClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btClear.Image = global::RCP.Properties.Resources.filter_clear;
            this.btClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClear.Location = new System.Drawing.Point(397, 232);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(83, 23);
            this.btClear.TabIndex = 6;
            this.btClear.Text = "Czyść filtr";
            this.btClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(397, 292);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(83, 23);
            this.btCancel.TabIndex = 10;
            this.btCancel.Text = "Anuluj";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btFilter
            // 
            this.btFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFilter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFilter.Image = global::RCP.Properties.Resources.magnifier;
            this.btFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFilter.Location = new System.Drawing.Point(303, 292);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(83, 23);
            this.btFilter.TabIndex = 9;
            this.btFilter.Text = "Szukaj";
            this.btFilter.UseVisualStyleBackColor = true;
            // 
            // cmbRecentFilters
            // 
            this.cmbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbRecentFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecentFilters.FormattingEnabled = true;
            this.cmbRecentFilters.Location = new System.Drawing.Point(130, 294);
            this.cmbRecentFilters.Name = "cmbRecentFilters";
            this.cmbRecentFilters.Size = new System.Drawing.Size(160, 21);
            this.cmbRecentFilters.TabIndex = 8;
            this.cmbRecentFilters.SelectedIndexChanged += new System.EventHandler(this.cmbRecentFilters_SelectedIndexChanged);
            // 
            // lbRecentFilters
            // 
            this.lbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRecentFilters.AutoSize = true;
            this.lbRecentFilters.Location = new System.Drawing.Point(12, 297);
            this.lbRecentFilters.Name = "lbRecentFilters";
            this.lbRecentFilters.Size = new System.Drawing.Size(98, 13);
            this.lbRecentFilters.TabIndex = 24;
            this.lbRecentFilters.Text = "Ostatnio użyte filtry:";
            // 
            // lbFilterName
            // 
            this.lbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFilterName.AutoSize = true;
            this.lbFilterName.Location = new System.Drawing.Point(12, 263);
            this.lbFilterName.Name = "lbFilterName";
            this.lbFilterName.Size = new System.Drawing.Size(65, 13);
            this.lbFilterName.TabIndex = 23;
            this.lbFilterName.Text = "Nazwa filtru:";
            // 
            // tbFilterName
            // 
            this.tbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbFilterName.Location = new System.Drawing.Point(130, 260);
            this.tbFilterName.Name = "tbFilterName";
            this.tbFilterName.Size = new System.Drawing.Size(160, 20);
            this.tbFilterName.TabIndex = 7;
            // 
            // FormFilterWorkTimeMulti
            // 
            this.AcceptButton = this.btFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(492, 330);
            this.ControlBox = false;
            this.Controls.Add(this.cmbRecentFilters);
            this.Controls.Add(this.lbRecentFilters);
            this.Controls.Add(this.lbFilterName);
            this.Controls.Add(this.tbFilterName);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btFilter);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.lvWorkTimeFilterMulti);
            this.Controls.Add(this.btRemove);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lbDateTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lbDateFrom);
            this.Controls.Add(this.cmbWorkTimeScheme);
            this.Controls.Add(this.lbWorkTimeScheme);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilterWorkTimeMulti";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFilterWorkTimeMulti_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbWorkTimeScheme;
        private System.Windows.Forms.ComboBox cmbWorkTimeScheme;
        private System.Windows.Forms.Label lbDateFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lbDateTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btRemove;
        private System.Windows.Forms.ListView lvWorkTimeFilterMulti;
        private System.Windows.Forms.ColumnHeader chWorkTimeScheme;
        private System.Windows.Forms.ColumnHeader chDateFrom;
        private System.Windows.Forms.ColumnHeader chDateTo;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btFilter;
        private System.Windows.Forms.ComboBox cmbRecentFilters;
        private System.Windows.Forms.Label lbRecentFilters;
        private System.Windows.Forms.Label lbFilterName;
        private System.Windows.Forms.TextBox tbFilterName;
    }
}
