/*
 * Edits a person group's name and the set of work time schemes linked to it. LoadObject fills the
 * scheme combo from the database and, for an existing group, fills the fields and the list of its
 * links. The add and delete buttons change only that list in memory, and deletions of stored links
 * are recorded in _removedSchemeIds. SaveObject builds a new PersonGroup from the form and the
 * list. In a fresh context it deletes the recorded links, updates or inserts each remaining link
 * by its ID, saves the group and then calls uspGroupSettingsApply with the group's ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using RCP.Properties;
using RCPComponents;
using RCPData.Model;
using RCPUtil;

namespace RCP.View
{
    public partial class UcEditPersonGroup : EditUserControl
    {
        /// <summary>
        /// ID of the edited group, set by LoadObject; 0 means a new group, so LoadObject skips the
        /// lookup and SaveObject inserts instead of updating.
        /// </summary>
        private int _personGroupId;
        /// <summary>
        /// Taken from the loaded group and written back unchanged on update, because the form has
        /// no control for it; for a new group SaveObject computes it instead.
        /// </summary>
        private bool _isDefault;
        /// <summary>
        /// IDs of stored link rows removed from the list; SaveObject deletes them. The add handler
        /// takes an ID out again when the same scheme is re-added.
        /// </summary>
        private readonly List<int> _removedSchemeIds;
        /// <summary>
        /// Links as they were loaded, so the add handler can restore an original row with its ID;
        /// stays null for a new group, hence the null-conditional lookup there.
        /// </summary>
        private HashSet<PersonGroupWorkTimeScheme> _groupSchemes;

        /// <summary>
        ///     Kontroler komponentu.
        /// </summary>
        public UcEditPersonGroup()
        {
            InitializeComponent();
            // Created once here; LoadObject does not clear it.
            _removedSchemeIds = new List<int>();
        }

        #region abstract methods

        /// <summary>
        ///     Załadowanie obiektu przekazanego z kontrolera.
        /// </summary>
        /// <param name="editedObjectId">object, id edytowanego obiektu</param>
        public override void LoadObject(int editedObjectId)
        {
            _personGroupId = editedObjectId;
            try
            {
                using (var dc = new RcpEntities(Program.RcpConnString))
                {
                    // Filled before the group lookup, so the combo has items even for a new group
                    // or an ID that is not found.
                    cmbWorkTimeScheme.DataSource = dc.WorkTimeSchemes.ToList();
                    if (_personGroupId > 0)
                    {
                        var personGroup = dc.PersonGroups.FirstOrDefault(p => p.PersonGroupID == _personGroupId);
                        if (personGroup != null)
                        {
                            _isDefault = personGroup.IsDefault;
                            tbPersonGroupID.Text = personGroup.PersonGroupID.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            tbPersonGroupName.Text = personGroup.PersonGroupName;
                            // Kept for the add handler; the list view gets a separate list built
                            // by ToList.
                            _groupSchemes = (HashSet<PersonGroupWorkTimeScheme>)personGroup.PersonGroupWorkTimeSchemes;
                            var schemes = personGroup.PersonGroupWorkTimeSchemes.ToList();
                            olvPersonGroupScheme.SetObjects(schemes);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the control keeps whatever was filled before
                // it.
                var frmErr = new FormError();
                frmErr.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Walidacja danych w kontrolerze.
        /// </summary>
        /// <param name="personGroup">PersonGroup, obiekt do walidacji</param>
        /// <returns></returns>
        public bool ValidatePersonGroup(PersonGroup personGroup)
        {
            // Only an empty name fails; a name of spaces, e.g. " ", passes.
            return personGroup.PersonGroupName != "";
        }

        /// <summary>
        /// Operacja zapisu obiektu.
        /// </summary>
        /// <returns></returns>
        public override bool SaveObject()
        {
            // A new object not tracked by any context, with the ID and default flag from the
            // fields and the name from the text box.
            var group = new PersonGroup { IsDefault = _isDefault, PersonGroupID = _personGroupId, PersonGroupName = tbPersonGroupName.Text};
            if (!ValidatePersonGroup(group))
            {
                Util.ShowWarning("Nieprawidłowe lub niekompletne dane.");
                return false;
            }
            // Each link is copied with only its three ID fields, so the saved graph does not carry
            // the WorkTimeScheme objects shown in the list.
            if (olvPersonGroupScheme.Objects != null)
                foreach (var personGroupWorkTimeScheme in olvPersonGroupScheme.Objects.Cast<PersonGroupWorkTimeScheme>().Select(ps => new PersonGroupWorkTimeScheme { PersonGroupWorkTimeSchemeID = ps.PersonGroupWorkTimeSchemeID, PersonGroupID = ps.PersonGroupID, WorkTimeSchemeID = ps.WorkTimeSchemeID }))
                    group.PersonGroupWorkTimeSchemes.Add(personGroupWorkTimeScheme);

                try
                {
                    using (var dc = new RcpEntities(Program.RcpConnString))
                    {
                        // A positive ID means the group already exists and is updated.
                        if (group.PersonGroupID > 0)
                        {
                            //Modyfikacja grup
                            foreach (var id in _removedSchemeIds)
                                dc.PersonGroupWorkTimeSchemes.Remove(dc.PersonGroupWorkTimeSchemes.Find(id));
                            // Recorded deletions are queued first. Then a link with an ID is
                            // attached as Modified, and one with ID 0 (added by the button) is
                            // inserted; e.g. links 5 and 0 give one update and one insert.
                            foreach (var personGroupWorkTimeScheme in group.PersonGroupWorkTimeSchemes)
                                if (personGroupWorkTimeScheme.PersonGroupWorkTimeSchemeID > 0)
                                {
                                    dc.PersonGroupWorkTimeSchemes.Attach(personGroupWorkTimeScheme);
                                    dc.Entry(personGroupWorkTimeScheme).State = EntityState.Modified;
                                }
                                else
                                {
                                    dc.PersonGroupWorkTimeSchemes.Add(personGroupWorkTimeScheme);
                                    dc.Entry(personGroupWorkTimeScheme).State = EntityState.Added;
                                }
                            // Marks the group row itself as modified, after its links have been
                            // attached or added.
                            dc.PersonGroups.Attach(group);
                            dc.Entry(group).State = EntityState.Modified;
                            
                        }
                        else
                        {
                            //Dodawanie grup
                            group.IsDefault = dc.PersonGroups.Where(d => d.IsDefault).ToList().Count == 0;
                            // Just before this, IsDefault was set to true only when no stored
                            // group is default, so the first group becomes the default. The links
                            // sit in the group's collection, so Entity Framework fills their
                            // PersonGroupID from the new group's key on save.
                            dc.PersonGroups.Add(group);
                            dc.Entry(group).State = EntityState.Added;
                            foreach (var personGroupWorkTimeScheme in group.PersonGroupWorkTimeSchemes)
                            {
                                dc.PersonGroupWorkTimeSchemes.Add(personGroupWorkTimeScheme);
                                dc.Entry(personGroupWorkTimeScheme).State = EntityState.Added;
                            }
                           
                        }
                        dc.SaveChanges();
                        // Runs after SaveChanges, so a new group already has its generated ID
                        // here.
                        dc.uspGroupSettingsApply(group.PersonGroupID);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Returns false so the caller knows nothing was saved.
                    var frmErr = new FormError();
                    frmErr.ShowDialog(ex);
                    return false;
                }
        }
        #endregion

        #region events
        /// <summary>
        /// Usunięcie schematu czasu pracy z listy dostępnych w grupie.
        /// </summary>
        private void btWorkTimeSchemeDelete_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one link is selected.
            if (olvPersonGroupScheme.SelectedObjects.Count != 1) return;
            // Only stored links (nonzero ID) need deleting at save; an unsaved link is just
            // dropped from the list.
            if (((PersonGroupWorkTimeScheme)olvPersonGroupScheme.SelectedObject).PersonGroupWorkTimeSchemeID != 0)
                _removedSchemeIds.Add(((PersonGroupWorkTimeScheme)olvPersonGroupScheme.SelectedObject).PersonGroupWorkTimeSchemeID);
            olvPersonGroupScheme.RemoveObject(olvPersonGroupScheme.SelectedObject);
        }

        /// <summary>
        /// Dodane schematu czasu pracy do listy dostępnych w grupie.
        /// </summary>
        private void btWorkTimeSchemeAdd_Click(object sender, EventArgs e)
        {
            // Nothing chosen in the combo means nothing to add.
            if (cmbWorkTimeScheme.SelectedIndex == -1) return;
            // A scheme already in the list is ignored, so each scheme appears at most once.
            if (olvPersonGroupScheme.Objects != null && olvPersonGroupScheme.Objects.Cast<object>().Any(ps => ((PersonGroupWorkTimeScheme)ps).WorkTimeSchemeID == ((WorkTimeScheme)cmbWorkTimeScheme.SelectedItem).WorkTimeSchemeID))
                return;
            // If the group had this scheme when loaded, its original row comes back and its
            // pending delete is cancelled. E.g. deleting link 7 and re-adding its scheme leaves 7
            // out of _removedSchemeIds, so save updates row 7.
            var schemeInGroup = _groupSchemes?.FirstOrDefault(x => x.WorkTimeSchemeID == ((WorkTimeScheme)cmbWorkTimeScheme.SelectedItem).WorkTimeSchemeID);
            if (schemeInGroup != null)
            {
                olvPersonGroupScheme.AddObject(schemeInGroup);
                _removedSchemeIds.Remove(schemeInGroup.PersonGroupWorkTimeSchemeID);
            }
            else
            {
                // A new link with ID 0, which SaveObject inserts. WorkTimeScheme is set so the
                // list's name column has a value.
                var pg = new PersonGroupWorkTimeScheme { PersonGroupID = _personGroupId, WorkTimeSchemeID = ((WorkTimeScheme)cmbWorkTimeScheme.SelectedItem).WorkTimeSchemeID, WorkTimeScheme = (WorkTimeScheme)cmbWorkTimeScheme.SelectedItem };
                olvPersonGroupScheme.AddObject(pg);
                olvPersonGroupScheme.Refresh();
            }
        }

        #endregion


    }
}
