namespace Galtarix.GALNEREL.Backend
{
    /// <summary>
    /// How the program reads a module's configuration.
    /// </summary>
    public interface IBackendConfiguration
    {
        string ConfigurationSetName { get; }
        bool ReportingEnabled { get; }
        bool BatchFilteringEnabled { get; }
        string HelpRootPath { get; }
    }
}
