/*
 * Edits two lookup tables: the mapping of numeric record identifiers from external source types to
 * event types, and the rules that give a work-time calculation method a result for a start and end
 * event pair. LoadObject reads both tables whole into the caches _sourceRecordTypes and
 * _calcResults and fills the combo boxes. The source-type and method combo handlers filter those
 * caches into the two grids. The add and delete buttons change only the caches, queuing deleted
 * database IDs, and SaveObject applies the deletions and writes every cached row in one
 * SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using RCPComponents;
using RCPData.Model;
using RCPUtil;
using SourceTypes = RCPData.SourceTypes;

namespace RCP.View
{
    public partial class UcEditSourceEventType : EditUserControl
    {
        // identifikator źródła // <remarks> Źródło dla którego ustawiane jest przypisanie zdarzenia do identyfikatora zdarzenia </remarks>
        private int _sourceId;
        #region ### Pole do przypisania zdarzenia do identyfikatora zdarzenia dla źródła spoza RCP ###
        // lista identyfikatorów zdarzeń usuniętych // <remarks> Id-ki tabeli SourceRecordType </remarks>
        private readonly List<int> _removedRecordTypeIds;
        // lista typów źródeł, zdarzeń i identyfikatorów zdarzeń używanych
        private HashSet<SourceRecordType> _sourceRecordTypes;
        #endregion
        #region ### Pola do naliczania czasu pracy ###
        // lista identyfikatorów wyników usuniętych
        private readonly List<int> _removedCalcResultIds;
        // lista używanych wyników
        private HashSet<CalcMethodResult> _calcResults;
        #endregion

        /// <summary>
        /// Only the deleted-ID lists are created here. The caches _sourceRecordTypes and
        /// _calcResults are created in LoadObject, and the add handlers rely on them, so LoadObject
        /// has to run before the user can add rows.
        /// </summary>
        public UcEditSourceEventType()
        {
            InitializeComponent();
            // Mono draws a tool strip text box with no width unless its box keeps the designed width.
            tbRecordType.Control.MinimumSize = new System.Drawing.Size(60, 0);
            #region ### Pola do przypisania zdarzenia do identyfikatora zdarzenia dla źródła spoza RCP ###
            // Holds SourceRecordTypeID values of database rows deleted in the grid. They stay
            // queued until SaveObject deletes them; new rows with ID 0 never enter this list.
            _removedRecordTypeIds = new List<int>();
            #endregion
            #region ### Pola do naliczania czasu pracy ###
            // inicjalizaja nowych list
            _removedCalcResultIds = new List<int>();
            #endregion
        }

        /// <summary>
        /// wybierz obiekt do edycji
        /// </summary>
        /// <param name="editedObjectId">identyfikator obiektu do edycji</param>
        public override void LoadObject(int editedObjectId)
        {
            // wybranie bieżącego elementu na liście
            _sourceId = editedObjectId;
            // Any failure while loading is shown in FormError and not rethrown. Controls filled
            // before the failing query keep their data; later ones stay as they were.
            try
            {
                // A short-lived context is used only for reading. The Include calls on the queries
                // below load SourceType, EventType, EventType1, CalcMethod and CalcResult eagerly,
                // so the grid columns can read names such as "EventType.EventTypeName" after this
                // context is disposed.
                using (var db = new RcpEntities(Program.RcpConnString))
                {
                    #region ### pobranie danych identyfikatotów zdarzeń dla źródeł ###
                    // wczytanie danych źródeł identyfikatorów zdarzeń 
                    var srcRecTypes = db.SourceRecordTypes.Include(x=> x.SourceType)
                        .Include(x => x.EventType)
                        .ToList();
                    // The cache holds rows for every source type, not just the edited source's
                    // type. Switching the combo then only filters memory and needs no database
                    // call.
                    _sourceRecordTypes = new HashSet<SourceRecordType>();
                    // The cache is filled before cmbSourceType gets its DataSource below.
                    // Assigning a non-empty DataSource selects the first item and raises
                    // SelectedIndexChanged, whose handler filters _sourceRecordTypes.
                    foreach (var o in srcRecTypes)
                    {
                        _sourceRecordTypes.Add(o);
                    }
                    // ustawienie danych dla typu źródła
                    cmbSourceType.DataSource = db.SourceTypes.Where(x => x.SourceTypeID == (int)SourceTypes.ProxNetDb || x.SourceTypeID == (int)SourceTypes.Oc500Db
                        || x.SourceTypeID == (int)SourceTypes.Oc500Lan || x.SourceTypeID == (int)SourceTypes.VerdeDb).ToList();
                    // Pobranie rekordu źródła
                    var src = db.Sources.FirstOrDefault(s => s.SourceID == _sourceId);
                    // ustawienie zaznaczenia na liście
                    if (src != null)
                    {
                        // Moves the selection to the edited source's type, which raises
                        // SelectedIndexChanged again and refills the grid. If no source row has
                        // this ID, the first type in the list stays selected.
                        cmbSourceType.SelectedValue = src.SourceTypeID;
                    }
                    // ustawienie danych dla zdarzeń
                    cmbEventType.Items.Clear();
                    // Each item keeps the event name as display text and the event ID in Value.
                    // The add handler reads Value back through SelectedIndex, so item order only
                    // affects display.
                    foreach (var o in db.EventTypes.OrderBy(d => d.EventTypeID).ToList()
                        .Select(d => new CheckListBoxItem()
                        {
                            Text = d.EventTypeName,
                            Value = d.EventTypeID
                        }))
                    {
                        cmbEventType.Items.Add(o);
                    }
                    // With an empty EventTypes table nothing is selected and SelectedIndex stays
                    // -1.
                    if (cmbEventType.Items.Count > 0)
                        cmbEventType.SelectedIndex = 0;
                    #endregion

                    #region ### Pobranie danych do definicji czasu pracy ###
                    // pobranie listy wyników obliczeń
                    var calcResults = db.CalcMethodResults.Include(x => x.CalcMethod)
                        .Include(x => x.CalcResult)
                        .Include(x => x.EventType)
                        .Include(x => x.EventType1)
                        .ToList();
                    // As with the record types, the cache is filled before
                    // cmbCalcMethod.DataSource is set, so the method handler finds it ready when
                    // the first method is selected.
                    _calcResults = new HashSet<CalcMethodResult>();
                    foreach (var o in calcResults)
                    {
                        _calcResults.Add(o);
                    }
                    // uzupełnienie danych metodami naliczania czasu pracy
                    cmbCalcMethod.DataSource = db.CalcMethods.Where(c => c.CalcMethodID != (int)CalcMethods.Presence).ToList(); 
                    // wybranie bieżącej metody naliczania czasu pracy
                    if (cmbCalcMethod.Items.Count > 0)
                        cmbCalcMethod.SelectedIndex = 0;
                    // uzupełnienie danych zdarzeniami dla zdarzenia początkowego
                    cmbStartEventType.Items.Clear();
                    // The start and end combos each get their own items from a separate query on
                    // the same table, ordered by EventTypeID. Both therefore list the same events
                    // in the same order.
                    foreach (var o in db.EventTypes.OrderBy(d => d.EventTypeID).ToList()
                        .Select(d => new CheckListBoxItem()
                        {
                            Text = d.EventTypeName,
                            Value = d.EventTypeID
                        }))
                    {
                        cmbStartEventType.Items.Add(o);
                    }
                    // wybranie bieżącego zdarzenia początkowego
                    if (cmbStartEventType.Items.Count > 0)
                        cmbStartEventType.SelectedIndex = 0;
                    // uzupełnienie danych zdarzeniami dla zdarzenia końcowego
                    cmbEndEventType.Items.Clear();
                    foreach (var o in db.EventTypes.OrderBy(d => d.EventTypeID).ToList()
                        .Select(d => new CheckListBoxItem()
                        {
                            Text = d.EventTypeName,
                            Value = d.EventTypeID
                        }))
                    {
                        cmbEndEventType.Items.Add(o);
                    }
                    // wybranie bieżącego zdarzenia końcowego
                    if (cmbEndEventType.Items.Count > 0)
                        cmbEndEventType.SelectedIndex = 0;
                    // uzupełnienie danymi wyników naliczania
                    cmbCalcResult.Items.Clear();
                    // Result items follow the same pattern: CalcResultName as text, CalcResultID
                    // in Value, ordered by ID.
                    foreach (var o in db.CalcResults.OrderBy(d => d.CalcResultID).ToList()
                        .Select(d => new CheckListBoxItem()
                        {
                            Text = d.CalcResultName,
                            Value = d.CalcResultID
                        }))
                    {
                        cmbCalcResult.Items.Add(o);
                    }
                    // wybranie bieżącego wyniku naliczania
                    if (cmbCalcResult.Items.Count > 0)
                        cmbCalcResult.SelectedIndex = 0;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The error is only shown. The caller gets no signal that loading failed.
                var formError = new FormError();
                formError.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Zapisz obiekt
        /// </summary>
        /// <returns>true - sukces</returns>
        public override bool SaveObject()
        {
            try
            {
                // A new context is used for writing. Every delete, insert and update below is
                // queued in it and sent by the single SaveChanges at the end. Entity Framework
                // runs SaveChanges in one transaction, so if it fails, none of these changes is
                // written.
                using (var db = new RcpEntities(Program.RcpConnString))
                {
                    #region ### Usunięcie przypisanych identyfikatorów zdarzeń ###
                    // Find loads each queued row into this context and Remove marks it Deleted. If
                    // the row no longer exists, Find returns null, Remove throws, and the catch
                    // below reports the error and returns false.
                    foreach (var id in _removedRecordTypeIds)
                    {
                        // usunięcie elementu z tabeli
                        db.SourceRecordTypes.Remove(db.SourceRecordTypes.Find(id));
                    }
                    #endregion
                    #region ### Zapisanie listy identyfikatorów zdarzeń ###
                    // Deleted rows were taken out of _sourceRecordTypes by the delete handler. No
                    // key is therefore both found for deletion above and attached here, which this
                    // context would refuse as a duplicate tracked key.
                    foreach (var srt in _sourceRecordTypes)
                    {
                        // Only the scalar columns are copied into a fresh entity. The cached
                        // object's SourceType and EventType come from the load context or were
                        // built for display, and they stay out of this context.
                        var sourceRecordType = new SourceRecordType()
                        {
                            SourceRecordTypeID = srt.SourceRecordTypeID,
                            EventTypeID = srt.EventTypeID,
                            SourceTypeID = srt.SourceTypeID,
                            RecordType = srt.RecordType
                        };
                        // The ID decides the operation. A cached row with ID 12 is attached and
                        // marked Modified, so all its columns are updated even if unchanged. A row
                        // added in the grid has ID 0 and is inserted.
                        if (srt.SourceRecordTypeID > 0)
                        {
                            db.SourceRecordTypes.Attach(sourceRecordType);
                            db.Entry(sourceRecordType).State = EntityState.Modified;
                        }
                        else
                        {
                            db.SourceRecordTypes.Add(sourceRecordType);
                            db.Entry(sourceRecordType).State = EntityState.Added;
                        }
                    }
                    #endregion
                    #region ### Usunięcie wyników naliczania ###
                    // Same pattern for calculation rules: queued CalcMethodResultID values are
                    // found and deleted before the remaining rows are written.
                    foreach (var id in _removedCalcResultIds)
                    {
                        // usunięcie elementu z tabeli
                        db.CalcMethodResults.Remove(db.CalcMethodResults.Find(id));
                    }
                    #endregion
                    #region ### Zapisanie listy wyników naliczania ###
                    // Every rule in the cache is written, for all methods, not only the one shown
                    // in the grid.
                    foreach (var cr in _calcResults)
                    {
                        var calcMethodResult = new CalcMethodResult()
                        {
                            CalcMethodResultID = cr.CalcMethodResultID,
                            CalcMethodID = cr.CalcMethodID,
                            StartEventTypeID = cr.StartEventTypeID,
                            EndEventTypeID = cr.EndEventTypeID,
                            CalcResultID = cr.CalcResultID
                        };
                        // ID above zero means an existing row, updated in full. ID 0 marks a rule
                        // added in this session, which is inserted.
                        if (cr.CalcMethodResultID > 0)
                        {
                            db.CalcMethodResults.Attach(calcMethodResult);
                            db.Entry(calcMethodResult).State = EntityState.Modified;
                        }
                        else
                        {
                            db.CalcMethodResults.Add(calcMethodResult);
                            db.Entry(calcMethodResult).State = EntityState.Added;
                        }
                    }
                    #endregion
                    // The in-memory caches and removed-ID lists are not changed here. They still
                    // hold the pre-save IDs, so new rows keep ID 0 in the cache.
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // On failure the edits stay in the caches, and the caller gets false.
                var formError = new FormError();
                formError.ShowDialog(ex);
                return false;
            }
        }

        /// <summary>
        /// pole identyfikatora zdarzenia - dopuszczalne tylko cyfry
        /// </summary>
        private void tbRecordType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control keys such as Backspace. Pasted text is not
            // filtered, so the add handler ignores text that is not a number.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
        }
        #region ### Metody do przypisania zdarzenia do identyfikatora zdarzenia dla źródła spoza RCP ###
        /// <summary>
        /// dodaj identyfikator zdarzenia
        /// </summary>
        private void btSourceRecordTypeAdd_Click(object sender, EventArgs e)
        {
            // sprawdzenie danych wejściowych
            int recordType;
            // Empty text fails the parse and nothing happens. With MaxLength 4 and digit-only
            // typing the value is 0 to 9999, and "0042" becomes 42. The grid shows only rows of
            // the selected source type, so the next check compares RecordType alone. A number can
            // point to one event per source type: if type A already has 7, adding 7 under A does
            // nothing, but 7 under type B is accepted.
            if (!int.TryParse(tbRecordType.Text, out recordType))
                return;
            // sprawdzenie czy taki właśnie element już znajduje się na liście
            if (olvSourceRecordType.Objects != null && olvSourceRecordType.Objects.Cast<object>().Any(pc => ((SourceRecordType)pc).RecordType == recordType))
                return;
            // sprawdzenie czy taki właśnie element już znajduje się w bazie danych
            var sourceRecType = _sourceRecordTypes == null ? null : _sourceRecordTypes.FirstOrDefault(x => x.SourceTypeID == (int)cmbSourceType.SelectedValue && x.RecordType == recordType);
            // Found in the cache means the row belongs to the selected source type and has the
            // same number. That row object is put back into the grid instead of creating a
            // duplicate.
            if (sourceRecType != null)
            {
                // wstaw element
                olvSourceRecordType.AddObject(sourceRecType);
                // The reused row is taken out of the delete queue, so SaveObject updates it rather
                // than deleting it.
                _removedRecordTypeIds.Remove(sourceRecType.SourceRecordTypeID);
            }
            else
            {
                #region ### Dodanie nowego identyfikatora zdarzenia do listy ###
                // zapis do listy
                SourceRecordType newRecordType = new SourceRecordType()
                {
                    SourceRecordTypeID = 0,
                    SourceTypeID = (int)cmbSourceType.SelectedValue,
                    SourceType = (SourceType)cmbSourceType.SelectedItem,
                    EventTypeID = (int)((CheckListBoxItem)cmbEventType.Items[cmbEventType.SelectedIndex]).Value,
                    EventType = new EventType()
                    {
                        EventTypeID = (int)((CheckListBoxItem)cmbEventType.Items[cmbEventType.SelectedIndex]).Value,
                        EventTypeName = cmbEventType.Text
                    },
                    RecordType = recordType
                };
                // The new row goes into the cache as well as the grid, so it reappears after
                // switching source types and SaveObject inserts it because its ID is 0. Its
                // EventType object exists only so the grid's "EventType.EventTypeName" column
                // shows a name.
                _sourceRecordTypes.Add(newRecordType);
                // wstaw element
                olvSourceRecordType.AddObject(newRecordType);
                olvSourceRecordType.Refresh();
                #endregion
            }
        }

        /// <summary>
        /// usuń identyfikator zdarzenia
        /// </summary>
        private void btSourceRecordTypeDelete_Click(object sender, EventArgs e)
        {
            // nie wybrano elementu
            if (olvSourceRecordType.SelectedObjects.Count != 1)
                return;
            // potwierdznie usunięcia
            if (Util.ShowConfirm("Czy chcesz usunąć identyfikator zdarzenia?") != DialogResult.Yes)
                return;
            // oznaczenie do usunięcia - tylko element, który nie jest nowo dodany
            if (((SourceRecordType)olvSourceRecordType.SelectedObject).SourceRecordTypeID != 0)
            {
                // Only rows already in the database are queued. Deleting a row added in this
                // session removes it from the cache alone, so it is never inserted. Example:
                // deleting rows with IDs 15 and 0 queues only 15.
                var recordTypeId = ((SourceRecordType)olvSourceRecordType.SelectedObject).SourceRecordTypeID;
                _removedRecordTypeIds.Add(recordTypeId);
            }
            // usunięcie z _sourceRecordTypes
            _sourceRecordTypes.Remove((SourceRecordType)olvSourceRecordType.SelectedObject);
            // usunięcie z listy
            olvSourceRecordType.RemoveObject(olvSourceRecordType.SelectedObject);
        }

        /// <summary>
        /// Runs when DataSource is assigned, when LoadObject sets SelectedValue, and on each user
        /// choice. It replaces the grid contents with the cache rows of the selected type, so
        /// additions and deletions made under another type survive because they live in the cache.
        /// </summary>
        private void cmbSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sourceTypeId = (int)cmbSourceType.SelectedValue;
            try
            {
                // Example: a cache holding rows for types 1, 1 and 3 shows two rows when type 1 is
                // selected and one when type 3 is selected.
                var recTypes = _sourceRecordTypes.Where(s => s.SourceTypeID == sourceTypeId).ToList();
                olvSourceRecordType.SetObjects(recTypes);
            }
            catch (Exception ex)
            {
                var formError = new FormError();
                formError.ShowDialog(ex);
            }
        }
        #endregion
        #region ### Metody do definicji czasu pracy ###
        /// <summary>
        /// Fills the rules grid with the cached rules of the selected method, sorted by start event
        /// and then end event. Example: rules (3,1), (1,4), (1,2) are shown as (1,2), (1,4), (3,1).
        /// </summary>
        private void cmbCalcMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            int calcMethodId = (int)cmbCalcMethod.SelectedValue;
            try
            {
                var result = _calcResults.Where(c => c.CalcMethodID == calcMethodId)
                    .OrderBy(o=>o.StartEventTypeID)
                    .ThenBy(o=>o.EndEventTypeID)
                    .ToList();
                olvCalcResult.SetObjects(result);
            }
            catch (Exception ex)
            {
                var formError = new FormError();
                formError.ShowDialog(ex);
            }
        }
        /// <summary>
        /// dodaj wynik naliczania
        /// </summary>
        private void btCalcResultAdd_Click(object sender, EventArgs e)
        {
            // sprawdzenie danych wejściowych
            if (cmbStartEventType.SelectedIndex < 0 || cmbEndEventType.SelectedIndex < 0 || cmbCalcResult.SelectedIndex < 0)
                return;
            // sprawdzenie czy taki właśnie element już znajduje się na liście
            if (olvCalcResult.Objects != null && olvCalcResult.Objects.Cast<object>().Any(pc => ((CalcMethodResult)pc).CalcMethodID == (int)cmbCalcMethod.SelectedValue && 
                                                                                           ((CalcMethodResult)pc).StartEventTypeID == (int)((CheckListBoxItem)cmbStartEventType.Items[cmbStartEventType.SelectedIndex]).Value && 
                                                                                           ((CalcMethodResult)pc).EndEventTypeID == (int)((CheckListBoxItem)cmbEndEventType.Items[cmbEndEventType.SelectedIndex]).Value &&
                                                                                           ((CalcMethodResult)pc).CalcResultID == (int)((CheckListBoxItem)cmbCalcResult.Items[cmbCalcResult.SelectedIndex]).Value))
                return;
            // sprawdzenie czy taki właśnie element już znajduje się w bazie danych
            var calcResult = _calcResults == null ? 
                null : 
                _calcResults.FirstOrDefault(x => 
                    x.CalcMethodID == (int)cmbCalcMethod.SelectedValue && 
                    x.StartEventTypeID == (int)((CheckListBoxItem)cmbStartEventType.Items[cmbStartEventType.SelectedIndex]).Value && 
                    x.EndEventTypeID == (int)((CheckListBoxItem)cmbEndEventType.Items[cmbEndEventType.SelectedIndex]).Value &&
                    x.CalcResultID == (int)((CheckListBoxItem)cmbCalcResult.Items[cmbCalcResult.SelectedIndex]).Value);
            // A rule is identified by all four IDs: method, start event, end event and result. The
            // same start and end pair with a different result is a new rule. Example: with
            // (2,1,3,5) present, (2,1,3,6) is added as a new row.
            if (calcResult != null)
            {
                // wstaw element
                olvCalcResult.AddObject(calcResult);
                // Taking the ID out of the delete queue makes SaveObject update this rule instead
                // of deleting it.
                _removedCalcResultIds.Remove(calcResult.CalcMethodResultID);
            }
            else
            {
                #region ### Dodanie nowego wyniku naliczania do listy ###
                // zapis do listy
                CalcMethodResult calcRes = new CalcMethodResult(){
                    CalcMethodResultID = 0,
                    CalcMethodID = (int)cmbCalcMethod.SelectedValue,
                    CalcMethod = new CalcMethod()
                    {
                        CalcMethodID = (int)cmbCalcMethod.SelectedValue,
                        CalcMethodName = cmbCalcMethod.Text
                    },
                    StartEventTypeID = (int)((CheckListBoxItem)cmbStartEventType.Items[cmbStartEventType.SelectedIndex]).Value,
                    EventType = new EventType()
                    {
                        EventTypeID = (int)((CheckListBoxItem)cmbStartEventType.Items[cmbStartEventType.SelectedIndex]).Value,
                        EventTypeName = cmbStartEventType.Text
                    },
                    EndEventTypeID = (int)((CheckListBoxItem)cmbEndEventType.Items[cmbEndEventType.SelectedIndex]).Value,
                    EventType1= new EventType()
                    {
                        EventTypeID = (int)((CheckListBoxItem)cmbEndEventType.Items[cmbEndEventType.SelectedIndex]).Value,
                        EventTypeName = cmbEndEventType.Text
                    },
                    CalcResultID = (int)((CheckListBoxItem)cmbCalcResult.Items[cmbCalcResult.SelectedIndex]).Value,
                    CalcResult = new CalcResult()
                    {
                        CalcResultID = (int)((CheckListBoxItem)cmbCalcResult.Items[cmbCalcResult.SelectedIndex]).Value,
                        CalcResultName = cmbCalcResult.Text
                    }
                };
                // The new rule has ID 0, so SaveObject inserts it. The CalcMethod, EventType,
                // EventType1 and CalcResult objects are built only so the grid columns can show
                // names; SaveObject writes only their IDs.
                _calcResults.Add(calcRes);
                // wstaw element
                olvCalcResult.AddObject(calcRes);
                olvCalcResult.Refresh();
                #endregion
            }
        }

        /// <summary>
        /// usuń wynik naliczania
        /// </summary>
        private void btCalcResultDelete_Click(object sender, EventArgs e)
        {
            // nie wybrano elementu
            if (olvCalcResult.SelectedObjects.Count != 1)
                return;
            // potwierdznie usunięcia
            if (Util.ShowConfirm("Czy chcesz usunąć wynik naliczenia?") != DialogResult.Yes)
                return;
            // oznaczenie do usunięcia - tylko element, który nie jest nowo dodany
            if (((CalcMethodResult)olvCalcResult.SelectedObject).CalcMethodResultID != 0)
            {
                // As with record types, only rules that came from the database are queued for
                // deletion. A rule with ID 0 disappears from the cache and is never written.
                var calcResultId = ((CalcMethodResult)olvCalcResult.SelectedObject).CalcMethodResultID;
                _removedCalcResultIds.Add(calcResultId);
            }
            // usunięcie z _calcResults
            _calcResults.Remove((CalcMethodResult)olvCalcResult.SelectedObject);
            // usunięcie z listy
            olvCalcResult.RemoveObject(olvCalcResult.SelectedObject);
        }
        #endregion
    }
}
