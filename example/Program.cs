/*
 * Stores a configuration set name and help path from the command line in the capture backend's
 * shared configuration, prints the module configuration built from them, then shows each further
 * argument as a database state converted to a batch state and back.
 */
using System;
using ACDB;
using Galtarix.Capture.Backend;
using Galtarix.GALNEREL.Backend;

namespace Galtarix.GALNEREL.Module.Capture.Example
{
    /// <summary>
    /// Does the host's part: sets the capture backend's configuration, reads the module's and converts states.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: CONFIGURATION-SET HELP-PATH [KFXDBSTATE-NAME-OR-NUMBER ...]");
                return 1;
            }

            // These must be set before the configuration object is created, because the tests
            // expect an instance to keep the values present when it was constructed.
            CaptureBackend.Default.Configuration.ActiveConfigurationSet = args[0];
            CaptureBackend.Default.Configuration.HelpPath = args[1];

            IBackendConfiguration configuration = new CaptureBackendConfiguration();
            Console.WriteLine($"ConfigurationSetName: {configuration.ConfigurationSetName}");
            Console.WriteLine($"ReportingEnabled: {configuration.ReportingEnabled}");
            Console.WriteLine($"BatchFilteringEnabled: {configuration.BatchFilteringEnabled}");
            Console.WriteLine($"HelpRootPath: {configuration.HelpRootPath}");

            foreach (var argument in args[2..])
            {
                try
                {
                    // Accepts member names or numbers; an undefined number such as 99 still
                    // parses, and Convert then refuses it.
                    var state = Enum.Parse<KfxDbState>(argument);
                    var batchState = CaptureState.Convert(state);
                    // For KFXDBStateVerificationPass1 this prints Verifying, then
                    // KFXDBStateIndexed (2), because ConvertBack maps Verifying to Indexed.
                    Console.WriteLine($"{state} -> {batchState} -> {CaptureState.ConvertBack(batchState)} ({CaptureState.ConvertBackToInt(batchState)})");
                }
                catch (Exception exception) when (exception is ApplicationException || exception is ArgumentException)
                {
                    Console.WriteLine($"{argument}: {exception.Message}");
                }
            }
            return 0;
        }
    }
}
