/*
 * Previews the people and events held by one configured source without importing them.
 * MyInitialize lists every source from the database in the toolbar combo and selects the given
 * one; that selection runs cmbSource_SelectedIndexChanged, which reloads _source and _recordTypes
 * from a new context. The two buttons then branch on _source.SourceTypeID, call the matching
 * reader, and bind its list to a list view. Events are also joined with _recordTypes to add an
 * event type name. Known read exceptions show only their message through Util.ShowError, while any
 * other exception opens FormError.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCPComponents;
using RCPCommunication;
using RCPCommunication.Exceptions;
using RCPCommunication.Structure;
using RCPData.Import;
using RCPData.Exceptions;
using RCPData.Model;
using RCPUtil;

namespace RCP.View {
    public partial class UcViewSourcePreview : ViewUserControl {
        #region Fields
        /// <summary>
        /// Entity of the previewed source, replaced on every combo change; both button handlers
        /// read its type and connection settings from it.
        /// </summary>
        private Source _source;
        /// <summary>
        /// Record types of the selected source's type, with EventType loaded through Include so
        /// that EventTypeName can still be read in btGetEvents_Click after the context is disposed.
        /// </summary>
        private List<SourceRecordType> _recordTypes;
        #endregion

        #region Constructors
        public UcViewSourcePreview()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        public override void MyInitialize(object source)
        {
            // The cast is outside the try, so an argument of another type throws to the caller
            // instead of opening FormError.
            _source = (Source) source;
            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString)) {
                    // Clearing first keeps the combo from holding two copies of each source when
                    // MyInitialize runs again.
                    cmbSource.Items.Clear();

                    foreach (var src in entities.Sources) {
                        cmbSource.Items.Add(new CheckListBoxItem(src.SourceID, src.SourceName));
                    }

                    // When this changes the selection, cmbSource_SelectedIndexChanged runs before
                    // the call returns, so _source is then the entity loaded there.
                    cmbSource.SelectedIndex = CheckListBoxItem.GetItemIndex(cmbSource, _source.SourceID);
                }
            }
            catch (Exception ex)
            {
                using (var form = new FormError())
                    form.ShowDialog(ex);
            }
        }

        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e) {
            // Value is the SourceID stored when the combo was filled; this parse sits outside the
            // try.
            var sourceId = int.Parse(((CheckListBoxItem) cmbSource.SelectedItem).Value.ToString());

            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    // First throws when no source has this id; FormError then shows it and _source
                    // and _recordTypes keep their earlier values.
                    _source = entities.Sources.First(x => x.SourceID == sourceId);
                    _recordTypes =
                        entities.SourceRecordTypes.Include(et => et.EventType)
                            .Where(s => s.SourceTypeID == _source.SourceTypeID).ToList();
                }
            }
            catch (Exception ex)
            {
                using (var form = new FormError())
                    form.ShowDialog(ex);
            }
        }

        private void btGetPeople_Click(object sender, EventArgs e)
        {
            // The wait cursor goes on the main form, and the finally block resets it even after
            // the early return below.
            Program.MainForm.Cursor = Cursors.WaitCursor;

            try
            {
                ImportPersonList iPersonList = null;

                // Source type ids: 3 reads a device over IP, 2 and 6 read a database file, 1 reads
                // a database with credentials and optional remote server. Any other id leaves
                // iPersonList null, so the list is left unchanged.
                switch (_source.SourceTypeID) {
                    case (int)RCPData.SourceTypes.Oc500Lan:
                        if (_source.DeviceID != null)
                            Oc500.GetPersonList(_source.DeviceID.Value, _source.DeviceAddressIP, out iPersonList);
                        break;
                    case (int)RCPData.SourceTypes.Oc500Db:
                        Oc500DbData.GetPersonList(_source.DatabasePath, out iPersonList);
                        break;
                    case (int)RCPData.SourceTypes.ProxNetDb:
                        ProxNetDbData.GetPersonList(_source.DatabasePath, _source.DatabaseUserName,
                            _source.DatabasePassword, _source.IsRemote, _source.ServerName, out iPersonList);
                        break;
                    case (int)RCPData.SourceTypes.VerdeDb:
                        VerdeDbData.GetPersonList(_source.DatabasePath, out iPersonList);
                        break;
                }

                // Null when the type id matches no case, or for Oc500Lan when DeviceID is null.
                if (iPersonList == null)
                    return;
                // SetObjects replaces all rows; the columns read properties by their AspectName,
                // such as PersonId and CodeValueHex.
                olvPeople.SetObjects(iPersonList);
            }
            catch (Oc500ConnectionException ex)
            {
                // The known read exceptions show only their message; other exceptions fall through
                // to FormError.
                Util.ShowError(ex.Message);
            }
            catch (Oc500GetPeopleException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch(Oc500DbGetPeopleException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (ProxNetDbGetPeopleException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (VerdeDbGetPeopleException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (Exception ex)
            {
                using (var form = new FormError())
                    form.ShowDialog(ex);
            }
            finally
            {
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Compares date parts only, so equal days pass and the time set in the pickers has no
        /// effect.
        /// </summary>
        public bool ValidateDates()
        {
            return (dtpFrom.Value.Date <= dtpTo.Value.Date);
        }

        private void btGetEvents_Click(object sender, EventArgs e)
        {
            if (!ValidateDates())
            {
                // Returns before the wait cursor is set, so there is nothing to reset.
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return;
            }

            // Time of day is cut off; one day is added to the end so the Do day is fully
            // included, e.g. 2 and 5 of a month give 2 00:00 to 6 00:00.
            var fDate = dtpFrom.Value.Date;
            var tDate = dtpTo.Value.Date.AddDays(1);

            Program.MainForm.Cursor = Cursors.WaitCursor;

            try
            {
                ImportRecordList iRecordList = null;
                switch (_source.SourceTypeID)
                {
                    case (int)RCPData.SourceTypes.Oc500Lan:
                        if (_source.DeviceID != null)
                            Oc500.GetEventList(_source.DeviceID.Value, _source.DeviceAddressIP, fDate, tDate, out iRecordList);
                        break;
                    case (int)RCPData.SourceTypes.Oc500Db:
                        Oc500DbData.GetEventList(_source.DatabasePath, fDate, tDate, out iRecordList);
                        break;
                    case (int)RCPData.SourceTypes.ProxNetDb:
                        ProxNetDbData.GetEventList(_source.DatabasePath, _source.DatabaseUserName,
                            _source.DatabasePassword, _source.IsRemote, _source.ServerName, fDate, tDate, out iRecordList);
                        break;
                    case (int)RCPData.SourceTypes.VerdeDb:
                        VerdeDbData.GetEventList(_source.DatabasePath, fDate, tDate, out iRecordList);
                        break;
                }

                // Null on the same conditions as in btGetPeople_Click; the previous rows stay in
                // the list.
                if (iRecordList == null)
                    return;

                // An inner join: a record whose RecordType matches no entry of _recordTypes is
                // dropped, and one matched by two entries shows twice. The anonymous properties
                // match the AspectNames of olvEvents; RecordType has no column.
                var events = (from r in iRecordList
                    join rt in _recordTypes on r.RecordType equals rt.RecordType
                    select new
                    {
                        r.RecordId,
                        r.CodeValue,
                        r.RecordDateTime,
                        r.PersonId,
                        r.PersonName,
                        r.RecordType,
                        rt.EventType.EventTypeName
                    }).ToList();


                olvEvents.SetObjects(events);
            }
            catch (Oc500ConnectionException ex)
            {
                // Same split as in btGetPeople_Click, but with the event variants of the
                // exceptions.
                Util.ShowError(ex.Message);
            }
            catch (Oc500GetEventsException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (Oc500DbGetEventsException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (ProxNetDbGetEventsException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (VerdeDbGetEventsException ex)
            {
                Util.ShowError(ex.Message);
            }
            catch (Exception ex)
            {
                using (var form = new FormError())
                    form.ShowDialog(ex);
            }
            finally
            {
                // Runs on success, on an early return and after either kind of error dialog.
                Program.MainForm.Cursor = Cursors.Default;
            }
        }
        #endregion
    }
}
