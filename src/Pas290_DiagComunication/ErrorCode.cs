namespace Pas290_DiagComunication
{
    public enum ErrorCode
    {
        Successful,
        NoError = Successful,
        OK = Successful,
        GeneralError,
        PortAlreadyOpen,
        OpeningPortFailed,
        PortNotOpen,
        ClosingPortFailed,
        DiagAlreadyActive,
        EnterDiagFailed,
        ExitDiagModeFailed,
        ReadEENotCompleted,
        ReadEEFailed,
        WriteEEFailed,
        WritingFailed,
        FuncParametersOutOfRange,
        ReadEEFromFileFailed,
        FailedGettingEcho,
        ResetFailed,
        NoAnswer,
        FlashErasingFailed,
        EEpromCKS_Wrong,
        AcqRdg_ResendData
    }

    public enum ParkMasterStatus
    {
        NormalMode,
        BootLoaderMode,
        SerialPortNotActive,
        Error,
        OnBoard
    }
}
