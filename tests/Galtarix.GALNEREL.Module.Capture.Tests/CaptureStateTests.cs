/*
 * Pins down the mapping between capture database states and batch states in both directions, and
 * the error raised for values outside either enum. Convert maps all seven database states.
 * ConvertBack and ConvertBackToInt map the six batch states, and the int form equals the database
 * state's underlying value.
 */
using System;
using ACDB;
using Galtarix.GALNEREL.Backend;
using Xunit;

namespace Galtarix.GALNEREL.Module.Capture.Tests
{
    public class CaptureStateTests
    {
        [Fact]
        public void ConvertMapsEachDatabaseState()
        {
            Assert.Equal(BatchState.BatchState_Exported, CaptureState.Convert(KfxDbState.KFXDBStateClosed));
            Assert.Equal(BatchState.BatchState_Verifying, CaptureState.Convert(KfxDbState.KFXDBStateVerificationPass1));
            // Indexed and VerificationPass1 both map to Verifying, so the reverse direction can
            // return only one of them.
            Assert.Equal(BatchState.BatchState_Verifying, CaptureState.Convert(KfxDbState.KFXDBStateIndexed));
            Assert.Equal(BatchState.BatchState_Exporting, CaptureState.Convert(KfxDbState.KFXDBStateExported));
            Assert.Equal(BatchState.BatchState_Scanning, CaptureState.Convert(KfxDbState.KFXDBStateScanning));
            Assert.Equal(BatchState.BatchState_Openable, CaptureState.Convert(KfxDbState.KFXDBStateSuspended));
            Assert.Equal(BatchState.BatchState_Rejected, CaptureState.Convert(KfxDbState.KFXDBStateError));
        }

        [Fact]
        public void ConvertBackAndConvertBackToIntMapEachBatchState()
        {
            // Verifying goes back to KFXDBStateIndexed, so Convert followed by ConvertBack returns
            // the starting state for every member except KFXDBStateVerificationPass1.
            var expected = new[]
            {
                (BatchState.BatchState_Exported, KfxDbState.KFXDBStateClosed),
                (BatchState.BatchState_Verifying, KfxDbState.KFXDBStateIndexed),
                (BatchState.BatchState_Exporting, KfxDbState.KFXDBStateExported),
                (BatchState.BatchState_Scanning, KfxDbState.KFXDBStateScanning),
                (BatchState.BatchState_Openable, KfxDbState.KFXDBStateSuspended),
                (BatchState.BatchState_Rejected, KfxDbState.KFXDBStateError),
            };
            foreach (var (batchState, dbState) in expected)
            {
                Assert.Equal(dbState, CaptureState.ConvertBack(batchState));
                // Given the enum order shown, KFXDBStateClosed is 5, so
                // ConvertBackToInt(BatchState_Exported) must return 5.
                Assert.Equal((int)dbState, CaptureState.ConvertBackToInt(batchState));
            }
        }

        [Fact]
        public void UndefinedStatesAreRefusedWithTheUnknownStatusMessage()
        {
            // A cast to a value with no member reaches the fallback, whose message ends with the
            // raw number.
            Assert.Equal("Unknown batch status: 99",
                Assert.Throws<ApplicationException>(() => CaptureState.Convert((KfxDbState)99)).Message);
            Assert.Equal("Unknown batch status: 42",
                Assert.Throws<ApplicationException>(() => CaptureState.ConvertBack((BatchState)42)).Message);
            Assert.Equal("Unknown batch status: 43",
                Assert.Throws<ApplicationException>(() => CaptureState.ConvertBackToInt((BatchState)43)).Message);
        }
    }
}
