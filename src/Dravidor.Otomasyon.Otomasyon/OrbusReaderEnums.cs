/*
 * Variable, command and state codes for the Orbus reader, each enum implicitly numbered from zero
 * in declaration order, so inserting or reordering members shifts every later value.
 */
namespace Dravidor.Otomasyon.Otomasyon
{
    public enum OrbusReaderVariable
    {
        Reserved,
        State,
        UID0,
        UID1,
        Selection,
        KeySequence
    }
    public enum OrbusReaderCommand
    {
        DisplayMainScreen,
        DisplayReadWorkersCard,
        DisplayInvalidUid,
        DisplayMainSelection,
        DisplayStartFilling,
        DisplayFilling,
        DisplaySummary,
        DisplaySummaryYear,
        DisplayCustomScreen,
        /// <summary>
        /// With nine Display commands before it, ClearUID is 9 and ClearKeySequence 10.
        /// </summary>
        ClearUID,
        ClearKeySequence
    }
    public enum OrbusReaderState
    {
        Bootup,
        MainScreenLogo,
        MainScreenInfo,
        WaitUid0Check,
        ReadWorkersCard,
        WaitUid1Check,
        MainSelection,
        MainSelectionCheck,
        StartFilling,
        Filling,
        SummaryInit,
        SummaryMain,
        /// <summary>
        /// ErrorMultipleCard is 12, and CustomScreenDisplay ends the list at 18.
        /// </summary>
        ErrorMultipleCard,
        ErrorTransactionTimeout,
        ErrorInvalidUid,
        ModifyID,
        SummaryYear,
        CustomScreenInit,
        CustomScreenDisplay
    }
}
