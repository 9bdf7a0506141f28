/*
 * Declares settable updater settings: extended logging, machine token and plugins folder path.
 */
namespace App.Interfaces
{
    public interface IUpdaterConfig
    {
        bool ExtendedLogging { get; set; }
        string MachineToken { get; set; }
        string PluginsFolderPath { get; set; }
    }
}
