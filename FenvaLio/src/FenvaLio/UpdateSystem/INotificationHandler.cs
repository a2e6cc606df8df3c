namespace FenvaLio.UpdateSystem
{
    /// <summary>
    /// Receiver of the update system's notices; InstallerModule takes one and may be given none.
    /// </summary>
    public interface INotificationHandler
    {
    }
}
