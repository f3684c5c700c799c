// Stand-in for the capture backend's client library: its active configuration, which whoever runs the
// capture backend sets; it holds no built-in values.
namespace Galtarix.Capture.Backend
{
    public class CaptureBackend
    {
        public static CaptureBackend Default { get; } = new CaptureBackend();

        public CaptureConfiguration Configuration { get; } = new CaptureConfiguration();
    }

    public class CaptureConfiguration
    {
        public string ActiveConfigurationSet { get; set; }
        public string HelpPath { get; set; }
    }
}
