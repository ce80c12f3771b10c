/*
 * Supplies Polish text for the report viewer's toolbar, menus, prompts, dialogs and error messages
 * by implementing the viewer's message interface. Every property returns a fixed literal, so an
 * instance holds no state and one instance can serve any number of callers. The methods build text
 * from their arguments. The page-count method adds a marker when the count is only estimated, the
 * parameter errors insert the prompt into a sentence, and export format keys are looked up in a
 * fixed table. Several members return the same words as others, but each is a separate literal, so
 * editing one leaves its twin unchanged.
 */
using System;
using Microsoft.Reporting.WinForms;
using System.Globalization;

namespace RCP.Reports
{
    /// <summary>
    /// The class implements IReportViewerMessages3, so removing a member that the interface
    /// requires stops the class from compiling. Each getter builds nothing and returns the same
    /// string on every call.
    /// </summary>
    public class PolishReportViewerMessages : IReportViewerMessages3
    {
        #region Interface implementation
        public string ViewReportButtonToolTip
        {
            get { return "Podgląd raportu"; }
        }

        public string ZoomMenuItemText
        {
            get { return "Powiększenie"; }
        }

        public string StopMenuItemText
        {
            get { return "Zatrzymaj"; }
        }

        public string ExportMenuItemText
        {
            get { return "Eksportuj"; }
        }

        public string PageSetupMenuItemText
        {
            get { return "Ustawienia strony"; }
        }

        public string PrintLayoutMenuItemText
        {
            get { return "Podgląd wydruku"; }
        }

        public string PrintMenuItemText
        {
            get { return "Drukuj"; }
        }

        public string RefreshMenuItemText
        {
            get { return "Odśwież"; }
        }

        public string BackMenuItemText
        {
            get { return "Powrót"; }
        }

        public string DocumentMapMenuItemText
        {
            get { return "Mapa dokumentu"; }
        }

        /// <summary>
        /// Returns the same word as StopMenuItemText, so the button and the menu entry read alike.
        /// Changing one literal does not change the other.
        /// </summary>
        public string StopButtonToolTip
        {
            get { return "Zatrzymaj"; }
        }

        /// <summary>
        /// This is the tooltip text only. The page total shown to the user is produced by the
        /// TotalPages method further down.
        /// </summary>
        public string TotalPagesToolTip
        {
            get { return "Wszystkich stron"; }
        }

        public string NullCheckBoxToolTip
        {
            get { return "???"; }
        }

        public string PageSetupButtonToolTip
        {
            get { return "Ustawienia strony"; }
        }

        public string BackButtonToolTip
        {
            get { return "Powrót"; }
        }

        public string ChangeCredentialsText
        {
            get { return "Zmień hasło"; }
        }

        public string CurrentPageTextBoxToolTip
        {
            get { return "Bieżąca strona"; }
        }

        public string DocumentMapButtonToolTip
        {
            get { return "Pokaż / ukryj mapę dokumentu"; }
        }

        public string ExportButtonToolTip
        {
            get { return "Eksportuj"; }
        }

        /// <summary>
        /// The words used for false and true here are repeated in FalseBooleanToolTip and
        /// TrueBooleanToolTip near the end. Keep them in step if the wording changes.
        /// </summary>
        public string FalseValueText
        {
            get { return "Fałsz"; }
        }

        public string FindButtonText
        {
            get { return "Szukaj"; }
        }

        public string FindButtonToolTip
        {
            get { return "Szukaj"; }
        }

        public string FindNextButtonText
        {
            get { return "Następny"; }
        }

        public string FindNextButtonToolTip
        {
            get { return "Następny"; }
        }

        public string FirstPageButtonToolTip
        {
            get { return "Pierwsza strona"; }
        }

        public string LastPageButtonToolTip
        {
            get { return "Ostatnia strona"; }
        }

        public string NextPageButtonToolTip
        {
            get { return "Następna strona"; }
        }

        public string NoMoreMatches
        {
            get { return "Brak więcej wyników"; }
        }

        /// <summary>
        /// NullCheckBoxText and NullValueText return the same phrase. They are separate literals.
        /// </summary>
        public string NullCheckBoxText
        {
            get { return "Brak wartości"; }
        }

        public string NullValueText
        {
            get { return "Brak wartości"; }
        }

        /// <summary>
        /// Holds only the joining word between the current page and the total, with no
        /// placeholders. The total itself comes from TotalPages.
        /// </summary>
        public string PageOf
        {
            get { return "z"; }
        }

        public string ParameterAreaButtonToolTip
        {
            get { return "Pokaż / ukryj parametry"; }
        }

        public string PasswordPrompt
        {
            get { return "Hasło:"; }
        }

        public string PreviousPageButtonToolTip
        {
            get { return "Poprzednia strona"; }
        }

        public string PrintButtonToolTip
        {
            get { return "Drukuj"; }
        }

        public string ProgressText
        {
            get { return "Przetwarzanie..."; }
        }

        public string RefreshButtonToolTip
        {
            get { return "Odśwież"; }
        }

