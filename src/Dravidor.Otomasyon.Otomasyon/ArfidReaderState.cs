namespace Dravidor.Otomasyon.Otomasyon
{
    /// <summary>
    /// States a card reader reports. The first nineteen have the numbering of OrbusReaderState,
    /// as Arfid10Reader casts the state byte of its Orbus-bus reader to this type; the rest are
    /// the names the other reader flows (FrmKartTanim, FrmSantiye, Teosis, Gilbarco) test for.
    /// Those flows name the same two states each in their own words: the idle state, on which all
    /// of them send DisplayPlaceCard (PlaceACard, APPSTARTED, IdleMainScreen), and the state with
    /// a card on the reader, on which all of them read it and send ClearUID (ReadCard, READCARD,
    /// IdlePlaceCard); so those names share one number.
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
        IdleMainScreen = PlaceACard,
        IdlePlaceCard = ReadCard,
        ShutDown = 22,
        WaitingForCommand,
        APPSTARTED = PlaceACard,
        CARDDETECTED = 25,
        READCARD = ReadCard,
        WAITCARDREMOVE = 27,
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
