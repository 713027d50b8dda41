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
            Application.Run(new LoginForm());
        }
    }
}
