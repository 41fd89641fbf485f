namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// States a card reader reports. The first nineteen have the numbering of OrbusReaderState,
    /// as Arfid10Reader casts the state byte of its Orbus-bus reader to this type; the rest are
    /// the names the other reader flows (FrmKartTanim, FrmSantiye, Teosis, Gilbarco) test for.
    /// </summary>
    public enum ArfidReaderState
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
        ErrorMultipleCard,
        ErrorTransactionTimeout,
        ErrorInvalidUid,
        ModifyID,
        SummaryYear,
        CustomScreenInit,
        CustomScreenDisplay,
        PlaceCard,
        IdleMainScreen,
        IdlePlaceCard,
        ShutDown,
        WaitingForCommand,
        APPSTARTED,
        CARDDETECTED,
        READCARD,
        WAITCARDREMOVE,
        CARDREMOVED,
        PlaceACard,
        Exit,
        ReadCard,
        CardInError,
        ReadFillingAmount,
        ShowingCardId,
        WaitingForCardPlacement,
        ShowingFillStatus,
        ReadingWorksersCard
    }
}
