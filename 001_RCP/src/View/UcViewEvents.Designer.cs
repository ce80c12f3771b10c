namespace RCP.View
{
    partial class UcViewEvents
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcViewEvents));
            this.olvEvent = new BrightIdeasSoftware.ObjectListView();
            this.olcEventID = new BrightIdeasSoftware.OLVColumn();
            this.olcEventDateTime = new BrightIdeasSoftware.OLVColumn();
            this.olcEventTypeName = new BrightIdeasSoftware.OLVColumn();
            this.olcCodeValue = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonLastName = new BrightIdeasSoftware.OLVColumn();
            this.olcPersonFirstName = new BrightIdeasSoftware.OLVColumn();
            this.olcIsExcludedFromCalc = new BrightIdeasSoftware.OLVColumn();
            this.olcIsModified = new BrightIdeasSoftware.OLVColumn();
            this.olcIsAdded = new BrightIdeasSoftware.OLVColumn();
            this.olcSourceName = new BrightIdeasSoftware.OLVColumn();
            this.olcEventAtributes = new BrightIdeasSoftware.OLVColumn();
            this.ilEvent = new System.Windows.Forms.ImageList(this.components);
            this.tsEvent = new System.Windows.Forms.ToolStrip();
            this.btEventFilter = new RCPComponents.ToolStripSplitButtonCheckable();
            this.btEventRefresh = new System.Windows.Forms.ToolStripButton();
            this.btEventAdd = new System.Windows.Forms.ToolStripButton();
            this.btEventDelete = new System.Windows.Forms.ToolStripButton();
            this.btEventExcludeFromCalc = new System.Windows.Forms.ToolStripButton();
            this.btEventImport = new System.Windows.Forms.ToolStripButton();
            this.btSourceImportHistory = new System.Windows.Forms.ToolStripButton();
            this.btExportToFile = new System.Windows.Forms.ToolStripButton();
            this.dlgExport = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.olvEvent)).BeginInit();
            this.tsEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // olvEvent
            // 
            this.olvEvent.AllColumns.Add(this.olcEventID);
            this.olvEvent.AllColumns.Add(this.olcEventDateTime);
            this.olvEvent.AllColumns.Add(this.olcEventTypeName);
            this.olvEvent.AllColumns.Add(this.olcCodeValue);
            this.olvEvent.AllColumns.Add(this.olcPersonLastName);
            this.olvEvent.AllColumns.Add(this.olcPersonFirstName);
            this.olvEvent.AllColumns.Add(this.olcIsExcludedFromCalc);
            this.olvEvent.AllColumns.Add(this.olcIsModified);
            this.olvEvent.AllColumns.Add(this.olcIsAdded);
            this.olvEvent.AllColumns.Add(this.olcSourceName);
            this.olvEvent.AllColumns.Add(this.olcEventAtributes);
            this.olvEvent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.olvEvent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olcEventID,
            this.olcEventDateTime,
            this.olcEventTypeName,
            this.olcCodeValue,
            this.olcPersonLastName,
            this.olcPersonFirstName,
            this.olcSourceName,
            this.olcEventAtributes});
            this.olvEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olvEvent.FullRowSelect = true;
            this.olvEvent.HideSelection = false;
            this.olvEvent.Location = new System.Drawing.Point(0, 39);
            this.olvEvent.Name = "olvEvent";
            this.olvEvent.OwnerDraw = true;
            this.olvEvent.ShowGroups = false;
            this.olvEvent.Size = new System.Drawing.Size(907, 435);
            this.olvEvent.SmallImageList = this.ilEvent;
            this.olvEvent.SortGroupItemsByPrimaryColumn = false;
            this.olvEvent.TabIndex = 1;
            this.olvEvent.TintSortColumn = true;
            this.olvEvent.UseCompatibleStateImageBehavior = false;
            this.olvEvent.UseFilterIndicator = true;
            this.olvEvent.UseFiltering = true;
            this.olvEvent.View = System.Windows.Forms.View.Details;
            this.olvEvent.DoubleClick += new System.EventHandler(this.olvEvent_DoubleClick);
            // 
            // olcEventID
            // 
            this.olcEventID.AspectName = "EventID";
            this.olcEventID.Text = "Nr";
            this.olcEventID.Width = 70;
            // 
            // olcEventDateTime
            // 
            this.olcEventDateTime.AspectName = "EventDateTime";
            this.olcEventDateTime.AspectToStringFormat = "{0:yyyy-MM-dd  HH:mm:ss}";
            this.olcEventDateTime.Text = "Data";
            this.olcEventDateTime.Width = 120;
            // 
            // olcEventTypeName
            // 
            this.olcEventTypeName.AspectName = "EventType.EventTypeName";
            this.olcEventTypeName.Text = "Rodzaj";
            this.olcEventTypeName.Width = 120;
            // 
            // olcCodeValue
            // 
            this.olcCodeValue.AspectName = "PersonCode.CodeValue";
            this.olcCodeValue.Text = "Kod";
            this.olcCodeValue.Width = 90;
            // 
            // olcPersonLastName
            // 
            this.olcPersonLastName.AspectName = "PersonCode.Person.PersonLastName";
            this.olcPersonLastName.Text = "Nazwisko";
            this.olcPersonLastName.Width = 120;
            // 
            // olcPersonFirstName
            // 
            this.olcPersonFirstName.AspectName = "PersonCode.Person.PersonFirstName";
            this.olcPersonFirstName.Text = "Imię";
            this.olcPersonFirstName.Width = 100;
            // 
            // olcIsExcludedFromCalc
            // 
            this.olcIsExcludedFromCalc.AspectName = "";
            this.olcIsExcludedFromCalc.DisplayIndex = 6;
            this.olcIsExcludedFromCalc.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcIsExcludedFromCalc.IsEditable = false;
            this.olcIsExcludedFromCalc.IsVisible = false;
            this.olcIsExcludedFromCalc.Text = "Wykluczone";
            this.olcIsExcludedFromCalc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcIsExcludedFromCalc.Width = 80;
            // 
            // olcIsModified
            // 
            this.olcIsModified.AspectName = "";
            this.olcIsModified.DisplayIndex = 7;
            this.olcIsModified.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcIsModified.IsEditable = false;
            this.olcIsModified.IsVisible = false;
            this.olcIsModified.Text = "Modyfikowane";
            this.olcIsModified.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcIsModified.Width = 90;
            // 
            // olcIsAdded
            // 
            this.olcIsAdded.AspectName = "";
            this.olcIsAdded.DisplayIndex = 8;
            this.olcIsAdded.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olcIsAdded.IsEditable = false;
            this.olcIsAdded.IsVisible = false;
            this.olcIsAdded.Text = "Dodane";
            this.olcIsAdded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // olcSourceName
            // 
            this.olcSourceName.AspectName = "Source.SourceName";
            this.olcSourceName.Text = "Źródło zdarzeń";
            this.olcSourceName.Width = 150;
            // 
            // olcEventAtributes
            // 
            this.olcEventAtributes.IsEditable = false;
            this.olcEventAtributes.Text = "Atrybuty";
            // 
            // ilEvent
            // 
            this.ilEvent.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilEvent.ImageStream")));
            this.ilEvent.TransparentColor = System.Drawing.Color.Transparent;
            this.ilEvent.Images.SetKeyName(0, "added");
            this.ilEvent.Images.SetKeyName(1, "modified");
            this.ilEvent.Images.SetKeyName(2, "excluded");
            this.ilEvent.Images.SetKeyName(3, "entry");
            this.ilEvent.Images.SetKeyName(4, "exit");
            this.ilEvent.Images.SetKeyName(5, "workExit");
            this.ilEvent.Images.SetKeyName(6, "break");
            // 
            // tsEvent
            // 
            this.tsEvent.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tsEvent.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsEvent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btEventFilter,
            this.btEventRefresh,
            this.btEventAdd,
            this.btEventDelete,
            this.btEventExcludeFromCalc,
            this.btEventImport,
            this.btSourceImportHistory,
            this.btExportToFile});
            this.tsEvent.Location = new System.Drawing.Point(0, 0);
            this.tsEvent.Name = "tsEvent";
            this.tsEvent.Size = new System.Drawing.Size(907, 39);
            this.tsEvent.TabIndex = 0;
            this.tsEvent.Text = "toolStrip1";
            // 
            // btEventFilter
            // 
            this.btEventFilter.Checked = false;
            this.btEventFilter.DropDownButtonWidth = 20;
            this.btEventFilter.Image = global::RCP.Properties.Resources.filter1;
            this.btEventFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEventFilter.Name = "btEventFilter";
            this.btEventFilter.Size = new System.Drawing.Size(84, 36);
            this.btEventFilter.Text = "Filtr";
            this.btEventFilter.DropDownOpening += new System.EventHandler(this.btEventFilter_DropDownOpening);
            this.btEventFilter.Click += new System.EventHandler(this.btEventFilter_Click);
            // 
            // btEventRefresh
            // 
            this.btEventRefresh.Image = global::RCP.Properties.Resources.arrow_refresh1;
            this.btEventRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEventRefresh.Name = "btEventRefresh";
            this.btEventRefresh.Size = new System.Drawing.Size(87, 36);
            this.btEventRefresh.Text = "Odśwież";
            this.btEventRefresh.Click += new System.EventHandler(this.btEventRefresh_Click);
            // 
            // btEventAdd
            // 
            this.btEventAdd.Image = global::RCP.Properties.Resources.calendar_add1;
            this.btEventAdd.Name = "btEventAdd";
            this.btEventAdd.RightToLeftAutoMirrorImage = true;
            this.btEventAdd.Size = new System.Drawing.Size(74, 36);
            this.btEventAdd.Text = "Dodaj";
            this.btEventAdd.ToolTipText = "Dodaj zdarzenie";
            this.btEventAdd.Click += new System.EventHandler(this.btEventAdd_Click);
            // 
            // btEventDelete
            // 
            this.btEventDelete.Image = global::RCP.Properties.Resources.calendar_delete1;
            this.btEventDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEventDelete.Name = "btEventDelete";
            this.btEventDelete.Size = new System.Drawing.Size(70, 36);
            this.btEventDelete.Text = "Usuń";
            this.btEventDelete.ToolTipText = "Usuń zaznaczone zdarzenia";
            this.btEventDelete.Click += new System.EventHandler(this.btEventDelete_Click);
            // 
            // btEventExcludeFromCalc
            // 
            this.btEventExcludeFromCalc.Image = global::RCP.Properties.Resources.check_boxes1;
            this.btEventExcludeFromCalc.Name = "btEventExcludeFromCalc";
            this.btEventExcludeFromCalc.RightToLeftAutoMirrorImage = true;
            this.btEventExcludeFromCalc.Size = new System.Drawing.Size(87, 36);
            this.btEventExcludeFromCalc.Text = "Wyklucz";
            this.btEventExcludeFromCalc.ToolTipText = "Wyklucz z czasu pracy";
            this.btEventExcludeFromCalc.Click += new System.EventHandler(this.btEventExcludeFromCalc_Click);
            // 
            // btEventImport
            // 
            this.btEventImport.Image = global::RCP.Properties.Resources.database_go1;
            this.btEventImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEventImport.Name = "btEventImport";
            this.btEventImport.Size = new System.Drawing.Size(89, 36);
            this.btEventImport.Text = "Importuj";
            this.btEventImport.Click += new System.EventHandler(this.btEventImport_Click);
            // 
            // btSourceImportHistory
            // 
            this.btSourceImportHistory.Image = global::RCP.Properties.Resources.watch_window1;
            this.btSourceImportHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSourceImportHistory.Name = "btSourceImportHistory";
            this.btSourceImportHistory.Size = new System.Drawing.Size(84, 36);
            this.btSourceImportHistory.Text = "Historia";
            this.btSourceImportHistory.Click += new System.EventHandler(this.btSourceImportHistory_Click);
            // 
            // btExportToFile
            // 
            this.btExportToFile.Image = global::RCP.Properties.Resources.file_save_as;
            this.btExportToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportToFile.Name = "btExportToFile";
            this.btExportToFile.Size = new System.Drawing.Size(92, 36);
            this.btExportToFile.Text = "Eksportuj";
            this.btExportToFile.Click += new System.EventHandler(this.btExportToFile_Click);
            // 
            // dlgExport
            // 
            this.dlgExport.Filter = "pliki csv (*.csv)|*.csv";
            // 
            // UcViewEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvEvent);
            this.Controls.Add(this.tsEvent);
            this.Name = "UcViewEvents";
            this.Size = new System.Drawing.Size(907, 474);
            ((System.ComponentModel.ISupportInitialize)(this.olvEvent)).EndInit();
            this.tsEvent.ResumeLayout(false);
            this.tsEvent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BrightIdeasSoftware.ObjectListView olvEvent;
        private BrightIdeasSoftware.OLVColumn olcEventID;
        private BrightIdeasSoftware.OLVColumn olcEventDateTime;
        private BrightIdeasSoftware.OLVColumn olcEventTypeName;
        private BrightIdeasSoftware.OLVColumn olcCodeValue;
        private BrightIdeasSoftware.OLVColumn olcPersonLastName;
        private BrightIdeasSoftware.OLVColumn olcPersonFirstName;
        private BrightIdeasSoftware.OLVColumn olcIsModified;
        private BrightIdeasSoftware.OLVColumn olcIsExcludedFromCalc;
        private BrightIdeasSoftware.OLVColumn olcIsAdded;
        private System.Windows.Forms.ToolStrip tsEvent;
        private RCPComponents.ToolStripSplitButtonCheckable btEventFilter;
        private System.Windows.Forms.ToolStripButton btEventAdd;
        private System.Windows.Forms.ToolStripButton btEventDelete;
        private System.Windows.Forms.ToolStripButton btEventExcludeFromCalc;
        private System.Windows.Forms.ToolStripButton btEventImport;
        private BrightIdeasSoftware.OLVColumn olcSourceName;
        private System.Windows.Forms.ToolStripButton btEventRefresh;
        private System.Windows.Forms.ToolStripButton btSourceImportHistory;
        private BrightIdeasSoftware.OLVColumn olcEventAtributes;
        private System.Windows.Forms.ImageList ilEvent;
        private System.Windows.Forms.ToolStripButton btExportToFile;
        private System.Windows.Forms.SaveFileDialog dlgExport;
    }
}
