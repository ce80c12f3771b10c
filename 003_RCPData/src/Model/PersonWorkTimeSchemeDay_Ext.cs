namespace RCPData.Model
{
    public partial class PersonWorkTimeSchemeDay
    {
    }
}
