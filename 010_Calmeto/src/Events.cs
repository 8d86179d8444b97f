/*
 * Declares the callback signatures for update install, update availability, module activation and
 * database backup notifications.
 */
namespace Calmeto
{
    public delegate void InstallUpdateEventHandler(object sender, UpdateInstallCustomerResultEventArgs eventArgs);
    public delegate void ModuleActivatedEventHandler();
    public delegate void UpdateAvailableEventHandler(object sender, UpdateAvailableEventArgs eventArgs);
    public delegate void DatabaseBackupFinishedEventHandler();
}
