/*
 * Resolves the updater config through a NinjectController whose module binds the first
 * command-line argument as the plugins folder, then prints the project name, release version,
 * update server and the plugin folder path inside that folder.
 */
#:project ../src/App.csproj
#:property Nullable=disable
using App;
using App.DependencyInjection.Controllers;
using App.Interfaces;
using Ninject;
using Ninject.Modules;

// Needs at least one command-line argument, because args[0] throws otherwise.
using (var controller = new NinjectController(new ConfigModule(args[0])))
{
    var config = controller.Kernel.Get<IUpdaterConfig>();
    Console.WriteLine($"{Consts.PluginProjectName} {Consts.ReleaseVersion} {Consts.UpdateServer} "
        + Path.Combine(config.PluginsFolderPath, Consts.PluginFolderName));
}

class UpdaterConfig : IUpdaterConfig
{
    public bool ExtendedLogging { get; set; }
    public string MachineToken { get; set; }
    public string PluginsFolderPath { get; set; }
}

class ConfigModule(string pluginsFolderPath) : NinjectModule
{
    public override void Load()
    {
        Bind<IUpdaterConfig>().ToConstant(new UpdaterConfig { PluginsFolderPath = pluginsFolderPath });
    }
}
