namespace RCPData.Exceptions
{
    /// <summary>
    /// Klasa zawiera komunikaty wyjątków.
    /// </summary>
    public static class DataExceptionMsg
    {
        /// <summary>
        /// Nieprawidłowy typ źródła.
        /// </summary>
        public const string InvalidSourceType = "Nieprawidłowy typ źródła.";

        /// <summary>
        /// Komunikat wyjątku.
        /// </summary>
        public const string ProxnetDbGetPeopleExceptionMsg = "Błąd pobierania osób.";

        /// <summary>
        /// Komunikat wyjątku.
        /// </summary>
        public const string ProxnetDbGetEventsExceptionMsg = "Błąd pobierania zdarzeń.";

        /// <summary>
        /// Komunikat wyjątku.
        /// </summary>
        public const string Oc500DbGetPeopleExceptionMsg = "Błąd pobierania osób.";

        /// <summary>
        /// Komunikat wyjątku.
        /// </summary>
        public const string Oc500DbGetEventsExceptionMsg = "Błąd pobierania zdarzeń.";

        /// <summary>
        /// Komunikat wyjątku.
        /// </summary>
        public const string VerdeDbGetPeopleExceptionMsg = "Błąd pobierania osób.";

        /// <summary>
        /// Komunikat wyjątku.
        /// </summary>
        public const string VerdeDbGetEventsExceptionMsg = "Błąd pobierania zdarzeń.";
    }
}
