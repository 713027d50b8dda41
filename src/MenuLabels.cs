/// <summary>
/// Texts of the screens and messages.
/// </summary>
public static class MenuLabels
{
    /// <summary>
    /// Each method returns the same fixed English text on every call. ProvisioningForm uses
    /// getErrorHandling as the caption of its error boxes.
    /// </summary>
    public static string getChangeLang() { return "Change Language"; }

    public static string getLogin() { return "Login"; }

    public static string getDevicenameApp() { return "Mobile Application"; }

    public static string getStandAloneMode() { return "The device is not registered. The application runs in stand-alone mode only and will now close."; }

    public static string getMessageBoxHeader() { return "Mobile Application"; }

    public static string getResetNotMatched() { return "The passwords do not match or are shorter than 4 characters."; }

    public static string getErrorHandling() { return "Error"; }

    public static string getWrongPassword() { return "Wrong password."; }

    public static string getEnterNewPassword() { return "Enter a new password twice:"; }

    public static string getEnterPassword() { return "Enter password:"; }

    public static string getAnUpdateIsAvailable() { return "An update is available."; }

    /// <summary>
    /// These two texts end in a question, so the box that shows them needs Yes and No buttons. The
    /// NoDevice text announces a close instead.
    /// </summary>
    public static string isUpdateMandatorySOX() { return "A mandatory update is available. Install it now?"; }

    public static string isUpdateOptionalSOX() { return "An optional update is available. Install it now?"; }

    public static string isUpdateNoDeviceSOX() { return "An update is available, but this device is not registered. The application will now close."; }
}
