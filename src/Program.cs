using System;
using System.Windows.Forms;

/// <summary>
/// Start of the program.
/// </summary>
public static class Program
{
    /// <summary>
    /// Runs the update check, then the login screen unless the check ended the program.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        ProvisioningChecker.CheckProvisioning();
        if (!ProvisioningChecker.hasEnded())
        {
            LoginForm loginForm = new LoginForm();
            try
            {
                Application.Run(loginForm);
            }
            catch (ObjectDisposedException) when (loginForm.IsDisposed)
            {
                // The login screen ended the program while it was opening (provisioning closed unregistered); on Mono, Run then still tries to show the disposed form.
            }
        }
    }
}
