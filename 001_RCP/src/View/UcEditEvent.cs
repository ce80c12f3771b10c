/*
 * A WinForms editing control for a single event record, backed by the RcpEntities database
 * context. LoadObject fills the lookup lists and then either shows an existing event with its
 * person, code and source locked, or prepares a blank entry. For a blank entry, choosing a person
 * runs cmbPersonName_SelectedIndexChanged, which reloads the code list. SaveObject builds a new
 * Event from the control values, checks its three foreign keys, and then either updates or inserts
 * it. Each database access opens its own context, and _eventId links LoadObject to the later
 * SaveObject call.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using RCPComponents;
using RCPData.Model;
using RCPUtil;
using EventType = RCPData.Model.EventType;

namespace RCP.View
{
    public class UcEditEvent : EditUserControl
    {
        private System.ComponentModel.IContainer components;
        private Label lbEventId;
        private TextBox tbEventId;
        private DateTimePicker dtpEventDate;
        private Label lbEventDateTime;
        private Label lbWorkCalcDate;
        private DateTimePicker dtpWorkCalcDate;
        private ComboBox cmbEventType;
        private Label lbEventTypeId;
        private Label lbCodeValue;
        private Label lbIsModified;
        private CheckBox cbIsModified;
        /// <summary>
        /// Id passed to LoadObject; zero or less means a new event, and SaveObject copies it into
        /// the Event to choose update or insert.
        /// </summary>
        private int _eventId;
        private Label lbPersonName;
        private ComboBox cmbPerson;
        private ComboBox cmbPersonCode;
        private DateTimePicker dtpEventTime;
        private Label lbIsExcludedFromCalc;
        private CheckBox cbIsExcludedFromCalc;
        private Label lbSource;
        private ComboBox cmbSource;
        /// <summary>
        /// Person whose codes are listed in cmbPersonCode; set from the loaded event's code or from
        /// the person selection.
        /// </summary>
        private int _personId;
        private CheckBox cbIsAdded;
        private Label lbIsAdded;

        public UcEditEvent()
        {
            InitializeComponent();
        }

        public override void LoadObject(int editedObjectId)
        {
            _eventId = editedObjectId;
            var today = DateTime.Today;
            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    cmbEventType.DataSource = entities.EventTypes.OrderBy(x => x.EventTypeID).ToList();
                    cmbSource.DataSource = entities.Sources.OrderBy(x => x.SourceID).ToList();
                    if (_eventId > 0)
                    {
                        // Detached so that filling cmbPerson does not run the handler, which would
                        // replace the single-code list with all of the person's codes and
                        // re-enable the code combo.
                        cmbPerson.SelectedIndexChanged -= cmbPersonName_SelectedIndexChanged;
                        var eventx = entities.Events.FirstOrDefault(v => v.EventID == _eventId);
                        // An unknown id leaves only the lookup lists filled and tbEventId empty.
                        if (eventx == null) return;
                        var personCodeId = eventx.PersonCodeID;
                        tbEventId.Text = eventx.EventID.ToString(CultureInfo.InvariantCulture);
                        cmbPersonCode.DataSource =
                            entities.PersonCodes.Where(pc => pc.PersonCodeID == personCodeId).ToList();
                        cmbPersonCode.SelectedValue = eventx.PersonCodeID;
                        cmbPersonCode.Enabled = false;
                        var personCode = entities.PersonCodes.FirstOrDefault(pc => pc.PersonCodeID == personCodeId);
                        // If the code row is missing, _personId keeps its previous value and the
                        // person list is filtered by that value.
                        if (personCode != null) _personId = personCode.PersonID;
                        cmbPerson.DataSource = entities.People.Where(p => p.PersonID == _personId).ToList();
                        cmbPerson.SelectedValue = _personId;
                        cmbPerson.Enabled = false;
                        // Setting the event date fires dtpEventDate_ValueChanged, which overwrites
                        // the calculation date; the explicit assignment two lines below must stay
                        // after this one.
                        dtpEventDate.Value = eventx.EventDateTime.Date;
                        // The time picker shows only the time, so today's date is combined with
                        // the stored time of day. A stored 07:45 is shown as today at 07:45, and
                        // SaveObject reads back only TimeOfDay.
                        dtpEventTime.Value = today + eventx.EventDateTime.TimeOfDay;
                        dtpWorkCalcDate.Value = eventx.WorkCalcDate.Date;
                        cmbEventType.SelectedValue = eventx.EventTypeID;
                        cbIsExcludedFromCalc.Checked = eventx.IsExcludedFromCalc;
                        cbIsModified.Checked = eventx.IsModified;
                        cbIsAdded.Checked = eventx.IsAdded;
                        cmbSource.SelectedValue = eventx.SourceID;
                        cmbSource.Enabled = false;
                    }
                    else
                    {
                        cmbPerson.DataSource =
                            entities.People.OrderBy(p => p.PersonLastName).ThenBy(p => p.PersonFirstName).ToList();
                        // Both flags are preset for a new entry; the designer disables both
                        // checkboxes, so the user cannot change them.
                        cbIsAdded.Checked = true;
                        cbIsModified.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                var formError = new FormError();
                formError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// A zero id means the matching combo had no selection, because SaveObject maps
        /// SelectedIndex -1 to 0.
        /// </summary>
        public bool ValidateEvent(Event eventx)
        {
            return eventx.PersonCodeID != 0
                && eventx.EventTypeID != 0
                && eventx.SourceID != 0;
        }

        /// <summary>
        /// Returns true only after SaveChanges succeeds. It returns false after a validation
        /// warning or an exception, and an exception is shown in FormError. The Event is built
        /// fresh from the controls rather than loaded, so marking it Modified writes every mapped
        /// property from these values.
        /// </summary>
        public override bool SaveObject()
        {
            var eventx = new Event
            {
                EventID = _eventId,
                PersonCodeID = cmbPersonCode.SelectedIndex != -1 ? (int)cmbPersonCode.SelectedValue : 0,
                EventDateTime = dtpEventDate.Value.Date + dtpEventTime.Value.TimeOfDay,
                WorkCalcDate = dtpWorkCalcDate.Value.Date,
                EventTypeID = cmbEventType.SelectedIndex != -1 ? (int)cmbEventType.SelectedValue : 0,
                IsExcludedFromCalc = cbIsExcludedFromCalc.Checked,
                IsModified = true,
                IsAdded = cbIsAdded.Checked,
                SourceID = cmbSource.SelectedIndex != -1 ? (int)cmbSource.SelectedValue : 0
            };

            if (!ValidateEvent(eventx))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }
            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    if (eventx.EventID > 0)
                    {
                        entities.Events.Attach(eventx);
                        entities.Entry(eventx).State = EntityState.Modified;
                    }
                    else
                    {
                        // Inserts are flagged as added regardless of cbIsAdded.
                        eventx.IsAdded = true;
                        entities.Events.Add(eventx);
                        entities.Entry(eventx).State = EntityState.Added;
                    }
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                var formError = new FormError();
                formError.ShowDialog(ex);
                return false;
            }
        }

        private void dtpEventDate_ValueChanged(object sender, EventArgs e)
        {
            // Any separate edit to the calculation date is lost when the event date changes
            // afterwards.
            dtpWorkCalcDate.Value = dtpEventDate.Value.Date;
        }

        private void cmbPersonName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection, SelectedValue is null and this cast throws; the catch shows
                // the error dialog.
                _personId = (int)cmbPerson.SelectedValue;
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    // Lists the person's codes ordered by code value and re-enables the combo that
                    // LoadObject disables for existing events.
                    cmbPersonCode.DataSource =
                        entities.PersonCodes.Where(pc => pc.PersonID == _personId).OrderBy(p => p.CodeValue).ToList();
                    cmbPersonCode.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                var formError = new FormError();
                formError.ShowDialog(ex);
            }
        }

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbEventId = new System.Windows.Forms.Label();
            this.tbEventId = new System.Windows.Forms.TextBox();
            this.dtpEventDate = new System.Windows.Forms.DateTimePicker();
            this.lbEventDateTime = new System.Windows.Forms.Label();
            this.lbWorkCalcDate = new System.Windows.Forms.Label();
            this.dtpWorkCalcDate = new System.Windows.Forms.DateTimePicker();
            this.cmbEventType = new System.Windows.Forms.ComboBox();
            this.lbEventTypeId = new System.Windows.Forms.Label();
            this.lbCodeValue = new System.Windows.Forms.Label();
            this.lbIsModified = new System.Windows.Forms.Label();
            this.cbIsModified = new System.Windows.Forms.CheckBox();
            this.lbPersonName = new System.Windows.Forms.Label();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.cmbPersonCode = new System.Windows.Forms.ComboBox();
            this.dtpEventTime = new System.Windows.Forms.DateTimePicker();
            this.lbIsExcludedFromCalc = new System.Windows.Forms.Label();
            this.cbIsExcludedFromCalc = new System.Windows.Forms.CheckBox();
            this.lbSource = new System.Windows.Forms.Label();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.cbIsAdded = new System.Windows.Forms.CheckBox();
            this.lbIsAdded = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbEventId
            // 
            this.lbEventId.AutoSize = true;
            this.lbEventId.Location = new System.Drawing.Point(20, 38);
            this.lbEventId.Name = "lbEventId";
            this.lbEventId.Size = new System.Drawing.Size(69, 13);
            this.lbEventId.TabIndex = 0;
            this.lbEventId.Text = "Nr zdarzenia:";
            // 
            // tbEventId
            // 
            this.tbEventId.Location = new System.Drawing.Point(190, 35);
            this.tbEventId.Name = "tbEventId";
            this.tbEventId.ReadOnly = true;
            this.tbEventId.Size = new System.Drawing.Size(100, 20);
            this.tbEventId.TabIndex = 0;
            this.tbEventId.TabStop = false;
            // 
            // dtpEventDate
            // 
            this.dtpEventDate.CustomFormat = "";
            this.dtpEventDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEventDate.Location = new System.Drawing.Point(190, 140);
            this.dtpEventDate.Name = "dtpEventDate";
            this.dtpEventDate.Size = new System.Drawing.Size(101, 20);
            this.dtpEventDate.TabIndex = 2;
            this.dtpEventDate.ValueChanged += new System.EventHandler(this.dtpEventDate_ValueChanged);
            // 
            // lbEventDateTime
            // 
            this.lbEventDateTime.AutoSize = true;
            this.lbEventDateTime.Location = new System.Drawing.Point(20, 143);
            this.lbEventDateTime.Name = "lbEventDateTime";
            this.lbEventDateTime.Size = new System.Drawing.Size(81, 13);
            this.lbEventDateTime.TabIndex = 3;
            this.lbEventDateTime.Text = "Data zdarzenia:";
            // 
            // lbWorkCalcDate
            // 
            this.lbWorkCalcDate.AutoSize = true;
            this.lbWorkCalcDate.Location = new System.Drawing.Point(459, 120);
            this.lbWorkCalcDate.Name = "lbWorkCalcDate";
            this.lbWorkCalcDate.Size = new System.Drawing.Size(114, 13);
            this.lbWorkCalcDate.TabIndex = 5;
            this.lbWorkCalcDate.Text = "Data naliczenia czasu:";
            // 
            // dtpWorkCalcDate
            // 
            this.dtpWorkCalcDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpWorkCalcDate.Location = new System.Drawing.Point(462, 140);
            this.dtpWorkCalcDate.Name = "dtpWorkCalcDate";
            this.dtpWorkCalcDate.Size = new System.Drawing.Size(101, 20);
            this.dtpWorkCalcDate.TabIndex = 7;
            this.dtpWorkCalcDate.TabStop = false;
            // 
            // cmbEventType
            // 
            this.cmbEventType.DisplayMember = "EventTypeName";
            this.cmbEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEventType.FormattingEnabled = true;
            this.cmbEventType.Location = new System.Drawing.Point(190, 175);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(121, 21);
            this.cmbEventType.TabIndex = 4;
            this.cmbEventType.ValueMember = "EventTypeID";
            // 
            // lbEventTypeId
            // 
            this.lbEventTypeId.AutoSize = true;
            this.lbEventTypeId.Location = new System.Drawing.Point(20, 178);
            this.lbEventTypeId.Name = "lbEventTypeId";
            this.lbEventTypeId.Size = new System.Drawing.Size(91, 13);
            this.lbEventTypeId.TabIndex = 6;
            this.lbEventTypeId.Text = "Rodzaj zdarzenia:";
            // 
            // lbCodeValue
            // 
            this.lbCodeValue.AutoSize = true;
            this.lbCodeValue.Location = new System.Drawing.Point(20, 108);
            this.lbCodeValue.Name = "lbCodeValue";
            this.lbCodeValue.Size = new System.Drawing.Size(55, 13);
            this.lbCodeValue.TabIndex = 7;
            this.lbCodeValue.Text = "Kod karty:";
            // 
            // lbIsModified
            // 
            this.lbIsModified.AutoSize = true;
            this.lbIsModified.Location = new System.Drawing.Point(459, 178);
            this.lbIsModified.Name = "lbIsModified";
            this.lbIsModified.Size = new System.Drawing.Size(79, 13);
            this.lbIsModified.TabIndex = 9;
            this.lbIsModified.Text = "Modyfikowane:";
            // 
            // cbIsModified
            // 
            this.cbIsModified.AutoSize = true;
            this.cbIsModified.Enabled = false;
            this.cbIsModified.Location = new System.Drawing.Point(549, 179);
            this.cbIsModified.Name = "cbIsModified";
            this.cbIsModified.Size = new System.Drawing.Size(15, 14);
            this.cbIsModified.TabIndex = 8;
            this.cbIsModified.TabStop = false;
            this.cbIsModified.UseVisualStyleBackColor = true;
            // 
            // lbPersonName
            // 
            this.lbPersonName.AutoSize = true;
            this.lbPersonName.Location = new System.Drawing.Point(20, 73);
            this.lbPersonName.Name = "lbPersonName";
            this.lbPersonName.Size = new System.Drawing.Size(41, 13);
            this.lbPersonName.TabIndex = 10;
            this.lbPersonName.Text = "Osoba:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.DisplayMember = "PersonName";
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPerson.FormattingEnabled = true;
            this.cmbPerson.Location = new System.Drawing.Point(190, 70);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(196, 21);
            this.cmbPerson.TabIndex = 0;
            this.cmbPerson.ValueMember = "PersonID";
            this.cmbPerson.SelectedIndexChanged += new System.EventHandler(this.cmbPersonName_SelectedIndexChanged);
            // 
            // cmbPersonCode
            // 
            this.cmbPersonCode.DisplayMember = "CodeValue";
            this.cmbPersonCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonCode.FormattingEnabled = true;
            this.cmbPersonCode.Location = new System.Drawing.Point(190, 105);
            this.cmbPersonCode.Name = "cmbPersonCode";
            this.cmbPersonCode.Size = new System.Drawing.Size(121, 21);
            this.cmbPersonCode.TabIndex = 1;
            this.cmbPersonCode.ValueMember = "PersonCodeID";
            // 
            // dtpEventTime
            // 
            this.dtpEventTime.CustomFormat = "";
            this.dtpEventTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEventTime.Location = new System.Drawing.Point(306, 140);
            this.dtpEventTime.Name = "dtpEventTime";
            this.dtpEventTime.ShowUpDown = true;
            this.dtpEventTime.Size = new System.Drawing.Size(95, 20);
            this.dtpEventTime.TabIndex = 3;
            // 
            // lbIsExcludedFromCalc
            // 
            this.lbIsExcludedFromCalc.AutoSize = true;
            this.lbIsExcludedFromCalc.Location = new System.Drawing.Point(20, 248);
            this.lbIsExcludedFromCalc.Name = "lbIsExcludedFromCalc";
            this.lbIsExcludedFromCalc.Size = new System.Drawing.Size(137, 13);
            this.lbIsExcludedFromCalc.TabIndex = 11;
            this.lbIsExcludedFromCalc.Text = "Wykluczone z czasu pracy:";
            // 
            // cbIsExcludedFromCalc
            // 
            this.cbIsExcludedFromCalc.AutoSize = true;
            this.cbIsExcludedFromCalc.Location = new System.Drawing.Point(190, 250);
            this.cbIsExcludedFromCalc.Name = "cbIsExcludedFromCalc";
            this.cbIsExcludedFromCalc.Size = new System.Drawing.Size(15, 14);
            this.cbIsExcludedFromCalc.TabIndex = 6;
            this.cbIsExcludedFromCalc.UseVisualStyleBackColor = true;
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(20, 213);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(82, 13);
            this.lbSource.TabIndex = 13;
            this.lbSource.Text = "Źródło zdarzeń:";
            // 
            // cmbSource
            // 
            this.cmbSource.DisplayMember = "SourceName";
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(190, 210);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(121, 21);
            this.cmbSource.TabIndex = 5;
            this.cmbSource.ValueMember = "SourceID";
            // 
            // cbIsAdded
            // 
            this.cbIsAdded.AutoSize = true;
            this.cbIsAdded.Enabled = false;
            this.cbIsAdded.Location = new System.Drawing.Point(549, 213);
            this.cbIsAdded.Name = "cbIsAdded";
            this.cbIsAdded.Size = new System.Drawing.Size(15, 14);
            this.cbIsAdded.TabIndex = 9;
            this.cbIsAdded.TabStop = false;
            this.cbIsAdded.UseVisualStyleBackColor = true;
            // 
            // lbIsAdded
            // 
            this.lbIsAdded.AutoSize = true;
            this.lbIsAdded.Location = new System.Drawing.Point(459, 213);
            this.lbIsAdded.Name = "lbIsAdded";
            this.lbIsAdded.Size = new System.Drawing.Size(48, 13);
            this.lbIsAdded.TabIndex = 15;
            this.lbIsAdded.Text = "Dodane:";
            // 
            // UcEditEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbIsAdded);
            this.Controls.Add(this.lbIsAdded);
            this.Controls.Add(this.lbSource);
            this.Controls.Add(this.cmbSource);
            this.Controls.Add(this.cbIsExcludedFromCalc);
            this.Controls.Add(this.lbIsExcludedFromCalc);
            this.Controls.Add(this.dtpEventTime);
            this.Controls.Add(this.cmbPersonCode);
            this.Controls.Add(this.cmbPerson);
            this.Controls.Add(this.lbPersonName);
            this.Controls.Add(this.cbIsModified);
            this.Controls.Add(this.lbIsModified);
            this.Controls.Add(this.lbCodeValue);
            this.Controls.Add(this.lbEventTypeId);
            this.Controls.Add(this.cmbEventType);
            this.Controls.Add(this.lbWorkCalcDate);
            this.Controls.Add(this.dtpWorkCalcDate);
            this.Controls.Add(this.lbEventDateTime);
            this.Controls.Add(this.dtpEventDate);
            this.Controls.Add(this.tbEventId);
            this.Controls.Add(this.lbEventId);
            this.Name = "UcEditEvent";
            this.Size = new System.Drawing.Size(657, 410);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
