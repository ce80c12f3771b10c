// Part of the stand-in for the report viewer library (see ReportViewer.cs): the interfaces through
// which a program gives the viewer its texts, with the members that the program's implementation has.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Texts of the viewer's toolbar, prompts and messages. The stand-in reads ExportButtonToolTip and
    /// GetLocalizedNameForRenderingExtension for its export menu.
    /// </summary>
    public interface IReportViewerMessages
    {
        string ViewReportButtonToolTip { get; }
        string ZoomMenuItemText { get; }
        string StopMenuItemText { get; }
        string ExportMenuItemText { get; }
        string PageSetupMenuItemText { get; }
        string PrintLayoutMenuItemText { get; }
        string PrintMenuItemText { get; }
        string RefreshMenuItemText { get; }
        string BackMenuItemText { get; }
        string DocumentMapMenuItemText { get; }
        string StopButtonToolTip { get; }
        string TotalPagesToolTip { get; }
        string NullCheckBoxToolTip { get; }
        string PageSetupButtonToolTip { get; }
        string BackButtonToolTip { get; }
        string ChangeCredentialsText { get; }
        string CurrentPageTextBoxToolTip { get; }
        string DocumentMapButtonToolTip { get; }
        string ExportButtonToolTip { get; }
        string FalseValueText { get; }
        string FindButtonText { get; }
        string FindButtonToolTip { get; }
        string FindNextButtonText { get; }
        string FindNextButtonToolTip { get; }
        string FirstPageButtonToolTip { get; }
        string LastPageButtonToolTip { get; }
        string NextPageButtonToolTip { get; }
        string NoMoreMatches { get; }
        string NullCheckBoxText { get; }
        string NullValueText { get; }
        string PageOf { get; }
        string ParameterAreaButtonToolTip { get; }
        string PasswordPrompt { get; }
        string PreviousPageButtonToolTip { get; }
        string PrintButtonToolTip { get; }
        string ProgressText { get; }
        string RefreshButtonToolTip { get; }
        string SearchTextBoxToolTip { get; }
        string SelectAValue { get; }
        string SelectAll { get; }
        string TextNotFound { get; }
        string TrueValueText { get; }
        string UserNamePrompt { get; }
        string ViewReportButtonText { get; }
        string ZoomControlToolTip { get; }
        string ZoomToPageWidth { get; }
        string ZoomToWholePage { get; }
        string PrintLayoutButtonToolTip { get; }
        string CredentialMissingUserNameError(string dataSourcePrompt);
        string GetLocalizedNameForRenderingExtension(string format);
        string ParameterMissingSelectionError(string parameterPrompt);
        string ParameterMissingValueError(string parameterPrompt);
    }

    /// <summary>
    /// Further texts: error titles, value tool tips and the page count.
    /// </summary>
    public interface IReportViewerMessages2 : IReportViewerMessages
    {
        string ExportErrorTitle { get; }
        string PromptAreaErrorTitle { get; }
        string AllFilesFilter { get; }
        string StringToolTip { get; }
        string FloatToolTip { get; }
        string IntToolTip { get; }
        string DateToolTip { get; }
        string MessageBoxTitle { get; }
        string ProcessingStopped { get; }
        string HyperlinkErrorTitle { get; }
        string CancelLinkText { get; }
        string TotalPages(int pageCount, PageCountMode pageCountMode);
    }

    /// <summary>
    /// Further texts: the export dialog and the boolean tool tips.
    /// </summary>
    public interface IReportViewerMessages3 : IReportViewerMessages2
    {
        string ExportDialogCancelButton { get; }
        string ExportDialogStatusText { get; }
        string ExportDialogTitle { get; }
        string FalseBooleanToolTip { get; }
        string TrueBooleanToolTip { get; }
    }
}
