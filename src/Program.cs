using System;
using System.Windows.Forms;

/// <summary>
/// Start of the program.
/// </summary>
public static class Program
{
    private static bool exited;

    /// <summary>
    /// Runs the update check, then the login screen unless the check ended the program.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        Application.ApplicationExit += new EventHandler(Application_Exit);
        ProvisioningChecker.CheckProvisioning();
        if (!exited)
        {
            Application.Run(new LoginForm());
        }
    }

    /// <summary>
    /// Notes that the program was ended.
    /// </summary>
    private static void Application_Exit(object sender, EventArgs e)
    {
        exited = true;
    }
}
