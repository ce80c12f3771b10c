/*
 * A WinForms user control edits one person: last and first name, group, hex-style access codes,
 * and work-time schemes with declared hours for each weekday. LoadObject fills the lookup combo
 * boxes. For a positive ID it also loads the person with schemes and days, and keeps the loaded
 * sets so that re-added items can reuse their stored entities. The button and grid handlers change
 * only the grids and the schemes' day collections, and queue the IDs of stored rows that are taken
 * out. SaveObject builds detached copies through GetPersonData, deletes the queued IDs, marks each
 * row Added or Modified by whether its ID is positive, and calls SaveChanges once. With group
 * settings on, the scheme grid and the removal queues are rebuilt from the selected group's
 * schemes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCP.Properties;
using RCPComponents;
using RCPData.Model;
using RCPUtil;

namespace RCP.View
{
    /// <summary>
    /// LoadObject must run before SaveObject, because it sets _personId and the combo data sources;
    /// without it, GetPersonData yields group 0 and ValidatePerson rejects the save.
    /// </summary>
    public class UcEditPerson : EditUserControl
    {
        /// <summary>
        /// The ID given to LoadObject; zero or less means a new person. It is copied into new codes
        /// and schemes and into the Person that SaveObject stores.
        /// </summary>
        private int _personId;
        /// <summary>
        /// IDs of stored codes taken out of the grid; re-adding the same code value takes its ID
        /// back off, so SaveObject never both deletes and updates one row.
        /// </summary>
        private readonly List<int> _removedCodeIds;
        /// <summary>
        /// Reassigned as a whole by cmbPersonGroup_SelectedIndexChanged; otherwise it only grows or
        /// shrinks as schemes are deleted or re-added.
        /// </summary>
        private List<int> _removedSchemeIds;
        /// <summary>
        /// IDs of stored days to delete, fed by day deletes, scheme deletes and the group rebuild;
        /// each re-add of a stored day or scheme takes IDs back off.
        /// </summary>
        private List<int> _removedSchemeDayIds;
        /// <summary>
        /// These three sets hold the entities loaded by LoadObject; the add handlers search them to
        /// restore a stored row with its ID instead of creating one with ID 0. They stay null for a
        /// new person, except _personSchemes, which the group rebuild sets to an empty set.
        /// </summary>
        private HashSet<PersonCode> _personCodes;
        private HashSet<PersonWorkTimeScheme> _personSchemes;
        private HashSet<PersonWorkTimeSchemeDay> _personSchemeDays;

        private IContainer components;
        private TextBox tbPersonFirstName;
        private TextBox tbPersonID;
        private TextBox tbPersonLastName;
        private CheckBox cbUseGroupSettings;
        private TextBox breakTimeLimitTextBox;
        private TextBox calcMethodIDTextBox;
        private CheckBox isDefaultCheckBox1;
        private TextBox workTimeSchemeIDTextBox2;
        private TextBox workTimeSchemeInfoTextBox;
        private TextBox workTimeSchemeNameTextBox;
        private ComboBox cmbPersonGroup;
        private Button btPersonCodeAdd;
        private TextBox tbCodeValue;
        private Button btPersonCodeDelete;
        private ComboBox cmbWorkTimeScheme;
        private Button btWorkTimeSchemeDelete;
        private Button btWorkTimeSchemeAdd;
        private ObjectListView olvPersonCode;
        private OLVColumn olcPersonCodeID;
        private OLVColumn olcCodeValue;
        private ObjectListView olvPersonWorkTimeScheme;
        private OLVColumn olcPersonWorkTimeSchemeID;
        private OLVColumn olcWorkTimeSchemeName;
        private ObjectListView olvPersonWorkTimeSchemeDay;
        private OLVColumn olcWeekDayName;
        private OLVColumn olcDeclaredStartTime;
        private OLVColumn olcDeclaredEndTime;
        private Button btPersonWorkTimeSchemeDayDelete;
        private Button btPersonWorkTimeSchemeDayAdd;
        private ComboBox cmbWeekDay;
        private Label lbWeekDay;
        private Label lbStart;
        private Label lbEnd;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private OLVColumn olcPersonWorkTimeSchemeDayID;
        
        public UcEditPerson()
        {
            InitializeComponent();

            // The removal lists exist from construction, so the delete handlers can queue IDs
            // before or without any loaded person.
            _removedCodeIds = new List<int>();
            _removedSchemeIds = new List<int>();
            _removedSchemeDayIds = new List<int>();
        }

        public override void LoadObject(int editedObjectId)
        {
            _personId = editedObjectId;

            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    // Setting DataSource selects the first group and raises SelectedIndexChanged;
                    // that handler returns at once while cbUseGroupSettings is unchecked.
                    cmbPersonGroup.DataSource = entities.PersonGroups.OrderBy(x=>x.PersonGroupID).ToList();
                    cmbWorkTimeScheme.DataSource = entities.WorkTimeSchemes.OrderBy(x => x.WorkTimeSchemeID).ToList();
                    cmbWeekDay.DataSource = entities.WeekDays.OrderBy(x => x.WeekDayID).ToList();

                    // A new person stops here with only the lookups filled.
                    if (_personId <= 0)
                        return;

                    // The Include path loads each scheme together with its days, which
                    // _personSchemeDays and the day grid need.
                    var person =
                        entities.People.Include(pws => pws.PersonWorkTimeSchemes.Select(sd => sd.PersonWorkTimeSchemeDays))
                            .FirstOrDefault(p => p.PersonID == _personId);

                    if (person == null)
                        return;

                    tbPersonID.Text = person.PersonID.ToString(CultureInfo.InvariantCulture);
                    tbPersonLastName.Text = person.PersonLastName;
                    tbPersonFirstName.Text = person.PersonFirstName;

                    // The casts expect the navigation collections to be HashSet instances; any
                    // other type throws InvalidCastException, which ends in the error dialog
                    // below.
                    _personCodes = (HashSet<PersonCode>)person.PersonCodes;
                    _personSchemes = (HashSet<PersonWorkTimeScheme>)person.PersonWorkTimeSchemes;
                    // All days of all schemes are put into one set, so
                    // btPersonWorkTimeSchemeDayAdd can find a stored day by scheme ID and weekday.
                    _personSchemeDays = new HashSet<PersonWorkTimeSchemeDay>();
                    foreach (var ps in _personSchemes)
                    {
                        foreach (var pd in ps.PersonWorkTimeSchemeDays)
                        {
                            _personSchemeDays.Add(pd);
                        }
                    }

                    // The grid shows the same code objects that _personCodes holds, so
                    // btPersonCodeAdd can restore an identical instance.
                    var personCodes = person.PersonCodes.ToList();
                    olvPersonCode.SetObjects(personCodes);

                    // The group is selected before the checkbox is set, so this selection change
                    // still meets the unchecked state and triggers no rebuild.
                    cmbPersonGroup.SelectedValue = person.PersonGroupID;
                    cbUseGroupSettings.Checked = person.UseGroupSettings;

                    // When Checked changes from false, CheckedChanged has already run the rebuild;
                    // the direct call covers a box that was already checked. Running it twice
                    // gives the same grid and queues, because the day IDs are removed before they
                    // are added again.
                    if(cbUseGroupSettings.Checked)
                        cbUseGroupSettings_CheckedChanged(null,null);
                    else
                    {
                        // With the person's own schemes, the stored schemes go into the grid
                        // directly; their days show only when a scheme is selected.
                        var personWorkTimeSchemes = person.PersonWorkTimeSchemes.ToList();
                        olvPersonWorkTimeScheme.SetObjects(personWorkTimeSchemes);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown, and the fields filled before it stay as they are.
                var dlg = new FormError();
                dlg.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Requires a non-empty last name and a group ID other than 0; a name made only of spaces
        /// passes. GetPersonData maps an empty group selection to 0, which fails here.
        /// </summary>
        public bool ValidatePerson(Person person)
        {
            return person.PersonLastName != "" &&
                   person.PersonGroupID != 0;
        }

        /// <summary>
        /// Returns true only after SaveChanges succeeds. It returns false after the warning for
        /// invalid data, or after the error dialog for any exception.
        /// </summary>
        public override bool SaveObject()
        {
            // Every entity here is a new detached copy taken from the grids, so nothing loaded by
            // LoadObject's disposed context is attached to the new one.
            var person = GetPersonData();

            if (!ValidatePerson(person))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }

            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    if (person.PersonID > 0)
                    {
                        // Find loads each queued code by its key. If the row no longer exists,
                        // Find returns null and Remove throws, so the error dialog appears and
                        // nothing is saved.
                        foreach (var codeId in _removedCodeIds)
                        {
                            entities.PersonCodes.Remove(entities.PersonCodes.Find(codeId));
                        }
                        foreach (var code in person.PersonCodes)
                        {
                            // A positive ID means a stored row, attached as Modified so all its
                            // columns are written; ID 0 means a row to insert.
                            if (code.PersonCodeID > 0)
                            {
                                entities.PersonCodes.Attach(code);
                                entities.Entry(code).State = EntityState.Modified;
                            }
                            else
                            {
                                entities.PersonCodes.Add(code);
                                entities.Entry(code).State = EntityState.Added;
                            }
                        }

                        // Queued days are removed before queued schemes. The days of a deleted
                        // scheme were queued together with it by btWorkTimeSchemeDelete_Click or
                        // by the group rebuild.
                        foreach (var schemeDayId in _removedSchemeDayIds)
                        {
                            entities.PersonWorkTimeSchemeDays.Remove(entities.PersonWorkTimeSchemeDays.Find(schemeDayId));
                        }
                        foreach (var schemeId in _removedSchemeIds)
                        {
                            entities.PersonWorkTimeSchemes.Remove(entities.PersonWorkTimeSchemes.Find(schemeId));
                        }
                        foreach (var scheme in person.PersonWorkTimeSchemes)
                        {
                            if (scheme.PersonWorkTimeSchemeID > 0)
                            {
                                // Days are registered before Attach(scheme), because Attach walks
                                // the whole graph and would mark still-untracked new days (ID 0)
                                // as Unchanged, so they would never be inserted.
                                foreach (var schemeDay in scheme.PersonWorkTimeSchemeDays)
                                {
                                    if (schemeDay.PersonWorkTimeSchemeDayID > 0)
                                    {
                                        entities.PersonWorkTimeSchemeDays.Attach(schemeDay);
                                        entities.Entry(schemeDay).State = EntityState.Modified;
                                    }
                                    else
                                    {
                                        entities.PersonWorkTimeSchemeDays.Add(schemeDay);
                                        entities.Entry(schemeDay).State = EntityState.Added;
                                    }
                                }
                                entities.PersonWorkTimeSchemes.Attach(scheme);
                                entities.Entry(scheme).State = EntityState.Modified;
                            }
                            else
                            {
                                // Add marks the new scheme and its untracked days as Added; the
                                // loop then sets each day's state by its ID.
                                entities.PersonWorkTimeSchemes.Add(scheme);
                                entities.Entry(scheme).State = EntityState.Added;
                                foreach (var schemeDay in scheme.PersonWorkTimeSchemeDays)
                                {
                                    if (schemeDay.PersonWorkTimeSchemeDayID > 0)
                                    {
                                        entities.PersonWorkTimeSchemeDays.Attach(schemeDay);
                                        entities.Entry(schemeDay).State = EntityState.Modified;
                                    }
                                    else
                                    {
                                        entities.PersonWorkTimeSchemeDays.Add(schemeDay);
                                        entities.Entry(schemeDay).State = EntityState.Added;
                                    }
                                }
                            }
                        }

                        // The person is attached last. Codes and schemes are already tracked by
                        // then, so Attach leaves their Added or Modified states alone, and only
                        // the person row becomes Modified.
                        entities.People.Attach(person);
                        entities.Entry(person).State = EntityState.Modified;
                    }
                    else
                    {
                        // Adding a new person marks the whole graph Added, including the days
                        // reached through each scheme; the removal queues are not used here.
                        entities.People.Add(person);
                        entities.Entry(person).State = EntityState.Added;

                        foreach (var code in person.PersonCodes)
                        {
                            entities.PersonCodes.Add(code);
                            entities.Entry(code).State = EntityState.Added;
                        }

                        foreach (var scheme in person.PersonWorkTimeSchemes)
                        {
                            entities.PersonWorkTimeSchemes.Add(scheme);
                            entities.Entry(scheme).State = EntityState.Added;
                        }
                    }

                    // One SaveChanges call applies all deletes, inserts and updates together, so a
                    // failure leaves none of them stored.
                    entities.SaveChanges();

                    return true;
                }
            }
            catch (Exception ex)
            {
                var dlg = new FormError();
                dlg.ShowDialog(ex);
                return false;
            }
        }

        /// <summary>
        /// Only key and scalar fields are copied; the WeekDay and WorkTimeScheme references kept
        /// for grid display are left out, so the saved graph holds just the person, codes, schemes
        /// and days.
        /// </summary>
        private Person GetPersonData()
        {
            var person = new Person
            {
                PersonID = _personId,
                PersonLastName = tbPersonLastName.Text,
                PersonFirstName = tbPersonFirstName.Text,
                PersonGroupID = cmbPersonGroup.SelectedIndex != -1 ? (int)cmbPersonGroup.SelectedValue : 0,
                UseGroupSettings = cbUseGroupSettings.Checked
            };

            // The null checks cover a grid with no object collection, which then adds nothing to
            // the person.
            if (olvPersonCode.Objects != null)
            {
                foreach (var code in olvPersonCode.Objects.Cast<PersonCode>().Select(pc => new PersonCode
                {
                    PersonCodeID = pc.PersonCodeID,
                    PersonID = pc.PersonID,
                    CodeValue = pc.CodeValue
                }))
                {
                    person.PersonCodes.Add(code);
                }
            }
            if (olvPersonWorkTimeScheme.Objects != null)
            {
                foreach (PersonWorkTimeScheme pws in olvPersonWorkTimeScheme.Objects)
                {
                    var scheme = new PersonWorkTimeScheme
                    {
                        PersonWorkTimeSchemeID = pws.PersonWorkTimeSchemeID,
                        PersonID = pws.PersonID,
                        WorkTimeSchemeID = pws.WorkTimeSchemeID,
                        PersonWorkTimeSchemeDays = new List<PersonWorkTimeSchemeDay>()
                    };

                    // A scheme's days come from its own collection, not from the day grid; the day
                    // add and delete handlers keep that collection in step with the grid.
                    foreach (var day in pws.PersonWorkTimeSchemeDays)
                    {
                        var schemeDay = new PersonWorkTimeSchemeDay
                        {
                            PersonWorkTimeSchemeDayID = day.PersonWorkTimeSchemeDayID,
                            PersonWorkTimeSchemeID = day.PersonWorkTimeSchemeID,
                            WeekDayID = day.WeekDayID,
                            DeclaredStartTime = day.DeclaredStartTime,
                            DeclaredEndTime = day.DeclaredEndTime
                        };

                        scheme.PersonWorkTimeSchemeDays.Add(schemeDay);
                    }

                    person.PersonWorkTimeSchemes.Add(scheme);
                }
            }

            return person;
        }

        /// <summary>
        /// Turning group settings on locks the manual scheme controls and rebuilds the grid.
        /// Turning them off re-enables the controls, but the group handler returns at once, so the
        /// group-built grid and queues remain.
        /// </summary>
        private void cbUseGroupSettings_CheckedChanged(object sender, EventArgs e)
        {
            cmbWorkTimeScheme.Enabled = !cbUseGroupSettings.Checked;
            btWorkTimeSchemeAdd.Enabled = cmbWorkTimeScheme.Enabled;
            btWorkTimeSchemeDelete.Enabled = cmbWorkTimeScheme.Enabled;

            cmbPersonGroup_SelectedIndexChanged(sender, e);
        }

        private void cmbPersonGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbUseGroupSettings.Checked)
                return;

            try
            {
                using (var entities = new RcpEntities(Program.RcpConnString))
                {
                    // With no group selected, SelectedItem is null and the cast throws; the error
                    // dialog reports it.
                    var groupId = ((PersonGroup)cmbPersonGroup.SelectedItem).PersonGroupID;
                    var groupSchemes = entities.PersonGroupWorkTimeSchemes.Where(g => g.PersonGroupID == groupId).ToList();

                    // The day grid is cleared because the rebuilt scheme grid has no selection.
                    olvPersonWorkTimeSchemeDay.ClearObjects();
                    olvPersonWorkTimeScheme.ClearObjects();

                    // For a new person an empty set lets the comparisons below run; afterwards the
                    // add handlers search this empty set instead of null.
                    if(_personSchemes==null)
                        _personSchemes=new HashSet<PersonWorkTimeScheme>();

                    // Stored schemes whose WorkTimeSchemeID the group also has are kept with their
                    // IDs and days. For example, with stored schemes 10 (work time scheme 1) and
                    // 11 (scheme 2) and a group holding 2 and 3, the grid gets 11 and a new row
                    // for 3.
                    var personSchemes = _personSchemes.Where(y => groupSchemes.Any(z => z.WorkTimeSchemeID == y.WorkTimeSchemeID)).ToList();
                    foreach (var scheme in personSchemes)
                    {
                        olvPersonWorkTimeScheme.AddObject(scheme);
                    }


                    // Except compares the group rows by reference against these same objects, so
                    // only the group schemes the person lacks remain; each becomes a new
                    // PersonWorkTimeScheme with ID 0 and no days.
                    var commonSchemes = groupSchemes.Where(y => _personSchemes.Any(z => z.WorkTimeSchemeID == y.WorkTimeSchemeID));
                    foreach (var scheme in groupSchemes.Except(commonSchemes).
                                                        Select(x=> new PersonWorkTimeScheme
                                                        {
                                                            PersonWorkTimeSchemeID =0,
                                                            PersonID =_personId,
                                                            WorkTimeSchemeID = x.WorkTimeSchemeID,
                                                            WorkTimeScheme = x.WorkTimeScheme,
                                                            PersonWorkTimeSchemeDays = new List<PersonWorkTimeSchemeDay>()
                                                        }).ToList())
                    {
                        olvPersonWorkTimeScheme.AddObject(scheme);
                    }


                    // The queue is replaced, not appended: it becomes exactly the stored schemes
                    // the group lacks, 10 in the example. A manual delete of a scheme the group
                    // includes is therefore undone, since that scheme is back in the grid.
                    _removedSchemeIds = _personSchemes.Except(personSchemes).Select(x=>x.PersonWorkTimeSchemeID).ToList();
                    // The days of the stored schemes are taken off first, so a scheme the group
                    // includes again keeps its days and no day ID is listed twice; days deleted
                    // by hand have left their scheme and stay listed.
                    _removedSchemeDayIds.RemoveAll(id => _personSchemes.Any(x => x.PersonWorkTimeSchemeDays.Any(d => d.PersonWorkTimeSchemeDayID == id)));
                    // Continuing the example, if scheme 10 has stored days 100 and 101, both are
                    // queued.
                    foreach (var scheme in _personSchemes.Where(x=>_removedSchemeIds.Contains(x.PersonWorkTimeSchemeID)))
                    {
                        _removedSchemeDayIds.
                            AddRange(scheme.PersonWorkTimeSchemeDays.Select(x=>x.PersonWorkTimeSchemeDayID).Where(x=>x!=0));
                    }
                }
            }
            catch (Exception ex)
            {
                var dlg = new FormError();
                dlg.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Digits, control keys such as Backspace, and characters matching the pattern (0-9, A-F,
        /// a-f) pass; any other key is marked Handled and dropped. The box upper-cases input, so a
        /// typed 'b' shows as 'B'.
        /// </summary>
        private void tbCodeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !((char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) || 
                            Regex.IsMatch(e.KeyChar.ToString(CultureInfo.InvariantCulture), "^[0-9A-Fa-f]"));
        }
        
        /// <summary>
        /// Empty text and a value already in the grid are ignored; the comparison is ordinal on the
        /// upper-cased text.
        /// </summary>
        private void btPersonCodeAdd_Click(object sender, EventArgs e)
        {
            if (tbCodeValue.Text == "")
                return;

            if(olvPersonCode.Objects!=null && 
               olvPersonCode.Objects.Cast<object>().Any(pc => ((PersonCode)pc).CodeValue == tbCodeValue.Text))
                return;

            var code = _personCodes == null ? null :
                                _personCodes.FirstOrDefault(x => x.CodeValue == tbCodeValue.Text);

            // A value matching a loaded code restores that entity with its ID and takes it off the
            // delete queue, so it is updated rather than deleted and inserted again.
            if (code != null)
            {
                olvPersonCode.AddObject(code);
                _removedCodeIds.Remove(code.PersonCodeID);
            }
            else
            {
                var personCode = new PersonCode
                {
                    PersonID = _personId,
                    CodeValue = tbCodeValue.Text
                };

                olvPersonCode.AddObject(personCode);
                olvPersonCode.Refresh();
            }
        }

        private void btPersonCodeDelete_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected; stored codes are queued by ID, while unsaved codes
            // (ID 0) simply leave the grid.
            if (olvPersonCode.SelectedObjects.Count != 1)
                return;

            if (((PersonCode)olvPersonCode.SelectedObject).PersonCodeID != 0)
                _removedCodeIds.Add(((PersonCode)olvPersonCode.SelectedObject).PersonCodeID);
            
            olvPersonCode.RemoveObject(olvPersonCode.SelectedObject);
        }

        private void btWorkTimeSchemeAdd_Click(object sender, EventArgs e)
        {
            if (cmbWorkTimeScheme.SelectedIndex == -1)
                return;
            
            // A work-time scheme can be in the grid only once, checked by WorkTimeSchemeID.
            if(olvPersonWorkTimeScheme.Objects != null &&
                    olvPersonWorkTimeScheme.Objects.Cast<object>().Any(ps => ((PersonWorkTimeScheme)ps).WorkTimeSchemeID == ((WorkTimeScheme)cmbWorkTimeScheme.SelectedItem).WorkTimeSchemeID))
                return;

            var scheme = _personSchemes == null ? null :
                        _personSchemes.FirstOrDefault(x => x.WorkTimeSchemeID == ((WorkTimeScheme)cmbWorkTimeScheme.SelectedItem).WorkTimeSchemeID);

            if (scheme != null)
            {
                olvPersonWorkTimeScheme.AddObject(scheme);
                _removedSchemeIds.Remove(scheme.PersonWorkTimeSchemeID);
                // Restoring a stored scheme takes its current days off the queue. Days deleted by
                // hand earlier have left its collection, so they stay queued.
                if(scheme.PersonWorkTimeSchemeDays!=null)
                    foreach (var idx in scheme.PersonWorkTimeSchemeDays.Select(x=>x.PersonWorkTimeSchemeDayID))
                    {
                        _removedSchemeDayIds.Remove(idx);
                    }
            }
            else
            {
                // The WorkTimeScheme reference feeds the name column and the basic times read on
                // selection; GetPersonData does not copy it.
                var personScheme = new PersonWorkTimeScheme()
                {
                    PersonID = _personId,
                    WorkTimeSchemeID = ((WorkTimeScheme)cmbWorkTimeScheme.SelectedItem).WorkTimeSchemeID,
                    WorkTimeScheme = (WorkTimeScheme)cmbWorkTimeScheme.SelectedItem,
                    PersonWorkTimeSchemeDays = new List<PersonWorkTimeSchemeDay>()
                };

                olvPersonWorkTimeScheme.AddObject(personScheme);
                olvPersonWorkTimeScheme.Refresh();
            }
        }

        private void btWorkTimeSchemeDelete_Click(object sender, EventArgs e)
        {
            // Needs exactly one selected scheme; the day grid is cleared afterwards because it
            // showed that scheme's days.
            if (olvPersonWorkTimeScheme.SelectedObjects.Count != 1)
                return;

            var personScheme = (PersonWorkTimeScheme)olvPersonWorkTimeScheme.SelectedObject;
            if (personScheme.PersonWorkTimeSchemeID != 0)
            {
                // The stored days are queued as well as the scheme, so both are removed in
                // SaveObject; days not saved yet (ID 0) only leave the grid with the scheme.
                _removedSchemeIds.Add(personScheme.PersonWorkTimeSchemeID);
                if (personScheme.PersonWorkTimeSchemeDays != null)
                    _removedSchemeDayIds.AddRange(personScheme.PersonWorkTimeSchemeDays.Select(x => x.PersonWorkTimeSchemeDayID).Where(x => x != 0));
            }

            olvPersonWorkTimeScheme.RemoveObject(olvPersonWorkTimeScheme.SelectedObject);
            olvPersonWorkTimeSchemeDay.ClearObjects();
        }
                        
        /// <summary>
        /// Shows the selected scheme's own day collection and presets the pickers to the scheme's
        /// basic start and end as offsets on today. For example, 07:00 and 15:00 give today at
        /// 07:00 and today at 15:00.
        /// </summary>
        private void olvPersonWorkTimeScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(olvPersonWorkTimeScheme.SelectedObjects.Count==0)
                return;

            try
            {
                var ps = (PersonWorkTimeScheme)olvPersonWorkTimeScheme.SelectedObject;
                olvPersonWorkTimeSchemeDay.SetObjects(ps.PersonWorkTimeSchemeDays);
                var d = DateTime.Today;
                // Setting start first can push dtpEnd up through dtpStart_ValueChanged; the next
                // line then sets the real end. A scheme without a WorkTimeScheme throws, which the
                // error dialog reports.
                dtpStart.Value = d + ps.WorkTimeScheme.WorkTimeTypeBasicStart;
                dtpEnd.Value = d + ps.WorkTimeScheme.WorkTimeTypeBasicEnd;
            }
            catch (Exception ex)
            {
                var dlg = new FormError();
                dlg.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Keeps start no later than end by time of day; a start of 16:00 with an end of 15:00
        /// moves the end to 16:00. The change then raised on dtpEnd finds end not before start and
        /// stops there.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Today;
            if (dtpStart.Value.TimeOfDay > dtpEnd.Value.TimeOfDay)
            {
                dtpEnd.Value = d + dtpStart.Value.TimeOfDay;
            }
        }

        /// <summary>
        /// Mirror of dtpStart_ValueChanged; an end of 06:00 with a start of 07:00 moves the start
        /// to 06:00.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Today;
            if (dtpEnd.Value.TimeOfDay < dtpStart.Value.TimeOfDay)
            {
                dtpStart.Value = d + dtpEnd.Value.TimeOfDay;
            }
        }

        /// <summary>
        /// Needs one selected scheme and a weekday, and rejects a weekday already in the day grid,
        /// which shows the selected scheme's days.
        /// </summary>
        private void btPersonWorkTimeSchemeDayAdd_Click(object sender, EventArgs e)
        {
            if (olvPersonWorkTimeScheme.SelectedObjects.Count != 1)
                return;

            if (cmbWeekDay.SelectedIndex == -1)
                return;

            if (olvPersonWorkTimeSchemeDay.Objects != null &&
                    olvPersonWorkTimeSchemeDay.Objects.Cast<object>().Any(ps => ((PersonWorkTimeSchemeDay)ps).WeekDayID == ((WeekDay)cmbWeekDay.SelectedItem).WeekDayID))
                return;

            var personScheme = (PersonWorkTimeScheme)olvPersonWorkTimeScheme.SelectedObject;

            // A stored day with the same scheme ID and weekday is restored with its ID and its
            // saved times, not the picker values. An unsaved scheme has ID 0, so its days are
            // always created new.
            var schemeDay = _personSchemeDays == null ? null :
                        _personSchemeDays.FirstOrDefault(x => x.PersonWorkTimeSchemeID == personScheme.PersonWorkTimeSchemeID &&
                                                              x.WeekDayID == ((WeekDay)cmbWeekDay.SelectedItem).WeekDayID);
            if (schemeDay != null)
            {
                // The day is added to the scheme's collection as well as the grid, because
                // GetPersonData reads days from the scheme.
                personScheme.PersonWorkTimeSchemeDays.Add(schemeDay);
                olvPersonWorkTimeSchemeDay.AddObject(schemeDay);
                _removedSchemeDayIds.Remove(schemeDay.PersonWorkTimeSchemeDayID);
            }
            else
            {
                var pd = new PersonWorkTimeSchemeDay
                {
                    PersonWorkTimeSchemeID = personScheme.PersonWorkTimeSchemeID,
                    WeekDayID = ((WeekDay)cmbWeekDay.SelectedItem).WeekDayID,
                    WeekDay = (WeekDay)cmbWeekDay.SelectedItem,
                    DeclaredStartTime = dtpStart.Value.TimeOfDay,
                    DeclaredEndTime = dtpEnd.Value.TimeOfDay
                };

                // A new day takes the pickers' time of day and the scheme's ID, which is 0 for a
                // scheme not saved yet.
                personScheme.PersonWorkTimeSchemeDays.Add(pd);
                olvPersonWorkTimeSchemeDay.AddObject(pd);
                olvPersonWorkTimeSchemeDay.Refresh();
            }
        }

        private void btPersonWorkTimeSchemeDayDelete_Click(object sender, EventArgs e)
        {
            // Needs a selected scheme and a selected day. Removing the day from the scheme's
            // collection keeps GetPersonData from copying it, and keeps a later scheme delete from
            // queuing its ID a second time.
            if (olvPersonWorkTimeScheme.SelectedObjects.Count != 1)
                return;
            if (olvPersonWorkTimeSchemeDay.SelectedObjects.Count != 1)
                return;

            if (((PersonWorkTimeSchemeDay)olvPersonWorkTimeSchemeDay.SelectedObject).PersonWorkTimeSchemeDayID != 0)
                _removedSchemeDayIds.Add(((PersonWorkTimeSchemeDay)olvPersonWorkTimeSchemeDay.SelectedObject).PersonWorkTimeSchemeDayID);

            ((PersonWorkTimeScheme) olvPersonWorkTimeScheme.SelectedObject).PersonWorkTimeSchemeDays.
                            Remove((PersonWorkTimeSchemeDay) olvPersonWorkTimeSchemeDay.SelectedObject);
            olvPersonWorkTimeSchemeDay.RemoveObject(olvPersonWorkTimeSchemeDay.SelectedObject);
            olvPersonWorkTimeSchemeDay.Refresh();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control. Grid columns bind to properties by AspectName,
        /// including nested paths such as WeekDay.WeekDayName, which is why new rows carry WeekDay
        /// and WorkTimeScheme references.
        /// </summary>
        private void InitializeComponent()
        {
            dtpEnd = new DateTimePicker();
            dtpStart = new DateTimePicker();
            lbEnd = new Label();
            lbStart = new Label();
            lbWeekDay = new Label();
            cmbWeekDay = new ComboBox();
            btPersonWorkTimeSchemeDayDelete = new Button();
            btPersonWorkTimeSchemeDayAdd = new Button();
            olvPersonWorkTimeSchemeDay = new ObjectListView();
            olcPersonWorkTimeSchemeDayID = new OLVColumn();
            olcWeekDayName = new OLVColumn();
            olcDeclaredStartTime = new OLVColumn();
            olcDeclaredEndTime = new OLVColumn();
            olvPersonWorkTimeScheme = new ObjectListView();
            olcPersonWorkTimeSchemeID = new OLVColumn();
            olcWorkTimeSchemeName = new OLVColumn();
            olvPersonCode = new ObjectListView();
            olcPersonCodeID = new OLVColumn();
            olcCodeValue = new OLVColumn();
            btWorkTimeSchemeDelete = new Button();
            btWorkTimeSchemeAdd = new Button();
            cmbWorkTimeScheme = new ComboBox();
            btPersonCodeDelete = new Button();
            tbCodeValue = new TextBox();
            btPersonCodeAdd = new Button();
            cmbPersonGroup = new ComboBox();
            breakTimeLimitTextBox = new TextBox();
            calcMethodIDTextBox = new TextBox();
            isDefaultCheckBox1 = new CheckBox();
            workTimeSchemeIDTextBox2 = new TextBox();
            workTimeSchemeInfoTextBox = new TextBox();
            workTimeSchemeNameTextBox = new TextBox();
            tbPersonFirstName = new TextBox();
            tbPersonID = new TextBox();
            tbPersonLastName = new TextBox();
            cbUseGroupSettings = new CheckBox();
            var breakTimeLimitLabel = new Label();
            var calcMethodIDLabel = new Label();
            var isDefaultLabel1 = new Label();
            var workTimeSchemeIDLabel2 = new Label();
            var workTimeSchemeInfoLabel = new Label();
            var workTimeSchemeNameLabel = new Label();
            var personFirstNameLabel = new Label();
            var personGroupIDLabel = new Label();
            var lbPersonID = new Label();
            var personLastNameLabel = new Label();
            var useGroupSettingsLabel = new Label();
            ((ISupportInitialize)olvPersonWorkTimeSchemeDay).BeginInit();
            ((ISupportInitialize)olvPersonWorkTimeScheme).BeginInit();
            ((ISupportInitialize)olvPersonCode).BeginInit();
            SuspendLayout();
            // 
            // dtpEnd
            // 
            dtpEnd.CustomFormat = "HH:mm";
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.Location = new Point(493, 277);
            dtpEnd.Name = "dtpEnd";
            dtpEnd.ShowUpDown = true;
            dtpEnd.Size = new Size(66, 20);
            dtpEnd.TabIndex = 14;
            dtpEnd.ValueChanged += dtpEnd_ValueChanged;
            // 
            // dtpStart
            // 
            dtpStart.CustomFormat = "HH:mm";
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.Location = new Point(493, 252);
            dtpStart.Name = "dtpStart";
            dtpStart.ShowUpDown = true;
            dtpStart.Size = new Size(66, 20);
            dtpStart.TabIndex = 13;
            dtpStart.ValueChanged += dtpStart_ValueChanged;
            // 
            // lbEnd
            // 
            lbEnd.AutoSize = true;
            lbEnd.Location = new Point(402, 280);
            lbEnd.Name = "lbEnd";
            lbEnd.Size = new Size(40, 13);
            lbEnd.TabIndex = 51;
            lbEnd.Text = "Koniec";
            // 
            // lbStart
            // 
            lbStart.AutoSize = true;
            lbStart.Location = new Point(402, 255);
            lbStart.Name = "lbStart";
            lbStart.Size = new Size(29, 13);
            lbStart.TabIndex = 50;
            lbStart.Text = "Start";
            // 
            // lbWeekDay
            // 
            lbWeekDay.AutoSize = true;
            lbWeekDay.Location = new Point(402, 229);
            lbWeekDay.Name = "lbWeekDay";
            lbWeekDay.Size = new Size(77, 13);
            lbWeekDay.TabIndex = 49;
            lbWeekDay.Text = "Dzień tygodnia";
            // 
            // cmbWeekDay
            // 
            cmbWeekDay.DisplayMember = "WeekDayName";
            cmbWeekDay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWeekDay.FlatStyle = FlatStyle.Flat;
            cmbWeekDay.FormattingEnabled = true;
            cmbWeekDay.Location = new Point(495, 225);
            cmbWeekDay.Name = "cmbWeekDay";
            cmbWeekDay.Size = new Size(138, 21);
            cmbWeekDay.TabIndex = 12;
            cmbWeekDay.ValueMember = "WeekDayID";
            // 
            // btPersonWorkTimeSchemeDayDelete
            // 
            btPersonWorkTimeSchemeDayDelete.Image = Properties.Resources.calculator_delete;
            btPersonWorkTimeSchemeDayDelete.ImageAlign = ContentAlignment.MiddleLeft;
            btPersonWorkTimeSchemeDayDelete.Location = new Point(698, 275);
            btPersonWorkTimeSchemeDayDelete.Name = "btPersonWorkTimeSchemeDayDelete";
            btPersonWorkTimeSchemeDayDelete.Size = new Size(56, 23);
            btPersonWorkTimeSchemeDayDelete.TabIndex = 16;
            btPersonWorkTimeSchemeDayDelete.Text = "Usuń";
            btPersonWorkTimeSchemeDayDelete.TextAlign = ContentAlignment.MiddleRight;
            btPersonWorkTimeSchemeDayDelete.UseVisualStyleBackColor = true;
            btPersonWorkTimeSchemeDayDelete.Click += btPersonWorkTimeSchemeDayDelete_Click;
            // 
            // btPersonWorkTimeSchemeDayAdd
            // 
            btPersonWorkTimeSchemeDayAdd.Image = Properties.Resources.calculator_add;
            btPersonWorkTimeSchemeDayAdd.ImageAlign = ContentAlignment.MiddleLeft;
            btPersonWorkTimeSchemeDayAdd.Location = new Point(631, 275);
            btPersonWorkTimeSchemeDayAdd.Name = "btPersonWorkTimeSchemeDayAdd";
            btPersonWorkTimeSchemeDayAdd.Size = new Size(61, 23);
            btPersonWorkTimeSchemeDayAdd.TabIndex = 15;
            btPersonWorkTimeSchemeDayAdd.Text = "Dodaj";
            btPersonWorkTimeSchemeDayAdd.TextAlign = ContentAlignment.MiddleRight;
            btPersonWorkTimeSchemeDayAdd.UseVisualStyleBackColor = true;
            btPersonWorkTimeSchemeDayAdd.Click += btPersonWorkTimeSchemeDayAdd_Click;
            // 
            // olvPersonWorkTimeSchemeDay
            // 
            olvPersonWorkTimeSchemeDay.AllColumns.Add(olcPersonWorkTimeSchemeDayID);
            olvPersonWorkTimeSchemeDay.AllColumns.Add(olcWeekDayName);
            olvPersonWorkTimeSchemeDay.AllColumns.Add(olcDeclaredStartTime);
            olvPersonWorkTimeSchemeDay.AllColumns.Add(olcDeclaredEndTime);
            olvPersonWorkTimeSchemeDay.BorderStyle = BorderStyle.FixedSingle;
            olvPersonWorkTimeSchemeDay.Columns.AddRange(new ColumnHeader[]
            {
                olcPersonWorkTimeSchemeDayID,
                olcWeekDayName,
                olcDeclaredStartTime,
                olcDeclaredEndTime
            });
            olvPersonWorkTimeSchemeDay.FullRowSelect = true;
            olvPersonWorkTimeSchemeDay.HideSelection = false;
            olvPersonWorkTimeSchemeDay.Location = new Point(405, 301);
            olvPersonWorkTimeSchemeDay.MultiSelect = false;
            olvPersonWorkTimeSchemeDay.Name = "olvPersonWorkTimeSchemeDay";
            olvPersonWorkTimeSchemeDay.OwnerDraw = true;
            olvPersonWorkTimeSchemeDay.ShowGroups = false;
            olvPersonWorkTimeSchemeDay.Size = new Size(349, 132);
            olvPersonWorkTimeSchemeDay.SortGroupItemsByPrimaryColumn = false;
            olvPersonWorkTimeSchemeDay.TabIndex = 17;
            olvPersonWorkTimeSchemeDay.TintSortColumn = true;
            olvPersonWorkTimeSchemeDay.UseCompatibleStateImageBehavior = false;
            olvPersonWorkTimeSchemeDay.UseFilterIndicator = true;
            olvPersonWorkTimeSchemeDay.UseFiltering = true;
            olvPersonWorkTimeSchemeDay.View = System.Windows.Forms.View.Details;
            // 
            // olcPersonWorkTimeSchemeDayID
            // 
            olcPersonWorkTimeSchemeDayID.AspectName = "PersonWorkTimeSchemeDayID";
            olcPersonWorkTimeSchemeDayID.Text = "Nr";
            // 
            // olcWeekDayName
            // 
            olcWeekDayName.AspectName = "WeekDay.WeekDayName";
            olcWeekDayName.Groupable = false;
            olcWeekDayName.Text = "Dzień";
            olcWeekDayName.Width = 100;
            // 
            // olcDeclaredStartTime
            // 
            olcDeclaredStartTime.AspectName = "DeclaredStartTime";
            olcDeclaredStartTime.AspectToStringFormat = "{0:hh\\:mm}";
            olcDeclaredStartTime.HeaderTextAlign = HorizontalAlignment.Center;
            olcDeclaredStartTime.Text = "Start";
            olcDeclaredStartTime.TextAlign = HorizontalAlignment.Center;
            olcDeclaredStartTime.Width = 80;
            // 
            // olcDeclaredEndTime
            // 
            olcDeclaredEndTime.AspectName = "DeclaredEndTime";
            olcDeclaredEndTime.AspectToStringFormat = "{0:hh\\:mm}";
            olcDeclaredEndTime.HeaderTextAlign = HorizontalAlignment.Center;
            olcDeclaredEndTime.Text = "Koniec";
            olcDeclaredEndTime.TextAlign = HorizontalAlignment.Center;
            olcDeclaredEndTime.Width = 80;
            // 
            // olvPersonWorkTimeScheme
            // 
            olvPersonWorkTimeScheme.AllColumns.Add(olcPersonWorkTimeSchemeID);
            olvPersonWorkTimeScheme.AllColumns.Add(olcWorkTimeSchemeName);
            olvPersonWorkTimeScheme.BorderStyle = BorderStyle.FixedSingle;
            olvPersonWorkTimeScheme.Columns.AddRange(new ColumnHeader[]
            {
                olcPersonWorkTimeSchemeID,
                olcWorkTimeSchemeName
            });
            olvPersonWorkTimeScheme.FullRowSelect = true;
            olvPersonWorkTimeScheme.HideSelection = false;
            olvPersonWorkTimeScheme.Location = new Point(405, 58);
            olvPersonWorkTimeScheme.MultiSelect = false;
            olvPersonWorkTimeScheme.Name = "olvPersonWorkTimeScheme";
            olvPersonWorkTimeScheme.OwnerDraw = true;
            olvPersonWorkTimeScheme.ShowGroups = false;
            olvPersonWorkTimeScheme.Size = new Size(349, 103);
            olvPersonWorkTimeScheme.SortGroupItemsByPrimaryColumn = false;
            olvPersonWorkTimeScheme.TabIndex = 11;
            olvPersonWorkTimeScheme.TintSortColumn = true;
            olvPersonWorkTimeScheme.UseCompatibleStateImageBehavior = false;
            olvPersonWorkTimeScheme.UseFilterIndicator = true;
            olvPersonWorkTimeScheme.UseFiltering = true;
            olvPersonWorkTimeScheme.View = System.Windows.Forms.View.Details;
            olvPersonWorkTimeScheme.SelectedIndexChanged += olvPersonWorkTimeScheme_SelectedIndexChanged;
            // 
            // olcPersonWorkTimeSchemeID
            // 
            olcPersonWorkTimeSchemeID.AspectName = "PersonWorkTimeSchemeID";
            olcPersonWorkTimeSchemeID.Groupable = false;
            olcPersonWorkTimeSchemeID.Text = "Nr";
            olcPersonWorkTimeSchemeID.Width = 50;
            // 
            // olcWorkTimeSchemeName
            // 
            olcWorkTimeSchemeName.AspectName = "WorkTimeScheme.WorkTimeSchemeName";
            olcWorkTimeSchemeName.Groupable = false;
            olcWorkTimeSchemeName.Text = "Schemat";
            olcWorkTimeSchemeName.Width = 200;
            // 
            // olvPersonCode
            // 
            olvPersonCode.AllColumns.Add(olcPersonCodeID);
            olvPersonCode.AllColumns.Add(olcCodeValue);
            olvPersonCode.BorderStyle = BorderStyle.FixedSingle;
            olvPersonCode.Columns.AddRange(new ColumnHeader[]
            {
                olcPersonCodeID,
                olcCodeValue
            });
            olvPersonCode.FullRowSelect = true;
            olvPersonCode.HideSelection = false;
            olvPersonCode.Location = new Point(23, 256);
            olvPersonCode.MultiSelect = false;
            olvPersonCode.Name = "olvPersonCode";
            olvPersonCode.OwnerDraw = true;
            olvPersonCode.ShowGroups = false;
            olvPersonCode.Size = new Size(261, 103);
            olvPersonCode.SortGroupItemsByPrimaryColumn = false;
            olvPersonCode.TabIndex = 7;
            olvPersonCode.TintSortColumn = true;
            olvPersonCode.UseCompatibleStateImageBehavior = false;
            olvPersonCode.UseFilterIndicator = true;
            olvPersonCode.UseFiltering = true;
            olvPersonCode.View = System.Windows.Forms.View.Details;
            // 
            // olcPersonCodeID
            // 
            olcPersonCodeID.AspectName = "PersonCodeID";
            olcPersonCodeID.Groupable = false;
            olcPersonCodeID.Text = "Nr";
            olcPersonCodeID.Width = 50;
            // 
            // olcCodeValue
            // 
            olcCodeValue.AspectName = "CodeValue";
            olcCodeValue.Groupable = false;
            olcCodeValue.Text = "Kod";
            olcCodeValue.Width = 120;
            // 
            // btWorkTimeSchemeDelete
            // 
            btWorkTimeSchemeDelete.Image = Properties.Resources.calculator_delete;
            btWorkTimeSchemeDelete.ImageAlign = ContentAlignment.MiddleLeft;
            btWorkTimeSchemeDelete.Location = new Point(653, 29);
            btWorkTimeSchemeDelete.Name = "btWorkTimeSchemeDelete";
            btWorkTimeSchemeDelete.Size = new Size(101, 23);
            btWorkTimeSchemeDelete.TabIndex = 10;
            btWorkTimeSchemeDelete.Text = "Usuń schemat";
            btWorkTimeSchemeDelete.TextAlign = ContentAlignment.MiddleRight;
            btWorkTimeSchemeDelete.UseVisualStyleBackColor = true;
            btWorkTimeSchemeDelete.Click += btWorkTimeSchemeDelete_Click;
            // 
            // btWorkTimeSchemeAdd
            // 
            btWorkTimeSchemeAdd.Image = Properties.Resources.calculator_add;
            btWorkTimeSchemeAdd.ImageAlign = ContentAlignment.MiddleLeft;
            btWorkTimeSchemeAdd.Location = new Point(544, 29);
            btWorkTimeSchemeAdd.Name = "btWorkTimeSchemeAdd";
            btWorkTimeSchemeAdd.Size = new Size(108, 23);
            btWorkTimeSchemeAdd.TabIndex = 9;
            btWorkTimeSchemeAdd.Text = "Dodaj schemat";
            btWorkTimeSchemeAdd.TextAlign = ContentAlignment.MiddleRight;
            btWorkTimeSchemeAdd.UseVisualStyleBackColor = true;
            btWorkTimeSchemeAdd.Click += btWorkTimeSchemeAdd_Click;
            // 
            // cmbWorkTimeScheme
            // 
            cmbWorkTimeScheme.DisplayMember = "WorkTimeSchemeName";
            cmbWorkTimeScheme.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWorkTimeScheme.FlatStyle = FlatStyle.Flat;
            cmbWorkTimeScheme.FormattingEnabled = true;
            cmbWorkTimeScheme.Location = new Point(405, 30);
            cmbWorkTimeScheme.Name = "cmbWorkTimeScheme";
            cmbWorkTimeScheme.Size = new Size(138, 21);
            cmbWorkTimeScheme.TabIndex = 8;
            cmbWorkTimeScheme.ValueMember = "WorkTimeSchemeID";
            // 
            // btPersonCodeDelete
            // 
            btPersonCodeDelete.Image = Properties.Resources.vcard_delete;
            btPersonCodeDelete.ImageAlign = ContentAlignment.MiddleLeft;
            btPersonCodeDelete.Location = new Point(204, 227);
            btPersonCodeDelete.Name = "btPersonCodeDelete";
            btPersonCodeDelete.Size = new Size(80, 23);
            btPersonCodeDelete.TabIndex = 6;
            btPersonCodeDelete.Text = "Usuń kod";
            btPersonCodeDelete.TextAlign = ContentAlignment.MiddleRight;
            btPersonCodeDelete.UseVisualStyleBackColor = true;
            btPersonCodeDelete.Click += btPersonCodeDelete_Click;
            // 
            // tbCodeValue
            // 
            tbCodeValue.CharacterCasing = CharacterCasing.Upper;
            tbCodeValue.Location = new Point(23, 228);
            tbCodeValue.Name = "tbCodeValue";
            tbCodeValue.Size = new Size(100, 20);
            tbCodeValue.TabIndex = 4;
            tbCodeValue.KeyPress += tbCodeValue_KeyPress;
            // 
            // btPersonCodeAdd
            // 
            btPersonCodeAdd.Image = Properties.Resources.vcard_add;
            btPersonCodeAdd.ImageAlign = ContentAlignment.MiddleLeft;
            btPersonCodeAdd.Location = new Point(123, 227);
            btPersonCodeAdd.Name = "btPersonCodeAdd";
            btPersonCodeAdd.Size = new Size(81, 23);
            btPersonCodeAdd.TabIndex = 5;
            btPersonCodeAdd.Text = "Dodaj kod";
            btPersonCodeAdd.TextAlign = ContentAlignment.MiddleRight;
            btPersonCodeAdd.UseVisualStyleBackColor = true;
            btPersonCodeAdd.Click += btPersonCodeAdd_Click;
            // 
            // cmbPersonGroup
            // 
            cmbPersonGroup.DisplayMember = "PersonGroupName";
            cmbPersonGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPersonGroup.FlatStyle = FlatStyle.Flat;
            cmbPersonGroup.FormattingEnabled = true;
            cmbPersonGroup.Location = new Point(190, 140);
            cmbPersonGroup.Name = "cmbPersonGroup";
            cmbPersonGroup.Size = new Size(166, 21);
            cmbPersonGroup.TabIndex = 2;
            cmbPersonGroup.ValueMember = "PersonGroupID";
            cmbPersonGroup.SelectedIndexChanged += cmbPersonGroup_SelectedIndexChanged;
            // 
            // breakTimeLimitLabel
            // 
            breakTimeLimitLabel.AutoSize = true;
            breakTimeLimitLabel.Location = new Point(51, 588);
            breakTimeLimitLabel.Name = "breakTimeLimitLabel";
            breakTimeLimitLabel.Size = new Size(88, 13);
            breakTimeLimitLabel.TabIndex = 31;
            breakTimeLimitLabel.Text = "Break Time Limit:";
            // 
            // breakTimeLimitTextBox
            // 
            breakTimeLimitTextBox.Location = new Point(205, 585);
            breakTimeLimitTextBox.Name = "breakTimeLimitTextBox";
            breakTimeLimitTextBox.Size = new Size(104, 20);
            breakTimeLimitTextBox.TabIndex = 32;
            // 
            // calcMethodIDLabel
            // 
            calcMethodIDLabel.AutoSize = true;
            calcMethodIDLabel.Location = new Point(51, 614);
            calcMethodIDLabel.Name = "calcMethodIDLabel";
            calcMethodIDLabel.Size = new Size(84, 13);
            calcMethodIDLabel.TabIndex = 33;
            calcMethodIDLabel.Text = "Calc Method ID:";
            // 
            // calcMethodIDTextBox
            // 
            calcMethodIDTextBox.Location = new Point(205, 611);
            calcMethodIDTextBox.Name = "calcMethodIDTextBox";
            calcMethodIDTextBox.Size = new Size(104, 20);
            calcMethodIDTextBox.TabIndex = 34;
            // 
            // isDefaultLabel1
            // 
            isDefaultLabel1.AutoSize = true;
            isDefaultLabel1.Location = new Point(51, 642);
            isDefaultLabel1.Name = "isDefaultLabel1";
            isDefaultLabel1.Size = new Size(55, 13);
            isDefaultLabel1.TabIndex = 35;
            isDefaultLabel1.Text = "Is Default:";
            // 
            // isDefaultCheckBox1
            // 
            isDefaultCheckBox1.Location = new Point(205, 637);
            isDefaultCheckBox1.Name = "isDefaultCheckBox1";
            isDefaultCheckBox1.Size = new Size(104, 24);
            isDefaultCheckBox1.TabIndex = 36;
            isDefaultCheckBox1.Text = "checkBox1";
            isDefaultCheckBox1.UseVisualStyleBackColor = true;
            // 
            // workTimeSchemeIDLabel2
            // 
            workTimeSchemeIDLabel2.AutoSize = true;
            workTimeSchemeIDLabel2.Location = new Point(51, 670);
            workTimeSchemeIDLabel2.Name = "workTimeSchemeIDLabel2";
            workTimeSchemeIDLabel2.Size = new Size(118, 13);
            workTimeSchemeIDLabel2.TabIndex = 37;
            workTimeSchemeIDLabel2.Text = "Work Time Scheme ID:";
            // 
            // workTimeSchemeIDTextBox2
            // 
            workTimeSchemeIDTextBox2.Location = new Point(205, 667);
            workTimeSchemeIDTextBox2.Name = "workTimeSchemeIDTextBox2";
            workTimeSchemeIDTextBox2.Size = new Size(104, 20);
            workTimeSchemeIDTextBox2.TabIndex = 38;
            // 
            // workTimeSchemeInfoLabel
            // 
            workTimeSchemeInfoLabel.AutoSize = true;
            workTimeSchemeInfoLabel.Location = new Point(51, 696);
            workTimeSchemeInfoLabel.Name = "workTimeSchemeInfoLabel";
            workTimeSchemeInfoLabel.Size = new Size(125, 13);
            workTimeSchemeInfoLabel.TabIndex = 39;
            workTimeSchemeInfoLabel.Text = "Work Time Scheme Info:";
            // 
            // workTimeSchemeInfoTextBox
            // 
            workTimeSchemeInfoTextBox.Location = new Point(205, 693);
            workTimeSchemeInfoTextBox.Name = "workTimeSchemeInfoTextBox";
            workTimeSchemeInfoTextBox.Size = new Size(104, 20);
            workTimeSchemeInfoTextBox.TabIndex = 40;
            // 
            // workTimeSchemeNameLabel
            // 
            workTimeSchemeNameLabel.AutoSize = true;
            workTimeSchemeNameLabel.Location = new Point(51, 722);
            workTimeSchemeNameLabel.Name = "workTimeSchemeNameLabel";
            workTimeSchemeNameLabel.Size = new Size(135, 13);
            workTimeSchemeNameLabel.TabIndex = 41;
            workTimeSchemeNameLabel.Text = "Work Time Scheme Name:";
            // 
            // workTimeSchemeNameTextBox
            // 
            workTimeSchemeNameTextBox.Location = new Point(205, 719);
            workTimeSchemeNameTextBox.Name = "workTimeSchemeNameTextBox";
            workTimeSchemeNameTextBox.Size = new Size(104, 20);
            workTimeSchemeNameTextBox.TabIndex = 42;
            // 
            // personFirstNameLabel
            // 
            personFirstNameLabel.AutoSize = true;
            personFirstNameLabel.Location = new Point(20, 108);
            personFirstNameLabel.Name = "personFirstNameLabel";
            personFirstNameLabel.Size = new Size(29, 13);
            personFirstNameLabel.TabIndex = 3;
            personFirstNameLabel.Text = "Imię:";
            // 
            // tbPersonFirstName
            // 
            tbPersonFirstName.Location = new Point(190, 105);
            tbPersonFirstName.Name = "tbPersonFirstName";
            tbPersonFirstName.Size = new Size(166, 20);
            tbPersonFirstName.TabIndex = 1;
            // 
            // personGroupIDLabel
            // 
            personGroupIDLabel.AutoSize = true;
            personGroupIDLabel.Location = new Point(20, 143);
            personGroupIDLabel.Name = "personGroupIDLabel";
            personGroupIDLabel.Size = new Size(39, 13);
            personGroupIDLabel.TabIndex = 5;
            personGroupIDLabel.Text = "Grupa:";
            // 
            // lbPersonID
            // 
            lbPersonID.AutoSize = true;
            lbPersonID.Location = new Point(20, 38);
            lbPersonID.Name = "lbPersonID";
            lbPersonID.Size = new Size(54, 13);
            lbPersonID.TabIndex = 7;
            lbPersonID.Text = "Nr Osoby:";
            // 
            // tbPersonID
            // 
            tbPersonID.Location = new Point(190, 35);
            tbPersonID.Name = "tbPersonID";
            tbPersonID.ReadOnly = true;
            tbPersonID.Size = new Size(81, 20);
            tbPersonID.TabIndex = 0;
            tbPersonID.TabStop = false;
            // 
            // personLastNameLabel
            // 
            personLastNameLabel.AutoSize = true;
            personLastNameLabel.Location = new Point(20, 73);
            personLastNameLabel.Name = "personLastNameLabel";
            personLastNameLabel.Size = new Size(56, 13);
            personLastNameLabel.TabIndex = 9;
            personLastNameLabel.Text = "Nazwisko:";
            // 
            // tbPersonLastName
            // 
            tbPersonLastName.Location = new Point(190, 70);
            tbPersonLastName.Name = "tbPersonLastName";
            tbPersonLastName.Size = new Size(166, 20);
            tbPersonLastName.TabIndex = 0;
            // 
            // useGroupSettingsLabel
            // 
            useGroupSettingsLabel.AutoSize = true;
            useGroupSettingsLabel.Location = new Point(20, 178);
            useGroupSettingsLabel.Name = "useGroupSettingsLabel";
            useGroupSettingsLabel.Size = new Size(103, 13);
            useGroupSettingsLabel.TabIndex = 11;
            useGroupSettingsLabel.Text = "Schematy wg grupy:";
            // 
            // cbUseGroupSettings
            // 
            cbUseGroupSettings.Location = new Point(190, 175);
            cbUseGroupSettings.Name = "cbUseGroupSettings";
            cbUseGroupSettings.Size = new Size(104, 24);
            cbUseGroupSettings.TabIndex = 3;
            cbUseGroupSettings.UseVisualStyleBackColor = true;
            cbUseGroupSettings.CheckedChanged += cbUseGroupSettings_CheckedChanged;
            // 
            // UcEditPerson
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dtpEnd);
            Controls.Add(dtpStart);
            Controls.Add(lbEnd);
            Controls.Add(lbStart);
            Controls.Add(lbWeekDay);
            Controls.Add(cmbWeekDay);
            Controls.Add(btPersonWorkTimeSchemeDayDelete);
            Controls.Add(btPersonWorkTimeSchemeDayAdd);
            Controls.Add(olvPersonWorkTimeSchemeDay);
            Controls.Add(olvPersonWorkTimeScheme);
            Controls.Add(olvPersonCode);
            Controls.Add(btWorkTimeSchemeDelete);
            Controls.Add(btWorkTimeSchemeAdd);
            Controls.Add(cmbWorkTimeScheme);
            Controls.Add(btPersonCodeDelete);
            Controls.Add(tbCodeValue);
            Controls.Add(btPersonCodeAdd);
            Controls.Add(cmbPersonGroup);
            Controls.Add(breakTimeLimitLabel);
            Controls.Add(breakTimeLimitTextBox);
            Controls.Add(calcMethodIDLabel);
            Controls.Add(calcMethodIDTextBox);
            Controls.Add(isDefaultLabel1);
            Controls.Add(isDefaultCheckBox1);
            Controls.Add(workTimeSchemeIDLabel2);
            Controls.Add(workTimeSchemeIDTextBox2);
            Controls.Add(workTimeSchemeInfoLabel);
            Controls.Add(workTimeSchemeInfoTextBox);
            Controls.Add(workTimeSchemeNameLabel);
            Controls.Add(workTimeSchemeNameTextBox);
            Controls.Add(personFirstNameLabel);
            Controls.Add(tbPersonFirstName);
            Controls.Add(personGroupIDLabel);
            Controls.Add(lbPersonID);
            Controls.Add(tbPersonID);
            Controls.Add(personLastNameLabel);
            Controls.Add(tbPersonLastName);
            Controls.Add(useGroupSettingsLabel);
            Controls.Add(cbUseGroupSettings);
            Name = "UcEditPerson";
            Size = new Size(799, 456);
            ((ISupportInitialize)olvPersonWorkTimeSchemeDay).EndInit();
            ((ISupportInitialize)olvPersonWorkTimeScheme).EndInit();
            ((ISupportInitialize)olvPersonCode).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
