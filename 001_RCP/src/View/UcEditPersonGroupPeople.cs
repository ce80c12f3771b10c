/*
 * Lets the user move people between person groups in memory and then commit the moves. LoadObject
 * reads all people with their groups into _personList and copies each current group into
 * NewPersonGroupId and NewPersonGroupName, which hold the pending assignment. The move buttons
 * only change those pending fields and then reload both lists. The left combo box picks the source
 * group and rebuilds the right combo box from the remaining groups. SaveObject calls the
 * group-change procedure for each person whose pending group differs from the stored one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RCPData;
using RCPData.Model;
using System.Data.Entity;
using System.Drawing;
using System.Linq;

namespace RCP.View
{
    public partial class UcEditPersonGroupPeople : RCPComponents.EditUserControl
    {
        /// <summary>
        /// Master list of people; both list views show filtered subsets of these same objects, so a
        /// pending change made through one list shows in the other.
        /// </summary>
        private List<Person> _personList;
        /// <summary>
        /// Groups sorted by name; copies of this list feed both combo boxes.
        /// </summary>
        private List<PersonGroup> _personGroupList;

        public UcEditPersonGroupPeople()
        {
            this.InitializeComponent();
        }

        public override void LoadObject(int editedObjectId)
        {
            try
            {
                using (var ent = new RcpEntities(Program.RcpConnString))
                {
                    _personList = ent.People.Include(g => g.PersonGroup).ToList();
                    foreach(var person in _personList)
                    {
                        // Start with no pending change, so the pending group equals the stored
                        // group.
                        person.NewPersonGroupId = person.PersonGroupID;
                        person.NewPersonGroupName = person.PersonGroup.PersonGroupName;
                    }

                    _personGroupList = ent.PersonGroups.OrderBy(p => p.PersonGroupName).ToList();
                }
                // A copy is bound so that filtering for the second combo box leaves the master
                // group list as it is.
                this.cmbPersonGroup1.DataSource = _personGroupList.ToList();
            }
            catch (Exception ex)
            {
                var fe = new FormError();
                fe.ShowDialog(ex);
            }
        }

        public override bool SaveObject()
        {
            // The wait cursor is set and DoEvents lets it paint before the procedure calls begin.
            Program.MainForm.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {
                using (var ent = new RcpEntities(Program.RcpConnString))
                {
                    // Only changed people are sent; each call passes the person id, the stored
                    // group id and the pending group id.
                    foreach (var person in _personList.Where(person => person.PersonGroupID != person.NewPersonGroupId))
                    {
                        ent.uspPersonChangeGroup(person.PersonID, person.PersonGroupID, person.NewPersonGroupId);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                var fe = new FormError();
                fe.ShowDialog(ex);
                return false;
            }
            finally
            {
                Program.MainForm.Cursor = Cursors.Default;
            }
        }

        #region Metody związane z kontrolką olv1
        private void cmbPersonGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var groupId = (int)this.cmbPersonGroup1.SelectedValue;
                this.LoadGroupPeople1(groupId);

                this.olvPersonGroupPeople2.ClearObjects();
                // The target combo box offers every group except the source group, so a move can't
                // target the group it starts from.
                this.cmbPersonGroup2.DataSource = _personGroupList.Where(g => g.PersonGroupID != groupId).ToList();
            }
            catch (Exception ex)
            {
                var fe = new FormError();
                fe.ShowDialog(ex);
            }
        }

        private void LoadGroupPeople1(int groupId)
        {
            var objList = _personList;
            // A groupId of 0 shows everyone. Otherwise the list shows only people stored in that
            // group with no pending move; for example, someone moved from group 3 to group 5
            // disappears from the group 3 list.
            if (groupId != 0)
            {
                objList = objList.FindAll(g => g.PersonGroupID == groupId).FindAll(g => g.PersonGroupID == g.NewPersonGroupId);
            }
            var sortedList = objList.OrderBy(p => p.PersonLastName).ThenBy(p => p.PersonFirstName).ToList();
            olvPersonGroupPeople1.SetObjects(sortedList);
            // Every reload clears the row checks and the header checkbox, so people moved earlier
            // are no longer checked.
            this.olvPersonGroupPeople1.UncheckAll();
            this.olcPersonName1.HeaderCheckState = CheckState.Unchecked;
        }
        #endregion Metody związane z kontrolką olv1

        #region Metody związane z kontrolką olv2
        private void cmbPersonGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            var groupId = (int)this.cmbPersonGroup2.SelectedValue;
            this.LoadGroupPeople2(groupId);
        }

        private void LoadGroupPeople2(int groupId)
        {
            // Filters on the pending group, so the target list shows people already stored there
            // as well as those just moved there.
            var objList = _personList.Where(g => g.NewPersonGroupId == groupId).OrderBy(p => p.PersonLastName).ThenBy(p => p.PersonFirstName).ToList();
            olvPersonGroupPeople2.SetObjects(objList);
            this.olvPersonGroupPeople2.UncheckAll();
            this.olcPersonName2.HeaderCheckState = CheckState.Unchecked;
        }
        #endregion Metody związane z kontrolką olv2

        #region Zdarzenia formatujące zawartość kontroli ObjectListViw.
        private void olvPersonGroupPeople2_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Required for the FormatCell handler to be raised for each cell of the row.
            e.UseCellFormatEvents = true;
        }

        private void olvPersonGroupPeople2_FormatCell(object sender, FormatCellEventArgs e)
        {
            var person = (Person)e.Model;
            if (e.ColumnIndex == olcPersonGroup2.Index)
            {
                // A person with a pending move shows the new group name in green.
                e.SubItem.ForeColor = person.PersonGroupID != person.NewPersonGroupId ? Color.Green : SystemColors.WindowText;
            }
        }

        private void olvPersonGroupPeople1_FormatRow(object sender, FormatRowEventArgs e)
        {
            e.UseCellFormatEvents = true;
        }

        private void olvPersonGroupPeople1_FormatCell(object sender, FormatCellEventArgs e)
        {
            var person = (Person)e.Model;
            if (e.ColumnIndex == olcPersonGroup2.Index)
            {
                // A person whose pending group differs from the stored one is shown in red.
                e.SubItem.ForeColor = person.PersonGroupID != person.NewPersonGroupId ? Color.Red : SystemColors.WindowText;
            }
        }
        #endregion Zdarzenia formatujące zawartość kontroli ObjectListViw

        #region Zdarzenia przycisków przenoszenia
        private void btMoveRight_Click(object sender, EventArgs e)
        {
            // Nothing happens while no target group is chosen.
            if (this.cmbPersonGroup2.SelectedItem == null)
                return;

            var groupId1 = (int)this.cmbPersonGroup1.SelectedValue;
            var groupId2 = (int)this.cmbPersonGroup2.SelectedValue;
            var groupName2 = ((PersonGroup)this.cmbPersonGroup2.SelectedItem).PersonGroupName;

            if (groupId2 == -1)
                return;
             
            // Only the pending fields on the master objects change; the database is written only
            // by SaveObject.
            foreach (var person in this.olvPersonGroupPeople1.CheckedObjects)
            {
                _personList.Find(x => x.PersonID == ((Person)person).PersonID).NewPersonGroupId = groupId2;
                _personList.Find(x => x.PersonID == ((Person)person).PersonID).NewPersonGroupName = groupName2;
            }

            // Reloading both lists takes the moved people off the left list and shows them on the
            // right.
            this.LoadGroupPeople1(groupId1);
            this.LoadGroupPeople2(groupId2);
        }

        private void btMoveLeft_Click(object sender, EventArgs e)
        {
            if (this.cmbPersonGroup2.SelectedItem == null)
                return;

            var groupId1 = (int)this.cmbPersonGroup1.SelectedValue;
            var groupId2 = (int)this.cmbPersonGroup2.SelectedValue;

            foreach (var person in this.olvPersonGroupPeople2.CheckedObjects)
            {
                // Moving left resets the pending group to the stored one. This cancels the move
                // and returns the person to the left list when their stored group is the source
                // group.
                _personList.Find(x => x.PersonID == ((Person)person).PersonID).NewPersonGroupId = _personList.Find(x => x.PersonID == ((Person)person).PersonID).PersonGroupID;
                _personList.Find(x => x.PersonID == ((Person)person).PersonID).NewPersonGroupName = _personList.Find(x => x.PersonID == ((Person)person).PersonID).PersonGroup.PersonGroupName;
            }

            this.LoadGroupPeople1(groupId1);
            this.LoadGroupPeople2(groupId2);
        }
        #endregion
    }
}
