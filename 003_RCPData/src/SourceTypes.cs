namespace RCPData
{
    /// <summary>
    /// Typy źródła danych.
    /// </summary>
    public enum SourceTypes
    {
        /// <summary>
        /// Nie wybrano typu.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// ProxNetDb SQL.
        /// </summary>
        ProxNetDb = 1,

        /// <summary>
        /// Odczyt OC500.
        /// </summary>
        Oc500Db = 2,
        /// <summary>
        /// Values are numeric and may be stored or compared as integers, so existing numbers should
        /// not be changed.
        /// </summary>
        Oc500Lan = 3,

        Oc500Usb = 4,
        ProxNetBuffer = 5,
        VerdeDb = 6

    }
}