        public string SearchTextBoxToolTip
        {
            get { return "Wyszukiwanie tekstu w raporcie"; }
        }

        public string SelectAValue
        {
            get { return "<lista życzeń>"; }
        }

        public string SelectAll
        {
            get { return "(zaznacz wszystko)"; }
        }

        public string TextNotFound
        {
            get { return "Szukany tekst nie został znaleziony."; }
        }

        public string TrueValueText
        {
            get { return "Prawda"; }
        }

        public string UserNamePrompt
        {
            get { return "Nazwa użytkownika:"; }
        }

        public string ViewReportButtonText
        {
            get { return "Pokaż raport"; }
        }

        public string ZoomControlToolTip
        {
            get { return "Powiększ"; }
        }

        public string ZoomToPageWidth
        {
            get { return "Szerokość strony"; }
        }

        public string ZoomToWholePage
        {
            get { return "Cała strona"; }
        }

        public string PrintLayoutButtonToolTip
        {
            get { return "Cała strona"; }
        }

        /// <summary>
        /// Returns the same fixed sentence whatever dataSourcePrompt holds, null included, because
        /// the argument never reaches the text.
        /// </summary>
        public string CredentialMissingUserNameError(string dataSourcePrompt)
        {
            return "Jedno lub więcej źródeł danych nie ma nazwy użytkownika.";
        }

        /// <summary>
        /// Maps a rendering-extension key to a display name that includes the file extension. The
        /// switch compares strings exactly and case-sensitively, so "PDF" matches while "pdf",
        /// "Pdf" or a null format fall through without throwing.
        /// </summary>
        public string GetLocalizedNameForRenderingExtension(string format)
        {
            switch (format)
            {
                case "XML":
                    return "Plik XML (.xml)";
                case "CSV":
                    return "Plik CSV (.csv)";
                case "PDF":
                    return "Dokument PDF (.pdf)";
                case "MHTML":
                    return "Archiwum sieci web (.mhtml)";
                case "EXCEL":
                    return "Arkusz Excel (.xls)";
                case "IMAGE":
                    return "Obraz TIF (.tif)";
                case "WORD":
                    return "Dokument Word (.doc)";
            }

            // Any key not listed above, such as one for a format not covered here, yields null
            // rather than a label.
            return null;
        }

        public string ParameterMissingSelectionError(string parameterPrompt)
        {
            // Formats with the current culture. The prompt is an argument rather than part of the
            // format string, so braces inside it are copied as they are. For the prompt Osoba the
            // result is Wybierz wartość parametru 'Osoba'. A null prompt leaves empty quotes.
            return String.Format(CultureInfo.CurrentCulture, "Wybierz wartość parametru '{0}'", parameterPrompt);
        }

        public string ParameterMissingValueError(string parameterPrompt)
        {
            // Uses the same pattern as the selection error above, with an added sentence saying
            // the parameter cannot be empty. The prompt is inserted the same way.
            return String.Format(CultureInfo.CurrentCulture, "Wybierz wartość parametru '{0}'. Parametr nie może być pusty.", parameterPrompt);
        }


        public string ExportErrorTitle
        {
            get { return "Błąd eksportu"; }
        }

        public string PromptAreaErrorTitle
        {
            get { return "Błąd eksportu"; }
        }

        public string AllFilesFilter
        {
            get { return "Wszystkie pliki"; }
        }

        public string StringToolTip
        {
            get { return "Wartość tekstowa"; }
        }

        public string FloatToolTip
        {
            get { return "Liczba rzeczywista"; }
        }

        public string IntToolTip
        {
            get { return "Liczba całkowita"; }
        }

        public string DateToolTip
        {
            get { return "Data"; }
        }

        public string MessageBoxTitle
        {
            get { return "Okno komunikatu"; }
        }

        public string ProcessingStopped
        {
            get { return "Przetwarzanie zatrzymane"; }
        }

        public string HyperlinkErrorTitle
        {
            get { return "Błędny odnośnik"; }
        }

        public string CancelLinkText
        {
            get { return "Anuluj"; }
        }

        /// <summary>
        /// Turns the count into text and appends a tilde only when the mode is Estimate. For
        /// example, 12 with Estimate gives 12~, and 12 in any other mode gives 12. The current
        /// culture only affects how the integer is written, and the default integer format adds no
        /// group separators.
        /// </summary>
        public string TotalPages(int pageCount, PageCountMode pageCountMode)
        {
            return String.Format(CultureInfo.CurrentCulture, "{0}{1}",
                            pageCount,
                            (pageCountMode == PageCountMode.Estimate) ? "~" : string.Empty);
        }

        public string ExportDialogCancelButton
        {
            get { return "Anuluj eksport"; }
        }

        public string ExportDialogStatusText
        {
            get { return "Status eksportu"; }
        }

        public string ExportDialogTitle
        {
            get { return "Okno eksportu"; }
        }

        public string FalseBooleanToolTip
        {
            get { return "Fałsz"; }
        }

        public string TrueBooleanToolTip
        {
            get { return "Prawda"; }
        }
        #endregion
    }
}
