namespace RCP.View
{
    partial class UcViewImportHistory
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsSource = new System.Windows.Forms.ToolStrip();
            this.lbSource = new System.Windows.Forms.ToolStripLabel();
            this.cmbSource = new System.Windows.Forms.ToolStripComboBox();
            this.btSourceImportLogDelete = new System.Windows.Forms.ToolStripButton();
            this.btAllSourceImportLogDelete = new System.Windows.Forms.ToolStripButton();
            this.olvSourceImportLog = new BrightIdeasSoftware.ObjectListView();
            this.olcSourceName = new BrightIdeasSoftware.OLVColumn();
            this.olcImportLogDateTime = new BrightIdeasSoftware.OLVColumn();
            this.olcLastRecordDateTime = new BrightIdeasSoftware.OLVColumn();
            this.olcRecordCount = new BrightIdeasSoftware.OLVColumn();
            this.tsRecordImportLog = new System.Windows.Forms.ToolStrip();
            this.btRecordsToEvents = new System.Windows.Forms.ToolStripButton();
            this.olvRecordImportLog = new BrightIdeasSoftware.ObjectListView();
            this.RecordDateTime = new BrightIdeasSoftware.OLVColumn();
            this.olcCodeValue = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonID = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonName = new BrightIdeasSoftware.OLVColumn();
            this.olcEventTypeName = new BrightIdeasSoftware.OLVColumn();
            this.tsSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSourceImportLog)).BeginInit();
            this.tsRecordImportLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvRecordImportLog)).BeginInit();
            this.SuspendLayout();
            // 
            // tsSource
            // 
            this.tsSource.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbSource,
            this.cmbSource,
            this.btSourceImportLogDelete,
            this.btAllSourceImportLogDelete});
            this.tsSource.Location = new System.Drawing.Point(0, 0);
            this.tsSource.Name = "tsSource";
            this.tsSource.Size = new System.Drawing.Size(740, 25);
            this.tsSource.TabIndex = 29;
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
            // btSourceImportLogDelete
            // 
            this.btSourceImportLogDelete.Image = global::RCP.Properties.Resources.delete;
            this.btSourceImportLogDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceImportLogDelete.Name = "btSourceImportLogDelete";
            this.btSourceImportLogDelete.Size = new System.Drawing.Size(93, 22);
            this.btSourceImportLogDelete.Text = "Usuń import";
            this.btSourceImportLogDelete.Click += new System.EventHandler(this.btSourceImportLogDelete_Click);
            // 
            // btAllSourceImportLogDelete
            // 
            this.btAllSourceImportLogDelete.Image = global::RCP.Properties.Resources.draw_eraser;
            this.btAllSourceImportLogDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAllSourceImportLogDelete.Name = "btAllSourceImportLogDelete";
            this.btAllSourceImportLogDelete.Size = new System.Drawing.Size(96, 22);
            this.btAllSourceImportLogDelete.Text = "Usuń historię";
            this.btAllSourceImportLogDelete.Click += new System.EventHandler(this.btAllSourceImportLogDelete_Click);
            // 
            // olvSourceImportLog
            // 
            this.olvSourceImportLog.AllColumns.Add(this.olcSourceName);
            this.olvSourceImportLog.AllColumns.Add(this.olcImportLogDateTime);
            this.olvSourceImportLog.AllColumns.Add(this.olcLastRecordDateTime);
            this.olvSourceImportLog.AllColumns.Add(this.olcRecordCount);
            this.olvSourceImportLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvSourceImportLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcSourceName,
            this.olcImportLogDateTime,
            this.olcLastRecordDateTime,
            this.olcRecordCount});
            this.olvSourceImportLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.olvSourceImportLog.FullRowSelect = true;
            this.olvSourceImportLog.HideSelection = false;
            this.olvSourceImportLog.Location = new System.Drawing.Point(0, 25);
            this.olvSourceImportLog.MultiSelect = false;
            this.olvSourceImportLog.Name = "olvSourceImportLog";
            this.olvSourceImportLog.ShowGroups = false;
            this.olvSourceImportLog.Size = new System.Drawing.Size(740, 142);
            this.olvSourceImportLog.SortGroupItemsByPrimaryColumn = false;
            this.olvSourceImportLog.TabIndex = 32;
            this.olvSourceImportLog.TintSortColumn = true;
            this.olvSourceImportLog.UseCompatibleStateImageBehavior = false;
            this.olvSourceImportLog.UseFilterIndicator = true;
            this.olvSourceImportLog.UseFiltering = true;
            this.olvSourceImportLog.View = System.Windows.Forms.View.Details;
            this.olvSourceImportLog.SelectedIndexChanged += new System.EventHandler(this.olvSourceImportLog_SelectedIndexChanged);
            // 
            // olcSourceName
            // 
            this.olcSourceName.AspectName = "SourceName";
            this.olcSourceName.Text = "Nazwa źródła";
            this.olcSourceName.Width = 200;
            // 
            // olcImportLogDateTime
            // 
            this.olcImportLogDateTime.AspectName = "ImportLogDateTime";
            this.olcImportLogDateTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcImportLogDateTime.Text = "Data importu";
            this.olcImportLogDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcImportLogDateTime.Width = 150;
            // 
            // olcLastRecordDateTime
            // 
            this.olcLastRecordDateTime.AspectName = "LastRecordDateTime";
            this.olcLastRecordDateTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcLastRecordDateTime.Text = "Data ostatniego rekordu";
            this.olcLastRecordDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcLastRecordDateTime.Width = 150;
            // 
            // olcRecordCount
            // 
            this.olcRecordCount.AspectName = "RecordCount";
            this.olcRecordCount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordCount.Text = "Liczba rekordów";
            this.olcRecordCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcRecordCount.Width = 100;
            // 
            // tsRecordImportLog
            // 
            this.tsRecordImportLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btRecordsToEvents});
            this.tsRecordImportLog.Location = new System.Drawing.Point(0, 167);
            this.tsRecordImportLog.Name = "tsRecordImportLog";
            this.tsRecordImportLog.Size = new System.Drawing.Size(740, 25);
            this.tsRecordImportLog.TabIndex = 33;
            this.tsRecordImportLog.Text = "toolStrip1";
            // 
            // btRecordsToEvents
            // 
            this.btRecordsToEvents.Image = global::RCP.Properties.Resources.calculator_add;
            this.btRecordsToEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRecordsToEvents.Name = "btRecordsToEvents";
            this.btRecordsToEvents.Size = new System.Drawing.Size(137, 22);
            this.btRecordsToEvents.Text = "Zapisz w zdarzeniach";
            this.btRecordsToEvents.Click += new System.EventHandler(this.btRecordsToEvents_Click);
            // 
            // olvRecordImportLog
            // 
            this.olvRecordImportLog.AllColumns.Add(this.RecordDateTime);
            this.olvRecordImportLog.AllColumns.Add(this.olcCodeValue);
            this.olvRecordImportLog.AllColumns.Add(this.olcPersonID);
            this.olvRecordImportLog.AllColumns.Add(this.olcPersonName);
            this.olvRecordImportLog.AllColumns.Add(this.olcEventTypeName);
            this.olvRecordImportLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.olvRecordImportLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RecordDateTime,
            this.olcCodeValue,
            this.olcPersonID,
            this.olcPersonName,
            this.olcEventTypeName});
            this.olvRecordImportLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvRecordImportLog.FullRowSelect = true;
            this.olvRecordImportLog.HideSelection = false;
            this.olvRecordImportLog.Location = new System.Drawing.Point(0, 192);
            this.olvRecordImportLog.MultiSelect = false;
            this.olvRecordImportLog.Name = "olvRecordImportLog";
            this.olvRecordImportLog.ShowGroups = false;
            this.olvRecordImportLog.Size = new System.Drawing.Size(740, 282);
            this.olvRecordImportLog.SortGroupItemsByPrimaryColumn = false;
            this.olvRecordImportLog.TabIndex = 34;
            this.olvRecordImportLog.TintSortColumn = true;
            this.olvRecordImportLog.UseCompatibleStateImageBehavior = false;
            this.olvRecordImportLog.UseFilterIndicator = true;
            this.olvRecordImportLog.UseFiltering = true;
            this.olvRecordImportLog.View = System.Windows.Forms.View.Details;
            // 
            // RecordDateTime
            // 
            this.RecordDateTime.AspectName = "RecordDateTime";
            this.RecordDateTime.Groupable = false;
            this.RecordDateTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RecordDateTime.Text = "Data i czas";
            this.RecordDateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RecordDateTime.Width = 150;
            // 
            // olcCodeValue
            // 
            this.olcCodeValue.AspectName = "CodeValue";
            this.olcCodeValue.Text = "Kod karty";
            this.olcCodeValue.Width = 90;
            // 
            // olcPersonID
            // 
            this.olcPersonID.AspectName = "PersonID";
            this.olcPersonID.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcPersonID.Text = "Nr osoby";
            this.olcPersonID.Width = 100;
            // 
            // olcPersonName
            // 
            this.olcPersonName.AspectName = "PersonName";
            this.olcPersonName.Text = "Osoba";
            this.olcPersonName.Width = 200;
            // 
            // olcEventTypeName
            // 
            this.olcEventTypeName.AspectName = "EventTypeName";
            this.olcEventTypeName.Text = "Rodzaj zdarzenia";
            this.olcEventTypeName.Width = 100;
            // 
            // UcViewImportHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvRecordImportLog);
            this.Controls.Add(this.tsRecordImportLog);
            this.Controls.Add(this.olvSourceImportLog);
            this.Controls.Add(this.tsSource);
            this.Name = "UcViewImportHistory";
            this.Size = new System.Drawing.Size(740, 474);
            this.tsSource.ResumeLayout(false);
            this.tsSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSourceImportLog)).EndInit();
            this.tsRecordImportLog.ResumeLayout(false);
            this.tsRecordImportLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvRecordImportLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsSource;
        private System.Windows.Forms.ToolStripComboBox cmbSource;
        private System.Windows.Forms.ToolStripButton btSourceImportLogDelete;
        private System.Windows.Forms.ToolStripButton btAllSourceImportLogDelete;
        private BrightIdeasSoftware.ObjectListView olvSourceImportLog;
        private BrightIdeasSoftware.OLVColumn olcSourceName;
        private BrightIdeasSoftware.OLVColumn olcLastRecordDateTime;
        private BrightIdeasSoftware.OLVColumn olcRecordCount;
        private System.Windows.Forms.ToolStrip tsRecordImportLog;
        private System.Windows.Forms.ToolStripButton btRecordsToEvents;
        private BrightIdeasSoftware.ObjectListView olvRecordImportLog;
        private BrightIdeasSoftware.OLVColumn RecordDateTime;
        private BrightIdeasSoftware.OLVColumn olcCodeValue;
        private BrightIdeasSoftware.OLVColumn olcPersonID;
        private BrightIdeasSoftware.OLVColumn olcPersonName;
        private BrightIdeasSoftware.OLVColumn olcEventTypeName;
        private BrightIdeasSoftware.OLVColumn olcImportLogDateTime;
        private System.Windows.Forms.ToolStripLabel lbSource;
    }
}
