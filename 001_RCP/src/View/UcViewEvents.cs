/*
 * Shows events (entries, exits, work exits, breaks) of people identified by codes in an object
 * list with a toolbar, and lets the user filter, reload, edit, add, delete, exclude from work-time
 * calculation, import and export them. All search criteria live in the single FilterEvent held in
 * _eventFilter. The filter form, the person-based MyInitialize overloads and the clear action
 * change it, and SearchEvents turns it into an Entity Framework query on a fresh context.
 * SearchEvents loads the rows newest first into olvEvent and marks the filter button when a filter
 * is active. Exclude and delete save through their own context, and they and the edit and add
 * dialogs end by calling SearchEvents to reload.
 */
namespace RCP.View
{
    #region

    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Forms;
    using BrightIdeasSoftware;
    using Filter;
    using RCPComponents;
    using RCPData.Model;
    using RCPUtil;

    #endregion

    public partial class UcViewEvents : ViewUserControl
    {
        #region Fields

        /// <summary>
        /// The one filter read by SearchEvents; the filter form may hand back its own instance to
        /// replace it, and the person overloads of MyInitialize write names and dates into it.
        /// </summary>
        private FilterEvent _eventFilter = new FilterEvent();

        #endregion Fields

        #region Constructors

        public UcViewEvents()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it attaches getters and renderers to the
            // column objects the designer creates.
            ListViewInitialize();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gives the event type column an icon key and the three hidden boolean columns an image
        /// shown only for true. It also gives the attributes column one image per set flag, plus
        /// flag-based grouping for the header filter.
        /// </summary>
        private void ListViewInitialize()
        {
            olcEventTypeName.ImageGetter = delegate(object row)
            {
                var ev = (Event)row;

                // For example, an event whose EventTypeID equals Util.EventType.Exit gets the
                // "exit" key, which names an image set on ilEvent in the designer; any other type
                // returns null and shows no icon.
                switch (ev.EventTypeID)
                {
                    case (int)Util.EventType.Entry:
                        return "entry";
                    case (int)Util.EventType.Exit:
                        return "exit";
                    case (int)Util.EventType.WorkExit:
                        return "workExit";
                    case (int)Util.EventType.Break:
                        return "break";
                    default:
                        return null;
                }
            };
            olcIsExcludedFromCalc.AspectGetter = x => ((Event)x).IsExcludedFromCalc;
            // The renderer maps the value true to the image and false to no image, so only
            // excluded rows show a mark.
            olcIsExcludedFromCalc.Renderer = new MappedImageRenderer(true, Properties.Resources.cancel, false, null);

            olcIsModified.AspectGetter = x => ((Event)x).IsModified;
            olcIsModified.Renderer = new MappedImageRenderer(true, Properties.Resources.edit_button, false, null);

            olcIsAdded.AspectGetter = x => ((Event)x).IsAdded;
            olcIsAdded.Renderer = new MappedImageRenderer(true, Properties.Resources.add, false, null);

            olcEventAtributes.AspectGetter = x => ((Event)x).EventAttributes;
            // Each flag of EventAttributes is paired with an ilEvent key, so a row with both
            // Modified and Added set draws the "modified" and "added" images side by side.
            var flagRend = new FlagRenderer();
            flagRend.Add(Util.EventAttributes.Modified, "modified");
            flagRend.Add(Util.EventAttributes.Added, "added");
            flagRend.Add(Util.EventAttributes.Excluded, "excluded");

            olcEventAtributes.Renderer = flagRend;
            // Lets the column's header filter offer one choice per flag of the enum, not one per
            // combined value.
            olcEventAtributes.ClusteringStrategy =
                new FlagClusteringStrategy(typeof(Util.EventAttributes));
        }

        /// <summary>
        /// Runs the start-up action just once: IsNew is cleared first so later calls do nothing.
        /// The SearchMode option's current value is matched against the Index of its list entries,
        /// and the chosen key either opens the filter form or searches at once; other modes leave
        /// the list empty.
        /// </summary>
        public override void MyInitialize()
        {
            if (IsNew)
            {
                IsNew = false; //blokuje wielokrotne tworzenie
                var sModeValue = Program.MainForm.AppOptions.FindOption(Util.AppOption.SearchMode);
                var filterMode =
                 sModeValue.OptionList.FirstOrDefault(x => x.Value.Index == sModeValue.Value);
                if (filterMode.Key == Util.AppOption.SearchModeShowFilter.ToString()) btEventFilter_DropDownOpening(null, null);
                else if (filterMode.Key == Util.AppOption.SearchModeSearch.ToString()) SearchEvents();
            }
        }

