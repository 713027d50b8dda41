/// <summary>
/// Outcome of the update check.
/// </summary>
public enum ProvisioningResult
{
    UpToDate,
    UpdateAvailable,
    UpdateRequired,
    Error
}
