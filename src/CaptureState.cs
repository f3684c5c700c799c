using System;
using ACDB;
using Galtarix.GALNEREL.Module.Capture.Properties;
using Galtarix.GALNEREL.Backend;

namespace Galtarix.GALNEREL.Module.Capture
{
	/// <summary>
	/// Capture state is part of capture DB - but we've not got any official SDK interface for this
	/// because it doesn't appear anywhere in IC product. So we had to use this conversion interface.
	/// </summary>
	public static class CaptureState
	{
		/// <summary>
		/// Convert from Non-dated KFX state to GALNEREL
		/// </summary>
		/// <param name="state"></param>
		/// <returns></returns>
		public static BatchState Convert(KfxDbState state)
		{
			switch (state)
			{
				// Closed in the database means the batch has left the workflow, which is why it
				// maps to Exported, while the database's own Exported state maps to Exporting.
				case KfxDbState.KFXDBStateClosed:
					return BatchState.BatchState_Exported;
				case KfxDbState.KFXDBStateVerificationPass1:
				// Both verification states collapse to Verifying, so a round trip through
				// ConvertBack turns VerificationPass1 into Indexed; the pass cannot be recovered
				// from the batch state.
				case KfxDbState.KFXDBStateIndexed:
					return BatchState.BatchState_Verifying;
				case KfxDbState.KFXDBStateExported:
					return BatchState.BatchState_Exporting;
				case KfxDbState.KFXDBStateScanning:
					return BatchState.BatchState_Scanning;
				case KfxDbState.KFXDBStateSuspended:
					return BatchState.BatchState_Openable;
				case KfxDbState.KFXDBStateError:
					return BatchState.BatchState_Rejected;
			}

			// Any state without a case, including values added to the enum later, ends here
			// instead of falling back to a default, so a new state must be added to all three
			// methods.
			throw new ApplicationException(string.Format(Resources.Err_UnknownBatchStatus, state));
		}

		/// <summary>
		/// Convert back to KFX state from GALNEREL
		/// </summary>
		/// <param name="state"></param>
		/// <returns></returns>
		public static KfxDbState ConvertBack(BatchState state)
		{
			switch (state)
			{
				// Each case here is the inverse of the matching case in Convert, with Verifying
				// always going to Indexed.
				case BatchState.BatchState_Exported:
					return KfxDbState.KFXDBStateClosed;
				case BatchState.BatchState_Verifying:
					return KfxDbState.KFXDBStateIndexed;
				case BatchState.BatchState_Exporting:
					return KfxDbState.KFXDBStateExported;
				case BatchState.BatchState_Scanning:
					return KfxDbState.KFXDBStateScanning;
				case BatchState.BatchState_Openable:
					return KfxDbState.KFXDBStateSuspended;
				case BatchState.BatchState_Rejected:
					return KfxDbState.KFXDBStateError;
			}

			throw new ApplicationException(string.Format(Resources.Err_UnknownBatchStatus, state));
		}

        /// <summary>
        /// Convert back to KFX state from GALNEREL
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public static int ConvertBackToInt(BatchState state)
        {
            switch (state)
            {
                // These cases must stay in step with ConvertBack; only the cast to int differs.
                case BatchState.BatchState_Exported:
                    return (int)KfxDbState.KFXDBStateClosed;
                case BatchState.BatchState_Verifying:
                    return (int)KfxDbState.KFXDBStateIndexed;
                case BatchState.BatchState_Exporting:
                    return (int)KfxDbState.KFXDBStateExported;
                case BatchState.BatchState_Scanning:
                    return (int)KfxDbState.KFXDBStateScanning;
                case BatchState.BatchState_Openable:
                    return (int)KfxDbState.KFXDBStateSuspended;
                case BatchState.BatchState_Rejected:
                    return (int)KfxDbState.KFXDBStateError;
            }

            throw new ApplicationException(string.Format(Resources.Err_UnknownBatchStatus, state));
        }

	}
}