        /// <summary>
        /// Lists every event of the given person, whatever its date. The names are matched with
        /// Contains, so a name that contains another also matches, and the other filter fields stay
        /// as they were. Setting WorkCalcDate to 1753-01-01 turns the work-day window off, because
        /// SearchEvents compares it with that same value.
        /// </summary>
        public override void MyInitialize(object person)
        {
            if (person != null)
            {
                _eventFilter.LastName = ((Person)person).PersonLastName;
                _eventFilter.FirstName = ((Person)person).PersonFirstName;
                _eventFilter.DateRange = Util.EventFilterDateRange.All;
                _eventFilter.WorkCalcDate = new DateTime(1753, 1, 1);
                SearchEvents();
            }
        }

        /// <summary>
        /// Like the overload above, but keeps the work-day window around dt, which SearchEvents
        /// turns into the day before dt through the day after it.
        /// </summary>
        public override void MyInitialize(object person, DateTime dt)
        {
            if (person != null)
            {
                _eventFilter.LastName = ((Person)person).PersonLastName;
                _eventFilter.FirstName = ((Person)person).PersonFirstName;
                _eventFilter.DateRange = Util.EventFilterDateRange.All;
                _eventFilter.WorkCalcDate = dt;
                SearchEvents();
            }
        }

        /// <summary>
        /// Each call builds the query from the whole current filter, so a reload always reflects
        /// the latest criteria. On an error, FormError shows it and the list keeps its previous
        /// rows.
        /// </summary>
        private void SearchEvents()
        {
            Program.MainForm.Cursor = Cursors.WaitCursor;
            try
            {
                using (var ctx = new RcpEntities(Program.RcpConnString))
                {
                    var q = ctx.Events
                        .Include(et => et.EventType)
                        .Include(pc => pc.PersonCode)
                        .Include(p => p.PersonCode.Person)
                        .Include(s => s.Source)
                        .Where(p => p.PersonCode.Person.PersonLastName.Contains(_eventFilter.LastName) &&
                                    p.PersonCode.Person.PersonFirstName.Contains(_eventFilter.FirstName));

                    // A blank or whitespace-only code adds no condition.
                    if (!_eventFilter.CodeValue.Trim().Equals(""))
                        q = q.Where(ev => ev.PersonCode.CodeValue.Contains(_eventFilter.CodeValue));

                    if (_eventFilter.DateRange != Util.EventFilterDateRange.All)
                    {
                        var dateFrom = _eventFilter.DateRangeFrom;
                        // The upper bound is exclusive and one day past DateRangeTo. When the
                        // dates hold midnight, a range from day D1 to day D3 covers D1 00:00 up
                        // to, but not including, D4 00:00.
                        var dateTo = _eventFilter.DateRangeTo.AddDays(1);
                        q = q.Where(d => d.EventDateTime >= dateFrom && d.EventDateTime < dateTo);
                    }
                    // Every event from the day before WorkCalcDate to the end of the day after
                    // falls in this window: for a midnight WorkCalcDate D the range is [D−1, D+2),
                    // three whole days. The 1753-01-01 value means the window is off.
                    if (_eventFilter.WorkCalcDate != new DateTime(1753, 1, 1))
                    {
                        var dateFrom = _eventFilter.WorkCalcDate.AddDays(-1);
                        var dateTo = _eventFilter.WorkCalcDate.AddDays(2);
                        q = q.Where(d => d.EventDateTime >= dateFrom && d.EventDateTime < dateTo);
                    }

                    var eTypeId = _eventFilter.EventTypeId;
                    // An EventTypeId of -1 means any type.
                    if (eTypeId != -1) q = q.Where(et => et.EventTypeID == eTypeId);

                    // Only the ...Only values narrow the query; any other value of these three filter
                    // enums leaves the column unfiltered.
                    switch (_eventFilter.ExcludedFromCalc)
                    {
                        case Util.EventFilterExcludedFromCalc.ExcludedOnly:
                            q = q.Where(m => m.IsExcludedFromCalc);
                            break;
                        case Util.EventFilterExcludedFromCalc.NonExcludedOnly:
                            q = q.Where(m => m.IsExcludedFromCalc == false);
                            break;
                    }

                    switch (_eventFilter.Modified)
                    {
                        case Util.EventFilterModified.ModifiedOnly:
                            q = q.Where(m => m.IsModified);
                            break;
                        case Util.EventFilterModified.NonModifiedOnly:
                            q = q.Where(m => m.IsModified == false);
                            break;
                    }

                    switch (_eventFilter.Added)
                    {
                        case Util.EventFilterAdded.AddedOnly:
                            q = q.Where(m => m.IsAdded);
                            break;
                        case Util.EventFilterAdded.NonAddedOnly:
                            q = q.Where(m => m.IsAdded == false);
                            break;
                    }

                    var sId = _eventFilter.SourceId;
                    // A SourceId of -1 means any source.
                    if (sId != -1) q = q.Where(s => s.SourceID == sId);

                    // ToList runs the query while the context is still open, so the included type,
                    // code, person and source are loaded before disposal.
                    var events = q.OrderByDescending(o => o.EventDateTime).ToList();
                    olvEvent.SetObjects(events);
                }
                // The button is checked and bold while the filter restricts results, and unchecked
                // and regular when it doesn't, so the user can see that rows may be hidden.
                var oldFont = btEventFilter.Font;
                if (_eventFilter.IsFiltered)
                {
                    btEventFilter.Checked = true;
                    btEventFilter.Font = new System.Drawing.Font(btEventFilter.Font, System.Drawing.FontStyle.Bold);
                }
                else
                {
                    btEventFilter.Checked = false;
                    btEventFilter.Font = new System.Drawing.Font(btEventFilter.Font, System.Drawing.FontStyle.Regular);
                }
                // The font of the previous reload goes; before the first one the button shows the
                // toolbar's own font, which stays.
                if (oldFont != tsEvent.Font) oldFont.Dispose();
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
            finally
            {
                // Runs on success and failure alike, so the wait cursor never stays.
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the edit form for the selected event and, on OK, reloads. The same row index is
        /// then reselected, not the same event: if the edit reorders the list, index 5 now selects
        /// whatever event sits fifth.
        /// </summary>
        private void olvEvent_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var sIdx = olvEvent.SelectedIndex;
                var eventId = ((Event)olvEvent.SelectedObject).EventID;
                var cont = new UcEditEvent();
                var form = new FormEdit(eventId, cont);

                if (form.ShowDialog() != DialogResult.OK) return;

                SearchEvents();
                // When the reloaded list has no row at the old index, the selection is not
                // restored.
                if (olvEvent.GetItemCount() <= sIdx) return;

                olvEvent.SelectedIndex = sIdx;
                olvEvent.EnsureModelVisible(olvEvent.SelectedObject);
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Passes 0 as the event number where editing passes an existing EventID.
        /// </summary>
        private void btEventAdd_Click(object sender, EventArgs e)
        {
            try
            {
                var cont = new UcEditEvent();
                var form = new FormEdit(0, cont);

                if (form.ShowDialog() != DialogResult.OK) return;

                SearchEvents();
                if (olvEvent.GetItemCount() <= 0) return;

                // The new event has the highest number in the list.
                olvEvent.SelectedObject = olvEvent.Objects.Cast<Event>().OrderByDescending(ev => ev.EventID).First();
                // The highest EventID is the new event only when it passes the current filter. If
                // it doesn't, some other row with the highest number is selected.
                olvEvent.EnsureModelVisible(olvEvent.SelectedObject);
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Does nothing without a selection or confirmation. The selected events are loaded in one
        /// query, flagged, and written in one SaveChanges; the list is then reloaded so the
        /// excluded marks appear.
        /// </summary>
        private void btEventExcludeFromCalc_Click(object sender, EventArgs e)
        {
            if (olvEvent.SelectedObjects.Count == 0) return;
            if (Util.ShowConfirm("Czy chcesz wykluczyć wybrane zdarzenia z czasu pracy?") != DialogResult.Yes) return;

            try
            {
                using (var ctx = new RcpEntities(Program.RcpConnString))
                {
                    // Each selected row is changed. A row deleted in the meantime is skipped.
                    var eventIds = olvEvent.SelectedObjects.Cast<Event>().Select(s => s.EventID).ToList();
                    foreach (var ev in ctx.Events.Where(eid => eventIds.Contains(eid.EventID)))
                        ev.IsExcludedFromCalc = true;
                    ctx.SaveChanges();
                }
                SearchEvents();
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
        }

        /// <summary>
        /// The selected EventIDs are joined into one list, so selecting events 12 and 40 gives
        /// "12,40". A single DELETE then runs straight against rcp.Event, without change tracking,
        /// so the SaveChanges after it has nothing to write.
        /// </summary>
        private void btEventDelete_Click(object sender, EventArgs e)
        {
            if (olvEvent.SelectedObjects.Count == 0) return;
            if (Util.ShowConfirm("Czy chcesz usunąć wybrane zdarzenie?") != DialogResult.Yes) return;

            Program.MainForm.Cursor = Cursors.WaitCursor;
            var sList = string.Join(",",
                olvEvent.SelectedObjects.Cast<Event>().Select(s => s.EventID).ToList());

            try
            {
                using (var ctx = new RcpEntities(Program.RcpConnString))
                {
                    var str = $@"DELETE FROM rcp.Event WHERE EventID IN ({sList});";
                    ctx.Database.ExecuteSqlCommand(str);
                    ctx.SaveChanges();
                }
                SearchEvents();
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
            finally
            {
                // SearchEvents also restores the cursor, but this resets it as well when the
                // delete itself fails.
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The button works as a toggle: while a filter is active a click clears it and reloads,
        /// and otherwise it opens the filter form.
        /// </summary>
        private void btEventFilter_Click(object sender, EventArgs e)
        {
            if (btEventFilter.Checked)
            {
                _eventFilter.Clear();
                SearchEvents();
            }
            else
            {
                btEventFilter_DropDownOpening(sender, e);
            }
        }

        //pokazanie filtra w formie dropdown
        private void btEventFilter_DropDownOpening(object sender, EventArgs e)
        {
            // The main form is disabled while the dialog is open and re-enabled in finally. The
            // dialog opens beside the button with the current filter; only OK replaces the filter
            // and reloads, and Cancel leaves both the filter and the list as they were.
            using (var form = new Filter.FormFilterEvent())
            {
                try
                {
                    Program.MainForm.Enabled = false;
                    form.Location = Util.GetFilterFormLocation(tsEvent, btEventFilter, form, Program.MainForm);
                    form.MyFilter = _eventFilter;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        _eventFilter = form.MyFilter;
                        SearchEvents();
                    }
                }
                catch (Exception ex)
                {
                    var f = new FormError();
                    f.ShowDialog(ex);
                }
                finally
                {
                    Program.MainForm.Enabled = true;
                }
            }
        }

        private void btEventImport_Click(object sender, EventArgs e)
        {
            // The import view opens modally; the list here keeps its rows until the next reload.
            var ucView = new UcViewImport();
            var form = new FormView(ucView);
            form.ShowDialog();
        }

        private void btEventRefresh_Click(object sender, EventArgs e)
        {
            SearchEvents();
        }

        private void btSourceImportHistory_Click(object sender, EventArgs e)
        {
            var uc = new UcViewImportHistory();
            // The null is cast to Source to choose the FormView constructor that takes a source.
            var form = new FormView((Source)null, uc);
            form.ShowDialog();
        }

        private void btExportToFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The export dialog starts in the directory set in the ExportFilePath option.
                var dir = Program.MainForm.AppOptions.FindOption(Util.AppOption.ExportFilePath).Value;
                // The name carries the current time to the minute, in the pattern
                // MyTime_zdarzenia_yyyyMMdd_HHmm.csv, so exports made in different minutes don't
                // share a default name.
                var fName = $@"MyTime_zdarzenia_{DateTime.Now.ToString("yyyyMMdd_HHmm")}.csv";

                Util.ExportToCsv(olvEvent,
                    "Pliki csv (*.csv)|*.csv",
                    dir,
                    fName);
            }
            catch (System.IO.IOException)
            {
                // Only I/O failures are caught here, with a short message; any other exception
                // leaves the handler.
                Util.ShowError("Nie udało się zapisać pliku.");
            }
        }

        #endregion Methods
    }
}
