namespace RCPData.Properties
{
    /// <summary>
    /// Sposoby niejawnego użycia symbolu.
    /// </summary>
    [System.Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Odczyt, przypisanie i tworzenie instancji ze stałą sygnaturą konstruktora.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>
        /// Odczyt.
        /// </summary>
        Access = 1,

        /// <summary>
        /// Przypisanie.
        /// </summary>
        Assign = 2,

        /// <summary>
        /// Tworzenie instancji ze stałą sygnaturą konstruktora.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>
        /// Tworzenie instancji bez stałej sygnatury konstruktora.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }

    /// <summary>
    /// Elementy oznaczane jako używane niejawnie.
    /// </summary>
    [System.Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Domyślnie sam symbol.
        /// </summary>
        Default = Itself,

        /// <summary>
        /// Sam symbol.
        /// </summary>
        Itself = 1,

        /// <summary>
        /// Składowe symbolu.
        /// </summary>
        Members = 2,

        /// <summary>
        /// Symbol wraz ze składowymi.
        /// </summary>
        WithMembers = Itself | Members
    }
}
