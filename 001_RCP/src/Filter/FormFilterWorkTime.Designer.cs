namespace RCP.Filter
{
    partial class FormFilterWorkTime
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
            this.lbPeople = new System.Windows.Forms.Label();
            this.clbPeople = new System.Windows.Forms.CheckedListBox();
            this.lbDayTypes = new System.Windows.Forms.Label();
            this.clbDayTypes = new System.Windows.Forms.CheckedListBox();
            this.btClear = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btFilter = new System.Windows.Forms.Button();
            this.cmbRecentFilters = new System.Windows.Forms.ComboBox();
            this.lbRecentFilters = new System.Windows.Forms.Label();
            this.lbFilterName = new System.Windows.Forms.Label();
            this.tbFilterName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbPeople
            // 
            this.lbPeople.AutoSize = true;
            this.lbPeople.Location = new System.Drawing.Point(12, 9);
            this.lbPeople.Name = "lbPeople";
            this.lbPeople.Size = new System.Drawing.Size(37, 13);
            this.lbPeople.TabIndex = 20;
            this.lbPeople.Text = "Osoby";
            // 
            // clbPeople
            // 
            this.clbPeople.CheckOnClick = true;
            this.clbPeople.DisplayMember = "PersonName";
            this.clbPeople.FormattingEnabled = true;
            this.clbPeople.IntegralHeight = false;
            this.clbPeople.Location = new System.Drawing.Point(12, 25);
            this.clbPeople.Name = "clbPeople";
            this.clbPeople.Size = new System.Drawing.Size(250, 199);
            this.clbPeople.TabIndex = 0;
            // 
            // lbDayTypes
            // 
            this.lbDayTypes.AutoSize = true;
            this.lbDayTypes.Location = new System.Drawing.Point(280, 9);
            this.lbDayTypes.Name = "lbDayTypes";
            this.lbDayTypes.Size = new System.Drawing.Size(48, 13);
            this.lbDayTypes.TabIndex = 21;
            this.lbDayTypes.Text = "Typy dni";
            // 
            // clbDayTypes
            // 
            this.clbDayTypes.CheckOnClick = true;
            this.clbDayTypes.DisplayMember = "DayTypeName";
            this.clbDayTypes.FormattingEnabled = true;
            this.clbDayTypes.IntegralHeight = false;
            this.clbDayTypes.Location = new System.Drawing.Point(280, 25);
            this.clbDayTypes.Name = "clbDayTypes";
            this.clbDayTypes.Size = new System.Drawing.Size(200, 160);
            this.clbDayTypes.TabIndex = 1;
            // 
            // btClear
            // 
            this.btClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btClear.Image = global::RCP.Properties.Resources.filter_clear;
            this.btClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClear.Location = new System.Drawing.Point(397, 201);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(83, 23);
            this.btClear.TabIndex = 2;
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
            this.btCancel.Location = new System.Drawing.Point(397, 272);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(83, 23);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Anuluj";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btFilter
            // 
            this.btFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFilter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFilter.Image = global::RCP.Properties.Resources.magnifier;
            this.btFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFilter.Location = new System.Drawing.Point(303, 272);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(83, 23);
            this.btFilter.TabIndex = 5;
            this.btFilter.Text = "Szukaj";
            this.btFilter.UseVisualStyleBackColor = true;
            // 
            // cmbRecentFilters
            // 
            this.cmbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbRecentFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecentFilters.FormattingEnabled = true;
            this.cmbRecentFilters.Location = new System.Drawing.Point(120, 274);
            this.cmbRecentFilters.Name = "cmbRecentFilters";
            this.cmbRecentFilters.Size = new System.Drawing.Size(160, 21);
            this.cmbRecentFilters.TabIndex = 4;
            this.cmbRecentFilters.SelectedIndexChanged += new System.EventHandler(this.cmbRecentFilters_SelectedIndexChanged);
            // 
            // lbRecentFilters
            // 
            this.lbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRecentFilters.AutoSize = true;
            this.lbRecentFilters.Location = new System.Drawing.Point(12, 277);
            this.lbRecentFilters.Name = "lbRecentFilters";
            this.lbRecentFilters.Size = new System.Drawing.Size(98, 13);
            this.lbRecentFilters.TabIndex = 23;
            this.lbRecentFilters.Text = "Ostatnio użyte filtry:";
            // 
            // lbFilterName
            // 
            this.lbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFilterName.AutoSize = true;
            this.lbFilterName.Location = new System.Drawing.Point(12, 243);
            this.lbFilterName.Name = "lbFilterName";
            this.lbFilterName.Size = new System.Drawing.Size(65, 13);
            this.lbFilterName.TabIndex = 22;
            this.lbFilterName.Text = "Nazwa filtru:";
            // 
            // tbFilterName
            // 
            this.tbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbFilterName.Location = new System.Drawing.Point(120, 240);
            this.tbFilterName.Name = "tbFilterName";
            this.tbFilterName.Size = new System.Drawing.Size(160, 20);
            this.tbFilterName.TabIndex = 3;
            // 
            // FormFilterWorkTime
            // 
            this.AcceptButton = this.btFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(492, 310);
            this.ControlBox = false;
            this.Controls.Add(this.cmbRecentFilters);
            this.Controls.Add(this.lbRecentFilters);
            this.Controls.Add(this.lbFilterName);
            this.Controls.Add(this.tbFilterName);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btFilter);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.clbDayTypes);
            this.Controls.Add(this.lbDayTypes);
            this.Controls.Add(this.clbPeople);
            this.Controls.Add(this.lbPeople);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilterWorkTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbPeople;
        private System.Windows.Forms.CheckedListBox clbPeople;
        private System.Windows.Forms.Label lbDayTypes;
        private System.Windows.Forms.CheckedListBox clbDayTypes;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btFilter;
        private System.Windows.Forms.ComboBox cmbRecentFilters;
        private System.Windows.Forms.Label lbRecentFilters;
        private System.Windows.Forms.Label lbFilterName;
        private System.Windows.Forms.TextBox tbFilterName;
    }
}
