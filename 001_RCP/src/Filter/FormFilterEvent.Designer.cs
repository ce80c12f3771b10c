namespace RCP.Filter
{
    partial class FormFilterEvent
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
            // Disposes components only on explicit disposal; the finalizer path (disposing false)
            // leaves managed objects alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called so the Form releases its own window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btCancel = new System.Windows.Forms.Button();
            this.btClear = new System.Windows.Forms.Button();
            this.btFilter = new System.Windows.Forms.Button();
            this.lbDateRange = new System.Windows.Forms.Label();
            this.cmbDateRange = new System.Windows.Forms.ComboBox();
            this.tbCodeValue = new System.Windows.Forms.TextBox();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lbCodeValue = new System.Windows.Forms.Label();
            this.lbFirstName = new System.Windows.Forms.Label();
            this.lbLastName = new System.Windows.Forms.Label();
            this.lbDateTo = new System.Windows.Forms.Label();
            this.lbDateFrom = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbEventType = new System.Windows.Forms.ComboBox();
            this.lbEventType = new System.Windows.Forms.Label();
            this.cmbExcludedFromCalc = new System.Windows.Forms.ComboBox();
            this.lbExcludedFromCalc = new System.Windows.Forms.Label();
            this.cmbAdded = new System.Windows.Forms.ComboBox();
            this.lbAdded = new System.Windows.Forms.Label();
            this.cmbModified = new System.Windows.Forms.ComboBox();
            this.lbModified = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.lbSource = new System.Windows.Forms.Label();
            this.lbWorkCalcDate = new System.Windows.Forms.Label();
            this.dtpWorkCalcDate = new System.Windows.Forms.DateTimePicker();
            this.cmbRecentFilters = new System.Windows.Forms.ComboBox();
            this.lbRecentFilters = new System.Windows.Forms.Label();
            this.lbFilterName = new System.Windows.Forms.Label();
            this.tbFilterName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.Location = new System.Drawing.Point(565, 331);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(83, 23);
            this.btCancel.TabIndex = 16;
            this.btCancel.Text = "Anuluj";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btClear
            // 
            this.btClear.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btClear.Image = global::RCP.Properties.Resources.filter_clear;
            this.btClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btClear.Location = new System.Drawing.Point(565, 277);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(83, 23);
            this.btClear.TabIndex = 12;
            this.btClear.Text = "Czyść filtr";
            this.btClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // btFilter
            // 
            this.btFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFilter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btFilter.Image = global::RCP.Properties.Resources.magnifier;
            this.btFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btFilter.Location = new System.Drawing.Point(471, 331);
            this.btFilter.Name = "btFilter";
            this.btFilter.Size = new System.Drawing.Size(83, 23);
            this.btFilter.TabIndex = 15;
            this.btFilter.Text = "Szukaj";
            this.btFilter.UseVisualStyleBackColor = true;
            // 
            // lbDateRange
            // 
            this.lbDateRange.AutoSize = true;
            this.lbDateRange.Location = new System.Drawing.Point(353, 22);
            this.lbDateRange.Name = "lbDateRange";
            this.lbDateRange.Size = new System.Drawing.Size(78, 13);
            this.lbDateRange.TabIndex = 33;
            this.lbDateRange.Text = "Data zdarzenia";
            // 
            // cmbDateRange
            // 
            this.cmbDateRange.DisplayMember = "ObjectValue";
            this.cmbDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDateRange.FormattingEnabled = true;
            this.cmbDateRange.Items.AddRange(new object[] {
            "Dzisiejsze",
            "Bieżący miesiąc",
            "Poprzedni miesiąc",
            "Wszystkie",
            "Zakres dat"});
            this.cmbDateRange.Location = new System.Drawing.Point(471, 19);
            this.cmbDateRange.Name = "cmbDateRange";
            this.cmbDateRange.Size = new System.Drawing.Size(177, 21);
            this.cmbDateRange.TabIndex = 5;
            this.cmbDateRange.ValueMember = "ObjectId";
            this.cmbDateRange.SelectedIndexChanged += new System.EventHandler(this.cmbDateRange_SelectedIndexChanged);
            // 
            // tbCodeValue
            // 
            this.tbCodeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCodeValue.Location = new System.Drawing.Point(130, 91);
            this.tbCodeValue.Name = "tbCodeValue";
            this.tbCodeValue.Size = new System.Drawing.Size(107, 20);
            this.tbCodeValue.TabIndex = 2;
            this.tbCodeValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCodeValue_KeyPress);
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new System.Drawing.Point(130, 55);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(177, 20);
            this.tbFirstName.TabIndex = 1;
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new System.Drawing.Point(130, 19);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(177, 20);
            this.tbLastName.TabIndex = 0;
            // 
            // lbCodeValue
            // 
            this.lbCodeValue.AutoSize = true;
            this.lbCodeValue.Location = new System.Drawing.Point(12, 94);
            this.lbCodeValue.Name = "lbCodeValue";
            this.lbCodeValue.Size = new System.Drawing.Size(44, 13);
            this.lbCodeValue.TabIndex = 32;
            this.lbCodeValue.Text = "Nr karty";
            // 
            // lbFirstName
            // 
            this.lbFirstName.AutoSize = true;
            this.lbFirstName.Location = new System.Drawing.Point(12, 58);
            this.lbFirstName.Name = "lbFirstName";
            this.lbFirstName.Size = new System.Drawing.Size(26, 13);
            this.lbFirstName.TabIndex = 31;
            this.lbFirstName.Text = "Imię";
            // 
            // lbLastName
            // 
            this.lbLastName.AutoSize = true;
            this.lbLastName.Location = new System.Drawing.Point(12, 22);
            this.lbLastName.Name = "lbLastName";
            this.lbLastName.Size = new System.Drawing.Size(53, 13);
            this.lbLastName.TabIndex = 30;
            this.lbLastName.Text = "Nazwisko";
            // 
            // lbDateTo
            // 
            this.lbDateTo.AutoSize = true;
            this.lbDateTo.Location = new System.Drawing.Point(468, 94);
            this.lbDateTo.Name = "lbDateTo";
            this.lbDateTo.Size = new System.Drawing.Size(24, 13);
            this.lbDateTo.TabIndex = 37;
            this.lbDateTo.Text = "Do:";
            // 
            // lbDateFrom
            // 
            this.lbDateFrom.AutoSize = true;
            this.lbDateFrom.Location = new System.Drawing.Point(468, 58);
            this.lbDateFrom.Name = "lbDateFrom";
            this.lbDateFrom.Size = new System.Drawing.Size(24, 13);
            this.lbDateFrom.TabIndex = 36;
            this.lbDateFrom.Text = "Od:";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(527, 91);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(121, 20);
            this.dtpTo.TabIndex = 7;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(527, 55);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(121, 20);
            this.dtpFrom.TabIndex = 6;
            // 
            // cmbEventType
            // 
            this.cmbEventType.DisplayMember = "EventTypeName";
            this.cmbEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEventType.FormattingEnabled = true;
            this.cmbEventType.Items.AddRange(new object[] {
            "Wszystkie",
            "Modyfikowane",
            "Niemodyfikowane"});
            this.cmbEventType.Location = new System.Drawing.Point(130, 163);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(177, 21);
            this.cmbEventType.TabIndex = 3;
            this.cmbEventType.ValueMember = "EventTypeID";
            // 
            // lbEventType
            // 
            this.lbEventType.AutoSize = true;
            this.lbEventType.Location = new System.Drawing.Point(12, 166);
            this.lbEventType.Name = "lbEventType";
            this.lbEventType.Size = new System.Drawing.Size(88, 13);
            this.lbEventType.TabIndex = 41;
            this.lbEventType.Text = "Rodzaj zdarzenia";
            // 
            // cmbExcludedFromCalc
            // 
            this.cmbExcludedFromCalc.DisplayMember = "ObjectValue";
            this.cmbExcludedFromCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExcludedFromCalc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbExcludedFromCalc.FormattingEnabled = true;
            this.cmbExcludedFromCalc.Items.AddRange(new object[] {
            "Wszystkie",
            "Modyfikowane",
            "Niemodyfikowane"});
            this.cmbExcludedFromCalc.Location = new System.Drawing.Point(471, 163);
            this.cmbExcludedFromCalc.Name = "cmbExcludedFromCalc";
            this.cmbExcludedFromCalc.Size = new System.Drawing.Size(177, 21);
            this.cmbExcludedFromCalc.TabIndex = 9;
            this.cmbExcludedFromCalc.ValueMember = "ObjectId";
            // 
            // lbExcludedFromCalc
            // 
            this.lbExcludedFromCalc.AutoSize = true;
            this.lbExcludedFromCalc.Location = new System.Drawing.Point(353, 166);
            this.lbExcludedFromCalc.Name = "lbExcludedFromCalc";
            this.lbExcludedFromCalc.Size = new System.Drawing.Size(90, 13);
            this.lbExcludedFromCalc.TabIndex = 40;
            this.lbExcludedFromCalc.Text = "Filtruj wykluczone";
            // 
            // cmbAdded
            // 
            this.cmbAdded.DisplayMember = "ObjectValue";
            this.cmbAdded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdded.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAdded.FormattingEnabled = true;
            this.cmbAdded.Items.AddRange(new object[] {
            "Wszystkie",
            "Modyfikowane",
            "Niemodyfikowane"});
            this.cmbAdded.Location = new System.Drawing.Point(471, 235);
            this.cmbAdded.Name = "cmbAdded";
            this.cmbAdded.Size = new System.Drawing.Size(177, 21);
            this.cmbAdded.TabIndex = 11;
            this.cmbAdded.ValueMember = "ObjectId";
            // 
            // lbAdded
            // 
            this.lbAdded.AutoSize = true;
            this.lbAdded.Location = new System.Drawing.Point(353, 238);
            this.lbAdded.Name = "lbAdded";
            this.lbAdded.Size = new System.Drawing.Size(70, 13);
            this.lbAdded.TabIndex = 45;
            this.lbAdded.Text = "Filtruj dodane";
            // 
            // cmbModified
            // 
            this.cmbModified.DisplayMember = "ObjectValue";
            this.cmbModified.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModified.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbModified.FormattingEnabled = true;
            this.cmbModified.Items.AddRange(new object[] {
            "Wszystkie",
            "Modyfikowane",
            "Niemodyfikowane"});
            this.cmbModified.Location = new System.Drawing.Point(471, 199);
            this.cmbModified.Name = "cmbModified";
            this.cmbModified.Size = new System.Drawing.Size(177, 21);
            this.cmbModified.TabIndex = 10;
            this.cmbModified.ValueMember = "ObjectId";
            // 
            // lbModified
            // 
            this.lbModified.AutoSize = true;
            this.lbModified.Location = new System.Drawing.Point(353, 202);
            this.lbModified.Name = "lbModified";
            this.lbModified.Size = new System.Drawing.Size(102, 13);
            this.lbModified.TabIndex = 44;
            this.lbModified.Text = "Filtruj modyfikowane";
            // 
            // cmbSource
            // 
            this.cmbSource.DisplayMember = "SourceName";
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Items.AddRange(new object[] {
            "Wszystkie",
            "Modyfikowane",
            "Niemodyfikowane"});
            this.cmbSource.Location = new System.Drawing.Point(130, 199);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(177, 21);
            this.cmbSource.TabIndex = 4;
            this.cmbSource.ValueMember = "SourceID";
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(12, 202);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(79, 13);
            this.lbSource.TabIndex = 47;
            this.lbSource.Text = "Źródło zdarzeń";
            // 
            // lbWorkCalcDate
            // 
            this.lbWorkCalcDate.AutoSize = true;
            this.lbWorkCalcDate.Location = new System.Drawing.Point(353, 130);
            this.lbWorkCalcDate.Name = "lbWorkCalcDate";
            this.lbWorkCalcDate.Size = new System.Drawing.Size(131, 13);
            this.lbWorkCalcDate.TabIndex = 49;
            this.lbWorkCalcDate.Text = "Data naliczenia (+/- dzień)";
            // 
            // dtpWorkCalcDate
            // 
            this.dtpWorkCalcDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkCalcDate.Location = new System.Drawing.Point(527, 127);
            this.dtpWorkCalcDate.Name = "dtpWorkCalcDate";
            this.dtpWorkCalcDate.Size = new System.Drawing.Size(121, 20);
            this.dtpWorkCalcDate.TabIndex = 8;
            // 
            // cmbRecentFilters
            // 
            this.cmbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbRecentFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecentFilters.FormattingEnabled = true;
            this.cmbRecentFilters.Location = new System.Drawing.Point(130, 333);
            this.cmbRecentFilters.Name = "cmbRecentFilters";
            this.cmbRecentFilters.Size = new System.Drawing.Size(177, 21);
            this.cmbRecentFilters.TabIndex = 14;
            this.cmbRecentFilters.SelectedIndexChanged += new System.EventHandler(this.cmbRecentFilters_SelectedIndexChanged);
            // 
            // lbRecentFilters
            // 
            this.lbRecentFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRecentFilters.AutoSize = true;
            this.lbRecentFilters.Location = new System.Drawing.Point(12, 336);
            this.lbRecentFilters.Name = "lbRecentFilters";
            this.lbRecentFilters.Size = new System.Drawing.Size(98, 13);
            this.lbRecentFilters.TabIndex = 52;
            this.lbRecentFilters.Text = "Ostatnio użyte filtry:";
            // 
            // lbFilterName
            // 
            this.lbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFilterName.AutoSize = true;
            this.lbFilterName.Location = new System.Drawing.Point(12, 302);
            this.lbFilterName.Name = "lbFilterName";
            this.lbFilterName.Size = new System.Drawing.Size(65, 13);
            this.lbFilterName.TabIndex = 51;
            this.lbFilterName.Text = "Nazwa filtru:";
            // 
            // tbFilterName
            // 
            this.tbFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbFilterName.Location = new System.Drawing.Point(130, 299);
            this.tbFilterName.Name = "tbFilterName";
            this.tbFilterName.Size = new System.Drawing.Size(177, 20);
            this.tbFilterName.TabIndex = 13;
            // 
            // FormFilterEvent
            // 
            this.AcceptButton = this.btFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(671, 377);
            this.ControlBox = false;
            this.Controls.Add(this.cmbRecentFilters);
            this.Controls.Add(this.lbRecentFilters);
            this.Controls.Add(this.lbFilterName);
            this.Controls.Add(this.tbFilterName);
            this.Controls.Add(this.lbWorkCalcDate);
            this.Controls.Add(this.dtpWorkCalcDate);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.lbSource);
            this.Controls.Add(this.cmbAdded);
            this.Controls.Add(this.lbAdded);
            this.Controls.Add(this.cmbModified);
            this.Controls.Add(this.lbModified);
            this.Controls.Add(this.cmbEventType);
            this.Controls.Add(this.lbEventType);
            this.Controls.Add(this.cmbExcludedFromCalc);
            this.Controls.Add(this.lbExcludedFromCalc);
            this.Controls.Add(this.lbDateTo);
            this.Controls.Add(this.lbDateFrom);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lbDateRange);
            this.Controls.Add(this.cmbDateRange);
            this.Controls.Add(this.tbCodeValue);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.lbCodeValue);
            this.Controls.Add(this.lbFirstName);
            this.Controls.Add(this.lbLastName);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btClear);
            this.Controls.Add(this.btFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFilterEvent";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFilterEvent_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The designer items set on the bound combos are replaced when LoadLists assigns
        /// DataSource; the binding then uses ObjectId and ObjectValue, or the entity ID and name
        /// members.
        /// </summary>
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btClear;
        private System.Windows.Forms.Button btFilter;
        private System.Windows.Forms.Label lbDateRange;
        /// <summary>
        /// Its SelectedIndexChanged handler casts SelectedValue to int, so it relies on the
        /// DictionaryList binding set in LoadLists.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDateRange;
        private System.Windows.Forms.TextBox tbCodeValue;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label lbCodeValue;
        private System.Windows.Forms.Label lbFirstName;
        private System.Windows.Forms.Label lbLastName;
        private System.Windows.Forms.Label lbDateTo;
        private System.Windows.Forms.Label lbDateFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.ComboBox cmbEventType;
        private System.Windows.Forms.Label lbEventType;
        private System.Windows.Forms.ComboBox cmbExcludedFromCalc;
        private System.Windows.Forms.Label lbExcludedFromCalc;
        private System.Windows.Forms.ComboBox cmbAdded;
        private System.Windows.Forms.Label lbAdded;
        private System.Windows.Forms.ComboBox cmbModified;
        private System.Windows.Forms.Label lbModified;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.Label lbSource;
        private System.Windows.Forms.Label lbWorkCalcDate;
        private System.Windows.Forms.DateTimePicker dtpWorkCalcDate;
        /// <summary>
        /// Holds names only, so selecting one goes back to _filterList by name.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRecentFilters;
        private System.Windows.Forms.Label lbRecentFilters;
        private System.Windows.Forms.Label lbFilterName;
        /// <summary>
        /// When this box is empty, UpdateFilter saves nothing; when it has text, the current filter
        /// is stored under that name.
        /// </summary>
        private System.Windows.Forms.TextBox tbFilterName;

    }
}
