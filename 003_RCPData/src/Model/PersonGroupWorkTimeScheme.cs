/*
 * Link row that assigns one work time scheme to one person group.
 */
namespace RCPData.Model
{
    public class PersonGroupWorkTimeScheme
    {
        public int PersonGroupWorkTimeSchemeID { get; set; }
        public int PersonGroupID { get; set; }
        public int WorkTimeSchemeID { get; set; }

        public virtual PersonGroup PersonGroup { get; set; }
        public virtual WorkTimeScheme WorkTimeScheme { get; set; }
    }
}
