/*
 * Links one work time scheme to one source by their ids and keeps both related objects.
 */
namespace RCPData.Model
{
    public partial class WorkTimeSchemeSource
    {
        public int WorkTimeSchemeSourceID { get; set; }
        public int WorkTimeSchemeID { get; set; }
        public int SourceID { get; set; }
    
        public virtual WorkTimeScheme WorkTimeScheme { get; set; }
        public virtual Source Source { get; set; }
    }
}
