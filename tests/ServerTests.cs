using System;
using System.IO;
using pinmanager.MobileProvisioningLogic;
using StandInServer;

/// <summary>
/// Starts the stand-in server for a test on the port the tests' settings name, with the settings emptied.
/// </summary>
public abstract class ServerTests : IDisposable
{
    protected const string Address = "http://127.0.0.1:18099/";
    protected const string SecureAddress = "https://127.0.0.1:18100/";
    protected const int UserKey = -327620942;
    protected const int PinKey = -327620991;
    protected const int ModeKey = -327619913;
    protected readonly StringWriter log = new StringWriter();
    protected Server server;

    protected ServerTests()
    {
        Ui.ResetSettings();
    }

    protected void Serve(string version, bool mandatory)
    {
        server = new Server(18099, new Version(version), mandatory, TextWriter.Synchronized(log));
        server.Start();
    }

    public void Dispose()
    {
        if (server != null)
        {
            server.Stop();
        }
    }

    /// <summary>
    /// Registers the user with the stand-in through the program's provisioning client.
    /// </summary>
    protected static void Register(string user, string pin)
    {
        MobileProvisioningManagerBeanService service = new MobileProvisioningManagerBeanService();
        service.Url = Address + "provisioning";
        service.regM(new regM { UserName = user, Pin = pin });
    }
}
