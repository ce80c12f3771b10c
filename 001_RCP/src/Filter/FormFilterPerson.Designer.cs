namespace RCP.Filter
{
    partial class FormFilterPerson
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
            this.lbCalendar = new System.Windows.Forms.Label();
            this.cmbWorkTimeScheme = new System.Windows.Forms.ComboBox();
            this.cmbCalendar = new System.Windows.Forms.ComboBox();
            this.lbDateTo = new System.Windows.Forms.Label();
            this.cbAbsent = new System.Windows.Forms.CheckBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lbDateFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.tbCodeValue = new System.Windows.Forms.TextBox();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lbCodeValue = new System.Windows.Forms.Label();
            this.lbGroup = new System.Windows.Forms.Label();
            this.lbFirstName = new System.Windows.Forms.Label();
            this.lbLastName = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btFilter = new System.Windows.Forms.Button();
            this.btClear = new System.Windows.Forms.Button();
            this.cmbRecentFilters = new System.Windows.Forms.ComboBox();
            this.lbRecentFilters = new System.Windows.Forms.Label();
            this.lbFilterName = new System.Windows.Forms.Label();
            this.tbFilterName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbWorkTimeScheme
            // 
            this.lbWorkTimeScheme.AutoSize = true;
            this.lbWorkTimeScheme.Location = new System.Drawing.Point(363, 58);
            this.lbWorkTimeScheme.Name = "lbWorkTimeScheme";
            this.lbWorkTimeScheme.Size = new System.Drawing.Size(109, 13);
            this.lbWorkTimeScheme.TabIndex = 64;
            this.lbWorkTimeScheme.Text = "Schemat czasu pracy";
            // 
            // lbCalendar
            // 
            this.lbCalendar.AutoSize = true;
            this.lbCalendar.Location = new System.Drawing.Point(363, 22);
            this.lbCalendar.Name = "lbCalendar";
            this.lbCalendar.Size = new System.Drawing.Size(54, 13);
            this.lbCalendar.TabIndex = 63;
            this.lbCalendar.Text = "Kalendarz";
            // 
            // cmbWorkTimeScheme
            // 
            this.cmbWorkTimeScheme.DisplayMember = "WorkTimeSchemeName";
            this.cmbWorkTimeScheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkTimeScheme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbWorkTimeScheme.FormattingEnabled = true;
            this.cmbWorkTimeScheme.Location = new System.Drawing.Point(496, 55);
            this.cmbWorkTimeScheme.Name = "cmbWorkTimeScheme";
            this.cmbWorkTimeScheme.Size = new System.Drawing.Size(177, 21);
            this.cmbWorkTimeScheme.TabIndex = 5;
            this.cmbWorkTimeScheme.ValueMember = "WorkTimeSchemeID";
            // 
            // cmbCalendar
            // 
            this.cmbCalendar.DisplayMember = "CalendarName";
            this.cmbCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCalendar.FormattingEnabled = true;
            this.cmbCalendar.Location = new System.Drawing.Point(496, 19);
            this.cmbCalendar.Name = "cmbCalendar";
            this.cmbCalendar.Size = new System.Drawing.Size(177, 21);
            this.cmbCalendar.TabIndex = 4;
            this.cmbCalendar.ValueMember = "CalendarID";
            // 
            // lbDateTo
            // 
            this.lbDateTo.AutoSize = true;
            this.lbDateTo.Location = new System.Drawing.Point(510, 123);
            this.lbDateTo.Name = "lbDateTo";
            this.lbDateTo.Size = new System.Drawing.Size(22, 13);
            this.lbDateTo.TabIndex = 62;
            this.lbDateTo.Text = "do:";
            // 
            // cbAbsent
            // 
            this.cbAbsent.AutoSize = true;
            this.cbAbsent.Location = new System.Drawing.Point(366, 94);
            this.cbAbsent.Name = "cbAbsent";
            this.cbAbsent.Size = new System.Drawing.Size(129, 17);
            this.cbAbsent.TabIndex = 6;
            this.cbAbsent.Text = "Nieobecne w okresie:";
            this.cbAbsent.UseVisualStyleBackColor = true;
            this.cbAbsent.CheckedChanged += new System.EventHandler(this.cbAbsent_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(552, 122);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(121, 20);
            this.dtpTo.TabIndex = 8;
            // 
            // lbDateFrom
            // 
            this.lbDateFrom.AutoSize = true;
            this.lbDateFrom.Location = new System.Drawing.Point(510, 94);
            this.lbDateFrom.Name = "lbDateFrom";
            this.lbDateFrom.Size = new System.Drawing.Size(22, 13);
            this.lbDateFrom.TabIndex = 61;
            this.lbDateFrom.Text = "od:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(552, 91);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(121, 20);
            this.dtpFrom.TabIndex = 7;
            // 
            // cmbGroup
            // 
            this.cmbGroup.DisplayMember = "PersonGroupName";
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(162, 91);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(177, 21);
            this.cmbGroup.TabIndex = 2;
            this.cmbGroup.ValueMember = "PersonGroupID";
            // 
            // tbCodeValue
            // 
            this.tbCodeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodeValue.Location = new System.Drawing.Point(162, 127);
            this.tbCodeValue.MaxLength = 20;
            this.tbCodeValue.Name = "tbCodeValue";
            this.tbCodeValue.Size = new System.Drawing.Size(107, 20);
            this.tbCodeValue.TabIndex = 3;
            this.tbCodeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCodeValue_KeyPress);
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new System.Drawing.Point(162, 55);
            this.tbFirstName.MaxLength = 50;
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(177, 20);
            this.tbFirstName.TabIndex = 1;
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new System.Drawing.Point(162, 19);
            this.tbLastName.MaxLength = 50;
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(177, 20);
            this.tbLastName.TabIndex = 0;
            // 
            // lbCodeValue
            // 
            this.lbCodeValue.AutoSize = true;
            this.lbCodeValue.Location = new System.Drawing.Point(12, 130);
            this.lbCodeValue.Name = "lbCodeValue";
            this.lbCodeValue.Size = new System.Drawing.Size(44, 13);
            this.lbCodeValue.TabIndex = 54;
            this.lbCodeValue.Text = "Nr karty";
            // 
            // lbGroup
            // 
            this.lbGroup.AutoSize = true;
            this.lbGroup.Location = new System.Drawing.Point(12, 94);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(36, 13);
            this.lbGroup.TabIndex = 52;
            this.lbGroup.Text = "Grupa";
            // 
            // lbFirstName
            // 
            this.lbFirstName.AutoSize = true;
            this.lbFirstName.Location = new System.Drawing.Point(12, 58);
            this.lbFirstName.Name = "lbFirstName";
            this.lbFirstName.Size = new System.Drawing.Size(26, 13);
            this.lbFirstName.TabIndex = 49;
            this.lbFirstName.Text = "Imię";
            // 
            // lbLastName
            // 
            this.lbLastName.AutoSize = true;
            this.lbLastName.Location = new System.Drawing.Point(12, 22);
            this.lbLastName.Name = "lbLastName";
            this.lbLastName.Size = new System.Drawing.Size(53, 13);
            this.lbLastName.TabIndex = 47;
            this.lbLastName.Text = "Nazwisko";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(590, 220);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(83, 23);
            this.btCancel.TabIndex = 13;
            this.btCancel.Text = "Anuluj";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btFilter
            // 
            this.btFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFilter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFilter.Image = global::RCP.Properties.Resources.magnifier;
            this.btFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFilter.Location = new System.Drawing.Point(496, 220);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(83, 23);
            this.btFilter.TabIndex = 12;
            this.btFilter.Text = "Szukaj";
            this.btFilter.UseVisualStyleBackColor = true;
            // 
            // btClear
            // 
            this.btClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btClear.Image = global::RCP.Properties.Resources.filter_clear;
            this.btClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClear.Location = new System.Drawing.Point(590, 154);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(83, 23);
            this.btClear.TabIndex = 9;
            this.btClear.Text = "Czyść filtr";
            this.btClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // cmbRecentFilters
            // 
            this.cmbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbRecentFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecentFilters.FormattingEnabled = true;
            this.cmbRecentFilters.Location = new System.Drawing.Point(162, 222);
            this.cmbRecentFilters.Name = "cmbRecentFilters";
            this.cmbRecentFilters.Size = new System.Drawing.Size(177, 21);
            this.cmbRecentFilters.TabIndex = 11;
            this.cmbRecentFilters.SelectedIndexChanged += new System.EventHandler(this.cmbRecentFilters_SelectedIndexChanged);
            // 
            // lbRecentFilters
            // 
            this.lbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRecentFilters.AutoSize = true;
            this.lbRecentFilters.Location = new System.Drawing.Point(12, 225);
            this.lbRecentFilters.Name = "lbRecentFilters";
            this.lbRecentFilters.Size = new System.Drawing.Size(98, 13);
            this.lbRecentFilters.TabIndex = 68;
            this.lbRecentFilters.Text = "Ostatnio użyte filtry:";
            // 
            // lbFilterName
            // 
            this.lbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFilterName.AutoSize = true;
            this.lbFilterName.Location = new System.Drawing.Point(12, 191);
            this.lbFilterName.Name = "lbFilterName";
            this.lbFilterName.Size = new System.Drawing.Size(65, 13);
            this.lbFilterName.TabIndex = 67;
            this.lbFilterName.Text = "Nazwa filtru:";
            // 
            // tbFilterName
            // 
            this.tbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbFilterName.Location = new System.Drawing.Point(162, 188);
            this.tbFilterName.Name = "tbFilterName";
            this.tbFilterName.Size = new System.Drawing.Size(177, 20);
            this.tbFilterName.TabIndex = 10;
            // 
            // FormFilterPerson
            // 
            this.AcceptButton = this.btFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(685, 262);
            this.ControlBox = false;
            this.Controls.Add(this.cmbRecentFilters);
            this.Controls.Add(this.lbRecentFilters);
            this.Controls.Add(this.lbFilterName);
            this.Controls.Add(this.tbFilterName);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.lbWorkTimeScheme);
            this.Controls.Add(this.lbCalendar);
            this.Controls.Add(this.cmbWorkTimeScheme);
            this.Controls.Add(this.cmbCalendar);
            this.Controls.Add(this.lbDateTo);
            this.Controls.Add(this.cbAbsent);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lbDateFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.btFilter);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.tbCodeValue);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.lbCodeValue);
            this.Controls.Add(this.lbGroup);
            this.Controls.Add(this.lbFirstName);
            this.Controls.Add(this.lbLastName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilterPerson";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFilterPerson_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbWorkTimeScheme;
        private System.Windows.Forms.Label lbCalendar;
        private System.Windows.Forms.ComboBox cmbWorkTimeScheme;
        private System.Windows.Forms.ComboBox cmbCalendar;
        private System.Windows.Forms.Label lbDateTo;
        private System.Windows.Forms.CheckBox cbAbsent;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lbDateFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btFilter;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.TextBox tbCodeValue;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label lbCodeValue;
        private System.Windows.Forms.Label lbGroup;
        private System.Windows.Forms.Label lbFirstName;
        private System.Windows.Forms.Label lbLastName;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.ComboBox cmbRecentFilters;
        private System.Windows.Forms.Label lbRecentFilters;
        private System.Windows.Forms.Label lbFilterName;
        private System.Windows.Forms.TextBox tbFilterName;
    }
}
