namespace Galtarix.GALNEREL.Backend
{
    /// <summary>
    /// The program's state of a batch, as CaptureState converts it to and from the capture database.
    /// </summary>
    public enum BatchState
    {
        BatchState_Scanning,
        BatchState_Openable,
        BatchState_Verifying,
        BatchState_Exporting,
        BatchState_Exported,
        BatchState_Rejected
    }
}
