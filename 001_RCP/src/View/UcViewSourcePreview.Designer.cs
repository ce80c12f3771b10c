namespace RCP.View {
    partial class UcViewSourcePreview {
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
            this.tsSource = new System.Windows.Forms.ToolStrip();
            this.lbSource = new System.Windows.Forms.ToolStripLabel();
            this.cmbSource = new System.Windows.Forms.ToolStripComboBox();
            this.tcSourcePreview = new System.Windows.Forms.TabControl();
            this.tpPeople = new System.Windows.Forms.TabPage();
            this.olvPeople = new BrightIdeasSoftware.ObjectListView();
            this.olcPersonId = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonName = new BrightIdeasSoftware.OLVColumn();
            this.olcCodeValue = new BrightIdeasSoftware.OLVColumn();
            this.olcCodeValueHex = new BrightIdeasSoftware.OLVColumn();
            this.olcDepartment = new BrightIdeasSoftware.OLVColumn();
            this.olcGroup = new BrightIdeasSoftware.OLVColumn();
            this.pnPeople = new System.Windows.Forms.Panel();
            this.btGetPeople = new System.Windows.Forms.Button();
            this.tpEvents = new System.Windows.Forms.TabPage();
            this.olvEvents = new BrightIdeasSoftware.ObjectListView();
            this.olcRecordId = new BrightIdeasSoftware.OLVColumn();
            this.olcRecordDateTime = new BrightIdeasSoftware.OLVColumn();
            this.olcCodeValue2 = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonId2 = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonName2 = new BrightIdeasSoftware.OLVColumn();
            this.olcEventTypeName = new BrightIdeasSoftware.OLVColumn();
            this.pnEvents = new System.Windows.Forms.Panel();
            this.lbTo = new System.Windows.Forms.Label();
            this.lbFrom = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.btGetEvents = new System.Windows.Forms.Button();
            this.tsSource.SuspendLayout();
            this.tcSourcePreview.SuspendLayout();
            this.tpPeople.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvPeople)).BeginInit();
            this.pnPeople.SuspendLayout();
            this.tpEvents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvEvents)).BeginInit();
            this.pnEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsSource
            // 
            this.tsSource.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbSource,
            this.cmbSource});
            this.tsSource.Location = new System.Drawing.Point(0, 0);
            this.tsSource.Name = "tsSource";
            this.tsSource.Size = new System.Drawing.Size(789, 25);
            this.tsSource.TabIndex = 30;
            this.tsSource.Text = "toolStrip1";
            // 
            // lbSource
            // 
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(45, 22);
            this.lbSource.Text = "Źródło:";
            // 
            // cmbSource
            // 
            this.cmbSource.AutoSize = false;
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(200, 23);
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.cmbSource_SelectedIndexChanged);
            // 
            // tcSourcePreview
            // 
            this.tcSourcePreview.Controls.Add(this.tpPeople);
            this.tcSourcePreview.Controls.Add(this.tpEvents);
            this.tcSourcePreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSourcePreview.Location = new System.Drawing.Point(0, 25);
            this.tcSourcePreview.Name = "tcSourcePreview";
            this.tcSourcePreview.SelectedIndex = 0;
            this.tcSourcePreview.Size = new System.Drawing.Size(789, 477);
            this.tcSourcePreview.TabIndex = 31;
            // 
            // tpPeople
            // 
            this.tpPeople.Controls.Add(this.olvPeople);
            this.tpPeople.Controls.Add(this.pnPeople);
            this.tpPeople.Location = new System.Drawing.Point(4, 22);
            this.tpPeople.Name = "tpPeople";
            this.tpPeople.Padding = new System.Windows.Forms.Padding(3);
            this.tpPeople.Size = new System.Drawing.Size(781, 451);
            this.tpPeople.TabIndex = 6;
            this.tpPeople.Text = "Osoby";
            this.tpPeople.UseVisualStyleBackColor = true;
            // 
            // olvPeople
            // 
            this.olvPeople.AllColumns.Add(this.olcPersonId);
            this.olvPeople.AllColumns.Add(this.olcPersonName);
            this.olvPeople.AllColumns.Add(this.olcCodeValue);
            this.olvPeople.AllColumns.Add(this.olcCodeValueHex);
            this.olvPeople.AllColumns.Add(this.olcDepartment);
            this.olvPeople.AllColumns.Add(this.olcGroup);
            this.olvPeople.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvPeople.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcPersonId,
            this.olcPersonName,
            this.olcCodeValue,
            this.olcCodeValueHex,
            this.olcDepartment,
            this.olcGroup});
            this.olvPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvPeople.FullRowSelect = true;
            this.olvPeople.HideSelection = false;
            this.olvPeople.Location = new System.Drawing.Point(3, 38);
            this.olvPeople.MultiSelect = false;
            this.olvPeople.Name = "olvPeople";
            this.olvPeople.ShowGroups = false;
            this.olvPeople.Size = new System.Drawing.Size(775, 410);
            this.olvPeople.SortGroupItemsByPrimaryColumn = false;
            this.olvPeople.TabIndex = 1;
            this.olvPeople.TintSortColumn = true;
            this.olvPeople.UseCompatibleStateImageBehavior = false;
            this.olvPeople.UseFilterIndicator = true;
            this.olvPeople.UseFiltering = true;
            this.olvPeople.View = System.Windows.Forms.View.Details;
            // 
            // olcPersonId
            // 
            this.olcPersonId.AspectName = "PersonId";
            this.olcPersonId.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonId.Text = "Nr osoby";
            this.olcPersonId.Width = 90;
            // 
            // olcPersonName
            // 
            this.olcPersonName.AspectName = "PersonName";
            this.olcPersonName.Text = "Osoba";
            this.olcPersonName.Width = 200;
            // 
            // olcCodeValue
            // 
            this.olcCodeValue.AspectName = "CodeValue";
            this.olcCodeValue.Text = "Nr karty";
            this.olcCodeValue.Width = 100;
            // 
            // olcCodeValueHex
            // 
            this.olcCodeValueHex.AspectName = "CodeValueHex";
            this.olcCodeValueHex.Text = "Nr karty HEX";
            this.olcCodeValueHex.Width = 100;
            // 
            // olcDepartment
            // 
            this.olcDepartment.AspectName = "Department";
            this.olcDepartment.Text = "Dział";
            this.olcDepartment.Width = 150;
            // 
            // olcGroup
            // 
            this.olcGroup.AspectName = "Group";
            this.olcGroup.Text = "Grupa";
            this.olcGroup.Width = 150;
            // 
            // pnPeople
            // 
            this.pnPeople.Controls.Add(this.btGetPeople);
            this.pnPeople.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPeople.Location = new System.Drawing.Point(3, 3);
            this.pnPeople.Name = "pnPeople";
            this.pnPeople.Size = new System.Drawing.Size(775, 35);
            this.pnPeople.TabIndex = 0;
            // 
            // btGetPeople
            // 
            this.btGetPeople.Location = new System.Drawing.Point(5, 6);
            this.btGetPeople.Name = "btGetPeople";
            this.btGetPeople.Size = new System.Drawing.Size(105, 23);
            this.btGetPeople.TabIndex = 0;
            this.btGetPeople.Text = "Pobierz osoby";
            this.btGetPeople.UseVisualStyleBackColor = true;
            this.btGetPeople.Click += new System.EventHandler(this.btGetPeople_Click);
            // 
            // tpEvents
            // 
            this.tpEvents.Controls.Add(this.olvEvents);
            this.tpEvents.Controls.Add(this.pnEvents);
            this.tpEvents.Location = new System.Drawing.Point(4, 22);
            this.tpEvents.Name = "tpEvents";
            this.tpEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tpEvents.Size = new System.Drawing.Size(781, 451);
            this.tpEvents.TabIndex = 7;
            this.tpEvents.Text = "Zdarzenia";
            this.tpEvents.UseVisualStyleBackColor = true;
            // 
            // olvEvents
            // 
            this.olvEvents.AllColumns.Add(this.olcRecordId);
            this.olvEvents.AllColumns.Add(this.olcRecordDateTime);
            this.olvEvents.AllColumns.Add(this.olcCodeValue2);
            this.olvEvents.AllColumns.Add(this.olcPersonId2);
            this.olvEvents.AllColumns.Add(this.olcPersonName2);
            this.olvEvents.AllColumns.Add(this.olcEventTypeName);
            this.olvEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcRecordId,
            this.olcRecordDateTime,
            this.olcCodeValue2,
            this.olcPersonId2,
            this.olcPersonName2,
            this.olcEventTypeName});
            this.olvEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvEvents.FullRowSelect = true;
            this.olvEvents.HideSelection = false;
            this.olvEvents.Location = new System.Drawing.Point(3, 38);
            this.olvEvents.MultiSelect = false;
            this.olvEvents.Name = "olvEvents";
            this.olvEvents.ShowGroups = false;
            this.olvEvents.Size = new System.Drawing.Size(775, 410);
            this.olvEvents.SortGroupItemsByPrimaryColumn = false;
            this.olvEvents.TabIndex = 1;
            this.olvEvents.TintSortColumn = true;
            this.olvEvents.UseCompatibleStateImageBehavior = false;
            this.olvEvents.UseFilterIndicator = true;
            this.olvEvents.UseFiltering = true;
            this.olvEvents.View = System.Windows.Forms.View.Details;
            // 
            // olcRecordId
            // 
            this.olcRecordId.AspectName = "RecordId";
            this.olcRecordId.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordId.Text = "Nr";
            // 
            // olcRecordDateTime
            // 
            this.olcRecordDateTime.AspectName = "RecordDateTime";
            this.olcRecordDateTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordDateTime.Text = "Data zdarzenia";
            this.olcRecordDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordDateTime.Width = 150;
            // 
            // olcCodeValue2
            // 
            this.olcCodeValue2.AspectName = "CodeValue";
            this.olcCodeValue2.Text = "Nr karty";
            this.olcCodeValue2.Width = 100;
            // 
            // olcPersonId2
            // 
            this.olcPersonId2.AspectName = "PersonId";
            this.olcPersonId2.Text = "Nr osoby";
            this.olcPersonId2.Width = 100;
            // 
            // olcPersonName2
            // 
            this.olcPersonName2.AspectName = "PersonName";
            this.olcPersonName2.Text = "Osoba";
            this.olcPersonName2.Width = 200;
            // 
            // olcEventTypeName
            // 
            this.olcEventTypeName.AspectName = "EventTypeName";
            this.olcEventTypeName.Text = "Rodzaj";
            this.olcEventTypeName.Width = 150;
            // 
            // pnEvents
            // 
            this.pnEvents.Controls.Add(this.lbTo);
            this.pnEvents.Controls.Add(this.lbFrom);
            this.pnEvents.Controls.Add(this.dtpTo);
            this.pnEvents.Controls.Add(this.dtpFrom);
            this.pnEvents.Controls.Add(this.btGetEvents);
            this.pnEvents.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnEvents.Location = new System.Drawing.Point(3, 3);
            this.pnEvents.Name = "pnEvents";
            this.pnEvents.Size = new System.Drawing.Size(775, 35);
            this.pnEvents.TabIndex = 0;
            // 
            // lbTo
            // 
            this.lbTo.AutoSize = true;
            this.lbTo.Location = new System.Drawing.Point(300, 11);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(24, 13);
            this.lbTo.TabIndex = 13;
            this.lbTo.Text = "Do:";
            // 
            // lbFrom
            // 
            this.lbFrom.AutoSize = true;
            this.lbFrom.Location = new System.Drawing.Point(142, 11);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(24, 13);
            this.lbFrom.TabIndex = 12;
            this.lbFrom.Text = "Od:";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(330, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(170, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // btGetEvents
            // 
            this.btGetEvents.Location = new System.Drawing.Point(5, 6);
            this.btGetEvents.Name = "btGetEvents";
            this.btGetEvents.Size = new System.Drawing.Size(112, 23);
            this.btGetEvents.TabIndex = 0;
            this.btGetEvents.Text = "Pobierz zdarzenia";
            this.btGetEvents.UseVisualStyleBackColor = true;
            this.btGetEvents.Click += new System.EventHandler(this.btGetEvents_Click);
            // 
            // UcViewSourcePreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcSourcePreview);
            this.Controls.Add(this.tsSource);
            this.Name = "UcViewSourcePreview";
            this.Size = new System.Drawing.Size(789, 502);
            this.tsSource.ResumeLayout(false);
            this.tsSource.PerformLayout();
            this.tcSourcePreview.ResumeLayout(false);
            this.tpPeople.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvPeople)).EndInit();
            this.pnPeople.ResumeLayout(false);
            this.tpEvents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvEvents)).EndInit();
            this.pnEvents.ResumeLayout(false);
            this.pnEvents.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStrip tsSource;
        private System.Windows.Forms.ToolStripComboBox cmbSource;
        private System.Windows.Forms.TabControl tcSourcePreview;
        private System.Windows.Forms.TabPage tpPeople;
        private System.Windows.Forms.Panel pnPeople;
        private System.Windows.Forms.Button btGetPeople;
        private System.Windows.Forms.TabPage tpEvents;
        private System.Windows.Forms.Panel pnEvents;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Button btGetEvents;
        private BrightIdeasSoftware.ObjectListView olvPeople;
        private BrightIdeasSoftware.OLVColumn olcCodeValue;
        private BrightIdeasSoftware.OLVColumn olcPersonId;
        private BrightIdeasSoftware.OLVColumn olcPersonName;
        private BrightIdeasSoftware.OLVColumn olcDepartment;
        private BrightIdeasSoftware.OLVColumn olcCodeValueHex;
        private BrightIdeasSoftware.OLVColumn olcGroup;
        private BrightIdeasSoftware.ObjectListView olvEvents;
        private BrightIdeasSoftware.OLVColumn olcRecordId;
        private BrightIdeasSoftware.OLVColumn olcCodeValue2;
        private BrightIdeasSoftware.OLVColumn olcPersonId2;
        private BrightIdeasSoftware.OLVColumn olcPersonName2;
        private BrightIdeasSoftware.OLVColumn olcRecordDateTime;
        private BrightIdeasSoftware.OLVColumn olcEventTypeName;
        private System.Windows.Forms.Label lbTo;
        private System.Windows.Forms.Label lbFrom;
        private System.Windows.Forms.ToolStripLabel lbSource;
    }
}
