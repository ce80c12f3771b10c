/*
 * Lists people whose work time schemes don't fit their settings and lets the user fix the selected
 * one. MyInitialize fills the top list from the database. Selecting a row loads that person's own
 * schemes and their group's schemes into the two lower lists, so they can be compared. The repair
 * button either aligns a group-driven person's schemes with the group or opens the person editor.
 * Both paths then call MyInitialize, so a fixed person drops out of the list. Each step opens its
 * own short-lived RcpEntities context, and any exception is shown in FormError.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using RCPData.Model;

namespace RCP.View
{
    public partial class UcViewPersonWorkTimeScheme : RCPComponents.ViewUserControl
    {
        public UcViewPersonWorkTimeScheme()
        {
            InitializeComponent();
        }

        public override void MyInitialize()
        {
            try
            {
                using (var dataContext = new RcpEntities(Program.RcpConnString))
                {
                    olvPerson.ClearObjects();
                    olvPerson.Items.Clear();

                    // Three sets are unioned, and Union lists a person matched by more than one
                    // set only once. The first set takes group-driven people with no scheme that
                    // the group also has, including people with no schemes at all. The second
                    // takes group-driven people holding at least one scheme outside the group. The
                    // third takes individually configured people with no schemes. Example: the
                    // group has A and B. A person with only C is in the first and second sets and
                    // is listed once; one with A and C is only in the second; one with just A is
                    // in none.
                    var people = dataContext.People.Include(g => g.PersonGroup)
                        .Where(x => x.UseGroupSettings) // ustawienia pracownika wg grupy - szablony
                        .Where(ps => !ps.PersonWorkTimeSchemes.Any(gs => gs.Person.PersonGroup.PersonGroupWorkTimeSchemes.Any(s => s.WorkTimeSchemeID == gs.WorkTimeSchemeID))) // nie ma szablonu grupy

                        .Union(dataContext.People.Include(g => g.PersonGroup).Include(g => g.PersonWorkTimeSchemes)
                        .Where(x => x.UseGroupSettings) // ustawienia pracownika wg grupy - szablony
                        .Where(ps => ps.PersonWorkTimeSchemes.Any(gs => gs.Person.PersonGroup.PersonGroupWorkTimeSchemes.All(s => s.WorkTimeSchemeID != gs.WorkTimeSchemeID)))) // ma szablon spoza grupy

                        .Union(dataContext.People.Include(g => g.PersonGroup).Include(g => g.PersonWorkTimeSchemes)
                        .Where(x => !x.UseGroupSettings) // indywidualne ustawienia pracownika
                        .Where(ps => !ps.PersonWorkTimeSchemes.Any())).ToList(); // brak szablonów osoby
                         
                    
                    // PersonGroup was included in the query because the Grupa column reads
                    // PersonGroup.PersonGroupName after this context is disposed.
                    olvPerson.SetObjects(people);
                }
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
        }

        private void olvPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var person = (Person)olvPerson.SelectedObject;
                // SelectedObject is null when the selection is cleared, for example while the list
                // is reloaded; the scheme lists are then emptied.
                if (person is null)
                {
                    olvPersonScheme.ClearObjects();
                    olvPersonGroupScheme.ClearObjects();
                    return;
                }

                using (var dataContext = new RcpEntities(Program.RcpConnString))
                {
                    olvPersonScheme.ClearObjects();
                    olvPersonScheme.Items.Clear();

                    // WorkTimeScheme is included because both lower lists show
                    // WorkTimeScheme.WorkTimeSchemeName, which is read after the context is
                    // disposed.
                    var schemes = dataContext.PersonWorkTimeSchemes.Include(w => w.WorkTimeScheme).Where(s => s.PersonID == person.PersonID).ToList();
                    olvPersonScheme.SetObjects(schemes);

                    olvPersonGroupScheme.ClearObjects();
                    olvPersonGroupScheme.Items.Clear();

                    var schemeGropups = dataContext.PersonGroupWorkTimeSchemes.Include(w => w.WorkTimeScheme).Where(s => s.PersonGroupID == person.PersonGroupID).ToList();
                    olvPersonGroupScheme.SetObjects(schemeGropups);
                }
            }
            catch (Exception ex)
            {
                var f = new FormError();
                f.ShowDialog(ex);
            }
        }

        private void btRepair_Click(object sender, EventArgs e)
        {
            // Repair acts only when exactly one person is selected; otherwise it does nothing.
            if (olvPerson.SelectedObjects.Count != 1) return;
            var person = (Person)olvPerson.SelectedObject;

            if (person.UseGroupSettings)
            {
                try
                {
                    using (var dataContext = new RcpEntities(Program.RcpConnString))
                    {
                        // These ids are taken before any change, so a group scheme the person
                        // already has is skipped below rather than added twice. Ids of the schemes
                        // removed next are also in this list, but they never match a group scheme.
                        var existingSchemeIds = dataContext.PersonWorkTimeSchemes.Where(x => x.PersonID == person.PersonID).Select(x => x.WorkTimeSchemeID).ToList();    // szablony osoby przed naprawą

                        var pts = dataContext.PersonWorkTimeSchemes.Where(x => x.PersonID == person.PersonID).Where(x => x.Person.PersonGroup.PersonGroupWorkTimeSchemes.All(y => y.WorkTimeSchemeID != x.WorkTimeSchemeID));    // szablony osoby, których nie ma w grupie
                        foreach (var ps in pts)
                        {
                            // The day rows of each scheme outside the group are queued for
                            // deletion together with that scheme; nothing is written until
                            // SaveChanges.
                            dataContext.PersonWorkTimeSchemeDays.RemoveRange(dataContext.PersonWorkTimeSchemeDays.Where(x => x.PersonWorkTimeSchemeID == ps.PersonWorkTimeSchemeID));    // dni szablonu osoby
                        }
                        dataContext.PersonWorkTimeSchemes.RemoveRange(dataContext.PersonWorkTimeSchemes.Where(x => x.PersonID == person.PersonID).Where(x => x.Person.PersonGroup.PersonGroupWorkTimeSchemes.All(y => y.WorkTimeSchemeID != x.WorkTimeSchemeID)));    // szablony osoby, których nie ma w grupie
                                    
                        var pgts = dataContext.PersonGroupWorkTimeSchemes.Where(x => x.PersonGroupID == person.PersonGroupID);    // szablony grupy
                        foreach (var pgt in pgts)
                        {
                            if (existingSchemeIds.Contains(pgt.WorkTimeSchemeID)) continue;
                            var personScheme = new PersonWorkTimeScheme {PersonID = person.PersonID, WorkTimeSchemeID = pgt.WorkTimeSchemeID }; 
                            dataContext.PersonWorkTimeSchemes.Add(personScheme);
                            dataContext.Entry(personScheme).State = EntityState.Added;
                        }

                        // Removals and additions are written in this one call. Example: the group
                        // has A and B and the person has A and C; C and its days are deleted, B is
                        // added and A is kept.
                        dataContext.SaveChanges();
                    }

                    // Reloads the list; a person whose schemes now match the group no longer
                    // appears.
                    MyInitialize();
                }
                catch (Exception ex)
                {
                    var f = new FormError();
                    f.ShowDialog(ex);
                }
            }
            else
            {
                try
                {
                    // Individually configured people are fixed by hand in the person editor, and
                    // the list is reloaded however the dialog was closed.
                    var idToEdit = person.PersonID;
                    var userControl = new UcEditPerson();
                    var formEdit = new FormEdit(idToEdit, userControl);
                    formEdit.ShowDialog();
                    MyInitialize();
                }
                catch (Exception ex)
                {
                    var f = new FormError();
                    f.ShowDialog(ex);
                }

            }
        }
    }
}
