namespace RCPData.Model
{
    /// <summary>
    /// Zdroj dat.
    /// </summary>
    public partial class Source
    {
    }
}
