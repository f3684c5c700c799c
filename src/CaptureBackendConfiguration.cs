/*
 * Holds capture backend settings whose defaults come from the shared default backend
 * configuration, with reporting and batch filtering on unless changed.
 */
using Galtarix.Capture.Backend;
using Galtarix.GALNEREL.Backend;

namespace Galtarix.GALNEREL.Module.Capture
{
    public class CaptureBackendConfiguration : IBackendConfiguration
    {
        /// <summary>
        /// Read once per instance when it is constructed, so later changes to the active set are
        /// not picked up.
        /// </summary>
        public string ConfigurationSetName { get; set; } = CaptureBackend.Default.Configuration.ActiveConfigurationSet;
        public bool ReportingEnabled { get; set; } = true;
        public bool BatchFilteringEnabled { get; set; } = true;
        public string HelpRootPath { get; set; } = CaptureBackend.Default.Configuration.HelpPath;
    }
}
