/*
 * Checks that a configuration object reads the backend's set name and help path once, when it is
 * created. Later changes to the shared backend configuration leave it unchanged but reach a new
 * instance, and both flags are expected to be true.
 */
using Galtarix.Capture.Backend;
using Xunit;

namespace Galtarix.GALNEREL.Module.Capture.Tests
{
    public class CaptureBackendConfigurationTests
    {
        [Fact]
        public void InstanceKeepsTheBackendConfigurationItWasCreatedWith()
        {
            // Default is one shared instance, so these assignments also change what other tests
            // read from it.
            var backend = CaptureBackend.Default.Configuration;
            backend.ActiveConfigurationSet = "Production";
            backend.HelpPath = "/srv/help";

            var configuration = new CaptureBackendConfiguration();
            Assert.Equal("Production", configuration.ConfigurationSetName);
            Assert.Equal("/srv/help", configuration.HelpRootPath);
            Assert.True(configuration.ReportingEnabled);
            Assert.True(configuration.BatchFilteringEnabled);

            backend.ActiveConfigurationSet = "Test";
            backend.HelpPath = "/srv/help-test";
            Assert.Equal("Production", configuration.ConfigurationSetName);
            Assert.Equal("/srv/help", configuration.HelpRootPath);

            var later = new CaptureBackendConfiguration();
            Assert.Equal("Test", later.ConfigurationSetName);
            Assert.Equal("/srv/help-test", later.HelpRootPath);
        }
    }
}
