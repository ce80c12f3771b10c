namespace RCP.View
{
    partial class UcViewImport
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
            this.tsImport = new System.Windows.Forms.ToolStrip();
            this.btDateFrom = new System.Windows.Forms.ToolStripButton();
            this.lbDateTo = new System.Windows.Forms.ToolStripLabel();
            this.btCheckRecords = new System.Windows.Forms.ToolStripButton();
            this.btImport = new System.Windows.Forms.ToolStripButton();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.olvSource = new BrightIdeasSoftware.ObjectListView();
            this.olcSourceName = new BrightIdeasSoftware.OLVColumn();
            this.olcLastRecordDateTime = new BrightIdeasSoftware.OLVColumn();
            this.olcRecordsToImport = new BrightIdeasSoftware.OLVColumn();
            this.olcRecordsImported = new BrightIdeasSoftware.OLVColumn();
            this.olcStoredInEvents = new BrightIdeasSoftware.OLVColumn();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.tsImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tsImport
            // 
            this.tsImport.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDateFrom,
            this.lbDateTo,
            this.btCheckRecords,
            this.btImport});
            this.tsImport.Location = new System.Drawing.Point(0, 0);
            this.tsImport.Name = "tsImport";
            this.tsImport.Size = new System.Drawing.Size(828, 39);
            this.tsImport.TabIndex = 20;
            this.tsImport.Text = "toolStrip1";
            // 
            // btDateFrom
            // 
            this.btDateFrom.CheckOnClick = true;
            this.btDateFrom.Image = global::RCP.Properties.Resources.check_box_uncheck;
            this.btDateFrom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDateFrom.Name = "btDateFrom";
            this.btDateFrom.Size = new System.Drawing.Size(87, 36);
            this.btDateFrom.Text = "Data od:";
            this.btDateFrom.Click += new System.EventHandler(this.btDateFrom_Click);
            // 
            // lbDateTo
            // 
            this.lbDateTo.Name = "lbDateTo";
            this.lbDateTo.Size = new System.Drawing.Size(51, 36);
            this.lbDateTo.Text = "Data do:";
            // 
            // btCheckRecords
            // 
            this.btCheckRecords.Image = global::RCP.Properties.Resources.accept_button;
            this.btCheckRecords.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCheckRecords.Name = "btCheckRecords";
            this.btCheckRecords.Size = new System.Drawing.Size(130, 36);
            this.btCheckRecords.Text = "Sprawdź rekordy";
            this.btCheckRecords.Click += new System.EventHandler(this.btCheckRecords_Click);
            // 
            // btImport
            // 
            this.btImport.Image = global::RCP.Properties.Resources.more_imports;
            this.btImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(89, 36);
            this.btImport.Text = "Importuj";
            this.btImport.Click += new System.EventHandler(this.btImportRecords_Click);
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(542, 11);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(99, 20);
            this.dtpDateTo.TabIndex = 21;
            this.dtpDateTo.ValueChanged += new System.EventHandler(this.dtpDateTo_ValueChanged);
            // 
            // olvSource
            // 
            this.olvSource.AllColumns.Add(this.olcSourceName);
            this.olvSource.AllColumns.Add(this.olcLastRecordDateTime);
            this.olvSource.AllColumns.Add(this.olcRecordsToImport);
            this.olvSource.AllColumns.Add(this.olcRecordsImported);
            this.olvSource.AllColumns.Add(this.olcStoredInEvents);
            this.olvSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvSource.CellEditUseWholeCell = false;
            this.olvSource.CheckBoxes = true;
            this.olvSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSourceName,
            this.olcLastRecordDateTime,
            this.olcRecordsToImport,
            this.olcRecordsImported,
            this.olcStoredInEvents});
            this.olvSource.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvSource.FullRowSelect = true;
            this.olvSource.HideSelection = false;
            this.olvSource.Location = new System.Drawing.Point(0, 39);
            this.olvSource.MultiSelect = false;
            this.olvSource.Name = "olvSource";
            this.olvSource.ShowGroups = false;
            this.olvSource.Size = new System.Drawing.Size(828, 493);
            this.olvSource.SortGroupItemsByPrimaryColumn = false;
            this.olvSource.TabIndex = 22;
            this.olvSource.TintSortColumn = true;
            this.olvSource.UseCompatibleStateImageBehavior = false;
            this.olvSource.UseFilterIndicator = true;
            this.olvSource.UseFiltering = true;
            this.olvSource.View = System.Windows.Forms.View.Details;
            // 
            // olcSourceName
            // 
            this.olcSourceName.AspectName = "SourceName";
            this.olcSourceName.Groupable = false;
            this.olcSourceName.HeaderCheckBox = true;
            this.olcSourceName.Text = "Nazwa źródła";
            this.olcSourceName.Width = 200;
            // 
            // olcLastRecordDateTime
            // 
            this.olcLastRecordDateTime.AspectName = "LastRecordDateTime";
            this.olcLastRecordDateTime.Groupable = false;
            this.olcLastRecordDateTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcLastRecordDateTime.Text = "Data ostatniego rekordu";
            this.olcLastRecordDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcLastRecordDateTime.Width = 150;
            // 
            // olcRecordsToImport
            // 
            this.olcRecordsToImport.AspectName = "RecordsToImport";
            this.olcRecordsToImport.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordsToImport.Text = "Rekordów do pobrania";
            this.olcRecordsToImport.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olcRecordsToImport.Width = 130;
            // 
            // olcRecordsImported
            // 
            this.olcRecordsImported.AspectName = "RecordsImported";
            this.olcRecordsImported.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordsImported.Text = "Pobrano";
            this.olcRecordsImported.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olcRecordsImported.Width = 120;
            // 
            // olcStoredInEvents
            // 
            this.olcStoredInEvents.AspectName = "StoredInEvents";
            this.olcStoredInEvents.CheckBoxes = true;
            this.olcStoredInEvents.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcStoredInEvents.IsEditable = false;
            this.olcStoredInEvents.Text = "Zapisano w zdarzeniach";
            this.olcStoredInEvents.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcStoredInEvents.Width = 150;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(424, 11);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(99, 20);
            this.dtpDateFrom.TabIndex = 23;
            // 
            // UcViewImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.olvSource);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.tsImport);
            this.Name = "UcViewImport";
            this.Size = new System.Drawing.Size(828, 532);
            this.tsImport.ResumeLayout(false);
            this.tsImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsImport;
        private System.Windows.Forms.ToolStripLabel lbDateTo;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.ToolStripButton btCheckRecords;
        private System.Windows.Forms.ToolStripButton btImport;
        private BrightIdeasSoftware.ObjectListView olvSource;
        private BrightIdeasSoftware.OLVColumn olcSourceName;
        private BrightIdeasSoftware.OLVColumn olcLastRecordDateTime;
        private BrightIdeasSoftware.OLVColumn olcRecordsToImport;
        private BrightIdeasSoftware.OLVColumn olcRecordsImported;
        private BrightIdeasSoftware.OLVColumn olcStoredInEvents;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.ToolStripButton btDateFrom;
    }
}
