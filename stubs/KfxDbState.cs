// Stand-in for the capture database's type library (ACDB): only the batch states that CaptureState names.
namespace ACDB
{
    public enum KfxDbState
    {
        KFXDBStateScanning,
        KFXDBStateSuspended,
        KFXDBStateIndexed,
        KFXDBStateVerificationPass1,
        KFXDBStateExported,
        KFXDBStateClosed,
        KFXDBStateError
    }
}
